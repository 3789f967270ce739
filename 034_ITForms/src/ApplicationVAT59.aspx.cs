/*
 * Builds and saves a VAT-59 form for the party whose code, assessment year, user id and record
 * serial number are read from session state on every request. On the first load MasterDetail fills
 * defaults from the party's master records, and fillFormData then overwrites them from a saved
 * record when a serial number exists. SaveData sends every field to the usp_rvt_59 stored
 * procedure and stores the returned serial in Session["EditSrNo"]. Each answer list's change
 * handler saves, re-enables or clears its detail box, reloads from that serial and reselects the
 * tab the list sits on.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.CommFunctions;

public partial class CyleTec_RVAT_ApplicationForms_ApplicationVAT59 : System.Web.UI.Page
{
    /// <summary>
    /// Filled from Session["ITAssYear"] on each load; a blank value makes the Convert.ToInt32 calls
    /// that open dcn throw.
    /// </summary>
    private string AssYear = "";
    private string sCodeNo = "";
    private string sUserId = "";

    /// <summary>
    /// Shared helper for the date boxes, checklist values and the address block, created anew for
    /// each request.
    /// </summary>
    private frontEndFunctions frn = new frontEndFunctions(2);
    /// <summary>
    /// The tab resets to 0 on every request, postbacks included; the radio handlers run after this
    /// method and move it to tab 1 or 2.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        TabContainer1.ActiveTabIndex = 0;
        Cls_ITServe_GenFunc objGen = new Cls_ITServe_GenFunc();
        objGen.SetPageTitles("FORM VAT-59", LblCode, LblHeading, LblAssYear);
        // A missing ItPartyCode or ITUserId session entry throws here, before any control is
        // filled.
        sCodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToString(Session["ITAssYear"]);
        // A blank or absent EditSrNo gives 0, meaning no saved record yet; for example "15" gives
        // 15.
        SrNo = Convert.ToString(Session["EditSrNo"]) == "" ? 0 : Convert.ToInt32(Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString();
        SetJavaScript();

        if (!IsPostBack)
        {
            // Defaults come first so that fillFormData, when a record exists, overwrites them;
            // MasterDetail also opens dcn.
            MasterDetail();
            Session["TabVAlue"] = 0;
            if (SrNo > 0)
                fillFormData(SrNo);
        }
        // Runs on every request, after any first-load fill, so it receives the address boxes with
        // whatever values they hold at this point.
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);

    }
    /// <summary>
    /// Supplies default values from two lookups of the party's master data, the return place from
    /// the user's setup row and today's date for both signing dates.
    /// </summary>
    private void MasterDetail()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataTable dt = new CalriMex.Function.Function().GetClientAddres(sCodeNo, 7);
        if (dt.Rows.Count > 0)
        {
            txtDealer.Text = dt.Rows[0]["businessnm"].ToString();
            txtVat.Text = dt.Rows[0]["vrn"].ToString();
            TxtDeclarationName.Text = dt.Rows[0]["namert"].ToString();
            TxtDeclarationStatus.Text = dt.Rows[0]["desig"].ToString();
            TxtVerifyName.Text = dt.Rows[0]["namert"].ToString();
            TXTVerifyStatus.Text = dt.Rows[0]["desig"].ToString();
            string strNM = "";
            string strIndForm = "";
            strIndForm = dt.Rows[0]["Statu"].ToString().Trim();
            if (strIndForm == "01") strNM = "Sole Proprietor";
            if (strIndForm == "03") strNM = "Karta";
            // Only status code "01" replaces the declaration and verification name and status with
            // the row's Name and "Sole Proprietor"; any other code keeps the namert and desig
            // values set above.
            if (strIndForm == "01")
            {
                TxtDeclarationName.Text = TxtVerifyName.Text = dt.Rows[0]["Name"].ToString().Trim();
                TXTVerifyStatus.Text = TxtDeclarationStatus.Text = strNM;
            }

        }
        dt = new CalriMex.Function.Function().GetClientAddres(sCodeNo, 2);
        if (dt.Rows.Count > 0)
        {
            // Building is house number and building name joined by a comma; an empty building name
            // leaves a trailing comma that the check below removes.
            txtBuilding.Text = dt.Rows[0]["hno"].ToString() + "," + dt.Rows[0]["Bunm"].ToString();
            txtArea.Text = dt.Rows[0]["area"].ToString();
            txtLocality.Text = dt.Rows[0]["street"].ToString();
            txtCity.Text = dt.Rows[0]["city"].ToString();
            txtPin.Text = dt.Rows[0]["pin"].ToString();
            txtState.Text = dt.Rows[0]["state"].ToString();
            txtTel.Text = dt.Rows[0]["phone1"].ToString() + " " + dt.Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = dt.Rows[0]["fax"].ToString();
            txtEmail.Text = dt.Rows[0]["mailid1"].ToString();
            // Example: hno "12" and Bunm "" give "12,", which becomes "12".
            if (txtBuilding.Text.Trim().EndsWith(","))
                txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length -1);
            // The address id kept here is what SaveData sends as @Addressid.
            HdnAddId.Value = dt.Rows[0]["addressid"].ToString();
        }
        //Setup---------
        int userId = 0;
        // A non-numeric user id becomes 0, so the query still runs and simply finds no setup row.
        int.TryParse(sUserId, out userId);
        dst = dcn.FillDataset("select ReturnPlace from tbl_rvt_Setup where UserId=" + userId, CommandType.Text);
        // The place is copied only when a setup row exists and its ReturnPlace is non-blank.
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
            if (dst.Tables[0].Rows[0]["ReturnPlace"].ToString() != "")
            {
                TxtDeclarationPlace.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
                TXTVerifyPlace.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
            }
        //-----------------
        TxtDTDeclarationDate.Text = DateTime.Now.ToShortDateString();
        TxtDtVerifyDate.Text = DateTime.Now.ToShortDateString();
    }

    /// <summary>
    /// Runs on every request so the four date boxes get their date behaviour on postbacks too.
    /// </summary>
    private void SetJavaScript()
    {
        frn.SetDateText(TxtDTTransactionFrom);
        frn.SetDateText(TxtDTTransactionTo);
        frn.SetDateText(TxtDTDeclarationDate);
        frn.SetDateText(TxtDtVerifyDate);
    }

    /// <summary>
    /// Answer "0" disables the detail box and clears its text; any other value, including no
    /// selection (""), enables it and keeps the text.
    /// </summary>
    private void TaxBoxEnable(RadioButtonList RBL, TextBox txtgiveDetail)
    {
        if (RBL.SelectedValue == "0")
        {
            txtgiveDetail.Enabled = false;
            txtgiveDetail.Text = "";
            return;
        }
        else
            txtgiveDetail.Enabled = true;
    }

    /// <summary>
    /// The transaction place answer drives both transaction date boxes.
    /// </summary>
    private void SetEnable()
    {
        TaxBoxEnable(RdoCourtProcedings, TxtCourtProcedings);
        TaxBoxEnable(RdoAnyProceding, TxtAnyProceding);
        TaxBoxEnable(RdoOrderPassed, TxtOrderPassed);
        TaxBoxEnable(RdoTransactionPlace, TxtDTTransactionFrom);
        TaxBoxEnable(RdoTransactionPlace, TxtDTTransactionTo);
        TaxBoxEnable(RdoDetermination, Txtdetermination);
    }

    #region "Global Classes Objects"

    /// <summary>
    /// dst is reused by MasterDetail and fillFormData; dc reads the address table and dcn reaches
    /// the stored procedure for the assessment year.
    /// </summary>
    private DataSet dst;
    private dataConnSQL dc;
    private dataConnSQL dcn;
    private int SrNo = 0;

    #endregion

    #region "Fill Form Data"
    /// <summary>
    /// Loads the record with serial SNO for the party using query type 1; if no row comes back,
    /// every box keeps its current value.
    /// </summary>
    private void fillFormData(int SNO)
    {
        dc = new dataConnSQL(0, 0);
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        dst = dcn.FillDataset("usp_rvt_59", "@QryType~@CLIENTID~@SrNO", 1, sCodeNo, SNO);

        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            // A blank Addressid stays 0, which then looks up address id 0 in the query below.
            int Add = 0;
            // A blank Addressid stays 0. A non-blank value must fit a 32-bit integer, or the
            // conversion throws.
            if (dst.Tables[0].Rows[0]["Addressid"].ToString() != "")
                Add = Convert.ToInt32(dst.Tables[0].Rows[0]["Addressid"]);

            // The party code has single quotes doubled before it is put in the SQL text; Add is an
            // int and cannot carry text.
            DataSet dsadd = dc.FillDataset("Select hno,bunm,phone1,area,street,city,pin,state,fax,mailid1,mobile from pmadd where CodeNo='" + (sCodeNo ?? "").Replace("'", "''") + "' and Addressid=" + Add, CommandType.Text);
            if (dsadd.Tables.Count > 0 && dsadd.Tables[0].Rows.Count > 0)
            {
                txtBuilding.Text = dsadd.Tables[0].Rows[0]["hno"].ToString() + "," + dsadd.Tables[0].Rows[0]["bunm"].ToString();
                txtArea.Text = dsadd.Tables[0].Rows[0]["area"].ToString();
                txtLocality.Text = dsadd.Tables[0].Rows[0]["street"].ToString();
                txtCity.Text = dsadd.Tables[0].Rows[0]["city"].ToString();
                txtPin.Text = dsadd.Tables[0].Rows[0]["pin"].ToString();
                txtState.Text = dsadd.Tables[0].Rows[0]["state"].ToString();
                txtTel.Text = dsadd.Tables[0].Rows[0]["phone1"].ToString() + " " + dsadd.Tables[0].Rows[0]["Mobile"].ToString();
                txtFaxNo.Text = dsadd.Tables[0].Rows[0]["fax"].ToString();
                txtEmail.Text = dsadd.Tables[0].Rows[0]["mailid1"].ToString();
            }
            // Set even when no address row was found, so the hidden id always matches the saved
            // record.
            HdnAddId.Value = Convert.ToString(Add);
            
            TxtCourtProcedings.Text = Convert.ToString(dst.Tables[0].Rows[0]["CourtProcedings3"]);
            TxtAnyProceding.Text = Convert.ToString(dst.Tables[0].Rows[0]["AnyProceding4"]);
            TxtOrderPassed.Text = Convert.ToString(dst.Tables[0].Rows[0]["OrderPassed5"]);
            TxtDisputedquestions.Text = Convert.ToString(dst.Tables[0].Rows[0]["DisputedQuestions8"]);
            Txtdetermination.Text = Convert.ToString(dst.Tables[0].Rows[0]["Determination"]);
            TxtDeclarationPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["DeclarationPlace"]);
            TxtDeclarationName.Text = Convert.ToString(dst.Tables[0].Rows[0]["DeclarationName"]);
            TxtDeclarationStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["DeclarationStatus"]);
            TxtVerifyName.Text = Convert.ToString(dst.Tables[0].Rows[0]["VerifyNames"]);
            TXTVerifyPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["VerifyPlace"]);
            TXTVerifyStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["VerifyStatu"]);
            

            frn.setCheckListValue(ChkWhether, Convert.ToString(dst.Tables[0].Rows[0]["WhetherQuestions"]));
            RdoCourtProcedings.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["CourtProcedings3NO"]);
            RdoAnyProceding.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["AnyProceding4NO"]);
            RdoOrderPassed.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["OrderPassed5NO"]);
            RdoTransactionQuestion.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["TransactionQuestion7NO"]);
            RdoTransactionPlace.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["TransactionPlace7NO"]);
            RdoDetermination.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["Determination9NO"]);
            // Runs after the texts above are set, so the detail text of any question answered "0"
            // is cleared on reload.
            SetEnable();

            // These dates are written after SetEnable, so a stored transaction date reappears even
            // when the place answer just cleared its box; a blank stored date leaves the box as it
            // was.
            if (dst.Tables[0].Rows[0]["TransactionFrom"].ToString().Trim() != "")
                TxtDTTransactionFrom.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["TransactionFrom"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["TransactionTO"].ToString().Trim() != "")
                TxtDTTransactionTo.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["TransactionTO"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["DeclarationDate"].ToString().Trim() != "")
                TxtDTDeclarationDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DeclarationDate"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["VerifyDate"].ToString().Trim() != "")
                TxtDtVerifyDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["VerifyDate"]).ToString("dd-MMM-yyyy");
            bool blnFiled = false;
            bool.TryParse(dst.Tables[0].Rows[0]["Filed"].ToString(), out blnFiled);
        }
    }

    /// <summary>
    /// Collects every field and sends them to usp_rvt_59; the tilde-separated parameter names pair
    /// by position with the 29 values that follow, so both lists must change together.
    /// </summary>
    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        string tranF = "";
        string tranT = "";
        string chklst = "";

        int COURTPROC = 0;
        int ANYPROCEDING = 0;
        int DETERMINATION = 0;
        int ORDERPASSED = 0;
        int TRANPLACE = 0;
        int TRANQUE = 0;

        // An unselected or non-numeric answer is sent as 0, the same as an explicit "0".
        int.TryParse(RdoCourtProcedings.SelectedValue, out COURTPROC);
        int.TryParse(RdoAnyProceding.SelectedValue, out ANYPROCEDING);
        int.TryParse(RdoDetermination.SelectedValue, out DETERMINATION);
        int.TryParse(RdoOrderPassed.SelectedValue, out ORDERPASSED);
        int.TryParse(RdoTransactionPlace.SelectedValue, out TRANPLACE);
        int.TryParse(RdoTransactionQuestion.SelectedValue, out TRANQUE);
        chklst = frn.getCheckListValue(ChkWhether);

        object datObj = null;
        datObj = frn.getDateInBox(TxtDTTransactionFrom);
        tranF = datObj.ToString();
        // An empty box is sent as null; otherwise the text is parsed in the server culture and
        // resent as dd-MMM-yyyy.
        if (tranF.Length == 0)
            tranF = null;
        else
            tranF = Convert.ToDateTime(tranF).ToString("dd-MMM-yyyy");
        datObj = null;
        datObj = frn.getDateInBox(TxtDTTransactionTo);
        tranT = datObj.ToString();
        if (tranT.Length == 0)
            tranT = null;
        else
            tranT = Convert.ToDateTime(tranT).ToString("dd-MMM-yyyy");

        //Declaration And Verification Details

        string decDate = "";
        string verifyDate = "";
        datObj = null;
        datObj = frn.getDateInBox(TxtDTDeclarationDate);
        decDate = datObj.ToString();
        if (decDate.Length == 0)
            decDate = null;
        else
            decDate = Convert.ToDateTime(decDate).ToString("dd-MMM-yyyy");
        datObj = null;
        datObj = frn.getDateInBox(TxtDtVerifyDate);
        verifyDate = datObj.ToString();
        if (verifyDate.Length == 0)
            verifyDate = null;
        else
            verifyDate = Convert.ToDateTime(verifyDate).ToString("dd-MMM-yyyy");

        // An empty hidden address id is sent as 0.
        int Add = 0;
        if (HdnAddId.Value != "")
            Add = Convert.ToInt32(HdnAddId.Value);

        DataSet ds = new DataSet();
        ds = dcn.FillDataset("usp_rvt_59", "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@Addressid~@AddressChanged~@CourtProcedings3NO~@CourtProcedings3~@AnyProceding4NO~@AnyProceding4~@OrderPassed5NO~@OrderPassed5~@WhetherQuestions~@TransactionQuestion7NO~@TransactionPlace7NO~@TransactionFrom~@TransactionTO~@DisputedQuestions8~@Determination9NO~@Determination~@DeclarationPlace~@DeclarationName~@DeclarationDate~@DeclarationStatus~@VerifyDate~@VerifyNames~@VerifyPlace~@VerifyStatu", sCodeNo, sUserId, SrNo, AssYear, sCodeNo, Add, 0,
            COURTPROC, TxtCourtProcedings.Text, ANYPROCEDING, TxtAnyProceding.Text, ORDERPASSED, TxtOrderPassed.Text, chklst, TRANQUE, TRANPLACE, tranF, tranT,
            TxtDisputedquestions.Text, DETERMINATION, Txtdetermination.Text, TxtDeclarationPlace.Text, TxtDeclarationName.Text, decDate,
            TxtDeclarationStatus.Text, verifyDate, TxtVerifyName.Text, TXTVerifyPlace.Text, TXTVerifyStatus.Text);
        // Storing the returned serial lets later handlers and loads edit this record instead of
        // starting another; the code assumes the procedure returns at least one row.
        Session["EditSrNo"] = ds.Tables[0].Rows[0]["SrNo"].ToString();
        // The hidden address id changes only when the procedure returns a non-zero id.
        if (ds.Tables[0].Rows[0]["Addressid"].ToString() != "0")
            HdnAddId.Value = ds.Tables[0].Rows[0]["Addressid"].ToString();
        string sError = dcn.LastError;
    }
    #endregion

    /// <summary>
    /// Saves and then leaves the page, so nothing after the redirect is shown.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveData();

        Response.Redirect("~/ITForms/Default.aspx?softNo=6");

    }
    /// <summary>
    /// Saves first so the current inputs are stored, then reloads from the saved record, so the
    /// form shows what was stored.
    /// </summary>
    protected void RdoCourtProcedings_SelectedIndexChanged(object sender, EventArgs e)
    {
        SaveData();
        TaxBoxEnable(RdoCourtProcedings, TxtCourtProcedings);

        // SrNo read in Page_Load may still be 0 for a new record; refreshing it from the session
        // picks up the serial that SaveData just stored.
        if (Session["EditSrNo"].ToString() != "") SrNo = Convert.ToInt32(Session["EditSrNo"]);
        fillFormData(SrNo);

    }
    protected void RdoAnyProceding_SelectedIndexChanged(object sender, EventArgs e)
    {
        SaveData();
        TaxBoxEnable(RdoAnyProceding, TxtAnyProceding);

        if (Session["EditSrNo"].ToString() != "") SrNo = Convert.ToInt32(Session["EditSrNo"]);
        fillFormData(SrNo);
        // Set after the reload because Page_Load reset the tab to 0; this keeps the user on the
        // tab holding this question.
        TabContainer1.ActiveTabIndex = 1;
    }
    protected void RdoOrderPassed_SelectedIndexChanged(object sender, EventArgs e)
    {
        SaveData();
        TaxBoxEnable(RdoOrderPassed, TxtOrderPassed);

        if (Session["EditSrNo"].ToString() != "") SrNo = Convert.ToInt32(Session["EditSrNo"]);
        fillFormData(SrNo);
        TabContainer1.ActiveTabIndex = 1;
    }
    protected void RdoTransactionPlace_SelectedIndexChanged(object sender, EventArgs e)
    {
        SaveData();
        // One answer list controls both transaction date boxes, so both are toggled.
        TaxBoxEnable(RdoTransactionPlace, TxtDTTransactionFrom);
        TaxBoxEnable(RdoTransactionPlace, TxtDTTransactionTo);

        if (Session["EditSrNo"].ToString() != "") SrNo = Convert.ToInt32(Session["EditSrNo"]);
        fillFormData(SrNo);
        TabContainer1.ActiveTabIndex = 2;
    }
    protected void RdoDetermination_SelectedIndexChanged(object sender, EventArgs e)
    {
        SaveData();
        TaxBoxEnable(RdoDetermination, Txtdetermination);

        if (Session["EditSrNo"].ToString() != "") SrNo = Convert.ToInt32(Session["EditSrNo"]);
        fillFormData(SrNo);
        // Returns the user to the tab holding the determination question after the reload.
        TabContainer1.ActiveTabIndex = 2;

    }
}
