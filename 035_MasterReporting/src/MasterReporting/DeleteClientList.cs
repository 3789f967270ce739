/*
 * Builds an RTF report of deleted clients and returns the string produced when the document is
 * closed. Generate opens a connection and an RTF document, then pageSetting applies the margins
 * and midSection writes a header, queries the stored procedure and prints the matching rows.
 * Layout state lives in fields: border flags, column arrays and MergeValue are set before each
 * addTable call, which forwards their current values, so the order of these assignments decides
 * each table's shape. A sub-heading and a seven-column table appear only when the query returns
 * rows.
 */
using System;
using Microsoft.VisualBasic;
using System.IO;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;
using CalriMex.CommFunctions;

namespace MasterReporting
{
    public class DeleteClientList
    {
        #region "Common Variable Declaration"


        String LeftMargin = "0.6";
        public string panMessage = "";
        String RightMargin = "0.6";
        String TopMargin = "0.6";
        String BotMargin = "0.6";
        short pageorientation;
        Boolean FirstPage = true;
        bool col136printer;
        short samefontforwhole = 12;
        byte shirnk;
        public string SwString = "";
        public string dFrom = "";
        /// <summary>
        /// midSection appends a time of day to this field when it is not blank, so the field itself
        /// is changed by Generate.
        /// </summary>
        public string dTo = "";
        String filepath, newfilepath, FontSizeRTF;
        byte FontSizeDOS;
        String FontName, Align;
        Boolean FontBold;
        String TypeText;
        Boolean TopBorder, BottomBorder, LeftBorder, RightBorder;

        short ColumnHeight;
        short MergeRowNo;

        String TickMark = Strings.ChrW(254).ToString();

        //Cell Alignment 
        short CellLeftMargin;
        short CellRightMargin;
        short CellTopMargin;
        short CellBottomMargin;
        //Cell Alignment 

        Boolean inncol;
        /// <summary>
        /// Refilled through DefineArray before tables are added; values persist between addTable
        /// calls until replaced.
        /// </summary>
        short[] colwidth = new short[0];
        short[] LeftLineRemove = new short[0];
        short[] RightLineRemove = new short[0];
        short[] TopLineDisplay = new short[0];
        short[] BotlineDisplay = new short[0];
        String TableAlignment = "C";
        String ColDataAlignment = "C";
        byte TopBotBothBorder;
        Boolean KeepRowtogether = true;
        short[] Mergecol1 = new short[0];
        short[] Mergecol2 = new short[0];
        /// <summary>
        /// Stays empty in this class and fills two of the AddTable arguments.
        /// </summary>
        short[] bk = new short[0];
        String MergeValue = "";
        String CellAlignment = "";
        Boolean FontRotateOnMergeRow;

        String strShowShadow = "";

        String sData = "", sBlank = "";
        string c1, c2, c3, c4, c5, c6, c7, c8, c9, c10, c11, c12;
        string tpt1, tpt2, tpt2a, tpt3a, tpt3b, tpt3c, tpt3d, tpt3e, tpt3f, tpt4, tpt5, tpt7a, tpt7b, tpt7c, tpt7d, tpt8, tpt9, tpt10, tpt11, tpt12, tpt13a, tpt13b, tpt13c, tpt14a, tpt14b, tpt15a, tpt15b, tpt16a, tpt16b, tpt17, tpt18, tpt19, tpt20, tpt21, tpt21a, tpt21b, tpt22, tpt23, tpt24;
        string tpt26, tpt27;
        string Tproa = "Y", Tprob = "Y", tpt6 = "";
        string Total25 = "0";
        /// <summary>
        /// Used directly as the DataView sort string; the default "Code" must name a column in the
        /// result, and an empty string leaves the returned order.
        /// </summary>
        public string OrderBy = "Code";
        long Total281, Total282, Total283, Total284;
        string tpt2821a, tpt2821b, tpt2821c;
        string tpt2822a, tpt2822b, tpt2822c;
        string tpt2823a, tpt2823b, tpt2823c;
        string tpt2824a, tpt2824b, tpt2824c;
        string tsignname, tfathernm, tdesignation, tplace;
        DateTime tdate, tfiledate, tduedate;
        long tcnt, ttotal;

        int i;



        //RTF File Handling Object
        RTFDoc.RTF obj;

        RTFFunctions RtfFunc = new RTFFunctions();

        string sArial = "Arial";
        string sWingdings = "Wingdings";

        Boolean bFalse = false, bTrue = true;
        int iZero = 0;
        byte byZero = 0;

        Boolean bBlankPrinting;

        string path;

        int chId, usId;


        dataConnSQL dcn;

        #endregion

        /// <summary>
        /// Runs the page setup and the report body in order, then returns whatever closeRTFWeb
        /// gives back.
        /// </summary>
        public String Generate(String FilePath)
        {
            this.dcn = new CalriMex.CommFunctions.dataConnSQL(0);
            obj = new RTFDoc.RTF();

            // The test ignores case and matches ".rtf" anywhere in the path.
            if (FilePath.IndexOf(".rtf", StringComparison.OrdinalIgnoreCase) < 0) FilePath = FilePath + ".rtf";
            obj.Add(ref FilePath);

            // The margins and sizes have to be sent before midSection adds any table.
            pageSetting();
            midSection();
            // Ends the table still open after midSection.
            obj.EndTable();



            String result = "";
            result = obj.closeRTFWeb(ref byZero, ref byZero, ref bFalse, ref bFalse);
            return (result);
        }

        /// <summary>
        /// Replaces the 0.6 defaults with 0.8 left and right and 0.5 top and bottom, and sets
        /// samefontforwhole to 17 and shirnk to 1 before the by-ref call.
        /// </summary>
        private void pageSetting()
        {
            pageorientation = 0;
            LeftMargin = "0.8";
            RightMargin = "0.8";
            TopMargin = "0.5";
            BotMargin = "0.5";
            FirstPage = true;
            samefontforwhole = 17;
            shirnk = 1;
            obj.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);


        }

        private void midSection()
        {
            // A single-column table of 10100 with just a bottom border opens the document, as
            // Convert.ToBoolean maps 0 to false and 1 to true.
            RtfFunc.DefineArray(ref colwidth, 10100); ColumnHeight = 280; inncol = true;
            setBorder(Convert.ToBoolean(0), Convert.ToBoolean(1), Convert.ToBoolean(0), Convert.ToBoolean(0));
            this.addTable();

            // Set once and reused by all later addTable calls, the data tables included.
            MergeValue = "1-1~2~3";

            setBorder(Convert.ToBoolean(1), Convert.ToBoolean(1), Convert.ToBoolean(0), Convert.ToBoolean(0));
            RtfFunc.DefineArray(ref colwidth, 100, 10000, 10100);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);


            FontSizeRTF = "9";
            FontName = "Arial";

            obj.FontSize(ref FontSizeRTF, ref byZero);
            // The title and filter line are written inside the first-page header, whose table ends
            // before HeaderEnd.
            obj.HeaderFirstPageStart();
            this.addTable();
            RtfFunc.PrintInTable(ref obj, "", "\\C", "Deleted Client List", "");
            // Example: "(srv=1 or scn=1)" becomes "srv or scn", then "srv \ scn", then "SRV \
            // SCN", and finally "Software for SERVE \ SCAN". Only lower-case "or" is replaced,
            // because ToUpper comes later.
            string foldername = SwString;
            foldername = foldername.Replace("(", "");
            foldername = foldername.Replace(")", "");
            foldername = foldername.Replace("=1", "");
            foldername = foldername.Replace("or", "\\");
            foldername = foldername.ToUpper();

            foldername = foldername.Replace("SRV", "SERVE");
            foldername = foldername.Replace("SCN", "SCAN");
            // A blank filter is printed as "All".
            if (foldername.Trim().Equals(""))
                foldername = "All";

            foldername = "Software for " + foldername;

            RtfFunc.PrintInTable(ref obj, "", "\\C", foldername, "");

            obj.EndTable();
            obj.HeaderEnd();
            // No arrays were redefined since the header, so this table reuses the three-column
            // layout that ends at 10100.
            this.addTable();
            // Appending " 23:59:59" makes a date-only end value cover the whole last day, so
            // deletions later that day still match @DTo.
            if (dTo.Trim() != "")
                dTo += " 23:59:59";

            // Query type 8 with the same parameter list as the other reports; the tilde-separated
            // names match the values by position.
            DataSet dsTrans = dcn.FillDataset("usp_Mst_ProcRTF", "@Qtype~@Sw~@DFrom~@DTo~@cmsassid", 8, SwString, dFrom, dTo, CoUserSettings.UserAssociationId);

            // When no rows come back, the sub-heading and column table are skipped and only the
            // two EndTable calls below and in Generate follow.
            if (dsTrans != null && dsTrans.Tables.Count > 0 && dsTrans.Tables[0].Rows.Count > 0)
            {
                // Same three-column layout as the header, used here for the left-aligned "Deleted
                // List" sub-heading.
                RtfFunc.DefineArray(ref colwidth, 100, 10000, 10100);
                RtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
                RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
                this.addTable();
                RtfFunc.PrintInTable(ref obj, "", "\\L", "Deleted List", "");

                // Seven columns ending at 10100; the heading row and the data rows below pass
                // seven values each, in this column order.
                RtfFunc.DefineArray(ref colwidth, 1200, 3200, 4700, 5400, 7900, 9000, 10100);
                RtfFunc.DefineArray(ref LeftLineRemove, 0);
                RtfFunc.DefineArray(ref RightLineRemove, 0);
                RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
                this.addTable();
                RtfFunc.PrintInTable(ref obj, "CodeNo", "Name", "Pan", "Status", "Address", "Deletion Date", "Reason");

                DataView dvView = dsTrans.Tables[0].DefaultView;
                // Unlike the address change report, no fixed sort keys are added; the view sorts
                // on OrderBy alone.
                dvView.Sort = OrderBy;

                for (int j = 0; j < dvView.Count; j++)
                {
                    // Rows are read through the view, so they come out in sorted order.
                    DataRow RSet = dvView[j].Row;

                    // A null DeleteDate prints as an empty cell; any other value is converted with
                    // Convert.ToDateTime and shown as dd/MM/yyyy.
                    RtfFunc.PrintInTable(ref obj, RSet["CodeNo"].ToString(),
                        RSet["Name"].ToString(),
                        RSet["paccno"].ToString(),
                        RSet["statu"].ToString(),
                        RSet["address"].ToString(),
                        RSet["DeleteDate"] != DBNull.Value ? Convert.ToDateTime(RSet["DeleteDate"]).ToString("dd/MM/yyyy") : "",
                        RSet["Reason"].ToString());
                }
                // Ends the seven-column table when rows were printed.
                obj.EndTable();
            }
            // Runs whether or not rows came back; Generate adds one more EndTable after this
            // method returns.
            obj.EndTable();
        }






        /// <summary>
        /// Stores the four border flags, which are read by the next addTable call.
        /// </summary>
        private void setBorder(bool top, bool bot, bool lef, bool rig)
        {
            TopBorder = top; BottomBorder = bot; LeftBorder = lef; RightBorder = rig;
        }

        /// <summary>
        /// Hands every layout field to AddTable by ref, except inncol and FontRotateOnMergeRow,
        /// which go by value; FontRotateOnMergeRow is never set here and is always false.
        /// </summary>
        private void addTable()
        {
            obj.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref bk, ref bk, ref TopBorder,
                ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

        }





    }
}
