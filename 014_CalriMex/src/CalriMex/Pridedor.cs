/*
 * Reads client and address records through stored procedures on the Enterprise Library database,
 * and reads bank branch records from a local Access file. Most client lookups follow one pattern.
 * They build a "SelectWithId" command for UspClientDetail. When no id is given, they first run a
 * second UspClientDetail query ("SelectWithoutId" or "SelectLatestId") and add the id from its
 * first row to the main command. Results come back as a first DataRow, an object array of the
 * first row's columns, or an open reader, all run through the DbExecuteDataSet and DbExecuteReader
 * helpers. The bank methods call SetConnection_BankMDB first, which may unpack the .mdb from a zip
 * and opens the shared con field; they close it afterwards.
 */
using System;
using System.Data;
using System.Web;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using Ionic.Zip;

namespace CalriMex
{
    /// <summary>
    /// Holds one database handle, created when the object is built, plus one OleDb connection that
    /// the bank methods open and close per call, so an instance is not meant to run two bank
    /// queries at once.
    /// </summary>
    public class Pridedor
    {
        #region Variable & Objects Declaration

        string sStatusMessage = "";
        /// <summary>
        /// Database property returns the connection object
        /// for the current data base that is being used in
        /// the client machine
        /// </summary>
        Database Db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        /// <summary>
        /// Set by SetConnection_BankMDB and read by FillDataSetByBankDetailMDB and
        /// ImportintoBankListFromMDB, which close it before returning; it stays null until the
        /// first successful call.
        /// </summary>
        OleDbConnection con;
        #endregion

        /// <summary>
        /// Passing Id 0 sends the call down the lookup path, so the row returned is the one whose
        /// id the "SelectWithoutId" query yields.
        /// </summary>
        public DataRow GetClientDetailDro(string Type, string ClientCode) { return GetClientDetailDro(Type, ClientCode, 0); }
        /// <summary>
        /// Returns the first row of the "SelectWithId" result, or null when the procedure returns
        /// no table or no rows; with a nonzero Id that id is bound directly and no lookup query
        /// runs.
        /// </summary>
        public DataRow GetClientDetailDro(string Type, string ClientCode, int Id)
        {
            DbCommand cmd = Db.GetStoredProcCommand("UspClientDetail");
            Db.AddInParameter(cmd, "@QryType", DbType.String, "SelectWithId");
            Db.AddInParameter(cmd, "@Type", DbType.String, Type);
            Db.AddInParameter(cmd, "@CodeNo", DbType.String, ClientCode);

            // Only Id 0 triggers the lookup, so a negative Id is bound as is.
            if (Id != 0)
            {
                //If Id is passed then no need to query the latest client
                //address detail which is very time consuming.
                Db.AddInParameter(cmd, "@id", DbType.Int32, Id);
            }
            else
            {
                //If Id is not passed then latest client address will be returned
                DbCommand UspClientDetail = Db.GetStoredProcCommand("UspClientDetail");
                Db.AddInParameter(UspClientDetail, "@QryType", DbType.String, "SelectWithoutId");
                Db.AddInParameter(UspClientDetail, "@Type", DbType.String, Type);
                Db.AddInParameter(UspClientDetail, "@CodeNo", DbType.String, ClientCode);

                DataSet dsId = new DataSet();
                // The lookup runs to completion before the main command executes, so the main
                // query always sees the id chosen here.
                dsId = DbExecuteDataSet(UspClientDetail);

                if (dsId.Tables.Count > 0 && dsId.Tables[0].Rows.Count > 0)
                {
                    // The id from the lookup is passed as a string under DbType.Int32. If the
                    // lookup returns no rows, @id is never added, so "SelectWithId" runs without
                    // it.
                    Db.AddInParameter(cmd, "@id", DbType.Int32, Convert.ToString(dsId.Tables[0].Rows[0]["id"]));
                }
            }

            // Executed whether or not @id was added, so the procedure's handling of a missing @id
            // decides the result in the no-lookup-row case.
            DataSet dsClientAdd = DbExecuteDataSet(cmd);
            if (
                dsClientAdd != null
                && dsClientAdd.Tables.Count > 0
                && dsClientAdd.Tables[0].Rows.Count > 0
               )
            {
                return dsClientAdd.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }
        }

        //<SQLDATALAYERADDITION>
        System.Data.DataSet DbExecuteDataSet(System.Data.Common.DbCommand cmd)
        {
            // Every dataset query in this class goes through here with the shared Db handle, so
            // changing how commands execute only needs this one place.
            return CalriMex.PrideDorDb.ExecuteDataSet(Db, cmd);
        }
        System.Data.IDataReader DbExecuteReader(System.Data.Common.DbCommand cmd)
        {
            // The reader returned is open; callers that get it must close it, as GetClientDetail
            // and GetClientDetailAddress do after reading one row.
            return CalriMex.PrideDorDb.ExecuteReader(Db, cmd);
        }
        //</SQLDATALAYERADDITION>

        public DataRow GetClientDetailAddressDro(string ClientCode)
        {
            // Uses a different procedure from the other client lookups, with @Qtype as Int16 1 and
            // only the code number, and returns the first row or null in the same way as
            // GetClientDetailDro.
            DbCommand cmd = Db.GetStoredProcCommand("usp_mst_SetDefaultAddress");
            Db.AddInParameter(cmd, "@Qtype", DbType.Int16, 1);
            Db.AddInParameter(cmd, "@codeno", DbType.String, ClientCode);

            DataSet dsClientAdd = DbExecuteDataSet(cmd);
            if (
                dsClientAdd != null
                && dsClientAdd.Tables.Count > 0
                && dsClientAdd.Tables[0].Rows.Count > 0
               )
            {
                return dsClientAdd.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Same flow as GetClientDetailDro, except that the lookup query also filters by address
        /// type; AddrsTyp only matters when Id is 0, because a nonzero Id skips the lookup.
        /// </summary>
        public DataRow GetClientDetailAddressDro(string Type,string ClientCode,int Id,int AddrsTyp)
        {
            DbCommand cmd = Db.GetStoredProcCommand("UspClientDetail");
            Db.AddInParameter(cmd, "@QryType", DbType.String, "SelectWithId");
            Db.AddInParameter(cmd, "@Type", DbType.String, Type);
            Db.AddInParameter(cmd, "@CodeNo", DbType.String, ClientCode);

            if (Id != 0)
            {
                //If Id is passed then no need to query the latest client
                //address detail which is very time consuming.
                Db.AddInParameter(cmd, "@id", DbType.Int32, Id);
            }
            else
            {
                //If Id is not passed then latest client address will be returned
                DbCommand UspClientDetailSel = Db.GetStoredProcCommand("UspClientDetail");
                Db.AddInParameter(UspClientDetailSel, "@QryType", DbType.String, "SelectWithoutId");
                Db.AddInParameter(UspClientDetailSel, "@Type", DbType.String, Type);
                Db.AddInParameter(UspClientDetailSel, "@CodeNo", DbType.String, ClientCode);
                // An AddrsTyp of 0 is sent as 2 and any other value is sent unchanged; for example
                // 0 becomes 2 and 3 stays 3.
                Db.AddInParameter(UspClientDetailSel, "@addresstype", DbType.Int16, AddrsTyp == 0 ? 2 : AddrsTyp);

                DataSet dsId = new DataSet();
                dsId = DbExecuteDataSet(UspClientDetailSel);

                if (dsId.Tables.Count > 0 && dsId.Tables[0].Rows.Count > 0)
                {
                    Db.AddInParameter(cmd, "@id", DbType.Int32, Convert.ToString(dsId.Tables[0].Rows[0]["id"]));
                }

            }

            DataSet dsClientAdd = DbExecuteDataSet(cmd);
            if (
                dsClientAdd != null
                && dsClientAdd.Tables.Count > 0
                && dsClientAdd.Tables[0].Rows.Count > 0
               )
            {
                return dsClientAdd.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }
        }

        public object[] GetClientDetail(string Type, string ClientCode, int Id)
        {
            // Slot 0 is set to an empty string and column i of the row is stored at slot i+1, so
            // callers index columns from 1. A row with more than 299 columns would not fit. When
            // no row is found, every slot stays null.
            object[] sName = new object[300];
            int Index;
            IDataReader dr = null;

            DbCommand cmd = Db.GetStoredProcCommand("UspClientDetail");

            Db.AddInParameter(cmd, "@QryType", DbType.String, "SelectWithId");
            Db.AddInParameter(cmd, "@Type", DbType.String, Type);
            Db.AddInParameter(cmd, "@CodeNo", DbType.String, ClientCode);

            if (Id != 0)
            {
                //If Id is passed then no need to query the latest client
                //address detail which is very time consuming.
                Db.AddInParameter(cmd, "@id", DbType.Int32, Id);
            }
            else
            {
                //If Id is not passed then latest client address will be returned
                DbCommand UspClientDetail = Db.GetStoredProcCommand("UspClientDetail");
                Db.AddInParameter(UspClientDetail, "@QryType", DbType.String, "SelectWithoutId");
                Db.AddInParameter(UspClientDetail, "@Type", DbType.String, Type);
                Db.AddInParameter(UspClientDetail, "@CodeNo", DbType.String, ClientCode);

                DataSet dsId = new DataSet();
                dsId = DbExecuteDataSet(UspClientDetail);

                if (dsId.Tables.Count > 0 && dsId.Tables[0].Rows.Count > 0)
                {
                    Db.AddInParameter(cmd, "@id", DbType.Int32, Convert.ToString(dsId.Tables[0].Rows[0]["id"]));
                }
            }

            // Only the first row is read; any further rows are ignored and the reader is closed
            // before the array is returned.
            dr = DbExecuteReader(cmd);
            if (dr.Read())
            {
                sName[0] = "";
                for (Index = 0; Index < dr.FieldCount; Index++)
                {
                    sName[Index + 1] = dr[Index];
                }
            }
            dr.Close();

            return sName;
        }
        /// <summary>
        /// Binds parameters exactly as the array overload does, but hands back the open reader
        /// instead of copying a row, so the caller must close it.
        /// </summary>
        public IDataReader GetClientDetail(string Type, string ClientCode, int Id,bool Prmt)
        {
            DbCommand cmd = Db.GetStoredProcCommand("UspClientDetail");

            Db.AddInParameter(cmd, "@QryType", DbType.String, "SelectWithId");
            Db.AddInParameter(cmd, "@Type", DbType.String, Type);
            Db.AddInParameter(cmd, "@CodeNo", DbType.String, ClientCode);

            if (Id != 0)
            {
                //If Id is passed then no need to query the latest client
                //address detail which is very time consuming.
                Db.AddInParameter(cmd, "@id", DbType.Int32, Id);
            }
            else
            {
                //If Id is not passed then latest client address will be returned
                DbCommand UspClientDetailSel = Db.GetStoredProcCommand("UspClientDetail");
                Db.AddInParameter(UspClientDetailSel, "@QryType", DbType.String, "SelectWithoutId");
                Db.AddInParameter(UspClientDetailSel, "@Type", DbType.String, Type);
                Db.AddInParameter(UspClientDetailSel, "@CodeNo", DbType.String, ClientCode);

                DataSet dsId = new DataSet();
                dsId = DbExecuteDataSet(UspClientDetailSel);

                if (dsId.Tables.Count > 0 && dsId.Tables[0].Rows.Count > 0)
                {
                    Db.AddInParameter(cmd, "@id", DbType.Int32, Convert.ToString(dsId.Tables[0].Rows[0]["id"]));
                }
            }

            return DbExecuteReader(cmd);
        }

        /// <summary>
        /// Unlike GetClientDetail, columns start at slot 0 with no empty leading slot, and at most
        /// 100 columns fit; an empty result leaves all slots null.
        /// </summary>
        public object[] GetClientDetailAddress(string Type, string ClientCode, int Id, int AddrsTyp)
        {
            object[] sName = new object[100];
            int Index;
            System.Data.IDataReader dr = null;

            DbCommand cmd = Db.GetStoredProcCommand("UspClientDetail");

            Db.AddInParameter(cmd, "@QryType", DbType.String, "SelectWithId");
            Db.AddInParameter(cmd, "@Type", DbType.String, Type);
            Db.AddInParameter(cmd, "@CodeNo", DbType.String, ClientCode);

            if (Id != 0)
            {
                //If Id is passed then no need to query the latest client
                //address detail which is very time consuming.
                Db.AddInParameter(cmd, "@id", DbType.Int32, Id);
            }
            else
            {
                //If Id is not passed then latest client address will be returned
                DbCommand UspClientDetailSel = Db.GetStoredProcCommand("UspClientDetail");
                Db.AddInParameter(UspClientDetailSel, "@QryType", DbType.String, "SelectWithoutId");
                Db.AddInParameter(UspClientDetailSel, "@Type", DbType.String, Type);
                Db.AddInParameter(UspClientDetailSel, "@CodeNo", DbType.String, ClientCode);
                Db.AddInParameter(UspClientDetailSel, "@addresstype", DbType.Int16, AddrsTyp == 0 ? 2 : AddrsTyp);

                DataSet dsId = new DataSet();
                dsId = DbExecuteDataSet(UspClientDetailSel);

                if (dsId.Tables.Count > 0 && dsId.Tables[0].Rows.Count > 0)
                {
                    Db.AddInParameter(cmd, "@id", DbType.Int32, Convert.ToString(dsId.Tables[0].Rows[0]["id"]));
                }

            }

            // The main command runs after the address-type lookup, so its @id, when present, is
            // the one the lookup returned for that address type.
            dr = DbExecuteReader(cmd);
            if (dr.Read())
            {
                for (Index = 0; Index < dr.FieldCount; Index++)
                {
                    sName[Index] = dr[Index];
                }
            }
            dr.Close();

            return sName;
        }

        /// <summary>
        /// Prmt only matters when Id is nonzero. True binds Id directly; false runs a
        /// "SelectLatestId" query with Id and address type and binds the id it returns. Id 0 falls
        /// back to the "SelectWithoutId" lookup whatever Prmt is.
        /// </summary>
        public IDataReader GetClientDetailAddress(string Type, string ClientCode, int Id, int AddrsTyp, bool Prmt)
        {
            DbCommand cmd = Db.GetStoredProcCommand("UspClientDetail");

            Db.AddInParameter(cmd, "@QryType", DbType.String, "SelectWithId");
            Db.AddInParameter(cmd, "@Type", DbType.String, Type);
            Db.AddInParameter(cmd, "@CodeNo", DbType.String, ClientCode);

            if (Id != 0)
            {
                if (Prmt)
                {
                    //If Id is passed then no need to query the latest client
                    //address detail which is very time consuming.
                    Db.AddInParameter(cmd, "@id", DbType.Int32, Id);
                }
                else//Latest record id in modify case
                {
                    DbCommand UspClientDetailLatest = Db.GetStoredProcCommand("UspClientDetail");

                    Db.AddInParameter(UspClientDetailLatest, "@QryType", DbType.String, "SelectLatestId");
                    Db.AddInParameter(UspClientDetailLatest, "@Type", DbType.String, Type);
                    Db.AddInParameter(UspClientDetailLatest, "@CodeNo", DbType.String, ClientCode);
                    Db.AddInParameter(UspClientDetailLatest, "@addresstype", DbType.Int16, AddrsTyp == 0 ? 2 : AddrsTyp);
                    // The given Id goes to the lookup query here rather than to the main command,
                    // which only gets the id the lookup returns.
                    Db.AddInParameter(UspClientDetailLatest, "@id", DbType.Int32, Id);

                    DataSet dsId1 = new DataSet();
                    dsId1 = DbExecuteDataSet(UspClientDetailLatest);

                    // If "SelectLatestId" returns no rows, the main command runs without @id, the
                    // same as when the other lookups find nothing.
                    if (dsId1.Tables.Count > 0 && dsId1.Tables[0].Rows.Count > 0)
                    {
                        Db.AddInParameter(cmd, "@id", DbType.Int32, Convert.ToString(dsId1.Tables[0].Rows[0]["id"]));
                    }

                }
            }
            else
            {
                //If Id is not passed then latest client address will be returned
                DbCommand UspClientDetailSel = Db.GetStoredProcCommand("UspClientDetail");

                Db.AddInParameter(UspClientDetailSel, "@QryType", DbType.String, "SelectWithoutId");
                Db.AddInParameter(UspClientDetailSel, "@Type", DbType.String, Type);
                Db.AddInParameter(UspClientDetailSel, "@CodeNo", DbType.String, ClientCode);
                Db.AddInParameter(UspClientDetailSel, "@addresstype", DbType.Int16, AddrsTyp == 0 ? 2 : AddrsTyp);

                DataSet dsId2 = new DataSet();
                dsId2 = DbExecuteDataSet(UspClientDetailSel);

                if (dsId2.Tables.Count > 0 && dsId2.Tables[0].Rows.Count > 0)
                {
                    Db.AddInParameter(cmd, "@id", DbType.Int32, Convert.ToString(dsId2.Tables[0].Rows[0]["id"]));
                }
            }

            return DbExecuteReader(cmd);
        }

        public DataTable GetNoClntAddType(string ClientCode)
        {
            // Takes Tables[0] of the result directly, so a procedure call that returns no table
            // throws here instead of returning null; @QryType 1 chooses the query.
            DbCommand cmd = Db.GetStoredProcCommand("isDeductorExists");

            Db.AddInParameter(cmd, "@QryType", DbType.Int16, 1);
            Db.AddInParameter(cmd, "@CodeNo", DbType.String, ClientCode);
            DataSet ds = new DataSet();
            return DbExecuteDataSet(cmd).Tables[0];
        }

        public DataTable GetClientAddTypeWithID(string ClientCode)
        {
            // Same procedure and parameters as GetNoClntAddType, but with @QryType 3, so the two
            // methods differ only in which query the procedure runs.
            DbCommand cmd = Db.GetStoredProcCommand("isDeductorExists");

            Db.AddInParameter(cmd, "@QryType", DbType.Int16, 3);
            Db.AddInParameter(cmd, "@CodeNo", DbType.String, ClientCode);
            DataSet ds = new DataSet();
            return DbExecuteDataSet(cmd).Tables[0];
        }


        private Boolean SetConnection_BankMDB()
        {
            // MapPath resolves "../../" against the current request's path, so this only works
            // inside a request where HttpContext.Current is set.
            string FileName = @System.Web.HttpContext.Current.Server.MapPath("../../BankMICRMaster.mdb");
            string sZipPath = @System.Web.HttpContext.Current.Server.MapPath("../../BankMICRMaster.zip");
            string sBankMICRDBPath = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + @FileName;
            string zipFileName = HttpContext.Current.Server.MapPath("../../BankMICRMaster.zip");
            
            // The zip is only unpacked when the .mdb is missing; an existing .mdb is never
            // overwritten, even if the zip is newer.
            if (!File.Exists(FileName) && File.Exists(sZipPath))
            {
                using (ZipInputStream s = new ZipInputStream(new FileStream(sZipPath, FileMode.Open)))
                {
                    // GetNextEntry positions the stream on the first entry, so only that entry's
                    // bytes are copied into the .mdb file.
                    ZipEntry theEntry = s.GetNextEntry();
                    MemoryStream memStream = new MemoryStream();
                    byte[] data = new byte[4096];
                    ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(s, memStream, data);
                    // Rewinding is needed because the copy leaves the position at the end; without
                    // it Read would return no bytes and an empty file would be written.
                    memStream.Position = 0;
                    // An empty first entry writes no file, so the File.Exists check below fails
                    // and the method returns false.
                    if (memStream.Length > 0)
                    {
                        byte[] outByte = new byte[memStream.Length];
                        memStream.Read(outByte, 0, outByte.Length);
                        File.WriteAllBytes(FileName, outByte);
                    }
                }
            }

            if (File.Exists(FileName))
            {
                // The connection string points at FileName through the Jet 4.0 provider, and the
                // opened connection is stored in the shared field for the caller to use and close.
                con = new OleDbConnection(sBankMICRDBPath);
                con.Open();
            }
            else
            {
                return false;
            }

            return true;

        }

        //While Adding Bank Detail,Manual tab.
        public DataSet FillDataSetByBankDetailMDB(string city, string bank)
        {
            // Stays null when the .mdb can neither be found nor unpacked, so callers must check
            // for null before reading tables.
            DataSet ds = null;
            if (SetConnection_BankMDB())
            {
                ds = new DataSet();

                string sSQL = "select IFSC_Code as IFSC,Bank,MICR_Code as MICR,Branch_Name as Branch,Address,City,State from tbl_Mst_BankMICRMaster ";
                OleDbCommand cmdBank = new OleDbCommand();
                // Whitespace-only values count as empty, so both blank returns every row. Both
                // filled filters on city and bank, and one filled filters on that column alone.
                // The untrimmed value is what gets bound, and a null city or bank throws here.
                if (city.Trim().Length > 0 && bank.Trim().Length > 0)
                {
                    // OleDb binds "?" placeholders by position, not by name, so the parameters
                    // must be added in the same order as the placeholders appear in the text.
                    sSQL += "where city = ? and bank = ?";
                    cmdBank.Parameters.AddWithValue("@city", city);
                    cmdBank.Parameters.AddWithValue("@bank", bank);
                }
                else if (bank.Trim().Length > 0)
                {
                    sSQL += "where bank = ?";
                    cmdBank.Parameters.AddWithValue("@bank", bank);

                }
                else if (city.Trim().Length > 0)
                {
                    sSQL += "where city = ?";
                    cmdBank.Parameters.AddWithValue("@city", city);
                }
                cmdBank.CommandText = sSQL;
                cmdBank.Connection = con;
                OleDbDataAdapter da = new OleDbDataAdapter(cmdBank);
                da.Fill(ds, "tbl_Mst_BankMICRMaster");
            }

            // Closes the shared connection on the normal path so the next call to
            // SetConnection_BankMDB can open a fresh one.
            if (con != null && con.State == ConnectionState.Open)
                con.Close();
            return ds;
        }

        // while Importing Bank Detail,MANUAL Tab.
        public DataSet ImportintoBankListFromMDB(string AllBSRCode)
        {
            // Unlike FillDataSetByBankDetailMDB, this returns an empty DataSet rather than null
            // when the .mdb is unavailable.
            DataSet ds = new DataSet();

            if (SetConnection_BankMDB())
            {
                OleDbCommand cmdImport = new OleDbCommand();
                // A null input becomes one empty code, giving "in (?)" bound to an empty string.
                // For "'A1', 'B2'" the codes become A1 and B2 after trimming spaces and single
                // quotes, and the query ends in "in (?,?)".
                string[] codes = (AllBSRCode ?? "").Split(',');
                string[] marks = new string[codes.Length];
                for (int i = 0; i < codes.Length; i++)
                {
                    marks[i] = "?";
                    // The names "@code0", "@code1" and so on are not used for binding; the loop
                    // adds values in the same order as the placeholders, which is what positional
                    // binding needs.
                    cmdImport.Parameters.AddWithValue("@code" + i, codes[i].Trim().Trim('\''));
                }
                cmdImport.CommandText = "select bank, branch_name, address,city,IFSC_Code,MICR_Code from tbl_Mst_BankMICRMaster where IFSC_Code in (" + string.Join(",", marks) + ")";
                cmdImport.Connection = con;
                OleDbDataAdapter da = new OleDbDataAdapter(cmdImport);
                da.Fill(ds, "Tbl");
            }

            // Closed the same way as in FillDataSetByBankDetailMDB, leaving the shared field ready
            // to be reopened on the next call.
            if (con != null && con.State == ConnectionState.Open)
                con.Close();

            return ds;
        }

    }
}
