/*
 * Holds one bill's values in fields and moves them to and from the database through the single
 * stored procedure UspBillMaster, whose @QryType parameter selects the operation. Each method
 * builds a command from the object's current fields, runs it through the shared DB connection, and
 * writes any results back into those fields, so callers set properties, call a method, then read
 * properties. A Bill_Id of -1 marks a bill with no database row: SaveBill then inserts and stores
 * the new id, otherwise it updates. The lookup and navigation methods move only the id, date or a
 * few totals, while the (int, string) constructor loads a full row.
 */
using System;
using System.Web;
using System.Data;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;
namespace Billing
{
    public class BillMaster
    {
        /// <summary>
        /// Created by the field initializer, so every constructor gets a connection before its body
        /// runs, including those that never call Initialise. Every query in the class goes through
        /// this one object.
        /// </summary>
        private Database DB = new Function().GetDatabaseConnection(0, 0);
        /// <summary>
        /// -1 means the object has no database row. SaveBill inserts when it sees it. DeleteBill,
        /// IsDeletableBill and GetNewBillNo test for it. The loading constructor writes it back
        /// when no row is found or the load throws.
        /// </summary>
        int mBill_Id = -1;
        int mCompany_Id;
        string mGrpNo;
        string mCodeNo;
        string mGstinNo;
        string mMsmeNo;
        double mCGST_Rate;
        double mSGST_Rate;
        double mIGST_Rate;
        double mCGST_Amount;
        double mSGST_Amount;
        double mIGST_Amount;
        int mIsRegwork;
        int mName_Id;
        byte mName_Flag;
        int mAddress_Id;
        byte mAddress_Flag;
        string mBill_No;
        string mBill_No_Type;
        string mBill_Date;
        long mReturn_Income;
        long mPYReturn_Income;
        string mReturn_Date;
        /// <summary>
        /// Total_Amount and Grand_Total are whole numbers, while the tax and cess amounts are
        /// doubles. Both totals go to the procedure as Int32 and are loaded with Convert.ToInt32,
        /// so a stored value outside the int range makes the load fail.
        /// </summary>
        int mTotal_Amount;
        int mGrand_Total;
        double mStax_Rate;
        double mStax_Amount;
        double mEdcess_Rate;
        double mEdcess_Amount;
        double mSWcess_Rate;
        double mSWcess_Amount;
        double mKKcess_Rate;
        double mKKcess_Amount;
        double mHEdcess_Rate;
        double mHEdcess_Amount;
        string mAss_Year;
        string mGuid;
        int mNoofCopies_Print;
        int mCostCenter;

        /// <summary>
        /// The Last1 and Last2 groups are text copies filled only by SelectLast2Bill. On a fresh
        /// object they stay null until that method receives at least one row.
        /// </summary>
        string mBill_idLast1;
        string mBill_NoLast1;
        string mBill_DateLast1;
        string mGrand_TotalLast1;

        string mBill_idLast2;
        string mBill_NoLast2;
        string mBill_DateLast2;
        string mGrand_TotalLast2;
        /// <summary>
        /// Written by SelectAdvanceReceiptAmount, which stores 0 when the query returns no row or
        /// an empty value.
        /// </summary>
        int mBill_ReceiptAdAmt;
        /// <summary>
        /// Holds the scalar that IsDeletableBill receives. Initialise resets it to 0.
        /// </summary>
        int mDeletableBill;
        bool mFromImport;
        int groupbillnew = 1;

        #region For BillAdjLedger
        /// <summary>
        /// These three BillAdjLedger fields are sent only by InsertBillAdjLedger. Amount is a float
        /// and is passed as a Double parameter, so it carries only float precision.
        /// </summary>
        string mParticular;
        string mAssesment_year;
        float mAmount;
        #endregion For BillAdjLedger
        string mForum;
        string mCasrref;
        string mplace_ofsupply;
        int mapply_UTGST;

        #region For SEZBills & Located within & outside the Sez Unit
        byte mIssez;
        byte mLUT;
        string mLUTNO;

        #endregion For SEZBills & Located within & outside the Sez Unit

        #region For GST,FEMA & RBI Bills

        byte mIsGstBill; //Flag for identification of Custom With GST Bill
        /// <summary>
        /// related_soft and the sw flags are read by the loading constructor and sent by both
        /// insert and update. Initialise sets swTax to 1 and the other nine to 0, so a new bill
        /// starts with only swTax set.
        /// </summary>
        string mrelated_soft;
        byte mswTax;
        byte mswTds;
        byte mswBal;
        byte mswServe;
        byte mswVat;
        byte mswRoc;
        byte mswCMA;
        byte mswXBRL;
        byte mswDMS;
        byte mswGST;
        byte mIsreim;
        #endregion For GST,FEMA & RBI Bills


        #region getsetswtax
        public byte swTax
        {
            get { return mswTax; }
            set { mswTax = value; }
        }
        public byte swTds
        {
            get { return mswTds; }
            set { mswTds = value; }
        }
        public byte swBal
        {
            get { return mswBal; }
            set { mswBal = value; }
        }
        public byte swServe
        {
            get { return mswServe; }
            set { mswServe = value; }
        }
        public byte swVat
        {
            get { return mswVat; }
            set { mswVat = value; }
        }
        public byte swRoc
        {
            get { return mswRoc; }
            set { mswRoc = value; }
        }
        public byte swCMA
        {
            get { return mswCMA; }
            set { mswCMA = value; }
        }
        public byte swXBRL
        {
            get { return mswXBRL; }
            set { mswXBRL = value; }
        }
        public byte swDMS
        {
            get { return mswDMS; }
            set { mswDMS = value; }
        }
        public byte swGST
        {
            get { return mswGST; }
            set { mswGST = value; }
        }
        public string related_soft
        {
            get { return mrelated_soft; }
            set { mrelated_soft = value; }
        }
        #endregion getset swtax
        public byte Isreim
        {
            get { return mIsreim; }
            set { mIsreim = value; }
        }
        public byte IsGstBill
        {
            get
            {
                return this.mIsGstBill;
            }
            set
            {
                this.mIsGstBill = value;
            }
        }

        public byte Issez
        {
            get
            {
                return this.mIssez;
            }
            set
            {
                this.mIssez = value;
            }
        }
        public byte LUT
        {
            get
            {
                return this.mLUT;
            }
            set
            {
                this.mLUT = value;
            }
        }
        public int apply_UTGST
        {
            get
            {
                return this.mapply_UTGST;
            }
            set
            {
                this.mapply_UTGST = value;
            }
        }
        /// <summary>
        /// Reads and writes groupbillnew, the value SelectBillFromGroupCode passes to the
        /// procedure.
        /// </summary>
        public int setgroupbillnew
        {
            get { return groupbillnew; }
            set { groupbillnew = value; }
        }
        public int IsRegwork
        {
            get
            {
                return this.mIsRegwork;
            }
            set
            {
                this.mIsRegwork = value;
            }
        }
        /// <summary>
        /// Setting this to -1 makes the next SaveBill insert a new row. Any other value makes
        /// SaveBill update the row with that id, provided Company_Id is not -1.
        /// </summary>
        public int Bill_Id
        {
            get
            {
                return (mBill_Id);
            }
            set
            {
                mBill_Id = value;
            }
        }
        /// <summary>
        /// UpdateBill returns without doing anything when this is -1, which is the value Initialise
        /// sets. A parameterless object given an existing Bill_Id therefore needs a Company_Id as
        /// well, or its save is silently skipped.
        /// </summary>
        public int Company_Id
        {
            get
            {
                return (mCompany_Id);
            }
            set
            {
                mCompany_Id = value;
            }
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
            get
            {
                return (mGrpNo);
            }
            set
            {
                mGrpNo = value;
            }
        }
        public string LUTNO
        {
            get
            {
                return (this.mLUTNO);
            }
            set
            {
                this.mLUTNO = value;
            }
        }

        public string Forum
        {
            get
            {
                return (this.mForum);
            }
            set
            {
                this.mForum = value;
            }
        }
        public string Guid
        {
            get
            {
                return (mGuid);
            }
            set
            {
                mGuid = value;
            }
        }
        public string CaseRef
        {
            get
            {
                return (this.mCasrref);
            }
            set
            {
                this.mCasrref = value;
            }
        }
        public string CodeNo
        {
            get
            {
                return (mCodeNo);
            }
            set
            {
                mCodeNo = value;
            }
        }
        public string GstinNo
        {
            get
            {
                return (mGstinNo);
            }
            set
            {
                mGstinNo = value;
            }
        }

        public string MsmeNo
        {
            get
            {
                return (mMsmeNo);
            }
            set
            {

                mMsmeNo = value;
            }
        }

        public double CGST_Rate
        {
            get
            {
                return (mCGST_Rate);
            }
            set
            {
                mCGST_Rate = value;
            }
        }
        public double SGST_Rate
        {
            get
            {
                return (mSGST_Rate);
            }
            set
            {
                mSGST_Rate = value;
            }
        }
        public double IGST_Rate
        {
            get
            {
                return (mIGST_Rate);
            }
            set
            {
                mIGST_Rate = value;
            }
        }
        public double CGST_Amount
        {
            get
            {
                return (mCGST_Amount);
            }
            set
            {
                mCGST_Amount = value;
            }
        }
        public double SGST_Amount
        {
            get
            {
                return (this.mSGST_Amount);
            }
            set
            {
                this.mSGST_Amount = value;
            }
        }
        public double IGST_Amount
        {
            get
            {
                return (this.mIGST_Amount);
            }
            set
            {
                this.mIGST_Amount = value;
            }
        }
        public int Name_Id
        {
            get
            {
                return (mName_Id);
            }
            set
            {
                mName_Id = value;
            }
        }
        public byte Name_Flag
        {
            get
            {
                return (mName_Flag);
            }
            set
            {
                mName_Flag = value;
            }
        }
        public int Address_Id
        {
            get
            {
                return (mAddress_Id);
            }
            set
            {
                mAddress_Id = value;
            }
        }
        public byte Address_Flag
        {
            get
            {
                return (mAddress_Flag);
            }
            set
            {
                mAddress_Flag = value;
            }
        }
        public string Bill_No
        {
            get
            {
                return (mBill_No);
            }
            set
            {
                mBill_No = value;
            }
        }
        public string Bill_No_Type
        {
            get
            {
                return (mBill_No_Type);
            }
            set
            {
                mBill_No_Type = value;
            }
        }
        /// <summary>
        /// Kept as text and turned into a date with Convert.ToDateTime under the current culture
        /// when inserting, adding a ledger entry or looking up by number. The text must therefore
        /// match that culture's format, and an empty string throws FormatException on insert.
        /// </summary>
        public string Bill_Date
        {
            get
            {
                return (mBill_Date);
            }
            set
            {
                mBill_Date = value;
            }
        }

        /// <summary>
        /// Filled by SelectReturnIncome from the first result set. An empty value becomes 0.
        /// </summary>
        public long Return_Income
        {
            get
            {
                return (mReturn_Income);
            }
            set
            {
                mReturn_Income = value;
            }
        }

        /// <summary>
        /// Filled by SelectReturnIncome from the second result set. An empty value becomes 0.
        /// </summary>
        public long PYReturn_Income
        {
            get
            {
                return (mPYReturn_Income);
            }
            set
            {
                mPYReturn_Income = value;
            }
        }

        /// <summary>
        /// Filled by SelectReturnIncome from the third result set and kept as the text the
        /// procedure returns. It is empty when there is no value.
        /// </summary>
        public string Return_Date
        {
            get
            {
                return (mReturn_Date);
            }
            set
            {
                mReturn_Date = value;
            }
        }
        public int Total_Amount
        {
            get
            {
                return (mTotal_Amount);
            }
            set
            {
                mTotal_Amount = value;
            }
        }
        public double Stax_Rate
        {
            get
            {
                return (mStax_Rate);
            }
            set
            {
                mStax_Rate = value;
            }
        }
        public double Stax_Amount
        {
            get
            {
                return (mStax_Amount);
            }
            set
            {
                mStax_Amount = value;
            }
        }
        public double Edcess_Rate
        {
            get
            {
                return (mEdcess_Rate);
            }
            set
            {
                mEdcess_Rate = value;
            }
        }
        public double Edcess_Amount
        {
            get
            {
                return (mEdcess_Amount);
            }
            set
            {
                mEdcess_Amount = value;
            }
        }
        public double SWcess_Rate
        {
            get
            {
                return (mSWcess_Rate);
            }
            set
            {
                mSWcess_Rate = value;
            }
        }
        public double SWcess_Amount
        {
            get
            {
                return (mSWcess_Amount);
            }
            set
            {
                mSWcess_Amount = value;
            }
        }
        public double KKcess_Rate
        {
            get
            {
                return (mKKcess_Rate);
            }
            set
            {
                mKKcess_Rate = value;
            }
        }
        public double KKcess_Amount
        {
            get
            {
                return (mKKcess_Amount);
            }
            set
            {
                mKKcess_Amount = value;
            }
        }
        public double HEdcess_Rate
        {
            get
            {
                return (mHEdcess_Rate);
            }
            set
            {
                mHEdcess_Rate = value;
            }
        }
        public double HEdcess_Amount
        {
            get
            {
                return (mHEdcess_Amount);
            }
            set
            {
                mHEdcess_Amount = value;
            }
        }
        public int Grand_Total
        {
            get
            {
                return (mGrand_Total);
            }
            set
            {
                mGrand_Total = value;
            }
        }
        public string Ass_Year
        {
            get
            {
                return (mAss_Year);
            }
            set
            {
                mAss_Year = value;
            }
        }
        /// <summary>
        /// The loading constructor reads this with Convert.ToInt16, so a stored value above 32767
        /// throws, and that load then ends with Bill_Id reset to -1.
        /// </summary>
        public int NoofCopies_Print
        {
            get
            {
                return (mNoofCopies_Print);
            }
            set
            {
                mNoofCopies_Print = value;
            }
        }
        /// <summary>
        /// Loaded through Convert.ToInt16 by the constructor but through Convert.ToInt32 by
        /// SelectBillFromGroupCode. Insert and update send it as a String-typed parameter.
        /// </summary>
        public int CostCenter
        {
            get
            {
                return (mCostCenter);
            }
            set
            {
                mCostCenter = value;
            }
        }
        /// <summary>
        /// SelectLast2Bill puts the first row it receives into the Last2 fields and the second row
        /// into the Last1 fields. With a single row, that row goes into Last1 and Last2 is cleared.
        /// </summary>
        public string Bill_idLast2
        {
            get
            {
                return (mBill_idLast2);
            }
            set
            {
                mBill_idLast2 = value;
            }
        }

        public string Bill_idLast1
        {
            get
            {
                return (mBill_idLast1);
            }
            set
            {
                mBill_idLast1 = value;
            }
        }

        public string Bill_NoLast1
        {
            get
            {
                return (mBill_NoLast1);
            }
            set
            {
                mBill_NoLast1 = value;
            }
        }
        public string Bill_DateLast1
        {
            get
            {
                return (mBill_DateLast1);
            }
            set
            {
                mBill_DateLast1 = value;
            }
        }
        public string Grand_TotalLast1
        {
            get
            {
                return (mGrand_TotalLast1);
            }
            set
            {
                mGrand_TotalLast1 = value;
            }
        }
        public string Bill_NoLast2
        {
            get
            {
                return (mBill_NoLast2);
            }
            set
            {
                mBill_NoLast2 = value;
            }
        }
        public string Bill_DateLast2
        {
            get
            {
                return (mBill_DateLast2);
            }
            set
            {
                mBill_DateLast2 = value;
            }
        }
        public string Grand_TotalLast2
        {
            get
            {
                return (mGrand_TotalLast2);
            }
            set
            {
                mGrand_TotalLast2 = value;
            }
        }
        public int Bill_ReceiptAdAmt
        {
            get
            {
                return (mBill_ReceiptAdAmt);
            }
            set
            {
                mBill_ReceiptAdAmt = value;
            }
        }
        public int DeletableBill
        {
            get
            {
                return (mDeletableBill);
            }
            set
            {
                mDeletableBill = value;
            }
        }
        public bool FromImport
        {
            get
            {
                return (mFromImport);
            }
            set
            {
                mFromImport = value;
            }
        }
        #region For BillAdjLedger
        public string Particular
        {
            get
            {
                return (mParticular);
            }
            set
            {
                mParticular = value;
            }
        }
        public string Assesment_Year
        {
            get
            {
                return (mAssesment_year);
            }
            set
            {
                mAssesment_year = value;
            }
        }
        /// <summary>
        /// Sent only by InsertBillAdjLedger as a Double. Initialise resets it to 0.
        /// </summary>
        public float Amount
        {
            get
            {
                return (mAmount);
            }
            set
            {
                mAmount = value;
            }
        }

        #endregion For BillAdjLedger


        /// <summary>
        /// Only this constructor calls Initialise. Objects from the other constructors start with
        /// C# defaults for everything they do not assign: null strings, zero numbers, swTax 0 and
        /// Company_Id 0.
        /// </summary>
        public BillMaster()
        {
            Initialise();
        }

        /// <summary>
        /// Sets the id, company, code and year and nothing else. These are what SelectLast2Bill and
        /// the navigation methods send, apart from mIsreim, which is 0 here. mBill_Date stays null.
        /// </summary>
        public BillMaster(int Bill_Id, int Company_id, string CodeNo, string Ass_Year)
        {
            mBill_Id = Bill_Id;
            mCompany_Id = Company_id;
            mCodeNo = CodeNo;
            mAss_Year = Ass_Year;
        }

        /// <summary>
        /// Only mBill_Id is set, so mCompany_Id is 0 rather than -1. DeleteBill, IsDeletableBill
        /// and UpdateGuidBill work from this id alone. SaveBill would reach UpdateBill and send the
        /// other fields at their defaults.
        /// </summary>
        public BillMaster(int Bill_Id)
        {
            mBill_Id = Bill_Id;
        }
        /// <summary>
        /// Loads one bill by id from the "GetBillById" query when the id is not -1. No row, or any
        /// exception while querying or converting, sets mBill_Id to -1 and is swallowed, so callers
        /// must check Bill_Id afterwards. Fields read before a failing column keep their values.
        /// Company_Id, Name_Id, Address_Id, GrpNo, apply_UTGST and Bill_No_Type are not in the list
        /// and keep their defaults.
        /// </summary>
        public BillMaster(int Bill_Id, string Str)
        {
            mBill_Id = Bill_Id;
            if (mBill_Id != -1)
            {
                try
                {
                    DataSet dsBill = new DataSet();
                    DbCommand dbcmd = DB.GetStoredProcCommand("UspBillMaster");

                    DB.AddInParameter(dbcmd, "@QryType", DbType.String, "GetBillById");
                    DB.AddInParameter(dbcmd, "@Bill_Id", DbType.Int32, mBill_Id);

                    dsBill = DB.ExecuteDataSet(dbcmd);


                    // Only the first row of the first table is used; any further rows are ignored.
                    // The table itself must exist, or the index throws and the catch turns that
                    // into Bill_Id -1.
                    if (dsBill.Tables[0].Rows.Count > 0)
                    {

                        #region For SEZBills & Located within & outside the Sez Unit
                        mLUT = Convert.ToByte(dsBill.Tables[0].Rows[0]["Is_LUT"]);
                        #endregion For SEZBills & Located within & outside the Sez Unit

                        mCodeNo = Convert.ToString(dsBill.Tables[0].Rows[0]["CodeNo"]);
                        mLUTNO = Convert.ToString(dsBill.Tables[0].Rows[0]["LUTNO"]);
                        mplace_ofsupply = Convert.ToString(dsBill.Tables[0].Rows[0]["place_ofsupply"]);
                        mMsmeNo = Convert.ToString(dsBill.Tables[0].Rows[0]["MsmeNo"]);
                        mGstinNo = Convert.ToString(dsBill.Tables[0].Rows[0]["GstinNo"]);
                        mCGST_Rate = Convert.ToDouble(dsBill.Tables[0].Rows[0]["CGST_Rate"]);
                        mSGST_Rate = Convert.ToDouble(dsBill.Tables[0].Rows[0]["SGST_Rate"]);
                        mIGST_Rate = Convert.ToDouble(dsBill.Tables[0].Rows[0]["IGST_Rate"]);
                        mCGST_Amount = Convert.ToDouble(dsBill.Tables[0].Rows[0]["CGST_Amount"]);
                        mSGST_Amount = Convert.ToDouble(dsBill.Tables[0].Rows[0]["SGST_Amount"]);
                        mIGST_Amount = Convert.ToDouble(dsBill.Tables[0].Rows[0]["IGST_Amount"]);
                        mBill_No = Convert.ToString(dsBill.Tables[0].Rows[0]["Bill_No"]);
                        #region For GST,FEMA,RBI
                        mrelated_soft = Convert.ToString(dsBill.Tables[0].Rows[0]["related_soft"]);
                        mswTax = Convert.ToByte(dsBill.Tables[0].Rows[0]["swTax"]);
                        mswTds = Convert.ToByte(dsBill.Tables[0].Rows[0]["swTds"]);
                        mswBal = Convert.ToByte(dsBill.Tables[0].Rows[0]["swBal"]);
                        mswServe = Convert.ToByte(dsBill.Tables[0].Rows[0]["swServe"]);
                        mswVat = Convert.ToByte(dsBill.Tables[0].Rows[0]["swVat"]);
                        mswRoc = Convert.ToByte(dsBill.Tables[0].Rows[0]["swRoc"]);
                        mswCMA = Convert.ToByte(dsBill.Tables[0].Rows[0]["swCMA"]);
                        mswXBRL = Convert.ToByte(dsBill.Tables[0].Rows[0]["swXBRL"]);
                        mswDMS = Convert.ToByte(dsBill.Tables[0].Rows[0]["swDMS"]);
                        mswGST = Convert.ToByte(dsBill.Tables[0].Rows[0]["swGST"]);
                        #endregion For GST,FEMA,RBI
                        mForum = Convert.ToString(dsBill.Tables[0].Rows[0]["Forum"]);
                        mCasrref = Convert.ToString(dsBill.Tables[0].Rows[0]["caseref"]);
                        mBill_Date = Convert.ToString(dsBill.Tables[0].Rows[0]["Bill_Date"]);
                        mTotal_Amount = Convert.ToInt32(dsBill.Tables[0].Rows[0]["Total_Amount"]);
                        mStax_Rate = Convert.ToDouble(dsBill.Tables[0].Rows[0]["Stax_Rate"]);
                        mStax_Amount = Convert.ToDouble(dsBill.Tables[0].Rows[0]["Stax_Amount"]);
                        mEdcess_Rate = Convert.ToDouble(dsBill.Tables[0].Rows[0]["EdCess_Rate"]);
                        mEdcess_Amount = Convert.ToDouble(dsBill.Tables[0].Rows[0]["EdCess_Amount"]);
                        mSWcess_Rate = Convert.ToDouble(dsBill.Tables[0].Rows[0]["SWCess_Rate"]);
                        mSWcess_Amount = Convert.ToDouble(dsBill.Tables[0].Rows[0]["SWCess_Amount"]);
                        mKKcess_Rate = Convert.ToDouble(dsBill.Tables[0].Rows[0]["KKCess_Rate"]);
                        mKKcess_Amount = Convert.ToDouble(dsBill.Tables[0].Rows[0]["KKCess_Amount"]);
                        mHEdcess_Rate = Convert.ToDouble(dsBill.Tables[0].Rows[0]["HEdCess_Rate"]);
                        mHEdcess_Amount = Convert.ToDouble(dsBill.Tables[0].Rows[0]["HEdCess_Amount"]);
                        mAss_Year = Convert.ToString(dsBill.Tables[0].Rows[0]["Ass_Year"]);
                        mGrand_Total = Convert.ToInt32(dsBill.Tables[0].Rows[0]["Grand_Total"]);
                        // Convert.ToInt16 limits these two columns to -32768 to 32767. Outside
                        // that range an OverflowException sends the load to the catch.
                        mNoofCopies_Print = Convert.ToInt16(dsBill.Tables[0].Rows[0]["NoofCopies_Print"]);
                        mCostCenter = Convert.ToInt16(dsBill.Tables[0].Rows[0]["CostCenterID"]);


                        #region For GST & SEZ Bills
                        mIssez = Convert.ToByte(dsBill.Tables[0].Rows[0]["Is_sez"]);
                        mIsGstBill = Convert.ToByte(dsBill.Tables[0].Rows[0]["IsGstBill"]);
                        #endregion For GST & SEZ Bills
                        mIsreim = Convert.ToByte(dsBill.Tables[0].Rows[0]["Is_reim"]);
                    }
                    else
                    {
                        // No row for the id: the object is marked as not loaded so that SaveBill
                        // will insert rather than update.
                        mBill_Id = -1;
                    }
                }
                catch (Exception)
                {
                    // Any failure, including a missing column name in the result, leaves the
                    // object partly filled but marked as not loaded.
                    mBill_Id = -1;
                }
            }
        }


        /// <summary>
        /// Puts the object into the state of a new, unsaved bill: ids -1, texts empty, flags 0,
        /// swTax 1, Name_Flag and Address_Flag 1. GrpNo, GstinNo, MsmeNo, the GST and cess rates
        /// and amounts, Grand_Total, NoofCopies_Print, Guid, groupbillnew and the Last1/Last2
        /// fields are not touched. After DeleteBill they still hold the deleted bill's values.
        /// </summary>
        private void Initialise()
        {
            mIsGstBill = 0;
            mIssez = 0;
            mLUT = 0;
            mIsreim = 0;
            mBill_Id = -1;
            mCompany_Id = -1;
            mapply_UTGST = 0;
            mplace_ofsupply = "";
            mrelated_soft = "";
            mswTax = 1;

            // The chained assignment sets all nine flags to 0; only swTax keeps 1.
            mswTds = mswBal = mswServe = mswVat = mswRoc = mswCMA = mswXBRL = mswDMS = mswGST = 0;
            mCodeNo = "";
            mLUTNO = "";
            mName_Id = 0;
            mName_Flag = 1;
            mAddress_Id = 0;
            mAddress_Flag = 1;
            mBill_No = "";

            mBill_Date = "";
            mTotal_Amount = 0;
            mStax_Rate = 0;
            mStax_Amount = 0;
            mAss_Year = "";

            mCostCenter = 0;
            mDeletableBill = 0;
            mFromImport = false;
            #region For BillAdjLedger
            mParticular = "";
            mAssesment_year = "";
            mAmount = 0;
            #endregion For BillAdjLedger
            #region For MRPART2.AspX.cs
            mForum = "";
            mCasrref = "";

            #endregion For MRPART2.AspX.cs
        }


        /// <summary>
        /// Sends every field to the "InsertBill" query and stores the id the procedure returns.
        /// Nothing is caught here, so a failure reaches SaveBill's caller, and mBill_Id stays -1
        /// unless the call completes.
        /// </summary>
        private void InsertNewBill()
        {
            DbCommand dbcmd = DB.GetStoredProcCommand("UspBillMaster");
            #region For SEZBills & Located within & outside the Sez Unit
            DB.AddInParameter(dbcmd, "@QryType", DbType.String, "InsertBill");
            DB.AddInParameter(dbcmd, "@Is_sez", DbType.Int32, mIssez);
            DB.AddInParameter(dbcmd, "@Is_LUT", DbType.Int32, mLUT);
            DB.AddInParameter(dbcmd, "@IsGstBill", DbType.Int32, mIsGstBill);
            DB.AddInParameter(dbcmd, "@Is_reim", DbType.Int32, mIsreim);
            DB.AddInParameter(dbcmd, "@apply_UTGST", DbType.Int32, mapply_UTGST);
            #endregion For SEZBills & Located within & outside the Sez Unit
            DB.AddInParameter(dbcmd, "@Company_Id", DbType.Int32, mCompany_Id);
            DB.AddInParameter(dbcmd, "@CodeNo", DbType.String, mCodeNo);
            DB.AddInParameter(dbcmd, "@LUTNO", DbType.String, mLUTNO);
            DB.AddInParameter(dbcmd, "@place_ofsupply", DbType.String, mplace_ofsupply);

            #region For GST,FEMA,RBI

            DB.AddInParameter(dbcmd, "@related_soft", DbType.String, mrelated_soft);
            DB.AddInParameter(dbcmd, "@swTax", DbType.Int32, mswTax);
            DB.AddInParameter(dbcmd, "@swTds", DbType.Int32, mswTds);
            DB.AddInParameter(dbcmd, "@swBal", DbType.Int32, mswBal);
            DB.AddInParameter(dbcmd, "@swServe", DbType.Int32, mswServe);
            DB.AddInParameter(dbcmd, "@swVat", DbType.Int32, mswVat);
            DB.AddInParameter(dbcmd, "@swRoc", DbType.Int32, mswRoc);
            DB.AddInParameter(dbcmd, "@swCMA", DbType.Int32, mswCMA);
            DB.AddInParameter(dbcmd, "@swXBRL", DbType.Int32, mswXBRL);
            DB.AddInParameter(dbcmd, "@swDMS", DbType.Int32, mswDMS);
            DB.AddInParameter(dbcmd, "@swGST", DbType.Int32, mswGST);

            #endregion For GST,FEMA,RBI
            DB.AddInParameter(dbcmd, "@GstinNo", DbType.String, mGstinNo);
            DB.AddInParameter(dbcmd, "@msmeno", DbType.String, mMsmeNo);
            DB.AddInParameter(dbcmd, "@CGST_Rate", DbType.String, mCGST_Rate);
            DB.AddInParameter(dbcmd, "@SGST_Rate", DbType.String, mSGST_Rate);
            DB.AddInParameter(dbcmd, "@IGST_Rate", DbType.String, mIGST_Rate);
            DB.AddInParameter(dbcmd, "@CGST_Amount", DbType.String, mCGST_Amount);
            DB.AddInParameter(dbcmd, "@SGST_Amount", DbType.String, mSGST_Amount);
            DB.AddInParameter(dbcmd, "@IGST_Amount", DbType.String, mIGST_Amount);
            DB.AddInParameter(dbcmd, "@GrpNo", DbType.String, mGrpNo);
            DB.AddInParameter(dbcmd, "@Name_Id", DbType.Int16, mName_Id);
            DB.AddInParameter(dbcmd, "@Name_Flag", DbType.Byte, 1);
            DB.AddInParameter(dbcmd, "@Address_Id", DbType.String, mAddress_Id);
            DB.AddInParameter(dbcmd, "@Address_Flag", DbType.Byte, 1);
            DB.AddInParameter(dbcmd, "@Bill_No", DbType.String, mBill_No);
            DB.AddInParameter(dbcmd, "@forum", DbType.String, mForum);
            DB.AddInParameter(dbcmd, "@caseref", DbType.String, mCasrref);
            // The bill date must parse under the current culture. An empty string throws
            // FormatException before the command runs, while a null string becomes
            // DateTime.MinValue.
            DB.AddInParameter(dbcmd, "@Bill_Date", DbType.Date, Convert.ToDateTime(mBill_Date));
            DB.AddInParameter(dbcmd, "@Total_Amount", DbType.Int32, mTotal_Amount);
            DB.AddInParameter(dbcmd, "@Stax_Rate", DbType.Double, mStax_Rate);
            DB.AddInParameter(dbcmd, "@Stax_Amount", DbType.Double, mStax_Amount);
            DB.AddInParameter(dbcmd, "@EdCess_Rate", DbType.Double, mEdcess_Rate);
            DB.AddInParameter(dbcmd, "@EdCess_Amount", DbType.Double, mEdcess_Amount);
            DB.AddInParameter(dbcmd, "@SWCess_Rate", DbType.Double, mSWcess_Rate);
            DB.AddInParameter(dbcmd, "@SWCess_Amount", DbType.Double, mSWcess_Amount);
            DB.AddInParameter(dbcmd, "@KKCess_Rate", DbType.Double, mKKcess_Rate);
            DB.AddInParameter(dbcmd, "@KKCess_Amount", DbType.Double, mKKcess_Amount);
            DB.AddInParameter(dbcmd, "@HEdCess_Rate", DbType.Double, mHEdcess_Rate);
            DB.AddInParameter(dbcmd, "@HEdCess_Amount", DbType.Double, mHEdcess_Amount);
            DB.AddInParameter(dbcmd, "@Grand_Total", DbType.Int32, mGrand_Total);
            DB.AddInParameter(dbcmd, "@Ass_Year", DbType.String, mAss_Year);
            DB.AddInParameter(dbcmd, "@NoofCopies_Print", DbType.String, mNoofCopies_Print);
            DB.AddInParameter(dbcmd, "@CostCenterID", DbType.String, mCostCenter);
            // The import-only parameters are added only for imported bills; otherwise the
            // procedure receives neither of them.
            if (mFromImport == true)
            {
                DB.AddInParameter(dbcmd, "@Bill_No_Type", DbType.String, mBill_No_Type);
                DB.AddInParameter(dbcmd, "@FromImport", DbType.Boolean, 1);
            }
            // The output parameter carries the new row's id. Storing it in mBill_Id means a second
            // SaveBill on the same object updates that row instead of inserting again. A null
            // output makes Convert.ToInt32 throw InvalidCastException.
            DB.AddOutParameter(dbcmd, "@NewBillId", DbType.Int32, 20);
            DB.ExecuteNonQuery(dbcmd);
            mBill_Id = Convert.ToInt32(DB.GetParameterValue(dbcmd, "@NewBillId"));
        }


        /// <summary>
        /// Sends the "UpdateBill" query for mBill_Id only when mCompany_Id is not -1; otherwise it
        /// returns silently. CodeNo, GrpNo, Bill_No, Ass_Year and the FromImport values are not
        /// among its parameters, so changing them on a saved bill does not pass them to the
        /// procedure here.
        /// </summary>
        private void UpdateBill()
        {
            if (mCompany_Id != -1)
            {
                DbCommand dbcmd = DB.GetStoredProcCommand("UspBillMaster");

                #region For SEZBills & Located within & outside the Sez Unit
                DB.AddInParameter(dbcmd, "@QryType", DbType.String, "UpdateBill");
                DB.AddInParameter(dbcmd, "@Is_sez", DbType.Int32, mIssez);
                DB.AddInParameter(dbcmd, "@Is_LUT", DbType.Int32, mLUT);
                DB.AddInParameter(dbcmd, "@IsGstBill", DbType.Int32, mIsGstBill);
                DB.AddInParameter(dbcmd, "@Is_reim", DbType.Int32, mIsreim);
                DB.AddInParameter(dbcmd, "@apply_UTGST", DbType.Int32, mapply_UTGST);
                DB.AddInParameter(dbcmd, "@place_ofsupply", DbType.String, mplace_ofsupply);
                DB.AddInParameter(dbcmd, "@LUTNO", DbType.String, mLUTNO);
                DB.AddInParameter(dbcmd, "@related_soft", DbType.String, mrelated_soft);
                DB.AddInParameter(dbcmd, "@swTax", DbType.Int32, mswTax);
                DB.AddInParameter(dbcmd, "@swTds", DbType.Int32, mswTds);
                DB.AddInParameter(dbcmd, "@swBal", DbType.Int32, mswBal);
                DB.AddInParameter(dbcmd, "@swServe", DbType.Int32, mswServe);
                DB.AddInParameter(dbcmd, "@swVat", DbType.Int32, mswVat);
                DB.AddInParameter(dbcmd, "@swRoc", DbType.Int32, mswRoc);
                DB.AddInParameter(dbcmd, "@swCMA", DbType.Int32, mswCMA);
                DB.AddInParameter(dbcmd, "@swXBRL", DbType.Int32, mswXBRL);
                DB.AddInParameter(dbcmd, "@swDMS", DbType.Int32, mswDMS);
                DB.AddInParameter(dbcmd, "@swGST", DbType.Int32, mswGST);
                #endregion For SEZBills & Located within & outside the Sez Unit
                DB.AddInParameter(dbcmd, "@GstinNo", DbType.String, mGstinNo);
                DB.AddInParameter(dbcmd, "@msmeno", DbType.String, mMsmeNo);
                DB.AddInParameter(dbcmd, "@CGST_Rate", DbType.String, mCGST_Rate);
                DB.AddInParameter(dbcmd, "@SGST_Rate", DbType.String, mSGST_Rate);
                DB.AddInParameter(dbcmd, "@IGST_Rate", DbType.String, mIGST_Rate);
                DB.AddInParameter(dbcmd, "@CGST_Amount", DbType.String, mCGST_Amount);
                DB.AddInParameter(dbcmd, "@SGST_Amount", DbType.String, mSGST_Amount);
                DB.AddInParameter(dbcmd, "@IGST_Amount", DbType.String, mIGST_Amount);

                DB.AddInParameter(dbcmd, "@Bill_Id", DbType.Int32, mBill_Id);
                DB.AddInParameter(dbcmd, "@Company_Id", DbType.Int32, mCompany_Id);
                DB.AddInParameter(dbcmd, "@Name_Id", DbType.Int16, mName_Id);
                DB.AddInParameter(dbcmd, "@Name_Flag", DbType.Byte, 1);
                DB.AddInParameter(dbcmd, "@Address_Id", DbType.String, mAddress_Id);
                DB.AddInParameter(dbcmd, "@Address_Flag", DbType.Byte, 1);
                DB.AddInParameter(dbcmd, "@Bill_Date", DbType.Date, mBill_Date);
                DB.AddInParameter(dbcmd, "@Total_Amount", DbType.Int32, mTotal_Amount);
                DB.AddInParameter(dbcmd, "@Stax_Rate", DbType.Double, mStax_Rate);
                DB.AddInParameter(dbcmd, "@forum", DbType.String, mForum);
                DB.AddInParameter(dbcmd, "@caseref", DbType.String, mCasrref);
                DB.AddInParameter(dbcmd, "@Stax_Amount", DbType.Double, mStax_Amount);
                DB.AddInParameter(dbcmd, "@EdCess_Rate", DbType.Double, mEdcess_Rate);
                DB.AddInParameter(dbcmd, "@EdCess_Amount", DbType.Double, mEdcess_Amount);
                DB.AddInParameter(dbcmd, "@HEdCess_Rate", DbType.Double, mHEdcess_Rate);
                DB.AddInParameter(dbcmd, "@HEdCess_Amount", DbType.Double, mHEdcess_Amount);
                DB.AddInParameter(dbcmd, "@Grand_Total", DbType.Int32, mGrand_Total);
                DB.AddInParameter(dbcmd, "@NoofCopies_Print", DbType.String, mNoofCopies_Print);
                DB.AddInParameter(dbcmd, "@CostCenterID", DbType.String, mCostCenter);
                DB.AddInParameter(dbcmd, "@SWCess_Rate", DbType.Double, mSWcess_Rate);
                DB.AddInParameter(dbcmd, "@SWCess_Amount", DbType.Double, mSWcess_Amount);
                DB.AddInParameter(dbcmd, "@KKCess_Rate", DbType.Double, mKKcess_Rate);
                DB.AddInParameter(dbcmd, "@KKCess_Amount", DbType.Double, mKKcess_Amount);
                DB.ExecuteNonQuery(dbcmd);
            }
        }

        private void DeleteBill(int Bill_Id)
        {
            DbCommand dbcmd = DB.GetStoredProcCommand("UspBillMaster");

            DB.AddInParameter(dbcmd, "@QryType", DbType.String, "DeleteBill");
            DB.AddInParameter(dbcmd, "@Bill_id", DbType.String, mBill_Id);

            DB.ExecuteNonQuery(dbcmd);
        }

        /// <summary>
        /// Writes mGuid through the "UpdateGuid" query into the row identified by mBill_Id. There
        /// is no -1 check, so Bill_Id and Guid must both be set before the call.
        /// </summary>
        public void UpdateGuidBill(int Bill_Id)
        {
            DbCommand dbcmd = DB.GetStoredProcCommand("UspBillMaster");

            DB.AddInParameter(dbcmd, "@QryType", DbType.String, "UpdateGuid");
            DB.AddInParameter(dbcmd, "@Bill_id", DbType.String, mBill_Id);
            DB.AddInParameter(dbcmd, "@ColumnValue", DbType.String, mGuid);

            DB.ExecuteNonQuery(dbcmd);
        }
        #region For BillAdjLedger

        /// <summary>
        /// Asks the "IsDeletableBill" query for a single value and keeps it in mDeletableBill for
        /// the caller to read.
        /// </summary>
        private void IsDeletableBill(int Bill_Id)
        {
            DbCommand dbcmd = DB.GetStoredProcCommand("UspBillMaster");

            DB.AddInParameter(dbcmd, "@QryType", DbType.String, "IsDeletableBill");
            DB.AddInParameter(dbcmd, "@Bill_id", DbType.String, mBill_Id);

            // If the query returns no row, ExecuteScalar gives null and Convert.ToInt32 yields 0.
            // A database null instead throws InvalidCastException.
            mDeletableBill = Convert.ToInt32(DB.ExecuteScalar(dbcmd));
        }
        #endregion For BillAdjLedger

        /// <summary>
        /// Gets the next bill number for the company, date, assessment year and Is_reim value from
        /// an output parameter of up to 20 characters and stores it in mBill_No. mBill_Date is
        /// passed as text typed as Date.
        /// </summary>
        private void FindNewBillNo()
        {
            DbCommand dbcmd = DB.GetStoredProcCommand("UspBillMaster");

            DB.AddInParameter(dbcmd, "@QryType", DbType.String, "GetNewBillNo");
            DB.AddInParameter(dbcmd, "@company_id", DbType.Int32, mCompany_Id);
            DB.AddInParameter(dbcmd, "@Bill_Date", DbType.Date, mBill_Date);
            DB.AddInParameter(dbcmd, "@Ass_Year", DbType.String, mAss_Year);
            DB.AddInParameter(dbcmd, "@Is_reim", DbType.Int32, mIsreim);
            DB.AddOutParameter(dbcmd, "@New_Bill_No", DbType.String, 20);
            DB.ExecuteNonQuery(dbcmd);
            mBill_No = Convert.ToString(DB.GetParameterValue(dbcmd, "@New_Bill_No"));
        }

        public void DeleteBillRange(DataTable dt)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            DbCommand dbcmd = DB.GetStoredProcCommand("UspBillMaster");

            DB.AddInParameter(dbcmd, "@QryType", DbType.String, "DeleteBillrange");
            DB.AddInParameter(dbcmd, "@MaxStr", DbType.String, ds.GetXml());

            DB.ExecuteNonQuery(dbcmd);
        }


        #region Public Functions
        /// <summary>
        /// Does nothing for an unsaved bill (-1). Otherwise it deletes the row, then resets the
        /// object so that the next SaveBill inserts.
        /// </summary>
        public void DeleteBill()
        {
            if (mBill_Id != -1)
            {
                DeleteBill(mBill_Id);
                // Initialise also sets Company_Id to -1, so a new bill built on this object needs
                // a Company_Id before saving. Fields Initialise leaves alone still carry the
                // deleted bill's values.
                Initialise();
            }
        }

        #region For BillAdjLedger
        /// <summary>
        /// Does nothing for an unsaved bill, leaving mDeletableBill at its previous value, which is
        /// 0 after Initialise.
        /// </summary>
        public void IsDeletableBill()
        {
            if (mBill_Id != -1)
            {
                IsDeletableBill(mBill_Id);
            }
        }
        #endregion For BillAdjLedger

        /// <summary>
        /// The id alone chooses the path: -1 inserts and stores the new id, any other value
        /// updates. An update is skipped when Company_Id is -1.
        /// </summary>
        public void SaveBill()
        {

            if (mBill_Id == -1) InsertNewBill();
            else UpdateBill();

        }

        #region For BillAdjLedger
        /// <summary>
        /// Adds an entry through the "InsertBillAdjLedger" query from the core bill values plus
        /// Particular, Assesment_Year and Amount, then replaces mBill_Id with the returned id. As
        /// in InsertNewBill, Bill_Date must parse under the current culture, and a null output
        /// throws.
        /// </summary>
        public void InsertBillAdjLedger()
        {
            DbCommand dbcmd = DB.GetStoredProcCommand("UspBillMaster");

            DB.AddInParameter(dbcmd, "@QryType", DbType.String, "InsertBillAdjLedger");

            DB.AddInParameter(dbcmd, "@Company_Id", DbType.Int32, mCompany_Id);
            DB.AddInParameter(dbcmd, "@CodeNo", DbType.String, mCodeNo);
            DB.AddInParameter(dbcmd, "@Bill_No", DbType.String, mBill_No);
            DB.AddInParameter(dbcmd, "@Bill_Date", DbType.Date, Convert.ToDateTime(mBill_Date));
            DB.AddInParameter(dbcmd, "@Total_Amount", DbType.Int32, mTotal_Amount);
            DB.AddInParameter(dbcmd, "@Stax_Rate", DbType.Double, mStax_Rate);
            DB.AddInParameter(dbcmd, "@Stax_Amount", DbType.Double, mStax_Amount);
            DB.AddInParameter(dbcmd, "@EdCess_Rate", DbType.Double, mEdcess_Rate);
            DB.AddInParameter(dbcmd, "@EdCess_Amount", DbType.Double, mEdcess_Amount);
            DB.AddInParameter(dbcmd, "@HEdCess_Rate", DbType.Double, mHEdcess_Rate);
            DB.AddInParameter(dbcmd, "@HEdCess_Amount", DbType.Double, mHEdcess_Amount);
            DB.AddInParameter(dbcmd, "@Grand_Total", DbType.Int32, mGrand_Total);
            DB.AddInParameter(dbcmd, "@Ass_Year", DbType.String, mAss_Year);
            DB.AddInParameter(dbcmd, "@CostCenterID", DbType.String, mCostCenter);

            DB.AddInParameter(dbcmd, "@Particular", DbType.String, mParticular);
            DB.AddInParameter(dbcmd, "@Assesment_Year", DbType.String, mAssesment_year);
            DB.AddInParameter(dbcmd, "@Amount", DbType.Double, mAmount);

            DB.AddOutParameter(dbcmd, "@NewBillId", DbType.Int32, 20);

            DB.ExecuteNonQuery(dbcmd);

            mBill_Id = Convert.ToInt32(DB.GetParameterValue(dbcmd, "@NewBillId"));
        }
        #endregion For BillAdjLedger

        #region Selection Rules
        public void GetNewBillNo()
        {
            //This method finds new BillNo whne clicked on new button.
            if (mBill_Id == -1)
            {
                // Reached only for unsaved bills, so a loaded bill's Bill_No is never replaced.
                // The number lands in mBill_No and is written by the next SaveBill.
                FindNewBillNo();
            }
        }
        #region For BillAdjLedger
        /// <summary>
        /// Looks up the party for CodeNo and Ass_Year and maps the first cell of the first row to a
        /// label. It returns an empty string when there is no table or row, or when the value is
        /// not "1", "2" or "3".
        /// </summary>
        public string get_PartyActDeactFreecase()
        {
            string sTotalBillAmt = "";
            DataSet ds = new DataSet();
            DbCommand dbcmd = DB.GetStoredProcCommand("UspBillMaster");
            DB.AddInParameter(dbcmd, "QryType", DbType.String, "getActive_deactiveParty");
            DB.AddInParameter(dbcmd, "CodeNo", DbType.String, CodeNo);
            DB.AddInParameter(dbcmd, "Ass_Year", DbType.String, Ass_Year);
            ds = DB.ExecuteDataSet(dbcmd);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The cell is compared as text. For example, a value of 2 gives "2" and the label
                // "Fee with Firm", while "02" matches none of the three and leaves the result
                // empty.
                string ist = ds.Tables[0].Rows[0][0].ToString();
                if (ist == "1") { sTotalBillAmt = "free case"; }
                if (ist == "2") { sTotalBillAmt = "Fee with Firm"; }
                if (ist == "3") { sTotalBillAmt = "Other Case"; }
            }
            return sTotalBillAmt;
        }

        #endregion For BillAdjLedger
        /// <summary>
        /// Fetches recent bills for CodeNo, Company_Id, Ass_Year and Is_reim and copies at most two
        /// rows into the Last1/Last2 text fields. If no table or no row comes back, those fields
        /// keep whatever they held before.
        /// </summary>
        public void SelectLast2Bill()
        {
            DataSet dsBill = new DataSet();

            DbCommand dbcmd = DB.GetStoredProcCommand("UspBillMaster");

            DB.AddInParameter(dbcmd, "QryType", DbType.String, "SelectLast2Bill");
            DB.AddInParameter(dbcmd, "CodeNo", DbType.String, CodeNo);
            DB.AddInParameter(dbcmd, "Company_Id", DbType.String, Company_Id);
            DB.AddInParameter(dbcmd, "Ass_Year", DbType.String, Ass_Year);
            DB.AddInParameter(dbcmd, "@Is_reim", DbType.Int32, mIsreim);
            dsBill = DB.ExecuteDataSet(dbcmd);

            int RowCount = 0;
            if (dsBill.Tables.Count > 0)
            {
                if (dsBill.Tables[0].Rows.Count > 0)
                {
                    RowCount = dsBill.Tables[0].Rows.Count;

                    // With two or more rows, row 0 fills the Last2 fields and row 1 the Last1
                    // fields, and any later rows are ignored. Dates are reformatted with
                    // ToShortDateString in the current culture, and a null Bill_Date there throws
                    // InvalidCastException.
                    if (RowCount >= 2)
                    {
                        mBill_idLast2 = Convert.ToString(dsBill.Tables[0].Rows[0]["bill_id"]);
                        mBill_NoLast2 = Convert.ToString(dsBill.Tables[0].Rows[0]["bill_no"]);
                        mBill_DateLast2 = Convert.ToDateTime(dsBill.Tables[0].Rows[0]["Bill_Date"]).ToShortDateString();
                        mGrand_TotalLast2 = Convert.ToString(dsBill.Tables[0].Rows[0]["Grand_Total"]);

                        mBill_idLast1 = Convert.ToString(dsBill.Tables[0].Rows[1]["bill_id"]);
                        mBill_NoLast1 = Convert.ToString(dsBill.Tables[0].Rows[1]["bill_no"]);
                        mBill_DateLast1 = Convert.ToDateTime(dsBill.Tables[0].Rows[1]["Bill_Date"]).ToShortDateString();
                        mGrand_TotalLast1 = Convert.ToString(dsBill.Tables[0].Rows[1]["Grand_Total"]);


                    }
                    else if (RowCount >= 1)
                    {
                        mBill_idLast2 = "";
                        mBill_NoLast2 = "";
                        mBill_DateLast2 = "";
                        mGrand_TotalLast2 = "";

                        mBill_idLast1 = Convert.ToString(dsBill.Tables[0].Rows[0]["bill_id"]);
                        mBill_NoLast1 = Convert.ToString(dsBill.Tables[0].Rows[0]["bill_no"]);
                        mBill_DateLast1 = Convert.ToString(dsBill.Tables[0].Rows[0]["Bill_Date"]);
                        mGrand_TotalLast1 = Convert.ToString(dsBill.Tables[0].Rows[0]["Grand_Total"]);

                    }
                    else
                    {
                        mBill_idLast2 = "";
                        mBill_NoLast2 = "";
                        mBill_DateLast2 = "";
                        mGrand_TotalLast2 = "";

                        mBill_idLast1 = "";
                        mBill_NoLast1 = "";
                        mBill_DateLast1 = "";
                        mGrand_TotalLast1 = "";


                    }
                }
            }
        }
        /// <summary>
        /// Reads return figures for CodeNo and Ass_Year, passing dbname as the "db" parameter.
        /// Result set 0 gives Return_Income, set 1 PYReturn_Income and set 2 Return_Date. When any
        /// table comes back all three must be present, since sets 1 and 2 are indexed without a
        /// count check. With no tables, the fields keep their old values.
        /// </summary>
        public void SelectReturnIncome(String dbname)
        {
            DataSet dsBill = new DataSet();

            DbCommand dbcmd = DB.GetStoredProcCommand("UspBillMaster");

            DB.AddInParameter(dbcmd, "QryType", DbType.String, "SelectReturnIncome");
            DB.AddInParameter(dbcmd, "CodeNo", DbType.String, CodeNo);
            DB.AddInParameter(dbcmd, "Ass_Year", DbType.String, Ass_Year);
            DB.AddInParameter(dbcmd, "db", DbType.String, dbname); 
            dsBill = DB.ExecuteDataSet(dbcmd);

            if (dsBill.Tables.Count > 0)
            {
                if (dsBill.Tables[0].Rows.Count > 0)
                {
                    // A database null prints as an empty string, so both null and missing values
                    // become 0. A value such as 150000 is parsed by Convert.ToInt64 into 150000.
                    if (dsBill.Tables[0].Rows[0]["Return_Income"].ToString() != "")
                    {
                        mReturn_Income = Convert.ToInt64(dsBill.Tables[0].Rows[0]["Return_Income"]);
                    }
                    else
                    {
                        mReturn_Income = 0;
                    }
                }
                else
                {
                    mReturn_Income = 0;
                }

                // The previous-year figure comes from the second result set, and its empty cases
                // also give 0.
                if (dsBill.Tables[1].Rows.Count > 0)
                {
                    if (dsBill.Tables[1].Rows[0]["PYReturn_Income"].ToString() != "")
                    {
                        mPYReturn_Income = Convert.ToInt64(dsBill.Tables[1].Rows[0]["PYReturn_Income"]);
                    }
                    else
                    {
                        mPYReturn_Income = 0;
                    }
                }
                else
                {
                    mPYReturn_Income = 0;
                }

                // The date is kept as the text the procedure returns, or as an empty string when
                // it is empty or absent.
                if (dsBill.Tables[2].Rows.Count > 0)
                {
                    if (dsBill.Tables[2].Rows[0]["Return_Date"].ToString() != "")
                    {
                        mReturn_Date = Convert.ToString(dsBill.Tables[2].Rows[0]["Return_Date"]);
                    }
                    else
                    {
                        mReturn_Date = "";
                    }
                }
                else
                {
                    mReturn_Date = "";
                }
            }
        }

        /// <summary>
        /// Runs whatever query name the caller passes, with CodeNo, Company_Id, Bill_Date, Ass_Year
        /// and Bill_No, and stores the first row's Bill_Id. It returns the number of rows in the
        /// first table, or 0 if no table came back, in which case mBill_Id is left unchanged.
        /// </summary>
        public int SelectBillIdByNo(String QryType)
        {
            DataSet dsBill = new DataSet();

            DbCommand dbcmd = DB.GetStoredProcCommand("UspBillMaster");

            DB.AddInParameter(dbcmd, "QryType", DbType.String, QryType);
            DB.AddInParameter(dbcmd, "CodeNo", DbType.String, CodeNo);
            DB.AddInParameter(dbcmd, "Company_Id", DbType.String, Company_Id);

            // An empty date is sent as a null parameter. A null mBill_Date, as after the int-only
            // constructor, takes the other branch, where Convert.ToDateTime yields
            // DateTime.MinValue.
            if (mBill_Date == "")
            {
                DB.AddInParameter(dbcmd, "Bill_Date", DbType.Date, null);
            }
            else
            {
                DB.AddInParameter(dbcmd, "Bill_Date", DbType.Date, Convert.ToDateTime(mBill_Date));
            }

            DB.AddInParameter(dbcmd, "Ass_Year", DbType.String, Ass_Year);
            DB.AddInParameter(dbcmd, "Bill_No", DbType.String, Bill_No);
            dsBill = DB.ExecuteDataSet(dbcmd);


            int RowCount = 0;
            if (dsBill.Tables.Count > 0)
            {
                RowCount = dsBill.Tables[0].Rows.Count;
                if (dsBill.Tables[0].Rows.Count > 0)
                {

                    // A missing row or an empty id sets mBill_Id to 0, not -1. After a failed
                    // lookup, SaveBill therefore takes the update path instead of inserting.
                    if (dsBill.Tables[0].Rows[0]["Bill_Id"].ToString() != "")
                    {
                        mBill_Id = Convert.ToInt32(dsBill.Tables[0].Rows[0]["Bill_Id"]);
                    }
                    else
                    {
                        mBill_Id = 0;
                    }
                }
                else
                {
                    mBill_Id = 0;
                }
            }
            // For example, three matching rows return 3 and leave mBill_Id at the first row's id.
            return RowCount;
        }

        /// <summary>
        /// Reads the advance receipt amount for CodeNo and Company_Id into mBill_ReceiptAdAmt,
        /// using 0 when there is no row or the value is empty. If the column holds a fractional
        /// number, Convert.ToInt32 rounds it to the nearest integer, with halves going to the even
        /// one.
        /// </summary>
        public void SelectAdvanceReceiptAmount()
        {
            DataSet dsBill = new DataSet();

            DbCommand dbcmd = DB.GetStoredProcCommand("UspBillMaster");

            DB.AddInParameter(dbcmd, "QryType", DbType.String, "SelectAdvanceReceiptAmount");
            DB.AddInParameter(dbcmd, "CodeNo", DbType.String, CodeNo);
            DB.AddInParameter(dbcmd, "Company_Id", DbType.String, Company_Id);

            dsBill = DB.ExecuteDataSet(dbcmd);

            if (dsBill.Tables.Count > 0)
            {
                if (dsBill.Tables[0].Rows.Count > 0)
                {
                    if (dsBill.Tables[0].Rows[0]["AdvanceAmt"].ToString() != "")
                    {
                        mBill_ReceiptAdAmt = Convert.ToInt32(dsBill.Tables[0].Rows[0]["AdvanceAmt"]);
                    }
                    else
                    {
                        mBill_ReceiptAdAmt = 0;
                    }
                }
                else
                {
                    mBill_ReceiptAdAmt = 0;
                }
            }
        }
        /// <summary>
        /// Unlike most methods here, this one takes the code, company and year as arguments rather
        /// than from fields, though Is_reim still comes from mIsreim. The result sets are returned
        /// as they are, without touching any fields.
        /// </summary>
        public DataSet SelectBillFromCode(string CodeNo, string Company_Id, String Ass_Year)
        {
            DataSet dsBillYear = new DataSet();
            DbCommand dbcmd = DB.GetStoredProcCommand("UspBillMaster");
            DB.AddInParameter(dbcmd, "QryType", DbType.String, "SelectBillFromCode");
            DB.AddInParameter(dbcmd, "CodeNo", DbType.String, CodeNo);
            DB.AddInParameter(dbcmd, "Company_Id", DbType.String, Company_Id);
            DB.AddInParameter(dbcmd, "Ass_Year", DbType.String, Ass_Year);
            DB.AddInParameter(dbcmd, "Is_reim", DbType.Int32, mIsreim);
            // The Archive parameter is added only when the session holds ArchiveData.
            // HttpContext.Current must exist, so this method throws when called outside an ASP.NET
            // request.
            if (HttpContext.Current.Session["ArchiveData"] != null)
                DB.AddInParameter(dbcmd, "Archive", DbType.Byte, Convert.ToByte(HttpContext.Current.Session["ArchiveData"]));
            return DB.ExecuteDataSet(dbcmd);
        }

        /// <summary>
        /// Returns the group's bills for GrpNo, Company_Id, Ass_Year, the caller's AYear and
        /// groupbillnew, and also derives a default bill date and cost center from those rows into
        /// mBill_Date and mCostCenter.
        /// </summary>
        public DataSet SelectBillFromGroupCode(string AYear)
        {
            DataSet dsBill = new DataSet();

            DbCommand dbcmd = DB.GetStoredProcCommand("UspBillMaster");

            DB.AddInParameter(dbcmd, "QryType", DbType.String, "SelectBillFromGroupCode");
            DB.AddInParameter(dbcmd, "GrpNo", DbType.String, mGrpNo);
            DB.AddInParameter(dbcmd, "Company_Id", DbType.String, mCompany_Id);
            DB.AddInParameter(dbcmd, "Ass_Year", DbType.String, mAss_Year);
            DB.AddInParameter(dbcmd, "AYear", DbType.String, AYear);
            DB.AddInParameter(dbcmd, "@groupbillnew", DbType.Int16, groupbillnew);
            DB.AddInParameter(dbcmd, "Is_reim", DbType.Int32, mIsreim);
            dsBill = DB.ExecuteDataSet(dbcmd);

            // Both fields are cleared before the scan, so values from an earlier bill cannot
            // survive into the result.
            mBill_Date = "";
            mCostCenter = 0;

            if (dsBill.Tables.Count > 0)
            {
                for (int i = 0; i < dsBill.Tables[0].Rows.Count; i++)
                {
                    if (dsBill.Tables[0].Rows[i]["Bill_Date"].ToString() != "")
                    {
                        // Each row with a date replaces mBill_Date unless its short date prints as
                        // "01/01/1900", which depends on the current culture's date pattern. The
                        // last qualifying row wins: with rows dated D1, 1900-01-01 and D2, the
                        // result is D2 in short form.
                        if (Convert.ToDateTime(dsBill.Tables[0].Rows[i]["Bill_Date"]).ToShortDateString() != "01/01/1900")
                        {
                            mBill_Date = Convert.ToDateTime(dsBill.Tables[0].Rows[i]["Bill_Date"]).ToShortDateString();
                        }
                    }
                    // The last row whose CostCenterID is not "0" wins. For rows with 5, 0 and 0,
                    // mCostCenter ends at 5. A null ID prints as "" and then throws in
                    // Convert.ToInt32.
                    if (dsBill.Tables[0].Rows[i]["CostCenterID"].ToString() != "0")
                    {
                        mCostCenter = Convert.ToInt32(dsBill.Tables[0].Rows[i]["CostCenterID"]);
                    }
                }
            }
            // When no row supplied a usable date, today's date in short form is used, so
            // mBill_Date is never empty when this method returns.
            if (mBill_Date == "")
            {
                mBill_Date = Convert.ToDateTime(System.DateTime.Now.Date).ToShortDateString();
            }
            return dsBill;
        }

        /// <summary>
        /// Moves to the next bill after mBill_Id for the same company, year and Is_reim by
        /// replacing only mBill_Id and mBill_Date. With no row, both stay unchanged. The first
        /// table must exist. Other fields still describe the earlier bill until the row is loaded,
        /// for example with the (int, string) constructor.
        /// </summary>
        public void SelectNextBill_Id()
        {
            DataSet dsCustom = new DataSet();

            DbCommand dbcmd = DB.GetStoredProcCommand("UspBillMaster");

            DB.AddInParameter(dbcmd, "@QryType", DbType.String, "SelectNextBill_id");
            DB.AddInParameter(dbcmd, "@Bill_id", DbType.String, mBill_Id);
            DB.AddInParameter(dbcmd, "@Company_id", DbType.String, mCompany_Id);
            DB.AddInParameter(dbcmd, "Ass_Year", DbType.String, Ass_Year);
            DB.AddInParameter(dbcmd, "@Is_reim", DbType.Int32, mIsreim);
            dsCustom = DB.ExecuteDataSet(dbcmd);
            if (dsCustom.Tables[0].Rows.Count > 0)
            {
                mBill_Id = Convert.ToInt32(dsCustom.Tables[0].Rows[0]["Bill_id"]);
                mBill_Date = Convert.ToString(dsCustom.Tables[0].Rows[0]["Bill_Date"]);
            }
        }
        /// <summary>
        /// Gathers the particulars of the given code's bills for the assessment year before AssYear
        /// and returns them joined with "~". It returns an empty string when there are none.
        /// </summary>
        public string SelectPrevioustBillParticular(string codeno, string AssYear)
       {
            string par = "";
            // The part before the first "-" must parse as a 16-bit integer, so a non-numeric, null
            // or over-32767 year throws. The rebuilt year uses the full number on both sides:
            // "12-13" gives y = 12 and becomes "11-12", while "1000-01" becomes "999-1000".
            int y = Convert.ToInt16(AssYear.Split('-')[0]);
            AssYear = Convert.ToString(y - 1) + "-" + Convert.ToString(y);
           

            DataSet dsCustom = new DataSet();

            DbCommand dbcmd = DB.GetStoredProcCommand("UspBillMaster");

            DB.AddInParameter(dbcmd, "@QryType", DbType.String, "BillPrevious");

            DB.AddInParameter(dbcmd, "@Ass_Year", DbType.String, AssYear);
            DB.AddInParameter(dbcmd, "@CodeNo", DbType.String, codeno);
            DB.AddInParameter(dbcmd, "@Is_reim", DbType.Int32, mIsreim);
            dsCustom = DB.ExecuteDataSet(dbcmd);
            if (dsCustom.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsCustom.Tables[0].Rows.Count; i++)
                {
                    // Each row adds a "~" and its particular, so rows "A" and "B" build "~A~B".
                    // The first table must exist, or the index throws.
                    par = par + "~" + dsCustom.Tables[0].Rows[i]["particular"].ToString();
                }
            }
    
            if (par.Trim() != "")
            {
                // Drops only the leading "~": "~A~B" becomes "A~B". Two empty particulars give
                // "~~", which becomes "~".
                par = par.Substring(1);
            }

            return par;
        }
        /// <summary>
        /// Moves to the previous bill before mBill_Id with the same company, year and Is_reim
        /// filters, replacing only mBill_Id and mBill_Date. With no row, both stay as they were.
        /// </summary>
        public void SelectPrevioustBill_Id()
        {
            DataSet dsCustom = new DataSet();

            DbCommand dbcmd = DB.GetStoredProcCommand("UspBillMaster");

            DB.AddInParameter(dbcmd, "@QryType", DbType.String, "SelectPrevioustBill_Id");
            DB.AddInParameter(dbcmd, "@Bill_id", DbType.String, mBill_Id);
            DB.AddInParameter(dbcmd, "@Company_id", DbType.String, mCompany_Id);
            DB.AddInParameter(dbcmd, "Ass_Year", DbType.String, Ass_Year);
            DB.AddInParameter(dbcmd, "@Is_reim", DbType.Int32, mIsreim);
            dsCustom = DB.ExecuteDataSet(dbcmd);

            if (dsCustom.Tables[0].Rows.Count > 0)
            {
                mBill_Id = Convert.ToInt32(dsCustom.Tables[0].Rows[0]["Bill_id"]);
                mBill_Date = Convert.ToString(dsCustom.Tables[0].Rows[0]["Bill_Date"]);
            }
        }

        /// <summary>
        /// Sets mBill_Id and mBill_Date from the first row of "SelectTopBill_Id" for the company,
        /// year and Is_reim. The current id is not sent, and both fields stay unchanged when no row
        /// comes back.
        /// </summary>
        public void SelectTopBill_Id()
        {
            DataSet dsCustom = new DataSet();

            DbCommand dbcmd = DB.GetStoredProcCommand("UspBillMaster");

            DB.AddInParameter(dbcmd, "@QryType", DbType.String, "SelectTopBill_Id");
            DB.AddInParameter(dbcmd, "@Company_id", DbType.String, mCompany_Id);
            DB.AddInParameter(dbcmd, "Ass_Year", DbType.String, Ass_Year);
            DB.AddInParameter(dbcmd, "@Is_reim", DbType.Int32, mIsreim);
            dsCustom = DB.ExecuteDataSet(dbcmd);

            if (dsCustom.Tables[0].Rows.Count > 0)
            {
                mBill_Id = Convert.ToInt32(dsCustom.Tables[0].Rows[0]["Bill_id"]);
                mBill_Date = Convert.ToString(dsCustom.Tables[0].Rows[0]["Bill_Date"]);
            }
        }

        /// <summary>
        /// Same as SelectTopBill_Id but for the "SelectBottomBill_Id" query. The first table must
        /// exist, and only the id and date change.
        /// </summary>
        public void SelectBottomBill_Id()
        {
            DataSet dsCustom = new DataSet();

            DbCommand dbcmd = DB.GetStoredProcCommand("UspBillMaster");

            DB.AddInParameter(dbcmd, "@QryType", DbType.String, "SelectBottomBill_Id");
            DB.AddInParameter(dbcmd, "@Company_id", DbType.String, mCompany_Id);
            DB.AddInParameter(dbcmd, "Ass_Year", DbType.String, Ass_Year);
            DB.AddInParameter(dbcmd, "@Is_reim", DbType.Int32, mIsreim);
            dsCustom = DB.ExecuteDataSet(dbcmd);

            if (dsCustom.Tables[0].Rows.Count > 0)
            {
                mBill_Id = Convert.ToInt32(dsCustom.Tables[0].Rows[0]["Bill_id"]);
                mBill_Date = Convert.ToString(dsCustom.Tables[0].Rows[0]["Bill_Date"]);
            }
        }
        #endregion
        #endregion
    }
}
