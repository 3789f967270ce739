/*
 * Runs a Web Forms page titled "Form ASTR-1" that edits one saved record for the client,
 * assessment year and record number held in session. On the first request it fills the category
 * checkbox list, then either loads the saved record with its document rows or shows five blank
 * document rows, and fills the assessee name, address and registration number. Every save goes
 * through SaveData, which sends the form fields, the "~"-joined selected category ids and the
 * non-blank document rows as XML to a stored procedure. Exit saves and redirects. Print saves,
 * fetches the record number into session, builds an RTF document and opens RTF.aspx in a new
 * window.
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
using System.Xml.Linq;
using CalriMex.CommFunctions;
using CalriMex;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using RTFDoc;
using CalriMex.Function;

using System.Web.Services;
using ServePrint;
public partial class frmFormASTR1 : System.Web.UI.Page {
    /// <summary>
    /// Replaced from session in Page_Load on every request, so this initial value is only seen
    /// before that runs.
    /// </summary>
    string ClintId = "pu01";
    int AssYear;
    int Period;
    int SrNo;
    string UserId;
    CalriMex.CommFunctions.frontEndFunctions frn;
    System.Data.DataTable TblGrid = new System.Data.DataTable();
    CalriMex.Pridedor Co = new CalriMex.Pridedor();
    /// <summary>
    /// Session values are read on every request, postbacks included, so each handler sees them; a
    /// missing "ItPartyCode" or "UserId" throws on ToString, while a missing "EditSrNo" converts to
    /// 0 and selects the blank-grid path.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e) {

        ClintId = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"]);
        Period = Convert.ToInt32(Session["STaxSrNo"]);
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        UserId = Session["UserId"].ToString();
        frn = new CalriMex.CommFunctions.frontEndFunctions(2);
        Cls_ITServe_GenFunc ObjItserv = new Cls_ITServe_GenFunc();
        ObjItserv.SetPageTitles("Form ASTR-1", lblCodeNo, lblTitle, lblAssYear);
        // On postbacks the grid rows and checkbox items come back from view state, so reloading
        // here would discard the user's edits.
        if (!IsPostBack) {
            // Must run before LoadPage, because SetCatId can only select items that are already in
            // the list.
            FillCategoryList();
            if (SrNo > 0)
                LoadPage();
            else
                BlnkTbl();
            MasterData();
        }
        frn.SetDateText(TxtDate);
    }

    /// <summary>
    /// Builds five rows numbered 1 to 5 whose Documents value is a single space; SaveData trims
    /// that to empty, so untouched rows are not saved.
    /// </summary>
    private void BlnkTbl() {
        string[] ColumnNames = new string[] { "SNo", "Documents" };
        DataTable dtbl = this.GetTableStructure(ColumnNames);
        for (int ictr = 0; ictr < 5; ictr++) {
            dtbl.Rows.Add(ictr + 1, " ");
        }
        DGGrid.DataSource = dtbl;
        DGGrid.DataBind();
    }

    /// <summary>
    /// The address is every field joined with commas in a fixed order, so a blank field leaves
    /// adjacent commas, for example "A,,B". The registration number is the first cell of the fourth
    /// table returned by the details procedure, and that table must exist.
    /// </summary>
    private void MasterData() {
        string State = "";
        IDataReader Idr = Co.GetClientDetail("Name", ClintId, Convert.ToInt32(Session["STnameid"]), true);
        if (Idr.Read())
            TxtAssesseeName.Text = Idr["name"].ToString();
        Idr.Close();

        Idr = Co.GetClientDetailAddress("Address", ClintId, Convert.ToInt32(Session["STaddid"]), Convert.ToInt32(Session["STaddtype"]), true);
        if (Idr.Read()) {
            // The state name is looked up only when the code is not empty, "-1", "0" or "100";
            // otherwise State stays empty and only its comma slot remains.
            if (Idr["statecode"].ToString() != "" && Idr["statecode"].ToString() != "-1" && Idr["statecode"].ToString() != "0" && Idr["statecode"].ToString() != "100")
                State = new CalriMex.Function.Function().GetStateNameByCode(Convert.ToInt32(Idr["statecode"].ToString()));
            TxtAssesseeAddress.Text = Idr["bunm"].ToString() + "," + Idr["hno"].ToString() + "," + Idr["area"].ToString() + "," + Idr["street"].ToString() + "," + Idr["taluka"].ToString() + "," + Idr["city"].ToString() + "," + State + "," + Idr["pin"].ToString();
        }
        Idr.Close();
        DataSet ds = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_GetDetailsASTR1", "@ClientId~@AssYear~@SrNo~@UserId", DbType.String, ClintId, DbType.Int32, AssYear, DbType.Int32, SrNo, DbType.String, UserId);
        if (ds.Tables[3].Rows.Count > 0)
            TxtRegistrationNo.Text = ds.Tables[3].Rows[0][0].ToString();
    }

    /// <summary>
    /// Text fields come from the first row of table 0 and the document rows from table 1; when
    /// table 0 is empty the fields keep their current values.
    /// </summary>
    private void LoadPage() {
        MasterData();
        DataSet ds = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_GetDetailsASTR1", "@ClientId~@AssYear~@SrNo~@UserId", DbType.String, ClintId, DbType.Int32, AssYear, DbType.Int32, SrNo, DbType.String, UserId);
        if (ds.Tables[0].Rows.Count > 0) {
            TxtAddress1.Text = ds.Tables[0].Rows[0]["Address1"].ToString().Trim();
            TxtAddress2.Text = ds.Tables[0].Rows[0]["Address2"].ToString().Trim();
            TxtAddress3.Text = ds.Tables[0].Rows[0]["Address3"].ToString();
            TxtCountry.Text = ds.Tables[0].Rows[0]["Country"].ToString();
            TxtPlace.Text = ds.Tables[0].Rows[0]["Place"].ToString();
            TxtAmount.Text = ds.Tables[0].Rows[0]["Amount"].ToString().Trim();
            TxtCessAmount.Text = ds.Tables[0].Rows[0]["CessAmount"].ToString();
            TxtReceiptDetail.Text = ds.Tables[0].Rows[0]["ReceiptDetail"].ToString();
            frn.setDateInBox(TxtDate, ds.Tables[0].Rows[0]["ASTRDate"]);
            // The stored category value uses the same "~"-joined form that GetCatId produces.
            SetCatId(ds.Tables[0].Rows[0]["CategoryId"].ToString());
        }
        BindGrid(ds);
    }
    /// <summary>
    /// Copies the saved documents and pads to at least five rows. With 2 saved rows, SNo ends at 2
    /// and rows 3 to 5 are added empty. With 7 rows, no padding is added. With none, five
    /// single-space rows are added.
    /// </summary>
    private void BindGrid(DataSet GivenDataSet) {
        int SNo = 0;
        string[] ColumnNames = new string[] { "SNo", "Documents" };
        DataTable dtbl = this.GetTableStructure(ColumnNames);
        if (GivenDataSet.Tables[1].Rows.Count > 0) {
            for (int ictr = 0; ictr < GivenDataSet.Tables[1].Rows.Count; ictr++) {
                string Documents = "";
                SNo = ictr + 1;
                Documents = GivenDataSet.Tables[1].Rows[ictr]["Documents"].ToString();
                dtbl.Rows.Add(ictr + 1, Documents);
            }
            if (GivenDataSet.Tables[1].Rows.Count < 5) {
                for (int ictr = SNo; ictr < 5; ictr++) {
                    dtbl.Rows.Add(ictr + 1, "");
                }
            }
        } else {
            for (int ictr = 0; ictr < 5; ictr++) {
                dtbl.Rows.Add(ictr + 1, " ");
            }
        }

        DGGrid.DataSource = dtbl;
        DGGrid.DataBind();
    }

    /// <summary>
    /// Columns added by name alone are of type string, so SNo values are stored as text.
    /// </summary>
    private DataTable GetTableStructure(params string[] ColumnNames) {
        DataTable dtbl = new DataTable("TblGrdCostCenter");
        for (int ictr = 0; ictr < ColumnNames.Length; ictr++) {
            dtbl.Columns.Add(ColumnNames[ictr]);
        }

        return dtbl;
    }

    /// <summary>
    /// When a print has run, Session["SrNo"] holds the record number from GetSrNo, and this save
    /// uses it. The cast requires a boxed int, and the key is cleared after saving.
    /// </summary>
    protected void btnExit_Click(object sender, EventArgs e) {
        if (Session["SrNo"] != null)
            SrNo = (int)Session["SrNo"];
        SaveData();
        Session.Remove("SrNo");
        Response.Redirect("Default.aspx");
    }

    /// <summary>
    /// Reads each row's text box at Controls[1] of the second cell. Rows whose trimmed text is
    /// empty are dropped, and every kept row gets the category value "0".
    /// </summary>
    private void SaveData() {
        string CategoryId = "";
        string[] ColumnNames = new string[] { "CatagoryId", "Documents" };
        DataTable dtblD = this.GetTableStructure(ColumnNames);
        for (int Ctr = 0; Ctr < this.DGGrid.Rows.Count; Ctr++) {
            string Documents = ((TextBox)this.DGGrid.Rows[Ctr].Cells[1].Controls[1]).Text.Trim();
            if (Documents != "") {
                dtblD.Rows.Add("0", Documents);
            }
        }

        DataSet dsDoc = new DataSet();
        dsDoc.Tables.Add(dtblD);
        // Attribute mapping makes GetXml write each row as one element carrying CatagoryId and
        // Documents as attributes instead of child elements.
        foreach (DataColumn dltCol in dsDoc.Tables[0].Columns) {
            dltCol.ColumnMapping = MappingType.Attribute;
        }

        CategoryId = GetCatId();
        // An empty amount or cess amount is sent as 0 and non-numeric text throws FormatException.
        // An empty date is sent as null.
        int mintRes = (int)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.NonQry, "CompuServe", "usp_srv_SaveDetailsASTR1", "@ClientId~@AssYear~@SrNo~@UserId~@Address1~@Address2~@Address3~@Country~@Amount~@CessAmount~@ReceiptDetail~@ASTRDate~@Place~@Category~@DocDetails~@CreationDate", DbType.String, ClintId, DbType.Int32, AssYear, DbType.Int32, SrNo, DbType.String, UserId, DbType.String, TxtAddress1.Text, DbType.String, TxtAddress2.Text, DbType.String, TxtAddress3.Text, DbType.String, TxtCountry.Text, DbType.Int32, (TxtAmount.Text == "") ? 0 : Convert.ToInt32(TxtAmount.Text), DbType.Int32, (TxtCessAmount.Text == "") ? 0 : Convert.ToInt32(TxtCessAmount.Text), DbType.String, TxtReceiptDetail.Text, DbType.String, (TxtDate.Text != "") ? TxtDate.Text : null, DbType.String, TxtPlace.Text, DbType.String, CategoryId, DbType.String, dsDoc.GetXml(), DbType.DateTime, DateTime.Now);
    }

    /// <summary>
    /// The grid keeps no data table across postbacks, so the rows are rebuilt from the rendered
    /// cells and typed text before one row is appended. With 5 rows, the new row is numbered 6.
    /// </summary>
    protected void btnAddRow_Click(object sender, EventArgs e) {
        string[] ColumnNames = new string[] { "SNo", "Documents" };
        DataTable dtbl = this.GetTableStructure(ColumnNames);
        int SNo = DGGrid.Rows.Count;
        for (int ictr = 0; ictr < SNo; ictr++) {
            // Reads the serial number from the first cell's Text, so that cell must render a
            // number.
            int x = Convert.ToInt32(DGGrid.Rows[ictr].Cells[0].Text);
            string Y = ((TextBox)this.DGGrid.Rows[ictr].Cells[1].Controls[1]).Text;
            dtbl.Rows.Add(x, Y);
        }

        dtbl.Rows.Add(SNo + 1, " ");
        DGGrid.DataSource = dtbl;
        DGGrid.DataBind();
    }

    /// <summary>
    /// Items are appended without clearing the list, which is why Page_Load calls this only on the
    /// first request.
    /// </summary>
    public void FillCategoryList() {
        DataSet ds = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.CompuServe, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "[usp_srv_CategoryMaster]", "@QryType~@CodeNo~@AssYear", DbType.Int32, 1, DbType.String, ClintId, DbType.Int32, AssYear);
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
            for (int ictr = 0; ictr < ds.Tables[0].Rows.Count; ictr++)
                chkDescription.Items.Add(new ListItem(ds.Tables[0].Rows[ictr]["CategoryName"].ToString(), ds.Tables[0].Rows[ictr]["CategoryId"].ToString()));
        }
    }
    /// <summary>
    /// Saves first so the printed data matches the form, then keeps the record number from GetSrNo
    /// in session for later Exit or Print saves.
    /// </summary>
    protected void BttnPrintASTR1_Click(object sender, EventArgs e) {
        if (Session["SrNo"] != null)
            SrNo = (int)Session["SrNo"];
        SaveData();
        SrNo = GetSrNo();
        Session["SrNo"] = GetSrNo();
        Co = new CalriMex.Pridedor();
        // The third slot of the array is left null.
        object[] Obj = { Co.GetClientDetail("Name", ClintId, Convert.ToInt32(Session["STnameid"])), Co.GetClientDetailAddress("Address", ClintId, Convert.ToInt32(Session["STaddid"]), Convert.ToInt32(Session["STaddtype"])), null };
        RTFDoc.RTF objrtf = new RTFDoc.RTF();
        ClsASTR1 clsastr1 = new ClsASTR1(ClintId, AssYear, Period, objrtf);
        clsastr1.PrintRTF(new Cls_ITServe_SetData(ClintId, AssYear, SrNo, UserId).SetDataASTR1(), Obj);
        CloseRTF(ref objrtf);
    }

    /// <summary>
    /// Runs the details procedure with query type 1 and no record number, and returns the first
    /// cell of the first row; an empty result table throws.
    /// </summary>
    private int GetSrNo() {
        DataSet ds = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_GetDetailsASTR1", "@QryType~@ClientId~@AssYear~@UserId", DbType.Int32, 1, DbType.String, ClintId, DbType.Int32, AssYear, DbType.String, UserId);
        return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
    }
    /// <summary>
    /// Stores the closed RTF text and the file name "form.rtf" in session, then registers a script
    /// that opens RTF.aspx in a new window once this postback returns. The script key is the client
    /// id.
    /// </summary>
    private void CloseRTF(ref RTF ObjRtf) {
        byte Mergetype = 0;
        byte ForChk = 0;
        bool DonotSendFileResponse = false;
        bool needOnlyStream = true;
        string Result = ObjRtf.closeRTFWeb(ref Mergetype, ref ForChk, ref DonotSendFileResponse, ref needOnlyStream);
        HttpContext.Current.Session["sFilename"] = "form.rtf";
        HttpContext.Current.Session["sRtfVal"] = Result;
        ScriptManager.RegisterClientScriptBlock(this, GetType(), ClintId, "window.open('RTF.aspx');", true);
    }
    /// <summary>
    /// Joins the values of the selected items in list order. Selecting values 2 and 5 gives "2~5",
    /// and selecting none gives an empty string.
    /// </summary>
    public string GetCatId() {
        string CatId = "";
        for (int ictr = 0; ictr < chkDescription.Items.Count; ictr++) {
            if (chkDescription.Items[ictr].Selected)
                if (CatId == "")
                    CatId = chkDescription.Items[ictr].Value;
                else
                    CatId = CatId + "~" + chkDescription.Items[ictr].Value;
        }

        return CatId;
    }
    /// <summary>
    /// Only sets Selected to true and never clears it. An empty input splits into one empty
    /// element, so it matches only an item whose value is empty.
    /// </summary>
    public void SetCatId(string str) {
        string[] CategoryId = str.Split('~');
        for (int ictr = 0; ictr < chkDescription.Items.Count; ictr++) {
            for (int ictr1 = 0; ictr1 < CategoryId.Length; ictr1++) {
                if (CategoryId[ictr1] == chkDescription.Items[ictr].Value) {
                    chkDescription.Items[ictr].Selected = true;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Casts the request's profile to the default profile type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected System.Web.HttpApplication ApplicationInstance {
        get {
            return this.Context.ApplicationInstance;
        }
    }
}
