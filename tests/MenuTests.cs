using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using GooglePlayGames;
using Xunit;

public class MenuTests : SceneTest
{
	static List<string> Levels(MainMenu menu, int count)
	{
		return Enumerable.Range(1, count).Select(n => Program.Status(menu, n)).ToList();
	}

	// Job 1: every level placed 1 and 2 with both races started passes.
	[Fact]
	public void MenuPassesEachLevelAndSavesProgress()
	{
		var args = new List<string>();
		for (int n = 1; n <= 18; n++)
			args.AddRange(new[] { "et" + (2 * n - 1) + "=1", "et" + 2 * n + "=2", "startet" + n + "=" + 2 * n });
		MainMenu menu = Program.MenuScene(args.ToArray());
		Assert.All(Levels(menu, 18), s => Assert.Equal("passed", s));
		Assert.False(menu.start18.active);
		Assert.Equal(19, PlayerPrefs.GetInt("champ"));
		Assert.Equal(1800, PlayerPrefs.GetInt("Globallider"));
		Assert.Equal(36, PlayerPrefs.GetInt("startet18"));
		Assert.Equal(2, PlayerPrefs.GetInt("et36"));
	}
}
