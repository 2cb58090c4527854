// Stand-in for the MiniJSON script (outside code with no package): JSON to and from Hashtable,
// ArrayList, double, string and bool, handing the parsing and writing on to System.Text.Json.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.Json;

public class MiniJSON
{
    /// <summary>Objects become Hashtable, arrays ArrayList, numbers double; bad JSON gives null.</summary>
    public static object jsonDecode(string json)
    {
        return Parse(json, false);
    }

    public static string jsonEncode(object json)
    {
        using (MemoryStream ms = new MemoryStream())
        {
            using (Utf8JsonWriter w = new Utf8JsonWriter(ms))
            {
                Write(w, json);
            }
            return Encoding.UTF8.GetString(ms.ToArray());
        }
    }

    internal static object Parse(string json, bool generic)
    {
        if (json == null) return null;
        try
        {
            using (JsonDocument doc = JsonDocument.Parse(json))
            {
                return Convert(doc.RootElement, generic);
            }
        }
        catch (JsonException)
        {
            return null;
        }
    }

    private static object Convert(JsonElement e, bool generic)
    {
        switch (e.ValueKind)
        {
            case JsonValueKind.Object:
                if (generic)
                {
                    Dictionary<string, object> d = new Dictionary<string, object>();
                    foreach (JsonProperty p in e.EnumerateObject()) d[p.Name] = Convert(p.Value, true);
                    return d;
                }
                Hashtable h = new Hashtable();
                foreach (JsonProperty p in e.EnumerateObject()) h[p.Name] = Convert(p.Value, false);
                return h;
            case JsonValueKind.Array:
                if (generic)
                {
                    List<object> l = new List<object>();
                    foreach (JsonElement x in e.EnumerateArray()) l.Add(Convert(x, true));
                    return l;
                }
                ArrayList a = new ArrayList();
                foreach (JsonElement x in e.EnumerateArray()) a.Add(Convert(x, false));
                return a;
            case JsonValueKind.String:
                return e.GetString();
            case JsonValueKind.Number:
                // Every number becomes a double, in the Json.Deserialize form too. MiniJSON's
                // Json.Deserialize gives a long for a number written without a decimal point, such
                // as 3.
                return e.GetDouble();
            case JsonValueKind.True:
                return true;
            case JsonValueKind.False:
                return false;
            default:
                return null;
        }
    }

    private static void Write(Utf8JsonWriter w, object v)
    {
        if (v == null) { w.WriteNullValue(); return; }
        if (v is string s) { w.WriteStringValue(s); return; }
        if (v is bool b) { w.WriteBooleanValue(b); return; }
        if (v is IDictionary d)
        {
            w.WriteStartObject();
            foreach (DictionaryEntry kv in d)
            {
                w.WritePropertyName(kv.Key.ToString());
                Write(w, kv.Value);
            }
            w.WriteEndObject();
            return;
        }
        if (v is IEnumerable list)
        {
            w.WriteStartArray();
            foreach (object x in list) Write(w, x);
            w.WriteEndArray();
            return;
        }
        if (v is char c) { w.WriteStringValue(c.ToString()); return; }
        if (v is IConvertible && !(v is Enum)) { w.WriteNumberValue(System.Convert.ToDouble(v, System.Globalization.CultureInfo.InvariantCulture)); return; }
        w.WriteStringValue(v.ToString());
    }

    /// <summary>The MiniJSON.Json form: objects become Dictionary&lt;string, object&gt;, arrays List&lt;object&gt;.</summary>
    public static class Json
    {
        public static object Deserialize(string json)
        {
            return Parse(json, true);
        }
    }
}
