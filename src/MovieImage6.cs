using UnityEngine;

/// <summary>
/// Sets the poster sprite once when the scene loads, from the shared current level.
/// </summary>
public class MovieImage6 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		this.gameObject.transform.GetChild (0).GetComponent<UISprite> ().spriteName = "Movie"+Level6.currentlevel;
	}
	
	// Update is called once per frame
	void Update () {

	}
}
