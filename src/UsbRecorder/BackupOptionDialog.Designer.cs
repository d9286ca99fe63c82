using System.Drawing;
using System.Windows.Forms;

namespace UsbRecorder
{
	partial class BackupOptionDialog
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
			this.labelFolder = new Label();
			this.textBoxFolder = new TextBox();
			this.checkBoxAfterDelete = new CheckBox();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();
			// 
			// labelFolder
			// 
			this.labelFolder.AutoSize = true;
			this.labelFolder.Location = new Point(12, 12);
			this.labelFolder.Name = "labelFolder";
			// 
			// textBoxFolder
			// 
			this.textBoxFolder.Location = new Point(14, 32);
			this.textBoxFolder.Name = "textBoxFolder";
			this.textBoxFolder.Size = new Size(376, 19);
			this.textBoxFolder.TabIndex = 0;
			// 
			// checkBoxAfterDelete
			// 
			this.checkBoxAfterDelete.AutoSize = true;
			this.checkBoxAfterDelete.Location = new Point(14, 62);
			this.checkBoxAfterDelete.Name = "checkBoxAfterDelete";
			this.checkBoxAfterDelete.TabIndex = 1;
			this.checkBoxAfterDelete.Text = "バックアップ後にファイルを削除する";
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new Point(234, 94);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new Size(75, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(_ButtonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new Point(315, 94);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new Size(75, 23);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "キャンセル";
			// 
			// BackupOptionDialog
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(402, 129);
			this.Controls.Add(this.labelFolder);
			this.Controls.Add(this.textBoxFolder);
			this.Controls.Add(this.checkBoxAfterDelete);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BackupOptionDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Label labelFolder;
		private TextBox textBoxFolder;
		private CheckBox checkBoxAfterDelete;
		private Button buttonOK;
		private Button buttonCancel;
	}
}
