/*
 * Shows and maintains one deductor's registration details (registration number, user id, password,
 * security question and answer, and a reference stored in the e-mail box), and submits a new
 * registration through EtanReg. Page_Load resolves the deductor code from the query string or
 * session, then GetDetails fills the fields from the current-year database, falling back to an
 * older year's stored credentials when no registration number exists. Registration first finds the
 * latest accepted regular statement through getFilingDetail, which also leaves its totals in the
 * shared DtSet field. Then it gathers address and responsible-person data and calls EtanReg. On
 * success it stores the returned number; on an input failure it rewrites the returned HTML form
 * for a pop-up window.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using CalriMex.Function;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web;


using System.Web.UI;
using System.Web.UI.WebControls;

using CO.EFILE;

public partial class TDS_Tan_Reg_TanReg : System.Web.UI.Page
{
    /// <summary>
    /// Deductor code used by every query on this page; Page_Load replaces this default from the
    /// query string or the session.
    /// </summary>
    private string CodeNo = "227";
    private DataTable Tbl = new DataTable();
    private DataSet ds = new DataSet();
    /// <summary>
    /// Receives the outcome text from RegisteruserTan through its ref parameter: the registration
    /// number on success, an error message or an HTML form on failure.
    /// </summary>
    private string sStatusMessage = "";


    /// <summary>
    /// Read from the query string on every load.
    /// </summary>
    public string FYear = "";
    public string FormNo = "";
    public string PRN = "";
    public string Qtr = "";    
    /// <summary>
    /// Statement totals shared between getFilingDetail, which fills it, and BtnTan_Reg_Click, which
    /// reads the six amounts and the responsible-person table from it afterwards.
    /// </summary>
    DataSet DtSet = new DataSet();
    DataRow dr;
    /// <summary>
    /// Reassigned by each method that opens a year-specific connection, so it holds whichever
    /// database was opened last.
    /// </summary>
    Database DatadbMst;
    /// <summary>
    /// Deductor status code taken from the session; LinkButton1_Click picks its target form from
    /// it.
    /// </summary>
    private int Status;
  
    #region Page Events


    protected void Page_Load(object sender, EventArgs e)
    {
        // Disables caching so that reloading never shows stale credentials.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // A code in the query string wins and is saved to the session, so later requests without
        // the parameter still address the same deductor.
        if (Request.QueryString["CodeNo"] != null)
        {
            CodeNo = Request.QueryString["CodeNo"].ToString();
            Session["CodeNo"] = CodeNo;
        }
        else if (Session["CodeNo"] != null && !Session["CodeNo"].ToString().Equals(""))
        {
            CodeNo = Session["CodeNo"].ToString();
        }
        if (Request.QueryString["FYear"] != null)
        {
            FYear = Request.QueryString["FYear"].ToString().Trim();
        }

        if (Request.QueryString["PRN"] != null)
        {
            PRN = Request.QueryString["PRN"].ToString().Trim();
        }

        if (Request.QueryString["FormNo"] != null)
        {
            FormNo = Request.QueryString["FormNo"].ToString().Trim();
        }
        if (Request.QueryString["Qtr"] != null)
        {
            Qtr = Request.QueryString["Qtr"].ToString().Trim();
        }

        // When the session has no status, the page falls back to 1, which sends LinkButton1_Click
        // to the individual form.
        if (Session["Status"] != null)
        {
            Status = Convert.ToInt32(Session["Status"]);
        }
        else
        {
            Status = 1;
        }


        // The controls are filled only on the first request; postbacks keep the values the user
        // typed, and the save and cancel handlers reload them explicitly.
        if (!IsPostBack)
        {
            // The security-question list must be bound before GetDetails runs, because GetDetails
            // selects a stored question by its value.
            ddlQuestion.DataTextField = "Name";
            ddlQuestion.DataValueField = "Value";
            frontEndFunctions frntFunction = new frontEndFunctions();
            ddlQuestion.DataSource = frntFunction.SetListSecurity();
            ddlQuestion.DataBind();


            dataConnSQL dataConn = new dataConnSQL();

            // A missing deductor row and a row with a blank TAN are treated alike: HiddenField1
            // becomes "1", and BtnTan_Reg_Click checks this flag and refuses to register.
            dr = dataConn.FillDeductorData(CodeNo);
            if (dr != null)
            {
                lblCode.Text = CodeNo;
                lblName.Text = dr["name"].ToString();
                lblTan.Text = dr["TanNo"].ToString();
                txtEmail.Text = dr["Email"].ToString();
                if (dr["TanNo"].ToString().Trim().Length <= 0)
                {
                    lblResult.Text = "TAN not available. Please fill TAN through ClientMaster link given here.";
                    HiddenField1.Value = "1";
                }
            }
            else
            {
                lblResult.Text = "TAN not available. Please fill TAN through ClientMaster link given here.";
                HiddenField1.Value = "1";
            }
            // Loading the stored details and then locking the inputs leaves the page in read-only
            // mode until Modify is pressed.
            GetDetails();
            EnableCnt(false);
        }



        BtnLink.Attributes.Add("onclick", "return userid();");
        // These three buttons get client script that shows a notice and returns false, so a normal
        // browser click does not post back through them.
        BtnTan_Reg.Attributes.Add("onclick", "alert('This facility has been discontinued from TIN-SELVOTEC and diverted to TRACES. \\n please click on \\'Exit\\' and go to \\'TRACES ONLINE ACTIVITIES\\' button.'); return false; ");
        BtnReReg.Attributes.Add("onclick", "alert('This facility has been discontinued from TIN-SELVOTEC and diverted to TRACES. \\n please click on \\'Exit\\' and go to \\'TRACES ONLINE ACTIVITIES\\' button.'); return false; ");
        btnRequest.Attributes.Add("onclick", "alert('This facility has been discontinued from TIN-SELVOTEC and diverted to TRACES. \\n please click on \\'Exit\\' and go to \\'TRACES ONLINE ACTIVITIES\\' button.'); return false; ");
        // The save and show buttons call client functions with the rendered ids of the user id,
        // password and hidden password fields.
        btnSave.Attributes.Add("onclick", "return CheckPass(" + txtUserId.ClientID + "," + txtPass_new.ClientID + ");");
        btnShow.Attributes.Add("onclick", "return Show(this," + txtPass_new.ClientID + "," + hdnPass.ClientID + ");");
    }
    #endregion
    #region Method



    /// <summary>
    /// Stores the number returned by a successful registration, together with the current
    /// credential inputs, in the current calendar year's database (query type 9), then reloads the
    /// page fields from it.
    /// </summary>
    private void UpdateTan_Reg_No(string TanRegNo)
    {
        Function DatabaseFile = new Function();

        DatadbMst = DatabaseFile.GetDatabaseConnection(2, System.DateTime.Now.Year);
        DbCommand dcmdMst_1 = DatadbMst.GetStoredProcCommand("usp_TDS_UpdateChallanStatus");

        DatadbMst.AddInParameter(dcmdMst_1, "@QType", DbType.Int32, 9);
        DatadbMst.AddInParameter(dcmdMst_1, "@DeductorCode", DbType.String, this.CodeNo);
        DatadbMst.AddInParameter(dcmdMst_1, "@Tan_Reg_No", DbType.String, TanRegNo);
        DatadbMst.AddInParameter(dcmdMst_1, "@Tan_UserId", DbType.String, txtUserId.Text);
        // The password box shows only a mask, so the real value comes from hdnPass. If the box
        // holds the mask and hdnPass also holds asterisks, an empty string is sent; if the user
        // typed a new password, that text is sent instead.
        DatadbMst.AddInParameter(dcmdMst_1, "@Tan_Password_New", DbType.String, txtPass_new.Text.Trim().Contains("***") ? (hdnPass.Value.Trim().Contains("***") ? "" : hdnPass.Value.Trim()) : txtPass_new.Text);


        DatadbMst.AddInParameter(dcmdMst_1, "@Tan_Question", DbType.String, ddlQuestion.SelectedValue);
        DatadbMst.AddInParameter(dcmdMst_1, "@Tan_Answer", DbType.String, txtAnswer.Text);
        DatadbMst.AddInParameter(dcmdMst_1, "@Tan_Email", DbType.String, txtEmail.Text);


        int i = DatadbMst.ExecuteNonQuery(dcmdMst_1);


        GetDetails();

    }
    /// <summary>
    /// Returns the newest non-revised regular filing whose statement has a non-zero amount, or an
    /// empty table. It sets lblResult when the status query returns no table or no rows.
    /// </summary>
    private DataTable getFilingDetail()
    {

        Function DatabaseFile = new Function();
        Database dbMstMain = DatabaseFile.GetDatabaseConnection(0, 0);
        DbCommand dcmdMst = dbMstMain.GetStoredProcCommand("usp_Tds_UpdateStatus");
        dbMstMain.AddInParameter(dcmdMst, "@QType", DbType.Int32, 2);
        dbMstMain.AddInParameter(dcmdMst, "@CodeNo", DbType.String, CodeNo);

        DataSet ds_Filing = new DataSet();
        DataTable Tbl_filing = new DataTable();
        ds_Filing = dbMstMain.ExecuteDataSet(dcmdMst);
        if (ds_Filing.Tables.Count <= 0)
        {
            lblResult.Text = "Table Not Found.";
            return Tbl_filing;
        }
        if (ds_Filing.Tables[0].Rows.Count <= 0)
        {
            lblResult.Text = "Rows Not Found.";
            return Tbl_filing;
        }
        // Walks years from next year down to 2008. Within each year it tries form 26Q quarters 4
        // to 1, then form 24Q quarters 4 to 1, so the first hit is the latest period, with 26Q
        // preferred over 24Q.
        for (int i = DateTime.Now.Year + 1; i >= 2008; i--)
        {
            DataView dvFiling = ds_Filing.Tables[0].DefaultView;
            for (int j = 4; j >= 1; j--)  // 1- 26 Q
            {
                // Year labels have the form "start-end". For example, i = 2015 matches Yr
                // '2015-2016' together with the form and quarter.
                dvFiling.RowFilter = "Yr='" + i + "-" + (i + 1) + "' and FormNo='26Q' and Quarter=" + j;
                Tbl_filing = dvFiling.ToTable();
                // Only a period with exactly one matching row that is not marked revised is
                // checked against its statement totals.
                if (Tbl_filing.Rows.Count == 1 && Tbl_filing.Rows[0]["Revised"].ToString().Trim() == "False")
                {
                    // The totals come from the database for year i, and the result stays in the
                    // DtSet field for the caller.
                    DtSet = getRegularStmt(i, "26Q", j);

                    // The filing is accepted if any of the first six total columns is positive. If
                    // all are zero, the table and DtSet are reset and the search continues.
                    if (Convert.ToInt32(DtSet.Tables[0].Rows[0][0]) > 0 || Convert.ToInt32(DtSet.Tables[0].Rows[0][1]) > 0 || Convert.ToInt32(DtSet.Tables[0].Rows[0][2]) > 0 || Convert.ToInt32(DtSet.Tables[0].Rows[0][3]) > 0 || Convert.ToInt32(DtSet.Tables[0].Rows[0][4]) > 0 || Convert.ToInt32(DtSet.Tables[0].Rows[0][5]) > 0)
                    {
                        return Tbl_filing;
                    }
                    else
                    {
                        Tbl_filing = new DataTable();
                        DtSet = new DataSet();
                    }
                }
            }
            for (int q = 4; q >= 1; q--)  // 2- 24 Q
            {
                dvFiling.RowFilter = "Yr='" + i + "-" + (i + 1) + "' and FormNo='24Q' and Quarter=" + q;
                Tbl_filing = dvFiling.ToTable();
                if (Tbl_filing.Rows.Count == 1 && Tbl_filing.Rows[0]["Revised"].ToString().Trim() == "False")
                {
                    DtSet = getRegularStmt(i, "24Q", q);
                    if (Convert.ToInt32(DtSet.Tables[0].Rows[0][0]) > 0 || Convert.ToInt32(DtSet.Tables[0].Rows[0][1]) > 0 || Convert.ToInt32(DtSet.Tables[0].Rows[0][2]) > 0 || Convert.ToInt32(DtSet.Tables[0].Rows[0][3]) > 0 || Convert.ToInt32(DtSet.Tables[0].Rows[0][4]) > 0 || Convert.ToInt32(DtSet.Tables[0].Rows[0][5]) > 0)
                    {
                        return Tbl_filing;
                    }
                    else
                    {
                        Tbl_filing = new DataTable();
                        DtSet = new DataSet();
                    }
                }
            }
        }

        // No qualifying period exists in any year, so the caller falls into its "not found"
        // branch.
        return new DataTable();
    }
    /// <summary>
    /// Runs query type 8 against the database chosen for the given year, for the deductor, form and
    /// quarter. Callers read the amounts from table 0 and the responsible-person details from table
    /// 1.
    /// </summary>
    private DataSet getRegularStmt(int year, string FormNo, int Qtr)
    {


        Function DatabaseFile = new Function();
        DatadbMst = DatabaseFile.GetDatabaseConnection(2, year);
        DbCommand dcmdMst_1 = DatadbMst.GetStoredProcCommand("usp_TDS_UpdateChallanStatus");
        DatadbMst.AddInParameter(dcmdMst_1, "@QType", DbType.Int32, 8);
        DatadbMst.AddInParameter(dcmdMst_1, "@DeductorCode", DbType.String, CodeNo);
        DatadbMst.AddInParameter(dcmdMst_1, "@FormNo", DbType.String, FormNo);
        DatadbMst.AddInParameter(dcmdMst_1, "@Quarter", DbType.String, Qtr);

        DataSet DtSet = new DataSet();
        DtSet = DatadbMst.ExecuteDataSet(dcmdMst_1);
        return DtSet;
    }
    /// <summary>
    /// Fills the registration fields from the current-year database (query type 10). It reads the
    /// result by position: column 0 holds the registration number, 1 the user id, 3 the password, 5
    /// the question and 6 the answer.
    /// </summary>
    private void GetDetails()
    {
        Function DatabaseFile = new Function();
        DatadbMst = DatabaseFile.GetDatabaseConnection(2, System.DateTime.Now.Year);
        DbCommand dcmdMst_1 = DatadbMst.GetStoredProcCommand("usp_TDS_UpdateChallanStatus");

        DatadbMst.AddInParameter(dcmdMst_1, "@QType", DbType.Int32, 10);
        DatadbMst.AddInParameter(dcmdMst_1, "@DeductorCode", DbType.String, CodeNo);
        DataSet ds_1 = DatadbMst.ExecuteDataSet(dcmdMst_1);
        if (ds_1.Tables.Count > 0 && ds_1.Tables[0].Rows.Count > 0)
        {
            // A stored registration number switches the page to re-registration mode and enables
            // password reset and recovery. Without one, the first-registration button is shown
            // instead.
            if (ds_1.Tables[0].Rows[0][0].ToString().Trim().Length > 0)
            {
                txtTanRegNo.Text = ds_1.Tables[0].Rows[0][0].ToString();
                BtnReReg.Visible = true;
                BtnTan_Reg.Visible = false;


                btnResetPass.Enabled = true;
                btnForgotPass.Enabled = true;
            }
            else
            {
                btnResetPass.Enabled = false;
                btnForgotPass.Enabled = false;
                BtnReReg.Visible = false;
                BtnTan_Reg.Visible = true;
            }

            if (ds_1.Tables[0].Rows[0][1].ToString().Trim().Length > 0)
            {
                txtUserId.Text = ds_1.Tables[0].Rows[0][1].ToString();
            }

            if (ds_1.Tables[0].Rows[0][3].ToString().Trim().Length > 0)
            {
                // The box always shows a mask. The real password goes into hdnPass only when the
                // stored value is not itself asterisks; otherwise hdnPass is cleared.
                if (ds_1.Tables[0].Rows[0][3].ToString().Trim().Contains("***"))
                {
                    txtPass_new.Text = "***********";
                    hdnPass.Value = "";
                }
                else
                {
                    txtPass_new.Text = "***********";
                    hdnPass.Value = ds_1.Tables[0].Rows[0][3].ToString().Trim();
                }
            }
            // A blank stored question selects "0", which the forgot-password check treats as no
            // choice through its index test.
            if (ds_1.Tables[0].Rows[0][5] == null || ds_1.Tables[0].Rows[0][5].ToString().Trim() == "")
            {
                ddlQuestion.SelectedValue = "0";
            }
            else
            {
                ddlQuestion.SelectedValue = ds_1.Tables[0].Rows[0][5].ToString().Trim();
            }
            txtAnswer.Text = ds_1.Tables[0].Rows[0][6].ToString().Trim();

            // The stored Tan_RefNo replaces the e-mail box only when it is not blank, so the
            // deductor's own e-mail from Page_Load stays otherwise.
            if (!ds_1.Tables[0].Rows[0]["Tan_RefNo"].ToString().Trim().Equals(""))
            {
                txtEmail.Text = ds_1.Tables[0].Rows[0]["Tan_RefNo"].ToString().Trim();
            }
        }
        else // tan reg no not available
        {
            BtnTan_Reg.Visible = true;
            BtnReReg.Visible = false;
        }

        // With no registration number yet, this step pre-fills empty inputs from the credentials
        // kept in an older year's database. Query type 5 gives that year as a single value, and
        // query type 15 is then run there.
        if (txtTanRegNo.Text.Equals(""))
        {
            DataRow dr_deductor = new dataConnSQL().FillDeductorData(CodeNo);

            Database dbMstMain = new Function().GetDatabaseConnection(0, 0);
            DbCommand dcmdMst = dbMstMain.GetStoredProcCommand("[usp_Tds_UpdateStatus]");
            dbMstMain.AddInParameter(dcmdMst, "@QType", System.Data.DbType.Int32, 5);
            DataSet ds = dbMstMain.ExecuteDataSet(dcmdMst);
            int Year = System.Convert.ToInt32(ds.Tables[0].Rows[0][0]);

            DatadbMst = new Function().GetDatabaseConnection(2, Year);

            dcmdMst_1 = DatadbMst.GetStoredProcCommand("usp_TDS_UpdateChallanStatus");

            DatadbMst.AddInParameter(dcmdMst_1, "@QType", DbType.Int32, 15);
            DatadbMst.AddInParameter(dcmdMst_1, "@DeductorCode", DbType.String, CodeNo);
            // Without a user id in the session, "2" is passed instead.
            DatadbMst.AddInParameter(dcmdMst_1, "@userid", DbType.String, Session["userid"] != null ? Session["userid"].ToString() : "2");

            ds_1 = DatadbMst.ExecuteDataSet(dcmdMst_1);
            // The fallback is used only when at least two tables come back and the first has a
            // row.
            if (ds_1.Tables.Count > 1 && ds_1.Tables[0].Rows.Count > 0)
            {

                // When that row's flag is True and no user id is set, the id is built as "U"
                // followed by the deductor's TAN.
                if (txtUserId.Text.Equals("") && ds_1.Tables[0].Rows[0]["Tan_uid_flag"].ToString().Trim().Equals("True") && dr_deductor != null)
                {
                    txtUserId.Text = "U" + dr_deductor["TanNo"].ToString().Trim();
                }

                if (txtPass_new.Text.Equals("") && !ds_1.Tables[0].Rows[0]["Tan_Password"].ToString().Trim().Equals(""))
                {
                    txtPass_new.Text = "***********";
                    hdnPass.Value = ds_1.Tables[0].Rows[0]["Tan_Password"].ToString();
                }

                // Only fields still empty or unselected after the current-year read are
                // overwritten, so current-year values take priority.
                if (ddlQuestion.SelectedIndex == 0)
                {
                    ddlQuestion.SelectedValue = !string.IsNullOrEmpty(ds_1.Tables[0].Rows[0]["Tan_Question"].ToString()) ? ds_1.Tables[0].Rows[0]["Tan_Question"].ToString() : "0";
                }
                if (txtAnswer.Text.Equals(""))
                {
                    txtAnswer.Text = ds_1.Tables[0].Rows[0]["Tan_Answer"].ToString();
                }
            }


        }
    }
    /// <summary>
    /// Registers the deductor with EtanReg. It collects the latest accepted filing, the statement
    /// amounts, the responsible person, and the default address, then reports the outcome or opens
    /// the returned form for correction.
    /// </summary>
    protected void BtnTan_Reg_Click(object sender, EventArgs e)
    {
        // Set by Page_Load when the deductor has no TAN. Registration stops here with an alert.
        if (HiddenField1.Value == "1")
        {
            ClientScript.RegisterStartupScript(this.GetType(), "key", "alert('TAN not available.Please fill TAN through ClientMaster link given here.');", true);
            return;
        }
        string Tan_UserId = txtUserId.Text;
        string Tan_Password_new = txtPass_new.Text;
        string Tan_Question = ddlQuestion.SelectedValue;
        string Tan_Answer = txtAnswer.Text;


        dataConnSQL dataConn = new dataConnSQL();

        dr = dataConn.FillDeductorData(CodeNo);
        if (dr != null)
        {
            lblName.Text = dr["name"].ToString();
        }

        // Besides returning the filing row, this call refreshes DtSet, which the branch below
        // reads the amounts from.
        Tbl = getFilingDetail();

        string period = "";
        string FilingDate = "";



        // Defaults used when no filing is found: the current year, quarter 4 and form 26Q.
        string FY = DateTime.Now.Year.ToString();
        int Qtr = 4;
        string Form = "26Q";
        string FinYr = (DateTime.Now.Year - 1).ToString();

        string FYPeriod = "";
        string FinYrPeriod = "";
        string Prn_STax = "";
        string Prn_EduCess = "";
        string Prn_Interest = "";
        string Prn_TDS = "";
        string Prn_SCHEdu = "";
        string Prn_Hedu = "";
        int intYear;
        if (Tbl != null && Tbl.Rows.Count > 0)
        {

            period = Tbl.Rows[0][0].ToString().Trim();
            FilingDate = Tbl.Rows[0][1].ToString().Trim();
            // The year is the first four characters of column 2. For example, "2015-2016" gives FY
            // 2015 and FinYr 2014, so FYPeriod becomes "201516" and FinYrPeriod "201415".
            FY = Tbl.Rows[0][2].ToString().Trim().Substring(0, 4);
            Qtr = Convert.ToInt32(Tbl.Rows[0][3]);
            Form = Tbl.Rows[0][5].ToString().Trim();
            intYear = Convert.ToInt32(FY) - 1;
            FinYr = intYear.ToString();
            string strTemp = FY.ToString();
            intYear = Convert.ToInt32(FY) + 1;
            FYPeriod = strTemp + intYear.ToString().Substring(2);
            string strTemp2 = FinYr.ToString();
            intYear = Convert.ToInt32(FinYr) + 1;
            FinYrPeriod = strTemp2 + intYear.ToString().Substring(2);
            Prn_STax = DtSet.Tables[0].Rows[0][0].ToString();
            Prn_EduCess = DtSet.Tables[0].Rows[0][1].ToString();
            Prn_Interest = DtSet.Tables[0].Rows[0][2].ToString();
            Prn_TDS = DtSet.Tables[0].Rows[0][3].ToString();
            Prn_SCHEdu = DtSet.Tables[0].Rows[0][4].ToString();
            Prn_Hedu = DtSet.Tables[0].Rows[0][5].ToString();

        }
        else
        {
            ClientScript.RegisterStartupScript(this.GetType(), "msg", "alert('Regular Return Filing Entry Not Found.\\n\\n" +
                "Provide Details of Accepted Regular Statement');", true);
            // Without a qualifying filing, the statement is fetched for the default year, form and
            // quarter only so that table 1 can supply the responsible-person details. FY, Form and
            // Qtr are then cleared, so the quarter is sent as "Q0" and both periods stay empty.
            DtSet = getRegularStmt(Convert.ToInt32(FY), Form, Qtr);
            FY = "";
            Form = "";
            Qtr = 0;
        }
        if (DtSet.Tables.Count <= 0)
        {
            lblResult.Text = "Deductor Permanent Information not found.";
            return;
        }


        // Table 1 of the statement result holds the responsible person and the government-deductor
        // codes. A blank ministry code is sent as "0".
        string name = DtSet.Tables[1].Rows[0]["RespPrsnNm"].ToString();
        string designation = DtSet.Tables[1].Rows[0]["Desig"].ToString();
        string statustype = DtSet.Tables[1].Rows[0]["DeductorTyp"].ToString();

        string firmno = DtSet.Tables[1].Rows[0]["MinistryCode"].ToString().Trim().Equals("") ? "0" : DtSet.Tables[1].Rows[0]["MinistryCode"].ToString().Trim();
        string PAOCode = DtSet.Tables[1].Rows[0]["PAOCode"].ToString();

        string DDOCode = DtSet.Tables[1].Rows[0]["DDOCode"].ToString();
        string PAORegNo = DtSet.Tables[1].Rows[0]["PAORegNo"].ToString();
        string DDoRegNo = DtSet.Tables[1].Rows[0]["DDoRegNo"].ToString();

        DataRow dr_deduc_Addr = null;
        EtanReg eTan = new EtanReg();

        dr = dataConn.FillDeductorData(CodeNo);


        Database dbMstMain = new Function().GetDatabaseConnection(0, 0);
        DbCommand dcmdMst = dbMstMain.GetStoredProcCommand("Modifyaddress");
        dbMstMain.AddInParameter(dcmdMst, "@QryType", System.Data.DbType.String, "SelectIsMulti");
        dbMstMain.AddInParameter(dcmdMst, "@CodeNo", System.Data.DbType.String, CodeNo);

        // Picks the address row flagged IsDefault = 1, or the first row when none is flagged. With
        // no address rows at all, registration stops.
        DataTable dt1 = dbMstMain.ExecuteDataSet(dcmdMst).Tables[0];
        if (dt1.Rows.Count > 0)
        {
            DataView dvP = dt1.DefaultView;
            dvP.RowFilter = "IsDefault = " + 1;
            if (dvP.Count > 0)
            {
                dr_deduc_Addr = dvP.ToTable().Rows[0];
            }
            else
            {
                dr_deduc_Addr = dt1.Rows[0];
            }
        }
        else
        {
            lblResult.Text = "Deductor Address Information not found.";
            return;
        }

        string status = "0";



        string DeductorName = dr["name"].ToString().Trim();
        string tanno = dr["TanNo"].ToString().Trim();
        string dnspan = dr["PanNo"].ToString().Trim();




        // Fields longer than 25 characters are cut to their first 25, and shorter ones are
        // trimmed. A blank flat number falls back to the house number.
        string Flat = dr_deduc_Addr["flatno"].ToString().Length <= 25 ? dr_deduc_Addr["flatno"].ToString().Trim() : dr_deduc_Addr["flatno"].ToString().Substring(0, 25);
        string dnshouse = dr_deduc_Addr["hno"].ToString().Length <= 25 ? dr_deduc_Addr["hno"].ToString().Trim() : dr_deduc_Addr["hno"].ToString().Substring(0, 25);
        if (Flat.Length <= 0)
        {
            Flat = dnshouse;
        }
        string BuilName = dr_deduc_Addr["bunm"].ToString().Length <= 25 ? dr_deduc_Addr["bunm"].ToString().Trim() : dr_deduc_Addr["bunm"].ToString().Substring(0, 25);
        string Street = dr_deduc_Addr["street"].ToString().Length <= 25 ? dr_deduc_Addr["street"].ToString().Trim() : dr_deduc_Addr["street"].ToString().Substring(0, 25);
        string Locality = dr_deduc_Addr["area"].ToString().Length <= 25 ? dr_deduc_Addr["area"].ToString().Trim() : dr_deduc_Addr["area"].ToString().Substring(0, 25);
        string City = dr_deduc_Addr["city"].ToString().Length <= 25 ? dr_deduc_Addr["city"].ToString().Trim() : dr_deduc_Addr["city"].ToString().Substring(0, 25);
        string StateName = dr_deduc_Addr["state"].ToString().Trim();
        string StateCode = dr_deduc_Addr["statecode"].ToString().Trim();
        string PinCode = dr_deduc_Addr["pin"].ToString().Trim();
        string DNEmailId1 = dr_deduc_Addr["mailid1"].ToString().Trim();
        string DNEmailId2 = dr_deduc_Addr["mailid2"].ToString().Trim();
        string DNstd = dr_deduc_Addr["std"].ToString().Trim();
        string DNTelNum = dr_deduc_Addr["phone1"].ToString().Trim();
        string DNMobno = dr_deduc_Addr["mobile"].ToString().Trim();

        // Blank responsible-person name and designation from the statement fall back to the
        // deductor master row.
        if (name.Trim().Equals(""))
        {
            name = dr["namert"].ToString();
        }
        if (designation.Trim().Equals(""))
        {
            designation = dr["desig"].ToString();
        }

        // For status types S, E, H and N, the state code is sent in the status argument; every
        // other type sends "0".
        if (statustype.Trim().ToUpper().Equals("S") || statustype.Trim().ToUpper().Equals("E") || statustype.Trim().ToUpper().Equals("H") || statustype.Trim().ToUpper().Equals("N"))
        {
            status = StateCode;
        }


        try
        {
            // A non-blank filing date is reformatted to day/month/year before it is passed.
            bool bSuccessFlag = eTan.RegisteruserTan(FYPeriod, Prn_EduCess, FinYrPeriod, Form, Prn_STax, Prn_Interest, "Q" + Qtr.ToString(), FilingDate == "" ? "" : Convert.ToDateTime(FilingDate).ToString("dd/MM/yyyy"), period, Prn_TDS, Prn_SCHEdu, Prn_Hedu,
                "REGULAR", "SUBMIT", "", Flat, BuilName, Street, Locality, City, statustype, DDOCode, DDoRegNo, designation, DNEmailId1, DNEmailId2, firmno, DNMobno,
                 DeductorName, "", dnspan, PAOCode, PAORegNo, DNTelNum, PinCode, name, StateCode, status, DNstd, tanno, Tan_UserId, Tan_Password_new, Tan_Question, Tan_Answer, ref sStatusMessage);


            if (bSuccessFlag)
            {
                lblResult.Text = "Registered Successfully <p> Tan Registeration Number is : " + sStatusMessage;
                // On success the returned text is the registration number, which is stored and
                // then reloaded into the fields.
                UpdateTan_Reg_No(sStatusMessage);
            }
            else
            {
                // When the input is rejected, the returned HTML form is adapted for display: its
                // action is pointed at ReturnPage.aspx, the calendar image is removed, and the
                // first blue link is cut out. Any failure in this string work, such as a missing
                // marker, is caught below and its message is shown.
                if (eTan.IncorrectInput)
                {
                    string baseUrl = Request.Url.ToString().Substring(0, Request.Url.ToString().LastIndexOf("/") + 1);
                    sStatusMessage = sStatusMessage.Replace("<form name=\"tanRegistrationForm\" method=\"Post\" action=\"/TIN/registerTan.do?edit=true\">", "<form name=\"tanRegistrationForm\" method=\"Post\" action=\"ReturnPage.aspx\">");
                    sStatusMessage = sStatusMessage.Replace("<IMG src=\"/TINPhase2/jsFiles/calendar.gif\" Alt=\"Click To View Calendar\" border=0>", "");

                    int startindex = 0;
                    int endindex = 0;

                    startindex = sStatusMessage.IndexOf("<a style=\"color:blue;\"");
                    endindex = sStatusMessage.IndexOf("</a>", startindex);
                    endindex = endindex + 4;
                    sStatusMessage = sStatusMessage.Replace(sStatusMessage.Substring(startindex, endindex - startindex), "");

                    // The known values are written into the form's password-type inputs in order:
                    // hdnPass into the first two, and the security answer into the third. Each
                    // search starts after the previous insertion point.
                    startindex = sStatusMessage.IndexOf("type=\"password\"", startindex);
                    endindex = sStatusMessage.IndexOf("value=\"", startindex);
                    endindex = endindex + "value=\"".Length;
                    sStatusMessage = sStatusMessage.Insert(endindex, hdnPass.Value);

                    startindex = sStatusMessage.IndexOf("type=\"password\"", endindex);
                    endindex = sStatusMessage.IndexOf("value=\"", startindex);
                    endindex = endindex + "value=\"".Length;
                    sStatusMessage = sStatusMessage.Insert(endindex, hdnPass.Value);

                    startindex = sStatusMessage.IndexOf("type=\"password\"", endindex);
                    endindex = sStatusMessage.IndexOf("value=\"", startindex);
                    endindex = endindex + "value=\"".Length;
                    sStatusMessage = sStatusMessage.Insert(endindex, txtAnswer.Text);

                    // When a password was supplied, the invalid-password notice and every
                    // occurrence of the word "Confirm" are removed from the form text.
                    if (!hdnPass.Value.Trim().Equals(""))
                    {
                        startindex = sStatusMessage.IndexOf("Password is not  ");
                        endindex = sStatusMessage.IndexOf("valid.Please enter the valid value", startindex);
                        endindex = endindex + "valid.Please enter the valid value".Length;
                        if (endindex > startindex)
                        {
                            sStatusMessage = sStatusMessage.Replace(sStatusMessage.Substring(startindex, endindex - startindex), "");
                        }
                        sStatusMessage = sStatusMessage.Replace("Confirm", "");
                    }

                    // Password inputs are turned into text inputs, so the filled values are
                    // visible in the pop-up.
                    sStatusMessage = sStatusMessage.Replace("type=\"password\"", "type=\"text\"");

                    // For the listed status types, the disabled ministry-name input is made
                    // editable.
                    if (statustype.Trim().Equals("A") || statustype.Trim().Equals("D") || statustype.Trim().Equals("E") || statustype.Trim().Equals("G") || statustype.Trim().Equals("H") || statustype.Trim().Equals("L") || statustype.Trim().Equals("N"))
                    {
                        sStatusMessage = sStatusMessage.Replace("onblur=\"checkMinistryName()\" disabled=\"disabled\">", "onblur=\"checkMinistryName()\" ");
                    }
                    // Default2.aspx reads this session value and is opened as a pop-up window to
                    // show the adapted form.
                    Session["html"] = "Registration Failed <p>" + sStatusMessage;
                    ClientScript.RegisterStartupScript(this.GetType(), "key", "var objWin = window.open('Default2.aspx','win','width=800,height=600,scrollbars=yes,location=no,resizable=yes,menubar=no,toolbar=no');objWin.moveTo(0,0);objWin.focus();", true);
                }
                else
                {
                    // The already-registered message is extended to point the user to the Modify
                    // button.
                    if (sStatusMessage.Trim().Equals("TAN is already registered."))
                    {
                        sStatusMessage = sStatusMessage + " Fill the available details given below through click on 'Modify' button.";
                    }
                    lblResult.Text = sStatusMessage;
                }
            }
        }
        catch (Exception ex)
        {
            lblResult.Text = ex.Message;
        }
    }

    /// <summary>
    /// Returns to the form home page that matches the FormNo query parameter (24Q or any other
    /// value), or to party selection when no form was given.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (Request.QueryString["FormNo"] != null)
        {
            if (Request.QueryString["FormNo"].ToString().Trim().Equals("24Q"))
            {
                Response.Redirect("~/TDS/form24/Home_Form24New.aspx?CodeNo=" + CodeNo + "&RefCodeNo=" + CodeNo);
            }
            else
            {
                Response.Redirect("~/TDS/form26/Home_Form26.aspx?CodeNo=" + CodeNo + "&RefCodeNo=" + CodeNo);
            }
        }
        else
        {
            Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?ExitForm=~//master//OfficeAssistance//Default.aspx");
        }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        SaveData();
    }
    /// <summary>
    /// Saves the edited credentials and the reference text to the current-year database (query type
    /// 12). If at least one row is affected, the inputs are locked and reloaded; otherwise an error
    /// is shown.
    /// </summary>
    private void SaveData()
    {
        // An emptied password box also clears hdnPass, so the parameter below sends an empty
        // string rather than the old password.
        if (txtPass_new.Text.Equals(""))
            hdnPass.Value = "";
        Function DatabaseFile = new Function();
        DatadbMst = DatabaseFile.GetDatabaseConnection(2, System.DateTime.Now.Year);
        DbCommand dcmdMst_1 = DatadbMst.GetStoredProcCommand("usp_TDS_UpdateChallanStatus");
        DatadbMst.AddInParameter(dcmdMst_1, "@QType", DbType.Int32, 12);
        DatadbMst.AddInParameter(dcmdMst_1, "@DeductorCode", DbType.String, CodeNo);
        DatadbMst.AddInParameter(dcmdMst_1, "@Tan_Reg_NO", DbType.String, txtTanRegNo.Text);
        DatadbMst.AddInParameter(dcmdMst_1, "@Tan_UserId", DbType.String, txtUserId.Text);
        DatadbMst.AddInParameter(dcmdMst_1, "@Tan_Password_new", DbType.String, txtPass_new.Text.Trim().Contains("***") ? (hdnPass.Value.Trim().Contains("***") ? "" : hdnPass.Value.Trim()) : txtPass_new.Text);
        DatadbMst.AddInParameter(dcmdMst_1, "@Tan_RefNo", DbType.String, txtEmail.Text);
        DatadbMst.AddInParameter(dcmdMst_1, "@Tan_Question", DbType.String, ddlQuestion.SelectedValue);
        DatadbMst.AddInParameter(dcmdMst_1, "@Tan_Answer", DbType.String, txtAnswer.Text);
        int i = DatadbMst.ExecuteNonQuery(dcmdMst_1);
        if (i > 0)
        {
            EnableCnt(false);

            GetDetails();
        }
        else
        {
            lblResult.Text = "Error ocurred in process.";
        }
    }
    /// <summary>
    /// Switches between edit mode (inputs enabled, Save and Cancel shown) and read mode (inputs
    /// locked, only Modify shown).
    /// </summary>
    private void EnableCnt(bool flag)
    {
        txtAnswer.Enabled = flag;
        txtPass_new.Enabled = flag;
        txtEmail.Enabled = flag;
        txtTanRegNo.Enabled = flag;
        txtUserId.Enabled = flag;
        ddlQuestion.Enabled = flag;
        btnSave.Visible = flag;
        btnCancel.Visible = flag;
        btnModify.Visible = !flag;
    }

    protected void btnModify_Click(object sender, EventArgs e)
    {
        EnableCnt(true);
        lblResult.Text = "";
    }
    /// <summary>
    /// Discards the edits by locking the inputs and reloading the stored values.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        EnableCnt(false);
        GetDetails();
        lblResult.Text = "";
    }


    /// <summary>
    /// Sends the user to the deductor's master form for editing. The session values let that form
    /// return to this page in update mode.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        Function objFunction = new Function();

        Session["Mode"] = "Update";
        Session["CodeNo"] = CodeNo;
        Session["GoPagePath"] = "~/Master/OfficeAssistance/TanReg.aspx";
        string sStatus = null;
        // Status codes are padded to two digits before the name lookup; for example, 7 becomes
        // "07" and 12 stays "12".
        if (Status.ToString().Length < 2)
        {
            sStatus = "0" + Status;
        }
        else
        {
            sStatus = Status.ToString();
        }

        Session["StatusName"] = objFunction.StatusName(sStatus);


        // Status 1 opens the individual form; 3, 5, 7, 8, 9, 10 and 11 open the HUF form; 12, 13,
        // 14 and 16 open the company form. Any other status causes no redirect, and the page
        // simply renders again.
        if (Status == 1)
        {
            Response.Redirect("~/Master/Forms/Frmindividual.aspx?" + new frontEndFunctions().FQSEncrypt("Status=" + sStatus + "&StatusName=" + objFunction.StatusName(sStatus) + "&CodeNo=" + CodeNo));
        }
        else if (Status == 3 || Status == 5 || Status == 7 || Status == 8 || Status == 11 || Status == 10 || Status == 9)
        {
            Response.Redirect("~/Master/Forms/Frmhuf.aspx?" + new frontEndFunctions().FQSEncrypt("Status=" + sStatus + "&StatusName=" + objFunction.StatusName(sStatus) + "&CodeNo=" + CodeNo));
        }
        else if (Status == 12 || Status == 13 || Status == 14 || Status == 16)
        {

            Response.Redirect("~/Master/Forms/Frmcompany.aspx?" + new frontEndFunctions().FQSEncrypt("Status=" + sStatus + "&StatusName=" + objFunction.StatusName(sStatus) + "&CodeNo=" + CodeNo));

        }
    }


    #region version2
    protected void btnResetPass_Click(object sender, EventArgs e)
    {
        string strMsg = "";
        // The reset uses the deductor code from the session, not the CodeNo field, along with the
        // displayed TAN and user id. The stored details are then reloaded and the returned message
        // is shown.
        CO.EFILE.Tan_Reg_Consolidated_Rpt eFile = new CO.EFILE.Tan_Reg_Consolidated_Rpt(Convert.ToString(Session["CodeNo"]));
        eFile.Reset_Password(lblTan.Text, txtUserId.Text, ref strMsg);
        GetDetails();
        lblResult.Text = strMsg;
    }
    /// <summary>
    /// Requires a user id, a chosen security question (index 0 counts as none) and an answer before
    /// asking for recovery. The stored details are then reloaded and the returned message is shown.
    /// </summary>
    protected void btnForgotPass_Click(object sender, EventArgs e)
    {
        string strMsg = "";
        if (txtUserId.Text.Trim().Equals(""))
        {
            lblResult.Text = "User ID Is Required.";
            return;
        }
        if (ddlQuestion.SelectedIndex <= 0)
        {
            lblResult.Text = "Security Question Is Required.";
            return;
        }
        if (txtAnswer.Text.Trim().Equals(""))
        {
            lblResult.Text = "Security Answer is Required.";
            return;
        }
        CO.EFILE.Tan_Reg_Consolidated_Rpt eFile = new CO.EFILE.Tan_Reg_Consolidated_Rpt(CodeNo);
        eFile.Forgot_Password(txtUserId.Text, ddlQuestion.SelectedValue, txtAnswer.Text, hdnPass.Value, ref strMsg);
        GetDetails();
        lblResult.Text = strMsg;
    }
    #endregion
    protected void btnRequest_Click(object sender, EventArgs e)
    {
        GetDetails();
    }


    /// <summary>
    /// Re-registration runs the same flow as first registration.
    /// </summary>
    protected void BtnReReg_Click(object sender, EventArgs e)
    {
        BtnTan_Reg_Click(sender, e);
    }
    protected void BtnLink_Click(object sender, EventArgs e)
    {

    }
    #endregion 
}
