// Stand-in for iTween: MoveTo moves a transform's position to the target over the given time
// (linearly; the ease type is accepted and not applied), then the tween removes itself.
using System;
using System.Collections;
using UnityEngine;

public sealed class iTween : MonoBehaviour
{
    public enum EaseType { linear, easeOutBounce, easeInBack }

    Vector3 start, end;
    float time, elapsed;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        iTween old = target.GetComponent<iTween>();
        if (old) DestroyImmediate(old);
        iTween tween = target.AddComponent<iTween>();
        tween.start = target.transform.position;
        tween.end = (Vector3)args["position"];
        tween.time = Convert.ToSingle(args["time"]);
    }

    void Update()
    {
        elapsed += Time.deltaTime;
        float t = time > 0 ? Math.Min(1f, elapsed / time) : 1f;
        transform.position = t >= 1f ? end : Vector3.Lerp(start, end, t);
        if (t >= 1f) Destroy(this);
    }
}
