/*
 * ABC clears RotationScript's flag and stop, then snaps gm's rotation tween back by playing it in
 * reverse with zero duration.
 */
using UnityEngine;

public class ForFinsih : MonoBehaviour
{

    public GameObject gm;
    // Use this for initialization
    void Start ()
    {
        
    }
	
    public void ABC()
    {
        print("ghghghhggh");
        RotationScript.flag = false;
        RotationScript.stop = false;
        print("xyza");
        gm.GetComponent<TweenRotation>().duration = 0;
        gm.GetComponent<TweenRotation>().PlayReverse();
    }
}
