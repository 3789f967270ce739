/*
 * Shows system, software and node information in three grids, and also answers a plain-text
 * request when the query string has RqType=DACT. That request runs uspMast_Nodes for the given
 * macadd, clears the cached node list and writes the scalar reply as the whole response. Otherwise
 * Page_Load builds the system table through AddSysInfo, takes the software table from
 * UserPermission, drops the key and MAC columns and binds all grids at once.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using System.Collections.Specialized;

public class Master_Licence_SoftwareInformation : System.Web.UI.Page
{

    DataTable dtSysInfo;
    DataTable dtSwInfo;
    frontEndFunctions frn;

    private NameValueCollection q;

    protected GridView GvSwInfo;
    protected GridView GvSysInfo;
    protected GridView GvNodeInfo;
    protected Button Button1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {

        // The query string is copied as it is, without decrypting.
        q = new NameValueCollection(Request.QueryString);
        if (q.Count > 0)
        {
            if (q["RqType"] == "DACT")
            {
                dataConnSQL dcn = new dataConnSQL();
                // Query type 102 with the macadd value; the reply is sent back unchanged.
                string strReply = dcn.ExecSclrQry("uspMast_Nodes", "@QType~@NodeHash", 102, q["macadd"]);
                // Clears the application-level NodeList entry after the node query.
                Application["NodeList"] = null;
                Response.Clear();
                Response.Write(strReply);
                // Response.End stops the page here, so no grid is built for this request.
                Response.End();

                return;
            }
        }
        CalriMex.UserPermission.TestDll = true;


        frn = new frontEndFunctions();

        dtSysInfo = createTable();
        dtSwInfo = createTableSw();
        // Needs dtSysInfo from createTable first; it also replaces dtSwInfo, so the Licence Key
        // check below applies to the table UserPermission returns.
        AddInformations();

        GvSysInfo.DataSource = dtSysInfo;
        // The column is removed only when present, so a table without it binds unchanged.
        if (dtSwInfo.Columns.Contains("Licence Key"))
        {
            dtSwInfo.Columns.Remove("Licence Key");
        }
        GvSwInfo.DataSource = dtSwInfo;

        // Working on a copy keeps the NodeMac removal from changing the shared NodeList table.
        DataTable dt = CalriMex.NodePermission.NodeList.Copy();
        dt.Columns.Remove("NodeMac");
        GvNodeInfo.DataSource = dt;
        // One DataBind on the page binds all three grids.
        this.DataBind();
    }

    private void AddInformations()
    {
        AddSysInfo("InstType", CalriMex.CoSettings.IsOnline ? "S" : "L");
        AddSysInfo("TMType", CalriMex.CoSettings.IsTMPLApplicable ? "T" : "L");

        AddSysInfo("WebUrl(CmsWebPath)",  CalriMex.CMSSettings.CmsWebPath);
        AddSysInfo("WebUrl(sWebsite)",  CalriMex.CoSettings.sWebsite);
        AddSysInfo("WebUrlOnline", CalriMex.CoSettings.sWebsiteOnline);
        AddSysInfo("Dealer",  CalriMex.CMSSettings.CmsDealerID);      
        AddSysInfo("Allowed Nodes", CalriMex.NodePermission.AllowedNodes.ToString());
        AddSysInfo("Active Nodes", CalriMex.NodePermission.ActiveNodes.ToString());
        AddSysInfo("Total Nodes", CalriMex.NodePermission.EntryNodes.ToString());

        // Reads Request.QueryString directly; the server MAC row is added only when vt=sv.
        if (Request.QueryString["vt"] == "sv")
        {
            CalriMex.NodePermission.SetServerMac();
            AddSysInfo("SERVER MAC", CalriMex.NodePermission.ServerAddressList.ToString());
        }
        // Each lookup falls back to "-" on failure, so one error does not stop the rest of the
        // table.
        try
        {
            AddSysInfo("Machine Name", System.Environment.MachineName);
        }
        catch
        { AddSysInfo("Machine Name", "-"); }
        try
        {
            AddSysInfo("User Domain Name", System.Environment.UserDomainName);
        }
        catch
        { AddSysInfo("User Domain Name", "-"); }
        try
        {
            AddSysInfo("LOCAL IP", Request.ServerVariables["LOCAL_ADDR"]);
        }
        catch
        { AddSysInfo("LOCAL IP", "-"); }

        // Replaces the table built by createTableSw, so any rows added to it earlier would be
        // lost.
        dtSwInfo = CalriMex.UserPermission.getSWInfoTable();
    }

    private DataTable createTable()
    {
        DataTable dt = new DataTable("Info");
        dt.Columns.Add("Information Type");
        dt.Columns.Add("Value");
        return dt;
    }

    private DataTable createTableSw()
    {
        DataTable dt = new DataTable("SwInfo");
        dt.Columns.Add("Software");
        dt.Columns.Add("Installed Year");
        dt.Columns.Add("Software Type");
        dt.Columns.Add("Licence Key");
        return dt;
    }

    private void AddSysInfo(string sCaption, string sValue)
    {
        AddInfo(1, sCaption, sValue);
    }

    private void AddSwInfo(string sCaption, string sValue, string sType, string sLicKey)
    {
        AddInfo(2, sCaption, sValue, sType, sLicKey);
    }

    /// <summary>
    /// Type 1 adds a two-column row to the system table, type 2 fills the first two columns of the
    /// software table, and any other type adds nothing.
    /// </summary>
    private void AddInfo(int iInfoType, string sCapt, string sValu)
    {
        switch (iInfoType)
        {
            case 1:
                dtSysInfo.Rows.Add(sCapt, sValu);
                break;
            case 2:
                dtSwInfo.Rows.Add(sCapt, sValu);
                break;

        }
    }

    /// <summary>
    /// Handles only type 2: a row is added unless the software table already has a row whose
    /// Software column equals the caption.
    /// </summary>
    private void AddInfo(int iInfoType, string sCapt, string sValu, string sType, string sLicKey)
    {
        switch (iInfoType)
        {
            case 2:
                if (dtSwInfo.Select("Software='" + sCapt + "'").Length <= 0)
                {
                    dtSwInfo.Rows.Add(sCapt, sValu, sType, sLicKey);
                }
                break;
        }
    }
}
