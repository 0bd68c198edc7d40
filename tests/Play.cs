using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs the example's start and typed lines, as a player at the keyboard would.</summary>
static class Play
{
	/// <summary>
	/// Starts the game on a new save file, or on the one given, and returns what it printed. The
	/// game's statics start at their defaults, as in a new process.
	/// </summary>
	public static string Start(int seed = 1, string prefs = null)
	{
		foreach (Type type in typeof(globalCS).Assembly.GetTypes())
			foreach (FieldInfo f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
		Environment.SetEnvironmentVariable("PLAYERPREFS", prefs ?? Path.GetTempFileName());
		if (prefs == null) File.Delete(Environment.GetEnvironmentVariable("PLAYERPREFS"));
		return Capture(() => Program.Start(seed));
	}

	/// <summary>Runs the lines, one command each, and returns what they printed.</summary>
	public static string Do(string lines)
	{
		return Capture(() => {
			foreach (string line in lines.Split('\n')) Program.Do(line);
		});
	}

	static string Capture(Action run)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try { run(); } finally { Console.SetOut(console); }
		return output.ToString();
	}

	public static T Get<T>(string name) { return Engine.Find(name).GetComponent<T>(); }
}
