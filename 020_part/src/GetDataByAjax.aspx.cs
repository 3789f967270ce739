/*
 * Serves the mail screen's AJAX calls. Page_Load checks the session user, then picks a handler
 * from the ReqType query value. Each handler passes query values to a stored procedure through the
 * dcn connection and writes a plain-text reply. The reply is "OK" plus dcn.LastError, a scalar,
 * JSON, or several name=JSON pairs joined by "; ". Handlers end the response with Response.End,
 * which stops the request, so the "na" at the end of Page_Load reaches the client only when no
 * handler ended it. Page_Load sets the fields q, iUserId and dcn before any handler runs.
 */
using System;
using System.Data;
using CalriMex;
using CalriMex.CommFunctions;
using Newtonsoft.Json;
using System.Collections.Specialized;
using System.IO;


public partial class GetDataByAjax : System.Web.UI.Page
{
    private dataConnSQL dcn;
    private frontEndFunctions frn;
    /// <summary>
    /// Query string of the current request; handlers take most of their inputs from it.
    /// </summary>
    private NameValueCollection q;
    /// <summary>
    /// Logged-in user id from the session; it stays 0 when the session has none.
    /// </summary>
    private Int32 iUserId;
    
    protected void Page_Load(object sender, EventArgs e)
    {

        dcn = MM.getDcn();
        dcn = MM.getDcn();  
        iUserId = 0;        
        if(Session["UserId"] !=null)
        {
            iUserId = Convert.ToInt32(Session["UserId"]);
        }
        // Response.Redirect with one argument ends the response, so a request without a positive
        // UserId never reaches the dispatch below.
        if (iUserId <= 0)
            Response.Redirect("~/Default.aspx");
        if (Request.QueryString.Count > 0)
        {
            q = Request.QueryString;
            if (q["ReqType"] != null)
            {
                // ReqType is upper-cased, so "getAccounts" and "GETACCOUNTS" pick the same case. A
                // value matching no case falls through to "na".
                switch (q["ReqType"].ToUpper())
                {
                    case "GETLASTUPDATE":
                        Response.Clear();
                        // Looks first for the mail log named by today's date as ddMMyy, then for
                        // yesterday's. The first file found supplies its last write time as dd/MM
                        // HH:mm.
                        String sFile = "~/MailManager/logs/emaillog";
                        sFile = sFile + DateTime.Now.ToString("ddMMyy") + ".txt";
                        if (System.IO.File.Exists(Server.MapPath(sFile)))
                        {
                            DateTime fd = System.IO.File.GetLastWriteTime(Server.MapPath(sFile));
                            Response.Write(fd.ToString("dd/MM HH:mm"));
                            // Ends here when today's log exists, so yesterday's file is not
                            // checked.
                            Response.End();
                        }
                        sFile = "~/MailManager/logs/emaillog";
                        sFile = sFile + DateTime.Now.AddDays(-1).ToString("ddMMyy") + ".txt";
                        if (System.IO.File.Exists(Server.MapPath(sFile)))
                        {
                            DateTime fd = System.IO.File.GetLastWriteTime(Server.MapPath(sFile));
                            Response.Write(fd.ToString("dd/MM HH:mm"));
                        }
                        // Ends even when neither file exists, which gives an empty reply instead
                        // of "na".
                        Response.End();
                        break;
                    case "GETACCOUNTS":
                        WriteAccounts();
                        break;
                    case "GETACCOUNTSUMMERY":
                        WriteAccountSummary();
                        break;
                    case "GETMAILLIST":
                        WriteEmailList();
                        break;
                    case "GETMAIL":
                        WriteEmailContent();      
                        break;
                    case "SETSTARFLAG":
                        SetStarFlag();
                        break;
                    case "SETMARKFLAG":
                        SetMarkFlag();
                        break;
                    case "DELETEEMAILS":
                        DeleteMails();
                        break;
                    case "ADDLABEL":
                        AddLabel();
                        break;
                    case "REMOVELABEL":
                        RemoveLabel();
                        break;
                    case "ADDFOLDER":
                        AddFolder();
                        break;
                    case "REMOVEFOLDER":
                        removeFolder();
                        break;
                    case "TRANSFEREMAILS":
                        TransferMails();
                        break;
                    case "SHAREEMAILS":
                        ShareMails();
                        break;
                case "MOVETOFOLDER":
                        MoveToFolder();
                        break;
                case "SETACCOUNTLIST":
                        SetAccountList();
                        break;
                case "SETUSERMM":
                        saveUserList();
                        break;
                case "SAVEPERMITTEDUSEREMAIL":
                        SavePermittedUserEmail();
                        break;
                    case "CREATEUSER":
                        CreateUser();
                        break;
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
                }
            }

        }
        Response.Clear();
        Response.Write("na");
        Response.End();
    }
    /// <summary>
    /// Returns the whole DataSet from address query type 6 as JSON. Convert.ToInt32 turns a missing
    /// AddressID into 0.
    /// </summary>
    private void GETADDRESSDETAIL()
    {
        DataSet ds = dcn.FillDataset("usp_mail_Address", "@QryTyp~@AddressID", 6, Convert.ToInt32(q["AddressID"]));
        string today = JsonConvert.SerializeObject(ds);
        Response.Clear();
        Response.Write(today);
        Response.End();
    }
    private void AddressMain()
    {
        string dbId = "";
        if (q["AddressID"] == null || q["AddressID"].Trim() == "")
        {
            dbId = dcn.ExecSclrQry("usp_mail_Address", "@QryTyp~@Name~@DisplayName~@ContactPerson~@Gender~@DOB~@Aniversary~@MobileNo~@PhoneNo~@FaxNo~@ParentUsrID", 2, q["Name"], q["DisplayName"], q["ContactPerson"], q["Gender"], q["DOB"], q["Aniversary"], q["MobileNo"], q["PhoneNo"], q["FaxNo"], Session["UserID"].ToString());
        }
        else
        {
            dbId = dcn.ExecSclrQry("usp_mail_Address", "@QryTyp~@Name~@DisplayName~@ContactPerson~@Gender~@DOB~@Aniversary~@MobileNo~@PhoneNo~@FaxNo~@AddressID~@ParentUsrID", 2, q["Name"], q["DisplayName"], q["ContactPerson"], q["Gender"], q["DOB"], q["Aniversary"], q["MobileNo"], q["PhoneNo"], q["FaxNo"], q["AddressID"].Trim(), Session["UserID"].ToString());
        }
        Response.Clear();
        Response.Write(dbId);
        Response.End();
    }
    /// <summary>
    /// Saves the GroupID text for an address with query type 3. No reply is written here, so the
    /// request goes on to Page_Load's "na". SaveEmailAddressess and SaveAddressDetails end the same
    /// way.
    /// </summary>
    private void GroupMst()
    {
        dcn.ExecNonQry("usp_mail_Address", "@QryTyp~@AddressID~@GroupIDs", 3, Convert.ToInt32(q["AddressID"]), q["GroupID"]);
    }
    private void SaveEmailAddressess()
    {
        // A missing or empty DbID is sent as "0".
        string dbId = (q["DbID"] != null && q["DbID"]!="")? q["DbID"]:"0";
        dcn.ExecNonQry("usp_mail_Address", "@QryTyp~@AddressID~@DispalyEmailNm~@EmailID~@EID", 4, Convert.ToInt32(q["AddressID"]), q["DisplayEmailNm"], q["EmailID"], dbId);
    }
    private void SaveAddressDetails()
    {
        string dbId = (q["DbID"] != null && q["DbID"] != "") ? q["DbID"] : "0";
        dcn.ExecNonQry("usp_mail_Address", "@QryTyp~@AddressID~@Address1~@Address2~@City~@Distict~@StateCode~@StateName~@PinCode~@AddRemark~@AdId", 5, Convert.ToInt32(q["AddressID"]), q["Address1"], q["Address2"], q["City"], q["Distict"], q["StateCode"], q["StateName"], q["PinCode"], q["AddRemark"], dbId);
    }
    /// <summary>
    /// Only an admin may create users. The first row that usp_mail_ViewAccounts returns for the
    /// current user must have isadminuser true; otherwise "Not Permitted" is written.
    /// </summary>
    private void CreateUser()
    {
        DataSet dsRights = dcn.FillDataset("usp_mail_ViewAccounts", "@QType~@UserId", 1, iUserId);
        if (dsRights == null || dsRights.Tables.Count == 0 || dsRights.Tables[0].Rows.Count == 0 || !Convert.ToBoolean(dsRights.Tables[0].Rows[0]["isadminuser"]))
        {
            Response.Clear();
            Response.Write("Not Permitted");
            Response.End();
            return;
        }

        // The user is added through a separately built dataConnSQL(0, 0). dcn is switched back to
        // MM.getDcn() only when AddUser returns a row, so when it returns none, the LastError
        // written at the end comes from this connection.
        dcn = new dataConnSQL(0, 0);
        String username = q["UserId"];
        String fullname = q["UserName"];
        String password = q["Password"];
        String email = q["EmailId"];
        Int16 userLevel = Convert.ToInt16(q["UserLevel"]);            
        DataSet ds = dcn.FillDataset("uspIsUserExists", "@UserName", username);

        // A duplicate is reported only when the first cell of the first table is "1" and a second
        // table also came back. Otherwise creation goes on.
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0].ToString() == "1")
        {
            if (ds.Tables.Count > 1)
            {
                Response.Clear();
                Response.Write("User Already Exist");
                Response.End();
                return;
            }
        }

        // Later settings override earlier ones, so the last true flag wins. With IsOnline and
        // IsDMSApplicable both true the type is 3; with none true it stays 0.
        int iLicVerType = 0;
        if (CalriMex.CoSettings.IsOnline)
            iLicVerType = 1; 
        if (CalriMex.CoSettings.IsTMPLApplicable) 
            iLicVerType = 2;
        if (CalriMex.CoSettings.IsDMSApplicable) 
            iLicVerType = 3;
        if (CalriMex.CoSettings.IsForm16Applicable) 
            iLicVerType = 4;

        // The password goes through OfficeUserLocal.Encrypt before it is sent, and ParentId is
        // fixed at 1.
        ds = dcn.FillDataset("AddUser","@username~@password~@FirstName~@UserLevel~@ParentId~@email~@istmplapp~@iVerType",
             username,OfficeUserLocal.Encrypt(password),fullname,userLevel,1,email, CalriMex.CoSettings.IsTMPLApplicable, iLicVerType);
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            dcn = MM.getDcn();
            // The first cell of AddUser's first row is sent as the parameter list of setup query
            // type 21. saveUserList makes the same call with the client's accList.
            dcn.ExecNonQry("usp_mail_SetupAccounts", "@QType~@paraValues", 21, ds.Tables[0].Rows[0][0].ToString());
        }

        Response.Clear();
        Response.Write("OK" + dcn.LastError);
        Response.End();
    }
    private void SavePermittedUserEmail()
    {
        // Saves the eAcc and uAcc lists for the user id given in the query, under setup query type
        // 32.
        dcn.ExecNonQry("usp_mail_SetupAccounts", "@QType~@UserId~@paraValues~@paraValues1", 32, q["UserId"], q["eAcc"], q["uAcc"]);
        Response.Clear();
        Response.Write("OK" + dcn.LastError);
        Response.End();
    }
    private void saveUserList()
    {
        String idsAll = q["accList"];
        dcn.ExecNonQry("usp_mail_SetupAccounts", "@QType~@paraValues", 21, idsAll);
        Response.Clear();
        Response.Write("OK" + dcn.LastError);
        Response.End();
    }

    /// <summary>
    /// Saves accList for the logged-in user, not for a user id taken from the query.
    /// </summary>
    private void SetAccountList()
    {
        String idsAll = q["accList"];
        dcn.ExecNonQry("usp_mail_ViewAccounts_Permitted", "@QType~@UserId~@accountList", 201, iUserId, idsAll);
        Response.Clear();
        Response.Write("OK" + dcn.LastError);
        Response.End();
    }

    private void MoveToFolder()
    {
        // eList1 is sent with activitystatus 1 and eList2 with 2, each in its own call to folder
        // query type 102. A list equal to "" skips its call. A missing parameter is null rather
        // than "", so it is still sent.
        string eListIn = q["eList1"];
        string eListOut = q["eList2"];
        string folderId = q["FolderId"];
        string objtp = q["objtype"];
        string objId = q["objid"];
        if (eListIn != "")
        { dcn.ExecNonQry("usp_mail_UserEmailFolder", "@QType~@FolderId~@emailIds~@pobjType~@pobjid~@activitystatus", 102, folderId, eListIn,objtp,objId,1); }

        if (eListOut != "")
        { dcn.ExecNonQry("usp_mail_UserEmailFolder", "@QType~@FolderId~@emailIds~@pobjType~@pobjid~@activitystatus", 102, folderId, eListOut, objtp, objId, 2); }

        Response.Clear();
        Response.Write("OK" + dcn.LastError);
        Response.End();
    }
    /// <summary>
    /// Sharing uses type 102 and passes UserId as a text list of recipients. TransferMails uses
    /// type 101 and converts its userId to one integer. Both also send iUserId.
    /// </summary>
    private void ShareMails()
    {

        string idsAll = q["emailUniqueIds"];
        string userIdTo = q["UserId"];        
        string remark = q["Remark"];

        dcn.ExecNonQry("usp_mail_EmailShare", "@QType~@emailuniqueids~@userToList~@userId~@Remark", 102, idsAll, userIdTo,  iUserId, remark);

        Response.Clear();
        Response.Write("OK" + dcn.LastError);
        Response.End();
    }
  
    private void TransferMails()
    {

        string idsAll = q["emailUniqueIds"];
        // Convert.ToInt32 gives 0 for a missing userId and throws on text that is not a number.
        int userIdTo = Convert.ToInt32(q["userId"]);
        string remark = q["Remark"];

        dcn.ExecNonQry("usp_mail_EmailShare", "@QType~@emailuniqueids~@userid~@userTo~@Remark", 101, idsAll, iUserId, userIdTo, remark);

        Response.Clear();
        Response.Write("OK" + dcn.LastError);
        Response.End();
    }
 
    private void removeFolder()
    {
 

        // The folder is removed by its id alone, with folder query type 201.
        dcn.ExecNonQry("usp_mail_UserEmailFolder", "@QType~@FolderId", 201, q["folderId"]);

        Response.Clear();
        Response.Write("OK" + dcn.LastError);
        Response.End();
    }
    private void AddFolder()
    {

        // Creates a folder named FolderName under the object given by AccId and AccType, with
        // folder query type 101.
        dcn.ExecNonQry("usp_mail_UserEmailFolder", "@QType~@pobjId~@FolderName~@pobjType", 101, q["AccId"], q["FolderName"], q["AccType"]);

        Response.Clear();
        Response.Write("OK" + dcn.LastError);
        Response.End();
    }
    
    /// <summary>
    /// Removing and adding labels both use usp_mail_EmailStatusUpdate, with type 5 here and type 4
    /// in AddLabel. emailUniqueIds is passed through as one text value.
    /// </summary>
    private void RemoveLabel()
    {
        string idsAll = q["emailUniqueIds"];
        
        dcn.ExecNonQry("usp_mail_EmailStatusUpdate", "@QType~@emailUniqueIds~@labelid",5, idsAll, q["labelid"]);
        Response.Clear();
        Response.Write("OK" + dcn.LastError);
        Response.End();
    }

    private void AddLabel()
    {
        string idsAll = q["emailUniqueIds"];

        dcn.ExecNonQry("usp_mail_EmailStatusUpdate", "@QType~@emailUniqueIds~@labelid", 4, idsAll, q["labelid"]);
        Response.Clear();
        Response.Write("OK" + dcn.LastError);
        Response.End();
    }

    private void DeleteMails()
    {
        string idsAll = q["emailUniqueIds"];
                
        // Deletion is status-update type 3, limited by objid and objtype.
        dcn.ExecNonQry("usp_mail_EmailStatusUpdate", "@QType~@emailUniqueIds~@objid~@objtype", 3, idsAll, q["objid"], q["objtype"]);
        Response.Clear();
        Response.Write("OK" + dcn.LastError);
        Response.End();
    }
    private void SetMarkFlag()
    {
        string eId = q["emailUniqueId"];

        dcn.ExecNonQry("usp_mail_EmailStatusUpdate", "@QType~@emailUniqueIds~@emailStarFlag~@objid~@objtype", 2, eId, q["flagtype"], q["objid"], q["objtype"]);
        Response.Clear();
        Response.Write("OK~" + dcn.LastError);
        Response.End();
    }
    
    private void SetStarFlag()
    {
        string eId = q["emailUniqueId"];

        dcn.ExecNonQry("usp_mail_EmailStatusUpdate", "@QType~@emailUniqueIds~@emailStarFlag", 1, eId, q["sflag"]);
        Response.Clear();
        Response.Write("OK~" + dcn.LastError);
        Response.End();
    }
    /// <summary>
    /// Loads one mail with usp_mail_GetEmail and writes emailContent, emailRemarks and
    /// emailAttachments as JSON. When no DataSet or table comes back, nothing is written here and
    /// Page_Load's "na" follows.
    /// </summary>
    private void WriteEmailContent()
    {
        int eId = 0;
        int.TryParse(q["emailUniqueId"],out eId);
        // markFlag 2 is sent for objtype 1. For objtype 3 it is sent only when the trimmed ObjId
        // equals the current user, and every other case sends 0. For example, objtype 3 with ObjId
        // " 15 " sends markFlag 2 and objId 15 for user 15, but 0 and 0 for user 16.
        int markFlag = 0;
        int objId = 0;
        int objType = 0;
        int.TryParse(q["objtype"], out objType);
        if (objType == 3 && (q["ObjId"] ?? "").Trim() == iUserId.ToString())            
        {
            markFlag = 2;
            int.TryParse(q["ObjId"], out objId);
        }
        else if (objType == 1)
            markFlag = 2;

        DataSet ds = dcn.FillDataset("usp_mail_GetEmail", "@QType~@emailUniqueId~@markFlag~@objId~@objType~@UserId", 1,eId,markFlag,objId,objType,iUserId);
        if (ds != null && ds.Tables.Count > 0)
        {
            Response.Clear();
            JsonSerializer serializer = new JsonSerializer();            
            StringWriter sw = new StringWriter();
            sw.Write("emailContent=");
            serializer.Serialize(sw, ds.Tables[0]);
            // The HTML file named by emailhtmlfile, relative to the site root, is written from
            // emailtext only when it is missing. A file that already exists is left as it is.
            if (ds.Tables[0].Rows.Count > 0 && !System.IO.File.Exists(Server.MapPath("~/"+ds.Tables[0].Rows[0]["emailhtmlfile"].ToString())))
            {
                // The file's folder is the text before the last backslash. A name with no
                // backslash, or with one only at its start, creates no folder.
                if (ds.Tables[0].Rows[0]["emailhtmlfile"].ToString().LastIndexOf("\\") > 0 && !System.IO.Directory.Exists(Server.MapPath("~/" + ds.Tables[0].Rows[0]["emailhtmlfile"].ToString().Substring(0, ds.Tables[0].Rows[0]["emailhtmlfile"].ToString().LastIndexOf("\\")))))
                {
                    System.IO.Directory.CreateDirectory(Server.MapPath("~/" + ds.Tables[0].Rows[0]["emailhtmlfile"].ToString().Substring(0, ds.Tables[0].Rows[0]["emailhtmlfile"].ToString().LastIndexOf("\\"))));
                }
                // The mail's text is written as text: a plain mail's <, > and & are encoded, and the entities that a text
                // taken from HTML keeps read as before.
                System.IO.File.WriteAllText(Server.MapPath("~/" + ds.Tables[0].Rows[0]["emailhtmlfile"].ToString()), Server.HtmlEncode(Server.HtmlDecode(ds.Tables[0].Rows[0]["emailtext"].ToString())));
            }   



            // Tables 1 and 2 are read without a count check, so the procedure must return at least
            // three tables.
            sw.Write("; emailRemarks=");
            serializer.Serialize(sw, ds.Tables[1]);
            sw.Write("; emailAttachments=");
            serializer.Serialize(sw, ds.Tables[2]);
            Response.Write(sw.ToString());
            Response.End();
        }
    }
    /// <summary>
    /// Writes one page of a mail list as emailList JSON. Totals, a sqlQry text and the last update
    /// time are added when the results carry them. Numbers that fail to parse become 0.
    /// </summary>
    private void WriteEmailList()
    {
        int acctId = 0;int folderId = 0; int acctType = 0;
        int.TryParse(q["ObjId"], out acctId);
        int.TryParse(q["ObjType"], out acctType);
        int.TryParse(q["FolderId"], out folderId);
        int.TryParse(q["FolderId"], out folderId);
        int markStatus, pageSize, pageNumber;
        int.TryParse(q["mailStatus"], out markStatus);
        int.TryParse(q["pageSize"], out pageSize);
        int.TryParse(q["pageNumber"], out pageNumber);
        string searchText = "";
        int filterId=0;
        string xmlStr="";
        // mailStatus 99 marks a search. A srchText starting with "filterid=" switches to status
        // 98, and the filter id comes from the posted srchTextJS field. With no srchText and a
        // posted form, the first form value is a JSON table, sent as XML with status 98. Any other
        // srchText is sent as text with status 99.
        if (markStatus == 99)
        {
            if (q["srchText"] != null)
                searchText = q["srchText"];
            if (searchText.StartsWith("filterid="))
            {
                xmlStr = "";
                markStatus = 98;
                filterId = Convert.ToInt32(Request.Form["srchTextJS"]);
            }
            else if(searchText== "" && Request.Form.Count >0)
            {

                searchText = Request.Form[0];

                markStatus = 98;
                JsonSerializer serializer = new JsonSerializer();
                // The table is named r inside a DataSet named dt, so a posted value of [{"a":"x"}]
                // becomes XML shaped as <dt><r><a>x</a></r></dt>.
                DataSet ds = new DataSet("dt");
                DataTable table = (DataTable)serializer.Deserialize(new StringReader(searchText), typeof(DataTable));
                table.TableName = "r";
                ds.Tables.Add(table);
                xmlStr = ds.GetXml();
            }
        }
        string orderCol = q["pageOrderCol"];
        string orderType = q["pageOrderType"];
        DataSet ds1 = dcn.FillDataset("usp_mail_GetEmailList", "@QType~@ObjId~@ObjType~@FolderId~@markStatus~@pageSize~@pageNumber~@searchText~@orderCol~@orderType~@FilterId~@xmlStr~@LogedUserId",
      1, acctId, acctType, folderId, markStatus, pageSize, pageNumber, searchText, orderCol, orderType, filterId, xmlStr, iUserId);
        if (ds1 != null && ds1.Tables.Count > 0)
        {

            // The first table is copied through its DefaultView before serializing; no sort or
            // filter is set on the view here.
            DataView dv = ds1.Tables[0].DefaultView;
            JsonSerializer serializer = new JsonSerializer();
            StringWriter sw = new StringWriter();
            sw.Write("emailList=");
            serializer.Serialize(sw, dv.ToTable());
            // The totals come from row 0 of the second table and are added only when that table
            // has a totalmails column. totalPages is read from the same row.
            if (ds1.Tables.Count > 1 && ds1.Tables[1].Columns.Contains("totalmails"))
            {
                sw.Write("; totalMails=" + ds1.Tables[1].Rows[0]["totalmails"].ToString());
                sw.Write("; totalPages=" + ds1.Tables[1].Rows[0]["totalPages"].ToString());
            }
            if (ds1.Tables.Count > 2 && ds1.Tables[2].Columns.Contains("sqlQry"))
            {
                sw.Write("; sqlQry=\"" + ds1.Tables[2].Rows[0]["sqlQry"].ToString()+"\"");
            }


            // Only for account type 1 is the last mail update time looked up, with list query type
            // 4, and written as dd/MM HH:mm. A null value leaves it out.
            if (acctType == 1)
            {
                DataSet ds2 = dcn.FillDataset("usp_mail_GetEmailList", "@QType~@ObjId~@ObjType", 4, acctId, acctType);

                if (ds2 != null && ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0 && !System.DBNull.Value.Equals(ds2.Tables[0].Rows[0]["lastmailupdatetime"]))
                {
                    sw.Write("; lastmailupdatetime=\"" + Convert.ToDateTime(ds2.Tables[0].Rows[0]["lastmailupdatetime"]).ToString("dd/MM HH:mm")+"\"");
                }
            }

            Response.Clear();
            Response.Write(sw.ToString());            
            Response.End();
        }
    }

    /// <summary>
    /// Loads the user's account setup and stores the admin state in Session["UserLavel"], 1 for
    /// admin and 2 otherwise. It then writes four result tables and the session UserId. With no row
    /// in the first table, nothing is written here and "na" follows.
    /// </summary>
    private void WriteAccounts()
    {

        DataSet ds = dcn.FillDataset("usp_mail_ViewAccounts", "@QType~@UserId", 1, iUserId);
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            if(Convert.ToBoolean(ds.Tables[0].Rows[0]["isadminuser"]))
                Session["UserLavel"] = 1;
            else
                Session["UserLavel"] =2;

            JsonSerializer serializer = new JsonSerializer();
            StringWriter sw = new StringWriter();
            sw.Write("accountSetting=");
            serializer.Serialize(sw, ds.Tables[0]);
            sw.Write("; accountList=");
            serializer.Serialize(sw, ds.Tables[1]);
            sw.Write("; folderList=");
            serializer.Serialize(sw, ds.Tables[2]);
            sw.Write("; labelList=");
            serializer.Serialize(sw, ds.Tables[3]);
            sw.Write("; UserId=" + Session["UserId"].ToString());
            Response.Clear();
            Response.Write(sw.ToString());            
            Response.End();
        }
    }
    /// <summary>
    /// Writes only folderList, from account query type 2; the reply starts with a space.
    /// </summary>
    private void WriteAccountSummary()
    {

        DataSet ds = dcn.FillDataset("usp_mail_ViewAccounts", "@QType~@UserId", 2, iUserId);
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {

            JsonSerializer serializer = new JsonSerializer();
            StringWriter sw = new StringWriter();
            sw.Write(" folderList=");
            serializer.Serialize(sw, ds.Tables[0]);
            Response.Clear();
            Response.Write(sw.ToString());
            Response.End();
        }
    }
}
