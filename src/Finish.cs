using UnityEngine;

/// <summary>
/// Finish line of the stage's first race, on "FINISH". Each car entering the trigger takes the
/// next place; Mesto is the place of the car tagged Player, which Main saves.
/// </summary>
public class Finish : MonoBehaviour {
	public int Mesto;
	int crossed;

	void OnTriggerEnter (Collider col) {
		crossed++;
		if (col.gameObject.tag == "Player") {
			Mesto = crossed;
		}
	}
}
