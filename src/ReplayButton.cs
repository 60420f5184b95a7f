using UnityEngine;

/// <summary>
/// Has no behaviour yet.
/// </summary>
public class ReplayButton : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	/// <summary>
	/// Does nothing when the button calls it.
	/// </summary>
	public void StartButton()
	{
		
	}
}
