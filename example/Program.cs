// The start: the engine's part. Loads scene N, runs F frames, feeds the input file and prints the log.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static int Main(string[] args) { return Run(args, Console.Out); }

	public static int Run(string[] args, TextWriter output)
	{
		int scene = 0, frames = 600;
		string input = null, data = Path.Combine(Directory.GetCurrentDirectory(), "data"), online = null;
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			switch (args[i])
			{
				case "--scene": scene = int.Parse(args[i + 1]); break;
				case "--frames": frames = int.Parse(args[i + 1]); break;
				case "--input": input = args[i + 1]; break;
				case "--data": data = args[i + 1]; break;
				case "--online": online = args[i + 1]; break;
				default: output.WriteLine("usage: --scene N --frames F --input FILE --data DIR [--online URL]"); return 2;
			}
		}
		var commands = new Dictionary<int, List<string[]>>();
		if (input != null)
			foreach (var line in File.ReadAllLines(input))
			{
				var parts = line.Trim().Split(new[] { ' ' }, 5, StringSplitOptions.RemoveEmptyEntries);
				if (parts.Length < 2 || parts[0].StartsWith("#")) continue;
				int frame = int.Parse(parts[0]);
				if (!commands.ContainsKey(frame)) commands[frame] = new List<string[]>();
				commands[frame].Add(parts.Skip(1).ToArray());
			}
		Engine.Log = output;
		Engine.Reset(Path.GetFullPath(data), online);
		Scenes.streaming = online != null;
		Engine.SceneBuilder = Scenes.Build;
		Application.LoadLevel(scene);
		for (int frame = 1; frame <= frames; frame++)
		{
			List<string[]> now;
			commands.TryGetValue(frame, out now);
			now = now ?? new List<string[]>();
			foreach (var c in now) Feed(c);
			Engine.Frame();
			foreach (var c in now)
			{
				if (c[0] == "show") Show(output, frame);
				if (c[0] == "prefs") foreach (var kv in Engine.Prefs) output.WriteLine("pref " + kv.Key + " = " + kv.Value.Replace("\n", "\\n"));
			}
			if (now.Any(c => c[0] == "quit")) break;
		}
		return 0;
	}

	static float F(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	static void Feed(string[] c)
	{
		switch (c[0])
		{
			case "touch": Engine.Touch(F(c[1]), F(c[2])); break;
			case "release": Engine.Release(); break;
			case "click": Engine.Click(F(c[1]), F(c[2])); break;
			case "type": Engine.Type(F(c[1]), F(c[2]), c.Length > 3 ? c[3] : ""); break;
			case "key": Engine.Key((KeyCode)Enum.Parse(typeof(KeyCode), c[1])); break;
			case "tilt": Engine.Tilt(F(c[1])); break;
		}
	}

	static void Show(TextWriter output, int frame)
	{
		output.WriteLine("--- GUI of frame " + frame);
		foreach (var call in GUI.calls) output.WriteLine("  " + call);
	}
}
