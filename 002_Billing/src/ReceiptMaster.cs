/*
 * Holds one billing receipt in memory and reads and writes it mostly through the UspBillReceipt
 * stored procedure, choosing the operation by the @QryType string each call passes. All methods
 * share the private fields as the receipt's state. A Receipt_Id of -1 marks a receipt not yet
 * stored: SaveReceipt inserts it, and InsertNewReceipt then replaces the id with the key the
 * database returns, so later saves update that row. The (id, string) constructor loads a stored
 * receipt, and the navigation methods move Receipt_Id to a neighbouring, first or last receipt.
 * Most queries read CodeNo, Company_Id, Ass_Year or GrpNo from the instance, so those must be set
 * before calling them.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web;
using RTFDoc;
namespace Billing
{
    public class ReceiptMaster
    {

        #region Variables
        /// <summary>
        /// These six display strings are filled only by SelectLast2Receipt: row 0 of its result
        /// goes to the Last2 fields and row 1 to the Last1 fields.
        /// </summary>
        private string mReceipt_NoLast1, mReceipt_DateLast1, mGrand_TotalLast1;
        private string mReceipt_NoLast2, mReceipt_DateLast2, mGrand_TotalLast2;
        /// <summary>
        /// mReceipt_Id is -1 while the receipt is unsaved or failed to load, and SaveReceipt,
        /// GetNewReceiptNo and DeleteReceipt all branch on that value.
        /// </summary>
        private int mReceipt_Id, mCompany_Id;
        private string mCodeNo; 
        private string mGrpNo; 
        private int mName_Id; 
        private string mGuid;
        private short mName_Flag;
        private int mAddress_Id;
        private short mAddress_Flag;
        private string mReceipt_No, mReceipt_Date;
        private string mReceipt_No_Type;
        private byte mCashChBoth;
        private int mBank_id;
        private string mBankName;
        private string mBankBranchName;
        private byte mPayment_Mode;
        private string mRemark;
        private string mCheque_No;
        private string mCheque_Date;
        private int mCheque_Amount;
        private int mCash_Amount;
        private int mAdjusted_Amount;
        /// <summary>
        /// AdAmt, AdDis, AdTds and AdCertificate are filled by the loading constructor from the
        /// R_Amount, R_Discount, R_Tds and Certificate_Rec columns; neither InsertNewReceipt nor
        /// UpdateReceipt sends them.
        /// </summary>
        private int mAdAmt; 
        private int mAdDis; 
        private int mAdTds; 
        private bool mAdCertificate; 
        private int mTotal_Amount;
        private int mDiscount_Amount;
        private int mTDS_Amount;
        private int mGrand_Total;
        private bool mDos_Printing;
        private short mNoofCopiesPrint;
        private int mCostCenter;
        /// <summary>
        /// Scopes receipt-number generation, code lookups and navigation to one assessment year.
        /// Initialise does not touch it, so it survives DeleteReceipt.
        /// </summary>
        private string mAss_Year; 
        /// <summary>
        /// When true, InsertNewReceipt also sends Receipt_No_Type and a FromImport flag; when
        /// false, neither parameter is added to the command.
        /// </summary>
        private bool mFromImport;
        /// <summary>
        /// Read only by SelectReceiptFromCode, which adds ChequeDis with the value "1" to its query
        /// when this is true.
        /// </summary>
        private bool mChequeDis;
        #endregion

        /// <summary>
        /// Written to the database only by UpdateGuidReceipt; the loader and InsertNewReceipt
        /// neither read nor send it.
        /// </summary>
        public string Guid
        {
            get { return mGuid; }
            set { mGuid = value; }
        }
        /// <summary>
        /// the Primary Key of the Receipt Master Table
        /// </summary>
        public int Receipt_Id
        {
            get { return mReceipt_Id; }
            set { mReceipt_Id = value; }
        }
        /// <summary>
        /// the Primary Key of the Company Table
        /// </summary>
        public int Company_Id
        {
            get { return mCompany_Id; }
            set { mCompany_Id = value; }
        }
        /// <summary>
        /// the Foregin Key of the Accountinglevels table referencing the CodeNo
        /// </summary>
        public string CodeNo
        {
            get { return mCodeNo; }
            set { mCodeNo = value; }
        }
        /// <summary>
        /// the Foregin Key of the Accountinglevels table referencing the GrpNo
        /// </summary>
        public string GrpNo
        {
            get { return mGrpNo; }
            set { mGrpNo = value; }
        }


        /// <summary>
        /// The Foregin Key of the Address table referencing the Address_ID
        /// </summary>
        public int Name_Id
        {
            get { return mName_Id; }
            set { mName_Id = value; }
        }
        /// <summary>
        /// the Foregin Key of the Address table referencing the Address_Flag
        /// </summary>
        public short Name_Flag
        {
            get { return mName_Flag; }
            set { mName_Flag = value; }
        }
        /// <summary>
        /// The Foregin Key of the Address table referencing the Address_ID
        /// </summary>
        public int Address_Id
        {
            get { return mAddress_Id; }
            set { mAddress_Id = value; }
        }
        /// <summary>
        /// the Foregin Key of the Address table referencing the Address_Flag
        /// </summary>
        public short Address_Flag
        {
            get { return mAddress_Flag; }
            set { mAddress_Flag = value; }
        }

        /// <summary>
        /// the Receipt number
        /// </summary>
        public string Receipt_No
        {
            get { return mReceipt_No; }
            set { mReceipt_No = value; }
        }


        /// <summary>
        /// Receipt_NoLast1 and the two Last1 properties below come from row 1 when
        /// SelectLast2Receipt gets two or more rows, or from row 0 when it gets exactly one.
        /// </summary>
        public string Receipt_NoLast1
        {
            get { return mReceipt_NoLast1; }
            set { mReceipt_NoLast1 = value; }
        }

        /// <summary>
        /// Holds the date already formatted with ToShortDateString, so its text follows the current
        /// culture rather than the database format.
        /// </summary>
        public string Receipt_DateLast1
        {
            get { return mReceipt_DateLast1; }
            set { mReceipt_DateLast1 = value; }
        }

        public string Grand_TotalLast1
        {
            get { return mGrand_TotalLast1; }
            set { mGrand_TotalLast1 = value; }
        }


        /// <summary>
        /// The Last2 trio comes from row 0 when two or more rows come back, and is set to empty
        /// strings when exactly one does.
        /// </summary>
        public string Receipt_NoLast2
        {
            get { return mReceipt_NoLast2; }
            set { mReceipt_NoLast2 = value; }
        }

        public string Receipt_DateLast2
        {
            get { return mReceipt_DateLast2; }
            set { mReceipt_DateLast2 = value; }
        }

        public string Grand_TotalLast2
        {
            get { return mGrand_TotalLast2; }
            set { mGrand_TotalLast2 = value; }
        }

        /// <summary>
        /// The Date of the Receipt bill
        /// </summary>
        public string Receipt_Date
        {
            get { return mReceipt_Date; }
            set { mReceipt_Date = value; }
        }
        /// <summary>
        /// the Manual Entry of the Receipt_No
        /// </summary>
        public string Receipt_No_Type
        {
            get { return mReceipt_No_Type; }
            set { mReceipt_No_Type = value; }
        }

        /// <summary>
        /// Stored and sent as a raw byte; nothing in this class interprets its value.
        /// </summary>
        public byte CashChBoth
        {
            get { return mCashChBoth; }
            set { mCashChBoth = value; }
        }

        /// <summary>
        /// Set from the stored receipt by the loader, or by SelectPartyLastBank_Id from the party's
        /// bank lookup, which falls back to 0 when no row comes back.
        /// </summary>
        public int Bank_id
        {
            get { return mBank_id; }
            set { mBank_id = value; }
        }

        public string BankName
        {
            get { return mBankName; }
            set { mBankName = value; }
        }

        public string BankBranchName
        {
            get { return mBankBranchName; }
            set { mBankBranchName = value; }
        }


        /// <summary>
        /// the Payment mode
        /// </summary>
        public byte Payment_Mode
        {
            get { return mPayment_Mode; }
            set { mPayment_Mode = value; }
        }
        /// <summary>
        /// the BillRemarks
        /// </summary>
        public string Remark
        {
            get { return mRemark; }
            set { mRemark = value; }
        }
        /// <summary>
        /// the Cheque number
        /// </summary>
        public string Cheque_No
        {

            get { return mCheque_No; }
            set { mCheque_No = value; }
        }
        /// <summary>
        /// the Cheque date
        /// </summary>
        public string Cheque_Date
        {
            get { return mCheque_Date; }
            set { mCheque_Date = value; }
        }
        /// <summary>
        /// the Cheque Amount
        /// </summary>
        public int Cheque_Amount
        {
            get { return mCheque_Amount; }
            set { mCheque_Amount = value; }
        }
        /// <summary>
        /// the Cash Amount
        /// </summary>
        public int Cash_Amount
        {
            get { return mCash_Amount; }
            set { mCash_Amount = value; }
        }
        /// <summary>
        /// the Advance Amount
        /// </summary>
        public int Adjusted_Amount
        {
            get { return mAdjusted_Amount; }
            set { mAdjusted_Amount = value; }
        }

        /// <summary>
        /// Filled only when a receipt is loaded through the (id, string) constructor, so on a new
        /// receipt it keeps its type default.
        /// </summary>
        public int AdAmt
        {
            get { return mAdAmt; }
            set { mAdAmt = value; }
        }

        public bool AdCertificate
        {
            get { return mAdCertificate; }
            set { mAdCertificate = value; }
        }

        public int AdDis
        {
            get { return mAdDis; }
            set { mAdDis = value; }
        }
        public int AdTds
        {
            get { return mAdTds; }
            set { mAdTds = value; }
        }


        /// <summary>
        /// Total_Amount, Discount_Amount, TDS_Amount and Grand_Total are stored as set; nothing in
        /// this class derives one from the others. TDS_Amount is sent with DbType.Double even
        /// though the field is an int.
        /// </summary>
        public int Total_Amount
        {
            get { return mTotal_Amount; }
            set { mTotal_Amount = value; }
        }
        /// <summary>
        /// the Discount Amount
        /// </summary>
        public int Discount_Amount
        {
            get { return mDiscount_Amount; }
            set { mDiscount_Amount = value; }
        }
        /// <summary>
        /// the TDS Amount
        /// </summary>
        public int TDS_Amount
        {
            get { return mTDS_Amount; }
            set { mTDS_Amount = value; }
        }
        /// <summary>
        /// the GrandTotal
        /// </summary>
        public int Grand_Total
        {
            get { return mGrand_Total; }
            set { mGrand_Total = value; }
        }

        /// <summary>
        /// Sent as a Boolean parameter on insert and as an Int16 parameter on update.
        /// </summary>
        public bool Dos_Printing
        {
            get { return mDos_Printing; }
            set { mDos_Printing = value; }
        }

        /// <summary>
        /// The loader reads it back through Convert.ToInt16. Insert sends it as Int16 and update
        /// sends it as a string parameter.
        /// </summary>
        public short NoofCopiesPrint
        {
            get { return mNoofCopiesPrint; }
            set { mNoofCopiesPrint = value; }
        }

        public int CostCenter
        {
            get { return mCostCenter; }
            set { mCostCenter = value; }
        }

        /// <summary>
        /// Passed to number generation, code lookups, advance queries and navigation, but not to
        /// UpdateReceipt, so an update cannot move a receipt to another year.
        /// </summary>
        public string Ass_Year
        {
            get { return mAss_Year; }
            set { mAss_Year = value; }
        }

        public bool FromImport
        {
            get { return mFromImport; }
            set { mFromImport = value; }
        }

        public bool ChequeDis
        {
            get { return mChequeDis; }
            set { mChequeDis = value; }
        }


        // CreateDatabase object
        private Database DB = new Function().GetDatabaseConnection(0, 0);
        //Constructors
        public ReceiptMaster()
        {
            // Only this constructor runs Initialise, so only here do the strings start as empty
            // strings and Receipt_Id start at -1.
            Initialise();
        }
        /// <summary>
        /// Sets only the key fields that the code-scoped queries and navigation read. Every other
        /// field keeps its type default, null for strings and 0 for numbers, because Initialise is
        /// not called.
        /// </summary>
        public ReceiptMaster(int Receipt_Id, int Company_id, string CodeNo, string Ass_Year)
        {
            mReceipt_Id = Receipt_Id;
            mCompany_Id = Company_id;
            mCodeNo = CodeNo;
            mAss_Year = Ass_Year;
        }


        /// <summary>
        /// Wraps an id without loading anything. SaveReceipt then updates the row with that id
        /// unless the id given is -1.
        /// </summary>
        public ReceiptMaster(int Receipt_Id)
        {
            mReceipt_Id = Receipt_Id;
        }

        /// <summary>
        /// Writes mGuid onto the row keyed by the instance's mReceipt_Id, passed as a string
        /// parameter, so that field must already hold the stored key.
        /// </summary>
        public void UpdateGuidReceipt(int Rec_Id)
        {
            DbCommand cmd;
            cmd = DB.GetStoredProcCommand("UspBillReceipt");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "UpdateGuid");
            DB.AddInParameter(cmd, "@Receipt_id", DbType.String, mReceipt_Id);
            DB.AddInParameter(cmd, "@ColumnValue", DbType.String, mGuid);
            DB.ExecuteNonQuery(cmd);
        }
        
        /// <summary>
        /// Loads a stored receipt by id. An id of -1 skips the query entirely and leaves every
        /// field other than the id at its type default.
        /// </summary>
        public ReceiptMaster(int Receipt_Id,string str)
        {
            mReceipt_Id = Receipt_Id;
           
            if (mReceipt_Id != -1)
            {
                try
                {
                    DataSet dsReceipt = new DataSet();
                    DbCommand cmd;
                    cmd = DB.GetStoredProcCommand("UspBillReceipt");
                    DB.AddInParameter(cmd, "@QryType", DbType.String, "GetReceiptById");
                    DB.AddInParameter(cmd, "@Receipt_Id", DbType.Int32, mReceipt_Id);
                    // Only the first row of the first result table is read.
                    dsReceipt = DB.ExecuteDataSet(cmd);
                    if (dsReceipt.Tables[0].Rows.Count > 0)
                    {
                        // Convert.ToString turns a DBNull column into an empty string, while the
                        // numeric and Boolean conversions throw on DBNull, which the catch below
                        // treats as a failed load.
                        mCodeNo = Convert.ToString(dsReceipt.Tables[0].Rows[0]["CodeNo"]);
                        mCompany_Id = Convert.ToInt32(dsReceipt.Tables[0].Rows[0]["Company_Id"]);
                        mName_Id = Convert.ToInt32(dsReceipt.Tables[0].Rows[0]["Name_Id"]);
                        mAddress_Id = Convert.ToInt32(dsReceipt.Tables[0].Rows[0]["Address_Id"]);
                        mReceipt_No = Convert.ToString(dsReceipt.Tables[0].Rows[0]["Receipt_No"]);
                        mReceipt_Date = Convert.ToString(dsReceipt.Tables[0].Rows[0]["Receipt_Date"]);
                        mCashChBoth = Convert.ToByte(dsReceipt.Tables[0].Rows[0]["CashChBoth"]);
                        mBank_id = Convert.ToInt32(dsReceipt.Tables[0].Rows[0]["Bank_id"]);
                        mBankName = Convert.ToString(dsReceipt.Tables[0].Rows[0]["BankName"]);
                        mBankBranchName = Convert.ToString(dsReceipt.Tables[0].Rows[0]["BankBranchName"]);
                        mPayment_Mode = Convert.ToByte(dsReceipt.Tables[0].Rows[0]["Payment_Mode"]);
                        mRemark = Convert.ToString(dsReceipt.Tables[0].Rows[0]["Remark"]);
                        mCheque_No = Convert.ToString(dsReceipt.Tables[0].Rows[0]["Cheque_No"]);
                        mCheque_Date = Convert.ToString(dsReceipt.Tables[0].Rows[0]["Cheque_Date"]);
                        mCheque_Amount = Convert.ToInt32(dsReceipt.Tables[0].Rows[0]["Cheque_Amount"]);
                        mCash_Amount = Convert.ToInt32(dsReceipt.Tables[0].Rows[0]["Cash_Amount"]);
                        mAdjusted_Amount = Convert.ToInt32(dsReceipt.Tables[0].Rows[0]["Adjusted_Amount"]);
                        // The R_Amount, R_Discount, R_Tds and Certificate_Rec columns map onto the
                        // Ad fields.
                        mAdAmt = Convert.ToInt32(dsReceipt.Tables[0].Rows[0]["R_Amount"]);
                        mAdDis = Convert.ToInt32(dsReceipt.Tables[0].Rows[0]["R_Discount"]);
                        mAdTds = Convert.ToInt32(dsReceipt.Tables[0].Rows[0]["R_Tds"]);
                        mAdCertificate = Convert.ToBoolean(dsReceipt.Tables[0].Rows[0]["Certificate_Rec"]);
                        mTotal_Amount = Convert.ToInt32(dsReceipt.Tables[0].Rows[0]["Total_Amount"]);
                        mDiscount_Amount = Convert.ToInt32(dsReceipt.Tables[0].Rows[0]["Discount_Amount"]);
                        mTDS_Amount = Convert.ToInt32(dsReceipt.Tables[0].Rows[0]["TDS_Amount"]);
                        mGrand_Total = Convert.ToInt32(dsReceipt.Tables[0].Rows[0]["Grand_Total"]);
                        mDos_Printing = Convert.ToBoolean(dsReceipt.Tables[0].Rows[0]["Dos_Printing"]);
                        mNoofCopiesPrint = Convert.ToInt16(dsReceipt.Tables[0].Rows[0]["NoofCopiesPrint"]);
                        // CostCenterID passes through Convert.ToInt16 and widens to int, so a
                        // value beyond the short range throws and ends the load as failed.
                        mCostCenter = Convert.ToInt16(dsReceipt.Tables[0].Rows[0]["CostCenterID"]);
                    }
                    else
                    {
                        // No row means no such receipt. Resetting to -1 makes a later SaveReceipt
                        // insert instead of update.
                        mReceipt_Id = -1;
                    }
                }
                catch (Exception)
                {
                    // Any exception, such as a missing column or a failed conversion, also resets
                    // the id to -1. Fields assigned before the failing line keep the values
                    // already loaded.
                    mReceipt_Id = -1;
                }
            }
        }
        /// <summary>
        /// Puts the object into an empty unsaved state: id -1, company 0, empty strings and zero
        /// amounts. Ass_Year, Guid, GrpNo, Receipt_No_Type, ChequeDis, the Ad fields and the Last
        /// fields keep their values.
        /// </summary>
        private void Initialise()
        {
            mReceipt_Id = -1; mCompany_Id = 0;
            mRemark = mCheque_No = mCheque_Date = mBankName = mBankBranchName =  mCodeNo= mReceipt_No =  mReceipt_Date =  "";
            mCostCenter = mAdjusted_Amount = mTotal_Amount = mDiscount_Amount = mTDS_Amount = mGrand_Total = mCash_Amount = mCheque_Amount = mBank_id = mName_Id = mAddress_Id = 0;
            mName_Flag = mAddress_Flag = mNoofCopiesPrint = 0;
            mCashChBoth = mPayment_Mode = 0;
            mDos_Printing = false;mFromImport=false;

        }

        private void InsertNewReceipt()
        {
            DbCommand cmd;
            cmd = DB.GetStoredProcCommand("UspBillReceipt");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "InsertNewReceipt");
            DB.AddInParameter(cmd, "@Company_Id", DbType.Int32, mCompany_Id);
            DB.AddInParameter(cmd, "@CodeNo", DbType.String, mCodeNo);
            // Name_Id and Address_Id go as Int16 parameters, and both flags are sent as the
            // constant 1 whatever Name_Flag and Address_Flag hold.
            DB.AddInParameter(cmd, "@Name_Id", DbType.Int16, mName_Id);
            DB.AddInParameter(cmd, "@Name_Flag", DbType.Byte, 1);
            DB.AddInParameter(cmd, "@Address_Id", DbType.Int16, mAddress_Id);
            DB.AddInParameter(cmd, "@Address_Flag", DbType.Byte, 1);
            DB.AddInParameter(cmd, "@Receipt_No", DbType.String, mReceipt_No);
            // Convert.ToDateTime throws FormatException on an empty or unparseable Receipt_Date,
            // so no insert runs without a readable date.
            DB.AddInParameter(cmd, "@Receipt_Date", DbType.Date, Convert.ToDateTime(mReceipt_Date));
            DB.AddInParameter(cmd, "@CashChBoth", DbType.Byte, mCashChBoth);
            DB.AddInParameter(cmd, "@Bank_id", DbType.Int32, mBank_id);
            DB.AddInParameter(cmd, "@BankName", DbType.String, mBankName);
            DB.AddInParameter(cmd, "@BankBranchName", DbType.String, mBankBranchName);
            DB.AddInParameter(cmd, "@Remark", DbType.String, mRemark);
            DB.AddInParameter(cmd, "@Payment_Mode", DbType.Byte, mPayment_Mode);
            DB.AddInParameter(cmd, "@Cheque_No", DbType.String, mCheque_No);
            // An empty Cheque_Date is sent as a null value instead of being converted, so a
            // receipt without a cheque needs no date. A non-empty one must parse as a date or the
            // call throws.
            if (mCheque_Date != "") { DB.AddInParameter(cmd, "@Cheque_Date", DbType.Date, Convert.ToDateTime(mCheque_Date)); }
            else { DB.AddInParameter(cmd, "@Cheque_Date", DbType.Date, null); }
            DB.AddInParameter(cmd, "@Cheque_Amount", DbType.Int32, mCheque_Amount);
            DB.AddInParameter(cmd, "@Cash_Amount", DbType.Int32, mCash_Amount);
            DB.AddInParameter(cmd, "@Adjusted_Amount", DbType.Int32, mAdjusted_Amount);
            DB.AddInParameter(cmd, "@Total_Amount", DbType.Int32, mTotal_Amount);
            DB.AddInParameter(cmd, "@Discount_Amount", DbType.Int32, mDiscount_Amount);
            DB.AddInParameter(cmd, "@TDS_Amount", DbType.Double, mTDS_Amount);
            DB.AddInParameter(cmd, "@Grand_Total", DbType.Int32, mGrand_Total);
            DB.AddInParameter(cmd, "@Dos_Printing", DbType.Boolean, mDos_Printing);
            DB.AddInParameter(cmd, "@NoofCopiesPrint", DbType.Int16, mNoofCopiesPrint);
            DB.AddInParameter(cmd, "@CostCenterID", DbType.String, mCostCenter);
            DB.AddInParameter(cmd, "@Ass_Year", DbType.String, mAss_Year);

            // Receipt_No_Type and FromImport are added only for imported receipts; other inserts
            // reach the procedure without these two parameters.
            if (mFromImport)
            {
                DB.AddInParameter(cmd, "@Receipt_No_Type", DbType.String, mReceipt_No_Type);
                DB.AddInParameter(cmd, "@FromImport", DbType.Boolean, 1);
            }

            // The key is read only after ExecuteNonQuery returns. An output that comes back as
            // DBNull would make Convert.ToInt32 throw, leaving the id at -1.
            DB.AddOutParameter(cmd, "@NewReceiptId", DbType.Int32, 20);
            DB.ExecuteNonQuery(cmd);
            mReceipt_Id = Convert.ToInt32(DB.GetParameterValue(cmd, "@NewReceiptId"));
        }
        
        /// <summary>
        /// Rewrites the row keyed by mReceipt_Id from the current fields. Receipt_No, CodeNo and
        /// Ass_Year are not sent, so this method cannot change them.
        /// </summary>
        private void UpdateReceipt()
        {
            // A Company_Id of -1 skips the update without any error. Initialise sets 0, not -1, so
            // only a caller-assigned -1 takes this path.
            if (mCompany_Id != -1)
            {
                DbCommand cmd;
                cmd = DB.GetStoredProcCommand("UspBillReceipt");
                DB.AddInParameter(cmd, "@QryType", DbType.String, "UpdateReceipt");
                DB.AddInParameter(cmd, "@Receipt_Id", DbType.Int32, mReceipt_Id);
                DB.AddInParameter(cmd, "@Company_Id", DbType.Int32, mCompany_Id);
                DB.AddInParameter(cmd, "@Name_Id", DbType.Int16, mName_Id);
                DB.AddInParameter(cmd, "@Name_Flag", DbType.Byte, 1);
                DB.AddInParameter(cmd, "@Address_Id", DbType.String, mAddress_Id);
                DB.AddInParameter(cmd, "@Address_Flag", DbType.Byte, 1);
                // As in the insert, an empty or unparseable Receipt_Date throws here before the
                // command runs.
                DB.AddInParameter(cmd, "@Receipt_Date", DbType.Date, Convert.ToDateTime(mReceipt_Date));
                DB.AddInParameter(cmd, "@CashChBoth", DbType.Byte, mCashChBoth);
                DB.AddInParameter(cmd, "@Bank_id", DbType.Int32, mBank_id);
                DB.AddInParameter(cmd, "@BankName", DbType.String, mBankName);
                DB.AddInParameter(cmd, "@BankBranchName", DbType.String, mBankBranchName);
                DB.AddInParameter(cmd, "@Remark", DbType.String, mRemark);
                DB.AddInParameter(cmd, "@Payment_Mode", DbType.Byte, mPayment_Mode);
                DB.AddInParameter(cmd, "@Cheque_No", DbType.String, mCheque_No);
                // Same cheque-date rule as the insert: an empty string sends null, and anything
                // else must parse as a date.
                if (mCheque_Date != "") { DB.AddInParameter(cmd, "@Cheque_Date", DbType.Date, Convert.ToDateTime(mCheque_Date)); }
                else { DB.AddInParameter(cmd, "@Cheque_Date", DbType.Date, null); }
                DB.AddInParameter(cmd, "@Cheque_Amount", DbType.Int32, mCheque_Amount);
                DB.AddInParameter(cmd, "@Cash_Amount", DbType.Int32, mCash_Amount);
                DB.AddInParameter(cmd, "@Adjusted_Amount", DbType.Int32, mAdjusted_Amount);
                DB.AddInParameter(cmd, "@Total_Amount", DbType.Int32, mTotal_Amount);
                DB.AddInParameter(cmd, "@Discount_Amount", DbType.Int32, mDiscount_Amount);
                DB.AddInParameter(cmd, "@TDS_Amount", DbType.Double, mTDS_Amount);
                DB.AddInParameter(cmd, "@Grand_Total", DbType.Int32, mGrand_Total);
                DB.AddInParameter(cmd, "@Dos_Printing", DbType.Int16, mDos_Printing);
                DB.AddInParameter(cmd, "@NoofCopiesPrint", DbType.String, mNoofCopiesPrint);
                DB.AddInParameter(cmd, "@CostCenterID", DbType.String, mCostCenter);
                DB.ExecuteNonQuery(cmd);
            }
        }

        /// <summary>
        /// Deletes the row whose id is passed, sent as a string parameter. The public overload
        /// supplies mReceipt_Id and clears the object afterwards.
        /// </summary>
        private void DeleteReceipt(int Receipt_id)
        {
            DbCommand cmd;
            cmd = DB.GetStoredProcCommand("UspBillReceipt");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "DeleteReceipt");
            DB.AddInParameter(cmd, "@Receipt_id", DbType.String, Receipt_id);
            DB.ExecuteNonQuery(cmd);
        }

        private void FindNewReceiptNo()
        {
            DbCommand cmd;
            cmd = DB.GetStoredProcCommand("UspBillReceipt");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "GetNewReceiptNo");
            DB.AddInParameter(cmd, "@company_id", DbType.Int32, mCompany_Id);
            // The date goes as the raw string with DbType.Date, unlike the insert and update
            // paths, which convert it first.
            DB.AddInParameter(cmd, "@Receipt_Date", DbType.Date, mReceipt_Date);
            DB.AddInParameter(cmd, "@Ass_Year", DbType.String, mAss_Year);
            DB.AddOutParameter(cmd, "@New_Receipt_No", DbType.String, 20);
            DB.ExecuteNonQuery(cmd);
            mReceipt_No = Convert.ToString(DB.GetParameterValue(cmd, "@New_Receipt_No"));
        }

        /// <summary>
        /// Fills the six Last fields from the receipts the procedure returns for the party in
        /// CodeNo and company in Company_Id.
        /// </summary>
        public void SelectLast2Receipt()
        {
            DataSet dsReceipt = new DataSet();
            DbCommand cmd;
            cmd = DB.GetStoredProcCommand("UspBillReceipt");
            DB.AddInParameter(cmd, "QryType", DbType.String, "SelectLast2Receipt");
            DB.AddInParameter(cmd, "CodeNo", DbType.String, CodeNo);
            DB.AddInParameter(cmd, "Company_Id", DbType.String, Company_Id);
            dsReceipt = DB.ExecuteDataSet(cmd);
            int cnt = 0;
            // When no table or no row comes back, the six fields keep whatever they held before
            // this call.
            if (dsReceipt.Tables.Count > 0)
            {
                if (dsReceipt.Tables[0].Rows.Count > 0)
                {
                    cnt = dsReceipt.Tables[0].Rows.Count;
                    // Example: with rows R5 and R4 returned in that order, R5 fills the Last2
                    // fields and R4 fills the Last1 fields. Rows after the second are ignored.
                    if (cnt >= 2)
                    {
                        mReceipt_NoLast2 = Convert.ToString(dsReceipt.Tables[0].Rows[0]["Receipt_no"]);
                        mReceipt_DateLast2 = Convert.ToDateTime(dsReceipt.Tables[0].Rows[0]["Receipt_Date"]).ToShortDateString(); ;
                        mGrand_TotalLast2 = Convert.ToString(dsReceipt.Tables[0].Rows[0]["Grand_Total"]);
                        mReceipt_NoLast1 = Convert.ToString(dsReceipt.Tables[0].Rows[1]["Receipt_no"]);
                        mReceipt_DateLast1 = Convert.ToDateTime(dsReceipt.Tables[0].Rows[1]["Receipt_Date"]).ToShortDateString(); ;
                        mGrand_TotalLast1 = Convert.ToString(dsReceipt.Tables[0].Rows[1]["Grand_Total"]);
                    }
                    else if (cnt >= 1)
                    {
                        mReceipt_NoLast2 = mReceipt_DateLast2 = mGrand_TotalLast2 = "";
                        mReceipt_NoLast1 = Convert.ToString(dsReceipt.Tables[0].Rows[0]["Receipt_no"]);
                        mReceipt_DateLast1 = Convert.ToDateTime(dsReceipt.Tables[0].Rows[0]["Receipt_Date"]).ToShortDateString();
                        mGrand_TotalLast1 = Convert.ToString(dsReceipt.Tables[0].Rows[0]["Grand_Total"]);
                    }
                    else
                    {
                        mReceipt_NoLast2 = mReceipt_DateLast2 = mGrand_TotalLast2 = "";
                        mReceipt_NoLast1 = mReceipt_DateLast1 = mGrand_TotalLast1 = "";
                    }
                }
            }
        }

        /// <summary>
        /// Returns pending bills for the party and company as of Receipt_Date, also passing the
        /// current Receipt_Id. Receipt_Date must parse as a date or Convert.ToDateTime throws
        /// before the query runs.
        /// </summary>
        public DataSet SelectPendingBills()
        {
            DataSet dsPendingBills = new DataSet();
            DbCommand cmd;
            cmd = DB.GetStoredProcCommand("UspBillReceipt");
            DB.AddInParameter(cmd, "QryType", DbType.String, "PendingBills");
            DB.AddInParameter(cmd, "CodeNo", DbType.String, CodeNo);
            DB.AddInParameter(cmd, "Company_Id", DbType.String, Company_Id);
            DB.AddInParameter(cmd, "Receipt_id", DbType.String, Receipt_Id);
            DB.AddInParameter(cmd, "Receipt_Date", DbType.Date, Convert.ToDateTime(Receipt_Date));
            return DB.ExecuteDataSet(cmd);
        }

        /// <summary>
        /// Returns pending bills for the group in GrpNo within Company_Id; CodeNo is not sent.
        /// </summary>
        public DataSet SelectPendingGroupBills()
        {
            DataSet dsGrpPendingBills = new DataSet();
            DbCommand cmd;
            cmd = DB.GetStoredProcCommand("UspBillReceipt");
            DB.AddInParameter(cmd, "QryType", DbType.String, "PendingGroupBills");
            DB.AddInParameter(cmd, "GrpNo", DbType.String, GrpNo);
            DB.AddInParameter(cmd, "Company_Id", DbType.String, Company_Id);
            return DB.ExecuteDataSet(cmd);
        }

        /// <summary>
        /// Returns the Amt column of the first row as text, or an empty string when no row comes
        /// back. A DBNull Amt also yields an empty string through Convert.ToString.
        /// </summary>
        public string SelectPendingTotalGroupBills()
        {
            DataSet dsGrpPendingBills = new DataSet();
            DbCommand cmd;
            string strTotalAmount = "";
            cmd = DB.GetStoredProcCommand("UspBillReceipt");
            DB.AddInParameter(cmd, "QryType", DbType.String, "PendingTotalGroupBills");
            DB.AddInParameter(cmd, "GrpNo", DbType.String, GrpNo);
            DB.AddInParameter(cmd, "Company_Id", DbType.String, Company_Id);
            dsGrpPendingBills = DB.ExecuteDataSet(cmd);
            if (dsGrpPendingBills.Tables[0].Rows.Count > 0)
            {
                strTotalAmount = Convert.ToString(dsGrpPendingBills.Tables[0].Rows[0]["Amt"]);
            }
            return strTotalAmount;
        }
        
        //Interface Methods
        public void DeleteReceipt()
        {
            // Does nothing for an unsaved receipt. After deleting, Initialise returns the object
            // to an empty unsaved state, so a following SaveReceipt would insert a new row.
            if (mReceipt_Id != -1)
            {
                DeleteReceipt(mReceipt_Id);
                Initialise();
            }
        }

        public void SaveReceipt()
        {
            // Example: a new object with id -1 inserts and receives key 57, and calling
            // SaveReceipt again then updates row 57.
            if (mReceipt_Id == -1)
            {
                InsertNewReceipt();
            }
            else
            {
                UpdateReceipt();
            }
        }




        public void GetNewReceiptNo()
        {
            // Only unsaved receipts get a generated number, so a loaded receipt keeps its stored
            // number. Company_Id, Receipt_Date and Ass_Year should be set before calling this.
            if (mReceipt_Id == -1)
            {
                FindNewReceiptNo();
            }
        }


        /// <summary>
        /// Uses its own arguments, not the instance's CodeNo, Company_Id and Ass_Year fields,
        /// because the parameter names hide the properties of the same names.
        /// </summary>
        public DataSet SelectReceiptFromCode(string CodeNo, string Company_Id, string Ass_Year)
        {
            DataSet dsReceipt = new DataSet();
            DbCommand cmd;
            cmd = DB.GetStoredProcCommand("UspBillReceipt");
            DB.AddInParameter(cmd, "QryType", DbType.String, "SelectReceiptFromCode");
            DB.AddInParameter(cmd, "CodeNo", DbType.String, CodeNo);
            DB.AddInParameter(cmd, "Company_Id", DbType.String, Company_Id);
            DB.AddInParameter(cmd, "Ass_Year", DbType.String, Ass_Year);

            // Reads the ASP.NET session through HttpContext.Current, so this method needs a
            // current HTTP request. A non-null ArchiveData value is converted to a byte and passed
            // as Archive.
            if (System.Web.HttpContext.Current.Session["ArchiveData"] != null)
            {
                DB.AddInParameter(cmd, "Archive", DbType.Byte, Convert.ToByte(System.Web.HttpContext.Current.Session["ArchiveData"]));
            }
            if (mChequeDis)
            {
                DB.AddInParameter(cmd, "ChequeDis", DbType.String, "1");
            }
            return DB.ExecuteDataSet(cmd);
        } 

        /// <summary>
        /// Queries UspBillMaster rather than UspBillReceipt, asking for advance entries of the
        /// party in mCodeNo for the company and assessment year.
        /// </summary>
        public DataSet GetAdvanceReceiptForGrid()
        {
            DataSet dsReceipt = new DataSet();
            DbCommand cmd;
            cmd = DB.GetStoredProcCommand("UspBillMaster");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "AdvanceForGrid");
            DB.AddInParameter(cmd, "CodeNo", DbType.String, mCodeNo);
            DB.AddInParameter(cmd, "Company_Id", DbType.String, mCompany_Id);
            DB.AddInParameter(cmd, "Ass_Year", DbType.String, mAss_Year);
            return DB.ExecuteDataSet(cmd);
        }

        /// <summary>
        /// Moves mReceipt_Id to the receipt the procedure returns as the next one for the company
        /// and assessment year; with no row, the id stays unchanged. Only the id changes, so the
        /// other fields still describe the earlier receipt until the new id is loaded through the
        /// (id, string) constructor.
        /// </summary>
        public void SelectNextReceipt_Id()
        {
            DataSet dsReceipt = new DataSet();
            DbCommand cmd;
            cmd = DB.GetStoredProcCommand("UspBillReceipt");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "SelectNextReceipt_id");
            DB.AddInParameter(cmd, "@Receipt_id", DbType.String, mReceipt_Id);
            DB.AddInParameter(cmd, "@Company_id", DbType.String, mCompany_Id);
            DB.AddInParameter(cmd, "Ass_Year", DbType.String, mAss_Year);
            dsReceipt = DB.ExecuteDataSet(cmd);
            if (dsReceipt.Tables[0].Rows.Count > 0)
            {
                mReceipt_Id = Convert.ToInt32(dsReceipt.Tables[0].Rows[0]["Receipt_id"]);
            }
        }

        /// <summary>
        /// Mirrors SelectNextReceipt_Id in the other direction, with the same rules: no row leaves
        /// the id unchanged, and the other fields are not reloaded.
        /// </summary>
        public void SelectPrevioustReceipt_Id()
        {
            DataSet dsReceipt = new DataSet();
            DbCommand cmd;
            cmd = DB.GetStoredProcCommand("UspBillReceipt");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "SelectPrevioustReceipt_Id");
            DB.AddInParameter(cmd, "@Receipt_id", DbType.String, mReceipt_Id);
            DB.AddInParameter(cmd, "@Company_id", DbType.String, mCompany_Id);
            DB.AddInParameter(cmd, "Ass_Year", DbType.String, mAss_Year);
            dsReceipt = DB.ExecuteDataSet(cmd);
            if (dsReceipt.Tables[0].Rows.Count > 0)
            {
                mReceipt_Id = Convert.ToInt32(dsReceipt.Tables[0].Rows[0]["Receipt_id"]);
            }
        }

        /// <summary>
        /// Sets mReceipt_Id from the first row the procedure returns for the company and assessment
        /// year, without sending the current id. No row leaves the id unchanged.
        /// </summary>
        public void SelectTopReceipt_Id()
        {
            DataSet dsReceipt = new DataSet();
            DbCommand cmd;
            cmd = DB.GetStoredProcCommand("UspBillReceipt");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "SelectTopReceipt_Id");
            DB.AddInParameter(cmd, "@Company_id", DbType.String, mCompany_Id);
            DB.AddInParameter(cmd, "Ass_Year", DbType.String, mAss_Year);
            dsReceipt = DB.ExecuteDataSet(cmd);
            if (dsReceipt.Tables[0].Rows.Count > 0)
            {
                mReceipt_Id = Convert.ToInt32(dsReceipt.Tables[0].Rows[0]["Receipt_id"]);
            }
        }

        /// <summary>
        /// Counterpart of SelectTopReceipt_Id for the other end of the range, with the same no-row
        /// and no-reload behaviour.
        /// </summary>
        public void SelectBottomReceipt_Id()
        {
            DataSet dsReceipt = new DataSet();
            DbCommand cmd;
            cmd = DB.GetStoredProcCommand("UspBillReceipt");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "SelectBottomReceipt_Id");
            DB.AddInParameter(cmd, "@Company_id", DbType.String, mCompany_Id);
            DB.AddInParameter(cmd, "Ass_Year", DbType.String, mAss_Year);
            dsReceipt = DB.ExecuteDataSet(cmd);
            if (dsReceipt.Tables[0].Rows.Count > 0)
            {
                mReceipt_Id = Convert.ToInt32(dsReceipt.Tables[0].Rows[0]["Receipt_id"]);
            }
        }
        /// <summary>
        /// Takes the Bank_id of the first row returned for the party in mCodeNo and the company, or
        /// resets it to 0 when no row comes back. BankName and BankBranchName are left as they
        /// were.
        /// </summary>
        public void SelectPartyLastBank_Id()
        {
            DataSet dsPartyBankId = new DataSet();
            DbCommand cmd;
            cmd = DB.GetStoredProcCommand("UspBillReceipt");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "SelectBank_id");
            DB.AddInParameter(cmd, "@Company_id", DbType.String, mCompany_Id);
            DB.AddInParameter(cmd, "@Codeno", DbType.String, mCodeNo);
            dsPartyBankId = DB.ExecuteDataSet(cmd);
            if (dsPartyBankId.Tables[0].Rows.Count > 0)
            {
                mBank_id = Convert.ToInt32(dsPartyBankId.Tables[0].Rows[0]["Bank_id"]);
            }
            else
            {
                mBank_id = 0;
            }
        }
    }
}
