/*
 * Serves authenticated data requests for a client app, dispatching on the action field of
 * URL-encoded parameters. For an upload the parameters come from the params value instead of the
 * body. A marker file decides per request whether stored-procedure calls go through dataConnSQL or
 * through a raw SqlConnection from PDataService.SqlProcessor. Both paths call uspApkRequestHandler
 * with a query-type number and the caller's token and user id. Each resulting DataSet has its
 * tables renamed Table0, Table1 and so on and is written back as compact JSON. Errors are returned
 * as text prefixed with error:.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Collections.Specialized;
using CalriMex.CommFunctions;
using Newtonsoft.Json;

public partial class Service_DataHandler : System.Web.UI.Page
{
    private Dictionary<string, string> dic = new Dictionary<string, string>();
    private NameValueCollection nvc;
    /// <summary>
    /// Token and user id copied from the request in Page_Load before any action handler runs; every
    /// handler reads them.
    /// </summary>
    private string lc_Token, sUserId;

    /// <summary>
    /// True when the ApkRequestHandler.txt marker file is absent; selects the dataConnSQL path
    /// instead of the SqlProcessor connection.
    /// </summary>
    Boolean lb_ConnectionMode_UserPC;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);

        if (File.Exists(Server.MapPath("~/ApkRequestHandler.txt")))
            lb_ConnectionMode_UserPC = false;
        else
            lb_ConnectionMode_UserPC = true;

        string content = string.Empty;
        using (StreamReader streamReader = new StreamReader(this.Request.InputStream))
        {
            content = streamReader.ReadToEnd();
        }
        nvc = HttpUtility.ParseQueryString(content);

        // A file upload is posted as multipart data, so its body is not URL-encoded; its
        // parameters travel in the params value as an encoded string instead.
        if (Request.QueryString["fileupload"] != null)
            nvc = HttpUtility.ParseQueryString(Request.Params["params"]);

        // Requests without both Token and cmsUserId stop here; Response.End aborts the request, so
        // no action runs.
        if (nvc["Token"] == null || nvc["cmsUserId"] == null)
        {
            dic.Add("status", "failed");
            Response.Write(GetDictionaryJSON(dic));
            Response.End();
        }

        string lc_AppVersion = nvc["app_version"];
        string lc_ApiVersion = nvc["api_version"];

        lc_Token = nvc["Token"];
        sUserId = nvc["cmsUserId"];

        Response.Clear();

        try
        {
            String lc_Action = nvc["action"];

            // Only file_upload checks the token in code; the list and search actions pass token
            // and user id to the stored procedure with their own query-type numbers: 22, 2, 3 and
            // 4.
            switch (lc_Action)
            {
                case "search_client":
                    populateClientSearchRequest();
                    break;

                case "client_list":
                    populateClientListRequest();
                    break;

                case "doc_list":
                    populateDocumentListRequest();
                    break;

                case "categ_list":
                    populateCategoryListRequest();
                    break;

                case "file_upload":
                    populateUploadedFiles();
                    break;
                default:
                    Response.Write("Invalid use of url !");
                    break;
            }
        }
        catch (Exception excp)
        {
            Response.Write(excp.Message);
        }

        Response.End();
    }

    private void populateUploadedFiles()
    {
        String lcPartyCode = nvc["party_code"];
        String lcRemark = nvc["remark"];

        Boolean lbErr = false;

        String lcUserName, lcUserType;
        // The token is validated before anything touches the file system; the name and type
        // results are not used further.
        if (PDataService.CredentialManager.ValidateUserByToken(sUserId, lc_Token, out lcUserName, out lcUserType) != PDataService.LoginResponse.Success)
        {
            Response.Write("error:Invalid token");
            return;
        }

        // Each upload gets a fresh folder under the party code, named by the current tick count in
        // hex, so repeated uploads for one party never share a folder.
        String lcFolderPath = Server.MapPath(string.Format("~/PData/UserFiles/{0}/{1}", lcPartyCode, DateTime.Now.Ticks.ToString("x")));
        // The trailing separator makes the prefix test match only real children; without it a
        // sibling such as UserFilesX would also pass.
        String lcBaseFolder = Path.GetFullPath(Server.MapPath("~/PData/UserFiles")).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

        // GetFullPath resolves segments such as ..; a party_code of ../../x resolves outside
        // UserFiles, fails this test and is rejected before any folder is created.
        if (!Path.GetFullPath(lcFolderPath).StartsWith(lcBaseFolder, StringComparison.OrdinalIgnoreCase))
        {
            Response.Write("error:Invalid party code");
            return;
        }

        try
        {
            if (!Directory.Exists(lcFolderPath))
                Directory.CreateDirectory(lcFolderPath);
        }
        catch (Exception exc)
        {
            lbErr = true;
            Response.Write("error:" + exc.Message);
        }

        if (lbErr)
            return;

        try
        {
            // The remark is always written first, even when there are no files, so a folder with
            // only Remark.dat is possible.
            File.WriteAllText(Path.Combine(lcFolderPath, "Remark.dat"), lcRemark);

            for (int i = 0; i < Request.Files.Count; i++)
            {
                // GetFileName strips any client-side directory part, so a name like C:\docs\a.pdf
                // is saved as a.pdf inside the upload folder.
                String lcFileName = Path.GetFileName(Request.Files[i].FileName);
                if (IsServerExecutableExtension(lcFileName))
                {
                    Response.Write("error:Invalid file type");
                    // The loop returns at the first blocked name; files earlier in Request.Files
                    // have already been saved by then, and no done is written.
                    return;
                }
                Request.Files[i].SaveAs(Path.Combine(lcFolderPath, lcFileName));
            }
            Response.Write("done");
        }
        catch (Exception exc)
        {
            lbErr = true;
            Response.Write("error:" + exc.Message);
        }
    }

    private void populateCategoryListRequest()
    {
        DataSet cmsDataset = new DataSet();

        try
        {
            if (lb_ConnectionMode_UserPC)
            {
                dataConnSQL con = new dataConnSQL(0, 0);
                // The dataConnSQL path takes tilde-separated parameter names with values in the
                // same order as the object array; here only @qryType 4 is sent.
                cmsDataset = con.FillDataset("uspApkRequestHandler", "@qryType", new object[] { 4 });
            }
            else
            {
                using (SqlConnection objConn = new PDataService.SqlProcessor().Connection)
                {
                    objConn.Open();

                    SqlCommand objCmd = new SqlCommand("uspApkRequestHandler", objConn);
                    objCmd.CommandType = CommandType.StoredProcedure;
                    objCmd.Parameters.Add(new SqlParameter("@qryType", 4));

                    SqlDataAdapter objAdapter = new SqlDataAdapter(objCmd);
                    objAdapter.Fill(cmsDataset);

                    objConn.Close();
                }
            }

            int iLoop = 0;
            // Fixed names Table0, Table1 and so on become the top-level keys of the serialized
            // DataSet JSON, whatever names the fill produced.
            foreach (DataTable dt in cmsDataset.Tables)
            {
                dt.TableName = string.Format("Table{0}", iLoop);
                iLoop++;
            }

            JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings();
            jsonSerializerSettings.Formatting = Newtonsoft.Json.Formatting.None;
            jsonSerializerSettings.NullValueHandling = NullValueHandling.Ignore;
            string JSONresult = JsonConvert.SerializeObject(cmsDataset, jsonSerializerSettings);

            Response.Write(JSONresult);
        }
        catch (Exception excp)
        {
            Response.Write("error:" + excp.Message);
        }
    }

    private void populateDocumentListRequest()
    {
        DataSet cmsDataset = new DataSet();

        try
        {
            string lcCodeNo = string.Empty;
            string lcSoftId = string.Empty;

            // codeNo and softId default to empty strings when absent, while clause is passed as
            // received, possibly null.
            if (nvc["codeNo"] != null) lcCodeNo = nvc["codeNo"];
            if (nvc["softId"] != null) lcSoftId = nvc["softId"];

            if (lb_ConnectionMode_UserPC)
            {
                dataConnSQL con = new dataConnSQL(0, 0);
                // Parameter names and values correspond by position: 3 to @qryType, the token to
                // @authToken, and so on through softId.
                cmsDataset = con.FillDataset("uspApkRequestHandler", "@qryType~@authToken~@clauseCon~@cmsUserId~@codeNo~@softId", new object[] { 3, lc_Token, nvc["clause"], sUserId, lcCodeNo, lcSoftId });

                // Only on this path is the existing FullPath column renamed to FullPath_1 so that
                // FullPathNew can take the name FullPath. FullPath_1 is dropped below, so clients
                // always see one FullPath column.
                if (cmsDataset.Tables[0].Columns.Contains("FullPath"))
                {
                    cmsDataset.Tables[0].Columns["FullPath"].ColumnName = "FullPath_1";
                    cmsDataset.Tables[0].AcceptChanges();
                }

                // This rename assumes the procedure returned a FullPathNew column; if it did not,
                // the indexer yields null and the exception becomes an error: reply.
                cmsDataset.Tables[0].Columns["FullPathNew"].ColumnName = "FullPath";
                cmsDataset.Tables[0].AcceptChanges();
            }
            else
            {
                using (SqlConnection objConn = new PDataService.SqlProcessor().Connection)
                {
                    objConn.Open();

                    SqlCommand objCmd = new SqlCommand("uspApkRequestHandler", objConn);
                    objCmd.CommandType = CommandType.StoredProcedure;
                    objCmd.Parameters.Add(new SqlParameter("@qryType", 3));
                    objCmd.Parameters.Add(new SqlParameter("@authToken", lc_Token));
                    objCmd.Parameters.Add(new SqlParameter("@clauseCon", nvc["clause"]));
                    objCmd.Parameters.Add(new SqlParameter("@cmsUserId", sUserId));
                    objCmd.Parameters.Add(new SqlParameter("@codeNo", lcCodeNo));
                    objCmd.Parameters.Add(new SqlParameter("@softId", lcSoftId));

                    SqlDataAdapter objAdapter = new SqlDataAdapter(objCmd);
                    objAdapter.Fill(cmsDataset);

                    objConn.Close();
                }
            }

            // These columns are removed before serialization when present, so they never reach the
            // JSON on either connection path.
            if (cmsDataset.Tables[0].Columns.Contains("IsDelink"))
                cmsDataset.Tables[0].Columns.Remove("IsDelink");

            if (cmsDataset.Tables[0].Columns.Contains("UploadDateTime"))
                cmsDataset.Tables[0].Columns.Remove("UploadDateTime");

            if (cmsDataset.Tables[0].Columns.Contains("UploadStatus"))
                cmsDataset.Tables[0].Columns.Remove("UploadStatus");

            if (cmsDataset.Tables[0].Columns.Contains("DeLinkDate"))
                cmsDataset.Tables[0].Columns.Remove("DeLinkDate");

            if (cmsDataset.Tables[0].Columns.Contains("FullPath_1"))
                cmsDataset.Tables[0].Columns.Remove("FullPath_1");

            cmsDataset.Tables[0].AcceptChanges();

            // Adds a one-row table reporting the connection mode, user or server. Added last, it
            // becomes the highest-numbered TableN after the renaming loop.
            DataTable dtInfo = new DataTable();
            dtInfo.Columns.Add("ConnectionMode", typeof(System.String));
            DataRow dr = dtInfo.NewRow();
            dr["ConnectionMode"] = lb_ConnectionMode_UserPC ? "user" : "server";
            dtInfo.Rows.Add(dr);
            dtInfo.AcceptChanges();

            cmsDataset.Tables.Add(dtInfo);

            int iLoop = 0;
            foreach (DataTable dt in cmsDataset.Tables)
            {
                dt.TableName = string.Format("Table{0}", iLoop);
                iLoop++;
            }

            JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings();
            jsonSerializerSettings.Formatting = Newtonsoft.Json.Formatting.None;
            jsonSerializerSettings.NullValueHandling = NullValueHandling.Ignore;
            string JSONresult = JsonConvert.SerializeObject(cmsDataset, jsonSerializerSettings);

            Response.Write(JSONresult);
        }
        catch (Exception excp)
        {
            Response.Write("error:" + excp.Message);
        }
    }

    private void populateClientSearchRequest()
    {
        String lcSearchType = nvc["searchType"];
        String lcSearchData = nvc["searchData"];

        try
        {
            DataSet cmsDataset = new DataSet();

            if (lb_ConnectionMode_UserPC)
            {
                dataConnSQL con = new dataConnSQL(0, 0);
                // Query type 22 carries the search type and data as given; null values are passed
                // on unchanged.
                cmsDataset = con.FillDataset("uspApkRequestHandler", "@qryType~@authToken~@cmsUserId~@searchType~@searchData", new object[] { 22, lc_Token, sUserId, lcSearchType, lcSearchData });
            }
            else
            {
                using (SqlConnection objConn = new PDataService.SqlProcessor().Connection)
                {
                    objConn.Open();

                    SqlCommand objCmd = new SqlCommand("uspApkRequestHandler", objConn);
                    objCmd.CommandType = CommandType.StoredProcedure;
                    objCmd.Parameters.Add(new SqlParameter("@qryType", 22));
                    objCmd.Parameters.Add(new SqlParameter("@authToken", lc_Token));
                    objCmd.Parameters.Add(new SqlParameter("@cmsUserId", sUserId));
                    objCmd.Parameters.Add(new SqlParameter("@searchType", lcSearchType));
                    objCmd.Parameters.Add(new SqlParameter("@searchData", lcSearchData));

                    SqlDataAdapter objAdapter = new SqlDataAdapter(objCmd);
                    objAdapter.Fill(cmsDataset);

                    objConn.Close();
                }
            }

            int iLoop = 0;
            foreach (DataTable dt in cmsDataset.Tables)
            {
                dt.TableName = string.Format("Table{0}", iLoop);
                iLoop++;
            }

            JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings();
            jsonSerializerSettings.Formatting = Newtonsoft.Json.Formatting.None;
            jsonSerializerSettings.NullValueHandling = NullValueHandling.Ignore;
            string JSONresult = JsonConvert.SerializeObject(cmsDataset, jsonSerializerSettings);

            Response.Write(JSONresult);
        }
        catch (Exception excp)
        {
            Response.Write("error:" + excp.Message);
        }
    }

    private void populateClientListRequest()
    {
        try
        {
            DataSet cmsDataset = new DataSet();

            if (lb_ConnectionMode_UserPC)
            {
                dataConnSQL con = new dataConnSQL(0, 0);
                // The client list sends only query type 2 with the token and user id.
                cmsDataset = con.FillDataset("uspApkRequestHandler", "@qryType~@authToken~@cmsUserId", new object[] { 2, lc_Token, sUserId });
            }
            else
            {
                using (SqlConnection objConn = new PDataService.SqlProcessor().Connection)
                {
                    objConn.Open();

                    SqlCommand objCmd = new SqlCommand("uspApkRequestHandler", objConn);
                    objCmd.CommandType = CommandType.StoredProcedure;
                    objCmd.Parameters.Add(new SqlParameter("@qryType", 2));
                    objCmd.Parameters.Add(new SqlParameter("@authToken", lc_Token));
                    objCmd.Parameters.Add(new SqlParameter("@cmsUserId", sUserId));

                    SqlDataAdapter objAdapter = new SqlDataAdapter(objCmd);
                    objAdapter.Fill(cmsDataset);

                    objConn.Close();
                }
            }

            int iLoop = 0;
            foreach (DataTable dt in cmsDataset.Tables)
            {
                dt.TableName = string.Format("Table{0}", iLoop);
                iLoop++;
            }

            JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings();
            jsonSerializerSettings.Formatting = Newtonsoft.Json.Formatting.None;
            jsonSerializerSettings.NullValueHandling = NullValueHandling.Ignore;
            string JSONresult = JsonConvert.SerializeObject(cmsDataset, jsonSerializerSettings);

            Response.Write(JSONresult);
        }
        catch (Exception excp)
        {
            Response.Write("error:" + excp.Message);
        }
    }

    /// <summary>
    /// Checks whether an uploaded name has an extension the server could execute or serve as
    /// configuration; the list is matched case-insensitively.
    /// </summary>
    private static bool IsServerExecutableExtension(string fileName)
    {
        string[] lcBlocked = { ".aspx", ".asp", ".ashx", ".asmx", ".ascx", ".asax", ".axd", ".config", ".cshtml", ".vbhtml", ".svc", ".master", ".rem", ".soap", ".shtml", ".shtm", ".stm", ".php", ".asa", ".cdx", ".idc" };
        // Trailing dots and spaces are trimmed first, so names such as shell.aspx. or shell.ASPX
        // followed by a space still resolve to .aspx and are blocked. A name with no extension
        // gives an empty string, which is not in the list.
        string lcName = (fileName ?? string.Empty).TrimEnd('.', ' ');
        return lcBlocked.Contains(Path.GetExtension(lcName).ToLowerInvariant());
    }

    private string GetDictionaryJSON(Dictionary<string, string> dictionary)
    {
        return JsonConvert.SerializeObject(dictionary);
    }

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
}
