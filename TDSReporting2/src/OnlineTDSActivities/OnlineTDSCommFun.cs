using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TDSReporting2.OnlineTDSActivities
{
    /// <summary>Common functions of the online TDS activities (TRACES replies, saved by the client-side helper).</summary>
    public class OnlineTDSCommFun
    {
        /// <summary>
        /// Reads the rows of a JSON reply into a DataSet of one table: the array under key (e.g. "rows"), or the
        /// reply itself when it is an array. Each object is a row, its names the columns.
        /// </summary>
        public DataSet GetJSonDataInDS(string json, string key)
        {
            JToken token = JToken.Parse(json);
            if (token is JObject)
                token = ((JObject)token)[key] ?? new JArray();
            DataSet ds = new DataSet();
            ds.Tables.Add(JsonConvert.DeserializeObject<DataTable>(token.ToString()) ?? new DataTable());
            return ds;
        }
    }

    /// <summary>The online TDS activities' shared functions; 005's pages only make one.</summary>
    public class CommonFunctions
    {
    }
}
