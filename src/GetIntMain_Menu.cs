/*
 * Button handler copying champs into the champ field of the MainMenu component on the object named
 * "Main".
 */
using UnityEngine;

public class GetIntMain_Menu : MonoBehaviour {
	[Header("Присвоить число пройденного этапа в Main")]
	public int stet;
	public int champs;
	
	public void ClickChamp()
	{
		GameObject.Find("Main").GetComponent<MainMenu>().champ = champs;
	}
}
