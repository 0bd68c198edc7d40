/*
 * Drives the game from the console. Main picks an optional seed and calls Start, which resets the
 * engine, seeds Unity's random generator, registers the scenes, loads TitlePage and runs one empty
 * frame so the scene gets built. Each line from standard input then goes to Do until input ends or
 * Engine.quit is set. Do either waits, prints objects through Look, or hands an action to
 * Engine.Frame, including ContextMenu, which finds methods by reflection.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The host: plays Unity's part around the game's scripts. It loads TitlePage from the scenes that
/// Scenes builds, then turns each typed line into pointer input, contacts or passing time.
/// </summary>
public static class Program
{
	public static void Main(string[] args)
	{
		int seed;
		int at = Array.IndexOf(args, "--seed");
		// For "--seed 7", at is 0 and "7" parses, so Start(7) runs; if the flag has no value or
		// the value is not an integer, null is passed and the generator is left unseeded.
		Start(at >= 0 && at + 1 < args.Length && int.TryParse(args[at + 1], out seed) ? seed : (int?)null);
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null) Do(line);
	}

	public static void Start(int? seed)
	{
		Engine.Reset();
		// Seeding comes before the scene loads, so Random draws made in scripts' Start, such as a
		// picture choice, repeat for the same seed.
		if (seed != null) UnityEngine.Random.InitState(seed.Value);
		Scenes.Register();
		SceneManager.LoadScene("TitlePage");
		Engine.Frame(null);
	}

	/// <summary>Runs one typed line; input is taken at the start of a frame, and that frame runs.</summary>
	public static void Do(string line)
	{
		string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0 || words[0].StartsWith("#")) return;
		if (words[0] == "wait") { Engine.Wait(float.Parse(words[1], CultureInfo.InvariantCulture)); return; }
		if (words[0] == "screen") {
			Engine.Frame(() => Screen.SetResolution(int.Parse(words[1]), int.Parse(words[2]), false));
			return;
		}
		if (words[0] == "look" && words.Length == 1) {
			foreach (GameObject each in Engine.Objects.Where(o => o.activeInHierarchy)) Look(each);
			return;
		}
		GameObject go = words.Length > 1 ? Engine.Find(words[1]) : null;
		// Only touch takes a second name, as in "touch ball floor"; for every other command other
		// is go, so the null check covers one name.
		GameObject other = words.Length > 2 && words[0] == "touch" ? Engine.Find(words[2]) : go;
		if (go == null || other == null) {
			// Reports the first name if it was missing or not found, otherwise the second.
			Console.WriteLine("no object " + (go == null ? words.ElementAtOrDefault(1) : words[2]));
			return;
		}
		switch (words[0]) {
		case "look": Look(go); break;
		case "click": Engine.Frame(() => Engine.Click(go)); break;
		case "enter": Engine.Frame(() => Engine.Enter(go)); break;
		case "exit": Engine.Frame(() => Engine.Exit(go)); break;
		case "touch": Engine.Frame(() => Engine.Touch(go, other)); break;
		// The rest of the line is the item, so "menu Box Reset All" runs the item "Reset All".
		case "menu": Engine.Frame(() => ContextMenu(go, string.Join(" ", words.Skip(2)))); break;
		default: Console.WriteLine("unknown command " + words[0]); break;
		}
	}

	/// <summary>The editor's context menu: runs the item's method on each component that has it.</summary>
	static void ContextMenu(GameObject go, string item)
	{
		// NonPublic is included so private methods marked for the menu also run; each match is
		// called with no arguments.
		foreach (Component c in go.GetComponents<Component>())
			foreach (MethodInfo m in c.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				if (m.GetCustomAttributes<UnityEngine.ContextMenu>().Any(a => a.menuItem == item)) m.Invoke(c, null);
	}

	/// <summary>Prints where the object is and what it draws.</summary>
	static void Look(GameObject go)
	{
		string line = go.name + " " + go.transform.position + (go.activeInHierarchy ? "" : " inactive");
		Vector3 turn = go.transform.rotation.eulerAngles;
		if (turn.magnitude > 0) line += " turned " + turn;
		foreach (SpriteRenderer r in go.GetComponents<SpriteRenderer>())
			line += " sprite " + Name(r.sprite) + Alpha(r.color) + (r.enabled ? "" : " hidden");
		foreach (Image image in go.GetComponents<Image>()) line += " image " + Name(image.sprite) + Alpha(image.color);
		foreach (Text text in go.GetComponents<Text>()) line += " text " + text.text + " size " + text.fontSize;
		foreach (Rigidbody2D body in go.GetComponents<Rigidbody2D>()) line += body.isKinematic ? " kinematic" : " falling";
		if (go.transform is RectTransform rect && rect.sizeDelta.x > 0) line += " size " + rect.sizeDelta.x + " x " + rect.sizeDelta.y;
		Console.WriteLine(line);
	}

	static string Name(UnityEngine.Object asset)
	{
		return asset == null ? "none" : asset.name;
	}

	static string Alpha(Color color)
	{
		// "0.##" prints 0.5 as "0.5", 1 as "1" and 0.333 as "0.33", with a dot in any culture.
		return " alpha " + color.a.ToString("0.##", CultureInfo.InvariantCulture);
	}
}
