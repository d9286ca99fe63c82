/*
 * Holds a password and its hint and converts them to and from bytes with BinaryFormatter. Writing
 * puts both values in a Hashtable keyed by property name and serializes it. Reading deserializes
 * through OptionBinder, which throws SerializationException for any type outside its list, then
 * builds a new Option from the same keys.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using UsbRecorder.Properties;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;


namespace UsbRecorder
{
	public class Option
	{
		public string     Password { get; set; } = "";
		public string PasswordHint { get; set; } = "";

		public const int MAX_PASSWORD_UNICODE = 32;
		public const int MAX_PASSWORD_HINT_UNICODE = 40;

		public Option()
		{
		}
	
		/// <summary>
		/// Copies both strings from src; src must not be null.
		/// </summary>
		public Option(Option src)
		{
			Password     = src.Password;
			PasswordHint = src.PasswordHint;
		}

		public static Option FromBinary(byte[] bin)
		{
			var serializer = new BinaryFormatter();
			serializer.Binder = new OptionBinder();

			var memory = new MemoryStream(bin, false);

			var hash = (Hashtable)serializer.Deserialize(memory);
			memory.Close();

			return FromHashtable(hash);
		}
		
		public byte[] ToBinary()
		{
			var memory = new MemoryStream();

			var serializer = new BinaryFormatter();
			serializer.Serialize(memory, ToHashtable());

			var bin = memory.ToArray();
			memory.Close();

			return bin;
		}

		/// <summary>
		/// A missing key yields null from the Hashtable, so a property can end up null despite the
		/// empty-string defaults.
		/// </summary>
		private static Option FromHashtable(Hashtable hash)
		{
			return new Option()
			{
				Password     = (string)hash["Password"],
				PasswordHint = (string)hash["PasswordHint"],
			};
		}

		private Hashtable ToHashtable()
		{
			var output = new Hashtable();
			output["Password"] = Password;
			output["PasswordHint"] = PasswordHint;
			return output;
		}

		/// <summary>
		/// 設定の復元で読み込む型を Hashtable と文字列に関わる物だけに制限する
		/// </summary>
		private sealed class OptionBinder : SerializationBinder
		{
			private static readonly Type[] AllowedTypes =
			{
				typeof(Hashtable),
				typeof(IComparer),
				typeof(IHashCodeProvider),
				typeof(IEqualityComparer),
				typeof(string),
				typeof(object),
				typeof(object[]),
			};

			/// <summary>
			/// Matches on the full type name only and ignores assemblyName.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				foreach (var type in AllowedTypes)
				{
					if (type.FullName == typeName) return type;
				}

				throw new SerializationException("Unexpected type in option data: " + typeName);
			}
		}
	}
}
