/*
 * Holds one outstanding-receipt record in settable properties and writes it through the
 * UspBillReceiptOutstanding stored procedure with query type Insert. Callers set CodeNo,
 * Company_Id, Bill_Id and Tot_Amount before calling InsertReceiptOutstanding; AdjOutstanding_Id is
 * kept on the object but is not sent.
 */
using System;
using System.Data;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;


namespace Billing
{
    class ReceiptOutstanding
    {
        int mAdjOutstanding_Id;
        string mCodeNo;
        int mCompany_Id;
        int mBill_Id;
        float mTot_Amount;

        public int AdjOutstanding_Id
        {
            get { return mAdjOutstanding_Id; }
            set { mAdjOutstanding_Id = value; }
        }
        public string CodeNo
        {
            get { return mCodeNo; }
            set { mCodeNo = value; }
        }
        public int Company_Id
        {
            get { return mCompany_Id; }
            set { mCompany_Id = value; }
        }
        public int Bill_Id
        {
            get { return mBill_Id; }
            set { mBill_Id = value; }
        }
        public float Tot_Amount
        {
            get { return mTot_Amount; }
            set { mTot_Amount = value; }
        }

        /// <summary>
        /// Each instance gets its Database from Function.GetDatabaseConnection(0, 0) as it is
        /// constructed, the same arguments SMSBILLUtil uses for its master connection.
        /// </summary>
        Database DB = new Function().GetDatabaseConnection(0, 0);
     
        public ReceiptOutstanding()
        {
        }

        public void InsertReceiptOutstanding()
        {
            System.Data.Common.DbCommand cmd = DB.GetStoredProcCommand("UspBillReceiptOutstanding");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "Insert");
            DB.AddInParameter(cmd, "@CodeNo", DbType.String, mCodeNo);
            DB.AddInParameter(cmd, "@Company_Id", DbType.Int32, mCompany_Id);
            DB.AddInParameter(cmd, "@Bill_Id", DbType.Int32, mBill_Id);
            // The float total widens to double exactly, so the stored value matches Tot_Amount.
            DB.AddInParameter(cmd, "@Tot_Amount", DbType.Double, mTot_Amount);
            DB.ExecuteNonQuery(cmd);
        }
    }
}
