/*
 * Checks the calendar's jobs end to end through TestApp. Each test drives a component with text
 * commands, then reads the drawn labels, buttons and fields, the files in its data folder, and the
 * graph objects. Components runs every test for all three components, and Restart starts a new
 * Player on the same folder, so the tests can check what is read back at start. Dates follow the
 * real today, which is why checks of day colours skip today's button.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;
using static TestApp;

/// <summary>One test a job of the app, each run for all three components.</summary>
public class JobTests
{
	/// <summary>
	/// In the order of a week whose start setting is 0, matching the order of DateTime.DayOfWeek.
	/// </summary>
	static readonly string[] Japanese = { "日", "月", "火", "水", "木", "金", "土" };

	[Theory, Components]
	public void Start_shows_the_current_month_with_today_painted(string component)
	{
		using TestApp app = new TestApp(component);
		// Start alone draws nothing, so one show step is needed before any screen can be read.
		app.Do();
		Assert.Contains(Date(Today, "yyyy年MM月"), app.Labels);
		Assert.Equal(Japanese, app.Weekdays(Japanese));
		Assert.Equal(Enumerable.Range(1, DateTime.DaysInMonth(Today.Year, Today.Month)).Select(d => d.ToString()), app.Days.Select(c => c.text.Trim()));
		// Exactly one day button has a colour other than the default, and it is today's.
		Assert.Equal(new[] { Today.Day.ToString() }, app.Days.Where(c => !c.color.Equals(Color.defaultBackground)).Select(c => c.text.Trim()));
		Assert.Equal(Color.red, app.DayColor(Today.Day));
		Assert.False(app.GraphsShown);
	}

	[Theory, Components]
	public void Month_buttons_show_each_month_with_its_values(string component)
	{
		using TestApp app = new TestApp(component);
		// Enter works on whatever month is shown, so the value goes to day 10 of the next month.
		app.Do("tap 翌月").Enter(10, "type 0 36.6");
		Assert.Contains(Date(FirstOfMonth.AddMonths(1), "yyyy年MM月"), app.Labels);
		Assert.Contains("36.6", app.Cell(10));
		// Two taps move from the next month back to the previous month, where the 36.6 entered for
		// the next month must not appear.
		app.Do("tap 前月", "tap 前月");
		Assert.Contains(Date(FirstOfMonth.AddMonths(-1), "yyyy年MM月"), app.Labels);
		Assert.DoesNotContain(app.Labels, l => l.Contains("36.6"));
		app.Do("tap 今月");
		Assert.Contains(Date(Today, "yyyy年MM月"), app.Labels);
	}

	[Theory, Components]
	public void Week_view_shows_the_week_of_today_from_the_set_weekday_and_is_kept(string component)
	{
		using TestApp app = new TestApp(component);
		// Example: if today is a Sunday, (0 - 1 + 7) % 7 = 6, so the week starts six days back.
		DateTime monday = WeekStart(Today, 1);
		// Grid 3 holds the week's start day, as RuleTests also uses it; index 1 starts the week on
		// Monday.
		app.Do("tap 設定", "select 3 1", "tap カレンダー", "tap 週表示");
		Assert.Contains(Week(monday), app.Labels);
		Assert.Equal(Japanese.Skip(1).Append("日"), app.Weekdays(Japanese));
		Assert.Equal(Enumerable.Range(0, 7).Select(i => monday.AddDays(i).Day.ToString()), app.Days.Select(c => c.text.Trim()));
		app.Do("tap 先週");
		Assert.Contains(Week(monday.AddDays(-7)), app.Labels);
		app.Do("tap 来週", "tap 来週");
		Assert.Contains(Week(monday.AddDays(7)), app.Labels);
		app.Do("tap 今週");
		Assert.Contains(Week(monday), app.Labels);
		// After the restart, week view and its week are still shown.
		app.Restart();
		app.Do();
		Assert.Contains(Week(monday), app.Labels);
		app.Do("tap 月表示");
		Assert.Contains(Date(Today, "yyyy年MM月"), app.Labels);
	}

	[Theory, Components]
	public void Day_entry_saves_the_values_and_memo_and_moves_between_days(string component)
	{
		using TestApp app = new TestApp(component);
		DateTime tenth = FirstOfMonth.AddDays(9);
		app.Do("tap 10");
		Assert.Contains(Date(tenth), app.Labels);
		// Fields are numbered by draw order, with text fields and areas counted together; field 2
		// takes the memo.
		app.Do("type 0 36.7", "type 1 52.4", "type 2 memo", "tap カレンダー");
		Assert.Contains("iKisoTaion=36.7", app.Data(DayFile(tenth)));
		Assert.Contains("iTaiju=52.4", app.Data(DayFile(tenth)));
		Assert.Equal("memo", app.Data(DayFile(tenth, "memo.txt")));
		Assert.Contains("36.7", app.Cell(10));

		// An unparsable temperature must not overwrite the 36.7 that is saved when the view moves
		// to the next day.
		app.Do("tap 10", "type 0 abc", "tap 翌日");
		Assert.Contains(Date(tenth.AddDays(1)), app.Labels);
		Assert.Contains("iKisoTaion=36.7", app.Data(DayFile(tenth)));
		// A value typed on the 11th is saved when the view moves back with the previous-day
		// button.
		app.Do("type 0 36.9", "tap 前日");
		Assert.Contains(Date(tenth), app.Labels);
		Assert.Contains("iKisoTaion=36.9", app.Data(DayFile(tenth.AddDays(1))));
		app.Do("tap 今日");
		Assert.Contains(Date(Today), app.Labels);
	}

	[Theory, Components]
	public void A_new_day_opens_with_the_last_values_entered_also_after_a_restart(string component)
	{
		using TestApp app = new TestApp(component);
		// Day 11 is new and opens prefilled with the last values; after the restart day 12 does
		// too, so those values are kept on disk.
		app.Enter(10, "type 0 36.7", "type 1 52.4").Do("tap 11");
		Assert.Contains("36.7", app.Field(0));
		Assert.Contains("52.4", app.Field(1));
		app.Restart();
		app.Do("tap 12");
		Assert.Contains("36.7", app.Field(0));
		Assert.Contains("52.4", app.Field(1));
	}

	[Theory, Components]
	public void Periods_are_saved_painted_tagged_and_listed_newest_first(string component)
	{
		using TestApp app = new TestApp(component);
		// The start on day 20 has no end after it, so only two periods close.
		app.Enter(1, app.MarkStart).Enter(3, app.MarkEnd).Enter(8, app.MarkStart).Enter(12, app.MarkEnd).Enter(20, app.MarkStart);
		// RemoveEmptyEntries drops the empty piece after a trailing newline.
		Assert.Equal(new[] { 1, 8, 20 }.Select(d => Date(FirstOfMonth.AddDays(d - 1))), app.Data("seiribiStart.txt").Split('\n', StringSplitOptions.RemoveEmptyEntries));
		Assert.Equal(new[] { 3, 12 }.Select(d => Date(FirstOfMonth.AddDays(d - 1))), app.Data("seiribiEnd.txt").Split('\n', StringSplitOptions.RemoveEmptyEntries));
		// Days 1 to 19 are magenta only inside the closed periods 1–3 and 8–12; day 20, an open
		// start, is not checked.
		foreach (int day in Enumerable.Range(1, 19).Where(d => d != Today.Day))
		{
			bool inPeriod = day <= 3 || (day >= 8 && day <= 12);
			Assert.Equal(inPeriod, app.DayColor(day).Equals(Color.magenta));
		}

		app.Do("tap 生理履歴");
		// Newest first, and the count includes both ends: the 8th to the 12th is 5 days.
		Assert.Equal(new[]
		{
			Date(FirstOfMonth.AddDays(7)) + " - " + Date(FirstOfMonth.AddDays(11)) + "   5日間",
			Date(FirstOfMonth) + " - " + Date(FirstOfMonth.AddDays(2)) + "   3日間",
		}, app.History);

		// Restarts in landscape size on the same folder; Days[1] is day 2.
		app.Restart(800, 480);
		app.Do();
		Assert.Equal("2 [2]", app.Days[1].text);
	}

	[Theory, Components]
	public void The_period_one_cycle_after_a_recorded_start_is_predicted(string component)
	{
		using TestApp app = new TestApp(component);
		// The 10th of next month minus 28 days lands on day 10 to 13 of this month, e.g. day 13
		// when this month has 31 days, so start + 4 stays in this month.
		DateTime due = FirstOfMonth.AddMonths(1).AddDays(9);
		int start = due.AddDays(-28).Day;
		app.Do("tap 設定", "type 1 3", "tap カレンダー");
		app.Enter(start, app.MarkStart).Enter(start + 4, app.MarkEnd).Do("tap 翌月");
		// With settings field 1 set to 3, only days 10 to 12 of the next month are red.
		Assert.Equal(new[] { false, true, true, true, false }, Enumerable.Range(9, 5).Select(d => app.DayColor(d).Equals(Color.red)));
		// Setting field 0 to 0 must still leave every day of the month drawn.
		app.Do("tap 設定", "type 0 0", "tap カレンダー");
		Assert.Equal(DateTime.DaysInMonth(due.Year, due.Month), app.Days.Count);
	}

	[Theory, Components]
	public void Settings_are_saved_read_at_start_and_take_effect(string component)
	{
		using TestApp app = new TestApp(component);
		// "type 5 x" must not replace the 33 typed just before, and the empty field 0 still saves
		// seiriTerm=28.
		app.Do("tap 設定", "type 0 ", "type 2 30", "type 3 11", "type 4 12", "type 5 33", "type 5 x",
			"select 0 2", "select 1 1", "select 2 1", "select 3 1", "select 4 1", "tap カレンダー");
		app.Enter(10, "type 0 36.7", "type 1 52.4", app.MarkStart, app.MarkEnd);
		string setting = app.Data("setting.txt");
		foreach (string line in new[] { "seiriTerm=28", "fontSizeBaseLabelNormal=30", "fontSizeBaseLabelLittle=11", "fontSizeBaseBox=12",
			"fontSizeBaseButton=33", "iMuki=2", "hyojiTaion=1", "hyojiTaiju=1", "startYoubi=1", "dateFormatSetup=1" })
		{
			Assert.Contains(line, setting);
		}
		// The first pass checks the settings just made; the second, after the restart, checks the
		// settings read back from setting.txt.
		for (int run = 0; run < 2; run++)
		{
			Assert.Equal((800, 480), (Screen.width, Screen.height));
			Assert.Equal("月", app.Weekdays(Japanese)[0]);
			Assert.Contains("ºF", app.Cell(10));
			Assert.Contains("lb", app.Cell(10));
			Assert.Equal(30, GUI.drawn.First(c => c.text == Date(Today, "yyyy年MM月")).fontSize);
			// The label drawn right after day 10's button uses the small size, 11.
			Assert.Equal(11, GUI.drawn[GUI.drawn.IndexOf(app.Days[9]) + 1].fontSize);
			Assert.Equal(12, app.Days[9].fontSize);
			Assert.Equal(33, app.Button("前月").fontSize);
			app.Do("tap 生理履歴");
			// With the date format setting at 1, the history and the week title both use
			// MM/dd/yyyy.
			string tenth = Date(FirstOfMonth.AddDays(9), "MM/dd/yyyy");
			Assert.Equal(tenth + " - " + tenth + "   1日間", app.History.Single());
			app.Do("tap カレンダー", "tap 週表示");
			DateTime monday = WeekStart(Today, 1);
			Assert.Contains(Week(monday, "MM/dd/yyyy"), app.Labels);
			app.Do("tap 月表示");
			app.Restart();
			app.Do();
		}
	}

	[Theory, Components]
	public void Graphs_plot_the_shown_month_in_week_view_and_hide_on_leaving(string component)
	{
		using TestApp app = new TestApp(component);
		// Days 28 and 1 exist in every month, and this pick is never today.
		int other = Today.Day <= 15 ? 28 : 1;
		app.Enter(Today.Day, "type 0 34.5", "type 1 70").Enter(other, "type 0 36.8", "type 1 60").Do("tap 週表示", "tap グラフ");
		Assert.True(app.player.graphKisoTaion.gameObject.activeSelf && app.player.graphTaiju.gameObject.activeSelf);
		// The series is expected to hold 31 points, with 0 on days that have no entry.
		float[] temperatures = new float[31], weights = new float[31];
		temperatures[Today.Day - 1] = 34.5f;
		temperatures[other - 1] = 36.8f;
		weights[Today.Day - 1] = 70f;
		weights[other - 1] = 60f;
		Assert.Equal(temperatures, app.player.seriesKisoTaion.pointValues.Select(p => p.y));
		Assert.Equal(weights, app.player.seriesTaiju.pointValues.Select(p => p.y));
		// For 34.5 and 36.8 the temperature axis runs from 34 to 38.
		Assert.Equal((34f, 38f), (app.player.graphKisoTaion.yAxisMinValue, app.player.graphKisoTaion.yAxisMaxValue));
		Assert.True(app.player.graphTaiju.yAxisMinValue <= 60 && app.player.graphTaiju.yAxisMaxValue >= 70);
		Assert.Equal(DateTime.DaysInMonth(Today.Year, Today.Month), app.player.graphKisoTaion.xAxisMaxValue);

		app.Do("tap 翌月");
		Assert.Contains("グラフ " + Date(FirstOfMonth.AddMonths(1), "yyyy年MM月"), app.Labels);
		Assert.All(app.player.seriesKisoTaion.pointValues, p => Assert.Equal(0f, p.y));
		app.Do("tap 今月");
		Assert.Equal(temperatures, app.player.seriesKisoTaion.pointValues.Select(p => p.y));
		app.Do("tap 前月");
		Assert.Contains("グラフ " + Date(FirstOfMonth.AddMonths(-1), "yyyy年MM月"), app.Labels);

		// The calendar button returns to the week view, which still holds only today's week, so
		// today's 34.5 shows and the far day's 36.8 does not.
		app.Do("tap 今月", "tap カレンダー");
		Assert.False(app.GraphsShown);
		Assert.Contains(app.Labels, l => l.StartsWith("34.5"));
		Assert.DoesNotContain(app.Labels, l => l.Contains("36.8"));
	}

	[Theory, Components]
	public void The_back_key_returns_to_the_calendar_saving_and_quits_from_it(string component)
	{
		using TestApp app = new TestApp(component);
		// Back from the settings must both return to the calendar and save, including button size
		// 30 and the Monday start.
		app.Do("tap 週表示", "tap 設定", "type 5 30", "select 3 1", "back");
		Assert.Contains(Week(WeekStart(Today, 1)), app.Labels);
		app.Do("tap 月表示");
		Assert.Equal(30, app.Button("前月").fontSize);
		Assert.Contains("fontSizeBaseButton=30", app.Data("setting.txt"));
		app.Do("tap 10", "type 0 36.8", "back");
		Assert.Contains("36.8", app.Cell(10));
		Assert.Contains("iKisoTaion=36.8", app.Data(DayFile(FirstOfMonth.AddDays(9))));
		app.Do("tap グラフ", "back");
		Assert.NotNull(app.Button("前月"));
		Assert.False(app.GraphsShown);
		app.Do("tap 生理履歴", "back");
		Assert.NotNull(app.Button("前月"));
		// Calls Step directly, because Do would fail the test when the app quits.
		Assert.False(app.player.Step("back"));
	}

	[Theory, Components]
	public void Weekdays_and_month_title_follow_the_system_language(string component)
	{
		using TestApp app = new TestApp(component, SystemLanguage.English);
		string[] english = { "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat" };
		app.Do();
		Assert.Equal(english, app.Weekdays(english));
		// In English the month title reads yyyy/MM.
		Assert.Contains(Date(Today, "yyyy/MM"), app.Labels);
	}

	/// <summary>
	/// Runs for scriptCanendar2 alone; params collects the remaining InlineData values as the
	/// button texts to find.
	/// </summary>
	[Theory]
	[InlineData(SystemLanguage.English, "Last month", "Menstrual log", "Display week")]
	[InlineData(SystemLanguage.Spanish, "Mes anterior", "Historia de la menstruación", "Formato semanal")]
	public void scriptCanendar2_labels_its_buttons_in_the_system_language(SystemLanguage language, params string[] buttons)
	{
		using TestApp app = new TestApp("scriptCanendar2", language);
		app.Do();
		Assert.All(buttons, text => Assert.NotNull(app.Button(text)));
	}
}
