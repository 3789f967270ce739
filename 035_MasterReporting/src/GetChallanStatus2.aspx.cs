/*
 * Fetches TAN default data for one code, form, quarter and assessment year, unpacks it into a
 * per-code folder and reports the outcome as filtered HTML. Page_Load reads the four query-string
 * values into fields first, because getOriginalRRNo reads those fields to look up the RR number.
 * That number is passed to Get_TAN_Defaults, used as the zip password and stored with the returned
 * reference number. The error text from the lookup is written back whether or not the lookup
 * succeeded.
 */
using System;
using System.Web;
using System.Data;
using CalriMex.Function;
using System.IO;
using Ionic.Zip;
using CO.EFILE;
using TDSReporting2;
public partial class GetChallanStatus2 : System.Web.UI.Page
{
    string CodeNo = "";
    string FormNo = "";
    string Qtr = "";
    string AssYear = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        String sError = "";
        DataTable Dt = new DataTable();
        DataSet Ds = new DataSet();
        // Each of these four keys is required; an absent one makes ToString throw before any work
        // is done.
        CodeNo = HttpContext.Current.Request.QueryString["CodeNo"].ToString();
        FormNo = HttpContext.Current.Request.QueryString["FormNo"].ToString();
        Qtr = HttpContext.Current.Request.QueryString["Qtr"].ToString();
        AssYear = HttpContext.Current.Request.QueryString["AssYear"].ToString();
        // Derives a six-digit year pair from the first four digits of the assessment year: for an
        // AssYear starting 2015, FinancialYear becomes 2014, then 2014 followed by 15, giving
        // "201415".
        var FinancialYear = Convert.ToString(Convert.ToInt32(AssYear.Substring(0, 4)) - 1);
        FinancialYear = FinancialYear + Convert.ToString(Convert.ToInt32(FinancialYear.Substring(2)) + 1);
        OnlineServices objonline = new OnlineServices();
        Tan_Reg_Consolidated_Rpt tanRegOBJ = new Tan_Reg_Consolidated_Rpt(CodeNo, FormNo, Convert.ToInt32(Qtr));
        DataRow arr = tanRegOBJ.GetDetails(CodeNo);
        String sRefNo = string.Empty;
        String RRNo = getOriginalRRNo();
        MemoryStream mstrm = null;


        bool success = tanRegOBJ.Get_TAN_Defaults(arr[0].ToString(), arr[1].ToString(), arr[2].ToString(),
            RRNo, FormNo, "Q" + Qtr, FinancialYear, "", out sRefNo, out mstrm, out sError);

        if (success == true)
        {
            byte[] _RefNo = mstrm.GetBuffer();
            string DntWebTemp = Server.MapPath(@"..//..//TDS//SelvotecDefault//" + CodeNo + "//");
            if (!(System.IO.Directory.Exists(DntWebTemp)))
            {
                System.IO.Directory.CreateDirectory(DntWebTemp);
            }
            string Filename = DntWebTemp + arr[2].ToString().Trim() + "_" + FormNo + "_Q" + Qtr + "_" + FinancialYear + ".zip";
            ZipFile zipVR = Ionic.Zip.ZipFile.Read(new MemoryStream(_RefNo));
            zipVR.Password = RRNo;
            for (short iZipEntry = 0; iZipEntry < zipVR.Entries.Count; iZipEntry++)
            {
                ZipEntry Entry = zipVR[iZipEntry];
                // Overwriting lets a repeat request replace files extracted earlier for the same
                // code.
                Entry.Extract(DntWebTemp, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
            }
            Cls_Tds_OnlineServices tdsonline = new Cls_Tds_OnlineServices(CodeNo, Convert.ToInt32(Qtr), FormNo, AssYear);
            tdsonline.Update_RefNo_Defaults(sRefNo, arr[2].ToString(), RRNo);
        }
        // Clear drops any earlier output so only the filtered error text is sent, and End stops
        // further page processing.
        Response.Clear();
        Response.Write(objonline.FilterHTML(sError));
        Response.End();
    }

    private void AddTable(DataTable Tbl)
    {
        Tbl.Columns.Add("Amt");
        DataRow dr = Tbl.NewRow();
        dr[0] = "-1";
        Tbl.Rows.Add(dr);
    }

    public string getOriginalRRNo()
    {
        Function lStr = new Function();
        Microsoft.Practices.EnterpriseLibrary.Data.Database db = lStr.GetDatabaseConnection(0, 0);
        System.Data.Common.DbCommand objCmd = db.GetStoredProcCommand("getOriginalRRNo");
        db.AddInParameter(objCmd, "@CodeNo", DbType.String, CodeNo);
        db.AddInParameter(objCmd, "@Quarter", DbType.Int32,Convert.ToInt32(Qtr));
        db.AddInParameter(objCmd, "@Yr", DbType.String, AssYear);
        db.AddInParameter(objCmd, "@FormNo", DbType.String, FormNo);
        db.AddInParameter(objCmd, "@SoftwareId", DbType.Int32, 2);
        DataSet objDtSet = new DataSet();
        objCmd.CommandTimeout = 7200;
        objDtSet = db.ExecuteDataSet(objCmd);
        string SNo = "";
        // Returns an empty string when the procedure yields no table or no rows; otherwise returns
        // the SNO column of the first row.
        if (objDtSet.Tables.Count > 0 && objDtSet.Tables[0].Rows.Count > 0)
            SNo = objDtSet.Tables[0].Rows[0]["SNO"].ToString();
        return SNo;
    }

}
