/*
 * Every frame shows the one of four objects that matches Main's Settings value: 0 shows g2, 1
 * shows g1, 2 shows g3 and 3 shows g4. Any other value hides all four.
 */
using UnityEngine;
using UnityEngine.UI;

public class Graf_On : MonoBehaviour {
	public GameObject g1;
	public GameObject g2;
	public GameObject g3;
	public GameObject g4;
	
	void Update()
	{
		if(GameObject.Find("Main").GetComponent<Main>().Settings == 0)
		{
			g2.gameObject.active = true;
		}
		else {g2.gameObject.active = false;}
		
		if(GameObject.Find("Main").GetComponent<Main>().Settings == 1)
		{
			g1.gameObject.active = true;
		}
		else {g1.gameObject.active = false;}
		
		if(GameObject.Find("Main").GetComponent<Main>().Settings == 2)
		{
			g3.gameObject.active = true;
		}
		else {g3.gameObject.active = false;}
		
		if(GameObject.Find("Main").GetComponent<Main>().Settings == 3)
		{
			g4.gameObject.active = true;
		}
		else {g4.gameObject.active = false;}
	}
}
