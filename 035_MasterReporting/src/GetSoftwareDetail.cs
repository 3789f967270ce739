/*
 * Tracks, per software product, how many files a user has (the Noof properties) against how many
 * are allowed (the Total properties). The int constructor fills both from the "NoofSoftware" query
 * of UspRSelectParty unless the session is offline. The parameterless constructor loads nothing,
 * so every count stays 0. ApplicableSoftware reads those counts to decide which CheckBoxList
 * entries can be picked. The two Save methods send the user's file-to-software choices back
 * through the same stored procedure, with a caller-chosen query type.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.UI.WebControls;

using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;

public class GetSoftwareDetail
{
    /// <summary>
    /// Connection string for database 0, 0, set by both constructors.
    /// </summary>
    private string ConOffice;
    /// <summary>
    /// Files in use per software, copied from the "files" column. The value is 0 when the software
    /// has no row or the session is offline.
    /// </summary>
    private int mNoofMasterDatabase;
    private int mNoofCompuTax;
    private int mNoofCompuTds;
    private int mNoofCompuServe;
    private int mNoofCompuFbt;
    private int mNoofQuareVex;
    private int mNoofCyleTec;
    private int mNoofCompuRoc;
    private int mNoofCompuChk;
    private int mNoofCompuCma;
    private int mNoofCompuForm;
    private int mNoofCompuScan;

    /// <summary>
    /// Allowed files per software, copied from the "filesallowed" column, with the same 0 default.
    /// </summary>
    private int mTotalMasterDatabase;
    private int mTotalCompuTax;
    private int mTotalCompuTds;
    private int mTotalCompuServe;
    private int mTotalCompuFbt;
    private int mTotalQuareVex;
    private int mTotalCyleTec;
    private int mTotalCompuRoc;
    private int mTotalCompuChk;
    private int mTotalCompuCma;
    private int mTotalCompuForm;
    private int mTotalCompuScan;

    public int NoofMasterDatabase
    {
        get { return this.mNoofMasterDatabase; }
        set { this.mNoofMasterDatabase = value; }
    }

    public int NoofCompuTax
    {
        get { return this.mNoofCompuTax; }
        set { this.mNoofCompuTax = value; }
    }
    public int NoofCompuTds
    {
        get { return this.mNoofCompuTds; }
        set { this.mNoofCompuTds = value; }
    }
    public int NoofCompuServe
    {
        get { return this.mNoofCompuServe; }
        set { this.mNoofCompuServe = value; }
    }
    public int NoofCompuFbt
    {
        get { return this.mNoofCompuFbt; }
        set { this.mNoofCompuFbt = value; }
    }

    public int NoofQuareVex
    {
        get { return this.mNoofQuareVex; }
        set { this.mNoofQuareVex = value; }
    }
    public int NoofCyleTec
    {
        get { return this.mNoofCyleTec; }
        set { this.mNoofCyleTec = value; }
    }
    public int NoofCompuRoc
    {
        get { return this.mNoofCompuRoc; }
        set { this.mNoofCompuRoc = value; }
    }
    public int NoofCompuChk
    {
        get { return this.mNoofCompuChk; }
        set { this.mNoofCompuChk = value; }
    }
    public int NoofCompuCma
    {
        get { return this.mNoofCompuCma; }
        set { this.mNoofCompuCma = value; }
    }
    public int NoofCompuForm
    {
        get { return this.mNoofCompuForm; }
        set { this.mNoofCompuForm = value; }
    }

    public int NoofCompuScan
    {
        get { return this.mNoofCompuScan; }
        set { this.mNoofCompuScan = value; }
    }

    public int TotalMasterDatabase
    {
        get { return this.mTotalMasterDatabase; }
        set { this.mTotalMasterDatabase = value; }
    }

    public int TotalCompuTax
    {
        get { return this.mTotalCompuTax; }
        set { this.mTotalCompuTax = value; }
    }
    public int TotalCompuTds
    {
        get { return this.mTotalCompuTds; }
        set { this.mTotalCompuTds = value; }
    }
    public int TotalCompuServe
    {
        get { return this.mTotalCompuServe; }
        set { this.mTotalCompuServe = value; }
    }
    public int TotalCompuFbt
    {
        get { return this.mTotalCompuFbt; }
        set { this.mTotalCompuFbt = value; }
    }

    public int TotalQuareVex
    {
        get { return this.mTotalQuareVex; }
        set { this.mTotalQuareVex = value; }
    }
    public int TotalCyleTec
    {
        get { return this.mTotalCyleTec; }
        set { this.mTotalCyleTec = value; }
    }
    public int TotalCompuRoc
    {
        get { return this.mTotalCompuRoc; }
        set { this.mTotalCompuRoc = value; }
    }
    public int TotalCompuChk
    {
        get { return this.mTotalCompuChk; }
        set { this.mTotalCompuChk = value; }
    }
    public int TotalCompuCma
    {
        get { return this.mTotalCompuCma; }
        set { this.mTotalCompuCma = value; }
    }
    public int TotalCompuForm
    {
        get { return this.mTotalCompuForm; }
        set { this.mTotalCompuForm = value; }
    }
    public int TotalCompuScan
    {
        get { return this.mTotalCompuScan; }
        set { this.mTotalCompuScan = value; }
    }

	/// <summary>
	/// Sets only the connection string; every count stays 0 until a property setter changes it.
	/// </summary>
	public GetSoftwareDetail()
	{
		this.ConOffice = (new Function()).GetDatabaseString(0, 0);
	}

    public GetSoftwareDetail(int mUserId)
    {
        this.ConOffice = (new Function()).GetDatabaseString(0, 0);

        // Session["SoftType"] must be set, or ToString throws. An offline session, in any letter
        // case, returns before the query, so every count stays 0.
        if (HttpContext.Current.Session["SoftType"].ToString().ToUpper() == "OFFLINE")
        {
            return;
        }


        // The rows read below must carry softwarename, files and filesallowed, and only the first
        // table of the result is read.
        Database db = (new Function()).GetDatabaseConnection(0, 0);
        DbCommand dbcom = db.GetStoredProcCommand("UspRSelectParty");

        db.AddInParameter(dbcom, "@QryType", System.Data.DbType.String, "NoofSoftware");
        db.AddInParameter(dbcom, "@UserId", System.Data.DbType.Int32, mUserId);
        DataSet ds = new DataSet();
        ds = db.ExecuteDataSet(dbcom);
        // Rows are matched on the trimmed name, case-sensitively. So " CompuTax " fills the
        // CompuTax pair, but "computax" is ignored. If a name appears twice, the later row's
        // numbers win.
        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
        {
            string sSoftwareName = Convert.ToString(ds.Tables[0].Rows[i]["softwarename"]);
            switch (sSoftwareName.Trim())
            {
                case "CompuTax":
                    // Convert.ToInt32 turns a null into 0 but throws on DBNull or non-numeric
                    // text, which aborts the constructor.
                    this.mNoofCompuTax = Convert.ToInt32(ds.Tables[0].Rows[i]["files"]);
                    this.mTotalCompuTax = Convert.ToInt32(ds.Tables[0].Rows[i]["filesallowed"]);
                    break;
                case "CompuTds":
                    this.mNoofCompuTds = Convert.ToInt32(ds.Tables[0].Rows[i]["files"]);
                    this.mTotalCompuTds = Convert.ToInt32(ds.Tables[0].Rows[i]["filesallowed"]);
                    break;
                case "CompuServe":
                    this.mNoofCompuServe = Convert.ToInt32(ds.Tables[0].Rows[i]["files"]);
                    this.mTotalCompuServe = Convert.ToInt32(ds.Tables[0].Rows[i]["filesallowed"]);
                    break;
                case "CompuFbt":
                    this.mNoofCompuFbt = Convert.ToInt32(ds.Tables[0].Rows[i]["files"]);
                    this.mTotalCompuFbt = Convert.ToInt32(ds.Tables[0].Rows[i]["filesallowed"]);
                    break;
                case "QuareVex":
                    this.mNoofQuareVex = Convert.ToInt32(ds.Tables[0].Rows[i]["files"]);
                    this.mTotalQuareVex = Convert.ToInt32(ds.Tables[0].Rows[i]["filesallowed"]);
                    break;
                case "CyleTec":
                    this.mNoofCyleTec = Convert.ToInt32(ds.Tables[0].Rows[i]["files"]);
                    this.mTotalCyleTec = Convert.ToInt32(ds.Tables[0].Rows[i]["filesallowed"]);
                    break;
                case "CompuRoc":
                    this.mNoofCompuRoc = Convert.ToInt32(ds.Tables[0].Rows[i]["files"]);
                    this.mTotalCompuRoc = Convert.ToInt32(ds.Tables[0].Rows[i]["filesallowed"]);
                    break;
                case "CompuChk":
                    this.mNoofCompuChk = Convert.ToInt32(ds.Tables[0].Rows[i]["files"]);
                    this.mTotalCompuChk = Convert.ToInt32(ds.Tables[0].Rows[i]["filesallowed"]);
                    break;
                case "CompuCma":
                    this.mNoofCompuCma = Convert.ToInt32(ds.Tables[0].Rows[i]["files"]);
                    this.mTotalCompuCma = Convert.ToInt32(ds.Tables[0].Rows[i]["filesallowed"]);
                    break;
                case "CompuForm":
                    this.mNoofCompuForm = Convert.ToInt32(ds.Tables[0].Rows[i]["files"]);
                    this.mTotalCompuForm = Convert.ToInt32(ds.Tables[0].Rows[i]["filesallowed"]);
                    break;
                case "CompuScan":
                    this.mNoofCompuScan = Convert.ToInt32(ds.Tables[0].Rows[i]["files"]);
                    this.mTotalCompuScan = Convert.ToInt32(ds.Tables[0].Rows[i]["filesallowed"]);
                    break;
                 // Names outside this list change nothing, including the empty name that
                 // Convert.ToString gives for a DBNull.
                 default:
                    // do nothing is left
                    break;
            }
        }
    }

    public void SaveUserData(string Mode, int mUserId, string mClientCode, CheckBoxList ChkBoxLst)
    {
        for (int i = 0; i < ChkBoxLst.Items.Count; i++)
        {
            if (ChkBoxLst.Items[i].Selected == true)
            {
                // A fresh Database and command are built for each selected item, since each
                // command carries that item's parameters.
                Database db = (new Function()).GetDatabaseConnection(0, 0);
                DbCommand dbcom = db.GetStoredProcCommand("UspRSelectParty");

                db.AddInParameter(dbcom, "@QryType", System.Data.DbType.String, Mode);
                db.AddInParameter(dbcom, "@UserId", System.Data.DbType.Int32, mUserId);
                db.AddInParameter(dbcom, "@FileId", System.Data.DbType.String, mClientCode);
                db.AddInParameter(dbcom, "@SoftwareId", System.Data.DbType.String, ChkBoxLst.Items[i].Value);
                db.ExecuteNonQuery(dbcom);
            }
        }
    }

    public void SaveUserDataSoftWise(string Mode, int mUserId, string mClientCode, int SoftwareId)
    {
        Database db = (new Function()).GetDatabaseConnection(0, 0);
        DbCommand dbcom = db.GetStoredProcCommand("UspRSelectParty");

        db.AddInParameter(dbcom, "@QryType", System.Data.DbType.String, Mode);
        db.AddInParameter(dbcom, "@UserId", System.Data.DbType.Int32, mUserId);
        db.AddInParameter(dbcom, "@FileId", System.Data.DbType.String, mClientCode);
        db.AddInParameter(dbcom, "@SoftwareId", System.Data.DbType.String, SoftwareId);
        db.ExecuteNonQuery(dbcom);
    }

    /// <summary>
    /// Acts only for an offline session, where the counts come from property setters or stay 0. In
    /// that case "ALL Software" is disabled, and so is each product whose file count is 0.
    /// </summary>
    public void ApplicableSoftware(CheckBoxList ChkBoxLst)
    {
        if (HttpContext.Current.Session["SoftType"].ToString().ToUpper() == "OFFLINE")
        {
            // FindByText returns null when no item has that exact text, so each of these lines
            // needs its item to exist. Only CompuForm is checked first and may be absent.
            ChkBoxLst.Items.FindByText("ALL Software").Enabled = false;
            if (this.mNoofCompuTax == 0)
            {
                ChkBoxLst.Items.FindByText("CompuTax").Enabled = false;
            }
            if (this.mNoofCompuTds == 0)
            {
                ChkBoxLst.Items.FindByText("CompuTds").Enabled = false;
            }
            if (this.mNoofCompuServe == 0)
            {
                ChkBoxLst.Items.FindByText("CompuServe").Enabled = false;
            }
            if (this.mNoofCompuFbt == 0)
            {
                ChkBoxLst.Items.FindByText("CompuFbt").Enabled = false;
            }
            if (this.mNoofQuareVex == 0)
            {
                ChkBoxLst.Items.FindByText("QuareVex").Enabled = false;
            }
            if (this.mNoofCyleTec == 0)
            {
                ChkBoxLst.Items.FindByText("CyleTec").Enabled = false;
            }
            if (this.mNoofCompuRoc == 0)
            {
                ChkBoxLst.Items.FindByText("CompuRoc").Enabled = false;
            }
            if (this.mNoofCompuChk == 0)
            {
                ChkBoxLst.Items.FindByText("CompuChk").Enabled = false;
            }
            if (this.mNoofCompuCma == 0)
            {
                ChkBoxLst.Items.FindByText("CompuCma").Enabled = false;
            }
            // Example: with mNoofCompuForm at 0 and no "CompuForm" item, the null check stops
            // before Enabled is touched. With the item present, it is disabled.
            if (this.mNoofCompuForm == 0 && ChkBoxLst.Items.FindByText("CompuForm") != null)
            {
                ChkBoxLst.Items.FindByText("CompuForm").Enabled = false;
            }
            if (this.mNoofCompuScan == 0)
            {
                ChkBoxLst.Items.FindByText("CompuScan").Enabled = false;
            }
        }

        for (int i = 0; i < ChkBoxLst.Items.Count; i++)
        {
            ChkBoxLst.Items[i].Enabled = true;
        }
    }
}
