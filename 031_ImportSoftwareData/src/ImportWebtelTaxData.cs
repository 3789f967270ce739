/*
 * Reads company and schedule18 records from a MySQL database on localhost. The constructor builds
 * the connection string and opens the connection, which every method then reuses, so construction
 * must succeed before any query. GetPartiesList returns companies with a joined address and
 * records a failure in IsErrorOccured instead of throwing. The per-party methods each return a
 * DataSet with the CompanyMaster row for the id and its schedule18 rows, newest year first.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
namespace ImportSoftwareData
{
    public class ImportWebtelTaxData
    {
        /// <summary>
        /// Opened once by the constructor and shared by every query in this class.
        /// </summary>
        MySqlConnection ConMySql;
        /// <summary>
        /// Set by GetPartiesList when its query throws. Nothing here resets it, so it stays true
        /// after the first failure.
        /// </summary>
        public bool IsErrorOccured = false;
        public ImportWebtelTaxData(string DatabaseName, string UserName, string Password)
        {
            string sCon = "Database=" + DatabaseName + ";Data Source=localhost;password=" + Password + ";User ID=" + UserName;
            ConMySql = new MySqlConnection(sCon);
            ConMySql.Open();
        }
        public DataTable GetPartiesList()
        {
            DataTable dt = new DataTable();
            try
            {
                // Only companies with a CompanyMasterpart2 row for FYear 2012 are listed, ordered
                // by ID. MySQL CONCAT yields NULL if any part is NULL, so one missing address part
                // leaves FullAddress null.
                using (IDataReader DBReader = new MySqlCommand("Select ID,DisplayName_C,PAN_C,concat(HouseNo_C,' ',Premises_C,' ',Road_C,' ',Area_C,' ',CompanyCity_C) as FullAddress From CompanyMaster where ID in(select CompanyID from CompanyMasterpart2 where FYear=2012) Order By ID", ConMySql).ExecuteReader())
                {
                    dt.Load(DBReader);
                }
            }
            catch (Exception ex)
            {
                IsErrorOccured = true;
            }
            // After a failure, the returned table may be empty or only partly loaded.
            return dt;
        } //End of Function


        /// <summary>
        /// Gets the company record and its schedule 18 rows and returns them in a dataset.
        /// </summary>
        /// <param name="PartyId"></param>
        public DataSet GetPartyData(int PartyId)
        {
            DataSet ret = new DataSet();
            // PartyId is an int, so the text inserted into the SQL is always a number.
            IDataReader DBReader = new MySqlCommand("Select * From CompanyMaster Where ID = " + PartyId.ToString(), ConMySql).ExecuteReader();
            DataTable Dt = new DataTable();
            Dt.Load(DBReader);
            DBReader.Close();
            DBReader.Dispose();

            DBReader = new MySqlCommand("Select * From schedule18 Where CompanyId=" + PartyId.ToString() + " Order By FYear Desc", ConMySql).ExecuteReader();
            DataTable Schedule18 = new DataTable();
            Schedule18.Load(DBReader);
            DBReader.Close();
            DBReader.Dispose();

            // Neither table is named, so the DataSet names them Table1 and Table2. Callers take
            // the company row from index 0 and the schedule18 rows from index 1.
            ret.Tables.Add(Dt);
            ret.Tables.Add(Schedule18);
            return ret;
        }
        /// <summary>
        /// Runs the same two queries as GetPartyData and returns them in the same two-table shape.
        /// </summary>
        public DataSet GetEmployeeData(int PartyId)
        {
            DataSet ret = new DataSet();
            IDataReader DBReader = new MySqlCommand("Select * From CompanyMaster Where ID = " + PartyId.ToString(), ConMySql).ExecuteReader();
            DataTable Dt = new DataTable();
            Dt.Load(DBReader);
            DBReader.Close();
            DBReader.Dispose();

            DBReader = new MySqlCommand("Select * From schedule18 Where CompanyId=" + PartyId.ToString() + " Order By FYear Desc", ConMySql).ExecuteReader();
            DataTable Schedule18 = new DataTable();
            Schedule18.Load(DBReader);
            DBReader.Close();
            DBReader.Dispose();

            ret.Tables.Add(Dt);
            ret.Tables.Add(Schedule18);
            return ret;
        }
        /// <summary>
        /// Also returns the CompanyMaster row and schedule18 rows for the id, in the same shape as
        /// GetPartyData.
        /// </summary>
        public DataSet GetDeducteeData(int PartyId)
        {
            DataSet ret = new DataSet();
            IDataReader DBReader = new MySqlCommand("Select * From CompanyMaster Where ID = " + PartyId.ToString(), ConMySql).ExecuteReader();
            DataTable Dt = new DataTable();
            Dt.Load(DBReader);
            DBReader.Close();
            DBReader.Dispose();

            DBReader = new MySqlCommand("Select * From schedule18 Where CompanyId=" + PartyId.ToString() + " Order By FYear Desc", ConMySql).ExecuteReader();
            DataTable Schedule18 = new DataTable();
            Schedule18.Load(DBReader);
            DBReader.Close();
            DBReader.Dispose();

            ret.Tables.Add(Dt);
            ret.Tables.Add(Schedule18);
            return ret;
        }
    }

}
