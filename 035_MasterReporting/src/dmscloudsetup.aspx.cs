/*
 * Runs the document cloud sync setup page, and also answers query-string requests directly with
 * plain-text replies. When the query string has values and a session user exists, RqType picks one
 * action, and each action writes its reply and ends the response. The actions are: validate a
 * domain; delete parties or render party lists through usp_co_DocSyncSetup; set a "don't ask"
 * flag; or register a domain or trial through ValidateUpdateDomain and uspMast_Setup. A normal
 * page request fills the form from the master setup row, binds the software, year and party
 * repeaters, and sets hidden fields for validation state and software version. Each write to
 * uspMast_Setup is followed by CMSSettings.ResetValues.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using CalriMex.CommFunctions;

using System.Collections.Specialized;
using System.Web.Hosting;
using Newtonsoft.Json;

using System.Data.SqlClient;
using System.Data.OleDb;
public partial class CalriMexV2_setup_dmscloudsetup : System.Web.UI.Page
{
    /// <summary>
    /// A copy of the query string, taken at load, that every handler reads from.
    /// </summary>
    NameValueCollection q; 
    CalriMex.CommFunctions.dataConnSQL dcn;
    System.Data.DataView dvList;
    /// <summary>
    /// dvList and dvSelected are kept as fields because rptData_ItemDataBound filters them for each
    /// repeater row. They are assigned only when the software query returns rows.
    /// </summary>
    System.Data.DataView dvSelected;
    protected void Page_Load(object sender, EventArgs e)
    {
        q = new NameValueCollection(Request.QueryString);

        // A request with an unknown RqType, or with a query string but no session user, falls
        // through to normal page processing.
        if (q.Count > 0 && Session["UserId"] != null)
        {
            if (q["RqType"] == "ValidateDomain")
            {
                string _domain = q["domain"];
                string _auto = q["auto"];
                string _retstr = "";
                // Passing updateDomain as false sends sWillupdate "a", so the domain is only
                // checked and nothing is updated. Three extra tildes are appended to the reply.
                _retstr = ValidateUpdateDomain(_domain, _auto, false);
                Response.Clear(); Response.Write(_retstr + "~~~"); Response.End();
            }
            else if (q["RqType"] == "DeleteParty")
            {
                dcn = new CalriMex.CommFunctions.dataConnSQL();
                // Exec type 45 is sent with the "parties" value after single quotes are stripped
                // from it. The reply is "Successfully Deleted" only when dcn.LastError is empty;
                // otherwise it is the error text.
                DataSet dsParties = dcn.FillDataset("usp_co_DocSyncSetup", "@exec_type~@Parties", new object[] { 45, q["parties"].Replace("'", "") });
                string _err = Convert.ToString(dcn.LastError);
                Response.Clear(); Response.Write(string.IsNullOrEmpty(_err) ? "Successfully Deleted" : _err); Response.End();
            }
            else if (q["RqType"] == "GetPartyList")
            {
                dcn = new CalriMex.CommFunctions.dataConnSQL(); int _on = 4;
                // By default this uses exec type 4 and the rptPartyList repeater. An RqOn value of
                // "44" switches to exec type 44 and the licensed-party repeater.
                if (q["RqOn"] != null && q["RqOn"].ToLower() == "44") _on = 44;
                DataSet dsParties = dcn.FillDataset("usp_co_DocSyncSetup", "@exec_type~@Parties", new object[] { _on, q["parties"].Replace("'", "") });
                System.IO.StringWriter sw = new System.IO.StringWriter();
                System.Web.UI.HtmlTextWriter w = new System.Web.UI.HtmlTextWriter(sw);
                if (_on == 4)
                {
                    rptPartyList.DataSource = dsParties.Tables[0];
                    rptPartyList.DataBind();
                    // The repeater is rendered into a string writer, and the resulting HTML
                    // fragment is sent as the whole reply.
                    rptPartyList.RenderControl(w);
                }
                else
                {
                    rptPartyListLicenced.DataSource = dsParties.Tables[0];
                    rptPartyListLicenced.DataBind();
                    rptPartyListLicenced.RenderControl(w);
                }
                Response.Clear();
                Response.Write(sw.ToString());
                Response.End();
            }
            else if (q["RqType"] == "dontAsk")
            {
                dcn = new CalriMex.CommFunctions.dataConnSQL();
                // QType 22 is sent with no other parameters, and the reply is always "R01~OK".
                dcn.ExecNonQry("uspMast_Setup", "@QType", new object[] { 22 });
                CMSSettings.ResetValues();
                Response.Clear(); Response.Write("R01~OK"); Response.End();
            }
            else if (q["RqType"] == "SetupDomain")
            {
                if (Request.Form.Count > 0)
                {
                    string _postedData = Request.Form[0];
                }
                string _domain = q["domain"];
                CMSSettings.Mast_Setup();
                string _retstr = "R01~OK";

                // Passing auto as "no" means the remote service is queried unless the domain fails
                // the local checks. Only a reply starting with R01 stores the domain, using QType
                // 7. The reply sent back ends with "~".
                _retstr = ValidateUpdateDomain(_domain, "no", true);

                if (_retstr.StartsWith("R01"))
                {
                    dcn = new CalriMex.CommFunctions.dataConnSQL();
                    dcn.ExecNonQry("uspMast_Setup", "@Qtype~@cmsDomain", new object[] { 7, _domain });
                    CMSSettings.ResetValues();
                }

                Response.Clear(); Response.Write(_retstr + "~"); Response.End();
            }
            else if (q["RqType"] == "SetupTrial")
            {
                string _postedData = "";
                if (Request.Form.Count > 0)
                {
                    _postedData = Request.Form[0];
                }
                string _domain = q["domain"];
                DataSet ds = CMSSettings.Mast_Setup();
                string _retstr = "R01~OK";

                // The domain is validated again when DmsSyncSetup is empty, is 1 or 3, or the
                // requested domain differs from the stored one, ignoring case. Otherwise _retstr
                // stays "R01~OK" and only the posted parties are saved.
                if (ds.Tables[0].Rows[0]["DmsSyncSetup"] == DBNull.Value || ds.Tables[0].Rows[0]["DmsSyncSetup"] == null || ds.Tables[0].Rows[0]["DmsSyncSetup"].ToString() == "1" || ds.Tables[0].Rows[0]["DmsSyncSetup"].ToString() == "3" || !CMSSettings.CmsDomain.ToLower().Equals(_domain.ToLower()))
                {
                    _retstr = ValidateUpdateDomain(_domain, "no", true);

                    if (_retstr.StartsWith("R01"))
                    {
                        string[] cloudRet = _retstr.Split('~');
                        // A reply with more than seven tilde fields is stored with QType 20,
                        // together with the full reply and the domain. Field 7 becomes
                        // CloudSetupType, with "0" mapped to "2"; for example, "R01~a~b~c~d~e~f~0"
                        // stores 2.
                        if (cloudRet.Length > 7)
                        {
                            string syncpackage = cloudRet[7]; string syncresponse = _retstr;
                            if (syncpackage == "0") syncpackage = "2";
                            dcn = new CalriMex.CommFunctions.dataConnSQL();
                            dcn.ExecNonQry("uspMast_Setup", "@QType~@CloudSetupType~@CloudResponse~@cmsDomain", new object[] { 20, syncpackage, syncresponse, _domain });
                            CMSSettings.ResetValues();
                        }
                        else if (cloudRet.Length == 3)
                        {
                            // For a reply of exactly three fields, field 2 is checked for two
                            // phrases. Both cases store the reply with QType 21 and change the
                            // result to R89, which the check below lets through, so posted parties
                            // are still saved.
                            if (cloudRet[2].ToLower().Contains("email has been sent to your emailid"))
                            {
                                dcn = new CalriMex.CommFunctions.dataConnSQL();
                                dcn.ExecNonQry("uspMast_Setup", "@QType~@CloudResponse~@cmsDomain", new object[] { 21, _retstr, _domain });
                                string sInfo = "";
                                try
                                {
                                    // Replacing "emailid" and "for" with '#' keeps the text
                                    // between the first two marks. For example, "...emailid ABC
                                    // for..." gives " ABC ". If the split fails, sInfo stays
                                    // empty. The replacements are case-sensitive, unlike the
                                    // Contains check above.
                                    sInfo = cloudRet[2].Replace("emailid", "#").Replace("for", "#").Split('#')[1];
                                }
                                catch { }
                                _retstr = "R89~" + cloudRet[2] + "~" + sInfo;
                                CMSSettings.ResetValues();
                            }
                            else if (cloudRet[2].ToLower().Contains("error occured during process"))
                            {
                                dcn = new CalriMex.CommFunctions.dataConnSQL();
                                dcn.ExecNonQry("uspMast_Setup", "@QType~@CloudResponse~@cmsDomain", new object[] { 21, _retstr, _domain });
                                _retstr = "R89~" + cloudRet[2];
                                CMSSettings.ResetValues();
                            }
                        }
                    }
                }

                // Any result other than R01 or R89 is written as it is, and Response.End stops
                // processing before parties are saved.
                if (!_retstr.StartsWith("R01"))
                {
                    if(!_retstr.StartsWith("R89"))
                    {
                        Response.Clear(); Response.Write(_retstr); Response.End();
                    }
                }
                int upcount = 0;
                if (_postedData != "")
                {
                    System.IO.StringReader _oSR2 = new System.IO.StringReader(_postedData);
                    JsonSerializer oJS2 = new JsonSerializer();

                    // The first posted form field is read as a JSON array into a DataTable. Naming
                    // the dataset "d" and the table "t" makes GetXml produce <d><t>…</t></d>,
                    // which is sent with exec type 5.
                    DataTable oDT2 = (DataTable)oJS2.Deserialize(_oSR2, typeof(DataTable));
                    DataSet _dsTrials = new DataSet();
                    _dsTrials.Tables.Add(oDT2);
                    oDT2.TableName = "t";
                    _dsTrials.DataSetName = "d";

                    dcn = new CalriMex.CommFunctions.dataConnSQL();
                    upcount = dcn.ExecNonQry("usp_co_DocSyncSetup", "@exec_type~@Parties", new object[] { 5, _dsTrials.GetXml() });
                }

                // The reply is the result string, then "~", then the value ExecNonQry returned, or
                // 0 when nothing was posted.
                Response.Clear(); Response.Write(_retstr + "~" + upcount); Response.End();
            }
        }

        CMSSettings.ResetValues();
        if (Session["UserId"] == null)
        {
            // This is also reached by query-string requests made without a session user, because
            // the handlers above require Session["UserId"].
            Response.Redirect("~/Default.aspx");
        }
        if (!IsPostBack)
        {
            btnDontAsk.Visible = false;
            DataSet ds = CMSSettings.Mast_Setup();
            txtDomain.Text = ds.Tables[0].Rows[0]["cmsdomain"].ToString();
            hdnOldDomain.Value = ds.Tables[0].Rows[0]["cmsdomain"].ToString();
            ltrEmail.Text = ds.Tables[0].Rows[0]["cmsemail"].ToString();
            // An empty DmsSyncSetup sets hdnVal to 1 and hdnValidateStatus to 0; any stored value
            // gives 0 and 1. btnDontAsk stays hidden in both cases.
            if (ds.Tables[0].Rows[0]["DmsSyncSetup"] == DBNull.Value || ds.Tables[0].Rows[0]["DmsSyncSetup"] == null)
            {
                hdnVal.Value = "1"; hdnValidateStatus.Value = "0";
            }
            else { hdnVal.Value = "0"; hdnValidateStatus.Value = "1";btnDontAsk.Visible = false; }
            // While setup is still empty and the saved cloud response says an email was sent,
            // field 2 of that saved tilde reply (stored with QType 21 above) is shown as a remark.
            if (ds.Tables[0].Rows[0]["DmsSyncSetup"] == DBNull.Value && ds.Tables[0].Rows[0]["Cloudresponse"].ToString().ToLower().Contains("email has been sent to your emailid"))
            {
                string[] cloudRet = ds.Tables[0].Rows[0]["Cloudresponse"].ToString().Split('~');
                lblRemark.Text = cloudRet[2];
            }

            dcn = new CalriMex.CommFunctions.dataConnSQL();
            // The code expects exec type 3 to return at least four tables when table 0 has rows.
            // They are used as: software-year rows, saved selections, parties, and licensed
            // parties.
            DataSet dsSoftwares = dcn.FillDataset("usp_co_DocSyncSetup", "@exec_type", new object[] { 3 });

            if (dsSoftwares != null && dsSoftwares.Tables.Count > 0)
            {
                if (dsSoftwares.Tables[0].Rows.Count > 0)
                {
                    System.Data.DataView dv = dsSoftwares.Tables[0].DefaultView;
                    dvList = dsSoftwares.Tables[0].DefaultView;
                    dvSelected = dsSoftwares.Tables[1].DefaultView;

                    // rptData gets one row per distinct software. The handler is attached before
                    // DataBind so that it fills each row's dropdowns from the full year list in
                    // dvList.
                    DataTable dt = dv.ToTable(true, new string[] { "SoftwareId", "SoftwareName", "FName" });
                    rptData.ItemDataBound += new RepeaterItemEventHandler(rptData_ItemDataBound);
                    rptData.DataSource = dt;
                    rptData.DataBind();
                    rptPartyList.DataSource = dsSoftwares.Tables[2];
                    rptPartyList.DataBind();
                    rptPartyListLicenced.DataSource = dsSoftwares.Tables[3];
                    rptPartyListLicenced.DataBind();
                }
            }

            // hdnSwVer is "0" when no installed year is found. It is "554" when the installed year
            // is older than both the latest year and the current year, and either it is April or
            // later or the installed year is at least two years back. Otherwise it is "232". For
            // example, an installed year one behind the current year gives "554" only from April
            // onward.
            int _ver = UserPermission.getInstalledSwYear((int)CalriMex.CommFunctions.sSoftwares.All);
            int _latestver = UserPermission.UpdatedYear(CalriMex.CommFunctions.sSoftwares.All);
            if (_ver <= 0)
            {
                hdnSwVer.Value = "0";
            }
            else if (_ver < _latestver && _ver < DateTime.Now.Year && (DateTime.Now.Month >= 4 || _ver < (DateTime.Now.Year - 1)))
            {
                hdnSwVer.Value = "554";
            }
            else
            {
                hdnSwVer.Value = "232";
            }
        }
        string _returnUrl = "../switchboard.aspx";
        if (q["ReturnUrl"] != null)
        {
            // A ReturnUrl query value replaces the default and is resolved to a client URL. The
            // result is kept in the button's "go" attribute, and the click returns false so there
            // is no postback.
            _returnUrl = this.Page.ResolveClientUrl(q["ReturnUrl"]);
        }
        btnSkip.OnClientClick = "goSkip();return false;";
        btnSkip.Attributes.Add("go", _returnUrl);
    }
    /// <summary>
    /// Sets sWillupdate to "sWUpd" when auto is "not" and updating (auto is then treated as "no"),
    /// to "sWUpdSM" for other updates, and to "a" for a check only. Local checks come next: a name
    /// from the fixed list gives R04, and a length of 6 or less (except "gra") gives "04~…", which
    /// overrides R04. The remote ValidateSubDomain call is made only when auto is "no" and no local
    /// check failed. An empty result becomes "R01~Success", and a reply containing "domain
    /// available" becomes "R01~Domain Allotted~". For example, auto "yes" with "abcdefg" makes no
    /// remote call and returns "R01~Success".
    /// </summary>
    private string ValidateUpdateDomain(string sDomain, string auto,bool updateDomain)
    {
        string resMethod = "ValidateSubDomain";

        string wills = "a";
        if (auto == "not" && updateDomain) { auto = "no"; wills = "sWUpd"; }
        else if (updateDomain) wills = "sWUpdSM";
        string reqParm = "sUser=" + CMSSettings.CmsUserId + "&sBelvanex=" + CMSSettings.CmsPassword + "&sDomain=" + sDomain + "&sWillupdate=" + wills;
        string response = "";

        string partiesname = "register~information~server~cyravel~computds~compuserve~cyletec~compupay~payroll~compudms~compuroc~compucma~compuchk~quarevex~compubill~calrimex~calrimexonline~cyravelonline~compuxbrl~compufbt~compuair~licence~compuwatch~wildcard";
        if (Array.IndexOf(partiesname.Split('~'), sDomain) >= 0) response = "R04~The Domain / Consultant ID you are requested is not Available. Please Try another Consultant ID~~~";
        if (sDomain.Length <= 6 && sDomain != "gra") response = "04~Domain Should More then 6 Characters";
        if (auto == "no" && response == "")
        {
            string sUrl = "http://localhost/cms/Webservice.asmx";
            sUrl = CMSSettings.CmsWebPath;
            sUrl = "http://registry.example/webservice.asmx";
            response = CoSettings.sendWebServiceRequest(sUrl, resMethod, reqParm);
            CoSettings.Writefile("WebRequest Result :" + response);
        }
        if (response == "") response = "R01~Success";
        if (response.ToLower().Contains("domain available")) response = "R01~Domain Allotted~";
        return response;
    }

    /// <summary>
    /// For each data row, filters dvList by that row's SoftwareId, binds ddlYears to its years, and
    /// puts "Select" with an empty value first. It then filters dvSelected by SoftId and preselects
    /// the saved DefaultYear and No_Of_Years when they appear in the lists. The views are shared,
    /// so each dropdown must bind before the next item changes the RowFilter.
    /// </summary>
    private void rptData_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
        {
            DropDownList cbYears = (DropDownList)e.Item.FindControl("ddlYears");
            DropDownList cbNo = (DropDownList)e.Item.FindControl("ddlNo");
            dvList.RowFilter = "SoftwareId=" + ((DataRowView)e.Item.DataItem)["SoftwareId"].ToString();
            cbYears.DataTextField = "Year";
            cbYears.DataValueField = "Year";
            cbYears.DataSource = dvList;
            cbYears.DataBind();
            cbYears.Items.Insert(0, new ListItem("Select", ""));

            dvSelected.RowFilter = "SoftId=" + ((DataRowView)e.Item.DataItem)["SoftwareId"].ToString();
            if (dvSelected.Count > 0)
            {
                DataRowView drSelecte = dvSelected[0];
                if (cbYears.Items.FindByValue(drSelecte["DefaultYear"].ToString()) != null) cbYears.Items.FindByValue(drSelecte["DefaultYear"].ToString()).Selected = true;
                if (cbNo.Items.FindByValue(drSelecte["No_Of_Years"].ToString()) != null) cbNo.Items.FindByValue(drSelecte["No_Of_Years"].ToString()).Selected = true;
            }
        }
    }
}
