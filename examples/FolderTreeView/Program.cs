/*
 * Shows a MelmeBex.FolderTreeView that fills the window and, when the program gets at least one
 * command-line argument, sets the first argument as the tree's RootPath.
 */
using System;
using System.Windows.Forms;

namespace FolderTreeViewExample
{
	/// <summary>
	/// MelmeBex.FolderTreeView の使用例: 引数のフォルダ（無ければドライブ）をツリーで表示する
	/// </summary>
	public class ExampleForm : Form
	{
		private System.ComponentModel.IContainer components;
		private MelmeBex.FolderTreeView folderTreeView;

		public ExampleForm(string root_path)
		{
			InitializeComponent();

			// The check is only for null, so an empty-string argument is still assigned as the
			// root.
			if (root_path != null) folderTreeView.RootPath = root_path;
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.folderTreeView = new MelmeBex.FolderTreeView(this.components);
			this.SuspendLayout();
			// 
			// folderTreeView
			// 
			this.folderTreeView.Dock = DockStyle.Fill;
			this.folderTreeView.Name = "folderTreeView";
			// 
			// ExampleForm
			// 
			this.ClientSize = new System.Drawing.Size(360, 480);
			this.Controls.Add(this.folderTreeView);
			this.Name = "ExampleForm";
			this.Text = "FolderTreeView";
			this.ResumeLayout(false);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		[STAThread]
		public static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.Run(new ExampleForm(args.Length >= 1 ? args[0] : null));
		}
	}
}
