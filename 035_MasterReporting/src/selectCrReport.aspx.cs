/*
 * Offers client-wise reports ordered by code, by all alphabets, or for chosen alphabets. Page_Load
 * reads swstr, id and prn, builds the three radio options on first load, and attaches client
 * handlers that show the alphabet panel only for the third option. btnpreview_Click passes the
 * chosen mode, any typed letters, the bdoss flag and a business check to Print_ClientWisereport.
 * It then previews the RTF or calls displayExcel.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using TaxSoftware;

using CommonControls;
using CalriMex;

using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

public partial class Master_Reports_selectReportCr2 : System.Web.UI.Page
{
    
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);
        // Once any query value is present, swstr, id and prn must all be there, or ToString
        // throws. A prn of "1" makes bdoss true; otherwise it stays false.
        if (Request.QueryString.Count > 0)
        {
            swstr = Request.QueryString["swstr"].ToString();

            RID = Request.QueryString["id"].ToString();
            prn = Request.QueryString["prn"].ToString();
            if (prn == "1")
                bdoss = true;
            else if (prn == "2")
                bdoss = false;
        }
        // The panel starts hidden on every server render; only the client handler below makes it
        // visible.
        pnlalpha.Style["visibility"] = "hidden";

        if (!IsPostBack)
        {
            LblHeading.Text = "CLIENT WISE REPORTS";
            // The values C, A and F label the options, but the click handler checks the item
            // positions, not the values.
            ListItem[] lis = { new ListItem("CODEWISE", "C"),new ListItem("ALPHABETICALLY FOR ALL ALPHABETS", "A"),
							             new ListItem("ALPHABETICALLY FOR PARTICULAR ALPHABETS", "F") };

            RdoLst1.Items.Clear();
            RdoLst1.Items.AddRange(lis);
            RdoLst1.SelectedIndex = 0;
           
        }

        // These attributes are set outside the IsPostBack check, so the client handlers are
        // rendered on every request.
        RdoLst1.Items[0].Attributes.Add("onclick", pnlalpha.ClientID + ".style.visibility='hidden';");
        RdoLst1.Items[1].Attributes.Add("onclick", pnlalpha.ClientID + ".style.visibility='hidden';");
        RdoLst1.Items[2].Attributes.Add("onclick", pnlalpha.ClientID + ".style.visibility='visible';");
        BtnExit.Attributes.Add("OnClick", "javascript:window.close(); return false;");
        

        btnpreview.Attributes.Add("OnClick", "set_pfun('0');");
         btnexcelexport.Attributes.Add("OnClick", "set_pfun('1');");


    }

    protected void btnpreview_Click(object sender, EventArgs e)
    {
        bool isContinue = true;
        int bcheck = 0;
        // bcheck is 1 when chkbuss is ticked and 0 otherwise, and it goes to the report as the
        // last argument.
        if (chkbuss.Checked) { bcheck = 1; }
        bool excelexport = false;
        if (sender.Equals(btnexcelexport))
        {
            excelexport = true;
        }

            MasterReporting.clstaxprint objprint = new MasterReporting.clstaxprint();
            string rtfString = "";
            objprint.softwareflag = false;
            // Option positions map to modes 0, 1 and 2, and only mode 2 sends txtalpha.Text.
            // Choosing the third option with "M" typed calls Print_ClientWisereport with 2 and
            // "M". With no option selected, the empty text is still previewed.
            if (RdoLst1.Items[0].Selected)
            {
                rtfString = objprint.Print_ClientWisereport(Server.MapPath(".\\Reports") + "\\clt.rtf", 0, "", bdoss, swstr, excelexport, bcheck);
            }
            else if (RdoLst1.Items[1].Selected)
            {
                rtfString = objprint.Print_ClientWisereport(Server.MapPath(".\\Reports") + "\\clt.rtf", 1, "", bdoss, swstr, excelexport, bcheck);
            }
            else if (RdoLst1.Items[2].Selected)
            {
                rtfString = objprint.Print_ClientWisereport(Server.MapPath(".\\Reports") + "\\clt.rtf", 2, txtalpha.Text, bdoss, swstr, excelexport, bcheck);
            }
            // The export flag picks between previewing the RTF text and calling displayExcel.
            if (!excelexport && isContinue)
            {
                displayReport(this.Page, rtfString);
            }
            else if (isContinue)
            {
                displayExcel(this.Page);
            }
    }
    /// <summary>
    /// Maps column numbers 1 to 20 to the Excel letters A to T: 20 gives "T", and so does any
    /// number outside that range, such as 0 or 21.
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
    /// When hdnCheckAX reads "true", the text goes into HdnStrRTF for objCOUtil.PreviewRTF; Space
    /// stays 0, so PrintRTF is not chosen. Otherwise sFilename and sRtfVal go into session and
    /// RTF.aspx opens.
    /// </summary>
    public void displayReport(Page Pg, string retVal)
    {
        int Space = 0;

        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;

            // Without a ScriptManager, the script only defines Preview_RTF for client code to
            // call; with one, the preview runs as soon as the page loads.
            if (System.Web.UI.ScriptManager.GetCurrent(Pg) == null)
            {
                // for Normal Mode Registration
                string script;
                if (Space > 0)
                    script = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + Space + "); document.getElementById('HdnStrRTF').value = '';}}";
                else
                    script = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", script, true);
            }
            else
            {
                //for Ajax Reg.
                string script = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", script, true);
            }
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;
            if (System.Web.UI.ScriptManager.GetCurrent(Pg) == null)
            {
                // for Normal Mode Registration
                string script = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", script, true);
            }
            else
            {
                //for Ajax Reg.
                string script = "window.open('RTF.aspx');";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", script, true);
            }
        }
    }
    /// <summary>
    /// Per-request state, filled by Page_Load before the click handlers use it.
    /// </summary>
    string RID;
    string prn;
    bool bdoss;
    string swstr;

    
    
}
