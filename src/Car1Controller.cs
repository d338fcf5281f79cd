using UnityEngine;
using GooglePlayGames.BasicApi.Multiplayer;
using GooglePlayGames;

public class Car1Controller : MonoBehaviour {
	float x1;
	float y1;
	float z1;
	byte[] arr_x = new byte[5];
	byte[] arr_y = new byte[5];
	byte[] arr_z = new byte[5];
	byte[] temp = new byte[1];
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		x1 = transform.position.x; 
		y1 = transform.position.y; 
		z1 = transform.position.z; 

		// GetBytes of a float returns a new 4-byte array, which replaces the 5-byte arrays created
		// above.
		arr_x = System.BitConverter.GetBytes (x1);
		arr_y = System.BitConverter.GetBytes (y1);
		arr_z = System.BitConverter.GetBytes (z1);
		// Three separate unreliable sends each frame, one per axis. The receiver cannot tell x, y
		// and z apart, and any of them may be dropped or reordered.
		GooglePlayGames.PlayGamesPlatform.Instance.RealTime.SendMessageToAll (false, arr_x);
		GooglePlayGames.PlayGamesPlatform.Instance.RealTime.SendMessageToAll (false, arr_y);
		GooglePlayGames.PlayGamesPlatform.Instance.RealTime.SendMessageToAll (false, arr_z);
	}
	/// <summary>
	/// Only checks whether the first byte is 82. The value it builds is never used.
	/// </summary>
	public void OnRealTimeMessageReceived(bool isReliable, string senderId, byte[] data) {
		if (data [0] == 82) {
			float testik = (float)data [0];
		}
	}
}
