/*
 * Loads one saved Form 36A record for the current session's user, serial number and party, and
 * copies its columns into the page's labels for printing. Page_Load stores the session values in
 * hidden fields on the first request only. fillFormData then reads them back from those fields to
 * query the stored procedure, so the hidden fields must be filled before it runs.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using CalriMex.CommFunctions;

public partial class ITForms_Form36APrint : System.Web.UI.Page
{
   
    DataSet dst;
    dataConnSQL dcn;
    frontEndFunctions frn = new frontEndFunctions();
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(0, 0);
        if (!IsPostBack)
        {
            // Each of the four session keys must be present, because calling ToString on a missing
            // one throws and the page cannot load.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            fillFormData();
        }
    }
    private void fillFormData()
    {
        dst = dcn.FillDataset("usp_itf_GetFormData"
            , "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_F36AMaster", HdnUserId.Value
            , HdnSrNo.Value,HdnPartyCode.Value);

        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            LblAppelant.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtAppellant"]);
            LblRespondent.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtRespondent"]);
            lblP1.Text = Convert.ToString(dst.Tables[0].Rows[0]["txt1"]);
            LblP2.Text = Convert.ToString(dst.Tables[0].Rows[0]["txt2"]);
            LblP3.Text = Convert.ToString(dst.Tables[0].Rows[0]["txt3"]);
            LblP4.Text = Convert.ToString(dst.Tables[0].Rows[0]["txt4"]);
            // The date is formatted only when the column's text is not blank, since a null column
            // prints as empty text and Convert.ToDateTime would throw on it; otherwise LblP5 keeps
            // its markup text.
            if (dst.Tables[0].Rows[0]["MEDate1"].ToString().Trim() != "")
                LblP5.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["MEDate1"]).ToString("dd-MMM-yyyy");            
            LblP6.Text = Convert.ToString(dst.Tables[0].Rows[0]["txt6"]);
            LblP7.Text = Convert.ToString(dst.Tables[0].Rows[0]["txt7"]);
            LblP8.Text = Convert.ToString(dst.Tables[0].Rows[0]["txt8"]);
            lblword.Text = dst.Tables[0].Rows[0]["WordData"].ToString();
            // The appeal number label repeats the txt1 value already shown in lblP1.
            LblAppealNo.Text = lblP1.Text;
        }
    }
}
