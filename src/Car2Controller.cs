using UnityEngine;

public class Car2Controller : MonoBehaviour {
	
	public Vector3 point2;
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Snaps to point2 every frame, so any other movement of this object is overwritten.
		transform.position = point2;
	}
}
