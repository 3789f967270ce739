/*
 * Serves one page that tracks when filed tax returns were verified, plus three query-string
 * request modes that each write a short reply and end the response before any markup renders.
 * UpdateCPC updates the return-filing row named by RID from the posted status and date, and can
 * save posted content as an HTML file under PData. RqType=GetXml returns base64 XML of the
 * eligible returns whose ids are in dt, and writes a JSON copy to pickcpc.txt. CheckForDt logs in
 * through CO.EFILE.EFile, fetches the latest return status, updates the database and answers with
 * a tilde-coded string. Otherwise FillGrid binds a filtered DataView to the grid, using the si
 * software mode fixed earlier in Page_Load.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using CalriMex.CommFunctions;
using Newtonsoft.Json;
public partial class Master_OfficeAssistance_PickCPCDate : System.Web.UI.Page
{
    /// <summary>
    /// Appends one line, ending in CRLF, to CPClog.txt in the page's folder. Only the CheckForDt
    /// branch uses it; the UpdateCPC branch writes to log.txt directly.
    /// </summary>
    void logwrite(string sval)
    {
        System.IO.File.AppendAllText(Server.MapPath("CPClog.txt"), sval + "\r\n");
    }
    /// <summary>
    /// Doubles every single quote so the value can sit inside a quoted SQL literal: a'b becomes
    /// a''b. Null yields an empty string.
    /// </summary>
    string SqlStr(string sval)
    {
        return sval == null ? "" : sval.Replace("'", "''");
    }
    /// <summary>
    /// Returns true only when the directory part of spath's full path equals the full path of
    /// sfolder with trailing backslashes removed, compared case-insensitively. For folder C:\D\ and
    /// path C:\D\f.html the result is true; for C:\D\sub\f.html it is false.
    /// </summary>
    bool IsFileInFolder(string sfolder, string spath)
    {
        string sdir = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(spath));
        return string.Equals(sdir, System.IO.Path.GetFullPath(sfolder).TrimEnd('\\'), StringComparison.OrdinalIgnoreCase);
    }
    /// <summary>
    /// Normalises an id before it is concatenated into SQL. "42" stays "42", while "12x", "" or
    /// null become "0", so a bad id matches autoreturnid 0 instead of breaking the statement.
    /// </summary>
    string SqlId(string sval)
    {
        long lval;
        return long.TryParse(sval, out lval) ? lval.ToString() : "0";
    }
    /// <summary>
    /// Casts the request's profile to DefaultProfile; a profile of another type makes the getter
    /// throw InvalidCastException.
    /// </summary>
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }

    protected HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    /// <summary>
    /// Created anew on each Page_Load and shared by the update branches and FillGrid.
    /// </summary>
    dataConnSQL dcn;
    frontEndFunctions frn = null;
    /// <summary>
    /// Set only by the GetXml branch so that FillGrid stops right after loading data, before any
    /// renaming or filtering.
    /// </summary>
    bool forXmlOnly;
    /// <summary>
    /// Filled by FillGrid; the GetXml branch and the grid binding both read and refilter it.
    /// </summary>
    DataView dv;
    /// <summary>
    /// Starts as Tax; Page_Load may switch it to TPTax from the session before FillGrid runs.
    /// </summary>
    sSoftwares si = sSoftwares.Tax;
    protected void Page_Load(object sender, EventArgs e)
    {
        // NoCache keeps the browser from reusing an earlier reply for these polling requests,
        // whose results change between calls.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        dcn = new dataConnSQL();
        frn = new frontEndFunctions(2);
        frn.ManagePageKeyDown(this.Page);
        if (Request.QueryString.Count > 0)
        {
            // Status callback: update the return row, optionally store posted content, then reply
            // "Done" and end the response.
            if (Request.QueryString["UpdateCPC"] != null)
            {
                System.Collections.Specialized.NameValueCollection nvc = new System.Collections.Specialized.NameValueCollection(Request.QueryString);
                System.IO.File.AppendAllText(Server.MapPath("log.txt"), Request.QueryString.ToString() + "\r\n");
                Response.Clear();
                if (nvc["RID"] != null)
                {
                    if (nvc["status"] == "EV")
                    {
                        string sd = nvc["Data"];
                        string[] sdelvy = sd.Split('/');
                        // Data is expected as day/month/year, split on '/', with parts [0], [1]
                        // and [2] as day, month and year. It is rebuilt and re-emitted as
                        // dd-MMM-yyyy. A missing or out-of-range part throws, and nothing in this
                        // branch catches it.
                        DateTime cpcdate = Convert.ToDateTime(new DateTime((Convert.ToInt32(sdelvy[2])), (Convert.ToInt32(sdelvy[1])), (Convert.ToInt32(sdelvy[0]))));
                        sd = cpcdate.ToString("dd-MMM-yyyy");
                        dcn.ExecNonQryText("update tblreturnfilingmaster set remark='EV', verifydate='" + sd + "',verifySNO='EV' where autoreturnid=" + SqlId(nvc["RID"]));

                    }
                    else if (nvc["status"] == "OK")
                    {
                        string sd = nvc["Data"];
                        // valuefromCR=OK means Data arrives URL-encoded; any other value means
                        // base64 of ASCII text. The posted body below is decoded the same way.
                        if (nvc["valuefromCR"] == "OK")
                        {
                            sd = HttpUtility.UrlDecode(sd);
                        }
                        else
                        {
                            sd = Encoding.ASCII.GetString(Convert.FromBase64String(sd));
                        }
                        // The decoded Data is "date~modeSerial". A string with no '~' leaves one
                        // element, so reading sdelvy[1] throws IndexOutOfRangeException.
                        string[] sdelvy = sd.Split('~');
                        string scpcdate = "";

                        string sverificationmodesno = "0";
                        DateTime cpcdate = Convert.ToDateTime(sdelvy[0]);
                        scpcdate = cpcdate.ToString("dd-MMM-yyyy");
                        if (!string.IsNullOrEmpty(sdelvy[1]))
                        {
                            sverificationmodesno = sdelvy[1];
                        }
                        string sCpcText = "";
                        // The cpcdate column is set only when the mode serial is "0", which
                        // includes an empty second part. For "date~" both cpcdate and verifydate
                        // are set; for "date~3" only verifydate changes and verifySNO becomes '3'.
                        if (sverificationmodesno == "0")
                        {
                            sCpcText = " cpcdate = '" + scpcdate + "',  ";
                        }

                        dcn.ExecNonQryText("update tblreturnfilingmaster set remark='ITRV Received', " + sCpcText + " verifydate='" + scpcdate + "',verifySNO='" + SqlStr(sverificationmodesno) + "' where autoreturnid=" + SqlId(nvc["RID"]));

                        // The request body is read first. A read error is swallowed and treated as
                        // no content.
                        string spost="";
                        try
                        {
                            using (System.IO.Stream s = Request.InputStream)
                            {
                                System.IO.StreamReader sr = new System.IO.StreamReader(s);
                                spost = sr.ReadToEnd();
                            }
                        }
                        catch { spost = ""; } 
                        if (spost != "")
                        {
                            System.IO.File.AppendAllText(Server.MapPath("log.txt"), "Posted Data Found \r\n");
                        }
                        try
                        {
                            // Only when the body is empty does the first uploaded file's content
                            // take its place.
                            if (spost == "" && Request.Files.Count > 0)
                            {
                                using (System.IO.Stream s = Request.Files[0].InputStream)
                                {
                                    System.IO.StreamReader sr = new System.IO.StreamReader(s);
                                    spost = sr.ReadToEnd();
                                    System.IO.File.AppendAllText(Server.MapPath("log.txt"), "Posted File Found \r\n");
                                }
                            }
                        }
                        catch { spost = ""; }
                        if (spost != "")
                        {
                            try
                            {
                               
                                // Yr, CodeNo and SNO from the return row decide the folder and
                                // file names of the saved copy.
                                DataSet dt = dcn.FillDataset("select * from tblreturnfilingmaster where autoreturnid=" + SqlId(nvc["RID"]), CommandType.Text);
                                if (dt != null && dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0)
                                {
                                    DataRow dr = dt.Tables[0].Rows[0];
                                    string syr = dr["Yr"].ToString();
                                    string scodeno = dr["CodeNo"].ToString();
                                    string sSNO = dr["SNO"].ToString();
                                    try
                                    {
                                        // A failed decode is only logged, so spost keeps the raw
                                        // received text and processing goes on.
                                        if (nvc["valuefromCR"] == "OK")
                                        {
                                            spost = HttpUtility.UrlDecode(spost);
                                        }
                                        else
                                        {
                                            spost = Encoding.ASCII.GetString(Convert.FromBase64String(spost));
                                        }
                                    }
                                    catch (Exception exb)
                                    { System.IO.File.AppendAllText(Server.MapPath("log.txt"),  " : Error in B64 Conversion" + exb.Message); }
                                    // Builds the Database\ITRV\<Yr> directory chain one level at a
                                    // time, creating each level that is missing.
                                    string sfolderpath = Server.MapPath("../../Database");
                                    if (!System.IO.Directory.Exists(sfolderpath))
                                    {
                                        System.IO.Directory.CreateDirectory(sfolderpath);
                                    }
                                    sfolderpath = sfolderpath + "\\ITRV";
                                    if (!System.IO.Directory.Exists(sfolderpath))
                                    {
                                        System.IO.Directory.CreateDirectory(sfolderpath);
                                    }
                                    sfolderpath = sfolderpath + "\\" + syr.ToString();
                                    if (!System.IO.Directory.Exists(sfolderpath))
                                    {
                                        System.IO.Directory.CreateDirectory(sfolderpath);
                                    }
                                    sfolderpath = sfolderpath + "\\" + scodeno + "_" + sSNO + ".html";

                                    string sptddatafolder = Server.MapPath("../../PData");
                                    if (!System.IO.Directory.Exists(sptddatafolder))
                                    {
                                        System.IO.Directory.CreateDirectory(sptddatafolder);
                                    }
                                    sptddatafolder = sptddatafolder + "\\CompuTax";
                                    if (!System.IO.Directory.Exists(sptddatafolder))
                                    {
                                        System.IO.Directory.CreateDirectory(sptddatafolder);
                                    }
                                    // Only the first four characters of Yr name this level. A Yr
                                    // shorter than four characters throws, and the catch below
                                    // logs and echoes the message.
                                    sptddatafolder = sptddatafolder + "\\" + syr.ToString().Substring(0, 4);
                                    if (!System.IO.Directory.Exists(sptddatafolder))
                                    {
                                        System.IO.Directory.CreateDirectory(sptddatafolder);
                                    }
                                    if (!IsFileInFolder(sptddatafolder, sptddatafolder + "\\" + scodeno + "\\x") || !IsFileInFolder(sptddatafolder + "\\" + scodeno, sptddatafolder + "\\" + scodeno + "\\CPC_" + scodeno + "_" + sSNO + ".html"))
                                    {
                                        throw new InvalidOperationException("Invalid file name");
                                    }
                                    sptddatafolder = sptddatafolder + "\\" + scodeno;
                                    if (!System.IO.Directory.Exists(sptddatafolder))
                                    {
                                        System.IO.Directory.CreateDirectory(sptddatafolder);
                                    }
                                    sfolderpath = sptddatafolder + "\\CPC_" + scodeno + "_" + sSNO + ".html";
                                    System.IO.File.AppendAllText(Server.MapPath("log.txt"), sfolderpath + " : Writing File  before\r\n");
                                    // A second base64 decode is tried. If the text is not base64
                                    // the attempt is logged and sout keeps spost. URL decoding
                                    // then runs either way, and it also turns '+' into a space.
                                    string sout = spost;
                                    try
                                    {
                                        sout = Encoding.ASCII.GetString(Convert.FromBase64String(spost));
                                    }
                                    catch (Exception exb)
                                    { System.IO.File.AppendAllText(Server.MapPath("log.txt"), " Error in B64 1  \r\n" + exb.Message); }
                                    sout = HttpUtility.UrlDecode(sout);
                                    // WriteAllText replaces any earlier copy for the same code and
                                    // SNO.
                                    System.IO.File.WriteAllText(sfolderpath, sout);
                                    System.IO.File.AppendAllText(Server.MapPath("log.txt"),  " : Writing File  after  \r\n");
                                    try
                                    {
                                        string sfile = "CPC_" + scodeno + "_" + sSNO + ".html";
                                        DMSFunction dmf = new DMSFunction();
                                        // The document record takes the client code, "4", the
                                        // four-character year, "TAX", the bare file name and the
                                        // full path. Any exception from it is dropped so the reply
                                        // is not affected.
                                        dmf.InsertDocDetail(scodeno, "4", syr.ToString().Substring(0, 4), "TAX", sfile, sfolderpath);
                                    }
                                    catch { }
                                }
                            }
                            catch (Exception ex)
                            {
                                System.IO.File.AppendAllText(Server.MapPath("log.txt"), "Error in Write File \r\n : " + ex.Message);
                                Response.Write(ex.Message);
                            }
                        }
                    }
                    else
                    {
                        // Any status other than EV or OK is stored as the remark text unchanged,
                        // with quotes doubled.
                        dcn.ExecNonQryText("update tblreturnfilingmaster set remark='" + SqlStr(nvc["Status"]) + "' where autoreturnid=" + SqlId(nvc["RID"]));
                    }
                }
                // Sent even after a failure in this branch; Response.End then stops the page so no
                // markup follows "Done".
                Response.Write("Done");
                Response.End();
            }
        }
        if (System.IO.File.Exists(Server.MapPath("pickcpc.txt")))
        {
            // Deleted on every request that reaches here, so a file left by an earlier GetXml
            // never outlives the next page hit.
            System.IO.File.Delete(Server.MapPath("pickcpc.txt"));
        }
        if (Request.QueryString["RqType"] == "GetXml")
        {
            // dt is a comma-separated list of return ids placed inside "retid in (...)". A missing
            // parameter throws NullReferenceException.
            string sarg = Request.Params["dt"].ToString();
            forXmlOnly = true;
            FillGrid();
            DataSet ds = new DataSet("DS");
            // FillGrid returned early because forXmlOnly is set, so no filter exists yet. "1=1 "
            // gives the appended " and ..." clauses an expression to attach to.
            if (dv.RowFilter == "")
            {
                dv.RowFilter = "1=1 ";
            }
            // Keeps only rows with an acknowledgement at least 14 characters long and all three
            // login fields filled, excluding a userid of PANNOTREQD. This is the same test the
            // chkVal option applies to the grid.
            dv.RowFilter = dv.RowFilter + " and retid in (" + sarg + ") and len(AckNo)>=14  and userid is not null and userid<>'' and userid<>'PANNOTREQD' and belvanex is not null and belvanex<>'' and dobpwd is not null and dobpwd<>''";
            ds.Tables.Add(dv.ToTable("RECORD"));
            // Columns are removed from the last index down, because removing while moving forward
            // would shift later columns onto indexes already passed.
            for (int i = ds.Tables[0].Columns.Count - 1; i >= 0; i--)
            {
                // Wrapping both the list and the name in '~' makes the test an exact match on a
                // whole name, so "Yr" cannot match inside a longer column name. The case must
                // match too.
                if (!"~AckNo~RetId~dobpwd~UserId~Belvanex~Yr~".Contains("~"+ds.Tables[0].Columns[i].ColumnName+"~"))
                {
                    ds.Tables[0].Columns.Remove(ds.Tables[0].Columns[i].ColumnName);
                }
            }
            ds.Tables[0].Columns.Add("CAPTION");
            int iCount = ds.Tables[0].Rows.Count;
            string iTot = iCount.ToString();
            // Numbers the rows from 1: with 3 rows the captions are "1 of 3", "2 of 3" and "3 of
            // 3".
            for (int i = 1; i <= ds.Tables[0].Rows.Count; i++)
            {
                ds.Tables[0].Rows[i - 1]["CAPTION"] = i.ToString() + " of " + iTot;
            }
            // Renames the kept columns to the element names used in the XML and JSON sent out.
            ds.Tables[0].Columns["RetId"].ColumnName = "RECORDID";
            ds.Tables[0].Columns["UserId"].ColumnName = "PAN";
            ds.Tables[0].Columns["Belvanex"].ColumnName = "BELVANEX";
            ds.Tables[0].Columns["dobpwd"].ColumnName = "DOB";
            ds.Tables[0].Columns["AckNo"].ColumnName = "ACK";
            ds.Tables[0].Columns["Yr"].ColumnName = "YER";
            string ss = ds.GetXml();
            // The XML goes back in the reply as base64 of ASCII bytes, so any non-ASCII character
            // becomes '?'. The JSON form of the same DataSet, nulls included, goes only to
            // pickcpc.txt.
            ss = Convert.ToBase64String(Encoding.ASCII.GetBytes(ss));
            JsonSerializerSettings cfg = new JsonSerializerSettings();
            cfg.Formatting = Newtonsoft.Json.Formatting.None;
            cfg.NullValueHandling = NullValueHandling.Include;
            string soutxx=Newtonsoft.Json.JsonConvert.SerializeObject(ds, cfg);
            // When the filter leaves no rows, both the reply and the file are empty strings rather
            // than an empty DataSet.
            if (dv.Count <= 0)
            {
                soutxx = "";
                ss = "";
            }
            System.IO.File.WriteAllText(Server.MapPath("pickcpc.txt"), soutxx);

           
            Response.Clear();
            Response.Write(ss);
            Response.End();
        }


        string Tcodeno = "";
        // SoftNo is filled once from SoftwareId, and later requests in the session reuse it.
        if (Session["SoftNo"] == null)
        {
            if (Session["SoftwareId"] != null)
            {
                Session["SoftNo"] = (sSoftwares)Convert.ToInt16(Session["SoftwareId"]);
            }
        }
        if (Session["SoftNo"] != null)
        {
            si = (sSoftwares)Convert.ToInt16(Session["SoftNo"]);
        }
        // Only TPTax is kept; every other software id is treated as Tax. TPTax hides the download
        // checkbox.
        if (si != sSoftwares.TPTax)
        {
            si = sSoftwares.Tax;
        }
        else
        {
            ChkDown.Style.Add(HtmlTextWriterStyle.Display, "none");
        }

        if (Request.QueryString.Count > 0)
        {
            if (Request.QueryString["CheckForDt"] != null)
            {
                // The current timeout is saved in iscrp, and the timeout is then lowered to 30
                // seconds for the remote login and lookup.
                int iscrp = Server.ScriptTimeout;
                try
                {
                    if (Request.QueryString["CheckForDt"] != null)
                    {
                        Server.ScriptTimeout = 30;
                        System.Collections.Specialized.NameValueCollection nvc = new System.Collections.Specialized.NameValueCollection(Request.QueryString);
                        // The first four characters of AsYr give the assessment year. It picks the
                        // year's database connection, built with 1 and the year, and also names
                        // the folders below.
                        int intAssessmentYear = Convert.ToInt16(nvc["AsYr"].Substring(0, 4));
                        string sClientId = nvc["CodeNo"];
                        string sUserId = nvc["PanNo"];
                        string sAckNo = nvc["AckNo"];
                        // A missing downmht reads as false. Text other than true or false throws
                        // and becomes a 07 reply.
                        bool downmht = Convert.ToBoolean(nvc["downmht"]);
                        dataConnSQL dcnYr = new dataConnSQL(1, intAssessmentYear);
                        DataSet ds = dcnYr.FillDataset("select a.*,isnull(b.ChkHufDOB,0) as ChkHufDOB,isnull(b.HUFDOB,'') AS HUFDOB from TblNt a, tblPM b where a.clientid='" + SqlStr(sClientId) + "' and b.clientid = a.clientid", CommandType.Text);
                        // Replies use tilde-separated fields: status code, verification date, CPC
                        // text or link, verification mode serial, an empty field, and reference
                        // number. Error codes put their message in the reference field. 01 means
                        // success, 06 a failed lookup, 07 an exception, 08 a failed login, and
                        // 02–05 or 09 missing data.
                        Tcodeno = "09~~~~~Password not Available~";
                        string sPass = "";
                        string sHintQ = "";
                        string sHintA = "";
                        string sDob = "";

                        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            sPass = ds.Tables[0].Rows[0]["belvanex"].ToString().Trim();
                            sHintQ = ds.Tables[0].Rows[0]["secretque"].ToString().Trim();
                            sHintA = ds.Tables[0].Rows[0]["answer"].ToString().Trim();
                            // The date from dobdod is sent as dd/MM/yyyy. When ChkHufDOB is set,
                            // HUFDOB is used as stored if it has at least 10 characters; otherwise
                            // the fixed string on the next line is used.
                            sDob = !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["dobdod"].ToString()) ? Convert.ToDateTime(ds.Tables[0].Rows[0]["dobdod"]).ToString("dd/MM/yyyy").Trim() : "";
                            if (Convert.ToBoolean(ds.Tables[0].Rows[0]["ChkHufDOB"]))
                            {
                                if (ds.Tables[0].Rows[0]["HUFDOB"].ToString().Trim().Length < 10)
                                {
                                    sDob = "01/01/0001";
                                }
                                else
                                {
                                    sDob = ds.Tables[0].Rows[0]["HUFDOB"].ToString().Trim();
                                }
                            }
                        }
                        // Two of the four logged fields are written as asterisks; only the client
                        // id and hint question are logged as they are.
                        logwrite(sClientId + "~" + "****" + "~"  + sHintQ + "~"  + "****");
                        if (sPass!=null) {
                            logwrite(sClientId + "~01");
                            // An empty hint question becomes "0", which the checks below report as
                            // code 04. Convert.ToInt16 therefore never gets an empty string,
                            // though non-numeric text still throws and becomes 07.
                            if (sHintQ.Trim().Equals(""))
                            {
                                sHintQ = "0";
                            }
                            CO.EFILE.EFile pcall = new CO.EFILE.EFile();
                            // The first missing item decides the code. With both PAN and hint
                            // answer missing, the reply is 02. A null PanNo throws here and
                            // becomes 07.
                            if (sUserId.Trim().Equals(""))
                            {
                                Tcodeno = "02~~~~~User Id (PAN No) Not Available~";
                            }
                            else if (sPass.Trim().Equals(""))
                            {
                                Tcodeno = "03~~~~~Password Not Available~";
                            }
                            else if (sHintQ.Trim().Equals("0"))
                            {
                                Tcodeno = "04~~~~~Hint Question Not Available~";
                            }
                            else if (sHintA.Trim().Equals(""))
                            {
                                Tcodeno = "05~~~~~Hint Answer Not Available~";
                            }
                            else if (sDob.Trim().Equals(""))
                            {
                                Tcodeno = "09~~~~~Dob Not Available~";
                            }
                            else if (!pcall.Login(sUserId, Uri.EscapeDataString(sPass), Convert.ToInt16(sHintQ), sHintA, sDob))
                            {
                                Tcodeno = "08~~~~~Login Failed.~";
                            }
                            else
                            {
                                logwrite(sClientId + "~02");
                                string verificationdate = null;
                                string cpcdate = "";
                                string sverificationmodesno = "";
                                System.IO.Stream stream_returnform = null;
                                string refno = null;
                                // sAckNo is passed both as an argument and by ref, so the value
                                // the call leaves in it names the saved file and link below.
                                bool resSuccess = pcall.MyLastReturn( intAssessmentYear.ToString(), "ITRV", sAckNo, ref verificationdate, ref sAckNo, ref stream_returnform, ref sverificationmodesno, ref refno);

                                if (!resSuccess)
                                {
                                    // On failure cpcdate is still empty, and the other fields
                                    // carry whatever the lookup set.
                                    Tcodeno = "06~" + verificationdate + "~" + cpcdate + "~"+sverificationmodesno+"~~"+refno+"~";
                                }
                                else
                                {
                                    System.IO.StreamReader sr = new System.IO.StreamReader(stream_returnform);
                                    string sout = sr.ReadToEnd();
                                    sr.Dispose();
                                    // The fetched content is saved only when downmht is true and
                                    // it is not empty. Any exception in the save is swallowed, so
                                    // the reply stays 01 with no link.
                                    if (downmht && sout!="")
                                    {
                                        try
                                        {
                                            string sfolderpath = Server.MapPath("../../Database");
                                            if (!System.IO.Directory.Exists(sfolderpath))
                                            {
                                                System.IO.Directory.CreateDirectory(sfolderpath);
                                            }
                                            sfolderpath = sfolderpath + "\\ITRV";
                                            if (!System.IO.Directory.Exists(sfolderpath))
                                            {
                                                System.IO.Directory.CreateDirectory(sfolderpath);
                                            }
                                            // This folder is named as a year range, e.g. Y-(Y+1)
                                            // for assessment year Y.
                                            sfolderpath = sfolderpath + "\\" + intAssessmentYear.ToString()+ "-" + (intAssessmentYear + 1).ToString();
                                            if (!System.IO.Directory.Exists(sfolderpath))
                                            {
                                                System.IO.Directory.CreateDirectory(sfolderpath);
                                            }
                                            sfolderpath = sfolderpath + "\\" + sClientId + "_" + sAckNo + ".html";

                                            string sptddatafolder = Server.MapPath("../../PData");
                                            if (!System.IO.Directory.Exists(sptddatafolder))
                                            {
                                                System.IO.Directory.CreateDirectory(sptddatafolder);
                                            }
                                            sptddatafolder = sptddatafolder + "\\CompuTax";
                                            if (!System.IO.Directory.Exists(sptddatafolder))
                                            {
                                                System.IO.Directory.CreateDirectory(sptddatafolder);
                                            }
                                            sptddatafolder = sptddatafolder + "\\" + intAssessmentYear.ToString().Substring(0, 4);
                                            if (!System.IO.Directory.Exists(sptddatafolder))
                                            {
                                                System.IO.Directory.CreateDirectory(sptddatafolder);
                                            }
                                            if (!IsFileInFolder(sptddatafolder, sptddatafolder + "\\" + sClientId + "\\x") || !IsFileInFolder(sptddatafolder + "\\" + sClientId, sptddatafolder + "\\" + sClientId + "\\CPC_" + sClientId + "_" + sAckNo + ".html"))
                                            {
                                                throw new InvalidOperationException("Invalid file name");
                                            }
                                            sptddatafolder = sptddatafolder + "\\" + sClientId;
                                            if (!System.IO.Directory.Exists(sptddatafolder))
                                            {
                                                System.IO.Directory.CreateDirectory(sptddatafolder);
                                            }
                                            sptddatafolder = sptddatafolder + "\\CPC_" + sClientId + "_" + sAckNo + ".html";
                                            // Opening with append false overwrites an earlier
                                            // copy. StreamWriter's default encoding is UTF-8.
                                            System.IO.StreamWriter so = new System.IO.StreamWriter(sptddatafolder, false);
                                            so.Write(sout);
                                            so.Flush();
                                            so.Close();
                                            // The CPC field of the reply becomes a relative link
                                            // to the saved file, opening in a new window.
                                            cpcdate = "<a target='_blank' href='../../PData/CompuTax/" + intAssessmentYear.ToString().Substring(0, 4) + "/" + sClientId + "/CPC_" + sClientId + "_" + sAckNo + ".html'>ITRV Received</a>";
                                            try
                                            {
                                                string sfile = "CPC_" + sClientId + "_" + sAckNo + ".html";
                                                DMSFunction dmf = new DMSFunction();
                                                dmf.InsertDocDetail(sClientId, "4", intAssessmentYear.ToString().Substring(0, 4), "TAX", sfile, sptddatafolder);
                                            }
                                            catch { }
                                        }
                                        catch (Exception) { }

                                    }
                                    // The success reply is composed before the date is parsed and
                                    // the database updated. If either throws, the catch replaces
                                    // it with a 07 reply.
                                    Tcodeno = "01~"+ verificationdate + "~" + cpcdate + "~"+sverificationmodesno+"~~"+refno+"~";
                                    DateTime dt = Convert.ToDateTime(verificationdate);
                                    // The row comes from the ReturnNo parameter, not RID; a
                                    // non-numeric value targets autoreturnid 0 through SqlId.
                                    dcn.ExecNonQryText("update tblreturnfilingmaster set verifydate='" + dt.ToString("dd-MMM-yyyy") + "',verifySNO='" + SqlStr(sverificationmodesno) + "' where autoreturnid=" + SqlId(nvc["ReturnNo"]));
                                }
                            }
                            logwrite(sClientId + "~" + Tcodeno);
                            pcall.Clean();
                            pcall = null;
                            
                        }
                    }

                }
                catch (Exception ex)
                {
                    
                    // Any exception, including format errors in the query values, becomes code 07
                    // with the exception text in the message field.
                    Tcodeno = "07~~~~~" + ex.Message + "~";
                    
                }
                // Flush and End send only the coded string; return skips the rest of Page_Load.
                Response.Clear();
                Response.Write(Tcodeno);
                Response.Flush();
                Response.End();
                return;
            }
        }
        frn.SetDateText(txtDateFrom);
        frn.SetDateText(txtDate, "if(" + txtDate.ClientID + ".value==''){" + txtDate.ClientID + ".value='All'}");
        // The client handler gets the ids of the grid, image, stop button and download checkbox,
        // and returns false so clicking never posts back.
        BtnProcess.Attributes.Add("onclick", "processData('" + GvDateFill.ClientID + "','" + Image1.ClientID + "','" + btnStopProcess.ClientID + "','" + ChkDown.ClientID + "');return false;");
        btnStopProcess.Attributes.Add("onclick", "return stopProcess();");
        Button2.Attributes.Add("onclick", "return printFile('" + GvDateFill.ClientID + "')");
        // Built only on first load, so the posted-back selection survives. Items are "All" and
        // then one year range per year, up to the current year.
        if (!IsPostBack)
        {
            ddlAssYear.Items.Clear();
            ddlAssYear.Items.Add("All");
            for (int i = 2007; i <= DateTime.Now.Year; i++)
            {
                ddlAssYear.Items.Add(i.ToString() + "-" + (i + 1).ToString());
            }
        }
        // TPTax relabels the page. A CodeNo in the query fills the grid for that code and sets the
        // back button to carry the same query. A startup script then clicks the process button in
        // the browser, so processing begins as soon as the page opens.
        if (si == sSoftwares.TPTax)
        {
            lblDateUPto.Text = "Return Filing Date after";
            lblHead.Text = "Hard Copy Submitted at CTD";
            if (!IsPostBack)
            {
                if (Request.QueryString["CodeNo"] != null)
                {
                    txtCodeNo.Text = Request.QueryString["CodeNo"];
                    FillGrid();
                    Button3.PostBackUrl = "~/Master/OfficeAssistance/ReturnFilingForm.aspx?" + Request.QueryString.ToString();
                    ClientScript.RegisterStartupScript(GetType(), ClientID, "document.getElementById('" + BtnProcess.ClientID + "').click();", true);
                }
            }
        }
        // Tax shows btnProcessTax in place of BtnProcess; TPTax keeps BtnProcess and leaves
        // btnProcessTax hidden.
        btnProcessTax.Visible = false;
        if (si == sSoftwares.Tax)
        {
            btnProcessTax.Visible = true;
            BtnProcess.Visible = false;
        }
        Session["Tcodeno"] = "";
    }
    /// <summary>
    /// Loads the returns into dv, shapes and filters the view for the current software mode and
    /// filter controls, and binds it to GvDateFill. With forXmlOnly set it stops right after
    /// loading.
    /// </summary>
    private void FillGrid()
    {
        // QType 1 is sent when hdnRetId holds selected return ids, and 0 otherwise.
        int QType = 0;
        if (hdnRetId.Value != "")
        {
            QType = 1;

        }
        // Parameter names are given as one '~'-separated string, with the values following in the
        // same order.
        dv = dcn.FillDataset("usp_Mst_VFormDateEntryByPickUp", "@QType~@cmsassid", QType, CalriMex.CoUserSettings.UserAssociationId).Tables[0].DefaultView;
        if (forXmlOnly)
        {
            return;
        }
        if (si == sSoftwares.TPTax)
        {
            // Renaming puts TIN under Pan and BusinessNm under Name. The filter test Pan<>'' below
            // then applies to TIN values.
            dv.Table.Columns["Pan"].ColumnName = "Pan1";
            dv.Table.Columns["TIN"].ColumnName = "Pan";
            dv.Table.Columns["Name"].ColumnName = "Name1";
            dv.Table.Columns["BusinessNm"].ColumnName = "Name";

            GvDateFill.Columns[2].HeaderText = "TIN No";
            GvDateFill.Columns[6].HeaderStyle.CssClass = "GridColumnHide";
            GvDateFill.Columns[6].ItemStyle.CssClass = "GridColumnHide";
            GvDateFill.Columns[8].HeaderText = "Receipt No given by CTD";
            GvDateFill.Columns[7].HeaderText = "Hard Copy Submission Date";
            GvDateFill.Columns[7].HeaderText = "Login Status";
        }

        if (txtDate.Text.Equals(""))
        {
            txtDate.Text = "All";
        }

        dv.Sort = "Yr,CodeNo,FilingDate,CPCDate";
        // Tax rows have SoftwareId 1; TPTax rows have SoftwareId 6 and one of the listed form
        // numbers.
        string sFilter = "SoftwareId=1 and Pan<>'' ";
        if (si == sSoftwares.TPTax)
        {
            sFilter = " SoftwareId=6 and Pan<>'' and FormNo in ('LTH','CST-01','R10','R11','ETLA','Vat42','R10A') ";
            Panel1.CssClass = "hd";
        }
        if (txtDate.Text.Equals(""))
        {
            txtDate.Text = "All";
        }
        // txtDate is the upper bound, and "All" means no bound. It applies to FilingDate for TPTax
        // and CPCDate for Tax; txtDateFrom supplies the lower bound.
        if (!(txtDate.Text.Equals("All") || txtDate.Text.Equals("")))
        {
            if (si == sSoftwares.TPTax)
            {
                sFilter += " and FilingDate<='" + SqlStr(txtDate.Text) + "'";
            }
            else
            {
                sFilter += " and CPCDate<='" + SqlStr(txtDate.Text) + "'";
            }
        }
        if (txtDateFrom.Text != "")
        {
            if (si == sSoftwares.TPTax)
            {
                sFilter += " and FilingDate>='" + SqlStr(txtDateFrom.Text) + "'";
            }
            else
            {
                sFilter += " and CPCDate>='" + SqlStr(txtDateFrom.Text) + "'";
            }
        }
        if (ddlAssYear.SelectedItem.Value != "All")
        {
            // Compared with the selected item's text, which has the same year-range form as the Yr
            // column.
            sFilter += " and Yr='" + ddlAssYear.SelectedItem.Text + "'";
        }
        if (txtCodeNo.Text.Trim() != "")
        {
            sFilter += " and CodeNo='" + SqlStr(txtCodeNo.Text) + "'";
        }
        Grp.Text = "Group";
        // An empty value or "All" means no group filter. A real group code narrows the rows and
        // relabels the button so it can be cleared.
        if (HdnGroupCode.Value != "All" && HdnGroupCode.Value != "")
        {
            sFilter = sFilter + " and GrpNo='" + HdnGroupCode.Value + "'";
            Grp.Text = "Cancel Group";
        }

        dv.RowFilter = sFilter;
        GvDateFill.EmptyDataText = "Record Not Available";
        GvDateFill.EmptyDataRowStyle.CssClass = "P1";
        dv.Sort = "CodeNo,FilingDate";
        if (si == sSoftwares.Tax)
        {
            // With selected ids, the view shows only those returns and hides the batch-processing
            // controls. The back button then reloads the page with no query string.
            if (hdnRetId.Value != "")
            {
                dv.RowFilter = dv.RowFilter + " and RetId in (" + hdnRetId.Value + ")";
                pnlShow.Visible = false;
                btnProcessTax.Visible = false;
                ChkDown.Visible = false;
                btnStopProcess.Visible = false;
                rdCh.Visible = false;
                lblCh.Visible = false;
                Button3.PostBackUrl = "PickCPCDate.aspx";
                Button3.OnClientClick = "window.location.href='PickCPCDate.aspx'; return false;";
            }
            else
            {
                // Each row gets one remark, with missing login fields taking precedence over a
                // missing acknowledgement number. The remark is written into the loaded table.
                foreach (DataRowView dr in dv)
                {
                    if (dr["UserId"].ToString().Trim() == "" || dr["belvanex"].ToString().Trim() == "" || dr["dobpwd"].ToString().Trim() == "")
                    {
                        dr["Remark"] = "Insufficient Login Detail";
                    }
                    else if (dr["AckNo"].ToString().Trim() == "")
                    {
                        dr["Remark"] = "Acknowledge No not available";
                    }
                }
            }
        }
        // Applies the same eligibility test the GetXml branch uses, so the grid shows what a batch
        // run would process. It applies only when no ids are selected.
        if (hdnRetId.Value == "" && chkVal.Checked)
        {
            dv.RowFilter = dv.RowFilter + " and len(AckNo)>=14 and userid is not null and userid<>'' and userid<>'PANNOTREQD' and belvanex is not null and belvanex<>'' and dobpwd is not null and dobpwd<>''";
        }
       
        GvDateFill.DataSource = dv;
        GvDateFill.DataBind();
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Clearing the selected ids returns FillGrid to QType 0 and the full batch view.
        hdnRetId.Value = "";
        FillGrid();
    }
    protected void btnProcessTax_Click(object sender, EventArgs e)
    {
        FillGrid();
    }
}
