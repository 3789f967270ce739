/*
 * Serves as a request endpoint where the query-string value "QryTyp" picks one job per call. Type
 * 1 either clears a deductor's stored TAN login fields or returns a tilde-separated challan and
 * deductee summary. Type 3 stores a TRACES status, and both types 1 and 3 end the response
 * themselves. Types 4 and 5 parse a posted request list, as HTML or JSON, and save rows whose
 * status is available or submitted. Type 5 then writes back the latest request number. Type 6
 * saves an uploaded zip in a folder chosen by file type, and the Page_Load fields it fills are
 * read by the helper methods.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using TDSReporting2;
using TDSReporting2.OnlineTDSActivities;
using System.IO;
using System.Collections.Specialized;
using HtmlAgilityPack;
using CalriMex.Function;

public partial class TDS_Tan_Reg_TanRegNew : System.Web.UI.Page
{
    String CodeNo = "";
    public String FYear = "";
    public string FormNo = "";
    public String PRN = "";
    public String Qtr = "";
    String strHTMLPostData = "";
    private string LogFilePath = "";
    /// <summary>
    /// The GUID in "N" format adds 32 hex digits, so each page instance stages its posted body in
    /// its own file and concurrent requests do not share one.
    /// </summary>
    private string OutputFileName = "OutputFile_" + Guid.NewGuid().ToString("N") + ".txt";
    Database DatadbMst;
    TDSGeneralFunction TDSGen = new TDSGeneralFunction();
    OnlineTDSCommFun OnlnTDS = new OnlineTDSCommFun();

    /// <summary>
    /// A request without QryTyp takes the type 1 branch.
    /// </summary>
    public string QryTyp = "1";
    /// <summary>
    /// Holds the raw query string so getRegularStmt can read CodeNo, FormNo and Qtr directly, not
    /// the trimmed fields.
    /// </summary>
    private NameValueCollection nC = new NameValueCollection();

    protected void Page_Load(object sender, EventArgs e)
    {
        LogFilePath = MapPath("LogFilePathA.txt");
        // No-cache makes each repeated call reach the server instead of reusing an earlier reply.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        nC = Request.QueryString;
        if (Request.QueryString["CodeNo"] != null)
        {
            CodeNo = Request.QueryString["CodeNo"].ToString();
        }
        if (Request.QueryString["FYear"] != null)
        {
            FYear = Request.QueryString["FYear"].ToString().Trim();
        }
        if (Request.QueryString["FormNo"] != null)
        {
            FormNo = Request.QueryString["FormNo"].ToString().Trim();
        }
        if (Request.QueryString["Qtr"] != null)
        {
            Qtr = Request.QueryString["Qtr"].ToString().Trim();
        }
        if (Request.QueryString["QryTyp"] != null)
        {
            QryTyp = Request.QueryString["QryTyp"].ToString();
        }
        switch (QryTyp)
        {
            case "1": // Q1
                // Only CodeNo and FYear present, with no FormNo and no Qtr, selects the clearing
                // update. Any other mix builds the summary, e.g. FYear "2019", FormNo "26Q", Qtr
                // "2" queries year 2020, quarter 2.
                if (Request.QueryString["CodeNo"] != null && Request.QueryString["FYear"] != null && Request.QueryString["FormNo"] == null && Request.QueryString["Qtr"] == null)
                {
                    UpdateTan_Reg_No();
                    Response.Clear();
                    Response.Write("");
                    // Ending the response stops the page here, so the client receives only what
                    // was written.
                    Response.End();
                }
                else
                {
                    string strStatus = getRegularStmt(Convert.ToInt32(FYear) + 1, FormNo, Convert.ToInt16(Qtr));
                    Response.Clear();
                    Response.Write(strStatus);
                    Response.End();
                }
                break;
            case "3":
                // A missing TanStatus is passed on as an empty string.
                string TanStatus = Request.QueryString["TanStatus"] == null ? "" : Request.QueryString["TanStatus"].ToString();
                SetTRACESStatus(FYear, CodeNo, TanStatus);
                Response.Clear();
                Response.Write("");
                Response.End();
                break;
            case "4":
                // The posted body is URL-decoded into the staged file, which is then parsed as
                // HTML.
                ReadingPostData();
                string OutputFile = MapPath(OutputFileName);
                HtmlDocument Doc = new HtmlDocument();
                Doc.Load(OutputFile);
                // Child node indexes count text nodes as well as elements, so this relies on the
                // exact markup: the second child of "reqList" holds the rows, which are read from
                // index 3 on.
                HtmlNode parentNode = Doc.GetElementbyId("reqList");
                parentNode = parentNode.ChildNodes[1];
                // Sized to the child count, which bounds the number of rows, since only "tr"
                // children fill it; rwCount marks how many slots are used.
                string[] arrReqData = new string[parentNode.ChildNodes.Count];
                int rwCount = 0;
                for(int i=3;i < parentNode.ChildNodes.Count;i++)
                {
                    if (parentNode.ChildNodes[i].Name == "tr")
                    {
                        HtmlNode rowData=  parentNode.ChildNodes[i];
                        string strRwValue = "";
                        // Scans the first 14 child nodes and joins the text of each "td" with "~".
                        // The Substring then drops the trailing separator, e.g. cells "A", "B",
                        // "C" give "A~B~C".
                        for (int c=0;c < 14;c++)
                        {
                            if (rowData.ChildNodes[c].Name.ToLower() == "td")
                            {
                                strRwValue = strRwValue + rowData.ChildNodes[c].InnerText + "~";
                            }
                        }
                        arrReqData[rwCount++] = strRwValue.Substring(0, strRwValue.Length - 1);
                    }
                }

                DataTable ReqTable = new DataTable();
                ReqTable.Columns.Add("ReqDate");
                ReqTable.Columns.Add("ReqNo");
                ReqTable.Columns.Add("FinYear");
                ReqTable.Columns.Add("Quarter");
                ReqTable.Columns.Add("FormNo");
                ReqTable.Columns.Add("Description");
                ReqTable.Columns.Add("Status");
                for (int rCnt = 0; rCnt < rwCount; rCnt++)
                {
                    // Field positions are 0 date, 1 request number, 2 financial year, 3 quarter, 4
                    // form text, 5 description, 6 status.
                    string[] ReqList = arrReqData[rCnt].Split(new char[] { '~' });
                    DataRow Row;
                    // The status match ignores case; any other status is neither added nor saved.
                    if (ReqList[6].ToLower() == "available" || ReqList[6].ToLower() == "submitted")
                    {
                        Row = ReqTable.NewRow();
                        Row["ReqDate"] = ReqList[0];
                        Row["ReqNo"] = ReqList[1];
                        Row["FinYear"] = ReqList[2];
                        Row["Quarter"] = ReqList[3];
                        // Reduces the form text to a code by substring search, tried in the order
                        // 26Q, 27EQ, 24Q. If none matches, the cell stays unset and its ToString
                        // gives an empty string.
                        if (ReqList[4].IndexOf("26Q") >= 0) { Row["FormNo"] = "26Q"; }
                        else if (ReqList[4].IndexOf("27EQ") >= 0) { Row["FormNo"] = "27EQ"; }
                        else if (ReqList[4].IndexOf("24Q") >= 0) { Row["FormNo"] = "24Q"; }
                        Row["Description"] = ReqList[5];
                        Row["Status"] = ReqList[6];
                        ReqTable.Rows.Add(Row);
                        // The year is the first four characters plus one, e.g. "2019-20" gives
                        // "2020". The quarter drops its first character, e.g. "Q3" gives 3. The
                        // date is rewritten as dd-MMM-yyyy.
                        TDSGen.SaveReqGrdEntries((Convert.ToInt32(ReqList[2].Substring(0, 4)) + 1).ToString(), CodeNo, Row["FormNo"].ToString(), Convert.ToInt32(ReqList[3].Substring(1)), ReqList[5], ReqList[6], Convert.ToDateTime(ReqList[0]).ToString("dd-MMM-yyyy"), ReqList[1].ToString());
                    }
                }

                // The staged file is deleted once its rows are processed.
                if (File.Exists(OutputFile)) { File.Delete(OutputFile); }
                break;
            case "5": // Q5
                ReadingPostData();
                string OutputFile1 = MapPath(OutputFileName);
                strHTMLPostData = File.ReadAllText(OutputFile1);
                // The JSON body is turned into a DataSet by the shared helper using the key
                // "rows"; only its first table is used.
                DataSet ds = OnlnTDS.GetJSonDataInDS(strHTMLPostData, "rows");
                DataTable dt = ds.Tables[0];
                // Renaming the columns gives them the same names as the table built by type 4, so
                // the saving code reads matching fields.
                dt.Columns["FinYr"].ColumnName = "FinYear";
                dt.Columns["Qrtr"].ColumnName = "Quarter";
                dt.Columns["FrmType"].ColumnName = "FormNo";
                dt.Columns["dnType"].ColumnName = "Description";
                dt.Columns.Add("Status");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow rw = dt.Rows[i];
                    if (rw["status"].ToString().ToLower() == "available" || rw["status"].ToString().ToLower() == "submitted")
                    {
                        if (rw["FormNo"].ToString().IndexOf("26Q") >= 0) { rw["FormNo"] = "26Q"; }
                        else if (rw["FormNo"].ToString().IndexOf("27EQ") >= 0) { rw["FormNo"] = "27EQ"; }
                        else if (rw["FormNo"].ToString().IndexOf("24Q") >= 0) { rw["FormNo"] = "24Q"; }
                        string Result = TDSGen.SaveReqGrdEntries((Convert.ToInt32(rw["FinYear"].ToString().Substring(0, 4)) + 1).ToString(), CodeNo, rw["FormNo"].ToString(),
                        Convert.ToInt32(rw["Quarter"].ToString().Substring(1)), rw["Description"].ToString(), rw["status"].ToString(), Convert.ToDateTime(rw["ReqDate"]).ToString("dd-MMM-yyyy"), rw["reqNo"].ToString());
                        // A "STOP" reply from the save ends the loop, so any rows after it are not
                        // saved.
                        if (Result == "STOP") { break; }
                    }
                }
                if (File.Exists(OutputFile1)) { File.Delete(OutputFile1); }
                // Qtr may come as "3" or "Q3": a two-character value loses its first character.
                // The year is the first four characters of FYear plus one. FileTyp must be present
                // in the query string.
                Response.Write(TDSGen.GetLatestTRACEsRequestNo((Convert.ToInt32(FYear.Substring(0, 4)) + 1).ToString(), CodeNo, FormNo, Convert.ToInt32((Qtr.Length != 2) ? Qtr : Qtr.Substring(1)), Request.QueryString["FileTyp"].ToString()));
                break;
            case "6": // Q6
                string SaveFilePath = "";
                string strFilename = "";
                string RequestNo = "";
                if (Request.QueryString["RequestNo"] != null)
                {
                    RequestNo = Request.QueryString["RequestNo"].ToString();
                }
                // Every upload goes under a "TDS" folder two levels above this page, in a
                // subfolder picked by FileTyp.
                SaveFilePath = MapPath("../../TDS/");
                switch (Request.QueryString["FileTyp"].ToString())
                {
                    case "CONSF":
                        // FYear is converted by GetFinancialYear with a format pattern. The name
                        // becomes TAN_year_form_Qn, followed by "_" and the request number when
                        // one is given, then ".zip".
                        FYear = TDSGen.GetFinancialYear((Convert.ToInt32(FYear) + 1).ToString(), "xxxxxx");
                        SaveFilePath = SaveFilePath + "/SELVOTECFile/";
                        strFilename = Request.QueryString["TanNo"].ToString() + "_" + FYear + "_" + FormNo + "_Q" + Qtr.ToString() + ((RequestNo.Trim() != "") ? "_" + RequestNo.Trim() : "") + ".zip";
                        break;
                    case "REQ16A":
                        FYear = TDSGen.GetFinancialYear((Convert.ToInt32(FYear) + 1).ToString(), "xxxx-xx");
                        SaveFilePath = SaveFilePath + "/SELVOTECForm16A/";
                        strFilename = Request.QueryString["TanNo"].ToString() + "_" + FormNo + "_FORM16A_" + FYear + "_Q" + Qtr.ToString() + ".zip";
                        break;
                    // This type leaves the file name empty, and a FileTyp outside these four does
                    // the same.
                    case "DFLTF":
                        SaveFilePath = SaveFilePath + "/SelvotecDefault/";
                        strFilename = "";
                        break;
                    case "REQ16":
                        FYear = TDSGen.GetFinancialYear((Convert.ToInt32(FYear) + 1).ToString(), "xxxx-xx");
                        SaveFilePath = SaveFilePath + "/SELVOTECForm16/";
                        strFilename = Request.QueryString["TanNo"].ToString() + "_" + FormNo + "_FORM16_" + FYear + ".zip";
                        break;
                }
                // The name must equal its own Path.GetFileName, so it holds no directory part.
                // Query-string values therefore cannot place the file outside the chosen folder.
                // Any existing file is replaced, and only the first uploaded file is saved.
                if (Request.Files.Count > 0 && Path.GetFileName(strFilename) == strFilename)
                {
                    if (File.Exists(SaveFilePath + strFilename)) { File.Delete(SaveFilePath + strFilename); }
                    Request.Files[0].SaveAs(SaveFilePath + strFilename);
                }
                break;
        }
    }

    /// <summary>
    /// Read the respose of Ajax in POST Text mode
    /// </summary>
    private void ReadingPostData()
    {
        // Reads the whole request body as text and URL-decodes it. It then writes the result to
        // this instance's staged file, replacing any earlier copy, and the finally block disposes
        // the reader even if the write fails.
        TextReader Sr = new StreamReader(Request.InputStream);
        try
        {
            string folderPath = Server.UrlDecode(Sr.ReadToEnd());
            string FileNamePath = MapPath(OutputFileName);
            if (File.Exists(FileNamePath)) { File.Delete(FileNamePath); }
            File.WriteAllText(FileNamePath, folderPath);
        }
        finally
        {
            if (Sr != null) { Sr.Dispose(); }
        }
    }
    /// <summary>
    /// Copies the raw request body, undecoded, into the given path after deleting any existing file
    /// there.
    /// </summary>
    private void ReadingPostData(string FileNamePath)
    {
        if (File.Exists(FileNamePath)) { File.Delete(FileNamePath); }
        System.IO.Stream s = Request.InputStream;
        int count = 0;
        byte[] buffer = new byte[256];
        // Reads 256-byte chunks until Read returns 0, which marks the end of the body.
        count = s.Read(buffer, 0, buffer.Length);
        MemoryStream ms = new MemoryStream();
        while (count > 0)
        {
            ms.Write(buffer, 0, count);
            count = s.Read(buffer, 0, buffer.Length);
        }
        // Trimming Capacity to Length makes GetBuffer return exactly the body bytes, with no
        // unused tail written to the file.
        ms.Capacity = (int)ms.Length;
        ms.Position = 0;

        byte[] bytearray = ms.GetBuffer();
        File.WriteAllBytes(FileNamePath, bytearray);
    }

    private void UpdateTan_Reg_No()
    {

        Function Fn = new Function();
        // The connection comes from the shared Function helper for FYear plus one. The procedure
        // runs with QType 9 and empty strings for every TAN field.
        DatadbMst = Fn.GetDatabaseConnection(2, Convert.ToInt16(FYear) + 1);
        DbCommand cmdDetails = DatadbMst.GetStoredProcCommand("usp_TDS_UpdateChallanStatus");
        DatadbMst.AddInParameter(cmdDetails, "@QType", DbType.Int32, 9);
        DatadbMst.AddInParameter(cmdDetails, "@DeductorCode", DbType.String, CodeNo);
        DatadbMst.AddInParameter(cmdDetails, "@Tan_Reg_No", DbType.String, "");
        DatadbMst.AddInParameter(cmdDetails, "@Tan_UserId", DbType.String, "");
        DatadbMst.AddInParameter(cmdDetails, "@Tan_Password_New", DbType.String, "");
        DatadbMst.AddInParameter(cmdDetails, "@Tan_Question", DbType.String, "");
        DatadbMst.AddInParameter(cmdDetails, "@Tan_Answer", DbType.String, "");
        DatadbMst.AddInParameter(cmdDetails, "@Tan_Email", DbType.String, "");
        DatadbMst.ExecuteNonQuery(cmdDetails);
    }

    /// <summary>
    /// Load the Climbed Challans for Regular Form Pay Sec
    /// </summary>
    private string getRegularStmt(int year, string FormNo, int Qtr)
    {
        // The filled result is SNo, BSR code, challan number, challan date, amount, three PAN
        // fields, three amount fields, a book-entry flag and a zero-challan flag, joined with "~".
        string FV = "";
        DataTable dtChallans = TDSGeneralFunction.GetAllChallans(year.ToString(), nC["CodeNo"].ToString(), FormNo, Qtr, 2);
        // Deductee entries take the year as a range, e.g. year 2020 gives "2020-2021", while
        // challans take "2020" alone.
        DataTable dtDeducteeList = TDSGen.GetAllTDSEntries(year.ToString() + "-" + (year + 1).ToString(), nC["CodeNo"].ToString(), FormNo, Qtr, "O");
        string ChallanID = TDSGen.GetChallanID4Trace(year.ToString(), CodeNo, FormNo, Qtr);

        if (ChallanID != "")
        {
            // Keeps only rows of the chosen challan whose CorrectionType is neither 'I' nor 'A'.
            // Deductees whose old PAN holds one of the three placeholder values are dropped.
            dtChallans.DefaultView.RowFilter = "CorrectionType <> 'I' and CorrectionType <> 'A' " + ((ChallanID != "") ? "and ChallanID=" + ChallanID : "");
            dtDeducteeList.DefaultView.RowFilter = "OldEntryPan <>'PANNOTAVBL' AND OldEntryPan<> 'PANINVALID' AND OldEntryPan <> 'PANAPPLIED' and CorrectionType <> 'A' and ChallanID = " + ChallanID;
            DataSet od1 = TDSGeneralFunction.getOriginalReturnRecord(year.ToString() + "-" + (year + 1).ToString(), nC["CodeNo"].ToString(), nC["FormNo"].ToString(), Convert.ToInt32(nC["Qtr"]));
            string SNo = "";
            // SNo comes from the first row of the original-return record and stays empty when
            // there is none.
            if (od1.Tables.Count > 0 && od1.Tables[0].Rows.Count > 0) { SNo = od1.Tables[0].Rows[0]["SNO"].ToString(); }

            string[] arrPAN_TDSEntries = TDSGen.GetPan_TDS4TraceVerification(year.ToString(), CodeNo, FormNo, Qtr, ChallanID, dtChallans, dtDeducteeList);
            var TDSPAN = arrPAN_TDSEntries[0];
            var Amnt = arrPAN_TDSEntries[1];
            // Pads the value to three "~"-separated fields: "A" becomes "A~~" and "A~B" becomes
            // "A~B~".
            if (TDSPAN.Split(new char[] { '~' }).Length == 0) { TDSPAN = "~~"; }
            else if (TDSPAN.Split(new char[] { '~' }).Length == 1) { TDSPAN = TDSPAN + "~~"; }
            else if (TDSPAN.Split(new char[] { '~' }).Length == 2) { TDSPAN = TDSPAN + "~"; }

            if (Amnt.Split(new char[] { '~' }).Length == 0) { Amnt = "~~"; }
            else if (Amnt.Split(new char[] { '~' }).Length == 1) { Amnt = Amnt + "~~"; }
            else if (Amnt.Split(new char[] { '~' }).Length == 2) { Amnt = Amnt + "~"; }

            // Each challan field prefers the "old" value when it is present, using the first
            // filtered row. The challan number is padded to five digits, e.g. "123" becomes
            // "00123". The amount uses the old total unless it reads "0.00", and a BookEntry of
            // "no" or empty gives 0, otherwise 1.
            FV =    SNo + "~" + 
                    (ChallanID != "" ? (((dtChallans.DefaultView[0]["oldBsrNo"].ToString().Trim() == "") ? dtChallans.DefaultView[0]["BsrNo"].ToString().Trim() : dtChallans.DefaultView[0]["oldBsrNo"].ToString().Trim()) + "~") : "") +
                    (ChallanID != "" ? (((dtChallans.DefaultView[0]["oldChallanNo"].ToString().Trim() == "") ? dtChallans.DefaultView[0]["ChallanNo"].ToString().Trim().PadLeft(5, '0') : dtChallans.DefaultView[0]["oldChallanNo"].ToString().Trim().PadLeft(5, '0')) + "~") : "") +
                    (ChallanID != "" ? (((dtChallans.DefaultView[0]["OldChallanDate"].ToString() == "") ? Convert.ToDateTime(dtChallans.DefaultView[0]["ChallanDate"]).ToString("dd-MMM-yyyy") : Convert.ToDateTime(dtChallans.DefaultView[0]["OldChallanDate"]).ToString("dd-MMM-yyyy")) + "~") : "") +
                    (ChallanID != "" ? (((dtChallans.DefaultView[0]["OldTotalChallanAmt"].ToString() == "0.00") ? dtChallans.DefaultView[0]["TotalChallanAmt"].ToString() : dtChallans.DefaultView[0]["OldTotalChallanAmt"].ToString()) + "~") : "") +
                    TDSPAN + "~" + Amnt + "~" + ((dtChallans.DefaultView[0]["BookEntry"].ToString().ToLower() == "no" || dtChallans.DefaultView[0]["BookEntry"].ToString().ToLower() == "") ? "0" : "1");
            // The last flag is 1 only when all six challan amounts sum to zero and ChallanNo is
            // "0".
            if ((TDSGen.ConvertToDecimal(dtChallans.DefaultView[0]["TDSAmount"]) + TDSGen.ConvertToDecimal(dtChallans.DefaultView[0]["ScAmount"]) + TDSGen.ConvertToDecimal(dtChallans.DefaultView[0]["CsAmount"]) + TDSGen.ConvertToDecimal(dtChallans.DefaultView[0]["HCsAmount"]) + TDSGen.ConvertToDecimal(dtChallans.DefaultView[0]["IntAmount"]) + TDSGen.ConvertToDecimal(dtChallans.DefaultView[0]["OtherAmount"])) == 0 && dtChallans.DefaultView[0]["ChallanNo"].ToString() == "0")
            { FV += "~" + "1"; }
            else { FV += "~" + "0"; }
        }
        else
        {
            // With no challan found, the reply is empty fields joined with "~".
            FV = "~~~~~~~~~~~";
        }
        return FV;
    }

    /// <summary>
    /// Sets the TRACES Status of the deductor
    /// </summary>
    private void SetTRACESStatus(string TDSAssYear, string DeductorCode, string TANStatus)
    {
        TDSGeneralFunction TDS = new TDSGeneralFunction();
        // The arguments are passed as deductor code, year, status, and the year arrives from
        // Page_Load as given, without adding one.
        TDS.UpdateTraceTANStatus(DeductorCode, TDSAssYear, TANStatus);
    }
}
