// Plays the engine's part for the championship menu scene, and no more: the saved progress from
// key=value arguments, the objects "Main" (MainMenu) and Connect, then Start and one Update.
using System;
using System.Reflection;
using UnityEngine;
using GooglePlayGames;

public static class Program
{
	public static void Main(string[] args)
	{
		MainMenu menu = MenuScene(args);
		for (int n = 1; n <= 18; n++)
			Console.WriteLine("level " + n + ": " + Status(menu, n));
		Console.WriteLine("champ: " + menu.champ);
		Console.WriteLine("Globallider: " + menu.Globallider);
		Console.WriteLine("achievements: " + string.Join(", ", PlayGamesPlatform.Instance.achievements.Keys));
	}

	public static MainMenu MenuScene(string[] args)
	{
		foreach (string arg in args)
		{
			string[] pair = arg.Split('=');
			PlayerPrefs.SetInt(pair[0], int.Parse(pair[1]));
		}
		MainMenu menu = new GameObject("Main").AddComponent<MainMenu>();
		Connect connect = new GameObject("Connect").AddComponent<Connect>();
		Wire(menu, "passed");
		Wire(connect, null);
		connect.gameObject.SendMessage("Start");
		menu.gameObject.SendMessage("Start");
		menu.gameObject.SendMessage("Update");
		return menu;
	}

	// As the scene would have it: each GameObject field gets an object of its name, shown but for
	// those whose name holds `hidden`.
	public static void Wire(Component script, string hidden)
	{
		foreach (FieldInfo field in script.GetType().GetFields())
		{
			if (field.FieldType != typeof(GameObject)) continue;
			GameObject go = new GameObject(field.Name);
			go.SetActive(hidden == null || !field.Name.Contains(hidden));
			field.SetValue(script, go);
		}
	}

	public static string Status(MainMenu menu, int level)
	{
		if (Field(menu, "passed" + level).active) return "passed";
		if (level == 1 || !Field(menu, "block" + level).active) return "open";
		return "locked";
	}

	static GameObject Field(MainMenu menu, string name)
	{
		return (GameObject)typeof(MainMenu).GetField(name).GetValue(menu);
	}
}
