/*
 * Answers AJAX requests for a client mail and SMS page: query and form flags pick one branch,
 * which writes a short text or JSON reply and ends the response. Sending state lives in marker
 * files in the site root: startMail.txt (its presence is reported and forces dmsflag to "1"),
 * lastMail.txt (client codes appended as "~code"), WMail.txt (text passed back as is) and end.txt
 * (created when startMail.txt is removed). Print_ClientWisereport reads lastMail.txt through
 * lastMailString to build the client list, and replaceSmsdata fills SMS templates that SMSInfo
 * sends. Requests that reach no earlier branch save one client's mail details through
 * usp_dms_setmail.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;

using CalriMex.Function;
using CalriMex;



using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Reflection;
using System.Web.Profile;


public partial class CompuDMS_AjaxSendmaildms : System.Web.UI.Page
{
    /// <summary>
    /// Copy of Request.Params, so Action, dmsflag, aType and UtilInstal may come from the query
    /// string or the posted form; every other value is read from the query string only.
    /// </summary>
    private NameValueCollection nvc;
    string responseJSON = string.Empty;
     /// <summary>
     /// "1" makes print_smsreport write the report as plain text; any other value sends it as a
     /// clt.rtf download.
     /// </summary>
     string UtilInstal = "1";
    protected void Page_Load(object sender, EventArgs e)
    {
        // HttpCacheability.Server keeps clients and proxies from caching these replies, which
        // change with each call.
        Response.Cache.SetCacheability(HttpCacheability.Server);

        nvc = new NameValueCollection(Request.Params);
        
        if (nvc["UtilInstal"] != null) UtilInstal = nvc["UtilInstal"].ToString();

        string rtnstr = "1";

        string start = "0";
        if (Request.QueryString["startmail"] != null) start = Request.QueryString["startmail"].ToString().Trim();

        string getmailcode = "0";
        if (Request.QueryString["getmailcode"] != null) getmailcode = Request.QueryString["getmailcode"].ToString().Trim(); 


        string smsreminder = "";
        if (Request.QueryString["smsreminder"] != null) smsreminder = Request.QueryString["smsreminder"].ToString();
        // Returns the remaining SMS credit as text; Response.End stops the request, so none of the
        // later branches run.
        if (smsreminder == "1")
        {
            rtnstr = get_smsReminder();
            Response.Clear();
            Response.Write(rtnstr);
            Response.End();
            return;
        }

        string chkmail = "";
        if (Request.QueryString["chkmail"] != null) chkmail = Request.QueryString["chkmail"].ToString();
        // Returns the SMS template with its placeholders filled in, without sending anything.
        if (chkmail == "1")
        {
            rtnstr = replaceSmsdata();
            Response.Clear();
            Response.Write(rtnstr);
            Response.End();
            return;
        }

        if (nvc["Action"] != null)
        {
            // Convert.ToByte throws on non-numeric or out-of-range text, and this sits outside the
            // try blocks, so such a value ends the request with an error.
            byte action = Convert.ToByte(nvc["Action"]);
            if (action == 1) //getclient
            {
                
                try
                {
                    DataTable newDT = Print_ClientWisereport(nvc["dmsflag"].ToString()).Tables[0];
                    newDT.TableName = "clientdata";
                    // Email is renamed first: renaming Email2 to Email while Email still exists
                    // would throw a duplicate column name error. The JSON then carries Email2's
                    // values under "Email".
                    if (nvc["aType"] != null && nvc["aType"] == "2")
                    {
                        newDT.Columns["Email"].ColumnName = "Email1";
                        newDT.Columns["Email2"].ColumnName = "Email";
                    }

                    DataSet ds = new DataSet();
                    // Copy is needed because a DataTable can belong to only one DataSet, and newDT
                    // already belongs to the one that was returned.
                    ds.Tables.Add(newDT.Copy());

                    JsonSerializerSettings settings = new JsonSerializerSettings();
                    settings.Formatting = Newtonsoft.Json.Formatting.None;
                    settings.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;

                    // Json.NET writes a DataSet as an object keyed by table name, so the reply
                    // looks like {"status":"success","data":{"clientdata":[...]}}.
                    responseJSON = Newtonsoft.Json.JsonConvert.SerializeObject(ds, settings);
                    responseJSON = "{ \"status\":\"success\", \"data\": " + responseJSON + " }";
                    
                }
                catch (Exception err)
                {
                    // Any failure, including a missing dmsflag, is reported with the exception
                    // message as the data value.
                    responseJSON = "{\"status\":\"failed\", \"data\":\"" + err.Message + "\"}";
                }

                writeToEnd(responseJSON);
                return;

            }
            else if (action == 2) //getclient
            {

                try
                {
                    // Same JSON shape as action 1, but the list comes from
                    // Print_ClientWisereportSMS and the email columns are never swapped.
                    DataTable newDT = Print_ClientWisereportSMS(nvc["dmsflag"].ToString()).Tables[0];
                    newDT.TableName = "clientdata";

                    DataSet ds = new DataSet();
                    ds.Tables.Add(newDT.Copy());

                    JsonSerializerSettings settings = new JsonSerializerSettings();
                    settings.Formatting = Newtonsoft.Json.Formatting.None;
                    settings.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;

                    responseJSON = Newtonsoft.Json.JsonConvert.SerializeObject(ds, settings);
                    responseJSON = "{ \"status\":\"success\", \"data\": " + responseJSON + " }";

                }
                catch (Exception err)
                {
                    responseJSON = "{\"status\":\"failed\", \"data\":\"" + err.Message + "\"}";
                }

                writeToEnd(responseJSON);
                return;

            }
            else if (action == 3)
            {
               
                 // print_smsreport writes the report and ends the response on both of its paths.
                 print_smsreport();
                
            }


            
        }

        string startsms = "0";
        if (Request.QueryString["startsms"] != null) startsms = Request.QueryString["startsms"].ToString().Trim();
        
        if (startsms =="1")
        {
           
            string MobileNo = "";
            if (Request.QueryString["MobileNo"] != null) MobileNo = Request.QueryString["MobileNo"].ToString().Trim();
            string UserId = CalriMex.CMSSettings.CmsUserId;
            string Password = CalriMex.CMSSettings.CmsPassword;
           
            SMSInfo cmsInfo = new SMSInfo();
            int sms_avl = cmsInfo.GetSMSCredit(UserId, Password, true);

            // E02 is set here but is not reset later, so it stays the reply when credit suffices
            // and sending succeeds; E01 overwrites it when credit is short.
            if (!cmsInfo.IsValidUserIdPassword(UserId, Password, true))
                rtnstr = "E02";

            // One SMS is the minimum credit needed, since each call sends a single message.
            int sms = 1;
            if (sms_avl < sms)
                rtnstr = "E01";
            else
            {

                // The text comes from the same query values as the chkmail preview, so a preview
                // shows exactly what is sent.
                string SMSText = replaceSmsdata();
                string result = cmsInfo.SendSMS(UserId, Password, true, MobileNo, SMSText, 12);
                if (result.Equals("insufficient credit"))
                    rtnstr = "E01";

            }
            Response.Clear();
            Response.Write(rtnstr);
            Response.End();
        }
        
        if (start == "1")
        {

            // start=1 begins a fresh mail run: clear the handled-code list, then start the sender.
            string rootPath = System.Web.HttpContext.Current.Server.MapPath("~/");

            // delete lastmail.txt for fresh entry
            string lastMailPath = Path.Combine(rootPath, "lastMail.txt");
            if (File.Exists(lastMailPath)) File.Delete(lastMailPath);


            // get sendmaildms class
            lastMailPath = Path.Combine(rootPath, "bin");
            lastMailPath = Path.Combine(lastMailPath, "DMSControls.dll");
            // Loading from the bytes rather than the path leaves DMSControls.dll unlocked on disk.
            Assembly assembly = Assembly.Load(File.ReadAllBytes(lastMailPath));
            Type sendmailclass = assembly.GetType("DMSControls.SendMaildms");
            MethodInfo method = sendmailclass.GetMethod("SendMails");
            Object[] objToPass = null;
            // Invoke with a null target works only if SendMails is a public static method taking
            // no parameters.
            method.Invoke(null, objToPass);

            Response.Clear();
            Response.Write(rtnstr);
            Response.End();
        }
        if (start == "2")
        {

            string rootPath = System.Web.HttpContext.Current.Server.MapPath("~/");


            string startMailPath = Path.Combine(rootPath, "startMail.txt");
            // Reply is "1" or "0"; with getmailcode=1 the WMail.txt text follows a tilde, e.g.
            // "1~" plus the file text, or "0~" when the file is missing.
            if (File.Exists(startMailPath)) rtnstr = "1"; else rtnstr = "0";
            if (getmailcode == "1")
            {
                startMailPath = Path.Combine(rootPath, "WMail.txt");
                if (File.Exists(startMailPath))
                {
                    string getmailCodeString = File.ReadAllText(startMailPath);
                    rtnstr = rtnstr + "~" + getmailCodeString;
                }
                else
                    rtnstr = rtnstr + "~";
            }
            Response.Clear();
            Response.Write(rtnstr);
            Response.End();
            
        }

        if (start == "3")
        {
            string rootPath = System.Web.HttpContext.Current.Server.MapPath("~/");


            // start=3 removes the startMail.txt marker and leaves end.txt in its place; the reply
            // is the default "1" whether or not the marker existed.
            string startMailPath = Path.Combine(rootPath, "startMail.txt");
            if (File.Exists(startMailPath))
            {
                File.Delete(startMailPath);
                
                string endPath = "";
                endPath = Path.Combine(rootPath, "end.txt");
                // AppendAllText with an empty string creates end.txt if it is missing and leaves
                // an existing one unchanged.
                File.AppendAllText(endPath, "");

            }
            Response.Clear();
            Response.Write(rtnstr);
            Response.End();
        }
        if (start == "4")
        {
            string getmailCodeString = "";
            string rootPath = System.Web.HttpContext.Current.Server.MapPath("~/");
            // start=4 returns WMail.txt's text as is, or an empty reply when the file is missing.
            string startMailPath = Path.Combine(rootPath, "WMail.txt");

            if (File.Exists(startMailPath)) 
            {
                getmailCodeString = File.ReadAllText(startMailPath);
            }
            Response.Clear();
            Response.Write(getmailCodeString);
            Response.End();
        }

        string codeno = "";

        if (start == "5")
        {
            string getmailCodeString = "";
            codeno = "";

            if (Request.QueryString["codeno"] != null) codeno = Request.QueryString["codeno"].ToString().Trim();
            if (Request.QueryString["chk"] != null) Request.QueryString["chk"].ToString().Trim();

            string rootPath = System.Web.HttpContext.Current.Server.MapPath("~/");
            string startMailPath = Path.Combine(rootPath, "lastMail.txt");
            // Each call appends "~" and the code, so after codes A1 and B2 the file holds
            // "~A1~B2", the form lastMailString expects.
            File.AppendAllText(startMailPath, "~" + codeno);

            Response.Clear();
            Response.Write(getmailCodeString);
            Response.End();
        
        }


        // Unlike the other start values this branch does not end the response, so after clearing
        // lastMail.txt the request goes on to the usp_dms_setmail save below.
        if (start == "6") 
        {
            // delete lastmail.txt for fresh entry
            string rootPath = System.Web.HttpContext.Current.Server.MapPath("~/");
            string lastMailPath = Path.Combine(rootPath, "lastMail.txt");
            if (File.Exists(lastMailPath)) File.Delete(lastMailPath);

        }
        if (start == "7")
        {
            // start=7 saves every client with an email in one bulk pass; nothing is written to the
            // response here.
            setbulkdata();
            return;
        }

        string Email_id = "";
        if (Request.QueryString["Emailid"] != null) Email_id = Request.QueryString["Emailid"].ToString().Trim();

        string Email_idSend = "";
        if (Request.QueryString["EmailidSn"] != null) Email_idSend = Request.QueryString["EmailidSn"].ToString().Trim();

        string Mobileno = "";
        if (Request.QueryString["Mobileno"] != null) Mobileno = Request.QueryString["Mobileno"].ToString().Trim();

     
        string panno = "";
        if (Request.QueryString["panno"] != null) panno = Request.QueryString["panno"].ToString().Trim();


        if (Request.QueryString["codeno"] != null) codeno = Request.QueryString["codeno"].ToString().Trim();

        string sname = "";
        if (Request.QueryString["sname"] != null) sname = Request.QueryString["sname"].ToString();

        string saveflag = "";
        if (Request.QueryString["saveflag"] != null) saveflag = Request.QueryString["saveflag"].ToString();

        string birth = "";
        if (Request.QueryString["birth"] != null) birth = Request.QueryString["birth"].ToString().Trim();
        // Convert.ToDateTime parses with the server culture; the date is then sent to the
        // procedure as dd/MM/yyyy text.
        if (birth.Trim() != "") birth = Convert.ToDateTime(birth).ToString("dd/MM/yyyy");
   
        CalriMex.CommFunctions.dataConnSQL dbg = new CalriMex.CommFunctions.dataConnSQL(99, 0);
        Database db = dbg.entDb;

        DbCommand dbCmd = null;
        dbCmd = db.GetStoredProcCommand("usp_dms_setmail");
        // saveflag 1, 0 and 3 map to @qtype 1, 2 and 3; any other value adds no @qtype at all.
        if (saveflag == "1")
            db.AddInParameter(dbCmd, "@qtype", DbType.Int16, 1);
        else if (saveflag == "0")
            db.AddInParameter(dbCmd, "@qtype", DbType.Int16, 2);
        else if (saveflag == "3")
            db.AddInParameter(dbCmd, "@qtype", DbType.Int16, 3);
        // qtype 3 passes only @qtype; the other cases also send the client's code, name, PAN,
        // emails, date of birth and phone.
        if (saveflag != "3")
        {
            db.AddInParameter(dbCmd, "@CodeNo", DbType.String, codeno);
            db.AddInParameter(dbCmd, "@sname", DbType.String, sname);
            db.AddInParameter(dbCmd, "@panno", DbType.String, panno);
            db.AddInParameter(dbCmd, "@Email", DbType.String, Email_id);
            db.AddInParameter(dbCmd, "@EmailSend", DbType.String, Email_idSend);
            db.AddInParameter(dbCmd, "@dob", DbType.String, birth);
            db.AddInParameter(dbCmd, "@Phone", DbType.String, Mobileno);
        }

        Microsoft.Practices.EnterpriseLibrary.Data.Database Db = new Function().GetDatabaseConnection(99, 0);
        Db.ExecuteNonQuery(dbCmd);


        Response.Clear();
        // The reply is "1" unless an earlier branch changed rtnstr and fell through.
        Response.Write(rtnstr);
        Response.End();
    }

    /// <summary>
    /// Runs usp_Mst_getSMSQueue for the date range and names the first table tblsmsreport for the
    /// report printer.
    /// </summary>
    private DataSet GetSMSReportData(string fromdate, string todate)
    {


        Microsoft.Practices.EnterpriseLibrary.Data.Database db = (new CalriMex.Function.Function().GetDatabaseConnection(99, 0));
        DbCommand dbCmd = db.GetStoredProcCommand("usp_Mst_getSMSQueue");

        db.AddInParameter(dbCmd, "@sMasterD", DbType.String, "calrimex");
        db.AddInParameter(dbCmd, "@dtfrom", DbType.String, fromdate);
        db.AddInParameter(dbCmd, "@dtto", DbType.String, todate);
        db.AddInParameter(dbCmd, "@instsms", DbType.Int16, 0);
        db.AddInParameter(dbCmd, "@softid", DbType.Int16, 12);
        // Association id and the TMPL setting come from session-wide settings, not from the
        // request.
        db.AddInParameter(dbCmd, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
        db.AddInParameter(dbCmd, "@isTmpl", DbType.Boolean, CalriMex.CoSettings.IsTMPLApplicable);
        DataSet REPORT_DATA1 = db.ExecuteDataSet(dbCmd);
        REPORT_DATA1.Tables[0].TableName = "tblsmsreport";

        return REPORT_DATA1;
    }

    /// <summary>
    /// Reads the date range from the query string, loads SMS queue rows and renders them with the
    /// clt.rtf template under WordReport.
    /// </summary>
    private void print_smsreport()
    {
        string rtnstr="";
        clsdmsprint print = new clsdmsprint();
        string datefrom = "";
        if (Request.QueryString["datefrom"] != null) datefrom = Request.QueryString["datefrom"].ToString();
        string dateto = "";
        if (Request.QueryString["dateto"] != null) dateto = Request.QueryString["dateto"].ToString();

        string dateflag = "";
        // The caption is built before " 23:59:59" is appended below, so it shows the dates as the
        // user typed them.
        if (datefrom.Trim() != "" && dateto.Trim() != "") dateflag = "Between date from " + datefrom + " and " + dateto;

        // Extending the end date to the last second of that day keeps entries from the final date
        // in the range.
        if (dateto.Trim() != "") dateto = dateto + " 23:59:59";

        DataSet data = GetSMSReportData(datefrom, dateto);


        // With no rows the reply is the text "E01 There is no record available to print" instead
        // of a report.
        if (data.Tables[0].Rows.Count > 0)
            rtnstr = print.print_smsReport(Server.MapPath(".\\WordReport") + "\\clt.rtf", data, dateflag);
        else
            rtnstr = "E01 There is no record available to print";
        if (UtilInstal == "1")
        {
            Response.Clear();
            Response.Write(rtnstr);
            Response.End();
        }
        else
        {
            CloseRTF("clt.rtf", rtnstr);
        }

    }
    /// <summary>
    /// Sends retval as a file download named sFilename; Flush sends the headers before the body is
    /// written.
    /// </summary>
    private void CloseRTF(string sFilename,string retval)
    {
        
        Response.Clear();
        Response.ContentType = "text/plain";
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + sFilename + "\"");
        Response.Flush();
        Response.Write(retval);
        Response.End();
    }

    /// <summary>
    /// Builds SMS text from the msg or SMSText query value and fills in placeholders. Example: msg
    /// "Dear #name#, PAN #pan#" with sname "X" and pan "P1" gives "Dear X, PAN P1".
    /// </summary>
    private string replaceSmsdata()
    {

        string SMSText = "";
        string sname = "";
        string msg = "";
        string namecont="";
        string panno="";
        // UnescapeDataString decodes a second time on top of ASP.NET's own query-string decoding,
        // so values the page encoded twice arrive as plain text.
        if (Request.QueryString["msg"] != null) msg = Uri.UnescapeDataString(Request.QueryString["msg"].ToString());
        if (Request.QueryString["pan"] != null) panno = Uri.UnescapeDataString(Request.QueryString["pan"].ToString());
        // Read after msg, so SMSText wins when both are given.
        if (Request.QueryString["SMSText"] != null) msg = Uri.UnescapeDataString(Request.QueryString["SMSText"].ToString());

        if (Request.QueryString["codeno"] != null) Request.QueryString["codeno"].ToString().Trim();

        if (Request.QueryString["sname"] != null) sname = Request.QueryString["sname"].ToString().Trim();
        if (Request.QueryString["namecont"] != null) namecont = Request.QueryString["namecont"].ToString().Trim();

        SMSText = msg;

        if (SMSText.IndexOf("#name#") != -1)
            SMSText = SMSText.Replace("#name#", sname);
        if (SMSText.IndexOf("#pan#") != -1)
            SMSText = SMSText.Replace("#pan#", panno);
        // Both spellings, with and without the space, are replaced by the client name.
        if (SMSText.IndexOf("#partyName#") != -1 || SMSText.IndexOf("#party Name#") != -1)
        {
            SMSText = SMSText.Replace("#partyName#", sname);
            SMSText = SMSText.Replace("#party Name#", sname);
        }

        if (SMSText.IndexOf("#cntper#") != -1)
            SMSText = SMSText.Replace("#cntper#", namecont);
           


        return SMSText;
    }

    /// <summary>
    /// Returns the remaining credit of the configured SMS account as a display sentence.
    /// </summary>
    private string get_smsReminder() 
    {
        SMSInfo cmsInfo = new SMSInfo();

        string UserId = CalriMex.CMSSettings.CmsUserId;
        string Password = CalriMex.CMSSettings.CmsPassword;
         int sms_avl= cmsInfo.GetSMSCredit(UserId, Password, true);
         return " Total SMS Credit Remainder " + sms_avl.ToString();
     
    }
    
    // Bulk email data saving start
    private void setbulkdata()
    {
        DataTable newDT = Print_ClientWisereport(nvc["dmsflag"].ToString()).Tables[0];
        DataTable dtnew = new DataTable();
        dtnew.Columns.Add("CodeNo");
        dtnew.Columns.Add("sname");
        dtnew.Columns.Add("panno");
        dtnew.Columns.Add("Email");
        dtnew.Columns.Add("dob");
        dtnew.Columns.Add("Phone");
        dtnew.Columns.Add("EmailSend");
        DataRow dr = null;
        // Rows whose Email is blank or only spaces are skipped; the same address fills both Email
        // and EmailSend.
        foreach (DataRow dritem in newDT.Rows)
        {
            string email = dritem["Email"].ToString().Trim();
            if (email.Trim() != "")
            {
                string cno = dritem["codeno"].ToString().Trim();
                string CPhone = dritem["cPhone"].ToString().Trim();
                string nm = dritem["name"].ToString().Trim();
                string dob = dritem["birth"].ToString().Trim();
                // Dates are parsed with the server culture and rewritten as dd/MM/yyyy text,
                // matching the single-save path.
                if (dob.Trim() != "") dob = Convert.ToDateTime(dob).ToString("dd/MM/yyyy");

                string pano = dritem["panno"].ToString().Trim();
                dr = dtnew.NewRow();
                dr["CodeNo"] = cno;
                dr["Phone"] = CPhone;
                dr["sname"] = nm;
                dr["dob"] = dob;
                dr["panno"] = pano;
                dr["Email"] = email;
                dr["EmailSend"] = email;
                dtnew.Rows.Add(dr);
            }
        }

        Microsoft.Practices.EnterpriseLibrary.Data.Database Db = new Function().GetDatabaseConnection(99, 0);
        string connectionString = new Function().GetDatabaseString(99, 0);
        string excpt_Scr = "tbltmpDMS";
        // The table is dropped if present (errors ignored when it is not) and recreated, so each
        // run starts empty. Its column order matches dtnew.
        string sqlstr= @"BEGIN TRY	EXEC ('DROP Table [tempdb].[dbo].["+excpt_Scr+"]') END TRY BEGIN CATCH END CATCH  CREATE TABLE [tempdb].[dbo].["+excpt_Scr+"]([CodeNo] [varchar](50) NULL,[sname] [varchar](200) NULL,[panno] [varchar](50) NULL,[Email] [varchar](50) NULL,[dob] [varchar](50) NULL,[Phone] [varchar](50) NULL,[EmailSend] [varchar](50) NULL )";
        DbCommand dbCmd1 = Db.GetSqlStringCommand(sqlstr);
        // Int32.MaxValue as a timeout lets the command run as long as it needs.
        dbCmd1.CommandTimeout = Int32.MaxValue;
        Db.ExecuteNonQuery(dbCmd1);
        using (SqlBulkCopy sbc = new SqlBulkCopy(connectionString))
        {

            // With no column mappings SqlBulkCopy matches columns by position, so dtnew's columns
            // must stay in the table's order.
            sbc.DestinationTableName = "tempdb.."+excpt_Scr;
            sbc.WriteToServer(dtnew);
            sbc.Close();

            // The procedure presumably reads tbltmpDMS, so it runs only after the bulk copy has
            // finished.
            DbCommand dbCmd = Db.GetStoredProcCommand("usp_dms_setmail");
            Db.AddInParameter(dbCmd, "@qtype", DbType.Int32, 5);
            dbCmd.CommandTimeout = Int32.MaxValue;
            Db.ExecuteNonQuery(dbCmd);

        }

    }
    // Bulk email data saving end
 

    private void writeToEnd(string content)
    {
        Response.Clear();
        Response.Write(content);
        Response.End();
    }
   

    /// <summary>
    /// True when startMail.txt exists in the site root.
    /// </summary>
    private bool checkStartMail()
    {
        bool rslt = false;
        string rootPath = System.Web.HttpContext.Current.Server.MapPath("~/");


        string startMailPath = Path.Combine(rootPath, "startMail.txt");
        if (File.Exists(startMailPath)) rslt = true;
        
        return rslt;
    }
    public DataSet Print_ClientWisereport(string dmsflag)
    {

        // While startMail.txt exists, dmsflag is forced to "1" whatever the caller sent.
        if (checkStartMail()) dmsflag = "1";

        CalriMex.CommFunctions.dataConnSQL dcn1 = new CalriMex.CommFunctions.dataConnSQL(default(CalriMex.CommFunctions.sSoftwares));

        string usercode = lastMailString();
        // Convert.ToInt32 turns a missing session value into 0.
        int UserID = Convert.ToInt32(Session["userid"]);
        if (usercode.Trim() != "") usercode = "(" + usercode + ")";

        return dcn1.FillDataset("usp_Mst_GetCodewiseclientRPT", "@rtptp~@softstr~@dmsflag~@UserId~@IsOnline~@IsTMPLApplicable~@cmsassid",
            14, usercode, dmsflag, UserID, CalriMex.CoSettings.IsOnline, CalriMex.CoSettings.IsTMPLApplicable, CalriMex.CoUserSettings.UserAssociationId);


    }

    public DataSet Print_ClientWisereportSMS(string dmsflag)
    {


        CalriMex.CommFunctions.dataConnSQL dcn1 = new CalriMex.CommFunctions.dataConnSQL(default(CalriMex.CommFunctions.sSoftwares));

        string usercode = "";
        int UserID = Convert.ToInt32(Session["userid"]);
        if (usercode.Trim() != "") usercode = "(" + usercode + ")";

        return dcn1.FillDataset("usp_Mst_GetCodewiseclientRPT", "@rtptp~@softstr~@dmsflag~@UserId~@IsOnline~@IsTMPLApplicable~@cmsassid",
            17, usercode, dmsflag, UserID, CalriMex.CoSettings.IsOnline, CalriMex.CoSettings.IsTMPLApplicable, CalriMex.CoUserSettings.UserAssociationId);


    }
    /// <summary>
    /// Turns lastMail.txt's "~A1~B2" into "'A1','B2'": the leading tilde is dropped, tildes become
    /// commas, blank entries are skipped and each code is quoted.
    /// </summary>
    private string lastMailString()
    {
        string lastMailCodeString = "";
        string rootPath = System.Web.HttpContext.Current.Server.MapPath("~/");
        string lastMailPath = Path.Combine(rootPath, "lastMail.txt");

        if (File.Exists(lastMailPath))
        {
          lastMailCodeString = File.ReadAllText(lastMailPath);
        }
        // Substring(1) removes the leading "~" that start=5 puts before each code.
        if (lastMailCodeString.Trim() != "") lastMailCodeString = lastMailCodeString.Substring(1);
        lastMailCodeString=lastMailCodeString.Replace("~",",");
        string lastMailCode = "";
        // Splitting on commas means a code containing a comma would become two entries.
        string[] lastMailCodeArray = lastMailCodeString.Split(',');
        for (int i = 0; i < lastMailCodeArray.Length; i++)
        {
            // Single quotes inside a code are doubled, so O'K becomes 'O''K'.
            if(lastMailCodeArray[i].Trim()!="")
                lastMailCode +=",'"+ lastMailCodeArray[i].Replace("'", "''")+"'";
        }
        // Drops the comma in front of the first quoted code; an empty or missing file returns an
        // empty string.
        if (lastMailCode.Trim() != "") lastMailCode = lastMailCode.Substring(1);

        return lastMailCode;
    }





}
