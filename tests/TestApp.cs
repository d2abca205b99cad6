using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using Xunit.Sdk;

// The stand-in's engine state is static, as Unity's is, so one app runs at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs a test once for each of the three components.</summary>
public class ComponentsAttribute : DataAttribute
{
	public static readonly string[] Names = { "scriptCanendar", "scriptCanendar2", "scriptCanendarDummy" };
	public override IEnumerable<object[]> GetData(MethodInfo testMethod)
	{
		return Names.Select(name => new object[] { name });
	}
}

/// <summary>One component driven through the host's Player on a fresh data folder.</summary>
public class TestApp : IDisposable
{
	public static readonly DateTime Today = DateTime.Today;
	public static readonly DateTime FirstOfMonth = new DateTime(Today.Year, Today.Month, 1);
	public readonly string component;
	public readonly string folder = Directory.CreateTempSubdirectory("canendar").FullName;
	readonly SystemLanguage language;
	public Player player;

	public TestApp(string component, SystemLanguage language = SystemLanguage.Japanese)
	{
		this.component = component;
		this.language = language;
		Restart();
	}

	/// <summary>Starts the component again on the same data folder, as after closing the app.</summary>
	public void Restart(int width = 480, int height = 800)
	{
		player = new Player(component, folder, width, height, language);
	}

	public void Dispose()
	{
		Directory.Delete(folder, true);
	}

	/// <summary>Runs each command as a step, then a step that draws the whole new screen.</summary>
	public TestApp Do(params string[] commands)
	{
		foreach (string command in commands.Append("show"))
		{
			Assert.True(player.Step(command), command + ": the app quit");
		}
		return this;
	}

	/// <summary>Opens a day of the shown month, runs the commands there and saves it through カレンダー.</summary>
	public TestApp Enter(int day, params string[] commands)
	{
		return Do(commands.Prepend("tap " + day).Append("tap カレンダー").ToArray());
	}

	/// <summary>The day screen's period marks: scriptCanendar2 draws them as the buttons after 前日, 今日 and 翌日.</summary>
	public string MarkStart { get { return component == "scriptCanendar2" ? "tap #3" : "toggle 0"; } }
	public string MarkEnd { get { return component == "scriptCanendar2" ? "tap #4" : "toggle 1"; } }

	public static string Date(DateTime day, string format = "yyyy/MM/dd")
	{
		return day.ToString(format, CultureInfo.InvariantCulture);
	}

	/// <summary>The first day of the week around a day, for weeks that start on firstWeekday (0 is Sunday).</summary>
	public static DateTime WeekStart(DateTime day, int firstWeekday)
	{
		return day.AddDays(-(((int)day.DayOfWeek - firstWeekday + 7) % 7));
	}

	public static string Week(DateTime start, string format = "yyyy/MM/dd")
	{
		return Date(start, format) + " - " + Date(start.AddDays(6), format);
	}

	public List<string> Labels { get { return GUI.drawn.Where(c => c.kind == "label").Select(c => c.text).ToList(); } }

	public List<string> Weekdays(params string[] names)
	{
		return Labels.Where(names.Contains).ToList();
	}

	public DrawnControl Button(string text)
	{
		return GUI.drawn.FirstOrDefault(c => c.kind == "button" && c.text.Trim() == text);
	}

	/// <summary>The calendar's day buttons in draw order; their text starts with the day of the month.</summary>
	public List<DrawnControl> Days
	{
		get
		{
			int day;
			return GUI.drawn.Where(c => c.kind == "button" && int.TryParse(c.text.Split(' ')[0], out day) && day > 0).ToList();
		}
	}

	public Color DayColor(int day)
	{
		return Days.First(c => c.text.Split(' ')[0] == day.ToString()).color;
	}

	/// <summary>The label under a day's button in the month view.</summary>
	public string Cell(int day)
	{
		return GUI.drawn[GUI.drawn.IndexOf(Days.First(c => c.text.Split(' ')[0] == day.ToString())) + 1].text;
	}

	public string Field(int number)
	{
		return GUI.drawn.First(c => (c.kind == "textfield" || c.kind == "textarea") && c.number == number).text;
	}

	public string Data(string file)
	{
		return File.ReadAllText(Path.Combine(folder, "data", file));
	}

	public static string DayFile(DateTime day, string name = "data.txt")
	{
		return Date(day, "yyyy.MM.dd") + name;
	}

	public List<string> History { get { return Labels.Where(l => l.Contains(" - ")).ToList(); } }

	public bool GraphsShown { get { return player.graphKisoTaion.gameObject.activeSelf || player.graphTaiju.gameObject.activeSelf; } }
}
