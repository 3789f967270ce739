/*
 * Collects key/value pairs and serializes them with Json.NET as one JSON object. Adding a key that
 * already exists replaces its value instead of adding a duplicate.
 */
#region using directives
using System.Web;
using System.Collections.Specialized;
using Newtonsoft.Json;
#endregion using directives

namespace CalriMex.CommFunctions
{
    public class jsonObject
    {
        private ListDictionary coll;

        public jsonObject()
        {
            coll = new ListDictionary();
        }

        public void Add(string key,object value)
        {
            coll[key]= value;
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(coll);
        }
    }
}
