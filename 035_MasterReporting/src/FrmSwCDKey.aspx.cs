/*
 * Shows how long the software has run without a licence key, and lets the user type a key, fetch
 * keys from the remote licence service, or open the key request site. A request with RqType=ReqKey
 * is answered at once with the raw text of getCDKey and stops there. Otherwise Page_Load must run
 * viewStatus before setStatus, because viewStatus decrypts the query string into qs and sets
 * iSwId, which setStatus, setCancelClick and Button1_Click read. The helpers frn and dcn are
 * created at the start of every Page_Load, and every handler below uses them. On the first load
 * SetSwLInfo lists the software rows that still have no user key, grouped by key.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Specialized;
using System.Xml;
using System.Net;
using System.IO;

using CalriMex;
public partial class Master_Licence_FrmSwCDKey : System.Web.UI.Page
{
    /// <summary>
    /// Rebuilt on each request in Page_Load, which ASP.NET runs before the postback event handlers
    /// that use these objects.
    /// </summary>
    CalriMex.CommFunctions.frontEndFunctions frn;
    CalriMex.CommFunctions.dataConnSQL dcn = null;
    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new CalriMex.CommFunctions.frontEndFunctions(2);
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        
        if (Request.QueryString.Count > 0)
        {
            // This branch returns only the service reply text. Response.End stops the rest of
            // Page_Load and the page rendering.
            if (Request.QueryString["RqType"] == "ReqKey")
            {
                // Stored procedure call with QType 8; its scalar result is passed unchanged as the
                // SwIds list of the remote request.
                string sSwList = dcn.ExecSclrQry("usp_Mst_LicenceInfo", "@Qtype", 8);
                string sResponse = getCDKey(CalriMex.CMSSettings.CmsUserId, CalriMex.CMSSettings.CmsPassword, sSwList);                
                Response.Clear();
                Response.Write(sResponse);
                Response.End();
            }
        }
        viewStatus();
        setStatus();

        string qs = "";
        if (CalriMex.CMSSettings.CmsUserId != "")
        {
            // The user id, CmsPassword and today's date in dd-MMM-yyyy form are joined and then
            // encrypted as one string. When CmsUserId is empty, qs stays empty and the link
            // carries no query string.
            qs = "forlog=true&transto=lickey&usid=" + CalriMex.CMSSettings.CmsUserId + "&belvanex=" + CalriMex.CMSSettings.CmsPassword + "&reqdt=" + DateTime.Now.ToString("dd-MMM-yyyy");
            qs = "?" + frn.FQSEncrypt(qs);
        }
        // setStatus has just set liLink.Disabled, so the link address is filled in only when the
        // licence day count has reached the request stage.
        if (liLink.Disabled == false)
        {
            liLink.HRef = "http://" + (sWebP()) + "/LicenceKeyRequest.aspx"+qs;
        }

        if (IsPostBack == false)
        {
            SetSwLInfo();
        }
    }

    private string getCDKey(string usName, string usBelvanex, string swList)
    {
        string sWebPath = CalriMex.CMSSettings.CmsWebPath;
        String sMsg = "";
        string URL = "";
        try
        {
            sWebPath = sWebPath.Replace("/www.register.", "/licence.");
            sWebPath = sWebPath.Replace("/register.", "/licence.");
            if (sWebPath.EndsWith("/") == false)
            {
                sWebPath = (sWebPath + "/");
            }
            URL = sWebPath + "RequestCDKey?CmsUserId=" + usName + "&CmsPassword=" + usBelvanex+ "&SwIds=" + swList;
            // The CmsPassword value is replaced by **** before the URL is encrypted and appended
            // as one line to licreqpath.txt. This only matches because another parameter follows
            // it.
            System.IO.File.AppendAllText(Server.MapPath("licreqpath.txt"), frn.FQSEncrypt(URL.Replace("&CmsPassword=" + usBelvanex + "&", "&CmsPassword=****&")) + "\r\n");
            HttpWebRequest httpWebRequest = ((HttpWebRequest)(WebRequest.Create(URL)));
            httpWebRequest.Proxy = WebProxy.GetDefaultProxy();
            httpWebRequest.Method = "GET";
            HttpWebResponse httpWebResponse = ((HttpWebResponse)(httpWebRequest.GetResponse()));
            StreamReader strmReader = new StreamReader(httpWebResponse.GetResponseStream());
            String xmlResponse = strmReader.ReadToEnd();
            sMsg = xmlResponse;

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(new StringReader(sMsg));
            // Expects a declaration first and the result element second. If there is no second
            // node, node is null, and the exception falls into the catch below.
            XmlNode node = doc.FirstChild.NextSibling;
            sMsg = node.InnerText;
        }
        catch (System.Exception exc)
        {
            // The message is repeated around "~" so that a caller splitting on "~" finds text in
            // both the code and the message field.
            sMsg = exc.Message + "~" + exc.Message;
        }
        
        return sMsg;
    }

    /// <summary>
    /// Builds an HTML list in lblSwNames with one item per distinct decProcKey. Each item names the
    /// installed software rows that have that key and an empty UserCDKey.
    /// </summary>
    private void SetSwLInfo()
    {
        System.Data.DataTable dtinstInfo = CalriMex.UserPermission.getInstalledSwYear();
        DataTable msSw = CalriMex.UserPermission.GetDBLicenceInfo();
        // Starting at "0" keeps the IN list from being empty. Installed SoftwareIds 3 and 7 give
        // "0,3,7".
        string sSwIdList = "0";
        foreach (DataRow dr in dtinstInfo.Rows)
        {
            sSwIdList = sSwIdList + "," + dr["SoftwareId"].ToString();            
        }
        // The two ToTable calls below see this filter only if GetDBLicenceInfo returns the same
        // DataTable each time.
        CalriMex.UserPermission.GetDBLicenceInfo().DefaultView.RowFilter = "SwId in (" + sSwIdList + ") and UserCDKey=''";
        DataTable msSwCDkey = CalriMex.UserPermission.GetDBLicenceInfo().DefaultView.ToTable();
        // ToTable(true, ...) keeps only the distinct decProcKey values among the filtered rows.
        DataTable uniCDKey = CalriMex.UserPermission.GetDBLicenceInfo().DefaultView.ToTable(true, "decProcKey");
        lblSwNames.Text = "<ul>";
        foreach (DataRow dr in uniCDKey.Rows)
        {
            lblSwNames.Text += "<li>";
            msSwCDkey.DefaultView.RowFilter = "decProcKey='"+dr["decProcKey"].ToString()+"'";
            foreach (DataRowView dvSw in msSwCDkey.DefaultView)
            {
                // SwId is cast to the sSoftwares enum, so Convert.ToString yields the member name,
                // or the number if no member matches.
                lblSwNames.Text += Convert.ToString((CalriMex.CommFunctions.sSoftwares)Convert.ToInt16(dvSw["SwId"])) + ", ";                
            }
            // Each item ends in ", ". The first pass removes the space and the second removes the
            // comma, so "A, B, " becomes "A, B".
            while (lblSwNames.Text.Trim().EndsWith(","))
            {
                lblSwNames.Text = lblSwNames.Text.Substring(0, lblSwNames.Text.Length - 1);
            }
            lblSwNames.Text += "</li>";
        }
        lblSwNames.Text += "</ul>";
    }
    /// <summary>
    /// Host name used for the key request link that Page_Load builds.
    /// </summary>
    public string sWebP()
    {
        string msWebsitelink = "www.licence-portal.example";
        return msWebsitelink;
    }

    /// <summary>
    /// Turns the licence day count into the visible panels and labels. With 16 days, iMax15 is -1,
    /// so the links are enabled and Li15 shows; iMax7 is 2, so Li18 stays hidden. With 20 days,
    /// iMax7 is -2 and Li18 replaces Li15.
    /// </summary>
    private void setStatus()
    {
        int iDays = 0;
        if (iSwId > 0)
        {
            iDays = CalriMex.UserPermission.GetLicenceDifDays(iSwId);
        }
        else
        {
            iDays = CalriMex.UserPermission.GetLicenceDifDays();
        }
        int iMax7 = 18 - iDays;
        int iMax15 = 15 - iDays;
        // Both links start disabled on every load and are enabled only in the branch below.
        liLink.Disabled = true;
        liLnk1.Disabled = true;
        if (iMax15 <= 0)
        {
            liLink1.Visible = false;
            liLink2.Visible = false;
            liLink.Disabled = false;
            liLnk1.Disabled = false;
            Li18.Visible = false;
            Li15.Visible = true;
        }
        if (iMax7 <= 0)
        {
            Li18.Visible = true;
            Li15.Visible = false;
        }
        // The labels show the remaining days, never negative. With 16 days, lblWork shows 2 and
        // the other three labels show 0.
        if (iMax7 < 0) { iMax7 = 0; }
        if (iMax15 < 0) { iMax15 = 0; }
        lblWork.Text = iMax7.ToString();
        Label1.Text = iMax15.ToString();
        Label2.Text = iMax15.ToString();
        Label3.Text = iMax15.ToString();
    }

    /// <summary>
    /// Filled by viewStatus in every Page_Load and read again by Button1_Click in the same request.
    /// </summary>
    NameValueCollection qs;
    private int iSwId = 0;

    private void viewStatus()
    {
        // By default the button closes the dialog with returnValue 'not', and return false stops
        // any postback.
        Button1.Attributes.Add("onclick", "window.returnValue='not';window.close();return false;");
        if (Request.QueryString != null)
        {
            qs = frn.FQSDecrypt(Request.QueryString);
            // With winopen=no the click handler is cleared so that the button posts back to
            // Button1_Click. A missing SwId converts to 0.
            if(qs["winopen"]=="no")
            {
                Button1.Attributes["onclick"] = "";
                iSwId = System.Convert.ToInt16(qs["SwId"]);
                setCancelClick();
            }
        }
    }
    protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillCDKey();
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        string doOnFail = "";
        DataTable msSwCDkey = CalriMex.UserPermission.GetDBLicenceInfo();
        // The typed key, in upper case and trimmed, must equal a decProcKey in the cached licence
        // table before anything is saved.
        msSwCDkey.DefaultView.RowFilter = "decProcKey='" + txtCDKey.Text.ToUpper().Trim()+ "'";
        if (msSwCDkey.DefaultView.Count > 0)
        {
            // QType 4 stores the key both encrypted, as ProcCDKey, and plain, as UserCDKey. The
            // reload below runs after ResetLicenceKey is set, and its returned table is not used.
            int iUpdRow = dcn.ExecNonQry("usp_Mst_LicenceInfo", "@QType~@ProcCDKey~@UserCDKey", 4, frn.FQSEncrypt(txtCDKey.Text.ToUpper().Trim()), txtCDKey.Text.ToUpper().Trim());
            CalriMex.UserPermission.ResetLicenceKey = true;
            CalriMex.UserPermission.GetDBLicenceInfo();
            // The alert shows the affected row count and dcn.LastError. It also sets returnValue
            // 'yes' for the window that opened the dialog.
            doOnFail = "alert('Licence Key Successfully " + iUpdRow.ToString() + " " + HttpUtility.JavaScriptStringEncode(dcn.LastError) + " Updated');window.returnValue='yes';window.close();";
        }
        else
        {
            doOnFail = "alert('Invalid Licence Key');";
        }
        // The client ID is the script key, and the script tags are added by the call.
        System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID, doOnFail, true);
    }

    private void setCancelClick()
    {
        int iDays = CalriMex.UserPermission.GetLicenceDifDays(iSwId);

        // Above 18 days, clicking Cancel shows an alert. The alert does not return false, so the
        // postback still happens.
        if (iDays > 18)
        {
            Button1.Attributes.Add("onclick", "alert('Now you can not work without licence key');");
        }
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        iSwId = System.Convert.ToInt16(qs["SwId"]);
        int iDays = CalriMex.UserPermission.GetLicenceDifDays(iSwId);
        // The day count chooses the redirect: above 18, or below 15, it goes to the switchboard;
        // from 15 to 18, for example 16, it goes to the decrypted RetPath.
        if (iDays > 18)
        {
            Response.Redirect("~/CalriMexV2/switchboard.aspx");
        }
        else if (iDays >= 15)
        {
            Response.Redirect(qs["RetPath"]);
        }
        else
        {
            Response.Redirect("~/CalriMexV2/switchboard.aspx");
        }
    }

    private void FillCDKey()
    {
        txtCDKey.Text = "";
        // QType 2 returns the licence row for the selected SwId. Only the first row's UserCDKey is
        // used.
        DataSet dskeyVal = dcn.FillDataset("usp_Mst_LicenceInfo", "@QType~@SwId", 2, DropDownList1.SelectedValue);
        if (dskeyVal != null && dskeyVal.Tables.Count > 0 && dskeyVal.Tables[0].Rows.Count > 0)
        {
            // A DBNull value passes this check and ToString turns it into an empty string.
            if (dskeyVal.Tables[0].Rows[0]["UserCDKey"] != null)
            {
                txtCDKey.Text = dskeyVal.Tables[0].Rows[0]["UserCDKey"].ToString().Trim();
            }
        }
    }
}
