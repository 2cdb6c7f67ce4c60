// Stand-in for the engine's platform services (UnityEngine): the persistent data folder,
// PlayerPrefs kept in one key=value-per-line file there, Resources read from the program's
// folder, the console log, an audio device that prints what it plays, and an analytics service
// that prints each event. Only the members that the project's code calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Application
	{
		static string dataPath;

		/// <summary>The folder that the host part set; created when missing.</summary>
		public static string persistentDataPath
		{
			get
			{
				Directory.CreateDirectory(dataPath);
				return dataPath;
			}
			internal set { dataPath = value; }
		}
	}

	public static class PlayerPrefs
	{
		public const string FileName = "PlayerPrefs.txt";

		static Dictionary<string, string> values;

		static string FilePath
		{
			get { return Path.Combine(Application.persistentDataPath, FileName); }
		}

		// Read from the file on first use.
		static Dictionary<string, string> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, string>();
					if (File.Exists(FilePath))
					{
						foreach (string line in File.ReadAllLines(FilePath))
						{
							int separator = line.IndexOf('=');
							if (separator > 0)
							{
								values[line.Substring(0, separator)] = line.Substring(separator + 1);
							}
						}
					}
				}
				return values;
			}
		}

		internal static void Forget()
		{
			values = null;
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			int value;
			return int.TryParse(GetString(key, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
		}

		public static string GetString(string key, string defaultValue = "")
		{
			string value;
			return Values.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetString(string key, string value)
		{
			Values[key] = value;
		}

		public static void Save()
		{
			File.WriteAllLines(FilePath, Values.Select(pair => pair.Key + "=" + pair.Value));
		}
	}

	public static class Resources
	{
		/// <summary>Reads Resources/&lt;path&gt;.txt beside the program; null when there is none.</summary>
		public static T Load<T>(string path) where T : Object
		{
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
			return File.Exists(file) ? new TextAsset(File.ReadAllText(file)) as T : null;
		}
	}

	public class TextAsset : Object
	{
		public TextAsset(string text)
		{
			this.text = text;
		}

		public string text { get; private set; }
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogException(Exception exception)
		{
			Console.WriteLine(exception);
		}
	}

	/// <summary>A blank placeholder: the clip has a name and no sound.</summary>
	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine("[sound] " + clip.name);
		}
	}
}

namespace UnityEngine.Analytics
{
	public static class Analytics
	{
		public static void CustomEvent(string customEventName, IDictionary<string, object> eventData)
		{
			Console.WriteLine("[analytics] " + customEventName + string.Concat(eventData.Select(pair => " " + pair.Key + "=" + pair.Value)));
		}
	}
}
