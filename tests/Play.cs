// Runs the example (the engine's part) the way a player would: a scene, frames and input lines.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Play
{
	public static string NewData() { var d = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N")); Directory.CreateDirectory(d); return d; }

	static string[] Args(int scene, int frames, string data, string online, string[] input)
	{
		string file = Path.Combine(data, "input.txt");
		File.WriteAllLines(file, input);
		var args = new[] { "--scene", scene.ToString(), "--frames", frames.ToString(), "--input", file, "--data", data };
		return online == null ? args : args.Concat(new[] { "--online", online }).ToArray();
	}

	// In this process: the log, with the engine's state left as the run ended.
	public static string Scene(int scene, int frames, string data = null, string online = null, params string[] input)
	{
		var log = new StringWriter();
		Program.Run(Args(scene, frames, data ?? NewData(), online, input), log);
		return log.ToString();
	}

	// As its own process: what it prints, the phone bridge's lines among them.
	public static string Process(int scene, int frames, string data = null, string online = null, params string[] input)
	{
		var info = new ProcessStartInfo("dotnet", new[] { Path.Combine(AppContext.BaseDirectory, "Example.dll") }.Concat(Args(scene, frames, data ?? NewData(), online, input)))
		{ RedirectStandardOutput = true, UseShellExecute = false };
		using (var p = System.Diagnostics.Process.Start(info))
		{
			string output = p.StandardOutput.ReadToEnd();
			p.WaitForExit();
			return output;
		}
	}

	// The scenes the run loaded, in order.
	public static int[] Loads(string log) { return log.Split('\n').Where(l => l.StartsWith("LoadLevel ")).Select(l => int.Parse(l.Substring(10))).ToArray(); }

	public static T Find<T>(string name) where T : Component { return GameObject.Find(name).GetComponent<T>(); }
}
