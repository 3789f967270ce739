/*
 * User control for document pages. It shows the client's name and code, exposes that client's PAN,
 * date of birth and status, and handles a trial-period check. Page_Init resolves the client code
 * from the query string or session and loads the client's details, so the read-only properties are
 * filled before the host page's Load. Page_Load then lets the host fill the year list through
 * FillYear, applies a year and exit path saved in session, and works out the remaining trial days
 * from a stored encrypted start date. It finally activates a client-side tab and hides the cloud
 * image unless sync is set up.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using CalriMex.CommFunctions;

public partial class MelveVo_WUCDocMaster : System.Web.UI.UserControl
{
    /// <summary>
    /// Hosts subscribe to this to fill ddlyr. It is raised on every Load before the session year is
    /// selected, so the list already holds its items by then.
    /// </summary>
    public delegate void Year_Delegate(DropDownList ddlYear);
    public event Year_Delegate FillYear;

    /// <summary>
    /// Values start at 1. Page_Load passes the value minus 1 to the client-side ActiveTab function,
    /// so Tax selects index 0 and Other selects index 6.
    /// </summary>
    public enum ActiveTabType
    {
        Tax= 1,
        Tds = 2,
        Bal = 3,
        Gst = 4,
        Serve = 5,
        OtherYr = 6,
        Other = 7
    }

    /// <summary>
    /// Encrypts and decrypts the trial start date kept in tblMast_setup.
    /// </summary>
    private CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
    private ActiveTabType _ActiveTab = ActiveTabType.Tax;

    #region Properties

    public DropDownList DropDownYear
    {
        get { return ddlyr; }
    }

    public string YrCaption
    {
        set
        {
            YrType.InnerText = value;
        }
    }

    /// <summary>
    /// _PAN, _LegalHeirPAN, _Dob and _Status are set only in Page_Init, and only when a client row
    /// is found; otherwise they stay null.
    /// </summary>
    private string _PAN;
    public string PAN
    {
        get { return _PAN; }
    }

    private string _LegalHeirPAN;
    public string LegalHeirPAN
    {
        get { return _LegalHeirPAN; }
    }

    private string _Dob;
    public string Dob
    {
        get { return _Dob; }
    }

    private string _Status;
    public string Status
    {
        get { return _Status; }
    }

    

    /// <summary>
    /// Must be set before this control's Load, where _ActiveTab is turned into the startup script.
    /// The default is Tax.
    /// </summary>
    public ActiveTabType ActiveTab
    {
        set { _ActiveTab = value; }
    }
    #endregion


    protected void Page_Init(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        CalriMex.Pridedor oCoffice = new CalriMex.Pridedor();

        // These includes are registered under fixed keys, so a second registration with the same
        // key is ignored.
        this.Page.ClientScript.RegisterClientScriptInclude("JSDocMastCom", this.Page.ResolveClientUrl("~/MelveVo/js/JSDocMasterCommon.js"));
        this.Page.ClientScript.RegisterClientScriptInclude("JSPartySelec", this.Page.ResolveClientUrl("~/CalriMexV2/js/partyselection.js"));

        string sClientCode = string.Empty;
        // A code in the query string replaces the session code on every request, postbacks
        // included.
        if (Request.QueryString["Codeno"] != null)
            Session["DMSCodeNo"] = Request.QueryString["CodeNo"];
        if (Session["DMSCodeNo"] == null)
        {
            Session["DMSCodeNo"] = "V-09I"; //adding V- for  Exact matching in client master record
        }
        sClientCode = Session["DMSCodeNo"].ToString();
        string sClientName = string.Empty;
        IDataReader drClient = oCoffice.GetClientDetail("Name", sClientCode, 0, false);
        // Only the first row is read. When there is no row, the name stays empty and the cell
        // shows just the code.
        if (drClient.Read())
        {
            Session["CName"] = drClient["name"].ToString();
            sClientName = drClient["name"].ToString().Trim().ToLower();
            Session["TStatus"] = Convert.ToInt32(drClient["statu"]);
            _Status = Convert.ToInt32(drClient["statu"]).ToString();
            DateTime dt;
            if (DateTime.TryParse(drClient["birth"].ToString(), out dt))
                _Dob = dt.ToString("dd/MM/yyyy");
            
            // Both PANs start as the client's PAN. Status 1 with a non-blank signPanNo swaps in
            // that PAN for LegalHeirPAN, and signDOB, if it parses, replaces Dob.
            _LegalHeirPAN = _PAN = drClient["paccno"].ToString().ToUpper().Trim();

            if (_Status == "1" && drClient["signPanNo"].ToString().Trim() != "")
            {
                _LegalHeirPAN = drClient["signPanNo"].ToString().ToUpper().Trim();
                if (DateTime.TryParse(drClient["signDOB"].ToString(), out dt))
                    _Dob = dt.ToString("dd/MM/yyyy");
            }
        }
        drClient.Close();
        // Title-casing after ToLower turns "ABC TRADERS" into "Abc Traders".
        sClientName = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(sClientName);
        tdCName.InnerText = sClientName + " (" + sClientCode.Trim().ToUpper() + " )";
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        if (FillYear != null)
            FillYear(ddlyr);
        if (Session["DMSQRYSTRING"] != null)
        {
            string strfromsoft = "";
            string strexitpath = "";
            int intyear = 0;
            // DMSQRYSTRING is read as key=value pairs joined by &. A recognised key with no =
            // throws IndexOutOfRangeException. Year keeps only its first four characters, so
            // "2019-20" gives 2019.
            foreach (string strPath in Session["DMSQRYSTRING"].ToString().Split('&'))
            {
                string[] strArray = strPath.Split('=');
                if (strArray[0] == "comefrom")
                    strfromsoft = strArray[1];
                else if (strArray[0] == "gotopage")
                    strexitpath = Uri.UnescapeDataString(strArray[1]);
                else if (strArray[0] == "Year")
                    intyear = int.Parse(strArray[1].Substring(0, 4));
            }
            hdnFromSoft.Value = strfromsoft;
            hdnExitPath.Value = strexitpath;
            // A Yr value in the query string takes precedence; the session year is applied only
            // when Yr is absent.
            if (Request.QueryString["Yr"] == null)
                ddlyr.SelectedValue = intyear.ToString();
        }

        // Convert.ToInt32 turns a missing session value into 0, which counts as no licence below.
        // A licence year of 2025 is valid until 31-Mar-2025.
        int intLic = Convert.ToInt32(Session["DocMstLicUpTo"]);
        HdnLicYr.Value = intLic.ToString();
        string sLicDt = "31-Mar-" + intLic.ToString();
        // Check Document DMS Trial Version 
        CalriMex.CommFunctions.dataConnSQL dt = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        string strdocDt = dt.ExecSclrQryText("SELECT DocMasterStDt FROM tblMast_setup");

        if (intLic <= 0 || DateTime.Now > Convert.ToDateTime(sLicDt))
        {
            // On the first unlicensed visit, the trial starts today: the date is stored encrypted
            // and 60 days are shown.
            if (string.IsNullOrEmpty(strdocDt))
            {
                hdntrialdays.Value = "60";
                strdocDt = frn.FQSEncrypt(DateTime.Now.ToString("dd-MMM-yyyy"));
                dt.ExecNonQryText("update tblMast_setup set DocMasterStDt='" + strdocDt.Replace("'", "''") + "'");
            }
            else
            {
                DateTime stdt = Convert.ToDateTime(frn.FQSDecrypt(strdocDt));
                try
                {
                    // A decrypted date earlier than the first fixed date is replaced with the
                    // second fixed date before the 61-day check.
                    if (stdt < Convert.ToDateTime("20-Aug-1947"))
                        stdt = Convert.ToDateTime("01-Dec-2016");
                }
                catch
                { }
                if (stdt.AddDays(61) < DateTime.Now)
                {
                    hdntrialdays.Value = "0";

                    // After expiry a fixed early date is stored. On later loads it decrypts,
                    // passes the floor check and is still more than 61 days in the past, so this
                    // branch runs again and the session stays flagged as expired.
                    strdocDt = frn.FQSEncrypt("26-JAN-1950");
                    dt.ExecNonQryText("update tblMast_setup set DocMasterStDt='" + strdocDt.Replace("'", "''") + "'");

                    Session["DOCMSTEXPIRE"] = "Y";
                }
                else
                {
                    // Days truncates toward zero. A trial started ten days ago at midnight and
                    // checked at noon leaves 50 days 12 hours, which is shown as 50.
                    DateTime edt = stdt.AddDays(61);
                    TimeSpan ts = edt.Subtract(DateTime.Now);
                    hdntrialdays.Value = ts.Days.ToString();
                }
            }
        }


        this.Page.ClientScript.RegisterStartupScript(this.GetType(), "jsActiveTab", "ActiveTab(" + ((int)_ActiveTab - 1) + ");", true);

        GetCloudValues();
    }

    /// <summary>
    /// divcloudimg keeps its markup visibility only when Mast_Setup returns a row whose
    /// DmsSyncSetup is set, not blank and not "3", and CmsUserId is non-empty. Every other path
    /// hides it.
    /// </summary>
    private void GetCloudValues()
    {
        DataSet ds = CalriMex.CMSSettings.Mast_Setup();
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            if (ds.Tables[0].Rows[0]["DmsSyncSetup"] != DBNull.Value && ds.Tables[0].Rows[0]["DmsSyncSetup"].ToString().Trim() != "" && ds.Tables[0].Rows[0]["DmsSyncSetup"].ToString().Trim() != "3")
            {
                if (CalriMex.CMSSettings.CmsUserId == "")
                    divcloudimg.Visible = false;
            }
            else
            {
                divcloudimg.Visible = false;
            }
        }
        else
        {
            divcloudimg.Visible = false;
        }
    }

    /// <summary>
    /// A null argument throws NullReferenceException.
    /// </summary>
    private string GetGb(object obData)
    {
        return (obData.ToString());
    }
}
