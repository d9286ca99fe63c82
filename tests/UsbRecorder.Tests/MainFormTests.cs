/*
 * Exercises the main window as Program creates it: listing and selecting log files, reloading the
 * list, opening the log folder in the shell, sorting by column, and exiting. Each test writes
 * files into the log folder with WriteLog, starts the form with Start, and finds controls by name
 * with Modal.Find.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MelmeBex;
using Xunit;

namespace UsbRecorder.Tests
{
	/// <summary>
	/// The main window's jobs, through MainForm as Program creates it.
	/// </summary>
	public class MainFormTests : WindowTest
	{
		[Fact]
		public void Start_ListsTheLogFilesAndShowsTheFirstFilesEntries()
		{
			WriteLog("20261201.log", "2026/12/01 10:00\tコピー\tE:\\a.txt\tUSB DISK\tPC1\tuser1\n");
			WriteLog("20261202.log", "2026/12/02 10:00\t削除\tE:\\b.txt\tUSB DISK\tPC2\tuser2\n");

			using (var form = Start())
			{
				var files = Modal.Find<SortableListView>(form, "logFileListView");
				Assert.Equal("UsbRecorder", form.Text);
				Assert.Equal(new[] { "20261201.log", "20261202.log" }, files.Items.Cast<ListViewItem>().Select(item => item.Text));
				Assert.True(files.Items[0].Selected);
				// The single line of six tab-separated fields becomes one row with the fields in
				// file order. Only the first file, which is selected at start, is shown.
				Assert.Equal(new[] { new[] { "2026/12/01 10:00", "コピー", "E:\\a.txt", "USB DISK", "PC1", "user1" } }, Rows(Modal.Find<SortableListView>(form, "contentListView")));
			}
		}

		[Fact]
		public void SelectingAnotherFile_ShowsItsEntries_AndAFileDeletedSinceShowsTheNotFoundMessage()
		{
			WriteLog("a.log", "1\tA\n");
			WriteLog("b.log", "2\tB\n");
			WriteLog("c.log", "3\tC\n");

			using (var form = Start())
			{
				var files = Modal.Find<SortableListView>(form, "logFileListView");
				var content = Modal.Find<SortableListView>(form, "contentListView");

				Select(files, 1);
				// A line with two fields shows the four missing columns as empty strings.
				Assert.Equal(new[] { new[] { "2", "B", "", "", "", "" } }, Rows(content));

				File.Delete(Path.Combine(SysDef.LogFolder, "c.log"));
				// The file was listed before it was deleted, so selecting it shows the not-found
				// load error. No handler is given because the message box is expected to be the
				// only window.
				var seen = Modal.Answer(() => Select(files, 2));
				Assert.Equal(new[] { "ログファイルを読み込めません（ファイルが見つかりません）" }, seen);
			}
		}

		[Fact]
		public void Refresh_ShowsAnAddedFile_AndKeepsTheSelection()
		{
			WriteLog("a.log", "");
			WriteLog("b.log", "");

			using (var form = Start())
			{
				var files = Modal.Find<SortableListView>(form, "logFileListView");
				Select(files, 1);

				// Both the menu item and the toolbar button are tested. Each first adds a file
				// that the refresh must list, while the b.log selection stays.
				foreach (var name in new[] { "最新の状態に更新UToolStripMenuItem", "toolBtnRefreshLogs" })
				{
					WriteLog(name + ".log", "");
					Click(form, name);

					Assert.Contains(name + ".log", files.Items.Cast<ListViewItem>().Select(item => item.Text));
					Assert.Equal(new[] { "b.log" }, files.SelectedItems.Cast<ListViewItem>().Select(item => item.Text));
				}
			}
		}

		[Fact]
		public void OpenFolder_AsksExplorerToOpenTheLogFolder()
		{
			// An explorer.exe first on PATH that writes down the folder it is given.
			var bin = Path.Combine(Path.GetTempPath(), "UsbRecorder.Tests.explorer");
			var output = Path.Combine(bin, "opened.txt");
			Directory.CreateDirectory(bin);
			// A shell script named explorer.exe is put first on PATH and records every argument it
			// gets, so the test needs sh and chmod.
			File.WriteAllText(Path.Combine(bin, "explorer.exe"), "#!/bin/sh\necho \"$1\" >> \"" + output + "\"\n");
			System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(bin, "explorer.exe") + "\"").WaitForExit();
			Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));

			using (var form = Start())
			{
				foreach (var name in new[] { "フォルダを開くOToolStripMenuItem", "toolBtnOpenLogFolder" })
				{
					File.Delete(output);
					Click(form, name);

					// The script runs in its own process, so the test polls up to 100 times at 50
					// ms, about five seconds, for its output.
					for (var i = 0; i < 100 && !File.Exists(output); ++i) Thread.Sleep(50);
					Assert.Equal(SysDef.LogFolder + "\n", File.ReadAllText(output));
				}
			}
		}

		[Fact]
		public void ClickingAColumnHeader_SortsByIt_AndAgainReversesTheOrder()
		{
			WriteLog("a.log", "1\tb\n2\ta\n3\tc\n");

			using (var form = Start())
			{
				var content = Modal.Find<SortableListView>(form, "contentListView");
				// OnColumnClick is protected on ListView, so it is called through reflection to
				// raise the same event a header click would.
				var click = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);

				// Column 1 holds b, a and c. The first click sorts ascending, and a second click
				// on the same column reverses the order.
				click.Invoke(content, new object[] { new ColumnClickEventArgs(1) });
				Assert.Equal(new[] { "a", "b", "c" }, Rows(content).Select(row => row[1]));

				click.Invoke(content, new object[] { new ColumnClickEventArgs(1) });
				Assert.Equal(new[] { "c", "b", "a" }, Rows(content).Select(row => row[1]));
			}
		}

		[Fact]
		public void Exit_ClosesTheWindow()
		{
			using (var form = Start())
			{
				Click(form, "終了XToolStripMenuItem");

				Assert.True(form.IsDisposed);
			}
		}
	}
}
