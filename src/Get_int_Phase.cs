/*
 * Button handlers saving 1 or 0 to PlayerPrefs key "Odinok" through a static field.
 */
using UnityEngine;

public class Get_int_Phase : MonoBehaviour {
		static int Odinok1;
	
	public void GetInt_Phese()
	{
		Odinok1 = 1;
		PlayerPrefs.SetInt("Odinok", Odinok1);
	}
	
	public void GetInt_Champ()
	{
		Odinok1 = 0;
		PlayerPrefs.SetInt("Odinok", Odinok1);
	}
}
