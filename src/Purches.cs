/*
 * Sells three counters for 50 Gold each, with Gold and the counters held in PlayerPrefs, and shows
 * each counter on its own UILabel. Awake wipes the counters, each buy method spends gold and
 * raises one counter, and Update rewrites all three labels from PlayerPrefs every frame.
 */
using UnityEngine;

public class Purches : MonoBehaviour {
	public static int GoldLeft;
	public GameObject LvlP;
	public GameObject LvlD;
	public GameObject LvlW;
	UILabel  Lbl;
	UILabel LbD;
	UILabel LbW;
	public GameObject Circle;
	BoxCollider Circles;
	// Use this for initialization
	void Awake()
	{
		// Once the keys are deleted, GetInt returns 0 for them, so each time this component loads
		// all three counts start at zero while Gold is kept.
		PlayerPrefs.DeleteKey("wheelCollect");
		PlayerPrefs.DeleteKey("timeDouble");
		PlayerPrefs.DeleteKey("fiftyCollect");
	}
	void Start () 
	{

		// Update and the buy methods use these cached labels, so LvlP, LvlD and LvlW must each
		// carry a UILabel.
		Circles=Circle.GetComponent<BoxCollider>();
		
		Lbl = LvlP.GetComponent<UILabel>();
		LbD = LvlD.GetComponent<UILabel>();
		LbW=LvlW.GetComponent<UILabel>();
	}
	public void OnclickFifty()
	{
		print("i m herer");
		// Example: with Gold at 120, the first two buys leave 70 and then 20, and a third buy is
		// refused.
		if(PlayerPrefs.GetInt("Gold")>=50)
		{
			
			PlayerPrefs.SetInt("Gold",(PlayerPrefs.GetInt("Gold")-50));
			
			PlayerPrefs.SetInt("fiftyCollect",(PlayerPrefs.GetInt("fiftyCollect")+1));
			Lbl.text = ""+PlayerPrefs.GetInt("fiftyCollect");
	                               
		}
		else
		{
			print("Collect Coin");
		}
	}
	public void OnclickDouble()
	{
		print("i m where");
		if(PlayerPrefs.GetInt("Gold")>=50)
		{
			
			PlayerPrefs.SetInt("Gold",(PlayerPrefs.GetInt("Gold")-50));
			
			PlayerPrefs.SetInt("timeDouble",(PlayerPrefs.GetInt("timeDouble")+1));
			LbD.text = ""+PlayerPrefs.GetInt("timeDouble");
	                               
		}
		else
		{
			print("Collect Coin");
		}
	}
	public void OnclickWheel()
	{
		print("i m where");
		if(PlayerPrefs.GetInt("Gold")>=50)
		{
			
			PlayerPrefs.SetInt("Gold",(PlayerPrefs.GetInt("Gold")-50));
			LbW.text = ""+PlayerPrefs.GetInt("wheelCollect");
			PlayerPrefs.SetInt("wheelCollect",(PlayerPrefs.GetInt("wheelCollect")+1));
		                               
		}
		else
		{
			print("Collect Coin");
		}
	}

	void Update()
	{
		// Because the labels are rewritten every frame, they match PlayerPrefs even when a value
		// changes outside this class.
		Lbl.text =  ""+PlayerPrefs.GetInt("fiftyCollect");
		LbD.text =  ""+PlayerPrefs.GetInt("timeDouble");
		LbW.text = ""+PlayerPrefs.GetInt("wheelCollect");
	}


}
