/*
 * Opens a panel on click. Onclicl disables the colliders of both assigned next buttons so they
 * cannot be pressed behind it, then activates dfg.
 */
using UnityEngine;

public class Shoperser : MonoBehaviour {
    public GameObject dfg;
    public GameObject NextButtonLock;
    BoxCollider nextButton;

    public GameObject NextButtonLock1;
    BoxCollider nextButton1;


    // Use this for initialization
    void Start () {

        nextButton = NextButtonLock.GetComponent<BoxCollider>();
        nextButton1 = NextButtonLock1.GetComponent<BoxCollider>();
    }
	
	// Update is called once per frame
	void Update () {
	
	}

    public void Onclicl()
    {
        nextButton1.enabled = false;
        nextButton.enabled = false;
        print("Shoper");
        dfg.SetActive(true);
    }
}
