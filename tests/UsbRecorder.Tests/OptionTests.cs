/*
 * Tests the options dialog through the main form's menu. The constructor stores an option with
 * password "stored" and hint "hint", then shows a fresh main form. _OpenOptions fills the dialog's
 * three boxes inside Modal.Answer, clicks a button, and reports what the boxes held on opening and
 * whether the dialog stayed open. The tests then read the option back with
 * Program.LoadOptionFromReg to see what was saved. A last test expects Option.FromBinary to throw
 * SerializationException on a serialized table it does not accept.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using UsbRecorder.Properties;
using Xunit;

namespace UsbRecorder.Tests
{
	public class OptionTests : WindowTest
	{
		private readonly MainForm _form;

		public OptionTests()
		{
			// Stored before the form starts, so a refused OK or a Cancel can be checked against
			// these known values.
			Program.SaveOptionToReg(new Option() { Password = "stored", PasswordHint = "hint" });
			_form = Start();
		}

		/// <summary>
		/// Opens the options from the menu, enters the given values (null keeps one) and clicks the
		/// button; a dialog that stays open is then closed. Returns the texts of the windows that
		/// opened, the dialog's caption first, then what the dialog showed and whether it stayed open.
		/// </summary>
		private List<string> _OpenOptions(string[] values, string button, out string[] shown, out bool stayed_open)
		{
			// The order here matches the order of values and of shown, so index 1 is always the
			// retype box.
			var boxes = new[] { "textBoxPassword", "textBoxRetype", "textBoxHint" };
			var texts = new string[boxes.Length];
			var stayed = false;

			var seen = Modal.Answer(() => Click(_form, "設定SToolStripMenuItem"), dialog =>
			{
				// Each box is read before it is written, so shown holds what the dialog opened
				// with; a null value leaves that box unchanged.
				for (var i = 0; i < boxes.Length; ++i)
				{
					var box = Modal.Find<TextBox>(dialog, boxes[i]);
					texts[i] = box.Text;
					if (values[i] != null) box.Text = values[i];
				}
				Modal.Find<Button>(dialog, button).PerformClick();

				// Read after the click: the tests expect an accepted OK to hide the dialog and a
				// refused one to leave it visible.
				stayed = dialog.Visible;
				dialog.Close();
			});

			shown = texts;
			stayed_open = stayed;
			return seen;
		}

		[Fact]
		public void OK_StoresThePasswordAndHint_WhichTheNextOpeningShows()
		{
			string[] shown;
			bool stayed_open;
			_OpenOptions(new[] { "secret", "secret", "my hint" }, "buttonOK", out shown, out stayed_open);
			Assert.False(stayed_open);

			// A second opening with no values and Cancel only reads back what the first OK stored.
			_OpenOptions(new string[3], "buttonCancel", out shown, out stayed_open);
			Assert.Equal(new[] { "secret", "secret", "my hint" }, shown);
			var option = Program.LoadOptionFromReg();
			Assert.Equal("secret", option.Password);
			Assert.Equal("my hint", option.PasswordHint);
		}

		[Fact]
		public void EmptyPasswordOrDifferentRetype_ShowsItsMessageAndSavesNothing_AndCancelKeepsTheStoredValues()
		{
			string[] shown;
			bool stayed_open;
			var seen = _OpenOptions(new[] { "", "", "x" }, "buttonOK", out shown, out stayed_open);
			// The message box is the second window seen because the click inside the dialog's
			// answer opens it; with no answer left, Modal closes it.
			Assert.Equal(new[] { "オプション", Resources.IDS_ERROR_PASSWORD }, seen);
			Assert.True(stayed_open);

			seen = _OpenOptions(new[] { "new", "other", "x" }, "buttonOK", out shown, out stayed_open);
			Assert.Equal(new[] { "オプション", Resources.IDS_ERROR_RETYPE }, seen);
			Assert.True(stayed_open);

			// Matching values with Cancel show that Cancel saves nothing, even when the entries
			// would pass.
			_OpenOptions(new[] { "new", "new", "x" }, "buttonCancel", out shown, out stayed_open);

			var option = Program.LoadOptionFromReg();
			Assert.Equal("stored", option.Password);
			Assert.Equal("hint", option.PasswordHint);
		}

		[Fact]
		public void FromBinary_RefusesATypeItDoesNotList()
		{
			var memory = new MemoryStream();
			new BinaryFormatter().Serialize(memory, new Hashtable() { { "Password", new ArrayList() } });

			Assert.Throws<SerializationException>(() => Option.FromBinary(memory.ToArray()));
		}
	}
}
