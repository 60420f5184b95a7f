/*
 * Wraps the Facebook Unity SDK for the game as a scene-persistent singleton that starts FB.Init in
 * Start. A successful read-permission login records Uid and pays a one-time coin bonus. Shares and
 * invites add coins to a PlayerPrefs key only on a successful, uncancelled result. Life requests
 * reuse the static objectid that GetObjectId fills, and pending requests are read into FBLifeList
 * or deleted through the Graph API. Friends and their scores accumulate in FBFriendList, and
 * picture coroutines put profile images on UI, sprite or material targets.
 */
using UnityEngine;
using System.Collections;
using Facebook.Unity;
using System.Collections.Generic;
using Facebook.MiniJSON;
using System;
using UnityEngine.UI;

  /// <summary>
  /// One pending app request as parsed by RequestResultCallback: the sender's id and name, the
  /// action type, and in Objectid the request's own id, which FBDeleteResult(string) accepts.
  /// </summary>
  public class Life  {
	public string userid;
	public string username;
	public string actionType;
	public string Objectid;

	public Life(string uid, string uname, string type, string Oid)
		{
			userid = uid;
			username = uname;
			actionType = type;
			Objectid = Oid;
		}
}
/// <summary>
/// One friend from FriendCallBack; level is the friend's first posted score, or 1 when the reply
/// carries no scores for that friend.
/// </summary>
public class Friends  {
	public string userid;
	public string username;
	public int level;

	public Friends(string uid, string uname, int l)
	{
		userid = uid;
		username = uname;
		level = l;
	}
}
public class MyFB : MonoBehaviour {


	/// <summary>
	/// Set by the first MyFB to wake; later copies destroy themselves in Awake.
	/// </summary>
	public static MyFB instance;
	/// <summary>
	/// Single-entry filter lists passed to FB.AppRequest: non-users for invites, app users for the
	/// dialog-based life requests.
	/// </summary>
	List<object> app_non_users = new List<object>() { "app_non_users" };
	List<object> app_users = new List<object>() { "app_users" };
  /// <summary>
  /// Written as fb:app_id into the object that GetObjectId creates.
  /// </summary>
  public  string FBAppID = "YOUR_FACEBOOK_APP_ID" ;
    /// <summary>
    /// Forms the object type and graph path, e.g. "farmsplashparadise:life" and
    /// /me/objects/farmsplashparadise:life.
    /// </summary>
    public string GameName = "farmsplashparadise";
	public List<Life> FBLifeList = new List<Life>();
	public List<Friends> FBFriendList = new List<Friends>();
	/// <summary>
	/// Static and empty until GetObjectId succeeds; all four life request methods pass whatever it
	/// holds as the object id.
	/// </summary>
	static string objectid  = string.Empty;
	/// <summary>
	/// Filled with the logged-in user's id only after a successful FBLogin.
	/// </summary>
	public static string Uid;
	void Awake()
	{
		// A second copy destroys its whole GameObject, so the first instance and its lists survive
		// scene loads.
		if (instance)
		{
			Destroy(gameObject);
		}
		else
		{
			DontDestroyOnLoad(gameObject);
			instance = this;
		}
	}
	void Start () {


		FBInit ();

	}

	void FBInit()
	{
		FB.Init(OnInitComplete, OnHideUnity);
	}
	void OnInitComplete(){
		Debug.Log ("FB.Init completed: Is user logged in? "+FB.IsLoggedIn);
	}
	void OnHideUnity(bool isGameShown){
		Debug.Log ("Is game showing? " + isGameShown);
	}
	/// <summary>
	/// Does nothing when already logged in. The bonus is gated by one LoginFirstTime flag shared by
	/// every key, so it is paid once per PlayerPrefs store: key "coin" holding 50 with coin 100
	/// becomes 150 on the first success, and later logins add nothing.
	/// </summary>
	public void FBLogin(string key, int coin)
	{
		if (FB.IsLoggedIn) {return; }
		FB.LogInWithReadPermissions(new List<string> { "public_profile", "email", "user_friends" }, result => {
			// Errors are checked before cancellation; either case skips the bonus and leaves Uid
			// unchanged.
			if (result.Error != null)
			{
				Debug.Log ("Something failed when connecting to Facebook" + result.Error);
				return;
			}
			if (result.Cancelled) {
				Debug.Log ("User Cancelled when connecting to Facebook" + result.Error);
				return;
			}
			if (PlayerPrefs.GetInt ("LoginFirstTime") == 0) {
				PlayerPrefs.SetInt ("LoginFirstTime", 1);
				PlayerPrefs.SetInt (key,PlayerPrefs.GetInt (key) + coin);

			}
			Debug.Log("LOgin Sucess");
			Uid = AccessToken.CurrentAccessToken.UserId;
		});
	}
	/// <summary>
	/// Returns early if the current token already lists publish_actions.
	/// </summary>
	public void FBLoginWithPublish()
	{
		if(isPublishPermission()) { return; }
		List<string> publish_actions = new List<string>();
		publish_actions.Add("publish_actions");
		FB.LogInWithPublishPermissions(publish_actions, result => 
			{
			if(result.Error != null)
			{
				Debug.Log ("Something failed when connecting to Facebook for Publish " + result.Error);
				return;
			}
			if (result.Cancelled) {
				Debug.Log ("User Cancelled when connecting to Facebook" + result.Error);
				return;
			}
			Debug.Log("LOgin Sucess");
		
		});
	}
	/// <summary>
	/// Posting the level and loading friends happen only inside the grant callback, so if
	/// publish_actions is already held the method returns without doing either.
	/// </summary>
	public void FBLoginWithPublish(int level)
	{
		if(isPublishPermission()) { return; }
		FB.LogInWithPublishPermissions(new List<string>() { "publish_actions" }, result => 
			{
			if(result.Error != null)
			{
				Debug.Log ("Something failed when connecting to Facebook for Publish " + result.Error);
				return;
			}
			if (result.Cancelled) {
				Debug.Log ("User Cancelled when connecting to Facebook" + result.Error);
				return;
			}
			FBPostLevel(level);
			FBGetFriends();
		});
	}
	public void FBLogOut()
	{
		FB.LogOut ();
	}

	public bool isPublishPermission()
	{
		// Joins the token's permissions into one comma-separated string and searches it for the
		// text; the login check comes first so the token is only read while logged in.
		if(isFBLoggedIn() && Utilities.ToCommaSeparateList(AccessToken.CurrentAccessToken.Permissions).Contains("publish_actions")) { return true;}
		return false;
	}

	public bool isFBLoggedIn()
	{
		if(FB.IsLoggedIn) { return true;}
		return false;
	}


	/// <summary>
	/// The Uri constructors run before the dialog opens, so a null or malformed LinkUrl or
	/// PictureLink throws and nothing is shared. The GameName parameter hides the field of the same
	/// name.
	/// </summary>
	public void FBShare(string LinkUrl, string PictureLink, string GameName, string Caption, string Description, string key, int coin)
	{
		Uri LinkURI = new Uri (LinkUrl);
		FB.FeedShare (string.Empty,
			LinkURI,
			GameName,
			Caption,
			Description,
			new Uri(PictureLink),string.Empty,delegate(IShareResult result) {
				if (result.Error != null)
				{
					Debug.Log ("Something failed when Sharing " + result.Error);
					return;
				}
				if (result.Cancelled) {
					Debug.Log ("User Cancelled while  sharing" + result.Error);
					return;
				}
				Debug.Log("Share SucessFul");
				PlayerPrefs.SetInt (key,PlayerPrefs.GetInt (key) + coin);
			});

	}
	 /// <summary>
	 /// Same flow as the other overload, but id is passed as the share target.
	 /// </summary>
	 public void FBShare(string url , string picturelink, string name, string Caption, string Descrption, string id, string key , int coin)
	{
		FacebookDelegate<IShareResult> del = delegate(IShareResult result) {
			if (result.Error != null)
			{
				Debug.Log ("Something failed when Sharing " + result.Error);
				return;
			}
			if (result.Cancelled) {
				Debug.Log ("User Cancelled while Sharing" + result.Error);
				return;
			}
			Debug.Log("Share SucessFul");
			PlayerPrefs.SetInt (key,PlayerPrefs.GetInt (key) + coin);
		};
		Uri locationURL = new Uri (url);
		Uri pictureURL = new Uri (picturelink);
		FB.FeedShare (id,
			locationURL,
			name,
			Caption,
			Descrption,
			pictureURL, string.Empty,del);
	}
	/// <summary>
	/// Limits the dialog to friends who do not use the app; coins are added once per successful
	/// send, however many recipients were picked.
	/// </summary>
	public void FBInvite(string text, string Title, string key, int coin)
	{
		FB.AppRequest (
			text,
			null,app_non_users,null,null,string.Empty,Title,
			delegate (IAppRequestResult result)
			{
				if (result.Error != null)
				{
					Debug.Log ("Something failed when Invite " + result.Error);
					return;
				}
				if (result.Cancelled) {
					Debug.Log ("User Cancelled while Inviting" + result.Error);
					return;

				}
				Debug.Log("Share SucessFul");
				PlayerPrefs.SetInt (key,PlayerPrefs.GetInt (key) + coin);

			}
		);
	}
	void GetObjectId()
	{
		// Runs only with publish_actions; otherwise objectid keeps its previous value.
		if(isFBLoggedIn() && isPublishPermission()) {
			
			var data = new System.Collections.Generic.Dictionary<string, string>();
			data["og:title"]= "Life";
			data["og:type"]= GameName +":life";
			data["fb:app_id"]= FBAppID;
			var postData = new System.Collections.Generic.Dictionary<string, string>();
			// The object's properties travel as one JSON string under the "object" form field.
			postData["object"]= Facebook.MiniJSON.Json.Serialize(data);
			FB.API ("/me/objects/"+ GameName+":life", HttpMethod.POST, delegate (IGraphResult r)
				{
					if(r.Error == null && !r.Cancelled)
					{
						string returnid = r.RawResult;
						// Assumes the raw reply begins with the seven characters {"id":" followed
						// by a 16-character id; a shorter reply makes Substring throw, and a
						// longer id is cut to 16 characters.
						returnid = returnid.Substring(7,16);
						objectid = returnid;
					}
					else {
						Debug.Log ("error in id creation");
					}
				}
				, postData

			);
		}
	}
	/* Life*/
	public void FBAskLife(string text, string Title)
	{
		// The dialog lets the player pick up to 50 app users; the empty callback ignores the
		// outcome.
		if(isFBLoggedIn() && isPublishPermission()) {
			FB.AppRequest (
				text,
				OGActionType.ASKFOR,
				objectId: objectid,
				filters: app_users,
				maxRecipients:50,
				data: string.Empty,
				title: Title,
				callback: delegate (IAppRequestResult result)
				{


				});
		}
	}
	/// <summary>
	/// Sends straight to the given ids with no filter or recipient cap set here.
	/// </summary>
	public void FBAskLife(List<string> id, string text, string Title)
	{
		if(isFBLoggedIn() && isPublishPermission()) {
			FB.AppRequest (
				text,
				OGActionType.ASKFOR,objectid,to: id,title: Title,data: string.Empty,
				callback: delegate (IAppRequestResult result)
				{
				});
		}
	}
	public void FBSendLife(string text, string Title)
	{
		if(isFBLoggedIn() && isPublishPermission()) {
			FB.AppRequest (
				text,
				OGActionType.SEND,
				objectId: objectid,
				filters: app_users,
				maxRecipients:50,
				data: string.Empty,
				title: Title,
				callback: delegate (IAppRequestResult result)
				{


				});
		}
	}
	/// <summary>
	/// Same as the ASKFOR list overload but with the SEND action.
	/// </summary>
	public void FBSendLife(List<string> id, string requestid, string text, string Title)
	{
		if(isFBLoggedIn() && isPublishPermission()) {
			FB.AppRequest (
				text,OGActionType.SEND,objectid,to: id,title: Title,data: string.Empty,callback: delegate (IAppRequestResult result)
				{
				});
		}
	}
	public void FBCheckNotification()
	{
		// Asks only for id, from, object and action_type on each pending request;
		// RequestResultCallback parses the reply.
		FB.API ("/me/apprequests?fields=id,from,object,action_type", HttpMethod.GET, RequestResultCallback);
	}
	void RequestResultCallback (IGraphResult result)
	{
		Dictionary<string, object> dictResult = new Dictionary<string, object> ();
		List<object> userList = new List<object> ();
		// An empty body or one without "data" leaves the lists untouched; a request without "from"
		// throws on the indexing below.
		if (!string.IsNullOrEmpty (result.RawResult)) {
			dictResult = Json.Deserialize (result.RawResult) as Dictionary<string, object>;
			userList = dictResult.ContainsKey ("data") ? dictResult ["data"] as List<object> : null;
			if (userList != null && userList.Count > 0) {
				foreach (object item in userList) {
					Dictionary<string, object> tempData = item as Dictionary<string, object>;
					string tempresult = tempData ["id"] as string;
					string tempActionType = tempData ["action_type"] as string;

					Dictionary<string, object> tempfrom = tempData ["from"] as Dictionary<string, object>;
					string tempuserid = tempfrom ["id"]as string;
					string tempusername = tempfrom ["name"]as string;
					// Entries are appended and the list is never cleared here, so calling
					// FBCheckNotification twice lists the same requests twice.
					FBLifeList.Add(new Life(tempuserid,tempusername,tempActionType,tempresult));
				}
			}
		}
	}
	public void FBDeleteResult()
	{
		// Lists all pending requests, then DeleteResultCallback issues one DELETE per request id;
		// FBLifeList is left as it is.
		FB.API ("/me/apprequests", HttpMethod.GET, DeleteResultCallback);
	}
	public void FBDeleteResult(string id)
	{
		// The delete reply is ignored, so failures are silent.
		FB.API ("/"+id, HttpMethod.DELETE, delegate (IGraphResult r) {
		
		});
	}
	void DeleteResultCallback (IGraphResult result)
	{
		Dictionary<string, object> dictResult = new Dictionary<string, object> ();
		List<object> userList = new List<object> ();
		if (!string.IsNullOrEmpty (result.RawResult)) {
			dictResult = Json.Deserialize (result.RawResult) as Dictionary<string, object>;
			userList = dictResult.ContainsKey ("data") ? dictResult ["data"] as List<object> : null;
			if (userList != null && userList.Count > 0) {
				foreach (object item in userList) {
					Dictionary<string, object> tempData = item as Dictionary<string, object>;
					string tempresult = tempData ["id"] as string;
					FBDeleteResult(tempresult);
				}
			}
		}
	}
	/*Get Picture*/
	public IEnumerator FBGetPicture  (string facebookId, UITexture tex)
		{
		WWW  www = new WWW("http://graph.facebook.com/" +facebookId+ "/picture?width=210&height=210");
		yield return www;
		if (!string.IsNullOrEmpty (www.error))
			yield break;
		// LoadImageIntoTexture resizes the texture to the downloaded image, so the 25x25 start
		// size does not carry over.
		Texture2D tempPic = new Texture2D(25,25);
		www.LoadImageIntoTexture(tempPic);
		tex.mainTexture = tempPic;
		}
	public  IEnumerator FBGetPicture  (string facebookId, SpriteRenderer tex)
	{
		WWW  www = new WWW("http://graph.facebook.com/" +facebookId+ "/picture?width=210&height=210");
		yield return www;
		if (!string.IsNullOrEmpty (www.error))
			yield break;
		Texture2D tempPic = new Texture2D(2,2);
		www.LoadImageIntoTexture(tempPic);
		Rect rec = new Rect (0,0,tempPic.width,tempPic.height);
		// Pivot (0,0) is the bottom-left corner, and 0.25 pixels per unit makes a 210-pixel image
		// 840 world units wide.
		tex.sprite = Sprite.Create(tempPic, rec,new Vector2(0,0),0.25f);
	}
	public  IEnumerator FBGetPicture  (string facebookId, Material mat)
	{
		WWW  www = new WWW("http://graph.facebook.com/" +facebookId+ "/picture?width=210&height=210");
		yield return www;
		if (!string.IsNullOrEmpty (www.error))
			yield break;
		Texture2D tempPic = new Texture2D(2,2);
		www.LoadImageIntoTexture(tempPic);
		mat.mainTexture = tempPic;
	}
	/*Friends */
	public void FBGetFriends()
	{ 
		// FriendCallBack appends each reply to FBFriendList without clearing it first.
		FB.API ("/me/friends?fields=id,name,scores", HttpMethod.GET, FriendCallBack);
	}

	void FriendCallBack(IGraphResult result)
	{
		Debug.Log (result.RawResult);
		JSONObject json = new JSONObject (result.RawResult);
		JSONObject data = json.GetField ("data");
		// A reply without "data", such as an error, adds no friends.
		for (int i = 0; data != null && i < data.Count; i++) {
			string tempName = json ["data"] [i] ["name"].str;
			string tempid = json ["data"] [i] ["id"].str;
			if (json ["data"] [i] ["scores"] != null) {
				// Only the first score entry is used; its text is parsed as an int, so a
				// non-integer score throws and stops the loop.
				JSONObject tempscore = json ["data"] [i] ["scores"] ["data"] [0] ["score"];
				FBFriendList.Add(new Friends(tempid, tempName, int.Parse (tempscore.ToString ())));
			} else {
				FBFriendList.Add(new Friends(tempid, tempName, 1));
			}
		}
	}
	/// <summary>
	/// Sends the level as the user's score; the result is only logged.
	/// </summary>
	public void FBPostLevel(int LEVEL)
	{
		var param = new Dictionary<string, string>();
		param.Add("score", LEVEL.ToString());
		FB.API ("/me/scores", HttpMethod.POST, delegate (IGraphResult result) {
			if (result.Error == null)
			{
				Debug.Log ("Score Posted ");
			}
			else
			{ 
				Debug.Log ("Error");
			}
		}
		, param
		);
	}
	public void FBGetLevel(string userid, int i)
	{
		// The path has no leading slash, e.g. "123/scores".
		FB.API (userid + "/scores", HttpMethod.GET, delegate (IGraphResult result) {
			Debug.Log (result.RawResult);
			Dictionary<string, object> dictResult = new Dictionary<string, object> ();
			List<object> userList = new List<object> ();
			if (!string.IsNullOrEmpty (result.RawResult)) {
				dictResult = Json.Deserialize (result.RawResult) as Dictionary<string, object>;
				userList = dictResult.ContainsKey ("data") ? dictResult ["data"] as List<object> : null;
				if (userList != null && userList.Count > 0) {
					foreach (object item in userList) {
						Dictionary<string, object> tempData = item as Dictionary<string, object>;

						object tempscore = tempData ["score"];
						Debug.Log(tempscore.ToString());
						// i must be a valid index into FBFriendList or this throws; with several
						// score entries the last one wins.
						FBFriendList[i].level = int.Parse(tempscore.ToString());
					}
				}}
		}
		, null
		);
	}
}
