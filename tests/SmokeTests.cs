using UnityEngine;
using Xunit;
public class SmokeTests
{
	[Fact]
	public void Starts()
	{
		Player p = new Player("scriptCanendar", "/tmp/t", 480, 800, SystemLanguage.Japanese);
		Assert.True(p.Step("show"));
		Assert.Contains("前月", p.Show());
	}
}
