namespace UsbRecorder
{
	/// <summary>
	/// バックアップの設定
	/// </summary>
	public class BackupOption
	{
		/// <summary>
		/// バックアップ先のフォルダ
		/// </summary>
		public string BackupFolder { get; set; }

		/// <summary>
		/// バックアップ後に元のファイルを削除するか
		/// </summary>
		public bool AfterDelete { get; set; }
	}
}
