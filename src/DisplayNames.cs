/*
 * Shows the root object's name on this TextMesh and keeps turning it toward the local player,
 * searching again each frame until one is found.
 */
using UnityEngine;
using UnityEngine.Networking;

public class DisplayNames : MonoBehaviour
{
    public Transform player;

	void Start()
    {
		this.GetComponent<TextMesh>().text  = this.transform.root.name;
        GetPlayer();
    }

    void GetPlayer()
    {
        GameObject[] gos = GameObject.FindGameObjectsWithTag("Player");
        foreach(GameObject go in gos) {
            if(go.GetComponent<NetworkView>().isMine) {
                player = go.transform;
            }
        }
    }

    void Update()
    {
        if(player) {
            // The target is the player's position mirrored through this object, so forward points
            // away from them: self x=1, player x=3 gives x=-1.
            Vector3 target = 2 * transform.position - player.position;
            target.y = player.position.y;
            transform.LookAt(target);
        } else {
            GetPlayer();
        }
    }
}
