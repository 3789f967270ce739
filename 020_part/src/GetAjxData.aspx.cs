/*
 * Serves AJAX calls for the mail manager's address book, groups, templates and attachments.
 * Page_Load turns away callers without a positive session UserId, then dispatches on the
 * upper-cased ReqType query parameter to one handler, which reads its inputs from q. Most handlers
 * call the usp_mail_Address stored procedure through dcn, passing a tilde-separated list of
 * parameter names followed by matching values, and answer with plain text or a Json.NET-serialized
 * DataSet. Attachment handlers share MM.Att.tblAttachment, keyed by the page id pgId, so an
 * upload, a list and a removal from one page all act on the same rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.IO;
using CalriMex.CommFunctions;
using System.Drawing;
using Newtonsoft.Json;
using System.Collections.Specialized;

using CalriMex.ProcessMail;


public partial class MailManager_GetAjxData : System.Web.UI.Page
{
    /// <summary>
    /// Obtained from MM.getDcn() in Page_Load and used by every handler that reaches the stored
    /// procedure; AddressMain fetches it again before use.
    /// </summary>
    dataConnSQL dcn;
    frontEndFunctions frn;
    /// <summary>
    /// Set only when the query string is non-empty, which is also the only path into the handlers,
    /// so q is never null inside a handler.
    /// </summary>
    NameValueCollection q;
    int iUserId;
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = MM.getDcn();
        dcn = MM.getDcn();
        iUserId = 0;
        if (Session["UserId"] != null) { iUserId = Convert.ToInt32(Session["UserId"]); }
        // Response.Redirect with only a URL ends the request, so no handler runs for a caller
        // without a positive user id.
        if (iUserId <= 0) { Response.Redirect("~/Default.aspx"); }
        if (Request.QueryString.Count > 0)
        {
            q = Request.QueryString;
            if (q["ReqType"] != null)
            {
                // Upper-casing makes ReqType matching case-insensitive; a value that matches no
                // case runs no handler.
                switch (q["ReqType"].ToUpper())
                {
                    case "ADDRESSMAIN":
                        AddressMain();
                        break;
                    case "GROUPMST":
                        GroupMst();
                        break;
                    case "SAVEEMAILADD":
                        SaveEmailAddressess();
                        break;
                    case "ADDRESSDETAIL":
                        SaveAddressDetails();
                        break;
                    case "GETADDRESSDETAIL":
                        GETADDRESSDETAIL();
                        break;
                    case "GETTEMPLATELIST":
                        GETTEMPLATELIST();
                        break;
                    case "GETTEMPDETAIL":
                        GETTEMPDETAIL();
                        break;
                    case "USETEMPDETAIL":
                        USETEMPDETAIL();
                        break;
                    case "UPLOADATCH":
                        UPLOADATCH();
                        break;
                    case "ATCHLIST":
                        ATCHLIST();
                        break;
                    case "REMOVEATCH":
                        REMOVEATCH();
                        break;
                    case "ADDBKLIST":
                        ADDBKLIST();
                        break;
                    case "ADDBKLISTN":
                        ADDBKLISTNew();
                        break;
                    case "DELCONT":
                        DeleteContact();
                        break;
                    case "DELTEMP":
                        DeleteTemplate();
                        break;
                    case "CHKGRPMST":
                        CheckGroup2Create_Alter();
                        break;
                    case "CGRPMST":
                        CreateEditGroupMaster();
                        break;
                    case "GROUPEMAILID":
                        GROUPEMAILID();
                        break;
                    case "GROUPLIST":
                        GetGroupList();
                        break;
                    case "DELGROUP":
                        DELGROUP();
                        break;
                }
            }
        }
    }
    void DELGROUP()
    {
        // GroupID is converted to int, so a missing value becomes 0 and a non-numeric one throws
        // FormatException; the procedure's scalar result is the response body.
        string res = dcn.ExecSclrQry("usp_mail_Address", "@QryTyp~@GroupID", 18, Convert.ToInt32(q["GroupID"]));
        Response.Write(res);
    }
    void GetGroupList()
    {
        DataSet ds = dcn.FillDataset("usp_mail_Address", "@QryTyp", 1);
        // Renaming the table makes Json.NET emit it under the key GroupMaster instead of the
        // default Table.
        ds.Tables[0].TableName = "GroupMaster";
        string json = JsonConvert.SerializeObject(ds);
        Response.Clear();
        Response.Write(json);
        Response.End();
    }
    void GROUPEMAILID()
    {
        // Returns the email ids of the requested group that are not in the EmailIDs parameter,
        // comma-separated and in result-row order. Matching ignores case and surrounding spaces:
        // with group rows A, B, C and EmailIDs " b ,D", the reply is "A,C".
        DataSet ds1 = dcn.FillDataset("usp_mail_Address", "@QryTyp~@GroupIDs", 17, q["GroupID"].ToString());
        string Eids = "";

        string chgEid = q["EmailIDs"].ToString();
        string[] chgEids = chgEid.Split(',');

        // A missing table or an empty result leaves Eids empty, so the reply is an empty body.
        if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
        {
            for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
            {
                bool exists = false;
                for (int j = 0; j < chgEids.Length; j++)
                {
                    // Each group row is compared with every requested id, so the work grows with
                    // the product of both counts.
                    if (chgEids[j].ToLower().Trim() == ds1.Tables[0].Rows[i]["EmailID"].ToString().ToLower().Trim())
                    {
                        exists = true;
                        break;
                    }
                }
                if (!exists)
                {
                    Eids += ds1.Tables[0].Rows[i]["EmailID"].ToString() + ",";
                }
            }
        }

        // Drops the comma added after the last id; an empty string is left as is.
        if (Eids.Length > 0) { Eids = Eids.Substring(0, Eids.Length - 1); }

        Response.Write(Eids);
    }
    void DeleteTemplate()
    {
        dcn.ExecNonQry("usp_mail_Address", "@QryTyp~@TempID~@UserID", 14, q["TempID"].ToString(), iUserId);
        Response.Clear();
        // Replies with the error text when dcn.LastError is set, otherwise OK; Response.End stops
        // any further page output.
        if (!string.IsNullOrEmpty(dcn.LastError)) { Response.Write(dcn.LastError.ToString()); }
        else { Response.Write("OK"); }
        Response.End();
    }
    void ADDBKLISTNew()
    {
        int UsrLvl;
        // Session UserLavel must be present, since ToString on a missing value throws; a
        // non-numeric level leaves UsrLvl at 0.
        int.TryParse(Session["UserLavel"].ToString(), out UsrLvl);
        // Same paged, filtered address-book query as ADDBKLIST, but with query type 20 and the
        // extra @FilterBy value; a missing FilterRec or FilterBy is sent as an empty string.
        DataSet ds = dcn.FillDataset("usp_mail_Address", "@QryTyp~@GroupID~@UserID~@UserLevel~@NoOfRecDis~@NoOfRow2Disp~@FilterRec~@FilterBy"
            , 20
            , (q["GroupID"] == null ? 0 : Convert.ToInt32(q["GroupID"]))
            , Session["UserID"].ToString()
            , UsrLvl, Convert.ToInt32(q["NoOfRecDis"]), Convert.ToInt32(q["NoOfRow2Disp"])
            , q["FilterRec"] == null ? "" : q["FilterRec"]
            , q["FilterBy"] == null ? "" : q["FilterBy"]);
        ds.Tables[0].TableName = "AddressBook";
        // The second table is renamed only when exactly two come back; any other tables keep
        // default names in the JSON.
        if (ds.Tables.Count == 2) ds.Tables[1].TableName = "TblTotalContact";

        string json = JsonConvert.SerializeObject(ds);
        Response.Clear();
        Response.Write(json);
        Response.End();
    }
    void ADDBKLIST()
    {
        int UsrLvl;
        int.TryParse(Session["UserLavel"].ToString(), out UsrLvl);
        // A missing GroupID is sent as 0; missing NoOfRecDis or NoOfRow2Disp also become 0 through
        // Convert.ToInt32, while non-numeric values throw.
        DataSet ds
            = dcn.FillDataset("usp_mail_Address", "@QryTyp~@GroupID~@UserID~@UserLevel~@NoOfRecDis~@NoOfRow2Disp~@FilterRec",
                11, (q["GroupID"] == null ? 0 : Convert.ToInt32(q["GroupID"])), Session["UserID"].ToString()
                , UsrLvl, Convert.ToInt32(q["NoOfRecDis"]), Convert.ToInt32(q["NoOfRow2Disp"]), q["FilterRec"] == null ? "" : q["FilterRec"]);

        ds.Tables[0].TableName = "AddressBook";
        if (ds.Tables.Count == 2) ds.Tables[1].TableName = "TblTotalContact";

        string json = JsonConvert.SerializeObject(ds);
        Response.Clear();
        Response.Write(json);
        Response.End();
    }
    void DeleteContact()
    {
        dcn.ExecNonQry("usp_mail_Address", "@QryTyp~@AddressID~@UserID", 13, q["AddressID"].ToString(), iUserId);
        Response.Clear();
        // Same reply as DeleteTemplate: the text of dcn.LastError, or OK when it is empty.
        if (!string.IsNullOrEmpty(dcn.LastError)) { Response.Write(dcn.LastError.ToString()); }
        else { Response.Write("OK"); }
        Response.End();
    }
    void REMOVEATCH()
    {
        // Removes the rows for one page and attachment id while holding MM.Att.attLock, so the
        // removal does not interleave with other code taking that lock. Nothing is written to the
        // response.
        lock (MM.Att.attLock) {
        DataTable atchTble = MM.Att.tblAttachment;
        // Single quotes are doubled so a value cannot end the string literal inside the DataTable
        // filter expression.
        DataRow[] ItemRows = atchTble.Select("pgId='" + q["pgid"].ToString().Replace("'", "''")
            + "' and attguid='"
            + q["AtchID"].ToString().Replace("'", "''") + "'");
        // Select returns a separate array, so removing rows from the table inside this loop does
        // not disturb the iteration.
        for (int i = 0; i < ItemRows.Length; i++)
        {
            MM.Att.tblAttachment.Rows.Remove(ItemRows[i]);
        }
        // Commits the removals so no pending row states remain in the shared table.
        MM.Att.tblAttachment.AcceptChanges();
        }
    }
    void ATCHLIST()
    {
        // Lists one page's attachments as a single string: records are separated by ~ and fields
        // by |, in the order filename, attachment guid, extension without the dot, unicol, pgid.
        // For report.pdf with guid g1 a record starts report.pdf|g1|pdf|.
        DataView dv = new DataView(MM.Att.tblAttachment);
        dv.RowFilter = "pgId='" + q["pgid"].ToString().Replace("'", "''") + "'";
        DataTable dt = dv.ToTable();
        dt.TableName = "TblAttchment";
        string filestrg = "";
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            filestrg += dt.Rows[i]["filename"].ToString() + "|" + dt.Rows[i]["attGuId"].ToString();
            // FileInfo is used only to split the extension off the stored name; a name without a
            // dot gives an empty extension field.
            FileInfo fInfo = new FileInfo(dt.Rows[i]["filename"].ToString());
            filestrg += "|" + fInfo.Extension.Replace(".", "") + "|" + dt.Rows[i]["unicol"].ToString() + "|" + dt.Rows[i]["pgid"].ToString() + "~";
        }
        // Strips the final ~; no matching rows produce an empty body.
        if (filestrg.Length > 0) { filestrg = filestrg.Substring(0, filestrg.Length - 1); }
        Response.Write(filestrg);
    }
    void AddressMain()
    {
        // Inserts a contact when AddressID is absent and updates that one otherwise, always with
        // query type 2. ShareType 1 sends no user ids and parent "0"; ShareType 2 sends no user
        // ids with the session user as parent; any other value, including the default 0, sends the
        // selected UserIDs with the session user as parent. The scalar result is the response
        // body.
        dcn = MM.getDcn();
        string res = "";
        // An empty UserIDs stays empty; any other value, including a missing one (null), is passed
        // through unchanged.
        string selUserIds = q["UserIDs"] != "" ? q["UserIDs"] : "";
        // A null dcn is reported in the response and nothing is saved.
        if (dcn == null) { Response.Write("Null Object Occur"); return; }

        if (q["AddressID"] == null) // New Address
        {
            int ShareType = 0;
            // A missing ShareType counts as 0; a non-numeric one throws FormatException.
            if (q["ShareType"] != null) { ShareType = Convert.ToInt32(q["ShareType"]); }
            if (ShareType == 1) // Shared post
            {

                res = dcn.ExecSclrQry("usp_mail_Address", "@QryTyp~@Name~@DisplayName~@ContactPerson~@Gender~@DOB~@Aniversary~@MobileNo~@PhoneNo~@FaxNo~@COffClientCode~@COffClientName~@STDPhn~@STDFax~@UserIDs~@ParentUsrID~@ShareType"
                    , 2, q["Name"], q["DisplayName"], q["ContactPerson"], q["Gender"], q["DOB"], q["Aniversary"], q["MobileNo"], q["PhoneNo"], q["FaxNo"]
                    , q["COffClientCode"], q["COffClientName"], q["STDPhn"], q["STDFax"], "", "0", ShareType);
            }
            else
            {
                if (ShareType == 2) { selUserIds = ""; } // public other user will see
                res = dcn.ExecSclrQry("usp_mail_Address", "@QryTyp~@Name~@DisplayName~@ContactPerson~@Gender~@DOB~@Aniversary~@MobileNo~@PhoneNo~@FaxNo~@COffClientCode~@COffClientName~@STDPhn~@STDFax~@UserIDs~@ParentUsrID~@ShareType"
                    , 2, q["Name"], q["DisplayName"], q["ContactPerson"], q["Gender"], q["DOB"], q["Aniversary"], q["MobileNo"], q["PhoneNo"], q["FaxNo"]
                    , q["COffClientCode"], q["COffClientName"], q["STDPhn"], q["STDFax"], selUserIds, Session["UserId"].ToString(), ShareType);
            }
        }
        else // Edit existing Address
        {
            int ShareType = 0;
            if (q["ShareType"] != null) { ShareType = Convert.ToInt32(q["ShareType"]); }
            if (ShareType == 1) // shared post add/edit
            {
                // The edit calls differ from the insert calls only by the trimmed @AddressID sent
                // after @FaxNo.
                res = dcn.ExecSclrQry("usp_mail_Address", "@QryTyp~@Name~@DisplayName~@ContactPerson~@Gender~@DOB~@Aniversary~@MobileNo~@PhoneNo~@FaxNo~@AddressID~@COffClientCode~@COffClientName~@STDPhn~@STDFax~@UserIDs~@ParentUsrID~@ShareType"
                    , 2, q["Name"], q["DisplayName"], q["ContactPerson"], q["Gender"], q["DOB"], q["Aniversary"], q["MobileNo"], q["PhoneNo"], q["FaxNo"]
                    , q["AddressID"].Trim(), q["COffClientCode"], q["COffClientName"], q["STDPhn"], q["STDFax"], "", "0", ShareType);
            }
            else
            {
                if (ShareType == 2) { selUserIds = ""; } // No Child user wise share
                res = dcn.ExecSclrQry("usp_mail_Address", "@QryTyp~@Name~@DisplayName~@ContactPerson~@Gender~@DOB~@Aniversary~@MobileNo~@PhoneNo~@FaxNo~@AddressID~@COffClientCode~@COffClientName~@STDPhn~@STDFax~@UserIDs~@ParentUsrID~@ShareType"
                    , 2, q["Name"], q["DisplayName"], q["ContactPerson"], q["Gender"], q["DOB"], q["Aniversary"], q["MobileNo"], q["PhoneNo"], q["FaxNo"]
                    , q["AddressID"].Trim(), q["COffClientCode"], q["COffClientName"], q["STDPhn"], q["STDFax"], selUserIds, Session["UserId"].ToString(), ShareType);
            }
        }
        Response.Clear();
        Response.Write(res);
        Response.End();
    }
    void GroupMst()
    {
        // Sends the address id and the raw GroupID string as @GroupIDs with query type 3; nothing
        // is written to the response.
        dcn.ExecNonQry("usp_mail_Address", "@QryTyp~@AddressID~@GroupIDs", 3, Convert.ToInt32(q["AddressID"]), q["GroupID"]);
    }
    void SaveEmailAddressess()
    {
        // A missing or empty DbID is sent as "0" in @EID.
        string attEId = q["DbID"] != null && q["DbID"] != "" ? q["DbID"] : "0";
        dcn.ExecNonQry("usp_mail_Address", "@QryTyp~@AddressID~@DispalyEmailNm~@EmailID~@EID~@IsDefault"
            , 4, Convert.ToInt32(q["AddressID"]), q["DisplayEmailNm"], q["EmailID"], attEId, q["IsDefault"]);
    }
    void SaveAddressDetails()
    {
        string attEId = q["DbID"] != null && q["DbID"] != "" ? q["DbID"] : "0";
        // A StateCode of three or more characters is taken as the state name itself. A shorter one
        // is parsed as a number and looked up, so "7" is sent with GetStateNameByCode(7), and a
        // short non-numeric code throws FormatException. Both the raw code and the resulting name
        // are sent.
        string stName = q["StateCode"].Length >= 3 ? q["StateCode"] :
            (new CalriMex.Function.Function()).GetStateNameByCode(Convert.ToInt32(q["StateCode"]));
        dcn.ExecNonQry("usp_mail_Address", "@QryTyp~@AddressID~@Address1~@Address2~@City~@Distict~@StateCode~@StateName~@PinCode~@AddRemark~@AdId~@IsDefault" //12
            , 5, Convert.ToInt32(q["AddressID"]), q["Address1"], q["Address2"], q["City"], q["Distict"], q["StateCode"], stName, q["PinCode"], q["AddRemark"], attEId, q["IsDefault"]);
    }
    void GETADDRESSDETAIL()
    {
        DataSet ds = dcn.FillDataset("usp_mail_Address", "@QryTyp~@AddressID", 6, Convert.ToInt32(q["AddressID"]));
        // The column is added before the empty check, so even an empty result carries NameOfUser
        // in the JSON.
        ds.Tables[0].Columns.Add("NameOfUser");
        if (ds.Tables[0].Rows.Count == 0) { Response.Clear(); Response.Write(JsonConvert.SerializeObject(ds)); Response.End(); return; }
        DataRow dr = ds.Tables[0].Rows[0];
        dr["NameOfUser"] = "";
        // Only a non-empty, non-zero ParentUsrID is resolved to a user name through
        // CoUserSettings; otherwise NameOfUser stays empty. Only the first row gets a name.
        if (dr["ParentUsrID"].ToString() != "" && dr["ParentUsrID"].ToString() != "0")
        {
            CalriMex.CoUserSettings aa = new CalriMex.CoUserSettings();
            CalriMex.CoUserSettings.seTtings stt = aa.getUserSetting(Convert.ToInt32(dr["ParentUsrID"]));
            dr["NameOfUser"] = stt.UserName;
        }
        string json = JsonConvert.SerializeObject(ds);
        Response.Clear();
        Response.Write(json);
        Response.End();
    }
    void GETTEMPLATELIST()
    {
        DataSet ds = dcn.FillDataset("usp_mail_Address", "@QryTyp~@UserID", 8, Session["UserID"].ToString());

        // Tables keep their default names, so the JSON keys are Table, Table1 and so on.
        string json = JsonConvert.SerializeObject(ds);
        Response.Clear();
        Response.Write(json);
        Response.End();
    }
    void USETEMPDETAIL()
    {

        // Loads the same template data as GETTEMPDETAIL and adds each row of the second table to
        // the page's attachments through the DataRow overload of AddAttachment, without first
        // removing the page's existing attachments. The result must contain a second table, or
        // Tables[1] throws.
        DataSet ds = dcn.FillDataset("usp_mail_Address", "@QryTyp~@TempID", 9, q["TEMPID"]);
        for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
        {
            DataRow dr = ds.Tables[1].Rows[i];
            MM.Att.AddAttachment(q["pgId"], dr);
        }
        string json = JsonConvert.SerializeObject(ds);
        Response.Clear();
        Response.Write(json);
        Response.End();
    }
    void GETTEMPDETAIL()
    {
        // Replaces the page's attachments with the template's: existing rows for pgId are removed
        // under attLock before the template's attachment rows are added. The page's resulting
        // attachment list is then appended to the reply as table TblAtchEx.
        lock (MM.Att.attLock) {
        DataRow[] oldRows = MM.Att.tblAttachment.Select("pgId='" + Convert.ToString(q["pgId"]).Replace("'", "''") + "'");
        for (int i = 0; i < oldRows.Length; i++) { MM.Att.tblAttachment.Rows.Remove(oldRows[i]); }
        }
        DataSet ds = dcn.FillDataset("usp_mail_Address", "@QryTyp~@TempID", 9, q["TEMPID"]);
        for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
        {
            DataRow dr = ds.Tables[1].Rows[i];
            MM.Att.AddAttachment(q["pgId"], dr["attFullFileName"].ToString(), dr["attLocalStoragePath"].ToString(), dr["attGuId"].ToString()
                , dr["attFileType"].ToString(), dr["attFileSizeStr"].ToString(), dr["attFileSizeBT"].ToString());
        }
        // CurrentRows leaves out rows marked deleted, and ToTable copies the view, so the shared
        // table is not serialized directly.
        DataTable dTble = new DataView(MM.Att.tblAttachment, "pgId='" + Convert.ToString(q["pgId"]).Replace("'", "''") + "'", "", DataViewRowState.CurrentRows).ToTable();
        dTble.TableName = "TblAtchEx";
        ds.Tables[0].Columns.Add("NameOfUser");
        // The template's first table must contain a row; Rows[0] throws otherwise.
        DataRow dr1 = ds.Tables[0].Rows[0];
        ds.Tables.Add(dTble);
        dr1["NameOfUser"] = "";
        // As in GETADDRESSDETAIL, only a non-empty, non-zero ParentUsrID is resolved to a user
        // name.
        if (dr1["ParentUsrID"].ToString() != "" && dr1["ParentUsrID"].ToString() != "0")
        {
            CalriMex.CoUserSettings aa = new CalriMex.CoUserSettings();
            CalriMex.CoUserSettings.seTtings stt = aa.getUserSetting(Convert.ToInt32(dr1["ParentUsrID"]));
            dr1["NameOfUser"] = stt.UserName;
        }
        string json = JsonConvert.SerializeObject(ds);
        Response.Clear();
        Response.Write(json);
        Response.End();
    }
    void UPLOADATCH()
    {
        string pgId = q["pgId"];
        // Saves the first posted file under a random name in the temporary directory and records
        // it as an attachment of pgId; the response body is empty.
        HttpPostedFile hpFile = Request.Files[0];
        //Check if Directory Exists exist else create it
        var dirPath = Server.MapPath("../" + MM.Att.TemporaryDirectory);
        // The directory is resolved one level above this page and is created on first use.
        if (!Directory.Exists(dirPath)) { Directory.CreateDirectory(dirPath); }

        //construct a unique name
        Guid newGuid = Guid.NewGuid();
        // A GUID without dashes gives a 32-character hex id, used both as the on-disk name (with
        // .fl) and as the attachment id.
        string attGuid = newGuid.ToString().Replace("-", "");
        string filenameOnDisk = attGuid + ".fl";
        string orgFileNm = hpFile.FileName;
        // Takes the text after the last dot; a name without a dot yields the whole name, since
        // LastIndexOf returns -1.
        string fileType = orgFileNm.Substring(orgFileNm.LastIndexOf(".") + 1);

        int sizeInBytes = hpFile.ContentLength;
        // The size is shown in KB unless it rounds to at least 1 MB: 512000 bytes gives 500.00 KB
        // (0.49 MB), and 2621440 bytes gives 2.50 MB. Rounding happens before the comparison, so
        // 1048000 bytes (0.9995 MB) formats as 1.00 and is shown as 1.00 MB.
        decimal fileSizeDec = Convert.ToDecimal((Convert.ToDecimal(sizeInBytes) / 1024));
        string fileSize = fileSizeDec.ToString("##0.00") + " KB";
        decimal fileSizeDec1 = Convert.ToDecimal((Convert.ToDecimal(sizeInBytes) / 1048576));
        string fileSize1 = fileSizeDec1.ToString("##0.00");
        if (Convert.ToDecimal(fileSize1) < 1) { fileSize1 = null; } //MB Size
        else { fileSize = fileSize1 + " MB"; }
        //save the posted file
        hpFile.SaveAs(Path.Combine(dirPath, filenameOnDisk));

        // The stored size is the exact byte count, kept apart from the display string.
        MM.Att.AddAttachment(pgId, orgFileNm, MM.Att.TemporaryDirectory, attGuid, fileType, fileSize, sizeInBytes.ToString());
    }
    void CheckGroup2Create_Alter()
    {
        // Expects the procedure's scalar reply as two tilde-separated counts, name first and
        // display name second. A duplicate name is reported alone even when the display name also
        // clashes, and no duplicates give an empty body.
        int grID = 0;
        if (q["GroupID"] != null && q["GroupID"] != "0")
        {
            // grID stays 0 for a missing, "0" or unparsable GroupID.
            int.TryParse(q["GroupID"], out grID);
        }
        string res = dcn.ExecSclrQry("usp_mail_Address", "@QryTyp~@GroupName~@DisplayName~@GroupID",
            19, q["GroupName"], q["DisplayName"], grID);
        string[] res1 = res.Split('~');
        string err = "";
        if (res1[0].Trim() != "0")
        {
            err = "Duplicate Group Name" + Environment.NewLine;
        }
        else if (res1[1].Trim() != "0")
        {
            err = "Duplicate Group Display Name";
        }
        Response.Write(err);
    }
    void CreateEditGroupMaster()
    {
        // Without GroupID the scalar result of query type 15 is written back. With one, the same
        // query type runs with @GroupID and the given id is echoed.
        if (string.IsNullOrEmpty(q["GroupID"]))
        {
            string res = dcn.ExecSclrQry("usp_mail_Address", "@QryTyp~@GroupName~@DisplayName",
                15, q["GroupName"], q["DisplayName"]);
            Response.Write(res);
        }
        else
        {
            dcn.ExecNonQry("usp_mail_Address", "@QryTyp~@GroupName~@DisplayName~@GroupID",
                15, q["GroupName"], q["DisplayName"], q["GroupID"]);
            Response.Write(q["GroupID"]);
        }
    }
}
