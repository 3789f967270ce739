/*
 * Month-range picker dialog for reports. It fills two month lists in April-to-March order. On OK
 * it turns the chosen months into a first-of-month start date and a last-of-month end date, using
 * the session's "Accounting_Year" split on '-'. It stores those dates in the session and closes
 * with returnValue 1. Cancel clears the dates, sets Datecancel to "1" and closes with 0.
 * displayReport is a separate helper that previews RTF text either through a client object or
 * through RTF.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web.Profile;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

public partial class Bill_frmMonthRange : System.Web.UI.Page
{
    private string sCodeno, RID, sCmp;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Allows only server-side caching of this response.
        Response.Cache.SetCacheability(HttpCacheability.Server);
        string szYear = System.Convert.ToString(Session["Accounting_Year"]);
        string[] szYearArr = szYear.Split('-');

        // CodeNo is kept only when it is present and non-empty.
        if ((System.Convert.ToString(Request.QueryString["CodeNo"]) != "") && (System.Convert.ToString(Request.QueryString["CodeNo"]) != null)) sCodeno = System.Convert.ToString(Request.QueryString["CodeNo"]);
        if (System.Convert.ToString(Request.QueryString["sCmp"]) != null) sCmp = System.Convert.ToString(Request.QueryString["sCmp"]);

        // The lists are filled only on first load, so the user's choices survive the OK postback.
        if (!IsPostBack) fillMonth();
        RID = "0";
        if (System.Convert.ToString(Request.QueryString["RID"]) != null) RID = System.Convert.ToString(Request.QueryString["RID"]);
        // Report id 46 only changes the prompt text.
        if (RID == "46")
        {
            Label3.Text = "Enter month range for display Service Tax Annecture";
        }
    }


    /// <summary>
    /// If the page has hdnCheckAX set to "true", the RTF goes into HdnStrRTF for the client
    /// objCOUtil object. Otherwise it is parked in the session for RTF.aspx. Because nprintcode
    /// stays 0, the registered function previews the RTF rather than printing it.
    /// </summary>
    public void displayReport(System.Web.UI.Page Pg, string retVal)
    {
        int nprintcode = 0;
        // The first check looks on this page and the value is then read from Pg, so both pages
        // need the control.
        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
            // Without a ScriptManager the script only defines Preview_RTF for the client to call
            // later; during an AJAX postback it runs at once.
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                string fn;
                if (nprintcode > 0)
                    fn = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + nprintcode + "); document.getElementById('HdnStrRTF').value = '';}}";
                else
                    fn = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", fn, true);
            }
            else
            {
                string fn = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", fn, true);
            }
        }
        else
        {
            // RTF.aspx picks up the file name and RTF text from these session keys.
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                string fn = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", fn, true);
            }
            else
            {
                string fn = "window.open('RTF.aspx');";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", fn, true);
            }
        }
    }

    /// <summary>
    /// Maps an English month name to two digits, for example "September" to "09"; any other text
    /// gives "00".
    /// </summary>
    private string return_nmonth(string smonth)
    {
        string month = "00";
        switch (smonth)
        {
            case "April":
                month = "04";
                break;
            case "May":
                month = "05";
                break;
            case "June":
                month = "06";
                break;
            case "July":
                month = "07";
                break;
            case "August":
                month = "08";
                break;
            case "September":
                month = "09";
                break;
            case "October":
                month = "10";
                break;
            case "November":
                month = "11";
                break;
            case "December":
                month = "12";
                break;
            case "January":
                month = "01";
                break;
            case "February":
                month = "02";
                break;
            case "March":
                month = "03";
                break;
        }
        return month;

    }

    protected void btnok_Click(object sender, EventArgs e)
    {
        string szYear = System.Convert.ToString(Session["Accounting_Year"]);
        Session.Add("Datecancel", "0");
        string[] szYearArr = szYear.Split('-');
        string month = return_nmonth(cmbfrommonth.Text);
        // Months up to March belong to the second year of the "Y1-Y2" pair and the rest to the
        // first, so "January" gives "01/01/Y2" and "April" gives "01/04/Y1".
        string sfmdate = "01" + "/" + month + "/" + (Convert.ToInt16(month) <= 3 ? szYearArr[1] : szYearArr[0]);
        month = return_nmonth(cmbtomonth.Text);

        string sToYear = Convert.ToInt16(month) <= 3 ? szYearArr[1] : szYearArr[0];
        // Takes the month's real length, including leap-year February, so the end date is the last
        // day of the month.
        int noofdays = DateTime.DaysInMonth(Convert.ToInt16(sToYear), Convert.ToInt16(month));
        string stodate = noofdays + "/" + month + "/" + sToYear;
        Session.Add("Daterepfrom", sfmdate);
        Session.Add("Daterepto", stodate);
        // returnValue 1 tells the opener that a range was chosen, and the session holds the dates.
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsClose", "window.close();window.returnValue=1;", true);
    }

    /// <summary>
    /// Both lists follow the April-to-March order that the year logic in btnok_Click expects.
    /// </summary>
    private void fillMonth()
    {
        cmbfrommonth.Items.Clear();
        cmbfrommonth.Items.Add("April");
        cmbfrommonth.Items.Add("May");
        cmbfrommonth.Items.Add("June");
        cmbfrommonth.Items.Add("July");
        cmbfrommonth.Items.Add("August");
        cmbfrommonth.Items.Add("September");
        cmbfrommonth.Items.Add("October");
        cmbfrommonth.Items.Add("November");
        cmbfrommonth.Items.Add("December");
        cmbfrommonth.Items.Add("January");
        cmbfrommonth.Items.Add("February");
        cmbfrommonth.Items.Add("March");

        cmbtomonth.Items.Clear();
        cmbtomonth.Items.Add("April");
        cmbtomonth.Items.Add("May");
        cmbtomonth.Items.Add("June");
        cmbtomonth.Items.Add("July");
        cmbtomonth.Items.Add("August");
        cmbtomonth.Items.Add("September");
        cmbtomonth.Items.Add("October");
        cmbtomonth.Items.Add("November");
        cmbtomonth.Items.Add("December");
        cmbtomonth.Items.Add("January");
        cmbtomonth.Items.Add("February");
        cmbtomonth.Items.Add("March");
    }

    protected void cmbtomonth_SelectedIndexChanged(object sender, EventArgs e)
    {

    }


    protected void btncancel_Click(object sender, EventArgs e)
    {
        // Clears the dates and sets Datecancel to "1"; OK sets it to "0", so the opener can tell
        // the two apart.
        Session.Add("Daterepfrom", "");
        Session.Add("Daterepto", "");
        Session.Add("Datecancel", "1");
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsClose", "window.close();window.returnValue=0;", true);
    }
}
