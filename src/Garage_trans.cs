/*
 * Moves this object toward one of seven preset positions and shows only the car and marker for the
 * chosen index. The public index sets is changed from outside. Update wraps it into 1..7, and when
 * it differs from last frame's value it restarts the move from the current position. Each frame
 * the position is interpolated from the move's start toward the target over timeLerp seconds.
 * Start reads champ once from the Main component on the object named "Main", and uses it to swap
 * locked and open versions of cars 2 to 7.
 */
using UnityEngine;
using UnityEngine.UI;

public class Garage_trans : MonoBehaviour {
	/// <summary>
	/// Targets for indexes 1 to 7, applied as world positions.
	/// </summary>
	public Vector3 distance1;
	public Vector3 distance2;
	public Vector3 distance3;
	public Vector3 distance4;
	public Vector3 distance5;
	public Vector3 distance6;
	public Vector3 distance7;
	public int sets;
	public GameObject car1;
	public GameObject car2;
	public GameObject car3;
	public GameObject car4;
	public GameObject car5;
	public GameObject car6;
	public GameObject car7;
	public GameObject select1;
	public GameObject select2;
	public GameObject select3;
	public GameObject select4;
	public GameObject select5;
	public GameObject select6;
	public GameObject select7;

	/// <summary>
	/// Shown when Start unlocks a car; the matching _B object is hidden at the same time.
	/// </summary>
	public GameObject car2_L;
	public GameObject car3_L;
	public GameObject car4_L;
	public GameObject car5_L;
	public GameObject car6_L;
	public GameObject car7_L;

	public GameObject car2_B;
	public GameObject car3_B;
	public GameObject car4_B;
	public GameObject car5_B;
	public GameObject car6_B;
	public GameObject car7_B;
	
	/// <summary>
	/// oldPosition and oldTime mark where and when the current move began; oldSets is the index
	/// that move belongs to.
	/// </summary>
	private Vector3 mPosition;
	private Vector3 oldPosition;
	private float speed;
	private float oldTime;
	private int oldSets;
	

	public float timeLerp = 3;
	
	void Start () {
		mPosition = oldPosition = transform.position;
		oldTime = Time.time;
		// Thresholds 3, 6, 9, 11, 14 and 16 unlock cars 2 to 7 in turn; champ 10, for example,
		// opens cars 2 to 4. These checks run once, so a later change to champ shows only when
		// Start runs again.
		if (GameObject.Find("Main").GetComponent<Main>().champ >= 3){
			car2_L.gameObject.active = true;
			car2_B.gameObject.active = false;
		}
		if (GameObject.Find("Main").GetComponent<Main>().champ >= 6){
			car3_L.gameObject.active = true;
			car3_B.gameObject.active = false;
		}
		if (GameObject.Find("Main").GetComponent<Main>().champ >= 9){
			car4_L.gameObject.active = true;
			car4_B.gameObject.active = false;
		}
		if (GameObject.Find("Main").GetComponent<Main>().champ >= 11){
			car5_L.gameObject.active = true;
			car5_B.gameObject.active = false;
		}
		if (GameObject.Find("Main").GetComponent<Main>().champ >= 14){
			car6_L.gameObject.active = true;
			car6_B.gameObject.active = false;
		}
		if (GameObject.Find("Main").GetComponent<Main>().champ >= 16){
			car7_L.gameObject.active = true;
			car7_B.gameObject.active = false;
		}
		
				
		}
	void Update () {
		// Wrapping comes before the change test, so oldSets, once set, holds only 1 to 7; a sets
		// left at 0 becomes 7 on the first frame.
		if(sets >= 8){
				sets = 1; 	
		}
		if(sets <= 0){
				sets = 7; 	
		}
		// A new choice starts its move from where the camera is now.
		if(sets != oldSets){
			mPosition = oldPosition = transform.position;
			oldTime = Time.time;
			oldSets = sets;
		}
		
		if (sets==1){
			car1.gameObject.active = true;
			select1.gameObject.active = true;
				// Unity's Vector3 comparison tolerates tiny differences, so the move ends once the
				// position is that close to the target.
				if(mPosition != distance1)
    {
        // With timeLerp 3, this is 0.5 at 1.5 seconds into the move and the object sits halfway;
        // Lerp clamps it at 1, so from 3 seconds on the object sits on the target.
        speed = (Time.time - oldTime) / timeLerp;
        mPosition = Vector3.Lerp (oldPosition, distance1, speed); 
        transform.position = mPosition;
    }
    else
    {
        // At the target, the start point and time follow the current position, so the object stays
        // put.
        mPosition = oldPosition = transform.position;
        oldTime = Time.time;
    }
		}
		else{
			// Hiding in every other branch leaves one car and marker visible.
			car1.gameObject.active = false;
			select1.gameObject.active = false;
		}
		
	if (sets==2){
			car2.gameObject.active = true;
			select2.gameObject.active = true;
				if(mPosition != distance2)
    {
        speed = (Time.time - oldTime) / timeLerp;
        mPosition = Vector3.Lerp (oldPosition, distance2, speed); 
        transform.position = mPosition;
    }
    else
    {
        mPosition = oldPosition = transform.position;
        oldTime = Time.time;
    }
		}
		else{
			car2.gameObject.active = false;
			select2.gameObject.active = false;
		}
		
		if (sets==3){
			car3.gameObject.active = true;
			select3.gameObject.active = true;
				if(mPosition != distance3)
    {
        speed = (Time.time - oldTime) / timeLerp;
        mPosition = Vector3.Lerp (oldPosition, distance3, speed); 
        transform.position = mPosition;
    }
    else
    {
        mPosition = oldPosition = transform.position;
        oldTime = Time.time;
    }
		}
		else{
			car3.gameObject.active = false;
			select3.gameObject.active = false;
		}
		
		
		if (sets==4){
			car4.gameObject.active = true;
			select4.gameObject.active = true;
				if(mPosition != distance4)
    {
        speed = (Time.time - oldTime) / timeLerp;
        mPosition = Vector3.Lerp (oldPosition, distance4, speed); 
        transform.position = mPosition;
    }
    else
    {
        mPosition = oldPosition = transform.position;
        oldTime = Time.time;
    }
		}
		else{
			car4.gameObject.active = false;
			select4.gameObject.active = false;
		}
		
		if (sets==5){
			car5.gameObject.active = true;
			select5.gameObject.active = true;
				if(mPosition != distance5)
    {
        speed = (Time.time - oldTime) / timeLerp;
        mPosition = Vector3.Lerp (oldPosition, distance5, speed); 
        transform.position = mPosition;
    }
    else
    {
        mPosition = oldPosition = transform.position;
        oldTime = Time.time;
    }
		}
		else{
			car5.gameObject.active = false;
			select5.gameObject.active = false;
		}
		
		if (sets==6){
			car6.gameObject.active = true;
			select6.gameObject.active = true;
				if(mPosition != distance6)
    {
        speed = (Time.time - oldTime) / timeLerp;
        mPosition = Vector3.Lerp (oldPosition, distance6, speed); 
        transform.position = mPosition;
    }
    else
    {
        mPosition = oldPosition = transform.position;
        oldTime = Time.time;
    }
		}
		else{
			car6.gameObject.active = false;
			select6.gameObject.active = false;
		}
		
		if (sets==7){
			car7.gameObject.active = true;
			select7.gameObject.active = true;
				if(mPosition != distance7)
    {
        speed = (Time.time - oldTime) / timeLerp;
        mPosition = Vector3.Lerp (oldPosition, distance7, speed); 
        transform.position = mPosition;
    }
    else
    {
        mPosition = oldPosition = transform.position;
        oldTime = Time.time;
    }
		}
		else{
			car7.gameObject.active = false;
			select7.gameObject.active = false;
		}
	}
}
