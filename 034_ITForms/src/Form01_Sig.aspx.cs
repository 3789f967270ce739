/*
 * Shows and maintains the signatory grid for the current client and assessment year. On the first
 * request, Setgrid lays out a ten-column editable grid and FillGrid loads the saved rows through
 * usp_Rvat_01_Signatory. If the session flag ImpSign is "true", FillGrid instead shows a read-only
 * four-column list read straight from tbl_rvt_SignPersoninfo. Otherwise, if no rows are saved yet,
 * it seeds one row from the client's address and contact record and then reloads. Button2 stores
 * the last SRNO returned for the client and user in the session and moves on to FormVAT01.
 */
using System;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.CommFunctions;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using co_grid;
using CalriMex.Function;
using System.Web.Configuration;

public partial class Form01_Sig : System.Web.UI.Page
{
    /// <summary>
    /// Used by Setgrid as the grid's heading background colour.
    /// </summary>
    string GridHeadingColor = "gainsboro";
    string sGridName = "";
    string sCodeNo = "";
    string sUserId = "";
    string AssYear = "";
    int RowIndex;

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc ObjGenFunc = new Cls_ITServe_GenFunc();
        ObjGenFunc.SetPageTitles("CyleTec-01", LblCode, LblHeading, LblAssYear);
        // Only the first four characters of the session value are kept, and the later
        // Convert.ToInt32 calls need them to be digits; a missing value or one shorter than four
        // characters throws here.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        // Layout and loading run only on the first request, so postbacks such as Button2 neither
        // rebuild the grid nor try to seed it again.
        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();
        }
    }

    protected void Button2_Click(object sender, EventArgs e)
    {
        int MasterSrno = 0;
        dataConnSQL dcn = new dataConnSQL(61,Convert.ToInt32(AssYear));
        DataSet Ds = dcn.FillDataset("usp_rvt_01", "@QryType~@ClientId~@UserId", 11, sCodeNo, sUserId);
        // Each pass overwrites MasterSrno, so only the last row's SRNO survives; with no rows it
        // stays 0.
        for (int i = 0; i < Ds.Tables[0].Rows.Count; i++)
        {
            MasterSrno = Convert.ToInt32(Ds.Tables[0].Rows[i]["SRNO"]);
        }
        Session["ExitSrno"] = MasterSrno;
        Response.Redirect("FormVAT01.aspx?ActiveTabIndex=2");
    }

    private void Setgrid()
    {
        // Every setting below is a tilde-separated list with one entry per column, and each must
        // have ten entries to match NoofColumns.
        Grid01_Signatory.Top1RowHead = "Name of the person having interest in the business ~ Father's / Husband's Name ~  Permanent address ~ Status~Telephone No.~PAN ~E-Mail Id~ Age~ Nature and extent of interest~Personal Identification ";
        Grid01_Signatory.ColumnWidth = "130~130~170~90~90~90~150~50~80~100";
        Grid01_Signatory.SetColumnType("T~T~T~T~T~T~T~T~T~T");
        Grid01_Signatory.RowIdColumn = 1;
        Grid01_Signatory.StartFromColumn = 8;
        Grid01_Signatory.ShowColumnNumberHeading = true;
        Grid01_Signatory.ShowRowNumberHeading = true;
        Grid01_Signatory.NoofRows = 10;
        Grid01_Signatory.NoofColumns = 10;
        Grid01_Signatory.HeadFontStyle = "Verdana~8~false";
        Grid01_Signatory.setColumnAlignment("L~L~L~L~L~L~L~L~L~L");
        Grid01_Signatory.pagePath = "FormVAT01_Signatory_save.aspx";
        Grid01_Signatory.SendCompleteRow = true;
        Grid01_Signatory.GridFontStyle = "Verdana~8~True";
        Grid01_Signatory.HeadingBGColor = GridHeadingColor;
        Grid01_Signatory.CanInsertRow = true;
    }

    private void FillGrid()
    {
        string Address = "";
        string Name_Authorize = "";
        string Fname = "";
        string Designation = "";
        string Mobile = "";
        string Email = "";
        string Pannumber = "";

        string SrNo = "";
        // EditSrNo must be in the session, because ToString on a missing value throws before any
        // data is read.
        SrNo = Session["EditSrNo"].ToString();

        // The grid name is written to the session and read back, so later requests and the stored
        // procedure both see "Grid01_Signatory".
        Session["GridName"] = "Grid01_Signatory";
        sGridName = Session["GridName"].ToString();
        int MasterId = Convert.ToInt32(Session["Masterid"]);

        dataConnSQL dcn = new dataConnSQL(61,Convert.ToInt32(AssYear));
        DataSet ds = dcn.FillDataset("usp_Rvat_01_Signatory", "@QryType~@ClientId~@UserId~@GridName~@MasterId", 1, sCodeNo, sUserId,sGridName,MasterId);
        // Row 0 of this table supplies both the address parts and the contact fields, so it must
        // hold at least one row when the seeding path runs.
        DataTable dt = new Function().GetClientAddres(sCodeNo, 7);

        // The import view replaces the layout with four columns, the last one numeric, and returns
        // before the seeding step, so this path never inserts a row.
        if (Session["ImpSign"] != null && Session["ImpSign"].ToString() == "true")
        {
            ds = dcn.FillDataset("Select Name, FatherName,Status,InterestExtent from tbl_rvt_SignPersoninfo where ClientId='" + sCodeNo.Replace("'", "''") + "' ", CommandType.Text);
            Grid01_Signatory.Top1RowHead = "Name  ~ Father's / Husband's Name ~ Status~ Nature and extent of interest";
            Grid01_Signatory.ColumnWidth = "200~200~150~100";
            Grid01_Signatory.SetColumnType("T~T~T~N");
            Grid01_Signatory.StartFromColumn = 1;
            Grid01_Signatory.NoofColumns = 4;
            Grid01_Signatory.setColumnAlignment("L~L~L~R");
            Grid01_Signatory.DataSource = ds.Tables[0];
            Grid01_Signatory.DataBind();
            Grid01_Signatory.setReadOnlyCells(ColumnType.Column, 0, 0, 10, 4, "Whitesmoke");
            return;
        }
        // The address is built from the non-empty parts, each followed by a comma, and the
        // trailing comma is kept; for example, flatno "12" and area "Market" with all other parts
        // empty give "12,Market,".
        if (dt.Rows[0]["flatno"].ToString() != "")
            Address = dt.Rows[0]["flatno"].ToString() + ",";
        else Address = "";

        if (dt.Rows[0]["bunm"].ToString() != "")
            Address = Address + dt.Rows[0]["bunm"].ToString() + ",";
        else Address = Address + "";

        if (dt.Rows[0]["hno"].ToString() != "")
            Address = Address + dt.Rows[0]["hno"].ToString() + ",";
        else Address = Address + "";

        if (dt.Rows[0]["area"].ToString() != "")
            Address = Address + dt.Rows[0]["area"].ToString() + ",";
        else Address = Address + "";

        if (dt.Rows[0]["street"].ToString() != "")
            Address = Address + dt.Rows[0]["street"].ToString() + ",";
        else Address = Address + "";

        if (dt.Rows[0]["taluka"].ToString() != "")
            Address = Address + dt.Rows[0]["taluka"].ToString() + ",";
        else Address = Address + "";

        if (dt.Rows[0]["city"].ToString() != "")
            Address = Address + dt.Rows[0]["city"].ToString() + ",";
        else Address = Address + "";

        if (dt.Rows[0]["pin"].ToString() != "")
            Address = Address + dt.Rows[0]["pin"].ToString() + ",";
        else Address = Address + "";

        DataView dv = new DataView(dt);
        // Keeps only distinct rows of the contact columns; only the first of them is used below.
        dt = dv.ToTable(true, "namert", "fnamert", "desig", "STD", "phone1", "mailid1", "paccno");
        // A row is seeded only when nothing is saved yet for this client, user, grid and master
        // id, so the insert happens once.
        if (ds.Tables[0].Rows.Count == 0)
        {
            Name_Authorize = dt.Rows[0]["namert"].ToString();
            Fname = dt.Rows[0]["fnamert"].ToString();
            Designation = dt.Rows[0]["desig"].ToString();
            // Joins code and number with a hyphen, so "022" and "1234567" give "022-1234567"; if
            // both are empty, the value is just "-".
            Mobile = dt.Rows[0]["STD"].ToString() + "-" + dt.Rows[0]["phone1"].ToString();
            Email = dt.Rows[0]["mailid1"].ToString();
            Pannumber = dt.Rows[0]["paccno"].ToString();

            dcn = new dataConnSQL(61,Convert.ToInt32(AssYear));

            
            // QryType 2 inserts the seeded row, and the designation goes into the Status column.
            dcn.ExecSclrQry("usp_Rvat_01_Signatory", "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowIndex~@Name_Authorize~@FName~@Permanent_Add~@Status~@TeleNo~@PANno~@EMail",
                                            2, sCodeNo, sUserId, SrNo, MasterId, sGridName,RowIndex,Name_Authorize, Fname, Address, Designation, Mobile, Pannumber, Email);

            // Any database error is shown in the browser as an alert. JavaScriptStringEncode
            // quotes and escapes the message so it forms a valid script literal.
            string ErrMsg = dcn.LastError;
            if (!string.IsNullOrEmpty(ErrMsg))
                ClientScript.RegisterStartupScript(GetType(), "SignatoryErr", "alert(" + System.Web.HttpUtility.JavaScriptStringEncode(ErrMsg, true) + ");", true);
        }
        // The grid is reloaded after the seeding step, so a newly inserted row appears on this
        // same request.
        ds = dcn.FillDataset("usp_Rvat_01_Signatory", "@QryType~@ClientId~@UserId~@GridName~@MasterId", 1, sCodeNo, sUserId, sGridName, MasterId);
         
        Grid01_Signatory.DataSource =ds.Tables[0];
        Grid01_Signatory.DataBind();
    }
}
