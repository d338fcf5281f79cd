using UnityEngine;
using TouchScript.Layers;

public class Race : MonoBehaviour {

	public GameObject Car1;
	// начальные позиции для наших двух машин
	public Vector3 point1;
	public Vector3 point2;


	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	}
}
