/*
 * Builds tax-office reports, either as RTF documents through the RTFDoc library or, in two
 * methods, as a DataTable placed in the web session for Excel output. The RTF path runs in a fixed
 * order: open the document, set margins and orientation, call a header helper once with true and
 * once with false, set the font, define the column widths, open a table, print one row per data
 * row with an alignment marker before each cell, close the table and return the text from
 * CloseRTFweb. Page, border and column settings are class fields passed by reference, so each
 * method sets the ones it needs and inherits the rest from earlier calls on the same instance. The
 * private helpers build filter strings, shorten year ranges and map period codes to month names.
 */
using RTFDoc;
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MasterReporting
{
    public partial class clstaxprint
    {
        /// <summary>
        /// Writes the Intimation 143 status list in twelve columns, taking rows only from dsred1
        /// without querying the database. With bPrintexcel false it returns the RTF text; with it
        /// true it fills the session for Excel and returns an empty string.
        /// </summary>
        public string Print_Intimation143Rep(string filepath, int Rpttype, string extpara, short mflag, bool bPrintexcel, int assyear, DataSet dsred1, string sType, string sAction)
        {
            string fsRtfVal = "";
            try
            {
                // These widths are kept as separate values because the header helper receives each
                // one individually, so changing a width here also changes what the helper is
                // given.
                int Sno_width = 800;
                int C_ACC_WIDTH = 2000;
                int Name_width = 1400;
                int Phone_width = 1100;
                int sta_width = 1200;
                int city_width = 1200;
                int F_width = 1200;
                int C_width45 = 1200;
                int Action_width = 1700;
                int action_on = 800;
                int Remark_width = 1200;
                int srno_width = 1700;

                // The twelve widths add up to 15500, which is also the last boundary passed to the
                // table.
                int total_width = Sno_width + C_ACC_WIDTH + Name_width + Phone_width + Remark_width + sta_width + city_width + F_width + Action_width + action_on + C_width45 + srno_width;

                int a1 = 0;
                int a2 = 0;
                int a3 = 0;
                int a4 = 0;
                int a5 = 0;
                int a6 = 0;
                int a7 = 0;
                int a8 = 0;
                int a9 = 0;
                int a10 = 0;
                int a11 = 0;

                // Each aN is the running total of the widths before it: a1 = 800, a2 = 2800, a3 =
                // 4200, a4 = 5300, and so on up to a11 = 13800. The order of the terms, with
                // Remark_width fifth, fixes the column order that the twelve printed cells must
                // follow.
                a1 = Sno_width;
                a2 = Sno_width + C_ACC_WIDTH;
                a3 = Sno_width + C_ACC_WIDTH + Name_width;
                a4 = Sno_width + C_ACC_WIDTH + Name_width + Phone_width;
                a5 = Sno_width + C_ACC_WIDTH + Name_width + Phone_width + Remark_width;
                a6 = Sno_width + C_ACC_WIDTH + Name_width + Phone_width + Remark_width + sta_width;
                a7 = Sno_width + C_ACC_WIDTH + Name_width + Phone_width + Remark_width + sta_width + city_width;
                a8 = Sno_width + C_ACC_WIDTH + Name_width + Phone_width + Remark_width + sta_width + city_width + F_width;
                a9 = Sno_width + C_ACC_WIDTH + Name_width + Phone_width + Remark_width + sta_width + city_width + F_width + Action_width;
                // The terms are listed in a different order, but the sum is the same as a9 plus
                // action_on, 12600.
                a10 = Sno_width + C_ACC_WIDTH + Name_width + Phone_width + Remark_width + sta_width + action_on + city_width + F_width + Action_width;
                a11 = Sno_width + C_ACC_WIDTH + Name_width + Phone_width + Remark_width + sta_width + city_width + F_width + Action_width + action_on + C_width45;

                RTFDoc.RTF rd = new RTF();

                // Any existing file at filepath is removed first, even when only Excel output is
                // produced, so no earlier report stays at that path.
                if (File.Exists(filepath))
                {
                    File.Delete(filepath);
                }

                int rowno;
                rowno = 1;

                if (bPrintexcel == false)
                {

                    rd.Add(ref filepath);
                    // Margins and orientation are class fields passed by reference to
                    // PageSettings, so they must be assigned before that call; FirstPage,
                    // col136printer, samefontforwhole and shirnk are not set here and keep their
                    // current field values.
                    LeftMargin = "0.25";
                    RightMargin = "0.25";
                    TopMargin = "0.25";
                    BotMargin = "0.25";
                    pageorientation = 1;

                    rd.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                    // The helper gets the same widths used for the body, first with the flag true
                    // and then false; both calls happen before the font is set and the table
                    // opened.
                    headerFooter_int143Rep(ref rd, mflag, true, extpara, Sno_width, C_ACC_WIDTH, Name_width, Phone_width, Remark_width, sta_width, city_width, F_width, Action_width, action_on, C_width45, srno_width, total_width, assyear, sType, sAction);
                    headerFooter_int143Rep(ref rd, mflag, false, extpara, Sno_width, C_ACC_WIDTH, Name_width, Phone_width, Remark_width, sta_width, city_width, F_width, Action_width, action_on, C_width45, srno_width, total_width, assyear, sType, sAction);



                    // The body text is set to 9-point Arial only after both header calls.
                    FontSizeRTF = "9";
                    rd.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Arial";
                    rd.FontName(ref FontName);
                }

                DataSet ds;
                ds = null;
                // ds is simply dsred1; this method has no fallback query, unlike
                // Print_Intimation143RepPrev.
                ds = dsred1;


                if (bPrintexcel == false)
                {
                    // Colwidth is reallocated to twelve entries to hold the eleven running totals
                    // plus total_width, one per printed cell.
                    Colwidth = new short[12];
                    RTFFunc.DefineArray(ref Colwidth, new object[] { a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, total_width });



                    // All four borders are switched on; because these are shared fields, later
                    // methods on this instance that do not reset them inherit the setting.
                    BottomBorder = true;
                    TopBorder = true;
                    LeftBorder = true;
                    RightBorder = true;

                    rd.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    FontSizeRTF = "9";
                    rd.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                }


                int intmain;
                intmain = 0;
                DataTable tbl;
                tbl = new System.Data.DataTable("TblGrd");
                // In Excel mode the table uses the generic column names z1 to z12 and carries its
                // heading text as the first data row, so row 0 of the session table is the header.
                if (bPrintexcel == true)
                {
                    tbl.Columns.Add("z1");
                    tbl.Columns.Add("z2");
                    tbl.Columns.Add("z3");
                    tbl.Columns.Add("z4");
                    tbl.Columns.Add("z5");
                    tbl.Columns.Add("z6");
                    tbl.Columns.Add("z7");
                    tbl.Columns.Add("z8");
                    tbl.Columns.Add("z9");
                    tbl.Columns.Add("z10");
                    tbl.Columns.Add("z11");
                    tbl.Columns.Add("z12");

                    string code = "Code";
                    string Name = "Name";
                    string PAN = "PAN";
                    string ImportDate = "Import Date";
                    string TC = "Tax/Refund (Claim)";
                    string Intr = "Tax/Refund (Allow)";
                    string Diff = "Diff.";
                    string CheckDate = "Check Date";
                    string ITR = "ITR";
                    string ActionTBT = "Action to Be Taken";
                    string ActOn = "Action Taken On";
                    string Remark = "Remark";

                    tbl.Rows.Add(code, Name, PAN, ImportDate, TC, Intr, Diff, CheckDate, ITR, ActionTBT, ActOn, Remark);
                }

                intmain = 0;
                // The loop reads only the first table of the dataset. If dsred1 is null, this
                // throws and the exception passes to the caller.
                for (; intmain < ds.Tables[0].Rows.Count; intmain++)
                {

                    //Code
                    string code = ds.Tables[0].Rows[intmain]["ClientID"].ToString() ?? "";

                    //Name Of Assesee
                    string Name = ds.Tables[0].Rows[intmain]["name"].ToString() ?? "";
                    //PAN
                    string pan = ds.Tables[0].Rows[intmain]["paccno"].ToString() ?? "";

                    // A DBNull cell converts to an empty string through ToString, so empty date
                    // cells take the empty branch instead of reaching Convert.ToDateTime.
                    string ProcessDt = ds.Tables[0].Rows[intmain]["ProcessDt"].ToString() ?? "";

                    string ProcDt = "";
                    if (ProcessDt != "")
                    {

                        // Convert.ToDateTime parses with the current culture. A value it cannot
                        // parse throws, and the catch below passes the exception on to the
                        // caller.
                        DateTime dt_CC = Convert.ToDateTime(ds.Tables[0].Rows[intmain]["ProcessDt"].ToString());
                        // ToShortDateString uses the current culture's short date pattern, so the
                        // printed date format depends on the server culture.
                        ProcDt = dt_CC.ToShortDateString();
                    }
                    else
                    {
                        ProcDt = "";
                    }

                    string cf = ds.Tables[0].Rows[intmain]["TaxClaim"].ToString() ?? "";

                    string Interest_new = ds.Tables[0].Rows[intmain]["TaxAllow"].ToString() ?? "";
                    string IN = ds.Tables[0].Rows[intmain]["Diff"].ToString() ?? "";

                    // Only the exact text "0" is blanked; a stored value such as "0.00" is printed
                    // as it stands.
                    if (cf == "0") cf = "";
                    if (Interest_new == "0") Interest_new = "";
                    if (IN == "0") IN = "";


                    //CheckDate
                    string CheckDate = ds.Tables[0].Rows[intmain]["CheckDate"].ToString() ?? "";

                    string check = "";
                    if (CheckDate != "")
                    {

                        // CheckDate follows the same parsing rule as ProcessDt.
                        DateTime dt_FC = Convert.ToDateTime(ds.Tables[0].Rows[intmain]["CheckDate"].ToString());
                        check = dt_FC.ToShortDateString();
                    }
                    else
                    {
                        check = "";
                    }


                    //Itr
                    string itr = ds.Tables[0].Rows[intmain]["ITR"].ToString() ?? "";
                    //Action_to_be_taken_on
                    string Action_to_be_taken_on = ds.Tables[0].Rows[intmain]["ActionToBeTaken"].ToString() ?? "";
                    //Action_Taken_On
                    string Action_Taken_On = "";
                    // Only the text "false", in any letter case, yields "No"; any other value,
                    // including an empty or DBNull cell, yields "Yes" and then reads
                    // ActionTakenOn, which prints as a short date or as a blank when that cell is
                    // empty.
                    if (Action_to_be_taken_on.ToLower() == "false")
                    {
                        Action_to_be_taken_on = "No";
                        Action_Taken_On = "";
                    }
                    else
                    {
                        Action_to_be_taken_on = "Yes";
                        string ActionTakenOn = ds.Tables[0].Rows[intmain]["ActionTakenOn"].ToString() ?? "";
                        if (ActionTakenOn != "")
                        {

                            DateTime dt_Last_Date = Convert.ToDateTime(ds.Tables[0].Rows[intmain]["ActionTakenOn"].ToString());
                            Action_Taken_On = dt_Last_Date.ToShortDateString();
                        }
                        else
                        {
                            Action_Taken_On = "";
                        }
                    }

                    //Remark
                    string Remark = ds.Tables[0].Rows[intmain]["Remark"].ToString() ?? "";



                    if (bPrintexcel == false)
                    {
                        // Arguments come in pairs, an alignment marker followed by the cell text,
                        // giving twelve cells for the twelve boundaries defined above; the three
                        // amounts are right-aligned, ProcDt and the Yes/No flag centred, the rest
                        // left-aligned.
                        RTFFunc.PrintInTable11(ref rd, new object[] { "\\L", code, "\\L", Name, "\\L", pan, "\\C", ProcDt, "\\R", cf, "\\R", Interest_new, "\\R", IN, "\\L", check,
                                "\\L", itr, "\\C", Action_to_be_taken_on, "\\L", Action_Taken_On, "\\L", Remark });
                        // MoveNextRow follows each printed row so the next PrintInTable11 call
                        // writes into a new table row.
                        rd.MoveNextRow();
                    }

                    if (bPrintexcel == true)
                    {
                        // The same twelve values, in the same order as the header row added above.
                        tbl.Rows.Add(code, Name, pan, ProcDt, cf, Interest_new, IN, check, itr, Action_to_be_taken_on, Action_Taken_On, Remark);
                    }




                    rowno = rowno + 1;
                }

                // strMainstring stays empty in Excel mode, and that empty string is what the
                // method then returns.
                string strMainstring = "";
                if (bPrintexcel == false)
                {
                    // EndTable closes the table before CloseRTFweb produces the returned text.
                    rd.EndTable();
                    strMainstring = CloseRTFweb(ref rd);
                }

                if (bPrintexcel == true)
                {


                    //********************Start Excel****************

                    string yer = assyear.ToString();
                    // The title shows the range from assyear to assyear + 1, so an assyear of N
                    // reads as N-(N+1).
                    int yergap = assyear + 1;
                    yer = yer + "-" + yergap.ToString();
                    string code = "Status of Intimation Received u/s 143 (1) FOR A.Y. " + yer;


                    // HttpContext.Current must exist, so Excel mode works only within a web
                    // request; outside one this line throws a NullReferenceException.
                    HttpContext.Current.Session["exheader"] = code;
                    // Twelve tilde-separated widths, one for each of the twelve z columns.
                    HttpContext.Current.Session["exColwidth"] = "8~10~30~30~30~30~30~30~30~30~30~30";
                    HttpContext.Current.Session["DtChln"] = tbl;
                    HttpContext.Current.Session["sFilename"] = "tmp1.xls";
                    HttpContext.Current.Session["sRtfVal"] = "mm";


                    //*************End Excel*******************
                }
                fsRtfVal = strMainstring;

            }
            catch (Exception ex)
            {

                // throw; rethrows the same exception with its stack trace intact, so the caller
                // sees the original failure.
                throw;
            }
            return fsRtfVal;

        }

        /// <summary>
        /// Five-column version of the 143 list (serial number, code, name, the statu value and PAN)
        /// using orientation value 0. When dsred1 is null it runs usp_tax_Intimation143 itself, and
        /// the column names it reads then change to match that result.
        /// </summary>
        public string Print_Intimation143RepPrev(string filepath, int Rpttype, string extpara, short mflag, bool bPrintexcel, int assyear, DataSet dsred1)
        {

            string fsRtfVal = "";

            try
            {
                int Sno_width = 500;
                int C_ACC_WIDTH = 1500;
                int Name_width = 6200;
                int Phone_width = 800;
                int tot_amt_width = 1500;
                int total_width = Sno_width + C_ACC_WIDTH + Name_width + Phone_width + tot_amt_width;
                RTFDoc.RTF rd = new RTF();


                int t2 = 0;
                int t3 = 0;
                int t4 = 0;
                int t5 = 0;


                // Running totals of the widths: t2 = 500, t3 = 2000, t4 = 8200, t5 = 9000, with
                // total_width 10500 closing the fifth column.
                t2 = Sno_width;
                t3 = Sno_width + C_ACC_WIDTH;
                t4 = Sno_width + C_ACC_WIDTH + Name_width;
                t5 = Sno_width + C_ACC_WIDTH + Name_width + Phone_width;



                if (File.Exists(filepath))
                {
                    File.Delete(filepath);
                }

                int rowno;
                rowno = 1;

                if (bPrintexcel == false)
                {
                    rd.Add(ref filepath);
                    LeftMargin = "0.25";
                    RightMargin = "0.25";
                    TopMargin = "0.25";
                    BotMargin = "0.25";
                    pageorientation = 0;
                    rd.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                    headerFooter_int143RepPRev(ref rd, mflag, true, Sno_width, C_ACC_WIDTH, Name_width, Phone_width, tot_amt_width,
                       total_width, assyear);
                    headerFooter_int143RepPRev(ref rd, mflag, false, Sno_width, C_ACC_WIDTH, Name_width, Phone_width, tot_amt_width, total_width, assyear);

                    FontSizeRTF = "9";
                    rd.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Arial";
                    rd.FontName(ref FontName);
                }

                DataSet ds;
                ds = null;
                // Only a null dsred1 triggers the query; a supplied but empty dataset prints an
                // empty table.
                if (dsred1 == null)
                {
                    cmd2 = DBdata.GetStoredProcCommand("usp_tax_Intimation143");

                    // mflag 0 sends Selectrep and 1 sends SelectRepNot; any other value adds no
                    // @QryId parameter at all.
                    if (mflag == 0)
                    {
                        DBdata.AddInParameter(cmd2, "@QryId", DbType.String, "Selectrep");
                    }
                    else if (mflag == 1)
                    {
                        DBdata.AddInParameter(cmd2, "@QryId", DbType.String, "SelectRepNot");
                    }

                    // cmd2 and sMasterDabaseName are class fields, so cmd2 is replaced by a new
                    // command on each call that queries.
                    DBdata.AddInParameter(cmd2, "@sMasterD", DbType.String, sMasterDabaseName);
                    DBdata.AddInParameter(cmd2, "@Assyear", DbType.Int16, assyear);
                    // Rpttype 0 sends @sortcol 1, while 1 or 2 sends @sortcol 2, and 2 also passes
                    // extpara as @alpha; any other value sends neither parameter.
                    if (Rpttype == 0)
                    {


                        DBdata.AddInParameter(cmd2, "@sortcol", DbType.Int16, 1);
                    }
                    else if ((Rpttype == 1) || (Rpttype == 2))
                    {
                        DBdata.AddInParameter(cmd2, "@sortcol", DbType.Int16, 2);
                    }
                    if (Rpttype == 2)
                    {
                        DBdata.AddInParameter(cmd2, "@alpha", DbType.String, extpara);
                    }
                    ds = DBdata.ExecuteDataSet(cmd2);

                }
                else
                {
                    ds = dsred1;
                }


                if (bPrintexcel == false)
                {
                    Colwidth = new short[5];
                    RTFFunc.DefineArray(ref Colwidth, new object[] { t2, t3, t4, t5, total_width });

                    // Only top and bottom borders are cleared; LeftBorder and RightBorder keep
                    // whatever an earlier call on this instance left, such as true after
                    // Print_Intimation143Rep.
                    BottomBorder = false;
                    TopBorder = false;

                    rd.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    FontSizeRTF = "9";
                    rd.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                }


                int intmain;
                intmain = 0;

                DataTable tbl;
                tbl = new System.Data.DataTable("TblGrd");
                if (bPrintexcel == true)
                {
                    tbl.Columns.Add("z1");
                    tbl.Columns.Add("z2");
                    tbl.Columns.Add("z3");
                    tbl.Columns.Add("z4");
                    tbl.Columns.Add("z5");

                    string S = "S.No.";
                    string code = "Code";
                    string Name = "Name of Assessee";
                    string Phone = "St.";
                    string tot_amt = "PAN";
                    tbl.Rows.Add(S, code, Name, Phone, tot_amt);
                }

                intmain = 0;
                // Rows are printed in the order they arrive, and the S.No. cell comes from rowno,
                // which starts at 1 and rises by one per row.
                for (; intmain < ds.Tables[0].Rows.Count; intmain++)
                {

                    //Generate S.No
                    string S = System.Convert.ToString(rowno);

                    //Code
                    string code;
                    // The stored procedure result names the code column codeno while a supplied
                    // dataset names it ClientID; the PAN column likewise switches between panno
                    // and paccno below.
                    if (dsred1 == null)
                    {
                        code = ds.Tables[0].Rows[intmain]["codeno"].ToString();
                    }
                    else
                    {
                        code = ds.Tables[0].Rows[intmain]["ClientID"].ToString();
                    }



                    string Name = ds.Tables[0].Rows[intmain]["name"].ToString();

                    string Phone = "";

                    // The statu column is read from either source and fills the St. column.
                    Phone = ds.Tables[0].Rows[intmain]["statu"].ToString();

                    //PAN
                    string tot_amt;
                    if (dsred1 == null)
                    {
                        tot_amt = ds.Tables[0].Rows[intmain]["panno"].ToString();
                    }
                    else
                    {
                        tot_amt = ds.Tables[0].Rows[intmain]["paccno"].ToString();
                    }

                    if (bPrintexcel == false)
                    {
                        // Five alignment and value pairs, matching the five boundaries from t2 to
                        // total_width.
                        RTFFunc.PrintInTable11(ref rd, new object[] { "\\C", S, "\\L", code, "\\L", Name, "\\C", Phone, "\\L", tot_amt });
                        rd.MoveNextRow();
                    }

                    if (bPrintexcel == true)
                    {
                        tbl.Rows.Add(S, code, Name, Phone, tot_amt);
                    }




                    rowno = rowno + 1;
                }

                string strMainstring = "";
                if (bPrintexcel == false)
                {
                    rd.EndTable();
                    strMainstring = CloseRTFweb(ref rd);
                }

                if (bPrintexcel == true)
                {


                    //********************Start Excel****************

                    string yer = assyear.ToString();
                    int yergap = assyear + 1;
                    yer = yer + "-" + yergap.ToString();
                    string code = "Status of Intimation Received u/s 143 (1) FOR A.Y. " + yer;


                    HttpContext.Current.Session["exheader"] = code;
                    // Five widths, one for each of the five z columns.
                    HttpContext.Current.Session["exColwidth"] = "8~10~30~30~30";
                    HttpContext.Current.Session["DtChln"] = tbl;
                    HttpContext.Current.Session["sFilename"] = "tmp1.xls";
                    HttpContext.Current.Session["sRtfVal"] = "mm";


                    //*************End Excel*******************
                }
                fsRtfVal = strMainstring;

            }
            catch (Exception ex)
            {

                throw;
            }
            return fsRtfVal;

        }

        /// <summary>
        /// Turns a list such as "(1,2)" and yr "Y" into the filter "( Softwareid = 1 or Softwareid
        /// = 2) and yr = 'Y'". Items are inserted without trimming, and an empty list still yields
        /// "( Softwareid = ) and yr = 'Y'".
        /// </summary>
        private string getsoftwareforRemark(string swww,string yr)
        {
            string extpara = "(";
            // Every parenthesis is removed, wherever it appears, before the text is split on
            // commas.
            swww = swww.Replace("(", "").Replace(")", "");

            string[] ssplit = swww.Split(',');

            for (int i = 0; i < ssplit.Length; i++)
            {
                if (i == 0)
                {
                    extpara = extpara + " Softwareid = " + ssplit[i].ToString();
                }
                else
                {
                    extpara = extpara + " or Softwareid = " + ssplit[i].ToString();
                }
            }
            return extpara + ") and yr = '" + yr + "'";
        }

        /// <summary>
        /// Same filter as getsoftwareforRemark without the year condition: "(1,2)" becomes "(
        /// Softwareid = 1 or Softwareid = 2) ".
        /// </summary>
        private string getsoftwareforRemarkNextYear(string swww, string yr)
        {
            string extpara = "(";
            swww = swww.Replace("(", "").Replace(")", "");

            string[] ssplit = swww.Split(',');

            for (int i = 0; i < ssplit.Length; i++)
            {
                if (i == 0)
                {
                    extpara = extpara + " Softwareid = " + ssplit[i].ToString();
                }
                else
                {
                    extpara = extpara + " or Softwareid = " + ssplit[i].ToString();
                }
            }
            return extpara + ") ";
        }

        /// <summary>
        /// Keeps the part before the first hyphen and the third and fourth characters of the part
        /// after it, so "12-3456" becomes "12-56"; anything after a second hyphen is ignored.
        /// </summary>
        private string getYearProper(string syear)
        {
            string Year = "";

            string[] ssplit = syear.Split('-');
            Year = ssplit[0] + "-";
            Year = Year + ssplit[1].Substring(2, 2);
            return Year;

        }
        /// <summary>
        /// Maps the codes "8" to "19" to month names in order, "8" to April through "19" to March,
        /// so "17" gives January; any other text, including "0" or a padded value such as " 8",
        /// returns an empty string.
        /// </summary>
        private string getGstPeriod(string z8)
        {
            string returnperiod = "";
            if (z8 == "8")
            {
                returnperiod = "April";
            }
            else if (z8 == "9")
            {
                returnperiod = "May";
            }
            else if (z8 == "10")
            {
                returnperiod = "June";
            }
            else if (z8 == "11")
            {
                returnperiod = "July";
            }
            else if (z8 == "12")
            {
                returnperiod = "August";
            }
            else if (z8 == "13")
            {
                returnperiod = "September";
            }
            else if (z8 == "14")
            {
                returnperiod = "October";
            }
            else if (z8 == "15")
            {
                returnperiod = "November";
            }
            else if (z8 == "16")
            {
                returnperiod = "December";
            }
            else if (z8 == "17")
            {
                returnperiod = "January";
            }
            else if (z8 == "18")
            {
                returnperiod = "February";
            }
            else if (z8 == "19")
            {
                returnperiod = "March";
            }
            return returnperiod;
        }

        /// <summary>
        /// Prints the remark list for one swid, sorting rows by codeno, with six columns when swid
        /// is 1 and an extra form and period column otherwise. It always writes RTF, does not
        /// delete an existing file at filepath first, and passes a fixed width of 10800 to the
        /// header helper.
        /// </summary>
        public string Print_RemarkReport(string filepath, string extpara, DataSet dsred, int swid)
        {
            string fsRtfVal = "";

            try
            {

                int i;
                i = 1;
                RTFDoc.RTF rd = new RTF();
                string Code2 = "";
                string Code4 = "";
                string Code8 = "";
                string Code9 = "";
                string Code10 = "";
                string Code11 = "";
                string Code13 = "";
                int t24 = 10800;


                rd.Add(ref filepath);
                LeftMargin = "0.25";
                RightMargin = "0.25";
                TopMargin = "0.25";
                BotMargin = "0.25";
                pageorientation = 0;
                rd.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                headerFooter_RemarkReport(ref rd, true, Convert.ToInt32(t24), extpara, swid);
                headerFooter_RemarkReport(ref rd, false, Convert.ToInt32(t24), extpara, swid);



                FontSizeRTF = "9";
                rd.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Arial";
                rd.FontName(ref FontName);

                // The swid 1 widths total 10000 and the seven-column widths 11000; the number of
                // widths must equal the number of cells printed per row below.
                if (swid == 1)
                {
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 400, 1000, 4100, 1000, 1000, 2500 }));

                }
                else
                {
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 400, 1000, 3000, 2100, 1000, 1000, 2500 }));
                }
                // Chained assignment clears both shared border fields; left and right borders keep
                // their current values.
                TopBorder = BottomBorder = false;


                rd.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                FontSizeRTF = "9";
                rd.FontSize(ref FontSizeRTF, ref FontSizeDOS);

                int intmain;
                intmain = 0;

                string sorBy;
                sorBy = "codeno";

                System.Data.DataRow[] foundR;
                // Select with an empty filter returns every row, ordered by codeno; the reads
                // below use "Codeno", which the row resolves case-insensitively when no column
                // with that exact case exists.
                foundR = dsred.Tables[0].Select("", sorBy);
                intmain = 0;
                for (; intmain < foundR.Length; intmain++)
                {
                    // Code13 is the serial number from i, which starts at 1 and rises once per
                    // row.
                    Code13 = i.ToString();
                    Code8 = foundR[intmain]["Codeno"].ToString();
                    Code9 = foundR[intmain]["name"].ToString();

                    if (swid != 1)
                    {
                        // For swid 2 the form number gets a period suffix for quarter 1 to 4; any
                        // other quarter leaves the bare form number.
                        if (swid == 2)
                        {
                            Code10 = foundR[intmain]["formno"].ToString();
                            if (foundR[intmain]["quarter"].ToString() == "1")
                                Code10 = Code10 + " (1st Period)";
                            else if (foundR[intmain]["quarter"].ToString() == "2")
                                Code10 = Code10 + " (2nd Period)";
                            else if (foundR[intmain]["quarter"].ToString() == "3")
                                Code10 = Code10 + " (3rd Period)";
                            else if (foundR[intmain]["quarter"].ToString() == "4")
                                Code10 = Code10 + " (4th Period)";
                        }
                        else if (swid == 16)
                        {
                            // For these three forms the quarter prints as a numbered period, with
                            // 5 shown as Annual; for any other form the quarter is passed to
                            // getGstPeriod, so form X with quarter "9" prints "X (May)".
                            if (foundR[intmain]["formno"].ToString().Trim() == "CMP08" || foundR[intmain]["formno"].ToString().Trim() == "GSTR4" || foundR[intmain]["formno"].ToString().Trim() == "GSTR4X")
                            {
                                Code10 = foundR[intmain]["formno"].ToString();
                                if (foundR[intmain]["quarter"].ToString() == "1")
                                    Code10 = Code10 + " (1st Period)";
                                else if (foundR[intmain]["quarter"].ToString() == "2")
                                    Code10 = Code10 + " (2nd Period)";
                                else if (foundR[intmain]["quarter"].ToString() == "3")
                                    Code10 = Code10 + " (3rd Period)";
                                else if (foundR[intmain]["quarter"].ToString() == "4")
                                    Code10 = Code10 + " (4th Period)";
                                else if (foundR[intmain]["quarter"].ToString() == "5")
                                    Code10 = Code10 + " (Annual)";
                            }
                            else
                            {
                                Code10 = foundR[intmain]["formno"].ToString();
                                // Quarter "0" prints the bare form number, while any other code
                                // outside 8 to 19 gets empty parentheses, as in "X ()".
                                if (foundR[intmain]["quarter"].ToString() != "0")
                                {
                                    Code10 = Code10 + " (" + getGstPeriod(foundR[intmain]["quarter"].ToString()) + ")";
                                }
                            }
                               
                        }
                    }
                    else
                    {
                        Code10 = "";
                    }

                    // Yr must contain a hyphen with at least four characters after it, or
                    // getYearProper throws and the exception passes to the caller.
                    Code11 = getYearProper(foundR[intmain]["Yr"].ToString());

                    Code2 = "TAX";
                    // The type column defaults to TAX and becomes TDS for swid 2 or GST for swid
                    // 16.
                    if (swid == 2)
                    {
                        Code2 = "TDS";
                    }
                    else if (swid == 16)
                    {
                        Code2 = "GST";
                    }

                    Code4 = foundR[intmain]["remarktext"].ToString();

                    // The swid 1 row omits Code10 so its six cells match the six widths; the other
                    // layout prints seven cells.
                    if (swid == 1)
                    {
                        RTFFunc.PrintInTable11(ref rd, new object[] { "\\C", Code13, "\\L", Code8, "\\L", Code9, "\\C", Code11, 
                            "\\L",Code2,"\\L", Code4 });
                    }
                    else
                    {
                        RTFFunc.PrintInTable11(ref rd, new object[] { "\\C", Code13, "\\L", Code8, "\\L", Code9, "\\L", Code10, "\\C", Code11, 
                            "\\L",Code2,"\\L", Code4 });
                    }
                   
                    rd.MoveNextRow();

                    i = i + 1;

                }

                rd.EndTable();

                fsRtfVal = CloseRTFweb(ref rd);

            }

            catch (Exception ex)
            {
                throw;
            }
            return fsRtfVal;

        }

        /// <summary>
        /// Prints the bulk outstanding list in twelve columns from dt, sorted by name, always as
        /// RTF with orientation value 1. Any exception is caught and the method returns an empty
        /// string instead of passing the error on.
        /// </summary>
        public string Print_BulkOutstandingReport(string filepath, string extpara, DataTable dt)
        {
            string fsRtfVal = "";

            try
            {

                int i;
                i = 1;
                RTFDoc.RTF rd = new RTF();
                string code = "";
                string name = "";
                string Taxdetail = "";
                string paccno = "";
                string RefId = "";
                string Outstanding = "";
                string Interest = "";
                string SectionCode = "";
                string LastStatusDate = "";
                string Status1 = "";
                string PA = "";
                // The twelve widths given to DArrwid below sum to 15800, the same value handed to
                // the header helper.
                int srwid = 15800;
            


                rd.Add(ref filepath);
                LeftMargin = "0.25";
                RightMargin = "0.25";
                TopMargin = "0.25";
                BotMargin = "0.25";
                pageorientation = 1;
                rd.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                headerFooter_BulkOutstanding(ref rd, true, Convert.ToInt32(srwid), extpara);
                headerFooter_BulkOutstanding(ref rd, false, Convert.ToInt32(srwid), extpara);



                FontSizeRTF = "9";
                rd.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Arial";
                rd.FontName(ref FontName);
          
                    RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[] { 400, 1000,2500,1000,1300, 1200,1200, 1200,1500,1500,1500,1500}));
             
                TopBorder = BottomBorder = false;


                rd.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                FontSizeRTF = "9";
                rd.FontSize(ref FontSizeRTF, ref FontSizeDOS);

                int intmain;
                intmain = 0;

                string sorBy;
                sorBy = "name";

                System.Data.DataRow[] foundR;
                // Every row of dt is taken, ordered by the name column.
                foundR = dt.Select("", sorBy);
                intmain = 0;
                for (; intmain < foundR.Length; intmain++)
                {
                   string Code13 = i.ToString();
                   code = foundR[intmain]["Codeno"].ToString();
                   name = foundR[intmain]["name"].ToString();
                   Taxdetail = foundR[intmain]["groupnam"].ToString();
                   paccno = foundR[intmain]["paccno"].ToString();
                   RefId = foundR[intmain]["RefId"].ToString();
                   Outstanding = foundR[intmain]["Outstanding"].ToString();
                   Interest = foundR[intmain]["Interest"].ToString();
                   SectionCode = foundR[intmain]["SectionCode"].ToString();
                   LastStatusDate = foundR[intmain]["LastStatusDate"].ToString();
                   Status1 = foundR[intmain]["Status"].ToString();
                   // Column V fills the last cell; every column read here must exist in dt, or the
                   // lookup throws and the catch returns an empty string.
                   PA = foundR[intmain]["V"].ToString();                    

                    // Outstanding and Interest are right-aligned and printed as stored, with no
                    // blanking of zero values.
                    RTFFunc.PrintInTable11(ref rd, new object[] { "\\C", Code13, "\\L", code, "\\L", name, "\\L", Taxdetail, "\\C", paccno, 
                            "\\L",RefId,"\\R", Outstanding,"\\R", Interest,"\\L", SectionCode,"\\L", LastStatusDate,"\\L",Status1,"\\L",PA
                          });


                   
                    rd.MoveNextRow();

                    i = i + 1;

                }

                rd.EndTable();

                fsRtfVal = CloseRTFweb(ref rd);

            }

            catch (Exception ex)
            {
                // The exception itself is discarded, so the returned empty string is the only sign
                // that printing failed.
                string stmp = "";
                fsRtfVal = stmp;
            }
            return fsRtfVal;

        }






    }
}
