/*
 * Declares the Win32 constants, structures and P/Invoke functions the controls use: system
 * small-icon lookup through SHGetFileInfo, attaching an image list to a tree view, reading and
 * writing list view header formats to show sort arrows, and setting a window theme. SendMessage is
 * bound twice to the same entry point, once with a plain pointer and once passing an HDITEM by
 * reference.
 */
namespace MelmeBex
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// コントロールが使う Win32 API の宣言
	/// </summary>
	public static class Shell
	{
		#region 定数

		// SHGetFileInfo のフラグ
		public const uint SHGFI_SMALLICON = 0x1;
		/// <summary>
		/// With this flag, SHGetFileInfo returns the system image list handle and puts the icon's
		/// index in iIcon; adding SHGFI_SMALLICON selects the small-icon list.
		/// </summary>
		public const uint SHGFI_SYSICONINDEX = 0x4000;

		// ツリービューのメッセージ
		public const int TVM_SETIMAGELIST = 0x1100 + 9;
		/// <summary>
		/// Message values are written as a control's base range plus an offset: 0x1100 for tree
		/// views, 0x1000 for list views and 0x1200 for headers.
		/// </summary>
		public const int TVSIL_NORMAL = 0;

		// リストビューとヘッダーのメッセージ
		public const int LVM_GETHEADER = 0x1000 + 31;
		public const int HDM_GETITEM = 0x1200 + 11;
		public const int HDM_SETITEM = 0x1200 + 12;

		// ヘッダーの書式
		public const uint HDI_FORMAT = 0x4;
		/// <summary>
		/// These are bits of HDITEM.fmt. To change a sort arrow, read the item with HDM_GETITEM
		/// with HDI_FORMAT in mask, change only these bits, and write it back with HDM_SETITEM.
		/// </summary>
		public const int HDF_SORTDOWN = 0x200;
		public const int HDF_SORTUP = 0x400;

		#endregion

		#region 構造体

		/// <summary>
		/// ByValTStr makes the two strings inline buffers of 260 and 80 characters, so cbFileInfo
		/// must be the marshalled size of this struct.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		public struct SHFILEINFO
		{
			public IntPtr hIcon;
			public int iIcon;
			public uint dwAttributes;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
			public string szDisplayName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
			public string szTypeName;
		}

		/// <summary>
		/// The field order and types must match the native header item layout, because
		/// SendMessageITEM passes this struct by reference.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		public struct HDITEM
		{
			public uint mask;
			public int cxy;
			public IntPtr pszText;
			public IntPtr hbm;
			public int cchTextMax;
			public int fmt;
			public IntPtr lParam;
			public int iImage;
			public int iOrder;
			public uint type;
			public IntPtr pvFilter;
			public uint state;
		}

		#endregion

		#region 関数

		[DllImport("shell32.dll", CharSet = CharSet.Auto)]
		public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, out SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

		[DllImport("user32.dll", CharSet = CharSet.Auto, EntryPoint = "SendMessage")]
		public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

		[DllImport("user32.dll", CharSet = CharSet.Auto, EntryPoint = "SendMessage")]
		public static extern IntPtr SendMessageITEM(IntPtr hWnd, int msg, IntPtr wParam, ref HDITEM lParam);

		[DllImport("user32.dll")]
		public static extern bool DestroyIcon(IntPtr hIcon);

		[DllImport("uxtheme.dll", CharSet = CharSet.Unicode)]
		public static extern int SetWindowTheme(IntPtr hWnd, string pszSubAppName, string pszSubIdList);

		#endregion
	}
}
