using UnityEngine;

/// <summary>
/// The help panel's button. A click marks the help as seen ("HelpOncePref" 1), which starts
/// MainMenuLevel6's countdown, and hides the panel; once seen, the panel stays hidden.
/// </summary>
public class HelpOnce : MonoBehaviour {
	public GameObject panel;

	void Start () {
		if (PlayerPrefs.GetInt ("HelpOncePref") == 1) {
			panel.SetActive (false);
		}
	}

	void OnClick () {
		PlayerPrefs.SetInt ("HelpOncePref", 1);
		panel.SetActive (false);
	}
}
