using UnityEngine;

/// <summary>
/// Spin button of the Gold wheel. A click spins the wheel's tween to one of CoinControl's twelve
/// segments; help lets CoinControl pay once, flag blocks another spin until ForFinsih clears it,
/// and stop is set once the wheel has come to rest.
/// </summary>
public class RotationScript : MonoBehaviour {
	public static bool help, flag, stop;
	public GameObject wheel;
	TweenRotation twn;

	void Start () {
		twn = wheel.GetComponent<TweenRotation> ();
	}

	void Update () {
		if (flag && !twn.enabled) {
			stop = true;
		}
	}

	void OnClick () {
		if (!flag) {
			flag = true;
			help = true;
			stop = false;
			// CoinControl pays on the 220th frame after the target lands on a segment, so the
			// countdown restarts with each spin and the 4 s spin ends before it.
			CoinControl.count = 220;
			twn.to = new Vector3 (0, 0, 1455 + 30 * Random.Range (0, 12));
			twn.duration = 4f;
			twn.PlayForward ();
			twn.ResetToBeginning ();
		}
	}
}
