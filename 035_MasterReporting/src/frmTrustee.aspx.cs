/*
 * Shows and edits a grid of trustee records for one client and assessment year. Page_Load reads
 * the year and exit path and loads the state list on every request, then binds GrdTrustee from the
 * "Select" query of UspPartner on the first request only. The Add and Delete buttons rebuild a
 * table from the posted grid rows through CollectData and rebind it. Exit and Import first save
 * the non-blank rows as XML through UspPartner "InsertTrustee" and then redirect. A "getdata"
 * request type returns the selected rows as JSON instead of the page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.Function;
using System.Data;

using HtmlAgilityPack;
using Newtonsoft.Json;
using System.Globalization;

public partial class Master_MemberInfo_frmTrustee : System.Web.UI.Page
{
    public int rowCount;
    private QueryStringEncryption Request1;
    private string ExitForm;
    /// <summary>
    /// State list that GrdTrustee_RowDataBound binds into every row's state dropdown, so Page_Load
    /// must fill it before any DataBind call.
    /// </summary>
    private DataTable __tblS;
    private int AssYear;
    protected void Page_Load(object sender, EventArgs e)
    {
        AssYear = Convert.ToInt32(Session["AssYear"]);
        // ExitForm is taken only when it is a well-formed relative URI that does not start with
        // "//", because browsers read a "//" value as a path to another host; otherwise it stays
        // null.
        if (Request.QueryString["ExitForm"] != null && Uri.IsWellFormedUriString(Request.QueryString["ExitForm"].Trim(), UriKind.Relative) && !Request.QueryString["ExitForm"].Trim().StartsWith("//"))
        {
            ExitForm = Request.QueryString["ExitForm"].ToString().Trim();
        }
        Request1 = new QueryStringEncryption(Request.QueryString.ToString());

        Function fn = new Function();
        __tblS = fn.ReturnStateList();
        // A blank first row gives each dropdown an empty choice, which rows with no stored state
        // select, since "" plus DBNull is "".
        __tblS.Rows.InsertAt(__tblS.NewRow(), 0);

        if (!(IsPostBack))
        {
            CsUtilInsert Obj = new CsUtilInsert();
            Obj.SetPageTitle("Trustee Detail", LblClientCode, LblHeading, LblAssYear);

            GrdTrustee.DataSource = GetTrusteeData();
            GrdTrustee.DataBind();
        }
        // The client-side confirm receives the hidden field that holds the selected row index,
        // which BttnDel_Click later reads through CollectData(2).
        BttnDel.Attributes.Add("onClick", "return SureToDeleteRow(" + HdnRowNumber.ClientID + ")");
        btnExport.Attributes.Add("onClick", "return ExcelExport()");
    }
    private DataTable GetTrusteeData()
    {
        string ClientID = Session["CodeNo"].ToString();
        if (!string.IsNullOrEmpty(Request.QueryString["codeno"]))
        {
            // A codeno in the query string replaces the session client with the value AllowedParty
            // returns.
            ClientID = Master_Reports_AjexReport.AllowedParty(Request.QueryString["codeno"]);
        }

        GF GF1 = new GF(0);
        DataTable Tbl = ((DataSet)GF1.ExecuteSP(
                            GF.RetType.DataSet,
                            "UspPartner",
                            "@ClientId~@Status~@QryType~@AssYear",
                            DbType.String, ClientID, 0,
                            DbType.Int32, 8, 0,
                            DbType.String, "Select", 0,
                            DbType.Int32, AssYear, 0
                        )).Tables[0];

        // With rqtype=getdata the unpadded rows are written as JSON and Response.End stops the
        // request, so no padding or binding happens.
        if (Request.QueryString.Count > 0 && Request.QueryString["rqtype"] == "getdata")
        {
            Response.Clear();
            Response.Write(JsonConvert.SerializeObject(Tbl));
            Response.End();
        }

        Tbl = AddMinimumRows(Tbl);
        return Tbl;
    }
    private DataTable AddMinimumRows(DataTable Tbl)
    {
        // Always appends 20 blank rows after the existing ones, for example 3 loaded rows become
        // 23.
        int MinimumRows = Tbl.Rows.Count + 20;
        for (int i = Tbl.Rows.Count; i < MinimumRows; i++)
        {
            Tbl.Rows.Add(Tbl.NewRow());
        }
        return Tbl;
    }
    protected void GrdTrustee_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onClick", "SelectRow(this)");
            TextBox TxtICode = ((TextBox)e.Row.FindControl("TxtICode"));
            TextBox TxtName = ((TextBox)e.Row.FindControl("TxtName"));
            TextBox TxtPan = ((TextBox)e.Row.FindControl("TxtPan"));
            TextBox TxtAddress = ((TextBox)e.Row.FindControl("TxtAddress"));
            TextBox TxtCity = ((TextBox)e.Row.FindControl("TxtCity"));
            DropDownList CboState = ((DropDownList)e.Row.FindControl("CboState"));
            TextBox TxtPin = ((TextBox)e.Row.FindControl("TxtPin"));

            CboState.DataTextField = "StateName";
            CboState.DataValueField = "StateCode";
            CboState.DataSource = __tblS;
            CboState.DataBind();

            // Reads the state from the bound DataTable by RowIndex, so it relies on the grid rows
            // lining up one-to-one with the table rows.
            CboState.SelectedValue = "" + ((DataTable)GrdTrustee.DataSource).Rows[e.Row.RowIndex]["PRState"];
            // When the code box loses focus, the client script gets the ids of the other fields in
            // the same row so it can fill them.
            TxtICode.Attributes.Add("onblur", "return FillTrusteeDetail(this,"
                + TxtName.ClientID + ","
                + TxtPan.ClientID + ","
                + TxtAddress.ClientID + ","
                + TxtCity.ClientID + ","
                + CboState.ClientID + ","
                + TxtPin.ClientID + ");");
        }
    }
    protected void BttnExit_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect(ExitForm);
    }
    protected void BttnAdd_Click(object sender, EventArgs e)
    {
        // Non-blank rows plus 20 blank rows plus one more, for example 2 filled rows give 23 rows.
        DataTable Tbl = AddMinimumRows(CollectData(1));
        Tbl.Rows.Add(Tbl.NewRow());
        GrdTrustee.DataSource = Tbl;
        GrdTrustee.DataBind();
    }
    protected void BttnDel_Click(object sender, EventArgs e)
    {
        // Keeps every row except the one at HdnRowNumber, blank rows included, and then adds 20
        // more, so a 25-row grid becomes 44 rows after one delete.
        GrdTrustee.DataSource = AddMinimumRows(CollectData(2));
        GrdTrustee.DataBind();
    }
    private DataTable CollectData(int CollectFor)
    {
        DataTable Tbl = GetTable();
        for (int i = 0; i < GrdTrustee.Rows.Count; i++)
        {
            GridViewRow Row = GrdTrustee.Rows[i];
            // In mode 1 a row is kept only if its seven fields joined are non-empty; Aadhaar is
            // not part of that check, so a row with only Aadhaar filled is dropped.
            if (CollectFor == 1)
            {
                string Temp = ((TextBox)Row.FindControl("TxtName")).Text.Trim() //"TName"
                            + ((TextBox)Row.FindControl("TxtPan")).Text.Trim() //"TPan"
                            + ((TextBox)Row.FindControl("TxtICode")).Text.Trim() //"TCode"
                            + ((TextBox)Row.FindControl("TxtAddress")).Text.Trim() //"PRAdd"
                            + ((TextBox)Row.FindControl("TxtCity")).Text.Trim() //"PRcity"
                            + ((DropDownList)Row.FindControl("CboState")).Text.Trim() //"PRState"
                            + ((TextBox)Row.FindControl("TxtPin")).Text.Trim(); //"PRpin"
                if (Temp.Length > 0)
                {
                    // Values go in by position and must follow the column order in GetTable; the
                    // name is title-cased using the current culture and the PAN is upper-cased.
                    Tbl.Rows.Add(
                            new object[] {
                                                CultureInfo.CurrentCulture.TextInfo.ToTitleCase(((TextBox)Row.FindControl("TxtName")).Text.Trim()),
                                                ((TextBox)Row.FindControl("TxtPan")).Text.Trim().ToUpper(),
                                                ((TextBox)Row.FindControl("TxtICode")).Text.Trim(),
                                                ((TextBox)Row.FindControl("TxtAddress")).Text.Trim(),
                                                ((TextBox)Row.FindControl("TxtCity")).Text.Trim(),
                                                ((DropDownList)Row.FindControl("CboState")).SelectedValue,
                                                ((TextBox)Row.FindControl("TxtPin")).Text.Trim(),
                                                ((TextBox)Row.FindControl("TxtAadhaar")).Text.Trim()
                                            }
                                );
                }
            }
            else
            {
                // Convert.ToInt32 throws a FormatException if the hidden field is empty or not a
                // number.
                if (Convert.ToInt32(HdnRowNumber.Value) != i)
                {
                    Tbl.Rows.Add(
                            new object[] {
                                ((TextBox)Row.FindControl("TxtName")).Text.Trim(),
                                ((TextBox)Row.FindControl("TxtPan")).Text.Trim(),
                                ((TextBox)Row.FindControl("TxtICode")).Text.Trim(),
                                ((TextBox)Row.FindControl("TxtAddress")).Text.Trim(),
                                ((TextBox)Row.FindControl("TxtCity")).Text.Trim(),
                                ((DropDownList)Row.FindControl("CboState")).SelectedValue,
                                ((TextBox)Row.FindControl("TxtPin")).Text.Trim(),
                                ((TextBox)Row.FindControl("TxtAadhaar")).Text.Trim()
                            }
                                );
                }
            }
        }
        return Tbl;
    }
    private DataTable GetTable()
    {
        // These column names become the XML attribute names in SaveData and are the fields the
        // grid reads, such as PRState.
        DataTable Tbl = new DataTable("TblTrustee");
        Tbl.Columns.Add("TName");
        Tbl.Columns.Add("TPan");
        Tbl.Columns.Add("TCode");
        Tbl.Columns.Add("PRAdd");
        Tbl.Columns.Add("PRcity");
        Tbl.Columns.Add("PRState");
        Tbl.Columns.Add("PRpin");
        Tbl.Columns.Add("prAadhar");
        return Tbl;
    }
    protected void btnImport_Click(object sender, EventArgs e)
    {
        SaveData();
        // Passes the exit path on so the import page can return to the same place.
        Response.Redirect("XlImportExport.aspx?ExitForm=" + ExitForm);
    }
    private void SaveData()
    {
        DataTable Tbl = CollectData(1);
        DataSet Ds = new DataSet();
        Ds.Tables.Add(Tbl);
        foreach (DataColumn DC in Ds.Tables[0].Columns)
        {
            // With attribute mapping, GetXml writes each row as one TblTrustee element whose
            // columns are attributes, inside a NewDataSet root.
            DC.ColumnMapping = MappingType.Attribute;
        }

        GF GF1 = new GF(0);
        // Saves using the session client and AssYear, and casts the scalar result straight to int.
        int RetVal = (int)GF1.ExecuteSP(
                            GF.RetType.Scalar,
                            "UspPartner",
                            "@ClientId~@Status~@QryType~@gridList~@AssYear",
                            DbType.String, Session["CodeNo"].ToString(), 0,
                            DbType.Int32, 8, 0,
                            DbType.String, "InsertTrustee", 0,
                            DbType.String, Ds.GetXml(), 0,
                            DbType.Int32, AssYear, 0
                        );
    }
}
