#region Using namespaces
//#SCRTS-7557
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.Function;
using System.Data;
using System.Data.Common;
using iTextSharp.text.pdf;
using System.IO;
using System.Text;
using System.Net.Mail;
using CalriMex.CommFunctions;
using CalriMex.Mine;
using Ionic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;
#endregion

public partial class Master_OfficeAssistance_Intimation143 : System.Web.UI.Page
{
    /// <summary>
    /// Helper created in Page_Load only after the query-mode branches have returned. FillData,
    /// FillDataForReport, SaveInfoInDb, BtnReport_Click and BtnRect_Click read dates or encrypt
    /// values through it, so they depend on Page_Load having reached that point first.
    /// </summary>
    CalriMex.CommFunctions.frontEndFunctions frn;
    /// <summary>
    /// Only GetNameAddID uses this shared instance, reading client record fields from it by
    /// position. Btn26AS_Click creates its own instance instead.
    /// </summary>
    CalriMex.Pridedor Co = new CalriMex.Pridedor();
    /// <summary>
    /// Holds the count of N/A tokens met by the last GetAmounts or GetAmounts4Rect call. Those two
    /// methods and the date helpers all reset it to 0 when they start, so it never carries a count
    /// across calls.
    /// </summary>
    int noOfNA;


    /// <summary>
    /// Page_Load runs on every request and works as a dispatcher, in this order. First it makes
    /// sure the PData folders exist. Next it handles the RefreshFiles and ExecType query modes;
    /// each of these writes a bare "R01~..." reply, or nothing, and leaves. On a first GET it then
    /// checks the database stage flags, and may register a client batch script and return. Only
    /// after all of that does it set up the date boxes, grid binding and client handlers. A new
    /// query mode placed after the first-load block can be cut off by one of that block's early
    /// returns.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        // Marks the response as not cacheable. Repeated requests with the same query string, such
        // as UPMoveStatus or RefreshFiles, then reach the server each time instead of being
        // answered from a cached copy.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // This flag is read further down. When it is true, a first GET without the fromnew query
        // value is redirected to Intimation1.aspx, and Button1 to Button5 stay visible. FillData
        // keeps its own copy of the same flag.
        bool loadIntimation = false;

        loadIntimation = true;

        if (!IsPostBack)
        {

            // Runs only on the first GET. The import and restore code below writes letters into
            // year and client folders under the PData subfolder created here.
            if (!Directory.Exists(Server.MapPath("~\\PData")))
            {
                CalriMex.CoSettings.CreatePData();
            }
            if (!Directory.Exists(Server.MapPath("~\\PData\\CompuTax")))
            {
                Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuTax"));
            }
        }

        // RefreshFiles mode. StartLink sees the same query value, scans the Intimation folder and
        // skips rebinding the grid. Page_Load then returns before any control setup, so the page
        // renders without bound data. This check sits ahead of the postback test, so it also fires
        // on a postback whose URL still carries RefreshFiles.
        if (Request.QueryString["RefreshFiles"] != null)
        {
            StartLink();
            return;
        }
        // Set to 1 when the page is opened with taxreports=1. The value picks the Cancel target
        // and decides whether the action buttons are hidden.
        int Taxreports;
        if (Request.QueryString["taxreports"] != null && Request.QueryString["taxreports"].ToString() == "1")
        {
            // SetTaxsession runs here, before any grid binding. When the year list is on 0 (all
            // years), no row is selected yet. Its row lookup then fails inside its try block, and
            // Session AssYear falls back to 2014.
            SetTaxsession();

            Taxreports = 1;
            // The buttons are hidden with an inline display:none style. They are still rendered in
            // the markup but not shown, and the other buttons stay visible.
            BtnComputation.Style.Add("display", "none");
            BtnUnProcess.Style.Add("display", "none");
            BtnRefresh.Style.Add("display", "none");
            BtnRect.Style.Add("display", "none");
            BtnDeptL.Style.Add("display", "none");
            BtnMail.Style.Add("display", "none");
        }
        else
        {
            Taxreports = 0;
        }
        // The Cancel button navigates on the client and returns false, so the click does not post
        // back. The target is default.aspx, or the tax reports page when the page was opened with
        // taxreports=1.
        if (Taxreports == 0)
            BtnCancel.Attributes.Add("onclick", "document.location.replace('default.aspx');return false;");
        else
            BtnCancel.Attributes.Add("onclick", "document.location.replace('../../Tax/Reports/reports.aspx');return false;");

        #region reload one by one from old server

        // MoveIntimation mode. Here Fcounter carries an assessment year, not a counter. Every
        // stored letter for that year returned by GetAllFiles is written to disk under PData's
        // year and client folders, replacing any existing copy. The reply is "R01~<row
        // count>~<rows walked>".
        if (Request.QueryString["ExecType"] != null && Request.QueryString["Fcounter"] != null
                && Request.QueryString["ExecType"].ToString() == "MoveIntimation")
        {
            // Fcounter must be an integer string. Convert.ToInt32 throws on anything else, and the
            // request fails before any file is written.
            int Assyr = Convert.ToInt32(Request.QueryString["Fcounter"].ToString());

            // The script timeout is raised for the whole export loop, because one year can hold
            // many letters. It is put back to its old value before the reply is written.
            int tempTimeout = Server.ScriptTimeout;
            Server.ScriptTimeout = int.MaxValue;
            // Every query on this page goes through usp_tax_Intimation143. @QryId names the action
            // and @sMasterD passes the current database name.
            Microsoft.Practices.EnterpriseLibrary.Data.Database database = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
            DbCommand dbCommand = database.GetStoredProcCommand("usp_tax_Intimation143");
            database.AddInParameter(dbCommand, "@QryId", DbType.String, "GetAllFiles");
            database.AddInParameter(dbCommand, "@Assyear", DbType.Int32, Assyr);
            database.AddInParameter(dbCommand, "@sMasterD", DbType.String, CalriMex.DBConnect.GetDbName());
            DataSet dsLetters = new DataSet();
            dsLetters = database.ExecuteDataSet(dbCommand);

            // rowno is declared outside the loop so its final value can go into the reply. Skipped
            // rows use continue, so after the loop rowno equals the row count. For example, five
            // rows of which two have no data still reply R01~5~5.
            int rowno = 0;
            for (rowno = 0; rowno < dsLetters.Tables[0].Rows.Count; rowno++)
            {
                byte[] arrFile = null;
                // Rows whose stored data is NULL are skipped before their name is read, because
                // there is nothing to write for them.
                if (dsLetters.Tables[0].Rows[rowno]["Int143Data"] == DBNull.Value) continue;
                arrFile = (byte[])dsLetters.Tables[0].Rows[rowno]["Int143Data"];
                string Flnm = dsLetters.Tables[0].Rows[rowno]["FlName"].ToString();
                string Assyear = dsLetters.Tables[0].Rows[rowno]["AssYear"].ToString();
                string Codeno = dsLetters.Tables[0].Rows[rowno]["ClientID"].ToString();
                // A blank file name leaves no file part for the target path, so such rows are
                // skipped.
                if (Flnm.Trim() == "") continue;
                // The year folder and then the client folder are created when missing, using the
                // row's own AssYear and ClientID values.
                if (!Directory.Exists(Server.MapPath("~\\PData\\CompuTax\\" + Assyear)))
                {
                    Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuTax\\" + Assyear));
                }
                if (!Directory.Exists(Server.MapPath("~\\PData\\CompuTax\\" + Assyear + "\\" + Codeno)))
                {
                    Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuTax\\" + Assyear + "\\" + Codeno));
                }
                // Any existing copy is deleted first, so the version from the database replaces
                // it.
                if (File.Exists(Server.MapPath("~\\PData\\CompuTax\\" + Assyear + "\\" + Codeno + "\\" + Flnm)))
                {
                    File.Delete(Server.MapPath("~\\PData\\CompuTax\\" + Assyear + "\\" + Codeno + "\\" + Flnm));
                }
                File.WriteAllBytes(Server.MapPath("~\\PData\\CompuTax\\" + Assyear + "\\" + Codeno) + "\\" + Flnm, arrFile);

            }
            Server.ScriptTimeout = tempTimeout;

            // Response.End stops the request after the R01 text, so no page markup follows it and
            // the return below is not reached in normal flow.
            Response.Flush();
            Response.Clear();
            Response.Write("R01~" + dsLetters.Tables[0].Rows.Count.ToString() + "~" + rowno.ToString());
            Response.End();
            return;
        }
        #endregion
        #region reload status Sp
        // UPMoveStatus mode. It runs the status update with a fixed Assyear of 2007. The reply is
        // "R01~" plus the affected-row count that ExecuteNonQuery reports for the procedure.
        if (Request.QueryString["ExecType"] != null && Request.QueryString["ExecType"].ToString() == "UPMoveStatus")
        {

            int tempTimeout = Server.ScriptTimeout;
            Server.ScriptTimeout = int.MaxValue;
            Microsoft.Practices.EnterpriseLibrary.Data.Database database = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
            DbCommand dbCommand = database.GetStoredProcCommand("usp_tax_Intimation143");
            database.AddInParameter(dbCommand, "@QryId", DbType.String, "UPMoveStatus");
            database.AddInParameter(dbCommand, "@Assyear", DbType.Int32, 2007);
            database.AddInParameter(dbCommand, "@sMasterD", DbType.String, CalriMex.DBConnect.GetDbName());
            int cnt = database.ExecuteNonQuery(dbCommand);
            Server.ScriptTimeout = tempTimeout;
            Response.Flush();
            Response.Clear();
            Response.Write("R01~" + cnt.ToString());
            Response.End();
            return;
        }
        #endregion

        #region ReProc old with nxt code
        //execute only once-2013
        if (Request.QueryString["ExecType"] != null && Request.QueryString["Fcounter"] != null
            && Request.QueryString["ExecType"].ToString() == "OldProc")
        {
            // OldProc mode. Each request handles one index of Session["IntFileList"], the list
            // stored when the first-load block registers ReprocessOld with the list length and
            // this mode name. The reply "R01~<name>" reports which file that index held.
            int intFileCtr = Convert.ToInt32(Request.QueryString["Fcounter"].ToString());
            // The list may be gone, for example after the last index cleared it or after the
            // session expired. Page_Load then returns early, and the ordinary page is rendered
            // instead of an R01 reply.
            if (Session["IntFileList"] == null) return;

            FileInfo[] arrFList = (System.IO.FileInfo[])Session["IntFileList"];
            // Fcounter must lie between 0 and the list length minus one; GetValue throws outside
            // that range.
            FileInfo fInfo = (FileInfo)arrFList.GetValue(intFileCtr);
            // Only PDFs whose names have at least 12 characters go to ProcessFile, with IsForOld
            // true. Other files are skipped, but the last-index check below still runs for them,
            // so the batch can still finish.
            if (fInfo.Extension.ToUpper() == ".PDF" && fInfo.Name.Length >= 12)
            {
                ProcessFile(fInfo.Name, true);
            }
            // The batch ends when the request for the last index arrives. The stage flag is set in
            // the database, so the first-load block moves on to the next stage, and the session
            // list is dropped. If requests stop before the last index, the flag stays unset and
            // the stage starts again from index 0 on the next first load.
            if (intFileCtr == arrFList.Length - 1)
            {
                UpDateOldStatus(false);
                Session["IntFileList"] = null;
            }

            Response.Flush();
            Response.Clear();
            Response.Write("R01~" + fInfo.Name);
            Response.End();
            return;
        }
        //execute only once-itr4s
        if (Request.QueryString["ExecType"] != null && Request.QueryString["Fcounter"] != null
            && Request.QueryString["ExecType"].ToString() == "ProcITR4S")
        {
            // ProcITR4S mode uses the same one-index-per-request protocol. It processes only names
            // containing _P44, -P44, _P1 or -P1 past the first character. IndexOf must be greater
            // than 0, so a marker at the very start of a name does not count. Completion calls
            // UpDateOldStatus(true).
            int intFileCtr = Convert.ToInt32(Request.QueryString["Fcounter"].ToString());
            if (Session["IntFileList"] == null) return;

            FileInfo[] arrFList = (System.IO.FileInfo[])Session["IntFileList"];
            FileInfo fInfo = (FileInfo)arrFList.GetValue(intFileCtr);
            if (fInfo.Extension.ToUpper() == ".PDF" && fInfo.Name.Length >= 12)
            {
                // The list for this mode comes from the *_P*.pdf filter in the first-load block;
                // this name test narrows it further.
                if (fInfo.Name.IndexOf("_P44") > 0 || fInfo.Name.IndexOf("-P44") > 0 || fInfo.Name.IndexOf("_P1") > 0 || fInfo.Name.IndexOf("-P1") > 0)
                {
                    ProcessFile(fInfo.Name, true);
                }
            }
            if (intFileCtr == arrFList.Length - 1)
            {
                UpDateOldStatus(true);
                Session["IntFileList"] = null;
            }

            Response.Flush();
            Response.Clear();
            Response.Write("R01~" + fInfo.Name);
            Response.End();
            return;
        }
        //execute only once-G2
        if (Request.QueryString["ExecType"] != null && Request.QueryString["Fcounter"] != null
           && Request.QueryString["ExecType"].ToString() == "ProcG2")
        {
            // ProcG2 mode uses the same protocol. Of the *G2.pdf files listed, only names
            // containing _G2 or -G2 after the first character are processed. Completion calls
            // UpDateOldStatusG2.
            int intFileCtr = Convert.ToInt32(Request.QueryString["Fcounter"].ToString());
            if (Session["IntFileList"] == null) return;

            FileInfo[] arrFList = (System.IO.FileInfo[])Session["IntFileList"];
            FileInfo fInfo = (FileInfo)arrFList.GetValue(intFileCtr);
            if (fInfo.Extension.ToUpper() == ".PDF" && fInfo.Name.Length >= 12)
            {
                if (fInfo.Name.IndexOf("_G2") > 0 || fInfo.Name.IndexOf("-G2") > 0)
                {
                    ProcessFile(fInfo.Name, true);
                }
            }
            if (intFileCtr == arrFList.Length - 1)
            {
                UpDateOldStatusG2();
                Session["IntFileList"] = null;
            }

            Response.Flush();
            Response.Clear();
            Response.Write("R01~" + fInfo.Name);
            Response.End();
            return;
        }

        //execute only once-P4
        if (Request.QueryString["ExecType"] != null && Request.QueryString["Fcounter"] != null
            && Request.QueryString["ExecType"].ToString() == "ProcP4")
        {
            // ProcP4 mode uses the same protocol for _P4 or -P4 names. These markers also match
            // names containing _P44 or -P44. Completion calls UpDateOldStatusP4.
            int intFileCtr = Convert.ToInt32(Request.QueryString["Fcounter"].ToString());
            if (Session["IntFileList"] == null) return;

            FileInfo[] arrFList = (System.IO.FileInfo[])Session["IntFileList"];
            FileInfo fInfo = (FileInfo)arrFList.GetValue(intFileCtr);
            if (fInfo.Extension.ToUpper() == ".PDF" && fInfo.Name.Length >= 12)
            {
                if (fInfo.Name.IndexOf("_P4") > 0 || fInfo.Name.IndexOf("-P4") > 0)
                {
                    ProcessFile(fInfo.Name, true);
                }
            }
            if (intFileCtr == arrFList.Length - 1)
            {
                UpDateOldStatusP4();
                Session["IntFileList"] = null;
            }

            Response.Flush();
            Response.Clear();
            Response.Write("R01~" + fInfo.Name);
            Response.End();
            return;
        }

        //execute only once-P1
        if (Request.QueryString["ExecType"] != null && Request.QueryString["Fcounter"] != null
            && Request.QueryString["ExecType"].ToString() == "ProcP1")
        {
            // ProcP1 mode uses the same protocol for _P1 or -P1 names and ends with
            // UpDateOldStatusP1.
            int intFileCtr = Convert.ToInt32(Request.QueryString["Fcounter"].ToString());
            if (Session["IntFileList"] == null) return;

            FileInfo[] arrFList = (System.IO.FileInfo[])Session["IntFileList"];
            FileInfo fInfo = (FileInfo)arrFList.GetValue(intFileCtr);
            if (fInfo.Extension.ToUpper() == ".PDF" && fInfo.Name.Length >= 12)
            {
                if (fInfo.Name.IndexOf("_P1") > 0 || fInfo.Name.IndexOf("-P1") > 0)
                {
                    ProcessFile(fInfo.Name, true);
                }
            }
            if (intFileCtr == arrFList.Length - 1)
            {
                UpDateOldStatusP1();
                Session["IntFileList"] = null;
            }

            Response.Flush();
            Response.Clear();
            Response.Write("R01~" + fInfo.Name);
            Response.End();
            return;
        }

        //execute only once-G5
        if (Request.QueryString["ExecType"] != null && Request.QueryString["Fcounter"] != null
            && Request.QueryString["ExecType"].ToString() == "ProcG5")
        {
            // ProcG5 mode uses the same protocol and also accepts names containing P2.PDF or
            // P4.PDF. IndexOf is case-sensitive, so those two tests match only an upper-case
            // extension such as x_P2.PDF, not x_P2.pdf.
            int intFileCtr = Convert.ToInt32(Request.QueryString["Fcounter"].ToString());
            if (Session["IntFileList"] == null) return;

            FileInfo[] arrFList = (System.IO.FileInfo[])Session["IntFileList"];
            FileInfo fInfo = (FileInfo)arrFList.GetValue(intFileCtr);
            if (fInfo.Extension.ToUpper() == ".PDF" && fInfo.Name.Length >= 12)
            {
                if (fInfo.Name.IndexOf("_G5") > 0 || fInfo.Name.IndexOf("-G5") > 0 || fInfo.Name.IndexOf("P2.PDF") > 0
                    || fInfo.Name.IndexOf("P4.PDF") > 0)
                {
                    ProcessFile(fInfo.Name, true);
                }
            }
            if (intFileCtr == arrFList.Length - 1)
            {
                UpDateOldStatusG5();
                Session["IntFileList"] = null;
            }

            Response.Flush();
            Response.Clear();
            Response.Write("R01~" + fInfo.Name);
            Response.End();
            return;
        }

        //executeonly once-A1
        if (Request.QueryString["ExecType"] != null && Request.QueryString["Fcounter"] != null
            && Request.QueryString["ExecType"].ToString() == "ProcA113")
        {
            // ProcA113 mode uses the same protocol for _A1 or -A1 names and ends with
            // UpDateOldStatusA113. The marker also matches names where more characters follow A1.
            int intFileCtr = Convert.ToInt32(Request.QueryString["Fcounter"].ToString());
            if (Session["IntFileList"] == null) return;

            FileInfo[] arrFList = (System.IO.FileInfo[])Session["IntFileList"];
            FileInfo fInfo = (FileInfo)arrFList.GetValue(intFileCtr);
            if (fInfo.Extension.ToUpper() == ".PDF" && fInfo.Name.Length >= 12)
            {
                if (fInfo.Name.IndexOf("_A1") > 0 || fInfo.Name.IndexOf("-A1") > 0)
                {
                    ProcessFile(fInfo.Name, true);
                }
            }
            if (intFileCtr == arrFList.Length - 1)
            {
                UpDateOldStatusA113();
                Session["IntFileList"] = null;
            }

            Response.Flush();
            Response.Clear();
            Response.Write("R01~" + fInfo.Name);
            Response.End();
            return;
        }

        //execute only once-A44
        if (Request.QueryString["ExecType"] != null && Request.QueryString["Fcounter"] != null
           && Request.QueryString["ExecType"].ToString() == "ProcA4413")
        {
            // ProcA4413 mode uses the same protocol for _A44 or -A44 names and ends with
            // UpDateOldStatusA4413.
            int intFileCtr = Convert.ToInt32(Request.QueryString["Fcounter"].ToString());
            if (Session["IntFileList"] == null) return;

            FileInfo[] arrFList = (System.IO.FileInfo[])Session["IntFileList"];
            FileInfo fInfo = (FileInfo)arrFList.GetValue(intFileCtr);
            if (fInfo.Extension.ToUpper() == ".PDF" && fInfo.Name.Length >= 12)
            {
                if (fInfo.Name.IndexOf("_A44") > 0 || fInfo.Name.IndexOf("-A44") > 0)
                {
                    ProcessFile(fInfo.Name, true);
                }
            }
            if (intFileCtr == arrFList.Length - 1)
            {
                UpDateOldStatusA4413();
                Session["IntFileList"] = null;
            }

            Response.Flush();
            Response.Clear();
            Response.Write("R01~" + fInfo.Name);
            Response.End();
            return;
        }

        //execute only once-A2
        if (Request.QueryString["ExecType"] != null && Request.QueryString["Fcounter"] != null
             && Request.QueryString["ExecType"].ToString() == "ProcA213")
        {
            // ProcA213 mode uses the same protocol for _A2 or -A2 names and ends with
            // UpDateOldStatusA213.
            int intFileCtr = Convert.ToInt32(Request.QueryString["Fcounter"].ToString());
            if (Session["IntFileList"] == null) return;

            FileInfo[] arrFList = (System.IO.FileInfo[])Session["IntFileList"];
            FileInfo fInfo = (FileInfo)arrFList.GetValue(intFileCtr);
            if (fInfo.Extension.ToUpper() == ".PDF" && fInfo.Name.Length >= 12)
            {
                if (fInfo.Name.IndexOf("_A2") > 0 || fInfo.Name.IndexOf("-A2") > 0)
                {
                    ProcessFile(fInfo.Name, true);
                }
            }
            if (intFileCtr == arrFList.Length - 1)
            {
                UpDateOldStatusA213();
                Session["IntFileList"] = null;
            }

            Response.Flush();
            Response.Clear();
            Response.Write("R01~" + fInfo.Name);
            Response.End();
            return;
        }
        #endregion
        // First GET only: decides whether a stage of bulk reprocessing must run before the page is
        // used. Stages are tried in a fixed order. The first stage whose flag is unset and which
        // has matching files stores its list in session, registers the client batch script and
        // returns, so one page load starts at most one batch. A stage with no matching files has
        // its flag set at once, and the checks fall through to the next stage.
        if (!IsPostBack)
        {

            if (Directory.Exists(Server.MapPath("~\\Intimation")))
            {
                DirectoryInfo dirInfo = new DirectoryInfo(Server.MapPath("~\\Intimation"));
                FileInfo[] arrFList = dirInfo.GetFiles();

                // An empty Intimation folder means nothing is left to reprocess. The old-status
                // flag is set straight away and the stage checks are skipped.
                if (arrFList.Length <= 0)
                {
                    UpDateOldStatus(true);
                }
                else
                {
                    Microsoft.Practices.EnterpriseLibrary.Data.Database database = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
                    DbCommand dbCommand = database.GetStoredProcCommand("usp_tax_Intimation143");
                    database.AddInParameter(dbCommand, "@QryId", DbType.String, "GetUPStatus");
                    database.AddInParameter(dbCommand, "@sMasterD", DbType.String, CalriMex.DBConnect.GetDbName());
                    DataSet dsLetters = new DataSet();
                    // GetUPStatus returns the stage flags. The code reads Rows[0] directly, so the
                    // procedure must return at least one row.
                    dsLetters = database.ExecuteDataSet(dbCommand);
                    // The literal string is interned, so every request in this worker process
                    // locks the same object. The lock covers checking the MoveIntimation flag and
                    // registering its script.
                    lock ("MoveInt")
                    {
                        // MoveIntimation "N" registers the client MoveIntimation script with the
                        // client ids of the progress controls, then returns. No other stage is
                        // checked on this load.
                        if (dsLetters.Tables[0].Rows[0]["MoveIntimation"].ToString() == "N")
                        {
                            ScriptManager.RegisterStartupScript(this, this.GetType()
                                    , "jsProcOld"
                                    , "MoveIntimation(" + dvDisable.ClientID + "," + DivProc.ClientID + "," + Contant.ClientID + ","
                                        + lnkCloseWindow.ClientID + "," + Lblstatus.ClientID + "," + Lblnm.ClientID + ",'MoveInt');"
                                , true);
                            return;
                        }
                    }

                    if (dsLetters.Tables[0].Rows[0]["OldIntimationUpdate"].ToString() == "N")
                    {
                        // The whole unfiltered folder listing is stored. OldProc requests index
                        // into this exact array, so it must stay unchanged in session until the
                        // last index has been handled.
                        Session["IntFileList"] = arrFList;
                        ScriptManager.RegisterStartupScript(this, this.GetType()
                                , "jsProcOld"
                                , "ReprocessOld(" + arrFList.Length + ","
                                    + dvDisable.ClientID + "," + DivProc.ClientID + "," + Contant.ClientID + ","
                                    + lnkCloseWindow.ClientID + "," + Lblstatus.ClientID + "," + Lblnm.ClientID
                                    + ",'OldProc');"
                            , true);

                        return;
                    }

                    // This flag is compared with "B" rather than "Y". Only when it already equals
                    // "B" is ITR411Update examined. For example, ITR4S12Update "B" with
                    // ITR411Update "N" leads to the ProcP4 stage. ITR4S12Update "N" leads to
                    // ProcITR4S and skips the P4 check on this load.
                    if (dsLetters.Tables[0].Rows[0]["ITR4S12Update"].ToString() != "B")
                    {

                        // GetFiles patterns ignore case on Windows, so *_P*.pdf also lists .PDF
                        // files; ProcITR4S then narrows the list by marker.
                        arrFList = dirInfo.GetFiles("*_P*.pdf");
                        if (arrFList.Length > 0)
                        {
                            Session["IntFileList"] = arrFList;
                            ScriptManager.RegisterStartupScript(this, this.GetType()
                                    , "jsProcOld"
                                    , "ReprocessOld(" + arrFList.Length + ","
                                        + dvDisable.ClientID + "," + DivProc.ClientID + "," + Contant.ClientID + ","
                                        + lnkCloseWindow.ClientID + "," + Lblstatus.ClientID + "," + Lblnm.ClientID
                                        + ",'ProcITR4S');"
                                , true);
                            return;
                        }
                        else
                        {
                            // No matching files, so UpDateOldStatus(true) marks this stage
                            // finished and later loads skip it.
                            UpDateOldStatus(true);
                        }
                    }
                    else if (dsLetters.Tables[0].Rows[0]["ITR411Update"].ToString() != "Y")
                    {

                        arrFList = dirInfo.GetFiles("*_P4.pdf");
                        if (arrFList.Length > 0)
                        {
                            Session["IntFileList"] = arrFList;
                            ScriptManager.RegisterStartupScript(this, this.GetType()
                                    , "jsProcOld"
                                    , "ReprocessOld(" + arrFList.Length + ","
                                        + dvDisable.ClientID + "," + DivProc.ClientID + "," + Contant.ClientID + ","
                                        + lnkCloseWindow.ClientID + "," + Lblstatus.ClientID + "," + Lblnm.ClientID
                                        + ",'ProcP4');"
                                , true);
                            return;
                        }
                        else
                        {
                            UpDateOldStatusP4();
                        }
                    }
                    if (dsLetters.Tables[0].Rows[0]["G2Update"].ToString() != "Y")
                    {
                        // The pattern has no separator, so names ending -G2.pdf and _G2.pdf are
                        // both listed. ProcG2 then applies the separator test.
                        arrFList = dirInfo.GetFiles("*G2.pdf");
                        if (arrFList.Length > 0)
                        {
                            Session["IntFileList"] = arrFList;
                            ScriptManager.RegisterStartupScript(this, this.GetType()
                                    , "jsProcOld"
                                    , "ReprocessOld(" + arrFList.Length + ","
                                        + dvDisable.ClientID + "," + DivProc.ClientID + "," + Contant.ClientID + ","
                                        + lnkCloseWindow.ClientID + "," + Lblstatus.ClientID + "," + Lblnm.ClientID
                                        + ",'ProcG2');"
                                , true);
                            return;
                        }
                        else
                        {
                            UpDateOldStatusG2();
                        }
                    }

                    if (dsLetters.Tables[0].Rows[0]["G5Update"].ToString() != "Y")
                    {
                        arrFList = dirInfo.GetFiles("*G5.pdf");
                        if (arrFList.Length > 0)
                        {
                            Session["IntFileList"] = arrFList;
                            ScriptManager.RegisterStartupScript(this, this.GetType()
                                    , "jsProcOld"
                                    , "ReprocessOld(" + arrFList.Length + ","
                                        + dvDisable.ClientID + "," + DivProc.ClientID + "," + Contant.ClientID + ","
                                        + lnkCloseWindow.ClientID + "," + Lblstatus.ClientID + "," + Lblnm.ClientID
                                        + ",'ProcG5');"
                                , true);
                            return;
                        }
                        else
                        {
                            UpDateOldStatusG5();
                        }
                    }


                    if (dsLetters.Tables[0].Rows[0]["P1Update"].ToString() != "Y")
                    {
                        arrFList = dirInfo.GetFiles("*_P1.pdf");
                        if (arrFList.Length > 0)
                        {
                            Session["IntFileList"] = arrFList;
                            ScriptManager.RegisterStartupScript(this, this.GetType()
                                    , "jsProcOld"
                                    , "ReprocessOld(" + arrFList.Length + ","
                                        + dvDisable.ClientID + "," + DivProc.ClientID + "," + Contant.ClientID + ","
                                        + lnkCloseWindow.ClientID + "," + Lblstatus.ClientID + "," + Lblnm.ClientID
                                        + ",'ProcP1');"
                                , true);
                            return;
                        }
                        else
                        {
                            UpDateOldStatusP1();
                        }
                    }

                    // The three A stages follow the same rule: list the files by pattern, start
                    // the batch if any exist, otherwise set the flag through their own update
                    // method.
                    if (dsLetters.Tables[0].Rows[0]["A113Update"].ToString() != "Y")
                    {
                        arrFList = dirInfo.GetFiles("*_A1.pdf");
                        if (arrFList.Length > 0)
                        {
                            Session["IntFileList"] = arrFList;
                            ScriptManager.RegisterStartupScript(this, this.GetType()
                                    , "jsProcOld"
                                    , "ReprocessOld(" + arrFList.Length + ","
                                        + dvDisable.ClientID + "," + DivProc.ClientID + "," + Contant.ClientID + ","
                                        + lnkCloseWindow.ClientID + "," + Lblstatus.ClientID + "," + Lblnm.ClientID
                                        + ",'ProcA113');"
                                , true);
                            return;
                        }
                        else
                        {
                            UpDateOldStatusA113();
                        }
                    }

                    if (dsLetters.Tables[0].Rows[0]["A4413Update"].ToString() != "Y")
                    {
                        arrFList = dirInfo.GetFiles("*_A44.pdf");
                        if (arrFList.Length > 0)
                        {
                            Session["IntFileList"] = arrFList;
                            ScriptManager.RegisterStartupScript(this, this.GetType()
                                    , "jsProcOld"
                                    , "ReprocessOld(" + arrFList.Length + ","
                                        + dvDisable.ClientID + "," + DivProc.ClientID + "," + Contant.ClientID + ","
                                        + lnkCloseWindow.ClientID + "," + Lblstatus.ClientID + "," + Lblnm.ClientID
                                        + ",'ProcA4413');"
                                , true);
                            return;
                        }
                        else
                        {
                            UpDateOldStatusA4413();
                        }
                    }

                    if (dsLetters.Tables[0].Rows[0]["A213Update"].ToString() != "Y")
                    {
                        arrFList = dirInfo.GetFiles("*_A2.pdf");
                        if (arrFList.Length > 0)
                        {
                            Session["IntFileList"] = arrFList;
                            ScriptManager.RegisterStartupScript(this, this.GetType()
                                    , "jsProcOld"
                                    , "ReprocessOld(" + arrFList.Length + ","
                                        + dvDisable.ClientID + "," + DivProc.ClientID + "," + Contant.ClientID + ","
                                        + lnkCloseWindow.ClientID + "," + Lblstatus.ClientID + "," + Lblnm.ClientID
                                        + ",'ProcA213');"
                                , true);
                            return;
                        }
                        else
                        {
                            UpDateOldStatusA213();
                        }
                    }
                }
            }
            else
            {
                UpDateOldStatus(true);
            }
        }

        // This runs on every request that gets past the branches above, including postbacks. frn
        // must exist before FillData or the report, save and rectification handlers use it.
        frn = new CalriMex.CommFunctions.frontEndFunctions(2);
        frn.SetDateText(TxtFrom);
        frn.SetDateText(TxtTo);
        frn.ManagePageKeyDown(this.Page);
        // Registered through ScriptManager on every pass, so SetHeight runs after each full or
        // asynchronous postback.
        ScriptManager.RegisterStartupScript(this, this.GetType(), "jsHi", ("SetHeight();"), true);

        if (!IsPostBack)
        {

            // The drop folder is created on the first GET if it is missing. StartLink and the
            // import methods read, rename and delete files in it.
            if (!Directory.Exists(Server.MapPath("~\\Intimation")))
            {
                Directory.CreateDirectory(Server.MapPath("~\\Intimation"));
            }

            // FromTax=1 marks a return from the tax pages. The filters, sort, page and scroll
            // position saved by SaveInfoInDb are restored, and the grid is rebound.
            if (Request.QueryString["FromTax"] != null && Request.QueryString["FromTax"] == "1")
            {
                setAsOldStatus();
            }
            else
            {
                // Without fromnew, the first GET is sent on to Intimation1.aspx with
                // ShowUnprocess=Y. Response.Redirect ends the request, so nothing below runs for
                // it.
                if (Request.QueryString["fromnew"] == null && loadIntimation == true)
                {
                    Response.Redirect("Intimation1.aspx?ShowUnprocess=Y");
                    return;
                }

                // A year value of 0 stands for all years and makes FillData query with ALLYEAR.
                FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
                Showunprocessed();

                LblSortcol.Text = "Sorted on Column: Codeno";
            }

        }
        if (loadIntimation == false)
        {
            Button5.Visible = false;
            Button4.Visible = false;
            Button3.Visible = false;
            Button2.Visible = false;
            Button1.Visible = false;
        }

        // Search is filtered on the client as the user types. The script receives the grid, the
        // sort option list and the selected-row hidden field by client id.
        TxtSearch.Attributes.Add("onfocus", "");
        TxtSearch.Attributes.Add("onkeyup", "return SearchDetail(this," +
                 GvDetail.ClientID + "," + Rdoopt.ClientID + "," + HdnSelRow.ClientID + ")");

        // Keeps the separate header panel horizontally aligned with the scrolling grid panel.
        pnl1.Attributes.Add("onScroll", PnlHeader.ClientID + ".scrollLeft=this.scrollLeft;");

        // Any postback on this page removes the IntToRect and IntPage markers that BtnRect and
        // BtnComputation set before leaving. SetScrollAmt is registered again for the client.
        if (IsPostBack)
        {
            Session.Remove("IntToRect");
            Session.Remove("IntPage");
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsScroll"
                        , "SetScrollAmt();", true);
        }

        // Client-side guards. Each button first passes HdnSelectedRow to CheckClientSelect, with
        // mode 2 for rectification and mode 1 for the others. BtnSearchAll calls
        // CheckOptionSelected first.
        BtnDeptL.Attributes.Add("onclick", "return CheckClientSelect(1," + HdnSelectedRow.ClientID + ")");
        BtnRect.Attributes.Add("onclick", "return CheckClientSelect(2," + HdnSelectedRow.ClientID + ")");
        BtnComputation.Attributes.Add("onclick", "return CheckClientSelect(1," + HdnSelectedRow.ClientID + ")");
        BtnMail.Attributes.Add("onclick", "return CheckClientSelect(1," + HdnSelectedRow.ClientID + ")");
        Btn26AS.Attributes.Add("onclick", "return CheckClientSelect(1," + HdnSelectedRow.ClientID + ")");
        BtnSearchAll.Attributes.Add("onclick", "return CheckOptionSelected();");
    }
    /// <summary>
    /// Restores the filter state saved under the current session id, then rebinds. Control values
    /// must be set before FillData reads them. The page index is set before binding so the same
    /// grid page comes back. With no saved row, the grid is bound with the current control values.
    /// </summary>
    private void setAsOldStatus()
    {
        Microsoft.Practices.EnterpriseLibrary.Data.Database database = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand dbCommand = database.GetStoredProcCommand("usp_IntimationLastPageStatus");
        database.AddInParameter(dbCommand, "@QryType", DbType.String, "Select");
        database.AddInParameter(dbCommand, "@Sessionid", DbType.String, Session.SessionID);
        DataSet dsLetters = new DataSet();
        dsLetters = database.ExecuteDataSet(dbCommand);
        if (dsLetters.Tables[0].Rows.Count > 0)
        {
            // Assigning SelectedValue requires the saved value to match an item already in the
            // list.
            DdlAssYear.SelectedValue = dsLetters.Tables[0].Rows[0]["AssYear"].ToString();
            TxtSearch.Text = dsLetters.Tables[0].Rows[0]["SearchStr"].ToString();
            // Sort choices are stored as list indexes, the same values FillData turns into
            // @sortcol by adding one.
            Rdoopt.SelectedIndex = Convert.ToInt32(dsLetters.Tables[0].Rows[0]["FirstSort"].ToString());
            Rdoopt2.SelectedIndex = Convert.ToInt32(dsLetters.Tables[0].Rows[0]["SecSort"].ToString());
            RdoDate.SelectedValue = dsLetters.Tables[0].Rows[0]["DateFilterCriteria"].ToString();
            if (dsLetters.Tables[0].Rows[0]["DateFrom"].ToString().Trim() != "")
            {
                // The format has three y's, which pads the year to at least three digits. A
                // four-digit year still prints in full, for example 05/03/2014.
                TxtFrom.Text = Convert.ToDateTime(dsLetters.Tables[0].Rows[0]["DateFrom"]).ToString("dd/MM/yyy");
            }
            if (dsLetters.Tables[0].Rows[0]["DateTo"].ToString().Trim() != "")
            {
                TxtTo.Text = Convert.ToDateTime(dsLetters.Tables[0].Rows[0]["DateTo"]).ToString("dd/MM/yyy");
            }

            DDLItrTypes.SelectedValue = dsLetters.Tables[0].Rows[0]["ItrType"].ToString();
            DDLAction.SelectedValue = dsLetters.Tables[0].Rows[0]["Action"].ToString();
            // A stored page index of 0 leaves the grid's current page as it is.
            if (Convert.ToInt32(dsLetters.Tables[0].Rows[0]["PageIndex"]) > 0)
            {
                GvDetail.PageIndex = Convert.ToInt32(dsLetters.Tables[0].Rows[0]["PageIndex"]);
            }
            HdnScrollAmount.Value = dsLetters.Tables[0].Rows[0]["ScrollAmt"].ToString();
            HdnScrollLeft.Value = dsLetters.Tables[0].Rows[0]["ScrollLeft"].ToString();
        }
        // A saved search string makes the rebind send it as @SearchStr, so the same subset of rows
        // comes back.
        if (TxtSearch.Text.Trim() != "")
            FillData(Convert.ToInt32(DdlAssYear.SelectedValue), true);
        else
            FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
        // IntToRect is removed so the rectification marker does not survive a return to this page.
        Session.Remove("IntToRect");

        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsScroll"
                                                , "SetScrollAmt();", true);
    }
    private void FillData(int Assyr) { FillData(Assyr, false); }
    private void FillData(int Assyr, bool SearchStr)
    {

        int tempTimeout = Server.ScriptTimeout;
        bool loadIntimation = false;

        loadIntimation = true;
        Server.ScriptTimeout = int.MaxValue;

        int Sortcol = Rdoopt.SelectedIndex + 1;
        int Sortcol2 = Rdoopt2.SelectedIndex + 1;
        Microsoft.Practices.EnterpriseLibrary.Data.Database database = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand dbCommand = database.GetStoredProcCommand("usp_tax_Intimation143");
        if (Assyr == 0)
            database.AddInParameter(dbCommand, "@QryId", DbType.String, "ALLYEAR");
        else
            database.AddInParameter(dbCommand, "@QryId", DbType.String, "Select");

        database.AddInParameter(dbCommand, "@Assyear", DbType.Int32, Assyr);
        database.AddInParameter(dbCommand, "@sortcol", DbType.Int32, Sortcol);
        database.AddInParameter(dbCommand, "@sortcol2", DbType.Int32, Sortcol2);
        database.AddInParameter(dbCommand, "@sMasterD", DbType.String, CalriMex.DBConnect.GetDbName());
        database.AddInParameter(dbCommand, "@Filter", DbType.String, DDLItrTypes.SelectedValue);
        database.AddInParameter(dbCommand, "@ActionFilter", DbType.Int32, DDLAction.SelectedValue);

        // Date filtering needs both boxes filled; one filled box alone sends no date parameters.
        // The From text goes through frn.getDateInBox. The To text is parsed by Convert.ToDateTime
        // under the server culture with 11:59:59 PM appended, so the whole To day is included. For
        // example, 31/03/2014 becomes 31/03/2014 23:59:59.
        if (TxtFrom.Text.Trim() != "" && TxtTo.Text.Trim() != "")
        {
            database.AddInParameter(dbCommand, "@FromDt", DbType.DateTime, frn.getDateInBox(TxtFrom));
            database.AddInParameter(dbCommand, "@Todt", DbType.DateTime, Convert.ToDateTime(TxtTo.Text + " 11:59:59 PM"));
            // RdoDate's value tells the procedure which date column the range applies to.
            database.AddInParameter(dbCommand, "@DateCol", DbType.Int32, Convert.ToInt32(RdoDate.SelectedValue));
        }

        if (SearchStr)
            database.AddInParameter(dbCommand, "@SearchStr", DbType.String, TxtSearch.Text.Trim());

        // loadIntimation is set to true just above, so @Isnew=1 is sent with this query.
        if (loadIntimation == true)
        {
            database.AddInParameter(dbCommand, "@Isnew", DbType.Int16, 1);
        }

        DataSet ds = new DataSet();
        ds = database.ExecuteDataSet(dbCommand);
        GvDetail.DataSource = ds.Tables[0];
        GvDetail.DataBind();

        Server.ScriptTimeout = tempTimeout;
        HdnSelectedRow.Value = "";
        // Years from 2015 on disable the rectification button; 0 (all years) and earlier years
        // enable it.
        if (Assyr >= 2015)
            BtnRect.Enabled = false;
        else
            BtnRect.Enabled = true;
    }
    private DataSet FillDataForReport(int Assyr)
    {

        int Sortcol = Rdoopt.SelectedIndex + 1;
        Microsoft.Practices.EnterpriseLibrary.Data.Database database = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand dbCommand = database.GetStoredProcCommand("usp_tax_Intimation143");
        database.AddInParameter(dbCommand, "@QryId", DbType.String, "Select");
        database.AddInParameter(dbCommand, "@Assyear", DbType.Int32, Assyr);
        database.AddInParameter(dbCommand, "@sortcol", DbType.Int32, Sortcol);
        database.AddInParameter(dbCommand, "@sMasterD", DbType.String, CalriMex.DBConnect.GetDbName());
        database.AddInParameter(dbCommand, "@Filter", DbType.String, DDLItrTypes.SelectedValue);
        database.AddInParameter(dbCommand, "@ActionFilter", DbType.Int32, DDLAction.SelectedValue);


        if (TxtFrom.Text.Trim() != "" && TxtTo.Text.Trim() != "")
        {
            database.AddInParameter(dbCommand, "@FromDt", DbType.DateTime, frn.getDateInBox(TxtFrom));
            database.AddInParameter(dbCommand, "@Todt", DbType.DateTime, Convert.ToDateTime(TxtTo.Text + " 11:59:59 PM"));
            database.AddInParameter(dbCommand, "@DateCol", DbType.Int32, Convert.ToInt32(RdoDate.SelectedValue));
        }
        DataSet ds = new DataSet();
        ds = database.ExecuteDataSet(dbCommand);
        return ds;
    }
    /// <summary>
    /// Changing the year rebinds without the search string.
    /// </summary>
    protected void DdlAssYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }

    /// <summary>
    /// Manual refresh: StartLink imports any new files, rebinds the grid and shows the unprocessed
    /// dialog. The sort label is then reset.
    /// </summary>
    protected void BtnRefresh_Click(object sender, EventArgs e)
    {
        StartLink();
        LblSortcol.Text = "Sorted on Column: Codeno";
    }
    /// <summary>
    /// Scans the Intimation drop folder once and dispatches each file by extension. Names starting
    /// with TPROC mark files already handled and are skipped. PDFs go to ProcessFile with IsForOld
    /// false, .eml files to ProcessEml, and .zip files to ProcessZip. Exceptions from ProcessZip
    /// are caught per file, so one bad archive does not stop the scan. Files that no branch handles
    /// stay in the folder and are seen again on the next scan.
    /// </summary>
    private void StartLink()
    {
        bool disableMSG = true;
        // When StartLink is called through the RefreshFiles query mode there is no grid to
        // refresh, so the rebind and dialog at the end are skipped.
        if (Request.QueryString["RefreshFiles"] != null)
        {
            disableMSG = false;
        }
        int tempTimeout = Server.ScriptTimeout;
        Server.ScriptTimeout = int.MaxValue;
        if (Directory.Exists(Server.MapPath("~\\Intimation")))
        {
            DirectoryInfo dirInfo = new DirectoryInfo(Server.MapPath("~\\Intimation"));
            // The listing is taken once. PDFs that ProcessZip extracts during the loop are
            // processed inside ProcessZip itself, not by this loop.
            FileInfo[] arrFList = dirInfo.GetFiles();
            foreach (FileInfo fInfo in arrFList)
            {
                // The length test comes before Substring(0, 5), and && stops early, so short PDF
                // names never reach the Substring call.
                if (fInfo.Extension.ToUpper() == ".PDF" && fInfo.Name.Length >= 12
                    && fInfo.Name.Substring(0, 5) != "TPROC")
                {
                    ProcessFile(fInfo.Name, false);
                }
                if (fInfo.Extension.ToUpper() == ".EML" && fInfo.Name.Substring(0, 5) != "TPROC")
                {
                    ProcessEml(fInfo.Name);
                }
                if (fInfo.Extension.ToUpper() == ".ZIP" && fInfo.Name.Length >= 12 && fInfo.Name.Substring(0, 5) != "TPROC")
                {
                    try
                    {
                        ProcessZip(fInfo.Name);
                    }
                    catch { }
                }
            }

            if (disableMSG == true)
            {
                FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
                Showunprocessed();
            }
        }

        Server.ScriptTimeout = tempTimeout;
    }
    /// <summary>
    /// Handles one .zip from the drop folder with SharpZipLib. Entries are read in order. The first
    /// entry whose name contains .pdf past its first character is copied into memory, and the scan
    /// stops. Any .zip entry met before that is remembered, and a remembered inner zip sends the
    /// archive to ProcessDoublezip instead. Otherwise the PDF is written into the drop folder under
    /// its entry name and passed to ProcessFile, and the archive gets the TPROC prefix. Both name
    /// tests are case-sensitive.
    /// </summary>
    private void ProcessZip(string Flnm)
    {
        // Use SharpZipLib library fot the processing 

        string filename = "";
        // A 4096-byte copy buffer for StreamUtils.Copy.
        byte[] data = new byte[4096];
        MemoryStream msMytest = new MemoryStream();
        //to test multiple zip inside zip file
        bool foundZipFile = false;
        // Holds the name of the last .zip entry seen before any PDF. ProcessDoublezip later passes
        // this name back to ProcessZip.
        string zipFilename = "";

        FileStream fstreamIn = new FileStream(Server.MapPath("~\\Intimation\\" + Flnm), FileMode.Open, FileAccess.Read);
        using (ZipInputStream zipInput = new ZipInputStream(fstreamIn))
        {
            ZipEntry theEntry;
            // Only entries before the first PDF are examined, so an inner zip that comes after the
            // PDF is not noticed.
            while ((theEntry = zipInput.GetNextEntry()) != null)
            {
                if (theEntry.Name.IndexOf(".pdf") > 0)
                {
                    filename = theEntry.Name;
                    try
                    {
                        ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(zipInput, msMytest, data);
                        break;
                    }
                    catch (Exception)
                    {
                        // A failed copy abandons the archive without renaming it, so the next
                        // StartLink scan tries it again.
                        msMytest.Position = 0;
                        msMytest.Close();
                        return;
                    }
                }
                if (theEntry.Name.IndexOf(".zip") > 0)
                {
                    foundZipFile = true;
                    zipFilename = theEntry.Name;
                }
            }
        }

        // An inner zip takes precedence even when a PDF came after it. The memory copy is dropped,
        // and ProcessDoublezip extracts everything instead.
        if (foundZipFile == true)
        {
            ProcessDoublezip(Flnm, zipFilename);
            return;
        }
        // MemoryStream.ToArray still returns the contents after Close, so the bytes can be written
        // out after the stream is closed.
        msMytest.Position = 0;
        msMytest.Close();
        // Neither a PDF nor an inner zip was found. The archive is left as it is and will be
        // scanned again.
        if (filename == "")
            return;
        BinaryWriter writer = new BinaryWriter(File.Open(Server.MapPath("~\\Intimation\\" + filename), FileMode.Create));
        writer.Write(msMytest.ToArray());
        writer.Close();
        ProcessFile(filename, false);
        // File.Move throws when the target exists, so an older TPROC copy of the same name is
        // deleted first.
        if (File.Exists(Server.MapPath("~\\Intimation\\TPROC" + Flnm)))
        {
            File.Delete(Server.MapPath("~\\Intimation\\TPROC" + Flnm));
        }
        File.Move(Server.MapPath("~\\Intimation\\" + Flnm), Server.MapPath("~\\Intimation\\TPROC" + Flnm));

    }

    private bool EmailTobeDelete(string sSubject)
    {
        // Returns true when the mail subject marks a notice that is not imported; ProcessEml
        // deletes such files before its other checks. Each test is a case-sensitive substring
        // match, apart from a few exact comparisons on the trimmed subject. The result is the OR
        // of all the tests, so their order does not change it. The subject must not be null, since
        // Contains is called on it.
        bool IsEmailTobeDeleted = false;
        //#SCRTS-6859 - Confirmation on Password Change
        if (sSubject.Contains("Confirmation on Password Change"))
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-8401 - Honoring the Honest
        //#SCRTS-8402 - Signed Copy of FORMVSV5 PDF
        //#SCRTS-8403 - E-Verifiction can be done easily using Aadhaar.
        //#SCRTS-8405 - Confirmation on submission 
        //#SCRTS-8409 - Your refund is proposed to be issued
        //#SCRTS-8410 - PIN for Contact details verification
        //#SCRTS-8411 - Online Form Filed
        else if (sSubject.Contains("Honoring the Honest") || sSubject.Contains("Signed Copy of FORMVSV5 PDF"))
        //#SCRTS-8402
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("E-Verifiction can be done easily using Aadhaar"))
        //#SCRTS-8403
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on submission") || sSubject.Contains("Your refund is proposed"))
        //#SCRTS-8405
        //#SCRTS-8409
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("PIN for Contact details verification"))
        //#SCRTS-8410
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Online Form Filed"))
        //#SCRTS-8411
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-8677 - Confirmation on Rectified IT return upload.
        //#SCRTS-8683 - Confirmation of Contact details change.
        //#SCRTS-8684 - e-Filing Registration Activation Link
        //#SCRTS-8685 - Confirmation on change in Principal contact's details.
        else if (sSubject.Contains("Confirmation on Rectified IT return upload."))
        //#SCRTS-8677
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation of Contact details change"))
        //#SCRTS-8683
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("e-Filing Registration Activation Link"))
        //#SCRTS-8684
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on change in Principal contact's details."))
        //#SCRTS-8685
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-8971 - Password Reset Request for
        //#SCRTS-8973 - Confirmation on submission of Refund Re-issue request []
        //#SCRTS-8974 - Response to confirm/Revise claim of refund
        else if (sSubject.Contains("Password Reset Request for"))
        //#SCRTS-8971
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on submission of Refund Re-issue request")
            || sSubject.Contains("Response to confirm/Revise claim of refund"))
        //#SCRTS-8973
        //#SCRTS-8974
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-9282 - Confirmation of Digital Signature Certificate (DSC) registration
        //#SCRTS-9284 - Confirmation on submission of IT Form
        //#SCRTS-9285 - Confirmation on Add/Change CA details.
        else if (sSubject.Contains("Confirmation of Digital Signature Certificate (DSC) registration"))
        //#SCRTS-9282
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on submission of IT Form"))
        //#SCRTS-9284
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on Add/Change CA details."))
        //#SCRTS-9285
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-9295 - Confirmation on Outstanding Tax Demand Response
        //#SCRTS-9296 - confirmation on submission of request for Intimation.
        //#SCRTS-9297 - Email PIN to Reset Password
        //#SCRTS-9298 - Reset Password
        //#SCRTS-9299 - Activation Link
        //#SCRTS-9300 - Confirmation on submission of compliance request 
        //#SCRTS-9301 - e-Filing Helpdesk Request Number
        else if (sSubject.Contains("Confirmation on Outstanding Tax Demand Response"))
        //#SCRTS-9295
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on submission of request for Intimation."))
        //#SCRTS-9296
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Email PIN to Reset Password"))
        //#SCRTS-9297
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Reset Password"))
        //#SCRTS-9298
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Activation Link"))
        //#SCRTS-9299
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on submission of compliance request")
            || sSubject.Contains("e-Filing Helpdesk Request Number"))
        //#SCRTS-9300
        //#SCRTS-9301
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-9302 - Income Tax Return for PAN # received at CPC
        //#SCRTS-9378 - Confirmation on CA being added for an assessee.
        //#SCRTS-9379 - Confirmation on submission of Defective Return
        //#SCRTS-9380 - Request to cancel the Reset of Password for
        else if (sSubject.Contains("Income Tax Return for PAN")
            && sSubject.Contains("Receipt of ITRV at  CPC"))
        //#SCRTS-9302
        {
            // Both phrases must appear. The second phrase has two spaces before CPC, and the
            // subject must contain them as written.
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on CA being added for an assessee."))
        //#SCRTS-9378
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on submission of Defective Return"))
        //#SCRTS-9379
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Request to cancel the Reset of Password for"))
        //#SCRTS-9380
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-9397 - Request to the reset password for
        else if (sSubject.Contains("Request to the reset password for"))
        //#SCRTS-9397
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-9400 - Online Tax Payer Services
        //#SCRTS-9404 - Confirmation on acceptance of IT Form
        else if (sSubject.Contains("Online Tax Payer Services"))
        //#SCRTS-9400
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on acceptance of IT Form"))
        //#SCRTS-9404
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-9415 - Aadhaar-PAN Seeding completed successfully for number
        //#SCRTS-9416 - E-verify your return
        //#SCRTS-9417 - EVC Generated Successfully
        //#SCRTS-9418 - ERI add client request
        //#SCRTS-9419 - Confirmation of address details change.
        //#SCRTS-9420 - Confirmation of Secret question and answer change.
        else if (sSubject.Contains("Aadhaar-PAN Seeding completed successfully"))
        //#SCRTS-9415 
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("E-verify your return"))
        //#SCRTS-9416 
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("EVC Generated Successfully"))
        //#SCRTS-9417 
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("ERI add client request"))
        //#SCRTS-9418 
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation of address details change"))
        //#SCRTS-9419 
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation of Secret question and answer change."))
        //#SCRTS-9420
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-9425 - Aadhaar-PAN linking request status - Dig signed e-Communication from ITD-eFiling
        //#SCRTS-9426 - Date extended till 7th September for taxpayers required to e-file their Income Tax Return for Assessment Year
        //#SCRTS-9427 - Reminder for e-Filing of Income Tax Return and Audit Report(s) for Assessment Year
        //#SCRTS-9428 - Confirmation on rejection of IT Form
        //#SCRTS-9429 - Introducing Secured Web Services
        else if (sSubject.Contains("Aadhaar-PAN linking request status"))
        //#SCRTS-9425 
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Date extended till 7th September for taxpayers required to e-file their Income Tax Return for Assessment Year"))
        //#SCRTS-9426 
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Reminder for e-Filing of Income Tax Return and Audit Report(s) for Assessment Year"))
        //#SCRTS-9427 
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on rejection of IT Form"))
        //#SCRTS-9428
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Introducing Secured Web Services"))
        //#SCRTS-9429
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-9748 - Verification of return for PAN :
        //#SCRTS-9750 - New Helpdesk Ticket is created and its ID is
        //#SCRTS-9751 - Confirmation on submission of CPC Grievance
        //#SCRTS-9752 - ITD e-Filing DSC management utility
        else if (sSubject.Contains("Verification of return for PAN :"))
        //#SCRTS-9748
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("New Helpdesk Ticket is created and its ID is"))
        //#SCRTS-9750
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on submission of CPC Grievance"))
        //#SCRTS-9751
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("ITD e-Filing DSC management utility"))
        //#SCRTS-9752
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-9800 - CPC Grievance Status
        //#SCRTS-9801 - Closure of your case under e-Sahyog PAN - e-Filing Administration.
        //#SCRTS-9802 - last date to file your Income Tax Return
        //#SCRTS-9803 - File your Income Tax Return for AY
        else if (sSubject.Contains("CPC Grievance Status"))
        //#SCRTS-9800
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Closure of your case under e-Sahyog PAN"))
        //#SCRTS-9801
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("last date to file your Income Tax Return"))
        //#SCRTS-9802
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("File your Income Tax Return for AY"))
        //#SCRTS-9803
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-9827 - Final reminder - Non-Submission of ITRV at CPC Bangalore to  Last Date of Filing ITR is 5th Oct
        //#SCRTS-9828 - Confirmation on submission of FORM15G Consolidated
        //#SCRTS-9829 - Confirmation on submission of FORM15H Consolidated
        //#SCRTS-9831 - ITDREIN Generated Successfully
        else if (sSubject.Contains("Final reminder- Non-Submission of ITR V for e-return of AY"))
        //#SCRTS-9827
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on submission of FORM15G Consolidated"))
        //#SCRTS-9828
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on submission of FORM15H Consolidated"))
        //#SCRTS-9829
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("ITDREIN Generated Successfully"))
        //#SCRTS-9831
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-9964 - Confirmation mail on adding Authorised Person
        //#SCRTS-10003 - Announcing the e-Filing Vault Option
        //#SCRTS-93 - Compliance of Non-filers Monitoring System
        //#SCRTS-12 - No Subject
        else if (sSubject.Contains("Confirmation mail on adding Authorised Person"))
        //#SCRTS-9964
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Announcing the e-Filing Vault Option"))
        //#SCRTS-10003
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Compliance of Non-filers Monitoring System")
            && !sSubject.Contains("Compliance of Non-filers Monitoring System (NMS) for AY"))
        //#SCRTS-93
        {
            // NMS subjects that continue with "(NMS) for AY" are excluded here, so ProcessEml's
            // compliance branch can import them. Other Non-filers Monitoring subjects are
            // discarded.
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Trim() == "")
        //#SCRTS-12
        {
            // A blank or whitespace-only subject is also discarded.
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-10061 - Reminder in consequent to compliance to Non-filers Monitoring System
        //#SCRTS-11 - Online Tax Payer Services
        //#SCRTS-10 - Confirmation on approval of Tax collector and deductor.
        //#SCRTS-09 - Confirmation on upload of e-Filing TDS return.
        else if (sSubject.Contains("Reminder in consequent to compliance to Non-filers Monitoring System"))
        //#SCRTS-10061
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Trim() == "Online Tax Payer Services")
        //#SCRTS-11
        {
            // These three tests compare the trimmed subject for equality rather than containment.
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Trim() == "Confirmation on approval of Tax collector and deductor.")
        //#SCRTS-10
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Trim() == "Confirmation on upload of e-Filing TDS return.")
        //#SCRTS-09
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-10266 - Confirmation on rejection of Tax collector and deductor.
        //#SCRTS-10267 - Communication u/s 139(9) for PAN
        //#SCRTS-10268 - Confirmation on registration of Tax collector and deductor.
        //#SCRTS-10269 - Approval/Reject on registration of Tax collector and deductor.
        //#SCRTS-10270 - Income declaration scheme 2016 - Last date is June 30th 2016
        //#SCRTS-10274 - Approval/Rejection of Tax Deductor and Collector Registration.
        //#SCRTS-10343 - Confirmation on Processing of TDS Return
        //#SCRTS-10344 - Aadhaar OTP request failure
        else if (sSubject.Contains("Confirmation on rejection of Tax collector and deductor."))
        //#SCRTS-10266
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Communication u/s 139(9) for PAN"))
        //#SCRTS-10267
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on registration of Tax collector and deductor."))
        //#SCRTS-10268
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Approval/Reject on registration of Tax collector and deductor."))
        //#SCRTS-10269
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Income declaration scheme 2016") ||
            sSubject.Contains("Approval/Rejection of Tax Deductor and Collector Registration."))
        //#SCRTS-10270
        //#SCRTS-10274
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on Processing of TDS Return"))
        //#SCRTS-10343
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Aadhaar OTP request failure"))
        //#SCRTS-10344
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-10544 - Confirmation on submision
        //#SCRTS-10593 - Your Helpdesk Ticket <ID> has been Resolved
        //#SCRTS-10595 - e-Filing Registration Rejection
        //#SCRTS-10596 - e-Filing Registration Successful
        //#SCRTS-10709 - Reminder - Readiness to file the Forms & Income Tax Return for AY 2017-18 has commenced
        //#SCRTS-10712 - Confirmation on submision of Response to Account with Cash - Donations Exceeding 1 lakh
        //#SCRTS-10766 - ICAI - e-Filing Data Mismatch
        //#SCRTS-10783 - Change in ITR Form particulars
        //#SCRTS-10801 - Online FORM 3 Filed
        //#SCRTS-10839 - Confirmation on submission of Grievance
        //#SCRTS-10840 - Reminder for the payment of tax under IDS
        //#SCRTS-10844 - Reminder to file Income Tax Return along with Tax Audit Report for 2016-17 being undertaken [or] Report u/s 92E being undertaken by you.
        //#SCRTS-10845 - Confirmation on submission of Legal Heir request
        //#SCRTS-10846 - Confirmation on being added as a Legal Heir
        //#SCRTS-10847 - Introduction of Online Facility to file TDS/TCS Statement of Specified Fund under clause (iv) of sub-section (23) of section 10 of the Income-tax Act, 1961
        else if (sSubject.Contains("Confirmation on submision"))
        //#SCRTS-10544
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Your Helpdesk Ticket") && sSubject.Contains("has been Resolved"))
        //#SCRTS-10593
        {
            // Both parts must appear; the text between them can vary.
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("e-Filing Registration Rejection") ||
            sSubject.Contains("e-Filing Registration Successful"))
        //#SCRTS-10595
        //#SCRTS-10596
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Readiness to file the Forms & Income Tax Return for AY"))
        //#SCRTS-10709
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on submision of Response to Account with Cash"))
        //#SCRTS-10712
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("ICAI - e-Filing Data Mismatch"))
        //#SCRTS-10766
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Change in ITR Form particulars"))
        //#SCRTS-10783
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Online FORM 3 Filed"))
        //#SCRTS-10801
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on submission of Grievance"))
        //#SCRTS-10839
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Reminder for the payment of tax under IDS"))
        //#SCRTS-10840
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Reminder to file Income Tax Return along with Tax Audit Report for"))
        //#SCRTS-10844
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on submission of Legal Heir request"))
        //#SCRTS-10845
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on being added as a Legal Heir"))
        //#SCRTS-10846
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Introduction of Online Facility to file TDS/TCS Statement"))
        //#SCRTS-10847
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-10850 - Registration process for furnishing Statement of Specified Fund in Form 64A for TDS/TCS
        //#SCRTS-10861 - Confirmation on submision of Response to Cash Transactions 2016 (Closing Bank Accounts)
        //#SCRTS-11667 - Email PIN to Reset Password for
        else if (sSubject.Contains("Registration process for furnishing Statement of Specified"))
        //#SCRTS-10850
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on submision of Response to Cash Transactions 2016"))
        //#SCRTS-10861
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Email PIN to Reset Password for"))
        //#SCRTS-11667
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-11754 - Information on Online response facility for Cash Transactions of Rs. 10 lacs and more for FY - 2016-17
        //#SCRTS-11858 - Confirmation mail from DIT for Password change
        //#SCRTS-11916 - Confirmation message for Successful E-filing ReturnReference Number: 000000ACK-000000XXX Filing Date: DD/MM/YYYY
        //#SCRTS-11917 - Secure Your e-Filing Account
        else if (sSubject.Contains("Information on Online response facility for Cash Transactions"))
        //#SCRTS-11754 
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation mail from DIT for Password change"))
        //#SCRTS-11858 - Confirmation mail from DIT for Password change
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation message for Successful E-filing ReturnReference"))
        //#SCRTS-11916 
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Secure Your e-Filing Account"))
        //#SCRTS-11917
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-12017 - Confirmation on submision of Additional Information Response for AY
        //#SCRTS-12020 - Response for grievance request - PAN <Pan card number>
        //#SCRTS-12354 - Extension of due date
        else if (sSubject.Contains("Confirmation on submision of Additional Information Response for"))
        //#SCRTS-12017 
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Response for grievance request"))
        //#SCRTS-12020
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on submission of request for Certificate of"))
        //#SCRTS-12354
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-13210 - Confirmation on submission of FORM61
        //#SCRTS-13368 - Due date to file ITR for AY 2017-18
        //#SCRTS-13453 - Pendency for Acceptance/Rejection of Form exceeding time limits
        //#SCRTS-13447 - Cash Transactions made during 9th November to 30th December 2016 in Specified Bank Notes 
        else if (sSubject.Contains("Confirmation on submission of FORM61"))
        //#SCRTS-13210 
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Due date to file ITR for AY"))
        //#SCRTS-13368
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Pendency for Acceptance/Rejection of Form"))
        //#SCRTS-13453
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-13447 
        else if (sSubject.Contains("Cash Transactions made during"))
        //#SCRTS-13447
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-14203 - Opportunity for filing valid Income Tax Return in lieu of the invalidated return for your [AY]
        //#SCRTS-14488 - PIN for Grievance Contact details verification
        //#SCRTS-14505 - Confirmation on submision of SFT Preliminary Response
        //#SCRTS-14506 - Confirmation on submission of Form 61A
        else if (sSubject.Contains("Opportunity for filing valid Income Tax Return in lieu of the invalidated return for your"))
        //#SCRTS-14203
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("PIN for Grievance Contact details verification"))
        //#SCRTS-14488
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on submision of SFT Preliminary Response"))
        //#SCRTS-14505
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Confirmation on submission of Form 61A"))
        //#SCRTS-14506
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-14618 - Statement of Financial transactions
        //#SCRTS-14620 - Income Tax Department has made it easy for taxpayers to file their Income Tax Return
        //#SCRTS-14713 - Your registration is succeesful in e-Filing
        //#SCRTS-14722 - Link your <Pan number> with Aadhaar - This E-mail is for service intimation only
        //#SCRTS-14883 - Linking of Aadhaar with your PAN at the earliest before 30-September-2017
        //#SCRTS-14929 - File your Income Tax Returnsfor AY
        else if (sSubject.Contains("Statement of Financial transactions"))
        //#SCRTS-14618
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Income Tax Department has made it easy for taxpayers to"))
        //#SCRTS-14620
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Your registration is succeesful in e-Filing"))
        //#SCRTS-14713
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Link your") && sSubject.Contains("with Aadhaar"))
        //#SCRTS-14722
        {
            // Both "Link your" and "with Aadhaar" must appear somewhere in the subject.
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Linking of Aadhaar with your PAN at the earliest before"))
        //#SCRTS-14883
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("File your Income Tax Returnsfor"))
        //#SCRTS-14929
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-15058 - TDS Deducted but IT Return not Filed for AY 2016-17;
        //#SCRTS-15059 - e-Filing Registration OTP;
        //#SCRTS-15075 - Kind Attention of Non-Resident Taxpayers;
        //#SCRTS-15110 - Email OTP to Reset Password for
        else if (sSubject.Contains("TDS Deducted but IT Return not Filed for AY"))
        //#SCRTS-15058
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("e-Filing Registration OTP"))
        //#SCRTS-15059
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Kind Attention of Non-Resident Taxpayer"))
        //#SCRTS-15075
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Email OTP to Reset Password for"))
        //#SCRTS-15110
        {
            IsEmailTobeDeleted = true;
        }
        //#SCRTS-15326 - e-Filing Vault Options
        //#SCRTS-15455 - Signed Copy of FORMVSV3 PDF
        //#SCRTS-17 - One time relaxation to update UDIN
        //#SCRTS-20 - Prevalidating bank account of taxpayer XXXXXXXXXX is SUCCESSFUL
        //#SCRTS-21 - Requesting taxpayer to file a condonation request
        //#SCRTS-19 - Request Submitted Pre validating bank account - XXXXXXXXXX
        //#SCRTS-22 - Pre validating bank account of taxpayer XXXXXXXXXX has FAILED
        //#SCRTS-23 - Confirmation on submision of eAssessment response for  AY
        //#SCRTS-24 - Due date extended to file ITR-1 and ITR-4 for  Assessment year
        else if (sSubject.Contains("e-Filing Vault Options") || sSubject.Contains("Signed Copy of FORMVSV3 PDF"))
        //#SCRTS-15326
        //#SCRTS-15455
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("One time relaxation to update UDIN"))
        //#SCRTS-17
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Prevalidating bank account") ||
            sSubject.Contains("Requesting taxpayer to file a condonation request") ||
            sSubject.Contains("Request Submitted Pre validating bank account"))
        //#SCRTS-20
        //#SCRTS-21
        //#SCRTS-19
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Pre validating bank account") ||
            sSubject.Contains("Confirmation on submision of eAssessment response") ||
            sSubject.Contains("Confirmation on rejection of IT Form"))
        //#SCRTS-22
        //#SCRTS-23
        //#SCRTS-18
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("File your Income Tax Return") ||
            sSubject.Contains("Ignore if already") ||
            sSubject.Contains("File your ITR -"))
        //#SCRTS-24
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("VivaadSeVishwasScheme") ||
            sSubject.Contains("Return pending for verification") ||
            sSubject.Contains("OTP for Contact details verification"))
        //#SCRTS-15 #SCRTS-16 #SCRTS-25
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Digital calendar") ||
            sSubject.Contains("Confirmation of Contact details change.") ||
            sSubject.Contains("Your ITR-V has reached us"))
        //#SCRTS-26 #SCRTS-27 #SCRTS-28
        {
            IsEmailTobeDeleted = true;
        }
        else if (sSubject.Contains("Request Approved for registering") ||
            sSubject.Contains("Request to register yourself as Authorized") ||
            sSubject.Contains("Request Rejected for registering yourself"))
        //#SCRTS-29 #SCRTS-30 #SCRTS-31
        {
            IsEmailTobeDeleted = true;
        }
        return IsEmailTobeDeleted;
    }

    /// <summary>
    /// Handles an archive that holds another zip. The outer archive is read fully into memory, and
    /// every entry is extracted into the drop folder with Ionic.Zip, overwriting files of the same
    /// name. ProcessZip then handles the inner archive by its entry name, and finally the outer
    /// file gets the TPROC prefix. Because the archive is read from a byte copy, no handle stays
    /// open on the outer file when it is renamed.
    /// </summary>
    private void ProcessDoublezip(string Flnm, string zpname)
    {
        using (var zip = Ionic.Zip.ZipFile.Read(new MemoryStream(System.IO.File.ReadAllBytes(Server.MapPath("~\\Intimation\\" + Flnm)))))
        {
            foreach (Ionic.Zip.ZipEntry Entry in zip)
            {
                Entry.Extract(Server.MapPath("~\\Intimation\\"), Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
            }
        }
        // The inner archive goes through ProcessZip like any other, so a zip nested one level
        // further is handled the same way in turn.
        ProcessZip(zpname);
        if (File.Exists(Server.MapPath("~\\Intimation\\TPROC" + Flnm)))
        {
            File.Delete(Server.MapPath("~\\Intimation\\TPROC" + Flnm));
        }
        File.Move(Server.MapPath("~\\Intimation\\" + Flnm), Server.MapPath("~\\Intimation\\TPROC" + Flnm));
    }

    /// <summary>
    /// Imports or discards one .eml file from the drop folder. The subject, and in places the body
    /// or raw text, is tested in order. Notices matched by EmailTobeDelete or by the two specific
    /// checks are deleted. Reminder, e-Sahyog, compliance, refund-claim, acknowledgement, DTDRS and
    /// cash-transaction mails are linked to a client, stored through the insert query and moved
    /// into PData's year and client folder. The delete check comes first, so a subject it matches
    /// is discarded even if a later branch would also fit.
    /// </summary>
    private void ProcessEml(string Flnm)
    {
        bool disableMSG = false;

        // Set to true, so every insert below sends @Isnew=1.
        disableMSG = true;

        StreamReader objReader;
        objReader = System.IO.File.OpenText(Server.MapPath("~\\Intimation\\" + Flnm));
        string sLine1 = "";
        string sLine = "";

        string sCodeno = "";
        // Lines are joined with no separator, so this raw text has no line breaks. The
        // acknowledgement branches remove every "=" from it before searching.
        while ((sLine1 = objReader.ReadLine()) != null)
        {
            sLine = sLine + sLine1;
        }
        objReader.Close();

        // The file is parsed again as a MIME message to get the decoded subject, body and headers
        // used below.
        SharpMessage offmail = new SharpMessage(new MemoryStream(File.ReadAllBytes(Server.MapPath("~\\Intimation\\" + Flnm))));
        SharpMimeAddress bc = new SharpMimeAddress(offmail.Cc.ToString());

        if (EmailTobeDelete(offmail.Subject))
        {
            File.Delete(Server.MapPath("~\\Intimation\\" + Flnm));
        }
        //#SCRTS-6792
        else if (offmail.Subject.Contains("Reminder for Filing of Income Tax Return for Assessment Year 2015-16 - PAN")
            && offmail.Body.Contains("By this time last year, you may have had already"))
        {
            // A 2015-16 reminder carrying this body text is deleted instead of being imported by
            // the general reminder branch below.
            File.Delete(Server.MapPath("~\\Intimation\\" + Flnm));
        }
        //#SCRTS-6830
        else if (offmail.Subject.Contains("Income Tax Return for Assessment year") &&
            offmail.Body.Contains("Greetings from Centralized Processing Center (CPC)"))
        {
            // A return-for-assessment-year subject whose body carries this CPC greeting is deleted
            // without import.
            File.Delete(Server.MapPath("~\\Intimation\\" + Flnm));
        }
        //#SCRTS-5732
        else if (sLine.Contains("<h2>Gentle Reminder for e-=Filing of Income Tax Returns</h2>") ||
            offmail.Subject.Contains("Reminder for Filing of Income Tax Return for Assessment Year"))
        {
            // Reminder mails. The subject slicing below assumes the subject begins with the
            // reminder phrase. Example: "Reminder for Filing of Income Tax Return for Assessment
            // Year 2015-16 - PAN: ABCDE1234F" gives sAssYear "2015-16 - PAN: ABCDE1234F", sYear
            // "2015" and sPan "ABCDE1234F". The branch can also be entered through the HTML
            // heading test, and the same subject slicing is then applied.
            string sBody = offmail.Body;
            string sSubject = offmail.Subject;
            string sAssYear = sSubject.Substring("Reminder for Filing of Income Tax Return for Assessment Year".Length).Trim();
            string sYear = sAssYear.Substring(0, 4);
            string sPan = sAssYear.Substring(sAssYear.IndexOf("- PAN:") + "- PAN:".Length).Trim();

            Microsoft.Practices.EnterpriseLibrary.Data.Database database =
                new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
            DbCommand dbCommand = database.GetStoredProcCommand("usp_tax_Intimation143");
            database.AddInParameter(dbCommand, "@QryId", DbType.String, "GETCLIENTEML");
            database.AddInParameter(dbCommand, "@PAN", DbType.String, sPan);
            database.AddInParameter(dbCommand, "@sMasterD", DbType.String, CalriMex.DBConnect.GetDbName());
            DataSet dsVal = new DataSet();
            dsVal = database.ExecuteDataSet(dbCommand);
            string ClientID = "";
            if (dsVal.Tables.Count > 0 && dsVal.Tables[0].Rows.Count > 0)
            {
                // Several client codes can share one PAN. The loop stops at the first code with no
                // filed return for sYear. If every code has one, ClientID is left as the last
                // row's code and the mail is still imported for it.
                for (int rowno = 0; rowno < dsVal.Tables[0].Rows.Count; rowno++)
                {
                    ClientID = dsVal.Tables[0].Rows[rowno]["codeno"].ToString().Trim();
                    if (!isReturnFiled(ClientID, sYear, out sCodeno))
                        break;
                }
                if (ClientID.Trim() != "")
                {
                    // The decoded body is stored as ASCII bytes; characters outside ASCII become
                    // '?'.
                    byte[] arrFile = System.Text.Encoding.ASCII.GetBytes(sBody);
                    // A reference is built from a prefix, the client code and the year. For
                    // example, code 1234 with year 2015 gives "REM12342015".
                    string CPCRefNo = "REM" + ClientID.Trim() + sYear.Trim();
                    Microsoft.Practices.EnterpriseLibrary.Data.Database database1 =
                        new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
                    DbCommand dbCommand1 = database1.GetStoredProcCommand("usp_tax_Intimation143");
                    database1.AddInParameter(dbCommand1, "@QryId", DbType.String, "insert");
                    database1.AddInParameter(dbCommand1, "@ClientId", DbType.String, ClientID);
                    database1.AddInParameter(dbCommand1, "@Assyear", DbType.Int32, Convert.ToInt32(sYear));
                    database1.AddInParameter(dbCommand1, "@IntData", DbType.Binary, arrFile);
                    database1.AddInParameter(dbCommand1, "@Itr", DbType.String, "Reminder for eFiling of ITR");
                    database1.AddInParameter(dbCommand1, "@CPCRefNo", DbType.String, CPCRefNo);
                    database1.AddInParameter(dbCommand1, "@sMasterD", DbType.String, CalriMex.DBConnect.GetDbName());
                    if (disableMSG == true)
                    {
                        database1.AddInParameter(dbCommand1, "@Isnew", DbType.Int16, 1);
                    }
                    database1.ExecuteNonQuery(dbCommand1);

                    // File.Move throws if the target exists, so an earlier copy with this name is
                    // removed first.
                    if (File.Exists(Server.MapPath("~\\PData\\CompuTax\\" + sYear + "\\" + ClientID + "\\" + Flnm)))
                        File.Delete(Server.MapPath("~\\PData\\CompuTax\\" + sYear + "\\" + ClientID + "\\" + Flnm));

                    if (!Directory.Exists(Server.MapPath("~\\PData\\CompuTax\\" + sYear)))
                    {
                        Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuTax\\" + sYear));
                    }
                    if (!Directory.Exists(Server.MapPath("~\\PData\\CompuTax\\" + sYear + "\\" + ClientID)))
                    {
                        Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuTax\\" + sYear + "\\" + ClientID));
                    }
                    File.Move(Server.MapPath("~\\Intimation\\" + Flnm),
                        Server.MapPath("~\\PData\\CompuTax\\" + sYear + "\\" + ClientID + "\\" + Flnm));
                }
            }
        }
        else if (offmail.Subject.Trim().Contains("Request to resolve mismatch between your ITR information & third party information via E-filing Website - e-Sahyog") ||
            offmail.Subject.Trim().Contains("Re-verification of the mismatch information by the Income Tax Department in your case under e-Sahyog") ||
            offmail.Subject.Trim().Contains("Request to resolve mismatch via online platform") ||
            offmail.Subject.Trim().Contains("Reminder for the request to resolve mismatch between your ITR") ||
            offmail.Subject.Trim().Contains("Request to resolve mismatch between your ITR information and third"))
        {
            //#SCRTS-5762
            string sSubject = offmail.Subject.Trim();
            string sBody = offmail.Body;
            // The PAN comes from the last 12 characters of the trimmed subject. Example: a subject
            // ending " -ABCDE1234F" gives that 12-character slice, trimmed to "-ABCDE1234F". The
            // leading hyphen moves the start by one, so aPan is "ABCDE1234F". Without a hyphen,
            // the first ten characters of the trimmed slice are used.
            string sPan = sSubject.Substring(sSubject.Length - 12).Trim();
            string aPan = sPan.Substring(0, 10);
            if (sPan.Substring(0, 1) == "-")
            {
                aPan = sPan.Substring(1, 10);
            }

            string ClientID = "";
            Microsoft.Practices.EnterpriseLibrary.Data.Database database =
                        new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
            DbCommand dbCommand = database.GetStoredProcCommand("usp_tax_Intimation143");
            database.AddInParameter(dbCommand, "@QryId", DbType.String, "GETCLIENTEML");
            database.AddInParameter(dbCommand, "@PAN", DbType.String, aPan);
            database.AddInParameter(dbCommand, "@sMasterD", DbType.String, CalriMex.DBConnect.GetDbName());
            DataSet dsVal = new DataSet();
            dsVal = database.ExecuteDataSet(dbCommand);
            // The letter is linked only when the PAN matches exactly one client row. No match, or
            // several matches, leave the mail in the drop folder.
            if (dsVal.Tables[0].Rows.Count == 1)
            {
                ClientID = dsVal.Tables[0].Rows[0]["codeno"].ToString().Trim();
                if (ClientID.Trim() != "")
                {
                    byte[] arrFile = System.Text.Encoding.ASCII.GetBytes(sBody);
                    // e-Sahyog letters are filed under the fixed year 2015. The reference is
                    // "e-Sahyog" plus the client code plus that year.
                    string Year = "2015";
                    string CPCRefNo = "e-Sahyog" + ClientID.Trim() + Year.Trim();
                    Microsoft.Practices.EnterpriseLibrary.Data.Database database2 =
                        new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
                    DbCommand dbCommand2 = database2.GetStoredProcCommand("usp_tax_Intimation143");
                    database2.AddInParameter(dbCommand2, "@QryId", DbType.String, "insert");
                    database2.AddInParameter(dbCommand2, "@ClientId", DbType.String, ClientID);
                    database2.AddInParameter(dbCommand2, "@Assyear", DbType.Int32, Convert.ToInt32(Year));
                    database2.AddInParameter(dbCommand2, "@IntData", DbType.Binary, arrFile);
                    // The stored type label separates re-verification mails from the other
                    // e-Sahyog subjects; GvDetail_RowCommand opens both as HTML.
                    if (offmail.Subject.Trim().Contains("Re-verification of the mismatch information by the Income Tax Department in your case under e-Sahyog"))
                    {
                        database2.AddInParameter(dbCommand2, "@Itr", DbType.String, "Re-verification E-Sahyog");
                    }
                    else
                    {
                        database2.AddInParameter(dbCommand2, "@Itr", DbType.String, "E-Sahyog Letter");
                    }
                    database2.AddInParameter(dbCommand2, "@CPCRefNo", DbType.String, CPCRefNo);
                    database2.AddInParameter(dbCommand2, "@sMasterD", DbType.String, CalriMex.DBConnect.GetDbName());
                    if (disableMSG == true)
                    {
                        database2.AddInParameter(dbCommand2, "@Isnew", DbType.Int16, 1);
                    }
                    database2.ExecuteNonQuery(dbCommand2);

                    if (!Directory.Exists(Server.MapPath("~\\PData\\CompuTax\\" + Year)))
                    {
                        Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuTax\\" + Year));
                    }

                    if (!Directory.Exists(Server.MapPath("~\\PData\\CompuTax\\" + Year + "\\" + ClientID)))
                    {
                        Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuTax\\" + Year + "\\" + ClientID));
                    }

                    if (File.Exists(Server.MapPath("~\\PData\\CompuTax\\" + Year + "\\" + ClientID + "\\" + Flnm)))
                        File.Delete(Server.MapPath("~\\PData\\CompuTax\\" + Year + "\\" + ClientID + "\\" + Flnm));

                    File.Move(Server.MapPath("~\\Intimation\\" + Flnm),
                        Server.MapPath("~\\PData\\CompuTax\\" + Year + "\\" + ClientID + "\\" + Flnm));

                }
            }
        }
        //#SCRTS-5792
        else if (offmail.Subject.Trim().Contains("Compliance - Income Tax Return for Assessment Year") ||
            offmail.Subject.Trim().Contains("Compliance of Non-filers Monitoring System (NMS) for AY"))
        {
            // Compliance and NMS mails. The first three values are computed with the Compliance
            // prefix for both subject kinds, then recomputed below for NMS subjects. Example:
            // "Compliance of Non-filers Monitoring System (NMS) for AY 2016-17 PAN - ABCDE1234F"
            // ends with sYear "2016" and sPan "ABCDE1234F". The slicing assumes the subject starts
            // with the matched phrase.
            string sBody = offmail.Body;
            string sSubject = offmail.Subject;
            string sAssYear = sSubject.Substring("Compliance - Income Tax Return for Assessment Year".Length).Trim();
            string sYear = sAssYear.Substring(0, 4);
            string sPan = sAssYear.Substring(sAssYear.IndexOf("- PAN:") + "- PAN:".Length).Trim();

            if (offmail.Subject.Trim().Contains("Compliance of Non-filers Monitoring System (NMS) for AY"))
            {
                //#SCRTS-93
                sAssYear = sSubject.Substring("Compliance of Non-filers Monitoring System (NMS) for AY".Length).Trim();
                sYear = sAssYear.Substring(0, 4);
                sPan = sAssYear.Substring(sAssYear.IndexOf("PAN -") + "PAN -".Length).Trim();
            }
            Microsoft.Practices.EnterpriseLibrary.Data.Database database =
                new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
            DbCommand dbCommand = database.GetStoredProcCommand("usp_tax_Intimation143");
            database.AddInParameter(dbCommand, "@QryId", DbType.String, "GETCLIENTEML");
            database.AddInParameter(dbCommand, "@PAN", DbType.String, sPan);
            database.AddInParameter(dbCommand, "@sMasterD", DbType.String, CalriMex.DBConnect.GetDbName());
            DataSet dsVal = new DataSet();
            dsVal = database.ExecuteDataSet(dbCommand);
            string ClientID = "";
            if (dsVal.Tables.Count > 0 && dsVal.Tables[0].Rows.Count > 0)
            {
                // Same client choice as for reminders: the first code without a filed return, or
                // else the last code returned.
                for (int rowno = 0; rowno < dsVal.Tables[0].Rows.Count; rowno++)
                {
                    ClientID = dsVal.Tables[0].Rows[rowno]["codeno"].ToString().Trim();
                    if (!isReturnFiled(ClientID, sYear, out sCodeno))
                        break;
                }
                if (ClientID.Trim() != "")
                {
                    byte[] arrFile = System.Text.Encoding.ASCII.GetBytes(sBody);
                    // Reference example: "COMPLIANCE" plus code 1234 plus 2016 gives
                    // "COMPLIANCE12342016".
                    string CPCRefNo = "COMPLIANCE" + ClientID.Trim() + sYear.Trim();
                    Microsoft.Practices.EnterpriseLibrary.Data.Database database1 =
                        new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
                    DbCommand dbCommand1 = database1.GetStoredProcCommand("usp_tax_Intimation143");
                    database1.AddInParameter(dbCommand1, "@QryId", DbType.String, "insert");
                    database1.AddInParameter(dbCommand1, "@ClientId", DbType.String, ClientID);
                    database1.AddInParameter(dbCommand1, "@Assyear", DbType.Int32, Convert.ToInt32(sYear));
                    database1.AddInParameter(dbCommand1, "@IntData", DbType.Binary, arrFile);
                    database1.AddInParameter(dbCommand1, "@Itr", DbType.String, "Compliance-eFiling of ITR");
                    database1.AddInParameter(dbCommand1, "@CPCRefNo", DbType.String, CPCRefNo);
                    database1.AddInParameter(dbCommand1, "@sMasterD", DbType.String, CalriMex.DBConnect.GetDbName());
                    if (disableMSG == true)
                    {
                        database1.AddInParameter(dbCommand1, "@Isnew", DbType.Int16, 1);
                    }
                    database1.ExecuteNonQuery(dbCommand1);

                    if (!Directory.Exists(Server.MapPath("~\\PData\\CompuTax\\" + sYear)))
                    {
                        Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuTax\\" + sYear));
                    }

                    if (!Directory.Exists(Server.MapPath("~\\PData\\CompuTax\\" + sYear + "\\" + ClientID)))
                    {
                        Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuTax\\" + sYear + "\\" + ClientID));
                    }

                    if (File.Exists(Server.MapPath("~\\PData\\CompuTax\\" + sYear + "\\" + ClientID + "\\" + Flnm)))
                        File.Delete(Server.MapPath("~\\PData\\CompuTax\\" + sYear + "\\" + ClientID + "\\" + Flnm));

                    File.Move(Server.MapPath("~\\Intimation\\" + Flnm),
                        Server.MapPath("~\\PData\\CompuTax\\" + sYear + "\\" + ClientID + "\\" + Flnm));
                }
            }
        }
        //#SCRTS-3776
        else if (offmail.Subject.Contains("Claim of Refund in your Income Tax Return for AY") && sLine.IndexOf("Acknowledgement No.") > 0)
        {
            // Refund-claim mails. The acknowledgement number sits between "Acknowledgement No."
            // and the next ")"; for example, "...Acknowledgement No. 123456789)..." gives
            // "123456789". The client and year come from the acknowledgement lookup on connection
            // (0, 0), not from the subject.
            sLine = sLine.Replace("=", "");

            string FindText = "Acknowledgement No.";
            int ind = sLine.IndexOf(FindText, 0);
            int FirstCol = 0;
            FirstCol = sLine.IndexOf(")", ind);

            string _sContact = sLine.Substring(ind + FindText.Length, FirstCol - (ind + FindText.Length)).Trim();

            Microsoft.Practices.EnterpriseLibrary.Data.Database database =
                new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            DbCommand dbCommand = database.GetStoredProcCommand("usp_ofs_GetClientInfoByAckno");
            database.AddInParameter(dbCommand, "@Acknono", DbType.String, _sContact);
            DataSet dsVal = new DataSet();
            dsVal = database.ExecuteDataSet(dbCommand);


            int year = 0;

            if (dsVal.Tables[0].Rows.Count > 0)
            {
                string ClientID = dsVal.Tables[0].Rows[0]["CodeNo"].ToString();
                string Yr = dsVal.Tables[0].Rows[0]["Yr"].ToString();
                // Only the first four characters of Yr become the year, so "2015-16" gives 2015. A
                // shorter value leaves year at 0, and the files then go under a folder named 0.
                if (Yr.Length >= 4)
                    year = Convert.ToInt32(Yr.Substring(0, 4));

                byte[] arrFile = System.Text.Encoding.ASCII.GetBytes(offmail.Body);
                Microsoft.Practices.EnterpriseLibrary.Data.Database database2 =
                    new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
                DbCommand dbCommand2 = database2.GetStoredProcCommand("usp_tax_Intimation143");
                database2.AddInParameter(dbCommand2, "@QryId", DbType.String, "insert");
                database2.AddInParameter(dbCommand2, "@ClientId", DbType.String, ClientID);
                database2.AddInParameter(dbCommand2, "@Assyear", DbType.Int32, year);
                database2.AddInParameter(dbCommand2, "@IntData", DbType.Binary, arrFile);

                database2.AddInParameter(dbCommand2, "@Itr", DbType.String, "Claim of Refund in your ITR");
                // The acknowledgement number itself is stored as the reference, so a repeat mail
                // for the same acknowledgement carries the same reference.
                database2.AddInParameter(dbCommand2, "@CPCRefNo", DbType.String, _sContact);

                database2.AddInParameter(dbCommand2, "@sMasterD", DbType.String, CalriMex.DBConnect.GetDbName());
                if (disableMSG == true)
                {
                    database2.AddInParameter(dbCommand2, "@Isnew", DbType.Int16, 1);
                }
                database2.ExecuteNonQuery(dbCommand2);

                if (!Directory.Exists(Server.MapPath("~\\PData\\CompuTax\\" + year)))
                {
                    Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuTax\\" + year));
                }

                if (!Directory.Exists(Server.MapPath("~\\PData\\CompuTax\\" + year + "\\" + ClientID)))
                {
                    Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuTax\\" + year + "\\" + ClientID));
                }

                if (File.Exists(Server.MapPath("~\\PData\\CompuTax\\" + year + "\\" + ClientID + "\\" + Flnm)))
                    File.Delete(Server.MapPath("~\\PData\\CompuTax\\" + year + "\\" + ClientID + "\\" + Flnm));

                File.Move(Server.MapPath("~\\Intimation\\" + Flnm),
                    Server.MapPath("~\\PData\\CompuTax\\"
                    + year + "\\" + ClientID + "\\" + Flnm));
            }

        }
        else if (sLine.IndexOf("Acknowlegement Number") > 0 || sLine.IndexOf("Acknowledgement Number") > 0)
        {
            // Acknowledgement mails, stored as "Non-Receipt of ITR-V". The number is cut out with
            // fallbacks tried in order: the misspelt "Acknowlegement Number" ending at the next
            // "."; "Acknowledgement Number <strong>" ending at "</strong>"; plain "Acknowledgement
            // Number" ending at ", dated"; a table cell after "Date of uploading of e-return"; and
            // a span after 'form">'. If a needed marker is missing, the method returns and the
            // mail stays in the drop folder.
            sLine = sLine.Replace("=", "");

            string FindText = "Acknowlegement Number";
            int ind = sLine.IndexOf(FindText, 0);
            int FirstCol = 0;
            // Position 0 counts as not found for the misspelt label, matching the > 0 test that
            // let the mail into this branch.
            if (ind <= 0)
            {
                // Example: "...Acknowledgement Number <strong>123456</strong>..." sets FindText to
                // that marker and FirstCol to the "</strong>" position, so the slice is "123456".
                FindText = "Acknowledgement Number <strong>";
                ind = sLine.IndexOf(FindText, 0);
                if (ind < 0)
                {
                    FindText = "Acknowledgement Number";
                    ind = sLine.IndexOf(FindText, 0);
                    if (ind >= 0)
                    {
                        FirstCol = sLine.IndexOf(", dated", ind);
                        if (FirstCol < 0)
                        {
                            FindText = "Date of uploading of e-return";
                            if (sLine.IndexOf(FindText, 0) > 0)
                            {
                                // The number is the cell text after the padding and &nbsp; markup
                                // that follows the upload-date label, up to "</td>".
                                ind = sLine.IndexOf("padding: 10px;\">&nbsp;", sLine.IndexOf(FindText, 0));
                                if (ind > 0)
                                {
                                    FindText = "padding: 10px;\">&nbsp;";
                                    FirstCol = sLine.IndexOf("</td>", ind);
                                }
                                else
                                {
                                    return;
                                }

                            }
                            else
                            {
                                FindText = "form\">";
                                ind = sLine.IndexOf(FindText, ind);
                                if (ind > 0)
                                {
                                    FindText = "</span>";
                                    FirstCol = sLine.IndexOf(FindText, ind);
                                    // FindText is set back to the opening marker, so the slice
                                    // below starts just after 'form">' rather than after
                                    // "</span>".
                                    FindText = "form\">";
                                    if (FirstCol >= 0) { }
                                    else
                                        return;
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                    FirstCol = sLine.IndexOf("</strong>", ind);
            }
            else
                FirstCol = sLine.IndexOf(".", ind);

            // The slice starts after the marker and ends at FirstCol; the trimmed result is used
            // as the acknowledgement number.
            string _sContact = sLine.Substring(ind + FindText.Length, FirstCol - (ind + FindText.Length)).Trim();

            Microsoft.Practices.EnterpriseLibrary.Data.Database database =
                new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            DbCommand dbCommand = database.GetStoredProcCommand("usp_ofs_GetClientInfoByAckno");
            database.AddInParameter(dbCommand, "@Acknono", DbType.String, _sContact);
            DataSet dsVal = new DataSet();
            dsVal = database.ExecuteDataSet(dbCommand);


            int year = 0;

            if (dsVal.Tables[0].Rows.Count > 0)
            {
                string ClientID = dsVal.Tables[0].Rows[0]["CodeNo"].ToString();
                string Yr = dsVal.Tables[0].Rows[0]["Yr"].ToString();
                if (Yr.Length >= 4)
                    year = Convert.ToInt32(Yr.Substring(0, 4));


                // Unlike the other branches, this one stores the raw .eml file bytes, not the
                // decoded body. GvDetail_RowCommand opens this type through RTF.aspx?Int143=1.
                byte[] arrFile1 = System.IO.File.ReadAllBytes(Server.MapPath("~\\Intimation\\" + Flnm));
                Microsoft.Practices.EnterpriseLibrary.Data.Database database2 =
                    new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
                DbCommand dbCommand2 = database2.GetStoredProcCommand("usp_tax_Intimation143");
                database2.AddInParameter(dbCommand2, "@QryId", DbType.String, "insert");
                database2.AddInParameter(dbCommand2, "@ClientId", DbType.String, ClientID);
                database2.AddInParameter(dbCommand2, "@Assyear", DbType.Int32, year);
                database2.AddInParameter(dbCommand2, "@IntData", DbType.Binary, arrFile1);


                database2.AddInParameter(dbCommand2, "@Itr", DbType.String, "Non-Receipt of ITR-V");
                database2.AddInParameter(dbCommand2, "@CPCRefNo", DbType.String, _sContact);

                database2.AddInParameter(dbCommand2, "@sMasterD", DbType.String, CalriMex.DBConnect.GetDbName());
                if (disableMSG == true)
                {
                    database2.AddInParameter(dbCommand2, "@Isnew", DbType.Int16, 1);
                }
                database2.ExecuteNonQuery(dbCommand2);

                if (!Directory.Exists(Server.MapPath("~\\PData\\CompuTax\\" + year.ToString())))
                {
                    Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuTax\\" + year.ToString()));
                }

                if (!Directory.Exists(Server.MapPath("~\\PData\\CompuTax\\" + year.ToString() + "\\" + ClientID)))
                {
                    Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuTax\\" + year.ToString() + "\\" + ClientID));
                }

                if (File.Exists(Server.MapPath("~\\PData\\CompuTax\\" + year.ToString() + "\\" + ClientID + "\\" + Flnm)))
                    File.Delete(Server.MapPath("~\\PData\\CompuTax\\" + year.ToString() + "\\" + ClientID + "\\" + Flnm));

                File.Move(Server.MapPath("~\\Intimation\\" + Flnm), Server.MapPath("~\\PData\\CompuTax\\"
                    + year.ToString() + "\\" + ClientID + "\\" + Flnm));
            }
        }
        //#SCRTS-13431
        else if (offmail.Subject.Trim().Contains("Opportunity to settle your pending Appeal under DTDRS 2016 -Income"))
        {

            // DTDRS appeal mails, filed under the fixed year 2016 with the reference "DTDRS" plus
            // code plus year. The PAN value is the ten characters starting five before the first
            // "XXXX" in the body, so "...ABCDEXXXX1..." gives "ABCDEXXXX1", masked part included.
            // The body must contain "XXXX" at least five characters in, or Substring throws. The
            // first matching client row is used.
            string sBody = offmail.Body;

            string sYear = "2016";
            string sPan = sBody.Substring(((sBody.IndexOf("XXXX") - 5)), 10).Trim();

            string ClientID = "";
            Microsoft.Practices.EnterpriseLibrary.Data.Database database =
                new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
            DbCommand dbCommand = database.GetStoredProcCommand("usp_tax_Intimation143");
            database.AddInParameter(dbCommand, "@QryId", DbType.String, "GETCLIENTEML");
            database.AddInParameter(dbCommand, "@PAN", DbType.String, sPan);
            database.AddInParameter(dbCommand, "@sMasterD", DbType.String, CalriMex.DBConnect.GetDbName());
            DataSet dsVal = new DataSet();
            dsVal = database.ExecuteDataSet(dbCommand);
            if (dsVal.Tables.Count > 0 && dsVal.Tables[0].Rows.Count > 0)
            {
                ClientID = dsVal.Tables[0].Rows[0]["codeno"].ToString().Trim();
                byte[] arrFile = System.Text.Encoding.ASCII.GetBytes(sBody);
                string CPCRefNo = "DTDRS" + ClientID.Trim() + sYear.Trim();

                Microsoft.Practices.EnterpriseLibrary.Data.Database database1 =
                    new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
                DbCommand dbCommand1 = database1.GetStoredProcCommand("usp_tax_Intimation143");
                database1.AddInParameter(dbCommand1, "@QryId", DbType.String, "insert");
                database1.AddInParameter(dbCommand1, "@ClientId", DbType.String, ClientID);
                database1.AddInParameter(dbCommand1, "@Assyear", DbType.Int32, Convert.ToInt32(sYear));
                database1.AddInParameter(dbCommand1, "@IntData", DbType.Binary, arrFile);
                database1.AddInParameter(dbCommand1, "@Itr", DbType.String, "APPEAL U/S DTDRS2016");
                database1.AddInParameter(dbCommand1, "@CPCRefNo", DbType.String, CPCRefNo);
                database1.AddInParameter(dbCommand1, "@sMasterD", DbType.String, CalriMex.DBConnect.GetDbName());
                if (disableMSG == true)
                {
                    database1.AddInParameter(dbCommand1, "@Isnew", DbType.Int16, 1);
                }
                database1.ExecuteNonQuery(dbCommand1);

                if (!Directory.Exists(Server.MapPath("~\\PData\\CompuTax\\" + sYear)))
                {
                    Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuTax\\" + sYear));
                }

                if (!Directory.Exists(Server.MapPath("~\\PData\\CompuTax\\" + sYear + "\\" + ClientID)))
                {
                    Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuTax\\" + sYear + "\\" + ClientID));
                }

                if (File.Exists(Server.MapPath("~\\PData\\CompuTax\\" + sYear + "\\" + ClientID + "\\" + Flnm)))
                    File.Delete(Server.MapPath("~\\PData\\CompuTax\\" + sYear + "\\" + ClientID + "\\" + Flnm));

                File.Move(Server.MapPath("~\\Intimation\\" + Flnm),
                    Server.MapPath("~\\PData\\CompuTax\\" + sYear + "\\" + ClientID + "\\" + Flnm));

            }
        }
        //#SCRTS-13432
        else if (offmail.Subject.Trim().Contains("Confirmation of  Accounts with High Value Cash transactions (PAN")
            || offmail.Subject.Trim().Contains("Cash Transactions made during 9th November to 30th December 2016"))
        {

            // Cash-transaction mails. The PAN value is cut from the subject the same way, ten
            // characters starting five before "XXXX", and the first matching client row is used.
            string sBody = offmail.Body;

            string sYear = "2016";
            string sPan = offmail.Subject.Substring(((offmail.Subject.IndexOf("XXXX") - 5)), 10).Trim();

            string ClientID = "";
            Microsoft.Practices.EnterpriseLibrary.Data.Database database =
                new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
            DbCommand dbCommand = database.GetStoredProcCommand("usp_tax_Intimation143");
            database.AddInParameter(dbCommand, "@QryId", DbType.String, "GETCLIENTEML");
            database.AddInParameter(dbCommand, "@PAN", DbType.String, sPan);
            database.AddInParameter(dbCommand, "@sMasterD", DbType.String, CalriMex.DBConnect.GetDbName());
            DataSet dsVal = new DataSet();
            dsVal = database.ExecuteDataSet(dbCommand);
            if (dsVal.Tables.Count > 0 && dsVal.Tables[0].Rows.Count > 0)
            {
                ClientID = dsVal.Tables[0].Rows[0]["codeno"].ToString().Trim();
                byte[] arrFile = System.Text.Encoding.ASCII.GetBytes(sBody);
                string CPCRefNo = "HIGHVALUE" + ClientID.Trim() + sYear.Trim();
                string TypeOfCase = "High Value Cash transactions";
                // The demonetisation subject switches both the reference prefix and the stored
                // type label. Otherwise "HIGHVALUE" and the high-value label are used.
                if (offmail.Subject.Trim().Contains("Cash Transactions made during 9th November to 30th December 2016"))
                {
                    CPCRefNo = "DEMONET" + ClientID.Trim() + sYear.Trim();
                    TypeOfCase = "Cash Transactions made during Demonetisation";
                }

                Microsoft.Practices.EnterpriseLibrary.Data.Database database1 =
                    new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
                DbCommand dbCommand1 = database1.GetStoredProcCommand("usp_tax_Intimation143");
                database1.AddInParameter(dbCommand1, "@QryId", DbType.String, "insert");
                database1.AddInParameter(dbCommand1, "@ClientId", DbType.String, ClientID);
                database1.AddInParameter(dbCommand1, "@Assyear", DbType.Int32, Convert.ToInt32(sYear));
                database1.AddInParameter(dbCommand1, "@IntData", DbType.Binary, arrFile);
                database1.AddInParameter(dbCommand1, "@Itr", DbType.String, TypeOfCase);
                database1.AddInParameter(dbCommand1, "@CPCRefNo", DbType.String, CPCRefNo);
                database1.AddInParameter(dbCommand1, "@sMasterD", DbType.String, CalriMex.DBConnect.GetDbName());
                if (disableMSG == true)
                {
                    database1.AddInParameter(dbCommand1, "@Isnew", DbType.Int16, 1);
                }
                database1.ExecuteNonQuery(dbCommand1);

                if (!Directory.Exists(Server.MapPath("~\\PData\\CompuTax\\" + sYear)))
                {
                    Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuTax\\" + sYear));
                }

                if (!Directory.Exists(Server.MapPath("~\\PData\\CompuTax\\" + sYear + "\\" + ClientID)))
                {
                    Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuTax\\" + sYear + "\\" + ClientID));
                }

                if (File.Exists(Server.MapPath("~\\PData\\CompuTax\\" + sYear + "\\" + ClientID + "\\" + Flnm)))
                    File.Delete(Server.MapPath("~\\PData\\CompuTax\\" + sYear + "\\" + ClientID + "\\" + Flnm));

                File.Move(Server.MapPath("~\\Intimation\\" + Flnm), Server.MapPath("~\\PData\\CompuTax\\" + sYear + "\\" + ClientID + "\\" + Flnm));

            }
        }
    }

    /// <summary>
    /// Reports whether a return is recorded for the client and year. The year string is widened to
    /// the stored form, so "2015" becomes "2015-2016". Any row returned means filed, and that row's
    /// SNo is passed out through ackno. assyr must be numeric, or Convert.ToInt64 throws.
    /// </summary>
    private bool isReturnFiled(string sCodeno, string assyr, out string ackno)
    {
        ackno = "";

        string _year = assyr.Trim() + "-" + Convert.ToString(Convert.ToInt64(assyr.Trim()) + 1);

        Microsoft.Practices.EnterpriseLibrary.Data.Database database =
            new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand dbCommand = database.GetStoredProcCommand("usp_tax_Intimation143");
        database.AddInParameter(dbCommand, "@QryId", DbType.String, "GETFILESTATUS");
        database.AddInParameter(dbCommand, "@ClientId", DbType.String, sCodeno);
        database.AddInParameter(dbCommand, "@AYEAR", DbType.String, _year);
        DataSet ds = new DataSet();
        ds = database.ExecuteDataSet(dbCommand);
        DataTable dt = ds.Tables[0];

        if (dt.Rows.Count > 0)
        {
            ackno = dt.Rows[0]["SNo"].ToString();
            return true;
        }
        return false;
    }
    /// <summary>
    /// Imports one PDF from the drop folder. Names ending in a year span from 2015-16 to 2023-24
    /// are only renamed with the TPROC prefix, and names starting "Pdf_" are deleted. Otherwise the
    /// ten characters after the first "_" are taken as the PAN, or after the first "-" when there
    /// is no underscore. Each client row for that PAN is tried in turn, and the file is handed to
    /// the reader for its letter kind. For ordinary letters the loop stops at the first client
    /// where InsertInDatabase reports success.
    /// </summary>
    private void ProcessFile(string Flnm, bool IsForOld)
    {
        //#SCRTS-191
        if (Flnm.EndsWith("2015-16.pdf") || Flnm.EndsWith("2016-17.pdf")
            || Flnm.EndsWith("2017-18.pdf") || Flnm.EndsWith("2018-19.pdf")
            || Flnm.EndsWith("2019-20.pdf") || Flnm.EndsWith("2020-21.pdf")
            || Flnm.EndsWith("2021-22.pdf") || Flnm.EndsWith("2022-23.pdf")
            || Flnm.EndsWith("2023-24.pdf"))
        {
            // Delete then move, because File.Move throws when the TPROC target already exists.
            // These files are not imported.
            if (File.Exists(Server.MapPath("~\\Intimation\\TPROC" + Flnm)))
            {
                File.Delete(Server.MapPath("~\\Intimation\\TPROC" + Flnm));
            }
            File.Move(Server.MapPath("~\\Intimation\\" + Flnm), Server.MapPath("~\\Intimation\\TPROC" + Flnm));
            return;
        }

        #region get pan and dt from filename
        if (Flnm.StartsWith("Pdf_"))
        {
            File.Delete(Server.MapPath("~\\Intimation\\" + Flnm));
            return;
        }
        string sPan = "";
        try
        {
            // Example: "abc_ABCDE1234F_x.pdf" gives "ABCDE1234F". A name too short for ten
            // characters after the separator makes Substring throw; the exception is caught and
            // the file stays in the folder.
            if (Flnm.IndexOf("_", 0) < 0)
            {
                sPan = Flnm.Substring(Flnm.IndexOf("-", 0) + 1, 10);
            }
            else
                sPan = Flnm.Substring(Flnm.IndexOf("_", 0) + 1, 10);
        }
        catch
        {
            return;
        }
        if (sPan.Length < 10)
        {
            return;
        }

        // The letter kind comes from the name suffix, compared in upper case. -CA.PDF, -C80.PDF
        // and -G3C.PDF each select a different reader below; any other name is an ordinary letter.
        bool isAppriceationLetterDownload = false;
        if (Flnm.ToUpper().Contains("-CA.PDF"))
        {
            isAppriceationLetterDownload = true;
        }

        bool isOutstandingLetterDownload = false;
        if (Flnm.ToUpper().Contains("-C80.PDF"))
        {
            isOutstandingLetterDownload = true;
        }

        bool isG3Letter = false;
        if (Flnm.ToUpper().Contains("-G3C.PDF"))
        {
            isG3Letter = true;
        }

        #endregion

        // All three start empty; Dt is replaced per client row by that row's formatted birth date.
        string sCodeno = "";
        string stdCode = sCodeno;
        string Dt = stdCode;

        Microsoft.Practices.EnterpriseLibrary.Data.Database database =
            new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand dbCommand = database.GetStoredProcCommand("usp_tax_Intimation143");
        database.AddInParameter(dbCommand, "@QryId", DbType.String, "GETCLIENT");
        database.AddInParameter(dbCommand, "@PAN", DbType.String, sPan);
        database.AddInParameter(dbCommand, "@sMasterD", DbType.String, CalriMex.DBConnect.GetDbName());
        DataSet dsVal = new DataSet();
        dsVal = database.ExecuteDataSet(dbCommand);
        // GETCLIENT can return several clients for one PAN. With none, the file is left untouched
        // in the drop folder.
        if (dsVal.Tables[0].Rows.Count > 0)
        {
            for (int rowno = 0; rowno < dsVal.Tables[0].Rows.Count; rowno++)
            {
                // The string passed on is the lower-case paccno followed by the birth date as
                // ddMMyyyy. For example, paccno "ABC123" with birth 5 March 1980 gives
                // "abc12305031980". "/" in a format string stands for the culture's date
                // separator, so both "/" and "-" are stripped. With no date, "01010001" is used.
                stdCode = dsVal.Tables[0].Rows[rowno]["paccno"].ToString().ToLower();
                if (dsVal.Tables[0].Rows[rowno]["birth"].ToString() != "")
                {
                    DateTime _Dtbrth = Convert.ToDateTime(dsVal.Tables[0].Rows[rowno]["birth"]);
                    Dt = _Dtbrth.ToString("dd/MM/yyyy");
                }
                Dt = Dt.Replace("/", "").Replace("-", "");
                if (Dt == "") Dt = "01010001";
                sCodeno = dsVal.Tables[0].Rows[rowno]["codeno"].ToString();
                // For the three special kinds, the reader is called for every client row of the
                // PAN; the loop does not stop early.
                if (isAppriceationLetterDownload == true)
                {
                    readAppriciationLetter(Flnm, stdCode + Dt, sCodeno);
                }
                else if (isOutstandingLetterDownload == true)
                {
                    readOutStandingLetter(Flnm, stdCode + Dt, sCodeno);
                }
                else if (isG3Letter == true)
                {
                    readBankResponseSheet(Flnm, stdCode + Dt, sCodeno);
                }
                else
                {
                    // Ordinary letters. If the first attempt fails, HUFDOB from tblpm through
                    // dataConnSQL(1, 2013) is tried as the date part, then dataConnSQL(1, 2012)
                    // when that is blank. Only "/" is stripped from it. The client code has its
                    // quotes doubled before it enters the query text.
                    bool isImported = InsertInDatabase(Flnm, stdCode + Dt, sCodeno, IsForOld);

                    if (isImported == false)
                    {
                        Dt = new dataConnSQL(1, 2013).ExecSclrQryText("SELECT HUFDOB FROM tblpm WHERE ClientId='" + sCodeno.Replace("'", "''") + "'");
                        if (Dt == "") Dt = new dataConnSQL(1, 2012).ExecSclrQryText("SELECT HUFDOB FROM tblpm WHERE ClientId='" + sCodeno.Replace("'", "''") + "'");
                        Dt = Dt.Replace("/", "");
                        if (Dt == "") Dt = "01010001";
                        isImported = InsertInDatabase(Flnm, stdCode + Dt, sCodeno, IsForOld);
                    }
                    // Values are cleared before the next client row so its birth date is taken
                    // afresh; a successful import returns at once.
                    sCodeno = stdCode = Dt = "";
                    if (isImported == true)
                        return;
                }

            }
        }
    }

    /// <summary>
    /// Returns the text between the first startStr and the next endStr after it. For example,
    /// ("a[x]b", "[", "]") gives "x". The result is empty when startStr is absent. endStr must
    /// follow startStr, otherwise the negative length makes Substring throw.
    /// </summary>
    private string GetDataFromOcrData(string strHTML, string startStr, string endStr)
    {
        return GetDataFromOcrData(strHTML, startStr, endStr, 0);
    }

    private string GetDataFromOcrData(string strHTML, string startStr, string endStr, int IndexFrom)
    {
        int indStart = strHTML.IndexOf(startStr, IndexFrom);
        if (indStart > -1)
        {
            indStart = indStart + startStr.Length;
            int indEnd = strHTML.IndexOf(endStr, indStart);
            return strHTML.Substring(indStart, indEnd - indStart);
        }
        return "";
    }

    /// <summary>
    /// Reads two amounts that follow searchStr on one line. The token up to the next space becomes
    /// oamt1. The rest up to the line end becomes oamt2, after the REFUND label text is removed and
    /// the text is cut at the marker string. Example: "INCOME 1500 2000\r\n" with "INCOME" gives "
    /// 1500" and " 2000", parsed as 1500 and 2000. Both are 0 when searchStr is missing or a token
    /// does not parse.
    /// </summary>
    private void GetHeadInc(String tStr, string searchStr, out double oamt1, out double oamt2)
    {
        if (tStr.IndexOf(searchStr) < 0)
        {
            double amt1 = 0;
            double amt2 = amt1;
            oamt1 = amt1;
            oamt2 = amt2;
            return;
        }
        int indFirstColumn = tStr.IndexOf(searchStr) + searchStr.Length;

        // GetNextBackSpace trims tStr through ref, so indexes taken before the call line up only
        // when tStr has no leading whitespace.
        int indHead = GetNextBackSpace(indFirstColumn, ref tStr);
        string head2 = tStr.Substring(indFirstColumn, indHead - indFirstColumn);

        indFirstColumn = indHead;
        indHead = tStr.IndexOf("\r\n", indFirstColumn);
        string Head3 = "0";
        // Without a following CRLF, the rest of the text after one skipped character is used.
        if (indHead > 0) Head3 = tStr.Substring(indFirstColumn, indHead - indFirstColumn);
        else
            Head3 = tStr.Substring(indFirstColumn + 1);
        if (Head3.Contains("REFUND"))
        {
            Head3 = Head3.Replace("REFUND 48=(47-42)", "");
        }
        if (Head3.Contains("Âýç"))
        {
            Head3 = Head3.Substring(0, Head3.IndexOf("Âýç"));
        }
        double.TryParse(head2, out oamt1);
        double.TryParse(Head3, out oamt2);
    }

    /// <summary>
    /// Reads the two tokens just before searchStr, walking backwards. The nearer token becomes
    /// oamt2 and the one before it oamt1. Example: "X 100 200 TOTAL" with "TOTAL" gives oamt1 100
    /// and oamt2 200. Both are 0 when searchStr is missing.
    /// </summary>
    private void GetHeadIncBack(String tStr, string searchStr, out double oamt1, out double oamt2)
    {
        if (tStr.IndexOf(searchStr) < 0)
        {
            double amt1 = 0;
            double amt2 = amt1;
            oamt1 = amt1;
            oamt2 = amt2;
            return;
        }

        int indFirstColumn = tStr.IndexOf(searchStr);

        int indHead = GetLastBackSpace(indFirstColumn, tStr);
        string head2 = tStr.Substring(indHead, indFirstColumn - indHead);

        indFirstColumn = indHead;

        indHead = GetLastBackSpace(indFirstColumn, tStr);

        string Head3 = tStr.Substring(indHead, indFirstColumn - indHead);

        double.TryParse(head2, out oamt2);
        double.TryParse(Head3, out oamt1);
    }

    /// <summary>
    /// Finds the communication date in upper-cased OCR text. It takes the token before the
    /// "ASSISTANT COMMISSIONER OF INCOME TAX -CPC" label. Failing that, it takes the text from six
    /// characters after "ITR-" up to "CPC/", so "ITR-1 12/05/2014 CPC/..." gives "12/05/2014". The
    /// result is empty when neither label appears past position 0. In the ITR- case "CPC/" must
    /// follow, or Substring throws.
    /// </summary>
    private string GetDateofCommunication(string ocrdata)
    {
        string toFindStr = "Assistant Commissioner of Income Tax -CPC";
        toFindStr = toFindStr.ToUpper();
        // noOfNA is reset here although this method counts nothing, so calling it clears the count
        // left by GetAmounts.
        noOfNA = 0;
        string Filetext = ocrdata.ToUpper();
        int ind = Filetext.IndexOf(toFindStr);
        int Firstcol = 0;
        string CommunicationDate = "";
        if (ind > 0)
        {
            // Stepping back one character skips the separator before the label, so
            // GetLastBackSpace returns the start of the date token.
            ind = ind - 1;
            Firstcol = GetLastBackSpace(ind, Filetext);
            CommunicationDate = Filetext.Substring(Firstcol, ind - Firstcol).Trim();
        }
        else
        {
            toFindStr = "ITR-";
            if (Filetext.IndexOf(toFindStr) > 0)
            {
                ind = Filetext.IndexOf(toFindStr);
                Firstcol = Filetext.IndexOf("CPC/", ind);
                ind = ind + 6;
                CommunicationDate = Filetext.Substring(ind, Firstcol - ind).Trim();
            }
        }
        return CommunicationDate;
    }

    /// <summary>
    /// Same backward read as the first path of GetDateofCommunication, anchored on a fixed marker
    /// string instead. Returns empty when the marker is missing.
    /// </summary>
    private string GetDateof1431a(string ocrdata)
    {
        string toFindStr = "·ñÜæàæ";
        toFindStr = toFindStr.ToUpper();
        noOfNA = 0;
        string Filetext = ocrdata.ToUpper();
        int ind = Filetext.IndexOf(toFindStr);
        if (ind < 0) return "";
        ind = ind - 1;
        int Firstcol = GetLastBackSpace(ind, Filetext);
        string CommunicationDate = Filetext.Substring(Firstcol, ind - Firstcol).Trim();
        return CommunicationDate;
    }

    /// <summary>
    /// Returns the token just before the "OF 3   PAGE 2" footer in upper-cased text, or empty when
    /// the footer is missing. The footer's spacing must match exactly.
    /// </summary>
    private string GetBelvanex13999(string ocrdata)
    {
        string toFindStr = "of 3   Page 2";
        toFindStr = toFindStr.ToUpper();
        noOfNA = 0;
        string Filetext = ocrdata.ToUpper();
        int ind = Filetext.IndexOf(toFindStr);
        if (ind < 0) return "";
        ind = ind - 1;
        int Firstcol = GetLastBackSpace(ind, Filetext);
        string CommunicationDate = Filetext.Substring(Firstcol, ind - Firstcol).Trim();
        return CommunicationDate;
    }

    /// <summary>
    /// Returns the upper-cased text after the "OF 3   PAGE 2" footer, minus its first token, up to
    /// "ERROR CODE". "ERROR CODE" must follow, or the negative length makes Substring throw.
    /// </summary>
    private string GetReason1399(string ocrdata)
    {
        string toFindStr = "of 3   Page 2";
        toFindStr = toFindStr.ToUpper();
        noOfNA = 0;
        string Filetext = ocrdata.ToUpper();
        int ind = Filetext.IndexOf(toFindStr);
        if (ind < 0) return "";
        Filetext = Filetext.Substring(ind + toFindStr.Length).Trim();
        ind = 0;
        int Firstcol = GetNextBackSpace(ind, ref Filetext);
        Filetext = Filetext.Substring(Firstcol).Trim();
        ind = 0;
        Firstcol = Filetext.IndexOf("ERROR CODE");
        string CommunicationDate = Filetext.Substring(ind, Firstcol - ind).Trim();
        return CommunicationDate;
    }

    /// <summary>
    /// Maps OCR text to a short letter subject by testing phrases in a fixed order; the first
    /// phrase found wins over any later one that also occurs. Phrases are case-sensitive and must
    /// match the OCR spacing exactly, including triple spaces. The last four tests need the phrase
    /// past position 0. An empty result means no phrase matched.
    /// </summary>
    private string getSubject(string ocrdata)
    {
        string toFindStr = "Your Refund could not be issued 226";
        int ind = ocrdata.IndexOf(toFindStr);
        if (ind >= 0)
        {
            // The subject is everything after the phrase and one more character, trimmed.
            return ocrdata.Substring(ind + toFindStr.Length + 1).Trim();
        }
        else
        {

            toFindStr = "Validation of Permanent Account Number";
            ind = ocrdata.IndexOf(toFindStr);
            if (ind >= 0)
            {
                return "Validation of PAN";
            }
            else
            {
                toFindStr = "Matching of Tax Payments";
                ind = ocrdata.IndexOf(toFindStr);
                if (ind >= 0)
                {
                    return "Matching of Tax Claims";
                }
                else
                {
                    toFindStr = "Non - Receipt of ITR-V for AY";
                    ind = ocrdata.IndexOf(toFindStr);
                    if (ind >= 0) return toFindStr;
                    else
                    {
                        toFindStr = "Response sheet Attached";
                        ind = ocrdata.IndexOf(toFindStr);
                        if (ind >= 0) return toFindStr;
                        else
                        {
                            toFindStr = "Rejection   of   request   for   Rectification";
                            ind = ocrdata.IndexOf(toFindStr);
                            if (ind >= 0) return toFindStr;
                            else
                            {
                                toFindStr = "223Non-Receipt224 of ITR-V";
                                ind = ocrdata.IndexOf(toFindStr);
                                if (ind >= 0) return "Non-Receipt of ITR-V at CPC,Bangalore";

                                else
                                {
                                    toFindStr = "Non-Receipt224 of ITR V for PAN";
                                    ind = ocrdata.IndexOf(toFindStr);
                                    if (ind >= 0) return "Non-Receipt of ITR-V at CPC,Bangalore";

                                    else
                                    {
                                        toFindStr = "\"Non-Receipt\" of ITR-V for PAN";
                                        ind = ocrdata.IndexOf(toFindStr);
                                        if (ind >= 0) return "Non-Receipt of ITR-V at CPC,Bangalore";

                                        else
                                        {
                                            toFindStr = "Non-Receipt of ITR V for PAN";
                                            ind = ocrdata.IndexOf(toFindStr);
                                            if (ind >= 0) return "Non-Receipt of ITR-V at CPC,Bangalore";
                                            else
                                            {
                                                toFindStr = "Details of unmatched Tax Payment Claims";
                                                ind = ocrdata.IndexOf(toFindStr);
                                                if (ind >= 0) return "Details of unmatched Tax Payment Claims";
                                                else
                                                {
                                                    toFindStr = "Details of unmatched TDS Claims";
                                                    ind = ocrdata.IndexOf(toFindStr);
                                                    if (ind >= 0) return "Details of unmatched TDS Claims";
                                                    else
                                                    {
                                                        toFindStr = "Subject: Proposal for Rectification Under Section 226 154";
                                                        ind = ocrdata.IndexOf(toFindStr);
                                                        if (ind >= 0) return "Rectification Notice U/S 154";

                                                        else
                                                        {
                                                            toFindStr = "Notice   under   section   154   of   Income   Tax   Act";
                                                            ind = ocrdata.IndexOf(toFindStr);
                                                            if (ind >= 0) return "Notice for responding to Rectification Proposal";

                                                            else
                                                            {
                                                                toFindStr = "Intimation under section 245 of Income Tax Act";
                                                                ind = ocrdata.IndexOf(toFindStr);
                                                                if (ind >= 0) return "Intimation under section 245";

                                                                else
                                                                {
                                                                    toFindStr = "Reminder : Notice u/s 245 of Income Tax Act, 1961";
                                                                    ind = ocrdata.IndexOf(toFindStr);
                                                                    if (ind >= 0) return "Rem:Intimation under section 245";

                                                                    else
                                                                    {
                                                                        toFindStr = "Reminder: Notice u/s 245 of Income Tax Act, 1961";
                                                                        ind = ocrdata.IndexOf(toFindStr);
                                                                        if (ind >= 0) return "Rem:Intimation under section 245";

                                                                        else
                                                                        {
                                                                            toFindStr = "Subject: Demand Status at CPC as on";
                                                                            ind = ocrdata.IndexOf(toFindStr);
                                                                            if (ind >= 0) return "Demand Status at CPC";

                                                                            else
                                                                            {
                                                                                toFindStr = "reason through post for not rectifying the below error";
                                                                                ind = ocrdata.IndexOf(toFindStr);
                                                                                if (ind >= 0) return "Notice 139(9) Not Rectifying Error";

                                                                                else
                                                                                {
                                                                                    toFindStr = "Due to internal changes in CPC system, the communication reference number and the demand   identification number ('DIN') as per details below have undergone a change.";
                                                                                    ind = ocrdata.IndexOf(toFindStr);
                                                                                    if (ind >= 0) return "Change in CPC Ref No And DIN";

                                                                                    else
                                                                                    {
                                                                                        toFindStr = "Due to internal changes in CPC system, the communication reference number as per details below have   undergone a change";
                                                                                        ind = ocrdata.IndexOf(toFindStr);
                                                                                        if (ind >= 0) return "Change in CPC Ref No";

                                                                                        else if (ocrdata.IndexOf("INTIMATION U/S 16(1) OF THE WEALTH") > 0) return "Wealth Tax Intimation";

                                                                                        else if (ocrdata.IndexOf("Transfer of your return of income to jurisdictional Assessing officer - Reg.") > 0) return "Tranfer of Return to jurisdictional AO";

                                                                                        else if (ocrdata.IndexOf("Subject:   Reference to Intimation u/s 245 ") > 0) return "Intimation u/s 245";

                                                                                        else if (ocrdata.IndexOf("Bank account / Address") > 0) return "Bank account and Address verification";

                                                                                        else return "";
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Finds the CPC reference number in OCR text. The expected prefix comes from the year, so 2014
    /// gives "CPC/1415/", with "U" appended when the text contains RECTIFIED. If that prefix is
    /// absent, the years 2007 to 2019 are tried in order, with G3 added for G3 letters, and
    /// iAssyear switches to the year found. The number runs from the prefix to the first space from
    /// fifteen characters on, so it is at least fifteen long. If nothing matches, the bare prefix
    /// is returned. inAssYear must have four digits.
    /// </summary>
    private string getCPCNo(int inAssYear, out int iAssyear, string ocrdata, bool IsG3Letter)
    {
        string AssyearMid = "";
        iAssyear = inAssYear;
        AssyearMid = "CPC/" + iAssyear.ToString().Substring(2, 2) + Convert.ToString(iAssyear + 1).Substring(2, 2) + "/";
        if (ocrdata.IndexOf("RECTIFIED") >= 0) AssyearMid = AssyearMid + "U";
        if (AssyearMid == "") return AssyearMid;
        int ind = ocrdata.IndexOf(AssyearMid);
        if (ind < 0)
        {
            string G3 = "";
            if (IsG3Letter == true) G3 = "G3";
            // The fallback tests need the prefix past position 0. When G3 is required, ind still
            // points at the first plain prefix, which can come before the G3 one.
            if (ocrdata.IndexOf("CPC/0708/" + G3) > 0)
            {
                ind = ocrdata.IndexOf("CPC/0708/");
                iAssyear = 2007;
            }
            else if (ocrdata.IndexOf("CPC/0809/" + G3) > 0)
            {
                ind = ocrdata.IndexOf("CPC/0809/");
                iAssyear = 2008;
            }
            else if (ocrdata.IndexOf("CPC/0910/" + G3) > 0)
            {
                ind = ocrdata.IndexOf("CPC/0910/");
                iAssyear = 2009;
            }
            else if (ocrdata.IndexOf("CPC/1011/" + G3) > 0)
            {
                ind = ocrdata.IndexOf("CPC/1011/");
                iAssyear = 2010;
            }
            else if (ocrdata.IndexOf("CPC/1112/" + G3) > 0)
            {
                ind = ocrdata.IndexOf("CPC/1112/");
                iAssyear = 2011;
            }
            else if (ocrdata.IndexOf("CPC/1213/" + G3) > 0)
            {
                ind = ocrdata.IndexOf("CPC/1213/");
                iAssyear = 2012;
            }
            else if (ocrdata.IndexOf("CPC/1314/" + G3) > 0)
            {
                ind = ocrdata.IndexOf("CPC/1314/");
                iAssyear = 2013;
            }
            else if (ocrdata.IndexOf("CPC/1415/" + G3) > 0)
            {
                ind = ocrdata.IndexOf("CPC/1415/");
                iAssyear = 2014;
            }
            else if (ocrdata.IndexOf("CPC/1516/" + G3) > 0)
            {
                ind = ocrdata.IndexOf("CPC/1516/");
                iAssyear = 2015;
            }
            else if (ocrdata.IndexOf("CPC/1617/" + G3) > 0)
            {
                ind = ocrdata.IndexOf("CPC/1617/");
                iAssyear = 2016;
            }
            else if (ocrdata.IndexOf("CPC/1718/" + G3) > 0)
            {
                ind = ocrdata.IndexOf("CPC/1718/");
                iAssyear = 2017;
            }
            else if (ocrdata.IndexOf("CPC/1819/" + G3) > 0)
            {
                ind = ocrdata.IndexOf("CPC/1819/");
                iAssyear = 2018;
            }
            else if (ocrdata.IndexOf("CPC/1920/" + G3) > 0)
            {
                ind = ocrdata.IndexOf("CPC/1920/");
                iAssyear = 2019;
            }
            else
            {
                return AssyearMid;
            }
        }
        int lastind = GetNextBackSpace(ind + 14, ref ocrdata);
        string cpcno = ocrdata.Substring(ind, lastind - ind);
        return cpcno;
    }

    /// <summary>
    /// Left empty: the client onclick set in Page_Load navigates away and returns false.
    /// </summary>
    protected void BtnCancel_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Formats each data row; the cell indexes follow the grid's column layout. Cell 2 is the open
    /// link. Cells 3 and 7 are dates re-rendered as dd/MM/yyyy. Cell 8 is the letter type, with
    /// NotPicked shown bold and red. Cell 9 supplies the number passed to EnableButton and
    /// MarkArchive, and the other handlers read the same cell as the year. Moving a column means
    /// updating these indexes and the ones in the handlers.
    /// </summary>
    protected void GvDetail_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {

            e.Row.Cells[2].ToolTip = "Click here to view intimation";
            e.Row.Cells[2].Attributes.Add("class", "BLink");
            // Empty cells render as &nbsp;, which is stripped before the blank test; the date text
            // is parsed with the server culture.
            if (e.Row.Cells[3].Text.Trim().Replace("&nbsp;", "") != "")
            {
                e.Row.Cells[3].Text = Convert.ToDateTime(e.Row.Cells[3].Text).ToString("dd/MM/yyyy");
            }
            if (e.Row.Cells[7].Text.Trim().Replace("&nbsp;", "") != "")
            {
                e.Row.Cells[7].Text = Convert.ToDateTime(e.Row.Cells[7].Text).ToString("dd/MM/yyyy");
            }
            if (e.Row.Cells[8].Text.Trim() == "NotPicked")
            {
                e.Row.Cells[8].Text = "<b>" + e.Row.Cells[8].Text.Trim() + "</b>";
                e.Row.Cells[8].Style.Add(HtmlTextWriterStyle.Color, "red");
            }
            // The row click passes the row index and HdnSelectedRow to SelectRowClick. The server
            // button handlers later read a row index back from HdnSelectedRow.
            e.Row.Attributes.Add("onclick", "SelectRowClick(" + e.Row.RowIndex +
                ",this," + HdnSelectedRow.ClientID + ");GetScrollAmt();");

            // Cell 9 must hold an integer. In the template cells the checkbox is Controls[1], and
            // the link in cell 2 is its first control.
            int Inid = Convert.ToInt32(e.Row.Cells[9].Text);
            ((CheckBox)e.Row.Cells[12].Controls[1]).Attributes.Add("onClick", "EnableButton(" + Inid.ToString() + ")");
            ((CheckBox)e.Row.Cells[16].Controls[1]).Attributes.Add("onClick", "MarkArchive(" + Inid.ToString() + ")");
            ((LinkButton)e.Row.Cells[2].Controls[0]).Attributes.Add("onClick", "return GetScrollAmt();");
        }

    }

    /// <summary>
    /// Registers JsDateScript.js under the MstJS key, so repeated calls on one page include it only
    /// once.
    /// </summary>
    public void IncludeJs(Control ctrl)
    {
        if (!ctrl.Page.ClientScript.IsClientScriptIncludeRegistered("MstJS"))
        {
            ctrl.Page.ClientScript.RegisterClientScriptInclude("MstJS", ctrl.ResolveUrl("~/Master/JsDateScript.js"));
        }
    }

    /// <summary>
    /// Opens the letter behind the clicked row. The bytes come from the stored blob first, then the
    /// file in PData's year and client folder, then its TPROC-prefixed copy there, and for
    /// NotPicked rows the drop folder. If all of these fail, an alert is shown. The letter type
    /// then picks the viewer: a redirect for Non-Receipt of ITR-V, HTML for mail-based types, a
    /// dialog for eFiling reminders, and PDF for the rest. After a PDF is opened, the grid is
    /// rebound.
    /// </summary>
    protected void GvDetail_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        string Codeno = "";
        string ackCPCRef = "";
        int yr = 0;
        if (e.CommandName == "Select")
        {
            int index;


            // CommandArgument holds the row index on the current grid page.
            index = Convert.ToInt32(e.CommandArgument);
            GridViewRow row = GvDetail.Rows[index];

            Codeno = row.Cells[0].Text.ToString();
            ackCPCRef = row.Cells[10].Text.ToString().Replace("&nbsp;", "");
            // Cell 9 must hold the year as an integer. Cell 10 holds the reference, with &nbsp;
            // meaning none.
            yr = Convert.ToInt32(row.Cells[9].Text.ToString().Replace("&nbsp;", ""));

            Microsoft.Practices.EnterpriseLibrary.Data.Database database =
                new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
            DbCommand dbCommand = database.GetStoredProcCommand("usp_tax_Intimation143");
            database.AddInParameter(dbCommand, "@QryId", DbType.String, "OPENFILE");
            database.AddInParameter(dbCommand, "@ClientId", DbType.String, Codeno);
            database.AddInParameter(dbCommand, "@Assyear", DbType.Int32, yr);
            database.AddInParameter(dbCommand, "@CPCRefNo", DbType.String, ackCPCRef);
            DataSet ds = new DataSet();
            ds = database.ExecuteDataSet(dbCommand);

            byte[] arrFile = null;
            // OPENFILE must return at least one row, because Rows[0] is read directly.
            if (ds.Tables[0].Rows[0]["Int143Data"] != DBNull.Value)
            {
                arrFile = (byte[])ds.Tables[0].Rows[0]["Int143Data"];
            }
            else
            {
                if (File.Exists(Server.MapPath("~\\PData\\CompuTax\\" + yr + "\\" + Codeno + "\\"
                        + ds.Tables[0].Rows[0]["FlName"].ToString())))
                {
                    arrFile = File.ReadAllBytes(Server.MapPath("~\\PData\\CompuTax\\" + yr
                        + "\\" + Codeno + "\\" + ds.Tables[0].Rows[0]["FlName"].ToString()));
                }
                else
                    if (File.Exists(Server.MapPath("~\\PData\\CompuTax\\" + yr + "\\" + Codeno + "\\TPROC"
                        + ds.Tables[0].Rows[0]["FlName"].ToString())))
                    {
                        arrFile = File.ReadAllBytes(Server.MapPath("~\\PData\\CompuTax\\" + yr
                                + "\\" + Codeno + "\\TPROC"
                            + ds.Tables[0].Rows[0]["FlName"].ToString()));
                    }
                    else
                    {
                        if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "NotPicked"
                            && File.Exists(Server.MapPath("~\\Intimation\\"
                                + ds.Tables[0].Rows[0]["FlName"].ToString())))
                        {
                            arrFile = File.ReadAllBytes(Server.MapPath("~\\Intimation\\"
                                + ds.Tables[0].Rows[0]["FlName"].ToString()));
                        }
                        else
                        {

                            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1"
                                , "alert('File Not found.');", true);
                            return;
                        }
                    }
            }
            // Non-Receipt letters are handed over in session and shown by RTF.aspx;
            // Response.Redirect ends the request.
            if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Non-Receipt of ITR-V")
            {
                Session["sIndData"] = arrFile;
                Response.Redirect("RTF.aspx?Int143=1");
                return;
            }
            else

                //#SCRTS-5764
                if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Claim of Refund in your ITR" ||
                ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Compliance-eFiling of ITR" ||
                ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "E-Sahyog Letter" ||
                ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Re-verification E-Sahyog" ||
                ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "APPEAL U/S DTDRS2016" ||
                ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "High Value Cash transactions" ||
                ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Cash Transactions made during Demonetisation")
            {
                // Mail-derived types hold HTML body bytes. These go to the client helper as base64
                // with a .htm extension, or RTF.aspx is opened when objCOUtil is undefined.
                string GJurn = Convert.ToBase64String(arrFile);
                string ext = ".htm";
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1",
                    "if (objCOUtil== undefined) window.open('RTF.aspx'); else objCOUtil.OpenFile('" + GJurn + "','" + ext + "' );", true);
                return;
            }

            else

                //#SCRTS-5767
                if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Reminder for eFiling of ITR")
                { 

                    // The stored reminder HTML is kept in a hidden field as base64. Its form mid
                    // and message id are cut out into hidden fields; for example, '...?mid=42"
                    // method="post"' gives hdnmid "42". Both markers must be present, or Substring
                    // throws.
                    string base64Converted128base = Convert.ToBase64String(arrFile);
                    hdnbtstr.Value = base64Converted128base;
                    string GJurn = System.Text.Encoding.ASCII.GetString(arrFile);


                    int idx = GJurn.IndexOf("mid=") + "mid=".Length;
                    int lx = GJurn.IndexOf("\" method=\"post\"");
                    string sid = GJurn.Substring(idx, lx - idx);
                    hdnmid.Value = sid;

                    idx = GJurn.IndexOf("<input type=\"hidden\" name=\"response.messageId\" value=\"") + 
                        "<input type=\"hidden\" name=\"response.messageId\" value=\"".Length;
                    lx = GJurn.IndexOf("\" />", idx);
                    string messageId = GJurn.Substring(idx, lx - idx);
                    hdnmessid.Value = messageId;

                    HdnRowid.Value = ds.Tables[0].Rows[0]["RowId"].ToString().Trim();
                    HdnCodeno.Value = Codeno;
                    Hdnyear.Value = yr.ToString();

                    // Shows the overlay over the whole page and places DivReminder near the
                    // horizontal centre, a seventh of the page height from the top.
                    string aa = "$(dvDisable).css({'display' : 'inline','top':0,'left':0,'width':document.body.clientWidth,'height': document.body.clientHeight});$(DivReminder).css({'display' : '','top' : document.body.clientHeight/7,'left' : (document.body.clientWidth / 2)-250 });";

                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", aa, true);
                    return;
                }

            // belvanex from the row is used as the PDF user password, converted to ASCII bytes.
            string belvanex = ds.Tables[0].Rows[0]["belvanex"].ToString();
            MemoryStream msTemp = new MemoryStream();
            try
            {
                byte[] userPassword = System.Text.Encoding.ASCII.GetBytes(belvanex);
                try
                {
                    PdfReader firstPaymentReader = null;
                    // Some types are opened without a password. These are Non-Receipt at CPC
                    // letters, Appreciation Letters, Amount Outstanding Reminders, and 143(1)(a)
                    // intimations whose reference is blank or contains G22 past position 0. All
                    // other types are opened with belvanex.
                    if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim().Equals("Non-Receipt of ITR-V at CPC,Bangalore"))
                    {
                        firstPaymentReader = new PdfReader(arrFile);

                    }
                    else
                        if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Appreciation Letter")
                        {
                            firstPaymentReader = new PdfReader(arrFile);

                        }
                        else
                            if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Amount Outstanding Reminder")
                            {
                                firstPaymentReader = new PdfReader(arrFile);

                            }
                            else
                            {
                                if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Intimation u/s 143(1)(a)"
                                    && 
                                    (ds.Tables[0].Rows[0]["CPCRefNo"].ToString() == "" || 
                                    ds.Tables[0].Rows[0]["CPCRefNo"].ToString().IndexOf("G22") > 0 ))
                                {

                                    firstPaymentReader = new PdfReader(arrFile);
                                }
                                else
                                {
                                    firstPaymentReader = new PdfReader(arrFile, userPassword);

                                }
                            }

                    string GJurn = "";
                    // Session sIndData first holds the original bytes. For password-protected
                    // types it is replaced below by the rewritten copy, so the session copy
                    // matches what is sent to the client.
                    Session["sIndData"] = arrFile;
                    if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Appreciation Letter")
                    {
                        GJurn = Convert.ToBase64String(arrFile);
                    }
                    else
                        if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Amount Outstanding Reminder")
                        {
                            GJurn = Convert.ToBase64String(arrFile);
                        }
                        else
                        {
                            if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Intimation u/s 143(1)(a)"
                                    &&
                                    (ds.Tables[0].Rows[0]["CPCRefNo"].ToString() == "" ||
                                    ds.Tables[0].Rows[0]["CPCRefNo"].ToString().IndexOf("G22") > 0 ))
                            {
                                GJurn = Convert.ToBase64String(arrFile);
                            }
                            else
                            {
                                // Password-protected letters are rewritten by PdfEncryptor with
                                // null user and owner passwords, allowing only printing and
                                // copying. The copy sent to the browser therefore opens without
                                // belvanex.
                                iTextSharp.text.pdf.PdfEncryptor.Encrypt(firstPaymentReader, msTemp, true, null, null,
                                    iTextSharp.text.pdf.PdfWriter.ALLOW_PRINTING | iTextSharp.text.pdf.PdfWriter.ALLOW_COPY);
                                byte[] arrTr = msTemp.ToArray();
                                Session["sIndData"] = arrTr;
                                GJurn = Convert.ToBase64String(arrTr);
                            }
                        }
                    string ext = ".pdf";
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1",
                        "CheckActiveX(); if ($('#hdnCheckAX').val()=='false') window.open('RTF.aspx?Int143pdf=Y'); else objCOUtil.OpenFile('" + GJurn + "','" + ext + "' );", true);
                    msTemp.Close();
                }
                catch
                {
                    // A wrong password or an unreadable PDF ends here with an alert; the grid is
                    // still rebound below.
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1"
                        , "alert('Unable to open the file.');", true);
                }
                if (TxtSearch.Text.Trim() != "")
                    FillData(Convert.ToInt32(DdlAssYear.SelectedValue), true);
                else
                    FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
            }
            finally
            {
                // msTemp is disposed on every path, including when the PDF could not be read.
                if (msTemp != null) msTemp.Dispose();
            }
        }
    }
    protected void BtnUnProcess_Click(object sender, EventArgs e)
    {
        Showunprocessed();
    }
    /// <summary>
    /// Opens MsgIntimation.aspx in a modal dialog when the page loads on the client.
    /// </summary>
    private void Showunprocessed()
    {
        ScriptManager.RegisterStartupScript(this, this.GetType(), "js2",
            "window.showModalDialog(\"MsgIntimation.aspx\",'Intimation','width=300 height=400 menubar=no toolbar=no');",
            true);
    }
    protected void LnkCodeno_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 0;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
        LblSortcol.Text = "Sorted on Column: Codeno";
    }
    protected void Lnkname_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 1;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
        LblSortcol.Text = "Sorted on Column: Name";
    }
    protected void LnkPan_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 2;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
        LblSortcol.Text = "Sorted on Column: PAN";
    }
    protected void LnkDate_Click(object sender, EventArgs e)
    {
        // Date is option 3, sent as @sortcol 4.
        Rdoopt.SelectedIndex = 3;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
        LblSortcol.Text = "Sorted on Column: Date";
    }
    /// <summary>
    /// Reads up to twenty amounts that stand before FindText in the upper-cased text, walking back
    /// one space-separated token at a time; amounts[0] is the token nearest the label. Example:
    /// "... X 10 N/A 30 TOTAL" gives 30, then 0 for N/A (noOfNA becomes 1), then 10. A missing
    /// label returns twenty zeros. Otherwise at least twenty tokens must precede the label;
    /// reaching the start of the text makes the next Substring call throw.
    /// </summary>
    private double[] GetAmounts(string Filetext, string FindText)
    {
        FindText = FindText.ToUpper();
        noOfNA = 0;
        double[] amounts = new double[20];
        string ocrdata = Filetext.ToUpper();
        int ind = ocrdata.IndexOf(FindText);
        if (ind < 0) return amounts;
        ind = ind - 1;
        int Firstcol = 0;
        for (int i = 0; i < amounts.Length; i++)
        {
            Firstcol = GetLastBackSpace(ind, ocrdata);
            if (ocrdata.Substring(Firstcol, ind - Firstcol).Trim() == "N/A")
            {
                noOfNA = noOfNA + 1;
            }
            // TryParse sets the slot to 0 when the token is not a number.
            double.TryParse(ocrdata.Substring(Firstcol, ind - Firstcol), out amounts[i]);
            ind = Firstcol - 1;
        }
        return amounts;
    }
    /// <summary>
    /// Same backward read of twenty tokens as GetAmounts, with the same noOfNA counting and the
    /// same need for twenty tokens before the label.
    /// </summary>
    private double[] GetAmounts4Rect(string Filetext, string FindText)
    {
        FindText = FindText.ToUpper();
        noOfNA = 0;
        double[] amounts = new double[20];
        string ocrdata = Filetext.ToUpper();
        int ind = ocrdata.IndexOf(FindText);
        if (ind < 0) return amounts;
        ind = ind - 1;
        int Firstcol = 0;
        for (int i = 0; i < amounts.Length; i++)
        {
            Firstcol = GetLastBackSpace(ind, ocrdata);
            if (ocrdata.Substring(Firstcol, ind - Firstcol).Trim() == "N/A")
            {
                noOfNA = noOfNA + 1;
            }
            double.TryParse(ocrdata.Substring(Firstcol, ind - Firstcol), out amounts[i]);
            ind = Firstcol - 1;
        }
        return amounts;
    }
    /// <summary>
    /// Reads the figure after "NET AMOUNT REFUNDABLE" into amounts[0], and the figure after the
    /// next "NET AMOUNT PAYABLE" into amounts[1]; the other slots stay 0. The labels are matched as
    /// given, so _sContact must already be upper-case. Example: "NET AMOUNT REFUNDABLE 1200 NET
    /// AMOUNT PAYABLE 0 X" gives 1200 and 0. A missing refundable label returns all zeros.
    /// </summary>
    private double[] Get2012ItrAmounts(string _sContact, int formno)
    {
        string FindText = "NET AMOUNT REFUNDABLE";

        double[] amounts = new double[20];

        int ind = _sContact.IndexOf(FindText);
        if (ind < 0) return amounts;

        _sContact = _sContact.Substring(ind + FindText.Length).Trim();

        ind = 0;
        int Firstcol = 0;
        Firstcol = GetNextBackSpace(ind, ref _sContact);

        double.TryParse(_sContact.Substring(ind, Firstcol - ind), out amounts[0]);
        _sContact = _sContact.Substring(Firstcol);

        FindText = "NET AMOUNT PAYABLE";
        ind = _sContact.IndexOf(FindText);
        _sContact = _sContact.Substring(ind + FindText.Length).Trim();

        ind = 0;
        Firstcol = GetNextBackSpace(ind, ref _sContact);
        double.TryParse(_sContact.Substring(ind, Firstcol - ind), out amounts[1]);

        return amounts;
    }
    /// <summary>
    /// Reads twenty amounts that follow a label in the upper-cased text, one space-separated token
    /// at a time. formno 6 uses a second label, and formno 1 falls back to a third label when the
    /// first is missing. Without a label, all twenty slots are 0. The text must continue past the
    /// twentieth token, or GetNextBackSpace throws.
    /// </summary>
    private double[] GetItr1Amounts(string Filetext, int formno)
    {
        string FindText = "Q212 Aczd t¤Sy_`    f¥ t¤bi¨ t¤§kx";
        if (formno == 6)
        {
            FindText = "Bb212r Qz y`ya    ydcx¨l_ qs¨     dxj";
        }

        FindText = FindText.ToUpper();
        double[] amounts = new double[20];
        string ocrdata = Filetext.ToUpper();

        int ind = ocrdata.IndexOf(FindText);

        if (ind < 0 && formno == 1)
        {
            FindText = "·ð ¥ÏèÙ â´»ç207æÌ    Â230æ â´ÎÖü â´!Øæ";
            FindText = FindText.ToUpper();
            ind = ocrdata.IndexOf(FindText);
        }

        if (ind < 0)
        {
            return amounts;
        }

        ocrdata = ocrdata.Substring(ind + FindText.Length).Trim();

        ind = 0;
        int Firstcol = 0;
        for (int i = 0; i < amounts.Length; i++)
        {
            Firstcol = GetNextBackSpace(ind, ref ocrdata);
            double.TryParse(ocrdata.Substring(ind, Firstcol - ind), out amounts[i]);
            ocrdata = ocrdata.Substring(Firstcol);
        }
        return amounts;
    }
    /// <summary>
    /// Reads up to ten amounts after FindText, one token at a time, stopping once fewer than two
    /// characters remain; slots ten to nineteen stay 0. While two or more characters remain, a
    /// space must follow the next token, or GetNextBackSpace throws.
    /// </summary>
    private double[] GetItr4SRectAmounts(string Filetext, string FindText)
    {
        FindText = FindText.ToUpper();
        double[] amounts = new double[20];
        string ocrdata = Filetext.ToUpper();
        int ind = ocrdata.IndexOf(FindText);
        if (ind < 0) return amounts;

        ocrdata = ocrdata.Substring(ind + FindText.Length).Trim();
        ind = 0;
        int Firstcol = 0;
        for (int i = 0; i < 10; i++)
        {
            Firstcol = 0;
            if (ocrdata.Trim().Length > 1)
                Firstcol = GetNextBackSpace(ind, ref ocrdata);

            if (Firstcol <= 0) break;
            double.TryParse(ocrdata.Substring(ind, Firstcol - ind), out amounts[i]);
            ocrdata = ocrdata.Substring(Firstcol);
        }
        return amounts;
    }


    /// <summary>
    /// Returns the start index of the last word ending before FromIndex, skipping trailing spaces.
    /// Example: "A 12 B" with FromIndex 4 trims to "A 12" and returns 2, the start of "12". Returns
    /// 0 when no space comes before. FromIndex must lie within the string.
    /// </summary>
    private int GetLastBackSpace(int FromIndex, string _sContact)
    {
        _sContact = _sContact.Substring(0, FromIndex).TrimEnd();
        int Firstcol = _sContact.Length;
        Firstcol = Firstcol - 1;
        for (; Firstcol >= 0; Firstcol--)
        {
            if (_sContact.Substring(Firstcol, 1).Equals(" "))
                break;
        }
        return Firstcol + 1;
    }
    /// <summary>
    /// Trims the caller's string through ref, then returns the index of the first space after
    /// FromIndex, checking from FromIndex plus one. Example: "12 34" with FromIndex 0 returns 2.
    /// With no space after FromIndex the scan runs past the end and Substring throws.
    /// </summary>
    private int GetNextBackSpace(int FromIndex, ref string _sContact)
    {
        _sContact = _sContact.Trim();
        int Firstcol = FromIndex;
        do
        {
            Firstcol = Firstcol + 1;
        } while (_sContact.Substring(Firstcol, 1) != " ");
        return Firstcol;
    }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        // Check Date is option 7, sent as @sortcol 8.
        Rdoopt.SelectedIndex = 7;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
        LblSortcol.Text = "Sorted on Column: Check Date";
    }
    protected void LnkDiff_Click(object sender, EventArgs e)
    {
        // Diff is option 6, sent as @sortcol 7.
        Rdoopt.SelectedIndex = 6;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
        LblSortcol.Text = "Sorted on Column: Diff";
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        // ITR is option 8, sent as @sortcol 9.
        Rdoopt.SelectedIndex = 8;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
        LblSortcol.Text = "Sorted on Column: ITR";
    }
    protected void Rdoopt_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A change in either sort list rebinds without the search string.
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }

    protected void Rdoopt2_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }

    protected void BtnSearch_Click(object sender, EventArgs e)
    {
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    protected void LnkClaim_Click(object sender, EventArgs e)
    {
        // Claim is option 4 (@sortcol 5). This and the sort links that follow leave LblSortcol as
        // it was.
        Rdoopt.SelectedIndex = 4;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    protected void LnkAllow_Click(object sender, EventArgs e)
    {
        // Allow is option 5, sent as @sortcol 6.
        Rdoopt.SelectedIndex = 5;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    protected void LnkActionYesNo_Click(object sender, EventArgs e)
    {
        // Action yes/no is option 9, sent as @sortcol 10.
        Rdoopt.SelectedIndex = 9;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    protected void LnkActionDt_Click(object sender, EventArgs e)
    {
        // Action date is option 10, sent as @sortcol 11.
        Rdoopt.SelectedIndex = 10;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    protected void Lnkremark_Click(object sender, EventArgs e)
    {
        // Remark is option 11, sent as @sortcol 12.
        Rdoopt.SelectedIndex = 11;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    protected void LnkCO_Home_Click(object sender, EventArgs e)
    {
        // Leaves for the switchboard without saving the filter state, so a later visit starts from
        // the defaults.
        Response.Redirect("../Forms/frmSwitchBoard.aspx");
    }

    protected void LnkTax_Click(object sender, EventArgs e)
    {

        // Sets the tax session, then opens party selection with the computation form as its target
        // and this page as the exit form.
        SetTaxsession();
        Response.Redirect("../Forms/FrmSelectParty.aspx?FormName=" + "~/Tax/frmComputation.aspx"
            + "&ExitForm=" + "../OfficeAssistance/Intimation143.aspx");

    }
    protected void BtnRect_Click(object sender, EventArgs e)
    {
        // Opens the rectification form for the selected row, with session values set in a fixed
        // order. The client code comes first, then SetTaxsession for the year, then GetNameAddID
        // and IsRetFile, which both read the code and year from session. It continues only for a
        // filed, unrevised return; otherwise an alert is shown. The reference from cell 10 is
        // passed on encrypted through frn.FQSEncrypt.
        if (HdnSelectedRow.Value == "") return;
        string Acknno = "";
        // HdnSelectedRow holds the row index on the current grid page.
        Session["Tcodeno"] = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        Session["RefCode"] = Session["Tcodeno"].ToString();
        Acknno = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[10].Text;
        Session["MinorId"] = "0";
        Session["DtCol"] = true;
        Session["TFRPRDT"] = System.DateTime.Now;
        Acknno = Acknno.Replace("&nbsp;", "");
        Session["RetFile"] = "";
        SetTaxsession();
        // Session keys are case-insensitive, so the TCodeNo that GetNameAddID and IsRetFile read
        // finds the Tcodeno value set here.
        GetNameAddID();
        if (!IsRetFile())
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsReturnopen"
                , "alert('Please check, Return is not in lock mode, Return Filling entry not found.');", true);
            return;
        }
        Session["IntToRect"] = "OK";
        Response.Redirect("~/Tax/NT7GTRT/FrmRectification154.aspx?cpcno=" + frn.FQSEncrypt(Acknno.Trim()));
    }

    /// <summary>
    /// Stores the page's filter, sort, page and scroll state under the session id. setAsOldStatus
    /// restores it when the tax pages send the user back with FromTax=1. Empty date boxes are saved
    /// as empty strings.
    /// </summary>
    private void SaveInfoInDb()
    {
        Microsoft.Practices.EnterpriseLibrary.Data.Database database =
            new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand dbCommand = database.GetStoredProcCommand("usp_IntimationLastPageStatus");
        database.AddInParameter(dbCommand, "@QryType", DbType.String, "Save");
        database.AddInParameter(dbCommand, "@Sessionid", DbType.String, Session.SessionID);
        database.AddInParameter(dbCommand, "@AssYear", DbType.Int32, Convert.ToInt32(DdlAssYear.SelectedValue));
        database.AddInParameter(dbCommand, "@SearchStr", DbType.String, TxtSearch.Text.Trim());
        database.AddInParameter(dbCommand, "@FirstSort", DbType.String, Rdoopt.SelectedIndex);
        database.AddInParameter(dbCommand, "@SecSort", DbType.String, Rdoopt2.SelectedIndex);
        database.AddInParameter(dbCommand, "@DateFilterCriteria", DbType.String, Convert.ToInt32(RdoDate.SelectedValue));
        if (TxtFrom.Text.Trim() != "")
        {
            database.AddInParameter(dbCommand, "@DateFrom", DbType.String, frn.getDateInBox(TxtFrom));
        }
        else
        {
            database.AddInParameter(dbCommand, "@DateFrom", DbType.String, "");
        }
        if (TxtTo.Text.Trim() != "")
        {
            database.AddInParameter(dbCommand, "@DateTo", DbType.String, frn.getDateInBox(TxtTo));
        }
        else
        {
            database.AddInParameter(dbCommand, "@DateTo", DbType.String, "");
        }
        database.AddInParameter(dbCommand, "@ItrType", DbType.String, DDLItrTypes.SelectedValue);
        database.AddInParameter(dbCommand, "@Action", DbType.Int32, DDLAction.SelectedValue);
        database.AddInParameter(dbCommand, "@PageIndex", DbType.String, GvDetail.PageIndex);
        database.AddInParameter(dbCommand, "@ScrollAmt", DbType.String, HdnScrollAmount.Value);
        database.AddInParameter(dbCommand, "@ScrollLeft", DbType.String, HdnScrollLeft.Value);
        database.ExecuteNonQuery(dbCommand);
    }
    private void SetTaxsession()
    {
        // Prepares the session for the tax pages. The assessment year comes from the year list.
        // With all years (0) selected, it comes from cell 9 of the selected row, falling back to
        // 2014 when no row is selected or the cell is not a number. FinancialYear, the salary
        // connection string and the licence year are then derived.
        Session["Soft"] = "TAX";
        if (DdlAssYear.SelectedValue == "0")
        {
            try
            {
                Session["AssYear"] = Convert.ToInt32(GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[9].Text.ToString().Replace("&nbsp;", ""));
            }
            catch
            {
                Session["AssYear"] = "2014";
            }
        }
        else
        {
            Session["AssYear"] = DdlAssYear.SelectedValue;
        }
        // Arithmetic runs before concatenation, so AssYear 2014 gives 2013 and then "2013-2014".
        Session["FinancialYear"] = Convert.ToInt32(Session["AssYear"].ToString()) - 1 + "-" + Session["AssYear"].ToString();
        Session["Software"] = "COMPUTAX";

        Session["SwRights"] = CalriMex.UserPermission.GetSwRightString(1, Convert.ToInt32(Session["UserId"]));
        // TaxUserId is -1 only when Log_Sys is present and false; a missing Log_Sys uses the
        // logged-in UserId.
        if (Session["Log_Sys"] != null && !Convert.ToBoolean(Session["Log_Sys"]))
        {
            Session["TaxUserId"] = -1;
        }
        else
        {
            Session["TaxUserId"] = Session["UserId"];
        }


        Session["ConDBSal"] = new CalriMex.Function.Function().GetDatabaseString(1, Convert.ToInt32(Session["AssYear"].ToString()));
        Session["LicUpTo"] = CalriMex.UserPermission.getInstalledSwYear(1) + 1;
    }
    private void GetNameAddID()
    {
        // Loads nameid, addid and addtype for the year from GetRetFillingDate, using "0", "0" and
        // "7" when no row exists. It then reads the client record array and copies fixed positions
        // into session: 4 nameid, 25 TStatus, 9 CName, 21 SEX, 22 DOB and 28 PANNO. A blank SEX
        // defaults to "M", and an unparseable DOB is stored as null.
        object[] cliRecords = new object[100];

        // Year range string; for example, AssYear 2014 gives "2014-2015".
        string yr = Session["AssYear"].ToString() + "-" + Convert.ToString(Convert.ToInt64(Session["AssYear"].ToString()) + 1);
        CalriMex.Function.GF gf = new CalriMex.Function.GF();
        DataSet myDs = (DataSet)gf.ExecuteSP(GF.RetType.withParam,
            "GetRetFillingDate", "@ClientId~@rettype~@AYEAR", new object[] { DbType.String, 
            Session["TCodeNo"].ToString(), 0, DbType.Int32, 4, 0, DbType.String,yr,0});

        if (myDs.Tables[0].Rows.Count > 0)
        {
            Session["nameid"] = myDs.Tables[0].Rows[0]["nameid"].ToString();
            Session["addid"] = myDs.Tables[0].Rows[0]["addid"].ToString();
            Session["addtype"] = myDs.Tables[0].Rows[0]["addtype"].ToString();
        }
        else
        {
            Session["nameid"] = "0";
            Session["addid"] = "0";
            Session["addtype"] = "7";
        }
        cliRecords = Co.GetClientDetail("Name", Session["Tcodeno"].ToString(), Convert.ToInt32(Session["nameid"].ToString()));
        Session["nameid"] = Convert.ToInt32(cliRecords[4]);
        Session["TStatus"] = Convert.ToInt32(cliRecords[25]);
        Session["RStatus"] = "Y";
        Session["CName"] = cliRecords[9].ToString();
        Session["SEX"] = cliRecords[21].ToString();
        if (cliRecords[21].ToString() == "") Session["SEX"] = "M";
        DateTime _Dt;
        if (!DateTime.TryParse(cliRecords[22].ToString(), out _Dt))
        {
            Session["DOB"] = null;
        }
        else
        {
            Session["DOB"] = cliRecords[22].ToString();
        }
        Session["PANNO"] = cliRecords[28].ToString();

    }

    private bool IsRetFile()
    {
        // Returns true only for a filed return that is not marked revised. In that case RetFile is
        // set to "T" and TFRPRDT to the filing date. When there is no row, or Revised reads
        // "True", RetFile is set to "F".
        string yr = Session["AssYear"].ToString() + "-" + Convert.ToString(Convert.ToInt64(Session["AssYear"].ToString()) + 1);
        CalriMex.Function.GF gf = new CalriMex.Function.GF();
        DataSet myDs = (DataSet)gf.ExecuteSP(GF.RetType.withParam,
            "GetRetFillingDate", "@ClientId~@rettype~@AYEAR", new object[] { DbType.String, 
            Session["TCodeNo"].ToString(), 0, DbType.Int32, 1, 0, DbType.String,yr,0});


        DataTable dataTable = myDs.Tables[0];
        if (dataTable.Rows.Count > 0)
        {
            if (dataTable.Rows[0]["Revised"].ToString() == "True")
            {
                Session["RetFile"] = "F";
                return false;
            }
            else
            {
                Session["RetFile"] = "T";
                Session["TFRPRDT"] = Convert.ToDateTime(dataTable.Rows[0]["FilingDate"]);
                return true;
            }
        }
        else
        {
            Session["RetFile"] = "F";
            return false;
        }
    }
    protected void BtnDeptL_Click(object sender, EventArgs e)
    {
        // Opens departmental letters for the selected row. The year comes from cell 9,
        // FinancialYear is derived as in SetTaxsession, and the exit form brings the user back to
        // this page.
        if (HdnSelectedRow.Value == "") return;

        string sAssYear = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[9].Text;
        Session["AssYear"] = sAssYear;
        Session["FinancialYear"] = Convert.ToInt32(sAssYear) - 1 + "-" + sAssYear;
        Session["SoftNo"] = 1;
        Session["DLExitForm"] = "../Master/OfficeAssistance/Intimation143.aspx";
        string cd = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        Session["DLTabIndex"] = 7;
        Response.Redirect("~/DepartmentalLetter/DefaultDL.aspx?CodeNo=" + cd.Trim() + "&Soft=1");
    }
    protected void BtnComputation_Click(object sender, EventArgs e)
    {
        // Opens the tax home page for the selected client. SaveInfoInDb runs before leaving, so
        // the return with FromTax=1 can restore the filters. Cookies carry the software id and
        // client code. IntToRect and IntPage are set, and any later postback here removes them.
        if (HdnSelectedRow.Value == "")
            return;
        Session["Tcodeno"] = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        Session["RefCode"] = Session["Tcodeno"].ToString();
        Session["MinorId"] = "0";
        Session["DtCol"] = true;
        Session["TFRPRDT"] = System.DateTime.Now;
        SaveInfoInDb();
        SetTaxsession();
        Session["IntToRect"] = "OK";
        Session["IntPage"] = "0";
        Response.Cookies["ck_swID"].Value = "1";
        Response.Cookies["ck_code"].Value = Session["Tcodeno"].ToString();
        Response.Redirect("~/Tax/TaxHomeV2.aspx?swId=1&CodeNo=" + Session["Tcodeno"].ToString() + "&RefCodeNo=" +
            Session["Tcodeno"].ToString() + "&YearId=" + Session["AssYear"].ToString() + "&PeriodId=" + "&optionId=1");
    }

    protected void BtnReport_Click(object sender, EventArgs e)
    {
        // Builds the RTF report; all years (0) fetches and labels the report as 2014. The sort
        // name follows the first sort option. selectDate is "<date column>~<from>~<to>~Sort by:
        // <name>". When the dates are not both filled it becomes, for example, "~~~Sort by: PAN".
        // Any exception shows an alert.
        DataSet ds;
        if (DdlAssYear.SelectedValue == "0")
        {
            ds = FillDataForReport(2014);
        }
        else
        {
            ds = FillDataForReport(Convert.ToInt32(DdlAssYear.SelectedValue));
        }

        try
        {
            bool landscape = false;
            int AssY = 0;
            if (DdlAssYear.SelectedValue == "0")
            {
                AssY = 2014;
            }
            else
            {
                AssY = Convert.ToInt16(DdlAssYear.SelectedValue.ToString());
            }

            string sortOpt = "";
            if (Rdoopt.SelectedIndex == 0)
            {
                sortOpt = "CodeNo";
            }
            else if (Rdoopt.SelectedIndex == 1)
            {
                sortOpt = "Name";
            }
            else if (Rdoopt.SelectedIndex == 2)
            {
                sortOpt = "PAN";
            }
            else if (Rdoopt.SelectedIndex == 3)
            {
                sortOpt = "ImportDate";
            }
            else if (Rdoopt.SelectedIndex == 4)
            {
                sortOpt = "Claim";
            }
            else if (Rdoopt.SelectedIndex == 5)
            {
                sortOpt = "Allow";
            }
            else if (Rdoopt.SelectedIndex == 6)
            {
                sortOpt = "Diff.";
            }
            else if (Rdoopt.SelectedIndex == 7)
            {
                sortOpt = "CheckDate.";
            }
            else if (Rdoopt.SelectedIndex == 8)
            {
                sortOpt = "ITR.";
            }
            else if (Rdoopt.SelectedIndex == 9)
            {
                sortOpt = "Action(Y/N).";
            }
            else if (Rdoopt.SelectedIndex == 10)
            {
                sortOpt = "Action Date";
            }
            else if (Rdoopt.SelectedIndex == 11)
            {
                sortOpt = "Remark";
            }
            sortOpt = "Sort by: " + sortOpt;
            short cols = 0;

            string selectDate = "~~";

            if (TxtFrom.Text.Trim() != "" && TxtTo.Text.Trim() != "")
            {
                // The From date goes through frn.getDateInBox, while the To date is passed as
                // typed.
                selectDate = RdoDate.SelectedValue.ToString() + "~" + frn.getDateInBox(TxtFrom) + "~" + TxtTo.Text;
            }
            selectDate = selectDate + "~" + sortOpt;
            string docName = "clt.rtf";
            string Fname;
            MasterReporting.clstaxprint objrep = new MasterReporting.clstaxprint();
            // The value returned by Print_Intimation143Rep is handed to displayReport as retVal.
            Fname = objrep.Print_Intimation143Rep(Server.MapPath(".\\WordReport") + "\\" + docName, 0
                , selectDate, cols, landscape, AssY, ds, DDLItrTypes.SelectedItem.Text, DDLAction.SelectedItem.Text);
            displayReport(this.Page, Fname);
        }
        catch (Exception)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1"
                , "alert('Unable to generate the report.');", true);
        }
    }
    public void displayReport(System.Web.UI.Page Pg, string retVal)
    {
        // Delivers the report to the client. If hdnCheckAX exists and holds "true", the value goes
        // into HdnStrRTF. Then, on a page without a ScriptManager, a Preview_RTF function is
        // registered; otherwise print_Intimation1 is called. If hdnCheckAX is not "true", the
        // value goes into session and RTF.aspx opens in a new window. With intRTFPrint at 0, the
        // preview script is chosen over the print script.
        int intRTFPrint = 0;
        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
            if (ScriptManager.GetCurrent(Pg) == null)//Indicates that the page is created by Java Page
            {
                if (intRTFPrint > 0)
                {
                    Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," +
                    intRTFPrint + "); document.getElementById('HdnStrRTF').value = '';}}", true);
                }
                else
                {
                    Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}", true);
                }
            }
            else
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID, "print_Intimation1();", true);
            }
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;
            if (ScriptManager.GetCurrent(Pg) == null)
            {//Indicates that the page is created by Java Page
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", "function Preview_RTF(){window.open('RTF.aspx');}", true);
            }
            else
            {
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", "window.open('RTF.aspx');", true);
            }
        }
    }

    private void UpDateOldStatus(bool is4s)
    {
        // Sets a stage flag through the procedure: is4s true sends UPOldStatus4S and false sends
        // UPOldStatus. OldProc completion passes false. ProcITR4S completion, a missing or empty
        // drop folder, and a P stage with no matching files pass true.
        Microsoft.Practices.EnterpriseLibrary.Data.Database database =
            new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand dbCommand = database.GetStoredProcCommand("usp_tax_Intimation143");
        if (is4s == true)
        {
            database.AddInParameter(dbCommand, "@QryId", DbType.String, "UPOldStatus4S");
        }
        else
        {
            database.AddInParameter(dbCommand, "@QryId", DbType.String, "UPOldStatus");

        }
        database.ExecuteNonQuery(dbCommand);
    }

    private void UpDateOldStatusG2()
    {
        // Marks the G2 stage done, either after a ProcG2 batch or when no *G2.pdf files exist.
        Microsoft.Practices.EnterpriseLibrary.Data.Database database =
            new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand dbCommand = database.GetStoredProcCommand("usp_tax_Intimation143");
        database.AddInParameter(dbCommand, "@QryId", DbType.String, "UPOldStatusG2");
        database.ExecuteNonQuery(dbCommand);
    }

    private void UpDateOldStatusG5()
    {
        // Marks the G5 stage done, either after a ProcG5 batch or when no *G5.pdf files exist.
        Microsoft.Practices.EnterpriseLibrary.Data.Database database =
            new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand dbCommand = database.GetStoredProcCommand("usp_tax_Intimation143");
        database.AddInParameter(dbCommand, "@QryId", DbType.String, "UPOldStatusG5");
        database.ExecuteNonQuery(dbCommand);
    }

    private void UpDateOldStatusP1()
    {
        // Marks the P1 stage done, either after a ProcP1 batch or when no *_P1.pdf files exist.
        Microsoft.Practices.EnterpriseLibrary.Data.Database database =
            new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand dbCommand = database.GetStoredProcCommand("usp_tax_Intimation143");
        database.AddInParameter(dbCommand, "@QryId", DbType.String, "UPOldStatusP1");
        database.ExecuteNonQuery(dbCommand);
    }

    private void UpDateOldStatusA113()
    {
        // Marks the A113 stage done, either after a ProcA113 batch or when no *_A1.pdf files
        // exist.
        Microsoft.Practices.EnterpriseLibrary.Data.Database database =
            new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand dbCommand = database.GetStoredProcCommand("usp_tax_Intimation143");
        database.AddInParameter(dbCommand, "@QryId", DbType.String, "UPOldStatusA113");
        database.ExecuteNonQuery(dbCommand);
    }

    private void UpDateOldStatusA213()
    {
        // Marks the A213 stage done, either after a ProcA213 batch or when no *_A2.pdf files
        // exist.
        Microsoft.Practices.EnterpriseLibrary.Data.Database database =
            new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand dbCommand = database.GetStoredProcCommand("usp_tax_Intimation143");
        database.AddInParameter(dbCommand, "@QryId", DbType.String, "UPOldStatusA213");
        database.ExecuteNonQuery(dbCommand);
    }

    private void UpDateOldStatusA4413()
    {
        // Marks the A4413 stage done, either after a ProcA4413 batch or when no *_A44.pdf files
        // exist.
        Microsoft.Practices.EnterpriseLibrary.Data.Database database =
            new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand dbCommand = database.GetStoredProcCommand("usp_tax_Intimation143");
        database.AddInParameter(dbCommand, "@QryId", DbType.String, "UPOldStatusA4413");
        database.ExecuteNonQuery(dbCommand);
    }

    private void UpDateOldStatusP4()
    {
        // Marks the P4 stage done, either after a ProcP4 batch or when no *_P4.pdf files exist.
        Microsoft.Practices.EnterpriseLibrary.Data.Database database =
            new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand dbCommand = database.GetStoredProcCommand("usp_tax_Intimation143");
        database.AddInParameter(dbCommand, "@QryId", DbType.String, "UPOldStatusP4");
        database.ExecuteNonQuery(dbCommand);
    }
    protected void DDLItrTypes_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the type filter rebinds without the search string.
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    protected void GvDetail_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new page index is set before rebinding, since the grid's data is not kept between
        // requests.
        GvDetail.PageIndex = e.NewPageIndex;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    protected void BtnMail_Click(object sender, EventArgs e)
    {
        // Mails the selected letter through the mailer page. The file is found the same way as in
        // GvDetail_RowCommand. The body carries belvanex as the password, and the attachment is
        // always named Intimation.pdf, whatever the stored type. The mailer is kept in session,
        // and its Redirect returns to this page.
        if (HdnSelectedRow.Value == "") return;
        string Codeno = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        string ackCPCRef = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[10].Text;
        int yr = Convert.ToInt32(GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[9].Text);
        // Only a cell that is exactly &nbsp; counts as an empty reference here.
        if (ackCPCRef == "&nbsp;") ackCPCRef = "";

        Microsoft.Practices.EnterpriseLibrary.Data.Database database =
            new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand dbCommand = database.GetStoredProcCommand("usp_tax_Intimation143");
        database.AddInParameter(dbCommand, "@QryId", DbType.String, "OPENFILE");
        database.AddInParameter(dbCommand, "@ClientId", DbType.String, Codeno);
        database.AddInParameter(dbCommand, "@Assyear", DbType.Int32, yr);
        database.AddInParameter(dbCommand, "@CPCRefNo", DbType.String, ackCPCRef);
        DataSet ds = new DataSet();
        ds = database.ExecuteDataSet(dbCommand);
        byte[] arrFile = null;
        if (ds.Tables[0].Rows[0]["Int143Data"] != DBNull.Value)
        {
            arrFile = (byte[])ds.Tables[0].Rows[0]["Int143Data"];
        }
        else
        {
            if (File.Exists(Server.MapPath("~\\PData\\CompuTax\\" + yr + "\\" + Codeno + "\\"
                        + ds.Tables[0].Rows[0]["FlName"].ToString())))
            {
                arrFile = File.ReadAllBytes(Server.MapPath("~\\PData\\CompuTax\\" + yr
                    + "\\" + Codeno + "\\" + ds.Tables[0].Rows[0]["FlName"].ToString()));
            }
            else
                if (File.Exists(Server.MapPath("~\\PData\\CompuTax\\" + yr +
                    "\\" + Codeno + "\\TPROC"
                    + ds.Tables[0].Rows[0]["FlName"].ToString())))
                {
                    arrFile = File.ReadAllBytes(Server.MapPath("~\\PData\\CompuTax\\" + yr +
                        "\\" + Codeno + "\\TPROC"
                        + ds.Tables[0].Rows[0]["FlName"].ToString()));
                }
                else
                {
                    if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "NotPicked"
                        && File.Exists(Server.MapPath("~\\Intimation\\" + ds.Tables[0].Rows[0]["FlName"].ToString())))
                    {
                        arrFile = File.ReadAllBytes(Server.MapPath("~\\Intimation\\"
                            + ds.Tables[0].Rows[0]["FlName"].ToString()));
                    }
                    else
                    {

                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1"
                            , "alert('File Not found.');", true);
                        return;
                    }


                }
        }
        string belvanex = ds.Tables[0].Rows[0]["belvanex"].ToString();
        CalriMex.CoMailer.MailUtil Cmailer = new CalriMex.CoMailer.MailUtil(Codeno);
        Cmailer.Subject = "Intimation Received from IT department.";
        Cmailer.Header = "Dear Sir/Madam,";
        Cmailer.Body = "Please Find the Intimation for Ass. Year." + yr.ToString()
            + "  . The password to open the file is: " + belvanex;
        Cmailer.Footer = "By CompuTax";
        Cmailer.MailFrom = "Intimation";
        Cmailer.AddFile(arrFile, "Intimation.pdf");
        Session["Co_Mail"] = Cmailer;
        Cmailer.Redirect("~/Master/OfficeAssistance/Intimation143.aspx",
            "~/Master/OfficeAssistance/Intimation143.aspx", -1, "");
    }
    protected void Btn26AS_Click(object sender, EventArgs e)
    {
        // Shows the 26AS import dialog for the selected client. The year from cell 9, the client
        // name and TStatus are put into session first.
        if (HdnSelectedRow.Value == "") return;

        string Codeno = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        Session["AssYear"] = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[9].Text;

        CalriMex.Pridedor co = new CalriMex.Pridedor();
        object[] cliRecords = new object[100];
        cliRecords = co.GetClientDetail("Name", Codeno, 0);
        Session["CName"] = cliRecords[9].ToString();
        Session["TStatus"] = Convert.ToInt32(cliRecords[25]);
        ScriptManager.RegisterStartupScript(this, this.GetType(),
            "jsView26AS",
            "window.showModalDialog('../../tax/Deductions/ImpForm26asNew.aspx?CodeNo=" + Codeno + "&down=2','CompuTax','dialogHeight=490px;dialogWidth=540px;status:no;address:no;scroll=no;center=yes;');", true);
    }
    protected void BtnSearchAll_Click(object sender, EventArgs e)
    {
        // Search-all binds with the search text sent as @SearchStr.
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue), true);
    }
}
