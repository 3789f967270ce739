/*
 * Reads values from the JSON object held in jITR through JSONPath queries. Every getter,
 * has_jtoken and GetITRForm go through get_jtoken, so jITR must be assigned before any of them is
 * called. GetITRForm searches Form_ITR1 to Form_ITR7 for a form name and assessment year. Other
 * helpers convert tokens to typed values, sum DataTable columns and turn a JArray of objects into
 * a DataTable. JsonScheduleCG works on a separate JSON string: it strips empty transfer details
 * and zero-total exemption blocks under ScheduleCGFor23 and returns the result re-serialized.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.RegularExpressions;
using System.Dynamic;

namespace ImportSoftwareData
{
  public class ReadDataItr
    {
      /// <summary>
      /// Shared root queried by get_jtoken; while it is null every path-based getter throws
      /// NullReferenceException.
      /// </summary>
      public JObject jITR;
      
      public JsonITRForm GetITRForm()
        {

            string sFormName = null;
            string sAssessmentYear = null;

            // Stops at the first index whose FormName gives a non-null value. For example, if only
            // Form_ITR3 exists, indexes 1 and 2 find nothing and 3 fills both strings. If no form
            // matches, both nulls reach JsonITRForm.
            for (int i = 1; (i <= 7) && (String.IsNullOrEmpty(sFormName)); i++)
            {
                // The "$.." prefix is recursive descent, so the Form_ITRn node may sit at any
                // depth.
                if (get_jtoken("$..Form_ITR" + i.ToString() + ".FormName") != null)
                {
                    set_jvalue("$..Form_ITR" + i.ToString() + ".FormName", out sFormName);
                    set_jvalue("$..Form_ITR" + i.ToString() + ".AssessmentYear", out sAssessmentYear);
                }
            }

            JsonITRForm itrForm = new JsonITRForm(sFormName, sAssessmentYear);
            return itrForm;
        }
        
        #region " JBASIC FUNCTIONS " 

        #region " Check Json Tags and Property "
        public bool has_jtoken(string xPath) { return !(this.get_jtoken(xPath) == null); }

        /// <summary>
        /// Null-safe: a null object simply reports that the property is absent.
        /// </summary>
        public bool has_property(JObject j0, string prop)
        {
            if (j0 == null) return false;

            return !(j0.Property(prop) == null);
        }
        #endregion " Check Json Tags and Property "

        #region " GET Json Token and Properties "
        /// <summary>
        /// A missing path and a failed conversion both give default(T), so a result of 0 or null
        /// cannot tell those two cases apart.
        /// </summary>
        public T get_jtoken_value<T>(string xPath)
        {
            var jt0 = this.get_jtoken(xPath);
            if (jt0 == null) { return default(T); }

            T jvalue;

            try { jvalue = jt0.ToObject<T>(); }
            catch { jvalue = default(T); }

            return jvalue;

        }

        /// <summary>
        /// First tries a direct Json.NET conversion and falls back to a comma-stripping retry.
        /// Unlike get_jtoken_value&lt;T&gt;, a value that still cannot be converted throws instead
        /// of returning default.
        /// </summary>
        public T get_jprop_value<T>(JObject j0, string prop)
        {
            if (j0 == null) { return default(T); }
            if (j0.Property(prop) == null) { return default(T); }

            T jvalue;
            try
            {
                jvalue = j0.Property(prop).Value.ToObject<T>();
            }
            catch
            {
                string sValue = (j0.Property(prop).Value)?.ToString() ?? "";

                #region " Remove Comma in Numeric Value and try again "
                // Matches strings made only of digits, commas and dots, including the empty
                // string. Text such as "1,25,000" becomes "125000" before the retry.
                Regex rgx = new Regex(@"^[0-9,.]*$");
                bool IsNumeric = rgx.IsMatch(sValue);

                bool IsComma = (sValue.Contains(",")) ? true : false;

                if (IsNumeric && IsComma) { sValue = sValue.Replace(",", ""); }

                // With T = decimal, "125000" converts to 125000m; text such as "abc" stays
                // unchanged, fails here and raises the exception.
                try { jvalue = (T)Convert.ChangeType(sValue, typeof(T)); } catch { throw new Exception("Invalid casting for value of property " + prop); }
                #endregion  " Remove Comma in Numeric Value and try again "
            }
            return jvalue;
        }

        /// <summary>
        /// Json.NET returns null when nothing matches and throws when the path matches more than
        /// one token, which recursive "$.." paths can do.
        /// </summary>
        public JToken get_jtoken(string xPath){ return jITR.SelectToken(xPath); }

        public object get_jtoken_value(string xPath)
        {
            var jt0 = this.get_jtoken(xPath);

            if (jt0 == null) { return null; }

            // Objects and arrays come back as token objects; a primitive comes back as its plain
            // CLR value, such as a string, long or null.
            if (jt0.Type == JTokenType.Object) { return jt0.ToObject<JObject>(); }

            else if (jt0.Type == JTokenType.Array) { return jt0.ToObject<JArray>(); }

            else { return jt0.ToObject<JValue>().Value; }

        }

        /// <summary>
        /// Leaves null when the path is missing or holds JSON null; otherwise stores the value's
        /// string form, which is JSON text for objects and arrays.
        /// </summary>
        public void set_jvalue(string xPath, out string oVariable)
        {
            oVariable = null;

            object oValue = get_jtoken_value(xPath);

            if (oValue != null) { oVariable = oValue.ToString() ?? ""; }

        }

        #endregion " GET Json Token and Properties "
        #endregion " JBASIC FUNCTIONS " 
        #region " JADVANCED FUNCTIONS " 

        public Dictionary<string, decimal> JComputeSum(DataTable Table, params string[] Columns)
        {
            Dictionary<string, decimal> theSums = new Dictionary<string, decimal>();

            // Every requested column gets a key starting at 0, so a column absent from the table
            // still reports 0. A column named twice in Columns makes Add throw.
            foreach (string column in Columns) { theSums.Add(column, 0); }

            foreach (string column in Columns)
            {
                if (Table.Columns.Contains(column))
                {
                    decimal thisColSum = 0;

                    foreach (DataRow row in Table.Rows)
                    {
                        decimal x = 0;
                        // Cells that do not parse count as 0. For example, "12.5", "abc" and
                        // DBNull give a sum of 12.5.
                        decimal.TryParse(row[column]?.ToString() ?? "", out x);

                        thisColSum += x;
                    }
                    theSums[column] = thisColSum;
                }
            }

            return theSums;
        }

        /// <summary>
        /// Columns are the union of property names in the order they are first seen. They are added
        /// without a type, so they are string columns and values are stored as text.
        /// </summary>
        public DataTable JArrayToTable(JArray JList, string TableName)
        {
            DataTable dtbl = new DataTable();
            dtbl.TableName = (String.IsNullOrEmpty(TableName)) ? "table" : TableName;

            // Each element is cast to JObject, so a primitive or array element throws
            // InvalidCastException.
            foreach (JObject jrow in JList)
            {
                bool bAcceptChanges = false;

                foreach (JProperty prop in jrow.Properties())
                {
                    if (!dtbl.Columns.Contains(prop.Name))
                    {
                        bAcceptChanges = true;
                        dtbl.Columns.Add(prop.Name);
                    }
                }

                if (bAcceptChanges) { dtbl.AcceptChanges(); }

                DataRow NewRow = dtbl.NewRow();

                foreach (JProperty prop in jrow.Properties())
                {
                    bAcceptChanges = true;
                    NewRow[prop.Name] = prop.Value.ToObject<object>();
                }

                // An empty object sets no flag and adds no row. For [{"A":1},{"B":2}] the result
                // has columns A and B and two rows, each with a DBNull in the other column.
                if (bAcceptChanges) { dtbl.Rows.Add(NewRow); }
            }

            return dtbl;
        }
        #endregion " JADVANCED FUNCTIONS " 

        //==> Remove if ScheduleCG is empty
        #region " JsonScheduleCG "
        protected string JsonScheduleCG(string sJSON)
        {
            // Parses its own copy of the input and does not touch jITR.
            var j0 = JsonConvert.DeserializeObject<JObject>(sJSON);

            #region ":: Case :: 01 ::  Schedule 23 CG :: "
            if (j0.Property("ScheduleCGFor23") != null)
            {
                var j1 = (JObject)j0.Property("ScheduleCGFor23").Value;

                if (j1.Property("ShortTermCapGainFor23") != null)
                {
                    var j2 = (JObject)j1.Property("ShortTermCapGainFor23").Value;

                    //== Short term Cap Gain :: Building / Land :: 
                    if (j2.Property("SaleofLandBuild") != null)
                    {
                        var j3 = (JObject)j2.Property("SaleofLandBuild").Value;
                        
                        if (j3.Property("SaleofLandBuildDtls") != null)
                        {
                            var jLandorBuildingDtlsAll = (JArray)j3.Property("SaleofLandBuildDtls").Value;

                            for (int i0 = 0; i0 < jLandorBuildingDtlsAll.Count; i0++)
                            {
                                var jLandorBuildingDtls = (JObject)jLandorBuildingDtlsAll[i0];

                                if (jLandorBuildingDtls.Property("TrnsfImmblPrprty") != null)
                                {
                                    var jTrnsfImmblPrprty = (JObject)jLandorBuildingDtls.Property("TrnsfImmblPrprty").Value;

                                    // The empty array is removed before the count check below.
                                    // This order lets a TrnsfImmblPrprty holding only that empty
                                    // array become empty and be dropped as well.
                                    if ((jTrnsfImmblPrprty.Property("TrnsfImmblPrprtyDtls") != null) && ((JArray)jTrnsfImmblPrprty.Property("TrnsfImmblPrprtyDtls").Value).Count == 0)
                                    { 
                                            jTrnsfImmblPrprty.Remove("TrnsfImmblPrprtyDtls"); //Remove empty array tag
                                    }

                                    if (jTrnsfImmblPrprty.Count == 0)
                                    {
                                        jLandorBuildingDtls.Remove("TrnsfImmblPrprty"); //Remove empty object tag
                                    }
                                }
                            }
                        }
                    }
                }
            }
            #endregion ":: Case :: 01 ::  Schedule 23 CG :: "

            #region ":: Case :: 02 ::  Remove empty exemption  :: "
            var jSaleOnOtherAssets = j0.SelectToken("ScheduleCGFor23.ShortTermCapGainFor23.SaleOnOtherAssets.ExemptionOrDednUs54.ExemptionGrandTotal");

            // Removal happens only when the total's text is exactly "0"; a missing total or any
            // other text keeps the block.
            if (jSaleOnOtherAssets != null && jSaleOnOtherAssets.ToString() == "0") 
            { 
                // Drops the whole ExemptionOrDednUs54 object under SaleOnOtherAssets, not just its
                // total.
                RemoveJsonTag(j0, "ScheduleCGFor23.ShortTermCapGainFor23.SaleOnOtherAssets", "ExemptionOrDednUs54"); 
            }

            var jSlumpSaleInLtcg = j0.SelectToken("ScheduleCGFor23.LongTermCapGain23.SlumpSaleInLtcg.ExemptionOrDednUs54.ExemptionGrandTotal");

            if (jSlumpSaleInLtcg != null && jSlumpSaleInLtcg.ToString() == "0") 
            { 
                RemoveJsonTag(j0, "ScheduleCGFor23.LongTermCapGain23.SlumpSaleInLtcg", "ExemptionOrDednUs54"); 
            }

            var jSaleofAssetNA = j0.SelectToken("ScheduleCGFor23.LongTermCapGain23.SaleofAssetNA.ExemptionOrDednUs54.ExemptionGrandTotal");

            if (jSaleofAssetNA != null && jSaleofAssetNA.ToString() == "0") 
            { 
                RemoveJsonTag(j0, "ScheduleCGFor23.LongTermCapGain23.SaleofAssetNA", "ExemptionOrDednUs54");
            }
            #endregion ":: Case :: 02 ::  Remove empty exemption  :: "

            // Serialized with default settings, so the returned string has no indentation.
            sJSON = JsonConvert.SerializeObject(j0);

            return sJSON;
        }

        /// <summary>
        /// Walks one dotted segment at a time from the root. Each segment must exist and be an
        /// object, which the caller's successful SelectToken on a deeper path ensures for the paths
        /// used here.
        /// </summary>
        private void RemoveJsonTag(JObject jObject, string xpath, string PropertyToRemove)
        {
            foreach (string sXx in xpath.Split('.'))
            {
                jObject = (JObject)jObject.Property(sXx).Value;
            }

            jObject.Remove(PropertyToRemove);
        }

        #endregion " JsonScheduleCG"
    }
}
