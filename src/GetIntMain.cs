/*
 * Gives UI buttons one handler per stage, numbered 1 to 18. Each ClickN saves the inspector value
 * stet to PlayerPrefs under "startet" followed by N, overwriting any earlier value. Nothing else
 * is read or changed.
 */
using UnityEngine;

public class GetIntMain : MonoBehaviour {
	[Header("Присвоить число пройденного этапа в Main")]
	public int stet;
	/// <summary>
	/// The saved value is whatever stet holds at click time, so one component writes the same
	/// number to whichever key its button calls.
	/// </summary>
	public void Click1()
	{
		PlayerPrefs.SetInt("startet1", stet);
	}
	
	public void Click2()
	{
		PlayerPrefs.SetInt("startet2", stet);
	}
	
	public void Click3()
	{
		PlayerPrefs.SetInt("startet3", stet);
	}
	
	public void Click4()
	{
		PlayerPrefs.SetInt("startet4", stet);
	}
	
	public void Click5()
	{
		PlayerPrefs.SetInt("startet5", stet);
	}
	
	public void Click6()
	{
		PlayerPrefs.SetInt("startet6", stet);
	}
	
	public void Click7()
	{
		PlayerPrefs.SetInt("startet7", stet);
	}
	
	public void Click8()
	{
		PlayerPrefs.SetInt("startet8", stet);
	}
	
	public void Click9()
	{
		PlayerPrefs.SetInt("startet9", stet);
	}
	
	public void Click10()
	{
		PlayerPrefs.SetInt("startet10", stet);
	}
	
	public void Click11()
	{
		PlayerPrefs.SetInt("startet11", stet);
	}
	
	public void Click12()
	{
		PlayerPrefs.SetInt("startet12", stet);
	}
	
	public void Click13()
	{
		PlayerPrefs.SetInt("startet13", stet);
	}
	
	public void Click14()
	{
		PlayerPrefs.SetInt("startet14", stet);
	}
	
	public void Click15()
	{
		PlayerPrefs.SetInt("startet15", stet);
	}
	
	public void Click16()
	{
		PlayerPrefs.SetInt("startet16", stet);
	}
	
	public void Click17()
	{
		PlayerPrefs.SetInt("startet17", stet);
	}
	
	public void Click18()
	{
		PlayerPrefs.SetInt("startet18", stet);
	}
	
	
}
