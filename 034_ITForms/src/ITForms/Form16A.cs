/*
 * Builds a VAT-16A application for declaration forms as an RTF document from a DataSet and writes
 * it into an RTF object that the caller supplies. The constructor stores the DataSet. PrintRTF
 * then reads the first row of table 0 (form answers), table 1 (address and contact details) and
 * table 2 (business name and vrn). From these it emits headings, a run of one-row tables,
 * declaration paragraphs, two signature blocks and fixed instructions. Layout settings live in
 * shared fields that are changed before each AddTable call, so every table starts from whatever
 * the previous step left set. Check and funcheck each insert one character in a symbol font and
 * then switch back to Times New Roman with left alignment.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using RTFDoc;
using System.Data.Linq;
using System.Data.SqlClient;

namespace ITForms
{
    /// <summary>
    /// Holds one DataSet plus many mutable layout and address fields. PrintRTF changes several of
    /// them and never restores them, for example ColumnHeight ends at 150 and BorderFlags end
    /// false. A second PrintRTF call on the same instance therefore starts from the values the
    /// first call ended with, not from the initialisers below.
    /// </summary>
    public class Form16A
    {
        /// <summary>
        /// Column list handed to AddTable, refilled through DefineArray before most tables. In
        /// every DefineArray call in this class the values rise from left to right, such as 2000,
        /// 9200 for a two-column row or 1000, 4000, 5000, 9200 for a four-column row.
        /// </summary>
        short[] colwidth = new short[] { };
        /// <summary>
        /// LeftLineRemove, RightLineRemove and TopLineDisplay are lists of small column numbers,
        /// rebuilt before each table. A list set for one table is reused unchanged by the next
        /// AddTable unless DefineArray refills it first.
        /// </summary>
        short[] LeftLineRemove = new short[] { };
        short[] RightLineRemove = new short[] { };
        short[] TopLineDisplay = new short[] { };
        short[] ButtomLineDisplay = new short[] { };
        /// <summary>
        /// This class's own code never refills MergeCols1 and MergeCols2, so each AddTable call
        /// here is passed these fields as they stand, starting as the empty arrays set here.
        /// </summary>
        short[] MergeCols1 = new short[] { };
        short[] MergeCols2 = new short[] { };
        short[] RemoveTopBorder = new short[] { };
        /// <summary>
        /// Passed by reference to FontSize, with fb beside it, and reassigned just before each
        /// call: "14", "11" and "12" for the title lines, "10" for body rows, "9" for the address
        /// rows and "3" for the thin spacer rows.
        /// </summary>
        string fontsize = "";
        bool fontbold = false;
        /// <summary>
        /// Page margins are kept as strings because PageSettings takes them by reference in that
        /// form. They are only read once, at the start of PrintRTF.
        /// </summary>
        string LeftMargin = ".9";
        string RightMargin = "1";
        string TopMargin = "1";
        string BotMargin = "1";
        bool FirstPage = true;
        short samefontforwhole = 16;
        string FontSize = "12";
        bool FontBold = true;
        bool italic = false;
        /// <summary>
        /// Starts at 100, is set to 10 for each spacer row and to 150 for the rows after it. It is
        /// never set back to 100, so every table after the first spacer uses 150.
        /// </summary>
        short ColumnHeight = 100;
        byte fb = 0;
        string TableAlignment = "L";
        string ColDataAlignment = "T";
        bool KeepRowtogether = true;
        bool uLine = false;
        bool line = false;
        short pageorientation = 0;
        bool col136printer = false;
        byte shirnk = 0;
        string MergeValue = "";
        string CellAlignment = "";
        string strShowShadow = "";
        byte DosFont = 13;
        /// <summary>
        /// T and F carry the true and false values that are passed by reference to FontBold and
        /// FontUnderline. A ref parameter needs a variable, because a literal cannot be passed by
        /// ref.
        /// </summary>
        bool T = true;

        /// <summary>
        /// Border flags that every AddTable call reads at the moment of the call. PrintRTF sets
        /// them in groups before tables, and the last group (all false) is also what a later call
        /// on this instance starts with.
        /// </summary>
        bool TopBorder = false, BottomBorder = false, LeftBorder = false, RightBorder = false;
        short MergeRowNo = 0;
        /// <summary>
        /// All four cell margins start at 0. PrintRTF switches top and bottom between 10 for normal
        /// rows and 0 for spacer rows.
        /// </summary>
        short CellLeftMargin = 0, CellRightMargin = 0, CellTopMargin = 0, CellBottomMargin = 0;
        bool inncol = false;
        byte TopBotBothBorder = 0;
        bool FontRotateOnMergeRow = false;
        /// <summary>
        /// Replaced by the constructor argument, so the empty DataSet created here only stands
        /// until construction finishes.
        /// </summary>
        DataSet Ds = new DataSet();
        /// <summary>
        /// Address and dealer values filled from tables 1 and 2 during PrintRTF. They stay as empty
        /// strings when those tables have no rows, and they keep the previous call's values if
        /// PrintRTF runs twice on one instance.
        /// </summary>
        string Area = "";
        string EmailId = "";
        string street = "";
        string state = "";
        string BuldingName = "";
        string PinNo = "";
        string TelNo = "";
        string FaxNo = "";
        string City = "";
        string TinNo = "";
        string DlrName = "";
        string TypeText = "";
        string TypeTableText = "";
        string[] Arr;
        /// <summary>
        /// Helper used throughout PrintRTF. Its DefineArray refills one of the short[] fields, and
        /// its PrintInTable writes a row of text into the RTF object passed to it.
        /// </summary>
        RTFFunctions rtfFunc = new RTFFunctions();
        bool FontUnderline = false; bool F = false;

        /// <summary>
        /// Keeps a reference to the caller's DataSet. Nothing is read from it until PrintRTF runs.
        /// </summary>
        public Form16A(DataSet ds)
        {
            this.Ds = ds;
        }

        /// <summary>
        /// Writes the whole form into mrtf in one pass, top to bottom. The order of calls is the
        /// order of the printed output, and each font, alignment or layout setting stays in force
        /// until it is changed again. Most RTF calls take their arguments by reference, so each
        /// value is first placed in a variable such as s, S1 or fontsize.
        /// </summary>
        public void PrintRTF(RTF mrtf)
        {
            string s = "";
            string S1 = "";
            // Add is given a file name first. PageSettings then applies the margin strings (.9
            // left, 1 for the others), pageorientation 0 and the other page fields before any text
            // is typed.
            s = "Form23.rtf";
            mrtf.Add(ref s);
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            // The title block prints three centred paragraphs: bold at size 14, then not bold at
            // size 11, then bold again at size 12. FontBold and FontSize are set before each
            // TypeText so that each line picks up its own style.
            fontbold = true;
            mrtf.FontBold(ref fontbold);
            mrtf.Alignment("C");
            fontsize = "14";
            mrtf.FontSize(ref fontsize, ref fb);
            S1 = "VAT - 16A";
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();
            fontbold = false;
            mrtf.FontBold(ref fontbold);
            fontsize = "11";
            mrtf.FontSize(ref fontsize, ref fb);
            S1 = "See Rule 53(7) 54(7)";
            mrtf.Alignment("C");
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();
            fontsize = "12";
            mrtf.FontBold(ref T);
            mrtf.FontSize(ref fontsize, ref fb);
            S1 = " Application for obtaining declaration Forms Vat-47 Vat-49";
            mrtf.Alignment("C");
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();
            // Bold is switched off after the third heading, and the "To," block below then sets it
            // on explicitly before typing.
            mrtf.FontBold(ref F);

            fontbold = true;
            mrtf.Alignment("L");
            mrtf.FontBold(ref fontbold);
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            S1 = "To, ";
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();
            fontbold = false;
            mrtf.FontBold(ref fontbold);
            mrtf.NewParaGraph();
            // Every form value starts as an empty string. If the first table has no rows, each of
            // them prints as a blank cell instead of causing a null reference.
            String To16 = "", TIN = "", DealerName = "", DecName = "", NoofBooks = "", ChallanDepositDate = "", ChallanDepositAmount = "", dtReturn = "", Dec_IWe = "", Dec_MyOur = "", Dec2_IWe = "", a_IWe = "", a_MeUs = "",
                 b_IWe = "", b_MeUs = "", c_IWe = "", c_MyOur = "", d_IWe = "", e_IWe = "", Shri_IWe = "", ShriName = "", Shri_MyOur1 = "", Shri_MyOur2 = "", Place1 = "", Date1 = "", Status1 = "", Place2 = "";
            string Name1 = "", Name2 = "", Date2 = "", Status2 = "";
            // Only row 0 of table 0 is read. Every column named below must exist in that table,
            // because DataRow indexing by an unknown column name throws ArgumentException. Each
            // value is upper-cased, and a cell whose ToString is empty (including DBNull) leaves
            // the default "".
            if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
            {
                if (Ds.Tables[0].Rows[0]["To16"].ToString() != "")
                    To16 = Ds.Tables[0].Rows[0]["To16"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["TIN"].ToString() != "")
                    TIN = Ds.Tables[0].Rows[0]["TIN"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["DealerName"].ToString() != "")
                    DealerName = Ds.Tables[0].Rows[0]["DealerName"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["DeclarationNAme"].ToString() != "")
                    DecName = Ds.Tables[0].Rows[0]["DeclarationNAme"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["NOofBooks"].ToString() != "")
                    NoofBooks = Ds.Tables[0].Rows[0]["NOofBooks"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["ChallanDepositDate"].ToString() != "")
                    ChallanDepositDate = Ds.Tables[0].Rows[0]["ChallanDepositDate"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["ChallanDepositAmount"].ToString() != "")
                    ChallanDepositAmount = Ds.Tables[0].Rows[0]["ChallanDepositAmount"].ToString().ToUpper();
                // Unlike the other fields, DtReturn is converted from the cell object straight to
                // a DateTime. It is formatted as a day, a three-letter month and a four-digit
                // year, separated by hyphens. A value that Convert.ToDateTime cannot interpret
                // throws, which ends PrintRTF.
                if (Ds.Tables[0].Rows[0]["DtReturn"].ToString() != "")
                    dtReturn = Convert.ToDateTime(Ds.Tables[0].Rows[0]["DtReturn"]).ToString("dd-MMM-yyyy");
                // These flag columns are upper-cased here and compared with "FALSE" further down,
                // so a stored False or false behaves the same as FALSE.
                if (Ds.Tables[0].Rows[0]["Dec_IWe"].ToString() != "")
                    Dec_IWe = Ds.Tables[0].Rows[0]["Dec_IWe"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["Dec_MyOur"].ToString() != "")
                    Dec_MyOur = Ds.Tables[0].Rows[0]["Dec_MyOur"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["Dec2_IWe"].ToString() != "")
                    Dec2_IWe = Ds.Tables[0].Rows[0]["Dec2_IWe"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["a_IWe"].ToString() != "")
                    a_IWe = Ds.Tables[0].Rows[0]["a_IWe"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["a_MeUs"].ToString() != "")
                    a_MeUs = Ds.Tables[0].Rows[0]["a_MeUs"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["b_IWe"].ToString() != "")
                    b_IWe = Ds.Tables[0].Rows[0]["b_IWe"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["b_MeUs"].ToString() != "")
                    b_MeUs = Ds.Tables[0].Rows[0]["b_MeUs"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["c_IWe"].ToString() != "")
                    c_IWe = Ds.Tables[0].Rows[0]["c_IWe"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["c_MyOur"].ToString() != "")
                    c_MyOur = Ds.Tables[0].Rows[0]["c_MyOur"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["d_IWe"].ToString() != "")
                    d_IWe = Ds.Tables[0].Rows[0]["d_IWe"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["e_Iwe"].ToString() != "")
                    e_IWe = Ds.Tables[0].Rows[0]["e_Iwe"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["Shri_IWe"].ToString() != "")
                    Shri_IWe = Ds.Tables[0].Rows[0]["Shri_IWe"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["ShriName"].ToString() != "")
                    ShriName = Ds.Tables[0].Rows[0]["ShriName"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["Shri_MyOur1"].ToString() != "")
                    Shri_MyOur1 = Ds.Tables[0].Rows[0]["Shri_MyOur1"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["Shri_MyOur2"].ToString() != "")
                    Shri_MyOur2 = Ds.Tables[0].Rows[0]["Shri_MyOur2"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["Place1"].ToString() != "")
                    Place1 = Ds.Tables[0].Rows[0]["Place1"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["Date1"].ToString() != "")
                    Date1 = Ds.Tables[0].Rows[0]["Date1"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["Status1"].ToString() != "")
                    Status1 = Ds.Tables[0].Rows[0]["Status1"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["Place2"].ToString() != "")
                    Place2 = Ds.Tables[0].Rows[0]["Place2"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["Name1"].ToString() != "")
                    Name1 = Ds.Tables[0].Rows[0]["Name1"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["Name2"].ToString() != "")
                    Name2 = Ds.Tables[0].Rows[0]["Name2"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["Date2"].ToString() != "")
                    Date2 = Ds.Tables[0].Rows[0]["Date2"].ToString().ToUpper();
                if (Ds.Tables[0].Rows[0]["Status2"].ToString() != "")
                    Status2 = Ds.Tables[0].Rows[0]["Status2"].ToString().ToUpper();
            }
            String Buildingno = "", BuildingName = "";
            // Address and contact details come from row 0 of table 1. Indexing Tables[1] requires
            // the dataset to hold at least two tables.
            if (Ds.Tables.Count > 0 && Ds.Tables[1].Rows.Count > 0)
            {
                // BuldingName is a field, not a local, so it is cleared first. Otherwise a second
                // PrintRTF call would append to the previous address.
                BuldingName = "";
                // Joins hno, flatno, bunm, area and street in that order, adding ", " only between
                // non-empty parts. For example, hno "12", flatno empty, bunm "Rose", area "MG
                // Road" and street empty give "12, Rose, MG Road". These parts are not
                // upper-cased.
                if (Ds.Tables[1].Rows[0]["hno"].ToString() != "")
                    if (BuldingName.Length > 0)
                        BuldingName += ", " + Ds.Tables[1].Rows[0]["hno"];
                    else
                        BuldingName += Ds.Tables[1].Rows[0]["hno"];
                if (Ds.Tables[1].Rows[0]["flatno"].ToString() != "")
                    if (BuldingName.Length > 0)
                        BuldingName += ", " + Ds.Tables[1].Rows[0]["flatno"];
                    else
                        BuldingName += Ds.Tables[1].Rows[0]["flatno"];
                if (Ds.Tables[1].Rows[0]["bunm"].ToString() != "")
                    if (BuldingName.Length > 0)
                        BuldingName += ", " + Ds.Tables[1].Rows[0]["bunm"];
                    else
                        BuldingName += Ds.Tables[1].Rows[0]["bunm"];
                if (Ds.Tables[1].Rows[0]["area"].ToString() != "")
                    if (BuldingName.Length > 0)
                        BuldingName += ", " + Ds.Tables[1].Rows[0]["area"];
                    else
                        BuldingName += Ds.Tables[1].Rows[0]["area"];
                if (Ds.Tables[1].Rows[0]["street"].ToString() != "")
                    if (BuldingName.Length > 0)
                        BuldingName += ", " + Ds.Tables[1].Rows[0]["street"];
                    else
                        BuldingName += Ds.Tables[1].Rows[0]["street"];

                // Area and street are also kept separately in upper case, apart from the joined
                // building line.
                if (Ds.Tables[1].Rows[0]["area"].ToString() != "")
                    Area = Ds.Tables[1].Rows[0]["area"].ToString().ToUpper();
                if (Ds.Tables[1].Rows[0]["street"].ToString() != "")
                    street = Ds.Tables[1].Rows[0]["street"].ToString().ToUpper();
                if (Ds.Tables[1].Rows[0]["city"].ToString() != "")
                    City = Ds.Tables[1].Rows[0]["city"].ToString().ToUpper();
                if (Ds.Tables[1].Rows[0]["pin"].ToString() != "")
                    PinNo = Ds.Tables[1].Rows[0]["pin"].ToString().ToUpper();
                // The district goes into state first, and the state name is then appended after ",
                // " if it is present. District "Pune" with state "Maharashtra" gives "PUNE,
                // MAHARASHTRA", while an empty district gives just "MAHARASHTRA".
                if (Ds.Tables[1].Rows[0]["district"].ToString() != "")
                    state = Ds.Tables[1].Rows[0]["district"].ToString().ToUpper();
                if (Ds.Tables[1].Rows[0]["state"].ToString() != "")
                    if (state.Length > 0)
                        state += ", " + Ds.Tables[1].Rows[0]["state"].ToString().ToUpper();
                    else
                        state += Ds.Tables[1].Rows[0]["state"].ToString().ToUpper();
                if (Ds.Tables[1].Rows[0]["fax"].ToString() != "")
                    FaxNo = Ds.Tables[1].Rows[0]["fax"].ToString().ToUpper();
                // The STD code is wrapped as "( code )" and kept aside in sTelNo. TelNo is then
                // rebuilt from the phone numbers and the code is prefixed at the end. For example,
                // STD "022", phone1 "1234", phone2 empty and mobile "9876" give "( 022 )1234,
                // 9876". With no STD, only the joined numbers remain.
                if (Ds.Tables[1].Rows[0]["STD"].ToString() != "")
                    TelNo = "( " + Ds.Tables[1].Rows[0]["STD"].ToString().ToUpper() + " )";
                string sTelNo = TelNo;
                TelNo = "";
                if (Ds.Tables[1].Rows[0]["phone1"].ToString() != "")
                    TelNo += Ds.Tables[1].Rows[0]["phone1"].ToString().ToUpper();
                if (Ds.Tables[1].Rows[0]["phone2"].ToString() != "")
                    if (TelNo.Length > 0)
                        TelNo += ", " + Ds.Tables[1].Rows[0]["phone2"].ToString().ToUpper();
                    else
                        TelNo += Ds.Tables[1].Rows[0]["phone2"].ToString().ToUpper();
                if (Ds.Tables[1].Rows[0]["mobile"].ToString() != "")
                    if (TelNo.Length > 0)
                        TelNo += ", " + Ds.Tables[1].Rows[0]["mobile"].ToString().ToUpper();
                    else
                        TelNo += Ds.Tables[1].Rows[0]["mobile"].ToString().ToUpper();
                TelNo = sTelNo + TelNo;

                // Up to two e-mail ids are joined with ", ". If mailid1 is empty, mailid2 alone is
                // used.
                if (Ds.Tables[1].Rows[0]["mailid1"].ToString() != "")
                    EmailId = Ds.Tables[1].Rows[0]["mailid1"].ToString().ToUpper();
                if (Ds.Tables[1].Rows[0]["mailid2"].ToString() != "")
                    if (EmailId.Length > 0)
                        EmailId += ", " + Ds.Tables[1].Rows[0]["mailid2"].ToString().ToUpper();
                    else
                        EmailId += Ds.Tables[1].Rows[0]["mailid2"].ToString().ToUpper();
                // Buildingno receives the joined building line and BuildingName receives the city.
                // They feed the "Bldg. No/Name/Area" and "Town/City" rows below.
                Buildingno = BuldingName;
                BuildingName = City;
            }

            // The dealer's business name and vrn come from row 0 of table 2. The vrn is the TinNo
            // value printed beside "Registration No. (TIN)". Indexing Tables[2] requires a third
            // table in the dataset.
            if (Ds.Tables.Count > 0 && Ds.Tables[2].Rows.Count > 0)
            {
                if (Ds.Tables[2].Rows[0]["businessnm"].ToString() != "")
                    DlrName = Ds.Tables[2].Rows[0]["businessnm"].ToString().ToUpper();
                if (Ds.Tables[2].Rows[0]["vrn"].ToString() != "")
                    TinNo = Ds.Tables[2].Rows[0]["vrn"].ToString().ToUpper();
            }

            //ROWS-1

            BottomBorder = false;
            // The first row has a right border but no top or bottom border. These flags stay set
            // for the following tables until they are reassigned.
            RightBorder = true;
            TopBorder = false;
            // Three columns: the To16 addressee, the "Registration No. (TIN)" label and the TinNo
            // value.
            rtfFunc.DefineArray(ref colwidth, 4000, 6000, 9200);
            // Underline and bold are switched off before the table. This resets the bold "To,"
            // heading style so that only the markers inside PrintInTable decide the cell styling.
            mrtf.FontUnderline(ref F);
            mrtf.FontBold(ref F);
            rtfFunc.DefineArray(ref TopLineDisplay, 3);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            // AddTable reads every layout field as it stands at this moment. All the DefineArray
            // and flag changes for a row must therefore be made before this call.
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Besides the backslash markers, this call passes three texts, matching the three
            // entries in colwidth. The later PrintInTable calls follow the same pattern.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", To16, "\\R", "Registration No. (TIN)", "\\L", "\\B", TinNo);
            mrtf.EndTable();
            // A second table with the same widths but with the left and right lines listed for all
            // three columns holds one empty row under the TIN row.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 3);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            mrtf.EndTable();
            //ROW NO.2
            rtfFunc.DefineArray(ref colwidth, 2000, 9200);
            // Two columns for the dealer name row: a 2000-wide label, then the value up to 9200.
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // DlrName comes from table 2's businessnm. It stays blank when table 2 has no rows.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1. Name of Dealer", "\\B", DlrName);
            mrtf.EndTable();

            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // A label-only row with an empty second cell, which heads the address lines that
            // follow.
            rtfFunc.PrintInTable(ref mrtf, "2. Address", "");
            mrtf.EndTable();
            // The size change comes after EndTable and before the next AddTable, so the three
            // address rows print at size 9.
            fontsize = "9";
            mrtf.FontSize(ref fontsize, ref fb);

            rtfFunc.DefineArray(ref colwidth, 2000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Three PrintInTable calls between one AddTable and EndTable produce three rows that
            // share the same column widths and lines.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Bldg. No/Name/Area", "\\B", Buildingno);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Town/City", "\\B", BuildingName);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "District (State)", "\\B", state);

            mrtf.EndTable();
            // Spacer row: zero cell margins, height 10, size 3 and all borders off. Together these
            // give a thin gap between the bordered address block and the Pin Code row.
            CellTopMargin = 0;
            CellBottomMargin = 0;
            ColumnHeight = 10;
            fontsize = "3";
            mrtf.FontSize(ref fontsize, ref fb);
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "");
            mrtf.EndTable();

            // Restores normal row settings after the spacer: cell margins of 10, height 150, size
            // 10 and a right border. ColumnHeight is not restored to its starting value of 100.
            CellTopMargin = 10;
            CellBottomMargin = 10;
            ColumnHeight = 150;
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            RightBorder = true;
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            // Four columns for Pin Code and Email Id. TopLineDisplay lists columns 2 and 4, the
            // two value cells.
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
            rtfFunc.DefineArray(ref colwidth, 2000, 4000, 5000, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Label and value pairs: "Pin Code" with PinNo, then "Email Id" with EmailId, each
            // value preceded by a bold marker.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Pin Code", "\\B", PinNo, "Email Id", "\\B", EmailId);
            mrtf.EndTable();
            // The same spacer settings as before, repeated here because the previous row changed
            // them back.
            CellTopMargin = 0;
            CellBottomMargin = 0;
            ColumnHeight = 10;
            fontsize = "3";
            mrtf.FontSize(ref fontsize, ref fb);
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "");
            mrtf.EndTable();
            CellTopMargin = 10;
            CellBottomMargin = 10;
            ColumnHeight = 150;
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            RightBorder = true;
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
            // The telephone row keeps four columns but moves the inner edges to 4500 and 5800,
            // which gives the joined TelNo text a wider cell than PinNo had.
            rtfFunc.DefineArray(ref colwidth, 2000, 4500, 5800, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Telephone Number(s)", "\\B", TelNo, "FAX No.", "\\B", FaxNo);
            mrtf.EndTable();
            // An empty four-cell row with side lines listed for every column, printed after the
            // telephone row.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
            mrtf.EndTable();

            //ROW 4
            fontsize = "10";
            // Size 10 is set again here even though it is already in force, so this row does not
            // depend on the earlier block.
            mrtf.FontSize(ref fontsize, ref fb);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            // Two columns ending at 9000, not 9200, for the declaration-form name row.
            rtfFunc.DefineArray(ref colwidth, 5000, 9000);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "4. Name of Declaration form required", "\\B", DecName);
            mrtf.EndTable();
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            rtfFunc.DefineArray(ref TopLineDisplay, 2);


            // The empty follow-up row reuses the 5000, 9000 widths, with both columns listed in
            // the side-line arrays.
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "");
            //ROW 5
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            // The book-count row narrows the value cell to end at 8000.
            rtfFunc.DefineArray(ref colwidth, 5000, 8000);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "5. No. of books required containing 25 declaration forms each", "\\B", NoofBooks);
            mrtf.EndTable();
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "");

            //ROW 6
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            // Four columns for the challan and return rows. Only column 4, the value cell, is
            // listed in TopLineDisplay.
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 4);
            rtfFunc.DefineArray(ref colwidth, 3000, 4300, 6000, 9000);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // ChallanDepositDate is held as an upper-cased string, so it is parsed again here and
            // printed as day/three-letter month/year with slashes. An empty value prints a blank
            // cell, and a string that cannot be parsed makes Convert.ToDateTime throw, which stops
            // the document midway.
            if (ChallanDepositDate != "")
                rtfFunc.PrintInTable(ref mrtf, "\\L", "6. Details of Challan / receipt", "Deposit date", "DD / MM / YYYY", "\\B", Convert.ToDateTime(ChallanDepositDate).ToString("dd/MMM/yyyy") ?? "");
            else
                rtfFunc.PrintInTable(ref mrtf, "\\L", "6. Details of Challan / receipt", "Deposit date", "DD / MM / YYYY", "\\B", "");
            // The amount is printed as stored, with no numeric formatting. An empty amount leaves
            // the value cell blank.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "in support of deposit of requisite fee.", "Amount", "", "\\R", "\\B", ChallanDepositAmount ?? "");
            // dtReturn was already formatted with hyphens when it was read, so this row uses a
            // different separator from the challan date above.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "7. Date of filling of last Due return", "", "", "\\B", dtReturn ?? "");
            mrtf.EndTable();
            // A closing empty row with side lines listed for all four columns.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref TopLineDisplay, 4);


            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
            mrtf.EndTable();
            // Two blank paragraphs separate the tables from the centred bold "Declaration"
            // heading. Bold is then cleared and the size set to 10 for the body text.
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.Alignment("C");
            fontsize = "11";
            mrtf.FontBold(ref T);
            mrtf.FontSize(ref fontsize, ref fb);
            S1 = "Declaration ";
            mrtf.Alignment("C");
            mrtf.TypeText(ref S1);
            mrtf.Alignment("C");
            mrtf.NewParaGraph();
            mrtf.FontBold(ref F);
            fontsize = "10";
            mrtf.Alignment("L");
            mrtf.FontSize(ref fontsize, ref fb);
            // Each stored flag chooses singular or plural wording. Only the exact upper-cased text
            // "FALSE" gives the singular form. Any other value gives the plural, including an
            // empty cell or a missing first row. For example, a stored "False" becomes "FALSE" and
            // then "I", while "" becomes "We".
            if (Dec_IWe == "FALSE")
                Dec_IWe = "I";
            else
                Dec_IWe = "We";
            if (Dec_MyOur == "FALSE")
                Dec_MyOur = "my";
            else
                Dec_MyOur = "our";
            if (Dec2_IWe == "FALSE")
                Dec2_IWe = "I";
            else
                Dec2_IWe = "We";
            if (a_IWe == "FALSE")
                a_IWe = "I";
            else
                a_IWe = "We";
            if (a_MeUs == "FALSE")
                a_MeUs = "Me";
            else
                a_MeUs = "Us";
            if (c_IWe == "FALSE")
                c_IWe = "I";
            else
                c_IWe = "We";
            if (c_MyOur == "FALSE")
                c_MyOur = "my";
            else
                c_MyOur = "our";
            if (b_IWe == "FALSE")
                b_IWe = "I";
            else
                b_IWe = "We";
            if (b_MeUs == "FALSE")
                b_MeUs = "Me";
            else
                b_MeUs = "Us";
            if (d_IWe == "FALSE")
                d_IWe = "I";
            else
                d_IWe = "We";
            if (e_IWe == "FALSE")
                e_IWe = "I";
            else
                e_IWe = "We";
            if (Shri_IWe == "FALSE")
                Shri_IWe = "I";
            else
                Shri_IWe = "We";
            if (Shri_MyOur1 == "FALSE")
                Shri_MyOur1 = "my";
            else
                Shri_MyOur1 = "our";
            if (Shri_MyOur2 == "FALSE")
                Shri_MyOur2 = "my";
            else
                Shri_MyOur2 = "our";
            // The declaration sentences are built from the chosen pronouns, so each clause can be
            // singular or plural independently of the others.
            S1 = Dec_IWe + " declare that " + Dec_MyOur + " Registration Certificate mentioned above is in force and has not been cancelled by this date.";
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();

            S1 = Dec2_IWe + " further declare that-";
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();



            // Clauses (a) to (e) are each typed as their own paragraph. Clauses (a) to (c) take
            // two pronoun choices, and (d) and (e) take one.
            S1 = " (a) " + a_IWe + " have properly used the declaration forms issued to " + a_MeUs + " in the past (List be enclosed)";

            mrtf.TypeText(ref S1);

            mrtf.NewParaGraph();




            S1 = " (b)  " + b_IWe + " have no demand outstanding to be payable by " + b_MeUs + ";";

            mrtf.TypeText(ref S1);

            mrtf.NewParaGraph();
            S1 = " (c)  " + c_IWe + " have submitted " + c_MyOur + " all due returns along with necessary enclosures;";
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();
            S1 = " (d)  " + d_IWe + " have deposited the due tax till date; and";
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();
            S1 = " (e) " + e_IWe + " have furnished necessary security as demanded by the assessing authority.";
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


            // If ShriName is present, it is placed in the authorisation sentence. Otherwise a line
            // of underscores leaves space to write a name by hand. Both versions use the same
            // pronoun choices.
            if (ShriName != "")
                S1 = Shri_IWe + " authorise Shri    " + ShriName + " " + Shri_MyOur1 + " authorised representative, whose signature is attested below  , to receive the said forms on " + Shri_MyOur2 + " behalf us.";
            else
                S1 = Shri_IWe + " authorise Shri ________________________________________ " + Shri_MyOur1 + " authorised representative, whose signature is attested below  , to receive the said forms on " + Shri_MyOur2 + " behalf us.";
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // Signature blocks are borderless. The flags are all cleared and TopLineDisplay is set
            // to 0 so that no column number from the earlier tables carries into them.
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            // Three columns: the "Place :" label, the place value and "Signature".
            rtfFunc.DefineArray(ref colwidth, 1000, 5000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "Place  :", "\\B", Place1, "Signature");
            mrtf.EndTable();
            // The second row of the block uses four columns: a date label, a date value, a name
            // label and a name value. TopLineDisplay is not refilled here, so it keeps the 0 set
            // above.
            rtfFunc.DefineArray(ref colwidth, 1000, 4000, 5000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Date1 is stored as upper-cased text and is parsed here only when it is non-empty. If
            // the text cannot be read as a date, Convert.ToDateTime throws.
            if (Date1 != "")
                rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "Date  :", "\\B", Convert.ToDateTime(Date1).ToString("dd/MMM/yyyy"), "\\L", "Name:   ", "\\B", Name1);
            else
                rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "Date  :", "", "\\L", "Name:   ", "\\B", Name1);
            // The status row leaves the first two cells empty, so "Status" lines up under the name
            // label in column 3.
            rtfFunc.PrintInTable(ref mrtf, "", "", "\\L", "Status   ", "\\B", Status1);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();



            // The verification heading repeats the Declaration heading style: bold, size 11,
            // centred, followed by two blank paragraphs. Bold is then cleared and the size
            // returned to 10 for the body text.
            mrtf.FontBold(ref T);

            fontsize = "11";
            mrtf.FontSize(ref fontsize, ref fb);
            S1 = "Verification ";
            mrtf.Alignment("C");
            mrtf.TypeText(ref S1);
            mrtf.Alignment("C");
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref F);

            fontsize = "10";
            mrtf.Alignment("L");
            mrtf.FontSize(ref fontsize, ref fb);
            // This text is fixed in the first person and does not use the pronoun flags chosen for
            // the declaration.
            S1 = "I verify that the information given in this form and its attachments (if any) is true and correct to the best of";
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();
            S1 = " my knowledge and belief and nothing has been concealed.";
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            // A second signature block mirrors the first, filled from Place2, Date2, Name2 and
            // Status2.
            rtfFunc.DefineArray(ref colwidth, 1000, 5000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place :  ", "\\B", Place2, "Signature");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, 1000, 4000, 5000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The same Date2 handling as Date1: it is parsed only when non-empty and otherwise
            // left as a blank cell.
            if (Date2 != "")
                rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "Date :  ", "\\B", Convert.ToDateTime(Date2).ToString("dd/MMM/yyyy"), "\\L", "Name :   ", "\\B", Name2);
            else
                rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "Date : ", "", "\\L", "Name :   ", "\\B", Name2);
            rtfFunc.PrintInTable(ref mrtf, "", "", "\\L", "Status  ", "\\B", Status2);
            mrtf.EndTable();


            // The instructions are fixed text. They inherit the style last set, which is size 10,
            // not bold and left-aligned.
            mrtf.NewParaGraph();
            S1 = "Instructions:";
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();
            S1 = "1. Please read the instructions carefully";
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();
            S1 = "2. All the entries should be filled in capital letters";
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();
            S1 = "3. Tick[]applicable in option boxes";
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();
            S1 = "4. Enclose proof of payment of requisite fees";
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();
            S1 = "5. This Form should be verified and signed by:";
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();
            S1 = "    a. Proprietor, in case of Proprietorship concern";
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();
            // Item b is split across two paragraphs, so the continuation line is typed with its
            // own leading spaces.
            S1 = "    b. Managing Partner, in case of Partnership firm and where there is no Managing Partner, by any ";
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();
            S1 = "    other Partner";
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();
            S1 = "    c. Managing Director or authorized signatory, in case of a Company";
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();
            S1 = "    d. Karta, in case of Hindu Undivided Family";
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();
            S1 = "    e. Authorised Signatory, in all other cases";
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();
            S1 = "    f. Or by the declared Business Manager";
            mrtf.TypeText(ref S1);
            mrtf.NewParaGraph();
        }

        /// <summary>
        /// Switches to the "wingdings 2" font, types one character into the table text, then
        /// restores Times New Roman and left alignment. Text written afterwards therefore does not
        /// pick up the symbol font. It returns the same RTF object it was given, so calls can be
        /// chained.
        /// </summary>
        public RTF Check(RTF mrtf)
        {
            string s = "wingdings 2";
            mrtf.FontName(ref s);
            // The character is built from code 82 through Convert.ToChar and turned into a
            // one-character string, because TypeTableText takes a string by reference.
            string CH = Convert.ToString(Convert.ToChar(82));
            mrtf.TypeTableText(ref CH);
            s = "Times New Roman";
            mrtf.FontName(ref s);
            string L = "L";
            mrtf.Alignment(L);
            return mrtf;
        }

        /// <summary>
        /// Static version of the same steps as Check. It types the character with code 48 instead
        /// and returns nothing.
        /// </summary>
        public static void funcheck(RTF mrtf)
        {
            string s = "wingdings 2";
            mrtf.FontName(ref s);
            string CH = Convert.ToString(Convert.ToChar(48));
            mrtf.TypeTableText(ref CH);
            // Restores Times New Roman and left alignment, so the symbol font applies only to the
            // single character typed above.
            s = "Times New Roman";
            mrtf.FontName(ref s);
            string L = "L";
            mrtf.Alignment(L);
        }
    }
}
