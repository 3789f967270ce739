/*
 * Renders form ETLA-01, an application for a registration certificate, into an RTF document. Its
 * input is a DataSet: row 0 of the first table holds the form answers, and the second table lists
 * the persons interested in the business. The constructor only stores the DataSet. PrintRTF looks
 * up five client address rows and turns each into a comma-joined line, copies the answers into
 * fields, and then writes the title and a long run of tables in form order. Every table is opened
 * with AddTable using the same layout fields passed by ref, so a border or array change stays in
 * force for all later tables until it is reset. The two static helpers write a one-character
 * marker into the current cell for the item 12 choices.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using CalriMex;
namespace ITForms
{
    /// <summary>
    /// Its fields are working state for PrintRTF: layout settings that later tables inherit,
    /// session values read at construction, and text values copied from the DataSet.
    /// </summary>
    public class Cls_RVAT_ETLA01
    {
        /// <summary>
        /// Never assigned here. PrintRTF writes to its own parameter of the same name, which hides
        /// this field inside that method, and the static helpers receive the document as an
        /// argument.
        /// </summary>
        RTFDoc.RTF mrtf;

        /// <summary>
        /// Helper used throughout PrintRTF to refill the layout arrays through DefineArray and to
        /// write one table row for each PrintInTable call.
        /// </summary>
        RTFFunctions rtfFunc = new RTFFunctions();
        /// <summary>
        /// Per-person values copied from each row of the second DataSet table while the two halves
        /// of the item 10 person table are printed.
        /// </summary>
        string WitName = "";
        string WitAddress = "";
        string Extent_Interest = "";
        string Age = "";
        string Permanent_Add = "";
        string FName = "";
        string Name_Authorize = "";


        /// <summary>
        /// Passed by ref to every FontSize call and never assigned here, so it keeps its default of
        /// 0.
        /// </summary>
        byte fb;
        short pageorientation = 0;
        bool col136printer = false;
        byte shirnk = 0;
        /// <summary>
        /// Column values, columns whose left or right lines are dropped, and columns that get a top
        /// line. They start empty, and DefineArray refills them before the tables that need them; a
        /// refill stays in effect for every following AddTable call.
        /// </summary>
        short[] colwidth = new short[] { };
        short[] LeftLineRemove = new short[] { };
        short[] RightLineRemove = new short[] { };
        short[] TopLineDisplay = new short[] { };
        short[] ButtomLineDisplay = new short[] { };
        bool TopBorder = false;
        bool BottomBorder = false;
        bool LeftBorder = false;
        bool RightBorder = false;
        /// <summary>
        /// These merge arrays, merge row and cell side margins go unchanged into every AddTable
        /// call in this class.
        /// </summary>
        short[] RemoveTopBorder = new short[] { };
        short[] MergeCols1 = new short[] { };
        short[] MergeCols2 = new short[] { };
        short MergeRowNo = 0;
        short CellLeftMargin = 0;
        short CellRightMargin = 0;
        string fontsize = "";
        /// <summary>
        /// The four page margins are strings handed to PageSettings by ref, all set to the same
        /// value.
        /// </summary>
        string LeftMargin = ".8";
        string RightMargin = ".8";
        string TopMargin = ".8";
        string BotMargin = ".8";
        bool FirstPage = true;
        short samefontforwhole = 16;
        short ColumnHeight = 150;
        string TableAlignment = "L";
        string ColDataAlignment = "T";
        /// <summary>
        /// Further settings sent unchanged by ref to each AddTable call. Changing one here changes
        /// every table in the form at once.
        /// </summary>
        short CellTopMargin = 10;
        short CellBottomMargin = 10;
        bool KeepRowtogether = true;
        bool inncol = false;
        byte TopBotBothBorder = 0;
        string MergeValue = "";
        string CellAlignment = "";
        bool FontRotateOnMergeRow = false;
        string strShowShadow = "";
        /// <summary>
        /// Session values are read when the object is constructed, so it must be built inside a
        /// request that has session state. A missing key makes ToString on null throw. Substring(0,
        /// 4) throws if the year text is shorter than four characters, and the four characters are
        /// later converted to a number for the second connection, which throws on non-digits.
        /// </summary>
        string AssYear = HttpContext.Current.Session["FinancialYear"].ToString().Substring(0, 4);
        /// <summary>
        /// Client code used in every address query and lookup below; single quotes in it are
        /// doubled before it is placed inside a quoted SQL literal.
        /// </summary>
        string sCodeNo = HttpContext.Current.Session["ClientId"].ToString();
        string sUserId = HttpContext.Current.Session["ITUserId"].ToString();
        /// <summary>
        /// FontBold takes its flag by ref, which needs a variable rather than a literal, so these
        /// two hold true and false for those calls.
        /// </summary>
        bool t = true, f = false;
        string fontname = "";
        /// <summary>
        /// TypeTableText takes its text by ref, so each item 12 cell value is loaded into this
        /// string before the call.
        /// </summary>
        string TypeTableText = "";

        /// <summary>
        /// Form answers, one per column of row 0 of the first DataSet table. Each starts as an
        /// empty string and is overwritten in PrintRTF, with dates and amounts reformatted as they
        /// are read.
        /// </summary>
        string manager = "";
        string person = "";
        string to = "";
        string I = "";
        string sonof = "";
        string TradeName = "";
        string personstatus = "";
        string principalplacename = "";
        string commencementdate = "";
        string language = "";
        string applicanttype = "";
        string applicantdescription = "";
        string businesstype = "";
        /// <summary>
        /// ChkPrecedingYearAmount holds the "~"-separated choice tokens that decide the item 12
        /// markers; Precedingyearamount is the amount printed beside them.
        /// </summary>
        string Precedingyearamount = ""; string ChkPrecedingYearAmount = "";
        string uptoyearamount = "";
        string Registrationamount = "";
        string registrationreceiptno = "";
        string registrationchallanno = "";
        string registrationdate = "";
        string certificateamount = "";
        string certificatereceiptno = "";
        string certificatechallanno = "";
        string certficatedate = "";
        string decli = "";
        string place = "";
        string name = "";
        string status = "";
        /// <summary>
        /// Replaced by the constructor's argument; the empty DataSet created here is only the
        /// initial value.
        /// </summary>
        DataSet ds_formETLA01 = new DataSet();

        /// <summary>
        /// Keeps a reference to the caller's DataSet and reads nothing yet, so changes the caller
        /// makes before PrintRTF runs appear in the output.
        /// </summary>
        public Cls_RVAT_ETLA01(DataSet ds)
        {
            ds_formETLA01 = ds;
        }
        /// <summary>
        /// Writes the whole form into the given document in one pass. It resolves five addresses,
        /// reads the answers, and then emits the title and tables from top to bottom, so the page
        /// order is the call order. A missing column name makes the DataRow indexer throw. Row 0 of
        /// Tables[0] is read before any row count is checked, so that table must have at least one
        /// row.
        /// </summary>
        public void PrintRTF(RTFDoc.RTF mrtf)
        {
            // Two connection helpers are built with different argument pairs; every address query
            // below goes through the first one, and the second receives the year read from
            // session.
            CalriMex.CommFunctions.dataConnSQL conn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
            CalriMex.CommFunctions.dataConnSQL conn1 = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
            // The five address ids from row 0 pick, in order, the address shown for item 1, item
            // 2, item 3, item 4 and the signature block near the end.
            int Addressid = 0, Addressid1 = 0, Addressid2 = 0;
            int Addressid3 = 0, Addressid4 = 0;

            // An empty address id leaves the id at 0, which selects the fallback
            // query below.
            if (ds_formETLA01.Tables[0].Rows[0]["Addressid"].ToString() != "")
                Addressid = Convert.ToInt32(ds_formETLA01.Tables[0].Rows[0]["Addressid"]);
            // Convert.ToInt32 throws on a non-empty value that is not a whole number, so each id
            // column must be blank or numeric.
            if (ds_formETLA01.Tables[0].Rows[0]["Addressid1"].ToString() != "")
                Addressid1 = Convert.ToInt32(ds_formETLA01.Tables[0].Rows[0]["Addressid1"]);
            if (ds_formETLA01.Tables[0].Rows[0]["Addressid2"].ToString() != "")
                Addressid2 = Convert.ToInt32(ds_formETLA01.Tables[0].Rows[0]["Addressid2"]);
            if (ds_formETLA01.Tables[0].Rows[0]["Addressid3"].ToString() != "")
                Addressid3 = Convert.ToInt32(ds_formETLA01.Tables[0].Rows[0]["Addressid3"]);
            if (ds_formETLA01.Tables[0].Rows[0]["Addressid4"].ToString() != "")
                Addressid4 = Convert.ToInt32(ds_formETLA01.Tables[0].Rows[0]["Addressid4"]);

            // Each lookup uses the explicit id when one was given, otherwise the address type for
            // this client code; here the fallback type is 2. The id is an int and is joined into
            // the SQL text without quotes.
            DataSet ds;
            if (Addressid != 0)
                ds = conn.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + Addressid, CommandType.Text);
            else
                ds = conn.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addresstyp=2", CommandType.Text);

            string current_address = "";
            // Only the first returned row is used, so when the type fallback matches several rows,
            // the one the query returns first wins. If no row comes back, current_address stays
            // empty.
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                string streetarea = "";
                // Parts are joined in a fixed order with ", " only between parts that are present,
                // so empty parts leave no doubled separators. For example, hno "12", flatno "",
                // bunm "A", city "X" and the rest empty give "12, A, X".
                if (dr["hno"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["hno"].ToString(); else streetarea += dr["hno"].ToString(); }
                if (dr["flatno"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["flatno"].ToString(); else streetarea += dr["flatno"].ToString(); }
                if (dr["bunm"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["bunm"].ToString(); else streetarea += dr["bunm"].ToString(); }
                if (dr["area"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["area"].ToString(); else streetarea += dr["area"].ToString(); }
                if (dr["street"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["street"].ToString(); else streetarea += dr["street"].ToString(); }
                if (dr["city"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["city"].ToString(); else streetarea += dr["city"].ToString(); }
                if (dr["district"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["district"].ToString(); else streetarea += dr["district"].ToString(); }
                if (dr["state"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["state"].ToString(); else streetarea += dr["state"].ToString(); }

                // pin is always last, so a full row reads hno, flatno, bunm, area, street, city,
                // district, state and pin in that order.
                if (dr["pin"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["pin"].ToString(); else streetarea += dr["pin"].ToString(); }
                current_address += streetarea;

                // Phone text is the STD code in brackets, followed by phone1, phone2 and mobile
                // joined by ", ". With STD "11", phone1 "2345", phone2 "" and mobile "9876" the
                // result is "( 11 )2345, 9876", with no space after the closing bracket.
                string tele = "";
                string addistd = "";
                if (dr["STD"].ToString() != "")
                    addistd = "( " + dr["STD"].ToString().ToUpper().ToString() + " )";
                tele = addistd;
                addistd = "";
                if (dr["phone1"].ToString() != "")
                    addistd += dr["phone1"].ToString().ToUpper().ToString();
                if (dr["phone2"].ToString() != "") { if (addistd.Length > 0)addistd = addistd + ", " + dr["phone2"].ToString().ToUpper().ToString(); else addistd += dr["phone2"].ToString().ToUpper().ToString(); }
                if (dr["mobile"].ToString() != "") { if (addistd.Length > 0)addistd = addistd + ", " + dr["mobile"].ToString().ToUpper().ToString(); else addistd += dr["mobile"].ToString().ToUpper().ToString(); }
                tele = tele + addistd;
            }

            // Same lookup for the item 2 address, again falling back to type 2. The shared ds
            // variable is overwritten, so the previous result set is no longer reachable after
            // this line.
            if (Addressid1 != 0)
                ds = conn.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + Addressid1, CommandType.Text);
            else
                ds = conn.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addresstyp=2", CommandType.Text);

            string current_address2 = "";
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                string streetarea = "";
                if (dr["hno"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["hno"].ToString(); else streetarea += dr["hno"].ToString(); }
                if (dr["flatno"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["flatno"].ToString(); else streetarea += dr["flatno"].ToString(); }
                if (dr["bunm"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["bunm"].ToString(); else streetarea += dr["bunm"].ToString(); }
                if (dr["area"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["area"].ToString(); else streetarea += dr["area"].ToString(); }
                if (dr["street"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["street"].ToString(); else streetarea += dr["street"].ToString(); }
                if (dr["city"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["city"].ToString(); else streetarea += dr["city"].ToString(); }
                if (dr["district"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["district"].ToString(); else streetarea += dr["district"].ToString(); }
                if (dr["state"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["state"].ToString(); else streetarea += dr["state"].ToString(); }
                if (dr["pin"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["pin"].ToString(); else streetarea += dr["pin"].ToString(); }

                // Becomes the address shown under the manager's name in item 2.
                current_address2 += streetarea;

                string tele2 = "";
                string addistd = "";
                if (dr["STD"].ToString() != "")
                    addistd = "( " + dr["STD"].ToString().ToUpper().ToString() + " )";
                tele2 = addistd;
                addistd = "";
                if (dr["phone1"].ToString() != "")
                    addistd += dr["phone1"].ToString().ToUpper().ToString();
                if (dr["phone2"].ToString() != "") { if (addistd.Length > 0)addistd = addistd + ", " + dr["phone2"].ToString().ToUpper().ToString(); else addistd += dr["phone2"].ToString().ToUpper().ToString(); }
                if (dr["mobile"].ToString() != "") { if (addistd.Length > 0)addistd = addistd + ", " + dr["mobile"].ToString().ToUpper().ToString(); else addistd += dr["mobile"].ToString().ToUpper().ToString(); }
                tele2 = tele2 + addistd;
            }

            // Item 3 address, for the person signing; this lookup falls back to type 7 instead of
            // 2.
            if (Addressid2 != 0)
                ds = conn.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + Addressid2, CommandType.Text);
            else
                ds = conn.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addresstyp=7", CommandType.Text);

            string current_address3 = "";
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                string streetarea = "";
                if (dr["hno"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["hno"].ToString(); else streetarea += dr["hno"].ToString(); }
                if (dr["flatno"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["flatno"].ToString(); else streetarea += dr["flatno"].ToString(); }
                if (dr["bunm"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["bunm"].ToString(); else streetarea += dr["bunm"].ToString(); }
                if (dr["area"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["area"].ToString(); else streetarea += dr["area"].ToString(); }
                if (dr["street"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["street"].ToString(); else streetarea += dr["street"].ToString(); }
                if (dr["city"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["city"].ToString(); else streetarea += dr["city"].ToString(); }
                if (dr["district"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["district"].ToString(); else streetarea += dr["district"].ToString(); }
                if (dr["state"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["state"].ToString(); else streetarea += dr["state"].ToString(); }

                if (dr["pin"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["pin"].ToString(); else streetarea += dr["pin"].ToString(); }

                // Printed in item 3 between the signer's name and status.
                current_address3 += streetarea;

                string tele = "";
                string addistd = "";
                if (dr["STD"].ToString() != "")
                    addistd = "( " + dr["STD"].ToString().ToUpper().ToString() + " )";
                tele = addistd;
                addistd = "";
                if (dr["phone1"].ToString() != "")
                    addistd += dr["phone1"].ToString().ToUpper().ToString();
                if (dr["phone2"].ToString() != "") { if (addistd.Length > 0)addistd = addistd + ", " + dr["phone2"].ToString().ToUpper().ToString(); else addistd += dr["phone2"].ToString().ToUpper().ToString(); }
                if (dr["mobile"].ToString() != "") { if (addistd.Length > 0)addistd = addistd + ", " + dr["mobile"].ToString().ToUpper().ToString(); else addistd += dr["mobile"].ToString().ToUpper().ToString(); }
                tele = tele + addistd;
            }

            // Item 4 address, for the principal place of business, falling back to type 2.
            if (Addressid3 != 0)
                ds = conn.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + Addressid3, CommandType.Text);
            else
                ds = conn.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addresstyp=2", CommandType.Text);

            string current_address4 = "";
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                string streetarea = "";
                if (dr["hno"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["hno"].ToString(); else streetarea += dr["hno"].ToString(); }
                if (dr["flatno"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["flatno"].ToString(); else streetarea += dr["flatno"].ToString(); }
                if (dr["bunm"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["bunm"].ToString(); else streetarea += dr["bunm"].ToString(); }
                if (dr["area"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["area"].ToString(); else streetarea += dr["area"].ToString(); }
                if (dr["street"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["street"].ToString(); else streetarea += dr["street"].ToString(); }
                if (dr["city"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["city"].ToString(); else streetarea += dr["city"].ToString(); }
                if (dr["district"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["district"].ToString(); else streetarea += dr["district"].ToString(); }
                if (dr["state"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["state"].ToString(); else streetarea += dr["state"].ToString(); }

                if (dr["pin"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["pin"].ToString(); else streetarea += dr["pin"].ToString(); }

                current_address4 += streetarea;

                string tele = "";
                string addistd = "";
                if (dr["STD"].ToString() != "")
                    addistd = "( " + dr["STD"].ToString().ToUpper().ToString() + " )";
                tele = addistd;
                addistd = "";
                if (dr["phone1"].ToString() != "")
                    addistd += dr["phone1"].ToString().ToUpper().ToString();
                if (dr["phone2"].ToString() != "") { if (addistd.Length > 0)addistd = addistd + ", " + dr["phone2"].ToString().ToUpper().ToString(); else addistd += dr["phone2"].ToString().ToUpper().ToString(); }
                if (dr["mobile"].ToString() != "") { if (addistd.Length > 0)addistd = addistd + ", " + dr["mobile"].ToString().ToUpper().ToString(); else addistd += dr["mobile"].ToString().ToUpper().ToString(); }
                tele = tele + addistd;
            }

            // Fifth address, printed under the signer's name in the Place block near the end of
            // the form; it falls back to type 7.
            if (Addressid4 != 0)
                ds = conn.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + Addressid4, CommandType.Text);
            else
                ds = conn.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addresstyp=7", CommandType.Text);

            string current_address5 = "";
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                string streetarea = "";
                if (dr["hno"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["hno"].ToString(); else streetarea += dr["hno"].ToString(); }
                if (dr["flatno"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["flatno"].ToString(); else streetarea += dr["flatno"].ToString(); }
                if (dr["bunm"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["bunm"].ToString(); else streetarea += dr["bunm"].ToString(); }
                if (dr["area"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["area"].ToString(); else streetarea += dr["area"].ToString(); }
                if (dr["street"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["street"].ToString(); else streetarea += dr["street"].ToString(); }
                if (dr["city"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["city"].ToString(); else streetarea += dr["city"].ToString(); }
                if (dr["district"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["district"].ToString(); else streetarea += dr["district"].ToString(); }
                if (dr["state"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["state"].ToString(); else streetarea += dr["state"].ToString(); }

                if (dr["pin"].ToString() != "") { if (streetarea.Length > 0)streetarea = streetarea + ", " + dr["pin"].ToString(); else streetarea += dr["pin"].ToString(); }

                // Ends up as the middle of the three stacked rows in the signature block.
                current_address5 += streetarea;

                string tele3 = "";
                string addistd = "";
                if (dr["STD"].ToString() != "")
                    addistd = "( " + dr["STD"].ToString().ToUpper().ToString() + " )";
                tele3 = addistd;
                addistd = "";
                if (dr["phone1"].ToString() != "")
                    addistd += dr["phone1"].ToString().ToUpper().ToString();
                if (dr["phone2"].ToString() != "") { if (addistd.Length > 0)addistd = addistd + ", " + dr["phone2"].ToString().ToUpper().ToString(); else addistd += dr["phone2"].ToString().ToUpper().ToString(); }
                if (dr["mobile"].ToString() != "") { if (addistd.Length > 0)addistd = addistd + ", " + dr["mobile"].ToString().ToUpper().ToString(); else addistd += dr["mobile"].ToString().ToUpper().ToString(); }
                tele3 = tele3 + addistd;
            }

            // Document output starts here. Left alignment is set, the fixed file name is passed to
            // Add, and then page settings come from the layout fields.
            mrtf.Alignment("L");
            string rtfpath = "";
            string TypeText = "";

            rtfpath = @"Form Vat ETLA01.rtf";
            mrtf.Add(ref rtfpath);
            // PageSettings receives orientation, the four margins, the first-page flag, the
            // printer flag, the font field and the shrink field, all by ref.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            // Copies each answer into its field. Columns are read by name, so a renamed or missing
            // column throws here.
            if (ds_formETLA01.Tables[0].Rows.Count > 0)
            {
                manager = ds_formETLA01.Tables[0].Rows[0]["manager"].ToString();
                person = ds_formETLA01.Tables[0].Rows[0]["person"].ToString();
                to = ds_formETLA01.Tables[0].Rows[0]["to"].ToString();
                I = ds_formETLA01.Tables[0].Rows[0]["I"].ToString();
                sonof = ds_formETLA01.Tables[0].Rows[0]["sonof"].ToString();
                TradeName = ds_formETLA01.Tables[0].Rows[0]["TradeName"].ToString();
                personstatus = ds_formETLA01.Tables[0].Rows[0]["personstatus"].ToString();
                principalplacename = ds_formETLA01.Tables[0].Rows[0]["principalplacename"].ToString();
                // A non-empty date is converted by Convert.ToDateTime and printed as a two-digit
                // day, a two-digit month and a four-digit year separated by slashes; a string
                // value is parsed with the current culture's rules. A blank value stays blank.
                if (ds_formETLA01.Tables[0].Rows[0]["commencementdate"].ToString() != "")
                    commencementdate = Convert.ToDateTime(ds_formETLA01.Tables[0].Rows[0]["commencementdate"]).ToString("dd/MM/yyyy");
                else
                    commencementdate = "";
                language = ds_formETLA01.Tables[0].Rows[0]["language"].ToString();
                applicanttype = ds_formETLA01.Tables[0].Rows[0]["applicanttype"].ToString();
                applicantdescription = ds_formETLA01.Tables[0].Rows[0]["applicantdescription"].ToString();
                businesstype = ds_formETLA01.Tables[0].Rows[0]["businesstype"].ToString();
                Precedingyearamount = ds_formETLA01.Tables[0].Rows[0]["Precedingyearamount"].ToString();
                ChkPrecedingYearAmount = ds_formETLA01.Tables[0].Rows[0]["ChkPrecedingYearAmount"].ToString();
                uptoyearamount = ds_formETLA01.Tables[0].Rows[0]["uptoyearamount"].ToString();
                // The all-# custom format rounds to a whole number and prints no separators and no
                // lone zero, so 1500.75 prints as "1501" and 0 prints as an empty string, the same
                // as a blank value.
                if (ds_formETLA01.Tables[0].Rows[0]["Registrationamount"].ToString() != "")
                    Registrationamount = Convert.ToDecimal(ds_formETLA01.Tables[0].Rows[0]["Registrationamount"]).ToString("########");
                else
                    Registrationamount = "";
                registrationreceiptno = ds_formETLA01.Tables[0].Rows[0]["registrationreceiptno"].ToString();
                registrationchallanno = ds_formETLA01.Tables[0].Rows[0]["registrationchallanno"].ToString();
                if (ds_formETLA01.Tables[0].Rows[0]["registrationdate"].ToString() != "")
                    registrationdate = Convert.ToDateTime(ds_formETLA01.Tables[0].Rows[0]["registrationdate"]).ToString("dd/MM/yyyy");
                else
                    registrationdate = "";
                // The certificate fee uses the same rounding and empty-on-zero behaviour as the
                // registration fee above.
                if (ds_formETLA01.Tables[0].Rows[0]["certificateamount"].ToString() != "")
                    certificateamount = Convert.ToDecimal(ds_formETLA01.Tables[0].Rows[0]["certificateamount"]).ToString("########");
                else
                    certificateamount = "";
                certificatereceiptno = ds_formETLA01.Tables[0].Rows[0]["certificatereceiptno"].ToString();
                certificatechallanno = ds_formETLA01.Tables[0].Rows[0]["certificatechallanno"].ToString();
                if (ds_formETLA01.Tables[0].Rows[0]["certficatedate"].ToString() != "")
                    certficatedate = Convert.ToDateTime(ds_formETLA01.Tables[0].Rows[0]["certficatedate"]).ToString("dd/MM/yyyy");
                else
                    certficatedate = "";
                decli = ds_formETLA01.Tables[0].Rows[0]["decli"].ToString();
                place = ds_formETLA01.Tables[0].Rows[0]["place"].ToString();
                name = ds_formETLA01.Tables[0].Rows[0]["name"].ToString();
                status = ds_formETLA01.Tables[0].Rows[0]["status"].ToString();
            }

            // Title block: the form name in 14-point bold, then 10-point lines for the rule
            // reference and the application heading, each ended by NewParaGraph.
            mrtf.Alignment("C");
            fontname = "Arial";
            mrtf.FontName(ref fontname);
            fontsize = "14";
            // fb goes with every FontSize call.
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref t);
            TypeText = "FORM ETLA-01";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            TypeText = "[See rule 3(2)]";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = "Application for the grant of a Registration Certificate as dealer under the Rajasthan Tax on Enter of Goods in to Local Areas Act,1999.";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            // Bold is turned off before the tables, so table text is regular unless a helper
            // switches bold on.
            mrtf.FontBold(ref f);
            // The first small tables build the addressee lines and the bordered box beside them.
            // Side borders are on and top and bottom borders are off, and the three arrays list
            // columns whose inner lines are dropped or which get a top line.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;
            rtfFunc.DefineArray(ref TopLineDisplay, 4, 5);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 5);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            // Five columns. Every colwidth set in this method ends at 9200, so all the tables
            // share that last value.
            rtfFunc.DefineArray(ref colwidth, 300, 4100, 4400, 6000, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The first row puts "To," in the first cell and the photo caption in the last.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "To,", "", "", "", "\\B", "Space for Attested Photo");
            mrtf.EndTable();

            // TopLineDisplay is cleared to 0 for the next rows. The addressee lines use the second
            // column, filled from the fixed authority text and the to answer.
            rtfFunc.DefineArray(ref TopLineDisplay, 0); mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "The Registering Authority,", "", "", "\\B", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", to, "", "", "\\B", "");
            mrtf.EndTable();

            // Blank spacer tables follow. Between them only the TopLineDisplay columns change,
            // while the side-bordered columns carry on down the page.
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "", "", "", "\\B", "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "", "", "", "\\B", "");
            mrtf.EndTable();

            // From here all five columns are listed in both line-removal arrays and the side
            // borders are off. This closing blank row lists columns 2, 4 and 5 for a top line.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5);
            LeftBorder = false;
            RightBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 4, 5);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "", "", "", "\\B", "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", " I " + I + " son of " + sonof + " carrying on business whose particulars are given below, hereby apply for registration under Rule4 of the Rajasthan Tax on Entry of Goods into Local Area Rules,1999.");
            mrtf.EndTable();
            // The three arrays are reset to 0 so the numbered tables below keep all their inner
            // lines.
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);

            // Top and bottom borders stay on for every numbered item until the declaration section
            // turns all borders off.
            TopBorder = true;
            BottomBorder = true;
            rtfFunc.DefineArray(ref colwidth, 300, 5000, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Character 13, a carriage return, is placed between name and address, so each answer
            // cell shows the name above its address.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "Name and full postal address of the applicant(if there is a trade name, the trade name shall also be given).", "\\B", TradeName + Convert.ToChar(13) + current_address);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "Name and Address of the Manager of the business, if a Manager has been so appointed.", "\\B", manager + Convert.ToChar(13) + current_address2);
            // Item 3 adds the person's status as a third line after the address.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "Name and Address and status of the person who signs the application(as regards status, state whether proprietor, manager, director, partner, Karta of HUF, Secretary).", "\\B", person + Convert.ToChar(13) + current_address3 + Convert.ToChar(13) + personstatus);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "Name and full postal Address of the principal place of business with particulars of building name and number, ward name and number, road name, street name etc.", "\\B", principalplacename + Convert.ToChar(13) + current_address4);
            mrtf.EndTable();

            // Two columns only: item 5's wording fills the wide column, and the list of places
            // follows in its own table.
            rtfFunc.DefineArray(ref colwidth, 300, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "5.", "Name and full postal Address of all the other places of business in the municipal area or elsewhere in the state with particulars of building name and number,ward name and number,road name,street name etc. for each place of business(if the space in this column is found to be insufficient additional sheet may be used and duty signed)");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 300, 600, 4000, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Item 5 list. All of the client's addresses are read, narrowed to types 1, 2, 3, 5
            // and 8, reduced to the nine listed columns with duplicate rows removed (ToTable with
            // true), and then narrowed to the state value shown. The type filter has to run first,
            // because the type column is dropped by the first ToTable.
            CalriMex.CommFunctions.dataConnSQL conn2 = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt16(AssYear));
            CalriMex.Function.Function function = new CalriMex.Function.Function();
            DataTable dt1 = function.GetClientMultiAdd(sCodeNo);
            DataView dataView = new DataView(dt1);
            // The table returned by GetClientMultiAdd must contain an addresstyp column and the
            // nine named columns; otherwise the filter or ToTable throws.
            dataView.RowFilter = "addresstyp = 1 or addresstyp = 2 or addresstyp = 3 or addresstyp = 5  or addresstyp=8";
            dt1 = dataView.ToTable(true, new string[] { "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin" });
            dataView = new DataView(dt1);
            dataView.RowFilter = "State='RAJASTHAN'";
            dt1 = dataView.ToTable(true, new string[] { "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin" });

            string Address_Of = ""; string address = "";
            // Each qualifying row becomes one numbered line made of the serial, the Address Of
            // label and the joined address.
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                // The first assignment either sets or clears address, so no text from the previous
                // row carries over. Each part ends with "," and the last comma is cut off, so flat
                // "3", street "Main Rd" and city "X" with the other parts empty give "3,Main
                // Rd,X". An all-empty row leaves an empty string and skips the Substring.
                if (dt1.Rows[i]["Flat No."].ToString() != "") address = dt1.Rows[i]["Flat No."].ToString() + ","; else address = "";
                if (dt1.Rows[i]["Building No."].ToString() != "") address = address + dt1.Rows[i]["Building No."].ToString() + ","; else address = address;
                if (dt1.Rows[i]["House No."].ToString() != "") address = address + dt1.Rows[i]["House No."].ToString() + ","; else address = address;
                if (dt1.Rows[i]["Area"].ToString() != "") address = address + dt1.Rows[i]["Area"].ToString() + ","; else address = address;
                if (dt1.Rows[i]["Street"].ToString() != "") address = address + dt1.Rows[i]["Street"].ToString() + ","; else address = address;
                if (dt1.Rows[i]["City"].ToString() != "") address = address + dt1.Rows[i]["City"].ToString() + ","; else address = address;
                if (dt1.Rows[i]["State"].ToString() != "") address = address + dt1.Rows[i]["State"].ToString() + ","; else address = address;
                if (dt1.Rows[i]["Pin"].ToString() != "") address = address + dt1.Rows[i]["Pin"].ToString() + ","; else address = address;
                Address_Of = dt1.Rows[i]["Address Of"].ToString(); if (address.Length > 0) address = address.Substring(0, Convert.ToInt32(address.Length - 1));
                // The serial is i + 1, so numbering starts at 1 in each list.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", (i + 1).ToString(), "\\B", Address_Of == null ? "" : Address_Of, "\\B", address == null ? "" : address);
            }
            // A blank row closes the list, so the table still has a row when no address qualifies.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 300, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "6.", "Complete list of godowns where in the scheduled goods are stored and address of every such godown.");
            mrtf.EndTable();

            // Item 6 godown list: three columns, holding the serial and the joined address after a
            // blank first cell.
            rtfFunc.DefineArray(ref colwidth, 300, 600, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // The same read, de-duplication and state filter as item 5, but with address type 6
            // only.
            dt1 = new CalriMex.Function.Function().GetClientMultiAdd(sCodeNo);
            dataView = new DataView(dt1);
            dataView.RowFilter = "addresstyp=6";
            dt1 = dataView.ToTable(true, new string[] { "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin" });
            dataView = new DataView(dt1);
            dataView.RowFilter = "State='RAJASTHAN'";
            dt1 = dataView.ToTable(true, new string[] { "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin" });
            // address is reused from the item 5 loop; its first assignment in each pass resets it,
            // just as above.
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                if (dt1.Rows[i]["Flat No."].ToString() != "") address = dt1.Rows[i]["Flat No."].ToString() + ","; else address = "";
                if (dt1.Rows[i]["Building No."].ToString() != "") address = address + dt1.Rows[i]["Building No."].ToString() + ","; else address = address;
                if (dt1.Rows[i]["House No."].ToString() != "") address = address + dt1.Rows[i]["House No."].ToString() + ","; else address = address;
                if (dt1.Rows[i]["Area"].ToString() != "") address = address + dt1.Rows[i]["Area"].ToString() + ","; else address = address;
                if (dt1.Rows[i]["Street"].ToString() != "") address = address + dt1.Rows[i]["Street"].ToString() + ","; else address = address;
                if (dt1.Rows[i]["City"].ToString() != "") address = address + dt1.Rows[i]["City"].ToString() + ","; else address = address;
                if (dt1.Rows[i]["State"].ToString() != "") address = address + dt1.Rows[i]["State"].ToString() + ","; else address = address;
                if (dt1.Rows[i]["Pin"].ToString() != "") address = address + dt1.Rows[i]["Pin"].ToString() + ","; else address = address;
                Address_Of = dt1.Rows[i]["Address Of"].ToString(); if (address.Length > 0) address = address.Substring(0, Convert.ToInt32(address.Length - 1));
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", (i + 1).ToString(), "\\B", address == null ? "" : address);
            }
            // Closing blank row, as for item 5.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "");
            mrtf.EndTable();

            // Items 7 to 10 share one three-column layout of number, question and answer.
            rtfFunc.DefineArray(ref colwidth, 300, 5500, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // commencementdate was already formatted as day/month/year when read, or left empty.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "7.", "Date of commencement of business.", "\\B", commencementdate == null ? "" : commencementdate);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "8.", "The language in which the accounts are kept and ", "\\B", language == null ? "" : language);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "9.", "Whether the applicant is a proprietor, firm, company, society, club, association of persons, Hindu undivided family, or trust, etc.(here give full description).", "\\B", applicanttype == null ? "" : applicanttype);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "10.", "Name(s) and address(s) of the proprietor, partners, members, all persons having any interest in the business(additional sheets with the following columns shall be used.if necessary).", "\\B", applicantdescription == null ? "" : applicantdescription);
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // Item 10's person table is split across two tables. This one holds columns 1 to 5 of
            // the form's layout, and the next holds columns 5 to 7 for the same persons in the
            // same order.
            rtfFunc.DefineArray(ref colwidth, 500, 2200, 4000, 5000, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The wording and the column numbers are printed as two centred header rows before any
            // data.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "SrNo", " Full Name of each person", "Father Name of each person", "Age", "Permanent Postal address of each Person");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "1", "2", "3", "4", "5");

            // Reaching Tables[1] needs the DataSet to carry a second table, which is read whenever
            // any table exists. With no person rows, a single empty row is printed instead.
            if (ds_formETLA01.Tables.Count > 0 && ds_formETLA01.Tables[1].Rows.Count > 0)
            {
                for (int iLoop = 0; iLoop < ds_formETLA01.Tables[1].Rows.Count; iLoop++)
                {
                    // Values for the first half of a person row. The serial is the 1-based loop
                    // index, so it matches the row order in the second half.
                    Name_Authorize = ds_formETLA01.Tables[1].Rows[iLoop]["Name_Authorize"].ToString();
                    FName = ds_formETLA01.Tables[1].Rows[iLoop]["FName"].ToString();
                    Permanent_Add = ds_formETLA01.Tables[1].Rows[iLoop]["Permanent_Add"].ToString();
                    Age = ds_formETLA01.Tables[1].Rows[iLoop]["Age"].ToString();
                    if (ds_formETLA01.Tables[1].Rows[iLoop]["Extent_Interest"].ToString() != "")
                        Extent_Interest = ds_formETLA01.Tables[1].Rows[iLoop]["Extent_Interest"].ToString() + "%";
                    else
                        ds_formETLA01.Tables[1].Rows[iLoop]["Extent_Interest"].ToString();
                    WitName = ds_formETLA01.Tables[1].Rows[iLoop]["WitName"].ToString();
                    WitAddress = ds_formETLA01.Tables[1].Rows[iLoop]["WitAddress"].ToString();

                    rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", (iLoop + 1).ToString(), "\\B", Name_Authorize == null ? "" : Name_Authorize, "\\B", FName == null ? "" : FName, "\\B", Age == null ? "" : Age, "\\B", Permanent_Add == null ? "" : Permanent_Add);
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "", "", "", "");
            }
            mrtf.EndTable();
            // Three columns for extent of interest, signature and witness.
            rtfFunc.DefineArray(ref colwidth, 2000, 4000, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "Extent of interest ", "Signature of each person", "Name,address and signature of witness ");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "5", "6", "7");
            if (ds_formETLA01.Tables.Count > 0 && ds_formETLA01.Tables[1].Rows.Count > 0)
            {
                for (int iLoop = 0; iLoop < ds_formETLA01.Tables[1].Rows.Count; iLoop++)
                {
                    // Row n here belongs to the person in row n of the previous table.
                    // Extent_Interest is printed as stored, without a percent sign.
                    Extent_Interest = ds_formETLA01.Tables[1].Rows[iLoop]["Extent_Interest"].ToString();
                    WitName = ds_formETLA01.Tables[1].Rows[iLoop]["WitName"].ToString();
                    WitAddress = ds_formETLA01.Tables[1].Rows[iLoop]["WitAddress"].ToString();

                    // The signature cell is left empty, and the witness cell joins name and
                    // address with a comma: name "A" with address "B" prints "A,B", and both empty
                    // print ",".
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", Extent_Interest == null ? "" : Extent_Interest, "\\B", "", "\\B", WitName + "," + WitAddress);
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "", "");
            }
            mrtf.EndTable();

            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, 300, 5500, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Item 11 gets its own table, closed on the same line.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "11.", "Whether business is wholly wholesale, or mainly wholesale and partly retail,whether manufacturer etc.(enter the general nature of business conducted by the dealer).", "\\B", businesstype == null ? "" : businesstype); mrtf.EndTable();

            // Item 12 is filled cell by cell with TypeTableText, one call per column of the seven
            // set here: wording, "Purchased", marker, "Stock", marker, wording and amount.
            // MoveNextRow ends the row before the table closes.
            rtfFunc.DefineArray(ref colwidth, 2500, 3600, 3900, 4500, 4800, 8150, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            TypeTableText = "12. The total value of goods";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "Purchased";
            mrtf.TypeTableText(ref TypeTableText);

            // The choice field is a list of tokens, each followed by "~". Splitting "1~2~" gives
            // "1", "2" and a trailing empty piece, which the loops skip by stopping one short of
            // the end. A value without the trailing "~" loses its last token, so "1~2" checks only
            // "1". An empty field gives one empty piece and no loop passes.
            string[] str = ChkPrecedingYearAmount.Split('~'); int found = 0;
            for (int i = 0; i < str.Length - 1; i++)
            {
                // Check writes its marker when token "1" is present. If no token matched, funcheck
                // writes the other marker, so the cell gets a marker either way.
                if (str[i].ToString() == "1") { Check(mrtf); found = 1; }
            }
            if (found == 0) funcheck(mrtf);

            TypeTableText = "Stock";
            mrtf.TypeTableText(ref TypeTableText);
            // found is reset so the Stock marker depends only on token "2".
            found = 0;
            for (int i = 0; i < str.Length - 1; i++)
            {
                if (str[i].ToString() == "2") { Check(mrtf); found = 1; }
            }

            if (found == 0) funcheck(mrtf);

            TypeTableText = "receipt of goods in the year preceding the to which the application is submitted.";
            mrtf.TypeTableText(ref TypeTableText);
            // The preceding-year amount is printed as stored, without the rounding applied to the
            // fee amounts.
            TypeTableText = Precedingyearamount == null ? "" : Precedingyearamount;
            mrtf.TypeTableText(ref TypeTableText);
            // MoveNextRow is needed because this row was built with TypeTableText rather than
            // PrintInTable.
            mrtf.MoveNextRow();
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 300, 5500, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Items 13 to 15 return to the three-column number, question and answer layout.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "13.", "Actual value of goods purchased stock receipt of goods in the year upto the date of submission of the application.", "\\B", uptoyearamount == null ? "" : uptoyearamount);
            // The fee lines join amount, receipt number, challan number and date with commas, so
            // an all-empty set prints ",,,". A fee of 0 also loses its amount because of the
            // format applied when it was read.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "14.", "Amount of registration fee paid with particulars of Receipt No.,Challan no and date", "\\B", Registrationamount + "," + registrationreceiptno + "," + registrationchallanno + "," + registrationdate);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "15.", "Amount of fee paid for copies of certificate for the other places of business with particulars of receipt No.,challan No and date.", "\\B", certificateamount + "," + certificatereceiptno + "," + certificatechallanno + "," + certficatedate);
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // The declaration and everything after it are drawn with no outer borders.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            rtfFunc.DefineArray(ref colwidth, 9200);
            // The first three column numbers are listed in both line-removal arrays for the rest
            // of the form.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Declaration");
            // The declarant's name from the decli answer is inserted after "I".
            rtfFunc.PrintInTable(ref mrtf, "\\L", " I " + decli + " hereby declare that to the best of my knowledge and belief the information contained in this application given above are true and correct.");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // Place sits on the left. The signer's name, the fifth address and the status stack in
            // the right column, one per row.
            rtfFunc.DefineArray(ref colwidth, 1500, 3000, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place", "\\B", place == null ? "" : place, "\\L", "Name address and signature of the person signing with status and relationship to the dealer(here state whether proprietor,manager,director,partners,karta of HUF,secretary etc.)");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "", "\\L", "\\B", name == null ? "" : name);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "", "\\L", "\\B", current_address5 == null ? "" : current_address5);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "", "\\L", "\\B", status == null ? "" : status);
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // Full-width heading for the section kept for the registering authority.
            rtfFunc.DefineArray(ref colwidth, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", " (FOR OFFICIAL USE BY THE REGISTERING AUTHORITY)");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // The official-use items are printed with empty answer cells.
            rtfFunc.DefineArray(ref colwidth, 500, 4500, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "Date of receipt of application", "\\L", "\\B", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "Nature of order passed by the Registering Authority in the application", "\\L", "\\B", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "Date of issue of registration certificate", "\\L", "\\B", "");
            // The last row carries only the signature caption, in the third column.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "\\L", "\\B", "Signature of the registration Authority with date");
            mrtf.EndTable();
            mrtf.NewParaGraph();
        }

        /// <summary>
        /// Writes one marker into the current table cell. It turns bold on, switches to the font
        /// named in the first FontName call, types the character with code 48 as table text, then
        /// sets a fixed font name, left alignment and bold off. The font restored is the one named
        /// here, not whatever was in use before the call, and bold always ends off.
        /// </summary>
        public static void funcheck(RTFDoc.RTF mrtf)
        {
            bool boldOn = true;
            bool boldOO = false;
            mrtf.FontBold(ref boldOn);
            // The marker character depends on this font; with another font the same code shows a
            // different glyph.
            string type = "wingdings 2"; mrtf.FontName(ref type);

            // Convert.ToChar builds a one-character string from code 48.
            string strch = Convert.ToString(Convert.ToChar(48));
            mrtf.TypeTableText(ref strch);

            // Font, alignment and bold are reset after the marker so the next cell's text is not
            // affected by it.
            type = "Times New Roman"; mrtf.FontName(ref type);
            string align = "L"; mrtf.Alignment(align);
            mrtf.FontBold(ref boldOO);
        }
        /// <summary>
        /// Same steps as funcheck but with character code 82 in place of 48. PrintRTF calls this
        /// one for each matching choice token.
        /// </summary>
        static void Check(RTFDoc.RTF mrtf)
        {
            bool boldOn = true;
            bool boldOO = false;
            mrtf.FontBold(ref boldOn);
            string type = "wingdings 2"; mrtf.FontName(ref type);

            // Only this code differs from funcheck; everything else in the method is identical.
            string strch = Convert.ToString(Convert.ToChar(82));
            mrtf.TypeTableText(ref strch);

            type = "Times New Roman"; mrtf.FontName(ref type);
            string align = "L"; mrtf.Alignment(align);
            mrtf.FontBold(ref boldOO);
        }
    }
}
