/*
 * Estimates the disk size and count of stored documents for the software types checked in chksoft,
 * all of which start out checked. GetFilesSize queries the document table and builds a path under
 * ~/PData/ for each row. It optionally keeps only rows from the chosen assessment year onward,
 * then adds up the lengths of the files that exist and counts them in _fileCount.
 * btnEstimate_Click shows the total in MB and GB along with that count.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using CalriMex.CommFunctions;

public partial class QuareVex_Filesize : System.Web.UI.Page
{
    /// <summary>
    /// Only GetFilesSize increments this field. It starts at zero for each request because the page
    /// object is created per request.
    /// </summary>
    double _fileCount = 0;
    protected void Page_Load(object sender, EventArgs e)
    {

        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        if (!this.Page.IsPostBack)
        {
            foreach (ListItem li in this.chksoft.Items)
            {
                li.Selected = true;
            }
        }
    }
    public double GetFilesSize()
    {
        double totalFileSize = 0;
        dataConnSQL dcn = new dataConnSQL((int)CalriMex.CommFunctions.sSoftwares.DMS, 0);
        string rootPath = Server.MapPath("~/PData/");
        // The folder comes from SoftwareId: SERV, OTHR, or TDS, TAX or BAL with "Compu" in front.
        // Any other id gives a NULL FilePath, and such rows are skipped later.
        string sqlCount = "SELECT SoftwareId, AssYear, CodeNo, FileNm, '~/PData/' + CASE WHEN SoftwareId = 'SERV' THEN 'CompuServe' WHEN SoftwareId = 'OTHR' THEN 'Other' WHEN SoftwareId IN ('TDS', 'TAX', 'BAL') THEN 'Compu' + SoftwareId END + '/' + AssYear + '/' + CodeNo + '/' + FileNm AS FilePath";
        if (cmbLatestYear.SelectedValue != "")
            sqlCount += ", DENSE_RANK() OVER(PARTITION BY SoftwareId ORDER BY AssYear DESC) AS LatestYear";
        sqlCount += " FROM dbo.tbl_dms_SoftwareDocs WHERE DocumentId != -1";
        string sCodes = "";
        foreach (ListItem li in chksoft.Items)
        {
            if (li.Selected == true)
            {
                sCodes += ",'" + li.Value + "'";
            }
        }
        // When no box is checked, no SoftwareId filter is added and every document row is counted.
        if (!string.IsNullOrEmpty(sCodes))
        {
            sqlCount += " AND SoftwareId IN (" + sCodes.Substring(1) + ")";
        }

        DataSet dsCount = dcn.FillDataset(sqlCount, CommandType.Text);
        try
        {

            DataView dvFiles = null;
            if (cmbLatestYear.SelectedValue != "")
                dvFiles = new DataView(dsCount.Tables[0], "AssYear >= " + cmbLatestYear.SelectedValue, "", DataViewRowState.CurrentRows);
            else
                dvFiles = dsCount.Tables[0].DefaultView;
            foreach (DataRowView dr in dvFiles)
            {
                if (!string.IsNullOrEmpty(dr["FilePath"].ToString()))
                {
                    FileInfo fi = new FileInfo(Server.MapPath(dr["FilePath"].ToString()));
                    if (fi.Exists)
                    {
                        totalFileSize = totalFileSize + fi.Length;
                        _fileCount++;
                    }
                }
            }
        }
        finally
        {
            if (dsCount != null) ((IDisposable)dsCount).Dispose();
        }
        return totalFileSize;
    }

    protected void btnEstimate_Click(object sender, EventArgs e)
    {
        double totalFileSize = GetFilesSize();
        // The MB figure is rounded up and the GB figure is rounded to two places. For example,
        // 1,610,612,736 bytes shows as "1536 MB (1.5 GB)".
        double totalMB = Math.Ceiling(totalFileSize / (1024 * 1024));
        string size = totalMB.ToString() + " MB";
        string totalGB = "(" + Math.Round(totalFileSize / (1024 * 1024 * 1024), 2).ToString() + " GB)";
        lblSize.Text = size + " " + totalGB;
        lblCount.Text = _fileCount.ToString();
    }
}
