using UnityEngine;

/// <summary>
/// The coin wheel. It turns at speed degrees a second; once stop_spin is pressed the speed falls
/// steadily, and when the wheel stops the segment under the needle pays its number in "coin".
/// </summary>
public class spin_rotation : MonoBehaviour {
	public static float speed;
	public static bool isTouchEnable = true;
	public static bool press_spin;
	/// <summary>
	/// Degrees a second lost each second after stop_spin, so a 399 start stops within 4 s.
	/// </summary>
	public float slowDown = 100f;

	void Update () {
		if (speed <= 0) {
			return;
		}
		transform.localEulerAngles = transform.localEulerAngles + new Vector3 (0, 0, speed * Time.deltaTime);
		if (press_spin) {
			speed -= slowDown * Time.deltaTime;
			if (speed <= 0) {
				speed = 0;
				press_spin = false;
				isTouchEnable = true;
				GameObject.Find ("stop_spin").GetComponent<TweenScale> ().enabled = false;
				Pay ();
			}
		}
	}

	/// <summary>
	/// A segment is named by its prize ("50"); a name with no number in it pays nothing.
	/// </summary>
	void Pay () {
		if (needle_collision.list_name.Count == 0) {
			return;
		}
		string digits = "";
		foreach (char c in needle_collision.list_name [0]) {
			if (char.IsDigit (c)) {
				digits += c;
			}
		}
		if (digits.Length > 0) {
			PlayerPrefs.SetInt ("coin", PlayerPrefs.GetInt ("coin") + int.Parse (digits));
		}
	}

	/// <summary>
	/// stop_spin's click: starts slowing the wheel while it turns.
	/// </summary>
	public void StopSpin () {
		if (speed > 0) {
			press_spin = true;
		}
	}
}
