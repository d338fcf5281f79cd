// Stand-in for the car physics asset's controller, which is not rebuilt: the one member the
// scripts in src/ set.
using UnityEngine;

public class RCCCarControllerV2 : MonoBehaviour
{
	public float engineTorque;
}
