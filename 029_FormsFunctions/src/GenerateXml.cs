/*
 * Builds XML documents for income-tax forms from database rows and hands them back in one of four
 * ways: as text, as a returned stream, as files on disk or as a zip of schema-checked files. Every
 * generator fetches its data through FrmGen or a dataConnSQL procedure call and creates a fresh
 * XmlTextWriter. It stores that writer in the shared xtw field and its stream in strm or filestrm,
 * then writes through the helper methods, which act on whatever writer the latest generator
 * installed. Calls on one instance must therefore never overlap. WriteElementWithValue and the
 * one-argument StateXmlElement pass names through SetElementName, which swaps characters not
 * allowed in XML names for marker strings, while the InsertElement overloads write names
 * unchanged. Missing mandatory values become rows in TblXmlErrors or TblError rather than
 * exceptions, and the bulk 15CA and Form 1 paths read those tables to decide whether to validate
 * and how to report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

using System.IO;
using System.Xml.XPath;
using System.Xml.Serialization;

using System.Web;
using CalriMex.CommFunctions;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;

using System.Data.OleDb;
using System.Security;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Schema;
using Ionic.Zip;
namespace FormsFunctions
{
    public class GenerateXML  
    {
        /// <summary>
        /// Entry ID of the latest dispatch through the private GetXmlString overload. Each
        /// generator also receives the entry ID as a parameter of the same name, so inside a
        /// generator that parameter hides this field.
        /// </summary>
        private int EntryID = 0;

        /// <summary>
        /// Form name of the latest dispatch, stored by the private GetXmlString overload just
        /// before it picks a generator.
        /// </summary>
        private string FormName = string.Empty;
        /// <summary>
        /// Party code set once by the constructor and passed with every data fetch and procedure
        /// call in this class.
        /// </summary>
        private string PartyCode = string.Empty;
        /// <summary>
        /// Assessment year set by the constructor. Form 61 and Form 1 cut it to its first four
        /// characters, so for those paths it must hold at least four characters or Substring
        /// throws.
        /// </summary>
        private string AssYear = string.Empty;

        /// <summary>
        /// Gathers exception messages thrown while a generated file is read for schema validation
        /// in the bulk 15CA path, each followed by two HTML line breaks.
        /// </summary>
        private string ErrorList = string.Empty;

        /// <summary>
        /// The single writer shared by every generator and helper. Each generator replaces it with
        /// a new one, so helper calls always write into the document of the generator that ran
        /// last.
        /// </summary>
        private XmlTextWriter xtw;
        /// <summary>
        /// Validating reader created for each file in the bulk 15CA path. It is read to the end
        /// only so that schema validation events fire.
        /// </summary>
        private XmlReader reader;
        /// <summary>
        /// Output stream of the in-memory generators. The private GetXmlString overload and
        /// GenerateXML15CB return it, and it only ever holds the most recently built document.
        /// </summary>
        private Stream strm;
        /// <summary>
        /// File stream used by GenerateXML61 while it writes 61.xml.
        /// </summary>
        private FileStream filestrm;
        /// <summary>
        /// Navigator over the document last loaded for validation in the bulk 15CA path.
        /// </summary>
        private XPathNavigator xn;
        private XPathNavigator xn1;
        /// <summary>
        /// Data access object that supplies the form rows for most of the generators.
        /// </summary>
        FormsGeneral FrmGen = new FormsGeneral();
        /// <summary>
        /// Read by GetXmlStringAllForms when a grid cell name holds the #index# placeholder. "10A"
        /// puts the grid row index in place of the placeholder. Any other value puts 0 there and
        /// appends a QK__QK suffix, and "10E" changes which number that suffix uses for one field.
        /// Callers set it before calling.
        /// </summary>
        public string _FormName2Set = "";
        /// <summary>
        /// Starts true and is set to false by GenerateXMLForm1 when its error table has rows. The
        /// class never sets it back to true.
        /// </summary>
        public bool isXmlGenSuccess = true;
        /// <summary>
        /// Unencoded XML from the latest GenerateXMLForm1 run, stored before the Base64 step so
        /// callers can read the document directly.
        /// </summary>
        public string XmlDataString = "";
        /// <summary>
        /// Error table for the Form 1 path. It has no columns until CreateErrorTable adds SrNo and
        /// ErrorDesc, and InsertError needs those columns.
        /// </summary>
        DataTable TblError = new DataTable();

        /// <summary>
        /// Set to true by the bulk 15CA path when any row-level mandatory-field message exists;
        /// while it is true, schema validation of the generated files is skipped. The class only
        /// ever sets it to true, so once set it also holds for later bulk calls on the same
        /// instance.
        /// </summary>
        private bool isOwnErrorExist = false;
        /// <summary>
        /// Matches the characters that RemoveInvalidXMLChars strips from values. These are a low
        /// surrogate with no high surrogate before it, a high surrogate with no low surrogate after
        /// it, the control ranges 0x00-0x08, 0x0B, 0x0C, 0x0E-0x1F and 0x7F-0x9F, and U+FEFF,
        /// U+FFFE and U+FFFF. Tab, line feed and carriage return fall outside these ranges and are
        /// kept. A valid surrogate pair survives because each half has its partner next to it.
        /// </summary>
        private Regex _invalidXMLChars = new Regex(
         @"(?<![\uD800-\uDBFF])[\uDC00-\uDFFF]" +
         @"|[\uD800-\uDBFF](?![\uDC00-\uDFFF])" +
         @"|[\x00-\x08\x0B\x0C\x0E-\x1F\x7F-\x9F\uFEFF\uFFFE\uFFFF]",
            RegexOptions.Compiled);
            

        /// <summary>
        /// Error table for the bulk 15CA path, filled by InsertXmlError, the three-argument
        /// InsertElement and ValidationCallBack. GenerateBulk15CAXml replaces it with a fresh table
        /// that has SrNo and ErrorDesc columns, and those writers need those columns.
        /// </summary>
        public DataTable TblXmlErrors = new DataTable();
        /// <summary>
        /// Stores only the party and year that the data fetches pass along. Neither error table
        /// gets its columns here; that happens later in the Form 1 and bulk 15CA paths.
        /// </summary>
        public GenerateXML(string _PartyCode, string _AssYear)
        {
            PartyCode = _PartyCode;
            AssYear = _AssYear;
        }

        /// <summary>
        /// Runs the fixed-layout generator chosen by form name and returns its document as text.
        /// The private overload takes the same two values in the opposite order and returns the
        /// shared strm, which is rewound here before reading. A name that matches no case leaves
        /// strm as an earlier call left it, and on a fresh instance that is null, so the Position
        /// assignment throws.
        /// </summary>
        public string GetXmlString(int _EntryID, string _FormName)
        {

            Stream stream = GetXmlString(_FormName, _EntryID);
            stream.Position = 0;
            return new StreamReader(stream).ReadToEnd();

        }

        /// <summary>
        /// Builds a generic form document from a three-table DataSet. Table 0 holds the top-level
        /// fields in output order, table 1 holds the cells of grid fields, keyed by ParentID,
        /// RowIndex and InputOrder, and table 2 supplies the root name. Plain fields become one
        /// element each. A grid field becomes a wrapper holding one element per grid row, and its
        /// size is also listed in a closing javaScript2Execute block. Returns the indented UTF-8
        /// document as a string.
        /// </summary>
        public string GetXmlStringAllForms(int _EntryID, int _FormID) 
        {
            
            // The form ID selects which form's field definitions and values come back, and the
            // party, year and entry pick the stored answers.
            DataSet dsData = FrmGen.GetData4XmlAllForms(PartyCode, AssYear, _EntryID, _FormID);
            DataTable tbldata = dsData.Tables[0];
            // The default view of table 1 is reused for every grid field: its filter and sort are
            // replaced for each grid before the cells are copied out.
            DataView dwChildNodes = dsData.Tables[1].DefaultView;
            // Only the first row of table 2 is read. Parentheses are removed here and
            // SetElementName later turns spaces into CQ___CQ, so "Form (10E)" becomes "Form 10E"
            // and the root is written as "FormCQ___CQ10E".
            string rootname = dsData.Tables[2].Rows[0]["FormName"].ToString();
            rootname = rootname.Replace("(", "").Replace(")", "");
            strm = new MemoryStream();
            xtw = new XmlTextWriter(strm, Encoding.UTF8);
            // Collects one "name~gridElement|" entry per non-empty grid; after the loop it is
            // split back into elements.
            string _javaScript = "";
            xtw.Formatting = Formatting.Indented;
            xtw.Indentation = 4;
            xtw.WriteStartDocument();
            StateXmlElement(rootname);

            for (int i = 0; i < tbldata.Rows.Count; i++)
            {
                DataRow drParent = tbldata.Rows[i];
                // An empty ExcludeUp value counts as not excluded. Any other text must parse as a
                // Boolean, such as True or False, or Convert.ToBoolean throws.
                bool _expxml = false;
                if (drParent["ExcludeUp"].ToString() != "")
                {
                    _expxml = Convert.ToBoolean(drParent["ExcludeUp"]);
                }
                if (!_expxml)
                {
                    // Grid fields keep their values in table 1 rather than in the parent row, so
                    // they are written from the filtered child cells.
                    if (drParent["DataType"].ToString().Equals("btngrid")) 
                    {
                        string _Id = drParent["ID"].ToString();
                        string rowFilt = "ParentID=" + _Id.ToString();
                        // When the root name contains 10E after its first character, the grid with
                        // ID 22 drops cells whose ElementData is empty before grouping. Those
                        // cells then neither count as rows nor produce elements.
                        if (rootname.ToString().IndexOf("10E") > 0 && Convert.ToInt32(_Id) == 22)
                        {
                            rowFilt += " and ElementData<>''";
                        }
                        dwChildNodes.RowFilter = rowFilt;
                        // Sorting by RowIndex and then InputOrder keeps the cells of each grid row
                        // together and in input order. Both the row count and the grouping loop
                        // below depend on that.
                        dwChildNodes.Sort = "RowIndex,InputOrder";

                        // ToTable copies the filtered, sorted cells, so later filter changes on
                        // the shared view do not disturb this grid.
                        DataTable chldTbl = dwChildNodes.ToTable();
                        // Counts grid rows as one plus the number of RowIndex changes between
                        // neighbouring sorted cells: RowIndex values 1,1,2,2,3 give 3. The values
                        // are compared as trimmed text here but as integers in the grouping loop.
                        int _totalRows = 0;
                        if (chldTbl.Rows.Count > 0)
                        {
                            // The wrapper opens only when the grid has cells, and the close
                            // further down uses the same test, so an empty grid writes nothing at
                            // all.
                            StateXmlElement(drParent["ElementName"].ToString());
                            _totalRows = 1;
                            for (int p = 1; p < chldTbl.Rows.Count; p++)
                            {
                                if (chldTbl.Rows[p]["RowIndex"].ToString().Trim() != chldTbl.Rows[p - 1]["RowIndex"].ToString().Trim())
                                {
                                    _totalRows++;
                                }
                            }
                        }

                        if (_totalRows > 0)
                        {
                            // The attribute has to be written now, while the wrapper's start tag
                            // is still open and before any child element is written.
                            xtw.WriteAttributeString("bGrid", _totalRows.ToString());
                            if (chldTbl.Rows.Count > 0)
                            {
                                // Records the first cell's name with #index# replaced by the row
                                // count, paired with the grid's element name. For 3 rows, cell
                                // "grid[#index#].x" in grid "Grid" adds "grid[3].x~Grid|".
                                _javaScript += chldTbl.Rows[0]["ElementName"].ToString().Replace("#index#", _totalRows.ToString()) +
                                "~" + drParent["ElementName"].ToString() + "|";
                            }
                            int z = 0;

                            // Each pass writes one grid row. The row element is named from the
                            // parent name plus z + 1, and z is the position of the row's first
                            // cell in the sorted list, not a row number. With two cells per row,
                            // parent "Dtl" gives Dtl1, Dtl3 and Dtl5.
                            while (z < chldTbl.Rows.Count)
                            {
                                // The RowIndex of the first cell in this row; every following cell
                                // with the same value belongs to the same row element.
                                int tempRowIndex = Convert.ToInt32(chldTbl.Rows[z]["RowIndex"]);
                                StateXmlElement(drParent["ElementName"].ToString() + (z + 1).ToString());
                                if (tempRowIndex == Convert.ToInt32(chldTbl.Rows[z]["RowIndex"]))
                                {
                                    // Consumes every following cell with the same RowIndex. The
                                    // break below stops at the end of the table, because the loop
                                    // test would otherwise read past the last row.
                                    while (tempRowIndex == Convert.ToInt32(chldTbl.Rows[z]["RowIndex"]))
                                    {
                                        DataRow drChild = chldTbl.Rows[z];
                                        string ElementName2Set = drChild["ElementName"].ToString().Trim();
                                        //Form 10E

                                        if (ElementName2Set.IndexOf("#index#") > 0)
                                        {

                                            // Placeholder handling runs only when #index# appears
                                            // after the first character of the cell name. For 10A
                                            // the grid row index replaces the placeholder.
                                            // Otherwise it becomes 0 and a QK__QK suffix with a
                                            // number is appended, so "a[#index#].b" in row 2
                                            // becomes "a[0].bQK__QK2", which is written as
                                            // "aBQ_BQ0AQ__AQ.bQK__QK2".
                                            if (_FormName2Set == "10A")
                                            {
                                                ElementName2Set = ElementName2Set.Replace("#index#", tempRowIndex.ToString());
                                            }
                                            else
                                            {
                                                ElementName2Set = ElementName2Set.Replace("#index#", "0");
                                                // For the 10E chosenAnnexure cells the suffix uses
                                                // the cell's position z in the sorted list instead
                                                // of its RowIndex, so each such cell gets its own
                                                // number even within one row.
                                                if (_FormName2Set == "10E" && ElementName2Set.IndexOf("form.form10e.form10E.annexure[0].chosenAnnexure") >= 0)
                                                {
                                                    ElementName2Set += "QK__QK" + z.ToString();
                                                }
                                                else
                                                {
                                                    ElementName2Set += "QK__QK" + tempRowIndex.ToString();
                                                }
                                            }
                                        }
                                        // A cell counts as a date when its name contains DATE in
                                        // any case or its datatype column says DATE. In a custom
                                        // format "/" stands for the culture's date separator, so
                                        // the Replace turns a "-" separator back into "/". An
                                        // empty or unconvertible value falls into the catch and
                                        // writes nothing, because WriteElementWithValue skips
                                        // empty text.
                                        if (ElementName2Set.ToUpper().IndexOf("DATE") >= 0 || drChild["datatype"].ToString().ToUpper() == "DATE")
                                        {
                                            try
                                            {
                                                WriteElementWithValue(ElementName2Set, Convert.ToDateTime(drChild["ElementData"]).ToString("dd/MM/yyyy").Replace("-", "/"));
                                            }
                                            catch
                                            {
                                                WriteElementWithValue(ElementName2Set, "");
                                            }
                                        }
                                        else
                                        {
                                            // Non-date cells are written as stored; an empty value
                                            // produces no element.
                                            WriteElementWithValue(ElementName2Set, drChild["ElementData"].ToString());
                                        }
                                        // Advancing z here moves both this loop and the outer one,
                                        // since the outer loop never resets it.
                                        z++;
                                        if (z >= chldTbl.Rows.Count)
                                        {
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    z++;
                                }

                                // Closes the row element. When cells remain, a ClickOnAdd marker
                                // with value 1 follows, so a grid with n rows carries n - 1
                                // markers between its row elements.
                                xtw.WriteEndElement(); //end of current element
                                if (z < chldTbl.Rows.Count)
                                {
                                    WriteElementWithValue("ClickOnAdd" + drParent["ElementName"].ToString(), "1");
                                }


                            }
                        }

                        // Closes the grid wrapper under the same condition that opened it.
                        if (chldTbl.Rows.Count > 0)
                        {
                            
                            xtw.WriteEndElement();
                        }
                    }
                    else
                    {
                        // A plain field becomes one element holding its ElementData; an empty
                        // value writes nothing.
                        WriteElementWithValue(drParent["ElementName"].ToString(), drParent["ElementData"].ToString());
                    }
                }
            }
            
            // Drops the final "|", then writes each entry inside javaScript2Execute as an element
            // named by the text before "~", whose value is the grid's element name. This relies on
            // cell and grid names containing neither "|" nor "~".
            if (_javaScript != "")
            {
                _javaScript = _javaScript.Substring(0, _javaScript.Length - 1);
                StateXmlElement("javaScript2Execute");
                string[] jSc = _javaScript.Split('|');
                for (int p = 0; p < jSc.Length; p++)
                {
                    string[] tStr = jSc[p].Split('~');
                    WriteElementWithValue(tStr[0], tStr[1]);
                }
                xtw.WriteEndElement();
            }
            
            // Form ID 33 adds one extra fixed element whose text is a script call.
            if (_FormID == 33)
            {
                WriteElementWithValue("purejavaScript2Exe", "getTotalAmount();");
            }

            // Closes the root, ends the document and flushes the writer so every byte is in the
            // MemoryStream before it is rewound and read as text.
            xtw.WriteEndElement();
            xtw.WriteEndDocument();
            xtw.Flush();
            strm.Position = 0;
            return new StreamReader(strm).ReadToEnd();
           

        }



        /// <summary>
        /// Stores the requested form and entry, runs the generator whose case label matches the
        /// form name exactly and case-sensitively, and returns the shared strm. Each generator
        /// leaves strm rewound to position 0.
        /// </summary>
        private Stream GetXmlString(string _FormName, int _EntryID)
        {
            FormName = _FormName;
            EntryID = _EntryID;
            switch (FormName)
            {
                case "15CA":
                    GenerateXmlForm15CA(EntryID);
                    break;
                case "15CANEW":
                    GenerateXmlForm15CANEW(EntryID, PartyCode);
                    break;
                case "8":
                    GenerateXmlForm8(EntryID);
                    break;
                case "FORM 3CEAA":
                    GenerateXmlFORM3CEAA(EntryID);
                    break;
            }
            return strm;
        }

        #region form 3CEAA Xml
        /// <summary>
        /// Writes the FORM3CEAA document. The name list fixes both the set of top-level fields and
        /// their output order. Each name is looked up in table 0 of the form-36 DataSet and written
        /// as a scalar or a grid. A name with no exact row may instead be one of three address
        /// groups built from rows named "Group.Part". The root declares a default namespace and an
        /// ns2 namespace, and every data element carries the ns2 prefix.
        /// </summary>
        protected void GenerateXmlFORM3CEAA(int EntryID)
        {
            string elementStr = "NameOfAssessee,Form3ceaaAssesseAddressDtl,AssesseePanNo," +
                                "AssmtYear,NameOfInternationalGroup,Form3ceaaIntrnlGrpAddressDtl," +
                                "AccountingYearFrom,AccountingYearTo,NoOfConstEntities," +
                                "ConstituentEntitiesDtls,PartBSec92Check,IntrnlGrpDtls,"+
                                "NatureOfBusiness,DriversOfProfit,ServicOfIntrnlGrpDtls,"+
                                "MainServProvidersIntrnlGrpDtls,TransferPricing,"+
                                "GeoMarktsForPrdtDtls,WhetherConstEntit,"+
                                "ConstitEntityOfintrnlGrpDtls,DescOfBussAcq,DescOfOverallStrategy,"+
                                "EntityIntrnlGrpDtls,IntangiblePropDtls,DescOfAggrements,"+
                                "DescOfTransferPricing,DescOfTransfers,OperationEntityDtls,"+
                                "DtlDscOfIntrnGrp,DescOfTaxRuling,VerifName,VerifRelationName,"+
                                "VerifRelation,VerifDesignation,VerifNameOfAssesse,PanOfDeclarant,"+
                                "Form3ceaaVerificationAddress,Place,Date";
            // The comma-separated list is split once; its order is the order of the Form3CEAADtl
            // children.
            string[] elementStr_Array = elementStr.Split(',');

            // Table 0 holds one row per field and table 1 holds grid cells keyed by ParentID.
            DataSet dsData = FrmGen.GetData4XmlAllForms(PartyCode, AssYear, EntryID, 36);
            string _AssmtYear = "";
            if (dsData.Tables.Count > 0)
            {
                // The assessment year is cut to its first four characters. It is used both in
                // Form_Details and as the value of the AssmtYear element. It stays empty when the
                // field is missing or blank, and Substring throws when the stored text is shorter
                // than four characters.
                DataRow[] drrAssmtYear = dsData.Tables[0].Select("ElementName='AssmtYear'");
                if (drrAssmtYear.Length>0 && drrAssmtYear[0]["ElementData"].ToString().Trim()!="")
                {
                    _AssmtYear = drrAssmtYear[0]["ElementData"].ToString().Substring(0, 4);
                }
            }
            DataTable tbldata = dsData.Tables[0];
            DataView dwChildNodes = dsData.Tables[1].DefaultView;
            string rootname = dsData.Tables[2].Rows[0]["FormName"].ToString();

            // A fresh stream and writer replace the shared fields, so the previous document in
            // strm is dropped.
            strm = new MemoryStream();
            xtw = new XmlTextWriter(strm, Encoding.UTF8);

            xtw.Formatting = Formatting.Indented;
            xtw.Indentation = 4;
            // Passing true adds standalone="yes" to the XML declaration.
            xtw.WriteStartDocument(true);

            // The prefixed root and the two xmlns attributes declare the default namespace, used
            // by the header elements, and the ns2 namespace, used by the form data.
            StateXmlElement("ns2:FORM3CEAA");
            xtw.WriteAttributeString("xmlns", "http://incometaxindiaefiling.gov.in/common");
            xtw.WriteAttributeString("xmlns:ns2", "http://incometaxindiaefiling.gov.in/FORM3CEAA");

            // The header block holds fixed software and version strings and today's date in
            // year-month-day form. Only AssessmentYear depends on the data.
            StateXmlElement("ns2:FormCreationInfo");
            StateXmlElement("CreationInfo");
            WriteElementWithValue("SWVersionNo", "1.0");
            WriteElementWithValue("SWCreatedBy", "PROFESSIONAL BELSARA P LTD");
            WriteElementWithValue("XMLCreatedBy", "PROFESSIONAL BELSARA P LTD");
            WriteElementWithValue("XMLCreationDate", DateTime.Now.ToString("yyyy-MM-dd"));
            xtw.WriteEndElement();//CreationInfo

            StateXmlElement("Form_Details");
            WriteElementWithValue("FormName", "FORM3CEAA");
            WriteElementWithValue("AssessmentYear", _AssmtYear);
            WriteElementWithValue("SchemaVer", "V1.0");
            WriteElementWithValue("FormVer", "1.0");
            xtw.WriteEndElement(); //Form_Details
            xtw.WriteEndElement(); //FormCreationInfo

            // All form fields sit inside this element; it is closed after the loop, just before
            // the root.
            StateXmlElement("ns2:Form3CEAADtl");

            // WhetherConstEntit holds the trimmed PartBSec92Check answer, and the Boolean records
            // that the answer was seen. Both feed the skip rule at the top of the loop.
            string WhetherConstEntit = "";

            bool BoolWhetherConstEntit=false;
           
            for (int i = 0; i < elementStr_Array.Length; i++)
            {
                // When PartBSec92Check was found and its answer is not Y, the index moves past
                // WhetherConstEntit. That element is not written, and the next name in the list is
                // handled in this pass instead. PartBSec92Check comes earlier in the list, so its
                // answer is known by then. If it has no row, the flag stays false and
                // WhetherConstEntit is handled normally.
                if (elementStr_Array[i] == "WhetherConstEntit" && BoolWhetherConstEntit && WhetherConstEntit.ToString() != "Y")
                {
                   
                    i = i + 1;
                }
 
                // Names go into the filter text unquoted, which works because every name in the
                // fixed list is made of letters and digits. Only the first matching row is used.
                DataRow[] _DR = dsData.Tables[0].Select("ElementName='" + elementStr_Array[i] + "'");
                if (_DR.Length > 0)
                {
                    // Records the answer that controls whether WhetherConstEntit is written later
                    // in the list.
                    if (elementStr_Array[i] == "PartBSec92Check")
                    {
                        WhetherConstEntit = _DR[0]["ElementData"].ToString().Trim();
                        BoolWhetherConstEntit = true;
                    }

                    // Grid fields keep only cells that hold data, sorted so that each RowIndex
                    // forms one contiguous run.
                    if (_DR[0]["DataType"].ToString().Trim() == "btngrid")
                    {
                        string _Id = _DR[0]["ID"].ToString();
                        string rowFilt = "ParentID=" + _Id.ToString();
                        rowFilt += " and ElementData<>''";
                        dwChildNodes.RowFilter = rowFilt;
                        dwChildNodes.Sort = "RowIndex,InputOrder";

                        DataTable chldTbl = dwChildNodes.ToTable();
                        
                        // An empty grid writes no wrapper at all.
                        if (chldTbl.Rows.Count > 0)
                        {

                          

                            // Opens the wrapper named after the field, then one group element per
                            // RowIndex named from the text before the first dot of the first
                            // cell's name. Each cell element uses the text after that dot, so
                            // cells "EntityDtl.Name" and "EntityDtl.Pan" in one row become
                            // ns2:EntityDtl holding ns2:Name and ns2:Pan. Every cell name must
                            // contain a dot, or Substring receives -1 and throws.
                            StateXmlElement("ns2:" + _DR[0]["ElementName"].ToString());
                            int z = 0;

                            while (z < chldTbl.Rows.Count)
                            {
                                string ParentName = chldTbl.Rows[0]["ElementName"].ToString().Substring(0, chldTbl.Rows[0]["ElementName"].ToString().IndexOf('.'));

                                int tempRowIndex = Convert.ToInt32(chldTbl.Rows[z]["RowIndex"]);
                                StateXmlElement("ns2:" + ParentName);
                                // Advances z through the cells of one RowIndex. The break leaves z
                                // on the first cell of the next row, where the outer loop picks
                                // up.
                                for (; z < chldTbl.Rows.Count; z++)
                                {
                                    if (tempRowIndex != Convert.ToInt32(chldTbl.Rows[z]["RowIndex"]))
                                    {
                                        break;
                                    }
                                    DataRow drChild = chldTbl.Rows[z];
                                    // The leaf name is everything after the first dot, trimmed, so
                                    // deeper dotted names keep their remaining dots.
                                    string ElementName2Set = drChild["ElementName"].ToString().Substring(drChild["ElementName"].ToString().IndexOf('.') + 1).Trim();
                                    // Grid dates are written day/month/year with slashes, unlike
                                    // the scalar and address dates below, which come out
                                    // year-month-day with dashes. A value that cannot convert
                                    // writes nothing.
                                    if (ElementName2Set.ToUpper().IndexOf("DATE") >= 0 || drChild["datatype"].ToString().ToUpper() == "DATE")
                                    {

                                        try
                                        {
                                            WriteElementWithValue("ns2:" + ElementName2Set, Convert.ToDateTime(drChild["ElementData"]).ToString("dd/MM/yyyy").Replace("-", "/"));

                                        }
                                        catch

                                        {
                                            WriteElementWithValue("ns2:" + ElementName2Set, "");
                                        }

                                    }
                                    else
                                    {
                                        WriteElementWithValue("ns2:" + ElementName2Set, drChild["ElementData"].ToString());

                                    }
                                }
                                // Closes one row group; the close after the loop ends the field's
                                // wrapper.
                                xtw.WriteEndElement(); //end of current element
                                
                            }
                            xtw.WriteEndElement();
                            
                        }
                    }
                    else if (_DR[0]["ElementData"].ToString().Trim() != "")
                    {
                        if (_DR[0]["ElementName"].ToString().ToUpper().IndexOf("DATE") >= 0 || _DR[0]["datatype"].ToString().ToUpper() == "DATE")
                        {
                            try
                            {
                                // The format puts the culture date separator between the parts.
                                // The first Replace turns any dash into a slash and the second
                                // turns every slash into a dash, so the result is year-month-day
                                // with dashes whatever the separator was.
                                WriteElementWithValue("ns2:" + elementStr_Array[i], Convert.ToDateTime(_DR[0]["ElementData"]).ToString("yyyy/MM/dd").Replace("-", "/").Replace("/", "-"));

                            }
                            catch

                            {
                                WriteElementWithValue("ns2:" + elementStr_Array[i], "");
                            }

                        }
                        else
                        {

                            string ElementData2Set = _DR[0]["ElementData"].ToString();
                            // AssmtYear is written as the four-character year computed above
                            // rather than as the stored text.
                            if (elementStr_Array[i] == "AssmtYear")
                            {
                                ElementData2Set = _AssmtYear;
                            }
                            WriteElementWithValue("ns2:" + elementStr_Array[i], ElementData2Set);

                        }
                    }
                }
                else if (_DR.Length == 0)
                {
                    // No row has this exact name. The three address fields are stored as separate
                    // "Group.Part" rows, and their parts are listed here in output order. Any
                    // other unmatched name leaves addressStr empty and writes nothing.
                    string addressStr = "";
                    switch (elementStr_Array[i])
                    {
                        case "Form3ceaaAssesseAddressDtl":
                            addressStr = "Form3ceaaAssesseAddressDtl.FlatDoorBuilding," +
                              "Form3ceaaAssesseAddressDtl.PremisesBuildingVillage," +
                              "Form3ceaaAssesseAddressDtl.RoadStreet," +
                              "Form3ceaaAssesseAddressDtl.AreaLocality," +
                              "Form3ceaaAssesseAddressDtl.TownCityDistrict," +
                              "Form3ceaaAssesseAddressDtl.State," +
                              "Form3ceaaAssesseAddressDtl.Country," +
                              "Form3ceaaAssesseAddressDtl.ZipCode";
                            break;
                        case "Form3ceaaIntrnlGrpAddressDtl":
                            addressStr = "Form3ceaaIntrnlGrpAddressDtl.FlatDoorBuilding," +
                                "Form3ceaaIntrnlGrpAddressDtl.PremisesBuildingVillage," +
                                "Form3ceaaIntrnlGrpAddressDtl.RoadStreet," +
                                "Form3ceaaIntrnlGrpAddressDtl.AreaLocality," +
                                "Form3ceaaIntrnlGrpAddressDtl.TownCityDistrict," +
                                "Form3ceaaIntrnlGrpAddressDtl.State," +
                                "Form3ceaaIntrnlGrpAddressDtl.Country," +
                                "Form3ceaaIntrnlGrpAddressDtl.ZipCode";
                            break;
                        case "Form3ceaaVerificationAddress":
                            addressStr = "Form3ceaaVerificationAddress.FlatDoorBuilding," +
                                        "Form3ceaaVerificationAddress.PremisesBuildingVillage," +
                                        "Form3ceaaVerificationAddress.RoadStreet," +
                                        "Form3ceaaVerificationAddress.AreaLocality," +
                                        "Form3ceaaVerificationAddress.TownCityDistrict," +
                                        "Form3ceaaVerificationAddress.State," +
                                        "Form3ceaaVerificationAddress.Country," +
                                        "Form3ceaaVerificationAddress.ZipCode";
                            break;
                    }

                    if (addressStr != "")
                    {
                        // The group element is written only when some row name starts with the
                        // group name. Inside it, each part with data is written under the part
                        // name that follows "Group.", so "Form3ceaaVerificationAddress.State"
                        // becomes ns2:State. A group whose rows are all empty still writes an
                        // empty wrapper.
                        if (dsData.Tables[0].Select("ElementName like'" + elementStr_Array[i] + "%'").Length > 0)
                        {
                            string[] addressStr_Array = addressStr.Split(',');

                            StateXmlElement("ns2:" + elementStr_Array[i]);
                            for (int j = 0; j < addressStr_Array.Length; j++)
                            {
                                DataRow[] _DR2 = dsData.Tables[0].Select("ElementName='" + addressStr_Array[j] + "'");

                                if (_DR2.Length > 0 && _DR2[0]["ElementData"].ToString().Trim() != "")
                                {

                                    if (_DR2[0]["ElementName"].ToString().ToUpper().IndexOf("DATE") >= 0 || _DR2[0]["datatype"].ToString().ToUpper() == "DATE")
                                    {
                                        try
                                        {
                                            // Address parts whose name or datatype marks them as
                                            // dates get the same year-month-day conversion as the
                                            // scalar fields.
                                            WriteElementWithValue("ns2:" + addressStr_Array[j].Substring(elementStr_Array[i].Length + 1), Convert.ToDateTime(_DR2[0]["ElementData"]).ToString("yyyy/MM/dd").Replace("-", "/").Replace("/", "-"));

                                        }
                                        catch

                                        {
                                            WriteElementWithValue("ns2:" + addressStr_Array[j].Substring(elementStr_Array[i].Length + 1), "");
                                        }

                                    }
                                    else
                                    {
                                        string ElementData2Set = _DR2[0]["ElementData"].ToString();
                                        WriteElementWithValue("ns2:" + addressStr_Array[j].Substring(elementStr_Array[i].Length + 1), ElementData2Set);

                                    }
                                }
                            }
                            xtw.WriteEndElement();
                        }
                    }
                }

            }
            
            // Closes Form3CEAADtl and then the root, before the document is ended, flushed and
            // rewound for the caller.
            xtw.WriteEndElement();//end of Form3CEAADtl

            xtw.WriteEndElement();//end of FORM3CEAA
            
            xtw.WriteEndDocument();
            xtw.Flush();
            strm.Position = 0;
        }
        #endregion
        /// <summary>
        /// Writes the newer Form 15CA layout from a single row. PartAB picks one of four pairs of
        /// lists: elementStr holds column names in the row and parameterStr holds the element names
        /// to write, paired by position. Adding a field means adding to both lists at the same
        /// position. PA, PB and PC have their own lists, and any other PartAB value, including PD
        /// or empty, uses the D lists.
        /// </summary>
        protected void GenerateXmlForm15CANEW(int EntryID, string PartyCode)
        {
            DataRow dr = FrmGen.GetDataForm15CANew(EntryID, PartyCode);
            string[] elementStr = new string[0];
            string[] parameterStr = new string[0];
            // In the PA, PB and D lists the first pair maps the PartAB column to the part-type
            // element, so the loop itself writes the part code.
            if (dr["PartAB"].ToString() == "PA")
            {
                string _elementStr = "PartAB,A_RemitterNm,A_RemitterPAN,A_RemitterTAN"
                                   + ",A_RemitterFlat,A_RemitterBuilt"
                                   + ",A_RemitterRoad,A_RemitterArea,A_RemitterCity"
                                   + ",A_RemitterState,A_RemitterCountry,A_RemitterPin"
                                   + ",A_RemitterEmailID,A_RemitterPhone,A_RemitterStatus,A_RemitterResStatus"
                                   + ",A_RemiteeNm,A_RemiteePAN,A_RemiteeFlat,A_RemiteeBuild"
                                   + ",A_RemiteeRoad,A_RemiteeArea,A_RemiteeCity"
                                   + ",A_RemiteeState,A_RemiteeCountry,A_RemiteeZip"
                                   + ",A_RemiteeEmail,A_RemiteePhone,A_RemiteeCountryRmade,A_RemiteeCountryRmadeOther"
                                   + ",A_RemitanceAmout,A_RemitanceAgrgtAmt,A_RemitanceBankNm,A_RemitancebankNameDesc"
                                   + ",A_RemitanceBranchNm,A_RemitancePrpsdDate,A_RemitanceNature,A_RemitanceNatureOth"
                                   + ",A_RemitancePurposeCodeRBI,A_RemitanceSubPurposeCodeRBI,A_RemitanceTaxDeduct,A_RemitanceRateTds,A_RemitanceDeductDate"
                                   + ",AVer_IWe,AVer_FullNm,AVer_FatherNm"
                                   + ",AVer_Capacity,AVer_NameResp,AVer_Place";
                string _parameterStr = "formBean.form15CApartType,form.form15CA.remitter.nameRemitter,form.form15CA.remitter.panRemitter,form.form15CA.remitter.tanRemitter"
                                     + ",form.form15CA.remitter.remitterAddrs.flatDoorBuilding,form.form15CA.remitter.remitterAddrs.premisesBuildingVillage"
                                     + ",form.form15CA.remitter.remitterAddrs.roadStreet,form.form15CA.remitter.remitterAddrs.areaLocality,form.form15CA.remitter.remitterAddrs.townCityDistrict"
                                     + ",form.form15CA.remitter.remitterAddrs.state,form.form15CA.remitter.remitterAddrs.country,form.form15CA.remitter.remitterAddrs.pincode"
                                     + ",form.form15CA.remitter.emailRemitter,form.form15CA.remitter.phoneRemitter,form.form15CA.remitter.status,form.form15CA.remitter.domesticFlg"
                                     + ",form.form15CA.remittee.nameRemittee,form.form15CA.remittee.panRemittee,form.form15CA.remittee.remitteeAddrs.flatDoorBuilding,form.form15CA.remittee.remitteeAddrs.premisesBuildingVillage"
                                     + ",form.form15CA.remittee.remitteeAddrs.roadStreet,form.form15CA.remittee.remitteeAddrs.areaLocality,form.form15CA.remittee.remitteeAddrs.townCityDistrict"
                                     + ",form.form15CA.remittee.remitteeAddrs.state,form.form15CA.remittee.remitteeAddrs.country,form.form15CA.remittee.remitteeAddrs.zipCode"
                                     + ",form.form15CA.remittee.emailRemittee,form.form15CA.remittee.phoneRemittee,form.form15CA.remittance.countryRemMadeSecb,form.form15CA.remittance.countryRemMadeSecbDesc"
                                     + ",form.form15CA.remittance.amtPayBefTds,form.form15CA.remittance.aggAmtRem,form.form15CA.remittance.nameBankCode,form.form15CA.remittance.nameBankDesc"
                                     + ",form.form15CA.remittance.branchName,form.form15CA.remittance.propDateRem,form.form15CA.remittance.natureRemCode,form.form15CA.remittance.natureRemDesc"
                                     + ",form.form15CA.remittance.purposeCodeRBI,form.form15CA.remittance.subPurposeCodeRBI,form.form15CA.remittance.amtTaxDeductn,form.form15CA.remittance.rateofTDS,form.form15CA.remittance.dateOfDeductn"
                                     + ",form.form15CA.form10AssesseeDeclrtn.iWe,form.form15CA.form10AssesseeDeclrtn.nameOfAssessee,form.form15CA.form10AssesseeDeclrtn.concernName"
                                     + ",form.form15CA.form10AssesseeDeclrtn.verDesignation,form.form15CA.form10AssesseeDeclrtn.nameRespNR,form.form15CA.form10AssesseeDeclrtn.verificationPlace";


                elementStr = _elementStr.Split(',');
                parameterStr = _parameterStr.Split(',');
            }
            else if (dr["PartAB"].ToString() == "PB")
            {
                string _elementStr = "PartAB,BA_RemitterNm,BA_RemitterPAN"
                                + ",BA_RemitterTAN,BA_RemitterFlat,BA_RemitterBuild"
                                + ",BA_RemitterRoad,BA_RemitterArea"
                                + ",BA_RemitterCity,BA_RemitterState"
                                + ",BA_RemitterCountry,BA_RemitterPin,BA_RemitterEmailID"
                                + ",BA_RemitterPhone,BA_RemitterStatus,BA_RemitterResidentialStatus"
                                + ",BA_RemiteeNm"
                                + ",BA_RemiteePAN,BA_RemiteeFlat,BA_RemiteeBuild"
                                + ",BA_RemiteeRoad,B_RemiteeArea"
                                + ",BA_RemiteeCity,BA_RemiteeState,BA_RemiteeCountry"
                                + ",BA_RemiteeZip,BA_RemiteeEmail,BA_RemiteePhone"
                                + ",BA_AooOrder,BA_AoName,BA_AooDesig"
                                + ",BA_AooCertDate,BA_AooCertNo"
                                + ",BA_RemittanceCountryRmade,BA_RemittanceCountryRmadeOther,BA_RemittanceCurrency"
                                + ",BA_RemittanceCurrencyOth,BA_RemittanceAmtPybl,BA_RemittanceIndRs"
                                + ",BA_RemittanceBankNm,BA_RemittanceBankNmOth,BA_RemittanceBranchNm"
                                + ",BA_RemittanceBSR,BA_RemittancePrpsdDate,BA_RemittanceNature,BA_RemittanceNatureOth"
                                + ",BA_RemitancePurposeCodeRBI,BA_RemitanceSubPurposeCodeRBI,BA_RemitanceTaxDeduct"
                                + ",BA_RemitanceRateTds,BA_RemitanceDeductDate"
                                + ",BVer_IWe,BVer_FullNm,BVer_FatherNm"
                                + ",BVer_Capacity,BVer_Place";
                string _parameterStr = "formBean.form15CApartType,form.form15CA.remitter.nameRemitter,form.form15CA.remitter.panRemitter"
                        + ",form.form15CA.remitter.tanRemitter,form.form15CA.remitter.remitterAddrs.flatDoorBuilding,form.form15CA.remitter.remitterAddrs.premisesBuildingVillage"
                        + ",form.form15CA.remitter.remitterAddrs.roadStreet,form.form15CA.remitter.remitterAddrs.areaLocality"
                        + ",form.form15CA.remitter.remitterAddrs.townCityDistrict,form.form15CA.remitter.remitterAddrs.state"
                        + ",form.form15CA.remitter.remitterAddrs.country,form.form15CA.remitter.remitterAddrs.pincode,form.form15CA.remitter.emailRemitter"
                        + ",form.form15CA.remitter.phoneRemitter,form.form15CA.remitter.status,form.form15CA.remitter.domesticFlg"
                        + ",form.form15CA.remittee.nameRemittee"
                        + ",form.form15CA.remittee.panRemittee,form.form15CA.remittee.remitteeAddrs.flatDoorBuilding,form.form15CA.remittee.remitteeAddrs.premisesBuildingVillage"
                        + ",form.form15CA.remittee.remitteeAddrs.roadStreet,form.form15CA.remittee.remitteeAddrs.areaLocality"
                        + ",form.form15CA.remittee.remitteeAddrs.townCityDistrict,form.form15CA.remittee.remitteeAddrs.state,form.form15CA.remittee.remitteeAddrs.country"
                        + ",form.form15CA.remittee.remitteeAddrs.zipCode,form.form15CA.remittee.emailRemittee,form.form15CA.remittee.phoneRemittee"
                        + ",form.form15CA.aoOrder.certSection,form.form15CA.aoOrder.nameAo,form.form15CA.aoOrder.desgAo"
                        + ",form.form15CA.aoOrder.orderDateAo,form.form15CA.aoOrder.orderNumAo"
                        + ",form.form15CA.remittance.countryRemMadeSecb,form.form15CA.remittance.countryRemMadeSecbDesc,form.form15CA.remittance.currencySecbCode"
                        + ",form.form15CA.remittance.currencySecbDesc,form.form15CA.remittance.amtPayForgnRem,form.form15CA.remittance.amtPayIndRem"
                        + ",form.form15CA.remittance.nameBankCode,form.form15CA.remittance.nameBankDesc,form.form15CA.remittance.branchName"
                        + ",form.form15CA.remittance.bsrCode,form.form15CA.remittance.propDateRem,form.form15CA.remittance.natureRemCode,form.form15CA.remittance.natureRemDesc"
                        + ",form.form15CA.remittance.purposeCodeRBI,form.form15CA.remittance.subPurposeCodeRBI,form.form15CA.remittance.amtTaxDeductn"
                        + ",form.form15CA.remittance.rateofTDS,form.form15CA.remittance.dateOfDeductn"
                        + ",form.form15CA.form10AssesseeDeclrtn.iWe,form.form15CA.form10AssesseeDeclrtn.nameOfAssessee,form.form15CA.form10AssesseeDeclrtn.concernName"
                        + ",form.form15CA.form10AssesseeDeclrtn.verDesignation,form.form15CA.form10AssesseeDeclrtn.verificationPlace";

                elementStr = _elementStr.Split(',');
                parameterStr = _parameterStr.Split(',');
            }
            else if (dr["PartAB"].ToString() == "PC")
            {
                // The PC lists start with the remitter name instead of PartAB; the part type and
                // the certificate number are written explicitly before the loop instead.
                string _elementStr = "" + "A_RemitterNm,A_RemitterPAN"
                                + ",A_RemitterTAN,CA_AoType,CA_AoType"
                                + ",CA_RangeCode,CA_AoNumber,CA_PrincipalPlaceBuss,"
                                + "CA_RemitterFlat,CA_RemitterBuild,CA_RemitterRoad"
                                + ",CA_RemitterArea,CA_RemitterCity,CA_RemitterState"
                                + ",CA_RemitterCountry,CA_RemitterPin,CA_RemitterEmail"
                                + ",CA_RemitterPhone,CA_RemitterStatus,CA_RemitterResStatus,"
                                + "CA_RemitteeNm,CA_RemitteePAN,CA_RemitteeStatus,"
                                + "CA_RemitteeFlat,CA_RemitteeBuild,CA_RemitteeRoad"
                                + ",CA_RemitteeArea,CA_RemitteeCity,CA_RemitteeState"
                                + ",CA_RemitteeCountry,CA_RemitteeZip,"
                                + "CA_RemitteePrincPlace,CA_RemitteeEmailID,CA_RemitteePhone,"
                                + "CA_AooOrder,CA_AooSection,CA_AooName,CA_AooDesig,CA_AooCertDate,CA_AooCertNo,"
                                + "CB_TaxPyblGrsUp,CB_DtaaIsCert,CB_DtaaIsRoyalties,CB_DtaaIsBuss"
                                + ",CB_DtaaTaxIndia,CB_DtaaCapGain,CB_DtaaSubABC,CB_DtaaTaxableIndia"
                                + ",CB_TdsRateAsPer,"
                                + "CVer_iwe,CVer_FullName,CVer_FatherName,CVer_Capacity,CVer_FullName,CVer_Place";
                string _parameterStr = "" + "form.form15CA.remitter.nameRemitter,form.form15CA.remitter.panRemitter"
                                 + ",form.form15CA.remitter.tanRemitter,form.form15CA.remitter.aoCode,form.form15CA.remitter.aoType"
                                 + ",form.form15CA.remitter.rangeCode,form.form15CA.remitter.aoNumber,form.form15CA.remitter.princPlcBusRemter,"
                                 + "form.form15CA.remitter.remitterAddrs.flatDoorBuilding,form.form15CA.remitter.remitterAddrs.premisesBuildingVillage"
                                 + ",form.form15CA.remitter.remitterAddrs.roadStreet,form.form15CA.remitter.remitterAddrs.areaLocality"
                                 + ",form.form15CA.remitter.remitterAddrs.townCityDistrict,form.form15CA.remitter.remitterAddrs.state"
                                 + ",form.form15CA.remitter.remitterAddrs.country,form.form15CA.remitter.remitterAddrs.pincode,form.form15CA.remitter.emailRemitter"
                                 + ",form.form15CA.remitter.phoneRemitter,form.form15CA.remitter.status,form.form15CA.remitter.domesticFlg,"
                                 + "form.form15CA.remittee.nameRemittee,form.form15CA.remittee.panRemittee,form.form15CA.remittee.statusRemittee,"
                                 + "form.form15CA.remittee.remitteeAddrs.flatDoorBuilding,form.form15CA.remittee.remitteeAddrs.premisesBuildingVillage"
                                 + ",form.form15CA.remittee.remitteeAddrs.roadStreet,form.form15CA.remittee.remitteeAddrs.areaLocality"
                                 + ",form.form15CA.remittee.remitteeAddrs.townCityDistrict,form.form15CA.remittee.remitteeAddrs.state,form.form15CA.remittee.remitteeAddrs.countrytemp"
                                 + ",form.form15CA.remittee.remitteeAddrs.zipCode,"
                                 + "form.form15CA.remittee.princPlcBusRemtee,form.form15CA.remittee.emailRemittee,form.form15CA.remittee.phoneRemittee,"
                                 + "form.form15CA.aoOrder.orderAoFlg,form.form15CA.aoOrder.certSection,form.form15CA.aoOrder.nameAo,form.form15CA.aoOrder.desgAo,form.form15CA.aoOrder.orderDateAo,form.form15CA.aoOrder.orderNumAo,"
                                 + "form.form15CA.remittance.taxPayGrossSecb,form.form15CA.sectionBDtaa.taxResidCert"
                                 + ",form.form15CA.sectionBDtaa.remForRoyFlg,form.form15CA.sectionBDtaa.remAcctBusIncFlg,form.form15CA.sectionBDtaa.amtToTaxInd"
                                 + ",form.form15CA.sectionBDtaa.remOnCapGainFlg,form.form15CA.sectionBDtaa.otherRemDtaa,form.form15CA.sectionBDtaa.taxIndDtaaFlg"
                                 + ",form.form15CA.sectionBTds.rateTdsSecbFlg,"
                                 + "form.form15CA.form10AssesseeDeclrtn.iWe,form.form15CA.form10AssesseeDeclrtn.nameOfAssessee,form.form15CA.form10AssesseeDeclrtn.concernName"
                                 + ",form.form15CA.form10AssesseeDeclrtn.verDesignation,form.form15CA.form10AssesseeDeclrtn.nameRespNR,form.form15CA.form10AssesseeDeclrtn.verificationPlace";

                elementStr = _elementStr.Split(',');
                parameterStr = _parameterStr.Split(',');
            }
            else
            {
                string _elementStr = "PartAB,DA_RemitterNm,DA_RemitterPAN"
                                + ",DA_RemitterTAN,DA_RemitterFlat,DA_RemitterBuild"
                                + ",DA_RemitterRoad,DA_RemitterArea"
                                + ",DA_RemitterCity,DA_RemitterState"
                                + ",DA_RemitterCountry,DA_RemitterPin,DA_RemitterEmail"
                                + ",DA_RemitterPhone,DA_RemitterStatus,DA_RemitterResStatus"
                                + ",DA_RemitteeNm"
                                + ",DA_RemitteePAN,DA_RemitteeFlat,DA_RemitteeBuild"
                                + ",DA_RemitteeRoad,DA_RemitteeArea"
                                + ",DA_RemitteeCity,DA_RemitteeState,DA_RemitteeCountry"
                                + ",DA_RemitteeZip,DA_RemitteeEmailID,DA_RemitteePhone"
                                + ",DA_RemittanceCountryRmade,DA_RemittanceCountryRmadeOther,DA_RemittanceCurrency"
                                + ",DA_RemittanceCurrencyOth,DA_RemitteeCountryRmade"
                                + ",DA_RemittanceAmtPybl,DA_RemittanceIndRs,DA_RemittanceBankNm,DA_RemittanceBankNmOth"
                                + ",DA_RemittanceBranchNm,DA_RemittanceBSR,DA_RemittancePrpsdDate,DA_RemitanceNature,DA_RemitanceNatureOth"
                                + ",DA_RemitancePurposeCodeRBI,DA_RemitanceSubPurposeCodeRBI"
                                + ",DVer_iwe,DVer_FullName,DVer_FatherName"
                                + ",DVer_Capacity,DVer_Place";
                string _parameterStr = "formBean.form15CApartType,form.form15CA.remitter.nameRemitter,form.form15CA.remitter.panRemitter"
                        + ",form.form15CA.remitter.tanRemitter,form.form15CA.remitter.remitterAddrs.flatDoorBuilding,form.form15CA.remitter.remitterAddrs.premisesBuildingVillage"
                        + ",form.form15CA.remitter.remitterAddrs.roadStreet,form.form15CA.remitter.remitterAddrs.areaLocality"
                        + ",form.form15CA.remitter.remitterAddrs.townCityDistrict,form.form15CA.remitter.remitterAddrs.state"
                        + ",form.form15CA.remitter.remitterAddrs.country,form.form15CA.remitter.remitterAddrs.pincode,form.form15CA.remitter.emailRemitter"
                        + ",form.form15CA.remitter.phoneRemitter,form.form15CA.remitter.status,form.form15CA.remitter.domesticFlg"
                        + ",form.form15CA.remittee.nameRemittee"
                        + ",form.form15CA.remittee.panRemittee,form.form15CA.remittee.remitteeAddrs.flatDoorBuilding,form.form15CA.remittee.remitteeAddrs.premisesBuildingVillage"
                        + ",form.form15CA.remittee.remitteeAddrs.roadStreet,form.form15CA.remittee.remitteeAddrs.areaLocality"
                        + ",form.form15CA.remittee.remitteeAddrs.townCityDistrict,form.form15CA.remittee.remitteeAddrs.state,form.form15CA.remittee.remitteeAddrs.country"
                        + ",form.form15CA.remittee.remitteeAddrs.zipCode,form.form15CA.remittee.emailRemittee,form.form15CA.remittee.phoneRemittee"
                        + ",form.form15CA.remittance.countryRemMadeSecb,form.form15CA.remittance.countryRemMadeSecbDesc,form.form15CA.remittance.currencySecbCode"
                        + ",form.form15CA.remittance.currencySecbDesc,form.form15CA.remittance.countryRemMadeRecipient"
                        + ",form.form15CA.remittance.amtPayForgnRem,form.form15CA.remittance.amtPayIndRem,form.form15CA.remittance.nameBankCode,form.form15CA.remittance.nameBankDesc"
                        + ",form.form15CA.remittance.branchName,form.form15CA.remittance.bsrCode,form.form15CA.remittance.propDateRem,form.form15CA.remittance.natureRemCode,form.form15CA.remittance.natureRemDesc"
                        + ",form.form15CA.remittance.purposeCodeRBI,form.form15CA.remittance.subPurposeCodeRBI"
                        + ",form.form15CA.form10AssesseeDeclrtn.iWe,form.form15CA.form10AssesseeDeclrtn.nameOfAssessee,form.form15CA.form10AssesseeDeclrtn.concernName"
                        + ",form.form15CA.form10AssesseeDeclrtn.verDesignation,form.form15CA.form10AssesseeDeclrtn.verificationPlace";

                elementStr = _elementStr.Split(',');
                parameterStr = _parameterStr.Split(',');
            }


            // A fresh writer over a new MemoryStream becomes the shared output; the previous
            // document in strm is dropped.
            strm = new MemoryStream();
            xtw = new XmlTextWriter(strm, Encoding.UTF8);
            xtw.Formatting = Formatting.Indented;
            xtw.Indentation = 4;
            xtw.WriteStartDocument();
            // The dotted names from parameterStr are used as element names as they are, because
            // SetElementName leaves dots alone.
            StateXmlElement("FORM15CA");
            
            // Only for PC do these two elements come first, ahead of the list-driven fields.
            if (dr["PartAB"].ToString() == "PC")
            {
                WriteElementWithValue("formBean.form15CApartType", "PC");
                WriteElementWithValue("ack15CBCertNo", dr["CA_AcntCertNo"].ToString());
            }

            // Runs over parameterStr and reads elementStr at the same index. A shorter elementStr
            // throws IndexOutOfRangeException, and a column name missing from the row throws from
            // the DataRow indexer.
            for (int i = 0; i < parameterStr.Length; i++)
            {

                // Names containing "state" after their first character get their value left-padded
                // with zeros to two characters: "7" becomes "07" and "27" stays "27". An empty
                // state becomes "00" and is still written, because the padding happens before
                // WriteElementWithValue checks for empty text.
                if (parameterStr[i].Trim().ToLower().IndexOf("state") > 0)
                {
                    WriteElementWithValue(parameterStr[i], dr[elementStr[i]].ToString().PadLeft(2, '0'));
                }
                else
                {
                    // Every other value is written as stored, and an empty value produces no
                    // element.
                    WriteElementWithValue(parameterStr[i], dr[elementStr[i]].ToString());
                }
            }

            // Closes FORM15CA, ends the document and flushes, then rewinds so the caller reads
            // from the start.
            xtw.WriteEndElement();
            xtw.WriteEndDocument();
            xtw.Flush();
            strm.Position = 0;
        }

        /// <summary>
        /// Writes the older Form 15CA layout with the same paired-list scheme as
        /// GenerateXmlForm15CANEW, using element names under form.form15CA.form15CADtls. Only PA
        /// has its own lists. Every other PartAB value uses the longer B lists, which also carry
        /// accountant, order, tax-act, treaty and deduction fields.
        /// </summary>
        protected void GenerateXmlForm15CA(int EntryID)
        {

            DataRow dr = FrmGen.GetDataForm15CA(EntryID);

            string[] elementStr, parameterStr;
            if (dr["PartAB"].ToString() == "PA")
            {
                string _elementStr = "PartAB,A_RemitterNm,A_RemitterPAN,A_RemitterTAN" + ",A_RemitterFlat,A_RemitterBuilt" + ",A_RemitterRoad,A_RemitterArea,A_RemitterCity" + ",A_RemitterState,A_RemitterCountry,A_RemitterPin" + ",A_RemitterEmailID,A_RemitterPhone,A_RemitterStatus" + ",A_RemiteeNm,A_RemiteePAN,A_RemiteeFlat,A_RemiteeBuild" + ",A_RemiteeRoad,A_RemiteeArea,A_RemiteeCity" + ",A_RemiteeState,A_RemiteeCountry,A_RemiteeZip" + ",A_RemiteeEmail,A_RemiteePhone,A_RemiteeCountryRmade" + ",A_RemitanceAmout,A_RemitanceAgrgtAmt,A_RemitanceBankNm" + ",A_RemitanceBranchNm,A_RemitancePrpsdDate,A_RemitanceNature" + ",A_RemitanceTaxDeduct,A_RemitanceDeductDate" + ",AVer_IWe,AVer_FullNm,AVer_FatherNm" + ",AVer_Capacity,AVer_Date,AVer_Place" + ",A_RemitancebankNameDesc,A_RemitanceNatureRemDesc";
                string _parameterStr = "form.form15CA.form15CADtls.partType,form.form15CA.form15CADtls.remitter.nameRemitter,form.form15CA.form15CADtls.remitter.panRemitter,form.form15CA.form15CADtls.remitter.tanRemitter" + ",form.form15CA.form15CADtls.remitter.remitterAddrs.flatNo,form.form15CA.form15CADtls.remitter.remitterAddrs.buildingName" + ",form.form15CA.form15CADtls.remitter.remitterAddrs.streetName,form.form15CA.form15CADtls.remitter.remitterAddrs.locality,form.form15CA.form15CADtls.remitter.remitterAddrs.city" + ",form.form15CA.form15CADtls.remitter.remitterAddrs.state,form.form15CA.form15CADtls.remitter.remitterAddrs.country,form.form15CA.form15CADtls.remitter.remitterAddrs.pinCode" + ",form.form15CA.form15CADtls.remitter.emailRemitter,form.form15CA.form15CADtls.remitter.phoneRemitter,form.form15CA.form15CADtls.remitter.status,form.form15CA.form15CADtls.remittee.nameRemittee,form.form15CA.form15CADtls.remittee.panRemittee," + "form.form15CA.form15CADtls.remittee.remitteeAddrs.flatNo,form.form15CA.form15CADtls.remittee.remitteeAddrs.buildingName,form.form15CA.form15CADtls.remittee.remitteeAddrs.streetName,form.form15CA.form15CADtls.remittee.remitteeAddrs.locality,form.form15CA.form15CADtls.remittee.remitteeAddrs.city,form.form15CA.form15CADtls.remittee.remitteeAddrs.state,form.form15CA.form15CADtls.remittee.remitteeAddrs.country,form.form15CA.form15CADtls.remittee.remitteeAddrs.pinCode,form.form15CA.form15CADtls.remittee.emailRemittee,form.form15CA.form15CADtls.remittee.phoneRemittee,form.form15CA.form15CADtls.remittee.countryRemMade,form.form15CA.form15CADtls.remittance.amtPayBefTds,form.form15CA.form15CADtls.remittance.aggAmtRem,form.form15CA.form15CADtls.remittance.bankNameCode,form.form15CA.form15CADtls.remittance.branchName,form.form15CA.form15CADtls.remittance.propDateRem,form.form15CA.form15CADtls.remittance.natureRemcode,form.form15CA.form15CADtls.remittance.amtTaxDeductn,form.form15CA.form15CADtls.remittance.dateOfDeductn," + "form.form15CA.form15CADtls.form10AssesseeDeclrtn.salutation,form.form15CA.form15CADtls.form10AssesseeDeclrtn.nameOfAssessee,form.form15CA.form15CADtls.form10AssesseeDeclrtn.concernName,form.form15CA.form15CADtls.form10AssesseeDeclrtn.verDesgntn,form.form15CA.form15CADtls.form10AssesseeDeclrtn.verDate,form.form15CA.form15CADtls.form10AssesseeDeclrtn.verPlace" + ",form.form15CA.form15CADtls.remittance.bankNameDesc,form.form15CA.form15CADtls.remittance.natureRemDesc";
                elementStr = _elementStr.Split(',');
                parameterStr = _parameterStr.Split(',');
            }
            else
            {
                string _elementStr = "PartAB,BA_RemitterNm,BA_RemitterPAN" + ",BA_RemitterTAN,BA_RemitterITWC,BA_RemitterPrincPlace" + ",BA_RemitterFlat,BA_RemitterBuild" + ",BA_RemitterRoad,BA_RemitterArea" + ",BA_RemitterCity,BA_RemitterState" + ",BA_RemitterCountry,BA_RemitterPin,BA_RemitterEmail" + ",BA_RemitterPhone,BA_RemitterStatus,BA_RemitterCompanyTyp,BA_RemitteeNm,BA_RemitteePAN,BA_RemitteeStatus" + ",BA_RemitteeFlat,BA_RemitteeBuild" + ",BA_RemitteeRoad,BA_RemitteeArea" + ",BA_RemitteeCity,BA_RemitteeState,BA_RemitteeCountry" + ",BA_RemitteeZip,BA_RemitteeEmailID,BA_RemitteePhone" + ",BA_RemitteeCountryRmade,BA_RemitteePrincPlace,BA_AcntNm,BA_AcntPropNm,BA_AcntFlat" + ",BA_AcntBuild,BA_AcntRoad" + ",BA_AcntArea" + ",BA_AcntCity,BA_AcntState,BA_AcntCountry" + ",BA_AcntPin,BA_AcntRegNo,BA_AcntCertDate" + ",BA_AcntCertNo,BA_AooOrder,BA_AooSection" + ",BA_AooNmDesig,BA_AooCertDate,BA_AooCertNo" + ",BB_RemittanceCountryRmade,BB_RemittanceCurrency,BB_RemittanceCurrencyOth" + ",BB_RemittanceAmtPybl,BB_RemittanceIndRs,BB_RemittanceBankNm" + ",BB_RemittanceBranchNm,BB_RemittanceBSR,BB_RemittancePrpsdDate" + ",BB_RemittanceNature,BB_RemittanceIsGrossUp,BB_ItaSection" + ",BB_ItaIncome,BB_ItaTaxLibility,BB_ItaIncomeTax,BB_DtaaIsCert" + ",BB_DtaaRevDTAA,BB_DtaaNature" + ",BB_DtaaTaxIncome,BB_DtaaTaxLibility,BB_DtaaIsRoyalties,BB_DtaaArticle,BB_DtaaRate,BB_DtaaIsBuss,BB_DtaaTaxIndia,BB_DtaaTaxRate,BB_DtaaCapGain,BB_DtaaLongCapGain,BB_DtaaShortCapGain,BB_DtaaTaxableIncome,BB_DtaaSubABC,BB_DtaaNatureABC,BB_DtaaTaxableIndia,BB_DtaaTDSRate,BB_DtaaReason" + ",BB_TdsFrngCrncy,BB_TdsIndiaRs,BB_TdsRateAsPer,BB_TdsRate" + ",BB_TdsActualAmt,BB_TdsDeductDate" + ",BVer_iwe,BVer_FullName,BVer_FatherName" + ",BVer_Capacity,BVer_Date,BVer_Place,BB_RemittanceBankNm,BB_RemittanceBranchNm,BB_RemittanceNature,BB_RemittanceNatureOth";
                string _parameterStr = "form.form15CA.form15CADtls.partType,form.form15CA.form15CADtls.remitter.nameRemitter,form.form15CA.form15CADtls.remitter.panRemitter" + ",form.form15CA.form15CADtls.remitter.tanAckPartC,form.form15CA.form15CADtls.remitter.incTaxWard,form.form15CA.form15CADtls.remitter.princPlcBusRemter" + ",form.form15CA.form15CADtls.remitter.remitterAddrs.flatNo,form.form15CA.form15CADtls.remitter.remitterAddrs.buildingName" + ",form.form15CA.form15CADtls.remitter.remitterAddrs.streetName,form.form15CA.form15CADtls.remitter.remitterAddrs.locality" + ",form.form15CA.form15CADtls.remitter.remitterAddrs.city,form.form15CA.form15CADtls.remitter.remitterAddrs.state" + ",form.form15CA.form15CADtls.remitter.remitterAddrs.country,form.form15CA.form15CADtls.remitter.remitterAddrs.pinCode" + ",form.form15CA.form15CADtls.remitter.emailRemitter,form.form15CA.form15CADtls.remitter.phoneRemitter" + ",form.form15CA.form15CADtls.remitter.status,form.form15CA.form15CADtls.remitter.domesticFlg" + ",form.form15CA.form15CADtls.remittee.nameRemittee,form.form15CA.form15CADtls.remittee.panRemittee" + ",form.form15CA.form15CADtls.remittee.statusRemittee,form.form15CA.form15CADtls.remittee.remitteeAddrs.flatNo" + ",form.form15CA.form15CADtls.remittee.remitteeAddrs.buildingName,form.form15CA.form15CADtls.remittee.remitteeAddrs.streetName" + ",form.form15CA.form15CADtls.remittee.remitteeAddrs.locality,form.form15CA.form15CADtls.remittee.remitteeAddrs.city" + ",form.form15CA.form15CADtls.remittee.remitteeAddrs.state,form.form15CA.form15CADtls.remittee.remitteeAddrs.country" + ",form.form15CA.form15CADtls.remittee.remitteeAddrs.pinCode,form.form15CA.form15CADtls.remittee.emailRemittee" + ",form.form15CA.form15CADtls.remittee.phoneRemittee,form.form15CA.form15CADtls.remittee.countryRemMade,form.form15CA.form15CADtls.remittee.princPlcBusRemtee,form.form15CA.form15CADtls.accountant.nameAcctnt,form.form15CA.form15CADtls.accountant.nameFirmAcctnt" + ",form.form15CA.form15CADtls.accountant.acctntAddrs.flatNo,form.form15CA.form15CADtls.accountant.acctntAddrs.buildingName" + ",form.form15CA.form15CADtls.accountant.acctntAddrs.streetName,form.form15CA.form15CADtls.accountant.acctntAddrs.locality" + ",form.form15CA.form15CADtls.accountant.acctntAddrs.city,form.form15CA.form15CADtls.accountant.acctntAddrs.state" + ",form.form15CA.form15CADtls.accountant.acctntAddrs.country,form.form15CA.form15CADtls.accountant.acctntAddrs.pinCode" + ",form.form15CA.form15CADtls.accountant.regNoAcctnt,form.form15CA.form15CADtls.accountant.certDate" + ",form.form15CA.form15CADtls.accountant.certNumber,form.form15CA.form15CADtls.aoOrder.orderAoFlg" + ",form.form15CA.form15CADtls.aoOrder.certSection,form.form15CA.form15CADtls.aoOrder.nameDesgAo" + ",form.form15CA.form15CADtls.aoOrder.orderDateAo,form.form15CA.form15CADtls.aoOrder.orderNumAo" + ",form.form15CA.form15CADtls.remittance.countryRemMadeSecb,form.form15CA.form15CADtls.remittance.currencySecbCode" + ",form.form15CA.form15CADtls.remittance.currencySecbDesc,form.form15CA.form15CADtls.remittance.amtPayForgnRem" + ",form.form15CA.form15CADtls.remittance.amtPayIndRem,form.form15CA.form15CADtls.remittance.bankName" + ",form.form15CA.form15CADtls.remittance.branchName,form.form15CA.form15CADtls.remittance.bsrCode" + ",form.form15CA.form15CADtls.remittance.propDateRem,form.form15CA.form15CADtls.remittance.natureRem" + ",form.form15CA.form15CADtls.remittance.taxPayGrossSecb,form.form15CA.form15CADtls.sectionBITAct.secRemCovered" + ",form.form15CA.form15CADtls.sectionBITAct.amtIncChrgIt,form.form15CA.form15CADtls.sectionBITAct.taxLiablIt" + ",form.form15CA.form15CADtls.sectionBITAct.basisDeterTax,form.form15CA.form15CADtls.sectionBDtaa.taxResidCert" + ",form.form15CA.form15CADtls.sectionBDtaa.relevantDtaa,form.form15CA.form15CADtls.sectionBDtaa.relevantArtDtaa" + ",form.form15CA.form15CADtls.sectionBDtaa.taxIncDtaa,form.form15CA.form15CADtls.sectionBDtaa.taxLiablDtaa" + ",form.form15CA.form15CADtls.sectionBDtaa.remForRoyFlg,form.form15CA.form15CADtls.sectionBDtaa.artDtaa" + ",form.form15CA.form15CADtls.sectionBDtaa.rateTdsADtaa,form.form15CA.form15CADtls.sectionBDtaa.remAcctBusIncFlg" + ",form.form15CA.form15CADtls.sectionBDtaa.amtToTaxInd,form.form15CA.form15CADtls.sectionBDtaa.rateDednDtaa" + ",form.form15CA.form15CADtls.sectionBDtaa.remOnCapGainFlg,form.form15CA.form15CADtls.sectionBDtaa.amtLongTrm" + ",form.form15CA.form15CADtls.sectionBDtaa.amtShortTrm,form.form15CA.form15CADtls.sectionBDtaa.basisTaxIncDtaa" + ",form.form15CA.form15CADtls.sectionBDtaa.otherRemDtaa,form.form15CA.form15CADtls.sectionBDtaa.natureRemDtaa" + ",form.form15CA.form15CADtls.sectionBDtaa.taxIndDtaaFlg,form.form15CA.form15CADtls.sectionBDtaa.rateTdsDDtaa" + ",form.form15CA.form15CADtls.sectionBDtaa.relArtDetlDDtaa,form.form15CA.form15CADtls.sectionBTds.amtPayForgnTds" + ",form.form15CA.form15CADtls.sectionBTds.amtPayIndianTds,form.form15CA.form15CADtls.sectionBTds.rateTdsSecbFlg" + ",form.form15CA.form15CADtls.sectionBTds.rateTdsSecB,form.form15CA.form15CADtls.sectionBTds.actlAmtTdsForgn" + ",form.form15CA.form15CADtls.sectionBTds.dednDateTds,form.form15CA.form15CADtls.form10AssesseeDeclrtn.salutation" + ",form.form15CA.form15CADtls.form10AssesseeDeclrtn.nameOfAssessee,form.form15CA.form15CADtls.form10AssesseeDeclrtn.concernName" + ",form.form15CA.form15CADtls.form10AssesseeDeclrtn.verDesgntn,form.form15CA.form15CADtls.form10AssesseeDeclrtn.verDate" + ",form.form15CA.form15CADtls.form10AssesseeDeclrtn.verPlace,form.form15CA.form15CADtls.remittance.bankNameCode" + ",form.form15CA.form15CADtls.remittance.bankNameDesc,form.form15CA.form15CADtls.remittance.natureRemcode" + ",form.form15CA.form15CADtls.remittance.natureRemDesc";
                elementStr = _elementStr.Split(',');
                parameterStr = _parameterStr.Split(',');
            }

            strm = new MemoryStream();
            xtw = new XmlTextWriter(strm, Encoding.UTF8);
            xtw.Formatting = Formatting.Indented;
            xtw.Indentation = 4;
            xtw.WriteStartDocument();
            StateXmlElement("FORM15CA");

            // Same loop as in the newer layout: each position pairs a column with an element name,
            // and state fields are padded to two characters, so an empty state is written as "00".
            for (int i = 0; i < parameterStr.Length; i++)
            {

                if (parameterStr[i].Trim().ToLower().IndexOf("state") > 0)
                {
                    WriteElementWithValue(parameterStr[i], dr[elementStr[i]].ToString().PadLeft(2, '0'));
                }
                else
                {

                    WriteElementWithValue(parameterStr[i], dr[elementStr[i]].ToString());
                }
            }

            xtw.WriteEndElement();
            xtw.WriteEndDocument();
            xtw.Flush();
            strm.Position = 0;
        }

        #region XMLMake Function

        /// <summary>
        /// Writes Form 8 from one row. Each list entry is both the tail of the element name, after
        /// form.formModel8.form8., and, through its last dot segment, the column to read. So
        /// "address.city" reads column city and writes form.formModel8.form8.address.city. Three
        /// upload columns follow as attachment elements, and everything sits inside FORM8 and
        /// Declaration.
        /// </summary>
        protected void GenerateXmlForm8(int EntryID)
        {
            string _elementStr = "nameOfAssessee,relation,fatherHusbandName,capacity,isAre,caseType,courtType," +
                "assessmentYear,origIsAre,origCaseType,origAssessmentYear,authDesignation,iAssessee,pan," +
                "address.flatNo,address.buildingName,address.streetName,address.locality,address.city," +
                "address.state,address.pinCode,verCapacity,verDay,verMonth,place";


            string[] elementStr = _elementStr.Split(',');

            DataRow dr = FrmGen.GetDataForm8(EntryID);

            strm = new MemoryStream();
            xtw = new XmlTextWriter(strm, Encoding.UTF8);
            xtw.Formatting = Formatting.Indented;
            xtw.Indentation = 4;
            xtw.WriteStartDocument();
            StateXmlElement("FORM8");
            StateXmlElement("Declaration");
            
            foreach (string dr_colName in elementStr)
            {
                // Takes the last dot segment as the column name; an entry without a dot uses the
                // whole entry. A missing column throws from the DataRow indexer.
                WriteElementWithValue(("form.formModel8.form8." + dr_colName), dr[dr_colName.Split('.')[dr_colName.Split('.').Length-1]].ToString());
            }
            // SetElementName rewrites the brackets and apostrophes, so
            // "form.attachments['copyOfStatement']" is written as
            // "form.attachmentsBQ_BQEQ____EQcopyOfStatementEQ____EQAQ__AQ". An empty upload column
            // writes no element.
            WriteElementWithValue("form.attachments['copyOfStatement']", dr["FUpload1"].ToString());
            WriteElementWithValue("form.attachments['copyOfJudgement']", dr["FUpload2"].ToString());
            WriteElementWithValue("form.attachments['other']", dr["FUpload3"].ToString());
            // Closes Declaration and then FORM8.
            xtw.WriteEndElement();
            xtw.WriteEndElement();
            xtw.WriteEndDocument();
            xtw.Flush();
            strm.Position = 0;
        }

        /// <summary>
        /// Treats null as empty, then trims and upper-cases the text with the current culture.
        /// </summary>
        private string ToUpper(string value)
        {
            return (value ?? "").Trim().ToUpper();
        }

        /// <summary>
        /// Maps the stored answer codes "1" and "2" to "Y" and "N". Anything else, empty text
        /// included, gives an empty string, which the two-argument InsertElement then skips, so the
        /// element is left out.
        /// </summary>
        private string getNumVal(string value)
        {
            switch (value)
            {
                case "1":
                    value = "Y";
                    break;

                case "2":
                    value = "N";
                    break;

                default:
                    value = "";
                    break;
            }

            return value;
        }

        /// <summary>
        /// Left-pads to the given length. Longer text is unchanged and empty text becomes all pad
        /// characters: ("", '0', 2) gives "00" and ("3", '0', 2) gives "03".
        /// </summary>
        private string FormatString(string value, char formatChar, int length)
        {
            return value.PadLeft(length, formatChar);
        }

        public string RemoveInvalidXMLChars(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            return _invalidXMLChars.Replace(text, "");
        }

        #endregion

        #region "Xml Write Functions"
        /// <summary>
        /// Opens an element with one attribute and leaves it open, so the caller must close it with
        /// CloseElement.
        /// </summary>
        private void WriteElementWithAttribute(string Element, string AttributeName, string AttributeValue)
        {
            StateXmlElement(Element);
            xtw.WriteAttributeString(AttributeName, AttributeValue);
        }

        /// <summary>
        /// Like the three-argument form, but closes the element at once when EndElement is true,
        /// giving an element that has only the attribute.
        /// </summary>
        private void WriteElementWithAttribute(string Element, string AttributeName, string AttributeValue, bool EndElement)
        {
            StateXmlElement(Element);
            xtw.WriteAttributeString(AttributeName, AttributeValue);
            if (EndElement)
            {
                xtw.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes one text element under the naming and cleaning rules. Pattern characters are
        /// stripped from the value. An empty or whitespace-only value, or a blank name, writes
        /// nothing. The name goes through SetElementName and the value is written trimmed. Value
        /// must not be null, because ToString is called on it first.
        /// </summary>
        private void WriteElementWithValue(string Element, object Value)
        {
            Value = RemoveInvalidXMLChars(Value.ToString());
            // Skipping empty values is what makes optional fields disappear from the output rather
            // than appear as empty elements.
            if (Value.ToString().Trim() == "")
            {
                return;
            }

            if (Element.Trim() == "")
            {
                return;
            }
            // Renaming happens here and again inside StateXmlElement; the markers contain none of
            // the replaced characters, so the second pass leaves the name unchanged.
            Element = SetElementName(Element);
            StateXmlElement(Element.Trim());
            xtw.WriteString(Value.ToString().Trim());
            xtw.WriteEndElement();
        }

        /// <summary>
        /// Opens an element after SetElementName. An empty name opens nothing, and a caller that
        /// still closes afterwards would then close the enclosing element instead, so names passed
        /// here must not be empty.
        /// </summary>
        private void StateXmlElement(string ElementName)
        {
            if (ElementName == "")
            {
                return;
            }
            ElementName = SetElementName(ElementName);
            xtw.WriteStartElement(ElementName);
        }

        /// <summary>
        /// Opens an element in the given namespace without SetElementName; the writer adds a
        /// namespace declaration when that namespace is not already in scope.
        /// </summary>
        public void StateXmlElement(string ElementName, string Ns)
        {
            xtw.WriteStartElement(ElementName, Ns);
        }

        /// <summary>
        /// Prefix, local name and namespace form. GenerateXML15CB uses it so the root carries the
        /// FORM15CB prefix together with its declaration.
        /// </summary>
        public void StateXmlElement(string Prefix, string ElementName, string Ns)
        {
            xtw.WriteStartElement(Prefix, ElementName, Ns);
        }

        /// <summary>
        /// Closes the innermost open element; each call must pair with an element that was actually
        /// opened.
        /// </summary>
        public void CloseElement()
        {
            xtw.WriteEndElement();
        }
        #endregion

        #region "Error Functions"

        /// <summary>
        /// Adds the SrNo and ErrorDesc columns that InsertError needs. They are added to the same
        /// table on every call, so a second call on one instance throws because the column names
        /// already exist.
        /// </summary>
        public void CreateErrorTable()
        {
            TblError.TableName = "TblError";
            TblError.Columns.AddRange(new DataColumn[] { new DataColumn("SrNo",typeof(Int32)), new DataColumn("ErrorDesc", typeof(string)) });
        }

        /// <summary>
        /// Appends a row to TblXmlErrors numbered from 1 by the current row count; null or empty
        /// messages are ignored.
        /// </summary>
        public void InsertXmlError(string ErrorDesc)
        {
            if (!string.IsNullOrEmpty(ErrorDesc))
            {
                DataRow drErr = TblXmlErrors.NewRow();
                drErr["SrNo"] = TblXmlErrors.Rows.Count + 1;
                drErr["ErrorDesc"] = ErrorDesc;
                TblXmlErrors.Rows.Add(drErr);
            }
        }

        /// <summary>
        /// Same as InsertXmlError but writes to TblError, the table that the Form 1 path reports
        /// from.
        /// </summary>
        public void InsertError(string ErrorDesc)
        {
            if (!string.IsNullOrEmpty(ErrorDesc))
            {
                
                DataRow drErr = TblError.NewRow();
                drErr["SrNo"] = TblError.Rows.Count + 1;
                drErr["ErrorDesc"] = ErrorDesc;
                TblError.Rows.Add(drErr);
                
            }
        }

        #endregion

        #region "Insert Element Fn"

        /// <summary>
        /// Writes the element when the value has visible text. A blank or whitespace-only value
        /// records ErrMsg in TblXmlErrors instead. ElementValue must not be null, because Trim is
        /// called on it.
        /// </summary>
        public void InsertElement(string ElementName, string ElementValue, string ErrMsg)
        {
            if (ElementValue.Trim() == "")
            {
                InsertXmlError(ErrMsg);
                return;
            }
            else
            {
                InsertElement(ElementName, ElementValue);
            }
        }
        /// <summary>
        /// Writes the name unchanged with WriteElementString, which escapes the text but neither
        /// trims nor strips it. Only null or empty values are skipped, so whitespace-only text is
        /// still written.
        /// </summary>
        public void InsertElement(string ElementName, string ElementValue)
        {
                if (string.IsNullOrEmpty(ElementValue))
                {
                    return;
                }
                xtw.WriteElementString(ElementName, ElementValue);
        }

        /// <summary>
        /// Like the two-argument form, except that a mandatory element is written even when its
        /// value is null or empty, producing an empty element.
        /// </summary>
        public void InsertElement(string ElementName, string ElementValue, bool isMendatory)
        {
            if (string.IsNullOrEmpty(ElementValue) && !isMendatory)
            {
                return;
            }
            xtw.WriteElementString(ElementName, ElementValue);
        }

        /// <summary>
        /// Looks up one field in a DataView. The filter is set on the shared view and stays in
        /// place after the call, so every caller passes its complete filter. The first matching
        /// row's ElementData is written, converted to year-month-day when the element name contains
        /// "date" in any case and the value is not empty; text that is not a date makes
        /// Convert.ToDateTime throw. An empty value still writes an empty element. With no matching
        /// row, a non-empty ErrMsg goes to TblError, and an empty ErrMsg marks the field as
        /// optional.
        /// </summary>
        public void InsertElement(string ElementName, DataView dvT, string RowFilter, string ErrMsg)
        {
            dvT.RowFilter = RowFilter;
            if (dvT.Count > 0)
            {
                string ElementValue = dvT[0]["ElementData"].ToString();
                if (ElementValue != "" && ElementName.ToLower().IndexOf("date") >= 0)
                {
                    ElementValue = Convert.ToDateTime(ElementValue).ToString("yyyy-MM-dd");
                }
                xtw.WriteElementString(ElementName, ElementValue);
            }
            else
            {
                if (!string.IsNullOrEmpty(ErrMsg))
                {
                    InsertError(ErrMsg);
                }
            }

        }

        /// <summary>
        /// Turns a date value into year-month-day text. Null or blank input gives an empty string,
        /// and so does the sentinel tested below. Text that cannot parse makes Convert.ToDateTime
        /// throw. Callers pass DateTime.Now to get today's date in the same form.
        /// </summary>
        public string ParseDate(object objDate)
        {
            string retDate = "";
            if (objDate != null && !objDate.ToString().Trim().Equals(""))
            {
                DateTime dtDateObj = Convert.ToDateTime(objDate);
                if ((dtDateObj.Day == 1) && (dtDateObj.Month == 1) && (dtDateObj.Year == 1900))
                {
                    retDate = "";
                }
                else
                {
                    retDate = dtDateObj.ToString("yyyy-MM-dd");
                }
            }
            return retDate;
        }
        #endregion

        #region "Set Element Name"

        /// <summary>
        /// Makes names usable as XML element names by replacing ], [, space, ^ and ' with fixed
        /// marker strings. None of the markers contains a replaced character, so the order of the
        /// replacements does not change the result: "a[0]" becomes "aBQ_BQ0AQ__AQ".
        /// </summary>
        public string SetElementName(string ElementName2Set)
        {

            ElementName2Set = ElementName2Set.Replace("]", "AQ__AQ").Replace("[", "BQ_BQ").Replace(" ", "CQ___CQ").Replace("^", "DQ____DQ").Replace("'", "EQ____EQ");
            return ElementName2Set;
        }

        #endregion

        #region FORM 15CA /CB


        /// <summary>
        /// Builds one FORM15CA file per row returned for the given entry IDs, writes the files into
        /// ReportFolderPath, zips them and returns the zip's full path. Rows with missing mandatory
        /// values add messages to TblXmlErrors. Only when no such message exists are the files
        /// checked against the two schema files, with validation messages going into the same
        /// table. Every file is zipped either way.
        /// </summary>
        public string GenerateBulk15CAXml(string EntryIDs, string ReportFolderPath)
        {
           
            // A new error table for each call; columns added without a type hold strings.
            TblXmlErrors = new DataTable();
            TblXmlErrors.Columns.AddRange(new DataColumn[] { new DataColumn("SrNo"), new DataColumn("ErrorDesc") });
            dataConnSQL con = new dataConnSQL((int)EnumClass.Library.eFUNCTIONS, 0);
            // Query type 37 returns the rows for the listed entries, with EntryIDs passed as one
            // text value; the four tilde-separated parameter names sit alongside the four values.
            DataSet dsData = con.FillDataset("usp_frm_General", "@QryTyp~@PartyCode~@Assyear~@EntryIDs"
                , new object[] { 37, PartyCode, AssYear, EntryIDs });
            // A database error is raised as an exception before any file is written.
            if (con.LastError != null)
            {
                throw new Exception(con.LastError);
            }
            DataTable dr = dsData.Tables[0];
            string XmlFile = "";
             for (int j = 0; j < dr.Rows.Count; j++)
             {
                DataRow DRow = dr.Rows[j];

                #region Part A or B  Single Record XML
                // Each row gets its own stream and writer, replacing the shared fields.
                strm = new MemoryStream();
                xtw = new XmlTextWriter(strm, Encoding.UTF8);
                xtw.Formatting = Formatting.Indented;
                xtw.Indentation = 4;
                xtw.WriteStartDocument();
                // The root and every data element carry literal prefixes, written as text by
                // InsertElement, and the xmlns attributes below declare those prefixes.
                StateXmlElement("ns5:FORM15CA");
                xtw.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
                xtw.WriteAttributeString("xmlns:Form", "http://incometaxindiaefiling.gov.in/common");
                xtw.WriteAttributeString("xmlns:FORM15CA", "http://incometaxindiaefiling.gov.in/FORM15CA");
                xtw.WriteAttributeString("xmlns:FORM15CB", "http://incometaxindiaefiling.gov.in/FORM15CB");
                xtw.WriteAttributeString("xmlns:ns5", "http://incometaxindiaefiling.gov.in/FORM15CAB");

                // The creation header holds fixed software strings and today's date in
                // year-month-day form.
                StateXmlElement("Form:CreationInfo");
                InsertElement("Form:SWVersionNo", "1.0");
                InsertElement("Form:SWCreatedBy", "PROFESSIONAL BELSARA P LTD");
                InsertElement("Form:XMLCreatedBy", "COMPUTAX");
                InsertElement("Form:XMLCreationDate", ParseDate(DateTime.Now));
                InsertElement("Form:IntermediaryCity", "Jaipur");

                CloseElement();//CreationInfo
                StateXmlElement("Form:Form_Details");
                InsertElement("Form:FormName", "FORM15CA");
                InsertElement("Form:Description", "FORM15CA");
                // The year comes from the FormsAssYear session value, cut to four characters, so
                // this path needs a live HTTP request whose session holds that value. The year
                // given to the constructor is not used for this element.
                InsertElement("Form:AssessmentYear", System.Web.HttpContext.Current.Session["FormsAssYear"].ToString().Substring(0, 4));
                InsertElement("Form:SchemaVer", "Ver1.0");
                InsertElement("Form:FormVer", "1.1");

                CloseElement(); //Form_Details

                //form 15CA Started

                string PartAB = DRow["PartAB"].ToString();
                // PartAB chooses which column prefix feeds each section below: A_ for PA, BA_ (and
                // one B_ column) for PB, CA_ and CB_ for PC and DA_ for PD, with matching Ver
                // columns for the declaration. Any other value still writes the section wrappers,
                // but with no fields.
                InsertElement("ns5:PartType", PartAB);
                StateXmlElement("ns5:RemitterDetls");
                // Part A remitter: the TAN element appears only when the column has text, and a
                // missing city, country, email or phone adds a message to the error table instead
                // of an element.
                if (PartAB == "PA")
                {

                    InsertElement("ns5:NameRemitter", DRow["A_RemitterNm"].ToString().ToUpper());
                    InsertElement("ns5:PAN", DRow["A_RemitterPAN"].ToString());
                    if (DRow["A_RemitterTAN"].ToString().Trim() != "")
                    {
                        InsertElement("ns5:Tan", DRow["A_RemitterTAN"].ToString());
                    }
                    StateXmlElement("ns5:RemitterAddrs");
                    InsertElement("ns5:PremisesBuildingVillage", DRow["A_RemitterBuilt"].ToString());
                    if (!string.IsNullOrEmpty(DRow["A_RemitterCity"].ToString()))
                    {

                        InsertElement("ns5:TownCityDistrict", DRow["A_RemitterCity"].ToString());
                    }
                    else
                    {
                        InsertXmlError("Remitter City is Mandatory");
                    }
                    InsertElement("ns5:FlatDoorBuilding", DRow["A_RemitterFlat"].ToString());
                    InsertElement("ns5:AreaLocality", DRow["A_RemitterArea"].ToString());
                    InsertElement("ns5:Pincode", DRow["A_RemitterPin"].ToString());
                    InsertElement("Form:State", DRow["A_RemitterState"].ToString());

                    InsertElement("ns5:RoadStreet", DRow["A_RemitterRoad"].ToString());
                    // The country check and the write are separate. Blank text adds an error, and
                    // whitespace-only text is still written below, because that write tests only
                    // for null or empty.
                    if (DRow["A_RemitterCountry"].ToString().Trim() == "")
                    {
                        InsertXmlError("Remitter Country is Mandatory");
                    }
                    if(!string.IsNullOrEmpty(DRow["A_RemitterCountry"].ToString()))
                    {
                        InsertElement("ns5:Country", DRow["A_RemitterCountry"].ToString());
                    }


                    // Closes RemitterAddrs; the email, phone, status and residency elements that
                    // follow belong directly to RemitterDetls.
                    CloseElement();

                    if (DRow["A_RemitterEmailID"].ToString().Trim() == "")
                    {
                        InsertXmlError("Remitter Email ID is mandatory");
                    }
                    else
                    {
                        InsertElement("ns5:EmailRemitter", DRow["A_RemitterEmailID"].ToString());
                    }
                    if (DRow["A_RemitterPhone"].ToString().Trim() == "")
                    {
                        InsertXmlError("Remitter Phone No is mandatory");
                    }
                    else
                    {
                        InsertElement("ns5:PhoneRemitter", DRow["A_RemitterPhone"].ToString());

                    }
                    // The three-argument form adds the message and writes no element when the
                    // status is blank.
                    InsertElement("ns5:Status", DRow["A_RemitterStatus"].ToString(), "Remitter Status is mandatory");
                    InsertElement("ns5:DomesticFlg", DRow["A_RemitterResStatus"].ToString());
                }
                else if (PartAB == "PB")
                {

                    // Part B remitter: unlike Part A, the TAN is written whenever it is non-empty,
                    // and a missing city adds no error.
                    InsertElement("ns5:NameRemitter", DRow["BA_RemitterNm"].ToString().ToUpper());
                    InsertElement("ns5:PAN", DRow["BA_RemitterPAN"].ToString());
                    InsertElement("ns5:Tan", DRow["BA_RemitterTAN"].ToString());
                    StateXmlElement("ns5:RemitterAddrs");
                    InsertElement("ns5:PremisesBuildingVillage", DRow["BA_RemitterBuild"].ToString());
                    // In part B the city column feeds TownCityDistrict and the road column feeds
                    // RoadStreet.
                    InsertElement("ns5:TownCityDistrict", DRow["BA_RemitterCity"].ToString());
                    InsertElement("ns5:FlatDoorBuilding", DRow["BA_RemitterFlat"].ToString());
                    InsertElement("ns5:AreaLocality", DRow["BA_RemitterArea"].ToString());
                    InsertElement("ns5:Pincode", DRow["BA_RemitterPin"].ToString());
                    InsertElement("Form:State", DRow["BA_RemitterState"].ToString());



                    InsertElement("ns5:RoadStreet", DRow["BA_RemitterRoad"].ToString());
                    if (DRow["BA_RemitterCountry"].ToString().Trim() == "")
                    {
                        InsertXmlError("Remitter Country is Mandatory");
                    }
                    InsertElement("ns5:Country", DRow["BA_RemitterCountry"].ToString());
                    CloseElement();
                    if (DRow["BA_RemitterEmailID"].ToString().Trim() == "")
                    {
                        InsertXmlError("Remitter Email ID is mandatory");
                    }
                    else
                    {
                        InsertElement("ns5:EmailRemitter", DRow["BA_RemitterEmailID"].ToString());

                    }
                    if (DRow["BA_RemitterPhone"].ToString().Trim() == "")
                    {
                        InsertXmlError("Remitter Phone No is mandatory");
                    }
                    else
                    {
                        InsertElement("ns5:PhoneRemitter", DRow["BA_RemitterPhone"].ToString());

                    }
                    InsertElement("ns5:Status", DRow["BA_RemitterStatus"].ToString(), "Remitter Status is mandatory");


                    InsertElement("ns5:DomesticFlg", DRow["BA_RemitterResidentialStatus"].ToString());
                }
                else if (PartAB == "PC")
                {

                    // The Part C remitter carries the principal place of business and four office
                    // codes after the common fields.
                    InsertElement("ns5:NameRemitter", DRow["CA_RemitterNm"].ToString().ToUpper());
                    InsertElement("ns5:PAN", DRow["CA_RemitterPAN"].ToString());
                    InsertElement("ns5:Tan", DRow["CA_RemitterTAN"].ToString());
                    StateXmlElement("ns5:RemitterAddrs");
                    if (DRow["CA_RemitterBuild"].ToString().Trim() != "")
                    {
                        InsertElement("ns5:PremisesBuildingVillage", DRow["CA_RemitterBuild"].ToString());
                    }
                    if (DRow["CA_RemitterCity"].ToString().Trim() != "")
                    {
                        InsertElement("ns5:TownCityDistrict", DRow["CA_RemitterCity"].ToString());
                    }
                    else
                    {
                        InsertXmlError("Remitter City is Mandatory");
                    }
                    InsertElement("ns5:FlatDoorBuilding", DRow["CA_RemitterFlat"].ToString());
                    InsertElement("ns5:AreaLocality", DRow["CA_RemitterArea"].ToString());
                    InsertElement("ns5:Pincode", DRow["CA_RemitterPin"].ToString());
                    InsertElement("Form:State", DRow["CA_RemitterState"].ToString());


                    InsertElement("ns5:RoadStreet", DRow["CA_RemitterRoad"].ToString());
                    if (DRow["CA_RemitterCountry"].ToString().Trim() == "")
                    {
                        InsertXmlError("Remitter Country is Mandatory");
                    }
                    InsertElement("ns5:Country", DRow["CA_RemitterCountry"].ToString());
                    CloseElement();
                    if (DRow["CA_RemitterEmail"].ToString().Trim() == "")
                    {
                        InsertXmlError("Remitter Email ID is mandatory");
                    }
                    else
                    {
                        InsertElement("ns5:EmailRemitter", DRow["CA_RemitterEmail"].ToString());

                    }
                    if (DRow["CA_RemitterPhone"].ToString().Trim() == "")
                    {
                        InsertXmlError("Remitter Phone No is mandatory");
                    }
                    else
                    {
                        InsertElement("ns5:PhoneRemitter", DRow["CA_RemitterPhone"].ToString());

                    }
                    InsertElement("ns5:Status", DRow["CA_RemitterStatus"].ToString(), "Remitter Status is mandatory");

                    InsertElement("ns5:PrincPlcBusRemter", DRow["CA_PrincipalPlaceBuss"].ToString().ToUpper());

                    InsertElement("ns5:DomesticFlg", DRow["CA_RemitterResStatus"].ToString());
                    InsertElement("ns5:AreaCode", DRow["CA_AreaCode"].ToString());
                    InsertElement("ns5:AoType", DRow["CA_AoType"].ToString());
                    InsertElement("ns5:RangeCode", DRow["CA_RangeCode"].ToString());
                    InsertElement("ns5:AoNumber", DRow["CA_AoNumber"].ToString());
                }



                else if (PartAB == "PD")
                {

                    // The Part D remitter follows the Part C pattern without the extra office
                    // fields.
                    InsertElement("ns5:NameRemitter", DRow["DA_RemitterNm"].ToString().ToUpper());
                    InsertElement("ns5:PAN", DRow["DA_RemitterPAN"].ToString());
                    InsertElement("ns5:Tan", DRow["DA_RemitterTAN"].ToString());
                    StateXmlElement("ns5:RemitterAddrs");
                    InsertElement("ns5:PremisesBuildingVillage", DRow["DA_RemitterBuild"].ToString());
                    if (DRow["DA_RemitterCity"].ToString().Trim() != "")
                    {
                        InsertElement("ns5:TownCityDistrict", DRow["DA_RemitterCity"].ToString());
                    }
                    else
                    {
                        InsertXmlError("Remitter City is Mandatory");
                    }
                    InsertElement("ns5:FlatDoorBuilding", DRow["DA_RemitterFlat"].ToString());
                    InsertElement("ns5:AreaLocality", DRow["DA_RemitterArea"].ToString());
                    InsertElement("ns5:Pincode", DRow["DA_RemitterPin"].ToString());
                    InsertElement("Form:State", DRow["DA_RemitterState"].ToString());


                    InsertElement("ns5:RoadStreet", DRow["DA_RemitterRoad"].ToString());
                    if (DRow["DA_RemitterCountry"].ToString().Trim() == "")
                    {
                        InsertXmlError("Remitter Country is Mandatory");
                    }
                    InsertElement("ns5:Country", DRow["DA_RemitterCountry"].ToString());
                    CloseElement();
                    if (DRow["DA_RemitterEmail"].ToString().Trim() == "")
                    {
                        InsertXmlError("Remitter Email ID is mandatory");
                    }
                    else
                    {
                        InsertElement("ns5:EmailRemitter", DRow["DA_RemitterEmail"].ToString());
                    }
                    if (DRow["DA_RemitterPhone"].ToString().Trim() == "")
                    {
                        InsertXmlError("Remitter Phone No is mandatory");
                    }
                    else
                    {
                        InsertElement("ns5:PhoneRemitter", DRow["DA_RemitterPhone"].ToString());

                    }
                    InsertElement("ns5:Status", DRow["DA_RemitterStatus"].ToString(), "Remitter Status is mandatory");
                    InsertElement("ns5:DomesticFlg", DRow["DA_RemitterResStatus"].ToString());

                }


                // Closes RemitterDetls whichever part was written.
                CloseElement();
                StateXmlElement("ns5:RemitteeDetls");
                // Remittee sections. In Part A the zip goes to Pincode when the country is INDIA
                // or 91 and to ZipCode otherwise.
                if (PartAB == "PA")
                {
                    // A blank remittee name adds the message and writes no element.
                    InsertElement("ns5:NameRemittee", DRow["A_RemiteeNm"].ToString().ToUpper().Trim(), "Name of Ramittee is mandatory");
                    InsertElement("ns5:PanRemittee", DRow["A_RemiteePAN"].ToString());
                    StateXmlElement("ns5:RemitteeAddrs");
                    InsertElement("ns5:PremisesBuildingVillage", DRow["A_RemiteeBuild"].ToString());
                    InsertElement("ns5:TownCityDistrict", DRow["A_RemiteeCity"].ToString());
                    InsertElement("ns5:FlatDoorBuilding", DRow["A_RemiteeFlat"].ToString().Trim());
                    InsertElement("ns5:AreaLocality", DRow["A_RemiteeArea"].ToString());
                    if (DRow["A_RemiteeCountry"].ToString() == "INDIA" || DRow["A_RemiteeCountry"].ToString() == "91")
                    {
                        InsertElement("ns5:Pincode", DRow["A_RemiteeZip"].ToString());
                    }
                    else
                    {
                        InsertElement("ns5:ZipCode", DRow["A_RemiteeZip"].ToString());
                    }
                    InsertElement("Form:State", DRow["A_RemiteeState"].ToString());

                    InsertElement("ns5:RoadStreet", DRow["A_RemiteeRoad"].ToString());
                    InsertElement("ns5:Country", DRow["A_RemiteeCountry"].ToString());
                    CloseElement();

                    InsertElement("ns5:EmailRemittee", DRow["A_RemiteeEmail"].ToString());

                    InsertElement("ns5:PhoneRemittee", DRow["A_RemiteePhone"].ToString());
                    InsertElement("ns5:CountryRemMade", DRow["A_RemiteeCountryRmade"].ToString());




                }
                else if (PartAB == "PB")
                {
                    // Part B joins the road and flat columns with no separator into
                    // FlatDoorBuilding, so road "MG Road" and flat "12" give "MG Road12", and it
                    // writes no RoadStreet element.
                    InsertElement("ns5:NameRemittee", DRow["BA_RemiteeNm"].ToString().ToUpper().Trim(), "Name of Ramittee is mandatory");
                    InsertElement("ns5:PanRemittee", DRow["BA_RemiteePAN"].ToString());
                    StateXmlElement("ns5:RemitteeAddrs");
                    InsertElement("ns5:PremisesBuildingVillage", DRow["BA_RemiteeBuild"].ToString());
                    InsertElement("ns5:TownCityDistrict", DRow["BA_RemiteeCity"].ToString());
                    InsertElement("ns5:FlatDoorBuilding", DRow["BA_RemiteeRoad"].ToString() + DRow["BA_RemiteeFlat"].ToString());
                    InsertElement("ns5:AreaLocality", DRow["B_RemiteeArea"].ToString());
                    InsertElement("ns5:Pincode", DRow["BA_RemiteeZip"].ToString());

                    InsertElement("Form:State", DRow["BA_RemiteeState"].ToString());
                    InsertElement("ns5:Country", DRow["BA_RemiteeCountry"].ToString());
                    CloseElement();
                    InsertElement("ns5:EmailRemittee", DRow["BA_RemiteeEmail"].ToString());
                    InsertElement("ns5:PhoneRemittee", DRow["BA_RemiteePhone"].ToString());

                }
                else if (PartAB == "PC")
                {
                    InsertElement("ns5:NameRemittee", DRow["CA_RemitteeNm"].ToString().ToUpper().Trim(), "Name of Ramittee is mandatory");
                    InsertElement("ns5:PanRemittee", DRow["CA_RemitteePAN"].ToString());

                    InsertElement("ns5:StatusRemittee", DRow["CA_RemitteeStatus"].ToString());
                    StateXmlElement("ns5:RemitteeAddrs");
                    InsertElement("ns5:PremisesBuildingVillage", DRow["CA_RemitteeBuild"].ToString());
                    InsertElement("ns5:TownCityDistrict", DRow["CA_RemitteeCity"].ToString());
                    InsertElement("ns5:FlatDoorBuilding", DRow["CA_RemitteeFlat"].ToString());
                    InsertElement("ns5:AreaLocality", DRow["CA_RemitteeArea"].ToString());
                    // Part C tests only for code 91 when choosing between Pincode and ZipCode.
                    if (DRow["CA_RemitteeCountry"].ToString() == "91")
                    {
                        InsertElement("ns5:Pincode", DRow["CA_RemitteeZip"].ToString());
                    }
                    else
                    {
                        InsertElement("ns5:ZipCode", DRow["CA_RemitteeZip"].ToString());
                    }
                    InsertElement("Form:State", DRow["CA_RemitteeState"].ToString());
                    InsertElement("ns5:RoadStreet", DRow["CA_RemitteeRoad"].ToString());
                    InsertElement("ns5:Country", DRow["CA_RemitteeCountry"].ToString());
                    CloseElement();
                    InsertElement("ns5:EmailRemittee", DRow["CA_RemitteeEmailID"].ToString());

                    InsertElement("ns5:PhoneRemittee", DRow["CA_RemitteePhone"].ToString());

                    InsertElement("ns5:PrincPlcBusRemtee", DRow["CA_RemitteePrincPlace"].ToString().ToUpper());


                }
                else if (PartAB == "PD")
                {
                    InsertElement("ns5:NameRemittee", DRow["DA_RemitteeNm"].ToString().ToUpper().Trim(), "Name of Ramittee is mandatory");
                    InsertElement("ns5:PanRemittee", DRow["DA_RemitteePAN"].ToString());
                    StateXmlElement("ns5:RemitteeAddrs");
                    InsertElement("ns5:PremisesBuildingVillage", DRow["DA_RemitteeBuild"].ToString());
                    InsertElement("ns5:TownCityDistrict", DRow["DA_RemitteeCity"].ToString());
                    // Part D joins road and flat the same way as Part B and always writes ZipCode.
                    InsertElement("ns5:FlatDoorBuilding", DRow["DA_RemitteeRoad"].ToString() + DRow["DA_RemitteeFlat"].ToString());
                    InsertElement("ns5:AreaLocality", DRow["DA_RemitteeArea"].ToString());
                    InsertElement("ns5:ZipCode", DRow["DA_RemitteeZip"].ToString());

                    InsertElement("Form:State", DRow["DA_RemitteeState"].ToString());
                    InsertElement("ns5:Country", DRow["DA_RemitteeCountry"].ToString());
                    CloseElement();
                    InsertElement("ns5:EmailRemittee", DRow["DA_RemitteeEmailID"].ToString());

                    InsertElement("ns5:PhoneRemittee", DRow["DA_RemitteePhone"].ToString());

                }

                // Closes RemitteeDetls.
                CloseElement();//RemitteeDetails

                // Each part carries its own mix of amounts, bank, date and code fields; dates pass
                // through ParseDate, so empty dates write no element.
                StateXmlElement("ns5:RemittanceDetls");

                if (PartAB == "PA")
                {
                    InsertElement("ns5:AmtPayBefTds", DRow["A_RemitanceAmout"].ToString());
                    InsertElement("ns5:AggAmtRem", DRow["A_RemitanceAgrgtAmt"].ToString());
                    InsertElement("ns5:NameBankCode", DRow["A_RemitanceBankNm"].ToString());
                    InsertElement("ns5:BranchName", DRow["A_RemitanceBranchNm"].ToString().ToUpper());
                    InsertElement("ns5:PropDateRem", ParseDate(DRow["A_RemitancePrpsdDate"].ToString()));

                    // The nature code gains a "16." prefix unless it already contains that text:
                    // "99" becomes "16.99" and "16.99" is kept. An empty column still gives "16."
                    // and is written.
                    InsertElement("ns5:NatureRemCategory", (DRow["A_RemitanceNature"].ToString().IndexOf("16.") < 0 ? "16." : "") + DRow["A_RemitanceNature"].ToString());
                    InsertElement("ns5:AmtTaxDeductn", DRow["A_RemitanceTaxDeduct"].ToString());
                    InsertElement("ns5:DateOfDeductn", ParseDate(DRow["A_RemitanceDeductDate"].ToString()));
                    InsertElement("ns5:RevPurCategory", DRow["A_RemitancePurposeCodeRBI"].ToString());
                    InsertElement("ns5:RevPurCode", DRow["A_RemitanceSubPurposeCodeRBI"].ToString());


                    InsertElement("ns5:RateofTDS", DRow["A_RemitanceRateTds"].ToString());
                }
                else if (PartAB == "PB")
                {

                    InsertElement("ns5:NameBankCode", DRow["BA_RemittanceBankNm"].ToString());
                    InsertElement("ns5:NameBankDesc", DRow["BA_RemittanceBankNmOth"].ToString());
                    InsertElement("ns5:BranchName", DRow["BA_RemittanceBranchNm"].ToString().ToUpper());
                    InsertElement("ns5:PropDateRem", ParseDate(DRow["BA_RemittancePrpsdDate"].ToString()));

                    InsertElement("ns5:NatureRemCategory", (DRow["BA_RemittanceNature"].ToString().IndexOf("16.") < 0 ? "16." : "") + DRow["BA_RemittanceNature"].ToString());
                    // For Part B, NatureRemCode carries the free-text nature column.
                    InsertElement("ns5:NatureRemCode", DRow["BA_RemittanceNatureOth"].ToString());
                    InsertElement("ns5:AmtTaxDeductn", DRow["BA_RemitanceTaxDeduct"].ToString());
                    InsertElement("ns5:DateOfDeductn", ParseDate(DRow["BA_RemitanceDeductDate"].ToString()));
                    InsertElement("ns5:BsrCode", DRow["BA_RemittanceBSR"].ToString());
                    InsertElement("ns5:CountryRemMadeSecb", DRow["BA_RemittanceCountryRmade"].ToString());

                    InsertElement("ns5:CountryRemMadeSecbDesc", DRow["BA_RemittanceCountryRmadeOther"].ToString());
                    InsertElement("ns5:CurrencySecbCode", DRow["BA_RemittanceCurrency"].ToString());
                    InsertElement("ns5:AmtPayForgnRem", DRow["BA_RemittanceAmtPybl"].ToString());
                    InsertElement("ns5:AmtPayIndRem", DRow["BA_RemittanceIndRs"].ToString());
                    InsertElement("ns5:RevPurCategory", DRow["BA_RemitancePurposeCodeRBI"].ToString());
                    InsertElement("ns5:RevPurCode", DRow["BA_RemitanceSubPurposeCodeRBI"].ToString());
                    InsertElement("ns5:RateofTDS", DRow["BA_RemitanceRateTds"].ToString());

                }
                else if (PartAB == "PC")
                {
                    InsertElement("ns5:NameBankCode", DRow["CB_RemittanceBankNm"].ToString());
                    InsertElement("ns5:BranchName", DRow["CB_RemittanceBranchNm"].ToString().ToUpper());
                    InsertElement("ns5:PropDateRem", ParseDate(DRow["CB_RemittancePrpsdDate"].ToString()));

                    InsertElement("ns5:NatureRemCategory", (DRow["CB_RemittanceNature"].ToString().IndexOf("16.") < 0 ? "16." : "") + DRow["CB_RemittanceNature"].ToString());
                    InsertElement("ns5:BsrCode", DRow["CB_RemittanceBSR"].ToString());
                    InsertElement("ns5:CountryRemMadeSecb", DRow["CB_RemittanceCountryRmade"].ToString());
                    InsertElement("ns5:CountryRemMadeSecbDesc", DRow["CB_RemittanceCountryRmadeOther"].ToString());
                    InsertElement("ns5:CurrencySecbCode", DRow["CB_RemittanceCurrency"].ToString());
                    InsertElement("ns5:AmtPayForgnRem", DRow["CB_RemittanceAmtPybl"].ToString());
                    InsertElement("ns5:AmtPayIndRem", DRow["CB_RemittanceIndRs"].ToString());
                    // Only "YES" maps to "Y". Any other value maps to "N".
                    InsertElement("ns5:TaxPayGrossSecb", (DRow["CB_TaxPyblGrsUp"].ToString().ToUpper() == "YES") ? "Y" : "N");
                    InsertElement("ns5:RevPurCategory", DRow["CB_RemitancePurposeCodeRBI"].ToString());
                    InsertElement("ns5:RevPurCode", DRow["CB_RemitanceSubPurposeCodeRBI"].ToString());
                }
                else if (PartAB == "PD")
                {
                    InsertElement("ns5:NameBankCode", DRow["DA_RemittanceBankNm"].ToString());
                    InsertElement("ns5:BranchName", DRow["DA_RemittanceBranchNm"].ToString().ToUpper());
                    InsertElement("ns5:PropDateRem", ParseDate(DRow["DA_RemittancePrpsdDate"].ToString()));

                    InsertElement("ns5:NatureRemCategory", (DRow["DA_RemitanceNature"].ToString().IndexOf("16.") < 0 ? "16." : "") + DRow["DA_RemitanceNature"].ToString());
                    
                    InsertElement("ns5:BsrCode", DRow["DA_RemittanceBSR"].ToString());
                    InsertElement("ns5:CountryRemMadeSecb", DRow["DA_RemittanceCountryRmade"].ToString());
                    InsertElement("ns5:CurrencySecbCode", DRow["DA_RemittanceCurrency"].ToString());
                    InsertElement("ns5:AmtPayForgnRem", DRow["DA_RemittanceAmtPybl"].ToString());
                    InsertElement("ns5:AmtPayIndRem", DRow["DA_RemittanceIndRs"].ToString());
                    InsertElement("ns5:RevPurCategory", DRow["DA_RemitancePurposeCodeRBI"].ToString());
                    InsertElement("ns5:RevPurCode", DRow["DA_RemitanceSubPurposeCodeRBI"].ToString());
                    InsertElement("ns5:CountryRemMadeRecipient", DRow["DA_RemitteeCountryRmade"].ToString());

                }
                // Closes RemittanceDetls.
                CloseElement();//Remittance Detls

                // Accountant details appear only for Part C. AreaLocality joins road and area with
                // a space and trims, so an empty road gives just the area.
                if (PartAB == "PC")
                {
                    StateXmlElement("ns5:AcctntDetls");
                    InsertElement("ns5:NameAcctnt", DRow["CA_AcntNm"].ToString().ToUpper());
                    InsertElement("ns5:NameFirmAcctnt", DRow["CA_AcntPropNm"].ToString().ToUpper());
                    StateXmlElement("ns5:AcctntAddrs");
                    InsertElement("ns5:PremisesBuildingVillage", DRow["CA_AcntBuild"].ToString());
                    InsertElement("ns5:TownCityDistrict", DRow["CA_AcntCity"].ToString());
                    InsertElement("ns5:FlatDoorBuilding", DRow["CA_AcntFlat"].ToString());
                    InsertElement("ns5:AreaLocality", (DRow["CA_AcntRoad"].ToString() + " " + DRow["CA_AcntArea"].ToString()).Trim());

                    InsertElement("ns5:Pincode", DRow["CA_AcntPin"].ToString());
                    InsertElement("Form:State", DRow["CA_AcntState"].ToString());
                    InsertElement("ns5:Country", DRow["CA_AcntCountry"].ToString());
                    CloseElement(); //AcctntAdrs

                    InsertElement("ns5:MembershipNumber", DRow["CA_AcntRegNo"].ToString());
                    InsertElement("ns5:CertDate", ParseDate(DRow["CA_AcntCertDate"].ToString()));

                    InsertElement("ns5:CertNumber", DRow["CA_AcntCertNo"].ToString());

                    CloseElement();//AcctntDetls 
                }

                // Order details for Parts B and C; the wrapper is shared and the fields differ by
                // part.
                if (PartAB == "PB" || PartAB == "PC")
                {
                    StateXmlElement("ns5:AoOrderDetls");
                    if (PartAB == "PB")
                    {
                        InsertElement("ns5:CertSection", DRow["BA_AooOrder"].ToString());
                        InsertElement("ns5:NameAo", DRow["BA_AoName"].ToString());
                        InsertElement("ns5:DesgAo", DRow["BA_AooDesig"].ToString().ToUpper());
                        InsertElement("ns5:OrderDateAo", ParseDate(DRow["BA_AooCertDate"].ToString()));
                        InsertElement("ns5:OrderNumAo", DRow["BA_AooCertNo"].ToString());
                    }
                    else if (PartAB == "PC")
                    {

                        InsertElement("ns5:OrderAoFlg", DRow["CA_AooOrder"].ToString());
                        // The stored section text maps to a code: "195(2)" gives 1, "195(3)" gives
                        // 2, and any other value, empty included, gives 3.
                        if (DRow["CA_AooSection"].ToString() == "195(2)")
                        {
                            InsertElement("ns5:CertSection", "1");
                        }
                        else if (DRow["CA_AooSection"].ToString() == "195(3)")
                        {
                            InsertElement("ns5:CertSection", "2");
                        }
                        else
                        {
                            InsertElement("ns5:CertSection", "3");
                        }
                        InsertElement("ns5:NameAo", DRow["CA_AooName"].ToString());
                        InsertElement("ns5:DesgAo", DRow["CA_AooDesig"].ToString());
                        InsertElement("ns5:OrderDateAo", ParseDate(DRow["CA_AooCertDate"].ToString()));
                        InsertElement("ns5:OrderNumAo", DRow["CA_AooCertNo"].ToString());
                    }
                    CloseElement();
                }


                // Tax-act details for Part C.
                if (PartAB == "PC")
                {
                    StateXmlElement("ns5:ItActDetails");
                    InsertElement("ns5:SecRemCovered", DRow["CB_ItaSection"].ToString());

                    InsertElement("ns5:AmtIncChrgIt", DRow["CB_ItaIncome"].ToString());
                    InsertElement("ns5:TaxLiablIt", DRow["CB_ItaTaxLibility"].ToString());
                    InsertElement("ns5:BasisDeterTax", DRow["CB_ItaIncomeTax"].ToString().ToUpper());

                    CloseElement();//ItActDetails
                }

                if (PartAB == "PC")
                {
                    StateXmlElement("ns5:DTAADetails");


                    // Each treaty flag is written as Y when the column holds YES or Y and as N
                    // otherwise, and the details that belong to a flag follow only when it is Y.
                    InsertElement("ns5:TaxResidCert", (DRow["CB_DtaaIsCert"].ToString() == "YES" || DRow["CB_DtaaIsCert"].ToString() == "Y") ? "Y" : "N");
                    if (DRow["CB_DtaaIsCert"].ToString() == "YES" || DRow["CB_DtaaIsCert"].ToString() == "Y")
                    {

                        InsertElement("ns5:RelevantDtaa", DRow["CB_DtaaRevDTAA"].ToString());
                        InsertElement("ns5:RelevantArtDtaa", DRow["CB_DtaaNature"].ToString());
                        InsertElement("ns5:TaxIncDtaa", DRow["CB_DtaaTaxIncome"].ToString());
                        InsertElement("ns5:TaxLiablDtaa", DRow["CB_DtaaTaxLibility"].ToString());
                    }
                    InsertElement("ns5:RemForRoyFlg", (DRow["CB_DtaaIsRoyalties"].ToString() == "YES" || DRow["CB_DtaaIsRoyalties"].ToString()=="Y") ? "Y" : "N");
                    if (DRow["CB_DtaaIsRoyalties"].ToString() == "YES" || DRow["CB_DtaaIsRoyalties"].ToString() == "Y")
                    {


                        InsertElement("ns5:ArtDtaa", DRow["CB_DtaaArticle"].ToString());
                        InsertElement("ns5:RateTdsADtaa", DRow["CB_DtaaRate"].ToString());
                    }
                    InsertElement("ns5:RemAcctBusIncFlg", (DRow["CB_DtaaIsBuss"].ToString() == "YES" || DRow["CB_DtaaIsBuss"].ToString() == "Y") ? "Y" : "N");
                    if (DRow["CB_DtaaIsBuss"].ToString() == "YES" || DRow["CB_DtaaIsBuss"].ToString() == "Y")
                    {

                        InsertElement("ns5:AmtToTaxInd", DRow["CB_DtaaTaxIndia"].ToString());
                        InsertElement("ns5:ArrAtRateDedTax", DRow["CB_DtaaTaxRate"].ToString());
                    }
                    InsertElement("ns5:RemOnCapGainFlg", (DRow["CB_DtaaCapGain"].ToString() == "YES" || DRow["CB_DtaaCapGain"].ToString() == "Y") ? "Y" : "N");
                    if (DRow["CB_DtaaCapGain"].ToString() == "YES" || DRow["CB_DtaaCapGain"].ToString() == "Y")
                    {

                        InsertElement("ns5:AmtLongTrm", DRow["CB_DtaaLongCapGain"].ToString());
                        InsertElement("ns5:AmtShortTrm", DRow["CB_DtaaShortCapGain"].ToString());
                        InsertElement("ns5:BasisTaxIncDtaa", DRow["CB_DtaaTaxableIncome"].ToString());
                    }
                    InsertElement("ns5:OtherRemDtaa", (DRow["CB_DtaaSubABC"].ToString() == "YES" || DRow["CB_DtaaSubABC"].ToString()=="Y") ? "Y" : "N");
                    if (DRow["CB_DtaaSubABC"].ToString() == "YES" || DRow["CB_DtaaSubABC"].ToString() == "Y")
                    {

                        InsertElement("ns5:NatureRemDtaa", DRow["CB_DtaaNatureABC"].ToString());
                        // Inside the other-remittance branch, a Y taxable flag writes the TDS rate
                        // and any other value writes the reason element instead.
                        InsertElement("ns5:TaxIndDtaaFlg", (DRow["CB_DtaaTaxableIndia"].ToString() == "YES" || DRow["CB_DtaaTaxableIndia"].ToString()=="Y") ? "Y" : "N");
                        if (DRow["CB_DtaaTaxableIndia"].ToString() == "YES" || DRow["CB_DtaaTaxableIndia"].ToString() == "Y")
                        {
                            InsertElement("ns5:RateTdsDDtaa", DRow["CB_DtaaTDSRate"].ToString());
                        }
                        else
                        {
                            InsertElement("ns5:RelArtDetlDDtaa", DRow["CB_DtaaReason"].ToString());
                        }
                    }

                    CloseElement();//DTTADetails
                }
                if (PartAB == "PC")
                {
                    // TDS details for Part C, with the deduction date in year-month-day form.
                    StateXmlElement("ns5:TDSDetails");

                    InsertElement("ns5:AmtPayForgnTds", DRow["CB_TdsFrngCrncy"].ToString());
                    InsertElement("ns5:AmtPayIndianTds", DRow["CB_TdsIndiaRs"].ToString());
                    InsertElement("ns5:RateTdsSecbFlg", DRow["CB_TdsRateAsPer"].ToString());
                    InsertElement("ns5:RateTdsSecB", DRow["CB_TdsRate"].ToString());
                    InsertElement("ns5:ActlAmtTdsForgn", DRow["CB_TdsActualAmt"].ToString());
                    InsertElement("ns5:DednDateTds", ParseDate(DRow["CB_TdsDeductDate"].ToString()));

                    CloseElement();//TDSDetails

                }
                StateXmlElement("ns5:Declaration");
                if (PartAB == "PA")
                {
                    InsertElement("ns5:LandlordName", DRow["AVer_FatherNm"].ToString());
                    InsertElement("ns5:StyledName", DRow["AVer_FullNm"].ToString());
                    InsertElement("ns5:I_We", DRow["AVer_IWe"].ToString() == "I" ? "1" : "2");
                    InsertElement("ns5:VerificationDate", ParseDate(DateTime.Now));
                    InsertElement("ns5:VerDesignation", DRow["AVer_Capacity"].ToString());
                    InsertElement("ns5:VerificationPlace", DRow["AVer_Place"].ToString());

                }
                else if (PartAB == "PB")
                {
                    InsertElement("ns5:LandlordName", DRow["BVer_FatherNm"].ToString());
                    InsertElement("ns5:StyledName", DRow["BVer_FullNm"].ToString());
                    InsertElement("ns5:I_We", DRow["BVer_IWe"].ToString() == "I" ? "1" : "2");
                    InsertElement("ns5:VerificationDate", ParseDate(DateTime.Now));
                    InsertElement("ns5:VerDesignation", DRow["BVer_Capacity"].ToString());
                    InsertElement("ns5:VerificationPlace", DRow["BVer_Place"].ToString());
                }
                else if (PartAB == "PC")
                {
                    InsertElement("ns5:LandlordName", DRow["CVer_FatherName"].ToString());
                    InsertElement("ns5:StyledName", DRow["CVer_FullName"].ToString());
                    InsertElement("ns5:I_We", DRow["CVer_iwe"].ToString() == "I" ? "1" : "2");
                    InsertElement("ns5:VerificationDate", ParseDate(DateTime.Now));
                    InsertElement("ns5:VerDesignation", DRow["CVer_Capacity"].ToString());
                    InsertElement("ns5:VerificationPlace", DRow["CVer_Place"].ToString());
                }
                else if (PartAB == "PD")
                {
                    InsertElement("ns5:LandlordName", DRow["DVer_FatherName"].ToString());
                    InsertElement("ns5:StyledName", DRow["DVer_FullName"].ToString());
                    InsertElement("ns5:I_We", DRow["DVer_IWe"].ToString() == "I" ? "1" : "2");
                    InsertElement("ns5:VerificationDate", ParseDate(DateTime.Now));
                    InsertElement("ns5:VerDesignation", DRow["DVer_Capacity"].ToString());
                    InsertElement("ns5:VerificationPlace", DRow["DVer_Place"].ToString());
                }
                CloseElement();//Declaration


                // Closes the FORM15CA root; every section above closes what it opened, so this is
                // the last open element.
                CloseElement();//FORM15CA

                xtw.WriteEndDocument();
                xtw.Flush();
                strm.Position = 0;
                // A random number names the file, and File.WriteAllText replaces any file that
                // already has that name.
                string CAFileName = new Random().Next() + ".xml";
                // Disposing the reader also disposes strm; the next row creates a new stream.
                using (StreamReader reader = new StreamReader(strm))
                {
                    string _xmlData = reader.ReadToEnd();
                    File.WriteAllText(Path.Combine(ReportFolderPath, CAFileName), _xmlData);
                    XmlFile = XmlFile + CAFileName + "~";
                }
                // The pause separates the Random instances. On .NET Framework a new Random is
                // seeded from the tick count, so instances created too close together can return
                // the same number and give two rows the same file name.
                Thread.Sleep(100);//to avoid multiple xml download this is next entry depend on another entry
            }



            // A mandatory-field message from any row turns validation off for every file in this
            // batch.
            if (TblXmlErrors.Rows.Count > 0)
            {
                isOwnErrorExist = true;
            }
            // Removes the trailing "~" separator. With no rows the list is empty text, which Split
            // turns into one empty name, and opening or reading that path then fails.
            if (XmlFile.Length > 0)
            {
                XmlFile = XmlFile.Substring(0, XmlFile.Length - 1);
            }
            string[] 
                XmlFiles = XmlFile.Split('~');
            ZipFile zip = new ZipFile();
            for (int j = 0; j < XmlFiles.Length; j++)
            {

                // Validation runs file by file. Messages from all files go into TblXmlErrors, and
                // exceptions such as malformed XML are appended to ErrorList instead of stopping
                // the batch.
                if (!isOwnErrorExist)
                {
                    using (FileStream fs = File.Open(ReportFolderPath + "\\" + XmlFiles[j], FileMode.Open, FileAccess.ReadWrite))
                    {
                        XmlDocument oXml = new XmlDocument();
                        // With XmlResolver set to null the load does not resolve external
                        // references.
                        oXml.XmlResolver = null;
                        oXml.Load(fs);
                        this.xn = oXml.CreateNavigator();
                        // Loading the document has read the stream to its end, so it is rewound
                        // before the validating reader reads it again.
                        fs.Position = 0;

                        XmlSchemaSet sXmlSet = new XmlSchemaSet();

                        //Schema for Common Elements in all forms
                        sXmlSet.Add("http://incometaxindiaefiling.gov.in/common", HttpContext.Current.Server.MapPath("~") + "/RenlarelForms/Schema/Form15CA/Common.xsd");
                        //RBI Purpose Codes and Country Code
                        sXmlSet.Add("http://incometaxindiaefiling.gov.in/FORM15CAB", HttpContext.Current.Server.MapPath("~") + "/RenlarelForms/Schema/Form15CA/Form15CA.xsd");

                        // Because a handler is attached, schema problems are reported through
                        // ValidationCallBack rather than thrown.
                        XmlReaderSettings xSet = new XmlReaderSettings();
                        xSet.ValidationType = ValidationType.Schema;
                        xSet.Schemas = sXmlSet;
                        xSet.ValidationEventHandler += new ValidationEventHandler(ValidationCallBack);

                        this.reader = XmlReader.Create(fs, xSet);

                        try
                        {
                            // The loop body is empty because reading to the end is what drives
                            // validation.
                            while (this.reader.Read())
                            {

                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorList += ex.Message.ToString() + "<br><br>";
                        }
                       
                        // Closes the file before it is read again for the zip; the using block
                        // would otherwise close it one step later.
                        fs.Close();
                    }
                }
                // Every generated file is added to the zip, whether or not it was validated or has
                // errors.
                zip.AddEntry(XmlFiles[j], File.ReadAllBytes(ReportFolderPath + "\\" + XmlFiles[j]));
            }
            // Any existing file with the same random name is removed before saving.
            string XMLfileName = Path.Combine(ReportFolderPath, new Random().Next() + ".zip");
            if (File.Exists(XMLfileName))
            {
                File.Delete(XMLfileName);
            }
            zip.Save(XMLfileName);
            #endregion
            return XMLfileName;
        }

        /// <summary>
        /// Appends each validation message with a serial number counted from 1, recording every
        /// event the reader raises without looking at its severity.
        /// </summary>
        private void ValidationCallBack(object sender, ValidationEventArgs e)
        {
            DataRow drErr = TblXmlErrors.NewRow();
            drErr["SrNo"] = Convert.ToInt32(TblXmlErrors.Rows.Count+1);
            drErr["ErrorDesc"] = e.Message;
            TblXmlErrors.Rows.Add(drErr);
        }

        #endregion

        #region Form 15CB

        /// <summary>
        /// Builds the Form 15CB document for one entry from the first row of query type 0 and
        /// returns strm, rewound to position 0 and still open. Answer codes 1 and 2 become Y and N
        /// through getNumVal. Several description elements appear only for specific code values,
        /// and many optional elements are skipped when their column is empty.
        /// </summary>
        public Stream GenerateXML15CB(int EntryId)
        {
            dataConnSQL con = new dataConnSQL((int)EnumClass.Library.eFUNCTIONS, 0);
          
            DataSet dsData = con.FillDataset("usp_Frm_Form15CB", "@qryType~@partyCode~@assYear~@form15CARecId"
                , new object[] { 0, PartyCode, AssYear,EntryId });
            if (con.LastError != null)
            {
                throw new Exception(con.LastError);
            }
            // Only the first row is used, and an empty result throws here.
            DataRow dr = dsData.Tables[0].Rows[0];
            strm = new MemoryStream();
            xtw = new XmlTextWriter(strm, Encoding.UTF8);
            xtw.Formatting = Formatting.Indented;
            xtw.Indentation = 4;
            xtw.WriteStartDocument();
            // The three-argument overload writes the root with the FORM15CB prefix and declares
            // it; the Form prefix used by the header elements is declared by the attribute that
            // follows.
            StateXmlElement("FORM15CB", "FORM15CB", "http://incometaxindiaefiling.gov.in/FORM15CAB");
            xtw.WriteAttributeString("xmlns:Form", "http://incometaxindiaefiling.gov.in/common");
            StateXmlElement("Form:CreationInfo");
            InsertElement("Form:SWVersionNo", "1");
            InsertElement("Form:SWCreatedBy", "PROFESSIONAL BELSARA P LTD");
            InsertElement("Form:XMLCreatedBy", "COMPUTAX");
            InsertElement("Form:XMLCreationDate", ParseDate(DateTime.Now));
            InsertElement("Form:IntermediaryCity", "Jaipur");

            CloseElement();//CreationInfo
            StateXmlElement("Form:Form_Details");
            InsertElement("Form:FormName", "FORM15CB");
            InsertElement("Form:Description", "FORM15CB");
            // The header's assessment year and versions are fixed literals and do not come from
            // the row.
            InsertElement("Form:AssessmentYear", "2017");
            InsertElement("Form:SchemaVer", "Ver1.1");
            InsertElement("Form:FormVer", "1");

            CloseElement(); //Form_Details

            //form 15CB Started
            StateXmlElement("FORM15CB:RemitterDetails");

            // Honorific and I/We codes are padded to two digits. The DataRow indexer returns
            // DBNull, not null, for an empty column and its text is empty, so an empty column
            // becomes "00" and is still written.
            InsertElement("FORM15CB:IorWe", FormatString((dr["IorWe"] ?? "").ToString(), '0', 2));
            InsertElement("FORM15CB:RemitterHonorific", FormatString((dr["RemitterHonorific"] ?? "").ToString(), '0', 2));
            InsertElement("FORM15CB:NameRemitter", dr["NameRemitter"]?.ToString() ?? "");

            InsertElement("FORM15CB:PAN", dr["PAN"]?.ToString() ?? "");
            InsertElement("FORM15CB:BeneficiaryHonorific", FormatString((dr["BeneficiaryHonorific"] ?? "").ToString(), '0', 2));


            CloseElement();//RemitterDetails

            StateXmlElement("FORM15CB:RemitteeDetls");

            InsertElement("FORM15CB:NameRemittee", dr["NameRemittee"]?.ToString() ?? "");
            StateXmlElement("FORM15CB:RemitteeAddrs");

            InsertElement("FORM15CB:PremisesBuildingVillage", dr["PremisesBuildingVillage"]?.ToString() ?? "");
            // These three address parts and the country are marked mandatory, so they are written
            // even when empty.
            InsertElement("FORM15CB:TownCityDistrict", dr["TownCityDistrict"]?.ToString() ?? "", true);
            InsertElement("FORM15CB:FlatDoorBuilding", dr["FlatDoorBuilding"]?.ToString() ?? "", true);
            InsertElement("FORM15CB:AreaLocality", dr["AreaLocality"]?.ToString() ?? "", true);

            if (dr["ZipCode"].ToString() != string.Empty)
            {
                InsertElement("FORM15CB:ZipCode", dr["ZipCode"]?.ToString() ?? "");
            }

            string state = dr["State"]?.ToString() ?? "";
            string country = dr["Country"]?.ToString() ?? "";

            // Any country other than code 91 forces state code 99; only 91 writes the stored
            // state.
            if (country != "91")
            {
                InsertElement("Form:State", "99");
            }
            else
            {
                InsertElement("Form:State", state);
            }

            if (dr["RoadStreet"].ToString() != string.Empty)
            {
                InsertElement("FORM15CB:RoadStreet", dr["RoadStreet"]?.ToString() ?? "");
            }

            InsertElement("FORM15CB:Country", country, true);

            CloseElement();


            CloseElement();//RemitteeDetails

            StateXmlElement("FORM15CB:RemittanceDetails");

            // The country element is left out when empty or -1, and its description is added only
            // for code 9999.
            if (dr["CountryRemMadeSecb"].ToString() != string.Empty && dr["CountryRemMadeSecb"].ToString() != "-1")
            {
                InsertElement("FORM15CB:CountryRemMadeSecb", dr["CountryRemMadeSecb"]?.ToString() ?? "");
            }

            if ((dr["CountryRemMadeSecb"]?.ToString() ?? "") == "9999")
            {
                InsertElement("FORM15CB:CountryRemMadeSecbDesc", dr["CountryRemMadeSecbDesc"]?.ToString() ?? "");
            }

            InsertElement("FORM15CB:CurrencySecbCode", dr["CurrencySecbCode"]?.ToString() ?? "");
            // Descriptions accompany the codes only for currency code 99, bank code 999 and nature
            // category 16.99, each trimmed and upper-cased.
            if ((dr["CurrencySecbCode"]?.ToString() ?? "") == "99" && dr["CurrencySecbDesc"].ToString() != string.Empty)
            {
                InsertElement("FORM15CB:CurrencySecbDesc", ToUpper((dr["CurrencySecbDesc"]?.ToString() ?? "")));
            }



            if (dr["AmtPayForgnRem"].ToString() != string.Empty)
            {
                InsertElement("FORM15CB:AmtPayForgnRem", dr["AmtPayForgnRem"]?.ToString() ?? "");
            }

            if (dr["AmtPayIndRem"].ToString() != string.Empty)
            {
                InsertElement("FORM15CB:AmtPayIndRem", dr["AmtPayIndRem"]?.ToString() ?? "");
            }

            InsertElement("FORM15CB:NameBankCode", dr["NameBankCode"]?.ToString() ?? "");

            if ((dr["NameBankCode"]?.ToString() ?? "") == "999")
            {
                InsertElement("FORM15CB:NameBankDesc", ToUpper((dr["NameBankDesc"]?.ToString() ?? "")));
            }

            InsertElement("FORM15CB:BranchName", dr["BranchName"]?.ToString() ?? "");


            if (dr["BsrCode"].ToString() != string.Empty)
            {
                InsertElement("FORM15CB:BsrCode", dr["BsrCode"]?.ToString() ?? "");
            }

            // The proposed date is mandatory: an empty or sentinel date still writes an empty
            // element.
            InsertElement("FORM15CB:PropDateRem", ParseDate(dr["PropDateRem"]), true);
            InsertElement("FORM15CB:NatureRemCategory", dr["NatureRemCategory"]?.ToString() ?? "");
            if ((dr["NatureRemCategory"]?.ToString() ?? "") == "16.99" && dr["NatureRemCategoryOther"].ToString() != string.Empty)
            {
                InsertElement("FORM15CB:NatureRemCode", ToUpper((dr["NatureRemCategoryOther"]?.ToString() ?? "")));
            }



            // RevPurCategory comes from the RbiPurpose column and RevPurCode from the
            // NatureRemCode column.
            InsertElement("FORM15CB:RevPurCategory", ToUpper((dr["RbiPurpose"]?.ToString() ?? "")));
            InsertElement("FORM15CB:RevPurCode", ToUpper((dr["NatureRemCode"]?.ToString() ?? "")));

            if (dr["TaxPayGrossSecb"].ToString() != string.Empty)
            {
                InsertElement("FORM15CB:TaxPayGrossSecb", getNumVal(dr["TaxPayGrossSecb"]?.ToString() ?? ""));
            }
            CloseElement();//RemittanceDetls   

            StateXmlElement("FORM15CB:ItActDetails");

            // The answer is written as Y or N, and the raw code then picks the follow-up: 1 writes
            // the section, amounts and basis when present, 2 writes the reason, and any other
            // value writes nothing more.
            InsertElement("FORM15CB:RemittanceCharIndia", getNumVal(dr["RemittanceCharIndia"]?.ToString() ?? ""));

            switch (dr["RemittanceCharIndia"]?.ToString() ?? "")
            {
                case "1":
                    if (dr["SecRemCovered"].ToString() != string.Empty)
                    {
                        InsertElement("FORM15CB:SecRemCovered", ToUpper((dr["SecRemCovered"]?.ToString() ?? "")));
                    }

                    if (dr["AmtIncChrgIt"].ToString() != string.Empty)
                    {
                        InsertElement("FORM15CB:AmtIncChrgIt", dr["AmtIncChrgIt"]?.ToString() ?? "");
                    }

                    if (dr["TaxLiablIt"].ToString() != string.Empty)
                    {
                        InsertElement("FORM15CB:TaxLiablIt", dr["TaxLiablIt"]?.ToString() ?? "");
                    }

                    if (dr["BasisDeterTax"].ToString() != string.Empty)
                    {
                        InsertElement("FORM15CB:BasisDeterTax", ToUpper((dr["BasisDeterTax"]?.ToString() ?? "")));
                    }
                    break;

                case "2":
                    if (dr["ReasonNot"].ToString() != string.Empty)
                    {
                        InsertElement("FORM15CB:ReasonNot", dr["ReasonNot"]?.ToString() ?? "");
                    }
                    break;
                default:
                    break;
            }

            CloseElement();//ItActDetails

            StateXmlElement("FORM15CB:DTAADetails");


            // Treaty section: each flag is written as Y or N through getNumVal, and its detail
            // elements follow only when the raw code is 1.
            InsertElement("FORM15CB:TaxResidCert",getNumVal(dr["TaxResidCert"]?.ToString() ?? ""));

            if (dr["RelevantDtaa"].ToString() != string.Empty)
            {
                InsertElement("FORM15CB:RelevantDtaa",ToUpper((dr["RelevantDtaa"]?.ToString() ?? "")));
            }

            if (dr["RelevantArtDtaa"].ToString() != string.Empty)
            {
                InsertElement("FORM15CB:RelevantArtDtaa", ToUpper((dr["RelevantArtDtaa"]?.ToString() ?? "")));
            }

            if (dr["TaxIncDtaa"].ToString() != string.Empty)
            {
                InsertElement("FORM15CB:TaxIncDtaa", dr["TaxIncDtaa"]?.ToString() ?? "");
            }

            if (dr["TaxLiablDtaa"].ToString() != string.Empty)
            {
                InsertElement("FORM15CB:TaxLiablDtaa", dr["TaxLiablDtaa"]?.ToString() ?? "");
            }

            InsertElement("FORM15CB:RemForRoyFlg", getNumVal((dr["RemForRoyFlg"])?.ToString() ?? ""));

            if ((dr["RemForRoyFlg"]?.ToString() ?? "") == "1")
            {
                if (dr["ArtDtaa"].ToString() != string.Empty)
                {
                    InsertElement("FORM15CB:ArtDtaa", ToUpper((dr["ArtDtaa"]?.ToString() ?? "")));
                }

                if (dr["RateTdsADtaa"].ToString() != string.Empty)
                {
                    InsertElement("FORM15CB:RateTdsADtaa", dr["RateTdsADtaa"]?.ToString() ?? "");
                }
            }

            InsertElement("FORM15CB:RemAcctBusIncFlg", getNumVal(dr["RemAcctBusIncFlg"]?.ToString() ?? ""));

            if ((dr["RemAcctBusIncFlg"]?.ToString() ?? "") == "1")
            {
                // Within the business-income branch, the liability flag picks the rate arrangement
                // for code 1 and the article reason for code 2.
                if (dr["IncLiabIndiaFlg"].ToString() != string.Empty)
                {
                    InsertElement("FORM15CB:IncLiabIndiaFlg", getNumVal(dr["IncLiabIndiaFlg"]?.ToString() ?? ""));
                }

                switch (dr["IncLiabIndiaFlg"]?.ToString() ?? "")
                {
                    case "1":
                        if (dr["ArrAtRateDedTax"].ToString() != string.Empty)
                        {
                            InsertElement("FORM15CB:ArrAtRateDedTax", ToUpper((dr["ArrAtRateDedTax"]?.ToString() ?? "")));
                        }
                        break;

                    case "2":
                        if (dr["ReasonofReleventArtDtaa"].ToString() != string.Empty)
                        {
                            InsertElement("FORM15CB:ReasonofReleventArtDtaa", ToUpper((dr["ReasonofReleventArtDtaa"]?.ToString() ?? "")));
                        }
                        break;

                    default:
                        break;
                }
            }

            InsertElement("FORM15CB:RemOnCapGainFlg", getNumVal(dr["RemOnCapGainFlg"]?.ToString() ?? ""));

            if ((dr["RemOnCapGainFlg"]?.ToString() ?? "") == "1")
            {
                if (dr["AmtLongTrm"].ToString() != string.Empty)
                {
                    InsertElement("FORM15CB:AmtLongTrm", dr["AmtLongTrm"]?.ToString() ?? "");
                }

                if (dr["AmtShortTrm"].ToString()!= string.Empty)
                {
                    InsertElement("FORM15CB:AmtShortTrm", dr["AmtShortTrm"]?.ToString() ?? "");
                }

                if (dr["BasisTaxIncDtaa"].ToString() != string.Empty)
                {
                    InsertElement("FORM15CB:BasisTaxIncDtaa", ToUpper((dr["BasisTaxIncDtaa"]?.ToString() ?? "")));
                }
            }

            InsertElement("FORM15CB:OtherRemDtaa", getNumVal(dr["OtherRemDtaa"]?.ToString() ?? ""));

            if ((dr["OtherRemDtaa"]?.ToString() ?? "") == "1" && dr["NatureRemDtaa"].ToString() != string.Empty)
            {
                InsertElement("FORM15CB:NatureRemDtaa", ToUpper((dr["NatureRemDtaa"]?.ToString() ?? "")));
            }

            // The taxable-in-India flag is handled outside the other-remittance branch, so its
            // rate or reason can appear even when OtherRemDtaa is not 1.
            if (dr["TaxIndDtaaFlg"].ToString() != string.Empty)
            {
                InsertElement("FORM15CB:TaxIndDtaaFlg", getNumVal(dr["TaxIndDtaaFlg"]?.ToString() ?? ""));
            }

            switch (dr["TaxIndDtaaFlg"]?.ToString() ?? "")
            {
                case "1":
                    if (dr["RateTdsDDtaa"].ToString() != string.Empty)
                    {
                        InsertElement("FORM15CB:RateTdsDDtaa", ToUpper((dr["RateTdsDDtaa"]?.ToString() ?? "")));
                    }
                    break;

                case "2":
                    if (dr["RelArtDetlDDtaa"].ToString() != string.Empty)
                    {
                        InsertElement("FORM15CB:RelArtDetlDDtaa", ToUpper((dr["RelArtDetlDDtaa"]?.ToString() ?? "")));
                    }
                    break;

                default:
                    break;
            }


            CloseElement();//DTTADetails
            StateXmlElement("FORM15CB:TDSDetails");
            double DblTmpValue=0;
            // TDS amounts are parsed as doubles and written even when parsing fails: unparseable
            // text becomes "0", and "1500.50" is written as "1500.5".
            Double.TryParse((dr["AmtPayForgnTds"]?.ToString() ?? ""), out DblTmpValue);
            InsertElement("FORM15CB:AmtPayForgnTds", DblTmpValue.ToString() ?? "", true);
            DblTmpValue = 0;
            Double.TryParse((dr["AmtPayIndianTds"]?.ToString() ?? ""),out DblTmpValue);
            InsertElement("FORM15CB:AmtPayIndianTds", DblTmpValue.ToString() ?? "", true);

            // The rate flag appears only when present; the rate and the actual amount are written
            // whenever they are non-empty.
            if (dr["RateTdsSecbFlg"].ToString() != string.Empty)
            {
                InsertElement("FORM15CB:RateTdsSecbFlg", dr["RateTdsSecbFlg"]?.ToString() ?? "");
            }

            InsertElement("FORM15CB:RateTdsSecB", dr["RateTdsSecB"]?.ToString() ?? "");
            InsertElement("FORM15CB:ActlAmtTdsForgn", dr["ActlAmtTdsForgn"]?.ToString() ?? "");

            if (dr["DednDateTds"].ToString() != string.Empty)
            {
                InsertElement("FORM15CB:DednDateTds", ParseDate(dr["DednDateTds"]));
            }


            CloseElement();//TDSDetails
            StateXmlElement("FORM15CB:AcctntDetls");
            InsertElement("FORM15CB:NameAcctnt", ToUpper((dr["NameAcctnt"]?.ToString() ?? "")));
            InsertElement("FORM15CB:NameFirmAcctnt", ToUpper((dr["NameFirmAcctnt"]?.ToString() ?? "")));
            // The accountant's address nests inside AcctntDetls and is closed before the
            // membership and registration numbers.
            StateXmlElement("FORM15CB:AcctntAddrs");
            if (dr["AcctntAddrs_PremisesBuildingVillage"].ToString() != string.Empty)
            {
                InsertElement("FORM15CB:PremisesBuildingVillage", dr["AcctntAddrs_PremisesBuildingVillage"]?.ToString() ?? "");
            }

            InsertElement("FORM15CB:TownCityDistrict", dr["AcctntAddrs_TownCityDistrict"]?.ToString() ?? "");
            InsertElement("FORM15CB:FlatDoorBuilding", dr["AcctntAddrs_FlatDoorBuilding"]?.ToString() ?? "");
            InsertElement("FORM15CB:AreaLocality", dr["AcctntAddrs_AreaLocality"]?.ToString() ?? "");

            if (dr["AcctntAddrs_Pincode"].ToString() != string.Empty)
            {
                InsertElement("FORM15CB:Pincode", dr["AcctntAddrs_Pincode"]?.ToString() ?? "");
            }

            // A one-character state code gains a leading zero, so "7" becomes "07"; empty text
            // stays empty and is skipped.
            string _state = dr["AcctntAddrs_State"]?.ToString() ?? "";
            if (_state.Length == 1)
            {
                _state = "0" + _state;
            }

            InsertElement("Form:State", _state);
            InsertElement("FORM15CB:RoadStreet", dr["AcctntAddrs_RoadStreet"]?.ToString() ?? "");
            InsertElement("FORM15CB:Country", dr["AcctntAddrs_Country"]?.ToString() ?? "");

            CloseElement();

            InsertElement("FORM15CB:MembershipNumber", dr["MembershipNumber"]?.ToString() ?? "");
            // The registration number is trimmed and left-padded with zeros to eight characters:
            // "12345" becomes "00012345", and longer values are kept.
            if (dr["RegNoAcctnt"].ToString() != string.Empty)
            {
                string tempno = dr["RegNoAcctnt"].ToString().Trim();
                tempno = tempno.PadLeft(8, '0');
                InsertElement("FORM15CB:RegNoAcctnt", (tempno));
            }
            

            CloseElement();//AccountantDetails

            // Closes the FORM15CB root; after the flush the stream is rewound so the caller reads
            // from the start.
            CloseElement();//Root 




            xtw.WriteEndDocument();
            xtw.Flush();
            strm.Position = 0;
            return strm;
        }


        #endregion

        /// <summary>
        /// Writes Form 61 straight to a file under
        /// RenlarelForms/XML/&lt;year&gt;/&lt;party&gt;/30/&lt;entry&gt;/61.xml, replaces any
        /// earlier file there, and returns its path.
        /// </summary>
        public string GenerateXML61(int EntryID)    
        {   
            // Table 0 supplies the single statement row, and table 1 supplies the report rows, one
            // PartBReportDtl per row.
            DataSet dsData =  FrmGen.GetDataForm61(EntryID, PartyCode, AssYear);
            DataRow dr = dsData.Tables[0].Rows[0];
            DataTable itemsTable = dsData.Tables[1];

            // The folder path uses the first four characters of the year, and CreateDirectory also
            // builds any missing parent folders.
            string xmlPath = HttpContext.Current.Server.MapPath("~/RenlarelForms/XML/" + AssYear.Substring( 0,4)+ "/" + PartyCode + "/30/" + EntryID.ToString());
            if (!Directory.Exists(xmlPath))
            {
                Directory.CreateDirectory(xmlPath);
            }

            string XMLfileName = Path.Combine(xmlPath, "61.xml");
            //We try to create the file using FileStream class indicating that if the file already exists
            //it should be "Created". If not, it will be created with the path indicated
            using (filestrm = new FileStream(XMLfileName, FileMode.Create))
            {

                //Here we will create a new XmlTextWriter and pass the fileStream object
                //with the UTF8 Enconding indication.
                xtw = new XmlTextWriter(filestrm, Encoding.UTF8);

                #region XML Hedear File
                xtw.Formatting = Formatting.Indented;
                xtw.Indentation = 4;
                xtw.WriteStartDocument();
                // The root declares the Form and form61 prefixes used below, plus two more,
                // through attributes; the element names carry these prefixes as literal text.
                StateXmlElement("form61:FORM61");
                xtw.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
                xtw.WriteAttributeString("xmlns:Form", "http://incometaxindiaefiling.gov.in/common");
                xtw.WriteAttributeString("xmlns:form61", "http://incometaxindiaefiling.gov.in/Form61");
                xtw.WriteAttributeString("xmlns:iso", "http://incometaxindiaefiling.gov.in/IsoTypes");
                StateXmlElement("form61:FormCreationInfo");
                StateXmlElement("Form:CreationInfo");
                InsertElement("Form:SWVersionNo", "1.0");
                InsertElement("Form:SWCreatedBy", "PROFESSIONAL BELSARA P LTD");
                InsertElement("Form:XMLCreatedBy", "COMPUTAX");
                InsertElement("Form:XMLCreationDate", ParseDate(DateTime.Now));
                CloseElement();// Creation Info
                StateXmlElement("Form:Form_Details");
                InsertElement("Form:FormName", "FORM61");
                InsertElement("Form:AssessmentYear", AssYear.ToString().Substring(0, 4));
                InsertElement("Form:SchemaVer", "V1.0");
                InsertElement("Form:FormVer", "1.0");
                CloseElement(); //Form_Details
                CloseElement(); //FormCreationInfo
                #endregion
                #region PartAStatementDetails
                StateXmlElement("form61:PartAStatementDetails");
                StateXmlElement("form61:ReportingEntity");
                
                InsertElement("form61:Name", dr["ReportingEntity_Name"]?.ToString() ?? "");
                InsertElement("form61:ITDREIN", dr["ReportingEntity_ITDREIN"]?.ToString() ?? "");
                // The registration number is written only when it is neither DBNull nor blank.
                if ((dr["ReportingEntity_RegistrationNo"] != DBNull.Value) && !string.IsNullOrEmpty(dr["ReportingEntity_RegistrationNo"].ToString().Trim()))
                {
                    InsertElement("form61:RegistrationNo", dr["ReportingEntity_RegistrationNo"]?.ToString() ?? "");
                }
                
                CloseElement();

                StateXmlElement("form61:StatementDetails");


                InsertElement("form61:StatementType", dr["StatementType"]?.ToString() ?? "");

                InsertElement("form61:StatementNumber", dr["StatementNumber"]?.ToString() ?? "");

                // OrgStatementId is taken from its column only when the registration number has
                // text; otherwise 0 is written.
                if ((dr["ReportingEntity_RegistrationNo"] != DBNull.Value) && !string.IsNullOrEmpty(dr["ReportingEntity_RegistrationNo"].ToString().Trim()))
                {
                    InsertElement("form61:OrgStatementId", dr["OrgStatementId"]?.ToString() ?? "");
                }
                else
                {
                    InsertElement("form61:OrgStatementId", "0");
                }
                
                InsertElement("form61:CorrectionReason", dr["CorrectionReason"]?.ToString() ?? "");
                // The statement date gets a midnight time suffix, giving year-month-dayT00:00:00.
                // An empty date stays empty and writes no element.
                string _dtStatement = ParseDate(dr["StatementDate"]);
                if (_dtStatement.Trim() != string.Empty)
                {
                    _dtStatement += "T00:00:00";
                }
                InsertElement("form61:StatementDate", _dtStatement);
                InsertElement("form61:ReportingPeriod", ParseDate(dr["ReportingPeriod"]));
                InsertElement("form61:NoOfReports", dr["NoOfReports"]?.ToString() ?? "");
                CloseElement();

                StateXmlElement("form61:PrincipalOffcrDtls");
                InsertElement("form61:Name", dr["PricipalOffcrDtls_Name"]?.ToString() ?? "");
                InsertElement("form61:Designation", dr["PricipalOffcrDtls_Designation"]?.ToString() ?? "");
                // AddressFix groups the street-level parts, and city, postal code, state and
                // country follow outside it.
                StateXmlElement("form61:AddressFix");
                InsertElement("form61:HouseNo", dr["PricipalOffcrDtls_HouseNo"]?.ToString() ?? "");
                if (dr["PricipalOffcrDtls_BuildingName"] != DBNull.Value && !string.IsNullOrEmpty(dr["PricipalOffcrDtls_BuildingName"].ToString().Trim()))
                {
                    InsertElement("form61:BuildingName", dr["PricipalOffcrDtls_BuildingName"]?.ToString() ?? "");
                }

                if (dr["PricipalOffcrDtls_Street"] != DBNull.Value && !string.IsNullOrEmpty(dr["PricipalOffcrDtls_Street"].ToString().Trim()))
                {
                    InsertElement("form61:Street", dr["PricipalOffcrDtls_Street"]?.ToString() ?? "");
                }
                
                InsertElement("form61:Locality", dr["PricipalOffcrDtls_Locality"]?.ToString() ?? "");
                CloseElement();

                InsertElement("form61:CityOrTown", dr["PricipalOffcrDtls_CityOrTown"]?.ToString() ?? "");
                InsertElement("form61:PostalCode", dr["PricipalOffcrDtls_PostalCode"]?.ToString() ?? "");
                InsertElement("form61:State", dr["PricipalOffcrDtls_State"]?.ToString() ?? "");
                InsertElement("form61:CountryCode", dr["PricipalOffcrDtls_CountryCode"]?.ToString() ?? "");

                StateXmlElement("form61:Phone");
                InsertElement("form61:STDcode", dr["PricipalOffcrDtls_STDcode"]?.ToString() ?? "");
                InsertElement("form61:PhoneNo", dr["PricipalOffcrDtls_PhoneNo"]?.ToString() ?? "");
                CloseElement();

                InsertElement("form61:MobileNo", dr["PricipalOffcrDtls_MobileNo"]?.ToString() ?? "");
                
                // The Fax element is always written, and it is empty when both of its parts are
                // blank.
                StateXmlElement("form61:Fax");
                if (dr["PricipalOffcrDtls_Fax_STDcode"] != DBNull.Value && !string.IsNullOrEmpty(dr["PricipalOffcrDtls_Fax_STDcode"].ToString().Trim()))
                {
                    InsertElement("form61:STDcode", dr["PricipalOffcrDtls_Fax_STDcode"]?.ToString() ?? "");
                }

                if (dr["PricipalOffcrDtls_Fax_PhoneNo"] != DBNull.Value && !string.IsNullOrEmpty(dr["PricipalOffcrDtls_Fax_PhoneNo"].ToString().Trim()))
                {
                    InsertElement("form61:PhoneNo", dr["PricipalOffcrDtls_Fax_PhoneNo"]?.ToString() ?? "");
                }
                CloseElement();
                InsertElement("form61:Email", dr["PricipalOffcrDtls_Email"]?.ToString() ?? "");


                CloseElement();

                CloseElement();//PartAStatementDetails
                #endregion
                #region PartBReportDetails
                StateXmlElement("form61:PartBReportDetails");

                // One PartBReportDtl per report row, holding ReportSpec, PersonDetails and
                // FinanceTransSumDtls in that order.
                foreach (DataRow partBRow in itemsTable.Rows)
                {
                    StateXmlElement("form61:PartBReportDtl");
                    StateXmlElement("form61:ReportSpec");
                    InsertElement("form61:ReportSlNo", partBRow["ReportSlNo"]?.ToString() ?? "");
                    InsertElement("form61:OriginalRptSlNo", partBRow["OriginalRptSlNo"]?.ToString() ?? "");
                    CloseElement();
                    
                    StateXmlElement("form61:PersonDetails");
                    InsertElement("form61:NameOfPerson", partBRow["NameOfPerson"]?.ToString() ?? "");
                    if (partBRow["CustomerID"] != DBNull.Value && !string.IsNullOrEmpty(partBRow["CustomerID"].ToString().Trim()))
                    {
                        InsertElement("form61:CustomerID", partBRow["CustomerID"]?.ToString() ?? "");
                    }
                    InsertElement("form61:DateOfBirthOrIncorp", ParseDate(partBRow["DateOfBirthOrIncorp"]));
                    if (partBRow["FathersName"] != DBNull.Value && !string.IsNullOrEmpty(partBRow["FathersName"].ToString().Trim()))
                    {
                        InsertElement("form61:FathersName", partBRow["FathersName"]?.ToString() ?? "");
                    }

                    if (partBRow["PANAckNum"] != DBNull.Value && !string.IsNullOrEmpty(partBRow["PANAckNum"].ToString().Trim()))
                    {
                        InsertElement("form61:PANAckNum", partBRow["PANAckNum"]?.ToString() ?? "");
                    }

                    if (partBRow["AadhaarNum"] != DBNull.Value && !string.IsNullOrEmpty(partBRow["AadhaarNum"].ToString().Trim()))
                    {
                        InsertElement("form61:AadhaarNum", partBRow["AadhaarNum"]?.ToString() ?? "");
                    }
                    InsertElement("form61:IdentificationType", partBRow["IdentificationType"]?.ToString() ?? "");
                    InsertElement("form61:IdentificationNum", partBRow["IdentificationNum"]?.ToString() ?? "");
              
                    // Opens three nested address elements. The first close below ends AddressFix,
                    // and the next two end AddressDtl and AddressDtls.
                    StateXmlElement("form61:AddressDtls");
                    StateXmlElement("form61:AddressDtl");
                    StateXmlElement("form61:AddressFix");
                    
                    InsertElement("form61:HouseNo", partBRow["PersonDetails_HouseNo"]?.ToString() ?? "");
                    if (partBRow["PersonDetails_BuildingName"] != DBNull.Value && !string.IsNullOrEmpty(partBRow["PersonDetails_BuildingName"].ToString().Trim()))
                    {
                        InsertElement("form61:BuildingName", partBRow["PersonDetails_BuildingName"]?.ToString() ?? "");
                    }

                    if (partBRow["PersonDetails_Street"] != DBNull.Value && !string.IsNullOrEmpty(partBRow["PersonDetails_Street"].ToString().Trim()))
                    {
                        InsertElement("form61:Street", partBRow["PersonDetails_Street"]?.ToString() ?? "");
                    }
                    
                    InsertElement("form61:Locality", partBRow["PersonDetails_Locality"]?.ToString() ?? "");
                    CloseElement();
                    
                    InsertElement("form61:City", partBRow["PersonDetails_City"]?.ToString() ?? "");
                    InsertElement("form61:PostCode", partBRow["PersonDetails_PostCode"]?.ToString() ?? "");
                    InsertElement("form61:State", partBRow["PersonDetails_State"]?.ToString() ?? "");
                    InsertElement("form61:CountryCode", partBRow["PersonDetails_CountryCode"]?.ToString() ?? "");

                    CloseElement();
                    CloseElement();

                    StateXmlElement("form61:PrimaryContactNo");
                    string _STDcode, _PhoneNo;
                    _STDcode = partBRow["PersonDetails_STDcode"]?.ToString() ?? "";
                    _PhoneNo = partBRow["PersonDetails_PhoneNo"]?.ToString() ?? "";

                    // The phone block is written only when both the STD code and the number have
                    // text, so a half-filled phone is left out.
                    if (!string.IsNullOrEmpty(_STDcode.Trim()) && !string.IsNullOrEmpty(_PhoneNo.Trim()))
                    {
                        StateXmlElement("form61:PhoneNo");
                        if (!string.IsNullOrEmpty(_STDcode.Trim()))
                        {
                            InsertElement("form61:STDcode", _STDcode.Trim());
                        }

                        if (!string.IsNullOrEmpty(_PhoneNo.Trim()))
                        {
                            InsertElement("form61:PhoneNo", _PhoneNo.Trim());
                        }
                        CloseElement();
                    }


                    InsertElement("form61:MobileNo", partBRow["PersonDetails_MobileNo"]?.ToString() ?? "");
                    // Closes PersonDetails; the income, remarks and acknowledgement elements that
                    // follow sit directly in PartBReportDtl.
                    CloseElement();

                    // Agricultural income is written only when it parses as a whole number other
                    // than zero, so "12.5" or empty text gives 0 and no element. Non-agricultural
                    // income is always written, as "0" when it does not parse.
                    long _tmpLong = 0;
                    Int64.TryParse(partBRow["EsmtdAgricultureInc"]?.ToString() ?? "", out _tmpLong);
                    if (_tmpLong != 0)
                    {
                        InsertElement("form61:EsmtdAgricultureInc", _tmpLong.ToString());
                    }
                    
                   _tmpLong = 0;
                    Int64.TryParse(partBRow["EsmtdNonAgricultureInc"]?.ToString() ?? "", out _tmpLong);
                    InsertElement("form61:EsmtdNonAgricultureInc", _tmpLong.ToString() ?? "");

                    if (partBRow["Remarks"] != DBNull.Value && !string.IsNullOrEmpty(partBRow["Remarks"].ToString().Trim()))
                    {
                        InsertElement("form61:Remarks", partBRow["Remarks"]?.ToString() ?? "");
                    }

                    if (partBRow["AcknowledgementNumber"] != DBNull.Value && !string.IsNullOrEmpty(partBRow["AcknowledgementNumber"].ToString().Trim()))
                    {
                        InsertElement("form61:AcknowledgementNumber", partBRow["AcknowledgementNumber"]?.ToString() ?? "");
                    }
                    CloseElement();

                    StateXmlElement("form61:FinanceTransSumDtls");
                    InsertElement("form61:TransactionDate", ParseDate(partBRow["TransactionDate"]));
                    if (partBRow["TransactionID"] != DBNull.Value && !string.IsNullOrEmpty(partBRow["TransactionID"].ToString().Trim()))
                    {
                        InsertElement("form61:TransactionID", partBRow["TransactionID"]?.ToString() ?? "");
                    }
                    InsertElement("form61:TransactionType", partBRow["TransactionType"]?.ToString() ?? "");
                    // The amount is parsed as a double and rounded by Convert.ToInt64, which sends
                    // halves to the even neighbour: 2500.5 gives 2500 and 2501.5 gives 2502.
                    // DBNull or unparseable text gives 0.
                    double _tmpDbl = 0;
                    if (partBRow["TransactionAmt"] != DBNull.Value)
                    {
                        Double.TryParse(partBRow["TransactionAmt"].ToString(), out _tmpDbl);
                    }
                    Int64 _tmpInt = Convert.ToInt64(_tmpDbl);
                    InsertElement("form61:TransactionAmt", _tmpInt.ToString());
                    InsertElement("form61:TransactionMode", partBRow["TransactionMode"]?.ToString() ?? "");
                    CloseElement();

                    CloseElement();

                }
                CloseElement();//PartBReportDetails
                #endregion
                CloseElement();//form61

                // Closing the writer also closes the file stream it wraps; the explicit stream
                // close and the end of the using block then find it already closed.
                xtw.WriteEndDocument();
                xtw.Flush();

                //We will write the file into stream using Close()
                xtw.Close();
                filestrm.Close();
            }

            return XMLfileName;
        }

        /// <summary>
        /// Builds Form 1 from table 0, whose fields are keyed by Id, and table 1, whose grid cells
        /// are keyed by ParentId, RowIndex and id, and returns a JSON string. Missing mandatory
        /// fields add messages to TblError. With no messages the result is
        /// {"status":"success","data":...} with the XML in Base64. Otherwise the status is failed,
        /// the same Base64 XML is kept, and an ErrorData member holds the error table.
        /// </summary>
        public string GenerateXMLForm1(int EntryID)
        {
            dataConnSQL con = new dataConnSQL((int)EnumClass.Library.eFUNCTIONS, 0);
            DataSet dsData = FrmGen.GetData4XmlAllForms(PartyCode, AssYear, EntryID, 38);
            DataView dwFormData = dsData.Tables[0].DefaultView;
            DataView dwFormDataPartB = dsData.Tables[1].DefaultView;
            // Holds the paid levy amount read from Id 20, used for the payable-or-refundable
            // figure.
            double EqLevyOnItem6 = 0.0;
            if (con.LastError != null)
            {
                throw new Exception(con.LastError);
            }
            // Adds the error columns to TblError. This runs on every call, so a second Form 1 run
            // on the same instance throws.
            CreateErrorTable();
            
            strm = new MemoryStream();
            xtw = new XmlTextWriter(strm, Encoding.UTF8);
            xtw.Formatting = Formatting.Indented;
            xtw.Indentation = 4;
            xtw.WriteStartDocument();
            StateXmlElement("ns2:Form1");
            xtw.WriteAttributeString("xmlns:ns2", "http://incometaxindiaefiling.gov.in/Form1");
            xtw.WriteAttributeString("xmlns", "http://incometaxindiaefiling.gov.in/common");

            StateXmlElement("ns2:FormCreationInfo");
            StateXmlElement("CreationInfo");
            InsertElement("SWVersionNo", "1");
            InsertElement("SWCreatedBy", "RenlarelTax");
            InsertElement("XMLCreatedBy", "RenlarelTax");
            InsertElement("XMLCreationDate", DateTime.Now.ToString("yyyy-MM-dd"));
            CloseElement();

            StateXmlElement("Form_Details");
            InsertElement("FormName", "Form1");
            InsertElement("AssessmentYear", AssYear.Substring(0, 4));
            InsertElement("SchemaVer", "V1.0");
            InsertElement("FormVer", "1");
            CloseElement();

            CloseElement();

            StateXmlElement("ns2:Form1Details");
            StateXmlElement("ns2:AssesseeDetails");
            // Each field is looked up by its Id. A non-empty message makes the field mandatory,
            // and an empty message makes it optional.
            InsertElement("ns2:AssesseeName", dwFormData, "Id=1", "[Part - A] Assess Name can not be empty");
            StateXmlElement("ns2:AssesseeAddress");
            InsertElement("ns2:FlatDoorNo", dwFormData, "Id=3", "[Part - A] Flat No can not be empty");
            InsertElement("ns2:PremisesName", dwFormData, "Id=4", "");
            InsertElement("ns2:RoadOrStreet", dwFormData, "Id=5", "");
            InsertElement("ns2:LocalityOrArea", dwFormData, "Id=6", "[Part - A] Area / Locality can not be empty");
            InsertElement("ns2:CityOrTownOrDistrict", dwFormData, "Id=7", "[Part - A] City / Town can not be empty");
            InsertElement("ns2:StateCode", dwFormData, "Id=8", "[Part - A] State can not be empty");
            InsertElement("ns2:CountryCode", dwFormData, "Id=9", "[Part - A] Country Code can not be empty");
            InsertElement("ns2:PinCodeOrZipCode", dwFormData, "Id=10", "[Part - A] Pin / Zip Code  can not be empty");
            InsertElement("ns2:EmailAddress", dwFormData, "Id=12", "[Part - A] Email address can not be empty");
            InsertElement("ns2:MobileNo", dwFormData, "Id=13", "[Part - A] Mobile No can not be empty");
            CloseElement();
            InsertElement("ns2:Pan", dwFormData, "Id=14", "[Part - A] Pan No can not be empty");
            CloseElement();
            InsertElement("ns2:FinancialYear", dwFormData, "Id=15", "[Part - A] Financial Year can not be empty");
            InsertElement("ns2:WardCircleRange", dwFormData, "Id=16", "[Part - A] Ward / Circle can not be empty");
            // The levy is 6 percent of the total consideration: 100000 gives 6000. A missing Id 17
            // row adds one error. A missing, zero or unparseable total leaves the levy at 0, which
            // adds the item 6 error as well.
            double EqLevyOnItem6a = 0;
            double TotalAmtConsAed = 0;
            dwFormData.RowFilter = "Id=17";
            if (dwFormData.Count == 0)
            {
                InsertError("[Part - A] Amount of Consideration can not be empty");
            }
            else
            {
                double.TryParse(dwFormData[0]["ElementData"].ToString(), out TotalAmtConsAed);
                InsertElement("ns2:TotalAmountOfConsideration", TotalAmtConsAed.ToString());
                EqLevyOnItem6a = TotalAmtConsAed * 0.06;
            }
            if (EqLevyOnItem6a != 0)
            {
                InsertElement("ns2:EqualisationLevyOnItem6", EqLevyOnItem6a.ToString());
            }
            else
            {
                InsertError("[Part - A] Equalisation Levy On Item 6 can not be empty");
            }
            InsertElement("ns2:TotalEqualisationLevyDeducted", dwFormData, "Id=19", "[Part - A] Total Equalisation Levy Deducted Amount can not be empty");
            InsertElement("ns2:TotalEqualisationLevyPaid", dwFormData, "Id=20", "[Part - A] Total Equalisation Levy Paid can not be empty");
            // Payable or refundable is the computed levy minus the paid amount: a levy of 6000
            // with 5000 paid gives 1000, and with 7000 paid gives -1000. An unparseable paid
            // amount counts as 0.
            dwFormData.RowFilter = "Id=20";
            if (dwFormData.Count > 0)
            {
                double.TryParse(dwFormData[0]["ElementData"].ToString(), out EqLevyOnItem6);
            }
            InsertElement("ns2:EqualisationLevyPayableRefundable", Convert.ToString(EqLevyOnItem6a - EqLevyOnItem6));
            InsertElement("ns2:InterestPayable", dwFormData, "Id=22", "");
            InsertElement("ns2:InterestPaid", dwFormData, "Id=23", "[Part - A] Interest Paid can not be empty");

            CloseElement();
            StateXmlElement("ns2:PartBDetails");
            // The number of part B entries is the number of distinct RowIndex values in the view
            // as it stands here, before this method sets a filter on it. The loop counter is then
            // used as the RowIndex in every filter, so it matches entries numbered from 0 without
            // gaps.
            DataTable dtTmp26 = dwFormDataPartB.ToTable(true, "RowIndex");
            for (int RowIdx = 0; RowIdx < dtTmp26.Rows.Count; RowIdx++)
            { 
                StateXmlElement("ns2:PartBDetail");
                
                InsertElement("ns2:NameOfTheNonResident", dwFormDataPartB, "ParentId=26 and RowIndex=" + RowIdx + " and id=28", "[Part - B] Name Of The Non Resident can not be empty");
                StateXmlElement("ns2:AddressOfTheNonResident");
                InsertElement("ns2:FlatDoorNo", dwFormDataPartB, "ParentId=26 and RowIndex=" + RowIdx + " and id=29", "[Part - B] Flat / Door No can not be empty");
                InsertElement("ns2:PremisesName", dwFormDataPartB, "ParentId=26 and RowIndex=" + RowIdx + " and id=30", "");
                InsertElement("ns2:RoadOrStreet", dwFormDataPartB, "ParentId=26 and RowIndex=" + RowIdx + " and id=31", "");
                InsertElement("ns2:LocalityOrArea", dwFormDataPartB, "ParentId=26 and RowIndex=" + RowIdx + " and id=32", "[Part - B] Locality / Area can not be empty");
                InsertElement("ns2:CityOrTownOrDistrict", dwFormDataPartB, "ParentId=26 and RowIndex=" + RowIdx + " and id=33", "[Part - B] City / Town / District can not be empty");
                InsertElement("ns2:StateCode", dwFormDataPartB, "ParentId=26 and RowIndex=" + RowIdx + " and id=34", "[Part - B] State Code can not be empty");
                InsertElement("ns2:CountryCode", dwFormDataPartB, "ParentId=26 and RowIndex=" + RowIdx + " and id=35", "[Part - B] Country can not be empty");
                InsertElement("ns2:PinCodeOrZipCode", dwFormDataPartB, "ParentId=26 and RowIndex=" + RowIdx + " and id=36", "[Part - B] Pin Code / Zip Code can not be empty");
                CloseElement();

                InsertElement("ns2:PAN", dwFormDataPartB, "ParentId=26 and RowIndex=" + RowIdx + " and id=37", "");
                InsertElement("ns2:AmountOfConsideration", dwFormDataPartB, "ParentId=26 and RowIndex=" + RowIdx + " and id=38", "[Part - B] Amount of Consideration can not be empty");
                InsertElement("ns2:DateOfPayment", dwFormDataPartB, "ParentId=26 and RowIndex=" + RowIdx + " and id=39", "[Part - B] Date of Payment can not be empty");
                InsertElement("ns2:EqualisationLevy", dwFormDataPartB, "ParentId=26 and RowIndex=" + RowIdx + " and id=40", "[Part - B] Equalisation Levy can not be empty");
                InsertElement("ns2:Interest", dwFormDataPartB, "ParentId=26 and RowIndex=" + RowIdx + " and id=41", "");
                InsertElement("ns2:Penalty", dwFormDataPartB, "ParentId=26 and RowIndex=" + RowIdx + " and id=42", "");
                // Id 43 of each entry holds a comma-separated list of RowIndex values naming its
                // payment rows under ParentId 45, so "0,2" selects payment rows 0 and 2. An empty
                // or missing list adds an error and writes no payment element.
                dwFormDataPartB.RowFilter = "ParentId=26 and RowIndex=" + RowIdx + " and id=43";
                string _pidStr = "";
                if (dwFormDataPartB.Count>0)
                {
                    _pidStr = dwFormDataPartB[0]["ElementData"].ToString();
                }
                if (_pidStr == "")
                {
                    InsertError("[Part - B] Payment Details can not be empty");
                }
                else
                {

                    // The list is pasted into an IN clause, so it must be a valid list of numbers
                    // or the filter expression fails. Each distinct RowIndex found drives one
                    // PaymentDetails element holding one PaymentDetail.
                    dwFormDataPartB.RowFilter = "ParentId=45 and RowIndex in(" + _pidStr + ")";
                    DataTable tblSub45 = dwFormDataPartB.ToTable(true, "RowIndex");
                    if (tblSub45.Rows.Count==0)
                    {
                        InsertError("[Part - B] Payment Details can not be empty");
                    }
                    else
                    {
                    DataView dvSub = tblSub45.DefaultView;
                        for (int subIdx = 0; subIdx < dvSub.Count; subIdx++)
                        {
                            StateXmlElement("ns2:PaymentDetails");
                            StateXmlElement("ns2:PaymentDetail");
                        
                            // These lookups replace the IN filter on the shared view, which does
                            // not disturb the loop because dvSub is a separate table copied out
                            // before it.
                            InsertElement("ns2:BSRCode", dwFormDataPartB, "ParentId=45 and RowIndex=" + dvSub[subIdx]["RowIndex"].ToString() + " and id=46", "[Part - B] BSR No can not be empty");
                            InsertElement("ns2:ChallanSlNo", dwFormDataPartB, "ParentId=45 and RowIndex=" + dvSub[subIdx]["RowIndex"].ToString() + " and id=47", "[Part - B] Challan No can not be empty");
                            InsertElement("ns2:DateOfDeposition", dwFormDataPartB, "ParentId=45 and RowIndex=" + dvSub[subIdx]["RowIndex"].ToString() + " and id=48", "[Part - B] Challan Deposit Date can not be empty");
                            InsertElement("ns2:AmountDeposited", dwFormDataPartB, "ParentId=45 and RowIndex=" + dvSub[subIdx]["RowIndex"].ToString() + " and id=49", "[Part - B] Challan Deposit Amount can not be empty");
                            CloseElement();
                            CloseElement();
                        }
                    }
                }
                // Closes this entry's PartBDetail.
                CloseElement();
            }
            CloseElement();//end of ns2:PartBDetails
            StateXmlElement("ns2:Verification");
            // Verification fields; the date and place come from Ids 59 and 58.
            InsertElement("ns2:Name", dwFormData, "Id=52", "[Verification] Name can not be empty");
            InsertElement("ns2:Relation", dwFormData, "Id=53", "[Verification] Relation can not be empty");
            InsertElement("ns2:FathersName", dwFormData, "Id=54", "[Verification] Father Name can not be empty");
            InsertElement("ns2:Pan", dwFormData, "Id=55", "[Verification] Pan can not be empty");
            InsertElement("ns2:Designation", dwFormData, "Id=56", "[Verification] Designation can not be empty");
            InsertElement("ns2:Date", dwFormData, "Id=59", "[Verification] Date can not be empty");
            InsertElement("ns2:Place", dwFormData, "Id=58", "[Verification] Place can not be empty");
            CloseElement();//end of Verification

            // Only the root is still open at this point, and WriteEndDocument closes it.
            xtw.WriteEndDocument();
            xtw.Flush();
            strm.Position = 0;
            string _jString = "";
            // The using block disposes strm along with the reader once the text is read.
            using (StreamReader reader = new StreamReader(strm, Encoding.UTF8))
            {
                _jString = reader.ReadToEnd();
            }
            // XmlDataString keeps the unencoded XML for callers in both outcomes.
            XmlDataString = _jString;
            if (TblError.Rows.Count == 0)
            {
                // UTF-8 encoding keeps every character before the Base64 step.
                _jString = Convert.ToBase64String(Encoding.UTF8.GetBytes(_jString));
                // Base64 text uses only letters, digits, +, / and =, so it can go inside the JSON
                // string without escaping.
                _jString = "{\"status\":\"success\", \"data\":\"" + _jString + "\"}";
            }
            else
            {
                // The failure result still carries the XML, encoded the same way. Json.NET writes
                // the DataSet as an object keyed by table name, so ErrorData takes the form
                // {"TblError":[{"SrNo":1,"ErrorDesc":"..."}]}.
                isXmlGenSuccess = false;
                DataSet dsError = new DataSet();
                dsError.Tables.Add(TblError);
                Newtonsoft.Json.JsonSerializerSettings jS = new Newtonsoft.Json.JsonSerializerSettings();
                jS.Formatting = Newtonsoft.Json.Formatting.None;
                jS.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;
                string enCodeStr = Convert.ToBase64String(Encoding.UTF8.GetBytes(_jString));
                _jString = "{\"status\":\"failed\", \"data\":\"" + enCodeStr + "\",\"ErrorData\":" + Newtonsoft.Json.JsonConvert.SerializeObject(dsError, jS) + "}";
            }
            return _jString;
        }
    }
}
