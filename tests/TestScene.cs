using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts share static state (the engine's loop, saved data, SharedInstance): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class TestScene
{
	/// <summary>Builds the start's scene on a new data folder holding these saved PlayerPrefs lines.</summary>
	public static Scene Build(params string[] savedData)
	{
		string folder = NewFolder();
		File.WriteAllLines(Path.Combine(folder, PlayerPrefs.FileName), savedData);
		return Scene.Build(folder);
	}

	public static string NewFolder()
	{
		string folder = Path.Combine(Path.GetTempPath(), "scene-tests", Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(folder);
		return folder;
	}

	/// <summary>What the action prints to the console.</summary>
	public static string Output(Action action)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(console);
		}
		return output.ToString();
	}
}
