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
		// One unreliable send each frame holding x, y and z in that order, so a lost or late
		// message never mixes the axes of two frames.
		byte[] position = new byte[12];
		arr_x.CopyTo (position, 0);
		arr_y.CopyTo (position, 4);
		arr_z.CopyTo (position, 8);
		GooglePlayGames.PlayGamesPlatform.Instance.RealTime.SendMessageToAll (false, position);
	}
	/// <summary>
	/// Only checks whether the first byte is 82. The value it builds is never used.
	/// </summary>
	public void OnRealTimeMessageReceived(bool isReliable, string senderId, byte[] data) {
		if (data [0] == 82) {
			float testik = data [0];
		}
	}
}
