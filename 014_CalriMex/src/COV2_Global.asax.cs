/*
 * Handles application-wide ASP.NET events and sends summary counts to a CMS reporting service. At
 * start-up it runs Common.ApplicationStart and copies mail settings into Application state. On
 * each request with a session user, it records the request time and address on that user's row.
 * The two reporting methods are guarded by an Application flag: once the flag is set they do
 * nothing more until the application restarts. They also use marker files under ~/Master/sysfiles
 * whose last-write date stops a resend on the same day after a restart, and they pass counts from
 * SQL queries through dataConnSQL to CoSettings.sendErrorReportToCMS with a numeric report code.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using SoltaLio;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public partial class COV2_Global : System.Web.HttpApplication
{
    /// <summary>
    /// Runs once when the application starts. Common.ApplicationStart runs before the SMTP values
    /// are stored, and a key missing from appSettings stores null in Application state.
    /// </summary>
    protected void Application_Start(object sender, EventArgs e)
    {
        Common.ApplicationStart();
        // The mail server the DMS's own mails (an address's activation, dmscommon's) go through: web.config's appSettings.
        foreach (string key in new[] { "SMTPServer", "SMTPUID", "SMTPPWD", "SMTPSSL" })
            Application[key] = System.Configuration.ConfigurationManager.AppSettings[key];
    }

    protected void Session_Start(object sender, EventArgs e)
    {
    }

    protected void Session_End(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Appends one line to reqlog.txt: the local timestamp, then " -- ", then the value. It needs
    /// HttpContext.Current, so it only works inside a request, and File.AppendAllText creates the
    /// file if it is absent.
    /// </summary>
    private void WriteLog(string vlu)
    {
        File.AppendAllText(HttpContext.Current.Server.MapPath("~/master/sysfiles/reqlog.txt"), DateTime.Now.ToString() + " -- " + vlu + "\r\n");
    }
    /// <summary>
    /// Runs on every request once session state is available. The update is skipped when
    /// CoSettings.IsTMPLApplicable is true, and for requests that have no session or no "userid"
    /// entry in it.
    /// </summary>
    protected void Application_AcquireRequestState(object sender, EventArgs e)
    {
        #region REQUEST DATE/URL

        if (CalriMex.CoSettings.IsTMPLApplicable == false)
        {
            if (Context != null && Context.Session != null && Context.Session["userid"] != null)
            {
                string uid = Context.Session["userid"].ToString();
                string requestpage = "";
                dataConnSQL dd = new dataConnSQL();
                // Values are concatenated into the SQL text with single quotes doubled so they
                // stay inside the string literals. The timestamp comes from the database server's
                // getdate(), not the web server clock.
                dd.ExecNonQryText("update tblusers set lastreqdate=getdate(), lastrequrl='" + requestpage + "',lastip='" + (CalriMex.UserPermission.RemoteAddress + "").Replace("'", "''") + "' where userid='" + uid.Replace("'", "''") + "'");
            }
        }
        #endregion
    }
    protected void Application_End(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Sends one summary of records that carry a UDIN: the total, and how many lack a
    /// Verify_Status. It runs only while Application["cmssend13"] is null. Any exception is
    /// swallowed and leaves the flag unset, so the next call tries again. A query error, by
    /// contrast, sets the flag and gives up.
    /// </summary>
    public void SendErrorSubmissionToCMS()
    {

        try
        {
            if (Application["cmssend13"] == null)
            {
                string total = "0";
                string ForVerify = "0", VerifiedCA = "0", totCA = "0";
                // These three marker files are deleted on every run that gets past the flag. Only
                // BalUDINVeri.txt is kept and used for the daily check.
                if (File.Exists(Server.MapPath("~/Master/sysfiles/BalUDINVerify.txt")))
                {
                    File.Delete(Server.MapPath("~/Master/sysfiles/BalUDINVerify.txt"));
                }
                if (File.Exists(Server.MapPath("~/Master/sysfiles/BalUDINVerification.txt")))
                {
                    File.Delete(Server.MapPath("~/Master/sysfiles/BalUDINVerification.txt"));
                }
                if (File.Exists(Server.MapPath("~/Master/sysfiles/BalUDINVer.txt")))
                {
                    File.Delete(Server.MapPath("~/Master/sysfiles/BalUDINVer.txt"));
                }
                bool sentToday = false;
                if (File.Exists(Server.MapPath("~/Master/sysfiles/BalUDINVeri.txt")))
                {
                    // Compares only the calendar day of the file's local last-write time with
                    // today, so a send written late yesterday does not block today's.
                    if (File.GetLastWriteTime(Server.MapPath("~/Master/sysfiles/BalUDINVeri.txt")).ToString("dd-MM-yyyy") == DateTime.Today.ToString("dd-MM-yyyy"))
                        sentToday = true;
                }

                if (!sentToday)
                {
                    // Two connections, built with different constructor arguments, each supply a
                    // total and a verified count. Each query's LastError is checked before the
                    // next query runs.
                    dataConnSQL myConnCA = new dataConnSQL(0, 0);
                    totCA = myConnCA.ExecSclrQryText("Select count(*) from dbo.tbl_bal_forms_Master where isnull(UDIN,'')<> '' and isnull(Formno,0) <> 0 and AssYear=2020 ").ToString();
                    if (!string.IsNullOrEmpty(myConnCA.LastError))
                    {
                        // A query error sets the flag anyway, so this method does not retry until
                        // the application restarts.
                        Application["cmssend13"] = "OK";
                        return;
                    }

                    VerifiedCA = myConnCA.ExecSclrQryText("Select count(*) from dbo.tbl_bal_forms_Master where isnull(UDIN,'')<> '' and isnull(Formno,0) <> 0 and AssYear=2020 and isnull(Verify_Status,'')<>''  ").ToString();
                    if (!string.IsNullOrEmpty(myConnCA.LastError))
                    {
                        Application["cmssend13"] = "OK";
                        return;
                    }


                    dataConnSQL myConnTax = new dataConnSQL(3, 2019);
                    total = myConnTax.ExecSclrQryText("Select count(*) from dbo.tbl_bal_forms_Master where isnull(UDIN,'')<> '' and isnull(Form,'') <> 'Audit' ").ToString();
                    if (!string.IsNullOrEmpty(myConnTax.LastError))
                    {
                        Application["cmssend13"] = "OK";
                        return;
                    }

                    ForVerify = myConnTax.ExecSclrQryText("Select count(*) from dbo.tbl_bal_forms_Master where  isnull(UDIN,'')<> '' and isnull(Form,'') <> 'Audit' and isnull(Verify_Status,'')<>''  ").ToString();
                    if (!string.IsNullOrEmpty(myConnTax.LastError))
                    {
                        Application["cmssend13"] = "OK";
                        return;
                    }
                    //no errors
                }

                // A file left from an earlier day does not skip the send. When sentToday is true the
                // counts are still "0", so this block can only run after the queries above.
                if (!sentToday)
                {

                    string msg = "";
                    int totalrecord = 0, totalcount = 0, notverif = 0;

                    if (totCA != "")
                    {
                        totalrecord = totalrecord + Convert.ToInt32(totCA);
                    }
                    if (total != "")
                    {
                        totalrecord = totalrecord + Convert.ToInt32(total);
                    }


                    if (VerifiedCA != "")
                    {
                        totalcount = totalcount + Convert.ToInt32(VerifiedCA);
                    }
                    if (ForVerify != "")
                    {
                        totalcount = totalcount + Convert.ToInt32(ForVerify);
                    }



                    // Example: totCA 10, total 5, VerifiedCA 4 and ForVerify 3 give totalrecord
                    // 15, totalcount 7 and notverif 8, so msg reads "Total records : 15 ,Not
                    // Verified : 8".
                    notverif = totalrecord - totalcount;
                    msg = "Total records : " + Convert.ToString(totalrecord) + " ,Not Verified : " + Convert.ToString(notverif);

                    // With no records at all, nothing is sent and no marker is written, so after a
                    // restart the same day the queries run again.
                    if (totalrecord > 0)
                    {
                        string result = CalriMex.CoSettings.sendErrorReportToCMS(CalriMex.CMSSettings.CmsUserId, 19, Convert.ToString(totalrecord), DateTime.Now, Convert.ToString(notverif), "");
                        // Success is judged only by the reply text containing "successfully" in
                        // any letter case.
                        if (result.ToLower().Contains("successfully"))
                        {
                            // Writing the marker sets its last-write time to now, so the check
                            // above skips the send for the rest of today even after a restart. The
                            // reply is written first and the summary appended after it.
                            File.WriteAllText(Server.MapPath("~/Master/sysfiles/BalUDINVeri.txt"), result + System.Environment.NewLine);
                            File.AppendAllText(Server.MapPath("~/Master/sysfiles/BalUDINVeri.txt"), msg + System.Environment.NewLine);
                        }
                        else
                        {
                            // A failed reply overwrites the log file with the reply and the
                            // summary. No marker is written, so the send is tried again on a later
                            // run that gets this far.
                            File.WriteAllText(Server.MapPath("~/Master/sysfiles/BalUDINVerLog.txt"), result + "," + msg + System.Environment.NewLine);
                        }
                    }

                }
            }
            // Reached only when no exception was thrown; the flag then stops all further runs in
            // this application lifetime.
            Application["cmssend13"] = "OK";
        }
        catch
        {
        }
    }
    public void SendErrorSubmissionToCMS_Old1()
    {

    }

    /// <summary>
    /// Sends three reports built from trust return data and writes two JSON files for display, all
    /// guarded by Application["cmssend1"]. The reports go out in the order of codes 13, 14 and 15,
    /// and each keeps its own marker file. The JSON files are rebuilt on every run that gets past
    /// the flag.
    /// </summary>
    public void SendErrorSubmissionToCMS_old()
    {

        try
        {

            if (Application["cmssend1"] == null)
            {
                DataSet ds = null;
                DataSet ds1 = null;
                bool vcSentToday = false;
                // The daily skip needs both marker files to exist and TrustVCCodeN.txt to have
                // been written today. When the skip is taken, ds and ds1 stay null.
                if (File.Exists(Server.MapPath("~/Master/sysfiles/TrustVCCode1.txt")) && File.Exists(Server.MapPath("~/Master/sysfiles/TrustVCCodeN.txt")))
                {
                    if (File.GetLastWriteTime(Server.MapPath("~/Master/sysfiles/TrustVCCodeN.txt")).ToString("dd-MM-yyyy") == DateTime.Today.ToString("dd-MM-yyyy"))
                        vcSentToday = true;
                }
                if (!vcSentToday)
                {
                    dataConnSQL myConn = new dataConnSQL(0, 0);
                    // ds holds original returns and ds1 revised ones that meet the same filter.
                    // Each row is a ClientID with the sum of seven amount columns, kept only when
                    // that sum is above zero. Later code uses only the row counts and the
                    // ClientIDs.
                    ds = myConn.FillDataset("SELECT a.ClientID,isnull(OSAMTCOR,0)+isnull(OSAMTCORFORN,0)+ISNULL(OSAMT7B,0)+ISNULL(OSAMT7BFORN,0)+ISNULL(OSAMTOthCorGovt,0)+ISNULL(OSAMTOthCorComp,0)+ISNULL(OSAMTOthCorOth,0) FROM RenlarelTax19..TblOS a JOIN dbo.tblReturnFilingMaster b ON a.ClientID=b.CodeNo AND b.SoftwareId=1 AND b.Yr='2019-2020' AND b.ReturnNo=1 AND ISNULL(b.Revised,0)=0 AND b.FilingDate<'20-Jan-2020' JOIN dbo.pmnam c ON b.CodeNo=c.codeno WHERE c.statu='08' AND ISNULL(c.changedt,'')='' and ISNULL(OSAMTCOR,0)+isnull(OSAMTCORFORN,0)+ISNULL(OSAMT7B,0)+ISNULL(OSAMT7BFORN,0)+ISNULL(OSAMTOthCorGovt,0)+ISNULL(OSAMTOthCorComp,0)+ISNULL(OSAMTOthCorOth,0)>0  ", CommandType.Text);
                    ds1 = myConn.FillDataset("SELECT a.ClientID,ISNULL(OSAMTCOR,0)+isnull(OSAMTCORFORN,0)+ISNULL(OSAMT7B,0)+ISNULL(OSAMT7BFORN,0)+ISNULL(OSAMTOthCorGovt,0)+ISNULL(OSAMTOthCorComp,0)+ISNULL(OSAMTOthCorOth,0) FROM RenlarelTax19..TblOS a JOIN dbo.tblReturnFilingMaster b ON a.ClientID=b.CodeNo AND b.SoftwareId=1 AND b.Yr='2019-2020' AND b.ReturnNo=1 AND ISNULL(b.Revised,0)=1 AND b.FilingDate<'20-Jan-2020' JOIN dbo.pmnam c ON b.CodeNo=c.codeno WHERE c.statu='08' AND ISNULL(c.changedt,'')='' AND (ISNULL(OSAMTCOR,0)+isnull(OSAMTCORFORN,0)+ISNULL(OSAMT7B,0)+ISNULL(OSAMT7BFORN,0)+ISNULL(OSAMTOthCorGovt,0)+ISNULL(OSAMTOthCorComp,0)+ISNULL(OSAMTOthCorOth,0))>0  ", CommandType.Text);
                }
                // This report depends on the file existing, not on its date: once TrustVCCode1.txt
                // exists, the report is never sent again.
                if (!File.Exists(Server.MapPath("~/Master/sysfiles/TrustVCCode1.txt")))
                {
                    string result = "";
                    int totalrecord = 0, totalcount, totalrecord1 = 0;

                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            int total = ds.Tables[0].Rows.Count;
                            result = total.ToString();
                            totalrecord = ds.Tables[0].Rows.Count;
                        }
                    }
                    if (ds1.Tables.Count > 0)
                    {
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            totalrecord1 = ds1.Tables[0].Rows.Count;
                        }
                    }

                    // Example: 12 original rows and 3 revised give "Total Assessee : 15 ,Revised :
                    // 3". result stays empty when ds has no rows, and a revised-only case still
                    // sends through the second test.
                    if ((result != "" && result != "0") || totalrecord1 > 0)
                    {
                        result = "Total Assessee : " + Convert.ToString(totalrecord1 + totalrecord) + " ,Revised : " + totalrecord1.ToString();
                        string resp = CalriMex.CoSettings.sendErrorReportToCMS(CalriMex.CMSSettings.CmsUserId, 13, "Tax->Trust VC Case Party Count", DateTime.Now, result, "");
                        if (resp.ToLower().Contains("successfully"))
                        {
                            File.WriteAllText(Server.MapPath("~/Master/sysfiles/TrustVCCode1.txt"), resp + System.Environment.NewLine);
                            // After the reply, only the ClientIDs of original returns are
                            // appended, one per line; revised ClientIDs are not listed.
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                File.AppendAllText(Server.MapPath("~/Master/sysfiles/TrustVCCode1.txt"), ds.Tables[0].Rows[i][0].ToString() + System.Environment.NewLine);
                            }
                        }
                    }
                    else
                    {
                        // With nothing to report, writing result (an empty string here) still
                        // creates the file, which stops this report from being sent later.
                        File.WriteAllText(Server.MapPath("~/Master/sysfiles/TrustVCCode1.txt"), result);

                    }


                }
                // This report is checked by date alone, so after a successful send it goes out at
                // most once per day.
                bool vcCountSentToday = false;
                if (File.Exists(Server.MapPath("~/Master/sysfiles/TrustVCCodeN.txt")))
                {
                    if (File.GetLastWriteTime(Server.MapPath("~/Master/sysfiles/TrustVCCodeN.txt")).ToString("dd-MM-yyyy") == DateTime.Today.ToString("dd-MM-yyyy"))
                        vcCountSentToday = true;
                }
                if (!vcCountSentToday)
                {
                    int totalrecordN, totalrecord1N = 0;
                    totalrecordN = 0;
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            int total = ds.Tables[0].Rows.Count;
                            total.ToString();
                            totalrecordN = ds.Tables[0].Rows.Count;
                        }
                    }
                    if (ds1.Tables.Count > 0)
                    {
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            totalrecord1N = ds1.Tables[0].Rows.Count;
                        }
                    }
                    string respN = "Total Assessee : " + Convert.ToString(totalrecord1N + totalrecordN) + " ,Revised : " + totalrecord1N.ToString();

                    // Unlike code 13, this report is sent even when both counts are zero. The
                    // third argument is the combined count and the fifth is the revised count.
                    string resp1N = CalriMex.CoSettings.sendErrorReportToCMS(CalriMex.CMSSettings.CmsUserId, 14, Convert.ToString(totalrecord1N + totalrecordN), DateTime.Now, totalrecord1N.ToString(), "");
                    if (resp1N.ToLower().Contains("successfully"))
                    {
                        // On success the file is emptied and refilled with the ClientIDs of
                        // original returns, which also refreshes its write date for the daily
                        // check.
                        File.WriteAllText(Server.MapPath("~/Master/sysfiles/TrustVCCodeN.txt"), "");
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            File.AppendAllText(Server.MapPath("~/Master/sysfiles/TrustVCCodeN.txt"), ds.Tables[0].Rows[i][0].ToString() + System.Environment.NewLine);
                        }
                    }
                }

                bool grossIncomeSentToday = false;
                if (File.Exists(Server.MapPath("~/Master/sysfiles/TrustGrossIncome.txt")))
                {
                    if (File.GetLastWriteTime(Server.MapPath("~/Master/sysfiles/TrustGrossIncome.txt")).ToString("dd-MM-yyyy") == DateTime.Today.ToString("dd-MM-yyyy"))
                        grossIncomeSentToday = true;
                }

                if (!grossIncomeSentToday)
                {
                    string result1 = "";
                    string result2 = "";
                    dataConnSQL myConn1 = new dataConnSQL(0, 0);
                    // ds2 takes original returns that pass two tests: combined current income plus
                    // APAmt11_3i is above zero, and the three APAMTUS11_1 amounts sum above zero.
                    // ds3 applies only the second test to tblap and has no Revised filter, so it
                    // is not limited to original returns.
                    DataSet ds2 = myConn1.FillDataset("SELECT a.ClientID,IsNull(CURINCHP,0)+ISNULL(CURINCBP,0)+ISNULL(CURINCBS,0)-ISNULL(LSSETBPBS,0)-ISNULL(LSSETDPBP,0)-ISNULL(LSSETDPBS,0)+ISNULL(CURINCOS ,0)+ISNULL(CURINCSH,0)+ISNULL(CURINCLH,0) AS point13,ISNULL(APAMTUS11_1ei,0)+ISNULL(APAMTUS11_1eii,0)+ISNULL(APAMTUS11_1eiii,0) AS point8,ISNULL(APAmt11_3i,0) AS point11 FROM RenlarelTax19..Tbl_CYLA a JOIN RenlarelTax19..tblap ap  ON a.ClientID= ap.ClientId join dbo.tblReturnFilingMaster b ON a.ClientID=b.CodeNo AND b.SoftwareId=1 AND b.Yr='2019-2020' AND b.ReturnNo=1 AND ISNULL(b.Revised,0)=0 AND b.FilingDate<'03-Mar-2020' JOIN dbo.pmnam c ON b.CodeNo=c.codeno WHERE c.statu='08' AND ISNULL(c.changedt,'')='' and IsNull(CURINCHP,0)+ISNULL(CURINCBP,0)+ISNULL(CURINCBS,0)-ISNULL(LSSETBPBS,0)-ISNULL(LSSETDPBP,0)-ISNULL(LSSETDPBS,0)+ISNULL(CURINCOS ,0)+ISNULL(CURINCSH,0)+ISNULL(CURINCLH,0)+ISNULL(APAmt11_3i,0)>0 AND ISNULL(APAMTUS11_1ei,0)+ISNULL(APAMTUS11_1eii,0)+ISNULL(APAMTUS11_1eiii,0) >0  ", CommandType.Text);
                    DataSet ds3 = myConn1.FillDataset("SELECT ap.ClientID,ISNULL(APAMTUS11_1ei,0)+ISNULL(APAMTUS11_1eii,0)+ISNULL(APAMTUS11_1eiii,0) AS point8 FROM RenlarelTax19..tblap ap  join dbo.tblReturnFilingMaster b ON ap.ClientID=b.CodeNo AND b.SoftwareId=1 AND b.Yr='2019-2020' AND b.ReturnNo=1 AND b.FilingDate<'03-Mar-2020' JOIN dbo.pmnam c ON b.CodeNo=c.codeno WHERE c.statu='08' AND ISNULL(c.changedt,'')='' AND ISNULL(APAMTUS11_1ei,0)+ISNULL(APAMTUS11_1eii,0)+ISNULL(APAMTUS11_1eiii,0) >0  ", CommandType.Text);
                    if (ds2.Tables.Count > 0)
                    {
                        if (ds2.Tables[0].Rows.Count > 0)
                        {
                            int total = ds2.Tables[0].Rows.Count;
                            result1 = total.ToString();

                        }

                    }
                    if (ds3.Tables.Count > 0)
                    {
                        if (ds3.Tables[0].Rows.Count > 0)
                        {
                            int total = ds3.Tables[0].Rows.Count;
                            result2 = total.ToString();

                        }
                    }
                    // The report goes out when either count is non-zero. The ds3 count is passed
                    // as the third argument and the ds2 count as the fifth.
                    if ((result1 != "" && result1 != "0") || (result2 != "" && result2 != "0"))
                    {
                        string resp = CalriMex.CoSettings.sendErrorReportToCMS(CalriMex.CMSSettings.CmsUserId, 15, result2.ToString(), DateTime.Now, result1.ToString(), "");
                        if (resp.ToLower().Contains("successfully"))
                        {
                            // The marker starts with the ds2 count and the reply joined by "~",
                            // then lists the ClientIDs from ds2.
                            File.WriteAllText(Server.MapPath("~/Master/sysfiles/TrustGrossIncome.txt"), result1 + "~" + resp + System.Environment.NewLine);
                            for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
                            {
                                File.AppendAllText(Server.MapPath("~/Master/sysfiles/TrustGrossIncome.txt"), ds2.Tables[0].Rows[i][0].ToString() + System.Environment.NewLine);
                            }
                        }
                    }
                    else
                    {
                        // When both counts are empty the file is still written, here with an empty
                        // string, so its date marks today as done.
                        File.WriteAllText(Server.MapPath("~/Master/sysfiles/TrustGrossIncome.txt"), result1);

                    }
                }



                // The two JSON files are rebuilt on every run past the flag, whatever the marker
                // files say. dsb repeats ds's filter and adds client names. An empty result
                // deletes the file, which File.Delete allows even when the file is absent.
                dataConnSQL myConn2 = new dataConnSQL(0, 0);
                DataSet dsb = myConn2.FillDataset("SELECT a.ClientID as code,c.name as AssesseeName FROM RenlarelTax19..TblOS a JOIN dbo.tblReturnFilingMaster b ON a.ClientID=b.CodeNo AND b.SoftwareId=1 AND b.Yr='2019-2020' AND b.ReturnNo=1 AND ISNULL(b.Revised,0)=0 AND b.FilingDate<'20-Jan-2020' JOIN dbo.pmnam c ON b.CodeNo=c.codeno WHERE c.statu='08' AND ISNULL(c.changedt,'')='' and ISNULL(OSAMTCOR,0)+isnull(OSAMTCORFORN,0)+ISNULL(OSAMT7B,0)+ISNULL(OSAMT7BFORN,0)+ISNULL(OSAMTOthCorGovt,0)+ISNULL(OSAMTOthCorComp,0)+ISNULL(OSAMTOthCorOth,0)>0   ", CommandType.Text);
                if (dsb.Tables.Count > 0)
                {
                    if (dsb.Tables[0].Rows.Count > 0)
                    {
                        JsonSerializerSettings jss1 = new JsonSerializerSettings();
                        jss1.Formatting = Formatting.None;
                        jss1.NullValueHandling = NullValueHandling.Ignore;
                        // Json.NET writes the DataSet as one object keyed by table name, with each
                        // table an array of row objects. The output is on a single line because
                        // Formatting is None.
                        string jsonString1 = JsonConvert.SerializeObject(dsb, jss1);
                        File.WriteAllText(Server.MapPath("~/Master/sysfiles/showban.txt"), jsonString1);
                    }
                    else
                    {
                        File.Delete(Server.MapPath("~/Master/sysfiles/showban.txt"));
                    }

                }
                else
                {
                    File.Delete(Server.MapPath("~/Master/sysfiles/showban.txt"));
                }

                // dsc repeats ds2's filter and adds names and the three point columns. Its file
                // follows the same write-or-delete rule as showban.txt.
                DataSet dsc = myConn2.FillDataset("SELECT a.ClientID AS code,c.name as AssesseeName,ISNULL(CURINCHP,0)+ISNULL(CURINCBP,0)+ISNULL(CURINCBS,0)-ISNULL(LSSETBPBS,0)-ISNULL(LSSETDPBP,0)-ISNULL(LSSETDPBS,0)+ISNULL(CURINCOS ,0)+ISNULL(CURINCSH,0)+ISNULL(CURINCLH,0) AS point13,ISNULL(APAMTUS11_1ei,0)+ISNULL(APAMTUS11_1eii,0)+ISNULL(APAMTUS11_1eiii,0) AS point8,ISNULL(APAmt11_3i,0) AS point11 FROM RenlarelTax19..Tbl_CYLA a JOIN RenlarelTax19..tblap ap  ON a.ClientID= ap.ClientId join dbo.tblReturnFilingMaster b ON a.ClientID=b.CodeNo AND b.SoftwareId=1 AND b.Yr='2019-2020' AND b.ReturnNo=1 AND ISNULL(b.Revised,0)=0 AND b.FilingDate<'03-Mar-2020' JOIN dbo.pmnam c ON b.CodeNo=c.codeno WHERE c.statu='08' AND ISNULL(c.changedt,'')='' and ISNULL(CURINCHP,0)+ISNULL(CURINCBP,0)+ISNULL(CURINCBS,0)-ISNULL(LSSETBPBS,0)-ISNULL(LSSETDPBP,0)-ISNULL(LSSETDPBS,0)+ISNULL(CURINCOS ,0)+ISNULL(CURINCSH,0)+ISNULL(CURINCLH,0)+ISNULL(APAmt11_3i,0)>0 AND ISNULL(APAMTUS11_1ei,0)+ISNULL(APAMTUS11_1eii,0)+ISNULL(APAMTUS11_1eiii,0) >0   ", CommandType.Text);
                if (dsc.Tables.Count > 0)
                {
                    if (dsc.Tables[0].Rows.Count > 0)
                    {
                        JsonSerializerSettings jss1 = new JsonSerializerSettings();
                        jss1.Formatting = Formatting.None;
                        jss1.NullValueHandling = NullValueHandling.Ignore;
                        string jsonString1 = JsonConvert.SerializeObject(dsc, jss1);
                        File.WriteAllText(Server.MapPath("~/Master/sysfiles/showban1.txt"), jsonString1);
                    }
                    else
                    {
                        File.Delete(Server.MapPath("~/Master/sysfiles/showban1.txt"));
                    }

                }
                else
                {
                    File.Delete(Server.MapPath("~/Master/sysfiles/showban1.txt"));
                }



            }

            // Set only when the whole run finished without an exception. Otherwise the empty catch
            // leaves the flag null, so a later call runs everything again.
            Application["cmssend1"] = "OK";

        }
        catch
        {
        }

    }
}
