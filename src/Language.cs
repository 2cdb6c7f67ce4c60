using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's texts by key, read from Resources/Language/English.txt (key=value lines).
/// </summary>
public class Language {
	static Language instance;

	Dictionary<string, string> texts = new Dictionary<string, string>();

	public static Language Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new Language();
			}
			return instance;
		}
	}

	Language()
	{
		foreach (string line in Resources.Load<TextAsset>("Language/English").text.Split('\n'))
		{
			int separator = line.IndexOf('=');
			if (separator > 0)
			{
				texts[line.Substring(0, separator)] = line.Substring(separator + 1).TrimEnd('\r');
			}
		}
	}

	/// <summary>
	/// An unknown key gives the key back.
	/// </summary>
	public string GetText(string key)
	{
		string text;
		return texts.TryGetValue(key, out text) ? text : key;
	}
}
