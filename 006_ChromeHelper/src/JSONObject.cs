using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

// The JSON object of 006 and 007, written from its callers: objects are JSONObject, arrays List<object>,
// other values string, long, double, bool or null. Reading and writing are handed to Newtonsoft.Json.
#if CHROMEHELPER_V2
namespace ChromeHelperV2
#else
namespace ChromeHelper
#endif
{
    public class JSONObject
    {
        private Dictionary<string, object> values = new Dictionary<string, object>();

        public JSONObject() { }

        public JSONObject(string json)
        {
            values = ((JSONObject)FromToken(Parse(json))).values;
        }

        /// <summary>The value under key, or null when the key is absent.</summary>
        public object this[string key]
        {
            get { return valueForKey(key); }
            set { values[key] = value; }
        }

        public static JSONObject parseJSON(string json)
        {
            return new JSONObject(json);
        }

        public static List<object> parseObjectArray(string json)
        {
            return (List<object>)FromToken(Parse(json));
        }

        public static List<JSONObject> parseJSONObjectArray(string json)
        {
            return parseObjectArray(json).ConvertAll(o => (JSONObject)o);
        }

        public object valueForKey(string key)
        {
            object v;
            return values.TryGetValue(key, out v) ? v : null;
        }

        public void setValueForKey(string key, object value)
        {
            values[key] = value;
        }

        /// <summary>Adds each pair of d, replacing a value already under its key.</summary>
        public void add(Dictionary<string, object> d)
        {
            foreach (KeyValuePair<string, object> p in d)
                values[p.Key] = p.Value;
        }

        /// <summary>The value as text; "" when it is absent or null.</summary>
        public string stringForKey(string key)
        {
            object v = valueForKey(key);
            return v == null ? "" : Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        public bool boolForKey(string key)
        {
            object v = valueForKey(key);
            if (v is bool) return (bool)v;
            string s = stringForKey(key);
            return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        public int intForKey(string key)
        {
            int i;
            return int.TryParse(stringForKey(key), NumberStyles.Any, CultureInfo.InvariantCulture, out i) ? i : 0;
        }

        public JSONObject objectForKey(string key)
        {
            return valueForKey(key) as JSONObject;
        }

        public List<object> listForKey(string key)
        {
            return valueForKey(key) as List<object>;
        }

        public string stringify()
        {
            return ToToken(this).ToString(Formatting.None);
        }

        public override string ToString()
        {
            return stringify();
        }

        /// <summary>Dates stay text, as the portals and the web application write them.</summary>
        private static JToken Parse(string json)
        {
            using (JsonTextReader r = new JsonTextReader(new System.IO.StringReader(json)) { DateParseHandling = DateParseHandling.None })
                return JToken.ReadFrom(r);
        }

        private static object FromToken(JToken t)
        {
            switch (t.Type)
            {
                case JTokenType.Object:
                    JSONObject o = new JSONObject();
                    foreach (JProperty p in ((JObject)t).Properties())
                        o.values[p.Name] = FromToken(p.Value);
                    return o;
                case JTokenType.Array:
                    List<object> l = new List<object>();
                    foreach (JToken i in (JArray)t)
                        l.Add(FromToken(i));
                    return l;
                default:
                    return ((JValue)t).Value;
            }
        }

        private static JToken ToToken(object v)
        {
            JSONObject o = v as JSONObject;
            if (o != null)
            {
                JObject j = new JObject();
                foreach (KeyValuePair<string, object> p in o.values)
                    j[p.Key] = ToToken(p.Value);
                return j;
            }
            System.Collections.IEnumerable e = v as System.Collections.IEnumerable;
            if (e != null && !(v is string))
            {
                JArray a = new JArray();
                foreach (object i in e)
                    a.Add(ToToken(i));
                return a;
            }
            return v == null ? JValue.CreateNull() : JToken.FromObject(v);
        }
    }
}
