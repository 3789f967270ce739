/*
 * Builds the Rajasthan Form VAT-64 surety bond as an RTF document from the first row of the first
 * table of a DataSet given to the constructor. PrintRTF reads that row into string fields. It maps
 * coded option columns to pronouns, officer titles and clause wording, formats the amounts and
 * joins the client's address. It then writes headings, numbered clauses and two borderless
 * two-column tables through the passed RTF writer and the RTFFunctions helper. When the DataSet
 * has no row, the form-value fields keep their empty initializers and clause 2 prints all four
 * alternatives as a blank form. Session values are read when the object is created, so
 * construction needs a live HTTP session.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;

using System.Data.SqlClient;
using RTFDoc;


namespace ITForms
{
    /// <summary>
    /// Keeps every layout setting and form value in instance fields, because the RTF calls take
    /// their arguments by reference and a ref argument must be a variable, not a literal.
    /// </summary>
    public class Cls_RVAT_64
    {

        #region Variable Decleration
        RTF mrtf;
        byte fb;
        /// <summary>
        /// Page layout values passed by reference to PageSettings together with the margin strings
        /// below; this class never changes them itself.
        /// </summary>
        short pageorientation = 0;
        bool col136printer;
        byte shirnk;
        bool TopBorder;
        bool BottomBorder;
        bool LeftBorder;
        bool RightBorder;

        /// <summary>
        /// Cell margins and merge settings are passed unchanged to both AddTable calls.
        /// </summary>
        short MergeRowNo = 0;
        short CellLeftMargin = 0;
        short CellRightMargin = 0;
        /// <summary>
        /// These arrays start empty. colwidth, LeftLineRemove and RightLineRemove are given values
        /// through DefineArray before each table. TopLineDisplay, MergeCols1 and MergeCols2 reach
        /// AddTable still empty.
        /// </summary>
        short[] colwidth = new short[0];
        short[] LeftLineRemove = new short[0];
        short[] RightLineRemove = new short[0];
        short[] TopLineDisplay = new short[0];
        short[] ButtomLineDisplay = new short[0];
        short[] RemoveTopBorder = new short[0];
        short[] MergeCols1 = new short[0];
        short[] MergeCols2 = new short[0];
        bool inncol;
        /// <summary>
        /// Font name and size are held as strings in fields because FontName and FontSize take them
        /// by reference; each heading or body change reassigns them before the call.
        /// </summary>
        string fontsize = "";
        /// <summary>
        /// Margins are strings because PageSettings takes them by reference in that type.
        /// </summary>
        string LeftMargin = ".6";
        string RightMargin = ".6";
        string TopMargin = "4.1";
        string BotMargin = ".6";
        bool FirstPage = true;
        short samefontforwhole = 16;
        /// <summary>
        /// Table layout settings shared by both AddTable calls; nothing in this class changes them
        /// between the two tables.
        /// </summary>
        short ColumnHeight = 150;
        string TableAlignment = "L";
        string ColDataAlignment = "T";
        short CellTopMargin = 10;
        short CellBottomMargin = 10;
        bool KeepRowtogether = true;
        string MergeValue = "";
        string CellAlignment = "";
        byte TopBotBothBorder = 0;
        bool FontRotateOnMergeRow = false;
        string strShowShadow = "";

        /// <summary>
        /// Passed by reference to FontBold to turn bold off and on. The literals false and true
        /// cannot be passed to a ref parameter, so these two variables are used.
        /// </summary>
        bool f = false;
        bool t = true;
        string fontname = "";
        string TypeTableText = "";
        short lineIntend = 0;

        /// <summary>
        /// Values printed into the form. Each starts empty and is assigned only when the DataSet
        /// has a row, so with no row every one prints as nothing.
        /// </summary>
        string DealerName = "";
        string OptIWe = "";
        string F_Name = "";
        string Age = "";
        string OptAmAre = "";
        string TxtAmt1 = "";
        string Opt_IWe1 = "";
        string Opt_myourselve = "";
        string Opt_myour = "";
        string Opt_2 = "";
        string Opt_By = "";
        string Opt_2_II = "";

        string Opt_Security = "";
        string Opt_HimThem = "";
        string Opt_andOr = "";
        string Opt_UnderThe = "";
        string Opt_HisTheir = "";
        string Opt_goods = "";
        string varDay = "";
        string VatMonth = "";
        string VarYear = "";
        string varpresence1 = "";
        string varpresence2 = "";
        string varStatus = "";

        string varWe_7 = "";
        string VarAnd_7 = "";
        string Var7 = "";
        string Opt_HeThey = "";
        string Opt_HasHave = "";
        string VarAmt7 = "";
        string Opt_HimselfThemSelve = "";

        string VarSuretiesName1 = "";
        string varSuretiesAddress1 = "";
        string txtSuretiesName2 = "";
        string varSuretiesAddress2 = "";

        string VarImmovable1 = "";
        string VarImmovable2 = "";
        string VarWitness1 = "";
        string VarWitness2 = "";
        string Var2_IV = "";
        string OrderDesignation = "";
        string VarAmt2_III = "";
        string VarAmt2_II = "";
        /// <summary>
        /// Address record selector passed to GetClientDetailAddressDro; it stays 2 unless the row's
        /// addressid column is non-empty.
        /// </summary>
        int addressid = 2;

        /// <summary>
        /// Field initializers run when the instance is created, before the constructor body. A
        /// missing session key throws NullReferenceException, and a FinancialYear shorter than four
        /// characters makes Substring throw ArgumentOutOfRangeException. Only the first four
        /// characters are kept, e.g. "ABCD-EF" gives "ABCD".
        /// </summary>
        string AssYear = HttpContext.Current.Session["FinancialYear"].ToString().Substring(0, 4);
        string sCodeNo = HttpContext.Current.Session["ClientId"].ToString();
        string sUserId = HttpContext.Current.Session["ITUserId"].ToString();



        #endregion

        /// <summary>
        /// Keeps the caller's DataSet; nothing is read from it until PrintRTF, which uses only
        /// table 0, row 0.
        /// </summary>
        public Cls_RVAT_64(DataSet ds)
        {
            dsform_64 = ds;
        }
        DataSet dsform_64 = new DataSet();

        /// <summary>
        /// Helper that is given the layout arrays and writes table rows; one instance serves both
        /// tables.
        /// </summary>
        RTFFunctions rtfFunc = new RTFFunctions();
        /// <summary>
        /// Writes the whole form into the given writer in one pass. The parameter hides the mrtf
        /// field of the same name, so all output goes to the caller's writer. Every column read
        /// uses row 0 of table 0. A column missing from that row throws ArgumentException, and a
        /// DBNull in an amount column makes Convert.ToDecimal throw InvalidCastException.
        /// </summary>
        public void PrintRTF(RTF mrtf)
        {

             new dataConnSQL(61, Convert.ToInt32(AssYear));

             // Both the table count and the row count are checked, because indexing Tables[0] or
             // Rows[0] on an empty DataSet throws.
             if (dsform_64.Tables.Count >0 && dsform_64.Tables[0].Rows.Count > 0)
             {
                 // DBNull.ToString() is empty, so a null addressid keeps the default. A
                 // non-numeric value makes Convert.ToInt32 throw FormatException.
                 if (dsform_64.Tables[0].Rows[0]["addressid"].ToString()!="")
                     addressid = Convert.ToInt32(dsform_64.Tables[0].Rows[0]["addressid"]);
             }

             // Looked up with the session client code and the chosen addressid. The result may be
             // null, and that case is handled where the address is joined.
             DataRow dr = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", sCodeNo, addressid, 0); 
             // Left alignment is set before the document starts; the heading block later switches
             // to centered and the clauses to justified.
             mrtf.Alignment("L");
             string filename = "";
             string str = "";

                 filename = "Form Vat 64.rtf";
                 mrtf.Add(ref filename);
                 // Applies the orientation, margins and font settings before any text is written.
                 mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                 if (dsform_64.Tables.Count > 0 && dsform_64.Tables[0].Rows.Count > 0)
                 {
                     DealerName = dsform_64.Tables[0].Rows[0]["DealerName"].ToString(); 
                     // Option columns hold their codes as text. Each if/else maps "0", and "1"
                     // where present, to wording; any other value, including an empty or DBNull
                     // cell, falls to the last branch. So OptIWe "0" yields "I" and anything else
                     // "we".
                     if (dsform_64.Tables[0].Rows[0]["OptIWe"].ToString() == "0")
                         OptIWe = "I";
                     else
                         OptIWe = "we";

                     F_Name = dsform_64.Tables[0].Rows[0]["F_Name"].ToString();
                     // An age of "0" is treated as not given and prints as blank.
                     Age = dsform_64.Tables[0].Rows[0]["Age"].ToString() != "0" ? dsform_64.Tables[0].Rows[0]["Age"].ToString() : "";

                     // The custom format has only optional digit placeholders, so the decimal is
                     // rounded to a whole number and zero becomes an empty string. For example,
                     // 2500.75 gives "2501" and 0 gives "". Later code relies on that empty string
                     // to skip the amount in words.
                     TxtAmt1 = Convert.ToDecimal(dsform_64.Tables[0].Rows[0]["TxtAmt1"]).ToString("########");

                     // Three-way choice of the requiring officer for clause 2 (i). Only "0" and
                     // "1" are tested, so every other value gives the third title.
                     if (dsform_64.Tables[0].Rows[0]["Opt_By"].ToString() == "0")
                         Opt_By = "Assistant Commissioner";
                     else if (dsform_64.Tables[0].Rows[0]["Opt_By"].ToString() == "1")
                         Opt_By = "Commercial Taxes Officer";
                     else
                         Opt_By = "Assistant Commercial Taxes Officer";

                     // Same pattern for the authority named in clause 2 (ii).
                     if (dsform_64.Tables[0].Rows[0]["Opt_2_II"].ToString() == "0")
                         Opt_2_II = "Commissioner";
                     else if (dsform_64.Tables[0].Rows[0]["Opt_2_II"].ToString() == "1")
                         Opt_2_II = "Additional Commissioner,Commercial Taxes or Deputy Commissioner (Administration)";
                     else
                         Opt_2_II = "(Appeals)";

                     // Security wording and the and/or and under/the connectors for clause 2 (i).
                     // Each is a two-way choice in which only "0" selects the first word.
                     if (dsform_64.Tables[0].Rows[0]["Opt_Security"].ToString() == "0")
                         Opt_Security = "Security";
                     else
                         Opt_Security = "Additional Security";

                     if (dsform_64.Tables[0].Rows[0]["Opt_andOr"].ToString() == "0")
                         Opt_andOr = "and";
                     else
                         Opt_andOr = "or";

                     if (dsform_64.Tables[0].Rows[0]["Opt_UnderThe"].ToString() == "0")
                         Opt_UnderThe = "under";
                     else
                         Opt_UnderThe = "the";

                     // Kind of seized item for clause 2 (iii); values other than "0" or "1" give
                     // the third word.
                     if (dsform_64.Tables[0].Rows[0]["Opt_goods"].ToString() == "0")
                         Opt_goods = "goods";
                     else if (dsform_64.Tables[0].Rows[0]["Opt_goods"].ToString() == "1")
                         Opt_goods = "vehical";
                     else
                         Opt_goods = "account";

                     // Date, witness and status texts are copied as stored, without checks, and
                     // printed in clause 6 and the signature lines.
                     varDay = dsform_64.Tables[0].Rows[0]["varDay"].ToString();
                     VatMonth = dsform_64.Tables[0].Rows[0]["VatMonth"].ToString();
                     VarYear = dsform_64.Tables[0].Rows[0]["VarYear"].ToString();
                     varpresence1 = dsform_64.Tables[0].Rows[0]["varpresence1"].ToString();
                     varpresence2 = dsform_64.Tables[0].Rows[0]["varpresence2"].ToString();
                     varStatus = dsform_64.Tables[0].Rows[0]["varStatus"].ToString();

                     // Names used in clause 7: the two sureties and the bounden, printed on the
                     // second page.
                     varWe_7 = dsform_64.Tables[0].Rows[0]["varWe_7"].ToString();
                     VarAnd_7 = dsform_64.Tables[0].Rows[0]["VarAnd_7"].ToString();
                     Var7 = dsform_64.Tables[0].Rows[0]["Var7"].ToString();

                     if (dsform_64.Tables[0].Rows[0]["OptIWe"].ToString() == "0")
                     {
                         OptAmAre = "am";
                         Opt_IWe1 = "I";
                         Opt_myourselve = "myself";
                         Opt_myour = "my";
                         Opt_HimThem = "him";
                         Opt_HisTheir = "his";
                         Opt_HeThey = "he";
                         Opt_HasHave = "has";
                         Opt_HimselfThemSelve = "himself";

                     }
                     else
                     {
                         OptAmAre = "are";
                         Opt_IWe1 = "we";
                         Opt_myourselve = "ourselve";
                         Opt_myour = "our";
                         Opt_HimThem = "them";
                         Opt_HisTheir = "their";
                         Opt_HeThey = "they";
                         Opt_HasHave = "have";
                         Opt_HimselfThemSelve = "themselve";
                     }

                     // Clause 7 amount, formatted like TxtAmt1, so zero becomes empty.
                     VarAmt7 = Convert.ToDecimal(dsform_64.Tables[0].Rows[0]["VarAmt7"]).ToString("########");

                     VarSuretiesName1 = dsform_64.Tables[0].Rows[0]["VarSuretiesName1"].ToString();
                     varSuretiesAddress1 = dsform_64.Tables[0].Rows[0]["varSuretiesAddress1"].ToString();
                     txtSuretiesName2 = dsform_64.Tables[0].Rows[0]["txtSuretiesName2"].ToString();
                     varSuretiesAddress2 = dsform_64.Tables[0].Rows[0]["varSuretiesAddress2"].ToString();

                     VarImmovable1 = dsform_64.Tables[0].Rows[0]["VarImmovable1"].ToString();
                     VarImmovable2 = dsform_64.Tables[0].Rows[0]["VarImmovable2"].ToString();
                     VarWitness1 = dsform_64.Tables[0].Rows[0]["VarWitness1"].ToString();
                     VarWitness2 = dsform_64.Tables[0].Rows[0]["VarWitness2"].ToString();
                     Var2_IV = dsform_64.Tables[0].Rows[0]["Var2_IV"].ToString();
                     OrderDesignation = dsform_64.Tables[0].Rows[0]["OrderDesignation"].ToString();
                     // Amounts for clauses 2 (iii) and 2 (ii). Each is converted whenever a row
                     // exists, so a DBNull in either column throws even when the chosen clause
                     // does not use it.
                     VarAmt2_III = Convert.ToDecimal(dsform_64.Tables[0].Rows[0]["VarAmt2_III"]).ToString("########");
                     VarAmt2_II = Convert.ToDecimal(dsform_64.Tables[0].Rows[0]["VarAmt2_II"]).ToString("########");
                 }

                 // Heading block: centered Arial text with a bold title, a smaller non-bold rule
                 // reference and a bold caption. Font calls change the writer's current state, so
                 // each setting stays in effect until the next call.
                 mrtf.Alignment("C");
                
                 fontname = "Arial";
                 mrtf.FontName(ref fontname);
                 fontsize = "14";
                 mrtf.FontSize(ref fontsize, ref fb);
                 mrtf.FontBold(ref t);
                 str = "Form VAT - 64";
                 mrtf.TypeText(ref str);
                 mrtf.NewParaGraph();


                 fontsize = "9";
                 mrtf.FontSize(ref fontsize, ref fb);
                 mrtf.FontBold(ref f);
                 str = "(See Rule 26 (4) and 77))"; 
                 mrtf.TypeText(ref str);
                 mrtf.NewParaGraph();
                 mrtf.NewParaGraph();


                 mrtf.FontBold(ref t);
                 str = "Surety Bond"; 
                 mrtf.TypeText(ref str);
                 mrtf.NewParaGraph();
                 mrtf.NewParaGraph();


                 // Stays empty when no address row was found. Paragraph 1 then prints the dealer
                 // name followed only by the separator.
                 string _ADD = "";
                
                 if (dr != null)
                 {
                     System.Data.DataRow drAdd = dr;
                     string strADD = "";
                     // Each address part is appended only when non-empty, and ", " goes only
                     // between parts, so blank parts leave no doubled commas. For example, hno
                     // "12", flatno "", area "A" and city "B" give "12, A, B". The order of the
                     // checks fixes the printed order: hno, flatno, bunm, area, street, city,
                     // district, state, pin.
                     if (drAdd["hno"].ToString() != "")
                     {
                         if (strADD.Length > 0)
                             strADD = strADD + ", " + drAdd["hno"].ToString();
                         else
                             strADD = strADD + drAdd["hno"].ToString();
                     }

                     if (drAdd["flatno"].ToString() != "")
                     {
                         if (strADD.Length > 0)
                             strADD = strADD + ", " + drAdd["flatno"].ToString();
                         else
                             strADD = strADD + drAdd["flatno"].ToString();
                     }

                     if (drAdd["bunm"].ToString() != "")
                     {
                         if (strADD.Length > 0)
                             strADD = strADD + ", " + drAdd["bunm"].ToString();
                         else
                             strADD = strADD + drAdd["bunm"].ToString();

                     }

                     if (drAdd["area"].ToString() != "")
                     {
                         if (strADD.Length > 0)
                             strADD = strADD + ", " + drAdd["area"].ToString();
                         else
                             strADD = strADD + drAdd["area"].ToString();
                     }

                     if (drAdd["street"].ToString() != "")
                     {
                         if (strADD.Length > 0)
                             strADD = strADD + ", " + drAdd["street"].ToString();
                         else
                             strADD = strADD + drAdd["street"].ToString();
                     }

                     if (drAdd["city"].ToString() != "")
                     {
                         if (strADD.Length > 0)
                             strADD = strADD + ", " + drAdd["city"].ToString();
                         else
                             strADD = strADD + drAdd["city"].ToString();
                     }
                     if (drAdd["district"].ToString() != "")
                     {
                         if (strADD.Length > 0)
                             strADD = strADD + ", " + drAdd["district"].ToString();
                         else
                             strADD = strADD + drAdd["district"].ToString();
                     }
                     if (drAdd["state"].ToString() != "")
                     {
                         if (strADD.Length > 0)
                             strADD = strADD + ", " + drAdd["state"].ToString();
                         else
                             strADD = strADD + drAdd["state"].ToString();
                     }
                     if (drAdd["pin"].ToString() != "")
                     {
                         if (strADD.Length > 0)
                             strADD = strADD + ", " + drAdd["pin"].ToString();
                         else
                             strADD = strADD + drAdd["pin"].ToString();
                     }
                     _ADD = strADD;

                     string temp = "";
                     string strTELE = "";
                     if (drAdd["STD"].ToString() != "")
                         strTELE = "( " + drAdd["STD"].ToString().ToUpper() + " )";
                     temp = strTELE;


                     strTELE = "";
                     if (drAdd["phone1"].ToString() != "")
                         strTELE = strTELE + drAdd["phone1"].ToString().ToUpper();

                     if (drAdd["phone2"].ToString() != "")
                     {
                         if (strTELE.Length > 0)
                             strTELE = strTELE + ", " + drAdd["phone2"].ToString().ToUpper();
                         else
                             strTELE = strTELE + drAdd["phone2"].ToString().ToUpper();
                     }

                     if (drAdd["mobile"].ToString() != "")
                     {
                         if (strTELE.Length > 0)
                             strTELE = strTELE + ", " + drAdd["mobile"].ToString().ToUpper();
                         else
                             strTELE = strTELE + drAdd["mobile"].ToString().ToUpper();
                     }

                     strTELE = temp + strTELE;

                 }

                 // Paragraph 1 alternates bold for filled-in values and plain weight for the
                 // printed form wording. Each FontBold call comes before its TypeText so that run
                 // takes the weight.
                 mrtf.Alignment("J");
                 mrtf.FontBold(ref f);
                 str = "1. KNOW ALL MEN by these presents that "; 
                 mrtf.TypeText(ref str);
                 mrtf.FontBold(ref t);
                 str = " " + OptIWe + "  "; 
                 mrtf.TypeText(ref str);
                 // These fields are initialized to empty strings, so an unset value prints as
                 // nothing here.
                 str = DealerName ?? "";
                 mrtf.TypeText(ref str);
                 mrtf.FontBold(ref f);
                 str = "(name) S/o (in case of individual)"; 
                 mrtf.TypeText(ref str);
                 mrtf.FontBold(ref t);
                 str = F_Name + " "; 
                 mrtf.TypeText(ref str);
                 mrtf.FontBold(ref f);
                 str = "age "; 
                 mrtf.TypeText(ref str);
                 mrtf.FontBold(ref t);
                 str = Age ?? ""; 
                 mrtf.TypeText(ref str);
                 mrtf.FontBold(ref f);
                 str = "(in case of individual (status) of M/s-"; 
                 mrtf.TypeText(ref str);
                 mrtf.FontBold(ref t);
                 // Reads dealerName1 behind the same row guard used elsewhere. With no row, only
                 // the separator and the joined address are printed.
                 str = (dsform_64.Tables.Count > 0 && dsform_64.Tables[0].Rows.Count > 0 ? dsform_64.Tables[0].Rows[0]["dealerName1"].ToString() : "") + "  -  " + _ADD; 
                 mrtf.TypeText(ref str);
                 mrtf.FontBold(ref f);
                 str = "(Address), "; 
                 mrtf.TypeText(ref str);
                 mrtf.FontBold(ref t);
                 str = OptAmAre ?? ""; 
                 mrtf.TypeText(ref str);
                 mrtf.FontBold(ref f);
                 str = " held and firmly bound into the Governor of Rajasthan exercising the executive power of the Government of the State of Rajasthan (hereinafter referred to as the 'Government'),"; 
                 mrtf.TypeText(ref str);
                 // Scratch values for the amount in words, reused by the later clauses that print
                 // an amount.
                 decimal _num = 0;
                 string _rupeeinwords = "";
                 // An empty TxtAmt1, from a zero amount or no data row, skips RupeeInWords. A
                 // non-empty value is the rounded whole number produced above, so converting it
                 // back to decimal parses digits only.
                 if (TxtAmt1 != "")
                 {
                     _num = Convert.ToDecimal(TxtAmt1);
                     _rupeeinwords = new frontEndFunctions().RupeeInWords(_num);
                 }
                 // The figures and the words sit between fixed captions, so an empty amount still
                 // leaves the "(amount in figures)" and "(Amount in words)" labels in place.
                 str = "which expression shall unless excluded by or repaginate to the context, include his successors in office and assigns including any officer appointed or holding office under the Rajasthan VAT Act, 2003 in the sum of rupees " + TxtAmt1 + "(amount in figures):-" + _rupeeinwords + "(Amount in words) hereinafter referred"; 
                 mrtf.TypeText(ref str);
                 str = " to as ' the said sum' to be paid to the Government or any of its officer on demand, for which payment well and truly to be made, " + Opt_IWe1 + " bind " + Opt_myourselve + " made " + Opt_myour + " heirs, executors administrators and legal representatives by these presents."; 
                 mrtf.TypeText(ref str);
                 mrtf.NewParaGraph();
                 mrtf.NewParaGraph();


                 // Clause 2 has four alternatives. With a data row, Opt_2 picks exactly one: "0"
                 // prints (i), "1" prints (ii), "2" prints (iii), and anything else prints (iv)
                 // with the free text from Var2_IV. Without a row, the else branch prints all
                 // four, separated by centered "or" lines, so the form can be filled in by hand.
                 if (dsform_64.Tables.Count > 0 && dsform_64.Tables[0].Rows.Count > 0)
                 {
                     Opt_2 = dsform_64.Tables[0].Rows[0]["Opt_2"].ToString();
                     if (Opt_2 == "0")
                     {
                         // Clause (i) combines the officer, security type, pronoun and and/or
                         // choices mapped earlier from the row.
                         str = "2. (i) Whereas the above bounden has been required under the Act by the " + Opt_By + " to furnish " + Opt_Security + " for the said sum for the purpose of securing timely payment of the amount of any tax or other sum payable under the act by " + Opt_HimThem + "/ " + Opt_andOr + " for the save custody and proper use of declaration forms supplied under the Act and the Rules made their"; 
                         mrtf.TypeText(ref str);
                         // Opt_UnderThe is followed by a space and "said act", as in the
                         // blank-form branch below.
                         str = " under to " + Opt_HimThem + " and for indemnifying the Government against all losses, costs or expenses which the Government may, in any way, suffer, sustain or pay by reason of the omission, default or failure of the above bounden or any person acting under or for " + Opt_HimThem + " to pay such tax or sum in the manner and by the time provided by or prescribed " + Opt_UnderThe + " said act;";
                         mrtf.TypeText(ref str);
                         mrtf.NewParaGraph();
                         mrtf.NewParaGraph();
                     }
                     else if (Opt_2 == "1")
                     {
                         mrtf.Alignment("J");
                         // Clause (ii) sets justified alignment again and takes its amount from
                         // VarAmt2_II.
                         str = "2. (ii) Whereas the above bounden on application under the Act to or the " + Opt_2_II + ", Commercial Taxes, having jurisdiction, to stay the recovery of demand or to allow installments, has been called upon to execute a bond with two sureties in favour of the Government in the ";
                         mrtf.TypeText(ref str);
                         _num = 0;
                         _rupeeinwords = "";
                         // The amount in words is produced only when the formatted figure is
                         // non-empty, that is, when the stored amount was not zero.
                         if (VarAmt2_II != "")
                         {
                             _num = Convert.ToDecimal(VarAmt2_II);
                             _rupeeinwords = new frontEndFunctions().RupeeInWords(_num);
                         }
                         str = "above mentioned sum of Rs.((in figures)" + VarAmt2_II + "(in words).." + _rupeeinwords + "...for ensuring the due discharge by the said bounden of the liabilities under the provisions of the Act. and the rules made thereunder and in accordance with the orders passed and the directions given by the Competent Authority and for indemnifying";
                         mrtf.TypeText(ref str);
                         str = " the Government against all losses, costs or expenses which the Government may in any way suffer, sustain or pay, by reason of the default or failure in due discharge of liabilities under the Act or the rules , of the said bounden , or any person acting under him/them or for whom he may be responsible;";
                         mrtf.TypeText(ref str);
                         mrtf.NewParaGraph();
                         mrtf.NewParaGraph();
                     }
                     else if (Opt_2 == "2")
                     {
                         mrtf.Alignment("J");
                         // Clause (iii) inserts the ordering officer's designation and the kind of
                         // seized item chosen from Opt_goods, with its amount from VarAmt2_III.
                         str = "2. (iii) Whereas in pursuance of the order of " + OrderDesignation + "..(designation) to release the seized " + Opt_goods + "(in case of goods, description of goods with weight and value /in case of vehicle description of vehicle including registration number /in case of accounts, description of account) the above bounden has been";
                         mrtf.TypeText(ref str);
                         _num = 0;
                         _rupeeinwords = "";
                         if (VarAmt2_III != "")
                         {
                             _num = Convert.ToDecimal(VarAmt2_III);
                             _rupeeinwords = new frontEndFunctions().RupeeInWords(_num);
                         }

                         str = " called upon to execute a bond with two sureties in favour of the Government in the above mentioned sum of Rs. (in figures)." + VarAmt2_III + "(in words) ..." + _rupeeinwords + "... for ensuring compliance by the said bounden of the directions given from time to";
                         mrtf.TypeText(ref str);
                         str = " time in this behalf and for indemnifying the Government against all losses, costs or expenses which the Government may in any way suffer, sustain or pay, by reason of the default or failure in compliance of the directions given of the said bounden or any person acting under him/them, or for whom he may be responsible;";
                         mrtf.TypeText(ref str);
                         mrtf.NewParaGraph();
                         mrtf.NewParaGraph();
                     }
                     else
                     {
                         // Option (iv) prints only its label and the user's own text from Var2_IV
                         // between paragraph breaks.
                         str = "2. (iv)";
                         mrtf.TypeText(ref str);
                         mrtf.NewParaGraph();
                         mrtf.NewParaGraph();
                         str = Var2_IV ?? "";
                         mrtf.TypeText(ref str);
                         mrtf.NewParaGraph();
                         mrtf.NewParaGraph();
                     }
                 }
                 else
                 {
                     // Reached only when no data row exists. Every option field still holds its
                     // empty initializer, so each alternative prints with blanks where the chosen
                     // words would go.
                     str = "2. (i) Whereas the above bounden has been required under the Act by the " + Opt_By + " to furnish " + Opt_Security + " security for the said sum for the purpose of securing timely payment of the amount of any tax or other sum payable under the act by " + Opt_HimThem + "/ " + Opt_andOr + " for the save custody and proper use of declaration forms supplied under the Act and the Rules made their"; 
                     mrtf.TypeText(ref str);
                     str = " under to " + Opt_HimThem + " and for indemnifying the Government against all losses, costs or expenses which the Government may, in any way, suffer, sustain or pay by reason of the omission, default or failure of the above bounden or any person acting under or for " + Opt_HimThem + " to pay such tax or sum in the manner and by the time provided by or prescribed " + Opt_UnderThe + " said act;";
                     mrtf.TypeText(ref str);
                     mrtf.NewParaGraph();
                     mrtf.NewParaGraph();
                     mrtf.Alignment("C");
                     str = "or";
                     mrtf.TypeText(ref str);
                     mrtf.NewParaGraph();
                     mrtf.NewParaGraph();
                     mrtf.Alignment("J");
                     str = "(ii) Whereas the above bounden on application under the Act to or the " + Opt_2_II + ", Commercial Taxes, having jurisdiction, to stay the recovery of demand or to allow installments, has been called upon to execute a bond with two sureties in favour of the Government in the ";
                     mrtf.TypeText(ref str);
                     _num = 0;
                     _rupeeinwords = "";
                     // This blank-form version of (ii) takes its figure from VarAmt7. With no row
                     // that field is empty, so no words are produced.
                     if (VarAmt7 != "")
                     {
                         _num = Convert.ToDecimal(VarAmt7);
                         _rupeeinwords = new frontEndFunctions().RupeeInWords(_num);
                     }
                     str = "above mentioned sum of Rs.((in figures)" + VarAmt7 + "(in words).." + _rupeeinwords + "...for ensuring the due discharge by the said bounden of the liabilities under the provisions of the Act. and the rules made thereunder and in accordance with the orders passed and the directions given by the Competent Authority and for indemnifying";
                     mrtf.TypeText(ref str);
                     str = " the Government against all losses, costs or expenses which the Government may in any way suffer, sustain or pay, by reason of the default or failure in due discharge of liabilities under the Act or the rules , of the said bounden , or any person acting under him/them or for whom he may be responsible;";
                     mrtf.TypeText(ref str);
                     mrtf.NewParaGraph();
                     mrtf.NewParaGraph();
                     mrtf.Alignment("C");
                     str = "or";
                     mrtf.TypeText(ref str);
                     mrtf.NewParaGraph();
                     mrtf.NewParaGraph();
                     mrtf.Alignment("J");
                     str = "(iii) Whereas in pursuance of the order of " + OrderDesignation + "..(designation) to release the seized " + Opt_goods + "(in case of goods, description of goods with weight and value /in case of vehicle description of vehicle including registration number /in case of accounts, description of account) the above bounden has been";
                     mrtf.TypeText(ref str);
                     if (VarAmt2_III != "")
                     {
                         _num = Convert.ToDecimal(VarAmt2_III);
                         _rupeeinwords = new frontEndFunctions().RupeeInWords(_num);
                     }

                     str = " called upon to execute a bond with two sureties in favour of the Government in the above mentioned sum of Rs. (in figures)." + VarAmt2_III + "(in words) ..." + _rupeeinwords + "... for ensuring compliance by the said bounden of the directions given from time to";
                     mrtf.TypeText(ref str);
                     str = " time in this behalf and for indemnifying the Government against all losses, costs or expenses which the Government may in any way suffer, sustain or pay, by reason of the default or failure in compliance of the directions given of the said bounden or any person acting under him/them, or for whom he may be responsible;";
                     mrtf.TypeText(ref str);
                     mrtf.NewParaGraph();
                     mrtf.NewParaGraph();
                     mrtf.Alignment("C");
                     str = "or";
                     mrtf.TypeText(ref str);
                     mrtf.NewParaGraph();
                     mrtf.NewParaGraph();
                     mrtf.Alignment("J");
                     str = "(iv)";
                     mrtf.TypeText(ref str);
                     mrtf.NewParaGraph();
                     mrtf.NewParaGraph();
                     str = Var2_IV ?? "";
                     mrtf.TypeText(ref str);
                     mrtf.NewParaGraph();
                 }

                 // Clauses 3 to 5 are printed for every choice above. Only clause 3 varies,
                 // through the singular or plural pronouns.
                 str = "3. Now the condition of the above written bond is such that if the said bounden, " + Opt_HisTheir + " heirs, executors or administrators or legal representatives or any person acting under or for " + Opt_HimThem + " pays the full amount of tax, demand or other sum payable by " + Opt_HimThem + " under the Act or the rules or discharges the liabilities undertaken by";
                 mrtf.TypeText(ref str);
                 str = " " + Opt_HimThem + " or attributable to " + Opt_HimThem + ", or carries out the orders and complies with the directions given to " + Opt_HimThem + " this obligation shall be void and of no effect, otherwise the same shall be and remain in force;";
                 mrtf.TypeText(ref str);
                 mrtf.NewParaGraph();
                 mrtf.NewParaGraph();
                 str = "4. And is hereby further agreed that in the event of death of the said bounden or on the final cessation of his liability this bond shall remain with the authority before whom it is executed for a period of twelve years from the date of the occurring of any of the events aforesaid for recovering any tax, demand or other sum payable by the above";
                 mrtf.TypeText(ref str);
                 str = " bounden for any loss, costs or expenses that may have been sustained, incurred or paid by the Government owing to the act, omission, default, failure or insolvency of the above bounden;";
                 mrtf.TypeText(ref str);
                 mrtf.NewParaGraph();
                 mrtf.NewParaGraph();
                 str = "5. Provided always that without prejudice to any other right or remedies for recovering the tax, demand or other sum or loss costs or expenses as aforesaid, it shall be open to the Government or any of its officers to recover the amount payable under this bond as an arrear of land revenue.";
                 mrtf.TypeText(ref str);
                 mrtf.NewParaGraph();
                 mrtf.NewParaGraph();
                 // The year is printed after a fixed "20", so a VarYear of "xx" appears as "20xx".
                 // The day and month are printed as stored.
                 str = "6. In witness whereof the said bounden has hereunto set his and this " + varDay + "day of " + VatMonth + "20" + VarYear;
                 mrtf.TypeText(ref str);
                 mrtf.NewParaGraph();
                 mrtf.NewParaGraph();
                 str = "Signed by the above bounden                                                                                               (Signature and status) :- " + varStatus;
                 mrtf.TypeText(ref str);
                 mrtf.NewParaGraph();
                 mrtf.NewParaGraph();
                 str = "In the presence of _";
                 mrtf.TypeText(ref str);
                 mrtf.NewParaGraph();
                 str = "1. " + varpresence1;
                 mrtf.TypeText(ref str);
                 mrtf.NewParaGraph();
                 str = "2. " + varpresence2;
                 mrtf.TypeText(ref str);
                 mrtf.NewParaGraph();
                 // Starts the sureties' declaration, clauses 7 to 9 and both tables, on a new
                 // page.
                 mrtf.pagebreak();
                 mrtf.NewParaGraph();
                 // The bounden's pronouns come from the OptIWe choice, while the sureties always
                 // speak as "we".
                 str = "7.  We, " + varWe_7 + " and " + VarAnd_7 + " hereby declare ourselves sureties for the above said bounden " + Var7 + ". and guarantee that " + Opt_HeThey + " shall do and perform all that " + Opt_HeThey + " " + Opt_HasHave + " above undertaken to do and perform and in case of " + Opt_HisTheir + " making default therein, we herby bind ourselves jointly and severally to forfeit to the Governor of the State of Rajasthan (hereinafter referred to as the 'Government') the sum";
                 mrtf.TypeText(ref str);
                 _num = 0;
                 _rupeeinwords = "";
                 // Clause 7 states its own sum from VarAmt7, separate from the TxtAmt1 used in
                 // clause 1.
                 if (VarAmt7 != "")
                 {
                     _num = Convert.ToDecimal(VarAmt7);
                     _rupeeinwords = new frontEndFunctions().RupeeInWords(_num);
                 }
                 // Reuses the singular or plural set, so code "0" prints "has bound himself".
                 str = " of Rs " + VarAmt7 + "(in figures) .." + _rupeeinwords + ".. (in words) in which the above bounden " + Opt_HasHave + " bound " + Opt_HimselfThemSelve + " or such other lesser sum as shall be deemed to be sufficient by the Commissioner, Commercial Taxes, Rajasthan or the authority or officer before whom this security bond is furnished to recover any tax, demand or other sum";
                 mrtf.TypeText(ref str);
                 str = " payable by the above bounden and also to recover any loss, costs or expenses, which the Government may sustain, incur or pay by any omission, default or failure on the part of the said bounden or any other person acting under for him/them.";
                 mrtf.TypeText(ref str);
                 mrtf.NewParaGraph();
                 mrtf.NewParaGraph();
                 str = "8.  And we agree that the authorities mentioned in the preceding para may, without prejudice to any other rights or remedies, recover the said sum from us, jointly and severally, as an arrear of land revenue.";
                 mrtf.TypeText(ref str);
                 mrtf.NewParaGraph();
                 mrtf.NewParaGraph();

                 // All four outer borders are switched off before AddTable. AddTable takes them by
                 // reference, so they are set again before the second table rather than relying on
                 // whatever this call leaves.
                 LeftBorder = false;
                 BottomBorder = false;
                 RightBorder = false;
                 TopBorder = false;
                 // DefineArray receives each array by reference with two values, matching the two
                 // cells that every PrintInTable row writes.
                 rtfFunc.DefineArray(ref colwidth, 5000, 9200);
                 rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
                 rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
                 mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                 // Each PrintInTable call writes one row, with marker strings before each cell's
                 // text. The header row uses "\\L" alone, and the data rows add "\\B" before the
                 // surety and property text. Names and addresses go in the left cell, property
                 // details in the right.
                 rtfFunc.PrintInTable(ref mrtf, "\\L", "Names and addresses of the sureties", "\\L", "Details of immovable properties of sureties");
                 rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "1. " + VarSuretiesName1 + "  " + varSuretiesAddress1 + " ", "\\L", "\\B", "1." + VarImmovable1);
                 rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "2." + txtSuretiesName2 + " " + varSuretiesAddress2, "\\L", "\\B", "2. " + VarImmovable2);
                 mrtf.EndTable();
                 mrtf.NewParaGraph();
                 mrtf.NewParaGraph();
                 // Clause 9 sits between the sureties table and the witness table, so its place in
                 // the output depends on this call order.
                 str = "9. And we also agree that neither of us shall be at liberty to terminate this surety ship except upon giving to the authorities or officers concerned six calendar months notice in writing of our intention so to do, and our joint and several liability under this bond shall continue in respect of all acts, omissions, defaults, failures and insolvency on the part of the above bounden until the expiration of the said period of six months.";
                 mrtf.TypeText(ref str);
                 mrtf.NewParaGraph();
                 mrtf.NewParaGraph();

                 LeftBorder = false;
                 BottomBorder = false;
                 RightBorder = false;
                 TopBorder = false;
                 rtfFunc.DefineArray(ref colwidth, 5000, 9200);
                 rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
                 rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
                 mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                 // Witness table: the left column holds the heading and the two witness names, and
                 // the right column stays empty until the last row. That row puts the sureties'
                 // signature caption in the right cell after a "\\C" marker.
                 rtfFunc.PrintInTable(ref mrtf, "\\L", "In the presence of the witness.", "\\L", "");
                 rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "1." + VarWitness1, "\\L", "");
                 rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "2." + VarWitness2, "\\L", "");
                 rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\C", "(Signature of the Sureties)");
                 mrtf.EndTable();
                 mrtf.NewParaGraph();
         }
    }
}
