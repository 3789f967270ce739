/*
 * Fills a printable Form 49A change-request layout from one saved record. On the first request
 * Page_Load copies the session's year, user, serial number and party code into hidden fields, and
 * calls fillFormData only when that serial number is above zero. fillFormData reads a row through
 * FillDeductorFromArray and the record through usp_itf_GetFormData. It copies text columns into
 * labels and turns each coded column into a mark in the matching option label.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.IO;
using CalriMex.CommFunctions;

public partial class ITForms_Form49AModifyPrint : System.Web.UI.Page
{
    string constrs;

    DataSet dst;
    dataConnSQL dcn, dcm;
    frontEndFunctions frn = new frontEndFunctions();

    protected void Page_Load(object sender, EventArgs e)
    {
        dcm = new dataConnSQL(0, 0);
        dcn = new dataConnSQL(0, 0);
        if (!IsPostBack)
        {
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            // HdnSrNo must hold an integer; a serial number of zero or less leaves every label
            // blank, and non-numeric text makes Convert.ToInt32 throw.
            if (Convert.ToInt32(HdnSrNo.Value) > 0)
                fillFormData();
        }
    }
    private void fillFormData()
    {
        // The Status column of this row decides further down whether the sex boxes are marked at
        // all.
        DataRow dr1 = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);//Entity File Type - 07 Form49A/Modify

        dst=dcn.FillDataset("usp_itf_GetFormData"
            ,"@TableName~@UserId~@SrNo~@PartyCode","tbl_itf_F49AModify",HdnUserId.Value
            ,HdnSrNo.Value,HdnPartyCode.Value);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            // Title holds a code from "0" to "3", and only the matching label gets the
            // one-character mark that Convert.ToChar(80) produces; any other value marks none.
            // Example: "2" fills LblKumari only.
            string s = Convert.ToString(dst.Tables[0].Rows[0]["Title"]);
            if (s == "0")
                LblSmt.Text = Convert.ToString(Convert.ToChar(80));
            if (s == "1")
                LblShri.Text = Convert.ToString(Convert.ToChar(80));
            if (s == "2")
                LblKumari.Text = Convert.ToString(Convert.ToChar(80));
            if (s == "3")
                LblMS.Text = Convert.ToString(Convert.ToChar(80));
            LblFirstName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FName"]);
            LblLastName.Text = Convert.ToString(dst.Tables[0].Rows[0]["LName"]);
            LblMiddleName.Text = Convert.ToString(dst.Tables[0].Rows[0]["MName"]);
            s = Convert.ToString(dst.Tables[0].Rows[0]["Sex"]);
            // Sex is marked only when the row from FillDeductorFromArray has Status "01"; for any
            // other status both labels stay blank whatever Sex holds.
            if (Convert.ToString(dr1["Status"]) == "01")
            {
                if (s == "0")
                    LblMail.Text = Convert.ToString(Convert.ToChar(80));
                if (s == "1")
                    LblFemail.Text = Convert.ToString(Convert.ToChar(80));
            }
            LblPrintName.Text = Convert.ToString(dst.Tables[0].Rows[0]["CardName"]);
            LblFFName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FatherFname"]);
            LblFMName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FatherMname"]);
            LblFLNamet.Text = Convert.ToString(dst.Tables[0].Rows[0]["FatherSName"]);
            // CommunicationAddress "0" marks LblR and "1" marks LblO, but the address labels that
            // follow are always taken from the columns ending in O.
            s = Convert.ToString(dst.Tables[0].Rows[0]["CommunicationAddress"]);
            if (s == "0")
                LblR.Text = Convert.ToString(Convert.ToChar(80));
            if (s == "1")
                LblO.Text = Convert.ToString(Convert.ToChar(80));
            LblOfficeName.Text = Convert.ToString(dst.Tables[0].Rows[0]["NameO"]);
            LblArea.Text = Convert.ToString(dst.Tables[0].Rows[0]["AreaO"]);
            LblFlat.Text = Convert.ToString(dst.Tables[0].Rows[0]["FlatO"]);
            LblPin.Text = Convert.ToString(dst.Tables[0].Rows[0]["PinO"]);
            LblBuilding.Text = Convert.ToString(dst.Tables[0].Rows[0]["PremisesO"]);
            LblRoad.Text = Convert.ToString(dst.Tables[0].Rows[0]["RoadO"]);
            LblState.Text = Convert.ToString(dst.Tables[0].Rows[0]["StateO"]);
            LblCity.Text = Convert.ToString(dst.Tables[0].Rows[0]["TownO"]);
            // Blank dates are skipped because a null column prints as empty text and
            // Convert.ToDateTime would throw on it.
            if (dst.Tables[0].Rows[0]["DOB"].ToString().Trim() != "")
                LblDOB.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DOB"]).ToString("dd-MMM-yyyy");
            LblEnclose.Text = Convert.ToString(dst.Tables[0].Rows[0]["EnclosedDoc"]);
            LblIWe.Text = Convert.ToString(dst.Tables[0].Rows[0]["IWeName"]);
            LblStd.Text = Convert.ToString(dst.Tables[0].Rows[0]["STD"]);
            LblTel.Text = Convert.ToString(dst.Tables[0].Rows[0]["TelNo"]);
            LblEmail.Text = Convert.ToString(dst.Tables[0].Rows[0]["Mail"]);
            if (dst.Tables[0].Rows[0]["VerifiedDt"].ToString().Trim() != "")
                LblDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["VerifiedDt"]).ToString("dd-MMM-yyyy");
            LblPanNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["PAN"]);

            LblPan1.Text = Convert.ToString(dst.Tables[0].Rows[0]["PAN1"]);
            LblPan2.Text = Convert.ToString(dst.Tables[0].Rows[0]["PAN2"]);
            LblPan3.Text = Convert.ToString(dst.Tables[0].Rows[0]["PAN3"]);
            LblPan4.Text = Convert.ToString(dst.Tables[0].Rows[0]["PAN4"]); 

            // Each position of ch is the flag for one of ten points, so a "Y" at position n marks
            // LblPoint(n+1). The first test uses >= 0 because a match there returns index 0. The
            // others use > 0, which still works since IndexOf returns the absolute index, at least
            // the start index. Example: "YNNYNNNNNN" marks points 1 and 4. ch must be at least ten
            // characters long, as IndexOf throws when start plus count passes the string's end.
            s = Convert.ToString(dst.Tables[0].Rows[0]["ch"]);
            if (s.IndexOf("Y", 0, 1) >= 0)
                LblPoint1.Text = Convert.ToString(Convert.ToChar(80));
            if (s.IndexOf("Y", 1, 1) > 0)
                LblPoint2.Text = Convert.ToString(Convert.ToChar(80));
            if (s.IndexOf("Y", 2, 1) > 0)
                LblPoint3.Text = Convert.ToString(Convert.ToChar(80));
            if (s.IndexOf("Y", 3, 1) > 0)
                LblPoint4.Text = Convert.ToString(Convert.ToChar(80));
            if (s.IndexOf("Y", 4, 1) > 0)
                LblPoint5.Text = Convert.ToString(Convert.ToChar(80));
            if (s.IndexOf("Y", 5, 1) > 0)
                LblPoint6.Text = Convert.ToString(Convert.ToChar(80));
            if (s.IndexOf("Y", 6, 1) > 0)
                LblPoint7.Text = Convert.ToString(Convert.ToChar(80));
            if (s.IndexOf("Y", 7, 1) > 0)
                LblPoint8.Text = Convert.ToString(Convert.ToChar(80));
            if (s.IndexOf("Y", 8, 1) > 0)
                LblPoint9.Text = Convert.ToString(Convert.ToChar(80));
            if (s.IndexOf("Y", 9, 1) > 0)
                LblPoint10.Text = Convert.ToString(Convert.ToChar(80));
        }
    }
}
