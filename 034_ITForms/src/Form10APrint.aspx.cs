/*
 * Builds a read-only print view of one Form 10A record. On first load it copies the assessment
 * year, user id, serial number and party code from session into hidden fields. When the serial
 * number is positive, it fills labels from the master row and binds two detail result sets to
 * grids. Both loaders read the hidden fields rather than session, so those must be set first.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class ITForms_Form10APrint : System.Web.UI.Page
{
    string constrs;
    CalriMex.CommFunctions.dataConnSQL dcn;
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
    DataSet dst;
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        if (!IsPostBack) fillBlank();
    }
    void fillBlank()
    {
        HdnAssYear.Value = Session["ITAssYear"].ToString();
        HdnUserId.Value = Session["ITUserId"].ToString();
        HdnSrNo.Value = Session["EditSrNo"].ToString();
        HdnPartyCode.Value = Session["ItPartyCode"].ToString();
        // Only a positive serial number loads data. Zero or a negative value leaves the form
        // blank, and non-numeric text makes Convert.ToInt32 throw.
        if (Convert.ToInt32(HdnSrNo.Value) > 0)
        {
            fillFormData(HdnUserId.Value, HdnPartyCode.Value, HdnSrNo.Value);
            FillGridData();
        }
    }
    void FillGridData()
    {
        // Parameter names are tilde-separated and pair in order with the values that follow. The
        // final value is the only argument that differs between this call and the next. A result
        // with no rows leaves its grid unbound.
        dst = dcn.FillDataset("usp_itf_GetForm10ADetailData", "@UserId~@SrNo~@PartyCode~@sPoint", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, "grvP3");
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            GridView1.DataSource = dst.Tables[0];
            GridView1.DataBind();
        }

        dst = dcn.FillDataset("usp_itf_GetForm10ADetailData", "@UserId~@SrNo~@PartyCode~@sPoint", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, "grvP5");
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            GridView2.DataSource = dst.Tables[0];
            GridView2.DataBind();
        }
    }
    void fillFormData(string userId, string partyCode, string srno)
    {
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form10AMaster", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);
        if (dst != null && dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            DataRow dRow = dst.Tables[0].Rows[0];
            // Text columns are HTML-encoded because Label.Text is written to the page as raw
            // markup.
            LblBehalf.Text = HttpUtility.HtmlEncode(dRow["sIBehalfOf"].ToString());
            LblI.Text = HttpUtility.HtmlEncode(dRow["sIName"].ToString());
            LblAddress.Text = HttpUtility.HtmlEncode(dRow["sPAddress"].ToString());
            LblName.Text = HttpUtility.HtmlEncode(dRow["sPName"].ToString());
            LblPoint1A.Text = HttpUtility.HtmlEncode(dRow["sP51A"].ToString());
            LblPoint1B.Text = HttpUtility.HtmlEncode(dRow["sP51B"].ToString());
            LblPoint2.Text = HttpUtility.HtmlEncode(dRow["sP52"].ToString());
            // DBNull gives an empty string from ToString, so the date is parsed only when present.
            // It is then shown as two-digit day, abbreviated month and four-digit year.
            if (dRow["frmdate"].ToString().Trim() != "") LblVeriDate.Text = Convert.ToDateTime(dRow["frmdate"]).ToString("dd-MMM-yyyy");
            if (dRow["CreateDate"].ToString().Trim() != "") LblDate.Text = Convert.ToDateTime(dRow["CreateDate"]).ToString("dd-MMM-yyyy");

            LblTo.Text = HttpUtility.HtmlEncode(dRow["Address"].ToString());
            lblveraddr.Text = HttpUtility.HtmlEncode(dRow["desaddress"].ToString());
            LblDes.Text = HttpUtility.HtmlEncode(dRow["designation"].ToString());
        }
    }
}
