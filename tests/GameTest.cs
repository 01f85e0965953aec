using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The game as the start program runs it: its scenes, a new PlayerPrefs file, clicks and the back key.</summary>
public abstract class GameTest : IDisposable
{
	readonly string prefs = Path.GetTempFileName();

	protected GameTest()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
		Scenes.Register();
	}

	public void Dispose() => File.Delete(prefs);

	/// <summary>Stores key / value pairs before the game starts.</summary>
	protected void Prefs(params object[] pairs)
	{
		for (int i = 0; i < pairs.Length; i += 2)
			File.AppendAllText(prefs, pairs[i] + "\t" + pairs[i + 1] + "\n");
	}

	/// <summary>The first <paramref name="count"/> words of a list stored as played.</summary>
	protected static string Played(int count) => string.Join(",", Enumerable.Repeat("0", count));

	protected static void Start(string scene)
	{
		Engine.Start(scene);
		Engine.Settle();
	}

	protected static void Click(string what)
	{
		Assert.True(Engine.Click(what), "nothing to click: " + what);
		Engine.Settle();
	}

	protected static void Back()
	{
		Engine.Back();
		Engine.Settle();
	}

	protected static bool Shown(string name) => GameObject.Find(name) != null;

	protected static string Text(string name) => GameObject.Find(name).GetComponent<Text>().text;

	protected static float ScaleX(string name) => GameObject.Find(name).transform.localScale.x;

	protected static string Word => PlayerPrefs.GetString("AktuellesWort");

	/// <summary>What the game prints while the action runs.</summary>
	protected static string Output(Action action)
	{
		var old = Console.Out;
		var writer = new StringWriter();
		Console.SetOut(writer);
		try { action(); }
		finally { Console.SetOut(old); }
		return writer.ToString();
	}
}
