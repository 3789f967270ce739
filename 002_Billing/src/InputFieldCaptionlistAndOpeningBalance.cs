/*
 * Two classes wrap stored procedure calls for billing data: one for input field captions
 * (UspBillInputfld) and one for opening balances (UspBillOpBal). A caller sets an object's
 * properties and then calls one of its methods. Each method builds a command whose @QryType value
 * picks the operation and passes the current field values as parameters. Save and delete methods
 * only execute the command. The read methods either return the result or copy the first row back
 * into the object's fields, so a later call sees the loaded values.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;
using System.Web.UI.WebControls;

namespace Billing
{
    /// <summary>
    /// Holds one caption row. Every method sends these field values as parameters, and setId is the
    /// value that scopes the list, grid and delete-all calls.
    /// </summary>
    public class InputFieldCaptionlist
    {
        private string mFldname;
        private int mInput_id;
        private int mId;

        public string Fldname
        {
            get { return mFldname; }
            set { mFldname = value; }
        }

        public int Input_id
        {
            get { return mInput_id; }
            set { mInput_id = value; }
        }
        public int setId
        {
            get { return mId; }
            set { mId = value; }
        }

        /// <summary>
        /// The field initializer runs before the constructor body, so each instance gets its own
        /// Database object when it is built, and every method below shares it.
        /// </summary>
        Database DB = new Function().GetDatabaseConnection(0, 0);

        public InputFieldCaptionlist()
        {
            Initialise();
        }

        /// <summary>
        /// Resets the input id and the name only. mId keeps its default of 0 until setId is
        /// assigned.
        /// </summary>
        private void Initialise()
        {
            mInput_id = 0;
            Fldname = "";
        }


        private void InsertParticularTran()
        {

            // Every method calls this same procedure, and the @QryType string selects the branch
            // that runs.
            System.Data.Common.DbCommand objCmd = DB.GetStoredProcCommand("UspBillInputfld");
            DB.AddInParameter(objCmd, "@QryType", DbType.String, "Insert");
            DB.AddInParameter(objCmd, "@input_id", DbType.Int32, mInput_id);
            DB.AddInParameter(objCmd, "@id", DbType.Int32, mId);
            DB.AddInParameter(objCmd, "@fldname", DbType.String, mFldname);
            DB.ExecuteNonQuery(objCmd);
        }

        private void UpdateParticularTran()
        {

            System.Data.Common.DbCommand objCmd = DB.GetStoredProcCommand("UspBillInputfld");
            DB.AddInParameter(objCmd, "@QryType", DbType.String, "Update");
            DB.AddInParameter(objCmd, "@input_id", DbType.Int32, mInput_id);
            DB.AddInParameter(objCmd, "@id", DbType.Int32, mId);
            DB.AddInParameter(objCmd, "@fldname", DbType.String, mFldname);
            DB.ExecuteNonQuery(objCmd);
        }

        /// <summary>
        /// Always inserts. Nothing here checks whether the row already exists.
        /// </summary>
        public void SaveParticularTran()
        {
            InsertParticularTran();
        }


        /// <summary>
        /// Returns only the first result set, so the procedure must return at least one table or
        /// Tables[0] throws.
        /// </summary>
        public DataTable GetParticularList()
        {
            DataSet ObjDsParticular = new DataSet();
            System.Data.Common.DbCommand objCmd = DB.GetStoredProcCommand("UspBillInputfld");
            DB.AddInParameter(objCmd, "@QryType", DbType.String, "select");
            DB.AddInParameter(objCmd, "@id", DbType.Int32, mId);
            ObjDsParticular = DB.ExecuteDataSet(objCmd);
            return ObjDsParticular.Tables[0];
        }


        public DataSet GetParticularForGrid()
        {
            DataSet ObjDsBill = new DataSet();
            int cnt;
            System.Data.Common.DbCommand objCmd = DB.GetStoredProcCommand("UspBillInputfld");
            DB.AddInParameter(objCmd, "@QryType", DbType.String, "Grid");
            DB.AddInParameter(objCmd, "@id", DbType.Int32, mId);
            ObjDsBill = DB.ExecuteDataSet(objCmd);
            // Pads the grid to at least 15 rows. For example, if 4 rows come back, cnt runs from 4
            // to 14 and adds 11 blank rows numbered 5 to 15 in column 0. If 15 or more rows come
            // back, nothing is added. The table needs at least three columns, and column 0 must
            // accept an integer.
            for (cnt = ObjDsBill.Tables[0].Rows.Count; cnt < 15; cnt++)
            {
                DataRow dr = ObjDsBill.Tables[0].NewRow();
                dr[0] = cnt + 1;
                dr[1] = "";
                dr[2] = "";
                ObjDsBill.Tables[0].Rows.Add(dr);
            }
            return ObjDsBill;
        }
        public void DeleteParticularTran()
        {
            System.Data.Common.DbCommand objCmd = DB.GetStoredProcCommand("UspBillInputfld");
            DB.AddInParameter(objCmd, "@QryType", DbType.String, "delete");
            DB.AddInParameter(objCmd, "@input_id", DbType.String, mInput_id);
            DB.AddInParameter(objCmd, "@id", DbType.Int32, mId);
            DB.ExecuteNonQuery(objCmd);
        }
        public void DeleteAllTran()
        {
            System.Data.Common.DbCommand objCmd = DB.GetStoredProcCommand("UspBillInputfld");
            DB.AddInParameter(objCmd, "@QryType", DbType.String, "deleteall");
            DB.AddInParameter(objCmd, "@id", DbType.Int32, mId);
            DB.ExecuteNonQuery(objCmd);
        }
    }

    /// <summary>
    /// Rows are keyed by CodeNo plus Company_id, so set both before calling the get or delete
    /// methods.
    /// </summary>
    public class OpeningBalance
    {
        private string mCodeNo;
        private int mCompany_id;
        private string mDt;
        private string mPar;
        /// <summary>
        /// Amounts are whole numbers held as Int64.
        /// </summary>
        private Int64 mAmt;
        private Int64 mReceivedAmt;

        public string CodeNo
        {
            get { return mCodeNo; }
            set { mCodeNo = value; }
        }

        public int Company_id
        {
            get { return mCompany_id; }
            set { mCompany_id = value; }
        }
        public string Dt
        {
            get { return mDt; }
            set { mDt = value; }
        }

        public string Par
        {
            get { return mPar; }
            set { mPar = value; }
        }

        public Int64 Amt
        {
            get { return mAmt; }
            set { mAmt = value; }
        }

        public Int64 ReceivedAmt
        {
            get { return mReceivedAmt; }
            set { mReceivedAmt = value; }
        }

        Database DB = new Function().GetDatabaseConnection(0, 0);

        public OpeningBalance()
        {
            Initialise();
        }

        private void Initialise()
        {
            mCodeNo = "";
            mCompany_id = 0;
            mDt = "";
            mPar = "";
            mAmt = 0;
            mReceivedAmt = 0;
        }

        private void InsertOpBal()
        {

            System.Data.Common.DbCommand objCmd = DB.GetStoredProcCommand("UspBillOpBal");
            DB.AddInParameter(objCmd, "@QryType", DbType.String, "Insert");
            DB.AddInParameter(objCmd, "@CodeNo", DbType.String, mCodeNo);
            DB.AddInParameter(objCmd, "@Company_id", DbType.Int32, mCompany_id);
            // An empty Dt sends a date parameter with a null value instead of parsing. A non-empty
            // Dt must parse under the current culture, or Convert.ToDateTime throws a
            // FormatException.
            if (mDt != "")
            {
                DB.AddInParameter(objCmd, "@Dt", DbType.Date, Convert.ToDateTime(mDt));
            }
            else
            {
                DB.AddInParameter(objCmd, "@Dt", DbType.Date, null);
            }
            DB.AddInParameter(objCmd, "@Par", DbType.String, mPar);
            DB.AddInParameter(objCmd, "@Amt", DbType.Int64, mAmt);
            DB.ExecuteNonQuery(objCmd);
        }

        /// <summary>
        /// Always inserts. ReceivedAmt is not sent.
        /// </summary>
        public void SaveOpBal()
        {
            InsertOpBal();
        }

        public void GetOpBal()
        {
            DataSet ObjDsOpBal = new DataSet() ;
            System.Data.Common.DbCommand objCmd = DB.GetStoredProcCommand("UspBillOpBal");
            DB.AddInParameter(objCmd, "@QryType", DbType.String, "Select");
            DB.AddInParameter(objCmd, "@CodeNo", DbType.String, mCodeNo);
            DB.AddInParameter(objCmd, "@Company_id", DbType.Int32, mCompany_id);
            ObjDsOpBal = DB.ExecuteDataSet(objCmd);
            // If no table or no row comes back, the fields keep their earlier values. Otherwise
            // only the first row is copied in. Dt takes the column's ToString text, so a date
            // column comes back in the current culture's format, and a database null becomes "". A
            // null Amt would make Convert.ToInt64 throw.
            if (ObjDsOpBal.Tables.Count > 0 && ObjDsOpBal.Tables[0].Rows.Count > 0)
            {
                mCodeNo = ObjDsOpBal.Tables[0].Rows[0]["CodeNo"].ToString();
                mDt = ObjDsOpBal.Tables[0].Rows[0]["Dt"].ToString();
                mPar = ObjDsOpBal.Tables[0].Rows[0]["Par"].ToString();
                mAmt = Convert.ToInt64(ObjDsOpBal.Tables[0].Rows[0]["Amt"]);
            }
        }

        public void GetReceivedOpBal()
        {
            DataSet ObjDsOpBal = new DataSet();
            System.Data.Common.DbCommand objCmd = DB.GetStoredProcCommand("UspBillOpBal");
            DB.AddInParameter(objCmd, "@QryType", DbType.String, "ReceivedOpBal");
            DB.AddInParameter(objCmd, "@CodeNo", DbType.String, mCodeNo);
            DB.AddInParameter(objCmd, "@Company_id", DbType.Int32, mCompany_id);
            ObjDsOpBal = DB.ExecuteDataSet(objCmd);
            // Reset to 0 before reading, so a missing row gives 0 rather than a value left over
            // from an earlier call.
            mReceivedAmt = 0;
            if (ObjDsOpBal.Tables.Count > 0 && ObjDsOpBal.Tables[0].Rows.Count > 0)
            {
                mReceivedAmt = Convert.ToInt64(ObjDsOpBal.Tables[0].Rows[0]["R_Amount"]);
            }
        }

        /// <summary>
        /// Sends the same CodeNo and Company_id key that GetOpBal uses.
        /// </summary>
        public void DeleteOpBal()
        {
            System.Data.Common.DbCommand objCmd = DB.GetStoredProcCommand("UspBillOpBal");
            DB.AddInParameter(objCmd, "@QryType", DbType.String, "Delete");
            DB.AddInParameter(objCmd, "@CodeNo", DbType.String, mCodeNo);
            DB.AddInParameter(objCmd, "@Company_id", DbType.Int32, mCompany_id);
            DB.ExecuteNonQuery(objCmd);
        }
    }
}
