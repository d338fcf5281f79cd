using UnityEngine;
using GooglePlayGames;
using Xunit;

public class ScreenTests : SceneTest
{
	[Fact]
	public void CameraButtonsSetMainsCameras()
	{
		Main main = Make<Main>("Main");
		Get_int_Camera button = Make<Get_int_Camera>("Button");
		button.gameObject.SendMessage("Cam_On");
		Assert.Equal(1, main.cameras);
		button.gameObject.SendMessage("Cam_Off");
		Assert.Equal(0, main.cameras);
	}

	// Settings 0, 1, 2, 3 show g2, g1, g3, g4 alone.
	[Fact]
	public void GraphicsIndicatorFollowsSettings()
	{
		Main main = Make<Main>("Main");
		Graf_On indicator = Make<Graf_On>("Indicator");
		Program.Wire(indicator, null);
		// This order maps settings 0..3 to indices 0..3, so setting 0 shows g2.
		GameObject[] shown = { indicator.g2, indicator.g1, indicator.g3, indicator.g4 };
		for (int s = 0; s < 4; s++)
		{
			main.Settings = s;
			indicator.gameObject.SendMessage("Update");
			for (int i = 0; i < 4; i++)
				Assert.Equal(i == s, shown[i].active);
		}
	}

	static Garage_trans Garage(int champ)
	{
		// champ must be saved before Main and the garage start, because the unlocks are read then.
		PlayerPrefs.SetInt("champ", champ);
		Make<Main>("Main").gameObject.SendMessage("Start");
		Garage_trans garage = Make<Garage_trans>("Camera");
		Program.Wire(garage, "_L");
		garage.gameObject.SendMessage("Start");
		return garage;
	}

	// A champ of 3 unlocks car2; stepping past car 7 comes back to car 1 and moves to it.
	[Fact]
	public void GarageShowsTheChosenCarAndMovesToIt()
	{
		// champ 3 unlocks car2 but not car3. Each car has an _L object shown when unlocked and a
		// _B object shown when locked.
		Garage_trans garage = Garage(3);
		Assert.True(garage.car2_L.active);
		Assert.False(garage.car2_B.active);
		Assert.False(garage.car3_L.active);
		garage.distance1 = new Vector3(3, 0, 6);
		// 8 is past car 7 and wraps to car 1.
		garage.sets = 8;
		garage.gameObject.SendMessage("Update"); // the first frame, at Start's time
		Time.time = 1.5f;
		garage.gameObject.SendMessage("Update");
		Assert.Equal(1, garage.sets);
		Assert.True(garage.car1.active && garage.select1.active);
		Assert.False(garage.car2.active || garage.select2.active || garage.car7.active);
		// Moving from the origin to (3, 0, 6), halfway at 1.5 s is (1.5, 0, 3). By 3 s the garage
		// is at distance1.
		Assert.Equal(new Vector3(1.5f, 0, 3), garage.transform.position);
		Time.time = 3;
		garage.gameObject.SendMessage("Update");
		Assert.Equal(garage.distance1, garage.transform.position);
	}

	[Fact]
	public void GarageWrapsBelowTheFirstCar()
	{
		// No sets is given here, and stepping below car 1 lands on car 7.
		Garage_trans garage = Garage(0);
		garage.distance7 = new Vector3(7, 0, 0);
		garage.gameObject.SendMessage("Update"); // the first frame, at Start's time
		Time.time = 3;
		garage.gameObject.SendMessage("Update");
		Assert.Equal(7, garage.sets);
		Assert.True(garage.car7.active && garage.select7.active);
		Assert.False(garage.car1.active);
		Assert.Equal(garage.distance7, garage.transform.position);
	}

	[Theory]
	[InlineData(15, false)]
	[InlineData(16, true)]
	public void LastCarUnlocksAtSixteen(int champ, bool unlocked)
	{
		// At 15, car6 is open and car7 still locked. car7 opens at 16.
		Garage_trans garage = Garage(champ);
		Assert.True(garage.car6_L.active);
		Assert.Equal(unlocked, garage.car7_L.active);
		Assert.Equal(!unlocked, garage.car7_B.active);
	}

	[Fact]
	public void PauseStopsTimeAndSound()
	{
		Pause pause = Make<Pause>("Pause");
		pause.gameObject.SendMessage("pause_on");
		Assert.Equal(0.00001f, Time.timeScale);
		Assert.True(AudioListener.pause);
		pause.gameObject.SendMessage("pause_off");
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
	}

	[Fact]
	public void LoadingALevelEndsTheSceneAndExitSignsOut()
	{
		Make<Connect>("Connect").gameObject.SendMessage("Start");
		LoadLevelOnClick button = Make<LoadLevelOnClick>("Button");
		Program.Wire(button, "loadingImage");
		button.LoadTexture = true;
		// The paused state is set first, so LoadScene itself must restore time scale 1 and the
		// sound.
		Time.timeScale = 0.00001f;
		AudioListener.pause = true;
		button.gameObject.SendMessage("LoadScene", 2);
		Assert.True(button.loadingImage.active);
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
		Assert.Equal(2, Application.loadedLevel);
		// After the load the button's own object is gone.
		Assert.Null(GameObject.Find("Button"));
		// Connect was started above, so the player is signed in until ExitGame signs out and asks
		// to quit.
		button.gameObject.SendMessage("ExitGame");
		Assert.False(PlayGamesPlatform.Instance.signedIn);
		Assert.True(Application.quitRequested);
	}
}
