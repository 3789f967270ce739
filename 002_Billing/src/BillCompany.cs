/*
 * Holds one company's billing profile in memory and moves it to and from the database through the
 * UspBillCompany and UspBillCompanyTran stored procedures, each call picking its branch with a
 * @QryType string. The (int, string) constructor loads a row into the private fields. SaveCompany
 * then inserts or updates depending on whether mCompanyId is still -1, and DeleteCompany resets
 * the object so it reads as unsaved again. mCompanyId is the state every command keys on, so it
 * must be set before the delete, archive, cost-center and grid calls, by a load, by
 * GetCompanyIdByName or GetCompanyIdByCompCode, or by an insert. ArchiveCompany first rebuilds a
 * tempdb table of per-code outstanding totals under a process-wide lock and then runs the archive
 * query. Several methods read the ASP.NET session, so they need a live HTTP request.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web;

namespace Billing
{
	/// <summary>
	/// Each instance has its own Database handle and fields; OpBalLock is the only static member.
	/// </summary>
	public class BillCompany
	{
        /// <summary>
        /// Each instance gets its own Database object before any constructor body runs, so even the
        /// (int) constructor, which loads nothing, has one; every command in this class goes
        /// through it.
        /// </summary>
        private Database DB = new CalriMex.Function.Function().GetDatabaseConnection(0,0);
        /// <summary>
        /// Static, so it is shared by every BillCompany in the process. ArchiveCompany holds it
        /// across MakeOpBalTable and the archive query, so another archive in this process cannot
        /// drop and refill the single fixed-name tempdb table BillOpBal between those two steps.
        /// </summary>
        private static readonly object OpBalLock = new object();
		/// <summary>
		/// -1 marks an object with no stored company. SaveCompany inserts when it sees -1, and the
		/// delete, archive, update and BELVANEX saves do nothing at -1. A failed load also sets it
		/// back to -1; GetCompanyIdByCompCode is the one path that sets 0 when nothing matches.
		/// </summary>
		private int mCompanyId = -1;
        private int mUserId;
        
        /// <summary>
        /// Only the code lookup GetCompanyIdByCompCode sends this. The load, the insert and the
        /// update neither read nor write it.
        /// </summary>
        private string mCompanyCode;
        private string mName;
		private string mmailSubjectbill;
        private string mShortCompany_Name;
        private string mFirm_Type;
        private string mSigning_Person;
        private string mDesignation;
        private string mFlatNo;
        private string mBuilding;
        private string mRoad;
        private string mLocality;
        private string mArea;
        private string mCity;
        private string mState;
        private string mPin;
        private string mBankUPI;
        private string mPhone1;
        private string mPhone2;
        private string mMobile;
        private string mFax;
        private string mEmail;
        private string mPan;
        private string mStax_Registration;
        private string mgstin;
        private string mmsmeno;
        /// <summary>
        /// Both choices default to "Monthly" here and again in Initialise, so a new object, or one
        /// whose load found no row, carries that value into SetCompanySession or an insert.
        /// </summary>
        private string mBill_Choice="Monthly";
        private string mReceipt_Choice = "Monthly";
        private string mBill_Note1;
        private string mBill_Note2;
        private string mReceipt_Note;
        private string mForum;
        private string mcaseref;
        private string mAccounting_Year;
        private string mAcc_Display_Year;
        /// <summary>
        /// Int16 in memory but sent as Int32 on insert and update. The load uses Convert.ToInt16,
        /// so a stored value outside -32768..32767 throws, and the catch then marks the load as
        /// failed.
        /// </summary>
        private Int16 mNoofCopies_Print;
        /// <summary>
        /// The Byte flags from here on are read with Convert.ToByte, so a stored value outside
        /// 0..255 throws during the load. They go back to the database as Int16 or Int32
        /// parameters.
        /// </summary>
        private Byte mStax_Applicable;
        private Byte mStax_Rounded;
        private Byte mDosPrint;
        private double mStax_Rate;
        private double mCGST_Rate;
        private double mSGST_Rate;
        private double mIGST_Rate;

        private double mSw_Cess;
        private double mkk_Cess;

        private double mEd_Cess;
        private double mHr_Ed_Cess;
        private Byte mPrint_LedgerF2;
        private Byte mPrint_calogo;
        private Byte mPrint_Laterhead;
        private Byte mPrint_outstbill;
        private Byte mPrint_CodeOrBill;
        private Byte mPrint_signedBill;
        /// <summary>
        /// Kept as int, but read with Convert.ToInt16 and sent as DbType.Int16, so only values that
        /// fit in 16 bits round-trip.
        /// </summary>
        private int mprint_signXpos;
        private int mprint_signYpos;
        private Byte mPrint_BankDetailBill;
        private Byte mPrint_PartyPanBill;
        private Byte mPrint_DiscRec;
        private Byte mPrint_Assyearperiod;
        private Byte mPrint_CostCetnerNo;
        private string mCostCenter;
        private string mbillPrefix;
        private string mReceiptPrefix;
        private string mCreditPrefix;
        private string mDebitPrefix;
        private int mCostCenterID;
        private string mDeleteCostCenter;
        private Byte mKeepLastCostCenter;
        private Byte mSendmail;
        private Byte mKeepLastBankDetail;
        private string mFormName;
        private string mDebitCreditName;
        private string mReceiptName;
        private Byte mis_input1Apply = 0;
        private Byte mis_input2Apply = 0;
        private string mInputCaption1;
        private string mInputCaption2;
        private string mInputValue1;
        private string mInputValue2;
        private string mNarrationforReg = "";
        private string mBankName;
        private string mBankBranch;
        private string mBankAcNo;
        private string mBankAcName;
        private string mBankIFSC;
        private string mBankRTGS;
        private string mBankName2;
        private string mBankBranch2;
        private string mBankAcNo2;
        private string mBankAcName2;
        private string mBankIFSC2;
        private string mBankRTGS2;
        /// <summary>
        /// Belvanex, Belvanex2 and their hints are loaded with the rest of the profile but written
        /// only by SaveCompanyBELVANEX and SaveCompanyBELVANEX2. The general insert and update send
        /// none of them.
        /// </summary>
        private string mBelvanex;
        private string mBelvanex2;
        private string mBelvanexHint=""; 
        private string mBelvanexHint2="";
        private Byte mPrint_Billdesc_out;
        private Byte mPrint_showpass;
        private Byte mIssez;
		private Byte mPrint_Newpagesbill;
        private Byte mget_useBusinesssname;
        /// <summary>
        /// The four out-of-bill mail subject and body fields are filled by the details constructor
        /// and cleared by Initialise. No insert or update here sends them.
        /// </summary>
        private string mMailSubjectout="";
        private string mMessageBodyOut="";
        private string mMailSubjectout2 = "";
        private string mMessageBodyOut2 = "";

        public byte get_useBusinesssname
        {
            get { return mget_useBusinesssname; }
            set { mget_useBusinesssname = value; }
        }

        public string MailSubjectout
        {
            get { return mMailSubjectout; }
            set { mMailSubjectout = value; }
        }

        public string MessageBodyOut
        {
            get { return mMessageBodyOut; }
            set { mMessageBodyOut = value; }
        }
        public string MailSubjectout2
        {
            get { return mMailSubjectout2; }
            set { mMailSubjectout2 = value; }
        }

        public string MessageBodyOut2
        {
            get { return mMessageBodyOut2; }
            set { mMessageBodyOut2 = value; }
        }

        public Byte Issez
        {
            get { return mIssez; }
            set { mIssez = value; }
        }
        public Byte Print_Billdesc_out
        {
            get { return mPrint_Billdesc_out; }
            set { mPrint_Billdesc_out = value; }
        }
        public Byte Print_showpass
        {
            get { return mPrint_showpass; }
            set { mPrint_showpass = value; }
        }
		/// <summary>
		/// Setting this by hand changes what SaveCompany does: any value other than -1 makes it
		/// update that id instead of inserting.
		/// </summary>
		public int CompanyId
		{
			get	{ return mCompanyId;	}
			set{mCompanyId		=	value;}
		}
        
        public int UserId
        {
            get { return mUserId; }
            set { mUserId = value; }
        }
        
        public string CompanyCode
        {
            get { return mCompanyCode; }
            set { mCompanyCode = value; }
        }
        public string Name
		{
			get	{ return mName;	}
			set{mName		=	value;}
		}
		public string MailSubjectbill
		{
			get	{ return mmailSubjectbill;	}
			set{mmailSubjectbill		=	value;}
		}
        public string ShortCompany_Name
		{
			get	{ return mShortCompany_Name;	}
			set{mShortCompany_Name		=	value;}
		}
        public string Firm_Type
		{
			get	{ return mFirm_Type;	}
			set{mFirm_Type		=	value;}
		}
        public string Signing_Person
		{
			get	{ return mSigning_Person;	}
			set{mSigning_Person		=	value;}
		}
        public string Designation
		{
			get	{ return mDesignation;	}
			set{mDesignation		=	value;}
		}
        public string FlatNo
		{
			get	{ return mFlatNo;	}
			set{mFlatNo		=	value;}
		}
        public string Building
		{
			get	{ return mBuilding;	}
			set{mBuilding		=	value;}
		}
        public string Road
		{
			get	{ return mRoad;	}
			set{mRoad		=	value;}
		}
        public string Locality
		{
			get	{ return mLocality;	}
			set{mLocality		=	value;}
		}
        public string Area
		{
			get	{ return mArea;	}
			set{mArea		=	value;}
		}
        public string City
		{
			get	{ return mCity;	}
			set{mCity		=	value;}
		}
        public string Pin
		{
			get	{ return mPin;	}
			set{mPin		=	value;}
		}
        public string BankUPI
		{
			get	{ return mBankUPI;	}
			set{mBankUPI		=	value;}
		}
        public string State
		{
			get	{ return mState;	}
			set{mState		=	value;}
		}
        public string Phone1
		{
			get	{ return mPhone1;	}
			set{mPhone1		=	value;}
		}
        public string DebitCreditName
        {
            get { return mDebitCreditName; }
            set { mDebitCreditName = value; }
        }
        public string FormName
        {
            get { return mFormName; }
            set { mFormName = value; }
        }
        public string ReceiptName
        {
            get { return mReceiptName; }
            set { mReceiptName = value; }
        }
        
        public string Phone2
		{
			get	{ return mPhone2;	}
			set{mPhone2		=	value;}
		}
        public string Mobile
		{
			get	{ return mMobile;	}
			set{mMobile		=	value;}
		}
        public string Fax
		{
			get	{ return mFax;	}
			set{mFax		=	value;}
		}
        public string Email
		{
			get	{ return mEmail;	}
			set{mEmail		=	value;}
		}
       
        public string Pan
		{
			get	{ return mPan;	}
			set{mPan		=	value;}
		}
        public string gstin
        {
            get { return mgstin; }
            set { mgstin = value; }
        }
        public string msmeno
		{
			get	{ return mmsmeno;	}
			set{mmsmeno		=	value;}
		}
       
        public string Stax_Registration
		{
			get	{ return mStax_Registration;	}
			set{mStax_Registration		=	value;}
		}
        public string Bill_Note1
		{
			get	{ return mBill_Note1;	}
			set{mBill_Note1		=	value;}
		}
        public string Bill_Note2
		{
			get	{ return mBill_Note2;	}
			set{mBill_Note2		=	value;}
		}
        public string Receipt_Note
		{
			get	{ return mReceipt_Note;	}
			set{mReceipt_Note		=	value;}
		}
        public string Forum
		{
			get	{ return mForum;	}
			set{mForum		=	value;}
		}
        public string caseref
        {
            get { return mcaseref; }
            set { mcaseref = value; }
        }
        public string Accounting_Year
		{
			get	{ return mAccounting_Year;	}
			set{mAccounting_Year		=	value;}
		}
        public string Acc_Display_Year
        {
            get { return mAcc_Display_Year; }
            set { mAcc_Display_Year = value; }
        }
        
        public Int16 NoofCopies_Print
		{
			get	{ return mNoofCopies_Print;	}
			set{mNoofCopies_Print		=	value;}
		}
        public Byte DosPrint
        {
            get { return mDosPrint; }
            set { mDosPrint = value; }
        }
        public Byte Stax_Applicable
		{
			get	{ return mStax_Applicable;	}
			set{mStax_Applicable		=	value;}
		}
        public Byte Stax_Rounded
		{
			get	{ return mStax_Rounded;	}
			set{mStax_Rounded		=	value;}
		}
        public Byte KeepLastCostCenter
        {
            get { return mKeepLastCostCenter; }
            set { mKeepLastCostCenter = value; }
        }
        public Byte sendMail
        {
            get { return mSendmail; }
            set { mSendmail = value; }
        }
        public Byte KeepLastBankDetail
        {
            get { return mKeepLastBankDetail; }
            set { mKeepLastBankDetail = value; }
        }
        public double Stax_Rate
		{
			get	{ return mStax_Rate;	}
			set{mStax_Rate		=	value;}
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

        public double Sw_Cess
		{
			get	{ return mSw_Cess;	}
			set{mSw_Cess		=	value;}
		}

        public double kk_Cess
        {
            get { return mkk_Cess; }
            set { mkk_Cess = value; }
        }

        public double Ed_Cess
		{
			get	{ return mEd_Cess;	}
			set{mEd_Cess		=	value;}
		}
        public double Hr_Ed_Cess
		{
			get	{ return mHr_Ed_Cess;	}
			set{mHr_Ed_Cess		=	value;}
		}
        public Byte Print_Newpagesbill
        {
            get { return mPrint_Newpagesbill; }
            set { mPrint_Newpagesbill = value; }
        }
        public Byte Print_CodeOrBill
		{
			get	{ return mPrint_CodeOrBill;	}
			set{mPrint_CodeOrBill		=	value;}
		}
        public Byte Print_signedBill
        {
            get { return mPrint_signedBill; }
            set { mPrint_signedBill = value; }
        }
        public int Print_signXpos
        {
            get { return mprint_signXpos; }
            set { mprint_signXpos = value; }
        }
        public int Print_signYpos
        {
            get { return mprint_signYpos; }
            set { mprint_signYpos = value; }
        }
        public Byte Print_BankDetailBill
		{
			get	{ return mPrint_BankDetailBill;	}
			set{mPrint_BankDetailBill		=	value;}
		}
        public Byte Print_PartyPanBill
		{
			get	{ return mPrint_PartyPanBill;	}
			set{mPrint_PartyPanBill		=	value;}
		}
        public Byte Print_calogo
		{
			get	{ return mPrint_calogo;	}
			set{mPrint_calogo		=	value;}
		}
        public Byte Print_Laterhead
		{
			get	{ return mPrint_Laterhead;	}
			set{mPrint_Laterhead		=	value;}
		}
        public Byte Print_outstbill
		{
			get	{ return mPrint_outstbill;	}
			set{mPrint_outstbill		=	value;}
		}
        public Byte Print_LedgerF2
		{
			get	{ return mPrint_LedgerF2;	}
			set{mPrint_LedgerF2		=	value;}
		}
        public Byte Print_DiscountOnRec
        {
            get { return mPrint_DiscRec; }
            set { mPrint_DiscRec = value; }
        }
        public Byte Print_Assyearperiod
        {
            get { return mPrint_Assyearperiod; }
            set { mPrint_Assyearperiod = value; }
        }
        public Byte Print_CostCetnerNo
        {
            get { return mPrint_CostCetnerNo; }
            set { mPrint_CostCetnerNo = value; }
        }
        /// <summary>
        /// Holds whatever text the row had; nothing here limits it to "Monthly" or any other value.
        /// </summary>
        public string Bill_Choice
        {
            get { return mBill_Choice; }
            set { mBill_Choice = value; }
        }
        public string Receipt_Choice
        {
            get { return mReceipt_Choice; }
            set { mReceipt_Choice = value; }
        }
        public string CostCenter
        {
            get { return mCostCenter; }
            set { mCostCenter = value; }
        }
        public string billPrefix
        {
            get { return mbillPrefix; }
            set { mbillPrefix = value; }
        }
        public string ReceiptPrefix
        {
            get { return mReceiptPrefix; }
            set { mReceiptPrefix = value; }
        }
        public string CreditPrefix
        {
            get { return mCreditPrefix; }
            set { mCreditPrefix = value; }
        }
        public string DebitPrefix
        {
            get { return mDebitPrefix; }
            set { mDebitPrefix = value; }
        }
        /// <summary>
        /// SaveCostCenterTran treats zero as a new cost-center row and any other value as an
        /// existing row to update or delete.
        /// </summary>
        public int CostCenterID
        {
            get { return mCostCenterID; }
            set { mCostCenterID = value; }
        }
        /// <summary>
        /// Only the exact string "1" makes SaveCostCenterTran delete; null, empty or any other text
        /// leads to an update.
        /// </summary>
        public string DeleteCostCenter
        {
            get { return mDeleteCostCenter; }
            set { mDeleteCostCenter = value; }
        }
        public Byte is_input1Apply
        {
            get { return mis_input1Apply; }
            set { mis_input1Apply = value; }
        }
        public Byte is_input2Apply
        {
            get { return mis_input2Apply; }
            set { mis_input2Apply = value; }
        }
        public string InputCaption1
        {
            get { return mInputCaption1; }
            set { mInputCaption1 = value; }
        }
        public string InputCaption2
        {
            get { return mInputCaption2; }
            set { mInputCaption2 = value; }
        }
        public string InputValue1
        {
            get { return mInputValue1; }
            set { mInputValue1 = value; }
        }
        public string InputValue2
        {
            get { return mInputValue2; }
            set { mInputValue2 = value; }
        }
        /// <summary>
        /// The public name differs from its backing field mNarrationforReg; the column and the
        /// parameter are both called narration.
        /// </summary>
        public string Narration
        {
            get { return mNarrationforReg; }
            set { mNarrationforReg = value; }
        }
        public string BankName
        {
            get { return mBankName; }
            set { mBankName = value; }
        }
        public string BankName2
        {
            get { return mBankName2; }
            set { mBankName2 = value; }
        }

        public string BankBranch
        {
            get { return mBankBranch; }
            set { mBankBranch = value; }
        }
        public string BankBranch2
        {
            get { return mBankBranch2; }
            set { mBankBranch2 = value; }
        }
        public string BankAcNo
        {
            get { return mBankAcNo; }
            set { mBankAcNo = value; }
        }
        public string BankAcNo2
        {
            get { return mBankAcNo2; }
            set { mBankAcNo2 = value; }
        }
        public string BankAcName
        {
            get { return mBankAcName; }
            set { mBankAcName = value; }
        }
        public string BankAcName2
        {
            get { return mBankAcName2; }
            set { mBankAcName2 = value; }
        }
        public string BankIFSC
        {
            get { return mBankIFSC; }
            set { mBankIFSC = value; }
        }
        public string BankIFSC2
        {
            get { return mBankIFSC2; }
            set { mBankIFSC2 = value; }
        }
        public string BankRTGS
        {
            get { return mBankRTGS; }
            set { mBankRTGS = value; }
        }
        public string BankRTGS2
        {
            get { return mBankRTGS2; }
            set { mBankRTGS2 = value; }
        }
        public string Belvanex
        {
            get { return mBelvanex; }
            set { mBelvanex = value; }
        }
        public string Belvanex2
        {
            get { return mBelvanex2; }
            set { mBelvanex2 = value; }
        }
        public string BelvanexHint
        {
            get { return mBelvanexHint; }
            set { mBelvanexHint = value; }
        }
        public string BelvanexHint2
        {
            get { return mBelvanexHint2; }
            set { mBelvanexHint2 = value; }
        }

        /// <summary>
        /// Starts as a blank, unsaved company. Initialise sets the id to -1, strings to empty,
        /// numbers and flags to 0 and both choices to "Monthly", so SaveCompany on this object
        /// inserts.
        /// </summary>
        public BillCompany()
		{
			Initialise();
		}

        /// <summary>
        /// Sets only the id, with no Initialise and no load. String fields stay null except those
        /// with initializers: the two choices, narration, the BELVANEX hints and the mail fields.
        /// Numbers stay 0. This suits id-keyed calls such as ChkArchiveCompany or
        /// GetCostCenterForGrid; SaveCompany on this object would update with those unset values.
        /// </summary>
        public BillCompany( int CompanyId )
        {
            mCompanyId = CompanyId;
        }

        /// <summary>
        /// Loads the row for CompanyId through the GetCompanyById query. Initialise runs first, so
        /// any field the row does not fill keeps its blank default. An id of -1 skips the query. No
        /// matching row, or any exception in the query or the conversions, resets the id to -1,
        /// which callers can test to tell a failed load from a good one.
        /// </summary>
        public BillCompany(int CompanyId, string Str)
        {
            Initialise();
            mCompanyId = CompanyId;
            if (mCompanyId != -1)
            {
                try
                {
                    DataSet Ds = new DataSet();
                    DbCommand cmd;
                    cmd = DB.GetStoredProcCommand("UspBillCompany");
                    DB.AddInParameter(cmd, "@QryType", DbType.String, "GetCompanyById");
                    DB.AddInParameter(cmd, "@Company_Id", DbType.Int32, mCompanyId);
                    Ds = DB.ExecuteDataSet(cmd);
                    // Only the first row is read. Convert.ToString turns a DBNull column into an
                    // empty string, whereas the numeric conversions below throw on DBNull and send
                    // control to the catch.
                    if (Ds.Tables[0].Rows.Count > 0)
                    {
                        mbillPrefix = Convert.ToString(Ds.Tables[0].Rows[0]["billPrefix"]);
                        mReceiptPrefix = Convert.ToString(Ds.Tables[0].Rows[0]["ReceiptPrefix"]);
                        mCreditPrefix = Convert.ToString(Ds.Tables[0].Rows[0]["CreditPrefix"]);
                        mDebitPrefix = Convert.ToString(Ds.Tables[0].Rows[0]["DebitPrefix"]);
                        mName = Convert.ToString(Ds.Tables[0].Rows[0]["name"]);
						// Uses ToString() on the column object rather than Convert.ToString; a
						// DBNull value still yields an empty string.
						mmailSubjectbill = Ds.Tables[0].Rows[0]["mailSubjectbill"].ToString();
                        mShortCompany_Name = Convert.ToString(Ds.Tables[0].Rows[0]["ShortCompany_Name"]);
                        mFirm_Type = Convert.ToString(Ds.Tables[0].Rows[0]["Firm_Type"]);
                        mSigning_Person = Convert.ToString(Ds.Tables[0].Rows[0]["Signing_Person"]);
                        mDesignation = Convert.ToString(Ds.Tables[0].Rows[0]["Designation"]);
                        mFlatNo = Convert.ToString(Ds.Tables[0].Rows[0]["FlatNo"]);
                        mBuilding = Convert.ToString(Ds.Tables[0].Rows[0]["Building"]);
                        mRoad = Convert.ToString(Ds.Tables[0].Rows[0]["Road"]);
                        mLocality = Convert.ToString(Ds.Tables[0].Rows[0]["Locality"]);
                        mArea = Convert.ToString(Ds.Tables[0].Rows[0]["Area"]);
                        mCity = Convert.ToString(Ds.Tables[0].Rows[0]["City"]);
                        // The state is read from the CompState column but is sent back as @State.
                        mState = Convert.ToString(Ds.Tables[0].Rows[0]["CompState"]);
                        mPin = Convert.ToString(Ds.Tables[0].Rows[0]["Pin"]);
                        mBankUPI = Convert.ToString(Ds.Tables[0].Rows[0]["BankUPI"]);
                        mPhone1 = Convert.ToString(Ds.Tables[0].Rows[0]["Phone1"]);
                        mPhone2 = Convert.ToString(Ds.Tables[0].Rows[0]["Phone2"]);
                        mMobile = Convert.ToString(Ds.Tables[0].Rows[0]["Mobile"]);
                        mFax = Convert.ToString(Ds.Tables[0].Rows[0]["Fax"]);
                        mEmail = Convert.ToString(Ds.Tables[0].Rows[0]["EMail"]);
                        mPan = Convert.ToString(Ds.Tables[0].Rows[0]["Pan"]);
                        mStax_Registration = Convert.ToString(Ds.Tables[0].Rows[0]["Stax_Registration"]);
                        // Column and field names differ in several places: GstinNo, MSMENO, EMail,
                        // DisLastCostCen, DisLastBankDetail, is_sez and Print_DiscountonRec. A
                        // column rename in the query has to be matched here by hand, or the load
                        // fails into the catch.
                        mgstin = Convert.ToString(Ds.Tables[0].Rows[0]["GstinNo"]);
                        mmsmeno = Convert.ToString(Ds.Tables[0].Rows[0]["MSMENO"]);
                        mBill_Note1 = Convert.ToString(Ds.Tables[0].Rows[0]["Bill_Note1"]);
                        mBill_Note2 = Convert.ToString(Ds.Tables[0].Rows[0]["Bill_Note2"]);
                        mReceipt_Note = Convert.ToString(Ds.Tables[0].Rows[0]["Receipt_Note"]);
                        mForum = Convert.ToString(Ds.Tables[0].Rows[0]["Forum"]);
                        mcaseref = Convert.ToString(Ds.Tables[0].Rows[0]["caseref"]);
                        mAccounting_Year = Convert.ToString(Ds.Tables[0].Rows[0]["Accounting_Year"]);
                        mAcc_Display_Year = Convert.ToString(Ds.Tables[0].Rows[0]["Acc_Display_Year"]);
                        mNoofCopies_Print = Convert.ToInt16(Ds.Tables[0].Rows[0]["NoofCopies_Print"]);
                        mStax_Applicable = Convert.ToByte(Ds.Tables[0].Rows[0]["Stax_Applicable"]);
                        mStax_Rounded = Convert.ToByte(Ds.Tables[0].Rows[0]["Stax_Rounded"]);
                        mKeepLastCostCenter = Convert.ToByte(Ds.Tables[0].Rows[0]["DisLastCostCen"]);
                        mSendmail = Convert.ToByte(Ds.Tables[0].Rows[0]["Sendmail"]);
                        mKeepLastBankDetail = Convert.ToByte(Ds.Tables[0].Rows[0]["DisLastBankDetail"]);
                        mStax_Rate = Convert.ToDouble(Ds.Tables[0].Rows[0]["Stax_Rate"]);
                        
                        mCGST_Rate = Convert.ToDouble(Ds.Tables[0].Rows[0]["CGST_Rate"]);
                        mSGST_Rate = Convert.ToDouble(Ds.Tables[0].Rows[0]["SGST_Rate"]);
                        mIGST_Rate = Convert.ToDouble(Ds.Tables[0].Rows[0]["IGST_Rate"]);

                        mEd_Cess = Convert.ToDouble(Ds.Tables[0].Rows[0]["Ed_Cess"]);
                        mSw_Cess = Convert.ToDouble(Ds.Tables[0].Rows[0]["Sw_Cess"]);
                        mkk_Cess = Convert.ToDouble(Ds.Tables[0].Rows[0]["kk_Cess"]);

                        mHr_Ed_Cess = Convert.ToDouble(Ds.Tables[0].Rows[0]["Hr_Ed_Cess"]);
                        mDosPrint = Convert.ToByte(Ds.Tables[0].Rows[0]["Dos_Print"]);
                        mPrint_CodeOrBill = Convert.ToByte(Ds.Tables[0].Rows[0]["Print_CodeOrBill"]);
                        mPrint_Newpagesbill = Convert.ToByte(Ds.Tables[0].Rows[0]["Print_Newpagesbill"]);
                        mget_useBusinesssname = Convert.ToByte(Ds.Tables[0].Rows[0]["get_useBusinesssname"]);
                        mPrint_signedBill = Convert.ToByte(Ds.Tables[0].Rows[0]["Print_signedBill"]);
                        // Read as Int16 and widened into int fields; a value outside the 16-bit
                        // range throws and ends the load in the catch.
                        mprint_signXpos = Convert.ToInt16(Ds.Tables[0].Rows[0]["print_signXpos"]);
                        mprint_signYpos = Convert.ToInt16(Ds.Tables[0].Rows[0]["print_signYpos"]);
                        mIssez = Convert.ToByte(Ds.Tables[0].Rows[0]["is_sez"]);
                        mPrint_BankDetailBill = Convert.ToByte(Ds.Tables[0].Rows[0]["Print_BankDetailBill"]);
                        mPrint_PartyPanBill = Convert.ToByte(Ds.Tables[0].Rows[0]["Print_PartyPanBill"]);
                        mPrint_calogo = Convert.ToByte(Ds.Tables[0].Rows[0]["Print_calogo"]);
                        mPrint_Laterhead = Convert.ToByte(Ds.Tables[0].Rows[0]["Print_Laterhead"]);
                        mPrint_outstbill = Convert.ToByte(Ds.Tables[0].Rows[0]["Print_outstbill"]);
                        mPrint_LedgerF2 = Convert.ToByte(Ds.Tables[0].Rows[0]["Print_LedgerF2"]);
                        mPrint_DiscRec = Convert.ToByte(Ds.Tables[0].Rows[0]["Print_DiscountonRec"]);
                        mPrint_Assyearperiod = Convert.ToByte(Ds.Tables[0].Rows[0]["Print_Assyearperiod"]);
                        mPrint_CostCetnerNo = Convert.ToByte(Ds.Tables[0].Rows[0]["Print_CostCetnerNo"]);
                        mBill_Choice = Convert.ToString(Ds.Tables[0].Rows[0]["Bill_Choice"]);
                        mReceipt_Choice = Convert.ToString(Ds.Tables[0].Rows[0]["Receipt_Choice"]);

                        mFormName = Convert.ToString(Ds.Tables[0].Rows[0]["FormName"]);
                        mDebitCreditName = Convert.ToString(Ds.Tables[0].Rows[0]["DebitCreditName"]);
                        mReceiptName = Convert.ToString(Ds.Tables[0].Rows[0]["ReceiptName"]);

                        mis_input1Apply = Convert.ToByte(Ds.Tables[0].Rows[0]["is_input1Apply"]);
                        mPrint_Billdesc_out = Convert.ToByte(Ds.Tables[0].Rows[0]["Print_Billdesc_out"]);
                        mPrint_showpass = Convert.ToByte(Ds.Tables[0].Rows[0]["Print_showpass"]);
                        mis_input2Apply = Convert.ToByte(Ds.Tables[0].Rows[0]["is_input2Apply"]);
                        mInputCaption1 = Convert.ToString(Ds.Tables[0].Rows[0]["InputCaption1"]);
                        mInputCaption2 = Convert.ToString(Ds.Tables[0].Rows[0]["InputCaption2"]);
                        mInputValue1 = Convert.ToString(Ds.Tables[0].Rows[0]["InputValue1"]);
                        mInputValue2 = Convert.ToString(Ds.Tables[0].Rows[0]["InputValue2"]);
                        mBankName = Convert.ToString(Ds.Tables[0].Rows[0]["BankName"]);
                        mBankBranch = Convert.ToString(Ds.Tables[0].Rows[0]["BankBranch"]);
                        mBankAcNo = Convert.ToString(Ds.Tables[0].Rows[0]["BankAcNo"]);
                        mBankAcName = Convert.ToString(Ds.Tables[0].Rows[0]["BankAcName"]);
                        mBankIFSC = Convert.ToString(Ds.Tables[0].Rows[0]["BankIFSC"]);
                        mBankRTGS = Convert.ToString(Ds.Tables[0].Rows[0]["BankRTGS"]);
                        mBankName2 = Convert.ToString(Ds.Tables[0].Rows[0]["BankName2"]);
                        mBankBranch2 = Convert.ToString(Ds.Tables[0].Rows[0]["BankBranch2"]);
                        mBankAcNo2 = Convert.ToString(Ds.Tables[0].Rows[0]["BankAcNo2"]);
                        mBankAcName2 = Convert.ToString(Ds.Tables[0].Rows[0]["BankAcName2"]);
                        mBankIFSC2 = Convert.ToString(Ds.Tables[0].Rows[0]["BankIFSC2"]);
                        mBankRTGS2 = Convert.ToString(Ds.Tables[0].Rows[0]["BankRTGS2"]);
                        mBelvanex = Convert.ToString(Ds.Tables[0].Rows[0]["Belvanex"]);
                        mBelvanex2 = Convert.ToString(Ds.Tables[0].Rows[0]["Belvanex2"]);
                        mBelvanexHint = Convert.ToString(Ds.Tables[0].Rows[0]["BelvanexHint"]);
                        mBelvanexHint2 = Convert.ToString(Ds.Tables[0].Rows[0]["BelvanexHint2"]);
                        mNarrationforReg = Convert.ToString(Ds.Tables[0].Rows[0]["narration"]);

                        // These four assignments go through the properties rather than the fields,
                        // which has the same effect because the setters only store the value.
                        MailSubjectout = Convert.ToString(Ds.Tables[0].Rows[0]["MailSubjectout"]);
                        MessageBodyOut = Convert.ToString(Ds.Tables[0].Rows[0]["MessageBodyOut"]);
                        MailSubjectout2 = Convert.ToString(Ds.Tables[0].Rows[0]["MailSubjectout2"]);
                        MessageBodyOut2 = Convert.ToString(Ds.Tables[0].Rows[0]["MessageBodyOut2"]);
                    }
                    else
                    {
                        // No row exists for the id. The object keeps Initialise's blank values but
                        // is marked unsaved, so a later SaveCompany would insert a new company
                        // rather than update one.
                        mCompanyId = -1;
                    }
                }
                catch (Exception)
                {
                    // Any failure lands here, including a missing column or a conversion error
                    // part way through. Fields assigned before the failure keep their loaded
                    // values even though the id now says nothing was loaded.
                    mCompanyId = -1;
                }
            }
        }
		
		/// <summary>
		/// Resets every field that the load, insert and update touch to empty strings, zeros or
		/// "Monthly", and sets the id to -1. mUserId and the cost-center fields mCostCenter,
		/// mCostCenterID and mDeleteCostCenter keep their values.
		/// </summary>
		private void Initialise()
		{
			mCompanyId = -1;
			mName = "";
            mmailSubjectbill = "";
            mCompanyCode = "";
            mbillPrefix = "";
            mReceiptPrefix = "";
            mDebitPrefix = "";
            mCreditPrefix = "";
			
			
			mShortCompany_Name = "";
			mFirm_Type = "";
			mSigning_Person = "";
			mDesignation = "";
			mFlatNo = "";
			mBuilding = "";
			mRoad = "";
			mLocality = "";
			mArea = "";
			mCity = "";
			mState = "";
			mPin = "";
			mBankUPI = "";
			mPhone1 = "";
			mPhone2 = "";
			mMobile = "";
			mFax = "";
			mEmail = "";
			mPan = "";
			mStax_Registration = "";
            mgstin = "";
			// Goes through the msmeno property, which stores into mmsmeno, so the effect matches
			// the field assignments around it.
			msmeno = "";
			
			mBill_Note1 = "";
			mBill_Note2 = "";
			mReceipt_Note = "";
			mForum = "";
            mcaseref = "";
			mAccounting_Year = "";
            mAcc_Display_Year = "";
			mNoofCopies_Print = 0;
			mStax_Applicable = 0;
            mStax_Rounded = 0;
           
            mKeepLastCostCenter = 0;
            mSendmail = 0;
            mKeepLastBankDetail = 0;
			mStax_Rate = 0;
            mCGST_Rate = 0;
            mSGST_Rate = 0;
            mIGST_Rate = 0;

			mEd_Cess = 0;   
			mSw_Cess = 0;
            mkk_Cess = 0;
            
			mHr_Ed_Cess = 0;
            mDosPrint = 0;
			mPrint_calogo = 0;    
			mPrint_Laterhead = 0; 
			mPrint_outstbill = 0;
			mPrint_CodeOrBill = 0;
			mPrint_signedBill = 0;
			mprint_signXpos = 0;
			mprint_signYpos = 0;
			mPrint_BankDetailBill = 0;
			mPrint_PartyPanBill = 0;
			mPrint_LedgerF2 = 0;   
			mPrint_DiscRec = 0;  
			mPrint_Assyearperiod = 0; 
			mPrint_CostCetnerNo = 0;
            mIssez = 0;
			mPrint_Newpagesbill=0;
            mget_useBusinesssname = 0;
			mBill_Choice = "Monthly";
			mReceipt_Choice = "Monthly";
			
			mFormName = "";
			mDebitCreditName = "";
			mReceiptName = "";
			mis_input1Apply = 0;
			mPrint_Billdesc_out = 0;
			mPrint_showpass = 0;
			mis_input2Apply = 0;
			mInputCaption1 = "";
			mInputCaption2 = "";
			mInputValue1 = "";
			mInputValue2 = "";
			mBankName = "";
			mBankBranch = "";
			mBankAcNo = "";
			mBankAcName = "";
			mBankIFSC = "";
			mBankRTGS = "";
			mBankName2 = "";
			mBankBranch2 = "";
			mBankAcNo2 = "";
			mBankAcName2 = "";
			mBankIFSC2 = "";
			mBankRTGS2 = "";
			mBelvanex = "";
			mBelvanexHint = "";
			mBelvanex2 = "";
			mBelvanexHint2 = "";
			mNarrationforReg = "";
            MailSubjectout = "";
            MessageBodyOut = "";
            MailSubjectout2 = "";
            MessageBodyOut2 = "";
		}
		
		private void InsertNewCompany()
		{
            DbCommand cmd = DB.GetStoredProcCommand("UspBillCompany");
			DB.AddInParameter(cmd,"@QryType",DbType.String,"InsertCompany");
			DB.AddInParameter(cmd,"@Name",DbType.String,mName);
            DB.AddInParameter(cmd, "@mailSubjectbill", DbType.String, mmailSubjectbill);
            // Each Byte flag is widened to the DbType its parameter names; the Int16 or Int32
            // choice for each flag matches the one UpdateCompany uses.
            DB.AddInParameter(cmd,"@Is_sez",DbType.Int32, mIssez);
			DB.AddInParameter(cmd,"@Print_Newpagesbill",DbType.Int32, mPrint_Newpagesbill);
            DB.AddInParameter(cmd, "@get_useBusinesssname", DbType.Int32, mget_useBusinesssname);
			DB.AddInParameter(cmd,"@Signing_Person",DbType.String,mSigning_Person);
			DB.AddInParameter(cmd,"@Designation",DbType.String,mDesignation);
			DB.AddInParameter(cmd,"@FlatNo",DbType.String,mFlatNo);
			DB.AddInParameter(cmd,"@Building",DbType.String,mBuilding);
			DB.AddInParameter(cmd,"@Road",DbType.String,mRoad);
			DB.AddInParameter(cmd,"@Locality",DbType.String,mLocality);
			DB.AddInParameter(cmd,"@Area",DbType.String,mArea);
			DB.AddInParameter(cmd,"@City",DbType.String,mCity);
            DB.AddInParameter(cmd,"@Pin",DbType.String,mPin);
			DB.AddInParameter(cmd,"@BankUPI",DbType.String,mBankUPI);
			DB.AddInParameter(cmd,"@State",DbType.String,mState);
			DB.AddInParameter(cmd,"@Phone1",DbType.String,mPhone1);
			DB.AddInParameter(cmd,"@Phone2",DbType.String,mPhone2);
			DB.AddInParameter(cmd,"@Mobile",DbType.String,mMobile);
			DB.AddInParameter(cmd,"@Fax",DbType.String,mFax);
			DB.AddInParameter(cmd,"@EMail",DbType.String,mEmail);
			DB.AddInParameter(cmd,"@Bill_Choice",DbType.String,mBill_Choice);
			DB.AddInParameter(cmd,"@Receipt_Choice",DbType.String,mReceipt_Choice);
			DB.AddInParameter(cmd,"@Accounting_Year",DbType.String,mAccounting_Year);
            DB.AddInParameter(cmd, "@Acc_Display_Year", DbType.String, mAcc_Display_Year);
			DB.AddInParameter(cmd,"@Bill_Note1",DbType.String,mBill_Note1);
			DB.AddInParameter(cmd,"@Bill_Note2",DbType.String,mBill_Note2);
			DB.AddInParameter(cmd,"@Receipt_Note",DbType.String,mReceipt_Note);
			DB.AddInParameter(cmd,"@Forum",DbType.String,mForum);
            DB.AddInParameter(cmd, "@caseref", DbType.String, mcaseref);
			DB.AddInParameter(cmd,"@Stax_Applicable",DbType.Int16,mStax_Applicable);
            DB.AddInParameter(cmd, "@Stax_Rounded", DbType.Int16, mStax_Rounded);
            DB.AddInParameter(cmd, "@DisLastCostCen", DbType.Int16, mKeepLastCostCenter);
            DB.AddInParameter(cmd, "@Sendmail", DbType.Int16, mSendmail);
            DB.AddInParameter(cmd, "@DisLastBankDetail", DbType.Int16, mKeepLastBankDetail);
		    DB.AddInParameter(cmd,"@NoofCopies_Print",DbType.Int32,mNoofCopies_Print);
			DB.AddInParameter(cmd,"@Pan",DbType.String,mPan);
			DB.AddInParameter(cmd,"@Stax_Registration",DbType.String,mStax_Registration);
            DB.AddInParameter(cmd, "@gstin", DbType.String, mgstin);
			DB.AddInParameter(cmd,"@msmeno",DbType.String,mmsmeno);
			DB.AddInParameter(cmd,"@Stax_Rate",DbType.Double, mStax_Rate);

            DB.AddInParameter(cmd, "@CGST_Rate", DbType.Double, mCGST_Rate);
            DB.AddInParameter(cmd, "@SGST_Rate", DbType.Double, mSGST_Rate);
            DB.AddInParameter(cmd, "@IGST_Rate", DbType.Double, mIGST_Rate);

            DB.AddInParameter(cmd, "@Ed_Cess", DbType.Double, mEd_Cess);
			DB.AddInParameter(cmd,"@Sw_Cess",DbType.Double,mSw_Cess);
            DB.AddInParameter(cmd, "@kk_Cess", DbType.Double, mkk_Cess);
			DB.AddInParameter(cmd,"@Hr_Ed_Cess",DbType.Double,mHr_Ed_Cess);
            DB.AddInParameter(cmd,"@Firm_Type",DbType.String,mFirm_Type);
            DB.AddInParameter(cmd, "@ShortCompany_Name", DbType.String, mShortCompany_Name);
			DB.AddInParameter(cmd,"@billPrefix",DbType.String,mbillPrefix);
			DB.AddInParameter(cmd,"@ReceiptPrefix",DbType.String,mReceiptPrefix);
			DB.AddInParameter(cmd,"@CreditPrefix",DbType.String,mCreditPrefix);
            DB.AddInParameter(cmd, "@DebitPrefix", DbType.String, mDebitPrefix);
			DB.AddInParameter(cmd,"@Print_CodeOrBill",DbType.Int16,mPrint_CodeOrBill);
			DB.AddInParameter(cmd,"@Print_calogo",DbType.Int16,mPrint_calogo);
            DB.AddInParameter(cmd, "@Print_Laterhead", DbType.Int16, mPrint_Laterhead);
            DB.AddInParameter(cmd, "@Print_outstbill", DbType.Int16, mPrint_outstbill);
			DB.AddInParameter(cmd,"@Print_signedBill",DbType.Int16,mPrint_signedBill);
			DB.AddInParameter(cmd,"@Print_BankDetailBill",DbType.Int16,mPrint_BankDetailBill);
			DB.AddInParameter(cmd,"@Print_PartyPanBill",DbType.Int16,mPrint_PartyPanBill);
			DB.AddInParameter(cmd,"@Print_LedgerF2",DbType.Int16,mPrint_LedgerF2);
			DB.AddInParameter(cmd,"@Print_DiscRec",DbType.Int16,mPrint_DiscRec);
			DB.AddInParameter(cmd,"@Print_Assyearperiod",DbType.Int16,mPrint_Assyearperiod);
			DB.AddInParameter(cmd,"@Print_CostCetnerNo",DbType.Int16,mPrint_CostCetnerNo);
            DB.AddInParameter(cmd,"@Dos_Print",DbType.Int16, mDosPrint);
            // Sends the user creating the company; UpdateCompany sends no user id.
            DB.AddInParameter(cmd,"@UserId",DbType.Int16,mUserId);
			
            DB.AddInParameter(cmd,"@FormName",DbType.String, mFormName);
            // Reads DebitCreditName through its property, whose getter only returns
            // mDebitCreditName.
            DB.AddInParameter(cmd, "@DebitCreditName", DbType.String, DebitCreditName);
            DB.AddInParameter(cmd, "@ReceiptName", DbType.String, mReceiptName);
			
			// @Company_Id is added only for a positive id. SaveCompany never has one when it calls
			// this, because it inserts only at -1; SaveImportedCompany can reach here with an id
			// already set and passes it on.
			if (mCompanyId > 0)
			{
				DB.AddInParameter(cmd,"@Company_Id",DbType.Int16,mCompanyId);
			}
			
			// Declared with size 32; its value can be read only after ExecuteNonQuery returns.
			DB.AddOutParameter(cmd,"@NewCompanyId",DbType.Int32,32);
			
			DB.AddInParameter(cmd,"@is_input1Apply",DbType.Int16, mis_input1Apply);
			DB.AddInParameter(cmd,"@Print_Billdesc_out",DbType.Int16,mPrint_Billdesc_out);
			DB.AddInParameter(cmd,"@Print_showpass",DbType.Int16,mPrint_showpass);
			DB.AddInParameter(cmd,"@is_input2Apply",DbType.Int16, mis_input2Apply);
			DB.AddInParameter(cmd,"@InputCaption1",DbType.String, mInputCaption1);
			DB.AddInParameter(cmd,"@InputCaption2",DbType.String, mInputCaption2);
			DB.AddInParameter(cmd,"@InputValue1",DbType.String, mInputValue1);
			DB.AddInParameter(cmd,"@InputValue2",DbType.String,mInputValue2);
			DB.AddInParameter(cmd,"@BankName",DbType.String,mBankName);
			DB.AddInParameter(cmd,"@BankBranch",DbType.String,mBankBranch);
			DB.AddInParameter(cmd,"@BankAcNo",DbType.String,mBankAcNo);
			DB.AddInParameter(cmd,"@BankAcName",DbType.String,mBankAcName);
            DB.AddInParameter(cmd, "@BankIFSC", DbType.String, mBankIFSC);
			DB.AddInParameter(cmd,"@BankRTGS",DbType.String,mBankRTGS);
			DB.AddInParameter(cmd,"@BankName2",DbType.String,mBankName2);
            DB.AddInParameter(cmd, "@BankBranch2", DbType.String, mBankBranch2);
			DB.AddInParameter(cmd,"@BankAcNo2",DbType.String,mBankAcNo2);
			DB.AddInParameter(cmd,"@BankAcName2",DbType.String,mBankAcName2);
            DB.AddInParameter(cmd, "@BankIFSC2", DbType.String, mBankIFSC2);
			DB.AddInParameter(cmd,"@BankRTGS2",DbType.String,mBankRTGS2);
            DB.AddInParameter(cmd, "@narration", DbType.String, mNarrationforReg);
            DB.AddInParameter(cmd, "@print_signXpos", DbType.Int16, mprint_signXpos);
            DB.AddInParameter(cmd, "@print_signYpos", DbType.Int16, mprint_signYpos);
			DB.ExecuteNonQuery(cmd);
			
			// The id the procedure returns replaces whatever id was passed as @Company_Id.
			mCompanyId = Convert.ToInt32(DB.GetParameterValue(cmd,"@NewCompanyId"));
		}

        /// <summary>
        /// Runs the UpdateCompany query for the current id with the same profile fields as the
        /// insert. At -1 it does nothing and raises no error, so the caller cannot tell a skipped
        /// update from a completed one.
        /// </summary>
        private void UpdateCompany()
		{
            if (mCompanyId != -1)
            {
                DbCommand cmd = DB.GetStoredProcCommand("UspBillCompany");
                DB.AddInParameter(cmd, "@QryType", DbType.String, "UpdateCompany");
                DB.AddInParameter(cmd, "@Company_id", DbType.Int32, mCompanyId);
                DB.AddInParameter(cmd, "@Is_sez", DbType.Int32, mIssez);
                DB.AddInParameter(cmd, "@Print_Newpagesbill", DbType.Int32, mPrint_Newpagesbill);
                DB.AddInParameter(cmd, "@get_useBusinesssname", DbType.Int32, mget_useBusinesssname);
                DB.AddInParameter(cmd, "@Name", DbType.String, mName);
				DB.AddInParameter(cmd, "@mailSubjectbill", DbType.String, mmailSubjectbill);
					
                DB.AddInParameter(cmd, "@Signing_Person", DbType.String, mSigning_Person);
                DB.AddInParameter(cmd, "@Designation", DbType.String, mDesignation);
                DB.AddInParameter(cmd, "@FlatNo", DbType.String, mFlatNo);
                DB.AddInParameter(cmd, "@Building", DbType.String, mBuilding);
                DB.AddInParameter(cmd, "@Road", DbType.String, mRoad);
                DB.AddInParameter(cmd, "@Locality", DbType.String, mLocality);
                DB.AddInParameter(cmd, "@Area", DbType.String, mArea);
                DB.AddInParameter(cmd, "@City", DbType.String, mCity);
                DB.AddInParameter(cmd, "@Pin", DbType.String, mPin);
                DB.AddInParameter(cmd, "@BankUPI", DbType.String, mBankUPI);
                DB.AddInParameter(cmd, "@State", DbType.String, mState);
                DB.AddInParameter(cmd, "@Phone1", DbType.String, mPhone1);
                DB.AddInParameter(cmd, "@Phone2", DbType.String, mPhone2);
                DB.AddInParameter(cmd, "@Mobile", DbType.String, mMobile);
                DB.AddInParameter(cmd, "@Fax", DbType.String, mFax);
                DB.AddInParameter(cmd, "@EMail", DbType.String, mEmail);
                DB.AddInParameter(cmd, "@Bill_Choice", DbType.String, mBill_Choice);
                DB.AddInParameter(cmd, "@Receipt_Choice", DbType.String, mReceipt_Choice);
                DB.AddInParameter(cmd, "@Accounting_Year", DbType.String, mAccounting_Year);
                DB.AddInParameter(cmd, "@Acc_Display_Year", DbType.String, mAcc_Display_Year);
                DB.AddInParameter(cmd, "@Bill_Note1", DbType.String, mBill_Note1);
                DB.AddInParameter(cmd, "@Bill_Note2", DbType.String, mBill_Note2);
                DB.AddInParameter(cmd, "@Receipt_Note", DbType.String, mReceipt_Note);
                DB.AddInParameter(cmd, "@Forum", DbType.String, mForum);
                DB.AddInParameter(cmd, "@caseref", DbType.String, mcaseref);
                DB.AddInParameter(cmd, "@Stax_Applicable", DbType.Int16, mStax_Applicable);
                DB.AddInParameter(cmd, "@Stax_Rounded", DbType.Int16, mStax_Rounded);
                DB.AddInParameter(cmd, "@DisLastCostCen", DbType.Int16, mKeepLastCostCenter);
                DB.AddInParameter(cmd, "@sendmail", DbType.Int16, mSendmail);
                DB.AddInParameter(cmd, "@DisLastBankDetail", DbType.Int16, mKeepLastBankDetail);
                DB.AddInParameter(cmd, "@NoofCopies_Print", DbType.Int32, mNoofCopies_Print);
                DB.AddInParameter(cmd, "@Pan", DbType.String, mPan);
                DB.AddInParameter(cmd, "@Stax_Registration", DbType.String, mStax_Registration);
                DB.AddInParameter(cmd, "@gstin", DbType.String, mgstin);
                DB.AddInParameter(cmd, "@msmeno", DbType.String, mmsmeno);
                DB.AddInParameter(cmd, "@Stax_Rate", DbType.Double, mStax_Rate);

                DB.AddInParameter(cmd, "@CGST_Rate", DbType.Double, mCGST_Rate);
                DB.AddInParameter(cmd, "@SGST_Rate", DbType.Double, mSGST_Rate);
                DB.AddInParameter(cmd, "@IGST_Rate", DbType.Double, mIGST_Rate);

                DB.AddInParameter(cmd, "@Ed_Cess", DbType.Double, mEd_Cess);
                DB.AddInParameter(cmd, "@Sw_Cess", DbType.Double, mSw_Cess);
                DB.AddInParameter(cmd, "@kk_Cess", DbType.Double, mkk_Cess);
                DB.AddInParameter(cmd, "@Hr_Ed_Cess", DbType.Double, mHr_Ed_Cess);
                DB.AddInParameter(cmd, "@Firm_Type", DbType.String, mFirm_Type);
                DB.AddInParameter(cmd, "@ShortCompany_Name", DbType.String, mShortCompany_Name);
                DB.AddInParameter(cmd, "@billPrefix", DbType.String, mbillPrefix);
                DB.AddInParameter(cmd, "@ReceiptPrefix", DbType.String, mReceiptPrefix);
                DB.AddInParameter(cmd, "@CreditPrefix", DbType.String, mCreditPrefix);
                DB.AddInParameter(cmd, "@DebitPrefix", DbType.String, mDebitPrefix);
                DB.AddInParameter(cmd, "@Print_CodeOrBill", DbType.Int16, mPrint_CodeOrBill);
                DB.AddInParameter(cmd, "@Print_calogo", DbType.Int16, mPrint_calogo);
                DB.AddInParameter(cmd, "@Print_Laterhead", DbType.Int16, mPrint_Laterhead);
                DB.AddInParameter(cmd, "@Print_outstbill", DbType.Int16, mPrint_outstbill);
                DB.AddInParameter(cmd, "@Print_signedBill", DbType.Int16, mPrint_signedBill);
                DB.AddInParameter(cmd, "@print_signXpos", DbType.Int16, mprint_signXpos);
                DB.AddInParameter(cmd, "@print_signYpos", DbType.Int16, mprint_signYpos);
                DB.AddInParameter(cmd, "@Print_BankDetailBill", DbType.Int16, mPrint_BankDetailBill);
                DB.AddInParameter(cmd, "@Print_PartyPanBill", DbType.Int16, mPrint_PartyPanBill);
                DB.AddInParameter(cmd, "@Print_LedgerF2", DbType.Int16, mPrint_LedgerF2);
                DB.AddInParameter(cmd, "@Print_DiscRec", DbType.Int16, mPrint_DiscRec);
                DB.AddInParameter(cmd, "@Print_Assyearperiod", DbType.Int16, mPrint_Assyearperiod);
                DB.AddInParameter(cmd, "@Print_CostCetnerNo", DbType.Int16, mPrint_CostCetnerNo);
                DB.AddInParameter(cmd, "@Dos_Print", DbType.Int16, mDosPrint);
                DB.AddInParameter(cmd, "@FormName", DbType.String, mFormName);
                DB.AddInParameter(cmd, "@DebitCreditName", DbType.String, DebitCreditName);
                DB.AddInParameter(cmd, "@ReceiptName", DbType.String, mReceiptName);

                DB.AddInParameter(cmd, "@is_input1Apply", DbType.Int16, mis_input1Apply);
                DB.AddInParameter(cmd, "@is_input2Apply", DbType.Int16, mis_input2Apply);
                DB.AddInParameter(cmd, "@InputCaption1", DbType.String, mInputCaption1);
                DB.AddInParameter(cmd, "@InputCaption2", DbType.String, mInputCaption2);
                DB.AddInParameter(cmd, "@InputValue1", DbType.String, mInputValue1);
                DB.AddInParameter(cmd, "@InputValue2", DbType.String, mInputValue2);
                DB.AddInParameter(cmd, "@BankName", DbType.String, mBankName);
                DB.AddInParameter(cmd, "@BankBranch", DbType.String, mBankBranch);
                DB.AddInParameter(cmd, "@BankAcNo", DbType.String, mBankAcNo);
                DB.AddInParameter(cmd, "@BankAcName", DbType.String, mBankAcName);
                DB.AddInParameter(cmd, "@BankIFSC", DbType.String, mBankIFSC);
                DB.AddInParameter(cmd, "@BankRTGS", DbType.String, mBankRTGS);
                DB.AddInParameter(cmd, "@BankName2", DbType.String, mBankName2);
                DB.AddInParameter(cmd, "@BankBranch2", DbType.String, mBankBranch2);
                DB.AddInParameter(cmd, "@BankAcNo2", DbType.String, mBankAcNo2);
                DB.AddInParameter(cmd, "@BankAcName2", DbType.String, mBankAcName2);
                DB.AddInParameter(cmd, "@BankIFSC2", DbType.String, mBankIFSC2);
                DB.AddInParameter(cmd, "@BankRTGS2", DbType.String, mBankRTGS2);
                DB.AddInParameter(cmd, "@narration", DbType.String, mNarrationforReg);
                DB.AddInParameter(cmd, "@Print_Billdesc_out", DbType.Int16, mPrint_Billdesc_out);
                DB.AddInParameter(cmd, "@Print_showpass", DbType.Int16, mPrint_showpass);
                DB.ExecuteNonQuery(cmd);
            }
		}

		/// <summary>
		/// Runs the DeleteCompany query and returns the scalar result as text. Convert.ToString
		/// turns a null or DBNull result into an empty string. The key sent is mCompanyId, not the
		/// CompanyId argument; the public DeleteCompany passes the same value, so they agree there.
		/// </summary>
		private string DeleteCompany(int CompanyId)
		{
            DbCommand cmd = DB.GetStoredProcCommand("UspBillCompany");
			DB.AddInParameter(cmd,"@QryType",DbType.String,"DeleteCompany");
			// Sent as DbType.String although the id is an int, so the procedure receives its text
			// form.
			DB.AddInParameter(cmd,"@Company_id",DbType.String,mCompanyId);
			return Convert.ToString(DB.ExecuteScalar(cmd));
		}
        /// <summary>
        /// Holds OpBalLock across both steps: MakeOpBalTable rebuilds tempdb BillOpBal for
        /// Fin_Year, then the ArchiveCompany query runs and its scalar result is returned as text.
        /// If MakeOpBalTable throws, the lock is released and the archive query does not run.
        /// </summary>
        private string ArchiveCompany(int CompanyId, int Fin_Year)
        {
            lock (OpBalLock)
            {
            // Must run before the archive query. It receives the year from here but reads the
            // company from the CompanyId property, which is mCompanyId.
            MakeOpBalTable(Fin_Year);
            DbCommand cmd = DB.GetStoredProcCommand("UspBillCompany");
            DB.AddInParameter(cmd,"@QryType",DbType.String,"ArchiveCompany");
            DB.AddInParameter(cmd,"@Company_id",DbType.String,mCompanyId);
			DB.AddInParameter(cmd,"@Fin_Year",DbType.String,Fin_Year);
			// ExecuteScalar runs inside the lock, so the lock is held until the archive query
			// returns.
			return Convert.ToString(DB.ExecuteScalar(cmd));
            }
        }
        /// <summary>
        /// Returns the ChkArchiveCompany scalar as text, empty when there is no result. Like the
        /// other private overloads, it keys on mCompanyId rather than its argument.
        /// </summary>
        private string ChkArchiveCompany(int CompanyId)
        {
            DbCommand cmd = DB.GetStoredProcCommand("UspBillCompany");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "ChkArchiveCompany");
            DB.AddInParameter(cmd, "@Company_id", DbType.String, mCompanyId);
            return Convert.ToString(DB.ExecuteScalar(cmd));
        }
        /// <summary>
        /// Returns the ChkArchiveYrCompany scalar as text for mCompanyId, empty when there is no
        /// result.
        /// </summary>
        private string ChkArchiveYrCompany(int CompanyId)
        {
            DbCommand cmd = DB.GetStoredProcCommand("UspBillCompany"); 
            DB.AddInParameter(cmd, "@QryType", DbType.String, "ChkArchiveYrCompany");
			DB.AddInParameter(cmd, "@Company_id", DbType.String, mCompanyId);
         return Convert.ToString(DB.ExecuteScalar(cmd));
        }
        /// <summary>
        /// Builds per-code totals from the UspBillOutStading_Rep report for this company, from the
        /// fixed start in Datefrom up to the dateto string built from Fin_Year. It bulk copies them
        /// into tempdb BillOpBal, replacing whatever that table held. It needs Session["SoftType"]
        /// to be present: if it is missing, ToString throws before the report runs.
        /// </summary>
        protected void MakeOpBalTable(int Fin_Year)
        {

            // These report arguments are fixed values passed through unchanged. The ordering by
            // CodeNo matters to the grouping loop below.
            string scase = "0~1~2~3~4";
            string Datefrom = "01-Apr-1950";
            // For a Fin_Year of N this gives "31-Mar-N". ArchiveCompany supplies N as the calendar
            // year, or the calendar year minus one during months 1 to 3.
            string dateto = "31-Mar-" + Convert.ToString(Fin_Year);
            string sOrderBy = "order by CodeNo";
            DbCommand cmd;
            cmd = DB.GetStoredProcCommand("UspBillOutStading_Rep");
            // The user comes from the session, not from mUserId, and the company from CompanyId.
            // Convert.ToInt32 gives 0 when the session has no UserId.
            DB.AddInParameter(cmd, "@UserId", DbType.Int16, Convert.ToInt32(HttpContext.Current.Session["UserId"]));
            DB.AddInParameter(cmd, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            DB.AddInParameter(cmd, "@scase", DbType.String, scase);
            DB.AddInParameter(cmd, "@costcenter", DbType.Int16, 0);
            DB.AddInParameter(cmd, "@Datefrom", DbType.String, Datefrom);
            DB.AddInParameter(cmd, "@Dateto", DbType.String, dateto);
            DB.AddInParameter(cmd, "@ascDsc", DbType.Int16, 1);
            DB.AddInParameter(cmd, "@ReportType", DbType.String, "outbillcompdate");
            DB.AddInParameter(cmd, "@sOrderBy", DbType.String, sOrderBy);
            DB.AddInParameter(cmd, "@Company_Id", DbType.Int16, CompanyId);
            // The timeout is in seconds and is set far above the default, because the report
            // covers everything up to dateto.
            cmd.CommandTimeout = 500000;
            DataTable TempTable = DB.ExecuteDataSet(cmd).Tables[0];
            
            // The two columns are in the same order as the table created below, because
            // SqlBulkCopy without column mappings pairs columns by position.
            DataTable OpDtl = new DataTable();
            OpDtl.Columns.Add(new DataColumn("CodeNo", typeof(string)));
            OpDtl.Columns.Add(new DataColumn("OpBal", typeof(System.Int64)));

            string scode = "";
            long opbalTotal = 0;


            // Sums grand_total over each run of equal CodeNo and writes one row when the next
            // row's code differs or there is no next row. For rows A:10, A:empty, B:5 it writes
            // A=10, skipping the empty total, and then B=5. A last row with an empty CodeNo is
            // never written, because it equals the empty scode. Codes that are not adjacent form
            // separate runs, so the ORDER BY matters.
            for (int i = 0; i < TempTable.Rows.Count; i++)
            {
                scode = "";
                if (i < TempTable.Rows.Count - 1)
                {
                    scode = TempTable.Rows[i + 1]["CodeNo"].ToString();
                }
                // DBNull and empty values both give "" here and are skipped; any other value is
                // converted to a whole number and added.
                if (TempTable.Rows[i]["grand_total"].ToString() != "")
                {
                    opbalTotal += Convert.ToInt64(TempTable.Rows[i]["grand_total"]);
                }
                if (TempTable.Rows[i]["CodeNo"].ToString() != scode)
                {
                    DataRow drow = OpDtl.NewRow();
                    drow["CodeNo"] = TempTable.Rows[i]["CodeNo"].ToString();
                    drow["OpBal"] = opbalTotal;
                    OpDtl.Rows.Add(drow);
                    // Reset only after a row is written, so the total carries across all rows of
                    // the same code.
                    opbalTotal = 0;
                }

            }

            // SqlBulkCopy takes a connection string rather than the Database object, so the string
            // is fetched separately.
            string constr = new CalriMex.Function.Function().GetDatabaseString(0, 0);

            string str = "[CodeNo] varchar(10),[OpBal] [bigint]";

            string tabName = "BillOpBal";
            // Drops BillOpBal inside TRY/CATCH, so a missing table does not fail the batch, then
            // recreates it empty. The table sits in tempdb under a fixed name, so every connection
            // to the server sees the same table; ArchiveCompany serializes calls only within this
            // process.
            string dropsql = "BEGIN TRY" + "\tEXEC ('DROP Table [tempdb].[dbo].[" + tabName + "]') END TRY BEGIN CATCH END CATCH" +
                "  CREATE TABLE [tempdb].[dbo].[" + tabName + "](" + "" +
                 " " + str + " )";
            DbCommand _SampleCommand;
            _SampleCommand = DB.GetSqlStringCommand(dropsql);
            _SampleCommand.CommandTimeout = int.MaxValue;
            DB.ExecuteNonQuery(_SampleCommand);


            // Writes every OpDtl row into the new table. The using block disposes the copier even
            // if WriteToServer throws.
            using (SqlBulkCopy sqlcopy = new SqlBulkCopy(constr))
            {
                sqlcopy.DestinationTableName = "tempdb.." + tabName;
                sqlcopy.WriteToServer(OpDtl);
                sqlcopy.Close();
            }
        }

        public string DeleteCompanyTemp(int is_delete)
        {
            DbCommand cmd = DB.GetStoredProcCommand("UspBillCompany");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "DeleteCompanyTemp");
            DB.AddInParameter(cmd, "@Company_id", DbType.String, mCompanyId);
            DB.AddInParameter(cmd, "@isdelete", DbType.Int16, is_delete);
            return Convert.ToString(DB.ExecuteScalar(cmd));
        }
        public string setReportCompany(int is_report)
        {
            DbCommand cmd = DB.GetStoredProcCommand("UspBillCompany");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "ReportCompany");
            DB.AddInParameter(cmd, "@Company_id", DbType.String, mCompanyId);
            DB.AddInParameter(cmd, "@isdelete", DbType.Int16, is_report);
            return Convert.ToString(DB.ExecuteScalar(cmd));
        }

		/// <summary>
		/// Inserts one cost-center row for this company from mCostCenterID and mCostCenter;
		/// SaveCostCenterTran calls it when the id is 0.
		/// </summary>
		private void InsertCostCenterTran()
		{
            DbCommand cmd = DB.GetStoredProcCommand("UspBillCompanyTran");
			DB.AddInParameter(cmd,"@QryType",DbType.String,"Insert");
			DB.AddInParameter(cmd,"@Company_Id",DbType.Int32,mCompanyId);
			DB.AddInParameter(cmd,"@CostCenterID",DbType.Int32, mCostCenterID);
			DB.AddInParameter(cmd,"@CostCenter",DbType.String,mCostCenter);
			DB.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// Updates the row keyed by mCompanyId and mCostCenterID with the current mCostCenter name.
		/// </summary>
		private void UpdateCostCenterTran()
		{
            DbCommand cmd = DB.GetStoredProcCommand("UspBillCompanyTran");
			DB.AddInParameter(cmd,"@QryType",DbType.String,"Update");
			DB.AddInParameter(cmd,"@Company_Id",DbType.Int32,mCompanyId);
			DB.AddInParameter(cmd,"@CostCenterID",DbType.Int32, mCostCenterID);
			DB.AddInParameter(cmd,"@CostCenter",DbType.String,mCostCenter);
			DB.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// Deletes the row keyed by mCompanyId and mCostCenterID; the name is not sent.
		/// </summary>
		private void DeleteCostCenterTran()
		{
            DbCommand cmd = DB.GetStoredProcCommand("UspBillCompanyTran");
			DB.AddInParameter(cmd,"@QryType",DbType.String,"Delete");
			DB.AddInParameter(cmd,"@Company_Id",DbType.Int32,mCompanyId);
			DB.AddInParameter(cmd,"@CostCenterID",DbType.Int32, mCostCenterID);
			DB.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// Opens a reader over the companies for mUserId and the session SoftType, with an
		/// effectively unlimited timeout. The caller owns the returned reader and must dispose it
		/// to release the connection.
		/// </summary>
		public IDataReader GetCompanyForGrid()
		{
            DbCommand cmd = DB.GetStoredProcCommand("UspBillCompany");
			DB.AddInParameter(cmd,"@QryType",DbType.String,"Grid");
            DB.AddInParameter(cmd, "@UserId", DbType.Int32, mUserId);
            DB.AddInParameter(cmd, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            cmd.CommandTimeout = int.MaxValue;
            return DB.ExecuteReader(cmd);
		}

        /// <summary>
        /// Works like GetCompanyForGrid but runs the GridAll query with the default command
        /// timeout. The caller must dispose the reader.
        /// </summary>
        public IDataReader GetCompanyForGridAll()
        {
            DbCommand  cmd = DB.GetStoredProcCommand("UspBillCompany");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "GridAll");
            DB.AddInParameter(cmd, "@UserId", DbType.Int32, mUserId);
            DB.AddInParameter(cmd, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            return DB.ExecuteReader(cmd);
        }

		/// <summary>
		/// Chooses the cost-center action from the fields: a CostCenterID of 0 inserts; a non-zero
		/// id deletes when DeleteCostCenter is exactly "1" and updates otherwise. Set the company
		/// id and all three cost-center fields before calling.
		/// </summary>
		public void SaveCostCenterTran()
		{
			if(mCostCenterID == 0)
			{
				InsertCostCenterTran();
			}
			else
			{
				if(mDeleteCostCenter != "1")
				{
					UpdateCostCenterTran();
				}
				else
				{
					DeleteCostCenterTran();
				}
			}
		}

		/// <summary>
		/// Deletes only when the object has an id, returning the procedure's scalar as text, or
		/// empty when the id is -1. Initialise then blanks the profile and sets the id to -1, so
		/// saving this object again would insert a new company; UserId and the cost-center fields
		/// keep their values.
		/// </summary>
		public string DeleteCompany()
		{
			string Result = "";
						
			if(mCompanyId != -1)
			{
				Result = DeleteCompany(mCompanyId);
                Initialise();
			}
		
			return Result;
		}
        /// <summary>
        /// Derives the archive year from today's date, with months 1 to 3 counting toward the
        /// previous year. With Now.Year = N, month 3 gives N-1 and month 4 gives N, and
        /// MakeOpBalTable ends its report in March of that year. At -1 it returns empty and does
        /// nothing.
        /// </summary>
        public string ArchiveCompany()
        {
            string Result = "";
            if (mCompanyId != -1)
            {
                int year = DateTime.Now.Year;
                if (DateTime.Now.Month <= 3)
                {
                   year -= 1;
                }
                Result = ArchiveCompany(mCompanyId, year);
            }

            return Result;
        }
        /// <summary>
        /// Returns empty at -1, otherwise the ChkArchiveCompany result as text.
        /// </summary>
        public string ChkArchiveCompany()
        {
            string Result = "";

            if (mCompanyId != -1)
            {
                Result = ChkArchiveCompany(mCompanyId);
            }

            return Result;
        }
        /// <summary>
        /// Returns empty at -1, otherwise the ChkArchiveYrCompany result as text.
        /// </summary>
        public string ChkArchiveYrCompany()
        {
            string Result = "";

            if (mCompanyId != -1)
            {
                Result = ChkArchiveYrCompany(mCompanyId);
            }

            return Result;
        }

		/// <summary>
		/// Inserts when the id is -1 and updates otherwise. Any other value takes the update path,
		/// including 0 from a code lookup that found nothing.
		/// </summary>
		public void SaveCompany()
		{
			if(mCompanyId == -1)
				InsertNewCompany();
			else 
				UpdateCompany();
		}
		public void SaveImportedCompany()
		{
			InsertNewCompany();
		}
        /// <summary>
        /// Saves only Belvanex and BelvanexHint for an existing company. The full update does not
        /// carry these fields, so this is their only write path here.
        /// </summary>
        public void SaveCompanyBELVANEX()
        {
            if (mCompanyId != -1)
            {
                DbCommand cmd = DB.GetStoredProcCommand("UspBillCompany");
                DB.AddInParameter(cmd, "@QryType", DbType.String, "UpdateCompanyBELVANEX");
                DB.AddInParameter(cmd, "@Company_id", DbType.Int32, mCompanyId);
                DB.AddInParameter(cmd, "@Belvanex", DbType.String, mBelvanex);
                DB.AddInParameter(cmd, "@BelvanexHint", DbType.String, mBelvanexHint);
                DB.ExecuteNonQuery(cmd);
            }

        }
        /// <summary>
        /// Saves only Belvanex2 and BelvanexHint2 for an existing company, through the
        /// UpdateCompanyBELVANEX2 query.
        /// </summary>
        public void SaveCompanyBELVANEX2()
        {
            if (mCompanyId != -1)
            {
                DbCommand cmd = DB.GetStoredProcCommand("UspBillCompany");
                DB.AddInParameter(cmd, "@QryType", DbType.String, "UpdateCompanyBELVANEX2");
                DB.AddInParameter(cmd, "@Company_id", DbType.Int32, mCompanyId);
                DB.AddInParameter(cmd, "@Belvanex2", DbType.String, mBelvanex2);
                DB.AddInParameter(cmd, "@BelvanexHint2", DbType.String, mBelvanexHint2);
                DB.ExecuteNonQuery(cmd);
            }

        }

		/// <summary>
		/// Loads the company's cost centers and pads the first table to five rows. Each padding row
		/// gets its 1-based position in column 0 and empty strings in columns 1 and 2: three rows
		/// returned gives added rows 4 and 5, and five or more gives none. The table must have at
		/// least three columns whose types accept these values.
		/// </summary>
		public DataSet GetCostCenterForGrid()
		{
			DataSet DsCostCenter = new DataSet();
			
            DbCommand cmd = DB.GetStoredProcCommand("UspBillCompanyTran");
			DB.AddInParameter(cmd,"@QryType",DbType.String,"Grid");
			DB.AddInParameter(cmd,"@Company_id",DbType.String,mCompanyId);
			DsCostCenter =  DB.ExecuteDataSet(cmd);
			for(int DsCount = DsCostCenter.Tables[0].Rows.Count; DsCount < 5; DsCount++)
			{
				DataRow Dr = DsCostCenter.Tables[0].NewRow();
				Dr[0] = (DsCount+1);
				Dr[1] = "";
				Dr[2] = "";
				DsCostCenter.Tables[0].Rows.Add(Dr);						
			}
			return DsCostCenter;
		}

		/// <summary>
		/// Runs AlreadyExists for mCompanyId and mCostCenterID and returns the DataSet as the
		/// procedure produced it, without interpreting it.
		/// </summary>
		public DataSet GetCostCenterAlreadyExists()
		{
			DataSet DsExists = new DataSet();
			
            DbCommand cmd = DB.GetStoredProcCommand("UspBillCompanyTran");
			DB.AddInParameter(cmd,"@QryType",DbType.String,"AlreadyExists");
			DB.AddInParameter(cmd,"@Company_id",DbType.String,mCompanyId);
			DB.AddInParameter(cmd,"@CostCenterID",DbType.Int32, mCostCenterID);
			
			return DB.ExecuteDataSet(cmd);
		}
		
		/// <summary>
		/// Builds a two-column list of cost centers (name, then id) for the company. A blank entry
		/// with id "0" goes first only when the query returned at least one row, because it is
		/// added inside the loop at i == 0; with no cost centers the table stays empty.
		/// </summary>
		public DataTable FillCostCenterList()
		{
            DataSet Ds = new DataSet();
            DbCommand cmd;
            cmd = DB.GetStoredProcCommand("UspBillCompany");
            DB.AddInParameter(cmd,"@QryType",DbType.String,"CostCenter");
            DB.AddInParameter(cmd,"@Company_id",DbType.String,mCompanyId);
			Ds =  DB.ExecuteDataSet(cmd);
				
			DataTable CostCenterCol = new DataTable();
			CostCenterCol.Columns.Add("CostCenter");
			CostCenterCol.Columns.Add("CostCenterId");
						
			int i = 0;
						
            for (i = 0; i < Ds.Tables[0].Rows.Count; i++)
					{
								if (i == 0){CostCenterCol.Rows.Add(new object[] { "", "0" });}
								CostCenterCol.Rows.Add(new object[]{Ds.Tables[0].Rows[i]["CostCenter"],Ds.Tables[0].Rows[i]["CostCenterId"]});
					}
			return CostCenterCol;
		}

		/// <summary>
		/// Removes every cost-center row for the company through DeleteByCompanyId, without
		/// checking for -1.
		/// </summary>
		public void DeleteByCompanyId()
		{
            DbCommand cmd = DB.GetStoredProcCommand("UspBillCompanyTran");
			DB.AddInParameter(cmd,"@QryType",DbType.String,"DeleteByCompanyId");
			DB.AddInParameter(cmd,"@Company_Id",DbType.Int32,mCompanyId);
			DB.ExecuteNonQuery(cmd);
		}

        /// <summary>
        /// Looks up a company by mName, mUserId and the session SoftType and copies company_id and
        /// Accounting_Year from each returned row in turn, so with duplicate names the last row
        /// wins. When no rows come back, the id and year stay unchanged.
        /// </summary>
        public void GetCompanyIdByName()
        {
            DataSet DsTemp = new DataSet();
            DbCommand cmd;
            cmd = DB.GetStoredProcCommand("UspBillCompany");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "CompIdByName");
            DB.AddInParameter(cmd, "@Name", DbType.String, mName);
            DB.AddInParameter(cmd, "@UserId", DbType.Int32, mUserId);
            DB.AddInParameter(cmd, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            DsTemp = DB.ExecuteDataSet(cmd);
            for (int i = 0; i < DsTemp.Tables[0].Rows.Count; i++)
            {
                mCompanyId = Convert.ToInt32(DsTemp.Tables[0].Rows[i]["company_id"]);
                mAccounting_Year = Convert.ToString(DsTemp.Tables[0].Rows[i]["Accounting_Year"]);
            }
        }
        /// <summary>
        /// Looks up a company by mCompanyCode in the same way, with the last matching row winning.
        /// When nothing matches, the id is set to 0 and the year to empty.
        /// </summary>
        public void GetCompanyIdByCompCode()
        {
            DataSet DsTemp = new DataSet();
            DbCommand cmd;
            cmd = DB.GetStoredProcCommand("UspBillCompany");
            DB.AddInParameter(cmd, "@QryType", DbType.String, "CompIdByCompCode");
            DB.AddInParameter(cmd, "@Company_Code", DbType.String, mCompanyCode);
            DB.AddInParameter(cmd, "@UserId", DbType.Int32, mUserId);
            DB.AddInParameter(cmd, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            DsTemp = DB.ExecuteDataSet(cmd);
            if (DsTemp.Tables[0].Rows.Count > 0)
            {

                for (int i = 0; i < DsTemp.Tables[0].Rows.Count; i++)
                {
                    mCompanyId = Convert.ToInt32(DsTemp.Tables[0].Rows[i]["company_id"]);
                    mAccounting_Year = Convert.ToString(DsTemp.Tables[0].Rows[i]["Accounting_Year"]);
                }
            }
            else
            {
                // 0, not -1: SaveCompany on this object then takes the update path with id 0, and
                // the -1 guards in the delete and archive methods do not stop those calls.
                mCompanyId = 0;
                mAccounting_Year = "";
            }
        }
        /// <summary>
        /// Loads a fresh BillCompany for Session["Company_id"] and copies its year, tax and cess
        /// rates, choices, print copies and keep-last flags into the session; the current object is
        /// not changed. A missing session id becomes 0 through Convert.ToInt32, and the load runs
        /// for id 0. A failed load still fills the session from Initialise's defaults: an empty
        /// year, zero rates and "Monthly" choices.
        /// </summary>
        public void SetCompanySession()
        {
            BillCompany mBillComp = new BillCompany(Convert.ToInt32(HttpContext.Current.Session["Company_id"]), "GETDETAILS");
            HttpContext.Current.Session["Accounting_Year"] = mBillComp.Accounting_Year;
            HttpContext.Current.Session["Stax_Applicable"] = mBillComp.Stax_Applicable;
            HttpContext.Current.Session["Stax_Rounded"] = mBillComp.Stax_Rounded;
            HttpContext.Current.Session["Stax_Rate"] = mBillComp.Stax_Rate;
            // The session keys for the cess rates differ from the property names (EdCess_Rate,
            // SWCess_Rate, KKCess_Rate, HEdCess_Rate), so readers of the session must use these
            // keys.
            HttpContext.Current.Session["EdCess_Rate"] = mBillComp.Ed_Cess;
            HttpContext.Current.Session["SWCess_Rate"] = mBillComp.Sw_Cess;
            HttpContext.Current.Session["KKCess_Rate"] = mBillComp.kk_Cess;
            HttpContext.Current.Session["HEdCess_Rate"] = mBillComp.Hr_Ed_Cess;

            HttpContext.Current.Session["CGST_Rate"] = mBillComp.CGST_Rate;
            HttpContext.Current.Session["SGST_Rate"] = mBillComp.SGST_Rate;
            HttpContext.Current.Session["IGST_Rate"] = mBillComp.IGST_Rate;

            HttpContext.Current.Session["Bill_Choice"] = mBillComp.Bill_Choice;
            HttpContext.Current.Session["Receipt_Choice"] = mBillComp.Receipt_Choice;
            HttpContext.Current.Session["NoofCopies_Print"] = mBillComp.NoofCopies_Print;
            HttpContext.Current.Session["KeepLastCostCenter"] = mBillComp.KeepLastCostCenter;
            HttpContext.Current.Session["KeepLastBankDetail"] = mBillComp.KeepLastBankDetail;
        }
	}
}
