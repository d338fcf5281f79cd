using UnityEngine;

/// <summary>
/// Finish line of the stage's second race, on "FINISH_2".
/// </summary>
public class Finish2 : Finish {
}
