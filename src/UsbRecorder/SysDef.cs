using System.IO;
using System.Windows.Forms;

namespace UsbRecorder
{
	/// <summary>
	/// システム全体で使う定義
	/// </summary>
	public static class SysDef
	{
		/// <summary>
		/// ログファイルのフォルダ（プログラムのフォルダの Log）
		/// </summary>
		public static readonly string LogFolder = Path.Combine(Application.StartupPath, "Log");
	}
}
