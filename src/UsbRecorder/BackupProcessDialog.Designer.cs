using System.Drawing;
using System.Windows.Forms;

namespace UsbRecorder
{
	partial class BackupProcessDialog
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.labelBackupFile = new Label();
			this.labelFileName = new Label();
			this.progressBar = new ProgressBar();
			this.SuspendLayout();
			// 
			// labelBackupFile
			// 
			this.labelBackupFile.AutoSize = true;
			this.labelBackupFile.Location = new Point(12, 12);
			this.labelBackupFile.Name = "labelBackupFile";
			// 
			// labelFileName
			// 
			this.labelFileName.AutoEllipsis = true;
			this.labelFileName.Location = new Point(12, 32);
			this.labelFileName.Name = "labelFileName";
			this.labelFileName.Size = new Size(376, 18);
			// 
			// progressBar
			// 
			this.progressBar.Location = new Point(14, 58);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new Size(376, 20);
			// 
			// BackupProcessDialog
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(402, 92);
			this.ControlBox = false;
			this.Controls.Add(this.labelBackupFile);
			this.Controls.Add(this.labelFileName);
			this.Controls.Add(this.progressBar);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "BackupProcessDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "バックアップ";
			this.Shown += new System.EventHandler(_BackupProcessDialog_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Label labelBackupFile;
		private Label labelFileName;
		private ProgressBar progressBar;
	}
}
