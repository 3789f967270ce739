/*
 * Loads, shows and saves one master record of the VAT-30 form on a tabbed page, keyed by client,
 * user and a serial number taken from session. On first load MasterDetail fills default dealer,
 * signatory, address, place and date fields. When a serial number is present, fillFormData then
 * overwrites those defaults with the saved record. SaveData sends every field to usp_rvt_30, reads
 * back an EntryId and leaves the master id in session for the detail page. Both button handlers
 * save first and then redirect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.CommFunctions;
using System.Data.SqlClient;


public partial class CyleTec_RVAT_OtherForms_FrmRvat30 : System.Web.UI.Page
{
    /// <summary>
    /// Holds only the first four characters of the ITAssYear session value; each connection
    /// converts it to a number, so those characters must be digits.
    /// </summary>
    string AssYear = "";
    string sCodeNo = "";
    string sUserId = "";
    string PartyCode = "";
    /// <summary>
    /// masterid is filled by SaveData, and masterSrNo by fillFormData, which also copies it into
    /// session.
    /// </summary>
    private int masterid,masterSrNo;
    CalriMex.CommFunctions.frontEndFunctions frn = new frontEndFunctions(2);
    DataSet dst;
    dataConnSQL dcn;
    int SrNo;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The first tab is forced on every request and replaced only by a Tab query-string value;
        // a non-numeric value makes Convert.ToInt16 throw.
        TabContainer1.ActiveTabIndex = 0;
        if (Request.QueryString["Tab"] != null)
            TabContainer1.ActiveTabIndex = Convert.ToInt16(Request.QueryString["Tab"]);

        Cls_ITServe_GenFunc itServe = new Cls_ITServe_GenFunc();
        itServe.SetPageTitles("FORM VAT-30", LblCode, LblHeading, LblAssYear);

        // These session keys must already be set, because ToString on a missing key throws. The
        // user id is copied under "useId", the key the grid save page reads.
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["ITUserId"].ToString();
        Session["useId"] = sUserId;
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();

        // Convert.ToInt32 turns a missing key into 0, so EditSrNo wins and ExitSrno is used only
        // when EditSrNo is absent or zero; a result of 0 means a new record.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        if (SrNo == 0 )
            SrNo = Convert.ToInt32(Session["ExitSrno"]);

        // Runs on every request, postbacks included.
        SetJavaScript();
        // Defaults and saved values are loaded only on the first request, so a postback keeps what
        // the user typed.
        if (!IsPostBack)
        {
            MasterDetail();            
            if (SrNo > 0)
            {
                // Runs after MasterDetail, so saved values replace the defaults; a saved date that
                // is empty leaves the default date in place.
                fillFormData(SrNo);
            }
        }

        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);
    }
    private void SetJavaScript()
    {
        // Each date box gets its date handling from frn.SetDateText.
        frn.SetDateText(Txt_DateofRecipt);
        frn.SetDateText(Txt_DisputRelease_From);
        frn.SetDateText(Txt_DisputRelease_To);
        frn.SetDateText(txtdate1);
        frn.SetDateText(txtdate2);

        // Only the six amount boxes get the client-side digit check; Txt_C_3 is saved as plain
        // text.
        Txt_A_1.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        Txt_A_2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        Txt_B_1.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        Txt_B_2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");

        Txt_C_1.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        Txt_C_2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
    }
    private void MasterDetail()
    {
        // Connection 61 for the assessment year; this dcn also serves the setup query further
        // down.
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // Type 7 returns the party row with business name, representative name, designation and a
        // status code.
        DataTable dtParty = new CalriMex.Function.Function().GetClientAddres(sCodeNo, 7);
        if (dtParty.Rows.Count > 0)
        {
            txtDealer.Text = dtParty.Rows[0]["businessnm"].ToString();
            txtname1.Text = dtParty.Rows[0]["namert"].ToString();
            txtstatus1.Text = dtParty.Rows[0]["desig"].ToString();
            txtname2.Text = dtParty.Rows[0]["namert"].ToString();
            txtstatus2.Text = dtParty.Rows[0]["desig"].ToString();

            string sts = "";
            string sts1 = "";
            sts1 = dtParty.Rows[0]["Statu"].ToString().Trim();
            if (sts1 == "01") sts = "Sole Proprietor";
            if (sts1 == "03") sts = "Karta";
            // Only status "01" replaces both signatory names with the Name column and both
            // statuses with "Sole Proprietor"; any other code keeps namert and desig.
            if (sts1 == "01")
            {
                txtname1.Text = txtname2.Text = dtParty.Rows[0]["Name"].ToString().Trim();
                txtstatus1.Text = txtstatus2.Text = sts;
            }
        }

        // The building line is joined as "hno,Bunm", and the trailing comma is cut off below; for
        // example hno "12" with an empty Bunm gives "12," and then "12".
        DataTable dtAdd = new CalriMex.Function.Function().GetClientAddres(sCodeNo, 2);//get address ITR
        if (dtAdd.Rows.Count > 0)
        {
            txtBuilding.Text = dtAdd.Rows[0]["hno"].ToString() + "," + dtAdd.Rows[0]["Bunm"].ToString();
            txtArea.Text = dtAdd.Rows[0]["area"].ToString();
            txtLocality.Text = dtAdd.Rows[0]["street"].ToString();
            txtCity.Text = dtAdd.Rows[0]["city"].ToString();
            txtPin.Text = dtAdd.Rows[0]["pin"].ToString();
            txtState.Text = dtAdd.Rows[0]["state"].ToString();
            txtTel.Text = dtAdd.Rows[0]["phone1"].ToString() + " " + dtAdd.Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = dtAdd.Rows[0]["fax"].ToString();
            txtEmail.Text = dtAdd.Rows[0]["mailid1"].ToString();
            if (txtBuilding.Text.Trim().EndsWith(",")) txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
            HdnAddId.Value = dtAdd.Rows[0]["addressid"].ToString();
        }
        int iUserId;
        // A non-numeric user id leaves iUserId at 0, and the setup query then looks up user 0.
        // Because the id is an integer, only digits reach the SQL text.
        int.TryParse(sUserId, out iUserId);
        dst = dcn.FillDataset("select ReturnPlace from tbl_rvt_Setup where UserId=" + iUserId, CommandType.Text);
        // The place is copied only when a setup row exists and its ReturnPlace is not empty.
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0 && dst.Tables[0].Rows[0]["ReturnPlace"].ToString() != "")
        {
            txtplace1.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
            txtplace2.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
        }

        // Both dates default to today in the server's short date format; SaveData parses them
        // again with Convert.ToDateTime.
        txtdate1.Text = DateTime.Now.ToShortDateString();
        txtdate2.Text = DateTime.Now.ToShortDateString();
    }
    // for Show Date
    private void fillFormData(int SNO)
    {
        dcn = new dataConnSQL(61, Convert.ToInt16(AssYear));
        // QryType 1 fetches the saved record for this client, user and serial number.
        dst = dcn.FillDataset("usp_rvt_30", "@QryType~@CLIENTID~@UserId~@SrNO", 1, sCodeNo, sUserId, SNO);

        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            // Opened with the parameterless constructor, unlike dcn; the saved address is read
            // from pmadd through it.
            CalriMex.CommFunctions.dataConnSQL dcn2 = new CalriMex.CommFunctions.dataConnSQL();

            int iAdd = 0;
            // An empty addressid leaves iAdd at 0, so pmadd is queried with addressid=0.
            if (dst.Tables[0].Rows[0]["addressid"].ToString() != "")
                iAdd = Convert.ToInt32(dst.Tables[0].Rows[0]["addressid"]);

            String Add1 = "";
            String Phn = "";
            // Quotes in the client code are doubled before it is placed in the SQL text.
            DataSet ds0 = dcn2.FillDataset("select * from pmadd where CodeNo='" + (sCodeNo ?? "").Replace("'", "''") + "' and addressid=" + iAdd + "", System.Data.CommandType.Text);
            if (ds0.Tables[0].Rows.Count > 0)
            {
                if (ds0.Tables[0].Rows[0]["hno"].ToString() != "")
                    Add1 = ds0.Tables[0].Rows[0]["hno"].ToString() + ",";
                if (ds0.Tables[0].Rows[0]["bunm"].ToString() != "")
                    Add1 = Add1 + ds0.Tables[0].Rows[0]["bunm"].ToString();
                if (ds0.Tables[0].Rows[0]["phone1"].ToString() != "")
                    Phn = ds0.Tables[0].Rows[0]["phone1"].ToString();

                txtBuilding.Text = Add1;
                txtArea.Text = ds0.Tables[0].Rows[0]["area"].ToString();
                txtLocality.Text = ds0.Tables[0].Rows[0]["street"].ToString();
                txtCity.Text = ds0.Tables[0].Rows[0]["city"].ToString();
                txtPin.Text = ds0.Tables[0].Rows[0]["pin"].ToString();
                txtState.Text = ds0.Tables[0].Rows[0]["state"].ToString();
                txtTel.Text = Phn + " " + ds0.Tables[0].Rows[0]["Mobile"].ToString();
                txtFaxNo.Text = ds0.Tables[0].Rows[0]["fax"].ToString();
                txtEmail.Text = ds0.Tables[0].Rows[0]["mailid1"].ToString();
            }
            // Set even when no pmadd row matched, so a later save sends this id as it stands.
            HdnAddId.Value = Convert.ToString(iAdd);

            Txt_AppellantNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["Appellants"]);
            Txt_of.Text = Convert.ToString(dst.Tables[0].Rows[0]["of"]);
            Txt_20_.Text = Convert.ToString(dst.Tables[0].Rows[0]["Value_20"]);

            txtname1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name1"]);
            txtplace1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place1"]);
            txtstatus1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status1"]);

            txtname2.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name2"]);
            txtplace2.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place2"]);
            txtstatus2.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status2"]);

            Txt_Appellants.Text = Convert.ToString(dst.Tables[0].Rows[0]["Appellant_s"]);
            Txt_Respondents.Text = Convert.ToString(dst.Tables[0].Rows[0]["Respondent_s"]);

            //Date of Table //
            Txt_A_1.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["G_4_a_1"]).ToString("########");
            // The "########" format has only optional digits: 0 shows as an empty box and
            // fractions are rounded, for example 1234.56 shows as "1235". A DBNull in any of these
            // columns makes Convert.ToDecimal throw.
            Txt_A_2.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["G_4_a_2"]).ToString("########");
            Txt_B_1.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["G_4_b_1"]).ToString("########");
            Txt_B_2.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["G_4_b_2"]).ToString("########");
            Txt_C_1.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["G_4_c_1"]).ToString("########");
            Txt_C_2.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["G_4_c_2"]).ToString("########");
            Txt_C_3.Text = Convert.ToString(dst.Tables[0].Rows[0]["G_4_c_3"]);

            txt_Cross_objections.Text = Convert.ToString(dst.Tables[0].Rows[0]["Summary_CrossObjectio"]);
            Txt_II_Cross_Objector.Text = Convert.ToString(dst.Tables[0].Rows[0]["I_CrossObjector"]);
            Txt_II_Appellant.Text = Convert.ToString(dst.Tables[0].Rows[0]["II_Appellant"]);

            // A date is written only when its column is not blank, and it is shown as dd-MMM-yyyy,
            // which SaveData can parse back.
            if (dst.Tables[0].Rows[0]["ReciptDate"].ToString().Trim() != "")
                Txt_DateofRecipt.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["ReciptDate"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["DisputeRelease_From"].ToString().Trim() != "")
                Txt_DisputRelease_From.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DisputeRelease_From"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["DisputeRelease_To"].ToString().Trim() != "")
                Txt_DisputRelease_To.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DisputeRelease_To"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["Date1"].ToString().Trim() != "")
                txtdate1.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date1"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["Date2"].ToString().Trim() != "")
                txtdate2.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date2"]).ToString("dd-MMM-yyyy");


            // The EntryId of the loaded record is kept in session for SaveData.
            masterSrNo = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);
            Session["masterSrNo"] = masterSrNo;
        }
    }

    //for Save Data In Master Table
    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        string ReciptDate = Txt_DateofRecipt.Text;
        // Blank dates are sent as null, and filled ones are normalised to dd-MMM-yyyy. Text that
        // cannot be parsed throws FormatException before anything is saved.
        if (ReciptDate.Length == 0) ReciptDate = null; else ReciptDate = Convert.ToDateTime(ReciptDate).ToString("dd-MMM-yyyy");
        string DisputeRelease_From = Txt_DisputRelease_From.Text;
        if (DisputeRelease_From.Length == 0) DisputeRelease_From = null; else DisputeRelease_From = Convert.ToDateTime(DisputeRelease_From).ToString("dd-MMM-yyyy");
        string DisputeRelease_To = Txt_DisputRelease_To.Text;
        if (DisputeRelease_To.Length == 0) DisputeRelease_To = null; else DisputeRelease_To = Convert.ToDateTime(DisputeRelease_To).ToString("dd-MMM-yyyy");

        string Date1 = txtdate1.Text;
        if (Date1.Length == 0) Date1 = null; else Date1 = Convert.ToDateTime(Date1).ToString("dd-MMM-yyyy");
        string Date2 = txtdate2.Text;
        if (Date2.Length == 0) Date2 = null; else Date2 = Convert.ToDateTime(Date2).ToString("dd-MMM-yyyy");

        double G_4_a_1 = 0;
        double G_4_a_2 = 0;
        double G_4_b_1 = 0;
        double G_4_b_2 = 0;
        double G_4_c_1 = 0;
        double G_4_c_2 = 0;

        // TryParse leaves 0 for blank or invalid text, so such amounts are stored as zero.
        double.TryParse(Txt_A_1.Text, out G_4_a_1);
        double.TryParse(Txt_A_2.Text, out G_4_a_2);
        double.TryParse(Txt_B_1.Text, out G_4_b_1);
        double.TryParse(Txt_B_2.Text, out G_4_b_2);
        double.TryParse(Txt_C_1.Text, out G_4_c_1);
        double.TryParse(Txt_C_2.Text, out G_4_c_2);

        // Names in the tilde-separated list are matched to the values by position, so both lists
        // must keep the same order. SrNo is 0 for a new record, and the annexure summary is always
        // sent as an empty string.
        dcn.ExecNonQry("usp_rvt_30", "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@AddressId~@DealerName~@Appellants~@Appellant_s~@Respondent_s~@ReciptDate~@DisputeRelease_From~@DisputeRelease_To~@G_4_a_1~@G_4_a_2~@G_4_b_1~@G_4_b_2~@G_4_c_1~@G_4_c_2~@G_4_c_3~@Summary_CrossObjectio_Annexure~@Date1~@Name1~@Place1~@Status1~@Date2~@Name2~@Place2~@Status2~@of~@Value_20~@Summary_CrossObjectio~@I_CrossObjector~@II_Appellant"
                          , sCodeNo, sUserId, SrNo, AssYear, PartyCode, HdnAddId.Value, txtDealer.Text, Txt_AppellantNo.Text, Txt_Appellants.Text, Txt_Respondents.Text
                          , ReciptDate, DisputeRelease_From, DisputeRelease_To
                          , G_4_a_1, G_4_a_2, G_4_b_1, G_4_b_2, G_4_c_1, G_4_c_2, Txt_C_3.Text, "", Date1,txtname1.Text, txtplace1.Text, txtstatus1.Text
                          , Date2,txtname2.Text, txtplace2.Text, txtstatus2.Text, Txt_of.Text, Txt_20_.Text,txt_Cross_objections.Text,Txt_II_Cross_Objector.Text,Txt_II_Appellant.Text);

        // QryType 11 is expected to return the current entry; the first row's EntryId is used, and
        // an empty result makes Rows[0] throw.
        dst = dcn.FillDataset("usp_rvt_30", "@QryType~@CLIENTID~@UserId", 11, sCodeNo, sUserId);

        masterid = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);
        // A new record, or one whose master number was never loaded, takes the EntryId just read;
        // otherwise the number kept by fillFormData is used.
        if (SrNo == 0 || Session["MasterSrNo"] == null)
            Session["Masterid"] = masterid;
        else
            Session["Masterid"] = Session["MasterSrNo"].ToString();

        string sErr = dcn.LastError;
    }

    protected void Button2_Click(object sender, EventArgs e)
    {
        SaveData();
        // ExitSrno is cleared so the next opening of the page cannot fall back to this record.
        Session.Remove("ExitSrno");
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
    protected void btn_D_Click(object sender, EventArgs e)
    {
        SaveData();
        // The detail page is reached only after a save, so Session["Masterid"] is already set for
        // it.
        Response.Redirect("FormVAT30_Detail.aspx");
    }
    
}
