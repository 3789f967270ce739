/*
 * Serves a return-filing page in three modes, chosen by the "action" request value on a first,
 * non-postback request. The "ajaxUpdate" mode records or updates a filing entry and writes "true",
 * "false" or an error text as the whole response. The "checkPortal" mode writes "Done" or
 * "Failed". Any other request loads a grid of filing rows for the chosen year and quarter,
 * optionally keeping only rows whose deductor folder holds matching XML files. The grid path
 * relies on setupGrid setting xmlDirectory before fileExists reads it.
 */
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Data;
using CalriMex.CommFunctions;
using System.Collections.Specialized;
using Master_deploy;

public partial class Master_OfficeAssistance_ReturnEntryServe : System.Web.UI.Page
{
    #region FormLoad
    private CalriMex.CommFunctions.dataConnSQL dcn = null;
    private NameValueCollection nvc;
    private String xmlDirectory = String.Empty;
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL();
        // Request.Params merges query string, form, cookies and server variables, so "action" and
        // the other keys may arrive by GET or POST.
        nvc = new NameValueCollection(Request.Params);

        if (!IsPostBack)
        {
            if (nvc["action"] == "ajaxUpdate")
            {
                // Both AJAX handlers end with Response.End, which aborts the request, so the date
                // setup after this block runs only for normal page loads.
                insertUpdateReturnFilingEntry();
            }
            else if (nvc["action"] == "checkPortal")
            {
                checkACESPortal();
            }
            else
            {
                // With no UserId in the session the lookup uses 1; Convert.ToInt16 throws
                // OverflowException for a stored value above 32767.
                int UserId = 1;
                if (Session["UserId"] != null)
                {
                    UserId = Convert.ToInt16(Session["UserId"]);
                }
                DataSet ds = dcn.FillDataset("Usp_Mst_Sw_Year", "@UserId", UserId);
                DataTable dtYear = ds.Tables[0];
                DataView dvYear = dtYear.DefaultView;
                // Only the row with SwId 5 sets the default year; with no such row cboYear keeps
                // its markup value, which must still parse as an integer below.
                dvYear.RowFilter = "SwId=5";
                if (dvYear.Count > 0)
                {
                    cboYear.Value = dvYear[0]["Year"].ToString();
                }
                setupGrid(int.Parse(cboYear.Value), int.Parse(cboQuarter.Value));
            }
        }
        CalriMex.CommFunctions.frontEndFunctions fn = new frontEndFunctions();
        fn.SetDateText(txtFrom);
        fn.SetDateText(txtTo);
    }

    void checkACESPortal()
    {
        string returnVal = new Cls_ST3XML().IsACESPortalRunning() == false ? "Failed" : "Done";
        Response.Clear();
        Response.Write(returnVal);
        Response.End();
       
    }

    void insertUpdateReturnFilingEntry()
    {
        string deductorCode = nvc["codeNo"];
        string year1 = nvc["finYear"];
        string filingDate = nvc["filingDate"];
        string ackNo = nvc["ackNo"];
        // int.Parse runs outside the try block, so a missing or non-numeric quarterId aborts with
        // an unhandled exception rather than an error text.
        int quarterNo = int.Parse(nvc["quarterId"]);
        string strAction = string.Empty;
        string strReturnId = "0";
        DataTable dt = ClsReturnFilingEntry.getFilingDetail(deductorCode, 5, null, year1, false);
        DataView dv = dt.DefaultView;
        dv.RowFilter = "QuarterNo = " + quarterNo;
        // No entry for this quarter means a fresh insert with return id "0".
        if (dv.Count == 0)
        {
            strAction = "Insert";
        }
        else
        {
            // Sorting by autoReturnId descending makes dv[0] the latest entry for the quarter.
            // Only an unrevised latest entry is updated in place; a revised one leaves the action
            // empty and the id "0".
            dv.Sort = "autoReturnId DESC";
            bool isRevised = Convert.ToBoolean(dv[0]["Revised"]);
            if (!isRevised)
            {
                strAction = "Update";
                strReturnId = dv[0]["autoReturnId"] + "";
            }
        }
        bool result = false;
        Response.Clear();
        try
        {
            result = ClsReturnFilingEntry.InsertFilingEntry(deductorCode, quarterNo, 5, "----",
            filingDate, ackNo, "", "", null, strAction, strReturnId, "3", "", "", "", "", year1, "");
            Response.Write(result.ToString().ToLower());
        }
        catch (Exception ex)
        {
            Response.Write(ex.Message);
        }

        Response.End();

    }
    #endregion FormLoad
    #region Events
    protected void btnShow_Click(object sender, EventArgs e)
    {
        int year1 = int.Parse(cboYear.Value);
        int qtr = int.Parse(cboQuarter.Value);
        setupGrid(year1, qtr);
    }
    #endregion Events
    #region Function
    private void setupGrid(int FinancialYear, int Quarter)
    {
        // The grid's Yr column holds spans such as "2023-2024", built here from 2023.
        string strFY = Convert.ToString(FinancialYear) + "-" + Convert.ToString(FinancialYear + 1);
        DataSet ds = dcn.FillDataset("usp_co_srv_FilingUpdation", "@qrytype~@year~@quarter~@excludeValid", 1, FinancialYear, Quarter, (chkValidOnly.Checked == false) ? 0 : 1);
        // A stored-procedure error replaces the whole page with the error text and stops the
        // request.
        if (dcn.LastError != null)
        {
            Response.Clear();
            Response.Write(dcn.LastError);
            Response.End();
        }

        DataTable dt = ds.Tables[0];

        string strRowFilter = string.Empty;

        if (FinancialYear != 0)
            strRowFilter = strRowFilter + "Yr='" + strFY + "'";
        // Quarter 6 filters to "Apr-Sep", any other non-zero value to "Oct-Mar", and 0 applies no
        // quarter filter.
        if (Quarter != 0)
            if (string.IsNullOrEmpty(strRowFilter))
                strRowFilter = strRowFilter + "Quarter='" + ((Quarter != 6) ? "Oct-Mar" : "Apr-Sep") + "'";
            else
                strRowFilter = strRowFilter + " And Quarter='" + ((Quarter != 6) ? "Oct-Mar" : "Apr-Sep") + "'";

        if (!string.IsNullOrEmpty(strRowFilter))
        {
            DataView dv = dt.DefaultView;
            dv.RowFilter = strRowFilter;
            dt = dv.ToTable();
        }
        if (chkXML.Checked)
        {
            string flag = string.Empty;
            if (rdoAll.Checked)
                flag = "A";
            else
                flag = "B";
            // The added flagdel column holds fileExists's "Y" or "N" per row, so rows can then be
            // filtered on it.
            dt.Columns.Add("flagdel", typeof(string));
            dt.AcceptChanges();
            xmlDirectory = Server.MapPath("~/Pdata/CyleZo");
            DateTime? FromDate = null;
            DateTime? ToDate = null;
            if (!string.IsNullOrEmpty(txtFrom.Text))
            {
                FromDate = Convert.ToDateTime(txtFrom.Text);
            }
            if (!string.IsNullOrEmpty(txtTo.Text))
            {
                ToDate = Convert.ToDateTime(txtTo.Text);
            }
            foreach (DataRow item in dt.Rows)
            {
                // The year and quarter come from the controls, not from this method's parameters,
                // and the folder lookup uses quarter index 1 for selection 6 and 2 otherwise.
                string x = fileExists(flag, FromDate, ToDate, item["CodeNo"].ToString(), int.Parse(cboYear.Value),
                    int.Parse(cboQuarter.Value) == 6 ? 1 : 2);
                item["flagdel"] = x;
            }
            dt.AcceptChanges();
            DataView dv1 = dt.DefaultView;
            // Only rows marked "N", those with a matching XML file, stay in the grid.
            strRowFilter = "flagdel='N'";
            dv1.RowFilter = strRowFilter;
            dt = dv1.ToTable();

        }
        rptList.DataSource = dt;
        rptList.DataBind();
    }

    /// <summary>
    /// Returns "Y" when no qualifying XML file is found under xmlDirectory\Year\CodeNo and "N" when
    /// one is; a missing folder counts as "Y".
    /// </summary>
    private string fileExists(string flag, DateTime? FromDate, DateTime? ToDate, string CodeNo, int Year, int Quarter)
    {
        string fileX = "Y";
        string folderpath = Path.Combine(xmlDirectory, Year + "\\" + CodeNo);
        if (!Directory.Exists(folderpath))
        {
            return fileX;
        }
        string[] xf = Directory.GetFiles(folderpath, "*.xml");
        // Flag "A" accepts any XML file in the folder, whatever its date or name.
        if (flag == "A")
        {
            if (xf.Length > 0)
            {
                fileX = "N";
            }
        }
        else
        {
            foreach (string item in xf)
            {
                FileInfo fi = new FileInfo(item);

                // Otherwise a file qualifies only if its name contains "_P" plus the quarter index
                // and its last write time meets the given bounds; for example, with Quarter 1 and
                // only FromDate of 1 April, "abc_P1.xml" written on 5 April gives "N". With
                // neither date set, nothing qualifies and the result stays "Y".
                if (FromDate != null && ToDate != null)
                {
                    if (fi.Name.Contains("_P" + Quarter.ToString()))
                    {
                        if (fi.LastWriteTime >= FromDate)
                        {
                            if (ToDate != null)
                            {
                                if (fi.LastWriteTime <= ToDate)
                                {
                                    fileX = "N";
                                }
                            }
                        }
                    }
                }
                else if (FromDate != null)
                {
                    if (fi.Name.Contains("_P" + Quarter.ToString()))
                    {
                        if (fi.LastWriteTime >= FromDate)
                        {
                            fileX = "N";
                        }

                    }
                }
                else if (ToDate != null)
                {
                    if (fi.Name.Contains("_P" + Quarter.ToString()))
                    {
                        if (fi.LastWriteTime <= ToDate)
                        {
                            fileX = "N";
                        }

                    }
                }

            }
        }
        return fileX;
    }

    #endregion Function
}
