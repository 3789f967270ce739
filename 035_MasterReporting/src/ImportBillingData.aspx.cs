/*
 * Matches rows of the FoxPro pmbl billing table against the name and address master read through
 * dcn. Page_Load loads both sources with FillData, then runs IsTaxCodeImported and, only if that
 * passes, IsDuplicateCodeExist; each returns false when it has put something in front of the user.
 * The first check lists enthr '1' codes missing from the master and keeps them in DelMarkCodes for
 * BtnDelete. The second binds a grid that pairs unmarked enthr '105' rows with any master match,
 * for BtnProceed. Both buttons write usermark values and redirect back, so the checks run again.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;

public partial class Master_ImportMasters_ImportBillingData : System.Web.UI.Page
{
    // Fields
    private OleDbConnection ConFox = new OleDbConnection();
    private OleDbDataAdapter Da = new OleDbDataAdapter();
    /// <summary>
    /// Comma-separated list of quoted codes, filled by IsTaxCodeImported during Page_Load; because
    /// Page_Load runs before click handlers, it is rebuilt on the same postback that fires
    /// BtnDelete.
    /// </summary>
    private string DelMarkCodes = "";
    private string SwPath;
    private CalriMex.CommFunctions.dataConnSQL dcn;
    private DataTable tblSql;
    private DataTable tblBL;

    // Event Handlers
    protected void BtnDelete_Click(object sender, EventArgs e)
    {
        // Nothing to mark: no missing codes were found on this request, or the list holds only its
        // leading empty entry.
        if ((DelMarkCodes == "") || (DelMarkCodes == "''")) return;
        OleDbCommand cmd = new OleDbCommand();
        cmd.Connection = ConFox;
        string[] str = DelMarkCodes.Split(',');
        foreach (string d in str)
        {
            cmd.CommandText = "update pmbl set usermark='#Del' where upper(codeno) = ?";
            cmd.Parameters.Clear();
            // Example: DelMarkCodes "'','a1','B2'" splits into "''", "'a1'" and "'B2'"; each entry
            // loses its spaces and quotes and is uppercased, so "'a1'" becomes "A1" to compare
            // with upper(codeno).
            cmd.Parameters.AddWithValue("?", d.Trim().Trim('\'').ToUpper());
            cmd.ExecuteNonQuery();
        }
        cmd.Parameters.Clear();
        // The remaining enthr '1' rows not marked '#Del' take their own code as usermark.
        cmd.CommandText = "update pmbl set usermark=codeno where enthr='1' and usermark<>'#Del' ";
        cmd.ExecuteNonQuery();
        // Redirecting reloads the page so both checks run against the updated table.
        Response.Redirect("ImportBillingData.aspx");
    }

    protected void BtnProceed_Click(object sender, EventArgs e)
    {
        OleDbCommand cmd = new OleDbCommand();
        cmd.Connection = ConFox;
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            string newcode = "";
            string code = "";
            code = GridView1.Rows[i].Cells[0].Text;
            // The cell text is HTML-encoded by the grid. It is decoded back before the lookup.
            code = HttpUtility.HtmlDecode(code);
            // Column 6 holds the editable new-code text box; its text becomes usermark for the row
            // whose code matches case-insensitively.
            newcode = ((TextBox)GridView1.Rows[i].Cells[6].Controls[1]).Text;
            cmd.CommandText = "update pmbl set usermark=? where upper(codeno)=?";
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("?", newcode);
            cmd.Parameters.AddWithValue("?", code.ToUpper());
            cmd.ExecuteNonQuery();
        }
        cmd.Parameters.Clear();
        // Enthr '105' rows whose code starts with '#' were left out of the grid, so they get their
        // own code as usermark here.
        cmd.CommandText = "update pmbl set usermark=codeno where codeno like '#%' and enthr='105'";
        cmd.ExecuteNonQuery();
        Response.Redirect("ImportBillingData.aspx");
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        switch (e.Row.RowType)
        {
            case DataControlRowType.DataRow:
                {
                    // Cell 7's check box calls the client-side chkvl with the row's client id when
                    // clicked.
                    CheckBox ch = (CheckBox)e.Row.Cells[7].Controls[1];
                    ch.Attributes.Add("onclick", "chkvl(" + e.Row.ClientID + ")");
                    // No master row matched this code, so the new code defaults to the old one and
                    // the box starts checked.
                    if (((DataRowView)e.Row.DataItem)["NewCode"].ToString().Trim() == "")
                    {
                        ((TextBox)e.Row.Cells[6].Controls[1]).Text = ((DataRowView)e.Row.DataItem)["OldCode"].ToString().Trim();
                        ch.Checked = true;
                    }
                    break;
                }
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session.Count <= 0)
        {
            Response.Redirect("~/Master/Forms/FrmSwitchBoard.aspx");
        }
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        SwPath = Session["SwPath"].ToString();
       
        FillData();
        // Short-circuit: the grid is built only once no enthr '1' code is missing; TABLE2 and the
        // importProcess script appear only when both checks pass.
        if (IsTaxCodeImported() && IsDuplicateCodeExist())
        {
            TABLE2.Visible = true;
            ClientScript.RegisterStartupScript(GetType(), ClientID, "importProcess();", true);
        }
        // The proceed button runs chkro on the grid client-side; a false result cancels the
        // postback.
        BtnProceed.Attributes.Add("onclick", "return chkro(" + GridView1.ClientID + ")");
    }

    // Methods
    private void FillData()
    {
        // The Fox connection stays open for the rest of the request, is used by every later
        // command, and is disposed in OnUnload.
        MakeConnectionFox(SwPath + "\\database\\datagn");
        // Master codes with their name and joined address become table 0; pmbl rows with trimmed,
        // upper-case codes become table 1.
        DataSet ds = dcn.FillDataset("select distinct(pmnam.codeno),name,(ltrim(rtrim(hno))+' '+ltrim(rtrim(bunm))+' '+ltrim(rtrim(street))+' '+ltrim(rtrim(area))+' '+ltrim(rtrim(city))+' '+ltrim(rtrim(state))) as Address from pmnam left join pmadd on pmnam.codeno=pmadd.codeno", CommandType.Text);
        Da.SelectCommand = new OleDbCommand("Select ltrim(rtrim(upper(codeno))) as CodeNo,Name,enthr,usermark,newcode, (hno+' '+bunm+' '+street+' '+area+' '+city+' '+state) as Address  from pmbl", ConFox);
        Da.Fill(ds, "PMBL");
        tblSql = ds.Tables[0];
        tblBL = ds.Tables[1];
    }

    private bool IsDuplicateCodeExist()
    {
        // On postback the grid is not rebuilt and the check counts as passed.
        if (IsPostBack)
            return true;
        System.Data.DataTable dt = new System.Data.DataTable("TblMain");
        dt.Columns.Add("OldCode");
        dt.Columns.Add("OName");
        dt.Columns.Add("OAddress");
        dt.Columns.Add("NewCode");
        dt.Columns.Add("NName");
        dt.Columns.Add("NAddress");
        DataView dv = tblBL.DefaultView;
        // Only enthr '105' rows with no usermark yet and a code not starting with '#' need a
        // decision.
        dv.RowFilter = "enthr='105' and usermark='' and codeno not like '#%'";
        for (int i = 0; i < dv.Count; i++)
        {
            DataRow[] dr = tblSql.Select("codeno='" + dv[i]["codeno"].ToString().Trim().Replace("'", "''") + "'");
            string newCode = ""; string newName = ""; string newAddress = "";
            string oldCode = ""; string oldName = ""; string oldAddress = "";
            // Without a master match the new-side columns stay empty, which GridView1_RowDataBound
            // turns into a default.
            if (dr.Length > 0)
            {
                newCode = dr[0]["CodeNo"].ToString();
                newName = dr[0]["name"].ToString();
                newAddress = dr[0]["address"].ToString();
            }
            oldCode = dv[i]["CodeNo"].ToString();
            oldName = dv[i]["name"].ToString();
            oldAddress = dv[i]["address"].ToString();
            dt.Rows.Add(oldCode, oldName, oldAddress, newCode, newName, newAddress);
        }

        if (dt.Rows.Count > 0)
        {
            GridView1.DataSource = dt;
            GridView1.DataBind();
            TABLE1.Visible = true;
            // false means the grid is shown and the user must choose codes.
            return false;
        }
        else
            return true;
    }

    private bool IsTaxCodeImported()
    {
        OleDbCommand cmd = new OleDbCommand();
        cmd.Connection = ConFox;
        // Every enthr value other than '1' and '105' is folded into '105' before any check.
        cmd.CommandText = "update pmbl set enthr='105' where enthr not in ('1','105')";
        cmd.ExecuteNonQuery();
        string mCodes = "''";
        for (int i = 0; i < tblSql.Rows.Count; i++)
            mCodes = mCodes + ",'" + tblSql.Rows[i][0].ToString().Trim().Replace("'", "''") + "'";

        // Enthr '1' codes that are absent from the master, do not start with '#' and are not
        // already marked '#Del'.
        DataRow[] dr = tblBL.Select("codeno not like '#%' and  usermark<>'#Del' and enthr='1' and codeno not in (" + mCodes.ToUpper() + ")");
        if (dr.Length > 0)
        {
            mCodes = "";
            DelMarkCodes = "''";
            for (int i = 0; i < dr.Length; i++)
            {
                mCodes = mCodes + "<tr><td>Code :" + HttpUtility.HtmlEncode(dr[i][0].ToString().Trim()) + "</td><td> Name :" + HttpUtility.HtmlEncode(dr[i][1].ToString().Trim()) + "</td></tr>";
                DelMarkCodes = DelMarkCodes + ",'" + dr[i][0].ToString().Trim() + "'";
            }
            ShowMessage("<B>Following Codes not exist in tax data please import first </B><table>" + mCodes + "</table>");
            // The panel's button hides the panel and goes to ImportMaster.aspx instead of posting
            // back.
            Button1.Attributes.Add("onclick", Panel1.ClientID + ".style.display='none';window.location.href='ImportMaster.aspx';return false;");
            return false;
        }
        else
        {
            // With no missing codes, enthr '1' rows with a blank usermark take their own code.
            cmd.CommandText = "update pmbl set usermark=codeno where enthr='1' and ltrim(rtrim(usermark))==''";
            cmd.ExecuteNonQuery();
        }
        return true;
    }

    private void MakeConnectionFox(string SoftPath)
    {

        // The connection string can only be changed while the connection is closed, so an open
        // connection is closed first.
        if (ConFox.State == ConnectionState.Open)
        {
            ConFox.Close();
        }
        if (ConFox.State.ToString() == "Closed")
        {
            ConFox.ConnectionString = "Provider=VFPOLEDB.1;Data Source=" + SoftPath + ";Mode=Write;;Collating Sequence=MACHINE";
            ConFox.Open();
        }
    }

    private void ShowMessage(string value)
    {
        Panel1.Visible = true;
        Literal1.Text = value;
    }

    protected override void OnUnload(EventArgs e)
    {
        // Releases the Fox connection opened in FillData at the end of each request.
        ConFox.Dispose();
        base.OnUnload(e);
    }

}
