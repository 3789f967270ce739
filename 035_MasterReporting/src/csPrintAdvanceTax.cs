/*
 * Produces an RTF advance tax estimation for one client from the first row of the first table in
 * the supplied DataSet. The constructor stores that DataSet with the assessment year label, two
 * calendar years and the client code. PrintRtf then adds the output file, looks up the client's
 * name, account number and flag, and writes three tables in order: a borderless title block, a
 * two-column income and tax summary and a four-column instalment schedule, ending with CloseRTF.
 * Each table follows the same sequence: AddTable, then one PrintInTable11 and MoveNextRow per row,
 * then EndTable and NewParaGraph.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using RTFDoc;


public class csPrintAdvanceTax
{
    /// <summary>
    /// Replaced by the constructor; PrintRtf reads only Tables[0].Rows[0].
    /// </summary>
    DataSet dst = new DataSet();
    string AdYR = "";
    string YR1 = "";
    string YR2 = "";
    string codeNo = "";

    RTFFunctions RTFFunc = new RTFFunctions();
    CalriMex.Pridedor Co = new CalriMex.Pridedor();
    object[] obj = new object[100];
    string Add;
    /// <summary>
    /// Layout values are kept as fields because the RTF calls take them by ref; PrintRtf passes
    /// them unchanged to PageSettings and every AddTable.
    /// </summary>
    private string LeftMargin = "0.6";
    private string RightMargin = "0.6";
    private string TopMargin = "0.6";
    private string BotMargin = "0";
    private bool FirstPage = true;
    /// <summary>
    /// Never assigned here, so PageSettings receives the default 0.
    /// </summary>
    private short pageorientation;
    private short samefontforwhole = 12;
    private bool col136printer = false;
    /// <summary>
    /// Passed with every FontSize call next to the RTF size text.
    /// </summary>
    private byte FontSizeDOS = 12;
    private byte shirnk = 0;
    private string FontSizeRTF;
    private string FontName;
    private string Align;
    private bool FontBold;
    private bool FontFontUnderline;
    private bool FontItalic;
    private bool FontStrike;
    private string TypeText;
    private string TypeTableText;
    private string TypeTableLogo;
    private string TableAlignment = "C";

    private string ColDataAlignment = "C";
    private bool TopBorder;
    private bool BottomBorder;
    private bool LeftBorder;
    private bool RightBorder;
    private short ColumnHeight;
    private short MergeRowNo;
    private short CellLeftMargin;
    private short CellRightMargin;
    private short CellTopMargin;
    private short CellBottomMargin;
    private bool KeepRowtogether = true;
    private bool inncol;
    private string MergeValue = "";
    private byte TopBotBothBorder;
    private string CellAlignment = "";
    private bool FontRotateOnMergeRow = false;
    private string strShowShadow = "";

    private bool AskForPrint = true;

    private byte bOpen;
    private byte Appends;
    private bool OpenReadOnly;

    /// <summary>
    /// YR1 and YR2 must be numeric strings, because PrintRtf converts them with Convert.ToInt16 and
    /// puts them into the instalment dates; AdYR is only printed in the heading.
    /// </summary>
    public csPrintAdvanceTax(DataSet dst, string AdYR, string YR1, string YR2, string codeNo)
    {
        this.dst = dst;
        this.AdYR = AdYR;
        this.YR1 = YR1;
        this.YR2 = YR2;
        this.codeNo = codeNo;
    }

    public void PrintRtf(RTF mrtf)
    {
        // An empty first table ends the call before any file is added or any text written.
        if (dst.Tables[0].Rows.Count <= 0)
            return;

        // The path is mapped from the site root, so every call writes to the same AdTaxReport.rtf
        // under the AdTaxReport folder.
        string TempDir = "~/AdTaxReport";
        TempDir = System.Web.HttpContext.Current.Server.MapPath(TempDir);
        string FName = "AdTaxReport.rtf";
        TempDir = TempDir + "/AdTaxReport.rtf";
        mrtf.Add(ref TempDir);

        string AccNo = "";
        string Flag;
        string Name = "";
        string code = "";
        code = codeNo;

        // The same client is looked up twice. The object array supplies the name (element 9) and
        // the flag (element 25), and the reader supplies PaccNo from its first row. AccNo stays
        // empty when the reader has no row.
        obj = Co.GetClientDetail("Name", code, 0);
        IDataReader dr = Co.GetClientDetail("Name", code, 0, true);
        if (dr.Read())
        {
            AccNo = dr["PaccNo"].ToString();
        }
        dr.Close();
        Name = code.Trim() + " " + obj[9].ToString().Trim();
        Flag = obj[25].ToString();

        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

        FontName = "ARIAL";
        mrtf.FontName(ref FontName);
        TypeText = "";
        mrtf.TypeText(ref TypeText);

        // The number of values given to DefineArray matches the cells per row: one for the title
        // table, two for the summary table and four for the instalment table, as the
        // PrintInTable11 calls that follow each table show.
        short[] BBrRowCnt1 = new short[3];
        short[] GGrMerge1 = new short[3];
        short[] RRowMerge1 = new short[3];
        short[] BBr1 = new short[0];
        short[] rrhtB1 = new short[1];
        short[] bbdrB1 = new short[1];
        short[] ttblxB1 = new short[1];

        RTFFunc.DefineArray(ref bbdrB1, 1);
        RTFFunc.DefineArray(ref ttblxB1, 1);

        RTFFunc.DefineArray(ref rrhtB1, 10500);

        //--pr Table Start ----
        TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
        mrtf.AddTable(ref rrhtB1, ref ttblxB1, ref bbdrB1, ref BBrRowCnt1, ref GGrMerge1, ref RRowMerge1,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
            ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        FontSizeRTF = "14";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", "Advance Tax Estimation for A.Y. " + AdYR);
        mrtf.MoveNextRow();

        FontSizeRTF = "12";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

        // The account number is added only when non-blank; code "C1", name "Abc" and PaccNo "X9"
        // give "C1 Abc ( X9 )".
        string LblName = Name;
        if (AccNo.Trim() != "")
        {
            LblName = LblName + " ( " + AccNo + " )";
        }
        RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", LblName);
        mrtf.MoveNextRow();
        mrtf.EndTable();
        mrtf.NewParaGraph();

        // Second table: two bordered columns, a label on the left and an amount on the right.
        RTFFunc.DefineArray(ref rrhtB1, 5000, 8000);

        TopBorder = true; BottomBorder = true; LeftBorder = true; RightBorder = true;
        mrtf.AddTable(ref rrhtB1, ref BBr1, ref BBr1, ref BBr1, ref GGrMerge1, ref RRowMerge1,
                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                    ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


        string LblText;
        string DataText;

        // The Salary row depends only on the flag and is printed even when its amount is zero.
        if (Flag == "01")
        {
            LblText = "Salary";
            DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["Ad1"]);
            RTFFunc.PrintInTable11(ref mrtf, "\\L", LblText, "\\R", DataText);
            mrtf.MoveNextRow();
        }

        //House Property
        LblText = "House Property";
        DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["Ad2"]);
        // Optional rows are skipped only when the text is exactly "0"; a text such as "0.00", or
        // the empty text Convert.ToString gives for DBNull, is still printed.
        if (DataText != "0")
        {
            RTFFunc.PrintInTable11(ref mrtf, "\\L", LblText, "\\R", DataText);
            mrtf.MoveNextRow();
        }

        LblText = "Business And Profession";
        DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["Ad3"]);
        if (DataText != "0")
        {
            RTFFunc.PrintInTable11(ref mrtf, "\\L", LblText, "\\R", DataText);
            mrtf.MoveNextRow();

        }

        LblText = "Speculation Business";
        DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["Ad4"]);
        if (DataText != "0")
        {
            RTFFunc.PrintInTable11(ref mrtf, "\\L", LblText, "\\R", DataText);
            mrtf.MoveNextRow();
        }

        LblText = "Short Term Capital Gain(STT Paid @15 %)";
        DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["ST_New"]);
        if (DataText != "0")
        {
            RTFFunc.PrintInTable11(ref mrtf, "\\L", LblText, "\\R", DataText);
            mrtf.MoveNextRow();
        }

        LblText = "Short Term Capital Gain";
        DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["Ad5"]);
        if (DataText != "0")
        {
            RTFFunc.PrintInTable11(ref mrtf, "\\L", LblText, "\\R", DataText);
            mrtf.MoveNextRow();
        }

        LblText = "Long Term Capital Gain (112A @10%)";
        DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["LT_New"]);
        if (DataText != "0")
        {
            RTFFunc.PrintInTable11(ref mrtf, "\\L", LblText, "\\R", DataText);
            mrtf.MoveNextRow();
        }

        LblText = "Long Term Capital Gain";
        DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["Ad6"]);
        if (DataText != "0")
        {
            RTFFunc.PrintInTable11(ref mrtf, "\\L", LblText, "\\R", DataText);
            mrtf.MoveNextRow();
        }

        LblText = "Other Sources";
        DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["Ad7"]);
        if (DataText != "0")
        {
            RTFFunc.PrintInTable11(ref mrtf, "\\L", LblText, "\\R", DataText);
            mrtf.MoveNextRow();
        }

        // Gross Income, Total Income and Tax Due are always printed, in bold.
        LblText = "Gross Income";
        DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["Ad8"]);
        RTFFunc.PrintInTable11(ref mrtf, "\\L", "\\B", LblText, "\\R", "\\B", DataText);
        mrtf.MoveNextRow();

        // From YR2 2021 on, deductions take two rows, Ad9 as other deductions and NewDed
        // separately. Before that only Ad9 is shown, as Deductions, so for YR2 "2020" the NewDed
        // column is never read.
        if (Convert.ToInt16(YR2) >= 2021)
        {
            LblText = "Deductions (Other)";
            DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["Ad9"]);
            if (DataText != "0")
            {
                RTFFunc.PrintInTable11(ref mrtf, "\\L", LblText, "\\R", DataText);
                mrtf.MoveNextRow();
            }

            LblText = "Deduction u/s 80CCD2 & 80JJAA";
            DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["NewDed"]);
            if (DataText != "0")
            {
                RTFFunc.PrintInTable11(ref mrtf, "\\L", LblText, "\\R", DataText);
                mrtf.MoveNextRow();
            }
        }
        else
        {
            LblText = "Deductions";
            DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["Ad9"]);
            if (DataText != "0")
            {
                RTFFunc.PrintInTable11(ref mrtf, "\\L", LblText, "\\R", DataText);
                mrtf.MoveNextRow();
            }
        }

        LblText = "Total Income";
        DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["Ad10"]);
        RTFFunc.PrintInTable11(ref mrtf, "\\L", "\\B", LblText, "\\R", "\\B", DataText);
        mrtf.MoveNextRow();

        LblText = "Agriculture Income";
        DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["AGI"]);
        if (DataText != "0")
        {
            RTFFunc.PrintInTable11(ref mrtf, "\\L", LblText, "\\R", DataText);
            mrtf.MoveNextRow();
        }

        LblText = "Tax Due";
        DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["Ad11"]);
        RTFFunc.PrintInTable11(ref mrtf, "\\L", "\\B", LblText, "\\R", "\\B", DataText);

        mrtf.MoveNextRow();

        LblText = "Rebate u/s 88E (STT)";
        DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["Ad12"]);
        if (DataText != "0")
        {
            RTFFunc.PrintInTable11(ref mrtf, "\\L", LblText, "\\R", DataText);
            mrtf.MoveNextRow();
        }

        // This row and Net Tax Liability are bold, yet unlike the other totals they are left out
        // when the text is "0".
        LblText = "Tax + Surcharge + EC";
        DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["Ad14"]);
        if (DataText != "0")
        {
            RTFFunc.PrintInTable11(ref mrtf, "\\L", "\\B", LblText, "\\R", "\\B", DataText);
            mrtf.MoveNextRow();
        }

        LblText = "TDS";
        DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["Ad15"]);
        if (DataText != "0")
        {
            RTFFunc.PrintInTable11(ref mrtf, "\\L", LblText, "\\R", DataText);
            mrtf.MoveNextRow();
        }

        LblText = "Net Tax Liability";
        DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["Ad18"]);
        if (DataText != "0")
        {
            RTFFunc.PrintInTable11(ref mrtf, "\\L", "\\B", LblText, "\\R", "\\B", DataText);
            mrtf.MoveNextRow();
        }

        mrtf.EndTable();
        mrtf.NewParaGraph();

        // The sCaption text is centred in its own paragraph between the summary and instalment
        // tables.
        mrtf.Alignment("C");
        TypeText = System.Convert.ToString(dst.Tables[0].Rows[0]["sCaption"]);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        RTFFunc.DefineArray(ref rrhtB1, 2000, 4000, 6000, 8000);

        TopBorder = true; BottomBorder = true; LeftBorder = true; RightBorder = true;
        mrtf.AddTable(ref rrhtB1, ref BBr1, ref BBr1, ref BBr1, ref GGrMerge1, ref RRowMerge1,
                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                    ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


        LblText = "Installments of Advance Tax ";
        DataText = "Advance Tax Liability (Cumulative)";
        string DataText2 = "Advance Tax Deposit (Cumulative)";
        string DataText3 = "Balance To Be Deposited /(Excess Deposited)";

        // Header row of the instalment table, with every cell centred and bold.
        RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", LblText, "\\C", "\\B", DataText, "\\C", "\\B", DataText2, "\\C", "\\B", DataText3);
        mrtf.MoveNextRow();

        string Dt1 = "-";
        string Dt2 = "";
        string Dt3 = "";
        string Dt4 = "";

        // Three due dates fall in YR1 and the last in YR2; with YR1 "2023" and YR2 "2024" the rows
        // run from "Up to 15/06/2023" to "Up to 15/03/2024".
        Dt1 = "Up to 15/06/" + YR1;
        Dt2 = "Up to 15/09/" + YR1;
        Dt3 = "Up to 15/12/" + YR1;
        Dt4 = "Up to 15/03/" + YR2;

        // Dashes fill the first instalment row only when the flag is "01" and YR1 is before 2016,
        // because from 2016 the next block overwrites them with TAd16, SUM1 and BL1 whatever the
        // flag. Flag "01" with YR1 "2015" prints dashes; with YR1 "2016" it prints the amounts.
        if (Flag == "01")
        {
            LblText = "-";
            DataText = "-";
            DataText2 = "-";
            DataText3 = "-";
        }
        else
        {
            LblText = Dt1;
            DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["TAd16"]);
            DataText2 = System.Convert.ToString(dst.Tables[0].Rows[0]["SUM1"]);
            DataText3 = System.Convert.ToString(dst.Tables[0].Rows[0]["BL1"]);
        }

        if (Convert.ToInt16(YR1) >= 2016)
        {
            LblText = Dt1;
            DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["TAd16"]);
            DataText2 = System.Convert.ToString(dst.Tables[0].Rows[0]["SUM1"]);
            DataText3 = System.Convert.ToString(dst.Tables[0].Rows[0]["BL1"]);
        }

        RTFFunc.PrintInTable11(ref mrtf, "\\L", LblText, "\\R", DataText, "\\R", DataText2, "\\R", DataText3);

        mrtf.MoveNextRow();
        // Rows two to four always print, reading TAd17 to TAd19, SUM2 to SUM4 and BL2 to BL4 in
        // step.
        LblText = Dt2;
        DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["TAd17"]);
        DataText2 = System.Convert.ToString(dst.Tables[0].Rows[0]["SUM2"]);
        DataText3 = System.Convert.ToString(dst.Tables[0].Rows[0]["BL2"]);

        RTFFunc.PrintInTable11(ref mrtf, "\\L", LblText, "\\R", DataText, "\\R", DataText2, "\\R", DataText3);


        mrtf.MoveNextRow();
        LblText = Dt3;
        DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["TAd18"]);
        DataText2 = System.Convert.ToString(dst.Tables[0].Rows[0]["SUM3"]);
        DataText3 = System.Convert.ToString(dst.Tables[0].Rows[0]["BL3"]);
        RTFFunc.PrintInTable11(ref mrtf, "\\L", LblText, "\\R", DataText, "\\R", DataText2, "\\R", DataText3);

        mrtf.MoveNextRow();
        LblText = Dt4;
        DataText = System.Convert.ToString(dst.Tables[0].Rows[0]["TAd19"]);
        DataText2 = System.Convert.ToString(dst.Tables[0].Rows[0]["SUM4"]);
        DataText3 = System.Convert.ToString(dst.Tables[0].Rows[0]["BL4"]);
        RTFFunc.PrintInTable11(ref mrtf, "\\L", LblText, "\\R", DataText, "\\R", DataText2, "\\R", DataText3);



        mrtf.MoveNextRow();
        mrtf.EndTable();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        // CloseRTF is the last call made on mrtf here, after the final table and paragraphs have
        // been written.
        CloseRTF(ref mrtf);
    }

    /// <summary>
    /// closeRTFWeb takes its options by ref, so fixed values are placed in locals first: append and
    /// mode 0, not read-only, and the message flag true.
    /// </summary>
    void CloseRTF(ref RTF ObjRtf)
    {
        byte Append = 0;
        byte mode = 0;
        bool openreadonly = false;
        bool showmessage = true;
        ObjRtf.closeRTFWeb(ref Append, ref mode, ref openreadonly, ref showmessage);
    }
}
