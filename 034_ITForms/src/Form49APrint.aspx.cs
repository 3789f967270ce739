/*
 * Builds a print view of one Form 49A record. On first load, session values are kept in hidden
 * fields, and a positive serial number triggers a single query for the master row. Most columns
 * are HTML-encoded into labels. Coded columns such as status, titles, communication address, sex,
 * citizenship and the two yes/no flags are compared as text with fixed codes, and the matching
 * option label is marked. DeductorStatus then turns the numeric status into a display name, which
 * also decides whether the sex marks are shown.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class ITForms_Form49APrint : System.Web.UI.Page
{
    string constrs;
    CalriMex.CommFunctions.dataConnSQL dcn;
    CalriMex.CommFunctions.dataConnSQL dcm;
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
    DataSet dst;

    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        dcm = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        if (!IsPostBack)
        {
            // Each session key must be present; a missing one makes ToString throw before anything
            // is shown.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            // Zero or negative serial numbers leave every label as the markup defines it, and
            // non-numeric text throws.
            if (Convert.ToInt32(HdnSrNo.Value) > 0) fillFormData();
        }
    }
    void fillFormData()
    {
        // Only the first row of the first table is read; an empty result leaves the page unfilled.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_F49AMaster", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            // Convert.ToString yields an empty string for DBNull, and HtmlEncode is applied
            // because label text is emitted unescaped.
            LblTo.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["AssName"]));
            LblAreaCode.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["AreaCode"]));
            LblAOType.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["AOType"]));
            LblRangeCode.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["RangeCode"]));
            LBlAoNo.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["AoNo"]));
            LblFirstName.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["FName"]));
            LblMiddleName.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["MName"]));
            LblLastName.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["LName"]));
            LblOtherFirstName.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["OFName"]));
            LblOtherMName.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["OMName"]));
            LblOtherLastName.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["OLName"]));
            LblPrintName.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["CardName"]));
            LblFatherFirstName.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["FatherFname"]));
            LblFatherMName.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["FatherMname"]));
            LblFatherLastName.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["FatherSName"]));
            LblFlatR.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["FlatR"]));
            LblBuildingR.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["PremisesR"]));
            LblRoadR.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["RoadR"]));
            LblAreaR.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["AreaR"]));
            LblCityR.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["TownR"]));
            LblStateR.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["StateR"]));
            LblPinR.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["PinR"]));
            LblOfficeName.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["NameO"]));
            LblFlatO.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["FlatO"]));
            LblBuildingO.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["PremisesO"]));
            LblRoadO.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["RoadO"]));
            LblAreaO.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["AreaO"]));
            LblCityO.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["TownO"]));
            LblStateO.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["StateO"]));
            LblPinO.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["PinO"]));
            LblStd.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["STD"]));
            LblTel.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["TelNo"]));
            LblEmail.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Mail"]));
            // The raw status code sits in the label unencoded only until the switch below has
            // matched it. It is then replaced by a fixed name.
            LblStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["StatusID"]);

            // Matching is on the exact text, so "05" marks LblF but "5" marks nothing, even though
            // DeductorStatus would name both FIRM. Codes 12 and 13 share LblC, and codes with no
            // case, such as "02", mark no label.
            switch (LblStatus.Text)
            {
                // Each mark writes the character with code 80 into the label for that option.
                // Labels for unmatched options keep their markup text.
                case "01": LblP.Text = Convert.ToString(Convert.ToChar(80)); break;
                case "05": LblF.Text = Convert.ToString(Convert.ToChar(80)); break;
                case "03": LblH.Text = Convert.ToString(Convert.ToChar(80)); break;
                case "12": LblC.Text = Convert.ToString(Convert.ToChar(80)); break;
                case "13": LblC.Text = Convert.ToString(Convert.ToChar(80)); break;
            }
            // Trace: StatusID "05" becomes 5 and LblStatus shows "FIRM". A blank status maps to 0
            // and, like any code without a case, to an empty string. Text that is not a whole
            // number makes Convert.ToInt32 throw.
            LblStatus.Text = DeductorStatus(LblStatus.Text.Trim() == "" ? 0 : Convert.ToInt32(LblStatus.Text));

            LblAssFirstName.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["AssFName"]));
            LblAssMiddleName.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["AssMName"]));
            LblAssLastName.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["AssLName"]));
            LblAssFlat.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["AssFlat"]));
            LblAssBuilding.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["AssPremises"]));
            LblAssRoad.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["AssRoad"]));
            LblAssArea.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["AssArea"]));
            LblAssCity.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["AssTown"]));
            LblAssState.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["AssState"]));
            LblAssPin.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["AssPin"]));

            LblIWe.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["IWeName"]));

            LblWardCircle.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Ward"]));

            LblRange.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Range2"]));

            // Only the database value is encoded, so the surrounding bold tags still render as
            // markup.
            LblEnclose.Text = "<B>" + HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["ProofID"])) + "</B>";
            LblProofIdentity.Text = "<B>" + HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["ProofADD"])) + "</B>";

            // Dates are parsed only when the column is not blank, then formatted as two-digit day,
            // abbreviated month and four-digit year.
            if (dst.Tables[0].Rows[0]["DOB"].ToString().Trim() != "") LblDOB.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DOB"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["VerifiedDt"].ToString().Trim() != "") LblDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["VerifiedDt"]).ToString("dd-MMM-yyyy");

            LblReg.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["RegistrationNo"]));
            LblCommissioner.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["CIT"]));

            LblOrg1.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Org1"]));
            LblOrg2.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Org2"]));
            LblOrg3.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Org3"]));

            // Title codes are compared as text: "0" to "3" each mark one of four labels, and any
            // other value, blank included, marks none. The same rule holds for OTitle and AssTitle
            // below.
            string strck = Convert.ToString(dst.Tables[0].Rows[0]["Title"]);
            if (strck == "0") LblSmt.Text = Convert.ToString(Convert.ToChar(80));
            if (strck == "1") LblShri.Text = Convert.ToString(Convert.ToChar(80));
            if (strck == "2") LblKumari.Text = Convert.ToString(Convert.ToChar(80));
            if (strck == "3") LblMS.Text = Convert.ToString(Convert.ToChar(80));

            strck = Convert.ToString(dst.Tables[0].Rows[0]["OTitle"]);
            if (strck == "0") LblOtherSmt.Text = Convert.ToString(Convert.ToChar(80));
            if (strck == "1") LblOtherShri.Text = Convert.ToString(Convert.ToChar(80));
            if (strck == "2") LblOtherKumari.Text = Convert.ToString(Convert.ToChar(80));
            if (strck == "3") LblOtherMS.Text = Convert.ToString(Convert.ToChar(80));

            strck = Convert.ToString(dst.Tables[0].Rows[0]["AssTitle"]);
            if (strck == "0") LblAssSmt.Text = Convert.ToString(Convert.ToChar(80));
            if (strck == "1") LblAssShri.Text = Convert.ToString(Convert.ToChar(80));
            if (strck == "2") LblAssKumari.Text = Convert.ToString(Convert.ToChar(80));
            if (strck == "3") LblAssMs.Text = Convert.ToString(Convert.ToChar(80));

            strck = Convert.ToString(dst.Tables[0].Rows[0]["CommunicationAddress"]);
            if (strck == "0") LblR.Text = Convert.ToString(Convert.ToChar(80));
            if (strck == "1") LblO.Text = Convert.ToString(Convert.ToChar(80));

            // The sex marks rely on LblStatus already holding the name from DeductorStatus, so
            // they appear only for status 1. Placed before the status conversion, the comparison
            // would see the raw code and never match.
            strck = Convert.ToString(dst.Tables[0].Rows[0]["Sex"]);
            // The else binds to the inner if, so for an individual any value other than exactly
            // "Male", blank included, marks LblFeMail.
            if (LblStatus.Text == "Individual")
                if (strck == "Male") LblMail.Text = Convert.ToString(Convert.ToChar(80));
                else LblFeMail.Text = Convert.ToString(Convert.ToChar(80));

            strck = Convert.ToString(dst.Tables[0].Rows[0]["Citizen"]);
            if (strck == "0") LblYCitIndia.Text = Convert.ToString(Convert.ToChar(80));
            if (strck == "1") LblNCitIndia.Text = Convert.ToString(Convert.ToChar(80));

            // The party code shown comes from the hidden field, not from the query result.
            LblPartyCode.Text = HttpUtility.HtmlEncode(HdnPartyCode.Value);

            strck = Convert.ToString(dst.Tables[0].Rows[0]["Govern"]);
            if (strck == "0") LblGov.Text = Convert.ToString(Convert.ToChar(80));
            if (strck == "1") LblOther.Text = Convert.ToString(Convert.ToChar(80));

            string strcktedate = "";
            // Values other than "0" and "1" leave both LblYes and LblNo unmarked.
            strcktedate = Convert.ToString(dst.Tables[0].Rows[0]["Other"]);
            if (strcktedate == "0") LblYes.Text = Convert.ToString(Convert.ToChar(80));
            else if (strcktedate == "1") LblNo.Text = Convert.ToString(Convert.ToChar(80));
        }
    }
    /// <summary>
    /// Maps a numeric status code to its display name. Codes without a case, including 0 from a
    /// blank status, return an empty string. Codes 2 and 3 return two different spellings of the
    /// same abbreviation.
    /// </summary>
    string DeductorStatus(int Status)
    {
        string DeductorStatus = "";
        switch (Status)
        {
            case 1: DeductorStatus = "Individual"; break;
            case 2: DeductorStatus = "H.U.F"; break;
            case 3: DeductorStatus = "HUF"; break;
            case 5: DeductorStatus = "FIRM"; break;
            case 7: DeductorStatus = "AOP"; break;
            case 8: DeductorStatus = "AOP (TRUST)"; break;
            case 11: DeductorStatus = "CO-OPERATIVE"; break;
            case 12: DeductorStatus = "COMPANY/PUB.Int"; break;
            case 13: DeductorStatus = "PUB.NOT.INT"; break;
        }
        return DeductorStatus;
    }
}
