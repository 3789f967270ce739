/*
 * Code-behind for the FORM VAT-28 web page, which loads, shows and saves one form record for the
 * client held in session. On the first request Page_Load reads the client code, assessment year,
 * record serial and user id from session, and MasterDetail fills default values from the client's
 * address data and setup table. Then fillFormData replaces those defaults with the stored record
 * when a serial above zero is in session. Both buttons run SaveData, which sends every field to
 * usp_rvt_28, writes the returned serial back into Session["EditSrNo"], and then redirects.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Security.Cryptography;
using System.Data;


using CalriMex.CommFunctions;


public class CyleTec_RVAT_ApplicationForms_ApplicationVAT28 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Shared result holder, reassigned by MasterDetail and by fillFormData, so a later call
    /// discards the previous call's tables.
    /// </summary>
    DataSet dst;


    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions(2);

    string AssYear = "";

    string sCodeNo = "";
    string sUserId = "";
    /// <summary>
    /// The default of 1 never takes effect, because Page_Load always overwrites it from session
    /// before use.
    /// </summary>
    int SrNo = 1;

    CalriMex.CommFunctions.dataConnSQL dc;
    CalriMex.CommFunctions.dataConnSQL dcn;

    protected ScriptManager ScriptManager1;
    protected UpdateProgress UpdateProgress1;
    protected Panel Panel2;
    protected Label LblCode;
    protected Label LblHeading;
    protected Label LblAssYear;
    protected TextBox Txt_To_1;
    protected TextBox Txt_Tin;
    protected TextBox Txt_DealerName;
    protected TextBox TxtDTOrderDate;
    protected TextBox TxtDTServiceDate;
    protected TextBox Txt_MentionDelay;
    protected Button Button1;
    protected TextBox TxtDeclarationPlace;
    protected TextBox TxtDeclarationName;
    protected TextBox TxtDTDeclarationDate;
    protected TextBox TxtDeclarationStatus;
    protected TextBox TXTVerifyPlace;
    protected TextBox TxtVerifyName;
    protected TextBox TxtDtVerifyDate;
    protected TextBox TXTVerifyStatus;
    protected Button Button2;
    protected Panel Panel1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
       
        Cls_ITServe_GenFunc GN = new Cls_ITServe_GenFunc();
        GN.SetPageTitles("FORM VAT-28", LblCode, LblHeading, LblAssYear);
        // ItPartyCode and ITUserId are read with ToString(), so a missing key throws
        // NullReferenceException, while the other two keys go through Convert and fall back to ""
        // and 0.
        sCodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToString(Session["ITAssYear"]);
        // Convert.ToInt32 turns a missing EditSrNo into 0, so the form opens empty apart from
        // defaults and fillFormData is skipped, while a value such as "7" loads record 7.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString();

     
        // Called on every request, postbacks included, unlike the data loading below.
        SetJavaScript();
        if (!IsPostBack)
        {
            // Defaults must be filled first so that fillFormData, which runs second, can overwrite
            // them with the saved values.
            MasterDetail();
            if (SrNo > 0)
                fillFormData(SrNo);
        }
    }
    void SetJavaScript()
    {
        frn.SetDateText(TxtDTServiceDate);
        frn.SetDateText(TxtDTOrderDate);
        frn.SetDateText(TxtDtVerifyDate);
        frn.SetDateText(TxtDTDeclarationDate);
    }

    void MasterDetail()
    {

        // Convert.ToInt32 throws FormatException if ITAssYear was absent and AssYear is therefore
        // "".
        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));


        DataTable dtCust = new CalriMex.Function.Function().GetClientAddres(sCodeNo, 7);
     
        // With no address row, the dealer, TIN, names and statuses keep whatever text the controls
        // already hold, and only the place and dates below are set.
        if (dtCust.Rows.Count > 0)
        {
            Txt_DealerName.Text = dtCust.Rows[0]["businessnm"].ToString();
            Txt_Tin.Text = dtCust.Rows[0]["vrn"].ToString();

            // The declarant and the verifier both start from the same namert/desig pair, and the
            // status code handling below may override that pair.
            TxtDeclarationName.Text = dtCust.Rows[0]["namert"].ToString();
            TxtDeclarationStatus.Text = dtCust.Rows[0]["desig"].ToString();


            TxtVerifyName.Text = dtCust.Rows[0]["namert"].ToString();
            TXTVerifyStatus.Text = dtCust.Rows[0]["desig"].ToString();

            string sStatus = "";
            string sSta = "";

            sSta = dtCust.Rows[0]["Statu"].ToString().Trim();

            if (sSta == "01") sStatus = "Sole Proprietor";
            if (sSta == "03") sStatus = "Karta";

            // For a sole proprietor ("01"), the client's own Name and the status text replace
            // namert/desig for both the declarant and the verifier. For "03" (a HUF) the status
            // text replaces desig, and namert (the Karta) stays.
            if (sSta == "03") TXTVerifyStatus.Text = TxtDeclarationStatus.Text = sStatus;
            if (sSta == "01")
            {

                TxtDeclarationName.Text= TxtVerifyName.Text = dtCust.Rows[0]["Name"].ToString().Trim();
                TXTVerifyStatus.Text = TxtDeclarationStatus.Text = sStatus;
            }

        }


        long userIdValue;
        // Only a user id that parses as a long is placed into the query text, and any other value
        // yields an empty DataSet, so the place fields are not set.
        if (long.TryParse(sUserId, out userIdValue))
            dst = dcn.FillDataset("select ReturnPlace from tbl_rvt_Setup where UserId=" + userIdValue, CommandType.Text);
        else
            dst = new DataSet();


        // Each guard must pass in turn: a table exists, it has a row, and its ReturnPlace is
        // non-empty. Otherwise both place boxes keep their current text.
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0 && dst.Tables[0].Rows[0]["ReturnPlace"].ToString() != "")
        {
            TxtDeclarationPlace.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
            TXTVerifyPlace.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
        }

        // Both dates default to today in the server's short date format and are replaced only if a
        // saved record has values.
        TxtDTDeclarationDate.Text = System.DateTime.Now.ToShortDateString();
        TxtDtVerifyDate.Text = System.DateTime.Now.ToShortDateString();
    }
    void fillFormData(int SNO)
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));

        // QryType 1 with only the client code and serial fetches an existing record, and only the
        // first row of the first table is used.
        dst = dcn.FillDataset("usp_rvt_28", "@QryType~@CLIENTID~@SrNO", 1, sCodeNo, SNO);

        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            TxtDeclarationPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place1"]);
            TxtDeclarationName.Text= Convert.ToString(dst.Tables[0].Rows[0]["Name1"]);
            TxtDeclarationStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status1"]);

            TXTVerifyPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place2"]);
            TxtVerifyName.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name2"]);
            TXTVerifyStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status2"]);


            Txt_DealerName.Text= Convert.ToString(dst.Tables[0].Rows[0]["DealerName"]);
            // To_1 and MentionDelay have no default in MasterDetail, so they get text only from a
            // saved record.
            Txt_To_1.Text = Convert.ToString(dst.Tables[0].Rows[0]["To_1"]);
            Txt_Tin.Text = Convert.ToString(dst.Tables[0].Rows[0]["TIN"]);
            Txt_MentionDelay.Text = Convert.ToString(dst.Tables[0].Rows[0]["MentionDelay"]);



            // A blank or null date column leaves the control unchanged, which keeps the default
            // from MasterDetail for the declaration and verification dates. A non-blank value is
            // re-rendered as dd-MMM-yyyy.
            if (dst.Tables[0].Rows[0]["AppealedDate"].ToString().Trim() != "")
                TxtDTOrderDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["AppealedDate"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["ServiceDate"].ToString().Trim() != "")
                TxtDTServiceDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["ServiceDate"]).ToString("dd-MMM-yyyy");

            if (dst.Tables[0].Rows[0]["Date1"].ToString().Trim() != "")
                TxtDTDeclarationDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date1"]).ToString("dd-MMM-yyyy");

            if (dst.Tables[0].Rows[0]["Date2"].ToString().Trim() != "")
                TxtDtVerifyDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date2"]).ToString("dd-MMM-yyyy");


        }
    }

    void SaveData()
    {


        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));

        String VerifyDate = "";
        String AppealDate = "";
        String ServiceDate = "";
        String DeclarationDate = "";
        object DateValue=null;

        // Each of the four dates follows the same steps: an empty box becomes null for the
        // procedure, and any other text is parsed by Convert.ToDateTime and sent as a dd-MMM-yyyy
        // string. Text that cannot be parsed throws FormatException before anything is saved.
        DateValue = frn.getDateInBox(TxtDtVerifyDate);
        VerifyDate = DateValue.ToString();
        if (VerifyDate.Length == 0) VerifyDate = null;
        else VerifyDate = Convert.ToDateTime(VerifyDate).ToString("dd-MMM-yyyy");

        DateValue = null;
        DateValue = frn.getDateInBox(TxtDTOrderDate);
        AppealDate = DateValue.ToString();
        if (AppealDate.Length == 0) AppealDate = null;
        else AppealDate = Convert.ToDateTime(AppealDate).ToString("dd-MMM-yyyy");

        DateValue = null;
        DateValue = frn.getDateInBox(TxtDTServiceDate);
        ServiceDate = DateValue.ToString();
        if (ServiceDate.Length == 0) ServiceDate = null;
        else ServiceDate = Convert.ToDateTime(ServiceDate).ToString("dd-MMM-yyyy");



        DateValue = null;
        DateValue = frn.getDateInBox(TxtDTDeclarationDate);
        DeclarationDate = DateValue.ToString();
        if (DeclarationDate.Length == 0) DeclarationDate = null;
        else DeclarationDate = Convert.ToDateTime(DeclarationDate).ToString("dd-MMM-yyyy");



        // QryType 0 with the full field list stores the form. The values line up with the
        // tilde-separated names in order, so the same AppealDate fills both @DismissalDate and
        // @AppealedDate, and sCodeNo fills both @CLIENTID and @PartyCode.
        DataSet dstFF = dcn.FillDataset("usp_rvt_28", "@QryType~@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@DismissalDate~@ServiceDate~@Place1~@Date1~@Name1~@Status1~@Place2~@Date2~@Name2~@Status2~@DealerName~@To_1~@TIN~@AppealedDate~@MentionDelay",
                                                0, sCodeNo, sUserId, SrNo, AssYear, sCodeNo, AppealDate,
                                                ServiceDate,
                                                TxtDeclarationPlace.Text,
                                                DeclarationDate,
                                                TxtDeclarationName.Text,
                                                TxtDeclarationStatus.Text,
                                                TXTVerifyPlace.Text,
                                                VerifyDate,
                                                TxtVerifyName.Text,
                                                TXTVerifyStatus.Text,
                                                Txt_DealerName.Text,
                                                Txt_To_1.Text,
                                                Txt_Tin.Text,
                                                AppealDate,
                                                Txt_MentionDelay.Text
                                                );

        // Storing the returned serial makes later requests treat this record as the one being
        // edited. If the procedure returns no table or row, this line throws and the calling
        // button does not redirect.
        Session["EditSrNo"] = dstFF.Tables[0].Rows[0]["SrNo"].ToString();

        string fg = dcn.LastError;
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // The redirect runs only after SaveData returns, so a failed save keeps the user on this
        // page with the exception.
        SaveData();
        Response.Redirect("Form28Annex.aspx");

    }

    protected void Button2_Click(object sender, EventArgs e)
    {
        SaveData();
        // Saves in the same way as Button1 but returns to the forms menu instead of the annex
        // page.
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");


    }




    /// <summary>
    /// Hides the base Profile with a typed view of Context.Profile. The cast throws
    /// InvalidCastException if the profile is of another type.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get { return ((DefaultProfile)(this.Context.Profile)); }
    }




    /// <summary>
    /// Hides the base member with the same value read from the current HttpContext.
    /// </summary>
    protected new HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }

}
