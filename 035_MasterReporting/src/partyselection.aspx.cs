/*
 * Prepares a party-selection page for the software id in the query string, and sends users with no
 * session login, or with an id that has no software name, to other pages. The query string is
 * decoded into RQStr. Per-user sort and record-count defaults are read once per session from a
 * stored procedure and kept in Session. For ids 999 and 998, the navigation targets and software
 * number pass between the query string and Session. The gathered values fill hidden fields and a
 * startup script that embeds the selection object and calls SetSoftware on the client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Specialized;
using CalriMex.CommFunctions;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Data.OleDb;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.VisualBasic;

public partial class CalriMexV2_partyselection : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Holds the decoded query string, rebuilt on every Page_Load before any key is read.
    /// </summary>
    private NameValueCollection RQStr;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.Redirect(string) ends the request, so nothing below runs for a visitor without
        // a userid in Session.
        if (Session["userid"] == null)
        {
            Response.Redirect("~/Default.aspx");
        }
        // Callers send FormName and ExitForm plain or encrypted (frmswitchboardreturnstr, ReturnFilingFormNw).
        RQStr = new CalriMex.Function.QueryStringEncryption(Request.QueryString.ToString(), true).QueryString;
        if (!string.IsNullOrEmpty(RQStr["swId"]))
        {
            int Sw;
            // A non-numeric swId leaves Sw at 0, and 0 is then passed to the name lookup.
            int.TryParse(RQStr["swId"], out Sw);

            string softwareName = PartySelectionHelper.GetSoftwareName(Sw);
            if (string.IsNullOrEmpty(softwareName))
            {
                Response.Redirect("switchboard.aspx");
                return;
            }
            if (Session["swId"] != null)
                Session.Remove("swId");
            frontEndFunctions fnMisc = new frontEndFunctions();
            fnMisc.SetForCMSWindow(HLnk_Know_Bank, 2);
            // Defaults are fetched only while SPSortOrder is missing from Session. If the
            // procedure returns no rows, the key stays unset, the query repeats on the next load,
            // and the hidden fields below fall back to "0".
            if (Session["SPSortOrder"] == null)
            {
                Database db;
                DbCommand dCmd;
                db = SoltaLio.Common.GetDatabaseConnection(0, 0);
                dCmd = db.GetStoredProcCommand("usp_Coo_DefaultSetup");
                db.AddInParameter(dCmd, "@UserId", DbType.Int32, Convert.ToInt32(Session["userid"]));
                DataSet dsDefaultFormatIds = null;
                dsDefaultFormatIds = db.ExecuteDataSet(dCmd);
                if (dsDefaultFormatIds != null && dsDefaultFormatIds.Tables.Count > 0 && dsDefaultFormatIds.Tables[0].Rows.Count > 0)
                {
                    Session["SPSortOrder"] = dsDefaultFormatIds.Tables[0].Rows[0]["SortIdx"].ToString();
                    // hideRecordCount is copied only when the result has that column; otherwise
                    // any earlier session value stays as it was.
                    if (dsDefaultFormatIds.Tables[0].Columns.Contains("hideRecordCount"))
                        Session["hideRecordCount"] = dsDefaultFormatIds.Tables[0].Rows[0]["hideRecordCount"].ToString();
                }

            }
            // TmSw starts as the requested id and changes only for 999 and 998. It feeds hdnSoft
            // and the sw value in the embedded markup, while SetSoftware still receives Sw.
            int TmSw = Sw;
            if (Sw == 999 || Sw == 998)
            {

                // A query-string value wins and is saved to Session. Without one, the saved value
                // is used once and then removed, so a further load without the parameter finds
                // nothing saved. The Replace collapses doubled slashes, so "a//b.aspx" becomes
                // "a/b.aspx".
                if (RQStr["Formname"] != null)
                {
                    hdnFrom.Value = RQStr["Formname"];
                    hdnFrom.Value = hdnFrom.Value.Replace("//", "/");
                    Session["NextFormUrl"] = hdnFrom.Value;

                }
                else if (Session["NextFormUrl"] != null)
                {
                    hdnFrom.Value = Session["NextFormUrl"].ToString();
                    Session.Remove("NextFormUrl");
                }


                // Follows the same rule as Formname: a query value is saved, and a session value
                // is used once.
                if (RQStr["ExitForm"] != null)
                {
                    hdnExit.Value = RQStr["ExitForm"];
                    hdnExit.Value=hdnExit.Value.Replace("//","/");
                    Session["ExitForm"] = hdnExit.Value;
                }
                else if (Session["ExitForm"] != null)
                {                   
                        hdnExit.Value = Session["ExitForm"].ToString();
                        Session.Remove("ExitForm");              

                }

                // When ListForSw is set it takes precedence, and SoftNo is not read from the query
                // or Session.
                if (Session["ListForSw"] != null)
                {
                    string sfor = Session["ListForSw"].ToString();
                    // For example, "CompuTds" loses "Compu" and upper-cases to "TDS", giving TmSw
                    // 2. Replace is case-sensitive, so "compuTDS" becomes "COMPUTDS", matches no
                    // case, and TmSw stays Sw.
                    sfor = sfor.Replace("Compu", "").ToUpper();
                    switch (sfor)
                    {
                        case "TAX":
                            TmSw = 1;
                            break;
                        case "TDS":
                            TmSw = 2;
                            break;
                        case "FBT":
                            TmSw = 4;
                            break;
                        case "SERVE":
                            TmSw = 5;
                            break;
                        case "VAT":
                            TmSw = 6;
                            break;
                    }
                }
                else if (RQStr["SoftNo"] != null)
                {
                    hdnSoft.Value = RQStr["SoftNo"];
                    Session["SoftNo"] = hdnSoft.Value;
                }
                else if (Session["SoftNo"] != null)
                {
                    hdnSoft.Value = Session["SoftNo"].ToString();
                    Session.Remove("SoftNo");
                }
            }
            hdnSoft.Value = TmSw.ToString();
            hdnSortCol.Value = Session["SPSortOrder"] != null ? Session["SPSortOrder"].ToString() : "0";
            hdnhideRecordCount.Value = Session["hideRecordCount"] != null ? Session["hideRecordCount"].ToString() : "0";
            // Passed to the client script as flashExist to say whether the embedded file exists on
            // the server.
            bool Flag = System.IO.File.Exists(Server.MapPath("~/Master/Forms/SelectParty.swf"));
            string temp = "SetSoftware(" + Sw + ",1)";
            // {0} is the sort column and {1} is TmSw; both go into the object's flashVars, for
            // example sortColumn=0&sw=2.
            string sFlash = string.Format("var flashHTML=\"<object id='swfSelectParty' classid='clsid:D27CDB6E-AE6D-11cf-96B8-444553540000' height='100%' width='100%'><param name='wmode' value='opaque'/><param name='src' value='../Master/Forms/SelectParty.swf'/><param name='flashVars' value='sortColumn={0}&sw={1}'/>  <embed style='z-index:0;' allowscriptaccess='always' wmode='opaque' allowfullscreen='true'  type='application/x-shockwave-flash' name='swfSelectParty' id='swfSelectPartyE' src='../Master/Forms/SelectParty.swf' height='100%' width='100%' flashVars='sortColumn={0}&sw={1}'>  </object>\";", hdnSortCol.Value, TmSw.ToString());
            string src = "var V2App='" + Application["V2"].ToString() + "'; var flashExist=" + Flag.ToString().ToLower() + "; var sSelectPartyPath='" + this.Page.ResolveClientUrl("~/CalriMexV2/FrmSelectPartyXML.aspx") + "'; var sXsltPath='" + this.Page.ResolveClientUrl("~/CalriMexV2/selectparty_xslt.xml") + "' ";
            // The joined order declares flashHTML and the path variables before SetSoftware(Sw,1)
            // runs. The page ClientID serves as the registration key, and true wraps the text in
            // script tags.
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, sFlash + "\n\n" + src + "\n\n" + temp, true);
        }
        else
        {
            Response.Redirect("switchboard.aspx");
        }
        // Reached only when no redirect happened. The cache entry named by UsSwCodeKey is evicted
        // and the key cleared, so a later load does not remove it again.
        string sCacheKey = "";
        if (Session["UsSwCodeKey"] != null)
        {
            sCacheKey = Session["UsSwCodeKey"].ToString();
            Cache.Remove(sCacheKey);
            Session["UsSwCodeKey"] = null;
        }
       
    }
    /// <summary>
    /// Hides the base Profile; the cast throws InvalidCastException if the context profile is not a
    /// DefaultProfile.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }
    protected new System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return Context.ApplicationInstance;
        }
    }
}
