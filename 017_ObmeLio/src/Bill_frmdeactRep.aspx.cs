/*
 * Builds the deactivated-party report and hands its RTF text to the browser. btnok_Click turns the
 * chosen radio item into a status string, has clsPrint.Print_DeactivatedParty write the report and
 * return its text, then calls displayReport. When the page's hdnCheckAX field says true,
 * displayReport puts the text in HdnStrRTF and registers script that passes it to the client
 * objCOUtil object. Otherwise it stores the text in session as clt.rtf and opens RTF.aspx to
 * download it.
 */
using System;
using System.Web.UI.WebControls;
using Billing;
using System.IO;



public partial class Bill_frmdeactRep : System.Web.UI.Page
{

    #region Events
    protected void Page_Load(object sender, EventArgs e)
    {
    }
    #endregion

    public void displayReport(System.Web.UI.Page Pg, string retVal, int PrnPrinter)
    {
        int FormatCode = 0;
        
        // Flips the flag: 1 means preview and becomes 0, while any other value means print and
        // becomes 1, which is then passed to PrintRTF.
        if (PrnPrinter == 1) PrnPrinter = 0; else PrnPrinter = 1;
        string ScriptString;
        if (this.FindControl("hdnCheckAX") != null && (((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true"))
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
            // Without a ScriptManager, the script only defines Preview_RTF or PrintRTF for the
            // page to call. With one, the statements run as soon as the response loads.
            if (System.Web.UI.ScriptManager.GetCurrent(Pg) == null)
            {
                // Each script variant empties HdnStrRTF after handing its text to objCOUtil, so
                // the report text is not posted back with the next request.
                if (FormatCode > 0)
                {
                    if (PrnPrinter == 0)
                        ScriptString = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + FormatCode + "); document.getElementById('HdnStrRTF').value = '';}}";
                    else
                        ScriptString = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + FormatCode + "); document.getElementById('HdnStrRTF').value = '';}}";
                }
                else
                {
                    if (PrnPrinter == 0)
                        ScriptString = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                    else
                        ScriptString = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + "); document.getElementById('HdnStrRTF').value = '';}}";
                }
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", ScriptString, true);
            }
            else
            {
                if (PrnPrinter == 0)
                    ScriptString = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                else
                    ScriptString = "if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + ");document.getElementById('HdnStrRTF').value = '';}";
                System.Web.UI.ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", ScriptString, true);
            }
        }
        else
        {
            // These keys are read by the page that sends the text as a file attachment.
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;

            if (System.Web.UI.ScriptManager.GetCurrent(Pg) == null)
            {
                ScriptString = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", ScriptString, true);
            }
            else
            {
                ScriptString = "window.open('RTF.aspx');";
                System.Web.UI.ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", ScriptString, true);
            }
        }



        
    }
    protected void btnok_Click(object sender, EventArgs e)
    {
        string strretval = "";
        Bill_Printing.clsPrint objPrint = new Bill_Printing.clsPrint();
        // Any earlier report file is removed first, so Print_DeactivatedParty starts with no file
        // at that path.
        string ReportPath = Server.MapPath(@".\WordReport") + "\\Deactive.rtf";
        if (File.Exists(ReportPath))
        {
             File.Delete(ReportPath);
        }

        int Company_id = Convert.ToInt32(Session["Company_id"]);
        int UserId = Convert.ToInt32(Session["UserId"]);
        string strstatus = "0";

        int TabIndex;
        int EXDefTem;
        bool IsHeading=false;
        bool ShowLHead = true;

        // Item 0 gives 0~1, item 1 gives 0~3, item 2 gives 0~2 and item 3 gives 0~4. With nothing
        // selected, the status stays 0.
        if ((rdolist.Items[0].Selected))
        { strstatus = "0~1"; }
        else if ((rdolist.Items[1].Selected))
        { strstatus = "0~3"; }
        else if ((rdolist.Items[2].Selected))
        { strstatus = "0~2"; }
        else if ((rdolist.Items[3].Selected))
        { strstatus = "0~4"; }
        
        
        
        
        {
            IsHeading = false;
            ShowLHead = true;
            EXDefTem = 1;
            TabIndex = 0;

            bool Print= false;
            string Accounting_Year = Convert.ToString(Session["Accounting_Year"]);

            TabIndex = 1;


            strretval = objPrint.Print_DeactivatedParty(ReportPath, Company_id, UserId, DateTime.Today.ToShortDateString().ToString(), IsHeading, ShowLHead, strstatus, EXDefTem, TabIndex, Print, Accounting_Year);
        }




        // ShowLHead is true, so Convert.ToInt16 passes 1 and displayReport previews rather than
        // prints.
        displayReport(this.Page,strretval,Convert.ToInt16(ShowLHead));
    }

    protected void btncancel_Click(object sender, EventArgs e)
    {
        Session.Add("Daterepfrom", "");
        Session.Add("Daterepto", "");
        Session.Add("Datecancel", "1");
        // Clears the report dates, marks the dialog as cancelled in session, and closes the window
        // with return value 0.
        System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, GetType(), "JsClose", "window.close();window.returnValue=0;", true);
    }
}
