/*
 * Serves GST document requests for one client and assessment year. Load reads period, form number
 * and action from HandlerCommon.nvc and dispatches to listing, fetching, delinking, or zip
 * download or mail, and each writes its outcome to HandlerCommon.Resp. Files live in the directory
 * returned by pdatapath for RenlarelGst, codeno and Assyear, and their records are read and
 * deleted through repsoftwaredocs and stored procedures. FormName is derived from FormNo and
 * Finyear and drives file names and SubType filters, so FormNo must be set before other members
 * run; Load sets it. uploadFile and GridData are public and are called outside Load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using CalriMex.CommFunctions;
using CalriMex.CoMailer;
using Handler;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using DMSControls.Repository;

namespace DMSControls.Controller
{
  /// <summary>
  /// Listing ICTRLHandler again makes interface calls reach this class's Load, which hides the
  /// non-virtual base Load.
  /// </summary>
  public class GST : CtrlComman, ICTRLHandler
  {
    public GST()
    {

    }
    public void Load()
    {
      // A missing period becomes 0, and non-numeric text throws FormatException. The value goes
      // into the static _period shared with the CtrlComman helpers.
      _period = string.IsNullOrEmpty(HandlerCommon.nvc["period"]) ? 0 : Convert.ToInt32(HandlerCommon.nvc["period"].ToString());
      // A missing formno defaults to 1, which FormName turns into GSTR1.
      if (string.IsNullOrEmpty(HandlerCommon.nvc["formno"]))
        FormNo = "1";
      else
        FormNo = HandlerCommon.nvc["formno"].ToString();
      // The action is lower-cased so matching ignores case. Unknown actions get a failed status
      // with the message Invalid Request.
      string actiontype = HandlerCommon.nvc["ActionType"].ToString().ToLower();
      switch (actiontype)
      {
        case "getfiles":
          GetFiles();
          break;
        case "getfile":
          GetFile();
          break;
        case "delinkfiles":
          DelinkFiles();
          break;
        case "delinkfile":
          DelinkFile();
          break;
        // Both zip actions share one method: 0 streams the zip and 1 mails it.
        case "downloadmulti":
          DownloadMultiDoc(0);
          break;
        case "mailmulti":
          DownloadMultiDoc(1);
          break;
        default:
          HandlerCommon.Resp.status = Handler.enstatus.failed;
          HandlerCommon.Resp.msg = "Invalid Request";
          break;
      }
    }
    /// <summary>
    /// Raw form number from the request; FormName maps it to the SubType string.
    /// </summary>
    public string FormNo;
    public void uploadFile(System.Web.UI.WebControls.FileUpload fu, int Quarter, int docId, string menu)
    {
      // Uses the same mapping as FormName. FormNo 4 or CMP08 gives CMP08 when Finyear is after
      // 2018 and GSTR4 otherwise; any other value n gives GSTRn.
      string FormName = FormNo == "4" || FormNo == "CMP08" ? (HandlerCommon.Finyear > 2018) ? "CMP08" : "GSTR4" : "GSTR" + FormNo;

      // Gets existing records for this document, form and quarter; their count seeds the _Link_
      // suffix when more files are added. Quotes in FormName are doubled for the filter
      // expression.
      DataRow[] drr = Repository.repsoftwaredocs.ByQuarter(SoftId.GST, docId, Quarter).Select("DocumentID=" + docId + " and SubType='" + FormName.Replace("'", "''") + "' and Period=" + Quarter);
      string fn = fu.FileName;
      string fn_ext = new FileInfo(fn).Extension;
      string dir = DMSControls.Controller.CtrlComman.pdatapath(DMSControls.Softdir.RenlarelGst, HandlerCommon.codeno, HandlerCommon.Assyear.ToString());
      // Builds the base name with no suffix. ExPath true returns only the name, which is then
      // joined to dir by hand.
      fn = GetFileName(docId, dir, Quarter.ToString(), "", true, true, "", fn_ext);
      if (File.Exists(dir + "\\" + fn))
      {
        // ADDMORE keeps the existing file and looks for a free name. With 2 records it tries
        // _Link_2, then _Link_3, _Link_4 and so on until no file exists. Any other menu value
        // deletes the existing file so SaveAs replaces it.
        if (menu == "ADDMORE")
        {
          fn = GetFileName(docId, dir, Quarter.ToString(), "", true, true, "_Link_" + drr.Length, fn_ext);
          int i = drr.Length + 1;
          while (File.Exists(dir + "\\" + fn))
          {
            fn = GetFileName(docId, dir, Quarter.ToString(), "", true, true, "_Link_" + i, fn_ext);
            i++;
          }
          dir = dir + "\\" + fn;
        }
        else
        {
          dir = dir + "\\" + fn;
          File.Delete(dir);
        }
      }
      else
      {
        dir = dir + "\\" + fn;
      }
      // Saves to the full path, then records the bare name and the full path against the client,
      // year, quarter and form.
      fu.SaveAs(dir);
      DMSFunction dms = new DMSFunction();
      dms.InsertDocDetail(HandlerCommon.codeno, docId.ToString(), HandlerCommon.Assyear.ToString(), SoftId.GST.ToString(), fn, dir, "Y", Quarter, FormName);
    }
    /// <summary>
    /// Returns one row per document category holding DocId, DocName, ShowHide and twenty status
    /// cells. The cells cover five years of four quarters, counting back from ddlYear.
    /// </summary>
    public DataTable GridData(int ddlYear)
    {
      string UploadStatus = "N";
      DataTable dtMst = new DataTable();
      dtMst.Columns.Add("DocId");
      dtMst.Columns.Add("DocName");
      dtMst.Columns.Add("DocYr1Q1Status");
      dtMst.Columns.Add("DocYr1Q2Status");
      dtMst.Columns.Add("DocYr1Q3Status");
      dtMst.Columns.Add("DocYr1Q4Status");
      dtMst.Columns.Add("DocYr2Q1Status");
      dtMst.Columns.Add("DocYr2Q2Status");
      dtMst.Columns.Add("DocYr2Q3Status");
      dtMst.Columns.Add("DocYr2Q4Status");
      dtMst.Columns.Add("DocYr3Q1Status");
      dtMst.Columns.Add("DocYr3Q2Status");
      dtMst.Columns.Add("DocYr3Q3Status");
      dtMst.Columns.Add("DocYr3Q4Status");
      dtMst.Columns.Add("DocYr4Q1Status");
      dtMst.Columns.Add("DocYr4Q2Status");
      dtMst.Columns.Add("DocYr4Q3Status");
      dtMst.Columns.Add("DocYr4Q4Status");
      dtMst.Columns.Add("DocYr5Q1Status");
      dtMst.Columns.Add("DocYr5Q2Status");
      dtMst.Columns.Add("DocYr5Q3Status");
      dtMst.Columns.Add("DocYr5Q4Status");
      dtMst.Columns.Add("ShowHide");
      dataConnSQL conn = new dataConnSQL(12, 0);
      // SoftId.GST.ToString() passes the enum name GST, not its number.
      DataSet softwareset = conn.FillDataset("usp_dms_softwaredocs", "@qryType~@SoftwareId", new object[] { "SelCategory", SoftId.GST.ToString() });
      DataTable dtSoftwareDocSetting = softwareset.Tables[0];
      DataTable dtSubCategory = softwareset.Tables[1];
      Dictionary<int, int> rowlist = new Dictionary<int, int>();
      int dmsrow = 0;
      // Rows come from every table in the result set. The dictionary maps each DocId to its one
      // grid row, so a DocId repeated across tables makes rowlist.Add throw.
      for (int t = 0; t < softwareset.Tables.Count; t++)
      {
        for (int x = 0; x < softwareset.Tables[t].Rows.Count; x++)
        {
          DataRow drmst = dtMst.NewRow();
          DataRow drsetting = softwareset.Tables[t].Rows[x];
          int DocId = Convert.ToInt32(drsetting["DocId"]);
          string catname = drsetting["CategoryName"].ToString();
          // DocId 1 gets a trailing asterisk in its display name.
          if (DocId == 1) catname = catname + "*";
          drmst["DocId"] = drsetting["DocID"].ToString();
          drmst["DocName"] = catname.ToString();
          drmst["ShowHide"] = drsetting["ShowHide"].ToString();
          dtMst.Rows.Add(drmst);
          rowlist.Add(DocId, dmsrow);
          dmsrow++;
        }
      }
      dtMst.AcceptChanges();
      string formtxt = "";
      // Builds an extra SubType filter that is appended to each Select below. GSTR1 also counts
      // GSTR3B, GSTR9, GSTR9C and GSTR2B uploads. The GSTR4/CMP08 group counts its annual forms
      // and GSTR4X. Any other form counts itself and GSTR2B.
      if (FormName == "GSTR1")
      {
        formtxt = " and SubType in ('GSTR1', 'GSTR3B', 'GSTR9', 'GSTR9C', 'GSTR2B') ";
      }
      else if (FormName == "GSTR4" || FormName == "CMP08")
      {
        formtxt = " and SubType in ('GSTR4', 'CMP08', 'GSTR9A', 'GSTR4X','GSTR2B')";
      }
      else
      {
        formtxt = " and SubType in ('" + FormName.Replace("'", "''") + "', 'GSTR2B')";
      }
      DataTable tbluploadeddoc = conn.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId", new object[] { "SelectAlldoc", HandlerCommon.codeno, SoftId.GST.ToString() }).Tables[0];
      foreach (KeyValuePair<int, int> dm in rowlist)
      {
        int Quarter = 1;
        int Year = ddlYear;

        // Walks the status columns at indices 2 to Count-2, skipping DocId, DocName and ShowHide.
        // Quarter runs 1 to 4 and then wraps while Year drops by one. With ddlYear 2020, DocYr1Q1
        // to DocYr1Q4 are 2020 quarters 1 to 4, and DocYr2Q1 is 2019 quarter 1.
        for (int i = 2; i < dtMst.Columns.Count - 1; i++)
        {
          int DocId = dm.Key;
          if (Quarter == 5)
          {
            Quarter = 1; Year--;
          }
          string existdoc;
          if (tbluploadeddoc.Rows.Count > 0)
          {
            UploadStatus = "N";
            // A record with DocumentId -1 for this year, quarter and form group sets the upload
            // flag to Y for every document's cell in that period.
            if (tbluploadeddoc.Select("DocumentId='-1' and AssYear=" + Year + formtxt + " and Period=" + Quarter).Length > 0)
            {
              UploadStatus = "Y";
            }
            DataRow[] dr = tbluploadeddoc.Select("DocumentId='" + DocId + "' and AssYear=" + Year + formtxt + " and Period=" + Quarter);
            if (dr.Length > 0)
            {
              // Cell format for uploaded documents: 1~record count~DocByUser of the first
              // record~upload flag.
              existdoc = "1~" + dr.Length + "~" + dr[0]["DocByUser"].ToString() + "~" + UploadStatus;
            }
            else
            {
              // When this cell has no records, startForm gives 2~0~N or 1~0~N and the flag is
              // appended. When the client has no records at all, the flag is not appended and the
              // cell has three fields.
              existdoc = startForm(DocId, Year, Quarter);
              existdoc = existdoc + "~" + UploadStatus;
            }
          }
          else
          {
            existdoc = startForm(DocId, Year, Quarter);
          }
          dtMst.Rows[dm.Value][i] = existdoc;
          Quarter++;
        }
      }

      return dtMst;
    }

    private void DelinkFiles()
    {
      // Delete returns the records it removed for this document, quarter and form. Each listed
      // file is then removed from the data directory if it is still there.
      DataTable dt = repsoftwaredocs.Delete(SoftId.GST, HandlerCommon.nvc["docId"], Convert.ToInt32(HandlerCommon.nvc["Quarter"]), FormName);
      if (dt.Rows.Count > 0)
      {
        string dir = DMSControls.Controller.CtrlComman.pdatapath(DMSControls.Softdir.RenlarelGst, HandlerCommon.codeno, HandlerCommon.Assyear.ToString());
        foreach (DataRow dr in dt.Rows)
        {
          string fn = Path.Combine(dir, dr["FileNm"].ToString());
          if (File.Exists(fn))
            File.Delete(fn);
        }
      }

    }
    private void DelinkFile()
    {
      // Removes one record by rowid and deletes its file. The success message is set even when no
      // record was returned.
      DataTable dt = repsoftwaredocs.DeleteById(Convert.ToInt32(HandlerCommon.nvc["rowid"].ToString()));
      if (dt.Rows.Count > 0)
      {
        string dir = DMSControls.Controller.CtrlComman.pdatapath(DMSControls.Softdir.RenlarelGst, HandlerCommon.codeno, HandlerCommon.Assyear.ToString());
        foreach (DataRow dr in dt.Rows)
        {
          string fn = Path.Combine(dir, dr["FileNm"].ToString());
          if (File.Exists(fn))
            File.Delete(fn);
        }
      }
      HandlerCommon.Resp.msg = "Fill Delete Successfully";
    }
    /// <summary>
    /// Builds a FileDetail table of files for one document and quarter and returns it as JSON in
    /// Resp.data. An empty list gives a failed status instead.
    /// </summary>
    private void GetFiles()
    {
      DataTable dt = new DataTable();
      int docId = Convert.ToInt32(HandlerCommon.nvc["docId"]);
      int Quarter = Convert.ToInt32(HandlerCommon.nvc["Quarter"]);
      // Financial year label; for example, Assyear 2018 gives 2018-2019.
      string _fyear = HandlerCommon.Assyear.ToString() + "-" + (HandlerCommon.Assyear + 1).ToString();


      DirectoryInfo dirctr = new DirectoryInfo(DMSControls.Controller.CtrlComman.pdatapath(DMSControls.Softdir.RenlarelGst, HandlerCommon.codeno, HandlerCommon.Assyear.ToString()));
      DataTable drr = repsoftwaredocs.ByQuarter(SoftId.GST, docId, Quarter);
      DataTable tbl = new dataConnSQL(16, HandlerCommon.Assyear).
      FillDataset("usp_gst_ginfo", "@QryType~@codeno~@AssYear", new object[] { "GETALLDATA", HandlerCommon.codeno, HandlerCommon.Assyear }).Tables[0];


      // Reads the first row of the GETALLDATA result, so the query must return at least one row.
      // isOptQtr 1 selects the quarterly branch below.
      string RegOption = tbl.Rows[0]["RegOpt"].ToString(); string QuatOption = tbl.Rows[0]["isOptQtr"].ToString();
      // Document 1 lists generated returns by name without checking the disk, and each entry is
      // form_month. Monthly filers get all three months of the quarter, while quarterly filers get
      // only its last month. Quarter 1 covers months 4 to 6, and quarter 4 covers months 1 to 3
      // plus the annual GSTR9 and GSTR9C under month 3.
      if (docId == 1)
      {
        new dataConnSQL().FillDataset("uspGetFilingDetail", "@CodeNo~@SoftwareId~@Yr", new object[] { HandlerCommon.codeno, 16, _fyear });
        string[] d = null;
        if (FormName == "GSTR1" && QuatOption != "1")
        {
          if (Quarter == 1)
            d = new string[] { "GSTR1_4", "GSTR1_5", "GSTR1_6", "GSTR3B_4", "GSTR3B_5", "GSTR3B_6" };
          else if (Quarter == 2)
            d = new string[] { "GSTR1_7", "GSTR1_8", "GSTR1_9", "GSTR3B_7", "GSTR3B_8", "GSTR3B_9" };
          else if (Quarter == 3)
            d = new string[] { "GSTR1_10", "GSTR1_11", "GSTR1_12", "GSTR3B_10", "GSTR3B_11", "GSTR3B_12" };
          else if (Quarter == 4)
            d = new string[] { "GSTR1_1", "GSTR1_2", "GSTR1_3", "GSTR3B_1", "GSTR3B_2", "GSTR3B_3", "GSTR9_3", "GSTR9C_3" };
        }
        else if (FormName == "GSTR1" && QuatOption == "1")
        {
          if (Quarter == 1)
            d = new string[] { "GSTR1_6", "GSTR3B_6" };
          else if (Quarter == 2)
            d = new string[] { "GSTR1_9", "GSTR3B_9" };
          else if (Quarter == 3)
            d = new string[] { "GSTR1_12", "GSTR3B_12" };
          else if (Quarter == 4)
            d = new string[] { "GSTR1_3", "GSTR3B_3", "GSTR9_3", "GSTR9C_3" };
        }
        else if (FormName == "GSTR4" || FormName == "CMP08")
        {
          // GSTR4 and CMP08 use the quarter plus 20 as the number, so quarter 2 gives CMP08_22.
          // Quarter 4 also adds GSTR9A_3 and GSTR4X_3.
          int formNo = (Convert.ToInt32(Quarter) + 20);
          if (Quarter == 4)
            d = new string[] { FormName + "_" + formNo, "GSTR9A_3", "GSTR4X_3" };
          else
            d = new string[] { FormName + "_" + formNo };
        }
        else if (FormName == "GSTR7" || FormName == "GSTR8")
        {
          if (Quarter == 1)
            d = new string[] { FormName + "_4", FormName + "_5", FormName + "_6" };
          else if (Quarter == 2)
            d = new string[] { FormName + "_7", FormName + "_8", FormName + "_9" };
          else if (Quarter == 3)
            d = new string[] { FormName + "_10", FormName + "_11", FormName + "_12" };
          else if (Quarter == 4)
            d = new string[] { FormName + "_1", FormName + "_2", FormName + "_3" };
        }
        if (d != null && d.Length > 0)
        {
          for (int i = 0; i < d.Length; i++)
          {
            // Splits the entry into form and number and passes the number to getMonthName to build
            // the display name stored as tmpDocName.
            string[] tmpdoc = d[i].ToString().Split('_');
            string tmpfn = (tmpdoc[0] + "_" + DMSControls.Controller.CtrlComman.getMonthName(Convert.ToInt32(tmpdoc[1])));

            // Builds the stored name, e.g. GST_ABC_GSTR1_4_2018.rtf for client abc, entry GSTR1_4
            // and year 2018. The row's RowID is the loop index, not a record id.
            string fn = "GST_" + HandlerCommon.codeno.ToUpper() + "_" + d[i] + "_" + HandlerCommon.Assyear.ToString();
            tblFDInsert(ref dt, fn + ".rtf", i + 1, ".rtf", DateTime.Now.ToString("dd-MMM-yyyy"), "N", i.ToString(), tmpfn + ".rtf");
          }
        }
      }
      else if (docId == 3)
      {
        // Document 3 keeps only records of the current form group. Unlike GridData, GSTR2B is not
        // part of the GSTR1 group here.
        string subTypeCond = "";
        if (FormName == "GSTR1")
        {
          subTypeCond = " SubType in ('GSTR1','GSTR3B','GSTR9','GSTR9C') ";
        }
        else if (FormName == "GSTR4" || FormName == "CMP08")
        {
          subTypeCond = " SubType in ('GSTR4','CMP08','GSTR9A', 'GSTR4X') ";
        }
        else
        {
          subTypeCond = " SubType='" + FormName.Replace("'", "''") + "' ";
        }

        DataRow[] drs = drr.Select(subTypeCond);

        for (int i = 0; i < drs.Length; i++)
        {
          string fn = drs[i]["FileNm"].ToString();
          string rowId = drs[i]["RowID"].ToString();
          // The file name is used as a search pattern. When no file matches, the record is deleted
          // so later listings no longer show it.
          if (dirctr.GetFiles(fn).Length > 0)
            tblFDInsert(ref dt, fn, i + 1, ".pdf", DateTime.Now.ToString("dd-MMM-yyyy"), "N", rowId, fn);
          else
            DMSControls.Repository.repsoftwaredocs.DeleteById(Convert.ToInt32(rowId));
        }

      }
      else
      {
        // All other documents list every record for the quarter regardless of form, with the same
        // existence check and record removal.
        for (int i = 0; i < drr.Rows.Count; i++)
        {
          string fn = drr.Rows[i]["FileNm"].ToString();
          string rowId = drr.Rows[i]["RowID"].ToString();
          if (dirctr.GetFiles(fn).Length > 0)
            tblFDInsert(ref dt, fn, i + 1, ".pdf", DateTime.Now.ToString("dd-MMM-yyyy"), "N", rowId, fn);
          else
            DMSControls.Repository.repsoftwaredocs.DeleteById(Convert.ToInt32(rowId));
        }
      }
      if (dt.Rows.Count > 0)
      {
        Newtonsoft.Json.JsonSerializerSettings Setting = new Newtonsoft.Json.JsonSerializerSettings
        {
          Formatting = Newtonsoft.Json.Formatting.None,
          NullValueHandling = Newtonsoft.Json.NullValueHandling.Include
        };
        DataSet ds = new DataSet();
        // Serializes the table unindented and keeps null values.
        HandlerCommon.Resp.data = (Newtonsoft.Json.JsonConvert.SerializeObject(dt, Setting));
      }
      else
      {
        HandlerCommon.Resp.status = Handler.enstatus.failed;
        HandlerCommon.Resp.msg = "File not found in this period !";
      }
    }
    /// <summary>
    /// Returns the requested file in Resp.msg as an eight-character extension header followed by
    /// the Base64 content. It also keeps the raw bytes and the file name in Session.
    /// </summary>
    private void GetFile()
    {
      string completf = "";
      string fileName = "";
      string fileExt = "";
      DirectoryInfo dirctr = new DirectoryInfo(DMSControls.Controller.CtrlComman.pdatapath(DMSControls.Softdir.RenlarelGst, HandlerCommon.codeno, HandlerCommon.Assyear.ToString()));
      FileInfo[] drf;
      if (!string.IsNullOrEmpty(HandlerCommon.nvc["docName"]))
      {
        // docName is used as a search pattern. The first match is accepted only when it lies
        // directly in the data directory, compared case-insensitively with trailing separators
        // trimmed.
        drf = dirctr.GetFiles(HandlerCommon.nvc["docName"].ToString());
        if (drf.Length > 0 && string.Equals(drf[0].DirectoryName.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), dirctr.FullName.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
        {
          fileName = drf[0].Name;
          completf = drf[0].FullName;
          fileExt = drf[0].Extension;
        }
      }
      if (completf == "")
      {
        HandlerCommon.Resp.msg = "File not found in this period !";
        HandlerCommon.Resp.status = Handler.enstatus.failed;
        return;
      }
      Byte[] bytes = System.IO.File.ReadAllBytes(completf);
      String file = Convert.ToBase64String(bytes);
      // Pads the extension with zeros to eight characters, so .pdf becomes .pdf0000. An extension
      // longer than eight characters makes Substring throw.
      string filefirstfour = "00000000";
      filefirstfour = fileExt + filefirstfour.Substring(fileExt.Length, filefirstfour.Length - fileExt.Length);


      HandlerCommon.Resp.msg = filefirstfour + file;
      HttpContext.Current.Session["DocContent"] = bytes;
      HttpContext.Current.Session["FileNm"] = fileName;

    }
    /// <summary>
    /// Creates the FileDetail columns on first use when dt has none, and ref lets the replaced
    /// table reach the caller. Every value is stored as text.
    /// </summary>
    private void tblFDInsert(ref DataTable dt, string DocName, int DocId, string DocExt, string DocDt, string isDirectGn, string RowID, string tmpDocName)
    {
      if (dt.Columns.Count <= 0)
      {
        dt = new DataTable("FileDetail");
        dt.Columns.Add("DocName");
        dt.Columns.Add("DocId");
        dt.Columns.Add("DocExt");
        dt.Columns.Add("DocDt");
        dt.Columns.Add("isDirectGn");
        dt.Columns.Add("RowID");
        dt.Columns.Add("tmpDocName");
      }
      DataRow dr = dt.NewRow();
      dr["DocName"] = DocName.ToString();
      dr["DocId"] = DocId.ToString();
      dr["DocExt"] = DocExt.ToString();
      dr["DocDt"] = DocDt.ToString();
      dr["isDirectGn"] = isDirectGn.ToString();
      dr["RowID"] = RowID.ToString();
      dr["tmpDocName"] = tmpDocName.ToString();
      dt.Rows.Add(dr);
    }
    private void DownloadMultiDoc(int sendMail)
    {
      // The zip is always read from the client's 2017 folder, whatever Assyear is, and must
      // already exist.
      string path = Path.Combine(DMSControls.Controller.CtrlComman.pdatapath(DMSControls.Softdir.RenlarelGst, HandlerCommon.codeno, "2017"), "Documents.zip");
      if (File.Exists(path))
      {
        Byte[] bytes = File.ReadAllBytes(path);
        if (sendMail == 0)
        {
          // Clears the response, sends the headers, writes the zip bytes and calls Response.End,
          // which stops further processing of the request.
          HttpContext.Current.Response.Clear();
          HttpContext.Current.Response.ContentType = "application/x-zip-compressed";
          HttpContext.Current.Response.AddHeader("Content-Disposition", "attachment; filename=\"" + "Documents.zip" + "\"");

          HttpContext.Current.Response.Flush();
          HttpContext.Current.Response.BinaryWrite(bytes);
          HttpContext.Current.Response.End();
        }
        else
        {
          MailUtil mailUtil = new MailUtil(HandlerCommon.codeno);
          mailUtil.Subject = "Your Documents";
          mailUtil.Header = "Dear Sir/Madam,";
          string body = " Please Find your documents as per your Requirements.";
          // If a belvanex value is present, it is appended to the body as the password text.
          if (!string.IsNullOrEmpty(HandlerCommon.nvc["belvanex"]))
          {
            body += " password to open intimations is : " + HandlerCommon.nvc["belvanex"].ToString().Trim();
          }
          mailUtil.Body = body;
          mailUtil.Footer = "By RenlarelGST";
          string path3B = Path.Combine(DMSControls.Controller.CtrlComman.pdatapath(DMSControls.Softdir.RenlarelGst, HandlerCommon.codeno, "2017"), "Documents3B.zip");
          // Documents3B.zip is attached only when it exists, and it is added before documents.zip.
          if (File.Exists(path3B))
          {
            Byte[] bytes3B = File.ReadAllBytes(path3B);
            mailUtil.AddFile(bytes3B, "Documents3B.zip");
          }
          mailUtil.AddFile(bytes, "documents.zip");

          // The mailer is stored in Session under Co_Mail before Redirect is called with the
          // download page.
          HttpContext.Current.Session["Co_Mail"] = mailUtil;
          mailUtil.MailFrom = "RenlarelDms";
          mailUtil.Redirect("~/RenlarelDMS/DocDownLoadClientGST.aspx", "~/RenlarelDMS/DocDownLoadClientGST.aspx", -1, "");
        }
      }
      else
      {
        HandlerCommon.Resp.status = Handler.enstatus.failed;
        HandlerCommon.Resp.msg = "Document list not provided.";
      }
    }
    /// <summary>
    /// FormNo 4 or CMP08 gives CMP08 after Finyear 2018 and GSTR4 up to 2018, so FormNo CMP08 in
    /// 2018 still gives GSTR4. Any other value n gives GSTRn; for example, 3B gives GSTR3B.
    /// </summary>
    public string FormName
    {
      get
      {
        if (FormNo == "4" || FormNo == "CMP08")
        {
          if (HandlerCommon.Finyear > 2018) return "CMP08";
        }
        if (FormNo == "4" || FormNo == "CMP08")
        {
          if (HandlerCommon.Finyear <= 2018) return "GSTR4";
        }
        return ("GSTR" + FormNo);
      }
    }
    /// <summary>
    ///  Gets the File Name.
    /// </summary>
    /// <param name="DocId">Document Id as per provided in the Master Table.</param>
    /// <param name="dir">Directory where document need to be stored</param>
    /// <param name="Quarter">Quarter for which file is being generated</param>
    /// <param name="CorrectionStatus">Correction Status, like F for Final, O for Original, R for Revised</param>
    /// <param name="ExPath">If FileName need to contain Path as well <b>true</b></param>
    /// <param name="isExt">Extension need to be send while genearting filename</param>
    /// <returns></returns>
    public string GetFileName(int DocId, string dir, string Quarter, string CorrectionStatus, bool ExPath, bool isExt, string AddiInfoFlNm)
    {
      // Passes an empty extension, so only DocId 1 with isExt set gets an extension.
      return GetFileName(DocId, dir, Quarter, CorrectionStatus, ExPath, isExt, AddiInfoFlNm, "");
    }

    /// <summary>
    /// Builds codeno_FormName_Quarter_CorrectionStatus plus the extra text, then adds a prefix
    /// chosen by DocId. For example, DocId 3, codeno ABC, GSTR1, Quarter 2, empty status, _Link_3
    /// and .pdf give RET_ABC_GSTR1_Q2__Link_3.pdf.
    /// </summary>
    public string GetFileName(int DocId, string dir, string Quarter, string CorrectionStatus, bool ExPath, bool isExt, string AddiInfoFlNm, string ext)
    {
      // A one-character quarter gets a Q prefix; longer values are kept as passed.
      if (Quarter.Length == 1)
        Quarter = "Q" + Quarter;
      string fn = HandlerCommon.codeno + "_" + FormName + "_" + Quarter + "_" + CorrectionStatus + AddiInfoFlNm;

      switch (DocId)
      {
        case 1:
          // DocId 1 ignores ext and always uses .pdf when isExt is true.
          fn = "GST_" + fn + (isExt ? ".pdf" : "");
          break;
        case 2:
          fn = "ACK_" + fn + ext;
          break;
        case 3:
          fn = "RET_" + fn + ext;
          break;
      }

      // DocIds above 100 take their category name from CategoryName as a prefix and are never
      // joined with dir.
      if (DocId > 100)
        fn = CategoryName(DocId, SoftId.GST) + "_" + fn + ext;


      // Creates the directory as a side effect, even when only a name is returned.
      if (!Directory.Exists(dir))
        Directory.CreateDirectory(dir);

      // When ExPath is false, DocIds below 100 are joined with dir.
      if (!ExPath && DocId < 100)
        fn = Path.Combine(dir, fn);

      return fn;
    }

    /// <summary>
    /// Default cell for a document with no records is 2~0~N; only document 1 in qualifying periods
    /// is changed to 1~0~N.
    /// </summary>
    private string startForm(int docId, int docyr, int Quarter)
    {
      string fq = "2~0~N";
      if (docId == 1)
      {
        // GSTR7 and GSTR8 qualify from 2018 quarter 4 onward, so 2018 quarter 2 stays 2~0~N and
        // 2019 quarter 1 gives 1~0~N. Other forms qualify from 2017 onward, except 2017 quarter 1.
        if (docyr > 2016)
        {
          if ((FormName == "GSTR7") || (FormName == "GSTR8"))
          {
            if (docyr > 2017 && (docyr != 2018 || Quarter == 4))
              fq = "1~0~N";
          }
          else if (docyr != 2017 || Quarter != 1) fq = "1~0~N";
        }
      }
      return fq;
    }
  }
}
