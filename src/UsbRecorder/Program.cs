/*
 * Starts the main window and keeps the Option settings as one binary registry value under the
 * current user. The value is read back with Option.FromBinary and written with ToBinary.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace UsbRecorder
{
	public static class Program
	{
		// オプションを保存するレジストリのキーと値の名前
		private const string REG_KEY = @"Software\UsbRecorder";
		private const string REG_VALUE_OPTION = "Option";

		/// <summary>
		/// アプリケーションのメイン エントリ ポイント
		/// </summary>
		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}

		/// <summary>
		/// レジストリからオプションを読み込む（保存されていなければ新しいオプション）
		/// </summary>
		public static Option LoadOptionFromReg()
		{
			using (var key = Registry.CurrentUser.OpenSubKey(REG_KEY))
			{
				var bin = key?.GetValue(REG_VALUE_OPTION) as byte[];
				// A missing key (key is null), a missing value, or a value that is not a byte
				// array all fall back to a new Option.
				if (bin == null) return new Option();

				return Option.FromBinary(bin);
			}
		}

		/// <summary>
		/// オプションをレジストリに保存する
		/// </summary>
		public static void SaveOptionToReg(Option option)
		{
			using (var key = Registry.CurrentUser.CreateSubKey(REG_KEY))
			{
				// CreateSubKey opens the key if it already exists, so a save replaces the stored
				// value.
				key.SetValue(REG_VALUE_OPTION, option.ToBinary(), RegistryValueKind.Binary);
			}
		}
	}
}
