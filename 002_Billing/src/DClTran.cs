/*
 * Stores, reads and deletes bill line items through the stored procedure UspBillDCTran, choosing
 * the action by the @QryType text passed with each call. A caller fills the properties on an
 * instance, then calls SaveBillTran, which inserts or updates by the BillTran_Id value, or calls
 * one of the delete methods. GetBillForGrid loads the items for the current DC_Id and pads them to
 * eight rows. FillParticularList reads particulars for the user and the session's software type,
 * while FillServicecodelist builds a fixed code list without the database. Every database call
 * goes through the instance's DB field.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web.Util;

using CalriMex.Function;

namespace Billing
{
    public class DClTran
    {
        #region Variables

        /// <summary>
        /// Per instance; the int constructor and the DC_Id setter change it for this instance only.
        /// </summary>
        private int mDC_Id = -1;
        /// <summary>
        /// Per instance like mDC_Id: a value set stays for this instance until it is reset to
        /// -1.
        /// </summary>
        private int mBillTran_Id = -1;
        private string mParticular = null;
        private string mservicecode = null;
        private string mAss_year = null;
        private float mAmount = 0;
        private int mUserId = 0;
        private int mIsregwork = 0;
        private int mis_stax = 0;
        public int Isstax
        {
            get { return mis_stax; }
            set { mis_stax = value; }
        }
        public int Isregwork
        {
            get { return mIsregwork; }
            set { mIsregwork = value; }
        }
        public int BillTran_Id
        {
            get { return mBillTran_Id; }
            set { mBillTran_Id = value; }
        }
        public int DC_Id
        {
            get { return mDC_Id; }
            set { mDC_Id = value; }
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
            get { return mUserId; }
            set { mUserId = value; }
        }
        /// <summary>
        /// Created when the instance is built, before any constructor body runs, and used by every
        /// command this instance issues.
        /// </summary>
        private Database DB = new Function().GetDatabaseConnection(0,0);

        #endregion
        #region Constructors
        public DClTran()
        {
        }
        /// <summary>
        /// Sets only DC_Id; BillTran_Id keeps -1, so a following SaveBillTran inserts unless
        /// BillTran_Id is set first.
        /// </summary>
        public DClTran(int DC_Id)
        {
            mDC_Id = DC_Id;
        }

        #endregion
        #region Methods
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
            DataTable TblGridData = new DataTable();
            TblGridData.Columns.Add("SNo");
            TblGridData.Columns.Add("Particular");
            TblGridData.Columns.Add("Ass_Year");
            TblGridData.Columns.Add("Amount");
            return TblGridData;
        }
        /// <summary>
        /// Sends every field except BillTran_Id with QryType Insert; Amount goes as Double, widened
        /// from float.
        /// </summary>
        private void InsertBillTran()
        {
            DbCommand DbCom = DB.GetStoredProcCommand("UspBillDCTran");            
            DB.AddInParameter(DbCom, "@QryType", DbType.String, "Insert");
            DB.AddInParameter(DbCom, "@DC_Id", DbType.Int32, mDC_Id);
            DB.AddInParameter(DbCom, "@Particular", DbType.String, mParticular);
            DB.AddInParameter(DbCom, "@servicecode", DbType.String, mservicecode);
            DB.AddInParameter(DbCom, "@Ass_Year", DbType.String, mAss_year);
            DB.AddInParameter(DbCom, "@Amount", DbType.Double, mAmount);
            // A zero or negative value, including the default 0, leaves the @isregwork parameter
            // out of the call rather than sending it.
            if (mIsregwork > 0)
            {
                DB.AddInParameter(DbCom, "@isregwork", DbType.Double, mIsregwork);
            }
            DB.AddInParameter(DbCom, "@is_stax", DbType.Double, mis_stax);
            DB.ExecuteNonQuery(DbCom);
        }
        /// <summary>
        /// Same parameters as InsertBillTran plus BillTran_Id, which picks the row to change;
        /// SaveBillTran reaches it only when that id is not -1.
        /// </summary>
        private void UpdateBillTran()
        {
            DbCommand DbCom = DB.GetStoredProcCommand("UspBillDCTran");
            DB.AddInParameter(DbCom, "@QryType", DbType.String, "Update");
            DB.AddInParameter(DbCom, "@DC_Id", DbType.Int32, mDC_Id);
            DB.AddInParameter(DbCom, "@BillTran_Id", DbType.Int32, mBillTran_Id);
            DB.AddInParameter(DbCom, "@Particular", DbType.String, mParticular);
            DB.AddInParameter(DbCom, "@servicecode", DbType.String, mservicecode);
            DB.AddInParameter(DbCom, "@Ass_Year", DbType.String, mAss_year);
            DB.AddInParameter(DbCom, "@Amount", DbType.Double, mAmount);
            // Same rule as in InsertBillTran: only a value above zero is sent.
            if (mIsregwork > 0)
            {
                DB.AddInParameter(DbCom, "@isregwork", DbType.Double, mIsregwork);
            }
            DB.AddInParameter(DbCom, "@is_stax", DbType.Double, mis_stax);
            DB.ExecuteNonQuery(DbCom);
        }
        /// <summary>
        /// Returns the procedure's first result table for this DC_Id, topped up with blank rows so
        /// it holds at least eight; for example 3 rows from the database gain rows numbered 4 to 8,
        /// 0 rows gain 1 to 8, and 9 or more gain none.
        /// </summary>
        public DataSet GetBillForGrid()
        {
            DataSet DS = new DataSet();
            DbCommand DbCom = DB.GetStoredProcCommand("UspBillDCTran");            
            DB.AddInParameter(DbCom, "@QryType", DbType.String, "Grid");
            DB.AddInParameter(DbCom, "@DC_Id", DbType.String, mDC_Id);
            DS = DB.ExecuteDataSet(DbCom);
            for (int i = DS.Tables[0].Rows.Count; i < 8; i++)
            {
                // Fills the first eight columns by position, so the result table must have at
                // least eight; column 0 continues the numbering and column 4 gets -1, the value
                // SaveBillTran treats as not yet saved.
                DataRow DR = DS.Tables[0].NewRow();
                DR[0] = i + 1;
                DR[1] = "";
                DR[2] = "";
                DR[3] = "";
                DR[4] = -1;
                DR[5] = 0;
                DR[6] = 1;
                DR[7] = "";
                DS.Tables[0].Rows.Add(DR);
            }
            return DS;
        }
        /// <summary>
        /// Built in memory on each call with no database access; fld_id holds the code alone and
        /// fldname puts the code before its description, as in 998223 and 998223-Payroll services.
        /// </summary>
        public DataTable FillServicecodelist()
        {            
            DataTable DT = new DataTable();
            DT.Columns.Add("fldname");
            DT.Columns.Add("fld_id");
            DT.Rows.Add("998221-Financial auditing services", "998221");
            DT.Rows.Add("998222-Accounting and bookkeeping services", "998222");
            DT.Rows.Add("998223-Payroll services", "998223");
            DT.Rows.Add("998224-Other similar services n.e.c", "998224");
            DT.Rows.Add("998231-Corporate tax consulting and preparation services", "998231");
            DT.Rows.Add("998232-Individual tax preparation and planning services", "998232");
            DT.Rows.Add("998240-Insolvency and receivership services", "998240");
            return DT;
        }
        public DataTable FillParticularList()
        {
            DbCommand DbCom = DB.GetStoredProcCommand("UspBillDCTran");
            DataSet DS = new DataSet();
            DB.AddInParameter(DbCom, "@QryType", DbType.String, "Particular");
            DB.AddInParameter(DbCom, "@UserId", DbType.String, mUserId);
            // Requires a SoftType entry in the current session; if it is missing, or there is no
            // current HttpContext, a NullReferenceException is thrown before the query runs.
            DB.AddInParameter(DbCom, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            DS = DB.ExecuteDataSet(DbCom);

            DataTable DT = new DataTable();
            DT.Columns.Add("Particular");
            DT.Columns.Add("Ass_Year");
            // Copies only the Particular and Ass_Year columns, row by row in result order; an
            // empty result gives an empty table that still has both columns.
            for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
            {
                DT.Rows.Add(DS.Tables[0].Rows[i]["Particular"], DS.Tables[0].Rows[i]["Ass_Year"]);
            }
            return DT;
        }
        public void SaveBillTran()
        {
            // -1 marks an item not yet saved and sends it to Insert; any other value updates that
            // BillTran_Id. A value set earlier on this instance stays until it is reset.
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
        /// Sends only DC_Id, so BillTran_Id plays no part in what this call removes.
        /// </summary>
        public void DeleteByBillId()
        {
            DbCommand DbCom = DB.GetStoredProcCommand("UspBillDCTran");
            DB.AddInParameter(DbCom, "@QryType", DbType.String, "DeleteByBillId");
            DB.AddInParameter(DbCom, "@DC_Id", DbType.Int32, mDC_Id);
            DB.ExecuteNonQuery(DbCom);
        }
        /// <summary>
        /// Sends both ids; if BillTran_Id was never set on this instance, -1 is passed as it
        /// stands.
        /// </summary>
        public void DeleteByBillTranId()
        {
            DbCommand DbCom = DB.GetStoredProcCommand("UspBillDCTran");
            DB.AddInParameter(DbCom, "@QryType", DbType.String, "DeleteByBillTranId");
            DB.AddInParameter(DbCom, "@DC_Id", DbType.Int32, mDC_Id);
            DB.AddInParameter(DbCom, "@BillTran_Id", DbType.Int32, mBillTran_Id);
            DB.ExecuteNonQuery(DbCom);
        }
        #endregion
    }
}
