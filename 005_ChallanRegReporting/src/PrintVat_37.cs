/*
 * Builds a challan document for one challan and sets up its client-side preview or print.
 * GetChallan37Rtf loads the challan through ChallanData and works out the covered period from the
 * period type and the assessment year. It then reads ward and circle for the deductor and gathers
 * the amounts and derived totals. Only when hdnCheckAX holds "true" does it fill a Word template's
 * placeholders with Aspose.Words. The saved bytes go into HdnStrRTF as base64, and a startup
 * script reads them from there and then clears the field.
 */
using System;
using System.Data;
using System.IO;
using System.Web;

public class PrintVat_37
{
    /// <summary>
    /// Returns the registered script when hdnCheckAX is "true". It returns an empty string when the
    /// challan cannot be loaded or hdnCheckAX holds anything else, and then no document is built.
    /// UserId is passed on to the challan lookup.
    /// </summary>
    public string GetChallan37Rtf(int ChallanID, int isPrint, System.Web.UI.WebControls.HiddenField hdnCheckAX, System.Web.UI.WebControls.HiddenField HdnStrRTF, int UserId, System.Web.UI.Page pg)
    {
        string script = "";
        string TransDate = "";
        string cllWardCircle = "";
        string VatWardCircle = "";
        string TinNO = "";
        string Address = "";
        string Name = "";
        string OtherBank = "";
        string ChequeNo = "";
        string AdvanceRegular = "0";
        string RegularTax = "0";
        string Penalty = "0";
        string Interest = "0";
        string Others = "0";
        string TotalOfTax = "0";
        string OtherSRName = "0";
        string SRTax = "";
        string TOTALADJ = "0";
        string SURCHARGE = "0";
        string PSEDUCESS = "0";
        string KISDEDUCESS = "0";
        string MISC = "0";
        string GrTotal = "0";
        string GtTotalInWOrd = "";

        Printing.ChallanData objChall = new Printing.ChallanData();
        Printing.ChallanRajVat objRajVat = new Printing.ChallanRajVat();

        if (!objChall.setChallan(ChallanID, UserId))
            return script;

        string FromDate = "";
        string ToDate = "";
        // The period becomes a date range within the April-to-March year that starts in assessment
        // year Y. An unknown type or an empty year leaves both dates empty.
        int PeriodType = objRajVat.convertInt(objChall.roChallanData["PeriodType"]);
        int PeriodValue = objRajVat.convertInt(objChall.roChallanData["Period"]);
        int ayStart = objRajVat.convertInt(objChall.AssessmentYear);
        int ayEnd = objRajVat.convertInt(objChall.AssessmentYear);
        if (objChall.AssessmentYear == "")
        {
            FromDate = "";
            ToDate = "";
        }
        else
        {
            // Whole year: 1 April Y to 31 March Y+1.
            if (PeriodType == 0)
            {
                DateTime dtFrom = new DateTime(ayStart, 04, 01);
                DateTime dtTo = dtFrom.AddYears(1).AddDays(-1);
                FromDate = dtFrom.ToString("dd-MMM-yyyy");
                ToDate = dtTo.ToString("dd-MMM-yyyy");
            }
            else if (PeriodType == 1)
            {
                // Quarters are numbered from 13. Quarter 13 starts in April, 14 in July, 15 in
                // October and 16 in January of Y+1, and each runs three months.
                DateTime dtFrom = new DateTime(ayStart, 04, 01).AddMonths((PeriodValue - 13) * 3);
                DateTime dtTo = dtFrom.AddMonths(3).AddDays(-1);
                FromDate = dtFrom.ToString("dd-MMM-yyyy");
                ToDate = dtTo.ToString("dd-MMM-yyyy");
            }
            else if (PeriodType == 2)
            {
                // Months use calendar numbers, and January to March are moved to 13 to 15 so that
                // they fall in Y+1. Month 1 becomes 13, which is nine months after April.
                if (PeriodValue <= 3)
                    PeriodValue += 12;
                DateTime dtFrom = new DateTime(ayStart, 04, 01).AddMonths(PeriodValue - 4);
                DateTime dtTo = dtFrom.AddMonths(1).AddDays(-1);
                FromDate = dtFrom.ToString("dd-MMM-yyyy");
                ToDate = dtTo.ToString("dd-MMM-yyyy");
            }
            else if (PeriodType == 3)
            {
                if (PeriodValue <= 3)
                    PeriodValue += 12;
                DateTime dtFrom = new DateTime(ayStart, 04, 01).AddMonths(PeriodValue - 4);
                // First fortnight: the 1st to the 15th.
                DateTime dtTo = dtFrom.AddDays(14);
                FromDate = dtFrom.ToString("dd-MMM-yyyy");
                ToDate = dtTo.ToString("dd-MMM-yyyy");
            }
            else if (PeriodType == 4)
            {
                if (PeriodValue <= 3)
                    PeriodValue += 12;
                // Second half of the month. dtFrom is the 1st of the next month, so ToDate is the
                // month's last day. FromDate steps back one month and forward 15 days to the 16th,
                // so month 5 gives 16 May to 31 May.
                DateTime dtFrom = new DateTime(ayStart, 04, 01).AddMonths(PeriodValue - 3);
                DateTime dtTo = dtFrom.AddDays(-1);
                FromDate = dtFrom.AddMonths(-1).AddDays(15).ToString("dd-MMM-yyyy");
                ToDate = dtTo.ToString("dd-MMM-yyyy");
            }
            else if (PeriodType == 5 || PeriodType == 6)
            {
                // Type 5 covers the 1st to the 10th and type 6 the 11th to the 20th.
                int day = 1;
                if (PeriodType == 6)
                    day = 11;
                if (PeriodValue <= 3)
                    PeriodValue += 12;
                DateTime dtFrom = new DateTime(ayStart, 04, day).AddMonths(PeriodValue - 4);
                DateTime dtTo = dtFrom.AddDays(9);
                FromDate = dtFrom.ToString("dd-MMM-yyyy");
                ToDate = dtTo.ToString("dd-MMM-yyyy");

            }
            else if (PeriodType == 7)
            {
                if (PeriodValue <= 3)
                    PeriodValue += 12;
                // Works like type 4 but starts 20 days in, covering the 21st to the month's last
                // day.
                DateTime dtFrom = new DateTime(ayStart, 04, 01).AddMonths(PeriodValue - 3);
                DateTime dtTo = dtFrom.AddDays(-1);
                FromDate = dtFrom.AddMonths(-1).AddDays(20).ToString("dd-MMM-yyyy");
                ToDate = dtTo.ToString("dd-MMM-yyyy");
            }
        }

        // Opens a connection for software 61 and the challan's assessment year. The deductor
        // lookup below runs only when a deductor code is present.
        CalriMex.CommFunctions.dataConnSQL dataConn = new CalriMex.CommFunctions.dataConnSQL((CalriMex.CommFunctions.sSoftwares)61, objRajVat.convertInt(objChall.AssessmentYear));

        if (dataConn != null && objChall.DeductorCode != "")
        {
            DataSet dsVatDeductorInfo = dataConn.FillDataset("usp_rvt_PermanentInfo", "@ClientId~@QryType~@FormType", objChall.DeductorCode, 1, "R");
            if (dsVatDeductorInfo != null && dsVatDeductorInfo.Tables.Count > 0 && dsVatDeductorInfo.Tables[0].Rows.Count > 0)
            {
                DataRow dRwVatDeductorInfo = dsVatDeductorInfo.Tables[0].Rows[0];
                // A missing or DBNull ward or circle leaves that placeholder empty in the
                // document.
                if (dRwVatDeductorInfo["WardNo"] != null && !DBNull.Value.Equals(dRwVatDeductorInfo["WardNo"]))
                    VatWardCircle = dRwVatDeductorInfo["WardNo"].ToString();
                if (dRwVatDeductorInfo["circle"] != null && !DBNull.Value.Equals(dRwVatDeductorInfo["circle"]))
                    cllWardCircle = dRwVatDeductorInfo["circle"].ToString();
            }
        }
        TinNO = objChall.DeductorData["vrn"].ToString();
        Name = objChall.DeductorData["businessnm"].ToString();
        Address = objChall.DeductorData["draddress"].ToString();
        OtherBank = objChall.bank;
        ChequeNo = objChall.ChequeNo;
        // The tax amount goes into either the regular slot or the advance slot, chosen by an exact
        // match on the payment description; the other slot stays "0".
        if (objChall.PayDisc == "Tax on Regular Assessment")
            RegularTax = objChall.AmountOfTax;
        else
            AdvanceRegular = objChall.AmountOfTax;
        Penalty = objChall.Panelty;
        Interest = objChall.Interest;
        Others = objChall.others;
        // Adds penalty, interest and others to the regular slot only, so an advance payment is
        // left out here and counted in TOTALADJ instead.
        TotalOfTax = Convert.ToString(objRajVat.convertInt(RegularTax) + objRajVat.convertInt(objChall.Panelty) + objRajVat.convertInt(objChall.Interest) + objRajVat.convertInt(objChall.others));
        // OtherSRName holds the ExcessAmount column and SRTax holds the crBankName column; they
        // fill [OTHERFEE] and [OTHERFEEDESC].
        OtherSRName = objChall.roChallanData["ExcessAmount"].ToString();
        SRTax = objChall.roChallanData["crBankName"].ToString();
        // Adds the excess amount to the tax total and the advance slot, so the tax amount is
        // counted once whichever slot it went into.
        TOTALADJ = Convert.ToString(objRajVat.convertInt(TotalOfTax) + objRajVat.convertInt(AdvanceRegular) + objRajVat.convertInt(objChall.roChallanData["ExcessAmount"].ToString()));
        SURCHARGE = objChall.Surcharge;
        PSEDUCESS = objChall.EduCess;
        KISDEDUCESS = objChall.HEduCess;
        string AccMajorHead = objChall.roChallanData["crBankBranch"].ToString();
        // Sums surcharge, cess and higher cess, which fill [FINE], [SECURITY] and [MISC]; this sum
        // goes into [TOTALB].
        MISC = Convert.ToString(objRajVat.convertInt(objChall.Surcharge) + objRajVat.convertInt(objChall.EduCess) + objRajVat.convertInt(objChall.HEduCess));
        GrTotal = objChall.Total;
        // Only a non-empty spelled amount gets the suffix, and the change is written back to
        // objChall.
        if (objChall.RupeesInWord != "")
            objChall.RupeesInWord = objChall.RupeesInWord + " RS. ONLY";
        GtTotalInWOrd = objChall.RupeesInWord;
        // Parses the stored date again under the current culture and reformats it as
        // day/month/year.
        if (objChall.ChallanDate != "")
            objChall.ChallanDate = Convert.ToDateTime(objChall.ChallanDate).ToString("dd/MM/yyyy");
        TransDate = objChall.ChallanDate;

        if (hdnCheckAX.Value == "true")
        {
            byte[] reportBytes = null;
            string DotTemplatePath = HttpContext.Current.Server.MapPath("~/ChallanRegister/Formats/RVat/challan_37.doc");
            // When the template file is missing, an alert script is registered instead.
            if (File.Exists(DotTemplatePath))
            {
                Aspose.Words.Document doc;
                using (Stream fsTemplate = File.OpenRead(DotTemplatePath))
                    doc = new Aspose.Words.Document(fsTemplate);
                MemoryStream DocMemStrm = new MemoryStream();
                // Replacements ignore letter case and whole-word matching. The closing bracket in
                // each placeholder keeps [TOTALA] from matching inside [TOTALAII] and [OTHERFEE]
                // from matching inside [OTHERFEEDESC].
                doc.Range.Replace("[NAME]", Name, false, false);
                doc.Range.Replace("[ADDRESS]", Address, false, false);
                doc.Range.Replace("[SYSDATE]", TransDate, false, false);
                doc.Range.Replace("[WARD]", VatWardCircle, false, false);
                doc.Range.Replace("[CIRCLE]", cllWardCircle, false, false);
                doc.Range.Replace("[FROMDATE]", FromDate, false, false);
                doc.Range.Replace("[TODATE]", ToDate, false, false);
                doc.Range.Replace("[TIN]", TinNO, false, false);
                doc.Range.Replace("[BANKNAME]", OtherBank, false, false);
                doc.Range.Replace("[CHNO]", ChequeNo, false, false);
                doc.Range.Replace("[ADVVAT]", AdvanceRegular, false, false);
                doc.Range.Replace("[VAT]", RegularTax, false, false);
                doc.Range.Replace("[PENALTY]", Penalty, false, false);
                doc.Range.Replace("[INTEREST]", Interest, false, false);
                doc.Range.Replace("[OTHER]", Others, false, false);
                doc.Range.Replace("[TOTALAII]", TotalOfTax, false, false);
                doc.Range.Replace("[OTHERFEE]", OtherSRName, false, false);
                doc.Range.Replace("[OTHERFEEDESC]", SRTax, false, false);
                doc.Range.Replace("[TOTALA]", TOTALADJ, false, false);
                doc.Range.Replace("[FINE]", SURCHARGE, false, false);
                doc.Range.Replace("[SECURITY]", PSEDUCESS, false, false);
                doc.Range.Replace("[MISC]", KISDEDUCESS, false, false);
                doc.Range.Replace("[TOTALB]", MISC, false, false);
                doc.Range.Replace("[GT]", GrTotal, false, false);
                doc.Range.Replace("[AMTINWORD]", GtTotalInWOrd, false, false);

                // The document is saved in Word .doc format, not RTF, whatever the method and
                // field names say.
                doc.Save(DocMemStrm, Aspose.Words.SaveFormat.Doc);
                // ToArray returns only the bytes of the saved document.
                reportBytes = DocMemStrm.ToArray();

                if (isPrint > 0)
                    HdnStrRTF.Value = Convert.ToBase64String(reportBytes);
                else
                    HdnStrRTF.Value = Convert.ToBase64String(reportBytes);
                // isPrint does not change the stored bytes. At 0 or below the script defines
                // Preview_Doc, and above 0 it defines Print_Doc. Either function hands the hidden
                // field's value to objCOUtil and then empties the field.
                if (isPrint <= 0)
                    script = "function Preview_Doc(){if(!err){objCOUtil.PreviewDocument(document.getElementById('" + HdnStrRTF.ClientID + "').value); document.getElementById('" + HdnStrRTF.ClientID + "').value = '';}}";
                else
                    script = "function Print_Doc(){if(!err){objCOUtil.PrintDocument(document.getElementById('" + HdnStrRTF.ClientID + "').value); document.getElementById('" + HdnStrRTF.ClientID + "').value = '';}}";

                // The key Script1 under this class's type is registered once per page, and a
                // second registration with the same key in the same request is ignored. The true
                // argument makes ASP.NET add the script tags.
                pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", script, true);
            }
            else
            {
                script = "alert('Challan Format not Exist');";
                pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", script, true);
            }
            return script;
        }
        return "";
    }
}
