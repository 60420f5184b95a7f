// Stand-in for the JSONObject library: parses text through System.Text.Json. Only what MyFB calls:
// the text constructor, GetField, Count, the string and int indexers (null where nothing is), str
// and ToString.
using System.Text.Json.Nodes;

public sealed class JSONObject
{
    readonly JsonNode node;

    public JSONObject(string text) : this(JsonNode.Parse(text)) { }
    JSONObject(JsonNode node) { this.node = node; }

    static JSONObject Wrap(JsonNode node) { return node == null ? null : new JSONObject(node); }

    public JSONObject GetField(string name) { return this[name]; }

    public JSONObject this[string name] { get { return node is JsonObject o && o.TryGetPropertyValue(name, out JsonNode v) ? Wrap(v) : null; } }

    public JSONObject this[int index] { get { return node is JsonArray a && index < a.Count ? Wrap(a[index]) : null; } }

    public int Count { get { return node is JsonArray a ? a.Count : node is JsonObject o ? o.Count : 0; } }

    public string str { get { return node is JsonValue v && v.TryGetValue(out string s) ? s : null; } }

    public override string ToString() { return node.ToJsonString(); }
}
