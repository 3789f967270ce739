/*
 * Loads, edits and saves one row of tbl_itf_Form27BA together with its deposit rows and three
 * kinds of annex rows. On first load it copies the assessment year, user, serial number and party
 * code from Session into hidden fields. It then fills the buyer details from master data and, when
 * editing, the saved record, and puts the deposit and annex tables into Session. Those tables stay
 * in Session between requests. On save, saveData turns them into two XML strings and passes them
 * with the form fields to usp_itf_Form27BA in one call.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using CalriMex.CommFunctions;
using System.Data.SqlClient;
using System.IO;
using System.Xml;

public partial class ITForms_FORM27BA : System.Web.UI.Page
{
    /// <summary>
    /// Shared scratch result: each FillDataset call replaces it, so nothing may read it after a
    /// later query has run.
    /// </summary>
    DataSet dst;
    /// <summary>
    /// Created anew in every Page_Load, so every other method depends on Page_Load having run first
    /// in the same request.
    /// </summary>
    dataConnSQL dcn;
    frontEndFunctions frn = new frontEndFunctions();
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        dcn = new dataConnSQL(0, 0);
        frn.SetDateText(txtverifyDate);
        if (!IsPostBack)
        {
            TabContainer1.ActiveTabIndex = 0;
            // The calling page must set these four Session keys, because calling ToString on a
            // missing key throws NullReferenceException.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            // A serial above zero means an existing record is edited. Zero means a new form that
            // only gets the master data.
            if (Convert.ToInt32(HdnSrNo.Value) > 0)
                fillFormData();
            else
                FillMasterData();

            // Runs after either fill, so the annex queries use the serial and party already stored
            // in the hidden fields.
            setSession();
        }

        ClientScript.RegisterStartupScript(this.GetType(), "jkstart", "fnLoad();", true);
        // ListItem attributes are not kept in view state, so these client handlers are added again
        // on every request, postbacks included.
        rdoyesno1.Items[0].Attributes.Add("onclick", "set_paidtome(0);");
        rdoyesno1.Items[1].Attributes.Add("onclick", "set_paidtome(1);");

        txtnamlic.Attributes.Add("OnBlur", "set_Nameofbyer(this);");
        chkgovt.Attributes.Add("onclick", "set_govtded();");
        txtsellarname.Attributes.Add("OnBlur", "set_Nameofseller(this);");

        Rdoiwe.Items[0].Attributes.Add("onclick", "set_iwe(0);");
        Rdoiwe.Items[1].Attributes.Add("onclick", "set_iwe(1);");

    }

    private void fillFormData()
    {
        FillMasterData();
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode",
                                            "tbl_itf_Form27BA", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            // The flag is compared as text. DBNull becomes an empty string, so any value other
            // than "1" leaves the box unchecked.
            if (Convert.ToString(dst.Tables[0].Rows[0]["IsGovernmentded"]).Trim().ToUpper() == "1")
            {
                chkgovt.Checked = true;
                ClientScript.RegisterStartupScript(this.GetType(), "jkgovt", "set_govtded2(1);", true);
            }
            else
            {
                chkgovt.Checked = false;
                ClientScript.RegisterStartupScript(this.GetType(), "jkgovt", "set_govtded2(0);", true);
            }

            txtName.Text = Convert.ToString(dst.Tables[0].Rows[0]["Acname"]);
            txtsellarname.Text = Convert.ToString(dst.Tables[0].Rows[0]["sname"]);
            txtNameseller.Text = txtsellarname.Text;

            txtpan.Text = Convert.ToString(dst.Tables[0].Rows[0]["panno"]);
            txttan.Text = Convert.ToString(dst.Tables[0].Rows[0]["tanno"]);
            txtaddress.Text = Convert.ToString(dst.Tables[0].Rows[0]["address"]);
            txtnamebuyer2.Text = txtnamebyer.Text;
            txtsumof.Text = Convert.ToString(dst.Tables[0].Rows[0]["sumof"]);
            // Value "1" runs set_paidtome(0), the same call the first list item makes on click in
            // Page_Load. The same pairing holds for Rdoiwe below.
            if (Convert.ToString(dst.Tables[0].Rows[0]["paidbyme"]).ToLower() == "1")
            {
                rdoyesno1.SelectedValue = "1";
                ClientScript.RegisterStartupScript(this.GetType(), "jk1", "set_paidtome(0);", true);
            }
            else
            {
                ClientScript.RegisterStartupScript(this.GetType(), "jk1", "set_paidtome(1);", true);
                rdoyesno1.SelectedValue = "2";
            }
            if (Convert.ToString(dst.Tables[0].Rows[0]["iwe"]).ToLower() == "1")
            {
                Rdoiwe.SelectedValue = "1";
                ClientScript.RegisterStartupScript(this.GetType(), "jk2", "set_iwe(0);", true);
            }
            else
            {
                Rdoiwe.SelectedValue = "2";
                ClientScript.RegisterStartupScript(this.GetType(), "jk2", "set_iwe(1);", true);
            }
            txtperiod.Text = Convert.ToString(dst.Tables[0].Rows[0]["sPeriod"]);

            txtdesig.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyDesig"]);
            txtverifyplace.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyplace"]);
            // A DBNull date gives an empty string, so the field keeps the text that SetDateText
            // put there in Page_Load.
            if (dst.Tables[0].Rows[0]["verifyDate"].ToString().Trim() != "")
                txtverifyDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["verifyDate"]).ToString("dd-MMM-yyyy");
            txtverifyaddress.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyaddress"]);
            txtverifymemno.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifymemno"]);
            txtverifyname.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyName"]);

        }
    }

    private void setSession()
    {
        // The empty where condition returns every deposit row for this user, serial and party.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi",
                                            "tbl_itf_Form27ba_deposit", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value,"");
        // Drops PartyCode so the Session table keeps only the columns Cerate_xml reads.
        // Columns.Remove throws ArgumentException if the column is absent.
        dst.Tables[0].Columns.Remove("PartyCode");
        Session.Add("Form27BA_annex1", dst.Tables[0]);
        // One annex table is queried three times with ntype 2, 3 and 4. The ntype column is
        // removed here, and Cerate_xml2 adds it back as an attribute.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi",
                                            "tbl_itf_Form27ba_annex", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value," and ntype=2");
        dst.Tables[0].Columns.Remove("PartyCode");
        dst.Tables[0].Columns.Remove("ntype");
        Session.Add("Form27BA_annex2", dst.Tables[0]);

        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi",
                                            "tbl_itf_Form27ba_annex", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value," and ntype=3");
        dst.Tables[0].Columns.Remove("PartyCode");
        dst.Tables[0].Columns.Remove("ntype");
        Session.Add("Form27BA_annex3", dst.Tables[0]);
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi",
                                            "tbl_itf_Form27ba_annex", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, " and ntype=4");
        dst.Tables[0].Columns.Remove("PartyCode");
        dst.Tables[0].Columns.Remove("ntype");
        Session.Add("Form27BA_annex4", dst.Tables[0]);
       
    }

    protected void SaveData(object sender, EventArgs e)
    {
        if (saveData())
            Response.Redirect("Default.aspx");
    }

    private bool saveData()
    {
        // An empty date becomes null. Any other text is parsed with the current culture, which
        // throws FormatException on unreadable input, and is then rewritten as dd-MMM-yyyy.
        string vd = txtverifyDate.Text;
        if (vd == "")
            vd = null;
        else
            vd = Convert.ToDateTime(vd).ToString("dd-MMM-yyyy");
        int chk = chkgovt.Checked == true ? 1 : 0;


        // The values in ExecNonQry follow these '~'-joined names position by position, so a new
        // field must go into both lists at the same place.
        string param = "@SrNo~@UserId~@AssYear~@PartyCode";
        param += "~@sname~@Acname~@panno~@tanno~@address~@name_of_buyer~@sumof~@paidbyme~@iwe~@address_buyer~@panno_buyer~@sPeriod~@verifyDesig~@verifyplace~@verifyDate~@verifyaddress~@verifymemno~@CreationDate~@FiledDate~@verifyName~@IsGovernmentded~@GetData1~@GetData2";
          

        // CreationDate and FiledDate both receive today's date without the time on every save.
        int res = dcn.ExecNonQry("usp_itf_Form27BA", param,
            (HdnSrNo.Value), (HdnUserId.Value), (HdnAssYear.Value), (HdnPartyCode.Value),
            txtsellarname.Text, txtName.Text, txtpan.Text, txttan.Text, txtaddress.Text, txtnamlic.Text,
            txtsumof.Text, rdoyesno1.SelectedValue.ToString(), Rdoiwe.SelectedValue.ToString(), txtaddressbyer.Text, txtpanbyer.Text,
            txtperiod.Text, txtdesig.Text, txtverifyplace.Text, vd, txtverifyaddress.Text, txtverifymemno.Text,
             DateTime.Now.Date, DateTime.Now.Date, txtverifyname.Text, chk, Cerate_xml(),Cerate_xml2());

        // The Session tables are cleared only when the call did not return -1. After a failed save
        // they stay in place for another try.
        if (res != -1 && Session["Form27BA_annex1"] != null)
            Session.Remove("Form27BA_annex1");
        if (res != -1 && Session["Form27BA_annex2"] != null)
            Session.Remove("Form27BA_annex2");
        if (res != -1 && Session["Form27BA_annex3"] != null)
            Session.Remove("Form27BA_annex3");
        if (res != -1 && Session["Form27BA_annex4"] != null)
            Session.Remove("Form27BA_annex4");
        if (res != -1 && Session["Form27BA_ntype"] != null)
            Session.Remove("Form27BA_ntype");
        if (res != -1)
            return true;
        else
        {
           
            // On failure the page stays open and shows the connection's last error instead of
            // redirecting.
            LblResult.Text = dcn.LastError;
            return false;
        }

    }

    private string Cerate_xml()
    {
        StringBuilder sb = new StringBuilder();
        System.IO.StringWriter sw = new System.IO.StringWriter(sb);
        XmlTextWriter writer = new XmlTextWriter(sw);
        writer.WriteStartElement("E");

        int i = 0;
        // The table must already be in Session from setSession. A null cast here would throw at
        // dt.Rows.
        DataTable dt =  (DataTable)Session["Form27BA_annex1"];
       
        for (i = 0; i < dt.Rows.Count; i++)
        {
            writer.WriteStartElement("I");
            writer.WriteAttributeString("BSRCode", dt.Rows[i]["BSRCode"].ToString());
            writer.WriteAttributeString("ChallanSerial", dt.Rows[i]["ChallanSerial"].ToString());
            writer.WriteAttributeString("datedeposit", dt.Rows[i]["datedeposit"].ToString());
            writer.WriteEndElement();
        }
      
        writer.WriteEndElement();
        writer.Close();
        return sw.ToString();
    }
    /// <summary>
    /// Merges the three annex tables into one E element, and each row's ntype attribute marks which
    /// table it came from.
    /// </summary>
    private string Cerate_xml2()
    {
        StringBuilder sb = new StringBuilder();
        System.IO.StringWriter sw = new System.IO.StringWriter(sb);
        XmlTextWriter writer = new XmlTextWriter(sw);
        writer.WriteStartElement("E");

        int i = 0;
        DataTable dt = (DataTable)Session["Form27BA_annex2"];
       
        for (i = 0; i < dt.Rows.Count; i++)
        {
            writer.WriteStartElement("I");
            writer.WriteAttributeString("ntype", "2");
            writer.WriteAttributeString("fld1", dt.Rows[i]["fld1"].ToString());
            writer.WriteAttributeString("fld2", dt.Rows[i]["fld2"].ToString());
            writer.WriteAttributeString("fld3", dt.Rows[i]["fld3"].ToString());
            writer.WriteAttributeString("fld4", dt.Rows[i]["fld4"].ToString());
            writer.WriteAttributeString("fld5", dt.Rows[i]["fld5"].ToString());
            writer.WriteAttributeString("fld6", dt.Rows[i]["fld6"].ToString());
            writer.WriteAttributeString("fld7", dt.Rows[i]["fld7"].ToString());
            writer.WriteAttributeString("fld8", "");
            writer.WriteEndElement();
        }
        dt = (DataTable)Session["Form27BA_annex3"];
        
        for (i = 0; i < dt.Rows.Count; i++)
        {
            writer.WriteStartElement("I");
            writer.WriteAttributeString("ntype", "3");
            writer.WriteAttributeString("fld1", dt.Rows[i]["fld1"].ToString());
            writer.WriteAttributeString("fld2", dt.Rows[i]["fld2"].ToString());
            writer.WriteAttributeString("fld3", dt.Rows[i]["fld3"].ToString());
            writer.WriteAttributeString("fld4", dt.Rows[i]["fld4"].ToString());
            writer.WriteAttributeString("fld5", dt.Rows[i]["fld5"].ToString());
            writer.WriteAttributeString("fld6", dt.Rows[i]["fld6"].ToString());
            writer.WriteAttributeString("fld7", dt.Rows[i]["fld7"].ToString());
            writer.WriteAttributeString("fld8", "");
            writer.WriteEndElement();
        }
        dt = (DataTable)Session["Form27BA_annex4"];
       
        for (i = 0; i < dt.Rows.Count; i++)
        {
            writer.WriteStartElement("I");
            writer.WriteAttributeString("ntype", "4");
            writer.WriteAttributeString("fld1", dt.Rows[i]["fld1"].ToString());
            writer.WriteAttributeString("fld2", dt.Rows[i]["fld2"].ToString());
            writer.WriteAttributeString("fld3", dt.Rows[i]["fld3"].ToString());
            writer.WriteAttributeString("fld4", dt.Rows[i]["fld4"].ToString());
            // Type 4 rows carry only fld1 to fld4. The rest are filled as empty strings.
            writer.WriteAttributeString("fld5", "");
            writer.WriteAttributeString("fld6", "");
            writer.WriteAttributeString("fld7", "");
            writer.WriteAttributeString("fld8", "");
            writer.WriteEndElement();
        }
        writer.WriteEndElement();
        writer.Close();
        return sw.ToString();
    }

    private void FillMasterData()
    {
        string Address = "";

        DataRow dr = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
        // The buyer name is Prefix, a space and Name. A prefix P and a name N give "P N". The
        // result is copied into three text boxes.
        txtnamebyer.Text = Convert.ToString(dr["Prefix"]) + " " + Convert.ToString(dr["Name"]);
        txtnamlic.Text = txtnamebyer.Text;
        txtnamebuyer2.Text = txtnamebyer.Text;
        txtpanbyer.Text = Convert.ToString(dr["Pan"]);
        CalriMex.Pridedor cof = new CalriMex.Pridedor();
        dr = cof.GetClientDetailAddressDro(HdnPartyCode.Value);
        // If no address row is found, the address box is set to an empty string.
        if (dr != null)
            Address = Convert.ToString(dr["FullAddress"]);
        txtaddressbyer.Text = Address;
    }

}
