/*
 * Pop-up page that collects a date range, checks it, and produces an SMS report as RTF before
 * closing itself. btnok_Click runs date_valid, converts both dates to day-month-name-year text
 * through Convert_Date and Return_MonName, joins the raw and converted forms into one
 * tilde-separated string, and passes it to clsPrint.Print_SmsReport. displayReport then delivers
 * the RTF, either through the HdnStrRTF hidden field for the client component or through Session
 * for RTF.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Bill_frmSelectDateRangeSMSbill_report : System.Web.UI.Page
{
    string RID;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Throws if the "rid" query-string value is missing.
            RID = Request.QueryString["rid"].ToString();
            // Both boxes default to today in the server culture's short date format.
            txtdatefrom.Text = DateTime.Today.Date.ToShortDateString();
            txtdateto.Text = DateTime.Today.Date.ToShortDateString();
        }
        Btncancel.Attributes.Add("OnClick", "javascript:window.close();return false;");
    }
    /// <summary>
    /// Expects "day/month/year" text in both boxes; the whole check runs inside try, so missing
    /// parts or unparsable numbers return false.
    /// </summary>
    private bool date_valid()
    {
        clsComman clsPageFunction = new clsComman();
        string[] sdsplit;
        string[] sd1split;
        string sdate = txtdatefrom.Text;
        string sd1date = txtdateto.Text;
        try
        {
            sdsplit = sdate.Split('/');
            sd1split = sd1date.Split('/');

            // Any year below 1753 in either date is rejected.
            if (Convert.ToInt32(sdsplit[2]) < 1753)
                return false;
            if (Convert.ToInt32(sd1split[2]) < 1753)
                return false;

            sdate = sdsplit[0] + "-" + clsPageFunction.retunr_month(Convert.ToInt16(sdsplit[1])) + "-" + sdsplit[2];
            sd1date = sd1split[0] + "-" + clsPageFunction.retunr_month(Convert.ToInt16(sd1split[1])) + "-" + sd1split[2];

            // A start after the end fails; equal dates pass.
            if (Convert.ToDateTime(sdate) > Convert.ToDateTime(sd1date))
                return false;

            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    protected void btnok_Click(object sender, EventArgs e)
    {
        if (!date_valid())
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsClose", "alert('Please Enter Valid Date');", true);
            return;
        }

        string drang, datef, datet;
        datef = Convert_Date(txtdatefrom.Text);
        datet = Convert_Date(txtdateto.Text);
        // For example "05/3/Y" and "06/3/Y" give "05/3/Y~06/3/Y~05-Mar-Y~06-Mar-Y 23:59:59 ", so
        // the end day is covered up to its last second.
        drang = txtdatefrom.Text + "~" + txtdateto.Text + "~" + datef + "~" + datet + " 23:59:59 ";


        Bill_Printing.clsPrint svm = new Bill_Printing.clsPrint();
        String sretval = "";

        sretval = svm.Print_SmsReport(Server.MapPath(".\\WordReport") + "\\clt.rtf", drang);
        displayReport(this.Page, sretval);


    }
    /// <summary>
    /// Works like the bill page's display logic but adds window.close() to the scripts, so the
    /// pop-up shuts once the report is handed over.
    /// </summary>
    public void displayReport(Page Pg, string retVal)
    {
        int PID = 0;
        string strscript;
        if ((this.FindControl("hdnCheckAX") != null) && (((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true"))
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
            if (ScriptManager.GetCurrent(Pg) == null) //Page is not AJAX-enabled
            {
                if (PID > 0)
                    strscript = "window.close();function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PID + "); document.getElementById('HdnStrRTF').value = '';}}";
                else
                    strscript = "window.close();function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", strscript, true);
            }
            else
            {
                strscript = "window.close();if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                ScriptManager.RegisterStartupScript(
                Pg,
                this.GetType(),
                "Script1",
                strscript,
                true
                );
            }
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;

            if (ScriptManager.GetCurrent(Pg) == null) //Page is not AJAX-enabled
            {
                strscript = "window.close();function Preview_RTF(){window.open('../WordReport/RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", strscript, true);
            }
            else
            {
                // In the AJAX case this script opens the viewer without closing the pop-up.
                strscript = "window.open('../WordReport/RTF.aspx');";
                ScriptManager.RegisterStartupScript(
                Pg,
                this.GetType(),
                "Script1",
                strscript,
                true
                );
            }
        }
    }

    /// <summary>
    /// Replaces the month number with its short name, so "01/01/2007" becomes "01-Jan-2007"; only
    /// runs after date_valid has passed.
    /// </summary>
    private string Convert_Date(string sdate)    //sdate=01/01/2007 format
    {
        string sfdate;
        sfdate = sdate.Split('/')[0];
        sfdate = sfdate + "-" + Return_MonName(Convert.ToInt16(sdate.Split('/')[1]));
        sfdate = sfdate + "-" + sdate.Split('/')[2];
        return sfdate;
    }
    /// <summary>
    /// Any number outside 1 to 12 returns an empty string.
    /// </summary>
    private string Return_MonName(int i)
    {
        string sMonth = "";
        switch (i)
        {
            case 4:
                sMonth = "Apr";
                break;
            case 5:
                sMonth = "May";
                break;
            case 6:
                sMonth = "Jun";
                break;
            case 7:
                sMonth = "Jul";
                break;
            case 8:
                sMonth = "Aug";
                break;
            case 9:
                sMonth = "Sep";
                break;
            case 10:
                sMonth = "Oct";
                break;
            case 11:
                sMonth = "Nov";
                break;
            case 12:
                sMonth = "Dec";
                break;
            case 1:
                sMonth = "Jan";
                break;
            case 2:
                sMonth = "Feb";
                break;
            case 3:
                sMonth = "Mar";
                break;
        }
        return sMonth;
    }
   
}
