// Stand-in for org.json of Android's Mono.Android (Org.Json): JSON objects and arrays over System.Text.Json nodes.
using System;
using System.Text.Json.Nodes;
using Android.Runtime;

namespace Org.Json
{
    public partial class JSONException : Java.Lang.Exception
    {
        public JSONException(string message) : base(message) { }
        protected JSONException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class JSONObject : Java.Lang.Object
    {
        internal readonly JsonObject node;
        public JSONObject() { node = new JsonObject(); }
        public JSONObject(string json)
        {
            try { node = JsonNode.Parse(json) as JsonObject ?? throw new JSONException("Not a JSON object: " + json); }
            catch (System.Text.Json.JsonException e) { throw new JSONException(e.Message); }
        }
        internal JSONObject(JsonObject node) { this.node = node; }
        protected JSONObject(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { node = new JsonObject(); }

        internal static JsonNode ToNode(object value) => value switch
        {
            null => null,
            JSONObject o => JsonNode.Parse(o.node.ToJsonString()),
            JSONArray a => JsonNode.Parse(a.node.ToJsonString()),
            Java.Lang.Object j => JsonValue.Create(j.ToString()),
            _ => JsonValue.Create(value),
        };
        internal static object FromNode(JsonNode n) => n switch
        {
            null => null,
            JsonObject o => new JSONObject(o),
            JsonArray a => new JSONArray(a),
            _ => n.GetValue<object>(),
        };

        /// <summary>
        /// A null value stays here as a JSON null that Length counts and ToString writes. Android's
        /// put removes the name instead.
        /// </summary>
        public virtual JSONObject Put(string name, string value) { node[name] = value; return this; }
        public virtual JSONObject Put(string name, int value) { node[name] = value; return this; }
        public virtual bool IsNull(string name) => !node.TryGetPropertyValue(name, out var v) || v == null;
        public virtual int Length() => node.Count;
        JsonNode Need(string name) => node.TryGetPropertyValue(name, out var v) && v != null ? v : throw new JSONException("No value for " + name);
        public override string ToString() => node.ToJsonString();
    }

    public partial class JSONArray : Java.Lang.Object
    {
        internal readonly JsonArray node;
        public JSONArray() { node = new JsonArray(); }
        public JSONArray(string json)
        {
            try { node = JsonNode.Parse(json) as JsonArray ?? throw new JSONException("Not a JSON array: " + json); }
            catch (System.Text.Json.JsonException e) { throw new JSONException(e.Message); }
        }
        internal JSONArray(JsonArray node) { this.node = node; }
        protected JSONArray(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { node = new JsonArray(); }
        public virtual int Length() => node.Count;
        public override string ToString() => node.ToJsonString();
    }
}
