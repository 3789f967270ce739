/*
 * Fills an SMS message template taken from the query string with one client's details and writes
 * the result back as plain text. Page_Load first picks the assessment year from the session and
 * looks up the firm's registered name. It then replaces the name, party, year and firm tokens. A
 * client report procedure supplies the contact person and birthday, and an outstanding-bill report
 * is run only when the fees-due token is present. The private helpers wrap similar lookups (filing
 * date, contact and birthday, fees due, due date, refund amount) against the database handles
 * passed to them, each returning the message with its tokens replaced.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.Function;
using CalriMex;

public partial class Bill_frmSMSmsgconvBill : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // A missing codeno leaves an empty string, which is still passed to the procedures below.
        string Codeno = "";
        if (Request.QueryString["codeno"] != null)
        {
            (Codeno) = Request.QueryString["codeno"].ToString().Trim();
        }
        string msg = "";
        if (Request.QueryString["msg"] != null)
        {
            msg = Request.QueryString["msg"].ToString();
        }
        string sName = "";
        if (Request.QueryString["sname"] != null)
        {
            sName = Request.QueryString["sname"].ToString();
        }

        int ridd;
        if (Request.QueryString["RID"] != null)
        {
            // Convert.ToInt16 throws for non-numeric text or values outside -32768 to 32767.
            ridd = Convert.ToInt16(Request.QueryString["RID"].ToString());
        }

        Database DbMaster = new Function().GetDatabaseConnection(0, 0);

        string NewMsg = msg;
        DataSet dsBirthday = null;

        // Needs one of the two session keys. Only the first four characters of BillingAssYear are
        // parsed, so the year must lead that string.
        short yr = 0;
        if (Session["AssYear"] != null)
            yr = Convert.ToInt16(Session["AssYear"].ToString());
        else
            yr = Convert.ToInt16(Session["BillingAssYear"].ToString().Substring(0, 4));

        Database DbTax = new Function().GetDatabaseConnection(1, yr);
        short UserId = Convert.ToInt16(Session["UserId"]);
        string MasterDabaseName = CalriMex.DBConnect.GetDbName();
        GF DL = new GF(0);
        string RegName = "";
        // The count query runs first so the value query is asked only when the user has a setup
        // row. An opt_Mst_indi above 1 selects the user's own registered name. Otherwise, or with
        // no row, the name comes from the row with UserId -1.
        int COUNTR = Convert.ToInt16(DL.ExecuteScalerQuery("Select count(opt_Mst_indi) From Tbl_Co_Tax_Setup Where UserId=" + Convert.ToString(UserId) + "").Trim());
        if (COUNTR > 0)
        {
            COUNTR = Convert.ToInt16(DL.ExecuteScalerQuery("Select opt_Mst_indi From Tbl_Co_Tax_Setup Where UserId=" + Convert.ToString(UserId) + "").Trim());
            if (COUNTR > 1)
                RegName = DL.ExecuteScalerQuery("Select IsNull(RegisteredName,'') From Tbl_Co_Tax_Setup Where UserId=" + Convert.ToString(UserId) + "").Trim();
            else
                RegName = DL.ExecuteScalerQuery("Select IsNull(RegisteredName,'') From Tbl_Co_Tax_Setup Where UserId = -1 ");
        }
        else
            RegName = DL.ExecuteScalerQuery("Select IsNull(RegisteredName,'') From Tbl_Co_Tax_Setup Where UserId = -1 ");
        // Token matching is exact and case-sensitive. Both "#party Name#" and "#partyName#" are
        // accepted, and likewise both AY spellings.
        if (NewMsg.IndexOf("#name#") >= 0)
            NewMsg = NewMsg.Replace("#name#", sName);
        if (NewMsg.IndexOf("#partyName#") >= 0 || NewMsg.IndexOf("#party Name#") >= 0)
        {
            NewMsg = NewMsg.Replace("#partyName#", sName);
            NewMsg = NewMsg.Replace("#party Name#", sName);
        }
        // The year is inserted as a plain number, with no range or suffix.
        string FinYr = yr.ToString();
        if (NewMsg.IndexOf("#AY#") >= 0 || NewMsg.IndexOf("#AY #") >= 0)
        {
            NewMsg = NewMsg.Replace("#AY#", FinYr);
            NewMsg = NewMsg.Replace("#AY #", FinYr);
        }
        if (NewMsg.IndexOf("#Firm name#") >= 0)
            NewMsg = NewMsg.Replace("#Firm name#", RegName);

        DbCommand cmd = null;
        cmd = DbMaster.GetStoredProcCommand("usp_Mst_GetCodewiseclientRPT");
        DbMaster.AddInParameter(cmd, "@UserId", DbType.Int16, UserId);
        DbMaster.AddInParameter(cmd, "@IsOnline", DbType.Int16, CoSettings.IsOnline);
        DbMaster.AddInParameter(cmd, "@IsTMPLApplicable", DbType.Int16, CoSettings.IsTMPLApplicable);
        DbMaster.AddInParameter(cmd, "@Issmslist", DbType.Int16, 1);
        // The filter text is sent as a value of the procedure parameter, not built into this
        // page's SQL.
        DbMaster.AddInParameter(cmd, "@softstr", DbType.String, "(tax >= 0) ");

        // @nOffline is added only for non-OFFLINE installs. Session["SoftType"] must be set, or
        // this line throws.
        if (Session["SoftType"].ToString() != "OFFLINE")
            DbMaster.AddInParameter(cmd, "@nOffline", DbType.Int16, 0);
        DbMaster.AddInParameter(cmd, "@rtptp", DbType.Int16, 0);
        DbMaster.AddInParameter(cmd, "@codeno", DbType.String, Codeno);
        dsBirthday = DbMaster.ExecuteDataSet(cmd);

        // Without braces, each else pairs with the nearest if. An empty result therefore blanks
        // the token. cntmob holds '~'-separated values, and only the part before the first '~' is
        // used; for example "A~B" gives "A".
        if (NewMsg.IndexOf("#cntper#") >= 0)
            if (dsBirthday.Tables[0].Rows.Count > 0)
                NewMsg = NewMsg.Replace("#cntper#", (dsBirthday.Tables[0].Rows[0]["cntmob"].ToString()).Split('~')[0].ToString());
            else
                NewMsg = NewMsg.Replace("#cntper#", "");

        // The birth value is parsed with Convert.ToDateTime and rewritten as dd/MM/yyyy. A blank
        // value or no rows removes the token.
        if (NewMsg.IndexOf("#Birthday#") >= 0)
            if (dsBirthday.Tables[0].Rows.Count > 0)
                if ((dsBirthday.Tables[0].Rows[0]["birth"].ToString()).Trim() != "")
                    NewMsg = NewMsg.Replace("#Birthday#", Convert.ToDateTime(dsBirthday.Tables[0].Rows[0]["birth"].ToString()).ToString("dd/MM/yyyy"));
                else
                    NewMsg = NewMsg.Replace("#Birthday#", "");
            else
                NewMsg = NewMsg.Replace("#Birthday#", "");

        // This second report runs only if the fees-due token is present. The connection is
        // re-fetched and the first command and dataset are disposed before the variables are
        // reused.
        if (NewMsg.IndexOf("#fees Due#") >= 0)
        {
            DbMaster = new Function().GetDatabaseConnection(0, 0);
            cmd.Dispose();
            dsBirthday.Dispose();

            cmd = DbMaster.GetStoredProcCommand("UspBillOutStading_Rep");
            DbMaster.AddInParameter(cmd, "@SoftType", DbType.String, Session["SoftType"].ToString());
            DbMaster.AddInParameter(cmd, "@ReportType", DbType.String, "outbillpartyone");
            DbMaster.AddInParameter(cmd, "@codeno", DbType.String, Codeno);
            DbMaster.AddInParameter(cmd, "@FORTAX", DbType.Int16, 1);
            dsBirthday = DbMaster.ExecuteDataSet(cmd);

            // grand_total must parse as a whole number. A positive value is inserted as-is, and
            // zero or negative clears the token; for example "1200" gives "1200" and "0" gives "".
            if (dsBirthday.Tables[0].Rows.Count > 0)
                if ((dsBirthday.Tables[0].Rows[0]["grand_total"].ToString() ?? "") != "")
                    if (Convert.ToInt64(dsBirthday.Tables[0].Rows[0]["grand_total"].ToString()) > 0)
                        NewMsg = NewMsg.Replace("#fees Due#", dsBirthday.Tables[0].Rows[0]["grand_total"].ToString());
                    else
                        NewMsg = NewMsg.Replace("#fees Due#", "");
                else
                    NewMsg = NewMsg.Replace("#fees Due#", "");
            else
                NewMsg = NewMsg.Replace("#fees Due#", "");
        }
        // Sending text/plain with nosniff keeps the browser from treating the message, which
        // includes query-string text, as HTML.
        Response.ContentType = "text/plain";
        Response.AddHeader("X-Content-Type-Options", "nosniff");
        Response.Write(NewMsg);
    }

    private string getfillingdate(string yr, string CodeNo, Microsoft.Practices.EnterpriseLibrary.Data.Database DbMaster)
    {
        // The values are bound as parameters, and SoftwareId is fixed at 1. Convert.ToString turns
        // a null or DBNull result into an empty string.
        string query = "select top 1 filingdate from tblReturnFilingMaster where SoftwareId = 1 and yr=@yr and CodeNo =@CodeNo";
        DbCommand Cmd = DbMaster.GetSqlStringCommand(query);
        DbMaster.AddInParameter(Cmd, "@yr", DbType.String, yr);
        DbMaster.AddInParameter(Cmd, "@CodeNo", DbType.String, CodeNo);
        object scr = DbMaster.ExecuteScalar(Cmd);
        return Convert.ToString(scr);
    }

    private string getBirthDatecntper(string msg, Microsoft.Practices.EnterpriseLibrary.Data.Database DbMaster, Microsoft.Practices.EnterpriseLibrary.Data.Database DbTax, string codeno, Int16 yr, Int16 UserId, string sMasterDabaseName, string RegName)
    {
        DbCommand cmd = null;
        // Unlike Page_Load, this runs uspGetCodewiseclientRPT on the tax database and passes the
        // master database name and rtptp 16. #cntper# is replaced without a presence check, since
        // Replace does nothing when the token is absent.
        cmd = DbTax.GetStoredProcCommand("uspGetCodewiseclientRPT");
        DbTax.AddInParameter(cmd, "@UserId", DbType.Int16, UserId);
        DbTax.AddInParameter(cmd, "@IsOnline", DbType.Int16, CoSettings.IsOnline);
        DbTax.AddInParameter(cmd, "@IsTMPLApplicable", DbType.Int16, CoSettings.IsTMPLApplicable);
        DbTax.AddInParameter(cmd, "@sMasterD", DbType.String, sMasterDabaseName);
        DbTax.AddInParameter(cmd, "@Issmslist", DbType.Int16, 1);
        if (Session["SoftType"].ToString() != "OFFLINE")
            DbTax.AddInParameter(cmd, "@nOffline", DbType.Int16, 0);
        DbTax.AddInParameter(cmd, "@rtptp", DbType.Int16, 16);
        DbTax.AddInParameter(cmd, "@codeno", DbType.String, codeno);

        DataSet dsBirthday = DbTax.ExecuteDataSet(cmd);

        if (dsBirthday.Tables[0].Rows.Count > 0)
            msg = msg.Replace("#cntper#", (dsBirthday.Tables[0].Rows[0]["cntmob"].ToString()).Split('~')[0].ToString());
        else
            msg = msg.Replace("#cntper#", "");

        if (msg.IndexOf("#Birthday#") >= 0)
            if (dsBirthday.Tables[0].Rows.Count > 0)
                if ((dsBirthday.Tables[0].Rows[0]["birth"].ToString()).Trim() != "")
                    msg = msg.Replace("#Birthday#", Convert.ToDateTime(dsBirthday.Tables[0].Rows[0]["birth"].ToString()).ToString("dd/MM/yyyy"));
                else
                    msg = msg.Replace("#Birthday#", "");
            else
                msg = msg.Replace("#Birthday#", "");

        return msg;
    }

    private string getFeesDue(string msg, Microsoft.Practices.EnterpriseLibrary.Data.Database DbMaster, string codeno)
    {
        DbCommand cmd = null;
        cmd = DbMaster.GetStoredProcCommand("UspBillOutStading_Rep");
        DbMaster.AddInParameter(cmd, "@SoftType", DbType.String, Session["SoftType"].ToString());
        DbMaster.AddInParameter(cmd, "@ReportType", DbType.String, "outbillpartyone");
        DbMaster.AddInParameter(cmd, "@codeno", DbType.String, codeno);
        DbMaster.AddInParameter(cmd, "@FORTAX", DbType.Int16, 1);
        DataSet dsFeesDue = DbMaster.ExecuteDataSet(cmd);
        // The three else branches pair from the innermost out: a non-positive total, a blank
        // total, then no rows. Each of these clears the token.
        if(dsFeesDue.Tables[0].Rows.Count>0)
        if ((dsFeesDue.Tables[0].Rows[0]["grand_total"].ToString() ?? "") != "")
            if (Convert.ToInt64(dsFeesDue.Tables[0].Rows[0]["grand_total"].ToString()) > 0)
                msg = msg.Replace("#fees Due#", dsFeesDue.Tables[0].Rows[0]["grand_total"].ToString());
            else
                msg = msg.Replace("#fees Due#", "");
        else
            msg = msg.Replace("#fees Due#", "");
        else
            msg = msg.Replace("#fees Due#", "");
        return msg;
    }

    private string getDueDate(string msg, Microsoft.Practices.EnterpriseLibrary.Data.Database DbTax, string codeno, Int16 yr, Int16 UserId, string sMasterDabaseName)
    {
        string DueDate = "";
        DbCommand cmd4 = null;
        DbCommand cmd3 = null;
        // The setup dates are fetched using the session's TaxUserId and AssYear, not the UserId
        // and yr parameters.
        cmd4 = DbTax.GetStoredProcCommand("uspGettblsetup");
        DbTax.AddInParameter(cmd4, "@UserId", DbType.Int16, Convert.ToInt16(Session["TaxUserId"]));
        DbTax.AddInParameter(cmd4, "@AssYear", DbType.Int32, Convert.ToInt32(Session["AssYear"]));
        DataSet dset4 = DbTax.ExecuteDataSet(cmd4);
        DataView DtDates = dset4.Tables[0].DefaultView;

        cmd3 = DbTax.GetStoredProcCommand("uspGetDuedatecomplete");
        DbTax.AddInParameter(cmd3, "@yr", DbType.String, yr);
        DbTax.AddInParameter(cmd3, "@UserId", DbType.Int16, UserId);
        DbTax.AddInParameter(cmd3, "@IsOnline", DbType.Int16, CoSettings.IsOnline);
        DbTax.AddInParameter(cmd3, "@IsTMPLApplicable", DbType.Int16, CoSettings.IsTMPLApplicable);
        DbTax.AddInParameter(cmd3, "@sMasterD", DbType.String, sMasterDabaseName);
        DbTax.AddInParameter(cmd3, "@rtptp", DbType.Int16, 0);
        DbTax.AddInParameter(cmd3, "@penflag", DbType.Int16, 1);
        if (Session["SoftType"].ToString() != "OFFLINE")
            DbTax.AddInParameter(cmd3, "@nOffline", DbType.Int16, 0);
        DataSet ds_rep = DbTax.ExecuteDataSet(cmd3);
        DataView Dtodue = ds_rep.Tables[0].DefaultView;
        // The procedure returns many rows, and this view keeps only the matching codeno. Only the
        // first match is used.
        Dtodue.RowFilter = "codeno = '" + codeno + "'";
        if (Dtodue.Count > 0)
        {
            // A DueMonth of "0" takes the DtJuly setup date; any other value takes DtOct. Both are
            // formatted with ToShortDateString, so the output follows the current culture. Missing
            // setup rows give an empty date.
            if (Dtodue[0]["DueMonth"].ToString() == "0")
                if (DtDates.Count > 0)
                    DueDate = Convert.ToDateTime(DtDates[0]["DtJuly"].ToString()).ToShortDateString();
                else
                    DueDate = "";
            else
                if (DtDates.Count > 0)
                    DueDate = Convert.ToDateTime(DtDates[0]["DtOct"].ToString()).ToShortDateString();
                else
                    DueDate = "";
            msg = msg.Replace("#Due Date#", DueDate);
        }
        else
        {
            DueDate = "";
            msg = msg.Replace("#Due Date#", DueDate);
        }

        return msg;
    }

    private string getRefundAmt(string msg, Microsoft.Practices.EnterpriseLibrary.Data.Database DbTax, string codeno, Int16 yr, Int16 UserId, string sMasterDabaseName)
    {
        string RefundAmt = "";
        // The range string is the session year, a dash, and that year plus one, both written in
        // full; for example N becomes "N-(N+1)". The yr parameter is not used here.
        string yr1 = Session["AssYear"].ToString();
        int yr2 = Convert.ToInt16(Session["AssYear"].ToString()) + 1;
        string yr3 = yr1 + "-" + yr2;
        DbCommand cmd2 = null;
        cmd2 = DbTax.GetStoredProcCommand("uspGetRefundRPT");
        DbTax.AddInParameter(cmd2, "@UserId", DbType.Int16, UserId);
        DbTax.AddInParameter(cmd2, "@IsOnline", DbType.Int16, CoSettings.IsOnline);
        DbTax.AddInParameter(cmd2, "@IsTMPLApplicable", DbType.Int16, CoSettings.IsTMPLApplicable);
        DbTax.AddInParameter(cmd2, "@sMasterD", DbType.String, sMasterDabaseName);
        DbTax.AddInParameter(cmd2, "@rtptp", DbType.Int16, 0);
        if (Session["SoftType"].ToString() != "OFFLINE")
            DbTax.AddInParameter(cmd2, "@nOffline", DbType.Int16, 0);
        DbTax.AddInParameter(cmd2, "@yr1", DbType.String, yr3);
        DataSet ds_rep = DbTax.ExecuteDataSet(cmd2);
        DataView Dtodue = ds_rep.Tables[0].DefaultView;
        Dtodue.RowFilter = "codeno = '" + codeno + "'";
        if (Dtodue.Count > 0)
        {
            // A refund of exactly "0" is shown as blank. Any other text is inserted unchanged.
            if (Dtodue[0]["refund"].ToString() != "0")
                RefundAmt = Dtodue[0]["refund"].ToString();
            else
                RefundAmt = "";

            msg = msg.Replace("#Refund Amount#", RefundAmt);

        }
        else
            msg = msg.Replace("#Refund Amount#", "");

        return msg;
    }
}
