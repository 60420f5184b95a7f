/*
 * Starts a wheel spin when the player has a stored spin left: it shows the confirm button, sets
 * spin values, disables three button colliders, restarts a sound and spends one spin.
 */
using UnityEngine;

public class OkButton : MonoBehaviour {

	public GameObject OkButtons;
	private UISprite NewSp;
	private GameObject soundmanager;
	public GameObject A_Shop;
	public GameObject A_Nextp;
	public GameObject A_circle;

	private BoxCollider a_sh1;
	private BoxCollider a_Ne;
	private BoxCollider a_Cir;
	// Use this for initialization
	void Start () {
		// The colliders and sound manager are cached here, so GenrateWheel needs Start to have run
		// first.
		a_sh1 = A_Shop.GetComponent<BoxCollider>();
		a_Cir = A_circle.GetComponent<BoxCollider>();
		a_Ne = A_Nextp.GetComponent<BoxCollider>();
		soundmanager = GameObject.Find("SoundManager");
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void GenrateWheel(){
		if(PlayerPrefs.GetInt("spinwheel")>0){
			OkButtons.SetActive(true);
			spin_rotation.press_spin = false;  
			// Integer Random.Range excludes the upper bound, so the speed is 200 to 399.
			spin_rotation.speed = Random.Range(200, 400);
			spin_rotation.isTouchEnable = false;
			a_sh1.enabled = false;	
			a_Cir.enabled = false;	
			a_Ne.enabled = false;	
			GameObject.Find("stop_spin").GetComponent<TweenScale>().enabled = true;
			soundmanager.transform.GetChild(5).GetComponent<AudioSource>().Stop();
			soundmanager.transform.GetChild(5).GetComponent<AudioSource>().Play();
			// With a count of 1 this leaves 0, and later calls do nothing until more spins are
			// bought.
			PlayerPrefs.SetInt ("spinwheel", PlayerPrefs.GetInt("spinwheel")-1);
		}
	}
}
