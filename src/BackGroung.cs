using UnityEngine;

/// <summary>
/// Home page background. Android's back key (Escape) toggles the exit dialog (animat) and the
/// black overlay (black): the first press shows them, the next hides them.
/// </summary>
public class BackGroung : MonoBehaviour {
	public static bool black, animat;

	void Update () {
		if (Input.GetKeyDown (KeyCode.Escape)) {
			black = !black;
			animat = !animat;
		}
	}
}
