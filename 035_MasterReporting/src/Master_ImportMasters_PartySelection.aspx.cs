/*
 * Serves as a query-string driven import endpoint that answers each request with a short text
 * reply of the form code~message instead of a rendered page. Page_Load first copies decrypted
 * values from the SesCk cookie into the session, checks the session and software path, then picks
 * one of three routes from the softwarename parameter: a code lookup for BillConfirm, a two-stage
 * master and detail import for Bill, or a single-code import through ImportSwData. Fields carry
 * request state such as the codes, start time and status from Page_Load to WriteFile, which
 * appends a summary block to ImportLog.txt; WriteLog appends single lines to the same file.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.IO;
using Microsoft.Win32;
using System.Collections.Specialized;
using CalriMex.Function;




public partial class Master_ImportMasters_PartySelection : System.Web.UI.Page
{
    String FoxTable = "Master";    
    String MdbTable = "Master";    
    OleDbConnection ConFox = new OleDbConnection();
    OleDbConnection ConMdb = new OleDbConnection();
    OleDbConnection ConMst = new OleDbConnection();
    /// <summary>
    /// Built when the page object is constructed, so the connection lookup runs on every request to
    /// this page.
    /// </summary>
    Microsoft.Practices.EnterpriseLibrary.Data.Database DbMst = new Function().GetDatabaseConnection(0, 0);
    String panStr = "";

    /// <summary>
    /// Copied from Session["SwPath"] in Page_Load and passed to both import classes as the location
    /// of the source software data.
    /// </summary>
    String SoftWarePath = "";
    String SoftWareName = "";
    /// <summary>
    /// Read from the codeforimport parameter; WriteFile writes it into the log header, so it is
    /// empty in entries logged before it is read.
    /// </summary>
    String sCodeForImport ="";//please specify the source party code
    String ClientCode = "";
    /// <summary>
    /// Starts as the codeforsave parameter and is replaced by the code returned from the import, so
    /// the log shows the code actually used.
    /// </summary>
    String sCodeForSave = "";
    String pnno = "";
    String stat = "";
    bool bAskCode =true;
    /// <summary>
    /// Never changed here, so the import always receives true for this flag.
    /// </summary>
    bool bAskPan = true;
    /// <summary>
    /// Takes 1, 2 or 3 from the asktan parameter; any other or missing value gives 1.
    /// </summary>
    int bAskTan = 1;
    DataRow mstDro;
    DataSet Ds = new DataSet();
    int AId = 2 ;
    int StCode=0;
    int StCodeR = 0;
    /// <summary>
    /// Set when a query string is present and printed by WriteFile as the start time; the end time
    /// in the log is the moment of writing.
    /// </summary>
    System.DateTime stTime;
    System.DateTime ndTime;
    /// <summary>
    /// Short text for the log's Status line, derived from the first two characters of the import
    /// result, e.g. "02" gives "Successfully Import With PAN Exist".
    /// </summary>
    String ImportStatus = "";
    
    protected void Page_Load(object sender, EventArgs e)
    {
        // Names the stage, Master or Detail, that appears in 975 error replies, so a failure can
        // be tied to the stage that was running.
        String MVAL = "Master";
        Response.Cache.SetCacheability(System.Web.HttpCacheability.Private);
        try
        {
            // When the SesCk cookie holds values, each is decrypted and overwrites the matching
            // session entry, so the session is rebuilt from the cookie on every request that sends
            // it.
            if (Request.Cookies["SesCk"] != null)
            {
                if(Request.Cookies["SesCk"].Values.Count>0)
                {
                    Session["FinancialYear"] = QueryStringEncryption.DecryptQueryString(Request.Cookies["SesCk"]["FinancialYear"]);
                    Session["UserId"] = QueryStringEncryption.DecryptQueryString(Request.Cookies["SesCk"]["UserId"]);
                    Session["SoftType"] = QueryStringEncryption.DecryptQueryString(Request.Cookies["SesCk"]["SoftType"]);
                    Session["SwPath"] = QueryStringEncryption.DecryptQueryString(Request.Cookies["SesCk"]["SwPath"]);
                }
            }

            if (Session==null)
            {
                ObjectError("Session Not Found");
                return;
            }
            if (Session.Count <= 0)
            {
                ObjectError("Session Item Not Found");
                return;
            }
            if (Session["SwPath"] == null)
            {
                ObjectError("Software Path Not Found in Session");
                return;
            }

            SoftWarePath = Session["SwPath"].ToString();


            if (Request.QueryString == null)
            {
                ObjectError("Query String Error");
                return;
            }
            NameValueCollection col = Request.QueryString;
            if (col == null) return;
            int cnt = Request.QueryString.Count;
            // With no query parameters nothing is written and the reply is empty.
            if (cnt > 0)
            {
                bool Re_import = false;
                bool Change_Setting = false;

                //////Get Import Date
                stTime =System.DateTime.Now;

                try
                {
                    SoftWareName = col["softwarename"];

                    // Only the exact lowercase text "true" turns these flags on; "True" or "1"
                    // leave them false.
                    if (col["reimport"] != null)
                    {
                        if (col["reimport"] == "true")
                            Re_import = true;
                    }
                    if (col["changesetting"] != null)
                    {
                        if (col["changesetting"] == "true")
                            Change_Setting = true;
                    }
                }
                catch (Exception ex)
                {
                    String exc = ex.Message;
                    // Backslashes and ampersands in the message become spaces before it is logged
                    // and written into the reply.
                    exc = exc.Replace('\\', ' ');
                    exc = exc.Replace('&', ' ');
                    WriteFile(exc);
                    WriteLog("(1)" + exc);
                    WriteLog("(2)" + ex.StackTrace);
                    WriteLog("(3)" + ex.Source);
                    Response.Write("975~Error in Internal Code [ " + MVAL + " ]\n" + exc);
                    return;
                }

                try
                {
                    if (SoftWareName == "BillConfirm")
                    {
                        // Without a CodeNo parameter this branch writes nothing and the request
                        // falls through to the Bill check and then the general import.
                        if (col["CodeNo"] != null)
                        {
                            CalriMex.CommFunctions.dataConnSQL dsNew = new CalriMex.CommFunctions.dataConnSQL(0, 0);
                            // Single quotes are doubled so the code stays inside the quoted SQL
                            // literal; the subquery picks the highest nameid for the code, or 1
                            // when there is none.
                            String codeNo = col["CodeNo"].Replace("'", "''");
                            DataSet ds = dsNew.FillDataset("select top 1 * from pmnam where codeno='" + codeNo + "' and nameid=(select isnull(max(nameid),1) from pmnam where codeno='" + codeNo + "')", CommandType.Text);
                            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                            {
                                DataRow dr = ds.Tables[0].Rows[0];
                                // Reply 01 carries the found name and PAN with a merge question
                                // for the client; 02 means no row matched.
                                Response.Write("01~Code already exist with "
                                    + "\nName :" + dr["name"] + "\nPan:" + dr["PACCNO"]
                                    + "\n\nAre you sure you want to merge data with this code");
                                return;
                            }
                            else
                            {
                                Response.Write("02~Not Found");
                                return;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    String exc = ex.Message;
                    exc = exc.Replace('\\', ' ');
                    exc = exc.Replace('&', ' ');
                    WriteFile(exc);
                    WriteLog("(1)" + exc);
                    WriteLog("(2)" + ex.StackTrace);
                    WriteLog("(3)" + ex.Source);
                    Response.Write("975~Error in Internal Code [ " + MVAL + " ]\n" + exc);
                    return;
                }

                try
                {
                    if (SoftWareName == "Bill")
                    {
                        int LTimeOut = 0;
                        // The current timeout is saved and the limit lifted for the long import;
                        // the finally block restores it, and it also runs on each early return
                        // inside the try.
                        LTimeOut = Server.ScriptTimeout;
                        Server.ScriptTimeout = Int32.MaxValue;
                        WriteLog("-----------------#################-----------------");
                        WriteLog("Bill Process Start From " + DateTime.Now.ToLongDateString() + " : " + System.DateTime.Now.ToLongTimeString());
                        WriteLog("-----------------#################-----------------");
                        try
                        {
                            ImportSoftwareData.ImportBillData impGSData = new ImportSoftwareData.ImportBillData(SoftWarePath);
                            try
                            {
                                MVAL = "Master";
                                impGSData.isReimport = Re_import;
                                impGSData.isChangeSetting = Change_Setting;
                                WriteLog("-----------------#################-----------------");
                                WriteLog("Bill Master Process Start From " + DateTime.Now.ToLongDateString() + " : " + System.DateTime.Now.ToLongTimeString());
                                WriteLog("-----------------#################-----------------");
                                String strRetMst = impGSData.ImportMaster();
                                WriteLog("-----------------#################-----------------");
                                WriteLog("Bill Master Process End With " + DateTime.Now.ToLongDateString() + " : " + System.DateTime.Now.ToLongTimeString());
                                WriteLog("-----------------#################-----------------");

                                // Only a master result starting with 01 starts the detail import,
                                // whose result then replaces strRetMst; if the result is shorter
                                // than two characters, Substring throws and the catch below sends
                                // a 975 reply naming the current stage.
                                if (strRetMst.Substring(0, 2) == "01")
                                {
                                    //Detail
                                    WriteLog("-----------------#################-----------------");
                                    WriteLog("Bill Detail Process Start From " + DateTime.Now.ToLongDateString() + " : " + System.DateTime.Now.ToLongTimeString());
                                    WriteLog("-----------------#################-----------------");

                                    MVAL = "Detail";
                                    strRetMst = impGSData.ImportDetail();

                                    WriteLog("-----------------#################-----------------");
                                    WriteLog("Bill Detail Process End With " + DateTime.Now.ToLongDateString() + " : " + System.DateTime.Now.ToLongTimeString());
                                    WriteLog("-----------------#################-----------------");
                                }
                                else if (strRetMst.Substring(0, 2) == "06")
                                {
                                    Response.Write("06~No Record Available to Import");
                                    return;
                                }
                                else if (strRetMst.Substring(0, 2) == "09")
                                {
                                    Response.Write("09~Setting Successfully Changed");
                                    return;
                                }
                                // The status is set from the detail result when the detail ran,
                                // otherwise from the master result, and that result is returned to
                                // the client unchanged.
                                MVAL = "Master";
                                if (strRetMst.Substring(0, 2) == "01")
                                {
                                    ImportStatus = "Successfully Import";
                                }
                                if (strRetMst.Substring(0, 2) == "02")
                                {
                                    ImportStatus = "Successfully Import With PAN Exist";
                                }

                                Response.Write(strRetMst);
                                return;
                            }
                            catch (System.ObjectDisposedException)
                            {
                                WriteLog("Object Reference Exception at: " + DateTime.Now.ToLongDateString() + " - " + System.DateTime.Now.ToLongTimeString());
                                Response.Write("909~Session \\ Object  Not Available(5)");
                                return;
                            }
                            catch (Exception oex)
                            {
                                String exc = oex.Message;
                                exc = exc.Replace('\\', ' ');
                                exc = exc.Replace('&', ' ');
                                WriteFile(exc);
                                WriteLog("(1)" + exc);
                                WriteLog("(2)" + oex.StackTrace);
                                WriteLog("(3)" + oex.Source);
                                Response.Write("975~Error in Internal Code [ " + MVAL + " ]\n" + exc);
                                return;
                            }
                        }
                        catch (Exception exx)
                        {
                            String extxt = exx.Message;
                            extxt = extxt.Replace('\\', ' ');
                            extxt = extxt.Replace('&', ' ');
                            WriteFile(extxt);
                            WriteLog("(1)" + extxt);
                            WriteLog("(2)" + exx.StackTrace);
                            WriteLog("(3)" + exx.Source);
                            Response.Write("975~Error in Internal Code [ " + MVAL + " ]\n" + extxt);
                            return;
                        }
                        finally
                        {
                            WriteLog("-----------------#################-----------------");
                            WriteLog("Bill Process End Time " + DateTime.Now.ToLongDateString() + " : " + System.DateTime.Now.ToLongTimeString());
                            WriteLog("-----------------#################-----------------");
                            Server.ScriptTimeout = LTimeOut;
                        }

                    }
                }
                catch (Exception ex)
                {
                    String exc = ex.Message;
                    exc = exc.Replace('\\', ' ');
                    exc = exc.Replace('&', ' ');
                    WriteFile(exc);
                    WriteLog("(1)" + exc);
                    WriteLog("(2)" + ex.StackTrace);
                    WriteLog("(3)" + ex.Source);
                    Response.Write("975~Error in Internal Code [ " + MVAL + " ]\n" + exc);
                    return;
                }


                sCodeForImport = col["codeforimport"];
                sCodeForSave = col["codeforsave"];
                // The status parameter is trimmed without a null check, so a request without it
                // throws and gets the outermost 975 reply; askcode below works the same way.
                stat = col["status"].Trim();

                // Any askcode value other than YES, in any letter case, turns code asking off.
                if (col["askcode"].ToUpper() == "YES")
                    bAskCode = true;
                else
                    bAskCode = false;
                if (col["asktan"] != null)
                {
                    if (col["asktan"].ToUpper() == "2")
                        bAskTan = 2;
                    else if (col["asktan"].ToUpper() == "3")
                        bAskTan = 3;
                    else
                        bAskTan = 1;
                }
                else
                    bAskTan = 1;

                try
                {
                    try
                    {
                        // The import needs the user, year and software type from the session, so a
                        // missing one ends the request with 909 before any import work.
                        if (Session.Count <= 0 || Session["UserId"] == null || Session["FinancialYear"] == null || Session["SoftType"] == null)
                        {
                            WriteLog("Session Not Available when importing code " + sCodeForImport + " at: "
                                + DateTime.Now.ToLongDateString() + " - " + System.DateTime.Now.ToLongTimeString());
                            Response.Write("909~Session Not Available");
                            return;
                        }
                        String Uname = Session["UserId"].ToString();
                        //record transfer
                        String Yearcd = Session["FinancialYear"].ToString();
                        String Sftype = Session["SoftType"].ToString();
                        ImportSoftwareData.ImportSwData impGSData = new ImportSoftwareData.ImportSwData(Uname, Yearcd, Sftype, SoftWareName, SoftWarePath);
                        impGSData.bAskTan = bAskTan;

                        // The starting value is replaced by the current ScriptTimeout just before
                        // the limit is lifted; the ObjectDisposedException handler puts that saved
                        // value back.
                        int LTimeOut = 30000000;
                        try
                        {
                            LTimeOut = Server.ScriptTimeout;
                            Server.ScriptTimeout = Int32.MaxValue;
                            String strRetMst = impGSData.Import(sCodeForImport, sCodeForSave, bAskCode, bAskPan, stat);
                            Server.ScriptTimeout = LTimeOut;
                            // Result prefixes map to log statuses: 01 and 02 are successful
                            // imports, 09 asks for a status, 03 reports an existing code and 06
                            // asks for a TAN. Other prefixes leave the status empty.
                            if (strRetMst.Substring(0, 2) == "01")
                            {
                                ImportStatus = "Successfully Import";
                            }
                            if (strRetMst.Substring(0, 2) == "02")
                            {
                                ImportStatus = "Successfully Import With PAN Exist";
                            }
                            if (strRetMst.Substring(0, 2) == "09")
                            {
                                ImportStatus = "Ask Status";
                            }
                            if (strRetMst.Substring(0, 2) == "03")
                            {
                                ImportStatus = "Code Exist Ask Code";
                            }
                            if (strRetMst.Substring(0, 2) == "06")
                            {
                                ImportStatus = "Ask for TAN";
                            }

                            // The text after the first tilde becomes the saved code for the log,
                            // e.g. "01~ABC~x" gives "ABC"; a result with no tilde throws here and
                            // is answered by the catch at the same level.
                            String[] si = strRetMst.Split('~');
                            sCodeForSave = si[1];
                            // Logs the summary block with the importer's own error text; the raw
                            // result goes to the client unchanged.
                            WriteFile(impGSData.ErrorMsg);
                            Response.Write(strRetMst);
                            return;
                        }
                        catch (System.ObjectDisposedException)
                        {
                            Server.ScriptTimeout = LTimeOut;
                            WriteLog("Object Reference Exception at: " + DateTime.Now.ToLongDateString() + " - " + System.DateTime.Now.ToLongTimeString());
                            Response.Write("909~Session \\ Object  Not Available(4)");
                            return;
                        }
                        catch (Exception oex)
                        {
                            String exc = oex.Message;
                            exc = exc.Replace('\\', ' ');
                            exc = exc.Replace('&', ' ');
                            WriteFile(exc);
                            WriteLog("(1)" + exc + impGSData.ErrorMsg);
                            WriteLog("(2)" + oex.StackTrace);
                            WriteLog("(3)" + oex.Source);
                            // This reply names the importer's LogedBy value instead of a stage
                            // name.
                            Response.Write("975~Error in Internal Code [ " + impGSData.LogedBy + " ]\n" + exc);
                            return;
                        }
                    }
                    catch (System.ObjectDisposedException)
                    {
                        WriteLog("Object Reference Exception at: " + DateTime.Now.ToLongDateString() + " - " + System.DateTime.Now.ToLongTimeString());
                        Response.Write("909~Session \\ Object  Not Available(3)");
                        return;
                    }
                    catch (Exception ex)
                    {
                        String exc = ex.Message;
                        exc = exc.Replace('\\', ' ');
                        exc = exc.Replace('&', ' ');
                        WriteLog("(1)" + exc);
                        WriteLog("(2)" + ex.StackTrace);
                        WriteLog("(3)" + ex.Source);
                        Response.Write("975~B-Session Error \n" + exc);
                        return;
                    }
                }
                catch (System.ObjectDisposedException)
                {
                    WriteLog("Object Reference Exception at: " + DateTime.Now.ToLongDateString() + " - " + System.DateTime.Now.ToLongTimeString());
                    Response.Write("909~Session \\ Object  Not Available(2)");
                    return;
                }
                catch (Exception aex)
                {
                    String exc = aex.Message;
                    exc = exc.Replace('\\', ' ');
                    exc = exc.Replace('&', ' ');
                    WriteLog("(1)" + exc);
                    WriteLog("(2)" + aex.StackTrace);
                    WriteLog("(3)" + aex.Source);
                    Response.Write("975~A-Error in Process \n" + exc);
                    return;
                }
            }

        }
        catch (System.ObjectDisposedException)
        {
            WriteLog("Object Reference Exception at: " + DateTime.Now.ToLongDateString() + " - " + System.DateTime.Now.ToLongTimeString());
            Response.Write("909~Session \\ Object  Not Available(1)");

        }
        catch (Exception ex)
        {
            String exc = ex.Message;
            exc = exc.Replace('\\', ' ');
            exc = exc.Replace('&', ' ');
            WriteLog("(1)" + exc);
            WriteLog("(2)" + ex.StackTrace);
            WriteLog("(3)" + ex.Source);
            Response.Write("975~Error in Process \n" + exc);

        }



    }
    /// <summary>
    /// Logs the message and replies with 909; the false result is not used by callers, which return
    /// on their own.
    /// </summary>
    bool ObjectError(String vlu)
    {
        WriteLog("(1)" + vlu);
        Response.Write("909~Error in Process \n" + vlu);
        return false;
    }

    /// <summary>
    /// Appends a block to ImportLog.txt, which Server.MapPath resolves against the current
    /// request's folder: a separator line, a header with software name, import code, save code,
    /// date, start time and current time, the status line, and an error line only when ERR is not
    /// blank.
    /// </summary>
    private void WriteFile(String ERR)
    {
        StreamWriter SW;
        SW = File.AppendText(Server.MapPath("ImportLog.txt"));
        try
        {
             SW = File.AppendText(Server.MapPath("ImportLog.txt"));
            SW.Close();
        }
        catch
        {
        }
        finally
        {
            SW.Close();
        }
        // This writer records the entry; the empty catch discards any write failure, such as a
        // null SoftWareName or ERR, and the finally closes the file whether or not writing failed.
        SW = File.AppendText(Server.MapPath("ImportLog.txt"));
        try
        {
            SW.WriteLine("________________________________");
            SW.WriteLine("Import of [" + SoftWareName.ToUpper() + "] Start For the Code :'" +sCodeForImport
                +  "'\t\t And Save For :'" + sCodeForSave + "' \t\t With Date: " + DateTime.Now.ToLongDateString() 
                + "  And Time Start :" + stTime.ToLongTimeString() + "  And End Time :" + System.DateTime.Now.ToLongTimeString());
            SW.WriteLine("\tStatus:"+ImportStatus);
            if (ERR.Trim() != "")
                SW.WriteLine("\tError Like :" + ERR);
        }
        catch
        {
        }
        finally
        {
            SW.Close();
        }
    }
    /// <summary>
    /// Appends one tab-indented line starting with "Log:" to the same ImportLog.txt that WriteFile
    /// uses.
    /// </summary>
    private void WriteLog(String values)
    {
        StreamWriter SW;
        SW = File.AppendText(Server.MapPath("ImportLog.txt"));
        try
        {
             SW = File.AppendText(Server.MapPath("ImportLog.txt"));
            SW.Close();
        }
        catch
        {
        }
        finally
        {
            SW.Close();
        }
        // The entry is written through this writer; failures while writing are ignored and the
        // finally block releases the file.
        SW = File.AppendText(Server.MapPath("ImportLog.txt"));
        try
        {
            SW.WriteLine("\tLog:" + values);
        }
        catch
        {
        }
        finally
        {
            SW.Close();
        }
    }
}
