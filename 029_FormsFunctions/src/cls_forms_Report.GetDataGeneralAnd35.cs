/*
 * Runs stored procedures for report data and returns each result as a DataSet, and looks up values
 * in lists of "key^value" strings. Each data method opens its own connection through
 * Function().GetDatabaseConnection, builds a command with parameters from the class fields
 * PartyCode, sFormid, AssYear and gsEntryid, and runs it in one call. Those fields must be set
 * before any data method runs.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;
using CalriMex.Function;


namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        #region "tax36"



        private DataSet get_data_General(  )
        {

            Database db;
            db = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS,0);
            DbCommand dbCom = db.GetStoredProcCommand("usp_frm_General");
            // The parameter name @QryTyp differs from the @QryType used for usp_frm_AllFormat
            // below, and each name must match its own procedure.
            db.AddInParameter(dbCom, "@QryTyp", DbType.Int32, 2);
            db.AddInParameter(dbCom, "@PartyCode", DbType.String, PartyCode);
           
           
            DataSet ds1 = new DataSet();
            // ExecuteDataSet returns a new DataSet, which replaces the empty one created above.
            ds1 = db.ExecuteDataSet(dbCom);
            return ds1;


        }

        private DataSet get_data_35(  )
        {

            Database db;
            db = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand dbCom = db.GetStoredProcCommand("usp_frm_AllFormat");
            // The same procedure serves the annex query, which differs only by @QryType 8 and an
            // extra @id.
            db.AddInParameter(dbCom, "@QryType", DbType.Int32, 6);
            db.AddInParameter(dbCom, "@FormId", DbType.Int32, sFormid);
            db.AddInParameter(dbCom, "@PartyCode", DbType.String, PartyCode);

            db.AddInParameter(dbCom, "@AssYear", DbType.String, AssYear);
            db.AddInParameter(dbCom, "@EntryID", DbType.Int32, gsEntryid);
      
            DataSet ds1 = new DataSet();
            ds1 = db.ExecuteDataSet(dbCom);
            return ds1;


        }


        private DataSet get_data_35OLD(  )
        {

            Database db;
            db = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand dbCom = db.GetStoredProcCommand("usp_frm_AllFormat");
            // Sends the same procedure and parameter values as get_data_35, so both calls ask for
            // the same data.
            db.AddInParameter(dbCom, "@QryType", DbType.Int32, 6);
            db.AddInParameter(dbCom, "@FormId", DbType.Int32, sFormid);
            db.AddInParameter(dbCom, "@PartyCode", DbType.String, PartyCode);

            db.AddInParameter(dbCom, "@AssYear", DbType.String, AssYear);
            db.AddInParameter(dbCom, "@EntryID", DbType.Int32, gsEntryid);
          
            DataSet ds1 = new DataSet();
            ds1 = db.ExecuteDataSet(dbCom);
            return ds1;


        }

        private DataSet get_data_Annex_35old(string id  )
        {

            Database db;
            db = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand dbCom = db.GetStoredProcCommand("usp_frm_AllFormat");
            db.AddInParameter(dbCom, "@QryType", DbType.Int32, 8);
            db.AddInParameter(dbCom, "@FormId", DbType.Int32, sFormid);
            db.AddInParameter(dbCom, "@PartyCode", DbType.String, PartyCode);

            db.AddInParameter(dbCom, "@AssYear", DbType.String, AssYear);
            db.AddInParameter(dbCom, "@EntryID", DbType.Int32, gsEntryid);
            // id arrives as text but is sent as Int32, so it must hold a whole number.
            db.AddInParameter(dbCom, "@id", DbType.Int32, id);
            DataSet ds1 = new DataSet();
            ds1 = db.ExecuteDataSet(dbCom);
            return ds1;


        }


        private string get_cmbdata(string fnd,string[] fsection)
        {
            string sval="";
            int i=0;

            // Scans in order and stops at the first entry whose part before '^' equals fnd,
            // ignoring case and surrounding spaces. For example, fnd " ab" against {"X^1","AB^2"}
            // returns "2".
            for (i = 0; i < fsection.Length; i++)
            {
                if (fnd.Trim().ToUpper() == fsection[i].Split('^')[0].ToString().Trim().ToUpper())
                {
                    // The value is returned untrimmed, and a matching entry with no '^' has no
                    // index 1 and throws.
                    sval = fsection[i].Split('^')[1].ToString();
                    break;
                }
                
                
            }

            // Returns an empty string when nothing matches or fsection is empty.
            return sval;

        }


        #endregion
        

        
    }
}
