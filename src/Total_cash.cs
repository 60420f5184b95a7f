using UnityEngine;

public class Total_cash : MonoBehaviour {
	public UILabel total_cash;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	

		// Reads the saved coin count every frame, so changes from anywhere show at once.
		total_cash.text = PlayerPrefs.GetInt ("coin").ToString ();
	}
}
