/*
 * Turns the Emit object on while this Rigidbody moves at 5 units per second or faster, and off
 * below that.
 */
using UnityEngine;

public class speed : MonoBehaviour {
	public GameObject Emit;
	public float speed2;

	void Update () {
		speed2 = transform.GetComponent<Rigidbody>().velocity.magnitude;
		if(speed2>=5)
		{
            Emit.gameObject.active = true;
		}
		else
		{
            Emit.gameObject.active = false;
		}
	}
}
