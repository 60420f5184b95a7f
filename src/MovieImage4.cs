using UnityEngine;

public class MovieImage4 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Shows the picture for currentlevel once at start. This script does not update it
		// afterwards.
		gameObject.transform.GetChild (0).GetComponent<UISprite> ().spriteName = "Movie"+ Level4.currentlevel;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
