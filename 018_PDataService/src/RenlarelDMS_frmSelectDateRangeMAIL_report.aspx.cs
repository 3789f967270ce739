/*
 * Collects a date range and produces the email sending report as RTF. On first load both boxes are
 * set to today. btnok_Click checks the range with date_valid, packs the raw and converted dates
 * into one "~"-separated string, and has clstaxprintDMS write the report to WordReport\clt.rtf.
 * displayReport then hands the RTF text to the browser. It does this either through the HdnStrRTF
 * hidden field for a client-side preview, or through session values and a new RTF.aspx window. The
 * date helpers expect day/month/year text and turn it into "dd-Mon-yyyy".
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Common;
using RTFDoc;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Xml.Xsl;
using System.Xml.XPath;

using CalriMex.Function;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public class RenlarelDMS_frmSelectDateRangeMAIL_report : System.Web.UI.Page
{
    protected HtmlHead Head1;
    protected ScriptManager ScriptManager1;
    protected HiddenField QryStr;
    protected HiddenField mFlag;
    protected HiddenField QryStrmmmm;
    protected HiddenField hdnExcelData;
    protected HiddenField HdnStrRTF;
    protected HiddenField hdnCheckAX;
    protected Label Label1;
    protected AjaxControlToolkit.MaskedEditExtender MEE1;
    protected TextBox txtdatefrom;
    protected RequiredFieldValidator RequiredFieldValidator20;
    protected Label Label2;
    protected AjaxControlToolkit.MaskedEditExtender MaskedEditExtender1;
    protected TextBox txtdateto;
    protected RequiredFieldValidator RequiredFieldValidator1;
    protected Button btnok;
    protected UpdatePanel upnl1;
    protected HtmlForm frmReports;

    protected DefaultProfile Profile
    {
        get { return this.Context.Profile as DefaultProfile; }
    }

    protected HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // The short date text follows the server's current culture.
            txtdatefrom.Text = DateTime.Today.Date.ToShortDateString();
            txtdateto.Text = DateTime.Today.Date.ToShortDateString();
        }
    }

    /// <summary>
    /// Maps 1..12 to a three-letter month name; any other number returns "00", which then fails the
    /// date conversion in date_valid.
    /// </summary>
    public string retunr_month(int nm)
    {
        string F_yy="00";
	    switch(nm)
   {
   case 1:
    F_yy="Jan";
    break;
   case 2:
    F_yy="Feb";
    break;
   case 3:
    F_yy="Mar";
    break;
   case 4:
    F_yy="Apr";
    break;
   case 5:
    F_yy="May";
    break;
   case 6:
    F_yy="Jun";
    break;
   case 7:
    F_yy="Jul";
    break;
   case 8:
    F_yy="Aug";
    break;
   case 9:
    F_yy="Sep";
    break;
   case 10:
    F_yy="Oct";
    break;
    case 11:
    F_yy="Nov";
    break;
   case 12:
    F_yy="Dec";
    break;
   }
   return F_yy;
    }

    /// <summary>
    /// Returns false instead of throwing. Fewer than three "/" parts, non-numeric pieces, a month
    /// outside 1..12 or an unparseable date all end in the catch. For example, "05/03/2024" becomes
    /// "05-Mar-2024". A range is accepted when From is not later than To, so equal dates pass.
    /// </summary>
    private bool date_valid() 
    {
        string dtfrm=txtdatefrom.Text;
        string dtto=txtdateto.Text;
        try
        {
            string[] arrdate = dtfrm.Split('/');
            string[] arrdte = dtto.Split('/');

            // Years before 1753 are rejected for either date.
            if (Convert.ToInt32(arrdate[2]) < 1753) return false;
            if (Convert.ToInt32(arrdte[2]) < 1753) return false;

            dtfrm = arrdate[0] + "-" + retunr_month(Convert.ToInt16(arrdate[1])) + "-" + arrdate[2];
            dtto = arrdte[0] + "-" + retunr_month(Convert.ToInt16(arrdte[1])) + "-" + arrdte[2];
            if (Convert.ToDateTime(dtfrm) > Convert.ToDateTime(dtto)) return false;
            return true;
        }
        catch(Exception)
        {
            return(false);
        }
    }

    protected void btnok_Click(object sender, EventArgs e)
    {
        if (!date_valid())
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(),"JsClose", "alert('Please Enter Valid Date');", true);
            return;
        }
        
        clstaxprintDMS cl1 = new clstaxprintDMS();
        // For 05/03/2024 to 06/03/2024 this gives "05/03/2024~06/03/2024~05-Mar-2024~06-Mar-2024
        // 23:59:59 ". The first two parts form the report title and the last two go to the query;
        // the time on the end date takes in that whole day.
        string extpara = txtdatefrom.Text + "~" + txtdateto.Text + "~" + Convert_Date(txtdatefrom.Text) + "~" + Convert_Date(txtdateto.Text) + " 23:59:59 ";
        string retVal = "";
        // Print_EmailReport deletes any existing clt.rtf at this path before writing, and returns
        // the RTF text.
        retVal = cl1.Print_EmailReport(Server.MapPath(".\\WordReport") + "\\clt.rtf", extpara);
        displayReport(this.Page, retVal);
    }

    /// <summary>
    /// When the hdnCheckAX hidden field holds "true", the RTF goes into HdnStrRTF and a script
    /// passes it to objCOUtil.PreviewRTF, then empties the field. Otherwise the RTF is kept in
    /// Session["sRtfVal"] with the name in Session["sFilename"], and ../WordReport/RTF.aspx is
    /// opened. With a ScriptManager on the page, ScriptManager.RegisterStartupScript is used
    /// because it also delivers scripts on partial postbacks, and the preview runs at once. Without
    /// one, the script only defines Preview_RTF.
    /// </summary>
    public void displayReport(Page Pg, string retVal)
    {
        int printerNmCheck;
        printerNmCheck = 0;

        if ((this.FindControl("hdnCheckAX") != null) && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
            if (System.Web.UI.ScriptManager.GetCurrent(Pg) == null)
            {
                string otxt;
                if (printerNmCheck > 0)
                    otxt = "window.close();function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + (printerNmCheck).ToString() + "); document.getElementById('HdnStrRTF').value = '';}}";
                else
                    otxt = "window.close();function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", otxt, true);
            }
            else
            {
                string otxt = "window.close();if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", otxt, true);
            }
            return;
        }
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = retVal;
        if (System.Web.UI.ScriptManager.GetCurrent(Pg) == null)
        {
            string otxt = "window.close();function Preview_RTF(){window.open('../WordReport/RTF.aspx');}";
            Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", otxt, true);
        }
        else
        {
            string otxt = "window.open('../WordReport/RTF.aspx');";
            ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", otxt, true);
        }
    }

    /// <summary>
    /// Reads fixed positions, so the text must be "dd/MM/yyyy" with a two-digit day and month:
    /// "05/03/2024" gives "05-Mar-2024". Shorter text makes Substring throw
    /// ArgumentOutOfRangeException.
    /// </summary>
    private string Convert_Date(string sdate)
    {
        string gc_dt=sdate.Substring(0,2);
        gc_dt=gc_dt+"-"+Return_MonName(Convert.ToInt16(sdate.Substring(3,2)));
        gc_dt=gc_dt+"-"+sdate.Substring(6,4);
        return gc_dt;
    }

    /// <summary>
    /// Same mapping as retunr_month, but numbers outside 1..12 give an empty string instead of
    /// "00".
    /// </summary>
    private string Return_MonName(int i)
    {
        string Ina = "";
        switch (i)
        {
            case 4:
                Ina = "Apr";
                break;
            case 5:
                Ina = "May";
                break;
            case 6:
                Ina = "Jun";
                break;
            case 7:
                Ina = "Jul";
                break;
            case 8:
                Ina = "Aug";
                break;
            case 9:
                Ina = "Sep";
                break;
            case 10:
                Ina = "Oct";
                break;
            case 11:
                Ina = "Nov";
                break;
            case 12:
                Ina = "Dec";
                break;
            case 1:
                Ina = "Jan";
                break;
            case 2:
                Ina = "Feb";
                break;
            case 3:
                Ina = "Mar";
                break;
        }
        return Ina;
    }
}
