/*
 * Lets a user view and edit the advance-tax challan rows of one party, whose code comes from the
 * query string and whose year comes from the session. FillGrid loads the rows through a stored
 * procedure, flags rows whose challan PDF exists, binds them to GridView1 and keeps a copy in
 * Session "AdtaxTbl". Adding or deleting a row first rebuilds that session table from the grid's
 * text boxes, so typed values survive the rebind. On exit, SaveData deletes the party's stored
 * rows and re-inserts every non-blank grid row. When DBConnect reports a database for the chosen
 * year, usp_OFS_An is used there and a copy also goes through usp_OFS_Adtx into the sAssYear
 * database; otherwise only usp_OFS_Adtx is used.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using CalriMex;

public partial class Master_OfficeAssistance_FrmAdTaxEntry : System.Web.UI.Page
{
    /// <summary>
    /// Year the page works on: Session "adyr" when set, otherwise sAssYear. It picks the year
    /// database, the PDF folder (one year earlier) and the year given to date validation.
    /// </summary>
    private string siAssYear = "";
    private string Toption = "";
    private DataView dv = new DataView();
    /// <summary>
    /// dcn is opened in Page_Load on the siAssYear database when it exists, otherwise on
    /// sAssYear's; dcn1 is opened by SaveData on sAssYear's database to write the second copy.
    /// </summary>
    private dataConnSQL dcn, dcn1;
    private DataTable dtAd = new DataTable();

    private frontEndFunctions frn;
    private string sCodeNo;
    /// <summary>
    /// First four characters of Session "OfsFinancialYear", e.g. "2024-25" gives "2024".
    /// </summary>
    private string sAssYear;
    private int softid;
    /// <summary>
    /// Re-evaluated in FillGrid and SaveData, so those methods do not depend on the Page_Load
    /// value.
    /// </summary>
    private bool isExist = false;

    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new frontEndFunctions();
        this.Page.Form.Attributes.Add("onkeydown", "IsEnterPressed()");
        // Request.QueryString returns null for a missing key, so a request without CodeNo throws
        // here; the session reads below throw the same way when their keys are absent.
        sCodeNo = Request.QueryString["CodeNo"].ToString().Trim();
        LblPCode.Text = "Party Code:" + sCodeNo;
        sAssYear = Session["OfsFinancialYear"].ToString();
        // Substring(0, 4) throws if the stored financial year is shorter than four characters.
        sAssYear = sAssYear.Substring(0, 4);

        Toption = Session["toption"].ToString();

        if (Session["adyr"] != null)
        {
            siAssYear = Session["adyr"].ToString();
        }
        // Covers both an absent "adyr" key and one holding an empty string.
        if (siAssYear == "")
            siAssYear = sAssYear;
        BtnDelete.Attributes.Add("onclick", "return confirm('Dou You Want to Delete Records');");
        if (Session["SoftwareId"] != null)
        {
            // Convert.ToInt16 throws on non-numeric text; with no SoftwareId, softid stays 0,
            // which matches no case in the switch below.
            this.softid = Convert.ToInt16(Session["SoftwareId"].ToString());
        }

        isExist = DBConnect.IsDBAvailable(1, Convert.ToInt32(siAssYear));
        string ss = "";

        // Presence of a non-empty "exit" parameter chooses between the two redirects below.
        if (Request.QueryString["exit"] != null)
            ss = Request.QueryString["exit"].ToString();

        if (ss == "")
        {
            // Passes the party code, both years and the software id on as query parameters.
            Response.Redirect("FrmAdTaxEntry.html?CodeNo=" + sCodeNo + "&AssYear=" + sAssYear + "&siAssYear=" + siAssYear + "&softid=" + this.softid);
        }
        else
        {
            exitPage();
        }
        // Same year choice as FillGrid and SaveData, so reads and writes target the same database.
        if (isExist == true)
        {
            dcn = new dataConnSQL(1, Convert.ToInt16(siAssYear));
        }
        else
        {
            dcn = new dataConnSQL(1, Convert.ToInt16(sAssYear));
        }

        // Any softid outside 1 to 5 leaves lblsoft with whatever text it already has.
        switch (this.softid)
        {
            case 1:
                lblsoft.Text = "Computax";
                break;

            case 2:
                lblsoft.Text = "CompuTDS";
                break;

            case 3:
                lblsoft.Text = "CompuServe";
                break;

            case 4:
                lblsoft.Text = "CompuFBT";
                break;

            case 5:
                lblsoft.Text = "CyleTec";
                break;
        }
        // Only on the first request: the selection id starts at "0", the grid is loaded, and the
        // year and party code are copied into hidden fields for client script.
        if (!IsPostBack)
        {
            HdnAutoId.Value = "0";
            FillGrid();
            HdnAssYear.Value = siAssYear;
            HdnCodeno.Value = sCodeNo;
        }
        // Runs on postbacks too, so the session keys and the challan button handler are reset on
        // every request.
        setAttribute();
    }

    private void setAttribute()
    {
        Session["currYear"] = Session["AssYear"].ToString();
        // Builds a span from Session "AssYear", e.g. "2024" gives "2024-2025"; non-numeric text
        // makes Convert.ToInt64 throw.
        Session["ChallanYear"] = Session["AssYear"].ToString() + "-" + (Convert.ToInt64(Session["AssYear"].ToString()) + 1);
        Session["SoftNo"] = sSoftwares.Tax;

        string sExitFormAdvanceTax = "";

        if (Request.QueryString["ExitForm"] != null)
        {
            sExitFormAdvanceTax = Request.QueryString["ExitForm"].ToString();
        }
        // Only a value accepted by IsLocalUrl is kept; exitPage later redirects to it.
        if (sExitFormAdvanceTax != "" && IsLocalUrl(sExitFormAdvanceTax))
        {
            Session["ExitFormAd"] = sExitFormAdvanceTax;
        }
        // CodeNo is placed inside single-quoted JavaScript, so it is encoded first.
        string sJsCodeNo = HttpUtility.JavaScriptStringEncode(sCodeNo);
        BtnChallan.Attributes.Add("onclick", "document.location.replace('../../ChallanRegister/ChallanEntry.aspx?CodeNo=" + sJsCodeNo + "&comefrom=TAX&gotopage=~/Master/OfficeAssistance/FrmAdTaxEntry.aspx?CodeNo=" + sJsCodeNo + "&RefCodeNo=" + sJsCodeNo + "');return false;");
        Session["Software"] = "CompuTax";
        Session["Bill_Id"] = -1;
        Session["Receipt_id"] = -1;
    }

    private static bool IsLocalUrl(string url)
    {
        string sUrl = url.Trim();
        if (sUrl.StartsWith("//") || sUrl.StartsWith("\\") || sUrl.StartsWith("/\\"))
            return false;
        Uri uri;
        // A leading "/" is accepted before TryCreate, because on some platforms "/x" parses as an
        // absolute file URI.
        return sUrl.StartsWith("/") || !Uri.TryCreate(sUrl, UriKind.Absolute, out uri);
    }

    private void FillGrid()
    {
        DataSet dsAd = new DataSet();

        isExist = DBConnect.IsDBAvailable(1, Convert.ToInt32(siAssYear));
        if (isExist == true)
        {
            // The year database gets the FY parameter, and the other procedure gets isCY, which is
            // false on this path.
            dsAd = dcn.FillDataset("usp_OFS_An", "@QryType~@ClientId~@SoftId~@FY", 1, sCodeNo, softid, siAssYear);
        }
        else
        {
            dsAd = dcn.FillDataset("usp_OFS_Adtx", "@QryType~@ClientId~@SoftId~@isCY", 1, sCodeNo, softid, isExist);
        }

        if (dsAd != null)
        {
            // The two columns are added after loading and are filled only for rows whose PDF file
            // is found.
            dsAd.Tables[0].Columns.Add("PDF");
            dsAd.Tables[0].Columns.Add("PDF_FlName");
            string path = userDirectory;
            for (int i = 0; i < dsAd.Tables[0].Rows.Count; i++)
            {
                string strBSR_Code = "";
                string strStype = "";
                string strPdfFileName = "";
                string strFullPath = "";
                strBSR_Code = dsAd.Tables[0].Rows[i]["bsr_code"].ToString();
                strStype = dsAd.Tables[0].Rows[i]["stype"].ToString();

                // e.g. bsr_code "0510308" with stype "12" looks for "0510308_12_AdvChallan.pdf" in
                // the party folder.
                strPdfFileName = strBSR_Code + "_" + strStype + "_AdvChallan.pdf";
                strFullPath = System.IO.Path.Combine(path, strPdfFileName);
                if (System.IO.File.Exists(strFullPath))
                {
                    dsAd.Tables[0].Rows[i]["PDF"] = "PDF";
                    dsAd.Tables[0].Rows[i]["PDF_FlName"] = strPdfFileName;
                }
            }

            GridView1.DataSource = dsAd;
            GridView1.DataBind();
            // Pads the table with blank rows so the grid shows at least 10 rows.
            FillMinRow(10, GridView1, dsAd.Tables[0]);
            // Later shared by Add Row and Delete, which read it back and overwrite it.
            Session["AdtaxTbl"] = dsAd.Tables[0];
        }
    }

    private string userDirectory
    {
        get
        {
            // PDFs are kept under the previous year, e.g. siAssYear "2024" uses
            // PData\CompuTax\2023\<CodeNo>.
            int iPy = Convert.ToInt32(siAssYear) - 1;
            string sPY = iPy.ToString();

            string DirectoryName = Server.MapPath(@"~\PData");
            if (System.IO.Directory.Exists(DirectoryName) == false)
            {
                CoSettings.CreatePData();
            }

            DirectoryName = Server.MapPath(@"~\PData\CompuTax");
            if (System.IO.Directory.Exists(DirectoryName) == false)
            {
                System.IO.Directory.CreateDirectory(DirectoryName);
            }
            string sYearDirectory = System.IO.Path.GetFullPath(Server.MapPath(@"~\PData\CompuTax\" + sPY)).TrimEnd(System.IO.Path.DirectorySeparatorChar);
            DirectoryName = System.IO.Path.GetFullPath(System.IO.Path.Combine(sYearDirectory, sCodeNo));
            // The resolved path must be the year folder or lie inside it; a CodeNo containing
            // "..\" that resolves elsewhere gets HTTP 400 before any folder is created.
            if (!string.Equals(DirectoryName.TrimEnd(System.IO.Path.DirectorySeparatorChar), sYearDirectory, StringComparison.OrdinalIgnoreCase)
                && !DirectoryName.StartsWith(sYearDirectory + System.IO.Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
            {
                throw new HttpException(400, "Invalid party code.");
            }
            if (System.IO.Directory.Exists(DirectoryName) == false)
            {
                System.IO.Directory.CreateDirectory(DirectoryName);
            }

            return DirectoryName;
        }

    }

    protected DataTable DeleteRow(GridView Grv, DataTable Dt, Int16 RowNo)
    {

        // RemoveAt throws when RowNo is not an existing row index.
        Dt.Rows.RemoveAt(RowNo);
        Grv.DataSource = Dt;
        Grv.DataBind();
        return Dt;
    }

    protected DataTable FillMinRow(int MaxRow, GridView Grv, DataTable Dt)
    {
        // e.g. a grid showing 3 rows with MaxRow 10 inserts 7 new rows at positions 3 to 9 and
        // rebinds.
        if (Grv.Rows.Count < MaxRow)
        {
            DataRow dr = Dt.NewRow();
            for (int i = Grv.Rows.Count; i < MaxRow; i++)
            {
                dr = Dt.NewRow();

                for (int j = 0; j < Dt.Columns.Count; j++)
                {
                    if (dr[j].GetType() == typeof(string))
                    {
                        dr[j] = "";
                    }
                }
                // Inserts at the grid's row count, which matches the table's end when the table
                // mirrors the grid.
                Dt.Rows.InsertAt(dr, i);

            }
            Grv.DataSource = Dt;
            Grv.DataBind();
        }
        return Dt;
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Style.Add(HtmlTextWriterStyle.Cursor, "hand");
            e.Row.Attributes.Add("onclick", "return fSelect('" + e.Row.ClientID + "','" + HdnAutoId.ClientID + "')");


            TextBox txtBSRCode = (TextBox)e.Row.FindControl("TxtBSRCode");
            TextBox txtChallanDate = (TextBox)e.Row.FindControl("TxtChallanDate");
            TextBox txtChallanNo = (TextBox)e.Row.FindControl("TxtChallanNo");
            TextBox txtchamount = (TextBox)e.Row.FindControl("Txtchamount");
            TextBox txtSurcharge = (TextBox)e.Row.FindControl("TxtSurcharge");

            TextBox txtEduCess = (TextBox)e.Row.FindControl("TxtEduCess");
            TextBox txtHEduCess = (TextBox)e.Row.FindControl("TxtHEduCess");
            TextBox txtTotalAmount = (TextBox)e.Row.FindControl("LblTotalAmount");

            DateTime myDate = System.DateTime.Today;
            string sDate = myDate.Date.Year.ToString("0000") + "/" + myDate.Date.Month.ToString("00") + "/" + myDate.Date.Day.ToString("00");
            sDate = Convert.ToString(sDate);
            // Today's date goes to IsValidDate as "yyyy/MM/dd", together with siAssYear, for
            // client-side checking.
            txtChallanDate.Attributes.Add("onblur", " IsValidDate('" + txtChallanDate.ClientID + "', 'Please enter valid date','/','" + sDate + "'," + siAssYear + ")");

            txtBSRCode.Attributes.Add("onblur", " ChkLength( '" + txtBSRCode.ClientID + "');");

            // Leaving any of the four amount boxes calls GrdCal with all five boxes, so the total
            // box is recalculated on the client.
            txtchamount.Attributes.Add("onblur", "GrdCal(" + txtchamount.ClientID + "," + txtSurcharge.ClientID + "," + txtEduCess.ClientID + "," + txtHEduCess.ClientID + "," + txtTotalAmount.ClientID + ")");
            txtSurcharge.Attributes.Add("onblur", "GrdCal(" + txtchamount.ClientID + "," + txtSurcharge.ClientID + "," + txtEduCess.ClientID + "," + txtHEduCess.ClientID + "," + txtTotalAmount.ClientID + ")");
            txtEduCess.Attributes.Add("onblur", "GrdCal(" + txtchamount.ClientID + "," + txtSurcharge.ClientID + "," + txtEduCess.ClientID + "," + txtHEduCess.ClientID + "," + txtTotalAmount.ClientID + ")");
            txtHEduCess.Attributes.Add("onblur", "GrdCal(" + txtchamount.ClientID + "," + txtSurcharge.ClientID + "," + txtEduCess.ClientID + "," + txtHEduCess.ClientID + "," + txtTotalAmount.ClientID + ")");
            e.Row.Attributes.Add("onclick", "SelectRow_grv('" + e.Row.RowIndex + "')");


        }


    }

    protected void BtnDelete_Click(object sender, EventArgs e)
    {
        Int16 RowNo = 0;
        // HdnRowNo must hold a number that is a valid row index, or the conversion or DeleteRow
        // throws.
        RowNo = Convert.ToInt16(HdnRowNo.Value);
        DataTable Dt = (DataTable)(Session["AdtaxTbl"]);
        // Rebuilding from the grid first keeps unsaved edits in the rows that remain after the
        // deletion.
        Dt = SaveGridInTable(GridView1, Dt);

        Dt = DeleteRow(GridView1, Dt, RowNo);
        Session["AdtaxTbl"] = Dt;

        GridView1.DataSource = Dt;
        GridView1.DataBind();

    }

    protected DataTable SaveGridInTable(GridView grv, DataTable Dt)
    {
        // Clear removes the rows but keeps the columns, so the rebuilt rows use the same schema.
        Dt.Clear();
        DataRow dr = Dt.NewRow();
        for (Int16 i = 0; i < grv.Rows.Count; i++)
        {
            dr = Dt.NewRow();

            dr["bsr_code"] = ((TextBox)grv.Rows[i].FindControl("TxtBSRCode")).Text;
            string strDate = ((TextBox)grv.Rows[i].FindControl("TxtChallanDate")).Text;
            if (strDate == "")
            {
                strDate = "";
            }
            else
            {
                // Convert.ToDateTime parses with the server culture and throws on text it cannot
                // read; e.g. "2024/06/15" is stored as "15/Jun/2024".
                DateTime dtChallanDate = Convert.ToDateTime(strDate);
                strDate = Convert.ToString(dtChallanDate.ToString("dd/MMM/yyyy"));
            }

            if (strDate != "")       //If Date is blank Value is Not Assign
            {
                dr["chdate"] = strDate;
            }
            decimal chamount = 0;
            decimal surcharge = 0;
            decimal EduCess = 0;
            decimal HEduCess = 0;
            decimal TotalAmount = 0;
            // Only the grid's text boxes are read, so columns with no text box, such as PDF and
            // PDF_FlName, stay empty in the rebuilt rows.
            dr["stype"] = ((TextBox)grv.Rows[i].FindControl("TxtChallanNo")).Text;
            if (((TextBox)grv.Rows[i].FindControl("Txtchamount")).Text != "")
            {
                dr["chamount"] = ((TextBox)grv.Rows[i].FindControl("Txtchamount")).Text;
                // Non-numeric text in an amount box makes Convert.ToDecimal throw.
                chamount = Convert.ToDecimal(((TextBox)grv.Rows[i].FindControl("Txtchamount")).Text);
            }
            if (((TextBox)grv.Rows[i].FindControl("TxtSurcharge")).Text != "")
            {
                dr["Surcharge"] = ((TextBox)grv.Rows[i].FindControl("TxtSurcharge")).Text;
                surcharge = Convert.ToDecimal(((TextBox)grv.Rows[i].FindControl("TxtSurcharge")).Text);
            }
            if (((TextBox)grv.Rows[i].FindControl("TxtEduCess")).Text != "")
            {
                dr["EduCess"] = ((TextBox)grv.Rows[i].FindControl("TxtEduCess")).Text;
                EduCess = Convert.ToDecimal(((TextBox)grv.Rows[i].FindControl("TxtEduCess")).Text);
            }
            if (((TextBox)grv.Rows[i].FindControl("TxtHEduCess")).Text != "")
            {
                dr["HEduCess"] = ((TextBox)grv.Rows[i].FindControl("TxtHEduCess")).Text;
                HEduCess = Convert.ToDecimal(((TextBox)grv.Rows[i].FindControl("TxtHEduCess")).Text);
            }
            if (((TextBox)grv.Rows[i].FindControl("LblTotalAmount")).Text != "")
            {
                dr["TotalAmount"] = ((TextBox)grv.Rows[i].FindControl("LblTotalAmount")).Text;
            }
            // A computed non-zero sum replaces the typed total, e.g. 1000 + 100 + 20 + 10 stores
            // 1130; when every part is 0 the typed total is kept.
            TotalAmount = chamount + surcharge + EduCess + HEduCess;
            if (TotalAmount != 0)
            {
                dr["TotalAmount"] = TotalAmount;
            }
            Dt.Rows.InsertAt(dr, i);
        }
        return Dt;
    }

    protected void BtnExit_Click(object sender, EventArgs e)
    {
        // Saves before clearing the session table and before leaving the page.
        SaveData(GridView1);
        Session["AdtaxTbl"] = null;
        exitPage();
    }

    private void exitPage()
    {
        string sExitForm = "";
        // The stored exit target is used once and then removed from the session.
        if (Session["ExitFormAd"] != null)
        {
            sExitForm = Session["ExitFormAd"].ToString();
            Session.Remove("ExitFormAd");
        }
        // With no stored target, the user goes to party selection, which is told to return to this
        // form.
        if (sExitForm == "")
            Response.Redirect("~/Master/Forms/frmSelectParty.aspx?FormName=~//master//OfficeAssistance//FrmAdTaxEntry.aspx&ExitForm=~//master//OfficeAssistance//Default.aspx");
        else
            Response.Redirect(sExitForm + "?CodeNo=" + sCodeNo);
    }

    protected void SaveData(GridView Grv)
    {
        isExist = DBConnect.IsDBAvailable(1, Convert.ToInt32(siAssYear));
        dcn1 = new dataConnSQL(1, Convert.ToInt16(sAssYear));

        // Every date is parsed before anything is deleted, so an unreadable date throws while the
        // stored rows are still intact.
        for (Int16 i = 0; i < Grv.Rows.Count; i++)
        {
            TextBox txtDateCheck = (TextBox)Grv.Rows[i].FindControl("TxtChallanDate");
            if (txtDateCheck.Text.Trim() != "")
            {
                Convert.ToDateTime(txtDateCheck.Text);
            }
        }

        // QryType 2 removes the party's existing rows in every database that will be written, so
        // the inserts below replace them rather than add to them.
        if (isExist == true)
        {
            dcn.ExecNonQry("usp_OFS_An", "@QryType~@ClientId~@SoftId", 2, sCodeNo, softid);
            dcn1.ExecNonQry("usp_OFS_Adtx", "@QryType~@ClientId~@SoftId~@isCY", 2, sCodeNo, softid, isExist);
        }
        else
        {
            dcn.ExecNonQry("usp_OFS_Adtx", "@QryType~@ClientId~@SoftId~@isCY", 2, sCodeNo, softid, isExist);
        }

        for (Int16 i = 0; i < Grv.Rows.Count; i++)
        {
            TextBox txtBSRCode = (TextBox)Grv.Rows[i].FindControl("TxtBSRCode");
            TextBox txtChallanDate = (TextBox)Grv.Rows[i].FindControl("TxtChallanDate");
            TextBox txtChallanNo = (TextBox)Grv.Rows[i].FindControl("TxtChallanNo");
            TextBox txtChamount = (TextBox)Grv.Rows[i].FindControl("Txtchamount");
            TextBox txtSurcharge = (TextBox)Grv.Rows[i].FindControl("TxtSurcharge");

            TextBox txtEduCess = (TextBox)Grv.Rows[i].FindControl("TxtEduCess");
            TextBox txtHEduCess = (TextBox)Grv.Rows[i].FindControl("TxtHEduCess");
            TextBox txtTotalAmount = (TextBox)Grv.Rows[i].FindControl("LblTotalAmount");

            string sChallanDate = null;
            // double.TryParse leaves 0 for blank or unreadable amounts, so a bad amount is saved
            // as zero.
            double chamount = 0;
            double surcharge = 0;
            double EduCess = 0;
            double HEduCess = 0;

            double.TryParse(txtChamount.Text, out chamount);
            double.TryParse(txtSurcharge.Text, out surcharge);
            double.TryParse(txtEduCess.Text, out EduCess);
            double.TryParse(txtHEduCess.Text, out HEduCess);

            if (txtChallanDate.Text.Trim() != "")
            {
                // Same date format as SaveGridInTable; a blank date is passed as null.
                DateTime dtChallanDate = Convert.ToDateTime(txtChallanDate.Text);
                sChallanDate = Convert.ToString(dtChallanDate.ToString("dd/MMM/yyyy")).ToString();
            }


            // A row is saved only if it has at least one typed field; the total box is not
            // checked, so a row with only a total is skipped.
            if (txtBSRCode.Text != "" || txtChallanDate.Text != "" || txtChallanNo.Text != "" || txtChamount.Text != "" || txtSurcharge.Text != "" || txtEduCess.Text != "" || txtHEduCess.Text != "")
            {
                isExist = DBConnect.IsDBAvailable(1, Convert.ToInt32(siAssYear));
                if (isExist == true)
                {
                    // codeno takes the same value as ClientId.
                    dcn.ExecNonQry("usp_OFS_An", "@QryType~@ClientId~@codeno~@stype~@bsr_code~@chdate~@chamount~@EduCess~@HEduCess~@Surcharge~@SoftId",
                    0, sCodeNo, sCodeNo, txtChallanNo.Text, txtBSRCode.Text, sChallanDate, chamount, EduCess, HEduCess, surcharge, softid);
                }
                else
                {
                    dcn.ExecNonQry("usp_OFS_Adtx", "@QryType~@ClientId~@codeno~@stype~@bsr_code~@chdate~@chamount~@EduCess~@HEduCess~@Surcharge~@SoftId~@isCY",
                    0, sCodeNo, sCodeNo, txtChallanNo.Text, txtBSRCode.Text, sChallanDate, chamount, EduCess, HEduCess, surcharge, softid, isExist);
                }
                // With a year database, each row is inserted a second time into the sAssYear
                // database with isCY true.
                if (isExist == true)
                {
                    dcn1.ExecNonQry("usp_OFS_Adtx", "@QryType~@ClientId~@codeno~@stype~@bsr_code~@chdate~@chamount~@EduCess~@HEduCess~@Surcharge~@SoftId~@isCY",
                    0, sCodeNo, sCodeNo, txtChallanNo.Text, txtBSRCode.Text, sChallanDate, chamount, EduCess, HEduCess, surcharge, softid, isExist);
                }
            }
        }

    }

    protected void ButtonAddRow_Click(object sender, EventArgs e)
    {
        DataTable Dt = (DataTable)(Session["AdtaxTbl"]);
        Dt = SaveGridInTable(GridView1, Dt);
        // Asks for one more row than the grid shows, so exactly one blank row is added.
        Dt = FillMinRow(GridView1.Rows.Count + 1, GridView1, Dt);
        // The padded table replaces the session copy, so later Add Row or Delete requests start
        // from it.
        Session["AdtaxTbl"] = Dt;
    }
}
