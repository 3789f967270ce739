/*
 * Writes a professional-tax registration application (Form 3) and its acknowledgement slip into an
 * RTF writer supplied by the caller. The constructor only stores a DataSet. printRTF then prints a
 * bold heading, reads the applicant's answers from the first row of the DataSet's first table, and
 * fills a series of tables with numbered questions and answers. Client name and CST number come
 * from a client-detail reader keyed by the "clientid" session value, and address text and city
 * come from ClsITFORM by stored address id. Every AddTable call receives the same layout fields by
 * reference, so a setting made once, such as the borders switched off before the first table,
 * carries over to each later table.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using CalriMex;
using RTFDoc;
using System.Data;
using System.Data.SqlClient;

namespace ITForms
{
    public class mp_vat_form3
    {
        /// <summary>
        /// Layout settings handed by reference to every AddTable call. Apart from the values form3
        /// assigns, they keep their C# defaults (0, null or false).
        /// </summary>
        short ColsHight, MergeRowNo; string TableAlignment, ColDataAlignment;
        short CellLeftMargin, CellRightMargin, CellTopMargin, CellBottomMargin;
        /// <summary>
        /// inncol and FontRotateOnMergeRow go to AddTable by value, so AddTable cannot change them,
        /// and they stay false.
        /// </summary>
        bool KeepRowTogether, inncol; string MergeValue; byte TopBotBothBorder; string CellAllignment;
        bool FontRotateOnMergeRow; string strShowShadow, TypeTableText;
        short PageOrientation; bool FirstPage, Col136Printer; short SameFontsizeincpiforwhole; byte Shink;
        /// <summary>
        /// y is never assigned, so it is always false, and passing it to FontBold is how bold is
        /// switched off. x (true) switches it on.
        /// </summary>
        string FontSizeSizeStr; byte InCPI; bool y; string TypeText;
        /// <summary>
        /// Answer fields stay null until a non-empty column is copied in. Most are printed with ??
        /// "", so an unset answer prints as a blank cell.
        /// </summary>
        string pay, add1, date, period, beds, society, employee, worker, turnover, threewh, fourwh, heavy, income;
        string cname1, cadd1, salary1, cname2, cadd2, salary2, add2, add3, add4, regi;
        /// <summary>
        /// All arrays start empty. DefineArray rebuilds colswidth before each table, and the other
        /// arrays remain empty for every table.
        /// </summary>
        short[] colswidth = new short[0], RemoveLeftLine = new short[0], RemoveRightLine = new short[0], DisplayTopLine = new short[0];
        short[] MergeColsOfFirRow = new short[0], MergeColsOfSecRow = new short[0], TopLineDisplay = new short[0], BottomLineDisplay = new short[0];
        bool LeftBorder = true, RightBorder = true, BottomBorder = true, TopBorder = true;
        /// <summary>
        /// Page margins are kept as text because PageSettings takes them by reference as strings.
        /// </summary>
        string PageLeftMargin = ".8", PageRightMargin = ".8", PageTopMargin = ".8", PageBottomMargin = ".8";
        RTFFunctions rtfFunc = new RTFFunctions();
        bool x = true;
        /// <summary>
        /// These default to "" so that values printed without a null check (USERNAME, CST) come out
        /// blank when the client reader returns no row.
        /// </summary>
        string FIRMNAME = "", USERNAME = "", UserPan = "", SNAME = "", TIN = "", STATUS = ""; string CST = "";
        /// <summary>
        /// Place and UDate stay "" unless the first data row supplies an address id or a creation
        /// date.
        /// </summary>
        string CodeNo = ""; string Place = ""; string UDate = "";
        DataSet DsForm3 = new DataSet();

        /// <summary>
        /// Only keeps the DataSet reference; nothing in it is read until printRTF runs.
        /// </summary>
        public mp_vat_form3(DataSet ds)
        {
            this.DsForm3 = ds;
        }

        /// <summary>
        /// Public entry point. It needs a current HTTP context whose session holds "clientid", and
        /// the caller owns mrtf and whatever is done with it afterwards.
        /// </summary>
        public void printRTF(RTF mrtf)
        {
            form3(mrtf);
        }

        private void form3(RTF mrtf)
        {


            // FirstPage must be true before PageSettings is called. The other page arguments are
            // the field defaults, such as orientation 0 and ".8" margins.
            FirstPage = true;
            mrtf.PageSettings(ref PageOrientation, ref PageLeftMargin, ref PageRightMargin, ref PageTopMargin, ref PageBottomMargin, ref FirstPage, ref Col136Printer, ref SameFontsizeincpiforwhole, ref Shink);
            FontSizeSizeStr = "12";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);
            string rtfName = "form24.rtf";
            mrtf.Add(ref rtfName);
            mrtf.Alignment("C");
            // Bold stays on for the three title lines until it is switched off for the body.
            mrtf.FontBold(ref x);
            TypeText = "FORM 3";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = "[See Rule 3(2)]";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = "Application for certificate of of registration (for persons)";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            // The body uses size 10, left alignment and no bold, while tables are centred through
            // TableAlignment.
            FontSizeSizeStr = "10";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);
            TableAlignment = "C";
            mrtf.Alignment("L");
            mrtf.FontBold(ref y);
            // Because these flags are fields passed by reference, turning them off here makes
            // every table in the document borderless unless AddTable itself changes them.
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            // A single value gives a one-cell table, so each PrintInTable call below prints one
            // full-width line of the address block.
            rtfFunc.DefineArray(ref colswidth, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "To");
            rtfFunc.PrintInTable(ref mrtf, "The Profession Tax Assessing Authority");
            rtfFunc.PrintInTable(ref mrtf, "..............................................................");
            rtfFunc.PrintInTable(ref mrtf, "I, hereby apply for a certificate of registration under the Madhya Pradesh Vritti Kar Adhiniyam, 1995 as per particulars given below :-");
            mrtf.EndTable();
            // CodeNo has to be set before GetDataFromMaster, which reads it. If the "clientid"
            // session entry is missing, calling ToString on it throws.
            CodeNo = HttpContext.Current.Session["clientid"].ToString();
            // Fills USERNAME and CST (and the other client fields) from the client master before
            // they are printed.
            GetDataFromMaster();
          
             string add1id = "",add2id="",add3id="",add4id="";
            // With no table or no rows, all answer fields stay null and print blank, and Place and
            // UDate stay "".
            if (DsForm3.Tables.Count > 0 && DsForm3.Tables[0].Rows.Count > 0)
            {
                // CreationDate is parsed with the current culture and reprinted as day/month/year
                // for the signature lines. Text that cannot be parsed throws a FormatException.
                if (DsForm3.Tables[0].Rows[0]["CreationDate"].ToString().Length>0)
                UDate = System.Convert.ToString(System.Convert.ToDateTime(DsForm3.Tables[0].Rows[0]["CreationDate"].ToString()).ToString("dd/MM/yyyy"));
                // Each column is copied only when its text is non-empty. A database null gives ""
                // from ToString, so the field is left null. Every named column must exist, or the
                // row indexer throws.
                if (DsForm3.Tables[0].Rows[0]["PaySrno"].ToString() != "")
                pay = DsForm3.Tables[0].Rows[0]["PaySrno"].ToString();
                // One address id gives both the full address for item 3 and the city used as
                // Place. Convert.ToInt32 throws if the id text is not an integer.
                if (DsForm3.Tables[0].Rows[0]["AddId"].ToString() != "")
                {
                    add1id = DsForm3.Tables[0].Rows[0]["AddId"].ToString();
                    add1 = ClsITFORM.GetAddressDetailByCode((HttpContext.Current.Session["clientid"].ToString()), Convert.ToInt32(add1id));
                    Place = ClsITFORM.GetCityByCode((HttpContext.Current.Session["clientid"].ToString()), Convert.ToInt32(add1id));
                }
                
                // Date is taken as raw text, unlike CreationDate, which is reformatted.
                if (DsForm3.Tables[0].Rows[0]["Date"].ToString() != "")
                date = DsForm3.Tables[0].Rows[0]["Date"].ToString();

                if (DsForm3.Tables[0].Rows[0]["Period"].ToString() != "")
                period = DsForm3.Tables[0].Rows[0]["Period"].ToString();
                if (DsForm3.Tables[0].Rows[0]["NumBed"].ToString() != "")
                beds = DsForm3.Tables[0].Rows[0]["NumBed"].ToString();


                if (DsForm3.Tables[0].Rows[0]["Society"].ToString() != "")
                society = DsForm3.Tables[0].Rows[0]["Society"].ToString();
                if (DsForm3.Tables[0].Rows[0]["EmployeeNo"].ToString() != "")
                employee = DsForm3.Tables[0].Rows[0]["EmployeeNo"].ToString();
                if (DsForm3.Tables[0].Rows[0]["WorkerNo"].ToString() != "")
                worker = DsForm3.Tables[0].Rows[0]["WorkerNo"].ToString();
                if (DsForm3.Tables[0].Rows[0]["GrossTurn"].ToString() != "")
                turnover = DsForm3.Tables[0].Rows[0]["GrossTurn"].ToString();
                if (DsForm3.Tables[0].Rows[0]["ThreeWh"].ToString() != "")
                threewh = DsForm3.Tables[0].Rows[0]["ThreeWh"].ToString();
                if (DsForm3.Tables[0].Rows[0]["FourWh"].ToString() != "")
                fourwh = DsForm3.Tables[0].Rows[0]["FourWh"].ToString();
                if (DsForm3.Tables[0].Rows[0]["HeavyVehicle"].ToString() != "")
                heavy = DsForm3.Tables[0].Rows[0]["HeavyVehicle"].ToString();
                if (DsForm3.Tables[0].Rows[0]["IncomePYear"].ToString() != "")
                income = DsForm3.Tables[0].Rows[0]["IncomePYear"].ToString();
                if (DsForm3.Tables[0].Rows[0]["othName1"].ToString() != "")
                cname1 = DsForm3.Tables[0].Rows[0]["othName1"].ToString();
                if (DsForm3.Tables[0].Rows[0]["othAdd1"].ToString() != "")
                cadd1 = DsForm3.Tables[0].Rows[0]["othAdd1"].ToString();
                if (DsForm3.Tables[0].Rows[0]["othSalary1"].ToString() != "")
                salary1 = DsForm3.Tables[0].Rows[0]["othSalary1"].ToString();
                if (DsForm3.Tables[0].Rows[0]["othName2"].ToString() != "")
                cname2 = DsForm3.Tables[0].Rows[0]["othName2"].ToString();
                if (DsForm3.Tables[0].Rows[0]["othAdd2"].ToString() != "")
                cadd2 = DsForm3.Tables[0].Rows[0]["othAdd2"].ToString();
                if (DsForm3.Tables[0].Rows[0]["othSalary2"].ToString() != "")
                salary2 = DsForm3.Tables[0].Rows[0]["othSalary2"].ToString();
                
                // The three NameAddId columns supply the additional places of work printed under
                // item 8, each resolved to address text the same way as AddId.
                if (DsForm3.Tables[0].Rows[0]["NameAddId1"].ToString() != "")
                {
                    add2id = DsForm3.Tables[0].Rows[0]["NameAddId1"].ToString();
                    add2 = ClsITFORM.GetAddressDetailByCode((HttpContext.Current.Session["clientid"].ToString()), Convert.ToInt32(add2id));
                }
                if (DsForm3.Tables[0].Rows[0]["NameAddId2"].ToString() != "")
                {
                    add3id = DsForm3.Tables[0].Rows[0]["NameAddId2"].ToString();
                    add3 = ClsITFORM.GetAddressDetailByCode((HttpContext.Current.Session["clientid"].ToString()), Convert.ToInt32(add3id));
                }
                if (DsForm3.Tables[0].Rows[0]["NameAddId3"].ToString() != "")
                {
                    add4id = DsForm3.Tables[0].Rows[0]["NameAddId3"].ToString();
                    add4 = ClsITFORM.GetAddressDetailByCode((HttpContext.Current.Session["clientid"].ToString()), Convert.ToInt32(add4id));
                }
                if (DsForm3.Tables[0].Rows[0]["RegistraNo"].ToString() != "")
                regi = DsForm3.Tables[0].Rows[0]["RegistraNo"].ToString();

                
            }
            // Three columns: item number, question, answer. Apart from the "\\R" and "\\L"
            // entries, each row passes three texts, one for each value given to DefineArray.
            rtfFunc.DefineArray(ref colswidth, 500, 6500, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "1.", "Name of the application", USERNAME);
            rtfFunc.PrintInTable(ref mrtf, "2.", "Profession /trade /calling (here specify the Serial number of the schedule under which liable to pay tax).", pay ?? "");
            rtfFunc.PrintInTable(ref mrtf, "3.", "Address of the place of the work(building /street /road /municipal ward /town /city /tehsil /district).", add1 ?? "");
            rtfFunc.PrintInTable(ref mrtf, "4.", "Date of commencement of profession /trade /calling", date ?? "");
            rtfFunc.PrintInTable(ref mrtf, "5.", "Period of standing in the profession", period ?? "");
            // Rows with an empty number column continue the item above. Here beds through vehicle
            // counts all sit under item 5.
            rtfFunc.PrintInTable(ref mrtf, "", "Number of beds (in the case of residential hotals)", beds ?? "");
            rtfFunc.PrintInTable(ref mrtf, "", "Whether a state level society, a district level society, a co-operative sugar factory or a co-operative sugar mill.", society ?? "");
            rtfFunc.PrintInTable(ref mrtf, "", "Average number of employees during a year employed in the establishment", employee ?? "");
            rtfFunc.PrintInTable(ref mrtf, "", "Average number of workers during a year", worker ?? "");
            rtfFunc.PrintInTable(ref mrtf, "", "Annual gross turnover", "\\R",turnover ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L","","Number of:-","....................................");
            rtfFunc.PrintInTable(ref mrtf, "", " (i) Three wheeler passenger/ goods vehicles", threewh ?? "");
            rtfFunc.PrintInTable(ref mrtf, "", "(ii) Texi/ four wheeler light passenger/ goods vehicles", fourwh ?? "");
            rtfFunc.PrintInTable(ref mrtf, "", "(iii) Heavy passenger/ goods vehicles", heavy ?? "");
            rtfFunc.PrintInTable(ref mrtf, "6.", "Income during the previous year (to be given by a person opting to pay tax under sub-section (3) of section 3.) Here state specifically whether option under sub-section (3) of section 3 is being excercised or not.", "\\R", income ?? "");
            // Item 7 has no answer cell of its own. Its details follow in the six-column employer
            // table below.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "7.", "If carrying on a profession, trade or calling other than agriculture in addition to an employment, the particulars thereof or if simultaneously engaged in employment of more the one employer, the names and addresses, the names and addresses of all such employers and the monthly salary received form each of them.", "");
            mrtf.EndTable();
           
            // Six cells per row: "Name:-", name, "Address:-", address, "Salary:-", salary. Without
            // the "\\R" and "\\L" entries, each row passes six texts.
            rtfFunc.DefineArray(ref colswidth,600,2300,3200,6800,7600,9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "Name:-",cname1 ?? "","Address:-",cadd1 ?? "","Salary:-" ,"\\R", salary1 ?? "" );
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Name:-", cname2 ?? "", "Address:-", cadd2 ?? "","Salary:-","\\R", salary2 ?? "");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colswidth, 500, 6500, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // add2 to add4 are joined without ??. C# string concatenation treats null as empty, so
            // a missing id prints just "1:-", "2:-" or "3:-".
            rtfFunc.PrintInTable(ref mrtf, "8.", "Names and addresses of additional places of work if any, in state of Madhya Pradesh.", "1:-"+add2);
            rtfFunc.PrintInTable(ref mrtf, "", "", "2:-" + add3);
            rtfFunc.PrintInTable(ref mrtf, "", "", "3:-" + add4);
            rtfFunc.PrintInTable(ref mrtf, "9.", "If registered under the Madhya Pradesh Vanijyak Kar Adhinuyam, 1994 (Central Sales Tax, 1956 the number of the registration certificate :-", "");
            rtfFunc.PrintInTable(ref mrtf, "", "(a) Under M.P. Vanujyik Kar Adhiniyam", regi ?? "");
            // CST needs no null check because it starts as "" and GetDataFromMaster sets it only
            // from ToString().Trim().
            rtfFunc.PrintInTable(ref mrtf, "", "(b) Under Central Sales Tax Act.", CST );
            // An empty row gives spacing before the signature block.
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // Two columns: place and date on the left, signature and status lines on the right.
            // Place comes from the AddId city and UDate from CreationDate, and both print as
            // labels alone when unset.
            rtfFunc.DefineArray(ref colswidth, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "Place "+Place, "Signature......................................");
            rtfFunc.PrintInTable(ref mrtf, "Date "+UDate, "Status.........................................");
            rtfFunc.PrintInTable(ref mrtf, "*Fill in whichever is applicable", "");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // The acknowledgement section reuses USERNAME and add1. A null add1 leaves just the
            // "Full postal address " label.
            mrtf.Alignment("C");
            mrtf.FontBold(ref x);
            TypeText = "ACKNOWLEDGEMENT";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            // Bold is switched off again after the ACKNOWLEDGEMENT heading, using y (false).
            mrtf.FontBold(ref y);
            TypeText = "(Particulars of name and address to be filled in by the applicant)";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.Alignment("L");
            TypeText = "Received an application for registration in Form - 3";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = "From : -";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText ="Name of applicant "+ USERNAME;
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = "Full postal address " + add1;
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            // DefineArray is called again even though the widths match the signature table above,
            // so this table's layout does not depend on what the earlier calls left in colswidth.
            rtfFunc.DefineArray(ref colswidth, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "Place "+Place, ".............................................");
            rtfFunc.PrintInTable(ref mrtf, "Date "+UDate, "Signature of the receiving officer");
            mrtf.EndTable();
            mrtf.NewParaGraph();

        }

        /// <summary>
        /// Loads client master fields for CodeNo. Only the first row returned is read, and if there
        /// is none, every field keeps its "" default. For SNAME, SEX "M" takes FName, and SEX "F"
        /// takes HName, falling back to FName when HName is empty. Any other SEX value leaves SNAME
        /// as "".
        /// </summary>
        private void GetDataFromMaster()
        {
            // Pridedor().GetClientDetail builds the reader; CodeNo is the only argument that
            // varies between calls.
            IDataReader idr = new CalriMex.Pridedor().GetClientDetail("Name", CodeNo, 0, true);
            if (idr.Read())
            {
                UserPan = idr["PaccNo"].ToString().Trim();
                FIRMNAME = idr["Businessnm"].ToString().Trim();
                USERNAME = idr["Name"].ToString().Trim();
                if (idr["SEX"].ToString().Trim() == "M")
                    SNAME = idr["FName"].ToString().Trim();
                else if (idr["SEX"].ToString().Trim() == "F")
                {
                    SNAME = idr["HName"].ToString().Trim();
                    if (SNAME.Length <= 0)
                        SNAME = idr["FName"].ToString().Trim();
                }
                // VRN goes into TIN and CSTNO into CST. CST is the value printed under item 9(b).
                TIN = idr["VRN"].ToString().Trim();
                CST = idr["CSTNO"].ToString().Trim();
            }
        }


    }
}
