/*
 * JSON helpers built on DataContractJsonSerializer. Serialize writes any data-contract object, and
 * SerializeDic wraps a dictionary under a "save" key. Parse reads JSON back into a type. ParseDic
 * pulls flat string pairs back out of SerializeDic's output using a regular expression instead of
 * the serializer.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using Xamarin.Essentials;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace FenlaRex.PCL
{
	[DataContract]
	public class Data {
		[DataMember]
		public Dictionary<string, string> save { get; set; }
	}

	public class JsonSerializer
	{
		public static string Serialize(Object datobjectToSerialize)
		{
			DataContractJsonSerializerSettings settings = new DataContractJsonSerializerSettings();
			// Simple dictionary format writes a dictionary as a plain JSON object ({"k":"v"})
			// rather than an array of key/value entries.
			settings.UseSimpleDictionaryFormat = true;

			DataContractJsonSerializer js = new DataContractJsonSerializer (datobjectToSerialize.GetType (), settings);
			System.IO.MemoryStream mem = new System.IO.MemoryStream ();
			js.WriteObject (mem, datobjectToSerialize);
			byte[] json = mem.ToArray ();
			// The serializer escapes slashes as "\/", and this replace turns them back into plain
			// "/".
			return System.Text.Encoding.UTF8.GetString (json, 0, json.Length).Replace ("\\/", "/");
		}

		public static string SerializeDic(Dictionary<string, string> datobjectToSerialize)
		{
			DataContractJsonSerializerSettings settings = new DataContractJsonSerializerSettings();
			settings.UseSimpleDictionaryFormat = true;

			Data data = new Data ();
			data.save = datobjectToSerialize;

			DataContractJsonSerializer js = new DataContractJsonSerializer (typeof(Data), settings);
			System.IO.MemoryStream mem = new System.IO.MemoryStream ();
			js.WriteObject (mem, data);
			byte[] json = mem.ToArray ();
			return System.Text.Encoding.UTF8.GetString (json, 0, json.Length).Replace ("\\/", "/");
		}

		public static T Parse<T>(string stringToDeserialize)
		{
			// Uses default settings, so unlike the writers, dictionaries are expected in the
			// key/value array form.
			DataContractJsonSerializer deseriarizer = new DataContractJsonSerializer (typeof(T));
			MemoryStream stream = new MemoryStream (System.Text.Encoding.UTF8.GetBytes (stringToDeserialize));
			return (T)deseriarizer.ReadObject (stream);
		}

		public static Dictionary<string, string> ParseDic(string stringToDeserialize)
		{
			// Matches "key":"value" pairs. Keys may not contain quotes or colons, and values may
			// not contain quotes, colons or commas. Values are kept as written, so JSON escapes
			// remain.
			Regex reg = new Regex(@"""(?<key>[^"":]*)""\S?:\S?""(?<value>[^"":,]*)""");

			// Drops the first seven characters so the "save" key itself is not matched. For
			// example, {"save":{"a":"b"}} leaves :{"a":"b"}}, which yields a → b.
			System.String text = stringToDeserialize.Substring(@"""save"":".Length);

			// 検索対象のパターン
			MatchCollection match = reg.Matches(text);

			// 結果Dictionary
			Dictionary<string, string> result = new Dictionary<string, string>();

			// マッチ毎にDictionaryに登録
			foreach (Match m in match) {
				string key = m.Groups["key"].Value;
				string value = m.Groups["value"].Value;
				// Add throws if the same key is matched twice.
				result.Add(key, value);
			}

			return result;
		}
	}
}
