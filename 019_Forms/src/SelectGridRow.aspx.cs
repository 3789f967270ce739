/*
 * Shows a popup grid of remittee rows for one entry. Ids and action type come from the query
 * string, with party code and year falling back to session. Action types 1 to 4 load the same list
 * and swap state and country codes for names; any other type, or an empty list, leads to a "No
 * Record Found" alert that closes the window.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class CompuForms_Forms_SelectGridRow : System.Web.UI.Page
{
    System.Collections.Specialized.NameValueCollection nC = new System.Collections.Specialized.NameValueCollection();
    int FormID = 0;
    int ActionTyp = 0;
    int EntryID = 0;
    string PartyCode = "";
    string AssYear = "";
    /// <summary>
    /// Set by FillGrid2Show when no rows come back; Page_Load turns it into an alert script that
    /// also closes the window.
    /// </summary>
    string Msg2ShowOnLoad = "";
    FormsFunctions.FormsGeneral FrmGen = new FormsFunctions.FormsGeneral();


    protected void Page_Load(object sender, EventArgs e)
    {
        // Convert.ToInt32 throws on non-numeric values; absent keys keep the default 0.
        nC = Request.QueryString;
        if (nC["FormID"] != null)
            FormID = Convert.ToInt32(nC["FormID"]);
        if (nC["ActionTyp"] != null)
            ActionTyp = Convert.ToInt32(nC["ActionTyp"]);
        if (nC["EntryID"] != null)
            EntryID = Convert.ToInt32(nC["EntryID"]);
        if (nC["PartyCode"] != null)
            PartyCode = nC["PartyCode"].ToString();
        else if (Session["FormsPartyCode"] != null)
            PartyCode = Session["FormsPartyCode"].ToString();

        if (nC["AssYear"] != null)
            AssYear = nC["AssYear"].ToString();
        else if (Session["FormsAssYear"] != null)
            AssYear = Session["FormsAssYear"].ToString();
        if (!IsPostBack)
        {
            FillGrid2Show();
            if (Msg2ShowOnLoad != "")
                ScriptManager.RegisterStartupScript(
                    this.Page,
                    this.GetType(),
                    "ShMsg",
                    "javascript:alert('" + Msg2ShowOnLoad + "');window.close();", true);
        }
    }

    protected void FillGrid2Show()
    {
        System.Data.DataTable TblGrid = new System.Data.DataTable();

        switch (ActionTyp)
        {
            case 1:
            case 2:
            case 3:
            case 4:
                TblGrid = FrmGen.GetListofRemitee15CA(PartyCode, AssYear, EntryID, FormID);
                TblGrid = SetState_Country(TblGrid, "State", "Country");
                break;

        }

        grdRowSelect.DataSource = TblGrid;
        grdRowSelect.DataBind();
        if (TblGrid.Rows.Count == 0)
            Msg2ShowOnLoad = "No Record Found"; 
        
    }
    /// <summary>
    /// Replaces codes with names in place; a code with no match is left as is, and an empty column
    /// name skips that column.
    /// </summary>
    protected System.Data.DataTable SetState_Country(System.Data.DataTable TblGrid, string StateColumnName, string CountryColumnName)
    {
        CalriMex.Function.Function objFunction = new CalriMex.Function.Function();
        System.Data.DataTable TblState = objFunction.ReturnStateList();
        System.Data.DataTable TblCountry = FrmGen.GetListOfCountry();

        for (int i = 0; i < TblGrid.Rows.Count; i++)
        {
            if (StateColumnName != "")
            {
                string StateCode = TblGrid.Rows[i][StateColumnName].ToString();
                int StateNo;
                // Non-numeric state codes become "0" so the filter below stays a valid numeric
                // comparison.
                if (!int.TryParse(StateCode.Trim(), out StateNo))
                    StateCode = "0";
                System.Data.DataRow[] TblRows = TblState.Select("StateCode=" + StateCode + "");
                if (TblRows.Length > 0)
                    TblGrid.Rows[i][StateColumnName] = TblRows[0]["StateName"].ToString();
            }
            if (CountryColumnName != "")
            {
                string CountryCode = TblGrid.Rows[i][CountryColumnName].ToString();
                // Single quotes are doubled so the code stays a valid string literal in the Select
                // expression.
                System.Data.DataRow[] TblRows = TblCountry.Select("CountryCode='" + CountryCode.Trim().Replace("'", "''") + "'");
                if (TblRows.Length > 0)
                    TblGrid.Rows[i][CountryColumnName] = TblRows[0]["CountryName"].ToString();
            }
        }
        return TblGrid;
    }
    
}
