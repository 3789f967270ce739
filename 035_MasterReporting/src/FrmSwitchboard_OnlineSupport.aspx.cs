/*
 * Coordinates an online support complaint window and polls its status. With f8close=yes it writes
 * the current time to a file and answers "OK". With chk=yes it answers from cached status files,
 * stays silent for 30 minutes after a logged error, and otherwise asks the remote GetCompStatus
 * service about a complaint logged at least 10 minutes ago. It maps that answer to "YES~00"
 * through "YES~03", updating files and tblmast_setup. On any other request it marks a complaint as
 * logged, clears the cached status, appends update info to the support window's encrypted query
 * string and redirects there.
 */
#region NameSpaces


using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;

using CalriMex.CommFunctions;
using CalriMex;
using CalriMex.CoMailer;

#endregion



public partial class Master_Forms_FrmSwitchBoard_OnlineSupport : System.Web.UI.Page
{
    #region Global Variables
    frontEndFunctions f;
    dataConnSQL dcn;
    #endregion

    #region Events

    protected void Page_Load(object sender, EventArgs e)
    {

       

        dcn = new dataConnSQL();
        f = new frontEndFunctions();
       

        // Response.End stops processing, so none of the later branches run for this request.
        if (Request.QueryString.Count > 0 && Request.QueryString["f8close"] != null && Request.QueryString["f8close"] == "yes")
        {
            File.WriteAllText(Server.MapPath("~/master/sysfiles/f8close.txt"), DateTime.Now.ToString());

            Response.Clear();
            Response.Write("OK");
            Response.End();

        }


        if (Request.QueryString.Count > 0 && Request.QueryString["chk"] != null && Request.QueryString["chk"] == "yes")
        {
            // An existing cmp.log answers the poll with code 01 without contacting the service; it
            // is checked before cmp3.log, so it wins when both exist.
            if (File.Exists(Server.MapPath("cmp.log")))
            {
                string sFatalLoop = File.ReadAllText(Server.MapPath("cmp.log"));

                Response.Clear();
                Response.Write("YES~01~" + sFatalLoop);
                Response.End();
            }

            if (File.Exists(Server.MapPath("cmp3.log")))
            {
                string sFatalLoop = File.ReadAllText(Server.MapPath("cmp3.log"));

                Response.Clear();
                Response.Write("YES~03~" + sFatalLoop);
                Response.End();
            }

            if (File.Exists(Server.MapPath("cmperr.log")))
            {
                string sFatalErr = File.ReadAllText(Server.MapPath("cmperr.log"));
                // TryParse always assigns dt1, and unparseable text gives DateTime.MinValue. For
                // example, an error at 10:00 silences polls at 10:20, while a poll at 10:35
                // deletes the file and continues.
                DateTime dt1 = DateTime.Now.AddMinutes(-31);

                DateTime.TryParse(sFatalErr, out dt1);

                if (dt1 >= DateTime.Now.AddMinutes(-30))
                {
                    Response.Clear();
                    Response.Write("");
                    Response.End();
                }
            }
            if (File.Exists(Server.MapPath("cmperr.log")))
            {
                File.Delete(Server.MapPath("cmperr.log"));
            }


            bool bIsServerReopen = false;

            // Only the first row is examined; it qualifies when complaintLoged is 1 or 5 and its
            // log time is at least 10 minutes old.
            DataSet ds = dcn.FillDataset("select * from tblmast_setup where (complaintLoged=1 or complaintLoged=5) and complaintLogTime<='" + DateTime.Now.AddMinutes(-10).ToString("dd-MMM-yyyy hh:mm:ss ttt") + "'", CommandType.Text);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // 5 is the value written by the reopen path below.
                if (ds.Tables[0].Rows[0]["complaintLoged"].ToString() == "5")
                {
                    bIsServerReopen = true;
                }

                frontEndFunctions f = new frontEndFunctions();
                string wAdd = @"http://licence.softwarehub.example/webservice.asmx/";
                if (CoSettings.IsLocalDebug)
                {
                    wAdd = @"http://192.168.1.28/CMS/webservice.asmx/";
                }

                string sUserId = CMSSettings.CmsUserId;
                // The parameter names are passed as one '~'-separated string, followed by their
                // values.
                string resWs = CoSettings.sendWebServiceRequest(wAdd, "GetCompStatus", "sUserId~sPassword"
                    , sUserId, CMSSettings.CmsPassword);

                if (resWs.StartsWith("YES"))
                {
                    // Drops the first six characters; for example "YES~3~abc" gives "abc".
                    string sByWho = resWs.Substring(6);
                    // "YES~3" caches the text in cmp3.log for a reopened complaint, or in cmp.log
                    // otherwise, so later polls answer from the file. "YES~2" clears both files
                    // and sets complaintLoged=2, which ends the service queries. "YES~1" only
                    // refreshes the time, delaying the next query by 10 minutes.
                    if (resWs.StartsWith("YES~3") && bIsServerReopen)
                    {
                        File.WriteAllText(Server.MapPath("cmp3.log"), sByWho);

                        Response.Clear();
                        Response.Write("YES~03~" + sByWho);
                        Response.End();
                    }
                    else if (resWs.StartsWith("YES~3"))
                    {
                        File.WriteAllText(Server.MapPath("cmp.log"), sByWho);

                        Response.Clear();
                        Response.Write("YES~01~" + sByWho);
                        Response.End();
                    }
                    else if (resWs.StartsWith("YES~2"))
                    {
                        File.Delete(Server.MapPath("cmp.log"));
                        File.Delete(Server.MapPath("cmp3.log"));
                        dcn.ExecNonQryText("update tblmast_setup set complaintLoged=2,complaintLogTime=getdate()");

                        Response.Clear();
                        Response.Write("YES~02~" + sByWho);
                        Response.End();
                    }
                    else if (resWs.StartsWith("YES~1"))
                    {
                        dcn.ExecNonQryText("update tblmast_setup set complaintLogTime=getdate()");

                        Response.Clear();
                        Response.Write("YES~00~" + sByWho);
                        Response.End();
                    }
                }
                else if (resWs.StartsWith("03~"))
                {
                    // Appending a timestamp starts the 30-minute quiet window checked above.
                    File.AppendAllText(Server.MapPath("cmperr.log"), DateTime.Now.ToString("dd-MMM-yy HH:mm:ss"));
                }
            }

            // Any other outcome sends an empty reply.
            Response.Clear();
            Response.Write("");
            Response.End();
        }
        LinkButton lb = new LinkButton();

        string sPath = f.SetForComplaintWindow(lb);

        if (sPath != "")
        {
            // chk=reopen records 5 and any other request records 1; both reset the time, so
            // polling resumes after 10 minutes.
            if (Request.QueryString.Count > 0 && Request.QueryString["chk"] != null && Request.QueryString["chk"] == "reopen")
            {
                dcn.ExecNonQryText("update tblmast_setup set complaintLoged=5, complaintLogTime=getdate()");
            }
            else
            {
                dcn.ExecNonQryText("update tblmast_setup set complaintLoged=1, complaintLogTime=getdate()");
            }
            // Stale cached status is removed so the next poll queries the service again.
            if (File.Exists(Server.MapPath("cmp.log")))
            {
                File.Delete(Server.MapPath("cmp.log"));
            }
            if (File.Exists(Server.MapPath("cmp3.log")))
            {
                File.Delete(Server.MapPath("cmp3.log"));
            }
            // The query part is decrypted, extended with update info and re-encrypted, while the
            // path part is kept as is.
            string[] sVals = sPath.Split('?');
            string sPath8 = sVals[0];
            string sQStr = sVals[1];
            sQStr = f.FQSDecrypt(sQStr);

            sQStr = sQStr + GetUpdateStr();

            sQStr = f.FQSEncrypt(sQStr);

            sPath8 = sPath8 + "?" + sQStr;

            Response.Redirect(sPath8);
        }
        else
        {

            // Without a configured path, a fixed message is returned instead of a redirect.
            Response.Clear();
            Response.Write("<span style='font-size:26px;'>Configuration Not Available for Support</span>");
            Response.End();
        }
    }

    #endregion

    /// <summary>
    /// Builds "&amp;SWUpdates=" plus the encrypted list of ".web" files in SWweb_Files. Each file
    /// becomes "[key=value]", where the key is its name without extension minus the first two
    /// characters and the value is its contents; for example "xyAB.web" holding "12" gives
    /// "[AB=12]". When ResetAllDate.txt exists, its encrypted contents are appended as ResetDate.
    /// </summary>
    private string GetUpdateStr()
    {
        string[] sFiles = new string[0];
        if (Directory.Exists(Server.MapPath("~/SWweb_Files")))
        {
            sFiles = Directory.GetFiles(Server.MapPath("~/SWweb_Files"), "*.web");
        }
        string sUp = "";

        foreach (string sFile in sFiles)
        {
            string sMod = Path.GetFileNameWithoutExtension(sFile).Substring(2);
            string sVal = File.ReadAllText(sFile);
            sUp = sUp + "[" + sMod + "=" + sVal + "]";
        }

        sUp = "&SWUpdates=" + f.FQSEncrypt(sUp);

        if (File.Exists(Server.MapPath("~/ResetAllDate.txt")))
        {
            string sVal = File.ReadAllText(Server.MapPath("~/ResetAllDate.txt"));
            sUp = sUp + "&ResetDate=" + f.FQSEncrypt(sVal);
        }
        return sUp;
    }
}
