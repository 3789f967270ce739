/*
 * Builds the grid of proprietors, partners and similar persons for a VAT form, then adds the rows
 * already saved for this annexure. Page_Load sets titles from the FromPage query value, reads
 * party code, year and annexure serial number from session, and fills the grid only on first load.
 * FillGrid_PropDetail picks its source rows by the session business status: for "01" one row comes
 * from the client master and its address; for any other status, one row comes from each partner
 * record. Rows saved through usp_upvat_NationalityProprietor are appended after these. A list
 * column is filled from LoadList, and btnExit_Click uses FromPage to pick where to return.
 */
using System;
using System.Data;
using CalriMex.CommFunctions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.Function;

public partial class New_Form_UPVAT_Form7_Proprietor : System.Web.UI.Page
{
	 string CodeNo;
     int AssYear;
     string FromPage = "";
     /// <summary>
     /// Connection object, created only in the non-proprietor branch.
     /// </summary>
     CalriMex.CommFunctions.dataConnSQL dcn;
     string SrNo = "";
     protected void Page_Load(object sender, EventArgs e)
     {
         // FromPage is used both as the page title and as the return target in btnExit_Click.
         FromPage = Request.QueryString["FromPage"].ToString();
         new Cls_ITServe_GenFunc().SetPageTitles(
             (FromPage ?? ""),
             LblCode,
             LblHeading,
             LblAssYear
            
         );

            CodeNo = Session["ItPartyCode"].ToString();
            AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());

            SrNo = Session["AnexSrNo"].ToString();


            // Binding only on first load keeps postbacks from replacing grid data the user has
            // changed.
            if (!IsPostBack)
                FillGrid_PropDetail();

        }

        #region " Grid Prop "

        /// <summary>
        /// Builds a five-column table (name, address, status, nationality, PAN), fills it from the
        /// status-specific sources, appends the saved annexure rows, binds it, and sets the
        /// designation list and read-only shading.
        /// </summary>
        void FillGrid_PropDetail()
        {
            string Addr = "";
            //---------NationalityProp
            DataTable dt = new DataTable();
            DataSet DS = new DataSet();
            // Saved rows for this annexure serial number, loaded first and appended at the end,
            // after the generated rows.
            DS = ((new Cls_ITServe_GenFunc()).ExecuteSP(
                    Cls_ITServe_GenFunc.SoftType.UpVat,
                    Cls_ITServe_GenFunc.RetType.DtSet,
                    "CyleTec_UP08", "usp_upvat_NationalityProprietor",
                    "@CodeNo~@AssYear~@QryType~@SrNo",
                    DbType.String, CodeNo,
                    DbType.String, AssYear,
                    DbType.String, "Select",
                    DbType.String, SrNo
            )) as DataSet;

        // The column order matters: saved rows are later copied into these five columns by
        // position, not by name.
        dt = new DataTable("Pro");



        dt.Columns.Add("name");
        dt.Columns.Add("Addr");
        dt.Columns.Add("statu");
        dt.Columns.Add("Nationality");
        dt.Columns.Add("paccno");

        // Session status "01" is the single-person case and produces exactly one generated row;
        // any other status produces one row per partner record.
        if (Session["Status"].ToString() == "01")
        {
            #region " Proprietery  "

            //---------client

            DataSet ds = ((new Cls_ITServe_GenFunc()).ExecuteSP(
                    Cls_ITServe_GenFunc.SoftType.Master,
                    Cls_ITServe_GenFunc.RetType.DtSet,
                    "CalriMex", "UspClientDetail",
                    "@CodeNo~@QryType",
                    DbType.String, CodeNo,
                    DbType.String, "Select"
            )) as DataSet;

            //------- Addresss

            DataTable dtAddr = new CalriMex.Function.Function().GetClientMultiAdd(CodeNo);

            // Keeps only addresses of type 7, then ToTable(true, ...) drops duplicate rows across
            // the nine listed columns, so repeated identical addresses collapse to one.
            DataView orgDataView = new DataView(dtAddr);
            orgDataView.RowFilter = "addresstyp = 7";
            dtAddr = orgDataView.ToTable(true, new string[] { "Flat No.", "Building No.", "House No.", "Area", "Street", "District", "City", "State", "Pin" });

            // The first remaining address is joined with commas in the listed column order, from
            // flat number through pin; empty parts still leave their commas, e.g. ",,12,Area,..."
            // when the flat and building fields are blank.
            if (dtAddr.Rows.Count > 0)
                Addr = dtAddr.Rows[0][0].ToString() + "," + dtAddr.Rows[0][1].ToString() + "," + dtAddr.Rows[0][2].ToString() + "," + dtAddr.Rows[0][3].ToString() + "," + dtAddr.Rows[0][4].ToString() + "," + dtAddr.Rows[0][5].ToString() + "," + dtAddr.Rows[0][6].ToString() + "," + dtAddr.Rows[0][7].ToString() + "," + dtAddr.Rows[0][8].ToString();

            //--statu

            string statu = "";
            // The status label becomes "Proprietor" only when the client's own status is "01";
            // otherwise it stays empty.
            if (ds.Tables[0].Rows.Count > 0)
                if (ds.Tables[0].Rows[0]["statu"].ToString() == "01")
                    statu = "Proprietor";
            ds.Tables[0].Rows[0]["statu"] = statu;


            // A blank row is added first and then filled through dt.Rows[0], which is that row
            // because it is the first row added to the new table.
            DataRow dc = dt.NewRow();




            dt.Rows.Add(dc);
            dt.Rows[0]["name"] = ds.Tables[0].Rows[0]["name"].ToString();
            dt.Rows[0]["Addr"] = Addr;
            dt.Rows[0]["statu"] = statu;
            dt.Rows[0]["Nationality"] = ds.Tables[0].Rows[0]["Nationality"];
            dt.Rows[0]["paccno"] = ds.Tables[0].Rows[0]["paccno"];
            #endregion
        }
        else
        {
            #region " Partnership "
            dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
            DataSet DSPR = new DataSet();
            // Partner records are read for this client and year; a single quote in the code is
            // doubled so it stays inside the string literal.
            DSPR = dcn.FillDataset("Select PRnm,PRAdd,PRCity,PRState,PRPAN from TblPR where ClientId='" + CodeNo.Replace("'", "''") + "' and AssYear=" + AssYear + "", CommandType.Text);
            if (DSPR.Tables[0].Rows.Count > 0)
            {
                for (int t = 0; t < DSPR.Tables[0].Rows.Count; t++)
                {
                    string state = DSPR.Tables[0].Rows[t]["PRState"].ToString();
                    // State is stored as a numeric code and turned into a state name here, so the
                    // address reads like "PRAdd,PRCity,StateName".
                    state = new CalriMex.Function.Function().GetStateNameByCode(Convert.ToInt32(state));
                    DataRow dc = dt.NewRow();

                    dt.Rows.Add(dc);
                    dt.Rows[t]["name"] = DSPR.Tables[0].Rows[t]["PRnm"].ToString();
                    dt.Rows[t]["Addr"] = DSPR.Tables[0].Rows[t]["PRAdd"].ToString() + "," + DSPR.Tables[0].Rows[t]["PRCity"].ToString() + "," + state;
                    // The label comes from the session status code: 03, 07 or 11 give Member; 05
                    // gives Partner; 08 gives Trustee; 09, 10 or 16 give Dealer; 12, 13 or 14 give
                    // Director. Any other code leaves the status blank.
                    if (Session["Status"].ToString() == "03" || Session["Status"].ToString() == "07" || Session["Status"].ToString() == "11")
                        dt.Rows[t]["statu"] = "Member";
                    if (Session["Status"].ToString() == "05")
                        dt.Rows[t]["statu"] = "Partner";
                    if (Session["Status"].ToString() == "08")
                        dt.Rows[t]["statu"] = "Trustee";
                    if (Session["Status"].ToString() == "09" || Session["Status"].ToString() == "10" || Session["Status"].ToString() == "16")
                        dt.Rows[t]["statu"] = "Dealer";
                    if (Session["Status"].ToString() == "12" || Session["Status"].ToString() == "13" || Session["Status"].ToString() == "14")
                        dt.Rows[t]["statu"] = "Director";
                    // Every partner row is given the nationality "Indian"; the client master value
                    // is used only in the proprietor branch.
                    dt.Rows[t]["Nationality"] = "Indian";
                    dt.Rows[t]["paccno"] = DSPR.Tables[0].Rows[t]["PRPAN"].ToString();

                }
            }
            #endregion
        }
        // Counts the generated rows before saved rows are appended. For example, with one
        // proprietor row and two saved rows, the grid shows three rows and this stays 1.
        int iGlobalCount = dt.Rows.Count;
        if (DS.Tables[0].Rows.Count > 0)
        {
            for (int x = 0; x < DS.Tables[0].Rows.Count; x++)
            {
                DataRow dc = dt.NewRow();

                // dc has five columns, so only the first five columns of each saved row are
                // copied, in order and as strings.
                for (int j = 0; j < dc.ItemArray.Length; j++)
                {
                    dc[j] = DS.Tables[0].Rows[x][j].ToString();
                }
                dt.Rows.Add(dc);
            }

        }
        // Count=4 tags this grid's edits for the cell-save handler.
        Grid_Identy.FixedParameters = "Count=4";

        Grid_Identy.ListToColumns = "3";

        Grid_Identy.DataSource = dt;
        Grid_Identy.DataBind();

        // Fills the grid's list control with the designations from LoadList, using the same text
        // for both display and value.
        ListBox li = Grid_Identy.findListControl(0, true);
        li.DataSource = LoadList();
        li.DataTextField = "Desc";
        li.DataValueField = "Desc";
        li.DataBind();

        // Passes the generated-row count and the Whitesmoke colour to setReadOnlyCells, so the
        // shading is sized to the rows built from client or partner data.
        Grid_Identy.setReadOnlyCells(ColumnType.SL_NO, 0, 0, iGlobalCount, 5, "Whitesmoke");

    }
    #endregion
    #region " Fillist for Select Desg "
    /// <summary>
    /// Returns a one-table DataSet of six designations in a fixed order. Some entries keep trailing
    /// spaces, and because text and value share the "Desc" column, those spaces are part of the
    /// value that gets stored.
    /// </summary>
    System.Data.DataSet LoadList()
    {
        System.Data.DataSet ls = new System.Data.DataSet();
        ls.Tables.Add("List");
        ls.Tables[0].Columns.Add("Desc");

        System.Data.DataRow dr = ls.Tables[0].NewRow();
        dr["Desc"] = "Proprietor";
        ls.Tables[0].Rows.InsertAt(dr, 0);

        dr = ls.Tables[0].NewRow();
        dr["Desc"] = "Partners";
        ls.Tables[0].Rows.InsertAt(dr, 1);

        dr = ls.Tables[0].NewRow();
        dr["Desc"] = "Karta";
        ls.Tables[0].Rows.InsertAt(dr, 2);

        dr = ls.Tables[0].NewRow();
        dr["Desc"] = "President ";
        ls.Tables[0].Rows.InsertAt(dr, 3);

        dr = ls.Tables[0].NewRow();
        dr["Desc"] = "Secretary  ";
        ls.Tables[0].Rows.InsertAt(dr, 4);

        dr = ls.Tables[0].NewRow();
        dr["Desc"] = "Directors   ";
        ls.Tables[0].Rows.InsertAt(dr, 5);


        return ls;
    }

    #endregion
    /// <summary>
    /// Returns to tab 3 of Form VII when opened from there; any other FromPage value goes to the
    /// Form 14 page.
    /// </summary>
    protected void btnExit_Click(object sender, EventArgs e)
    {
        if (FromPage == "FormVII")
             Response.Redirect("UPVAT_Form7.aspx?Tab=3");
        else
            Response.Redirect("UPVAT_Form14.aspx");
    }
}
