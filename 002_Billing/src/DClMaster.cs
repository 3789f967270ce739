/*
 * Maps one bill record (party, dates, GST and cess rates and amounts, and totals) onto fields, and
 * moves it to and from the database through the single stored procedure UspBillDCMaster, whose
 * QryType parameter picks each operation. DC_Id is the shared state that steers control. At -1 the
 * record is unsaved: SaveBill inserts it and takes the generated id, and otherwise SaveBill
 * updates that id. DeleteBill, the navigation methods and the id lookups move or reset DC_Id. The
 * lookups read CodeNo, Company_Id, Ass_Year and dc_date from the instance and write their results
 * back into it, so those keys are set first. For a new record, GetNewDCNo runs before SaveBill so
 * the insert carries the fetched dc_No.
 */
using System;
using System.Data;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Web.UI;
using System.Web;

namespace Billing
{
    /// <summary>
    /// Lookups write into the same fields that SaveBill later sends, so call order matters. For
    /// example, GetNewDCNo and SelectBillFromGroupCode change dc_No, dc_date and CostCenter, and a
    /// following insert uses those values as they stand.
    /// </summary>
    public class DClMaster
    {
        /// <summary>
        /// Read only by UpdateGuidBill, which writes it against the current DC_Id. No method here
        /// fills it from the database.
        /// </summary>
        public string Guid { get { return mGuid; } set { mGuid = value; } }
        /// <summary>
        /// Loaded from Is_sez by the loading constructor and sent as Int32 on insert and update.
        /// Initialise sets it to 0.
        /// </summary>
        public byte Issez { get { return mIssez; } set { mIssez = value; } }
        /// <summary>
        /// Sent on insert and update but not read back by the loading constructor. After a load it
        /// stays 0 unless the caller sets it before SaveBill.
        /// </summary>
        public int apply_UTGST { get { return mapply_UTGST; } set { mapply_UTGST = value; } }
        /// <summary>
        /// Created by a field initializer, so it exists before any constructor body runs, including
        /// the constructors that skip Initialise. Each method builds a fresh command on this one
        /// Database object.
        /// </summary>
        Database DB = new Function().GetDatabaseConnection(0, 0);

        /// <summary>
        /// -1 marks an unsaved record: SaveBill inserts, GetNewDCNo fetches a number, and
        /// DeleteBill and IsDeletableBill do nothing. SelectBillIdByNo can set 0, which is not -1,
        /// so SaveBill then takes the update path.
        /// </summary>
        private int mDC_Id = -1;
        private int mBill_id;
        private int mnotetype;
        /// <summary>
        /// UpdateBill does nothing while this is -1. The field initializer applies to every
        /// constructor, and the loading constructor does not read a company, so a loaded record
        /// keeps -1 until Company_Id is set.
        /// </summary>
        private int mCompany_Id = -1;
        private int groupbillnew = 1;
        /// <summary>
        /// Sent by InsertNewBill and SelectBillFromGroupCode. It is not loaded by the loading
        /// constructor and not reset by Initialise.
        /// </summary>
        private string mGrpNo;
        private string mCodeNo;
        private string mGuid;
        private string mGstinNo;
        private string mIGSTGstinNo;

        /// <summary>
        /// The GST rates and amounts are loaded by the loading constructor but are not reset by
        /// Initialise. Insert and update declare them as DbType.String even though they are
        /// doubles.
        /// </summary>
        private double mCGST_Rate;
        private double mSGST_Rate;
        private double mIGST_Rate;
        private double mCGST_Amount;
        private double mSGST_Amount;
        private double mIGST_Amount;
        private int mIsRegwork;

        private int mName_Id;
        private int mreason_id;
        private string mreason_other;
        private byte mName_Flag=1;
        private int mAddress_Id;
        private byte mAddress_Flag=1;
        private string mdc_No;
        /// <summary>
        /// Sent only by InsertNewBill, and only when FromImport is true.
        /// </summary>
        private string mdc_No_Type;
        /// <summary>
        /// Kept as text and converted at each use. Initialise leaves it as an empty string, and
        /// Convert.ToDateTime throws FormatException on that, so a date must be set before
        /// InsertNewBill or InsertBillAdjLedger.
        /// </summary>
        private string mdc_date;
        /// <summary>
        /// Set by SelectReturnIncome. A missing row or an empty value gives 0.
        /// </summary>
        private long mReturn_Income;
        private long mPYReturn_Income;
        private string mReturn_Date;
        /// <summary>
        /// Total_Amount and Grand_Total are whole numbers. Loading goes through Convert.ToInt32,
        /// which rounds a fractional numeric value to the nearest integer, with halves going to
        /// even.
        /// </summary>
        private int mTotal_Amount;
        private int mGrand_Total = 0;
        private double mStax_Rate;
        private double mStax_Amount;
        private double mEdcess_Rate;
        private double mEdcess_Amount;
        private double mSWcess_Rate;
        private double mSWcess_Amount;
        private double mKKcess_Rate;
        private double mKKcess_Amount;
        private double mHEdcess_Rate;
        private double mHEdcess_Amount;
        private string mAss_Year;
        /// <summary>
        /// NoofCopies_Print and CostCenter are sent with DbType.String on insert and update.
        /// </summary>
        private int mNoofCopies_Print;
        private int mCostCenter;
        /// <summary>
        /// The Last1 and Last2 fields are filled only by SelectLast2Bill, and only as display
        /// strings.
        /// </summary>
        private string mDC_IdLast1;
        private string mdc_NoLast1;
        private string mdc_dateLast1;
        private string mGrand_TotalLast1;
        private string mDC_IdLast2;
        private string mdc_NoLast2;
        private string mdc_dateLast2;
        private string mGrand_TotalLast2;
        /// <summary>
        /// Set by SelectAdvanceReceiptAmount and not reset by Initialise.
        /// </summary>
        private int mBill_ReceiptAdAmt;
        /// <summary>
        /// Holds the scalar returned by IsDeletableBill. Initialise sets it to 0.
        /// </summary>
        private int mDeletableBill;

        private bool mFromImport;

        //For Bill Adjustment with Ledger Report
        private string mParticular;
        /// <summary>
        /// A separate value from mAss_Year. InsertBillAdjLedger sends both.
        /// </summary>
        private string mAssesment_year;
        /// <summary>
        /// A float that InsertBillAdjLedger sends as DbType.Double. The widening keeps float
        /// precision, about seven significant digits.
        /// </summary>
        private float mAmount;
        private string mForum;
        private string mCasrref;

        private string mplace_ofsupply;
        private int mapply_UTGST;
        private byte mIssez;

        public int IsRegwork
        {
            get { return mIsRegwork; }
            set { mIsRegwork = value; }
        }

        /// <summary>
        /// Setting -1 makes the next SaveBill insert. Any other value makes it update the row with
        /// that id.
        /// </summary>
        public int DC_Id
        {
            get { return mDC_Id; }
            set { mDC_Id = value; }
        }

        public int bill_Id
        {
            get { return mBill_id; }
            set { mBill_id = value; }
        }

        public int notetype
        {
            get { return mnotetype; }
            set { mnotetype = value; }
        }

        /// <summary>
        /// Must be something other than -1 before SaveBill can update an existing record.
        /// </summary>
        public int Company_Id
        {
            get { return mCompany_Id; }
            set { mCompany_Id = value; }
        }

        public string place_ofsupply
        {
            get
            {
                return mplace_ofsupply;
            }
            set
            {
                mplace_ofsupply = value;
            }
        }

        public string GrpNo
        {
            get { return mGrpNo; }
            set { mGrpNo = value; }
        }

        public string Forum
        {
            get { return mForum; }
            set { mForum = value; }
        }

        public string CaseRef
        {
            get { return mCasrref; }
            set { mCasrref = value; }
        }

        public string CodeNo
        {
            get { return mCodeNo; }
            set { mCodeNo = value; }
        }

        public string GstinNo
        {
            get { return mGstinNo; }
            set { mGstinNo = value; }
        }

        public double CGST_Rate
        {
            get { return mCGST_Rate; }
            set { mCGST_Rate = value; }
        }

        public double SGST_Rate
        {
            get { return mSGST_Rate; }
            set { mSGST_Rate = value; }
        }

        public double IGST_Rate
        {
            get { return mIGST_Rate; }
            set { mIGST_Rate = value; }
        }

        public double CGST_Amount
        {
            get { return mCGST_Amount; }
            set { mCGST_Amount = value; }
        }

        public double SGST_Amount
        {
            get { return mSGST_Amount; }
            set { mSGST_Amount = value; }
        }

        public double IGST_Amount
        {
            get { return mIGST_Amount; }
            set { mIGST_Amount = value; }
        }


        public int reason_id
        {
            get { return mreason_id; }
            set { mreason_id = value; }
        }

        public string reason_other
        {
            get { return mreason_other; }
            set { mreason_other = value; }
        }

        public int Name_Id
        {
            get { return mName_Id; }
            set { mName_Id = value; }
        }

        public byte Name_Flag
        {
            get { return mName_Flag; }
            set { mName_Flag = value; }
        }

        public int Address_Id
        {
            get { return mAddress_Id; }
            set { mAddress_Id = value; }
        }

        public byte Address_Flag
        {
            get { return mAddress_Flag; }
            set { mAddress_Flag = value; }
        }

        public string dc_No
        {
            get { return mdc_No; }
            set { mdc_No = value; }
        }

        public string dc_No_Type
        {
            get { return mdc_No_Type; }
            set { mdc_No_Type = value; }
        }

        /// <summary>
        /// Must be text that Convert.ToDateTime can parse before InsertNewBill or
        /// InsertBillAdjLedger runs. The navigation methods overwrite it with the stored value
        /// converted by Convert.ToString.
        /// </summary>
        public string dc_date
        {
            get { return mdc_date; }
            set { mdc_date = value; }
        }

        public long Return_Income
        {
            get { return mReturn_Income; }
            set { mReturn_Income = value; }
        }

        public long PYReturn_Income
        {
            get { return mPYReturn_Income; }
            set { mPYReturn_Income = value; }
        }

        public string Return_Date
        {
            get { return mReturn_Date; }
            set { mReturn_Date = value; }
        }

        public int Total_Amount
        {
            get { return mTotal_Amount; }
            set { mTotal_Amount = value; }
        }

        public double Stax_Rate
        {
            get { return mStax_Rate; }
            set { mStax_Rate = value; }
        }

        public double Stax_Amount
        {
            get { return mStax_Amount; }
            set { mStax_Amount = value; }
        }

        public double Edcess_Rate
        {
            get { return mEdcess_Rate; }
            set { mEdcess_Rate = value; }
        }

        public double Edcess_Amount
        {
            get { return mEdcess_Amount; }
            set { mEdcess_Amount = value; }
        }

        public double SWcess_Rate
        {
            get { return mSWcess_Rate; }
            set { mSWcess_Rate = value; }
        }

        public double SWcess_Amount
        {
            get { return mSWcess_Amount; }
            set { mSWcess_Amount = value; }
        }

        public double KKcess_Rate
        {
            get { return mKKcess_Rate; }
            set { mKKcess_Rate = value; }
        }

        public double KKcess_Amount
        {
            get { return mKKcess_Amount; }
            set { mKKcess_Amount = value; }
        }

        public double HEdcess_Rate
        {
            get { return mHEdcess_Rate; }
            set { mHEdcess_Rate = value; }
        }

        public double HEdcess_Amount
        {
            get { return mHEdcess_Amount; }
            set { mHEdcess_Amount = value; }
        }

        public int Grand_Total
        {
            get { return mGrand_Total; }
            set { mGrand_Total = value; }
        }

        public string Ass_Year
        {
            get { return mAss_Year; }
            set { mAss_Year = value; }
        }

        public int NoofCopies_Print
        {
            get { return mNoofCopies_Print; }
            set { mNoofCopies_Print = value; }
        }

        public int CostCenter
        {
            get { return mCostCenter; }
            set { mCostCenter = value; }
        }


        public string DC_IdLast2
        {
            get { return mDC_IdLast2; }
            set { mDC_IdLast2 = value; }
        }

        public string DC_IdLast1
        {
            get { return mDC_IdLast1; }
            set { mDC_IdLast1 = value; }
        }

        public string dc_NoLast1
        {
            get { return mdc_NoLast1; }
            set { mdc_NoLast1 = value; }
        }

        public string dc_dateLast1
        {
            get { return mdc_dateLast1; }
            set { mdc_dateLast1 = value; }
        }

        public string Grand_TotalLast1
        {
            get { return mGrand_TotalLast1; }
            set { mGrand_TotalLast1 = value; }
        }

        public string dc_NoLast2
        {
            get { return mdc_NoLast2; }
            set { mdc_NoLast2 = value; }
        }

        public string dc_dateLast2
        {
            get { return mdc_dateLast2; }
            set { mdc_dateLast2 = value; }
        }

        public string Grand_TotalLast2
        {
            get { return mGrand_TotalLast2; }
            set { mGrand_TotalLast2 = value; }
        }

        public int Bill_ReceiptAdAmt
        {
            get { return mBill_ReceiptAdAmt; }
            set { mBill_ReceiptAdAmt = value; }
        }

        /// <summary>
        /// Meaningful only after IsDeletableBill has run for a stored record.
        /// </summary>
        public int DeletableBill
        {
            get { return mDeletableBill; }
            set { mDeletableBill = value; }
        }

        public bool FromImport
        {
            get { return mFromImport; }
            set { mFromImport = value; }
        }

        public string Particular
        {
            get { return mParticular; }
            set { mParticular = value; }
        }

        public string Assesment_Year
        {
            get { return mAssesment_year; }
            set { mAssesment_year = value; }
        }

        public float Amount
        {
            get { return mAmount; }
            set { mAmount = value; }
        }

        /// <summary>
        /// Writes Guid to the row with the current DC_Id, passing both as DbType.String. There is
        /// no -1 check here, so on an unsaved record the procedure receives -1 as the id.
        /// </summary>
        public void UpdateGuidBill()
        {
            DbCommand DBCommand = DB.GetStoredProcCommand("UspBillDCMaster");
            DB.AddInParameter(DBCommand, "@QryType", DbType.String, "UpdateGuid");
            DB.AddInParameter(DBCommand, "@DC_Id", DbType.String, mDC_Id);
            DB.AddInParameter(DBCommand, "@ColumnValue", DbType.String, mGuid);
            DB.ExecuteNonQuery(DBCommand);
        }

        /// <summary>
        /// Initialise is called only by this constructor, so only here do the string fields start
        /// as empty strings rather than null.
        /// </summary>
        public DClMaster()
        {
            Initialise();
        }

        //Bill Adjustment with Ledger Report
        public DClMaster(int DC_Id, int Company_id, string CodeNo, string Ass_Year)
        {
            // Sets only the four keys that InsertBillAdjLedger and the lookups use. mdc_date stays
            // null, and Convert.ToDateTime on a null string returns DateTime.MinValue rather than
            // throwing, so InsertBillAdjLedger would send that value unless dc_date is set.
            mDC_Id = DC_Id;
            mCompany_Id = Company_id;
            mCodeNo = CodeNo;
            mAss_Year = Ass_Year;
        }

        /// <summary>
        /// Stores only the id, which is enough for DeleteBill, IsDeletableBill and UpdateGuidBill.
        /// Company_Id stays -1, so a SaveBill call reaches UpdateBill and writes nothing.
        /// </summary>
        public DClMaster(int DC_Id)
        {
            mDC_Id = DC_Id;
        }

        /// <summary>
        /// Loads one note by id. If no row comes back, DC_Id is reset to -1, so a later SaveBill
        /// inserts a new note instead of updating. If any step throws, the exception reaches the
        /// caller. This constructor does not call
        /// Initialise, so string fields the query does not fill stay null.
        /// </summary>
        public DClMaster(int DC_Id, string Str)
        {
            mDC_Id = DC_Id;
            // Passing -1 skips the query and leaves every field at its declared default.
            if (mDC_Id != -1)
            {
                try
                {
                    DataSet DS = new DataSet();
                    DbCommand DBCommand = DB.GetStoredProcCommand("UspBillDCMaster");
                    DB.AddInParameter(DBCommand, "@QryType", DbType.String, "GetBillById");
                    DB.AddInParameter(DBCommand, "@DC_Id", DbType.Int32, mDC_Id);

                    DS = DB.ExecuteDataSet(DBCommand);
                    if (DS.Tables[0].Rows.Count > 0)
                    {
                        mreason_other = DS.Tables[0].Rows[0]["reason_other"].ToString();
                        mreason_id = Convert.ToInt32(DS.Tables[0].Rows[0]["reason_id"]);
                        mBill_id = Convert.ToInt32(DS.Tables[0].Rows[0]["Bill_id"]);
                        mnotetype = Convert.ToInt32(DS.Tables[0].Rows[0]["notetype"]);
                        mCodeNo = Convert.ToString(DS.Tables[0].Rows[0]["CodeNo"]);
                        mplace_ofsupply = Convert.ToString(DS.Tables[0].Rows[0]["place_ofsupply"]);
                        mGstinNo = Convert.ToString(DS.Tables[0].Rows[0]["GstinNo"]);

                        mCGST_Rate = Convert.ToDouble(DS.Tables[0].Rows[0]["CGST_Rate"]);
                        mSGST_Rate = Convert.ToDouble(DS.Tables[0].Rows[0]["SGST_Rate"]);
                        mIGST_Rate = Convert.ToDouble(DS.Tables[0].Rows[0]["IGST_Rate"]);

                        mCGST_Amount = Convert.ToDouble(DS.Tables[0].Rows[0]["CGST_Amount"]);
                        mSGST_Amount = Convert.ToDouble(DS.Tables[0].Rows[0]["SGST_Amount"]);
                        mIGST_Amount = Convert.ToDouble(DS.Tables[0].Rows[0]["IGST_Amount"]);

                        mdc_No = Convert.ToString(DS.Tables[0].Rows[0]["dc_No"]);
                        mForum = Convert.ToString(DS.Tables[0].Rows[0]["Forum"]);
                        mCasrref = Convert.ToString(DS.Tables[0].Rows[0]["caseref"]);
                        mdc_date = Convert.ToString(DS.Tables[0].Rows[0]["dc_date"]);


                        mTotal_Amount = Convert.ToInt32(DS.Tables[0].Rows[0]["Total_Amount"]);
                        mStax_Rate = Convert.ToDouble(DS.Tables[0].Rows[0]["Stax_Rate"]);
                        mStax_Amount = Convert.ToDouble(DS.Tables[0].Rows[0]["Stax_Amount"]);
                        mEdcess_Rate = Convert.ToDouble(DS.Tables[0].Rows[0]["EdCess_Rate"]);
                        mEdcess_Amount = Convert.ToDouble(DS.Tables[0].Rows[0]["EdCess_Amount"]);
                        mSWcess_Rate = Convert.ToDouble(DS.Tables[0].Rows[0]["SWCess_Rate"]);
                        mSWcess_Amount = Convert.ToDouble(DS.Tables[0].Rows[0]["SWCess_Amount"]);
                        mKKcess_Rate = Convert.ToDouble(DS.Tables[0].Rows[0]["KKCess_Rate"]);
                        mKKcess_Amount = Convert.ToDouble(DS.Tables[0].Rows[0]["KKCess_Amount"]);

                        mHEdcess_Rate = Convert.ToDouble(DS.Tables[0].Rows[0]["HEdCess_Rate"]);
                        mHEdcess_Amount = Convert.ToDouble(DS.Tables[0].Rows[0]["HEdCess_Amount"]);
                        mAss_Year = Convert.ToString(DS.Tables[0].Rows[0]["Ass_Year"]);

                        mGrand_Total = Convert.ToInt32(DS.Tables[0].Rows[0]["Grand_Total"]);
                        // Convert.ToInt16 limits the copy count to the Int16 range. A larger
                        // stored value throws and the load fails.
                        mNoofCopies_Print = Convert.ToInt16(DS.Tables[0].Rows[0]["NoofCopies_Print"]);

                        mCostCenter = Convert.ToInt16(DS.Tables[0].Rows[0]["CostCenterID"]);
                        // Is_sez must fit in a byte, or the load fails.
                        mIssez = Convert.ToByte(DS.Tables[0].Rows[0]["Is_sez"]);
                    }
                    else
                    {
                        mDC_Id = -1;
                    }
                }
                catch (Exception ex)
                {
                    mDC_Id = -1;
                    // The bare throw keeps the original stack trace.
                    throw;
                }
            }
        }

        /// <summary>
        /// Resets the identity fields and most text and amount fields to empty or zero. It leaves
        /// untouched the GST fields, the cess fields other than Stax, GrpNo, GstinNo, dc_No_Type,
        /// NoofCopies_Print, Grand_Total, the Last1 and Last2 fields, the return-income fields, the
        /// advance amount and Guid. After DeleteBill, those untouched values carry over into any
        /// following insert.
        /// </summary>
        private void Initialise()
        {
            mIssez = 0;
            mDC_Id = -1;
            mBill_id = 0;
            mnotetype = 0;
            mCompany_Id = -1;
            mapply_UTGST = 0;
            mplace_ofsupply = "";
            mCodeNo = "";
            mName_Id = 0;
            mreason_id = 0;
            mreason_other = "";
            mName_Flag = 1;
            mAddress_Id = 0;
            mAddress_Flag = 1;
            mdc_No = "";
            mdc_date = "";
            mTotal_Amount = 0;

            mStax_Rate = 0;
            mStax_Amount = 0;

            mAss_Year = "";
            mCostCenter = 0;
            mDeletableBill = 0;
            mFromImport = false;
            //Bill Adjustment with Ledger Report
            mParticular = "";
            mAssesment_year = "";
            mAmount = 0;
            mForum = "";
            mCasrref = "";
        }

        private void InsertNewBill()
        {
            DbCommand DBCommand = DB.GetStoredProcCommand("UspBillDCMaster");
            DB.AddInParameter(DBCommand, "@QryType", DbType.String, "InsertBill");
            DB.AddInParameter(DBCommand, "@Is_sez", DbType.Int32, mIssez);
            DB.AddInParameter(DBCommand, "@apply_UTGST", DbType.Int32, mapply_UTGST);
            DB.AddInParameter(DBCommand, "@Company_Id", DbType.Int32, mCompany_Id);
            DB.AddInParameter(DBCommand, "@Bill_id", DbType.Int32, mBill_id);
            DB.AddInParameter(DBCommand, "@notetype", DbType.Int32, mnotetype);
            DB.AddInParameter(DBCommand, "@CodeNo", DbType.String, mCodeNo);

            DB.AddInParameter(DBCommand, "@place_ofsupply", DbType.String, mplace_ofsupply);
            DB.AddInParameter(DBCommand, "@GstinNo", DbType.String, mGstinNo);
            DB.AddInParameter(DBCommand, "@CGST_Rate", DbType.String, mCGST_Rate);
            DB.AddInParameter(DBCommand, "@SGST_Rate", DbType.String, mSGST_Rate);
            DB.AddInParameter(DBCommand, "@IGST_Rate", DbType.String, mIGST_Rate);
            DB.AddInParameter(DBCommand, "@CGST_Amount", DbType.String, mCGST_Amount);
            DB.AddInParameter(DBCommand, "@SGST_Amount", DbType.String, mSGST_Amount);
            DB.AddInParameter(DBCommand, "@IGST_Amount", DbType.String, mIGST_Amount);


            DB.AddInParameter(DBCommand, "@GrpNo", DbType.String, mGrpNo);
            // @Name_Id and @reason_id are declared Int16, so ids outside the Int16 range fail when
            // the parameter value is converted.
            DB.AddInParameter(DBCommand, "@Name_Id", DbType.Int16, mName_Id);
            DB.AddInParameter(DBCommand, "@reason_id", DbType.Int16, mreason_id);
            DB.AddInParameter(DBCommand, "@reason_other", DbType.String, mreason_other);
            DB.AddInParameter(DBCommand, "@Name_Flag", DbType.Byte, 1);
            DB.AddInParameter(DBCommand, "@Address_Id", DbType.String, mAddress_Id);
            DB.AddInParameter(DBCommand, "@Address_Flag", DbType.Byte, 1);
            DB.AddInParameter(DBCommand, "@dc_No", DbType.String, mdc_No);
            DB.AddInParameter(DBCommand, "@forum", DbType.String, mForum);
            DB.AddInParameter(DBCommand, "@caseref", DbType.String, mCasrref);
            // Convert.ToDateTime runs while the command is still being built, so an empty or
            // unparsable dc_date throws here, before anything reaches the database.
            DB.AddInParameter(DBCommand, "@dc_date", DbType.Date, Convert.ToDateTime(mdc_date));
            DB.AddInParameter(DBCommand, "@Total_Amount", DbType.Int32, mTotal_Amount);

            DB.AddInParameter(DBCommand, "@Stax_Rate", DbType.Double, mStax_Rate);

            DB.AddInParameter(DBCommand, "@Stax_Amount", DbType.Double, mStax_Amount);
            DB.AddInParameter(DBCommand, "@EdCess_Rate", DbType.Double, mEdcess_Rate);
            DB.AddInParameter(DBCommand, "@EdCess_Amount", DbType.Double, mEdcess_Amount);
            DB.AddInParameter(DBCommand, "@SWCess_Rate", DbType.Double, mSWcess_Rate);
            DB.AddInParameter(DBCommand, "@SWCess_Amount", DbType.Double, mSWcess_Amount);
            DB.AddInParameter(DBCommand, "@KKCess_Rate", DbType.Double, mKKcess_Rate);
            DB.AddInParameter(DBCommand, "@KKCess_Amount", DbType.Double, mKKcess_Amount);
            DB.AddInParameter(DBCommand, "@HEdCess_Rate", DbType.Double, mHEdcess_Rate);
            DB.AddInParameter(DBCommand, "@HEdCess_Amount", DbType.Double, mHEdcess_Amount);
            DB.AddInParameter(DBCommand, "@Grand_Total", DbType.Int32, mGrand_Total);
            DB.AddInParameter(DBCommand, "@Ass_Year", DbType.String, mAss_Year);
            DB.AddInParameter(DBCommand, "@NoofCopies_Print", DbType.String, mNoofCopies_Print);
            DB.AddInParameter(DBCommand, "@CostCenterID", DbType.String, mCostCenter);
            // An imported record supplies its own dc_No_Type and sets @FromImport. Otherwise
            // neither parameter is added.
            if (this.mFromImport)
            {
                DB.AddInParameter(DBCommand, "@dc_No_Type", DbType.String, mdc_No_Type);
                DB.AddInParameter(DBCommand, "@FromImport", DbType.Boolean, 1);
            }
            // The procedure has to assign @NewBillId. A DBNull there makes Convert.ToInt32 throw
            // after the command has already run.
            DB.AddOutParameter(DBCommand, "@NewBillId", DbType.Int32, 20);
            
            DB.ExecuteNonQuery(DBCommand);

            mDC_Id = Convert.ToInt32(DB.GetParameterValue(DBCommand, "@NewBillId"));
        }

        /// <summary>
        /// Does nothing, with no error, while mCompany_Id is -1. CodeNo, GrpNo, dc_No, Ass_Year and
        /// dc_No_Type are not sent, so changes to them are not written by this path.
        /// </summary>
        private void UpdateBill()
        {
            if (mCompany_Id != -1)
            {
                DbCommand DBCommand = DB.GetStoredProcCommand("UspBillDCMaster");
                DB.AddInParameter(DBCommand, "@QryType", DbType.String, "UpdateBill");
                DB.AddInParameter(DBCommand, "@Is_sez", DbType.Int32, mIssez);
                DB.AddInParameter(DBCommand, "@Bill_id", DbType.Int32, mBill_id);
                DB.AddInParameter(DBCommand, "@notetype", DbType.Int32, mnotetype);
                DB.AddInParameter(DBCommand, "@apply_UTGST", DbType.Int32, mapply_UTGST);                                
                DB.AddInParameter(DBCommand, "@place_ofsupply", DbType.String, mplace_ofsupply);
                DB.AddInParameter(DBCommand, "@GstinNo", DbType.String, mGstinNo);
                DB.AddInParameter(DBCommand, "@CGST_Rate", DbType.String, mCGST_Rate);
                DB.AddInParameter(DBCommand, "@SGST_Rate", DbType.String, mSGST_Rate);
                DB.AddInParameter(DBCommand, "@IGST_Rate", DbType.String, mIGST_Rate);
                DB.AddInParameter(DBCommand, "@CGST_Amount", DbType.String, mCGST_Amount);
                DB.AddInParameter(DBCommand, "@SGST_Amount", DbType.String, mSGST_Amount);
                DB.AddInParameter(DBCommand, "@IGST_Amount", DbType.String, mIGST_Amount);

                DB.AddInParameter(DBCommand, "@DC_Id", DbType.Int32, mDC_Id);
                DB.AddInParameter(DBCommand, "@Company_Id", DbType.Int32, mCompany_Id);

                DB.AddInParameter(DBCommand, "@Name_Id", DbType.Int16, mName_Id);
                DB.AddInParameter(DBCommand, "@reason_id", DbType.Int16, mreason_id);
                DB.AddInParameter(DBCommand, "@reason_other", DbType.String, mreason_other);

                DB.AddInParameter(DBCommand, "@Name_Flag", DbType.Byte, 1);
                DB.AddInParameter(DBCommand, "@Address_Id", DbType.String, mAddress_Id);
                DB.AddInParameter(DBCommand, "@Address_Flag", DbType.Byte, 1);

                // Unlike the insert, this passes the stored string with DbType.Date and leaves the
                // conversion to the data provider when the command runs.
                DB.AddInParameter(DBCommand, "@dc_date", DbType.Date, mdc_date);
                DB.AddInParameter(DBCommand, "@Total_Amount", DbType.Int32, mTotal_Amount);
             
                DB.AddInParameter(DBCommand, "@Stax_Rate", DbType.Double, mStax_Rate);
     
                DB.AddInParameter(DBCommand, "@forum", DbType.String, mForum);
                DB.AddInParameter(DBCommand, "@caseref", DbType.String, mCasrref);

                DB.AddInParameter(DBCommand, "@Stax_Amount", DbType.Double, mStax_Amount);
                DB.AddInParameter(DBCommand, "@EdCess_Rate", DbType.Double, mEdcess_Rate);
                DB.AddInParameter(DBCommand, "@EdCess_Amount", DbType.Double, mEdcess_Amount);
                DB.AddInParameter(DBCommand, "@HEdCess_Rate", DbType.Double, mHEdcess_Rate);
                DB.AddInParameter(DBCommand, "@HEdCess_Amount", DbType.Double, mHEdcess_Amount);

                DB.AddInParameter(DBCommand, "@Grand_Total", DbType.Int32, mGrand_Total);
                DB.AddInParameter(DBCommand, "@NoofCopies_Print", DbType.String, mNoofCopies_Print);
                DB.AddInParameter(DBCommand, "@CostCenterID", DbType.String, mCostCenter);

                DB.AddInParameter(DBCommand, "@SWCess_Rate", DbType.Double, mSWcess_Rate);
                DB.AddInParameter(DBCommand, "@SWCess_Amount", DbType.Double, mSWcess_Amount);
                DB.AddInParameter(DBCommand, "@KKCess_Rate", DbType.Double, mKKcess_Rate);
                DB.AddInParameter(DBCommand, "@KKCess_Amount", DbType.Double, mKKcess_Amount);
               
                DB.ExecuteNonQuery(DBCommand);
            }
        }

        private void DeleteBill(int DC_Id)
        {
            // Runs QryType DeleteBill for the current record. The public DeleteBill guards against
            // -1 and resets the object afterwards.
            DbCommand DBCommand = DB.GetStoredProcCommand("UspBillDCMaster");
            DB.AddInParameter(DBCommand, "@QryType", DbType.String, "DeleteBill");
            DB.AddInParameter(DBCommand, "@DC_Id", DbType.String, mDC_Id);
            DB.ExecuteNonQuery(DBCommand);
        }

        private void IsDeletableBill(int DC_Id)
        {
            DbCommand DBCommand = DB.GetStoredProcCommand("UspBillDCMaster");
            DB.AddInParameter(DBCommand, "@QryType", DbType.String, "IsDeletableBill");
            DB.AddInParameter(DBCommand, "@DC_Id", DbType.String, mDC_Id);

            // If the command returns no row, the null scalar becomes 0 through Convert.ToInt32,
            // while DBNull would throw InvalidCastException.
            this.mDeletableBill = Convert.ToInt32(DB.ExecuteScalar(DBCommand));
        }

        /// <summary>
        /// Asks the procedure for the next number for this company, date and year through a
        /// 20-character output parameter, and stores it in mdc_No. A DBNull output becomes an empty
        /// string through Convert.ToString.
        /// </summary>
        private void FindNewDCNo()
        {
            DbCommand DBCommand = DB.GetStoredProcCommand("UspBillDCMaster");
            DB.AddInParameter(DBCommand, "@QryType", DbType.String, "GetNewDCNo");
            DB.AddInParameter(DBCommand, "@company_id", DbType.Int32, mCompany_Id);
            DB.AddInParameter(DBCommand, "@dc_date", DbType.Date, mdc_date);
            DB.AddInParameter(DBCommand, "@Ass_Year", DbType.String, mAss_Year);

            DB.AddOutParameter(DBCommand, "@New_dc_No", DbType.String, 20);
            DB.ExecuteNonQuery(DBCommand);

            mdc_No = Convert.ToString(DB.GetParameterValue(DBCommand, "@New_dc_No"));
        }

        /// <summary>
        /// Uses no instance fields and returns the scalar for the given bill id as a decimal. A
        /// null result becomes 0, while DBNull throws.
        /// </summary>
        public decimal GetTotalDebitCredit(int bill_id)
        {
            DbCommand DBCommand = DB.GetStoredProcCommand("UspBillDCMaster");
            DB.AddInParameter(DBCommand, "@QryType", DbType.String, "GetTotalDebiCreditbyBillid");
            DB.AddInParameter(DBCommand, "@bill_id", DbType.Int32, bill_id);
            return Convert.ToDecimal( DB.ExecuteScalar(DBCommand));
        }
       
        /// <summary>
        /// For a stored record, deletes the row and calls Initialise, which sets both DC_Id and
        /// Company_Id back to -1, so a following SaveBill would insert. With DC_Id at -1, nothing
        /// happens.
        /// </summary>
        public void DeleteBill()
        {
            if (mDC_Id != -1)
            {
                DeleteBill(mDC_Id);
                Initialise();
            }
        }

        /// <summary>
        /// With DC_Id at -1, no query runs and DeletableBill keeps whatever value it already had (0
        /// after Initialise).
        /// </summary>
        public void IsDeletableBill()
        {
            if (mDC_Id != -1)
            {
                IsDeletableBill(mDC_Id);
            }
        }

        /// <summary>
        /// Chooses insert or update only by testing mDC_Id against -1. For example, new DClMaster()
        /// starts at -1, so InsertNewBill runs and sets mDC_Id to the returned key, say 57; the
        /// next SaveBill then runs UpdateBill for 57.
        /// </summary>
        public void SaveBill()
        {
            if (mDC_Id == -1)
            {
                InsertNewBill();
            }
            else
            {
                UpdateBill();
            }
        }

        public int setgroupbillnew { get { return groupbillnew; } set { groupbillnew = value; } }

        //Bill Adjustment with Ledger Report
        public void InsertBillAdjLedger()
        {
            // Inserts an adjustment row using the keys from the four-argument constructor plus
            // Particular, Assesment_Year and Amount, then stores the returned @NewBillId in
            // mDC_Id. GST, SWcess and KKcess values are not sent.
            DbCommand DBCommand = DB.GetStoredProcCommand("UspBillDCMaster");
            DB.AddInParameter(DBCommand, "@QryType", DbType.String, "InsertBillAdjLedger");

            DB.AddInParameter(DBCommand, "@Company_Id", DbType.Int32, mCompany_Id);
            DB.AddInParameter(DBCommand, "@CodeNo", DbType.String, mCodeNo);

            DB.AddInParameter(DBCommand, "@dc_No", DbType.String, mdc_No);
            // Converts immediately, so an empty dc_date throws FormatException before the command
            // runs.
            DB.AddInParameter(DBCommand, "@dc_date", DbType.Date, Convert.ToDateTime(mdc_date));
            DB.AddInParameter(DBCommand, "@Total_Amount", DbType.Int32, mTotal_Amount);
            DB.AddInParameter(DBCommand, "@Stax_Rate", DbType.Double, mStax_Rate);

            DB.AddInParameter(DBCommand, "@Stax_Amount", DbType.Double, mStax_Amount);
            DB.AddInParameter(DBCommand, "@EdCess_Rate", DbType.Double, mEdcess_Rate);
            DB.AddInParameter(DBCommand, "@EdCess_Amount", DbType.Double, mEdcess_Amount);
            DB.AddInParameter(DBCommand, "@HEdCess_Rate", DbType.Double, mHEdcess_Rate);
            DB.AddInParameter(DBCommand, "@HEdCess_Amount", DbType.Double, mHEdcess_Amount);
            DB.AddInParameter(DBCommand, "@Grand_Total", DbType.Int32, mGrand_Total);
            DB.AddInParameter(DBCommand, "@Ass_Year", DbType.String, mAss_Year);
            DB.AddInParameter(DBCommand, "@CostCenterID", DbType.String, mCostCenter);

            DB.AddInParameter(DBCommand, "@Particular", DbType.String, mParticular);
            DB.AddInParameter(DBCommand, "@Assesment_Year", DbType.String, mAssesment_year);
            DB.AddInParameter(DBCommand, "@Amount", DbType.Double, mAmount);

            DB.AddOutParameter(DBCommand, "@NewBillId", DbType.Int32, 20);
            DB.ExecuteNonQuery(DBCommand);

            mDC_Id = Convert.ToInt32(DB.GetParameterValue(DBCommand, "@NewBillId"));
        }

        /// <summary>
        /// Fetches a number only for an unsaved record, so a stored record keeps its dc_No.
        /// Company_Id, dc_date and Ass_Year need to be set first, because they are the lookup keys.
        /// </summary>
        public void GetNewDCNo()
        {
            if (mDC_Id == -1)
            {
                FindNewDCNo();
            }
        }

        /// <summary>
        /// Reads the CodeNo and Ass_Year properties and compares the first column of the first row
        /// as text. "1" gives "free case", "2" gives "Fee with Firm" and "3" gives "Other Case".
        /// Any other value, no table, or no rows gives an empty string.
        /// </summary>
        public string get_PartyActDeactFreecase()
        {
            string strscript = "";
            DataSet DS = new DataSet();
            DbCommand DBCommand = DB.GetStoredProcCommand("UspBillDCMaster");

            DB.AddInParameter(DBCommand, "QryType", DbType.String, "getActive_deactiveParty");
            DB.AddInParameter(DBCommand, "CodeNo", DbType.String, CodeNo);
            DB.AddInParameter(DBCommand, "Ass_Year", DbType.String, Ass_Year);

            DS = DB.ExecuteDataSet(DBCommand);
            if (DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
            {
                string actcasemail = DS.Tables[0].Rows[0][0].ToString();
                if (actcasemail == "1")
                {
                    strscript = "free case";
                }
                if (actcasemail == "2")
                {
                    strscript = "Fee with Firm";
                }
                if (actcasemail == "3")
                {
                    strscript = "Other Case";
                }
            }
            return strscript;
        }

        /// <summary>
        /// Fills the Last1 and Last2 display fields for the code, company and year. With two or
        /// more rows, row 0 goes to Last2 and row 1 to Last1, with dates shortened by
        /// ToShortDateString, and further rows are ignored. With one row, Last2 is blanked and row
        /// 0 goes to Last1, its date taken by Convert.ToString. With no table or no rows, every
        /// field keeps its previous value.
        /// </summary>
        public void SelectLast2Bill()
        {
            DataSet DS = new DataSet();
            DbCommand DBCommand = DB.GetStoredProcCommand("UspBillDCMaster");

            DB.AddInParameter(DBCommand, "QryType", DbType.String, "SelectLast2Bill");
            DB.AddInParameter(DBCommand, "CodeNo", DbType.String, CodeNo);
            DB.AddInParameter(DBCommand, "Company_Id", DbType.String, Company_Id);
            DB.AddInParameter(DBCommand, "Ass_Year", DbType.String, Ass_Year);

            DS = DB.ExecuteDataSet(DBCommand);
            int rowcount = 0;
            if (DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
            {
                rowcount = DS.Tables[0].Rows.Count;
                if (rowcount >= 2)
                {
                    mDC_IdLast2 = Convert.ToString(DS.Tables[0].Rows[0]["DC_Id"]);
                    mdc_NoLast2 = Convert.ToString(DS.Tables[0].Rows[0]["dc_No"]);
                    mdc_dateLast2 = Convert.ToDateTime(DS.Tables[0].Rows[0]["dc_date"]).ToShortDateString();
                    mGrand_TotalLast2 = Convert.ToString(DS.Tables[0].Rows[0]["Grand_Total"]);

                    mDC_IdLast1 = Convert.ToString(DS.Tables[0].Rows[1]["DC_Id"]);
                    mdc_NoLast1 = Convert.ToString(DS.Tables[0].Rows[1]["dc_No"]);
                    mdc_dateLast1 = Convert.ToDateTime(DS.Tables[0].Rows[1]["dc_date"]).ToShortDateString();
                    mGrand_TotalLast1 = Convert.ToString(DS.Tables[0].Rows[1]["Grand_Total"]);
                }
                else if (rowcount >= 1)
                {
                    mDC_IdLast2 = "";
                    mdc_NoLast2 = "";
                    mdc_dateLast2 = "";
                    mGrand_TotalLast2 = "";


                    mDC_IdLast1 = Convert.ToString(DS.Tables[0].Rows[0]["DC_Id"]);
                    mdc_NoLast1 = Convert.ToString(DS.Tables[0].Rows[0]["dc_No"]);
                    mdc_dateLast1 = Convert.ToString(DS.Tables[0].Rows[0]["dc_date"]);
                    mGrand_TotalLast1 = Convert.ToString(DS.Tables[0].Rows[0]["Grand_Total"]);
                }
                else
                {
                    mDC_IdLast2 = "";
                    mdc_NoLast2 = "";
                    mdc_dateLast2 = "";
                    mGrand_TotalLast2 = "";


                    mDC_IdLast1 = "";
                    mdc_NoLast1 = "";
                    mdc_dateLast1 = "";
                    mGrand_TotalLast1 = "";
                }
            }
        }

        /// <summary>
        /// Expects three result tables, read by position: Return_Income from table 0,
        /// PYReturn_Income from table 1 and Return_Date from table 2. If the procedure returns
        /// fewer than three, indexing table 1 or 2 throws. With no tables at all, all three fields
        /// keep their earlier values.
        /// </summary>
        public void SelectReturnIncome(string dbname)
        {
            DataSet DS = new DataSet();
            DbCommand DBCommand = DB.GetStoredProcCommand("UspBillDCMaster");

            DB.AddInParameter(DBCommand, "QryType", DbType.String, "SelectReturnIncome");
            DB.AddInParameter(DBCommand, "CodeNo", DbType.String, CodeNo);
            DB.AddInParameter(DBCommand, "Ass_Year", DbType.String, Ass_Year);
            DB.AddInParameter(DBCommand, "db", DbType.String, dbname);
            DS = DB.ExecuteDataSet(DBCommand);

            if (DS.Tables.Count > 0)
            {
                if (DS.Tables[0].Rows.Count > 0)
                {
                    // Comparing the text with an empty string maps DBNull, whose ToString is
                    // empty, to 0. Passing DBNull to Convert.ToInt64 would throw instead.
                    if ((DS.Tables[0].Rows[0]["Return_Income"]).ToString() != "")
                    {
                        mReturn_Income = Convert.ToInt64(DS.Tables[0].Rows[0]["Return_Income"]);
                    }
                    else
                        mReturn_Income = 0;
                }
                else
                    mReturn_Income = 0;

                if (DS.Tables[1].Rows.Count > 0)
                {
                    if ((DS.Tables[1].Rows[0]["PYReturn_Income"]).ToString() != "")
                        mPYReturn_Income = Convert.ToInt64(DS.Tables[1].Rows[0]["PYReturn_Income"]);
                    else
                        mPYReturn_Income = 0;

                }
                else
                    mPYReturn_Income = 0;
                if (DS.Tables[2].Rows.Count > 0)
                {
                    if ((DS.Tables[2].Rows[0]["Return_Date"]).ToString() != "")
                    {
                        mReturn_Date = Convert.ToString(DS.Tables[2].Rows[0]["Return_Date"]);
                    }
                    else
                        mReturn_Date = "";

                }
                else
                    mReturn_Date = "";
            }

        }

        /// <summary>
        /// Looks up a record by code, company, date, year and dc_No, using whatever QryType the
        /// caller passes, and returns the row count. mDC_Id becomes the first row's DC_Id, or 0
        /// when there is no row or the id is empty. With no tables, it returns 0 and leaves mDC_Id
        /// unchanged.
        /// </summary>
        public int SelectBillIdByNo(string QryType)
        {
            DataSet DS = new DataSet();
            DbCommand DBCommand = DB.GetStoredProcCommand("UspBillDCMaster");

            DB.AddInParameter(DBCommand, "QryType", DbType.String, QryType);

            DB.AddInParameter(DBCommand, "CodeNo", DbType.String, CodeNo);
            DB.AddInParameter(DBCommand, "Company_Id", DbType.String, Company_Id);

            // Only an empty string sends a null date. A null mdc_date, left by constructors other
            // than the default one, reaches Convert.ToDateTime, which returns DateTime.MinValue.
            if (mdc_date == "")
                DB.AddInParameter(DBCommand, "dc_date", DbType.Date, null);
            else
                DB.AddInParameter(DBCommand, "dc_date", DbType.Date, Convert.ToDateTime(mdc_date));

            DB.AddInParameter(DBCommand, "Ass_Year", DbType.String, Ass_Year);
            DB.AddInParameter(DBCommand, "dc_No", DbType.String, this.dc_No);

            DS = DB.ExecuteDataSet(DBCommand);
            int rowcount = 0;
            if (DS.Tables.Count > 0)
            {
                rowcount = DS.Tables[0].Rows.Count;
                if (DS.Tables[0].Rows.Count > 0)
                {
                    if (DS.Tables[0].Rows[0]["DC_Id"].ToString() != "")
                        mDC_Id = Convert.ToInt32(DS.Tables[0].Rows[0]["DC_Id"]);
                    else
                        mDC_Id = 0;
                }
                else
                    mDC_Id = 0;
            }
            return rowcount;
        }

        /// <summary>
        /// Stores the first row's AdvanceAmt as an int. A missing row or an empty value gives 0,
        /// and no table leaves the previous value. Convert.ToInt32 rounds a fractional numeric
        /// amount, with halves going to even: 1250.5 becomes 1250 and 1251.5 becomes 1252.
        /// </summary>
        public void SelectAdvanceReceiptAmount()
        {
            DataSet DS = new DataSet();
            DbCommand DBCommand = DB.GetStoredProcCommand("UspBillDCMaster");

            DB.AddInParameter(DBCommand, "QryType", DbType.String, "SelectAdvanceReceiptAmount");


            DB.AddInParameter(DBCommand, "CodeNo", DbType.String, CodeNo);
            DB.AddInParameter(DBCommand, "Company_Id", DbType.String, Company_Id);
            DS = DB.ExecuteDataSet(DBCommand);
            if (DS.Tables.Count > 0)
            {
                if (DS.Tables[0].Rows.Count > 0)
                {
                    if (DS.Tables[0].Rows[0]["AdvanceAmt"].ToString() != "")
                        mBill_ReceiptAdAmt = Convert.ToInt32(DS.Tables[0].Rows[0]["AdvanceAmt"]);
                    else
                        mBill_ReceiptAdAmt = 0;
                }
                else
                    mBill_ReceiptAdAmt = 0;
            }
        }

        /// <summary>
        /// Uses its arguments rather than the instance fields and returns the DataSet unchanged. It
        /// reads HttpContext.Current.Session, so it needs a live web request with session state;
        /// outside one, the call throws before the query runs.
        /// </summary>
        public DataSet SelectBillFromCode(string CodeNo, string Company_Id, string Ass_Year, int notetype)
        {
            DataSet DS = new DataSet();
            DbCommand DBCommand = DB.GetStoredProcCommand("UspBillDCMaster");

            DB.AddInParameter(DBCommand, "QryType", DbType.String, "SelectBillFromCode");


            DB.AddInParameter(DBCommand, "CodeNo", DbType.String, CodeNo);
            DB.AddInParameter(DBCommand, "Company_Id", DbType.String, Company_Id);
            DB.AddInParameter(DBCommand, "Ass_Year", DbType.String, Ass_Year);
            DB.AddInParameter(DBCommand, "notetype", DbType.Int16, notetype);
            // Archive is added only when the session holds ArchiveData, and that value must
            // convert to a byte (0 to 255).
            if (HttpContext.Current.Session["ArchiveData"] != null)
            {
                DB.AddInParameter(DBCommand, "Archive", DbType.Byte, Convert.ToByte(HttpContext.Current.Session["ArchiveData"]));
            }            
            
            DS = DB.ExecuteDataSet(DBCommand);
            return DS;
        }

        /// <summary>
        /// Returns the group's bills and also chooses a date and cost center from them. Each row
        /// with a non-empty date other than 01/01/1900 overwrites mdc_date, and each row whose
        /// CostCenterID text is not "0" overwrites mCostCenter, so the last qualifying row wins.
        /// For example, rows dated D1, then the 1900 value, then D2 leave D2.
        /// </summary>
        public DataSet SelectBillFromGroupCode(string AYear)
        {
            DataSet DS = new DataSet();
            DbCommand DBCommand = DB.GetStoredProcCommand("UspBillDCMaster");

            DB.AddInParameter(DBCommand, "QryType", DbType.String, "SelectBillFromGroupCode");

            DB.AddInParameter(DBCommand, "GrpNo", DbType.String, mGrpNo);
            DB.AddInParameter(DBCommand, "Company_Id", DbType.String, mCompany_Id);
            DB.AddInParameter(DBCommand, "Ass_Year", DbType.String, mAss_Year);
            DB.AddInParameter(DBCommand, "AYear", DbType.String, AYear);
            DB.AddInParameter(DBCommand, "@groupbillnew", DbType.Int16, groupbillnew);

            DS = DB.ExecuteDataSet(DBCommand);

            // Cleared before the loop so that values from an earlier call cannot survive when no
            // row qualifies.
            mdc_date = "";
            mCostCenter = 0;
            if (DS.Tables.Count > 0)
            {
                for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                {
                    if (DS.Tables[0].Rows[i]["dc_date"].ToString() != "")
                        if (Convert.ToDateTime(DS.Tables[0].Rows[i]["dc_date"]).ToShortDateString() != "01/01/1900")
                            mdc_date = Convert.ToDateTime(DS.Tables[0].Rows[i]["dc_date"]).ToShortDateString();

                    if (DS.Tables[0].Rows[i]["CostCenterID"].ToString() != "0")
                        mCostCenter = Convert.ToInt32(DS.Tables[0].Rows[i]["CostCenterID"]);
                }
            }
            // If no row supplied a usable date, today's date in short-date form is used instead.
            if (mdc_date == "")
                mdc_date = DateTime.Now.Date.ToShortDateString();

            return DS;
        }

        /// <summary>
        /// Moves the object to the row the procedure picks from the current DC_Id, company, year
        /// and note type. Only mDC_Id and mdc_date change, so the other fields still describe the
        /// earlier record. With no row, nothing changes; with no tables, Tables[0] throws.
        /// </summary>
        public void SelectNextDC_Id()
        {
            DataSet DS = new DataSet();
            DbCommand DBCommand = DB.GetStoredProcCommand("UspBillDCMaster");

            DB.AddInParameter(DBCommand, "@QryType", DbType.String, "SelectNextDC_Id");
            DB.AddInParameter(DBCommand, "@DC_Id", DbType.String, mDC_Id);
            DB.AddInParameter(DBCommand, "@Company_id", DbType.String, mCompany_Id);
            DB.AddInParameter(DBCommand, "@Ass_Year", DbType.String, Ass_Year);
            DB.AddInParameter(DBCommand, "@notetype", DbType.Int16, notetype);

            DS = DB.ExecuteDataSet(DBCommand);

            if (DS.Tables[0].Rows.Count > 0)
            {
                mDC_Id = Convert.ToInt32(DS.Tables[0].Rows[0]["DC_Id"]);
                mdc_date = Convert.ToString(DS.Tables[0].Rows[0]["dc_date"]);
            }
        }

        /// <summary>
        /// Collects the particulars of the code's bills for the year before the given one and joins
        /// them with "~".
        /// </summary>
        public string SelectPrevioustBillParticular(string codeno, string AssYear)
        {
            string particular = "";
            // Takes the number before the first '-' as the start year; a value with no '-' is used
            // whole, and non-numeric text makes Convert.ToInt16 throw. For example, 2020-2021
            // gives 2020, and the query then uses 2019-2020.
            int Assyear = Convert.ToInt16(AssYear.Split('-')[0]);
            AssYear = Convert.ToString(Assyear - 1) + "-" + Convert.ToString(Assyear);
            DataSet DS = new DataSet();
            DbCommand DBCommand = DB.GetStoredProcCommand("UspBillDCMaster");

            DB.AddInParameter(DBCommand, "@QryType", DbType.String, "BillPrevious");

            DB.AddInParameter(DBCommand, "@Ass_Year", DbType.String, AssYear);
            DB.AddInParameter(DBCommand, "@CodeNo", DbType.String, codeno);
            DS = DB.ExecuteDataSet(DBCommand);

            if (DS.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                {
                    // Every particular gets a leading "~", and the first one is removed below, so
                    // rows A and B give "A~B". Empty particulars still add separators: two empty
                    // rows give "~~", which passes the Trim check and ends as "~".
                    particular = particular + "~" + DS.Tables[0].Rows[i]["particular"].ToString();
                }
            }
            if (particular.Trim() != "")
            {
                particular = particular.Substring(1);
            }
            return particular;
        }

        /// <summary>
        /// Follows the same rules as SelectNextDC_Id, with QryType SelectPrevioustDC_Id choosing
        /// the row.
        /// </summary>
        public void SelectPrevioustDC_Id()
        {
            DataSet DS = new DataSet();
            DbCommand DBCommand = DB.GetStoredProcCommand("UspBillDCMaster");

            DB.AddInParameter(DBCommand, "@QryType", DbType.String, "SelectPrevioustDC_Id");
            DB.AddInParameter(DBCommand, "@DC_Id", DbType.String, mDC_Id);
            DB.AddInParameter(DBCommand, "@Company_id", DbType.String, mCompany_Id);
            DB.AddInParameter(DBCommand, "@Ass_Year", DbType.String, Ass_Year);
            DB.AddInParameter(DBCommand, "@notetype", DbType.Int16, notetype);
            DS = DB.ExecuteDataSet(DBCommand);

            if (DS.Tables[0].Rows.Count > 0)
            {
                mDC_Id = Convert.ToInt32(DS.Tables[0].Rows[0]["DC_Id"]);
                mdc_date = Convert.ToString(DS.Tables[0].Rows[0]["dc_date"]);
            }
        }

        /// <summary>
        /// Sends no DC_Id, so the row depends only on company, year and note type. Only mDC_Id and
        /// mdc_date change, and they change only when a row comes back.
        /// </summary>
        public void SelectTopDC_Id()
        {
            DataSet DS = new DataSet();
            DbCommand DBCommand = DB.GetStoredProcCommand("UspBillDCMaster");

            DB.AddInParameter(DBCommand, "@QryType", DbType.String, "SelectTopDC_Id");

            DB.AddInParameter(DBCommand, "@Company_id", DbType.String, mCompany_Id);
            DB.AddInParameter(DBCommand, "@Ass_Year", DbType.String, Ass_Year);
            DB.AddInParameter(DBCommand, "@notetype", DbType.Int16, notetype);

            DS = DB.ExecuteDataSet(DBCommand);

            if (DS.Tables[0].Rows.Count > 0)
            {
                mDC_Id = Convert.ToInt32(DS.Tables[0].Rows[0]["DC_Id"]);
                mdc_date = Convert.ToString(DS.Tables[0].Rows[0]["dc_date"]);
            }
        }

        /// <summary>
        /// Same rules as SelectTopDC_Id, with QryType SelectBottomDC_Id choosing the row.
        /// </summary>
        public void SelectBottomDC_Id()
        {
            DataSet DS = new DataSet();
            DbCommand DBCommand = DB.GetStoredProcCommand("UspBillDCMaster");

            DB.AddInParameter(DBCommand, "@QryType", DbType.String, "SelectBottomDC_Id");

            DB.AddInParameter(DBCommand, "@Company_id", DbType.String, mCompany_Id);
            DB.AddInParameter(DBCommand, "@Ass_Year", DbType.String, Ass_Year);
            DB.AddInParameter(DBCommand, "@notetype", DbType.Int16, notetype);

            DS = DB.ExecuteDataSet(DBCommand);

            if (DS.Tables[0].Rows.Count > 0)
            {
                mDC_Id = Convert.ToInt32(DS.Tables[0].Rows[0]["DC_Id"]);
                mdc_date = Convert.ToString(DS.Tables[0].Rows[0]["dc_date"]);
            }
        }
    }
}
