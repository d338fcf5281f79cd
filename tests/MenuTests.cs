using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using GooglePlayGames;
using Xunit;

public class MenuTests : SceneTest
{
	/// <summary>
	/// Status strings for levels 1..count, in order, so index 0 is level 1.
	/// </summary>
	static List<string> Levels(MainMenu menu, int count)
	{
		return Enumerable.Range(1, count).Select(n => Program.Status(menu, n)).ToList();
	}

	// Every level placed 1 and 2 with both races started passes.
	[Fact]
	public void MenuPassesEachLevelAndSavesProgress()
	{
		var args = new List<string>();
		// Level n gets places 1 and 2 in races 2n-1 and 2n and startetN = 2n; for n = 3 that is
		// et5=1, et6=2, startet3=6.
		for (int n = 1; n <= 18; n++)
			args.AddRange(new[] { "et" + (2 * n - 1) + "=1", "et" + 2 * n + "=2", "startet" + n + "=" + 2 * n });
		MainMenu menu = Program.MenuScene(args.ToArray());
		Assert.All(Levels(menu, 18), s => Assert.Equal("passed", s));
		// With all 18 levels passed, the start18 object is switched off.
		Assert.False(menu.start18.active);
		// 19 is one past the last level, so every level counts as passed.
		Assert.Equal(19, PlayerPrefs.GetInt("champ"));
		// No champ is saved before the scene, so no bonus is added; with a saved champ of 19 the
		// score is 6300.
		Assert.Equal(1800, PlayerPrefs.GetInt("Globallider"));
		Assert.Equal(36, PlayerPrefs.GetInt("startet18"));
		Assert.Equal(2, PlayerPrefs.GetInt("et36"));
	}

	// A level that fails, by its places or its startet, stays locked, and so do the levels after.
	[Theory]
	[InlineData("et3=3", "et4=4", "startet2=4")]
	[InlineData("et3=1", "et4=2", "startet2=3")]
	public void FailedLevelKeepsTheChainLocked(params string[] level2)
	{
		// Level 1 passes. The first row fails level 2 by its places; the second has places 1 and
		// 2, so it fails only because startet2 is 3 rather than 2*2.
		MainMenu menu = Program.MenuScene(level2.Concat(new[] { "et1=1", "et2=2", "startet1=2" }).ToArray());
		Assert.Equal(new[] { "passed", "open", "locked" }, Levels(menu, 3));
		// The saved champ is the first level that did not pass.
		Assert.Equal(2, menu.champ);
	}

	// Level 1 still passing on its own values doesn't lower the saved champ.
	[Theory]
	[InlineData("champ=3")]
	[InlineData("champ=3", "et1=1", "et2=2", "startet1=2")]
	public void ChampFromAnEarlierSessionKeepsLevelsPassed(params string[] saved)
	{
		// The first row has no et keys at all, so levels 1 and 2 pass from the saved champ alone.
		MainMenu menu = Program.MenuScene(saved);
		Assert.Equal(new[] { "passed", "passed", "open", "locked" }, Levels(menu, 4));
		Assert.Equal(3, PlayerPrefs.GetInt("champ"));
	}

	// The bonuses go by the saved champ; the fourth also needs the places of et1..et18 to sum to 18.
	[Theory]
	[InlineData(false, 2, 600, "ACHIEVEMENT_ID_2")]
	[InlineData(false, 16, 3500, "ACHIEVEMENT_ID_1", "ACHIEVEMENT_ID_2")]
	[InlineData(false, 19, 6300, "ACHIEVEMENT_ID_1", "ACHIEVEMENT_ID_2", "ACHIEVEMENT_ID_3")]
	[InlineData(true, 19, 11300, "ACHIEVEMENT_ID_1", "ACHIEVEMENT_ID_2", "ACHIEVEMENT_ID_3", "ACHIEVEMENT_ID_4")]
	public void AchievementsAndLevelsAddToTheScore(bool firstPlaces, int champ, int score, params string[] reported)
	{
		// The only difference between the last two rows is the 18 first places, worth 11300 - 6300
		// = 5000 and ACHIEVEMENT_ID_4.
		var args = new List<string> { "champ=" + champ };
		if (firstPlaces)
			args.AddRange(Enumerable.Range(1, 18).Select(n => "et" + n + "=1"));
		Program.MenuScene(args.ToArray());
		Assert.Equal(score, PlayerPrefs.GetInt("Globallider"));
		Assert.Equal(reported, PlayGamesPlatform.Instance.achievements.Keys.OrderBy(k => k));
		// Every achievement that is reported is at full progress.
		Assert.All(PlayGamesPlatform.Instance.achievements.Values, v => Assert.Equal(100.0, v));
	}

	[Fact]
	public void StageCounterFollowsChamp()
	{
		MainMenu menu = Make<MainMenu>("Main");
		MenuIntChemp counter = Make<MenuIntChemp>("Counter");
		counter.gameObject.AddComponent<UnityEngine.UI.Text>();
		Program.Wire(counter, "completed");
		// With these thresholds, champ 4 shows 0/2, 5 shows 1/2 and 6 shows 2/2.
		counter.etap0 = 4;
		counter.etap1 = 5;
		counter.etap2 = 6;
		counter.gameObject.SendMessage("Start");
		foreach (var (champ, text) in new[] { (4, "0/2"), (5, "1/2"), (6, "2/2") })
		{
			// This check comes before each Update, so completed first turns on at champ 6, which
			// is etap2.
			Assert.False(counter.completed.active);
			menu.champ = champ;
			counter.gameObject.SendMessage("Update");
			Assert.Equal(text, counter.GetComponent<UnityEngine.UI.Text>().text);
		}
		Assert.True(counter.completed.active);
	}

	[Fact]
	public void ChampButtonSetsTheMenusChamp()
	{
		MainMenu menu = Make<MainMenu>("Main");
		GetIntMain_Menu button = Make<GetIntMain_Menu>("Button");
		button.champs = 7;
		button.gameObject.SendMessage("ClickChamp");
		Assert.Equal(7, menu.champ);
	}

	// The mode saved by the button decides what Main shows.
	[Fact]
	public void GameModeChoosesMainsPanel()
	{
		Get_int_Phase button = Make<Get_int_Phase>("Button");
		// GetInt_Phese saves Odinok as 1 and GetInt_Champ saves it as 0. Main shows T2 for 1 and
		// T1 for 0.
		foreach (var (click, mode) in new[] { ("GetInt_Phese", 1), ("GetInt_Champ", 0) })
		{
			button.gameObject.SendMessage(click);
			Assert.Equal(mode, PlayerPrefs.GetInt("Odinok"));
			Main main = Make<Main>("Main");
			Program.Wire(main, null);
			main.gameObject.SendMessage("Start");
			main.gameObject.SendMessage("Update");
			Assert.Equal(mode == 1, main.T2.active);
			Assert.Equal(mode == 0, main.T1.active);
			main.gameObject.SetActive(false);
		}
	}

	[Fact]
	public void StageButtonsSaveTheirStartMark()
	{
		GetIntMain button = Make<GetIntMain>("Button");
		for (int n = 1; n <= 18; n++)
		{
			// Distinct values 101..118 make a click that saves into the wrong startet key fail the
			// check.
			button.stet = 100 + n;
			button.gameObject.SendMessage("Click" + n);
		}
		for (int n = 1; n <= 18; n++)
			Assert.Equal(100 + n, PlayerPrefs.GetInt("startet" + n));
	}
}
