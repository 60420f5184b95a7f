/*
 * Drives the spin button: each frame it shows the "spinwheel" PlayerPrefs count and pulses the
 * button while at least one spin remains. A click, taken only when spin_rotation accepts touch,
 * plays a sound, sets a random speed, shows the stop button and spends one spin.
 */
using UnityEngine;

public class spin_replay : MonoBehaviour {
public GameObject countObj;
	UILabel countLabel;
	public static bool again_rotaion;
	GameObject soundmanager;
	// Use this for initialization
	void Start () {
		soundmanager = GameObject.Find ("SoundManager");
		again_rotaion = false;
		countLabel = countObj.GetComponent <UILabel>();
	}
	
	// Update is called once per frame
	void Update () {
		if (PlayerPrefs.GetInt ("spinwheel") >= 1) {

			gameObject.GetComponent <TweenScale> ().enabled = true;

		} else {
			gameObject.GetComponent <TweenScale> ().enabled = false;
		}
		countLabel.text =PlayerPrefs.GetInt ("spinwheel") +"";
	}
	public void Onclick()
	{
		
		if (PlayerPrefs.GetInt ("spinwheel") >= 1 && spin_rotation.isTouchEnable == true)
		{
			soundmanager.transform.GetChild (5).GetComponent <AudioSource> ().Play ();
			// The integer Random.Range excludes its upper bound, so speed is 200 to 399.
			spin_rotation.speed=Random.Range (200,400);
			GameObject.Find ("stop_spin").GetComponent <TweenScale> ().enabled=true;
			PlayerPrefs.SetInt ("spinwheel",PlayerPrefs.GetInt ("spinwheel")-1);
			spin_rotation.isTouchEnable=false;
			spin_rotation.press_spin=false;


			
		} else {
			
		}
	}
}
