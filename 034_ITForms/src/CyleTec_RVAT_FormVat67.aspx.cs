/*
 * Edits one FORM VAT-67 record for the client and assessment year held in session. On first load
 * it fills the dealer name, VAT and CST numbers from the client address lookup. When session holds
 * a positive edit serial number, it then reads the saved record through usp_rvt_67 with query type
 * 1 and copies it into the controls. Saving sends every control back to the same procedure with
 * query type 2. The click handler then checks the connection's LastError to choose between an
 * alert and a redirect.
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
using AjaxControlToolkit;
using CalriMex.Function;

public partial class CyleTec_RVAT_FormVat67 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{

    frontEndFunctions frn = new frontEndFunctions(2);
    DataSet dst;
    string AssYear = "";
    string sCodeNo = "";
    int SrNo = 1;
    dataConnSQL dcn;

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc clsGn = new Cls_ITServe_GenFunc();
        clsGn.SetPageTitles("FORM VAT-67", LblCode, LblHeading, LblAssYear);
        // Session must hold ClientId and an ITAssYear of at least four characters, or these lines
        // throw; only the first four characters are kept and later parsed as the integer year for
        // each connection.
        sCodeNo = Session["ClientId"].ToString();
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        // Convert.ToInt32 turns a missing EditSrNo into 0, which leaves the form blank as a new
        // entry.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);

        // Called before the postback check, so it runs on every request and not just the first.
        SetJavaScript();
       
        if (!IsPostBack)
        {       
            MasterDetail();
            if (SrNo > 0)
            {
                fillFormData(SrNo);
            }          
        }
    }

    protected void SetJavaScript()
    {
        frn.SetDigitText(txt1);
        frn.SetDateText(txt3);
        frn.SetDateText(txt4);
        frn.SetDateText(txt6);
    }
    protected void MasterDetail()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataTable Dt = new CalriMex.Function.Function().GetClientAddres(sCodeNo ?? "", 7);
        if (Dt.Rows.Count > 0)
        {
            txtDealer.Text = Dt.Rows[0]["businessnm"].ToString();
            txtVat.Text = Dt.Rows[0]["vrn"].ToString();
            txtCST.Text = Dt.Rows[0]["cstno"].ToString();
        }
    }

    protected void fillFormData(int SNO)
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        dst = dcn.FillDataset("usp_rvt_67", "@QryType~@CLIENTID~@AssYear~@SrNO",
                          new object[] { 1, sCodeNo, AssYear, SNO });
        
        if(dst.Tables.Count > 0 && dst.Tables[0].Rows.Count>0)
        {
            rbl1.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["opt1"]);
            // The # format rounds away the fraction and shows zero as an empty box, so 1234.56
            // becomes 1235 and 0 becomes blank; a DBNull value reads as an empty string and is
            // skipped.
            if(dst.Tables[0].Rows[0]["OutTax"].ToString()!= "") txt1.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["OutTax"]).ToString("########");          
            txt2.Text = Convert.ToString(dst.Tables[0].Rows[0]["Stayed"]);
            // Each date is parsed only when its text is non-blank, because DBNull turns into an
            // empty string that Convert.ToDateTime cannot read.
            if (dst.Tables[0].Rows[0]["dt1"].ToString().Trim() !="") txt3.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["dt1"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["dt2"].ToString().Trim() != "") txt4.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["dt2"]).ToString("dd-MMM-yyyy");
            // dt3 is shown as raw text, unlike the other three dates, which are reformatted as
            // dd-MMM-yyyy.
            txt5.Text = dst.Tables[0].Rows[0]["dt3"].ToString();
            if (dst.Tables[0].Rows[0]["dt4"].ToString().Trim() != "") txt6.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["dt4"]).ToString("dd-MMM-yyyy");
        }
    }
    protected void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        string dt1 = "", dt2 = "", dt4 = "";
        // A blank box becomes null so the procedure gets a null parameter; any other text must
        // parse as a date or Convert.ToDateTime throws, and it is re-sent as dd-MMM-yyyy.
        dt1 = txt3.Text; if (dt1.Length == 0) dt1 = null; else dt1 = Convert.ToDateTime(dt1).ToString("dd-MMM-yyyy");
        dt2 = txt4.Text; if (dt2.Length == 0) dt2 = null; else dt2 = Convert.ToDateTime(dt2).ToString("dd-MMM-yyyy");
        dt4 = txt6.Text; if (dt4.Length == 0) dt4 = null; else dt4 = Convert.ToDateTime(dt4).ToString("dd-MMM-yyyy");

        double OutTax = 0;
        // TryParse leaves OutTax at 0 when the box is empty or not a number.
        double.TryParse(txt1.Text, out OutTax);

        // The client id fills both CLIENTID and PartyCode, and SrNo is the session edit number, so
        // 0 is sent for a new record.
        dcn.ExecNonQry("usp_rvt_67", "@QryType~@CLIENTID~@SrNo~@AssYear~@PartyCode~@opt1~@OutTax~@Stayed~@dt1~@dt2~@dt3~@dt4",
            new object[] { 2, sCodeNo, SrNo, AssYear, sCodeNo, rbl1.SelectedIndex, OutTax, txt2.Text, dt1,dt2, txt5.Text, dt4 });
        string tmp1 = dcn.LastError;
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveData();
        // This relies on SaveData having just assigned dcn; a non-empty LastError keeps the user
        // on the page with an alert instead of redirecting.
        if (!string.IsNullOrEmpty(dcn.LastError))
        {
            ClientScript.RegisterStartupScript(GetType(), "saveErr", "alert('Data could not be saved.');", true);
            return;
        }
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
}
