using UnityEngine;

public class LayerScript : MonoBehaviour {

	public string LayerName;
	public int LayerId;
	public int sortingOrder;

	// Use this for initialization
	void Start () {
		
		// Expects the sorting layer's unique ID, not its list position.
		GetComponent<Renderer>().sortingLayerID = LayerId;
		GetComponent<Renderer>().sortingOrder = sortingOrder;

	}

	// Update is called once per frame
	void Update () {

	}
	
}
