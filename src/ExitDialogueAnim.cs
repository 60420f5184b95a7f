/*
 * Slides an exit dialog and its three buttons into view when BackGroung.animat turns true and out
 * again when it turns false, using iTween moves started from coroutines. Update polls that static
 * flag every frame, while the two private flags make each slide start once per change. The local
 * positions cached in Start are written back every frame that animat is false.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ExitDialogueAnim : MonoBehaviour
{
    public GameObject diag, yes, no, rateit;
    /// <summary>
    /// Set when the slide-in starts and cleared only at the end of the slide-out, so the slide-in
    /// cannot restart while animat stays true.
    /// </summary>
    private bool flag = false;
    /// <summary>
    /// Keeps the slide-out from being started again on each frame while it runs.
    /// </summary>
    private bool flagBack = false;
    private GameObject gm;
    /// <summary>
    /// Local positions from Start, used as the resting layout whenever animat is false.
    /// </summary>
    private Vector3 diagV, yesV, noV, rateitV;
    private void Start()
    {
        gm = GameObject.Find("Sound");
        diagV = diag.transform.localPosition;
        yesV = yes.transform.localPosition;
        noV = no.transform.localPosition;
        rateitV = rateit.transform.localPosition;
    }

    // Update is called once per frame
    public void Update()
    {
        if (BackGroung.animat == true)
        {
            if (!flag)
            {
                flag = true;
                StartCoroutine(Butt_Anims(0.5f));
            }
        }
        else
        {
            // Once the dialog has slid in, it slides out when animat turns false.
            if (flag && !flagBack)
            {
                flagBack = true;
                StartCoroutine(Butt_Anims_Back());
            }
            diag.transform.localPosition = diagV;
            yes.transform.localPosition = yesV;
            no.transform.localPosition = noV;
            rateit.transform.localPosition = rateitV;
        }
    }

    /// <summary>
    /// Moves the dialog to world y 0 over 0.5 s, waits myTime, then drops each button to y -0.2
    /// with a bounce, 0.3 s apart. With myTime 0.5 the last button starts at 1.1 s. Each move keeps
    /// the world x and sets z to 0.
    /// </summary>
    IEnumerator Butt_Anims(float myTime)
    {
        iTween.MoveTo(diag, iTween.Hash("position", new Vector3(diag.transform.position.x, 0, 0), "time", .5f, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(myTime);
        iTween.MoveTo(yes, iTween.Hash("position", new Vector3(yes.transform.position.x, -0.2f, 0), "time", 0.5, "easetype", iTween.EaseType.easeOutBounce));
        yield return new WaitForSeconds(.3f);
        iTween.MoveTo(no, iTween.Hash("position", new Vector3(no.transform.position.x, -0.2f, 0), "time", 0.5, "easetype", iTween.EaseType.easeOutBounce));
        yield return new WaitForSeconds(.3f);
        iTween.MoveTo(rateit, iTween.Hash("position", new Vector3(rateit.transform.position.x, -0.2f, 0), "time", 0.5, "easetype", iTween.EaseType.easeOutBounce));
    }

    /// <summary>
    /// Sends all four objects to world y 2 together, then after 0.5 s clears both flags so the next
    /// true value of animat plays the slide-in again.
    /// </summary>
    IEnumerator Butt_Anims_Back()
    {
        iTween.MoveTo(diag, iTween.Hash("position", new Vector3(diag.transform.position.x, 2, 0), "time", 0.5, "easetype", iTween.EaseType.easeInBack));
        iTween.MoveTo(yes, iTween.Hash("position", new Vector3(yes.transform.position.x, 2, 0), "time", 0.5, "easetype", iTween.EaseType.easeInBack));
        iTween.MoveTo(no, iTween.Hash("position", new Vector3(no.transform.position.x, 2, 0), "time", 0.5, "easetype", iTween.EaseType.easeInBack));
        iTween.MoveTo(rateit, iTween.Hash("position", new Vector3(rateit.transform.position.x, 2, 0), "time", 0.5, "easetype", iTween.EaseType.easeInBack));
        yield return new WaitForSeconds(.5f);
        flagBack = false;
        flag = false;
    }
}
