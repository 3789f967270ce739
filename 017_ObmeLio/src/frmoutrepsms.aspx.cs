/*
 * Options page for the outstanding-bills SMS report. It works as a round trip: the Party and Group
 * buttons set session RID and SHOWDT, then send the user to a selector page that returns here with
 * an encrypted CodeNo or GrpCode. On that return, Page_Load copies the date and bill-range boxes
 * into the session and forwards to frmRepbillSMS2.aspx. Each load also parses Session "ReportST"
 * into six report settings.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

public partial class Bill_frmoutrepsms : System.Web.UI.Page
{
    int CompId, bCompwise, nOrder, ascDsc, costcenter;
    string sCase;
    string scodeno, sReportST, GrpCode;
    string[] sReportSTarr;
    

    QueryStringEncryption Request1;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["RID"] != null)
        {
            // Decrypts the incoming query string so CodeNo, GrpCode and mailflag can be read.
            Request1 = new QueryStringEncryption(Request.QueryString.ToString());
            if (Session["RID"].ToString() == "1")
            {
                scodeno = "";
                if ((System.Convert.ToString(Request1.QueryString["CodeNo"]) != "") && (System.Convert.ToString(Request1.QueryString["CodeNo"]) != null)) scodeno = System.Convert.ToString(Request1.QueryString["CodeNo"]);
                if (scodeno != "")
                {
                    // Writes the HTML-encoded SHOWDATE value directly into the response.
                    Response.Write(HttpUtility.HtmlEncode(SHOWDATE.Value.ToString()));
                    if (Session["SHOWDT"] != null)
                    {
                        // Only SHOWDT "1", set by btnParty, forwards automatically; btnBills sets
                        // "0" so a later return does not forward.
                        if (Session["SHOWDT"].ToString() == "1")
                        {
                            QryStr.Value = "";
                            mFlag.Value = "0";
                            Session.Add("Daterepfrom", TxtDateFrom.Text);
                            Session.Add("Daterepto", TxtDateTo.Text);
                            // An empty bill range bound is stored as "0".
                            if (txtbfrom.Text == "") Session.Add("duefrom", "0"); else Session.Add("duefrom", txtbfrom.Text);
                            if (txtbto.Text == "") Session.Add("dueto", "0"); else Session.Add("dueto", txtbto.Text);
                            // Response.Redirect ends the request here, so nothing below runs on
                            // this path.
                            Response.Redirect("frmRepbillSMS2.aspx?RID=2&sCodeno=" + scodeno.ToString());
                        }
                        else
                        {
                            QryStr.Value = "";
                            mFlag.Value = "0";
                        }
                    }
                    else
                    {
                        QryStr.Value = "";
                        mFlag.Value = "0";
                    }
                }
            }
            else if (Session["RID"].ToString() == "9")
            {
                GrpCode = "";
                if ((Request1.QueryString["GrpCode"] != null) && (System.Convert.ToString(Request1.QueryString["GrpCode"]) != "")) GrpCode = System.Convert.ToString(Request1.QueryString["GrpCode"]);
                // RID 9 is the group return path; it forwards only when a non-empty GrpCode came
                // back.
                if (GrpCode != "")
                {
                    if (Session["SHOWDT"].ToString() == "1")
                    {
                        Session.Add("Daterepfrom", TxtDateFrom.Text);
                        Session.Add("Daterepto", TxtDateTo.Text);
                        if (txtbfrom.Text == "") Session.Add("duefrom", "0"); else Session.Add("duefrom", txtbfrom.Text);
                        if (txtbto.Text == "") Session.Add("dueto", "0"); else Session.Add("dueto", txtbto.Text);
                        QryStr.Value = "";
                        mFlag.Value = "0";
                        Response.Redirect("frmRepbillSMS2.aspx?RID=9&GrpCode=" + GrpCode.ToString());
                    }
                    else
                    {
                        QryStr.Value = "";
                        mFlag.Value = "0";
                    }
                }
            }
            else
            {
                QryStr.Value = "";
                mFlag.Value = "0";
            }
        }
        else
        {
            QryStr.Value = "";
            mFlag.Value = "0";
        }

        // ReportST must hold at least six comma-separated parts, and the first five must be
        // numbers in Int16 range, for example "1,0,2,1,0,X"; fewer parts or bad numbers throw.
        CompId = bCompwise = nOrder = ascDsc = costcenter = 0;
        sCase = "";
        sReportST = Session["ReportST"].ToString();
        sReportSTarr = sReportST.Split(',');
        CompId = System.Convert.ToInt16(sReportSTarr[0]);
        bCompwise = System.Convert.ToInt16(sReportSTarr[1]);
        nOrder = System.Convert.ToInt16(sReportSTarr[2]);
        ascDsc = System.Convert.ToInt16(sReportSTarr[3]);
        costcenter = System.Convert.ToInt16(sReportSTarr[4]);
        sCase = System.Convert.ToString(sReportSTarr[5]);

    }
    protected void btnBills_Click(object sender, EventArgs e)
    {
        Session["SHOWDT"] = "0";
        if (txtbfrom.Text == "") Session.Add("duefrom", "0"); else Session.Add("duefrom", txtbfrom.Text);
        if (txtbto.Text == "") Session.Add("dueto", "0"); else Session.Add("dueto", txtbto.Text);
        int mailflag = 0;
        Request1 = new QueryStringEncryption(Request.QueryString.ToString());
        // Forwarding happens only when mailflag is absent or 0.
        if ((Request1.QueryString["mailflag"]) != null) mailflag = System.Convert.ToInt16(Request1.QueryString["mailflag"].ToString());
        if (mailflag == 0)
        {
            // With both dates the report opens as RID=3; if either date is blank it opens as
            // RID=1.
            if ((TxtDateFrom.Text != "") && (TxtDateTo.Text != ""))
            {
                Session.Add("Daterepfrom", TxtDateFrom.Text);
                Session.Add("Daterepto", TxtDateTo.Text);
                Response.Redirect("frmRepbillSMS2.aspx?RID=3");
            }
            else
            {
                Response.Redirect("frmRepbillSMS2.aspx?RID=1");
            }
        }
    }
    protected void btnParty_Click(object sender, EventArgs e)
    {
        // Sets up the automatic forward in Page_Load for when the party selector comes back with
        // CodeNo.
        Session["RID"] = "1";
        QryStr.Value = "";
        Session["SHOWDT"] = "1";
        Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FormName=~/Bill/frmoutrepsms.aspx&ExitForm=~/Bill/frmoutrepsms.aspx");
        QryStr.Value = "";
        mFlag.Value = "0";
    }
    protected void BtnPGroup_Click(object sender, EventArgs e)
    {
        // Same round trip as btnParty, but through the group selector and RID "9".
        Session["RID"] = "9";
        QryStr.Value = "";
        Session["SHOWDT"] = "1";
        Response.Redirect("~/Master/Forms/FrmSelectGroup.aspx?GoToPage=~/Bill/frmoutrepsms.aspx&ExitForm=~/Bill/frmoutrepsms.aspx");
        QryStr.Value = "";
        mFlag.Value = "0";
    }
    protected void btnAllParty_Click(object sender, EventArgs e)
    {
        // The all-parties path skips the selectors and goes through the date-range page with
        // smsflag=1.
        Response.Redirect("frmDateRange.aspx?RID=3&smsflag=1");
    }
    protected void btncancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("frmReport.aspx");
    }
}
