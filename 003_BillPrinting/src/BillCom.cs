/*
 * Holds one company's billing and print settings, loads them from the UspBillCompany stored
 * procedure, and writes them back there. It also reaches the company's cost-center rows through
 * UspBillCompanyTran. The constructor that takes an id and a string resets every field, runs the
 * GetCompanyById query and copies the first row into the fields; any failure leaves CompanyId at
 * -1. Callers then change properties and call SaveCompany, which inserts when CompanyId is -1 and
 * updates otherwise. The cost-center methods depend on CompanyId and CostCenterID being set first,
 * and the grid and list methods read CompanyId or UserId from the same instance.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;
using CalriMex.Function;


/// <summary>
/// Every database method takes its inputs from the instance fields rather than from arguments, so
/// the matching properties must be set before each call.
/// </summary>
public class BillCom
{
    /// <summary>
    /// A field initializer, so it runs before every constructor body, including the loading
    /// constructor; each instance gets its own Database from Function().GetDatabaseConnection(0,
    /// 0).
    /// </summary>
    Database DB = new Function().GetDatabaseConnection(0, 0);

    #region Members

    /// <summary>
    /// -1 marks a company with no stored row: SaveCompany inserts when it sees -1. The loading
    /// constructor falls back to -1 when no row is found or an exception is thrown.
    /// </summary>
    private Int32 mCompanyId = -1;
    /// <summary>
    /// Never loaded from the company row; callers set it. It is sent on insert, grid listing and
    /// name lookup, and Initialise leaves it unchanged.
    /// </summary>
    private Int32 mUserId;
    private string mName;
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
    private string mBill_Note1;
    private string mBill_Note2;
    private string mReceipt_Note;
    private string mAccounting_Year;
    private string mAcc_Display_Year;
    /// <summary>
    /// Stored as Int16 but passed to the procedure as DbType.Int32 on insert and update.
    /// </summary>
    private Int16 mNoofCopies_Print;
    private byte mStax_Applicable;
    private byte mDosPrint;
    private double mStax_Rate;
    private double mEd_Cess;
    private double mSw_Cess;
    private double mkk_Cess;
    private double mHr_Ed_Cess;
    /// <summary>
    /// The byte fields from here on hold values converted with Convert.ToByte on load, so a stored
    /// value above 255 or below 0 raises OverflowException and the load ends with CompanyId -1.
    /// </summary>
    private byte mPrint_CodeOrBill;
    private byte mPrint_signedBill;
    /// <summary>
    /// Declared Int32 but loaded through Convert.ToInt16 and sent as DbType.Int16, so only values
    /// in the range -32768 to 32767 make the round trip.
    /// </summary>
    private Int32 mprint_signXpos;
    private Int32 mprint_signYpos;
    private byte mPrint_BankDetailBill;
    private byte mPrint_PartyPanBill;
    private byte mPrint_LedgerF2;
    private byte mPrint_DiscRec;
    private byte mPrint_Assyearperiod;
    private byte mPrint_CostCetnerNo;
    /// <summary>
    /// These two fields start as "Monthly" through their initializers and Initialise sets them to
    /// "Monthly" again. They are the only string fields that are not null under the constructor
    /// that takes only an id.
    /// </summary>
    private string mBill_Choice = "Monthly";
    private string mReceipt_Choice = "Monthly";

    /// <summary>
    /// The cost-center pair is never read from the company row and Initialise does not reset it;
    /// SaveCostCenterTran and the Tran queries use whatever the caller last assigned.
    /// </summary>
    private string mCostCenter;
    private Int32 mCostCenterID;
    private string mFormName;
    private string mDebitCreditName;
    private string mReceiptName;
    private string mForum;
    private string mcaseref;
    private byte mis_input1Apply;
    private byte mis_input2Apply;
    private string mInputCaption1;
    private string mInputCaption2;
    private string mInputValue1;
    private string mInputValue2;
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
    /// Belvanex and its hint are read on load but are not passed to the insert or update procedure
    /// calls.
    /// </summary>
    private string mBelvanex;
    private string mBelvanexHint;
    private byte mPrint_Billdesc_out;
    private byte mIssez;
    private byte mPrint_Newpagesbill;
    private byte mget_useBusinesssname;
    private byte mPrint_calogo;
    private byte mPrint_Laterhead;
    private byte mPrint_outstbill;

    /// <summary>
    /// The four mail texts are only filled by the loading constructor; Initialise does not clear
    /// them, and no save call sends them.
    /// </summary>
    private string mMailSubjectout;
    private string mMessageBodyOut;
    private string mMailSubjectout2;
    private string mMessageBodyOut2;
    #endregion
    public byte Print_outstbill
    {
        get
        {
            return mPrint_outstbill;
        }
        set
        {
            mPrint_outstbill = value;
        }
    }

    /// <summary>
    /// Filled from the BankUPI column on load; InsertNewCompany and UpdateCompany do not send it,
    /// so assigning it changes only this instance.
    /// </summary>
    public string BankUPI
    {
        get
        {
            return mBankUPI;
        }
        set
        {
            mBankUPI = value;
        }
    }

    public byte Print_Laterhead
    {
        get
        {
            return mPrint_Laterhead;
        }
        set
        {
            mPrint_Laterhead = value;
        }
    }
    public byte Print_calogo
    {
        get
        {
            return mPrint_calogo;
        }
        set
        {
            mPrint_calogo = value;
        }
    }
    public byte get_useBusinesssname
    {
        get
        {
            return mget_useBusinesssname;
        }
        set
        {
            mget_useBusinesssname = value;
        }
    }


    public byte Print_Newpagesbill
    {
        get
        {
            return mPrint_Newpagesbill;
        }
        set
        {
            mPrint_Newpagesbill = value;
        }
    }
    public byte Issez
    {
        get
        {
            return mIssez;
        }
        set
        {
            mIssez = value;
        }
    }
    public byte Print_Billdesc_out
    {
        get
        {
            return mPrint_Billdesc_out;
        }
        set
        {
            mPrint_Billdesc_out = value;
        }
    }
    public string gstin
    {
        get
        {
            return mgstin;
        }
        set
        {
            mgstin = value;
        }
    }
    /// <summary>
    /// Initialise and UpdateCompany go through this property rather than the field, which gives the
    /// same value because the property only wraps mmsmeno.
    /// </summary>
    public string msmeno
    {
        get
        {
            return mmsmeno;
        }
        set
        {
            mmsmeno = value;
        }
    }

    /// <summary>
    /// Setting this to -1 makes the next SaveCompany insert a new row; any other value makes it
    /// update the row with that id.
    /// </summary>
    public int CompanyId
    {
        get
        {
            return mCompanyId;
        }
        set
        {
            mCompanyId = value;
        }
    }
    public int UserId
    {
        get
        {
            return mUserId;
        }

        set
        {
            mUserId = value;
        }
    }

    /// <summary>
    /// Forum and caseref are loaded without a null fallback; a NULL column still becomes an empty
    /// string through Convert.ToString.
    /// </summary>
    public string Forum
    {
        get
        {
            return mForum;
        }

        set
        {
            mForum = value;
        }
    }

    public string caseref
    {
        get
        {
            return mcaseref;
        }

        set
        {
            mcaseref = value;
        }
    }

    public string Name
    {
        get
        {
            return mName;
        }

        set
        {
            mName = value;
        }
    }

    /// <summary>
    /// InsertNewCompany and UpdateCompany read this property instead of its field; both give the
    /// same value.
    /// </summary>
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

    public string ShortCompany_Name
    {
        get
        {
            return mShortCompany_Name;
        }

        set
        {
            mShortCompany_Name = value;
        }
    }


    public string Firm_Type
    {
        get
        {
            return mFirm_Type;
        }

        set
        {
            mFirm_Type = value;
        }
    }
    public string Signing_Person
    {
        get
        {
            return mSigning_Person;
        }

        set
        {
            mSigning_Person = value;
        }
    }
    public string Designation
    {
        get
        {
            return mDesignation;
        }

        set
        {
            mDesignation = value;
        }
    }
    public string FlatNo
    {
        get
        {
            return mFlatNo;
        }

        set
        {
            mFlatNo = value;
        }
    }
    public string Building
    {
        get
        {
            return mBuilding;
        }

        set
        {
            mBuilding = value;
        }
    }
    public string Road
    {
        get
        {
            return mRoad;
        }

        set
        {
            mRoad = value;
        }
    }
    public string Locality
    {
        get
        {
            return mLocality;
        }

        set
        {
            mLocality = value;
        }
    }
    public string Area
    {
        get
        {
            return mArea;
        }

        set
        {
            mArea = value;
        }
    }
    public string City
    {
        get
        {
            return mCity;
        }

        set
        {
            mCity = value;
        }
    }
    public string State
    {
        get
        {
            return mState;
        }

        set
        {
            mState = value;
        }
    }
    public string Pin
    {
        get
        {
            return mPin;
        }

        set
        {
            mPin = value;
        }
    }
    public string Phone1
    {
        get
        {
            return mPhone1;
        }

        set
        {
            mPhone1 = value;
        }
    }
    public string Phone2
    {
        get
        {
            return mPhone2;
        }

        set
        {
            mPhone2 = value;
        }
    }
    public string Mobile
    {
        get
        {
            return mMobile;
        }

        set
        {
            mMobile = value;
        }
    }
    public string Fax
    {
        get
        {
            return mFax;
        }

        set
        {
            mFax = value;
        }
    }
    public string Email
    {
        get
        {
            return mEmail;
        }

        set
        {
            mEmail = value;
        }
    }
    public string Pan
    {
        get
        {
            return mPan;
        }

        set
        {
            mPan = value;
        }
    }
    public string Stax_Registration
    {
        get
        {
            return mStax_Registration;
        }

        set
        {
            mStax_Registration = value;
        }
    }
    public string Bill_Note1
    {
        get
        {
            return mBill_Note1;
        }

        set
        {
            mBill_Note1 = value;
        }
    }
    public string Bill_Note2
    {
        get
        {
            return mBill_Note2;
        }

        set
        {
            mBill_Note2 = value;
        }
    }
    public string Receipt_Note
    {
        get
        {
            return mReceipt_Note;
        }

        set
        {
            mReceipt_Note = value;
        }
    }
    public string Accounting_Year
    {
        get
        {
            return mAccounting_Year;
        }

        set
        {
            mAccounting_Year = value;
        }
    }
    public string Acc_Display_Year
    {
        get
        {
            return mAcc_Display_Year;
        }

        set

        {
            mAcc_Display_Year = value;
        }
    }
    /// <summary>
    /// Loaded with Convert.ToInt16; a NULL column raises InvalidCastException, because the row
    /// yields DBNull.Value rather than a null reference, and the load then ends with CompanyId -1.
    /// </summary>
    public Int16 NoofCopies_Print
    {
        get
        {
            return mNoofCopies_Print;
        }

        set
        {
            mNoofCopies_Print = value;
        }
    }
    public byte DosPrint
    {
        get
        {
            return mDosPrint;
        }
        set
        {
            mDosPrint = value;
        }
    }
    public byte Stax_Applicable
    {
        get
        {
            return mStax_Applicable;
        }

        set
        {
            mStax_Applicable = value;
        }
    }
    public double Stax_Rate
    {
        get
        {
            return mStax_Rate;
        }

        set
        {
            mStax_Rate = value;
        }
    }
    public double Ed_Cess
    {
        get
        {
            return mEd_Cess;
        }

        set
        {
            mEd_Cess = value;
        }
    }
    public double Sw_Cess
    {
        get
        {
            return mSw_Cess;
        }

        set
        {
            mSw_Cess = value;
        }
    }
    public double kk_Cess
    {
        get
        {
            return mkk_Cess;
        }

        set
        {
            mkk_Cess = value;
        }
    }
    public double Hr_Ed_Cess
    {
        get
        {
            return mHr_Ed_Cess;
        }

        set
        {
            mHr_Ed_Cess = value;
        }
    }
    public byte Print_CodeOrBill
    {
        get
        {
            return mPrint_CodeOrBill;
        }

        set
        {
            mPrint_CodeOrBill = value;
        }
    }
    public byte Print_signedBill
    {
        get
        {
            return mPrint_signedBill;
        }

        set
        {
            mPrint_signedBill = value;
        }
    }
    /// <summary>
    /// Backed by the Int32 field but limited in practice to the Int16 range, because the value is
    /// read and written as Int16.
    /// </summary>
    public Int32 Print_signXpos
    {
        get
        {
            return mprint_signXpos;
        }

        set
        {
            mprint_signXpos = value;
        }
    }
    public Int32 Print_signYpos
    {
        get
        {
            return mprint_signYpos;
        }

        set
        {
            mprint_signYpos = value;
        }
    }
    public byte Print_BankDetailBill
    {
        get
        {
            return mPrint_BankDetailBill;
        }

        set
        {
            mPrint_BankDetailBill = value;
        }
    }
    public byte Print_PartyPanBill
    {
        get
        {
            return mPrint_PartyPanBill;
        }

        set
        {
            mPrint_PartyPanBill = value;
        }
    }
    public byte Print_LedgerF2
    {
        get
        {
            return mPrint_LedgerF2;
        }

        set
        {
            mPrint_LedgerF2 = value;
        }
    }
    public byte Print_DiscountOnrec
    {
        get
        {
            return mPrint_DiscRec;
        }

        set
        {
            mPrint_DiscRec = value;
        }
    }
    public byte Print_Assyearperiod
    {
        get
        {
            return mPrint_Assyearperiod;
        }

        set
        {
            mPrint_Assyearperiod = value;
        }
    }
    public byte Print_CostCetnerNo
    {
        get
        {
            return mPrint_CostCetnerNo;
        }

        set
        {
            mPrint_CostCetnerNo = value;
        }
    }
    /// <summary>
    /// Defaults to "Monthly" until a load or a caller replaces it; a NULL column on load replaces
    /// it with an empty string, not with "Monthly".
    /// </summary>
    public string Bill_Choice
    {
        get
        {
            return mBill_Choice;
        }

        set
        {
            mBill_Choice = value;
        }
    }
    public string Receipt_Choice
    {
        get
        {
            return mReceipt_Choice;
        }

        set
        {
            mReceipt_Choice = value;
        }
    }

    public string CostCenter
    {
        get
        {
            return mCostCenter;
        }

        set
        {
            mCostCenter = value;
        }
    }
    /// <summary>
    /// SaveCostCenterTran reads 0 here as a request to insert a cost-center row; any other value
    /// updates instead.
    /// </summary>
    public Int32 CostCenterID
    {
        get
        {
            return mCostCenterID;
        }

        set
        {
            mCostCenterID = value;
        }
    }

    /// <summary>
    /// The two apply flags come from is_input1Apply and is_input2Apply and are sent as
    /// DbType.Int16; the captions and values beside them are plain strings loaded without fallback.
    /// </summary>
    public byte is_input1Apply
    {
        get
        {
            return mis_input1Apply;
        }

        set
        {
            mis_input1Apply = value;
        }
    }

    public byte is_input2Apply
    {
        get
        {
            return mis_input2Apply;
        }

        set
        {
            mis_input2Apply = value;
        }
    }
    public string InputCaption1
    {
        get
        {
            return mInputCaption1;
        }

        set
        {
            mInputCaption1 = value;
        }
    }
    public string InputCaption2
    {
        get
        {
            return mInputCaption2;
        }

        set
        {
            mInputCaption2 = value;
        }
    }
    public string InputValue1
    {
        get
        {
            return mInputValue1;
        }

        set
        {
            mInputValue1 = value;
        }
    }
    public string InputValue2
    {
        get
        {
            return mInputValue2;
        }

        set
        {
            mInputValue2 = value;
        }
    }
    #region Bank detail
    public string BankName
    {
        get
        {
            return mBankName;
        }

        set
        {
            mBankName = value;
        }
    }
    public string BankName2
    {
        get
        {
            return mBankName2;
        }

        set
        {
            mBankName2 = value;
        }
    }
    public string BankBranch
    {
        get
        {
            return mBankBranch;
        }

        set
        {
            mBankBranch = value;
        }
    }
    public string BankBranch2
    {
        get
        {
            return mBankBranch2;
        }

        set
        {
            mBankBranch2 = value;
        }
    }
    public string BankAcNo
    {
        get
        {
            return mBankAcNo;
        }

        set
        {
            mBankAcNo = value;
        }
    }
    public string BankAcNo2
    {
        get
        {
            return mBankAcNo2;
        }

        set
        {
            mBankAcNo2 = value;
        }
    }
    public string BankAcName
    {
        get
        {
            return mBankAcName;
        }

        set
        {
            mBankAcName = value;
        }
    }
    public string BankAcName2
    {
        get
        {
            return mBankAcName2;
        }

        set
        {
            mBankAcName2 = value;
        }
    }

    /// <summary>
    /// Filled only by the loading constructor from MailSubjectout; no method in this class writes
    /// it to the database.
    /// </summary>
    public string MailSubjectout
    {
        get
        {
            return mMailSubjectout;
        }

        set
        {
            mMailSubjectout = value;
        }
    }
    public string MessageBodyOut
    {
        get
        {
            return mMessageBodyOut;
        }

        set
        {
            mMessageBodyOut = value;
        }
    }

    public string MailSubjectout2
    {
        get
        {
            return mMailSubjectout2;
        }

        set
        {
            mMailSubjectout2 = value;
        }
    }
    public string MessageBodyOut2
    {
        get
        {
            return mMessageBodyOut2;
        }

        set
        {
            mMessageBodyOut2 = value;
        }
    }
    public string BankIFSC
    {
        get
        {
            return mBankIFSC;
        }

        set
        {
            mBankIFSC = value;
        }
    }
    public string BankIFSC2
    {
        get
        {
            return mBankIFSC2;
        }

        set
        {
            mBankIFSC2 = value;
        }
    }
    public string BankRTGS
    {
        get
        {
            return mBankRTGS;
        }

        set
        {
            mBankRTGS = value;
        }
    }
    public string BankRTGS2
    {
        get
        {
            return mBankRTGS2;
        }

        set
        {
            mBankRTGS2 = value;
        }
    }
    public string Belvanex
    {
        get
        {
            return mBelvanex;
        }

        set
        {
            mBelvanex = value;
        }
    }
    public string BelvanexHint
    {
        get
        {
            return mBelvanexHint;
        }

        set
        {
            mBelvanexHint = value;
        }
    }
    #endregion

    #region Public Functions

    /// <summary>
    /// Resets every field Initialise covers, so strings are empty and CompanyId is -1; nothing is
    /// read from the database.
    /// </summary>
    public BillCom()
    {
        Initialise();
    }

    /// <summary>
    /// Skips Initialise, so most string fields stay null and numbers stay zero. Only CompanyId, DB
    /// and the two "Monthly" choices have values.
    /// </summary>
    public BillCom(Int32 CompanyId)
    {
        mCompanyId = CompanyId;
    }

    /// <summary>
    /// The string argument is never read; it only selects this overload, which loads the company
    /// with the given id.
    /// </summary>
    public BillCom(Int32 CompanyId, String Str)
    {
        // Initialise runs before the id is stored because it sets mCompanyId to -1; calling it
        // afterwards would discard the id just passed in.
        Initialise();
        mCompanyId = CompanyId;
        // Passing -1 skips the query and leaves the instance at the Initialise defaults, ready to
        // be filled and inserted.
        if (mCompanyId != -1)
        {
            try
            {
                // Get Company Information
                DataSet ds = new DataSet();
                // Tags the call with QryType GetCompanyById and the id; only the first table and
                // its first row are read below.
                DbCommand dbCom = DB.GetStoredProcCommand("UspBillCompany");
                DB.AddInParameter(dbCom, "@QryType", DbType.String, "GetCompanyById");
                DB.AddInParameter(dbCom, "@Company_Id", DbType.Int32, mCompanyId);
                ds = DB.ExecuteDataSet(dbCom);

                // With no matching row the id is set back to -1, so a later SaveCompany inserts
                // instead of updating a missing row.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Fields are copied one by one. If one conversion throws, the fields before it
                    // already hold the row's values, the fields after it keep the Initialise
                    // defaults, and the catch sets the id to -1.
                    mPrint_outstbill = Convert.ToByte(ds.Tables[0].Rows[0]["Print_outstbill"]);
                    mPrint_Laterhead = Convert.ToByte(ds.Tables[0].Rows[0]["Print_Laterhead"]);
                    mPrint_calogo = Convert.ToByte(ds.Tables[0].Rows[0]["Print_calogo"]);
                    mIssez = Convert.ToByte(ds.Tables[0].Rows[0]["is_sez"]);
                    mPrint_Newpagesbill = Convert.ToByte(ds.Tables[0].Rows[0]["Print_Newpagesbill"]);
                    mget_useBusinesssname = Convert.ToByte(ds.Tables[0].Rows[0]["get_useBusinesssname"]);
                    mgstin = Convert.ToString(ds.Tables[0].Rows[0]["GstinNo"]);
                    mmsmeno = Convert.ToString(ds.Tables[0].Rows[0]["MSMENO"]);
                    mPrint_Billdesc_out = Convert.ToByte(ds.Tables[0].Rows[0]["Print_Billdesc_out"]);
                    mName = Convert.ToString(ds.Tables[0].Rows[0]["name"]);
                    // For a NULL column the row returns DBNull.Value, and Convert.ToString turns
                    // that into an empty string; the ?? "" fallback only changes a null reference.
                    mShortCompany_Name = Convert.ToString(ds.Tables[0].Rows[0]["ShortCompany_Name"] ?? "");
                    mFirm_Type = Convert.ToString(ds.Tables[0].Rows[0]["Firm_Type"] ?? "");
                    mSigning_Person = Convert.ToString(ds.Tables[0].Rows[0]["Signing_Person"] ?? "");
                    mDesignation = Convert.ToString(ds.Tables[0].Rows[0]["Designation"] ?? "");
                    mFlatNo = Convert.ToString(ds.Tables[0].Rows[0]["FlatNo"] ?? "");
                    mBuilding = Convert.ToString(ds.Tables[0].Rows[0]["Building"] ?? "");
                    mRoad = Convert.ToString(ds.Tables[0].Rows[0]["Road"] ?? "");
                    mLocality = Convert.ToString(ds.Tables[0].Rows[0]["Locality"] ?? "");
                    mArea = Convert.ToString(ds.Tables[0].Rows[0]["Area"] ?? "");
                    mCity = Convert.ToString(ds.Tables[0].Rows[0]["City"] ?? "");
                    mState = Convert.ToString(ds.Tables[0].Rows[0]["CompState"]);
                    mPin = Convert.ToString(ds.Tables[0].Rows[0]["Pin"] ?? "");
                    mBankUPI = Convert.ToString(ds.Tables[0].Rows[0]["BankUPI"]);
                    mPhone1 = Convert.ToString(ds.Tables[0].Rows[0]["Phone1"] ?? "");
                    mPhone2 = Convert.ToString(ds.Tables[0].Rows[0]["Phone2"] ?? "");
                    mMobile = Convert.ToString(ds.Tables[0].Rows[0]["Mobile"] ?? "");
                    mFax = Convert.ToString(ds.Tables[0].Rows[0]["Fax"] ?? "");
                    mEmail = Convert.ToString(ds.Tables[0].Rows[0]["EMail"] ?? "");
                    mForum = Convert.ToString(ds.Tables[0].Rows[0]["Forum"]);
                    mcaseref = Convert.ToString(ds.Tables[0].Rows[0]["caseref"]);
                    mPan = Convert.ToString(ds.Tables[0].Rows[0]["Pan"] ?? "");
                    mStax_Registration = Convert.ToString(ds.Tables[0].Rows[0]["Stax_Registration"] ?? "");
                    mBill_Note1 = Convert.ToString(ds.Tables[0].Rows[0]["Bill_Note1"] ?? "");
                    mBill_Note2 = Convert.ToString(ds.Tables[0].Rows[0]["Bill_Note2"] ?? "");
                    mReceipt_Note = Convert.ToString(ds.Tables[0].Rows[0]["Receipt_Note"] ?? "");
                    mAccounting_Year = Convert.ToString(ds.Tables[0].Rows[0]["Accounting_Year"] ?? "");
                    mAcc_Display_Year = Convert.ToString(ds.Tables[0].Rows[0]["Acc_Display_Year"] ?? "");
                    // The ?? "" here only changes a null reference. A DBNull value still reaches
                    // Convert.ToInt16 and throws InvalidCastException, and an empty string would
                    // throw FormatException.
                    mNoofCopies_Print = Convert.ToInt16(ds.Tables[0].Rows[0]["NoofCopies_Print"] ?? "");
                    mStax_Applicable = Convert.ToByte(ds.Tables[0].Rows[0]["Stax_Applicable"]);
                    mStax_Rate = Convert.ToDouble(ds.Tables[0].Rows[0]["Stax_Rate"]);
                    mEd_Cess = Convert.ToDouble(ds.Tables[0].Rows[0]["Ed_Cess"]);
                    mSw_Cess = Convert.ToDouble(ds.Tables[0].Rows[0]["Sw_Cess"]);
                    mkk_Cess = Convert.ToDouble(ds.Tables[0].Rows[0]["kk_Cess"]);
                    mHr_Ed_Cess = Convert.ToDouble(ds.Tables[0].Rows[0]["Hr_Ed_Cess"]);
                    mDosPrint = Convert.ToByte(ds.Tables[0].Rows[0]["Dos_Print"]);
                    mPrint_CodeOrBill = Convert.ToByte(ds.Tables[0].Rows[0]["Print_CodeOrBill"]);
                    mPrint_signedBill = Convert.ToByte(ds.Tables[0].Rows[0]["Print_signedBill"]);
                    // Converted through Int16 before being widened into the Int32 field; for
                    // example, a stored 40000 raises OverflowException and aborts the load.
                    mprint_signXpos = Convert.ToInt16(ds.Tables[0].Rows[0]["print_signXpos"]);
                    mprint_signYpos = Convert.ToInt16(ds.Tables[0].Rows[0]["print_signYpos"]);
                    mPrint_BankDetailBill = Convert.ToByte(ds.Tables[0].Rows[0]["Print_BankDetailBill"]);
                    mPrint_PartyPanBill = Convert.ToByte(ds.Tables[0].Rows[0]["Print_PartyPanBill"]);
                    mPrint_LedgerF2 = Convert.ToByte(ds.Tables[0].Rows[0]["Print_LedgerF2"]);
                    // The column name differs in case and wording from the field; any renaming has
                    // to keep Print_DiscountonRec in step with the procedure's result set.
                    mPrint_DiscRec = Convert.ToByte(ds.Tables[0].Rows[0]["Print_DiscountonRec"]);
                    mPrint_Assyearperiod = Convert.ToByte(ds.Tables[0].Rows[0]["Print_Assyearperiod"]);
                    mPrint_CostCetnerNo = Convert.ToByte(ds.Tables[0].Rows[0]["Print_CostCetnerNo"]);
                    mBill_Choice = Convert.ToString(ds.Tables[0].Rows[0]["Bill_Choice"] ?? "");
                    mReceipt_Choice = Convert.ToString(ds.Tables[0].Rows[0]["Receipt_Choice"] ?? "");
                    mFormName = Convert.ToString(ds.Tables[0].Rows[0]["FormName"] ?? "");
                    mDebitCreditName = Convert.ToString(ds.Tables[0].Rows[0]["DebitCreditName"]);
                    mReceiptName = Convert.ToString(ds.Tables[0].Rows[0]["ReceiptName"]);
                    mis_input1Apply = Convert.ToByte(ds.Tables[0].Rows[0]["is_input1Apply"]);
                    mis_input2Apply = Convert.ToByte(ds.Tables[0].Rows[0]["is_input2Apply"]);
                    mInputCaption1 = Convert.ToString(ds.Tables[0].Rows[0]["InputCaption1"]);
                    mInputCaption2 = Convert.ToString(ds.Tables[0].Rows[0]["InputCaption2"]);
                    mInputValue1 = Convert.ToString(ds.Tables[0].Rows[0]["InputValue1"]);
                    mInputValue2 = Convert.ToString(ds.Tables[0].Rows[0]["InputValue2"]);
                    #region Bank detail
                    // Two sets of bank details are kept side by side; the second set uses the same
                    // column names with a 2 suffix.
                    mBankName = Convert.ToString(ds.Tables[0].Rows[0]["BankName"]);
                    mBankBranch = Convert.ToString(ds.Tables[0].Rows[0]["BankBranch"]);
                    mBankAcNo = Convert.ToString(ds.Tables[0].Rows[0]["BankAcNo"]);
                    mBankAcName = Convert.ToString(ds.Tables[0].Rows[0]["BankAcName"]);
                    mBankIFSC = Convert.ToString(ds.Tables[0].Rows[0]["BankIFSC"]);
                    mBankRTGS = Convert.ToString(ds.Tables[0].Rows[0]["BankRTGS"]);

                    mBankName2 = Convert.ToString(ds.Tables[0].Rows[0]["BankName2"]);
                    mBankBranch2 = Convert.ToString(ds.Tables[0].Rows[0]["BankBranch2"]);
                    mBankAcNo2 = Convert.ToString(ds.Tables[0].Rows[0]["BankAcNo2"]);
                    mBankAcName2 = Convert.ToString(ds.Tables[0].Rows[0]["BankAcName2"]);
                    mBankIFSC2 = Convert.ToString(ds.Tables[0].Rows[0]["BankIFSC2"]);
                    mBankRTGS2 = Convert.ToString(ds.Tables[0].Rows[0]["BankRTGS2"]);
                    // Belvanex and the mail fields below are read here, but neither save path
                    // sends them.
                    mBelvanex = Convert.ToString(ds.Tables[0].Rows[0]["Belvanex"]);
                    mBelvanexHint = Convert.ToString(ds.Tables[0].Rows[0]["BelvanexHint"]);
                    #endregion
                    #region Mail Out
                    mMailSubjectout = Convert.ToString(ds.Tables[0].Rows[0]["MailSubjectout"]);
                    mMessageBodyOut = Convert.ToString(ds.Tables[0].Rows[0]["MessageBodyOut"]);
                    mMailSubjectout2 = Convert.ToString(ds.Tables[0].Rows[0]["MailSubjectout2"]);
                    mMessageBodyOut2 = Convert.ToString(ds.Tables[0].Rows[0]["MessageBodyOut2"]);
                    #endregion
                }
                else
                {
                    // Reached when the query returns a first table with no rows; the fields keep
                    // the Initialise defaults.
                    mCompanyId = -1;
                }
            }
            catch (Exception)
            {
                // Any exception, from the connection, the procedure, a missing column or a bad
                // conversion, is swallowed. Callers can only detect the failure by checking
                // whether CompanyId is -1.
                mCompanyId = -1;
            }
        }
    }

    #endregion
    #region Private Function

    /// <summary>
    /// Gives each loaded or saved field a non-null start value: empty strings, zeros and "Monthly"
    /// for the two choices. It also sets CompanyId to -1, so an instance that has been reset counts
    /// as new.
    /// </summary>
    private void Initialise()
    {
        mgstin = "";
        // Goes through the msmeno property, which stores into mmsmeno.
        msmeno = "";
        mPrint_calogo = 0;
        mPrint_Laterhead = 0;
        mPrint_outstbill = 0;
        mPrint_Newpagesbill = 0;
        mIssez = 0;
        mPrint_Billdesc_out = 0;
        // Resetting the id here is what lets the loading constructor assign its own id only after
        // this call.
        mCompanyId = -1;
        mName = "";
        mBankUPI = "";
        mShortCompany_Name = "";
        mFirm_Type = "";
        mSigning_Person = "";
        mDesignation = "";
        mFlatNo = "";
        mget_useBusinesssname = 0;
        mBuilding = "";
        mRoad = "";
        mLocality = "";
        mArea = "";
        mCity = "";
        mState = "";
        mPin = "";
        mPhone1 = "";
        mPhone2 = "";
        mMobile = "";
        mFax = "";
        mEmail = "";
        mForum = "";
        mcaseref = "";
        mPan = "";
        mStax_Registration = "";
        mBill_Note1 = "";
        mBill_Note2 = "";
        mReceipt_Note = "";
        mAccounting_Year = "";
        mAcc_Display_Year = "";
        mNoofCopies_Print = 0;
        mStax_Applicable = 0;
        mStax_Rate = 0;
        mEd_Cess = 0;
        mSw_Cess = 0;
        mkk_Cess = 0;
        mHr_Ed_Cess = 0;
        mDosPrint = 0;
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
        // Restores the same "Monthly" default the field initializers give, so a reset instance
        // matches a freshly built one.
        mBill_Choice = "Monthly";
        mReceipt_Choice = "Monthly";
        mFormName = "";
        mDebitCreditName = "";
        mReceiptName = "";
        mis_input1Apply = 0;
        mis_input2Apply = 0;
        mInputCaption1 = "";
        mInputCaption2 = "";
        mInputValue1 = "";
        // UserId, the cost-center pair and the four mail texts are not listed here and keep their
        // values through a reset.
        mInputValue2 = "";
        #region Bank detail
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
        #endregion
    }

    #endregion

    #region CRUD Function

    private void InsertNewCompany()
    {
        DbCommand dbCom = DB.GetStoredProcCommand("UspBillCompany");

        DB.AddInParameter(dbCom, "@Print_calogo", DbType.Int16, mPrint_calogo);
        DB.AddInParameter(dbCom, "@Pin", DbType.String, mPin);
        DB.AddInParameter(dbCom, "@Print_Laterhead", DbType.Int16, mPrint_Laterhead);
        DB.AddInParameter(dbCom, "@Print_outstbill", DbType.Int16, mPrint_outstbill);
        // Byte flags are widened into Int16 or Int32 parameters here. The type chosen for each
        // flag matches UpdateCompany, so both paths send the same shape.
        DB.AddInParameter(dbCom, "@get_useBusinesssname", DbType.Int32, mget_useBusinesssname);
        DB.AddInParameter(dbCom, "@Print_Billdesc_out", DbType.Int16, mPrint_Billdesc_out);
        DB.AddInParameter(dbCom, "@QryType", DbType.String, "InsertCompany");
        DB.AddInParameter(dbCom, "@Is_sez", DbType.Int32, mIssez);
        DB.AddInParameter(dbCom, "@Print_Newpagesbill", DbType.Int32, mPrint_Newpagesbill);
        DB.AddInParameter(dbCom, "@gstin", DbType.String, mgstin);
        DB.AddInParameter(dbCom, "@msmeno", DbType.String, mmsmeno);
        DB.AddInParameter(dbCom, "@Name", DbType.String, mName);
        DB.AddInParameter(dbCom, "@Signing_Person", DbType.String, mSigning_Person);
        DB.AddInParameter(dbCom, "@Designation", DbType.String, mDesignation);
        DB.AddInParameter(dbCom, "@FlatNo", DbType.String, mFlatNo);
        DB.AddInParameter(dbCom, "@Building", DbType.String, mBuilding);
        DB.AddInParameter(dbCom, "@Road", DbType.String, mRoad);
        DB.AddInParameter(dbCom, "@Locality", DbType.String, mLocality);
        DB.AddInParameter(dbCom, "@Area", DbType.String, mArea);
        DB.AddInParameter(dbCom, "@City", DbType.String, mCity);
        DB.AddInParameter(dbCom, "@State", DbType.String, mState);
        DB.AddInParameter(dbCom, "@Forum", DbType.String, mForum);
        DB.AddInParameter(dbCom, "@caseref", DbType.String, mcaseref);
        DB.AddInParameter(dbCom, "@Phone1", DbType.String, mPhone1);
        DB.AddInParameter(dbCom, "@Phone2", DbType.String, mPhone2);
        DB.AddInParameter(dbCom, "@Mobile", DbType.String, mMobile);
        DB.AddInParameter(dbCom, "@Fax", DbType.String, mFax);
        DB.AddInParameter(dbCom, "@EMail", DbType.String, mEmail);
        DB.AddInParameter(dbCom, "@Bill_Choice", DbType.String, mBill_Choice);
        DB.AddInParameter(dbCom, "@Receipt_Choice", DbType.String, mReceipt_Choice);
        DB.AddInParameter(dbCom, "@Accounting_Year", DbType.String, mAccounting_Year);
        DB.AddInParameter(dbCom, "@Acc_Display_Year", DbType.String, mAcc_Display_Year);
        DB.AddInParameter(dbCom, "@Bill_Note1", DbType.String, mBill_Note1);
        DB.AddInParameter(dbCom, "@Bill_Note2", DbType.String, mBill_Note2);
        DB.AddInParameter(dbCom, "@Receipt_Note", DbType.String, mReceipt_Note);
        DB.AddInParameter(dbCom, "@Stax_Applicable", DbType.Int16, mStax_Applicable);
        DB.AddInParameter(dbCom, "@NoofCopies_Print", DbType.Int32, mNoofCopies_Print);
        DB.AddInParameter(dbCom, "@Pan", DbType.String, mPan);
        DB.AddInParameter(dbCom, "@Stax_Registration", DbType.String, mStax_Registration);
        DB.AddInParameter(dbCom, "@Stax_Rate", DbType.Double, mStax_Rate);
        DB.AddInParameter(dbCom, "@Ed_Cess", DbType.Double, mEd_Cess);
        DB.AddInParameter(dbCom, "@Sw_Cess", DbType.Double, mSw_Cess);
        DB.AddInParameter(dbCom, "@kk_Cess", DbType.Double, mkk_Cess);
        DB.AddInParameter(dbCom, "@Hr_Ed_Cess", DbType.Double, mHr_Ed_Cess);
        DB.AddInParameter(dbCom, "@Firm_Type", DbType.String, mFirm_Type);
        DB.AddInParameter(dbCom, "@ShortCompany_Name", DbType.String, mShortCompany_Name);
        DB.AddInParameter(dbCom, "@Print_CodeOrBill", DbType.Int16, mPrint_CodeOrBill);
        DB.AddInParameter(dbCom, "@Print_signedBill", DbType.Int16, mPrint_signedBill);
        DB.AddInParameter(dbCom, "@Print_BankDetailBill", DbType.Int16, mPrint_BankDetailBill);
        DB.AddInParameter(dbCom, "@Print_PartyPanBill", DbType.Int16, mPrint_PartyPanBill);
        DB.AddInParameter(dbCom, "@Print_DiscRec", DbType.Int16, mPrint_DiscRec);
        DB.AddInParameter(dbCom, "@Print_Assyearperiod", DbType.Int16, mPrint_Assyearperiod);
        DB.AddInParameter(dbCom, "@Print_CostCetnerNo", DbType.Int16, mPrint_CostCetnerNo);
        DB.AddInParameter(dbCom, "@Dos_Print", DbType.Int16, mDosPrint);
        // Only the insert sends UserId; UpdateCompany has no @UserId parameter, so changing UserId
        // on a loaded company does not move it to another user.
        DB.AddInParameter(dbCom, "@UserId", DbType.Int16, mUserId);
        // Declared as an Int32 output with size 32. The procedure must assign it, because its
        // value becomes CompanyId after the call.
        DB.AddOutParameter(dbCom, "@NewCompanyId", DbType.Int32, 32);
        DB.AddInParameter(dbCom, "@FormName", DbType.String, mFormName);
        // The DebitCreditName property is read here rather than the field; the value is the same.
        DB.AddInParameter(dbCom, "@DebitCreditName", DbType.String, DebitCreditName);
        DB.AddInParameter(dbCom, "@ReceiptName", DbType.String, mReceiptName);
        DB.AddInParameter(dbCom, "@Print_LedgerF2", DbType.Int16, mPrint_LedgerF2);
        DB.AddInParameter(dbCom, "@is_input1Apply", DbType.Int16, mis_input1Apply);
        DB.AddInParameter(dbCom, "@is_input2Apply", DbType.Int16, mis_input2Apply);
        DB.AddInParameter(dbCom, "@InputCaption1", DbType.String, mInputCaption1);
        DB.AddInParameter(dbCom, "@InputCaption2", DbType.String, mInputCaption2);
        DB.AddInParameter(dbCom, "@InputValue1", DbType.String, mInputValue1);
        DB.AddInParameter(dbCom, "@InputValue2", DbType.String, mInputValue2);
        #region Bank Detail
        DB.AddInParameter(dbCom, "@BankName", DbType.String, mBankName);
        DB.AddInParameter(dbCom, "@BankBranch", DbType.String, mBankBranch);
        DB.AddInParameter(dbCom, "@BankAcNo", DbType.String, mBankAcNo);
        DB.AddInParameter(dbCom, "@BankAcName", DbType.String, mBankAcName);
        DB.AddInParameter(dbCom, "@BankIFSC", DbType.String, mBankIFSC);
        DB.AddInParameter(dbCom, "@BankRTGS", DbType.String, mBankRTGS);

        DB.AddInParameter(dbCom, "@BankName2", DbType.String, mBankName2);
        DB.AddInParameter(dbCom, "@BankBranch2", DbType.String, mBankBranch2);
        DB.AddInParameter(dbCom, "@BankAcNo2", DbType.String, mBankAcNo2);
        DB.AddInParameter(dbCom, "@BankAcName2", DbType.String, mBankAcName2);
        DB.AddInParameter(dbCom, "@BankIFSC2", DbType.String, mBankIFSC2);
        DB.AddInParameter(dbCom, "@BankRTGS2", DbType.String, mBankRTGS2);
        #endregion
        // The signature position fields are Int32 but go out as DbType.Int16, like in
        // UpdateCompany.
        DB.AddInParameter(dbCom, "@print_signXpos", DbType.Int16, mprint_signXpos);
        DB.AddInParameter(dbCom, "@print_signYpos", DbType.Int16, mprint_signYpos);

        // Runs the insert with no transaction around it; if it throws, CompanyId stays -1 and the
        // exception reaches the caller of SaveCompany.
        DB.ExecuteNonQuery(dbCom);

        // Storing the returned id turns this instance into an existing company for every later
        // call that reads CompanyId.
        mCompanyId = System.Convert.ToInt32(DB.GetParameterValue(dbCom, "@NewCompanyId"));
    }

    private void UpdateCompany()
    {
        // With CompanyId -1 nothing is sent. SaveCompany never reaches this method in that state,
        // but the guard also covers any other caller in the class.
        if (mCompanyId != -1)
        {
            DbCommand dbCom = DB.GetStoredProcCommand("UspBillCompany");

            DB.AddInParameter(dbCom, "@Pin", DbType.String, mPin);
            DB.AddInParameter(dbCom, "@Print_calogo", DbType.Int16, mPrint_calogo);
            DB.AddInParameter(dbCom, "@Print_Laterhead", DbType.Int16, mPrint_Laterhead);
            DB.AddInParameter(dbCom, "@Print_outstbill", DbType.Int16, mPrint_outstbill);
            DB.AddInParameter(dbCom, "@msmeno", DbType.String, msmeno);
            DB.AddInParameter(dbCom, "@QryType", DbType.String, "UpdateCompany");
            DB.AddInParameter(dbCom, "@Is_sez", DbType.Int32, mIssez);
            DB.AddInParameter(dbCom, "@get_useBusinesssname", DbType.Int32, mget_useBusinesssname);
            DB.AddInParameter(dbCom, "@Print_Newpagesbill", DbType.Int32, mPrint_Newpagesbill);
            // This is the row key the update targets; every other parameter overwrites that row's
            // columns with the instance's current values.
            DB.AddInParameter(dbCom, "@Company_id", DbType.Int32, mCompanyId);
            DB.AddInParameter(dbCom, "@gstin", DbType.String, mgstin);
            DB.AddInParameter(dbCom, "@Name", DbType.String, mName);
            DB.AddInParameter(dbCom, "@Signing_Person", DbType.String, mSigning_Person);
            DB.AddInParameter(dbCom, "@Designation", DbType.String, mDesignation);
            DB.AddInParameter(dbCom, "@FlatNo", DbType.String, mFlatNo);
            DB.AddInParameter(dbCom, "@Building", DbType.String, mBuilding);
            DB.AddInParameter(dbCom, "@Road", DbType.String, mRoad);
            DB.AddInParameter(dbCom, "@Locality", DbType.String, mLocality);
            DB.AddInParameter(dbCom, "@Area", DbType.String, mArea);
            DB.AddInParameter(dbCom, "@City", DbType.String, mCity);
            DB.AddInParameter(dbCom, "@State", DbType.String, mState);
            DB.AddInParameter(dbCom, "@Forum", DbType.String, mForum);
            DB.AddInParameter(dbCom, "@caseref", DbType.String, mcaseref);
            DB.AddInParameter(dbCom, "@Phone1", DbType.String, mPhone1);
            DB.AddInParameter(dbCom, "@Phone2", DbType.String, mPhone2);
            DB.AddInParameter(dbCom, "@Mobile", DbType.String, mMobile);
            DB.AddInParameter(dbCom, "@Fax", DbType.String, mFax);
            DB.AddInParameter(dbCom, "@EMail", DbType.String, mEmail);
            DB.AddInParameter(dbCom, "@Bill_Choice", DbType.String, mBill_Choice);
            DB.AddInParameter(dbCom, "@Receipt_Choice", DbType.String, mReceipt_Choice);
            DB.AddInParameter(dbCom, "@Accounting_Year", DbType.String, mAccounting_Year);
            DB.AddInParameter(dbCom, "@Acc_Display_Year", DbType.String, mAcc_Display_Year);
            DB.AddInParameter(dbCom, "@Bill_Note1", DbType.String, mBill_Note1);
            DB.AddInParameter(dbCom, "@Bill_Note2", DbType.String, mBill_Note2);
            DB.AddInParameter(dbCom, "@Receipt_Note", DbType.String, mReceipt_Note);
            DB.AddInParameter(dbCom, "@Stax_Applicable", DbType.Int16, mStax_Applicable);
            DB.AddInParameter(dbCom, "@NoofCopies_Print", DbType.Int32, mNoofCopies_Print);
            DB.AddInParameter(dbCom, "@Pan", DbType.String, mPan);
            DB.AddInParameter(dbCom, "@Stax_Registration", DbType.String, mStax_Registration);
            DB.AddInParameter(dbCom, "@Print_LedgerF2", DbType.Int16, mPrint_LedgerF2);
            DB.AddInParameter(dbCom, "@Stax_Rate", DbType.Double, mStax_Rate);
            DB.AddInParameter(dbCom, "@Ed_Cess", DbType.Double, mEd_Cess);
            DB.AddInParameter(dbCom, "@Sw_Cess", DbType.Double, mSw_Cess);
            DB.AddInParameter(dbCom, "@kk_Cess", DbType.Double, mkk_Cess);
            DB.AddInParameter(dbCom, "@Hr_Ed_Cess", DbType.Double, mHr_Ed_Cess);
            DB.AddInParameter(dbCom, "@Firm_Type", DbType.String, mFirm_Type);
            DB.AddInParameter(dbCom, "@ShortCompany_Name", DbType.String, mShortCompany_Name);
            DB.AddInParameter(dbCom, "@Print_CodeOrBill", DbType.Int16, mPrint_CodeOrBill);
            DB.AddInParameter(dbCom, "@Print_signedBill", DbType.Int16, mPrint_signedBill);
            DB.AddInParameter(dbCom, "@print_signXpos", DbType.Int16, mprint_signXpos);
            DB.AddInParameter(dbCom, "@print_signYpos", DbType.Int16, mprint_signYpos);
            DB.AddInParameter(dbCom, "@Print_BankDetailBill", DbType.Int16, mPrint_BankDetailBill);
            DB.AddInParameter(dbCom, "@Print_PartyPanBill", DbType.Int16, mPrint_PartyPanBill);
            DB.AddInParameter(dbCom, "@Print_DiscRec", DbType.Int16, mPrint_DiscRec);
            DB.AddInParameter(dbCom, "@Print_Assyearperiod", DbType.Int16, mPrint_Assyearperiod);
            DB.AddInParameter(dbCom, "@Print_CostCetnerNo", DbType.Int16, mPrint_CostCetnerNo);
            DB.AddInParameter(dbCom, "@Dos_Print", DbType.Int16, mDosPrint);
            DB.AddInParameter(dbCom, "@FormName", DbType.String, mFormName);
            DB.AddInParameter(dbCom, "@DebitCreditName", DbType.String, DebitCreditName);
            DB.AddInParameter(dbCom, "@ReceiptName", DbType.String, mReceiptName);
            DB.AddInParameter(dbCom, "@is_input1Apply", DbType.Int16, mis_input1Apply);
            DB.AddInParameter(dbCom, "@is_input2Apply", DbType.Int16, mis_input2Apply);
            DB.AddInParameter(dbCom, "@InputCaption1", DbType.String, mInputCaption1);
            DB.AddInParameter(dbCom, "@InputCaption2", DbType.String, mInputCaption2);
            DB.AddInParameter(dbCom, "@InputValue1", DbType.String, mInputValue1);
            DB.AddInParameter(dbCom, "@InputValue2", DbType.String, mInputValue2);
            #region Bank Detail
            DB.AddInParameter(dbCom, "@BankName", DbType.String, mBankName);
            DB.AddInParameter(dbCom, "@BankBranch", DbType.String, mBankBranch);
            DB.AddInParameter(dbCom, "@BankAcNo", DbType.String, mBankAcNo);
            DB.AddInParameter(dbCom, "@BankAcName", DbType.String, mBankAcName);
            DB.AddInParameter(dbCom, "@BankIFSC", DbType.String, mBankIFSC);
            DB.AddInParameter(dbCom, "@BankRTGS", DbType.String, mBankRTGS);

            DB.AddInParameter(dbCom, "@BankName2", DbType.String, mBankName2);
            DB.AddInParameter(dbCom, "@BankBranch2", DbType.String, mBankBranch2);
            DB.AddInParameter(dbCom, "@BankAcNo2", DbType.String, mBankAcNo2);
            DB.AddInParameter(dbCom, "@BankAcName2", DbType.String, mBankAcName2);
            DB.AddInParameter(dbCom, "@BankIFSC2", DbType.String, mBankIFSC2);
            DB.AddInParameter(dbCom, "@BankRTGS2", DbType.String, mBankRTGS2);
            #endregion
            // Print_Billdesc_out goes at the end of the list here, while the insert adds it near
            // the top; the procedure receives it by name in both calls.
            DB.AddInParameter(dbCom, "@Print_Billdesc_out", DbType.Int16, mPrint_Billdesc_out);

            // Exceptions are not caught here, unlike the load, so a failed update reaches the
            // SaveCompany caller.
            DB.ExecuteNonQuery(dbCom);
        }
    }

    /// <summary>
    /// The id argument is not read; the DeleteCompany query uses the instance's mCompanyId, passed
    /// as a string parameter.
    /// </summary>
    private void DeleteCompany(int CompanyId)
    {
        DbCommand dbCom = DB.GetStoredProcCommand("UspBillCompany");
        DB.AddInParameter(dbCom, "@QryType", DbType.String, "DeleteCompany");
        DB.AddInParameter(dbCom, "@Company_id", DbType.String, mCompanyId);
        DB.ExecuteNonQuery(dbCom);
    }

    private void InsertCostCenterTran()
    {
        DbCommand dbCom = DB.GetStoredProcCommand("UspBillCompanyTran");
        DB.AddInParameter(dbCom, "@QryType", DbType.String, "Insert");
        DB.AddInParameter(dbCom, "@Company_Id", DbType.Int32, mCompanyId);
        DB.AddInParameter(dbCom, "@CostCenterID", DbType.Int32, mCostCenterID);
        DB.AddInParameter(dbCom, "@CostCenter", DbType.String, mCostCenter);
        DB.ExecuteNonQuery(dbCom);
    }
    /// <summary>
    /// Sends the same three values as the insert, tagged Update, for a nonzero CostCenterID.
    /// </summary>
    private void UpdateCostCenterTran()
    {
        DbCommand dbCom = DB.GetStoredProcCommand("UspBillCompanyTran");
        DB.AddInParameter(dbCom, "@QryType", DbType.String, "Update");
        DB.AddInParameter(dbCom, "@Company_Id", DbType.Int32, mCompanyId);
        DB.AddInParameter(dbCom, "@CostCenterID", DbType.Int32, mCostCenterID);
        DB.AddInParameter(dbCom, "@CostCenter", DbType.String, mCostCenter);
        DB.ExecuteNonQuery(dbCom);
    }

    #endregion

    /// <summary>
    /// Returns an open reader over the Grid query filtered by UserId. The caller has to close or
    /// dispose it, because the command's connection stays in use until then.
    /// </summary>
    public IDataReader GetCompanyForGrid()
    {
        DbCommand dbCom = DB.GetStoredProcCommand("UspBillCompany");
        DB.AddInParameter(dbCom, "@QryType", DbType.String, "Grid");
        DB.AddInParameter(dbCom, "@UserId", DbType.Int32, mUserId);
        return DB.ExecuteReader(dbCom);
    }

    /// <summary>
    /// Chooses insert or update by CostCenterID alone. For example, an id of 0 inserts and an id of
    /// 12 updates; CompanyId is not checked first.
    /// </summary>
    public void SaveCostCenterTran()
    {
        if (mCostCenterID == 0)
        {
            InsertCostCenterTran();
        }
        else
        {
            UpdateCostCenterTran();
        }
    }
    /// <summary>
    /// The delete is skipped when CompanyId equals 1. Otherwise the row is removed and Initialise
    /// resets the instance, so CompanyId becomes -1 and a later SaveCompany would insert the
    /// current, mostly empty, fields.
    /// </summary>
    public void DeleteCompany()
    {
        if (mCompanyId != 1)
        {
            // Cost-center rows are not removed here; DeleteByCompanyId is the call that clears
            // them through UspBillCompanyTran.
            DeleteCompany(mCompanyId);
            Initialise();
        }
    }
    /// <summary>
    /// The single entry point for persisting company fields: an id of -1 inserts and fills
    /// CompanyId with the new id, and any other id updates.
    /// </summary>
    public void SaveCompany()
    {
        if (mCompanyId == -1)
        {
            InsertNewCompany();
        }
        else
        {
            UpdateCompany();
        }
    }
    /// <summary>
    /// Pads the first table to at least five rows so the grid always shows five lines. For example,
    /// two stored rows make the loop run for i = 2, 3 and 4, adding rows numbered 3, 4 and 5 with
    /// empty second and third columns. Five or more stored rows add nothing.
    /// </summary>
    public DataSet GetCostCenterForGrid()
    {
        DataSet ds = new DataSet();
        DbCommand dbCom = DB.GetStoredProcCommand("UspBillCompanyTran");
        DB.AddInParameter(dbCom, "@QryType", DbType.String, "Grid");
        DB.AddInParameter(dbCom, "@Company_id", DbType.String, mCompanyId);
        ds = DB.ExecuteDataSet(dbCom);

        for (int i = ds.Tables[0].Rows.Count; i < 5; i++)
        {
            DataRow dr;
            dr = ds.Tables[0].NewRow();
            // Writing by position needs a first column that can take a number and at least three
            // columns in the result; the row numbers continue from the current count plus one.
            dr[0] = i + 1;
            dr[1] = "";
            dr[2] = "";
            ds.Tables[0].Rows.Add(dr);
        }
        return ds;
    }

    /// <summary>
    /// Sends the company and CostCenterID with QryType AlreadyExists and returns the raw DataSet;
    /// judging whether a duplicate exists is left to the caller, from the rows returned.
    /// </summary>
    public DataSet GetCostCenterAlreadyExists()
    {
        DataSet ds = new DataSet();
        DbCommand dbCom = DB.GetStoredProcCommand("UspBillCompanyTran");
        DB.AddInParameter(dbCom, "@QryType", DbType.String, "AlreadyExists");
        DB.AddInParameter(dbCom, "@Company_id", DbType.String, mCompanyId);
        DB.AddInParameter(dbCom, "@CostCenterID", DbType.Int32, mCostCenterID);
        return DB.ExecuteDataSet(dbCom);
    }

    /// <summary>
    /// Copies the CostCenter and CostCenterId columns of the query result into a new two-column
    /// table, in that column order. With no rows it returns the empty two-column table.
    /// </summary>
    public DataTable FillCostCenterList()
    {
        DbCommand dbCom = DB.GetStoredProcCommand("UspBillCompany");
        DB.AddInParameter(dbCom, "@QryType", DbType.String, "CostCenter");
        DB.AddInParameter(dbCom, "@Company_id", DbType.String, mCompanyId);
        DataSet ds = new DataSet();
        ds = DB.ExecuteDataSet(dbCom);
        DataTable dt = new DataTable();
        int iCount = 0;

        // Columns added by name only default to the string type, so the ids are stored as text in
        // the returned table.
        dt.Columns.Add("CostCenter");
        dt.Columns.Add("CostCenterId");

        for (iCount = 0; iCount < ds.Tables[0].Rows.Count; iCount++)
        {
            dt.Rows.Add(new object[] { 
                ds.Tables[0].Rows[iCount]["CostCenter"], 
                ds.Tables[0].Rows[iCount]["CostCenterId"]
            });
        }

        return dt;
    }

    /// <summary>
    /// Removes every cost-center row for the current CompanyId in one call. The company row and the
    /// instance fields stay as they are.
    /// </summary>
    public void DeleteByCompanyId()
    {
        DbCommand dbCom = DB.GetStoredProcCommand("UspBillCompanyTran");
        DB.AddInParameter(dbCom, "@QryType", DbType.String, "DeleteByCompanyId");
        DB.AddInParameter(dbCom, "@Company_Id", DbType.Int32, mCompanyId);
        DB.ExecuteNonQuery(dbCom);
    }

    /// <summary>
    /// Looks up companies by Name and UserId and copies the id and accounting year from each row in
    /// turn, so the last row wins. For example, with two matches CompanyId ends up holding the
    /// second row's company_id. With no match both fields keep their previous values, so CompanyId
    /// can stay -1.
    /// </summary>
    public void GetCompanyIdByName()
    {
        // Get Company Information
        DataSet ds = new DataSet();
        DbCommand dbCom = DB.GetStoredProcCommand("UspBillCompany");
        DB.AddInParameter(dbCom, "@QryType", DbType.String, "CompIdByName");
        DB.AddInParameter(dbCom, "@Name", DbType.String, mName);
        DB.AddInParameter(dbCom, "@UserId", DbType.Int32, mUserId);
        ds = DB.ExecuteDataSet(dbCom);

        for (Int32 i = 0; i < ds.Tables[0].Rows.Count; i++)
        {
            // Assigning the id here means a later SaveCompany updates the found row instead of
            // inserting a new one.
            mCompanyId = Convert.ToInt32(ds.Tables[0].Rows[i]["company_id"]);
            mAccounting_Year = Convert.ToString(ds.Tables[0].Rows[i]["Accounting_Year"]);
        }
    }
}
