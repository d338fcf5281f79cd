/*
 * Button handlers setting cameras on the Main component of "Main" to 1 or 0.
 */
using UnityEngine;

public class Get_int_Camera : MonoBehaviour {
	public void Cam_On()
	{
		GameObject.Find("Main").GetComponent<Main>().cameras = 1;
	}
	
	public void Cam_Off()
	{
		GameObject.Find("Main").GetComponent<Main>().cameras = 0;
	}
}
