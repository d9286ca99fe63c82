using System;
using System.Windows.Forms;
using Microsoft.Win32;
using MelmeBex;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.ComponentModel;
using System.Resources;
using UsbRecorder.Properties;
using System.Drawing;

namespace UsbRecorder
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}

			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();

			var rm = new ComponentResourceManager(typeof(MainForm));

			this.menu = new System.Windows.Forms.MenuStrip();
			this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.設定SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.終了XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ログLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.最新の状態に更新UToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.フォルダを開くOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.バックアップBToolStripMenuItem = new ToolStripMenuItem();
			this.すべてのファイルをバックアップAToolStripMenuItem = new ToolStripMenuItem();
			this.選択したファイルをバックアップCToolStripMenuItem = new ToolStripMenuItem();
			this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ヘルプの表示VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.バージョン情報VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusBar = new System.Windows.Forms.StatusStrip();
			this.statusBarLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolBar = new System.Windows.Forms.ToolStrip();
			this.toolBtnOption = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolBtnRefreshLogs = new System.Windows.Forms.ToolStripButton();
			this.toolBtnOpenLogFolder = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolBtnHelp = new System.Windows.Forms.ToolStripButton();
			this.toolBtnVersionInfo = new System.Windows.Forms.ToolStripButton();
			this.splitContainerMain = new System.Windows.Forms.SplitContainer();
			this.logFileListView = new MelmeBex.SortableListView(this.components);
			this.columnLogFileName = new System.Windows.Forms.ColumnHeader();
			this.contentListView = new MelmeBex.SortableListView(this.components);
			this.columnDate = new System.Windows.Forms.ColumnHeader();
			this.columnOperation = new System.Windows.Forms.ColumnHeader();
			this.columnOperatedFileName = new System.Windows.Forms.ColumnHeader();
			this.columnDeviceName = new System.Windows.Forms.ColumnHeader();
			this.columnComputerName = new System.Windows.Forms.ColumnHeader();
			this.columnUserName = new System.Windows.Forms.ColumnHeader();
			this.imageListDummy = new System.Windows.Forms.ImageList(this.components);
			
			
			this.menu.SuspendLayout();
			this.statusBar.SuspendLayout();
			this.toolBar.SuspendLayout();
			this.splitContainerMain.Panel1.SuspendLayout();
			this.splitContainerMain.Panel2.SuspendLayout();
			this.splitContainerMain.SuspendLayout();

			this.SuspendLayout();
			// 
			// menu
			// 
			this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ファイルFToolStripMenuItem,
			this.ログLToolStripMenuItem,
			this.バックアップBToolStripMenuItem,
			this.ヘルプHToolStripMenuItem});
			this.menu.Location = new System.Drawing.Point(0, 0);
			this.menu.Name = "menu";
			this.menu.Size = new System.Drawing.Size(1184, 24);
			this.menu.TabIndex = 0;
			this.menu.Text = "menuStrip";
			// 
			// ファイルFToolStripMenuItem
			// 
			this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.設定SToolStripMenuItem,
			this.終了XToolStripMenuItem});
			this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
			this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
			this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
			// 
			// 設定SToolStripMenuItem
			// 
			this.設定SToolStripMenuItem.Name = "設定SToolStripMenuItem";
			this.設定SToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
			this.設定SToolStripMenuItem.Text = "オプション(&O)...";
			this.設定SToolStripMenuItem.Click += new System.EventHandler(_MenuOpenOptionDialog);

			// 
			// 終了XToolStripMenuItem
			// 
			this.終了XToolStripMenuItem.Name = "終了XToolStripMenuItem";
			this.終了XToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
			this.終了XToolStripMenuItem.Text = "終了(&X)";
			this.終了XToolStripMenuItem.Click += new System.EventHandler(_MenuFileExit);
			// 
			// ログLToolStripMenuItem
			// 
			this.ログLToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.最新の状態に更新UToolStripMenuItem,
			this.フォルダを開くOToolStripMenuItem});
			this.ログLToolStripMenuItem.Name = "ログLToolStripMenuItem";
			this.ログLToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
			this.ログLToolStripMenuItem.Text = "ログ(&L)";
			// 
			// 最新の状態に更新UToolStripMenuItem
			// 
			this.最新の状態に更新UToolStripMenuItem.Name = "最新の状態に更新UToolStripMenuItem";
			this.最新の状態に更新UToolStripMenuItem.ShortcutKeys = Keys.F5;
			this.最新の状態に更新UToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.最新の状態に更新UToolStripMenuItem.Text = "最新の状態に更新(&U)";
			this.最新の状態に更新UToolStripMenuItem.Click += new System.EventHandler(_MenuUpdateLogs);

			// 
			// フォルダを開くOToolStripMenuItem
			// 
			this.フォルダを開くOToolStripMenuItem.Name = "フォルダを開くOToolStripMenuItem";
			this.フォルダを開くOToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.フォルダを開くOToolStripMenuItem.Text = "フォルダを開く(&O)";
			this.フォルダを開くOToolStripMenuItem.Click += new System.EventHandler(_MenuLogOpenFolder);
			// 
			// バックアップBToolStripMenuItem
			// 
			this.バックアップBToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.すべてのファイルをバックアップAToolStripMenuItem,
				this.選択したファイルをバックアップCToolStripMenuItem});
			this.バックアップBToolStripMenuItem.Name = "バックアップBToolStripMenuItem";
			this.バックアップBToolStripMenuItem.Size = new Size(87, 20);
			this.バックアップBToolStripMenuItem.Text = "バックアップ(&B)";
			// 
			// バックアップ ⇒ すべてのファイルをバックアップ
			// 
			this.すべてのファイルをバックアップAToolStripMenuItem.Name = "すべてのファイルをバックアップAToolStripMenuItem";
			this.すべてのファイルをバックアップAToolStripMenuItem.Size = new Size(235, 22);
			this.すべてのファイルをバックアップAToolStripMenuItem.Text = "すべてのファイルをバックアップ(&A)...";
			this.すべてのファイルをバックアップAToolStripMenuItem.Click += new System.EventHandler(_MenuBackupAll);

			// 
			// バックアップ ⇒ 選択したファイルをバックアップ
			// 
			this.選択したファイルをバックアップCToolStripMenuItem.Name = "選択したファイルをバックアップCToolStripMenuItem";
			this.選択したファイルをバックアップCToolStripMenuItem.Size = new Size(235, 22);
			this.選択したファイルをバックアップCToolStripMenuItem.Text = "選択したファイルをバックアップ(&C)...";
			this.選択したファイルをバックアップCToolStripMenuItem.Click += new System.EventHandler(_MenuBackupSelecteds);
			
			// 
			// ヘルプHToolStripMenuItem
			// 
			this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ヘルプの表示VToolStripMenuItem,
			this.バージョン情報VToolStripMenuItem});
			this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
			this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
			this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
			// 
			// ヘルプの表示VToolStripMenuItem
			// 
			this.ヘルプの表示VToolStripMenuItem.Name = "ヘルプの表示VToolStripMenuItem";
			this.ヘルプの表示VToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
			this.ヘルプの表示VToolStripMenuItem.Text = "ヘルプの表示(&P)";
			this.ヘルプの表示VToolStripMenuItem.Click += new System.EventHandler(_MenuOpenHelp);

			// 
			// バージョン情報VToolStripMenuItem
			// 
			this.バージョン情報VToolStripMenuItem.Name = "バージョン情報VToolStripMenuItem";
			this.バージョン情報VToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
			this.バージョン情報VToolStripMenuItem.Text = "バージョン情報(&V)";
			this.バージョン情報VToolStripMenuItem.Click += new System.EventHandler(_MenuOpenVersionInfo);

			// 
			// statusBar
			// 
			this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.statusBarLabel});
			this.statusBar.Location = new System.Drawing.Point(0, 679);
			this.statusBar.Name = "statusBar";
			this.statusBar.Size = new System.Drawing.Size(1184, 22);
			this.statusBar.TabIndex = 1;
			// 
			// statusBarLabel
			// 
			this.statusBarLabel.Name = "statusBarLabel";
			this.statusBarLabel.Size = new System.Drawing.Size(0, 17);
			// 
			// toolBar
			// 
			this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolBtnOption,
			this.toolStripSeparator1,
			this.toolBtnRefreshLogs,
			this.toolBtnOpenLogFolder,
			this.toolStripSeparator2,
			this.toolBtnHelp,
			this.toolBtnVersionInfo});
			this.toolBar.Location = new System.Drawing.Point(0, 24);
			this.toolBar.Name = "toolBar";
			this.toolBar.Size = new System.Drawing.Size(1184, 25);
			this.toolBar.TabIndex = 2;
			this.toolBar.Text = "toolStrip";
			// 
			// toolBtnOption
			// 
			this.toolBtnOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolBtnOption.Image = global::UsbRecorder.Properties.Resources.Settings_16x;
			this.toolBtnOption.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBtnOption.Name = "toolBtnOption";
			this.toolBtnOption.Size = new System.Drawing.Size(23, 22);
			this.toolBtnOption.Text = "オプションの設定";
			this.toolBtnOption.Click += new System.EventHandler(_MenuOpenOptionDialog);

			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolBtnRefreshLogs
			// 
			this.toolBtnRefreshLogs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolBtnRefreshLogs.Image = global::UsbRecorder.Properties.Resources.Refresh_16x;
			this.toolBtnRefreshLogs.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBtnRefreshLogs.Name = "toolBtnRefreshLogs";
			this.toolBtnRefreshLogs.Size = new Size(23, 22);
			this.toolBtnRefreshLogs.Text = "最新の状態に更新";
			this.toolBtnRefreshLogs.Click += new System.EventHandler(_MenuUpdateLogs);
			// 
			// toolBtnOpenLogFolder
			// 
			this.toolBtnOpenLogFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolBtnOpenLogFolder.Image = global::UsbRecorder.Properties.Resources.Open_16x;
			this.toolBtnOpenLogFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBtnOpenLogFolder.Name = "toolBtnOpenLogFolder";
			this.toolBtnOpenLogFolder.Size = new System.Drawing.Size(23, 22);
			this.toolBtnOpenLogFolder.Text = "ログのフォルダを開く";
			this.toolBtnOpenLogFolder.Click += new System.EventHandler(_MenuLogOpenFolder);

			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolBtnHelp
			// 
			this.toolBtnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolBtnHelp.Image = global::UsbRecorder.Properties.Resources.StatusHelp_16x;
			this.toolBtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBtnHelp.Name = "toolBtnHelp";
			this.toolBtnHelp.Size = new System.Drawing.Size(23, 22);
			this.toolBtnHelp.Text = "ヘルプの表示";
			this.toolBtnHelp.Click += new System.EventHandler(_MenuOpenHelp);
			// 
			// toolBtnVersionInfo
			// 
			this.toolBtnVersionInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolBtnVersionInfo.Image = global::UsbRecorder.Properties.Resources.Version_16x;
			this.toolBtnVersionInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBtnVersionInfo.Name = "toolBtnVersionInfo";
			this.toolBtnVersionInfo.Size = new System.Drawing.Size(23, 22);
			this.toolBtnVersionInfo.Text = "バージョン情報";
			this.toolBtnVersionInfo.Click += new System.EventHandler(_MenuOpenVersionInfo);

			// 
			// splitContainerMain
			// 
			this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerMain.Location = new System.Drawing.Point(0, 49);
			this.splitContainerMain.Name = "splitContainerMain";
			// 
			// splitContainerMain.Panel1
			// 
			this.splitContainerMain.Panel1.Controls.Add(this.logFileListView);
			// 
			// splitContainerMain.Panel2
			// 
			this.splitContainerMain.Panel2.Controls.Add(this.contentListView);
			this.splitContainerMain.Size = new System.Drawing.Size(1184, 630);
			this.splitContainerMain.SplitterDistance = 198;
			this.splitContainerMain.TabIndex = 3;
			// 
			// logFileListView
			// 
			this.logFileListView.AccessibleDescription = "ログファイルの一覧を表示します";
			this.logFileListView.AccessibleName = "ログファイル一覧";
			this.logFileListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnLogFileName});
			this.logFileListView.ComparerModes = new MelmeBex.ListViewItemSorter.ComparerMode[1];
			this.logFileListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.logFileListView.FullRowSelect = true;
			this.logFileListView.HideSelection = false;
			this.logFileListView.Location = new System.Drawing.Point(0, 0);
			this.logFileListView.Name = "logFileListView";
			this.logFileListView.Size = new System.Drawing.Size(198, 630);
			this.logFileListView.TabIndex = 0;
			this.logFileListView.UseCompatibleStateImageBehavior = false;
			this.logFileListView.View = System.Windows.Forms.View.Details;
			this.logFileListView.SelectedIndexChanged += new EventHandler(_LogFileListView_SelectedIndexChanged);
			// 
			// columnLogFileName
			// 
			this.columnLogFileName.Text = "ファイル名";
			this.columnLogFileName.Width = 186;
			// 
			// contentListView
			// 
			this.contentListView.AccessibleDescription = "ログファイルの内容を表示します";
			this.contentListView.AccessibleName = "ログファイル内容";
			this.contentListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnDate,
			this.columnOperation,
			this.columnOperatedFileName,
			this.columnDeviceName,
			this.columnComputerName,
			this.columnUserName});
			this.contentListView.ComparerModes = new MelmeBex.ListViewItemSorter.ComparerMode[0];
			this.contentListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.contentListView.FullRowSelect = true;
			this.contentListView.HideSelection = false;
			this.contentListView.Location = new System.Drawing.Point(0, 0);
			this.contentListView.Name = "contentListView";
			this.contentListView.Size = new System.Drawing.Size(982, 630);
			this.contentListView.SmallImageList = this.imageListDummy;
			this.contentListView.TabIndex = 1;
			this.contentListView.UseCompatibleStateImageBehavior = false;
			this.contentListView.View = System.Windows.Forms.View.Details;
			// 
			// columnDate
			// 
			this.columnDate.Text = "日時";
			this.columnDate.Width = 120;
			// 
			// columnOperation
			// 
			this.columnOperation.Text = "操作種類";
			this.columnOperation.Width = 104;
			// 
			// columnOperatedFileName
			// 
			this.columnOperatedFileName.Text = "ファイル名";
			this.columnOperatedFileName.Width = 245;
			// 
			// columnDeviceName
			// 
			this.columnDeviceName.Text = "モデル";
			this.columnDeviceName.Width = 198;
			// 
			// columnComputerName
			// 
			this.columnComputerName.Text = "コンピュータ名";
			this.columnComputerName.Width = 161;
			// 
			// columnUserName
			// 
			this.columnUserName.Text = "ユーザー名";
			this.columnUserName.Width = 133;
			// 
			// imageListDummy
			// 
			this.imageListDummy.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageListDummy.ImageSize = new System.Drawing.Size(16, 22);
			this.imageListDummy.TransparentColor = System.Drawing.Color.Transparent;
			
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

			this.ClientSize = new System.Drawing.Size(1184, 701);
			this.Controls.Add(this.splitContainerMain);
			this.Controls.Add(this.toolBar);
			this.Controls.Add(this.statusBar);
			this.Controls.Add(this.menu);
			this.Icon = ((System.Drawing.Icon)(rm.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menu;
			this.Name = "MainForm";
			this.Text = "LogUtil";

			this.menu.ResumeLayout(false);
			this.menu.PerformLayout();
			this.statusBar.ResumeLayout(false);
			this.statusBar.PerformLayout();
			this.toolBar.ResumeLayout(false);
			this.toolBar.PerformLayout();
			this.splitContainerMain.Panel1.ResumeLayout(false);
			this.splitContainerMain.Panel2.ResumeLayout(false);
			this.splitContainerMain.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}


		private System.Windows.Forms.MenuStrip menu;
		private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 設定SToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 終了XToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ログLToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem フォルダを開くOToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ヘルプの表示VToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem バージョン情報VToolStripMenuItem;
		private System.Windows.Forms.StatusStrip statusBar;
		private System.Windows.Forms.ToolStrip toolBar;
		private System.Windows.Forms.ToolStripMenuItem 最新の状態に更新UToolStripMenuItem;
		private System.Windows.Forms.SplitContainer splitContainerMain;
		private MelmeBex.SortableListView logFileListView;
		private MelmeBex.SortableListView contentListView;
		private System.Windows.Forms.ToolStripStatusLabel statusBarLabel;
		private System.Windows.Forms.ToolStripButton toolBtnOption;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolBtnOpenLogFolder;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolBtnHelp;
		private System.Windows.Forms.ToolStripButton toolBtnVersionInfo;
		private System.Windows.Forms.ColumnHeader columnLogFileName;
		private System.Windows.Forms.ColumnHeader columnDate;
		private System.Windows.Forms.ColumnHeader columnOperation;
		private System.Windows.Forms.ColumnHeader columnOperatedFileName;
		private System.Windows.Forms.ColumnHeader columnDeviceName;
		private System.Windows.Forms.ColumnHeader columnComputerName;
		private System.Windows.Forms.ColumnHeader columnUserName;
		private ImageList imageListDummy;
		private ToolStripMenuItem バックアップBToolStripMenuItem;
		private ToolStripMenuItem すべてのファイルをバックアップAToolStripMenuItem;
		private ToolStripMenuItem 選択したファイルをバックアップCToolStripMenuItem;
		private ToolStripButton toolBtnRefreshLogs;
	}
}
