using UnityEngine;

public class InnerPerchase : MonoBehaviour {

	public GameObject InnerPerchas;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Shows the shop panel; InnerPerchaseOff hides the same panel.
	/// </summary>
	public void OnInner(){
		InnerPerchas.SetActive(true);
	}
}
