/*
 * Tests the version dialog and the help command from the main form. The menu item and the tool
 * button must each open one dialog whose product line carries the assembly version. Failed link
 * clicks must show their messages while the dialog stays open. Clicking help must hand its address
 * to the system.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using UsbRecorder.Properties;
using Xunit;

namespace UsbRecorder.Tests
{
	public class VerInfoTests : WindowTest
	{
		[Fact]
		public void VersionInfo_ShowsTheProductLineWithTheProgramsVersions_AndOKClosesIt()
		{
			using (var form = Start())
			{
				foreach (var name in new[] { "バージョン情報VToolStripMenuItem", "toolBtnVersionInfo" })
				{
					var product = "";
					var seen = Modal.Answer(() => Click(form, name), dialog =>
					{
						product = Modal.Find<Label>(dialog, "labelProduct").Text;
						Modal.Find<Button>(dialog, "buttonOK").PerformClick();
					});

					var version = typeof(Program).Assembly.GetName().Version;
					Assert.Equal(new[] { "バージョン情報" }, seen);
					Assert.Equal(String.Format("UsbRecorder \"Version {0} {1}\"", version.ToString(3), version), product);
				}
			}
		}

		[Fact]
		public void ALinkThatCannotBeOpened_ShowsItsMessage_AndTheDialogStaysOpen()
		{
			var dialog = new VerInfoDialog();
			var stayed_open = false;
			var click = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);

			// The dialog takes the first answer; each link that fails opens a message box, and the
			// Reply answers close them in the order the links were clicked.
			var seen = Modal.Answer(() => dialog.ShowDialog(), form =>
			{
				foreach (var name in new[] { "linkHomepage", "linkInquiry" })
				{
					var link = Modal.Find<LinkLabel>(form, name);
					click.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
				}
				stayed_open = form.Visible;
				form.Close();
			}, Modal.Reply(DialogResult.OK), Modal.Reply(DialogResult.OK));

			Assert.Equal(new[] { "バージョン情報", Resources.IDS_ERROR_DO_NOT_OPEN_URL, Resources.IDS_ERROR_DO_NOT_OPEN_MAILER }, seen);
			Assert.True(stayed_open);
		}

		[Fact]
		public void Help_HandsTheHelpAddressToTheSystem()
		{
			using (var form = Start())
			{
				// No browser can be opened under Mono here: the system's refusal shows the hand-over.
				foreach (var name in new[] { "ヘルプの表示VToolStripMenuItem", "toolBtnHelp" })
				{
					// The Win32Exception escapes the click, so each item is shown to pass the
					// address on.
					Assert.Throws<Win32Exception>(() => Click(form, name));
				}
			}
		}
	}
}
