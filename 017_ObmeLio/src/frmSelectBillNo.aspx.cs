/*
 * Resolves a typed bill number to a bill record and sends its RTF output to the browser for
 * preview or printing. Page_Load prefills the number from a Billid query value. The show and print
 * buttons share one handler, which looks up the bill id by number, session company and accounting
 * year, then builds RTF by one of two paths chosen by the company's form name. displayReport hands
 * that RTF to a client-side component through hidden fields, or stores it in session and opens a
 * separate RTF page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Common;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Bill_Printing;

public partial class Bill_frmSelectBillNo : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Without braces the else pairs with the inner if, so ActiveXVersion is set only on first
        // load and defaults to "1" when the session holds no value.
        if (!IsPostBack)
            if (Session["ActiveXVersion"] != null)
                ActiveXVersion.Value = Session["ActiveXVersion"].ToString();
            else
                ActiveXVersion.Value = "1";
        // This runs on postbacks too, but only while the textbox is empty, so a number the user
        // has typed is not overwritten. A non-numeric Billid makes Convert.ToInt32 throw.
        if (Convert.ToString(Request.QueryString["Billid"]) != "" && Convert.ToString(Request.QueryString["Billid"]) != null && txtbillno.Text == "")
            ShowData(Convert.ToInt32(Convert.ToString(Request.QueryString["Billid"])));
    }
    private void ShowData(int BillId)
    {
        Billing.BillMaster oBillMaste = new Billing.BillMaster(BillId, "GETDETAILS");
        txtbillno.Text = oBillMaste.Bill_No;
    }

    protected void btnshowbill_Click(object sender, EventArgs e)
    {
        // The same handler serves both buttons: Prn stays 0 for preview and becomes 1 when the
        // sender is Btnprint.
        int Prn = 0;
        if (sender.Equals(this.Btnprint))
            Prn = 1;
        IDataReader dr = null;
        Database db = new Function().GetDatabaseConnection(0, 0);
        DbCommand dbCmd = db.GetStoredProcCommand("UspBillMaster");
        db.AddInParameter(dbCmd, "@QryType", DbType.String, "BillIdByNoM");
        db.AddInParameter(dbCmd, "@Bill_No", DbType.String, txtbillno.Text);
        db.AddInParameter(dbCmd, "@company_id", DbType.Int32, Convert.ToInt32(Session["Company_id"]));
        db.AddInParameter(dbCmd, "@Ass_Year", DbType.String, Convert.ToString(Session["Accounting_Year"]));
        // If no row matches the number, company and year, the method ends without any message.
        using (dr = db.ExecuteReader(dbCmd))
        if (dr.Read())
        {
            clsPrint oBill = new clsPrint();
            short isPet = 1;
            string retVal;
            BillCom oBillCom = new BillCom(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
            // A non-empty form name other than the two default formats (compared trimmed and
            // case-insensitively) takes the template path; everything else uses Print_Bill.
            if (oBillCom.FormName != "" && (oBillCom.FormName.Trim().ToLower() != "Default Format".ToLower() && oBillCom.FormName.Trim().ToLower() != "Default Format2".ToLower()))
            {
                byte[] retValdm = oBill.Print_BillTmp(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(dr["Bill_Id"]), Convert.ToInt32(Session["Company_id"]), false, "", isPet);
                // In ActiveX mode the returned bytes go unused, and the RTF string is read from
                // Session["billrtf"] instead.
                if (IsActiveX.Value.ToLower() == "true")
                {
                    retVal = (Session["billrtf"]).ToString();
                    displayReport(this.Page, retVal, Prn);
                }
                else
                {
                    // Otherwise the bytes are kept in session under DLBT for RTF2.aspx, which
                    // opens in a new window.
                    Context.Session["DLBT"] = retValdm;
                    string strJscript = "window.open('RTF2.aspx');";
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", strJscript, true);
                }
            }
            else
            {
                retVal = oBill.Print_Bill(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(dr["Bill_Id"]), Convert.ToInt32(Session["Company_id"]), false, "", isPet);
                displayReport(this.Page, retVal, Prn);
            }
        }
    }
    public void displayReport(Page Pg, string retVal, int PrnPrinter)
    {
        string str;
        // When the hidden flag is "true", the RTF travels in HdnStrRTF, and the client script
        // clears that field after using it.
        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
            // Without a ScriptManager, only a named function is registered, so page script must
            // call it. With one, the code runs directly at startup. Both depend on client globals
            // err and objCOUtil.
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                if (PrnPrinter == 0)
                    str = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                else
                    str = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + "); document.getElementById('HdnStrRTF').value = '';}}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", str, true);
            }
            else
            {
                if (PrnPrinter == 0)
                    str = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                else
                    str = "if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + ");document.getElementById('HdnStrRTF').value = '';}";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", str, true);
            }
        }
        else
        {
            // In the fallback, RTF.aspx reads the file name and content from session. Prn is
            // ignored here, so printing only previews.
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                str = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", str, true);
            }
            else
            {
                str = "window.open('RTF.aspx');";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", str, true);
            }
        }
    }
    protected void btnexit_Click(object sender, EventArgs e)
    {
        // Resets mFlag and passes the session company id back to the first screen.
        mFlag.Value = "0";
        Response.Redirect("~/Bill/FrmFirstScreen.aspx?Company_Id=" + Convert.ToInt32(Session["Company_id"]));
    }

    protected void btnSearchBillno_Click(object sender, EventArgs e)
    {
        // Sets the previous flag both in session and in the query string for the search page.
        Session["PrevFlag"] = "1";
        Response.Redirect("FrmBillSearch.aspx?prevFlag=1");
    }
}
