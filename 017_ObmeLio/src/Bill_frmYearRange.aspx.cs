/*
 * Prints a group-wise bill amount report from an RTF template, with no filter, for one party code,
 * or for one group code. The party and group buttons set Session["RID"] and go to a selection page
 * that returns here. Page_Load then reads the chosen code number or group code from the encrypted
 * query string and prints for it. print builds the report text, and displayReport sends it to the
 * browser. It either puts the text in a hidden field for a client-side print object or passes it
 * through session to RTF.aspx in a new window.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Specialized;
using Bill_Printing;
using CalriMex.Function;
using CalriMex.CommFunctions;

public partial class Bill_frmYearRange : System.Web.UI.Page
{
    private NameValueCollection q ;

    protected void Page_Load(object sender, EventArgs e)
    {
        string sss = "";
        // Prints only after RID has been set. The query string is read two ways, once for CodeNo
        // and once for GrpCode, and each non-empty value triggers its own print.
        if (Session["RID"] != null)
        {
            QueryStringEncryption objUrl = new CalriMex.Function.QueryStringEncryption(Request.QueryString.ToString());
            if (Convert.ToString(objUrl.QueryString["CodeNo"]) != "" && Convert.ToString(objUrl.QueryString["CodeNo"]) != null) sss = Convert.ToString(objUrl.QueryString["CodeNo"]);
            if (sss != "") print(sss, "");

            string sss2 = "";
            q = new frontEndFunctions().FQSDecrypt(Request.QueryString);
            if (q["GrpCode"] != null && Convert.ToString(q["GrpCode"]) != "") sss2 = Convert.ToString(q["GrpCode"]);
            if (sss2 != "") print("",sss2);
            
        }
    }

    protected void BtnExit_Click(object sender, EventArgs e)
    {
        QryStr.Value="";
        Response.Redirect("~/Bill/FrmFirstScreen.aspx?Company_Id=" + Convert.ToInt32(Session["Company_id"]));
    }

    private void print(string codeno, string grpno)
    {
        bool print=true ;
        clsPrint printob = new clsPrint();
        // The template is WordReport\\billgroupwise.rtf under the current page folder; an empty
        // result means there is nothing to print.
        string retVal = printob.Print_BillAmountGroupwise(Server.MapPath(".\\WordReport") + "\\billgroupwise.rtf", codeno, grpno);

        if (retVal != "")
        {
            // Convert.ToInt16(true) is 1, which displayReport turns into 0, the preview choice.
            displayReport(this.Page, retVal, Convert.ToInt16(print));
        }
        else
        {
            String csname1 = "alert('No record to print')";
            Page pg = this.Page;
            // When a ScriptManager is present the alert is registered through it; otherwise it
            // goes through ClientScript.
            if (ScriptManager.GetCurrent(pg) == null) pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", csname1, true);
            else ScriptManager.RegisterStartupScript(pg, this.GetType(), "Script1", csname1, true);
        }

    }

    protected void btnBills_Click(object sender, EventArgs e)
    {
        // RID "0" marks the plain bill run, and print gets an empty code and an empty group.
        Session["RID"] = "0";

        print("", "");
    }

    public void displayReport(Page Pg, string retVal,int PrnPrinter)
    {
        int taxperprint = 0;
        // Flips the flag: 1 becomes 0 (preview) and any other value becomes 1 (print), so a call
        // from print gives 0.
        PrnPrinter = PrnPrinter == 1 ? 0 : 1;
        // When hdnCheckAX holds "true", the RTF goes into HdnStrRTF for the client print object,
        // whose script clears the field after use.
        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
            string csname;
            // Without a ScriptManager, only a function (Preview_RTF or PrintRTF) is defined for
            // client code to call; with one, the preview or print runs straight away.
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                if (taxperprint > 0)
                {
                    if (PrnPrinter == 0)
                        csname = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + taxperprint + "); document.getElementById('HdnStrRTF').value = '';}}";
                    else
                        csname = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + taxperprint + "); document.getElementById('HdnStrRTF').value = '';}}";

                }
                else
                {
                    if (PrnPrinter == 0)
                        csname = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                    else
                        csname = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + "); document.getElementById('HdnStrRTF').value = '';}}";
                }
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", csname, true);
            }
            else
            {
                if (PrnPrinter == 0)
                    csname = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                else
                    csname = "if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + ");document.getElementById('HdnStrRTF').value = '';}";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", csname, true);
            }
        }
        else
        {
            // Otherwise the RTF text and a file name are put in session and RTF.aspx is opened in
            // a new window to show them.
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;
            string sScript;
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                sScript = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", sScript, true);
            }
            else
            {
                sScript = "window.open('RTF.aspx');";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", sScript, true);
            }
        }
    }



    protected void btnParty_Click(object sender, EventArgs e)
    {
        Session["RID"] = "1";
        // The party selection page is told to return to this page, where RID "1" marks the party
        // run.
        Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FormName=~/Bill/frmYearRange.aspx&ExitForm=~/Bill/frmYearRange.aspx");
        QryStr.Value = "";
    }

    protected void BtnPGroup_Click(object sender, EventArgs e)
    {
        Session["RID"] = "2";
        // The group selection page likewise returns here, with RID "2" marking the group run.
        Response.Redirect("~/Master/Forms/FrmSelectGroup.aspx?GoToPage=~/Bill/frmYearRange.aspx&ExitForm=~/Bill/frmYearRange.aspx");
        QryStr.Value = "";
    }
}
