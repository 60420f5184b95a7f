using UnityEngine;
public class MovieImage5 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // Set once at start. Sprite names are "Movie" plus the question number.
        gameObject.transform.GetChild(0).GetComponent<UISprite>().spriteName = "Movie" + Level5.currentlevel;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
