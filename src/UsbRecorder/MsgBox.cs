/*
 * Thin static wrappers over MessageBox.Show that fix the buttons and icon for each kind of
 * message; only YesNo returns the user's choice.
 */
using System.Windows.Forms;

namespace UsbRecorder
{
	/// <summary>
	/// MessageBox の依存関係を気にせず使えるように簡易なメンバだけを使う
	/// </summary>
	public class MsgBox
	{
		/// <summary>
		/// エラーを表示する
		/// </summary>
		public static void Error(string msg, string caption)
		{
			MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// 情報共有目的でメッセージを表示する
		/// </summary>
		public static void Info(string msg, string caption)
		{
			MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// はい／いいえで問い合わせる
		/// </summary>
		public static DialogResult YesNo(string msg, string caption)
		{
			// Returns DialogResult.Yes or DialogResult.No.
			return MessageBox.Show(msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}
	}
}
