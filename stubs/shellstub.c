/*
 * Stand-in for Windows' uxtheme.dll and shell32.dll, built as libuxtheme.so and
 * libshell32.so for Mono on Linux (see Directory.Build.targets).
 * SetWindowTheme does nothing; SHGetFileInfo zero-fills the info and finds no icon.
 */
#include <string.h>

int SetWindowTheme(void *hwnd, const void *sub_app_name, const void *sub_id_list)
{
	return 0;
}

void *SHGetFileInfo(const void *path, unsigned int file_attributes, void *info, unsigned int info_size, unsigned int flags)
{
	memset(info, 0, info_size);
	return 0;
}
