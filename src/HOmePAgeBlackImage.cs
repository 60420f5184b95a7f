using UnityEngine;

public class HOmePAgeBlackImage : MonoBehaviour
{
	private UISprite uispr;

	void Start(){
		// Cached once, since Update reads it every frame.
		uispr = GetComponent<UISprite>();
	}

	/// <summary>
	/// Shows the sprite only while the shared BackGroung.black flag is set.
	/// </summary>
	void Update(){
		if(BackGroung.black){
			uispr.enabled = true;
		}else{
				uispr.enabled = false;
		}
	}
}
