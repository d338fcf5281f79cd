/*
 * Opens a Play Games real-time room with one opponent, by quick match, invitation screen or inbox.
 * Each route creates a new listener and keeps it in a static field, and the listener passes the
 * room-connected result on to MainGui.
 */
using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi.Multiplayer;

/// <summary>
/// Hands whether the room connected on to the scene's MainGui; the other callbacks are empty, so
/// room progress, peer changes and incoming data are ignored.
/// </summary>
public class VersusListener : GooglePlayGames.BasicApi.Multiplayer.RealTimeMultiplayerListener {
	public Vector3 car1;
	public Vector3 car2;
	private static float bytesToSend;
	
	#region implemented abstract members of RealTimeMultiplayerListener
	
	public void OnRoomSetupProgress (float percent)
	{
	}
	
	public void OnRoomConnected (bool success)
	{
		// Needs an active MainGui in the scene. FindObjectOfType returns null when there is none,
		// and this call then throws.
		Object.FindObjectOfType<MainGui> ().OnRoomConnected (success);
	}
	
	public void OnLeftRoom ()
	{
	}
	
	public void OnParticipantLeft (GooglePlayGames.BasicApi.Multiplayer.Participant participant)
	{
	}
	
	public void OnPeersConnected (string[] participantIds)
	{
	}
	
	public void OnPeersDisconnected (string[] participantIds) {
	}
	public void OnRealTimeMessageReceived(bool isReliable, string senderId, byte[] data) {
		
	}
	
	#endregion
	
	/// <summary>
	/// Each helper replaces it, so only the latest listener is held here.
	/// </summary>
	private static VersusListener listener = null;
	
	public static void CreateGame() {
		listener = new VersusListener ();
		// The minimum and maximum opponent counts are both 1, and the variant is 0.
		PlayGamesPlatform.Instance.RealTime.CreateQuickGame(1, 1, 0, listener);
	}
	public static void CreateGameGoogleplus() {
		listener = new VersusListener ();
		PlayGamesPlatform.Instance.RealTime.CreateWithInvitationScreen(1, 1, 0, listener);
	}
	public static void Priglshenia() {
		listener = new VersusListener ();
		PlayGamesPlatform.Instance.RealTime.AcceptFromInbox(listener);
}
}
