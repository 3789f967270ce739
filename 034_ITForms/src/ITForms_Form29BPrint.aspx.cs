/*
 * Shows one saved Form 29B record as read-only labels. On the first request it copies the
 * assessment year, user id, serial number and party code from session into hidden fields. It loads
 * the record only when the serial number is positive, and fillFormData reads its keys from those
 * hidden fields rather than from session. fillFormData HTML-encodes the stored values into labels,
 * adds the party's name and address from a deductor lookup, then appends the account number and
 * nature of business from a second procedure.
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

public partial class ITForms_Form29BPrint : System.Web.UI.Page
{
    frontEndFunctions frn = new frontEndFunctions();
    string constrs;
    DataSet dst;
    /// <summary>
    /// dcn serves the form-data query and the deductor lookup, and dcm serves only the
    /// DeductorDetail query.
    /// </summary>
    dataConnSQL dcn;
    dataConnSQL dcm;

    protected void Page_Load(object sender, EventArgs e)
    {

        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);

        if (!IsPostBack)
        {
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();

            // A serial number of 0 or less skips loading, so every label keeps its markup default;
            // a non-numeric value makes Convert.ToInt32 throw.
            if (Convert.ToInt32(HdnSrNo.Value) > 0)
            {
                fillFormData();
            }
        }
    }

    private void fillFormData()
    {
        // The procedure is generic: the table name picks which form to read, keyed by user, serial
        // number and party. Only the first row of the first table is used.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode"
                                , new object[] { "tbl_itf_Form29B",HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value });
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                // Each value is HTML-encoded so that markup characters in saved text show
                // literally, and Convert.ToString turns a DBNull column into an empty string.
                LblPoint1.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["P1"]));
                LblPoint2.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["P2"]));
                LblPoint3.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["P3"]));
                LblPoint4.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["P4"]));
                LblPoint5.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["P5"]));
                LblPoint6.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["P6"]));
                LblPoint7.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["P7"]));
                LblPoint8.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["P8"]));
                LblPoint9.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["P9"]));
                LblPoint10.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["P10"]));
                LblPoint11.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["P11"]));
                LblPoint12.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["P12"]));

                LblPoint13.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["P13"]));
                LblPoint14.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["P14"]));

                // A null date gives an empty string from ToString, so the check leaves LblDate
                // untouched rather than letting Convert.ToDateTime fail.
                if (dst.Tables[0].Rows[0]["dDate"].ToString().Trim() != "")
                    LblDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["dDate"]).ToString("dd-MMM-yyyy");

                LblPlace.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["place"]));
                LblCaFirm.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["CaFirm"]));
                LblAuthSign.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["asign"]));
                LblDes.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["desig"]));

                // From assessment year 2007 onward the captions of items 13 and 14 are replaced;
                // earlier years keep the captions from the markup.
                if (Convert.ToInt16(HdnAssYear.Value) >= 2007)
                {
                    Label13.Text = "13. 10% of book profit as computed in 12 above";
                    Label14.Text = "14. In case income-tax payable by the company referred to at Sl.no. 6 is less than seven and one-half percent of its book profits shown in column 12, the amount of income-tax payable by the company would be 10% of column 12, i.e. as per (13).";
                }

                DataRow dr = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);

                // The data is encoded first and then wrapped in <B>, so the tag renders as bold
                // while the data stays escaped. Address parts are joined with single spaces even
                // when a part is empty.
                LblName.Text = "<B>" + HttpUtility.HtmlEncode(Convert.ToString(dr["Prefix"]) + " " + Convert.ToString(dr["Name"])) + "</B>";
                // LblPoint13.Text was encoded above, so it is wrapped without encoding it a second
                // time.
                Lbl2aAmount.Text = "<B>" + LblPoint13.Text + "</B>";
                LblAddr.Text = "<B>" + HttpUtility.HtmlEncode(Convert.ToString(dr["Flat_Door_Block"]) + " " + Convert.ToString(dr["BuildingName"]) + " " +
                                            Convert.ToString(dr["Area"]) + " " + Convert.ToString(dr["RoadStreet"]) + " " +
                                            Convert.ToString(dr["Town_City"]) + " " + Convert.ToString(dr["State"])) + "</B>";

                LblYear.Text = "<B>" + HdnAssYear.Value + "</B>";

                // The year range is the assessment year and the year after it, so "2008" gives
                // "2008 - 2009". Convert.ToInt16 limits the year to the 16-bit range.
                int iFinYear = Convert.ToInt16(HdnAssYear.Value);
                iFinYear++;
                LblAssYear.Text = "<B>" + HdnAssYear.Value + " - " + iFinYear + "</B>";

                // dst is reused here and replaces the form-data result, which has already been
                // copied into labels.
                dst = dcm.FillDataset("DeductorDetail", "@DeductorCode",
                                    new object[] {   HdnPartyCode.Value  });

                if (dst.Tables.Count > 0)
                {
                    if (dst.Tables[0].Rows.Count > 0)
                    {
                        DataRow dro = dst.Tables[0].Rows[0];

                        // This appends to the address built above, so it must run after LblAddr is
                        // set. If no row comes back, the address and LblBuss stay without these
                        // values.
                        LblAddr.Text = LblAddr.Text + " <B>" + HttpUtility.HtmlEncode(dro["paccno"].ToString()) + "</B>";
                        LblBuss.Text = "<B>" + HttpUtility.HtmlEncode(dro["nature"].ToString()) + "</B>";
                    }
                }
            }
        }

    }
}
