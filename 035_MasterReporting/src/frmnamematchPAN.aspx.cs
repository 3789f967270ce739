/*
 * Builds a name-match report, shown as an RTF preview or exported to Excel. Page_Load reads the
 * id, swstr and prn query values and wires the client buttons. btnpreview_Click turns the radio
 * choices into a match type and a report mode for Print_NameMatchUnMReport. It then previews the
 * result through displayReport unless the report is being exported.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;

using System.Web.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.XPath;
public partial class Master_Reports_frmnamematchPAN : System.Web.UI.Page
{
    string prn;

    string swstr;
    bool bdoss;
    string RID;
    protected void Page_Load(object sender, EventArgs e)
    {
        // All three query values are required, because a missing key makes ToString throw. A prn
        // of "1" sets bdoss to true; any other value leaves it false.
        RID = Request.QueryString["id"].ToString();
        swstr = Request.QueryString["swstr"].ToString();

        prn = Request.QueryString["prn"].ToString();
        BtnExit.Attributes.Add("OnClick", "javascript:window.close(); return false;");

        // The preview and export buttons call set_pfun with '0' and '1' respectively when they are
        // clicked.
        btnpreview.Attributes.Add("OnClick", "set_pfun('0');");
        btnexcelexport.Attributes.Add("OnClick", "set_pfun('1');");
        if (prn == "1")
            bdoss = true;
        else if (prn == "2")
            bdoss = false;
    }
    /// <summary>
    /// When hdnCheckAX reads "true", the text goes to HdnStrRTF for objCOUtil; otherwise it goes
    /// into session and RTF.aspx is opened. Space stays 0, so PreviewRTF is the call used. Without
    /// a ScriptManager, only the Preview_RTF function is defined.
    /// </summary>
    public void displayReport(Page Pg, string retVal)
    {
        int Space = 0;

        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;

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
    protected void btnpreview_Click(object sender, EventArgs e)
    {
        bool isContinue = true;
        short matchtype = 1;
        bool excelexport = false;
        // Excel output is chosen only when the export button raised the event.
        if (sender.Equals(btnexcelexport))
        {
            excelexport = true;
        }

        // Radio items 0 to 3 map to match types 1 to 4; if none is selected, the type stays 1.
        if (rdoMatchunm.Items[0].Selected) //Match
            matchtype = 1;
        else if (rdoMatchunm.Items[1].Selected)//Unmatch
            matchtype = 2;
        else if (rdoMatchunm.Items[2].Selected)//Below 30 per
            matchtype = 3;
        else if (rdoMatchunm.Items[3].Selected) //Below 60 per
            matchtype = 4;
       

            MasterReporting.clstaxprint objprint = new MasterReporting.clstaxprint();
            string rtfString = "";


            // The timeout is raised to Int32.MaxValue so a long report is not cut off, then put
            // back once the report call returns.
            int scriptTimeout = Server.ScriptTimeout;  // Store current Script timeout to previous variable
            Server.ScriptTimeout = Int32.MaxValue;   // set new Script Timeout value = Int.MaxValue
            // The first option runs mode 0 and the second runs mode 1; with neither selected,
            // rtfString stays empty. The page is passed to the report in both cases, and an export
            // is followed by no preview.
            if (RdoLst1.Items[0].Selected)
            {
                rtfString = objprint.Print_NameMatchUnMReport(Server.MapPath(".\\Reports") + "\\clt.rtf", 0, "",false, matchtype, excelexport, this.Page, swstr);
            }
            else if (RdoLst1.Items[1].Selected)
            {
                rtfString = objprint.Print_NameMatchUnMReport(Server.MapPath(".\\Reports") + "\\clt.rtf", 1, "", false , matchtype, excelexport, this.Page, swstr);
            }
            Server.ScriptTimeout = scriptTimeout;     // set Script Timeout Values to Actual in Server
            
            if (!excelexport && isContinue)
            {
                displayReport(this.Page, rtfString);
            }
        
    }
}
