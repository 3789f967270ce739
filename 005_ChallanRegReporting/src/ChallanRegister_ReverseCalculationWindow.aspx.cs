/*
 * Prepares a page whose figures are worked out in the browser. Each load turns the session's form
 * type into a rate-setup key and, for TR6, shows the SBC and KKC fields only for the assessment
 * year and period that call for them. It then fills the surcharge and cess rate boxes from
 * Usp_Cr_RateSetup and attaches script calls. Typing in the total or leaving a rate box clicks a
 * hidden calculate button that passes control IDs to calculateDt, while OK passes the total and
 * computed amounts to retVlu.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class ChallanRegister_ReverseCalculationWindow : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected TextBox txtTotal;
    protected Button BtnCalculate;
    protected TextBox txtTax;
    protected TextBox txtSurC;
    protected DropDownList DrpSRate;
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

    CalriMex.CommFunctions.dataConnSQL dcn;

    /// <summary>
    /// Runs on every request, postbacks included, so when the query returns a row the surcharge and
    /// cess rates replace any rate text that was posted back.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        Challan obj = new Challan();
        obj.SetAmountText(txtTotal);
        obj.SetAmountText(txtSurC);
        obj.SetAmountText(txtHCsRate);
        obj.SetAmountText(txtCsRate);
        obj.SetAmountText(txtSBCRate);
        obj.SetAmountText(txtKKCRate);

        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);

        // Session must hold FormType; an absent entry makes ToString throw before anything
        // renders.
        string frmType = (Session["FormType"]).ToString();

        string SwId = "1";

        // 280, 282 and any unlisted type give key 1, 281 gives 2, 283 gives 4 and TR6 gives 5.
        switch (frmType)
        {
            case "280":
                SwId = (1).ToString();
                break;
            case "282":
                SwId = (1).ToString();
                break;
            case "281":
                SwId = (2).ToString();
                break;
            case "283":
                SwId = (4).ToString();
                break;
            case "TR6":
                SwId = (5).ToString();
                break;
            default:
                SwId = (1).ToString();
                break;
        }

        // Both optional groups start hidden; a later Style.Add with the same key replaces this
        // value, so the year checks only need to reveal them.
        txtSBC.Style.Add(HtmlTextWriterStyle.Display, "none");
        txtSBCRate.Style.Add(HtmlTextWriterStyle.Display, "none");
        LblsbCess.Style.Add(HtmlTextWriterStyle.Display, "none");
        LblSBCPer.Style.Add(HtmlTextWriterStyle.Display, "none");

        txtKKC.Style.Add(HtmlTextWriterStyle.Display, "none");
        txtKKCRate.Style.Add(HtmlTextWriterStyle.Display, "none");
        LblKKCess.Style.Add(HtmlTextWriterStyle.Display, "none");
        LblKKCPer.Style.Add(HtmlTextWriterStyle.Display, "none");

        Boolean lAssYr = false;
        Boolean leAssYr = false;
        int AssYr = 0, Period_Value = 0;
        if (frmType == "TR6")
        {
            // AssYear and Period must be present, since ToString on an absent entry throws; a
            // non-numeric value parses to 0 and shows neither group.
            Int32.TryParse(Request.QueryString["AssYear"].ToString(), out AssYr);
            Int32.TryParse(Request.QueryString["Period"].ToString(), out Period_Value);

            // lAssYr drives the SBC group and leAssYr the KKC group: AssYear 2016 shows both, 2015
            // with period 2 shows SBC alone, and 2015 with period 1 shows neither.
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
                // This rate is set here, not by the query below, which fills only the surcharge
                // and two cess boxes.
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
        }

        // Only the first row is read; with no row the three rate boxes keep their current text.
        DataSet ds = dcn.FillDataset("Usp_Cr_RateSetup", "@QType~@SwId", new object[] { 2, SwId });
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            DataRow oRow = ds.Tables[0].Rows[0];

            txtSurC.Text = oRow["SRate"].ToString();
            txtCsRate.Text = oRow["ECRate"].ToString();
            txtHCsRate.Text = oRow["HECRate"].ToString();
        }

        // The onclick returns calculateDt's result, so a false result stops the postback; the
        // argument order must match the script's parameter list.
        BtnCalculate.Attributes.Add("onclick", "return calculateDt('" + txtTotal.ClientID + "','" + txtTax.ClientID + "','" + txtSur.ClientID + "','" + txtSurC.ClientID + "','" + txtECess.ClientID + "','" + txtHECess.ClientID + "','" + txtMTotal.ClientID + "','" + txtCsRate.ClientID + "','" + txtHCsRate.ClientID + "','" + txtSBCRate.ClientID + "','" + txtKKCRate.ClientID + "','" + txtSBC.ClientID + "','" + txtKKC.ClientID + "')");
        // Hidden, the button only receives the script clicks wired below, so the calculation
        // reruns on each keystroke in the total and when a rate box loses focus.
        BtnCalculate.Style.Add(HtmlTextWriterStyle.Display, "none");

        txtTotal.Attributes.Add("onkeyup", BtnCalculate.ClientID + ".click();");


        // OK passes the total and the six computed amount boxes, not the rates.
        BtnOK.Attributes.Add("onclick", "return retVlu('" + txtTotal.ClientID + "','" + txtTax.ClientID + "','" + txtSur.ClientID + "','" + txtECess.ClientID + "','" + txtHECess.ClientID + "','" + txtSBC.ClientID + "','" + txtKKC.ClientID + "')");

        txtCsRate.Attributes.Add("onblur", BtnCalculate.ClientID + ".click()");
        txtHCsRate.Attributes.Add("onblur", BtnCalculate.ClientID + ".click()");
        txtSurC.Attributes.Add("onblur", BtnCalculate.ClientID + ".click()");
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
