/*
 * Looks up states in Master/format/state.json under the site root, which is read and parsed again
 * on each call. Each entry holds its name in n and other codes under keys that the caller names
 * through type. GetValue finds a state by name and returns the code under type, and GetText does
 * the reverse, finding by the type key and returning n. Both return their input unchanged when it
 * is empty, the file is missing or no entry matches.
 */
using System;
using System.Web;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Handler
{
    public class StateMaster : HandlerCommon
    {
        public static JArray GetList()
        {
            string StateFilePath = HttpContext.Current.Server.MapPath("~/Master/format/state.json");
            if (File.Exists(StateFilePath))
            {
                string JsonText = File.ReadAllText(StateFilePath);
                JsonSerializerSettings jsonSetting = new JsonSerializerSettings();
                jsonSetting.Formatting = Newtonsoft.Json.Formatting.None;
                jsonSetting.NullValueHandling = NullValueHandling.Ignore;
                JArray JA = JsonConvert.DeserializeObject<JArray>(JsonText);
                return JA;
            }
            return null;
        }
        public static string GetListstring()
        {
            JArray JA = GetList();
            if (JA != null)
            {
                return SerializeObject(JA, NullValueHandling.Include);
            }
            return null;
        }

        public static string GetValue(string type, string Value)
        {
            if (!string.IsNullOrEmpty(Value))
            {
                // The name is upper-cased and older names are mapped first, so "orissa" is
                // searched as ODISHA. It matches only entries whose n holds exactly that
                // upper-case text. The found entry must have a type member, or Property returns
                // null and this line throws.
                JObject JO = SearchListFristObject(GetList(), "n", CurrectStateName(Value.ToUpper()));
                if (JO != null)
                {
                    Value = JO.Property(type).Value.ToString();
                }
            }
            return Value;
        }

        public static string GetText(string type, string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                JObject JO = SearchListFristObject(GetList(), type, text);
                if (JO != null)
                {
                    text = JO.Property("n").Value.ToString();
                }
            }
            return text;
        }

        /// <summary>
        /// Maps a few alternative names to the names that are searched for. The match is exact, so
        /// the input must already be upper case, and any other value is returned as given.
        /// </summary>
        public static string CurrectStateName(string StateName)
        {
            switch (StateName)
            {
                case "ORISSA":
                    StateName = "ODISHA";
                    break;
                case "PONDICHERRY":
                    StateName = "PUDUCHERRY";
                    break;
                case "OTHER COUNTRIES":
                    StateName = "OVERSEAS";
                    break;
            }
            return StateName;
        }
    }
}
