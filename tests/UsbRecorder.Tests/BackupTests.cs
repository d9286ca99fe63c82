/*
 * Runs the backup commands end to end through the main window. Modal.Answer runs an action and
 * answers each window that opens, in order, with the given handlers, and returns the titles or
 * texts it saw. Each test then checks that list, the files in the backup folder and the files left
 * in the log folder. WriteLog, Start, Click and Select come from WindowTest.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelmeBex;
using UsbRecorder.Properties;
using Xunit;

namespace UsbRecorder.Tests
{
	public class BackupTests : WindowTest
	{
		private readonly string _backup = Path.Combine(Path.GetTempPath(), "UsbRecorder.Tests.backup");

		public BackupTests()
		{
			// xUnit creates a new instance for each test, so every test starts with no backup
			// folder. The prompt to create it appears unless a test creates the folder itself.
			if (Directory.Exists(_backup)) Directory.Delete(_backup, true);
		}

		/// <summary>
		/// Answers the backup option dialog with a folder and AfterDelete, then clicks a button.
		/// </summary>
		private static Action<Form> _Choose(string folder, bool after_delete, string button = "buttonOK")
		{
			// Returned as a handler so it can be passed to Modal.Answer for a dialog that opens,
			// or called directly on a form that is already open.
			return dialog =>
			{
				Modal.Find<TextBox>(dialog, "textBoxFolder").Text = folder;
				Modal.Find<CheckBox>(dialog, "checkBoxAfterDelete").Checked = after_delete;
				Modal.Find<Button>(dialog, button).PerformClick();
			};
		}

		/// <summary>
		/// Used for the progress dialog, which needs no input because it closes itself when copying
		/// ends.
		/// </summary>
		private static readonly Action<Form> Wait = form => { };

		private static string[] _Files(string folder)
		{
			// Sorting the names makes the check independent of the order Directory.GetFiles
			// returns.
			return Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(name => name).ToArray();
		}

		[Fact]
		public void BackupAll_IntoAFolderThatDoesNotExist_CreatesItOnYesAndCopiesEveryFile()
		{
			WriteLog("a.log", "1\n");
			WriteLog("b.log", "2\n");

			using (var form = Start())
			{
				// The handlers answer, in order: the option dialog, the create-folder prompt
				// (Yes), the progress dialog, and the completion message.
				var seen = Modal.Answer(() => Click(form, "すべてのファイルをバックアップAToolStripMenuItem"),
					_Choose(_backup, false), Modal.Reply(DialogResult.Yes), Wait, Modal.Reply(DialogResult.OK));

				Assert.Equal(new[] { Resources.IDS_TITLE_BACKUP_ALL, String.Format(Resources.IDS_ERROR_BACKUP_FOLDER_NOT_FOUND, _backup),
					"バックアップ", String.Format(Resources.IDS_COMPLETE_BACKUP, _backup) }, seen);
				Assert.Equal(new[] { "a.log", "b.log" }, _Files(_backup));
				Assert.Equal("2\n", File.ReadAllText(Path.Combine(_backup, "b.log")));
				// AfterDelete was false, so both original files stay in the log folder.
				Assert.Equal(new[] { "a.log", "b.log" }, _Files(SysDef.LogFolder));
			}
		}

		[Fact]
		public void BackupSelected_WithAfterDelete_CopiesThatFileAndDeletesItOnYes()
		{
			WriteLog("a.log", "");
			WriteLog("b.log", "");
			WriteLog("c.log", "");
			Directory.CreateDirectory(_backup);

			using (var form = Start())
			{
				var files = Modal.Find<SortableListView>(form, "logFileListView");
				Select(files, 1);

				// The folder already exists, so there is no create prompt. The order is: option
				// dialog, progress dialog, delete prompt (answered Yes), then completion; seen[2]
				// is the delete prompt.
				var seen = Modal.Answer(() => Click(form, "選択したファイルをバックアップCToolStripMenuItem"),
					_Choose(_backup, true), Wait, Modal.Reply(DialogResult.Yes), Modal.Reply(DialogResult.OK));

				Assert.Equal(String.Format(Resources.IDS_LABEL_DELETE_FILE, "b.log"), seen[2]);
				Assert.Equal(new[] { "b.log" }, _Files(_backup));
				Assert.Equal(new[] { "a.log", "c.log" }, _Files(SysDef.LogFolder));
				// The deleted file also disappears from the file list.
				Assert.Equal(new[] { "a.log", "c.log" }, files.Items.Cast<ListViewItem>().Select(item => item.Text));
			}
		}

		[Fact]
		public void NoFileOrNoneSelected_ShowsTheMessage_AndCancelCopiesNothing()
		{
			using (var form = Start())
			{
				// With no log files, backing up all files shows only the not-selected message.
				var seen = Modal.Answer(() => Click(form, "すべてのファイルをバックアップAToolStripMenuItem"), Modal.Reply(DialogResult.OK));
				Assert.Equal(new[] { Resources.IDS_ERROR_NOT_SELECTED_FILE }, seen);

				WriteLog("a.log", "");
				Click(form, "最新の状態に更新UToolStripMenuItem");
				// Clearing the selection after a refresh makes backing up selected files show the
				// same message, even though a file exists.
				Modal.Find<SortableListView>(form, "logFileListView").SelectedItems.Clear();
				seen = Modal.Answer(() => Click(form, "選択したファイルをバックアップCToolStripMenuItem"), Modal.Reply(DialogResult.OK));
				Assert.Equal(new[] { Resources.IDS_ERROR_NOT_SELECTED_FILE }, seen);

				// Cancel closes the option dialog with no further prompt, so no folder is created
				// and nothing is copied or deleted.
				seen = Modal.Answer(() => Click(form, "すべてのファイルをバックアップAToolStripMenuItem"), _Choose(_backup, true, "buttonCancel"));
				Assert.Equal(new[] { Resources.IDS_TITLE_BACKUP_ALL }, seen);
				Assert.False(Directory.Exists(_backup));
				Assert.True(File.Exists(Path.Combine(SysDef.LogFolder, "a.log")));
			}
		}

		[Fact]
		public void OptionDialog_RefusesAnEmptyFolder_AndStaysOpenWhenCreatingIsDeclined()
		{
			var dialog = new BackupOptionDialog("title");
			var stayed_open = new bool[2];

			var seen = Modal.Answer(() => dialog.ShowDialog(), form =>
			{
				// An empty folder adds nothing to seen and leaves the dialog visible.
				_Choose("", false)(form);
				stayed_open[0] = form.Visible;
				// No to the create prompt also keeps the dialog visible, so the handler must close
				// it.
				_Choose(_backup, false)(form);
				stayed_open[1] = form.Visible;
				form.Close();
			}, Modal.Reply(DialogResult.No));

			Assert.Equal(new[] { "title", String.Format(Resources.IDS_ERROR_BACKUP_FOLDER_NOT_FOUND, _backup) }, seen);
			Assert.Equal(new[] { true, true }, stayed_open);
			Assert.Null(dialog.BackupOption);
			Assert.False(Directory.Exists(_backup));
		}

		[Fact]
		public void ProcessDialog_ReportsAFileItCannotCopyAndNeverDeletesIt_AndKeepsAFileOnNo()
		{
			WriteLog("kept.log", "k");
			Directory.CreateDirectory(_backup);
			var missing = Path.Combine(SysDef.LogFolder, "missing.log");
			var kept = Path.Combine(SysDef.LogFolder, "kept.log");
			var dialog = new BackupProcessDialog(new BackupOption() { BackupFolder = _backup, AfterDelete = true }, new[] { missing, kept });

			// Four windows: the progress dialog, the copy error for missing.log, the delete prompt
			// for kept.log (answered No), and the completion message.
			var seen = Modal.Answer(() => dialog.ShowDialog(), Wait, Modal.Reply(DialogResult.OK), Modal.Reply(DialogResult.No), Modal.Reply(DialogResult.OK));

			Assert.Equal(4, seen.Count);
			// The error for the missing file comes before any delete prompt, so a file that could
			// not be copied is never offered for deletion.
			Assert.StartsWith(missing + "\n", seen[1]);
			Assert.Equal(String.Format(Resources.IDS_LABEL_DELETE_FILE, "kept.log"), seen[2]);
			Assert.Equal(new[] { "kept.log" }, _Files(_backup));
			Assert.True(File.Exists(kept));
		}
	}
}
