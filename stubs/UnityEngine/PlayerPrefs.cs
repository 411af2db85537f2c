// Stand-in for Unity's PlayerPrefs: not Unity. Values are kept in PlayerPrefs.txt in the working
// directory, one "key<TAB>value" a line, so that they last between runs.
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		static Dictionary<string, string> values = Load();

		static Dictionary<string, string> Load()
		{
			Dictionary<string, string> loaded = new Dictionary<string, string>();
			if (File.Exists(FileName))
				foreach (string line in File.ReadAllLines(FileName))
				{
					string[] pair = line.Split('\t');
					loaded[pair[0]] = pair[1];
				}
			return loaded;
		}

		static void Save()
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> pair in values)
				lines.Add(pair.Key + "\t" + pair.Value);
			File.WriteAllLines(FileName, lines.ToArray());
		}

		public static bool HasKey(string key)
		{
			return values.ContainsKey(key);
		}

		public static string GetString(string key)
		{
			return HasKey(key) ? values[key] : "";
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
			// Every set rewrites the whole file at once, whereas Unity writes to disk only on Save
			// or quit.
			Save();
		}

		public static int GetInt(string key, int defaultValue)
		{
			return HasKey(key) ? int.Parse(values[key]) : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			SetString(key, value.ToString());
		}

		public static float GetFloat(string key, float defaultValue)
		{
			return HasKey(key) ? float.Parse(values[key], CultureInfo.InvariantCulture) : defaultValue;
		}

		public static void SetFloat(string key, float value)
		{
			SetString(key, value.ToString(CultureInfo.InvariantCulture));
		}

		public static void DeleteAll()
		{
			values.Clear();
			Save();
		}
	}
}
