/*
 * Keeps a coin balance and three item counts in PlayerPrefs and shows them in four labels. Each
 * purchase method charges 50 coins for one unit of its item and refreshes that item's label at
 * once. Update rewrites all four labels every frame, so changes made elsewhere also show.
 */
using UnityEngine;

public class Purchasing : MonoBehaviour
{
	public GameObject Fifty_P;
	UILabel fif_p;
	public GameObject Time_P;
	UILabel time_p;
	public GameObject Wheel_p;
	UILabel wheel_p;

	public GameObject TotalChash;
	UILabel TotCash;

	// Use this for initialization
	void Start ()
	{
		// The labels are looked up once here, and Update and the purchase methods rely on them.
		TotCash = TotalChash.GetComponent<UILabel> ();
		fif_p = Fifty_P.GetComponent<UILabel> ();
		time_p = Time_P.GetComponent<UILabel> ();
		wheel_p = Wheel_p.GetComponent<UILabel> ();
	}

	// Update is called once per frame
	void Update ()
	{
		
		TotCash.text = string.Empty + PlayerPrefs.GetInt ("coin").ToString ();
		wheel_p.text = PlayerPrefs.GetInt ("spinwheel").ToString ();
		fif_p.text = PlayerPrefs.GetInt ("fiftyCollect").ToString ();
		time_p.text = PlayerPrefs.GetInt ("timeDouble").ToString ();
	}

	public void Fifty_Purchaese ()
	{
		// With 70 coins one purchase leaves 20, and a second is refused because 20 is below 50.
		if (PlayerPrefs.GetInt ("coin") >= 50) {
			PlayerPrefs.SetInt ("coin", PlayerPrefs.GetInt ("coin") - 50);
			PlayerPrefs.SetInt ("fiftyCollect", PlayerPrefs.GetInt ("fiftyCollect") + 1);
			fif_p.text = PlayerPrefs.GetInt ("fiftyCollect").ToString ();
		}
	}

	public void TimeDoube_Purchase ()
	{
		if (PlayerPrefs.GetInt ("coin") >= 50) {
			PlayerPrefs.SetInt ("coin", PlayerPrefs.GetInt ("coin") - 50);
			PlayerPrefs.SetInt ("timeDouble", PlayerPrefs.GetInt ("timeDouble") + 1);
			time_p.text = PlayerPrefs.GetInt ("timeDouble").ToString ();
		}
	}

	public void Wheel_Purchase ()
	{
		if (PlayerPrefs.GetInt ("coin") >= 50) {
			PlayerPrefs.SetInt ("coin", PlayerPrefs.GetInt ("coin") - 50);
			PlayerPrefs.SetInt ("spinwheel", PlayerPrefs.GetInt ("spinwheel") + 1);
			wheel_p.text = PlayerPrefs.GetInt ("spinwheel").ToString ();
		}
	}
}
