/*
 * LoadScene resets time scale and audio pause around loading a scene by build index; ExitGame
 * signs out of Google Play Games before quitting.
 */
using UnityEngine;

public class LoadLevelOnClick : MonoBehaviour {
	public GameObject loadingImage; 
	public bool LoadTexture;
	
	public void LoadScene(int level)
	{
		if(LoadTexture)
		{
			loadingImage.SetActive(true);
		}
		Time.timeScale = 1;
		Application.LoadLevel(level);
		AudioListener.pause = false;
	}
	
	public void ExitGame()
	{
		GooglePlayGames.PlayGamesPlatform.Instance.SignOut();
		Application.Quit();
	}
}
