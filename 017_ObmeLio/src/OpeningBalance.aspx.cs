/*
 * Lets a user enter, change or delete one client's opening balance for the company held in
 * session. A client code typed in TxtCodeNo, or passed in the query string, is resolved by
 * BtnfillData_Click, which fills the name, address and any saved balance and keeps the resolved
 * code in HdnCodeNo. The save, exit and delete buttons all read HdnCodeNo and first ask
 * CheckForReceivedOpBal how much has already been received against the balance, and go ahead only
 * if that amount allows it.
 */
using System;
using System.Net.Mail;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Microsoft.Win32;
using CalriMex.Function;
using Billing;
using Bill_Printing;

public partial class IxriRio_FrmOpeningBalance : System.Web.UI.Page
{
                          Function Fun = new Function();
    CalriMex.Pridedor Co = new CalriMex.Pridedor();

    protected void Page_Load(object sender, EventArgs e)
    {
        BillCompany billCom = new BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");

        LblHead.Text = "Opening Balance (" + billCom.Name + ")";

        if (!IsPostBack)
        {
            billCom = new BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");

            // The default date is 1 April of the accounting year's first part; e.g. "2023-2024"
            // gives "01/04/2023".
            TxtDt.Text = "01/04/" + billCom.Accounting_Year.Substring(0, 4);

            // A CodeNo in the query string loads that client at once, with RefCodeNo shown as the
            // typed code.
            if (Convert.ToString(Request.QueryString["CodeNo"]) != "" && Convert.ToString(Request.QueryString["CodeNo"]) != null)
            {
                TxtCodeNo.Text = Convert.ToString(Request.QueryString["RefCodeNo"]);
                HdnCodeNo.Value = Convert.ToString(Request.QueryString["CodeNo"]);
                this.BtnfillData_Click(this.BtnfillData, null);

            }
        }

       
        string PST = this.ClientScript.GetPostBackEventReference(this.BtnfillData, null);

        // Leaving a non-empty code box posts back through BtnfillData when the client-side
        // validcode check passes; pressing '.' (key code 46) in an empty box clicks BtnSelectParty
        // instead.
        TxtCodeNo.Attributes.Add("OnBlur", "if (" + TxtCodeNo.ClientID + ".value != ''){ if (validcode('Receipt'," + TxtCodeNo.ClientID + "," + this.BtnfillData.ClientID + " )){" + PST + "}}");
        TxtCodeNo.Attributes.Add("Onkeypress", "if (" + TxtCodeNo.ClientID + ".value == '' && event.keyCode == 46) { BtnSelectParty.click(); }");
        TxtDt.Attributes.Add("OnBlur", "return chkDate(" + TxtDt.ClientID + ")");
        // Name and address come only from the lookup, so the browser cannot edit them.
        TxtPArtyName.Attributes.Add("readOnly", "true");
        TxtAdd.Attributes.Add("readOnly", "true");
    }

    /// <summary>
    /// The typed code is resolved for the session's user; an empty result means no match, so an
    /// alert is shown and every field is cleared.
    /// </summary>
    protected void BtnfillData_Click(object sender, EventArgs e)
    {
        string CodeNo = Fun.GetClientCode(TxtCodeNo.Text, Convert.ToInt32(Session["UserId"]));

        HdnCodeNo.Value = CodeNo;

        Int32 mCompany_Id = 0;

        object[] oPara = new object[100];

        HdnFromFillData.Value = "1";

        if (CodeNo == "")
        {
            ClientScript.RegisterClientScriptBlock(this.GetType(), this.ClientID , "alert('Client Code Not Found');", true);
            TxtAdd.Text = "";
            TxtPArtyName.Text = "";
            TxtDt.Text = "";
            TxtPar.Text = "";
            TxtAmt.Text = "";
            TxtCodeNo.Text = "";
            HdnCodeNo.Value = "";
            return;
        }


        if (Session["Company_Id"] != null)
            mCompany_Id = Convert.ToInt32(Session["Company_Id"]);



        oPara = Co.GetClientDetail("Name", CodeNo, 0);//name is not user dependent
        System.Data.DataRow dr = Co.GetClientDetailAddressDro(CodeNo);

        // If the first address lookup finds no row, a second overload is tried; if neither finds
        // one, BillAddressId becomes "0" and the address box is blank.
        if (dr == null)
            dr = Co.GetClientDetailAddressDro("Address", CodeNo, 0, 2);
        if (dr != null)
        {
            
            Session["BillAddressId"] = Convert.ToString(dr["Addressid"]).Trim();
            TxtAdd.Text = Convert.ToString(dr["FullAddress"]).Trim();
        }
        else
        {
            Session["BillAddressId"] = "0";
            TxtAdd.Text = "";
        }

        TxtPArtyName.Text = Convert.ToString(oPara[9]);
              


        OpeningBalance objOB = new OpeningBalance();

        objOB.CodeNo =CodeNo;
        objOB.Company_id = mCompany_Id ;
        objOB.GetOpBal();

        // Saved values are shown only for a non-zero amount. With a zero amount, the date keeps
        // its default and the particulars and amount are cleared.
        if (objOB.Amt != 0)
        {
            TxtDt.Text = Convert.ToString(Convert.ToDateTime(objOB.Dt).ToString("dd/MM/yyyy"));
            TxtPar.Text = objOB.Par;
            TxtAmt.Text = (objOB.Amt == 0) ? "" : Convert.ToString(objOB.Amt);

        }
        else
        {
            TxtPar.Text = "";
            TxtAmt.Text = "";
        }

        TxtDt.Focus();
    }

    protected void BtnMore_Click(object sender, EventArgs e)
    {
        long mRecAmt = CheckForReceivedOpBal();
        int mAmt = 0;

        Int32.TryParse(TxtAmt.Text, out mAmt);
        
        // A save is refused when more has been received than the typed amount; e.g. received 500
        // with 300 typed shows the alert. Text that is not a whole number counts as 0. After a
        // save the form is cleared for the next client.
        if (mRecAmt <= mAmt)
        {
            SaveData();
            ClearAll();

        }
        else
        {


            ScriptManager.RegisterStartupScript(
               this.Page,
               this.GetType(),
               "ex2",
               "alert(\"Receipt Prepared of Amount " + mRecAmt + " against this Opening Balance." +
               "So opening balance amount cannot be less than " + mRecAmt + ".First Adjust receipt.\");",
               true);
        }
    }

    protected void BtnExit_Click(object sender, EventArgs e)
    {
        long mRecAmt = CheckForReceivedOpBal();
        int Billamt = 0;
        Int32.TryParse(this.TxtAmt.Text, out Billamt);
        // The typed amount is compared as an absolute value: received 500 with -600 typed passes,
        // since 600 >= 500.
        if (mRecAmt <= Math.Abs(Billamt))
        {
            SaveData();
            Response.Redirect("FrmFirstScreen.aspx");
        }
        else
        {
            ScriptManager.RegisterStartupScript(
             this.Page,
             this.GetType(),
             "ex2",
             "alert(\"Receipt Prepared of Amount " + mRecAmt + " against this Opening Balance." +
             "So opening balance amount cannot be less than " + mRecAmt + ".First Adjust receipt.\");",
             true);
        }
    }

    protected void BtnDelete_Click(object sender, EventArgs e)
    {

        long mRecAmt = CheckForReceivedOpBal();
        int mAmt = 0;

        Int32.TryParse(TxtAmt.Text, out mAmt);

       

        // Deletion is allowed only when nothing has been received against the balance; with
        // nothing received, deletion always goes ahead.
        if (mRecAmt <= 0)
        {
            OpeningBalance oBal = new OpeningBalance();

            oBal.Company_id = Convert.ToInt32(Session["company_id"]);
            oBal.CodeNo = HdnCodeNo.Value;
            oBal.DeleteOpBal();
            oBal = null;

            Response.Redirect("FrmFirstScreen.aspx");
        }
        else
        {
            System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "alert(\"Receipt Prepared against this Opening Balance.First delete receipt.\");",true);
        }
    }

    protected void BtnSelectParty_Click(object sender, EventArgs e)
    {
        // FormName and ExitForm both give this form's path to the party selection page.
        Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FormName=~/Bill/frmOpeningBalance.aspx&ExitForm=~/Bill/frmOpeningBalance.aspx");
    }


    private void SaveData()
    {
        // Nothing is written without a resolved code, and a zero or unparsable amount saves
        // nothing, which leaves any stored balance as it is.
        if (HdnCodeNo.Value.Trim() != "" && HdnCodeNo.Value.Trim() != "0")
        {
            OpeningBalance oBal = new OpeningBalance();
            oBal.Company_id = Convert.ToInt32(Session["company_id"]);
            oBal.CodeNo = HdnCodeNo.Value ;
            oBal.Dt = Convert.ToString(TxtDt.Text);
            oBal.Par = Convert.ToString(TxtPar.Text);
            int amt ;

            Int32.TryParse(TxtAmt.Text , out amt);
            
            oBal.Amt = amt;

            if (amt != 0)
            {
                // The received check runs again on the absolute amount; the stored balance is
                // deleted and then saved again from the form values.
                long mRecAmt = CheckForReceivedOpBal();
                if (mRecAmt <= Math.Abs(amt))
                {
                    oBal.DeleteOpBal();
                    oBal.SaveOpBal();
                }
            }
            
           oBal =null; 
        }
    }

    /// <summary>
    /// TxtDt is not cleared, so the next entry keeps the same date.
    /// </summary>
    private void ClearAll()
    {
        TxtCodeNo.Text = "";
        HdnCodeNo.Value = "";
        TxtPArtyName.Text = "";
        TxtAdd.Text = "";
        TxtPar.Text = "";
        TxtAmt.Text = "";
    }

    /// <summary>
    /// Reads the amount received for HdnCodeNo and the session's company, so HdnCodeNo must be set
    /// before any handler calls this.
    /// </summary>
    private long CheckForReceivedOpBal()
    {
        OpeningBalance oBal = new OpeningBalance();

        oBal.Company_id = Convert.ToInt32(Session["company_id"]);
        oBal.CodeNo = HdnCodeNo.Value;
        oBal.GetReceivedOpBal();
       
        return oBal.ReceivedAmt;
    }

}
