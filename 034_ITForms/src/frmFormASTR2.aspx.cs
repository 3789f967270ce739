/*
 * An ASP.NET page for editing one Form ASTR-2 record for the client and assessment year held in
 * session. On the first request it fills the category checkbox list. It then either loads the
 * stored record, when the session edit number is positive, or shows a five-row blank document
 * grid, and in both cases fills the assessee name, address and registration number. The exit and
 * print buttons both save the form through a stored procedure, sending grid documents as XML and
 * the ticked categories as a tilde-joined string. Print then reads back the record number, keeps
 * it in ViewState for later clicks, builds an RTF document and opens it in a new window.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;

public partial class frmFormASTR2 : System.Web.UI.Page
{
    DataTable TblGrid = new DataTable();
    #region ' Assign Values to variables '
    int AssYear,  Period;
    int SrNo;
    string ClintId, UserId;
    CalriMex.Pridedor Co = new CalriMex.Pridedor();
    CalriMex.CommFunctions.frontEndFunctions frn;
    #endregion
    #region ' Page Load '
    protected void Page_Load(object sender, EventArgs e)
    {
        #region ' Declare & Assign Values '
        // These session values are read again on every request, postbacks included, so the button
        // handlers see the same fields; each of these keys must be present.
        ClintId = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"]);
        Period = Convert.ToInt32(Session["STaxSrNo"]);
        // A value above zero selects edit mode on the first load; the button handlers can replace
        // it with the number kept in ViewState.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        UserId = Session["UserId"].ToString();
        frn = new CalriMex.CommFunctions.frontEndFunctions(CalriMex.CommFunctions.RFormat.Rupees);
        #endregion
        #region ' Set Titles '
        new Cls_ITServe_GenFunc().SetPageTitles("Form ASTR-2", lblCodeNo, lblTitle, lblAssYear);
        #endregion
        #region ' First Time Load '
        // Controls are built only on the first request; a postback restores them from view state,
        // and calling FillCategoryList again would add the category items a second time.
        if (!IsPostBack)
        {
            // The category list must be filled before LoadPage, because SetCatId ticks items that
            // already exist.
            FillCategoryList();
            if (SrNo > 0)
                LoadPage();
            else
                BlnkTbl();
            MasterData();
        }
        // Runs on every request, after any date has been placed in the boxes.
        frn.SetDateText(TxtDate);
        frn.SetDateText(txtcdate);
        frn.SetDateText(txtNotificationDate);
        #endregion
    }
    #endregion
    #region  ' MasterData '
    private void MasterData()
    {
        #region ' Declare '
        string AssesseeState = "";
        IDataReader dr = Co.GetClientDetail("Name", ClintId, Convert.ToInt32(Session["STnameid"]), true);
        #endregion
        #region ' Read Details & Assign To Variable '
        if (dr.Read())
        {
            TxtAssesseeName.Text = dr["name"].ToString();
        }
        #endregion
        // The first reader is closed before the variable is reused for the address reader.
        dr.Close();
        dr = Co.GetClientDetailAddress("Address", ClintId, Convert.ToInt32(Session["STaddid"]), Convert.ToInt32(Session["STaddtype"]), true);
        if (dr.Read())
        {
            if (dr["statecode"].ToString() != "")
            {
                // State codes -1, 0 and 100 leave the state part of the address empty.
                if (dr["statecode"].ToString() != "-1" & dr["statecode"].ToString() != "0" & dr["statecode"].ToString() != "100")
                    AssesseeState = new CalriMex.Function.Function().GetStateNameByCode(Convert.ToInt32(dr["statecode"].ToString()));
            }
            // Parts are joined with commas even when empty, so a blank area gives ",," in the
            // text.
            TxtAssesseeAddress.Text = dr["bunm"].ToString() + "," + dr["hno"].ToString() + "," + dr["area"].ToString() +
              "," + dr["street"].ToString() + "," + dr["taluka"].ToString() +
              "," + dr["city"].ToString() + "," + AssesseeState + "," + dr["pin"].ToString();
        }
        dr.Close();

        // Runs the same procedure with the same parameters as LoadPage; the registration number is
        // the first cell of the fourth result table.
        DataSet dsReg = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_GetDetailsASTR2",
        "@ClientId~@AssYear~@SrNo~@UserId",
        DbType.String, ClintId, DbType.Int32, AssYear, DbType.Int32, SrNo, DbType.String, UserId);
        #region ' Read Details & Assign To Variable '
        if (dsReg.Tables[3].Rows.Count > 0)
        {
            TxtRegistrationNo.Text = dsReg.Tables[3].Rows[0][0].ToString();
        }
        #endregion
    }
    #endregion
    #region ' LoadPage '
    private void LoadPage()
    {
        DataSet dtsLoad;
        dtsLoad = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_GetDetailsASTR2",
        "@ClientId~@AssYear~@SrNo~@UserId",
        DbType.String, ClintId, DbType.Int32, AssYear, DbType.Int32, SrNo, DbType.String, UserId);
        // The first row of table 0 holds the form fields. If there is no row, the boxes stay
        // blank, but the grid is still built from table 1.
        if (dtsLoad.Tables[0].Rows.Count > 0)
        {
            TxtAddress1.Text = dtsLoad.Tables[0].Rows[0]["Address1"].ToString().Trim();
            TxtAddress2.Text = dtsLoad.Tables[0].Rows[0]["Address2"].ToString().Trim();
            TxtAddress3.Text = dtsLoad.Tables[0].Rows[0]["Address3"].ToString();
            TxtCountry.Text = dtsLoad.Tables[0].Rows[0]["Country"].ToString();
            TxtPlace.Text = dtsLoad.Tables[0].Rows[0]["Place"].ToString();
            TxtAmount.Text = dtsLoad.Tables[0].Rows[0]["Amount"].ToString().Trim();
            TxtCessAmount.Text = dtsLoad.Tables[0].Rows[0]["CessAmount"].ToString();
            TxtReceiptDetail.Text = dtsLoad.Tables[0].Rows[0]["ReceiptDetail"].ToString();
            frn.setDateInBox(TxtDate, dtsLoad.Tables[0].Rows[0]["ASTRDate"]);
            SetCatId(dtsLoad.Tables[0].Rows[0]["CategoryId"].ToString());
            txtDutyAmt.Text = dtsLoad.Tables[0].Rows[0]["Duty Amount"].ToString();
            txtcno.Text = dtsLoad.Tables[0].Rows[0]["cno"].ToString();
            txtNotificationNo.Text = dtsLoad.Tables[0].Rows[0]["NotificationNo"].ToString();
            frn.setDateInBox(txtcdate, dtsLoad.Tables[0].Rows[0]["c_date"].ToString());
            frn.setDateInBox(txtNotificationDate, dtsLoad.Tables[0].Rows[0]["N_date"].ToString());
        }
        // Builds the document grid from the second result table of the same call.
        BindGrid(dtsLoad);
    }
    #endregion
    #region ' BindGrid '
    /// <summary>
    /// Numbers rows from 1, one for each document row, then pads with empty rows up to five. For
    /// example, two documents give rows 1 and 2 with text, plus empty rows 3, 4 and 5. Seven
    /// documents give seven rows with no padding.
    /// </summary>
    private void BindGrid(DataSet GivenDataSet)
    {
        int TempSrNo=0;

        DataTable TblGrd;
        TblGrd = GetTableStructure("SNo", "Documents");
        if (GivenDataSet.Tables[1].Rows.Count > 0)
        {
            for (int Cntr = 0; Cntr < GivenDataSet.Tables[1].Rows.Count; Cntr++)
            {
                string _Documents="";
                // After the loop this equals the document count, so padding continues numbering
                // from there.
                TempSrNo = Cntr + 1;
                _Documents = GivenDataSet.Tables[1].Rows[Cntr]["Documents"].ToString();
                TblGrd.Rows.Add(Cntr + 1, _Documents);
            }
            if (GivenDataSet.Tables[1].Rows.Count < 5)
            {
                for (int Cntr = TempSrNo; Cntr < 5; Cntr++)
                {
                    TblGrd.Rows.Add(Cntr + 1, "");
                }
            }
        }
        else
        {
            // Blank rows hold a single space; SaveData trims it, so such rows are not saved.
            for (int Cntr = 0; Cntr <5; Cntr++)
            {
                TblGrd.Rows.Add(Cntr + 1, " ");
            }
        }
        this.DGGrid.DataSource = TblGrd;
        this.DGGrid.DataBind();
    }
    #endregion
    #region ' BlnkTbl '
    /// <summary>
    /// Same five-row blank grid that BindGrid builds when no documents are stored.
    /// </summary>
    private void BlnkTbl()
    {
        DataTable TblGrd;
        TblGrd = GetTableStructure("SNo", "Documents");
        for (int Cntr = 0; Cntr < 5; Cntr++)
        {
            TblGrd.Rows.Add(Cntr + 1, " ");
        }
        this.DGGrid.DataSource = TblGrd;
        this.DGGrid.DataBind();
    }
    #endregion
    #region ' Get Grid '
    /// <summary>
    /// Columns are added without a type, so each defaults to string.
    /// </summary>
    private DataTable GetTableStructure(params string[] ColumnNames)
    {
        DataTable TblGrd = new DataTable("TblGrdCostCenter");
        for (int Cntr = 0; Cntr < ColumnNames.Length; Cntr++)
            TblGrd.Columns.Add(ColumnNames[Cntr]);
        return TblGrd;
    }
    #endregion
    #region ' Exit '
    protected void btnExit_Click(object sender, EventArgs e)
    {
        // ViewState holds a number only after a print, so exit then saves under the number the
        // print obtained.
        if (this.ViewState["SrNo"] != null)
            SrNo =  (int)this.ViewState["SrNo"];
        SaveData();
        // The redirect runs only after SaveData returns.
        Response.Redirect("Default.aspx");
    }

    private void SaveData()
    {
        string CategoryId = "";
        CategoryId = GetCatId();
        #region ' Table Structure '
        DataTable TblGrid;
        // Each saved row gets "0" in the first column; only the document text comes from the grid.
        TblGrid = GetTableStructure("CatagoryId", "Documents");
        #endregion
        #region ' Create and Fill dataTable '
        for (int Cntr = 0; Cntr <DGGrid.Rows.Count ; Cntr++)
        {
            // Reads the TextBox in the second cell; blank or space-only rows, such as the padded
            // ones, are skipped.
            string strDocuemnt = ((TextBox)DGGrid.Rows[Cntr].Cells[1].Controls[1]).Text.Trim();
            if (strDocuemnt != "")
            TblGrid.Rows.Add("0", strDocuemnt);
        }

        #endregion
        #region ' Declare DataSet '
        DataSet DsGrid = new DataSet();
        DsGrid.Tables.Add(TblGrid);
        #endregion
        #region ' Set ColumnMapping Type As Attribute '
        // Attribute mapping makes GetXml write each row as one element with its columns as
        // attributes, not as child elements.
        foreach (DataColumn DC in DsGrid.Tables[0].Columns)
            DC.ColumnMapping = MappingType.Attribute;
        #endregion
        // Empty amount and cess boxes become 0; any other text goes through Convert.ToInt32, so
        // non-numeric input throws FormatException. The ASTR date is sent as text or null, while
        // the two other dates are parsed to DateTime or sent as null.
        new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.NonQry, "CompuServe", "usp_srv_SaveDetailsASTR2",
        "@ClientId~@AssYear~@SrNo~@UserId~@Address1~@Address2~@Address3~@Country~" +
        "@Amount~@CessAmount~@ReceiptDetail~@ASTRDate~@Place~@CategoryId~@DocDetails~@CreationDate~" +
        "@DutyAmt~@CNo~@NotificationNo~@C_Date~@N_Date",
        DbType.String, ClintId, DbType.Int32, AssYear, DbType.Int32, SrNo, DbType.String, UserId,
        DbType.String, TxtAddress1.Text, DbType.String, TxtAddress2.Text, DbType.String, TxtAddress3.Text,
        DbType.String, TxtCountry.Text, DbType.Int32, (TxtAmount.Text == "" ? 0 : Convert.ToInt32((TxtAmount.Text))),
        DbType.Int32, (TxtCessAmount.Text == "" ? 0 : Convert.ToInt32((TxtCessAmount.Text))), DbType.String, TxtReceiptDetail.Text,
        DbType.String, (TxtDate.Text != "" ? TxtDate.Text : null), DbType.String, TxtPlace.Text,
        DbType.String, CategoryId, DbType.String, DsGrid.GetXml(), DbType.DateTime, System.DateTime.Now,
         DbType.String, txtDutyAmt.Text, DbType.String, txtcno.Text, DbType.String, txtNotificationNo.Text,
         DbType.DateTime, (txtcdate.Text != "" ? Convert.ToDateTime(txtcdate.Text) : (DateTime?)null),
         DbType.DateTime, (txtNotificationDate.Text != "" ? Convert.ToDateTime(txtNotificationDate.Text) : (DateTime?)null));

    }
    #endregion
    #region ' Add Row '
    /// <summary>
    /// Rebuilds the table from the current grid text so typed entries survive the rebind, then
    /// appends one blank row. For example, five rows become six, and the new row is numbered 6.
    /// </summary>
    protected void btnAddRow_Click(object sender, EventArgs e)
    {
        #region ' Table Structure '
        DataTable TblGrid;
        TblGrid = GetTableStructure("SNo", "Documents");
        #endregion
        int _SNo;
        string _strDocuemnt;
        #region ' Create and Fill dataTable '
        int RowCount = DGGrid.Rows.Count;
        for (int Cntr = 0; Cntr < RowCount; Cntr++)
        {
             // The serial number is parsed from the first cell's text, as bound by BindGrid or
             // BlnkTbl.
             _SNo = Convert.ToInt32(DGGrid.Rows[Cntr].Cells[0].Text);
             _strDocuemnt = ((TextBox)DGGrid.Rows[Cntr].Cells[1].Controls[1]).Text;
            TblGrid.Rows.Add(_SNo, _strDocuemnt);
        }

        TblGrid.Rows.Add(RowCount+1," ");
        #endregion

        DGGrid.DataSource = TblGrid;
        DGGrid.DataBind();
    }
    #endregion
    #region ' Category List '
    public void FillCategoryList()
    {
        // Query type 1 with the client and year returns the category rows as names and ids.
        DataSet ds = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.CompuServe, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "[usp_srv_CategoryMaster]",
           "@QryType~@CodeNo~@AssYear",
            DbType.Int32, 1,DbType.String, ClintId, DbType.Int32, AssYear);
        if (ds.Tables.Count>0)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    chkDescription.Items.Add(new System.Web.UI.WebControls.ListItem(ds.Tables[0].Rows[i]["CategoryName"].ToString(), ds.Tables[0].Rows[i]["CategoryId"].ToString()));
                }

            }
        }
    }
    #endregion 
    #region ' Print Data '
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (this.ViewState["SrNo"] != null)
            SrNo = (int)this.ViewState["SrNo"];
        // Saving first means the printed data matches the screen.
        SaveData();
        SrNo = GetSrNo();
        // Keeping the number lets later print or exit clicks save the same record.
        this.ViewState["SrNo"] = GetSrNo();
        Co = new CalriMex.Pridedor();
        object[] obj = new object[2];
        obj[0] = Co.GetClientDetail("Name", ClintId, Convert.ToInt32(Session["STnameid"]));
        obj[1] = Co.GetClientDetailAddress("Address", ClintId, Convert.ToInt32(Session["STaddid"]), Convert.ToInt32(Session["STaddtype"]));
        RTFDoc.RTF objRtf = new RTFDoc.RTF(); 
        // Name and address readers go to the printer along with the ASTR-2 data read for this
        // record number.
        new ServePrint.ClsASTR2(ClintId, AssYear, Period, objRtf).PrintRTF(new Cls_ITServe_SetData(ClintId, AssYear, SrNo, UserId).SetDataASTR2(), obj);
        CloseRTF(ref objRtf); 
    }

    #region ' Close RTF File and Data '
    private void CloseRTF(ref RTFDoc.RTF ObjRtf)
    {
        byte d = 0, e = 0;
        bool f = false, k = true;
        // The flags are passed by reference as the call requires; the returned string is the RTF
        // text.
        string myString = ObjRtf.closeRTFWeb(ref d, ref e, ref f, ref k);
        System.Web.HttpContext.Current.Session["sFilename"] = "form.rtf";
        // RTF.aspx, opened by the registered script, takes its file name and content from these
        // session entries.
        System.Web.HttpContext.Current.Session["sRtfVal"] = myString;
        // The client code is used as the script key, so the script is registered once per client
        // code on a page.
        System.Web.UI.ScriptManager.RegisterClientScriptBlock(this, this.GetType(), ClintId, "window.open('RTF.aspx');", true);
    }
    #endregion
    #endregion
    #region ' Get Cat ID '
    /// <summary>
    /// Joins the values of the ticked items in list order. For example, ticked values 3 and 7 give
    /// "3~7", and nothing ticked gives an empty string.
    /// </summary>
    public string GetCatId()
    {
        string _CatId="";
        for (int index = 0 ; index < chkDescription.Items.Count; index++)
        {
            if (chkDescription.Items[index].Selected)
                if (_CatId == "")
                    _CatId = chkDescription.Items[index].Value;
                else
                    _CatId = _CatId + "~" + chkDescription.Items[index].Value;
        }

        return _CatId;
    }
    #endregion
    #region ' GetSrNo '
    private int GetSrNo()
    {
        DataSet DsGrid;

        DsGrid = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_GetDetailsASTR2",
        "@QryType~@ClientId~@AssYear~@UserId",
        DbType.Int32, 1, DbType.String, ClintId, DbType.Int32, AssYear, DbType.String, UserId);
        // Returns the first cell of the first row of the first result table.
        return Convert.ToInt32(DsGrid.Tables[0].Rows[0][0]);
    }
    #endregion
    #region ' Set Cat ID '
    /// <summary>
    /// Ticks each list item whose value appears in the tilde-separated string, so "3~7" ticks the
    /// items with values 3 and 7. Ids that match no item are ignored, and items not named are left
    /// as they are.
    /// </summary>
    public void SetCatId(string str)
    {
        string[] CatId = str.Split('~');

        for (int Cntr = 0; Cntr < chkDescription.Items.Count; Cntr++)
        {
            for (int Cntr1 = 0; Cntr1 < CatId.Length; Cntr1++)
            {
                if (CatId[Cntr1] == chkDescription.Items[Cntr].Value)
                {
                    chkDescription.Items[Cntr].Selected = true;
                    break;
                }
            }
        }

    }
    #endregion
}
