/*
 * Maps a standard-narration record to the UspBillStandardNarration stored procedure, choosing each
 * operation by the @QryType string. Fields are set through properties, and the constructor clears
 * the id, service code, particular and year. SaveParticularTran inserts the current values.
 * GetParticularForGrid reads the rows for UserId and the session SoftType and pads them to
 * fifteen. DeleteParticularTran passes only UserId.
 */
using System;
using System.Web;
using System.Data;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Billing
{
    public class StandardNarration
    {
        string mParticular;
        string mAss_Year;
        short mIs_regwork;
        string mservicecode;

        public short is_regwork
        {
            get { return mIs_regwork; }
            set { mIs_regwork = value; }
        }
        public string servicecode
        {
            get { return mservicecode; }
            set { mservicecode = value; }
        }
        public string Particular
        {
            get { return mParticular; }
            set { mParticular = value; }
        }

        public string Ass_Year
        {
            get { return mAss_Year; }
            set { mAss_Year = value; }
        }
        public int Particular_Id
        {
            get { return mParticular_Id; }
            set { mParticular_Id = value; }
        }
        public int UserId
        {
            get { return mUserId; }
            set { mUserId = value; }
        }

        int mParticular_Id;
        int mUserId;

        Database DB = new Function().GetDatabaseConnection(0, 0);

        public StandardNarration()
        {
            Initialise();
        }

        /// <summary>
        /// UserId and is_regwork are not reset here, so a new instance starts them at the default
        /// 0.
        /// </summary>
        private void Initialise()
        {
            mParticular_Id = 0;
            mservicecode = "";
            Particular = "";
            Ass_Year = "";
        }

        /// <summary>
        /// UserId and is_regwork are passed with DbType.String, so the numbers reach the procedure
        /// as text such as "5" and "1".
        /// </summary>
        private void InsertParticularTran()
        {
            System.Data.Common.DbCommand cmd = DB.GetStoredProcCommand("UspBillStandardNarration");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "Insert");
            DB.AddInParameter(cmd, "@Particular_Id", DbType.Int32, mParticular_Id);
            DB.AddInParameter(cmd, "@Particular", DbType.String, mParticular);
            DB.AddInParameter(cmd, "@servicecode", DbType.String, mservicecode);
            DB.AddInParameter(cmd, "@Ass_Year", DbType.String, mAss_Year);
            DB.AddInParameter(cmd, "@UserId", DbType.String, mUserId);
            DB.AddInParameter(cmd, "@is_regwork", DbType.String, mIs_regwork);
           
            DB.ExecuteNonQuery(cmd);
        }

        private void UpdateParticularTran()
        {
            System.Data.Common.DbCommand cmd = DB.GetStoredProcCommand("UspBillStandardNarration");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "Update");
            DB.AddInParameter(cmd, "@Particular_Id", DbType.Int32, mParticular_Id);
            DB.AddInParameter(cmd, "@servicecode", DbType.String, mservicecode);
            DB.AddInParameter(cmd, "@Particular", DbType.String, mParticular);
            DB.AddInParameter(cmd, "@Ass_Year", DbType.String, mAss_Year);
            DB.AddInParameter(cmd, "@is_regwork", DbType.String, mIs_regwork);
            DB.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Public entry point that inserts the current values; there is no public update path.
        /// </summary>
        public void SaveParticularTran()
        {
            InsertParticularTran();
        }

        /// <summary>
        /// Returns the user's narration rows with blank rows appended until there are 15. For
        /// example, 12 rows gain rows numbered 13 to 15. Column 3 of a padded row is not assigned
        /// and keeps the table's default. Session SoftType must be set, or the ToString call
        /// throws.
        /// </summary>
        public DataSet GetParticularForGrid()
        {
            int ncnt;
            DataSet Ds = new DataSet();
            System.Data.Common.DbCommand cmd = DB.GetStoredProcCommand("UspBillStandardNarration");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "Grid");
            DB.AddInParameter(cmd, "@UserId", DbType.String, mUserId);
            DB.AddInParameter(cmd, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            Ds = DB.ExecuteDataSet(cmd);

            for (ncnt = Ds.Tables[0].Rows.Count; ncnt < 15; ncnt++)
            {
                DataRow dr = Ds.Tables[0].NewRow();
                dr[0] = ncnt + 1;
                dr[1] = "";
                dr[2] = "";
                dr[4] = 0;
                Ds.Tables[0].Rows.Add(dr);
            }
            return Ds;
        }

        /// <summary>
        /// Nothing but UserId is sent, so Particular_Id and the other fields play no part in what
        /// the procedure deletes.
        /// </summary>
        public void DeleteParticularTran()
        {
            System.Data.Common.DbCommand cmd = DB.GetStoredProcCommand("UspBillStandardNarration");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "DeleteByUserId");
            DB.AddInParameter(cmd, "@UserId", DbType.String, mUserId);
            DB.ExecuteNonQuery(cmd);
        }
    }
}
