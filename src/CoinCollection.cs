using UnityEngine;

public class CoinCollection : MonoBehaviour
{
    private UILabel lbl;
    public GameObject Rotat;
    private TweenRotation TwnRot;

    private int Coins = 150;

    public GameObject Lable;
    private UILabel lble;

    /// <summary>
    /// Caches the saved "Gold", or the 150 default when none is saved yet. Update writes this value
    /// back whenever "Gold" reads 0 or less.
    /// </summary>
    void Awake()
    {
        Coins = PlayerPrefs.GetInt("Gold", Coins);
      
    }

	// Use this for initialization
	void Start ()
    {

        lble = Lable.GetComponent<UILabel>();
        
    }
	
	// Update is called once per frame
	void Update () {
        if (PlayerPrefs.GetInt("Gold") <= 0)
        {
            PlayerPrefs.SetInt("Gold", Coins);
        }
    }
    
}
