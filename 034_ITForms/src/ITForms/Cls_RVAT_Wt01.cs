/*
 * Writes a filled-in Form WT-1 exemption application and its acknowledgement slip into an RTF
 * document supplied by the caller. The constructor only keeps the DataSet. PrintRTF reads a header
 * row from table 0, one contract per row of table 1 and one enclosure per row of table 2, and it
 * looks up two postal addresses and the branch addresses by the client id held in session state.
 * Layout comes from shared fields: the border flags, font settings and colwidth are set before
 * each AddTable and stay in force until changed, so the order of those assignments decides how
 * each table is drawn. Every table is opened with AddTable, filled with PrintInTable rows and
 * closed with EndTable before the next one starts.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using RTFDoc;
using CO_DocLib;
using CalriMex.Function;
using CalriMex.CommFunctions;
using System.Web.Security;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace ITForms
{
    /// <summary>
    /// Holds the page, table and font settings that are passed by reference to the RTF calls, plus
    /// the form values copied out of the DataSet. All of it is used by a single PrintRTF pass.
    /// </summary>
    public class Cls_RVAT_Wt01
    {
        #region Declaretion 
        private RTFDoc.RTF mrtf;        
        /// <summary>
        /// Passed by reference to every FontSize call. This class leaves it at its default of 0.
        /// </summary>
        private byte fb;
        private short pageorientation = 0;
        private bool col136printer = false;
        private byte shirnk = 0;
        /// <summary>
        /// Starts empty; each DefineArray call rebuilds it before an AddTable. The other short
        /// arrays below stay zero-length and are handed to AddTable as they are.
        /// </summary>
        private short[] colwidth = new short[0];
        private short[] LeftLineRemove = new short[0];
        private short[] RightLineRemove = new short[0];
        private short[] TopLineDisplay = new short[0];
        private short[] ButtomLineDisplay = new short[0];
        /// <summary>
        /// The four border flags are read by each AddTable call. PrintRTF switches all four on for
        /// the grid tables (items 10 and the acknowledgement contract list) and off again
        /// afterwards, so a changed flag carries over to every later table until it is reset.
        /// </summary>
        private bool TopBorder = false;
        private bool BottomBorder = false;
        private bool LeftBorder = false;
        private bool RightBorder = false;
        private short[] RemoveTopBorder = new short[0];
        private short MergeRowNo = 0;
        private short[] MergeCols1 = new short[0];
        private short[] MergeCols2 = new short[0];
        /// <summary>
        /// Page margins are kept as strings because PageSettings takes them by reference in that
        /// form.
        /// </summary>
        private string fontsize = "";
        private string LeftMargin = ".8";
        private string RightMargin = ".8";
        private string TopMargin = ".8";
        private string BotMargin = ".8";
        private bool FirstPage = true;
        private short CellLeftMargin = 0;
        private short CellRightMargin = 0;
        private short samefontforwhole = 16;
        private short ColumnHeight = 150;
        private string TableAlignment = "L";
        private string ColDataAlignment = "T";
        private short CellTopMargin = 10;
        private short CellBottomMargin = 10;
        private bool KeepRowtogether = true;
        private bool inncol = false;
        private string MergeValue = "";
        private byte TopBotBothBorder = 0;
        private string CellAlignment = "";
        private bool FontRotateOnMergeRow = false;
        private string strShowShadow = "";
        /// <summary>
        /// FontBold takes its argument by reference, and C# only allows an assignable variable
        /// there, so fixed true/false fields are kept for those calls.
        /// </summary>
        private bool t = true; 
        private bool f = false; 
        private string fontname = "";
        private char[] arr = new char[3];
        /// <summary>
        /// Field initializers run when the object is constructed, so these session reads happen
        /// before the constructor body. A missing session key throws NullReferenceException at
        /// construction. A FinancialYear value shorter than four characters makes Substring throw,
        /// and otherwise only its first four characters are kept.
        /// </summary>
        string AssYear = HttpContext.Current.Session["FinancialYear"].ToString().Substring(0, 4);
        string sCodeNo = HttpContext.Current.Session["ClientId"].ToString();
        string sUserId = HttpContext.Current.Session["ITUserId"].ToString();
        #endregion 

        /// <summary>
        /// Form values start as empty strings, so if table 0 has no row, every header field of the
        /// form prints blank.
        /// </summary>
        string TypeTableText = "";
        string DealerName = "";
        string ApplicantName = "";
        string vrn = "";
        string Status1 = "";
        string Status2 = "";
        string VarWef = "";
        string PeriodForExemp = "";
        string NatureOfWorkContract = "";
        string NotiFiNo = "";
        string NotiFyDate = "";
        string ExemptAmt = "";
        string ChallanNo = "";
        string BankName = "";
        string Treasury = "";
        string OptI_We = "";  
        string Circle = "";
        string OptI_We1 = "";
        string OptI_We2 = "";
        string OptI_We3 = "";  
        string OptI_We4 = "";
        string DateOfChallan = "";
        DataSet ds_formwt01 = new DataSet();        
        RTFFunctions rtfFunc = new RTFFunctions();
        /// <summary>
        /// Keeps a reference to the caller's DataSet without copying it. PrintRTF indexes
        /// Tables[0], Tables[1] and Tables[2] directly, so the set must contain at least three
        /// tables.
        /// </summary>
        public Cls_RVAT_Wt01(DataSet ds)
        {
            ds_formwt01 = ds;
        }           
        /// <summary>
        /// The mrtf parameter hides the field of the same name, so every call in this method writes
        /// to the RTF object the caller passes in. PageSettings runs before any content, and each
        /// later section depends on the font and border state left by the one before it.
        /// </summary>
        public void PrintRTF(RTF mrtf)
        {
            // Convert.ToInt32 throws FormatException unless the four characters taken from the
            // financial year are all digits.
            dataConnSQL con = new dataConnSQL(61, Convert.ToInt32(AssYear));
            int addid = 0;
            int addid2 = 0;

            // An empty Addressid leaves addid at 0, which makes the lookup below fall back to this
            // client's address of type 2.
            if (ds_formwt01.Tables[0].Rows.Count > 0 && ds_formwt01.Tables[0].Rows[0]["Addressid"].ToString() != "")
                addid = Convert.ToInt32(ds_formwt01.Tables[0].Rows[0]["Addressid"]);
            if (ds_formwt01.Tables[0].Rows.Count > 0 && ds_formwt01.Tables[0].Rows[0]["AddressId2"].ToString() != "")
                addid2 = Convert.ToInt32(ds_formwt01.Tables[0].Rows[0]["AddressId2"]);


            // Both pmadd lookups and their row checks use only the first row returned, so a client
            // with several matching addresses gets whichever row comes back first.
            dataConnSQL conn = new dataConnSQL(0,0);
            DataSet dsPrintAdd = null;
            if (addid != 0)
            {
                // Single quotes in the client id are doubled so the id stays inside the SQL string
                // literal. addid is an int, so it is appended as plain digits.
                dsPrintAdd = conn.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + addid + "", CommandType.Text);
            }
            else
                dsPrintAdd = conn.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addresstyp=2", CommandType.Text);
           
             
            mrtf.Alignment("L");
            string S = "";
            string str = "";
            // A local variable is needed because Add takes its argument by reference.
            S = "Form Vat WT-01.rtf";
            mrtf.Add(ref S);
            mrtf.PageSettings(ref  pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref  col136printer, ref  samefontforwhole, ref shirnk);
            if (ds_formwt01.Tables[0].Rows.Count > 0)
            {
                DealerName = ds_formwt01.Tables[0].Rows[0]["DealerName"].ToString();
                ApplicantName = ds_formwt01.Tables[0].Rows[0]["ApplicantName"].ToString();
                vrn = ds_formwt01.Tables[0].Rows[0]["vrn"].ToString();
                Status1 = ds_formwt01.Tables[0].Rows[0]["Status1"].ToString();
                Status2 = ds_formwt01.Tables[0].Rows[0]["Status2"].ToString();
                // Dates are printed day first. This one uses "dd/MM/yyyy", while the notification
                // and challan dates below use "dd-MMM-yyyy", whose month abbreviation comes from
                // the current culture.
                if(ds_formwt01.Tables[0].Rows[0]["VarWef"].ToString()!="")
                    VarWef = Convert.ToDateTime(ds_formwt01.Tables[0].Rows[0]["VarWef"]).ToString("dd/MM/yyyy");
                else
                    VarWef=""  ;
               
                PeriodForExemp = ds_formwt01.Tables[0].Rows[0]["PeriodForExemp"].ToString();
                NatureOfWorkContract = ds_formwt01.Tables[0].Rows[0]["NatureOfWorkContract"].ToString();
                NotiFiNo = ds_formwt01.Tables[0].Rows[0]["NotiFiNo"].ToString();
                ChallanNo = ds_formwt01.Tables[0].Rows[0]["ChallanNo"].ToString();
                BankName = ds_formwt01.Tables[0].Rows[0]["BankName"].ToString();
                Treasury = ds_formwt01.Tables[0].Rows[0]["Treasury"].ToString();
                OptI_We = ds_formwt01.Tables[0].Rows[0]["OptI_We"].ToString();     
                Circle = ds_formwt01.Tables[0].Rows[0]["Circle"].ToString();
                OptI_We1 = ds_formwt01.Tables[0].Rows[0]["OptI_We1"].ToString();    
                OptI_We2 = ds_formwt01.Tables[0].Rows[0]["OptI_We2"].ToString();  
                OptI_We3 = ds_formwt01.Tables[0].Rows[0]["OptI_We3"].ToString();  
                OptI_We4 = ds_formwt01.Tables[0].Rows[0]["OptI_We4"].ToString();
                // The "########" custom format keeps no decimals and no group separators, and zero
                // prints as an empty string. For example, 1234.56 becomes "1235", and 0 becomes
                // "".
                if(ds_formwt01.Tables[0].Rows[0]["ExemptAmt"].ToString()!="")
                    ExemptAmt = Convert.ToDecimal(ds_formwt01.Tables[0].Rows[0]["ExemptAmt"]).ToString("########");
                else
                    ExemptAmt=  "";  
                
                if(ds_formwt01.Tables[0].Rows[0]["NotiFyDate"].ToString()!="")
                    NotiFyDate = Convert.ToDateTime(ds_formwt01.Tables[0].Rows[0]["NotiFyDate"]).ToString("dd-MMM-yyyy");
                else
                    NotiFyDate=  "";  
                
                if(ds_formwt01.Tables[0].Rows[0]["DateOfChallan"].ToString()!="")
                    DateOfChallan = Convert.ToDateTime(ds_formwt01.Tables[0].Rows[0]["DateOfChallan"]).ToString("dd-MMM-yyyy");
                else
                    DateOfChallan=  "";  
                
            }
 

            // Builds the address for item 2 by joining the non-empty parts with commas. When pin
            // is empty, the trailing comma is cut. For example, hno "12", city "Town" and pin ""
            // give "12,Town," and then "12,Town". If pin were "999", the result would be
            // "12,Town,999".
            string strAdd = "";
            if (dsPrintAdd.Tables[0].Rows.Count > 0)
            {
                if (dsPrintAdd.Tables[0].Rows[0]["hno"].ToString() != "")
                    strAdd = dsPrintAdd.Tables[0].Rows[0]["hno"].ToString() + ",";
                if (dsPrintAdd.Tables[0].Rows[0]["bunm"].ToString() != "")
                    strAdd = strAdd + dsPrintAdd.Tables[0].Rows[0]["bunm"].ToString() + ",";
                if (dsPrintAdd.Tables[0].Rows[0]["area"].ToString() != "")
                    strAdd = strAdd + dsPrintAdd.Tables[0].Rows[0]["area"].ToString() + ",";
                if (dsPrintAdd.Tables[0].Rows[0]["street"].ToString() != "")
                    strAdd =strAdd+dsPrintAdd.Tables[0].Rows[0]["street"].ToString()+",";
                if(dsPrintAdd.Tables[0].Rows[0]["city"].ToString()!="")
                    strAdd = strAdd + dsPrintAdd.Tables[0].Rows[0]["city"].ToString() + ",";
                if(dsPrintAdd.Tables[0].Rows[0]["state"].ToString()!="")
                    strAdd = strAdd + dsPrintAdd.Tables[0].Rows[0]["state"].ToString() + ",";
                // The Length check prevents Substring(0, -1) when every part is empty and strAdd
                // is still "".
                if (dsPrintAdd.Tables[0].Rows[0]["pin"].ToString() != "")
                    strAdd = strAdd + dsPrintAdd.Tables[0].Rows[0]["pin"].ToString();
                else if (strAdd.Length > 0)
                    strAdd = strAdd.Substring(0, strAdd.Length - 1);
            }

            // The second lookup feeds item 4 and falls back to the same addresstyp=2 query. When
            // neither id is set, items 2 and 4 therefore show the same address.
            if (addid2 != 0)
            {
                dsPrintAdd = conn.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + addid2 + "", CommandType.Text);
            }
            else
                dsPrintAdd = conn.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addresstyp=2", CommandType.Text);

 

            // Built exactly like strAdd, but from the row returned by the second lookup.
            string strAdd2 = "";
            if (dsPrintAdd.Tables[0].Rows.Count > 0)
            {
                if (dsPrintAdd.Tables[0].Rows[0]["hno"].ToString() != "")
                    strAdd2 = dsPrintAdd.Tables[0].Rows[0]["hno"].ToString() + ",";
                if (dsPrintAdd.Tables[0].Rows[0]["bunm"].ToString() != "")
                    strAdd2 = strAdd2 + dsPrintAdd.Tables[0].Rows[0]["bunm"].ToString() + ",";
                if (dsPrintAdd.Tables[0].Rows[0]["area"].ToString() != "")
                    strAdd2 = strAdd2 + dsPrintAdd.Tables[0].Rows[0]["area"].ToString() + ",";
                if (dsPrintAdd.Tables[0].Rows[0]["street"].ToString() != "")
                    strAdd2 = strAdd2 + dsPrintAdd.Tables[0].Rows[0]["street"].ToString() + ",";
                if (dsPrintAdd.Tables[0].Rows[0]["city"].ToString() != "")
                    strAdd2 = strAdd2 + dsPrintAdd.Tables[0].Rows[0]["city"].ToString() + ",";
                if (dsPrintAdd.Tables[0].Rows[0]["state"].ToString() != "")
                    strAdd2 = strAdd2 + dsPrintAdd.Tables[0].Rows[0]["state"].ToString() + ",";
                if (dsPrintAdd.Tables[0].Rows[0]["pin"].ToString() != "")
                    strAdd2 = strAdd2 + dsPrintAdd.Tables[0].Rows[0]["pin"].ToString();
                else if (strAdd2.Length > 0)
                    strAdd2 = strAdd2.Substring(0, strAdd2.Length - 1);
            }

            // The title is centred in 14-point bold Times New Roman. Two NewParaGraph calls after
            // the second title line leave a blank paragraph before the body.
            mrtf.Alignment("C");
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            fontsize = "14";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref t);
            str = "FORM WT-1";
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();

            str = "APPLICATION FOR GRANT OF EXEMPTION CERTIFICATE";
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // The body switches to 10-point, non-bold text. Later sections change size or boldness
            // and then set it back to these values.
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref f);
           

            // All four border flags are false here, either from these assignments or from their
            // initial values, so the tables up to item 9 are drawn without borders.
            TopBorder = false;
            BottomBorder = false;
           
            TopBorder = false;
            RightBorder = false;
            // In every table of this method, each PrintInTable row passes as many text cells as
            // the preceding DefineArray received values. In this table, 5500 and 9200 pair with
            // "To," and an empty cell. The "\\B" strings sit between cells and are not counted.
            rtfFunc.DefineArray(ref colwidth,5500,9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref  ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "To,", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "The Assistant Commissioner/Tax Commercial Tax Officer, Circle", "\\B",  Circle + "");
           
            mrtf.EndTable();


            rtfFunc.DefineArray(ref colwidth, 500, 5500, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref  ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Each numbered item is a three-cell row made of the item number, its label and the
            // value taken from the DataSet.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "Name of the Applicant", "\\B", ApplicantName + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "Name and address under which the applicant carries on business.", "\\B", DealerName + "," + strAdd);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "Status of the Applicant such as ", "\\B", Status2 + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "Principal place of business", "\\B", strAdd2 + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "5.", "Branches with full address, if any:", "");

            string strAddBranch = "";
            DataTable dtclientAdd = new DataTable();
            // Keeps only the client's rows with addresstyp=8 and projects them to seven columns.
            // Passing true to ToTable drops rows that are identical across those seven columns, so
            // a repeated branch address prints once. The source table must have every listed
            // column and an addresstyp column, or the filter or projection throws.
            dtclientAdd = new DataView(dtclientAdd = new CalriMex.Function.Function().GetClientMultiAdd(sCodeNo), "addresstyp=8", "", DataViewRowState.CurrentRows).ToTable(true, "House No.", "Building No.", "Area", "Street", "City", "Pin", "State");
            for (int i = 0; i < dtclientAdd.Rows.Count; i++)
            {
                strAddBranch = "";
                if (dtclientAdd.Rows[i]["House No."].ToString() != "")
                    strAddBranch = dtclientAdd.Rows[i]["House No."].ToString() + ",";
                if (dtclientAdd.Rows[i]["Building No."].ToString() != "")
                    strAddBranch = strAddBranch + dtclientAdd.Rows[i]["Building No."].ToString() + ",";
                if (dtclientAdd.Rows[i]["Area"].ToString() != "")
                    strAddBranch = strAddBranch + dtclientAdd.Rows[i]["Area"].ToString() + ",";
                if (dtclientAdd.Rows[i]["Street"].ToString() != "")
                    strAddBranch = strAddBranch + dtclientAdd.Rows[i]["Street"].ToString() + ",";
                if (dtclientAdd.Rows[i]["City"].ToString() != "")
                    strAddBranch = strAddBranch + dtclientAdd.Rows[i]["City"].ToString() + ",";
                // Branch parts are joined in a different order than the postal addresses above:
                // Pin comes before State, and the trailing comma is cut only when State is empty.
                // For example, "5", "Town", "999" and an empty State give "5,Town,999".
                if (dtclientAdd.Rows[i]["Pin"].ToString() != "")
                    strAddBranch = strAddBranch + dtclientAdd.Rows[i]["Pin"].ToString() + ",";
                if (dtclientAdd.Rows[i]["State"].ToString() != "")
                    strAddBranch = strAddBranch + dtclientAdd.Rows[i]["State"].ToString();
                else if (strAddBranch.Length > 0)
                    strAddBranch = strAddBranch.Substring(0, strAddBranch.Length - 1);

                // Branch rows go in the same three-column table as items 1 to 5 and are numbered
                // from 1 in the first cell.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", (i + 1) + "", "\\B", strAddBranch + "", "");
            }
            mrtf.EndTable();

            // Five columns let item 6 show the number, label, registration value, the word "dated"
            // and the date on a single row. Item 9 uses the same layout.
            rtfFunc.DefineArray(ref colwidth, 500, 4000, 5500, 6500, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref  ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "6.", "Registration Certificate No.(TIN)", "\\B",  vrn + "", "dated", "\\B", VarWef + "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 5500, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref  ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "7.", "Period for which exemption is applied for from",  "\\B", PeriodForExemp + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "8.", "Nature of works contract", "\\B", NatureOfWorkContract + "");
            mrtf.EndTable();


            rtfFunc.DefineArray(ref colwidth, 500, 4000, 5500, 6500, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref  ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "9.", "Notification by which the works contract is covered for exemption No", "\\B", NotiFiNo + "", "dated", "\\B", NotiFyDate + "");
            mrtf.EndTable();

            mrtf.NewParaGraph();

            // All borders are switched on before the item 10 heading. They stay on for the
            // ten-column contract grid that follows, which calls no border setup of its own.
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            rtfFunc.DefineArray(ref colwidth, 500, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref  ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "10.", "Particulars of works contract(s);");
            mrtf.EndTable();

            // Ten columns match the ten headers on the next line. The row of numbers 1 to 10 below
            // the headers labels each column.
            rtfFunc.DefineArray(ref colwidth, 500, 1900, 3300, 4700, 5700, 6700, 7700, 8200, 8700, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref  ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "SNo.", "Name of Awarder", "Address of the Awarder", "Description of the Contract", "Date of award of the contract", "Stipulated period for completion of the contract", "Total value of the contract", "Place of execution of work", "Rate of exemption fee", "exemption fee(Rs)");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10");

            string Name_Awarder = "";
            string Add_Awarder = "";
            string Desc_Contractor = "";
            string Date_Contract = "";
            string Period_Contract = "";
            string Tot_value = "";
            string Place_Execution = "";
            string rate = "";
            string Exemption_fee="";
          
            // Each contract in table 1 becomes one grid row, numbered from 1. The local variables
            // are reassigned for every row, so a row never shows values left over from the
            // previous one.
            for (int i = 0; i < ds_formwt01.Tables[1].Rows.Count; i++)
            {
                Name_Awarder = ds_formwt01.Tables[1].Rows[i]["Name_Awarder"].ToString();
                Add_Awarder = ds_formwt01.Tables[1].Rows[i]["Add_Awarder"].ToString();
                Desc_Contractor = ds_formwt01.Tables[1].Rows[i]["Desc_Contractor"].ToString();
                if (ds_formwt01.Tables[1].Rows[i]["Date_Contract"].ToString() != "")
                    Date_Contract = Convert.ToDateTime(ds_formwt01.Tables[1].Rows[i]["Date_Contract"]).ToString("dd/MM/yyyy");
                else
                    Date_Contract="";
                Period_Contract = ds_formwt01.Tables[1].Rows[i]["Period_Contract"].ToString();
                // Total value and exemption fee use the same "########" format as ExemptAmt, so 0
                // prints as an empty cell. Rate is printed exactly as stored.
                if (ds_formwt01.Tables[1].Rows[i]["Tot_value"].ToString() != "")
                    Tot_value = Convert.ToDecimal(ds_formwt01.Tables[1].Rows[i]["Tot_value"]).ToString("########");
                else
                    Tot_value="";
                 Place_Execution = ds_formwt01.Tables[1].Rows[i]["Place_Execution"].ToString();
                 rate = ds_formwt01.Tables[1].Rows[i]["Rate"].ToString();
                 if (ds_formwt01.Tables[1].Rows[i]["Exemption_fee"].ToString() != "")
                     Exemption_fee = Convert.ToDecimal(ds_formwt01.Tables[1].Rows[i]["Exemption_fee"]).ToString("########");
                 else
                     Exemption_fee="";
                rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", (i+1) + "", "\\B", Name_Awarder + "", "\\B", Add_Awarder + "", "\\B", Desc_Contractor + "", "\\B", Date_Contract + "", "\\B", Period_Contract + "", "\\B", Tot_value + "", "\\B", Place_Execution + "", "\\B", rate + "", "\\B", Exemption_fee + "");              
            }
            // One empty row is always added after the contracts. With no contracts, the grid holds
            // the headers, the number row and this blank row.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "", "", "", "", "", "", "");
            mrtf.EndTable();


            // Borders are turned off again so item 11, the declaration and the acknowledgement
            // heading print without a frame.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            rtfFunc.DefineArray(ref colwidth, 500, 6000, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref  ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The five deposit details share one cell, with " , " written between them even when a
            // part is empty. For example, if everything but the challan number is empty, the cell
            // reads "  , 7 ,  ,  , ".
            rtfFunc.PrintInTable(ref mrtf, "\\L", "11.", "Amount of exemption fee deposited(with no. and date of Challan and name of bank, treasury of sub-treasury).","\\B", " " + ExemptAmt + " , " + ChallanNo + " , " + DateOfChallan + " , " + BankName + " , " + Treasury + "");
            mrtf.EndTable();


           
            // The flag read from the DataSet chooses the pronouns and overwrites all five pronoun
            // fields, replacing the values loaded into OptI_We1 to OptI_We4 earlier. Only "0"
            // gives "I"/"my". Any other value, including an empty one, gives "We"/"our".
            if (OptI_We.ToString() == "0")
             {
                OptI_We = "I";       
                OptI_We1="I";
                OptI_We2="I";
                OptI_We3="I";       
                OptI_We4="my";    
            }
            else
            {
                OptI_We = "We";          
                OptI_We1="We";
                OptI_We2="We";
                OptI_We3="We";       
                OptI_We4="our";
             }
      
            // A single-column layout holds each declaration sentence as one full-width row. The
            // last two rows put the signature caption and an empty line in the same table.
            rtfFunc.DefineArray(ref colwidth, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref  ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "          " + OptI_We + "  hereby undertake that if " + OptI_We1 + "  fail to abide by any of the terms and conditions of the Exemption Certificate or any provision of the Act or Rules, " + OptI_We2 + "  shall pay tax on the sale or purchase of such goods in accordance with the provisions of the Act and the rules made there under.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "          " + OptI_We3 + " declare that the information given above is true and correct to the best of  " + OptI_We4 + " knowledge and brief and nothing material has been cancelled.");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "Signature of the applicant and his status.");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "");
            mrtf.EndTable();

            // The ACKNOWLEDGEMENT heading is printed at 15 points bold. Its AddTable reuses the
            // one-column colwidth left by the declaration table, because no DefineArray call comes
            // in between.
            fontsize = "15";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref t);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref  ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\C","ACKNOWLEDGEMENT"); 
            mrtf.EndTable();
            mrtf.NewParaGraph();

            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref f);

            // The receipt line alternates plain labels with bold values by toggling FontBold
            // between each TypeText call, and it finishes in plain text before the paragraph
            // break.
            str = "Received from M/s  ";
            mrtf.TypeText(ref str);
            mrtf.FontBold(ref t);
            str = DealerName + "";
            mrtf.TypeText(ref str);

            mrtf.FontBold(ref f);
            str = "  Registration No(TIN)  ";
            mrtf.TypeText(ref str);
            mrtf.FontBold(ref t);
            str = vrn + "";
            mrtf.TypeText(ref str);

            mrtf.FontBold(ref f);
            str = "  form No. WT-1 for the works contract(description of the contract) ";
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();
           
            // Borders go back on for the contract list inside the acknowledgement. Turning them on
            // here has no effect on the receipt text above, which is not inside a table.
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;

            // The contract variables from the item 10 loop are cleared before being reused for the
            // acknowledgement list.
            Desc_Contractor = "";
            Name_Awarder = "";
            Tot_value = "";
           

            // Three bordered columns hold description, awarder and value. The heading row and each
            // data row fill them in the same order.
            rtfFunc.DefineArray(ref colwidth, 4000, 6500, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref  ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(description of the contract)  ", "awarded by  ", "for Rs.  ");
            // Reads table 1 a second time and keeps only three fields per contract. Tot_value is
            // formatted the same way as in the grid, and an empty row is added afterwards just as
            // before.
            for (int i = 0; i < ds_formwt01.Tables[1].Rows.Count; i++)
            {
                Name_Awarder = ds_formwt01.Tables[1].Rows[i]["Name_Awarder"].ToString();
                Desc_Contractor = ds_formwt01.Tables[1].Rows[i]["Desc_Contractor"].ToString();
                if(ds_formwt01.Tables[1].Rows[i]["Tot_value"].ToString()!="")
                    Tot_value = Convert.ToDecimal(ds_formwt01.Tables[1].Rows[i]["Tot_value"]).ToString("########");
                else
                    Tot_value="";
                rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", Desc_Contractor + "", "\\B", Name_Awarder + "", "\\B", Tot_value + "");
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "");
            mrtf.EndTable();

            // Borders are reset so the period text and the enclosure and signature tables that
            // follow print without lines.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;                

            // The period value is printed in bold between plain fragments. The text that follows
            // "To" is an empty string, so the line goes straight on to " with following
            // enclosures.".
            str = "for the period from  ";
            mrtf.TypeText(ref str);
            mrtf.FontBold(ref t);
            str = PeriodForExemp + "";
            mrtf.TypeText(ref str);
            mrtf.FontBold(ref f);
            str = "To";
            mrtf.TypeText(ref str);
            str = "";
            mrtf.TypeText(ref str);
            str = " with following enclosures.";
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();

            // Enclosures from table 2 are listed in two columns, a serial number from 1 and the
            // particulars text.
            rtfFunc.DefineArray(ref colwidth, 500, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref  ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            string Particulars = "";
            // The enclosure table is ended after this block, whether or not table 2 has any
            // rows.
            if (ds_formwt01.Tables[2].Rows.Count > 0)
            {
                for (int i = 0; i < ds_formwt01.Tables[2].Rows.Count; i++)
                {
                    Particulars = ds_formwt01.Tables[2].Rows[i]["Particulars"].ToString();
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", (i + 1) + "", "\\B", Particulars + "");
                }
            }
            mrtf.EndTable();

            // The closing block of three columns leaves the middle column empty in every row, with
            // labels placed in the outer columns for the office's entries.
            rtfFunc.DefineArray(ref colwidth, 3000, 6000, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref  ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Serial No. of Registrar", "", "Name of Signature of Receiving Official");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "SEAL of office", "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Name of Signature of the Assessing", "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Authority with date and seal", "", "");            
            mrtf.EndTable(); 
        }       
    }
}
