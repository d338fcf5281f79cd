using UnityEngine;
using UnityEngine.UI;

public class MenuIntChemp : MonoBehaviour {

	/// <summary>
	/// Copied each frame from MainMenu.champ on the object named "Main". That object must exist in
	/// the scene, or Find returns null and this throws.
	/// </summary>
	public int chempint;//Число пройденых этапов
	public int etap0;//уровень 1
	public int etap1;//уровень 2 прой
	public int etap2;//уровень 2 закры
	public Text counterText;
	public GameObject completed;
	
	void Start ()
	{
		counterText =  GetComponent<Text>();//Мой текст
	}
	
	
	void Update ()
	{
		//Функция каунта
		chempint = GameObject.Find ("Main").GetComponent<MainMenu> ().champ; //MainMenu
		// The checks are independent. If etap values overlap, the last match wins.
		if(chempint == etap0){counterText.text = "0/2";}
		if(chempint == etap1){counterText.text = "1/2";}
		if(chempint == etap2){counterText.text = "2/2"; completed.gameObject.active = true;}
	}
}
