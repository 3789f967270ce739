/*
 * Shows and saves one record of FORM VAT-43 for the client, user and assessment year held in
 * session, keyed by a serial number that is 0 for a new record. On the first load MasterDetail
 * fills default values from the client's address lookups and the user's setup row, and then
 * fillFormData, if a serial number is present, overwrites them with the stored record and its two
 * saved addresses. Both buttons call SaveData, which sends every field to usp_rvt_MastRvat43,
 * reads back an EntryId and leaves it in Session["Masterid"] before the page redirects. The serial
 * number and EntryId are passed between requests through session keys, because the page's own
 * fields are rebuilt on every request.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using CalriMex.Function;

public partial class CyleTec_RVAT_RegistrationForms_FrmVat43 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{

    /// <summary>
    /// Holds only the first four characters of Session["ITAssYear"]; Substring throws if the value
    /// is shorter, and every data method's Convert.ToInt32 on it throws unless those four
    /// characters are digits.
    /// </summary>
    private string AssYear = "";
    private string sCodeNo = "";
    private string sUserId = "";
    private string PartyCode = "";
    frontEndFunctions frn = new frontEndFunctions(2);
    /// <summary>
    /// Set by SaveData from the EntryId that query type 11 returns; like every field here it lasts
    /// only for the current request.
    /// </summary>
    int masterid;
    /// <summary>
    /// Set by fillFormData and copied to Session["MasterSrNo"], because SaveData runs on a later
    /// postback and can only read it from there.
    /// </summary>
    int masterSrNo;
    /// <summary>
    /// Zero means a new record; the initial 1 is always replaced in Page_Load from session.
    /// </summary>
    int SrNo = 1;
    DataSet ds = new DataSet();
    DataSet dst = new DataSet();
    dataConnSQL dcn;
    

    protected void Page_Load(object sender, EventArgs e)
    {
        TabContainer1.ActiveTabIndex = 0;
        // A Tab query value overrides the default tab 0; Convert.ToInt16 throws on a non-numeric
        // value.
        if (Request.QueryString["Tab"] != null)
            this.TabContainer1.ActiveTabIndex = Convert.ToInt16(Request.QueryString["Tab"]);

        Cls_ITServe_GenFunc GenFunc = new Cls_ITServe_GenFunc();
        GenFunc.SetPageTitles("FORM VAT-43", new Label[] { LblCode, LblHeading, LblAssYear });

        // These session keys must be set before the page is opened, since ToString on a missing
        // entry throws.
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["ITUserId"].ToString();
        Session["useId"] = sUserId;
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();
        // A missing EditSrNo converts to 0, which falls through to ExitSrno; if both are missing
        // SrNo stays 0 and the page works as a new entry.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        SetJavaScript();
        if (SrNo == 0)
            SrNo = Convert.ToInt32(Session["ExitSrno"]);
        // Filling runs only on the first request, so a postback keeps what the user typed instead
        // of reloading stored values over it.
        if (!IsPostBack)
        {
            // Order matters: MasterDetail writes the defaults first and fillFormData then replaces
            // them with the saved record.
            MasterDetail();
            if (SrNo > 0)
                fillFormData(SrNo);
        }

        // Runs on every request, after any filling, so the address controls are wired up on
        // postbacks too.
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtBuilding,txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);
        frn.SetAddress(ImpAdd1, HdnAddId1, sCodeNo, txtBuilding1, txtBuilding1, txtArea1, txtLocality1, txtCity1, txtPin1, txtState1, txtTel1, txtFaxNo1, txtEmail1);
    }

    private void SetJavaScript()
    {
        frn.SetDateText(TxtDTDateOfBuss);
        frn.SetDateText(TxtDTFrom);
        frn.SetDateText(TxtDTTo);

        frn.SetDateText(txtDate1);
        frn.SetDateText(txtDate2);
    }

    /// <summary>
    /// Fills default values: lookup argument 7 feeds the dealer name, VAT number, PAN, the two
    /// signatory names and statuses and the first address block, and argument 2 feeds the second
    /// address block.
    /// </summary>
    private void MasterDetail()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataTable dt = new Function().GetClientAddres(sCodeNo + "", 7);
        if (dt.Rows.Count > 0)
        {
            txtDealer.Text = dt.Rows[0]["businessnm"].ToString();
            txtVat.Text = dt.Rows[0]["vrn"].ToString();
            txtPan.Text = dt.Rows[0]["paccno"].ToString();

            
            txtName1.Text = dt.Rows[0]["namert"].ToString();
            txtStatus1.Text = dt.Rows[0]["desig"].ToString();
            
            txtName2.Text = dt.Rows[0]["namert"].ToString();
            txtStatus2.Text = dt.Rows[0]["desig"].ToString();
            #region ADDRESS
            txtBuilding.Text = dt.Rows[0]["hno"].ToString() + "," + dt.Rows[0]["Bunm"].ToString();
            txtArea.Text = dt.Rows[0]["area"].ToString();
            txtLocality.Text = dt.Rows[0]["street"].ToString();
            txtCity.Text = dt.Rows[0]["city"].ToString();
            txtPin.Text = dt.Rows[0]["pin"].ToString();
            txtState.Text = dt.Rows[0]["state"].ToString();
            
            // Phone and mobile are joined with a space, so two empty values leave a single space
            // in the box.
            txtTel.Text = dt.Rows[0]["phone1"].ToString() + " " + dt.Rows[0]["Mobile"].ToString();
            
            txtFaxNo.Text = dt.Rows[0]["fax"].ToString();
            txtEmail.Text = dt.Rows[0]["mailid1"].ToString();
            if (txtBuilding.Text.Trim().EndsWith(","))
                txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);

            // The address id goes into the hidden field so that SaveData sends it as @addressid.
            HdnAddId.Value = dt.Rows[0]["addressid"].ToString();
            #endregion

        }
        // for place of
        dt = new Function().GetClientAddres(sCodeNo + "", 2);
        if (dt.Rows.Count > 0)
            if (HdnAddId1.Value == "0" || HdnAddId1.Value =="")
            {
                #region ADDRESS
                txtBuilding1.Text = dt.Rows[0]["hno"].ToString() + "," + dt.Rows[0]["Bunm"].ToString();
                txtArea1.Text = dt.Rows[0]["area"].ToString();
                txtLocality1.Text = dt.Rows[0]["street"].ToString();
                txtCity1.Text = dt.Rows[0]["city"].ToString();
                txtPin1.Text = dt.Rows[0]["pin"].ToString();
                txtState1.Text = dt.Rows[0]["state"].ToString();
                
                txtTel1.Text = dt.Rows[0]["phone1"].ToString();
                txtFaxNo1.Text = dt.Rows[0]["fax"].ToString();
                txtEmail1.Text = dt.Rows[0]["mailid1"].ToString();
                #endregion
            }

        int userId;
        // A non-numeric user id leaves userId at 0, and the query then looks for UserId=0.
        int.TryParse(sUserId, out userId);
        dst = dcn.FillDataset("select ReturnPlace from tbl_rvt_Setup where UserId=" + userId, System.Data.CommandType.Text);
        // Both place boxes take ReturnPlace only when the setup row exists and the value is
        // non-empty; otherwise they keep their markup values.
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0 && dst.Tables[0].Rows[0]["ReturnPlace"].ToString() != "")
        {
            txtPlace1.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
            txtPlace2.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
        }
        // Today's date is written in the server culture's short format, the same culture
        // Convert.ToDateTime uses when SaveData reads it back.
        txtDate1.Text = DateTime.Now.ToShortDateString();
        txtDate2.Text = DateTime.Now.ToShortDateString();

    }

    private void fillFormData(int SNO)
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // Query type 1 returns the stored record for this client, user and serial number; if no
        // row comes back, nothing here runs and the defaults from MasterDetail stay.
        dst = dcn.FillDataset("usp_rvt_MastRvat43", "@QryType~@CLIENTID~@UserId~@SrNO", 1, sCodeNo, sUserId, SNO);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            // A second connection reads the pmadd address table, separate from the year-based
            // connection used for the form record.
            dataConnSQL dcn1 = new dataConnSQL(0, 0);
            int dealerAddID = 0;
            int placeOf = 0;
            // An empty addressid leaves dealerAddID at 0, so the lookup asks for addressid=0 and
            // usually finds no row.
            if (dst.Tables[0].Rows[0]["addressid"].ToString() != "")
                dealerAddID = Convert.ToInt32(dst.Tables[0].Rows[0]["addressid"]);
            string hno = "";
            string tel = "";
            // Single quotes in the client code are doubled so the value stays inside the SQL
            // string literal.
            DataSet dsAdd = dcn1.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + dealerAddID, System.Data.CommandType.Text);
            if (dsAdd.Tables[0].Rows.Count > 0)
            {
                #region ADDRESS
                // Unlike MasterDetail, the comma is added only when hno is non-empty and is not
                // trimmed afterwards: "12" and "" give "12,", while "" and "A" give "A".
                if (dsAdd.Tables[0].Rows[0]["hno"].ToString() != "")
                    hno = dsAdd.Tables[0].Rows[0]["hno"].ToString() + ",";
                if (dsAdd.Tables[0].Rows[0]["bunm"].ToString() != "")
                    hno += dsAdd.Tables[0].Rows[0]["bunm"].ToString();

                if (dsAdd.Tables[0].Rows[0]["STD"].ToString() != "")
                    tel = dsAdd.Tables[0].Rows[0]["STD"].ToString() + ",";
                if (dsAdd.Tables[0].Rows[0]["phone1"].ToString() != "")
                    tel += dsAdd.Tables[0].Rows[0]["phone1"].ToString();

                txtBuilding.Text = hno;
                txtArea.Text = dsAdd.Tables[0].Rows[0]["area"].ToString();
                txtLocality.Text = dsAdd.Tables[0].Rows[0]["street"].ToString();
                txtCity.Text = dsAdd.Tables[0].Rows[0]["city"].ToString();
                txtPin.Text = dsAdd.Tables[0].Rows[0]["pin"].ToString();
                txtState.Text = dsAdd.Tables[0].Rows[0]["state"].ToString();
                txtTel.Text = tel + " " + dsAdd.Tables[0].Rows[0]["Mobile"].ToString();
                txtFaxNo.Text = dsAdd.Tables[0].Rows[0]["fax"].ToString();
                txtEmail.Text = dsAdd.Tables[0].Rows[0]["mailid1"].ToString();
                #endregion
            }


            if (dst.Tables[0].Rows[0]["addressid1"].ToString() != "")
                placeOf = Convert.ToInt32(dst.Tables[0].Rows[0]["addressid1"]);
            string hno1 = "";
            string tel1 = "";
            dsAdd = dcn1.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + placeOf, System.Data.CommandType.Text);
            if (dsAdd.Tables[0].Rows.Count > 0)
            {   
                #region ADDRESS
                if (dsAdd.Tables[0].Rows[0]["hno"].ToString() != "")
                    hno1 = dsAdd.Tables[0].Rows[0]["hno"].ToString() + ",";
                if (dsAdd.Tables[0].Rows[0]["bunm"].ToString() != "")
                    hno1 += dsAdd.Tables[0].Rows[0]["bunm"].ToString();

                if (dsAdd.Tables[0].Rows[0]["STD"].ToString() != "")
                    tel1 = dsAdd.Tables[0].Rows[0]["STD"].ToString() + ",";
                if (dsAdd.Tables[0].Rows[0]["phone1"].ToString() != "")
                    tel1 += dsAdd.Tables[0].Rows[0]["phone1"].ToString();

                txtBuilding1.Text = hno1;
                txtArea1.Text = dsAdd.Tables[0].Rows[0]["area"].ToString();
                txtLocality1.Text = dsAdd.Tables[0].Rows[0]["street"].ToString();
                txtCity1.Text = dsAdd.Tables[0].Rows[0]["city"].ToString();
                txtPin1.Text = dsAdd.Tables[0].Rows[0]["pin"].ToString();
                txtState1.Text = dsAdd.Tables[0].Rows[0]["state"].ToString();
                txtTel1.Text = tel1;
                txtFaxNo1.Text = dsAdd.Tables[0].Rows[0]["fax"].ToString();
                txtEmail1.Text = dsAdd.Tables[0].Rows[0]["mailid1"].ToString();
                #endregion
            }
            // The hidden ids are set from the record even when they are 0, so a later save sends
            // back the same address ids.
            HdnAddId.Value = Convert.ToString(dealerAddID);
            HdnAddId1.Value = Convert.ToString(placeOf);
            TxtTo.Text = Convert.ToString(dst.Tables[0].Rows[0]["To43"]);
            txtName1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name1"]);            
            txtPlace1.Text = Convert.ToString(dst.Tables[0].Rows[0]["place1"]);
            txtStatus1.Text = Convert.ToString(dst.Tables[0].Rows[0]["status1"]);            
            txtName2.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name2"]);            
            txtPlace2.Text = Convert.ToString(dst.Tables[0].Rows[0]["place2"]);
            txtStatus2.Text = Convert.ToString(dst.Tables[0].Rows[0]["status2"]);
            // Stored dates are shown as dd-MMM-yyyy; an empty column leaves the default, which for
            // Date1 and Date2 is today's date.
            if (dst.Tables[0].Rows[0]["FromDate"].ToString().Trim() != "") TxtDTFrom.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["FromDate"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["ToDate"].ToString().Trim() != "") TxtDTTo.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["ToDate"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["BussinessDate"].ToString().Trim() != "") TxtDTDateOfBuss.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["BussinessDate"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["Date1"].ToString().Trim() != "") txtDate1.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date1"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["Date2"].ToString().Trim() != "") txtDate2.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date2"]).ToString("dd-MMM-yyyy");
            // Convert.ToInt32 throws if EntryId is null in the returned row.
            masterSrNo = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);

            Session["MasterSrNo"] = masterSrNo;

        }
    }

    /// <summary>
    /// Reads every date box the same way: empty text becomes null, and other text is parsed and
    /// rewritten as dd-MMM-yyyy. Text that cannot be parsed throws FormatException before anything
    /// is saved.
    /// </summary>
    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        string From = "";
        string To = "";
        string DateBs = "";
        string Date1 = "";
        string Date2 = "";
        From = TxtDTFrom.Text;
        if (From.Length==0)
            From = null;
        else 
             From = Convert.ToDateTime(From).ToString("dd-MMM-yyyy");
        
        To = TxtDTTo.Text;
        if (To.Length == 0)
            To = null;
        else
            To = Convert.ToDateTime(To).ToString("dd-MMM-yyyy");

        DateBs = TxtDTDateOfBuss.Text;
        if (DateBs.Length == 0)
            DateBs = null;
        else
            DateBs = Convert.ToDateTime(DateBs).ToString("dd-MMM-yyyy");

        Date1 = txtDate1.Text;
        if (Date1.Length == 0)
            Date1 = null;
        else
            Date1 = Convert.ToDateTime(Date1).ToString("dd-MMM-yyyy");

        Date2 = txtDate2.Text;
        if (Date2.Length == 0)
            Date2 = null;
        else
            Date2 = Convert.ToDateTime(Date2).ToString("dd-MMM-yyyy");

        // Parameter names are separated by "~" and matched by position to the values that follow,
        // 21 of each, so a name must be added or removed together with its value in the same
        // place; note that DateBs comes before From to match @BussinessDate.
        dcn.ExecNonQry("usp_rvt_MastRvat43", "@CLIENTID~@UserId~@SRNO~PartyCode~AssYear~@addressid~@addressid1~@DealerName~@vrn~@To43~@BussinessDate~@FromDate~@ToDate~@Name1~@Status1~@Date1~@Place1~@Name2~@Status2~@Date2~@Place2"
            , sCodeNo, sUserId, SrNo, PartyCode, AssYear, HdnAddId.Value, HdnAddId1.Value, txtDealer.Text, txtVat.Text, TxtTo.Text, DateBs, From, To, txtName1.Text, txtStatus1.Text, Date1, txtPlace1.Text, txtName2.Text, txtStatus2.Text, Date2, txtPlace2.Text);
        // Errors from ExecNonQry are read from LastError and thrown here, which stops the caller
        // before its redirect.
        string err = dcn.LastError;
        if (!string.IsNullOrEmpty(err))
            throw new Exception(err);

        
        // Query type 11 returns the EntryId for this client and user; Rows[0] throws if nothing
        // comes back.
        dst = dcn.FillDataset("usp_rvt_MastRvat43", "@QryType~@CLIENTID~@UserId", 11, sCodeNo, sUserId);
        masterid = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);

        // A new record (SrNo 0) takes the EntryId just read; an edit reuses Session["MasterSrNo"]
        // from fillFormData, which throws if that key was never set.
        if(SrNo ==0)
            Session["Masterid"] = masterid;
        else
            Session["Masterid"] = Session["MasterSrNo"].ToString();
        
    }

    /// <summary>
    /// Saves, then removes ExitSrno so the next visit does not reopen this record, and returns to
    /// the forms list; an exception in SaveData skips both steps.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveData();
        Session.Remove("ExitSrno");
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }

    /// <summary>
    /// Saves and moves to the detail page, leaving ExitSrno and Masterid in session.
    /// </summary>
    protected void Button3_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("FormVAT43_Detail.aspx");
    }
}
