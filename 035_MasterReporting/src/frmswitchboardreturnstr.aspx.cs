/*
 * Answers the switchboard when a software button is pressed, writing one line of four fields
 * joined by "#": a result code, a value, a survey string and the start year of the financial year.
 * When sessionSoftware is present, SetSession sets the financial year and software name in
 * session, checks network registration and loads feature rights. It then calls
 * returnSoftwareString, which turns the software id or button text into the page to open, or into
 * a permission message. setSurveyString runs afterwards on every request and may replace the
 * result code with 3 and point to a survey page whose return path is the value found earlier. The
 * result codes set here are 9 (nothing done), 1 (page found), 7 (refused) and 3 (survey due).
 */
#region USING DIRECTIVES

using System;
using System.Configuration;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Data.Common;
using CalriMex.CommFunctions;
using CommFunctions = CalriMex.CommFunctions;

#endregion

public partial class CalriMexV2_frmswitchboardreturnstr : System.Web.UI.Page
{
    #region VARIABLES

    /// <summary>
    /// The database connection is opened per page instance; SetSession uses it for the feature
    /// rights procedure.
    /// </summary>
    private Microsoft.Practices.EnterpriseLibrary.Data.Database db = SoltaLio.Common.GetDatabaseConnection(0, 0);
    /// <summary>
    /// These response parts and request values are shared between Page_Load, SetSession,
    /// returnSoftwareString and setSurveyString.
    /// </summary>
    string sRes, sValue,sOftWare,sButton,sSurveyStr;
    /// <summary>
    /// swIdR is the software id used for rights, which can differ from swId for the bill and air
    /// buttons. FinYrs stays 0 when SetSession does not run.
    /// </summary>
    int swId=-1, UserId,swIdR=-1,FinYrs;
    CommFunctions.frontEndFunctions frn = new CommFunctions.frontEndFunctions();
    CalriMex.CoUserSettings cus;
    CalriMex.CoUserSettings.seTtings sCus;

    #endregion

    #region EVENTS

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        cus = new CalriMex.CoUserSettings();
        sCus = new CalriMex.CoUserSettings.seTtings();

        UserId = Convert.ToInt32(Session["UserId"]);
        // Convert.ToInt16 gives 0 for a missing swid, which sends later code down its button-text
        // branches, and throws for text that is not a number.
        swId = Convert.ToInt16(Request.QueryString["swid"]);
        sCus = cus.getUserSetting(UserId);
        // These defaults stand when no software is chosen: result 9, value "NA" and an empty
        // survey string.
        sRes = "9";
        sValue = "NA";
        sSurveyStr = "";

        if (Request.QueryString["sessionSoftware"] != null)
        {
            sOftWare = Request.QueryString["sessionSoftware"];
            sButton = Request.QueryString["buttontext"];
            swIdR = swId;
            // The bill and air buttons look up rights under the fixed ids 15 and 19, whatever swid
            // was passed.
            switch (sButton.ToLower())
            {
                case "compubill":
                    swIdR = 15;
                    break;
                case "compuair":
                    swIdR = 19;
                    break;
            }
            SetSession();
        }

        // This runs after SetSession, so sValue already holds the target page when it is embedded
        // as the survey return path.
        setSurveyString();
        // A not-connected survey string itself contains "#", so that reply carries five fields
        // instead of four.
        Response.Write(sRes+"#"+sValue+"#"+sSurveyStr+"#"+FinYrs.ToString());
    }

    private void writeL(string sVlu)
    {
    }

    /// <summary>
    /// Decides whether a survey is due. It first checks a general survey, comparing the CoSurvay
    /// value of the setup table with Softwares.GetSurveyId(0), and then a per-software survey,
    /// comparing the row from usp_mst_softwaresurvey with GetSurveyId(swId). A due survey needs a
    /// CMS connection; with one, sSurveyStr becomes the survey page address with an encrypted query
    /// and sRes becomes 3.
    /// </summary>
    private void setSurveyString()
    {
       try
       {
            // Without a CMS user id no survey check runs, and the survey field carries this
            // message.
            if (CalriMex.CMSSettings.CmsUserId == null || System.DBNull.Value.Equals(CalriMex.CMSSettings.CmsUserId) || CalriMex.CMSSettings.CmsUserId == "")
            {
                sSurveyStr = "NA CMS Setting is Blank";
            }
            else
            {
                dataConnSQL DC = new dataConnSQL();
                frontEndFunctions frn = new frontEndFunctions();
                writeL("A");
                Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase = SoltaLio.Common.GetDatabaseConnection(0, 0);
                DataSet ds = CalriMex.CMSSettings.Mast_Setup();
                if (ds != null)
                {
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        writeL("B");
                        Int32 CoSurvayIp = 0;
                        // A DBNull value passes this test, but its text is empty, so TryParse
                        // fails and CoSurvayIp stays 0. That counts as older than any positive
                        // current survey id.
                        if (ds.Tables[0].Rows[0]["CoSurvay"] != null)
                        {
                            writeL("C");
                            Int32.TryParse(ds.Tables[0].Rows[0]["CoSurvay"].ToString(), out CoSurvayIp);
                            writeL("D");
                        }
                        writeL("Suvid:" + Softwares.GetSurveyId(0).ToString());
                        // The general survey takes precedence: when it is due, the method returns
                        // here and the per-software check is skipped.
                        if (CoSurvayIp < Softwares.GetSurveyId(0))
                        {
                            writeL("E");
                            string cnr = CalriMex.CoSettings.getCMSConnectionRequest();
                            // Any reply not starting with "OK" is treated as no connection, and
                            // the reply is appended after "#".
                            if (!cnr.StartsWith("OK"))
                            {
                                writeL("f");
                                sSurveyStr = "NA Internet Not Connected#" + cnr;
                            }
                            else
                            {
                                writeL("g");
                                // RetPath carries sValue as set by SetSession, and the whole query
                                // is encrypted with FQSEncrypt before it goes into the address.
                                string strReurl = "SwId=0" + "&RetPath=" + sValue;
                                strReurl = frn.FQSEncrypt(strReurl);
                                sSurveyStr = "../Master/Forms/FrmSoftwareSurveyAll.aspx?" + strReurl;
                                sRes = "3";
                            }
                            return;
                        }
                    }
                }
                writeL("h");
                // The letters written into sSurveyStr along the way are progress markers, each
                // replaced by a later one. The reply therefore shows how far the check got, e.g.
                // "A" when the result held no table or an empty one.
                DbCommand cmd = dataBase.GetStoredProcCommand("usp_mst_softwaresurvey");
                DataSet dt = CalriMex.PrideDorDb.ExecuteDataSet(dataBase, cmd);
                if (dt != null)
                {
                    sSurveyStr = "A";
                    if (dt.Tables.Count > 0)
                    {
                      if(dt.Tables[0].Rows.Count>0)
                        { 
                           sSurveyStr = "B";
                           DataView dv = dt.Tables[0].DefaultView;
                           // This keeps only the row for the current software; with swId 0 it
                           // looks for softwareid 0.
                           dv.RowFilter = "softwareid=" + swId.ToString();
                           if (dv.Count > 0)
                           {
                               // With a matching row the survey field becomes "B1~stored
                               // id~software id~current id". It stays that way when the stored
                               // survey id is not lower than the current one, meaning no survey is
                               // due.
                               sSurveyStr = "B1~" + dv[0]["surveyid"].ToString() + "~" + swId.ToString() + "~" + Softwares.GetSurveyId(swId).ToString();
                                if (dv[0]["surveyid"] != null)
                                {
                                    // Convert.ToInt16 throws for a DBNull survey id, and the catch
                                    // below turns that into an NA message.
                                    if (Convert.ToInt16(dv[0]["surveyid"]) < Softwares.GetSurveyId(swId))
                                    {
                                        sSurveyStr = "B2";
                                        string cnr = CalriMex.CoSettings.getCMSConnectionRequest();
                                        if (!cnr.StartsWith("OK"))
                                        {
                                            sSurveyStr = "B3";
                                            sSurveyStr = "NA Internet Not Connected#" + cnr;
                                        }
                                        else
                                        {
                                            sSurveyStr = "B4";
                                            // Unlike the general survey, this return path is
                                            // prefixed with "../".
                                            string strReurl = "SwId=" + swId.ToString() + "&RetPath=../" + sValue;
                                            strReurl = frn.FQSEncrypt(strReurl);
                                            sSurveyStr = "../Master/Forms/FrmSoftwareSurvey.aspx?" + strReurl;
                                            sRes = "3";
                                        }
                                    }
                                    else
                          { 
                                        Convert.ToInt16(dv[0]["surveyid"]);
                                        Softwares.GetSurveyId(swId);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // An empty survey table is filled from the software master with each
                            // software's survey id, so the next request has rows to compare; this
                            // request still reports "A".
                            DC.ExecNonQryText("insert into tbl_mst_softwaresurvey (softwareid,surveyid)" +
                      "select softwareid,surveyid from tblsoftwaremaster order by softwareid");
                        }
                    }
                }
            }
        }
        catch (Exception er) { 
            writeL(er.Message + er.StackTrace);
            sSurveyStr = "NA" + er.Message; 
        }
    }

   /// <summary>
   /// Sets the session for the chosen software and fills sRes and sValue. It returns false with
   /// code 7 when the network check fails. Otherwise it loads rights and returns true with code 1,
   /// or with the code that returnSoftwareString set.
   /// </summary>
   protected bool SetSession()
    {

        string sOftware = sOftWare;
        Session.Remove("ListForSw");

        // The year comes from SwYear for the software, using the query-string name before it is
        // replaced below. With no software id the year is one back, or two back before April: from
        // January to March two years are subtracted, from April on one.
        if (swId == (int)CommFunctions.sSoftwares.CompuSchedule) FinYrs = SwYear.GetYear(1); else if (swId > 0) FinYrs = SwYear.GetYear(sOftware);
        else
        { DateTime DT = DateTime.Now; DT = DT.AddYears(-1); if (DT.Month < 4) { DT = DT.AddYears(-1); } FinYrs = DT.Year; }



        if (swId > 0)
        {
            // The name is taken from the enum member and given a Compu prefix when it lacks one,
            // e.g. "VAT" becomes "CompuVat". A name already starting with Compu, in any letter
            // case, is kept as it is.
            sOftware = ((CommFunctions.sSoftwares)swId).ToString();
            if (!sOftware.ToUpper().StartsWith("COMPU")) sOftware = "Compu" + sOftware.ToUpper().Substring(0, 1) + sOftware.ToLower().Substring(1);
        }
        else if (sOftware.ToUpper() == "CLIENT MASTER") { sOftware = "MasterDatabase"; }
        else { sOftware = ""; };
        // For a FinYrs of N this stores "N-(N+1)"; for TDS, TDSAssYear also gets "(N+1)-(N+2)".
        Session["FinancialYear"] = FinYrs.ToString() + "-" + (FinYrs + 1).ToString();
        Session["Software"] = sOftware;
        // the TDS pages' year (the deductor master's database), as the picker's TDS choice sets it (Master_Forms_FrmSelect_Party)
        if (swId == (int)CommFunctions.sSoftwares.TDS) Session["TDSAssYear"] = (FinYrs + 1).ToString() + "-" + (FinYrs + 2).ToString();

        // Software 17, and a missing id, skip the network registration check. The check also runs
        // only once the current time is past a fixed cutoff.
        if (swId != 17 && swId > 0)
        {
            DateTime vDT = DateTime.Now;
            if (vDT.CompareTo(new DateTime(2011, 2, 1)) >= 1 )
            {
                // CheckForIP receives the software, the caller's address and the year. On refusal
                // the reply carries code 7 and a message naming the caller's address and the
                // HTTP_HOST header.
                if (!CalriMex.UserPermission.CheckForIP(swId, CalriMex.UserPermission.RemoteAddress, FinYrs.ToString()))
                {
                    string sHosName = "";
                    sHosName = Request.ServerVariables["HTTP_HOST"];
                    if (!CalriMex.UserPermission.CheckForIP(swId, CalriMex.UserPermission.RemoteAddress, FinYrs.ToString()))
                    {
                        sRes = "7";
                        sValue="The Software you have selected is not registered for this type of network! LOCAL:["+CalriMex.UserPermission.RemoteAddress+"] | SERVER: ["+ sHosName+"]";
                        return false;
                    }
                }
            }
        }
        string SwRights = "";

        int isOnline = 0;
        
        if (CalriMex.CoSettings.IsOnline) 
        {
            isOnline = 1;
        }


        // Rights are cached in session under the rights id followed by "SwRights", e.g.
        // "15SwRights" for the bill button, so the procedure runs once per software per session.
        if (Session[swIdR.ToString() + "SwRights"] != null)
        {
            
            SwRights = Session[swIdR.ToString() + "SwRights"].ToString();
        }
        else
        {
           
            System.Data.Common.DbCommand cmd = 
                db.GetStoredProcCommand("usp_coo_UserFeatureRights");
            db.AddInParameter(cmd, "@userid", System.Data.DbType.Int32, UserId);
            db.AddInParameter(cmd, "@Softwareid", System.Data.DbType.Int16, swIdR);
            db.AddInParameter(cmd, "@QryType", System.Data.DbType.Int16, 2);
            db.AddInParameter(cmd, "@isOnline", System.Data.DbType.Int16, isOnline);
            // isOnline and the TMPL flag go to usp_coo_UserFeatureRights with QryType 2, and the
            // first column of the first row is taken as the rights string.
            db.AddInParameter(cmd, "@isTmplApp", System.Data.DbType.Boolean, CalriMex.CoSettings.IsTMPLApplicable);

            DataSet ds = CalriMex.PrideDorDb.ExecuteDataSet(db, cmd);
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Only a returned row is cached. When the procedure returns no row,
                        // SwRights stays empty and the next request queries again.
                        SwRights = ds.Tables[0].Rows[0][0].ToString();
                        Session[swIdR.ToString() + "SwRights"] = SwRights;
                    }
                }
            }
        }
      
        // The shared SwRights key holds the rights of the most recently chosen software, and is
        // empty when none were found.
        Session["SwRights"] = SwRights;   
        sRes = "1";
        sValue = returnSoftwareString();
        return true;
    }
    
    /// <summary>
    /// Chooses the page to open for swId, or for the button text when swId is 0 or less, after
    /// checking the user's right for the mapped software. It sets sRes to 7 and returns a message
    /// when that right is missing, and returns an empty string when no page matches.
    /// </summary>
    private string returnSoftwareString()
    {
        string g = sButton;
        string r = "";
        byte cVer = 0;
        // Application["V2"] holds one character per software id; a "1" at the software's index
        // sends it to partyselection.aspx.
        if (Application["V2"] != null && Application["V2"].ToString() != "") cVer = 1;
        int nsid = swId;
        // Suggestion and client letter ids are mapped to their counterparts for the right check;
        // Form and Departmental map to themselves.
        switch (nsid)
        {
            case (int)CommFunctions.sSoftwares.CompuSuggestion:
                nsid = (int)CommFunctions.sSoftwares.Suggestions;
                break;
            case (int)CommFunctions.sSoftwares.Form:
                nsid = (int)CommFunctions.sSoftwares.Form;
                break;
            case (int)CommFunctions.sSoftwares.Departmental:
                nsid = (int)CommFunctions.sSoftwares.Departmental;
                break;
            case (int)CommFunctions.sSoftwares.CompuClientLetter:
                nsid = (int)CommFunctions.sSoftwares.ClientLetter;
                break;

        }
        string StrSw = "";
        // With no software id, only the bill button gets an id, so its right can be checked; other
        // buttons skip the check.
        if (nsid <= 0)
        {
            switch (g.ToLower())
            {
                case "compubill":
                    nsid = (int)sSoftwares.Bill;
                    StrSw = "Bill";
                    break;

            }
        }
        // The right number is the software id minus one, e.g. software id 5 checks right 4.
        if (nsid > 0 && !CalriMex.UserPermission.Get(nsid - 1))
        {
            sRes = "7";
            string sw = ((CommFunctions.sSoftwares)nsid).ToString();
            // The message names the enum member, except that Bill takes the button's "Bill" text
            // and UTILITIES is shown as "Sft".
            switch ((CommFunctions.sSoftwares)nsid)
            {
                case CommFunctions.sSoftwares.Bill:
                    if (StrSw != "") sw = StrSw;
                    break;
                case CommFunctions.sSoftwares.UTILITIES:
                    sw = "Sft";
                    break;
            }
            return "You do not have Permission of " + sw;
        }
        if (swId > 0)
        {
            // Ids 1 and 2 and the mailbox id 15 are routed before the V2 flags are read. Substring
            // throws when the flag string is not longer than swId. The mailbox addresses add the
            // current tick count, so each one differs.
            if (swId == 1 || swId == 2)
                r = "../CalriMexV2/partyselection.aspx?swId=" + swId;
            else if (swId == 15)
               r = "../MailManager/MailBox.aspx?" + DateTime.Now.Ticks;   
            else if ( cVer == 1 && Application["V2"].ToString().Substring(swId, 1) == "1")
                r = "../CalriMexV2/partyselection.aspx?swId=" + swId;
            else
            {
                // The remaining ids map to their start pages; entries set to an empty string, and
                // ids not listed, return no page.
                switch (swId)
                {
                    case (int)CommFunctions.sSoftwares.Form:
                       r = "";
                        break;
                    case (int)CommFunctions.sSoftwares.Departmental:
                        r = "";
                        break;
                    case (int)sSoftwares.Tax:
                        r = "../Tax/Default.aspx";
                        break;
                    case (int)sSoftwares.TDS:
                        r = "../TDS/Home.aspx";
                        break;
                    case (int)sSoftwares.BAL:
                        r = "../QuareVex/Default.aspx";
                        break;
                    case (int)sSoftwares.FBT:
                        r = "../CompuFbt/Default.aspx";
                        break;
                    case (int)sSoftwares.Serve:
                        r = "../CompuServe/Default.aspx";
                        break;
                    case (int)sSoftwares.VAT:
                        r = "../CyleTec/Default.aspx";
                        break;
                    case (int)sSoftwares.ROC:
                        r = "../CompuRoc/default.aspx";
                        break;
                    case (int)sSoftwares.Cma:
                        r = "../Compucma/CMA_StartUpPage.aspx";
                        break;
                    case (int)sSoftwares.CompuScheduleIII:
                        r = "";
                        break;
                    case (int)sSoftwares.Chk:
                        r = "../CompuChk/Default.aspx";
                        break;
                    case (int)sSoftwares.XBRL:
                        r = "../CompuXbrl/Default.aspx";
                        break;
                    case (int)sSoftwares.PayRoll:
                        r = "../PayRoll/PayRollDefault.aspx";
                        break;
                    case (int)sSoftwares.CompuSchedule:
                        // The schedule software, and the air button below, open the party picker
                        // with an encrypted query that names the form to open and the switchboard
                        // as the exit page.
                        r = "../Master/Forms/FrmSelectParty.aspx?" +
                         CalriMex.Function.QueryStringEncryption.EncryptQueryString("FormName=~//compudms//default.aspx&ExitForm=~//CalriMexV2//switchboard.aspx");
                        break;
                    case (int)sSoftwares.All:
                        r = "";
                        break;
                    case (int)sSoftwares.Air:
                        r = "";
                        break;
                    case (int)sSoftwares.Mail:
                        r = "../MailManager/MailBox.aspx?" + DateTime.Now.Ticks;
                        break;
                    case (int)sSoftwares.UTILITIES:
                        r = "../compugst/default.aspx";
                        break;
                    case (int)sSoftwares.SFTWRENAME:
                        r = "../compusft/default.htm";
                        break;
                }
            }
        }
        else
        {
            // With no software id, the lower-cased button text chooses the page. Forms, online
            // forms and departmental letter go through partyselection with swId 999 and an
            // encrypted target form.
            switch (g.ToLower())
            {
                case "suggestions":
                    r = "../Master/Forms/Cms_Suggestions.aspx";
                    break;
                case "compuform":
                    r = "";
                    break;
                case "compuscan":
                    r = "";
                    break;
                case "client master":
                    r = "../CalriMexV2/partyselection.aspx?swId=0";
                    break;
                case "compubill":
                    r = "../Bill/Default.aspx";
                    break;
                case "challan":
                    r = "../ChallanRegister/Default.aspx";
                    break;
                case "utility":
                    r = "../Master/Forms/utilityForm.aspx?FromMaster=true";
                    break;
                case "forms":
                    r = "../CalriMexV2/partyselection.aspx?swId=999&addc=yes&" +
               CalriMex.Function.QueryStringEncryption.EncryptQueryString("FormName=~//ITForms//Default.aspx&ExitForm=~//CalriMexV2//switchboard.aspx");
                    break;
                case "online forms":
                    r = "../CalriMexV2/partyselection.aspx?swId=999&addc=yes&" +
               CalriMex.Function.QueryStringEncryption.EncryptQueryString("FormName=~//CompuForms//Forms//Default.aspx&ExitForm=~//CalriMexV2//switchboard.aspx");
                    break;
                case "departmental letter":
                    r = "../CalriMexV2/partyselection.aspx?swId=999&addc=yes&" +
               CalriMex.Function.QueryStringEncryption.EncryptQueryString("FormName=~//DepartmentalLetter//DefaultDL.aspx&ExitForm=~//CalriMexV2//switchboard.aspx");
                    break;
                case "client letter":
                    r = "../ClientLetters/DefaultCL.aspx";
                    break;
                case "compuair":
                    r = "../Master/Forms/FrmSelectParty.aspx?" +
                    CalriMex.Function.QueryStringEncryption.EncryptQueryString("FormName=~//TAX//AIR//Default.aspx&ExitForm=~//CalriMexV2//switchboard.aspx");
                    break;
                case "office assistance":
                    r = "../Master/OfficeAssistance/Default.aspx";
                    break;
                case "setup":
                    r = "../Master/Forms/FrmSetup.aspx";
                    break;
                case "mail":
                    r = "../MailManager/MailBox.aspx?" + DateTime.Now.Ticks;
                    break;
                case "reports":
                    r = "../Master/Reports/Reports.aspx";
                    break;
                case "about us":
                    r = "../Master/Reports/Reports.aspx";
                    break;
            }

        }

        return r;
    }

    #endregion
}
