/*
 * Renders a saved Form 30 record as a read-only printout. On first load it copies the assessment
 * year, user, record number and party code from session into hidden fields. Only when the record
 * number is positive does it fetch the record through usp_itf_GetFormData and fill the name,
 * address, PAN, amount and date labels from the first row. A second query on DeductorDetail then
 * overwrites the shared dst field and supplies the residential status.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.CommFunctions;


public partial class ITForms_Form30Print : System.Web.UI.Page
{
    string constrs;
    DataSet dst;
    dataConnSQL dcn,dcm;

    frontEndFunctions frn = new frontEndFunctions();

    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);
        if (!IsPostBack)
        {
            // Each of these session keys must be set before the page is requested, because a
            // missing key makes ToString throw; HdnSrNo must also parse as a 16-bit integer.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();   //// Sr No
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();     
            if (Convert.ToInt16(HdnSrNo.Value) > 0)
                fillFormData();

        }
    }

    private void fillFormData()
    {
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form30", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);
        
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                LblName.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["sName"]));
                // LblAddr, LblPan and LblRstatus are Literals written with bold tags, so the
                // database text is HTML-encoded while the tags added here stay markup.
                LblAddr.Text = "<B> C/O "+HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["sAdd"]))+"</B>";
                LblPan.Text = "<B>" + HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Pan"])) + "</B>";
                // Amounts are shown as stored, wrapped in currency text, so 15000 becomes "Rs.
                // 15000/- ".
                LblTotalIncome.Text = "Rs. " + Convert.ToString(dst.Tables[0].Rows[0]["totalincome"]) + "/- ";

                int iYear1, iYear2;

                iYear1 = Convert.ToInt32(HdnAssYear.Value);
                iYear2 = iYear1;
                LblYear2.Text = iYear1.ToString();
                LblYear1.Text = iYear2.ToString();

                LblAmounted.Text = "Rs. " + Convert.ToString(dst.Tables[0].Rows[0]["Amounted"]) + "/- ";
                LblTaxPaid.Text = "Rs. " + Convert.ToString(dst.Tables[0].Rows[0]["totTax"]) + "/- ";
                LblRefund.Text = "Rs. " + Convert.ToString(dst.Tables[0].Rows[0]["retamt"]) + "/- ";

                if (dst.Tables[0].Rows[0]["retDate"].ToString().Trim() != "") 
                    LblDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["retDate"]).ToString("dd-MMM-yyyy");

                //// Residential Status
                dst = dcm.FillDataset("DeductorDetail", "@DeductorCode", HdnPartyCode.Value);
                // From here dst holds the DeductorDetail result, and the Form 30 row is no longer
                // reachable through it.
                if (dst.Tables.Count > 0)
                {
                    if (dst.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = dst.Tables[0].Rows[0];
                        string sStatus;
                        sStatus = dr["rstatu"].ToString();
                        // A trimmed "Y" or an empty value counts as resident. A value whose
                        // trimmed text starts with lowercase "not" gives the second wording, and
                        // anything else, including "N" or a capitalised "Not", becomes non
                        // resident.
                        if (dr["rstatu"].ToString().Trim() == "Y" || dr["rstatu"].ToString().Length == 0 )
                            sStatus = "resident";
                        else if (sStatus.Trim().StartsWith("not"))
                            sStatus = "resident but not ordinarily resident";
                         else
                            sStatus = "non resident";

                        LblRstatus.Text = "<B>" +  sStatus + "</B>";
                     }
                }
                //// Residential Status

             }
            }
        }
}
