using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using static TestApp;

/// <summary>The rules that the jobs rest on, where a slip gives a wrong calendar.</summary>
public class RuleTests
{
	public static IEnumerable<object[]> ComponentsAndWeekStarts()
	{
		return ComponentsAttribute.Names.SelectMany(name => new[] { 0, 1, 2 }.Select(start => new object[] { name, start }));
	}

	[Theory, MemberData(nameof(ComponentsAndWeekStarts))]
	public void Each_week_start_puts_day_one_under_its_weekday_and_the_week_around_today(string component, int startYoubi)
	{
		using TestApp app = new TestApp(component);
		int firstWeekday = new[] { 0, 1, 6 }[startYoubi];
		app.Do("tap 設定", "select 3 " + startYoubi, "tap カレンダー");
		// Three months, so that some reference day falls from Monday to Friday: 翌月 makes the 1st
		// of the month the week view's reference day.
		for (int month = 0; month < 3; month++)
		{
			DateTime first = FirstOfMonth.AddMonths(month), reference = month == 0 ? Today : first;
			if (month > 0) app.Do("tap 翌月");
			int dayOne = GUI.drawn.IndexOf(app.Days[0]);
			int emptyCells = GUI.drawn.Take(dayOne).Reverse().TakeWhile(c => c.kind == "label" && c.text == string.Empty).Count();
			Assert.Equal(((int)first.DayOfWeek - firstWeekday + 7) % 7, emptyCells);

			app.Do("tap 週表示");
			Assert.Contains(Week(WeekStart(reference, firstWeekday)), app.Labels);
			app.Do("tap 月表示");
		}
	}

	[Theory, Components]
	public void A_start_takes_the_first_free_end_on_or_after_it(string component)
	{
		using TestApp app = new TestApp(component);
		app.Enter(2, app.MarkEnd).Enter(5, app.MarkStart).Enter(8, app.MarkStart).Enter(10, app.MarkEnd).Do("tap 生理履歴");
		Assert.Equal(new[] { Date(FirstOfMonth.AddDays(4)) + " - " + Date(FirstOfMonth.AddDays(9)) + "   6日間" }, app.History);
		app.Do("tap カレンダー");
		foreach (int day in new[] { 2, 4, 5, 8, 10, 11 }.Where(d => d != Today.Day))
		{
			Assert.Equal(day >= 5 && day <= 10, app.DayColor(day).Equals(Color.magenta));
		}
	}
}
