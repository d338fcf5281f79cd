/*
 * Pauses play by slowing time to near zero and muting audio, and resumes both.
 */
using UnityEngine;
public class Pause : MonoBehaviour
{
	//пауза зона 1
	public void pause_on()
	{
		Time.timeScale = 0.00001f;
		AudioListener.pause=true;
	}
	public void pause_off()
	{
		Time.timeScale = 1;
		AudioListener.pause=false;
	}
}
