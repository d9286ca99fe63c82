/*
 * Checks building blocks that need no main form. It covers reading a tab-separated log with
 * LogFileLoader, the order toggling of ListViewItemSorter, sorting a SortableListView on a column
 * click, and listing and expanding folders in a FolderTreeView. Each test builds its own input: a
 * temporary file, list items or a folder tree under the temp path.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MelmeBex;
using Xunit;

namespace UsbRecorder.Tests
{
	/// <summary>
	/// The rules that the jobs rest on: reading a log file, sorting a list, listing folders.
	/// </summary>
	public class RuleTests
	{
		[Fact]
		public void LogFileLoader_SkipsEmptyLines_ReadsMissingFieldsAsEmpty_AndFirstStartsOver()
		{
			var path = Path.GetTempFileName();
			// Six tab-separated fields on a CRLF line, then an empty line, then two fields on a
			// line ending in LF alone.
			File.WriteAllText(path, "d1\to1\tf1\tv1\th1\tu1\r\n\r\nd2\to2\n", Encoding.UTF8);

			var loader = LogFileLoader.Open(path, Encoding.UTF8);
			var first = loader.First();
			var second = loader.Next();
			// With both data lines read, Next returns null; First then starts over from the first
			// line.
			var end = loader.Next();
			var again = loader.First();
			loader.Close();

			Assert.Equal(new[] { "d1", "o1", "f1", "v1", "h1", "u1" }, new[] { "Date", "Operation", "FileName", "DeviceName", "HostName", "UserName" }.Select(name => first[name]));
			// Values keeps field order, and the four fields missing from "d2\to2" come back as
			// empty strings.
			Assert.Equal(new[] { "d2", "o2", "", "", "", "" }, second.Values);
			Assert.Null(end);
			Assert.Equal("d1", again["Date"]);
		}

		[Fact]
		public void Sorter_ReversesOnTheSameColumn_StartsAscendingOnAnother_AndReadsMissingSubItemsAsEmpty()
		{
			// ColumnModes is an empty array, so no column has a mode of its own.
			var sorter = new ListViewItemSorter() { ColumnModes = new ListViewItemSorter.ComparerMode[0] };
			var a = new ListViewItem(new[] { "a", "2" });
			var b = new ListViewItem(new[] { "b" });

			Assert.Equal(SortOrder.Ascending, sorter.Order);
			Assert.True(sorter.Compare(a, b) < 0);

			// Setting the column already sorted on reverses the order, so "a" against "b" now
			// compares positive.
			sorter.Column = 0;
			Assert.Equal(SortOrder.Descending, sorter.Order);
			Assert.True(sorter.Compare(a, b) > 0);

			// A new column restarts ascending. b has no second subitem, so it is read as "", and
			// "2" against "" compares positive.
			sorter.Column = 1;
			Assert.Equal(SortOrder.Ascending, sorter.Order);
			Assert.True(sorter.Compare(a, b) > 0);
		}

		[Fact]
		public void SortableListView_MadeWithoutAContainer_AsTheDesignerDoes_SortsByTheClickedColumn()
		{
			using (var list = new SortableListView())
			{
				list.Columns.Add("1");
				list.Columns.Add("2");
				list.Items.AddRange(new[] { new ListViewItem(new[] { "a", "2" }), new ListViewItem(new[] { "b", "1" }) });

				// OnColumnClick is protected, so it is called by reflection as a click on column 1
				// would be; sorting "2" and "1" puts b first.
				typeof(ListView).GetMethod("OnColumnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(list, new object[] { new ColumnClickEventArgs(1) });
				Assert.Equal(new[] { "b", "a" }, list.Items.Cast<ListViewItem>().Select(item => item.Text));
			}
		}

		[Fact]
		public void FolderTreeView_ListsRootPathsSubfolders_AndExpandsBelowIt()
		{
			var root = Path.Combine(Path.GetTempPath(), "UsbRecorder.Tests.tree");
			// Deleted first so that only the folders made below are listed.
			if (Directory.Exists(root)) Directory.Delete(root, true);
			Directory.CreateDirectory(Path.Combine(root, "a", "b", "c"));
			Directory.CreateDirectory(Path.Combine(root, "d"));

			// Made in a container, as the example does, and without one, as the designer does.
			using (var container = new System.ComponentModel.Container())
			foreach (var tree in new[] { new FolderTreeView(container), new FolderTreeView() })
			{
				tree.RootPath = root;
				// Only the direct subfolders of RootPath become top nodes; the texts are sorted
				// because the test does not rely on their order.
				Assert.Equal(new[] { "a", "d" }, tree.Nodes.Cast<TreeNode>().Select(node => node.Text).OrderBy(text => text));

				var a = tree.Nodes.Cast<TreeNode>().Single(node => node.Text == "a");
				a.Expand();
				Assert.Equal(new[] { "b" }, a.Nodes.Cast<TreeNode>().Select(node => node.Text));

				// b's FullPath is a\b, which MONO_IOMAP=all lets the file system read here.
				a.Nodes[0].Expand();
				Assert.Equal(new[] { "c" }, a.Nodes[0].Nodes.Cast<TreeNode>().Select(node => node.Text));
				// The second tree belongs to no container, so only this call disposes it.
				tree.Dispose();
			}
		}
	}
}
