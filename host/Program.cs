// Starts one of the three calendar components and drives it from standard input, a step a line.
// Usage: dotnet run --project host -- <scriptCanendar|scriptCanendar2|scriptCanendarDummy>
//        [--data DIR] [--size 480x800] [--lang Japanese]
using System;
using System.Text;
using UnityEngine;

if (args.Length < 1 || args[0].StartsWith("--"))
{
	Console.Error.WriteLine("usage: host <scriptCanendar|scriptCanendar2|scriptCanendarDummy> [--data DIR] [--size 480x800] [--lang Japanese]");
	return 2;
}
string data = ".";
int width = 480, height = 800;
SystemLanguage language = SystemLanguage.Japanese;
for (int i = 1; i + 1 < args.Length; i += 2)
{
	switch (args[i])
	{
	case "--data":
		data = args[i + 1];
		break;
	case "--size":
		string[] size = args[i + 1].Split('x');
		width = int.Parse(size[0]);
		height = int.Parse(size[1]);
		break;
	case "--lang":
		language = Enum.Parse<SystemLanguage>(args[i + 1], true);
		break;
	default:
		Console.Error.WriteLine("unknown option " + args[i]);
		return 2;
	}
}

Console.OutputEncoding = Encoding.UTF8;
Player player = new Player(args[0], data, width, height, language);
string line;
while ((line = Console.ReadLine()) != null)
{
	Console.WriteLine("> " + line);
	bool running;
	try
	{
		running = player.Step(line);
	}
	catch (Exception e) when (e is ArgumentException || e is FormatException || e is IndexOutOfRangeException)
	{
		Console.Error.WriteLine("not a command: " + line);
		continue;
	}
	if (!running)
	{
		Console.WriteLine("(quit)");
		break;
	}
	Console.Write(player.Show());
}
return 0;
