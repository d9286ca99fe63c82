/*
 * A modal dialog that asks for a backup folder and a delete-after flag. OK checks the folder and,
 * after a yes/no prompt, creates it if it is missing. Only then does it set BackupOption and close
 * with DialogResult.OK, so a caller should read BackupOption only after an OK result.
 */
using System;
using System.IO;
using System.Windows.Forms;
using UsbRecorder.Properties;

namespace UsbRecorder
{
	/// <summary>
	/// バックアップ先のフォルダとバックアップ後の削除を選ぶダイアログ
	/// </summary>
	public partial class BackupOptionDialog : Form
	{
		/// <summary>
		/// [OK] で閉じた時の設定（キャンセル時は null）
		/// </summary>
		public BackupOption BackupOption { get; private set; }

		public BackupOptionDialog(string title)
		{
			InitializeComponent();

			Text = title;
			labelFolder.Text = Resources.IDS_SELECT_BACKUP_FOLDER;
		}

		/// <summary>
		/// [OK] 選択時のハンドラ
		/// </summary>
		private void _ButtonOK_Click(Object sender, EventArgs e)
		{
			var folder = textBoxFolder.Text;
			// An empty folder leaves the dialog open and shows no message.
			if (String.IsNullOrEmpty(folder)) return;

			// バックアップ先が無ければ作成するか問い合わせる
			if (!Directory.Exists(folder))
			{
				var msg = String.Format(Resources.IDS_ERROR_BACKUP_FOLDER_NOT_FOUND, folder);
				// Answering anything but Yes keeps the dialog open, and BackupOption stays unset.
				if (MsgBox.YesNo(msg, Text) != DialogResult.Yes) return;

				Directory.CreateDirectory(folder);
			}

			BackupOption = new BackupOption()
			{
				BackupFolder = folder,
				AfterDelete  = checkBoxAfterDelete.Checked,
			};

			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
