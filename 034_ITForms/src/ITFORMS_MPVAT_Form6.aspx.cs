/*
 * Loads, edits and saves one record read and written through usp_MPVAT_Form6, keyed by the party
 * code, assessment year and serial number held in session. On first load the page fills the four
 * address lists, loads the saved record into the controls, then overwrites the applicant's name
 * and father's name from the client master. Every navigation button first calls SaveData, which
 * writes every control back in one UPDATE and stores the serial the procedure returns in session
 * "EditSrNo". GetSrNo reads that key, so later saves and the preview all use the same serial.
 * Preview builds a DataSet with PrintData, renders it to RTF and passes the text through session
 * to the RTF viewer page.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Web.UI.Adapters;
using ITForms;
using CalriMex;
using RTFDoc;
using System.Web.Services;
using System.Web.Profile;

public partial class ITFORMS_MPVAT_Form6 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    string TemplateData = "";
    DataSet ds1 = new DataSet();
    private string Addr = "";
    private string Email = "";
    /// <summary>
    /// GetAddressDetailByCode fills these contact values and its callers then copy them into the
    /// contact boxes. MNO and PHNO come from the first address lookup and PHNOR from the second.
    /// </summary>
    private string MNO = "", PHNOR = "";

    /// <summary>
    /// Read from session on every request. PartyCode is set to the same value, and SaveData sends
    /// both as separate parameters.
    /// </summary>
    private string CodeNo;
    /// <summary>
    /// SrNo is 0 when the session holds no "EditSrNo". GetSrNo and SaveData reassign it before any
    /// database call that uses it.
    /// </summary>
    private int AssYear, Period, SrNo;
    private string UserId;
    private string PartyCode;

    private string PHNO = "";
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();

    protected void Page_Load(object sender, EventArgs e)
    {
        // "ItPartyCode", "ITAssYear" and "ITUserId" must already be in session, because ToString
        // is called on them directly. Period and the serial fall back to 1 and 0.
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());

        if (Session["Period"] != null)
            Period = Convert.ToInt32(Session["Period"].ToString());
        else
            Period = 1;

        if (Session["EditSrNo"] != null)
            SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
        else
            SrNo = 0;

        PartyCode = CodeNo;
        UserId = Session["ITUserId"].ToString();

        frn.SetDateText(TxtRegDate1);
        frn.SetDateText(TxtRegDate2);
        frn.SetDateText(txtDateBusiness);
        frn.SetDateText(txtFirstSale);
        frn.SetDateText(txtSaleLimit);
        frn.SetDateText(txtSaleCommDt);
        frn.SetDateText(txtChallanDt);

        // Statuses "01", "09" and "16" disable both Part B buttons. Any other status, or no
        // status, leaves them as the markup set them.
        if (Session["Status"] != null)
        {
            if (Session["Status"].ToString() == "01") btn_PartB.Enabled = false;
            if (Session["Status"].ToString() == "09") btn_PartB.Enabled = false;
            if (Session["Status"].ToString() == "16") btn_PartB.Enabled = false;
            if (Session["Status"].ToString() == "01") btn_PartBAdd.Enabled = false;
            if (Session["Status"].ToString() == "09") btn_PartBAdd.Enabled = false;
            if (Session["Status"].ToString() == "16") btn_PartBAdd.Enabled = false;
        }

        // Panel3 follows the button's final enabled state, so it also shows when the markup alone
        // disabled btn_PartB.
        if (btn_PartB.Enabled == false)
            Panel3.Style.Add(HtmlTextWriterStyle.Display, "inline");
        else
            Panel3.Style.Add(HtmlTextWriterStyle.Display, "none");

        // Controls are filled only on the first request. Postbacks keep the user's edits from view
        // state, so SaveData reads what was typed.
        if (!IsPostBack)
        {
            if (Request.QueryString["CurrTab"] != null)
                Tabs.ActiveTabIndex = Convert.ToInt32(Request.QueryString["CurrTab"].ToString());

            // The tab control's client id and a number are passed to the client-side Next
            // function. The two buttons differ only in that number.
            btnNext.Attributes.Add("onclick", "return Next(" + Tabs.ClientID + "," + 1 + ");");
            btnPrevious.Attributes.Add("onclick", "return Next(" + Tabs.ClientID + "," + 2 + ");");

            // This order is required. FillAddressDetail adds the list items that LoadData then
            // selects by value, and GetDataFromMaster runs last so the master's applicant name and
            // father's name replace the ones LoadData put into txtAppName and txtAppFName.
            FillAddressDetail();

            LoadData();
            GetDataFromMaster();
        }
    }

    /// <summary>
    /// Adds each address row of the client as the same text/value pair to all four address lists,
    /// selects the first entry, then fetches that address's phone, mobile and e-mail into the
    /// contact boxes.
    /// </summary>
    private void FillAddressDetail()
    {
        System.Data.DataTable dt = ITForms.ClsITFORM.FillAddressDetail(Session["ClientId"].ToString());
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            // The type code is trimmed and re-formatted as an integer, so a stored " 3" becomes
            // the value "3". A non-numeric code throws here.
            int n = Convert.ToInt32(dt.Rows[i]["AddressTyp"].ToString().Trim());
            string AddTyp = dt.Rows[i]["AddressId_Type"].ToString();
            ddl_Address.Items.Add(new ListItem(AddTyp, n.ToString()));
            DDL_LocalAddr.Items.Add(new ListItem(AddTyp, n.ToString()));
            DDL_PrinAddr.Items.Add(new ListItem(AddTyp, n.ToString()));
            DDL_PrmAddr.Items.Add(new ListItem(AddTyp, n.ToString()));
        }

        if (ddl_Address.SelectedIndex == -1)
            ddl_Address.SelectedIndex = 0;

        // When no address rows exist the value is empty, no lookup runs, and the contact boxes get
        // the fields' current values.
        if (ddl_Address.SelectedValue.Length > 0)
            GetAddressDetailByCode(CodeNo, Convert.ToInt32(ddl_Address.SelectedValue));

        txtMobile.Text = MNO;
        txtOffNo.Text = PHNO;
        txtRedNo.Text = PHNOR;
        TxtEmail.Text = Email;
    }

    /// <summary>
    /// Maps codes 1 to 9 to fixed labels; any other code gives the empty first entry. For example,
    /// 3 gives "Business" and 12 gives "".
    /// </summary>
    private string GetAddressTypeByCode(int AddrCode)
    {
        string[] SelAddressType = { "", "Head Office", "Registered Office", "Business",
                                      "Godown", "Factory", "Residential Address","Present Address","Branch Address","Other Address" };
        if (AddrCode >= 1 && AddrCode <= 9)
            return SelAddressType[AddrCode];
        return SelAddressType[0];
    }

    /// <summary>
    /// The serial that is printed comes from session "EditSrNo" through GetSrNo, whatever the view
    /// state held before. It is then kept in view state.
    /// </summary>
    protected void btnPreview_Click(object sender, EventArgs e)
    {
        if (this.ViewState["SrNo"] != null)
            SrNo = (int)this.ViewState["SrNo"];
        this.ViewState["SrNo"] = GetSrNo();
        SrNo = (int)this.ViewState["SrNo"];

        RTFDoc.RTF ObjRtf = new RTFDoc.RTF();
        DataSet dt = PrintData(new CalriMex.CommFunctions.dataConnSQL(0, 0), CodeNo, AssYear, SrNo);
        new ITForms.Cls_MPVAT_6(dt).PrintRTF(ObjRtf);
        // CloseRTF redirects to the viewer page, so nothing after it in this request takes effect.
        CloseRTF(ref ObjRtf);
    }

    /// <summary>The form and its parts' grids, gathered and named as the print reads them (this page's preview and the dashboard's).</summary>
    public static DataSet PrintData(CalriMex.CommFunctions.dataConnSQL dcn, object codeNo, object assYear, object srNo)
    {
        DataSet dt = dcn.FillDataset("usp_mpvat_Form6", "@qryType~@CodeNo~@AssYear~@Srno", "SELECT", codeNo, assYear, srNo);
        // Each result table is renamed first. Merge matches tables by name, and both sets would
        // otherwise arrive with the same default name and be combined into one table.
        dt.Tables[0].TableName = "Main";
        // Each entry is "procedure~key parameter~query type~result table index~table name". For
        // example, the Part G entry calls usp_mpvat_form6_PartG with query type 0, sends codeNo as
        // @PartyCode, and renames the second result table (index 1) to tbl_mpvat_form6_PartG.
        string[] grids = { "usp_MPVAT_IntOtherBuss~@ClientId~1~0~IntOtherBuss", "usp_MPVAT_Reg_Licence~@ClientId~1~0~Reg_Licence",
            "usp_mpvat_form6_PartG~@PartyCode~0~1~tbl_mpvat_form6_PartG", "usp_mpvat_Form06Addr~@PartyCode~0~0~tbl_mpvat_Form06Addr",
            "usp_mpvat_form6_PartB~@PartyCode~11~0~tbl_mpvat_form6_PartB", "usp_mpvat_Form06Trading~@ClientId~1~0~tbl_mpvat_Form06Trading",
            "usp_mpvat_Form06Trading~@ClientId~4~0~TblPR" };
        foreach (string grid in grids)
        {
            string[] g = grid.Split('~');
            // The key parameter always receives codeNo, whether it is named @ClientId or
            // @PartyCode. Only the query type changes between grids.
            DataSet ds1 = dcn.FillDataset(g[0], "@qryType~" + g[1] + "~@AssYear~@Srno", Convert.ToInt32(g[2]), codeNo, assYear, srNo);
            ds1.Tables[Convert.ToInt32(g[3])].TableName = g[4];
            dt.Merge(ds1);
        }
        return dt;
    }

    /// <summary>
    /// Saves before leaving. SaveData reads the serial from session, not from this view-state
    /// value. The view-state entry is then removed before the redirect to the forms list.
    /// </summary>
    protected void btnExit_Click(object sender, EventArgs e)
    {
        if (this.ViewState["SrNo"] != null)
            SrNo = (int)this.ViewState["SrNo"];
        SaveData();
        this.ViewState.Remove("SrNo");
        Response.Redirect("~/ITForms/Default.aspx");
    }

    /// <summary>
    /// Updates the SrNo field as a side effect and returns it. The result is 0 when the session has
    /// no "EditSrNo", for a form not yet saved.
    /// </summary>
    private int GetSrNo()
    {
        if (Session["EditSrNo"] != null)
            SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
        else
            SrNo = 0;
        return Convert.ToInt32(SrNo);
    }

    /// <summary>
    /// Reads the first row of the SELECT result for this party, year and serial and puts it into
    /// the controls. With no row, every control keeps its initial state.
    /// </summary>
    private void LoadData()
    {
        DataSet DsVat6;
        DsVat6 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "ITForms", "usp_MPVAT_Form6",
            "@QryType~@CodeNo~@AssYear~@SrNo",
            System.Data.DbType.String, "SELECT",
            System.Data.DbType.String, CodeNo,
            System.Data.DbType.Int32, AssYear,
            System.Data.DbType.Int32, SrNo
            );

        if (DsVat6.Tables[0].Rows.Count > 0)
        {
            DataRow Dr;
            Dr = DsVat6.Tables[0].Rows[0];

            // Columns and text boxes are paired by position, so a column added to this list needs
            // its text box added at the same place.
            FillData(Dr, "cAppName~cAppFatherName~dDateBusiness~dFirstSale~nTotalSale~dSaleLimit~dSaleCommDt~cTrading~cManufacturing~cMining~cWork~cGoodSale~cPacking~cPlant~nCapital~nSource~cChallanNo~dChallanDt~cAuthName~cAuthStatus~cSigName1~cSigFatherName1~cSigName2~cSigFatherName2~MS1~MS2~TIN1~TIN2~ACLang~RegNo1~RegNo2~RegOffName1~RegOffName2~Desg~Circle~Age~PassportNo~DLNO~VoterIdNo", txtAppName, txtAppFName, txtDateBusiness,
           txtFirstSale, txtTotalSale, txtSaleLimit, txtSaleCommDt, txtTrading, txtManufacturing,
           txtMining, txtWork, txtGoodSale, txtPacking, txtPlant, txtCapital, txtSource, txtChallan,
           txtChallanDt, txtAuthName, txtAuthStatus, txtAuthSig1, txtSigFName1, txtAuthSig2, txtSigFName2,
           TxtMS1, TxtMS2, TxtTIN1, TxtTIN2, TxtACLang, TxtRegNo1, TxtRegNo2, TxtRegOffName1, TxtRegOffName2,
           TxtDesg, TxtCircle, txtAge, TxtPassportNo, TxtDLNo, TxtVoterIdNo);

            // A stored value that is not among the list's items makes the SelectedValue assignment
            // throw.
            ddl_Statusbuss.SelectedValue = Dr["cStatus"].ToString();
            ddl_NatureBuss.SelectedValue = Dr["cNaturebuss"].ToString();

            // Address ids are stored by list value. AddrId1 goes to the main list, AddrId2 to the
            // principal list, AddrId3 to the local list and AddrId4 to the remaining list, the
            // same mapping SaveData writes. An empty id selects the first entry.
            if (DsVat6.Tables[0].Rows[0]["AddrId1"].ToString().Length > 0)
                ddl_Address.SelectedValue = DsVat6.Tables[0].Rows[0]["AddrId1"].ToString();
            else
                ddl_Address.SelectedIndex = 0;
            if (DsVat6.Tables[0].Rows[0]["AddrId3"].ToString().Length > 0)
                DDL_LocalAddr.SelectedValue = DsVat6.Tables[0].Rows[0]["AddrId3"].ToString();
            else
                DDL_LocalAddr.SelectedIndex = 0;
            if (DsVat6.Tables[0].Rows[0]["AddrId2"].ToString().Length > 0)
                DDL_PrinAddr.SelectedValue = DsVat6.Tables[0].Rows[0]["AddrId2"].ToString();
            else
                DDL_PrinAddr.SelectedIndex = 0;
            if (DsVat6.Tables[0].Rows[0]["AddrId4"].ToString().Length > 0)
                DDL_PrmAddr.SelectedValue = DsVat6.Tables[0].Rows[0]["AddrId4"].ToString();
            else
                DDL_PrmAddr.SelectedIndex = 0;

            // These columns store the option's position, not its value, because SaveData writes
            // SelectedIndex back. A stored "1" selects the second option, so reordering the
            // options in markup changes what saved records mean.
            if (DsVat6.Tables[0].Rows[0]["ocpyStatus1"].ToString().Length > 0)
                Rdoocpy1.SelectedIndex = Convert.ToInt32(DsVat6.Tables[0].Rows[0]["ocpyStatus1"].ToString());
            else
                Rdoocpy1.SelectedIndex = 0;
            if (DsVat6.Tables[0].Rows[0]["ocpyStatus2"].ToString().Length > 0)
                Rdoocpy2.SelectedIndex = Convert.ToInt32(DsVat6.Tables[0].Rows[0]["ocpyStatus2"].ToString());
            else
                Rdoocpy2.SelectedIndex = 0;

            if (DsVat6.Tables[0].Rows[0]["P19YN"].ToString().Length > 0)
                rdoP19YN.SelectedIndex = Convert.ToInt32(DsVat6.Tables[0].Rows[0]["P19YN"].ToString());
            else
                rdoP19YN.SelectedIndex = 0;
            if (DsVat6.Tables[0].Rows[0]["P20Status"].ToString().Length > 0)
                RdoP20Status.SelectedIndex = Convert.ToInt32(DsVat6.Tables[0].Rows[0]["P20Status"].ToString());
            else
                RdoP20Status.SelectedIndex = 0;
            if (DsVat6.Tables[0].Rows[0]["P21YN"].ToString().Length > 0)
                RdoP21YN.SelectedIndex = Convert.ToInt32(DsVat6.Tables[0].Rows[0]["P21YN"].ToString());
            else
                RdoP21YN.SelectedIndex = 0;
            if (DsVat6.Tables[0].Rows[0]["P22YN"].ToString().Length > 0)
                RdoP22YN.SelectedIndex = Convert.ToInt32(DsVat6.Tables[0].Rows[0]["P22YN"].ToString());
            else
                RdoP22YN.SelectedIndex = 0;

            // Only the two registration dates are reformatted as dd/MM/yyyy. The other dates
            // arrive through FillData as the row's plain text.
            if (DsVat6.Tables[0].Rows[0]["RegDate1"].ToString().Length > 0)
                TxtRegDate1.Text = Convert.ToDateTime(DsVat6.Tables[0].Rows[0]["RegDate1"].ToString()).ToString("dd/MM/yyyy");
            if (DsVat6.Tables[0].Rows[0]["RegDate2"].ToString().Length > 0)
                TxtRegDate2.Text = Convert.ToDateTime(DsVat6.Tables[0].Rows[0]["RegDate2"].ToString()).ToString("dd/MM/yyyy");

            // Refreshes the contact details for the address just selected from the record, using
            // type 0 when the list is empty.
            GetAddressDetailByCode(CodeNo, Convert.ToInt32((ddl_Address.SelectedValue.Length == 0) ? "0" : ddl_Address.SelectedValue));
            txtMobile.Text = MNO;
            txtOffNo.Text = PHNO;
            txtRedNo.Text = PHNOR;
            TxtEmail.Text = Email;
        }
    }

    /// <summary>
    /// Sets each text box to the trimmed text of the column at the same position. There must be at
    /// least as many boxes as names, and a missing column throws.
    /// </summary>
    private void FillData(DataRow Dr, string FieldNames, params TextBox[] Txt)
    {
        string[] FieldName = FieldNames.Split('~');
        for (int i = 0; i <= FieldName.Length - 1; i++)
            Txt[i].Text = Dr[FieldName[i]].ToString().Trim();
    }

    /// <summary>
    /// Fills the business name, applicant name, father's name and PAN label from the first
    /// client-master row for CodeNo. With no row, those controls keep their values.
    /// </summary>
    private void GetDataFromMaster()
    {
        CalriMex.Pridedor cof = new CalriMex.Pridedor();
        System.Data.SqlClient.SqlDataReader DrMasterFile;
        DrMasterFile = (SqlDataReader)cof.GetClientDetail("Name", CodeNo, 0, true);
        if (DrMasterFile.Read())
        {
            string Busnm = "";
            string Nm = "";
            string PanNo = "";

            string FNm = "";
            PanNo = DrMasterFile["PaccNo"].ToString().Trim();
            Busnm = DrMasterFile["Businessnm"].ToString().Trim();
            Nm = DrMasterFile["Name"].ToString().Trim();
            // For "M" the father's name is used. For "F" the HName column is used, falling back to
            // FName when it is blank. Any other value leaves the name empty.
            if (DrMasterFile["SEX"].ToString().Trim() == "M")
                FNm = DrMasterFile["FName"].ToString().Trim();
            else if (DrMasterFile["SEX"].ToString().Trim() == "F")
            {
                FNm = DrMasterFile["HName"].ToString().Trim();
                if (FNm.Length <= 0)
                    FNm = DrMasterFile["FName"].ToString().Trim();
            }
            string Adr = DrMasterFile["VRN"].ToString().Trim();
            string Dsg = DrMasterFile["Desig"].ToString().Trim();

            txtName.Text = Busnm;
            txtAppFName.Text = FNm;
            txtAppName.Text = Nm;
            lblPan.Text = PanNo;
        }
        // The reader is closed whether or not a row was read.
        DrMasterFile.Close();
    }

    /// <summary>
    /// Writes every control to usp_MPVAT_Form6 with query type "UPDATE" and records the returned
    /// serial. Callers redirect only after it returns.
    /// </summary>
    private void SaveData()
    {
        try
        {
            // The serial always comes from session here, so a page opened with no "EditSrNo" saves
            // with serial 0.
            SrNo = GetSrNo();
            DataSet DsVat6;


            // Names and values are paired by position. A new column needs its parameter name and
            // its type/value pair inserted at matching places.
            DsVat6 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "ITForms", "usp_MPVAT_Form6",
            "@SrNo~@PartyCode~@QryType~@UserID~@CodeNo~@AssYear~@cStatus~@cAppName~@cAppFatherName~@cNaturebuss~@dDateBusiness~@dFirstSale~@nTotalSale~@dSaleLimit~@dSaleCommDt~@cTrading~@cManufacturing~@cMining~@cWork~@cGoodSale~@cPacking~@cPlant~@nCapital~@nSource~@cChallanNo~@dChallanDt~@cAuthName~@cAuthStatus~@cSigName1~@cSigFatherName1~@cSigName2~@cSigFatherName2~@AddrId1~@AddrId2~@AddrId3~@AddrId4~@MS1~@MS2~@TIN1~@TIN2~@ocpyStatus1~@ocpyStatus2~@P19YN~@P20Status~@P21YN~@P22YN~@RegNo1~@RegNo2~@RegOffName1~@RegOffName2~@RegDate1~@RegDate2~@ACLang~@Desg~@Circle~@Age~@PassportNo~@DLNO~@VoterIdNo",
                                DbType.Int32, SrNo,
                                DbType.String, PartyCode,
                                DbType.String, "UPDATE",
                                DbType.String, UserId,
                                DbType.String, CodeNo,
                                DbType.Int32, AssYear,
                                DbType.String, ddl_Statusbuss.SelectedValue.ToString() == "" ? "" : ddl_Statusbuss.SelectedValue.ToString(),
                                DbType.String, txtAppName.Text,
                                DbType.String, txtAppFName.Text,
                                DbType.String, ddl_NatureBuss.SelectedValue.ToString() == "" ? "" : ddl_NatureBuss.SelectedValue.ToString(),
                                DbType.Date, new Cls_ITServe_GenFunc().getDateValue(txtDateBusiness),
                                DbType.Date, new Cls_ITServe_GenFunc().getDateValue(txtFirstSale),
                                DbType.Decimal, Convert.ToDecimal(txtTotalSale.Text == "" ? "0" : txtTotalSale.Text),
                                DbType.Date, new Cls_ITServe_GenFunc().getDateValue(txtSaleLimit),
                                DbType.Date, new Cls_ITServe_GenFunc().getDateValue(txtSaleCommDt),
                                DbType.String, txtTrading.Text,
                                DbType.String, txtManufacturing.Text,
                                DbType.String, txtMining.Text,
                                DbType.String, txtWork.Text,
                                DbType.String, txtGoodSale.Text,
                                DbType.String, txtPacking.Text,
                                DbType.String, txtPlant.Text,
                                DbType.Decimal, Convert.ToDecimal(txtCapital.Text == "" ? "0" : txtCapital.Text),
                                DbType.String, txtSource.Text,
                                DbType.String, txtChallan.Text,
                                DbType.Date, new Cls_ITServe_GenFunc().getDateValue(txtChallanDt),
                                DbType.String, txtAuthName.Text,
                                DbType.String, txtAuthStatus.Text,
                                DbType.String, txtAuthSig1.Text,
                                DbType.String, txtSigFName1.Text,
                                DbType.String, txtAuthSig2.Text,
                                DbType.String, txtSigFName2.Text,
                                DbType.Int32, ddl_Address.SelectedValue == "" ? "0" : ddl_Address.SelectedValue,
                                DbType.Int32, DDL_PrinAddr.SelectedValue == "" ? "0" : DDL_PrinAddr.SelectedValue,
                                DbType.Int32, DDL_LocalAddr.SelectedValue == "" ? "0" : DDL_LocalAddr.SelectedValue,
                                DbType.Int32, DDL_PrmAddr.SelectedValue == "" ? "0" : DDL_PrmAddr.SelectedValue,
                                DbType.String, TxtMS1.Text,
                                DbType.String, TxtMS2.Text,
                                DbType.String, TxtTIN1.Text,
                                DbType.String, TxtTIN2.Text,
                                DbType.Int32, Rdoocpy1.SelectedIndex,
                                DbType.Int32, Rdoocpy2.SelectedIndex,
                                DbType.Int32, rdoP19YN.SelectedIndex,
                                DbType.Int32, RdoP20Status.SelectedIndex,
                                DbType.Int32, RdoP21YN.SelectedIndex,
                                DbType.Int32, RdoP22YN.SelectedIndex,
                                DbType.String, TxtRegNo1.Text,
                                DbType.String, TxtRegNo2.Text,
                                DbType.String, TxtRegOffName1.Text,
                                DbType.String, TxtRegOffName2.Text,
                                DbType.Date, new Cls_ITServe_GenFunc().getDateValue(TxtRegDate1),
                                DbType.Date, new Cls_ITServe_GenFunc().getDateValue(TxtRegDate2),
                                DbType.String, TxtACLang.Text,
                                DbType.String, TxtDesg.Text,
                                DbType.String, TxtCircle.Text,
                                DbType.String, txtAge.Text,
                                DbType.String, TxtPassportNo.Text,
                                DbType.String, TxtDLNo.Text,
                                DbType.String, TxtVoterIdNo.Text);

            // The first cell of the first returned table becomes the session serial. From then on
            // GetSrNo, and with it later saves, the preview and the part pages, refer to that
            // record.
            if (DsVat6.Tables.Count > 0)
                Session["EditSrNo"] = DsVat6.Tables[0].Rows[0][0].ToString();
        }
        catch (Exception ex)
        {
            string sExMsg = ex.Message;
            // throw; rethrows the original exception, so the caller's redirect after SaveData does
            // not run and the user stays on the page.
            throw;
        }
    }

    /// <summary>
    /// Ends the RTF document and stores its text and the file name "FormVII.rtf" in session, where
    /// the viewer page reads them.
    /// </summary>
    private void CloseRTF(ref RTFDoc.RTF ObjRtf)
    {

        byte v_FileCount = new byte();
        byte v_PaperSize = new byte();
        bool v_Landscape = new bool();
        bool v_ViewOut = new bool();
        string sRTF = ObjRtf.closeRTFWeb(ref v_FileCount, ref v_PaperSize, ref v_Landscape, ref v_ViewOut);
        System.Web.HttpContext.Current.Session["sFilename"] = "FormVII.rtf";
        System.Web.HttpContext.Current.Session["sRtfVal"] = sRTF;
        // Response.Redirect with one argument ends the current response.
        System.Web.HttpContext.Current.Response.Redirect("~/Pages/RTF.aspx");
        System.Web.UI.ScriptManager.RegisterClientScriptBlock(this, this.GetType(), this.ClientID, "window.open('RTF.aspx');", true);
    }

    /// <summary>
    /// Saves first so edits are not lost, then opens the address master for this party with this
    /// form as the return page.
    /// </summary>
    protected void btnSelectAdd_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + CodeNo + "&GoToPage=~/ITFORMS/MPVAT/Form06.aspx");

    }

    /// <summary>
    /// Fills Addr, PHNO, MNO and Email from the address of the given type, then PHNOR from a second
    /// lookup. Callers must read those fields after the call.
    /// </summary>
    protected void GetAddressDetailByCode(string ClintId, int AddrType)
    {
        string iAssYear = "0";
        DataSet ds = new DataSet();
        SqlDataReader DRAdd;
        CalriMex.Pridedor cofc = new CalriMex.Pridedor();
        // The fields are cleared first, so an address type with no row leaves every contact value
        // empty rather than keeping the previous address's values.
        PHNOR = "";
        PHNO = "";
        MNO = "";
        Email = "";
        DRAdd = (SqlDataReader)cofc.GetClientDetailAddress("Address", ClintId, Convert.ToInt32(iAssYear), Convert.ToInt32(AddrType), true);
        String Add = "";
        if (DRAdd.Read())
        {
            // Each non-blank part is followed by ", " except state, always in this order. For
            // example, street "MG Road", city "Indore" and a blank state give "MG Road, Indore, ".
            if (DRAdd["flatno"].ToString().Trim() != "") Add += DRAdd["flatno"].ToString().Trim() + ", ";
            if (DRAdd["hno"].ToString().Trim() != "") Add += DRAdd["hno"].ToString().Trim() + ", ";
            if (DRAdd["bunm"].ToString().Trim() != "") Add += DRAdd["bunm"].ToString().Trim() + ", ";
            if (DRAdd["street"].ToString().Trim() != "") Add += DRAdd["street"].ToString().Trim() + ", ";
            if (DRAdd["area"].ToString().Trim() != "") Add += DRAdd["area"].ToString().Trim() + ", ";
            if (DRAdd["postoffice"].ToString().Trim() != "") Add += DRAdd["postoffice"].ToString().Trim() + ", ";
            if (DRAdd["taluka"].ToString().Trim() != "") Add += DRAdd["taluka"].ToString().Trim() + ", ";
            if (DRAdd["city"].ToString().Trim() != "") Add += DRAdd["city"].ToString().Trim() + ", ";
            // The two phones are joined by one space whenever either is present. Phone1 "" and
            // Phone2 "2345" give " 2345". Mobile always gets a trailing space.
            if (DRAdd["Phone1"].ToString().Trim() != "" || DRAdd["Phone2"].ToString().Trim() != "") PHNO += DRAdd["Phone1"].ToString().Trim() + " " + DRAdd["Phone2"].ToString().Trim();
            if (DRAdd["Mobile"].ToString().Trim() != "") MNO += DRAdd["Mobile"].ToString().Trim() + " ";
            if (DRAdd["MailId1"].ToString().Trim() != "" || DRAdd["MailId2"].ToString().Trim() != "") Email += DRAdd["MailId1"].ToString().Trim() + " " + DRAdd["MailId2"].ToString().Trim();
            if (DRAdd["district"].ToString().Trim() != "") Add += DRAdd["district"].ToString().Trim() + ", ";
            if (DRAdd["state"].ToString().Trim() != "") Add += DRAdd["state"].ToString().Trim();
        }
        DRAdd.Close();

        Addr = Add;

        // The second lookup passes 7 in place of the year, for the same address type. Only its two
        // phone columns are used, and they go into PHNOR.
        DRAdd = (SqlDataReader)cofc.GetClientDetailAddress("Address", ClintId, 7, Convert.ToInt32(AddrType), true);
        Add = "";
        if (DRAdd.Read())
        {
            if (DRAdd["Phone1"].ToString().Trim() != "" || DRAdd["Phone2"].ToString().Trim() != "") PHNOR += DRAdd["Phone1"].ToString().Trim() + " " + DRAdd["Phone2"].ToString().Trim();
        }
        DRAdd.Close();
    }

    /// <summary>
    /// Each part button saves this page first, so the part page sees the current serial in session,
    /// then redirects to the part page.
    /// </summary>
    protected void btnPartA_Click(object sender, EventArgs e)
    {
        if (this.ViewState["SrNo"] != null)
            SrNo = (int)this.ViewState["SrNo"];
        SaveData();
        Response.Redirect("Form6_PartA.aspx");
    }

    protected void btn_PartB_Click(object sender, EventArgs e)
    {
        if (this.ViewState["SrNo"] != null)
            SrNo = (int)this.ViewState["SrNo"];
        SaveData();
        // The partners page receives the party code and status through these session keys. It
        // returns here through the ExitForm query value.
        Session["TCodeno"] = CodeNo;
        Session["TStatus"] = Session["Status"];

        Response.Redirect("~/Master/MemberInfo/frmPartners.aspx?ExitForm=~/ITForms/MPVAT/Form06.aspx");
    }

    protected void btn_PartD_E_Click(object sender, EventArgs e)
    {
        if (this.ViewState["SrNo"] != null)
            SrNo = (int)this.ViewState["SrNo"];
        SaveData();
        Response.Redirect("Form6_PartD_E.aspx");

    }

    protected void btn_PartF_G_Click(object sender, EventArgs e)
    {
        if (this.ViewState["SrNo"] != null)
            SrNo = (int)this.ViewState["SrNo"];
        SaveData();
        Response.Redirect("Form6_PartF_G.aspx");
    }

    protected void btn_PartH_I_Click(object sender, EventArgs e)
    {
        if (this.ViewState["SrNo"] != null)
            SrNo = (int)this.ViewState["SrNo"];
        SaveData();
        Response.Redirect("Form6_PartH_I.aspx");
    }

    protected void btn_Trading_Click(object sender, EventArgs e)
    {
        if (this.ViewState["SrNo"] != null)
            SrNo = (int)this.ViewState["SrNo"];
        SaveData();
        Response.Redirect("Form6_Trading.aspx");
    }

    /// <summary>
    /// Opens the same Part B entry page as the other part buttons do for their parts, after saving.
    /// </summary>
    protected void btn_PartBAdd_Click(object sender, EventArgs e)
    {
        if (this.ViewState["SrNo"] != null)
            SrNo = (int)this.ViewState["SrNo"];
        SaveData();
        Response.Redirect("Form6_PartB.aspx");
    }

}
