/*
 * Lists spreadsheet files from a per-deductor folder and splits them between two grids by
 * comparing the date in each file name with a return date read from a stored procedure. Page_Load
 * takes the code from session, preferring DeductorCode over CodeNo, and rejects the request if
 * neither is set. On first load Extract_Excel parses the file names into a table and calls
 * Get_ReturnDate_List once per accepted file. Button1_Click sends a chosen file's bytes back as
 * Base64, limited to that same folder.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Web;
using System.Web.UI.WebControls;
using Microsoft.Practices.EnterpriseLibrary.Data;

public partial class Master_OfficeAssistance_Request_Default : System.Web.UI.Page
{
    /// <summary>
    /// Set in Page_Load, which runs before the click handler, then used for the folder path, the
    /// stored procedure parameter and the client onclick script.
    /// </summary>
    string CodeNo = "";


    #region "Page Load"

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        if (Session["DeductorCode"] != null)
        {
            CodeNo = Session["DeductorCode"].ToString();
        }
        else if (Session["CodeNo"] != null)
        {
            CodeNo = Session["CodeNo"].ToString();
        }
        else
        {
            // With neither session key present the response ends here with 403, so no folder is
            // read and no grid is bound.
            Response.StatusCode = 403;
            Response.End();
            return;
        }

        if (!IsPostBack)
        {
            DataTable dtResult = Extract_Excel(Server.MapPath("../../TDS/SelvotecDefault/" + CodeNo + "/"));
            DataView dvResult = dtResult.DefaultView;
            // Only Quarter is descending; FYear and Form sort ascending.
            dvResult.Sort = "[FYear],[Form],[Quarter] desc";
            dvResult.RowFilter = "Download_Date >= Return_File_Date";
            GridView1.DataSource = dvResult;
            GridView1.DataBind();

            // DefaultView returns the same view object, so this filter also replaces the first
            // one; GridView1 has to be bound before this point to keep its rows.
            DataView dvResult2 = dtResult.DefaultView;
            dvResult2.Sort = "[FYear],[Form],[Quarter] desc";
            dvResult2.RowFilter = "Download_Date < Return_File_Date";
            if (dvResult2.Count > 0)
            {
                GridView2.DataSource = dvResult2;
                GridView2.DataBind();
            }
            else
            {
                lbl2.Visible = false;
                lblresult2.Text = "";
            }
        }

    }

    /// <summary>
    /// The two date columns are typed DateTime. When the folder is missing, Label1 shows a message
    /// and the empty table yields two empty views.
    /// </summary>
    private DataTable Extract_Excel(string FilePath)
    {
        DataTable dt = new DataTable();

        dt.Columns.Add("SrNo");
        dt.Columns.Add("Form");
        dt.Columns.Add("Quarter");
        dt.Columns.Add("FYear");
        dt.Columns.Add("Download_Date", Type.GetType("System.DateTime"));
        dt.Columns.Add("Return_File_Date", Type.GetType("System.DateTime"));
        dt.Columns.Add("File_Name");

        if (!Directory.Exists(FilePath))
        {
            Label1.Text = " Defaults File not found. ";
            return dt;
        }

        DirectoryInfo dirinfo = new DirectoryInfo(FilePath);
        FileInfo[] fileInfo = dirinfo.GetFiles("*.xls");



        DataRow dr = null;
        int i = 0;
        foreach (FileInfo info in fileInfo)
        {
            dr = dt.NewRow();
            string[] fname = info.Name.Split('_');
            // Only names with exactly five underscore parts are used, and i counts only these, so
            // SrNo has no gaps. For example, "A_F1_Q2_2020_150621.xls" gives the date text
            // "15-06-21". Label3 ends up with the prefix of the last accepted file.
            if (fname.Length == 5)
            {
                string fdate = fname[4].Insert(2, "-");
                fdate = fdate.Insert(5, "-");
                fdate = fdate.Replace(".xls", "");
                Label3.Text = fname[0];
                dr[0] = ++i;
                dr[1] = fname[1];
                dr[2] = fname[2];
                dr[3] = fname[3];
                dr[4] = fdate;
                dr[5] = Convert.ToDateTime(Get_ReturnDate_List(info.Name));
                dr[6] = info.Name;
                dt.Rows.Add(dr);
            }
        }

        return dt;
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (!e.Row.Cells[4].Text.Trim().Equals(""))
            {
                // The cells hold rendered text, so each date is parsed again and shown as
                // dd-MMM-yyyy.
                e.Row.Cells[4].Text = Convert.ToDateTime(e.Row.Cells[4].Text).ToString("dd-MMM-yyyy");
            }
            if (!e.Row.Cells[5].Text.Trim().Equals(""))
            {
                e.Row.Cells[5].Text = Convert.ToDateTime(e.Row.Cells[5].Text).ToString("dd-MMM-yyyy");
                // DateTime.MinValue renders as 01-Jan-0001 and is shown blank.
                if (e.Row.Cells[5].Text.Equals("01-Jan-0001"))
                {
                    e.Row.Cells[5].Text = "";
                }
            }

            // Each data row passes itself and CodeNo to the client-side openfile handler.
            e.Row.Attributes.Add("onclick", "openfile(this,'" + CodeNo + "');");
            e.Row.Style.Add("cursor", "hand");
            e.Row.Attributes.Add("onmouseover", "setMouseOverColor(this);");
            e.Row.Attributes.Add("onmouseout", "setMouseOutColor(this);");
        }
    }
    #endregion

    /// <summary>
    /// Queries with QType 45, the form, the quarter with "Q" removed and Yr5 built from the name's
    /// year. For example, "2020" gives "2021-2022". The scalar is returned as text.
    /// </summary>
    private string Get_ReturnDate_List(string fname)
    {
        String[] stemp = fname.Split('_');

        CalriMex.Function.Function CO = new CalriMex.Function.Function();
        Database db = CO.GetDatabaseConnection(6, DateTime.Now.Year);

        DbCommand ccmd4 = db.GetStoredProcCommand("usp_TDS_UpdateChallanStatus");
        db.AddInParameter(ccmd4, "@QType", DbType.Int32, 45);
        db.AddInParameter(ccmd4, "@DeductorCode", DbType.String, CodeNo);
        db.AddInParameter(ccmd4, "@FormNo", DbType.String, stemp[1]);
        db.AddInParameter(ccmd4, "@Quarter", DbType.Int32, Convert.ToInt32(stemp[2].Replace("Q", "")));

        db.AddInParameter(ccmd4, "@Yr5", DbType.String, (Convert.ToInt32(stemp[3].Substring(0, 4)) + 1).ToString() + "-" + ((Convert.ToInt32(stemp[3].Substring(0, 4)) + 2).ToString()));

        return db.ExecuteScalar(ccmd4).ToString();

    }

    #region "Auto Save as Excel & Word"

    protected void Button1_Click(object sender, EventArgs e)
    {
        // Reads the file only when the client set IsActiveX to true.
        if (IsActiveX.Value.ToLower() == "true")
        {
            string baseDir = Path.GetFullPath(Server.MapPath("../../TDS/SelvotecDefault/" + CodeNo + "/"));
            // The trailing separator makes the StartsWith check reject a sibling folder whose name
            // merely begins with the same text.
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseDir += Path.DirectorySeparatorChar;
            }
            string filePath = Path.GetFullPath(Path.Combine(baseDir, HdnResponse.Value));
            // A path that resolves outside the folder returns without output and leaves hdn_XLCode
            // unchanged.
            if (!filePath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            Byte[] filebytes = File.ReadAllBytes(filePath);
            hdn_XLCode.Value = Convert.ToBase64String(filebytes);
        }
    }
   
    #endregion
}
