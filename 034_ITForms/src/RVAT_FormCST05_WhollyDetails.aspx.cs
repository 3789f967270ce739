/*
 * Code-behind for a page that edits one record of a form's details for the client held in session,
 * plus a grid of related rows. Page_Load reads the assessment year, client id and record number
 * from session. On the first request only, it sets up the grid, and for a positive record number
 * it loads the saved fields into the text boxes, radio list and dropdown. Each database call opens
 * a new connection built from the four-digit year. The save button sends the same fields through
 * the same stored procedure with another query type, then closes the browser window.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using CO_Controls;


public partial class ITForms_RVAT_FormCST05_WhollyDetails : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    string GridHeadingColor="gainsboro";
    string sGridName="";
    /// <summary>
    /// Record serial number taken from session EditSrNo; a value of zero or less means no saved
    /// data is loaded into the form.
    /// </summary>
    public int  sNO;
    string CodeNo;
    CalriMex.CommFunctions.dataConnSQL dcn;

    private DataTable dtBank = new DataTable();
    private DataTable dtBranch = new DataTable();
    string sUserId = "";
    string AssYear = "";
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions(2);
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // ITAssYear must be in session and be at least four characters long; for example "2015-16"
        // becomes "2015". Every database call converts this to an int, so a non-numeric prefix
        // throws there.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        Cls_ITServe_GenFunc LC = new Cls_ITServe_GenFunc();
        LC.SetPageTitles("FORM VAT-05", new Label[] { LblCode, LblHeading, LblAssYear });

        // ClientId must be in session, since calling ToString on a missing entry throws.
        CodeNo = Session["ClientId"].ToString();
        if (Session["UserId"] != null)
            sUserId = Session["UserId"].ToString();
        else
            sUserId = "0";

        // sUserId ends up "0" when UserId is missing, when SoftType is missing, or when SoftType
        // is OFFLINE in any letter case.
        if (Session["SoftType"] != null)
        {
            if (Session["SoftType"].ToString().ToUpper() == "OFFLINE")
                sUserId = "0";
        }
        else
            sUserId = "0";

        if (Session["EditSrNo"] == null)
            sNO = Convert.ToInt32(Session["EditSrNo"]);
        else
            sNO = Convert.ToInt32(Session["EditSrNo"]);

        SetJavaScript();
      

        // EditSrNo must be non-null and numeric here, or this line throws.
        sNO = Convert.ToInt32(Session["EditSrNo"].ToString());
        // On postback the controls keep their posted values, so SaveData reads the user's edits
        // rather than reloaded data.
        if (!IsPostBack)
        {
            Setgrid();
           
            if (sNO > 0)
                fillFormData(sNO);

        }
       
    }

    private void fillFormData(int SNO)
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
        // Query type 9 reads the record; only the first row of the first table is used, and if no
        // row comes back the controls stay as they are.
        DataSet ds = dcn.FillDataset("Usp_rvt_05", "@QryType~@CLIENTID~@srno", new object[] { 9, CodeNo, SNO });

        if (ds.Tables.Count > 0)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                txtregistrationlicense.Text = dr["cst_reg_licence"].ToString();
                txtmemberof.Text = dr["cst_Chamber"].ToString();
                // An empty or null date gives empty text; otherwise 2015-04-01 shows as
                // "01-Apr-2015".
                txtfirstsale.Text = string.IsNullOrEmpty(dr["cst_inter_state"].ToString()) ? "" : Convert.ToDateTime(dr["cst_inter_state"]).ToString("dd-MMM-yyyy");
                // Setting SelectedValue to a value the list does not contain throws
                // ArgumentOutOfRangeException.
                Rdooptaccountsale.SelectedValue= dr["cst_ac_sale"].ToString();
                ddllang.SelectedValue= dr["cst_lang"].ToString();

            }
        }
    }





    protected void Button2_Click(object sender, EventArgs e)
    {
        SaveData();
        // The close script is registered only after SaveData returns, so a failing save leaves the
        // window open.
        this.Page.RegisterClientScriptBlock("jj", "<script> window.close() </script>");
    }

  

    private void SetJavaScript()
    {
        frn.SetDateText(txtfirstsale);
    }

    private void setGridforPoint6()
    {
        // Each tilde-separated setting holds one entry per column for the four columns, with T and
        // D as the column types.
        grdCSTWholly.Top1RowHead = "Wholly~Mainly~Partly~Date";
        grdCSTWholly.ColumnWidth = "233~233~233~100";
        grdCSTWholly.SetColumnType("T~T~T~D");
        grdCSTWholly.RowIdColumn = 1;
        grdCSTWholly.StartFromColumn = 2;
        grdCSTWholly.GridFontStyle = "Verdana~8~True";
        grdCSTWholly.HeadingBGColor = GridHeadingColor;
        grdCSTWholly.CanInsertRow = true;
        grdCSTWholly.ListToColumns = "1~2~3";
        grdCSTWholly.pagePath = "../SaveGrid_RVAT.aspx";
        grdCSTWholly.Height = Unit.Pixel(150);
        grdCSTWholly.ShowRowNumberHeading = true;
        grdCSTWholly.SendCompleteRow = true;
        grdCSTWholly.ListDataSource =GetCmdList();


        String k = Session["EditSrNo"].ToString();
        string GrdId = grdCSTWholly.ID.ToString();
        int Masterid = Convert.ToInt32(Session["Masterid"]);

        // Tells the grid's save page which procedure, fields and field types to use, with GridName
        // and MasterId sent as the grid ID and the session master id, joined by a tilde.
        grdCSTWholly.FixedParameters = "ProcName=usp_Rvat_05_Encloser&Fields=Encloser~CommCode~Description1~date1&DbType=STR~STR~STR~DATE&ExtraFields=GridName~MasterId&ExtraFieldType=STR~INT&ExtraFieldValue=" + GrdId + "~"  + Masterid;

        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
        // Query type 13 loads the existing rows for this client, grid, master id and record
        // number; the grid binds to the first returned table, which must exist.
        DataSet ds = dcn.FillDataset("usp_Rvat_05_Encloser", "@QryType~@ClientId~@GridName~@MasterId~SrNO", new object[] { 13, CodeNo, GrdId, Masterid,sNO });
        grdCSTWholly.DataSource = ds.Tables[0];
        grdCSTWholly.DataBind();
        string[] colInd = grdCSTWholly.ListBoxClientID.Split('~');

        grdCSTWholly.setColumnsAttribute(ColumnType.aTextBoxColumn, 0, 3, "onblur", "ListWholly(GridCurrTD,'" + grdCSTWholly.UnfrezeeTable.ClientID + "',0,1,2);");
    }

    private void Setgrid()
    {
        setGridforPoint6();

    }

    /// <summary>
    /// Returns three tables holding the same six code and name rows. The first names its second
    /// column CmdName; the others name it Name and are called List and List1.
    /// </summary>
    private DataSet GetCmdList()
    {
        DataTable Cmd = new DataTable();
        Cmd.Columns.Add("Code", Type.GetType("System.String"));
        Cmd.Columns.Add("CmdName", Type.GetType("System.String"));
        Cmd.BeginInit();
        Cmd.Rows.Add("E", "EXPORTER");
        Cmd.Rows.Add("L", "LEASING");
        Cmd.Rows.Add("M", "MANUFACTURER");
        Cmd.Rows.Add("R", "RETAILER");
        Cmd.Rows.Add("W", "WHOLESALER");
        Cmd.Rows.Add("WC", "WORKS CONTRACTOR");
        Cmd.AcceptChanges();

        DataSet ds = new DataSet();
        ds.Tables.Add(Cmd);
        ds.Tables.Add(GetList());
        ds.Tables.Add(GetList1());

        return ds;
    }
    private DataTable GetList()
    {
        DataTable countryList = new DataTable();

        countryList.Columns.Add("Code", Type.GetType("System.String"));
        countryList.Columns.Add("Name", Type.GetType("System.String"));

        countryList.TableName = "List";

        countryList.BeginInit();
        countryList.Rows.Add("E", "EXPORTER");
        countryList.Rows.Add("L", "LEASING");
        countryList.Rows.Add("M", "MANUFACTURER");
        countryList.Rows.Add("R", "RETAILER");
        countryList.Rows.Add("W", "WHOLESALER");
        countryList.Rows.Add("WC", "WORKS CONTRACTOR");

        countryList.AcceptChanges();
        return countryList;
    }
    private DataTable GetList1()
    {
        DataTable countryList = new DataTable();
        countryList.Columns.Add("Code", Type.GetType("System.String"));
        countryList.Columns.Add("Name", Type.GetType("System.String"));
        countryList.TableName = "List1";
        countryList.BeginInit();
        countryList.Rows.Add("E", "EXPORTER");
        countryList.Rows.Add("L", "LEASING");
        countryList.Rows.Add("M", "MANUFACTURER");
        countryList.Rows.Add("R", "RETAILER");
        countryList.Rows.Add("W", "WHOLESALER");
        countryList.Rows.Add("WC", "WORKS CONTRACTOR");
        countryList.AcceptChanges();
        return countryList;
    }

    private void SaveData()
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
        // Query type 8 saves the record for the session record number. The date goes as the raw
        // text box string, so its format depends on what the user typed.
        dcn.ExecSclrQry("Usp_rvt_05", "@QryType~@CLIENTID~@SRNO~@cst_reg_licence~@cst_Chamber~@cst_lang~@cst_inter_state~@cst_ac_sale"
             , new object[] { 8, CodeNo, sNO, txtregistrationlicense.Text, txtmemberof.Text, ddllang.SelectedValue, txtfirstsale.Text, Rdooptaccountsale.SelectedValue });


    }




}
