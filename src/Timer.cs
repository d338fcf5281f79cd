using UnityEngine;

/// <summary>
/// The race's time in seconds, read by TimerLiders1..3 from "TextTimer", "TextTimer2" and
/// "TextTimer3".
/// </summary>
public class Timer : MonoBehaviour {
	public float t;

	void Update () {
		t += Time.deltaTime;
	}
}
