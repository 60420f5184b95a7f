using UnityEngine;

public class MovieImages : MonoBehaviour {

    // Use this for initialization
    void Start () {
        // Shows the picture once on load. currentlevel is static, so it keeps its value across
        // scene loads.
        gameObject.transform.GetChild(0).GetComponent<UISprite>().spriteName = "Movie" + Level2.currentlevel;
    }
	
	// Update is called once per frame
	void Update () {

    }
}
