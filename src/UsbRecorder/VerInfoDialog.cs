/*
 * Shows the product and file versions and two links, one to a web page and one to a mail address,
 * both opened through the shell. If no program can be started for a link, an error box is shown
 * instead.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using UsbRecorder.Properties;

namespace UsbRecorder
{
	/// <summary>
	/// バージョン情報ダイアログ
	/// </summary>
	public partial class VerInfoDialog : Form
	{
		public VerInfoDialog()
		{
			InitializeComponent();

			// The file version comes from the assembly file on disk and is shown next to
			// Application.ProductVersion.
			var file_version = FileVersionInfo.GetVersionInfo(typeof(VerInfoDialog).Assembly.Location).FileVersion;
			labelProduct.Text = String.Format(Resources.IDS_PRODUCT_ID, Application.ProductVersion, file_version);
			linkHomepage.Text = Resources.IDS_VERDLG_HOMEPAGE;
			linkInquiry.Text = Resources.IDS_VERDLG_INQUIRY;
		}

		/// <summary>
		/// [ホームページ] リンク選択時のハンドラ
		/// </summary>
		private void _LinkHomepage_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
		{
			_OpenLink(Resources.IDS_VERDLG_URL, Resources.IDS_ERROR_DO_NOT_OPEN_URL);
		}

		/// <summary>
		/// [お問い合わせ] リンク選択時のハンドラ
		/// </summary>
		private void _LinkInquiry_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
		{
			_OpenLink("mailto:" + Resources.IDS_VERDLG_MAIL, Resources.IDS_ERROR_DO_NOT_OPEN_MAILER);
		}

		private static void _OpenLink(string address, string error_msg)
		{
			try
			{
				// Starting a URL or a mailto address lets the shell pick the default browser or
				// mail program.
				Process.Start(address);
			}
			catch (Win32Exception)
			{
				// Only Win32Exception is caught, which Process.Start raises when no program can be
				// started for the address.
				MsgBox.Error(error_msg, Resources.IDS_ERROR);
			}
		}
	}
}
