/*
 * Loads, shows and saves one FORM CST-14 record for the client held in session. On every request
 * Page_Load reads the client, assessment year, party, record number and user from session and sets
 * up the date and digit input helpers. Only on the first load does it prefill the client name and
 * address through MasterDetail. When the session record number is above zero, fillFormData then
 * overwrites those fields from the stored record. Button2_Click calls SaveData, which sends every
 * field to usp_rvt_CST14, and then reads the connection's LastError to choose between an alert and
 * a redirect.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using co_grid;
using CalriMex; 
using System.Data;
using co_rtf;
using CalriMex.CommFunctions;
using CalriMex.Function;

public partial class ITForm_CST14 : System.Web.UI.Page
{
    /// <summary>
    /// Holds the four-character year from the session; every connection in this page is opened with
    /// it converted to an integer, so a non-numeric prefix makes Convert.ToInt32 throw.
    /// </summary>
    private string AssYear = "";
    private DataSet dst;
    private dataConnSQL dcn;
    private string sCodeNo = "";
    private string sUserId = "";
    private string PartyCode = "";
    private frontEndFunctions frn = new frontEndFunctions(2);
    private Int32 SrNo = 1;
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc objit = new Cls_ITServe_GenFunc();
        string pageTitle = "FORM CST-14";
        Label[] titleLabels = new Label[3] { LblCode, LblHeading, LblAssYear };
        objit.SetPageTitles(pageTitle, titleLabels);


        sCodeNo = Session["ClientId"].ToString();
        // Only the first four characters are kept; a session value shorter than four characters
        // makes Substring throw.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();
        // A missing EditSrNo converts to 0, which later skips fillFormData.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString();
        SetJavaScript();

        // Prefill runs only on the first request so that postbacks keep what the user typed;
        // MasterDetail must run before fillFormData because the stored record overwrites the
        // address and date defaults it sets.
        if (!IsPostBack)
        {
           MasterDetail();
            if (SrNo > 0)
                fillFormData(SrNo);
        }
        // Runs on every request, after any prefill, and receives the hidden address id together
        // with all the address boxes.
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);

    }

    /// <summary>
    /// Attaches the date helper to the five date boxes and the digit helper to the security amount
    /// box; called on every request.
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
    private void MasterDetail()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // Lookup type 7 supplies the names; the business name fills both the label later sent as
        // @Veri_Name and the appellant name box.
        DataTable dt = new Function().GetClientAddres(sCodeNo ?? "", 7);
        if (dt.Rows.Count > 0)
        {
            Txt_Name1.Text = dt.Rows[0]["namert"].ToString();
            Label1.Text = dt.Rows[0]["businessnm"].ToString();
            TxtName.Text = dt.Rows[0]["businessnm"].ToString();
        }
       
         dt = new Function().GetClientAddres(sCodeNo ?? "", 2);
        if (dt.Rows.Count > 0)
        {
            // House number and building name are joined by a comma, and a trailing comma is cut
            // below when the building name is empty, so "12" and "" give "12," and then "12".
            txtBuilding.Text = dt.Rows[0]["hno"].ToString() + "," + dt.Rows[0]["Bunm"].ToString();
            txtArea.Text = dt.Rows[0]["area"].ToString();
            txtLocality.Text = dt.Rows[0]["street"].ToString();
            txtCity.Text = dt.Rows[0]["city"].ToString();
            txtPin.Text = dt.Rows[0]["pin"].ToString();
            txtState.Text = dt.Rows[0]["state"].ToString();
            txtTel.Text = dt.Rows[0]["phone1"].ToString() + " " + dt.Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = dt.Rows[0]["fax"].ToString();
            txtEmail.Text = dt.Rows[0]["mailid1"].ToString();
            if (txtBuilding.Text.Trim().EndsWith(","))
                txtBuilding.Text = txtBuilding.Text.Substring(0, (txtBuilding.Text.Length - 1));
            // Keeps the address id in a hidden field so SaveData can send it as @Addressid.
            HdnAddId.Value = dt.Rows[0]["addressid"].ToString();
        }
        // The verification date defaults to today in the server's short date format; a stored
        // Date1 replaces it in fillFormData.
        Txt_Date1.Text = System.DateTime.Now.ToShortDateString();
    }
    private void fillFormData(Int32 SNO)
    {

        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // Query type 1 fetches the stored form for this client, user and record number; only the
        // first row of the first table is read.
        dst = dcn.FillDataset("usp_rvt_CST14", "@QryType~@CLIENTID~@UserId~@SrNO", 1, sCodeNo, sUserId, SNO);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                dataConnSQL dcn1 = new dataConnSQL(0, 0);
                Int32 vaddid = 0;
                // A blank address id leaves 0, and the pmadd lookup below still runs with that
                // value.
                if (dst.Tables[0].Rows[0]["addressid"].ToString() != "") vaddid = Convert.ToInt32(dst.Tables[0].Rows[0]["addressid"]);
                string sadd1 = "";
                string stel = "";
                // Single quotes in the client code are doubled before it is placed in this text
                // query; the address id is an integer and is not quoted.
                DataSet dstadd = dcn1.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + vaddid, CommandType.Text);
                if (dstadd.Tables[0].Rows.Count > 0)
                {
                    // Rebuilds the building line as house number, comma and building name; unlike
                    // MasterDetail, a lone trailing comma is kept when the building name is empty.
                    if (dstadd.Tables[0].Rows[0]["hno"].ToString() != "") sadd1 = dstadd.Tables[0].Rows[0]["hno"].ToString() + ",";
                    if (dstadd.Tables[0].Rows[0]["bunm"].ToString() != "")
                        sadd1 += dstadd.Tables[0].Rows[0]["bunm"].ToString();
                    if (dstadd.Tables[0].Rows[0]["phone1"].ToString() != "")
                        stel = dstadd.Tables[0].Rows[0]["phone1"].ToString();
                    txtBuilding.Text = sadd1;
                    txtArea.Text = dstadd.Tables[0].Rows[0]["area"].ToString();
                    txtLocality.Text = dstadd.Tables[0].Rows[0]["street"].ToString();
                    txtCity.Text = dstadd.Tables[0].Rows[0]["city"].ToString();
                    txtPin.Text = dstadd.Tables[0].Rows[0]["pin"].ToString();
                    txtState.Text = dstadd.Tables[0].Rows[0]["state"].ToString();
                    txtTel.Text = stel + " " + dstadd.Tables[0].Rows[0]["Mobile"].ToString();
                    txtFaxNo.Text = dstadd.Tables[0].Rows[0]["fax"].ToString();
                    txtEmail.Text = dstadd.Tables[0].Rows[0]["mailid1"].ToString();
                }

                // Set even when no pmadd row matched, so a save after loading sends the stored id,
                // or 0 if it was blank.
                HdnAddId.Value = Convert.ToString(vaddid);

                txtAppealNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["AppelNo"]);
                TxtAuthority.Text = Convert.ToString(dst.Tables[0].Rows[0]["Athority"]);
                // The custom format keeps no decimals and rounds, so 1500.75 shows as "1501"; a
                // zero amount shows as an empty box.
                if (dst.Tables[0].Rows[0]["Amount_Security"].ToString() != "") txtamountSecurity.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Amount_Security"]).ToString("########");
                txtground.Text = Convert.ToString(dst.Tables[0].Rows[0]["Ground"]);
                // Each stored date is shown only when it is non-blank, rewritten as a two-digit
                // day, an abbreviated month name and a four-digit year.
                if (dst.Tables[0].Rows[0]["Date_Order"].ToString().Trim() != "") Txtdtorder.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date_Order"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["Date_Service"].ToString().Trim() != "") Txtdtservice.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date_Service"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["Date_Amount"].ToString().Trim() != "") txtdtamount.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date_Amount"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["Date1"].ToString().Trim() != "") Txt_Date1.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date1"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["AppealOf"].ToString().Trim() != "") txtof.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["AppealOf"]).ToString("dd-MMM-yyyy");

               
            }
        }
    }
    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        string sDATEOrder="";
        string sdateofappeal = "";
        string sDATEService="";
        string sDATEamount="";
        string ddt = "";
        string samount = "";

        // An empty date box becomes null; otherwise the text is parsed by Convert.ToDateTime under
        // the current culture and rewritten as dd-MMM-yyyy. Text that does not parse throws
        // FormatException before anything is sent.
        sDATEOrder=Txtdtorder.Text;
        if (sDATEOrder.Length == 0)
            sDATEOrder = null;
        else sDATEOrder = Convert.ToDateTime(sDATEOrder).ToString("dd-MMM-yyyy");

        sdateofappeal = txtof.Text;
        if (sdateofappeal.Length == 0)
            sdateofappeal = null;
        else sdateofappeal = Convert.ToDateTime(sdateofappeal).ToString("dd-MMM-yyyy");

        sDATEService=Txtdtservice.Text;
        if (sDATEService.Length == 0)
            sDATEService = null;
        else sDATEService = Convert.ToDateTime(sDATEService).ToString("dd-MMM-yyyy");

        sDATEamount = txtdtamount.Text;
        if (sDATEamount.Length == 0)
            sDATEamount = null;
        else sDATEamount = Convert.ToDateTime(sDATEamount).ToString("dd-MMM-yyyy");

        ddt = Txt_Date1.Text;
        if (ddt.Length == 0)
            ddt = null;
        else ddt = Convert.ToDateTime(ddt).ToString("dd-MMM-yyyy");


        // An empty amount is sent as null; any other text is passed on as typed.
        samount = txtamountSecurity.Text;
        if (samount == "")
            samount = null;
        // Parameter names in the tilde-separated list pair with the values by position, so both
        // lists must keep the same order and count (18) whenever a field is added.
        dcn.FillDataset("usp_rvt_CST14", "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@Addressid~@AppelNo~@AppealOf~@Name_Appealant~@Athority~@Date_Order~@Date_Service~@Amount_Security~@Date_Amount~@Ground~@Veri_Name~@Date1~@Name1",
      sCodeNo, sUserId, SrNo, AssYear, PartyCode, HdnAddId.Value, txtAppealNo.Text, sdateofappeal, TxtName.Text, TxtAuthority.Text, sDATEOrder, sDATEService, samount, sDATEamount, txtground.Text, Label1.Text, ddt, Txt_Name1.Text);
        string DbError = dcn.LastError;
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // SaveData assigns a new connection to dcn, so the LastError checked below reflects only
        // this save.
        SaveData();
        if (!string.IsNullOrEmpty(dcn.LastError))
        {
            // On a database error the page stays open and shows an alert; otherwise the user is
            // sent back to the forms list.
            ClientScript.RegisterStartupScript(this.GetType(), "SaveError", "alert('Unable to save the form.');", true);
            return;
        }
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
}
