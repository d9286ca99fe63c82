/*
 * Edits a password and a hint for an Option made from the one passed in. OK rejects an empty
 * password or a retype that differs, showing an error box and leaving the dialog open. Otherwise
 * it stores both texts and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using UsbRecorder.Properties;

namespace UsbRecorder
{
	/// <summary>
	/// パスワードとそのヒントを設定するダイアログ
	/// </summary>
	public partial class OptionDialog : Form
	{
		/// <summary>
		/// [OK] で閉じた時に入力された設定
		/// </summary>
		public Option Option { get; private set; }

		public OptionDialog(Option option)
		{
			InitializeComponent();

			Option = new Option(option);

			textBoxPassword.Text = Option.Password;
			textBoxRetype.Text = Option.Password;
			textBoxHint.Text = Option.PasswordHint;
		}

		/// <summary>
		/// [OK] 選択時のハンドラ
		/// </summary>
		private void _ButtonOK_Click(Object sender, EventArgs e)
		{
			if (String.IsNullOrEmpty(textBoxPassword.Text))
			{
				MsgBox.Error(Resources.IDS_ERROR_PASSWORD, Resources.IDS_ERROR);
				return;
			}

			// String inequality is an ordinal comparison, so it is case-sensitive and compares
			// character by character.
			if (textBoxPassword.Text != textBoxRetype.Text)
			{
				MsgBox.Error(Resources.IDS_ERROR_RETYPE, Resources.IDS_ERROR);
				return;
			}

			Option.Password = textBoxPassword.Text;
			// The hint is not checked and may be empty.
			Option.PasswordHint = textBoxHint.Text;

			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
