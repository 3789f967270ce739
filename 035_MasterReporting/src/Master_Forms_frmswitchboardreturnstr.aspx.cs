/*
 * Serves an ASP.NET request whose whole response is one '#'-separated text line: a result code, a
 * value, a survey or licence redirect string, and the financial year. When a sessionSoftware query
 * value is present, SetSession maps the software name to a numeric software id, stores the
 * financial year and software name in session, may reject the request through a network
 * registration check, loads feature rights from a stored procedure and maps the button text to a
 * target page. The survey check and then the licence check may each replace the third field with
 * an encrypted link and set the code to 3. The steps share the instance fields sRes, sValue,
 * sSurveyStr, swId and FinYrs, so Page_Load has to run them in this order.
 */
using System;
using System.Data;
using System.Configuration;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.IO;
using System.Data.Common;

public partial class Master_Forms_frmswitchboardreturnstr : System.Web.UI.Page
{
    /// <summary>
    /// Builds the database object and the front-end helper once per page instance; SetSession uses
    /// db for the rights query and setLicenceInfo uses frn to encrypt its redirect.
    /// </summary>
    public Master_Forms_frmswitchboardreturnstr()
    {
        db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        frn = new CalriMex.CommFunctions.frontEndFunctions();
    }
    /// <summary>
    /// First response field: "9" by default, "1" after a successful SetSession, "7" when the
    /// network check fails, "3" when a survey or licence link is returned.
    /// </summary>
    string sRes;
    /// <summary>
    /// Second response field: "NA" by default, the rejection message, or the path from
    /// returnSoftwareString; it is also embedded as RetPath in every encrypted redirect.
    /// </summary>
    string sValue;
    string sOftWare;
    string sButton;
    Microsoft.Practices.EnterpriseLibrary.Data.Database db;
    int UserId;
    private CalriMex.CoUserSettings cus;
    private CalriMex.CoUserSettings.seTtings sCus;
    /// <summary>
    /// Third response field; set by setSurveyString and possibly overwritten by setLicenceInfo.
    /// </summary>
    string sSurveyStr;
    /// <summary>
    /// Stays 0 when SetSession does not run, when the name is unknown, or for masterdatabase; the
    /// survey filter and licence check still use it then.
    /// </summary>
    int swId;
    /// <summary>
    /// Fourth response field; 0 unless SetSession ran.
    /// </summary>
    int FinYrs;

    CalriMex.CommFunctions.frontEndFunctions frn;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The answer depends on session and settings, so caching is turned off to make every
        // request recompute it.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        cus = new CalriMex.CoUserSettings();
        sCus = new CalriMex.CoUserSettings.seTtings();
        // Convert.ToInt32 turns a missing session value into 0, so an absent login reaches
        // getUserSetting as user 0.
        UserId = Convert.ToInt32(Session["UserId"]);
        sCus = cus.getUserSetting(UserId);
        // Defaults must be set before SetSession and the survey and licence checks, which only
        // overwrite them on specific branches.
        sRes = "9";
        sValue = "NA";
        sSurveyStr = "";
        // Without sessionSoftware no session setup happens, sValue stays "NA" and swId stays 0,
        // but the survey and licence checks still run.
        if (Request.QueryString["sessionSoftware"] != null)
        {
            sOftWare = Request.QueryString["sessionSoftware"];
            sButton = Request.QueryString["buttontext"];
            SetSession();
        }

        setSurveyString();
        setLicenceInfo();
        // For example, with a blank CMS setting and computax the client receives
        // "1#../../Tax/Default.aspx#NA CMS Setting is Blank#" followed by the year number.
        Response.Write(sRes + "#" + sValue + "#" + sSurveyStr + "#" + FinYrs);
    }

    private void setLicenceInfo()
    {
        int i;
        i = CalriMex.UserPermission.GetLicenceDifDays(swId);
        // Passes only when the day difference is 15 or more: 20 sets the redirect, while 14 or any
        // negative value leaves the earlier result alone.
        if (i >= 0 && i >= 15)
        {
            string sRedir1;
            // The plain query is encrypted by FQSEncrypt before it is appended to the licence key
            // page address.
            sRedir1 = "winopen=no&SwId=" + swId + "&RetPath=" + sValue;
            sRedir1 = frn.FQSEncrypt(sRedir1);
            sSurveyStr = "../Licence/FrmSwCDKey.aspx?" + sRedir1;
            // Because this runs after setSurveyString, a licence redirect replaces any survey link
            // computed before it.
            sRes = "3";
        }
    }
    /// <summary>
    /// Appends a trace line only when the log file already exists beside the page, so tracing is
    /// switched on by creating that file and otherwise costs nothing.
    /// </summary>
    private void writeL(string sVlu)
    {
        if (System.IO.File.Exists(Server.MapPath("svv1.logx")))
        {
            StreamWriter sw = new StreamWriter(Server.MapPath("svv1.logx"), true);
            sw.WriteLine(sVlu);
            sw.Close();
        }
    }
    /// <summary>
    /// Works in two stages: first the master survey number from Mast_Setup is compared with
    /// Softwares.GetSurveyId(0), then the per-software survey row for swId is compared with
    /// Softwares.GetSurveyId(swId); an outdated value at either stage leads to a CMS user
    /// validation call and a survey link.
    /// </summary>
    private void setSurveyString()
    {
        try
        {
            // Null, DBNull and empty are all treated as an unconfigured CMS user, and no survey
            // lookup is done.
            if (CalriMex.CMSSettings.CmsUserId == null || System.DBNull.Value.Equals(CalriMex.CMSSettings.CmsUserId) || CalriMex.CMSSettings.CmsUserId == "")
            {
                sSurveyStr = "NA CMS Setting is Blank";
            }
            else
            {
                CalriMex.CommFunctions.dataConnSQL connSQL = new CalriMex.CommFunctions.dataConnSQL();
                // This local frn hides the field of the same name for the rest of the method.
                CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
                writeL("A");
                DataSet dsMast = CalriMex.CMSSettings.Mast_Setup();
                if (dsMast != null)
                    if (dsMast.Tables.Count > 0)
                        if (dsMast.Tables[0].Rows.Count > 0)
                        {
                            writeL("B");
                            // i stays 0 when CoSurvay is null or not an integer, so any positive
                            // master survey id then counts as newer.
                            int i = 0;
                            if (dsMast.Tables[0].Rows[0]["CoSurvay"] != null)
                            {
                                writeL("C");
                                if (Int32.TryParse(dsMast.Tables[0].Rows[0]["CoSurvay"].ToString(), out i))
                                {
                                    writeL("D");
                                }
                            }
                            writeL("Suvid:" + Softwares.GetSurveyId(0));
                            // For example, CoSurvay "3" against a current id of 4 gives 3 < 4, so
                            // the all-software survey is offered.
                            if (i < Softwares.GetSurveyId(0))
                            {
                                writeL("E");
                                string sResult;
                                sResult = CalriMex.CoSettings.sendWebServiceRequest(CalriMex.CMSSettings.CmsWebPath, "UserValidation", "spUser=" + CalriMex.CMSSettings.CmsUserId
                                    + "&spBelvanex=" + CalriMex.CMSSettings.CmsPassword
                                    + "&spEmail=" + CalriMex.CMSSettings.CmsEmail + "&sContactPhone=Web");
                                // A reply starting with "03" is taken as no connection; the reply
                                // is appended after another '#', which adds an extra field to the
                                // response line.
                                if (sResult.StartsWith("03"))
                                {
                                    writeL("f");
                                    sSurveyStr = "NA Internet Not Connected#" + sResult;
                                }
                                else
                                {
                                    writeL("g");
                                    string sRedir;
                                    sRedir = "SwId=0&RetPath=" + sValue;
                                    sRedir = frn.FQSEncrypt(sRedir);
                                    sSurveyStr = "FrmSoftwareSurveyAll.aspx?" + sRedir;
                                    sRes = "3";
                                }
                                // Returning here skips the per-software stage; Page_Load still
                                // runs the licence check afterwards.
                                return;
                            }
                        }

                writeL("h");
                DataSet dsSurvey = connSQL.FillDataset("usp_mst_softwaresurvey");

                if (dsSurvey != null)
                {
                    // The letters A, B and B1 are progress markers that remain the final third
                    // field when no later branch replaces them, for example "B" when no row
                    // matches swId.
                    sSurveyStr = "A";
                    //Survey Updation of Software is different from the Master Updation
                    if (dsSurvey.Tables.Count > 0)
                    {
                        if (dsSurvey.Tables[0].Rows.Count > 0)
                        {
                            sSurveyStr = "B";
                            DataView dsvSurvey = dsSurvey.Tables[0].DefaultView;
                            // The filter uses swId as it stands, so when SetSession did not run it
                            // selects rows with software id 0.
                            dsvSurvey.RowFilter = "softwareid=" + swId;

                            if (dsvSurvey.Count > 0)
                            {
                                // Diagnostic form: stored survey id, swId and current survey id
                                // joined by '~', kept if the stored id is not older.
                                sSurveyStr = "B1~" + dsvSurvey[0]["surveyid"].ToString() + "~" + swId.ToString() + "~" + Softwares.GetSurveyId(swId);
                                if (dsvSurvey[0]["surveyid"] != null)
                                {
                                    // A stored id lower than the current one means the user has
                                    // not yet taken this software's survey.
                                    if (Convert.ToInt16(dsvSurvey[0]["surveyid"]) < Softwares.GetSurveyId(swId))
                                    {
                                        sSurveyStr = "B2";
                                        string sResult;
                                        sResult = CalriMex.CoSettings.sendWebServiceRequest(CalriMex.CMSSettings.CmsWebPath, "UserValidation", "spUser=" + CalriMex.CMSSettings.CmsUserId
                                            + "&spBelvanex=" + CalriMex.CMSSettings.CmsPassword
                                            + "&spEmail=" + CalriMex.CMSSettings.CmsEmail + "&sContactPhone=Web");
                                        if (sResult.StartsWith("03"))
                                        {
                                            sSurveyStr = "B3";
                                            sSurveyStr = "NA Internet Not Connected#" + sResult;
                                        }
                                        else
                                        {
                                            sSurveyStr = "B4";
                                            string sRedir;
                                            // Unlike the master stage, the real swId is passed so
                                            // the survey page targets this one software.
                                            sRedir = "SwId=" + swId + "&RetPath=" + sValue;
                                            sRedir = frn.FQSEncrypt(sRedir);
                                            sSurveyStr = "FrmSoftwareSurvey.aspx?" + sRedir;
                                            sRes = "3";
                                        }
                                        return;
                                    }
                                    else
                                    {
                                        Convert.ToInt16(dsvSurvey[0]["surveyid"]);
                                        Softwares.GetSurveyId(swId);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // When the survey table is empty it is seeded from the software
                            // master, and no survey is offered on this request; sSurveyStr stays
                            // "A".
                            connSQL.ExecNonQryText("insert into tbl_mst_softwaresurvey (softwareid,surveyid)" +
                                           "select softwareid,surveyid from tblsoftwaremaster order by softwareid");
                        }

                    }
                }
            }
        }
        catch (Exception ex)
        {
            // The exception is logged and its message prefixed with "NA", so the response still
            // carries all its fields.
            writeL(ex.Message + ex.StackTrace);
            sSurveyStr = "NA" + ex.Message;
        }
    }

    protected bool SetSession()
    {
        string sSoftId;
        sSoftId = sOftWare;
        // Clears ListForSw so state tied to the previously chosen software is not carried over.
        Session.Remove("ListForSw");
        #region Switch
        Dictionary<string, int> switchDictionary = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
        {
            {"computax", 0},
            {"computds", 1},
            {"quarevex", 2},
            {"compufbt", 3},
            {"compuserve", 4},
            {"cyletec", 5},
            {"compucma", 6},
            {"compuchk", 7},
            {"compuroc", 8},
            {"compuform", 9},
            {"compuscan", 10},
            {"compubill", 11},
            {"compuair", 12},
            {"compudms", 13},
            {"compupay", 14},
            {"compuxbrl", 15},
            {"masterdatabase", 16}
        };
        string sKeyOftWare;
        // Lowercasing and trimming first means " CompuTax " still matches; sSoftId keeps the raw
        // query text for known names other than masterdatabase.
        sKeyOftWare = sOftWare.ToLower().Trim();
        int iValue;
        // An unknown name becomes -1 and falls to the default case.
        switch (switchDictionary.TryGetValue(sKeyOftWare, out iValue) ? iValue : -1)
        {
            case 0:
                swId = 1;
                break;
            case 1:
                swId = 2;
                break;
            case 2:
                swId = 3;
                break;
            case 3:
                swId = 4;
                break;
            case 4:
                swId = 5;
                break;
            case 5:
                swId = 6;
                break;
            case 6:
                // The index-to-id mapping is not in order: compucma gets 8, compuchk 9 and
                // compuroc 7, and both compuscan and compuxbrl get 10.
                swId = 8;
                break;
            case 7:
                swId = 9;
                break;
            case 8:
                swId = 7;
                break;
            case 9:
                swId = 13;
                break;
            case 10:
                swId = 10;
                break;
            case 11:
                swId = 15;
                break;
            case 12:
                swId = 19;
                break;
            case 13:
                swId = 12;
                break;
            case 14:
                swId = 11;
                break;
            case 15:
                swId = 10;
                break;
            case 16:
                // masterdatabase sets only the software name; swId stays 0, so the network check
                // is skipped.
                sSoftId = "MasterDatabase";
                break;
            default:
                // An unknown name blanks the software name; swId keeps its value, which is 0 at
                // this point.
                sSoftId = "";
                break;

        }
        #endregion
        // Only id 19 (compuair) looks up the year with the numeric argument 1; every other case
        // looks it up by software name.
        if (swId == 19)
        {
            FinYrs = CalriMex.CommFunctions.SwYear.GetYear(1);
        }
        else
        {
            FinYrs = CalriMex.CommFunctions.SwYear.GetYear(sSoftId);
        }

        Session["FinancialYear"] = FinYrs + "-" + (FinYrs + 1);
        // FinancialYear and Software are written before the network check, so they stay set even
        // when the request is rejected below.
        Session["Software"] = sSoftId;
        #region License
        // Only ids 1 to 10 are checked, and only once the current time is strictly later than the
        // fixed release date.
        if (swId > 0 && swId < 11)
        {
            DateTime dtRelease;
            dtRelease = DateTime.Now;
            if (DateTime.Compare(dtRelease, (new DateTime(2011, 02, 01))) >= 1)
            {
                if (CalriMex.UserPermission.CheckForIP(swId, CalriMex.UserPermission.RemoteAddress, FinYrs.ToString()) == false)
                {
                    sRes = "7";
                    sValue = "The Software you have selected is not registered for this type of network!";
                    // Page_Load ignores this return value; the client learns of the rejection
                    // through code 7 and the message, and the rights query is skipped.
                    return false;
                }
            }
        }
        #endregion
        string sSwrights;
        sSwrights = "";
        int iSetOnline;
        iSetOnline = 0;
        if (CalriMex.CoSettings.IsOnline)
        {
            // The boolean setting is passed to the stored procedure as 0 or 1.
            iSetOnline = 1;
        }

        DbCommand spRights;
        spRights = db.GetStoredProcCommand("usp_coo_UserFeatureRights");
        db.AddInParameter(spRights, "@userid", DbType.Int32, UserId);
        db.AddInParameter(spRights, "@Softwareid", DbType.Int16, swId);
        db.AddInParameter(spRights, "@QryType", DbType.Int16, 2);
        db.AddInParameter(spRights, "@isOnline", DbType.Int16, iSetOnline);
        db.AddInParameter(spRights, "@isTmplApp", DbType.Boolean, CalriMex.CoSettings.IsTMPLApplicable);
        DataSet ds;
        ds = db.ExecuteDataSet(spRights);
        if (ds != null)
        {
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first column of the first row is used; with no rows the rights
                    // string stays empty.
                    sSwrights = ds.Tables[0].Rows[0][0].ToString();
                }
            }
        }

        Session["SwRights"] = sSwrights;
        sRes = "1";
        // sValue becomes the target path, so every later redirect carries it as RetPath.
        sValue = returnSoftwareString();
        return true;
    }

    /// <summary>
    /// Maps the button text, matched case-insensitively but not trimmed, to a page path; unknown
    /// text and the compuform and compuscan buttons give an empty string.
    /// </summary>
    private string returnSoftwareString()
    {
        string buttontext;
        string returnstring;
        buttontext = sButton;
        returnstring = "";
        string redirM;
        redirM = "~//Master//Forms//FrmSwitchBoard.aspx";
        #region Switch
        Dictionary<string, int> switchDictionary = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
        {
            {"computax", 0},
            {"computds", 1},
            {"quarevex", 2},
            {"compufbt", 3},
            {"compuserve", 4},
            {"cyletec", 5},
            {"compucma", 6},
            {"compuchk", 7},
            {"compuroc", 8},
            {"suggestions", 9},
            {"compudms", 10},
            {"compupay", 11},
            {"compuxbrl", 12},
            {"compuform", 13},
            {"compuscan", 14},
            {"client master", 15},
            {"compubill", 16},
            {"challan", 17},
            {"utility", 18},
            {"forms", 19},
            {"departmental letter", 20},
            {"client letter", 21},
            {"compuair", 22},
            {"office assistance", 23},
            {"setup", 24},
            {"reports", 25},
            {"about us", 26}
        };
        string sKeybuttontext;
        sKeybuttontext = buttontext.ToLower();
        int iValue;
        switch (switchDictionary.TryGetValue(sKeybuttontext, out iValue) ? iValue : -1)
        {
            case 0:
                returnstring = "~/Tax/Default.aspx";
                break;
            case 1:
                returnstring = "~/TDS/Home.aspx";
                break;
            case 2:
                returnstring = "~/QuareVex/Default.aspx";
                break;
            case 3:
                returnstring = "~/CompuFbt/Default.aspx";
                break;
            case 4:
                returnstring = "~/CompuServe/Default.aspx";
                break;
            case 5:
                returnstring = "~/CyleTec/Default.aspx";
                break;
            case 6:
                returnstring = "~/Compucma/CMA_StartUpPage.aspx";
                break;
            case 7:
                returnstring = "~/CompuChk/Default.aspx";
                break;
            case 8:
                returnstring = "~/CompuRoc/default.aspx";
                break;
            case 9:
                returnstring = "~/Master/Forms/Cms_Suggestions.aspx";
                break;
            case 10:
                returnstring = "~/compudms/default.aspx";
                break;
            case 11:
                returnstring = "~/PayRoll/PayRollDefault.aspx";
                break;
            case 12:
                returnstring = "~/CompuXbrl/Default.aspx";
                break;
            case 13:
                returnstring = "";
                break;
            case 14:
                returnstring = "";
                break;
            case 15:
                // Party-selection links are built relative to the current folder without '~' and
                // carry an encrypted target form plus the switchboard as exit form.
                returnstring = "FrmSelectParty.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("FormName=" + redirM + "&ExitForm=~//Master//Forms//FrmSwitchBoard.aspx");
                break;
            case 16:
                returnstring = "~/Bill/Default.aspx";
                break;
            case 17:
                returnstring = "~/ChallanRegister/Default.aspx";
                break;
            case 18:
                returnstring = "~/Master/Forms/utilityForm.aspx?FromMaster=true";
                break;
            case 19:
                returnstring = "FrmSelectParty.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("FormName=~//ITForms//Default.aspx&ExitForm=~//Master//Forms//FrmSwitchBoard.aspx");
                break;
            case 20:
                returnstring = "FrmSelectParty.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("FormName=~//DepartmentalLetter//DefaultDL.aspx&ExitForm=~//Master//Forms//FrmSwitchBoard.aspx");
                break;
            case 21:
                returnstring = "~/ClientLetters/DefaultCL.aspx";
                break;
            case 22:
                // This one is written with '~', so the rewrite below converts it too.
                returnstring = "~/Master/Forms/FrmSelectParty.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("FormName=~//TAX//AIR//Default.aspx&ExitForm=~//Master//Forms//FrmSwitchBoard.aspx");
                break;
            case 23:
                returnstring = "~/Master/OfficeAssistance/Default.aspx";
                break;
            case 24:
                returnstring = "~/Master/Forms/FrmSetup.aspx";
                break;
            case 25:
            // reports and about us open the same reports page.
            case 26:
                returnstring = "~/Master/Reports/Reports.aspx";
                break;
        }
        #endregion
        if (returnstring.StartsWith("~"))
        {
            // For example, "~/Tax/Default.aspx" becomes "../../Tax/Default.aspx", a path two
            // folders up from the requesting page; values without a leading '~' are returned
            // unchanged.
            returnstring = "../.." + returnstring.Substring(1);
        }
        return returnstring;

    }
}
