/*
 * Lets a user list, add, change and delete partner entries (title, name, age, father's name and
 * address) attached to one form record that session values pick out. The first request copies
 * those session values into hidden fields and, for an existing record, fills GridView1 from
 * usp_itf_GetFormData. Clicking a grid row runs the client script SetTextBoxes, and the PartnerId
 * hidden field carries the chosen row's id back to the save and delete handlers. Both handlers
 * then set PartnerId to 0, reload the grid and clear the inputs.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using CalriMex.Function;
public partial class ITForms_FrmAPartner : System.Web.UI.Page
{
    private string constrs;
    DataSet dst;
    private CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
    /// <summary>
    /// Created anew in every Page_Load; the button handlers run after Page_Load in the page cycle
    /// and rely on it being set.
    /// </summary>
    dataConnSQL dcn;
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        dcn = new dataConnSQL(0,0);

        if (!IsPostBack)
        {
           
            // Runs only on the first request; view state carries the hidden values across
            // postbacks. A missing session key throws NullReferenceException here.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            // A serial number of 0 leaves the grid unbound; a non-numeric value throws
            // FormatException.
            if(Convert.ToInt32(HdnSrNo.Value)>0)
                fillFormData();
        }

        btnCancel.Attributes.Add("onclick", "return resetforms(" + PartnerId.ClientID + ")");
        ButtonAdd.Attributes.Add("onclick", "return resetforms(" + PartnerId.ClientID + ")");
        // confirm returns false on Cancel, which stops the delete postback.
        Button3.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");

    }
    void fillFormData()
    {
        // Parameter names are tilde-separated and matched by position to the values that follow.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "Tbl_itf_FormAPartner", Session["ITUserId"].ToString(), Session["EditSrNo"].ToString(), Session["ItPartyCode"].ToString());
       
        if (dst.Tables.Count > 0)
            GridView1.DataSource = dst.Tables[0];
        GridView1.DataBind();
        

    }

    protected void GrvCreatedForms_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
        // Only data rows get hover and click script; the row index and the grid's client id let
        // the script find the row.
        if (e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow)
        {
            e.Row.Style.Add(System.Web.UI.HtmlTextWriterStyle.Cursor, "hand");
            e.Row.Attributes.Add("onmouseover", "setMouseover1(" + e.Row.RowIndex + "," + GridView1.ClientID + ")");
            e.Row.Attributes.Add("onmouseout", "setMouseout1(" + e.Row.RowIndex + "," + GridView1.ClientID + ")");
            e.Row.Attributes.Add("onclick", "SetTextBoxes(this)");

        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        int pid = 0;

        // An empty or non-numeric PartnerId leaves pid at 0.
        int.TryParse(PartnerId.Value, out pid);

        // Title is sent as the radio list's selected index, e.g. 0 for the first option, -1 if
        // none is chosen.
        dcn.ExecNonQry("usp_itf_FormAPartner", "@UserId~@SrNo~@PartyCode~@PartnerId~@Flat~@Building~@Road~@Area~@City~@State~@Pin~@Title~@FirstName~@MiddleName~@LastName~@Age~@FatherName",
            Session["ITUserId"].ToString(), Session["EditSrNo"].ToString(), Session["ItPartyCode"].ToString(), pid, TxtFlat.Text, TxtBuilding.Text,
            TxtRoad.Text, TxtArea.Text, TxtCity.Text, TxtState.Text, TxtPin.Text, RadioButtonListTitle.SelectedIndex,
            TxtFirstName.Text, TxtMiddleName.Text, TxtLastName.Text, TxtAge.Text, TxtFatherName.Text);
        // Cleared before reloading so the next save isn't tied to the row just saved.
        PartnerId.Value = "0";
        fillFormData();
        ResetText();
    }

    protected void Button3_Click(object sender, EventArgs e)
    {
        int pid = 0;

        int.TryParse(PartnerId.Value, out pid);

        dcn.ExecNonQry("usp_itf_DeleteTblFormAPartner", "@UserId~@SrNo~@PartyCode~@PartnerId",
            Session["ITUserId"].ToString(), Session["EditSrNo"].ToString(), Session["ItPartyCode"].ToString(), pid);
        PartnerId.Value = "0";
        fillFormData();
        ResetText();
    }

    public void ResetText()
    {
        PartnerId.Value = "0";
        TxtFlat.Text = "";
        TxtBuilding.Text = "";
        TxtRoad.Text = "";
        TxtArea.Text = "";
        TxtCity.Text = "";
        TxtState.Text = "";
        TxtPin.Text = "";
        RadioButtonListTitle.SelectedIndex = 0;
        TxtFirstName.Text = "";
        TxtMiddleName.Text = "";
        TxtLastName.Text = "";
        TxtAge.Text = "";
        TxtFatherName.Text = "";
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        Response.Redirect("FormA.aspx");
    }
}
