/*
 * Awards gold once the tween on Rotat has a known target angle. Each frame that TweenRotation.to.z
 * equals one of the listed values, the static count drops by one. On the frame it reaches zero, if
 * RotationScript.help is true, help is cleared, count returns to 220, that angle's amount is added
 * to the saved "Gold" and the label is refreshed. Any other target resets count to 220, so setting
 * a new target restarts the delay.
 */
using UnityEngine;

public class CoinControl : MonoBehaviour
{
    /// <summary>
    /// Frames to wait on a matching angle before paying out; static, so every instance shares one
    /// countdown.
    /// </summary>
    public static int count = 220;
    public bool flagQ;
    public GameObject Rotat;
    private TweenRotation TwnRot;
    public GameObject Lable;
    private UILabel lble;
    // Use this for initialization
    void Start()
    {
        TwnRot = Rotat.GetComponent<TweenRotation>();
        lble = Lable.GetComponent<UILabel>();
        // Shows the saved gold at once; after this the label only changes when a payout happens.
        lble.text = "" + PlayerPrefs.GetInt("Gold");
    }
    // Update is called once per frame
    void Update()
    {
        // Exact float comparison, so only targets set to precisely these values match. Payouts:
        // 1455 gives 10, 1635 gives 30, 1695 and 1545 give 50, 1515 gives 60, 1755 gives 100, 1605
        // gives 25, 1575 gives 200, 1725 gives 40, while 1485, 1665 and 1785 add nothing.
        if (TwnRot.to.z == 1455)
        {
            count--;
            // The payout needs help to be true on the exact frame count hits zero. If help is
            // false then, count keeps falling below zero and nothing is paid until a non-matching
            // target resets it to 220.
            if (count == 0 && RotationScript.help)
            {
                // Clearing help means later countdowns pay nothing until RotationScript sets help
                // to true again.
                RotationScript.help = false;
                count = 220;
                // Example: saved Gold of 150 becomes 160, and the label then shows 160.
                int value = PlayerPrefs.GetInt("Gold") + 10;
                PlayerPrefs.SetInt("Gold", value);
                print("" + RotationScript.help);
                lble.text = "" + PlayerPrefs.GetInt("Gold");
            }
        }
        else if (TwnRot.to.z == 1485)
        {
            count--;
            if (count == 0 && RotationScript.help)
            {
                count = 220;
                RotationScript.help = false;
                print("collect");
                int value = PlayerPrefs.GetInt("Gold");
                // Reads and writes back the same value, so Gold stays as it was for this target;
                // only help, count and the label change.
                PlayerPrefs.SetInt("Gold", value);
                print("" + RotationScript.help);
                lble.text = "" + PlayerPrefs.GetInt("Gold");
            }
        }
        else if (TwnRot.to.z == 1635)
        {
            count--;
            if (count == 0 && RotationScript.help)
            {
                count = 220;
                RotationScript.help = false;
                print("collect");
                // Clearing help and restoring count comes before the gold write, matching every
                // other branch.
                int value = PlayerPrefs.GetInt("Gold") + 30;
                PlayerPrefs.SetInt("Gold", value);
                RotationScript.help = false;
                lble.text = "" + PlayerPrefs.GetInt("Gold");
                print("" + RotationScript.help);
            }
        }
        else if (TwnRot.to.z == 1695)
        {
            count--;
            if (count == 0 && RotationScript.help)
            {
                count = 220;
                RotationScript.help = false;
                print("collect");
                int value = PlayerPrefs.GetInt("Gold") + 50;
                PlayerPrefs.SetInt("Gold", value);
                RotationScript.help = false;
                print("" + RotationScript.help);
                lble.text = "" + PlayerPrefs.GetInt("Gold");
            }
        }
        else if (TwnRot.to.z == 1515)
        {
            count--;
            if (count == 0 && RotationScript.help)
            {
                count = 220;
                RotationScript.help = false;
                print("collect");
                int value = PlayerPrefs.GetInt("Gold") + 60;
                PlayerPrefs.SetInt("Gold", value);
                print("cooooin" + PlayerPrefs.GetInt("Gold"));
                RotationScript.help = false;
                print("" + RotationScript.help);
                lble.text = "" + PlayerPrefs.GetInt("Gold");
            }
        }
        else if (TwnRot.to.z == 1755)
        {
            count--;
            if (count == 0 && RotationScript.help)
            {
                count = 220;
                RotationScript.help = false;
                print("collect");
                int value = PlayerPrefs.GetInt("Gold") + 100;
                PlayerPrefs.SetInt("Gold", value);
                print("cooooin" + PlayerPrefs.GetInt("Gold"));
                RotationScript.help = false;
                print("" + RotationScript.help);
                lble.text = "" + PlayerPrefs.GetInt("Gold");
            }
        }
        else if (TwnRot.to.z == 1545)
        {
            count--;
            if (count == 0 && RotationScript.help)
            {
                count = 220;
                RotationScript.help = false;
                print("collect");
                int value = PlayerPrefs.GetInt("Gold") + 50;
                PlayerPrefs.SetInt("Gold", value);
                RotationScript.help = false;
                print("cooooin" + PlayerPrefs.GetInt("Gold"));
                print("" + RotationScript.help);
                lble.text = "" + PlayerPrefs.GetInt("Gold");
            }
        }
        else if (TwnRot.to.z == 1665)
        {
            count--;
            if (count == 0 && RotationScript.help)
            {
                count = 220;
                RotationScript.help = false;
                print("collect");
                // Like 1485 and 1785, this target adds no gold but still uses up help.
                int value = PlayerPrefs.GetInt("Gold");
                PlayerPrefs.SetInt("Gold", value);
                RotationScript.help = false;
                print("cooooin" + PlayerPrefs.GetInt("Gold"));
                print("" + RotationScript.help);
                lble.text = "" + PlayerPrefs.GetInt("Gold");
            }
        }
        else if (TwnRot.to.z == 1605)
        {
            count--;
            if (count == 0 && RotationScript.help)
            {
                count = 220;
                RotationScript.help = false;
                int value = PlayerPrefs.GetInt("Gold") + 25;
                PlayerPrefs.SetInt("Gold", value);
                RotationScript.help = false;
                print("cooooin" + PlayerPrefs.GetInt("Gold"));
                print("" + RotationScript.help);
                lble.text = "" + PlayerPrefs.GetInt("Gold");
            }
        }
        else if (TwnRot.to.z == 1575)
        {
            count--;
            if (count == 0 && RotationScript.help)
            {
                count = 220;
                RotationScript.help = false;
                // Largest payout of the table: saved Gold of 150 becomes 350.
                int value = PlayerPrefs.GetInt("Gold") + 200;
                PlayerPrefs.SetInt("Gold", value);
                RotationScript.help = false;
                print("cooooin" + PlayerPrefs.GetInt("Gold"));
                print("" + RotationScript.help);
                lble.text = "" + PlayerPrefs.GetInt("Gold");
            }
        }
        else if (TwnRot.to.z == 1725)
        {
            count--;
            if (count == 0 && RotationScript.help)
            {
                count = 220;
                RotationScript.help = false;
                int value = PlayerPrefs.GetInt("Gold") + 40;
                PlayerPrefs.SetInt("Gold", value);
                RotationScript.help = false;
                print("cooooin" + PlayerPrefs.GetInt("Gold"));
                print("" + RotationScript.help);
                lble.text = "" + PlayerPrefs.GetInt("Gold");
            }
        }
        else if (TwnRot.to.z == 1785)
        {
            count--;
            if (count == 0 && RotationScript.help)
            {
                count = 220;
                RotationScript.help = false;
                int value = PlayerPrefs.GetInt("Gold");
                PlayerPrefs.SetInt("Gold", value);
                RotationScript.help = false;
                print("cooooin" + PlayerPrefs.GetInt("Gold"));
                print("" + RotationScript.help);
                lble.text = "" + PlayerPrefs.GetInt("Gold");
            }
        }
        else
        {
           // Any non-listed target restarts the delay, so the next listed angle again waits the
           // full 220 frames.
           count = 220;
        }
    }   
}
