/*
 * Builds a profession tax employer registration "Form-1" into an RTF document, together with an
 * acknowledgement slip, using an RTFDoc.RTF writer and RTFFunctions helpers. PrintRTF is the only
 * public entry point. It first writes the page settings and heading paragraphs. It then sets
 * CodeNo from the session so that GetDataFromMaster can load the client's name and CST number,
 * reads the first row of the constructor's DataSet, turns numeric codes into text, and looks up
 * addresses and the city. It ends by writing three borderless tables, each through AddTable,
 * PrintInTable rows and EndTable. The table settings are fields shared across those AddTable
 * calls, so a value set for one table stays in force for the next unless it is set again.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using RTFDoc;
using CalriMex;

namespace ITForms
{
    public class Cls_MPvat_Form1
    {
        short[] colwidth = new short[] { };
        private bool fontbold = false;
        private bool italic;
        private byte fb;
        private bool uLine;
        private bool line;

        short[] LeftLineRemove = new short[] { };
        short[] RightLineRemove = new short[] { };
        short[] TopLineDisplay = new short[] { };
        short[] ButtomLineDisplay = new short[] { };
        short[] MergeCols1 = new short[] { };
        short[] MergeCols2 = new short[] { };
        short[] RemoveTopBorder = new short[] { };
        string fontsize = "";

        /// <summary>
        /// Never assigned anywhere, so PageSettings always receives 0.
        /// </summary>
        private short pageorientation;//landscape:0/portrait:1
        /// <summary>
        /// The margins are strings rather than numbers because PageSettings takes them by ref as
        /// strings.
        /// </summary>
        string LeftMargin = ".9";
        string RightMargin = "1";
        string TopMargin = "1";
        string BotMargin = "1";
        bool FirstPage = true;
        RTFFunctions rtfFunc = new RTFFunctions();

        private bool col136printer = false;
        private byte shirnk;
        short samefontforwhole = 16; // valid size are 8,9,10,11,12,14,16,18,20,22,24,26,28,36,48,72
        string FontSize = "12";
        bool FontBold = true;
        /// <summary>
        /// These arrays and the layout fields below are passed by ref to every AddTable call, and
        /// DefineArray refills them. Whatever one table leaves in them carries into the next table.
        /// </summary>
        short[] colswidth = new short[] { };
        short[] RemoveLeftLine = new short[] { };
        short[] RemoveRightLine = new short[] { };
        short[] DisplayTopLine = new short[] { };

        short[] MergeColsOfFirRow = new short[] { };
        short[] MergeColsOfSecRow = new short[] { };
        short[] BottomLineDisplay = new short[] { };
        bool LeftBorder = true;
        bool RightBorder = true;
        bool BottomBorder = true;
        bool TopBorder = true;
        short ColumnHeight = 100;
        short ColsHight;
        short MergeRowNo;
        string TableAlignment;//"L","C","R"
        string ColDataAlignment;//"L","C","R"
        short CellLeftMargin;
        short CellRightMargin;
        short CellTopMargin;
        short CellBottomMargin;
        bool KeepRowTogether;
        bool inncol;
        string MergeValue;
        byte TopBotBothBorder;
        string CellAllignment;
        bool FontRotateOnMergeRow;
        string strShowShadow;

        #region Variables

        private string NameApp = "";
        string TypeTableText;
        string TypeText;
        private string Add_ddl;
        string StatusApp;
        private string VKAdhiniyam = "";
        private string EmpCs;
        private string NameAdd2;
        private int AddId;
        short AddType;
        short Status;
        short EmpCls;
        int NameAddId;
        int NameAddType;
        /// <summary>
        /// Replaced by the DataSet passed to the constructor. PrintRTF reads only Tables[0].Rows[0]
        /// from it.
        /// </summary>
        DataSet DsForm1 = new DataSet();

        private string[] Arr;
        private byte DosFont = 13;
        private string FIRMNAME = "";
        private string USERNAME = "";
        private string UserPan = "";
        private string SNAME = "";
        private string TIN = "";//Vat No
        private string STATUS = "";
        private string CST = "";
        private string CodeNo = "";
        private string Place = "";
        private string UDate = "";

        #endregion

        /// <summary>
        /// Only stores the DataSet. Nothing is read from it until PrintRTF runs.
        /// </summary>
        public Cls_MPvat_Form1(DataSet ds)
        {
            DsForm1 = ds;
        }
        /// <summary>
        /// Writes the whole form in one pass. Text style (alignment, bold, size) is set before each
        /// TypeText and lasts until it is changed, so the order of these calls decides how each
        /// paragraph looks.
        /// </summary>
        public void PrintRTF(RTFDoc.RTF mrtf)
        {
            string str2;
            string strTypeText;

            str2 = "Form1.rtf";
            mrtf.Add(ref str2);//creates a file and opens it for writing
            // Reset on every call because PageSettings takes it by ref.
            FirstPage = true;
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            mrtf.Alignment("C");
            // T and F are fields because FontBold takes a ref bool, and C# cannot pass a literal
            // by ref.
            mrtf.FontBold(ref T);
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            strTypeText = "Form-1";
            mrtf.TypeText(ref strTypeText);
            mrtf.NewParaGraph();
            fontsize = "9 ";
            mrtf.FontBold(ref F);
            mrtf.FontSize(ref fontsize, ref fb);
            strTypeText = "[See rule 3(1)]";
            mrtf.TypeText(ref strTypeText);
            mrtf.NewParaGraph();
            mrtf.FontBold(ref T);
            strTypeText = "Application for registration(for employers)";
            mrtf.TypeText(ref strTypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.Alignment("L");
            mrtf.FontBold(ref F);
            strTypeText = "To,";
            mrtf.TypeText(ref strTypeText);
            mrtf.NewParaGraph();
            strTypeText = "The Profession Tax Assessing Authority";
            mrtf.TypeText(ref strTypeText);
            mrtf.NewParaGraph();
            strTypeText = ".............................................................";
            mrtf.TypeText(ref strTypeText);
            mrtf.NewParaGraph();
            strTypeText = "I, Hereby apply for a certificate of registration under the Madhya Pradesh Vritti Kar Adhiniyam, 1995 asper particulars given below:-";
            mrtf.TypeText(ref strTypeText);
           



            // CodeNo must be set before GetDataFromMaster, which passes it to the client lookup.
            // If the session has no "clientid" entry, ToString on null throws a
            // NullReferenceException and nothing more is written.
            CodeNo = HttpContext.Current.Session["clientid"].ToString();
            GetDataFromMaster();
            // With no table or no rows, every field keeps its default: AddId, Status, EmpCls and
            // NameAddId stay 0 and NameApp stays empty. Zero is then passed to the address
            // lookups.
            if (DsForm1.Tables.Count > 0)
            {
                if (DsForm1.Tables[0].Rows.Count > 0)
                {
                    // Convert.ToDateTime parses with the current culture. The result is
                    // reformatted as a two-digit day, a two-digit month and a four-digit year,
                    // separated by slashes.
                    if(DsForm1.Tables[0].Rows[0]["CreationDate"].ToString().Length>0)
                    UDate = Convert.ToString(Convert.ToDateTime(DsForm1.Tables[0].Rows[0]["CreationDate"].ToString()).ToString("dd/MM/yyyy"));
                    if (DsForm1.Tables[0].Rows[0]["NameApp"] != "")
                        NameApp = Convert.ToString(DsForm1.Tables[0].Rows[0]["NameApp"]);
                    // A DBNull value gives an empty string from ToString, so the Length checks
                    // skip conversion of null columns and leave the field unchanged.
                    if (DsForm1.Tables[0].Rows[0]["AddId"].ToString().Length>0)
                        AddId = Convert.ToInt32(DsForm1.Tables[0].Rows[0]["AddId"]);
                    if (DsForm1.Tables[0].Rows[0]["Status"].ToString().Length>0)
                        Status = Convert.ToInt16(DsForm1.Tables[0].Rows[0]["Status"]);
                    if (DsForm1.Tables[0].Rows[0]["EmpCls"].ToString().Length>0)
                        EmpCls = Convert.ToInt16(DsForm1.Tables[0].Rows[0]["EmpCls"]);
                    if (DsForm1.Tables[0].Rows[0]["VKAdhiniyam"] != "")
                        VKAdhiniyam = Convert.ToString(DsForm1.Tables[0].Rows[0]["VKAdhiniyam"]);
                    if (DsForm1.Tables[0].Rows[0]["NameAddId"].ToString().Length>0)
                        NameAddId = Convert.ToInt32(DsForm1.Tables[0].Rows[0]["NameAddId"]);
                }
            }
            string[] Add_Type = new string[10];
            Add_Type[0] = "Jaipur";
            Add_Type[1] = "Ajmer";
            Add_Type[2] = "Jodhpur";
            Add_Type[3] = "Dosha";
            // Both the address text and the city are looked up with the same client id and AddId.
            // Place later fills the "Place" cells of tables two and three.
            Add_ddl = ClsITFORM.GetAddressDetailByCode(HttpContext.Current.Session["clientid"].ToString(), Convert.ToInt32(AddId));
            Place = ClsITFORM.GetCityByCode(HttpContext.Current.Session["clientid"].ToString(), Convert.ToInt32(AddId));

            string[] Add_Status = new string[10];
            Add_Status[0] = "Proprietor";
            Add_Status[1] = "Partner";
            Add_Status[2] = "Principal";
            Add_Status[3] = "Officer";
            Add_Status[4] = "Agent";
            Add_Status[5] = "Manager";
            Add_Status[6] = "Director";
            Add_Status[7] = "Secretary";

            // Status codes 1 to 8 map to array slots 0 to 7. For example, Status 3 selects
            // Add_Status[2], "Principal". Any other value, including the default 0, leaves
            // StatusApp unset.
            if (Status == 1)
                StatusApp = Add_Status[0];
            if (Status == 2)
                StatusApp = Add_Status[1];
            if (Status == 3)
                StatusApp = Add_Status[2];
            if (Status == 4)
                StatusApp = Add_Status[3];
            if (Status == 5)
                StatusApp = Add_Status[4];
            if (Status == 6)
                StatusApp = Add_Status[5];
            if (Status == 7)
                StatusApp = Add_Status[6];
            if (Status == 8)
                StatusApp = Add_Status[7];


            string[] Add_Employee = new string[10];
            Add_Employee[0] = "Individual";
            Add_Employee[1] = "Firm";
            Add_Employee[2] = "Company";
            Add_Employee[3] = "Corporation";
            Add_Employee[4] = "Society";
            Add_Employee[5] = "Club";
            Add_Employee[6] = "Association";

            // Same one-based mapping for codes 1 to 7. For example, EmpCls 2 selects
            // Add_Employee[1], "Firm". Any other value leaves EmpCs unset.
            if (EmpCls == 1)
                EmpCs = Add_Employee[0];
            if (EmpCls == 2)
                EmpCs = Add_Employee[1];
            if (EmpCls == 3)
                EmpCs = Add_Employee[2];
            if (EmpCls == 4)
                EmpCs = Add_Employee[3];
            if (EmpCls == 5)
                EmpCs = Add_Employee[4];
            if (EmpCls == 6)
                EmpCs = Add_Employee[5];
            if (EmpCls == 7)
                EmpCs = Add_Employee[6];

            string[] Add_Type1 = new string[10];
            Add_Type1[0] = "Jaipur";
            Add_Type1[1] = "Ajmer";
            Add_Type1[2] = "Jodhpur";
            Add_Type1[3] = "Dosha";
            // The second address lookup uses NameAddId instead of AddId. Its result is printed
            // only as item 7.
            NameAdd2 = ClsITFORM.GetAddressDetailByCode(HttpContext.Current.Session["clientid"].ToString(), Convert.ToInt32(NameAddId));

            mrtf.NewParaGraph();
            //Table Section-1
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            // Three values for the three cells of each row below: serial number, label and answer.
            rtfFunc.DefineArray(ref colswidth, 500, 6500, 9000);
            // For this first table only the widths and the four border flags have been set. Every
            // other layout argument still holds its field default.
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // Each PrintInTable call here writes one row. USERNAME and CST come from
            // GetDataFromMaster rather than from the DataSet.
            rtfFunc.PrintInTable(ref mrtf, "1.", "Name of the applicant", NameApp);
            rtfFunc.PrintInTable(ref mrtf, "2.", "Address of the principal place of the work(building/street/road/municipal ward/town/ city/tehsil/district)", Add_ddl);
            rtfFunc.PrintInTable(ref mrtf, "3.", "Status of the person signing the form(Whether proprietor/partner/principal/officer/agent/manager/director/secretary)", StatusApp);
            rtfFunc.PrintInTable(ref mrtf, "4.", "Name of the employer", USERNAME);
            rtfFunc.PrintInTable(ref mrtf, "5.", "Class of the employer(whether individual/firm/company/corporation/society/club/association).", EmpCs);
            // The empty answer and empty serial numbers make item 6 a heading row, followed by two
            // sub-rows.
            rtfFunc.PrintInTable(ref mrtf, "6.", "If registered under the Madhya Pradesh Vanijyik Kar Adhiniyam, 1994/Central Sales Tax Act,1956,the number of registration certificate,- ", "");
            rtfFunc.PrintInTable(ref mrtf, "", "(a) Under Vanijyik Kar Adhiniyam", VKAdhiniyam);
            rtfFunc.PrintInTable(ref mrtf, "", "(b) Under Central Sales Tax", CST);
            rtfFunc.PrintInTable(ref mrtf, "7.", "Names and addresses of other places of work in Madhya Pradesh", NameAdd2);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            strTypeText = "The above statements are true to the best of my knowledge and belief.";
            mrtf.TypeText(ref strTypeText);
            mrtf.NewParaGraph();
            //Table Section-2
            rtfFunc.DefineArray(ref colswidth, 1200, 5000, 9200);
            TopBorder = false;
            BottomBorder = false;
            RightBorder = false;
            LeftBorder = false;
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2, 3);
            rtfFunc.DefineArray(ref RemoveRightLine, 1, 2, 3);
            rtfFunc.DefineArray(ref DisplayTopLine, 0);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // The six-argument form takes pairs of a code string and a cell text, one pair per
            // column. The verbatim strings keep the backslash literal.
            rtfFunc.PrintInTable(ref mrtf, @"\L", "Place", @"\L", Place, @"\C", "Signature...............");
            rtfFunc.PrintInTable(ref mrtf, @"\L", "Date", @"\L", UDate, @"\C", "Status...................");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            strTypeText = "*Strike out whichever is not applicable";
            mrtf.TypeText(ref strTypeText);
            mrtf.NewParaGraph();
            mrtf.Alignment("C");
            mrtf.FontBold(ref T);
            fontsize = "9";
            mrtf.FontSize(ref fontsize, ref fb);
            strTypeText = "ACKNOWLEDGEMENT";
            mrtf.TypeText(ref strTypeText);
            mrtf.NewParaGraph();
            fontsize = "8";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref F);
            strTypeText = "(Particulars of name and address to be filled in by the applicant)";
            mrtf.TypeText(ref strTypeText);
            mrtf.NewParaGraph();
            mrtf.Alignment("L");
            strTypeText = "Received an application for registration in Form -1.";
            mrtf.TypeText(ref strTypeText);
            mrtf.NewParaGraph();
            strTypeText = "From :-";
            mrtf.TypeText(ref strTypeText);
            mrtf.NewParaGraph();
            // The acknowledgement prints USERNAME from the client master, not NameApp from the
            // DataSet, together with the same address text as item 2.
            strTypeText = "Name of the applicant:- " + USERNAME;
            mrtf.TypeText(ref strTypeText);
            mrtf.NewParaGraph();
            strTypeText = "Full postal address:- " + Add_ddl;
            mrtf.TypeText(ref strTypeText);
            mrtf.NewParaGraph();

            //Table Section-3
            rtfFunc.DefineArray(ref colswidth, 1200, 5000, 9200);
            TopBorder = false;
            BottomBorder = false;
            RightBorder = false;
            LeftBorder = false;
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2, 3);
            rtfFunc.DefineArray(ref RemoveRightLine, 1, 2, 3);
            rtfFunc.DefineArray(ref DisplayTopLine, 0);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, @"\L", "Place", @"\L", Place, @"\C", "Signature of the receiving officer");
            // The third cell is left empty because the receiving officer's signature line sits
            // only on the Place row.
            rtfFunc.PrintInTable(ref mrtf, @"\L", "Date", @"\L", UDate, @"\C", "");
            mrtf.EndTable();
        }
        private bool FontUnderline;
        private bool F = false;
        private bool T = true;

        /// <summary>
        /// Fills the client fields from a single record fetched by CodeNo. The using block disposes
        /// the reader. If Read returns false, every field keeps its empty-string default.
        /// </summary>
        private void GetDataFromMaster()
        {
            CalriMex.Pridedor Coffice = new CalriMex.Pridedor();
            using (IDataReader dr = Coffice.GetClientDetail("Name", CodeNo, 0, true))
            if (dr.Read())
            {
                // Each value is trimmed, so padded columns do not carry spaces into the printed
                // form.
                UserPan = dr["PaccNo"].ToString().Trim();                
                FIRMNAME = dr["Businessnm"].ToString().Trim();                
                USERNAME = dr["Name"].ToString().Trim();                
                // When SEX is "M", SNAME is taken from FName.
                if (dr["SEX"].ToString().Trim() == "M")
                    SNAME = dr["FName"].ToString().Trim();

                else if (dr["SEX"].ToString().Trim() == "M")
                {
                    SNAME = dr["HName"].ToString().Trim();
                    if (SNAME.Length <= 0)
                        SNAME = dr["FName"].ToString().Trim();
                }
                // The VRN value is stored in TIN, and CSTNO fills CST. CST is printed as item
                // 6(b).
                TIN = dr["VRN"].ToString().Trim();                
                CST = dr["CSTNO"].ToString().Trim();               
            }            
        }


    }
}
