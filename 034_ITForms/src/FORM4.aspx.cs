/*
 * Loads, edits and saves a Form 4 record for one party and assessment year. On the first request,
 * Page_Load copies the user, serial number and party code from session into hidden fields and
 * ViewState. It then fills either the saved record (serial above zero) or only the master data. In
 * both cases setSession puts the deposit rows into session. On postback the hidden fields are
 * restored from ViewState. SaveData calls saveData, which turns the session deposit table into XML
 * through Cerate_xml and sends it with the form fields to a stored procedure.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

public partial class ITForms_FORM4 : System.Web.UI.Page
{
    /// <summary>
    /// Shared result holder, overwritten by each of fillFormData and setSession.
    /// </summary>
    System.Data.DataSet dst;
    CalriMex.CommFunctions.dataConnSQL dcn;
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();


    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        // Built on every request, postbacks included, because saveData and the fill methods all
        // query through it.
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        frn.SetDateText(txtverifyDate);
        frn.SetDateText(txtcertDate);
        // PAN and name/address come from master data and are kept read-only.
        txtpan.Enabled = false;
        txtnaeandaddress.Enabled = false;
        if (!IsPostBack)
        {
            TabContainer1.ActiveTabIndex = 0;
            // These session keys must be set before the first load, or ToString throws.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            ViewState["ITUserId"] = HdnUserId.Value;
            ViewState["EditSrNo"] = HdnSrNo.Value;
            ViewState["ItPartyCode"] = HdnPartyCode.Value;

            // EditSrNo "0" means a new form, so only master data is shown; "5" loads saved row 5,
            // and fillFormData calls FillMasterData first.
            if (Convert.ToInt32(HdnSrNo.Value) > 0)
                fillFormData();
            else
                FillMasterData();
            // Runs for new and existing forms alike, because Cerate_xml later reads the table it
            // stores.
            setSession();
        }
        else
        {
            HdnUserId.Value = Convert.ToString(ViewState["ITUserId"]);
            HdnSrNo.Value = Convert.ToString(ViewState["EditSrNo"]);
            HdnPartyCode.Value = Convert.ToString(ViewState["ItPartyCode"]);
        }

        ClientScript.RegisterStartupScript(this.GetType(), "jkstart", "fnLoad();", true);


    }
    private void fillFormData()
    {
        FillMasterData();
        // Parameter names are joined with "~" and matched by position to the object array.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode"
                                  , new object[] { "tbl_itf_Form4", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value });
        if (dst.Tables.Count > 0)
            if (dst.Tables[0].Rows.Count > 0)
            {

                txtDesignatedAuthority.Text = Convert.ToString(dst.Tables[0].Rows[0]["DesignatedAuthority"]);
                txtcertno.Text = Convert.ToString(dst.Tables[0].Rows[0]["certno"]);
                // A blank stored date leaves the box as SetDateText set it; otherwise 2016-03-05
                // shows as "05-Mar-2016".
                if (dst.Tables[0].Rows[0]["certDate"].ToString().Trim() != "")
                    txtcertDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["certDate"]).ToString("dd-MMM-yyyy");
                txtdesig.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyDesig"]);
                txtverifyplace.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyplace"]);
                if (dst.Tables[0].Rows[0]["verifyDate"].ToString().Trim() != "")
                    txtverifyDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["verifyDate"]).ToString("dd-MMM-yyyy");
                txtverifyaddress.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyaddress"]);
                txtverifyname.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyName"]);
                // Overrides the session year that FillMasterData just wrote, so the saved year
                // wins.
                txtay.Text = Convert.ToString(dst.Tables[0].Rows[0]["AssYear"]);
            }
    }

    private void setSession()
    {
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi"
                                  , new object[] { "tbl_itf_Form4_deposit", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, "" });
        // PartyCode is dropped; Cerate_xml reads only BSRCode, ChallanSerial, datedeposit and
        // amount.
        dst.Tables[0].Columns.Remove("PartyCode");
        Session.Add("Form4_annex1", dst.Tables[0]);
    }
    protected void SaveData(object sender, EventArgs e)
    {
        // Redirects only on success; on failure the page stays with the error in LblResult.
        if (saveData())
            Response.Redirect("Default.aspx");
    }
    private bool saveData()
    {
        // A blank box becomes null so the procedure gets no date; other text is reparsed and
        // reformatted as dd-MMM-yyyy.
        string verifydate = txtverifyDate.Text;
        if (verifydate == "")
            verifydate = null;
        else
            verifydate = Convert.ToDateTime(verifydate).ToString("dd-MMM-yyyy");

        string certdate = txtcertDate.Text;
        if (certdate == "")
            certdate = null;
        else
            certdate = Convert.ToDateTime(certdate).ToString("dd-MMM-yyyy");
        // Falls back to 2016 when the year box is blank; non-numeric text makes Convert.ToInt16
        // throw.
        int ay = 2016;
        if (txtay.Text.Trim() != "")
            ay = Convert.ToInt16(txtay.Text);

        string par = "@SrNo~@UserId~@AssYear~@PartyCode~@DesignatedAuthority~@certno~@certDate~@verifyDesig~@verifyplace~@verifyDate~@verifyaddress~@CreationDate~@FiledDate~@verifyName~@GetData1";
        // Values follow the order of the names in par; CreationDate and FiledDate both get today's
        // date.
        int i = dcn.ExecNonQry("usp_itf_Form4", par, new object[] {  HdnSrNo.Value,HdnUserId.Value,ay,HdnPartyCode.Value,
                                    txtDesignatedAuthority.Text,
                                    txtcertno.Text,
                                    certdate,
                                    txtdesig.Text,
                                    txtverifyplace.Text,
                                    verifydate,
                                    txtverifyaddress.Text,
                                    DateTime.Now.Date,
									DateTime.Now.Date,
                                    txtverifyname.Text,
                                    Cerate_xml()
                                   });
        // The deposit table is cleared from session whether the save succeeded or not.
        if (Session["Form4_annex1"] != null)
            Session.Remove("Form4_annex1");

        // A result of -1 is treated as failure, and the connection's LastError is shown.
        if (i == -1)
        {
            LblResult.Text = dcn.LastError;
            return false;
        }
        else return true;
    }

    private string Cerate_xml()
    {
        StringBuilder strB = new StringBuilder();
        System.IO.StringWriter sww = new System.IO.StringWriter(strB);
        System.Xml.XmlTextWriter xmlWrit = new System.Xml.XmlTextWriter(sww);
        // Produces <E> holding one <I> per deposit row, with four attributes each; zero rows
        // yields an empty <E/>.
        xmlWrit.WriteStartElement("E");
        int i = 0;


        // Depends on setSession having stored this table earlier in the session.
        System.Data.DataTable dts1 = (System.Data.DataTable)Session["Form4_annex1"];

        for (i = 0; i < dts1.Rows.Count; i++)
        {

            xmlWrit.WriteStartElement("I");
            xmlWrit.WriteAttributeString("BSRCode", dts1.Rows[i]["BSRCode"].ToString());
            xmlWrit.WriteAttributeString("ChallanSerial", dts1.Rows[i]["ChallanSerial"].ToString());
            xmlWrit.WriteAttributeString("datedeposit", dts1.Rows[i]["datedeposit"].ToString());
            xmlWrit.WriteAttributeString("amount", dts1.Rows[i]["amount"].ToString());
            xmlWrit.WriteEndElement();

        }

        xmlWrit.WriteEndElement();
        xmlWrit.Close();
        return sww.ToString();
    }

    private void FillMasterData()
    {
        string pname = "";
        string paddr = "";
        DataRow dr;
        // The deductor row supplies the prefix, name and PAN.
        dr = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
        pname = Convert.ToString(dr["Prefix"]) + " " + Convert.ToString(dr["Name"]);
        txtpan.Text = Convert.ToString(dr["Pan"]);

        dr = new CalriMex.Pridedor().GetClientDetailAddressDro(HdnPartyCode.Value);
        // The address is optional; with no row, "Mr A" plus "" gives "Mr A " with a trailing
        // space.
        if (dr != null)
            paddr = Convert.ToString(dr["FullAddress"]);
        txtnaeandaddress.Text = pname + " " + paddr;

         // If a client row is read, its paccno replaces the PAN set above.
         System.Data.IDataReader idr = new CalriMex.Pridedor().GetClientDetail("Name",HdnPartyCode.Value,0,true);
         if (idr.Read ())
             txtpan.Text = idr["paccno"].ToString().Trim ();

        txtay.Text = Session["ITAssYear"].ToString();



    }
}
