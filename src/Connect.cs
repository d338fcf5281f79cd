/*
 * Activates Play Games and starts sign-in at startup, ignoring the result, then loads the saved
 * score and offers handlers to sign out, open achievements, and report the score before showing
 * the leaderboard.
 */
using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.Multiplayer;
using UnityEngine.SocialPlatforms;
using UnityEngine.SceneManagement;


public class Connect : MonoBehaviour {

	/// <summary>
	/// Read only in Start, so values that MainMenu saves later reach this field only when Start
	/// runs again.
	/// </summary>
	public int Globallider;//GlobalScore

	public GameObject sigin;
	public GameObject exit;
	void Start () {
		//Преподключения
		PlayGamesPlatform.Activate ();
		//Подключени к этому объекту Score
		Globallider = PlayerPrefs.GetInt ("Globallider");//Globallider
		//Подключение
		Social.localUser.Authenticate ((bool success) => {
		});
	}

	// Update is called once per frame
	void Update () {
	}
	public void ExitGP(){
		GooglePlayGames.PlayGamesPlatform.Instance.SignOut();
	}
	//Achieven
	public void Achieven(){Social.ShowAchievementsUI ();}
	//Liders
	public void Liders(){
		Social.ReportScore (Globallider, "LEADERBOARD_ID", (bool success) => {});
		GooglePlayGames.PlayGamesPlatform.Instance.ShowLeaderboardUI ("LEADERBOARD_ID");
	}
}
