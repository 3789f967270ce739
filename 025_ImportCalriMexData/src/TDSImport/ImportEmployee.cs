/*
 * Copies each deductor's employee records from the old .dbf data, read through GetFoxConn, into
 * in-memory copies of tbl_tds_pmnam and tbl_tds_pmadd, and later writes them in one transaction.
 * Import loops over TDSStatic.TDSImportLog and numbers each deductor's employees from 1. It first
 * adds a name row and an address row for every employee in the year table (ImportRow), then a name
 * row for every fr24A entry that has no employee record (ImportRow_fr24). Each employee also gets
 * an entry in ImportInfo.tblImportLog that maps its old code to the new clientid. UpdateData must
 * follow Import, because the adapters it uses are created by FillSQLInfo and FillSQLInfoAdd.
 */
namespace ImportCalriMexData.TDSImport
{
    using ImportCalriMexData.TaxImport;
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Data.SqlClient;

    internal class ImportEmployee
    {
        /// <summary>
        /// Loop index shared by both employee loops in Import; each loop resets it to 0.
        /// </summary>
        private int i;
        /// <summary>
        /// Text of the deductor's DeductorId; clientid is this text followed by MaxEmpId, parsed as
        /// an int.
        /// </summary>
        private string DeductorCdId;
        private string FormNo;
        private SqlCommand sqlCmd;
        private SqlConnection sqlCon;
        private SqlCommand sqlCmd_PMADD;
        private SqlConnection sqlCon_PMADD;
        private DataView dvSql_Emp = new DataView();
        private DataView dvSql_Emp_PMADD = new DataView();
        private DataView oleDv_Emp;
        private DataView oleDv_Emp_24A;
        private DataView oleDv_Emp24;
        private string OldTblName;
        /// <summary>
        /// Next employee number within the current deductor. It is reset to 1 per deductor and
        /// shared by ImportRow and ImportRow_fr24, so fr24A rows continue the numbering after the
        /// year table's rows.
        /// </summary>
        private int MaxEmpId;
        private SqlCommandBuilder sqlCBuilder;
        private SqlCommandBuilder sqlCBuilder_PMADD;
        private SqlDataAdapter sqlDa;
        private SqlDataAdapter sqlDa_PMADD;
        private DataSet sqlDs = new DataSet();
        private DataSet sqlDs_PMADD = new DataSet();
        /// <summary>
        /// Old and new code of the deductor being imported; both are set from each TDSImportLog row
        /// and read by ImportRow, ImportRow_fr24 and FillOldTDSInfo.
        /// </summary>
        private string sCodeForImport;
        private string sCodeForSave;

        public string Import()
        {
            // Both tables start empty with the SQL schema and collect the added rows until
            // UpdateData runs.
            TDSStatic.sqlTbl_Emp = this.FillSQLInfo(" Importing Employee Information ", "", "tbl_tds_pmnam");
            TDSStatic.sqlTbl_EmpAdd = this.FillSQLInfoAdd(" Importing Employee Address Information ", "", "tbl_tds_pmadd");
            // These two columns carry the old employer and employee codes in memory; they are not
            // among the columns the insert command was built from.
            TDSStatic.sqlTbl_Emp.Columns.Add("EmployerCodeFox");
            TDSStatic.sqlTbl_Emp.Columns.Add("EmpCodFox");
            this.FormNo = "24Q";
            // Example: year 2013 becomes 13, then 23, giving the table name PM923; a year of 2000
            // or less skips the subtraction.
            int iSoftwareYear = ImportInfo.iSoftwareYear;
            if (iSoftwareYear > 2000)
            {
                iSoftwareYear -= 2000;
            }
            iSoftwareYear += 10;
            this.OldTblName = "PM9" + iSoftwareYear.ToString();
            // These calls go to TDSStatic.FillOldTDSInfo; oleDv_Emp24 serves as the per-employee
            // fr24A lookup in ImportRow.
            this.oleDv_Emp = TDSStatic.FillOldTDSInfo(" Importing Employee Information ", this.FormNo, this.OldTblName);
            this.oleDv_Emp24 = TDSStatic.FillOldTDSInfo(" Importing Employee Information ", this.FormNo, "Fr24A");
            ImportInfo.ReportProgress(3, " Importing Employee Information ");
            ImportInfo.WriteLog(" Importing Employee Information ", true);
            // Cleared once here, then filled by ImportRow and ImportRow_fr24 with one entry per
            // employee across all deductors.
            ImportInfo.tblImportLog.Clear();
            // When the year table gives no rows, no deductor is processed, including its fr24A
            // entries.
            if (this.oleDv_Emp.Count > 0)
            {
                int rowIndex = 0;
                while (rowIndex < TDSStatic.TDSImportLog.Rows.Count)
                {
                    try
                    {
                        this.sCodeForImport = TDSStatic.TDSImportLog.Rows[rowIndex]["sCodeForImport"].ToString();
                        this.sCodeForSave = TDSStatic.TDSImportLog.Rows[rowIndex]["sCodeForSave"].ToString();
                        // Fetched per deductor because the query takes this.sCodeForImport as its
                        // parameters, so this call must follow the assignment above; it holds only
                        // fr24A entries whose Ecode is not an employee of this deductor in the
                        // year table.
                        this.oleDv_Emp_24A = this.FillOldTDSInfo(" Importing Employee Information ", this.FormNo, this.OldTblName);
                        // Numbering restarts for each deductor; clientid stays distinct because
                        // DeductorCdId prefixes it.
                        this.MaxEmpId = 1;
                        // GetDeductorCodeId throws when the new code has no entry in
                        // Tbl_DeductorCodeId, and the catch below then skips this deductor.
                        this.DeductorCdId = Convert.ToString(GetDeductorCodeId(this.sCodeForSave));
                        // Single quotes are doubled so that a code containing one does not break
                        // the filter expression.
                        this.oleDv_Emp.RowFilter = "Grpno='" + this.sCodeForImport.Replace("'", "''") + "'";
                        this.i = 0;
                        while ((this.oleDv_Emp.Count > 0) && (this.i < this.oleDv_Emp.Count))
                        {
                            this.ImportRow(this.oleDv_Emp[this.i].Row, this.FormNo);
                            this.i++;
                        }
                        this.oleDv_Emp_24A.RowFilter = "CodeNo='" + this.sCodeForImport.Replace("'", "''") + "'";
                        this.i = 0;
                        while ((this.oleDv_Emp_24A.Count > 0) && (this.i < this.oleDv_Emp_24A.Count))
                        {
                            this.ImportRow_fr24(this.oleDv_Emp_24A[this.i].Row, this.FormNo);
                            this.i++;
                        }
                    }
                    catch (Exception exception)
                    {
                        ImportInfo.WriteLog("Error In Code " + this.sCodeForImport, true);
                        ImportInfo.WriteLog(exception.Message, false);
                        ImportInfo.WriteLog(exception.StackTrace, false);
                    }
                    rowIndex++;
                }
            }
            ImportInfo.WriteLog(" Employee Import Completed ", true);
            return "";
        }

        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(this.sqlDa, sqlT);
            SqlCommand command = new SqlCommand {
                Connection = ImportInfo.sqlConSoftware,
                Transaction = sqlT
            };
            ImportInfo.ReportProgress(3, " Updating Employee Information ");
            ImportInfo.WriteLog(" Updating Employee Information ", true);
            // Existing names for the deductors in sPartyNewList are deleted before the insert so
            // that the import replaces them; the same transaction covers UpdateDataAdd.
            command.CommandText = "delete from Tbl_tds_Pmnam where CodeNo IN (" + ImportInfo.sPartyNewList + ")";
            command.ExecuteNonQuery();
            this.sqlDa.Update(TDSStatic.sqlTbl_Emp);
            ImportInfo.SetErrorTrack(TDSStatic.sqlTbl_Emp);
            // Addresses are written after the names, under the same transaction sqlT.
            this.UpdateDataAdd(sqlT);
            return true;
        }

        private bool UpdateDataAdd(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(this.sqlDa_PMADD, sqlT);
            SqlCommand command = new SqlCommand {
                Connection = ImportInfo.sqlConSoftware,
                Transaction = sqlT
            };
            // Existing addresses for the same deductors are removed before the inserts, as for the
            // names.
            command.CommandText = "delete from Tbl_tds_PmAdd where CodeNo IN (" + ImportInfo.sPartyNewList + ")";
            command.ExecuteNonQuery();
            this.sqlDa_PMADD.Update(TDSStatic.sqlTbl_EmpAdd);
            ImportInfo.SetErrorTrack(TDSStatic.sqlTbl_EmpAdd);
            return true;
        }

        private DataTable FillSQLInfo(string Information, string FormNo, string SqlTblName)
        {
            this.sqlCon = ImportInfo.sqlConSoftware;
            this.sqlCon.Close();
            this.sqlCon.Open();
            // SET FMTONLY ON returns only column metadata, so the table starts empty with the
            // pmnam schema and the builder derives its INSERT from that schema.
            this.sqlCmd = new SqlCommand("SET FMTONLY ON;SELECT * FROM " + SqlTblName + ";SET FMTONLY OFF;", this.sqlCon);
            this.sqlDa = new SqlDataAdapter(this.sqlCmd);
            this.sqlCBuilder = new SqlCommandBuilder(this.sqlDa);
            this.sqlDa.InsertCommand = this.sqlCBuilder.GetInsertCommand(true);
            this.sqlDa.Fill(this.sqlDs, "sqlTbl_" + Information);
            return this.sqlDs.Tables[0];
        }

        private DataTable FillSQLInfoAdd(string Information, string FormNo, string SqlTblName)
        {
            // Uses its own command, adapter and DataSet, separate from FillSQLInfo, so Tables[0]
            // of sqlDs_PMADD is the address table; it reopens the same shared connection.
            this.sqlCon_PMADD = ImportInfo.sqlConSoftware;
            this.sqlCon_PMADD.Close();
            this.sqlCon_PMADD.Open();
            this.sqlCmd_PMADD = new SqlCommand("SET FMTONLY ON;SELECT * FROM " + SqlTblName + ";SET FMTONLY OFF;", this.sqlCon_PMADD);
            this.sqlDa_PMADD = new SqlDataAdapter(this.sqlCmd_PMADD);
            this.sqlCBuilder_PMADD = new SqlCommandBuilder(this.sqlDa_PMADD);
            this.sqlDa_PMADD.InsertCommand = this.sqlCBuilder_PMADD.GetInsertCommand(true);
            this.sqlDa_PMADD.Fill(this.sqlDs_PMADD, "sqlTbl_" + Information);
            return this.sqlDs_PMADD.Tables[0];
        }

        /// <summary>
        /// Maps one employee of the year table to a new pmnam row, a pmadd row linked by clientid,
        /// and a tblImportLog entry that maps the old employee code to clientid; it advances
        /// MaxEmpId by one.
        /// </summary>
        private void ImportRow(DataRow dtRow, string FormNo)
        {
            DataRow row = TDSStatic.sqlTbl_Emp.NewRow();
            DataRow logRow = ImportInfo.tblImportLog.NewRow();
            row["nameid"] = 1;
            row["codeno"] = this.sCodeForSave;
            row["Prefix"] = Convert.ToString(dtRow["Prefix"]).Trim();
            row["frname"] = Convert.ToString(dtRow["Frname"]).Trim();
            row["mdname"] = Convert.ToString(dtRow["Mdname"]).Trim();
            row["ltname"] = Convert.ToString(dtRow["Ltname"]).Trim();
            // Middle and last names are appended with one space only when they are non-empty:
            // first A, middle empty and last B give "A B".
            string fullName = Convert.ToString(dtRow["Frname"]).Trim();
            if (Convert.ToString(row["mdname"]) != "")
            {
                fullName = fullName + " " + row["mdname"].ToString();
            }
            if (Convert.ToString(row["ltname"]) != "")
            {
                fullName = fullName + " " + row["ltname"].ToString();
            }
            row["name"] = fullName;
            row["ffrname"] = Convert.ToString(dtRow["ffrname"]).Trim();
            row["fmdname"] = Convert.ToString(dtRow["fmdname"]).Trim();
            row["fltname"] = Convert.ToString(dtRow["fltname"]).Trim();
            // The father's name is composed the same way from the already trimmed ffrname, fmdname
            // and fltname.
            string fatherName = row["ffrname"].ToString();
            if (Convert.ToString(row["fmdname"]) != "")
            {
                fatherName = fatherName + " " + row["fmdname"].ToString();
            }
            if (Convert.ToString(row["fltname"]) != "")
            {
                fatherName = fatherName + " " + row["fltname"].ToString();
            }
            row["fname"] = fatherName;
            row["sex"] = Convert.ToString(dtRow["sex"]).Trim();
            row["birth"] = ImportTax.cDate(dtRow["birth"]);
            // The PAN is trimmed and cut to its first 10 characters, so a 12-character value keeps
            // characters 1 to 10; the same value fills all five current and all five Old PAN
            // columns.
            string pan = (Convert.ToString(dtRow["paccno"]).Trim() != "") ? Convert.ToString(dtRow["paccno"]).Trim() : "";
            if (pan.Trim().Length > 10)
            {
                pan = pan.Trim().Substring(0, 10);
            }
            row["paccno"] = pan;
            row["paccno1"] = pan;
            row["paccno2"] = pan;
            row["paccno3"] = pan;
            row["paccno4"] = pan;
            // For year 2013 this gives 01/04/2012 to 31/03/2013.
            row["FinYrFrom"] = "01/04/" + Convert.ToString(ImportInfo.iSoftwareYear - 1);
            row["FinYrTo"] = "31/03/" + Convert.ToString(ImportInfo.iSoftwareYear);
            // The Old* columns start with the same values as their current counterparts.
            row["Oldfrname"] = Convert.ToString(dtRow["frname"]).Trim();
            row["Oldmdname"] = Convert.ToString(dtRow["mdname"]).Trim();
            row["Oldltname"] = Convert.ToString(dtRow["ltname"]).Trim();
            row["Oldname"] = Convert.ToString(dtRow["name"]).Trim();
            row["Oldsex"] = Convert.ToString(dtRow["sex"]).Trim();
            row["Oldbirth"] = ImportTax.cDate(dtRow["birth"]);
            row["Oldpaccno"] = pan;
            row["Oldpaccno1"] = pan;
            row["Oldpaccno2"] = pan;
            row["Oldpaccno3"] = pan;
            row["Oldpaccno4"] = pan;
            // Builds the same dd/MM/yyyy text as FinYrFrom and FinYrTo, independent of the culture.
            row["OldFinYrFrom"] = "01/04/" + Convert.ToString(ImportInfo.iSoftwareYear - 1);
            row["OldFinYrTo"] = "31/03/" + Convert.ToString(ImportInfo.iSoftwareYear);
            row["businessnm"] = Convert.ToString(dtRow["Frnm"]).Trim();
            row["ward"] = Convert.ToString(dtRow["Ward"]).Trim();
            row["range"] = Convert.ToString(dtRow["Range"]).Trim();
            row["wdno"] = Convert.ToString(dtRow["wdno"]).Trim();
            row["desig"] = Convert.ToString(dtRow["desig"]).Trim();
            row["isTdsApplicable"] = 1;
            row["changedt"] = "";
            row["EmpRefNo"] = this.MaxEmpId.ToString();
            row["OldEmpRefNo"] = this.MaxEmpId.ToString();
            row["clientidCounter"] = this.MaxEmpId;
            // The numbers are joined as text, not added: DeductorId 12 and employee 3 give "123",
            // so 123. A string beyond the Int32 range makes Convert.ToInt32 throw, which ends the
            // deductor in Import's catch.
            row["clientid"] = Convert.ToInt32(this.DeductorCdId + this.MaxEmpId.ToString());
            this.MaxEmpId++;
            // Looks up this employee's Fr24A row using sCodeForImport as CodeNo. If nothing matches,
            // eReturnExclude, excelimport and the category keep their column defaults.
            this.oleDv_Emp24.RowFilter = "CodeNo='" + this.sCodeForImport.Replace("'", "''") + "' and ECode='" + dtRow["CodeNo"].ToString().Trim() + "'";
            if (this.oleDv_Emp24.Count > 0)
            {
                // Only the first matching row is used; an Import value of E sets excelimport to 1,
                // and any other value sets it to 0.
                row["eReturnExclude"] = Convert.ToBoolean(this.oleDv_Emp24[0]["Eretincl"]);
                row["excelimport"] = (this.oleDv_Emp24[0]["Import"].ToString().Trim() == "E") ? 1 : 0;
                row["EmpCategory"] = Convert.ToString(this.oleDv_Emp24[0]["Frsex"]).Trim();
                row["OldEmpCategory"] = Convert.ToString(this.oleDv_Emp24[0]["Frsex"]).Trim();
            }
            row["EmployerCodeFox"] = this.sCodeForImport;
            row["EmpCodFox"] = dtRow["CodeNo"].ToString().Trim();
            TDSStatic.sqlTbl_Emp.Rows.Add(row);
            // The address row shares clientid and codeno with the name row just added.
            DataRow addressRow = TDSStatic.sqlTbl_EmpAdd.NewRow();
            addressRow["clientid"] = Convert.ToInt32(row["clientid"]);
            addressRow["bunm"] = Convert.ToString(dtRow["Bunm"]).Trim();
            addressRow["hno"] = Convert.ToString(dtRow["Hno"]).Trim();
            addressRow["street"] = Convert.ToString(dtRow["Street"]).Trim();
            addressRow["area"] = Convert.ToString(dtRow["Area"]).Trim();
            addressRow["city"] = Convert.ToString(dtRow["City"]).Trim();
            addressRow["pin"] = Convert.ToString(dtRow["Pin"]).Trim();
            addressRow["state"] = Convert.ToString(dtRow["State"]).Trim();
            addressRow["codeno"] = this.sCodeForSave;
            TDSStatic.sqlTbl_EmpAdd.Rows.Add(addressRow);
            // The log entry maps the old employee code to the new clientid.
            logRow["sCodeForImport"] = row["EmpCodFox"].ToString();
            logRow["sCodeForSave"] = row["clientid"].ToString();
            ImportInfo.tblImportLog.Rows.Add(logRow);
        }

        /// <summary>
        /// Maps one fr24A entry for an employee absent from the year table to a pmnam row. The
        /// whole name goes into frname and name; the father's name, sex and business fields stay
        /// empty; the financial year comes from Date6 and Date7, and no pmadd row is added. The PAN
        /// is copied without trimming or cutting, eReturnExclude is false and excelimport is true.
        /// MaxEmpId continues from the year table's rows, so after three of them the first entry
        /// gets number 4.
        /// </summary>
        private void ImportRow_fr24(DataRow dtRow, string FormNo)
        {
            DataRow row = TDSStatic.sqlTbl_Emp.NewRow();
            DataRow logRow = ImportInfo.tblImportLog.NewRow();
            row["nameid"] = 1;
            row["codeno"] = this.sCodeForSave;
            row["Prefix"] = "";
            row["frname"] = Convert.ToString(dtRow["Name"]);
            row["mdname"] = "";
            row["ltname"] = "";
            row["name"] = Convert.ToString(dtRow["Name"]);
            row["ffrname"] = "";
            row["fmdname"] = "";
            row["fltname"] = "";
            row["fname"] = "";
            row["sex"] = "";
            row["paccno"] = Convert.ToString(dtRow["Pan"]);
            row["paccno1"] = Convert.ToString(dtRow["Pan"]);
            row["paccno2"] = Convert.ToString(dtRow["Pan"]);
            row["paccno3"] = Convert.ToString(dtRow["Pan"]);
            row["paccno4"] = Convert.ToString(dtRow["Pan"]);
            row["FinYrFrom"] = ImportTax.cDate(dtRow["Date6"]);
            row["FinYrTo"] = ImportTax.cDate(dtRow["Date7"]);
            row["Oldfrname"] = Convert.ToString(row["frname"]);
            row["Oldmdname"] = "";
            row["Oldltname"] = "";
            row["Oldname"] = Convert.ToString(row["frname"]);
            row["Oldsex"] = "";
            row["Oldpaccno"] = Convert.ToString(dtRow["Pan"]);
            row["Oldpaccno1"] = Convert.ToString(dtRow["pan"]);
            row["Oldpaccno2"] = Convert.ToString(dtRow["pan"]);
            row["Oldpaccno3"] = Convert.ToString(dtRow["pan"]);
            row["Oldpaccno4"] = Convert.ToString(dtRow["pan"]);
            row["OldFinYrFrom"] = ImportTax.cDate(dtRow["Date6"]);
            row["OldFinYrTo"] = ImportTax.cDate(dtRow["Date7"]);
            row["businessnm"] = "";
            row["ward"] = "";
            row["range"] = "";
            row["wdno"] = "";
            row["desig"] = Convert.ToString(dtRow["Fcdes"]);
            row["isTdsApplicable"] = 1;
            row["changedt"] = "";
            row["EmpRefNo"] = this.MaxEmpId.ToString();
            row["OldEmpRefNo"] = this.MaxEmpId.ToString();
            row["clientidCounter"] = this.MaxEmpId;
            row["clientid"] = Convert.ToInt32(this.DeductorCdId + this.MaxEmpId.ToString());
            row["eReturnExclude"] = false;
            row["excelimport"] = true;
            row["EmpCategory"] = Convert.ToString(dtRow["Frsex"]);
            row["OldEmpCategory"] = Convert.ToString(dtRow["Frsex"]);
            row["EmployerCodeFox"] = this.sCodeForImport;
            row["EmpCodFox"] = dtRow["ECode"].ToString().Trim();
            TDSStatic.sqlTbl_Emp.Rows.Add(row);
            logRow["sCodeForImport"] = row["EmpCodFox"].ToString();
            logRow["sCodeForSave"] = row["clientid"].ToString();
            ImportInfo.tblImportLog.Rows.Add(logRow);
            this.MaxEmpId++;
        }

        /// <summary>
        /// Returns the fr24A rows for the current deductor whose Ecode is not among the codeno
        /// values in OldTblName with GrpNo equal to the same code. For year 2013, FormNo 24Q gives
        /// Database\Data923 under sSoftwareOldPath, and any other form number gives
        /// Database\tData923. The connection is closed in finally even when the query fails, and
        /// the exception still reaches Import's catch.
        /// </summary>
        private DataView FillOldTDSInfo(string Information, string FormNo, string OldTblName)
        {
            DataView defaultView = new DataView();
            DataSet dataSet = new DataSet();
            ImportInfo.ReportProgress(3, "Retrieving Excel " + Information + "Data from Old TDS Software");
            string path = "";
            int iSoftwareYear = ImportInfo.iSoftwareYear;
            if (iSoftwareYear > 2000)
            {
                iSoftwareYear -= 2000;
            }
            iSoftwareYear += 10;
            path = (FormNo != "24Q") ? ("Database\\tData9" + iSoftwareYear.ToString()) : ("Database\\Data9" + iSoftwareYear.ToString());
            // A backslash is inserted only when sSoftwareOldPath does not already end with one.
            if (!ImportInfo.sSoftwareOldPath.EndsWith(@"\"))
            {
                path = @"\" + path;
            }
            path = ImportInfo.sSoftwareOldPath + path;
            OleDbConnection foxConn = ImportCommonFunctions.GetFoxConn(path);
            foxConn.Open();
            try
            {
                // Import is the constant Y for every returned row.
                OleDbCommand selectCommand = new OleDbCommand(("SELECT CodeNo,Ecode,Pan,Name,Date6,Date7,'Y' Import,Frsex,Fcdes FROM fr24A.dbf WHERE CodeNo=?  AND Ecode NOT in (SELECT codeno FROM '" + OldTblName + "' WHERE GrpNo=?)"), foxConn);
                // OLE DB parameters are positional, so these two values bind to the ? marks in
                // order; the names play no part in binding.
                selectCommand.Parameters.AddWithValue("@CodeNo", this.sCodeForImport);
                selectCommand.Parameters.AddWithValue("@GrpNo", this.sCodeForImport);
                new OleDbDataAdapter(selectCommand).Fill(dataSet, "Fr24A");
                // Without a filled table, the method returns the new, empty DataView created
                // above.
                if ((dataSet != null) && (dataSet.Tables.Count > 0))
                {
                    defaultView = dataSet.Tables[0].DefaultView;
                }
            }
            finally
            {
                foxConn.Close();
            }
            return defaultView;
        }

        /// <summary>
        /// Sets a RowFilter on the shared DefaultView of Tbl_DeductorCodeId, which stays in place
        /// after the call, and returns the DeductorId of the first matching row; with no match,
        /// indexing row 0 throws.
        /// </summary>
        public static int GetDeductorCodeId(string DeductorCode)
        {
            DataView defaultView = TDSStatic.Tbl_DeductorCodeId.DefaultView;
            defaultView.RowFilter = "DeductorCode='" + DeductorCode + "'";
            return Convert.ToInt32(defaultView[0]["DeductorId"]);
        }
    }
}
