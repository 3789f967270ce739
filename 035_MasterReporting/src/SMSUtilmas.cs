/*
 * Fills an SMS template for one party code by replacing placeholders with values from stored
 * procedures, and wires an instant-SMS script into ASP.NET pages and buttons.
 * ReplaceTemplateMessage reads the assessment year and user ids from the session, opens the tax
 * database for that year and the master database, and always runs the party query first. The
 * due-date, fees and refund placeholders each add one more query, run only when the template
 * contains that placeholder. Both Database fields are overwritten on every call, so they carry
 * nothing between calls. The static helpers register a hidden field holding the page path and
 * append a script call to click handlers.
 */
using System;
using System.Web;
using CalriMex.Function;
using System.Data.Common;
using System.Data;
using CalriMex;
using System.Web.UI;
using System.Web.UI.WebControls;
using SoltaLio;
using Microsoft.Practices.EnterpriseLibrary.Data;

public class SMSUtilmas
{
    /// <summary>
    /// Both fields are set inside ReplaceTemplateMessage on each call and are read nowhere else in
    /// the class.
    /// </summary>
    Database DbTax;
    Database DbMaster;

    public SMSUtilmas()
    {

    }
    public string ReplaceTemplateMessage(string CodeNo, string TemplateSMS)
    {
        string strCodeNo = CodeNo;
        string strTemplateSMS = TemplateSMS;
        string Duedt = "";

        DataSet dsparty = null;
        DataSet dsSLB = null;
        // AssYear must parse as a 16-bit integer; a missing session value makes ToString throw
        // here, before any query runs.
        int iYear = Convert.ToInt16(HttpContext.Current.Session["AssYear"].ToString());
        DbTax = new Function().GetDatabaseConnection(1, iYear);
        // The user id is narrowed to Int16, so a value above 32767 throws OverflowException.
        short UserId = Convert.ToInt16(HttpContext.Current.Session["UserId"]);

        string sMaster_DB = DBConnect.GetDbName();
        DbMaster = new Function().GetDatabaseConnection(0, 0);


        DbCommand cmd = null;




        // The party query runs for this codeno with the SMS-list flag set; its first row supplies
        // the name, contact and birth values.
        cmd = DbMaster.GetStoredProcCommand("usp_Mst_GetCodewiseclientRPT");
        DbMaster.AddInParameter(cmd, "@UserId", DbType.Int16, UserId);
        DbMaster.AddInParameter(cmd, "@IsOnline", DbType.Int16, CoSettings.IsOnline);
        DbMaster.AddInParameter(cmd, "@IsTMPLApplicable", DbType.Int16, CoSettings.IsTMPLApplicable);
        DbMaster.AddInParameter(cmd, "@Issmslist", DbType.Int16, 1);
        DbMaster.AddInParameter(cmd, "@softstr", DbType.String, "(tax >= 0) ");

        // @nOffline is added only when SoftType is not OFFLINE; otherwise the parameter is left
        // out. A missing SoftType session value throws.
        if (System.Web.HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE")
        {
            DbMaster.AddInParameter(cmd, "@nOffline", DbType.Int16, 0);

        }
        DbMaster.AddInParameter(cmd, "@rtptp", DbType.Int16, 0);
        DbMaster.AddInParameter(cmd, "@codeno", DbType.String, strCodeNo);
        dsparty = DbMaster.ExecuteDataSet(cmd);

        // Each placeholder is handled only if present; when no party row exists, it is replaced
        // with an empty string rather than left in the text.
        if (strTemplateSMS.IndexOf("#partyName#") >= 0)
        {
            if (dsparty.Tables[0].Rows.Count > 0)
            {
                strTemplateSMS = strTemplateSMS.Replace("#partyName#", dsparty.Tables[0].Rows[0]["name"].ToString());
            }
            else
            {
                strTemplateSMS = strTemplateSMS.Replace("#partyName#", "");
            }
        }

        if (strTemplateSMS.IndexOf("#cntper#") >= 0)
        {
            if (dsparty.Tables[0].Rows.Count > 0)
            {
                // cntmob may hold several values joined by '~', and only the part before the first
                // tilde is used: "A~B" gives "A".
                strTemplateSMS = strTemplateSMS.Replace("#cntper#", dsparty.Tables[0].Rows[0]["cntmob"].ToString().Split('~')[0].ToString());
            }
            else
            {
                strTemplateSMS = strTemplateSMS.Replace("#cntper#", "");
            }
        }

        if (strTemplateSMS.IndexOf("#Birthday#") >= 0)
        {
            if (dsparty.Tables[0].Rows.Count > 0)
            {
                if (dsparty.Tables[0].Rows[0]["birth"].ToString().Trim() != "")
                {
                    // The stored birth value is reformatted as day/month/year; a string that is
                    // not a date throws FormatException, which this method does not catch.
                    strTemplateSMS = strTemplateSMS.Replace("#Birthday#", Convert.ToDateTime(dsparty.Tables[0].Rows[0]["birth"].ToString()).ToString("dd/MM/yyyy"));
                }
                else
                {
                    strTemplateSMS = strTemplateSMS.Replace("#Birthday#", "");
                }
            }
            else
            {
                strTemplateSMS = strTemplateSMS.Replace("#Birthday#", "");
            }
        }





        // Unlike the other placeholders, #Due Date# stays in the text when no row matches the
        // code.
        if (strTemplateSMS.IndexOf("#Due Date#") >= 0)
        {
            DbCommand cmdTax = null;
            cmdTax = DbTax.GetStoredProcCommand("uspGettblsetup");
            DbTax.AddInParameter(cmdTax, "@UserId", DbType.Int16, Convert.ToInt16(HttpContext.Current.Session["TaxUserId"]));
            DbTax.AddInParameter(cmdTax, "@AssYear", DbType.Int32, Convert.ToInt32(HttpContext.Current.Session["AssYear"]));
            dsSLB = DbTax.ExecuteDataSet(cmdTax);

            // Only the first setup row is read, for the two dates chosen below.
            DataView dvDue = dsSLB.Tables[0].DefaultView;

            // cmd and dsparty are reused for each later query, so the current ones are disposed
            // before being replaced.
            cmd.Dispose();
            dsparty.Dispose();

            cmd = DbTax.GetStoredProcCommand("uspGetDuedatecomplete");
            DbTax.AddInParameter(cmd, "@yr", DbType.String, iYear);
            DbTax.AddInParameter(cmd, "@UserId", DbType.Int16, UserId);
            DbTax.AddInParameter(cmd, "@IsOnline", DbType.Int16, CoSettings.IsOnline);
            DbTax.AddInParameter(cmd, "@IsTMPLApplicable", DbType.Int16, CoSettings.IsTMPLApplicable);
            DbTax.AddInParameter(cmd, "@sMasterD", DbType.String, sMaster_DB);
            DbTax.AddInParameter(cmd, "@rtptp", DbType.Int16, 0);
            DbTax.AddInParameter(cmd, "@penflag", DbType.Int16, 1);
            if (System.Web.HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE")
            {
                DbTax.AddInParameter(cmd, "@nOffline", DbType.Int16, 0);

            }
            dsparty = DbTax.ExecuteDataSet(cmd);
            DataView dv = dsparty.Tables[0].DefaultView;
            // The result is narrowed to the party here. Single quotes in the code are doubled so
            // the filter expression stays valid, so O'K becomes 'O''K'.
            dv.RowFilter = "codeno = '" + (strCodeNo ?? "").Replace("'", "''") + "'";
            if (dv.Count > 0)
            {
                // A DueMonth of "0" selects the DtJuly setup date and any other value selects
                // DtOct; ToShortDateString formats by the current culture.
                if (dv[0]["DueMonth"].ToString() == "0")
                {

                    Duedt = Convert.ToDateTime(dvDue[0]["DtJuly"].ToString()).ToShortDateString();
                }
                else
                {
                    Duedt = Convert.ToDateTime(dvDue[0]["DtOct"].ToString()).ToShortDateString();
                }

                strTemplateSMS = strTemplateSMS.Replace("#Due Date#", Duedt);

            }
        }





        if (strTemplateSMS.IndexOf("#fees Due#") >= 0)
        {

            // The master connection is fetched again before the outstanding bill query.
            DbMaster = new Function().GetDatabaseConnection(0, 0);

            cmd.Dispose();
            dsparty.Dispose();

            cmd = DbMaster.GetStoredProcCommand("UspBillOutStading_Rep");
            DbMaster.AddInParameter(cmd, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            DbMaster.AddInParameter(cmd, "@ReportType", DbType.String, "outbillpartyone");
            DbMaster.AddInParameter(cmd, "@codeno", DbType.String, strCodeNo);
            DbMaster.AddInParameter(cmd, "@FORTAX", DbType.Int16, 1);

            dsparty = DbMaster.ExecuteDataSet(cmd);
            if (dsparty.Tables[0].Rows.Count > 0)
            {
                string sGdTotal = dsparty.Tables[0].Rows[0]["grand_total"].ToString();

                if (sGdTotal == null)
                {
                    sGdTotal = "";
                }

                if( sGdTotal != "" ){

                    // A non-empty grand_total must parse as Int64: a value such as "12.50" throws
                    // FormatException, and a total of zero or less is replaced with an empty
                    // string.
                    if (Convert.ToInt64(dsparty.Tables[0].Rows[0]["grand_total"].ToString()) > 0) {
                        strTemplateSMS = strTemplateSMS.Replace("#fees Due#", dsparty.Tables[0].Rows[0]["grand_total"].ToString());
                    } else {
                        strTemplateSMS = strTemplateSMS.Replace("#fees Due#", "");
                    }

                }else{
                    strTemplateSMS = strTemplateSMS.Replace("#fees Due#", "");
                }
            }
            else
            {
                strTemplateSMS = strTemplateSMS.Replace("#fees Due#", "");
            }
        }

        if (strTemplateSMS.IndexOf("#Refund Amount#") >= 0)
        {
            // The year label is the assessment year, a hyphen, then the next year, so 2019 gives
            // "2019-2020".
            string sYear2 = System.Web.HttpContext.Current.Session["AssYear"].ToString();
            int iYr2 = Convert.ToInt16(System.Web.HttpContext.Current.Session["AssYear"].ToString()) + 1;
            string sYear = sYear2 + "-" + iYr2;

            cmd.Dispose();
            dsparty.Dispose();

            cmd = DbTax.GetStoredProcCommand("uspGetRefundRPT");
            DbTax.AddInParameter(cmd, "@UserId", DbType.Int16, UserId);
            DbTax.AddInParameter(cmd, "@IsOnline", DbType.Int16, CoSettings.IsOnline);
            DbTax.AddInParameter(cmd, "@IsTMPLApplicable", DbType.Int16, CoSettings.IsTMPLApplicable);
            DbTax.AddInParameter(cmd, "@sMasterD", DbType.String, sMaster_DB);
            DbTax.AddInParameter(cmd, "@rtptp", DbType.Int16, 0);
            if (System.Web.HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE")
            {
                DbTax.AddInParameter(cmd, "@nOffline", DbType.Int16, 0);

            }
            DbTax.AddInParameter(cmd, "@yr1", DbType.String, sYear);

            dsparty = DbTax.ExecuteDataSet(cmd);
            DataView dv = dsparty.Tables[0].DefaultView;
            dv.RowFilter = "codeno = '" + (strCodeNo ?? "").Replace("'", "''") + "'";

            if (dv.Count > 0)
            {
                // Only a refund of exactly "0" is blanked; other strings such as "0.00" are
                // inserted as they are.
                if (dv[0]["refund"].ToString() != "0")
                {
                    Duedt = dv[0]["refund"].ToString();
                }
                else
                {
                    Duedt = "";
                }
                strTemplateSMS = strTemplateSMS.Replace("#Refund Amount#", Duedt);
            }
            else
            {
                strTemplateSMS = strTemplateSMS.Replace("#Refund Amount#", "");
            }



        }



        return strTemplateSMS;
    }



    /// <summary>
    /// Resolves the InstantSMS page path through a new control and stores it in the hidden field
    /// hdnInstantSMSPagePath, where client script can read it.
    /// </summary>
    public static void AttachSMSKey(Page pg)
    {
        string InstantSMSPagePath = "";
        Control ctrl = new Control();
        InstantSMSPagePath = ctrl.ResolveClientUrl("~/Master/SMSManager/InstantSMS.aspx");
        pg.ClientScript.RegisterHiddenField("hdnInstantSMSPagePath", InstantSMSPagePath);
    }



    /// <summary>
    /// Appends to any existing onClick script, and the value returned by SendInstantSMS decides
    /// whether the postback goes ahead. Each call appends the script again, so calling it twice
    /// adds it twice.
    /// </summary>
    public static void AttachSMSButton(Button bttn)
    {
        bttn.Attributes["onClick"] = bttn.Attributes["onClick"] + "return SendInstantSMS(true);";
    }
    /// <summary>
    /// Does the same append as AttachSMSButton, for link buttons.
    /// </summary>
    public static void AttachSMSLinkButton(LinkButton bttn)
    {
        bttn.Attributes["onClick"] = bttn.Attributes["onClick"] + "return SendInstantSMS(true);";
    }

}
