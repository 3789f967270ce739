/*
 * Renders a read-only print view of one saved Form 36 record. On first load, Page_Load copies four
 * session identifiers into hidden fields and calls fillFormData. That method fetches the record
 * through usp_itf_GetFormData for tbl_itf_Form36 and writes each column of the first returned row
 * into its own label or literal. Text columns are HTML-encoded before display, p9 is formatted as
 * a date, and WordData is written as stored. When the procedure returns no table or no rows, every
 * control keeps its markup default.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;

public partial class ITForms_Form36Print : System.Web.UI.Page
{
    string constrs;
    DataSet dst;
    dataConnSQL dcn;
    frontEndFunctions frn = new frontEndFunctions();

    protected HiddenField HdnUserId;
    protected HiddenField HdnSrNo;
    protected HiddenField HdnAssYear;
    protected HiddenField HdnPartyCode;
    protected Literal LblTrib;
    protected Literal LblAppealNo;
    protected Literal LblAppealOf;
    protected Label LblAppelant;
    protected Label LblRespondent;
    protected Label lblP1;
    protected Label LblP2;
    protected Label LblP3;
    protected Label LblP3A;
    protected Label LblP3B;
    protected Label LblP4;
    protected Label LblP5;
    protected Label LblP6;
    protected Label LblP7;
    protected Label LblP8;
    protected Label LblP9;
    protected Label LblP10;
    protected Label LblP11;
    protected Label LblP12;
    protected Literal lblword;
    protected HtmlForm form1;

    #region Profile Property

    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }

    #endregion

    #region ApplicationInstance Property

    protected HttpApplication ApplicationInstance
    {
        get
        {
            return Context.ApplicationInstance;
        }
    }

    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(0, 0);

        if (!IsPostBack)
        {
            // All four session keys must be present. The hidden fields keep the identifiers on the
            // page and supply the procedure parameters in fillFormData.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            fillFormData();
        }
    }

    private void fillFormData()
    {
        // Only the first row of the first result table is displayed; any further rows are ignored.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", new object[] { "tbl_itf_Form36", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value });

        // Both counts are checked so that an empty result leaves the page blank instead of failing
        // on Tables[0] or Rows[0].
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            LblTrib.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Tribunal"]));
            LblAppealNo.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["AppealNo"]));
            LblAppealOf.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["AppealOf"]));
            LblAppelant.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Appellant"]));
            LblRespondent.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Versus"]));
            lblP1.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["p1"]));
            LblP2.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["p2"]));
            LblP3.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["p3"]));
            LblP3A.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["p3a"]));
            LblP3B.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["p3b"]));
            LblP4.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["p4"]));
            LblP5.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["p5"]));
            LblP6.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["p6"]));
            LblP7.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["p7"]));
            LblP8.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["p8"]));

            // A null column turns into an empty string through DBNull.ToString, so the trim test
            // skips Convert.ToDateTime and leaves LblP9 empty. A stored 5 March 2019 prints as
            // 05-Mar-2019, with the month abbreviation taken from the current culture.
            if (dst.Tables[0].Rows[0]["p9"].ToString().Trim() != "")
                LblP9.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["p9"]).ToString("dd-MMM-yyyy");

            LblP10.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["p10"]));
            LblP11.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["p11"]));
            LblP12.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["p12"]));
            // WordData goes into a Literal without HTML encoding, so it is emitted into the page
            // exactly as stored.
            lblword.Text = dst.Tables[0].Rows[0]["WordData"].ToString();
        }
    }    
}
