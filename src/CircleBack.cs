using UnityEngine;

public class CircleBack : MonoBehaviour {

    // Use this for initialization

    public GameObject avc;

	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// Only hides avc; no other state changes.
    /// </summary>
    public void OnClick()
    {
        avc.SetActive(false);
    }
}
