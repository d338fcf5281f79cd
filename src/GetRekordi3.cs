/*
 * Button handlers that clear saved stage results. oblom is never assigned here, so as a static int
 * it stays 0, and each handler writes 0 into PlayerPrefs "et" keys that GetRekordi adds up.
 * Handlers m2 to m18 clear only the odd key of their pair, et3 to et35. They also set Mesto on the
 * Finish2 component of the object named "FINISH_2" to 0. m1 clears both et1 and et2 and leaves
 * Finish2 alone.
 */
using UnityEngine;

public class GetRekordi3 : MonoBehaviour {
	[Header("Обнулить этап")]
	static int oblom;

    public void m1()
    {
        // After this, GetRekordi.m1 reads 0 + 0 = 0, which GetRekordi2 shows as passed with the m1
        // marker.
        PlayerPrefs.SetInt("et1", oblom);
        PlayerPrefs.SetInt("et2", oblom);
    }

    public void m2()
    {
        // With et3 cleared, GetRekordi.m2 returns only the value in et4; for example, et4 = 3
        // gives a total of 3.
        PlayerPrefs.SetInt("et3", oblom);
        // "FINISH_2" must be active for the name lookup to find it.
        GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto = oblom;
    }
	
	public void m3()
    {
        PlayerPrefs.SetInt("et5", oblom);
        GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto = oblom;
    }
	
	public void m4()
    {
        PlayerPrefs.SetInt("et7", oblom);
        GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto = oblom;
    }
	
	public void m5()
    {
        PlayerPrefs.SetInt("et9", oblom);
        GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto = oblom;
    }
	
	public void m6()
    {
        PlayerPrefs.SetInt("et11", oblom);
        GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto = oblom;
    }
	
	public void m7()
    {
        PlayerPrefs.SetInt("et13", oblom);
        GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto = oblom;
    }
	
	public void m8()
    {
        PlayerPrefs.SetInt("et15", oblom);
        GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto = oblom;
    }
	
	public void m9()
    {
        PlayerPrefs.SetInt("et17", oblom);
        GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto = oblom;
    }
	
	public void m10()
    {
        PlayerPrefs.SetInt("et19", oblom);
        GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto = oblom;
    }
	
	public void m11()
    {
        PlayerPrefs.SetInt("et21", oblom);
        GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto = oblom;
    }
	
	public void m12()
    {
        PlayerPrefs.SetInt("et23", oblom);
        GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto = oblom;
    }
	
	public void m13()
    {
        PlayerPrefs.SetInt("et25", oblom);
        GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto = oblom;
    }
	
	public void m14()
    {
        PlayerPrefs.SetInt("et27", oblom);
        GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto = oblom;
    }
	
	public void m15()
    {
        PlayerPrefs.SetInt("et29", oblom);
        GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto = oblom;
    }
	
	public void m16()
    {
        PlayerPrefs.SetInt("et31", oblom);
        GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto = oblom;
    }
	
	public void m17()
    {
        PlayerPrefs.SetInt("et33", oblom);
        GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto = oblom;
    }
	
	public void m18()
    {
        PlayerPrefs.SetInt("et35", oblom);
        GameObject.Find("FINISH_2").GetComponent<Finish2>().Mesto = oblom;
    }
	
}
