/*
 * onclick turns both next-question colliders back on and hides the awe object.
 */
using UnityEngine;

public class MoveToSceen : MonoBehaviour {

    public GameObject awe;
    public GameObject NextButn1;
    private BoxCollider nextbuttn1;

    public GameObject NextButn2;
    private BoxCollider nextbuttn2;
    // Use this for initialization
    void Start ()
    {
        nextbuttn1 = NextButn1.GetComponent<BoxCollider>();
        nextbuttn2 = NextButn2.GetComponent<BoxCollider>();
    }
	
	// Update is called once per frame
	void Update () {
		
	}
    public void onclick()
    {
        nextbuttn2.enabled = true;
        nextbuttn1.enabled = true;
        awe.SetActive(false);
    }
}
