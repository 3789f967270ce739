/*
 * Handles three CMS setup actions: a remote subdomain check, saving the domain, and an IP update
 * call. Any request with a query string is answered with the raw reply of a remote subdomain check
 * followed by "~~~", and skips the rest of Page_Load. Other requests reset CMSSettings and, on
 * first load, pick one of two views depending on whether CMS settings exist. The save button
 * stores the domain through a stored procedure, resets the settings and reloads frmsetup.aspx. The
 * IP button sends a GET with the stored credentials plus an optional port from
 * Coserver/Config.xml, then shows the status, message and IP from the XML reply.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;
using System.Web;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;


public partial class Master_Forms_EvdeLioetup : System.Web.UI.Page
{
    frontEndFunctions frn;
    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new frontEndFunctions(2);
        frn.ManagePageKeyDown(this.Page);

        #region for checking subdomain already exist or not
        // Any query string parameter, not only "domain", turns the request into a subdomain check.
        if (Request.QueryString.Count > 0)
        {
            System.Collections.Specialized.NameValueCollection nv = Request.QueryString;
            // sFor is sent as sWillupdate: "a" by default, "sWUpd" when forsave=1.
            string sFor = "a";
            string sUser = CalriMex.CMSSettings.CmsUserId;
            string sPass = CalriMex.CMSSettings.CmsPassword;
            string sDomain = nv["domain"];
            if (nv["forsave"] == "1")
                sFor = "sWUpd";
            string sPro = "ValidateSubDomain";
            // A missing domain parameter is sent as an empty string; the domain value is
            // URL-escaped.
            string sVal = "sUser=" + sUser + "&sBelvanex=" + sPass + "&sDomain=" + Uri.EscapeDataString(sDomain ?? "") + "&sWillupdate=" + sFor;
            string sR = CalriMex.CoSettings.sendWebServiceRequest(CalriMex.CMSSettings.CmsWebPath, sPro, sVal);
            Response.Clear();
            Response.Write(sR);
            // Returning from Page_Load does not end the response, so the page's own markup still
            // renders after this text; the "~~~" marker separates the service reply from it.
            Response.Write("~~~");
            Response.Flush();
            return;
        }
        #endregion

        // Runs on every normal request, postbacks included, before FillValues reads the
        // CMSSettings values.
        CalriMex.CMSSettings.ResetValues();
        if (!IsPostBack)
        {
            FillValues();
        }
    }

    private void FillValues()
    {
        // Unset settings or a blank user id show vwA and disable both buttons; the "A" is
        // appended, so it adds to any existing label text.
        if (CalriMex.CMSSettings.CmsSeted == false || CalriMex.CMSSettings.CmsUserId.Trim() == "")
        {
            this.lblUserId.Text += "A";
            this.mView.SetActiveView(vwA);
            this.btnSaveExit.Enabled = false;
            this.btnUpdateIP.Enabled = false;
            return;
        }
        this.mView.SetActiveView(vwB);
        this.btnSaveExit.Visible = true;
        this.lblUserId.Text = "";
        this.lblPassWd.Text = "";
        this.lblPhone.Text = CalriMex.CMSSettings.CmsPhone;
        this.lblEmail.Text = CalriMex.CMSSettings.CmsEmail;
        this.txtDomain.Text = CalriMex.CMSSettings.CmsDomain;
        this.btnUpdateIP.Enabled = true;
    }

    protected void btnSaveNow_Click(object sender, EventArgs e)
    {
        if (this.txtDomain.Text.Trim() == "")
        {
            this.lblStatus.Text = "Enter Domain";
            return;
        }
        // Stores the untrimmed text with query type 7; the settings are then reset before the
        // redirect.
        new dataConnSQL(0, 0).ExecNonQry("uspMast_Setup", "@Qtype~@cmsDomain", 7, this.txtDomain.Text);
        CalriMex.CMSSettings.ResetValues();
        base.Response.Redirect("frmsetup.aspx");
    }

    /// <summary>
    /// Returns "&amp;port=&lt;Server_Port text&gt;", e.g. "&amp;port=8080", or an empty string when
    /// the file is missing or loading or lookup fails (a missing Server_Port element throws and is
    /// swallowed).
    /// </summary>
    public string getPort()
    {
        string sPort = "";
        string sConfigFile = this.Server.MapPath("~/Coserver/Config.xml");
        if (System.IO.File.Exists(sConfigFile))
        {
            try
            {
                System.Xml.XmlDocument xd = new XmlDocument();
                xd.Load(sConfigFile);
                sPort = "&port=" + xd.GetElementsByTagName("Server_Port").Item(0).InnerText;
            }
            catch (System.Exception)
            {
            }
        }
        return sPort;

    }
    protected void btnUpdateIP_Click(object sender, EventArgs e)
    {
        String sURLRequest = "";
        // Only the password is URL-escaped here; getPort adds the optional port parameter.
        sURLRequest = "uid=" + CalriMex.CMSSettings.CmsUserId + "&password=" + Uri.EscapeDataString(CalriMex.CMSSettings.CmsPassword);
        sURLRequest = sURLRequest + getPort();

        String sURLHead = "http://wildcard.vendorportal.example/updateip.aspx";
        try
        {
            String sURL = sURLHead + "?" + sURLRequest;
            // Only the base URL is logged, not the query string carrying the credentials.
            WriteLog("URL:  " + sURLHead);
            HttpWebRequest wr = (HttpWebRequest)WebRequest.Create(sURL);
            wr.Proxy = WebProxy.GetDefaultProxy();
            wr.Method = "GET";
            // This is a process-wide ServicePointManager setting, so it affects later requests
            // too.
            ServicePointManager.Expect100Continue = false;
            String sResult;
            using (HttpWebResponse wsResponse = (HttpWebResponse)wr.GetResponse())
            using (StreamReader srd = new StreamReader(wsResponse.GetResponseStream()))
            {
                sResult = srd.ReadToEnd();
            }
            string xml = sResult;
            System.IO.TextReader tr;
            tr = new System.IO.StringReader(xml);
            XmlDocument XMLDocument = new XmlDocument();
            // With no resolver, no external entities or DTDs are fetched while parsing the reply.
            XMLDocument.XmlResolver = null;
            XMLDocument.Load(tr);
            XmlNode xNode = XMLDocument.FirstChild.NextSibling;
            String sSts = "", sMsg = "", sNewIp = "";
            // The children of the document's first node are read in order as status, message and
            // new IP; missing children leave empty strings.
            if (XMLDocument.FirstChild.ChildNodes.Count > 0)
                sSts = XMLDocument.FirstChild.FirstChild.InnerText;
            if (XMLDocument.FirstChild.ChildNodes.Count > 1)
                sMsg = XMLDocument.FirstChild.FirstChild.NextSibling.InnerText;
            if (XMLDocument.FirstChild.ChildNodes.Count > 2)
                sNewIp = XMLDocument.FirstChild.FirstChild.NextSibling.NextSibling.InnerText;
            if (sSts == "3")
            {
                this.lblIpUpdate.Text = sMsg;
            }
            else
            {
                this.lblIpUpdate.Text = sMsg + " with ip : " + sNewIp;
            }
        }
        catch (Exception ex)
        {
            // Any failure in the request or parsing is written out twice and shown in the label
            // with a "03~" prefix.
            CalriMex.CoSettings.Writefile(ex.Message);
            CalriMex.CoSettings.Writefile(ex.StackTrace);
            this.lblIpUpdate.Text = "03~" + ex.Message + ex.StackTrace;
        }
    }

    /// <summary>
    /// Appends two line breaks and the value to cmssetuplog.txt, mapped relative to the page's
    /// folder.
    /// </summary>
    private void WriteLog(string sVal)
    {
        string LogFile = this.Server.MapPath("cmssetuplog.txt");
        File.AppendAllText(LogFile, "\r\n\r\n" + sVal);
    }
}
