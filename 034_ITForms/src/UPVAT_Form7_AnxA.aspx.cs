/*
 * Shows Form VII Annexure A as an editable grid of people with an interest in the business, with a
 * Father/Husband drop-down and photo and thumb-impression images per row. A flag read through
 * usp_upvat_AppRegistration decides the layout. When the flag is set, the whole grid is read-only.
 * Otherwise column 1 gets a client-side commodity check and each row gets clickable images that
 * open upload popups. The grid's save page is A_save.aspx with the fixed parameter Annex=A, and
 * toggling the checkbox stores the flag and rebuilds the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using CalriMex;

public partial class UPVAT_Form7_AnxA : System.Web.UI.Page
{
    string CodeNo = "";
    string SrNo = "";
    DataSet ds1 = new DataSet();
    DataSet ds = new DataSet();
    int AssYear;
    int Row_Index;

    protected void Page_Load(object sender, EventArgs e)
    {


        Cls_ITServe_GenFunc objITGenFunc = new Cls_ITServe_GenFunc();
        objITGenFunc.SetPageTitles("Form-VII", LblCode, LblHeading, LblAssYear);
        

        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        SrNo = Session["EditSrNo"].ToString();
        if (!IsPostBack)
        {
            SetGridAProperties();
            FillGridAnexA();
           
        }
        // Runs on every request, so an error message left in session also shows after postbacks.
        if (Session["Error"] != null)
            Label1.Text = Convert.ToString(Session["Error"]);

    }

    private void FillGridAnexA()
    {
        CalriMex.Pridedor objcof = new CalriMex.Pridedor();
        DataSet ds1 = new DataSet();
        CalriMex.CommFunctions.dataConnSQL objSql = new CalriMex.CommFunctions.dataConnSQL(62, AssYear);
        // The scalar query runs twice: first to skip an empty result, leaving the box unchanged,
        // then to read the value. Convert.ToBoolean accepts that value only as True or False text.
        if(!string.IsNullOrEmpty(Convert.ToString(objSql.ExecSclrQry("usp_upvat_AppRegistration", "@QryType~@CodeNo~@AssYear~@SrNo", "SelectChkParter", CodeNo, AssYear, SrNo))))
        CheckBox1.Checked = Convert.ToBoolean(Convert.ToString(objSql.ExecSclrQry("usp_upvat_AppRegistration", "@QryType~@CodeNo~@AssYear~@SrNo", "SelectChkParter", CodeNo, AssYear, SrNo)));
        // Session status converts to 0 when it is absent.
        ds = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_Form7_Annexure_A", "@QryType~@CodeNo~@AssYear~@SrNo~@Status", DbType.Int32, 1, DbType.String, CodeNo, DbType.Int32, AssYear, DbType.Int32, SrNo, DbType.Int32, Convert.ToInt32(Session["status"]));
        gridA.DataSource = ds.Tables[0];
        gridA.DataBind();
        gridA.setAttributeonAfterInsert("AddImg();");

        // When checked, the grid is fully read-only and the method returns before the list and
        // image handling, so no images are added.
        if (CheckBox1.Checked)
        {
            gridA.setReadOnlyCells(ColumnType.Text, 0, 0, gridA.NoofRows+1, gridA.NoofColumns, "");
            return;
        }
        else
        {
            string Listcontrolid = gridA.ListBoxClientID;
            string[] List = Listcontrolid.Split(new char[] { '~' });
            // The list box client id before the first '~' is passed to the client check.
            gridA.setColumnAttribute(ColumnType.Text, 1, "onblur", "CheckCommodityWithValue(GridCurrTD,'" + List[0] + "');");
            // Columns 7 and 8 match the cell indexes that receive the images below.
            gridA.setReadOnlyCells(ColumnType.Text, 0, 7, gridA.NoofRows + 1 , 1, "");
            gridA.setReadOnlyCells(ColumnType.Text, 0, 8, gridA.NoofRows + 1, 1, "");
        }

        foreach (TableRow row in gridA.UnfrezeeTable.Rows)
        {
            Image img = new Image();
            Image img1 = new Image();
            row.Cells[7].Controls.Add(img);
            row.Cells[8].Controls.Add(img1);
            // Each row's RowId attribute on cell 0 goes into both image URLs; a row without that
            // attribute throws here.
            img.ImageUrl = "Image.aspx?fPath=UploadPhoto&Rowid=" + row.Cells[0].Attributes["RowId"].ToString();
            img1.ImageUrl = "Image.aspx?fPath=UploadThumb&Rowid=" + row.Cells[0].Attributes["RowId"].ToString();
            img.Attributes.Add("onclick", "ShowPopup(this, 'UploadPhotos.aspx','UploadPhoto&Form_type=UploadPhoto&form_no=A','UploadPhoto')");
            img1.Attributes.Add("onclick", "ShowPopup(this, 'UploadPhotos.aspx','UploadThumb&Form_type=UploadThumb&form_no=A','UploadThumb')");
        }
       
    }
  
    private void JavaScript()
    {
        gridA.setReadOnlyCells(ColumnType.Text, 0, 0, ds.Tables[0].Rows.Count, 4, "WhiteSmoke");
    }
    private void SetGridAProperties()
    {
        // Nine tilde-separated headings, one for each of the NoofColumns set below.
        gridA.Top1RowHead = "Name of the person having interest in the business ~ Father / Husband ~Father's / Husband's Name ~ Present  address   ~ Permanent address~ Age ~ Nature and extent of interest~Photo of dealer~Scan Thumb Impression ";
        gridA.ColumnWidth = "150~100~150~150~150~50~100";
        gridA.NoofColumns = 9;
        gridA.CanInsertRow = true;
        gridA.RowIdColumn = 1;
        gridA.StartFromColumn = 8;
        gridA.pagePath = "A_save.aspx";       
        gridA.SetColumnType("T~T~T~T~T~N~T");
        gridA.FixedParameters = "Annex=A";
        gridA.SendCompleteRow = true;
        gridA.ShowColumnNumberHeading = false;
        gridA.ShowRowNumberHeading = true;
        // Column 2 (Father / Husband) draws its choices from dtList.
        gridA.ListToColumns = "2";
        gridA.ListDataSource = dtList();
    }


    /// <summary>
    /// Builds a one-table list whose Id and Name are both Father or Husband, so the stored value
    /// equals the shown text.
    /// </summary>
    private DataSet dtList()
    {
        DataTable dt1 = new DataTable();
        DataSet ds = new DataSet();
        dt1.Columns.Add("Id");
        dt1.Columns.Add("Name");
        dt1.TableName = "tblFrmType";
  
        dt1.Rows.Add("Father","Father");
        dt1.Rows.Add("Husband", "Husband");
        ds.Tables.Add(dt1);
        return ds;
    }
    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("UPVAT_Form7.aspx?Tab=4");
    }
    protected void CheckBox1_CheckedChanged(object sender, EventArgs e)
    {
        CalriMex.CommFunctions.dataConnSQL objSql = new CalriMex.CommFunctions.dataConnSQL(62, AssYear); 
        // The flag is stored as 1 or 0 before FillGridAnexA reads it again, so the rebuilt grid
        // matches the new state.
        objSql.ExecSclrQry("usp_upvat_AppRegistration", "QryType~@CodeNo~@AssYear~@SrNo~@ChkParter", "UpdateChkParter", CodeNo, AssYear, SrNo, Convert.ToByte(CheckBox1.Checked));
        SetGridAProperties();
        FillGridAnexA();       
    }	
}
