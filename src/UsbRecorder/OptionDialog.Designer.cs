using System.Drawing;
using System.Windows.Forms;

namespace UsbRecorder
{
	partial class OptionDialog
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
			this.labelPassword = new Label();
			this.textBoxPassword = new TextBox();
			this.labelRetype = new Label();
			this.textBoxRetype = new TextBox();
			this.labelHint = new Label();
			this.textBoxHint = new TextBox();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();
			// 
			// labelPassword
			// 
			this.labelPassword.AutoSize = true;
			this.labelPassword.Location = new Point(12, 15);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Text = "パスワード(&P):";
			// 
			// textBoxPassword
			// 
			this.textBoxPassword.Location = new Point(130, 12);
			this.textBoxPassword.MaxLength = Option.MAX_PASSWORD_UNICODE;
			this.textBoxPassword.Name = "textBoxPassword";
			this.textBoxPassword.Size = new Size(220, 19);
			this.textBoxPassword.TabIndex = 0;
			this.textBoxPassword.UseSystemPasswordChar = true;
			// 
			// labelRetype
			// 
			this.labelRetype.AutoSize = true;
			this.labelRetype.Location = new Point(12, 43);
			this.labelRetype.Name = "labelRetype";
			this.labelRetype.Text = "パスワードの再入力(&R):";
			// 
			// textBoxRetype
			// 
			this.textBoxRetype.Location = new Point(130, 40);
			this.textBoxRetype.MaxLength = Option.MAX_PASSWORD_UNICODE;
			this.textBoxRetype.Name = "textBoxRetype";
			this.textBoxRetype.Size = new Size(220, 19);
			this.textBoxRetype.TabIndex = 1;
			this.textBoxRetype.UseSystemPasswordChar = true;
			// 
			// labelHint
			// 
			this.labelHint.AutoSize = true;
			this.labelHint.Location = new Point(12, 71);
			this.labelHint.Name = "labelHint";
			this.labelHint.Text = "パスワードのヒント(&H):";
			// 
			// textBoxHint
			// 
			this.textBoxHint.Location = new Point(130, 68);
			this.textBoxHint.MaxLength = Option.MAX_PASSWORD_HINT_UNICODE;
			this.textBoxHint.Name = "textBoxHint";
			this.textBoxHint.Size = new Size(220, 19);
			this.textBoxHint.TabIndex = 2;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new Point(194, 104);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new Size(75, 23);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(_ButtonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new Point(275, 104);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new Size(75, 23);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "キャンセル";
			// 
			// OptionDialog
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(362, 139);
			this.Controls.Add(this.labelPassword);
			this.Controls.Add(this.textBoxPassword);
			this.Controls.Add(this.labelRetype);
			this.Controls.Add(this.textBoxRetype);
			this.Controls.Add(this.labelHint);
			this.Controls.Add(this.textBoxHint);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "オプション";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Label labelPassword;
		private TextBox textBoxPassword;
		private Label labelRetype;
		private TextBox textBoxRetype;
		private Label labelHint;
		private TextBox textBoxHint;
		private Button buttonOK;
		private Button buttonCancel;
	}
}
