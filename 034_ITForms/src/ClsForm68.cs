/*
 * Renders FORM No.68 into an RTF document supplied by the caller, filling it from a DataSet and
 * from client lookups through CalriMex.Pridedor. The constructor keeps the DataSet. PrintRTF reads
 * the first row of table 0 for the case fields and every row of table 1 for payments, and fetches
 * the client's name, PAN or Aadhaar and address. It then writes a heading, bordered tables and a
 * verification paragraph in a fixed order. Each table is built the same way: set the shared
 * border, merge and column fields, call AddTable, fill rows with RTFFunc.PrintInTable and call
 * EndTable. DArrwid turns column widths into running totals for those tables, and CloseRTF
 * finishes the document into session state and redirects to a viewer page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using RTFDoc;

public class ClsForm68
{
    /// <summary>
    /// Caller's DataSet. PrintRTF needs table 0 for the case fields, reading only its first row,
    /// and table 1 with one row per payment, so a DataSet with fewer than two tables makes PrintRTF
    /// throw.
    /// </summary>
    DataSet dst;
    /// <summary>
    /// Helper used to load the column and merge arrays through DefineArray and to write each table
    /// row through PrintInTable, which takes alternating format codes and cell text.
    /// </summary>
    RTFFunctions RTFFunc = new RTFFunctions();
    bool AskForPrint = true;
    /// <summary>
    /// Passed by ref to FontBold to switch bold on; f stays at its default of false and switches it
    /// off, because the API takes ref arguments and so needs variables.
    /// </summary>
    bool t = true;
    bool f;
    /// <summary>
    /// Margins reach PageSettings as strings by ref; only the bottom margin differs, at "0".
    /// </summary>
    string LeftMargin = "0.6";
    string RightMargin = "0.6";
    string TopMargin = "0.6";
    string BotMargin = "0";
    bool FirstPage = true;

    string Add;
    short pageorientation;
    bool col136printer;
    /// <summary>
    /// Passed to PageSettings together with pageorientation, col136printer and shirnk, which are
    /// never assigned and so go in as zero or false.
    /// </summary>
    short samefontforwhole = 12;
    byte shirnk;
    string FontSizeRTF;
    byte FontSizeDOS;
    string FontName;
    /// <summary>
    /// These table layout, border and merge fields are shared by every AddTable call in PrintRTF,
    /// so a value set for one table carries into the next unless it is set again. For example, the
    /// payment-detail rows after the first reuse the top-on, bottom-off borders set for that first
    /// row.
    /// </summary>
    string TableAlignment = "C";
    string ColDataAlignment = "T";
    bool KeepRowtogether = true;
    string MergeValue = "";
    string CellAlignment = "";
    string Align;
    bool FontBold;
    bool FontFontUnderline;
    bool FontItalic;
    bool FontStrike;
    string TypeText;
    string TypeTableText;
    string TypeTableLogo;
    bool TopBorder;
    bool BottomBorder;
    bool LeftBorder;
    bool RightBorder;
    short ColumnHeight;
    short MergeRowNo;
    short CellLeftMargin;
    short CellRightMargin;
    short CellTopMargin;
    short CellBottomMargin;
    string strShowShadow = "";
    bool inncol;
    byte TopBotBothBorder;
    bool FontRotateOnMergeRow;
    byte bOpen;
    byte Appends;
    bool OpenReadOnly;

    /// <summary>
    /// Stores the reference only; nothing is read until PrintRTF. A null ds is accepted here but
    /// makes PrintRTF throw NullReferenceException on its first table access.
    /// </summary>
    public ClsForm68(DataSet ds)
    {
        dst = new DataSet();
        dst = ds;
    }
    /// <summary>
    /// Writes the whole form into mrtf in page order and leaves the document open. Every call goes
    /// to the caller's RTF object, so the order of the FontSize, FontBold, AddTable and EndTable
    /// calls here is the layout.
    /// </summary>
    public void PrintRTF(RTF mrtf)
    {
        // The file name goes to Add before PageSettings, so the document exists before page setup
        // and any text is written.
        string Fname = "RetuForm.rtf";
        mrtf.Add(ref Fname);
        mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

        // Heading block. The title is set at size 14 in bold, then bold is switched off before the
        // size 12 subtitle. The size 10 set at the end applies to every table below until another
        // FontSize call. FontSizeDOS is never assigned, so it is always passed as 0.
        mrtf.Alignment("C");
        FontSizeRTF = "14";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        TypeText = "FORM No.68";
        mrtf.FontBold(ref t);
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();

        FontSizeRTF = "12";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
        mrtf.FontBold(ref f);
        TypeText = "Form of application under section 270AA(2) of the Income-tax Act, 1961";
        mrtf.TypeText(ref TypeText);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        FontSizeRTF = "10";
        mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);

        // These arrays are handed by ref to AddTable for every table; DefineArray reloads them
        // whenever a table needs other column positions or merge settings.
        short[] TblBrkLn0 = new short[3];
        short[] TblColArr = new short[3];
        short[] TblColArrSp2 = new short[3];
        short[] TblColArrSp = new short[1];
        short[] TblColMerRowArrSp = new short[1];
        short[] TblColMerRowArrSp2 = new short[1];
        FontRotateOnMergeRow = true;
        // These defaults hold when table 0 has no rows: an empty party code, and address id and
        // type of "0", so the Convert.ToInt32 calls in the address lookup still parse.
        string uname = "", addrid = "0", addrType = "0";
        string AppealAssYear = "", AssSec = "", Ass_orderdt = "", Service_orderdt = "", AmtIncomeAss = "", AmtTaxInt = "", Duedt = "", RepName = "", RepFName = "", RepDesignation = "", frmDate = "", Place = "";

        if (dst.Tables[0].Rows.Count > 0)
        {
            uname = dst.Tables[0].Rows[0]["PartyCode"].ToString();
            addrid = dst.Tables[0].Rows[0]["addrid"].ToString();
            addrType = dst.Tables[0].Rows[0]["addrType"].ToString();
            AppealAssYear = dst.Tables[0].Rows[0]["AppealAssYear"].ToString();
            AssSec = dst.Tables[0].Rows[0]["AssSec"].ToString();
            Ass_orderdt = dst.Tables[0].Rows[0]["Ass_orderdt"].ToString();
            Service_orderdt = dst.Tables[0].Rows[0]["Service_orderdt"].ToString();
            AmtIncomeAss = dst.Tables[0].Rows[0]["AmtIncomeAss"].ToString();
            AmtTaxInt = dst.Tables[0].Rows[0]["AmtTaxInt"].ToString();
            Duedt = dst.Tables[0].Rows[0]["Duedt"].ToString();
            RepName = dst.Tables[0].Rows[0]["RepName"].ToString();
            RepFName = dst.Tables[0].Rows[0]["RepFName"].ToString();
            RepDesignation = dst.Tables[0].Rows[0]["RepDesignation"].ToString();
            frmDate = dst.Tables[0].Rows[0]["frmDate"].ToString();
            Place = dst.Tables[0].Rows[0]["Place"].ToString();
            // An empty addrid would make Convert.ToInt32 throw FormatException in the address
            // lookup, so it is replaced by "0".
            if (addrid == "") addrid = "0";
        }
        // Client lookup by party code. The returned table is copied and renamed, and its first row
        // is read with no row count check, so the lookup must return at least one row.
        CalriMex.Pridedor cof = new CalriMex.Pridedor();
        DataTable pmst = cof.GetClientDetailDro("Name", uname, 0).Table.Copy();
        pmst.TableName = "pmnam";

        string PanNo = pmst.Rows[0]["paccno"].ToString();
        string AadharNo = pmst.Rows[0]["AadharNo"].ToString();
        // A blank or whitespace PAN falls back to the Aadhaar number, so the single identifier
        // column shows Aadhaar only when PAN is blank.
        if (PanNo.Trim() == "")
            PanNo = AadharNo;
        string fname = pmst.Rows[0]["frname"].ToString();
        string mname = pmst.Rows[0]["mdname"].ToString();
        string lname = pmst.Rows[0]["ltname"].ToString();
        // When statu is anything other than "01", the whole name is taken from frname. It moves to
        // the last-name column, whose heading also covers the name of an entity, and the first and
        // middle columns print blank. Example: frname "X" and mdname "Y" give first "", middle ""
        // and last "X".
        if (pmst.Rows[0]["statu"].ToString() != "01")
        {
            lname = fname;
            fname = mname = "";
        }
        // Column positions from DArrwid are 700, 2700, 4700, 7700 and 10800: the section label
        // column plus four data columns, matching the four headings printed below.
        RTFFunc.DefineArray(ref TblColArrSp, DArrwid(700, 2000, 2000, 3000, 3100));
        RTFFunc.DefineArray(ref TblColArr, 1);
        RTFFunc.DefineArray(ref TblColArrSp2, 1);
        // The header table has only top, left and right borders, and the data table after it has
        // only bottom, left and right, so the pair prints as one boxed block with the headings
        // above the values.
        MergeRowNo = 1;
        TopBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        mrtf.AddTable(ref TblColArrSp, ref TblColMerRowArrSp2, ref TblColMerRowArrSp, ref TblBrkLn0, ref TblColArr,
           ref TblColArrSp2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
           ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
           ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
           ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Each row starts with the section title as its first cell. Header cells carry \B before
        // their alignment code, while data cells carry only an alignment code.
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Personal Information",
            "\\B", "\\L", "First Name",
            "\\B", "\\L", "Middle Name",
            "\\B", "\\L", "Last Name or Name of Entity",
            "\\B", "\\L", "Permanent Account Number or Aadhaar Number");
        mrtf.EndTable();

        MergeRowNo = 2;
        BottomBorder = LeftBorder = RightBorder = true;
        TopBorder = false;
        mrtf.AddTable(ref TblColArrSp, ref TblColMerRowArrSp2, ref TblColMerRowArrSp, ref TblBrkLn0, ref TblColArr,
           ref TblColArrSp2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
           ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
           ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
           ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Values follow the order of the headings: first, middle, last or entity name, then PAN or
        // Aadhaar.
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Personal Information",
                        "\\L", fname, "\\L", mname, "\\L", lname, "\\L", PanNo);
        mrtf.EndTable();

        //***************************
        //
        // Address
        //
        //***************************

        string AddMialId = "", AddMobile = "",
                AddPincode = "", AddStatecd = "", AddDistrict = "", AddTalukasubdivision = "", AddCity = "", AddPostofficecd = "", AddArea = "", AddStreet = "", AddBuildingname = "", AddFlatno = "", Addhono = "";
        // Address lookup by party code, address id and type. Only the first record is read, and
        // every field stays empty when there is none.
        IDataReader rAdds = cof.GetClientDetailAddress("Address", uname, Convert.ToInt32(addrid), Convert.ToInt32(addrType), true);

        if (rAdds.Read())
        {
            // Each field is taken trimmed, and only when it is non-blank, so a missing value
            // prints as an empty cell.
            if (rAdds["mailid1"].ToString().Trim() != "") AddMialId = rAdds["mailid1"].ToString().Trim();
            if (rAdds["mobile"].ToString().Trim() != "") AddMobile = rAdds["mobile"].ToString().Trim();
            if (rAdds["flatno"].ToString().Trim() != "") AddFlatno = rAdds["flatno"].ToString().Trim();
            if (rAdds["hno"].ToString().Trim() != "") Addhono = rAdds["hno"].ToString().Trim();
            if (rAdds["bunm"].ToString().Trim() != "") AddBuildingname = rAdds["bunm"].ToString().Trim();
            if (rAdds["street"].ToString().Trim() != "") AddStreet = rAdds["street"].ToString().Trim();
            if (rAdds["area"].ToString().Trim() != "") AddArea = rAdds["area"].ToString().Trim();
            if (rAdds["postoffice"].ToString().Trim() != "") AddPostofficecd = rAdds["postoffice"].ToString().Trim();
            if (rAdds["taluka"].ToString().Trim() != "") AddTalukasubdivision = rAdds["taluka"].ToString().Trim();
            if (rAdds["city"].ToString().Trim() != "") AddCity = rAdds["city"].ToString().Trim();
            if (rAdds["district"].ToString().Trim() != "") AddDistrict = rAdds["district"].ToString().Trim();
            if (rAdds["state"].ToString().Trim() != "") AddStatecd = rAdds["state"].ToString().Trim();
            if (rAdds["pin"].ToString().Trim() != "") AddPincode = rAdds["pin"].ToString().Trim();

        }
        // The reader is closed before the address tables are written and is not used again.
        rAdds.Close();
        MergeRowNo = 2;
        TopBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        // Three data columns after the label, at positions 700, 2700, 7700 and 10800.
        RTFFunc.DefineArray(ref TblColArrSp, DArrwid(700, 2000, 5000, 3100));
        TopBorder = LeftBorder = RightBorder = true;
        BottomBorder = false;
        mrtf.AddTable(ref TblColArrSp, ref TblColMerRowArrSp2, ref TblColMerRowArrSp, ref TblBrkLn0, ref TblColArr,
           ref TblColArrSp2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
           ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
           ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
           ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Personal Information",
                   "\\B", "\\L", "Flat /Block No.",
                   "\\B", "\\L", "Name of Premises / Building / Village",
                   "\\B", "\\L", "Road / Street / Post Office");
        mrtf.EndTable();

        RightBorder = LeftBorder = BottomBorder = true;
        TopBorder = false;
        mrtf.AddTable(ref TblColArrSp, ref TblColMerRowArrSp2, ref TblColMerRowArrSp, ref TblBrkLn0, ref TblColArr,
           ref TblColArrSp2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
           ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
           ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
           ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Combined cells join their parts with single spaces, so blank parts leave stray spaces:
        // flat "" and house "12" print as " 12".
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Personal Information",
            "\\L", AddFlatno + " " + Addhono, "\\L", AddBuildingname,
            "\\L", AddStreet + " " + AddPostofficecd + " " + AddTalukasubdivision);
        mrtf.EndTable();

        // Same positions as the previous pair; Area, Town/City/District and State follow the same
        // header-then-values pattern.
        RTFFunc.DefineArray(ref TblColArrSp, DArrwid(700, 2000, 5000, 3100));
        RightBorder = LeftBorder = TopBorder = true;
        BottomBorder = false;
        mrtf.AddTable(ref TblColArrSp, ref TblColMerRowArrSp2, ref TblColMerRowArrSp, ref TblBrkLn0, ref TblColArr,
           ref TblColArrSp2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
           ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
           ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
           ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Personal Information",
            "\\B", "\\L", "Area / Locality",
            "\\B", "\\L", "Town/City/District",
            "\\B", "\\L", "State");
        mrtf.EndTable();

        RightBorder = LeftBorder = BottomBorder = true;
        TopBorder = false;
        mrtf.AddTable(ref TblColArrSp, ref TblColMerRowArrSp2, ref TblColMerRowArrSp, ref TblBrkLn0, ref TblColArr,
           ref TblColArrSp2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
           ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
           ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
           ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Personal Information",
            "\\L", AddArea, "\\L", AddCity + " " + AddDistrict, "\\L", AddStatecd);
        mrtf.EndTable();

        // Four data columns at 700, 2700, 4700, 6700 and 10800; the last is wider, at 4100, for
        // the email address.
        RTFFunc.DefineArray(ref TblColArrSp, DArrwid(700, 2000, 2000, 2000, 4100));
        RightBorder = LeftBorder = TopBorder = true;
        BottomBorder = true;
        mrtf.AddTable(ref TblColArrSp, ref TblColMerRowArrSp2, ref TblColMerRowArrSp, ref TblBrkLn0, ref TblColArr,
           ref TblColArrSp2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
           ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
           ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
           ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Personal Information",
            "\\B", "\\L", "Country",
            "\\B", "\\L", "Pin Code",
            "\\B", "\\L", "Phone No. with STD code/ Mobile No.",
            "\\B", "\\L", "Email Address");
        mrtf.EndTable();

        RightBorder = LeftBorder = BottomBorder = true;
        TopBorder = false;
        mrtf.AddTable(ref TblColArrSp, ref TblColMerRowArrSp2, ref TblColMerRowArrSp, ref TblBrkLn0, ref TblColArr,
           ref TblColArrSp2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
           ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
           ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
           ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        // Country is printed as the fixed text INDIA; it is not read from the address record.
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Personal Information",
            "\\L", "INDIA", "\\L", AddPincode,
            "\\L", AddMobile,
            "\\L", AddMialId);
        mrtf.EndTable();

        mrtf.NewParaGraph();

        // Orders table with a narrow number column and a wide question column, at positions 700,
        // 1200, 6800 and 10800. The merge settings go back to 1 for its first row.
        RTFFunc.DefineArray(ref TblColArr, 1);
        RTFFunc.DefineArray(ref TblColArrSp2, 1);
        MergeRowNo = 1;
        RTFFunc.DefineArray(ref TblColArrSp, DArrwid(700, 500, 5600, 4000));

        RightBorder = LeftBorder = TopBorder = true;
        BottomBorder = false;
        mrtf.AddTable(ref TblColArrSp, ref TblColMerRowArrSp2, ref TblColMerRowArrSp, ref TblBrkLn0, ref TblColArr,
           ref TblColArrSp2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
           ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
           ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
           ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Details of orders and payments", "\\L", "1", "\\L", "Assessment Year", "\\B", "\\L", AppealAssYear);
        mrtf.EndTable();
        // Rows 2 to 8 go into a second table with MergeRowNo 2 but keep the borders of row 1: top
        // on, bottom off.
        MergeRowNo = 2;
        mrtf.AddTable(ref TblColArrSp, ref TblColMerRowArrSp2, ref TblColMerRowArrSp, ref TblBrkLn0, ref TblColArr,
           ref TblColArrSp2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
           ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
           ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
           ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Details of orders and payments", "\\L", "2", "\\L",
            "Section under which assessment/reassessment* order is passed", "\\B", "\\L", AssSec);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Details of orders and payments", "\\L", "3", "\\L",
            "Date of the assessment/reassessment* order", "\\B", "\\L", Ass_orderdt);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Details of orders and payments", "\\L", "4", "\\L",
            "Date of service of the assessment/reassessment* order", "\\B", "\\L", Service_orderdt);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Details of orders and payments", "\\L", "5", "\\L",
            "Amount of income assessed as per the assessment/reassessment* order", "\\B", "\\L", AmtIncomeAss);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Details of orders and payments", "\\L", "6", "\\L",
            "Tax and interest payable as per notice of demand (in Rs.)", "\\B", "\\L", AmtTaxInt);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Details of orders and payments", "\\L", "7", "\\L",
            "Due date for payment as per notice of demand", "\\B", "\\L", Duedt);
        // Item 8 carries only its number and question, with an empty answer; its amounts are
        // listed in the table that follows.
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Details of orders and payments", "\\L", "8", "\\L",
            "Details of amounts paid", "");
        mrtf.EndTable();

        // Payments table with merge arrays cleared to 0 and full borders. Its seven positions,
        // 700, 1200, 1900, 3900, 5900, 8500 and 10800, put an empty cell under the number column
        // above, so Sl starts where the question column starts.
        RTFFunc.DefineArray(ref TblColMerRowArrSp, 0);
        RTFFunc.DefineArray(ref TblColMerRowArrSp2, 0);
        TopBorder = LeftBorder = RightBorder=true;
        BottomBorder = true;
        RTFFunc.DefineArray(ref TblColArrSp, DArrwid(700, 500, 700, 2000, 2000, 2600, 2300));
        mrtf.AddTable(ref TblColArrSp, ref TblColMerRowArrSp2, ref TblColMerRowArrSp, ref TblBrkLn0, ref TblColArr,
           ref TblColArrSp2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
           ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
           ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
           ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Details of orders and payments", "\\L", "", "\\B", "\\C", "Sl", "\\B", "\\C", "BSR Code",
            "\\B", "\\C", "Date of Deposit" + Environment.NewLine + "(DD/MM/YYYY)", "\\B", "\\C", "Serial Number of Challan", "\\B", "\\C", "Amount (Rs)");
        string Dop = "";
        // Writes one row per payment from the DefaultView of table 1, so any sort or filter set on
        // that view decides which rows appear and in what order. Sl is the 1-based position, so
        // three payments print 1, 2 and 3.
        if (dst.Tables[1].Rows.Count > 0)
        {
            DataView dv = dst.Tables[1].DefaultView;
            for (int i = 0; i < dv.Count; i++)
            {
                Dop = dv[i]["dateofpay"].ToString();
                // Non-blank dates are parsed by Convert.ToDateTime under the current culture and
                // reprinted as dd/MM/yyyy to match the header; a value it cannot parse throws
                // FormatException.
                if (Dop.Trim() != "") Dop = Convert.ToDateTime(Dop).ToString("dd/MM/yyyy");
                RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Details of orders and payments", "\\L", "", "\\C", Convert.ToString(i + 1),
                      "\\C", dv[i]["BSR"].ToString(), "\\C", Dop, "\\L", dv[i]["sno"].ToString(), "\\R", dv[i]["amt"].ToString());
            }

        }
        else
        {
            // With no payment rows, three rows labelled (i), (ii) and (iii) are printed with empty
            // cells under the header.
            RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Details of orders and payments", "", "\\C", "(i)", "", "", "", "");
            RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Details of orders and payments", "", "\\C", "(ii)", "", "", "", "");
            RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Details of orders and payments", "", "\\C", "(iii)", "", "", "", "");
        }
        mrtf.EndTable();


        mrtf.NewParaGraph();
        mrtf.NewParaGraph();
        // Borderless single-column heading spanning 10800, the same total at which the column
        // positions of the tables above end. MergeRowNo 0 and merge arrays of 1 are set for it.
        MergeRowNo = 0;
        RTFFunc.DefineArray(ref TblColArrSp, 10800);
        RightBorder = LeftBorder = TopBorder = BottomBorder = false;
        RTFFunc.DefineArray(ref TblColMerRowArrSp2, 1);
        RTFFunc.DefineArray(ref TblColMerRowArrSp, 1);
        mrtf.AddTable(ref TblColArrSp, ref TblColMerRowArrSp2, ref TblColMerRowArrSp, ref TblBrkLn0, ref TblColArr,
           ref TblColArrSp2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
           ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
           ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
           ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Form of verification");
        mrtf.EndTable();

        mrtf.NewParaGraph();
        // The verification sentence is written in pieces. FontBold(ref t) comes before each
        // inserted value and FontBold(ref f) after it, so only RepName, RepFName and
        // RepDesignation are bold, and the off calls keep the fixed wording plain.
        string TextToPrint = "I, ";
        mrtf.TypeText(ref TextToPrint);
        mrtf.FontBold(ref t);
        TextToPrint = RepName;
        mrtf.TypeText(ref TextToPrint);
        mrtf.FontBold(ref f);
        TextToPrint = " son/daughter* of ";
        mrtf.TypeText(ref TextToPrint);
        mrtf.FontBold(ref t);
        TextToPrint = RepFName;
        mrtf.TypeText(ref TextToPrint);
        mrtf.FontBold(ref f);
        TextToPrint = " do hereby declare that what is stated above is true to the best of my information and belief. I further declare that no appeal has been filed in respect of the order mentioned in column 2 above. I also undertake that no appeal shall be filed in respect of the said order before the expiry of the period specified in section 270AA(4) of the Income-tax Act, 1961. I declare that I am making this application in my capacity as ";
        mrtf.TypeText(ref TextToPrint);
        mrtf.FontBold(ref t);
        TextToPrint = RepDesignation;
        mrtf.TypeText(ref TextToPrint);
        mrtf.FontBold(ref f);
        TextToPrint = " and I am also competent to file this application and verify it.";
        mrtf.TypeText(ref TextToPrint);
        mrtf.NewParaGraph();
        mrtf.NewParaGraph();

        // Borderless signature block with merge arrays of 1, 2, 3 and positions 1000, 7800 and
        // 10300, so it ends 500 short of the 10800 used above.
        RTFFunc.DefineArray(ref TblColMerRowArrSp2, 1, 2, 3);
        RTFFunc.DefineArray(ref TblColMerRowArrSp, 1, 2, 3);
        RTFFunc.DefineArray(ref TblColArrSp, DArrwid(1000, 6800, 2500));
        RightBorder = LeftBorder = BottomBorder = false;
        TopBorder = false;
        mrtf.AddTable(ref TblColArrSp, ref TblColMerRowArrSp2, ref TblColMerRowArrSp, ref TblBrkLn0, ref TblColArr,
           ref TblColArrSp2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
           ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
           ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
           ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        RTFFunc.PrintInTable(ref mrtf, "\\L", "Place ", "\\B", "\\L", Place, "\\L", "Signature");
        string Date = frmDate;
        // Unlike the deposit dates, the form date uses ToShortDateString, so its layout follows
        // the current culture. A blank value prints blank, and one that cannot be parsed throws
        // FormatException.
        if (Date.Trim() != "") Date = Convert.ToDateTime(Date).ToShortDateString();
        RTFFunc.PrintInTable(ref mrtf, "\\L", "Date ", "\\B", "\\L", Date, "\\L", "Seal" + Environment.NewLine + "(wherever applicable)");
        mrtf.EndTable();

    }
    /// <summary>
    /// Turns a list of widths into running totals. The first value is kept as given, and each later
    /// one becomes the previous total plus its own width, stored as a string. Example: 700, 500,
    /// 5600, 4000 gives 700, 1200, 6800, 10800. Convert.ToInt16 limits each width and total to
    /// 32767 and throws OverflowException beyond that; an empty list throws
    /// IndexOutOfRangeException at the first element.
    /// </summary>
    private Object[] DArrwid(params Object[] paramVal)
    {
        int j = 0;
        int PrVlen = paramVal.Length;
        Object[] Valu = new Object[PrVlen];
        Valu[0] = paramVal[0];
        for (int i = 1; i < PrVlen; i++)
        {
            j = Convert.ToInt16(paramVal[i]);
            Valu[i] = Convert.ToString((Convert.ToInt16(Valu[i - 1]) + j));
        }
        return Valu;
    }

    /// <summary>
    /// Finishes the document with closeRTFWeb, puts the RTF text and the name form.rtf into session
    /// state and redirects to RTF.aspx. It needs a current HTTP request with session state, and
    /// Response.Redirect(string) ends the response, so nothing after it in the request runs.
    /// </summary>
    private void CloseRTF(ref RTF ObjRtf)
    {
        bool flag = true;
        byte Augends = 0;
        byte bMask = 0;
        bool FontRotateOnmergeRow = false;
        // The arguments are fresh locals: flag is true, the two bytes are 0, and
        // FontRotateOnmergeRow is a local false, separate from the FontRotateOnMergeRow field.
        string RtfOut = ObjRtf.closeRTFWeb(ref Augends, ref bMask, ref FontRotateOnmergeRow, ref flag);
        HttpContext.Current.Session["sFilename"] = "form.rtf";
        HttpContext.Current.Session["sRtfVal"] = RtfOut;
        HttpContext.Current.Response.Redirect(@"~/ITFormReport/RTF.aspx");
    }
}
