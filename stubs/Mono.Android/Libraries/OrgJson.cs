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

        public virtual JSONObject Put(string name, string value) { node[name] = value; return this; }
        public virtual JSONObject Put(string name, int value) { node[name] = value; return this; }
        public virtual JSONObject Put(string name, long value) { node[name] = value; return this; }
        public virtual JSONObject Put(string name, double value) { node[name] = value; return this; }
        public virtual JSONObject Put(string name, bool value) { node[name] = value; return this; }
        public virtual JSONObject Put(string name, Java.Lang.Object value) { node[name] = ToNode(value); return this; }
        public virtual bool Has(string name) => node.ContainsKey(name);
        public virtual bool IsNull(string name) => !node.TryGetPropertyValue(name, out var v) || v == null;
        public virtual Java.Lang.Object Remove(string name) { node.Remove(name); return null; }
        public virtual int Length() => node.Count;
        JsonNode Need(string name) => node.TryGetPropertyValue(name, out var v) && v != null ? v : throw new JSONException("No value for " + name);
        public virtual string GetString(string name) => Need(name) is JsonValue v ? v.ToString() : Need(name).ToJsonString();
        public virtual int GetInt(string name) => (int)Convert.ToDouble(Need(name).ToString());
        public virtual long GetLong(string name) => (long)Convert.ToDouble(Need(name).ToString());
        public virtual double GetDouble(string name) => Convert.ToDouble(Need(name).ToString());
        public virtual bool GetBoolean(string name) => bool.Parse(Need(name).ToString());
        public virtual JSONObject GetJSONObject(string name) => Need(name) is JsonObject o ? new JSONObject(o) : throw new JSONException(name + " is not a JSONObject");
        public virtual JSONArray GetJSONArray(string name) => Need(name) is JsonArray a ? new JSONArray(a) : throw new JSONException(name + " is not a JSONArray");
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
        public virtual JSONArray Put(string value) { node.Add(value); return this; }
        public virtual JSONArray Put(int value) { node.Add(value); return this; }
        public virtual JSONArray Put(bool value) { node.Add(value); return this; }
        public virtual JSONArray Put(Java.Lang.Object value) { node.Add(JSONObject.ToNode(value)); return this; }
        public virtual string GetString(int index) => node[index]?.ToString();
        public virtual int GetInt(int index) => (int)Convert.ToDouble(node[index]?.ToString());
        public virtual JSONObject GetJSONObject(int index) => node[index] is JsonObject o ? new JSONObject(o) : throw new JSONException("Not a JSONObject at " + index);
        public override string ToString() => node.ToJsonString();
    }
}
