using System;
using UnityEngine;
using GooglePlayGames;
using Xunit;

public class OnlineTests : SceneTest
{
	// Job 21: each way into the room opens it with a new listener, and the room shows the game.
	[Fact]
	public void RoomShowsTheGameWhenItConnects()
	{
		MainGui gui = Make<MainGui>("MainGui");
		Program.Wire(gui, "game");
		object before = null;
		foreach (string click in new[] { "CreateG", "CreateGPriglashen", "Priglashen" })
		{
			gui.game.SetActive(false);
			gui.gameObject.SendMessage(click);
			Assert.True(gui.game.active);
			Assert.IsType<VersusListener>(PlayGamesPlatform.Instance.RealTime.room);
			Assert.NotSame(before, PlayGamesPlatform.Instance.RealTime.room);
			before = PlayGamesPlatform.Instance.RealTime.room;
		}
	}
}
