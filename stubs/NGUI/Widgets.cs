// Stand-in for NGUI's widgets (UIWidget, UILabel, UISprite, UITexture): they hold what they would
// draw (text, sprite name, colour, texture); nothing is drawn. The host's `show` prints them.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color = Color.white;
}

public sealed class UILabel : UIWidget
{
    public string text = "";
}

public sealed class UISprite : UIWidget
{
    public string spriteName = "";
}

public sealed class UITexture : UIWidget
{
    public Texture mainTexture;
}
