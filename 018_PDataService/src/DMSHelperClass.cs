/// <summary>
/// The kinds of file the other modules hand to the DMS (written from DMSCommFunction's file names and the download
/// pages' document ids): the TDS files in the order of their document ids (1 the statement .pdf, 3 the .fvu, 4 the
/// .txt, 7 the Form 16 .zip), and the GST files.
/// </summary>
public static class DMSHelperClass
{
    public enum ConConstants
    {
        TDSStmt = 1, Tds27A = 2, FVUFile = 3, TxtFile = 4, Provisional = 5, ConsoFile = 6, Form16File = 7, InterestFile = 8,
        Intimation = 9, PanList = 10, Valid = 11, DFLT = 12, CSI = 13, XML15G = 14, XML15H = 15,
        GSTStmt = 1, GSTAck = 2, GSTReturn = 3
    }
}
