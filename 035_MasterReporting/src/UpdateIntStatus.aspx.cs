/*
 * Handles a query-string request by choosing one update action, running it as a stored-procedure
 * call through a dataConnSQL instance, and writing a short tilde-delimited status text as the
 * whole response. The NotDel, ApplySetup and archive flags are tested first, in that order.
 * Otherwise a positive Ayear and RowId select a page-specific update keyed by pageno, or a general
 * status update when pageno is absent or has another value. The response joins a "YES~" marker,
 * the command's return value and the connection's LastError.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using CalriMex.CommFunctions;

public partial class Master_OfficeAssistance_UpdateIntStatus : System.Web.UI.Page
{
    #region Properties

    #region Page Properties

    /// <summary>
    /// Profile.
    /// </summary>
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }
    /// <summary>
    /// Application.
    /// </summary>
    protected HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    /// <summary>
    /// Page_Load replaces this field-initialized connection on every request before using it, so
    /// this instance is never queried and its LastError is never reported.
    /// </summary>
    dataConnSQL dcn = new dataConnSQL();
    #endregion
    #endregion
    #region Page Events

    protected void Page_Load(object sender, EventArgs e)
    {
        // Turns off caching so every call reaches the server, and a repeated identical query
        // string still runs its update.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        dcn = new dataConnSQL(99, 0);
       
        // With no query string the page writes nothing at all.
        if (Request.QueryString.Count > 0)
        {
            String retValue = "";
            System.Collections.Specialized.NameValueCollection qs = Request.QueryString;
            // Stays -99 when no branch runs a command. For example, a missing Ayear converts to 0,
            // because Convert.ToInt16 of a null string gives 0. The reply is then "-99~" followed
            // by LastError, with no "YES~" prefix.
            int cmdRetVal = -99;
            if (Request.QueryString["NotDel"] != null)
            {
               // Each call passes the query id first, and the tilde-separated name list has
               // exactly as many entries as values passed. Here four names pair with MarkNotDel,
               // Ayear, RowId and archive. Because NotDel is tested before archive, a request
               // carrying both runs MarkNotDel, and archive is still sent as a value.
               cmdRetVal = dcn.ExecNonQry("usp_tax_Intimation143", "@QryId~@Assyear~@Rowid~@Archive", "MarkNotDel", qs["Ayear"], qs["RowId"], qs["archive"]);
               retValue = "YES~";
            }
           else if (Request.QueryString["ApplySetup"] != null)
            {
                 // Sends only the query id, with no year or row.
                 cmdRetVal = dcn.ExecNonQry("usp_tax_ApplyAsPerSetup", "@QryId", "ApplyAsSetup");
                 retValue = "YES~";
            }
            else if (Request.QueryString["archive"] != null)
            {
                cmdRetVal = dcn.ExecNonQry("usp_tax_Intimation143", "@QryId~@Assyear~@Rowid~@Archive", "MarkArchive", qs["Ayear"], qs["RowId"], qs["archive"]);
                retValue = "YES~";
            }
            else if (Convert.ToInt16(qs["Ayear"]) > 0 && Convert.ToInt64(qs["RowId"]) > 0)
            {
                // pageno is compared after trimming, so " 2 " selects page 2. Any other value, or
                // none, falls through to the Adate branches.
                if (qs["pageno"] != null && qs["pageno"].Trim().Equals("1"))
                {
                    cmdRetVal = dcn.ExecNonQry("usp_tax_Intimation143", "@QryId~@Assyear~@Rowid~@ActCode~@Remark", "UPPAGE1", qs["Ayear"], qs["RowId"], qs["actTaken"], qs["remark"]);
                    retValue = "YES~";
                }
                else if (qs["pageno"] != null && qs["pageno"].Trim().Equals("2"))
                {
                    // Four variants cover each mix of blank and filled actDt and demanddt. A blank
                    // date is left out of the parameter list rather than sent. For example, a
                    // blank actDt with a filled demanddt sends seven values and no @ActionDt.
                    if (qs["actDt"].Trim().Equals("") && qs["demanddt"].Trim().Equals(""))
                        cmdRetVal = dcn.ExecNonQry("usp_tax_Intimation143", "@QryId~@Assyear~@Rowid~@ActCode~@chkdemand~@Remark", "UPPAGE2", qs["Ayear"], qs["RowId"], qs["actTaken"], qs["chkdemand"], qs["remark"]);
                    else if (qs["actDt"].Trim().Equals(""))
                        cmdRetVal = dcn.ExecNonQry("usp_tax_Intimation143", "@QryId~@Assyear~@Rowid~@ActCode~@chkdemand~@demanddt~@Remark", "UPPAGE2", qs["Ayear"], qs["RowId"], qs["actTaken"], qs["chkdemand"], qs["demanddt"], qs["remark"]);
                    else if (qs["demanddt"].Trim().Equals(""))
                        cmdRetVal = dcn.ExecNonQry("usp_tax_Intimation143", "@QryId~@Assyear~@Rowid~@ActCode~@ActionDt~@chkdemand~@Remark", "UPPAGE2", qs["Ayear"], qs["RowId"], qs["actTaken"], qs["actDt"], qs["chkdemand"], qs["remark"]);
                    else
                        cmdRetVal = dcn.ExecNonQry("usp_tax_Intimation143", "@QryId~@Assyear~@Rowid~@ActCode~@ActionDt~@chkdemand~@demanddt~@Remark", "UPPAGE2", qs["Ayear"], qs["RowId"], qs["actTaken"], qs["actDt"], qs["chkdemand"], qs["demanddt"], qs["remark"]);
                    retValue = "YES~";
                }
                else if (qs["pageno"] != null && qs["pageno"].Trim().Equals("3"))
                {
                    // Follows the page 2 pattern using actDt and responsedt, and always sends
                    // sResponse and chkreOpen.
                    if (qs["actDt"].Trim().Equals("") && qs["responsedt"].Trim().Equals(""))
                        cmdRetVal = dcn.ExecNonQry("usp_tax_Intimation143", "@QryId~@Assyear~@Rowid~@ActCode~@ResponseDeptt~@ReOpen~@Remark", "UPPAGE3", qs["Ayear"], qs["RowId"], qs["actTaken"], qs["sResponse"], qs["chkreOpen"], qs["remark"]);
                    else if (qs["actDt"].Trim().Equals(""))
                        cmdRetVal = dcn.ExecNonQry("usp_tax_Intimation143", "@QryId~@Assyear~@Rowid~@ActCode~@ResponseDeptt~@ReOpen~@ResponsDt~@Remark", "UPPAGE3", qs["Ayear"], qs["RowId"], qs["actTaken"], qs["sResponse"], qs["chkreOpen"], qs["responsedt"], qs["remark"]);
                    else if (qs["responsedt"].Trim().Equals(""))
                        cmdRetVal = dcn.ExecNonQry("usp_tax_Intimation143", "@QryId~@Assyear~@Rowid~@ActCode~@ActionDt~@ResponseDeptt~@ReOpen~@Remark", "UPPAGE3", qs["Ayear"], qs["RowId"], qs["actTaken"], qs["actDt"], qs["sResponse"], qs["chkreOpen"], qs["remark"]);
                    else
                        cmdRetVal = dcn.ExecNonQry("usp_tax_Intimation143", "@QryId~@Assyear~@Rowid~@ActCode~@ActionDt~@ResponseDeptt~@ReOpen~@ResponsDt~@Remark", "UPPAGE3", qs["Ayear"], qs["RowId"], qs["actTaken"], qs["actDt"], qs["sResponse"], qs["chkreOpen"], qs["responsedt"], qs["remark"]);
                    retValue = "YES~";
                }
                else if (qs["pageno"] != null && qs["pageno"].Trim().Equals("4"))
                {
                    // Page 4 sends only the action code, with no remark or dates.
                    cmdRetVal = dcn.ExecNonQry("usp_tax_Intimation143", "@QryId~@Assyear~@Rowid~@ActCode", "UPPAGE4", qs["Ayear"], qs["RowId"], qs["actTaken"]);
                    retValue = "YES~";
                } 
                else if (qs["Adate"].Trim().Equals(""))
                {
                    // Unlike the page branches, a blank Adate is sent as an explicit null for
                    // @ActionDt, and the action parameter is named @ActTaken rather than @ActCode.
                    cmdRetVal = dcn.ExecNonQry("usp_tax_Intimation143", "@QryId~@Assyear~@Rowid~@ActTaken~@ActionDt~@Remark", "UPINTSTATUS", qs["Ayear"], qs["RowId"], qs["actTaken"], null, qs["remark"]);
                    retValue = "YES~";
                }
                else
                {
                    cmdRetVal = dcn.ExecNonQry("usp_tax_Intimation143", "@QryId~@Assyear~@Rowid~@ActTaken~@ActionDt~@Remark", "UPINTSTATUS", qs["Ayear"], qs["RowId"], qs["actTaken"], qs["Adate"], qs["remark"]);
                    retValue = "YES~";
                }
            }
             
            // For example, a page 1 update returning 1 with an empty LastError writes "YES~1~".
            // "YES~" only marks that a command branch ran; the number and LastError carry the
            // outcome.
            Response.Write(retValue + cmdRetVal.ToString() + "~"+dcn.LastError);
        }
    }
    #endregion
}
