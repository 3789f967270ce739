/*
 * Builds the text of an application for books of declaration forms and writes it into a
 * caller-supplied RTF writer. The constructor only stores the dataset. PrintRTF writes the title
 * block, then reads the first row of the dataset's first table. It looks up two addresses in the
 * pmadd table for the client code held in the web session, and maps coded option values to
 * pronouns and signatory titles. Finally it writes the addressee and three numbered paragraphs
 * through alternating bold and plain TypeText calls. Form values pass from the gathering phase to
 * the writing phase through string fields. When the dataset has no row, the body is still written
 * using the fields' empty defaults.
 */
using System;
using System.Data;
using RTFDoc;
using CalriMex.Function;
using System.Web;

namespace ITForms
{
    /// <summary>
    /// Keeps formatting settings as fields because the RTF calls take them by ref. It also keeps
    /// one string field per form value, so values gathered from the data row stay available while
    /// the body is written.
    /// </summary>
    public class Cls_RVAT_CST9A
    {
        #region Count variable define

        RTFDoc.RTF mrtf;
        byte fb;
        short pageorientation;
        bool col136printer;
        byte shirnk;
        bool TopBorder,
             BottomBorder,
             LeftBorder,
             RightBorder;
        short MergeRowNo,
              CellLeftMargin,
              CellRightMargin;
        bool inncol;
        byte TopBotBothBorder;
        bool FontRotateOnMergeRow;

        #endregion

        #region Define variables

        short[] colwidth = new short[0], LeftLineRemove = new short[0], RightLineRemove = new short[0], TopLineDisplay = new short[0], ButtomLineDisplay = new short[0], RemoveTopBorder = new short[0], MergeCols1 = new short[0], MergeCols2 = new short[0];
        string fontsize = "";
        string LeftMargin = ".7", RightMargin = ".7", TopMargin = "1", BotMargin = "1";
        bool FirstPage = true;
        short samefontforwhole = 16;
        short ColumnHeight = 150;
        string TableAlignment = "L";
        string ColDataAlignment = "T";
        short CellTopMargin = 10, CellBottomMargin = 10;
        bool KeepRowtogether = true;
        string MergeValue = "";
        string CellAlignment = "";
        string strShowShadow = "";
        /// <summary>
        /// FontBold takes its argument by ref, and a ref argument must be a variable, so the true
        /// and false values live in these fields instead of being passed as literals.
        /// </summary>
        bool t = true;
        //Different variables

        bool f = false;
        string fontname = "";

        #endregion

        #region Created instance/objects of user define classes and struture

        RTFFunctions rtfFunc = new RTFFunctions();
        /// <summary>
        /// Replaced by the constructor argument, so this initial empty DataSet is dropped as soon
        /// as an instance is built.
        /// </summary>
        DataSet ds = new DataSet();

        #endregion

        /// <summary>
        /// Each form value defaults to "", so a missing data row or an unmatched code prints an
        /// empty gap in the sentence instead of a null.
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
        /// This field initializer runs before the constructor body. Construction therefore needs a
        /// current HTTP context whose session holds a ClientId entry. The value scopes both pmadd
        /// queries and the client-address lookup.
        /// </summary>
        string sCodeNo = HttpContext.Current.Session["ClientId"].ToString();

        public Cls_RVAT_CST9A(DataSet dsform09A)
        {
            this.ds = dsform09A;
        }
        /// <summary>
        /// All output goes to the mrtf parameter, which hides the field of the same name inside
        /// this method. The title block is written before any data is read, so it is already in the
        /// writer if a later lookup or conversion throws.
        /// </summary>
        public void PrintRTF(RTF mrtf)
        {

            mrtf.Alignment("L");
            string IName = "";
            string dText = "";

            IName = "Form Vat 9.rtf";

            mrtf.Add(ref IName);


            // Passes the field values by ref. pageorientation, col136printer, fb and shirnk are
            // not assigned anywhere in this class, so they reach PageSettings with their default
            // zero or false values.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            fontname = "Tahoma";
            mrtf.FontName(ref fontname);
            // Title block: the form number is centered and bold at 14 points, then the rule
            // reference is plain at 10 points. The subtitle keeps the 10-point size and switches
            // back to bold.
            mrtf.Alignment("C");
            fontsize = "14";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref t);
            dText = "FORM C.S.T. 9A";
            mrtf.TypeText(ref dText);
            mrtf.NewParaGraph();
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref f);
            dText = "[See Rule 16 (B)]";
            mrtf.TypeText(ref dText);
            mrtf.NewParaGraph();
            mrtf.FontBold(ref t);
            dText = "Application for obtaining Book of Declaration Forms";
            mrtf.TypeText(ref dText);
            mrtf.NewParaGraph();

            #region Declare Variables
            String Address1 = "", Address2 = "";

            // If there is no table or no row, the whole gathering block is skipped. This includes
            // the signatory and pronoun mappings, so those fields stay "" and the printed form
            // shows only the fixed text.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                #region  get/ set values from dataset in variables
                Int32 AddressId = 0, AddressId1 = 0;
                // A DBNull cell gives "" from ToString, so this test also covers missing values
                // before Convert.ToInt32. Convert.ToInt32 throws for non-numeric text.
                if (ds.Tables[0].Rows[0]["Addressid"].ToString() != "")
                    AddressId = Convert.ToInt32(ds.Tables[0].Rows[0]["Addressid"]);
                if (ds.Tables[0].Rows[0]["Addressid1"].ToString() != "")
                    AddressId1 = Convert.ToInt32(ds.Tables[0].Rows[0]["Addressid1"]);

                CalriMex.CommFunctions.dataConnSQL objdataconnect = new CalriMex.CommFunctions.dataConnSQL();
                // Doubles each single quote so that the session value stays inside the quoted SQL
                // literal built below.
                string codeNo = sCodeNo.Replace("'", "''");

                System.Data.DataSet dsaddress = null;
                String PDistrict = "", PDistrict1 = "";
                // A nonzero id selects that exact pmadd row for the client. Zero falls back to the
                // client's row with addresstyp=2, so when both ids are zero both address strings
                // come from the same row.
                if (AddressId != 0)
                    dsaddress = objdataconnect.FillDataset("select * from pmadd where CodeNo='" + codeNo + "' and addressid=" + AddressId, CommandType.Text);
                else
                    dsaddress = objdataconnect.FillDataset("select * from pmadd where CodeNo='" + codeNo + "' and addresstyp=2", CommandType.Text);


                // Only the first returned row is used, even if the fallback query matches several.
                if (dsaddress.Tables.Count > 0 && dsaddress.Tables[0].Rows.Count > 0)
                {
                    DataRow vdr = dsaddress.Tables[0].Rows[0];
                    // Joins each non-empty part with ", ", adding the separator only once the
                    // string already has text. Example: hno "12", area "MG Road", city "Pune" and
                    // the rest empty gives "12, MG Road, Pune".
                    PDistrict1 = "";
                    if (vdr["hno"].ToString() != "")
                        if (PDistrict1.Length > 0)
                            PDistrict1 = PDistrict1 + ", " + vdr["hno"].ToString();
                        else
                            PDistrict1 += vdr["hno"].ToString();
                    if (vdr["flatno"].ToString() != "")
                        if (PDistrict1.Length > 0)
                            PDistrict1 = PDistrict1 + ", " + vdr["flatno"].ToString();
                        else
                            PDistrict1 += vdr["flatno"].ToString();
                    if (vdr["bunm"].ToString() != "")
                        if (PDistrict1.Length > 0)
                            PDistrict1 = PDistrict1 + ", " + vdr["bunm"].ToString();
                        else
                            PDistrict1 += vdr["bunm"].ToString();
                    if (vdr["area"].ToString() != "")
                        if (PDistrict1.Length > 0)
                            PDistrict1 = PDistrict1 + ", " + vdr["area"].ToString();
                        else
                            PDistrict1 += vdr["area"].ToString();
                    if (vdr["street"].ToString() != "")
                        if (PDistrict1.Length > 0)
                            PDistrict1 = PDistrict1 + ", " + vdr["street"].ToString();
                        else
                            PDistrict1 += vdr["street"].ToString();
                    if (vdr["city"].ToString() != "")
                        if (PDistrict1.Length > 0)
                            PDistrict1 = PDistrict1 + ", " + vdr["city"].ToString();
                        else
                            PDistrict1 += vdr["city"].ToString();
                    if (vdr["district"].ToString() != "")
                        if (PDistrict1.Length > 0)
                            PDistrict1 = PDistrict1 + ", " + vdr["district"].ToString();
                        else
                            PDistrict1 += vdr["district"].ToString();
                    if (vdr["state"].ToString() != "")
                        if (PDistrict1.Length > 0)
                            PDistrict1 = PDistrict1 + ", " + vdr["state"].ToString();
                        else
                            PDistrict1 += vdr["state"].ToString();
                    if (vdr["pin"].ToString() != "")
                        if (PDistrict1.Length > 0)
                            PDistrict1 = PDistrict1 + ", " + vdr["pin"].ToString();
                        else
                            PDistrict1 += vdr["pin"].ToString();
                    Address2 = PDistrict1;

                    // Contact text is the STD code in parentheses, directly followed by phone1,
                    // phone2 and mobile joined with ", ". Example: STD "022", phone1 "2345" and
                    // mobile "9876" give "( 022 )2345, 9876".
                    PDistrict = "";
                    String aa = "";
                    if (vdr["STD"].ToString() != "")
                        aa = "( " + vdr["STD"].ToString().ToUpper() + " )";
                    PDistrict = aa;

                    aa = "";

                    if (vdr["phone1"].ToString() != "")
                        aa += vdr["phone1"].ToString().ToUpper();
                    if (vdr["phone2"].ToString() != "")
                        if (aa.Length > 0)
                            aa = aa + ", " + vdr["phone2"].ToString().ToUpper();
                        else aa += vdr["phone2"].ToString().ToUpper();
                    if (vdr["mobile"].ToString() != "")
                        if (aa.Length > 0)
                            aa = aa + ", " + vdr["mobile"].ToString().ToUpper();
                        else
                            aa += vdr["mobile"].ToString().ToUpper();
                    PDistrict = PDistrict + aa;


                }


                // Second lookup with AddressId1, using the same fallback rule. It overwrites
                // dsaddress, so the first result is not reachable after this.
                if (AddressId1 != 0)
                    dsaddress = objdataconnect.FillDataset(
                        "select * from pmadd where CodeNo='" + codeNo + "' and addressid=" + AddressId1,
                        CommandType.Text);
                else
                    dsaddress = objdataconnect.FillDataset(
                        "select * from pmadd where CodeNo='" + codeNo + "' and addresstyp=2",
                        CommandType.Text);

                // This address uses a different format: each part is followed by a bare "," with
                // no space, and flatno and district are not included.
                if (dsaddress.Tables[0].Rows.Count > 0)
                {
                    if (dsaddress.Tables[0].Rows[0]["hno"].ToString() != "")
                        Address1 = dsaddress.Tables[0].Rows[0]["hno"].ToString() + ",";
                    if (dsaddress.Tables[0].Rows[0]["bunm"].ToString() != "")
                        Address1 = Address1 + dsaddress.Tables[0].Rows[0]["bunm"].ToString() + ",";
                    if (dsaddress.Tables[0].Rows[0]["area"].ToString() != "")
                        Address1 = Address1 + dsaddress.Tables[0].Rows[0]["area"].ToString() + ",";
                    if (dsaddress.Tables[0].Rows[0]["street"].ToString() != "")
                        Address1 = Address1 + dsaddress.Tables[0].Rows[0]["street"].ToString() + ",";
                    if (dsaddress.Tables[0].Rows[0]["city"].ToString() != "")
                        Address1 = Address1 + dsaddress.Tables[0].Rows[0]["city"].ToString() + ",";
                    if (dsaddress.Tables[0].Rows[0]["state"].ToString() != "")
                        Address1 = Address1 + dsaddress.Tables[0].Rows[0]["state"].ToString() + ",";
                    // A non-empty pin ends the string without a comma. Otherwise the trailing
                    // comma is cut, so "12," + "MG Road," with an empty pin gives "12,MG Road". If
                    // every part is empty, the string stays "" and Substring is not reached.
                    if (dsaddress.Tables[0].Rows[0]["pin"].ToString() != "")
                        Address1 = Address1 + dsaddress.Tables[0].Rows[0]["pin"].ToString();
                    else if (Address1.Length > 0)
                        Address1 = Address1.Substring(0, Address1.Length - 1);


                }
                // principalPlace takes the second lookup's address for paragraph 1's principal
                // place of business. Address2, from the first lookup, fills the "situated at"
                // line.
                principalPlace = Address1;
                Circle = ds.Tables[0].Rows[0]["Circle"].ToString();

                // The dealer name comes from the client address table for the session code and
                // depends on the row's DealerName flag. "0" picks businessnm and "1" picks namert.
                // Any other value, or an empty table, leaves DealerName as "". The else binds to
                // the inner if.
                DataTable dtbl = new CalriMex.Function.Function().GetClientAddres(sCodeNo, 7);
                if (dtbl.Rows.Count > 0)
                    if (ds.Tables[0].Rows[0]["DealerName"].ToString() == "0")
                        DealerName = dtbl.Rows[0]["businessnm"].ToString();
                    else if (ds.Tables[0].Rows[0]["DealerName"].ToString() == "1")
                        DealerName = dtbl.Rows[0]["namert"].ToString();
                Stylebusiness = ds.Tables[0].Rows[0]["Stylebusiness"].ToString();
                vrn = ds.Tables[0].Rows[0]["vrn"].ToString();
                vrnWith = ds.Tables[0].Rows[0]["vrnWith"].ToString();
                GIRno = ds.Tables[0].Rows[0]["GIRno"].ToString();

                DealerName1 = ds.Tables[0].Rows[0]["DealerName1"].ToString();

                BearingNo = ds.Tables[0].Rows[0]["BearingNo"].ToString();
                // The custom format "########" has no decimal point or group separator, so the
                // amount is rounded to a whole number: 1250.6 prints as "1251". A zero amount
                // prints as "", and non-numeric text makes Convert.ToDecimal throw.
                if (ds.Tables[0].Rows[0]["Rs"].ToString() != "") Rs = Convert.ToDecimal(ds.Tables[0].Rows[0]["Rs"]).ToString("########");


                SigningName = ds.Tables[0].Rows[0]["SigningName"].ToString();
                Received = ds.Tables[0].Rows[0]["Received"].ToString();
                FormNo = ds.Tables[0].Rows[0]["FormNo"].ToString();
                BooksTo = ds.Tables[0].Rows[0]["BooksTo"].ToString();

                if (ds.Tables[0].Rows[0]["SignatureStatus"].ToString() != "") SignatureStatus = ds.Tables[0].Rows[0]["SignatureStatus"].ToString();

                // Codes "0" to "3" pick one title. Anything else, including an empty cell, prints
                // all four titles so the unneeded ones can be struck out, as the closing note
                // asks.
                if (SignatureStatus == "0")
                    SignatureStatus = "Proprietor";
                else if (SignatureStatus == "1")
                    SignatureStatus = "Manager";
                else if (SignatureStatus == "2")
                    SignatureStatus = "Secretary of the Co.";
                else if (SignatureStatus == "3")
                    SignatureStatus = "Partner of the firm";
                else
                    SignatureStatus = "Proprietor/ Manager/Secretary of the Co./Partner of the firm.";

                // OptIwe first holds the raw code and is then overwritten with a pronoun. "0"
                // gives the singular set and "1" the plural. Any other code leaves OptIwe holding
                // the raw code and the remaining pronoun fields empty.
                if (ds.Tables[0].Rows[0]["OptIwe"].ToString() != "") OptIwe = ds.Tables[0].Rows[0]["OptIwe"].ToString();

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
            #endregion

            // The body is left-aligned, plain and 9-point; this size stays in force to the end of
            // the method.
            fontsize = "9";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.Alignment("L");
            mrtf.FontBold(ref f);
            dText = "To,";
            mrtf.TypeText(ref dText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            dText = "The Commercial Taxes Officer";
            mrtf.TypeText(ref dText);
            mrtf.NewParaGraph();
            // The circle name is bold and the fixed word " Circle" after it is plain, so the two
            // read as one phrase with only the variable part highlighted.
            mrtf.FontBold(ref t);
            dText = Circle ?? "";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref f);
            dText = " Circle";
            mrtf.TypeText(ref dText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            dText = "Sir,";
            mrtf.TypeText(ref dText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // Justified alignment covers the numbered paragraphs and everything after them.
            mrtf.Alignment("J");

            // From here on, fixed wording is written plain and filled-in values bold. Each value
            // gets a trailing space so it does not run into the next run of text.
            mrtf.FontBold(ref t);
            dText = "1.  " + OptIwe + " ";
            mrtf.TypeText(ref dText);
            dText = DealerName + " ";
            mrtf.TypeText(ref dText);
            dText = OptIwe1 + " ";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref f);
            dText = "  carrying on business under the name and style of   ";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref t);
            dText = Stylebusiness + " ";
            mrtf.TypeText(ref dText);
            // Two NewParaGraph calls leave a blank paragraph between lines. Continuation lines
            // start with five spaces so they sit indented under the item number.
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            dText = "     situated at (city/town/village) District-:   ";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref t);
            dText = Address2 + " ";
            mrtf.TypeText(ref dText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref f);
            dText = "     and holding Registration Certificate number  ";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref t);
            dText = vrn + " ";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref f);
            dText = "with ";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref t);
            dText = vrnWith + " ";
            mrtf.TypeText(ref dText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // The G.I.R. number and the possessive pronoun are written as two consecutive bold
            // runs, so they print as one bold stretch.
            mrtf.FontBold(ref f);
            dText = "     G.I.R. No. ";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref t);
            dText = GIRno + " ";
            mrtf.TypeText(ref dText);
            dText = Optmyour + " ";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref f);
            dText = "principal place of business situated at";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref t);
            dText = " " + principalPlace + " ";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref f);
            dText = "is under ";
            mrtf.TypeText(ref dText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            dText = "     your jurisdiction.";
            mrtf.TypeText(ref dText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref t);
            // Paragraph 2 uses the plural or singular pronoun chosen earlier. Each value is
            // guarded with ?? "" before being passed by ref.
            dText = "2.  " + OptIwe2 + " ";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref f);
            dText = " request that ";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref t);
            dText = DealerName1 ?? "";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref f);
            dText = " books of declaration in Form 'F' each containing 25 forms be supplied to ";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref t);
            dText = Optmeous ?? "";
            mrtf.TypeText(ref dText);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            dText = "     the fee for which ";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref t);
            dText = OptIwe3 ?? "";
            mrtf.TypeText(ref dText);

            mrtf.FontBold(ref f);
            dText = " have paid into the treasury and in support of which ";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref t);
            dText = OptIwe4 ?? "";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref f);
            dText = " enclose a treasury receipted challan form  ";
            mrtf.TypeText(ref dText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            dText = "     bearing number  ";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref t);
            dText = BearingNo ?? "";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref f);
            // Rs is the rounded whole-number amount; an empty or zero amount leaves a blank after
            // "for Rs".
            dText = " for Rs ";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref t);
            dText = Rs ?? "";
            mrtf.TypeText(ref dText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // No FontBold call comes before this, so bold left on from the amount also applies to
            // the item number and pronoun of paragraph 3.
            dText = "3.   " + OptIwe5;
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref f);
            dText = " declare that ";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref t);
            dText = Optmyour1 ?? "";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref f);
            dText = " authorised representative whose signatures are attested below, is authorized to ";
            mrtf.TypeText(ref dText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            dText = "     receive the said forms ";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref t);
            dText = Optmyour3 ?? "";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref f);
            dText = " onbehalf. ";
            mrtf.TypeText(ref dText);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref t);
            // The long run of spaces and two tabs pushes the caption toward the right side. The
            // signatory title, or the four-title fallback, completes the caption.
            dText = "                                                                                                       \t\t Signature of the " + SignatureStatus;
            mrtf.TypeText(ref dText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // The receipt part is written below the signature: the number of books received and
            // the first and last form numbers, each bold.
            mrtf.FontBold(ref f);
            dText = "     Received   ";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref t);
            dText = Received ?? "";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref f);
            dText = "   books containing form No   ";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref t);
            dText = FormNo ?? "";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref f);
            dText = "  to   ";
            mrtf.TypeText(ref dText);
            mrtf.FontBold(ref t);
            dText = BooksTo ?? "";
            mrtf.TypeText(ref dText);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // Bold is still on from BooksTo, so this caption prints bold.
            dText = "                                                                                                Signature of dealer or his authorized represantative";
            mrtf.TypeText(ref dText);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // Bold is switched off so that the closing note prints plain.
            mrtf.FontBold(ref f);
            dText = "Strike out whichever is not applicable.";
            mrtf.TypeText(ref dText);
        }
        #endregion
    }
}
