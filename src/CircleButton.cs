using UnityEngine;

public class CircleButton : MonoBehaviour {
    int[] Array = new[] { 1455, 1485, 1470, 1500, 1515, 1530, 1545, 1560, 1575, 1590, 1605, 1620 };
    int y;
    public GameObject Circles;
  
    public GameObject NextClick;
    BoxCollider nextClick;

    public GameObject twn;
    TweenRotation twnR;

    public GameObject gm;

    public bool wheel;


    // Use this for initialization
    void Start () {

        twnR = twn.GetComponent<TweenRotation>();
        nextClick = NextClick.GetComponent<BoxCollider>();
        
      
    }
	
	// Update is called once per frame
	void Update () {
        print("jjjjjjjjjjjjjj"+y);
        // Runs every frame: the button can be clicked only while a wheel charge is stored.
        if (PlayerPrefs.GetInt("wheelCollect") >= 1)
        {
            GetComponent<BoxCollider>().enabled = true;
            wheel = true;
        }
        else
        {
            GetComponent<BoxCollider>().enabled = false;
            wheel = false;
        }

    }



    public void Onclick()
    {
        twn.SetActive(false);
        wheel = false;

    }

}
