// Stand-in for the Unity engine's Application, PlayerPrefs (kept in a file) and the Android bridge that
// SocialLinks uses to list the installed packages.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public enum SystemLanguage { English, Italian, Portuguese, German, Spanish, French, Dutch, Japanese, Russian, Chinese, ChineseSimplified, ChineseTraditional, Korean, Unknown }

	public static class Application
	{
		public static int loadedLevel { get { return Engine.loadedLevel; } }
		public static string loadedLevelName { get { return Engine.loadedLevelName; } }

		// Done at the end of the frame, as in the engine.
		public static void LoadLevel(int index) { Engine.LoadLevel(index); }
		public static void LoadLevel(string name) { Engine.LoadLevel(name); }

		public static void OpenURL(string url) { Console.WriteLine("[open url] " + url); }

		// From LANG, as a phone's settings would give it: it_IT.UTF-8 is Italian, zh_TW Chinese Traditional.
		public static SystemLanguage systemLanguage
		{
			get {
				string lang = (Environment.GetEnvironmentVariable("LANG") ?? "").Split('.')[0];
				if (lang.StartsWith("zh")) {
					return lang == "zh_TW" || lang == "zh_HK" ? SystemLanguage.ChineseTraditional : SystemLanguage.ChineseSimplified;
				}
				string[] codes = { "en", "it", "pt", "de", "es", "fr", "nl", "ja", "ru", "ko" };
				SystemLanguage[] languages = { SystemLanguage.English, SystemLanguage.Italian, SystemLanguage.Portuguese, SystemLanguage.German, SystemLanguage.Spanish, SystemLanguage.French, SystemLanguage.Dutch, SystemLanguage.Japanese, SystemLanguage.Russian, SystemLanguage.Korean };
				int i = Array.IndexOf(codes, lang.Split('_')[0]);
				return i < 0 ? SystemLanguage.English : languages[i];
			}
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> values;
		static string loadedPath;

		static string Path { get { return Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt"; } }

		// Read again from the file at the next use (a new launch).
		internal static void Reload() { values = null; }

		static Dictionary<string, int> Values()
		{
			if (values == null || loadedPath != Path) {
				values = new Dictionary<string, int>();
				loadedPath = Path;
				if (File.Exists(Path)) {
					foreach (string line in File.ReadAllLines(Path).Where(l => l.Contains("="))) {
						int i = line.LastIndexOf('=');
						values[line.Substring(0, i)] = int.Parse(line.Substring(i + 1));
					}
				}
			}
			return values;
		}

		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { return Values().TryGetValue(key, out int v) ? v : defaultValue; }

		public static void SetInt(string key, int value)
		{
			Values()[key] = value;
			Save();
		}

		public static void DeleteAll()
		{
			Values().Clear();
			Save();
		}

		static void Save() { File.WriteAllLines(Path, values.Select(kv => kv.Key + "=" + kv.Value)); }
	}

	// The device's side of the Java bridge: the activity, its package manager and the installed packages,
	// taken from env INSTALLED_PACKAGES (comma-separated).
	public class AndroidJavaObject
	{
		object value;

		public AndroidJavaObject(object value) { this.value = value; }

		public T Call<T>(string method, params object[] args)
		{
			switch (method) {
			case "getPackageManager":
				return (T)(object)new AndroidJavaObject("packageManager");
			case "getInstalledPackages":
				List<string> packages = (Environment.GetEnvironmentVariable("INSTALLED_PACKAGES") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToList();
				return (T)(object)new AndroidJavaObject(packages);
			case "size":
				return (T)(object)((List<string>)value).Count;
			case "get":
				return (T)(object)new AndroidJavaObject(((List<string>)value)[(int)args[0]]);
			}
			throw new InvalidOperationException("no Java method " + method);
		}

		public T Get<T>(string field)
		{
			if (field == "packageName") {
				return (T)value;
			}
			throw new InvalidOperationException("no Java field " + field);
		}

		// Releases the device-side reference.
		public void Dispose() { value = null; }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }

		public T GetStatic<T>(string field)
		{
			if (field == "currentActivity") {
				return (T)(object)new AndroidJavaObject("activity");
			}
			throw new InvalidOperationException("no Java field " + field);
		}
	}
}
