/*
 * Shows a receipt for preview or printing. The receipt number, either typed or filled from a
 * Receiptid in the query string, is resolved to an id by a stored procedure. The company's receipt
 * format then decides the rendering. Custom formats yield RTF bytes, which go into a base64 hidden
 * field for an ActiveX control or into session before RTF2.aspx is opened. Default formats yield
 * an RTF string, which displayReport hands to client script or to RTF.aspx through session.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.CommFunctions;
using ObmeLio;

public partial class Bill_frmSelectReceiptNo : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    { 
        // Filling only while the box is empty keeps a postback from overwriting a number the user
        // changed; a non-numeric Receiptid makes Convert.ToInt32 throw.
        if (Convert.ToString(Request.QueryString["Receiptid"]) != "" && Convert.ToString(Request.QueryString["Receiptid"]) != null && txtbillno.Text=="")
        {
            ShowData(Convert.ToInt32(Convert.ToString(Request.QueryString["Receiptid"])));
        }
        if (!IsPostBack)
        {
            if (Session["ActiveXVersion"] != null)
                ActiveXVersion.Value = Session["ActiveXVersion"].ToString();
            else
                ActiveXVersion.Value = 1.ToString();
        }
    }
    private void ShowData(int Receiptid)
    {
        Billing.ReceiptMaster mObjReceiptMaster =new Billing.ReceiptMaster(Receiptid,"GETDETAILS");
        txtbillno.Text = mObjReceiptMaster.Receipt_No;

    }
protected void btnshowbill_Click(object sender, EventArgs e)
{
    int mPrnPrinter = 0;
    // Preview and print share this handler, and only the sender tells them apart; 1 is the printer
    // flag passed on to displayReport.
    if (sender.Equals(Btnprint))
        mPrnPrinter = 1;
    IDataReader Idr = null;
    Database dbAccess;
    dbAccess = new CalriMex.Function.Function().GetDatabaseConnection(0,0);
    // The receipt id is looked up by number within the session's company; when no row comes back,
    // nothing is rendered.
    DbCommand dCmd = dbAccess.GetStoredProcCommand("UspBillReceipt");
    dbAccess.AddInParameter(dCmd, "@QryType", DbType.String, "GetReceiptIdbyNo");
    dbAccess.AddInParameter(dCmd, "@Receipt_No", DbType.String, txtbillno.Text);
    dbAccess.AddInParameter(dCmd, "@company_id", DbType.Int32, Convert.ToInt32(Session["Company_id"]));
   
    // The using statement covers the whole if, so the reader is disposed after either branch,
    // including the early return.
    using (Idr = dbAccess.ExecuteReader(dCmd))
    if (Idr.Read())
    {
        Bill_Printing.clsPrint Objprint = new Bill_Printing.clsPrint();
        short prntype = 1;
        BillCom _billcom = new BillCom(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
        // Any non-blank name other than the two default names, compared trimmed and
        // case-insensitively, takes the template path. For example, " DEFAULT FORMAT " goes to
        // Print_Receipt instead.
        if (_billcom.ReceiptName !="" &&  _billcom.ReceiptName .Trim().ToLower()!= "Default Format".ToLower() && _billcom.ReceiptName .Trim().ToLower() != "Default Format2".ToLower())
        {
            byte[] Rtfview = Objprint.Print_ReceiptTmp(Server.MapPath(".\\WordReport") + "\\Receipt.rtf", Convert.ToInt32(Idr["Receipt_id"]), Convert.ToInt32(Session["Company_id"]), false, prntype,"");
            // With ActiveX, the base64 RTF lands in the print field or the preview field,
            // depending on the flag.
            if (IsActiveX.Value.ToLower() == "true")
            {
                if (mPrnPrinter > 0)
                {
                    hdn_RTFPrintCode.Value = Convert.ToBase64String(Rtfview);
                }
                else
                {
                    hdn_RTFCode.Value = Convert.ToBase64String(Rtfview);
                }
            }
            else
            {
                // Without ActiveX, the bytes are kept in session under "DLBT" and a new window
                // opens RTF2.aspx.
                Session["DLBT"] = Rtfview;
                string strScript = "window.open('RTF2.aspx');";
                ScriptManager.RegisterStartupScript(Page, GetType(), "Script1", strScript, true);
            }
            return;
           
        }
        else
            {
                string retVal = Objprint.Print_Receipt(Server.MapPath(".\\WordReport") + "\\Receipt.rtf", Convert.ToInt32(Idr["Receipt_id"]), Convert.ToInt32(Session["Company_id"]), false, prntype, "");
                displayReport(this.Page, retVal, mPrnPrinter);
            }
    }
}
/// <summary>
/// hdnCheckAX decides between the ActiveX path and a plain window. Without a ScriptManager, the
/// script only defines Preview_RTF or PrintRTF for the page to call; with one, the action runs
/// directly on load.
/// </summary>
public void displayReport(Page Pg, string retVal, int PrnPrinter)
{
    if (FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
    {
        ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
        string strScript;
        if (ScriptManager.GetCurrent(Pg) == null)
        {
            // Both scripts empty HdnStrRTF after handing its value to objCOUtil.
            if (PrnPrinter == 0)
                strScript = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
            else
                strScript = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + "); document.getElementById('HdnStrRTF').value = '';}}";
            Pg.ClientScript.RegisterStartupScript(GetType(), "Script1", strScript, true);
        }
        else
        {
            if (PrnPrinter == 0)
                strScript = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
            else
                strScript = "if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + ");document.getElementById('HdnStrRTF').value = '';}";

            ScriptManager.RegisterStartupScript(Pg, GetType(), "Script1", strScript, true);
        }
    }
    else
    {
        // The fallback keeps the RTF text and a fixed file name in session and then opens
        // RTF.aspx.
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = retVal;
        string strScript;
        if (ScriptManager.GetCurrent(Pg) == null)
        {
            strScript = "function Preview_RTF(){window.open('RTF.aspx');}";
            Pg.ClientScript.RegisterStartupScript(GetType(), "Script1", strScript, true);
        }
        else
        {
            strScript = "window.open('RTF.aspx');";
            ScriptManager.RegisterStartupScript(Pg, GetType(), "Script1", strScript, true);
        }

    }

}
    protected void btnexit_Click(object sender, EventArgs e)
    {
        // mFlag is reset before leaving, and the redirect carries the company id in its query
        // string.
        mFlag .Value ="0";
        this.Response.Redirect("~/Bill/FrmFirstScreen.aspx?Company_Id=" + Convert.ToInt32(Session["Company_id"]));
    }
   protected void btnSearchReceiptNo_Click(object sender, EventArgs e)
    {
        // PrevFlag is set both in session and in the search page's query string.
        Session["PrevFlag"] = "1";
        Response.Redirect("FrmReceiptSearch.aspx?prevFlag=1");
    }
}
