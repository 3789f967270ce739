/*
 * Lets a signed-in user export chosen contacts as a password-protected zip holding Contacts.xml
 * and UserGroups.xml, and import contacts either from such a zip or from an Excel workbook.
 * Page_Load fills the group and contact lists on the first request, and choosing a file posts back
 * through BttnLoadContactList, whose handler saves the upload and branches to LoadFromExcel or to
 * the zip reader. The zip path keeps its contacts in Session["ImportContactList"]; when the file
 * names groups the user lacks, BttnImportGroup_Click first applies a per-group choice, and then
 * BttnImport_Click inserts through ImportContactList. The Excel path keeps its rows in
 * Session["__ImportExcel"] for BttnImportExcel_Click. Database calls go to dmsutil's Express or
 * Compact methods depending on whether Session["SoftLevel"] is "Express".
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using NativeExcel;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
public partial class MelveVo_ImportExportContact : System.Web.UI.Page
{
    #region ~ Reference ~

    /// <summary>
    /// Query text shared by FillGroups, GetGroupList and the group lookup in
    /// BttnLoadContactList_Click; LoadContactsList, GetContactGroups and AddGroup declare locals of
    /// the same name that hide it.
    /// </summary>
    private string SqlQry = string.Empty;

    protected System.Web.UI.ScriptManager ScManager;
    protected System.Web.UI.WebControls.RadioButtonList RdoListType;
    protected System.Web.UI.WebControls.DropDownList CboSortBy;
    protected System.Web.UI.WebControls.TextBox TxtSearch;
    protected System.Web.UI.WebControls.Repeater rptGroups;
    protected System.Web.UI.WebControls.Panel PaneGroupList;
    protected System.Web.UI.WebControls.Repeater rptContactList;
    protected System.Web.UI.WebControls.Panel PaneGrid;
    protected System.Web.UI.WebControls.HiddenField HdnSelGroupIds;
    protected System.Web.UI.WebControls.HiddenField HdnSelContactIds;
    protected System.Web.UI.WebControls.HiddenField HdnContactIds_Export;
    protected System.Web.UI.WebControls.Button BttnExport;
    protected System.Web.UI.WebControls.RadioButtonList rdoImportOption;
    protected System.Web.UI.WebControls.FileUpload FUpload;
    protected System.Web.UI.WebControls.Button BttnLoadContactList;
    protected System.Web.UI.HtmlControls.HtmlTableRow trFileUpload;
    protected System.Web.UI.WebControls.Repeater rptContact;
    protected System.Web.UI.HtmlControls.HtmlTable tblImportList;
    protected System.Web.UI.WebControls.Repeater rptContact_Excel;
    protected System.Web.UI.HtmlControls.HtmlTable tblImportList_Excel;
    protected System.Web.UI.WebControls.Repeater rptGroupInfo;
    protected System.Web.UI.HtmlControls.HtmlTable tblImportGroup;
    protected System.Web.UI.WebControls.Button BttnImportGroup;
    protected System.Web.UI.WebControls.Button BttnImport;
    protected System.Web.UI.WebControls.Button BttnCancel;

    /// <summary>
    /// Re-created before each block of database calls, so no helper state is carried between
    /// methods.
    /// </summary>
    dmsutil _objDMSUtil;
    /// <summary>
    /// Holds whichever result set was loaded last; FillGroups, LoadContactsList and GetGroupList
    /// each overwrite it.
    /// </summary>
    DataSet Ds;
    /// <summary>
    /// Filled on the first rptGroupInfo row and reused by the others, so GetGroupList runs once per
    /// bind instead of once per row.
    /// </summary>
    DataTable TblGroups;
    /// <summary>
    /// Owner, AssId and adder ids set by SetUserId before the group lookup in
    /// BttnLoadContactList_Click and before the Excel inserts.
    /// </summary>
    private int UserId, AssId, AddById;

    #endregion ~ Reference ~

    /// <summary>
    /// Typed access to the request's profile, hiding the inherited member.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    /// <summary>
    /// Returns the application object of the current request, hiding the inherited member.
    /// </summary>
    protected new HttpApplication ApplicationInstance
    {
        get
        {
            return Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Document Load Event
    /// </summary>
    protected void Page_Load(Object sender, EventArgs e)
    {
        // Response.Redirect(string) ends the response, so nothing below runs for a request without
        // a user id.
        if (Session["UserId"] == null)
            Response.Redirect("SessionExpire.aspx");

        // The master page must contain this button; FindControl returns null otherwise and the
        // next line throws. Setting the class marks the tab as active.
        Button _lnkImportExportContact = (Button)Page.Master.FindControl("lnkImportExportContact");
        _lnkImportExportContact.CssClass = "ActiveButton btn_5";

        // Only the first request clears an Excel table left over from an earlier visit and binds
        // the groups and contacts; postbacks do not rebind them here.
        if (!IsPostBack)
        {
            Session.Remove("__ImportExcel");
            FillGroups();
            LoadContactsList();
        }

        //For Client Side calling
        AddCtrlAttrib();
    }

    /// <summary>
    /// Method for Get Contacts List for Export
    /// </summary>
    private void LoadContactsList()
    {
        #region ~ SQL QUERY ~

        // Sr numbers rows in FullName order, and MobileNo1 falls back to MobileNo2 when MobileNo1
        // is null or empty.
        string SqlQry = string.Empty;
        SqlQry = "SELECT Row_Number() Over(Order By c.FullName) AS Sr,c.FullName,c.ContactId,case when IsNull(c.MobileNo1,'')='' THEN c.MobileNo2 ELSE c.MobileNo1 END AS MobileNo1 " +
                 "FROM dbo.tbl_DMS_ContactMaster c WHERE";

        // "dms" limits rows to the session's own UserId, "tmpl" to ParentId plus AssId, and
        // "local" or any other type adds no owner filter; each branch ends in "AND" so the
        // ShowInContact condition completes the WHERE.
        if (!Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
        {
            if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
                SqlQry = SqlQry + " c.UserId=" + Convert.ToInt32(Session["UserId"]) + " AND ";
            else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
                SqlQry = SqlQry + " c.UserId=" + Convert.ToInt32(Session["ParentId"]) + " AND c.AssId=" + Convert.ToInt32(Session["AssId"]) + " AND ";
        }

        // Only contacts flagged ShowInContact = 1 are listed, whichever branch ran above.
        SqlQry = SqlQry + " c.ShowInContact = 1 ORDER BY c.FullName";

        #endregion ~ SQL QUERY ~

        // A SoftLevel of exactly "Express" uses the Express calls; any other value falls to the
        // Compact ones.
        _objDMSUtil = new dmsutil();

        //GET DATA SET AS PER SELECTION DEFAULT WILL BE Express
        if (Session["SoftLevel"].ToString() == "Express") Ds = _objDMSUtil.GetDataSetExpress(SqlQry);
        else Ds = _objDMSUtil.GetDataSetCompact(SqlQry);


        // The row handler is attached before DataBind so it runs for every bound contact; it is
        // attached only on this binding path.
        rptContactList.ItemDataBound += new RepeaterItemEventHandler(rptContactList_ItemDataBound);
        //BIND CONTACT LIST IN GRID
        rptContactList.DataSource = Ds.Tables[0];
        rptContactList.DataBind();
    }

    /// <summary>
    /// Method to Format Data in contact list grid
    /// </summary>
    private void rptContactList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Header and footer items have ItemIndex -1, so only data rows are styled.
        if (e.Item.ItemIndex >= 0)
        {
            #region ~ APPLY STYLE ~

            // Even indexes get #F7F6F3 and odd ones White (index 0 is #F7F6F3, index 1 White); the
            // same colour is also stored in a cColor attribute next to the inline style.
            HtmlTableRow _rw = (HtmlTableRow)e.Item.FindControl("Tr");
            _rw.Style.Add("background-Color", e.Item.ItemIndex % 2 == 0 ? "#F7F6F3" : "White");
            _rw.Attributes.Add("cColor", e.Item.ItemIndex % 2 == 0 ? "#F7F6F3" : "White");

            #endregion ~ APPLY STYLE ~

            #region ~ LOAD CONTACT GROUPS ~

            int ContactId = 0;
            // The id comes from the row's contactid attribute; a missing or non-numeric value
            // leaves ContactId at 0.
            int.TryParse(_rw.Attributes["contactid"], out ContactId);

            // One scalar query per row puts the contact's group ids on the row as a GroupIds
            // attribute.
            _rw.Attributes["GroupIds"] = GetContactGroups(ContactId);

            #endregion ~ LOAD CONTACT GROUPS ~
        }
    }

    /// <summary>
    /// Builds one string of the contact's group ids, each followed by '#': groups 3 and 7 give
    /// "3#7#", and a contact with no groups gives "". Links are matched on the session's UserId,
    /// the same id ImportContactList writes into tbl_DMS_GroupContacts.UserId.
    /// </summary>
    private string GetContactGroups(int ContactId)
    {
        #region ~ SQL QUERY ~

        string SqlQry = "DECLARE @GrpId VARCHAR(MAX) " +
                        "SET @GrpId = '' " +
                        "SELECT @GrpId = @GrpId + Convert(varchar(12),g.GroupId) + '#' " +
                        "FROM tbl_DMS_GroupContacts g WHERE g.ContactId=" + ContactId + " AND g.UserId=" + Session["UserId"].ToString() + "; " +
                        "SELECT @GrpId AS GroupIds";

        #endregion ~ SQL QUERY ~

        object GroupIds = null;
        if (Session["SoftLevel"].ToString() == "Express")
            GroupIds = _objDMSUtil.GetDataScalerExpress(SqlQry);
        else GroupIds = _objDMSUtil.GetDataScalerCompact(SqlQry);

        return GroupIds.ToString();

    }

    /// <summary>
    /// Method For Add Attribute To Client Side
    /// </summary>
    private void AddCtrlAttrib()
    {
        // Changing the sort column clears the search box, puts focus back on it and reruns
        // SearchInGridLocal on the client-side tblContacts with the new column; typing in the box
        // runs the same search with the current column.
        CboSortBy.Attributes.Add("onchange", "var " + "txtSearch = document.getElementById('" + TxtSearch.ClientID +
                                "'); txtSearch.value=''; txtSearch.focus(); SearchInGridLocal(txtSearch,tblContacts" + ",document.getElementById('" + 
                                CboSortBy.ClientID + "').value);");

        TxtSearch.Attributes.Add("onkeyup", "return SearchInGridLocal(this,tblContacts,document.getElementById('" + CboSortBy.ClientID + "').value);");
        // Expects at least two list-type items, mapped to FilterContacts(1) and FilterContacts(2).
        RdoListType.Items[0].Attributes.Add("onClick", "FilterContacts(1);");
        RdoListType.Items[1].Attributes.Add("onClick", "FilterContacts(2);");
        // ValidateExport's return value decides whether the export postback happens; false cancels
        // the click.
        BttnExport.Attributes.Add("onClick", "return ValidateExport();");

        // The reference is a __doPostBack call aimed at BttnLoadContactList, so picking a file
        // posts back and raises BttnLoadContactList_Click without a separate button press.
        string JsPostBack = ClientScript.GetPostBackEventReference(BttnLoadContactList, "");
        FUpload.Attributes.Add("onchange", JsPostBack);
        // Page_Load runs before click handlers, so when LoadFromExcel later sets
        // ValidateImport_Excel in the same request, that value is the one set last.
        BttnImport.Attributes.Add("onClick", "return ValidateImport();");
    }

    /// <summary>
    /// Flags each row whose columns other than Sr (name compared case-insensitively, trimmed) are
    /// all blank after trimming, then keeps only unflagged rows. The scan stops at the first
    /// non-blank value, so bFlag reflects only the columns checked so far; for example a row with
    /// Sr = 3 and every other cell empty gets "Y" and is dropped. Kept rows keep their original Sr,
    /// so gaps such as 1, 3 can remain.
    /// </summary>
    private DataTable FlushBlankRows(DataTable _tbl)
    {
        foreach (DataRow _r in _tbl.Rows)
        {
            bool bFlag = false;
            foreach (DataColumn _c in _r.Table.Columns)
            {
                if (!_c.ColumnName.ToLower().Trim().Equals("sr")) //For all the Colums except the SR.
                {
                    if (_r[_c.ColumnName].ToString().Trim() != string.Empty)
                    {
                        bFlag = false;
                        break;
                    }
                    else
                        bFlag = true;
                }
            }

            if (bFlag)
                _r["MarkDelete"] = "Y";
            else
                _r["MarkDelete"] = "N";
        }

        // RowFilter on the default view and ToTable copy the kept rows into a new table; the
        // helper MarkDelete column is then removed from that copy.
        DataView _view = _tbl.DefaultView;
        _view.RowFilter = "MarkDelete = 'N'";
        _tbl = _view.ToTable();
        _tbl.Columns.Remove("MarkDelete");
        return _tbl;
    }

    /// <summary>
    /// Column 0 is Sr, columns 1..n take the header names from sheet row 4, and MarkDelete is added
    /// last for FlushBlankRows, so table column j matches sheet column j. Headers lose CR, LF,
    /// "(dd/mm/yyyy)", spaces and slashes: "Home Area/Taluka" becomes "HomeAreaTaluka", the name
    /// BttnImportExcel_Click looks up. An empty header cell throws on ToString, and two headers
    /// that clean to the same name make Columns.Add throw.
    /// </summary>
    private DataTable PrepareTable(IWorksheet _sheet)
    {
        DataTable _dtContact_Excel = new DataTable("Contact");
        _dtContact_Excel.Columns.Add("Sr");
        for (int j = 1; j <= _sheet.UsedRange.Columns.Count; j++)
        {
            string sColName = _sheet.Cells[4, j].Value.ToString();
            sColName = sColName.Replace("\r", "");
            sColName = sColName.Replace("\n", "");
            sColName = sColName.Replace("(dd/mm/yyyy)", "");
            sColName = sColName.Replace(" ", "");
            sColName = sColName.Replace("/", "");
            _dtContact_Excel.Columns.Add(sColName);
        }
        _dtContact_Excel.Columns.Add("MarkDelete");

        return _dtContact_Excel;
    }

    private void LoadFromExcel(string _sFile)
    {
        // The upload is read into memory and deleted straight away, so the saved copy is gone on
        // every path below, including the rejections.
        byte[] _arrFileByte = System.IO.File.ReadAllBytes(_sFile);
        System.IO.File.Delete(_sFile);
        System.IO.MemoryStream _ms = new System.IO.MemoryStream(_arrFileByte);
        IWorkbook workbook = null;

        // Any failure to open the bytes as a workbook is swallowed; the null check below turns it
        // into an alert.
        try
        {
            workbook = Factory.OpenWorkbook(_ms);
        }
        catch
        {
        }

        if (workbook == null)
        {
            ClientScript.RegisterStartupScript(this.GetType(), "js_1", "alert('Error Occured While Reading Contact List. Please Select Valid Contact Excel File.');", true);
            return;
        }

        #region ~ CHECK FOR CONTACTS & Group FILE ~

        // The hidden "Hide" sheet must hold a fixed marker in C1 (trimmed, case-insensitive); a
        // missing sheet or an empty cell throws, is caught, and leaves null, which is rejected
        // too.
        string _sValidationField1 = null;
        try
        {
            _sValidationField1 = workbook.Worksheets["Hide"].Cells["C1"].Value.ToString();
        }
        catch { }

        if (_sValidationField1 == null || !_sValidationField1.Trim().ToUpper().Equals("PSPL"))
        {
            ClientScript.RegisterStartupScript(this.GetType(), "js_2", "alert('Invalid Excel file !');", true);
            return;
        }


        #endregion ~ CHECK FOR CONTACTS & Group FILE ~

        #region ~ CHECK FOR FILE VALIDATION ~

        // Cell A1 of "Hide" must read "Y", the flag the alert text ties to the workbook having
        // been validated; otherwise the import stops before any row is read.
        string _sValidationField2 = null;
        try
        {
            _sValidationField2 = workbook.Worksheets["Hide"].Cells["A1"].Value.ToString();
        }
        catch { }

        if (_sValidationField2 == null || !_sValidationField2.Trim().ToUpper().Equals("Y"))
        {
            ClientScript.RegisterStartupScript(this.GetType(), "js_2", "alert('Please validate Excel file before Import !');", true);
            return;
        }


        #endregion ~ CHECK FOR FILE VALIDATION ~

        // Contact rows come from the sheet named "Contacts", with headers on row 4.
        IWorksheet sheet = workbook.Worksheets["Contacts"];
        DataTable _dtContact_Excel = PrepareTable(sheet);

        // Iteration i reads sheet row i + 4 and stores i as Sr, so i = 1 reads row 5, the first
        // line under the headers. Empty cells become "".
        for (int i = 1; i <= sheet.UsedRange.Rows.Count; i++)
        {
            DataRow _row = _dtContact_Excel.NewRow();
            _row[0] = i;

            for (int j = 1; j <= sheet.UsedRange.Columns.Count; j++)
                _row[j] = sheet.Cells[i + 4, j].Value == null ? "" : sheet.Cells[i + 4, j].Value.ToString();

            _dtContact_Excel.Rows.Add(_row);
        }

        // Drops rows that are blank apart from Sr before they are shown or kept.
        _dtContact_Excel = FlushBlankRows(_dtContact_Excel);

        // Shows the rows, keeps the table in session for BttnImportExcel_Click and switches the
        // import button's client check to the Excel validator.
        rptContact_Excel.ItemDataBound += new RepeaterItemEventHandler(rptContact_Excel_ItemDataBound);

        rptContact_Excel.DataSource = _dtContact_Excel;
        rptContact_Excel.DataBind();

        tblImportList_Excel.Visible = true;
        Session["__ImportExcel"] = _dtContact_Excel;
        BttnImport.Visible = true;
        BttnImport.Attributes.Add("onClick", "return ValidateImport_Excel();");
    }

    /// <summary>
    /// Reached through BttnImport_Click when the import option is "2". A copy is taken so the
    /// session table keeps the original text, and every value has each single quote doubled (O'Neil
    /// becomes O''Neil) because values are placed inside quoted literals of the SQL built below.
    /// </summary>
    protected void BttnImportExcel_Click(object sender, EventArgs e)
    {
        if (Session["__ImportExcel"] == null)
        {
            ClientScript.RegisterStartupScript(this.GetType(), "js_1", "alert(\"Session has been expired !\"); window.location.replace('SessionExpire.aspx');", true);
            return;
        }
        DataTable _dtContact_Excel = ((DataTable)Session["__ImportExcel"]).Copy();
        foreach (DataRow _r in _dtContact_Excel.Rows)
            foreach (DataColumn _c in _dtContact_Excel.Columns)
                _r[_c] = _r[_c].ToString().Replace("'", "''");
        _objDMSUtil = new dmsutil();

        // The owner and adder ids depend on STYPE; see SetUserId.
        SetUserId(Session, out UserId, out AssId, out AddById);

        #region ~ QUERY STRING ~

        #region ~ QUERY STATEMENT ~

        // Fixed column lists; a VALUES clause is appended for each row.
        string sqlContact = "Insert Into tbl_DMS_ContactMaster(UserId, AssId, AddById, Prefix, FirstName, MiddleName, LastName, NickName, Gender, BirthDate, AnniversaryDate, MobileNo1, MobileNo2, Phone_R, Phone_O, FaxNumber, EMailId1, EMailId2, WebAddress, PAN, ShowInContact)";
        string sqlAddress = "Insert Into tbl_DMS_AddressMaster(ContactId, pFlat, pBuildingNo, pBuildingName, pStreet, pArea, pCity, pState, pCountry, pPinCode, cFlat, cBuildingNo, cBuildingName, cStreet, cArea, cCity, cState, cCountry, cPinCode, bTitle, bDesignation, bFlat, bBuildingNo, bBuildingName, bStreet, bArea, bCity, bState, bCountry, bPinCode)";

        #endregion ~ QUERY STATEMENT ~

        #endregion ~ QUERY STRING ~

        // Each row must have every column named below (e.g. "BusinessTitle", "HomePinCode"); a
        // missing header makes the DataRow indexer throw and ends the loop, leaving rows already
        // inserted in place.
        foreach (DataRow _row in _dtContact_Excel.Rows)
        {
            #region ~ DATA ~

            string Prefix = _row["Prefix"].ToString().Trim();
            string FirstName = _row["FirstName"].ToString().Trim();
            string MiddleName = _row["MiddleName"].ToString().Trim();
            string LastName = _row["LastName"].ToString().Trim();
            string NickName = _row["NickName"].ToString().Trim();
            string Gender = _row["Gender"].ToString().Trim();
            string Birthday = _row["Birthday"].ToString().Trim();
            string Anniversary = _row["Anniversary"].ToString().Trim();
            string Mobile1 = _row["Mobile1"].ToString().Trim();
            string Mobile2 = _row["Mobile2"].ToString().Trim();
            string HomePhone = _row["HomePhone"].ToString().Trim();
            string BusinessPhone = _row["BusinessPhone"].ToString().Trim();
            string Fax = _row["Fax"].ToString().Trim();
            string EmailAddress1 = _row["EmailAddress1"].ToString().Trim();
            string EmailAddress2 = _row["EmailAddress2"].ToString().Trim();
            string WebAddress = _row["WebAddress"].ToString().Trim();
            string PAN = _row["PAN"].ToString().Trim();

            // Business fields go to the b columns of the address row, Home to p and Other to c.
            string Designation = _row["Designation"].ToString().Trim();
            string Title = _row["BusinessTitle"].ToString().Trim();
            string bFlatNo = _row["BusinessFlatNo"].ToString().Trim();
            string bBuildingNo = _row["BusinessBuildingNo"].ToString().Trim();
            string bBuildingName = _row["BusinessBuildingName"].ToString().Trim();
            string bStreet = _row["BusinessStreet"].ToString().Trim();
            string bAreaTaluka = _row["BusinessAreaTaluka"].ToString().Trim();
            string bCityDistrict = _row["BusinessCityDistrict"].ToString().Trim();
            string bState = _row["BusinessState"].ToString().Trim();
            string bCountry = _row["BusinessCountry"].ToString().Trim();
            string bPinCode = _row["BusinessPinCode"].ToString().Trim();

            string pFlatNo = _row["HomeFlatNo"].ToString().Trim();
            string pBuildingNo = _row["HomeBuildingNo"].ToString().Trim();
            string pBuildingName = _row["HomeBuildingName"].ToString().Trim();
            string pStreet = _row["HomeStreet"].ToString().Trim();
            string pAreaTaluka = _row["HomeAreaTaluka"].ToString().Trim();
            string pCityDistrict = _row["HomeCityDistrict"].ToString().Trim();
            string pState = _row["HomeState"].ToString().Trim();
            string pCountry = _row["HomeCountry"].ToString().Trim();
            string pPinCode = _row["HomePinCode"].ToString().Trim();

            string cFlatNo = _row["OtherFlatNo"].ToString().Trim();
            string cBuildingNo = _row["OtherBuildingNo"].ToString().Trim();
            string cBuildingName = _row["OtherBuildingName"].ToString().Trim();
            string cStreet = _row["OtherStreet"].ToString().Trim();
            string cAreaTaluka = _row["OtherAreaTaluka"].ToString().Trim();
            string cCityDistrict = _row["OtherCityDistrict"].ToString().Trim();
            string cState = _row["OtherState"].ToString().Trim();
            string cCountry = _row["OtherCountry"].ToString().Trim();
            string cPinCode = _row["OtherPinCode"].ToString().Trim();

            // "male" in any case becomes "M"; anything else, blank included, becomes "F".
            Gender = Gender.ToLower().Equals("male") ? "M" : "F";

            // A blank date becomes an unquoted SQL Null; otherwise Convert.ToDateTime parses it
            // with the current culture and it is written quoted as dd-MMM-yyyy, e.g.
            // '05-Mar-1990'. Text that does not parse throws and stops the import at that row.
            Birthday = Birthday.ToLower().Equals(string.Empty) ? "Null" : "'" + Convert.ToDateTime(Birthday).ToString("dd-MMM-yyyy") + "'";
            Anniversary = Anniversary.ToLower().Equals(string.Empty) ? "Null" : "'" + Convert.ToDateTime(Anniversary).ToString("dd-MMM-yyyy") + "'";

            #endregion ~ DATA ~

            #region ~ VALUES ~

            // The batch inserts the contact with ShowInContact = 1 and then selects @@IDENTITY, so
            // the scalar call returns the new ContactId.
            string sqlSP = sqlContact + " Values(" + UserId +
                           ", " + AssId + ", " + AddById + ", '" +
                           Prefix + "', '" + FirstName + "', '" + MiddleName + "', '" + LastName + "', '" +
                           NickName + "', '" + Gender + "', " + Birthday + ", " +
                           Anniversary + ", '" + Mobile1 + "', '" + Mobile2 + "', '" + HomePhone + "', '" +
                           BusinessPhone + "', '" + Fax + "', '" + EmailAddress1 + "', '" + EmailAddress2 + "', '" +
                           WebAddress + "', '" + PAN + "', 1); Select @@IDENTITY";

            #endregion ~ VALUES ~

            object _retValue = null;
            if (Session["SoftLevel"].ToString() == "Express")
                _retValue = _objDMSUtil.GetDataScalerExpress(sqlSP);
            else _retValue = _objDMSUtil.GetDataScalerCompact(sqlSP);
            // Every executed statement is also passed to WriteQueryLog.
            _objDMSUtil.WriteQueryLog(sqlSP);

            if (_retValue != null)
            {
                // A null, zero or non-numeric id skips the address insert for that row.
                int _retContactId = 0;
                int.TryParse(_retValue.ToString(), out _retContactId);

                if (_retContactId != 0)
                {
                    // An address row is written only when at least one of these 29 fields is
                    // non-blank after trimming.
                    if (IsContainAddress(Designation, Title, bFlatNo, bBuildingNo, bBuildingName, bStreet, bAreaTaluka,
                                 bCityDistrict, bState, bCountry, bPinCode, pFlatNo, pBuildingNo, pBuildingName,
                                 pStreet, pAreaTaluka, pCityDistrict, pState, pCountry, pPinCode,
                                 cFlatNo, cBuildingNo, cBuildingName, cStreet, cAreaTaluka, cCityDistrict,
                                 cState, cCountry, cPinCode))
                    {
                        // Home values fill the p columns, Other values the c columns, and
                        // BusinessTitle and Designation fill bTitle and bDesignation ahead of the
                        // business address.
                        sqlSP = sqlAddress + " Values(" + _retContactId + ", '" + pFlatNo +
                                "', '" + pBuildingNo + "', '" + pBuildingName + "', '" +
                                pStreet + "', '" + pAreaTaluka + "', '" + pCityDistrict + "', '" +
                                pState + "', '" + pCountry + "', '" + pPinCode + "', '" +
                                cFlatNo + "', '" + cBuildingNo + "', '" + cBuildingName + "', '" +
                                cStreet + "', '" + cAreaTaluka + "', '" + cCityDistrict + "', '" +
                                cState + "', '" + cCountry + "', '" + cPinCode + "', '" +
                                Title + "', '" + Designation + "', '" + bFlatNo + "', '" +
                                bBuildingNo + "', '" + bBuildingName + "', '" + bStreet + "', '" +
                                bAreaTaluka + "', '" + bCityDistrict + "', '" + bState + "', '" +
                                bCountry + "', '" + bPinCode + "');";
                        if (Session["SoftLevel"].ToString() == "Express")
                            _objDMSUtil.UpdateDataExpress(sqlSP);
                        else _objDMSUtil.UpdateDataCompact(sqlSP);
                        _objDMSUtil.WriteQueryLog(sqlSP);
                    }
                }
            }
        }

        // Rows imported from Excel are not linked to any group; once every row is processed the
        // page alerts and reloads.
        ClientScript.RegisterStartupScript(this.GetType(), "js_1", "alert('Process completed !'); window.location.replace('ImportExportContact.aspx');", true);
    }

    /// <summary>
    /// Returns true at the first value that is non-blank after trimming, and false for an empty
    /// list or all-blank values.
    /// </summary>
    private bool IsContainAddress(params string[] _arr)
    {
        bool _isContain = false;

        for (int i = 0; i < _arr.Length; i++)
            if (_arr[i].Trim() != string.Empty)
            {
                _isContain = true;
                break;
            }

        return _isContain;
    }

    /// <summary>
    /// Static so the static ImportContactList can call it. "dms" makes the user their own owner;
    /// "local", "tmpl" and "web" use ParentId as owner; AssId comes from the session and AddById is
    /// the session's UserId in all four cases. For example "tmpl" with ParentId 12 and UserId 40
    /// gives UserId 12 and AddById 40. Any other STYPE leaves all three at 0.
    /// </summary>
    private static void SetUserId(System.Web.SessionState.HttpSessionState Session, out int UserId, out int AssId, out int AddById)
    {
        #region ~ Find UserId & AssId & AddById ~

        UserId = AssId = AddById = 0;

        if (Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
        {
            UserId = Convert.ToInt32(Session["ParentId"]);
            AssId = Convert.ToInt32(Session["AssId"]);
            AddById = Convert.ToInt32(Session["UserId"]);
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
        {
            UserId = Convert.ToInt32(Session["UserId"]);
            AssId = Convert.ToInt32(Session["AssId"]);
            AddById = Convert.ToInt32(Session["UserId"]);
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
        {
            UserId = Convert.ToInt32(Session["ParentId"]);
            AssId = Convert.ToInt32(Session["AssId"]);
            AddById = Convert.ToInt32(Session["UserId"]);
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("web"))
        {
            UserId = Convert.ToInt32(Session["ParentId"]);
            AssId = Convert.ToInt32(Session["AssId"]);
            AddById = Convert.ToInt32(Session["UserId"]);
        }
        #endregion ~ Find UserId & AssId & AddById ~
    }

    /// <summary>
    /// Method to Format Data in contact list grid
    /// </summary>
    private void rptContact_Excel_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Excel preview rows get the same alternating colours as the contact list plus a fixed
        // 22px height.
        if (e.Item.ItemIndex >= 0)
        {
            #region ~ APPLY STYLE ~

            HtmlTableRow _rw = (HtmlTableRow)e.Item.FindControl("Tr");
            _rw.Style.Add("background-Color", e.Item.ItemIndex % 2 == 0 ? "#F7F6F3" : "White");
            _rw.Attributes.Add("cColor", e.Item.ItemIndex % 2 == 0 ? "#F7F6F3" : "White");
            _rw.Style.Add("height", "22px");

            #endregion ~ APPLY STYLE ~
        }
    }

    #region ~ Import Export Contacts ~

    protected void BttnLoadContactList_Click(object sender, EventArgs e)
    {
        // Clears both previews and hides every import panel and button, so a new upload starts
        // from an empty display whichever path follows.
        rptContact.DataSource = null;
        rptContact.DataBind();

        rptContact_Excel.DataSource = null;
        rptContact_Excel.DataBind();

        tblImportList.Visible = tblImportList_Excel.Visible = BttnImport.Visible = BttnCancel.Visible = false;
        tblImportGroup.Visible = BttnImportGroup.Visible = false;

        // Uploads go to ~\MelveVo\Import, created on first use.
        string sFolderPath = "~" + "\\" + "MelveVo" + "\\" + "Import";
        if (!System.IO.Directory.Exists(Server.MapPath(sFolderPath)))
            System.IO.Directory.CreateDirectory(Server.MapPath(sFolderPath));

        // The name is the current tick count in hex, an underscore and a 32-digit GUID, with no
        // extension, so two uploads do not overwrite each other.
        string sFilePath = sFolderPath + "\\" + System.DateTime.Now.Ticks.ToString("x") + "_" + Guid.NewGuid().ToString("N");
        string sSavePath = Server.MapPath(sFilePath);

        FUpload.SaveAs(sSavePath);

        // "2" selects the Excel workbook path; any other value treats the upload as an export zip.
        if (rdoImportOption.SelectedValue.Equals("2"))
        {
            LoadFromExcel(sSavePath);
            return;
        }

        MemoryStream _ms_Contact = new MemoryStream();
        MemoryStream _ms_Group = new MemoryStream();

        // 4 KB buffer used by StreamUtils.Copy for each wanted entry.
        byte[] data = new byte[4096];

        bool _ContactFound = false;
        // Entries are matched by full name, case-insensitively, so only top-level contacts.xml and
        // usergroups.xml are copied into memory; any other entry is skipped.
        using (ZipInputStream s = new ZipInputStream(new FileStream(sSavePath, System.IO.FileMode.Open)))
        {
            s.Password = "ZIP_PASSWORD_PLACEHOLDER";
            _ContactFound = false;
            ZipEntry theEntry;

            try
            {
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    if (theEntry.Name.ToLower().Equals("contacts.xml"))
                    {
                        StreamUtils.Copy(s, _ms_Contact, data);
                        _ms_Contact.Position = 0;
                        _ContactFound = true;
                    }
                    else if (theEntry.Name.ToLower().Equals("usergroups.xml"))
                    {
                        StreamUtils.Copy(s, _ms_Group, data);
                        _ms_Group.Position = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                ex.Message.Replace("'", "`").Replace("\r", "").Replace("\n", "");
                _ContactFound = false;
            }
            //if file doesnt have contact.xml its not valid export package
            s.Close();

            // Without contacts.xml the file is deleted and the user alerted; nothing is stored in
            // session.
            if (!_ContactFound)
            {
                System.IO.File.Delete(sSavePath);
                ClientScript.RegisterStartupScript(this.GetType(), "JsLoadError", "alert('Error Occured While Reading Contact List. Please Select Valid Contact Export File.');", true);
                return;
            }
        }

        // The file is deleted once both streams are in memory.
        System.IO.File.Delete(sSavePath);

        // With DTD processing prohibited and no resolver, a document that contains a DTD fails to
        // load and no external resources are fetched while reading.
        XmlReaderSettings _xmlSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };

        //Create new datatable and read contact
        DataSet dsContact = new DataSet();
        dsContact.ReadXml(XmlReader.Create(_ms_Contact, _xmlSettings));

        //Create new datatable and read Usergroup
        DataSet dsGroup = new DataSet();
        dsGroup.ReadXml(XmlReader.Create(_ms_Group, _xmlSettings));

        rptContact.ItemDataBound += new RepeaterItemEventHandler(rptContact_ItemDataBound);

        //read contact tab
        if (!dsContact.Tables[0].Columns.Contains("MobileNo1"))
            dsContact.Tables[0].Columns.Add("MobileNo1", typeof(string));
        if (!dsContact.Tables[0].Columns.Contains("MobileNo2"))
            dsContact.Tables[0].Columns.Add("MobileNo2", typeof(string));

        // The sort affects only the view bound to the repeater; the table stored in session keeps
        // the file's row order.
        DataView _vw = dsContact.Tables[0].DefaultView;
        _vw.Sort = "FullName";

        // Kept for BttnImportGroup_Click and BttnImport_Click.
        Session["ImportContactList"] = dsContact.Tables[0];

        DataTable _tblGroupInfo;
        string _GroupNames = string.Empty;

        // For each group in the file, counts groups of the same name owned by the resolved UserId;
        // a null or zero count adds the quoted name to the list, e.g. missing "Friends" and "Work"
        // give ",'Friends','Work'".
        if (dsGroup.Tables.Count > 0 && dsGroup.Tables[0].Rows.Count > 0)
        {
            SetUserId(Session, out UserId, out AssId, out AddById);
            foreach (DataRow _dr in dsGroup.Tables[0].Rows)
            {
                string _GroupName = _dr["GroupName"].ToString();
                SqlQry = "SELECT Count(*) FROM tbl_DMS_Group WHERE GroupName='" + _GroupName.Replace("'", "''") + "' AND UserId=" + UserId;
                object _value = null;
                _objDMSUtil = new dmsutil();
                if (Session["SoftLevel"].ToString().Equals("Express"))
                    _value = _objDMSUtil.GetDataScalerExpress(SqlQry);
                else _value = _objDMSUtil.GetDataScalerCompact(SqlQry);


                if (_value == null || Convert.ToInt16(_value) <= 0) //Group Not Found
                    _GroupNames = _GroupNames + ",'" + _GroupName.Replace("'", "''") + "'";
            }
        }

        // Any missing group means the user must first choose what to do with it; otherwise the
        // contacts are shown ready for import.
        if (!_GroupNames.Equals(string.Empty))
        {
            Session["AddGroup"] = dsGroup;
            DataSet _TblGroupInfo = (DataSet)Session["AddGroup"];
            // Substring(1) drops the leading comma, giving "'Friends','Work'" for the IN filter.
            _GroupNames = _GroupNames.Substring(1);
            DataView view = _TblGroupInfo.Tables[0].DefaultView;
            view.RowFilter = "GroupName In(" + _GroupNames + ")";
            Session.Remove("AddGroup");

            //create filtered group table and store it in session
            _tblGroupInfo = view.ToTable();
            Session["AddGroup"] = _tblGroupInfo;

            rptGroupInfo.ItemDataBound += new RepeaterItemEventHandler(rptGroupInfo_ItemDataBound);

            rptGroupInfo.DataSource = view;
            rptGroupInfo.DataBind();

            // The group decision table replaces both the upload row and the contact list until
            // BttnImportGroup_Click runs.
            tblImportGroup.Visible = BttnImportGroup.Visible = BttnCancel.Visible = true;
            trFileUpload.Visible = false;
            tblImportList.Visible = BttnImport.Visible = false;
        }
        else
        {
            rptContact.DataSource = _vw;
            rptContact.DataBind();

            tblImportList.Visible = BttnImport.Visible = BttnCancel.Visible = true;
            tblImportGroup.Visible = BttnImportGroup.Visible = false;
        }
    }

    /// <summary>
    /// Applies the choice made on each missing-group row to the Groups text of the stored contacts.
    /// Rows where no option is checked leave the name as it is, and ImportContactList then finds no
    /// group of that name and links nothing.
    /// </summary>
    protected void BttnImportGroup_Click(object sender, EventArgs e)
    {
        DataTable _tblContacts = (DataTable)Session["ImportContactList"];

        foreach (RepeaterItem _ri in rptGroupInfo.Items)
        {
            HtmlInputRadioButton chkImportGroup = (HtmlInputRadioButton)_ri.FindControl("chkImportGroup");
            HtmlInputRadioButton chkMergeContact = (HtmlInputRadioButton)_ri.FindControl("chkMergeContact");
            HtmlInputRadioButton chkImportNormal = (HtmlInputRadioButton)_ri.FindControl("chkImportNormal");

            HiddenField HdnGroupName = (HiddenField)_ri.FindControl("HdnGroupName");
            HiddenField HdnGroupDetail = (HiddenField)_ri.FindControl("HdnGroupDetail");
            HiddenField HdnGroupIcon = (HiddenField)_ri.FindControl("HdnGroupIcon");

            // The group is created with its name upper-cased; contacts keep the name, and
            // ImportContactList matches names with UPPER on both sides, so they are linked to it.
            if (chkImportGroup.Checked)
                AddGroup(HdnGroupName.Value.Trim().ToUpper(), HdnGroupDetail.Value.Trim(), HdnGroupIcon.Value);
            else if (chkMergeContact.Checked)
            {
                DropDownList _cboGroup = (DropDownList)_ri.FindControl("CboGroup");
                // The text of the chosen existing group replaces the file's name; the default
                // blank entry (value "0") replaces it with "", the same result as the third
                // option.
                string GroupName = _cboGroup.Items[_cboGroup.SelectedIndex].Text;

                foreach (DataRow _dr in _tblContacts.Rows)
                {
                    // Groups are compared and rewritten upper-cased as substrings: "FRIENDS+WORK"
                    // merged from WORK into "Family" becomes "FRIENDS+Family".
                    string Groups = _dr["Groups"].ToString().Trim().ToUpper();
                    if (Groups.IndexOf(HdnGroupName.Value.Trim().ToUpper()) >= 0)
                    {
                        Groups = Groups.Replace(HdnGroupName.Value.Trim().ToUpper(), GroupName);
                        _dr["Groups"] = Groups;
                    }
                }
                _tblContacts.AcceptChanges();

            }
            else if (chkImportNormal.Checked)
            {
                foreach (DataRow _dr in _tblContacts.Rows)
                {
                    // Removing the name can leave an empty segment ("FRIENDS+WORK" becomes
                    // "FRIENDS+"); ImportContactList skips empty segments.
                    string Groups = _dr["Groups"].ToString().Trim().ToUpper();
                    if (Groups.IndexOf(HdnGroupName.Value.Trim().ToUpper()) >= 0)
                    {
                        Groups = Groups.Replace(HdnGroupName.Value.Trim().ToUpper(), "");
                        _dr["Groups"] = Groups;
                    }
                }
                _tblContacts.AcceptChanges();
            }
        }

        // After the choices are applied the contact list is shown, sorted by FullName, with the
        // import button.
        tblImportGroup.Visible = BttnImportGroup.Visible = false;
        trFileUpload.Visible = false;
        tblImportList.Visible = BttnImport.Visible = true;

        DataView _view = _tblContacts.DefaultView;
        _view.Sort = "FullName";
        rptContact.ItemDataBound += new RepeaterItemEventHandler(rptContact_ItemDataBound);

        rptContact.DataSource = _view;
        rptContact.DataBind();
    }

    /// <summary>
    /// Resolves the ids with the same STYPE rules as SetUserId and inserts one group, doubling
    /// single quotes in each text value placed in the SQL literals.
    /// </summary>
    private void AddGroup(string GroupName, string GroupDetail, string GroupIcon)
    {
        #region ~ Find UserId & AssId & AddById ~

        int UserId = 0, AssId = 0, AddById = 0;
        if (Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
        {
            UserId = Convert.ToInt32(Session["ParentId"]);
            AssId = Convert.ToInt32(Session["AssId"]);
            AddById = Convert.ToInt32(Session["UserId"]);
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
        {
            UserId = Convert.ToInt32(Session["UserId"]);
            AssId = Convert.ToInt32(Session["AssId"]);
            AddById = Convert.ToInt32(Session["UserId"]);
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
        {
            UserId = Convert.ToInt32(Session["ParentId"]);
            AssId = Convert.ToInt32(Session["AssId"]);
            AddById = Convert.ToInt32(Session["UserId"]);
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("web"))
        {
            UserId = Convert.ToInt32(Session["ParentId"]);
            AssId = Convert.ToInt32(Session["AssId"]);
            AddById = Convert.ToInt32(Session["UserId"]);
        }

        #endregion ~ Find UserId & AssId & AddById ~

        string SqlQry = "INSERT INTO tbl_DMS_Group(UserId,AssId,AddById,GroupName,GroupDetail,GroupIcon) VALUES(" +
                        UserId + "," + AssId + "," + AddById + ",'" + GroupName.Replace("'", "''") + "','" +
                        GroupDetail.Replace("'", "''") + "','" + GroupIcon.Replace("'", "''") + "')";

        _objDMSUtil = new dmsutil();
        if (Session["SoftLevel"].ToString().Equals("Express"))
            _objDMSUtil.UpdateDataExpress(SqlQry);
        else _objDMSUtil.UpdateDataCompact(SqlQry);
        _objDMSUtil.WriteQueryLog(SqlQry);
    }

    /// <summary>
    /// The contacts ticked (HdnContactIds_Export) with their groups' names ('+' between them) and those groups, sent as
    /// the zip BttnLoadContactList_Click reads: Contacts.xml and UserGroups.xml.
    /// </summary>
    protected void BttnExport_Click(object sender, EventArgs e)
    {
        DataSet dsContact = new DataSet("CompuDMS"), dsGroup = new DataSet("CompuDMS");
        DataTable _tblGroup = dsGroup.Tables.Add("tbl_DMS_Group");
        _tblGroup.Columns.Add("GroupName"); _tblGroup.Columns.Add("GroupDetail"); _tblGroup.Columns.Add("GroupIcon");
        // Ids arrive comma-separated and empty entries are dropped; a non-numeric id makes
        // Convert.ToInt32 throw.
        foreach (string _id in HdnContactIds_Export.Value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            // The Groups column starts empty and is filled below; each Fill appends to the
            // tbl_DMS_ContactMaster table of the data set, created on the first call.
            SqlDataAdapter _da = new SqlDataAdapter("SELECT c.*,'' AS Groups FROM tbl_DMS_ContactMaster c WHERE c.ContactId=@ContactId", dmsutil.GetConString());
            _da.SelectCommand.Parameters.AddWithValue("@ContactId", Convert.ToInt32(_id));
            _da.Fill(dsContact, "tbl_DMS_ContactMaster");
            DataTable _tblContactGroup = new DataTable();
            // The same command and @ContactId parameter are reused to fetch this contact's groups.
            _da.SelectCommand.CommandText = "SELECT g.GroupName,g.GroupDetail,g.GroupIcon FROM tbl_DMS_Group g INNER JOIN tbl_DMS_GroupContacts gc ON gc.GroupId=g.GroupId WHERE gc.ContactId=@ContactId";
            _da.Fill(_tblContactGroup);
            // Takes the last row of the contact table as the contact just filled.
            DataRow _rContact = dsContact.Tables[0].Rows[dsContact.Tables[0].Rows.Count - 1];
            foreach (DataRow _rGroup in _tblContactGroup.Rows)
            {
                // Group names are joined with '+': "Friends" then "Work" give "Friends+Work", the
                // separator ImportContactList splits on.
                _rContact["Groups"] = _rContact["Groups"].ToString() + (_rContact["Groups"].ToString() == "" ? "" : "+") + _rGroup["GroupName"];
                // A group is added once per export, matched by exact name; single quotes are
                // doubled for the Select filter. ItemArray order matches the three columns created
                // above.
                if (_tblGroup.Select("GroupName='" + _rGroup["GroupName"].ToString().Replace("'", "''") + "'").Length == 0)
                    _tblGroup.Rows.Add(_rGroup.ItemArray);
            }
        }
        MemoryStream _ms = new MemoryStream();
        // IsStreamOwner = false lets disposing the zip finish the archive without closing _ms,
        // whose bytes are sent below.
        using (ZipOutputStream _zip = new ZipOutputStream(_ms))
        {
            _zip.Password = "ZIP_PASSWORD_PLACEHOLDER";
            _zip.IsStreamOwner = false;
            _zip.PutNextEntry(new ZipEntry("Contacts.xml"));
            // WriteSchema puts the table schema in each entry, so ReadXml on import recovers the
            // columns even for empty values.
            dsContact.WriteXml(_zip, XmlWriteMode.WriteSchema);
            _zip.PutNextEntry(new ZipEntry("UserGroups.xml"));
            dsGroup.WriteXml(_zip, XmlWriteMode.WriteSchema);
        }
        // Response.End stops page processing once the zip has been written to the client.
        Response.Clear();
        Response.ContentType = "application/zip";
        Response.AddHeader("Content-Disposition", "attachment; filename=Contacts.zip");
        Response.BinaryWrite(_ms.ToArray());
        Response.End();
    }

    /// <summary>
    /// The contacts listed from an export file (Session["ImportContactList"]) added, each to the groups of its names;
    /// an Excel sheet's list goes to BttnImportExcel_Click.
    /// </summary>
    protected void BttnImport_Click(object sender, EventArgs e)
    {
        // Option "2" means the preview came from Excel, whose rows live in a different session
        // key.
        if (rdoImportOption.SelectedValue.Equals("2"))
        {
            BttnImportExcel_Click(sender, e);
            return;
        }
        DataTable _tblContacts = (DataTable)Session["ImportContactList"];
        if (_tblContacts == null)
        {
            ClientScript.RegisterStartupScript(this.GetType(), "js_1", "alert(\"Session has been expired !\"); window.location.replace('SessionExpire.aspx');", true);
            return;
        }
        ImportContactList(_tblContacts, Session);
        // The list is removed after import, so a second click finds no list and shows the
        // session-expired alert.
        Session.Remove("ImportContactList");
        ClientScript.RegisterStartupScript(this.GetType(), "js_1", "alert('Process completed !'); window.location.replace('ImportExportContact.aspx');", true);
    }

    /// <summary>
    /// The contacts of a list (an export file's, or those shared with the user: CompuDMS/ImportShared.aspx) added to the
    /// user's, each to the groups of its names.
    /// </summary>
    internal static void ImportContactList(DataTable _tblContacts, System.Web.SessionState.HttpSessionState Session)
    {
        int UserId, AssId, AddById;
        SetUserId(Session, out UserId, out AssId, out AddById);
        // Only fields present in the imported table are inserted, in this fixed order.
        string[] _fields = { "Prefix", "FirstName", "MiddleName", "LastName", "NickName", "Gender", "BirthDate", "AnniversaryDate", "MobileNo1", "MobileNo2", "Phone_R", "Phone_O", "FaxNumber", "EMailId1", "EMailId2", "WebAddress", "PAN" };
        _fields = Array.FindAll(_fields, _f => _tblContacts.Columns.Contains(_f));
        using (SqlConnection _con = new SqlConnection(dmsutil.GetConString()))
        {
            _con.Open();
            foreach (DataRow _row in _tblContacts.Rows)
            {
                // With only FirstName and MobileNo1 present this gives "INSERT INTO
                // tbl_DMS_ContactMaster(UserId,AssId,AddById,ShowInContact,FirstName,MobileNo1)
                // VALUES(@UserId,@AssId,@AddById,1,@FirstName,@MobileNo1); SELECT @@IDENTITY", run
                // on the one connection opened for the whole list.
                SqlCommand _cmd = new SqlCommand("INSERT INTO tbl_DMS_ContactMaster(UserId,AssId,AddById,ShowInContact," + string.Join(",", _fields) + ") VALUES(@UserId,@AssId,@AddById,1,@" + string.Join(",@", _fields) + "); SELECT @@IDENTITY", _con);
                _cmd.Parameters.AddWithValue("@UserId", UserId);
                _cmd.Parameters.AddWithValue("@AssId", AssId);
                _cmd.Parameters.AddWithValue("@AddById", AddById);
                foreach (string _f in _fields)
                    _cmd.Parameters.AddWithValue("@" + _f, _row[_f].ToString().Trim() == "" ? DBNull.Value : _row[_f]);
                int _contactId = Convert.ToInt32(_cmd.ExecuteScalar());
                // Requires a Groups column; each '+' segment is trimmed and empty segments are
                // skipped.
                foreach (string _group in _row["Groups"].ToString().Split('+'))
                {
                    if (_group.Trim() == "") continue;
                    // Inserts one link per owner group whose name matches ignoring case; no match
                    // inserts nothing, and several same-named groups each get a link.
                    _cmd = new SqlCommand("INSERT INTO tbl_DMS_GroupContacts(GroupId,ContactId,UserId) SELECT GroupId,@ContactId,@AddById FROM tbl_DMS_Group WHERE UserId=@UserId AND UPPER(GroupName)=UPPER(@GroupName)", _con);
                    _cmd.Parameters.AddWithValue("@ContactId", _contactId);
                    // Links carry the session's own UserId, the id GetContactGroups filters on.
                    _cmd.Parameters.AddWithValue("@AddById", Convert.ToInt32(Session["UserId"]));
                    _cmd.Parameters.AddWithValue("@UserId", UserId);
                    _cmd.Parameters.AddWithValue("@GroupName", _group.Trim());
                    _cmd.ExecuteNonQuery();
                }
            }
        }
    }

    /// <summary>
    /// Drops both pending import lists and reloads the page; the redirect ends the response.
    /// </summary>
    protected void BttnCancel_Click(object sender, EventArgs e)
    {
        Session.Remove("AddGroup");
        Session.Remove("ImportContactList");
        Response.Redirect("ImportExportContact.aspx");
    }

    #region ~ Event Handlers for treeView, Group List, Contact List & GroupInfo ~

    /// <summary>
    /// Styles each missing-group row, loads the icon from the stored group table by row index, and
    /// fills the existing-group dropdown shown for merging.
    /// </summary>
    private void rptGroupInfo_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemIndex >= 0)
        {
            #region ~ APPLY STYLE ~

            HtmlTableRow _rwGroup = (HtmlTableRow)e.Item.FindControl("Tr");
            HtmlTableRow _rwGroupOption = (HtmlTableRow)e.Item.FindControl("TrOption");

            _rwGroup.Style.Add("background-Color", "#F7F6F3");
            _rwGroupOption.Style.Add("background-Color", "White");
            HtmlImage imgGroup = (HtmlImage)e.Item.FindControl("imgGroup");
            imgGroup.Src = "GetImage.aspx?ImageOnFly=true&GroupIconIndex=" + e.Item.ItemIndex;

            // Loaded once per request and shared by all rows of this bind.
            if (TblGroups == null)
                TblGroups = GetGroupList();

            DropDownList _cboGroup = (DropDownList)e.Item.FindControl("CboGroup");
            _cboGroup.DataValueField = "GroupId";
            _cboGroup.DataTextField = "GroupName";
            // The dropdown starts disabled on the blank entry that GetGroupList appends with
            // GroupId "0".
            _cboGroup.Attributes.Add("disabled", "true");
            _cboGroup.DataSource = TblGroups;
            _cboGroup.DataBind();
            _cboGroup.SelectedValue = "0";

            #endregion ~ APPLY STYLE ~

            #region ~ ASSIGN CLIENT EVENTS ~

            HtmlControl rdoImportType = (HtmlControl)e.Item.FindControl("chkImportGroup");
            HtmlControl rdoImportNormal = (HtmlControl)e.Item.FindControl("chkMergeContact");
            HtmlControl rdoImportOver = (HtmlControl)e.Item.FindControl("chkImportNormal");

            // The shared name groups the three radios of one row so only one can be checked, and
            // the index suffix keeps rows independent.
            rdoImportType.Attributes["name"] = rdoImportNormal.Attributes["name"] = rdoImportOver.Attributes["name"] = "rdoImportType_" + e.Item.ItemIndex.ToString();
            // Only the merge option enables the dropdown; the other two disable it again.
            rdoImportType.Attributes["onClick"] = rdoImportOver.Attributes["onClick"] = "document.getElementById('" + _cboGroup.ClientID + "').setAttribute('disabled','true');";
            rdoImportNormal.Attributes["onClick"] = "document.getElementById('" + _cboGroup.ClientID + "').removeAttribute('disabled');";

            #endregion ~ ASSIGN CLIENT EVENTS ~
        }
    }

    private void rptContact_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemIndex >= 0)
        {
            #region ~ APPLY STYLE ~

            HtmlTableRow _rw = (HtmlTableRow)e.Item.FindControl("Tr");
            // The first cell shows the 1-based row position of the bound view, not any number
            // carried by the data.
            _rw.Cells[0].InnerText = (e.Item.ItemIndex + 1).ToString();
            _rw.Style.Add("background-Color", e.Item.ItemIndex % 2 == 0 ? "#F7F6F3" : "White");

            #endregion ~ APPLY STYLE ~
        }
    }

    /// <summary>
    /// Method to Get Group List
    /// </summary>
    /// <returns></returns>
    private System.Data.DataTable GetGroupList()
    {
        #region ~ SQL QUERY ~

        // The filter is added after the second SELECT, so it limits tbl_DMS_Group rows only, while
        // UNION removes duplicate pairs and ORDER BY sorts the combined result.
        SqlQry = "SELECT GroupId,GroupName FROM tbl_DMS_GroupMaster UNION ";
        SqlQry += "SELECT GroupId,GroupName FROM tbl_DMS_Group ";

        if (!Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
        {
            if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
                SqlQry = SqlQry + "WHERE UserId=" + Convert.ToInt32(Session["UserId"]) + " ";
            else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
                SqlQry = SqlQry + "WHERE UserId=" + Convert.ToInt32(Session["ParentId"]) + " AND AssId=" + Convert.ToInt32(Session["AssId"]) + " ";
        }
        SqlQry = SqlQry + "Order By GroupId";

        #endregion ~ SQL QUERY ~

        _objDMSUtil = new dmsutil();

        //GET DATA SET AS PER SELECTION DEFAULT WILL BE Express
        if (Session["SoftLevel"].ToString() == "Express") Ds = _objDMSUtil.GetDataSetExpress(SqlQry);
        else Ds = _objDMSUtil.GetDataSetCompact(SqlQry);

        // A GroupId "0" row with a blank name is appended as the dropdowns' neutral default.
        Ds.Tables[0].Rows.Add("0", "");

        return Ds.Tables[0];
    }

    /// <summary>
    /// Method to Load Group List
    /// </summary>
    private void FillGroups()
    {
        #region ~ SQL QUERY ~

        // Same sources and owner filter as GetGroupList, with detail and icon included for the
        // group list.
        SqlQry = "SELECT GroupId,GroupName,GroupDetail,GroupIcon FROM tbl_DMS_GroupMaster UNION ";
        SqlQry += "SELECT GroupId,GroupName,GroupDetail,GroupIcon FROM tbl_DMS_Group ";

        if (!Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
        {
            if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
                SqlQry = SqlQry + "WHERE UserId=" + Convert.ToInt32(Session["UserId"]) + " ";
            else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
                SqlQry = SqlQry + "WHERE UserId=" + Convert.ToInt32(Session["ParentId"]) + " AND AssId=" + Convert.ToInt32(Session["AssId"]) + " ";
        }
        SqlQry = SqlQry + "Order By GroupId";

        #endregion ~ SQL QUERY ~

        _objDMSUtil = new dmsutil();

        //GET DATA SET AS PER SELECTION DEFAULT WILL BE Express
        if (Session["SoftLevel"].ToString() == "Express") Ds = _objDMSUtil.GetDataSetExpress(SqlQry);
        else Ds = _objDMSUtil.GetDataSetCompact(SqlQry);

        // Attached before binding so each group row gets its logo and style.
        rptGroups.ItemDataBound += new RepeaterItemEventHandler(rptGroups_ItemDataBound);
        //BIND GROUP LIST IN GRID
        rptGroups.DataSource = Ds.Tables[0];
        rptGroups.DataBind();
    }

    /// <summary>
    /// Method to Format Data in group list grid
    /// </summary>
    private void rptGroups_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        #region ~ GROUP LOGO ~

        Image ImgGroupLogo = (Image)e.Item.FindControl("ImgGroupLogo");
        HiddenField _HdnGroupId = (HiddenField)e.Item.FindControl("HdnGroupId");
        Label _LblGroupName = (Label)e.Item.FindControl("LblGroupName");

        // The logo URL carries the group id and name, URL-encoded so spaces and symbols in names
        // survive the query string.
        ImgGroupLogo.ImageUrl = "GetImage.aspx?GroupId=" + HttpUtility.UrlEncode(_HdnGroupId.Value) + "&GroupName=" + HttpUtility.UrlEncode(_LblGroupName.Text);

        #endregion ~ GROUP LOGO ~

        if (e.Item.ItemIndex >= 0)
        {
            #region ~ APPLY STYLE ~

            HtmlTableRow _rw = (HtmlTableRow)e.Item.FindControl("Tr");
            _rw.Style.Add("background-Color", e.Item.ItemIndex % 2 == 0 ? "#F7F6F3" : "White");
            _rw.Attributes.Add("cColor", e.Item.ItemIndex % 2 == 0 ? "#F7F6F3" : "White");
            CheckBox _chkGroup = (CheckBox)_rw.FindControl("ChkSelect");
            _chkGroup.Attributes.Add("onClick", "ExecClick();");
            // Each group checkbox calls ExecClick on click but is rendered disabled.
            _chkGroup.Attributes.Add("disabled", "true");

            #endregion ~ APPLY STYLE ~
        }
    }

    #endregion ~ Event Handlers for treeView, Group List, Contact List & GroupInfo ~

    #endregion ~ Import Export Contacts ~

}
