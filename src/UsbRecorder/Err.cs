/*
 * Maps error IDs to fixed Japanese messages and shows them in an error box with the caption the
 * caller passes.
 */
namespace UsbRecorder
{
	/// <summary>
	/// エラーの種類とそのメッセージ
	/// </summary>
	public static class Err
	{
		public enum ID
		{
			NONE,
			DO_NOT_LIST_LOGS1,
			DO_NOT_LIST_LOGS2,
			DO_NOT_LOAD_LOG1,
			DO_NOT_LOAD_LOG2,
			DO_NOT_LOAD_LOG3,
		}

		/// <summary>
		/// エラーのメッセージを表示する
		/// </summary>
		public static void ShowMsg(string caption, ID id)
		{
			MsgBox.Error(_Message(id), caption);
		}

		private static string _Message(ID id)
		{
			switch (id)
			{
				case ID.DO_NOT_LIST_LOGS1: return "ログファイルの一覧を取得できません（セキュリティ エラー）";
				case ID.DO_NOT_LIST_LOGS2: return "ログファイルの一覧を取得できません（アクセスが拒否されました）";
				case ID.DO_NOT_LOAD_LOG1:  return "ログファイルを読み込めません（セキュリティ エラー）";
				case ID.DO_NOT_LOAD_LOG2:  return "ログファイルを読み込めません（アクセスが拒否されました）";
				case ID.DO_NOT_LOAD_LOG3:  return "ログファイルを読み込めません（ファイルが見つかりません）";
				// NONE, or any ID not listed, gives an empty text, which ShowMsg still shows as an
				// error box.
				default:                   return "";
			}
		}
	}
}
