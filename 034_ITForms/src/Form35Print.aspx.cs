/*
 * Fills a print view of Form 35 on first load. Session values are copied into hidden fields, and
 * when the serial number is positive the saved form row is read through a stored procedure. Its
 * columns are copied into labels, dates are formatted, and an assessment-year label is derived
 * when the row has none.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex;
using CalriMex.CommFunctions;
public partial class ITForms_Form35Print : System.Web.UI.Page
{
    dataConnSQL dcn;
    frontEndFunctions frn = new frontEndFunctions();
    DataSet dst; 
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(0, 0);
        if (!IsPostBack)
        {
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            // Convert.ToInt32 throws on a non-numeric serial; a serial of zero or less leaves
            // every label blank.
            if (Convert.ToInt32(HdnSrNo.Value) > 0) fillFormData();
        }
    }

    private void fillFormData()
    {
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode",
             "tbl_itf_Form35", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);
        // An empty result leaves the labels untouched instead of failing on Rows[0].
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count> 0)
        {
            string assYear;
            // Without a stored year text, it is built from the session year and the next year's
            // last two digits, e.g. 2020 gives 2020 + "-" + (2021 - 2000) = "2020-21".
            if (dst.Tables[0].Rows[0]["PartyAYear"].ToString().Length == 0)
                assYear = HdnAssYear.Value + "-" + (Convert.ToInt32(Convert.ToInt32(HdnAssYear.Value) + 1 - 2000)).ToString();
            else
                assYear = Convert.ToString(dst.Tables[0].Rows[0]["PartyAYear"]);
            LblAssYear.Text = assYear.ToString();
            LblDesCom.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtDesCommissioner"]);
            LblName.Text = Convert.ToString(dst.Tables[0].Rows[0]["partyName"]);
            LblPan.Text = Convert.ToString(dst.Tables[0].Rows[0]["PartyACNo"]);
            LblPartAddress.Text = Convert.ToString(dst.Tables[0].Rows[0]["partyAss"]);
            LblApeal.Text = Convert.ToString(dst.Tables[0].Rows[0]["Appeal"]);
            LblSection.Text = Convert.ToString(dst.Tables[0].Rows[0]["section"]);
            LblPartReturn.Text = Convert.ToString(dst.Tables[0].Rows[0]["partyReturn"]);
            LblPartNoReturn.Text = Convert.ToString(dst.Tables[0].Rows[0]["partyNoReturn"]);
            LblRelClaimed.Text = Convert.ToString(dst.Tables[0].Rows[0]["ReliefClaimed"]);
            LblApealA.Text = Convert.ToString(dst.Tables[0].Rows[0]["AppealA"]);
            LblApealB.Text = Convert.ToString(dst.Tables[0].Rows[0]["AppealB"]);
            LblApealC.Text = Convert.ToString(dst.Tables[0].Rows[0]["AppealC"]);
            LblApealD.Text = Convert.ToString(dst.Tables[0].Rows[0]["AppealD"]);
            LblAppAdd.Text = Convert.ToString(dst.Tables[0].Rows[0]["AppellantAddress"]);
            // Uses ToString rather than Convert.ToString; both return an empty string for DBNull.
            LblWord.Text =dst.Tables[0].Rows[0]["WordData"].ToString();
            // FIL THE DATE CONTROLS......
            if (dst.Tables[0].Rows[0]["AppealDate"].ToString().Trim() != "")
                LblApealDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["AppealDate"]).ToString("dd-MMM-yyyy");
            // Blank date columns leave their label unchanged. Filled ones are parsed and shown as
            // dd-MMM-yyyy using current-culture month names.
            if (dst.Tables[0].Rows[0]["AssessmentDate"].ToString().Trim() != "")
                LblAssDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["AssessmentDate"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["serviceDate"].ToString().Trim() != "")
                LblSerDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["serviceDate"]).ToString("dd-MMM-yyyy");            
        }
    }
}
