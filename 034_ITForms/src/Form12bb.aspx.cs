/*
 * Code-behind for a form page that loads, shows and saves one record, with its deduction rows, for
 * the party, user and serial number taken from session. On first load it copies four session
 * values into hidden fields. If the serial number is positive it loads the saved record; otherwise
 * it fills only the party name, PAN and address. It then caches the type 1 and type 4 deduction
 * rows in session. On save it parses the numeric boxes and builds an XML string of all deduction
 * rows from those cached tables and two amount boxes. It passes both to one stored procedure, and
 * on success it clears the cached tables and redirects.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using CalriMex.CommFunctions;
using System.Text;
using System.Xml;
using System.Data.SqlClient;



public partial class ITForms_Form12bb : System.Web.UI.Page
{
    /// <summary>
    /// Created with the page instance; here it only sets up the verification date box on each
    /// request.
    /// </summary>
    frontEndFunctions frn = new frontEndFunctions();

    /// <summary>
    /// Shared scratch slot: each fill method overwrites it with its own query result, so no result
    /// survives past the method that loaded it.
    /// </summary>
    private DataSet dst;
    /// <summary>
    /// Rebuilt on every request in Page_Load, because page fields do not survive between requests.
    /// </summary>
    private dataConnSQL dcn, dcm;
    private DataTable DtblGridViewV;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Turns off caching so that returning to the page fetches fresh form data.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);

        frn.SetDateText(txtverifyDate);
        // The name, address and PAN boxes are locked on every request, postbacks included, so the
        // user can only see values filled from master or saved data.
        txtName.Enabled = false;

        txtaddress.Enabled = false;
        txtPAN.Enabled = false;

        // Session keys are read only on the first load. A missing key makes ToString throw, so the
        // calling page must set all four before redirecting here.
        if (!IsPostBack)
        {
            TabContainer1.ActiveTabIndex = 0;
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();


            // A serial number above zero means editing a saved record. Zero or less starts a new
            // one with only master data. Non-numeric text throws here.
            if (Convert.ToInt16(HdnSrNo.Value) > 0)
                fillFormData();
            else
                FillMasterData();

            // Runs after either fill path, so the cached deduction tables exist before any save
            // postback reads them.
            setSession();
        }
        // Re-added on every request so the client-side handler stays attached to the dropdown.
        ddllender_pan_type.Attributes.Add("onchange", "return set_other(this);");
    }

    /// <summary>
    /// Loads the type 1 and type 4 deduction rows for this record into session tables that
    /// Cerate_xml reads on save. The last argument is appended to the procedure's filter text.
    /// </summary>
    private void setSession()
    {
        //point 3

        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi", "tbl_itf_Form12BB_Deduction", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, " and ntype=1");
        // PartyCode and ntype are dropped because Cerate_xml writes ntype itself and sends only
        // ded_name, amt and Evidence from each row.
        dst.Tables[0].Columns.Remove("PartyCode");
        dst.Tables[0].Columns.Remove("ntype");
        Session.Add("Form12BB_Deduction1", dst.Tables[0]);

        //point 4
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi", "tbl_itf_Form12BB_Deduction", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, " and ntype=4");
        dst.Tables[0].Columns.Remove("PartyCode");
        dst.Tables[0].Columns.Remove("ntype");
        Session.Add("Form12BB_Deduction4", dst.Tables[0]);
    }
  
  #region "Fill Method..."



    /// <summary>
    /// Fills the three locked boxes from master data. A missing deductor row makes the indexer
    /// calls fail, because the row is used without a null check.
    /// </summary>
    private void FillMasterData()
    {
        String deductorName = "";
        String deductorAdd = "";
        DataRow drw = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
        // Prefix and Name are joined with one space. Prefix "Mr" and Name "A" give "Mr A"; an
        // empty prefix leaves a leading space.
        deductorName = Convert.ToString(drw["Prefix"]) + " " + Convert.ToString(drw["Name"]);
        txtPAN.Text = Convert.ToString(drw["Pan"]);
        dst = dcm.FillDataset("DeductorDetail", "@DeductorCode", HdnPartyCode.Value);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            DataRow dr = dst.Tables[0].Rows[0];
            // When DeductorDetail returns a row, its PAN replaces the one set a few lines up.
            // Otherwise the first value stays.
            txtPAN.Text = dr["paccno"].ToString();
        }
        drw = new CalriMex.Pridedor().GetClientDetailAddressDro(HdnPartyCode.Value);
        // With no address row the address box is set to an empty string.
        if (drw != null)
            deductorAdd = Convert.ToString(drw["FullAddress"]);

        txtName.Text = deductorName;
        txtaddress.Text = deductorAdd;
        
    }

    private void fillFormData()
    {
        // Master data is filled first so the saved partyName below overrides the name, while PAN
        // and address keep their master values.
        FillMasterData();
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form12BB", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0){

            txtName.Text = Convert.ToString(dst.Tables[0].Rows[0]["partyName"]);

            txtverifyName.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyName"]);
            txtverifysonof.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyFatName"]);
            txtverifyplace.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyplace"]);

            // A blank stored date leaves the box as SetDateText left it. Otherwise it is shown as
            // day, abbreviated month and four-digit year.
            if(dst.Tables[0].Rows[0]["verifyDate"].ToString().Trim() !="")
                txtverifyDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["verifyDate"]).ToString("dd-MMM-yyyy");

            txtfinyear.Text = Convert.ToString(dst.Tables[0].Rows[0]["FinYear"]);
            txtrentpaid.Text = Convert.ToString(dst.Tables[0].Rows[0]["Rentpaid"]);
            txtrentpaidEv.Text = Convert.ToString(dst.Tables[0].Rows[0]["Rentpaid_Evidence"]);
            txtnamelandlord.Text = Convert.ToString(dst.Tables[0].Rows[0]["landlord_name"]);
            txtAddresslandlord.Text = Convert.ToString(dst.Tables[0].Rows[0]["landlord_address"]);
            txtpanlandlord.Text = Convert.ToString(dst.Tables[0].Rows[0]["landlord_pan"]);
            txtltc.Text = Convert.ToString(dst.Tables[0].Rows[0]["ltc"]);
            txtltcev.Text = Convert.ToString(dst.Tables[0].Rows[0]["ltc_Evidence"]);

            txtintlender.Text = Convert.ToString(dst.Tables[0].Rows[0]["Interest_lender"]);
            txtinteve.Text = Convert.ToString(dst.Tables[0].Rows[0]["Interest_lender_ev"]);
            txtnamelender.Text = Convert.ToString(dst.Tables[0].Rows[0]["lender_name"]);
            txtaddresslender.Text = Convert.ToString(dst.Tables[0].Rows[0]["lender_Address"]);
            
            int ijsd = 0;
            // Stored codes "1", "2" and "3" map to dropdown indexes 0, 1 and 2, the inverse of the
            // SelectedIndex+1 in saveData. Any other code leaves the selection unchanged.
            if (Convert.ToString(dst.Tables[0].Rows[0]["lender_pan_type"]) == "1")
                ddllender_pan_type.SelectedIndex = 0;
            else if (Convert.ToString(dst.Tables[0].Rows[0]["lender_pan_type"]) == "2")
            {
                ddllender_pan_type.SelectedIndex = 1;
             }
            else if (Convert.ToString(dst.Tables[0].Rows[0]["lender_pan_type"]) == "3")
            {
                ddllender_pan_type.SelectedIndex = 2;
                txtlender_other.Text = Convert.ToString(dst.Tables[0].Rows[0]["lender_other"]);
                // Only code "3" loads the extra text and flags it, so the startup script receives
                // display_other(1) for that case and display_other(0) otherwise.
                ijsd = 1;
            }
            String sc = "display_other(" + ijsd + ");";
            System.Web.UI.ScriptManager.RegisterStartupScript(Page, GetType(), "Scriptlender", sc, true);
            txtlender_pan.Text = Convert.ToString(dst.Tables[0].Rows[0]["lender_pan"]);

            txtverifyDesignation.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyDesignation"]);
            txtverifyFullname.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyFullname"]);

            // Called only when the main record row exists, so a missing record also skips the
            // deduction amounts.
            set_point4();
        }
    }
    #endregion

   

    private void set_point4()
    {

        // No ntype filter is passed here, so all deduction rows come back and are split by ntype
        // in memory.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form12BB_Deduction", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);
        if (dst.Tables.Count > 0)
        {
           
            // Only the first type 2 row and the first type 3 row are shown. Their boxes stay
            // untouched when no such row exists.
            DataRow[] drw = dst.Tables[0].Select("ntype=2", "");
            if (drw.Length > 0)
            {
                txt80ccamt.Text = drw[0]["amt"].ToString();
                txt80cceve.Text = drw[0]["Evidence"].ToString();
            }

            drw = dst.Tables[0].Select("ntype=3", "");
            if (drw.Length > 0)
            {
                txt80CCDamt.Text = drw[0]["amt"].ToString();
                txt80CCDeve.Text = drw[0]["Evidence"].ToString();
            }
        }
    }
  
    /// <summary>
    /// Redirects only on success; on failure the page stays up with the error in LblResult.
    /// </summary>
    protected void SaveData(object sender, EventArgs e)
    {
        if (saveData())
            Response.Redirect("Default.aspx");
    }

    private string Cerate_xml()
    {
        Decimal temp = 0;
       
        System.Text.StringBuilder dsXml = new System.Text.StringBuilder();
        System.IO.StringWriter dsWriter = new System.IO.StringWriter(dsXml);
        var xmlDoc = new XmlTextWriter(dsWriter);

        xmlDoc.WriteStartElement("E");

        int i = 0;
        // This cast depends on setSession having stored the table on the first load of this page.
        DataTable dtXML=(DataTable)Session["Form12BB_Deduction1"];
        for (i = 0; i < dtXML.Rows.Count; i++)
        {
            temp = 0;
            xmlDoc.WriteStartElement("I");
            xmlDoc.WriteAttributeString("ntype", "1");
           xmlDoc.WriteAttributeString("ded_name", dtXML.Rows[i]["ded_name"].ToString());
           // A blank stored amount is written as amt="0" because temp is reset to 0 at the start
           // of each row.
           if (dtXML.Rows[i]["amt"].ToString().Trim() != "")
                temp = Convert.ToDecimal(dtXML.Rows[i]["amt"].ToString());
            xmlDoc.WriteAttributeString("amt", temp.ToString());
            xmlDoc.WriteAttributeString("Evidence", dtXML.Rows[i]["Evidence"].ToString());
            xmlDoc.WriteEndElement();
        }
        //section 80 CCC 
        if (txt80ccamt.Text.Trim() != "")
        {
            xmlDoc.WriteStartElement("I");
            xmlDoc.WriteAttributeString("ntype", "2");
            xmlDoc.WriteAttributeString("ded_name", "Section 80CCC");

            if (txt80ccamt.Text.Trim() != "")
                temp = Convert.ToDecimal(txt80ccamt.Text);
            xmlDoc.WriteAttributeString("amt", temp.ToString());
            xmlDoc.WriteAttributeString("Evidence", txt80cceve.Text);
            xmlDoc.WriteEndElement();
        }

        //Section 80CCD
        if (txt80CCDamt.Text.Trim() != "")
        {
            xmlDoc.WriteStartElement("I");
            xmlDoc.WriteAttributeString("ntype", "3");
            xmlDoc.WriteAttributeString("ded_name", "Section 80CCD");

            if (txt80CCDamt.Text.Trim() != "")
                temp = Convert.ToDecimal(txt80CCDamt.Text);
            xmlDoc.WriteAttributeString("amt", temp.ToString());
            xmlDoc.WriteAttributeString("Evidence", txt80CCDeve.Text);
            xmlDoc.WriteEndElement();
        }

        dtXML = (DataTable)Session["Form12BB_Deduction4"];
        for (i = 0; i < dtXML.Rows.Count; i++)
        {
            temp = 0;
            xmlDoc.WriteStartElement("I");
            xmlDoc.WriteAttributeString("ntype", "4");
            xmlDoc.WriteAttributeString("ded_name", dtXML.Rows[i]["ded_name"].ToString());
            if (dtXML.Rows[i]["amt"].ToString().Trim() != "")
                temp = Convert.ToDecimal(dtXML.Rows[i]["amt"].ToString());
            xmlDoc.WriteAttributeString("amt", temp.ToString());
            xmlDoc.WriteAttributeString("Evidence", dtXML.Rows[i]["Evidence"].ToString());
            xmlDoc.WriteEndElement();
        }
        xmlDoc.WriteEndElement();
        // Close flushes the writer into dsXml before the string is read back.
        xmlDoc.Close();
        return dsWriter.ToString();
    }
    private bool saveData()
    {
        int lenpanty = 0;
        // Index 0, 1 or 2 becomes code "1", "2" or "3", matching the decoding in fillFormData.
        lenpanty = ddllender_pan_type.SelectedIndex+1;

        int formNo = 0;

        Decimal finyear = 0, rentpaid = 0, ltc = 0, interst = 0;
        
        // Blank boxes are sent as 0. Non-numeric text throws and the save is not attempted.
        if (txtfinyear.Text.Trim() != "")
            finyear = Convert.ToDecimal(txtfinyear.Text);

        if (txtrentpaid.Text.Trim() != "")
            rentpaid = Convert.ToDecimal(txtrentpaid.Text);

        if (txtltc.Text.Trim() != "")
            ltc = Convert.ToDecimal(txtltc.Text);

        if (txtintlender.Text.Trim() != "")
            interst = Convert.ToDecimal(txtintlender.Text);


        // Key values come from session rather than the hidden fields. The XML from Cerate_xml goes
        // in as the final parameter, and CreationDate is today with the time cut to midnight.
        formNo = dcn.ExecNonQry("usp_itf_Form12BB", "@SrNo~@UserId~@AssYear~@partyName~@PartyCode~@FinYear~@Rentpaid" +
                                "~@Rentpaid_Evidence~@landlord_name~@landlord_address" +
                                "~@landlord_pan~@ltc~@ltc_Evidence~@Interest_lender~@Interest_lender_ev~@lender_name" +
                                "~@lender_Address~@lender_pan_type~@lender_pan~@lender_other" +
                                "~@verifyName~@verifyFatName~@verifyplace~@verifyDesignation~@verifyFullname~@verifyDate" +
                                "~@CreationDate~@GetData1",
                                      Convert.ToString(Session["EditSrNo"]), Convert.ToString(Session["ITUserId"]), Convert.ToString(Session["ITAssYear"]), txtName.Text, Convert.ToString(Session["ItPartyCode"]),
                                      finyear,
                                      rentpaid, txtrentpaidEv.Text, txtnamelandlord.Text, txtAddresslandlord.Text,
                                      txtpanlandlord.Text, ltc, txtltcev.Text, interst, txtinteve.Text, txtnamelender.Text,
                                      txtaddresslender.Text, lenpanty.ToString(), txtlender_pan.Text, txtlender_other.Text,
                                      txtverifyName.Text,txtverifysonof.Text,txtverifyplace.Text,txtverifyDesignation.Text,txtverifyFullname.Text,
                                      txtverifyDate.Text,DateTime.Now.Date,Cerate_xml());


        // Session tables are cleared only when the save succeeded, so a failed save that
        // stays on the page keeps its deduction tables for the next save attempt.
        if (formNo != -1 && Session["Form12BB_Deduction1"] != null)
            Session.Remove("Form12BB_Deduction1");

        if (formNo != -1 && Session["Form12BB_Deduction4"] != null)
            Session.Remove("Form12BB_Deduction4");

        if (formNo != -1 && Session["Form12BB_ntype"] != null)
            Session.Remove("Form12BB_ntype");

        

        // A result of -1 marks failure; the data connection's last error text is then shown on the
        // page.
        if (formNo != -1)
            return true;
        else
        {
            LblResult.Text = dcn.LastError;
            return false;
        }
    }
}
