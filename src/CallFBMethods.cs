/*
 * Parameterless public methods that Unity UI events can call, each forwarding to a shared
 * singleton: MyFB for login, logout, share and invite; _GoogleService for the leaderboard;
 * Purchaser for coin packs and the no-ads product. ShareText builds and launches an Android send
 * intent itself through the Java bridge.
 */
using UnityEngine;
using UnityEngine.UI;

public class CallFBMethods : MonoBehaviour
{

	public void Login()
	{
		// Share and Invite pass the same "coin", 100 pair as their final arguments.
		MyFB.instance.FBLogin ("coin", 100);
		print ("login clicked");
	}

	public void Logout()
	{
		MyFB.instance.FBLogOut ();
	}

	public void Share()
	{

		MyFB.instance.FBShare ("https://play.google.com/store/apps/details?id=com.vimapgamestudio.moviemaster", "http://www.vimapservices.com/images/moviemaster.png",
			"Movie Master", "Come and Play", "Its too much fun here", "coin", 100);
	}

	public void Invite()
	{
		MyFB.instance.FBInvite ("Come and Play","Invitation", "coin", 100);
	}

	public void Whatspp()
	{
		ShareText ("com.whatsapp");
	}
		
	public void Messenger()
	{
		ShareText ("com.facebook.orca");
	}

	void ShareText(string packagename)
	{
		string extratext = "Movie Master";
		string extrasubject = "https://play.google.com/store/apps/details?id=com.vimapgamestudio.moviemaster";
		// The class handle reads the static constants; the object is the intent instance being
		// filled in.
		AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
		// The setters are called with an AndroidJavaObject return type because each returns the
		// intent; those results are ignored.
		intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject>("setType", "text/plain");
		// Limits the intent to the app with this package name.
		intentObject.Call<AndroidJavaObject>("setPackage", packagename);
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), extratext);
		// The store link is sent in EXTRA_TEXT and the title in EXTRA_SUBJECT.
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), extrasubject);
		// Jump to Sharing page
		AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		// The intent has to be started from the running Unity activity.
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
		currentActivity.Call("startActivity", intentObject);
	}


	public void ShowLeadeer()
    {
        _GoogleService.ShowLeaderBoard("YOUR_LEADERBOARD_ID");
    }


	public void Buy100()	
	{
		Purchaser.instance.BuyConsumable (Purchaser.kProductIDConsumable_coin100);
	}
	public void Buy300()	
	{
		Purchaser.instance.BuyConsumable (Purchaser.kProductIDConsumable_coin300);
	}
	public void Buy1000()	
	{
		Purchaser.instance.BuyConsumable (Purchaser.kProductIDConsumable_coin1000);
	}
	public void Buy2000()	
	{
		Purchaser.instance.BuyConsumable (Purchaser.kProductIDConsumable_coin2000);
	}
	public void Buy5000()	
	{
		Purchaser.instance.BuyConsumable (Purchaser.kProductIDConsumable_coin5000);
	}
	public void Noadd()	
	{
		// Unlike the coin methods, this buys a non-consumable product.
		Purchaser.instance.BuyNonConsumable (Purchaser.kProductIDNonConsumable_noadd);
	}
}
