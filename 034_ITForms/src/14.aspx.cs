/*
 * Backs a form page for one record that holds appeal details, an address and verification fields.
 * On every request it reads the client id, the assessment year, the party code, the edit serial
 * number and the user id from session. On the first request it fills the name fields from the
 * client's address lookup. When the session serial number is positive, it then loads the saved
 * record and its address row through usp_rvt_CST14 with query type 1. The save button sends every
 * field back to the same procedure, throws on a reported error, and then redirects.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Xsl;
using CalriMex.CommFunctions;

public partial class ITForm_CST_14 : System.Web.UI.Page
{
    /// <summary>
    /// Result of the load query; only the first row of its first table is read.
    /// </summary>
    DataSet dst;
    dataConnSQL dcn;
    string AssYear = "";
    /// <summary>
    /// Client id taken from Session["ClientId"]; it is also used as the CodeNo filter for the
    /// address row.
    /// </summary>
    string sCodeNo="";
    string sUserId;
    string PartyCode = "";
    frontEndFunctions frn = new frontEndFunctions(2);
    int SrNo = 1;

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc objTaxLib = new Cls_ITServe_GenFunc();
        objTaxLib.SetPageTitles("CyleTec-CST-14", new System.Web.UI.WebControls.Label[3] { LblCode, LblHeading, LblAssYear });
        // Any missing session key throws here, because ToString is called on null.
        sCodeNo = Session["ClientId"].ToString();
        // Keeps the first four characters, so "2023-24" becomes "2023"; a value shorter than four
        // characters throws. The result must be numeric, because each data method passes it
        // through Convert.ToInt32.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString();
        // Runs before the postback check so the date and digit behaviour is set on every request.
        SetJavaScript();
        if (!IsPostBack)
        {
            // MasterDetail must run before fillFormData, because it sets Txt_Date1 to today and
            // fillFormData overwrites it only when the stored Date1 is not blank.
            MasterDetail();
            if(SrNo > 0)
            fillFormData(SrNo);
        }

        // Called after any loading on every request, postbacks included, with the address text
        // boxes, the hidden address id and the client id.
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);
    }
    /// <summary>
    /// Marks five text boxes as date inputs and the security amount as a digits-only input.
    /// </summary>
    private void SetJavaScript()
    {
        frn.SetDateText(txtdtamount);
        frn.SetDateText(Txtdtorder);
        frn.SetDateText(Txtdtservice);
        frn.SetDateText(Txt_Date1);
        frn.SetDateText(txtof);
        frn.SetDigitText(txtamountSecurity);
    
    }
    /// <summary>
    /// Sets the appellant name and the business name from the first row of the client lookup; with
    /// no rows those boxes keep their markup values. In either case the date defaults to today.
    /// </summary>
    private void MasterDetail()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        CalriMex.Function.Function objsql = new CalriMex.Function.Function();
        DataTable dtclient = objsql.GetClientAddres(sCodeNo ?? "", 7);
        if (dtclient.Rows.Count > 0)
        {
            Txt_Name1.Text = dtclient.Rows[0]["namert"].ToString();
            Label1.Text = dtclient.Rows[0]["businessnm"].ToString();
            // The business name goes to both Label1 and TxtName, and SaveData sends them as
            // @Veri_Name and @Name_Appealant.
            TxtName.Text = dtclient.Rows[0]["businessnm"].ToString();
        }

        Txt_Date1.Text = DateTime.Now.ToShortDateString();
    }


    /// <summary>
    /// Loads the record for serial number SNO. It rebuilds the address from pmadd using the stored
    /// addressid, where a blank addressid becomes 0, and then formats the stored dates and amount
    /// back into the text boxes.
    /// </summary>
    private void fillFormData(int SNO)
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        dst = dcn.FillDataset("usp_rvt_CST14", "@QryType~@CLIENTID~@UserId~@SrNO", new object[] { 1, sCodeNo, sUserId, SNO });

        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            dataConnSQL dcn2 = new dataConnSQL(0, 0);
            int AddId = 0;
            if (dst.Tables[0].Rows[0]["addressid"].ToString() != "") AddId = Convert.ToInt32(dst.Tables[0].Rows[0]["addressid"]);

            string strbunm1 = "";
            string strTel = "";
            DataSet dsfill = dcn2.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + AddId, CommandType.Text);

            if (dsfill.Tables[0].Rows.Count > 0)
            {
                // Joins the flat number and the building name, so "12" and "Rose Apt" give
                // "12,Rose Apt"; with no building name the text keeps a trailing comma.
                if (dsfill.Tables[0].Rows[0]["flatno"].ToString() != "") strbunm1 = dsfill.Tables[0].Rows[0]["flatno"].ToString()+",";
                if (dsfill.Tables[0].Rows[0]["bunm"].ToString() != "") strbunm1 += dsfill.Tables[0].Rows[0]["bunm"].ToString();
                if (dsfill.Tables[0].Rows[0]["phone1"].ToString() != "") strTel = dsfill.Tables[0].Rows[0]["phone1"].ToString();

                txtBuilding.Text = strbunm1;
                txtArea.Text = dsfill.Tables[0].Rows[0]["area"].ToString();
                txtLocality.Text = dsfill.Tables[0].Rows[0]["street"].ToString();
                txtCity.Text = dsfill.Tables[0].Rows[0]["city"].ToString();
                txtPin.Text = dsfill.Tables[0].Rows[0]["pin"].ToString();
                txtState.Text = dsfill.Tables[0].Rows[0]["state"].ToString();
                // The phone number and the mobile number are joined with a space, so an empty
                // phone gives a leading space.
                txtTel.Text = strTel +" "+ dsfill.Tables[0].Rows[0]["Mobile"].ToString();
                txtFaxNo.Text = dsfill.Tables[0].Rows[0]["fax"].ToString();
                txtEmail.Text = dsfill.Tables[0].Rows[0]["mailid1"].ToString();
            }

            // Saved back as @Addressid in SaveData, so this ties the record to the address row
            // just shown.
            HdnAddId.Value = Convert.ToString(AddId);
            
            txtAppealNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["AppelNo"]);
            TxtAuthority.Text = Convert.ToString(dst.Tables[0].Rows[0]["Athority"]);
            // The "########" format rounds to a whole number and shows zero as empty text, so
            // 1500.75 shows as "1501" and 0 shows as a blank box.
            if (dst.Tables[0].Rows[0]["Amount_Security"].ToString() != "") txtamountSecurity.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Amount_Security"]).ToString("########");
            txtground.Text = Convert.ToString(dst.Tables[0].Rows[0]["Ground"]);
            // Only non-blank dates are converted; each shows as dd-MMM-yyyy and a blank value
            // leaves the box as it was.
            if (dst.Tables[0].Rows[0]["Date_Order"].ToString().Trim() != "") Txtdtorder.Text =Convert.ToDateTime(dst.Tables[0].Rows[0]["Date_Order"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["Date_Service"].ToString().Trim() != "") Txtdtservice.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date_Service"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["Date_Amount"].ToString().Trim() != "") txtdtamount.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date_Amount"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["Date1"].ToString().Trim() != "") Txt_Date1.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date1"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["AppealOf"].ToString().Trim() != "") txtof.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["AppealOf"]).ToString("dd-MMM-yyyy");
          }
    }
    /// <summary>
    /// Reads each date box, turning an empty one into null and parsing any other one with
    /// Convert.ToDateTime, which throws on text it can't read. Each parsed date is sent on as a
    /// dd-MMM-yyyy string.
    /// </summary>
    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        
        string strDate_Order="";
        string strDate_Service="";
        string strDate_Amount="";
        string strDate_2="";
        string strAppealOf="";
        
        strDate_Order = Txtdtorder.Text;
        if (strDate_Order.Length == 0) strDate_Order = null; else strDate_Order = Convert.ToDateTime(strDate_Order).ToString("dd-MMM-yyyy");

        strAppealOf = txtof.Text;
        if (strAppealOf.Length == 0) strAppealOf = null; else strAppealOf = Convert.ToDateTime(strAppealOf).ToString("dd-MMM-yyyy");

        strDate_Service = Txtdtservice.Text;
        if (strDate_Service.Length == 0) strDate_Service = null; else strDate_Service = Convert.ToDateTime(strDate_Service).ToString("dd-MMM-yyyy");


        strDate_Amount = txtdtamount.Text;
        if (strDate_Amount.Length == 0) strDate_Amount = null; else strDate_Amount = Convert.ToDateTime(strDate_Amount).ToString("dd-MMM-yyyy");

        strDate_2 = Txt_Date1.Text;
        if (strDate_2.Length == 0) strDate_2 = null; else strDate_2 = Convert.ToDateTime(strDate_2).ToString("dd-MMM-yyyy");


        string strAmount_Security = txtamountSecurity.Text;
        // An empty amount is sent as null instead of empty text.
        if (strAmount_Security == "") strAmount_Security = null;


        
        // The parameter names and the values are matched by position, so the tilde list and the
        // object array must keep the same order and count (18).
        dcn.FillDataset("usp_rvt_CST14", "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@Addressid~@AppelNo~@AppealOf~@Name_Appealant~@Athority~@Date_Order~@Date_Service~@Amount_Security~@Date_Amount~@Ground~@Veri_Name~@Date1~@Name1", new object[] {sCodeNo,sUserId,SrNo,AssYear,PartyCode,HdnAddId.Value,txtAppealNo.Text,strAppealOf, TxtName.Text, TxtAuthority.Text, strDate_Order, strDate_Service,strAmount_Security, strDate_Amount,txtground.Text,Label1.Text,strDate_2,Txt_Name1.Text});

         string asd = dcn.LastError;
         // A non-empty LastError stops Button2_Click before it can redirect.
         if (!string.IsNullOrEmpty(asd)) throw new Exception(asd);
    
    }
    protected void Button2_Click(object sender, EventArgs e)
    {

        SaveData();
        // Runs only if SaveData returned without throwing.
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }

    protected global::System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
}
