// Stand-in for Unity's built-in components and assets that the scripts touch: colliders,
// renderers, sprites, textures, materials, the animator, AudioSource (logs a line, plays nothing)
// and WWW (fetches nothing).
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public sealed class BoxCollider : Collider { }

    public sealed class Collider2D : Behaviour { }

    public class Renderer : Component
    {
        public int sortingLayerID { get; set; }
        public int sortingOrder { get; set; }
    }

    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
    }

    public sealed class Animator : Behaviour { }

    public sealed class AudioSource : Behaviour
    {
        public void Play() { Debug.Log("AudioSource " + name + ": play"); }
        public void Stop() { }
    }

    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public sealed class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }

    public sealed class Material : Object
    {
        public Texture mainTexture { get; set; }
    }

    public sealed class Sprite : Object
    {
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) { return new Sprite(); }
    }

    // No network here: the download ends at once with an error and nothing fetched.
    public sealed class WWW
    {
        public WWW(string url) { Debug.Log("WWW stand-in: nothing fetched from " + url); }
        public string error { get { return "no network: nothing fetched"; } }
        public void LoadImageIntoTexture(Texture2D texture) { }
    }
}
