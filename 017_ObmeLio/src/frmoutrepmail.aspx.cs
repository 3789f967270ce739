/*
 * Collects a bill-date range and due-range bounds, stores them in session, and redirects to
 * Mailoutstanding.aspx with an RID code that tells the target which report to build. The party and
 * group buttons set Session RID and SHOWDT, save the singlemail flag, and open a selection form,
 * passing this page as the form to return to. When such a form leads back here, Page_Load reads
 * CodeNo or GrpCode from the query string. If SHOWDT is "1", it copies the text boxes into session
 * and redirects. Every load also splits Session["ReportST"] into six report settings.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using System.Data.OleDb;
using System.Data.SqlClient;

public partial class Bill_frmoutrepmail : System.Web.UI.Page
{
    /// <summary>
    /// Filled on every load from the comma-separated Session["ReportST"] value.
    /// </summary>
    private int CompId, bCompwise, nOrder, ascDsc, costcenter;
    private string sCase, scodeno, sReportST, GrpCode;
    private string[] sReportSTarr;
    /// <summary>
    /// Parsed view of the current query string; it stays null when construction in Page_Load
    /// throws, which is why the CodeNo check tests it first.
    /// </summary>
    private CalriMex.Function.QueryStringEncryption Request1;

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // A parse failure is swallowed so that a page reached without a readable query string
            // still loads.
            Request1 = new CalriMex.Function.QueryStringEncryption(Request.QueryString.ToString());
        }
        catch
        {

        }
        // RID is set to "1" by btnParty_Click or to "9" by BtnPGroup_Click before the selection
        // form opens, so it tells which selection this load is returning from.
        if (Session["RID"] != null)
        {
            if (Session["RID"].ToString() == "1")
            {
                scodeno = "";
                // A missing or empty CodeNo leaves scodeno empty, so the page renders normally
                // instead of redirecting.
                if (Request1 != null && Convert.ToString(Request1.QueryString["CodeNo"]) != "" && Convert.ToString(Request1.QueryString["CodeNo"]) != null)
                    scodeno = Convert.ToString(Request1.QueryString["CodeNo"]);
                if (scodeno != "")
                {
                    Response.Write(HttpUtility.HtmlEncode(SHOWDATE.Value.ToString()));
                    // SHOWDT "1" marks a pending party or group hand-off; btnBills_Click sets it
                    // to "0", so a plain bills run never takes this redirect.
                    if (Session["SHOWDT"] != null)
                    {
                        if (Session["SHOWDT"].ToString() == "1")
                        {
                            QryStr.Value = "";
                            mFlag.Value = "0";
                            // Dates are stored as typed, and a blank due bound is stored as "0",
                            // e.g. an empty txtbfrom and a txtbto of "30" give duefrom "0" and
                            // dueto "30".
                            Session.Add("Daterepfrom", TxtDateFrom.Text);
                            Session.Add("Daterepto", TxtDateTo.Text);
                            if (txtbfrom.Text == "")
                                Session.Add("duefrom", "0");
                            else
                                Session.Add("duefrom", txtbfrom.Text);
                            if (txtbto.Text == "")
                                Session.Add("dueto", "0");
                            else
                                Session.Add("dueto", txtbto.Text);
                            // singlemail comes from session here because btnParty_Click saved it
                            // before leaving for the selection form.
                            int singleflg = 0;
                            if (Session["singlemail"] != null)
                                singleflg = Convert.ToInt16(Session["singlemail"].ToString());

                            Response.Redirect("Mailoutstanding.aspx?RID=2&sCodeno=" + scodeno.ToString() + "&singlemail=" + singleflg);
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
                // The group path decodes the query string with FQSDecrypt rather than the
                // QueryStringEncryption object used for CodeNo.
                NameValueCollection requestNameValueCollectionForRedirect = ( new CalriMex.CommFunctions.frontEndFunctions()).FQSDecrypt(Request.QueryString);
                if (Convert.ToString(requestNameValueCollectionForRedirect["GrpCode"]) != "" && Convert.ToString(requestNameValueCollectionForRedirect["GrpCode"]) != null && Convert.ToString(requestNameValueCollectionForRedirect["GrpCode"]) != "")
                    GrpCode = Convert.ToString(requestNameValueCollectionForRedirect["GrpCode"]);
                if (GrpCode != "")
                {

                    // Same hand-off as the party branch, but the target gets RID=9 and GrpCode
                    // instead of RID=2 and sCodeno.
                    if (Session["SHOWDT"].ToString() == "1")
                    {
                        Session.Add("Daterepfrom", TxtDateFrom.Text);
                        Session.Add("Daterepto", TxtDateTo.Text);
                        if (txtbfrom.Text == "")
                            Session.Add("duefrom", "0");
                        else
                            Session.Add("duefrom", txtbfrom.Text);
                        if (txtbto.Text == "")
                            Session.Add("dueto", "0");
                        else
                            Session.Add("dueto", txtbto.Text);

                        QryStr.Value = "";
                        mFlag.Value = "0";
                        int singleflg = 0 ;
                        if ( Session["singlemail"] != null)
                            singleflg = Convert.ToInt16( Session["singlemail"].ToString());
                        Response.Redirect("Mailoutstanding.aspx?RID=9&GrpCode=" + GrpCode.ToString() + "&singlemail=" + singleflg);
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
        // Runs on every load, postbacks included, and needs at least six comma-separated fields;
        // for example "1,0,2,1,0,X" gives CompId 1, bCompwise 0, nOrder 2, ascDsc 1, costcenter 0
        // and sCase "X". Convert.ToInt16 throws on a non-numeric field.
        CompId = bCompwise = nOrder = ascDsc = costcenter = 0;
        sCase = "";
        sReportST = Session["ReportST"].ToString();
        sReportSTarr = sReportST.Split(',');
        CompId = Convert.ToInt16(sReportSTarr[0]);
        bCompwise = Convert.ToInt16(sReportSTarr[1]);
        nOrder = Convert.ToInt16(sReportSTarr[2]);
        ascDsc = Convert.ToInt16(sReportSTarr[3]);
        costcenter = Convert.ToInt16(sReportSTarr[4]);
        sCase = Convert.ToString(sReportSTarr[5]);
    }
    protected void btnBills_Click(object sender, EventArgs e)
    {
        // Clearing SHOWDT stops a later load from repeating the party or group redirect.
        Session[ "SHOWDT"] = "0";
        if (txtbfrom.Text == "")
            Session.Add("duefrom", "0");
        else
            Session.Add("duefrom", txtbfrom.Text);
           if (txtbto.Text == "")
            Session.Add("dueto", "0");
        else
            Session.Add("dueto", txtbto.Text);

           // In this handler singlemail is read from the query string rather than from session.
           Request1 = new CalriMex.Function.QueryStringEncryption(Request.QueryString.ToString());
           int singleflg = 0;
           if (Request1.QueryString["singlemail"]!=null)
               singleflg = Convert.ToInt16(Request1.QueryString["singlemail"].ToString());
           // With both dates filled, the range goes to session and the target gets RID=3; if
           // either date is blank, it gets RID=1 and no dates are stored.
           if (TxtDateFrom.Text != "" && TxtDateTo.Text != "")
           {
               Session.Add("Daterepfrom", TxtDateFrom.Text);
               Session.Add("Daterepto", TxtDateTo.Text);
               Response.Redirect("Mailoutstanding.aspx?RID=3&singlemail=" + singleflg);
               return;
           }
           else
           {
               Response.Redirect("Mailoutstanding.aspx?RID=1&singlemail=" + singleflg);
           }
        
    }

    protected void btnParty_Click(object sender, EventArgs e)
    {
       

        // Sets the state that Page_Load checks when the party selection form sends the user back
        // here.
        Session["RID"] = "1";
        QryStr.Value = "";
        Session["SHOWDT"] = "1";
        int singleflg = 0;
        // Uses the Request1 object that Page_Load built during this same postback.
        if (Request1.QueryString["singlemail"] !=null )
            singleflg = Convert.ToInt16(Request1.QueryString["singlemail"].ToString());
        Session["singlemail"] = singleflg.ToString();
        mFlag.Value = "-1";
        Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FormName=~/Bill/frmoutrepmail.aspx&ExitForm=~/Bill/frmoutrepmail.aspx");
    }
    protected void BtnPGroup_Click(object sender, EventArgs e)
    {


        // Mirrors btnParty_Click for groups, so Page_Load takes the RID "9" branch on return.
        Session["RID"] = "9";
        QryStr.Value = "";
        Session["SHOWDT"] = "1";
        int singleflg = 0;
        if (Request1.QueryString["singlemail"] != null)
            singleflg = Convert.ToInt16(Request1.QueryString["singlemail"].ToString());
        Session["singlemail"] = singleflg.ToString();
        Response.Redirect("~/Master/Forms/FrmSelectGroup.aspx?GoToPage=~/Bill/frmoutrepmail.aspx&ExitForm=~/Bill/frmoutrepmail.aspx");
        QryStr.Value = "";
        mFlag.Value = "0";
    }
    protected void btnAllParty_Click(object sender, EventArgs e)
    {
        // The all-party mail goes through frmDateRange with mailflag=1, and this page's text boxes
        // are not stored in session.
        Response.Redirect("frmDateRange.aspx?RID=3&mailflag=1");
    }
    protected void btncancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("frmReport.aspx");
    }

   
}
