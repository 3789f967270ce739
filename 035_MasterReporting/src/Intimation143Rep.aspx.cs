/*
 * Drives a report options page. Page_Load hides panel pnlalpha on every request and wires the
 * three radio items to hide or show it in the browser, showing it again on postback when the third
 * item is selected. On the first load it adds a year option and sets Session["AssYear"] from the
 * session's financial year. displayReport sends RTF text either to a client-side object through a
 * hidden field, or through Session to RTF.aspx opened in a new window. Return_excelcol maps column
 * numbers to spreadsheet letters.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Master_OfficeAssistance_ntimation143Rep : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Hidden by default on every request; the postback branch below shows it again so the
        // client-side choice survives a round trip.
        pnlalpha.Style.Add("visibility", "hidden");
        Response.Cache.SetCacheability(HttpCacheability.Server);
        RdoLst1.Items[0].Attributes.Add("onclick", "document.getElementById('pnlalpha').style.visibility='hidden';");
        RdoLst1.Items[1].Attributes.Add("onclick", "document.getElementById('pnlalpha').style.visibility='hidden';");
        RdoLst1.Items[2].Attributes.Add("onclick", "document.getElementById('pnlalpha').style.visibility='visible';");

        if (IsPostBack)
        {
            if (RdoLst1.Items[2].Selected)
            {
                pnlalpha.Style.Add("visibility", "visible");
            }
        }
        else
        {
            ListItem I1 = new ListItem("2012-13", "2012");
            rdoyear.Items.Add(I1);
            // The first four characters of FinancialYear are read as a year: a year above 2009
            // gives 2010, and otherwise the next year is used, so 2008 gives 2009.
            if (Convert.ToInt32(Session["FinancialYear"].ToString().Substring(0, 4)) > 2009)
            {
                Session["AssYear"] = 2010;
            }
            else
            {
                Session["AssYear"] = Convert.ToInt32(Session["FinancialYear"].ToString().Substring(0, 4)) + 1;
            }
            rdoyear.SelectedValue = "2010";
        }

        // The client function set_pfun receives '0' for preview and '1' for Excel export before
        // the postback.
        btnpreview.Attributes.Add("OnClick", "set_pfun('0');");
        btnexcelexport.Attributes.Add("OnClick", "set_pfun('1');");
    }
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("Intimation143.aspx");
    }
    protected void btnpreview_Click(object sender, EventArgs e)
    {
    }
    public void displayReport(System.Web.UI.Page Pg, string retVal)
    {
        int NoOfTaskbarRowCount = 0;

        // When hdnCheckAX is "true", the RTF goes into HdnStrRTF for the page's client object to
        // preview or print, and the field is cleared afterwards.
        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;

            // Without a ScriptManager, only the Preview_RTF function is defined for later use;
            // with one, print_Intimation1 is called directly after the partial postback.
            if (System.Web.UI.ScriptManager.GetCurrent(Pg) == null)
            {
                string s;
                if (NoOfTaskbarRowCount > 0)
                {
                    s = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + NoOfTaskbarRowCount + "); document.getElementById('HdnStrRTF').value = '';}}";
                }
                else
                {
                    s = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                }
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", s, true);
            }
            else
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID, "print_Intimation1();", true);
            }
        }
        else
        {
            // The RTF text and file name are left in Session for RTF.aspx to read.
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;
            string s;
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                s = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", s, true);
            }
            else
            {
                s = "window.open('RTF.aspx');";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", s, true);
            }
        }
    }
    /// <summary>
    /// Maps 1 to "A" through 20 to "T"; any other value, including 0 or a negative number, also
    /// gives "T".
    /// </summary>
    private string Return_excelcol(int col)
    {
        switch (col)
        {
            case 1: return "A";
            case 2: return "B";
            case 3: return "C";
            case 4: return "D";
            case 5: return "E";
            case 6: return "F";
            case 7: return "G";
            case 8: return "H";
            case 9: return "I";
            case 10: return "J";
            case 11: return "K";
            case 12: return "L";
            case 13: return "M";
            case 14: return "N";
            case 15: return "O";
            case 16: return "P";
            case 17: return "Q";
            case 18: return "R";
            case 19: return "S";
            case 20: return "T";
            default: return "T";
        }
    }
}
