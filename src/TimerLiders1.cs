/*
 * Each frame copies t from the Timer on the object named TextTimer and writes it into this Text as
 * minutes:seconds:hundredths.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;

public class TimerLiders1 : MonoBehaviour {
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
        tt = GameObject.Find("TextTimer").GetComponent<Timer>().t;
		// For tt=125.5 this gives 50 hundredths, 2 minutes and 5 seconds, so 02:05:50; minutes are
		// not wrapped at 60.
		fraction = (int)(tt*100%100);
		minutes = (int)(tt / 60);
		seconds = (int)( tt % 60 );
		chas = (int)( tt / 3600 );
		counterText.text = minutes.ToString("00") + ":" + seconds.ToString("00")+ ":" + fraction.ToString("00");
    }
}
