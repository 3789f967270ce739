/*
 * Backs a web form that edits one registration form record for the client held in Session. The
 * record has fixed text fields and three editable grids: GrdPoint2, GrdPoint7 and GrdPoint10. On
 * first load, an existing record (EditSrNo above 0) is read through a stored procedure into the
 * boxes, and its detail rows are read into the grids; otherwise the grids start with blank rows.
 * Each grid's working rows live in Session under "dt" plus the grid ID, where the add and delete
 * buttons read them, rebuild them from the posted boxes and bind them again. Saving sends the
 * master fields to the same procedure, settles the record number, then replaces each grid's detail
 * rows in tbl_rvt_MastETLA01Detail, one Data column per grid column.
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
using CalriMex.CommFunctions;

public partial class CyleTec_RVAT_RegistrationForms_FrmRvatETLA01 : System.Web.UI.Page
{

    // 
    // Page load function
    // 
    #region "Page Related"
    String AssYear = "";
    /// <summary>
    /// Client id from Session; keys every load and save, and goes into SQL text through SqlText.
    /// </summary>
    String sCodeNo = "";
    /// <summary>
    /// Fixed user id sent with every load and save; the master lookup in SaveGridInTable and each
    /// inserted detail row use it too.
    /// </summary>
    string sUserId = "198";
    /// <summary>
    /// Party code from Session, sent only with the master save.
    /// </summary>
    String PartyCode = "";
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
    /// <summary>
    /// Opened in Page_Load on every request, so no handler may use it before Page_Load has run.
    /// </summary>
    CalriMex.CommFunctions.dataConnSQL dcn;    
    /// <summary>
    /// Overwritten from Session on every request, so a number found during a save lasts only for
    /// that request; 0 marks a new form.
    /// </summary>
    int SrNo = 1;
    /// <summary>
    /// Shared result set: fillFormData, fillgrid and SaveGridInTable each overwrite it, so a caller
    /// must take what it needs before calling the next one.
    /// </summary>
    DataSet dst; 
    #region "Page Load"

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc IT = new Cls_ITServe_GenFunc();
        String JavaFunctionName = "CyleTec-ETLA01";
        IT.SetPageTitles(JavaFunctionName, LblCode, LblHeading, LblAssYear);
        // ClientId, ITAssYear and ItPartyCode must be in Session before the page opens, since
        // ToString on a missing key throws; only the first four characters of the assessment year
        // are kept and passed on as the year.
        sCodeNo = Session["ClientId"].ToString();
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        // The form's rows are in the Rajasthan VAT database of the year, where ETLA01.aspx and the preview read them.
        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
        PartyCode = Session["ItPartyCode"].ToString();
        //***************************************
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        // Runs on every request, before the first-load branch.
        SetJavaScript();
        //***************************************
        if (IsPostBack == false)
        {
            // An existing record fills both the boxes and its grids; a new one gets grids read
            // with MasterId 0, padded with blank rows.
            if (SrNo > 0)
            {
                fillFormData(SrNo);
            }
            else
            {
                fillgrid(0, GrdPoint2);
                fillgrid(0, GrdPoint7);
                fillgrid(0, GrdPoint10);
            }
        }
       
        // In the browser, copies the grid panel's horizontal scroll to the header panel, so the
        // headings stay over their columns.
        PanelGrid.Attributes.Add("onscroll", PanelHead.ClientID + ".scrollLeft=" + PanelGrid.ClientID + ".scrollLeft");
    }
    #endregion
    #region "Set java script"
    /// <summary>
    /// Attaches date entry to the three date boxes and a browser confirm to each delete button;
    /// answering Cancel makes the handler return false, which stops the postback.
    /// </summary>
    private void SetJavaScript()
    {        
        frn.SetDateText(TxtDtcommencementdate);
        frn.SetDateText(TxtDtRegistrationDate);
        frn.SetDateText(TxtDtCertificateDate);
        GrdPoint2DeleteRow.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        GrdPoint10DeleteRow.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDeleteRow7.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
    }
    #endregion

    #region "Filling Grid And Saving Grid in Table"
    // 
    // Fillgrid
    // 
    private void fillFormData(Int32 SNO)
    {
        // Reads the master row for this client, user and SrNo with query type 1; an empty result
        // leaves every box and grid as it is.
        this.dst = this.dcn.FillDataset("usp_rvt_MastETLA01", "@QryType~@CLIENTID~@UserId~@SrNO", 1, this.sCodeNo, this.sUserId, SNO);
        if (this.dst.Tables.Count > 0 && this.dst.Tables[0].Rows.Count > 0)
        {
            TxtTo.Text = Convert.ToString(dst.Tables[0].Rows[0]["to"]);
            TxtI.Text = Convert.ToString(dst.Tables[0].Rows[0]["I"]);
            TxtSonof.Text = Convert.ToString(dst.Tables[0].Rows[0]["sonof"]);
            TxtTradeName.Text = Convert.ToString(dst.Tables[0].Rows[0]["TradeName"]);
            TxtStatusPersonSign.Text = Convert.ToString(dst.Tables[0].Rows[0]["personstatus"]);
            TxtNamePrinciPalPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["principalplacename"]);
            TxtLanaguagekept.Text = Convert.ToString(dst.Tables[0].Rows[0]["language"]);
            Txtapplicantstatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["applicanttype"]);
            txtapplicantdescription.Text = Convert.ToString(dst.Tables[0].Rows[0]["applicantdescription"]);
            TxtBusinesstype.Text = Convert.ToString(dst.Tables[0].Rows[0]["businesstype"]);
            TxtPrecedingYearAmount.Text = Convert.ToString(dst.Tables[0].Rows[0]["Precedingyearamount"]);
            TxtUpToYearAmount.Text = Convert.ToString(dst.Tables[0].Rows[0]["uptoyearamount"]);
            TxtRegistrationAmount.Text = Convert.ToString(dst.Tables[0].Rows[0]["Registrationamount"]);
            TxtRegistrationReceiptNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["registrationreceiptno"]);
            TxtRegistrationChallanno.Text = Convert.ToString(dst.Tables[0].Rows[0]["registrationchallanno"]);
            TxtCertificateAmount.Text = Convert.ToString(dst.Tables[0].Rows[0]["certificateamount"]);
            TxtCertificateReceiptNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["certificatereceiptno"]);
            TxtCertificateChallanno.Text = Convert.ToString(dst.Tables[0].Rows[0]["certificatechallanno"]);
            TxtDeclaI.Text = Convert.ToString(dst.Tables[0].Rows[0]["decli"]);
            TxtPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["place"]);
            TxtName.Text = Convert.ToString(dst.Tables[0].Rows[0]["name"]);
            TxtStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["status"]);


            // Both check boxes are stored in one value, each Checked joined by '~' in SaveData;
            // for "True~False", CheckBox1 is checked and CheckBox2 is not.
            string[] str = Convert.ToString(dst.Tables[0].Rows[0]["ChkPrecedingYearAmount"]).Split('~');
            if (str.Length > 0)
            {
                CheckBox1.Checked = Convert.ToBoolean(str[0]);
            }
             CheckBox2.Checked = Convert.ToBoolean(str[1]);

            // Blank date columns leave their box untouched; others are shown as day, three-letter
            // month and four-digit year. The column is read as certficatedate, the same spelling
            // as the save parameter @certficatedate.
            if (dst.Tables[0].Rows[0]["certficatedate"].ToString().Trim() != "")
                TxtDtCertificateDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["certficatedate"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["registrationdate"].ToString().Trim() != "")
                TxtDtRegistrationDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["registrationdate"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["commencementdate"].ToString().Trim() != "")
                TxtDtcommencementdate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["commencementdate"]).ToString("dd-MMM-yyyy");

           
                bool isFiled = false;
                bool.TryParse(dst.Tables[0].Rows[0]["Filed"].ToString(), out isFiled);
                // EntryId is read before the grid loads because fillgrid overwrites dst; it is the
                // MasterId the detail rows are found by.
                Int32 EntryId = Convert.ToInt16(dst.Tables[0].Rows[0]["EntryId"]);
                fillgrid(EntryId, GrdPoint2);
                fillgrid(EntryId, GrdPoint7);
                fillgrid(EntryId, GrdPoint10);
            }
        }
        

    
    /// <summary>
    /// Loads the detail rows saved for one grid (matched by the grid's ID and MastId) and binds
    /// them. It then pads the grid through AddMinRow and leaves the table in Session under "dt"
    /// plus the grid ID, e.g. "dtGrdPoint7", the key the add and delete handlers read.
    /// </summary>
    private void fillgrid(Int32 MastId, GridView Grv)
    {

        DataTable dt = new DataTable();
        string strQry = "";
        string tbl = "";
        int j = 0;
        tbl = "dt" + Grv.ID;

        String GridName = Grv.ID;

        strQry = "select * from tbl_rvt_MastETLA01Detail where GridName='" + Grv.ID + "' and MasterId = " + MastId;
        dst = dcn.FillDataset(strQry, CommandType.Text);
        if (dst.Tables.Count > 0)
            if (dst.Tables[0].Rows.Count > 0)
            {
                Grv.DataSource = dst.Tables[0];
                Grv.DataBind();
                dt = new DataTable();
                dt = dst.Tables[0];
                Session[tbl] = dt;
            }
            else
            {
                dt = dst.Tables[0];
                // With no saved rows, one new row is added so the grid has a row to bind.
                DataRow dr = dt.NewRow();
                j = 0;
                for (j = 0; j < dt.Columns.Count; j++)
                    if (dr[j].GetType() == typeof(string))
                        dr[j] = "";

                dt.Rows.Add(dr);
                Grv.DataSource = dt;
                Grv.DataBind();
                Session[tbl] = dt;
            }
        Grv.DataSource = null;
        DataTable tmpCurGrid = (DataTable)Session[tbl];

        
        // Grv was just bound to dt, so its row count matches the table when AddMinRow measures it.
        AddMinRow(Grv, dt);

        // The padded table replaces the one stored above, so the handlers see the same rows the
        // grid shows.
        Session[tbl] = dt;
    }

    /// <summary>
    /// Writes the master fields, settles SrNo for a new form, then rewrites the three grids' detail
    /// rows under that SrNo. Amounts that don't parse go as 0, and an empty date box goes as null
    /// rather than an empty string.
    /// </summary>
    private void SaveData()
    {
        string strPrecedingYearAmount = "", strRegistrationDate = "", strCertificateDate = "";
        double dblCertificate = 0, dblRegistration = 0;
        double.TryParse(TxtCertificateAmount.Text, out dblCertificate);
        double.TryParse(TxtRegistrationAmount.Text, out dblRegistration);
        // strPrecedingYearAmount carries the commencement date box, which is sent as
        // @commencementdate.
        if (TxtDtcommencementdate.Text != "") strPrecedingYearAmount = Convert.ToString(TxtDtcommencementdate.Text); else strPrecedingYearAmount = null;
        strRegistrationDate = TxtDtRegistrationDate.Text;
        if (TxtDtRegistrationDate.Text != "") strRegistrationDate = Convert.ToString(TxtDtRegistrationDate.Text); else strRegistrationDate = null;
        if (TxtDtCertificateDate.Text != "") strCertificateDate = Convert.ToString(TxtDtCertificateDate.Text); else strCertificateDate = null;

        string ManagerAddress = "", Addresss = "";
        // Joins both check boxes as text such as "True~False", the form that fillFormData splits.
        string strCheck = CheckBox1.Checked.ToString();
        strCheck += "~" + CheckBox2.Checked.ToString();

        // Parameter names are joined by '~' and matched to the values by position, so a name and
        // its value must be added or removed together. @applicantaddress, @managername,
        // @manageraddress, @personsign, @personaddress and @address always go as empty strings.
        dcn.ExecNonQry("usp_rvt_MastETLA01", "@CLIENTID~@UserId~@SRNO~@AssYear~PartyCode~@To~@I~@sonof~@TradeName~@applicantaddress~@managername~@manageraddress~@personsign~@personstatus~@personaddress~@principalplacename~@commencementdate~@language~@applicanttype~@applicantdescription~@businesstype~@Precedingyearamount~@ChkPrecedingYearAmount~@uptoyearamount~@Registrationamount~@registrationreceiptno~@registrationchallanno~@registrationdate~@certificateamount~@certificatereceiptno~@certificatechallanno~@certficatedate~@decli~@place~@name~@address~@status",
            sCodeNo, sUserId, SrNo, AssYear, PartyCode, this.TxtTo.Text, this.TxtI.Text, this.TxtSonof.Text, this.TxtTradeName.Text, "", "", "", "",
            TxtStatusPersonSign.Text, ManagerAddress, TxtNamePrinciPalPlace.Text, strPrecedingYearAmount, TxtLanaguagekept.Text, Txtapplicantstatus.Text, txtapplicantdescription.Text,
            TxtBusinesstype.Text, TxtPrecedingYearAmount.Text, strCheck, TxtUpToYearAmount.Text,
             dblRegistration, TxtRegistrationReceiptNo.Text, TxtRegistrationChallanno.Text, strRegistrationDate,
            dblCertificate, TxtCertificateReceiptNo.Text, TxtCertificateChallanno.Text, strCertificateDate,
            TxtDeclaI.Text, TxtPlace.Text, TxtName.Text, Addresss, TxtStatus.Text);


        // The form opened keeps its SrNo; a new one (SrNo 0) takes the number the save just gave it,
        // the party's latest form. That value then keys all three grid saves below.
        DataSet ds = dcn.FillDataset("usp_rvt_MastETLA01", "@QryType~@CLIENTID", 11, sCodeNo);
        // With several rows, the loop keeps overwriting SrNo, so the last row's value wins.
        if (SrNo == 0 && ds.Tables[0].Rows.Count > 0)
        {
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                SrNo = Convert.ToInt32(ds.Tables[0].Rows[i]["SrNo"]);
            }
        }

        // Each grid is saved under the same SrNo, and each call deletes and inserts only rows with
        // its own GridName.
        SaveGridInTable(GrdPoint2, sCodeNo, sUserId, SrNo.ToString());
        SaveGridInTable(GrdPoint7, sCodeNo, sUserId, SrNo.ToString());
        SaveGridInTable(GrdPoint10, sCodeNo, sUserId, SrNo.ToString());
        String strErr = dcn.LastError;
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. it's
    /// becomes it''s; null comes back as null.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? value : value.Replace("'", "''");
    }

    // 
    // Save grid 
    // 
    public void SaveGridInTable(GridView grv, String CLId, String UId, String SNo)
    {
        string yr = "";
        string strQry, cols, vals;
        String qry, strAdr = "";
        String JavaFunctionName = grv.ID;
        Int32 v1 = 0;
        Int32 MastId = 0; ;

        // The first column of the found master row is taken as MasterId; no match gives 0.
        this.dst = this.dcn.FillDataset("Select * from tbl_rvt_MastETLA01 where CLIENTID='" + SqlText(CLId) + "' and UserId=" + UId + " and SRNO =" + SNo + "", System.Data.CommandType.Text);
        if (this.dst != null)
            if (this.dst.Tables[0].Rows.Count > 0)
                MastId = Convert.ToInt16(dst.Tables[0].Rows[0][0].ToString());
            else
                MastId = 0;
        // Old rows go first, so rows emptied on the page vanish from the table rather than
        // surviving the save.
        strQry = "delete  from tbl_rvt_MastETLA01Detail where MasterId=" + MastId + " and  GridName ='" + JavaFunctionName + "'";
        dcn.ExecNonQryText(strQry);

        // Row_no counts only rows written: with rows 1 and 3 filled and row 2 blank, they are
        // stored as Row_no 1 and 2.
        v1 = 1;

        for (int i = 0; i < grv.Rows.Count; i++)
        {
            int n = 0;
            cols = "insert into tbl_rvt_MastETLA01Detail (MasterId,CLIENTID,UserId,SRNO,Row_no,GridName,";
            vals = "values (" + MastId + ",'" + SqlText(CLId) + "'," + UId + "," + SNo + ", " + v1 + ", '" + JavaFunctionName + "', ";
            for (int j = 0; j < grv.Columns.Count; j++)
            {
                yr = "";
                if (grv.Rows[i].Cells[j].Controls[1].GetType() == typeof(TextBox))
                {
                    TextBox txtCurGrd = (TextBox)grv.Rows[i].Cells[j].Controls[1];
                    if (txtCurGrd.Text.ToString().Trim() != "")
                    {
                        n = 1;
                        yr = txtCurGrd.Text;
                    }
                }
                // Every column gets a Data item, even when its cell is blank or holds no TextBox,
                // so Data numbers stay aligned with grid columns; such cells write an empty
                // string.
                cols = cols + "Data" + Convert.ToInt16(j + 1) + ",";
                vals = vals + "'" + SqlText(yr) + "',";
            }
            if (n == 1)
            {
                // Both strings end in a comma after their last item; trimming and dropping the
                // last character removes it, e.g. "...,Data1,Data2," becomes "...,Data1,Data2 )".
                cols = cols.Trim(); vals = vals.Trim();
                int jk = cols.Length - 1;
                cols = cols.Substring(0, jk);
                jk = vals.Length - 1;
                vals = vals.Substring(0, jk);
                cols += " )"; vals += " )";
                strQry = cols + " " + vals;
                dcn.ExecNonQryText(strQry);
                v1++;
            }
        }
    }
    
    /// <summary>
    /// Joins the nine boxes of an address control with '~' in a fixed order: building, locality,
    /// area, city, pin, state, telephone, fax, email. FillAddr reads the parts back in that order,
    /// so the two must change together.
    /// </summary>
    private string GetAddr(UserControl ctrl)
    {
        String Addr = "";
        Addr = ((TextBox)ctrl.FindControl("txtBuilding")).Text;
        Addr = Addr + "~" + ((TextBox)ctrl.FindControl("txtLocality")).Text;
        Addr = Addr + "~" + ((TextBox)ctrl.FindControl("txtArea")).Text;
        Addr = Addr + "~" + ((TextBox)ctrl.FindControl("txtCity")).Text;
        Addr = Addr + "~" + ((TextBox)ctrl.FindControl("txtPin")).Text;
        Addr = Addr + "~" + ((TextBox)ctrl.FindControl("txtState")).Text;
        Addr = Addr + "~" + ((TextBox)ctrl.FindControl("txtTel")).Text;
        Addr = Addr + "~" + ((TextBox)ctrl.FindControl("txtFaxNo")).Text;
        Addr = Addr + "~" + ((TextBox)ctrl.FindControl("txtEmail")).Text;
        return Addr;
    }

    /// <summary>
    /// Splits on '~' and fills the boxes by position, so the text needs all nine parts in GetAddr's
    /// order.
    /// </summary>
    private void FillAddr(String addr, UserControl ctrl)
    {
        String[] strApp = addr.Split('~');
        if (strApp.Length > 0)
        {
            ((TextBox)ctrl.FindControl("txtBuilding")).Text = Convert.ToString(strApp[0]);
            ((TextBox)ctrl.FindControl("txtLocality")).Text = Convert.ToString(strApp[1]);
            ((TextBox)ctrl.FindControl("txtArea")).Text = Convert.ToString(strApp[2]);
            ((TextBox)ctrl.FindControl("txtCity")).Text = Convert.ToString(strApp[3]);
            ((TextBox)ctrl.FindControl("txtPin")).Text = Convert.ToString(strApp[4]);
            ((TextBox)ctrl.FindControl("txtState")).Text = Convert.ToString(strApp[5]);
            ((TextBox)ctrl.FindControl("txtTel")).Text = Convert.ToString(strApp[6]);
            ((TextBox)ctrl.FindControl("txtFaxNo")).Text = Convert.ToString(strApp[7]);
            ((TextBox)ctrl.FindControl("txtEmail")).Text = Convert.ToString(strApp[8]);
        }
    }


    #endregion
    /// <summary>
    /// Saves and stays on the page; Button1_Click saves and then leaves it.
    /// </summary>
    protected void ButtonSave_Click(object sender, EventArgs e)
    {
        this.SaveData();
    }

    #region "Grid"
    //*********************************************************
    //START - Support function for Add Minimum  Rows (to the grid)*
    //*********************************************************
    private DataTable AddMinRow(GridView Grv, DataTable DtGrd)
    {
        // Tops a grid bound with five rows or fewer up to six. Starting at Rows.Count - 1, it adds
        // one row per step until the index reaches 5; e.g. 2 bound rows give i = 1 to 4, four new
        // rows, six in all. A grid with six or more rows is left alone. Grv must already be bound
        // to DtGrd, since the count comes from the grid.
        int MnRow = 5;
        DataRow dr = DtGrd.NewRow();
        if ((Grv.Rows.Count - 1) < MnRow)
        {
            for (int i = Grv.Rows.Count - 1; i < MnRow; i++)
            {
                dr = DtGrd.NewRow();
                for (int j = 0; j < DtGrd.Columns.Count; j++)
                if (dr[j].GetType() == typeof(string)) dr[j] = "";

                DtGrd.Rows.Add(dr);
                Grv.DataSource = DtGrd;
                Grv.DataBind();

            }
        }
        return DtGrd;
    }
    //*********************************************************
    //END - Support function for add Minimum  Rows (to the grid)*
    //*********************************************************
    //*********************************************************
    //Start - Grid events *
    //*********************************************************
    #region "Grid events"
    protected void GrdPoint2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Each data row becomes clickable and calls the page script SelectRow with its index and
        // this grid's hidden field. Setting HdnRowNo2 to RowIndex + 1 on each row leaves it
        // holding the row count after binding, e.g. 6 for six rows.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + @HdnRowNo2.ClientID + " )");
            HdnRowNo2.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    protected void GrdPoint7_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Same as GrdPoint2_RowDataBound, using HdnRowNo7.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + @HdnRowNo7.ClientID + " )");
            HdnRowNo7.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }

    protected void GrdPoint10_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Same as GrdPoint2_RowDataBound, using HdnRowNo10.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + @HdnRowNo10.ClientID + " )");
            HdnRowNo10.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }
    #endregion

    #region " Add New Row and Delete Row"
    /// <summary>
    /// Rebuilds GrdTbl from the posted boxes. It empties the table and copies each grid row with a
    /// non-blank box into a new row; blank rows are dropped and order is kept, since InsertAt past
    /// the end appends. Cell 0 is never read, so Data1 stays empty in rebuilt rows, as does Data2
    /// for GrdPoint10. With isWantAddRow, one blank row is appended before the grid is bound.
    /// </summary>
    private DataTable saveTableInGrid(GridView grv, DataTable GrdTbl, bool isWantAddRow)
    {
        String TextVal1 = "", TextVal2 = "", strFld10 = "";
        TextVal1 = "";
        TextVal2 = "";
        String JavaFunctionName = grv.ID;
        GrdTbl.Clear();
        // Any other grid ID keeps its name and so takes the GrdPoint10 branch, which reads cells 2
        // to 11 into Data3 to Data12.
        switch (JavaFunctionName)
        {
            case "GrdPoint2": JavaFunctionName = "1"; break;
            case "GrdPoint7": JavaFunctionName = "2"; break;
            case "GrdPoint10": JavaFunctionName = "3"; break;
        }
        DataRow dr = GrdTbl.NewRow();
        int i;
        Int32 n = 0;
        if (JavaFunctionName == "1" || JavaFunctionName == "2")
        {
            for (i = 0; i < grv.Rows.Count; i++)
            {
                dr = GrdTbl.NewRow();
                n = 0;
                TextVal1 = ""; TextVal2 = "";
                TextBox txtCurGrd1 = (TextBox)grv.Rows[i].Cells[1].Controls[1];
                TextBox txtCurGrd2 = (TextBox)grv.Rows[i].Cells[2].Controls[1];
                if (txtCurGrd1.Text.ToString().Trim() != "")
                {
                    n = 1; TextVal1 = txtCurGrd1.Text;
                }
                if (txtCurGrd2.Text.ToString().Trim() != "")
                {
                    n = 1; TextVal2 = txtCurGrd2.Text;
                }
                // The boxes go back to the columns the grid shows and SaveGridInTable writes (cell j in Data(j+1)).
                if (n == 1)
                {
                    dr["Data2"] = TextVal1;
                    dr["Data3"] = TextVal2;
                    GrdTbl.Rows.InsertAt(dr, i);
                }
            }
        }
        else
        {
            for (i = 0; i < grv.Rows.Count; i++)
            {
                dr = GrdTbl.NewRow();
                n = 0;
                TextVal1 = ""; strFld10 = "";
                TextBox txtCurGrd2 = (TextBox)grv.Rows[i].Cells[2].Controls[1];
                TextBox txtCurGrd3 = (TextBox)grv.Rows[i].Cells[3].Controls[1];
                TextBox txtCurGrd4 = (TextBox)grv.Rows[i].Cells[4].Controls[1];
                TextBox txtCurGrd5 = (TextBox)grv.Rows[i].Cells[5].Controls[1];
                TextBox txtCurGrd6 = (TextBox)grv.Rows[i].Cells[6].Controls[1];
                TextBox txtCurGrd7 = (TextBox)grv.Rows[i].Cells[7].Controls[1];
                TextBox txtCurGrd8 = (TextBox)grv.Rows[i].Cells[8].Controls[1];
                TextBox txtCurGrd9 = (TextBox)grv.Rows[i].Cells[9].Controls[1];
                TextBox txtCurGrd10 = (TextBox)grv.Rows[i].Cells[10].Controls[1];
                TextBox txtCurGrd11 = (TextBox)grv.Rows[i].Cells[11].Controls[1];

                if (txtCurGrd2.Text.ToString().Trim() != "")
                {
                    n = 1; dr["Data3"] = txtCurGrd2.Text;
                }
                if (txtCurGrd3.Text.ToString().Trim() != "")
                {
                    n = 1; dr["Data4"] = txtCurGrd3.Text;
                }
                if (txtCurGrd4.Text.ToString().Trim() != "")
                {
                    n = 1; strFld10 = txtCurGrd4.Text;
                }
                if (txtCurGrd5.Text.ToString().Trim() != "")
                {
                    n = 1; dr["Data6"] = txtCurGrd5.Text;
                }
                if (txtCurGrd6.Text.ToString().Trim() != "")
                {
                    n = 1; dr["Data7"] = txtCurGrd6.Text;
                }
                if (txtCurGrd7.Text.ToString().Trim() != "")
                {
                    n = 1; dr["Data8"] = txtCurGrd7.Text;
                }
                if (txtCurGrd8.Text.ToString().Trim() != "")
                {
                    n = 1; dr["Data9"] = txtCurGrd8.Text;
                }
                if (txtCurGrd9.Text.ToString().Trim() != "")
                {
                    n = 1; dr["Data10"] = txtCurGrd9.Text;
                }
                if (txtCurGrd10.Text.ToString().Trim() != "")
                {
                    n = 1; dr["Data11"] = txtCurGrd10.Text;
                }
                if (txtCurGrd11.Text.ToString().Trim() != "")
                {
                    n = 1; dr["Data12"] = txtCurGrd11.Text;
                }


                int cntValue = 0;

                // Cell 4 goes to Data5 as a whole number: blank or non-integer text becomes "0",
                // e.g. "12" stays "12", while "3.5" or "abc" gives "0".
                if (strFld10 == "")
                    strFld10 = "0";
                Int32.TryParse(strFld10, out cntValue);

                strFld10 = Convert.ToString(cntValue);

                if (n == 1)
                {
                    dr["Data5"] = strFld10;
                    GrdTbl.Rows.InsertAt(dr, i);
                }
            }
        }
        if (isWantAddRow)
        {
            // Count + 1 is past the end, so InsertAt appends the blank row.
            i = GrdTbl.Rows.Count + 1;
            dr = GrdTbl.NewRow();
            for (int j = 0; j < GrdTbl.Columns.Count; j++)
            {
                TextVal1 = "";
                if (dr[j].GetType() == typeof(string)) dr[j] = TextVal1;
            }
            GrdTbl.Rows.InsertAt(dr, i);
        }
        grv.DataSource = GrdTbl;
        grv.DataBind();
        int x = grv.Rows.Count;
        return GrdTbl;
    }
    /// <summary>
    /// Backs the three add buttons: the grid gains one blank row at the end, typed rows are kept
    /// and blank ones dropped.
    /// </summary>
    private DataTable AddNewRow(GridView grv, DataTable GrdTbl)
    {
        GrdTbl.Clear();
        GrdTbl = saveTableInGrid(grv, GrdTbl, true);
        grv.DataSource = GrdTbl;
        grv.DataBind();
        return GrdTbl;
    }

    /// <summary>
    /// Removes the row whose zero-based index is in RowNo, after copying the posted boxes into the
    /// table; grid and table must have as many rows, since each grid row writes to the table row of
    /// the same index.
    /// </summary>
    private DataTable DeleteRow(GridView grv, DataTable GrdTbl, HiddenField RowNo)
    {
        // What is typed stays: the boxes go to the table first, a grid row to its table row (cell j in Data(j+1)).
        for (int r = 0; r < grv.Rows.Count; r++)
            for (int j = 0; j < grv.Columns.Count; j++)
                if (grv.Rows[r].Cells[j].Controls[1] is TextBox) GrdTbl.Rows[r]["Data" + (j + 1)] = ((TextBox)grv.Rows[r].Cells[j].Controls[1]).Text;
        // An index past the last row becomes 0, and the last row is never removed. With six rows
        // and RowNo still 6 from binding, row 0 is removed; with RowNo 5, nothing is.
        int intRow = Convert.ToInt16(RowNo.Value); ;
        if (intRow > (grv.Rows.Count - 1))
            intRow = 0;
        if (intRow < (grv.Rows.Count - 1))
            GrdTbl.Rows.RemoveAt(intRow);
        grv.DataSource = GrdTbl;
        grv.DataBind();
        return GrdTbl;
    }

    protected void BtnRo_Click(object sender, EventArgs e)
    {
    }

    protected void ButtonAddRow_Click(object sender, EventArgs e)
    {
    }

    protected void ButtonDeleteRow_Click(object sender, EventArgs e)
    {
    }
    //*********************************************************
    //END - Grid events *
    //*********************************************************
    private void SetAddRowEvent(GridView Grid, HiddenField HdnNewRowInfo, Button btnadd)
    {
        // On the last row, a key pressed in the last column's box calls the page script
        // CreateNewRow with the add button, and the hidden field gets the client id of that row's
        // first box. An empty grid is left unchanged.
        if (Grid.Rows.Count > 0)
        {
            int indx = Grid.Rows.Count - 1;
            int celCnt = Grid.Columns.Count - 1;
            TextBox txtNew = (TextBox)Grid.Rows[indx].Cells[celCnt].Controls[1];
            txtNew.Attributes.Add("onkeydown", "return CreateNewRow(" + @btnadd.ClientID + ")");
            TextBox txtLstRow = (TextBox)Grid.Rows[indx].Cells[0].Controls[1];
            HdnNewRowInfo.Value = txtLstRow.ClientID;
        }
    }

    /// <summary>
    /// Colours the last row and stores its zero-based index, the form DeleteRow reads, unlike the
    /// RowDataBound handlers, which store RowIndex + 1.
    /// </summary>
    private void SelectDefaultRow(GridView Grid, HiddenField HdnRowNumber)
    {
        if (Grid.Rows.Count > 0)
        {
            Grid.Rows[Grid.Rows.Count - 1].BackColor = System.Drawing.Color.Cyan;
            HdnRowNumber.Value = (Grid.Rows.Count - 1).ToString();
        }
    }

    protected void GrdPoint10AddRow_Click(object sender, EventArgs e)
    {
        // Takes the working table fillgrid stored for this grid and rebuilds it with one more
        // blank row; the other two add handlers do the same for their grids.
        DataTable dtGrdPoint10 = (DataTable)Session["dtGrdPoint10"];
        dtGrdPoint10 = AddNewRow(GrdPoint10, dtGrdPoint10);
    }
    protected void ButtonAddRow7_Click(object sender, EventArgs e)
    {
        DataTable dtGrdPoint7 = (DataTable)Session["dtGrdPoint7"];
        dtGrdPoint7 = AddNewRow(GrdPoint7, dtGrdPoint7);
    }

    protected void GrdPoint2AddRow_Click(object sender, EventArgs e)
    {
        DataTable dtGrdPoint2 = (DataTable)Session["dtGrdPoint2"];
        dtGrdPoint2 = AddNewRow(GrdPoint2, dtGrdPoint2);
    }

    protected void GrdPoint2DeleteRow_Click(object sender, EventArgs e)
    {
        DataTable dtGrdPoint2 = (DataTable)Session["dtGrdPoint2"];
        dtGrdPoint2 = DeleteRow(GrdPoint2, dtGrdPoint2, HdnRowNo2);
        // The table with the row removed is stored back, so the next add or delete starts from it.
        Session["dtGrdPoint2"] = dtGrdPoint2;
    }
    protected void ButtonDeleteRow7_Click(object sender, EventArgs e)
    {
        DataTable dtGrdPoint7 = (DataTable)Session["dtGrdPoint7"];
        dtGrdPoint7 = DeleteRow(GrdPoint7, dtGrdPoint7,HdnRowNo7);
        Session["dtGrdPoint7"] = dtGrdPoint7;
    }

    protected void GrdPoint10DeleteRow_Click(object sender, EventArgs e)
    {
        DataTable dtGrdPoint10 = (DataTable)Session["dtGrdPoint10"];
        dtGrdPoint10 = DeleteRow(GrdPoint10, dtGrdPoint10, HdnRowNo10);
        Session["dtGrdPoint10"] = dtGrdPoint10;
    }

    #endregion

    #endregion 
    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveData();
        // Redirect ends this response after the save, sending the browser to Default.aspx with
        // softNo=6.
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }        
    #endregion
}
