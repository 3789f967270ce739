/*
 * Produces an RTF letter that applies for books of declaration forms under form C.S.T. 9, filled
 * from the first row of the DataSet given to the constructor. PrintRTF drives the RTF object it
 * receives. It first sets page and font settings and types the heading. It then reads the row,
 * looks up two addresses and the dealer name for the client code taken from Session["ClientId"],
 * and maps coded choices to words. Finally it types the numbered paragraphs. Private fields carry
 * the values from the reading step to the typing step, so all reading must finish before the body
 * is typed. Fixed phrases are typed in plain text and filled-in values in bold, by switching
 * between the t and f flags.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
#region  User defined name space
using RTFDoc;
#endregion

namespace ITForms
{
    public class Cls_RVAT_9
    {

        private RTF mrtf;
        short[] colwidth = { };
        short[] LeftLineRemove = { };
        short[] RightLineRemove = { };
        short[] TopLineDisplay = { };
        short[] ButtomLineDisplay = { };
        short[] RemoveTopBorder = { };
        short[] MergeCols1 = { };
        short[] MergeCols2 = { };
        /// <summary>
        /// Passed by ref with every FontSize call and left at its default of 0.
        /// </summary>
        byte fb;
        string fontsize = "";
        /// <summary>
        /// These margin strings go by ref to PageSettings together with pageorientation, FirstPage,
        /// col136printer, samefontforwhole and shirnk. pageorientation, col136printer and shirnk
        /// keep their defaults of 0, false and 0.
        /// </summary>
        string LeftMargin = ".7";
        string RightMargin = ".7";
        string TopMargin = "1";
        string BotMargin = "1";
        bool FirstPage = true;
        short pageorientation;
        bool col136printer;
        short samefontforwhole = 16;
        short ColumnHeight = 150;
        string TableAlignment = "L";

        byte shirnk;
        string ColDataAlignment = "T";

        bool TopBorder;
        bool BottomBorder;
        bool LeftBorder;
        bool RightBorder;
        short MergeRowNo;
        short CellLeftMargin;
        short CellRightMargin;

        short CellTopMargin = 10;
        short CellBottomMargin = 10;
        bool KeepRowtogether = true;
        bool inncol;

        byte TopBotBothBorder;
        bool FontRotateOnMergeRow;
        string MergeValue = "";
        string CellAlignment = "";
        string strShowShadow = "";


        /// <summary>
        /// True and false are held in variables because FontBold takes its argument by ref, and a
        /// literal cannot be passed by ref.
        /// </summary>
        bool t = true;
        bool f;
        string fontname = "";
        RTFFunctions rtfFunc = new RTFFunctions();
        /// <summary>
        /// Replaced by the DataSet passed to the constructor.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// These fields hold the letter's text. They start empty and are filled only when the
        /// DataSet has a table with at least one row, so without data the letter prints with blank
        /// gaps. The OptIwe and Optmyour slots carry the singular or plural wording chosen from the
        /// OptIwe code.
        /// </summary>
        string Circle = "";
        string OptIwe = "";
        string OptIwe1 = "";

        string Stylebusiness = "";
        string DealerName = "";
        string vrn = "";
        string vrnWith = "";
        string GIRno = "";
        string Optmyour = "";
        string principalPlace = "";
        string OptIwe2 = "";
        string DealerName1 = "";
        string Optmeous = "";
        string OptIwe3 = "";
        string OptIwe4 = "";
        string BearingNo = "";
        string Rs = "";
        string OptIwe5 = "";
        string Optmyour1 = "";
        string OptIwe6 = "";
        string SigningName = "";
        string Optmyour2 = "";
        string Optmyour3 = "";
        string SignatureStatus = "";
        string Received = "";
        string FormNo = "";
        string BooksTo = "";


        /// <summary>
        /// This field initializer runs when the object is constructed, so a Cls_RVAT_9 can only be
        /// created during a request whose session holds ClientId; otherwise construction throws
        /// before the constructor body runs.
        /// </summary>
        string sCodeNo = System.Web.HttpContext.Current.Session["ClientId"].ToString();


        /// <summary>
        /// The DataSet is kept as given, and PrintRTF reads only the first row of its first table.
        /// </summary>
        public Cls_RVAT_9(DataSet dsform09)
        {
            ds = dsform09;
        }

        /// <summary>
        /// All output goes to the mrtf parameter. The heading is typed before any data is read, so
        /// it appears even when ds is empty.
        /// </summary>
        public void PrintRTF(RTF mrtf)
        {
            string path = "";
            string strline = "";
            mrtf.Alignment("L");

            // The file name is passed to Add by ref before the page settings are applied.
            path = "Form Vat 9.rtf";
            mrtf.Add(ref path);
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            fontname = "Tahoma";
            mrtf.FontName(ref fontname);
            // The title is centred in 14-point bold, and the rule reference after it in 10-point
            // plain text.
            mrtf.Alignment("C");
            fontsize = "14";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref t);
            strline = "FORM C.S.T. 9";
            mrtf.TypeText(ref strline);
            mrtf.NewParaGraph();
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref f);
            strline = "[See Rule 17 (1A)]";
            mrtf.TypeText(ref strline);
            mrtf.NewParaGraph();
            mrtf.FontBold(ref t);
            strline = "Application for obtaining Book of Declaration Forms"; mrtf.TypeText(ref strline);
            mrtf.NewParaGraph();

            string sAddress = "";
            // Everything up to the pronoun mapping runs only when table 0 has a row. Otherwise
            // every letter field stays empty, and SignatureStatus stays "", so the signature line
            // reads "Signature of the ".
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    int addressid = 0;
                    int addressid1 = 0;
                    // An empty Addressid leaves addressid at 0, which selects the client's
                    // addresstyp=2 address below.
                    if (ds.Tables[0].Rows[0]["Addressid"].ToString() != "")
                        addressid = Convert.ToInt32(ds.Tables[0].Rows[0]["Addressid"]);
                    // Addressid1 selects the principal-place address in the same way, also
                    // defaulting to 0 when empty.
                    if (ds.Tables[0].Rows[0]["Addressid1"].ToString() != "")
                        addressid1 = Convert.ToInt32(ds.Tables[0].Rows[0]["Addressid1"]);
                    
                    CalriMex.CommFunctions.dataConnSQL SqlForServe = new CalriMex.CommFunctions.dataConnSQL();
                    // Single quotes are doubled so the code number stays one quoted SQL literal;
                    // for example a'b becomes a''b.
                    string sSafeCodeNo = sCodeNo.Replace("'", "''");
                    DataSet dsRetVal = null;
                    // A nonzero id selects that exact address row for the client; zero falls back
                    // to the client's row with addresstyp=2.
                    if (addressid != 0)
                        dsRetVal = SqlForServe.FillDataset("select * from pmadd where CodeNo='" + sSafeCodeNo + "' and addressid=" + addressid + "", CommandType.Text);
                    else
                        dsRetVal = SqlForServe.FillDataset("select * from pmadd where CodeNo='" + sSafeCodeNo + "' and addresstyp=2", CommandType.Text);
                    // Only the first row returned is used.
                    if (dsRetVal.Tables.Count > 0 && dsRetVal.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = dsRetVal.Tables[0].Rows[0];
                        {
                            // Non-empty parts are joined with ", " in the order hno, flatno, bunm,
                            // area, street, city, district, state, pin, and empty parts are
                            // skipped so no doubled commas appear. Example: hno "A1", flatno "",
                            // area "B", pin "999" gives "A1, B, 999".
                            if (dr["hno"].ToString() != "")
                            {
                                if (sAddress.Length > 0)
                                    sAddress = sAddress + ", " + dr["hno"].ToString();
                                else
                                    sAddress += dr["hno"].ToString();
                            }
                            if (dr["flatno"].ToString() != "")
                            {
                                if (sAddress.Length > 0)
                                    sAddress = sAddress + ", " + dr["flatno"].ToString();
                                else
                                    sAddress += dr["flatno"].ToString();
                            }
                            if (dr["bunm"].ToString() != "")
                            {
                                if (sAddress.Length > 0)
                                    sAddress = sAddress + ", " + dr["bunm"].ToString();
                                else
                                    sAddress += dr["bunm"].ToString();
                            }
                            if (dr["area"].ToString() != "")
                            {
                                if (sAddress.Length > 0)
                                    sAddress = sAddress + ", " + dr["area"].ToString();
                                else
                                    sAddress += dr["area"].ToString();
                            }
                            if (dr["street"].ToString() != "")
                            {
                                if (sAddress.Length > 0)
                                    sAddress = sAddress + ", " + dr["street"].ToString();
                                else
                                    sAddress += dr["street"].ToString();
                            }
                            if (dr["city"].ToString() != "")
                            {
                                if (sAddress.Length > 0)
                                    sAddress = sAddress + ", " + dr["city"].ToString();
                                else
                                    sAddress += dr["city"].ToString();
                            }
                            if (dr["district"].ToString() != "")
                            {
                                if (sAddress.Length > 0)
                                    sAddress = sAddress + ", " + dr["district"].ToString();
                                else
                                    sAddress += dr["district"].ToString();
                            }
                            if (dr["state"].ToString() != "")
                            {
                                if (sAddress.Length > 0)
                                    sAddress = sAddress + ", " + dr["state"].ToString();
                                else
                                    sAddress += dr["state"].ToString();
                            }
                            if (dr["pin"].ToString() != "")
                            {
                                if (sAddress.Length > 0)
                                    sAddress = sAddress + ", " + dr["pin"].ToString();
                                else
                                    sAddress += dr["pin"].ToString();
                            }

                            string sPhone1 = "";

                            string sLandLineNo = "";


                            if (dr["STD"].ToString() != "")
                            {
                                sLandLineNo = "( " + dr["STD"].ToString().ToUpper() + " )";
                            }
                            sPhone1 = sLandLineNo;

                            string sPhone = "";
                            if (dr["phone1"].ToString() != "")
                            {
                                sPhone += dr["phone1"].ToString().ToUpper();
                            }
                            if (dr["phone2"].ToString() != "")
                            {
                                if (sPhone.Length > 0)
                                    sPhone = sPhone + ", " + dr["phone2"].ToString().ToUpper();
                                else
                                    sPhone += dr["phone2"].ToString().ToUpper();
                            }
                            if (dr["mobile"].ToString() != "")
                            {
                                if (sPhone.Length > 0)
                                    sPhone = sPhone + ", " + dr["mobile"].ToString().ToUpper();
                                else
                                    sPhone += dr["mobile"].ToString().ToUpper();
                            }
                            sPhone = sPhone1 + sPhone;
                           
                        }
                    }
                    // The same choice between a given id and addresstyp=2 as in the first lookup,
                    // this time driven by addressid1.
                    DataSet dsPrinAddress = null;
                    if (addressid1 != 0)
                        dsPrinAddress = SqlForServe.FillDataset("select * from pmadd where CodeNo='" + sSafeCodeNo + "' and addressid=" + addressid1 + "", CommandType.Text);
                    else 
                        dsPrinAddress = SqlForServe.FillDataset("select * from pmadd where CodeNo='" + sSafeCodeNo + "' and addresstyp=2", CommandType.Text);
                    // Unlike the first lookup, this checks no table count, so a result with no
                    // tables throws here. The address it builds is kept in principalPlace and
                    // printed as the principal place of business.
                    if (dsPrinAddress.Tables[0].Rows.Count > 0)
                    {
                        // Built field by field in the same order and with the same comma rule as
                        // sAddress.
                        DataRow dr = dsPrinAddress.Tables[0].Rows[0];
                        string sAddress1 = "";
                        {
                            if (dr["hno"].ToString() != "")
                            {
                                if (sAddress1.Length > 0)
                                    sAddress1 = sAddress1 + ", " + dr["hno"].ToString();
                                else
                                    sAddress1 += dr["hno"].ToString();
                            }
                            if (dr["flatno"].ToString() != "")
                            {
                                if (sAddress1.Length > 0)
                                    sAddress1 = sAddress1 + ", " + dr["flatno"].ToString();
                                else
                                    sAddress1 += dr["flatno"].ToString();
                            }
                            if (dr["bunm"].ToString() != "")
                            {
                                if (sAddress1.Length > 0)
                                    sAddress1 = sAddress1 + ", " + dr["bunm"].ToString();
                                else
                                    sAddress1 += dr["bunm"].ToString();
                            }
                            if (dr["area"].ToString() != "")
                            {
                                if (sAddress1.Length > 0)
                                    sAddress1 = sAddress1 + ", " + dr["area"].ToString();
                                else
                                    sAddress1 += dr["area"].ToString();
                            }
                            if (dr["street"].ToString() != "")
                            {
                                if (sAddress1.Length > 0)
                                    sAddress1 = sAddress1 + ", " + dr["street"].ToString();
                                else
                                    sAddress1 += dr["street"].ToString();
                            }
                            if (dr["city"].ToString() != "")
                            {
                                if (sAddress1.Length > 0)
                                    sAddress1 = sAddress1 + ", " + dr["city"].ToString();
                                else
                                    sAddress1 += dr["city"].ToString();
                            }
                            if (dr["district"].ToString() != "")
                            {
                                if (sAddress1.Length > 0)
                                    sAddress1 = sAddress1 + ", " + dr["district"].ToString();
                                else
                                    sAddress1 += dr["district"].ToString();
                            }
                            if (dr["state"].ToString() != "")
                            {
                                if (sAddress1.Length > 0)
                                    sAddress1 = sAddress1 + ", " + dr["state"].ToString();
                                else
                                    sAddress1 += dr["state"].ToString();
                            }
                            if (dr["pin"].ToString() != "")
                            {
                                if (sAddress1.Length > 0)
                                    sAddress1 = sAddress1 + ", " + dr["pin"].ToString();
                                else
                                    sAddress1 += dr["pin"].ToString();
                            }

                            string sPhone3 = "";
                            string sLandLineNo2 = "";
                            if (dr["STD"].ToString() != "")
                            {
                                sLandLineNo2 = "( " + dr["STD"].ToString().ToUpper() + " )";
                            }
                            sPhone3 = sLandLineNo2;
                            string sPhone1 = "";
                            if (dr["phone1"].ToString() != "")
                            {
                                sPhone1 += dr["phone1"].ToString().ToUpper();
                            }
                            if (dr["phone2"].ToString() != "")
                            {
                                if (sPhone1.Length > 0)
                                    sPhone1 = sPhone1 + ", " + dr["phone2"].ToString().ToUpper();
                                else
                                    sPhone1 += dr["phone2"].ToString().ToUpper();
                            }
                            if (dr["mobile"].ToString() != "")
                            {
                                if (sPhone1.Length > 0)
                                    sPhone1 = sPhone1 + ", " + dr["mobile"].ToString().ToUpper();
                                else
                                    sPhone1 += dr["mobile"].ToString().ToUpper();
                            }
                            sPhone1 = sPhone3 + sPhone1;
                            principalPlace = sAddress1;
                           
                        }

                    }

                    // Read here because the row is known to exist. A DBNull column becomes ""
                    // through ToString, and the value is later typed in bold before the plain word
                    // " Circle".
                    Circle = ds.Tables[0].Rows[0]["Circle"].ToString();
                    // The client address table is fetched with the argument 7. A DealerName code
                    // of "0" takes businessnm and "1" takes namert; any other code, or no returned
                    // row, leaves DealerName empty.
                    DataTable dtaddress = new CalriMex.Function.Function().GetClientAddres(sCodeNo,7);
                    if (dtaddress.Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0]["DealerName"].ToString() == "0") 
                            DealerName = dtaddress.Rows[0]["businessnm"].ToString();
                        else if (ds.Tables[0].Rows[0]["DealerName"].ToString() == "1")
                            DealerName = dtaddress.Rows[0]["namert"].ToString();
                    }
                    // The remaining columns are copied as text, and a DBNull value becomes ""
                    // through ToString.
                    Stylebusiness = ds.Tables[0].Rows[0]["Stylebusiness"].ToString();
                    vrn = ds.Tables[0].Rows[0]["vrn"].ToString();
                    vrnWith = ds.Tables[0].Rows[0]["vrnWith"].ToString();
                    GIRno = ds.Tables[0].Rows[0]["GIRno"].ToString();
                    DealerName1 = ds.Tables[0].Rows[0]["DealerName1"].ToString();
                    BearingNo = ds.Tables[0].Rows[0]["BearingNo"].ToString();
                    // A format made only of '#' placeholders drops the decimal part with rounding
                    // and prints nothing for zero. Example: 1500.75 gives "1501", while 0 gives
                    // "".
                    if (ds.Tables[0].Rows[0]["Rs"].ToString() != "") 
                        Rs = Convert.ToDecimal(ds.Tables[0].Rows[0]["Rs"]).ToString("########");
                    SigningName = ds.Tables[0].Rows[0]["SigningName"].ToString();
                    Received = ds.Tables[0].Rows[0]["Received"].ToString();
                    FormNo = ds.Tables[0].Rows[0]["FormNo"].ToString();
                    BooksTo = ds.Tables[0].Rows[0]["BooksTo"].ToString();

                    // An empty column leaves SignatureStatus as "", which then falls through to
                    // the last branch listing all four roles.
                    if (ds.Tables[0].Rows[0]["SignatureStatus"].ToString() != "")
                        SignatureStatus = ds.Tables[0].Rows[0]["SignatureStatus"].ToString();

                    // Codes "0" to "3" each pick one role for the signature line. Any other value
                    // prints the full list of roles, which matches the note at the end asking the
                    // reader to strike out whatever does not apply.
                    if (SignatureStatus == "0")
                    { SignatureStatus = "Proprietor"; }
                    else if (SignatureStatus == "1") 
                    { SignatureStatus = "Manager"; }
                    else if (SignatureStatus == "2") 
                    { SignatureStatus = "Secretary of the Co."; }
                    else if (SignatureStatus == "3") 
                    { SignatureStatus = "Partner of the firm"; }
                    else 
                    { SignatureStatus = "Proprietor/ Manager/Secretary of the Co./Partner of the firm."; }
                    
                    // The same check keeps OptIwe as "" when the column is empty.
                    if (ds.Tables[0].Rows[0]["OptIwe"].ToString() != "")
                        OptIwe = ds.Tables[0].Rows[0]["OptIwe"].ToString();

                    // Code "0" fills every pronoun slot with singular words and "1" with plural
                    // words. Any other code leaves OptIwe holding that raw code and the other
                    // slots empty, so paragraph 1 would print the code itself.
                    if (OptIwe == "0")
                    {
                        OptIwe = "I";
                        OptIwe1 = "am";
                        Optmyour = "My";
                        OptIwe2 = "I";
                        Optmeous = "Me";
                        OptIwe3 = "I";
                        OptIwe4 = "I";
                        OptIwe5 = "I";
                        Optmyour1 = "My";
                        OptIwe6 = "I";
                        Optmyour2 = "My";
                        Optmyour3 = "My";
                    }
                    else if (OptIwe == "1")
                    {
                        OptIwe = "We";
                        OptIwe1 = "are";
                        Optmyour = "Our";
                        OptIwe2 = "We";
                        Optmeous = "Us";
                        OptIwe3 = "We";
                        OptIwe4 = "We";
                        OptIwe5 = "We";
                        Optmyour1 = "Our";
                        OptIwe6 = "We";
                        Optmyour2 = "Our";
                        Optmyour3 = "Our";
                    }
                }
            }
            // The body starts here in 9-point, left-aligned text, and this size stays for the rest
            // of the letter.
            fontsize = "9";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.Alignment("L"); 
            mrtf.FontBold(ref f);
            strline = "To,"; 
            mrtf.TypeText(ref strline);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            strline = "The Commercial Taxes Officer"; 
            mrtf.TypeText(ref strline);
            mrtf.NewParaGraph();
            mrtf.FontBold(ref t);
            // Circle is typed in bold, then FontBold(f) turns bold off so " Circle" prints in
            // plain text.
            strline = Circle ?? "";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref f);
            strline = " Circle";
            mrtf.TypeText(ref strline);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            strline = "Sir,";
            mrtf.TypeText(ref strline);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // Text is justified from paragraph 1 to the end.
            mrtf.Alignment("J");
            mrtf.FontBold(ref t);
            // Paragraph 1 reads "I <dealer> am" or "We <dealer> are", followed by the trade name,
            // address, registration number, G.I.R. number and principal place of business.
            strline = "1.  " + OptIwe + " ";
            mrtf.TypeText(ref strline);
            strline = DealerName + " ";
            mrtf.TypeText(ref strline);
            strline = OptIwe1 + " ";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref f);
            strline = "  carrying on business under the name and style of   ";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref t);
            strline = Stylebusiness ?? "";
            mrtf.TypeText(ref strline);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            strline = "     situated at (city/town/village) District-:   ";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref t);
            // sAddress comes from the first address lookup and stays "" when no address row was
            // found.
            strline = sAddress + " ";
            mrtf.TypeText(ref strline);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            strline = "     and holding Registration Certificate number  ";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref t);
            strline = vrn + " ";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref f);
            strline = "with ";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref t);
            strline = vrnWith + " ";
            mrtf.TypeText(ref strline);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            strline = "     G.I.R. No. ";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref t);
            strline = GIRno + " ";
            mrtf.TypeText(ref strline);
            strline = Optmyour + " ";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref f);
            strline = "principal place of business situated at";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref t);
            // principalPlace is padded with a space on each side so it does not run into the
            // text around it.
            strline = " " + (principalPlace ?? "") + " ";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref f);
            strline = "is under ";
            mrtf.TypeText(ref strline);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            strline = "     your jurisdiction.";
            mrtf.TypeText(ref strline);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref t);
            // Paragraph 2 names the number of books (DealerName1), who they are supplied to, and
            // the treasury challan number and amount.
            strline = "2.  " + OptIwe2 + " ";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref f);
            strline = " request that ";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref t);
            strline = DealerName1 ?? "";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref f);
            strline = " books of declaration in Form 'C' each containing 25 forms be supplied to ";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref t);
            strline = Optmeous ?? "";
            mrtf.TypeText(ref strline);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            strline = "     the fee for which ";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref t);
            strline = OptIwe3 ?? "";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref f);
            strline = " have paid into the treasury and in support of which ";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref t);
            strline = OptIwe4 ?? "";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref f);
            strline = " enclose a treasury receipted challan form  ";
            mrtf.TypeText(ref strline);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            strline = "     bearing number  ";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref t);
            strline = BearingNo ?? "";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref f);
            strline = " for Rs ";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref t);
            // Rs is the amount formatted above, with no decimal part, or "" when the column was
            // empty or zero.
            strline = Rs ?? "";
            mrtf.TypeText(ref strline);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // Bold is still on from Rs, so the "3." label and OptIwe5 print in bold. No space is
            // added after OptIwe5 because the next phrase starts with one.
            strline = "3.   " + OptIwe5;
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref f);
            strline = " declare that ";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref t);
            strline = Optmyour1 ?? "";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref f);
            strline = " authorised Registration certificate mentioned above is in force and has not been cancelled by this date. ";
            mrtf.TypeText(ref strline);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref t);
            // Paragraph 4 authorises SigningName to receive the forms on the dealer's behalf.
            strline = "4.   " + OptIwe6 + " ";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref f);
            strline = " authorise Shri ";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref t);
            strline = (SigningName ?? "") + " ";
            mrtf.TypeText(ref strline);
            // Optmyour2 follows SigningName after a space, so the name and the pronoun stay
            // apart in the output.
            strline = Optmyour2 ?? "";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref f);
            strline = " authorised representative whose signatures are attested below,is authorized to ";
            mrtf.TypeText(ref strline);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            strline = "     receive the said forms ";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref t);
            strline = Optmyour3 ?? "";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref f);
            strline = " onbehalf. ";
            mrtf.TypeText(ref strline);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref t);
            // The run of spaces and tabs pushes this caption toward the right margin, and
            // SignatureStatus supplies the role chosen earlier.
            strline = "                                                                                                       \t\t Signature of the " + SignatureStatus;
            mrtf.TypeText(ref strline);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            // Received, FormNo and BooksTo fill the acknowledgement line: how many books were
            // received and the range of form numbers in them.
            strline = "     Received   ";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref t);
            strline = Received ?? "";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref f);
            strline = "   books containing form No   ";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref t);
            strline = FormNo ?? "";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref f);
            strline = "  to   ";
            mrtf.TypeText(ref strline);
            mrtf.FontBold(ref t);
            strline = BooksTo ?? "";
            mrtf.TypeText(ref strline);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // Bold is still on from BooksTo, so this caption prints in bold. It is then turned off
            // for the closing note.
            strline = "                                                                                                Signature of dealer or his authorized represantative";
            mrtf.TypeText(ref strline);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            strline = "Strike out whichever is not applicable.";
            mrtf.TypeText(ref strline);
        }
    }
}
