using UnityEngine;
using GooglePlayGames;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an empty scene, empty PlayerPrefs and a signed-out Play Games.
public abstract class SceneTest
{
	protected SceneTest()
	{
		Application.LoadLevel(0);
		Application.quitRequested = false;
		PlayerPrefs.DeleteAll();
		Time.time = Time.deltaTime = 0;
		Time.timeScale = 1;
		AudioListener.pause = false;
		PlayGamesPlatform p = PlayGamesPlatform.Instance;
		p.signedIn = false;
		p.shownUI = null;
		p.scores.Clear();
		p.achievements.Clear();
		p.RealTime.sent.Clear();
	}

	protected static T Make<T>(string name) where T : Component, new()
	{
		return new GameObject(name).AddComponent<T>();
	}
}
