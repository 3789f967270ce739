/*
 * Looks up districts in the JSON file Master/format/district.json under the site root, which is
 * read and parsed again on every call. The file is an array of state entries, each holding a code
 * in c and its districts in n, and each district entry has its own c and n. GetList picks one
 * state's district array by code, and GetValue and GetText use it to turn a district name into its
 * code and back. When the file, the state or the district is not found, the string-list methods
 * return null and GetValue and GetText return their input unchanged.
 */
using System.Web;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Handler
{
    public class DistrictMaster : HandlerCommon
    {
        protected static JArray GetListAll()
        {
            string DistrictFilePath = HttpContext.Current.Server.MapPath("~/Master/format/district.json");
            if (File.Exists(DistrictFilePath))
            {
                string JsonText = File.ReadAllText(DistrictFilePath);
                JsonSerializerSettings jsonSetting = new JsonSerializerSettings();
                jsonSetting.Formatting = Newtonsoft.Json.Formatting.None;
                jsonSetting.NullValueHandling = NullValueHandling.Ignore;
                JArray JA = JsonConvert.DeserializeObject<JArray>(JsonText);
                return JA;
            }
            return null;
        }

        public static string GetListAllstring()
        {
            JArray JA = GetListAll();
            if (JA != null)
            {
                return SerializeObject(JA, NullValueHandling.Include);
            }
            return null;
        }

        public static JArray GetList(string Statecode)
        {
            JArray JAall = GetListAll();
            if (JAall != null)
            {
                JObject JO = SearchListFristObject(JAall, "c", Statecode);
                if (JO != null)
                {
                    // The state's n member must be an array, or this cast throws.
                    return (JArray)JO.Property("n").Value;
                }
            }
            return null;
        }

        public static string GetListstring(string Statecode)
        {
            JArray JA = GetList(Statecode);
            if (JA != null)
            {
                return SerializeObject(JA, NullValueHandling.Include);
            }
            return null;
        }

        public static string GetValue(string Statecode, string Text)
        {
            if (!string.IsNullOrEmpty(Text))
            {
                // If GetList returns null, SearchListFristObject also returns null, so Text comes
                // back unchanged. Matching is exact and case-sensitive.
                JObject JO = SearchListFristObject(GetList(Statecode), "n", Text);
                if (JO != null)
                {
                    Text = JO.Property("c").Value.ToString();
                }
            }
            return Text;
        }

        public static string GetText(string Statecode, string Value)
        {
            if (!string.IsNullOrEmpty(Value))
            {
                JObject JO = SearchListFristObject(GetList(Statecode), "c", Value);
                if (JO != null)
                {
                    Value = JO.Property("n").Value.ToString();
                }
            }
            return Value;
        }
    }
}
