/*
 * Puts a client (party) record behind an optional per-party password, then returns the page to
 * open for it. Requests come in three forms. A query with Rtype=1 gets a short text token saying
 * whether a password is set. A normal load shows the password prompt, whose OK button checks what
 * was typed. A query with btnOk=yesOK loads feature rights, sets software-specific session values
 * and replies with the target URL between '$' signs. Session["PwdVerifiedCode"] links these steps:
 * the last request is refused unless an earlier one set it to the same code.
 */
using COfficeDb = CalriMex.PrideDorDb;
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

using CalriMex;
using CalriMex.Function;
using CalriMex.CommFunctions;

public partial class Master_Forms_FrmAskPassword : System.Web.UI.Page
{
    /// <summary>
    /// Party code from the CodeNo query value. Page_Load sets it on every request, so FillValues
    /// and BtnOK_Click, which run after Page_Load, can use it.
    /// </summary>
    string CodeNo;
    string RType;
    dataConnSQL dcn;
    CodeMonitor cm;
    /// <summary>
    /// Starts at 1, but setOKFunction overwrites it from the SoftIds query value. A missing value
    /// converts to 0, which matches no case in RedirectOnSelection.
    /// </summary>
    private int SoftIds = 1;
    CalriMex.Function.Function Fun = new CalriMex.Function.Function();
    /// <summary>
    /// Filled from sCodeNo in setOKFunction before RedirectOnSelection runs, which copies it into
    /// the software-specific session keys.
    /// </summary>
    string hSCode;
    string HdnSwName;

    /// <summary>
    /// Runs only after the PwdVerifiedCode check in Page_Load. It reads the selection from the
    /// query string, sets rights and session values, stores the party's status and updates the
    /// party's software when it changed. It then answers with the encrypted target URL.
    /// </summary>
    private void setOKFunction()
     {
        Response.Write("2");
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        Microsoft.Practices.EnterpriseLibrary.Data.Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        Response.Write("3");
        hSCode = Request.QueryString["sCodeNo"];
        HdnSwName = Request.QueryString["HdnSwName"];
        SoftIds = Convert.ToInt16(Request.QueryString["SoftIds"]);
        Response.Write("4");
        Session["SPSortOrder"] = Request.QueryString["HdnCol"];
        Response.Write("5");
        // Default target page taken from the session. RedirectOnSelection overwrites it for each
        // recognised SoftIds, so an unknown id leaves this value as the destination.
        ViewState["OpenFormName"] = Session["OpenFormName"].ToString();
        Response.Write("6");
        RedirectOnSelection();

        Response.Write(ViewState["OpenFormName"].ToString());
        // Read after RedirectOnSelection because several of its cases replace Session["Software"],
        // so the product mapping below sees the software just selected.
        string Soft = Session["Software"].ToString();
        string UID = Session["UserId"].ToString();
        string Status="";

        #region To get Status
        // Asks Uspindividual for the party's status code and stores both the code and its display
        // name from Fun.StatusName in the session.
        DbCommand cmd1 = db.GetStoredProcCommand("Uspindividual");
        db.AddInParameter(cmd1, "@QryType", DbType.String, "Status");
        db.AddInParameter(cmd1, "@CodeNo", DbType.String, Convert.ToString(hSCode));
        Status = (COfficeDb.ExecuteScalar(db, cmd1)).ToString();
        Session["Status"] = Status;
        Session["StatusName"] = Fun.StatusName(Status);
        #endregion


        string strProdname = "tax";
        // Upper-casing makes the match case-insensitive: "QuareVex", set by case 3, becomes
        // "QUAREVEX" and maps to "bal". Any unlisted name falls back to "tax".
        string flgSoft = Soft.ToUpper();

        switch (flgSoft)
        {
            case "COMPUTAX": strProdname = "tax"; break;//1
            case "COMPUTDS": strProdname = "tds"; break;//2
            case "COMPUSERVE": strProdname = "srv"; break;//3
            case "COMPUFBT": strProdname = "fbt"; break;//4
            case "CYLETEC": strProdname = "vat"; break;//5
            case "QUAREVEX": strProdname = "bal"; break;//6
            case "COMPUROC": strProdname = "roc"; break;//7
            case "COMPUCMA": strProdname = "cma"; break;//8
            case "COMPUCHK": strProdname = "chk"; break;//9
            case "COMPUSCAN": strProdname = "scn"; break;//10
            case "COMPUFORM": strProdname = "frm"; break;//11
            case "COMPUPAY": strProdname = "pay"; break;//12
            default: strProdname = "tax"; break;//1
        }

        #region To update Software
        // The party's software field is written only when the resulting software differs from the
        // HdnSwName the client sent. The local dcn here hides the field of the same name.
        if (Soft != HdnSwName)
        {
            dataConnSQL dcn = new dataConnSQL(CalriMex.CommFunctions.sSoftwares.All);
            dcn.ExecNonQry("usp_Mst_UpdatePartySoftware", "@CodeNo~@FieldNm", hSCode, strProdname);
        }
        #endregion

        string path = Convert.ToString(ViewState["OpenFormName"]);
        if (Session["SoftType"].ToString() == "OFFLINE")
        {
            // The target page gets one encrypted query string carrying the party code as both
            // CodeNo and RefCodeNo.
            path = Convert.ToString(ViewState["OpenFormName"]) + "?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("CodeNo=" + hSCode + "&RefCodeNo=" + hSCode);
        }
        else
        {
            path = Convert.ToString(ViewState["OpenFormName"]) + "?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("CodeNo=" + hSCode + "&RefCodeNo=" + hSCode);
        }
        Response.Write(path);
        Response.Write("11111111111111111111111-------------------");
        // An application-relative path is made relative to this page: "~/Tax/frmComputation.aspx"
        // becomes "../../Tax/frmComputation.aspx".
        if (path.StartsWith("~"))
            path = "../.." + path.Substring(1);
        path = path.Replace("//", "/");
        // Clearing the buffer drops the numeric progress markers and the path written earlier, so
        // the body holds only the path between two '$' signs, e.g.
        // "$../../Tax/frmComputation.aspx?...$".
        Response.Clear();
        Response.Write("$");
        Response.Write(path);
        Response.Write("$");
        Response.End();

    }

    #region To set the Open Form page name in ViewState
    private void SetPageInViewState(string pagePatH)
    {
        ViewState["OpenFormName"] = pagePatH;
    }
    #endregion

    #region To redirect Based on Selection
    /// <summary>
    /// Maps SoftIds to the session values and start page that software expects. The party code goes
    /// into whatever session key that software reads.
    /// </summary>
    private void RedirectOnSelection()
    {
        string SelectedClient = hSCode; 
        Response.Write("7~"+SoftIds.ToString()+"~");
        // Rights are loaded before the switch, so they are stored even when SoftIds matches no
        // case.
        SetSWRights(SoftIds);
        Response.Write("11~" + SoftIds.ToString() + "~");
        #region 1 tax ITD
        switch (SoftIds)
        {
            case 1:
                Session["FNO"] = "ITD";
                // For a FinancialYear such as "2019-2020", Substring(5, 4) yields "2020", giving
                // an assessment year of 2020.
                int AssYear =Convert .ToInt32 (Session["FinancialYear"].ToString().Substring(5, 4));
                Session["ConDBSal"] = Fun.GetDatabaseString(1, AssYear);
                Session["MasterExist"] = true;
                Session["Software"] = "COMPUTAX";
                Session["Soft"] = "TAX";

                Session["TaxUserId"] = Session["UserId"];

                Session["AssYear"] = AssYear;
                Session["LicUpTo"] = CalriMex.UserPermission.getInstalledSwYear(1) + 1;
                SetPageInViewState("~/Tax/frmComputation.aspx");
                break;
            #endregion

            #region 201  TDS 24Q
            case 201:
                // Takes the last four characters as the first year and appends the next year, so
                // "2019-2020" gives "2020-2021".
                Session["TDSAssYear"] = Session["FinancialYear"].ToString().Substring(Session["FinancialYear"].ToString ().Length -4, 4) + "-" + Convert.ToString(Convert.ToInt16(Session["FinancialYear"].ToString().Substring(Session["FinancialYear"].ToString().Length -4, 4)) + 1);
                Session["DeductorCode"] = SelectedClient;
                Session["Software"] = "COMPUTDS";
                Session["Soft"] = "TDS";
                Session["FormNo"] = "24Q";
                SetPageInViewState("~/TDS/Form24/Home_Form24New.aspx");

                break;
            #endregion
            
            #region 202  TDS 26Q
            // Unlike case 201, this case leaves Session["Software"] as it was, so the product
            // mapping in setOKFunction uses the earlier value.
            case 202:
                Session["TDSAssYear"] = Session["FinancialYear"].ToString().Substring(Session["FinancialYear"].ToString().Length - 4, 4) + "-" + Convert.ToString(Convert.ToInt16(Session["FinancialYear"].ToString().Substring(Session["FinancialYear"].ToString().Length -4, 4)) + 1);
                Session["DeductorCode"] = SelectedClient;
                Session["Soft"] = "TDS";
                Session["FormNo"] = "26Q";
                SetPageInViewState("~/TDS/Form26/Home_Form26.aspx");

                break;
            #endregion

            #region BAL
            case 3:
                Session["Software"] = "QuareVex";
                Session["BalCodeNo"] = SelectedClient;
                SetPageInViewState("~/QuareVex/BalSwitchBoard.aspx");
                break;
            #endregion

            #region ROC
            case 7:
                Session["Roc_ClientId"] = SelectedClient;
                // Keeps the first four characters as the ROC financial year: "2019" for
                // "2019-2020".
                Session["Roc_FinYear"] = Session["FinancialYear"].ToString().Substring(0,4);
                SetPageInViewState("~/CompuRoc/PartyHome.aspx");

                break;
            #endregion

            #region RVAT
            case 611:
               
            Session["VATqtr"] = "1";
            Session["VatForCheck"] = "0";
            Session["VatFNO"] = "10";
            SetPageInViewState("~/CyleTec/RVAT/PermanentInfo/FrmRvatPermanentInfo.aspx");
            break;
            #endregion

            #region FBT
            case 4:
                int AssYear1 = Convert.ToInt32(Session["FinancialYear"].ToString().Substring(5, 4));
                Session["AssYear"] = AssYear1;
                Session["ClientId"] = SelectedClient;
                Session["Soft"] = "FBT";
                SetPageInViewState("~/CompuFbt/frmComputation.aspx");
                break;
            #endregion

            #region SERVICE TAX
            case 5:
                Session["STaxSrNo"] = 1;
                SetPageInViewState("~/CompuServe/frmComputation.aspx");
                break;
            #endregion

            #region CHECKS
            case 9:
                int CAssYear1 = Convert.ToInt32(Session["FinancialYear"].ToString().Substring(5, 4));
                Session["ChkAssYear"] = CAssYear1;
                Session["ClientCode"] = SelectedClient;
                SetPageInViewState("~/CompuChk/Computation/PartyHome.aspx");
                break;
            #endregion

            #region PAYROLL
            case 11:
                Session["Software"] = "COMPUPAY";
                SetPageInViewState("~/Payroll/default.aspx");
                break;
            #endregion

            #region ACCGRID
            case 99:
                SetPageInViewState("Test_co_accgrid.aspx");
                break;
            #endregion

            #region Tax Audit
            case 19:
                SetPageInViewState("~/Tax/AIR/Default.aspx");
                break;
            #endregion
                
            #region Departmental Letter
            case 98:
                SetPageInViewState("~/DepartmentalLetter/DefaultDL.aspx");
                break;
            #endregion

            #region 621 UPVAT
            case 621:
                Session["FNO"] = "24";
                Session["AssYear"] = Convert.ToInt32(Session["FinancialYear"].ToString().Substring(5, 4));
                SetPageInViewState("~/CyleTec/UPVAT/DefaultUPvat.aspx");
                break;
            #endregion

            #region 631 MPVAT
            case 631:
                int AY = Convert.ToInt32(Session["FinancialYear"].ToString().Substring(5, 4));
                Session["MPVatQuarter"] = "1";
                Session["FNO"] = "10or5or4B";
                Session["AssYear"] = AY;
                SetPageInViewState("~/CyleTec/MPVAT/Default.aspx");
                break;
            #endregion
        }

    }
    #endregion

    #region To set Rights == For Menu
    /// <summary>
    /// Stores in Session["SwRights"] the feature rights of the current user for the software that
    /// SwIds belongs to, as the first cell returned by usp_coo_UserFeatureRights.
    /// </summary>
    private void SetSWRights(int SwIds)
    {
        Response.Write("8~" + SwIds.ToString());
        int SoftwareId = 1;
        // 999 and -1 return before the query, leaving any earlier Session["SwRights"] in place.
        if (SwIds == 999 || SwIds == -1)
            return;

        // Ids above 99 are grouped by their first digit: 201 and 202 give 2, while 611, 621 and
        // 631 give 6. Id 19 counts as software 1, and any other id is used as it stands.
        if (SwIds > 99)
            SoftwareId = Convert.ToInt16(SwIds.ToString().Substring(0, 1));
        else
            if (SwIds == 19)
                SoftwareId = 1;
            else SoftwareId = SwIds;

        Response.Write("8~" + SoftwareId.ToString());
        string Rights = "";
        Microsoft.Practices.EnterpriseLibrary.Data.Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        DbCommand cmd = db.GetStoredProcCommand("usp_coo_UserFeatureRights");
        db.AddInParameter(cmd, "@userid", DbType.Int32, Session["UserId"]);
        db.AddInParameter(cmd, "@Softwareid", DbType.Int16, SoftwareId);
        db.AddInParameter(cmd, "@QryType", DbType.Int16, 2);
        // Only the first cell of the first row is kept. An empty or missing result leaves Rights
        // as an empty string.
        DataSet ds = COfficeDb.ExecuteDataSet(db, cmd);
        if (ds != null)
        {
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    Rights = ds.Tables[0].Rows[0][0].ToString();
                }
            }
        }
        Session["SwRights"] = Rights;
        Response.Write("9" + Rights+"---");
    }
    #endregion

    #region Page Load

    /// <summary>
    /// Output is cleared and caching is turned off first, because the token and URL replies are
    /// read as raw text by the caller.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        Response.ClearContent();
        if (Request.QueryString["btnOk"] == "yesOK")
        {
            // The last step ends with an empty response unless this session passed the check for
            // the same code. That happens when the party has no password or when BtnOK_Click
            // accepted the entered one.
            if (Session["PwdVerifiedCode"] == null || Convert.ToString(Session["PwdVerifiedCode"]) != Request.QueryString["sCodeNo"])
            {
                Response.End();
                return;
            }
            Response.Write("1");
            setOKFunction();
        }
        else
        {
            RType = Request.QueryString["Rtype"];
            CodeNo = Request.QueryString["CodeNo"];
            string SendMsg="";
            // Rtype=1 is a probe answered with a text token that never renders the page.
            if (RType == "1")
            {
                dcn = new dataConnSQL(sSoftwares.All, 0);
                cm = new CodeMonitor();
                // Called here with false and later with true. A false result prefixes the reply
                // with "Alr".
                if (!cm.AccessibleCode(CodeNo, false))
                {
                    SendMsg = "Alr";
                }
                int UserId = 0;
                if (Session["UserId"] != null)
                {
                    UserId = Convert.ToInt32(Session["UserId"]);
                }
                // "CNA" is reported unless the user's default setup has WarnContact other than
                // "1", or the party has a non-empty ophone, rphone or mobile.
                string DisplayWarning = "CNA";
                DataSet dsDefaultSetup = dcn.FillDataset("usp_Coo_DefaultSetup", "@UserId", UserId);
                if (dsDefaultSetup != null && dsDefaultSetup.Tables.Count>0 && dsDefaultSetup.Tables[0].Rows.Count>0 && dsDefaultSetup.Tables[0].Rows[0]["WarnContact"] != null && !dsDefaultSetup.Tables[0].Rows[0]["WarnContact"].ToString().Equals("1"))
                {
                    DisplayWarning = "";
                }
                MasterReporting.FilldataObjects fdo = new MasterReporting.FilldataObjects();
                DataTable dt=fdo.FillContactInformation(CodeNo);
                if (dt!=null && dt.Rows.Count>0 && dt.Select("ophone<>'' or rphone<>'' or mobile<>''").Length>0)
                {
                    DisplayWarning = "";
                }
                SendMsg += DisplayWarning;
                // A non-empty stored Belvanex means a password is needed. The reply then ends with
                // "Yes", e.g. "CNAYes", and PwdVerifiedCode is not set.
                DataSet ds = dcn.FillDataset("usp_Mst_GetPartyPassword", "@CodeNo", CodeNo);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["Belvanex"].ToString() != "")
                    {
                        Response.Write(SendMsg + "Yes");
                        Response.Flush();
                        Response.End();
                        return;
                    }
                }
                // When there is no password, the code is marked with AccessibleCode(true) and
                // recorded as verified at once, so the btnOk=yesOK request can follow directly.
                // The reply ends with "Not".
                cm.AccessibleCode(CodeNo, true);
                Session["PwdVerifiedCode"] = CodeNo;
                Response.Write(SendMsg + "Not");
                Response.Flush();
                Response.End();
                return;
            }
            BtnCancel.Attributes.Add("onclick", "return results('Close');");
            // On postbacks the labels keep their text through view state, so they are filled only
            // on the first load.
            if (!IsPostBack)
            {
                FillValues();
            }
        }
    }
    #endregion

    #region functions For Loading Values

    #region To Fill Values
    /// <summary>
    /// Shows the party name from row 0 of the second result table and the hint from row 0 of the
    /// first. The hint and its cell are visible only when UserPermission.Get(20) allows.
    /// </summary>
    private void FillValues()
    {

        dcn = new dataConnSQL(sSoftwares.All);
        DataSet ds = dcn.FillDataset("usp_Mst_GetPartyPassword", "@CodeNo", CodeNo);
        if (ds != null)
        {
            if (ds.Tables.Count > 0)
            {
                lblPartyName.Text = ds.Tables[1].Rows[0]["Name"].ToString();
                LblPCode.Text = CodeNo;
                LblHint.Text = ds.Tables[0].Rows[0]["BelvanexHint"].ToString();
                LblHint.Visible = CalriMex.UserPermission.Get(20);
                TD1.Visible = LblHint.Visible;
            }
        }
    }
    #endregion

    #endregion

    #region btnOK_Click
    /// <summary>
    /// Decrypts the stored Belvanex and compares it with the typed text by exact, case-sensitive
    /// equality. A mismatch runs results('Not') on the client. A match marks the code with
    /// AccessibleCode(true), records PwdVerifiedCode so the btnOk=yesOK request is accepted, and
    /// runs results('Yes'). With no row, no script is registered.
    /// </summary>
    protected void BtnOK_Click(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(sSoftwares.All);
        DataSet ds = dcn.FillDataset("usp_Mst_GetPartyPassword", "@CodeNo", CodeNo);
        if (ds != null)
        {
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    string Belvanex = CalriMex.Function.QueryStringEncryption.DecryptQueryString(ds.Tables[0].Rows[0]["Belvanex"].ToString());
                    if (Belvanex != TextBox1.Text)
                    {
                        ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID,
                        "results('Not');", true);
                        return;
                    }
                    cm = new CodeMonitor();
                    cm.AccessibleCode(CodeNo,true);
                    Session["PwdVerifiedCode"] = CodeNo;

                    ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID,
                    "results('Yes');", true);
                }
            }
        }

    }
    #endregion

}
