/*
 * Builds a list of parties for an assessment year, titled "BILL NOT MADE OF ACCOUNTING YEAR",
 * either as an RTF document or as a DataTable left in session for a spreadsheet export, depending
 * on the ExcelFlag field. Each method first sets up the RTF header or the spreadsheet caption row,
 * then runs the UspBillOther_Rep stored procedure with a date range derived from assyear. It then
 * prefixes bill numbers with cost center names and sorts the result through the table's
 * DefaultView. Finally it writes one serial-numbered line for each name and code key not already
 * written. Print_BillAssAllCompNot covers all companies, adds a company column and can sort
 * company first. Print_BillAssCompNot is limited to one Company_Id whose name comes from BillCom.
 * Both rely on class fields set elsewhere (ExcelFlag, page, table and font settings, comanFunc,
 * RTFFunc) and store the command in the shared cmd2 field.
 */
using System;
using System.Web;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Common;
using RTFDoc;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web.UI.WebControls;



namespace Bill_Printing
{
    public partial class clsPrint
    {
        public string Print_BillAssAllCompNot(string filepath, string assyear, int Userid, bool bDoss, bool bScreen, int nOrder, int ascDsc, int costcenter, string scase, bool bCompwise)
        {
            
            DataTable tbl = new DataTable("TblGrd");
            string compName;
            string sBusinessName = "";
            // Column widths for the seven columns; o is their sum, 800+800+1200+5600+2000+100+100
            // = 10600, and becomes the last table boundary.
            int h = 800 ;
            int i = 800;
            int j = 1200 ;
            int k = 5600 ;
            int l = 2000;
            int m = 100;
            int n = 100;
            int o = (h + i + j + k + l + m + n);
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTFDoc.RTF rtf = new RTFDoc.RTF();
            string strRefCode = "";
            string c11, c22, c33, c44, c55, c66, c77;
            // All seven caption strings start empty; only the spreadsheet branch fills them.
            c77 = c66 = c55 = c44 = c33 = c22 = c11 = strRefCode;
            string str1 = "", str2 = "", str3 = "", str4 = "";
            clsComman cmp = new clsComman();


            if (ExcelFlag == 0)
            {
                // Add new document if it's required now
                rtf.Add(ref filepath);
                LeftMargin = "0.6"; RightMargin = "0.6"; TopMargin = "0.4"; BotMargin = "0.4";
                rtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                // The header/footer routine is called once with true and once with false, each
                // time with the same seven widths the table below uses.
                headerFooter_BillAssAllCompNot(ref rtf, true, assyear, h, i, j, k, l, m, n, o);

                headerFooter_BillAssAllCompNot(ref rtf, false, assyear, h, i, j, k, l, m, n, o);
            }
            else
            {

                // Spreadsheet mode uses seven generic columns, and its first row carries the
                // captions; the last three columns stay blank in every row.
                tbl.Columns.Add("z1");
                tbl.Columns.Add("z2");
                tbl.Columns.Add("z3");
                tbl.Columns.Add("z4");
                tbl.Columns.Add("z5");
                tbl.Columns.Add("z6");
                tbl.Columns.Add("z7");
                c11 = "S.No.";
                c22 = "Comp.";
                c33 = "Code";
                c44 = "Party Name";
                c55 = "";
                c66 = "";
                c77 = "";

                tbl.Rows.Add(c11, c22, c33, c44, c55, c66, c77);
            }


            DataSet ds = new DataSet();
            // Cumulative right edges of the columns: 800, 1600, 2800, 8400, 10400, 10500, with o
            // (10600) as the seventh. These are computed before i and j are reused as loop
            // counters, so that reuse does not change the widths.
            int left1 = h;
            int left2 = h + i;
            int left3 = h + i + j;
            int left4 = h + i + j + k;
            int left5 = h + i + j + k + l;
            int left6 = h + i + j + k + l + m;

            string strSortBy = "";
            // Any ascDsc other than 1 or 2 leaves strSortBy empty, so the DataView sort falls back
            // to ascending.
            if (ascDsc == 1)
            {
                strSortBy = "ASC";
            }
            else if (ascDsc == 2)
            {
                strSortBy = "DESC";
            }

            string sqlstr5 = "";
            // Only nOrder 1 to 4 produce an order clause for the procedure; nOrder 5 sends an
            // empty clause but is still sorted by bill_no in the DataView below.
            if (nOrder == 1)
            {
                sqlstr5 = " order by CodeNo";
            }
            else if (nOrder == 2)
            {
                sqlstr5 = " order by PartyName";
            }
            else if (nOrder == 3)
            {
                sqlstr5 = " order by Bill_Date";
            }
            else if (nOrder == 4)
            {
                sqlstr5 = " order by Grand_Total";
            }

            if (scase.Trim() == "0~3~2") //this is cleared while assessment, so recvd from CO::20/04/2016
            {
                scase = "0~2~3"; //bugfix for pending assessment case:when assessment is cleared we get values 0~3~2
            }

            // assyear must hold two four-digit years separated by one character, at least nine
            // characters in all, or Substring throws. For "AAAA-BBBB" the range becomes 01/04/AAAA
            // to 31/03/BBBB.
            string datefrom = "01/04/" + assyear.ToString().Substring(0, 4).ToString();
            string dateto = "31/03/" + assyear.ToString().Substring(5, 4).ToString();
            // cmd2 is a class field, so this command replaces whatever an earlier call left there.
            cmd2 = db.GetStoredProcCommand("UspBillOther_Rep");
            db.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16,Userid);
            // Session["SoftType"] must be set; calling ToString on a missing entry throws a
            // NullReferenceException.
            db.AddInParameter(cmd2, "@SoftType", System.Data.DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", System.Data.DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", System.Data.DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@ascDsc", System.Data.DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@ReportType", System.Data.DbType.String, "billlistAssyear");
            db.AddInParameter(cmd2, "@assyear", System.Data.DbType.String, assyear);
            db.AddInParameter(cmd2, "@assnotflag", System.Data.DbType.Byte, 1);
            db.AddInParameter(cmd2, "@sOrderBy", System.Data.DbType.String, sqlstr5);
            db.AddInParameter(cmd2, "@Datefrom", System.Data.DbType.String, comanFunc.return_DateFormat(datefrom));
            db.AddInParameter(cmd2, "@Dateto", System.Data.DbType.String, comanFunc.return_DateFormat(dateto));
            db.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            // The @ArchiveData parameter is added only when the session value is exactly "1";
            // otherwise it is omitted from the call entirely.
            if (HttpContext.Current.Session["ArchiveData"] != null)
                if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                    db.AddInParameter(cmd2, "@ArchiveData", System.Data.DbType.String, 1);

                   // ADO.NET reads CommandTimeout in seconds.
                   cmd2.CommandTimeout = 500000;
                   ds = db.ExecuteDataSet(cmd2);


                   int nCC_Id = 0;
                   i = 0;
                   // For each returned row with a positive CostCenterID, Bill_No is rewritten as
                   // "<cost center name>/<bill no>", using that row's own Company_Id for the
                   // lookup. Rows with a zero or negative id keep their number unchanged.
                   while (i <= ds.Tables[0].Rows.Count - 1)
                   {
                       nCC_Id = Convert.ToInt16(ds.Tables[0].Rows[i]["CostCenterID"]);
                       j = Convert.ToInt16(ds.Tables[0].Rows[i]["Company_Id"]);

                       if (nCC_Id > 0)
                       {
                           ds.Tables[0].Rows[i]["Bill_No"] = (get_CostCenterName(db, j, nCC_Id)) + "/" + (ds.Tables[0].Rows[i]["Bill_No"].ToString());
                       }
                       i++;
                   }

                   // The new DataView is replaced at once by the table's DefaultView, so the sort
                   // below applies to the table's default view.
                   System.Data.DataView dv = new System.Data.DataView();
                   dv = ds.Tables[0].DefaultView;
                   // Without bCompwise only the chosen column is sorted, for example "PartyName
                   // DESC". With it CompName comes first and the direction attaches only to the
                   // second key, as in "CompName,PartyName DESC", so companies always run
                   // ascending.
                   if (!(bCompwise))
                   {
                       if (nOrder == 1)
                       {
                           dv.Sort = "refcode " + strSortBy;
                       }
                       else if (nOrder == 2)
                       {

                           dv.Sort = "PartyName " + strSortBy;

                       }
                       else if (nOrder == 3)
                       {
                           dv.Sort = "Bill_Date " + strSortBy;

                       }
                       else if (nOrder == 4)
                       {
                           dv.Sort = "Grand_Total " + strSortBy;

                       }
                       else if (nOrder == 5)
                       {
                           dv.Sort = "bill_no " + strSortBy;
                       }
                   }
                   else
                   {
                       if (nOrder == 1)
                       {
                           dv.Sort = "CompName,refcode " + strSortBy;
                       }
                       else if (nOrder == 2)
                       {

                           dv.Sort = "CompName,PartyName " + strSortBy;

                       }
                       else if (nOrder == 3)
                       {
                           dv.Sort = "CompName,Bill_Date " + strSortBy;

                       }
                       else if (nOrder == 4)
                       {
                           dv.Sort = "CompName,Grand_Total " + strSortBy;

                       }
                       else if (nOrder == 5)
                       {
                           dv.Sort = "CompName,bill_no " + strSortBy;
                       }
                   }
                   // The RTF table is opened with the cumulative edges; its remaining layout comes
                   // from class fields.
                   if (ExcelFlag == 0)
                   {
                       //Add new Table
                       Colwidth = new short[7];
                       RTFFunc.DefineArray(ref Colwidth, left1, left2, left3, left4, left5, left6, o);
                       BottomBorder = false;
                       TopBorder = false;
                       rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                       FontSizeRTF = "10";
                       rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                       FontName = "Courier";
                       rtf.FontName(ref FontName);
                   }
                   string[] strRefCode1;
                   int TotUsers;

                   // The key array gets one slot per row, and at least one when there are no rows.
                   // Each row adds at most one key, so j can never run past the end.
                   if (dv.Count > 0)
                   {
                       TotUsers = dv.Count;
                   }
                   else
                   {
                       TotUsers = 1;
                   }
                   strRefCode1 = new string[TotUsers];
                   j = 0;
                   i = 0;
                   while (i <= dv.Count - 1)
                   {
                       // The displayed name is the business name only when get_useBusinesssname is
                       // "1" and businessname is not blank; otherwise it is PartyName.
                       str4 = Convert.ToString(dv[i]["PartyName"]);
                       string Use_BusinessName = Convert.ToString(dv[i]["get_useBusinesssname"]);
                       sBusinessName = Convert.ToString(dv[i]["businessname"]);
                       if (Use_BusinessName.Trim() == "1" && sBusinessName.Trim() != "")
                       {
                           str4 = sBusinessName;
                       }
                       string sRefCode = Convert.ToString(dv[i]["refcode"]);
                       compName = Convert.ToString(dv[i]["CompName"]);
                       // The key joins display name, refcode and company name with "~". A row is
                       // written only when find_inarr does not report that key among those already
                       // stored. Several bills for the same party, code and company therefore give
                       // one line.
                       if (!cmp.find_inarr(str4 + "~" + sRefCode + "~" + compName, strRefCode1))
                       {
                           // The serial number counts written lines, not rows, so it stays
                           // consecutive when rows are skipped as duplicates.
                           str1 = Convert.ToString(j + 1);
                           str2 = compName;
                           str3 = sRefCode;
                           if (ExcelFlag == 0)
                           {
                               bool fonbold;
                               fonbold = false;
                               rtf.FontBold(ref fonbold);

                               // Serial, company, code and name are left aligned, followed by two
                               // blank left-aligned cells and a blank right-aligned last cell.
                               RTFFunc.PrintInTable11(ref rtf, "\\L", str1, "\\L", str2, "\\L", str3, "\\L", str4, "\\L", "","\\L", "", "\\R", "");
                               rtf.MoveNextRow();
                           }
                           else
                           {
                               tbl.Rows.Add(str1, str2, str3, str4, "", "", "");
                           }
                           //build table for refcode wise count
                           strRefCode1[j] = str4 + "~" + sRefCode + "~" + compName;
                           j = j + 1;
                       }
                       i++;
                   }
                   if (ExcelFlag == 0)
                   {
                       rtf.EndTable();
                   }

                   if (ExcelFlag == 0)
                   {
                       // RTF mode returns whatever CloseRTFweb produces for the finished document.
                       return comanFunc.CloseRTFweb(ref rtf);
                   }
                   else
                   {
                       // Spreadsheet mode returns an empty string and hands everything over
                       // through session: two header captions, seven tilde-separated column widths
                       // matching the seven table columns, and the table itself under "DtChln".
                       HttpContext.Current.Session["exheader1"] = "All Company";
                       HttpContext.Current.Session["exheader"] = "BILL NOT MADE OF ACCOUNTING YEAR " + assyear; 
                       HttpContext.Current.Session["exColwidth"] = "10~10~15~40~10~10~10"; 

                       HttpContext.Current.Session["DtChln"] = tbl;
                       return "";
                   }

        }

        public string Print_BillAssCompNot(string filepath, string assyear, int Userid, int Company_Id, bool bDoss, bool bScreen, int nOrder, int ascDsc, int costcenter, string scase)
        {
            string sBusinessName = "";
            DataTable tbl = new DataTable("TblGrd");

            string Comp_Name;
            int i;
            int j;
            int left1;
            int left2;
            int left3;
            int left4;
            int left5;
            int left6;
            bool fonbold;
            string compName;

            string sqlstr5 = "";
           
            string strSortOrder = "";

            // The company name is read once here for the header or the spreadsheet caption, before
            // Company_Id is reused in the loop below.
            BillCom obj1 = new BillCom(Company_Id, "GETDETAILS");
            Comp_Name = obj1.Name;

            // Six column widths totalling 800+1200+7700+500+100+100 = 10400, held in width.
            left1 = 800;
            left2 = 1200;
            left3 = 7700;
            left4 = 500;
            left5 = 100;
            left6 = 100;
            int width = (left1 + left2 + left3 + left4 + left5 + left6);


            Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            RTFDoc.RTF rtf = new RTFDoc.RTF();
            string strRefCode1 = "";
            string c11, c22, c33, c44, c55, c66;
            c66 = c55 = c44 = c33 = c22 = c11 = strRefCode1;
            string str1 = "", str2 = "", str3 = "", str4 = "";


            if (ExcelFlag == 0)
            {
                // Add new document if it's required now
                rtf.Add(ref filepath);
                LeftMargin = "0.6"; RightMargin = "0.6"; TopMargin = "0.4"; BotMargin = "0.4";
                rtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                headerFooter_BillAssCompNot(ref rtf, true, Comp_Name, assyear, left1, left2, left3, left4, left5, left6, width);

                headerFooter_BillAssCompNot(ref rtf, false, Comp_Name, assyear, left1, left2, left3, left4, left5, left6, width);
            }
            else
            {

                // The spreadsheet layout has six generic columns with a caption row of S.No., Code
                // and Party Name; the other three captions are blank.
                tbl.Columns.Add("z1");
                tbl.Columns.Add("z2");
                tbl.Columns.Add("z3");
                tbl.Columns.Add("z4");
                tbl.Columns.Add("z5");
                tbl.Columns.Add("z6");
                c11 = "S.No.";
                c22 = "Code";
                c33 = "Party Name";
                c44 = "";
                c55 = "";
                c66 = "";

                tbl.Rows.Add(c11, c22, c33, c44, c55, c66);
            }


            DataSet ds = new DataSet();

            // Cumulative right edges: 800, 2000, 9700, 10200, 10300, with width (10400) as the
            // sixth.
            int left11 = left1;
            int left22 = left1 + left2;
            int left33 = left1 + left2 + left3;
            int left44 = left1 + left2 + left3 + left4;
            int left55 = left1 + left2 + left3 + left4 + left5;


            // As in the all-company method, an ascDsc other than 1 or 2 leaves the direction
            // empty, which sorts ascending.
            if (ascDsc == 1)
            {
                strSortOrder = "ASC";
            }
            else if (ascDsc == 2)
            {
                strSortOrder = "DESC";
            }

            // nOrder 5 gives no order clause here either, yet still sorts by bill_no in the
            // DataView.
            if (nOrder == 1)
            {
                sqlstr5 = " order by CodeNo";
            }
            else if (nOrder == 2)
            {
                sqlstr5 = " order by PartyName";
            }
            else if (nOrder == 3)
            {
                sqlstr5 = " order by Bill_Date";
            }
            else if (nOrder == 4)
            {
                sqlstr5 = " order by Grand_Total";
            }

            if (scase.Trim() == "0~3~2") //this is cleared while assessment, so recvd from CO::20/04/2016
            {
                scase = "0~2~3"; //bugfix for pending assessment case:when assessment is cleared we get values 0~3~2
            }
            // The same year split applies: assyear needs at least nine characters, with the two
            // years at positions 0 and 5.
            string datefrom = "01/04/" + assyear.ToString().Substring(0, 4).ToString();
            string dateto = "31/03/" + assyear.ToString().Substring(5, 4).ToString();

            cmd2 = db.GetStoredProcCommand("UspBillOther_Rep");
            db.AddInParameter(cmd2, "@UserId", System.Data.DbType.Int16, Userid);
            db.AddInParameter(cmd2, "@SoftType", System.Data.DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            db.AddInParameter(cmd2, "@scase", System.Data.DbType.String, scase);
            db.AddInParameter(cmd2, "@costcenter", System.Data.DbType.Int16, costcenter);
            db.AddInParameter(cmd2, "@ascDsc", System.Data.DbType.Int16, ascDsc);
            db.AddInParameter(cmd2, "@ReportType", System.Data.DbType.String, "billlistAssyear");
            db.AddInParameter(cmd2, "@assyear", System.Data.DbType.String, assyear);
            // Unlike the all-company method, this call passes @Company_Id to restrict the rows to
            // the requested company.
            db.AddInParameter(cmd2, "@Company_Id", System.Data.DbType.Int16, Company_Id);
            db.AddInParameter(cmd2, "@assnotflag", System.Data.DbType.Byte, 1);
            db.AddInParameter(cmd2, "@sOrderBy", System.Data.DbType.String, sqlstr5);
            db.AddInParameter(cmd2, "@Datefrom", System.Data.DbType.String, comanFunc.return_DateFormat(datefrom));
            db.AddInParameter(cmd2, "@Dateto", System.Data.DbType.String, comanFunc.return_DateFormat(dateto));
            db.AddInParameter(cmd2, "@cmsassid", System.Data.DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
            // @ArchiveData is sent only when the session holds "1".
            if (HttpContext.Current.Session["ArchiveData"] != null)
                if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
                    db.AddInParameter(cmd2, "@ArchiveData", System.Data.DbType.String, 1);

            cmd2.CommandTimeout = 500000;
            ds = db.ExecuteDataSet(cmd2);
            
            int nCC_Id = 0;
            i = 0;
            // Company_Id is overwritten with each row's company for the cost center lookup. This
            // happens after the command has already run, so it does not change which rows were
            // fetched.
            while (i <= ds.Tables[0].Rows.Count - 1)
            {
                nCC_Id = Convert.ToInt16(ds.Tables[0].Rows[i]["CostCenterID"]);
                Company_Id = Convert.ToInt16(ds.Tables[0].Rows[i]["Company_Id"]);

                if (nCC_Id > 0)
                {
                    ds.Tables[0].Rows[i]["Bill_No"] = (get_CostCenterName(db, Company_Id, nCC_Id)) + "/" + (ds.Tables[0].Rows[i]["Bill_No"].ToString());
                }
                i++;
            }

            System.Data.DataView dv = new System.Data.DataView();
            dv = ds.Tables[0].DefaultView;
            // There is no company-first option here; only the chosen column is sorted, and the
            // direction attaches to it.
            if (nOrder == 1)
            {
                dv.Sort = "refcode " + strSortOrder;
            }
            else if (nOrder == 2)
            {
                dv.Sort = "PartyName " + strSortOrder;
            }
            else if (nOrder == 3)
            {
                dv.Sort = "Bill_Date " + strSortOrder;
            }
            else if (nOrder == 4)
            {
                dv.Sort = "Grand_Total " + strSortOrder;
            }
            else if (nOrder == 5)
            {
                dv.Sort = "bill_no " + strSortOrder;
            }
            if (ExcelFlag == 0)
            {
                //Add new Table
                Colwidth = new short[6];
                RTFFunc.DefineArray(ref Colwidth, left11, left22, left33, left44, left55, width);
                BottomBorder = false;
                TopBorder = false;
                rtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                FontSizeRTF = "10";
                rtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                FontName = "Courier";
                rtf.FontName(ref FontName);
            }
            clsComman cmp1 = new clsComman();
            string[] strRefCode2;

            // The key array is sized to the row count, with a minimum of one slot so it always
            // exists.
            if (dv.Count > 0)
            {
                strRefCode2 = new string[dv.Count];
            }
            else
            {
                strRefCode2 = new string[1];
            }

            j = 0;
            i = 0;
            while (i <= dv.Count - 1)
            {
                // Despite its name, compName holds the party's display name here: the business
                // name when the flag is "1" and the name is not blank, else PartyName.
                compName = Convert.ToString(dv[i]["PartyName"]);
                string Use_BusinessName = Convert.ToString(dv[i]["get_useBusinesssname"]);
                sBusinessName = Convert.ToString(dv[i]["businessname"]);
                if (Use_BusinessName.Trim() == "1" && sBusinessName.Trim() != "")
                {
                    compName = sBusinessName;
                }
                string sRefCode = Convert.ToString(dv[i]["refcode"]);
                // The key is display name plus "~" plus refcode, with no company part, because
                // every row belongs to the requested company.
                if (!cmp1.find_inarr(compName + "~" + sRefCode, strRefCode2))
                {
                    //bill string
                    str1 = Convert.ToString(j + 1);
                    str2 = sRefCode;
                    str3 = compName;
                    // str4 is always empty, so the fourth column prints blank on every line.
                    str4 = "";
                    if (ExcelFlag == 0)
                    {
                        fonbold = false;
                        rtf.FontBold(ref fonbold);
                        // Six left-aligned cells: serial, code, name and three blanks.
                        RTFFunc.PrintInTable11(ref rtf, "\\L", str1, "\\L", str2, "\\L", str3, "\\L", str4, "\\L", "", "\\L", "");
                        rtf.MoveNextRow();
                    }
                    else
                    {
                        tbl.Rows.Add(str1, str2, str3, str4, "", "");
                    }


                    // Storing the key makes find_inarr skip later rows for the same name and code.
                    strRefCode2[j] = compName + "~" + sRefCode;
                    j = j + 1;
                }
                i++;
            }
            if (ExcelFlag == 0)
            {
                rtf.EndTable();
            }

            if (ExcelFlag == 0)
            {
                return comanFunc.CloseRTFweb(ref rtf);
            }
            else
            {


                // The company name becomes the first spreadsheet caption, and the six
                // tilde-separated widths match the six table columns; the method returns an empty
                // string in this mode.
                HttpContext.Current.Session["exheader1"] = Comp_Name;
                HttpContext.Current.Session["exheader"] = "BILL NOT MADE OF ACCOUNTING YEAR " + assyear;
                HttpContext.Current.Session["exColwidth"] = "10~10~40~15~15~10";
                HttpContext.Current.Session["DtChln"] = tbl;
                return "";
            }
        }
    }
}
