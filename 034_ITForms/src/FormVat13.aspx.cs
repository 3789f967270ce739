/*
 * Drives a form page that loads, shows and saves one VAT-13 return for the client and assessment
 * year held in session. Page_Load reads the session keys, and on the first request fills any saved
 * return and then binds the two address dropdowns. Both dropdowns and the stored record carry
 * addresses as "type~id" strings, which GetAddressDetailByCode turns back into display text. The
 * save button sends every field to the usp_rvt_13 procedure, then checks the connection's
 * LastError to decide between an alert and a redirect.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using System.Web.Profile;

public partial class FormVat13 : System.Web.UI.Page
{
    /// <summary>
    /// Hides the base Profile member and casts the request's profile to DefaultProfile, so the
    /// profile provider must be set up for that type.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)this.Context.Profile; }
    }

    protected new HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }
    /// <summary>
    /// Holds only the first four characters of the session assessment year, which are also parsed
    /// as the year for each database connection.
    /// </summary>
    private string AssYear = "";
    private string sCodeNo = "";
    private string PartyCode = "";
    frontEndFunctions frn = new frontEndFunctions(2);
    DataSet dst;
    dataConnSQL dcn;
    /// <summary>
    /// Serial number of the return being edited; Page_Load overwrites it from session on every
    /// request.
    /// </summary>
    int SrNo = 1;
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc obj4 = new Cls_ITServe_GenFunc();
        obj4.SetPageTitles("FORM VAT-13", new Label[] { LblCode, LblHeading, LblAssYear });
        // ToString on these session values throws if any key is absent, so the caller must set
        // them before opening the page.
        sCodeNo = Session["ClientId"].ToString();
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();
        // Convert.ToInt32 turns a missing EditSrNo into 0, which skips loading a saved return
        // below.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        if (!IsPostBack)
        {
			// The saved return is loaded before MasterDetail, because the address dropdowns read
			// the same stored record to pick their selection.
			if (SrNo > 0) fillFormData(SrNo);
            SetJavaScript();
            MasterDetail();            
        }
        // These client handlers are added on every request, postbacks included, and each passes
        // the id of the label that shows the chosen address.
        ddlPPB.Attributes.Add("onchange", "return GetClientAddress(this,'" + lblPPB.ClientID + "',null,null);");
        ddlAPB.Attributes.Add("onchange", "return GetClientAddress(this,'" + lblAPB.ClientID + "',null,null);");
        // Gross turnover, deduction and taxable turnover ids are passed to the page's Total script
        // whenever either input loses focus.
        txtGrossTurn.Attributes["onblur"] = "Total(" + txtGrossTurn.ClientID + "," + txtDeduction.ClientID + "," + txtTaxTurn.ClientID + ");";
		txtDeduction.Attributes["onblur"] = "Total(" + txtGrossTurn.ClientID + "," + txtDeduction.ClientID + "," + txtTaxTurn.ClientID + ");";
    }

    private void SetJavaScript()
    {        
        frn.SetDateText(txtFrom);
        frn.SetDateText(txtTo);
        frn.SetDateText(txtDT);
        frn.SetDigitText(txtGrossTurn);
        frn.SetDigitText(txtDeduction);        
        frn.SetDigitText(txtTaxTurn);
        frn.SetDigitText(txtPurchase);
        frn.SetDigitText(txtReverse);
		
    }

    /// <summary>
    /// Fills the dealer name and TIN from the client's address record, then binds both address
    /// dropdowns to the client's address list.
    /// </summary>
    private void MasterDetail()
    {

        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        DataTable m_addrtable = new CalriMex.Function.Function().GetClientAddres(sCodeNo ?? "", 7);

        if (m_addrtable.Rows.Count > 0)
        {
            txtDealerName.Text = m_addrtable.Rows[0]["businessnm"].ToString();
            txtTin.Text = m_addrtable.Rows[0]["vrn"].ToString();
        }
       

        DataTable dt = new CalriMex.Function.Function().GetClientMultiAdd(sCodeNo);
       
        // Builds each item's value as type and id joined by '~', e.g. AddressTyp "2" and Id "15"
        // give "2~15"; the save and the address lookup both rely on this format.
        dt.Columns.Add("AddressId_Type");
        for (int i = 0; i < dt.Rows.Count; i++)
            dt.Rows[i]["AddressId_Type"] = dt.Rows[i]["AddressTyp"].ToString().Trim() + "~" + dt.Rows[i]["Id"].ToString().Trim();        
        ddlAPB.DataTextField = "Address Of";
        ddlAPB.DataValueField = "AddressId_Type";
        ddlAPB.DataSource = dt;
        ddlAPB.DataBind();
        // SelectedIndex is -1 only when the list is empty, so this block runs only if the client
        // has at least one address.
        if (ddlAPB.SelectedIndex != -1)
        {
            string AddNF = "";
            // The stored APBId is used when present; otherwise the first address in the list is
            // chosen.
            DataSet ds = dcn.FillDataset("usp_rvt_13", "@QryType~@ClientId~@SrNO", "Select", sCodeNo, SrNo);
            if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["APBId"].ToString() != "") AddNF = ds.Tables[0].Rows[0]["APBId"].ToString();
            else AddNF = dt.Rows[0]["AddressId_Type"].ToString();
            string[] aa = AddNF.Split('~');
            // The first part of the value is passed as the address type and the second as the id;
            // only the address text before the first '~' goes to the label.
            string[] s = GetAddressDetailByCode(sCodeNo, Convert.ToInt32(aa[0]), Convert.ToInt32(aa[1])).Trim().Split('~');
            lblAPB.Text = s[0].Trim();
            // The stored value must match one of the bound items for this selection to take.
            ddlAPB.SelectedValue = AddNF;
        }

        ddlPPB.DataTextField = "Address Of";
        ddlPPB.DataValueField = "AddressId_Type";
        ddlPPB.DataSource = dt;
        ddlPPB.DataBind();
        if (ddlPPB.SelectedIndex != -1)
        {
            string AddNF = "";
            // Runs the same select again and applies the same fallback as above, this time for the
            // stored PPBId.
            DataSet ds = dcn.FillDataset("usp_rvt_13", "@QryType~@ClientId~@SrNO", "Select", sCodeNo, SrNo);
            if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["PPBId"].ToString() != "") AddNF = ds.Tables[0].Rows[0]["PPBId"].ToString();
            else AddNF = dt.Rows[0]["AddressId_Type"].ToString();
            string[] aa = AddNF.Split('~');
            string[] s = GetAddressDetailByCode(sCodeNo, Convert.ToInt32(aa[0]), Convert.ToInt32(aa[1])).Trim().Split('~');
            lblPPB.Text = s[0].Trim();
            ddlPPB.SelectedValue = AddNF;
        }

       
    }
    /// <summary>
    /// Copies the saved return's first row into the form; amounts stored as "0.00" are skipped so
    /// their boxes stay empty.
    /// </summary>
    private void fillFormData(int SNO)
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        dst = dcn.FillDataset("usp_rvt_13", "@ClientId~@SrNO", sCodeNo, SrNo);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            if (dst.Tables[0].Rows[0]["GrossTurnover"] != DBNull.Value && !dst.Tables[0].Rows[0]["GrossTurnover"].ToString().Equals("0.00"))
                txtGrossTurn.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["GrossTurnover"]).ToString();
                if (dst.Tables[0].Rows[0]["TotalDeduction"] != DBNull.Value && !dst.Tables[0].Rows[0]["TotalDeduction"].ToString().Equals("0.00"))
                txtDeduction.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["TotalDeduction"]).ToString();  
            if (dst.Tables[0].Rows[0]["PurchaseTax"] != DBNull.Value && dst.Tables[0].Rows[0]["PurchaseTax"].ToString() != "0.00")
                txtPurchase.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["PurchaseTax"]).ToString();
            if (dst.Tables[0].Rows[0]["ReverseTax"] != DBNull.Value && dst.Tables[0].Rows[0]["ReverseTax"].ToString() != "0.00")
                txtReverse.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["ReverseTax"]).ToString();
            if (dst.Tables[0].Rows[0]["TaxTurn"] != DBNull.Value && dst.Tables[0].Rows[0]["TaxTurn"].ToString() != "0.00")
                txtTaxTurn.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["TaxTurn"]).ToString();
            
            txtPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place"]);
            txtName.Text = Convert.ToString(dst.Tables[0].Rows[0]["veriName"]);
            txtStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["veriStatus"]);
            // Dates are shown as dd-MMM-yyyy, the same format SaveData sends back.
            if (dst.Tables[0].Rows[0]["PeriodFrom"].ToString().Trim() != "") txtFrom.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["PeriodFrom"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["PeriodTo"].ToString().Trim() != "") txtTo.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["PeriodTo"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["veriDt"].ToString().Trim() != "") txtDT.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["veriDt"]).ToString("dd-MMM-yyyy");
		}        
    }
    /// <summary>
    /// Every blank input becomes a null parameter; filled amounts go through decimal so non-numeric
    /// text throws here before anything reaches the database.
    /// </summary>
    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        string PeriodFrom = null;
        string PeriodTo = null;
        string veriDt = null;
        string GrossTurnover = null;
        string TotalDeduction = null;
        string PurchaseTax = null;
        string ReverseTax = null;
        if (txtFrom.Text != "") PeriodFrom = Convert.ToDateTime(txtFrom.Text).ToString("dd-MMM-yyyy");
        if (txtTo.Text != "") PeriodTo = Convert.ToDateTime(txtTo.Text).ToString("dd-MMM-yyyy");
        if (txtDT.Text != "") veriDt = Convert.ToDateTime(txtDT.Text).ToString("dd-MMM-yyyy");
        if (txtGrossTurn.Text != "") GrossTurnover = Convert.ToDecimal(txtGrossTurn.Text).ToString();
        if (txtDeduction.Text != "") TotalDeduction = Convert.ToDecimal(txtDeduction.Text).ToString();
        if (txtPurchase.Text != "") PurchaseTax = Convert.ToDecimal(txtPurchase.Text).ToString();
        if (txtReverse.Text != "") ReverseTax = Convert.ToDecimal(txtReverse.Text).ToString();
        // Parameter names are '~'-joined and must match the values that follow in count and order;
        // both address values are sent as "type~id" strings.
        dcn.ExecNonQry("usp_rvt_13", "@QryType~@ClientId~@AssYear~@PartyCode~@SrNo~@PeriodFrom~@PeriodTo~@PPBId~@APBId~@GrossTurnover~@TotalDeduction~@PurchaseTax~@ReverseTax~@Place~@veriDt~@veriName~@veriStatus",
            "Insert", sCodeNo, AssYear, PartyCode, SrNo, PeriodFrom, PeriodTo, ddlPPB.SelectedValue, ddlAPB.SelectedValue, GrossTurnover,
            TotalDeduction, PurchaseTax, ReverseTax, txtPlace.Text, veriDt, txtName.Text, txtStatus.Text);
        string mm = dcn.LastError;
    }

    /// <summary>
    /// Builds a one-line address from the first record returned, then adds district and state from
    /// the ward row, returning "address~district~state", or "~~" if no record is found.
    /// </summary>
    public string GetAddressDetailByCode(string ClintId, int AddrCode, int AddId)
    {
        Boolean Actual = true;
        IDataReader dr = new CalriMex.Pridedor().GetClientDetailAddress("Address", ClintId, AddId, AddrCode, Actual);
        string address = "";
        DataRow row = null;
        if (dr.Read())
        {
            // Each non-blank part is added with ", " after it; state, the last part, is added
            // without one.
            if (dr["flatno"].ToString().Trim() != "")
                address += dr["flatno"].ToString().Trim() + ", ";
            if (dr["hno"].ToString().Trim() != "")
                address += dr["hno"].ToString().Trim() + ", ";
            if (dr["bunm"].ToString().Trim() != "")
                address += dr["bunm"].ToString().Trim() + ", ";
            if (dr["street"].ToString().Trim() != "")
                address += dr["street"].ToString().Trim() + ", ";
            if (dr["area"].ToString().Trim() != "")
                address += dr["area"].ToString().Trim() + ", ";
            if (dr["postoffice"].ToString().Trim() != "")
                address += dr["postoffice"].ToString().Trim() + ", ";
            if (dr["taluka"].ToString().Trim() != "")
                address += dr["taluka"].ToString().Trim() + ", ";
            if (dr["city"].ToString().Trim() != "")
                address += dr["city"].ToString().Trim() + ", ";
            if (dr["district"].ToString().Trim() != "")
                address += dr["district"].ToString().Trim() + ", ";
            if (dr["pin"].ToString().Trim() != "")
                address += dr["pin"].ToString().Trim() + ", ";
            if (dr["state"].ToString().Trim() != "")
                address += dr["state"].ToString().Trim();
            // The ward row is looked up from the same street, area, city, district, state and pin
            // values read above.
            row = new CalriMex.Function.Function().GetWardRow(dr["street"].ToString().Trim(),dr["area"].ToString().Trim(), dr["city"].ToString().Trim(), dr["district"].ToString().Trim(), dr["state"].ToString().Trim(), dr["pin"].ToString().Trim());
        }
        dr.Close();
        // When state is blank the text ends in ", ", so the last two characters are cut, e.g. "12,
        // Main St, " becomes "12, Main St".
        if (address.Trim() != "" && address.Substring(address.Length - 2, 1).Trim() == ",")
            address = address.Substring(0, address.Length - 2);
        string dist, state;
        dist = state = "";
        if (row != null)
        {
            // Columns 10 and 11 of the ward row are read as district and state.
            dist = row[10] != null ? row[10].ToString() : "";
            state = row[11] != null ? row[11].ToString() : "";
        }

        return address + "~" + dist + "~" + state;
    }

    /// <summary>
    /// Relies on SaveData having set dcn, whose LastError decides between showing an alert and
    /// redirecting to the listing page.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        SaveData();
        if (!string.IsNullOrEmpty(dcn.LastError))
        {
            ClientScript.RegisterStartupScript(GetType(), "saveErr", "alert('The return could not be saved.');", true);
            return;
        }
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
}
