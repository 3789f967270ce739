/*
 * Returns the remark-entry log report as RTF text for the year given in the query string,
 * optionally for one software id. PRINTDATA runs on every request: it queries the remarks with
 * query type 7 and writes the RTF straight into the response, or an E01 message when nothing is
 * found.
 */
using System;
using System.Collections.Specialized;
using CalriMex.CommFunctions;
using System.Data;
using System.Data.SqlClient;

    public partial class Master_OfficeAssistance_ajaxPrintRemark : System.Web.UI.Page
    {
        dataConnSQL dcn;
        private string sAssYear;
        NameValueCollection q;
        protected void Page_Load(object sender, EventArgs e)
        {
            q = new NameValueCollection(Request.QueryString);
            dcn = new dataConnSQL();
            PRINTDATA();
        }
        #region "PRINT"
        private void PRINTDATA()
        {
            // year is required; swid falls back to "0" and must be numeric, since it is converted
            // to Int16 for the report.
            sAssYear = q["year"].ToString();
            string SwId = "0";
            if (q["swid"] != null)
            {
              SwId = q["swid"].ToString();
            }
            DataSet ds = dcn.FillDataset("uspReturnFilingRemark", "@Qtype~@SwId~@Year", 7, SwId, sAssYear);
            string rtf;
            if (ds.Tables[0].Rows.Count > 0)
            {
                string sSoftname = "Log Report for remark entry";
                // Ids 1, 2 and 16 add Tax, Tds or Gst to the title; any other id keeps the plain
                // title.
                if (SwId == "1")
                {
                    sSoftname = sSoftname + " (Tax)";
                }
                else if (SwId == "2")
                {
                    sSoftname = sSoftname + " (Tds)";
                }
                else if( SwId == "16")
                {
                    sSoftname = sSoftname + " (Gst)";
                }
                MasterReporting.clstaxprint _cl = new MasterReporting.clstaxprint();
                rtf = _cl.Print_RemarkReport((Server.MapPath(".\\WordReport") + "\\clt.rtf"), sSoftname, ds,Convert.ToInt16(SwId));
                
            }
            else
            {
                rtf = "E01 There is no record available to print";
            }
            // Stored in session under sFilename and sRtfVal as well as written to the response,
            // which Response.End then closes.
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = rtf;
            Response.Clear();
            Response.Write(rtf);
            Response.End();
        }

        #endregion
    }
