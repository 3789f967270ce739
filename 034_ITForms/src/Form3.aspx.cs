/*
 * Loads, edits and saves an income-tax form record. On first load it copies session context into
 * hidden fields and fills the header, from a saved record when the edit serial number is above
 * zero or from party master data otherwise. It then caches four annexure tables in session. On
 * save, saveData sends the header fields and two XML strings built from those tables to
 * usp_itf_Form3, and SaveData redirects to Default.aspx when that succeeds. setSession must run
 * before Cerate_xml1 and Cerate_xml2, because both cast the session entries directly.
 */
using System;
using System.Data;
using System.IO;  // Streaming and Reader/Writer
using System.Xml;
using CalriMex;
using CalriMex.CommFunctions;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;

public partial class ITForms_Form3 : System.Web.UI.Page
{
    frontEndFunctions frn = new frontEndFunctions();
    /// <summary>
    /// Scratch holder reassigned by every query in setSession, FillMasterData and fillFormData; no
    /// method relies on what an earlier query left in it.
    /// </summary>
    DataSet dst;
    /// <summary>
    /// Created anew in Page_Load on every request, so any method reached from a page event can use
    /// it.
    /// </summary>
    dataConnSQL dcn;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
        dcn = new dataConnSQL(0, 0);
        // These run on postbacks too, before any event handler, so both date boxes are prepared on
        // every request.
        frn.SetDateText(txtdated);
        frn.SetDateText(txtverifyDate);
        // Name and PAN come from master or saved data and are only displayed, yet saveData still
        // passes their Text to usp_itf_Form3.
        txtnamedeclarant.Enabled = false;
        txtdeclpan.Enabled = false;
        if (!IsPostBack)
        {
            TabContainer1.ActiveTabIndex = 0;
            // Session values are copied into hidden fields once, so later postbacks read the ids
            // from the page; these lines throw if any of the four session keys is missing.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            // A serial number above zero means an existing record to edit, and zero starts a new
            // one from master data; Convert.ToInt16 throws on non-numeric text or values beyond
            // 32767.
            if (Convert.ToInt16( HdnSrNo.Value) > 0) fillFormData();
            else FillMasterData(1); 
            // Runs for both new and edited records, so the annexure tables are in session before
            // any save.
            setSession();

        }
    }
    private void setSession()
    {
        // Each query reads this user's, serial number's and party's rows of one ntype, chosen by
        // the fragment passed as @wherecondi.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi",
           "tbl_itf_Form3_Annex", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, " and ntype=1");
        // ntype and PartyCode are dropped because the XML builders write ntype themselves from the
        // session key a table came from; Remove throws if either column is absent.
        dst.Tables[0].Columns.Remove("PartyCode");
        dst.Tables[0].Columns.Remove("ntype");
        Session.Add("Form3_payment1", dst.Tables[0]);
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi",
            "tbl_itf_Form3_Annex", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, " and ntype=2");
        dst.Tables[0].Columns.Remove("PartyCode");
        dst.Tables[0].Columns.Remove("ntype");
        Session.Add("Form3_payment2", dst.Tables[0]);
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi",
            "tbl_itf_Form3_Annex", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, " and ntype=3");
        dst.Tables[0].Columns.Remove("PartyCode");
        dst.Tables[0].Columns.Remove("ntype");
        Session.Add("Form3_payment3", dst.Tables[0]);
        // The fourth set comes from another table and supplies the TAN_PAN, NAME_DED, CERT_NO and
        // FYEAR columns that the XML builders read instead of BSRCode and depdate.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi",
            "tbl_itf_Form3_Detailsofclaim", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, " and ntype=4");
        dst.Tables[0].Columns.Remove("PartyCode");
        dst.Tables[0].Columns.Remove("ntype");
        Session.Add("Form3_payment4", dst.Tables[0]);
        
    }
    /// <summary>
    /// On a failed save the page stays, so the error that saveData put in LblResult is shown.
    /// </summary>
    protected void SaveData(object sender, EventArgs e)
    {
        if (saveData())
            Response.Redirect("Default.aspx");
    }
    private void FillMasterData(int flag)
    {
       
        string strname = "";
        // The declarant name is Prefix and Name joined by one space, e.g. "Mr" and "A" give "Mr
        // A"; the Pan set here may be replaced by the DeductorDetail value below.
        DataRow dro= dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
        strname =Convert.ToString( dro["Prefix"]) + " " +Convert.ToString( dro["Name"]);
        txtnamedeclarant.Text = strname;
        txtdeclpan.Text = Convert.ToString(dro["Pan"]);
        IDataReader idrClient;
        // Only flag 1 (new record) with session status "01" or "1" fills the verification name and
        // fname; other cases leave those boxes alone, and Session["status"] must exist or ToString
        // throws.
        if (flag == 1)
                if (Session["status"].ToString() == "01" || Session["status"].ToString() == "1")
                {
                    idrClient = new CalriMex.Pridedor().GetClientDetail("Name", HdnPartyCode.Value, 0, true);
                    if (idrClient.Read())
                        txtverifyFName.Text = idrClient["fname"].ToString().Trim();
                    txtverifyName.Text = strname;
                }
        string strAdd = "";
        
        // When DeductorDetail returns a row, its paccno overrides the Pan from the array lookup
        // above.
        dst = dcn.FillDataset("DeductorDetail", "@DeductorCode", HdnPartyCode.Value);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            DataRow drowRow = dst.Tables[0].Rows[0];
            txtdeclpan.Text = drowRow["paccno"].ToString();
        }
       
        // The address box is set to empty when no address row is found.
        dro = new CalriMex.Pridedor().GetClientDetailAddressDro(HdnPartyCode.Value);
        if (dro != null)   strAdd = Convert.ToString(dro["FullAddress"]);

        txtdeclAddress.Text = strAdd;
       
    }
    private void fillFormData()
    {
        // Master data is loaded first with flag 0 so the saved values below overwrite name and
        // address; the saved row holds no PAN, so the master PAN stays.
        FillMasterData(0);
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form3",
              HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            TxtPrincipal.Text = Convert.ToString(dst.Tables[0].Rows[0]["Principal"]);
            txtfno.Text = Convert.ToString(dst.Tables[0].Rows[0]["fno"]);
            // A date is reformatted only when the stored value is non-blank; otherwise the box
            // keeps what Page_Load set.
            if (dst.Tables[0].Rows[0]["dated"].ToString().Trim() != "")
                txtdated.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["dated"]).ToString("dd-MMM-yyyy");
            txtnamedeclarant.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifydeclName"]);
            txtverifyName.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyName"]);
            txtverifyFName.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyFName"]);
            txtdesignation.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyDesig"]);
            txtverifyplace.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyplace"]);
            txtdeclAddress.Text = Convert.ToString(dst.Tables[0].Rows[0]["declAddress"]);
            // Principal_com 1 or 2 maps to list index 0 or 1, and saveData reverses this by adding
            // one; any other value leaves the current selection.
            if (Convert.ToString(dst.Tables[0].Rows[0]["Principal_com"]) == "1")
                ddlCC.SelectedIndex = 0;
            else if (Convert.ToString(dst.Tables[0].Rows[0]["Principal_com"]) == "2")
                ddlCC.SelectedIndex = 1;
            
            if (dst.Tables[0].Rows[0]["verifyDate"].ToString().Trim() != "")
                txtverifyDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["verifyDate"]).ToString("dd-MMM-yyyy");
        }
    }
    private bool saveData()
    {
     
      
        int i = 0;
        // Maps the selection back to the stored Principal_com code, e.g. index 1 becomes 2.
        i = ddlCC.SelectedIndex + 1; 
        // Blank dates are sent as null; the verify date is parsed and rewritten as dd-MMM-yyyy,
        // while the dated text is sent as typed.
        string strVerifyDate = txtverifyDate.Text;
        if (strVerifyDate == "")
            strVerifyDate = null;
        else
            strVerifyDate = Convert.ToDateTime(strVerifyDate).ToString("dd-MMM-yyyy");
       
       
        string strdated = txtdated.Text;
        if (strdated == "")
            strdated = null;

        // Names are split on '~' and paired in order with the values below, so a new parameter
        // must go at the same position in both lists.
        string strpara = "@SrNo~@UserId~@AssYear~@PartyCode~@Principal~@dated~@fno~@verifydeclName~@verifyName~@verifyFName~@verifyDesig~"
            + "@verifyplace~@verifyDate~@CreationDate~@FiledDate~@declAddress~@declPan~@Principal_com~@GetData1~@GetData2";
        // Creation and filed dates are both today's date with no time; GetData1 carries all four
        // annexure tables as XML, GetData2 only the ntype 4 rows.
        int j = dcn.ExecNonQry("usp_itf_Form3", strpara, HdnSrNo.Value, HdnUserId.Value, HdnAssYear.Value,
            HdnPartyCode.Value, TxtPrincipal.Text, strdated, txtfno.Text,  txtnamedeclarant.Text, txtverifyName.Text,
           txtverifyFName.Text, txtdesignation.Text, txtverifyplace.Text, strVerifyDate, System.DateTime.Now.Date, System.DateTime.Now.Date,
            txtdeclAddress.Text, txtdeclpan.Text, i.ToString(), Cerate_xml1(), Cerate_xml2());
      
       
        // ExecNonQry signals failure with -1; any other result counts as success, and the error
        // text is shown only on failure.
        if (j != -1)
            return true;
        else
            LblResult.Text = dcn.LastError;
        return false;
    }
    private string Cerate_xml1()
    {
        
        decimal dec = 0;
        StringBuilder sb = new StringBuilder();
        StringWriter sw = new StringWriter(sb);
        XmlTextWriter xmlw = new XmlTextWriter(sw);
        xmlw.WriteStartElement("E");
        int i = 0;
        DataTable dst = (DataTable)Session["Form3_payment1"];
        for (i = 0; i <= dst.Rows.Count - 1; i++)
        {
            xmlw.WriteStartElement("I");
            xmlw.WriteAttributeString("ntype", "1");
            xmlw.WriteAttributeString("BSRCode", dst.Rows[i]["BSRCode"].ToString());
            // Non-blank dates are parsed and written as dd/MMM/yyyy; blank ones are written as the
            // empty string.
            if (dst.Rows[i]["depdate"].ToString().Trim() != "")
                xmlw.WriteAttributeString("depdate", Convert.ToDateTime(dst.Rows[i]["depdate"].ToString()).ToString("dd/MMM/yyyy"));
            else
                xmlw.WriteAttributeString("depdate", dst.Rows[i]["depdate"].ToString());
            xmlw.WriteAttributeString("sno", dst.Rows[i]["sno"].ToString());
            if (dst.Rows[i]["amount"].ToString().Trim() != "")
                dec = Convert.ToDecimal(dst.Rows[i]["amount"].ToString());
            xmlw.WriteAttributeString("amt", dec.ToString());
            
            xmlw.WriteEndElement();
        }
        dst = (DataTable)Session["Form3_payment2"];
        for (i = 0; i <= dst.Rows.Count - 1; i++)
        {
            xmlw.WriteStartElement("I");
            xmlw.WriteAttributeString("ntype", "2");
            xmlw.WriteAttributeString("BSRCode", dst.Rows[i]["BSRCode"].ToString());
            if (dst.Rows[i]["depdate"].ToString().Trim() != "")
                xmlw.WriteAttributeString("depdate", Convert.ToDateTime(dst.Rows[i]["depdate"].ToString()).ToString("dd/MMM/yyyy"));
            else
                xmlw.WriteAttributeString("depdate", dst.Rows[i]["depdate"].ToString());
            xmlw.WriteAttributeString("sno", dst.Rows[i]["sno"].ToString());
            if (dst.Rows[i]["amount"].ToString().Trim() != "")
                dec = Convert.ToDecimal(dst.Rows[i]["amount"].ToString());
            xmlw.WriteAttributeString("amt", dec.ToString());

            xmlw.WriteEndElement();
        }
        dst = (DataTable)Session["Form3_payment3"];
        for (i = 0; i <= dst.Rows.Count - 1; i++)
        {
            xmlw.WriteStartElement("I");
            xmlw.WriteAttributeString("ntype", "3");
            xmlw.WriteAttributeString("BSRCode", dst.Rows[i]["BSRCode"].ToString());
            if (dst.Rows[i]["depdate"].ToString().Trim() != "")
                xmlw.WriteAttributeString("depdate", Convert.ToDateTime(dst.Rows[i]["depdate"].ToString()).ToString("dd/MMM/yyyy"));
            else
                xmlw.WriteAttributeString("depdate", dst.Rows[i]["depdate"].ToString());
            xmlw.WriteAttributeString("sno", dst.Rows[i]["sno"].ToString());
            if (dst.Rows[i]["amount"].ToString().Trim() != "")
                dec = Convert.ToDecimal(dst.Rows[i]["amount"].ToString());
            xmlw.WriteAttributeString("amt", dec.ToString());

            xmlw.WriteEndElement();
        }
        dst = (DataTable)Session["Form3_payment4"];
        for (i = 0; i <= dst.Rows.Count - 1; i++)
        {
            xmlw.WriteStartElement("I");
            xmlw.WriteAttributeString("ntype", "4");
            xmlw.WriteAttributeString("TAN_PAN", dst.Rows[i]["TAN_PAN"].ToString());
            xmlw.WriteAttributeString("NAME_DED", dst.Rows[i]["NAME_DED"].ToString());
            xmlw.WriteAttributeString("CERT_NO", dst.Rows[i]["CERT_NO"].ToString());
            xmlw.WriteAttributeString("FYEAR", dst.Rows[i]["FYEAR"].ToString());
            if (dst.Rows[i]["amount"].ToString().Trim() != "")
                dec = Convert.ToDecimal(dst.Rows[i]["amount"].ToString());
            xmlw.WriteAttributeString("amt", dec.ToString());

            xmlw.WriteEndElement();
        }

        xmlw.WriteEndElement();
        // Close flushes the writer into sb, so sw.ToString returns the whole document only after
        // this call.
        xmlw.Close();
        return sw.ToString();
    }
    /// <summary>
    /// Builds the same E/I layout from the ntype 4 table alone; it reads the same session entry as
    /// Cerate_xml1, so these rows appear in both strings.
    /// </summary>
    private string Cerate_xml2()
    {

        decimal dec = 0;
        StringBuilder sb = new StringBuilder();
        StringWriter sw = new StringWriter(sb);
        XmlTextWriter xmlw = new XmlTextWriter(sw);
        xmlw.WriteStartElement("E");
        int i = 0;
        DataTable dst = (DataTable)Session["Form3_payment4"];
        for (i = 0; i <= dst.Rows.Count - 1; i++)
        {
            xmlw.WriteStartElement("I");
            xmlw.WriteAttributeString("ntype", "4");
            xmlw.WriteAttributeString("TAN_PAN", dst.Rows[i]["TAN_PAN"].ToString());
            xmlw.WriteAttributeString("NAME_DED", dst.Rows[i]["NAME_DED"].ToString());
            xmlw.WriteAttributeString("CERT_NO", dst.Rows[i]["CERT_NO"].ToString());
            xmlw.WriteAttributeString("FYEAR", dst.Rows[i]["FYEAR"].ToString());
            if (dst.Rows[i]["amount"].ToString().Trim() != "")
                dec = Convert.ToDecimal(dst.Rows[i]["amount"].ToString());
            xmlw.WriteAttributeString("amt", dec.ToString());

            xmlw.WriteEndElement();
        }
        xmlw.WriteEndElement();
        xmlw.Close();
        return sw.ToString();
    }
}
