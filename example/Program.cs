using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The start: builds the scene and plays the engine's part, driven by one command a line on
/// standard input. --editor runs it as the Unity editor would, where the editor-only keys work.
/// </summary>
public static class Program
{
	public static void Main(string[] args)
	{
		Scene.Load(System.Array.IndexOf(args, "--editor") >= 0);
		string line;
		while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
		{
			try
			{
				Execute(line);
			}
			catch (Exception e)
			{
				Engine.Print(e.Message);
			}
		}
	}

	public static void Execute(string line)
	{
		var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		switch (words.Length > 0 ? words[0] : "")
		{
			case "":
				break;
			case "wait":
				Engine.Wait(Number(words[1]));
				break;
			case "tap":
				Engine.Tap(words[1]);
				break;
			case "click":
				Engine.Click(words[1]);
				break;
			case "key":
				Engine.Key(words[1]);
				break;
			case "tilt":
				Engine.Tilt(new Vector3(Number(words[1]), Number(words[2]), Number(words[3])));
				break;
			case "send":
				Engine.Send(words[1], words[2]);
				break;
			case "look":
				foreach (var seen in Engine.Look())
				{
					Engine.Print(seen);
				}
				break;
			case "quit":
				Application.Quit();
				break;
			default:
				throw new ArgumentException("unknown command: " + line);
		}
	}

	static float Number(string word)
	{
		return float.Parse(word, CultureInfo.InvariantCulture);
	}
}
