/*
 * Imports one record set from a per-year Access database into the current database. Import reads
 * every table row whose key matches the old code into one DataSet, replaces the comma-separated
 * business and nature names in the form master rows with ids from a lookup procedure, and sends
 * the whole DataSet as XML to a stored procedure together with the new code and the year. The
 * constructor opens the Access connection, and each Import closes it once its reads end and
 * reopens it when called again.
 */
using System;
using System.Data.OleDb;
using System.Data;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace ImpDataOldFbt
{
    public class ImportFbtData
    {        
        public string ErrorData;       
        private OleDbConnection ConOldFbt;
        private OleDbCommand Cmd;
        private OleDbDataAdapter Adpt;
        /// <summary>
        /// Replaced with a fresh DataSet at the start of every Import, so it only ever holds the
        /// tables of the latest call.
        /// </summary>
        private DataSet DtSet = new DataSet();
        private Database DbFbt;
        private int AssYear;
        public ImportFbtData(string OldFbtPath, int AssYear)
        { 
            this.AssYear = AssYear;
            ConOldFbt = new OleDbConnection();
            // The file is expected at <OldFbtPath>\Datagn\Data<AssYear>\FbtDatabase.MDB, so each
            // assessment year has its own Access file. The connection opened here is closed at the
            // end of each Import's reads, and Import opens it again.
            ConOldFbt.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=<DB_PASSWORD>; Data Source=" + OldFbtPath + @"\Datagn\Data" + AssYear + @"\FbtDatabase.MDB";
            ConOldFbt.Open();
        }
        public bool Import(string OldFbtCode, string NewFbtCode)
        {
            bool success = true;
            DtSet = new DataSet();
            // The connection is closed at the end of each call, so a second Import on the same
            // object must reopen it here.
            if (ConOldFbt.State != ConnectionState.Open)
                ConOldFbt.Open();
            try
            {
            Cmd = ConOldFbt.CreateCommand();
            // OLE DB binds parameters by position, not by name, so this one value fills the single
            // ? in every query below, which all reuse this command.
            Cmd.Parameters.AddWithValue("@Code", OldFbtCode);
            //Getting Formmaster Details
            Cmd.CommandText = "Select * From tblFbtCalculation Where mid(MainID,1,LEN(mainid) - 4) = ?";
            Adpt = new OleDbDataAdapter(Cmd);
            // Fill adds rows to the DataSet created for this Import call, so rows from an earlier
            // Import call are not carried over.
            Adpt.Fill(DtSet, "tblFbtCalculation");


            //Getting Form2 Details
            Cmd.CommandText = "Select * From tblFbtDetail Where mid(MainID,1,LEN(mainid) - 4) = ?";
            Adpt = new OleDbDataAdapter(Cmd);
            Adpt.Fill(DtSet, "tblFbtDetail");

            //Getting Form3_B Details
            Cmd.CommandText = "Select * From tblForm3BTran Where mid(MainID,1,LEN(mainid) - 4) = ?";
            Adpt = new OleDbDataAdapter(Cmd);
            Adpt.Fill(DtSet, "tblForm3BTran");

            //Getting Form3_4_Calculation Details
            Cmd.CommandText = "Select * From tblSubFbtCalculation Where mid(MainID,1,LEN(mainid) - 4) = ?";
            Adpt = new OleDbDataAdapter(Cmd);
            Adpt.Fill(DtSet, "tblSubFbtCalculation");

            //Getting Tax Payment Details
            Cmd.CommandText = "Select * From tbltax Where mid(MainID,1,LEN(mainid) - 4) = ? And Clearingdate Is Not Null And PaymentType<>2";
            Adpt = new OleDbDataAdapter(Cmd);
            Adpt.Fill(DtSet, "tbltax");

             //Getting Formmaster Details
            Cmd.CommandText = "Select * From tblFormMaster Where CodeNo = ?";
            Adpt = new OleDbDataAdapter(Cmd);
            Adpt.Fill(DtSet, "tblFormMaster"); 
           
            //Add New Column DueMonth
            DtSet.Tables["tblFormMaster"].Columns.Add("DueMonth");
            if (DtSet.Tables["tblForm3BTran"].Rows.Count > 0)
            {
                // Only the first Form3B row's DuePeriod, trimmed, is copied into the first form
                // master row, and only when Form3B rows exist.
                DtSet.Tables["tblFormMaster"].Rows[0]["DueMonth"] = DtSet.Tables["tblForm3BTran"].Rows[0]["DuePeriod"].ToString().Trim();
                DtSet.Tables["tblFormMaster"].AcceptChanges();
            }           
            
            //Getting ReturnFiling Details
            Cmd.CommandText = "Select * From tblReturnFiling Where mid(MainID,1,LEN(mainid) - 4) = ?";
            Adpt = new OleDbDataAdapter(Cmd);
            Adpt.Fill(DtSet, "tblReturnFiling");
            }
            finally
            {
                // The connection closes even when a query throws; the exception still leaves
                // Import, so a returned value is always true.
                ConOldFbt.Close();
            }
            // Runs after the Access connection is closed because its lookups go to a different
            // database.
            ChangeBusinessNameWithId(DtSet.Tables["tblFormMaster"]);
            //Set schema as default as Attributes
            foreach (DataTable dTable in DtSet.Tables)
            {
                foreach (DataColumn Col in dTable.Columns)
                {
                    Col.ColumnMapping = MappingType.Attribute;
                }
            }
            // The target database is chosen from the assessment year given to the constructor.
            DbFbt = new Function().GetDatabaseConnection(4, AssYear);
            System.Data.Common.DbCommand dbCmd = DbFbt.GetStoredProcCommand("usp_fbt_ImportOldData");
            DbFbt.AddInParameter(dbCmd, "@NewCode", DbType.String, NewFbtCode);
            DbFbt.AddInParameter(dbCmd, "@nGrid", DbType.String,DtSet.GetXml() );
            DbFbt.AddInParameter(dbCmd, "@AssYear", DbType.Int32, AssYear);
            DbFbt.ExecuteNonQuery(dbCmd);
            return success;
        }
        /// <summary>
        /// For each form master row, each comma-separated name is looked up and the ids are joined
        /// with "~". For "Retail,Hotel" with ids 3 and 7 the result is "3~7"; if Hotel is not
        /// found, the lookup gives "" and the result is "3~".
        /// </summary>
        private void ChangeBusinessNameWithId(DataTable TblFormMaster)
        {
            for (int i = 0; i < TblFormMaster.Rows.Count; i++)
            {
                string BusinessIDS = "";
                string NatureIDS = "";
                string BusinessName = TblFormMaster.Rows[i]["BusinessNature"].ToString().Trim();
                string NatureName = TblFormMaster.Rows[i]["NatureBusiness"].ToString().Trim();
                if (BusinessName != "")
                {                                      

                    // Split does not trim the parts, so any space after a comma is passed into the
                    // lookup as part of the name.
                    string[] BusinessIDs = BusinessName.Split(',');
                    for (int j = 0; j < BusinessIDs.Length; j++)
                    {
                        string BussId = GetByName("GetBusinessByName", BusinessIDs[j]);
                        BusinessIDS = BusinessIDS + BussId + "~";
                    }
                }
                if (NatureName != "")
                {
                    string[] NatureIDs = NatureName.Split(',');

                    for (int j = 0; j < NatureIDs.Length; j++)
                    {
                        string NatId = GetByName("GetNatureByName", NatureIDs[j]);
                        NatureIDS = NatureIDS + NatId + "~";
                    }
                }
                // The length check keeps Substring from running on an empty string when no names
                // were given.
                if (BusinessIDS.Trim().Length > 0)
                {
                    if (BusinessIDS.Substring(BusinessIDS.Length - 1, 1) == "~")
                    {
                        BusinessIDS = BusinessIDS.Substring(0, BusinessIDS.Length - 1);
                    }
                }
                if (NatureIDS.Trim().Length > 0)
                {
                    if (NatureIDS.Substring(NatureIDS.Length - 1, 1) == "~")
                    {
                        NatureIDS = NatureIDS.Substring(0, NatureIDS.Length - 1);
                    }
                }
                TblFormMaster.Rows[i]["BusinessNature"] = BusinessIDS;
                TblFormMaster.Rows[i]["NatureBusiness"] = NatureIDS;
                TblFormMaster.AcceptChanges();
            }
        }
        /// <summary>
        /// Runs the expenditure master procedure with the given query type and name and returns the
        /// trimmed NatureID of the first row of the first result set, or "" when nothing comes
        /// back. Each call opens its own connection.
        /// </summary>
        private string GetByName(string QryType, string Name)
        {
            string ExpenditureId = "";
            //Fetch from this Database
            Database Db = new Function().GetDatabaseConnection(0, 0);
            System.Data.Common.DbCommand dbCmd = Db.GetStoredProcCommand("Sp_ExpenditureMaster");
            Db.AddInParameter(dbCmd, "@QryType", DbType.String, QryType);
            Db.AddInParameter(dbCmd, "@Nature", DbType.String, Name);
            // A year of 0 is passed for every lookup, so the result does not depend on the import
            // year.
            Db.AddInParameter(dbCmd, "@AssessmentYear", DbType.Int32, 0);
            DataSet Ds = Db.ExecuteDataSet(dbCmd);
            if (Ds.Tables.Count > 0)
            {
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    ExpenditureId = Ds.Tables[0].Rows[0]["NatureID"].ToString().Trim();
                }
            }
            return ExpenditureId;
        }
    }   
}
