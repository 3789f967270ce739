/*
 * Renders a read-only print view of one Form 49B record from tbl_itf_F49BMaster. Page_Load takes
 * the identifiers from session and loads data only for a positive serial number. fillFormData
 * reads the first row and fills the address, contact, officer-code and signatory labels. It splits
 * the tax date into day, month and year, and marks one of two nationality boxes. A status code
 * then picks which one of eight sections, A to H, is filled from the generic columns Fld1 to Fld8.
 * The other seven sections read Not Applicable. A mark is shown by setting a label to the single
 * character with code 80.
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

public partial class ITForms_Form49BPrint : System.Web.UI.Page
{
    protected HiddenField HdnUserId;
    protected HiddenField HdnSrNo;
    protected HiddenField HdnAssYear;
    protected HiddenField HdnPartyCode;
    protected Label LblTo;
    protected Label LblAssOffCode;
    protected Label LblAreaCode;
    protected Label LblAOType;
    protected Label LblRangeCode;
    protected Label LblAONO;
    protected Label LblPointA;
    protected Label LblPointA1a;
    protected Label LblPointA1b;
    protected Label LblPointA1c;
    protected Label LblPointAd;
    protected Label LblPointA2;
    protected Label LblPointA3;
    protected Label LblPointA4;
    protected Label LblPointA5;
    protected Label LblPointA6;
    protected Label LblPointB;
    protected Label LblPointB1a;
    protected Label LblPointB1b;
    protected Label LblPointB2;
    protected Label LblPointB3;
    protected Label LblPointB4;
    protected Label LblPointC;
    protected Label LblPointC1a;
    protected Label LblPointC1c;
    protected Label LblPointC1b;
    protected Label LblPointC1d;
    protected Label LblPointC2;
    protected Label LblPointC3;
    protected Label LblPointC4;
    protected Label LblPointD;
    protected Label LblPointD1a;
    protected Label LblPointD1b;
    protected Label LblPointD1c;
    protected Label LblPointD1d;
    protected Label LblPointD2;
    protected Label LblPointD3;
    protected Label LblPointD4;
    protected Label LblPointD5;
    protected Label LblPointE;
    protected Label LblPointE1a;
    protected Label LblPointE1b;
    protected Label LblPointE1Shri;
    protected Label LblPointE1Smt;
    protected Label LblPointE1Kumari;
    protected Label LblPointE2;
    protected Label LblPointE3;
    protected Label LblPointE4;
    protected Label LblPointF;
    protected Label LblPointF1a;
    protected Label LblPointF1b;
    protected Label LblPointF1Shri;
    protected Label LblPointF1Smt;
    protected Label LblPointF1Kumari;
    protected Label LblPointF2;
    protected Label LblPointF3;
    protected Label LblPointF4;
    protected Label LblPointF5;
    protected Label LblPointG;
    protected Label LblPointG1;
    protected Label LblPointH;
    protected Label LblPointH1;
    protected Label LblPointH2;
    protected Label LblFlat;
    protected Label LblBuilding;
    protected Label LblRoad;
    protected Label LblArea;
    protected Label LblCity;
    protected Label LblState;
    protected Label LblPin;
    protected Label LblStd;
    protected Label LblTelNo;
    protected Label LblPoint31;
    protected Label LblPoint32;
    protected Label LblPan;
    protected Label LblTan;
    protected Label LblTcn;
    protected Label LblDate;
    protected Literal LblIwe;
    protected Literal LblCapicity;
    protected Label LblVeriDD;
    protected Label LblVeriMM;
    protected Label LblVeriYY;
    protected HtmlForm form1;

    string constrs;
    DataSet dst;
    dataConnSQL dcn;
    dataConnSQL dcm;
    frontEndFunctions frn = new frontEndFunctions();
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
        dcm = new dataConnSQL(0, 0);

        if (!IsPostBack)
        {
            // Convert.ToString turns a missing session key into an empty string, so these lines do
            // not throw when a value is absent.
            HdnAssYear.Value = Convert.ToString(Session["ITAssYear"]);
            HdnUserId.Value = Convert.ToString(Session["ITUserId"]);
            HdnSrNo.Value = Convert.ToString(Session["EditSrNo"]);
            HdnPartyCode.Value = Convert.ToString(Session["ItPartyCode"]);

            // The record is loaded only when the serial number parses as a positive long. "0", an
            // empty value or non-numeric text leave every label at its markup default.
            long srNo;
            if (long.TryParse(HdnSrNo.Value, out srNo) && srNo > 0)
                fillFormData();
        }
    }

    private void fillFormData()
    {
        // Statusid is reused three times in turn: first for the formatted tax date, then for the
        // nationality code, then for the status code that picks the section. Each use is finished
        // before the next assignment overwrites it.
        string Statusid = "";
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", new object[] { "tbl_itf_F49BMaster", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value });

        // Only the first row of the first table is read, and an empty result fills nothing.
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            LblTo.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Ward"]));
            LblFlat.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["FlatNo"]));
            LblBuilding.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Premises"]));
            LblRoad.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Road"]));
            LblArea.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Area"]));
            LblCity.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Town"]));
            LblState.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["State"]));
            LblPin.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Pin"]));

            // DBNull converts to an empty string, so a missing TaxDate skips parsing and leaves
            // the date label and its three parts blank.
            if (dst.Tables[0].Rows[0]["TaxDate"].ToString().Trim() != "")
                Statusid = Convert.ToDateTime(dst.Tables[0].Rows[0]["TaxDate"]).ToString("dd-MM-yyyy");
            LblDate.Text = Statusid;

            string[] arStatusid;  //DD-MM-YYYY
            // The fixed dd-MM-yyyy format guarantees three parts after splitting on '-'. A tax
            // date of 5 March 2019 becomes "05-03-2019", which fills the day, month and year
            // labels with "05", "03" and "2019".
            if (Statusid != "")
            {
                arStatusid = Statusid.Split('-');
                LblVeriDD.Text = arStatusid[0];
                LblVeriMM.Text = arStatusid[1];
                LblVeriYY.Text = arStatusid[2];
            }


            LblTan.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["TAN"]));
            LblPan.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["PAN"]));
            LblStd.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["STD"]));
            LblTelNo.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["TEL"]));
            LblIwe.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["SigningAuthority"]));
            LblCapicity.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Designation"]));
            Statusid = Convert.ToString(dst.Tables[0].Rows[0]["Nationality"]);
            // Nationality code "1" marks LblPoint31 and "2" marks LblPoint32. Any other value,
            // including empty, marks neither box.
            if (Statusid == "1")
                LblPoint31.Text = Convert.ToString(Convert.ToChar(80));
            if (Statusid == "2")
                LblPoint32.Text = Convert.ToString(Convert.ToChar(80));

            LblAreaCode.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["AREACODE"]));
            LblAOType.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["AOTYPE"]));
            LblRangeCode.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["RANGECODE"]));
            LblAONO.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["AONO"]));
            LblTcn.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["TCN"]));
            LblAssOffCode.Text = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["AssOffCode"]));
            
            // StatusID decides which of the eight sections the switch below fills.
            Statusid = Convert.ToString(dst.Tables[0].Rows[0]["StatusID"]);

            // The locals are shifted against the column names. XX1 holds column Fld1 unencoded,
            // because it is tested as flags or codes. Each local FldN holds HTML-encoded column
            // Fld(N+1), so Fld1 is column Fld2 and Fld7 is column Fld8.
            string XX1 = "";
            string Fld1 = ""; string Fld2 = ""; string Fld3 = "";
            string Fld4 = ""; string Fld5 = ""; string Fld6 = "";
            string Fld7 = "";

            XX1 = Convert.ToString(dst.Tables[0].Rows[0]["Fld1"]);
            Fld1 = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Fld2"]));
            Fld2 = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Fld3"]));
            Fld3 = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Fld4"]));
            Fld4 = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Fld5"]));
            Fld5 = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Fld6"]));
            Fld6 = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Fld7"]));
            Fld7 = HttpUtility.HtmlEncode(Convert.ToString(dst.Tables[0].Rows[0]["Fld8"]));

            // Every section starts as Not Applicable. The switch then clears the heading of the
            // chosen section only and fills its items. A status outside "1" to "8" leaves all
            // eight sections Not Applicable and every item label untouched.
            LblPointA.Text = "Not Applicable";
            LblPointB.Text = "Not Applicable";
            LblPointC.Text = "Not Applicable";
            LblPointD.Text = "Not Applicable";
            LblPointE.Text = "Not Applicable";
            LblPointF.Text = "Not Applicable";
            LblPointG.Text = "Not Applicable";
            LblPointH.Text = "Not Applicable";

            switch (Statusid)
            {
                case "1":
                    LblPointA.Text = "";

                    // In sections A to D, XX1 is read as a row of per-item flags. IndexOf with a
                    // count of 1 looks at just the character at the given position, so "YNYN"
                    // marks items a and c. XX1 must be at least as long as the last position
                    // tested, four characters here. The > 0 and >= 0 tests agree, because a match
                    // in a one-character window can only be at that start position.
                    if (XX1.IndexOf("Y", 0, 1) >= 0)
                        LblPointA1a.Text = Convert.ToString(Convert.ToChar(80));
                    if (XX1.IndexOf("Y", 1, 1) > 0)
                        LblPointA1b.Text = Convert.ToString(Convert.ToChar(80));
                    if (XX1.IndexOf("Y", 2, 1) >= 0)
                        LblPointA1c.Text = Convert.ToString(Convert.ToChar(80));
                    if (XX1.IndexOf("Y", 3, 1) > 0)
                        LblPointAd.Text = Convert.ToString(Convert.ToChar(80));

                    // Section A skips Fld1 and Fld2 and prints Fld3 to Fld7, which are columns
                    // Fld4 to Fld8.
                    LblPointA2.Text = Fld3;
                    LblPointA3.Text = Fld4;
                    LblPointA4.Text = Fld5;
                    LblPointA5.Text = Fld6;
                    LblPointA6.Text = Fld7;
                    break;
                case "2":
                    LblPointB.Text = "";

                    // Section B tests only the first two flag positions, so two characters of XX1
                    // are enough here. Its items take Fld1 to Fld3.
                    if (XX1.IndexOf("Y", 0, 1) >= 0)
                        LblPointB1a.Text = Convert.ToString(Convert.ToChar(80));
                    if (XX1.IndexOf("Y", 1, 1) > 0)
                        LblPointB1b.Text = Convert.ToString(Convert.ToChar(80));

                    LblPointB2.Text = Fld1;
                    LblPointB3.Text = Fld2;
                    LblPointB4.Text = Fld3;
                    break;
                case "3":
                    LblPointC.Text = "";

                    // Flag positions 0 to 3 mark items 1a, 1b, 1c and 1d in that order, whatever
                    // order the labels are declared in.
                    if (XX1.IndexOf("Y", 0, 1) >= 0)
                        LblPointC1a.Text = Convert.ToString(Convert.ToChar(80));
                    if (XX1.IndexOf("Y", 1, 1) > 0)
                        LblPointC1b.Text = Convert.ToString(Convert.ToChar(80));
                    if (XX1.IndexOf("Y", 2, 1) >= 0)
                        LblPointC1c.Text = Convert.ToString(Convert.ToChar(80));
                    if (XX1.IndexOf("Y", 3, 1) > 0)
                        LblPointC1d.Text = Convert.ToString(Convert.ToChar(80));

                    // Section C prints only Fld1 and Fld2, which are columns Fld2 and Fld3.
                    LblPointC2.Text = Fld1;
                    LblPointC3.Text = Fld2;
                    break;
                case "4":
                    LblPointD.Text = "";

                    if (XX1.IndexOf("Y", 0, 1) >= 0)
                        LblPointD1a.Text = Convert.ToString(Convert.ToChar(80));
                    if (XX1.IndexOf("Y", 1, 1) > 0)
                        LblPointD1b.Text = Convert.ToString(Convert.ToChar(80));
                    if (XX1.IndexOf("Y", 2, 1) >= 0)
                        LblPointD1c.Text = Convert.ToString(Convert.ToChar(80));
                    if (XX1.IndexOf("Y", 3, 1) > 0)
                        LblPointD1d.Text = Convert.ToString(Convert.ToChar(80));

                    // Section D prints Fld1 to Fld4 in column order after its four flags.
                    LblPointD2.Text = Fld1;
                    LblPointD3.Text = Fld2;
                    LblPointD4.Text = Fld3;
                    LblPointD5.Text = Fld4;
                    break;
                case "5":
                    LblPointE.Text = "";

                    // Sections E and F read XX1 as a whole code instead of flags: "1" marks item
                    // 1a and "2" marks 1b. Fld1 then picks one title label, with "1" for Shri, "2"
                    // for Smt and "3" for Kumari; HTML encoding leaves these digit codes
                    // unchanged.
                    if (XX1 == "1")
                        LblPointE1a.Text = Convert.ToString(Convert.ToChar(80));
                    if (XX1 == "2")
                        LblPointE1b.Text = Convert.ToString(Convert.ToChar(80));

                    if (Fld1 == "1")
                        LblPointE1Shri.Text = Convert.ToString(Convert.ToChar(80));
                    if (Fld1 == "2")
                        LblPointE1Smt.Text = Convert.ToString(Convert.ToChar(80));
                    if (Fld1 == "3")
                        LblPointE1Kumari.Text = Convert.ToString(Convert.ToChar(80));

                    // The items here do not follow column order: E2 shows Fld4, while E3 and E4
                    // show Fld2 and Fld3.
                    LblPointE2.Text = Fld4;
                    LblPointE3.Text = Fld2;
                    LblPointE4.Text = Fld3;
                    break;
                case "6":
                    LblPointF.Text = "";

                    if (XX1 == "1")
                        LblPointF1a.Text = Convert.ToString(Convert.ToChar(80));
                    if (XX1 == "2")
                        LblPointF1b.Text = Convert.ToString(Convert.ToChar(80));

                    if (Fld1 == "1")
                        LblPointF1Shri.Text = Convert.ToString(Convert.ToChar(80));
                    if (Fld1 == "2")
                        LblPointF1Smt.Text = Convert.ToString(Convert.ToChar(80));
                    if (Fld1 == "3")
                        LblPointF1Kumari.Text = Convert.ToString(Convert.ToChar(80));

                    // Section F prints Fld2 to Fld5 in order, after the same code and title marks
                    // as section E.
                    LblPointF2.Text = Fld2;
                    LblPointF3.Text = Fld3;
                    LblPointF4.Text = Fld4;
                    LblPointF5.Text = Fld5;
                    break;
                case "7":
                    LblPointG.Text = "";
                    // Sections G and H show XX1 as text rather than testing it, so it is
                    // HTML-encoded here before display.
                    LblPointG1.Text = HttpUtility.HtmlEncode(XX1);
                    break;
                case "8":
                    LblPointH.Text = "";
                    LblPointH1.Text = HttpUtility.HtmlEncode(XX1);
                    LblPointH2.Text = Fld1;
                    break;
            }
        }
    }
}
