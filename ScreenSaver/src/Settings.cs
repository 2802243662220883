/*
 * Keeps a process-wide table of string keys and string values that the static constructor fills
 * from a binary file in isolated storage and that SaveSettings writes back in full. The file holds
 * an Int32 entry count and then, for each entry, the key, a flag saying whether a value follows,
 * and the value, with strings written as length-prefixed UTF-8. Changes made through Set, Add and
 * Remove stay in memory until SaveSettings is called.
 */
using System;
using System.Collections;
using System.IO;
using System.IO.IsolatedStorage;
using System.Security.Cryptography;
using System.Text;

namespace ScreenSaver
{
	/// <summary>
	/// This class helps saving a reading from/to a binary file
	/// </summary>
	public class Settings
	{
		static Hashtable settings;

		static Settings()
		{
			LoadSettings();
		}

		static void LoadSettings()
		{
			Stream stream = Utils.GetSettingsReadStream();
			if (stream == null)
			{
				settings = new Hashtable();
				return;
			}
			try
			{
				settings = ReadTable(stream);
			} 
			catch
			{
				// Any failure while reading, such as a truncated file, leaves an empty table
				// instead of letting the static constructor throw.
				settings = new Hashtable();
			}
			stream.Close();
		}

		static Hashtable ReadTable(Stream stream)
		{
			Hashtable table = new Hashtable();
			// A file just created by OpenOrCreate has length zero, so a first run gets an empty
			// table.
			if (stream.Length == 0)
			{
				return table;
			}
			BinaryReader reader = new BinaryReader(stream, Encoding.UTF8);
			int count = reader.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				string key = reader.ReadString();
				// A false flag means the stored value is null, matching WriteTable, which writes
				// the flag as value != null.
				bool hasValue = reader.ReadBoolean();
				string value = hasValue ? reader.ReadString() : null;
				table[key] = value;
			}
			return table;
		}

		static void WriteTable(Stream stream, Hashtable table)
		{
			BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8);
			writer.Write(table.Count);
			foreach (DictionaryEntry entry in table)
			{
				writer.Write((string)entry.Key);
				string value = entry.Value as string;
				writer.Write(value != null);
				if (value != null)
				{
					writer.Write(value);
				}
			}
			writer.Flush();
		}

		public static bool Contains(string key)
		{
			return settings.ContainsKey(key);
		}

		public static void Set(string key, string value)
		{
			if (settings.Contains(key))
			{
				settings[key] = value;
			}
			else
			{
				settings.Add(key, value);
			}
		}

		public static string Get(string key)
		{
			if (settings.ContainsKey(key))
			{
				return (string)settings[key];
			}
			return null;
		}

		public static void Add(string key, string value)
		{
			if (settings.Contains(key))
			{
				settings[key] = value;
			}
			else
			{
				settings.Add(key, value);
			}
		}

		public static void Remove(string key)
		{
			settings.Remove(key);
		}

		public static void SaveSettings()
		{
			Stream stream = Utils.GetSettingsWriteStream();
			WriteTable(stream, settings);
			stream.Close();
		}
	}
}
