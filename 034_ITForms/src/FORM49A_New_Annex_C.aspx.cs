/*
 * Loads, prefills and saves one party's record for this form. On first load the four session keys
 * are copied into hidden fields and ViewState, and each postback restores the hidden fields from
 * ViewState, so every method reads them from there. A serial number above zero reloads the saved
 * row through fillFormData; otherwise FillMasterData prefills name, title and father's name from
 * party master data. The exit button saves every field through one stored procedure, then returns
 * to Default.aspx unless the connection reports an error.
 */
using System;
using System.Data;
using CalriMex.CommFunctions;
using CalriMex;

public partial class ITForms_FORM49ANewAnnexureC : System.Web.UI.Page
{
    frontEndFunctions frn = new frontEndFunctions();
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
        // Both connections are rebuilt on every request because page fields do not survive between
        // requests.
        dcn = new dataConnSQL();
        dcm = new dataConnSQL();
        frn.SetDateText(txtsigdate);
        if (!IsPostBack)
        {
            // Each of these session entries must exist; calling ToString on a missing one throws.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            ViewState["HdnAssYear"] = HdnAssYear.Value;
            ViewState["HdnUserId"] = HdnUserId.Value;
            ViewState["HdnSrNo"] = HdnSrNo.Value;
            ViewState["HdnPartyCode"] = HdnPartyCode.Value;
            // Zero or a negative serial number means a new record, so only master data is shown.
            if (Convert.ToInt16(HdnSrNo.Value) > 0)
            {
                fillFormData();
            }
            else
            {
                FillMasterData();
            }
        }
        else
        {
            // On postback the keys come from ViewState rather than the posted hidden inputs, so
            // the record being edited stays the one fixed at first load.
            HdnAssYear.Value = Convert.ToString(ViewState["HdnAssYear"]);
            HdnUserId.Value = Convert.ToString(ViewState["HdnUserId"]);
            HdnSrNo.Value = Convert.ToString(ViewState["HdnSrNo"]);
            HdnPartyCode.Value = Convert.ToString(ViewState["HdnPartyCode"]);
        }
    }
    DataSet dst;
    dataConnSQL dcn;
    dataConnSQL dcm;
    protected void FillMasterData()
    {
        DataRow c8 = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
        string name = "";
        name = Convert.ToString(c8["FirstName"]);
        // Parts are joined with single spaces even when blank, so an empty middle name leaves two
        // spaces between first and last name.
        name = name + " " + Convert.ToString(c8["MiddleName"]);
        name = name + " " + Convert.ToString(c8["LastName"]);
        txtName.Text = name;
        // Status "01" takes the title from the Prefix column, any other status from BussPrefix; an
        // unmatched prefix gives index -1, which leaves no title selected.
        if (Convert.ToString(c8["Status"]) == "01")
            rdoTitle.SelectedIndex = Convert.ToInt32(GetPrefix(c8["Prefix"].ToString()));
        else
            rdoTitle.SelectedIndex = Convert.ToInt32(GetPrefix(c8["BussPrefix"].ToString()));

        c8 = dcm.FillDeductorData(HdnPartyCode.Value);
        name = Convert.ToString(c8["ffrname"]);
        name = name + " " + Convert.ToString(c8["fmdname"]);
        name = name + " " + Convert.ToString(c8["fltname"]);
        txtfathername.Text = name;
        c8 = dcm.FillDeductorData(HdnPartyCode.Value);
    }
    /// <summary>
    /// Maps a title word, case-insensitively, to its position in rdoTitle: for example "smt"
    /// becomes "SMT" and returns "1"; anything else returns "-1".
    /// </summary>
    private string GetPrefix(string Prefix)
    {
        string _retVal = "-1";

        switch (Prefix.ToUpper())
        {
            case "SHRI":
                _retVal = "0";
                break;
            case "SMT":
                _retVal = "1";
                break;
            case "KUMARI":
                _retVal = "2";
                break;
            case "M/S":
                _retVal = "3";
                break;
        }

        return _retVal;
    }
    
   
    protected void btnExit_Click(object sender, EventArgs e)
    {
        saveData();
        // saveData runs on dcn, so its LastError reflects that save; a non-empty message keeps the
        // user on the page with an alert.
        if (!string.IsNullOrEmpty(dcn.LastError))
        {
            ClientScript.RegisterStartupScript(GetType(), "saveError", "alert('Data could not be saved. Please try again.');", true);
            return;
        }
        Response.Redirect("Default.aspx");
    }

    private void saveData()
    {
      
        string sigdate = txtsigdate.Text;
        frn = new frontEndFunctions();
       
        // A blank date is sent as null; otherwise the parsed text is reformatted as two-digit day,
        // abbreviated month and four-digit year.
        if (sigdate == "")
            sigdate = null;
        else
            sigdate = Convert.ToDateTime(sigdate).ToString("dd-MMM-yyyy");

       

        // The parameter names, joined by "~", are listed in the same order as the seventeen values
        // that follow.
        dcn.ExecNonQry("usp_itf_F49A_New_annexC", "@CreationDate~@AssYear~@SrNo~@UserId~@PartyCode~@Title~@Name~@FatherName~@accno~@Sig_Off_Address~@Sig_name~@Sig_desig~@Sig_telno~@Sig_mobile~@sig_date~@Sig_place~@Sig_pan",
         System.DateTime.Now.Date, HdnAssYear.Value, HdnSrNo.Value, HdnUserId.Value, HdnPartyCode.Value, rdoTitle.SelectedValue, txtName.Text, txtfathername.Text, txtaccno.Text, txtsigaddress.Text, txtsigfullname.Text, txtsigdesignation.Text,
         txtsig_tele.Text, txtsig_mobile.Text, sigdate, txtsigplace.Text, Sig_pan.Text);
        string errmsg = dcn.LastError;
    }

  

    private void fillFormData()
    {
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode",
          "tbl_itf_F49A_New_annexC", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);
        // Only the first returned row is read; if no row comes back, every box keeps its current
        // text.
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {

            rdoTitle.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["Title"]);
            txtName.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name"]);
            txtfathername.Text = Convert.ToString(dst.Tables[0].Rows[0]["FatherName"]);
            // The date box is filled only when the stored date is non-blank.
            if (dst.Tables[0].Rows[0]["sig_date"].ToString().Trim() != "")
                txtsigdate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["sig_date"]).ToString("dd-MMM-yyyy");
            txtsigaddress.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sig_Off_Address"]);
            txtsigfullname.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sig_name"]);
            txtsigdesignation.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sig_desig"]);
            txtsig_tele.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sig_telno"]);
            txtsig_mobile.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sig_mobile"]);
            txtsigplace.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sig_place"]);
            txtaccno.Text = Convert.ToString(dst.Tables[0].Rows[0]["accno"]);
            Sig_pan.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sig_pan"]);
     }
    }
}
