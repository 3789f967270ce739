/*
 * Shows Annexure A of Form VIIG as an editable three-column grid for the party, year and serial
 * number held in session. On the first request the grid is set up and filled. If no annexure rows
 * are saved yet, one row is first seeded from the client's name and joined address, then the data
 * is read again and bound. Cell edits go to a separate save page named in pagePath, and any error
 * stored in session is shown in Label1.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using co_grid;
using CalriMex;
using CalriMex.CommFunctions;
using CalriMex.Function;

public partial class New_Form_UPVAT_Form7G_AnnexA : System.Web.UI.Page
{
    string CodeNo = "", SrNo = "";
    int AssYear;
    int Row_Index;
    DataSet ds1 = new DataSet();
    DataSet ds = new DataSet();

    
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc objItugenfunc = new Cls_ITServe_GenFunc();
        string strMascaption = "Form-VIIG";
        objItugenfunc.SetPageTitles(strMascaption, LblCode, LblHeading, LblAssYear);

        // Session values are read on every request, postbacks included, so Fill_GridAnnexA sees
        // the current party code, year and serial number; a missing key throws here.
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        SrNo = Session["EditSrNo"].ToString();
        if (!IsPostBack)
        {
            SetGridProperties();

            Fill_GridAnnexA();
            
        }
        // Read-only styling for the first cells is reapplied on every load, not only the first.
        Grid_AnnexA.setReadOnlyCells(ColumnType.READ_ONLY, 0, 0, 1, 2, "Whitesmoke");

        // Session["Error"] holds the message left by the last save request, so this shows its
        // outcome.
        if (Session["Error"] != null)
            Label1.Text = Convert.ToString(Session["Error"]);

    }

    private void Fill_GridAnnexA()
    {
        CalriMex.Pridedor coff = new CalriMex.Pridedor();
        string CompAdd = "", PartnerName = "";
        DataSet dsPerson = new DataSet();


        // Only the first address row is used, so the table needs at least one row or Rows[0]
        // throws.
        DataTable dtaddress = new Function().GetClientAddres(CodeNo, 7);
        // Each non-empty part is appended with a trailing comma and empty parts are skipped. For
        // example, flatno "A", city "B" and pin "C" with the rest empty give "A,B,C," before
        // trimming.
        if (dtaddress.Rows[0]["flatno"].ToString() != "")
            CompAdd = dtaddress.Rows[0]["flatno"].ToString() + ",";
        else
            CompAdd = "";

        if (dtaddress.Rows[0]["bunm"].ToString() != "")
            CompAdd = CompAdd + dtaddress.Rows[0]["bunm"].ToString() + ",";
        else
            CompAdd = CompAdd + "";

        if (dtaddress.Rows[0]["hno"].ToString() != "")
            CompAdd = CompAdd + dtaddress.Rows[0]["hno"].ToString() + ",";
        else
            CompAdd = CompAdd + "";
        if (dtaddress.Rows[0]["area"].ToString() != "")
            CompAdd = CompAdd + dtaddress.Rows[0]["area"].ToString() + ",";
        else
            CompAdd = CompAdd + "";

        if (dtaddress.Rows[0]["street"].ToString() != "")
            CompAdd = CompAdd + dtaddress.Rows[0]["street"].ToString() + ",";
        else
            CompAdd = CompAdd + "";

        if (dtaddress.Rows[0]["taluka"].ToString() != "")
            CompAdd = CompAdd + dtaddress.Rows[0]["taluka"].ToString() + ",";
        else
            CompAdd = CompAdd + "";

        if (dtaddress.Rows[0]["city"].ToString() != "")
            CompAdd = CompAdd + dtaddress.Rows[0]["city"].ToString() + ",";
        else
            CompAdd = CompAdd + "";

        if (dtaddress.Rows[0]["pin"].ToString() != "")
            CompAdd = CompAdd + dtaddress.Rows[0]["pin"].ToString() + ",";
        else
            CompAdd = CompAdd + "";

        // Drops the final comma, so the example becomes "A,B,C"; an all-empty address stays empty.
        if (CompAdd != "")
            CompAdd = CompAdd.Substring(0, Convert.ToInt16(CompAdd.Length - 1));

        // Reduces the table to distinct namert values and puts the joined address on its first
        // row, which is the row read below.
        System.Data.DataView view = new System.Data.DataView(dtaddress);
        dtaddress = view.ToTable(true, "namert");
        dtaddress.Columns.Add("PermanentAdd");
        dtaddress.Rows[0]["PermanentAdd"] = CompAdd;



        ds = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVIIG_Annexure_A", "@QryType~@CodeNo~@AssYear~@SrNo", DbType.Int32, 1, DbType.String, CodeNo, DbType.Int32, AssYear, DbType.Int32, SrNo);
        // When QryType 1 returns no saved rows, QryType 2 inserts one using the first name and
        // joined address, with Row_Index still at its default of 0.
        if (ds.Tables[0].Rows.Count == 0)
        {
            PartnerName = dtaddress.Rows[0]["namert"].ToString();
            CompAdd = dtaddress.Rows[0]["PermanentAdd"].ToString();


            dataConnSQL mydataconnSQL = new dataConnSQL(62, AssYear);
            mydataconnSQL.ExecNonQry("usp_upvat_FormVIIG_Annexure_A", "@QryType~@CodeNo~@AssYear~@SrNo~@RowIndex~@PName~@Address", 2, CodeNo, AssYear, SrNo,Row_Index, PartnerName, CompAdd);
            string Err = mydataconnSQL.LastError;

        }

        
        // Read again so the bound data includes any row just inserted.
        ds = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVIIG_Annexure_A", "@QryType~@CodeNo~@AssYear~@SrNo", DbType.Int32, 1, DbType.String, CodeNo, DbType.Int32, AssYear, DbType.Int32, SrNo);
        Grid_AnnexA.DataSource = ds.Tables[0];
        Grid_AnnexA.DataBind();
    }

    
    private void SetGridProperties()
    {
        // Widths and captions are tilde-separated, one entry per column, matching NoofColumns.
        Grid_AnnexA.ColumnWidth = "250~250~170";
        Grid_AnnexA.NoofColumns = 3;
        Grid_AnnexA.NoofRows = 10;
        Grid_AnnexA.Top1RowHead = "Name of the person~Permanent Address~Status of the person in the department as the case may be";
        Grid_AnnexA.CanInsertRow = true;
        Grid_AnnexA.FixRows = 0;
        Grid_AnnexA.ShowRowNumberHeading = true;
        Grid_AnnexA.RowIdColumn = 1;
        Grid_AnnexA.StartFromColumn = 8;
        Grid_AnnexA.SendCompleteRow = true;

        Grid_AnnexA.ShowColumnNumberHeading = true;

        Grid_AnnexA.pagePath = "UPVAT_Form7G_AnnexASave.aspx";
        
    }

    protected void btnExit_Click(object sender, EventArgs e)
    {
        // Returns to the main Form VIIG page with Tab set to 2.
        Response.Redirect("UPVAT_Form7G.aspx?Tab=2");
    }
}
