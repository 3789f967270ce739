/*
 * Copies one deductor's tax records from a legacy Visual FoxPro data folder into the SQL database,
 * which it reaches through Enterprise Library. SaveTransaction drives a run in a fixed order. It
 * first opens the non-salary FoxPro folder, runs the pre-import step and imports challans,
 * deductees with their entries and schedules, narration rows and correction and filing details. It
 * then switches ConFox to the salary folder and imports form 24Q challans, employees, salary
 * figures and default dates. Shared fields carry state between steps: IsSalary chooses the folder
 * SetConnection opens, sCodeForImport and sCodeForSave hold the FoxPro and SQL deductor codes, and
 * CorrTyp_Q4_24 is set by ImportCorrectionDetail before CreateEmployee reads it.
 * CheckChallanAdjustment is a separate public check that compares adjusted totals with challan
 * amounts.
 */
using System;

using Microsoft.Practices.EnterpriseLibrary.Data;

using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.IO;
using System.Linq;

using CalriMex.Function;



namespace ImportSoftwareData.ImportOldData
{
    /// <summary>
    /// One instance serves one financial year. Its fields hold per-run state such as the codes, the
    /// folder flag and the correction marker, so overlapping calls on one instance share and
    /// overwrite that state.
    /// </summary>
    public class TDSTransaction
    {
        /// <summary>
        /// One OleDb connection serves both FoxPro folders. MakeConnectionFox sets a new data
        /// source only when the connection is closed or when IsSalary is "Yes", so going from the
        /// salary folder back to the other one needs an explicit Close first, as
        /// CheckChallanAdjustment does.
        /// </summary>
        OleDbConnection ConFox;
        /// <summary>
        /// Both handles come from the same GetDatabaseConnection call, keyed on the first four
        /// characters of the financial year. Most writes go through datadb, while the form 24
        /// pattern update and CopyC5InfoDeductee use db.
        /// </summary>
        Database datadb;
        
        Database db;

        /// <summary>
        /// String flag holding "Yes" or "No". SetConnection and MakeConnectionFox read it to choose
        /// and force the salary folder, and ImportChallan reads it to choose its column set.
        /// Several methods reassign it, so its value at any point depends on which step ran last.
        /// </summary>
        string IsSalary;
        
        string FoxTable;
        string FinancialYear;
        /// <summary>
        /// Root folder of the legacy software. SetConnection appends a "\database\data9..." or
        /// "\database\tdata9..." folder to it, and ImportEmployee_24 passes it on to the old-tax
        /// importer.
        /// </summary>
        string RenlarelTdsPath;
        
        public string ErrorData;
        
        Function Fun = new Function();

        /// <summary>
        /// sCodeForImport is the deductor key in the FoxPro tables (their CodeNo, Code or Grpno
        /// columns), and sCodeForSave is the code sent to the SQL procedures. SaveTransaction sets
        /// both, and Import16A_16Narration and Import15GHShedules read sCodeForImport directly
        /// instead of taking it as a parameter.
        /// </summary>
        string sCodeForImport;
        string sCodeForSave;
        /// <summary>
        /// Working values used only by ImportCorrectionDetail: the highest form 24 quarter 4 return
        /// number, kept as text, and the revisert flag of that row.
        /// </summary>
        string Return_No;
        string IsRevised;

        /// <summary>
        /// Correction marker for form 24 quarter 4, either "O" or "R" followed by a number.
        /// ImportCorrectionDetail sets it and CreateEmployee parses the number after the "R", so
        /// ImportCorrectionDetail has to run before any employee is created.
        /// </summary>
        string CorrTyp_Q4_24;

        /// <summary>
        /// Stores the year and path and builds the two database handles; no FoxPro folder is opened
        /// until SetConnection runs. FinYr needs at least four leading digits, which are parsed as
        /// a short to choose the database. Other methods also read characters from index 2, 4 and 5
        /// of it, so a shorter string throws later.
        /// </summary>
        public TDSTransaction(string FinYr, string SwPath)
        {
            ConFox = new OleDbConnection();
            FinancialYear = FinYr;
            datadb = (new Function()).GetDatabaseConnection(2, Convert.ToInt16(FinancialYear.Substring(0, 4)));
            
            db = (new Function()).GetDatabaseConnection(2, Convert.ToInt16(FinancialYear.Substring(0, 4)));
            RenlarelTdsPath = SwPath;
        }

        /// <summary>
        /// Looks up a section id through usp_tds_GetAllSections with query type 3 and reads the
        /// first column of the first row. A blank or whitespace code returns 0 without a database
        /// call, and no returned row also gives 0. The column is converted through its string form,
        /// so an empty value there raises a FormatException; the two-argument overload checks for
        /// that case.
        /// </summary>
        public int ReturnSectionId(string Section)
        {
            short retVal = 0;

            if (Section.Trim() == "")
                return 0;

            DbCommand Cmd = datadb.GetStoredProcCommand("usp_tds_GetAllSections");
            datadb.AddInParameter(Cmd, "@QryTyp", DbType.Int32, 3);
            datadb.AddInParameter(Cmd, "@SectionCode", DbType.String, Section);

            // Two hours in seconds. The same limit is set on nearly every procedure call in this
            // class because imports can touch many rows.
            Cmd.CommandTimeout = 7200;
            IDataReader rdr = datadb.ExecuteReader(Cmd);
            if (rdr.Read())
            {
                retVal = Convert.ToInt16(rdr[0].ToString());
            }
            rdr.Close();
            Cmd.Dispose();

            return retVal;
        }

        /// <summary>
        /// Form-aware section lookup used for deductee entries. The codes 4CC, 4CS and 4CA map
        /// straight to 6, 7 and 8 with no database call. The comparisons trim the code, but the
        /// lookup sends it exactly as passed, and a blank or missing result leaves 0.
        /// </summary>
        public int ReturnSectionId(string Section, string FormNo)
        {
            short retVal = 0;

            if (Section.Trim() == "4CC")
            {
                retVal = 6;
            }
            else if (Section.Trim() == "4CS")
            {
                retVal = 7;
            }
            else if (Section.Trim() == "4CA")
            {
                retVal = 8;
            }
            else
            {
                DbCommand Cmd = datadb.GetStoredProcCommand("usp_tds_GetAllSections");
                datadb.AddInParameter(Cmd, "@QryTyp", DbType.Int32, 3);
                // For 26Q and 27Q the code is prefixed with "19" before the lookup, so a Tfrm
                // value of "4A" is looked up as "194A". For 27EQ and other forms the code is sent
                // unchanged.
                if (FormNo == "26Q" || FormNo == "27Q")
                {
                    datadb.AddInParameter(Cmd, "@SectionCode", DbType.String, "19" + Section);
                }
                else
                {
                    datadb.AddInParameter(Cmd, "@SectionCode", DbType.String, Section);
                }


                Cmd.CommandTimeout = 7200;
                IDataReader rdr = datadb.ExecuteReader(Cmd);
                if (rdr.Read())
                {
                    if (rdr[0].ToString().Trim() != "")
                    {
                        retVal = Convert.ToInt16(rdr[0]);
                    }
                }
                rdr.Close();
                Cmd.Dispose();
            }

            return retVal;
        }

        /// <summary>
        /// Runs the whole import for one deductor: ImportCode selects rows in the FoxPro tables and
        /// SaveCode is written to the database. The steps run in a fixed order because later ones
        /// read state set by earlier ones. It returns true whenever it finishes. A failure surfaces
        /// as an exception after the FoxPro connection is closed, and rows written by earlier steps
        /// are not undone here.
        /// </summary>
        public bool SaveTransaction(string ImportCode, string SaveCode, string SessionUserId)
        {
            // IsSalary must be "No" before the first SetConnection, so that the non-salary tdata9
            // folder is opened for the challan, deductee, narration and correction reads.
            IsSalary = "No";
            sCodeForImport = ImportCode;
            sCodeForSave = SaveCode;

            try
            {
            SetConnection(FinancialYear.ToString().Substring(0, 4));
            // Runs query type 6 of usp_tds_ImportExistData for this financial year and save code
            // before any import call of this run writes a row.
            DeletePrevTrans(sCodeForSave);
            // Challans and then deductees for the three non-salary forms. Each call names the
            // FoxPro table and the form number stored with the rows. The deductee import also
            // pulls each deductee's entries and schedules.
            ImportChallan(sCodeForImport, "F26ACHA", "26Q");
            ImportChallan(sCodeForImport, "F26CCHA", "27Q");
            ImportChallan(sCodeForImport, "F26JCHA", "27EQ");
            ImportDeductee(sCodeForImport, "F26AMA", "26Q");
            ImportDeductee(sCodeForImport, "F26CMA", "27Q");
            ImportDeductee(sCodeForImport, "F26JMA", "27EQ");
            // The narration rows for all four forms, including 24Q, are read from Frdeta in the
            // non-salary folder that is still open at this point.
            Import16A_16Narration("26Q");
            Import16A_16Narration("24Q");
            Import16A_16Narration("27Q");
            Import16A_16Narration("27EQ");

            // This must precede ImportDataForm24, because it sets CorrTyp_Q4_24, which
            // CreateEmployee parses for corrected salary rows.
            ImportCorrectionDetail(sCodeForImport);
            IsSalary = "Yes";
            // With IsSalary now "Yes", MakeConnectionFox closes the open connection and reopens it
            // on the salary data9 folder, which holds the form 24 tables.
            SetConnection(FinancialYear.ToString().Substring(0, 4));
            ImportDataForm24(sCodeForImport, SessionUserId);            

            }
            finally
            {
                // The connection is closed even when a step throws, so the FoxPro files are
                // released before the exception leaves the method.
                ConFox.Close();
            }

            return true;
        }

        /// <summary>
        /// Copies the sixteen crtype flags of the deductor's master row into usp_tds_CorrectionType
        /// with query type "Import". These are four quarters for each of the 26, 27, 27e and 24
        /// groups. It reads Rows[0] without a count check, so a deductor with no master row raises
        /// an exception.
        /// </summary>
        private void ImportCorrectionType()
        {
            DataSet ds = new DataSet();
            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = FoxCommand("Select * from master where CodeNo=?", sCodeForImport);
            da.Fill(ds, "Table1");

            DbCommand Cmd = datadb.GetStoredProcCommand("usp_tds_CorrectionType");
            datadb.AddInParameter(Cmd, "@QryType",  DbType.String,"Import");
            datadb.AddInParameter(Cmd, "@DeductorCode", DbType.String, sCodeForSave);

            datadb.AddInParameter(Cmd, "@crtype261", DbType.Int16, Convert.ToInt16(ds.Tables[0].Rows[0]["crtype261"]));
            datadb.AddInParameter(Cmd, "@crtype262", DbType.Int16, Convert.ToInt16(ds.Tables[0].Rows[0]["crtype262"]));
            datadb.AddInParameter(Cmd, "@crtype263", DbType.Int16, Convert.ToInt16(ds.Tables[0].Rows[0]["crtype263"]));
            datadb.AddInParameter(Cmd, "@crtype264", DbType.Int16, Convert.ToInt16(ds.Tables[0].Rows[0]["crtype264"]));

            datadb.AddInParameter(Cmd, "@crtype271", DbType.Int16, Convert.ToInt16(ds.Tables[0].Rows[0]["crtype271"]));
            datadb.AddInParameter(Cmd, "@crtype272", DbType.Int16, Convert.ToInt16(ds.Tables[0].Rows[0]["crtype272"]));
            datadb.AddInParameter(Cmd, "@crtype273", DbType.Int16, Convert.ToInt16(ds.Tables[0].Rows[0]["crtype273"]));
            datadb.AddInParameter(Cmd, "@crtype274", DbType.Int16, Convert.ToInt16(ds.Tables[0].Rows[0]["crtype274"]));

            datadb.AddInParameter(Cmd, "@crtype27e1", DbType.Int16, Convert.ToInt16(ds.Tables[0].Rows[0]["crtype27e1"]));
            datadb.AddInParameter(Cmd, "@crtype27e2", DbType.Int16, Convert.ToInt16(ds.Tables[0].Rows[0]["crtype27e2"]));
            datadb.AddInParameter(Cmd, "@crtype27e3", DbType.Int16, Convert.ToInt16(ds.Tables[0].Rows[0]["crtype27e3"]));
            datadb.AddInParameter(Cmd, "@crtype27e4", DbType.Int16, Convert.ToInt16(ds.Tables[0].Rows[0]["crtype27e4"]));

            datadb.AddInParameter(Cmd, "@crtype241", DbType.Int16, Convert.ToInt16(ds.Tables[0].Rows[0]["crtype241"]));
            datadb.AddInParameter(Cmd, "@crtype242", DbType.Int16, Convert.ToInt16(ds.Tables[0].Rows[0]["crtype242"]));
            datadb.AddInParameter(Cmd, "@crtype243", DbType.Int16, Convert.ToInt16(ds.Tables[0].Rows[0]["crtype243"]));
            datadb.AddInParameter(Cmd, "@crtype244", DbType.Int16, Convert.ToInt16(ds.Tables[0].Rows[0]["crtype244"]));

            Cmd.CommandTimeout = 7200;
            datadb.ExecuteNonQuery(Cmd);
            
        }

        private void Import16A_16Narration(string FormNo)
        {
            DataSet ds = new DataSet();
            OleDbDataAdapter da = new OleDbDataAdapter();
            string tblName = "";

            switch (FormNo)
            {
                case "26Q":
                    tblName = "FRM26A";
                    break;
                case "24Q":
                    tblName = "FRM24";
                    break;
                case "27Q":
                    tblName = "FRM27";
                    break;
                case "27EQ":
                    tblName = "FR27E";
                    break;
            }

            // The Place value joined into the query text comes only from the switch constants
            // above; the deductor code is bound as a parameter.
            da.SelectCommand = FoxCommand("Select * from Frdeta where CodeNo=? and Place='" + tblName + "'", sCodeForImport);
            da.Fill(ds, "Table1");

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    DbCommand Cmd = datadb.GetStoredProcCommand("usp_tds_GeneralQueries");
                    if (j == 0)
                        datadb.AddInParameter(Cmd, "@Narration", DbType.String, ds.Tables[0].Rows[i]["ito"].ToString());
                    else if (j == 1)
                        datadb.AddInParameter(Cmd, "@Narration", DbType.String, ds.Tables[0].Rows[i]["ito1"].ToString());
                    else if (j == 2)
                        datadb.AddInParameter(Cmd, "@Narration", DbType.String, ds.Tables[0].Rows[i]["Sgname"].ToString());
                    else if (j == 3)
                        datadb.AddInParameter(Cmd, "@Narration", DbType.String, ds.Tables[0].Rows[i]["Desig"].ToString());

                    datadb.AddInParameter(Cmd, "@Quarter", DbType.Int32, j + 1);
                    datadb.AddInParameter(Cmd, "@DeductorCode", DbType.String, sCodeForSave);

                    // Form 24Q goes through query type 58 with correction mode "O". The other
                    // forms go through type 59 with filing id 0 and the form number.
                    if (FormNo == "24Q")
                    {
                        datadb.AddInParameter(Cmd, "@QryTyp", DbType.Int16, 58);
                        datadb.AddInParameter(Cmd, "@CorrectionMode", DbType.String, "O");
                    }
                    else
                    {
                        datadb.AddInParameter(Cmd, "@QryTyp", DbType.Int16, 59);
                        datadb.AddInParameter(Cmd, "@ReturnFilingId", DbType.Int16, 0);
                        datadb.AddInParameter(Cmd, "@FormNo", DbType.String, FormNo);
                    }

                    Cmd.CommandTimeout = 7200;
                    datadb.ExecuteNonQuery(Cmd);
                
                }
            }
        }

        /// <summary>
        /// Chooses the FoxPro folder from the financial year and IsSalary. For a starting year of
        /// 2006 or earlier, the folder name ends with the single character at index 4 of
        /// FinancialYear. In every case FoxTable is set to "Master" when a folder is chosen.
        /// </summary>
        private void SetConnection(string mYear)
        {
            if (Convert.ToInt32(mYear) <= 2006)
            {
                if (IsSalary == "Yes")
                {
                    MakeConnectionFox(RenlarelTdsPath + "\\database\\data9" + FinancialYear.ToString().Substring(4, 1));
                }
                else
                {
                    MakeConnectionFox(RenlarelTdsPath + "\\database\\tdata9" + FinancialYear.ToString().Substring(4, 1));
                }
                FoxTable = "Master";

            }
            else
            {
                // For later years the suffix is the two characters at index 2 plus 10. A year
                // starting "2012" gives 12 + 10 = 22, so "data922" for salary or "tdata922"
                // otherwise. The non-salary folder is opened only if it exists; if it does not,
                // ConFox is left unchanged.
                mYear = Convert.ToString(Convert.ToInt32(FinancialYear.ToString().Substring(2, 2)) + 10);
                if (IsSalary == "Yes")
                {
                    int i = Convert.ToInt32(FinancialYear.ToString().Substring(2, 2)) + 10;
                    MakeConnectionFox(RenlarelTdsPath + "\\database\\data9" + Convert.ToString(i));
                    FoxTable = "Master";
                }
                else if (Directory.Exists(RenlarelTdsPath + "\\Database\\tdata9" + mYear))
                {
                    int i = Convert.ToInt32(FinancialYear.ToString().Substring(2, 2)) + 10;
                    MakeConnectionFox(RenlarelTdsPath + "\\database\\tdata9" + Convert.ToString(i));
                    FoxTable = "Master";
                }
            }
        }

        /// <summary>
        /// The parameter hides the field of the same name and is the folder to open in read-only
        /// mode. A closed connection is pointed at that folder and opened. When IsSalary is "Yes",
        /// the connection is always closed and reopened on the folder, so a switch to the salary
        /// folder works even while it is open. When IsSalary is "No", an open connection keeps its
        /// current folder.
        /// </summary>
        private void MakeConnectionFox(string RenlarelTdsPath)
        {
            if (ConFox.State.ToString() == "Closed")
            {
                ConFox.ConnectionString = "Provider=VFPOLEDB.1;Data Source=" + RenlarelTdsPath + ";Mode=Read;Password=;Collating Sequence=MACHINE";
                ConFox.Open();
            }
            if (IsSalary == "Yes")
            {
                ConFox.Close();
                ConFox.ConnectionString = "Provider=VFPOLEDB.1;Data Source=" + RenlarelTdsPath + ";Mode=Read;Password=;Collating Sequence=MACHINE";
                ConFox.Open();
            }
        }

        /// <summary>
        /// Builds a command on ConFox with positional "?" markers. OleDb binds parameters by
        /// position, not by name, so Values must be given in the order the markers appear. A null
        /// value is bound as an empty string, and table names are joined into the query text by the
        /// callers.
        /// </summary>
        private OleDbCommand FoxCommand(string Query, params string[] Values)
        {
            OleDbCommand Cmd = new OleDbCommand(Query, ConFox);
            foreach (string Value in Values)
            {
                Cmd.Parameters.AddWithValue("?", Value ?? "");
            }
            return Cmd;
        }

        /// <summary>
        /// Takes the SQL save code, not the FoxPro code, together with the year held in
        /// FinancialYear.
        /// </summary>
        private void DeletePrevTrans(string DeductorCode)
        {
            DbCommand Cmd = datadb.GetStoredProcCommand("usp_tds_ImportExistData");
            datadb.AddInParameter(Cmd, "@QryTyp", DbType.Int16, 6);
            datadb.AddInParameter(Cmd, "@FinancialYear", DbType.String, FinancialYear);
            datadb.AddInParameter(Cmd, "@DeductorCode", DbType.String, DeductorCode);

            Cmd.CommandTimeout = 7200;
            datadb.ExecuteNonQuery(Cmd);
        }

        /// <summary>
        /// Copies the challans flagged NewImport = 'Y' for one deductor from a FoxPro challan
        /// table. Form 24Q sets IsSalary to "Yes" and reads the salary columns: the Code key, Tvno,
        /// Dotv and the 67-suffixed amounts. Any other form sets "No" and reads the CodeNo key and
        /// the 44-suffixed columns. The flag stays as set after the call, where SetConnection and
        /// MakeConnectionFox see it.
        /// </summary>
        private void ImportChallan(string DeductorCode, string tblchallan, string FormNo)
        {
            if (FormNo == "24Q")
            {
                IsSalary = "Yes";
            }
            else
            {
                IsSalary = "No";
            }

            DataSet ds = new DataSet();
            OleDbDataAdapter da = new OleDbDataAdapter();
            if (IsSalary == "Yes")
            {
                da.SelectCommand = FoxCommand("Select * from '" + tblchallan + "' where NewImport='Y' and Code=?", DeductorCode);
            }
            else
            {
                da.SelectCommand = FoxCommand("Select * from '" + tblchallan + "' where NewImport='Y' and CodeNo=?", DeductorCode);
            }
            da.Fill(ds, "Table1");

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (IsSalary == "No")
                {
                    // A challan with a blank CIN is skipped with no procedure call, so only rows
                    // carrying a CIN reach the database.
                    if (Convert.ToString(ds.Tables[0].Rows[i]["Cin44"]).Trim() != "")
                    {

                        DbCommand Cmd = datadb.GetStoredProcCommand("usp_tds_ImportExistData");
                        datadb.AddInParameter(Cmd, "@QryTyp", DbType.Int16, 1);
                        datadb.AddInParameter(Cmd, "@DeductorCode", DbType.String, sCodeForSave);

                        datadb.AddInParameter(Cmd, "@ChallanNo", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Frchanchar"]));
                        datadb.AddInParameter(Cmd, "@Quarter", DbType.Int16, Convert.ToInt16(ds.Tables[0].Rows[i]["Term"]));
                        datadb.AddInParameter(Cmd, "@ChallanDate", DbType.DateTime, Fun.ConvertMmDdYyyy(ds.Tables[0].Rows[i]["Frchdt"].ToString()));
                        datadb.AddInParameter(Cmd, "@TdsAmount", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Tds44"]));
                        datadb.AddInParameter(Cmd, "@Surcharge", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Sur44"]));
                        datadb.AddInParameter(Cmd, "@EduCess", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Ecess44"]));
                        datadb.AddInParameter(Cmd, "@Interest", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Int44"]));
                        datadb.AddInParameter(Cmd, "@Other", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Other44"]));

                        // Cheque numbers longer than seven characters are cut to their first seven
                        // before parsing, so "123456789" becomes 1234567. A non-numeric value
                        // raises a FormatException.
                        if (ds.Tables[0].Rows[i]["Cheque44"].ToString().Length > 7)
                        {
                            datadb.AddInParameter(Cmd, "@ChequeNo", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Cheque44"].ToString().Substring(0, 7)));
                        
                        }
                        else
                        {
                            datadb.AddInParameter(Cmd, "@ChequeNo", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Cheque44"]));
                        
                        }
                        // The section comes from the row's own Section column through the
                        // one-argument lookup, so a blank section is sent as 0.
                        datadb.AddInParameter(Cmd, "@Section", DbType.Int16, ReturnSectionId(Convert.ToString(ds.Tables[0].Rows[i]["Section"]).Trim()));
                        datadb.AddInParameter(Cmd, "@BsrCode", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Brcode"]));
                        // The logical Book44 column is converted to bool and sent as 1 or 0.
                        datadb.AddInParameter(Cmd, "@BookEntry", DbType.Int16,  ((Convert.ToBoolean(ds.Tables[0].Rows[i]["Book44"])) ? 1 : 0));
                        datadb.AddInParameter(Cmd, "@FormNo", DbType.String, FormNo);
                        
                        // Correction type mapping: an empty Chalcorr is sent as "O", "A" is sent
                        // as "I", and any other value, for example "U", is passed through
                        // unchanged.
                        if (Convert.ToString(ds.Tables[0].Rows[i]["Chalcorr"]) == "")
                        {
                            datadb.AddInParameter(Cmd, "@CorrectionType", DbType.String, "O");                        
                        }
                        else if (Convert.ToString(ds.Tables[0].Rows[i]["Chalcorr"]) == "A")
                        {
                            datadb.AddInParameter(Cmd, "@CorrectionType", DbType.String, "I");                        
                        }
                        else
                        {
                            datadb.AddInParameter(Cmd, "@CorrectionType", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Chalcorr"]));                        
                        }

                        // @LineNo is added only when Chrec has a value; otherwise the procedure
                        // receives no @LineNo parameter at all.
                        if (ds.Tables[0].Rows[i]["Chrec"].ToString() != "")
                        {
                            datadb.AddInParameter(Cmd, "@LineNo", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Chrec"].ToString()));
                        }

                        // The old amounts come from the Old...44 columns, while the old
                        // higher-cess amount is always sent as 0.
                        datadb.AddInParameter(Cmd, "@OldTDSAmount", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["OldTds44"]));
                        datadb.AddInParameter(Cmd, "@OldScAmount", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["OldSur44"]));
                        datadb.AddInParameter(Cmd, "@OldCsAmount", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Oldecess44"]));
                        datadb.AddInParameter(Cmd, "@OldHCsamount", DbType.Int32, 0);
                        datadb.AddInParameter(Cmd, "@OldIntAmount", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Oldint44"]));
                        datadb.AddInParameter(Cmd, "@OldOtherAmount", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Oldother44"]));

                        Cmd.CommandTimeout = 7200;
                        datadb.ExecuteNonQuery(Cmd);
                        Cmd.Dispose();
                    }
                }
                else
                {
                    if (Convert.ToString(ds.Tables[0].Rows[i]["Cin67"]).Trim() != "")
                    {

                        DbCommand Cmd = datadb.GetStoredProcCommand("usp_tds_ImportExistData");
                        datadb.AddInParameter(Cmd, "@QryTyp", DbType.Int16, 1);
                        datadb.AddInParameter(Cmd, "@DeductorCode", DbType.String, sCodeForSave);

                        datadb.AddInParameter(Cmd, "@ChallanNo", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Tvno"]));
                        datadb.AddInParameter(Cmd, "@Quarter", DbType.Int16, Convert.ToInt16(ds.Tables[0].Rows[i]["Term"]));
                        datadb.AddInParameter(Cmd, "@ChallanDate", DbType.DateTime, Fun.ConvertMmDdYyyy(ds.Tables[0].Rows[i]["Dotv"].ToString()));
                        datadb.AddInParameter(Cmd, "@TdsAmount", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Tds67"]));
                        datadb.AddInParameter(Cmd, "@Surcharge", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Sur67"]));
                        datadb.AddInParameter(Cmd, "@EduCess", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Ecess67"]));
                        datadb.AddInParameter(Cmd, "@Interest", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Int67"]));
                        datadb.AddInParameter(Cmd, "@Other", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Other67"]));

                        // @ExcelImport is added only for rows whose Import column is "E"; other
                        // rows omit the parameter.
                        if (ds.Tables[0].Rows[i]["Import"].ToString().Trim() == "E")
                        {
                            datadb.AddInParameter(Cmd, "@ExcelImport", DbType.Boolean, true);
                        }

                        if (ds.Tables[0].Rows[i]["Cheque67"].ToString().Length > 7)
                        {
                            datadb.AddInParameter(Cmd, "@ChequeNo", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Cheque67"].ToString().Substring(0, 7)));
                        
                        }
                        else
                        {
                            datadb.AddInParameter(Cmd, "@ChequeNo", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Cheque67"]));
                        
                        }
                        // Every salary challan is sent with the id of section "192B", looked up
                        // once per row.
                        datadb.AddInParameter(Cmd, "@Section", DbType.Int16, ReturnSectionId("192B"));
                        datadb.AddInParameter(Cmd, "@BsrCode", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Brcodew"]));
                        datadb.AddInParameter(Cmd, "@BookEntry", DbType.Int16, ((Convert.ToBoolean(ds.Tables[0].Rows[i]["Book67"])) ? 1 : 0));
                        datadb.AddInParameter(Cmd, "@FormNo", DbType.String, FormNo);

                        if (Convert.ToString(ds.Tables[0].Rows[i]["Chalcorr"]) == "")
                        {
                            datadb.AddInParameter(Cmd, "@CorrectionType", DbType.String, "O");                        
                        }
                        else if (Convert.ToString(ds.Tables[0].Rows[i]["Chalcorr"]) == "A")
                        {
                            datadb.AddInParameter(Cmd, "@CorrectionType", DbType.String, "I");                        
                        }
                        else
                        {
                            datadb.AddInParameter(Cmd, "@CorrectionType", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Chalcorr"]));                        
                        }

                        if (ds.Tables[0].Rows[i]["Chrec"].ToString() != "")
                        {
                            datadb.AddInParameter(Cmd, "@LineNo", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Chrec"].ToString()));
                        }

                        datadb.AddInParameter(Cmd, "@OldTDSAmount", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["OldTds67"]));
                        datadb.AddInParameter(Cmd, "@OldScAmount", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["OldSur67"]));
                        datadb.AddInParameter(Cmd, "@OldCsAmount", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Oldecess67"]));
                        datadb.AddInParameter(Cmd, "@OldHCsamount", DbType.Int32, 0);
                        datadb.AddInParameter(Cmd, "@OldIntAmount", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Oldint67"]));
                        datadb.AddInParameter(Cmd, "@OldOtherAmount", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Oldother67"]));

                        Cmd.CommandTimeout = 7200;
                        datadb.ExecuteNonQuery(Cmd);
                        Cmd.Dispose();
                    }
                
                }
            }

        }

        /// <summary>
        /// Returns false as soon as any challan has more adjusted against it than its own amount,
        /// checking the 26A, 26J and 26C tables and then form 24. Each check joins a challan table
        /// with its entry table on the CIN, sums the adjusted column per challan and compares that
        /// sum with the challan total. It returns true only when every group passes.
        /// </summary>
        public bool CheckChallanAdjustment(string DeductorCodeFox)
        {
            // The connection is closed first so that SetConnection, with IsSalary "No", really
            // opens the non-salary folder even if the salary folder was open.
            ConFox.Close();
            IsSalary = "No";
            SetConnection(FinancialYear.ToString().Substring(0, 4));
            DataSet ds = new DataSet();
            Decimal ChalAdjusted;
            ChalAdjusted = 0;
            Decimal ChallanAmount;
            ChallanAmount = 0;

            OleDbDataAdapter da26a = new OleDbDataAdapter();
            // Example: a challan with frtxpt 1000 whose entries adjust 600 and 500 gives CAdj
            // 1100, which is more than 1000, so the method returns false. Because frtxpt is also
            // grouped, one CIN with two different totals forms two groups.
            da26a.SelectCommand = FoxCommand("SELECT SUM(chala1) CAdj,frtxpt,f26acha.cin44 FROM f26acha.dbf " +
                "INNER JOIN f26ain.dbf ON f26acha.cin44=f26ain.cin461 " +
                "WHERE f26acha.codeno=? GROUP BY frtxpt,f26acha.cin44", DeductorCodeFox);
            da26a.Fill(ds, "Table1");

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // TryParse leaves 0 when a value will not parse. An unreadable sum
                        // therefore never fails the check, while an unreadable challan total fails
                        // it for any positive sum.
                        decimal.TryParse(ds.Tables[0].Rows[i]["CAdj"].ToString(), out ChalAdjusted);
                        decimal.TryParse(ds.Tables[0].Rows[i]["frtxpt"].ToString(), out ChallanAmount);
                        if (ChalAdjusted > ChallanAmount)
                        {
                            return false;
                        }
                    }
                }
            }

            ds = new DataSet();

            OleDbDataAdapter da26j = new OleDbDataAdapter();
            ChalAdjusted = 0;
            ChallanAmount = 0;
            da26j.SelectCommand = FoxCommand("SELECT SUM(chala1) CAdj,frtxpt,f26jcha.cin44 FROM f26jcha.dbf " +
                "INNER JOIN f26jin.dbf ON f26jcha.cin44=f26jin.cin461 " +
                "WHERE f26jcha.codeno=? GROUP BY frtxpt,f26jcha.cin44", DeductorCodeFox);
            da26j.Fill(ds, "Table1");

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        decimal.TryParse(ds.Tables[0].Rows[i]["CAdj"].ToString(), out ChalAdjusted);
                        decimal.TryParse(ds.Tables[0].Rows[i]["frtxpt"].ToString(), out ChallanAmount);

                        if (ChalAdjusted > ChallanAmount)
                        {
                            return false;
                        }
                    }
                }
            }
            ds = new DataSet();

            OleDbDataAdapter da27 = new OleDbDataAdapter();
            ChalAdjusted = 0;
            ChallanAmount = 0;
            da27.SelectCommand = FoxCommand("SELECT SUM(chala1) CAdj,frtxpt,f26ccha.cin44 FROM f26ccha.dbf " +
                "INNER JOIN f26cin.dbf ON f26ccha.cin44=f26cin.cin461 " +
                "WHERE f26ccha.codeno=? GROUP BY frtxpt,f26ccha.cin44", DeductorCodeFox);
            da27.Fill(ds, "Table1");

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        decimal.TryParse(ds.Tables[0].Rows[i]["CAdj"].ToString(), out ChalAdjusted);
                        decimal.TryParse(ds.Tables[0].Rows[i]["frtxpt"].ToString(), out ChallanAmount);

                        if (ChalAdjusted > ChallanAmount)
                        {
                            return false;
                        }
                    }
                }
            }

            ds = new DataSet();
            OleDbDataAdapter da24 = new OleDbDataAdapter();
            ChalAdjusted = 0;
            ChallanAmount = 0;
            // The form 24 check needs the salary folder, so IsSalary is set and SetConnection
            // reopens the connection there. It sums Tax_dep1 from FR24DED per wfrm24c CIN and
            // compares the result with amtded.
            IsSalary = "Yes";
            SetConnection(FinancialYear.ToString().Substring(0, 4));
            da24.SelectCommand = FoxCommand("SELECT SUM(Tax_dep1) CAdj,amtded frtxpt,wfrm24c.cin67 FROM wfrm24c.dbf " +
                "INNER JOIN FR24DED.dbf ON wfrm24c.cin67=FR24DED.cin1 " +
                "WHERE wfrm24c.code=? GROUP BY amtded,wfrm24c.cin67", DeductorCodeFox);
            da24.Fill(ds, "Table1");
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        decimal.TryParse(ds.Tables[0].Rows[i]["CAdj"].ToString(), out ChalAdjusted);
                        decimal.TryParse(ds.Tables[0].Rows[i]["frtxpt"].ToString(), out ChallanAmount);

                        if (ChalAdjusted > ChallanAmount)
                        {
                            return false;
                        }
                    }
                }
            }
            ds = new DataSet();
            OleDbDataAdapter daEmpQrtrPayCode = new OleDbDataAdapter();

            ChalAdjusted = 0;
            ChallanAmount = 0;

            // IsSalary is reset to "No" only on this path, and ConFox is left open on the salary
            // folder. An early false return leaves both the connection and the flag as they were
            // at that point.
            IsSalary = "No";

            return true;
        }

        /// <summary>
        /// Checks each code in turn and stops at the first failure. An empty array returns true.
        /// Each call reconnects, so the connection ends on whatever folder the last checked code
        /// left open.
        /// </summary>
        public bool CheckChallanAdjustment(string[] DeductorCodeFox)
        {
            for (int i = 0; i < DeductorCodeFox.Length; i++)
            {
                if (!CheckChallanAdjustment(DeductorCodeFox[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Creates one SQL deductee per FoxPro deductee row flagged NewImport = 'Y' and then
        /// imports that deductee's entries from the form's entry table. Rows with a blank name are
        /// skipped. The form number picks the entry table; an unknown form still creates the
        /// deductee but imports no entries.
        /// </summary>
        private void ImportDeductee(string DeductorCode, string tblDeducteeMst, string FormNo)
        {
            DataSet ds = new DataSet();
            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = FoxCommand("select Code,Frp_name,Frp_add1,Frp_add2,Frp_pin,Frp_state,Frpano,Status from '" + tblDeducteeMst + "' where NewImport='Y' and Codeno=?", DeductorCode);
            da.Fill(ds, "Table1");

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (Convert.ToString(ds.Tables[0].Rows[i]["Frp_name"]).Trim() != "")
                {
                    DbCommand Cmd = datadb.GetStoredProcCommand("usp_tds_ImportExistData");
                    datadb.AddInParameter(Cmd, "@QryTyp", DbType.Int16, 2);
                    datadb.AddInParameter(Cmd, "@DeductorCode", DbType.String, sCodeForSave);

                    datadb.AddInParameter(Cmd, "@FirstNm", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Frp_name"]).Trim());
                    // The two address lines are trimmed and joined without a separator, so "12
                    // Main" and "Road" become "12 MainRoad".
                    datadb.AddInParameter(Cmd, "@Address", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Frp_add1"]).Trim() + Convert.ToString(ds.Tables[0].Rows[i]["Frp_add2"]).Trim());

                    // A blank pin and a pin that does not parse both end up as 0, because TryParse
                    // yields 0 on failure and Convert.ToInt32(null) is 0.
                    if (Convert.ToString(ds.Tables[0].Rows[i]["Frp_pin"]).Trim() != "")
                    {
                        int dPin = 0;
                        int.TryParse(ds.Tables[0].Rows[i]["Frp_pin"].ToString(), out dPin);
                        datadb.AddInParameter(Cmd, "@Pin", DbType.Int32, dPin);
                    }
                    else
                    {
                        datadb.AddInParameter(Cmd, "@Pin", DbType.Int32, Convert.ToInt32(null));
                    }


                    // The state is sent as the code Fun.GetStateCodeByName returns for the trimmed
                    // state name.
                    int StateCode = Fun.GetStateCodeByName(ds.Tables[0].Rows[i]["Frp_state"].ToString().Trim());

                    datadb.AddInParameter(Cmd, "@StateCode", DbType.Int32, StateCode);
                    datadb.AddInParameter(Cmd, "@PanNo", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Frpano"]).Trim());
                    int deducteeStatus = 0;
                    int.TryParse(ds.Tables[0].Rows[i]["Status"].ToString(),out deducteeStatus);

                    // A status of 0, or one that does not parse, is sent as 1.
                    if (deducteeStatus == 0)
                    {
                        deducteeStatus = 1;
                    }
                    

                    datadb.AddInParameter(Cmd, "@Status", DbType.Int32, deducteeStatus);
                    datadb.AddInParameter(Cmd, "@FormNo", DbType.String, FormNo);
                    Cmd.CommandTimeout = 5000;
                    // The first column of the first row returned is the new deductee id. It is
                    // passed with the FoxPro Code to ImportTdsEntries while the reader is still
                    // open, and the reader is closed in the finally block even if that import
                    // throws. If no row comes back, the deductee's entries are not imported.
                    IDataReader dr = datadb.ExecuteReader(Cmd);
                    try
                    {
                    if (dr.Read())
                    {
                        if (FormNo == "26Q")
                        {
                            ImportTdsEntries(DeductorCode, "F26AIN", FormNo, Convert.ToInt32(dr[0]), Convert.ToInt32(ds.Tables[0].Rows[i]["Code"]));
                        }
                        else if (FormNo == "27Q")
                        {
                            ImportTdsEntries(DeductorCode, "F26CIN", FormNo, Convert.ToInt32(dr[0]), Convert.ToInt32(ds.Tables[0].Rows[i]["Code"]));
                        }
                        else if (FormNo == "27EQ")
                        {

                            ImportTdsEntries(DeductorCode, "F26JIN", FormNo, Convert.ToInt32(dr[0]), Convert.ToInt32(ds.Tables[0].Rows[i]["Code"]));

                        }
                      
                    }
                    }
                    finally
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Finds the deductee's row in the salary table and passes its figures to
        /// ImportEmpSDInformation; only the first matching row is used. With CodeMsmtch false, the
        /// match is on Codeno and Ecode. With CodeMsmtch true, the match is on PAN and name, then
        /// on PAN alone, then on name alone. If nothing matches, no salary figures are saved.
        /// </summary>
        private void ImportEmpSalaryInformation(string DeductorCodeFox, string tblEmpTds, int EmpCode, string EcodeFox, bool CodeMsmtch, string Nname, string Ppan)
        {
            DataSet ds = new DataSet();
            OleDbDataAdapter da = new OleDbDataAdapter();
            if (CodeMsmtch == false)
                da.SelectCommand = FoxCommand("select Ecode,Sno,Frsex,Amt12,Ded13i,Incom15,Fr80ct,Ded19,Ttax22,Frsurdue,Ecess65,Ttax24,Salcorr,Import,Ded20 from '" + tblEmpTds + "' where Codeno=? and Ecode=?", DeductorCodeFox, EcodeFox);
            else
            {
                // Apostrophes are removed from the name here and, through STRTRAN, from the FoxPro
                // Name column, so names that differ only by apostrophes still match.
                Nname = Nname.Replace("'", "");
                da.SelectCommand = FoxCommand("select Ecode,Sno,Frsex,Amt12,Ded13i,Incom15,Fr80ct,Ded19,Ttax22,Frsurdue,Ecess65,Ttax24,Salcorr,Import,Ded20 from '" + tblEmpTds + "' where Codeno=? and Pan=? and STRTRAN(Name,\"'\",'')=?", DeductorCodeFox, Ppan.Trim(), Nname.Trim());
            }
            da.Fill(ds, "Table1");

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Frsex is passed as both category and mode, the last-year figure is 0 and
                    // Ttax24 goes into the relief position. Fr80ct is the 80CCE part and Ded20
                    // minus Fr80ct is the other part. Example: Ded20 90000 and Fr80ct 70000 send
                    // 20000 as the other part, and ImportEmpSDInformation adds them back to 90000.
                    ImportEmpSDInformation(EmpCode, ds.Tables[0].Rows[0]["Frsex"].ToString().Trim(), ds.Tables[0].Rows[0]["Frsex"].ToString().Trim(),
                                                      Convert.ToInt32(ds.Tables[0].Rows[0]["Amt12"]), Convert.ToInt32(ds.Tables[0].Rows[0]["Ded13i"]), Convert.ToInt32(ds.Tables[0].Rows[0]["Incom15"]), 0,
                                                      Convert.ToInt32(ds.Tables[0].Rows[0]["Ttax22"]), Convert.ToInt32(ds.Tables[0].Rows[0]["Frsurdue"]), Convert.ToInt32(ds.Tables[0].Rows[0]["Ecess65"]), Convert.ToInt32(ds.Tables[0].Rows[0]["Ttax24"]),
                                                      Convert.ToInt32(ds.Tables[0].Rows[0]["Fr80ct"]), Convert.ToInt32(ds.Tables[0].Rows[0]["Ded20"]) - Convert.ToInt32(ds.Tables[0].Rows[0]["Fr80ct"]), "O", sCodeForSave, 0, (ds.Tables[0].Rows[0]["Import"].ToString().Trim() == "E" ? true : false), ds.Tables[0].Rows[0]["SNo"].ToString() != "" ? Convert.ToInt32(ds.Tables[0].Rows[0]["SNo"]) : 0);
                    return;
                }
                else
                {
                    if (CodeMsmtch == true)
                    {
                        // The fallback Fill writes into the same "Table1", so its rows are
                        // appended to the existing table. This works because the earlier Fill on
                        // this path returned no rows.
                        da.SelectCommand = FoxCommand("select Ecode,Sno,Frsex,Amt12,Ded13i,Incom15,Fr80ct,Ded19,Ttax22,Frsurdue,Ecess65,Ttax24,Salcorr,Import,Ded20 from '" + tblEmpTds + "' where Codeno=? and Pan=?", DeductorCodeFox, Ppan.Trim());
                        da.Fill(ds, "Table1");
                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                ImportEmpSDInformation(EmpCode, ds.Tables[0].Rows[0]["Frsex"].ToString().Trim(), ds.Tables[0].Rows[0]["Frsex"].ToString().Trim(),
                                                  Convert.ToInt32(ds.Tables[0].Rows[0]["Amt12"]), Convert.ToInt32(ds.Tables[0].Rows[0]["Ded13i"]), Convert.ToInt32(ds.Tables[0].Rows[0]["Incom15"]), 0,
                                                  Convert.ToInt32(ds.Tables[0].Rows[0]["Ttax22"]), Convert.ToInt32(ds.Tables[0].Rows[0]["Frsurdue"]), Convert.ToInt32(ds.Tables[0].Rows[0]["Ecess65"]), Convert.ToInt32(ds.Tables[0].Rows[0]["Ttax24"]),
                                                  Convert.ToInt32(ds.Tables[0].Rows[0]["Fr80ct"]), Convert.ToInt32(ds.Tables[0].Rows[0]["Ded20"]) - Convert.ToInt32(ds.Tables[0].Rows[0]["Fr80ct"]), "O", sCodeForSave, 0, (ds.Tables[0].Rows[0]["Import"].ToString().Trim() == "E" ? true : false), ds.Tables[0].Rows[0]["SNo"].ToString() != "" ? Convert.ToInt32(ds.Tables[0].Rows[0]["SNo"]) : 0);
                                return;
                            }
                            else
                            {
                                // This last fallback matches on name only, using the name whose
                                // apostrophes were already removed above.
                                da.SelectCommand = FoxCommand("select Ecode,Sno,Frsex,Amt12,Ded13i,Incom15,Fr80ct,Ded19,Ttax22,Frsurdue,Ecess65,Ttax24,Salcorr,Import,Ded20 from '" + tblEmpTds + "' where Codeno=? and Name=?", DeductorCodeFox, Nname.Trim());

                                da.Fill(ds, "Table1");
                                if (ds.Tables.Count > 0)
                                {
                                    if (ds.Tables[0].Rows.Count > 0)
                                    {
                                        ImportEmpSDInformation(EmpCode, ds.Tables[0].Rows[0]["Frsex"].ToString().Trim(), ds.Tables[0].Rows[0]["Frsex"].ToString().Trim(),
                                                          Convert.ToInt32(ds.Tables[0].Rows[0]["Amt12"]), Convert.ToInt32(ds.Tables[0].Rows[0]["Ded13i"]), Convert.ToInt32(ds.Tables[0].Rows[0]["Incom15"]), 0,
                                                          Convert.ToInt32(ds.Tables[0].Rows[0]["Ttax22"]), Convert.ToInt32(ds.Tables[0].Rows[0]["Frsurdue"]), Convert.ToInt32(ds.Tables[0].Rows[0]["Ecess65"]), Convert.ToInt32(ds.Tables[0].Rows[0]["Ttax24"]),
                                                          Convert.ToInt32(ds.Tables[0].Rows[0]["Fr80ct"]), Convert.ToInt32(ds.Tables[0].Rows[0]["Ded20"]) - Convert.ToInt32(ds.Tables[0].Rows[0]["Fr80ct"]), "O", sCodeForSave, 0, (ds.Tables[0].Rows[0]["Import"].ToString().Trim() == "E" ? true : false), ds.Tables[0].Rows[0]["SNo"].ToString() != "" ? Convert.ToInt32(ds.Tables[0].Rows[0]["SNo"]) : 0);
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Derives two totals before calling usp_tds_InsertSDInfo. The 6A deduction is the 80CCE
        /// part plus the other part, and the tax for the year is tax plus surcharge plus cess minus
        /// relief. Example: tax 50000, surcharge 0, cess 1500 and relief 2000 give 49500.
        /// </summary>
        private void ImportEmpSDInformation(int empid, string categoryofemp, string mode, int totalamtsal, int totaldeduction16, int incotherthansal, int lastgti, int inctaxontotalinc, int surcharge, int educess, int relief89, int totaldeduction6a80cce, int totaldeduction6aothers, string Correctionstatus, string EmployerCode, int DataFromType, bool ExcelImport, int SalDetRecNo)
        {
            int totaldeduction6a = totaldeduction6a80cce + totaldeduction6aothers;
            int totalinctaxwholeyear = inctaxontotalinc + surcharge + educess - relief89;

            DbCommand Cmd = datadb.GetStoredProcCommand("usp_tds_InsertSDInfo");
            datadb.AddInParameter(Cmd, "@empid", DbType.Int32, empid);
            datadb.AddInParameter(Cmd, "@categoryofemp", DbType.String, categoryofemp);
            datadb.AddInParameter(Cmd, "@mode", DbType.String, mode);
            datadb.AddInParameter(Cmd, "@totalamtsal", DbType.Int32, totalamtsal);
            datadb.AddInParameter(Cmd, "@totaldeduction16", DbType.Int32, totaldeduction16);
            datadb.AddInParameter(Cmd, "@incotherthansal", DbType.Int32, incotherthansal);
            datadb.AddInParameter(Cmd, "@lastgti", DbType.Int32, lastgti);
            datadb.AddInParameter(Cmd, "@totaldeduction6a", DbType.Int32, totaldeduction6a);
            datadb.AddInParameter(Cmd, "@inctaxontotalinc", DbType.Int32, inctaxontotalinc);
            datadb.AddInParameter(Cmd, "@surcharge", DbType.Int32, surcharge);
            datadb.AddInParameter(Cmd, "@educess", DbType.Int32, educess);
            datadb.AddInParameter(Cmd, "@relief89", DbType.Int32, relief89);
            datadb.AddInParameter(Cmd, "@totalinctaxwholeyear", DbType.Int32, totalinctaxwholeyear);
            datadb.AddInParameter(Cmd, "@totaldeduction6a80cce", DbType.Int32, totaldeduction6a80cce);
            datadb.AddInParameter(Cmd, "@totaldeduction6aothers", DbType.Int32, totaldeduction6aothers);
            datadb.AddInParameter(Cmd, "@Correctionstatus", DbType.String, Correctionstatus);
            datadb.AddInParameter(Cmd, "@EmployerCode", DbType.String, EmployerCode);
            datadb.AddInParameter(Cmd, "@DataFromType", DbType.Int32, DataFromType);
            datadb.AddInParameter(Cmd, "@ExcelImport", DbType.Boolean, ExcelImport);
            datadb.AddInParameter(Cmd, "@SalDtlRecNo", DbType.Int32, SalDetRecNo);
            
            Cmd.CommandTimeout = 7200;
            datadb.ExecuteNonQuery(Cmd);
        }

        /// <summary>
        /// Imports one deductee's entries flagged NewImport = 'Y' from a FoxPro entry table.
        /// Declaration entries go through query type 4 and all other entries through type 3.
        /// Afterwards the deductee's schedules are imported.
        /// </summary>
        private void ImportTdsEntries(string DeductorCode, string tblTdsEntry, string FormNo, int DeducteeId, int FoxDeducteeCode)
        {
            DataSet ds = new DataSet();
            OleDbDataAdapter da = new OleDbDataAdapter();
            // The IIF(ISNULL(...)) wrappers turn FoxPro nulls into '' or 0, so most of the later
            // conversions see a value. The deductee code is joined into the query as an integer's
            // text.
            da.SelectCommand = FoxCommand("select IIF(ISNULL(codeno),'',codeno) codeno,IIF(ISNULL(Nature),'',Nature) Nature,IIF(ISNULL(Frdtxdet),'',Frdtxdet) Frdtxdet,Tfrm,IIF(ISNULL(framtint),0,framtint)as framtint,IIF(ISNULL(Rate),0,rate)as Rate,IIF(ISNULL(Fsurate),0,Fsurate) as Fsurate,IIF(ISNULL(Cessrate),0,Cessrate)as Cessrate,Fpdate,IIF(ISNULL(Hcessrate),0,Hcessrate)as Hcessrate,IIF(ISNULL(Ftds),0,Ftds)as Ftds,IIF(ISNULL(Fsur),0,Fsur) Fsur,IIF(ISNULL(Lcess),0,Lcess) Lcess,IIF(ISNULL(Hcess),0,Hcess) Hcess,IIF(ISNULL(Autocal),'',Autocal) Autocal,Term,Book46,IIF(ISNULL(Aocertno),0,Aocertno) Aocertno,IIF(ISNULL(Adjbal),0,Adjbal) Adjbal,Chaln1c,Chaldt1,Brcode1,IIF(ISNULL(Adjthis),0,Adjthis) as Adjthis,IIF(ISNULL(Chala1),0,Chala1) as Chala1,IIF(ISNULL(Assessop),'',Assessop) Assessop,IIF(ISNULL(Fcomiss),'',Fcomiss) Fcomiss,IIF(ISNULL(Fward),'',Fward) Fward,IIF(ISNULL(Assess),'',Assess) Assess,Date,IIF(ISNULL(Place),'',Place) Place,IIF(ISNULL(Frinpadt),0,Frinpadt) Frinpadt,Ddate,IIF(ISNULL(Period),'',Period) Period,Framtint,IIF(ISNULL(Irate),'',Irate) Irate,IIF(ISNULL(Fcomiss1),'',Fcomiss1) Fcomiss1,Formdate,IIF(ISNULL(Mark),'',Mark) Mark,iif(isnull(Frtxcrno),0,Frtxcrno) Frtxcrno,Dedcorr,Dedrec,Cin461,iif(isnull(Old_framt),0,Old_framt) Old_framt,iif(isnull(Oldftds),0,Oldftds) Oldftds,iif(isnull(Oldfsur),0,Oldfsur) Oldfsur,iif(isnull(Oldfcess),0,Oldfcess) Oldfcess,iif(isnull(Fcess),0,Fcess) Fcess,F_name,F_occu from " + tblTdsEntry + " where NewImport='Y' and codeno=? and code=" + FoxDeducteeCode.ToString(), DeductorCode);
            da.Fill(ds, "Table1");

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DbCommand Cmd = datadb.GetStoredProcCommand("usp_tds_ImportExistData");

                // Entries whose Nature is 15G, 15H, 15I or 15J take the declaration branch below.
                // The procedure command is created before the branch and gets its parameters from
                // whichever branch runs.
                if (Convert.ToString(ds.Tables[0].Rows[i]["Nature"]).Trim() != "15G" &&
                    Convert.ToString(ds.Tables[0].Rows[i]["Nature"]).Trim() != "15H" &&
                    Convert.ToString(ds.Tables[0].Rows[i]["Nature"]).Trim() != "15I" &&
                    Convert.ToString(ds.Tables[0].Rows[i]["Nature"]).Trim() != "15J")
                {
                    datadb.AddInParameter(Cmd, "@QryTyp", DbType.Int16, 3);
                    datadb.AddInParameter(Cmd, "@DeductorCode", DbType.String, sCodeForSave);

                    datadb.AddInParameter(Cmd, "@Deductee_Id", DbType.Int32, DeducteeId);

                    // A date is sent only if the column is non-empty and later than 1 January
                    // 1900; otherwise null is sent. The literal "01/01/1900" reads the same
                    // whether the culture puts the day or the month first.
                    if (ds.Tables[0].Rows[i]["Frinpadt"].ToString() != "" && Convert.ToDateTime(ds.Tables[0].Rows[i]["Frinpadt"]) > Convert.ToDateTime("01/01/1900"))
                    {
                        datadb.AddInParameter(Cmd, "@CreditDate", DbType.DateTime, Convert.ToDateTime(ds.Tables[0].Rows[i]["Frinpadt"].ToString()));
                    }
                    else
                    {
                        datadb.AddInParameter(Cmd, "@CreditDate", DbType.DateTime, null);                    
                    }

                    if (ds.Tables[0].Rows[i]["Frdtxdet"].ToString() != "" && Convert.ToDateTime(ds.Tables[0].Rows[i]["Frdtxdet"]) > Convert.ToDateTime("01/01/1900"))
                    {
                        datadb.AddInParameter(Cmd, "@DeductionDate", DbType.DateTime, Convert.ToDateTime(ds.Tables[0].Rows[i]["Frdtxdet"].ToString()));
                    }
                    else
                    {
                        datadb.AddInParameter(Cmd, "@DeductionDate", DbType.DateTime, null);                    
                    }

                    int SecId = ReturnSectionId(Convert.ToString(ds.Tables[0].Rows[i]["Tfrm"]).Trim(), FormNo);

                    // An entry whose section lookup returns 0 is skipped entirely: no parameters
                    // are added and no procedure call is made for it.
                    if (SecId > 0)
                    {
                        datadb.AddInParameter(Cmd, "@Section", DbType.Int16, SecId);
                        datadb.AddInParameter(Cmd, "@AmountPaid", DbType.Decimal, Convert.ToDecimal(ds.Tables[0].Rows[i]["framtint"]));
                        datadb.AddInParameter(Cmd, "@TaxRate", DbType.Decimal, Convert.ToDecimal(ds.Tables[0].Rows[i]["Rate"]));
                        datadb.AddInParameter(Cmd, "@SurchargeRate", DbType.Decimal, Convert.ToDecimal(ds.Tables[0].Rows[i]["Fsurate"]));
                        datadb.AddInParameter(Cmd, "@CessRate", DbType.Decimal, Convert.ToDecimal(ds.Tables[0].Rows[i]["Cessrate"]));
                        datadb.AddInParameter(Cmd, "@HCsRate", DbType.Decimal, Convert.ToDecimal(ds.Tables[0].Rows[i]["Hcessrate"]));
                        datadb.AddInParameter(Cmd, "@TaxDeductedAmt", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Ftds"]));
                        datadb.AddInParameter(Cmd, "@ScAmt", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Fsur"]));


                        int _Hcess = 0;
                        int _Lcess = 0;

                        // Splits the cess into lower and higher parts. The FoxPro split is kept
                        // when Fcess equals lcess plus Hcess, or when tax plus surcharge plus both
                        // cess parts equals the adjusted amount Chala1. Otherwise all of Fcess is
                        // sent as CsAmt and HCsAmt is 0. Example: Fcess 300 with both parts at 0,
                        // Ftds 10000, Fsur 0 and Chala1 10300 gives CsAmt 300 and HCsAmt 0.
                        if (Convert.ToInt32(ds.Tables[0].Rows[i]["Fcess"]) == Convert.ToInt32(ds.Tables[0].Rows[i]["lcess"]) + Convert.ToInt32(ds.Tables[0].Rows[i]["Hcess"]))
                        {
                            _Lcess = Convert.ToInt32(ds.Tables[0].Rows[i]["lcess"]);
                            _Hcess = Convert.ToInt32(ds.Tables[0].Rows[i]["Hcess"]);
                        }
                        else if (Convert.ToInt32(ds.Tables[0].Rows[i]["Ftds"]) + Convert.ToInt32(ds.Tables[0].Rows[i]["Fsur"]) + Convert.ToInt32(ds.Tables[0].Rows[i]["lcess"]) + Convert.ToInt32(ds.Tables[0].Rows[i]["Hcess"]) == Convert.ToInt32(ds.Tables[0].Rows[i]["Chala1"]))
                        {
                            _Lcess = Convert.ToInt32(ds.Tables[0].Rows[i]["lcess"]);
                            _Hcess = Convert.ToInt32(ds.Tables[0].Rows[i]["Hcess"]);
                        }
                        else if (Convert.ToInt32(ds.Tables[0].Rows[i]["Ftds"]) + Convert.ToInt32(ds.Tables[0].Rows[i]["Fsur"]) + Convert.ToInt32(ds.Tables[0].Rows[i]["Fcess"]) == Convert.ToInt32(ds.Tables[0].Rows[i]["Chala1"]))
                        {
                            _Lcess = Convert.ToInt32(ds.Tables[0].Rows[i]["Fcess"]);
                            _Hcess = 0;
                        }
                        else
                        {
                            _Lcess = Convert.ToInt32(ds.Tables[0].Rows[i]["Fcess"]);
                            _Hcess = 0;
                        }


                        datadb.AddInParameter(Cmd, "@CsAmt", DbType.Int32, _Lcess);
                        datadb.AddInParameter(Cmd, "@HCsAmt", DbType.Int32, _Hcess);
                        // The FoxPro Autocal value is converted to bool and sent as
                        // @ManualCalculation.
                        datadb.AddInParameter(Cmd, "@ManualCalculation", DbType.Boolean, Convert.ToBoolean(ds.Tables[0].Rows[i]["Autocal"]));

                        datadb.AddInParameter(Cmd, "@Quarter", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Term"]));
                        datadb.AddInParameter(Cmd, "@DeductorNmId", DbType.Int32, 1);
                        datadb.AddInParameter(Cmd, "@FormNo", DbType.String, FormNo);
                        datadb.AddInParameter(Cmd, "@BookEntry", DbType.Boolean, Convert.ToBoolean(ds.Tables[0].Rows[i]["Book46"]));
                        // @LowReason is 1 only when the text of Aocertno is exactly "A"; any other
                        // value gives 0.
                        datadb.AddInParameter(Cmd, "@LowReason", DbType.Int32, (Convert.ToString(ds.Tables[0].Rows[i]["Aocertno"]) == "A" ? 1 : 0));

                        datadb.AddInParameter(Cmd, "@ExcelImport", DbType.Boolean, Convert.ToBoolean(0));
                        datadb.AddInParameter(Cmd, "@CorrectionType", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Dedcorr"]));
                        if (Convert.ToString(ds.Tables[0].Rows[i]["Dedrec"]) != "")
                        {
                            datadb.AddInParameter(Cmd, "@LineNo", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Dedrec"]));
                        }
                        datadb.AddInParameter(Cmd, "@OldAmountPaid", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Old_framt"]));
                        datadb.AddInParameter(Cmd, "@OldTaxDeductedAmt", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Oldftds"]));
                        datadb.AddInParameter(Cmd, "@OldScAmt", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Oldfsur"]));
                        datadb.AddInParameter(Cmd, "@OldCsAmt", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Oldfcess"]));
                        datadb.AddInParameter(Cmd, "@OldHCsAmt", DbType.Int32, 0);

                        // Challan details and the adjustment flag are added only when the entry
                        // has a CIN. An entry without one is sent with no challan parameters and
                        // no @IsAdjusted.
                        if (Convert.ToString(ds.Tables[0].Rows[i]["Cin461"]).Trim() != "")
                        {
                            datadb.AddInParameter(Cmd, "@ChallanNo", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Chaln1c"]));
                            datadb.AddInParameter(Cmd, "@ChallanDate", DbType.DateTime, Convert.ToDateTime(ds.Tables[0].Rows[i]["Chaldt1"].ToString()));
                            datadb.AddInParameter(Cmd, "@BsrCode", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Brcode1"]));
                            datadb.AddInParameter(Cmd, "@AdjustAmt", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Chala1"]));
                            datadb.AddInParameter(Cmd, "@IsAdjusted", DbType.Int32, 1);

                            datadb.AddInParameter(Cmd, "@Frtxcrno", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Frtxcrno"]));
                            if (ds.Tables[0].Rows[i]["Fpdate"].ToString() != "" && Convert.ToDateTime(ds.Tables[0].Rows[i]["Fpdate"]) > Convert.ToDateTime("01/01/1900"))
                            {
                                datadb.AddInParameter(Cmd, "@Fpdate", DbType.DateTime, Convert.ToDateTime(ds.Tables[0].Rows[i]["Fpdate"].ToString()));
                            }
                            else
                            {
                                datadb.AddInParameter(Cmd, "@Fpdate", DbType.DateTime, null);
                            }

                        }

                        Cmd.CommandTimeout = 7200;
                        datadb.ExecuteNonQuery(Cmd);
                    }
                }
                else
                {
                    // Declaration entries map 15G, 15H, 15I and 15J to @Entry15Type 1 to 4.
                    datadb.AddInParameter(Cmd, "@QryTyp", DbType.Int16, 4);
                    datadb.AddInParameter(Cmd, "@DeductorCode", DbType.String, sCodeForSave);

                    datadb.AddInParameter(Cmd, "@Deductee_Id", DbType.Int32, DeducteeId);

                    if (Convert.ToString(ds.Tables[0].Rows[i]["Nature"]).Trim() == "15G")
                    {
                        datadb.AddInParameter(Cmd, "@Entry15Type", DbType.Int32, 1);
                    }
                    else if (Convert.ToString(ds.Tables[0].Rows[i]["Nature"]).Trim() == "15H")
                    {
                        datadb.AddInParameter(Cmd, "@Entry15Type", DbType.Int32, 2);
                    }
                    else if (Convert.ToString(ds.Tables[0].Rows[i]["Nature"]).Trim() == "15I")
                    {
                        datadb.AddInParameter(Cmd, "@Entry15Type", DbType.Int32, 3);
                    }
                    else if (Convert.ToString(ds.Tables[0].Rows[i]["Nature"]).Trim() == "15J")
                    {
                        datadb.AddInParameter(Cmd, "@Entry15Type", DbType.Int32, 4);
                    }

                    // Assessop is reduced by one and sent as the boolean @IncomeAccess, so 1 gives
                    // 0 and 2 gives 1.
                    datadb.AddInParameter(Cmd, "@IncomeAccess", DbType.Boolean, Convert.ToInt16(ds.Tables[0].Rows[i]["Assessop"]) - 1);
                    datadb.AddInParameter(Cmd, "@commissioner", DbType.String, (Convert.ToString(ds.Tables[0].Rows[i]["Fcomiss"]) == "" ? "" : Convert.ToString(ds.Tables[0].Rows[i]["Fcomiss"])));
                    datadb.AddInParameter(Cmd, "@AssessOfficer", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Fward"]));
                    datadb.AddInParameter(Cmd, "@LastAssessedPeriod", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Assess"]));

                    // The assessment date is Date if it is valid; failing that, the first ten
                    // characters of Frinpadt unless they read "30/12/1899"; failing that, an empty
                    // string. That is a text comparison, so it matches only when the culture
                    // prints day first with a four-digit year.
                    if (ds.Tables[0].Rows[i]["Date"].ToString() != "" && Convert.ToDateTime(ds.Tables[0].Rows[i]["Date"]) > Convert.ToDateTime("01/01/1900"))
                    {
                        datadb.AddInParameter(Cmd, "@AssessDate", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Date"]));
                    }
                    else if (ds.Tables[0].Rows[i]["Frinpadt"].ToString().Substring(0, 10) != "30/12/1899")
                    {
                        datadb.AddInParameter(Cmd, "@AssessDate", DbType.String, ds.Tables[0].Rows[i]["Frinpadt"].ToString().Substring(0, 10));
                    }
                    else
                    {
                        datadb.AddInParameter(Cmd, "@AssessDate", DbType.String, "");
                    }
                    
                    datadb.AddInParameter(Cmd, "@Place", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Place"]));
                    datadb.AddInParameter(Cmd, "@BookEntry", DbType.Boolean, Convert.ToInt16(ds.Tables[0].Rows[i]["Book46"]));

                    // The paid date uses the same "30/12/1899" text test but sends the full
                    // Frinpadt string, not its first ten characters.
                    if (ds.Tables[0].Rows[i]["Frinpadt"].ToString().Substring(0, 10) != "30/12/1899")
                    {
                        datadb.AddInParameter(Cmd, "@PaidDate", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Frinpadt"]));
                    }
                    else
                    {
                        datadb.AddInParameter(Cmd, "@PaidDate", DbType.String, "");
                    }

                    // The declaration date is Ddate if it is valid, else the full Frinpadt string
                    // unless its first ten characters read "30/12/1899", else an empty string.
                    if (ds.Tables[0].Rows[i]["Ddate"].ToString().Trim() != "" && Convert.ToDateTime(ds.Tables[0].Rows[i]["Ddate"]) > Convert.ToDateTime("01/01/1900"))
                    {
                        datadb.AddInParameter(Cmd, "@DeclareDate", DbType.String, (Convert.ToString(ds.Tables[0].Rows[i]["Ddate"]) == "" ? "" : Convert.ToString(ds.Tables[0].Rows[i]["Ddate"])));
                    }
                    else if (ds.Tables[0].Rows[i]["Frinpadt"].ToString().Substring(0, 10) != "30/12/1899")
                    {
                        datadb.AddInParameter(Cmd, "@DeclareDate", DbType.String, ds.Tables[0].Rows[i]["Frinpadt"].ToString());
                    }
                    else
                    {
                        datadb.AddInParameter(Cmd, "@DeclareDate", DbType.String, "");
                    }
                    datadb.AddInParameter(Cmd, "@period", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Period"]));

                    // An empty Framtint is sent as 0, and an empty Irate sends a rate of 0.
                    datadb.AddInParameter(Cmd, "@Amount", DbType.Decimal, Convert.ToString(ds.Tables[0].Rows[i]["Framtint"]) == "" ? decimal.Zero : Convert.ToDecimal(Convert.ToString(ds.Tables[0].Rows[i]["Framtint"])));
                    
                    datadb.AddInParameter(Cmd, "@Rate", DbType.Int32, Convert.ToString(ds.Tables[0].Rows[i]["Irate"]) == "" ? 0 : Convert.ToInt32(ds.Tables[0].Rows[i]["Irate"]));
                    datadb.AddInParameter(Cmd, "@Forward", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Fcomiss1"]));
                    if (ds.Tables[0].Rows[i]["Formdate"].ToString().Trim() != "" && Convert.ToDateTime(ds.Tables[0].Rows[i]["Formdate"]) > Convert.ToDateTime("01/01/1900"))
                    {
                        datadb.AddInParameter(Cmd, "@FDate", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Formdate"]));
                    }
                    else
                    {
                        datadb.AddInParameter(Cmd, "@FDate", DbType.String, "");
                    }
                    
                    datadb.AddInParameter(Cmd, "@FPlace", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Mark"]));
                    datadb.AddInParameter(Cmd, "@FatherName", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["F_name"]));
                    datadb.AddInParameter(Cmd, "@Occupation", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["F_occu"]));
                    if (Convert.ToString(ds.Tables[0].Rows[i]["Dedrec"]) != "")
                    {
                        datadb.AddInParameter(Cmd, "@LineNo", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Dedrec"]));
                    }

                    datadb.AddInParameter(Cmd, "@FormNo", DbType.String, FormNo);
                    // This branch sends the section id without a check for 0 and without trimming
                    // Tfrm, unlike the other branch, which skips entries whose lookup returns 0.
                    datadb.AddInParameter(Cmd, "@SectionId", DbType.Int32, ReturnSectionId(Convert.ToString(ds.Tables[0].Rows[i]["Tfrm"]), FormNo));
                    datadb.AddInParameter(Cmd, "@Quarter", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Term"]));

                    Cmd.CommandTimeout = 7200;
                    datadb.ExecuteNonQuery(Cmd);
                }
            }
            // Schedules are imported for every deductee passed in, even one with no entries in
            // this table.
            Import15GHShedules(FormNo, DeducteeId, FoxDeducteeCode);

        }

        private void Import15GHShedules(string FormNo, int DeducteeId, int FoxDeducteeCode)
        {
            string tblName = "";

            switch (FormNo)
            {
                case "26Q":
                    tblName = "F26A197";
                    break;
                case "27Q":
                    tblName = "F26C197";
                    break;
                case "27EQ":
                    tblName = "F26J197";
                    break;
                case "27E":
                    tblName = "F26J197";
                    break;
            }

            DataSet dsScd = new DataSet();
            OleDbDataAdapter Shedule15H = new OleDbDataAdapter();
            Shedule15H.SelectCommand = FoxCommand("select * from " + tblName + " where codeno=? and code=" + FoxDeducteeCode.ToString(), sCodeForImport);
            Shedule15H.Fill(dsScd, "Table1");

            if (dsScd.Tables.Count > 0 && dsScd.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsScd.Tables[0].Rows.Count; i++)
                {

                    DbCommand Cmd = datadb.GetStoredProcCommand("usp_tds_GeneralQueries");
                    datadb.AddInParameter(Cmd, "@QryTyp", DbType.Int16, 57);

                    datadb.AddInParameter(Cmd, "@DeductorCode", DbType.String, sCodeForSave);
                    datadb.AddInParameter(Cmd, "@DeducteeId", DbType.Int32, DeducteeId);

                    // For "G" rows, Code1 picks which columns fill @Des01 to @Des05; Code1 values
                    // outside 1 to 5 fall back to Parti1, Amount1, Amount2, Parti2 and Date1.
                    // Code1 = 1 uses the same five columns but swaps the first two, putting
                    // Amount1 in @Des01 and Parti1 in @Des02. A non-numeric Code1 throws on
                    // conversion.
                    if (dsScd.Tables[0].Rows[i]["F15h"].ToString().Trim() == "G")
                    {
                        datadb.AddInParameter(Cmd, "@ScheduleType", DbType.Int16, Convert.ToInt16(dsScd.Tables[0].Rows[i]["Code1"]));
                        if (Convert.ToInt16(dsScd.Tables[0].Rows[i]["Code1"]) == 1)
                        {
                            datadb.AddInParameter(Cmd, "@Des02", DbType.String, dsScd.Tables[0].Rows[i]["Parti1"].ToString().Trim());
                            datadb.AddInParameter(Cmd, "@Des01", DbType.String, dsScd.Tables[0].Rows[i]["Amount1"].ToString().Trim());
                            datadb.AddInParameter(Cmd, "@Des03", DbType.String, dsScd.Tables[0].Rows[i]["Amount2"].ToString().Trim());
                            datadb.AddInParameter(Cmd, "@Des04", DbType.String, dsScd.Tables[0].Rows[i]["Parti2"].ToString().Trim());
                            datadb.AddInParameter(Cmd, "@Des05", DbType.String, dsScd.Tables[0].Rows[i]["Date1"].ToString().Trim());
                        }
                        else if (Convert.ToInt16(dsScd.Tables[0].Rows[i]["Code1"]) == 2)
                        {
                            datadb.AddInParameter(Cmd, "@Des01", DbType.String, dsScd.Tables[0].Rows[i]["Parti1"].ToString().Trim());
                            datadb.AddInParameter(Cmd, "@Des02", DbType.String, dsScd.Tables[0].Rows[i]["Parti2"].ToString().Trim());
                            datadb.AddInParameter(Cmd, "@Des03", DbType.String, dsScd.Tables[0].Rows[i]["Date1"].ToString().Trim());
                            datadb.AddInParameter(Cmd, "@Des04", DbType.String, dsScd.Tables[0].Rows[i]["Parti3"].ToString().Trim());
                            datadb.AddInParameter(Cmd, "@Des05", DbType.String, dsScd.Tables[0].Rows[i]["Date2"].ToString().Trim());
                        }
                        else if (Convert.ToInt16(dsScd.Tables[0].Rows[i]["Code1"]) == 3)
                        {
                            datadb.AddInParameter(Cmd, "@Des01", DbType.String, dsScd.Tables[0].Rows[i]["Parti1"].ToString().Trim());
                            datadb.AddInParameter(Cmd, "@Des02", DbType.String, dsScd.Tables[0].Rows[i]["Samount"].ToString().Trim());
                            datadb.AddInParameter(Cmd, "@Des03", DbType.String, dsScd.Tables[0].Rows[i]["Fdate3"].ToString().Trim());
                            datadb.AddInParameter(Cmd, "@Des04", DbType.String, dsScd.Tables[0].Rows[i]["Parti2"].ToString().Trim());
                            datadb.AddInParameter(Cmd, "@Des05", DbType.String, dsScd.Tables[0].Rows[i]["Amount3"].ToString().Trim());
                        }
                        else if (Convert.ToInt16(dsScd.Tables[0].Rows[i]["Code1"]) == 4)
                        {
                            datadb.AddInParameter(Cmd, "@Des01", DbType.String, dsScd.Tables[0].Rows[i]["Parti1"].ToString().Trim());
                            datadb.AddInParameter(Cmd, "@Des02", DbType.String, dsScd.Tables[0].Rows[i]["Parti2"].ToString().Trim());
                            datadb.AddInParameter(Cmd, "@Des03", DbType.String, dsScd.Tables[0].Rows[i]["Parti3"].ToString().Trim());
                            datadb.AddInParameter(Cmd, "@Des04", DbType.String, dsScd.Tables[0].Rows[i]["Parti4"].ToString().Trim());
                            datadb.AddInParameter(Cmd, "@Des05", DbType.String, dsScd.Tables[0].Rows[i]["Amount1"].ToString().Trim());

                        }
                        else if (Convert.ToInt16(dsScd.Tables[0].Rows[i]["Code1"]) == 5)
                        {
                            datadb.AddInParameter(Cmd, "@Des01", DbType.String, dsScd.Tables[0].Rows[i]["Parti1"].ToString().Trim());
                            datadb.AddInParameter(Cmd, "@Des02", DbType.String, dsScd.Tables[0].Rows[i]["Date1"].ToString().Trim());
                            datadb.AddInParameter(Cmd, "@Des03", DbType.String, dsScd.Tables[0].Rows[i]["Amount1"].ToString().Trim());
                            datadb.AddInParameter(Cmd, "@Des04", DbType.String, "");
                            datadb.AddInParameter(Cmd, "@Des05", DbType.String, "");
                        }
                        else
                        {
                            datadb.AddInParameter(Cmd, "@Des01", DbType.String, dsScd.Tables[0].Rows[i]["Parti1"].ToString().Trim());
                            datadb.AddInParameter(Cmd, "@Des02", DbType.String, dsScd.Tables[0].Rows[i]["Amount1"].ToString().Trim());
                            datadb.AddInParameter(Cmd, "@Des03", DbType.String, dsScd.Tables[0].Rows[i]["Amount2"].ToString().Trim());
                            datadb.AddInParameter(Cmd, "@Des04", DbType.String, dsScd.Tables[0].Rows[i]["Parti2"].ToString().Trim());
                            datadb.AddInParameter(Cmd, "@Des05", DbType.String, dsScd.Tables[0].Rows[i]["Date1"].ToString().Trim());
                        }
                    }
                    else if (dsScd.Tables[0].Rows[i]["F15h"].ToString().Trim() == "H")
                    {
                        datadb.AddInParameter(Cmd, "@ScheduleType", DbType.Int16, 6);
                        datadb.AddInParameter(Cmd, "@Des01", DbType.String, dsScd.Tables[0].Rows[i]["Parti1"].ToString().Trim());
                        datadb.AddInParameter(Cmd, "@Des02", DbType.String, dsScd.Tables[0].Rows[i]["Amount1"].ToString().Trim());
                        datadb.AddInParameter(Cmd, "@Des03", DbType.String, dsScd.Tables[0].Rows[i]["Date1"].ToString().Trim());
                        datadb.AddInParameter(Cmd, "@Des04", DbType.String, dsScd.Tables[0].Rows[i]["Amount2"].ToString().Trim());
                        datadb.AddInParameter(Cmd, "@Des05", DbType.String, "");
                    }
                    else
                    {
                        datadb.AddInParameter(Cmd, "@Des01", DbType.String, dsScd.Tables[0].Rows[i]["Parti1"].ToString().Trim());
                        datadb.AddInParameter(Cmd, "@Des02", DbType.String, dsScd.Tables[0].Rows[i]["Amount1"].ToString().Trim());
                        datadb.AddInParameter(Cmd, "@Des03", DbType.String, dsScd.Tables[0].Rows[i]["Date1"].ToString().Trim());
                        datadb.AddInParameter(Cmd, "@Des04", DbType.String,  dsScd.Tables[0].Rows[i]["Amount2"].ToString().Trim());
                        datadb.AddInParameter(Cmd, "@Des05", DbType.String, "");
                    }
                    Cmd.CommandTimeout = 7200;
                    datadb.ExecuteNonQuery(Cmd);
                }
            }
        }

        /// <summary>
        /// Runs the form 24 steps on the salary folder in order: challans from WFRM24C, then master
        /// employees, then employees found only in the deduction table, then default dates, then
        /// the 24Q_Q4_Rev step. The employee master table name is "PM9" plus the two year digits
        /// plus 10, so a year starting "2012" reads "PM922".
        /// </summary>
        private void ImportDataForm24(string DeductorCode, string SessionUserId)
        {
            IsSalary = "Yes";
            ImportChallan(DeductorCode, "WFRM24C", "24Q");
            ImportEmployee_24(DeductorCode, "PM9" + Convert.ToString(Convert.ToInt32(FinancialYear.ToString().Substring(2, 2)) + 10), SessionUserId);
            ImportExcelEmployee_24(DeductorCode, "PM9" + Convert.ToString(Convert.ToInt32(FinancialYear.ToString().Substring(2, 2)) + 10), SessionUserId);
            ImportDefaultDates(DeductorCode);
            CopyEmployeeDataForCorrection(DeductorCode);
        }

        /// <summary>
        /// Runs the "24Q_Q4_Rev" query of usp_tds_GetReturnFillingTimes for the year and deductor
        /// code. This is the one call here that keeps the command's default timeout instead of 7200
        /// seconds.
        /// </summary>
        private void CopyEmployeeDataForCorrection(string DeductorCode)
        {
            DbCommand Cmd = datadb.GetStoredProcCommand("usp_tds_GetReturnFillingTimes");
            datadb.AddInParameter(Cmd, "@QryType", DbType.String,"24Q_Q4_Rev");
            datadb.AddInParameter(Cmd, "@Yr", DbType.String, FinancialYear);
            datadb.AddInParameter(Cmd, "@DeductorCode", DbType.String, DeductorCode);
            datadb.ExecuteNonQuery(Cmd);
        }

        private void ImportDefaultDates(string DeductorCodeFox)
        {
            DataSet ds = new DataSet();
            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = FoxCommand("select * from CHSLDT where CodeNo=?", DeductorCodeFox.Trim());

            da.Fill(ds, "Table1");


            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataSet XmlDataSet = new DataSet();
                    DataTable EmployeeData = new DataTable("DefaultDatesData");

                    EmployeeData.Columns.Add(new DataColumn("CreditDate"));
                    EmployeeData.Columns.Add(new DataColumn("DeductionDate"));
                    EmployeeData.Columns.Add(new DataColumn("MonthId"));

                    DataRow dr = EmployeeData.NewRow();

                    for (int i = 1; i <= 12; i++)
                    {

                        // A date is kept only if it lies strictly between 1 January 1900 and 1
                        // January 2100. It is formatted as MM/dd/yyyy; any other value stores null
                        // in that column.
                        if (Convert.ToDateTime(ds.Tables[0].Rows[0]["Pay_date" + i.ToString()]) > Convert.ToDateTime("01/01/1900") && Convert.ToDateTime(ds.Tables[0].Rows[0]["Pay_date" + i.ToString()]) < Convert.ToDateTime("01/01/2100"))
                        {
                            dr["CreditDate"] = Convert.ToDateTime(ds.Tables[0].Rows[0]["Pay_date" + i.ToString()]).ToString("MM/dd/yyyy");
                        }
                        else
                        {
                            dr["CreditDate"] = null;
                        }


                        if (Convert.ToDateTime(ds.Tables[0].Rows[0]["Ded_date" + i.ToString()]) > Convert.ToDateTime("01/01/1900") && Convert.ToDateTime(ds.Tables[0].Rows[0]["Ded_date" + i.ToString()]) < Convert.ToDateTime("01/01/2100"))
                        {
                            dr["DeductionDate"] = Convert.ToDateTime(ds.Tables[0].Rows[0]["Ded_date" + i.ToString()]).ToString("MM/dd/yyyy");
                        }
                        else
                        {
                            dr["DeductionDate"] = null;
                        }

                        dr["MonthId"] = i.ToString();

                        EmployeeData.Rows.Add(dr);
                        // A fresh row is created on every pass, because a DataRow can be added to
                        // a table only once.
                        dr = null;
                        dr = EmployeeData.NewRow();
                    }

                    XmlDataSet.Tables.Add(EmployeeData);


                    // Map all columns to xml node attributes
                    foreach (DataColumn DataCol in XmlDataSet.Tables[0].Columns)
                    {
                        DataCol.ColumnMapping = System.Data.MappingType.Attribute;
                    }


                    // Now cal the procedure
                    DbCommand Cmd = datadb.GetStoredProcCommand("usp_tds_UpdateDefaultDates_24");

                    datadb.AddInParameter(Cmd, "@EmployerCode", DbType.String, sCodeForSave);

                    // With attribute mapping, GetXml writes each month as one DefaultDatesData
                    // element whose CreditDate, DeductionDate and MonthId values are attributes.
                    datadb.AddInParameter(Cmd, "@DefaultDatesData", DbType.String, XmlDataSet.GetXml());
                    datadb.AddInParameter(Cmd, "@UpdateOld", DbType.Boolean, false);
                    datadb.AddInParameter(Cmd, "@AssYear", DbType.String, FinancialYear);

                    Cmd.CommandTimeout = 7200;
                    datadb.ExecuteNonQuery(Cmd);
                }
            }

        }

        /// <summary>
        /// Creates one SQL employee for each row of the employee master whose Grpno is the deductor
        /// code. For each one it then imports the tax entries, the salary figures and the old-tax
        /// data before the next row. After the loop it marks the deductor's form 24 pattern as
        /// "OLD" through db, even if there were no employees.
        /// </summary>
        private void ImportEmployee_24(string DeductorCodeFox, string tblEmpMst, string SessionUserId)
        {
            int EmpCode;

            DataSet ds = new DataSet();
            OleDbDataAdapter da = new OleDbDataAdapter();

            da.SelectCommand = FoxCommand("select Codeno,Birth,Frname,Mdname,Ltname,Ffrname,Fmdname,Fltname,Sex,Bunm,Desig24,Paccno,Ward,Range,Wdno,Bunm,Hno,Street,Area,City,State,Pin from '" + tblEmpMst + "' where Grpno=?", DeductorCodeFox);
            da.Fill(ds, "Table1");

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataSet ds2 = new DataSet();
                OleDbDataAdapter da2 = new OleDbDataAdapter();
                // Each employee's Date6, Date7 and eretincl come from fr24a, matched on deductor
                // code and trimmed Codeno. If there is no fr24a row, the period stays empty and
                // CreateEmployee sends null for both ends.
                da2.SelectCommand = FoxCommand("select Date6,Date7,eretincl from fr24a where CodeNo=? and Ecode=?", DeductorCodeFox, Convert.ToString(ds.Tables[0].Rows[i]["Codeno"]).Trim());
                da2.Fill(ds2, "Table1");

                string sToDt = "";
                string sFrom = "";
                bool ereturnInclude = false;

                if (ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)
                {
                    // When Date6 is a real date, the employment period is Date6 to Date7 written
                    // as dd/MM/yyyy.
                    if (ds2.Tables[0].Rows[0]["Date6"].ToString().Trim() != "" && Convert.ToDateTime(ds2.Tables[0].Rows[0]["Date6"]) > Convert.ToDateTime("01-Jan-1900"))
                    {
                        sFrom = Convert.ToDateTime(ds2.Tables[0].Rows[0]["Date6"]).ToString("dd/MM/yyyy");
                        sToDt = Convert.ToDateTime(ds2.Tables[0].Rows[0]["Date7"]).ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        // Otherwise the period defaults to the year ending in the characters from
                        // index 5. If those are "2013", the period is 01/04/2012 to 31/03/2013.
                        sFrom = "01/04/" + Convert.ToString(Convert.ToInt32(FinancialYear.ToString().Substring(5)) - 1);
                        sToDt = "31/03/" + FinancialYear.ToString().Substring(5);
                    }
                    if (ds2.Tables[0].Rows[0]["eretincl"].ToString() != "")
                    {
                        if (Convert.ToBoolean(ds2.Tables[0].Rows[0]["eretincl"]) == true)
                        {
                            ereturnInclude = true;
                        }
                    }
                }


                string BirthDate = "";
                // A birth date is passed only if it is after 1 January 1900; otherwise it is
                // empty, and CreateEmployee then classes the employee "G".
                if (Convert.ToDateTime(ds.Tables[0].Rows[i]["Birth"]) > Convert.ToDateTime("01-Jan-1900"))
                {
                    BirthDate = Convert.ToString(ds.Tables[0].Rows[i]["Birth"]);
                }

                // The row's position in the loop becomes EmpRefNo and Bunm fills both
                // business-name slots. The state is uppercased, and the eretincl flag goes into
                // the ereturnExclude position. CodeMsmtch is false, so CreateEmployee finds the
                // fr24a row by employee code.
                EmpCode = CreateEmployee(Convert.ToString(ds.Tables[0].Rows[i]["Frname"]).Trim(), Convert.ToString(ds.Tables[0].Rows[i]["Mdname"]).Trim(), Convert.ToString(ds.Tables[0].Rows[i]["Ltname"]).Trim(),
                Convert.ToString(ds.Tables[0].Rows[i]["Ffrname"]).Trim(), Convert.ToString(ds.Tables[0].Rows[i]["Fmdname"]).Trim(), Convert.ToString(ds.Tables[0].Rows[i]["Fltname"]).Trim(),
                Convert.ToString(ds.Tables[0].Rows[i]["Sex"]).Trim(), i.ToString(), Convert.ToString(ds.Tables[0].Rows[i]["Bunm"]).Trim(), Convert.ToString(ds.Tables[0].Rows[i]["Desig24"]).Trim(), Convert.ToString(ds.Tables[0].Rows[i]["Paccno"]).Trim(),
                Convert.ToString(ds.Tables[0].Rows[i]["Ward"]).Trim(), Convert.ToString(ds.Tables[0].Rows[i]["Range"]).Trim(), Convert.ToString(ds.Tables[0].Rows[i]["Wdno"]).Trim(), true,
                Convert.ToString(ds.Tables[0].Rows[i]["Bunm"]).Trim(), Convert.ToString(ds.Tables[0].Rows[i]["Hno"]).Trim(), Convert.ToString(ds.Tables[0].Rows[i]["Street"]).Trim(), Convert.ToString(ds.Tables[0].Rows[i]["Area"]).Trim(), Convert.ToString(ds.Tables[0].Rows[i]["City"]).Trim(), Convert.ToString(ds.Tables[0].Rows[i]["State"]).Trim().ToUpper(),
                Convert.ToString(ds.Tables[0].Rows[i]["Pin"]).Trim(), "", 0, 0, BirthDate, "", sFrom, sToDt, "", "", "", "", "", "", ereturnInclude, false, false, Convert.ToString(ds.Tables[0].Rows[i]["CodeNo"]), DeductorCodeFox, false);

                // Entries and salary figures are matched by the FoxPro employee code, because
                // CodeMsmtch is false.
                ImportEmployeeTdsEntries(DeductorCodeFox, "Fr24Ded", EmpCode, Convert.ToString(ds.Tables[0].Rows[i]["Codeno"]).Trim(), false, "", "");
                ImportEmpSalaryInformation(DeductorCodeFox, "Fr24A", EmpCode, Convert.ToString(ds.Tables[0].Rows[i]["Codeno"]).Trim(), false, "", "");
                ImpDataOldTax.ImportData o = new ImpDataOldTax.ImportData();
                // The old-tax importer receives the FoxPro employee code, the new employee id, the
                // user, the year, the folder path and the constant 2.
                o.Import(ds.Tables[0].Rows[i]["CodeNo"].ToString().Trim(), EmpCode.ToString(), SessionUserId, FinancialYear.ToString(), RenlarelTdsPath, 2);
            }

            DbCommand Cmd = datadb.GetStoredProcCommand("usp_tds_UpdateForm24Pattern");
            datadb.AddInParameter(Cmd, "@DeductorCode", DbType.String, sCodeForSave);
            datadb.AddInParameter(Cmd, "@Pattern", DbType.String, "OLD");
            Cmd.CommandTimeout = 7200;
            db.ExecuteNonQuery(Cmd);

        }
        /// <summary>
        /// Creates employees that appear only in fr24ded: rows whose Ecode starts with 'X' and is
        /// not a Codeno of the master table for this group. Each one gets a single name and PAN,
        /// and excelimport is set to true. Its entries and salary figures are then imported by
        /// code, or by name and PAN when codes repeat. Afterwards the pattern is set to "OLD" as in
        /// ImportEmployee_24.
        /// </summary>
        private void ImportExcelEmployee_24(string DeductorCodeFox, string tblEmpMst, string SessionUserId)
        {
            int EmpCode;

            DataSet ds = new DataSet();
            OleDbDataAdapter da = new OleDbDataAdapter();

            da.SelectCommand = FoxCommand("SELECT Code Codeno,Ecode,Empl_pan Pan,Empl_name Name FROM fr24ded.dbf WHERE SUBSTR(ecode,1,1)='X' and Code=?  AND Ecode NOT in (SELECT codeno FROM '" + tblEmpMst + "' WHERE GrpNo=?) GROUP BY Code,Ecode,Empl_pan,Empl_name", DeductorCodeFox, DeductorCodeFox);
            da.Fill(ds, "Table1");

            bool DuplicateEcode = false;

            if (ds.Tables[0].Rows.Count > 0)
            {
                // Marks DuplicateEcode when any Ecode appears in more than one grouped row, for
                // example one code carrying two different names or PANs. The break leaves only the
                // inner loop.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    string Ecode = ds.Tables[0].Rows[i]["Ecode"].ToString().Trim();
                    for (int j = i + 1; j < ds.Tables[0].Rows.Count; j++)
                    {
                        if (ds.Tables[0].Rows[j]["Ecode"].ToString().Trim() == Ecode)
                        {
                            DuplicateEcode = true;
                            break;
                        }
                    }
                }

                if (DuplicateEcode)
                {
                    // When codes repeat, the query is run again grouped on PAN and name alone,
                    // with Ecode set to 0. ds.Clear empties the old rows so only the regrouped
                    // rows remain. DuplicateEcode then makes the later lookups match on name and
                    // PAN instead of code.
                    da.SelectCommand = FoxCommand("SELECT Code Codeno,0 Ecode,Empl_pan Pan,Empl_name Name FROM fr24ded.dbf WHERE SUBSTR(ecode,1,1)='X' and Code=?  AND Ecode NOT in (SELECT codeno FROM '" + tblEmpMst + "' WHERE GrpNo=?) GROUP BY Empl_pan,Empl_name,Code", DeductorCodeFox, DeductorCodeFox);
                    ds.Clear();
                    da.Fill(ds, "Table1");
                }

            }

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string sToDt = "";
                string sFrom = "";

                // These employees always get a period one year earlier than the master fallback.
                // If the characters from index 5 are "2013", the period is 01/04/2011 to
                // 31/03/2012.
                sFrom = "01/04/" + Convert.ToString(Convert.ToInt32(FinancialYear.ToString().Substring(5)) - 2);
                sToDt = "31/03/" + Convert.ToString(Convert.ToInt32(FinancialYear.ToString().Substring(5)) - 1);
                string BirthDate = "";
            
                // The whole name goes into the first-name slot with empty middle and last names,
                // so CreateEmployee's name match rebuilds it as the same trimmed text.
                EmpCode = CreateEmployee(Convert.ToString(ds.Tables[0].Rows[i]["Name"]).Trim(), "", "",
                "", "", "", "", i.ToString(), "", "", Convert.ToString(ds.Tables[0].Rows[i]["Pan"]).Trim(), "", "", "",
                true, "", "", "", "", "", "", "", "", 0, 0, BirthDate, "", sFrom, sToDt, "", "", "", "", "",
                "", false, true, false, Convert.ToString(ds.Tables[0].Rows[i]["Ecode"]), DeductorCodeFox, DuplicateEcode);

                ImportEmployeeTdsEntries(DeductorCodeFox, "Fr24Ded", EmpCode, Convert.ToString(ds.Tables[0].Rows[i]["Ecode"]).Trim(), DuplicateEcode, Convert.ToString(ds.Tables[0].Rows[i]["Name"]).Trim(), Convert.ToString(ds.Tables[0].Rows[i]["Pan"]).Trim());
                ImportEmpSalaryInformation(DeductorCodeFox, "Fr24a", EmpCode, Convert.ToString(ds.Tables[0].Rows[i]["Ecode"]).Trim(), DuplicateEcode, Convert.ToString(ds.Tables[0].Rows[i]["Name"]).Trim(), Convert.ToString(ds.Tables[0].Rows[i]["Pan"]).Trim());
            }

            DbCommand Cmd = datadb.GetStoredProcCommand("usp_tds_UpdateForm24Pattern");
            datadb.AddInParameter(Cmd, "@DeductorCode", DbType.String, sCodeForSave);
            datadb.AddInParameter(Cmd, "@Pattern", DbType.String, "OLD");
            Cmd.CommandTimeout = 7200;
            db.ExecuteNonQuery(Cmd);

        }

        /// <summary>
        /// Imports an employee's deduction rows flagged NewImport = 'Y' through query type 8. Rows
        /// are matched by deductor and Ecode, or, when CodeMsmtch is true, by deductor, name with
        /// apostrophes removed and PAN.
        /// </summary>
        private void ImportEmployeeTdsEntries(string DeductorCodeFox, string tblEmpTds, int EmpCode, string EcodeFox, bool CodeMsmtch, string Nname, string Ppan)
        {
            DataSet ds = new DataSet();
            OleDbDataAdapter da = new OleDbDataAdapter();
            if (CodeMsmtch == false)
                da.SelectCommand = FoxCommand("select * from " + tblEmpTds + " where NewImport='Y' and code=? and Ecode=?", DeductorCodeFox, EcodeFox);
            else
            {
                Nname = Nname.Replace("'", "");
                da.SelectCommand = FoxCommand("select * from " + tblEmpTds + " where NewImport='Y' and code=? and STRTRAN(Empl_name,\"'\",'')=? and Empl_pan=?", DeductorCodeFox, Nname, Ppan.Trim());
            }
            da.Fill(ds, "Table1");

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DbCommand Cmd = datadb.GetStoredProcCommand("usp_tds_ImportExistData");
                // A row is skipped when its Pay_date is null, blank, on or before 1 January 1900,
                // or on or after 1 January 3000.
                if (!(System.DBNull.Value.Equals(ds.Tables[0].Rows[i]["Pay_date"]) || ds.Tables[0].Rows[i]["Pay_date"].ToString().Trim() == "" || Convert.ToDateTime(ds.Tables[0].Rows[i]["Pay_date"]) <= Convert.ToDateTime("01-Jan-1900") || Convert.ToDateTime(ds.Tables[0].Rows[i]["Pay_date"]) >= Convert.ToDateTime("01-Jan-3000")))
                {


                    datadb.AddInParameter(Cmd, "@QryTyp", DbType.Int16, 8);
                    datadb.AddInParameter(Cmd, "@DeductorCode", DbType.String, sCodeForSave);

                    datadb.AddInParameter(Cmd, "@Deductee_Id", DbType.Int32, EmpCode);
                    if (ds.Tables[0].Rows[i]["Import"].ToString().Trim() == "E")
                    {
                        datadb.AddInParameter(Cmd, "@ExcelImport", DbType.Boolean, true);
                    }

                    if (ds.Tables[0].Rows[i]["Pay_date"].ToString() != "")
                    {
                        datadb.AddInParameter(Cmd, "@CreditDate", DbType.DateTime, Convert.ToDateTime(ds.Tables[0].Rows[i]["Pay_date"].ToString()));
                    }
                    else
                    {
                        datadb.AddInParameter(Cmd, "@CreditDate", DbType.DateTime, null);
                    }

                    // A deduction date on or before 1 January 1900 is replaced by the pay date, so
                    // a zero Dedu_date still sends a usable date.
                    if (ds.Tables[0].Rows[i]["Dedu_date"].ToString() != "")
                    {
                        if (Convert.ToDateTime(ds.Tables[0].Rows[i]["Dedu_date"]) <= Convert.ToDateTime("01-Jan-1900"))
                        {
                            datadb.AddInParameter(Cmd, "@DeductionDate", DbType.DateTime, Convert.ToDateTime(ds.Tables[0].Rows[i]["Pay_date"].ToString()));
                        }
                        else
                        {
                            datadb.AddInParameter(Cmd, "@DeductionDate", DbType.DateTime, Convert.ToDateTime(ds.Tables[0].Rows[i]["Dedu_date"].ToString()));
                        }
                    }
                    else
                    {
                        datadb.AddInParameter(Cmd, "@DeductionDate", DbType.DateTime, null);
                    }

                    datadb.AddInParameter(Cmd, "@AmountPaid", DbType.Decimal, Convert.ToDecimal(ds.Tables[0].Rows[i]["Tax_amt"]));
                    datadb.AddInParameter(Cmd, "@TaxDeductedAmt", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Empl_tdsi"]));
                    datadb.AddInParameter(Cmd, "@ScAmt", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Empl_suri"]));

                    int _Hcess = 0;
                    int _Lcess = 0;

                    // Same cess split as for deductee entries, with Tax_dep1 as the adjusted
                    // amount. The FoxPro split is kept when it adds up to the total cess or makes
                    // the row's sum equal Tax_dep1. Otherwise the whole cess goes to the lower
                    // part.
                    if (Convert.ToInt32(ds.Tables[0].Rows[i]["Empl_cessi"]) == Convert.ToInt32(ds.Tables[0].Rows[i]["Emp_hcessi"]) + Convert.ToInt32(ds.Tables[0].Rows[i]["Emp_lcessi"]))
                    {
                        _Lcess = Convert.ToInt32(ds.Tables[0].Rows[i]["Emp_lcessi"]);
                        _Hcess = Convert.ToInt32(ds.Tables[0].Rows[i]["Emp_hcessi"]);
                    }
                    else if (Convert.ToInt32(ds.Tables[0].Rows[i]["Empl_tdsi"]) + Convert.ToInt32(ds.Tables[0].Rows[i]["Empl_suri"]) + Convert.ToInt32(ds.Tables[0].Rows[i]["Emp_lcessi"]) + Convert.ToInt32(ds.Tables[0].Rows[i]["Emp_hcessi"]) == Convert.ToInt32(ds.Tables[0].Rows[i]["Tax_dep1"]))
                    {
                        _Lcess = Convert.ToInt32(ds.Tables[0].Rows[i]["Emp_lcessi"]);
                        _Hcess = Convert.ToInt32(ds.Tables[0].Rows[i]["Emp_hcessi"]);
                    }
                    else if (Convert.ToInt32(ds.Tables[0].Rows[i]["Empl_tdsi"]) + Convert.ToInt32(ds.Tables[0].Rows[i]["Empl_suri"]) + Convert.ToInt32(ds.Tables[0].Rows[i]["Empl_cessi"]) == Convert.ToInt32(ds.Tables[0].Rows[i]["Tax_dep1"]))
                    {
                        _Lcess = Convert.ToInt32(ds.Tables[0].Rows[i]["Empl_cessi"]);
                        _Hcess = 0;
                    }
                    else
                    {
                        _Lcess = Convert.ToInt32(ds.Tables[0].Rows[i]["Empl_cessi"]);
                        _Hcess = 0;
                    }

                    datadb.AddInParameter(Cmd, "@CsAmt", DbType.Int32, _Lcess);
                    datadb.AddInParameter(Cmd, "@HCsAmt", DbType.Int32, _Hcess);

                    datadb.AddInParameter(Cmd, "@Quarter", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Term"]));
                    datadb.AddInParameter(Cmd, "@oldTaxableAmt", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Amtiold"]));
                    datadb.AddInParameter(Cmd, "@OldTds", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["tdsiold"]));
                    datadb.AddInParameter(Cmd, "@OldSurcharge", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Suriold"]));
                    datadb.AddInParameter(Cmd, "@OldCess", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Cessiold"]));
                    datadb.AddInParameter(Cmd, "@OldHigherCess", DbType.Int32, 0);
                    // Challan fields, the old adjusted amount and @IsAdjusted are sent only when
                    // CIN, challan date and challan number are all non-empty.
                    if ((ds.Tables[0].Rows[i]["Cin1"].ToString().Trim() != "") && (ds.Tables[0].Rows[i]["Chal_dt1"].ToString() != "") && (Convert.ToString(ds.Tables[0].Rows[i]["Chal_no1"])) != "")
                    {
                        datadb.AddInParameter(Cmd, "@ChallanNo", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Chal_no1"]));
                        datadb.AddInParameter(Cmd, "@ChallanDate", DbType.DateTime, Convert.ToDateTime(ds.Tables[0].Rows[i]["Chal_dt1"].ToString()));
                        datadb.AddInParameter(Cmd, "@BsrCode", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Bsrcode1"]));
                        datadb.AddInParameter(Cmd, "@AdjustAmt", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Tax_dep1"]));
                        datadb.AddInParameter(Cmd, "@OldAdjustedAmount", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Dep1old"]));
                        datadb.AddInParameter(Cmd, "@IsAdjusted", DbType.Int32, 1);
                    }
                    datadb.AddInParameter(Cmd, "@CorrectionType", DbType.String, Convert.ToString(ds.Tables[0].Rows[i]["Dedcorr"]));
                    if (Convert.ToString(ds.Tables[0].Rows[i]["Dedrec"]) != "")
                    {
                        datadb.AddInParameter(Cmd, "@LineNo", DbType.Int32, Convert.ToInt32(ds.Tables[0].Rows[i]["Dedrec"]));
                    }

                    Cmd.CommandTimeout = 7200;
                    datadb.ExecuteNonQuery(Cmd);
                }
            }
        }

        /// <summary>
        /// Fetches the id for a deductor code through usp_tds_GetUpdateDeductorCodeId on a new
        /// year-based handle and converts the scalar result to an int. A null result becomes 0.
        /// </summary>
        public int GetDeductorCodeId(string DeductorCode)
        {
            Database dbLoc = (new Function()).GetDatabaseConnection(2, Convert.ToInt32(FinancialYear.ToString().Substring(0, 4)));
            DbCommand Cmd = dbLoc.GetStoredProcCommand("usp_tds_GetUpdateDeductorCodeId");
            dbLoc.AddInParameter(Cmd, "@DeductorCode", DbType.String, DeductorCode);
            Cmd.CommandTimeout = 7200;

            return Convert.ToInt32(dbLoc.ExecuteScalar(Cmd));
        }

        public int CreateEmployee(string FName, string MName, string LName, string ffrname, string fmdname, string fltname, string Sex,
                string EmpRefNo, string businessnm, string desig, string paccno, string Ward, string Range, string wardNo, bool IsTDS,
                string bunm, string hno, string street, string area, string city, string state, string pin, string email, int ClientId, int Save_Update,
                 string BirthDate, string DtEmployment, string FinYearFrom, string FinYearTo, string BankNm, string BankAdd, string BankAcNo,
                 string BankMicr, string BankAcType, string BankEcs, bool ereturnExclude, bool excelimport, bool IsDirector, string
                 foxEmpCode, string DeductorCodeFox, bool CodeMsmtch)
        {
            Database db = (new Function()).GetDatabaseConnection(2, Convert.ToInt32(FinancialYear.ToString().Substring(0, 4)));
            DbCommand Cmd = db.GetStoredProcCommand("usp_tds_CreateEmployee_24");
            if (Save_Update == 0)
            {
                db.AddInParameter(Cmd, "@QryTyp", DbType.Int32, 1);
            }
            else
            {
                db.AddInParameter(Cmd, "@QryTyp", DbType.Int32, 2);

                db.AddInParameter(Cmd, "@ClientId", DbType.String, ClientId);
            }

            db.AddInParameter(Cmd, "@DeductorCode", DbType.String, sCodeForSave);
            // The deductor id is looked up again for every employee, costing one extra procedure
            // call each time.
            db.AddInParameter(Cmd, "@DeductorID", DbType.Int32, GetDeductorCodeId(sCodeForSave));

            db.AddInParameter(Cmd, "@frname", DbType.String, FName);
            db.AddInParameter(Cmd, "@mdname", DbType.String, MName);
            db.AddInParameter(Cmd, "@ltname", DbType.String, LName);
            db.AddInParameter(Cmd, "@Sex", DbType.String, Sex);

            db.AddInParameter(Cmd, "@ffrname", DbType.String, ffrname);
            db.AddInParameter(Cmd, "@fmdname", DbType.String, fmdname);
            db.AddInParameter(Cmd, "@fltname", DbType.String, fltname);

            db.AddInParameter(Cmd, "@EmpRefNo", DbType.String, EmpRefNo);
            db.AddInParameter(Cmd, "@businessnm", DbType.String, businessnm);
            db.AddInParameter(Cmd, "@desig", DbType.String, desig);
            db.AddInParameter(Cmd, "@paccno", DbType.String, paccno);
            db.AddInParameter(Cmd, "@Ward", DbType.String, Ward);
            db.AddInParameter(Cmd, "@Range", DbType.String, Range);
            db.AddInParameter(Cmd, "@Wardno", DbType.String, wardNo);
            db.AddInParameter(Cmd, "@IsTDS", DbType.String, IsTDS.ToString());
            db.AddInParameter(Cmd, "@bunm", DbType.String, bunm);
            db.AddInParameter(Cmd, "@hno", DbType.String, hno);
            db.AddInParameter(Cmd, "@street", DbType.String, street);
            db.AddInParameter(Cmd, "@area", DbType.String, area);
            db.AddInParameter(Cmd, "@city", DbType.String, city);
            db.AddInParameter(Cmd, "@state", DbType.String, state);
            db.AddInParameter(Cmd, "@pin", DbType.String, pin);
            db.AddInParameter(Cmd, "@email", DbType.String, email);

            if (BirthDate.Trim() != "")
            {
                db.AddInParameter(Cmd, "@birth", DbType.String, BirthDate);
            }
            else
            {
                db.AddInParameter(Cmd, "@birth", DbType.String, "");
            }


            string EmpCategory = "G";
            if (BirthDate != "")
            {
                // An employee whose 65th birthday falls before 1 April of the year before the
                // financial year's first year is classed "S". Otherwise a sex of "F" gives "W",
                // and everyone else gets "G". An empty birth date always leaves "G".
                if (Convert.ToDateTime(BirthDate).AddYears(65) < new DateTime(Convert.ToInt32(FinancialYear.ToString().Substring(0, 4)) - 1, 4, 1))
                {
                    EmpCategory = "S";
                }
                else if (Sex == "F")
                {
                    EmpCategory = "W";
                }
                else
                {
                    EmpCategory = "G";
                }
            }
            db.AddInParameter(Cmd, "@EmpCategory", DbType.String, EmpCategory);

            if (DtEmployment.Trim() != "")
            {
                db.AddInParameter(Cmd, "@dtEmployment", DbType.String, DtEmployment);
            }
            else
            {
                db.AddInParameter(Cmd, "@dtEmployment", DbType.String, null);
            }

            // A null or blank period end, and likewise a blank period start, is sent as null
            // rather than as an empty string.
            if (FinYearTo != null && FinYearTo.Trim() != "")
            {
                db.AddInParameter(Cmd, "@FinYrTo", DbType.String, FinYearTo);
            }
            else
            {
                db.AddInParameter(Cmd, "@FinYrTo", DbType.String, null);
            }

            if (FinYearFrom != null && FinYearFrom.Trim() != "")
            {
                db.AddInParameter(Cmd, "@FinYrFrom", DbType.String, FinYearFrom);
            }
            else
            {
                db.AddInParameter(Cmd, "@FinYrFrom", DbType.String, null);
            }


            db.AddInParameter(Cmd, "@BankNm", DbType.String, BankNm);
            db.AddInParameter(Cmd, "@BankAdd", DbType.String, BankAdd);
            db.AddInParameter(Cmd, "@BankAcNo", DbType.String, BankAcNo);
            db.AddInParameter(Cmd, "@BankMicr", DbType.String, BankMicr);
            db.AddInParameter(Cmd, "@BankAcType", DbType.String, BankAcType);
            db.AddInParameter(Cmd, "@BankEcs", DbType.String, BankEcs);

            db.AddInParameter(Cmd, "@excelimport", DbType.String, excelimport.ToString());

            db.AddInParameter(Cmd, "@IsDirector", DbType.String, IsDirector.ToString());

            DataSet ds = new DataSet();
            OleDbDataAdapter da = new OleDbDataAdapter();

            // The fr24a row is found by employee code, or when codes repeat by PAN and the full
            // name with apostrophes removed.
            if (CodeMsmtch == false)
                da.SelectCommand = FoxCommand("select * from fr24a where Codeno=? and Ecode=?", DeductorCodeFox.Trim(), foxEmpCode.Trim());
            else
            {
                // The name is rebuilt with single spaces and trimmed later, so "ABC" with empty
                // middle and last names becomes "ABC  " and then "ABC".
                string Nname = FName + " " + MName + " " + LName;
                Nname = Nname.Replace("'", "");
                da.SelectCommand = FoxCommand("select * from fr24a where Codeno=? and Pan=? and STRTRAN(Name,\"'\",'')=?", DeductorCodeFox.Trim(), paccno.Trim(), Nname.Trim());
            }

            da.Fill(ds, "Table1");

            if (ds.Tables[0].Rows.Count > 0)
            {
                // A row with Salcorr "A" is sent as correction "A" with a return number taken from
                // CorrTyp_Q4_24: "O" gives 0 and "R2" gives 2.
                if (ds.Tables[0].Rows[0]["Salcorr"].ToString() == "A")
                {
                    db.AddInParameter(Cmd, "@CorrectionType", DbType.String, "A");
                    int returnNo = 0;
                    if (CorrTyp_Q4_24 != "O")
                    {
                        returnNo = Convert.ToInt16(CorrTyp_Q4_24.Trim().ToUpper().Substring(1));
                    }
                    db.AddInParameter(Cmd, "@ReturnNo", DbType.Int32, returnNo);
                }
                // Eretincl is compared as text with "True", which is how a boolean column prints.
                // @ereturnExclude is sent only when that matches.
                if (ds.Tables[0].Rows[0]["Eretincl"].ToString() == "True")
                {
                    db.AddInParameter(Cmd, "@ereturnExclude", DbType.Boolean, true);
                }
            }

            db.AddOutParameter(Cmd, "@EmployeeId", DbType.Int32, 10);
            Cmd.CommandTimeout = 7200;
            db.ExecuteNonQuery(Cmd);
            // The output value is read after execution; the same id is used for the PAN update and
            // returned to the caller.
            int ClientIdLoc = Convert.ToInt32(db.GetParameterValue(Cmd, "@EmployeeId"));
            SetPanNo(ClientIdLoc, paccno);
            return ClientIdLoc;
        }

        /// <summary>
        /// Stores the PAN against the employee once for each quarter, 1 to 4, through query type 3.
        /// </summary>
        private void SetPanNo(int ClientId, string paccno)
        {
            Database db = (new Function()).GetDatabaseConnection(2, Convert.ToInt32(FinancialYear.ToString().Substring(0, 4)));

            for (int i = 1; i < 5; i++)
            {
                DbCommand Cmd = db.GetStoredProcCommand("usp_tds_CreateEmployee_24");
                db.AddInParameter(Cmd, "@QryTyp", DbType.Int32, 3);
                db.AddInParameter(Cmd, "@ClientId", DbType.Int32, ClientId);
                db.AddInParameter(Cmd, "@paccno", DbType.String, paccno);

                db.AddInParameter(Cmd, "@Quarter", DbType.Int32, i);

                db.AddOutParameter(Cmd, "@EmployeeId", DbType.Int32, 10);
                Cmd.CommandTimeout = 7200;
                db.ExecuteNonQuery(Cmd);
            }
        }

        /// <summary>
        /// Reads the deductor's File_return rows, ordered by form, quarter and return number, and
        /// first derives CorrTyp_Q4_24. It sends each row's last date, and registers each filed
        /// return through InsertFilingEntry. It then turns the master row's crtype flags into
        /// per-form, per-quarter correction updates. Those updates run only for quarters whose
        /// latest filed return is marked revised.
        /// </summary>
        private void ImportCorrectionDetail(string DeductorCodeFox)
        {
            DataSet ds = new DataSet();
            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = FoxCommand("Select * from File_return where Codeno=? order by Form_nm,Term,Return_no", DeductorCodeFox);
            da.Fill(ds, "Table1");

            // The marker stays "O" when File_return has no rows for this deductor, because the
            // loop below never runs.
            CorrTyp_Q4_24 = "O";

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (i == 0)
                {
                    // The marker comes from the highest return number among form 24 quarter 4
                    // rows. If that row has revisert "Y", the marker is "R" plus the number;
                    // otherwise return 1 gives "O" and a higher return gives "R" plus one less.
                    // Example: a highest return of 3 gives "R3" when revised and "R2" when not.
                    Return_No = ds.Tables[0].Compute("Max(return_no)", "term=4 and form_nm='FRM24'").ToString();
                    if (Return_No == "")
                    {
                        CorrTyp_Q4_24 = "O";
                    }
                    else
                    {
                        DataRow[] dr = ds.Tables[0].Select("term=4 and form_nm='FRM24' and return_no=" + Return_No);
                        IsRevised = dr[0]["revisert"].ToString();

                        if (IsRevised == "Y")
                        {
                            CorrTyp_Q4_24 = "R" + Return_No;
                        }
                        else
                        {
                            if (Return_No == "1")
                            {
                                CorrTyp_Q4_24 = "O";
                            }
                            else
                            {
                                CorrTyp_Q4_24 = "R" + Convert.ToString(Convert.ToInt16(Return_No) - 1);
                            }
                        }
                    }
                }
                // Rows with a null, empty, or 1 January 1900 or earlier Last_dt send no query type
                // 60 call.
                if (!(System.DBNull.Value.Equals(ds.Tables[0].Rows[i]["Last_dt"]) || ds.Tables[0].Rows[i]["Last_dt"].ToString() == "" || Convert.ToDateTime(ds.Tables[0].Rows[i]["Last_dt"]) <= Convert.ToDateTime("01-Jan-1900")))
                {
                    DbCommand Cmd = datadb.GetStoredProcCommand("usp_tds_GeneralQueries");
                    datadb.AddInParameter(Cmd, "@QryTyp", DbType.Int16, 60);
                    datadb.AddInParameter(Cmd, "@DeductorCode", DbType.String, sCodeForSave);
                    datadb.AddInParameter(Cmd, "@FormDate", DbType.DateTime, Convert.ToDateTime(ds.Tables[0].Rows[i]["Last_dt"]));
                    datadb.AddInParameter(Cmd, "@Quarter", DbType.Int16, Convert.ToInt16(ds.Tables[0].Rows[i]["Term"]));
                    // Return numbers 1, 2 and 3 map to "O", "R1" and "R2". Any other number sends
                    // no @Correction parameter.
                    if (ds.Tables[0].Rows[i]["Return_no"].ToString().Trim() == "1")
                    {
                        datadb.AddInParameter(Cmd, "@Correction", DbType.String, "O");
                    }
                    else if (ds.Tables[0].Rows[i]["Return_no"].ToString().Trim() == "2")
                    {
                        datadb.AddInParameter(Cmd, "@Correction", DbType.String, "R1");
                    }
                    else if (ds.Tables[0].Rows[i]["Return_no"].ToString().Trim() == "3")
                    {
                        datadb.AddInParameter(Cmd, "@Correction", DbType.String, "R2");
                    }

                    string sFormNo = "";
                    // Any form name other than FRM26A, FRM24 or FR27E is treated as 27Q.
                    if (ds.Tables[0].Rows[i]["Form_nm"].ToString().Trim() == "FRM26A")
                    {
                        sFormNo = "26Q";
                    }
                    else if (ds.Tables[0].Rows[i]["Form_nm"].ToString().Trim() == "FRM24")
                    {
                        sFormNo = "24Q";
                    }
                    else if (ds.Tables[0].Rows[i]["Form_nm"].ToString().Trim() == "FR27E")
                    {
                        sFormNo = "27EQ";
                    }
                    else
                    {
                        sFormNo = "27Q";
                    }
                    datadb.AddInParameter(Cmd, "@FormNo", DbType.String, sFormNo);
                    Cmd.CommandTimeout = 7200;
                    datadb.ExecuteNonQuery(Cmd);
                }

                // A filing entry is registered only when both the filing date and the filing
                // number are present and the date is after 1 January 1900. It goes in with
                // operation "INSERT", mode "1" and auto-return id "0".
                if (!(System.DBNull.Value.Equals(ds.Tables[0].Rows[i]["File_dt"]) || ds.Tables[0].Rows[i]["File_dt"].ToString().Trim() == "" || Convert.ToDateTime(ds.Tables[0].Rows[i]["File_dt"]) <= Convert.ToDateTime("01-Jan-1900") || ds.Tables[0].Rows[i]["File_dt"].ToString() == "" || ds.Tables[0].Rows[i]["File_no"].ToString() == ""))
                {
                    InsertFilingEntry(ds.Tables[0].Rows[i]["File_dt"].ToString(), ds.Tables[0].Rows[i]["File_no"].ToString(), null, null, "", "INSERT", "0", "1", "", "", "", "", FinancialYear, ds.Tables[0].Rows[i]["Term"].ToString(), ds.Tables[0].Rows[i]["Form_nm"].ToString());
                }
            }

            DataSet ds1 = new DataSet();
            OleDbDataAdapter da1 = new OleDbDataAdapter();
            da1.SelectCommand = FoxCommand("select * from master where CodeNo=?", DeductorCodeFox.Trim());
            da1.Fill(ds1, "Table1");

            // Without a master row the method ends here, after the File_return rows have already
            // been processed.
            if (ds1.Tables.Count == 0)
                return;

            if (ds1.Tables[0].Rows.Count == 0)
                return;

            string FormNo = "";
            string FormId = "";
            // The two loops build the column names crtype261 to crtype27E4. For example, form
            // "27E" with j = 2 reads crtype27E3 and sends quarter 3 of form 27EQ.
            for (int i = 0; i < 4; i++)
            {
                switch (i)
                {
                    case 0:
                        FormNo = "26";
                        break;
                    case 1:
                        FormNo = "24";
                        break;
                    case 2:
                        FormNo = "27";
                        break;
                    case 3:
                        FormNo = "27E";
                        break;
                }
                string sCorrectionData = "";
                for (int j = 0; j < 4; j++)
                {
                    switch (FormNo)
                    {
                        case "26":
                            FormId = "26Q";
                            break;
                        case "24":
                            FormId = "24Q";
                            break;
                        case "27":
                            FormId = "27Q";
                            break;
                        case "27E":
                            FormId = "27EQ";
                            break;
                    }

                    DbCommand Cmd = datadb.GetStoredProcCommand("usp_TDS_CorrectionType");
                    datadb.AddInParameter(Cmd, "@DeductorCode", DbType.String, sCodeForSave);
                    datadb.AddInParameter(Cmd, "@FormNo", DbType.String, FormId);
                    datadb.AddInParameter(Cmd, "@Quarter", DbType.Int32, j + 1);
                    // A flag of "0" sends nothing. Values "1" to "5" become ten-character strings
                    // with a single "1" at index 1, 2, 3, 5 or 9.
                    if (!(ds1.Tables[0].Rows[0]["crtype" + FormNo.Trim() + (j + 1).ToString().Trim()].ToString() == "0"))
                    {
                        if (ds1.Tables[0].Rows[0]["crtype" + FormNo.Trim() + (j + 1).ToString().Trim()].ToString() == "1")
                        {
                            sCorrectionData = "0100000000";
                        }
                        else if (ds1.Tables[0].Rows[0]["crtype" + FormNo.Trim() + (j + 1).ToString().Trim()].ToString() == "2")
                        {
                            sCorrectionData = "0010000000";
                        }
                        else if (ds1.Tables[0].Rows[0]["crtype" + FormNo.Trim() + (j + 1).ToString().Trim()].ToString() == "3")
                        {
                            sCorrectionData = "0001000000";
                        }
                        else if (ds1.Tables[0].Rows[0]["crtype" + FormNo.Trim() + (j + 1).ToString().Trim()].ToString() == "4")
                        {
                            sCorrectionData = "0000010000";
                        }
                        else if (ds1.Tables[0].Rows[0]["crtype" + FormNo.Trim() + (j + 1).ToString().Trim()].ToString() == "5")
                        {
                            sCorrectionData = "0000000001";
                        }

                        datadb.AddInParameter(Cmd, "@CorrectionType", DbType.String, sCorrectionData);
                        datadb.AddInParameter(Cmd, "@QryType", DbType.String, "Update");
                        datadb.AddInParameter(Cmd, "@IsPrevImport", DbType.Int16, 1);

                        Cmd.CommandTimeout = 7200;
                        // The "Update" call runs only when IsFileDateExist reports that the latest
                        // filed return for that form and quarter is revised.
                        if (IsFileDateExist(DeductorCodeFox, FormId, j + 1))
                        {
                            datadb.ExecuteNonQuery(Cmd);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reports whether the highest-numbered filed return for one form and quarter has revisert
        /// "Y". Filed means both file date and number are non-empty. The FoxPro table is read again
        /// on each call, and a form or quarter with no filed returns gives false.
        /// </summary>
        private bool IsFileDateExist(string DeductorCodeFox, string FormNo, int Qtr)
        {
            bool flag = false;

            int returnNo = 0;
            string tblName = "";
            switch (FormNo)
            {
                case "26Q":
                    tblName = "FRM26A";
                    break;
                case "27EQ":
                    tblName = "FR27E";
                    break;
                case "24Q":
                    tblName = "FRM24";
                    break;
                case "27Q":
                    tblName = "FRM27";
                    break;
            }

            DataSet ds = new DataSet();
            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = FoxCommand("SELECT return_no,Form_nm,term,revisert FROM File_return WHERE NOT EMPTY(file_dt) AND NOT EMPTY(file_no) AND codeno=?", DeductorCodeFox.Trim());

            da.Fill(ds, "Table1");

            // Only the row with the highest return_no decides the result.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (ds.Tables[0].Rows[i]["Form_nm"].ToString().Trim() == tblName)
                {
                    if (Convert.ToInt16(ds.Tables[0].Rows[i]["Term"]) == Qtr)
                    {
                        // The strict comparison means that among rows with equal return numbers,
                        // the first one read decides the result.
                        if (Convert.ToInt16(ds.Tables[0].Rows[i]["Return_no"]) > returnNo)
                        {
                            returnNo = Convert.ToInt16(ds.Tables[0].Rows[i]["Return_no"]);
                            if (Convert.ToString(ds.Tables[0].Rows[i]["revisert"]) == "Y")
                            {
                                flag = true;
                            }
                            else
                            {
                                flag = false;
                            }
                        }
                    }
                }
            }

            return flag;


        }

        /// <summary>
        /// Registers one filed return through the InsertFilingEntry procedure and then runs the C5
        /// copy for every form except 24Q. It returns true only if the procedure reports at least
        /// one affected row.
        /// </summary>
        private bool InsertFilingEntry(string FilingDate, string SNo, string VDate, string VSNo, string FilledUnderSection, string OperationType, string AutoReturnId, string Mode, string AssOrderDate, string AssIncome, string AmtRefundRecd, string OrderPassedSection, string Yr, string Qtr, string Form_No)
        {
            string FormNo = "";
            if (Form_No.Trim() == "FRM26A")
            {
                FormNo = "26Q";
            }
            else if (Form_No.Trim() == "FRM24")
            {
                FormNo = "24Q";
            }
            else if (Form_No.Trim() == "FR27E")
            {
                FormNo = "27EQ";
            }
            else
            {
                FormNo = "27Q";
            }
            // The connection is chosen with arguments 0 and 0, not the year-based arguments used
            // by the other calls.
            Database dbLoc = (new Function()).GetDatabaseConnection(0, 0);
            DbCommand Cmd = dbLoc.GetStoredProcCommand("InsertFilingEntry");

            dbLoc.AddInParameter(Cmd, "@CodeNo", DbType.String, sCodeForSave);
            dbLoc.AddInParameter(Cmd, "@Quarter", DbType.Int16, Convert.ToInt16(Qtr));
            dbLoc.AddInParameter(Cmd, "@SoftwareId", DbType.Int16, 2);
            dbLoc.AddInParameter(Cmd, "@ReturnType", DbType.Int16, 0);
            if (FilingDate != "")
            {
                // The filing date text is parsed in the current culture. The shown caller passes a
                // DataRow value printed in that same culture.
                dbLoc.AddInParameter(Cmd, "@FilingDate", DbType.DateTime, Convert.ToDateTime(FilingDate));
            }
            else
            {
                dbLoc.AddInParameter(Cmd, "@FilingDate", DbType.DateTime, null);
            }
            dbLoc.AddInParameter(Cmd, "@SNo", DbType.String, SNo);
            dbLoc.AddInParameter(Cmd, "@ModeOfFiling", DbType.Int16, Convert.ToInt16(Mode));
            if (AssOrderDate != "")
            {
                dbLoc.AddInParameter(Cmd, "@AssOrderDate", DbType.DateTime, Convert.ToDateTime(AssOrderDate));
            }
            else
            {
                dbLoc.AddInParameter(Cmd, "@AssOrderDate", DbType.DateTime, null);
            }
            // Blank assessed income and refund amounts are sent as "0", and the provider converts
            // the text to a decimal.
            dbLoc.AddInParameter(Cmd, "@AssIncome", DbType.Decimal, (AssIncome.Trim() == "" ? "0" : AssIncome));
            dbLoc.AddInParameter(Cmd, "@AmtRefundRecd", DbType.Decimal, (AmtRefundRecd.Trim() == "" ? "0" : AmtRefundRecd));
            dbLoc.AddInParameter(Cmd, "@OrderPassedSection", DbType.String, OrderPassedSection);
            // The verification date and number are sent only in mode "3"; the shown caller passes
            // mode "1".
            if (Mode == "3")
            {
                if (VDate != "")
                {
                    dbLoc.AddInParameter(Cmd, "@VerifyDate", DbType.DateTime, Convert.ToDateTime(VDate));
                }
                else
                {
                    dbLoc.AddInParameter(Cmd, "@VerifyDate", DbType.DateTime, null);
                }
                dbLoc.AddInParameter(Cmd, "@VerifySNo", DbType.String, VSNo);
            }
            dbLoc.AddInParameter(Cmd, "@FilledUnderSection", DbType.String, FilledUnderSection);
            dbLoc.AddInParameter(Cmd, "@autoReturnId", DbType.Int32, Convert.ToInt32(AutoReturnId));
            dbLoc.AddInParameter(Cmd, "@FormNo", DbType.String, FormNo);
            dbLoc.AddInParameter(Cmd, "@OperationType", DbType.String, OperationType);
            dbLoc.AddInParameter(Cmd, "@Yr", DbType.String, Yr);
            Cmd.CommandTimeout = 7200;

            int result = dbLoc.ExecuteNonQuery(Cmd);

            // The copy runs whether or not the insert reported affected rows.
            if (FormNo != "24Q")
            {
                CopyC5InfoDeductee(Convert.ToInt16(Qtr), FormNo);
            }

            if (result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Runs query type 70 of usp_tds_GeneralQueries for one quarter and form, with an empty log
        /// string, through db. Form 24Q returns at once without a call.
        /// </summary>
        private void CopyC5InfoDeductee(int Qtr, string FormNo)
        {
            if (FormNo == "24Q")
                return;


            DbCommand Cmd = db.GetStoredProcCommand("usp_tds_GeneralQueries");

            db.AddInParameter(Cmd, "@DeductorCode", DbType.String, sCodeForSave);
            db.AddInParameter(Cmd, "@Quarter", DbType.Int32, Qtr);
            db.AddInParameter(Cmd, "@FormNo", DbType.String, FormNo);
            db.AddInParameter(Cmd, "@QryTyp", DbType.Int16, 70);

            string logData = "";
            db.AddInParameter(Cmd, "@logdata", DbType.String, logData);

            Cmd.CommandTimeout = 7200;
            db.ExecuteNonQuery(Cmd);
        }

    }
}
