/*
 * Lists parties from one of several external sources, lets the user choose and renumber them, then
 * creates client records for the checked rows. Page_Load reads the decoded query string into
 * impType and sFolderPath. On the first request only, it calls the matching Fill method, which
 * loads the source rows, seeds iMaxCode from the highest numeric codeno in pmnam, loads a pmnam
 * lookup and binds GridView1. During that binding GridView1_RowDataBound compares each row with
 * pmnam by PAN and code, disables rows that already exist and proposes new codes. On OK,
 * btnOK_Click runs the matching Import method, which reloads the source, walks the checked grid
 * rows and saves details, address and sometimes bank data under the code typed in each row.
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
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;

public partial class Master_ImportMasters_ImportOthers_importPartySelection : System.Web.UI.Page
{
    /// <summary>
    /// Name-value pairs that frn.FQSDecrypt returns for the request query string. Page_Load and
    /// several Import methods take their settings from it, and it is rebuilt on every request,
    /// postbacks included.
    /// </summary>
    System.Collections.Specialized.NameValueCollection q;
    /// <summary>
    /// Created in Page_Load on each request and used only to decode the query string into q.
    /// </summary>
    CalriMex.CommFunctions.frontEndFunctions frn;
    /// <summary>
    /// Connection helper rebuilt in Page_Load; every pmnam lookup in the Fill methods and in
    /// ImportTaxBase goes through its FillDataset or ExecSclrQryText.
    /// </summary>
    CalriMex.CommFunctions.dataConnSQL dcn;
    /// <summary>
    /// Source location given to each importer's constructor. Depending on imptype it holds the
    /// folderpath value, the DataBaseName value or "comp3", or a fixed name such as "genius" or
    /// "spectrum".
    /// </summary>
    String sFolderPath = "";
    /// <summary>
    /// Internal key chosen in Page_Load from the imptype query value. Page_Load,
    /// GridView1_RowDataBound and btnOK_Click each branch on it, so adding a source means adding a
    /// case in all three.
    /// </summary>
    String impType = "";
    /// <summary>
    /// Running code counter. Each Fill method seeds it with the highest numeric codeno in pmnam,
    /// and GridView1_RowDataBound raises it for each row it numbers. It only carries meaningful
    /// values during the first, data-binding request.
    /// </summary>
    Int64 iMaxCode;
    /// <summary>
    /// Copy of the pmnam maximum, taken by each Fill method before any row is bound and before
    /// ReturnMaxCode adjusts iMaxCode for the software3 source.
    /// </summary>
    Int64 iMax;
    /// <summary>
    /// Login for the software2 database. These defaults hold unless the query string carries
    /// UserName or Password, which FillWebtelData and ImportWebtel read again on each request.
    /// </summary>
    String UserName = "root";
    String Password = "";
    String msg = "";
    /// <summary>
    /// Per-row scratch values written by ImportTaxBase. Each takes the o_ column when it is
    /// non-empty and the r_ column otherwise.
    /// </summary>
    String Add1 = "";
    String Add2 = "";
    String City = "";
    String Pin = "";
    /// <summary>
    /// One importer field per source. Only the one for the current impType is created, except
    /// impKvat, which Page_Load builds on every request and whose sError several Fill methods show
    /// when their own table is null.
    /// </summary>
    ImportSoftwareData.ImportTaxXMLData itxml;
    ImportSoftwareData.ImportKVatData impKvat;
    ImportSoftwareData.ImportKitretTaxData impKitretData;
    ImportSoftwareData.TaxBaseTax impTaxBase;
    ImportSoftwareData.ImportWebtelTaxData impWebtelTax;
    ImportSoftwareData.ImportGeniusTaxData impGeniusTax;
    ImportSoftwareData.ImportKDKTaxData impSpectrumTax;
    /// <summary>
    /// pmnam lookup loaded by the Fill methods and filtered row by row through dvMst in
    /// GridView1_RowDataBound. Its columns are panno and name for the XML path, and codeno, paccno
    /// and name for the other sources.
    /// </summary>
    DataTable dtMast;
    DataView dvMst;
    /// <summary>
    /// pmnam snapshot and view used only on the TaxBase path: FillTaxBaseData loads them, the
    /// TaxBase branch of GridView1_RowDataBound filters dv, and ImportTaxBase reloads dv for each
    /// checked row.
    /// </summary>
    DataTable dt1;
    DataView dv = new DataView();
    /// <summary>
    /// Script timeout saved by btnOK_Click before it raises the limit, and restored once the import
    /// returns.
    /// </summary>
    int tm;
    /// <summary>
    /// Incorporation date of the party ImportWebtel is currently saving, formatted into its detail
    /// save call.
    /// </summary>
    DateTime BirthDate;

    #region Page Events
    /// <summary>
    /// Runs on every request, including the OK and Cancel postbacks, so impType and sFolderPath are
    /// rebuilt from the query string each time. The grid is filled only on the first request; later
    /// postbacks depend on the grid keeping its own checkbox and textbox state.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // frn and dcn are recreated on each request because page fields do not survive a postback;
        // every later pmnam query goes through dcn.
        frn = new CalriMex.CommFunctions.frontEndFunctions(3);
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        // All later settings, including paths, flags and credentials, come from this collection. A
        // key that is absent reads as null, which the branches below treat as "not this type".
        q = frn.FQSDecrypt(Request.QueryString);
        // itxml is created for every import type because both FillITRXmlData and ImportXML use
        // this instance rather than building their own.
        itxml = new ImportSoftwareData.ImportTaxXMLData();

        // Maps the imptype value to impType and sFolderPath. An unknown or missing value leaves
        // impType empty, so no grid is filled and btnOK_Click returns without importing.
        if (q["imptype"] == "xml")
        {
            this.sFolderPath = q["folderpath"];
            impType = "xml";
        }
        else if (q["imptype"] == "software1")
        {
            this.sFolderPath = q["folderpath"];
            impType = "kitrat";
        }
        else if (q["imptype"] == "software2")
        {
            // software2 reads a database name instead of a folder; without DataBaseName it uses
            // the fixed name "comp3".
            if (q["DataBaseName"] != null)
            {
                sFolderPath = q["DataBaseName"].ToString();
            }
            else
            {
                sFolderPath = "comp3";
            }
            impType = "webtel";
        }
        else if (q["imptype"] == "software3")
        {
            // software3 and software4 ignore any folder in the query and use a fixed source name.
            this.sFolderPath = "genius";
            impType = "genius";
        }
        else if (q["imptype"] == "software4")
        {
            this.sFolderPath = "spectrum";
            impType = "spectrum";
        }
        else if (q["imptype"] == "software5")
        {
            this.sFolderPath = q["folderpath"];
            impType = "kitratTax";
        }
        else if (q["imptype"] == "software7")
        {
            sFolderPath = q["folderpath"];
            impType = "TaxBase";
        }

        // Built for every import type, including those that never read its data, because
        // FillSpectrumTaxData, FillGeniusTaxData and FillWebtelData show its sError when their own
        // table is null.
        impKvat = new ImportSoftwareData.ImportKVatData(sFolderPath);

        // Sets the caption shown next to the page title and, on the first request only, calls the
        // Fill method for the chosen type.
        if (impType == "xml")
        {
            lblImportType.Text = " From ITR XML";
            // Binding only when IsPostBack is false keeps a rebind from overwriting the proposed
            // codes and the user's checkbox choices before btnOK_Click reads them.
            if (!this.IsPostBack)
                this.FillITRXmlData();
        }
        else if (impType == "kitrat")
        {
            lblImportType.Text = " From Software 1";
            if (!this.IsPostBack)
                this.FillKitratData();
        }
        else if (impType == "webtel")
        {
            lblImportType.Text = " From Software 2";
            if (!this.IsPostBack)
                this.FillWebtelData();
        }
        else if (impType == "genius")
        {
            lblImportType.Text = " From Software 3";
            if (!this.IsPostBack)
                this.FillGeniusTaxData();
        }
        else if (impType == "spectrum")
        {
            lblImportType.Text = " From Software 4";
            if (!this.IsPostBack)
                this.FillSpectrumTaxData();
        }
        else if (impType == "kitratTax")
        {
            lblImportType.Text = " From Software 5";
            if (!this.IsPostBack)
                this.FillKitratTaxData();
        }
        else if (impType == "TaxBase")
        {
            lblImportType.Text = "From Software 7";
            if (!this.IsPostBack)
            {
                this.FillTaxBaseData();
            }
        }
    }

    /// <summary>
    /// Loads the TaxBase parties, adds a combined Address column and binds a five-column
    /// projection. GridView1_RowDataBound builds each row's code from its Group and IdName, so both
    /// columns must survive the projection.
    /// </summary>
    private void FillTaxBaseData()
    {
        DataTable dt = null;
        impTaxBase = new ImportSoftwareData.TaxBaseTax(sFolderPath);
        dt = impTaxBase.getData();
        // Address adds the display column from the o_ and r_ address fields before the projection
        // below drops those fields.
        dt = this.Address(dt);
        dv = dt.DefaultView;
        // ToTable(false, ...) keeps every row in its loaded order. ImportTaxBase relies on that
        // order because it reads source row i for grid row i.
        dt = dv.ToTable(false, new string[] { "IdName", "Group", "name", "pan", "address" });
        // dt1 and dv hold codeno, paccno and name for every pmnam row. The TaxBase branch of
        // GridView1_RowDataBound filters dv while the grid binds.
        dt1 = dcn.FillDataset("SELECT codeno,paccno,name FROM pmnam", CommandType.Text).Tables[0];
        dv = dt1.DefaultView;

        // The NOT LIKE pattern keeps only codes made of digits, minus signs and dots, so a code
        // such as "A12" plays no part in the maximum. With no such codes MAX gives NULL, which
        // comes back as an empty string and is replaced by "1".
        string maxcode = dcn.ExecSclrQryText("select max(cast(codeno as float)) from pmnam where codeno not like '%[^-0-9.]%'");
        if (maxcode == "")
        {
            maxcode = "1";
        }
        // Int64.TryParse leaves iMaxCode at 0 when the text is not a whole number.
        Int64.TryParse(maxcode, out iMaxCode);
        iMax = iMaxCode;

        // Counts the projected table's rows before binding, while the other Fill methods count
        // grid rows after binding.
        lblTotalNoOfRec.Text = "Total No. Of Records Found: " + dt.Rows.Count.ToString();
        GridView1.DataSource = dt;
        GridView1.DataBind();

        // With no rows the OK button is disabled, so btnOK_Click cannot run on an empty grid.
        if (GridView1.Rows.Count <= 0)
        {
            btnOK.Enabled = false;
        }
    }

    /// <summary>
    /// Shows the software5 party list. A null table from getDataList puts this importer's own
    /// sError into Label1 and binds a null view, which leaves the grid empty and disables OK.
    /// </summary>
    private void FillKitratTaxData()
    {
        impKitretData = new ImportSoftwareData.ImportKitretTaxData(sFolderPath);

        DataTable table = impKitretData.getDataList();
        DataView dview = null;
        if (table != null)
        {
            dview = table.DefaultView;
        }
        else
        {
            Label1.Text = impKitretData.sError;
        }

        // Uses the same numeric-code filter as FillTaxBaseData; an empty result becomes "1".
        string maxcode = dcn.ExecSclrQryText("SELECT MAX(CAST(codeno AS float)) FROM pmnam WHERE codeno not like '%[^-0-9.]%'");
        if (maxcode == "")
        {
            maxcode = "1";
        }
        Int64.TryParse(maxcode, out iMaxCode);
        iMax = iMaxCode;
        // GridView1_RowDataBound filters this distinct codeno/paccno/name set for PAN and code
        // clashes while DataBind runs below, so it must be loaded before binding.
        dtMast = dcn.FillDataset("select distinct(codeno) as codeno,paccno,name from pmnam", CommandType.Text).Tables[0];
        dvMst = dtMast.DefaultView;
        GridView1.DataSource = dview;
        GridView1.DataBind();
        // The count is taken from the grid after binding, so it equals the number of rows actually
        // shown.
        lblTotalNoOfRec.Text = "Total No. Of Records Found: " + GridView1.Rows.Count.ToString();

        if (GridView1.Rows.Count <= 0)
        {
            btnOK.Enabled = false;
        }
    }

    /// <summary>
    /// Lists the software4 parties as GetPartiesList returns them, without renaming columns.
    /// GridView1_RowDataBound reads IdName from each row, so the source table has to provide that
    /// column itself.
    /// </summary>
    private void FillSpectrumTaxData()
    {
        impSpectrumTax = new ImportSoftwareData.ImportKDKTaxData(sFolderPath);

        DataTable table = impSpectrumTax.GetPartiesList();
        DataView dview = null;
        if (table != null)
        {
            dview = table.DefaultView;
        }
        else
        {
            Label1.Text = impKvat.sError;
        }

        // Unlike the NOT LIKE filter used for software1 and software5, this query uses ISNUMERIC,
        // and ISNULL turns an empty result into 1, so Convert.ToInt64 below gets a number rather
        // than NULL text.
        string maxcode = dcn.ExecSclrQryText("select isnull(max(cast (codeno as float)),1) from pmnam where isnumeric(codeno)=1");
        iMaxCode = Convert.ToInt64(maxcode);
        iMax = iMaxCode;

        dtMast = dcn.FillDataset("select distinct(codeno) as codeno,paccno,name from pmnam", CommandType.Text).Tables[0];
        dvMst = dtMast.DefaultView;
        GridView1.DataSource = dview;
        GridView1.DataBind();
        lblTotalNoOfRec.Text = "Total No. Of Records Found: " + GridView1.Rows.Count.ToString();

        if (GridView1.Rows.Count <= 0)
        {
            btnOK.Enabled = false;
        }
    }

    /// <summary>
    /// Renames the source columns to IdName, Name, PAN and Address, the names the grid and
    /// GridView1_RowDataBound read. Renaming PAN to PAN leaves that column as it was.
    /// </summary>
    private void FillGeniusTaxData()
    {
        impGeniusTax = new ImportSoftwareData.ImportGeniusTaxData(sFolderPath);

        DataTable table = impGeniusTax.GetPartiesList();
        DataView dview = null;
        if (table != null)
        {
            table.Columns["Code_No"].ColumnName = "IdName";
            table.Columns["fullName"].ColumnName = "Name";
            table.Columns["PAN"].ColumnName = "PAN";
            table.Columns["FullAddress"].ColumnName = "Address";
            dview = table.DefaultView;
        }
        else
        {
            Label1.Text = impKvat.sError;
        }

        // Without ISNULL, a pmnam with no numeric codes gives an empty string here, and TryParse
        // then leaves iMaxCode at 0.
        string maxcode = dcn.ExecSclrQryText("select max(cast (codeno as float)) from pmnam where isnumeric(codeno)=1");
        Int64.TryParse(maxcode, out iMaxCode);
        iMax = iMaxCode;

        // ReturnMaxCode gets the party table and the pmnam maximum, and its result replaces
        // iMaxCode while iMax keeps the pmnam value. Rows renumbered during the DataBind below
        // count up from the returned value.
        ImportSoftwareData.ImportCommonTDS commonTDS = new ImportSoftwareData.ImportCommonTDS();
        iMaxCode = commonTDS.ReturnMaxCode(table, iMaxCode);

        dtMast = dcn.FillDataset("select distinct(codeno) as codeno,paccno,name from pmnam", CommandType.Text).Tables[0];
        dvMst = dtMast.DefaultView;
        GridView1.DataSource = dview;
        GridView1.DataBind();
        lblTotalNoOfRec.Text = "Total No. Of Records Found: " + GridView1.Rows.Count.ToString();

        if (GridView1.Rows.Count <= 0)
        {
            btnOK.Enabled = false;
        }
    }

    /// <summary>
    /// Opens the software2 database with the query-string credentials, stops with a browser alert
    /// when the importer reports an error, and otherwise binds the renamed party list.
    /// </summary>
    private void FillWebtelData()
    {
        if (q["UserName"] != null)
        {
            UserName = q["UserName"].ToString();
        }
        if (q["Password"] != null)
        {
            Password = q["Password"].ToString();
        }
        impWebtelTax = new ImportSoftwareData.ImportWebtelTaxData(sFolderPath, UserName, Password);
        DataTable table = impWebtelTax.GetPartiesList();
        DataView dview = null;
        // IsErrorOccured is read after GetPartiesList. On error the startup script alerts and then
        // clicks btnCancel in form1, whose handler redirects to the utility form; returning here
        // skips binding, so the grid stays empty.
        if (impWebtelTax.IsErrorOccured)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "pg", "alert('Invalid Database. Please Select another database to import');document.form1.btnCancel.click();", true);
            return;
        }
        if (table != null)
        {
            table.Columns["ID"].ColumnName = "IdName";
            table.Columns["DisplayName_C"].ColumnName = "Name";
            table.Columns["PAN_C"].ColumnName = "PAN";
            table.Columns["FullAddress"].ColumnName = "Address";
            dview = table.DefaultView;
        }
        else
        {
            Label1.Text = impKvat.sError;
        }

        // ISNULL gives 0 here, so with no numeric codes in pmnam the first renumbered row is
        // proposed as 1.
        string maxcode = dcn.ExecSclrQryText("select isnull(max(cast (codeno as float)),0) from pmnam where isnumeric(codeno)=1");
        iMaxCode = Convert.ToInt64(maxcode);
        iMax = iMaxCode;
        dtMast = dcn.FillDataset("select distinct(codeno) as codeno,paccno,name from pmnam", CommandType.Text).Tables[0];
        dvMst = dtMast.DefaultView;
        GridView1.DataSource = dview;
        GridView1.DataBind();
        lblTotalNoOfRec.Text = "Total No. Of Records Found: " + GridView1.Rows.Count.ToString();

        if (GridView1.Rows.Count <= 0)
        {
            btnOK.Enabled = false;
        }
    }

    /// <summary>
    /// Uses the impKvat importer built in Page_Load instead of creating one, and renames Code and
    /// PaNo to IdName and PAN, the names the grid reads.
    /// </summary>
    private void FillKitratData()
    {
        DataTable table = impKvat.getData();
        DataView dview = null;
        if (table != null)
        {
            table.Columns["Code"].ColumnName = "IdName";
            table.Columns["PaNo"].ColumnName = "PAN";

            dview = table.DefaultView;
        }
        else
        {
            Label1.Text = impKvat.sError;
        }

        // When pmnam has no numeric codes, ISNULL supplies 1001, so the first renumbered row is
        // proposed as 1002.
        string maxcode = dcn.ExecSclrQryText("SELECT isnull(MAX(CAST(codeno AS float)),1001) FROM pmnam WHERE codeno not like '%[^-0-9.]%'");
        iMaxCode = Convert.ToInt64(maxcode);
        iMax = iMaxCode;
        dtMast = dcn.FillDataset("select distinct(codeno) as codeno,paccno,name from pmnam", CommandType.Text).Tables[0];
        dvMst = dtMast.DefaultView;
        GridView1.DataSource = dview;
        GridView1.DataBind();
        lblTotalNoOfRec.Text = "Total No. Of Records Found: " + GridView1.Rows.Count.ToString();

        if (GridView1.Rows.Count <= 0)
        {
            btnOK.Enabled = false;
        }
    }

    /// <summary>
    /// Reads the parties from the XML at sFolderPath and renames FileName to IdName for the grid.
    /// ImportXML later matches rows back to the source by that same FileName value.
    /// </summary>
    private void FillITRXmlData()
    {
        // Convert.ToBoolean returns false for a missing IsItrTag and throws for text other than
        // true or false. ImportXML sets the flag again, because this instance is rebuilt on
        // postback.
        itxml.IsItrTag = Convert.ToBoolean(q["IsItrTag"]);
        DataTable table = itxml.getMasterDataFromXML(this.sFolderPath);

        // No null check guards this rename, so getMasterDataFromXML must return a table that has a
        // FileName column.
        table.Columns["FileName"].ColumnName = "IdName";

        string maxcode = dcn.ExecSclrQryText("select isnull(max(cast(codeno as float)),1) from pmnam where isnumeric(codeno)=1");
        iMaxCode = Convert.ToInt64(maxcode);
        iMax = iMaxCode;
        // Only paccno (as panno) and name are loaded, because the XML branch of
        // GridView1_RowDataBound checks duplicates by PAN alone and never by code.
        dtMast = dcn.FillDataset("select distinct(paccno) as panno,name from pmnam", CommandType.Text).Tables[0];
        dvMst = dtMast.DefaultView;
        GridView1.DataSource = table;
        GridView1.DataBind();
        lblTotalNoOfRec.Text = "Total No. Of Records Found: " + GridView1.Rows.Count.ToString();
    }

    /// <summary>
    /// Runs once per grid row during DataBind in the Fill methods. It adds a select-all checkbox to
    /// the header and, for each data row, compares the party with pmnam through dvMst (dv for
    /// TaxBase), disabling duplicates and proposing codes from iMaxCode. Rows bind top to bottom,
    /// so new codes are handed out in grid order.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The header checkbox starts checked and calls the client-side function chkUnchk when
            // clicked.
            CheckBox chkAll = new CheckBox();
            chkAll.Checked = true;
            chkAll.Attributes.Add("onclick", "chkUnchk(this)");
            e.Row.Cells[0].Controls.Add(chkAll);
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (impType == "xml")
            {
                // Cell 3 holds the PAN text. A match in panno means the party is already in pmnam,
                // so the row is disabled and unchecked, and its tooltip names the existing party.
                dvMst.RowFilter = "panno='" + e.Row.Cells[3].Text + "'";
                if (dvMst.Count > 0)
                {
                    e.Row.Enabled = false;
                    e.Row.ToolTip = "Pan already exist with name " + dvMst[0]["name"].ToString();
                    ((CheckBox)e.Row.Cells[0].Controls[1]).Checked = false;
                    e.Row.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    // Every row with a new PAN gets the next code: with iMaxCode at 40, three new
                    // rows are proposed as 41, 42 and 43.
                    iMaxCode = iMaxCode + 1;
                    ((TextBox)e.Row.Cells[1].Controls[1]).Text = iMaxCode.ToString();
                }
            }
            else if (impType == "kitrat")
            {
                // Controls[1] of cell 1 is the code textbox. It starts with the source's own
                // IdName, which stays unless that code clashes with a pmnam codeno.
                TextBox tb = (TextBox)e.Row.Cells[1].Controls[1];
                tb.Text = ((DataRowView)(e.Row.DataItem))["IdName"].ToString();
                dvMst.RowFilter = "paccno='" + e.Row.Cells[3].Text + "'";

                // A PAN clash disables the row only when the PAN passes isValidPAN, so rows with a
                // blank or malformed PAN always go on to the code checks below.
                if (this.isValidPAN(e.Row.Cells[3].Text))
                {
                    if (dvMst.Count > 0)
                    {
                        e.Row.Enabled = false;
                        e.Row.ToolTip = "Pan already exist with name " + dvMst[0]["name"].ToString();
                        ((CheckBox)e.Row.Cells[0].Controls[1]).Checked = false;
                        e.Row.BackColor = System.Drawing.Color.White;
                        return;
                    }
                }
                // A code clash has two outcomes. The same code under the same name means the party
                // exists, so the row is disabled. The same code under a different name leaves the
                // row enabled but unchecked and proposes a fresh code.
                dvMst.RowFilter = "codeno='" + tb.Text + "'";

                if (dvMst.Count > 0)
                {
                    // Doubling single quotes keeps a name that contains an apostrophe a valid
                    // RowFilter string literal.
                    dvMst.RowFilter = "codeno='" + tb.Text + "' and name='" + e.Row.Cells[2].Text.Replace("'", "''") + "'";
                    if (dvMst.Count > 0)
                    {
                        e.Row.Enabled = false;
                        e.Row.ToolTip = "Code " + tb.Text + " with the name [" + dvMst[0]["name"].ToString() + "] already exist";
                        ((CheckBox)e.Row.Cells[0].Controls[1]).Checked = false;
                        e.Row.BackColor = System.Drawing.Color.White;
                        return;
                    }
                    // The filter is reset to the code alone, so dvMst[0] is the pmnam row that
                    // owns the code, and its name goes into the tooltip.
                    dvMst.RowFilter = "codeno='" + tb.Text + "'";
                    DataRowView dv = dvMst[0];
                    e.Row.ToolTip = "Code [" + tb.Text + "] already exist with name [" + dv["name"].ToString() + "]";
                    ((CheckBox)e.Row.Cells[0].Controls[1]).Checked = false;
                    e.Row.BackColor = System.Drawing.Color.White;

                    // Example: with iMaxCode at 1250 and source code 17 already used by another
                    // name in pmnam, the textbox changes from 17 to 1251, and the next clashing
                    // row gets 1252.
                    iMaxCode = iMaxCode + 1;
                    tb.Text = iMaxCode.ToString();
                }
            }
            else if (impType == "webtel")
            {
                // software2 rows go through the same PAN-then-code checks as the software1 branch,
                // starting from the source ID placed in IdName by FillWebtelData.
                TextBox tb = (TextBox)e.Row.Cells[1].Controls[1];
                tb.Text = ((DataRowView)(e.Row.DataItem))["IdName"].ToString();
                dvMst.RowFilter = "paccno='" + e.Row.Cells[3].Text + "'";

                if (this.isValidPAN(e.Row.Cells[3].Text))
                {
                    if (dvMst.Count > 0)
                    {
                        e.Row.Enabled = false;
                        e.Row.ToolTip = "Pan already exist with name " + dvMst[0]["name"].ToString();
                        ((CheckBox)e.Row.Cells[0].Controls[1]).Checked = false;
                        e.Row.BackColor = System.Drawing.Color.White;
                        return;
                    }
                }
                dvMst.RowFilter = "codeno='" + tb.Text + "'";
                if (dvMst.Count > 0)
                {
                    dvMst.RowFilter = "codeno='" + tb.Text + "' and name='" + e.Row.Cells[2].Text + "'";
                    if (dvMst.Count > 0)
                    {
                        e.Row.Enabled = false;
                        e.Row.ToolTip = "Code " + tb.Text + " with the name [" + dvMst[0]["name"].ToString() + "] already exist";
                        ((CheckBox)e.Row.Cells[0].Controls[1]).Checked = false;
                        e.Row.BackColor = System.Drawing.Color.White;
                        return;
                    }
                    dvMst.RowFilter = "codeno='" + tb.Text + "'";
                    DataRowView dv = dvMst[0];
                    e.Row.ToolTip = "Code [" + tb.Text + "] already exist with name [" + dv["name"].ToString() + "]";
                    ((CheckBox)e.Row.Cells[0].Controls[1]).Checked = false;
                    e.Row.BackColor = System.Drawing.Color.White;

                    iMaxCode = iMaxCode + 1;
                    tb.Text = iMaxCode.ToString();
                }
            }
            else if (impType == "genius" || impType == "kitratTax")
            {
                // software3 and software5 rows share this branch, with the same PAN-then-code
                // checks and the same way of renumbering from iMaxCode.
                TextBox tb = (TextBox)e.Row.Cells[1].Controls[1];
                tb.Text = ((DataRowView)(e.Row.DataItem))["IdName"].ToString();
                dvMst.RowFilter = "paccno='" + e.Row.Cells[3].Text + "'";

                if (this.isValidPAN(e.Row.Cells[3].Text))
                {
                    if (dvMst.Count > 0)
                    {
                        e.Row.Enabled = false;
                        e.Row.ToolTip = "Pan already exist with name " + dvMst[0]["name"].ToString();
                        ((CheckBox)e.Row.Cells[0].Controls[1]).Checked = false;
                        e.Row.BackColor = System.Drawing.Color.White;
                        return;
                    }
                }
                dvMst.RowFilter = "codeno='" + tb.Text + "'";

                if (dvMst.Count > 0)
                {
                    dvMst.RowFilter = "codeno='" + tb.Text + "' and name='" + e.Row.Cells[2].Text + "'";
                    if (dvMst.Count > 0)
                    {
                        e.Row.Enabled = false;
                        e.Row.ToolTip = "Code " + tb.Text + " with the name [" + dvMst[0]["name"].ToString() + "] already exist";
                        ((CheckBox)e.Row.Cells[0].Controls[1]).Checked = false;
                        e.Row.BackColor = System.Drawing.Color.White;
                        return;
                    }
                    dvMst.RowFilter = "codeno='" + tb.Text + "'";
                    DataRowView dv = dvMst[0];
                    e.Row.ToolTip = "Code [" + tb.Text + "] already exist with name [" + dv["name"].ToString() + "]";
                    ((CheckBox)e.Row.Cells[0].Controls[1]).Checked = false;
                    e.Row.BackColor = System.Drawing.Color.White;

                    iMaxCode = iMaxCode + 1;
                    tb.Text = iMaxCode.ToString();
                }
            }
            else if (impType == "spectrum")
            {
                // software4 rows use the same checks; the one difference is that single quotes are
                // removed from the name before it is compared.
                TextBox tb = (TextBox)e.Row.Cells[1].Controls[1];
                tb.Text = ((DataRowView)(e.Row.DataItem))["IdName"].ToString();

                dvMst.RowFilter = "paccno='" + e.Row.Cells[3].Text + "'";

                if (this.isValidPAN(e.Row.Cells[3].Text))
                {
                    if (dvMst.Count > 0)
                    {
                        e.Row.Enabled = false;
                        e.Row.ToolTip = "Pan already exist with name " + dvMst[0]["name"].ToString();
                        ((CheckBox)e.Row.Cells[0].Controls[1]).Checked = false;
                        e.Row.BackColor = System.Drawing.Color.White;
                        return;
                    }
                }

                dvMst.RowFilter = "codeno='" + tb.Text + "'";
                if (dvMst.Count > 0)
                {
                    dvMst.RowFilter = "codeno='" + tb.Text + "' and name='" + e.Row.Cells[2].Text.Replace("'", "") + "'";
                    if (dvMst.Count > 0)
                    {
                        e.Row.Enabled = false;
                        e.Row.ToolTip = "Code " + tb.Text + " with the name [" + dvMst[0]["name"].ToString() + "] already exist";
                        ((CheckBox)e.Row.Cells[0].Controls[1]).Checked = false;
                        e.Row.BackColor = System.Drawing.Color.White;
                        return;
                    }
                    dvMst.RowFilter = "codeno='" + tb.Text + "'";
                    DataRowView dv = dvMst[0];
                    e.Row.ToolTip = "Code [" + tb.Text + "] already exist with name [" + dv["name"].ToString() + "]";
                    ((CheckBox)e.Row.Cells[0].Controls[1]).Checked = false;
                    e.Row.BackColor = System.Drawing.Color.White;

                    iMaxCode = iMaxCode + 1;
                    tb.Text = iMaxCode.ToString();
                }
            }
            else if (impType == "TaxBase")
            {
                // TaxBase codes are built by joining the Group and IdName text before parsing, so
                // Group "2" and IdName "15" give 215, not 17.
                string strCode = ((DataRowView)(e.Row.DataItem))["Group"].ToString() + ((DataRowView)(e.Row.DataItem))["IdName"].ToString();
                // If the counter has already reached the built code, the counter's value is used;
                // otherwise the counter jumps up to the built code. Example: with iMaxCode at 300,
                // built code 215 shows 301 (the counter is raised before display), while built
                // code 420 sets both the counter and the textbox to 420.
                if (iMaxCode >= Convert.ToInt64(strCode))
                {
                    strCode = iMaxCode.ToString();
                    iMaxCode = iMaxCode + 1;
                }
                else
                {
                    iMaxCode = Convert.ToInt64(strCode);
                }
                TextBox tb = (TextBox)e.Row.Cells[1].Controls[1];
                tb.Text = iMaxCode.ToString();

                // The PAN check filters the pmnam snapshot in dv, and the row is disabled only
                // when the PAN is already present and also passes isValidPAN.
                dv.RowFilter = "paccno='" + e.Row.Cells[3].Text + "'";
                dt1 = dv.ToTable();
                if (dt1.Rows.Count > 0 && this.isValidPAN(e.Row.Cells[3].Text))
                {
                    e.Row.Enabled = false;
                    e.Row.ToolTip = "PAN [" + e.Row.Cells[3].Text + "] already exist";
                    ((CheckBox)e.Row.Cells[0].Controls[1]).Checked = false;
                    e.Row.BackColor = System.Drawing.Color.White;
                    return;
                }
                // If the proposed code is already a pmnam codeno, the counter is raised by one and
                // that value replaces the textbox text.
                dv.RowFilter = "codeno='" + tb.Text.ToString() + "'";
                dt1 = dv.ToTable();
                if (dt1.Rows.Count > 0)
                {
                    iMaxCode = iMaxCode + 1;
                    tb.Text = iMaxCode.ToString();
                }
            }
        }
    }
    #endregion

    #region ImportEvents
    /// <summary>
    /// Reloads the XML parties. For each checked row it finds the source row by the FileName in the
    /// row label, derives the status from the PAN, and creates the client and its address under the
    /// code typed in the row's textbox.
    /// </summary>
    private void ImportXML()
    {
        String str = "";
        itxml.IsItrTag = Convert.ToBoolean(q["IsItrTag"]);
        // The XML is read again on postback because the table loaded by FillITRXmlData on the
        // first request is not kept.
        DataTable dt = itxml.getMasterDataFromXML(sFolderPath);
        CalriMex.ClientCreation.ClientCreation cc = new CalriMex.ClientCreation.ClientCreation();
        String retnCode = "";
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            retnCode = "";
            // The row template is read by position: checkbox at Controls[1] and id label at
            // Controls[3] in cell 0, code textbox at Controls[1] in cell 1. Every Import method
            // depends on this layout.
            CheckBox chk = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox txt = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];

            if (chk.Checked)
            {
                Label l = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                str = str + l.Text;
                // Single quotes are doubled so that a file name with an apostrophe stays a valid
                // Select filter. Rows whose file is no longer in the XML are skipped.
                DataRow[] dr = dt.Select("FileName='" + l.Text.Replace("'", "''") + "'");
                if (dr.Length == 0)
                {
                    continue;
                }
                DataRow dr1 = dr[0];
                // Only rows whose PAN passes isValidPAN are imported; the rest are passed over
                // without a message.
                if (dr1["FileName"].ToString().Trim().ToUpper().Equals(l.Text.Trim().ToUpper()) && isValidPAN(dr1["pan"].ToString()))
                {
                    // getStatus derives the status from the PAN, and an empty result becomes "01",
                    // which is saved through SaveClientDetailsIndivdual.
                    string strstatus = getStatus(dr1["pan"].ToString());
                    string mode = "Insert";
                    string maxCode = txt.Text;
                    if (strstatus.Trim() == "")
                        strstatus = "01";
                    string coName = dr1["name"].ToString().Trim();

                    string strfname = dr1["FirstName"].ToString().Trim();
                    string strmname = dr1["MiddleName"].ToString().Trim();
                    string strlname = dr1["SurNameOrOrgName"].ToString().Trim();
                    string strdob = dr1["dob"].ToString().Trim();
                    string strgender = dr1["Gender"].ToString().Trim();
                    string strpermAssesseeName = dr1["AssesseeVerName"].ToString().Trim();
                    string strpermAssessFather = dr1["FatherName"].ToString().Trim();
                    string strpermCapacity = dr1["Capacity"].ToString().Trim();

                    string retPermaAddr = "";

                    string strpan = dr1["pan"].ToString().Trim();

                    string strcoOfficeInc = "";

                    string straddress1 = dr1["ResidenceNo"].ToString().Trim();
                    string straddress2 = dr1["ResidenceName"].ToString().Trim();
                    string straddress3 = dr1["RoadOrStreet"].ToString().Trim();
                    string straddress4 = dr1["LocalityOrArea"].ToString().Trim();
                    string straddress5 = dr1["CityOrTownOrDistrict"].ToString().Trim();
                    string straddress6 = "";
                    string strpincode = dr1["PinCode"].ToString().Trim();
                    int state;
                    String mobile = dr1["PhoneNo"].ToString().Trim();
                    String email = dr1["EmailAddress"].ToString().Trim();
                    String stdcode = dr1["STDcode"].ToString().Trim();

                    // StateCode must hold an integer, since Convert.ToInt32 throws on blank or
                    // other text.
                    state = Convert.ToInt32(dr1["StateCode"].ToString().Trim());
                    const int billadd = 1;
                    if (strstatus == "01")
                    {
                        string strFaName = "";
                        // The father name is passed only when AssesseeVerName contains the first
                        // name. String.Contains returns true for an empty argument, so a blank
                        // first name always lets the father name through.
                        if (strpermAssesseeName.Contains(strfname))
                        {
                            strFaName = strpermAssessFather;
                        }

                        // The status picks the save method: "01" goes to
                        // SaveClientDetailsIndivdual, 03, 05, 09, 10 and 16 to
                        // SaveClientDetailsHUF, and 07, 08, 11, 12, 13 and 14 to
                        // SaveClientDetailsCompany. The code each returns is the one
                        // SaveClientAddress receives next.
                        retnCode = cc.SaveClientDetailsIndivdual(mode, maxCode, 1, strgender, strstatus.Trim(),
                                                                 "",
                                                                 strdob, "", strfname, strmname, strlname, "", strFaName,
                                                                 "", "", "", "", "", "", "", "", "",
                                                                 retPermaAddr, "", strpan, strcoOfficeInc,
                                                                 "", "", "", "", strpermAssesseeName,
                                                                 strpermAssessFather, strpermCapacity, "",
                                                                 "", "", "", "", "");
                    }
                    else
                        if (strstatus == "03" || strstatus == "05" || strstatus == "10" || strstatus == "09" ||
                            strstatus == "16")
                        {
                            retnCode = cc.SaveClientDetailsHUF(mode, maxCode, 1, strstatus.Trim(), "", "", coName,
                                                               "", "", "", retPermaAddr,
                                                               strpan, strcoOfficeInc, "", "", "", "",
                                                               strpermAssesseeName,
                                                               strpermAssessFather, strpermCapacity, "");
                        }
                        else
                            if (strstatus == "07" || strstatus == "08" || strstatus == "11" || strstatus == "12" ||
                                strstatus == "13" || strstatus == "14")
                            {
                                retnCode = cc.SaveClientDetailsCompany(mode, maxCode, 1, strstatus.Trim(), "", "",
                                                                       coName.Trim(), "", "", retPermaAddr, "",
                                                                       strpan, strcoOfficeInc, "", "", "", "",
                                                                       strpermAssesseeName,
                                                                       strpermAssessFather, strpermCapacity, "", "",
                                                                       "", "", "", "",
                                                                       0, "", "", "", "");
                            }


                    // When the locality is blank, the next filled part moves into its slot. A
                    // filled road moves there and address3 is cleared; otherwise ResidenceName
                    // moves there and address2 is cleared. Example: name "Rose Villa" with blank
                    // road and locality ends up in address4.
                    if (straddress4.Trim() == "")
                    {
                        if (straddress3.Trim() != "")
                        {
                            straddress4 = straddress3;
                            straddress3 = "";
                        }
                        else
                        {
                            straddress4 = straddress2;
                            straddress2 = "";
                        }
                    }
                    // The address is saved under retnCode, the code returned by the detail save
                    // above, so it is attached to the client just created.
                    cc.SaveClientAddress(mode, retnCode, 1, 2, straddress1, "", straddress2, straddress3, straddress4,
                                         "",
                                         straddress5, straddress6, "", strpincode, state, mobile, "", "", "",
                                         email, "",
                                         "", stdcode, "", "", "", "", "", "");
                }
            }
        }
    }

    /// <summary>
    /// Reconnects to the software2 database. For each checked row it loads the party by its numeric
    /// ID and, when no client has the typed code yet, saves details, address and, if there is one,
    /// the bank row.
    /// </summary>
    private void ImportWebtel()
    {
        String str = "";
        CalriMex.ClientCreation.ClientCreation cc = new CalriMex.ClientCreation.ClientCreation();
        String retnCode = "";

        // The credentials are read again because values set on the first request are not kept
        // across the postback.
        if (q["UserName"] != null)
        {
            UserName = q["UserName"].ToString();
        }
        if (q["Password"] != null)
        {
            Password = q["Password"].ToString();
        }
        impWebtelTax = new ImportSoftwareData.ImportWebtelTaxData(sFolderPath, UserName, Password);

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            retnCode = "";
            CheckBox chk = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox txt = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];

            if (chk.Checked)
            {
                Label l = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                str = str + l.Text;

                // The label text must be a whole number that fits Int16, or Convert.ToInt16
                // throws. Table 0 holds the party row and table 1, when present, its bank row.
                DataSet ds = impWebtelTax.GetPartyData(Convert.ToInt16(l.Text));

                DataRow dr1 = null;
                DataRow dr = null;

                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dr1 = ds.Tables[0].Rows[0];
                    }
                }

                if (ds.Tables.Count > 1)
                {
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        dr = ds.Tables[1].Rows[0];
                    }
                }

                // A missing party row, or one whose ID differs from the label text, is skipped.
                if (dr1 != null && dr1["ID"].ToString().Trim().ToUpper().Equals(l.Text.Trim().ToUpper()))
                {
                    string status = "";
                    string mode = "Insert";
                    string maxCode = txt.Text;
                    // Rows whose typed code IsClientExist already finds in the database are
                    // skipped without a message.
                    if (!IsClientExist(maxCode))
                    {
                        string strfname = "";
                        string strmname = "";
                        string strlname = "";
                        string strdob = "";
                        string strgender = "";
                        string strassesseeOwner = "";
                        string strassesseeOwnerFather = "";
                        string strassesseeOwnerCap = "";
                        string strcoOfficeInc = "";

                        string strpan = "";
                        string strtan = "";

                        string straddress1 = "";
                        string straddress2 = "";
                        string straddress3 = "";
                        string straddress4 = "";
                        string straddress5 = "";
                        string straddress6 = "";
                        string strpincode = "";
                        int state = 1;
                        String bilmobile = "";
                        String bilemail = "";
                        String stdcode = "";

                        if (status.Trim() == "")
                            status = "01";

                        string retBillAdd = "";
                        string retPermaAddr = "";

                        strcoOfficeInc = dr1["DisplayName_C"].ToString().Trim();
                        strfname = dr1["DisplayName_C"].ToString().Trim();
                        strassesseeOwnerFather = dr1["FatherName"].ToString().Trim();
                        strassesseeOwner = dr1["AckName_C"].ToString().Trim();
                        strlname = "";

                        // A valid PAN sets the status through getStatus. Only without a valid PAN
                        // is Status_N read, and an unrecognised value there becomes 01.
                        if (isValidPAN(dr1["PAN_C"].ToString()))
                        {
                            strpan = dr1["PAN_C"].ToString().Trim();
                            status = getStatus(strpan.Trim());
                        }
                        else
                        {
                            switch (dr1["Status_N"].ToString().Trim())
                            {
                                case "1":
                                    status = "01";
                                    break;
                                case "2":
                                    status = "12";
                                    break;
                                case "3":
                                    status = "05";
                                    break;

                                default: status = "01";
                                    break;
                            }
                        }
                        strtan = dr1["TanNo_C"].ToString().Trim();
                        straddress1 = dr1["HouseNo_C"].ToString().Trim();
                        straddress3 = dr1["Road_C"].ToString().Trim();
                        straddress4 = dr1["Area_C"].ToString().Trim();
                        straddress5 = dr1["CompanyCity_C"].ToString().Trim();
                        straddress2 = dr1["Premises_C"].ToString().Trim();
                        strpincode = dr1["PinCode_C"].ToString().Trim();
                        // A blank State_C gives 0; any other value must parse as Int16.
                        state = (dr1["State_C"].ToString().Trim() != "" ? Convert.ToInt16(dr1["State_C"]) : 0);
                        bilmobile = dr1["PhoneNumber_C"].ToString().Trim();
                        const int billadd = 1;
                        string GenderCode = dr1["Gender"].ToString().Trim();
                        bilemail = dr1["Email_C"].ToString().Trim();
                        stdcode = dr1["StdCode_C"].ToString().Trim();

                        // Gender codes 1 and 2 become M and F, and any other value is sent as
                        // blank. Residentstatus_N follows below: 1 becomes Y and everything else
                        // N.
                        if (GenderCode.Equals("1"))
                        {
                            GenderCode = "M";
                        }
                        else if (GenderCode.Equals("2"))
                        {
                            GenderCode = "F";
                        }
                        else
                        {
                            GenderCode = "";
                        }

                        string ResiStatus = dr1["Residentstatus_N"].ToString().Trim();
                        if (ResiStatus.Equals("1"))
                        {
                            ResiStatus = "Y";
                        }
                        else
                        {
                            ResiStatus = "N";
                        }

                        // BirthDate is a field, so it is reset for each party. With no
                        // incorporation date it stays DateTime.MinValue.
                        BirthDate = DateTime.MinValue;
                        // IncorporateDate_N is read as yyyyMMdd text: characters 6–7 give the day,
                        // 4–5 the month and 0–3 the year, rebuilt as dd/MM/yyyy for ParseExact.
                        // Text that is too short or not a real date lands in the catch, which uses
                        // today's date.
                        string incorpDate = dr1["IncorporateDate_N"].ToString().Trim();

                        if (!incorpDate.Trim().Equals(""))
                        {
                            try
                            {
                                incorpDate = incorpDate.Substring(6, 2) + "/" + incorpDate.Substring(4, 2) + "/" + incorpDate.Substring(0, 4);
                                BirthDate = DateTime.ParseExact(incorpDate, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                            }
                            catch (Exception ex)
                            {
                                BirthDate = DateTime.Today;
                            }
                        }

                        string bankName = "";
                        string bankAddress = "";
                        string bankAccountNo = "";
                        string bankAccountType = "";
                        string micrcode = "";
                        bool ECS = false;
                        // The bank fields stay blank when GetPartyData returned no second table or
                        // no bank row.
                        if (dr != null)
                        {
                            bankName = dr["BankName_C"].ToString().Trim();
                            bankAddress = dr["BankAddress_C"].ToString().Trim();
                            bankAccountNo = dr["AccountNo_C"].ToString().Trim();
                            bankAccountType = dr["AccountType_C"].ToString().Trim();
                            micrcode = dr["MICRCode_N"].ToString().Trim();
                            ECS = Convert.ToBoolean(dr["ECS_B"]);
                        }

                        // Any non-empty account type other than "Savings" is sent as "Current".
                        if (!bankAccountType.Equals(""))
                        {
                            bankAccountType = bankAccountType == "Savings" ? "Saving" : "Current";
                        }

                        if (status == "01")
                        {
                            // BirthDate is formatted as dd-MMM-yyyy, so a party with no
                            // incorporation date sends DateTime.MinValue in that form.
                            retnCode = cc.SaveClientDetailsIndivdual(mode, maxCode, 1, GenderCode, status.Trim(),
                                                                     ResiStatus,
                                                                     BirthDate.ToString("dd-MMM-yyyy"), "", strfname,
                                                                     "", "", "",
                                                                     strassesseeOwnerFather, "", "", "",
                                                                     "", "", "", "", "", "",
                                                                     strlname, "", strpan,
                                                                     strtan, "", "", "", "", strassesseeOwner,
                                                                     strassesseeOwnerFather, strassesseeOwnerCap, "",
                                                                     "", "", "", "", "");
                        }
                        else
                            if (status == "03" || status == "05" || status == "10" || status == "09" || status == "16")
                            {
                                retnCode = cc.SaveClientDetailsHUF(mode, maxCode, 1, status.Trim(), "",
                                                                   BirthDate.ToString("dd-MMM-yyyy"), strcoOfficeInc, "", "", "",
                                                                   strlname,
                                                                   strpan, strtan, "", "", "", "", strassesseeOwner,
                                                                   strassesseeOwnerFather,
                                                                   strassesseeOwnerCap, "");
                            }
                            else
                            {
                                if (status == "07" || status == "08" || status == "11" || status == "12" ||
                                    status == "13" || status == "14")
                                {
                                    retnCode = cc.SaveClientDetailsCompany(mode, maxCode, 1, status.Trim(), "",
                                                                           BirthDate.ToString("dd-MMM-yyyy"),
                                                                           strcoOfficeInc.Trim(), "", "", strlname,
                                                                           "", strpan, strtan, "", "",
                                                                           "", "",
                                                                           strassesseeOwner, strassesseeOwnerFather,
                                                                           strassesseeOwnerCap, "", "", "", "", "", "",
                                                                           0, "", "", "", "");
                                }
                            }

                        // House number and premises go in the opposite order from ImportXML's
                        // SaveClientAddress call, and state is the integer taken from State_C.
                        cc.SaveClientAddress(mode, retnCode, 1, 2, "", straddress2, straddress1, straddress3,
                                             straddress4, "",
                                             straddress5, "", "", strpincode, state, bilmobile, "", "", "",
                                             bilemail, "",
                                             "", stdcode, "", "", "", "", "", "");
                        if (dr != null)
                        {
                            cc.SaveBankDetail(retnCode, bankName, bankAddress, bankAccountNo, ECS, bankAccountType,
                                              micrcode, "", "", "");
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// For each checked software3 row, loads the party by its label id, chooses the owner or main
    /// column set from the importer's static IsOwnr flag, maps status, gender and date, and saves
    /// details, address and bank data.
    /// </summary>
    private void ImportGenius()
    {

        string str = "";
        string mainTable = "";
        CalriMex.Function.Function fn = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation cc = new CalriMex.ClientCreation.ClientCreation();
        String retnCode = "";
        // A new importer is built on postback because the instance from FillGeniusTaxData does not
        // survive between requests.
        impGeniusTax = new ImportSoftwareData.ImportGeniusTaxData(sFolderPath);

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            retnCode = "";
            CheckBox chk = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox txt = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];

            if (chk.Checked)
            {
                Label l = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                str = str + l.Text;
                bool isOwner = false;
                DataSet ds = impGeniusTax.GetPartyData(l.Text);

                // IsOwnr is static and is read right after GetPartyData for each row. It picks the
                // column prefix: "Main" + "Nm" reads MainNm, while "owner" + "F_nm" reads
                // ownerF_nm.
                if (ImportSoftwareData.ImportGeniusTaxData.IsOwnr)
                {
                    isOwner = true;
                    mainTable = "owner";
                }
                else
                {
                    mainTable = "Main";
                }

                DataRow dr = null;
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dr = ds.Tables[0].Rows[0];
                    }
                }

                if (dr != null && dr["PartyId"].ToString().Trim().ToUpper().Equals(l.Text.Trim().ToUpper()))
                {
                    string status = "";

                    // Owner parties are always saved with status 01. Other parties map the
                    // MainStat text, and text not in the switch becomes 01.
                    if (isOwner)
                    {
                        status = "01";
                    }
                    else
                    {
                        String NatStatus = dr[mainTable + "Stat"].ToString().Trim();
                        switch (NatStatus)
                        {
                            case "PRIVATE LTD.":
                                status = "12";
                                break;
                            case "HUF":
                                status = "03";
                                break;
                            case "AOP":
                                status = "07";
                                break;
                            case "AOP (TRUST)":
                                status = "08";
                                break;
                            case "Co-operative Society":
                                status = "11";
                                break;
                            case "FIRM":
                                status = "05";
                                break;
                            case "Individual":
                                status = "01";
                                break;
                            default: status = "01";
                                break;
                        }
                    }

                    string mode = "Insert";
                    string maxCode = txt.Text;

                    string strfname = "";
                    string strmname = "";
                    string strlname = "";
                    string strdob = "";
                    string strgender = "";
                    string strassesseeOwner = "";
                    string strassesseeOwnerFather = "";
                    string strassesseeOwnerCap = "";
                    string strcoOfficeInc = "";

                    string strpan = "";
                    string strtan = "";

                    string straddress1 = "";
                    string straddress2 = "";
                    string straddress3 = "";
                    string straddress4 = "";
                    string straddress5 = "";
                    string straddress6 = "";
                    string strpincode = "";
                    int state = 1;
                    String bilmobile = "";
                    String bilemail = "";
                    String stdcode = "";

                    if (status.Trim() == "")
                        status = "01";

                    string retBillAdd = "";
                    string retPermaAddr = "";
                    String ResiStatus = "";
                    string bankAccountNo = "";
                    // Main parties give one name and use doi as the date. Owner parties give
                    // first, middle and last names, sex, dob and three father-name parts, which go
                    // into the owner, owner-father and owner-capacity variables.
                    if (!isOwner)
                    {
                        strfname = dr[mainTable + "Nm"].ToString().Trim();
                        strdob = dr[mainTable + "doi"].ToString().Trim();
                        bankAccountNo = dr[mainTable + "acc_no"].ToString().Trim();
                    }
                    else
                    {
                        strfname = dr[mainTable + "F_nm"].ToString().Trim();
                        strmname = dr[mainTable + "m_nm"].ToString().Trim();
                        strlname = dr[mainTable + "L_nm"].ToString().Trim();
                        ResiStatus = dr[mainTable + "nation"].ToString().Trim();

                        strgender = dr[mainTable + "Sex"].ToString().Trim();
                        strdob = dr[mainTable + "dob"].ToString().Trim();
                        bankAccountNo = dr[mainTable + "acc_nm"].ToString().Trim();
                        strassesseeOwner = dr[mainTable + "fat_F_nm"].ToString().Trim();
                        strassesseeOwnerFather = dr[mainTable + "fat_m_nm"].ToString().Trim();
                        strassesseeOwnerCap = dr[mainTable + "fat_L_nm"].ToString().Trim();
                    }

                    // A PAN that fails isValidPAN is dropped and the party is saved without one.
                    if (isValidPAN(dr[mainTable + "PAN"].ToString()))
                    {
                        strpan = dr[mainTable + "PAN"].ToString().Trim();                        
                    }

                    string bankName = dr[mainTable + "bnk_nm"].ToString().Trim();
                    string bankAddress = dr[mainTable + "bnk_add"].ToString().Trim();
                    string bankAccountType = dr[mainTable + "acc_typ"].ToString().Trim();
                    string micrcode = dr[mainTable + "micr_code"].ToString().Trim();
                    bool ECS = false;
                    // bool.TryParse leaves ECS false for any text other than True or False.
                    bool.TryParse(dr[mainTable + "ECS"].ToString(), out ECS);

                    strtan = dr[mainTable + "Tan"].ToString().Trim();

                    straddress1 = dr[mainTable + "h_no"].ToString().Trim();
                    straddress3 = dr[mainTable + "street"].ToString().Trim();
                    straddress4 = dr[mainTable + "Area"].ToString().Trim();
                    straddress5 = dr[mainTable + "city"].ToString().Trim();
                    straddress2 = dr[mainTable + "h_nm"].ToString().Trim();
                    strpincode = dr[mainTable + "Pin"].ToString().Trim();

                    // GetStateCodeByName turns the state name into the integer that
                    // SaveClientAddress takes.
                    state = fn.GetStateCodeByName(dr[mainTable + "State"].ToString());

                    bilmobile = dr[mainTable + "Phone1"].ToString().Trim();
                    const int billadd = 1;
                    bilemail = dr[mainTable + "email"].ToString().Trim();
                    stdcode = "";

                    if (strgender.ToUpper() == "MALE")
                    {
                        strgender = "M";
                    }
                    else if (strgender.ToUpper() == "FEMALE")
                    {
                        strgender = "F";
                    }
                    else
                    {
                        strgender = "";
                    }

                    // TryParse leaves blank at DateTime.MinValue on failure, so an unparsable date
                    // fails the 1900 test and is sent blank. A parsed date is rewritten with
                    // DateTime.ToString() in the current culture.
                    DateTime blank;
                    DateTime.TryParse(strdob, out blank);
                    if (blank > Convert.ToDateTime("01/01/1900"))
                    {
                        strdob = blank.ToString();
                    }
                    else
                    {
                        strdob = "";
                    }

                    if (!bankAccountType.Equals(""))
                    {
                        bankAccountType = bankAccountType == "Savings" ? "Saving" : "Current";
                    }

                    if (status == "01")
                    {
                        retnCode = cc.SaveClientDetailsIndivdual(mode, maxCode, 1, strgender, status.Trim(),
                                                                 ResiStatus,
                                                                 strdob, "", strfname, strmname, strlname, "",
                                                                 strassesseeOwner, strassesseeOwnerFather,
                                                                 strassesseeOwnerCap, "", "", "", "", "", "", "",
                                                                 strcoOfficeInc, "", strpan,
                                                                 strtan, "", "", "", "", retBillAdd,
                                                                 retPermaAddr, "", "", "",
                                                                 "", "", "", "");
                    }
                    else
                        if (status == "03" || status == "05" || status == "10" || status == "09" || status == "16")
                        {
                            retnCode = cc.SaveClientDetailsHUF(mode, maxCode, 1, status.Trim(), ResiStatus, strdob,
                                                               strfname, "", "", "", strcoOfficeInc,
                                                               strpan, strtan, "", "", "", "", retBillAdd, retPermaAddr,
                                                               "", "");
                        }
                        else
                            if (status == "07" || status == "08" || status == "11" || status == "12" ||
                                status == "13" || status == "14")
                            {
                                retnCode = cc.SaveClientDetailsCompany(mode, maxCode, 1, status.Trim(), ResiStatus,
                                                                       strdob, strfname.Trim(), "", "", "",
                                                                       strcoOfficeInc, strpan, strtan, "", "", "", "",
                                                                       retBillAdd, retPermaAddr, "", "", "", "", "", "",
                                                                       "", 0, "", "", "", "");
                            }

                    cc.SaveClientAddress(mode, retnCode, 1, 2, "", straddress2, straddress1, straddress3,
                                         straddress4, "",
                                         straddress5, "", "", strpincode, state, bilmobile, "", "", "",
                                         bilemail, "",
                                         "", stdcode, "", "", "", "", "", "");
                    // Bank details are saved for every imported party, even when all of the bank
                    // fields are empty.
                    cc.SaveBankDetail(retnCode, bankName, bankAddress, bankAccountNo, ECS, bankAccountType,
                                      micrcode, "", "", "");
                }
            }
        }
    }

    /// <summary>
    /// For each checked software4 row, loads the party, translates the source's own status numbers
    /// into the codes the save methods branch on, and saves details and address under the typed
    /// code.
    /// </summary>
    private void ImportSpectrumTax()
    {
        String str = "";
        CalriMex.Function.Function fn = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation cc = new CalriMex.ClientCreation.ClientCreation();
        String retnCode = "";
        impSpectrumTax = new ImportSoftwareData.ImportKDKTaxData(sFolderPath);

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            retnCode = "";
            CheckBox chk = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox txt = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];

            if (chk.Checked)
            {
                Label l = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                str = str + l.Text;
                // GetPartyData takes the label text, the same value later compared with cCodeNo.
                DataSet ds = impSpectrumTax.GetPartyData(l.Text);
                DataRow dr = null;
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dr = ds.Tables[0].Rows[0];
                    }
                }
                // A party with no row gets an empty status here and is skipped by the null check
                // below.
                string status = dr != null ? dr["cStatus"].ToString().Trim() : "";

                // The source numbers differ from the save codes: 02 becomes 03, 10 becomes 12 and
                // 12 becomes 13. Empty or unknown values become 01 and are saved as individuals.
                switch (status)
                {
                    case "01":
                        status = "01";
                        break;
                    case "02":
                        status = "03";
                        break;
                    case "03":
                        status = "05";
                        break;
                    case "04":
                        status = "07";
                        break;
                    case "05":
                        status = "08";
                        break;
                    case "06":
                        status = "09";
                        break;
                    case "07":
                        status = "10";
                        break;
                    case "08":
                        status = "11";
                        break;
                    case "09":
                        status = "16";
                        break;
                    case "10":
                        status = "12";
                        break;
                    case "11":
                        status = "14";
                        break;
                    case "12":
                        status = "13";
                        break;
                    default: status = "01";
                        break;
                }

                // The party row must exist and its cCodeNo must equal the label text, ignoring
                // case and surrounding spaces.
                if (dr != null && dr["cCodeNo"].ToString().Trim().ToUpper().Equals(l.Text.Trim().ToUpper()))
                {
                    string mode = "Insert";
                    string maxCode = txt.Text;

                    string strtitle = dr["cTitle"].ToString();
                    string strfname = dr["cName"].ToString().Trim();
                    string strmname = dr["cMidName"].ToString().Trim();
                    string strlname = dr["cLastName"].ToString().Trim();
                    
                    // Title and name columns are joined with a space, so two blank columns give a
                    // single space rather than an empty string.
                    string strassesseeOwner = dr["cTitle2"].ToString() + " " + dr["cFather"].ToString();
                    string strassesseeOwnerCap = dr["cTitle1"].ToString() + " " + dr["cSignPerson"].ToString();
                    
                    string strdob = dr["dDob"].ToString();
                    string ResiStatus = dr["cResiStatus"].ToString();
                    string strcoOfficeInc = dr["cOfficeName"].ToString();

                    string straddress1 = dr["cHouseno"].ToString();
                    string straddress2 = dr["cHousename"].ToString();
                    string straddress3 = dr["cStreet"].ToString();
                    string straddress4 = dr["cArea"].ToString();
                    string straddress5 = dr["cCity"].ToString();
                    int state = fn.GetStateCodeByName(dr["cState"].ToString());
                    string strpincode = dr["cPin"].ToString().Trim();

                    // When all five address parts are blank, the R-suffixed set is used instead,
                    // including its state and pin.
                    if ((straddress1 + straddress2 + straddress3 + straddress4 + straddress5).Trim() == "")
                    {
                        straddress1 = dr["cHousenoR"].ToString();
                        straddress2 = dr["cHousenameR"].ToString();
                        straddress3 = dr["cStreetR"].ToString();
                        straddress4 = dr["cAreaR"].ToString();
                        straddress5 = dr["cCityR"].ToString();
                        state = fn.GetStateCodeByName(dr["cStateR"].ToString());
                        strpincode = dr["cPinR"].ToString().Trim();
                    }


                    string mobile = dr["cPhone"].ToString();
                    string stdcode = dr["cStdCode"].ToString();
                    string fax = dr["cMobile"].ToString();
                    string website = dr["cFax"].ToString();
                    String email = dr["cEmail"].ToString().Trim();
                    const int billadd = 1;
                    string strpan = "";
                    if (isValidPAN(dr["cPAN"].ToString()))
                    {
                        strpan = dr["cPAN"].ToString().Trim();   
                    }
                    
                    // The same date rule as ImportGenius applies: text that fails to parse or
                    // comes before the 1900 cutoff is sent blank.
                    DateTime blank;
                    DateTime.TryParse(strdob, out blank);
                    if (blank > Convert.ToDateTime("01/01/1900"))
                    {
                        strdob = blank.ToString();
                    }
                    else
                    {
                        strdob = "";
                    }

                    string gender = dr["cSex"].ToString();
                    if (gender.ToUpper() == "MALE")
                    {
                        gender = "M";
                    }
                    else if (gender.ToUpper() == "FEMALE")
                    {
                        gender = "F";
                    }
                    else
                    {
                        gender = "";
                    }

                    // servicetaxregino is set on the ClientCreation instance before the save
                    // calls. cc is reused across the loop, so the value is overwritten for each
                    // party.
                    cc.servicetaxregino = dr["cRegist"].ToString();

                    if (status == "01")
                    {
                        
                        retnCode = cc.SaveClientDetailsIndivdual(mode, maxCode, 1, gender, status.Trim(), ResiStatus, strdob, "", strfname, strmname, strlname, strtitle, 
                                                                 strassesseeOwner, "", "", "", "", "", "", "", strcoOfficeInc,
                                                                 "", strtitle, "", strpan, "", "", "", "", "", strassesseeOwnerCap, strassesseeOwner, "", "", "", "", "", "", "");

                    }
                    else
                        if (status == "03" || status == "05" || status == "10" || status == "09" || status == "16")
                        {
                            retnCode = cc.SaveClientDetailsHUF(mode, maxCode, 1, status.Trim(), ResiStatus, strdob, strfname, "", "", "", strtitle,
                                                                 strpan, "", "", "", "", "", strassesseeOwnerCap, strassesseeOwner, "", "");
                        }
                        else
                            if (status == "07" || status == "08" || status == "11" || status == "12" ||
                                status == "13" || status == "14")
                            {
                                retnCode = cc.SaveClientDetailsCompany(mode, maxCode, 1, status.Trim(), ResiStatus, strdob,
                                                                       strfname.Trim(), "", strcoOfficeInc, strtitle, "",
                                                                       strpan, "", "", "", "", "", strassesseeOwnerCap, strassesseeOwner, "", "",
                                                                       "", "", "", "", "", 0, "", "", "", "");
                            }

                    cc.SaveClientAddress(mode, retnCode, 1, 2, "", straddress2, straddress1, straddress3, straddress4, "",
                                            straddress5, "", "", strpincode, state, mobile, "", fax, website,
                                            email, "",
                                            "", stdcode, "", "", "", "", "", "");
                }
            }
        }
    }

    /// <summary>
    /// For each checked software5 row, loads the party, skips it when the typed code already
    /// belongs to a client, and saves details and address. A status matching none of the lists,
    /// including an empty getStatus result, is saved as an individual with status 01.
    /// </summary>
    private void ImportKitratTax()
    {
        String str = "";
        CalriMex.Function.Function fn = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation cc = new CalriMex.ClientCreation.ClientCreation();
        String retnCode = "";
        // A new importer is built on postback because the one from FillKitratTaxData does not
        // survive between requests.
        impKitretData = new ImportSoftwareData.ImportKitretTaxData(sFolderPath);

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            retnCode = "";
            CheckBox chk = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox txt = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];

            if (chk.Checked)
            {
                Label l = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                str = str + l.Text;
                DataSet ds = impKitretData.GetPartyData(l.Text);
                DataRow dr = null;
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dr = ds.Tables[0].Rows[0];
                    }
                }

                if (dr != null)
                {
                    // The status comes only from the Pano text, read before that text is
                    // validated; getStatus returns empty for text shorter than 9 characters.
                    string strstatus = getStatus(dr["Pano"].ToString());
                    string mode = "Insert";
                    string maxCode = txt.Text;

                    if (!IsClientExist(maxCode))
                    {
                        string strtitle = dr["Title"].ToString();
                        string strfname = dr["Name"].ToString().Trim();
                        string strmname = "";
                        string strlname = "";
                        string strassesseeOwner = dr["Fname"].ToString();
                        string strassesseeOwnerFather = "";

                        string strdob = dr["Bdate"].ToString();
                        // A Bdate that does not parse as a date, or falls before 1 January 1900, is
                        // dropped.
                        DateTime dob;
                        if (!DateTime.TryParse(strdob, out dob) || dob<Convert.ToDateTime("01/01/1900"))
                        {
                            strdob = "";
                        }

                        string ResiStatus = dr["Rstatus"].ToString();
                        string strassesseeOwnerCap = "";
                        string strcoOfficeInc = "";

                        string straddress1 = dr["add1"].ToString();
                        string straddress2 = dr["add2"].ToString();
                        string straddress3 = dr["add3"].ToString();
                        string straddress4 = dr["City"].ToString();
                        int state = 0;
                        // A blank State gives 0; other values must parse as Int16.
                        if (dr["State"].ToString().Trim() != "")
                        {
                            state = Convert.ToInt16(dr["State"]);
                        }
                        string strpincode = dr["PinCD"].ToString().Trim();
                        string mobile = dr["Tele0"].ToString();
                        string stdcode = dr["Teler"].ToString();
                        string fax = dr["Cellno"].ToString();
                        string website = dr["Faxno"].ToString();
                        String email = dr["E_mail"].ToString().Trim();
                        string strtan = dr["tdsno"].ToString();
                        const int billadd = 1;
                        string strpan = "";
                        
                        // An invalid PANo is dropped, but the status above was already taken from
                        // the raw Pano text.
                        if (isValidPAN(dr["PANo"].ToString().Trim()))
                        {
                            strpan = dr["PANo"].ToString().Trim();   
                        }

                        string gender = dr["Sex"].ToString();
                        
                        // Both the full words and the single letters M and F are accepted, in any
                        // case; anything else is sent blank.
                        if (gender.ToUpper() == "MALE" || gender.ToUpper() == "M")
                        {
                            gender = "M";
                        }
                        else if (gender.ToUpper() == "FEMALE" || gender.ToUpper() == "F")
                        {
                            gender = "F";
                        }
                        else
                        {
                            gender = "";
                        }

                        if (strstatus == "01")
                        {
                            retnCode = cc.SaveClientDetailsIndivdual(mode, maxCode, 1, gender, strstatus.Trim(), ResiStatus, strdob, "", strfname, strmname, strlname, strtitle, strassesseeOwner, "", "", "", "", "", "", "", strcoOfficeInc,
                                                                     "", strtitle, "", strpan, strtan, "", "", "", "", strassesseeOwnerFather, strassesseeOwner, "", "", "", "", "", "", "");
                        }
                        else
                            if (strstatus == "03" || strstatus == "05" || strstatus == "10" || strstatus == "09" || strstatus == "16")
                            {
                                retnCode = cc.SaveClientDetailsHUF(mode, maxCode, 1, strstatus.Trim(), ResiStatus, strdob, strfname, "", "", "", strtitle, strpan, strtan, "", "", "", "", strassesseeOwnerFather, strassesseeOwner, "", "");
                            }
                            else
                                if (strstatus == "07" || strstatus == "08" || strstatus == "11" || strstatus == "12" || strstatus == "13" || strstatus == "14")
                                {
                                    retnCode = cc.SaveClientDetailsCompany(mode, maxCode, 1, strstatus.Trim(), ResiStatus, strdob,
                                                                           strfname.Trim(), "", strcoOfficeInc, strtitle, "", strpan, strtan, "", "", "", "", "", strassesseeOwner, "", "", "", "", "", "", "", 0, "", "", "", "");
                                }
                                else
                                {
                                    retnCode = cc.SaveClientDetailsIndivdual(mode, maxCode, 1, gender, "01", ResiStatus, strdob, "", strfname, strmname, strlname, strtitle, strassesseeOwner, "", "", "", "", "", "", "", strcoOfficeInc,
                                                                     "", strtitle, "", strpan, strtan, "", "", "", "", strassesseeOwnerFather, strassesseeOwner, "", "", "", "", "", "", "");
                                }

                        // add1, add2, add3 and City fill the address arguments, with City in the
                        // position where ImportXML passes its city variable straddress5.
                        cc.SaveClientAddress(mode, retnCode, 1, 2, "", straddress1, "", straddress2, straddress3, "",
                                                straddress4, "", "", strpincode, state, mobile, "", fax, website,
                                                email, "",
                                                "", stdcode, "", "", "", "", "", "");
                    }
                }
            }
        }
    }

    /// <summary>
    /// Reloads the software1 data from impKvat. For each checked row it looks the party up by its
    /// code, maps the textual constitution to a status, and saves details, address and bank data
    /// when the row has a code.
    /// </summary>
    private void ImportKitrat()
    {
        String str = "";
        // getData is called again on the impKvat instance that Page_Load rebuilt for this
        // postback.
        DataTable dt = impKvat.getData();
        CalriMex.ClientCreation.ClientCreation cc = new CalriMex.ClientCreation.ClientCreation();
        String retnCode = "";
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            retnCode = "";
            CheckBox chk = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox txt = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];

            if (chk.Checked)
            {
                Label l = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                str = str + l.Text;
                // The code in the label must still exist in the source data, since dr[0] is read
                // directly.
                DataRow[] dr = dt.Select("code='" + l.Text + "'");
                DataRow dr1 = dr[0];
                if (dr1["code"].ToString().Trim().ToUpper().Equals(l.Text.Trim().ToUpper()))
                {

                    string status = "";

                    String staus = dr1["status"].ToString().Trim();
                    // Textual constitutions map to status codes; anything not listed, including a
                    // blank value, becomes 05, which is saved through SaveClientDetailsHUF.
                    switch (staus)
                    {
                        case "Proprietorship Firm":
                            status = "05";
                            break;
                        case "Pvt. Ltd. Company":
                            status = "14";
                            break;
                        case "Limited Company":
                            status = "12";
                            break;
                        case "PartnerShip Firm":
                            status = "05";
                            break;
                        case "Co-operative Society":
                            status = "11";
                            break;
                        case "Local Authority":
                            status = "16";
                            break;
                        case "Association of Person":
                            status = "07";
                            break;
                        default:
                            status = "05";
                            break;
                    }
                    string mode = "Insert";
                    string maxCode = txt.Text;
                    string strfname = "";
                    string strmname = "";
                    string strlname = "";
                    string strassesseeOwner = "";
                    string strassesseeOwnerFather = "";

                    string strdob = "";
                    string ResiStatus = "";
                    string strassesseeOwnerCap = "";
                    string strcoOfficeInc = "";

                    string strpan = "";
                    string strtan = "";

                    string straddress1 = "";
                    string straddress2 = "";
                    string straddress3 = "";
                    string straddress4 = "";
                    string straddress5 = "";
                    string straddress6 = "";
                    string strpincode = "";
                    int state = 1;
                    String bilmobile = "";
                    String bilemail = "";
                    String stdcode = "";

                    if (status.Trim() == "")
                        status = "01";

                    string retBillAdd = "";
                    string retPermaAddr = "";
                    // The name column fills both the first-name and last-name variables, and
                    // Cst_no is sent as the TAN argument.
                    strfname = dr1["name"].ToString().Trim();
                    strtan = dr1["Cst_no"].ToString().Trim();

                    strlname = dr1["name"].ToString().Trim();
                    strassesseeOwner = "";

                    if (isValidPAN(dr1["pano"].ToString()))
                    {
                        strpan = dr1["pano"].ToString().Trim();    
                    }

                    // Converting through Int64 strips leading zeros from a numeric VAT number, so
                    // "000123" becomes "123". Non-numeric text makes the conversion throw, and the
                    // empty catch keeps it as read.
                    string vatno = dr1["mpst_no"].ToString().Trim();
                    Int64 value;
                    try
                    {
                        value = Convert.ToInt64(vatno);
                        vatno = value.ToString();
                    }
                    catch
                    {
                    }

                    strassesseeOwnerFather = "";
                    straddress1 = dr1["add1"].ToString().Trim();
                    straddress3 = dr1["add2"].ToString().Trim();
                    straddress4 = dr1["add3"].ToString().Trim();
                    bilmobile = "";
                    state = 0;
                    stdcode = dr1["tele0"].ToString().Trim();
                    const int billadd = 1;

                    string bankName = "";
                    string bankAccountNo = "";
                    string bankAddress = "";
                    string bankAccountType = "";
                    string micrcode = "";
                    // The bank columns are read inside a try, so a source without them leaves the
                    // bank fields blank instead of stopping the import.
                    try
                    {
                        bankName = dr1["Bankname"].ToString().Trim();
                        bankAccountNo = dr1["Bankacno"].ToString().Trim();
                        bankAddress = dr1["Bank_brn"].ToString().Trim();
                        micrcode = dr1["Bankmicr"].ToString().Trim();
                    }
                    catch
                    {
                    }
                    // Rows with a blank code textbox are not saved. The third argument here is 6,
                    // where the other Import methods pass 1.
                    if (maxCode.Trim() != "")
                    {

                        if (status == "01")
                        {
                            retnCode = cc.SaveClientDetailsIndivdual(mode, maxCode, 6, "", status.Trim(), "", "", "", strfname, "", strmname, "", "", "", "", "", "", "", "", "", "", "",
                                                                     strlname, "", strpan, strassesseeOwnerCap, vatno, strtan, "", "", retBillAdd, retPermaAddr, "", "", "", "", "", "", "");
                            cc.SaveClientAddress(mode, retnCode, 1, 2, "", straddress2, straddress1, straddress3, straddress4, "",
                                                straddress5, "", "", strpincode, state, bilmobile, "", "", "",
                                                bilemail, "",
                                                "", stdcode, "", "", "", "", "", "");
                        }
                        else
                            if (status == "03" || status == "05" || status == "10" || status == "09" || status == "16")
                            {
                                retnCode = cc.SaveClientDetailsHUF(mode, maxCode, 6, status.Trim(), "", "", strfname, "", "", "", strlname,
                                                                   strpan, strassesseeOwnerCap, vatno, strtan, "", "", retBillAdd, retPermaAddr, "", "");

                                cc.SaveClientAddress(mode, retnCode, 1, 2, "", straddress2, straddress1, straddress3, straddress4, "",
                                                   straddress5, "", "", strpincode, state, bilmobile, "", "", "",
                                                   bilemail, "",
                                                   "", stdcode, "", "", "", "", "", "");
                            }
                            else
                                if (status == "07" || status == "08" || status == "11" || status == "12" || status == "13" || status == "14")
                                {
                                    retnCode = cc.SaveClientDetailsCompany(mode, maxCode, 6, status.Trim(), "", "", strfname.Trim(), "", "", strlname, "",
                                                                           strpan, strassesseeOwnerCap, vatno, strtan, "", "", retBillAdd, retPermaAddr, "", "", "", "", "", "",
                                                                           "", 0, "", "", "", "");

                                    cc.SaveClientAddress(mode, retnCode, 1, 2, "", straddress2, straddress1, straddress3, straddress4, "",
                                               straddress5, "", "", strpincode, state, bilmobile, "", "", "",
                                               bilemail, "",
                                               "", stdcode, "", "", "", "", "", "");
                                }

                        // The bank detail is saved for each row that has a code, with ECS false
                        // and no account type.
                        cc.SaveBankDetail(retnCode, bankName, bankAddress, bankAccountNo, false, "", micrcode, "", "",
                                          "");
                    }
                }
            }
        }
    }
    #endregion

    #region common Function
    public DataTable Address(DataTable dt)
    {
        dt.Columns.Add("Address");
        string Address = "";
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            // Each part is followed by a space, so the text ends with one. Example: a blank o_Add1
            // with r_Add1 "X", and o_ values "A", "B", "C" and "D" for the other four parts, gives
            // "X A B C D ".
            Address = (dt.Rows[i]["o_Add1"].ToString() != "" ? dt.Rows[i]["o_Add1"].ToString() + " " : dt.Rows[i]["r_Add1"].ToString() + " ");
            Address += (dt.Rows[i]["o_Add2"].ToString() != "" ? dt.Rows[i]["o_Add2"].ToString() + " " : dt.Rows[i]["r_Add2"].ToString() + " ");
            Address += (dt.Rows[i]["o_city"].ToString() != "" ? dt.Rows[i]["o_city"].ToString() + " " : dt.Rows[i]["r_city"].ToString() + " ");
            Address += (dt.Rows[i]["o_state"].ToString() != "" ? dt.Rows[i]["o_state"].ToString() + " " : dt.Rows[i]["r_state"].ToString() + " ");
            Address += (dt.Rows[i]["o_pin"].ToString() != "" ? dt.Rows[i]["o_pin"].ToString() + " " : dt.Rows[i]["r_pin"].ToString() + " ");
            dt.Rows[i]["Address"] = Address;
        }

        return dt;
    }
    
    /// <summary>
    /// Reloads the TaxBase data and walks the grid by index, reading source row i for grid row i,
    /// so the grid must list the source rows in their loaded order. For each checked row it settles
    /// a free code, saves details and address, then copies loss records for the AssYear query
    /// value.
    /// </summary>
    private void ImportTaxBase()
    {
        string str = "";
        int state = 0;
        string fax = "";
        string previousassy = string.Empty;
        // AssYear must be in the query string, since ToString throws on a missing value. Its first
        // four characters are parsed as a year further down.
        string assynoForLoss = q["AssYear"].ToString();

        impTaxBase = new ImportSoftwareData.TaxBaseTax(sFolderPath);
        DataTable dt = impTaxBase.getData();
        CalriMex.ClientCreation.ClientCreation cc = new CalriMex.ClientCreation.ClientCreation();
        String retnCode = "";
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            CheckBox chk = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox txt = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];

            if (chk.Checked)
            {
                string status = string.Empty;
                Label l = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                str = str + l.Text;
                string jcode = dt.Rows[i]["group"].ToString().Trim();
                DataRow[] dr = dt.Select("group='" + jcode + "'");
                DataRow dr1 = dr[0];
                // Each address part prefers the o_ column and falls back to the r_ column, as
                // Address does, but the values are stored separately in the Add1, Add2, City and
                // Pin fields.
                if (dt.Rows[i]["o_Add1"].ToString() != "")
                {
                    Add1 = dt.Rows[i]["o_Add1"].ToString();
                }
                else
                {
                    Add1 = dt.Rows[i]["r_Add1"].ToString();
                }

                if (dt.Rows[i]["o_Add2"].ToString() != "")
                {
                    Add2 = dt.Rows[i]["o_Add2"].ToString();
                }
                else
                {
                    Add2 = dt.Rows[i]["r_Add2"].ToString();
                }

                if (dt.Rows[i]["o_city"].ToString() != "")
                {
                    City = dt.Rows[i]["o_city"].ToString();
                }
                else
                {
                    City = dt.Rows[i]["r_city"].ToString();
                }

                if (dt.Rows[i]["o_pin"].ToString() != "")
                {
                    Pin = dt.Rows[i]["o_pin"].ToString();
                }
                else
                {
                    Pin = dt.Rows[i]["r_pin"].ToString();
                }

                if (dt.Rows[i]["o_fax"].ToString() != "")
                {
                    fax = dt.Rows[i]["o_fax"].ToString();
                }
                else
                {
                    fax = dt.Rows[i]["r_fax"].ToString();
                }

                // State is looked up by name from o_state, or from r_state when o_state is empty,
                // and turned into the integer SaveClientAddress takes.
                if (dt.Rows[i]["o_state"].ToString() != "")
                {
                    state = new CalriMex.Function.Function().GetStateCodeByName(dt.Rows[i]["o_state"].ToString());
                }
                else
                {
                    state = new CalriMex.Function.Function().GetStateCodeByName(dt.Rows[i]["r_state"].ToString());
                }

                string maxCode = "";
                string mode = "";
                string strfname = "";
                string strmname = "";
                string strlname = "";
                string strdob = "";
                string strgender = "";
                string strassesseeOwner = "";
                string strassesseeOwnerFather = "";
                string strassesseeOwnerCap = "";
                string strcoOfficeInc = "";

                string strpan = "";
                string strtan = "";

                string straddress1 = "";
                string straddress2 = "";
                string straddress3 = "";
                string straddress4 = "";
                string straddress5 = "";
                string straddress6 = "";
                string strpincode = "";
                
                
                String bilmobile = "";
                String bilemail = "";
                String stdcode = "";
                // The typed code is the starting point; it is replaced only when pmnam already
                // holds it as a codeno.
                maxCode = txt.Text;

                

                // pmnam is reloaded for every checked row before the typed code is checked against
                // it.
                DataTable dt1 = new DataTable();
                dt1 = dcn.FillDataset("SELECT codeno,paccno,name FROM pmnam", CommandType.Text).Tables[0];
                dv = dt1.DefaultView;
                dv.RowFilter = "codeno='" + maxCode + "'";
                dt1 = dv.ToTable();

                if (dt1.Rows.Count > 0)
                {
                    // Example: a maximum of 1250 makes the code 1251, and the typed code is
                    // discarded.
                    string maxcode = dcn.ExecSclrQryText("select max(cast(codeno as float)) from pmnam where codeno not like '%[^-0-9.]%'");
                    // On a clash the code becomes the current numeric maximum, rounded to a
                    // whole number, plus one.
                    maxCode = Convert.ToString((Convert.ToInt64(Convert.ToDouble(maxcode)) + 1));
                }
                const int billadd = 1;
                mode = "Insert";
                strfname = dt.Rows[i]["NAME"].ToString().Trim();
                strgender = dt.Rows[i]["sex"].ToString().Trim();
                strassesseeOwner = dt.Rows[i]["father"].ToString().Trim();
                strlname = "";
                strdob = "";
                // A birth date is kept only when its text is longer than 10 characters and the
                // parsed value falls after the 1900 cutoff; shorter text is left blank without
                // being parsed.
                if (dt.Rows[i]["Date_Birth"].ToString() != "" && dt.Rows[i]["Date_Birth"].ToString().Length > 10)
                {
                    if (Convert.ToDateTime(dt.Rows[i]["Date_Birth"]) > Convert.ToDateTime("01/01/1900"))
                    {
                        strdob = dt.Rows[i]["Date_Birth"].ToString().Trim();
                    }
                }
                straddress1 = Add1;
                straddress2 = Add2;
                straddress3 = City;
                bilemail = dt.Rows[i]["emailid"].ToString().Trim();
                straddress5 = Pin;
                // straddress3 carries the city, straddress4 the O_TEL value and straddress5 the
                // pin. The SaveClientAddress call below puts straddress4 where the other methods
                // pass a phone number and straddress5 where they pass the pin code.
                straddress4 = dt.Rows[i]["O_TEL"].ToString().Trim();
                strtan = dt.Rows[i]["TAN"].ToString().Trim();
                if (isValidPAN(dt.Rows[i]["PAN"].ToString().Trim()))
                {
                    strpan = dt.Rows[i]["PAN"].ToString().Trim();   
                }
                
                // An invalid PAN leaves strpan empty, so getStatus returns empty and the status
                // becomes 01.
                status = getStatus(strpan);

                if (status == "")
                    status = "01";

                // Rows with a blank code are not saved and get no loss records.
                if (maxCode.Trim() != "")
                {
                    if (status == "01")
                    {
                        retnCode = cc.SaveClientDetailsIndivdual(mode, maxCode, 1, strgender.Trim(), status.Trim(), "", strdob.Trim(), "", strfname.Trim(), "", "", "", strassesseeOwner.Trim(), "", "", "", "", "", "", "", "", "", "", "",
                                                                 strpan, strtan, "", "", "", "", "", "", "", "", "", "", "", "", "");

                    }
                    else
                        if (status == "03" || status == "05" || status == "10" || status == "09" || status == "16")
                        {
                            retnCode = cc.SaveClientDetailsHUF(mode, maxCode, 1, status.Trim(), "", strdob.Trim(), strfname.Trim(), "", "", "", "",
                                                                 strpan, strtan, "", "", "", "", "", "", "", "");
                        }
                        else
                            if (status == "07" || status == "08" || status == "12" || status == "13" || status == "14")
                            {
                                retnCode = cc.SaveClientDetailsCompany(mode, maxCode, 1, status.Trim(), "", strdob.Trim(), strfname.Trim(), "", "", "", "", strpan, strtan,
                                                                       "", "", "", "", "", "", "", "", "", "", "", "", "", 0, "", "", "", "");
                            }
                    cc.SaveClientAddress(mode, retnCode, 1, 2, "", "", "", straddress1, straddress2, "", straddress3, "", "", straddress5, state, straddress4, "", "", fax.Trim(), bilemail, "", "", "", "", "", "", "", "", "");

                    // Losses are read by the source IdName and the AssYear text. They are inserted
                    // for the new client under the integer in AssYear's first four characters plus
                    // one.
                    DataTable dtLoss = impTaxBase.GetLosses(dt.Rows[i]["IdName"].ToString(), assynoForLoss);
                    impTaxBase.InsertLossDetail(dtLoss, retnCode, (Convert.ToInt32(assynoForLoss.ToString().Trim().Substring(0, 4)) + 1));
                }
            }
        }

    }
    #endregion

    #region UIEvents
    /// <summary>
    /// Runs the Import method for impType with the script timeout raised to int.MaxValue, since an
    /// import saves one client per checked row. It then restores the saved timeout and registers a
    /// script that shows a success alert and opens the utility form.
    /// </summary>
    protected void btnOK_Click(object sender, EventArgs e)
    {
        tm = Server.ScriptTimeout;
        Server.ScriptTimeout = int.MaxValue;
        if (impType == "xml")
        {
            this.ImportXML();
        }
        else if (impType == "kitrat")
        {
            this.ImportKitrat();
        }
        else if (impType == "webtel")
        {
            this.ImportWebtel();
        }
        else if (impType == "genius")
        {
            this.ImportGenius();
        }
        else if (impType == "spectrum")
        {
            this.ImportSpectrumTax();
        }
        else if (impType == "kitratTax")
        {
            this.ImportKitratTax();
        }
        else if (impType == "TaxBase")
        {
            this.ImportTaxBase();
        }
        else
            return;

        Server.ScriptTimeout = tm;
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Successfully Imported');window.location.href='../../Forms/utilityform.aspx';", true);
    }


    /// <summary>
    /// Derives a status code from the character at index 3 of the trimmed PAN: "ABCHD1234E" has H
    /// there and gives 03, P gives 01, C gives 12. Text shorter than 9 characters, or a letter not
    /// in the switch, gives an empty string, and each caller decides what an empty status means.
    /// </summary>
    private string getStatus(string pan)
    {
        if (pan.Trim().Length < 9)
        {
            return "";
        }
        string str = pan.Trim().Substring(3, 1);
        string stat = "";
        switch (str)
        {
            case "P":
                stat = "01";
                break;
            case "H":
                stat = "03";
                break;
            case "F":
                stat = "05";
                break;
            case "C":
                stat = "12";
                break;
            case "T":
                stat = "08";
                break;
            case "A":
                stat = "07";
                break;
            case "B":
                stat = "09";
                break;
            case "L":
                stat = "16";
                break;
            case "J":
                stat = "10";
                break;
        }
        return stat;
    }


    /// <summary>
    /// Accepts a trimmed value of exactly 10 characters whose characters at indexes 5 to 8 each
    /// parse as a number. "ABCHD1234E" passes, while "ABCHD12X4E" fails because Convert.ToInt16
    /// throws on X and the catch returns false. The other six characters are not examined.
    /// </summary>
    private bool isValidPAN(String pan)
    {
        bool ret = false;

        pan = pan.Trim();

        if (pan.Trim().Length != 10)
            return false;

        try
        {
            if (Convert.ToInt16(pan.Substring(5, 1)) < 0)
                return false;

            if (Convert.ToInt16(pan.Substring(6, 1)) < 0)
                return false;

            if (Convert.ToInt16(pan.Substring(7, 1)) < 0)
                return false;

            if (Convert.ToInt16(pan.Substring(8, 1)) < 0)
                return false;


        }
        catch
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Runs the UspIndividual stored procedure with QryType CheckCode and the given code, and
    /// returns true when the first result table has at least one row. No table, or an empty one,
    /// means the code is reported as free.
    /// </summary>
    bool IsClientExist(String CodeNo)
    {
        Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);

        System.Data.Common.DbCommand dbcmd = db.GetStoredProcCommand("UspIndividual");

        db.AddInParameter(dbcmd, "@QryType", DbType.String, "CheckCode");
        db.AddInParameter(dbcmd, "@CodeNo", DbType.String, CodeNo);

        DataSet ds = new DataSet();

        ds = db.ExecuteDataSet(dbcmd);
        if (ds.Tables.Count > 0)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Leaves the page without importing. FillWebtelData also triggers this button from script when
    /// the software2 database cannot be read.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Master/Forms/utilityForm.aspx");
    }
    #endregion
}
