/*
 * Button handlers that total a player's places over pairs of stages and pass the total to the
 * finish screen. Handler mN adds the saved PlayerPrefs values at keys "et" plus 2N−1 and 2N. It
 * keeps the sum in field mestoN and passes it to the mesto field of GetRekordi2 on the object
 * named "FinishUI_2". That component picks the passed or failed display on its next Update.
 * GetRekordi3 writes into the same "et" keys.
 */
using UnityEngine;

public class GetRekordi : MonoBehaviour {
	[Header("Число общих мест")]
	public int mesto1;
	public int mesto2;
	public int mesto3;
	public int mesto4;
	public int mesto5;
	public int mesto6;
	public int mesto7;
	public int mesto8;
	public int mesto9;
	public int mesto10;
	public int mesto11;
	public int mesto12;
	public int mesto13;
	public int mesto14;
	public int mesto15;
	public int mesto16;
	public int mesto17;
	public int mesto18;

	public GameObject main;
	public void m1()
	{
		// Key pairs run from et1 and et2 for m1 up to et35 and et36 for m18. A key never saved
		// reads as 0, so an unplayed stage adds nothing. For example, et1 = 2 and et2 = 5 give 7,
		// which GetRekordi2 shows as not passed.
		mesto1 = PlayerPrefs.GetInt("et1");
		mesto1 += PlayerPrefs.GetInt("et2");
		// The object is looked up by name on each click, so it must exist and be active in the
		// scene at that moment for the lookup to return it.
		GameObject.Find("FinishUI_2").GetComponent<GetRekordi2>().mesto = mesto1;
	}

    /// <summary>
    /// Same steps as m1 for the next pair; handlers m3 to m18 follow the pattern, with both key
    /// numbers rising by two each time.
    /// </summary>
    public void m2()
    {
        mesto2 = PlayerPrefs.GetInt("et3");
        mesto2 += PlayerPrefs.GetInt("et4");
        GameObject.Find("FinishUI_2").GetComponent<GetRekordi2>().mesto = mesto2;
    }

    public void m3()
    {
        mesto3 = PlayerPrefs.GetInt("et5");
        mesto3 += PlayerPrefs.GetInt("et6");
        GameObject.Find("FinishUI_2").GetComponent<GetRekordi2>().mesto = mesto3;
    }

    public void m4()
    {
        mesto4 = PlayerPrefs.GetInt("et7");
        mesto4 += PlayerPrefs.GetInt("et8");
        GameObject.Find("FinishUI_2").GetComponent<GetRekordi2>().mesto = mesto4;
    }

    public void m5()
    {
        mesto5 = PlayerPrefs.GetInt("et9");
        mesto5 += PlayerPrefs.GetInt("et10");
        GameObject.Find("FinishUI_2").GetComponent<GetRekordi2>().mesto = mesto5;
    }

    public void m6()
    {
        mesto6 = PlayerPrefs.GetInt("et11");
        mesto6 += PlayerPrefs.GetInt("et12");
        GameObject.Find("FinishUI_2").GetComponent<GetRekordi2>().mesto = mesto6;
    }

    public void m7()
    {
        mesto7 = PlayerPrefs.GetInt("et13");
        mesto7 += PlayerPrefs.GetInt("et14");
        GameObject.Find("FinishUI_2").GetComponent<GetRekordi2>().mesto = mesto7;
    }

    public void m8()
    {
        mesto8 = PlayerPrefs.GetInt("et15");
        mesto8 += PlayerPrefs.GetInt("et16");
        GameObject.Find("FinishUI_2").GetComponent<GetRekordi2>().mesto = mesto8;
    }

    public void m9()
    {
        mesto9 = PlayerPrefs.GetInt("et17");
        mesto9 += PlayerPrefs.GetInt("et18");
        GameObject.Find("FinishUI_2").GetComponent<GetRekordi2>().mesto = mesto9;
    }

    public void m10()
    {
        mesto10 = PlayerPrefs.GetInt("et19");
        mesto10 += PlayerPrefs.GetInt("et20");
        GameObject.Find("FinishUI_2").GetComponent<GetRekordi2>().mesto = mesto10;
    }

    public void m11()
    {
        mesto11 = PlayerPrefs.GetInt("et21");
        mesto11 += PlayerPrefs.GetInt("et22");
        GameObject.Find("FinishUI_2").GetComponent<GetRekordi2>().mesto = mesto11;
    }

    public void m12()
    {
        mesto12 = PlayerPrefs.GetInt("et23");
        mesto12 += PlayerPrefs.GetInt("et24");
        GameObject.Find("FinishUI_2").GetComponent<GetRekordi2>().mesto = mesto12;
    }

    public void m13()
    {
        mesto13 = PlayerPrefs.GetInt("et25");
        mesto13 += PlayerPrefs.GetInt("et26");
        GameObject.Find("FinishUI_2").GetComponent<GetRekordi2>().mesto = mesto13;
    }

    public void m14()
    {
        mesto14 = PlayerPrefs.GetInt("et27");
        mesto14 += PlayerPrefs.GetInt("et28");
        GameObject.Find("FinishUI_2").GetComponent<GetRekordi2>().mesto = mesto14;
    }

    public void m15()
    {
        mesto15 = PlayerPrefs.GetInt("et29");
        mesto15 += PlayerPrefs.GetInt("et30");
        GameObject.Find("FinishUI_2").GetComponent<GetRekordi2>().mesto = mesto15;
    }

    public void m16()
    {
        mesto16 = PlayerPrefs.GetInt("et31");
        mesto16 += PlayerPrefs.GetInt("et32");
        GameObject.Find("FinishUI_2").GetComponent<GetRekordi2>().mesto = mesto16;
    }

    public void m17()
    {
        mesto17 = PlayerPrefs.GetInt("et33");
        mesto17 += PlayerPrefs.GetInt("et34");
        GameObject.Find("FinishUI_2").GetComponent<GetRekordi2>().mesto = mesto17;
    }

    public void m18()
    {
        mesto18 = PlayerPrefs.GetInt("et35");
        mesto18 += PlayerPrefs.GetInt("et36");
        GameObject.Find("FinishUI_2").GetComponent<GetRekordi2>().mesto = mesto18;
    }
}
