/*
 * Turns each object in a JSON array into a row of an annexure DataTable, tagged with a head id and
 * caption and filled from property/column pairs.
 */
using System;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ImportSoftwareData
{

    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// Node name that XPath is looked up under; when empty, no rows are added.
        /// </summary>
        private string parentJsonNode;


        #region JSon HELPER

        private void SetAnnexureJson(string XPath, string HeadId, string Caption, DataTable AnnexureTable,
            params string[] TagColList)
        {
            if (jITR == null || string.IsNullOrEmpty(parentJsonNode) || string.IsNullOrEmpty(XPath)) return;

            // The "$.." prefix matches at any depth, so node "A" and path "B" select every A.B.
            var items = jITR.SelectToken("$.." + parentJsonNode + "." + XPath);

            if (items == null) return;

            var arr = items.ToObject<JArray>();

            foreach (JObject val in arr)
            {
                var dr = AnnexureTable.NewRow();
                dr["HeadId"] = HeadId;
                dr["Caption"] = Caption;

                // TagColList holds pairs: JSON property name, then target column; the inner
                // increment steps to the column.
                for (var i = 0; i < TagColList.Length; i++)
                {
                    var sval = get_jprop_value<string>(val, TagColList[i]);
                    i++;

                    // Only a non-empty value for a StateCode column (any case) has its numeric
                    // code swapped for a state name.
                    if (TagColList[i].ToLower() == "StateCode".ToLower() && !string.IsNullOrEmpty(sval))
                    {
                        sval = new CalriMex.Function.Function().GetStateNameByCode(Convert.ToInt16(sval));
                    }

                    dr[TagColList[i]] = sval;
                }

                AnnexureTable.Rows.Add(dr);
            }
        }

        #endregion
    }
}
