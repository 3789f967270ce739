/*
 * Turns stored form data into JSON step lists for a browser automation client that works through
 * the e-File pages of an income-tax filing site. Each step holds a locator kind, a selector, an
 * action such as click, fill, dropdown, callender or upload, an optional value, wait times and an
 * input order. Generate15CAJson and GenerateDynamicJSONV2 build a Rootobj of bind steps and
 * serialize it. GenerateDynamicJSON streams the same shape through a JsonWriter, sending data rows
 * through SetInJson, which writes each step with SetRowObj. Instance fields carry state from row
 * to row (the current row, skip flags, combined CMB text, ID codes, the revised flag), so rows
 * must be handled in their sorted order, and none of that state is cleared when a new generation
 * starts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web;
using System.Xml; 
using Handler;

namespace FormsFunctions
{
    /// <summary>
    /// Holds PartyCode and AssYear from construction, and every generator reads them. AssYear must
    /// start with a four-digit year, because the year steps, the attachment folder and the 15CA
    /// financial year all take Substring(0, 4) of it.
    /// </summary>
    public class GenerateJSON
    {
        /// <summary>
        /// FormID and EntryID are set only by GenerateDynamicJSON. SetInJson branches on FormID for
        /// form-specific steps, and generateFile and the attachment lookup read EntryID.
        /// </summary>
        private int FormID;
        private int EntryID;
        /// <summary>
        /// Used by Generate15CAJson to load the 15CA row and the party details; the dynamic
        /// generators create their own FormsGeneral instances.
        /// </summary>
        FormsGeneral FrmGen = new FormsGeneral();
        /// <summary>
        /// Form name taken from the third table of the loaded data with parentheses stripped.
        /// CheckAttachement also removes its spaces to name the attachment folder, so it must be
        /// set before any upload row is handled.
        /// </summary>
        string FormName = string.Empty;
        private string PartyCode = string.Empty;
        private string AssYear = string.Empty;
        /// <summary>
        /// Two-digit identity code picked in the 9a ID-type dropdown, for example "01". It is read
        /// later when the 9a ID-number text row chooses which input to fill, so the dropdown row
        /// has to be emitted before the number row.
        /// </summary>
        private string idCode9a = "";
        /// <summary>
        /// Same role as idCode9a for the 9b ID-type dropdown and the 9b identity-number text row.
        /// </summary>
        private string idCode9b = "";
        /// <summary>
        /// For form 38, the ElementData of the row with ID 63, found before the main loop. A later
        /// YR step picks the belated section option when it is "2".
        /// </summary>
        string section38 = "";
        public string _FormName2Set;
        /// <summary>
        /// Step container filled by Generate15CAJson and GenerateDynamicJSONV2. The Fill methods
        /// and Setbind only append to obj.bind, so obj and its list must be created before they
        /// run.
        /// </summary>
        private Rootobj obj;
        /// <summary>
        /// Set by an FTYPE script step when ElementText is "Revised" and read by a later YR step
        /// for form 50 to choose the filing-type radio. It keeps its value between rows and between
        /// calls.
        /// </summary>
        private bool BRevised;
        private DataSet DsJson;
        /// <summary>
        /// TblParent holds the top-level rows that GenerateDynamicJSON walks in table order.
        /// </summary>
        private DataTable TblParent;
        /// <summary>
        /// View over a copy of TblParent, used only for lookups by id in the CVAL and CHKVL rules.
        /// Because it is a copy, its RowFilter changes never disturb the loop, and it does not see
        /// values SetInJson writes back into rows.
        /// </summary>
        private DataView dvParent;
        /// <summary>
        /// Row currently being turned into steps. SetInJson assigns it on entry and SetRowObj reads
        /// its InputOrder for the IO property, so SetRowObj cannot run before a row has been
        /// assigned.
        /// </summary>
        private DataRow crrRowObj;
        /// <summary>
        /// With skipId, this flag suppresses rows after an IGNORPOINTS rule or a failed CHKVL rule
        /// until the row whose ID equals skipId. That row is suppressed too, and then both flags
        /// are cleared.
        /// </summary>
        private bool skipJson;
        private int skipId;
        /// <summary>
        /// Running text for CMB rows. CMB~ST starts it, CMB~MD appends with a space, and CMB~ND
        /// appends and writes the total into its own row, so "A", "B" and "C" become "A B C".
        /// </summary>
        string strValue = "";

        /// <summary>
        /// Stores the two keys without checks. A AssYear shorter than four characters makes the
        /// later Substring(0, 4) calls throw.
        /// </summary>
        public GenerateJSON(string _PartyCode, string _AssYear)
        {
            this.PartyCode = _PartyCode;
            this.AssYear = _AssYear;
        }

        /// <summary>
        /// Root of the serialized step list. Json.NET writes its public fields under their own
        /// names, so renaming a field changes the JSON the client reads. login starts true and msg
        /// carries a default text.
        /// </summary>
        public class Rootobj
        {
            public string Menu1;
            public string Menu2;
            public string Menu3;
            public List<bind> bind;
            public bool login = true;
            public string msg = "Check all auto-feeded values";
            public bool Logout;
            public bool CloseWindow;
        }
        /// <summary>
        /// One automation step. The defaults are locator kind "XPATH", FT 60 and CT 5. Each
        /// constructor with parameters stores the selector in S, the action in A and the order in
        /// IO, and sets IF to "true" when the selector contains mat-panel-title; a null selector
        /// therefore throws.
        /// </summary>
        public class bind
        {
            public string B = "XPATH";
            public string S;
            public string C;
            public string A;
            public string V;
            public string U;
            public string EM;
            public int FT = 60;
            public int CT = 5;
            public string IF;
            public string IO;

            /// <summary>
            /// Leaves every field at its default, including S and IF.
            /// </summary>
            public bind() { }

            /// <summary>
            /// Keeps B as XPATH and FT/CT at 60 and 5. V stays null, which Generate15CAJson drops
            /// from the output because it ignores null values, while GenerateDynamicJSONV2 writes
            /// it as null.
            /// </summary>
            public bind(string selector, string Act, string InputOrder)
            {
                this.S = selector;
                this.A = Act;
                this.IO = InputOrder;
                if (this.S.Contains("mat-panel-title"))
                {
                    this.IF = "true";
                }
            }

            /// <summary>
            /// Same as the three-argument form plus a value in V, used for fill, dropdown,
            /// callender and upload steps.
            /// </summary>
            public bind(string selector, string Act, string value, string InputOrder)
            {
                this.S = selector;
                this.A = Act;
                this.V = value;
                this.IO = InputOrder;
                if (this.S.Contains("mat-panel-title"))
                {
                    this.IF = "true";
                }
            }
            /// <summary>
            /// Lets the caller choose B, for example "Id" to locate by element id, and both wait
            /// times. V stays null.
            /// </summary>
            public bind(string searchBy, string selector, string Act, int FinderTime, int ClickTime, string InputOrder)
            {
                this.B = searchBy;
                this.S = selector;
                this.A = Act;
                this.FT = FinderTime;
                this.CT = ClickTime;
                this.IO = InputOrder;
                if (this.S.Contains("mat-panel-title"))
                {
                    this.IF = "true";
                }
            }
            /// <summary>
            /// Full form used for most 15CA field steps: locator kind, selector, action, value, FT,
            /// CT and IO.
            /// </summary>
            public bind(string searchBy, string selector, string Act, string value, int FinderTime, int ClickTime, string InputOrder)
            {
                this.B = searchBy;
                this.S = selector;
                this.A = Act;
                this.V = value;
                this.FT = FinderTime;
                this.CT = ClickTime;
                this.IO = InputOrder;
                if (this.S.Contains("mat-panel-title"))
                {
                    this.IF = "true";
                }
            }

        }

        /// <summary>
        /// Returns 0 for an empty string or for text that double.TryParse rejects, so "" and "abc"
        /// both give 0 and "12.5" gives 12.5. Parsing follows the current culture's number format.
        /// </summary>
        double ConvertToNum(object obj)
        {
            double result = 0;
            if (string.IsNullOrEmpty(obj.ToString()))
            {
                return result;
            }

            if (double.TryParse(obj.ToString(), out result) == false)
            {
                return 0;
            }
            return result;
        }
        /// <summary>
        /// For data type "D", writes a JSON number rounded to two places, so "3.14159" becomes 3.14
        /// and "" or "abc" becomes 0. For any other type the raw string is written unchanged as
        /// JSON text.
        /// </summary>
        protected void SetProp(JsonWriter writer, string cPropName, string cPropValue, string _DataType)
        {
            if (_DataType == "D")
            {
                double NoVal = ConvertToNum(cPropValue);
                if (NoVal != 0)
                {
                    NoVal = Math.Round(NoVal, 2);
                }


                writer.WritePropertyName(cPropName);
                writer.WriteValue(NoVal);
                return;
            }
            writer.WritePropertyName(cPropName);
            writer.WriteValue(cPropValue);
        }
        /// <summary>
        /// Writes name/value pairs matched by index. cPropValue needs at least as many entries as
        /// cPropName, or the loop throws on the missing index.
        /// </summary>
        protected void SetProp(JsonWriter writer, string[] cPropName, string[] cPropValue, string _DataType)
        {
            for (int i = 0; i < cPropName.Length; i++)
            {
                SetProp(writer, cPropName[i], cPropValue[i], _DataType);
            }
        }
        /// <summary>
        /// Shortcut that writes an empty string for U.
        /// </summary>
        void SetRowObj(JsonWriter writer, string B, string S, string C, string A, string V, string EM, int FT, int CT)
        {
            SetRowObj(writer, B, S, C, A, V, EM, FT, CT, "");
        }
        /// <summary>
        /// Writes one step object with properties in the fixed order B, S, C, A, V, EM, FT, CT, U,
        /// IF, IO. The string fields go through SetProp with an empty type, so numeric-looking
        /// values stay text.
        /// </summary>
        void SetRowObj(JsonWriter writer, string B, string S, string C, string A, string V, string EM, int FT, int CT, string U)
        {
            writer.WriteStartObject();
            SetProp(writer, new string[] { "B", "S", "C", "A", "V", "EM" }, new string[] { B, S, C, A, V, EM }, "");

            writer.WritePropertyName("FT");
            writer.WriteValue(FT);

            writer.WritePropertyName("CT");
            writer.WriteValue(CT);

            writer.WritePropertyName("U");
            writer.WriteValue(U);
            // IF follows the same rule as bind: "true" only when the selector contains
            // mat-panel-title, and otherwise an empty string rather than null.
            string IsLabel = "";
            if (S.Contains("mat-panel-title"))
            {
                IsLabel = "true";
            }
            writer.WritePropertyName("IF");
            writer.WriteValue(IsLabel);
            // IO comes from the current row, not from a parameter. Every step emitted while
            // handling one row, including fixed helper clicks, therefore shares that row's
            // InputOrder.
            string IOrder = crrRowObj["InputOrder"].ToString();
            writer.WritePropertyName("IO");
            writer.WriteValue(IOrder);

            writer.WriteEndObject();
        }
        /// <summary>
        /// Reads day, month and year from a slash-separated string, so "05/03/2024" becomes 5 March
        /// 2024 and prints as "05-Mar-2024" with the current culture's month names. An empty string
        /// returns empty; a string with fewer than three parts or non-numeric parts throws.
        /// </summary>
        string setDateddMMMyyyy(string _date)
        {
            if (_date == "")
                return "";
            string[] part = _date.Split('/');
            DateTime dt = new DateTime(Convert.ToInt32(part[2]), Convert.ToInt32(part[1]), Convert.ToInt32(part[0]));
            return dt.ToString("dd-MMM-yyyy");
        }
        /// <summary>
        /// When a companion column named ColumnName + "_Txt" exists, returns its text instead and
        /// maps the placeholder "Select" to an empty string. Otherwise it returns the column
        /// itself, and a missing column throws.
        /// </summary>
        string getSelVl(DataRow dr, string ColumnName)
        {
            if (dr.Table.Columns.Contains(ColumnName + "_Txt"))
            {
                ColumnName = ColumnName + "_Txt";
                if (dr[ColumnName].ToString() == "Select")
                {
                    return "";
                }
                else
                {
                    return dr[ColumnName].ToString();
                }

            }
            return dr[ColumnName].ToString();
        }
        /// <summary>
        /// Builds the steps for one 15CA entry: filing-site navigation and financial-year selection
        /// first, then the fields of the part named by PartAB ("PA" to "PD"). Any other PartAB
        /// value yields only the opening steps. Serialized without indentation and with
        /// NullValueHandling.Ignore, so unset step fields are left out.
        /// </summary>
        public string Generate15CAJson(int EntryID)
        {
            DataRow dr = FrmGen.GetDataForm15CANew(EntryID, PartyCode);
            string PartAB = dr["PartAB"].ToString();
            obj = new Rootobj();
            obj.Menu1 = "e-File";
            obj.Menu2 = "Income Tax Forms";
            obj.Menu3 = "File Income Tax Forms";
            obj.bind = new List<bind>();
            // Party details are looked up with the party code held in the session, not the
            // PartyCode given to the constructor. This needs a live HttpContext with
            // FormsPartyCode set.
            var drPartyDetails = FrmGen.GetPartyDetailWithAdd(HttpContext.Current.Session["FormsPartyCode"].ToString())[0];

            // The FILEFORM step carries its data in the value. The value ends in ~1 unless Statu
            // is "01", in which case it ends in ~0.
            if (drPartyDetails["Statu"].ToString() != "01")
            {
                obj.bind.Add(new bind("FILEFORM", "", "", "Source of Income not relevant~Form 15CA ~1", 1, 1, "0"));
            }
            else
            {
                obj.bind.Add(new bind("FILEFORM", "", "", "Source of Income not relevant~Form 15CA ~0", 1, 1, "0"));
            }

            obj.bind.Add(new bind("XPATH", "//label[contains(.,'Online')]", "click", 1, 1, "0"));
            obj.bind.Add(new bind("XPATH", "//label[contains(.,'Original')]", "click", 1, 1, "0"));
            // The financial year is the year before the assessment year's start: AssYear "2024-25"
            // gives 2023 and 24, so "2023-24".
            string AY = (Convert.ToInt16(AssYear.Substring(0, 4)) - 1).ToString() + "-" + (Convert.ToInt16(AssYear.Substring(0, 4)) - 2000).ToString();

            obj.bind.Add(new bind("XPATH", "//mat-select[@formcontrolname='fincialYr']", "dropdown", AY, 2, 1, "0"));
            obj.bind.Add(new bind("//button[text()='Continue ']", "click", "0"));
            obj.bind.Add(new bind("//button[contains(.,'Get Started')]", "click", "0"));

            // PartAB selects exactly one Fill method, and each one appends its section steps to
            // obj.bind in page order.
            if (PartAB == "PA")
            {
                FillPartA(dr);
            }
            else if (PartAB == "PB")
            {
                FillPartB(dr);
            }
            else if (PartAB == "PC")
            {
                FillPartC(dr);
            }
            else if (PartAB == "PD")
            {
                FillPartD(dr);
            }

            JsonSerializerSettings settings = new JsonSerializerSettings();
            settings.Formatting = Newtonsoft.Json.Formatting.None;
            settings.NullValueHandling = NullValueHandling.Ignore;
            return JsonConvert.SerializeObject(obj, settings);
        }
        /// <summary>
        /// Appends Part A steps panel by panel: open the panel header, set its fields, then save.
        /// Dropdown values go through getSelVl so a stored "Select" becomes empty, and dates go
        /// through ChangeFormat into dd-MMM-yyyy.
        /// </summary>
        void FillPartA(DataRow dr)
        {
            obj.bind.Add(new bind("//label[contains(.,'PART A')]", "click", "0"));
            obj.bind.Add(new bind("//div[div[button[contains(.,'Back')]]]/div/button[contains(.,'Proceed')]", "click", "0"));

            obj.bind.Add(new bind("//mat-accordion/div[not(@hidden)]//mat-expansion-panel-header[contains(.,'Remitter (Sender) Details')]", "click", "0"));
            obj.bind.Add(new bind("Id", "partAResSatus", "dropdown", getSelVl(dr, "A_RemitterResStatus"), 15, 5, "0"));
            obj.bind.Add(new bind("//button[contains(.,'Save')]", "click", "0"));

            obj.bind.Add(new bind("XPATH", "//mat-accordion/div[not(@hidden)]//mat-expansion-panel-header[contains(.,'Remittee (Recipient) Details')]", "click", 15, 1, "0"));
            obj.bind.Add(new bind("Id", "partARmtnceRcpnt", "fill", dr["A_RemiteeNm"].ToString(), 10, 5, "0"));
            obj.bind.Add(new bind("Id", "partASaveRmtee", "fill", dr["A_RemiteeNm"].ToString(), 1, 1, "0"));
            obj.bind.Add(new bind("Id", "partARcpntPan", "fill", dr["A_RemiteePAN"].ToString(), 1, 1, "0"));
            obj.bind.Add(new bind("Id", "country", "dropdown", getSelVl(dr, "A_RemiteeCountry"), 1, 1, "0"));
            obj.bind.Add(new bind("Id", "addrLine1", "fill", dr["A_RemiteeFlat"].ToString(), 1, 1, "0"));
            obj.bind.Add(new bind("Id", "addrLine2", "fill", dr["A_RemiteeBuild"].ToString(), 1, 1, "0"));
            // An Indian address gets a PIN code. Any other country gets a ZIP code plus post
            // office, locality, district and state fields. The test compares the raw column
            // exactly with "India".
            if (dr["A_RemiteeCountry"].ToString() == "India")
            {
                obj.bind.Add(new bind("Id", "pincode", "fill", dr["A_RemiteeZip"].ToString(), 1, 1, "0"));
            }
            else
            {
                obj.bind.Add(new bind("Id", "zipcode", "fill", dr["A_RemiteeZip"].ToString(), 2, 1, "0"));
                obj.bind.Add(new bind("Id", "foreignPostOffice", "fill", dr["A_RemiteeRoad"].ToString(), 2, 1, "0"));
                obj.bind.Add(new bind("Id", "foreignLocality", "fill", dr["A_RemiteeArea"].ToString(), 2, 1, "0"));
                obj.bind.Add(new bind("Id", "foreignDistrict", "fill", dr["A_RemiteeCity"].ToString(), 2, 1, "0"));
                obj.bind.Add(new bind("Id", "foreignState", "fill", dr["A_RemiteeState"].ToString(), 2, 1, "0"));
            }
            obj.bind.Add(new bind("Id", "partARcpntEmail", "fill", dr["A_RemiteeEmail"].ToString(), 1, 1, "0"));
            obj.bind.Add(new bind("Id", "partARcpntPhone", "fill", dr["A_RemiteePhone"].ToString(), 1, 1, "0"));
            // This Save uses clickcheck with a two-second finder wait, while the first panel's
            // Save uses a plain click.
            obj.bind.Add(new bind("XPATH", "//button[contains(.,'Save')]", "clickcheck", 2, 1, "0"));

            obj.bind.Add(new bind("XPATH", "//mat-accordion/div[not(@hidden)]//mat-expansion-panel-header[contains(.,'Remittance Details')]", "click", 15, 1, "0"));
            obj.bind.Add(new bind("Id", "partARmtnceCntry", "dropdown", getSelVl(dr, "A_RemiteeCountryRmade"), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partAAmtBfrTds", "fill", dr["A_RemitanceAmout"].ToString(), 1, 1, "0"));
            obj.bind.Add(new bind("Id", "partAAggAmt", "fill", dr["A_RemitanceAgrgtAmt"].ToString(), 1, 1, "0"));
            obj.bind.Add(new bind("Id", "partAIfsc", "fill", dr["A_RemitanceBankIFSC"].ToString(), 1, 1, "0"));
            obj.bind.Add(new bind("Id", "partABankName", "fill", getSelVl(dr, "A_RemitanceBankNm").ToString(), 1, 1, "0"));
            obj.bind.Add(new bind("Id", "partABankBranch", "fill", dr["A_RemitanceBranchNm"].ToString(), 1, 1, "0"));
            obj.bind.Add(new bind("Id", "partAAuthDealer", "dropdown", getSelVl(dr, "A_BankAuthDelear"), 1, 1, "0"));
            obj.bind.Add(new bind("Id", "partAAuthDealerBranch", "dropdown", getSelVl(dr, "A_BankAuthDelearBranch"), 1, 1, "0"));
            obj.bind.Add(new bind("Id", "partARmtnceDt", "callender", ChangeFormat(dr["A_RemitancePrpsdDate"].ToString()), 1, 1, "0"));
            obj.bind.Add(new bind("Id", "partARmtnceNature", "dropdown", getSelVl(dr, "A_RemitanceNature"), 1, 1, "0"));
            obj.bind.Add(new bind("Id", "partARbiPpsCd", "dropdown", getSelVl(dr, "A_RemitancePurposeCodeRBI"), 1, 1, "0"));
            // The "RB-9.1-" prefix is removed from the sub-purpose text before it is chosen.
            obj.bind.Add(new bind("Id", "partARbiSubPpsCd", "dropdown", getSelVl(dr, "A_RemitanceSubPurposeCodeRBI").Replace("RB-9.1-", ""), 1, 1, "0"));
            obj.bind.Add(new bind("Id", "partATdsAmt", "fill", dr["A_RemitanceTaxDeduct"].ToString(), 1, 1, "0"));
            obj.bind.Add(new bind("Id", "partATdsRate", "fill", dr["A_RemitanceRateTds"].ToString(), 1, 1, "0"));
            obj.bind.Add(new bind("Id", "partADeductionDt", "callender", ChangeFormat(dr["A_RemitanceDeductDate"].ToString()), 2, 1, "0"));
            obj.bind.Add(new bind("//button[contains(.,'Save')]", "clickcheck", "0"));

            obj.bind.Add(new bind("//mat-accordion/div[not(@hidden)]//mat-expansion-panel-header[contains(.,'Verification')]", "click", "0"));
            obj.bind.Add(new bind("Id", "partAVerFatherName", "fill", dr["AVer_FatherNm"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "form15caAUserInputPlace", "fill", dr["AVer_Place"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("//button[contains(.,'Save')]", "clickcheck", "0"));
        }
        /// <summary>
        /// Same panel-by-panel pattern as Part A, with Part B field ids and an extra A.O. order
        /// panel. Address fields are found by XPath under the visible expansion panel instead of by
        /// Id, and the country test is case-insensitive on getSelVl's display text.
        /// </summary>
        void FillPartB(DataRow dr)
        {
            obj.bind.Add(new bind("//label[contains(.,'PART B')]", "click", "0"));
            obj.bind.Add(new bind("//div[div[button[contains(.,'Back')]]]/div/button[contains(.,'Proceed')]", "click", "0"));

            obj.bind.Add(new bind("//mat-accordion/div[not(@hidden)]//mat-expansion-panel-header[contains(.,'Remitter (Sender) Details')]", "click", "0"));
            obj.bind.Add(new bind("Id", "partBResSatus", "dropdown", getSelVl(dr, "BA_RemitterResidentialStatus"), 15, 5, "0"));
            obj.bind.Add(new bind("//button[contains(.,'Save')]", "clickcheck", "0"));

            obj.bind.Add(new bind("//mat-accordion/div[not(@hidden)]//mat-expansion-panel-header[contains(.,'Remittee Details')]", "click", "0"));
            obj.bind.Add(new bind("Id", "partBRmtnceRcpnt", "fill", dr["BA_RemiteeNm"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partBSaveRmtee", "fill", dr["BA_RemiteeNm"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partBRcpntPan", "fill", dr["BA_RemiteePAN"].ToString(), 2, 1, "0"));
            // mainID is an open predicate; each use appends the quoted id and the closing bracket,
            // as in mainID + "'country']".
            string mainID = "//div[not(@hidden)]/mat-expansion-panel//*[@id=";
            obj.bind.Add(new bind("XPATH", mainID + "'country']", "dropdown", getSelVl(dr, "BA_RemiteeCountry"), 2, 1, "0"));
            obj.bind.Add(new bind("XPATH", mainID + "'addrLine1']", "fill", dr["BA_RemiteeFlat"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("XPATH", mainID + "'addrLine2']", "fill", dr["BA_RemiteeBuild"].ToString(), 2, 1, "0"));
            if (getSelVl(dr, "BA_RemiteeCountry").ToUpper() == "INDIA")
            {
                obj.bind.Add(new bind("XPATH", mainID + "'pincode']", "fill", dr["BA_RemiteeZip"].ToString(), 2, 1, "0"));
            }
            else
            {
                obj.bind.Add(new bind("XPATH", mainID + "'zipcode']", "fill", dr["BA_RemiteeZip"].ToString(), 2, 1, "0"));
                obj.bind.Add(new bind("XPATH", mainID + "'foreignPostOffice']", "fill", dr["BA_RemiteeRoad"].ToString(), 2, 1, "0"));
                obj.bind.Add(new bind("XPATH", mainID + "'foreignLocality']", "fill", dr["B_RemiteeArea"].ToString(), 2, 1, "0"));
                obj.bind.Add(new bind("XPATH", mainID + "'foreignDistrict']", "fill", dr["BA_RemiteeCity"].ToString(), 2, 1, "0"));
                obj.bind.Add(new bind("XPATH", mainID + "'foreignState']", "fill", dr["BA_RemiteeState"].ToString(), 2, 1, "0"));
            }
            obj.bind.Add(new bind("Id", "partBRcpntEmail", "fill", dr["BA_RemiteeEmail"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partBRcpntPhone", "fill", dr["BA_RemiteePhone"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("//button[contains(.,'Save')]", "clickcheck", "0"));

            obj.bind.Add(new bind("//mat-accordion/div[not(@hidden)]//mat-expansion-panel-header[contains(.,'A.O. Order Details')]", "click", "0"));
            obj.bind.Add(new bind("Id", "partBCertSec", "fill", getSelVl(dr, "BA_AooOrder"), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partBAoName", "fill", dr["BA_AoName"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partBAoDesig", "fill", dr["BA_AooDesig"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partBOrdrDt", "callender", ChangeFormat(dr["BA_AooCertDate"].ToString()), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partBCertNum", "fill", dr["BA_AooCertNo"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("//button[contains(.,'Save')]", "clickcheck", "0"));

            obj.bind.Add(new bind("//mat-accordion/div[not(@hidden)]//mat-expansion-panel-header[contains(.,'Remittance (Fund transfer')]", "click", "0"));
            obj.bind.Add(new bind("Id", "partBRemtCntry", "dropdown", getSelVl(dr, "BA_RemittanceCountryRmade"), 15, 5, "0"));
            obj.bind.Add(new bind("Id", "partBCurrency", "dropdown", getSelVl(dr, "BA_RemittanceCurrency"), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partBAmtForeignCurr", "fill", dr["BA_RemittanceAmtPybl"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partBAmtInr", "fill", dr["BA_RemittanceIndRs"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partBIfsc", "fill", dr["BA_RemitanceBankIFSC"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partBBankName", "fill", getSelVl(dr, "BA_RemittanceBankNm"), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partBBankBranch", "fill", dr["BA_RemittanceBranchNm"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partBBankBsrCode", "fill", dr["BA_RemittanceBSR"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partBAuthDealer", "dropdown", getSelVl(dr, "BA_BankAuthDelear"), 15, 5, "0"));
            obj.bind.Add(new bind("Id", "partBAuthDealerBranch", "dropdown", getSelVl(dr, "BA_BankAuthDelearBranch"), 15, 5, "0"));
            obj.bind.Add(new bind("Id", "partBPrpsdRmtnceDt", "callender", ChangeFormat(dr["BA_RemittancePrpsdDate"].ToString()), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partBOthRmtnceNatureDtls", "dropdown", getSelVl(dr, "BA_RemittanceNature"), 15, 5, "0"));
            obj.bind.Add(new bind("Id", "partBRbiPpsCd", "dropdown", getSelVl(dr, "BA_RemitancePurposeCodeRBI"), 15, 5, "0"));
            obj.bind.Add(new bind("Id", "partBRbiSubPpsCd", "dropdown", getSelVl(dr, "BA_RemitanceSubPurposeCodeRBI"), 15, 5, "0"));
            obj.bind.Add(new bind("Id", "partBTdsAmt", "fill", dr["BA_RemitanceTaxDeduct"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partBTdsRate", "fill", dr["BA_RemitanceRateTds"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partBDeductionDt", "callender", ChangeFormat(dr["BA_RemitanceDeductDate"].ToString()), 2, 1, "0"));
            obj.bind.Add(new bind("//button[contains(.,'Save')]", "clickcheck", "0"));

            // Verification is located by position div[2], instead of the not(@hidden) filter used
            // for the other panels.
            obj.bind.Add(new bind("//mat-accordion/div[2]/mat-expansion-panel/mat-expansion-panel-header[contains(.,'Verification')]", "click", "0"));
            obj.bind.Add(new bind("Id", "partBVerFatherName", "fill", dr["BVer_FatherNm"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("//button[contains(.,'Save')]", "clickcheck", "0"));

        }
        /// <summary>
        /// First fills the acknowledgement number and confirms its modal, then walks the panels.
        /// The Accountant, Remittance and without-DTAA Taxability panels are only opened and saved;
        /// the DTAA panel fills just the tax liability field.
        /// </summary>
        void FillPartC(DataRow dr)
        {
            obj.bind.Add(new bind("//label[contains(.,'PART C')]", "click", "0"));
            obj.bind.Add(new bind("//div[div[button[contains(.,'Back')]]]/div/button[contains(.,'Proceed')]", "click", "0"));
            obj.bind.Add(new bind("Id", "ackNumber15CB", "fill", dr["CA_AcntCertNo"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("//div[@id='partcModelAckNumber']//div[@class='modal-footer']/button[contains(.,'Proceed')]", "clickcheck", "0"));

            obj.bind.Add(new bind("//mat-accordion/div[not(@hidden)]//mat-expansion-panel-header[contains(.,'Remitter (Sender) Details')]", "click", "0"));
            obj.bind.Add(new bind("Id", "partCpostRmtrPrinPlBusiness", "fill", dr["CA_PrincipalPlaceBuss"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("//button[contains(.,'Save')]", "clickcheck", "0"));

            obj.bind.Add(new bind("//mat-accordion/div[not(@hidden)]//mat-expansion-panel-header[contains(.,'Remittee (Recipient) Details')]", "click", "0"));
            obj.bind.Add(new bind("Id", "partCpostRecRemtncePan", "fill", dr["CA_RemitteePAN"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partCpostRemittenceStatus", "dropdown", getSelVl(dr, "CA_RemitteeStatus"), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partCpostPrncplPlace", "fill", dr["CA_RemitteePrincPlace"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partCpostEmailRmte", "fill", dr["CA_RemitteeEmailID"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partCpostMobileRmte", "fill", dr["CA_RemitteePhone"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("//button[contains(.,'Save')]", "clickcheck", "0"));

            obj.bind.Add(new bind("//mat-accordion/div[not(@hidden)]//mat-expansion-panel-header[contains(.,' Accountant Details ')]", "click", "0"));
            obj.bind.Add(new bind("//button[contains(.,'Save')]", "clickcheck", "0"));

            obj.bind.Add(new bind("//mat-accordion/div[not(@hidden)]//mat-expansion-panel-header[contains(.,'Remittance Details')]", "click", "0"));

            obj.bind.Add(new bind("//button[contains(.,'Save')]", "clickcheck", "0"));

            obj.bind.Add(new bind("//mat-accordion/div[not(@hidden)]//mat-expansion-panel-header[contains(.,'Taxability under Income-tax Act (without DTAA)')]", "click", "0"));

            obj.bind.Add(new bind("//button[contains(.,'Save')]", "clickcheck", "0"));

            obj.bind.Add(new bind("//mat-accordion/div[not(@hidden)]//mat-expansion-panel-header[contains(.,'Taxability under Income-tax Act (with DTAA relief)')]", "click", "0"));
            obj.bind.Add(new bind("Id", "partCpostTaxLiablIndia", "fill", dr["CB_DtaaTaxIndia"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("//button[contains(.,'Save')]", "clickcheck", "0"));

            obj.bind.Add(new bind("//mat-accordion/div[not(@hidden)]/mat-expansion-panel/mat-expansion-panel-header[contains(.,'Verification')]", "click", "0"));

            obj.bind.Add(new bind("Id", "partCpostRemittenceStatus", "dropdown", getSelVl(dr, "CVer_iwe"), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partCpostVerFatherName", "fill", dr["CVer_FatherName"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partCpostVerDesig", "fill", dr["CVer_Capacity"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "form15caCUserInputPlace", "fill", dr["CVer_Place"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("//button[contains(.,'Save')]", "clickcheck", "0"));

        }
        /// <summary>
        /// Part D follows the Part B address pattern. The RBI sub-purpose is chosen by clicking the
        /// field and then a mat-option whose text contains the stored value, and the declaration is
        /// clicked before Save.
        /// </summary>
        void FillPartD(DataRow dr)
        {
            obj.bind.Add(new bind("//label[contains(.,'Part D')]", "click", "0"));
            obj.bind.Add(new bind("//div[div[button[contains(.,'Back')]]]/div/button[contains(.,'Proceed')]", "click", "0"));
            obj.bind.Add(new bind("//mat-accordion/div[not(@hidden)]//mat-expansion-panel-header[contains(.,'Remitter (Sender) Details')]", "click", "0"));
            obj.bind.Add(new bind("Id", "partDResSatus", "dropdown", getSelVl(dr, "DA_RemitterResStatus"), 15, 5, "0"));
            obj.bind.Add(new bind("//button[contains(.,'Save')]", "clickcheck", "0"));

            obj.bind.Add(new bind("//mat-accordion/div[not(@hidden)]//mat-expansion-panel-header[contains(.,'Remittee (Recipient) Details')]", "click", "0"));
            obj.bind.Add(new bind("Id", "partDRmtnceRcpnt", "fill", dr["DA_RemitteeNm"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partDSaveRmtee", "fill", dr["DA_RemitteeNm"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partDRecRemittence", "fill", dr["DA_RemitteePAN"].ToString(), 2, 1, "0"));
            string mainID = "//div[not(@hidden)]/mat-expansion-panel//*[@id=";
            obj.bind.Add(new bind("XPATH", mainID + "'country']", "dropdown", getSelVl(dr, "DA_RemitteeCountry"), 2, 1, "0"));
            obj.bind.Add(new bind("XPATH", mainID + "'addrLine1']", "fill", dr["DA_RemitteeFlat"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("XPATH", mainID + "'addrLine2']", "fill", dr["DA_RemitteeBuild"].ToString(), 2, 1, "0"));
            if (getSelVl(dr, "DA_RemitteeCountry").ToUpper() == "INDIA")
            {
                obj.bind.Add(new bind("XPATH", mainID + "'pincode']", "fill", dr["DA_RemitteeZip"].ToString(), 2, 1, "0"));
            }
            else
            {
                obj.bind.Add(new bind("XPATH", mainID + "'zipcode']", "fill", dr["DA_RemitteeZip"].ToString(), 2, 1, "0"));
                obj.bind.Add(new bind("XPATH", mainID + "'foreignPostOffice']", "fill", dr["DA_RemitteeRoad"].ToString(), 2, 1, "0"));
                obj.bind.Add(new bind("XPATH", mainID + "'foreignLocality']", "fill", dr["DA_RemitteeArea"].ToString(), 2, 1, "0"));
                obj.bind.Add(new bind("XPATH", mainID + "'foreignDistrict']", "fill", dr["DA_RemitteeCity"].ToString(), 2, 1, "0"));
                obj.bind.Add(new bind("XPATH", mainID + "'foreignState']", "fill", dr["DA_RemitteeState"].ToString(), 2, 1, "0"));
            }
            obj.bind.Add(new bind("Id", "partDRcpntEmail", "fill", dr["DA_RemitteeEmailID"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partDRcpntPhone", "fill", dr["DA_RemitteePhone"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("//button[contains(.,'Save')]", "clickcheck", "0"));

            obj.bind.Add(new bind("//mat-accordion/div[not(@hidden)]//mat-expansion-panel-header[contains(.,'Remittance (Fund transfer) Detail')]", "click", "0"));
            obj.bind.Add(new bind("Id", "partDRmtnceCntry", "dropdown", getSelVl(dr, "DA_RemittanceCountryRmade"), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partDCurrency", "dropdown", getSelVl(dr, "DA_RemittanceCurrency"), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partDFinCountry", "dropdown", getSelVl(dr, "DA_RemitteeCountryRmade"), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partDFrgnCurrency", "fill", dr["DA_RemittanceAmtPybl"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partDIndCurrency", "fill", dr["DA_RemittanceIndRs"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partDIfsc", "fill", dr["DA_RemitanceBankIFSC"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partDBankName", "fill", getSelVl(dr, "DA_RemittanceBankNm"), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partDBankBranch", "fill", dr["DA_RemittanceBranchNm"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partDBankBsrCode", "fill", dr["DA_RemittanceBSR"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partDAuthDealer", "dropdown", getSelVl(dr, "DA_BankAuthDelear"), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partDAuthDealerBranch", "dropdown", getSelVl(dr, "DA_BankAuthDelearBranch"), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partDRmtnceDt", "callender", ChangeFormat(dr["DA_RemittancePrpsdDate"].ToString()), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partDRmtnceNature", "dropdown", getSelVl(dr, "DA_RemitanceNature"), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partDRbiPpsCd", "dropdown", getSelVl(dr, "DA_RemitancePurposeCodeRBI"), 2, 1, "0"));
            obj.bind.Add(new bind("Id", "partDRbiSubPpsCd", "click", "", 2, 1, "0"));
            obj.bind.Add(new bind("//mat-option[contains(.,'" + getSelVl(dr, "DA_RemitanceSubPurposeCodeRBI") + "')]", "click", "0"));
            obj.bind.Add(new bind("Id", "partDdeclaration", "click", "", 2, 1, "0"));
            obj.bind.Add(new bind("//button[contains(.,'Save')]", "clickcheck", "0"));

            obj.bind.Add(new bind("//mat-accordion/div[2]/mat-expansion-panel/mat-expansion-panel-header[contains(.,'Verification')]", "click", "0"));
            obj.bind.Add(new bind("Id", "partDVerFatherName", "fill", dr["DVer_FatherName"].ToString(), 2, 1, "0"));
            obj.bind.Add(new bind("//button[contains(.,'Save')]", "click", "0"));

        }
        /// <summary>
        /// Delegates to HandlerCommon.GetDateFormat with the dd-MMM-yyyy pattern used by every
        /// callender step.
        /// </summary>
        public string ChangeFormat(string v)
        {
            return HandlerCommon.GetDateFormat(v, "dd-MMM-yyyy");
        }
        /// <summary>
        /// Loads the form's data set, where table 0 holds top-level rows, table 1 grid child rows
        /// and table 2 the form name. It writes a compact JSON object with login, Menu1 to Menu3,
        /// Logout, CloseWindow and a bind array, filled from each top-level row in table order.
        /// btngrid rows are replaced by their child rows, sorted by RowIndex then InputOrder.
        /// </summary>
        public string GenerateDynamicJSON(int _FormID, int _EntryID)
        {
            FormID = _FormID;
            EntryID = _EntryID;
            // A new FormsGeneral is used here rather than the FrmGen field.
            FormsGeneral formGen = new FormsGeneral();
            DsJson = formGen.GetData4JsonAllForms(PartyCode, AssYear, EntryID, FormID);

            TblParent = DsJson.Tables[0];
            DataView dvChild = DsJson.Tables[1].DefaultView;
            FormName = DsJson.Tables[2].Rows[0]["FormName"].ToString();
            FormName = FormName.Replace("(", "").Replace(")", "");
            // dvParent views a copy of the table, so the CVAL and CHKVL lookups see the loaded
            // values, not text that CMB rows write back later.
            dvParent = TblParent.Copy().DefaultView;
            StringBuilder sb = new StringBuilder();
            using (JsonWriter writer = new JsonTextWriter(new StringWriter(sb)))
            {
                writer.Formatting = Newtonsoft.Json.Formatting.None;
                writer.WriteStartObject();
                writer.WritePropertyName("login");
                writer.WriteValue(true);
                // IndexOf must be greater than zero, so ITR-A switches the menus only when it
                // appears after the first character of the form name.
                if (FormName.ToString().IndexOf("ITR-A") > 0)
                {
                    SetProp(writer, new string[] { "Menu1", "Menu2", "Menu3" }, new string[] { "e-File", "Income Tax Returns", "File ITR-A" }, "");
                }
                else
                {
                    SetProp(writer, new string[] { "Menu1", "Menu2", "Menu3" }, new string[] { "e-File", "Income Tax Forms", "File Income Tax Forms" }, "");
                }
                writer.WritePropertyName("Logout");
                writer.WriteValue(false);
                writer.WritePropertyName("CloseWindow");
                writer.WriteValue(false);
                writer.WritePropertyName("bind");
                writer.WriteStartArray();

                int I = 0;
                // Form 38 pre-scan: the first row with ID 63 supplies section38, which stays "0"
                // if there is none. That row is then skipped in the main loop, so it never emits a
                // step of its own.
                if (FormID == 38)
                {
                    section38 = "0";
                    for (I = 0; I < TblParent.Rows.Count; I++)
                    {
                        DataRow PrnT = TblParent.Rows[I];
                        if (PrnT["ID"].ToString() == "63")
                        {
                            section38 = PrnT["ElementData"].ToString();
                            break;
                        }
                    }
                }
                for (I = 0; I < TblParent.Rows.Count; I++)
                {
                    DataRow PrnT = TblParent.Rows[I];
                    if (FormID == 38 && PrnT["ID"].ToString() == "63")
                    {
                        continue;
                    }
                    if (PrnT["DataType"].ToString().Equals("btngrid"))
                    {
                        string parentID = PrnT["ID"].ToString();
                        string flt = "ParentID=" + parentID.ToString();
                        // For a form name containing 10E after its first character, child rows of
                        // grid parent 22 with empty ElementData are dropped.
                        if (FormName.ToString().IndexOf("10E") > 0 && Convert.ToInt32(parentID) == 22)
                        {
                            flt = flt + " and ElementData<>''";
                        }
                        dvChild.RowFilter = flt;
                        // Sorting by RowIndex then InputOrder keeps each grid line's fields
                        // together and in entry order. ToTable takes a snapshot, so the RowFilter
                        // change for nested grids below does not affect this loop.
                        dvChild.Sort = "RowIndex,InputOrder";
                        DataTable dtchild = dvChild.ToTable();
                        for (int J = 0; J < dtchild.Rows.Count; J++)
                        {
                            // Marks a nested-grid child. Its ElementData is a comma list of row
                            // indexes and DynamicComboName is the inner grid's parent id, so
                            // ElementData "0,2" with DynamicComboName "30" emits rows 0 and 2 of
                            // grid 30. An empty list emits nothing, and the marker row itself
                            // never emits.
                            if (dtchild.Rows[J]["datatype"].ToString() == "btn" && dtchild.Rows[J]["radiolist"].ToString() == "grid")
                            {
                                if (!string.IsNullOrEmpty(dtchild.Rows[J]["ElementData"].ToString()))
                                {
                                    dvChild.RowFilter = "RowIndex in (" + dtchild.Rows[J]["ElementData"].ToString() + ") and ParentID=" + dtchild.Rows[J]["DynamicComboName"].ToString();
                                    dvChild.Sort = "RowIndex,InputOrder";
                                    DataTable dtchild2 = dvChild.ToTable();
                                    for (int K = 0; K < dtchild2.Rows.Count; K++)
                                    {
                                        SetInJson(writer, dtchild2.Rows[K]);
                                    }

                                }
                            }
                            else
                            {
                                SetInJson(writer, dtchild.Rows[J]);
                            }

                        }

                    }
                    else
                    {
                        SetInJson(writer, PrnT);
                    }
                }
                // WriteEnd closes the bind array, and WriteEndObject then closes the root object.
                writer.WriteEnd();
                writer.WriteEndObject();
            }
            return sb.ToString();
        }

        /// <summary>
        /// Only form 38 with roId 94 produces a file. It is a CSV with a fixed header row and one
        /// line per RowIndex, saved under ExcelUpload, and the returned name has no folder. Any
        /// other pair returns an empty string, although the ExcelUpload folder is still created.
        /// </summary>
        public string generateFile(int FormID, int roId)
        {
            string fileURL = "";
            CalriMex.CommFunctions.dataConnSQL ds = new CalriMex.CommFunctions.dataConnSQL((int)EnumClass.Library.eFUNCTIONS, 0);
            if (!Directory.Exists(HttpContext.Current.Server.MapPath("ExcelUpload")))
            {
                Directory.CreateDirectory(HttpContext.Current.Server.MapPath("ExcelUpload"));
            }
            #region 26Q
            if (FormID == 38 && roId == 94)
            {
                StringBuilder sb = new StringBuilder();

                // Both queries call usp_frm_AllFormat with query type 8. Id 26 returns the detail
                // rows and Id 45 the challan rows that the GETCHALLANDETAIL lookup below filters.
                DataSet dsDetail = ds.FillDataset("usp_frm_AllFormat", "@PartyCode~@QryType~@FormId~@AssYear~@EntryID~@Id", new object[] { PartyCode, 8, FormID, AssYear, EntryID, 26 });
                DataView dvQ32 = ds.FillDataset("usp_frm_AllFormat", "@PartyCode~@QryType~@FormId~@AssYear~@EntryID~@Id", new object[] { PartyCode, 8, FormID, AssYear, EntryID, 45 }).Tables[0].DefaultView;

                // The header names double as the DataTable column names, so a detail value is
                // copied only when its Name_On_Server exactly equals one of them.
                string[] hd32 = "Name of the non-resident providing specified service~Country~Flat / Door / Building~Road / Street / Block / Sector~PIN Code~ZIP Code~Post Office~Area/ Locality~District~State~PAN if available of non-resident~AADHAAR if available~Amount of consideration for specified services paid/ credited~Date of payment/credit of amount of consideration for specified services~Equalisation levy~Interest~Penalty~BSR Code~Challan Sl. No.~Date on which amount deposited~Amount deposited".Split('~');


                DataTable dt = new DataTable("sDt");
                foreach (string s in hd32)
                {
                    // Header cells are quoted and each is followed by a comma, so every CSV line,
                    // data lines included, ends with a trailing comma.
                    sb.Append("\"" + s + "\",");
                    dt.Columns.Add(s);
                }
                sb.AppendLine("");
                if (dsDetail.Tables.Count > 0 && dsDetail.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsDetail.Tables[0].Rows)
                    {
                        int rIdx = 0;
                        int.TryParse(dr["RowIndex"].ToString(), out rIdx);
                        // Pads the table with blank rows up to the row index, so RowIndex 2 on an
                        // empty table adds rows 0, 1 and 2. A non-numeric index counts as 0.
                        while (dt.Rows.Count <= rIdx)
                        {
                            dt.Rows.Add(new object[] { "" });
                        }
                        if (dt.Columns.Contains(dr["Name_On_Server"].ToString()))
                        {
                            dt.Rows[rIdx][dr["Name_On_Server"].ToString()] = dr["ElementText"].ToString();
                        }
                        // A GETCHALLANDETAIL row points at a challan row, and only the first entry
                        // of ElementData is used. For example "3,5" looks up challan RowIndex 3,
                        // and its columns that match header names are copied into the current
                        // detail line.
                        if (dr["Name_On_Server"].ToString() == "GETCHALLANDETAIL" && !string.IsNullOrEmpty(dr["ElementData"].ToString()))
                        {
                            string CrtRid = dr["ElementData"].ToString().Split(',')[0];



                            dvQ32.RowFilter = "RowIndex=" + CrtRid;
                            if (dvQ32.Count > 0)
                            {
                                foreach (DataRowView crtRow in dvQ32)
                                {
                                    if (dt.Columns.Contains(crtRow["Name_On_Server"].ToString()))
                                    {
                                        dt.Rows[rIdx][crtRow["Name_On_Server"].ToString()] = crtRow["ElementText"].ToString();
                                    }
                                }
                            }


                        }
                    }
                    foreach (DataRow dr in dt.Rows)
                    {
                        foreach (DataColumn column in dt.Columns)
                        {
                            // Values are quoted with embedded quotes doubled, so He said "hi"
                            // becomes "He said ""hi""". Header names are written without this
                            // escaping.
                            sb.Append("\"" + dr[column].ToString().Replace("\"", "\"\"") + "\",");
                        }
                        sb.AppendLine("");
                    }
                }

                // The file name comes from the party code alone, so each run replaces the earlier
                // file for the same party.
                fileURL = @"ExcelUpload\" + PartyCode + "-Form1EQForAssessee.csv";
                System.IO.File.WriteAllText(HttpContext.Current.Server.MapPath(fileURL), sb.ToString());
                fileURL = PartyCode + "-Form1EQForAssessee.csv";
            }
            #endregion
            return fileURL;
        }
        /// <summary>
        /// Turns one data row into zero or more steps. Rules are checked in this order: empty
        /// XPATH, CMB text combining, an active skip, IGNORPOINTS, CVAL and CHKVL in radiolist, an
        /// X-prefixed navigation script, and finally the control type (browse, list, date, text) or
        /// data type, which picks the action. Most branches return after writing, so one action
        /// path runs per row.
        /// </summary>
        void SetInJson(JsonWriter writer, DataRow PrnT)
        {



            // Must be assigned before any SetRowObj call, because SetRowObj reads InputOrder from
            // this field.
            crrRowObj = PrnT;
            int ParentID = 0;
            int.TryParse(crrRowObj["ParentId"].ToString(), out ParentID);
            string xPath = PrnT["XPATH"].ToString();
            if (string.IsNullOrEmpty(xPath))
            {
                return;
            }
            if (xPath.StartsWith("CMB~ST"))
            {
                // Combination rows prefer the display text and fall back to ElementData. ST and MD
                // rows only build the text and emit no step.
                string strV = getSelVl(PrnT, "ElementText");
                if (string.IsNullOrEmpty(strV))
                {
                    strV = getSelVl(PrnT, "ElementData");
                }

                strValue = strV;
                return;
            }
            if (xPath.StartsWith("CMB~MD"))
            {
                string strV = getSelVl(PrnT, "ElementText");
                if (string.IsNullOrEmpty(strV))
                {
                    strV = getSelVl(PrnT, "ElementData");
                }
                strValue = strValue + " " + strV;
                return;
            }
            if (xPath.StartsWith("CMB~ND"))
            {
                string strV = getSelVl(PrnT, "ElementText");
                if (string.IsNullOrEmpty(strV))
                {
                    strV = getSelVl(PrnT, "ElementData");
                }
                strValue = strValue + " " + strV;
                // The combined text goes into both value columns of the ND row. The CMB~ND prefix
                // is removed, so the row continues as an ordinary field carrying that value.
                crrRowObj["ElementText"] = strValue;
                crrRowObj["ElementData"] = strValue;
                xPath = xPath.Replace("CMB~ND", "");
            }

            int Id = 0;
            int.TryParse(crrRowObj["ID"].ToString(), out Id);
            // An active skip swallows rows up to the one whose ID equals skipId, and that row is
            // swallowed too before the skip ends. When skipId is 0, rows are not skipped even if
            // skipJson is set.
            if (skipJson && skipId > 0)
            {
                if (skipId == Id)
                {
                    skipJson = false;
                    skipId = 0;
                }
                return;
            }

            // A radiolist such as "IGNORPOINTS#70" starts a skip up to row 70, and the IGNORPOINTS
            // row itself emits nothing. A non-numeric target leaves skipId at 0, which disables
            // the skip.
            if (crrRowObj["radiolist"].ToString().StartsWith("IGNORPOINTS"))
            {
                string[] strDefaultkar = crrRowObj["radiolist"].ToString().Split('#', '~');
                skipJson = true;
                int.TryParse(strDefaultkar[1], out skipId);
                return;
            }
            // CVAL chooses one of several XPaths joined by "#~#". With "CVAL##12~1##13~2", the
            // index becomes 1 if row 12's ElementData is "1" and 2 if row 13's is "2"; the last
            // match wins and no match keeps index 0. The chosen index must exist in the split
            // XPath, or the lookup throws.
            if (crrRowObj["radiolist"].ToString().StartsWith("CVAL"))
            {
                string[] strDefaultkar = crrRowObj["radiolist"].ToString().Split(new string[] { "##" }, StringSplitOptions.RemoveEmptyEntries);
                int RadioIdx = 0;
                for (int I = 1; I < strDefaultkar.Length; I++)
                {
                    string[] strDefault = strDefaultkar[I].Split('~');
                    dvParent.RowFilter = "id=" + strDefault[0].ToString();
                    if (dvParent.Count > 0)
                    {
                        if (dvParent[0]["ElementData"].ToString() == strDefault[1])
                        {
                            int.TryParse(strDefault[1], out RadioIdx);
                        }
                    }
                }
                xPath = xPath.Split(new string[] { "#~#" }, StringSplitOptions.RemoveEmptyEntries)[RadioIdx];
                // Clearing radiolist stops the list branch below from reading the CVAL text as
                // radio options.
                crrRowObj["radiolist"] = "";
            }
            // CHKVL, as in "CHKVL#12#Y#40": if row 12's ElementData equals "Y", this row proceeds
            // normally. Otherwise it emits nothing and rows up to ID 40 are skipped.
            if (crrRowObj["radiolist"].ToString().StartsWith("CHKVL"))
            {
                string[] strDefault = crrRowObj["radiolist"].ToString().Split('#', '~');
                int parentId = 0;
                int.TryParse(strDefault[1], out parentId);
                string chkValue = strDefault[2];
                skipJson = true;
                dvParent.RowFilter = "id=" + parentId.ToString();
                if (dvParent.Count > 0)
                {
                    if (dvParent[0]["ElementData"].ToString() == chkValue)
                    {
                        skipJson = false;
                    }
                }
                if (skipJson)
                {
                    int.TryParse(strDefault[3], out 	skipId);
                    return;
                }
            }
           
            // An X prefix marks a navigation script, such as "XTB:3;FR:Some form". First come a
            // wait step whose selector is the rest of the text and a click on the view_module
            // button. Each semicolon part is then read as KEY:param, and unknown keys emit
            // nothing.
            if (xPath.StartsWith("X"))
            {
                xPath = xPath.Substring(1);
                string[] xpgots = xPath.Split(';');

                SetRowObj(writer, "XPATH", xPath, "", "wait", "Please wait", "", 30, 1);
                SetRowObj(writer, "XPATH", "//button[contains(.,'view_module')]", "", "click", "", "", 10, 5);
                foreach (string xpgot in xpgots)
                {
                    string item = "";
                    string[] params1 = xpgot.Split(':');
                    switch (params1[0])
                    {
                        case "TB":

                            if (params1[1] == "ITR-A")
                            {
                                // The year option is matched against ElementText. translate
                                // lower-cases the option's text and normalize-space trims it, so
                                // the stored text must already be lower case to match.
                                string AY = this.AssYear.Replace("-20", "-");
                                AY = getSelVl(PrnT, "ElementText");
                                item = "//mat-select[@formcontrolname='assmentYr']"; 
                                SetRowObj(writer, "XPATH", item, "", "click", "", "", 60, 5);
                                string  yearOption = "//mat-option[normalize-space(translate(., 'ABCDEFGHIJKLMNOPQRSTUVWXYZ ', 'abcdefghijklmnopqrstuvwxyz '))=normalize-space('" + AY + "')]";
                                SetRowObj(writer, "XPATH", yearOption, "", "click", "", "", 60, 5);
                                SetRowObj(writer, "XPATH", "//div[div[button[contains(.,'Back')]]]/div/button[contains(.,'Continue')]", "", "click", "", "", 60, 5); 
                                SetRowObj(writer, "XPATH", "//*[@id='confirmationModal']/div/div/div[3]/button[1]", "", "click", "", "", 5, 5);
                                SetRowObj(writer, "XPATH", "//button[contains(.,'Get Started')]", "", "click", "", "", 60, 5);
                            }
                            else if (params1[1] == "1")
                            {
                                item = "Persons with Business";
                                item = "//span[contains(.,'" + item + "')]";
                                SetRowObj(writer, "XPATH", item, "", "click", "", "", 60, 5);
                                // Forms 44 and 56 first delete an existing draft of the named form
                                // and click a toggle button before paging.
                                string draftForm = FormID == 44 ? "Form 10IE" : (FormID == 56 ? "Form 10-IEA" : "");
                                if (draftForm != "")
                                {
                                    item = "//mat-card-subtitle[normalize-space(text())= normalize-space('" + draftForm + "')]//..//..//..//span[contains(.,'Delete Draft')]";
                                    SetRowObj(writer, "XPATH", item, "", "click", "", "", 60, 5);
                                    item = "//*[@id='deleteDraftModel']/div/div/div[3]/button[2]";
                                    SetRowObj(writer, "XPATH", item, "", "click", "", "", 60, 5);
                                    item = "//*[@id='mat-button-toggle-2-button']/div/mat-icon";
                                    SetRowObj(writer, "XPATH", item, "", "click", "", "", 60, 5);
                                }
                                // Switches the form list to 30 items per page, then clicks the
                                // heading element.
                                SetRowObj(writer, "XPATH", "//mat-select[@aria-label='Items per page:']", "", "click", "", "", 10, 5);
                                SetRowObj(writer, "XPATH", "//mat-option[contains(.,'30')]", "", "click", "", "", 10, 5);
                                SetRowObj(writer, "XPATH", "//*[@class='heading']", "", "click", "", "", 10, 5);
                            }
                            else if (params1[1] == "2")
                            {
                                item = "Persons without Business";
                                item = "//span[contains(.,'" + item + "')]";
                                SetRowObj(writer, "XPATH", item, "", "click", "", "", 60, 5);
                            }
                            else if (params1[1] == "3")
                            {
                                if (FormID == 32)
                                {
                                    SetRowObj(writer, "XPATH", "//mat-card[contains(.,'Form 9A')]//span[contains(.,'Delete Draft')]", "", "click", "", "", 10, 5);
                                    SetRowObj(writer, "XPATH", "//*[@id='deleteDraftModel']/div/div/div[3]/button[2]", "", "click", "", "", 10, 5);
                                }
                                item = "Source of Income not relevant";
                                item = "//span[contains(.,'" + item + "')]";
                                SetRowObj(writer, "XPATH", item, "", "click", "", "", 60, 5);
                                SetRowObj(writer, "XPATH", "//mat-select[@aria-label='Items per page:']", "", "click", "", "", 10, 5);
                                SetRowObj(writer, "XPATH", "//mat-option[contains(.,'30')]", "", "click", "", "", 10, 5);
                                if (FormID == 55 || FormID == 32)
                                {
                                    // Forms 55 and 32 also click a paginator button after paging.
                                    SetRowObj(writer, "XPATH", "//*[@id='maincontentid']/app-dashboard/app-file-income-tax-forms/div/mat-card/div/div/mat-paginator/div/div/div[2]/button[4]/span", "", "click", "", "", 10, 5);
                                }
                                SetRowObj(writer, "XPATH", "//*[@class='heading']", "", "click", "", "", 10, 5);
                            }
                            break;
                        case "FR":

                            SetRowObj(writer, "XPATH", "//mat-tab-body//mat-card-subtitle[normalize-space(text())= normalize-space('" + params1[1].Trim() + "')]", "", "click", "", "", 10, 5);
                            break;
                        case "FRC":

                            SetRowObj(writer, "XPATH", "//mat-tab-body//mat-card-subtitle[normalize-space(text())= normalize-space('" + params1[1].Trim() + "')]", "", "clickform", "", "", 10, 5);
                            break;
                        case "FTYPE":
                        
                            // FTYPE emits no step. It only records whether ElementText is
                            // "Revised" for a later YR step, so FTYPE must come first in the
                            // script or in an earlier row.
                            string FType = getSelVl(PrnT, "ElementText");
                             BRevised = (FType == "Revised");
                            break;
                       
                        // YR opens the assessment-year select, or the financial-year select when
                        // the param is FYR. It picks the year option, clicks Continue and then Get
                        // Started, with extra steps for forms 38, 50, 8 and 33.
                        case "YR":

                            if (FormID == 38)
                            {
                                SetRowObj(writer, "XPATH", "//mat-radio-button[contains(.,'Original')]", "", "click", "", "", 60, 5);
                                string item3 = "//mat-select[@formcontrolname='f1OrginalType']";
                                SetRowObj(writer, "XPATH", item3, "", "click", "", "", 60, 5);
                            }
                            // For an assessment year like "2024-2025" this gives "2024-25"; a year
                            // already written as "2024-25" is unchanged.
                            string AssessmentYear = this.AssYear.Replace("-20", "-");
                            item = "//mat-select[@formcontrolname='assmntYr']";
                            if (params1[1] == "FYR")
                            {
                                // FYR uses the year before the start, so "2024-25" gives
                                // "2023-24".
                                AssessmentYear = (Convert.ToInt16(AssYear.Substring(0, 4)) - 1).ToString() + "-" + (Convert.ToInt16(AssYear.Substring(0, 4)) - 2000).ToString();
                                item = "//mat-select[@formcontrolname='fincialYr']";
                            }
                            if (FormID == 50)
                            {
                                if (BRevised)
                                {
                                    SetRowObj(writer, "XPATH", "//*[@formcontrolname='filingType']", "", "radio", "Revised", "", 60, 5);
                                }
                                else
                                {
                                    SetRowObj(writer, "XPATH", "//*[@formcontrolname='filingType']", "", "radio", "Original", "", 60, 5);
                                }
                            }
                            SetRowObj(writer, "XPATH", item, "", "click", "", "", 60, 5);


                            string item2 = "//mat-option[normalize-space(translate(., 'ABCDEFGHIJKLMNOPQRSTUVWXYZ ', 'abcdefghijklmnopqrstuvwxyz '))=normalize-space('" + AssessmentYear + "')]";
                            SetRowObj(writer, "XPATH", item2, "", "click", "", "", 60, 5);
                            if (FormID == 38)
                            {
                                string item4 = "";
                                string section = "Section 167(1)";
                                // A section38 of "2" selects the belated option. Any other value,
                                // including the "0" default, selects Section 167(1).
                                if (section38 == "2")
                                {
                                    section = "Section 167(2) Belated";
                                }
                                item4 = "//mat-option[normalize-space(translate(., 'ABCDEFGHIJKLMNOPQRSTUVWXYZ ', 'abcdefghijklmnopqrstuvwxyz '))=normalize-space('" + section.ToLower() + "')]";
                                SetRowObj(writer, "XPATH", item4, "", "click", "", "", 60, 5);
                            }
                            SetRowObj(writer, "XPATH", "//div[div[button[contains(.,'Back')]]]/div/button[contains(.,'Continue')]", "", "click", "", "", 60, 5);
                            // Forms 8 and 33 confirm a modal whose button sits at different
                            // positions. Form 50 confirms its own modal and opens a panel title,
                            // so that step also gets IF set to "true".
                            if (FormID == 8 || FormID == 33)
                            {
                                if (FormID == 8)
                                {
                                    SetRowObj(writer, "XPATH", "//*[@id='confirmationModal']/div/div/div[3]/button[1]", "", "click", "", "", 5, 5);
                                }
                                else
                                {
                                    SetRowObj(writer, "XPATH", "//*[@id='confirmationModal']/div/div/div[2]/div[2]/button[1]", "", "click", "", "", 5, 5);
                                }
                            }
                            else if (FormID == 50)
                            {
                                SetRowObj(writer, "XPATH", "//*[@id='confirmationModal10BDNew']/div/div/div[3]/button[1]", "", "click", "", "", 5, 5);
                                SetRowObj(writer, "XPATH", "//mat-panel-title[contains(.,'File Statement of particulars to be filed by reporting person u/s 80G(5)/35(1A)(i) [Form 10BD]')]", "", "click", "", "", 5, 5);
                            }
                            SetRowObj(writer, "XPATH", "//button[contains(.,'Get Started')]", "", "click", "", "", 60, 5);
                            break;
                        default:

                            break;
                    }
                }
                return;
            }
        
            if (PrnT["CtrlType"].ToString() == "browse")
            {
                if (crrRowObj["radiolist"].ToString().StartsWith("GENFILE"))
                {
                    // GENFILE rows build the CSV through generateFile, unhide file inputs with a
                    // SCRIPT step, and upload the file from ExcelUpload. The returned name is
                    // empty when the form and row pair produces no file.
                    string fileURL = generateFile(FormID, Id);

                    SetRowObj(writer, "SCRIPT", "$('input:file').removeAttr('hidden')", "", "", "", "", 60, 5);
                    SetRowObj(writer, "XPATH", xPath, "Downloadfile", "upload", fileURL, "", 60, 5, "RenlarelForms/Forms/ExcelUpload/");
                    return;
                }

                // Ordinary uploads emit a step only when the named file exists in the entry's
                // attachment folder, and the row ends here either way. When ElementData is empty,
                // the browse row emits nothing.
                if (!string.IsNullOrEmpty(PrnT["ElementData"].ToString()))
                {
                    string dirPath = "";
                    if (CheckAttachement(EntryID.ToString(), PrnT["ElementData"].ToString(), ref dirPath))
                    {
                        SetRowObj(writer, "XPATH", xPath, "Downloadfile", "upload", PrnT["ElementData"].ToString(), "", 60, 5, dirPath);
                    }
                    return;
                }
            }
            else if (PrnT["CtrlType"].ToString() == "list")
            {
                bool IsRadioListSelection = false;
                bool IsRadioListIDMultiSelection = false;
                // The display text is preferred, with ElementData used when it is empty.
                string ddValue = getSelVl(PrnT, "ElementText");
                if (string.IsNullOrEmpty(ddValue))
                {
                    ddValue = getSelVl(PrnT, "ElementData");
                }
                // Any non-empty radiolist makes the row a radio choice, unless DynamicComboName is
                // "selectlist"; that case maps the stored code to text through "^" pairs instead.
                if (!System.DBNull.Value.Equals(PrnT["radiolist"]) && PrnT["radiolist"].ToString() != "")
                {
                    IsRadioListSelection = true;
                    if (!System.DBNull.Value.Equals(PrnT["DynamicComboName"]) && PrnT["DynamicComboName"].ToString() == "selectlist")
                    {
                        IsRadioListSelection = false;
                        IsRadioListIDMultiSelection = true;
                    }
                }
                if (xPath.Contains("#VAL#"))
                {
                    IsRadioListSelection = true;
                }
                // radiolist holds code~text pairs joined by '#'. With "1~Yes#2~No" and ElementData
                // "2", ddValue becomes "No" and replaces every #VAL# in the XPath. Without a
                // matching pair, ddValue keeps the display text.
                if (IsRadioListSelection)
                {

                    string[] strDefaultkar = PrnT["radiolist"].ToString().Split('#');
                    string strValueKar = PrnT["ElementData"].ToString() + "~";
                    foreach (string s in strDefaultkar)
                    {
                        if (s.StartsWith(strValueKar))
                        {
                            ddValue = s.Replace(strValueKar, "");
                        }
                    }
                    xPath = xPath.Replace("#VAL#", ddValue);
                    // In a grid (ParentID > 0), the XPath is wrapped as (path)[last()], which
                    // selects the last matching element in document order. The same wrap recurs in
                    // the branches below.
                    if (ParentID > 0)
                    {
                        xPath = "(" + xPath + ")[last()]";
                    }
                    SetRowObj(writer, "XPATH", xPath, "", "click", "", "", 60, 5);
                    return;
                }
                // selectlist pairs use '~' between entries and '^' inside each one, so
                // "1^Alpha~2^Beta" with ElementData "2" gives "Beta".
                if (IsRadioListIDMultiSelection)
                {
                    string[] strDefaultkar = PrnT["radiolist"].ToString().Split('~');
                    string strValueKar = PrnT["ElementData"].ToString() + "^";
                    foreach (string s in strDefaultkar)
                    {
                        if (s.StartsWith(strValueKar))
                        {
                            ddValue = s.Replace(strValueKar, "");
                        }
                    }
                }
                if (!string.IsNullOrEmpty(ddValue))
                {
                    bool specificValue = false;
                    // This one multiselect is opened, and one entry is ticked from ElementData:
                    // "2" maps to li[1], "4" to li[2], and so on one per value up to "11" at
                    // li[9]. Other values only open it. specificValue then stops the generic
                    // dropdown step.
                    if (xPath == "//*[@id='cdk-accordion-child-9']/div/lib-form42-panel1/div[35]/lib-form10ab-details-of-authors9a/div/div[4]/div[2]/span/div/ng-multiselect-dropdown-angular7/div/div[1]//span/span[2]/span")
                    {
                        if (ParentID > 0)
                        {
                            xPath = "(" + xPath + ")[last()]";
                        }
                        specificValue = true;
                        SetRowObj(writer, "XPATH", xPath, "", "click", "", "", 10, 5);
                        string t1 = "matcheckbox";
                        string t2 = "true";
                        ddValue = getSelVl(PrnT, "ElementData");
                        if (ddValue == "2")
                        {
                            xPath = "//*[@id='cdk-accordion-child-9']/div/lib-form42-panel1/div[35]/lib-form10ab-details-of-authors9a/div/div[4]/div[2]/span/div/ng-multiselect-dropdown-angular7/div/div[2]/ul[2]/li[1]";
                            if (ParentID > 0)
                            {
                                xPath = "(" + xPath + ")[last()]";
                            }
                            SetRowObj(writer, "XPATH", xPath, "", t1, t2, "", 10, 5);
                        }
                        else if (ddValue == "4")
                        {

                            xPath = "//*[@id='cdk-accordion-child-9']/div/lib-form42-panel1/div[35]/lib-form10ab-details-of-authors9a/div/div[4]/div[2]/span/div/ng-multiselect-dropdown-angular7/div/div[2]/ul[2]/li[2]";
                            if (ParentID > 0)
                            {
                                xPath = "(" + xPath + ")[last()]";
                            }
                            SetRowObj(writer, "XPATH", xPath, "", t1, t2, "", 10, 5);
                        }
                        else if (ddValue == "5")
                        {

                            xPath = "//*[@id='cdk-accordion-child-9']/div/lib-form42-panel1/div[35]/lib-form10ab-details-of-authors9a/div/div[4]/div[2]/span/div/ng-multiselect-dropdown-angular7/div/div[2]/ul[2]/li[3]";
                            if (ParentID > 0)
                            {
                                xPath = "(" + xPath + ")[last()]";
                            }
                            SetRowObj(writer, "XPATH", xPath, "", t1, t2, "", 10, 5);
                        }
                        else if (ddValue == "6")
                        {

                            xPath = "//*[@id='cdk-accordion-child-9']/div/lib-form42-panel1/div[35]/lib-form10ab-details-of-authors9a/div/div[4]/div[2]/span/div/ng-multiselect-dropdown-angular7/div/div[2]/ul[2]/li[4]";
                            if (ParentID > 0)
                            {
                                xPath = "(" + xPath + ")[last()]";
                            }
                            SetRowObj(writer, "XPATH", xPath, "", t1, t2, "", 10, 5);
                        }
                        else if (ddValue == "7")
                        {

                            xPath = "//*[@id='cdk-accordion-child-9']/div/lib-form42-panel1/div[35]/lib-form10ab-details-of-authors9a/div/div[4]/div[2]/span/div/ng-multiselect-dropdown-angular7/div/div[2]/ul[2]/li[5]";
                            if (ParentID > 0)
                            {
                                xPath = "(" + xPath + ")[last()]";
                            }
                            SetRowObj(writer, "XPATH", xPath, "", t1, t2, "", 10, 5);
                        }
                        else if (ddValue == "8")
                        {

                            xPath = "//*[@id='cdk-accordion-child-9']/div/lib-form42-panel1/div[35]/lib-form10ab-details-of-authors9a/div/div[4]/div[2]/span/div/ng-multiselect-dropdown-angular7/div/div[2]/ul[2]/li[6]";
                            if (ParentID > 0)
                            {
                                xPath = "(" + xPath + ")[last()]";
                            }
                            SetRowObj(writer, "XPATH", xPath, "", t1, t2, "", 10, 5);
                        }
                        else if (ddValue == "9")
                        {

                            xPath = "//*[@id='cdk-accordion-child-9']/div/lib-form42-panel1/div[35]/lib-form10ab-details-of-authors9a/div/div[4]/div[2]/span/div/ng-multiselect-dropdown-angular7/div/div[2]/ul[2]/li[7]";
                            if (ParentID > 0)
                            {
                                xPath = "(" + xPath + ")[last()]";
                            }
                            SetRowObj(writer, "XPATH", xPath, "", t1, t2, "", 10, 5);
                        }
                        else if (ddValue == "10")
                        {

                            xPath = "//*[@id='cdk-accordion-child-9']/div/lib-form42-panel1/div[35]/lib-form10ab-details-of-authors9a/div/div[4]/div[2]/span/div/ng-multiselect-dropdown-angular7/div/div[2]/ul[2]/li[8]";
                            if (ParentID > 0)
                            {
                                xPath = "(" + xPath + ")[last()]";
                            }
                            SetRowObj(writer, "XPATH", xPath, "", t1, t2, "", 10, 5);
                        }
                        else if (ddValue == "11")
                        {

                            xPath = "//*[@id='cdk-accordion-child-9']/div/lib-form42-panel1/div[35]/lib-form10ab-details-of-authors9a/div/div[4]/div[2]/span/div/ng-multiselect-dropdown-angular7/div/div[2]/ul[2]/li[9]";
                            if (ParentID > 0)
                            {
                                xPath = "(" + xPath + ")[last()]";
                            }
                            SetRowObj(writer, "XPATH", xPath, "", t1, t2, "", 10, 5);
                        }


                    }
                    bool isIDDropDown = false;
                    // The 9a and 9b ID-type dropdowns record a two-digit code from the option
                    // text, and click Yes for PAN or Aadhaar or No for anything else. They then
                    // restore the XPath so the dropdown itself is set further down.
                    if (xPath == "//*[@id='form10abIdCode']/div/div[1]/span/span" || xPath == "//*[@id='form10abIdentityCode']/div/div[1]/span/span")
                    {
                        isIDDropDown = true;
                        string originalxpath = xPath;
                        idCode9a = "";
                        idCode9b = "";
                        #region Provided ID code 9a  & 9b 
                        if (xPath == "//*[@id='form10abIdCode']/div/div[1]/span/span")
                        {
                            if (ddValue == "01-Permanent Account Number")
                            {
                                idCode9a = "01";
                            }
                            else if (ddValue == "02-Aadhaar Number")
                            {
                                idCode9a = "02";
                            }
                            else if (ddValue == "03-Tax Identification Number")
                            {
                                idCode9a = "03";
                            }
                            else if (ddValue == "04-Passport number")
                            {
                                idCode9a = "04";
                            }
                            else if (ddValue == "05-Electors photo identity number")
                            {
                                idCode9a = "05";
                            }
                            else if (ddValue == "06-Driving License number")
                            {
                                idCode9a = "06";
                            }
                            else if (ddValue == "07-Ration card number")
                            {
                                idCode9a = "07";
                            }
                            if (ddValue == "01-Permanent Account Number" || ddValue == "02-Aadhaar Number")
                            {
                                xPath = "//*[@id='form10abIsPan9a']/mat-radio-button[contains(.,'Yes')]";
                            }
                            else
                            {
                                xPath = "//*[@id='form10abIsPan9a']/mat-radio-button[contains(.,'No')]";
                            }

                        }
                        else if (xPath == "//*[@id='form10abIdentityCode']/div/div[1]/span/span")
                        {
                            if (ddValue == "01-Permanent Account Number")
                            {
                                idCode9b = "01";
                            }
                            else if (ddValue == "02-Aadhaar Number")
                            {
                                idCode9b = "02";
                            }
                            else if (ddValue == "03-Tax Identification Number")
                            {
                                idCode9b = "03";
                            }
                            else if (ddValue == "04-Passport number")
                            {
                                idCode9b = "04";
                            }
                            else if (ddValue == "05-Electors photo identity number")
                            {
                                idCode9b = "05";
                            }
                            else if (ddValue == "06-Driving License number")
                            {
                                idCode9b = "06";
                            }
                            else if (ddValue == "07-Ration card number")
                            {
                                idCode9b = "07";
                            }
                            if (ddValue == "01-Permanent Account Number" || ddValue == "02-Aadhaar Number")
                            {
                                xPath = "//*[@id='form10abIsPan9b']/mat-radio-button[contains(.,'Yes')]";
                            }
                            else
                            {
                                xPath = "//*[@id='form10abIsPan9b']/mat-radio-button[contains(.,'No')]";
                            }
                        }
                        // This radio step always takes the last match, even outside a grid.
                        xPath = "(" + xPath + ")[last()]";
                        SetRowObj(writer, "XPATH", xPath, "", "click", "", "", 60, 5);
                        xPath = originalxpath;
                        #endregion
                    }

                    // The wrap is applied before the checks below. Their exact == comparisons
                    // therefore match only top-level rows, while the Contains checks also match
                    // grid rows.
                    if (ParentID > 0)
                    {
                        xPath = "(" + xPath + ")[last()]";
                    }
                    // Each listed select is opened, and the option whose lower-cased,
                    // space-normalized text equals the lower-cased value is clicked; the currency
                    // select matches ElementData instead of the display text. Only the entries
                    // repeated in the next check set specificValue. The others, such as country
                    // and sector, still get the generic dropdown step afterwards.
                    if (xPath.Contains("//*[@id='form10ieaSonDW']/div/div[1]/span/span") || 
                        xPath.Contains("//*[@id='verDesig']/div/div[1]/span/span") ||
                        xPath.Contains("//*[@id='f10SectionFurnished']/div/div[1]/span/span") || 
                        xPath.Contains("//*[@id='form71PanOrAadhar']/div/div[1]") ||
                        xPath.Contains("//*[@id='form71Sondaughterdropdown']/div/div[1]") ||
                        xPath.Contains("//*[@id='form71SubFinancialYear']/div/div[1]") || 
                        xPath.Contains("//*[@id='f10EndPreYr']/div/div[1]") || 
                        xPath.Contains("//*[@id='f10SectionFurnished']/div/div[1]/span/span") || 
                        xPath == "//*[@id='country']/div/div[1]" || 
                        xPath == "//mat-select[@id='f10fnationality']/div/div/div" || 
                        xPath == "(//*[@id='country'])[1]" ||
                        xPath == "(//*[@id='country'])[2]" ||
                        xPath.Contains("//*[@id='form10abNature']/div/div[1]")
                         || xPath.Contains("//*[@id='sector']/div/div[1]/span/span")
                         || xPath.Contains("//*[@id='sector']/div/div[1]")
                         || xPath.Contains("@id='form10abFinanceYear'")
                       || xPath.Contains("//*[@id='form10abSonDaughter']/div/div[1]") || xPath.Contains("//*[@id='currency']/div/div[1]"))
                    {
                        SetRowObj(writer, "XPATH", xPath, "", "click", "", "", 10, 5);
                        if (xPath.Contains("//*[@id='currency']/div/div[1]"))
                        {
                            ddValue = getSelVl(PrnT, "ElementData");
                        }
                        string item2 = "//mat-option[normalize-space(translate(., 'ABCDEFGHIJKLMNOPQRSTUVWXYZ ', 'abcdefghijklmnopqrstuvwxyz '))=normalize-space('" + ddValue.ToLower() + "')]";
                        SetRowObj(writer, "XPATH", item2, "", "click", "", "", 10, 5);
                        if (xPath.Contains("//*[@id='form10ieaSonDW']/div/div[1]/span/span") || 
                            xPath.Contains("//*[@id='verDesig']/div/div[1]/span/span") || 
                            xPath.Contains("//*[@id='f10SectionFurnished']/div/div[1]/span/span") ||
                            xPath.Contains("//*[@id='form71SubFinancialYear']/div/div[1]") ||
                            xPath.Contains("//*[@id='form71Sondaughterdropdown']/div/div[1]")
                            || xPath.Contains("//*[@id='form71PanOrAadhar']/div/div[1]")
                              || xPath.Contains("//*[@id='f10EndPreYr']/div/div[1]")
                            )
                        {
                            specificValue = true;
                            if (xPath.Contains("//*[@id='form71SubFinancialYear']/div/div[1]"))
                            {
                                // The form71SubFinancialYear select also gets a wait step after
                                // its option is chosen.
                                SetRowObj(writer, "XPATH", xPath, "", "wait", "Please wait", "", 10, 1);
                            }
                        }
                    }
                    // foreignState is filled as text with the dropdown value, and the row ends
                    // there.
                    if (xPath.Contains("//input[@id='foreignState']"))
                    {

                        SetRowObj(writer, "XPATH", xPath, "", "fill", ddValue, "", 10, 5);
                        return;
                    }
                    else if (isIDDropDown)
                    {
                        SetRowObj(writer, "XPATH", xPath, "", "click", "", "", 10, 5);

                        string item2 = "//mat-option[normalize-space(translate(., 'ABCDEFGHIJKLMNOPQRSTUVWXYZ ', 'abcdefghijklmnopqrstuvwxyz '))=normalize-space('" + ddValue.ToLower() + "')]";
                        SetRowObj(writer, "XPATH", item2, "", "click", "", "", 10, 5);
                        xPath = "//*[@id='form10abMobileNo']";
                        if (ParentID > 0)
                        {
                            xPath = "(" + xPath + ")[last()]";
                        }
                        SetRowObj(writer, "XPATH", xPath, "", "focus", "", "", 1, 1);
                        return;
                    }
                    else if (!specificValue)
                    {
                        // The default for lists is one dropdown step with the lower-cased value. A
                        // list row with an empty ddValue emits nothing.
                        SetRowObj(writer, "XPATH", xPath, "", "dropdown", ddValue.ToLower(), "", 60, 5);
                        return;
                    }


                }
            }
            else if (PrnT["DataType"].ToString() == "date")
            {
                // Convert.ToDateTime parses with the current culture. An empty or unparsable value
                // throws, and the catch leaves the row with no step. The step searches for buttons
                // under ancestors of the matched element and sends the date as dd-MMM-yyyy.
                try
                {
                    string dtValue = "";
                    dtValue = Convert.ToDateTime(PrnT["ElementData"].ToString()).ToString("dd-MMM-yyyy");
                    if (!string.IsNullOrEmpty(dtValue))
                    {
                        if (ParentID > 0)
                        {
                            xPath = "(" + xPath + ")[last()]";
                        }
                        xPath = xPath + "//..//..//button";
                        SetRowObj(writer, "XPATH", xPath, "", "callender", dtValue, "", 10, 5);
                    }
                }
                catch { }
                

                return;


            }
            else if (PrnT["CtrlType"].ToString() == "text" || PrnT["CtrlType"].ToString() == "textblock")
            {
                // Text rows with empty ElementData emit nothing.
                if (!string.IsNullOrEmpty(PrnT["ElementData"].ToString()))
                {
                    // This text row is really a select: the field is clicked and the option
                    // containing the trimmed value is chosen.
                    if (xPath == "//*[@id='dinOrderScreenNew']/div/div[1]/span/span")
                    {
                        SetRowObj(writer, "XPATH", xPath, "", "click", "", "", 10, 5);
                        SetRowObj(writer, "XPATH", "//mat-option[contains(.,'" + PrnT["ElementData"].ToString().Trim() + "')]", "", "click", "", "", 10, 5);
                        return;
                    }
                    else if (xPath == "//*[@id='form10abIdNumber']")
                    {
                        xPath = "//*[@id='form10abUniqueIdPan']";
                        #region Providin
                        if (idCode9a == "01")
                        {
                            xPath = "//*[@id='form10abUniqueIdPan']";
                        }
                        else if (idCode9a == "02")
                        {
                            xPath = "//*[@id='form10abUniqueIdAadhaar']";
                        }
                        else if (idCode9a == "04")
                        {
                            xPath = "//*[@id='form10abUniqueIdPassport']";
                        }
                        else
                        {
                            xPath = "//*[@id='form10abIdNumber']";
                        }
                        if (ParentID > 0)
                        {
                            xPath = "(" + xPath + ")[last()]";
                        }
                        SetRowObj(writer, "XPATH", xPath, "", "fill", PrnT["ElementData"].ToString(), "", 10, 5);
                        return;
                        #endregion
                    }
                    else if (xPath == "//*[@id='form10abIdentityNumber']")
                    {
                        xPath = "//*[@id='form10abIdentityPan']";
                        #region Providin
                        if (idCode9b == "01")
                        {
                            xPath = "//*[@id='form10abIdentityPan']";
                        }
                        else if (idCode9b == "02")
                        {
                            xPath = "//*[@id='form10abIdentiyAadhaar']";
                        }
                        else if (idCode9b == "04")
                        {
                            xPath = "//*[@id='form10abIdentiyPassport']";
                        }
                        else
                        {
                            xPath = "//*[@id='form10abIdentityNumber']";
                        }
                        if (ParentID > 0)
                        {
                            xPath = "(" + xPath + ")[last()]";
                        }
                        SetRowObj(writer, "XPATH", xPath, "", "fill", PrnT["ElementData"].ToString(), "", 10, 5);
                        return;
                        #endregion
                    }
                    else
                    {
                        if (ParentID > 0)
                        {
                            xPath = "(" + xPath + ")[last()]";
                        }
                        // The generic text fill uses a finder wait of 60, longer than the special
                        // text cases.
                        SetRowObj(writer, "XPATH", xPath, "", "fill", PrnT["ElementData"].ToString(), "", 60, 5);
                    }
                    return;
                }


            }
            else
            {
                // Each upload-button data type maps to one action: clickcheck, clickalert with
                // ElementLabel as its value, or clickfind.
                if (PrnT["DataType"].ToString() == "btnUploadCheck")
                {
                    if (ParentID > 0)
                    {
                        xPath = "(" + xPath + ")[last()]";
                    }
                    SetRowObj(writer, "XPATH", xPath, "", "clickcheck", "", "", 60, 5);
                   
                    return;
                }
                if (PrnT["DataType"].ToString() == "btnUploadAlert")
                {
                    if (ParentID > 0)
                    {
                        xPath = "(" + xPath + ")[last()]";
                    }
                    SetRowObj(writer, "XPATH", xPath, "", "clickalert", PrnT["ElementLabel"].ToString(), "", 60, 5);
                    return;
                }
                if (PrnT["DataType"].ToString() == "btnUploadFind")
                {
                    if (ParentID > 0)
                    {
                        xPath = "(" + xPath + ")[last()]";
                    }
                    SetRowObj(writer, "XPATH", xPath, "", "clickfind", "", "", 60, 5);

                    return;
                }
                // Checkboxes send "true" when ElementData is non-empty and "false" otherwise. A
                // radiolist of "mat" switches the action to matcheckbox.
                if (PrnT["CtrlType"].ToString() == "chk")
                {
                    string t = "checkbox";
                    if (!System.DBNull.Value.Equals(PrnT["radiolist"]) && PrnT["radiolist"].ToString() == "mat")
                    {
                        t = "matcheckbox";
                    }
                    string v = "false";
                    if (!string.IsNullOrEmpty(PrnT["ElementData"].ToString()))
                    {
                        v = "true";

                    }
                    // Constitution boxes 1 to 3 first set box 4 to the same value, and then
                    // themselves.
                    if (xPath == "//*[@id='form10abTyOfConstisn1']/label/div" || xPath == "//*[@id='form10abTyOfConstisn2']/label/div" || xPath == "//*[@id='form10abTyOfConstisn3']/label/div")
                    {
                        string originalPath = xPath;
                        xPath = "//*[@id='form10abTyOfConstisn4']/label/div";
                        SetRowObj(writer, "XPATH", xPath, "", t, v, "", 10, 5);
                        xPath = originalPath;
                        SetRowObj(writer, "XPATH", xPath, "", t, v, "", 10, 5);

                        return;
                    }
                    SetRowObj(writer, "XPATH", xPath, "", t, v, "", 10, 5);
                    // After this checkbox, the place field is filled with the value returned by
                    // GetPlace_verplace10IE for the current party, year, entry and form.
                    if (xPath == "//label[@for='conditionsSatisfiedByCheckbox-input']")
                    {

                        string strInput = "//*[@id='form10ieUserInputPlace']";
                              string PlaceVal = new FormsGeneral().GetPlace_verplace10IE(PartyCode, AssYear, EntryID, FormID);
                        SetRowObj(writer, "XPATH", strInput, "", "fill", PlaceVal, "", 10, 5);
                    }
                }
                else if (PrnT["DataType"].ToString() == "btnUploadM")
                {
                    // btnUploadM clicks the same element three times in a row.
                    SetRowObj(writer, "XPATH", xPath, "", "click", "", "", 10, 5);
                    SetRowObj(writer, "XPATH", xPath, "", "click", "", "", 10, 5);
                    SetRowObj(writer, "XPATH", xPath, "", "click", "", "", 10, 5);
                }
                else
                {
                    // This Add Detail button is preceded by a wait step with an empty selector.
                    if (xPath == "(//button[contains(.,'Add Detail')])[3]")
                    {
                        SetRowObj(writer, "XPATH", "", "", "wait", "Please wait", "", 5, 1);
                    }
                    // Any remaining row becomes a plain click.
                    SetRowObj(writer, "XPATH", xPath, "", "click", "", "", 10, 5);
                }
            }


        }
        /// <summary>
        /// Creates, level by level, RenlarelForms\Attachments\party\year\form name without
        /// spaces\entry. It sets dirPath to the matching relative path with forward slashes and
        /// returns whether FileName exists there. The folders are created even when the file is
        /// missing.
        /// </summary>
        private bool CheckAttachement(string entryId, string FileName, ref string dirPath)
        {
            string strPath = System.Web.HttpContext.Current.Server.MapPath("~\\RenlarelForms\\Attachments");
            if (!System.IO.Directory.Exists(strPath))
            {
                System.IO.Directory.CreateDirectory(strPath);
            }
            strPath = System.IO.Path.Combine(strPath, PartyCode);
            if (!System.IO.Directory.Exists(strPath))
            {
                System.IO.Directory.CreateDirectory(strPath);
            }
            // Only the first four characters of AssYear name the year folder, so "2024-25" gives
            // 2024.
            strPath = System.IO.Path.Combine(strPath, AssYear.Substring(0, 4));
            if (!System.IO.Directory.Exists(strPath))
            {
                System.IO.Directory.CreateDirectory(strPath);
            }
            strPath = System.IO.Path.Combine(strPath, FormName.Replace(" ", ""));
            if (!System.IO.Directory.Exists(strPath))
            {
                System.IO.Directory.CreateDirectory(strPath);
            }
            strPath = System.IO.Path.Combine(strPath, entryId);
            if (!System.IO.Directory.Exists(strPath))
            {
                System.IO.Directory.CreateDirectory(strPath);
            }
            dirPath = "RenlarelForms/Attachments/" + PartyCode + "/" + AssYear.Substring(0, 4) + "/" + FormName.Replace(" ", "") + "/" + entryId + "/";
            if (System.IO.File.Exists(System.IO.Path.Combine(strPath, FileName)))
            {
                return true;
            }
            return false;


        }





        /// <summary>
        /// Simpler variant that builds a Rootobj through Setbind instead of streaming, with fixed
        /// Income Tax Forms menus. Grid rows expand into their children sorted by RowIndex and
        /// InputOrder. Nested grids and the CVAL, CHKVL, skip and CMB rules are not applied.
        /// Serialized with NullValueHandling.Include, so unset step fields appear as null.
        /// </summary>
        public string GenerateDynamicJSONV2(int FID, int EID)
        {
            obj = new Rootobj();
            FormsGeneral formGen = new FormsGeneral();
            // These locals shadow the fields of the same names, so the instance's DsJson and
            // TblParent keep earlier values. FormName is still set on the instance, where
            // CheckAttachement reads it.
            DataSet DsJson = formGen.GetData4JsonAllForms(PartyCode, AssYear, EID, FID);
            DataTable TblParent = DsJson.Tables[0];
            DataView dvChild = DsJson.Tables[1].DefaultView;
            FormName = DsJson.Tables[2].Rows[0]["FormName"].ToString();
            FormName = FormName.Replace("(", "").Replace(")", "");
            obj.Menu1 = "e-File";
            obj.Menu2 = "Income Tax Forms";
            obj.Menu3 = "File Income Tax Forms";
            obj.bind = new List<bind>();
            
            foreach (DataRow dr in TblParent.Rows)
            {
                if (dr["DataType"].ToString().Equals("btngrid"))
                {
                    string parentID = dr["ID"].ToString();
                    string flt = "ParentID=" + parentID.ToString();
                    if (FormName.ToString().IndexOf("10E") > 0 && Convert.ToInt32(parentID) == 22)
                    {
                        flt = flt + " and ElementData<>''";
                    }
                    dvChild.RowFilter = flt;
                    dvChild.Sort = "RowIndex,InputOrder";
                    DataTable dtchild = dvChild.ToTable();
                    foreach (DataRow crDr in dtchild.Rows)
                    {
                        Setbind(crDr, EID);
                    }
                    continue;
                }
                Setbind(dr, EID);
            }
            JsonSerializerSettings settings = new JsonSerializerSettings();
            settings.Formatting =Newtonsoft.Json.Formatting.None;
            settings.NullValueHandling = NullValueHandling.Include;
            return JsonConvert.SerializeObject(obj, settings);
        }
        /// <summary>
        /// Maps one row to bind steps, each with IO taken from the row's InputOrder. Every step
        /// keeps bind's default XPATH locator and waits of 60 and 5.
        /// </summary>
        void Setbind(DataRow dr, int EID)
        {
            int ParentID = 0;
            int.TryParse(dr["ParentId"].ToString(), out ParentID);
            string xPath = dr["XPATH"].ToString();
            if (string.IsNullOrEmpty(xPath))
            {
                return;
            }
            string IOrder = dr["InputOrder"].ToString(); 
            if (xPath.StartsWith("X"))
            {
                xPath = xPath.Substring(1);
                string[] xpgots = xPath.Split(';');
                foreach (string xpgot in xpgots)
                {
                    string item = "";
                    string[] params1 = xpgot.Split(':');
                    switch (params1[0])
                    {
                        case "TB":

                            // TB sets 30 items per page and clicks the progress element before
                            // clicking the tab span. An unknown param leaves item empty.
                            if (params1[1] == "1")
                            {
                                item = "Persons with Business";
                            }
                            else if (params1[1] == "2")
                            {
                                item = "Persons without Business";
                            }
                            else if (params1[1] == "3")
                            {
                                item = "Source of Income not relevant";
                            }
                            obj.bind.Add(new bind("//mat-select[@aria-label='Items per page:']", "click", IOrder));
                            obj.bind.Add(new bind("//mat-option[contains(.,'30')]", "click", IOrder));
                            obj.bind.Add(new bind("//*[@class='progessClass']", "click", IOrder));
                            obj.bind.Add(new bind("//span[contains(.,'" + item + "')]", "click", IOrder));

                            break;
                        case "FR":

                            obj.bind.Add(new bind("//mat-tab-body//mat-card-subtitle[normalize-space(text())= normalize-space('" + params1[1].Trim() + "')]", "click", IOrder));
                            break;
                        case "FRC":

                            obj.bind.Add(new bind("//mat-tab-body//mat-card-subtitle[normalize-space(text())= normalize-space('" + params1[1].Trim() + "')]", "clickform", IOrder));
                            break;

                        case "YR":

                            // This local strValue shadows the field. The year is chosen as a
                            // dropdown with the lower-cased ElementText.
                            string strValue = getSelVl(dr, "ElementText");
                            obj.bind.Add(new bind("//mat-select[@formcontrolname='assmntYr']", "dropdown", strValue.ToLower(), IOrder));

                            obj.bind.Add(new bind("//div[div[button[contains(.,'Back')]]]/div/button[contains(.,'Continue')]", "click", IOrder));
                            obj.bind.Add(new bind("//button[contains(.,'Get Started')]", "click", IOrder));
                            break;
                        default:

                            break;
                    }
                }
                return;
            }
            
            if (dr["CtrlType"].ToString() == "list")
            {
                bool IsRadioListSelection = false;
                string ddValue = getSelVl(dr, "ElementText");
                // Any non-empty radiolist or a #VAL# marker makes this a click on the XPath with
                // #VAL# replaced by the display text. No code~text lookup is done here.
                if (!System.DBNull.Value.Equals(dr["radiolist"]) && dr["radiolist"].ToString() != "")
                {
                    IsRadioListSelection = true;

                }
                if (xPath.Contains("#VAL#"))
                {
                    IsRadioListSelection = true;
                }
                if (IsRadioListSelection)
                {
                    xPath = xPath.Replace("#VAL#", ddValue);
                    if (ParentID > 0)
                    {
                        xPath = "(" + xPath + ")[last()]";
                    }
                    obj.bind.Add(new bind(xPath, "click", IOrder));
                    return;
                }

                if (!string.IsNullOrEmpty(ddValue))
                {
                    if (ParentID > 0)
                    {
                        xPath = "(" + xPath + ")[last()]";
                    }
                    obj.bind.Add(new bind(xPath, "dropdown", ddValue.ToLower(), IOrder));
                    return;
                }
            }
            else if  (dr["CtrlType"].ToString().Equals("browse"))
            {
                // Upload steps carry "Downloadfile" in C and the attachment folder in U, and are
                // emitted only when the file exists.
                if (!string.IsNullOrEmpty(dr["ElementData"].ToString()))
                {
                    string dirPath = "";
                    if (CheckAttachement(EID.ToString(), dr["ElementData"].ToString(), ref  dirPath))
                    {
                        bind bnd = new bind(xPath, "upload", dr["ElementData"].ToString(), IOrder);
                        bnd.C = "Downloadfile";
                        bnd.U = dirPath;
                        obj.bind.Add(bnd);
                        
                    }
                    return;
                }
            }
            else if (dr["DataType"].ToString() == "date")
            {
                try
                {
                    string dtValue = "";
                    // As in SetInJson, an unparsable date is swallowed by the catch and the row
                    // emits nothing.
                    dtValue = Convert.ToDateTime(dr["ElementData"].ToString()).ToString("dd-MMM-yyyy");
                  
                    if (!string.IsNullOrEmpty(dtValue))
                    {
                        if (ParentID > 0)
                        {
                            xPath = "(" + xPath + ")[last()]";
                        }
                        xPath = xPath + "//..//..//button";
                        obj.bind.Add(new bind(xPath, "callender", dtValue, IOrder));

                    }
                }
                catch { }
                return;


            }
            else if (dr["CtrlType"].ToString() == "text" || dr["CtrlType"].ToString() == "textblock")
            {
                #region 60 5 

                    // The grid wrap is applied before the emptiness check, and empty ElementData
                    // emits nothing.
                    if (ParentID > 0)
                    {
                        xPath = "(" + xPath + ")[last()]";
                    }
                    if (!string.IsNullOrEmpty(dr["ElementData"].ToString()))
                    {
                    obj.bind.Add(new bind(xPath, "fill", dr["ElementData"].ToString(), IOrder));
                        return;
                    }
                    #endregion


            }
            else
            {
                if (dr["DataType"].ToString() == "btnUploadCheck")
                {
                    if (ParentID > 0)
                    {
                        xPath = "(" + xPath + ")[last()]";
                    }
                    obj.bind.Add(new bind(xPath, "clickcheck", IOrder));
                    return;
                }
                else if (dr["CtrlType"].ToString() == "chk")
                {
                    // Checkboxes emit a checkbox step with no value, whatever ElementData holds.
                    obj.bind.Add(new bind(xPath, "checkbox", IOrder));
                    return;
                }
                else
                {
                    obj.bind.Add(new bind(xPath, "click", IOrder));
                }

            }


        }
    }
}
