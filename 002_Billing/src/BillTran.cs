/*
 * Holds one bill transaction line in fields exposed as properties, and saves or reads it through
 * the UspBillTran stored procedure, which picks its operation from the @QryType text. SaveBillTran
 * inserts or updates depending on whether BillTran_Id still holds its -1 default, so callers set
 * BillTran_Id before saving an existing line and leave it alone for a new one. GetBillForGrid and
 * FillParticularList return data for display, padding or reshaping what the procedure returns.
 * Every command runs against the Database object the instance obtains when it is constructed.
 */
using System;
using System.Web;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data.SqlClient;
using CalriMex.Function;

namespace Billing
{
    public class BillTran
    {
        /// <summary>
        /// Both ids start at -1, and for mBillTran_Id that value is what makes SaveBillTran insert
        /// instead of update.
        /// </summary>
        private int mBill_Id = -1;
        private int mBillTran_Id = -1;//for Update
        private string mParticular;
        private string mservicecode;
        private string mAss_year;
        private float mAmount;
        private int mUserId;
        private int mIsregwork;
        private int mis_stax;

        public int Isstax
        {
            get { return this.mis_stax; }
            set { this.mis_stax = value; }

        }

        public int Isregwork
        {
            get { return this.mIsregwork; }
            set { this.mIsregwork = value; }

        }

        #region == Propereties ==

        public int BillTran_Id
        {
            get { return mBillTran_Id; }
            set { mBillTran_Id = value; }
        }

        public int Bill_Id
        {
            get { return mBill_Id; }
            set { mBill_Id = value; }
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
            get { return mAss_year; }
            set { mAss_year = value; }
        }

        public float Amount
        {
            get { return mAmount; }
            set { mAmount = value; }
        }

        public int UserId
        {
            get { return this.mUserId; }
            set { this.mUserId = value; }
        }
        #endregion

        /// <summary>
        /// Field initializer, so the connection is obtained for each instance before either
        /// constructor body runs, and every query method below shares it.
        /// </summary>
        Database DB = new  Function().GetDatabaseConnection(0,0);

        public BillTran()
        {
        }

        /// <summary>
        /// Sets only the bill id, which is all GetBillForGrid and DeleteByBillId need.
        /// </summary>
        public BillTran(int Bill_Id)
        {
            mBill_Id = Bill_Id;
        }


        /// <summary>
        /// Pads a table to eight rows with numbered blank rows of four values, matching the four
        /// columns GetTableStructure creates; with 5 rows it adds rows numbered 6, 7 and 8, and
        /// with 8 or more rows it adds none.
        /// </summary>
        private DataTable AddMinimumRows(DataTable TblGridData)
        {
           for (int i = TblGridData.Rows.Count; i < 8; i++)
            {
                TblGridData.Rows.Add(i + 1, "", "", 0);
            }

            return TblGridData;
        }

        private DataTable GetTableStructure()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("SNo");
            dt.Columns.Add("Particular");
            dt.Columns.Add("Ass_Year");
            dt.Columns.Add("Amount");
            return dt;
        }

        # region PerformSql
        /// <summary>
        /// Sends every field except BillTran_Id; the int flags go as DbType.Double parameters.
        /// </summary>
        private void InsertBillTran()
        {
            DbCommand oDbCommand = DB.GetStoredProcCommand("UspBillTran");

            DB.AddInParameter(oDbCommand, "@QryType", DbType.String, "Insert");
            DB.AddInParameter(oDbCommand, "@Bill_Id", DbType.Int32, mBill_Id);
            DB.AddInParameter(oDbCommand, "@Particular", DbType.String, mParticular);
            DB.AddInParameter(oDbCommand, "@servicecode", DbType.String, mservicecode);
            DB.AddInParameter(oDbCommand, "@Ass_Year", DbType.String, mAss_year);
            DB.AddInParameter(oDbCommand, "@Amount", DbType.Double, mAmount);

            if (mIsregwork > 0)
                DB.AddInParameter(oDbCommand, "@isregwork", DbType.Double, mIsregwork);

            DB.AddInParameter(oDbCommand, "@is_stax", DbType.Double, mis_stax);


            DB.ExecuteNonQuery(oDbCommand);
        }

        private void UpdateBillTran()
        {
            DbCommand oDbCommand = DB.GetStoredProcCommand("UspBillTran");

            DB.AddInParameter(oDbCommand, "@QryType", DbType.String, "Update");
            DB.AddInParameter(oDbCommand, "@Bill_Id", DbType.Int32, mBill_Id);
            DB.AddInParameter(oDbCommand, "@BillTran_Id", DbType.Int32, mBillTran_Id);
            DB.AddInParameter(oDbCommand, "@Particular", DbType.String, mParticular);
            DB.AddInParameter(oDbCommand, "@servicecode", DbType.String, mservicecode);
            DB.AddInParameter(oDbCommand, "@Ass_Year", DbType.String, mAss_year);
            DB.AddInParameter(oDbCommand, "@Amount", DbType.Double, mAmount);

            if (mIsregwork > 0)
                DB.AddInParameter(oDbCommand, "@isregwork", DbType.Double, mIsregwork);

            DB.AddInParameter(oDbCommand, "@is_stax", DbType.Double, mis_stax);

            DB.ExecuteNonQuery(oDbCommand);
        }

        /// <summary>
        /// Fetches the lines of mBill_Id and appends blank rows until the first table has at least
        /// eight, so the grid always shows at least eight slots.
        /// </summary>
        public DataSet GetBillForGrid()
        {
            int i;
            DataSet DsItem = new DataSet();
            DbCommand oDbCommand = DB.GetStoredProcCommand("UspBillTran");

            DB.AddInParameter(oDbCommand, "@QryType", DbType.String, "Grid");
            DB.AddInParameter(oDbCommand, "@Bill_id", DbType.String, mBill_Id);

            DsItem = DB.ExecuteDataSet(oDbCommand);

            // The loop starts at the current row count, so with 3 fetched rows it adds rows
            // numbered 4 to 8. The assignments by index need the result table to have at least
            // eight columns, or the indexer throws.
            for (i = DsItem.Tables[0].Rows.Count; i < 8; i++)
            {
                DataRow row = DsItem.Tables[0].NewRow();
                row[0] = i + 1;
                row[1] = "";
                row[2] = "";
                row[3] = "";
                row[4] = -1;
                row[5] = 0;
                row[6] = 1;
                row[7] = "";

                DsItem.Tables[0].Rows.Add(row);
            }

            return DsItem;
        }
        /// <summary>
        /// Returns the first table of the getServicecode report, and no field of this instance is
        /// used.
        /// </summary>
        public DataTable FillServicecodelist()
        {
            DbCommand oDbCommand = DB.GetStoredProcCommand("UspBillOther_Rep");
            DataSet ds = new DataSet();
            DB.AddInParameter(oDbCommand, "@ReportType", DbType.String, "getServicecode");
            ds = DB.ExecuteDataSet(oDbCommand);
            return ds.Tables[0];
        }


        /// <summary>
        /// Reads the SoftType session value, so it throws a NullReferenceException when the session
        /// has no such key. Only the Particular and Ass_Year columns of the result are copied into
        /// the returned table.
        /// </summary>
        public DataTable FillParticularList()
        {
            DbCommand oDbCommand = DB.GetStoredProcCommand("UspBillTran");
            DataSet ds = new DataSet();
            DB.AddInParameter(oDbCommand, "@QryType", DbType.String, "Particular");
            DB.AddInParameter(oDbCommand, "@UserId", DbType.String, mUserId);
            DB.AddInParameter(oDbCommand, "@SoftType", DbType.String, System.Web.HttpContext.Current.Session["SoftType"].ToString());
            ds = DB.ExecuteDataSet(oDbCommand);
            DataTable dt = new DataTable();
            dt.Columns.Add("Particular");
            dt.Columns.Add("Ass_Year");
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dt.Rows.Add(ds.Tables[0].Rows[i]["Particular"],
                    ds.Tables[0].Rows[i]["Ass_Year"]);
            }
            return dt;
        }

        #endregion

        #region Save,Delete

        /// <summary>
        /// Any value other than -1, including 0, is treated as an existing line and updated.
        /// </summary>
        public void SaveBillTran()
        {
            if (mBillTran_Id == -1)
            {
                InsertBillTran();
            }
            else
            {
                UpdateBillTran();
            }
        }

        /// <summary>
        /// Removes every line of the bill, whereas DeleteByBillTranId sends both ids to target a
        /// single line.
        /// </summary>
        public void DeleteByBillId()
        {
            DbCommand oDbCommand = DB.GetStoredProcCommand("UspBillTran");

            DB.AddInParameter(oDbCommand, "@QryType", DbType.String, "DeleteByBillId");
            DB.AddInParameter(oDbCommand, "@Bill_Id", DbType.Int32, mBill_Id);

            DB.ExecuteNonQuery(oDbCommand);
        }

        public void DeleteByBillTranId()
        {
            DbCommand oDbCommand = DB.GetStoredProcCommand("UspBillTran");

            DB.AddInParameter(oDbCommand, "@QryType", DbType.String, "DeleteByBillTranId");
            DB.AddInParameter(oDbCommand, "@Bill_Id", DbType.Int32, mBill_Id);
            DB.AddInParameter(oDbCommand, "@BillTran_Id", DbType.Int32, mBillTran_Id);

            DB.ExecuteNonQuery(oDbCommand);
        }

        #endregion





    }
}
