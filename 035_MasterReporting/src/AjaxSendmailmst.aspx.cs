/*
 * Serves AJAX calls for a client mailing run. It picks the work from request values and writes a
 * short plain-text or JSON reply. chkmail=2 returns the stored email template with the client name
 * filled in. Action=1 returns the client list as JSON and Action=2 returns the RTF mail report.
 * startmail values 1 to 4 start a run through SendMailmstLocal or read and clear marker files in
 * the application root. 7 bulk-loads every address for usp_mst_setmail, and other values save or
 * clear one address. Most branches end with Response.End, so later steps run only for requests
 * that none of them answered.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;


using System.Collections.Specialized;
using System.Web.Services;
using System.Xml;
using System.Data.SqlClient;
using MasterReporting;
using System.Net.Cache;
using System.Net.Security;
using Newtonsoft.Json;
using System.Security.Policy;



public partial class Master_OfficeAssistance_AjaxSendmailmst : System.Web.UI.Page
{
  
    /// <summary>
    /// Holds the JSON text built by the Action=1 branch until writeToEnd sends it.
    /// </summary>
    string responseJSON=string.Empty;
    string UtilInstal = "1";

    /// <summary>
    /// Copy of Request.Params, which merges query string, form fields, cookies and server
    /// variables, so Action and UtilInstal may arrive by GET or POST while every other value here
    /// is read from the query string only.
    /// </summary>
    NameValueCollection nvc;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Marks the response as cacheable at the server only, so browsers and proxies are told not
        // to keep it.
        Response.Cache.SetCacheability(HttpCacheability.Server);

        nvc = new NameValueCollection(Request.Params);
        if (nvc["UtilInstal"] != null)

        {
            UtilInstal = nvc["UtilInstal"].ToString(); ;
       }

       
       // id is the reply body for the marker-file and save branches; it stays "1" unless the
       // startmail=2 status check changes it.
       string id = "1";
        string startmailflag = "0";
       if (Request.QueryString["startmail"] != null)
        {
            startmailflag = Request.QueryString["startmail"].ToString().Trim();
        }
       string getmailcode = "0";
       if (Request.QueryString["getmailcode"] != null)
        {
            getmailcode = Request.QueryString["getmailcode"].ToString().Trim();
        }


       string chkmail = "";
       if (Request.QueryString["chkmail"] != null)
       {
           chkmail = Request.QueryString["chkmail"].ToString();
       }
       // Template preview is answered before any other branch and ends the response here, so no
       // other parameter on the same request has any effect.
       if (chkmail == "2")
       {
           string stt=replaceMaildataHTM();
           Response.Clear();
           Response.Write(stt);
           Response.End();
       }

        if (nvc["Action"] != null)
        {
            // Convert.ToInt16 throws on non-numeric text or on values beyond the Int16 range, and
            // this happens before the try below, so such a request errors instead of getting a
            // failed status.
            Int32 action = Convert.ToInt16(nvc["Action"]);
            if (action == 1) //Get Mail json data
            {
                try
                {
                    string alpha = "";
                    if (Request.QueryString["alpha"] != null)
                    {
                        alpha = Request.QueryString["alpha"].ToString();
                    }
                    clstaxprint ctp = new clstaxprint();
                    // Reads the client list filtered by alpha; only the first table is used, and
                    // it is renamed so the JSON holds it under the key clientdata.
                    DataSet dsAll = ctp.Print_ClientlistDobreportMasterSMS(alpha);
                    DataTable tbl = dsAll.Tables[0];
                    tbl.TableName = "clientdata";



                    // The table is copied because DataSet.Tables.Add throws when a table already
                    // belongs to another DataSet, and tbl still belongs to dsAll.
                    DataSet ds = new DataSet();
                    ds.Tables.Add(tbl.Copy());
                    foreach (DataColumn column in ds.Tables[0].Columns)
                    {
                        column.ColumnMapping = MappingType.Attribute;
                    }
                    DataSet dsfinal = new DataSet();
                    dsfinal.Tables.Add(ds.Tables[0].Copy());
                    JsonSerializerSettings oo = new JsonSerializerSettings();
                    oo.Formatting = Newtonsoft.Json.Formatting.None;
                    oo.NullValueHandling = NullValueHandling.Include;
                    // Json.NET writes a DataSet as an object keyed by table name, so the reply
                    // reads {"status":"success","data":{"clientdata":[{...},...]}}, with null
                    // cells written as null.
                    responseJSON = JsonConvert.SerializeObject(dsfinal, oo);
                    responseJSON = "{ \"status\":\"success\", \"data\": " + responseJSON + " }";

                }
                catch (Exception ex)
                {
                    // On any error the reply is {"status":"failed","data":"<exception message>"},
                    // so the caller tells the two outcomes apart by status.
                    responseJSON = "{\"status\":\"failed\", \"data\":\"" + ex.Message + "\"}";
                }
                writeToEnd(responseJSON);
            }
            else if (action == 2) //print mail report
            {
                print_mailreport();
            }
        }

        // Starting a run: lastMail.txt is removed before CreateMails is called, and the reply is
        // "1".
        if (startmailflag == "1")
        {
            string a = System.Web.HttpContext.Current.Server.MapPath("~/");
            string str = System.IO.Path.Combine(a, "lastMail.txt");
            if (File.Exists(str))
            {
                File.Delete(str);
            }


            SendMailmstLocal slocal = new SendMailmstLocal();
            slocal.CreateMails(); 

            Response.Clear();
            Response.Write(id);
            Response.End();
        }
        else if (startmailflag == "2")
        {
            // Status poll: the reply is "1" while startMail.txt exists and "0" otherwise. With
            // getmailcode=1, a "~" and the text of WMail.txt follow, so the reply is "1~" plus
            // that text, or "0~" when WMail.txt is absent.
            string a = System.Web.HttpContext.Current.Server.MapPath("~/");
            string str = System.IO.Path.Combine(a, "startMail.txt");
            if (File.Exists(str))
            {
                id = "1";
            }

            else
            {
                id = "0";
            }
            if (getmailcode == "1")
            {
                str = System.IO.Path.Combine(a, "WMail.txt");
                if (File.Exists(str))
                {
                    string id1 = System.IO.File.ReadAllText(str);
                    id = id + "~" + id1;
                }
                else
                {
                    id = id + "~";

                }

            }



            Response.Clear();
            Response.Write(id);
            Response.End();

        }

        else if (startmailflag == "3")
        {
            // Stop request: deleting startMail.txt makes later startmail=2 polls answer "0".
            // AppendAllText with empty text creates end.txt if it is missing without changing an
            // existing one. The reply is "1" whether or not the marker existed.
            string a = System.Web.HttpContext.Current.Server.MapPath("~/");
            string str = System.IO.Path.Combine(a, "startMail.txt");
            if (File.Exists(str))
            {
                File.Delete(str);
                string str1 = "";
                str1 = System.IO.Path.Combine(a, "end.txt");
                System.IO.File.AppendAllText(str1, "");
            }


            Response.Clear();
            Response.Write(id);
            Response.End();
        }

        else if (startmailflag == "4")
        {
            // Returns the raw text of WMail.txt, or an empty body when the file is missing.
            string cont1 = ""; 
            string a = System.Web.HttpContext.Current.Server.MapPath("~/");
            string str = System.IO.Path.Combine(a, "WMail.txt");
            if (File.Exists(str))
            {
                cont1 = System.IO.File.ReadAllText(str);
            }
            
                Response.Clear();
                Response.Write(cont1);
                Response.End();
        }

        if (startmailflag == "6")
        {
            // Unlike the branches above, this one does not end the response, so after removing
            // lastMail.txt the request goes on into the single-address save below.
            string a = System.Web.HttpContext.Current.Server.MapPath("~/");
            string str = System.IO.Path.Combine(a, "lastMail.txt");
            if (File.Exists(str))
            {
                File.Delete(str);
            }
        }
         if (startmailflag == "7")
        {
            // The bulk load writes no reply of its own and skips the single-address save.
            setbulkdata();
        }
         else
         {

        // Single-address save: saveflag 1 sends @qtype 1, 0 sends 2, and 3 sends 3 with no other
        // parameters. Any other or missing saveflag adds no @qtype at all, yet the procedure still
        // runs with the four address values.
        string saveflag = "";
        if (Request.QueryString["saveflag"] != null)
        {
            saveflag = Request.QueryString["saveflag"].ToString();
        }

        string Emailid = "";
        if (Request.QueryString["Emailid"] != null)
        {
            Emailid = Request.QueryString["Emailid"].ToString().Trim();
        }
        string Emailid2 = "";
        if (Request.QueryString["Emailid2"] != null)
        {
            Emailid2 = Request.QueryString["Emailid2"].ToString().Trim();
        }
        string EmailidSn = "";
        if (Request.QueryString["EmailidSn"] != null)
        {
            EmailidSn = Request.QueryString["EmailidSn"].ToString().Trim();
        }

        string codeno = "";
        if (Request.QueryString["codeno"] != null)
        {
            codeno = Request.QueryString["codeno"].ToString().Trim();
        }
        string sname = "";
        if (Request.QueryString["sname"] != null)
        {
            sname = Request.QueryString["sname"].ToString();
        }


        // Uses the same pair of arguments, 99 and 0, that setbulkdata passes to
        // GetDatabaseConnection and GetDatabaseString.
        CalriMex.CommFunctions.dataConnSQL dcn = new CalriMex.CommFunctions.dataConnSQL(99, 0);
        Microsoft.Practices.EnterpriseLibrary.Data.Database oDB = dcn.entDb;
        System.Data.Common.DbCommand dbCmd = null;

        dbCmd = oDB.GetStoredProcCommand("usp_mst_setmail");
        if (saveflag == "1")
        {
            oDB.AddInParameter(dbCmd, "@qtype", System.Data.DbType.Int16, 1);
        }
        else if (saveflag == "0")
        {
            oDB.AddInParameter(dbCmd, "@qtype", System.Data.DbType.Int16, 2);
        }
        else if (saveflag == "3")
        {
            oDB.AddInParameter(dbCmd, "@qtype", System.Data.DbType.Int16, 3);
        }
        if (saveflag != "3")
        {
            oDB.AddInParameter(dbCmd, "@CodeNo", System.Data.DbType.String, codeno);
            oDB.AddInParameter(dbCmd, "@sname", System.Data.DbType.String, sname);
            oDB.AddInParameter(dbCmd, "@Email", System.Data.DbType.String, Emailid);
            oDB.AddInParameter(dbCmd, "@EmailSend", System.Data.DbType.String, EmailidSn);
        }

        oDB.ExecuteNonQuery(dbCmd);

        // A second address is stored only on a save (saveflag 1). It goes in as its own call with
        // the same code and name, and with that address in both Email and EmailSend.
        if (Emailid2.Trim() != "" && saveflag=="1")
        {
            dbCmd = oDB.GetStoredProcCommand("usp_mst_setmail");
            oDB.AddInParameter(dbCmd, "@qtype", System.Data.DbType.Int16, 1);
            oDB.AddInParameter(dbCmd, "@CodeNo", System.Data.DbType.String, codeno);
            oDB.AddInParameter(dbCmd, "@sname", System.Data.DbType.String, sname);
            oDB.AddInParameter(dbCmd, "@Email", System.Data.DbType.String, Emailid2);
            oDB.AddInParameter(dbCmd, "@EmailSend", System.Data.DbType.String, Emailid2);
            oDB.ExecuteNonQuery(dbCmd);

        }

        // The reply here is always "1", because id changes only in the startmail=2 branch, which
        // has already ended the response.
        Response.Clear();
        Response.Write(id);
        Response.End();
         }
    }
    void setbulkdata()
    {

        string alpha = "";

        if (Request.QueryString["alpha"] != null)
        {
            alpha = Request.QueryString["alpha"].ToString();
        }


          MasterReporting.clstaxprint ctp= new MasterReporting.clstaxprint();
          DataSet dsAll = ctp.Print_ClientlistDobreportMasterSMS(alpha);
        DataTable tbl = dsAll.Tables[0];

        // Column order must match the table created below, because SqlBulkCopy without column
        // mappings pairs columns by position.
        DataTable tbll = new DataTable();
        tbll.Columns.Add("CodeNo");
        tbll.Columns.Add("sname");
        tbll.Columns.Add("Email");
        tbll.Columns.Add("EmailSend");
        DataRow dr = null;
        bool add = true;

        string codeno = "";
        string sname = "";
        string email = "";
        string email2 = "";

        foreach (DataRow drr in tbl.Rows)
        {
            email2 = "";

            // mailid1 is the second address; each of the two is trimmed and written to both Email
            // and EmailSend.
            email = drr["Email"].ToString().Trim();
            email2 =drr["mailid1"].ToString().Trim();
            if (email.Trim() != "")
            {
                codeno = drr["codeno"].ToString().Trim();
                sname = drr["name"].ToString().Trim();
                if (add)
                {
                    dr = tbll.NewRow();
                    dr["CodeNo"] = codeno;
                    dr["sname"] = sname;
                    dr["Email"] = email;
                    dr["EmailSend"] = email;
                    tbll.Rows.Add(dr);
                }


            }


            if (email2.Trim() != "")
            {
                codeno = drr["codeno"].ToString().Trim();
                sname = drr["name"].ToString().Trim();
                if (add)
                {
                    dr = tbll.NewRow();
                    dr["CodeNo"] = codeno;
                    dr["sname"] = sname;
                    dr["Email"] = email2;
                    dr["EmailSend"] = email2;
                    tbll.Rows.Add(dr);
                }

            }

          }

        Microsoft.Practices.EnterpriseLibrary.Data.Database db2 = new CalriMex.Function.Function().GetDatabaseConnection(99,0);
        string connStringL = new CalriMex.Function.Function().GetDatabaseString(99,0);

        string destTableName = "tbltmpMST";

        // The DROP runs through EXEC inside TRY/CATCH, so a missing table raises no error and the
        // CREATE always starts from an empty table. Email and EmailSend hold up to 50 characters
        // and sname up to 200.
        string strCreate = "BEGIN TRY\tEXEC ('DROP Table [tempdb].[dbo].[" + destTableName + "]') END TRY BEGIN CATCH END CATCH "+
" CREATE TABLE [tempdb].[dbo].[" + destTableName + "]"+
"([CodeNo] [varchar](50) NULL,[sname] [varchar](200) NULL,[Email] [varchar](50) NULL,[EmailSend] [varchar](50) NULL)"; //table creation on Local Database.

        System.Data.Common.DbCommand cmd1 = db2.GetSqlStringCommand(strCreate);
        // Int32.MaxValue seconds leaves the statement with no practical time limit; the same value
        // is used for the qtype 5 call.
        cmd1.CommandTimeout = Int32.MaxValue;
        db2.ExecuteNonQuery(cmd1);


        SqlBulkCopy bulkData = new SqlBulkCopy(connStringL);
        try
        {
            bulkData.DestinationTableName = "tempdb.." + destTableName;
            bulkData.WriteToServer(tbll);
            bulkData.Close();
            // Runs only after the bulk copy succeeds; if WriteToServer throws, this call is
            // skipped and the finally block still disposes the copier.
            System.Data.Common.DbCommand dbb = db2.GetStoredProcCommand("usp_mst_setmail");
            db2.AddInParameter(dbb, "@qtype", System.Data.DbType.Int32, 5);
            dbb.CommandTimeout = Int32.MaxValue;
            db2.ExecuteNonQuery(dbb);

        }
        finally
        {
            if (bulkData != null)
            {
                ((IDisposable)bulkData).Dispose();
            }

        }
    }



    /// <summary>
    /// Function to return the Table Structure 
    /// </summary>
    /// <returns>DataTable Format</returns>
    private DataTable GetTableStructure()
    {
        DataTable tbl = new DataTable("tblpending");
        tbl.Columns.Add("sno");
        tbl.Columns.Add("saveflag");
        tbl.Columns.Add("codeno");
        tbl.Columns.Add("name");
        tbl.Columns.Add("namecont");
        tbl.Columns.Add("cPhone");
        // Only sel is typed, as Boolean; the other columns take the default string type.
        tbl.Columns.Add("sel", System.Type.GetType("System.Boolean"));
        return tbl;
    }

    private string get_mailDataHTM()
    {
        string xcontent = "";
        // Reads the user copy of the template from a fixed path under the application root, and
        // returns an empty string when that file is missing.
        string path1 = System.Web.HttpContext.Current.Server.MapPath("~//Master//OfficeAssistance//BRUserEmailTemplate.htm");
        if (File.Exists(path1))
        {
            xcontent = File.ReadAllText(path1);

        }
        return xcontent;
    }









    private void print_mailreport()
    {
        string xheading = "";
        clstaxprint cls = new clstaxprint();

        string datefrom = "";
        if (Request.QueryString["datefrom"] != null)
        {
            datefrom = Request.QueryString["datefrom"].ToString();
        }
        string dateto = "";
        if (Request.QueryString["dateto"] != null)
        {
            dateto = Request.QueryString["dateto"].ToString();
        }

       
        string period = "";
        // The period text and the end-of-day time are added only when both dates are given. dateto
        // then gains " 23:59:59", so the upper bound reaches the last second of that day rather
        // than its midnight.
        if (datefrom.Trim() != "" && dateto.Trim() != "")
        {
            period = "Between date from " + datefrom + " and " + dateto;
 
            dateto = dateto + " 23:59:59";
        }



        // print_MailReport gets the path of clt.rtf in the WordReport folder below this page's
        // folder, and returns the text that is both kept in session and sent as the reply.
        xheading=cls.print_MailReport(Server.MapPath(".\\WordReport") + "\\clt.rtf", period, datefrom, dateto);
       


        // sFilename and sRtfVal keep the file name and report text in session for a later request.
        Session["sFilename"] = "clt.rtf";

        Session["sRtfVal"] = xheading;
        Response.Clear();
        Response.Write(xheading);
        Response.End();


    }
    /// <summary>
    /// Fills the stored template for one recipient. codeno only decides whether anything is
    /// returned, and sname replaces every #NAME# after HTML encoding, so "A &amp; B" appears as "A
    /// &amp;amp; B". A missing or blank codeno gives an empty reply.
    /// </summary>
    string replaceMaildataHTM()
    {
        string xcontent = "";

        string codeno = "";
        if (Request.QueryString["codeno"] != null)
        {
            codeno = Request.QueryString["codeno"].ToString().Trim();
        }
        if (codeno.Trim() != "")
        {
        xcontent = get_mailDataHTM();


        string naem = "";
        if (Request.QueryString["sname"] != null)
        {
            naem = Request.QueryString["sname"].ToString();
        }


        xcontent = xcontent.Replace("#NAME#", HttpUtility.HtmlEncode(naem));
        return xcontent;
       }
        return "";
    }


    /// <summary>
    /// Response.End stops the page at once, so nothing after a call to this method runs on that
    /// request.
    /// </summary>
    private void writeToEnd(String content)
    {
        Response.Clear();
        Response.Write(content);
        Response.End();
     }
}
