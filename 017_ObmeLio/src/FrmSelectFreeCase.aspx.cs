/*
 * Builds a deactivated-party report and hands it to the browser for preview. Clicking OK runs
 * Print_DeactivateParty, which removes any earlier Deactive.rtf, gets the report text from
 * clsPrint with fixed preview settings, and passes that text to displayReport. displayReport then
 * either puts the text in a hidden field for an ActiveX viewer script, or stores it in session and
 * opens RTF.aspx in a new window.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;

using Microsoft.Win32;


using CalriMex.Function;

public partial class Bill_frmSelectfreecase : System.Web.UI.Page
{
    #region "Page Load"
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(System.Web.HttpCacheability.Server);

        string[] s = System.Convert.ToString(Session["Accounting_Year"]).Split('-');

        // The cancel button closes the browser window when clicked.
        this.btncancel.Attributes.Add("OnClick", "javascript:window.close()");
    }
    #endregion


    #region "Use For Active X"
    /// <summary>
    /// When the page's hdnCheckAX field holds "true", the report text goes into HdnStrRTF and a
    /// script previews it through objCOUtil, then empties the field; otherwise the text is kept in
    /// session under sFilename and sRtfVal and RTF.aspx opens in a new window.
    /// </summary>
    public void displayReport(Page Pg, string retVal)
    {
        //AX Case
        if (FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == true.ToString().ToLower())
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;

            // Without a ScriptManager the script is only defined as Preview_RTF for the page to
            // call later; with one, it runs on load.
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                string webOpenCode = "";
                        webOpenCode = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                Pg.ClientScript.RegisterStartupScript(GetType(), "Script1", webOpenCode, true);

            }

            else
            {
                string webOpenCode;
                    webOpenCode = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";

                ScriptManager.RegisterStartupScript(Pg, GetType(), "Script1", webOpenCode, true);
            }
            return;
        }

        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = retVal;

        if (ScriptManager.GetCurrent(Pg) == null)
        {
            string webOpenCode = "function Preview_RTF(){window.open('RTF.aspx');}";
            Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", webOpenCode, true);
        }
        else
        {
            string webOpenCode = "window.open('RTF.aspx');";
            ScriptManager.RegisterStartupScript(Pg, GetType(), "Script1", webOpenCode, true);
        }

    }
    #endregion
    protected void btnok_Click(object sender, EventArgs e)
    {
            Print_DeactivateParty();
    }
    private string retval;
    protected void Print_DeactivateParty()
    {

        Bill_Printing.clsPrint ObjPrint = new Bill_Printing.clsPrint();
        // Any leftover Deactive.rtf under WordReport is deleted before this path goes to the print
        // call.
        string formname = Server.MapPath(".\\WordReport") + "\\Deactive.rtf";
        if (File.Exists(formname) == true)
            File.Delete(formname);

        int comapyid = Convert.ToInt32(Session["Company_id"]), userid = Convert.ToInt32(Session["UserId"]);

        string qryreport;
        qryreport = "0";
        int printtype;
        qryreport = "0";
        bool printtoprinter, preview;
        // The earlier assignments are overwritten, so the call gets "0~1~2~3~4", preview mode,
        // print type 1 and one copy.
        qryreport = "0~1~2~3~4";
        printtoprinter = false;
        preview = true;
        printtype = 1;
        int noofcopy = 1;
        
                printtoprinter = false;
                preview = true;
                printtype = 1;
                noofcopy = 1;
        string fin_year_str = Convert.ToString(Session["Accounting_Year"]);

        bool print_serialno = false;
        // Today's date goes in as a short date string in the server's culture.
        retval = ObjPrint.Print_DeactivatedParty(formname, comapyid, userid, DateTime.Today.ToShortDateString().ToString(), printtoprinter, preview, qryreport, printtype, noofcopy, print_serialno, fin_year_str);
        displayReport(this.Page, retval);
    }
}
