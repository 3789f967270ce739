/*
 * Applies an update from a .cou file to one database through CompAndSync.UpdateDatabase. It
 * answers "0~result~~" and writes the result text to a per-software, per-database error file. With
 * sendErrPspl in the query string, it instead sends the saved error text to CMS and answers "01~"
 * plus the reply. UpdateDatabase fills the connection fields before it calls UpdateDb. UpdateDb
 * sets isErrorOccured, which decides whether the error file is deleted afterwards.
 */
using System;
using System.Configuration;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Web.Profile;
using System.Web.Security;
using CalriMex.CompAndSync;
using ICSharpCode.SharpZipLib.Zip;
using System.Net;
using System.IO;
using System.Text;
using System.Xml;
using CalriMex;
public partial class CalriMex_ajaxUpdateDB : System.Web.UI.Page
{
    /// <summary>
    /// Connection and path settings: UpdateDatabase assigns them and UpdateDb passes them on.
    /// </summary>
    string COUPath;
    string DBServer;
    string DatabaseName;
    string UID;
    string BELVANEX;
    string DatabaseDirectory;
    string sWID;
    bool IntegratedSecurity;
    /// <summary>
    /// Collects each run's result, with "#" after each one.
    /// </summary>
    string UpdateResult = "";
    bool isErrorOccured;
    protected void Page_Load(object sender, EventArgs e)
    {
        isErrorOccured = false;
        // Error-report mode ends the request before any update runs.
        if (Request.QueryString["sendErrPspl"] != null)
        {
            sendErrReport();
            return;
        }
        // When swid is missing, Convert.ToInt16 of a null string gives 0, so soft00.cou is used.
        int swId = Convert.ToInt16(Request.QueryString["swid"]);
        UpdateDatabase(swId);
        Response.Write("0" + "~" + UpdateResult + "~~");    
    }

    private void sendErrReport()
    {
        string sErr = "";
        string sOfficeVersion = Request.QueryString["ErrStr"];
        string[] sOffVers = sOfficeVersion.Split(new char[] { '*' });
        sErr = OfficeUserLocal.ReadErrFile();
        // Each & becomes %26, its URL-encoded form, before the text is sent.
        sErr = sErr.Replace("&", "%26");
        int arrErrList = OfficeUserLocal.getErrorList().Length;
        string result = "";
        result = CalriMex.CoSettings.sendErrorReportToCMS(CMSSettings.CmsUserId, 1, "" + sErr + "", System.DateTime.Now, "Error in Database Updation", "Database Updation");
        Response.Write("01~" + result);
    }
    public string callWebServiceRequest(string sWebServiceAddress, string sUserId, string sErr)
    {
        return "";
    }

    /// <summary>
    /// Builds a form-encoded body by pairing the "~"-separated names with the values, up to the
    /// shorter count. For example, "a~b~c" with the values x and y gives "a=x&amp;b=y".
    /// Substring(1) drops the leading "&amp;", and it needs at least one pair, because it throws on
    /// an empty string before the try starts.
    /// </summary>
    public string sendWebServiceRequest(string sWebServiceAddress, string sParameters, params string[] sValues)
    {
        string sPostData = "";
        string[] sArrayParams = sParameters.Split('~');

        int iTotalLoop = 0;
        iTotalLoop = (sValues.Length >= sArrayParams.Length) ? sArrayParams.Length : sValues.Length;
        for (int i = 0; i < iTotalLoop; i++)
        {
            sPostData = sPostData + "&" + sArrayParams[i] + "=" + sValues[i];
        }
        // All single quotes are removed from the whole body, values included.
        sPostData = sPostData.Substring(1).Replace("'", "");
        string sWebServiceUrl = sWebServiceAddress;
        string sValue = "";
        try
        {
            if (!sWebServiceUrl.EndsWith("/"))
            {
                sWebServiceUrl = sWebServiceUrl + "/";
            }
            // The service method name is appended after the slash that the step above ensures is
            // there.
            string sFullServiceUrl = sWebServiceUrl + "AddCalriMexDBError?";
            HttpWebRequest hwrRequestCopy = (HttpWebRequest)WebRequest.Create(sFullServiceUrl);
            hwrRequestCopy.Method = "POST";
            hwrRequestCopy.ContentType = "application/x-www-form-urlencoded";
            // The timeout is in milliseconds, so 10000 means 10 seconds.
            hwrRequestCopy.Timeout = 10000; //10 seconds

            Stream stmRequestStreamCopy = hwrRequestCopy.GetRequestStream();

            try
            {
                // ASCII encoding turns any character outside ASCII into "?".
                Byte[] bytSendData = Encoding.ASCII.GetBytes(sPostData);
                stmRequestStreamCopy.Write(bytSendData, 0, bytSendData.Length);
                stmRequestStreamCopy.Close();
            }
            finally
            {
                if (stmRequestStreamCopy != null)
                {
                    stmRequestStreamCopy.Dispose();
                }
            }
            using (HttpWebResponse webResponse = (HttpWebResponse)hwrRequestCopy.GetResponse())
            using (StreamReader srResponse = new StreamReader(webResponse.GetResponseStream()))
            {
                string webResponseString = srResponse.ReadToEnd();

                sValue = webResponseString;
            }

            XmlDocument xReturn = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched while the reply is
            // parsed.
            xReturn.XmlResolver = null;
            xReturn.Load(new StringReader(sValue));

            // Takes the node after the first child, such as the root element after an XML
            // declaration, and reads its text.
            XmlNode xnNode = xReturn.FirstChild.NextSibling;
            sValue = xnNode.InnerText;

            // The reply text is expected as "code~message": 01 becomes a fixed success text, 02
            // keeps the message, and any other code is returned as received.
            string[] sArrResultandMsg = sValue.Split(new char[] { '~' });
            switch (sArrResultandMsg[0])
            {
                case "01":
                    sValue = "01~" + "Successfully Completed" + "~~";
                    break;
                case "02":
                    sValue = "02~" + sArrResultandMsg[1] + "~~";
                    break;
            }
        }
        catch (Exception ex)
        {
            // Any failure, including a timeout or bad XML, is logged and returned as "03~" plus
            // the message.
            CoSettings.Writefile(ex.Message);
            CoSettings.Writefile(ex.StackTrace);
            sValue = "03~" + ex.Message;
        }

        return sValue;
    }

    /// <summary>
    /// Appends the text between start and end marker lines to the error file for this software and
    /// database. Any exception is swallowed, so logging never stops the update.
    /// </summary>
    private void AddErrStr(string swId, string sDbNm, string sErrString)
    {
        try
        {
            string sPath2 = OfficeUserLocal.sErrFileName(Convert.ToInt16(swId), sDbNm);
            StreamWriter sw = new StreamWriter(sPath2, true);
            sw.WriteLine("_____________ Error in Web Update  Start [1]  _________________");
            sw.WriteLine(sErrString);
            sw.WriteLine("_____________ Error in Web Update  End [1]  _________________");
            sw.Close();
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Reads the whole error file and returns an empty string if the read fails.
    /// </summary>
    private string getErrStr(string swId, string sDbNm)
    {
        string sStr = "";
        try
        {
            string sPath2 = OfficeUserLocal.sErrFileName(Convert.ToInt16(swId), sDbNm);
            StreamReader sr = new StreamReader(sPath2);
            sStr = sr.ReadToEnd();
            sr.Close();
        }
        catch (Exception ex)
        {
        }
        return sStr;
    }

    private void UpdateDatabase(int SwId)
    {
        // The "00" format pads to two digits: SwId 5 gives soft05.cou, while 123 gives
        // soft123.cou.
        COUPath = Server.MapPath("~/cou_files/soft" + SwId.ToString("00") + ".cou");
        DBServer = System.Web.Configuration.WebConfigurationManager.AppSettings["DBServer"].ToString();
        DatabaseName = System.Web.Configuration.WebConfigurationManager.AppSettings["CODBName"].ToString();
        // Convert.ToBoolean of a missing setting gives false. The ToString calls on the other
        // settings need each key to be present.
        IntegratedSecurity = Convert.ToBoolean(System.Web.Configuration.WebConfigurationManager.AppSettings["IntegratedSecurity"]);
        UID = System.Web.Configuration.WebConfigurationManager.AppSettings["UID"].ToString();
        BELVANEX = System.Web.Configuration.WebConfigurationManager.AppSettings["BELVANEX"].ToString();
        DatabaseDirectory = Server.MapPath("~/Database");
        if (!Directory.Exists(DatabaseDirectory))
        {
            Directory.CreateDirectory(DatabaseDirectory);
        }
        sWID = SwId.ToString();
        // The dbname query value replaces the CODBName just read, so the update targets the
        // requested database.
        DatabaseName = Request.QueryString["dbname"];

        UpdateDb();

        OfficeUserLocal.WriteErrFile(OfficeUserLocal.sErrFileName(Convert.ToInt16(sWID), DatabaseName));
        // The error file is deleted only after a run that set no error flag.
        if (!isErrorOccured)
        {
            OfficeUserLocal.DeleteErrorFile(SwId, DatabaseName);
        }
    }
    /// <summary>
    /// Every status prefixes the result with "[database]" and ends it with a newline. Only a
    /// negative iStatus, or an exception, sets isErrorOccured and logs the result separately.
    /// </summary>
    public void UpdateDb()
    {
        string DatabaseUpdationResult;
        try
        {
            DatabaseUpdationResult =
                CompAndSync.UpdateDatabase(COUPath, DBServer, DatabaseName, IntegratedSecurity, UID, BELVANEX, DatabaseDirectory);

            if (CompAndSync.iStatus > 0)
            {
                DatabaseUpdationResult = "[" + DatabaseName + "]" + DatabaseUpdationResult + "\n";
            }
            else if (CompAndSync.iStatus == 0)
            {
                DatabaseUpdationResult = "[" + DatabaseName + "]" + DatabaseUpdationResult + "\n";
            }
            else if (CompAndSync.iStatus < 0)
            {
                DatabaseUpdationResult = "[" + DatabaseName + "]" + DatabaseUpdationResult + "\n";
                isErrorOccured = true;
                AddErrStr(sWID, DatabaseName, DatabaseUpdationResult);

            }
        }
        catch (Exception ex)
        {
            // The exception text is stored without the "[database]" prefix.
            isErrorOccured = true;
            DatabaseUpdationResult = ex.Message;
            AddErrStr(sWID, DatabaseName, ex.Message + "\r" + ex.StackTrace);
        }
        // UpdateResult is written to the error file even on success; UpdateDatabase deletes the
        // file afterwards when no error was flagged.
        UpdateResult = UpdateResult + DatabaseUpdationResult + "#";
        AddErrStr(sWID, DatabaseName, UpdateResult);
    }
}
