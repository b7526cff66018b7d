// Stand-in for Unity's PlayerPrefs: float values kept as key=value lines in PlayerPrefs.txt in the
// working directory, so they outlive the program.
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine {

	public static class PlayerPrefs {
		const string file = "PlayerPrefs.txt";

		// 0 for a key never saved
		public static float GetFloat (string key) {
			float value;
			Read().TryGetValue(key, out value);
			return value;
		}

		public static void SetFloat (string key, float value) {
			Dictionary<string, float> values = Read();
			values[key] = value;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, float> v in values) {
				lines.Add(v.Key + "=" + v.Value.ToString("R", CultureInfo.InvariantCulture));
			}
			File.WriteAllLines(file, lines);
		}

		static Dictionary<string, float> Read () {
			Dictionary<string, float> values = new Dictionary<string, float>();
			if (File.Exists(file)) {
				foreach (string line in File.ReadAllLines(file)) {
					string[] kv = line.Split('=');
					values[kv[0]] = float.Parse(kv[1], CultureInfo.InvariantCulture);
				}
			}
			return values;
		}
	}
}
