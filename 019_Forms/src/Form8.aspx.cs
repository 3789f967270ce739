/*
 * Serves the Form 8 entry page. A request with `ajaxAction=Y` saves one field and ends at once.
 * Other requests fill the state list on the first load, and for an existing entry copy a stored
 * data row into controls whose IDs match its column names. Every full load then registers
 * `RunLoadForm8` with the entry ID and party code. Session must hold `FormsPartyCode`, and
 * `FormsAssYear` for the AJAX save.
 */
using System;
using System.Data;
using FormsFunctions;

public partial class MireBex_Forms_Form8 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    FormsFunctions.FormsGeneral FrmGen = new FormsFunctions.FormsGeneral();

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
          
        // "0" stands for a new entry when no `EntryID` is given.
        string EntryID = "0";
        if (Request.QueryString["EntryID"] != null)
            EntryID  = Request.QueryString["EntryID"].ToString();

        // A field saved as it changes (the page's RunLoadForm8): the entry's value of the form's element of that name.
        if (Request.QueryString["ajaxAction"] == "Y")
        {
            new cls_forms_common().SetElement(8, Session["FormsAssYear"].ToString(), Session["FormsPartyCode"].ToString(), Convert.ToInt32(EntryID),
                Request.QueryString["fieldName"], Request.QueryString["fieldValue"]);
            Response.Write("done");
            Response.End();
        }

        int ID;
        // Non-numeric text is replaced by "0" so the startup script gets a valid number. `ID` is 0
        // after a failed parse, so no data is loaded.
        if (!int.TryParse(EntryID, out ID))
            EntryID = "0";

        if (!IsPostBack)
        {
            FrmGen.FillStateCombos(state);
           
            if (ID > 0)
                GetDataForm8(ID);
        }

        string PartyCode = Session["FormsPartyCode"].ToString() ;   

        if (Request.QueryString["NewEnt"] != null) 
              hdnNew.Value = Request.QueryString["NewEnt"].ToString();

        // `EntryID` goes in unquoted and `PartyCode` in quotes. For example, 12 and "P1" give
        // `RunLoadForm8(12,'P1');`.
        System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ad", "javascript:RunLoadForm8("+ EntryID + ",'" + PartyCode +"');", true);

    }

    /// <summary>
    /// Matches each column of the entry's row to a control by ID. It tries a `TextBox`, then a
    /// `DropDownList`, then a `Label` for upload columns. A lookup that finds no control, or finds
    /// the wrong type, throws and falls through to the next attempt.
    /// </summary>
    private void GetDataForm8(int EntryID)
    {
        DataRow drow = FrmGen.GetDataForm8(EntryID);
        for (int i = 0; i < drow.Table.Columns.Count; i++)
        {
            string ColName = drow.Table.Columns[i].ColumnName;
            try
            {
                ((System.Web.UI.WebControls.TextBox)(this.Page.FindControl(ColName))).Text = drow[i].ToString();

            } 
            catch
            { 
                // Setting `SelectedValue` to a value not in the list throws, which also falls
                // through.
                try
                {
                    ((System.Web.UI.WebControls.DropDownList)(this.Page.FindControl(ColName))).SelectedValue = drow[i].ToString();
                }
                catch
                {
                    try
                    {
                        // For example, column `FUpload1` fills label `lblFile1`. Columns with no
                        // matching control are skipped silently by the empty catch.
                        if (ColName.Trim().ToUpper().IndexOf("FUPLOAD") >= 0)
                        {
                            ColName = ColName.Replace("FUpload", "lblFile");
                            ((System.Web.UI.WebControls.Label)(this.Page.FindControl(ColName))).Text = drow[i].ToString();
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

    }
}
