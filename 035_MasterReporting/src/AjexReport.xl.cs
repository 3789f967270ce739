using System;
using System.Data;

// The actions of the report page that no file holds: each hands the request's choices, under the names the page's own
// actions 14 and 16 read (year, RdoLst1, alpha, prn, swstr), on to the print of clstaxprint that the report's own page
// calls (or, for the lists kept as workbooks, to the page's sheet helpers).
public partial class Master_Reports_AjexReport
{
    private string Prm(string name, string dflt = "") { return nvc[name] ?? dflt; }

    private string RtfPath() { return Server.MapPath(".\\WordReport") + "\\clt.rtf"; }

    private void SendRtf(string rtf)
    {
        if (Prm("xl") == "1") Response.End(); // a workbook's rows: the print left them in the session for excelFile.aspx
        if (UtilInstal != "1") { Session["sFilename"] = "clt.rtf"; Session["sRtfVal"] = rtf; }
        Response.Clear();
        Response.Write(rtf);
        Response.End();
    }

    private void ClientWiseReport()
    {
        SendRtf(new MasterReporting.clstaxprint().Print_ClientWisereport(RtfPath(), Convert.ToInt16(Prm("RdoLst1", "0")), Prm("alpha"), Prm("prn") == "1", Prm("swstr"), false, 0));
    }

    private void ClientWiseReportpan()
    {
        SendRtf(new MasterReporting.clstaxprint().Print_PanListeport(RtfPath(), Convert.ToInt16(Prm("RdoLst1", "1")), Prm("alpha"), false, 1, Prm("swstr"), false, 0));
    }

    private void print_AppealForm35()
    {
        Session["AssYear"] = Prm("year");
        SendRtf(new MasterReporting.clstaxprint().Print_ReturnFiledReportform35(RtfPath(), Convert.ToInt32(Prm("RdoLst1", "0")), Prm("alpha"), false));
    }

    private void print_PendingReturn()
    {
        Session["AssYear"] = Prm("year");
        SendRtf(new MasterReporting.clstaxprint().Print_ReturnPendingReport(RtfPath(), Convert.ToInt16(Prm("RdoLst1", "0")), Prm("alpha"), Prm("prn") == "1", Prm("swstr"), Prm("xl") == "1", "", "", "", 0, Convert.ToInt32(Prm("year"))));
    }

    private void print_ReturnFiled()
    {
        Session["AssYear"] = Prm("year");
        SendRtf(new MasterReporting.clstaxprint().Print_ReturnFiledReport(RtfPath(), Convert.ToInt16(Prm("RdoLst1", "0")), Prm("alpha"), Prm("prn") == "1", 0, 0, Prm("swstr"), Prm("xl") == "1", 0, 0, "", 0));
    }

    private void print_BankListExcel()
    {
        SendSheet(new CalriMex.CommFunctions.dataConnSQL(CalriMex.CommFunctions.sSoftwares.All).FillDataset("uspGetAllBank", "@QryType", 1).Tables[0], "BankList");
    }

    // The directors of the party in the session (UspPartner's rows for its status, as the partners' page loads them), their
    // designations named.
    private void print_DirectorDetailExcel()
    {
        DataTable dt = ((DataSet)new CalriMex.Function.GF(0).ExecuteSP(CalriMex.Function.GF.RetType.ds, "UspPartner", "@ClientId~@Status~@QryType~@AssYear",
            DbType.String, AllowedParty(Request.QueryString["codeno"]) ?? Session["TCodeNo"].ToString(), 0, DbType.Int32, Convert.ToInt32(Session["TStatus"]), 0,
            DbType.String, "Select", 0, DbType.Int32, Convert.ToInt32(Session["AssYear"]), 0)).Tables[0];
        foreach (DataRow r in dt.Rows)
            if (getDesignation(r["Designation"].ToString()) != "") r["Designation"] = getDesignation(r["Designation"].ToString());
        SendSheet(dt, "DirectorDetail");
    }

    private void print_TrusteeExcel() { SendSheet(GetTrusteeData(), "Trustee"); }

    // The party code asked in the request (codeno) when it is one of the signed-in user's parties (the user's party list,
    // Uspselectparty, as AjaxV2's party opening checks a code); for any other the rights message ends the request. Shared
    // with the trustees' page (frmTrustee).
    internal static string AllowedParty(string code)
    {
        System.Web.HttpContext cx = System.Web.HttpContext.Current;
        if (string.IsNullOrEmpty(code)) return code;
        if (cx.Session["UserId"] != null)
        {
            DataSet ds = new CalriMex.CommFunctions.dataConnSQL().FillDataset("Uspselectparty", "@SoftwareName~@GroupCode~@IsOnline~@UserId~@tmplapp",
                "MasterDatabase", "All", CalriMex.CoSettings.IsOnline, cx.Session["UserId"].ToString(), CalriMex.CoSettings.IsTMPLApplicable);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Select("CodeNo='" + code.Replace("'", "''") + "'").Length > 0) return code;
        }
        cx.Response.Clear();
        cx.Response.Write("You do not have enough right, Contact Administrator.");
        cx.Response.End();
        return null;
    }

    // One sheet of the table's columns under their names, sent to the browser as a workbook.
    private void SendSheet(DataTable dt, string name)
    {
        NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
        book.Worksheets.Add().Name = name;
        string[] cols = new string[dt.Columns.Count], types = new string[dt.Columns.Count], widths = new string[dt.Columns.Count];
        for (int c = 0; c < cols.Length; c++) { cols[c] = dt.Columns[c].ColumnName; types[c] = "S"; widths[c] = "20"; }
        int row = 1;
        set_TableHeading2(ref book, ref row, 1, string.Join("~", cols), string.Join("~", widths));
        foreach (DataRow r in dt.Rows)
        {
            row++;
            set_TableData2(ref book, ref row, 1, string.Join("~", Array.ConvertAll(r.ItemArray, Convert.ToString)), string.Join("~", types), false);
        }
        Response.Clear();
        Response.ContentType = "application/vnd.ms-excel";
        Response.AddHeader("Content-Disposition", "attachment;filename=" + name + ".xls");
        book.SaveAs(Response.OutputStream);
        Response.End();
    }

    private void fillChDatainXL(DataSet ds) { Master_Reports_ChallanList.fillChDatainXL(ds, Response); }
}
