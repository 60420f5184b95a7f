using UnityEngine;

public class InnerPerchaseOff : MonoBehaviour {

	public GameObject InnerPerchas;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Hides the panel; calling it when already hidden changes nothing.
	/// </summary>
	public void OnInner(){
		InnerPerchas.SetActive(false);
	}
}
