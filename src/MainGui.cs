/*
 * Button handlers open a real-time room through VersusListener's static helpers, and the
 * room-connected callback shows the game object once joining succeeds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.Multiplayer;
using GooglePlayGames;

public class MainGui : MonoBehaviour {

	public GameObject game;
	
	public void CreateG(){
		VersusListener.CreateGame();
	}
	public void CreateGPriglashen(){
		VersusListener.CreateGameGoogleplus();
	}
	public void Priglashen(){
		VersusListener.Priglshenia();

	}
	// метод отлавливает успех входа в комнату для мультиплеера
	public void OnRoomConnected(bool success) {
		// On failure, game stays as it was.
		if (success) {
			game.gameObject.active = true;
		} else {
		}
	}


}
