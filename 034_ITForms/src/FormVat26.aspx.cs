/*
 * Backs the FORM VAT-26 entry page for one client and assessment year, with the client id, year
 * and serial number all read from session on every request. On the first request it fills the
 * dealer name, TIN and today's date from the client's address record, and when a serial number is
 * above zero it loads the saved record through usp_rvt_26. Both buttons first call SaveData, which
 * sends the form's fields to the same procedure and then uses the returned id to look up the
 * record's serial number. Exit then clears the form's session keys and returns to the forms list,
 * while Export passes the serial number on to the detail page.
 */
using System;
using System.Data;
using CalriMex.CommFunctions;
using CalriMex;

public partial class CyleTec_RVAT_FormVat26 : System.Web.UI.Page
{
    /// <summary>
    /// First four characters of the session's ITAssYear; it is parsed to an int for every
    /// connection and compared with 2014 in Page_Load.
    /// </summary>
    private string AssYear = "";
    private DataSet dst;
    string sCodeNo = "";
    private dataConnSQL dcn;
    private frontEndFunctions frn = new frontEndFunctions(2);
    /// <summary>
    /// Serial number of the record being edited; zero means a new record and is sent as such on
    /// save.
    /// </summary>
    private int SrNo = 1;
    /// <summary>
    /// Serial number found after a save; it stays 0 when the save returns an empty id, so Export
    /// then redirects with ExitSrNo=0.
    /// </summary>
    private int Esrno = 0;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on postbacks too, so every response reopens the first tab.
        TabContainer1.ActiveTabIndex = 0;

        Cls_ITServe_GenFunc MyOffice = new Cls_ITServe_GenFunc();
        string OfficeCode = "FORM VAT-26";
        MyOffice.SetPageTitles(OfficeCode, new System.Web.UI.WebControls.Label[] { LblCode, LblHeading, LblAssYear });

        sCodeNo = (Session["ClientId"].ToString());
        // Keeps only the leading four characters, e.g. a value starting "2015" gives "2015", which
        // must parse as an int later.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        // EditSrNo wins; ExitSrNo is used only when EditSrNo is missing or zero, since
        // Convert.ToInt32 of a missing session value gives 0.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        if (SrNo == 0)
            SrNo = Convert.ToInt32(Session["ExitSrNo"]);

        SetJavaScript();
        // Fields load only on the first request, so on a postback the user's edits reach SaveData
        // instead of being overwritten by stored values.
        if (!IsPostBack)
        {
            MasterDetail();
            if (SrNo > 0)
                fillFormData(SrNo);
        }

        // Hands the client ids of rbl1 and the six dependent lists to the page script RadioGroup
        // on each click of rbl1.
        rbl1.Attributes.Add("onclick", "return RadioGroup(" + rbl1.ClientID + "," + rbl2.ClientID + "," + rbl4.ClientID + "," + rbl7.ClientID + "," + rbl10.ClientID + "," + rbl12.ClientID + "," + rbl13.ClientID + ");");

        // For years after 2014, e.g. 2015, the sub-heading is replaced; 2014 and earlier keep the
        // markup's text.
        if ((System.Convert.ToInt32(AssYear) > 2014))
        {
            LblSubHeading.Text = "[See Rule 27(2)(c)]";

        }

        // Registered on every request, so after each postback the same six dependent lists are
        // passed to DisableRadio again.
        ClientScript.RegisterStartupScript(this.GetType(), "js", "DisableRadio(" + rbl2.ClientID + "," + rbl4.ClientID + "," + rbl7.ClientID + "," + rbl10.ClientID + "," + rbl12.ClientID + "," + rbl13.ClientID + ");", true);
    }

    private void SetJavaScript()
    {
        frn.SetDateText(txtDtFrom);
        frn.SetDateText(txtDtTo);
    }

    private void MasterDetail()
    {
        // Each method builds its own connection in dcn instead of reusing one from an earlier
        // call.
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));


        DataTable dt3 = new CalriMex.Function.Function().GetClientAddres(sCodeNo, 7);
        // With no address row, the dealer and TIN boxes keep their markup text; the date below is
        // set either way.
        if (dt3.Rows.Count > 0)
        {
            txtDealer.Text = dt3.Rows[0]["businessnm"].ToString();
            txtTin.Text = dt3.Rows[0]["vrn"].ToString();
        }

        // Today's date in the server's short format; fillFormData later replaces it when the saved
        // record has a date.
        txtDtDate.Text = System.DateTime.Now.ToShortDateString();
    }

    private void fillFormData(int SNO)
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // Query type 1 with client and serial fetches the saved record; only the first row of the
        // first table is read.
        dst = dcn.FillDataset("usp_rvt_26", "@QryType~@ClientId~@SrNO",
                            new object[] { 1, sCodeNo,  SNO});
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            // Null dates leave the box as it was; others are shown as dd-MMM-yyyy, e.g. 5 March
            // 2015 becomes "05-Mar-2015".
            if (dst.Tables[0].Rows[0]["PeriodFrom"] != System.DBNull.Value)
                txtDtFrom.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["PeriodFrom"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["PeriodTo"] != System.DBNull.Value)
                txtDtTo.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["PeriodTo"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["date"] != System.DBNull.Value)
                txtDtDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["date"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["rbl1"] != System.DBNull.Value)
                rbl1.SelectedValue = dst.Tables[0].Rows[0]["rbl1"].ToString();
            // The six dependent lists are not read from stored columns and are not sent by
            // SaveData; they are rebuilt here from rbl1, "I" giving the singular set and "We" the
            // plural, while any other value leaves them unchanged.
            if (rbl1.SelectedItem.Value == "I")
            {
                rbl2.SelectedValue = "I";
                rbl4.SelectedValue = "Me";
                rbl7.SelectedValue = "My";
                rbl10.SelectedValue = "Has";
                rbl12.SelectedValue = "I";
                rbl13.SelectedValue = "Me";
            }
            else if (rbl1.SelectedItem.Value == "We")
            {
                rbl2.SelectedValue = "We";
                rbl4.SelectedValue = "Us";
                rbl7.SelectedValue = "Our";
                rbl10.SelectedValue = "Have";
                rbl12.SelectedValue = "We";
                rbl13.SelectedValue = "Us";
            }
            if (dst.Tables[0].Rows[0]["rbl3"] != System.DBNull.Value)
                rbl3.SelectedValue = dst.Tables[0].Rows[0]["rbl3"].ToString();

            if (dst.Tables[0].Rows[0]["rbl5"] != System.DBNull.Value)
                rbl5.SelectedValue = dst.Tables[0].Rows[0]["rbl5"].ToString();


            if (dst.Tables[0].Rows[0]["rbl6"] != System.DBNull.Value)
                rbl6.SelectedValue = dst.Tables[0].Rows[0]["rbl6"].ToString();
            if (dst.Tables[0].Rows[0]["rbl8"] != System.DBNull.Value)
                rbl8.SelectedValue = dst.Tables[0].Rows[0]["rbl8"].ToString();
            if (dst.Tables[0].Rows[0]["rbl9"] != System.DBNull.Value)
                rbl9.SelectedValue = dst.Tables[0].Rows[0]["rbl9"].ToString();
            if (dst.Tables[0].Rows[0]["rbl11"] != System.DBNull.Value)
                rbl11.SelectedValue = dst.Tables[0].Rows[0]["rbl11"].ToString();
            if (dst.Tables[0].Rows[0]["rbl14"] != System.DBNull.Value)
                rbl14.SelectedValue = dst.Tables[0].Rows[0]["rbl14"].ToString();
            // Unlike the lists above, these columns have no DBNull check, so the stored record
            // must hold a value for each.
            chk1.Checked = Convert.ToBoolean(dst.Tables[0].Rows[0]["chk1"]);
            chk2.Checked = Convert.ToBoolean(dst.Tables[0].Rows[0]["chk2"]);
            chk3.Checked = Convert.ToBoolean(dst.Tables[0].Rows[0]["chk3"]);
            chk4.Checked = Convert.ToBoolean(dst.Tables[0].Rows[0]["chk4"]);

            
            // A null text column gives an empty string here, clearing the box.
            txtName.Text = dst.Tables[0].Rows[0]["name"].ToString();
            txtPlace.Text = dst.Tables[0].Rows[0]["place"].ToString();
            txtMemNo.Text = dst.Tables[0].Rows[0]["membershipNo"].ToString();
        }
    }

    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        string varDateFrom = "";
        string varDateTo = "";
        string varDate = "";

        // Each date box turns empty text into null for the procedure; other text is parsed in the
        // current culture and reformatted, and text that does not parse throws before anything is
        // saved.
        varDateFrom = txtDtFrom.Text;
        if (varDateFrom.Length == 0)
            varDateFrom = null;
        else
            varDateFrom = Convert.ToDateTime(varDateFrom).ToString("dd-MMM-yyyy");

        varDateTo = txtDtTo.Text;
        if (varDateTo.Length == 0)
            varDateTo = null;
        else
            varDateTo = Convert.ToDateTime(varDateTo).ToString("dd-MMM-yyyy");

        varDate = txtDtDate.Text;
        if (varDate.Length == 0)
            varDate = null;
        else
            varDate = Convert.ToDateTime(varDate).ToString("dd-MMM-yyyy");


        string lastId;
        // The 22 "~"-separated names line up one to one with the 22 values by position, so a new
        // field must go into both lists at the same place.
        lastId = dcn.ExecSclrQry("usp_rvt_26", "@ClientId~@SrNo~@AssYear~@PartyCode~@rbl1~@PeriodFrom~@PeriodTo~@rbl3~@chk1~@rbl5~@chk2~@chk3~@rbl6~@chk4~@rbl8~@rbl9~@rbl11~@rbl14~@place~@name~@membershipNo~@date",
                                                        new object[] { sCodeNo,SrNo, AssYear, sCodeNo, rbl1.SelectedItem.Value,
                                                                      varDateFrom, varDateTo, rbl3.SelectedItem.Value,chk1.Checked,
                                                                        rbl5.SelectedItem.Value,chk2.Checked,chk3.Checked,rbl6.SelectedItem.Value,
                                                                       chk4.Checked,rbl8.SelectedItem.Value,rbl9.SelectedItem.Value,rbl11.SelectedItem.Value,rbl14.SelectedItem.Value,txtPlace.Text,txtName.Text,txtMemNo.Text, varDate});
        // Only a non-empty id leads to query type 2 with @EntryId, whose SrNo column feeds the
        // Export redirect.
        if (lastId != "")
            Esrno = Convert.ToInt32(dcn.FillDataset("usp_rvt_26", "@QryType~@EntryId", new object[] { 2, lastId }).Tables[0].Rows[0]["SrNo"]);

        // Written even when the returned id is empty.
        Session["MasterId"] = lastId;
        // The error is checked only after the session key and serial lookup; throwing here stops
        // the click handler before its redirect.
        string Msgg = dcn.LastError;
        if (!string.IsNullOrEmpty(Msgg))
            throw new ApplicationException(Msgg);
    }

    protected void btnExit_Click(object sender, EventArgs e)
    {
        // A failed save throws out of this handler, so the session keys are kept and no redirect
        // happens.
        SaveData();
        // Removing ExitSrNo stops the next load of this page from falling back on this record.
        Session.Remove("ExitSrNo");
        Session.Remove("MasterId");
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }

    protected void btnExport_Click(object sender, EventArgs e)
    {
        SaveData();
        // Esrno is the serial found in SaveData, or 0 when the save returned no id.
        Response.Redirect("FormVAT26_Detail.aspx" + "?ExitSrNo=" + Esrno);
    }
}
