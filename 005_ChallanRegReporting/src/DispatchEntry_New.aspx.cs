/*
 * Shows a grid of undeleted, uncleared challans in which the dispatch date and confirm flag can be
 * edited, and saves each edited cell through separate requests to this same page. A "GetData"
 * query returns the rows as JSON. Any other query string is an update carrying ChId plus the
 * edited column and values, and gets "OK" back. Normal loads configure and bind the co_grid
 * control. fillDetail builds the view from Session["RegisterNo"], the RblType filter and
 * txtDispDate. The RbtnSoftware, RblType and txtDispDate change handlers each call fillDetail
 * again.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using CalriMex.CommFunctions; 
using Newtonsoft.Json;
using co_grid;


public partial class ChallanRegister_DispatchEntry_New : System.Web.UI.Page
{
    private DataConn dc = new DataConn();
    private DataSet ds;
    private string frmno;
    private int softNo;
    private sSoftwares ss;
    private int UserId;
    private bool bReq;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UserId"] == null) Response.Redirect("~/default.aspx");
        UserId = Convert.ToInt32(Session["UserId"].ToString());
        if (Request.QueryString.Count > 0)
        {
            if (Request.QueryString["RqType"] == "GetData")
            {
                RbtnSoftware.SelectedIndex = -1;
                RblType.SelectedIndex = -1;
                RbtnSoftware.Items.FindByValue(Request.QueryString["RbtnSoftware"]).Selected = true;
                txtDispDate.Text = Request.QueryString["txtDispDate"];
                // The query string carries the index of the filter option, not its value.
                RblType.SelectedIndex = Convert.ToInt32(Request.QueryString["RblType"]);
                if (Request.QueryString["pageLoad"] == "true")
                {
                    RbtnSoftware.SelectedIndex = -1;
                    sSoftwares ssw = (sSoftwares)Session["SoftNo"];
                    RbtnSoftware.Items.FindByValue(Convert.ToInt16(ssw).ToString()).Selected = true;
                }
                sSoftwares SNo = (sSoftwares)Convert.ToInt16(RbtnSoftware.SelectedValue);
                Session["RegisterNo"] = SNo;

                // Makes fillDetail return a table for serialization instead of binding the grid.
                bReq = true;
                DataTable dt = fillDetail();
                string strDetail = JsonConvert.SerializeObject(dt);

                Response.Clear();
                Response.AddHeader("SoftNo", Convert.ToInt32(SNo).ToString());
                Response.Write(strDetail);
                Response.End();
            }
            else
            {
                bool isDispatch = false;
                DateTime? ddate = null;
                System.Collections.Specialized.NameValueCollection frmNVC = Request.QueryString;
                int ChId = Convert.ToInt32(frmNVC["ChId"]);
                // An edit to the date cell takes the date from CellText and the flag from
                // isDispatch. An edit to the confirm checkbox takes the flag from CheckBox and the
                // date from DispatchDate. An empty date is saved as null.
                if (frmNVC["ColId"] == "DispatchDate")
                {
                    isDispatch = frmNVC["isDispatch"].ToUpper() == "TRUE";
                    if (frmNVC["CellText"] != "")
                        ddate = Convert.ToDateTime(frmNVC["CellText"]);
                }
                else
                {
                    isDispatch = frmNVC["CheckBox"].ToUpper() == "TRUE";
                    if (frmNVC["DispatchDate"] != "")
                        ddate = Convert.ToDateTime(frmNVC["DispatchDate"]);
                }
                // The update runs only when the challan id is found for the logged-in user, but
                // "OK" is returned either way.
                if (dc.FillChallanRegister(UserId, ChId) != null)
                dc.ExecNonQry("uspUpdateChallanRegister", "@QryType~@ChId~@isDispatch~@DisPatchDate", new object[] { 1,ChId ,isDispatch,ddate });
                Response.Clear();
                Response.Write("OK");
                Response.End();
            }
        }

        // When the marker file exists, the request is handed to the static page and nothing below
        // runs.
        if (File.Exists(Server.MapPath("~/challanregister/challanchrome.txt")))
        {
            Server.Transfer("DispatchEntry.htm");
        }
        
        if (!IsPostBack)
        {
            Session["RegisterNo"] = (sSoftwares)0;
            // A software already chosen elsewhere in the session replaces the default register.
            if (Session["SoftNo"] != null)
            {
                Session["RegisterNo"] = Session["SoftNo"];
            }
            // The default dispatch date is today, written in dd-MMM-yyyy so the RowFilter date
            // literal below can parse it.
            txtDispDate.Text = DateTime.Now.Date.ToString("dd-MMM-yyyy");
            fillDetail();
        }
    }
    private DataTable fillDetail()
    {
        ss = (sSoftwares)Session["RegisterNo"];
        Challan chln = new Challan();
        chln.SetDateText(txtDispDate);
        
        softNo = Convert.ToInt32(ss);
        LblSwName.Text = "";
        LblSwName.Text = "Compu" + ss.ToString();
        // The Challan register is labelled with its bare name; every other one gets the "Compu"
        // prefix.
        if (ss== sSoftwares.Challan)LblSwName.Text=ss.ToString();

        // Keeps the radio list in step with the session value for the five form types. Other
        // values leave the current selection unchanged.
        switch (ss)
        {
            case sSoftwares.Tax:
                RbtnSoftware.SelectedIndex = 1;
                break;
            case sSoftwares.Form24Q:
                RbtnSoftware.SelectedIndex = 2;
                break;
            case sSoftwares.Form26Q:
                RbtnSoftware.SelectedIndex = 3;
                break;
            case sSoftwares.Form26QB:
                RbtnSoftware.SelectedIndex = 4;
                break;
            case sSoftwares.Form26QC:
                RbtnSoftware.SelectedIndex = 5;
                break;
        }

        if (ss == sSoftwares.Challan)
            ds = dc.FillChallanRegister(UserId);
        else
            ds = dc.FillChallanRegister(UserId, ss);

        DataView dv = ds.Tables[0].DefaultView;
        // Filter option 1 with a date also hides entries dispatched before that date. The #
        // delimiters make the text a DataView date literal.
        if (RblType.SelectedIndex == 1 && !txtDispDate.Text.Trim().Equals(""))
            dv.RowFilter = "isDeleted=0 and ClearingDate is null and (DispatchDate>=#" + txtDispDate.Text + "# or DispatchDate is null)";
        else
            dv.RowFilter = "isDeleted=0 and ClearingDate is null";
        
        dv.Sort = "DeductorCode,ChallanDate";

        // The eight '~'-separated header, width and alignment entries follow the first eight names
        // in fld. Column 0 is code and column 7 is year.
        Grd.Top1RowHead = "Code~Party Name~Amount~Type~Challan Date~Dispatch Date~Confirm~Year";
        Grd.ColumnWidth = "70~400~100~50~100~100~50~70";
        Grd.DecimalFormat = "0~0~2";
        Grd.ColumnAlign = "l~l~r~c~c~c~c~l";

        string[] fld = new string[] { "DEDUCTORCODE", "DEDUCTORNAME", "TOTAL", "SHORTNAME", "CHALLANDATE", "DISPATCHDATE", "ISDISPATCH", "ASSESSMENTYEAR", "CHID" };

        // Walking backwards keeps the remaining indexes valid while columns are removed from the
        // underlying table. JSON requests also keep srno.
        for (int i = dv.Table.Columns.Count - 1; i >= 0; i--)
            if (Array.IndexOf(fld, dv.Table.Columns[i].ColumnName.ToUpper()) < 0)
                if (!bReq || (bReq && dv.Table.Columns[i].ColumnName.ToLower() != "srno"))
                    dv.Table.Columns.RemoveAt(i);

        // Reorders the kept columns to match fld, so the headers line up and CHID comes last.
        for (int i = 0; i < fld.Length; i++)
            dv.Table.Columns[fld[i]].SetOrdinal(i);
                    
        if (bReq) return dv.ToTable();

        Grd.StartFromColumn = 1;
        // The value is the count of fld, "9".
        Grd.HideColumns = fld.Length.ToString();
        Grd.CanInsertRow = false;
        Grd.showContextMenu = false;
        Grd.SendCompleteRow = true;
        Grd.pagePath = "DispatchEntry_New.aspx";

        Grd.DataSource = dv;
        Grd.DataBind();

        // Makes columns 0–4 (code to challan date) and column 7 (year) read-only for every row.
        // Only the dispatch date (5) and confirm (6) columns stay editable.
        Grd.setReadOnlyCells(ColumnType.UnFreeze, 0, 0, dv.Count, 5, "whitesmoke");
        Grd.setReadOnlyCells(ColumnType.UnFreeze, 0, 7, dv.Count, 1, "whitesmoke");

        // Dates are checked on the client when the user leaves a dispatch date cell.
        Grd.setColumnAttribute(ColumnType.UnFreeze, 5, "onblur", "validateDate(GridCurrTD)");
        Grd.setColumnAttribute(ColumnType.UnFreeze, 6, "onfocus", "sc(GridCurrTD)");

        return null;
    }
    protected void RblType_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillDetail(); 
    }
    protected void RbtnSoftware_SelectedIndexChanged(object sender, EventArgs e)
    {
        sSoftwares SNo = (sSoftwares)Convert.ToInt16(RbtnSoftware.SelectedValue);
        Session["RegisterNo"] = SNo;
        fillDetail();
    }
    protected void txtDispDate_TextChanged(object sender, EventArgs e)
    {
        fillDetail();
    }
}
