using System;
using Newtonsoft.Json;

namespace CalriMex.ClientCreation
{
    /// <summary>Reads the JSON a page posts into the type it names (035's clientajax: a party's address).</summary>
    public static class JSon
    {
        public static object GetObjectJson(string sJson, Type t)
        {
            return JsonConvert.DeserializeObject(sJson, t);
        }
    }
}
