/*
 * Code-behind for a VAT registration form page. Most button handlers call SaveData first and then
 * store values in Session or the query string and redirect, so the next page gets the saved state.
 * setregmode enables or disables input groups for a registration-mode number. btnsure_Click looks
 * up two TINs and shows the results in labels. The attachment button checks for securities of four
 * tax types, each with its own stored-procedure call, and passes the flags in the URL.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;
using System.Data.SqlClient;
public partial class CyleTec_RVAT_RegistrationForms_FormVAT01 : System.Web.UI.Page
{

    /// <summary>
    /// Passed to Session in goToPinfo and converted with Convert.ToInt32 in isSecurityexist, so it
    /// must hold numeric text before a security check or that conversion throws FormatException.
    /// </summary>
    string AssYear = "";
    string sCodeNo = "";
    string sUserId = "";
    string PartyCode = "";
    frontEndFunctions frn = new frontEndFunctions(2);

    /// <summary>
    /// Sent as EditSrNo by Button7_Click; it stays 1 unless something changes it before that click.
    /// </summary>
    int SrNo = 1;
    DataTable dtEcmd = new DataTable();
    protected void BtnEreg_Click(object sender, EventArgs e)
    {
        SaveData();
        goToPinfo();
    }

    protected void BtnEregRemAck_Click(object sender, EventArgs e)
    {
        // Same flow as BtnEreg_Click, except that SaveData gets true.
        SaveData(true);
        goToPinfo();
    }

    protected void goToPinfo()
    {
        // These Session keys must be set before the redirect, because Response.Redirect(string)
        // ends the current request and nothing after it runs.
        Session["VATqtr"] = "1";
        Session["VatFNO"] = "10";
        Session["AssYear"] = AssYear;
        Session["VatForCheck"] = "1";
        Session["FinancialYear"] = Session["ITAssYear"];
        // Throws NullReferenceException if Session["ClientId"] was never set.
        Response.Redirect("~/CyleTec/RVAT/PermanentInfo/FrmRvatPermanentInfo.aspx?Codeno=" + Session["ClientId"].ToString());
    }

    protected void Button7_Click(object sender, EventArgs e)
    {
        SaveData();

        Response.Redirect("FormVAT01_NewDetails.aspx?EditSrNo=" + SrNo);
    }

    private void setregmode(int rdoval)
    {
        // Defaults isSave to true, so each call through this overload also runs SaveData.
        setregmode(rdoval, true);
    }

    private void setregmode(int rdoval, bool isSave)
    {
        switch (rdoval)
        {
            case 10:
                txtDealer.Enabled = false;
                rblResidentStatus.Enabled = false;
                txtPan.Enabled = false;
                Button7.Enabled = false;
                PnlNature.Enabled = false;
                pnlConstiBusi.Enabled = false;
                Button3.Enabled = false;
                btnBank.Enabled = false;
                Button2.Enabled = false;
                BtnManagerDetails.Enabled = false;
                txtDtEntry.Enabled = false;
                txtDtEntryreg.Enabled = false;
                lbldtET.Enabled = false;
                txtDtLTH.Enabled = false;
                txtDtLTHreg.Enabled = false;
                lbldtLTH.Enabled = false;
                goodsPurVal.Enabled = false;
                BtnCSTDetails.Enabled = false;
                txtDtBusiComn4.Enabled = false;
                txtDtToBReg5.Enabled = false;
                lbldtvat.Enabled = false;
                pnlcmdty.Enabled = false;
                pnladdr.Enabled = false;

                // Mode 10 first disables nearly every input, then turns these two back on, leaving
                // only the CST details and sureties editable.
                BtnCSTDetails.Enabled = true;
                PnlSurities.Enabled = true;
                break;

        }

        // Order matters: this block enables the common inputs and disables all date and CST
        // controls, and the mode checks below re-enable their own subset. Running those checks
        // first would have them overwritten. PnlSurities, pnlcmdty, txtDtBusiComn4, txtDtToBReg5
        // and lbldtvat are not set here, so for modes other than 8, 9 and 10 they keep their
        // previous state.
        if (rdoval != 10 )
        {
            pnladdr.Enabled = true;
            txtDealer.Enabled = true;
            rblResidentStatus.Enabled = true;
            txtPan.Enabled = true;
            Button7.Enabled = true;
            PnlNature.Enabled = true;
            pnlConstiBusi.Enabled = true;
            Button3.Enabled = true;
            btnBank.Enabled = true;
            Button2.Enabled = true;
            BtnManagerDetails.Enabled = true;
            BtnCSTDetails.Enabled = false;
            txtDtEntry.Enabled = false;
            txtDtEntryreg.Enabled = false;
            lbldtET.Enabled = false;
            txtDtLTH.Enabled = false;
            txtDtLTHreg.Enabled = false;
            lbldtLTH.Enabled = false;
            goodsPurVal.Enabled = false;
        }

        if (rdoval == 1)
        {
            BtnCSTDetails.Enabled = true;
        }

        // Example for mode 9: the block above enables the common inputs, this block turns off
        // Button7, the commodity panel and CST, and the inner branch turns off sureties and turns
        // on only the LTH dates.
        if (rdoval == 8 || rdoval == 9)
        {
            Button7.Enabled = false;
            txtDtBusiComn4.Enabled = false;
            txtDtToBReg5.Enabled = false;
            lbldtvat.Enabled = false;
            pnlcmdty.Enabled = false;
            BtnCSTDetails.Enabled = false;

            if (rdoval == 9)
            {
                PnlSurities.Enabled = false;
                txtDtLTH.Enabled = true;
                txtDtLTHreg.Enabled = true;
                lbldtLTH.Enabled = true;
            }

            if (rdoval == 8)
            {
                PnlSurities.Enabled = true;

                txtDtEntry.Enabled = true;
                txtDtEntryreg.Enabled = true;
                lbldtET.Enabled = true;

                goodsPurVal.Enabled = true;
            }
        }

        if (rdoval == 6 || rdoval == 3)
        {
            txtDtLTH.Enabled = true;
            txtDtLTHreg.Enabled = true;
            lbldtLTH.Enabled = true;

            if (rdoval == 3)
                BtnCSTDetails.Enabled = true;

        }
        if (rdoval == 5 || rdoval == 2)
        {
            goodsPurVal.Enabled = true;
            txtDtEntry.Enabled = true;
            txtDtEntryreg.Enabled = true;
            lbldtET.Enabled = true;

            if (rdoval == 2)
                BtnCSTDetails.Enabled = true;
        }
        // Modes 4 and 7 enable both the LTH and entry date groups plus goodsPurVal; only 4 also
        // gets CST.
        if (rdoval == 4 || rdoval == 7)
        {
            txtDtLTH.Enabled = true;
            txtDtLTHreg.Enabled = true;
            lbldtLTH.Enabled = true;

            txtDtEntry.Enabled = true;
            txtDtEntryreg.Enabled = true;
            lbldtET.Enabled = true;
            goodsPurVal.Enabled = true;

            if (rdoval == 4)
                BtnCSTDetails.Enabled = true;

        }
        // Passing false lets a caller change control state without saving.
        if (isSave)
        {
            SaveData();
        }
    }
    protected void btnsure_Click(object sender, EventArgs e)
    {
        string dealerno1 = "";
        string dealerno2 = "";

        if (txtRCTIN1.Text != null)
        {
            string result1 = Cls_VAT_01_online.SureTin_Info(txtRCTIN1.Text);
            // If the phrase is present, Replace removes each copy of it and keeps the rest,
            // leading space included. If it is absent, the first label gets an empty string.
            if (result1.Contains("Number of dealers who have taken your"))
            {
                dealerno1 = result1.Replace("Number of dealers who have taken your", "");
            }
            lblRCTIN1.Text = dealerno1;
        }

        if (txtRCTIN2.Text != null)
        {
            string result2 = Cls_VAT_01_online.SureTin_Info(txtRCTIN2.Text);
            if (result2.Contains("Number of dealers who have taken your"))
            {
                dealerno2 = result2.Replace("Number of dealers who have taken your", "");
            }
            else
            {
                // Unlike the first TIN, the second label shows the raw service text when the
                // phrase is missing.
                dealerno2 = result2;
            }
            lblRCTIN2.Text = dealerno2;
        }

        // Returns the user to the third tab, where the TIN fields are, after the postback.
        TabContainer1.ActiveTabIndex = 2;
    }
    protected void btnCommodity_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("Frm_CommoditySelection.aspx");
    }
    protected void btnVat01new_Click(object sender, EventArgs e)
    {
        SaveData();
        RemoveSession();
        // Together with RemoveSession, this makes the reloaded form start as a new entry and not
        // edit the record that was just saved.
        Session["EditSrNo"] = "0";
        Response.Redirect("~/ITFORMS/RVAT/FormVAT01.aspx");
    }
    protected void BtnAttachment_Click(object sender, EventArgs e)
    {

        SaveData();
        string chkBusinessType = RblConstiBusi11.SelectedValue.ToString();

        bool isSecurityVATexist = false;
        bool isSecurityCSTexist = false;
        bool isSecurityETexist = false;
        bool isSecurityLTexist = false;


        // Each check runs the stored procedure again, so this makes four database calls.
        isSecurityVATexist = isSecurityexist("VAT");
        isSecurityCSTexist = isSecurityexist("CST");
        isSecurityETexist = isSecurityexist("ET");
        isSecurityLTexist = isSecurityexist("LT");

        // The bools are written with ToString, so the URL carries "True" or "False".
        Response.Redirect("frmvat01_attachment.aspx?AssStatus=" + chkBusinessType + "&tabIndex=" + TabContainer1.ActiveTabIndex + "&isSecurityexist=" + isSecurityVATexist.ToString() + "&isSecurityCSTexist=" + isSecurityCSTexist + "&isSecurityETexist=" + isSecurityETexist + "&isSecurityLTexist=" + isSecurityLTexist);
    }

    private bool isSecurityexist(string securityType)
    {

        bool securityFound = false;
        dataConnSQL objConn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        // Parameter names are joined with '~' and matched by position with the values after them.
        // Query type 1 and the grid name pick the security grid rows for this client, user and
        // master id.
        DataSet ds_sec2 = objConn.FillDataset("usp_Rvat_01_Security", "@QryType~@ClientId~@UserId~@GridName~@MasterId", 1, sCodeNo, sUserId, "Grid01_Security", Session["Masterid"].ToString());

        if (ds_sec2.Tables[0].Rows.Count > 0)
        {
            System.Data.DataView dv_1 = ds_sec2.Tables[0].DefaultView;

            // securityType goes into the filter text as it is; the callers here pass only the
            // literals VAT, CST, ET and LT.
            dv_1.RowFilter = "TaxType='" + securityType + "' and SecType in ('NATIONAL SAVING CERTIFICATES')";


            // True only when at least one row has this tax type and the National Saving
            // Certificates security type; an empty first table gives false.
            if (dv_1.Count > 0)
                securityFound = true;
        }

        return securityFound;

    }



}
