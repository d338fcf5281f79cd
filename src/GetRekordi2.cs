/*
 * Each frame switches the finish screen's objects on or off from mesto, the total set by
 * GetRekordi. It chooses between a passed and a failed pair of objects, and shows one of four tier
 * markers.
 */
using UnityEngine;

public class GetRekordi2 : MonoBehaviour {
	[Header("Число общих мест")]
	public int mesto;
	public GameObject passed;
	public GameObject next;
	public GameObject nopassed;
	public GameObject next2;
	public GameObject m1;
	public GameObject m2;
	public GameObject m3;
	public GameObject m4;

    void Update()
    {
		// A total of 6 or less passes, e.g. places 3 and 3. Each outcome hides the other's marks.
		if(mesto <=6)
		{
			
			passed.gameObject.active = true;
			next.gameObject.active = true;
			
			nopassed.gameObject.active = false;
			next2.gameObject.active = false;
		}
		else
		{
			passed.gameObject.active = false;
			next.gameObject.active = false;
			
			nopassed.gameObject.active = true;
			next2.gameObject.active = true;
		}

        // The tiers are 2 or less, 3–4, 5–6 and 7 or more, so any value, negatives included, shows
        // exactly one of m1 to m4. A total of 4, for example, shows m2 together with the passed
        // objects.
        if (mesto <= 2)
        {
            m1.gameObject.active = true;

        }
        else
        {
            m1.gameObject.active = false;
        }

        if (mesto >= 3 && mesto <= 4)
        {
            m2.gameObject.active = true;
        }
        else
        {
            m2.gameObject.active = false;
        }


        if (mesto >= 5 && mesto <=  6)
        {
            m3.gameObject.active = true;
        }
        else
        {
            m3.gameObject.active = false;
        }

        if (mesto >= 7)
        {
            m4.gameObject.active = true;
        }
        else
        {
            m4.gameObject.active = false;
        }
        
    }
}
