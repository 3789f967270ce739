/*
 * Builds the TAN name match/unmatch report from two radio lists and either previews it as RTF or
 * exports it. Page_Load reads swstr, id and prn from the query string and wires the client
 * scripts. btnpreview_Click turns the selected options into arguments for
 * Print_NameMatchUnMReportTAN and lifts the script timeout while that call runs. It passes the
 * resulting RTF text to displayReport only for a preview.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.OleDb;

using Writer = NativeExcel.Writer;
using CalriMex;

public partial class Master_Reports_frmnamematchTAN : System.Web.UI.Page
{
    string prn, swstr;
    bool bdoss;
    string RID;

    protected void Page_Load(object sender, EventArgs e)
    {
        // swstr, id and prn are required, because a missing key throws on ToString, so the page
        // cannot load without them.
        swstr = Request.QueryString["swstr"].ToString();
        RID = Request.QueryString["id"].ToString();
        prn = Request.QueryString["prn"].ToString();

        // Exit closes the window on the client, and return false stops the postback.
        BtnExit.Attributes.Add("OnClick", "javascript:window.close(); return false;");
        btnpreview.Attributes.Add("OnClick", "set_pfun('0');");
        btnexcelexport.Attributes.Add("OnClick", "set_pfun('1');");
        if (prn == "1")
        {
            bdoss = true;
        }
        else if (prn == "2")
        {
            bdoss = false;
        }

    }

    /// <summary>
    /// Uses the same RTF hand-off as frmReturnFiled: the hidden field and objCOUtil script when
    /// hdnCheckAX is "true", and otherwise Session values and a new RTF.aspx window.
    /// </summary>
    public void displayReport(Page Pg, string retVal)
    {
        int pagesPerSheet = 0;
        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;

            if (ScriptManager.GetCurrent(Pg) == null)
            {
                string CallScript;
                if (pagesPerSheet > 0)
                {
                    CallScript = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + pagesPerSheet + "); document.getElementById('HdnStrRTF').value = '';}}";
                }
                else
                {
                    CallScript = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                }
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", CallScript, true);

            }
            else
            {
                string sc;
                sc = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", sc, true);
            }

        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                string CallScript = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", CallScript, true);
            }
            else
            {
                string sc = "window.open('RTF.aspx');";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", sc, true);
            }
        }
    }

    protected void btnpreview_Click(object sender, EventArgs e)
    {
        bool bPrintExcel = true;
        short bnamechoice = 1;
        bool bprintpreviewwithwordORexcel = false;
        // The handler serves both buttons. A click from btnexcelexport sets the flag passed to the
        // report call and skips the RTF display at the end.
        if (sender.Equals(btnexcelexport))
        {
            bprintpreviewwithwordORexcel = true;
        }
        // The name choice, 1 to 4, follows the selected item of rdoMatchunm, and it stays 1 when
        // nothing is selected.
        if (rdoMatchunm.Items[0].Selected)
        {
            bnamechoice = 1;
        }
        else if (rdoMatchunm.Items[1].Selected)
        {
            bnamechoice = 2;
        }
        else if (rdoMatchunm.Items[2].Selected)
        {
            bnamechoice = 3;
        }
        else if (rdoMatchunm.Items[3].Selected)
        {
            bnamechoice = 4;
        }
        MasterReporting.clstaxprint CompanyInfo = new MasterReporting.clstaxprint();

        string qstr = "";
        // The timeout is raised to Int32.MaxValue seconds only around the report call and is then
        // restored to the saved value.
        int backupScriptTimeOut = Server.ScriptTimeout;//For page time out issue  
        Server.ScriptTimeout = Int32.MaxValue;
        // RdoLst1 item 0 passes 0 and item 1 passes 1 as the second argument. When neither is
        // selected, no report is built and qstr stays empty.
        if (RdoLst1.Items[0].Selected)
            qstr = CompanyInfo.Print_NameMatchUnMReportTAN(Server.MapPath(".\\Reports") + "\\clt.rtf", 0, "", false, bnamechoice, bprintpreviewwithwordORexcel, this.Page, swstr);
        else if (RdoLst1.Items[1].Selected)
            qstr = CompanyInfo.Print_NameMatchUnMReportTAN(Server.MapPath(".\\Reports") + "\\clt.rtf", 1, "", false, bnamechoice, bprintpreviewwithwordORexcel, this.Page,swstr);
        Server.ScriptTimeout = backupScriptTimeOut;
        // bPrintExcel is always true here, so display depends only on the export flag: a preview
        // shows qstr even when it is empty.
        if (bprintpreviewwithwordORexcel == false && bPrintExcel == true)
            displayReport(this.Page, qstr);
    }
}
