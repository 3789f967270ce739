/*
 * Shows the client's business places outside Rajasthan in an editable three-column grid, paired
 * with the CST registration numbers saved for this grid. On the first load Page_Load sets up the
 * grid and then fills it. FillGrid builds rows from the client's address master and matches saved
 * detail rows to them by position. The grid sends its edits to a separate save page. Button2_Click
 * asks the database for a serial number, keeps it in session and reloads the form on its first
 * tab.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using System.Data;

public partial class ITForms_CSTA_BusinessPlace : System.Web.UI.Page
{
    private int RowIndex;

    dataConnSQL dcn;
    dataConnSQL dc;

    string GridHeadingColor = "gainsboro";
    string sGridName = "";
    string sCodeNo = "";
    string sUserId = "";
    
    private string AssYear = "";


    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc gen = new Cls_ITServe_GenFunc();
        gen.SetPageTitles("FORM CST-A", new System.Web.UI.WebControls.Label[3] { LblCode, LblHeading, LblAssYear });

        // Only the first four characters of the assessment year are used, and they pick the yearly
        // database in every query here, so "2014-15" becomes 2014.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);

        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();

        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();
        }
    }


    protected void Button2_Click(object sender, EventArgs e)
    {
        int Sno = 0;
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataSet dst;

        // The serial number is read from the first row of the first table, so this query must
        // return at least one row.
        dst = dcn.FillDataset("usp_rvt_MastCSTA",
                "@QryType~@ClientId~@UserId", 11,
                        sCodeNo, sUserId);
        Sno = Convert.ToInt32(dst.Tables[0].Rows[0]["SRNO"]);
        // The number is handed through session because the redirect starts a fresh request.
        Session["ExitSrno"] = Sno;
        Response.Redirect("FormCST-A.aspx?Tab=1");
    }

    void Setgrid()
    {
        // The '~' separated strings give one entry per column, and their counts have to match
        // NoofColumns.
        CSTA_BusinessPlace.Top1RowHead = "Name of Business~Address of Business~Registration No.";
        CSTA_BusinessPlace.ColumnWidth = "200~300~150";
        CSTA_BusinessPlace.SetColumnType("T~T~T");

        CSTA_BusinessPlace.RowIdColumn = 1;
        CSTA_BusinessPlace.StartFromColumn = 2;
        CSTA_BusinessPlace.ShowColumnNumberHeading = true;
        CSTA_BusinessPlace.ShowRowNumberHeading = true;
        CSTA_BusinessPlace.NoofRows = 10;
        CSTA_BusinessPlace.NoofColumns = 3;
        CSTA_BusinessPlace.HeadFontStyle = "Verdana~8~false";
        CSTA_BusinessPlace.setColumnAlignment("L~L~L");
        // Edited cells are sent to this page to be saved, not to this code-behind.
        CSTA_BusinessPlace.pagePath = "FormVATCSTA_BusinessPlace_save.aspx";
        CSTA_BusinessPlace.GridFontStyle = "Verdana~8~True";
        CSTA_BusinessPlace.HeadingBGColor = GridHeadingColor;
        CSTA_BusinessPlace.CanInsertRow = true;
    }

    void FillGrid()
    {
        string Address = "";
        string s = Convert.ToString(Session["EditSrNo"]);
        // The grid name goes into session and into the detail query, so only this grid's saved
        // rows come back.
        Session["GridName"] = "CSTA_BusinessPlace";
        this.sGridName = Session["GridName"].ToString();

        int iMasterId = Convert.ToInt32(Session["Masterid"]);
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataSet dst = dcn.FillDataset("usp_rvt_MastCSTADetail", "@QryType~@ClientId~@UserId~@GridName~@MasterId",
            1, sCodeNo, sUserId, sGridName, iMasterId);
        dc = new dataConnSQL(0, 0);


        DataTable dt = new CalriMex.Function.Function().GetClientMultiAdd(sCodeNo);
        DataView dtv = new DataView(dt);
        // Only these address types are kept, and ToTable(true, ...) keeps one row for each
        // distinct combination of the listed columns.
        dtv.RowFilter = "addresstyp=1 or addresstyp=2 or addresstyp=3 or addresstyp=5 or addresstyp=6 or addresstyp=8";
        DataView dtv1 = dtv;
        dt = dtv1.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");

        dtv = new DataView(dt);
        // Addresses in Rajasthan are dropped, so the grid lists only places in other states.
        dtv.RowFilter = "State <> 'RAJASTHAN'";
        DataView dtv2 = dtv;
        dt = dtv2.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");

        string AddType = "";
        string regno = "";
        // The bound table keeps the RowId first, then address type, joined address and
        // registration number.
        DataTable ds = new DataTable();
        ds.Columns.Add("RowId");
        ds.Columns.Add("AddressOf");
        ds.Columns.Add("Address");
        ds.Columns.Add("Registration");

        // Every address part that is not blank is appended with a trailing comma, so Flat "12",
        // Area "Civil Lines", City "Delhi" with the rest blank gives "12,Civil Lines,Delhi,".
        for (int add = 0; add < dt.Rows.Count; add++)
        {
            if (dt.Rows[add]["Flat No."].ToString() != "")
                Address = dt.Rows[add]["Flat No."].ToString() + ",";
            else
                Address = "";

            if (dt.Rows[add]["Building No."].ToString() != "")
                Address = Address + dt.Rows[add]["Building No."].ToString() + ",";
            else
                Address = Address + "";

            if (dt.Rows[add]["House No."].ToString() != "")
                Address = Address + dt.Rows[add]["House No."].ToString() + ",";
            else
                Address = Address + "";

            if (dt.Rows[add]["Area"].ToString() != "")
                Address = Address + dt.Rows[add]["Area"].ToString() + ",";
            else
                Address = Address + "";

            if (dt.Rows[add]["Street"].ToString() != "")
                Address = Address + dt.Rows[add]["Street"].ToString() + ",";
            else
                Address = Address + "";


            if (dt.Rows[add]["City"].ToString() != "")
                Address = Address + dt.Rows[add]["City"].ToString() + ",";
            else
                Address = Address + "";

            if (dt.Rows[add]["State"].ToString() != "")
                Address = Address + dt.Rows[add]["State"].ToString() + ",";
            else
                Address = Address + "";

            if (dt.Rows[add]["Pin"].ToString() != "")
                Address = Address + dt.Rows[add]["Pin"].ToString() + ",";
            else
                Address = Address + "";


            AddType = dt.Rows[add]["Address Of"].ToString();


            // A non-empty address always ends in a comma at this point, and one character is cut
            // from it, so "12,Civil Lines,Delhi," becomes "12,Civil Lines,Delhi".
            if (Address.Length > 0 && Address.Trim().Substring(Convert.ToInt16(Address.Trim().Length - 1), 1) == ",")
                Address = Address.Substring(0, Convert.ToInt16(Address.Length - 1));



            DataRow newRow = ds.NewRow();
            ds.Rows.Add(newRow);
            ds.Rows[add][1] = AddType.ToString();
            ds.Rows[add][2] = Address.ToString();
            // Saved rows are matched to addresses by index, not by any key, so address row 0 takes
            // saved row 0. Addresses beyond the saved count get a blank RowId and registration.
            if (dst.Tables[0].Rows.Count > add)
            {
                
                regno = dst.Tables[0].Rows[add]["RegistrationNo"].ToString();
                ds.Rows[add][0] = dst.Tables[0].Rows[add]["RowId"].ToString();
            }
            else
            {
                regno = "";
                ds.Rows[add][0] = "";
            }
            ds.Rows[add][3] = regno;
        }


        CSTA_BusinessPlace.DataSource = ds;
        CSTA_BusinessPlace.DataBind();
        // The cells are marked read-only after DataBind, which created them, and are shaded
        // Whitesmoke.
        CSTA_BusinessPlace.setReadOnlyCells(ColumnType.TextBox, 0, 0, 10, 2, "Whitesmoke");


    }



    protected void btnAddress_Click(object sender, EventArgs e)
    {
        // The address master is told which page to return to, so the user comes back to the CST
        // form after editing addresses.
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + sCodeNo +
             "&GoToPage=~/ITFORMS/RVAT/FormVATCSTA_BusinessPlace.aspx");
        FillGrid();
    }
}
