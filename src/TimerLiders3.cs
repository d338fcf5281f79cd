/*
 * Each frame copies t from the Timer on the object named TextTimer3 and writes it into this Text
 * as minutes:seconds:hundredths.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;

public class TimerLiders3 : MonoBehaviour {
	public Text counterText;
	private static float fraction;
	private static float seconds;
	private static float minutes;
	private static float chas;
	public float startTime;
	public float tt;
	public float timeliders;


	void Start()
	{
		counterText = GetComponent<Text>();
	}

	void Update()
	{
		tt = GameObject.Find("TextTimer3").GetComponent<Timer>().t;
		// For tt=3700 this gives 0 hundredths, 61 minutes and 40 seconds, so 61:40:00, because
		// minutes are not wrapped at 60.
		fraction = (int)(tt*100%100);
		minutes = (int)(tt / 60);
		seconds = (int)( tt % 60 );
		chas = (int)( tt / 3600 );
		counterText.text = minutes.ToString("00") + ":" + seconds.ToString("00")+ ":" + fraction.ToString("00");
	}
}
