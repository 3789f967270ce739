/*
 * Lists digital-signature certificate (pfx) entries expiring up to a chosen date in an editable
 * grid. Page_Load runs on every request: it sets date fields, defaults empty dates, refills the
 * proposer name and place for the expiry date, and hides the grid and the generate button. btnView
 * checks the expiry date, reads the matching rows with the selected generate flag and, if any are
 * found, sets up and binds the grid with three dropdown columns. A date that does not parse is
 * passed to the procedures as null through cdt.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using co_grid;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using System.IO;

public partial class Master_dsc_PfxExpiryList : System.Web.UI.Page
{
    frontEndFunctions frn;
    dataConnSQL dcn;

    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new frontEndFunctions();
        // 99 and 0 are the same values given to DBConnect.UpdateSynonym below.
        dcn = new dataConnSQL(99, 0);

        frn.SetDateText(txtExpiryDate);
        frn.SetDateText(txtEntryDate);
        frn.ManagePageKeyDown( this.Page );
        if (txtExpiryDate.Text == "")
            txtExpiryDate.Text = DateTime.Now.AddDays(15).ToString("dd-MMM-yyyy");
        if(txtEntryDate.Text=="")
            txtEntryDate.Text = DateTime.Now.ToString("dd-MMM-yyyy");

        if(!this.IsPostBack)
          DBConnect.UpdateSynonym(99, 0);

        fillProposer();
        Co_grid1.Visible = false;
        btnGenerate.Visible = false;
    }
    private void fillProposer()
    {
        // Query type 2 returns the proposer details; when no row comes back the name and place
        // boxes keep their current text.
        DataSet ds = dcn.FillDataset("usp_co_dscExpiryList", "@QType~@ExpiryDate", 2,cdt(txtExpiryDate.Text) );
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        { 
        txtProposerName.Text = ds.Tables[0].Rows[0]["ProposerName"].ToString();
        txtPlace.Text = ds.Tables[0].Rows[0]["Place"].ToString();
        }
    }
    /// <summary>
    /// Returns a DateTime, or null for empty text and for text that fails to parse; the parse error
    /// is swallowed, so callers tell the two apart by checking whether the text was empty.
    /// </summary>
    private object cdt(string sdt)
    {
        object dDate = null;
        if (sdt != "")
            try { dDate = Convert.ToDateTime(sdt); }
            catch (Exception ex) { }
        else
            dDate = null;
        return dDate;
    }

    protected void btnView_Click(object sender, EventArgs e)
    {
        lblRemark.Text = "";
        object expDate = cdt(txtExpiryDate.Text);
        // Non-empty text that gave null did not parse; empty text is allowed and sends a null
        // date.
        if (txtExpiryDate.Text != "" && expDate == null)
        {
            lblRemark.Text = "Invalid Expiry Date";
            return;
        }
        DataSet ds = dcn.FillDataset("usp_co_dscExpiryList", "@ExpiryDate~@GenerateFlag",expDate,rblGen.SelectedItem.Value );
        if (ds != null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count > 0)
        {
            // Three lookup tables feed the dropdown columns: certificate class, period in years
            // and signing type. Class IDs run 1, 2, 3, 4, 6 and 8.
            DataSet dsCombo = new DataSet();
            System.Data.DataTable dt1 = new System.Data.DataTable();
            dt1.Columns.Add("ID");
            dt1.Columns.Add("ClassName");
            dt1.Rows.Add("1", "IIa");
            dt1.Rows.Add("2", "IIIa");
            dt1.Rows.Add("3", "IIb");
            dt1.Rows.Add("4", "IIIb");
            dt1.Rows.Add("6", "(n) Exim for DGFT");
            dt1.Rows.Add("8", "IIIc");
            System.Data.DataTable dt2 = new System.Data.DataTable();
            dt2.Columns.Add("ID");
            dt2.Columns.Add("Period");
            dt2.Rows.Add("1", "1");
            dt2.Rows.Add("2", "2");
            System.Data.DataTable dt3 = new System.Data.DataTable();
            dt3.Columns.Add("ID");
            dt3.Columns.Add("SType");
            dt3.Rows.Add("1", "Only Sign");
            dt3.Rows.Add("2", "Sign & Encrypt");

            dsCombo.Tables.Add(dt1);
            dsCombo.Tables.Add(dt2);
            dsCombo.Tables.Add(dt3);
            
           
            Co_grid1.Visible = true;

            // Width, header and alignment strings are "~"-separated with one entry per column, 13
            // each.
            Co_grid1.ColumnWidth = "50~100~250~90~90~90~50~150~150~350~90~60~90";
            Co_grid1.StartFromColumn = 2;
            Co_grid1.Top1RowHead = "~Generated File~Applicant Name~Pfx Pan~DSCType~Period~Sign Type~OrgName~Department~Email~Telephone~Pfx Cid~Pfx Expiry Date";
            Co_grid1.ColumnAlign = "C~L~L~C~L~C~L~L~L~L~C~C~C";
            // The three combo tables are added to dsCombo in the same order as the columns listed
            // here.
            Co_grid1.ComboToColumns = "5~6~7";
            Co_grid1.ComboDataSource = dsCombo;
            Co_grid1.FixedParameters = "forgridsave=yes";
            Co_grid1.CanInsertRow = false;
            Co_grid1.showContextMenu = false;
            Co_grid1.pagePath = "PrintDSCRenewalForm.aspx";
            Co_grid1.SendCompleteRow = true;
            Co_grid1.ButtonToColumns = "2";
            Co_grid1.ButtonType = ButtonType.DownLoad;
            Co_grid1.NumberType = "11";
            Co_grid1.HideColumns = "1~2~~5~6~7~8~9~14";
            Co_grid1.DataSource = ds.Tables[0];
            Co_grid1.DataBind();
            Co_grid1.setReadOnlyCells(ColumnType.Numeric_type, 0, 2, ds.Tables[0].Rows.Count, 14, "#FFFFCC" );
            Co_grid1.RegisterJsfunctionNameAfterBind = "setBlank()";
        }
        else
        {
            // Shown when the query returns no rows or no tables, with the limit date as entered.
            lblRemark.Text = "No DSC Expiry upto :" + txtExpiryDate.Text;
        }
        btnGenerate.Visible = false;
    }

}
