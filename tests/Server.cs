// Starts the game-server stand-in on a free local port for the online tests; it ends with the test run.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public static class Server
{
	static readonly Dictionary<string, string> running = new Dictionary<string, string>();

	// A port where nothing listens: the server is down.
	public const string Down = "http://127.0.0.1:1";

	public static string Url(string option = "")
	{
		string url;
		if (running.TryGetValue(option, out url)) return url;
		var info = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "GameServer.dll") + " --port 0 " + option)
		{ RedirectStandardOutput = true, UseShellExecute = false };
		var p = Process.Start(info);
		AppDomain.CurrentDomain.ProcessExit += (s, e) => p.Kill();
		string line = p.StandardOutput.ReadLine();
		return running[option] = line.Substring(line.IndexOf("http")).TrimEnd('/');
	}

	// A server that answers every request with this text and success, as an error page can.
	public static string Answering(string text)
	{
		var probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		var listener = new HttpListener();
		listener.Prefixes.Add(url + "/");
		listener.Start();
		byte[] body = Encoding.UTF8.GetBytes(text);
		new Thread(() => { while (true) using (var response = listener.GetContext().Response) response.OutputStream.Write(body, 0, body.Length); }) { IsBackground = true }.Start();
		return url;
	}
}
