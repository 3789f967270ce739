/*
 * Code-behind for a tabbed web form that takes client, user, assessment year and party details
 * from session state, pre-fills dealer and two address blocks from stored client data, and on
 * first load reloads a saved entry through the usp_rvt_W2 procedure. Every save button calls
 * SaveData, which sends all form fields to the same procedure, reads back an entry id with query
 * type 11 and leaves an id in Session["Masterid"] before redirecting. The session keys ClientId,
 * ITUserId, ITAssYear and ItPartyCode must be set before the page loads. A radio list handler ties
 * four dependent answers to the first one.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Linq;
using CalriMex.CommFunctions;
using CalriMex.Function;

public partial class ITForms_Rvat_Wt02 : System.Web.UI.Page
{

    /// <summary>
    /// First four characters of the session assessment year; Page_Load, MasterDetail, fillFormData
    /// and SaveData all convert it to an integer, so the session value must begin with four digits.
    /// </summary>
    string AssYear = "";
    string sCodeNo = "";
    string sUserId = "";
    string PartyCode = "";
    /// <summary>
    /// Entry id read back after a save; it goes to Session["Masterid"] for new entries.
    /// </summary>
    int masterid;
    string str = "";
    /// <summary>
    /// Entry id of a loaded record. Fields are rebuilt on every request, so it is also kept in
    /// Session["masterSrNo"] for SaveData on a later postback.
    /// </summary>
    int masterSrNo;
    frontEndFunctions frn = new frontEndFunctions(2);
    DataSet dst;
    dataConnSQL dcn;
    /// <summary>
    /// Serial number of the entry being edited; 0 means a new entry, both when saving and when
    /// deciding whether to load.
    /// </summary>
    int SrNo;
    protected void Page_Load(object sender, EventArgs e)
    {
        // The tab index is reset on every request and then replaced by the Tab query value; a
        // non-numeric value makes Convert.ToInt16 throw.
        TabContainer1.ActiveTabIndex = 0;
        if (Request.QueryString["Tab"] != null)
            TabContainer1.ActiveTabIndex =Convert.ToInt16( Request.QueryString["Tab"]);

        Cls_ITServe_GenFunc clsGnFn = new Cls_ITServe_GenFunc();
        clsGnFn.SetPageTitles("FORM WT02", LblCode, LblHeading, LblAssYear);

        // Each session value is read with ToString, so a missing key throws a
        // NullReferenceException here.
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["ITUserId"].ToString();
        Session["useId"] = sUserId;
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();
        // Convert.ToInt32 gives 0 for a missing key, so ExitSrno is the fallback; for example, no
        // EditSrNo and ExitSrno 5 gives SrNo 5 and loads entry 5.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        SetJavaScript();

        if (SrNo == 0)
            SrNo = Convert.ToInt32(Session["ExitSrno"]);


        // Loading only on the first request keeps the values a user posts back from being
        // overwritten.
        if (!IsPostBack)
        {
            // Order matters: MasterDetail writes the defaults first and fillFormData then
            // overwrites them with the saved values.
            MasterDetail();
            if (SrNo > 0) fillFormData(SrNo);
        }

        // Runs on every request, after any loading, once for each address block with its own
        // hidden id field.
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState,
                 txtTel, txtFaxNo, txtEmail);

        frn.SetAddress(ImpAdd2, HdnAddId2, sCodeNo, txtBuilding2, txtBuilding2, txtArea2, txtLocality2, txtCity2, txtPin2, txtState2,
                 txtTel2, txtFaxNo2, txtEmail2);

        // Runs after loading and on every postback, so for 2012 and later these fixed texts
        // replace any saved or typed notification number and date; years before 2012 keep what is
        // there. For example, AssYear "2014" takes the second branch.
        if (Convert.ToInt32(AssYear) == 2012)
        {
            TxtNotifiNo.Text = "[No. F.12(15)FD/Tax/12-114]";
            TxtDTVarDate.Text = "26/03/2012";
        }
        else if (Convert.ToInt32(AssYear) >= 2013)
        {
            TxtNotifiNo.Text = "[No. F12 (101)FD/TAX/2011-59]";
            TxtDTVarDate.Text = "13/08/2013";
        }
    }
    private void MasterDetail()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        Function  Func= new   Function ();   
        
       // Only the first row is used; with no rows the dealer fields stay as they are. Both status
       // boxes get the same value.
       DataTable dt = Func.GetClientAddres(sCodeNo, 7);


        if (dt.Rows.Count > 0)
        {
            txtDealer.Text = dt.Rows[0]["businessnm"].ToString();
            txtRegistration.Text = dt.Rows[0]["vrn"].ToString();
            txtStatus2.Text = dt.Rows[0]["desig"].ToString();
            txtStatus.Text = dt.Rows[0]["desig"].ToString();
            
           }

        // Both address blocks are filled from the same first row and the same address id, so they
        // start out the same; only the first phone box adds the mobile number.
        dt = Func.GetClientAddres(sCodeNo, 2);

        if (dt.Rows.Count > 0)
        {
            txtBuilding.Text = dt.Rows[0]["hno"].ToString() + "," + dt.Rows[0]["Bunm"].ToString();
            txtArea.Text = dt.Rows[0]["area"].ToString(); ;
            txtLocality.Text = dt.Rows[0]["street"].ToString(); ;
            txtCity.Text = dt.Rows[0]["city"].ToString(); ;
            txtPin.Text = dt.Rows[0]["pin"].ToString(); ;
            txtState.Text = dt.Rows[0]["state"].ToString(); ;
            txtTel.Text = dt.Rows[0]["phone1"].ToString() + " " + dt.Rows[0]["Mobile"].ToString(); ;
            txtFaxNo.Text = dt.Rows[0]["fax"].ToString(); ;
            txtEmail.Text = dt.Rows[0]["mailid1"].ToString(); ;
            // The comma is added even when Bunm is blank, so hno "12" with a blank Bunm gives
            // "12," and is cut back to "12".
            if (txtBuilding.Text.Trim().EndsWith(","))
                txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
            HdnAddId.Value = dt.Rows[0]["addressid"].ToString();

            txtBuilding2.Text = dt.Rows[0]["hno"].ToString() + "," + dt.Rows[0]["Bunm"].ToString();
            txtArea2.Text = dt.Rows[0]["area"].ToString(); ;
            txtLocality2.Text = dt.Rows[0]["street"].ToString(); ;
            txtCity2.Text = dt.Rows[0]["city"].ToString(); ;
            txtPin2.Text = dt.Rows[0]["pin"].ToString(); ;
            txtState2.Text = dt.Rows[0]["state"].ToString(); ;
            txtTel2.Text = dt.Rows[0]["phone1"].ToString();
            txtFaxNo2.Text = dt.Rows[0]["fax"].ToString(); ;
            txtEmail2.Text = dt.Rows[0]["mailid1"].ToString(); ;
            if (txtBuilding2.Text.Trim().EndsWith(","))
                txtBuilding2.Text = txtBuilding2.Text.Substring(0, txtBuilding2.Text.Length - 1);
            HdnAddId2.Value = dt.Rows[0]["addressid"].ToString();
        }
    }

    private void SetJavaScript()
    {
        frn.SetDateText(txtWef);
        frn.SetDateText(TxtVarDate);
        frn.SetDateText(TxtDTVarDate);
        frn.SetDigitText(txtExemFeeAmt);
    }

    /// <summary>
    /// Loads a saved entry (QryType 1) and its two addresses by id. Blank address ids stay 0 and
    /// then match no address row, so the text fields and the hidden ids keep the defaults.
    /// </summary>
    private void fillFormData(int SNO)
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // Query type 1 selects one saved entry by client, user and serial number; only the first
        // row of the first table is read.
        dst = dcn.FillDataset("usp_rvt_W2", "@QryType~@CLIENTID~@UserId~@SrNO", 1, sCodeNo, sUserId, SNO);

        if ((dst.Tables.Count > 0) && (dst.Tables[0].Rows.Count > 0))
        {


            dataConnSQL dcn2 = new dataConnSQL();
            int Addressid = 0;
            int AddressId2 = 0;
            if (dst.Tables[0].Rows[0]["Addressid"].ToString() != "")
            Addressid = Convert.ToInt32(dst.Tables[0].Rows[0]["Addressid"]);
            if (dst.Tables[0].Rows[0]["AddressId2"].ToString() != "")
               AddressId2 = Convert.ToInt32(dst.Tables[0].Rows[0]["AddressId2"]);

            // Single quotes are doubled because the client code is put inside a quoted SQL text
            // literal.
            string safeCodeNo = (sCodeNo ?? "").Replace("'", "''");

            DataSet dst2 = dcn2.FillDataset("select hno,bunm,area,street,city,pin,state,phone1,fax,mailid1,mobile from pmadd where CodeNo='" + safeCodeNo + "' and addressid=" + Addressid, CommandType.Text);
            // The "hno," prefix is added only when hno is not blank, so a blank house number gives
            // just the building name.
            string br = "";
            if (dst2.Tables[0].Rows.Count > 0)
            {
                if (dst2.Tables[0].Rows[0]["hno"].ToString() != "")
                    br = dst2.Tables[0].Rows[0]["hno"].ToString() + ",";
                txtBuilding.Text = br + dst2.Tables[0].Rows[0]["bunm"].ToString();
                txtArea.Text = dst2.Tables[0].Rows[0]["area"].ToString();
                txtLocality.Text = dst2.Tables[0].Rows[0]["street"].ToString();
                txtCity.Text = dst2.Tables[0].Rows[0]["city"].ToString();
                txtPin.Text = dst2.Tables[0].Rows[0]["pin"].ToString();
                txtState.Text = dst2.Tables[0].Rows[0]["state"].ToString();
                txtTel.Text = dst2.Tables[0].Rows[0]["phone1"].ToString() + " " + dst2.Tables[0].Rows[0]["Mobile"].ToString();
                txtFaxNo.Text = dst2.Tables[0].Rows[0]["fax"].ToString();
                txtEmail.Text = dst2.Tables[0].Rows[0]["mailid1"].ToString();
                // Removes a comma left by a blank building name, for example "5," becomes "5", and
                // a leading comma if the text begins with one.
                if (txtBuilding.Text.EndsWith(",")) txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
                if (txtBuilding.Text.StartsWith(",")) txtBuilding.Text = txtBuilding.Text.Substring(1, txtBuilding.Text.Length - 1);
                // The hidden id is changed only when a matching address row is found.
                HdnAddId.Value = Convert.ToString(Addressid);
            }

            dst2 = dcn2.FillDataset("select hno,bunm,area,street,city,pin,state,phone1,fax,mailid1,mobile from pmadd where CodeNo='" + safeCodeNo + "' and addressid=" + AddressId2, CommandType.Text);
            if (dst2.Tables[0].Rows.Count > 0)
            {
                // Resets the prefix so the first address's house number cannot carry over into the
                // second.
                br = "";
                if (dst2.Tables[0].Rows[0]["hno"].ToString() != "")
                    br = dst2.Tables[0].Rows[0]["hno"].ToString() + ",";
                txtBuilding2.Text = br + dst2.Tables[0].Rows[0]["bunm"].ToString();
                txtArea2.Text = dst2.Tables[0].Rows[0]["area"].ToString();
                txtLocality2.Text = dst2.Tables[0].Rows[0]["street"].ToString();
                txtCity2.Text = dst2.Tables[0].Rows[0]["city"].ToString();
                txtPin2.Text = dst2.Tables[0].Rows[0]["pin"].ToString();
                txtState2.Text = dst2.Tables[0].Rows[0]["state"].ToString();
                txtTel2.Text = dst2.Tables[0].Rows[0]["phone1"].ToString() + " " + dst2.Tables[0].Rows[0]["mobile"].ToString();
                txtFaxNo2.Text = dst2.Tables[0].Rows[0]["fax"].ToString();
                txtEmail2.Text = dst2.Tables[0].Rows[0]["mailid1"].ToString();
                if (txtBuilding2.Text.EndsWith(",")) txtBuilding2.Text = txtBuilding2.Text.Substring(0, txtBuilding2.Text.Length - 1);
                if (txtBuilding2.Text.StartsWith(",")) txtBuilding2.Text = txtBuilding2.Text.Substring(1, txtBuilding2.Text.Length - 1);
                HdnAddId2.Value=Convert .ToString( AddressId2);
            }

            

            
            Txt_DealerName.Text = Convert.ToString(dst.Tables[0].Rows[0]["ApplicantName"]);
            txtCircle.Text = Convert.ToString(dst.Tables[0].Rows[0]["Circle"]);
            txtStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["status1"]);
            // A blank date is skipped and keeps the earlier text; this date uses slashes, while
            // the challan and notification dates below use hyphens.
            if (dst.Tables[0].Rows[0]["VarWef"].ToString() != "")
                txtWef.Text =Convert.ToDateTime( dst.Tables[0].Rows[0]["VarWef"]).ToString("dd/MMM/yyyy");
            txtPeriod.Text = Convert.ToString(dst.Tables[0].Rows[0]["PeriodForExemp"]);
            txtStatus2.Text = Convert.ToString(dst.Tables[0].Rows[0]["status2"]);
            txtNatureOfCont.Text = Convert.ToString(dst.Tables[0].Rows[0]["NatureOfWorkContract"]);
            TxtNotifiNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["NotiFiNo"]);
            // The all-'#' custom format rounds away decimals and prints nothing for zero: 1234.56
            // gives "1235" and 0 gives an empty box.
            if (dst.Tables[0].Rows[0]["ExemptAmt"].ToString() != "")
                txtExemFeeAmt.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["ExemptAmt"]).ToString("########");
            TxtChallanNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["ChallanNo"]);
            TxtBankName.Text = Convert.ToString(dst.Tables[0].Rows[0]["BankName"]);
            TxtTreasury.Text = Convert.ToString(dst.Tables[0].Rows[0]["Treasury"]);
            // These columns must hold valid list indexes; a DBNull value makes Convert.ToInt16
            // throw.
            RdoOpt_IWe.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptI_We"]);
            RdoOpt_IWe1.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptI_We1"]);
            RdoOpt_IWe2.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptI_We2"]);
            RdoOpt_IWe3.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptI_We3"]);
            RdoOpt_IWe4.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptI_We4"]);
            if (dst.Tables[0].Rows[0]["DateOfChallan"].ToString().Trim() != "")
                TxtVarDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DateOfChallan"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["NotiFyDate"].ToString().Trim() != "")
                TxtDTVarDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["NotiFyDate"]).ToString("dd-MMM-yyyy");

            // Kept in session so that a save on a later postback reports this entry's id instead
            // of the newest one.
            masterSrNo = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);
            Session["masterSrNo"] = masterSrNo;
            


        }





    }

    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        string VarDate = "";
        string NotifyDt = "";
        string WefDt = "";
        double ExmAmt = 0;
        // TryParse leaves 0 when the box is blank or not a number, so the amount is always sent.
        double.TryParse(txtExemFeeAmt.Text, out ExmAmt);
        VarDate = TxtVarDate.Text;
        // Blank dates are sent as null. Other dates are parsed with the current culture and throw
        // if they cannot be read.
        if (VarDate.Length == 0) VarDate = null; else VarDate = Convert.ToDateTime(VarDate).ToString("dd-MMM-yyyy");
        NotifyDt = TxtDTVarDate.Text;
        // Parsed as en-GB so a value such as "26/03/2012" is read day first.
        if (NotifyDt.Length == 0) NotifyDt = null; else NotifyDt = Convert.ToDateTime(NotifyDt, new System.Globalization.CultureInfo("en-GB")).ToString("dd-MMM-yyyy");

        WefDt = txtWef.Text;
        if (WefDt.Length == 0) WefDt = null; else WefDt = Convert.ToDateTime(WefDt).ToString("dd/MMM/yyyy");

        // The tilde-separated parameter names pair with the values that follow by position, so any
        // added field must go into both lists at the same place. The address ids are sent as the
        // hidden fields' strings.
        dcn.ExecNonQry("usp_rvt_W2", "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@Addressid~@AddressId2~@DealerName~@vrn~@ApplicantName~@Status1~@Status2~@VarWef~@PeriodForExemp~@NatureOfWorkContract~@NotiFiNo~@NotiFyDate~@ExemptAmt~@ChallanNo~@BankName~@Treasury~@OptI_We~@Circle~@OptI_We1~@OptI_We2~@OptI_We3~@OptI_We4~@DateOfChallan",
        sCodeNo, sUserId, SrNo, AssYear, PartyCode, HdnAddId.Value, HdnAddId2.Value, txtDealer.Text, txtRegistration.Text, Txt_DealerName.Text, txtStatus.Text, txtStatus2.Text, WefDt, txtPeriod.Text, txtNatureOfCont.Text, TxtNotifiNo.Text,
        NotifyDt, ExmAmt, TxtChallanNo.Text, TxtBankName.Text, TxtTreasury.Text, RdoOpt_IWe.SelectedIndex, txtCircle.Text,
        RdoOpt_IWe1.SelectedIndex, RdoOpt_IWe2.SelectedIndex, RdoOpt_IWe3.SelectedIndex, RdoOpt_IWe4.SelectedIndex, VarDate);


        // Query type 11 returns an entry for this client and user; the first row is read without a
        // check, so an empty result throws.
        dst = dcn.FillDataset("usp_rvt_W2", "@QryType~@CLIENTID~@UserId", 11, sCodeNo, sUserId);

        masterid = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);
        // A new entry, or one whose id was never loaded, uses the returned id; otherwise the
        // loaded id is kept. For example, editing serial 5 with EntryId 40 stores "40".
        if (SrNo == 0 || Session["masterSrNo"] == null)
            Session["Masterid"] = masterid;
        else
            Session["Masterid"] = Session["masterSrNo"].ToString();


        str = dcn.LastError;
    }

    protected void DDLSRNO_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Saves first, then clears ExitSrno so a later visit without EditSrNo does not fall back
        // to reloading this entry.
        SaveData();
        Session.Remove("ExitSrno");
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        // Saving before the redirect leaves Session["Masterid"] set for the grid page.
        SaveData();
        Response.Redirect("FormVATWt2_grid1.aspx");

    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // Same save-then-redirect order as the other buttons, leading to the second grid page.
        SaveData();
        Response.Redirect("FormVATWt2_grid2.aspx");
    }


    
    
    
    protected void RdoOpt_IWe_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The first answer sets the other four: index 0 sets all of them to 0 and any other index
        // sets all of them to 1.
        if(RdoOpt_IWe.SelectedIndex==0)
        {
            RdoOpt_IWe1.SelectedIndex=0;
            RdoOpt_IWe2.SelectedIndex=0;
            RdoOpt_IWe3.SelectedIndex=0;
            RdoOpt_IWe4.SelectedIndex=0;
        }
        else
        {
            RdoOpt_IWe1.SelectedIndex = 1;
            RdoOpt_IWe2.SelectedIndex = 1;
            RdoOpt_IWe3.SelectedIndex = 1;
            RdoOpt_IWe4.SelectedIndex = 1;
        }

        // The four dependent lists are locked so they cannot differ from the first answer, and tab
        // 3 is shown after the postback.
        RdoOpt_IWe1.Enabled = false;
        RdoOpt_IWe2.Enabled = false;
        RdoOpt_IWe3.Enabled = false;
        RdoOpt_IWe4.Enabled = false;

        TabContainer1.ActiveTabIndex = 3;


    }
    protected void btnBranch_Click(object sender, EventArgs e)
    {
        // Saves before opening the branches page so that Session["Masterid"] names the current
        // entry.
        SaveData();
        Response.Redirect("FormVATWt2_Branches.aspx");

    }
    
}
