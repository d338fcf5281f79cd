using System;
using System.Linq;
using UnityEngine;
using GooglePlayGames;
using Xunit;

public class OnlineTests : SceneTest
{
	// Each way into the room opens it with a new listener, and the room shows the game.
	[Fact]
	public void RoomShowsTheGameWhenItConnects()
	{
		MainGui gui = Make<MainGui>("MainGui");
		Program.Wire(gui, "game");
		// The first NotSame passes trivially against null. Each later click must put a new
		// listener object in the room.
		object before = null;
		foreach (string click in new[] { "CreateG", "CreateGPriglashen", "Priglashen" })
		{
			// The game is switched off before each click, so every way in must turn it back on.
			gui.game.SetActive(false);
			gui.gameObject.SendMessage(click);
			Assert.True(gui.game.active);
			Assert.IsType<VersusListener>(PlayGamesPlatform.Instance.RealTime.room);
			Assert.NotSame(before, PlayGamesPlatform.Instance.RealTime.room);
			before = PlayGamesPlatform.Instance.RealTime.room;
		}
	}

	// The label shows its root's name and turns away from the local player once it is there.
	[Fact]
	public void NameLabelFacesAwayFromTheLocalPlayer()
	{
		GameObject racer = new GameObject("Racer");
		TextMesh label = Make<TextMesh>("Label");
		label.transform.parent = racer.transform;
		label.transform.position = new Vector3(1, 0, 0);
		label.gameObject.AddComponent<DisplayNames>();
		label.gameObject.SendMessage("Start");
		Assert.Equal("Racer", label.text);
		// This Update runs before any Player exists and must not fail.
		label.gameObject.SendMessage("Update");
		// Only the player at x = 4 is the local one; the one at x = -2 must be ignored.
		foreach (var (x, mine) in new[] { (4f, true), (-2f, false) })
		{
			GameObject player = new GameObject("Player");
			player.tag = "Player";
			player.AddComponent<NetworkView>().isMine = mine;
			player.transform.position = new Vector3(x, 4, 0);
		}
		label.gameObject.SendMessage("Update");
		label.gameObject.SendMessage("Update");
		// From the label at (1, 0, 0) to the local player at (4, 4, 0) the offset is (3, 4, 0), of
		// length 5, which gives the 0.6 and 0.8 components.
		Assert.Equal(new Vector3(-0.6f, 0.8f, 0), label.transform.forward);
	}

	[Fact]
	public void ConnectSignsInAndShowsTheScores()
	{
		// The saved score must be set before Start, because Liders reports this value to
		// LEADERBOARD_ID.
		PlayerPrefs.SetInt("Globallider", 700);
		Connect connect = Make<Connect>("Connect");
		connect.gameObject.SendMessage("Start");
		PlayGamesPlatform games = PlayGamesPlatform.Instance;
		Assert.Same(games, Social.Active);
		Assert.True(games.signedIn);
		connect.gameObject.SendMessage("Achieven");
		Assert.Equal("achievements", games.shownUI);
		connect.gameObject.SendMessage("Liders");
		Assert.Equal(700, games.scores["LEADERBOARD_ID"]);
		Assert.Equal("LEADERBOARD_ID", games.shownUI);
		connect.gameObject.SendMessage("ExitGP");
		Assert.False(games.signedIn);
	}

	// The car sends x, y and z in one unreliable message each frame; the other car stays at point2.
	[Fact]
	public void CarsBroadcastAndHoldTheirPositions()
	{
		Car1Controller car1 = Make<Car1Controller>("Car1");
		car1.transform.position = new Vector3(1.5f, -2, 3);
		car1.gameObject.SendMessage("Update");
		// Assert.Single means one Update sends exactly one message.
		var (reliable, data) = Assert.Single(PlayGamesPlatform.Instance.RealTime.sent);
		Assert.False(reliable);
		// 12 bytes hold three 4-byte floats at offsets 0, 4 and 8, in x, y, z order.
		Assert.Equal(12, data.Length);
		Assert.Equal(new[] { 1.5f, -2, 3 }, new[] { 0, 4, 8 }.Select(i => BitConverter.ToSingle(data, i)));
		Car2Controller car2 = Make<Car2Controller>("Car2");
		car2.point2 = new Vector3(4, 5, 6);
		car2.gameObject.SendMessage("Update");
		// A single Update puts car2 exactly at point2.
		Assert.Equal(car2.point2, car2.transform.position);
	}
}
