/*
 * Maps an uploaded spreadsheet for one cash-transaction form (chosen by the "id" query value B3 to
 * B6) into a keyed XML document and saves it through a stored procedure. ListAnnexure must run
 * first: it sets RedirectPath and, through SetFileName_Folder, the upload folder, the file name
 * and the template path. SaveData then turns the parsed sheet rows into a table shaped by
 * GetTableStructure through CollectData and sends it as XML. The id read in the constructor is
 * shared by every method and decides every branch.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using CalriMex.CommFunctions;

public partial class cls_CashTran_SaveExcelData
{
  public string sOrgFlPath, FlNm, FilePath, RedirectPath;
  private string ExcelUpload, sFormType, CodeId, FormNo, id;
  private int Qtr, nVat10Version, Month;
  private HttpContext cntx;
  private dataConnSQL SqlC;

  /// <summary>
  /// Needs a live request, because the form id is taken once from the current query string and
  /// reused by every later switch.
  /// </summary>
  public cls_CashTran_SaveExcelData()
  {
    cntx = HttpContext.Current;
    id = cntx.Request.QueryString["id"];
  }
  public void ListAnnexure()
  {
    // Ids other than B3 to B6 leave RedirectPath null, so the later redirect script gets an empty
    // target.
    switch (id)
    {
      case "B3":
      case "B4":
      case "B5":
      case "B6":
        // Every session value is read with ToString, so a missing ClientId, srno or AssYear throws
        // here rather than building a partial link.
        RedirectPath = "onlineTrans.aspx?srno="+ cntx.Session["srno"].ToString() +"&codeno="+ cntx.Session["ClientId"].ToString() +"&AssYear="+ cntx.Session["AssYear"].ToString();
        break;       
    }
    SetFileName_Folder();
    // Depends on SetFileName_Folder having just set both ExcelUpload and FlNm.
    FilePath = ExcelUpload + "\\" + FlNm;
  }

  private void SetFileName_Folder()
  {
      // Rejects an id holding any character invalid in a file name or made only of dots, such as
      // "..", so it cannot step outside the upload folder; a null or empty id passes this check.
      if (!string.IsNullOrEmpty(id) && (id.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || id.Trim('.').Length == 0))
      {
        throw new HttpException(400, "Invalid form id.");
      }
      // The folder is nested by year, form id, client and serial number, so each client's upload
      // for a form sits in its own directory.
      ExcelUpload = cntx.Server.MapPath("ExcelUpload/" + cntx.Session["AssYear"].ToString() + "/" + id + "/" + cntx.Session["ClientId"] + "/" + cntx.Session["srno"] );
                          
      FlNm = id + ".xlsx";
      sOrgFlPath = cntx.Server.MapPath("../format/" + id +".xlsx");
      // Creating the folder only when absent lets repeat uploads reuse it.
      if (!Directory.Exists(ExcelUpload))
      {
        Directory.CreateDirectory(ExcelUpload);
      }
  }

  /// <summary>
  /// Adds an error row only when sMsg is non-empty; iCountRows is zero-based, so index 0 is logged
  /// as row 1.
  /// </summary>
  private void vValidate(string sMsg, string sColname,int iCountRows, ref DataTable dtErrorLog)
  {
    if (!(string.IsNullOrEmpty(sMsg)))
    {
      DataRow dr = dtErrorLog.NewRow();
      dr["RowNumber"] = iCountRows + 1;
      dr["ColumnName"] = sColname;
      dr["ErrorMessage"] = sMsg;
      dtErrorLog.Rows.Add(dr);
    }
  }

  private string SaveData(DataTable dt)
  {
    string sOutputMsg = null;
    DataTable newDt = CollectData(dt);
    DataSet ds = new DataSet();
    ds.Tables.Add(newDt);
    // Attribute mapping makes GetXml write each column as an attribute of a row element instead of
    // as child elements.
    foreach (System.Data.DataColumn c in ds.Tables[0].Columns)
      c.ColumnMapping = System.Data.MappingType.Attribute;
     SqlC= new dataConnSQL(99,0);
     switch (id)
     {
       case "B3":
       case "B4":
       case "B5":
       case "B6":
         // Query type 9 with form type "Grid" plus the id, for example "GridB4", tells the
         // procedure which grid the XML rows belong to.
         SqlC.ExecNonQry("usp_tax_OnlineCash_details", "@qryType~@ClientId~@FormType~@SNO~@value", 9, cntx.Session["ClientId"].ToString(),"Grid"+id, cntx.Session["srno"].ToString(), ds.GetXml());
         break;
     }
     if (SqlC.LastError != null)
     {
       // Quotes and line breaks are removed so the database message fits inside the single-quoted
       // JavaScript alert.
       sOutputMsg = "alert('" + SqlC.LastError.ToString().Replace("'", "").Replace("\r", "").Replace("\n", "") + "');window.location = '" + RedirectPath + "';";
     }
     else
     {
       sOutputMsg = "alert('Import Succesfully Completed.');window.location = '" + RedirectPath + "';";
     }
    return sOutputMsg;
  }

  private DataTable CollectData(DataTable dt)
  {
    DataSet ds = new DataSet();
    // Lookup from the display text shown in the sheet to the short code that is stored; the B4, B5
    // and B6 sheets hold the display text.
    DataTable dtJurForm8 = new DataTable("tblList1");
    dtJurForm8.Columns.Add(new DataColumn("value", typeof(string)));
    dtJurForm8.Columns.Add(new DataColumn("Name", typeof(string)));
    dtJurForm8.Rows.Add("RS", "Cash Sales");
    dtJurForm8.Rows.Add("RL", "Loan received in Cash");
    dtJurForm8.Rows.Add("RR", "Loan repayment in Cash");
    dtJurForm8.Rows.Add("RG", "Gift Received in Cash");
    dtJurForm8.Rows.Add("RD", "Donation Received in Cash");
    dtJurForm8.Rows.Add("RO", "Other Cash Receipt");
    ds.Tables.Add(dtJurForm8); 
    DataTable dtReturn = new DataTable();
    dtReturn = GetTableStructure();
    // Sheet columns are read by position, so the uploaded layout must keep the template's column
    // order; every form also needs a GridRowIndex column, and any other id returns an empty table.
    switch (id)
    {
      case "B3":
        for (int i = 0; i < dt.Rows.Count; i++)
        {
          DataRow dr = dtReturn.NewRow();
          dr["BankName"] = dt.Rows[i][0].ToString();
          dr["BSRCode"] = dt.Rows[i][1].ToString();
          dr["Remarks"] = dt.Rows[i][4].ToString();
          dr["Point1"] = dt.Rows[i][2].ToString();
          dr["Amt1"] = dt.Rows[i][3].ToString();
          dr["GridRowIndex"] = dt.Rows[i]["GridRowIndex"].ToString();
          dtReturn.Rows.Add(dr);
        }
        break;
      case "B4":
        for (int i = 0; i < dt.Rows.Count; i++)
        {
          DataRow[] foundRows;
          // Quotes are doubled so a name containing an apostrophe stays a valid Select filter; an
          // unmatched name leaves Point3 as DBNull rather than failing the row.
          foundRows = ds.Tables[0].Select("Name='" + dt.Rows[i][2].ToString().Replace("'", "''") + "'");
          DataRow dr = dtReturn.NewRow();
          dr["Point1"] = dt.Rows[i][0].ToString();
          dr["Point2"] = dt.Rows[i][1].ToString();
          if (foundRows.Length > 0) { dr["Point3"] = foundRows[0]["value"].ToString(); }
          dr["Amt1"] = dt.Rows[i][3].ToString();          
          dr["Remarks"] = dt.Rows[i][4].ToString();
          dr["GridRowIndex"] = dt.Rows[i]["GridRowIndex"].ToString();
          dtReturn.Rows.Add(dr);
        }
        break;
      case "B5":
        for (int i = 0; i < dt.Rows.Count; i++)
        {
          DataRow[] foundRows;
          // Same lookup as B4, but the category text is in the fourth column and its code goes to
          // Point4.
          foundRows = ds.Tables[0].Select("Name='" + dt.Rows[i][3].ToString().Replace("'", "''") + "'");
          DataRow dr = dtReturn.NewRow();
          dr["Point1"] = dt.Rows[i][0].ToString();
          dr["Point2"] = dt.Rows[i][1].ToString();
          dr["Point3"] = dt.Rows[i][2].ToString();
          if (foundRows.Length > 0) { dr["Point4"] = foundRows[0]["value"].ToString(); }
          dr["Amt1"] = dt.Rows[i][4].ToString();
          dr["Remarks"] = dt.Rows[i][5].ToString();
          dr["GridRowIndex"] = dt.Rows[i]["GridRowIndex"].ToString();
          dtReturn.Rows.Add(dr);
        }
        break;
      case "B6":
        for (int i = 0; i < dt.Rows.Count; i++)
        {
          DataRow[] foundRows;
          // In B6 the category text is the first column.
          foundRows = ds.Tables[0].Select("Name='" + dt.Rows[i][0].ToString().Replace("'", "''") + "'");
          DataRow dr = dtReturn.NewRow();
          if (foundRows.Length > 0) { dr["Point1"] = foundRows[0]["value"].ToString(); }
          dr["Amt1"] = dt.Rows[i][1].ToString();
          dr["Remarks"] = dt.Rows[i][2].ToString();
          dr["GridRowIndex"] = dt.Rows[i]["GridRowIndex"].ToString();
          dtReturn.Rows.Add(dr);
        }
        break;
    }
    

    return dtReturn;
  }

  private void sSetDate(ref DataRow dr, string sColName)
  {
    // Blank cells are left untouched.
    if(dr[sColName].ToString().Trim() != "")
    {
      if (dr[sColName].ToString().Length == 10)
      {
        // A ten-character value with "-" or "/" is split by hand as day, month and year; for
        // example "05/03/2023" becomes "05-Mar-2023", with the month turned into text through
        // sMonth.
        if (dr[sColName].ToString().Contains("-") || dr[sColName].ToString().Contains("/"))
        {
          string tmp = dr[sColName].ToString().Replace('-', '/');
          string[] sDtSpt = tmp.Split('/');
          string sDAY = sDtSpt[0].ToString();
          string sYear = string.Empty;
          if (sDtSpt.Length > 2) { sYear = sDtSpt[2].ToString(); }
          string sMonthName = string.Empty;
          if (sDtSpt.Length > 1) { sMonthName = sMonth(sDtSpt[1]); } else { sMonthName = sDtSpt[1]; }
          dr[sColName] = sDAY + "-" + sMonthName + "-" + sYear;
          return;
        }
      }
      // Any other value is parsed by Convert.ToDateTime under the current culture and formatted as
      // dd-MMM-yyyy; text that cannot be parsed throws a FormatException.
      dr[sColName] = Convert.ToDateTime(dr[sColName].ToString()).ToString("dd-MMM-yyyy");
    }
  }

  private string sMonth(string sMonth)
  {
    // Accepts months with or without a leading zero; any other text, such as "13", is returned
    // unchanged.
    switch (sMonth)
    {
      case "1":
      case "01": sMonth = "Jan"; break;
      case "2":
      case "02": sMonth = "Feb"; break;
      case "3":
      case "03": sMonth = "Mar"; break;
      case "4":
      case "04": sMonth = "Apr"; break;
      case "5":
      case "05": sMonth = "May"; break;
      case "6":
      case "06": sMonth = "Jun"; break;
      case "7":
      case "07": sMonth = "Jul"; break;
      case "8":
      case "08": sMonth = "Aug"; break;
      case "9":
      case "09": sMonth = "Sep"; break;
      case "10": sMonth = "Oct"; break;
      case "11": sMonth = "Nov"; break;
      case "12": sMonth = "Dec"; break;
    }
    return sMonth;
  }
  private DataTable GetTableStructure()
  {
    // The table is named after the id, which becomes the row element name in the XML; column order
    // here is the order the attributes are written.
    DataTable dt = new DataTable(id);
    switch (id)
    {
      case "B3":
        dt.Columns.Add(new DataColumn("BankName"));
        dt.Columns.Add(new DataColumn("BSRCode"));
        dt.Columns.Add(new DataColumn("Remarks"));
        dt.Columns.Add(new DataColumn("Point1"));
        dt.Columns.Add(new DataColumn("Amt1"));
        dt.Columns.Add(new DataColumn("GridRowIndex"));
        break;
      case "B4":
        dt.Columns.Add(new DataColumn("Point1"));
        dt.Columns.Add(new DataColumn("Point2"));
        dt.Columns.Add(new DataColumn("Point3"));
        dt.Columns.Add(new DataColumn("Amt1"));
        dt.Columns.Add(new DataColumn("Remarks"));
        dt.Columns.Add(new DataColumn("GridRowIndex"));
        break;
      case "B5":
        dt.Columns.Add(new DataColumn("Point1"));
        dt.Columns.Add(new DataColumn("Point2"));
        dt.Columns.Add(new DataColumn("Point3"));
        dt.Columns.Add(new DataColumn("Point4"));
        dt.Columns.Add(new DataColumn("Amt1"));
        dt.Columns.Add(new DataColumn("Remarks"));
        dt.Columns.Add(new DataColumn("GridRowIndex"));
        break;
      case "B6":
        dt.Columns.Add(new DataColumn("Point1"));
        dt.Columns.Add(new DataColumn("Amt1"));
        dt.Columns.Add(new DataColumn("Remarks"));
        dt.Columns.Add(new DataColumn("GridRowIndex"));
        break;
    }
    return dt;
  }
}
