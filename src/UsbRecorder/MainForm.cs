/*
 * Lists the files in SysDef.LogFolder in logFileListView and shows the rows of the selected file
 * in contentListView. Selecting a file raises SelectedIndexChanged, which loads that file, so
 * rebuilding the list (which selects its first item) also reloads the content. Menu items and
 * toolbar buttons share the same handlers. Backup takes full paths from item Tags, asks for a
 * BackupOption, then runs BackupProcessDialog.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Text;
using MelmeBex;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections;
using UsbRecorder.Properties;
using System.Drawing;

namespace UsbRecorder
{

	public partial class MainForm : Form
	{
		/// <summary>
		/// Encoding passed to LogFileLoader.Open for every log file shown.
		/// </summary>
		public Encoding LOG_FILE_ENCODING = Encoding.UTF8;

		public MainForm()
		{
			InitializeComponent();

			// アプリケーションのテキストを設定する
			Text = Application.ProductName;

			var err_id = _InitLogFileList();
			if (err_id != Err.ID.NONE) Err.ShowMsg(Text, err_id);
		}

		/// <summary>
		/// [ファイル]-[終了]選択時のハンドラ
		/// </summary>
		private void _MenuFileExit(Object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// [ログ]-[最新の状態に更新]選択時のハンドラ
		/// </summary>
		private void _MenuUpdateLogs(Object sender, EventArgs e)
		{
			// Remembers the selected item's Name, which _InitLogFileList sets to the file name,
			// because the rebuild clears the list and its selection.
			var selected_file_name = (string)null;

			if (logFileListView.SelectedItems.Count >= 1)
			{
				selected_file_name = logFileListView.SelectedItems[0].Name;
			}


			var err_id = _InitLogFileList();
			if (err_id != Err.ID.NONE) Err.ShowMsg(Text, err_id);


			// 更新前に選択していたファイルが残っていれば再び選択する
			if (!String.IsNullOrEmpty(selected_file_name))
			{
				var found_items = logFileListView.Items.Find(selected_file_name, false);
				if (found_items.Length >= 1)
				{
					// The rebuild has already selected the first item, so that selection is
					// cleared before the remembered file is selected again; each change reloads
					// the content view.
					logFileListView.SelectedItems.Clear();
					found_items[0].Selected = true;
				}
			}
		}

		/// <summary>
		/// [ログ]-[フォルダを開く]選択時のハンドラ
		/// </summary>
		private void _MenuLogOpenFolder(Object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("explorer.exe", SysDef.LogFolder);
		}

		/// <summary>
		/// [ヘルプ(H)]-[バージョン情報(V)]選択時のハンドラ
		/// </summary>
		private void _MenuOpenVersionInfo(Object sender, EventArgs e)
		{
			var dialog = new VerInfoDialog();
			dialog.ShowDialog();
		}

		/// <summary>
		/// ファイルリストの選択変更時のハンドラ
		/// </summary>
		private void _LogFileListView_SelectedIndexChanged(Object sender, EventArgs e)
		{
			// The event also fires when the selection becomes empty, and an empty selection loads
			// nothing.
			if (logFileListView.SelectedItems.Count == 0) return;

			var err_id = _InitLogContent(Path.Combine(SysDef.LogFolder, logFileListView.SelectedItems[0].Text));
			if (err_id != Err.ID.NONE) Err.ShowMsg(Text, err_id);
		}

		private Err.ID _InitLogFileList()
		{
			var error_status = Err.ID.NONE;


			// リストを初期化する
			logFileListView.Items.Clear();

			// リストアイテムの高さを調整するためのハコを設定する
			imageListDummy.ImageSize = new Size(1, 22);
			// A small image list 22 pixels high sets the row height of the file list to 22 pixels.
			logFileListView.SmallImageList = imageListDummy;

			// Stays null when GetFiles throws; an IOException then returns NONE with an empty
			// list, while security and access errors return their own IDs.
			var files = (List<string>)null;
			try
			{
				// ログファイル一覧を取得する
				files = new List<string>(Directory.GetFiles(SysDef.LogFolder));
			}
			catch(IOException)
			{
			}
			catch(System.Security.SecurityException)
			{
				error_status = Err.ID.DO_NOT_LIST_LOGS1;
			}
			catch (UnauthorizedAccessException)
			{
				error_status = Err.ID.DO_NOT_LIST_LOGS2;
			}

			if (files == null) return error_status;


			// リストビューにファイルを追加する
			foreach (var file in files)
			{
				// Text is the bare file name, Tag keeps the full path for backup, and Name equals
				// Text so Items.Find can locate the item after a refresh.
				var item = new ListViewItem(Path.GetFileName(file));	//一行
				item.Tag = file;										//フルパス（参照用）
				item.Name = item.Text;									//識別名
				item.ImageIndex = 0;

				logFileListView.Items.Add(item);
			}

			// Selecting the first file raises SelectedIndexChanged, which loads its content.
			if(logFileListView.Items.Count >= 1)
			{
				//先頭のファイルを選択状態にする
				logFileListView.Items[0].Selected = true;
			}

			return Err.ID.NONE;
		}

		private Err.ID _InitLogContent(string log_full_path)
		{
			var error_status = Err.ID.NONE;

			var loader = (LogFileLoader)null;
			try
			{
				loader = LogFileLoader.Open(log_full_path, LOG_FILE_ENCODING);
			}
			catch (System.Security.SecurityException)
			{
				error_status = Err.ID.DO_NOT_LOAD_LOG1;
			}
			catch (System.UnauthorizedAccessException)
			{
				error_status = Err.ID.DO_NOT_LOAD_LOG2;
			}
			catch (System.IO.FileNotFoundException)
			{
				error_status = Err.ID.DO_NOT_LOAD_LOG3;
			}

			if (loader == null) return error_status;


			// リストビューの画面描画を中断して内容の更新をスムーズに行う
			contentListView.BeginUpdate();
			// The finally block resumes drawing and closes the loader even if reading a row
			// throws.
			try
			{
				contentListView.Items.Clear();

				// The loop stops when First or Next returns null, so a file with no records leaves
				// the view empty.
				var data = loader.First();
				while (data != null)
				{
					var row = new ListViewItem(data["Date"]);
					row.SubItems.Add(data["Operation"]);
					row.SubItems.Add(data["FileName"]);
					row.SubItems.Add(data["DeviceName"]);
					row.SubItems.Add(data["HostName"]);
					row.SubItems.Add(data["UserName"]);

					contentListView.Items.Add(row);

					data = loader.Next();
				}
			}
			finally
			{
				// 画面描画を再開する
				contentListView.EndUpdate();


				loader.Close();
			}

			return Err.ID.NONE;
		}

		private void _MenuOpenOptionDialog(Object sender, EventArgs e)
		{
			// The dialog edits the stored option, which is saved only when the dialog closes with
			// OK.
			var reg_option = Program.LoadOptionFromReg();

			var win = new OptionDialog(reg_option);
			var dialog_result = win.ShowDialog();
			if(dialog_result == DialogResult.OK)
			{
				// 設定を保存する
				Program.SaveOptionToReg(win.Option);
			}
		}

		private void _MenuBackupAll(Object sender, EventArgs e)
		{
			// バックアップ対象を算出
			var path_to_backup = _MakePathArrayFromListView(MakePathArrayOption.ALL);
			// An empty array means there is nothing to back up, so the user is told and no dialog
			// opens.
			if(path_to_backup.Length == 0)
			{
				MsgBox.Error(Resources.IDS_ERROR_NOT_SELECTED_FILE, Text);
				return;
			}

			// バックアップ オプションを決めるウィンドウを開いて
			// バックアップ オプションを取得する
			var option = _OpenBackupOptionDialog(Resources.IDS_TITLE_BACKUP_ALL);
			if (option == null) return;

			_OpenBackupProcessDialog(option, path_to_backup);
		}

		private void _MenuBackupSelecteds(Object sender, EventArgs e)
		{
			// バックアップ対象を算出
			var path_to_backup = _MakePathArrayFromListView(MakePathArrayOption.SELECTED);
			if (path_to_backup.Length == 0)
			{
				MsgBox.Error(Resources.IDS_ERROR_NOT_SELECTED_FILE, Text);
				return;
			}

			// バックアップ オプションを決めるウィンドウを開いて
			// バックアップ オプションを取得する
			var option = _OpenBackupOptionDialog(Resources.IDS_TITLE_BACKUP_SELECTED);
			if (option == null) return;

			_OpenBackupProcessDialog(option, path_to_backup);
		}

		private void _OpenBackupProcessDialog(BackupOption option, string[] paths)
		{
			var dialog = new BackupProcessDialog(option, paths);
			// The dialog is modal, so the list is rebuilt only after it closes, and only when
			// AfterDelete is true.
			dialog.ShowDialog();

			// 内容を消していた場合はリストを最新の物にアップデートする
			if (option.AfterDelete == true) _InitLogFileList();
		}

		private BackupOption _OpenBackupOptionDialog(string title)
		{
			var dialog = new BackupOptionDialog(title);
			dialog.ShowDialog();

			// Returned however the dialog closed; callers treat null as cancelled.
			return dialog.BackupOption;
		}

		private enum MakePathArrayOption
		{ 
			ALL,
			SELECTED
		}
		/// <summary>
		/// Copies the Tag paths of all items or of the selected items, in list order, into a new
		/// array sized to that count.
		/// </summary>
		private string[] _MakePathArrayFromListView(MakePathArrayOption option)
		{
			string[] items;
			IList list_items;

			if(option == MakePathArrayOption.ALL)
			{
				items = new string[logFileListView.Items.Count];
				list_items = logFileListView.Items;
			}
			else if(option == MakePathArrayOption.SELECTED)
			{
				items = new string[logFileListView.SelectedItems.Count];
				list_items = logFileListView.SelectedItems;
			}
			else
			{
				return null;
			}

			for (var i=0; i<items.Length; ++i)
			{
				items[i] = ((ListViewItem)list_items[i]).Tag as string;
			}

			return items;
		}

		private void _MenuOpenHelp(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start(Resources.IDS_HELP_URL);
		}
	}
}
