/*
 * Shows and saves one work contract form, reading the client, party, year and serial number from
 * session. On the first request with a nonzero serial, fillFormData reads the row through
 * usp_rvt_W1 query type 1 into the text boxes, radio lists and dates, and puts its EntryId in
 * session. Each of the three buttons calls SaveData first. SaveData checks both dates, sends every
 * field to the same procedure, then reads query type 11 to put an entry id in session "Masterid".
 * ShowSaveError sets saveFailed, and the buttons check it to skip their redirect.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using System.Data.OleDb;
using System.Data.Common;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;

public partial class CyleTec_RVAT_WorkContract_FrmRvatWt1 : System.Web.UI.Page
{
    #region Declaration
    /// <summary>
    /// sUserId is fixed at "198" and is written to session "useId" on every load.
    /// </summary>
    string AssYear = "", sCodeNo = "", sUserId = "198", PartyCode = "";
    string str = "";
    frontEndFunctions frn = new frontEndFunctions();
    dataConnSQL dcn;
    /// <summary>
    /// masterSrNo is the EntryId of the row loaded for editing, and masterid is the last EntryId
    /// read after a save.
    /// </summary>
    int masterid, masterSrNo;
    DataSet dst;
    int SrNo;
    /// <summary>
    /// Only ShowSaveError sets this. A new page object handles each request, so it starts false on
    /// every postback.
    /// </summary>
    bool saveFailed;
    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on postbacks too, so every response opens on the first tab.
        TabContainer1.ActiveTabIndex = 0;
        Cls_ITServe_GenFunc gen = new Cls_ITServe_GenFunc();
        gen.SetPageTitles("CyleTec-WT-01", LblCode, LblHeading, LblAssYear);
        sCodeNo = Session["ClientId"].ToString();
        Session["useId"] = sUserId;
        // Only the first four characters are kept and parsed as the year for the connection, so a
        // shorter session value throws here.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        // The form's rows are in the Rajasthan VAT database of the year, where its grids and its preview read them.
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        PartyCode = Session["ItPartyCode"].ToString();
        // Convert.ToInt32 turns a missing EditSrNo into 0, which makes the next lines fall back to
        // ExitSrno.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        SetJavaScript();
        if (SrNo == 0)
            SrNo = Convert.ToInt32(Session["ExitSrno"]);
        // The form is filled only on the first request, so postbacks keep what the user typed.
        if (!IsPostBack)
            if (SrNo > 0)
                fillFormData(SrNo);
    }

    private void SetJavaScript()
    {
        frn.SetDateText(TxtVarDate);
        frn.SetDateText(TxtDTVarDate);
    }

    private void fillFormData(int SNO)
    {
        // Only the first row of the first table is used. If nothing is returned, the form stays
        // blank and masterSrNo stays unset.
        dst = dcn.FillDataset("usp_rvt_W1", "@QryType~@CLIENTID~@UserId~@SrNO", 1, sCodeNo, sUserId, SNO);
        if (dst.Tables.Count > 0)
            if (dst.Tables[0].Rows.Count > 0)
            {
                Txt_DealerName.Text= Convert.ToString(dst.Tables[0].Rows[0]["ApplicantName"]);
    
                txtCircle.Text = Convert.ToString(dst.Tables[0].Rows[0]["Circle"]);
                txtStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["status1"]);
                txtWef.Text = Convert.ToString(dst.Tables[0].Rows[0]["VarWef"]);
                txtPeriod.Text = Convert.ToString(dst.Tables[0].Rows[0]["PeriodForExemp"]);
                txtStatus2.Text = Convert.ToString(dst.Tables[0].Rows[0]["status2"]);
                txtNatureOfCont.Text = Convert.ToString(dst.Tables[0].Rows[0]["NatureOfWorkContract"]);
                TxtNotifiNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["NotiFiNo"]);
                txtExemFeeAmt.Text = Convert.ToString(dst.Tables[0].Rows[0]["ExemptAmt"]);
                TxtChallanNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["ChallanNo"]);
                TxtBankName.Text = Convert.ToString(dst.Tables[0].Rows[0]["BankName"]);
                TxtTreasury.Text = Convert.ToString(dst.Tables[0].Rows[0]["Treasury"]);
                // The stored integers are used directly as list positions, so each must be within
                // the range of its radio list.
                RdoOpt_IWe.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptI_We"]);
                RdoOpt_IWe1.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptI_We1"]);
                RdoOpt_IWe2.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptI_We2"]);
                RdoOpt_IWe3.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptI_We3"]);
                RdoOpt_IWe4.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptI_We4"]);
                // A blank date leaves its text box untouched. Dates are shown in the dd-MMM-yyyy
                // form that SaveData also sends.
                if (dst.Tables[0].Rows[0]["DateOfChallan"].ToString().Trim() != "")
                    TxtVarDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DateOfChallan"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["NotiFyDate"].ToString().Trim() != "")
                    TxtDTVarDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["NotiFyDate"]).ToString("dd-MMM-yyyy");
                masterSrNo = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);
                // Kept in session so that a later save of this edited entry can pass it on as
                // "Masterid".
                Session["masterSrNo"] = masterSrNo;
            }
    }


    private void SaveData()
    {
        string sVarDate = "";
        string sDTVarDate = "";
        double exemptAmt = 0;
       // If the text does not parse, exemptAmt stays 0, so a blank or non-numeric amount is saved
       // as 0.
       double.TryParse(txtExemFeeAmt.Text,out exemptAmt);
        sVarDate = TxtVarDate.Text;
        // A blank date is sent as null. Any other text must parse as a date, or a message is
        // shown and nothing is saved.
        DateTime parsedDate;
        if (sVarDate.Length == 0)
            sVarDate = null;
        else if (DateTime.TryParse(sVarDate, out parsedDate))
            sVarDate = parsedDate.ToString("dd-MMM-yyyy");
        else
        {
            ShowSaveError("Please enter a valid date of challan.");
            return;
        }

        sDTVarDate = TxtDTVarDate.Text;
        if (sDTVarDate.Length == 0)
            sDTVarDate = null;
        else if (DateTime.TryParse(sDTVarDate, out parsedDate))
            sDTVarDate = parsedDate.ToString("dd-MMM-yyyy");
        else
        {
            ShowSaveError("Please enter a valid notification date.");
            return;
        }

        // Names in the "~" list pair with the values by position, so a new field needs its name
        // and its value at the same place. Unlike the reads, this call passes no @QryType.
        dcn.ExecNonQry("usp_rvt_W1", "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@ApplicantName~@Status1~@Status2~@VarWef~@PeriodForExemp~@NatureOfWorkContract~@NotiFiNo~@NotiFyDate~@ExemptAmt~@ChallanNo~@BankName~@Treasury~@OptI_We~@Circle~@OptI_We1~@OptI_We2~@OptI_We3~@OptI_We4~@DateOfChallan", sCodeNo, sUserId, SrNo, AssYear,PartyCode,Txt_DealerName.Text, txtStatus.Text, txtStatus2.Text, txtWef.Text, txtPeriod.Text, txtNatureOfCont.Text, TxtNotifiNo.Text,
            sDTVarDate, exemptAmt, TxtChallanNo.Text, TxtBankName.Text, TxtTreasury.Text, RdoOpt_IWe.SelectedIndex, txtCircle.Text, RdoOpt_IWe1.SelectedIndex, RdoOpt_IWe2.SelectedIndex, RdoOpt_IWe3.SelectedIndex, RdoOpt_IWe4.SelectedIndex, sVarDate);
        // A failed write stops here, before any id is read or put in session.
        if (!string.IsNullOrEmpty(dcn.LastError))
        {
            ShowSaveError("The entry could not be saved. Please try again.");
            return;
        }

        // The loop leaves masterid at the EntryId of the last row returned. With no rows it keeps
        // its previous value, which is 0 on a new page object.
        dst = dcn.FillDataset("usp_rvt_W1", "@QryType~@CLIENTID~@UserId", 11, sCodeNo, sUserId);
        for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
            masterid = Convert.ToInt32(dst.Tables[0].Rows[i]["EntryId"]);

        // A new entry (SrNo 0) uses the id just read. An edited one uses masterSrNo when
        // fillFormData set it in session, else the id just read.
        if (SrNo == 0)
            Session["Masterid"] = masterid;
        else if (Session["masterSrNo"] != null)
            Session["Masterid"] = Session["masterSrNo"].ToString();
        else
            Session["Masterid"] = masterid;
        string errMsg = dcn.LastError;
       
    }

    private void ShowSaveError(string message)
    {
        saveFailed = true;
        // The fixed key "saveError" lets only one alert be registered per response, so the first
        // failure's message wins.
        ClientScript.RegisterStartupScript(GetType(), "saveError", "alert('" + message + "');", true);
    }

    protected void DDLSRNO_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveData();
        // The method returns without redirecting, so the page comes back with the alert and the
        // values the user entered.
        if (saveFailed)
            return;
        // Clears the fallback serial so the next fresh open of the form does not load that entry
        // again.
        Session.Remove("ExitSrno");
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
    protected void Button4_Click(object sender, EventArgs e)
    {

        SaveData();
        if (saveFailed)
            return;
            // The save runs first so that session "Masterid" is set before the grid page opens.
            Response.Redirect("FormVATWt1_grid1.aspx");
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        SaveData();
        if (saveFailed)
            return;
            Response.Redirect("FormVATWt1_grid2.aspx");
    }
    protected void RdoOpt_IWe_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    protected DefaultProfile Profile
    {
        get
        {
            // Casts the request's profile to the generated profile type.
            return (DefaultProfile)this.Context.Profile;
        }
    }

    protected HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
}
