/*
 * Runs a server-side installer on request and reports the licence and software results to the
 * caller as a tilde-prefixed text reply. A RunAuto request writes a start stamp to a flag file,
 * runs UpdateSW.exe from the site root and waits for it, then logs its exit code and an end stamp.
 * It then reads cmsresp.log to build an OK~, ERR~ or per-product reply. Finally it clears and
 * rebuilds application state and reloads the licence before writing the reply and ending the
 * response. ShowJava and ShowAdobe requests only change the page heading and let the page render
 * normally.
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
using System.IO;

public partial class CalriMexV2_AutoInstallLicence : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // RqType values are compared upper-cased, so runauto, RunAuto and RUNAUTO all match.
        System.Collections.Specialized.NameValueCollection nvcQueryString = new System.Collections.Specialized.NameValueCollection(Request.QueryString);
        if (Request.QueryString.Count > 0)
        {
            if (nvcQueryString["RqType"] != null && nvcQueryString["RqType"].ToUpper() == "RunAuto".ToUpper())
            {
                Response.Clear();

                try
                {
                    string sResp = "";
                    // WriteAllText replaces any earlier flag content, so the file holds only the
                    // latest run; the two appends below add the exit code and end stamp with no
                    // separators between them.
                    System.IO.File.WriteAllText(Server.MapPath("~/Master/sysfiles/autoinstall.flag"), "Start Date:" + DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss"));                    
                    string spath = Server.MapPath("~/UpdateSW.exe");
                    using (System.Diagnostics.Process p = new System.Diagnostics.Process())
                    {
                        p.StartInfo.FileName = spath;
                        p.StartInfo.WorkingDirectory = Server.MapPath("~/");
                        p.Start();
                        // Blocks this request until the installer exits, so the reply is only
                        // written after installation has finished.
                        p.WaitForExit();
                        int nReturn = p.ExitCode;
                        sResp = nReturn.ToString();
                    }
                    System.IO.File.AppendAllText(Server.MapPath("~/Master/sysfiles/autoinstall.flag"),"sResp:" + sResp);
                    System.IO.File.AppendAllText(Server.MapPath("~/Master/sysfiles/autoinstall.flag"), "End Date:" + DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss"));

                    // The exit code goes only to the flag file; the reply starts from this default
                    // and is replaced below by what the log file says.
                    sResp = "OK~No Software Installed";
                    try
                    {
                        string spath1 = "cmsresp.log";
                        // Outside a web request the log is looked up beside the running executable
                        // instead of in the site root.
                        if (System.Web.HttpContext.Current != null)
                        {
                            spath1 = System.Web.HttpContext.Current.Server.MapPath("~/" + spath1);
                        }
                        else
                        {
                            spath1 = Path.Combine(System.Windows.Forms.Application.StartupPath, spath1);
                        }
                        // A missing or unreadable log throws into the empty catch, which leaves
                        // the default reply. The checks below run in order and each match
                        // overwrites the one before, so a log containing both Invalid Password and
                        // De-Activated ends as ERR~De-Activated User.
                        string sdata = System.IO.File.ReadAllText(spath1);
                        if (sdata.Contains("Invalid User") || sdata.Contains("Invalid Password"))
                        {
                            sResp = "ERR~Invalid User Id / Password ";
                        }
                        if (sdata.Contains("De-Activated"))
                        {
                            sResp = "ERR~De-Activated User ";
                        }
                        if (sdata.Contains("Not a Valid User"))
                        {
                            sResp = "ERR~Not a Valid User ";
                        }
                        if (sdata.StartsWith("13~Ignored User"))
                        {
                            sResp = "ERR~Ignored User";
                        }

                        // Only when the log holds this table name is it parsed as DataSet XML; a
                        // row-based result then replaces any ERR~ text set above.
                        if (sdata.Contains("tblMachineCode"))
                        {
                            System.Data.DataSet dsr = new DataSet();
                            dsr.ReadXml(new System.IO.StringReader(sdata));
                            if (dsr.Tables.Contains("tblMachineCode"))
                            {
                                // Starting empty means that if no row has a positive softwareid,
                                // the reply sent is an empty string.
                                sResp = "";
                                foreach (System.Data.DataRow dr in dsr.Tables["tblMachineCode"].Rows)
                                {
                                    int iProdId = 0;
                                    // Missing or non-numeric ids parse to 0 and the row is
                                    // skipped.
                                    int.TryParse(dr["softwareid"].ToString(), out iProdId);                                    
                                    if (iProdId > 0)
                                    {
                                        if (sResp == "")
                                            sResp = "OK~";
                                        sResp = sResp + "\r\n";
                                        sResp = sResp + "\r\n";
                                        // Casting an int to the enum always succeeds; an id with
                                        // no matching member prints as its number, e.g. 7 becomes
                                        // "7".
                                        CalriMex.CommFunctions.sSoftwares eVal = (CalriMex.CommFunctions.sSoftwares)iProdId;
                                        string sProd = eVal.ToString();
                                        // A SecCode beginning with R01 counts as success;
                                        // otherwise the text from index 4 on is shown as the
                                        // reason. A code shorter than 4 characters throws into the
                                        // empty catch, leaving the lines built so far.
                                        if (dr["SecCode"].ToString().StartsWith("R01"))
                                            sResp = sResp + "Software " + sProd + " Installed successfully";
                                        else
                                            sResp = sResp + "Software " + sProd + " Not Installed Due to " + dr["SecCode"].ToString().Substring(4);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    // Runs whether or not the log parsing succeeded: application state is wiped
                    // and rebuilt, then the licence flag is set and copied into the session before
                    // the reply is written.
                    Application.Clear();
                    SoltaLio.Common.ApplicationStart();
                    CalriMex.UserPermission.SetLicence = true;
                    CalriMex.UserPermission.SetLicenceInSession();

                    Response.Write(sResp);
                }
                catch (Exception ex)
                {
                    // Any failure before this point, such as a missing folder for the flag file or
                    // a missing installer, becomes an NA~ reply carrying the exception text.
                    Response.Write("NA~" + ex.Message);
                }
                // Ends the response here so no page markup follows the text reply.
                Response.End();
            }

            if (nvcQueryString["RqType"] != null && nvcQueryString["RqType"].ToUpper() == "ShowJava".ToUpper())
            {
                // These modes render the normal page; only the heading differs.
                lblHead.Text = "Downloading & Installing Java ...";
            }
            if (nvcQueryString["RqType"] != null && nvcQueryString["RqType"].ToUpper() == "ShowAdobe".ToUpper())
            {
                lblHead.Text = "Downloading & Installing Adobe Reader ...";
            }
        }
    }
}
