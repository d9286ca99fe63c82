using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UsbRecorder
{
	/// <summary>
	/// ログファイルを読み込む
	/// 1 行が 1 件で、タブ区切りの 6 項目 (Date, Operation, FileName, DeviceName, HostName, UserName) を持つ
	/// </summary>
	public class LogFileLoader
	{
		private static readonly string[] FIELD_NAMES = { "Date", "Operation", "FileName", "DeviceName", "HostName", "UserName" };

		private StreamReader _reader;

		private LogFileLoader(StreamReader reader)
		{
			_reader = reader;
		}

		/// <summary>
		/// ログファイルを開く（開けない場合の例外はそのまま呼び出し元へ渡す）
		/// </summary>
		public static LogFileLoader Open(string path, Encoding encoding)
		{
			return new LogFileLoader(new StreamReader(path, encoding));
		}

		/// <summary>
		/// 先頭の 1 件を返す（無ければ null）
		/// </summary>
		public Dictionary<string, string> First()
		{
			_reader.BaseStream.Seek(0, SeekOrigin.Begin);
			_reader.DiscardBufferedData();

			return Next();
		}

		/// <summary>
		/// 次の 1 件を返す（無ければ null）
		/// </summary>
		public Dictionary<string, string> Next()
		{
			var line = _reader.ReadLine();
			while (line == "") line = _reader.ReadLine();
			if (line == null) return null;

			// 先頭に戻した後は BOM も文字として読まれるので取り除く
			var fields = line.TrimStart('\uFEFF').Split('\t');
			var data = new Dictionary<string, string>();
			for (var i = 0; i < FIELD_NAMES.Length; ++i)
			{
				data[FIELD_NAMES[i]] = (i < fields.Length) ? fields[i] : "";
			}

			return data;
		}

		public void Close()
		{
			_reader.Close();
		}
	}
}
