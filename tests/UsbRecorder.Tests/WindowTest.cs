using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace UsbRecorder.Tests
{
	/// <summary>
	/// A test on the program's windows: it starts with an empty log folder and ends with every
	/// window it opened disposed.
	/// </summary>
	public abstract class WindowTest : IDisposable
	{
		protected WindowTest()
		{
			if (Directory.Exists(SysDef.LogFolder)) Directory.Delete(SysDef.LogFolder, true);
			Directory.CreateDirectory(SysDef.LogFolder);
		}

		public virtual void Dispose()
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
		}

		protected static void WriteLog(string name, string text)
		{
			File.WriteAllText(Path.Combine(SysDef.LogFolder, name), text);
		}

		protected static MainForm Start()
		{
			var form = new MainForm();
			form.Show();
			return form;
		}

		/// <summary>
		/// Clicks a menu item or tool button by its Name.
		/// </summary>
		protected static void Click(MainForm form, string name)
		{
			var items = Items(form.MainMenuStrip.Items).Concat(Items(Modal.Find<ToolStrip>(form, "toolBar").Items));
			items.Single(item => item.Name == name).PerformClick();
		}

		private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
		{
			return items.Cast<ToolStripItem>().SelectMany(item => new[] { item }.Concat(item is ToolStripDropDownItem menu ? Items(menu.DropDownItems) : new ToolStripItem[0]));
		}

		/// <summary>
		/// Selects one list item alone, as a click does.
		/// </summary>
		protected static void Select(ListView list, int index)
		{
			list.SelectedItems.Clear();
			list.Items[index].Selected = true;
		}

		protected static string[][] Rows(ListView list)
		{
			return list.Items.Cast<ListViewItem>().Select(row => row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text).ToArray()).ToArray();
		}
	}
}
