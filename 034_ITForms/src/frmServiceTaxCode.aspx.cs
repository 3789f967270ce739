/*
 * Edits one service tax code record, keyed by the client code, assessment year and serial number
 * held in session. On first load it fills the category checklist. It then either loads the saved
 * header and detail grid when EditSrNo is above zero, or prefills from client master data with six
 * blank grid rows, and finally binds the state list. Saving sends the grid rows as XML to
 * usp_srv_TaxCodeDetail and then the header fields to usp_srv_TaxCode, both with QryType "Update".
 * The print button saves first, reads the serial number back, builds an RTF document, stores it in
 * session and opens RTF.aspx.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using CalriMex.Function;
using RTFDoc;
using ServePrint;

public partial class ITForms_frmServiceTaxCode : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Variable Decirations
    private DataTable TblGrid = new DataTable();
    /// <summary>
    /// Holds a single table per request: LoadData adds the loaded grid and SaveData adds the
    /// collected grid, and each then reads Tables[0]. The page object is new on every request, so
    /// Tables[0] is the table just added.
    /// </summary>
    private DataSet DS = new DataSet();
    CalriMex.Pridedor Co = new CalriMex.Pridedor();
    private string ClintId;
    /// <summary>
    /// SrNo1 starts from EditSrNo in session, but the button handlers replace it with the serial
    /// kept in ViewState once the page has been printed.
    /// </summary>
    private int AssYear, Period, SrNo1;
    private string UserId;
    #endregion
    #region Default
    protected void Page_Load(object sender, EventArgs e)
    {
        // These session reads run on every request; a missing ItPartyCode or UserId throws on
        // ToString, while a missing EditSrNo converts to 0 and selects the new-record path.
        ClintId = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"]);
        Period = Convert.ToInt32(Session["STaxSrNo"]);
        SrNo1 = Convert.ToInt32(Session["EditSrNo"]);
        UserId = Session["UserId"].ToString();
        Cls_ITServe_GenFunc Gn = new Cls_ITServe_GenFunc();
        Gn.SetPageTitles("Service Tax Code", LblCode, LblHeading, LblAssYear);
        if (!Page.IsPostBack)
        {
            // Must run before LoadData, because SetCatId only selects items that already exist in
            // the checklist.
            FillCategoryList();
            if (SrNo1 > 0)
                LoadData();
            else
            {
                // New record: master name and PAN, then six blank grid rows, then registration,
                // division and commissionerate from the "Report" query.
                MasterData();
                BlankTbl();
                LoadPInfo();
            }
            FillState();
        }
        // Runs on postbacks as well as first load, so the address button is wired to the address
        // text boxes on every request.
        CalriMex.CommFunctions.frontEndFunctions Ff = new frontEndFunctions(2);
        Ff.SetAddress(btnAddress, hdnButton, ClintId, txtDoorANDFlatANDBlock, txtMainPostOffice, txtNameofBuildingANDVillage, txtRoadANDStreetANDLocalityANDTown,
           txtCityANDDistrict, txtPinCode, txtState, txtTelphone, txtFax, txtEmailAddress);
        chk.Attributes.Add("onclick", "Show();");
    }

    public void FillState()
    {
        Function FN = new Function();
        // The state list is bound only when rows come back; otherwise it stays empty.
        DataTable dt = FN.ReturnStateList();
        if (dt.Rows.Count > 0)
        {
            Lst.DataTextField = "StateName";
            Lst.DataValueField = "StateCode";
            Lst.DataSource = dt;
            Lst.DataBind();
        }
    }

    private void LoadPInfo()
    {
        Cls_ITServe_GenFunc Gn = new Cls_ITServe_GenFunc();
        // Only the fourth result table (index 3) is read here, so the call throws if the procedure
        // returns fewer than four tables.
        DataSet ds = (DataSet)Gn.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet,
                                 "CompuServe", "usp_srv_TaxCode", "@QryType~@CodeNo~@AssYear~@SrNo1~@UserId",
                                 DbType.String, "Report", DbType.String, ClintId, DbType.Int32, AssYear, DbType.Int32, SrNo1, DbType.String, UserId);
        if (ds.Tables[3].Rows.Count > 0)
        {
            txtRegistrationNo.Text = ds.Tables[3].Rows[0]["STC"].ToString();
            txtDivision.Text = ds.Tables[3].Rows[0]["division"].ToString();
            txtCommissionRate.Text = ds.Tables[3].Rows[0]["commissionerate"].ToString();
        }
    }
    private void MasterData()
    {
        IDataReader dr = null;
        dr = Co.GetClientDetailAddress("Address", ClintId, Convert.ToInt32(Session["STaddid"]), Convert.ToInt32(Session["STaddtype"]), true);
        if (dr.Read())
        {
            // The state name lookup runs only when the code is non-empty and is none of -1, 0 or
            // 100.
            if (dr["statecode"].ToString() != "" && dr["statecode"].ToString() != "-1" && dr["statecode"].ToString() != "0" && dr["statecode"].ToString() != "100")
            {
                Function Fn = new Function();
                string stateName = Fn.GetStateNameByCode(Convert.ToInt32(dr["statecode"].ToString()));
            }
        }
        // The same reader variable is reused for the name query, which fills PAN and applicant
        // name.
        dr = Co.GetClientDetail("Name", ClintId, Convert.ToInt32(Session["STnameid"]), true);
        if (dr.Read())
        {
            txtPermanentAccountnumber.Text = dr["paccno"].ToString();
            txtNameoftheApplicant.Text = dr["name"].ToString();
        }
    }

    public void FillCategoryList()
    {
        Cls_ITServe_GenFunc Gn = new Cls_ITServe_GenFunc();
        // QryType is passed as the integer 1. Each returned row becomes a checklist item whose
        // text is CategoryName and whose value is CategoryId. Items are appended, which is why
        // this runs only on first load.
        DataSet ds = (DataSet)Gn.ExecuteSP(Cls_ITServe_GenFunc.SoftType.CompuServe, Cls_ITServe_GenFunc.RetType.DtSet,
                                "CompuServe", "[usp_srv_CategoryMaster]", "@QryType~@CodeNo~@AssYear",
                                DbType.Int32, 1, DbType.String, ClintId, DbType.Int32, AssYear);
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                chkDescription.Items.Add(new ListItem(ds.Tables[0].Rows[i]["CategoryName"].ToString(), ds.Tables[0].Rows[i]["CategoryId"].ToString()));
            }
        }
    }

    private void LoadData()
    {
        try
        {
            DataRow dr = null;
            Cls_ITServe_GenFunc Gn = new Cls_ITServe_GenFunc();
            DataSet ds = (DataSet)Gn.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet,
                                     "CompuServe", "usp_srv_TaxCode", "@QryType~@CodeNo~@AssYear~@SrNo1~@UserId",
                                     DbType.String, "Select", DbType.String, ClintId, DbType.Int32, AssYear, DbType.Int32, SrNo1, DbType.String, UserId);
            if (ds.Tables[0].Rows.Count > 0)
                dr = ds.Tables[0].Rows[0];
            if (dr != null)
            {
                txtadd1.Text = dr["Add1"].ToString();
                txtadd2.Text = dr["Add2"].ToString();
                txtadd3.Text = dr["Add3"].ToString();
                txtState.Text = dr["State"].ToString();
                txtTelphone.Text = dr["Tel"].ToString();
                txtCityANDDistrict.Text = dr["City"].ToString();
                txtPinCode.Text = dr["PinCode"].ToString();
                txtFax.Text = dr["FAX"].ToString();
                txtExistingCode.Text = dr["Ex_Code"].ToString();
                txtRegistrationNo.Text = dr["RNO"].ToString();
                txtPermanentAccountnumber.Text = dr["PAN"].ToString();
                txtDoorANDFlatANDBlock.Text = dr["block"].ToString();
                txtRoadANDStreetANDLocalityANDTown.Text = dr["Town"].ToString();
                txtLocationCode.Text = dr["LocationCode"].ToString();
                // A DateTime value is shown as a short date in the server culture; anything else,
                // such as a database null, is shown via ToString.
                txtDate.Text = dr["Date"] is DateTime ? ((DateTime)dr["Date"]).ToShortDateString() : dr["Date"].ToString();
                txtNameofBuildingANDVillage.Text = dr["Village"].ToString();
                txtMainPostOffice.Text = dr["PostOffice"].ToString();
                txtEmailAddress.Text = dr["Email"].ToString();
                txtPlace.Text = dr["Place"].ToString();
                // The checkbox is only ever set, never cleared, which relies on its default
                // unchecked state on first load.
                if (Convert.ToBoolean(dr["IsPayTax"]))
                    chk.Checked = true;
                txtRegistrationNo.Text = dr["RNo"].ToString();
                txtDivision.Text = dr["div"].ToString();
                txtCommissionRate.Text = dr["comm"].ToString();
                // Category holds tilde-joined ids, for example "3~7", which are checked back in
                // the list.
                SetCatId(dr["Category"].ToString());
            }
            // Runs after the saved fields are filled, so PAN and applicant name end up showing the
            // client master values rather than the saved ones.
            MasterData();
            DS.Tables.Add(LoadGrid());
            DGGrid.DataSource = DS.Tables[0];
            DGGrid.DataBind();
        }
        catch (Exception)
        {
        }
    }

    private DataTable LoadGrid()
    {
        // The seven columns match the grid's bound fields.
        DataTable tbl = Cls_ITServe_GenFunc.GetTableStructure("SrNo", "Name", "Address", "ServBeing", "TelePhone", "Fax", "Email");
        Cls_ITServe_GenFunc Gn = new Cls_ITServe_GenFunc();
        DataSet ds = (DataSet)Gn.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet,
                              "CompuServe", "usp_srv_TaxCodeDetail", "@QryType~@CodeNo~@AssYear~@SrNo1~@UserId",
                              DbType.String, "Select", DbType.String, ClintId, DbType.Int32, AssYear, DbType.Int32, SrNo1, DbType.String, UserId);
        // No result table gives an empty grid. A result table with no rows gives six blank rows
        // numbered "1" to "6", the same as BlankTbl.
        if (ds.Tables.Count > 0)
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int ii = 0; ii < ds.Tables[0].Rows.Count; ii++)
                {
                    string SrNo = ds.Tables[0].Rows[ii]["SrNo"].ToString();
                    string Name = ds.Tables[0].Rows[ii]["Name"].ToString();
                    string Add = ds.Tables[0].Rows[ii]["Address"].ToString();
                    string Serv = ds.Tables[0].Rows[ii]["ServBeing"].ToString();
                    string Tel = ds.Tables[0].Rows[ii]["TelePhone"].ToString();
                    string Fax = ds.Tables[0].Rows[ii]["Fax"].ToString(); ;
                    string Email = ds.Tables[0].Rows[ii]["Email"].ToString(); ;

                    // Each saved row is copied as strings in column order.
                    tbl.Rows.Add(SrNo, Name, Add, Serv, Tel, Fax, Email);
                }
            }
            else
            {
                for (int ii = 0; ii < 6; ii++)
                {
                    DataRow dr = tbl.NewRow();
                    dr[0] = (ii + 1).ToString();
                    dr[1] = "";
                    dr[2] = "";
                    dr[3] = "";
                    dr[4] = "";
                    dr[5] = "";
                    dr[6] = "";
                    tbl.Rows.Add(dr);
                }
            }
        return tbl;
    }

    /// <summary>
    /// Builds the six-row blank grid shown for a new record, with SrNo values "1" through "6" and
    /// all other cells empty.
    /// </summary>
    private void BlankTbl()
    {
        DataTable tbl = null;
        tbl = Cls_ITServe_GenFunc.GetTableStructure("SrNo", "Name", "Address", "ServBeing", "TelePhone", "Fax", "Email");
        for (int ii = 0; ii < 6; ii++)
        {
            DataRow dr = tbl.NewRow();
            dr[0] = (ii + 1).ToString();
            dr[1] = "";
            dr[2] = "";
            dr[3] = "";
            dr[4] = "";
            dr[5] = "";
            dr[6] = "";
            tbl.Rows.Add(dr);
        }
        DGGrid.DataSource = tbl;
        DGGrid.DataBind();
    }

    private DataTable CollectData()
    {
        // The table name TaxCodeDetail becomes the element name of each row in the XML sent by
        // SaveData. Rows are renumbered 1 to n in grid order whatever their earlier SrNo, and
        // blank rows are included. Each row's template must contain all six text boxes, or
        // FindControl returns null and the cast access throws.
        DataTable Item = Cls_ITServe_GenFunc.GetTableStructureWithName("TaxCodeDetail", "SrNo", "Name", "Address", "ServBeing", "TelePhone", "Fax", "Email");
        for (int ii = 0; ii < DGGrid.Rows.Count; ii++)
        {
            string Name = ((TextBox)DGGrid.Rows[ii].FindControl("txtName")).Text.Trim();
            string Address = ((TextBox)DGGrid.Rows[ii].FindControl("txtAddressProvided")).Text.Trim();
            string Serv = ((TextBox)DGGrid.Rows[ii].FindControl("txtServicebeing")).Text.Trim();
            string Tel = ((TextBox)DGGrid.Rows[ii].FindControl("txtTelNos")).Text.Trim();
            string Fax = ((TextBox)DGGrid.Rows[ii].FindControl("txtFaxNo")).Text.Trim();
            string Email = ((TextBox)DGGrid.Rows[ii].FindControl("txtEmail")).Text.Trim();
            Item.Rows.Add(ii + 1, Name, Address, Serv, Tel, Fax, Email);
        }
        return Item;
    }
    #endregion
    #region Events
    #region Back , printClick
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // ViewState SrNo exists only after the print button has run, so later saves target the
        // serial read back by GetSrNo.
        if (ViewState["SrNo"] != null)
            SrNo1 = (int)ViewState["SrNo"];
        SaveData();
        Response.Redirect("Default.aspx");
    }

    private void SaveData()
    {
        string CatId = "";
        DateTime? Create = null;
        DataTable GridData = CollectData();
        DS.Tables.Add(GridData);
        // With attribute mapping, GetXml writes each row as one element with its values as
        // attributes, e.g. <TaxCodeDetail SrNo="1" Name="..." />, inside the DataSet element.
        foreach (DataColumn dc in DS.Tables[0].Columns)
            dc.ColumnMapping = System.Data.MappingType.Attribute;

        if (Session["STaxSrNo"] != null)
            Period = Convert.ToInt32(Session["STaxSrNo"]);

        // Selected category ids joined with "~", or an empty string if none are checked.
        CatId = GetCatId();
        Cls_ITServe_GenFunc Gn = new Cls_ITServe_GenFunc();
        // The detail rows are written before the header, passing the whole DataSet XML as @nGrid.
        int z = (int)Gn.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.NonQry,
                                "CompuServe", "usp_srv_TaxCodeDetail", "@QryType~@CodeNo~@AssYear~@SrNo1~@UserId~@CreationDate~@nGrid",
                                DbType.String, "Update", DbType.String, ClintId, DbType.Int32, AssYear, DbType.Int32, SrNo1, DbType.String, UserId, DbType.DateTime, DateTime.Now, DbType.String, DS.GetXml());

        Cls_ITServe_GenFunc Gn1 = new Cls_ITServe_GenFunc();
        // Parameter names split on "~" are paired in order with the type and value pairs that
        // follow, so adding a field means changing both lists in the same position. An empty date
        // sends null; any other text goes through Convert.ToDateTime in the current culture and
        // throws FormatException if it is not a date.
        int x = (int)Gn1.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.NonQry,
                                 "CompuServe", "usp_srv_TaxCode", "@QryType~@CodeNo~@AssYear~@SrNo1~@UserId~@CreationDate~@Add1~@Add2~@Add3~@Block~@Village~@Town~@PostOffice~@Email~@LocationCode~@IsPayTax~@Date~@Place~@City~@PAN~@RNO~@PinCode~@Fax~@State~@Tel~@Ex_Code~@Category1~@Div~@Comm",
                                 DbType.String, "Update", DbType.String, ClintId, DbType.Int32, AssYear, DbType.Int32, SrNo1, DbType.String, UserId, DbType.DateTime, DateTime.Now
                                  , DbType.String, txtadd1.Text, DbType.String, txtadd2.Text, DbType.String, txtadd3.Text, DbType.String, txtDoorANDFlatANDBlock.Text
                                  , DbType.String, txtNameofBuildingANDVillage.Text, DbType.String, txtRoadANDStreetANDLocalityANDTown.Text, DbType.String, txtMainPostOffice.Text
                                  , DbType.String, txtEmailAddress.Text, DbType.String, txtLocationCode.Text, DbType.Boolean, chk.Checked == true ? true : false, DbType.Date, txtDate.Text == "" ? Create : Convert.ToDateTime(txtDate.Text), DbType.String, txtPlace.Text, DbType.String, txtCityANDDistrict.Text, DbType.String, txtPermanentAccountnumber.Text, DbType.String
                                  , txtRegistrationNo.Text, DbType.String, txtPinCode.Text, DbType.String, txtFax.Text, DbType.String, txtState.Text, DbType.String, txtTelphone.Text, DbType.String, txtExistingCode.Text, DbType.String,
                                  CatId, DbType.String, txtDivision.Text, DbType.String, txtCommissionRate.Text);
    }

    protected void Button2_Click(object sender, EventArgs e)
    {
        if (ViewState["SrNo"] != null)
            SrNo1 = (int)ViewState["SrNo"];
        SaveData();
        // After saving, the serial is re-read by the "SrNo" query and kept in ViewState so a later
        // back or print saves against it.
        SrNo1 = GetSrNo();

        ViewState["SrNo"] = GetSrNo();

        object[] PInfo = GetPInfo();

        RTF SaveAs = new RTF();
        // The RTF object is filled by PrintRTF from the record set up by SetSTCode and the client
        // name and address in PInfo, and is then closed and handed to the browser.
        ClsServiceTaxCode objSTC = new ClsServiceTaxCode(ClintId, AssYear, Period, SaveAs);
        objSTC.PrintRTF(new Cls_ITServe_SetData(ClintId, AssYear, SrNo1, UserId).SetSTCode(), PInfo);
        CloseRTF(ref SaveAs);
    }

    private void CloseRTF(ref RTF ObjRtf)
    {
        byte bExitFlag = 0;
        byte bResultFlag = 0;
        bool bFlag = false;
        bool bBrowser = true;
        // The four flags are passed by reference as closeRTFWeb requires; only the returned string
        // is used afterwards.
        string Str = ObjRtf.closeRTFWeb(ref bExitFlag, ref bResultFlag, ref bFlag, ref bBrowser);
        HttpContext.Current.Session["sFilename"] = "form.rtf";
        HttpContext.Current.Session["sRtfVal"] = Str;
        // RTF.aspx reads sFilename and sRtfVal from session, so both must be set before the script
        // opens it; ClintId is used as the script key.
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), ClintId, "window.open('RTF.aspx');", true);
    }

    private int GetSrNo()
    {
        Cls_ITServe_GenFunc Gn = new Cls_ITServe_GenFunc();
        DataSet ds = (DataSet)Gn.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet,
                                "CompuServe", "usp_srv_TaxCode", "@QryType~@CodeNo~@AssYear~@UserId",
                                DbType.String, "SrNo", DbType.String, ClintId, DbType.Int32, AssYear, DbType.String, UserId);

        // Returns the first cell of the first row and throws if the query returns no rows.
        return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
    }

    private object[] GetPInfo()
    {
        // Index 0 holds the client name result and index 1 the address result, using the same
        // session ids as MasterData but without its trailing true argument.
        Co = new CalriMex.Pridedor();
        object[] PInfo = new object[2];
        PInfo[0] = Co.GetClientDetail("Name", ClintId, Convert.ToInt32(Session["STnameid"]));
        PInfo[1] = Co.GetClientDetailAddress("Address", ClintId, Convert.ToInt32(Session["STaddid"]), Convert.ToInt32(Session["STaddtype"]));
        return PInfo;
    }
    #endregion
    /// <summary>
    /// Example: with items of value 3 and 7 selected, the result is "3~7"; with none selected it is
    /// "".
    /// </summary>
    public string GetCatId()
    {
        string strCatId = "";
        for (int i = 0; i < chkDescription.Items.Count; i++)
        {
            if (chkDescription.Items[i].Selected)
            {
                if (strCatId == "")
                    strCatId = chkDescription.Items[i].Value;
                else
                    strCatId = strCatId + "~" + chkDescription.Items[i].Value;
            }
        }
        return strCatId;
    }
    /// <summary>
    /// Only selects matching items and never clears others. An empty input splits into a single
    /// empty string, which matches only an item whose value is empty.
    /// </summary>
    public void SetCatId(string str)
    {
        string strcode = str;
        string[] strsplit = strcode.Split('~');
        for (int i = 0; i < chkDescription.Items.Count; i++)
        {
            for (int j = 0; j < strsplit.Length; j++)
            {
                if (strsplit[j] == chkDescription.Items[i].Value)
                {
                    chkDescription.Items[i].Selected = true;
                    break;
                }
            }
        }
    }
    #endregion
}
