/*
 * Backs the FORM VAT-32 page. It reads party code, assessment year, edit serial number and user id
 * from session on every request. On the first request it prefills the dealer, declaration and
 * verification fields from the client's address record and the user's setup row. When the edit
 * serial number is positive, it then overwrites those fields with the saved record read through
 * usp_rvt_32. Both buttons save every field through the same procedure with query type 0, store
 * the returned serial number in session, and redirect.
 */
using CalriMex.CommFunctions;
using CalriMex.Function;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;
public partial class CyleTec_RVAT_ApplicationForms_ApplicationVAT32 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Passed through Convert.ToInt32 whenever a connection is built, so the session value must be
    /// numeric or page loads and saves throw.
    /// </summary>
    private String AssYear = "";
    private String sCodeNo = "";
    private String sUserId = "";
    /// <summary>
    /// The initial 1 is always replaced in Page_Load; a missing EditSrNo session value converts to
    /// 0, which marks a new form.
    /// </summary>
    private Int32 SrNo = 1;
    private dataConnSQL dc;
    private DataSet dst;

    frontEndFunctions frn = new frontEndFunctions(2);
    private dataConnSQL dcn;


    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc objitfun = new Cls_ITServe_GenFunc();
        objitfun.SetPageTitles("FORM VAT-32", LblCode, LblHeading, LblAssYear);
        // ToString on the session entry requires ItPartyCode to be set before this page is
        // reached.
        sCodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToString(Session["ITAssYear"]);
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString();
        // Runs on postbacks too, so the four date boxes are set up on every request.
        SetJavaScript();
        // Prefilling only on the first request keeps what the user typed when a button posts back.
        if (!IsPostBack)
        {
            MasterDetail();
            // Stored values are loaded after MasterDetail, so for an existing record they
            // overwrite the defaults, except dates that are stored empty.
            if (SrNo > 0)
                fillFormData(SrNo);
        }
    }

    private void MasterDetail()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataTable dt = new Function().GetClientAddres(sCodeNo == null ? "" : sCodeNo, 7);
        if (dt.Rows.Count > 0)
        {

            Txt_DealerName.Text = dt.Rows[0]["businessnm"].ToString();
            TxtDeclarationName.Text = dt.Rows[0]["namert"].ToString();
            TxtDeclarationStatus.Text = dt.Rows[0]["desig"].ToString();
            TxtVerifyName.Text = dt.Rows[0]["namert"].ToString();
            TXTVerifyStatus.Text = dt.Rows[0]["desig"].ToString();

            String Str = "";
            String statu = "";
            // Only codes 01 and 03 change the defaults; any other code keeps namert and desig as
            // loaded above.
            statu = dt.Rows[0]["Statu"].ToString().Trim();
            if (statu == "01")
            {
                // Str must be set here, before the second 01 block, which copies it into both
                // status boxes.
                Str = "Sole Proprietor";
            }
            if (statu == "03")
            {
                // A HUF signs through its Karta: the responsible person's name (namert) stays.
                TXTVerifyStatus.Text = TxtDeclarationStatus.Text = Str = "Karta";
            }
            if (statu == "01")
            {
                // For code 01 the Name column replaces the namert value written a few lines
                // earlier.
                TxtDeclarationName.Text = TxtVerifyName.Text = dt.Rows[0]["Name"].ToString().Trim();
                TXTVerifyStatus.Text = TxtDeclarationStatus.Text = Str;
            }
        }

        long userIdValue;
        // If parsing fails, userIdValue stays 0, so the query then asks for UserId=0 and only a
        // number is placed in the SQL text.
        long.TryParse(sUserId, out userIdValue);
        dst = dcn.FillDataset("select ReturnPlace from tbl_rvt_Setup where UserId=" + userIdValue, CommandType.Text);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                // An empty ReturnPlace leaves both place boxes as they are.
                if (dst.Tables[0].Rows[0]["ReturnPlace"].ToString() != "")
                {
                    TxtDeclarationPlace.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
                    TXTVerifyPlace.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
                }
            }
        }
        // Both dates default to today in the server's short date format; a saved record's
        // non-empty dates replace them later.
        TxtDTDeclarationDate.Text = DateTime.Now.ToShortDateString();
        TxtDtVerifyDate.Text = DateTime.Now.ToShortDateString();

    }

    private void SetJavaScript()
    {
        frn.SetDateText(this.TxtDTServiceDate);
        frn.SetDateText(this.TxtDTDismissalDate);
        frn.SetDateText(this.TxtDtVerifyDate);
        frn.SetDateText(this.TxtDTDeclarationDate);
    }

    private void fillFormData(Int32 SNO)
    {

        dc = new dataConnSQL(0, 0);
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        // Query type 1 reads the one saved form for this client and serial number; only the first
        // row is used.
        dst = dcn.FillDataset("usp_rvt_32", "@QryType~@CLIENTID~@SrNO", 1, sCodeNo, SNO);

        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                TxtDeclarationPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place1"]);
                TxtDeclarationName.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name1"]);
                TxtDeclarationStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status1"]);
                TXTVerifyPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place2"]);
                TxtVerifyName.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name2"]);
                TXTVerifyStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status2"]); ;
                Txt_DealerName.Text = Convert.ToString(dst.Tables[0].Rows[0]["DealerName"]);
                // A DBNull date gives an empty string here, so the default from MasterDetail is
                // kept. Otherwise the date is shown as day, abbreviated month and four-digit year.
                if (dst.Tables[0].Rows[0]["DismissalDate"].ToString().Trim() != "")
                    TxtDTDismissalDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DismissalDate"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["ServiceDate"].ToString().Trim() != "")
                    TxtDTServiceDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["ServiceDate"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["Date1"].ToString().Trim() != "")
                    TxtDTDeclarationDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date1"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["Date2"].ToString().Trim() != "")
                    TxtDtVerifyDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date2"]).ToString("dd-MMM-yyyy");
            }
        }
    }
    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        string Strdate2 = "";
        string strdt = "";
        string StrServicedate = null;
        string strdeclarationDate = null;
        object obj = null;
        // Each date box goes through the same steps. An empty result becomes null, so the
        // procedure gets no date. Any other text is parsed and rewritten in dd-MMM-yyyy form, and
        // parsing throws on text that is not a date.
        obj = frn.getDateInBox(this.TxtDtVerifyDate);
        Strdate2 = Convert.ToString(obj);
        if (Strdate2.Length == 0)
            Strdate2 = null;
        else
            Strdate2 = Convert.ToDateTime(Strdate2).ToString("dd-MMM-yyyy");

        obj = null;
        obj = frn.getDateInBox(this.TxtDTDismissalDate);
        strdt = Convert.ToString(obj);
        if (strdt.Length == 0)
            strdt = null;
        else
            strdt = Convert.ToDateTime(strdt).ToString("dd-MMM-yyyy");

        obj = null;
        obj = frn.getDateInBox(this.TxtDTServiceDate);
        StrServicedate = Convert.ToString(obj);
        if (StrServicedate.Length == 0)
            StrServicedate = null;
        else
            StrServicedate = Convert.ToDateTime(StrServicedate).ToString("dd-MMM-yyyy");

        obj = null;
        obj = frn.getDateInBox(this.TxtDTDeclarationDate);
        strdeclarationDate = Convert.ToString(obj);
        if (strdeclarationDate.Length == 0)
            strdeclarationDate = null;
        else
            strdeclarationDate = Convert.ToDateTime(strdeclarationDate).ToString("dd-MMM-yyyy");

        // Query type 0 saves. The 17 tilde-separated names pair by position with the 17 values
        // that follow, so a name and its value must be moved together. sCodeNo fills both
        // @CLIENTID and @PartyCode.
        DataSet ds = dcn.FillDataset("usp_rvt_32", "@QryType~@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@DismissalDate~@ServiceDate~@Place1~@Date1~@Name1~@Status1~@Place2~@Date2~@Name2~@Status2~@DealerName", 0, sCodeNo, sUserId, SrNo, AssYear, sCodeNo, strdt, StrServicedate, TxtDeclarationPlace.Text, strdeclarationDate, TxtDeclarationName.Text, TxtDeclarationStatus.Text,
                        TXTVerifyPlace.Text, Strdate2, TxtVerifyName.Text, TXTVerifyStatus.Text, Txt_DealerName.Text);



        // An error reported by the connection is raised before the session is touched, so the
        // caller's redirect never runs.
        string ErrMsg = dcn.LastError;
        if (!String.IsNullOrEmpty(ErrMsg))
            throw new ApplicationException(ErrMsg);
        // The serial number returned by the procedure is kept in session, so the next page works
        // on the row just saved.
        Session["EditSrNo"] = Convert.ToString(ds.Tables[0].Rows[0]["SrNo"]);

    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // SaveData throws on failure, so the redirect only follows a successful save.
        SaveData();
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveData();
        // Goes on to the annex page, which reads the serial number that SaveData just put in
        // session.
        Response.Redirect("Form32Annex.aspx");
    }

}
