// The start program: does the engine's part for the game. It loads the Menu scene, then reads standard
// input a line at a time: the line is clicked on the active object of that name, or else on the one
// whose text shows it; "Escape" is the back key. After each line it runs frames until the game waits
// for nothing and prints the screen. It ends at the end of input or when the game quits.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

Scenes.Register();
Engine.Start("Menu");
Engine.Settle();
Print();
string line;
while (!Application.quit && (line = Console.ReadLine()) != null)
{
	line = line.Trim();
	if (line == "") continue;
	try
	{
		if (line == "Escape") Engine.Back();
		else if (!Engine.Click(line))
		{
			Console.WriteLine("nothing to click: " + line);
			continue;
		}
		Engine.Settle();
	}
	catch (Exception e)
	{
		Console.WriteLine("error: " + e);
	}
	Print();
}
if (Application.quit) Console.WriteLine("Application.Quit");

/// The active objects, indented under their parents, each with its text, its x scale where that is
/// not 1, and [click] where it can be clicked.
static void Print()
{
	Console.WriteLine("== " + SceneManager.GetActiveScene().name);
	foreach (var go in Engine.Objects.Where(g => g.activeInHierarchy))
	{
		var depth = 0;
		for (var t = go.transform.parent; t != null; t = t.parent) depth++;
		var text = go.GetComponent<Text>();
		var x = go.transform.localScale.x;
		Console.WriteLine(new string(' ', 2 * depth) + go.name
			+ (text != null ? " \"" + text.text + "\"" : "")
			+ (x != 1 ? " x=" + x.ToString("0.##", CultureInfo.InvariantCulture) : "")
			+ (Engine.Clickable(go) ? " [click]" : ""));
	}
}
