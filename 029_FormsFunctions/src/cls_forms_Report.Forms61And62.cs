/*
 * Builds a printable Form No. 61 statement as an RTF document, and sets up the Form No. 62 report
 * and its data queries. print_data_61 writes Part A as fixed tables filled from the first row of
 * the first result table, then one Part B block per row of the second table through
 * print_data_61PartB. All output goes through the shared mrtf document and the rtfFunc helper: a
 * DefineArray call sets column widths, AddTable opens a table, PrintInTable writes one row, and
 * EndTable closes it. Form62_report stores the party, year, entry and form identifiers in shared
 * fields before printing, and get_data_62 and get_data_Annex_62 read those fields as
 * stored-procedure parameters.
 */
using System;
using System.Data;
using System.Data.Common;
using RTFDoc;
using CalriMex.Function;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;
using ICSharpCode.SharpZipLib.Zip;
using Ionic.Zip;


namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        //
        private void print_data_61()
        {           
            // rawdata is reused for every Part A field and reset to "" before each one, so an
            // empty first table prints blank cells instead of carrying over the previous field's
            // value.
            string rawdata="";
            // dsComboSrc is used as two lookup tables: Tables[0] for state codes and Tables[1] for
            // country codes, each matched on its "value" column to give its "text" column.
            System.Data.DataSet dsComboSrc = GetComboSource();
            FormsGeneral gfunc;
            gfunc = new FormsGeneral();

            // This first PageSettings call is made with FirstPage true, before any content is
            // written; a second call with FirstPage false comes before Part B.
            pageorientation = PrintOrientation.Potrait;//potrait

            FirstPage = true;
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin,
                ref TopMargin, ref BotMargin, ref FirstPage,
                ref col136printer, ref samefontforwhole, ref shirnk);

           
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;


            ColumnHeight = 260;


             // fontname, FontSize and FontBold are shared fields passed by ref, so each setting
             // stays in effect for all later output until it is changed again.
             fontname = "Arial";
            FontSize = "14";
            mrtf.FontName(ref fontname);

            FontBold = false;
            mrtf.FontBold(ref FontBold);

            mrtf.FontSize(ref FontSize, ref temp);

            mrtf.Alignment("C");
            // A single width of 10000 gives one full-width column for the centred title block; the
            // later layouts split the same total, e.g. DArrwid(1000, 9000) for two columns and
            // DArrwid(1000, 5000, 4000) for three.
            rtfFunc.DefineArray(ref colwidth, 10000);
            setBorder(false, false, false, false);
            AddTable();
            // PrintInTable takes one or more format flags followed by the text for each cell, in
            // order, so the number of text arguments must match the columns defined by the last
            // DefineArray call.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "FORM NO. 61");

            // The font size drops from the 14 used for the form title to 10, and the later
            // headings and rows keep that size.
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\I", "\\C", "[See sub-rule (1) of rule 114D]");

            fontname = "Arial";
            mrtf.FontName(ref fontname);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Statement containing particulars of declaration received in Form No. 60");
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "(see instructions for guidance) ");

            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            AddTable();
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "PART A: STATEMENT DETAILS");
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "(This information should be provided for each Statement submitted together)");
            mrtf.EndTable();

            // The result set must contain at least two tables: Tables[0] feeds Part A through its
            // first row only, and Tables[1] feeds Part B with one row per report.
            System.Data.DataSet dt = get_data_61();
            dt.Tables[0].TableName = "tbl_frm_AllFormat";
            dt.Tables[1].TableName = "tbl_frm_AllFormatTabs";

            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


            // Each section header is a two-column row (section number, title) in its own table,
            // followed by a three-column table of number, label and value rows.
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 9000));
            AddTable();

           
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "A.1", "\\B", "\\L", "REPORTING PERSON DETAILS");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 5000, 4000));
            AddTable();
            //A.1.1
            rawdata = "";
            // Every Part A field is guarded by this row-count check, so an empty Tables[0] still
            // produces the full form layout with blank value cells.
            if (dt.Tables[0].Rows.Count > 0) {
                rawdata = dt.Tables[0].Rows[0]["ReportingEntity_Name"].ToString();            
            }           
            // The value cell carries an extra "\\B" flag that the number and label cells do not,
            // so values are styled differently from their labels.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A.1.1", "\\L", "Reporting Person Name", "\\B", "\\L", rawdata);

            //A.1.2
            rawdata = "";
            if (dt.Tables[0].Rows.Count > 0) {
                rawdata = dt.Tables[0].Rows[0]["ReportingEntity_ITDREIN"].ToString();            
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A.1.2", "\\L", "Income-Tax Department Reporting Entity Identification Number", "\\B", "\\L", rawdata);

            //A.1.3
            rawdata = "";
            if (dt.Tables[0].Rows.Count > 0) {
                rawdata = dt.Tables[0].Rows[0]["ReportingEntity_RegistrationNo"].ToString();            
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A.1.3", "\\L", "Registration Number ", "\\B", "\\L", rawdata);
            mrtf.EndTable();
            mrtf.NewParaGraph();


            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 9000));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "A.2", "\\B", "\\L", "STATEMENT DETAILS");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 5000, 4000));
            AddTable();

            //A.2.1
            rawdata = "";
            if (dt.Tables[0].Rows.Count > 0) {
                rawdata = dt.Tables[0].Rows[0]["StatementType"].ToString();            
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A.2.1", "\\L", "Statement Type", "\\B", "\\L", rawdata);

            //A.2.2
            rawdata = "";
            if (dt.Tables[0].Rows.Count > 0) {
                rawdata = dt.Tables[0].Rows[0]["StatementNumber"].ToString();            
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A.2.2", "\\L", "Statement Number ", "\\B", "\\L", rawdata);

            //A.2.3
            rawdata = "";
            if (dt.Tables[0].Rows.Count > 0) {
                rawdata = dt.Tables[0].Rows[0]["OrgStatementId"].ToString();            
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A.2.3", "\\L", "Original Statement Id  ", "\\B", "\\L", rawdata);

            //A.2.4
            rawdata = "";
            if (dt.Tables[0].Rows.Count > 0) {
                rawdata = dt.Tables[0].Rows[0]["CorrectionReason"].ToString();            
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A.2.4", "\\L", "Reason for Correction", "\\B", "\\L", rawdata);

            //A.2.5
            rawdata = "";
            if (dt.Tables[0].Rows.Count > 0) {
                rawdata = dt.Tables[0].Rows[0]["StatementDate"].ToString();            
            }
            // The date is converted only when the text is non-blank, because Convert.ToDateTime
            // throws on text it cannot parse. For example, a stored 2017-03-31 prints as
            // "31/Mar/2017", with the month abbreviation taken from the current culture.
            if (rawdata.Trim() != "") {
                rawdata = Convert.ToDateTime(rawdata).ToString("dd/MMM/yyyy");
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A.2.5", "\\L", "Statement Date ", "\\B", "\\L", rawdata);

            //A.2.6
            rawdata = "";
            if (dt.Tables[0].Rows.Count > 0) {
                rawdata = dt.Tables[0].Rows[0]["ReportingPeriod"].ToString();            
            }
            // The reporting period goes through the same date parse and format as the statement
            // date, so it also prints as a full dd/MMM/yyyy date.
            if (rawdata.Trim() != "") {
                rawdata = Convert.ToDateTime(rawdata).ToString("dd/MMM/yyyy");                
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A.2.6", "\\L", "Reporting Period ", "\\B", "\\L", rawdata);

            //A.2.7
            rawdata = "";
            if (dt.Tables[0].Rows.Count > 0) {
                rawdata = dt.Tables[0].Rows[0]["NoOfReports"].ToString();            
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A.2.7", "\\L", "Number of Reports ", "\\B", "\\L", rawdata);
            mrtf.EndTable();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 9000));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "A.3", "\\B", "\\L", "PRINCIPAL OFFICER DETAILS");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 5000, 4000));
            AddTable();

            //A.3.1
            rawdata = "";
            if (dt.Tables[0].Rows.Count > 0) {
                rawdata = dt.Tables[0].Rows[0]["PricipalOffcrDtls_Name"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A.3.1", "\\L", "Officer Name ", "\\B", "\\L", rawdata);

            //A.3.2
            rawdata = "";
            if (dt.Tables[0].Rows.Count > 0) {
                rawdata = dt.Tables[0].Rows[0]["PricipalOffcrDtls_Designation"].ToString();            
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A.3.2", "\\L", "Officer Designation ", "\\B", "\\L", rawdata);

            //A.3.3.1
            rawdata = "";
            if (dt.Tables[0].Rows.Count > 0) {
                rawdata = dt.Tables[0].Rows[0]["PricipalOffcrDtls_HouseNo"].ToString();            
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A.3.3.1", "\\L", "Flat / Door / Building ", "\\B", "\\L", rawdata);

            //A.3.3.2
            rawdata = "";
            if (dt.Tables[0].Rows.Count > 0) {
                rawdata = dt.Tables[0].Rows[0]["PricipalOffcrDtls_BuildingName"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A.3.3.2", "\\L", "Name Of Premises / Building / Village ", "\\B", "\\L", rawdata);

            //A.3.3.3
            rawdata = "";
            if (dt.Tables[0].Rows.Count > 0) {
                rawdata = dt.Tables[0].Rows[0]["PricipalOffcrDtls_Street"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A.3.3.3", "\\L", "Road / Street  ", "\\B", "\\L", rawdata);

            //A.3.3.4
            rawdata = "";
            if (dt.Tables[0].Rows.Count > 0) {
                rawdata = dt.Tables[0].Rows[0]["PricipalOffcrDtls_Locality"].ToString();            
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A.3.3.4", "\\L", "Area / Locality", "\\B", "\\L", rawdata);

            //A.3.5
            rawdata = "";
            if (dt.Tables[0].Rows.Count > 0) {
                rawdata = dt.Tables[0].Rows[0]["PricipalOffcrDtls_PostalCode"].ToString();            
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A.3.5", "\\L", "Postal Code", "\\B", "\\L", rawdata);

            //A.3.6
            string strpart = "";
            rawdata = "";
            if (dt.Tables[0].Rows.Count > 0) {
                rawdata = dt.Tables[0].Rows[0]["PricipalOffcrDtls_State"].ToString();
            }
            if (rawdata.Trim() != "") {
                // The filter string is built by wrapping the stored code in single quotes; only
                // the first matching row's text is kept, and no match leaves strpart as "".
                DataRow[] lsDr = dsComboSrc.Tables[0].Select("value='" + rawdata + "'");
                if (lsDr.Length > 0) {
                    strpart = lsDr[0]["text"].ToString(); 
                }
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A.3.6", "\\L", "State Code", "\\B", "\\L", rawdata);

            //A.3.7
            string strpart2 = "";
            rawdata = "";
            if (dt.Tables[0].Rows.Count > 0) {
                rawdata = dt.Tables[0].Rows[0]["PricipalOffcrDtls_CountryCode"].ToString();            
            }
            if (rawdata.Trim() != "") {
                DataRow[] lsDr = dsComboSrc.Tables[1].Select("value='" + rawdata + "'");
                if (lsDr.Length > 0) {
                    strpart2 = lsDr[0]["text"].ToString(); 
                }
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A.3.7", "\\L", "Country Code", "\\B", "\\L", rawdata);

            //A.3.8
            rawdata = "";
            if (dt.Tables[0].Rows.Count > 0) {
                // Telephone is the STD code and number joined with "-". When a row exists but both
                // columns are empty, a lone "-" is printed; when there is no row, the cell is
                // blank.
                rawdata = dt.Tables[0].Rows[0]["PricipalOffcrDtls_STDcode"].ToString() + 
                          "-" +
                          dt.Tables[0].Rows[0]["PricipalOffcrDtls_PhoneNo"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A.3.8", "\\L", "Telephone ", "\\B", "\\L", rawdata);

            //A.3.9
            rawdata = "";
            if (dt.Tables[0].Rows.Count > 0) {
                rawdata = dt.Tables[0].Rows[0]["PricipalOffcrDtls_MobileNo"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A.3.9", "\\L", "Mobile ", "\\B", "\\L", rawdata);

            //A.3.10
            rawdata = "";
            if (dt.Tables[0].Rows.Count > 0) {
                // Fax is built the same way as the telephone line: STD code, "-", then the number.
                rawdata = dt.Tables[0].Rows[0]["PricipalOffcrDtls_Fax_STDcode"].ToString() +
                          "-" +
                          dt.Tables[0].Rows[0]["PricipalOffcrDtls_Fax_PhoneNo"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A.3.10", "\\L", "Fax  ", "\\B", "\\L", rawdata);

            //A.3.11
            rawdata = "";
            if (dt.Tables[0].Rows.Count > 0) {
                rawdata = dt.Tables[0].Rows[0]["PricipalOffcrDtls_Email"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A.3.11", "\\L", "Email ", "\\B", "\\L", rawdata);
            mrtf.EndTable();
            //ending first page of part A


            //starting a new page for Part B.
            pageorientation = PrintOrientation.Potrait;
            // Page settings are applied a second time with FirstPage cleared, so the settings
            // written for Part B differ from those used at the start of the document.
            FirstPage = false;
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin,
                ref TopMargin, ref BotMargin, ref FirstPage,
                ref col136printer, ref samefontforwhole, ref shirnk);

            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, 10000);
            AddTable();
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            // Two paragraph breaks follow this heading, so the first Part B block starts a little
            // below it.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "PART B: REPORT DETAILS FOR FINALCIAL TRANSACTION");
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


            //part B
            System.Data.DataTable dt2 = dt.Tables[1];
            // Tables[1] is passed to print_data_61PartB as it stands; its row count alone decides
            // how many report blocks are printed.
            print_data_61PartB(dt2);
            

        }

        /// <summary>
        /// Writes one report block per row of dt2, each made of a B.1 header, B.1/B.2 detail rows,
        /// a B.3 header and B.3 transaction rows. A table with zero rows prints nothing after the
        /// Part B heading.
        /// </summary>
        private void print_data_61PartB(System.Data.DataTable dt2)
        {
            int i = 0;
            string strd ="";

            for (i = 0; i < dt2.Rows.Count; i++)
            {

                // The paragraph break goes between consecutive blocks only, so the first block
                // follows the Part B heading with no extra gap.
                if (i > 0)
                {
                    mrtf.NewParaGraph();
                }

                rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 9000));
                AddTable();

               
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "B.1 ", "\\B", "\\L", "REPORT NUMBER (To be provided for each person being reported)");
                mrtf.EndTable();

                // The same three-column table holds the B.1 rows and all of the B.2 person rows,
                // up to the EndTable after Remarks.
                rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 5000, 4000));
                AddTable();

                rtfFunc.PrintInTable(ref mrtf, "\\L", "B.1.1", "\\L", "Report Serial Number", "\\B", "\\L", dt2.Rows[i]["ReportSlNo"].ToString());
                rtfFunc.PrintInTable(ref mrtf, "\\L", "B.1.2", "\\L", "Original Report Serial Number", "\\B", "\\L", dt2.Rows[i]["OriginalRptSlNo"].ToString());


                // The B.2 heading is printed as a row of the open three-column table with an empty
                // third cell, unlike B.1 and B.3, which each get their own two-column table.
                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "B.2", "\\B", "\\L", "PERSON DETAILS", "\\B", "\\L", "");
                rtfFunc.PrintInTable(ref mrtf, "\\L", "B.2.1", "\\L", "Person Name", "\\B", "\\L", dt2.Rows[i]["NameOfPerson"].ToString());
                strd = dt2.Rows[i]["DateOfBirthOrIncorp"].ToString();
                if (strd.Trim() != "") {
                    // The date of birth or incorporation is converted only when non-blank, just as
                    // in Part A; a 1990-01-05 value prints as "05/Jan/1990".
                    strd = Convert.ToDateTime(strd).ToString("dd/MMM/yyyy");
                }
                rtfFunc.PrintInTable(ref mrtf, "\\L", "B.2.2", "\\L", "Date of birth/Incorporation", "\\B", "\\L", strd);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "B.2.3", "\\L", "Father's Name (for individuals)", "\\B", "\\L", dt2.Rows[i]["FathersName"].ToString());
                rtfFunc.PrintInTable(ref mrtf, "\\L", "B.2.4", "\\L", "PAN Acknowledgement", "\\B", "\\L", dt2.Rows[i]["PANAckNum"].ToString());
                rtfFunc.PrintInTable(ref mrtf, "\\L", "B.2.5", "\\L", "Aadhaar Number", "\\B", "\\L", dt2.Rows[i]["AadhaarNum"].ToString());
                


                rtfFunc.PrintInTable(ref mrtf, "\\L", "B.2.6", "\\L", "Address", "\\B", "\\L", "");
                rtfFunc.PrintInTable(ref mrtf, "\\L", "B.2.7", "\\L", "City / Town", "\\B", "\\L", dt2.Rows[i]["PersonDetails_City"].ToString());
                rtfFunc.PrintInTable(ref mrtf, "\\L", "B.2.8", "\\L", "Postal Code", "\\B", "\\L", dt2.Rows[i]["PersonDetails_PostCode"].ToString());
                rtfFunc.PrintInTable(ref mrtf, "\\L", "B.2.9", "\\L", "State Code", "\\B", "\\L", dt2.Rows[i]["PersonDetails_State"].ToString());
                rtfFunc.PrintInTable(ref mrtf, "\\L", "B.2.10", "\\L", "Country Code", "\\B", "\\L", dt2.Rows[i]["PersonDetails_CountryCode"].ToString());
                rtfFunc.PrintInTable(ref mrtf, "\\L", "B.2.11", "\\L", "Mobile/Telephone Number", "\\B", "\\L", dt2.Rows[i]["PersonDetails_MobileNo"].ToString());
                
                // Income and amount columns are printed through plain ToString with no number
                // format, so they appear exactly as the column value converts to text.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "B.2.12", "\\L", "Estimated agricultural income", "\\B", "\\L", dt2.Rows[i]["EsmtdAgricultureInc"].ToString());
                rtfFunc.PrintInTable(ref mrtf, "\\L", "B.2.13", "\\L", "Estimated non-agricultural income", "\\B", "\\L", dt2.Rows[i]["EsmtdNonAgricultureInc"].ToString());
                rtfFunc.PrintInTable(ref mrtf, "\\L", "B.2.14", "\\L", "Remarks", "\\B", "\\L", dt2.Rows[i]["Remarks"].ToString());
                mrtf.EndTable();

                //PartB.3 table

                rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 9000));
                AddTable();


                rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "B.3 ", "\\B", "\\L", "FINANCIAL TRANSACTION SUMMARY");
                mrtf.EndTable();

                rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 5000, 4000));
                AddTable();

                //B.3.1
                strd = dt2.Rows[i]["TransactionDate"].ToString();
                if (strd.Trim() != "") {
                    // The transaction date follows the same blank check and dd/MMM/yyyy format as
                    // the other dates; unparseable text throws and stops the rest of the document.
                    strd = Convert.ToDateTime(strd).ToString("dd/MMM/yyyy");
                }

                rtfFunc.PrintInTable(ref mrtf, "\\L", "B.3.1", "\\L", "Transaction Date", "\\B", "\\L", strd);

                //B.3.2
                rtfFunc.PrintInTable(ref mrtf, "\\L", "B.3.2", "\\L", "Transaction ID", "\\B", "\\L", dt2.Rows[i]["TransactionID"].ToString());
                
                //B.3.3
                rtfFunc.PrintInTable(ref mrtf, "\\L", "B.3.3", "\\L", "Transaction Type", "\\B", "\\L",dt2.Rows[i]["TransactionType"].ToString());


                //B.3.4
                rtfFunc.PrintInTable(ref mrtf, "\\L", "B.3.4", "\\L", "Transaction Amount", "\\B", "\\L", dt2.Rows[i]["TransactionAmt"].ToString());

                //B.3.5
                rtfFunc.PrintInTable(ref mrtf, "\\L", "B.3.5", "\\L", "Transaction Mode", "\\B", "\\L", dt2.Rows[i]["TransactionMode"].ToString());


                mrtf.EndTable();
            }
        }



        /// <summary>
        /// Must run before get_data_62 or get_data_Annex_62, because it sets PartyCode, AssYear,
        /// gsEntryid and sFormid, which those methods send as parameters. The caller's RTF object
        /// becomes mrtf, so all later printing writes into that same object.
        /// </summary>
        public void Form62_report(ref RTF mrt, String EntryID, String Formid, String Pt, String ay)
        {
            PartyCode = Pt;
            AssYear = ay;
            
            gsEntryid = EntryID;           
            sFormid = Formid;

            this.mrtf = mrt;

            // compuForm receives a database handle from the same GetDatabaseConnection call that
            // the query methods make for themselves.
            compuForm = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);

            //
            string strFilename = "";

            string strPath = "nn";
            // Server.MapPath resolves strPath against the running web application, so this method
            // needs a live HttpContext.Current; outside a request that property is null and this
            // line throws.
            strFilename = HttpContext.Current.Server.MapPath(strPath);

            // ".rtf" is appended to the mapped path, and the full file name is handed to mrtf.Add
            // by ref before any content is printed.
            strFilename = strFilename + ".rtf";
            mrtf.Add(ref strFilename);

            // Printing starts only after the shared fields, the connection and the output file are
            // all in place.
            print_data_62();
        }



        /// <summary>
        /// Runs usp_frm_AllFormat with QryType 6 and returns every result set it produces as a new
        /// DataSet. sFormid and gsEntryid are sent as Int32 parameters, so they must hold integer
        /// text.
        /// </summary>
        private DataSet get_data_62()
        {
            DataSet ds = new DataSet();
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            // The same stored procedure serves every query in this file; the @QryType value
            // selects which result the procedure returns.
            DbCommand cmd = db.GetStoredProcCommand("usp_frm_AllFormat");
            db.AddInParameter(cmd, "@QryType", DbType.Int32, 6);
            db.AddInParameter(cmd, "@FormId", DbType.Int32, sFormid);
            db.AddInParameter(cmd, "@PartyCode", DbType.String, PartyCode);
            db.AddInParameter(cmd, "@AssYear", DbType.String, AssYear);
            db.AddInParameter(cmd, "@EntryID", DbType.Int32, gsEntryid);
            DataSet ds2 = new DataSet();
            return db.ExecuteDataSet(cmd);
        }


        //Annexure details - start
        private DataSet get_data_Annex_62(string id)
        {
            DataSet ds = new DataSet();
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand cmd = db.GetStoredProcCommand("usp_frm_AllFormat");
            db.AddInParameter(cmd, "@QryType", DbType.Int32, 8);
            db.AddInParameter(cmd, "@FormId", DbType.Int32, sFormid);
            db.AddInParameter(cmd, "@PartyCode", DbType.String, PartyCode);
            db.AddInParameter(cmd, "@AssYear", DbType.String, AssYear);
            db.AddInParameter(cmd, "@EntryID", DbType.Int32, gsEntryid);
            db.AddInParameter(cmd, "@id", DbType.Int32, id);
            DataSet ds2 = new DataSet();
            return db.ExecuteDataSet(cmd);
        }
        //Annexure details - end
    }

}
