/*
 * Code-behind for an ASP.NET page that loads, edits and saves one FORM VAT-35 record for the
 * client held in session. Page_Load reads the client, user, assessment year and party codes from
 * session and takes the record number from EditSrNo, or from ExitSrno when that is zero. On the
 * first request it fills dealer and address defaults, then overlays any saved values. SaveData
 * sends every field to usp_rvt_35, reads back an entry id into Session["Masterid"], and both
 * buttons save first and redirect only when the save reported no error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using System.Data.SqlClient;
using System.Data;

public partial class CyleTec_RVAT_Register_FrmRvat35 : System.Web.UI.Page
{
    /// <summary>
    /// Only the first four characters of the session assessment year; every connection converts it
    /// to an integer, so they must be digits.
    /// </summary>
    string AssYear = "";
    string sCodeNo = "";
    string sUserId = "";
    string PartyCode = "";
    CalriMex.CommFunctions.frontEndFunctions frn = new frontEndFunctions(2);
    /// <summary>
    /// Entry id read back after a save; it goes into Session["Masterid"] only for a new record.
    /// </summary>
    private int masterid;
    /// <summary>
    /// Set from the loaded record's EntryId and copied to Session["MasterSrNo"], because fields are
    /// reset on each request and SaveData on a later postback can only read the session copy.
    /// </summary>
    private int masterSrNo;
    private DataSet dst;
    private dataConnSQL dcn;
    /// <summary>
    /// Record being edited; zero means a new record.
    /// </summary>
    private int SrNo;
    /// <summary>
    /// Set by SaveData when the database call reports an error, so the button handlers stay on the
    /// page and show the alert instead of redirecting.
    /// </summary>
    private bool saveFailed;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The tab resets to the first one on every request unless the query string names another;
        // a non-numeric Tab value makes Convert.ToInt16 throw.
        TabContainer1.ActiveTabIndex = 0;
        if (Request.QueryString["Tab"] != null)
            TabContainer1.ActiveTabIndex = Convert.ToInt16(Request.QueryString["Tab"]);
        Cls_ITServe_GenFunc frnITServeCls = new Cls_ITServe_GenFunc();
        string[] sData = new string[1];
        sData[0] = "FORM VAT-35";
        Label[] oLbl = new Label[3];
        oLbl[0] = LblCode;
        oLbl[1] = LblHeading;
        oLbl[2] = LblAssYear;
        frnITServeCls.SetPageTitles(sData[0], oLbl);

        // Each of these session values must exist, since calling ToString on a missing entry
        // throws a NullReferenceException.
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["ITUserId"].ToString();
        Session["useId"] = sUserId;
        // Substring(0, 4) throws if the stored year is shorter than four characters.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();
        // Convert.ToInt32 turns a missing session entry into 0, which the next check treats as "no
        // record chosen".
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        SetJavaScript();
             // Falls back to ExitSrno, which Button2_Click removes after a successful save.
             if (SrNo == 0)
             SrNo = Convert.ToInt32(Session["ExitSrno"]);
        // Filling only on the first request keeps the user's posted entries from being overwritten
        // on postback.
        if (!IsPostBack)
        {
            // Defaults are loaded before the saved record so that fillFormData can overwrite them
            // with stored values.
            MasterDetail();
            if (SrNo > 0)
                fillFormData(SrNo);
        }
        // Runs on every request, after any filling, so the address helper always receives the
        // current text boxes and hidden address id.
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);
    }
    #region JavaScript
    /// <summary>
    /// Attaches the date and digit-only input helpers to their boxes; it runs on every request, not
    /// only the first.
    /// </summary>
    private void SetJavaScript()
    {
        frn.SetDateText(txtDate1);
        frn.SetDateText(TxtDtVerifyDate);
        frn.SetDateText(TxtDTdispatchGood);
        frn.SetDigitText(TxtAgentRegNo);
        frn.SetDigitText(txtpin1);
        frn.SetDigitText(txtPin333);
    }
    #endregion
    #region Procedures

    private void MasterDetail()
    {
       
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        CalriMex.Function.Function frncf = new CalriMex.Function.Function();
        // The first row of this lookup supplies the dealer identity and the default signatory name
        // and designation for both the dispatch and verification blocks.
        DataTable dt = new CalriMex.Function.Function().GetClientAddres(sCodeNo, 7);
        if (dt.Rows.Count > 0)
        {
            txtDealer.Text = dt.Rows[0]["businessnm"].ToString();
            txtVat.Text = dt.Rows[0]["vrn"].ToString();
            txtPan.Text = dt.Rows[0]["paccno"].ToString();
                     txtName1.Text = dt.Rows[0]["namert"].ToString();
                     txtStatus1.Text = dt.Rows[0]["desig"].ToString();
                     TxtVerifyName.Text = dt.Rows[0]["namert"].ToString();
                     TXTVerifyStatus.Text = dt.Rows[0]["desig"].ToString();

            string strIndiType="";
            string strInditype = "";
            // Only the trimmed code "01" changes the fields below: the Name column and the label
            // "Sole Proprietor" then replace the default signatory.
            strInditype = dt.Rows[0]["Statu"].ToString().Trim();
            if (strInditype == "01")
                strIndiType = "Sole Proprietor";
            if (strInditype == "03")
                strIndiType = "Karta";
            if (strInditype == "01")
            {
                txtName1.Text = TxtVerifyName.Text = dt.Rows[0]["Name"].ToString().Trim();
                TXTVerifyStatus.Text=txtStatus1.Text=strIndiType;
            }


        }
        // The second lookup supplies the dealer's address and the address id saved with the form.
        dt = frncf.GetClientAddres(sCodeNo, 2);
        if (dt.Rows.Count > 0)
        {
            // The building line joins house number and building name with a comma, and the
            // trailing comma is removed when the name is empty: hno "12" and Bunm "" give "12,"
            // and then "12".
            txtBuilding.Text = dt.Rows[0]["hno"].ToString()  + "," + dt.Rows[0]["Bunm"].ToString();
            txtArea.Text = dt.Rows[0]["area"].ToString();
            txtLocality.Text = dt.Rows[0]["street"].ToString();
            txtCity.Text = dt.Rows[0]["city"].ToString();
            txtPin.Text = dt.Rows[0]["pin"].ToString();
            txtState.Text = dt.Rows[0]["state"].ToString();
            // Phone and mobile share one box, separated by a space.
            txtTel.Text = dt.Rows[0]["phone1"].ToString() + " " + dt.Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = dt.Rows[0]["fax"].ToString();
            txtEmail.Text = dt.Rows[0]["mailid1"].ToString();
            if (txtBuilding.Text.Trim().EndsWith(","))
                txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
            HdnAddId.Value = dt.Rows[0]["addressid"].ToString();
        }

        int nUserId;
        // TryParse leaves 0 when the user id is not numeric, and the query then concatenates only
        // that integer.
        int.TryParse(sUserId, out nUserId);
        dst = dcn.FillDataset("select ReturnPlace from tbl_rvt_Setup where UserId=" + nUserId, CommandType.Text);
        // The saved return place fills both place boxes only when a non-empty value exists.
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0 && dst.Tables[0].Rows[0]["ReturnPlace"].ToString() != "")
        {
            txtPlace1.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
            TXTVerifyPlace.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
        }

        // Both dates default to today in the server's short date format; a loaded record replaces
        // them when it holds dates.
        txtDate1.Text = DateTime.Now.ToShortDateString();
        TxtDtVerifyDate.Text = DateTime.Now.ToShortDateString();

    }

    private void fillFormData(Int32 SNO)
    {
        
        dcn = new dataConnSQL(61, Convert.ToInt16(AssYear));
        // Query type 1 fetches the saved record; it uses the SrNo field, which Page_Load also
        // passes in as SNO, so both carry the same value.
        dst = dcn.FillDataset("usp_rvt_35", "@QryType~@CLIENTID~@UserId~@SrNO", new object[] { 1, sCodeNo, sUserId,SrNo }); 
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            // The address row comes through a separate connection from the form data.
            dataConnSQL dcnp = new dataConnSQL(0, 0);
            Int32 Add = 0;
            // An empty addressid leaves Add at 0, so the lookup below runs with addressid=0.
            if (dst.Tables[0].Rows[0]["addressid"].ToString() != "")
                Add = Convert.ToInt32(dst.Tables[0].Rows[0]["addressid"]);

            string sAdd = "";
            string sphone = "";

            // Single quotes in the client code are doubled before concatenation; Add is an
            // integer.
            DataSet dstP = dcnp.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + Add, System.Data.CommandType.Text);
            if (dstP.Tables[0].Rows.Count > 0)
            {
                // The building line is built from whichever parts are present: hno "12" and bunm
                // "A" give "12,A", while hno "12" alone gives "12," and is not trimmed here.
                if (dstP.Tables[0].Rows[0]["hno"].ToString() != "")
                    sAdd = dstP.Tables[0].Rows[0]["hno"].ToString() + ",";
                if (dstP.Tables[0].Rows[0]["bunm"].ToString() != "")
                    sAdd = sAdd + dstP.Tables[0].Rows[0]["bunm"].ToString();
                if (dstP.Tables[0].Rows[0]["phone1"].ToString() != "")
                    sphone = dstP.Tables[0].Rows[0]["phone1"].ToString();

                txtBuilding.Text = sAdd;
                txtArea.Text = dstP.Tables[0].Rows[0]["area"].ToString();
                txtLocality.Text = dstP.Tables[0].Rows[0]["street"].ToString();
                txtCity.Text = dstP.Tables[0].Rows[0]["city"].ToString();
                txtPin.Text = dstP.Tables[0].Rows[0]["pin"].ToString();
                txtState.Text = dstP.Tables[0].Rows[0]["state"].ToString();
                txtTel.Text = sphone + " " + dstP.Tables[0].Rows[0]["Mobile"].ToString();
                txtFaxNo.Text = dstP.Tables[0].Rows[0]["fax"].ToString();
                txtEmail.Text = dstP.Tables[0].Rows[0]["mailid1"].ToString();
            }

            // The hidden id takes Add even when no address row was found, so a later save sends
            // that same id.
            HdnAddId.Value = Convert.ToString(Add);

            // Convert.ToString maps database nulls to empty text, so empty columns clear their
            // boxes rather than throwing.
            TxtAgentRegNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["AGENTREGNO"]);
            txtAgentnm.Text = Convert.ToString(dst.Tables[0].Rows[0]["AGENTNAME"]);
            txtBuilding1 .Text= Convert.ToString(dst.Tables[0].Rows[0]["AgentAddressText0"]);
            txtarea1.Text  = Convert.ToString(dst.Tables[0].Rows[0]["AgentAddressText1"]);
            txtLocality1.Text = Convert.ToString(dst.Tables[0].Rows[0]["AgentAddressText2"]);
            txtcity1.Text = Convert.ToString(dst.Tables[0].Rows[0]["AgentAddressText3"]);
            txtpin1 .Text = Convert.ToString(dst.Tables[0].Rows[0]["AgentAddressText4"]);
            txtstate1.Text  = Convert.ToString(dst.Tables[0].Rows[0]["AgentAddressText5"]);
            txttel1.Text  = Convert.ToString(dst.Tables[0].Rows[0]["AgentAddressText6"]);
            txtfax1.Text  = Convert.ToString(dst.Tables[0].Rows[0]["AgentAddressText7"]);
            txtemail1.Text  = Convert.ToString(dst.Tables[0].Rows[0]["AgentAddressText8"]);
            TxtTransporterName.Text = Convert.ToString(dst.Tables[0].Rows[0]["TRANSPORTERNAME"]);
            txtBuilding311.Text = Convert.ToString(dst.Tables[0].Rows[0]["TransPorterAddressText0"]);
            txtArea611.Text = Convert.ToString(dst.Tables[0].Rows[0]["TransPorterAddressText1"]);
            txtLocality811.Text = Convert.ToString(dst.Tables[0].Rows[0]["TransPorterAddressText2"]);
            txtCity4111.Text = Convert.ToString(dst.Tables[0].Rows[0]["TransPorterAddressText3"]);
            txtPin333.Text = Convert.ToString(dst.Tables[0].Rows[0]["TransPorterAddressText4"]);
            txtState333.Text = Convert.ToString(dst.Tables[0].Rows[0]["TransPorterAddressText5"]);
            txtTel333.Text = Convert.ToString(dst.Tables[0].Rows[0]["TransPorterAddressText6"]);
            txtFaxNo333.Text = Convert.ToString(dst.Tables[0].Rows[0]["TransPorterAddressText7"]);
            txtEmail444.Text = Convert.ToString(dst.Tables[0].Rows[0]["TransPorterAddressText8"]);
            TxtVehicleRegNo .Text= Convert.ToString(dst.Tables[0].Rows[0]["VEHICLEREGNO"]);
            txtPlace1.Text = Convert.ToString(dst.Tables[0].Rows[0]["DISPATCHPLACE"]);
            txtName1.Text = Convert.ToString(dst.Tables[0].Rows[0]["DISPATCHNAME"]);
            txtStatus1.Text = Convert.ToString(dst.Tables[0].Rows[0]["DISPATCHSTATUS"]);
            TXTVerifyPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["VERIFYPLACE"]);
            TxtVerifyName.Text = Convert.ToString(dst.Tables[0].Rows[0]["VERIFYNAME"]);
            TXTVerifyStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["VERIFYSTATUS"]);
            // The stored value is used as the radio list's selected index, so it must be a number
            // within the list's range.
            RdoOptOriginalDuplicate.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["ORIGINALDUPLICATE"]);
            // Each stored date is shown as dd-MMM-yyyy; an empty column keeps the default date set
            // in MasterDetail.
            if(dst.Tables[0].Rows[0]["VerifyDate"].ToString().Trim()!="")
                TxtDtVerifyDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["VerifyDate"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["DISPATCHDATE"].ToString().Trim() != "")
                txtDate1.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DISPATCHDATE"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["DATEOFDISPATCHOFGOOD"].ToString().Trim() != "")
                TxtDTdispatchGood.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DATEOFDISPATCHOFGOOD"]).ToString("dd-MMM-yyyy");

            // The loaded record's EntryId is kept in session for SaveData to use on a later
            // postback.
            masterSrNo = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);
            Session["MasterSrNo"] = masterSrNo;
             
        }
    }

    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        object dts, dtd, dtdg;
        // Each date box becomes null when empty; otherwise it is parsed in the current culture and
        // reformatted as dd-MMM-yyyy, and text that cannot be parsed makes Convert.ToDateTime
        // throw.
        dts = TxtDtVerifyDate.Text;
        if (dts.ToString().Length == 0)
            dts = null;
        else
            dts = Convert.ToDateTime(dts).ToString("dd-MMM-yyyy");

        dtd = txtDate1.Text;
        if (dtd.ToString().Length == 0)
            dtd = null;
        else
            dtd = Convert.ToDateTime(dtd).ToString("dd-MMM-yyyy");


        dtdg = TxtDTdispatchGood.Text;
        if (dtdg.ToString().Length == 0)
            dtdg = null;
        else
            dtdg = Convert.ToDateTime(dtdg).ToString("dd-MMM-yyyy");
        // The tilde-separated names and the value array line up one-to-one, forty of each, so
        // adding or moving a field means changing both lists at the same position.
        dcn.ExecNonQry("usp_rvt_35", "@CLIENTID~@UserId~@SrNo~AssYear~PartyCode~@Addressid~@DealerName~@vrn~@ORIGINALDUPLICATE~" +
                        "@AGENTNAME~@AGENTREGNO~@AgentAddressText0~@AgentAddressText1~@AgentAddressText2~@AgentAddressText3~@AgentAddressText4~@AgentAddressText5~@AgentAddressText6~@AgentAddressText7~@AgentAddressText8~" +
                        "@DATEOFDISPATCHOFGOOD~@TRANSPORTERNAME~@TransPorterAddressText0~@TransPorterAddressText1~@TransPorterAddressText2~@TransPorterAddressText3~@TransPorterAddressText4~@TransPorterAddressText5~@TransPorterAddressText6~@TransPorterAddressText7~@TransPorterAddressText8~" +
                        "@VEHICLEREGNO~@DISPATCHPLACE~@DISPATCHDATE~@DISPATCHNAME~@DISPATCHSTATUS~@VERIFYPLACE~@VERIFYDATE~@VERIFYNAME~@VERIFYSTATUS", new object[]{
                            sCodeNo, sUserId,SrNo,AssYear,PartyCode,HdnAddId.Value,txtDealer.Text,txtVat.Text,RdoOptOriginalDuplicate.SelectedIndex,
                            txtAgentnm.Text,TxtAgentRegNo.Text,txtBuilding1.Text,txtarea1.Text,txtLocality1.Text,txtcity1.Text,txtpin1.Text,txtstate1.Text,txttel1.Text,txtfax1.Text,txtemail1.Text,
                            dtdg,TxtTransporterName.Text,txtBuilding311.Text,txtArea611.Text,txtLocality811.Text,txtCity4111.Text,txtPin333.Text,txtState333.Text,txtTel333.Text,txtFaxNo333.Text,txtEmail444.Text,
                            TxtVehicleRegNo.Text,txtPlace1.Text,dtd,txtName1.Text,txtStatus1.Text,TXTVerifyPlace.Text,dts,TxtVerifyName.Text,TXTVerifyStatus.Text
                            });
        // A non-empty LastError marks the save as failed; returning here skips the entry-id read,
        // which could otherwise fail on an empty result.
        string strErrLog = dcn.LastError;
        if (!string.IsNullOrEmpty(strErrLog))
        {
            saveFailed = true;
            ClientScript.RegisterStartupScript(GetType(), "SaveErr", "alert('Unable to save the form.');", true);
            return;
        }
        // Query type 11 returns a row whose EntryId is read straight from the first row of the
        // first table.
        dst = dcn.FillDataset("usp_rvt_35", "@QryType~@CLIENTID~@UserId", new object[] { 11, sCodeNo, sUserId });
        masterid = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);

        // A new record stores the freshly read id, while an edited record reuses the id that
        // fillFormData put in session; that entry must exist or ToString throws.
        if (SrNo == 0)
            Session["Masterid"] = masterid;
        else
            Session["Masterid"] = Session["MasterSrNo"].ToString();
    }

    #endregion
    #region Events
    /// <summary>
    /// Saves, clears ExitSrno so it is no longer used as a fallback, and returns to the forms list.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        SaveData();
        if (saveFailed)
            return;

        Session.Remove("ExitSrno");
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
    /// <summary>
    /// Saves and then opens the goods detail page, leaving ExitSrno and Session["Masterid"] in
    /// place for that page.
    /// </summary>
    protected void btnGoods_Click(object sender, EventArgs e)
    {
        SaveData();
        if (saveFailed)
            return;
        Response.Redirect("FormVAT35_Detail.aspx");
    }
    #endregion
}
