using UnityEngine;

public class MovieImage3 : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Sprite names are "Movie" followed by the 1-based question number.
		gameObject.transform.GetChild(0).GetComponent<UISprite>().spriteName = "Movie" + Level3.currentlevel;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
