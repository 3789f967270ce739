/*
 * Sets up a TR6-only form of the same browser-computed page, adding a check box and a service rate
 * box to what calculateDt receives. The form type and rate key are fixed. So every load reads
 * AssYear and Period, shows the SBC, KKC and check box fields by year, and disables the surcharge
 * and cess rate boxes while the box is checked. It then fills those rates from Usp_Cr_RateSetup.
 * The total's keystrokes, the check box and leaving any rate box rerun the calculation, and OK
 * passes the results to retVlu.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class ChallanRegister_ReverseCalculationWindow_Serv : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    CalriMex.CommFunctions.dataConnSQL dcn;

    protected TextBox txtTotal;
    protected Button BtnCalculate;
    protected CheckBox ChkSBKK;
    protected TextBox TxtsrvRate;
    protected TextBox txtTax;
    protected TextBox txtSurC;
    protected TextBox txtSur;
    protected TextBox txtCsRate;
    protected TextBox txtECess;
    protected TextBox txtHCsRate;
    protected TextBox txtHECess;
    protected TextBox txtMTotal;
    protected Label LblsbCess;
    protected TextBox txtSBCRate;
    protected Label LblSBCPer;
    protected TextBox txtSBC;
    protected Label LblKKCess;
    protected TextBox txtKKCRate;
    protected Label LblKKCPer;
    protected TextBox txtKKC;
    protected Button BtnOK;
    protected Button BtnCancel;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        Challan obj = new Challan();
        obj.SetAmountText(txtTotal);
        obj.SetAmountText(txtSurC);
        obj.SetAmountText(txtHCsRate);
        obj.SetAmountText(txtCsRate);
        obj.SetAmountText(txtSBCRate);
        obj.SetAmountText(txtKKCRate);
        obj.SetAmountText(TxtsrvRate); 

        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);

        // The type and key are fixed at TR6 and 5, so the year checks always run and the session
        // is never read for the form type.
        string frmType = "TR6";
        string SwId = "5";


        txtSBC.Style.Add(HtmlTextWriterStyle.Display, "none");
        txtSBCRate.Style.Add(HtmlTextWriterStyle.Display, "none");
        LblsbCess.Style.Add(HtmlTextWriterStyle.Display, "none");
        LblSBCPer.Style.Add(HtmlTextWriterStyle.Display, "none");

        txtKKC.Style.Add(HtmlTextWriterStyle.Display, "none");
        txtKKCRate.Style.Add(HtmlTextWriterStyle.Display, "none");
        LblKKCess.Style.Add(HtmlTextWriterStyle.Display, "none");
        LblKKCPer.Style.Add(HtmlTextWriterStyle.Display, "none");

        // The check box and service rate box start hidden too and appear only when either year
        // flag is set.
        ChkSBKK.Style.Add(HtmlTextWriterStyle.Display, "none");
        TxtsrvRate.Style.Add(HtmlTextWriterStyle.Display, "none");

        Boolean lAssYr = false;
        Boolean leAssYr = false;
        int AssYr = 0, Period_Value = 0;
        if (frmType == "TR6")
        {
            // Both query values are required on every request; an absent one throws on ToString,
            // and a non-numeric one counts as 0, leaving every optional field hidden.
            Int32.TryParse(Request.QueryString["AssYear"].ToString(), out AssYr);
            Int32.TryParse(Request.QueryString["Period"].ToString(), out Period_Value);

            // Years after 2015 set both flags, while 2015 with period 2 sets only the SBC flag,
            // which is still enough to show the check box below.
            if (AssYr > 2015)
                lAssYr = true;
            if (AssYr > 2015)
                leAssYr = true;
            if (AssYr == 2015 && Period_Value == 2)
                lAssYr = true;

            if (lAssYr == true)
            {
                txtSBC.Style.Add(HtmlTextWriterStyle.Display, "inline");
                txtSBCRate.Style.Add(HtmlTextWriterStyle.Display, "inline");
                txtSBCRate.Text = "0.5";
                LblsbCess.Style.Add(HtmlTextWriterStyle.Display, "inline");
                LblSBCPer.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }
            if (leAssYr == true)
            {
                txtKKC.Style.Add(HtmlTextWriterStyle.Display, "inline");
                txtKKCRate.Style.Add(HtmlTextWriterStyle.Display, "inline");
                txtKKCRate.Text = "0.5";
                LblKKCess.Style.Add(HtmlTextWriterStyle.Display, "inline");
                LblKKCPer.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }

            // Setting Checked here overrides the state the check box posted back, on every load
            // where either group is shown.
            if (lAssYr == true || leAssYr == true)
            {
                ChkSBKK.Style.Add(HtmlTextWriterStyle.Display, "inline");
                ChkSBKK.Checked = true;
                TxtsrvRate.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }

            // With either flag set the box is checked and the three rate boxes are disabled;
            // otherwise the box stays hidden and its current Checked value decides.
            txtSurC.Enabled = txtCsRate.Enabled = txtHCsRate.Enabled = !ChkSBKK.Checked;

        }

        // The Enabled change does not block these Text assignments, so disabled boxes still show
        // the rates from the first row.
        DataSet ds = dcn.FillDataset("Usp_Cr_RateSetup", "@QType~@SwId", new object[] { 2, SwId });
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            DataRow oRow = ds.Tables[0].Rows[0];

            txtSurC.Text = oRow["SRate"].ToString();
            txtCsRate.Text = oRow["ECRate"].ToString();
            txtHCsRate.Text = oRow["HECRate"].ToString();
        }

        // The check box makes the same calculateDt call as the button below, differing only in the
        // final argument: 1 here, 0 there.
        ChkSBKK.Attributes.Add("onclick", "return calculateDt('" + txtTotal.ClientID + "','" + txtTax.ClientID + "','" + txtSur.ClientID + "','" + txtSurC.ClientID + "','" + txtECess.ClientID + "','" + txtHECess.ClientID + "','" + txtMTotal.ClientID + "','" + txtCsRate.ClientID + "','" + txtHCsRate.ClientID + "','" + txtSBCRate.ClientID + "','" + txtKKCRate.ClientID + "','" + txtSBC.ClientID + "','" + txtKKC.ClientID + "','" + ChkSBKK.ClientID + "','" + TxtsrvRate.ClientID + "','1')");
        // Sixteen arguments in fixed order: the thirteen IDs the other page passes, then the check
        // box and service rate box, then the trigger flag; a false return stops the postback.
        BtnCalculate.Attributes.Add("onclick", "return calculateDt('" + txtTotal.ClientID + "','" + txtTax.ClientID + "','" + txtSur.ClientID + "','" + txtSurC.ClientID + "','" + txtECess.ClientID + "','" + txtHECess.ClientID + "','" + txtMTotal.ClientID + "','" + txtCsRate.ClientID + "','" + txtHCsRate.ClientID + "','" + txtSBCRate.ClientID + "','" + txtKKCRate.ClientID + "','" + txtSBC.ClientID + "','" + txtKKC.ClientID + "','" + ChkSBKK.ClientID + "','" + TxtsrvRate.ClientID + "','0')");
        BtnCalculate.Style.Add(HtmlTextWriterStyle.Display, "none");

        txtTotal.Attributes.Add("onkeyup", BtnCalculate.ClientID + ".click();");


        // The check box state and service rate are not handed to retVlu; only the total and six
        // computed amounts are.
        BtnOK.Attributes.Add("onclick", "return retVlu('" + txtTotal.ClientID + "','" + txtTax.ClientID + "','" + txtSur.ClientID + "','" + txtECess.ClientID + "','" + txtHECess.ClientID + "','" + txtSBC.ClientID + "','" + txtKKC.ClientID + "')");

        txtCsRate.Attributes.Add("onblur", BtnCalculate.ClientID + ".click()");
        txtHCsRate.Attributes.Add("onblur", BtnCalculate.ClientID + ".click()");
        txtSurC.Attributes.Add("onblur", BtnCalculate.ClientID + ".click()");
        // Unlike the other page, the KKC, SBC and service rate boxes also rerun the calculation
        // when they lose focus.
        txtKKCRate.Attributes.Add("onblur", BtnCalculate.ClientID + ".click()");
        txtSBCRate.Attributes.Add("onblur", BtnCalculate.ClientID + ".click()");
        TxtsrvRate.Attributes.Add("onblur", BtnCalculate.ClientID + ".click()");
    }
    /// <summary>
    /// The cast throws if the configured profile is not a DefaultProfile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    protected HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }
}
