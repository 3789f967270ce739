/*
 * Fills an SMS template for one client code by replacing the placeholders #partyName#, #cntper#,
 * #Birthday#, #due date#, #fees Due# and #refund amount# with values from stored procedures. The
 * assessment year and user come from the ASP.NET session, which must hold UserId and SoftType, and
 * the method uses both a tax database for that year and the master database. A client lookup
 * always runs first and supplies the first three placeholders. Each later placeholder runs its own
 * query only when the template contains it, reusing the shared cmd and dsOutstading variables
 * after disposing the previous ones.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Billing
{
    public class SMSBILLUtil
    {
        /// <summary>
        /// Tax database for the assessment year, chosen anew on each ReplaceTemplateMessage call.
        /// </summary>
        Database DbTax;
        Database DbMaster;

        public SMSBILLUtil()
        {
        }
        public string ReplaceTemplateMessage(string CodeNo, string TemplateSMS)
        {
            string ccno = CodeNo;
            string tempstr = TemplateSMS;
            string tempPer;
            string dycase;
            short softtype;
            string lblcompdbname;
            short AssYear;
            DataSet dsOutstading = null;

            // Prefers Session AssYear. Otherwise it takes the first four characters of
            // BillingAssYear and subtracts 2000, so a value starting "2023" gives 23.
            if (HttpContext.Current.Session["AssYear"] != null)
                AssYear = Convert.ToInt16(HttpContext.Current.Session["AssYear"].ToString());
            else
            {
                AssYear = Convert.ToInt16(HttpContext.Current.Session["BillingAssYear"].ToString().Substring(0, 4));
                AssYear -= 2000;
            }

            DbTax = new Function().GetDatabaseConnection(1, AssYear);


            // The session UserId is converted to Int16, so a value above 32767 overflows and
            // throws.
            softtype = Convert.ToInt16(HttpContext.Current.Session["UserId"]);
            lblcompdbname = CalriMex.DBConnect.GetDbName();
            DbMaster = new Function().GetDatabaseConnection(0, 0);
            System.Data.Common.DbCommand cmd = null;


            cmd = DbMaster.GetStoredProcCommand("usp_Mst_GetCodewiseclientRPT");
            DbMaster.AddInParameter(cmd, "@UserId", DbType.Int16, softtype);
            DbMaster.AddInParameter(cmd, "@IsOnline", DbType.Int16, CalriMex.CoSettings.IsOnline);
            DbMaster.AddInParameter(cmd, "@IsTMPLApplicable", DbType.Int16, CalriMex.CoSettings.IsTMPLApplicable);
            DbMaster.AddInParameter(cmd, "@Issmslist", DbType.Int16, 1);
            DbMaster.AddInParameter(cmd, "@softstr", DbType.String, "(tax >= 0) ");
            // @nOffline is sent only when SoftType is not OFFLINE; in the offline case the
            // procedure falls back to its own default.
            if (HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE")
                DbMaster.AddInParameter(cmd, "@nOffline", DbType.Int16, 0);

            DbMaster.AddInParameter(cmd, "@rtptp", DbType.Int16, 0);
            DbMaster.AddInParameter(cmd, "@codeno", DbType.String, ccno);

            dsOutstading = DbMaster.ExecuteDataSet(cmd);
            if (tempstr.IndexOf("#partyName#") >= 0)
            {
                if (dsOutstading.Tables[0].Rows.Count > 0)
                {
                    tempstr = tempstr.Replace("#partyName#", dsOutstading.Tables[0].Rows[0]["name"].ToString());
                }
                else
                {
                    tempstr = tempstr.Replace("#partyName#", "");
                }
            }
            if (tempstr.IndexOf("#cntper#") >= 0)
            {
                if (dsOutstading.Tables[0].Rows.Count > 0)
                {
                    // Uses the part of cntmob before the first '~'. For example "Ravi~98..." gives
                    // "Ravi", and a value with no '~' is used whole.
                    tempstr = tempstr.Replace("#cntper#", dsOutstading.Tables[0].Rows[0]["cntmob"].ToString().Split('~')[0].ToString());
                }
                else
                {
                    tempstr = tempstr.Replace("#cntper#", "");
                }
            }

            if (tempstr.IndexOf("#Birthday#") >= 0)
            {
                if (dsOutstading.Tables[0].Rows.Count > 0)
                {
                    // An empty birth value clears the placeholder. Any other value must parse as a
                    // date and is rewritten as dd/MM/yyyy.
                    if (dsOutstading.Tables[0].Rows[0]["birth"].ToString().Trim() != "")
                    {

                        tempstr = tempstr.Replace("#Birthday#", Convert.ToDateTime(dsOutstading.Tables[0].Rows[0]["birth"].ToString()).ToString("dd/MM/yyyy"));
                    }
                    else
                    {
                        tempstr = tempstr.Replace("#Birthday#", "");
                    }
                }
                else
                {
                    tempstr = tempstr.Replace("#Birthday#", "");
                }

            }

            // Loads the setup row that holds the July and October dates, then the due-date list,
            // and filters it to this client. @AssYear here reads Session AssYear directly rather
            // than the computed year, and Convert.ToInt32 turns a missing session value into 0.
            if (tempstr.IndexOf("#due date#") >= 0)
            {
                System.Data.Common.DbCommand cmdSetup = null;
                cmdSetup = DbTax.GetStoredProcCommand("uspGettblsetup");
                DbTax.AddInParameter(cmdSetup, "@UserId", DbType.Int16, Convert.ToInt16(HttpContext.Current.Session["TaxUserId"]));
                DbTax.AddInParameter(cmdSetup, "@AssYear", DbType.Int32, Convert.ToInt32(HttpContext.Current.Session["AssYear"]));
                DataView dvTblComp = DbTax.ExecuteDataSet(cmdSetup).Tables[0].DefaultView;
                // Disposes the client lookup command and data set before the variables are reused
                // for the due-date query.
                cmd.Dispose();
                dsOutstading.Dispose();

                cmd = DbTax.GetStoredProcCommand("uspGetDuedatecomplete");
                DbTax.AddInParameter(cmd, "@yr", DbType.String, AssYear);
                DbTax.AddInParameter(cmd, "@UserId", DbType.Int16, softtype);
                DbTax.AddInParameter(cmd, "@IsOnline", DbType.Int16, CalriMex.CoSettings.IsOnline);
                DbTax.AddInParameter(cmd, "@IsTMPLApplicable", DbType.Int16, CalriMex.CoSettings.IsTMPLApplicable);
                DbTax.AddInParameter(cmd, "@sMasterD", DbType.String, lblcompdbname);
                DbTax.AddInParameter(cmd, "@rtptp", DbType.Int16, 0);
                DbTax.AddInParameter(cmd, "@penflag", DbType.Int16, 1);
                if (HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE")
                    DbTax.AddInParameter(cmd, "@nOffline", DbType.Int16, 0);
                dsOutstading = DbTax.ExecuteDataSet(cmd);

                DataView mydv = dsOutstading.Tables[0].DefaultView;
                // Single quotes in the code are doubled so the RowFilter literal stays valid;
                // O'Neil becomes 'O''Neil'.
                mydv.RowFilter = "codeno = '" + (ccno ?? "").Replace("'", "''") + "'";
                
                // Unlike the other placeholders, #due date# is left in the text when the client
                // has no row. dvTblComp must have at least one row, or indexing it throws.
                if (mydv.Count > 0)
                {

                    // DueMonth "0" selects the July date, and any other value selects the October
                    // date. Both are shown in the current culture's short date format.
                    if (mydv[0]["DueMonth"].ToString() == "0")
                    {
                        dycase = Convert.ToDateTime(dvTblComp[0]["DtJuly"].ToString()).ToShortDateString();
                    }

                    else
                    {
                        dycase = Convert.ToDateTime(dvTblComp[0]["DtOct"].ToString()).ToShortDateString();
                    }
                    tempstr = tempstr.Replace("#due date#", dycase);
                }
            }
            if (tempstr.IndexOf("#fees Due#") >= 0)
            {
                // A fresh master connection is taken for the outstanding-bill report. cmd and
                // dsOutstading are disposed whether they came from the client lookup or the
                // due-date query.
                DbMaster = new Function().GetDatabaseConnection(0, 0);
                cmd.Dispose();
                dsOutstading.Dispose();
                cmd = DbMaster.GetStoredProcCommand("UspBillOutStading_Rep");
                DbMaster.AddInParameter(cmd, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
                DbMaster.AddInParameter(cmd, "@ReportType", DbType.String, "outbillpartyone");
                DbMaster.AddInParameter(cmd, "@codeno", DbType.String, ccno);
                DbMaster.AddInParameter(cmd, "@FORTAX", DbType.Int16, 1);
                dsOutstading = DbMaster.ExecuteDataSet(cmd);
                if (dsOutstading.Tables[0].Rows.Count > 0)
                {
                    if ((dsOutstading.Tables[0].Rows[0]["grand_total"].ToString() ?? "") != "")
                    {
                        // grand_total must be whole-number text for Convert.ToInt64, so "100.50"
                        // throws a FormatException. A total of 0 or below blanks the placeholder,
                        // and a positive total is inserted as the original text.
                        if (Convert.ToInt64(dsOutstading.Tables[0].Rows[0]["grand_total"].ToString()) > 0)
                        {
                            tempstr = tempstr.Replace("#fees Due#", dsOutstading.Tables[0].Rows[0]["grand_total"].ToString());
                        }
                        else
                        {
                            tempstr = tempstr.Replace("#fees Due#", "");
                        }
                    }
                    else
                        tempstr = tempstr.Replace("#fees Due#", "");
                }
                else
                {
                    tempstr = tempstr.Replace("#fees Due#", "");
                }
            }
            if (tempstr.IndexOf("#refund amount#") >= 0)
            {
                // Needs Session AssYear with no fallback, because calling ToString on a missing
                // value throws. It builds a year span from the stored year and the next one, so
                // "23" gives "23-24".
                string y1 = HttpContext.Current.Session["AssYear"].ToString();
                string dcAssYr;
                int dyear1;
                dyear1 = Convert.ToInt16(HttpContext.Current.Session["AssYear"].ToString()) + 1;
                dcAssYr = y1 + "-" + dyear1.ToString();

                cmd.Dispose();
                dsOutstading.Dispose();
                cmd = DbTax.GetStoredProcCommand("uspGetRefundRPT");
                DbTax.AddInParameter(cmd, "@UserId", DbType.Int16, softtype);
                DbTax.AddInParameter(cmd, "@IsOnline", DbType.Int16, CalriMex.CoSettings.IsOnline);
                DbTax.AddInParameter(cmd, "@IsTMPLApplicable", DbType.Int16, CalriMex.CoSettings.IsTMPLApplicable);
                DbTax.AddInParameter(cmd, "@sMasterD", DbType.String, lblcompdbname);
                DbTax.AddInParameter(cmd, "@rtptp", DbType.Int16, 0);
                if (HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE")
                    DbTax.AddInParameter(cmd, "@nOffline", DbType.Int16, 0);

                DbTax.AddInParameter(cmd, "@yr1", DbType.String, dcAssYr);
                dsOutstading = DbTax.ExecuteDataSet(cmd);
                DataView mydv = dsOutstading.Tables[0].DefaultView;
                mydv.RowFilter = "codeno = '" + (ccno ?? "").Replace("'", "''") + "'";
                if (mydv.Count > 0)
                {
                    // The comparison is textual, so only the exact text "0" blanks the refund;
                    // "0.00" would be inserted as it stands.
                    if (mydv[0]["refund"].ToString() != "0")
                    {
                        tempPer = mydv[0]["refund"].ToString();
                    }
                    else
                    {
                        tempPer = "";
                    }
                    tempstr = tempstr.Replace("#refund amount#", tempPer);
                }
                else
                {
                    tempstr = tempstr.Replace("#refund amount#", "");

                }
            }
            // Placeholders are matched case-sensitively, so "#Due Date#" is left untouched.
            return tempstr;
        }
    }
}
