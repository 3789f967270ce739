/*
 * Answers AJAX calls from the online cash details page according to the actionType request
 * parameter. Ajax writes one column of a cash-transaction detail row that belongs to the session's
 * client. updatebalance writes back a single value fetched through a stored procedure.
 * getFrameWorkVersion returns the runtime's major version as a small JSON object. Page_Load sets
 * the shared client code, connection and query buffer before any branch runs.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using CalriMex.Function;
using System.Text;
using System.Text.RegularExpressions;

    public partial class Master_OfficeAssistance_OnlineCash_Ajax : System.Web.UI.Page
    {
        string sMendatMsg = string.Empty;
        string sMendatMsg_Annexure1 = string.Empty;
        string sMendatMsg_Annexure2 = string.Empty;
        string sMendatMsg_Annexure3 = string.Empty;
        string sMendatMsg_Annexure4 = string.Empty;

        #region Variables
        private string __partyCode;
        private int __finYear;
        private int __softId;
        private dataConnSQL SqlC;
        private dataConnSQL SqlC_Tax;
        private StringBuilder __s;
        #endregion

        #region Events
        protected void Page_Load(object sender, EventArgs e)
        {
            // No-cache stops the browser from reusing an earlier AJAX answer.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            // ClientId must be in session; the update only touches rows with this code.
            __partyCode = Session["ClientId"].ToString();
            __finYear = Convert.ToInt16(Session["AssYear"]);
            __softId = 61;
            SqlC = new dataConnSQL(99, 0);
            __s = new StringBuilder();

            if (Request.Params["actionType"] != null)
            {
                if (Request.Params["actionType"] == "Ajax")
                {
                    updateTable(Request.Params["fieldName"], Request.Params["fieldValue"],Request.Params["SRNO"],Request.Params["FormType"]);
                }
                else if (Request.Params["actionType"] == "saveJsonfile")
                {
                }
                else if (Request.Params["actionType"] == "updatebalance")
                {
                    Response.Write(updatebalance(Request.Params["SRNO"], Request.Params["codeno"], Request.Params["AssYear"]));
                }
                else if (Request.Params["actionType"] == "getFrameWorkVersion")
                {
                    Response.Write("{\"Ver\":\"" + System.Environment.Version.Major + "\"}");
                }
            }
        }
        #endregion

        #region private funvtions
        /// <summary>
        /// Query type 8 is looked up by client code and serial; the first cell of the first row is
        /// returned, or "0" when no row comes back.
        /// </summary>
        private string updatebalance(string SRNO, string codeno, string AssYear)
        {
            string Val = "0";
            string qry = "usp_tax_OnlineCash_details";
            DataSet ds;
            ds = SqlC.FillDataset(qry, "@QryType~@CLIENTID~@SNO", 8, codeno, SRNO);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0][0].ToString();
            }
            return Val;
        }
        private void updateTable(string __f, string __v, string SRNO, string FormType)
        {
            long srno;
            // The field name must contain only letters, digits and underscores, and SRNO must
            // parse as a long; otherwise the method returns without writing.
            if (__f == null || !Regex.IsMatch(__f, "^[A-Za-z0-9_]+$") || !long.TryParse(SRNO, out srno))
                return;
            // A blank value sets the column to SQL null; any other value has its single quotes
            // doubled and is wrapped in quotes, so it's becomes 'it''s'.
            if (__v.Trim() == string.Empty)
                __v = "null";
            else
                __v = "'" + __v.Replace("'", "''") + "'";
            // The row is matched on the session's client code and on Response equal to the parsed
            // serial.
            __s.AppendFormat("update tbl_Tax_CashTran_detail set {0} = {1} where codeno = '{2}' and Response={3}", __f, __v, __partyCode.Replace("'", "''"), srno);
            SqlC.ExecNonQryText(__s.ToString());
        }
        #endregion
    }
