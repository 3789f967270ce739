/*
 * Loads and saves one form record for a party and assessment year. On first load it copies the
 * year, user, serial number and party code from session into hidden fields and view state, then
 * fills in the deductor's name, PAN, ward and address. When the serial number is above zero it
 * also fills in the saved figures and verification fields. It caches the annexure rows in session
 * as a table, which the save path later turns into an XML string. Saving parses the text boxes to
 * decimals, reads the identifiers back from view state and calls one stored procedure; a result
 * other than -1 redirects to Default.aspx, otherwise the data layer's last error is shown.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using CalriMex.CommFunctions;
using System.Xml;
using System.IO;     //used for read Xml file.
using System.Text;
public class ITForms_FORM1_1 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Scratch dataset shared by several methods; each call to FillDataset replaces it, so no
    /// method can rely on what an earlier one left here.
    /// </summary>
    DataSet dst;
    /// <summary>
    /// Created anew in Page_Load on every request, so every method that uses it depends on
    /// Page_Load having run first.
    /// </summary>
    CalriMex.CommFunctions.dataConnSQL dcn;
    frontEndFunctions frn = new frontEndFunctions();

    protected System.Web.UI.HtmlControls.HtmlHead Head1;
    protected System.Web.UI.WebControls.HiddenField HdnUserId;
    protected System.Web.UI.WebControls.HiddenField HdnSrNo;
    protected System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected System.Web.UI.WebControls.Label LblResult;
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.Label Label2;
    protected System.Web.UI.WebControls.TextBox txtName;
    protected System.Web.UI.WebControls.TextBox txtaddress;
    protected System.Web.UI.WebControls.TextBox txtPAN;
    protected System.Web.UI.WebControls.TextBox txtfyear;
    protected System.Web.UI.WebControls.TextBox txtward;
    protected System.Web.UI.WebControls.TextBox txttotal_amt;
    protected System.Web.UI.WebControls.TextBox txtlevy;
    protected System.Web.UI.WebControls.TextBox txttotallevy;
    protected System.Web.UI.WebControls.TextBox txttotallevypaid;
    protected System.Web.UI.WebControls.TextBox txttotallevyrefund;
    protected System.Web.UI.WebControls.TextBox txtInterestpayble;
    protected System.Web.UI.WebControls.TextBox txtInterestpaid;
    protected System.Web.UI.WebControls.Button btnPARTB;
    protected System.Web.UI.UpdatePanel UpdatePanel2;
    protected AjaxControlToolkit.TabPanel TabPanel1;
    protected System.Web.UI.WebControls.Label Label7;
    protected System.Web.UI.WebControls.TextBox txtverifyName;
    protected System.Web.UI.WebControls.TextBox txtverifyfName;
    protected System.Web.UI.WebControls.TextBox txtverifypan;
    protected System.Web.UI.WebControls.TextBox txtverifydesig;
    protected System.Web.UI.WebControls.TextBox txtverifyplace;
    protected System.Web.UI.WebControls.TextBox txtverifyDate;
    protected AjaxControlToolkit.TabPanel TabPanel7;
    protected AjaxControlToolkit.TabContainer TabContainer1;
    protected System.Web.UI.UpdateProgress UpdateProgress1;
    protected System.Web.UI.WebControls.Panel Panel3;
    protected System.Web.UI.WebControls.Button btnExit;
    protected System.Web.UI.UpdatePanel UpdatePanel3;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Marks the response as not cacheable, so each visit asks the server for the page again.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        frn.SetDateText(txtverifyDate);
        // These attributes are added on every request, before the postback check, so the blur
        // handlers are rendered on postbacks too.
        txtlevy.Attributes.Add("OnBlur", "set_Total1();");
        txttotallevypaid.Attributes.Add("OnBlur", "set_Total1();");
        if (!IsPostBack)
        {           
            // Each of these session keys must be present; calling ToString on a missing entry
            // throws NullReferenceException.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();

            // Kept in view state because saveData reads the identifiers from here on the postback,
            // not from session.
            ViewState["AssYear"] = HdnAssYear.Value;
            ViewState["UserId"] = HdnUserId.Value;
            ViewState["SrNo"] = HdnSrNo.Value;
            ViewState["PartyCode"] = HdnPartyCode.Value;

            // A serial number above zero loads the saved record on top of the master data; zero or
            // less loads master data only, and non-numeric text throws FormatException.
            if (Convert.ToInt32(HdnSrNo.Value) > 0)
            {
                FillDataFromMaster();
                fillFormData();
            }
            else
                FillDataFromMaster();
            // Runs in both cases, so the annexure cache is queried even when the serial number is
            // zero.
            setSession();

        }
        // Registered on every request so the client script recalculates the totals after each load
        // and postback.
        ClientScript.RegisterStartupScript(this.GetType(), "jkstart3", "set_Total1();", true);
    }
    void setSession()
    {
        // Parameter names are split on "~" and paired by position with the array, so both must
        // stay in the same order and count.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi", new object[] { "tbl_itf_Form1_1_annexure", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, "" });
        // Remove throws ArgumentException if the procedure returns no PartyCode column;
        // Cerate_xml1 never reads that column.
        dst.Tables[0].Columns.Remove("PartyCode");
        Session.Add("Form1_1_annexure", dst.Tables[0]);
    }
    void FillDataFromMaster()
    {
        string sName = "", sAddress = "";
        System.Data.DataRow row;
        // The returned row is indexed directly, so a null here would throw.
        row = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
        sName = Convert.ToString(row["Prefix"]) + " " + Convert.ToString(row["Name"]);

        txtPAN.Text = Convert.ToString(row["Pan"]);
        // When DeductorDetail returns a row, its paccno value replaces the PAN taken from the row
        // above.
        dst = dcn.FillDataset("DeductorDetail", "@DeductorCode", new object[] { HdnPartyCode.Value });
        
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            System.Data.DataRow dr;
            dr = dst.Tables[0].Rows[0];
            txtPAN.Text = dr["paccno"].ToString();
            // Joins three columns with spaces; for example, ward "W", wdno "12" and range "2" give
            // "W 12 2".
            txtward.Text = dr["ward"].ToString() + " " + dr["wdno"].ToString() + " " + dr["range"].ToString();
        }
        row = new CalriMex.Pridedor().GetClientDetailAddressDro(HdnPartyCode.Value);

        // A missing address row leaves the address blank instead of failing.
        if (row != null)
            sAddress = Convert.ToString(row["FullAddress"]);

        txtName.Text = sName;
        txtaddress.Text = sAddress;

        // Read from session again rather than from HdnAssYear.
        int year = Convert.ToInt16(Session["ITAssYear"].ToString());

        // Builds the year label from the assessment year; for example, 2024 gives "2023-24", while
        // 2005 gives "2004-5" because the second part is not zero-padded.
        txtfyear.Text = Convert.ToString(year - 1) + "-" + Convert.ToString(year - 2000);

    }
    private void fillFormData()
    {
        // Unlike the call in setSession, this one passes no @wherecondi parameter.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", new object[] { "tbl_itf_Form1_1", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value });

        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {

            // Only the first row is used; with no rows the boxes keep their current text.
            txttotal_amt.Text = dst.Tables[0].Rows[0]["total_amt"].ToString();
            txtlevy.Text = dst.Tables[0].Rows[0]["levy"].ToString();
            txttotallevy.Text = dst.Tables[0].Rows[0]["totallevy"].ToString();
            txttotallevypaid.Text = dst.Tables[0].Rows[0]["totallevypaid"].ToString();
            txttotallevyrefund.Text = dst.Tables[0].Rows[0]["totallevyrefund"].ToString();
            txtInterestpayble.Text = dst.Tables[0].Rows[0]["Interestpayble"].ToString();
            txtInterestpaid.Text = dst.Tables[0].Rows[0]["Interestpaid"].ToString();

            txtverifyName.Text = dst.Tables[0].Rows[0]["verifyName"].ToString();
            txtverifyfName.Text = dst.Tables[0].Rows[0]["verifyFName"].ToString();
            txtverifypan.Text = dst.Tables[0].Rows[0]["verifypan"].ToString();
            txtverifydesig.Text = dst.Tables[0].Rows[0]["verifydesig"].ToString();
            txtverifyplace.Text = dst.Tables[0].Rows[0]["verifyplace"].ToString();
            // A blank date leaves whatever SetDateText put in the box; otherwise the date is
            // reformatted, so 2024-03-05 shows as 05-Mar-2024.
            if (dst.Tables[0].Rows[0]["verifyDate"].ToString().Trim() != "")
                txtverifyDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["verifyDate"].ToString()).ToString("dd-MMM-yyyy");

        }
    }

    protected void SaveData(object sender, EventArgs e)
    {
        // Redirects only on success; on failure the page renders again with the error in
        // LblResult.
        if (saveData())
            Response.Redirect("Default.aspx");
    }
    private string Cerate_xml1()
    {

        decimal dec = 0;
        StringBuilder XmlStrB = new StringBuilder();
        StringWriter XmlStrW = new StringWriter(XmlStrB);

        // WriteStartDocument is never called, so the text has no XML declaration.
        XmlWriter XmlW = new XmlTextWriter(XmlStrW);
        XmlW.WriteStartElement("E");
        int i = 0;
        // This is the table cached by setSession; if the session has lost it, dt is null and the
        // loop throws.
        DataTable dt = (DataTable)Session["Form1_1_annexure"];
        for (i = 0; i < dt.Rows.Count; i++)
        {
            XmlW.WriteStartElement("I");
            XmlW.WriteAttributeString("sname", dt.Rows[i]["sname"].ToString());
            XmlW.WriteAttributeString("address", dt.Rows[i]["address"].ToString());
            XmlW.WriteAttributeString("panno", dt.Rows[i]["panno"].ToString());
            // Reset before each numeric field so that a blank cell writes 0 instead of the
            // previous field's value.
            dec = 0;
            if (dt.Rows[i]["amount"].ToString().Trim() != "") dec = Convert.ToDecimal(dt.Rows[i]["amount"].ToString()); 
            XmlW.WriteAttributeString("amount", dec.ToString());  
                        
            // A non-blank date is written in dd/MMM/yyyy form, for example 05/Mar/2024.
            if (dt.Rows[i]["datedpayment"].ToString().Trim() != "") XmlW.WriteAttributeString("datedpayment", Convert.ToDateTime(dt.Rows[i]["datedpayment"].ToString()).ToString("dd/MMM/yyyy"));
            else XmlW.WriteAttributeString("depdate", dt.Rows[i]["datedpayment"].ToString());

            dec = 0;
            if (dt.Rows[i]["levy"].ToString().Trim() != "") dec = Convert.ToDecimal(dt.Rows[i]["levy"].ToString()); 
            XmlW.WriteAttributeString("levy", dec.ToString());
            
            dec = 0;
            if (dt.Rows[i]["interest"].ToString().Trim() != "") dec = Convert.ToDecimal(dt.Rows[i]["interest"].ToString()); 
            XmlW.WriteAttributeString("interest", dec.ToString());
            
            dec = 0;
            if (dt.Rows[i]["penalty"].ToString().Trim() != "") dec = Convert.ToDecimal(dt.Rows[i]["penalty"].ToString()); 
            XmlW.WriteAttributeString("penalty", dec.ToString());
            
            XmlW.WriteAttributeString("bsr", dt.Rows[i]["bsr"].ToString());
            XmlW.WriteAttributeString("challanno", dt.Rows[i]["challanno"].ToString());
            // A blank deposit date is written as it is, under the same attribute name.
            if (dt.Rows[i]["datedeposit"].ToString().Trim() != "") XmlW.WriteAttributeString("datedeposit", Convert.ToDateTime(dt.Rows[i]["datedeposit"].ToString()).ToString("dd/MMM/yyyy"));
            else XmlW.WriteAttributeString("datedeposit", dt.Rows[i]["datedeposit"].ToString());
            XmlW.WriteEndElement();
        }
        XmlW.WriteEndElement();
        // Close flushes the writer, and it must run before ToString so that the closing tags are
        // in the text.
        XmlW.Close();
        return XmlStrW.ToString();
    }
    bool saveData()
    {
        string date =txtverifyDate.Text;  
         // A blank date is sent as null; anything else is normalised, and unparsable text throws
         // FormatException before the database is called.
         if (date == "") date =null;
        else date = Convert.ToDateTime(date).ToString("dd-MMM-yyyy");

         // Each blank box becomes 0; non-numeric text throws FormatException and stops the save.
         decimal total = 0;
        if (txttotal_amt.Text.Trim() != "") total = Convert.ToDecimal(txttotal_amt.Text);
        decimal levy = 0;        
        if (txtlevy.Text.Trim() != "") levy = Convert.ToDecimal(txtlevy.Text);
        decimal totallevy = 0;
        if (txttotallevy.Text.Trim() != "") totallevy = Convert.ToDecimal(txttotallevy.Text);
        decimal totallevypaid = 0;
        if (txttotallevypaid.Text.Trim() != "") totallevypaid = Convert.ToDecimal(txttotallevypaid.Text);
        decimal totallevyrefund = 0;
        if (txttotallevyrefund.Text.Trim() != "") totallevyrefund = Convert.ToDecimal(txttotallevyrefund.Text);
        decimal Interestpayble = 0;
        if (txtInterestpayble.Text.Trim() != "") Interestpayble = Convert.ToDecimal(txtInterestpayble.Text);
        decimal Interestpaid = 0;
        if (txtInterestpaid.Text.Trim() != "") Interestpaid = Convert.ToDecimal(txtInterestpaid.Text);

        string userId = Convert.ToString(ViewState["UserId"]);
        string srNo = Convert.ToString(ViewState["SrNo"]);
        string partyCode = Convert.ToString(ViewState["PartyCode"]);
        string assYear = Convert.ToString(ViewState["AssYear"]);

        // Nineteen names, matched by position to the nineteen values below; adding a parameter
        // means changing both lists in the same place.
        string prm = "@UserId~@SrNo~@PartyCode~@total_amt~@levy~@totallevy~@totallevypaid~@totallevyrefund~@Interestpayble~@Interestpaid~@verifyName~@verifyFName~@verifypan~@verifydesig~@verifyplace~@verifyDate~@AssYear~@CreationDate~@GetData1";
        // CreationDate is today with the time set to midnight, and GetData1 carries the annexure
        // XML built from the session table.
        int ret = dcn.ExecNonQry("usp_itf_Form1_1", prm, new object[]{userId,srNo,partyCode,total,levy,totallevy,totallevypaid,totallevyrefund,Interestpayble,Interestpaid,txtverifyName.Text,txtverifyfName.Text,txtverifypan.Text,txtverifydesig.Text,txtverifyplace.Text,date,assYear,DateTime.Now.Date,Cerate_xml1()});
        // Only -1 counts as failure; any other result, including 0, is treated as a successful
        // save.
        if (ret != -1)
            return true;
        else
        {
            LblResult.Text = dcn.LastError;  
            return false;
        }

    }
}
