/*
 * Wraps the UspBillReceiptTRan stored procedure, with each method choosing an operation through
 * the @QryType string and reading or writing the instance fields. The write methods send the
 * current property values. GetChequeDishohour and GetReceiptForAdvance copy the first result row
 * back into the fields, and GetReceiptForGrid returns rows padded to a requested count. Every call
 * passes Receipt_Id, so it must be set through the constructor or the property before any call,
 * and the insert also needs Bill_Id. Each instance obtains its own Database from
 * Function.GetDatabaseConnection(0, 0) when constructed.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using CalriMex;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Billing
{
    public class ReceiptTran
    {
        int mAdjustment_Id;
        int mBill_Id;
        int mReceipt_Id;
        float mR_Amount;
        float mR_Discount;
        float mR_Tds;
        int mCertificate_Rec;
        float mAdjustment_Amt;
        /// <summary>
        /// Kept as text so an empty string can stand for no date; UpdateDishonourcheque converts it
        /// and GetChequeDishohour fills it from the row.
        /// </summary>
        string mdisCheque_Date;
        string mdisCheque_No;
        int mdisAmt;

        public int disAmt
        {
            get { return mdisAmt; }
            set { mdisAmt = value; }
        }

        public string disCheque_Date
        {
            get { return mdisCheque_Date; }
            set { mdisCheque_Date = value; }
        }
        public string disCheque_No
        {
            get { return mdisCheque_No; }
            set { mdisCheque_No = value; }
        }    

        public int Adjustment_Id
        {
            set { mAdjustment_Id = value; }
            get { return mAdjustment_Id; }
        }
        public int Bill_Id
        {
            set { mBill_Id = value; }
            get { return mBill_Id; }
        }
        public int Receipt_Id
        {
            set { mReceipt_Id = value; }
            get { return mReceipt_Id; }
        }
        public float R_Amount
        {
            set { mR_Amount = value; }
            get { return mR_Amount; }
        }
        public float R_Discount
        {
            set { mR_Discount = value; }
            get { return mR_Discount; }
        }
        public float R_Tds
        {
            set { mR_Tds = value; }
            get { return mR_Tds; }
        }
        public float Adjustment_Amt
        {
            set { mAdjustment_Amt = value; }
            get { return mAdjustment_Amt; }
        }
        public int Certificate_Rec
        {
            set { mCertificate_Rec = value; }
            get { return mCertificate_Rec; }
        }

        Database DB = new Function().GetDatabaseConnection(0, 0);

        public ReceiptTran()
        { }
        /// <summary>
        /// Sets only the receipt key, which is enough for the read, grid and delete calls.
        /// </summary>
        public ReceiptTran(int Receipt_Id)
        {
            mReceipt_Id = Receipt_Id;
        }

        private void InsertReceiptTran()
        {
            System.Data.Common.DbCommand cmd = DB.GetStoredProcCommand("UspBillReceiptTRan");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "Insert");
            DB.AddInParameter(cmd, "@Bill_Id", DbType.Int32, mBill_Id);
            DB.AddInParameter(cmd, "@Receipt_Id", DbType.Int32, mReceipt_Id);
            DB.AddInParameter(cmd, "@R_Amount", DbType.Int32, mR_Amount);
            DB.AddInParameter(cmd, "@R_Discount", DbType.Int32, mR_Discount);
            DB.AddInParameter(cmd, "@R_Tds", DbType.Int32, mR_Tds);
            DB.AddInParameter(cmd, "@Adjustment_Amt", DbType.Int32, mAdjustment_Amt);
            DB.AddInParameter(cmd, "@Certificate_Rec", DbType.Int16, mCertificate_Rec);
            DB.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Sends only Receipt_Id, R_Amount and R_Tds. Discount, adjustment and certificate values
        /// on the object are left out of this update.
        /// </summary>
        private void UpdateAvanceReceiptTran()
        {
            System.Data.Common.DbCommand cmd = DB.GetStoredProcCommand("UspBillReceiptTRan");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "Update");
            DB.AddInParameter(cmd, "@Receipt_Id", DbType.Int32, mReceipt_Id);
            DB.AddInParameter(cmd, "@R_Amount", DbType.Int32, mR_Amount);
            DB.AddInParameter(cmd, "@R_Tds", DbType.Int32, mR_Tds);
            DB.ExecuteNonQuery(cmd);
        }
        /// <summary>
        /// Writes the dishonoured-cheque number, amount and date for the receipt. disCheque_Date
        /// must not be null, because Trim is called on it first. A non-empty value must parse with
        /// Convert.ToDateTime under the current culture, or a FormatException is thrown before the
        /// procedure runs.
        /// </summary>
        public void UpdateDishonourcheque()
        {
            System.Data.Common.DbCommand cmd = DB.GetStoredProcCommand("UspBillReceiptTRan");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "Updatechequedis");
            DB.AddInParameter(cmd, "@Receipt_id", DbType.String, mReceipt_Id);
            DB.AddInParameter(cmd, "@disCheque_No", DbType.String, mdisCheque_No);
            DB.AddInParameter(cmd, "@disAmt", DbType.Int32, mdisAmt);
            if (mdisCheque_Date.Trim() != "") DB.AddInParameter(cmd, "@disCheque_Date", DbType.Date, Convert.ToDateTime(mdisCheque_Date));
            else DB.AddInParameter(cmd, "@disCheque_Date", DbType.Date, null);
            DB.ExecuteNonQuery(cmd);
        }
        /// <summary>
        /// Loads the dishonoured-cheque details of the receipt from the first row returned. With no
        /// table returned, the fields keep their previous values. With a table but no rows, they
        /// are reset to 0 and empty strings.
        /// </summary>
        public void   GetChequeDishohour()
        {
            System.Data.DataSet Ds = new System.Data.DataSet();
            System.Data.Common.DbCommand cmd;
            cmd = DB.GetStoredProcCommand("UspBillReceiptTRan");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "Getchequedis");
            DB.AddInParameter(cmd, "@Receipt_id", DbType.String, mReceipt_Id);
            Ds = DB.ExecuteDataSet(cmd);
            if (Ds.Tables.Count > 0)
            {
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    int intResult = 0;
                    // If disAmt is not an integer string, for example "150.50" or an empty DBNull
                    // text, mdisAmt keeps its earlier value rather than becoming 0.
                    if (int.TryParse(Ds.Tables[0].Rows[0]["disAmt"].ToString(), out intResult))
                    {
                        mdisAmt = intResult;
                    }
                    mdisCheque_No = Ds.Tables[0].Rows[0]["disCheque_No"].ToString();
                    // The date comes back as the column's ToString text, so its format follows the
                    // current culture, and a DBNull column gives an empty string.
                    mdisCheque_Date = Ds.Tables[0].Rows[0]["disCheque_Date"].ToString();
                    
                }
                else
                {
                    mdisAmt = 0;
                    mdisCheque_No = "";
                    mdisCheque_Date = "";
                    
                }
            }
           
        }
        /// <summary>
        /// Reads amount, discount and TDS by column position 0, 1 and 2 of the first row, so the
        /// procedure's column order must stay in that order. A column that does not parse as float
        /// leaves its field unchanged.
        /// </summary>
        public void GetReceiptForAdvance()
        {
            System.Data.DataSet Ds = new System.Data.DataSet();
            System.Data.Common.DbCommand cmd;
            cmd = DB.GetStoredProcCommand("UspBillReceiptTRan");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "Advance");
            DB.AddInParameter(cmd, "@Receipt_id", DbType.String, mReceipt_Id);
            Ds = DB.ExecuteDataSet(cmd);
            if (Ds.Tables.Count > 0)
            {
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    float intResult = 0;
                    if (float.TryParse(Ds.Tables[0].Rows[0][0].ToString(), out intResult))
                    {
                        mR_Amount = intResult;
                    }
                    if (float.TryParse(Ds.Tables[0].Rows[0][1].ToString(), out intResult))
                    {
                        mR_Discount = intResult;
                    }
                    if (float.TryParse(Ds.Tables[0].Rows[0][2].ToString(), out intResult))
                    {
                        mR_Tds = intResult ;
                    }
                }
                else
                {
                    mR_Amount = 0;
                    mR_Discount = 0;
                    mR_Tds = 0;
                }
            }
        }

        /// <summary>
        /// Returns the receipt's rows with blank rows appended until there are count rows. For
        /// example, 3 rows and count 10 add rows numbered 4 to 10 in column 0. When the result
        /// already has count rows or more, nothing is added. The first table must exist and have at
        /// least eight columns, with column 4 accepting a boolean.
        /// </summary>
        public DataSet GetReceiptForGrid(int  count)
        {
            int ncnt;
            System.Data.DataSet Ds = new System.Data.DataSet();
            System.Data.Common.DbCommand cmd;
            cmd = DB.GetStoredProcCommand("UspBillReceiptTRan");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "Grid");
            DB.AddInParameter(cmd, "@Receipt_id", DbType.String, mReceipt_Id);
            Ds = DB.ExecuteDataSet(cmd);

            for (ncnt = Ds.Tables[0].Rows.Count; ncnt < count; ncnt++)
            {
                System.Data.DataRow dr = Ds.Tables[0].NewRow();
                dr[0] = ncnt + 1;
                dr[1] = "";
                dr[2] = "";
                dr[3] = "";
                dr[4] = false;
                dr[5] = "";
                dr[6] = "";
                dr[7] = "";
                Ds.Tables[0].Rows.Add(dr);
            }
            return Ds;
        }

        /// <summary>
        /// Public entry point for inserting the current values as a new row.
        /// </summary>
        public void SaveReceiptTran()
        {
            InsertReceiptTran();
        }
        /// <summary>
        /// Public entry point for the partial update that sends only amount and TDS.
        /// </summary>
        public void UpdateReceiptTran()
        {
            UpdateAvanceReceiptTran();
        }
        /// <summary>
        /// Sends only Receipt_Id, so which rows go is decided by the procedure for that receipt.
        /// </summary>
        public void DeleteByReceiptId()
        {
            System.Data.Common.DbCommand cmd = DB.GetStoredProcCommand("UspBillReceiptTRan");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "DeleteByReceiptId");
            DB.AddInParameter(cmd, "@Receipt_Id", DbType.Int32, mReceipt_Id);
            DB.ExecuteNonQuery(cmd);
        }
        }

}
