using UnityEngine;

public class MovieImages1 : MonoBehaviour {
   
    
    // Use this for initialization
    void Start () {
        // Set once at Start; later changes to currentlevel are not followed here.
        gameObject.transform.GetChild(0).GetComponent<UISprite>().spriteName = "movie" + Level1.currentlevel;

        



    }
	
	// Update is called once per frame
	void Update () {
  


    }
}
