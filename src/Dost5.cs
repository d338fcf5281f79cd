/*
 * Sets cosanie to 1 on the first collision; nothing here resets it.
 */
using UnityEngine;

public class Dost5 : MonoBehaviour {
	public int cosanie = 0;
	
	void OnCollisionEnter () {
		cosanie = 1;
	}
		
	void Update () {
	}
}
