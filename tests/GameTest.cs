using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as the example does, on an empty playerprefs.txt, and feeds it the start's commands.</summary>
public abstract class GameTest
{
	StringWriter output;
	protected mainGame game;

	protected GameTest()
	{
		File.Delete("playerprefs.txt");
	}

	/// <summary>A new start of the program; PlayerPrefs stay as the last one left them.</summary>
	protected mainGame Start(bool editor = false)
	{
		Engine.Out = output = new StringWriter();
		return game = Scene.Load(editor);
	}

	/// <summary>Runs the commands and returns what they printed; an exception in a script fails the test.</summary>
	protected string Run(params string[] commands)
	{
		int from = output.GetStringBuilder().Length;
		foreach (var command in commands)
		{
			Program.Execute(command);
		}
		var printed = output.ToString().Substring(from);
		Assert.DoesNotContain("exception", printed);
		return printed;
	}

	protected static Vector3 Cell(int index)
	{
		return new Vector3(index % 14 - 6.5f, index / 14 - 9.5f, 0.5f);
	}

	/// <summary>The cells that hold the cube, the hole or a block, frame left out.</summary>
	protected static int[] Occupied(mainGame game)
	{
		return Enumerable.Range(0, 280).Where(i => (int)game.OCCUPIEDARRAY[i] != 0 && (int)game.OCCUPIEDARRAY[i] != 3).ToArray();
	}

	protected bitBehavior[] Tiles()
	{
		return game.GetComponentsInChildren(typeof(bitBehavior)).Cast<bitBehavior>().ToArray();
	}

	protected static string[] Seen(string name)
	{
		return Engine.Look().Where(line => line.StartsWith(name + " ")).ToArray();
	}
}
