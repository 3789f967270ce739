/*
 * Builds an RTF address change report and returns what closing the document yields. Generate opens
 * a database connection and an RTF document, then runs pageSetting and midSection in that order.
 * midSection writes a title header, a column heading row and one row per record from the stored
 * procedure, sorted when OrderBy asks for it. The private methods share state through fields:
 * setBorder and the DefineArray calls set the border flags and column arrays, and each addTable
 * call hands their current values to the RTF object, so the order of these assignments decides how
 * every table is laid out.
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
    public class AddressChangeList
    {
        #region "Common Variable Declaration"


        /// <summary>
        /// These start values never reach the RTF object, because pageSetting replaces all four
        /// margins before calling PageSettings.
        /// </summary>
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
        /// Layout arrays refilled by DefineArray before addTable; they start empty and keep their
        /// last values from one table to the next.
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
        /// Never refilled in this class, so the same empty array is passed for two AddTable
        /// arguments.
        /// </summary>
        short[] bk = new short[0];
        /// <summary>
        /// Empty only for the first table; midSection sets it once and every later addTable call
        /// passes that same string.
        /// </summary>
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
        /// Extra sort key for the data rows; "CodeNo" or an empty string leave the rows in the
        /// order the query returned them.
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
        /// Example: "report" becomes "report.rtf", while "a.RTF.bak" is left alone because the
        /// check matches ".rtf" anywhere in the path and ignores case.
        /// </summary>
        public String Generate(String FilePath)
        {
            this.dcn = new CalriMex.CommFunctions.dataConnSQL(0);
            obj = new RTFDoc.RTF();

            if (FilePath.IndexOf(".rtf", StringComparison.OrdinalIgnoreCase) < 0) FilePath = FilePath + ".rtf";
            obj.Add(ref FilePath);

            // Page settings must reach the RTF object before midSection writes any table.
            pageSetting();
            midSection();
            // Ends the table midSection left open; when the query returns no rows, this is the
            // only EndTable for the column heading table.
            obj.EndTable();



            String result = "";
            // The same byZero and bFalse fields serve both pairs of by-ref arguments.
            result = obj.closeRTFWeb(ref byZero, ref byZero, ref bFalse, ref bFalse);
            return (result);
        }

        /// <summary>
        /// Overrides the field defaults with 0.8 side margins, 0.5 top and bottom, samefontforwhole
        /// 17 and shirnk 1, then sends them all by ref.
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
            // The first table has the single value 10100 and only a bottom border;
            // Convert.ToBoolean turns 0 into false and 1 into true.
            RtfFunc.DefineArray(ref colwidth, 10100); ColumnHeight = 280; inncol = true;
            setBorder(Convert.ToBoolean(0), Convert.ToBoolean(1), Convert.ToBoolean(0), Convert.ToBoolean(0));
            this.addTable();

            // Stays in effect for every later addTable call in this method, including the data
            // table.
            MergeValue = "1-1~2~3";

            setBorder(Convert.ToBoolean(1), Convert.ToBoolean(1), Convert.ToBoolean(0), Convert.ToBoolean(0));
            RtfFunc.DefineArray(ref colwidth, 100, 10000, 10100);
            RtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
            RtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);


            FontSizeRTF = "9";
            FontName = "Arial";

            obj.FontSize(ref FontSizeRTF, ref byZero);
            // The title table is opened after HeaderFirstPageStart and ended before HeaderEnd.
            obj.HeaderFirstPageStart();
            this.addTable();
            RtfFunc.PrintInTable(ref obj, "", "\\C", "Address Change List", "");
            // Worked example: "(srv=1 or scn=1)" loses its brackets and "=1", becoming "srv or
            // scn"; "or" turns into a backslash, giving "srv \ scn"; after upper-casing and the
            // two replacements the line reads "Software for SERVE \ SCAN". The "or" replacement
            // runs before ToUpper and is case-sensitive.
            string foldername = SwString;
            foldername = foldername.Replace("(", "");
            foldername = foldername.Replace(")", "");
            foldername = foldername.Replace("=1", "");
            foldername = foldername.Replace("or", "\\");
            foldername = foldername.ToUpper();

            foldername = foldername.Replace("SRV", "SERVE");
            foldername = foldername.Replace("SCN", "SCAN");
            // A filter that is empty or only spaces is shown as "All".
            if (foldername.Trim().Equals(""))
                foldername = "All";

            foldername = "Software for " + foldername;

            RtfFunc.PrintInTable(ref obj, "", "\\C", foldername, "");

            obj.EndTable();
            obj.HeaderEnd();
            // The heading row and every data row share this four-column layout, which is not
            // changed again in the loop.
            RtfFunc.DefineArray(ref colwidth, 1200, 3200, 9000, 10100);
            RtfFunc.DefineArray(ref LeftLineRemove, 0);
            RtfFunc.DefineArray(ref RightLineRemove, 0);
            RtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
            this.addTable();
            RtfFunc.PrintInTable(ref obj, "CodeNo", "Name", "Address", "Change Date");


            // Query type 3; the names in the tilde list pair with the values in the same order,
            // the last value coming from CoUserSettings.
            DataSet dsTrans = dcn.FillDataset("usp_Mst_ProcRTF", "@Qtype~@Sw~@DFrom~@DTo~@cmsassid", 3, SwString, dFrom, dTo, CoUserSettings.UserAssociationId);

            // With no dataset, no table or no rows, nothing further is written and the report ends
            // with the heading row.
            if (dsTrans != null && dsTrans.Tables.Count > 0 && dsTrans.Tables[0].Rows.Count > 0)
            {
                DataView dvView = dsTrans.Tables[0].DefaultView;

                // With the default "Code", the sort string is "codeno,addressof,rec,Code
                // asc,addressid desc"; each column named must exist in the result or DataView
                // throws.
                if (OrderBy != "CodeNo" && OrderBy != "")
                {
                    dvView.Sort = "codeno,addressof,rec," + OrderBy+ " asc,addressid desc";
                }

                for (int j = 0; j < dvView.Count; j++)
                {
                    DataRow RSet = dvView[j].Row;

                    // "New" is printed as it is; any other value is parsed by Convert.ToDateTime
                    // under the current culture and shown as dd/MM/yyyy, and a value that fails to
                    // parse, including an empty one, throws out of Generate.
                    RtfFunc.PrintInTable(ref obj, RSet["CodeNo"].ToString(),
                        RSet["Name"].ToString(),
                        RSet["Address"].ToString(),
                        RSet["ChangeDate"].ToString() == "New" ? RSet["ChangeDate"].ToString() : Convert.ToDateTime(RSet["ChangeDate"].ToString()).ToString("dd/MM/yyyy"));
                }
                // Ends the data table; Generate still calls EndTable once more afterwards.
                obj.EndTable();
            }
        }






        /// <summary>
        /// Only stores the flags; they take effect at the next addTable call.
        /// </summary>
        private void setBorder(bool top, bool bot, bool lef, bool rig)
        {
            TopBorder = top; BottomBorder = bot; LeftBorder = lef; RightBorder = rig;
        }

        /// <summary>
        /// Passes the current fields by ref. Fields never assigned in this class, such as the cell
        /// margins, MergeRowNo and FontRotateOnMergeRow, go through as 0 or false.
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
