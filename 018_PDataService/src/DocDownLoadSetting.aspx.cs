/*
 * Edits the default document settings for one software id at a time (TAX, TDS, BAL, SERV, OTHR or
 * GST) and answers the small requests that the page's controls send back. Page_Load dispatches on
 * the query string: SaveCheckBox saves one document's show/hide flag, ActionType updates or
 * deletes a user category row, and otherwise the first load binds the settings for Soft,
 * defaulting to TAX. GetSetupData fetches two tables from usp_dms_softwaredocs: the first fills
 * the GridCategory checkbox list and the second fills the editable Grd grid. HdnSoft keeps the
 * current software id, which the checkbox script and grid hooks pass back to the page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;

public partial class RenlarelDMS_DocDownLoadSetting : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // SaveCheckBox is tested before ActionType, so a request that carries both is handled only
        // as a checkbox save; savecheckBox ends the response itself.
        if (Request.QueryString["SaveCheckBox"] != null)
        {
            savecheckBox();
        }
        else if (Request.QueryString["ActionType"] != null) 
        {
            saveUserCategory();
            // Ending here stops the page markup from being added after the plain-text result that
            // saveUserCategory writes.
            Response.End();
            return;
        }
        else
        {
            // Postbacks skip binding here because the link click handlers, which run after
            // Page_Load, rebind with their own software id.
            if (!IsPostBack)
            {
                if (Request.QueryString["Soft"] == null)
                {
                    GetSetupData("TAX");
                }
                else
                {
                    GetSetupData(Request.QueryString["Soft"].ToString());
                }
            }
        }
    }
    protected void GridCategory_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            CheckBox cbax = (CheckBox)e.Row.FindControl("CheckBox1");
            // JavaScriptStringEncode stops a quote in the software id from breaking the
            // single-quoted literal in the inline handler.
            cbax.Attributes.Add("onClick", "CheckBoxSaveSoftWise(this,'" + HttpUtility.JavaScriptStringEncode(HdnSoft.Value) + "');");
        }
    }
    private void GetSetupData(string soft)
    {
        HdnSoft.Value = soft;
        dataConnSQL cd1 = new dataConnSQL(12, 0);
        DataSet dts = new DataSet();
        // The procedure must return at least two tables: Tables[0] feeds the checkbox grid and
        // Tables[1] feeds the user category grid.
        dts = cd1.FillDataset("usp_dms_softwaredocs", "@qryType~@SoftwareId"
              , new object[] {"SelCategory", soft});

        GridCategory.DataSource = dts.Tables[0];
        GridCategory.DataBind();

        LoadUserCategory(dts.Tables[1]);

        // Each branch sets the heading, colours the chosen link red and colours the other five
        // blue; an unrecognised id leaves the heading and colours as they were. Only the OTHR
        // branch changes Label3, and no branch makes it visible again.
        if (soft == "SERV")
        {
            lblheading.Text = "Default Settings for Serve Documents";
            lnkServe.Style[HtmlTextWriterStyle.Color] = "red";
            lnkTax.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkTds.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkBal.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkOther.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkGST.Style[HtmlTextWriterStyle.Color] = "blue";
        }
        else if (soft == "TDS")
        {
            lblheading.Text = "Default Settings for Tds Documents";
            lnkTds.Style[HtmlTextWriterStyle.Color] = "red";
            lnkServe.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkTax.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkBal.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkOther.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkGST.Style[HtmlTextWriterStyle.Color] = "blue";
        }
        else if (soft == "BAL")
        {
            lblheading.Text = "Default Settings for Bal Documents";
            lnkBal.Style[HtmlTextWriterStyle.Color] = "red";
            lnkTds.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkServe.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkTax.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkOther.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkGST.Style[HtmlTextWriterStyle.Color] = "blue";
        }
        else if (soft == "TAX")
        {
            lblheading.Text = "Default Settings for Tax Documents";
            lnkTax.Style[HtmlTextWriterStyle.Color] = "red";
            lnkOther.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkBal.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkTds.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkServe.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkGST.Style[HtmlTextWriterStyle.Color] = "blue";

        }
        else if (soft == "OTHR")
        {
            lblheading.Text = "Default Settings for Other Documents";
            lnkOther.Style[HtmlTextWriterStyle.Color] = "red";
            lnkTax.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkBal.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkTds.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkServe.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkGST.Style[HtmlTextWriterStyle.Color] = "blue";
            Label3.Visible = false;
        }
        else if (soft == "GST")
        {
            lblheading.Text = "Default Settings for GST Documents";
            lnkGST.Style[HtmlTextWriterStyle.Color] = "red";
            lnkTds.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkServe.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkTax.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkBal.Style[HtmlTextWriterStyle.Color] = "blue";
            lnkOther.Style[HtmlTextWriterStyle.Color] = "blue";
        }
    }
    private void LoadUserCategory(DataTable tbl)
    {
        Grd.Top1RowHead = "CategoryName~Show";
        Grd.ColumnWidth = "200~80";
        Grd.ColumnAlign = "L~C";
        Grd.SetColumnType("T~T");
        Grd.NoofColumns = 2;
        Grd.HeadingBGColor = "#5e609c";
        Grd.GridFontStyle = "Arial~10~false";
        Grd.SendCompleteRow = false;
        // For every software except OTHR, new rows are blocked and the count label is shown; for
        // OTHR, CanInsertRow keeps whatever value the control already has.
        if (HdnSoft.Value != "OTHR")
        {
            Grd.CanInsertRow = false;
            LblSoftCount.Visible = true;
        }
        else
            LblSoftCount.Visible = false;
        Grd.BooleanType = "2";
        Grd.RowIdColumn = 1;
        Grd.StartFromColumn = 2;
        Grd.DecimalFormat = "0~0";
        Grd.pagePath = "DocDownLoadSetting.aspx";
        Grd.HeadFontStyle = "Arial~10~bold~White";
        // pagePath and FixedParameters carry Soft=<current id> for the grid, matching the Soft
        // query key that saveUserCategory reads.
        Grd.FixedParameters="Soft="+ HdnSoft.Value;
        Grd.NoofRows = 5;
        Grd.Height = System.Web.UI.WebControls.Unit.Pixel(150);
        Grd.DataSource = tbl;
        Grd.RegisterJSByJquery = true;
        Grd.DataBind();
       
        // The row-deleting hook gets the same encoded software id, so it stays tied to the grid's
        // current software.
        Grd.setAttributeonRowDeleting("AfterDelete(GridCurrTD,'" + HttpUtility.JavaScriptStringEncode(HdnSoft.Value) + "')");
    }
    private void savecheckBox()
    {
        try
        {
            dataConnSQL cd1 = new dataConnSQL(12, 0);
            string shs = "N";
            // Only "true" in any case saves Y, and every other value saves N; if checked is
            // missing, ToLower throws, and the catch writes "Error:" plus the message.
            if (Request.QueryString["checked"].ToLower() == "true")
                shs = "Y";
            cd1.ExecNonQry("usp_dms_softwaredocs", "@qryType~@SoftwareId~@documentid~@ShowHide", "SaveCategory", Request.QueryString["Soft"], Request.QueryString["docid"], shs);
            Response.Write("OK");
        }
        catch (Exception ex)
        {
            Response.Write("Error:" + ex.Message);
        }
        // Response.End sits outside the try, so the catch-all block does not trap the exception it
        // raises, and both the OK and error paths end here.
        Response.End();
    }

    private void saveUserCategory()
    {
        string actionType = Request.QueryString["ActionType"].ToString().Trim();
        dataConnSQL cd1 = new dataConnSQL(12, 0);
        string softid = null, colId, cellText;
        softid = Request.QueryString["Soft"];
        int rwId = 0;
        // A missing or empty RowId becomes 0, which the DELETE branch treats as nothing to delete.
        if (Request.QueryString["RowId"] != null && Request.QueryString["RowId"] != "")
            rwId = Convert.ToInt32(Request.QueryString["RowId"]);
        else
            rwId = 0;
        int colidx = Convert.ToInt32(Request.QueryString["ColIndex"]);
        cellText = null;

        if (Request.QueryString["cellText"] != null)
            cellText = Request.QueryString["cellText"].ToString().Trim();

        // checkBox, when present, overrides cellText: "true" becomes Y and anything else becomes
        // N.
        if (Request.QueryString["checkBox"] != null)
            cellText = Request.QueryString["checkBox"].ToString().ToLower() == "true" ? "Y" : "N";

        if (actionType.ToUpper().Equals("UPDATE"))
        {
              colId = Request.QueryString["colId"];
            string savedValue = null;
            if (Request.QueryString["DataType"].ToLower() == "string" || Request.QueryString["DataType"].ToLower() == "number")
                savedValue = cellText;
            else if (Request.QueryString["DataType"].ToLower() == "boolean")
            {
            }
            // colId is passed as the field name and cellText as its value; for example, RowId=5,
            // colId=CategoryName and cellText=" Bank " send (SaveUserCategory, 5, softid,
            // CategoryName, Bank), and the first cell of the first returned table is written back.
            string retVal = cd1.FillDataset("usp_dms_softwaredocs", "@qryType~@RwId~@SoftwareId~@FieldName~@FieldValue", 
                           "SaveUserCategory", rwId, softid, colId, cellText).Tables[0].Rows[0][0].ToString();
            Response.Write(retVal.ToString());
            return;
        }
        else if (actionType.ToUpper().Equals("DELETE"))
        {
            // Only positive row ids reach the delete call, and its scalar result is written as the
            // reply; otherwise nothing is written.
            if (rwId > 0)
            {
                string rslt = cd1.ExecSclrQry("usp_dms_softwaredocs", "@qryType~@RwId~@SoftwareId", "DeleteUserCategory",
                                                     rwId, softid);
              Response.Write(rslt);
            }
        }
    }
    /// <summary>
    /// Each link handler rebinds both grids and the heading for one fixed software id.
    /// </summary>
    protected void lnkTax_ServerClick(object sender, EventArgs e)
    {
        GetSetupData("TAX");
    }
    protected void lnkTds_ServerClick(object sender, EventArgs e)
    {
        GetSetupData("TDS");
    }
    protected void lnkBal_ServerClick(object sender, EventArgs e)
    {
        GetSetupData("BAL");
    }
    protected void lnkServe_ServerClick(object sender, EventArgs e)
    {
        GetSetupData("SERV");
    }
    protected void lnkOther_ServerClick(object sender, EventArgs e)
    {
        GetSetupData("OTHR");
    }
    protected void lnkGST_ServerClick(object sender, EventArgs e)
    {
        GetSetupData("GST");
    }
}
