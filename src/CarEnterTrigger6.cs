/*
 * While a collider tagged Shoulder stays inside this trigger, the object named GAZ24 gets engine
 * torque 300; leaving resets it to 1000.
 */
using UnityEngine;

public class CarEnterTrigger6 : MonoBehaviour {


	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "Shoulder") 
		{
			GameObject.Find ("GAZ24").GetComponent<RCCCarControllerV2> ().engineTorque = 300;
		}
	}

	void OnTriggerExit(Collider col)
	{
		if (col.gameObject.tag == "Shoulder") 
		{
			GameObject.Find("GAZ24").GetComponent<RCCCarControllerV2>().engineTorque = 1000;

		}
	}
}
