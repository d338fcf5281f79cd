using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RaceTests : SceneTest
{
	static void RaceScene(int first, int second, params int[] stages)
	{
		Make<Finish>("FINISH").Mesto = first;
		Make<Finish2>("FINISH_2").Mesto = second;
		Main main = Make<Main>("Main");
		Program.Wire(main, null);
		foreach (int n in stages)
			typeof(Main).GetField("m" + n).SetValue(main, true);
		main.gameObject.SendMessage("Start");
		main.gameObject.SendMessage("Update");
	}

	// Each stage's two races copy their finish line's place into their own key.
	[Fact]
	public void MainSavesEachRacesPlace()
	{
		for (int race = 1; race <= 36; race++)
		{
			// Races 1 and 2 belong to stage 1, and races 35 and 36 to stage 18.
			int stage = (race + 1) / 2;
			// Scene and prefs are reset each pass so that places from earlier races can't satisfy
			// the checks. Cars then checks that unrelated keys stay untouched.
			Application.LoadLevel(0);
			PlayerPrefs.DeleteAll();
			PlayerPrefs.SetInt("Cars", 4);
			// startetN = race - 1 picks the race. For stage 3, 4 picks race 5 (FINISH's place) and
			// 5 picks race 6 (FINISH_2's).
			PlayerPrefs.SetInt("startet" + stage, race - 1);
			RaceScene(3, 5, stage);
			Assert.Equal(race % 2 == 1 ? 3 : 5, PlayerPrefs.GetInt("et" + race));
			// The stage's other race stays at 0.
			Assert.Equal(0, PlayerPrefs.GetInt("et" + (race % 2 == 1 ? race + 1 : race - 1)));
			Assert.Equal(4, PlayerPrefs.GetInt("Cars"));
		}
	}

	// Only the phase startetN names, and only with mN set, copies a place.
	[Fact]
	public void OtherPhasesAndUnsetStagesKeepTheirPlaces()
	{
		foreach (string key in new[] { "et3", "et4", "et5", "et6" })
			PlayerPrefs.SetInt(key, 6);
		// startet2 names race 3, but m2 is unset, so et3 keeps 6. startet3 names race 6, so et5
		// keeps 6 and only et6 takes FINISH_2's place of 2.
		PlayerPrefs.SetInt("startet2", 2);
		PlayerPrefs.SetInt("startet3", 5);
		RaceScene(1, 2, 3);
		Assert.Equal(6, PlayerPrefs.GetInt("et3"));
		Assert.Equal(6, PlayerPrefs.GetInt("et5"));
		Assert.Equal(2, PlayerPrefs.GetInt("et6"));
	}

	static void Cross(Finish line, string tag)
	{
		GameObject car = new GameObject("Car");
		car.tag = tag;
		line.gameObject.SendMessage("OnTriggerEnter", car.AddComponent<Collider>());
	}

	[Fact]
	public void PlayerFirstOverTheLineTakesFirstPlace()
	{
		foreach (Finish line in new Finish[] { Make<Finish>("FINISH"), Make<Finish2>("FINISH_2") })
		{
			Cross(line, "Player");
			Assert.Equal(1, line.Mesto);
		}
	}

	[Fact]
	public void CarsBeforeThePlayerMoveItsPlaceDown()
	{
		// One untagged car before the player moves it to 2nd. The car after it changes nothing.
		Finish line = Make<Finish>("FINISH");
		Cross(line, "Untagged");
		Cross(line, "Player");
		Cross(line, "Untagged");
		Assert.Equal(2, line.Mesto);
	}

	static GetRekordi2 ResultScreen()
	{
		GetRekordi2 screen = Make<GetRekordi2>("FinishUI_2");
		Program.Wire(screen, "");
		return screen;
	}

	// Each stage button sums its stage's two places for the screen.
	[Fact]
	public void ResultScreenShowsTheStagesSum()
	{
		GetRekordi2 screen = ResultScreen();
		GetRekordi rekordi = Make<GetRekordi>("Results");
		for (int n = 1; n <= 18; n++)
		{
			// Stage n's places are n and 1, so the sum is n + 1. For stage 2 that is 3, which
			// passes with medal m2.
			PlayerPrefs.SetInt("et" + (2 * n - 1), n);
			PlayerPrefs.SetInt("et" + 2 * n, 1);
			rekordi.gameObject.SendMessage("m" + n);
			Assert.Equal(n + 1, screen.mesto);
		}
		rekordi.gameObject.SendMessage("m2");
		screen.gameObject.SendMessage("Update");
		Assert.True(screen.passed.active && screen.next.active && screen.m2.active);
		Assert.False(screen.nopassed.active || screen.next2.active || screen.m1.active);
	}

	// The pass line at 6 and the four medals.
	[Theory]
	[InlineData(2, true, "m1")]
	[InlineData(4, true, "m2")]
	[InlineData(6, true, "m3")]
	[InlineData(7, false, "m4")]
	public void PassLineAndMedals(int sum, bool passed, string medal)
	{
		GetRekordi2 screen = ResultScreen();
		screen.mesto = sum;
		screen.gameObject.SendMessage("Update");
		Assert.Equal(passed, screen.passed.active);
		Assert.Equal(passed, screen.next.active);
		Assert.Equal(!passed, screen.nopassed.active);
		Assert.Equal(!passed, screen.next2.active);
		foreach (string m in new[] { "m1", "m2", "m3", "m4" })
			Assert.Equal(m == medal, ((GameObject)typeof(GetRekordi2).GetField(m).GetValue(screen)).active);
	}

	// Stage 1 zeroes both places; the others their first and FINISH_2's Mesto.
	[Fact]
	public void StageResetZeroesTheStagesPlaces()
	{
		Finish2 second = Make<Finish2>("FINISH_2");
		GetRekordi3 reset = Make<GetRekordi3>("Reset");
		for (int n = 1; n <= 18; n++)
		{
			// Every key and Mesto is restored to 4 each pass, so only the current stage's zeroing
			// shows.
			for (int race = 1; race <= 36; race++)
				PlayerPrefs.SetInt("et" + race, 4);
			second.Mesto = 4;
			reset.gameObject.SendMessage("m" + n);
			for (int race = 1; race <= 36; race++)
				Assert.Equal(race == 2 * n - 1 || (n == 1 && race == 2) ? 0 : 4, PlayerPrefs.GetInt("et" + race));
			Assert.Equal(n == 1 ? 4 : 0, second.Mesto);
		}
	}

	static string Shown(Type lider)
	{
		Text text = Make<Text>("Label");
		text.gameObject.AddComponent(lider);
		text.gameObject.SendMessage("Start");
		text.gameObject.SendMessage("Update");
		return text.text;
	}

	// The timer counts the race's seconds, each display reads its own timer.
	[Theory]
	[InlineData(typeof(TimerLiders1), "TextTimer")]
	[InlineData(typeof(TimerLiders2), "TextTimer2")]
	[InlineData(typeof(TimerLiders3), "TextTimer3")]
	public void TimersShowTheirRacesTime(Type lider, string timerName)
	{
		Timer timer = Make<Timer>(timerName);
		// Three frames of 30.5 s make 91.5 s, shown as 01:31:50: minutes, seconds and hundredths.
		Time.deltaTime = 30.5f;
		for (int i = 0; i < 3; i++)
			timer.gameObject.SendMessage("Update");
		Assert.Equal("01:31:50", Shown(lider));
	}

	[Fact]
	public void TimerMinutesGoPastTheHour()
	{
		// 3700.25 s shows as 61 minutes. Minutes are not wrapped at 60.
		Make<Timer>("TextTimer").t = 3700.25f;
		Assert.Equal("61:40:25", Shown(typeof(TimerLiders1)));
	}

	[Theory]
	[InlineData(typeof(CarEnterTrigger1), "AZLK408", 900)]
	[InlineData(typeof(CarEnterTrigger2), "VAZ2101", 1000)]
	[InlineData(typeof(CarEnterTrigger3), "AZLK412", 1000)]
	[InlineData(typeof(CarEnterTrigger4), "VAZ2103", 1100)]
	[InlineData(typeof(CarEnterTrigger5), "AZLK2140", 1200)]
	[InlineData(typeof(CarEnterTrigger6), "GAZ24", 1000)]
	[InlineData(typeof(CarEnterTrigger7), "VAZ2105", 1300)]
	public void ShoulderSlowsTheCar(Type trigger, string car, int torque)
	{
		RCCCarControllerV2 controller = Make<RCCCarControllerV2>(car);
		GameObject body = new GameObject("Trigger");
		body.AddComponent(trigger);
		GameObject road = new GameObject("Road");
		GameObject shoulder = new GameObject("Shoulder");
		shoulder.tag = "Shoulder";
		// An untagged collider leaves the torque at 0. Only the Shoulder tag sets 300, and leaving
		// the shoulder gives the car's own torque.
		body.SendMessage("OnTriggerEnter", road.AddComponent<Collider>());
		Assert.Equal(0, controller.engineTorque);
		body.SendMessage("OnTriggerEnter", shoulder.AddComponent<Collider>());
		Assert.Equal(300, controller.engineTorque);
		body.SendMessage("OnTriggerExit", shoulder.GetComponent<Collider>());
		Assert.Equal(torque, controller.engineTorque);
	}

	[Fact]
	public void SpeedEffectShowsFromFive()
	{
		speed effect = Make<speed>("Car");
		Rigidbody body = effect.gameObject.AddComponent<Rigidbody>();
		Program.Wire(effect, null);
		// (3, 4, 0) has speed exactly 5 and shows the effect. 4.9 is below the line.
		foreach (var (velocity, shown) in new[] { (new Vector3(3, 4, 0), true), (new Vector3(0, 4.9f, 0), false) })
		{
			body.velocity = velocity;
			effect.gameObject.SendMessage("Update");
			Assert.Equal(shown, effect.Emit.active);
		}
	}

	[Fact]
	public void CollisionSetsTheMark()
	{
		Dost5 mark = Make<Dost5>("Car");
		mark.gameObject.SendMessage("OnCollisionEnter");
		Assert.Equal(1, mark.cosanie);
	}
}
