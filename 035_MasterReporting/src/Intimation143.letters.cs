// The reading of the CPC's PDF letters that ProcessFile (Intimation143.Intimation143Page.aspx.cs) hands on: the intimation u/s 143(1)
// itself (InsertInDatabase, opened with the password the caller builds: the PAN in small letters and the date of birth;
// false makes the caller try the HUF's date), the appreciation letter (`-CA.pdf`), the reminder of an amount
// outstanding (`-C80.pdf`) and the bank's response sheet (`-G3C.pdf`). These members stand in no file of the code base,
// and the letters' layout (where the year, the CPC reference, the dates, the ITR and the amounts stand, which the
// page's helpers GetAmounts, GetHeadInc, GetItr1Amounts, getCPCNo and getSubject look for by label) is shown nowhere:
// so nothing is read from them. The letter stays unread in ~/Intimation, where the page lists it as unprocessed.
public partial class Master_OfficeAssistance_Intimation143
{
    private void readAppriciationLetter(string Flnm, string belvanex, string sCodeno) { }

    private void readOutStandingLetter(string Flnm, string belvanex, string sCodeno) { }

    private void readBankResponseSheet(string Flnm, string belvanex, string sCodeno) { }

    private bool InsertInDatabase(string Flnm, string belvanex, string sCodeno, bool IsForOld) { return false; }
}
