using System;
using System.Globalization;
using System.IO;
using Stubs;
using UnityEngine;

/// <summary>
/// The start: does the engine's part and no more. It builds the scene, reads the player's actions
/// from standard input, one a line, delivers each as the engine would, runs frames until nothing
/// waits, and prints what the screen and the saved data now show.
/// </summary>
public static class Program
{
	static Scene scene;

	public static void Main(string[] args)
	{
		string dataPath = Path.GetFullPath(args.Length > 0 ? args[0] : "PlayerData");
		scene = Scene.Build(dataPath);
		Console.WriteLine("scene built; saved data: " + Path.Combine(Application.persistentDataPath, PlayerPrefs.FileName));

		string line;
		while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
		{
			string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
			{
				continue;
			}
			try
			{
				Run(words);
			}
			catch (Exception e)
			{
				Console.WriteLine("error: " + e.Message);
			}
		}
		PlayerPrefs.Save();
		Console.WriteLine("bye");
	}

	static void Run(string[] words)
	{
		switch (words[0])
		{
			case "wait":
				Engine.Run(float.Parse(words[1], CultureInfo.InvariantCulture));
				Console.WriteLine("game time: " + Engine.Time.ToString("0.00", CultureInfo.InvariantCulture) + " s");
				break;
			default:
				Console.WriteLine("unknown command: " + words[0]);
				break;
		}
	}
}
