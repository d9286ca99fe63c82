/*
 * Copies each given file into the backup folder when the dialog is first shown. It updates the
 * name label and progress bar for each file, shows a completion message and closes itself. The
 * work runs on the UI thread inside the Shown handler, so Refresh is what makes each file name
 * appear.
 */
using System;
using System.IO;
using System.Windows.Forms;
using UsbRecorder.Properties;

namespace UsbRecorder
{
	/// <summary>
	/// ファイルをバックアップフォルダへコピーし、進み具合を表示するダイアログ
	/// </summary>
	public partial class BackupProcessDialog : Form
	{
		private readonly BackupOption _option;
		private readonly string[] _paths;

		public BackupProcessDialog(BackupOption option, string[] paths)
		{
			InitializeComponent();

			_option = option;
			_paths = paths;

			labelBackupFile.Text = Resources.IDS_LABEL_BACKUP_FILE;
			// One step per path. The loop adds one step for every file, including failed ones, so
			// Value ends exactly at Maximum.
			progressBar.Maximum = paths.Length;
		}

		/// <summary>
		/// 表示時にバックアップを行い、終わったら閉じる
		/// </summary>
		private void _BackupProcessDialog_Shown(Object sender, EventArgs e)
		{
			foreach (var path in _paths)
			{
				var file_name = Path.GetFileName(path);
				labelFileName.Text = file_name;
				Refresh();

				try
				{
					// The target name is only the file name, and existing files are overwritten,
					// so two sources with the same name leave only the later one.
					File.Copy(path, Path.Combine(_option.BackupFolder, file_name), true);

					// コピーできたファイルだけを、確認してから削除する
					if (_option.AfterDelete && MsgBox.YesNo(String.Format(Resources.IDS_LABEL_DELETE_FILE, file_name), Text) == DialogResult.Yes)
					{
						File.Delete(path);
					}
				}
				catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is NotSupportedException)
				{
					// Only these three exception kinds are reported and skipped, and the loop
					// continues with the next file.
					MsgBox.Error(path + "\n" + ex.Message, Resources.IDS_ERROR);
				}

				progressBar.Value += 1;
			}

			MsgBox.Info(String.Format(Resources.IDS_COMPLETE_BACKUP, _option.BackupFolder), Text);
			Close();
		}
	}
}
