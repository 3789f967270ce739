/*
 * Sets up a test entry page that seeds the session on the first request and then sends the user to
 * the bill or receipt form, or builds a ledger report. Page_Load fixes the ledger code on every
 * request. The account button then runs Print_Ledger, which writes the report to a fixed RTF file.
 * It passes the file name and RTF result to the next page through the session, and names that page
 * in a hidden field.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;

public partial class Bill_DirectCall : System.Web.UI.Page
{
    #region Global Declarations
    string sCodeno;
    #endregion



    #region Events
    protected void Page_Load(object sender, EventArgs e)
    {
        // Seeded only on the first request, so a postback keeps whatever later code stored in
        // these keys.
        if (!IsPostBack)
        {
            Session["UserId"] = 198;
            Session["Software"] = "CompuCma";
            Session["SoftType"] = "OFFLINE";
            Session["Company_id"] = "10";
        }
       
        // Set on every request, postbacks included, because Print_Ledger reads it during a button
        // postback.
        sCodeno = "A-01";
               
    }

    protected void BtnBill_Click(object sender, EventArgs e)
    {
        // A bill id of -1 goes to the bill form together with the query string that names this
        // page as its exit form.
        Session["Bill_Id"] = -1;
        Response.Redirect("FrmBill.aspx?ExitForm=~/Bill/DirectCall.aspx&CodeNo=0005&RefCodeNo=0005&Cid=10");
        
    }
    protected void BtnReceipt_Click(object sender, EventArgs e)
    {
        Session["Receipt_id"] = -1;
        Response.Redirect("FrmReceipt.aspx?ExitForm=~/Bill/DirectCall.aspx&CodeNo=A1&RefCodeNo=A1&Cid=1");

    }
    #endregion 

    #region Printing

    protected void Print_Ledger()
    {
        Bill_Printing.clsPrint objClsprint = new Bill_Printing.clsPrint();

        //RTF document where all received data from report will get saved
        string sTargetFile = Server.MapPath(@".\WordReport") + "\\" + "Ledger.rtf";

        // The old report is removed first so no earlier output is left at the target path.
        if (File.Exists(sTargetFile))
            File.Delete(sTargetFile);

        //getting userid
        int iUserId = Convert.ToInt32(Session["UserId"]);
        //affecting data from report to "sTargetFile" file
        string sFrmDt = "01/04/" + Session["Ass_Year"].ToString().Split('-')[0];
        // Ass_Year must hold two parts split by '-': for "A-B" the range runs from 01/04/A to
        // 31/03/B.
        string sToDt = "31/03/" + Session["Ass_Year"].ToString().Split('-')[1];

        string fext = ".rtf";
        // The RTF result is kept in the session, and the file name is built from the same "Ledger"
        // base and fext.
        string sRtfVal = objClsprint.Print_Ledger(sTargetFile, sCodeno, iUserId, Convert.ToInt32(Session["Company_id"]), false, sFrmDt, sToDt, Session["Ass_Year"].ToString());

        Session["sFilename"] = "Ledger" + fext;
        Session["sRtfVal"] = sRtfVal;
        // The client side reads this hidden value to open the RTF page.
        QryStr.Value = "RTF.aspx";
    }


    protected void BtnAccount_Click(object sender, EventArgs e)
    {
        // RID is reset to "0" before each ledger print.
        Session["RID"] = "0";

        Print_Ledger();
    }
    #endregion
}
