/*
 * Shows and saves one party's record for this form, including two annexure sections of up to five
 * document rows each. On first load the session keys are copied into hidden fields and ViewState,
 * and each postback restores them from ViewState. Every first load fills name, father's name,
 * birth date, address and phone from master data. When the serial number is positive, fillFormData
 * then overwrites the form fields with the saved row and setAnnexdata places the annexure rows. On
 * save, saveData turns each annexure section into an XML string with Cerate_xml. It sends that XML
 * with the form fields to one stored procedure and stores the returned serial number back in
 * session.
 */
using System;
using System.Data;
using System.Text;
using System.Web.UI;
using System.Xml;
using System.IO;
using CalriMex.CommFunctions;
using CalriMex;

public partial class ITForms_Form60 : System.Web.UI.Page
{
    frontEndFunctions frn = new frontEndFunctions();

    DataSet dst = null;
    dataConnSQL dcn;
    dataConnSQL dcm;
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
        // Connections are created per request because page fields are not kept between requests.
        dcn = new dataConnSQL();
        dcm = new dataConnSQL();
        frn.SetDateText(txtdateoftran);
        frn.SetDateText(txtdob);
        frn.SetDateText(txtverifyDate);
        frn.SetDateText(txtdate_of_application);
        if (!IsPostBack)
        {
            // These session entries must be present on first load; ToString on a missing one
            // throws.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            ViewState["HdnAssYear"] = HdnAssYear.Value;
            ViewState["HdnUserId"] = HdnUserId.Value;
            ViewState["HdnSrNo"] = HdnSrNo.Value;
            ViewState["HdnPartyCode"] = HdnPartyCode.Value;
            // Master data is loaded in both branches; for an existing record the saved values are
            // applied afterwards, so they win wherever both set a control.
            if (Convert.ToInt32(HdnSrNo.Value) > 0)
            {
                FillDataFromMaster();
                fillFormData();

            }
            else
            {
                FillDataFromMaster();
            }
        }
        else
        {
            // Keys come from ViewState on postback, so the identity of the edited record cannot
            // change after first load.
            HdnAssYear.Value = Convert.ToString(ViewState["HdnAssYear"]);
            HdnUserId.Value = Convert.ToString(ViewState["HdnUserId"]);
            HdnSrNo.Value = Convert.ToString(ViewState["HdnSrNo"]);
            HdnPartyCode.Value = Convert.ToString(ViewState["HdnPartyCode"]);
        }
    }

    /// <summary>
    /// Reads the saved main row and the saved annexure rows with two separate calls to the same
    /// procedure, which differ only in the table name passed.
    /// </summary>
    private void fillFormData()
    {

        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode",
          "tbl_itf_Form60", HdnUserId.Value, HdnSrNo.Value,HdnPartyCode.Value);
        // Only the first row is used; with no row, the prefilled master values stay on screen.
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
             
            txtamt.Text = dst.Tables[0].Rows[0]["amt_tran"].ToString();
            if (dst.Tables[0].Rows[0]["date_tran"].ToString().Trim() != "")
                txtdateoftran.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["date_tran"].ToString()).ToString("dd-MMM-yyyy");
            txtno.Text = dst.Tables[0].Rows[0]["Joint_noofperson"].ToString();
            // The radio list is set only for a non-empty stored mode, so an empty value leaves the
            // current selection.
            if (dst.Tables[0].Rows[0]["mode_tran"].ToString() != "")
                rdoyesno2.SelectedValue = dst.Tables[0].Rows[0]["mode_tran"].ToString();

            txtAadhaar_No.Text = dst.Tables[0].Rows[0]["Aadhaar_No"].ToString();
             
            if (dst.Tables[0].Rows[0]["date_of_application"].ToString().Trim() != "")
                txtdate_of_application.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["date_of_application"].ToString()).ToString("dd-MMM-yyyy");
            txtack_no.Text = dst.Tables[0].Rows[0]["ack_no"].ToString();

            txtAgri_income.Text = dst.Tables[0].Rows[0]["Agri_income"].ToString();
            txtnonAgri_income.Text = dst.Tables[0].Rows[0]["nonAgri_income"].ToString();


            txtverifyName.Text = dst.Tables[0].Rows[0]["verifyName"].ToString();
            txtverifyplace.Text = dst.Tables[0].Rows[0]["verifyplace"].ToString();

            if (dst.Tables[0].Rows[0]["verifyDate"].ToString().Trim() != "")
                txtverifyDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["verifyDate"].ToString()).ToString("dd-MMM-yyyy");

            
            
        }

        // Annexure rows are fetched whether or not the main row was found.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode",
           "tbl_itf_Form60Annesure", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);
        setAnnexdata(dst);
    }

    /// <summary>
    /// Rows with tblid 1 fill the section 23 boxes and rows with tblid 2 fill the section 24 boxes.
    /// The i-th matching row goes to the boxes numbered i+1: for example, the third tblid-1 row
    /// fills txt23_3_1 to txt23_3_4. A section has five rows of boxes, so matches after the fifth
    /// are not shown.
    /// </summary>
    private void setAnnexdata(DataSet dst)
    {
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                DataRow[] dr;
                int i = 0;
                // Each row supplies four columns, mapped in order to box suffixes 1 to 4:
                // doc_code, doc_id, authority_name, authority_address.
                dr = dst.Tables[0].Select("tblid=1", "tblid");
                for (i = 0; i < dr.Length; i++)
                {
                    if (i == 0)
                    {
                        txt23_1_1.Text = dr[i]["doc_code"].ToString();
                        txt23_1_2.Text = dr[i]["doc_id"].ToString();
                        txt23_1_3.Text = dr[i]["authority_name"].ToString();
                        txt23_1_4.Text = dr[i]["authority_address"].ToString();
                    }
                    if (i == 1)
                    {
                        txt23_2_1.Text = dr[i]["doc_code"].ToString();
                        txt23_2_2.Text = dr[i]["doc_id"].ToString();
                        txt23_2_3.Text = dr[i]["authority_name"].ToString();
                        txt23_2_4.Text = dr[i]["authority_address"].ToString();
                    }
                    if (i == 2)
                    {
                        txt23_3_1.Text = dr[i]["doc_code"].ToString();
                        txt23_3_2.Text = dr[i]["doc_id"].ToString();
                        txt23_3_3.Text = dr[i]["authority_name"].ToString();
                        txt23_3_4.Text = dr[i]["authority_address"].ToString();
                    }
                    if (i == 3)
                    {
                        txt23_4_1.Text = dr[i]["doc_code"].ToString();
                        txt23_4_2.Text = dr[i]["doc_id"].ToString();
                        txt23_4_3.Text = dr[i]["authority_name"].ToString();
                        txt23_4_4.Text = dr[i]["authority_address"].ToString();
                    }
                    if (i == 4)
                    {
                        txt23_5_1.Text = dr[i]["doc_code"].ToString();
                        txt23_5_2.Text = dr[i]["doc_id"].ToString();
                        txt23_5_3.Text = dr[i]["authority_name"].ToString();
                        txt23_5_4.Text = dr[i]["authority_address"].ToString();
                    }
                }

                dr = dst.Tables[0].Select("tblid=2", "tblid");
                for (i = 0; i < dr.Length; i++)
                {
                    if (i == 0)
                    {
                        txt24_1_1.Text = dr[i]["doc_code"].ToString();
                        txt24_1_2.Text = dr[i]["doc_id"].ToString();
                        txt24_1_3.Text = dr[i]["authority_name"].ToString();
                        txt24_1_4.Text = dr[i]["authority_address"].ToString();
                    }
                    if (i == 1)
                    {
                        txt24_2_1.Text = dr[i]["doc_code"].ToString();
                        txt24_2_2.Text = dr[i]["doc_id"].ToString();
                        txt24_2_3.Text = dr[i]["authority_name"].ToString();
                        txt24_2_4.Text = dr[i]["authority_address"].ToString();
                    }
                    if (i == 2)
                    {
                        txt24_3_1.Text = dr[i]["doc_code"].ToString();
                        txt24_3_2.Text = dr[i]["doc_id"].ToString();
                        txt24_3_3.Text = dr[i]["authority_name"].ToString();
                        txt24_3_4.Text = dr[i]["authority_address"].ToString();
                    }
                    if (i == 3)
                    {
                        txt24_4_1.Text = dr[i]["doc_code"].ToString();
                        txt24_4_2.Text = dr[i]["doc_id"].ToString();
                        txt24_4_3.Text = dr[i]["authority_name"].ToString();
                        txt24_4_4.Text = dr[i]["authority_address"].ToString();
                    }
                    if (i == 4)
                    {
                        txt24_5_1.Text = dr[i]["doc_code"].ToString();
                        txt24_5_2.Text = dr[i]["doc_id"].ToString();
                        txt24_5_3.Text = dr[i]["authority_name"].ToString();
                        txt24_5_4.Text = dr[i]["authority_address"].ToString();
                    }
                }
            }
        }
    }

    private string Cerate_xml(int id)
    {
        if (id == 23 && txt23_1_1.Text.Trim() == "")
            return "";
        if (id == 24 && txt24_1_1.Text.Trim() == "")
            return "";

        // The writer fills the StringBuilder through strWriter, and the attribute text is escaped
        // by XmlTextWriter as it is written.
        StringBuilder builder = new StringBuilder();
        StringWriter strWriter = new StringWriter(builder);
        XmlTextWriter xtw = new XmlTextWriter(strWriter);
        xtw.WriteStartElement("E");
        if (id == 23)
        {
            xtw.WriteStartElement("I");
            xtw.WriteAttributeString("doc_code", txt23_1_1.Text);
            xtw.WriteAttributeString("doc_id", txt23_1_2.Text);
            xtw.WriteAttributeString("authority_name", txt23_1_3.Text);
            xtw.WriteAttributeString("authority_address", txt23_1_4.Text);
            xtw.WriteEndElement();

            if (txt23_2_1.Text.Trim() != "")
            {
                xtw.WriteStartElement("I");
                xtw.WriteAttributeString("doc_code", txt23_2_1.Text);
                xtw.WriteAttributeString("doc_id", txt23_2_2.Text);
                xtw.WriteAttributeString("authority_name", txt23_2_3.Text);
                xtw.WriteAttributeString("authority_address", txt23_2_4.Text);
                xtw.WriteEndElement();
            }
            if (txt23_3_1.Text.Trim() != "")
            {
                xtw.WriteStartElement("I");
                xtw.WriteAttributeString("doc_code", txt23_3_1.Text);
                xtw.WriteAttributeString("doc_id", txt23_3_2.Text);
                xtw.WriteAttributeString("authority_name", txt23_3_3.Text);
                xtw.WriteAttributeString("authority_address", txt23_3_4.Text);
                xtw.WriteEndElement();
            }
            if (txt23_4_1.Text.Trim() != "")
            {
                xtw.WriteStartElement("I");
                xtw.WriteAttributeString("doc_code", txt23_4_1.Text);
                xtw.WriteAttributeString("doc_id", txt23_4_2.Text);
                xtw.WriteAttributeString("authority_name", txt23_4_3.Text);
                xtw.WriteAttributeString("authority_address", txt23_4_4.Text);
                xtw.WriteEndElement();
            }
            if (txt23_5_1.Text.Trim() != "")
            {
                xtw.WriteStartElement("I");
                xtw.WriteAttributeString("doc_code", txt23_5_1.Text);
                xtw.WriteAttributeString("doc_id", txt23_5_2.Text);
                xtw.WriteAttributeString("authority_name", txt23_5_3.Text);
                xtw.WriteAttributeString("authority_address", txt23_5_4.Text);
                xtw.WriteEndElement();
            }
        }
        if (id == 24)
        {
            xtw.WriteStartElement("I");
            xtw.WriteAttributeString("doc_code", txt24_1_1.Text);
            xtw.WriteAttributeString("doc_id", txt24_1_2.Text);
            xtw.WriteAttributeString("authority_name", txt24_1_3.Text);
            xtw.WriteAttributeString("authority_address", txt24_1_4.Text);
            xtw.WriteEndElement();
           
            if (txt24_2_1.Text.Trim() != "")
            {
                xtw.WriteStartElement("I");
                xtw.WriteAttributeString("doc_code", txt24_2_1.Text);
                xtw.WriteAttributeString("doc_id", txt24_2_2.Text);
                xtw.WriteAttributeString("authority_name", txt24_2_3.Text);
                xtw.WriteAttributeString("authority_address", txt24_2_4.Text);
                xtw.WriteEndElement();
            }

            if (txt24_3_1.Text.Trim() != "")
            {
                xtw.WriteStartElement("I");
                xtw.WriteAttributeString("doc_code", txt24_3_1.Text);
                xtw.WriteAttributeString("doc_id", txt24_3_2.Text);
                xtw.WriteAttributeString("authority_name", txt24_3_3.Text);
                xtw.WriteAttributeString("authority_address", txt24_3_4.Text);
                xtw.WriteEndElement();
            }
            if (txt24_4_1.Text.Trim() != "")
            {
                xtw.WriteStartElement("I");
                xtw.WriteAttributeString("doc_code", txt24_4_1.Text);
                xtw.WriteAttributeString("doc_id", txt24_4_2.Text);
                xtw.WriteAttributeString("authority_name", txt24_4_3.Text);
                xtw.WriteAttributeString("authority_address", txt24_4_4.Text);
                xtw.WriteEndElement();
            }
            if (txt24_5_1.Text.Trim() != "")
            {
                xtw.WriteStartElement("I");
                xtw.WriteAttributeString("doc_code", txt24_5_1.Text);
                xtw.WriteAttributeString("doc_id", txt24_5_2.Text);
                xtw.WriteAttributeString("authority_name", txt24_5_3.Text);
                xtw.WriteAttributeString("authority_address", txt24_5_4.Text);
                xtw.WriteEndElement();
            }
        }
       
        xtw.WriteEndElement();
        // Close flushes pending output, so the string read afterwards holds the complete E
        // element.
        xtw.Close();
        return strWriter.ToString();

    }

    /// <summary>
    /// Prefills identity and contact boxes from two master sources; either lookup returning null
    /// leaves its boxes as they were, except the phone boxes, which are always cleared.
    /// </summary>
    private void FillDataFromMaster()
    {
        DataRow c1 = dcn.FillDeductorData(HdnPartyCode.Value);
        if (c1 != null)
        {
            txtName.Text = Convert.ToString(c1["Name"]);
            txtfname.Text = Convert.ToString(c1["fName"]);
            // Birth date is reformatted only when non-blank; a non-date value would make
            // Convert.ToDateTime throw.
            if(c1["dob"].ToString().Trim()!="")
                txtdob.Text = Convert.ToDateTime(c1["dob"].ToString()).ToString("dd-MMM-yyyy");
            txtaddress.Text = Convert.ToString(c1["DrAddress"]);
        }
        CalriMex.Pridedor clt = new CalriMex.Pridedor();
        c1 = clt.GetClientDetailAddressDro(HdnPartyCode.Value);
        // Both phone boxes are cleared first so that exactly one is filled when details exist: a
        // blank mobile gives "std phone1" in the telephone box, otherwise only the mobile box is
        // set.
        txttelno.Text = "";
        txtmobile.Text = "";
        if (c1 != null)
        {
            if(Convert.ToString(c1["mobile"]).Trim()=="")
                txttelno.Text = Convert.ToString(c1["std"]) + " " + Convert.ToString(c1["phone1"]);
            else
                txtmobile.Text = Convert.ToString(c1["mobile"]);
        }
    }

   /// <summary>
   /// Saves, then always redirects to Default.aspx without checking any error state.
   /// </summary>
   protected void SaveData(object sender, EventArgs e)
    {
        saveData();
        
        Response.Redirect("Default.aspx");
    }

     /// <summary>
     /// Converts the form to typed values and sends it, with both annexure XML strings, to the save
     /// procedure. It stores the serial number the procedure returns.
     /// </summary>
     private void saveData()
    {
        // Resets the session's ActiveIndex to 0 before saving.
        Session["ActiveIndex"] = 0;
        // Blank amount, person count and income boxes become 0; non-blank text that is not a
        // number makes Convert.ToDecimal throw.
        decimal amt = 0;
        if(txtamt .Text.Trim()!="")
        amt = Convert.ToDecimal(txtamt.Text);
        decimal noofpersn = 0;
        if (txtno.Text.Trim() != "")
            noofpersn = Convert.ToDecimal(txtno.Text);
        // The mode radio list must have a selection; an empty SelectedValue makes Convert.ToInt16
        // throw.
        int modeotherthancash = Convert.ToInt16(rdoyesno2.SelectedValue.ToString());
        decimal Agri_income = 0; if (txtAgri_income.Text.Trim() != "") Agri_income = Convert.ToDecimal(txtAgri_income.Text);
        decimal nonAgri_income = 0; if (txtnonAgri_income.Text.Trim() != "") nonAgri_income = Convert.ToDecimal(txtnonAgri_income.Text);

        // Dates go as the raw box text, and the twenty names match the twenty values in order.
        // GetData1 receives the section 23 XML and GetData2 the section 24 XML, each possibly an
        // empty string.
        dst = dcn.FillDataset("usp_itf_Form60", "@UserId~@SrNo~@PartyCode~@dob~@amt_tran~@date_tran~@Joint_noofperson~@mode_tran~@Aadhaar_No~@date_of_application~@ack_no~@Agri_income~@nonAgri_income~@verifyName~@verifyplace~@verifyDate~@AssYear~@CreationDate~@GetData1~@GetData2",
         HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, txtdob.Text, amt, txtdateoftran.Text, noofpersn, modeotherthancash,txtAadhaar_No.Text,txtdate_of_application.Text,txtack_no.Text,Agri_income,nonAgri_income, txtverifyName.Text,txtverifyplace.Text,txtverifyDate.Text,  HdnAssYear.Value, System.DateTime.Now.Date, Cerate_xml(23), Cerate_xml(24));

        // Writing the returned srno into EditSrNo means the next first load of this page opens the
        // record just saved instead of a new one.
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            int srno = Convert.ToInt32(dst.Tables[0].Rows[0]["srno"]);
            Session["EditSrNo"] = srno;
            
        }
    }
}
