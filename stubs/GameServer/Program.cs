// Stand-in for the game's server: answers the game's WWW requests by file name, from a small data file.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

public static class GameServer
{
	static readonly CultureInfo inv = CultureInfo.InvariantCulture;
	static readonly List<KeyValuePair<string, string>> data = new List<KeyValuePair<string, string>>();
	static readonly Dictionary<string, double> totals = new Dictionary<string, double>();
	static readonly Dictionary<string, string> nicknames = new Dictionary<string, string>();
	static readonly Dictionary<string, string> emails = new Dictionary<string, string>();
	static bool notPng;

	public static int Main(string[] args)
	{
		int port = 5080;
		string dataFile = Path.Combine(AppContext.BaseDirectory, "data.txt");
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i], inv);
			else if (args[i] == "--data" && i + 1 < args.Length) dataFile = args[++i];
			else if (args[i] == "--not-png") notPng = true;
			else { Console.Error.WriteLine("usage: GameServer [--port N] [--data FILE] [--not-png]"); return 2; }
		}
		foreach (string line in File.ReadAllLines(dataFile))
		{
			int eq = line.IndexOf('=');
			if (line.StartsWith("#") || eq < 0) continue;
			data.Add(new KeyValuePair<string, string>(line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim()));
		}
		if (port == 0)
		{
			// HttpListener can't pick a port itself: ask the system for a free one.
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
		}
		var listener = new HttpListener();
		listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		listener.Start();
		Console.WriteLine("listening on http://127.0.0.1:" + port + "/");
		Console.Out.Flush();
		while (true)
		{
			HttpListenerContext context = listener.GetContext();
			try { Serve(context); }
			catch (Exception e) { Console.Error.WriteLine("error: " + e.Message); }
			finally { context.Response.Close(); }
		}
	}

	static void Serve(HttpListenerContext context)
	{
		string name = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
		name = name.Substring(name.LastIndexOf('/') + 1);
		NameValueCollection form = HttpUtility.ParseQueryString(context.Request.Url.Query);
		if (context.Request.HasEntityBody)
			using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
				form.Add(HttpUtility.ParseQueryString(reader.ReadToEnd()));
		if (name.EndsWith(".png", StringComparison.OrdinalIgnoreCase))
		{
			if (notPng) Send(context, 200, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes("this is not a PNG image"));
			else Send(context, 200, "image/png", Png(Get("size." + name) ?? Get("size") ?? "64x64"));
			return;
		}
		string answer;
		switch (name)
		{
			case "country.php": answer = Get("country"); break;
			case "sponsor.php":
			case "sponsor_int.php":
				answer = string.Join("#", new[] { "name", "id", "url", "folder", "couponMax", "idKey", "wellUrl" }.Select(k => Get("sponsor." + k) ?? ""));
				break;
			case "localized_text.php": answer = Localized(form["language"]); break;
			case "hiscore.php":
			case "hiscore_int.php": answer = Hiscore(form); break;
			case "top10_int.php": answer = TopTen(); break;
			case "history_int.php": answer = History(form["UDID"] ?? form["udid"] ?? ""); break;
			case "playernames_int.php": answer = string.Join("#", Players().Select(p => p.Value).Concat(nicknames.Values).Distinct()); break;
			default:
				Match m = Regex.Match(name, "^(Beschreibung1|Preis|Coupon)_([a-z]+)\\.txt$");
				answer = m.Success ? Text("txt", m.Groups[2].Value, m.Groups[1].Value) : null;
				break;
		}
		if (answer == null) Send(context, 404, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes("not found"));
		else Send(context, 200, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(answer));
	}

	static void Send(HttpListenerContext context, int status, string type, byte[] body)
	{
		context.Response.StatusCode = status;
		context.Response.ContentType = type;
		context.Response.ContentLength64 = body.Length;
		context.Response.OutputStream.Write(body, 0, body.Length);
	}

	static string Get(string key)
	{
		foreach (var pair in data)
			if (pair.Key == key) return pair.Value;
		return null;
	}

	// A text by language, falling back to English.
	static string Text(string kind, string language, string key)
	{
		return Get(kind + "." + language + "." + key) ?? Get(kind + ".en." + key);
	}

	// Each key and each text is a '#' and a line: the scripts cut the last character off every piece
	// but the final one, so a closing '#' keeps the last text clean too.
	static string Localized(string language)
	{
		var text = new StringBuilder();
		var keys = data.Where(p => p.Key.StartsWith("loc.")).Select(p => p.Key.Substring(p.Key.IndexOf('.', 4) + 1)).Distinct();
		foreach (string key in keys)
			text.Append("#" + key + "\n#" + Text("loc", string.IsNullOrEmpty(language) ? "en" : language, key) + "\n");
		return text.Append("#").ToString();
	}

	static string Hiscore(NameValueCollection form)
	{
		string udid = form["UDID"] ?? form["udid"] ?? "";
		switch (form["mode"])
		{
			case "setScore":
				Remember(udid, form);
				totals[udid] = Total(udid) + Number(form["score"]);
				return Format(totals[udid]);
			case "getScore":
				return Format(Total(udid));
			case "getPercentage":
				double goal = Number(Get("well.goal"));
				return Format(goal > 0 ? Math.Min(1, Entries().Sum(e => e.total) / goal) : 0, "0.####");
			case "setNickname":
				Remember(udid, form);
				return "ok";
			default:
				return Format(Entries().Sum(e => e.total));
		}
	}

	static void Remember(string udid, NameValueCollection form)
	{
		string nickname = Clean(form["nickname"]);
		if (nickname != "") nicknames[udid] = nickname;
		if (!string.IsNullOrEmpty(form["email"])) emails[udid] = form["email"];
	}

	static string TopTen()
	{
		var top = Entries().Take(10).ToList();
		return string.Join("\n", top.Select((e, i) => (i + 1).ToString(inv))) + "#" +
			string.Join("\n", top.Select(e => e.name)) + "#" +
			string.Join("\n", top.Select(e => Format(e.total)));
	}

	// rank#number of sponsors#own water#sponsor ranks#sponsor names#sponsor water#sponsor medals#sponsor urls#call to action
	static string History(string udid)
	{
		var all = Entries();
		int rank = all.FindIndex(e => e.udid == udid) + 1;
		return string.Join("#", (rank > 0 ? rank : all.Count + 1).ToString(inv), "1", Format(Total(udid)), "1",
			Get("sponsor.name") ?? "", Format(all.Sum(e => e.total)), Get("sponsor.medal") ?? "4", Get("sponsor.url") ?? "", Get("history.cta") ?? "...");
	}

	// The data file's players (name, total water).
	static List<KeyValuePair<double, string>> Players()
	{
		return data.Where(p => p.Key == "player").Select(p => p.Value.Split(':'))
			.Select(a => new KeyValuePair<double, string>(a.Length > 1 ? Number(a[1]) : 0, Clean(a[0]))).ToList();
	}

	// Everybody by total water, most first: the data file's players and the phones that sent scores.
	static List<(string udid, string name, double total)> Entries()
	{
		var all = Players().Select(p => ((string)null, p.Value, p.Key))
			.Concat(totals.Select(t => (t.Key, nicknames.ContainsKey(t.Key) ? nicknames[t.Key] : "anonymous", t.Value)));
		return all.OrderByDescending(e => e.Item3).ToList();
	}

	static double Total(string udid)
	{
		return totals.ContainsKey(udid) ? totals[udid] : 0;
	}

	static double Number(string text)
	{
		double value;
		if (text != null && double.TryParse(text.Trim().Replace(',', '.'), NumberStyles.Float, inv, out value) && double.IsFinite(value)) return value;
		return 0;
	}

	static string Format(double value, string format = "0.##")
	{
		return value.ToString(format, inv);
	}

	static string Clean(string text)
	{
		return (text ?? "").Replace("#", "").Replace("\r", "").Replace("\n", "").Trim();
	}

	// A blank (transparent) RGBA picture: signature, IHDR, one IDAT of zlib-packed empty rows, IEND.
	static byte[] Png(string size)
	{
		string[] wh = size.Split('x');
		int width = int.Parse(wh[0], inv), height = int.Parse(wh[1], inv);
		var packed = new MemoryStream();
		using (var zlib = new ZLibStream(packed, CompressionLevel.Optimal, true))
			zlib.Write(new byte[(width * 4 + 1) * height]);
		var header = new byte[13];
		BinaryPrimitives.WriteInt32BigEndian(header, width);
		BinaryPrimitives.WriteInt32BigEndian(header.AsSpan(4), height);
		header[8] = 8;
		header[9] = 6;
		var png = new MemoryStream();
		png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
		Chunk(png, "IHDR", header);
		Chunk(png, "IDAT", packed.ToArray());
		Chunk(png, "IEND", new byte[0]);
		return png.ToArray();
	}

	static void Chunk(Stream png, string type, byte[] body)
	{
		var chunk = new byte[body.Length + 12];
		BinaryPrimitives.WriteInt32BigEndian(chunk, body.Length);
		Encoding.ASCII.GetBytes(type, 0, 4, chunk, 4);
		body.CopyTo(chunk, 8);
		uint crc = 0xFFFFFFFF;
		for (int i = 4; i < chunk.Length - 4; i++)
		{
			crc ^= chunk[i];
			for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
		}
		BinaryPrimitives.WriteUInt32BigEndian(chunk.AsSpan(chunk.Length - 4), ~crc);
		png.Write(chunk, 0, chunk.Length);
	}
}
