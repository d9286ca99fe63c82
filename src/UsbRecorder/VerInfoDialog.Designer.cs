using System.Drawing;
using System.Windows.Forms;

namespace UsbRecorder
{
	partial class VerInfoDialog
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
			this.labelProduct = new Label();
			this.linkHomepage = new LinkLabel();
			this.linkInquiry = new LinkLabel();
			this.buttonOK = new Button();
			this.SuspendLayout();
			// 
			// labelProduct
			// 
			this.labelProduct.AutoSize = true;
			this.labelProduct.Location = new Point(12, 15);
			this.labelProduct.Name = "labelProduct";
			// 
			// linkHomepage
			// 
			this.linkHomepage.AutoSize = true;
			this.linkHomepage.Location = new Point(12, 45);
			this.linkHomepage.Name = "linkHomepage";
			this.linkHomepage.TabIndex = 1;
			this.linkHomepage.LinkClicked += new LinkLabelLinkClickedEventHandler(_LinkHomepage_LinkClicked);
			// 
			// linkInquiry
			// 
			this.linkInquiry.AutoSize = true;
			this.linkInquiry.Location = new Point(12, 67);
			this.linkInquiry.Name = "linkInquiry";
			this.linkInquiry.TabIndex = 2;
			this.linkInquiry.LinkClicked += new LinkLabelLinkClickedEventHandler(_LinkInquiry_LinkClicked);
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = DialogResult.OK;
			this.buttonOK.Location = new Point(227, 96);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new Size(75, 23);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "OK";
			// 
			// VerInfoDialog
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.buttonOK;
			this.ClientSize = new Size(314, 131);
			this.Controls.Add(this.labelProduct);
			this.Controls.Add(this.linkHomepage);
			this.Controls.Add(this.linkInquiry);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VerInfoDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "バージョン情報";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Label labelProduct;
		private LinkLabel linkHomepage;
		private LinkLabel linkInquiry;
		private Button buttonOK;
	}
}
