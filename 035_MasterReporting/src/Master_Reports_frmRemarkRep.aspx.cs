/*
 * Serves a remark report page. On first load it sets the assessment year in session and selects
 * 2011 in `rdoyear`, and it hides the Excel export button on every request. `Return_excelcol`
 * turns a column number into an Excel column letter. `displayReport` delivers RTF text either
 * through hidden fields and a client object or through session and `RTF.aspx`, depending on the
 * `hdnCheckAX` field.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Common;
using CalriMex.Function;
using CalriMex.CommFunctions;
using CalriMex;
using ImportExportLibrary;
using Microsoft.Practices.EnterpriseLibrary.Data; 

public partial class Master_Reports_frmRemarkRep : System.Web.UI.Page
{
    string prn;
    string swstr;
    string RID;
    string sMonthQuar;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);       
        
        // If any query value is present, `swstr`, `id` and `prn` must all be there, since
        // `ToString` on a missing key throws.
        if (Request.QueryString.Count > 0)
        {           
            swstr = Request.QueryString["swstr"].ToString();
            RID = Request.QueryString["id"].ToString();
            prn = Request.QueryString["prn"].ToString();
        }

        if (!IsPostBack)
        {
            // Example: a financial year of "2015-2016" gives 2015, which is above 2010, so
            // `AssYear` is 2011. "2008-2009" would give 2009.
            if (Convert.ToInt32(Session["FinancialYear"].ToString().Substring(0, 4)) > 2010)
            {
                Session["AssYear"] = 2011;
            }
            else
            {
                Session["AssYear"] = Convert.ToInt32(Session["FinancialYear"].ToString().Substring(0, 4)) + 1;
            }
            // The selected year is 2011 whatever `AssYear` was set to above.
            rdoyear.SelectedValue = "2011";
        }

        btnexcelexport.Attributes.Add("OnClick", "set_pfun('1');");
        // With `Visible` false the button is not rendered, so its click handler only matters if it
        // is shown again.
        btnexcelexport.Visible = false;
    }

    protected void btnpreview_Click(object sender, EventArgs e)
    {     
    }          

    /// <summary>
    /// Maps 1 to 20 onto "A" to "T", e.g. 3 gives "C". Zero, negative numbers and anything above 20
    /// also give "T".
    /// </summary>
    private string Return_excelcol(int col)
    {
        switch (col)
        {
            case 1:
                return "A";
            case 2:
                return "B";
            case 3:
                return "C";
            case 4:
                return "D";
            case 5:
                return "E";
            case 6:
                return "F";
            case 7:
                return "G";
            case 8:
                return "H";
            case 9:
                return "I";
            case 10:
                return "J";
            case 11:
                return "K";
            case 12:
                return "L";
            case 13:
                return "M";
            case 14:
                return "N";
            case 15:
                return "O";
            case 16:
                return "P";
            case 17:
                return "Q";
            case 18:
                return "R";
            case 19:
                return "S";
            case 20:
                return "T";
            default:
                return "T";
        }
    }

    /// <summary>
    /// With `hdnCheckAX` set to "true", the RTF text goes into `HdnStrRTF` for
    /// `objCOUtil.PreviewRTF`. Otherwise it is stored in session with the name "clt.rtf" for
    /// `RTF.aspx`. Without a `ScriptManager`, the script only defines `Preview_RTF`; with one, it
    /// runs on load.
    /// </summary>
    public void displayReport(Page Pg, string retVal)
    {
        int noprn = 0;
        string dtStr = "";
        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)(Pg.FindControl("hdnCheckAX"))).Value == "true")
        {
            ((HiddenField)(Pg.FindControl("HdnStrRTF"))).Value = retVal;
            if (ScriptManager.GetCurrent(Pg) == null) // Not in Ajax
            {
                if (noprn > 0)
                {
                    dtStr = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + noprn + "); document.getElementById('HdnStrRTF').value = '';}}";
                }
                else
                {
                    dtStr = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                }
                // Every registration here shares the key "Script1" with this page's type, so only
                // one of these scripts reaches the response.
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", dtStr, true);
            }
            else
            {
                dtStr = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", dtStr, true);
            }
            return;
        }
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = retVal;
        if (ScriptManager.GetCurrent(Pg) == null) // Not in Ajax
        {
            dtStr = "function Preview_RTF(){window.open('RTF.aspx');}";
            Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", dtStr, true);
        }
        else
        {
            dtStr = "window.open('RTF.aspx');";
            ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", dtStr, true);
        }
    }

    protected void BtnExit_Click(object sender, EventArgs e)
    {
        // Leaves for `reports.aspx` by server redirect, which ends the current response.
        Response.Redirect("reports.aspx");
    }       
}
