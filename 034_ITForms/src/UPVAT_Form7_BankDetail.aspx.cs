/*
 * A Form VII bank page for the session's party, year and annexure serial. It shows a read-only
 * grid of the client's banks on record and an editable grid of bank details stored in
 * tbl_upvat_BankDetail. On the first request the read-only grid is filled, the editable grid is
 * configured and loaded, and then its client-side handlers are attached. If at least one recorded
 * bank's name appears in the bank list from usp_upvat_AppRegistration, the copy button deletes the
 * stored rows for the code and serial and inserts one row per matching bank, then reloads the
 * page.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using CalriMex;
using CalriMex.Function;
using co_grid;

public partial class New_Form_UPVAT_Form7_BankDetail : System.Web.UI.Page
{
    string TABLENAME = "tbl_upvat_BankDetail";
    string USPNAME = "usp_upvat_OthForm_Annex";
    private dataConnSQL dcn = new dataConnSQL();
    private string CodeNo;
    private int AssYear;
    private int SrNo;
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc itcls = new Cls_ITServe_GenFunc();
        itcls.SetPageTitles("Form-VII", LblCode, LblHeading, LblAssYear);

        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        // Here SrNo comes from AnexSrNo and must parse as an int.
        SrNo = Convert.ToInt32(Session["AnexSrNo"].ToString());


        if (!IsPostBack)
        {
            FillBankDetail();
            FillGrid();
            // Runs after FillGrid because it reads the list box client IDs of the configured grid.
            JavaScript();
        }
    }

    private void JavaScript()
    { string[] listName = gridBank.ListBoxClientID.Split('~');
        // Only column 1 has a list (ListToColumns "1"), so listName[0] is the bank list, passed to
        // CheckCommodityWithValue with the current cell on blur.
        gridBank.setColumnAttribute(ColumnType.TXT, 0, "onblur", "CheckCommodityWithValue(GridCurrTD,'" + listName[0] + "');");

        // Cancelling returns false and stops the postback, so nothing is deleted or inserted.
        BtnCopyBank.Attributes.Add("onclick", "return confirm('If you import bank info then your feeded bank data will be deleted.Do You want import bank info.');");

    }

    private void FillGrid()
    {
        gridBank.SendCompleteRow = false;
        gridBank.SetColumnType("T~T~T~T~T~T");
        gridBank.ListToColumns = "1";
        gridBank.ListDataSource = dtList();
        gridBank.FixedParameters = "Count=2";
        Cls_ITServe_GenFunc itcls = new Cls_ITServe_GenFunc();
        // No @Ac_No is passed here, while every row the copy button inserts sets Ac_No to 1.
        DataSet ds = (DataSet)itcls.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", USPNAME, "@TableName~@CodeNo~@AssYear~@QType~@SrNo",
                               new object[] { DbType.String, TABLENAME, DbType.String, CodeNo, DbType.String, AssYear, DbType.Int16, 0, DbType.String, SrNo });
        gridBank.DataSource = ds.Tables[0];
        gridBank.DataBind();
    }

    /// <summary>
    /// Each call builds a new dataConnSQL from 62 and the session year and runs
    /// usp_upvat_AppRegistration with GetEBank; callers use its first table, which needs a BankName
    /// column.
    /// </summary>
    private DataSet dtList()
    {
        dataConnSQL dcn =new dataConnSQL(62, AssYear);
        return dcn.FillDataset("usp_upvat_AppRegistration", "@QryType", "GetEBank");
    }

    /// <summary>
    /// Returns the name unchanged when some list row has that BankName, and an empty string
    /// otherwise. It re-runs dtList on every call, so the copy loop queries once per bank.
    /// </summary>
    private string getBankNameFromList(string bankName)
    {
        var ds = dtList();
        var DefaultView = ds.Tables[0].DefaultView;
        // Single quotes are doubled to keep the filter literal intact, e.g. A'B gives
        // BankName='A''B'; RowFilter ignores case unless the table is case-sensitive.
        DefaultView.RowFilter = "BankName='" + bankName.Replace("'", "''") + "'";
        if (DefaultView.Count > 0)
            return bankName;
        else
            return "";
    }

    /// <summary>
    /// Doubles single quotes for SQL string literals and turns null into an empty string, e.g. A'B
    /// becomes A''B.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    private DataTable GetdtBank()
    {
        CalriMex.Pridedor uclscofc = new CalriMex.Pridedor();
        
        DataTable dt = new DataTable();

        ClsBankFunction bnkFun = new ClsBankFunction();
        var dtbnk = bnkFun.GetClientCodeBanks(CodeNo);
        System.Data.DataView view = new DataView(dtbnk);
        dt = view.ToTable(false, "bank", "bankad", "banktype", "bankno");
        return dt;
    }
    private void FillBankDetail()
    {
        DataTable dt = GetdtBank();
        Grid_Bank_acc.DataSource = dt;
        Grid_Bank_acc.DataBind();
        // The row count and 4 cover every bound row and the four selected columns.
        Grid_Bank_acc.setReadOnlyCells(ColumnType.TXT, 0, 0, dt.Rows.Count, 4, "Whitesmoke");
         
    }

    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("UPVAT_Form7.aspx?Tab=2");
    }
    protected void ImpBank_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Master/Forms/FrmBank.aspx?CodeNo=" + CodeNo + "&GoToPage=~/ITFORMS/UPVAT/UPVAT_Form7_BankDetail.aspx");
        FillBankDetail();
    }

    protected void BtnCopyBank_Click(object sender, EventArgs e)
    {


        var dtbnk = GetdtBank();
        dcn = new dataConnSQL(62, AssYear);
        // RowIndex advances only on insert, so stored rows are numbered 0, 1, 2 and on with no
        // gaps even when banks are skipped.
        int RowIndex = 0;

        string SQLCMD = "";
        // The delete runs once, just before the first insert, so if no bank matches the list the
        // stored rows are left as they are.
        bool isPreviousBankDeleted = false;
        for (int cnt = 0; cnt < dtbnk.Rows.Count; cnt++)
        {
            string Bank = getBankNameFromList(dtbnk.Rows[cnt]["bank"].ToString());
            if (Bank.Length > 0)
            {
                String BranchAdd ="";
                String Ac_Nature ="";
                String AcNo = "";
               BranchAdd= dtbnk.Rows[cnt]["bankad"].ToString();
               Ac_Nature = dtbnk.Rows[cnt]["banktype"].ToString();
               AcNo = dtbnk.Rows[cnt]["bankno"].ToString();
                if (!isPreviousBankDeleted)
                {
                    SQLCMD = "";
                    // Removes every row for this code and serial, whatever their year or Ac_No.
                    SQLCMD = "delete from tbl_upvat_BankDetail where codeno='" + SqlText(CodeNo) + "' and srno=" +SrNo ;
                    dcn.ExecNonQryText(SQLCMD);
                    isPreviousBankDeleted = true;
                }
                // Each row stores CodeNo as both PartyCode and CodeNo, the session user id as a
                // numeric literal, and Ac_No 1; a missing ITUserId throws.
                SQLCMD = "insert into tbl_upvat_BankDetail(RowIndex,PartyCode,CodeNo,userid,AssYear,SrNo,BankName,BranchAdd,Ac_Nature,AcNo,Ac_No) values"
                    + "(" + RowIndex + ",'" + SqlText(CodeNo) + "','" + SqlText(CodeNo) + "'," + Session["ITUserId"].ToString() + "," + AssYear + "," + SrNo
                    + ",'" + SqlText(Bank) + "','" + SqlText(BranchAdd)  + "','" + SqlText(Ac_Nature)  + "','" + SqlText(AcNo)  + "',1)";
                RowIndex++;

                dcn.ExecNonQryText(SQLCMD);
            }
        }
        // The redirect starts a fresh first-request load, so both grids show the new rows.
        Response.Redirect("Upvat_Form7_BankDetail.aspx");
    }
}
