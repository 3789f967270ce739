/*
 * Lists parties read by one of several import readers into GridView1, with one Fill method per
 * source. Each Fill method builds its reader, binds the reader's table to the grid, and reads the
 * highest numeric codeno in pmnam into the page fields iMax and iMaxCode. It also loads a
 * codeno/paccno/name lookup into dtMast and dvMst. When the grid ends up empty, btnOK is disabled.
 * Helpers add a combined address column and cut a large table into tables of NoOfRecPerPage rows.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using ImportSoftwareData;
using CalriMex;
public partial class Master_ImportMasters_ImportOthers_imporStatusWistPartySelection : System.Web.UI.Page
{
    /// <summary>
    /// Folder every reader here is built with, except ImportKDKZenMPVat, which takes no arguments.
    /// </summary>
    string sFolderPath = "";
    string impType = "";
    string FileName = "";
    string RecFrom_To = "";
    string Add1 = "";
    string Add2 = "";
    string City = "";
    string Pin = "";    
    // Paging
    int NoOfRecPerPage = 3000;
    // Look up
    DataView dv = new DataView();

    ImportCommonTDS CmnTDS = new ImportCommonTDS();
    ImportViralTDS impViralTDS = new ImportViralTDS("");
    ImportDorlavanGST dorlavanGST = new ImportDorlavanGST();

    #region Address For TaxMann For Looping Old and New
    /// <summary>
    /// Adds an Address column and fills it row by row. For each of address 1, address 2, city,
    /// state and pin it takes the o_ column when it is not empty and the r_ column otherwise, each
    /// followed by one space. For example, an empty o_Add1 and an r_Add1 of "12 Main Rd" give "12
    /// Main Rd " as the first part. The same table is changed and returned. It must hold all ten
    /// o_/r_ columns and no Address column yet, or Columns.Add throws.
    /// </summary>
    public DataTable Address(DataTable dt)
    {
        dt.Columns.Add("Address");
        {
            string Address = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                // A DBNull value turns into an empty string, so a null o_ column also falls back
                // to its r_ column.
                Address = ((dt.Rows[i]["o_Add1"].ToString() != "") ? dt.Rows[i]["o_Add1"].ToString() : dt.Rows[i]["r_Add1"].ToString()) + " ";
                Address = Address + ((dt.Rows[i]["o_Add2"].ToString() != "") ? dt.Rows[i]["o_Add2"].ToString() : dt.Rows[i]["r_Add2"].ToString()) + " ";
                Address = Address + ((dt.Rows[i]["o_city"].ToString() != "") ? dt.Rows[i]["o_city"].ToString() : dt.Rows[i]["r_city"].ToString()) + " ";
                Address = Address + ((dt.Rows[i]["o_state"].ToString() != "") ? dt.Rows[i]["o_state"].ToString() : dt.Rows[i]["r_state"].ToString()) + " ";
                Address = Address + ((dt.Rows[i]["o_pin"].ToString() != "") ? dt.Rows[i]["o_pin"].ToString() : dt.Rows[i]["r_pin"].ToString()) + " ";
                dt.Rows[i]["Address"] = Address;
            }
        }
        return dt;
    }
    #endregion Address For TaxMann For Looping Old and New

    #region Fill FU VAT
    /// <summary>
    /// Fill the Gridview with Data for FU VAT software
    /// </summary>
    private void FillFUVATData()
    {

        // If getDataList returns null, dv stays null and the grid binds to nothing, so sError in
        // Label1 is all that shows and btnOK is disabled below.
        ImpFuVatData = new ImportFuVATData(sFolderPath);
        DataTable dt = ImpFuVatData.getDataList();
        DataView dv = null;
        if (dt != null)
        {
            dv = dt.DefaultView;
        }
        else
        {
            Label1.Text = ImpFuVatData.sError;
        }


        // The LIKE filter passes only codes whose characters are all digits, minus signs or dots
        // into the float cast; an empty result string is taken as 1.
        string sMax = dcn.ExecSclrQryText("SELECT MAX(CAST(codeno AS float)) FROM pmnam WHERE codeno not like '%[^-0-9.]%'");
        if (sMax == "")
            sMax = "1";

        // When the text is not a whole number, for example 12.5, TryParse fails and leaves
        // iMaxCode at 0.
        long.TryParse(sMax, out iMaxCode);

        // Here iMax and iMaxCode both hold the database maximum; most of the methods below move
        // iMaxCode one past it.
        iMax = iMaxCode;
        // Every existing codeno with its paccno and name, kept in page fields rather than locals.
        dtMast = dcn.FillDataset("select distinct(codeno) as codeno,paccno,name from pmnam", CommandType.Text).Tables[0];
        dvMst = dtMast.DefaultView;
        GridView1.DataSource = dv;
        GridView1.DataBind();
        lblTotalNoOfRec.Text = "Total No. Of Records Found: " + GridView1.Rows.Count.ToString();

        // The onclick returns the result of the client-side CheckForStatus, given the grid's
        // client id; a false result cancels the button's postback.
        btnOK.Attributes.Add("onclick", "return CheckForStatus(" + GridView1.ClientID + ");");

        if (GridView1.Rows.Count <= 0)
        {
            btnOK.Enabled = false;
        }
    }
    #endregion Fill FU VAT
    #region  Fill Tax mann TDS
    private void FillTaxMannTDSData()
    { 
        ImpTaxMannTDSData = new ImportTaxMannTDS(sFolderPath);
        DataTable dt = ImpTaxMannTDSData.getDataList();
        DataView dv = null;
        if (dt != null)
        {
            dv = dt.DefaultView;
        }
        else
        {
            Label1.Text = ImpTaxMannTDSData.sError;
        }


        string sMax = dcn.ExecSclrQryText("SELECT MAX(CAST(codeno AS float)) FROM pmnam WHERE codeno not like '%[^-0-9.]%'");
        if (sMax == "")
            sMax = "1";

        long.TryParse(sMax, out iMaxCode);

        // Postfix increment: with a maximum of 42, iMax becomes 42 and iMaxCode 43.
        iMax = iMaxCode++;
        dtMast = dcn.FillDataset("select distinct(codeno) as codeno,paccno,name from pmnam", CommandType.Text).Tables[0];
        dvMst = dtMast.DefaultView;
        GridView1.DataSource = dv;
        GridView1.DataBind();
        lblTotalNoOfRec.Text = "Total No. Of Records Found: " + GridView1.Rows.Count.ToString();

        btnOK.Attributes.Add("onclick", "return CheckForStatus(" + GridView1.ClientID + ");");

        if (GridView1.Rows.Count <= 0)
        {
            btnOK.Enabled = false;
        }
    }
    #endregion Fill Tax mann
    #region Softex / FU VAT
    #region Fill ZenVat
    private void FillZenVat()
    {
        // This reader is disposed as soon as its party list is read; no error text is shown when
        // the list is null.
        impZenVat = new ImportKDKZenVat(sFolderPath);
        DataTable dt = impZenVat.GetPartiesList();
        impZenVat.Dispose();
        DataView dv = null;
        if (dt != null)
        {
            dv = dt.DefaultView;
        }



        // ISNULL yields 1 when no numeric code exists; Convert.ToInt64 accepts only a whole-number
        // string, so a fractional maximum throws here instead of falling back to 0.
        string sMax = dcn.ExecSclrQryText("select isnull(max(cast (codeno as float)),1) from pmnam where isnumeric(codeno)=1");
        iMaxCode = Convert.ToInt64(sMax);

        iMax = iMaxCode;
        dtMast = dcn.FillDataset("select distinct(codeno) as codeno,paccno,name from pmnam", CommandType.Text).Tables[0];
        dvMst = dtMast.DefaultView;
        GridView1.DataSource = dv;
        GridView1.DataBind();
        lblTotalNoOfRec.Text = "Total No. Of Records Found: " + GridView1.Rows.Count.ToString();

        // No CheckForStatus handler is attached to btnOK in this method.
        if (GridView1.Rows.Count <= 0)
        {
            btnOK.Enabled = false;
        }
    }
    #endregion Fill ZenVat
    #endregion Softex / FU VAT

    #region Fill Softex
    #region Fill Tax PRo TDS
    private void FillTaxProTaxData()
    {
        ImpTaxProTaxData = new ImportTaxProTaxData(sFolderPath);
        DataTable dt = ImpTaxProTaxData.getDataList();
        DataView dv = null;
        if (dt != null)
        {
            dv = dt.DefaultView;
        }
        else
        {
            Label1.Text = ImpTaxProTaxData.sError;
        }

        string sMax = dcn.ExecSclrQryText("SELECT MAX(CAST(codeno AS float)) FROM pmnam WHERE codeno not like '%[^-0-9.]%'");
        if (sMax == "")
            sMax = "1";

        long.TryParse(sMax, out iMaxCode);

        iMax = iMaxCode++;

        // ReturnMaxCode gets the source table and the next free code; its result replaces iMaxCode
        // while iMax keeps the database maximum.
        iMaxCode = new ImportCommonTDS().ReturnMaxCode(dt, iMaxCode); 

        dtMast = dcn.FillDataset("select distinct(codeno) as codeno,paccno,name from pmnam", CommandType.Text).Tables[0];
        dvMst = dtMast.DefaultView;
        GridView1.DataSource = dv;
        GridView1.DataBind();
        lblTotalNoOfRec.Text = "Total No. Of Records Found: " + GridView1.Rows.Count.ToString();

        btnOK.Attributes.Add("onclick", "return CheckForStatus(" + GridView1.ClientID + ");");

        if (GridView1.Rows.Count <= 0)
        {
            btnOK.Enabled = false;
        }
    }
    #endregion Fill Tax PRo TDS
    #region Fill TaxMann
    private void FillTaxMannData()
    {
        // The reader gets the first four characters of the AssYear query value, so that value must
        // be present and at least four characters long, or this line throws.
        ImpTaxMannData = new ImportTaxMann(sFolderPath, q["AssYear"].ToString().Substring(0, 4));
        DataTable dt = ImpTaxMannData.getDataList();
        DataView dv = null;
        if (dt != null)
        {
            dv = dt.DefaultView;
        }
        else
        {
            Label1.Text = ImpTaxMannData.sError;
        }

        string sMax = dcn.ExecSclrQryText("SELECT MAX(CAST(codeno AS float)) FROM pmnam WHERE codeno not like '%[^-0-9.]%'");
        if (sMax == "")
            sMax = "1";

        long.TryParse(sMax, out iMaxCode);

        iMax = iMaxCode++;
        dtMast = dcn.FillDataset("select distinct(codeno) as codeno,paccno,name from pmnam", CommandType.Text).Tables[0];
        dvMst = dtMast.DefaultView;
        GridView1.DataSource = dv;
        GridView1.DataBind();
        lblTotalNoOfRec.Text = "Total No. Of Records Found: " + GridView1.Rows.Count.ToString();

        btnOK.Attributes.Add("onclick", "return CheckForStatus(" + GridView1.ClientID + ");");

        if (GridView1.Rows.Count <= 0)
        {
            btnOK.Enabled = false;
        }
    }
    #endregion Fill TaxMann
    #region Fill I_Tax
    private void FillI_TaxData()
    {
        ImpITaxData = new ImportITaxData(sFolderPath);
        DataTable dt = ImpITaxData.getDataList();
        DataView dv = null;
        if (dt != null)
        {
            dv = dt.DefaultView;
        }
        else
        {
            Label1.Text = ImpITaxData.sError;
        }


        string sMax = dcn.ExecSclrQryText("SELECT MAX(CAST(codeno AS float)) FROM pmnam WHERE codeno not like '%[^-0-9.]%'");
        if (sMax == "")
            sMax = "1";

        long.TryParse(sMax, out iMaxCode);

        iMax = iMaxCode++;
        // Same order as in FillTaxProTaxData: iMax keeps the database maximum, then ReturnMaxCode
        // sets iMaxCode from the table and the next free code.
        iMaxCode = new ImportCommonTDS().ReturnMaxCode(dt, iMaxCode); 

        dtMast = dcn.FillDataset("select distinct(codeno) as codeno,paccno,name from pmnam", CommandType.Text).Tables[0];
        dvMst = dtMast.DefaultView;
        GridView1.DataSource = dv;
        GridView1.DataBind();
        lblTotalNoOfRec.Text = "Total No. Of Records Found: " + GridView1.Rows.Count.ToString();

        btnOK.Attributes.Add("onclick", "return CheckForStatus(" + GridView1.ClientID + ");");

        if (GridView1.Rows.Count <= 0)
        {
            btnOK.Enabled = false;
        }
    }
    #endregion Fill I_Tax
    #region Fill MDA
    private void FillMDAData()
    {
        ImpMDAData = new ImportMDAData(sFolderPath);
        DataTable dt = ImpMDAData.getDataList();
        DataView dv = null;
        if (dt != null)
        {
            dv = dt.DefaultView;
        }
        else
        {
            Label1.Text = ImpMDAData.sError;
        }

        string sMax = dcn.ExecSclrQryText("SELECT MAX(CAST(codeno AS float)) FROM pmnam WHERE codeno not like '%[^-0-9.]%'");
        if (sMax == "")
            sMax = "1";

        long.TryParse(sMax, out iMaxCode);

        iMax = iMaxCode++;

        iMaxCode = new ImportCommonTDS().ReturnMaxCode(dt, iMaxCode); 

        dtMast = dcn.FillDataset("select distinct(codeno) as codeno,paccno,name from pmnam", CommandType.Text).Tables[0];
        dvMst = dtMast.DefaultView;
        GridView1.DataSource = dv;
        GridView1.DataBind();
        lblTotalNoOfRec.Text = "Total No. Of Records Found: " + GridView1.Rows.Count.ToString();

        btnOK.Attributes.Add("onclick", "return CheckForStatus(" + GridView1.ClientID + ");");

        if (GridView1.Rows.Count <= 0)
        {
            btnOK.Enabled = false;
        }
    }
    #endregion Fill MDA
    #endregion Fill Softex

    #region fill KDKZenithMp
    private void FillKDKZenMPVat()
    {
        // Unlike the other readers, this one takes no folder path and is not disposed here.
        impKDKZenMPVat = new ImportKDKZenMPVat();
        DataTable dt = impKDKZenMPVat.GetPartiesList();
        DataView dv = null;
        if (dt != null)
        {
            dv = dt.DefaultView;
        }



        string sMax = dcn.ExecSclrQryText("select isnull(max(cast (codeno as float)),1) from pmnam where isnumeric(codeno)=1");
        iMaxCode = Convert.ToInt64(sMax);

        iMax = iMaxCode;
        dtMast = dcn.FillDataset("select distinct(codeno) as codeno,paccno,name from pmnam", CommandType.Text).Tables[0];
        dvMst = dtMast.DefaultView;
        GridView1.DataSource = dv;
        GridView1.DataBind();
        lblTotalNoOfRec.Text = "Total No. Of Records Found: " + GridView1.Rows.Count.ToString();


        // As in FillZenVat, btnOK gets no CheckForStatus handler, only the empty-grid check.
        if (GridView1.Rows.Count <= 0)
        {
            btnOK.Enabled = false;
        }
    }
    #endregion fill KDKZenithMp
    #region Fill Pware
    private void FillPwareData()
    {
        ImpPwareData = new ImportPwareData(sFolderPath);
        DataTable dt = ImpPwareData.getDataList();
        DataView dv = null;
        if (dt != null)
        {
            dv = dt.DefaultView;
        }
        else
        {
            Label1.Text = ImpPwareData.sError;
        }


        string sMax = dcn.ExecSclrQryText("SELECT MAX(CAST(codeno AS float)) FROM pmnam WHERE codeno not like '%[^-0-9.]%'");
        if (sMax == "")
            sMax = "1";

        long.TryParse(sMax, out iMaxCode);

        // No increment here, so, as in FillFUVATData, iMaxCode equals the database maximum.
        iMax = iMaxCode;
        dtMast = dcn.FillDataset("select distinct(codeno) as codeno,paccno,name from pmnam", CommandType.Text).Tables[0];
        dvMst = dtMast.DefaultView;
        GridView1.DataSource = dv;
        GridView1.DataBind();
        lblTotalNoOfRec.Text = "Total No. Of Records Found: " + GridView1.Rows.Count.ToString();

        btnOK.Attributes.Add("onclick", "return CheckForStatus(" + GridView1.ClientID + ");");

        if (GridView1.Rows.Count <= 0)
        {
            btnOK.Enabled = false;
        }
    }
    #endregion Pware

    #region Spliting Datatables in to Multiple according to provided splitting value
    /// <summary>
    /// Numbers the rows 1 to n in a new SplitId column on the input table, then copies them in
    /// order into tables Table1, Table2, and so on, each holding at most NoOfRecPerPage rows. With
    /// 7000 rows and 3000 per table, 7000 / 3000 is 2 with 1000 left over, so three tables of 3000,
    /// 3000 and 1000 rows result. An empty input gives a DataSet with no tables. The input must not
    /// already have a SplitId column.
    /// </summary>
    protected DataSet FunSpliDataTable(DataTable DtTable)
    {
        DtTable.Columns.Add("SplitId");
        for (int i = 0; i < DtTable.Rows.Count; i++)
        {
            DtTable.Rows[i]["SplitId"] = i + 1;
        }
        int iSplitTableCount = DtTable.Rows.Count / NoOfRecPerPage;
        // The leftover rows need one more table; an exact multiple such as 6000 gives just two.
        if (DtTable.Rows.Count % NoOfRecPerPage > 0)
        {
            iSplitTableCount = iSplitTableCount + 1;
        }
        DataSet dsSpli = new DataSet();
        // i carries over between outer passes, so each new table starts where the last one
        // stopped.
        for (int i = 0, j = 0; j < iSplitTableCount; j++)
        {
            // Clone copies the columns, SplitId included, but no rows.
            DataTable dt = DtTable.Clone();
            // The name follows the current table count, so the tables are named in the order they
            // are added.
            dt.TableName = "Table" + Convert.ToString(dsSpli.Tables.Count + 1);
            for (; i < DtTable.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                for (int K = 0; K < dt.Columns.Count; K++)
                {
                    dr[K] = DtTable.Rows[i][K];
                }
                dt.Rows.Add(dr);
                if (dt.Rows.Count == NoOfRecPerPage)
                {
                    break;
                }
            }
            // The break skips the for loop's own increment and leaves i on the row just copied, so
            // this step moves past it. When a pass ends because the rows ran out, i is pushed
            // beyond Count, and the outer loop ends on its table count.
            i = i + 1;
            dsSpli.Tables.Add(dt);
        }
        return dsSpli;
    }

    #endregion Spliting Datatables in to Multiple according to provided splitting value

    /// <summary>
    /// ChkUpdateNameInBussNm is visible only while ChkUpdatePmNam is checked; FillAllSoftGrd runs
    /// after every change, checked or not.
    /// </summary>
    protected void ChkUpdatePmNam_CheckedChanged(object sender, EventArgs e)
    {
        if (ChkUpdatePmNam.Checked)
        {
            ChkUpdateNameInBussNm.Visible = true;
        }
        else
        {
            ChkUpdateNameInBussNm.Visible = false;
        }
        FillAllSoftGrd();
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Goes to the URL GetExitUrl builds from the ExitFrom query value, or to the utility form
        // when that value is absent.
        if (q["ExitFrom"] != null)
        {
            Response.Redirect(GetExitUrl(q["ExitFrom"].ToString()));
        }
        else
        {
            Response.Redirect("~/Master/Forms/utilityForm.aspx");
        }
    }
}
