// Stand-in for NGUI's tweens (UITweener, TweenRotation, TweenScale): while enabled, a tween moves
// its factor toward its end over `duration` seconds and applies it; a Once tween then disables
// itself, a PingPong tween turns around. Duration 0 jumps to the end at once.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Style { Once, PingPong }
    public Style style = Style.Once;
    public float duration = 1f;
    float factor;
    int direction = 1;

    public void PlayForward() { direction = 1; enabled = true; }
    public void PlayReverse() { direction = -1; enabled = true; }
    public void ResetToBeginning() { factor = direction > 0 ? 0 : 1; Sample(factor); }

    void Update()
    {
        factor += duration > 0 ? direction * Time.deltaTime / duration : direction;
        if (factor >= 1 || factor <= 0)
        {
            factor = Clamp01(factor);
            if (style == Style.Once) enabled = false;
            else direction = -direction;
        }
        Sample(factor);
    }

    static float Clamp01(float f) { return f < 0 ? 0 : f > 1 ? 1 : f; }

    protected abstract void Sample(float f);
}

public sealed class TweenRotation : UITweener
{
    public Vector3 from, to;
    protected override void Sample(float f) { transform.localEulerAngles = Vector3.Lerp(from, to, f); }
}

public sealed class TweenScale : UITweener
{
    public Vector3 from = new Vector3(1, 1, 1), to = new Vector3(1, 1, 1);
    protected override void Sample(float f) { transform.localScale = Vector3.Lerp(from, to, f); }
}
