/*
 * Receives challan details posted back by a browser script and writes them onto rows of
 * tbl_cr_ChallanRegister. Page_Load picks one or more handlers from the "typ" query value. HTML
 * handlers store the body under tempdata/ChallanRegister/codeNo, parse its first top-level table
 * into a DataTable with columns C0, C1 and so on, and build an UPDATE from fixed column positions.
 * JSON handlers read form fields instead. PDF handlers save the upload and extract its text.
 * saveGSTCIN sets a cache flag that GSTcmplete_CIN later reads and clears, so those two calls must
 * come in that order.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web.UI;
using System.Data;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using System.Reflection;
using System.IO;
using HtmlAgilityPack;

public partial class ChallanRegister_PostChallanGSTAjax : System.Web.UI.Page
{

    private System.Collections.Specialized.NameValueCollection nvc;
    private string json = string.Empty;
    private string codeNo = string.Empty;
    private string _action = string.Empty;
    private string _formtype = string.Empty;
    int year;
    int period;
    /// <summary>
    /// Request body as set by ReadingPostData; the HTML handlers parse it right after that call.
    /// </summary>
    private string strHTMLData = "";
    private string _ClientId = "";
    private string _AssYear = "";
    /// <summary>
    /// Typed access to the current request's profile, cast from Context.Profile.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    protected global::System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Marks every response as not cacheable, because each call reports the result of a fresh
        // update.
        Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
        if (Request.QueryString["typ"] != null)
        {
            // The shared root folder is created before any handler runs, since every handler
            // writes its files beneath it.
            if (!Directory.Exists(System.Web.HttpContext.Current.Server.MapPath("~/tempdata/ChallanRegister")))
                Directory.CreateDirectory(System.Web.HttpContext.Current.Server.MapPath("~/tempdata/ChallanRegister"));
            if (Request.QueryString["codeNo"] != null)
            {
                codeNo = Request.QueryString["codeNo"].ToString();
                // An empty file name yields the per-code folder itself, so the handlers can write
                // into it without checking first.
                string codeDir = ChallanTempPath(codeNo, "");
                if (!Directory.Exists(codeDir))
                    Directory.CreateDirectory(codeDir);
            }

            // Each check is an independent substring test, not an else-if chain, so a typ
            // containing several tokens runs each matching handler in the order listed here.
            if (Request.QueryString["typ"] != null && Request.QueryString["typ"].Contains("GSTJSONCIN")) saveGSTCIN_JSON();
            if (Request.QueryString["typ"] != null && Request.QueryString["typ"].Contains("GSTJSON_1_CIN")) saveGSTCIN_JSON();
            if (Request.QueryString["typ"] != null && Request.QueryString["typ"].Contains("GSTJSON_Chln35")) GSTJSON_GSTChln35();
            if (Request.QueryString["typ"] != null && Request.QueryString["typ"].Contains("GSTCPIN")) saveGSTCPIN();
            if (Request.QueryString["typ"] != null && Request.QueryString["typ"].Contains("GSTCIN")) saveGSTCIN();
            if (Request.QueryString["typ"] != null && Request.QueryString["typ"].Contains("CPINPDF")) CPINPDF();
            if (Request.QueryString["typ"] != null && Request.QueryString["typ"].Contains("CINPDF")) CINPDF();
            if (Request.QueryString["typ"] != null && Request.QueryString["typ"].Contains("GSTChln35")) saveGSTChln35();
            if (Request.QueryString["typ"] != null && Request.QueryString["typ"].Contains("GSTcmplete_CIN")) GSTcmplete_CIN();
        }
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
    /// O'Neil becomes O''Neil; null becomes the empty string.
    /// </summary>
    private static string SqlQuote(string value)
    {
        if (value == null) return "";
        return value.Replace("'", "''");
    }

    /// <summary>
    /// Resolves codeNo/fileName under tempdata/ChallanRegister; each segment is checked by
    /// CombineWithin, so a codeNo or file name resolving outside its folder throws
    /// ArgumentException.
    /// </summary>
    private string ChallanTempPath(string codeNo, string fileName)
    {
        string codeDir = CombineWithin(Server.MapPath("~/tempdata/ChallanRegister"), codeNo);
        return CombineWithin(codeDir, fileName);
    }

    /// <summary>
    /// The separator is appended to root so that a sibling such as "ChallanRegister2" does not pass
    /// the prefix test; the full path is normalised first, so ".." segments are resolved before the
    /// comparison.
    /// </summary>
    private static string CombineWithin(string baseDir, string relativePath)
    {
        string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        string fullPath = Path.GetFullPath(Path.Combine(root, relativePath ?? ""));
        if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
            throw new ArgumentException("Path is outside the expected folder.", "relativePath");
        return fullPath;
    }

    /// <summary>
    /// Takes the four tax amounts from form fields and writes them to AmountOfTax, EduCess,
    /// HEduCess and SBCess for the row whose Chid is in the query string.
    /// </summary>
    protected void GSTJSON_GSTChln35()
    {

        string codeNo = "";
        string SqlTxt = "";
        try
        {
            codeNo = Request.QueryString["codeNo"].ToString();
            _AssYear = Request.QueryString["AssYear"].ToString();
            string igst_tax_amt = Request.Form["igst_tax_amt"].ToString().Trim();
            string cgst_tax_amt = Request.Form["cgst_tax_amt"].ToString().Trim();
            string sgst_tax_amt = Request.Form["sgst_tax_amt"].ToString().Trim();
            string cess_tax_amt = Request.Form["cess_tax_amt"].ToString().Trim();

            SqlTxt = "";
            SqlTxt = "update tbl_cr_ChallanRegister set AmountOfTax='" + SqlQuote(igst_tax_amt) + "',EduCess='" + SqlQuote(cgst_tax_amt) + "', HEduCess='" +
            SqlQuote(sgst_tax_amt) + "', SBCess='" + SqlQuote(cess_tax_amt) + "' where Chid='" + SqlQuote(Request.QueryString["chid"].ToString()) + "'";
            // The SQL is logged to Typ.txt before it runs, so the file holds the attempted
            // statement even if execution fails.
            File.WriteAllText(ChallanTempPath(codeNo, Request.QueryString["Typ"].ToString() + ".txt"), SqlTxt);

            dataConnSQL conn1 = new dataConnSQL(0, 0);
            conn1.ExecNonQryText(SqlTxt);

        }
        catch (Exception ex)
        {
            // On failure the same log file is overwritten with the message and stack trace, and
            // the exception is rethrown, so nothing is written to the response.
            File.WriteAllText(ChallanTempPath(codeNo, Request.QueryString["Typ"].ToString() + ".txt"), ex.Message + "-" + ex.StackTrace.ToString());
            throw;
        }
        Response.Write(SqlTxt);
    }

    /// <summary>
    /// Parses the posted HTML table and copies cells C1, C3, C5 and C7 of its first row into the
    /// four tax columns.
    /// </summary>
    protected void saveGSTChln35()
    {
        string codeNo = Request.QueryString["codeNo"].ToString();
        _AssYear = Request.QueryString["AssYear"].ToString();
        ReadingPostData();
        string strHTML = strHTMLData;
        strHTML = strHTML.Replace("\r", "");
        strHTML = strHTML.Replace("\n", "");
        strHTML = strHTML.Replace("\t", "");
        HtmlDocument doc = new HtmlDocument();
        // The document is built from strHTMLData rather than strHTML, so the line breaks and tabs
        // removed above are still present in the parsed nodes.
        doc.LoadHtml(strHTMLData);
        HtmlNode tb = null;
        // Only direct children of the document node are searched. If there is no top-level table,
        // tb stays null and getTableFromHTML_New fails when it reads ChildNodes.
        for (int i = 0; i < doc.DocumentNode.ChildNodes.Count; i++)
        {
            if (doc.DocumentNode.ChildNodes[i].Name.ToString() == "table")
            {
                tb = doc.DocumentNode.ChildNodes[i];
                break;
            }
        }
        DataTable dt = getTableFromHTML_New(tb);
        DataSet ds = new DataSet();
        ds.Merge(dt);

        // A snapshot of the parsed table is written as XML next to the posted HTML.
        File.WriteAllText(ChallanTempPath(codeNo, Request.QueryString["Typ"].ToString() + ".xml"), ds.GetXml());
        string SqlTxt = "";
        // The Chid is the second underscore-separated part of typ; for example, typ "GSTChln35_57"
        // updates Chid '57'. dt.Rows[0] requires the table to have at least one tr.
        SqlTxt = "update tbl_cr_ChallanRegister set AmountOfTax='" + SqlQuote(dt.Rows[0]["C1"].ToString().Trim()) + "',EduCess='" + SqlQuote(dt.Rows[0]["C3"].ToString().Trim()) + "', HEduCess='" +
        SqlQuote(dt.Rows[0]["C5"].ToString().Trim()) + "', SBCess='" + SqlQuote(dt.Rows[0]["C7"].ToString().Trim()) + "' where Chid='" + SqlQuote(Request.QueryString["typ"].Split('_')[1]) + "'";
        File.WriteAllText(ChallanTempPath(codeNo, Request.QueryString["Typ"].ToString() + ".txt"), SqlTxt);

        dataConnSQL conn1 = new dataConnSQL(0, 0);
        conn1.ExecNonQryText(SqlTxt);

        Response.Write(SqlTxt);
    }

    /// <summary>
    /// Stores the uploaded PDF, extracts its text, and replies with a tilde-separated
    /// "ajax~open~URL" instruction that points at the saved PDF on this server's name and port.
    /// </summary>
    protected void CINPDF()
    {
        string codeNo = Request.QueryString["codeNo"].ToString();
        _AssYear = Request.QueryString["AssYear"].ToString();
        ReadingPostData(true);
        Response.Write("ajax~open~http://" + Request.ServerVariables["SERVER_NAME"].ToString() + ":" + Request.ServerVariables["SERVER_PORT"].ToString() + "/tempdata/ChallanRegister/" + "/"+codeNo + "/" + Request.QueryString["Typ"].ToString() + ".pdf");


    }

    protected void CPINPDF()
    {
        string codeNo = Request.QueryString["codeNo"].ToString();
        _AssYear = Request.QueryString["AssYear"].ToString();
        ReadingPostData(true);
        Response.Write("ajax~open~http://" + Request.ServerVariables["SERVER_NAME"].ToString() + ":" + Request.ServerVariables["SERVER_PORT"].ToString() + "/tempdata/ChallanRegister/" + "/" + codeNo + "/" + Request.QueryString["Typ"].ToString() + ".pdf");
    }

    /// <summary>
    /// Writes CIN, BRN and the deposit date from form fields onto the row named by the chid query
    /// value, and keeps any uploaded ChallanPDF in the pdata folder.
    /// </summary>
    protected void saveGSTCIN_JSON()
    {
        string codeNo = Request.QueryString["codeNo"].ToString();
        string cpin1 = Request.QueryString["cpin"].ToString();
        _AssYear = Request.QueryString["AssYear"].ToString();

        string cin = Request.Form["CIN"].ToString().Trim();
        string brno = Request.Form["brn"].ToString().Trim();
        string cpin = Request.Form["cpin_1"].ToString().Trim();
        // The posted date is converted to dd-MMM-yyyy by the shared handler helper before it is
        // quoted into SQL.
        string deposit_date = Handler.HandlerCommon.GetDateFormat(Request.Form["chdepDate"].ToString().Trim(), "dd-MMM-yyyy");

        if (Request.Files.Count > 0)
        {
            if (Request.Files["ChallanPDF"] != null)
            {
                string FileConfigPath = GetPDataDirectory();

                string chFileName = cpin + "_" + codeNo + ".pdf";
                // Only an exact typ of GSTJSON_1_CIN gets the "_Saved_" name; for example, cpin
                // 123 and code 9 give 123_Saved_9.pdf instead of 123_9.pdf.
                if (Request.QueryString["typ"].ToString() == "GSTJSON_1_CIN") chFileName = cpin + "_Saved_" + codeNo + ".pdf";
                string fileWithPath = CombineWithin(FileConfigPath, chFileName);
                Request.Files["ChallanPDF"].SaveAs(fileWithPath);
            }
        }




        string SqlTxt = "";
        SqlTxt = "update tbl_cr_ChallanRegister set ChallanNo='" + SqlQuote(cin) + "',BRN='" +
        SqlQuote(brno) + "', ClearingDate='" + SqlQuote(deposit_date) + "' ";
        // CPIN is overwritten only when the cpin query value is empty, so a row that already has a
        // CPIN keeps it.
        if (cpin1 == "") SqlTxt = SqlTxt + " , CPIN='" + SqlQuote(cpin) + "'  ";
        SqlTxt = SqlTxt + " where Chid='" + SqlQuote(Request.QueryString["chid"].ToString()) + "'";
        File.WriteAllText(ChallanTempPath(codeNo, Request.QueryString["Typ"].ToString() + ".txt"), SqlTxt);

        dataConnSQL conn1 = new dataConnSQL(0, 0);
        conn1.ExecNonQryText(SqlTxt);

        Response.Clear();
        Response.Write("Done");
        // Response.End stops the request here, so any later dispatch checks in Page_Load do not
        // run after this handler.
        Response.End();
    }

    /// <summary>
    /// Returns the physical path of pdata/RenlarelGst/challanRegister. When that folder is missing,
    /// it creates the parent and then the leaf.
    /// </summary>
    public string GetPDataDirectory()
    {
        string p = System.Web.HttpContext.Current.Server.MapPath(string.Format("~/pdata/RenlarelGst/challanRegister"));
        if (!Directory.Exists(p))
        {
            p = System.Web.HttpContext.Current.Server.MapPath("~/pdata/RenlarelGst");
            if (!Directory.Exists(p))
                Directory.CreateDirectory(p);

            p = System.Web.HttpContext.Current.Server.MapPath("~/pdata/RenlarelGst/challanRegister");
            if (!Directory.Exists(p))
                Directory.CreateDirectory(p);
        }
        return p;
    }

    /// <summary>
    /// Parses the posted table and writes ChallanNo from C3, BRN from C5 and ClearingDate from C1.
    /// The date is parsed with Convert.ToDateTime and reformatted as dd-MMM-yyyy.
    /// </summary>
    protected void saveGSTCIN()
    {
        string codeNo = Request.QueryString["codeNo"].ToString();
        _AssYear = Request.QueryString["AssYear"].ToString();
        ReadingPostData();
        string strHTML = strHTMLData;
        strHTML = strHTML.Replace("\r", "");
        strHTML = strHTML.Replace("\n", "");
        strHTML = strHTML.Replace("\t", "");
        HtmlDocument doc = new HtmlDocument();
        doc.LoadHtml(strHTMLData);
        HtmlNode tb = null;
        for (int i = 0; i < doc.DocumentNode.ChildNodes.Count; i++)
        {
            if (doc.DocumentNode.ChildNodes[i].Name.ToString() == "table")
            {
                tb = doc.DocumentNode.ChildNodes[i];
                break;
            }
        }
        DataTable dt = getTableFromHTML_New(tb);
        DataSet ds = new DataSet();
        ds.Merge(dt);

        File.WriteAllText(ChallanTempPath(codeNo, Request.QueryString["Typ"].ToString() + ".xml"), ds.GetXml());
        string SqlTxt = "";
        SqlTxt = "update tbl_cr_ChallanRegister set ChallanNo='" + SqlQuote(dt.Rows[0]["C3"].ToString().Trim()) + "',BRN='" +
        SqlQuote(dt.Rows[0]["C5"].ToString().Trim()) + "', ClearingDate='" + (Convert.ToDateTime(dt.Rows[0]["C1"].ToString().Trim())).ToString("dd-MMM-yyyy") + "' where Chid='" + SqlQuote(Request.QueryString["typ"].Split('_')[1]) + "'";
        File.WriteAllText(ChallanTempPath(codeNo, Request.QueryString["Typ"].ToString() + ".txt"), SqlTxt);

        dataConnSQL conn1 = new dataConnSQL(0, 0);
        conn1.ExecNonQryText(SqlTxt);
        // Leaves a completion flag keyed by Chid plus "GSTCIN_cmplete"; GSTcmplete_CIN consumes
        // it.
        Cache[Request.QueryString["typ"].Split('_')[1] + "GSTCIN_cmplete"] = "1";
        Response.Write(SqlTxt);
    }

    /// <summary>
    /// Reports "success" once per flag: the cache entry is removed on the first read, so a second
    /// poll for the same Chid returns "fail" until saveGSTCIN runs again.
    /// </summary>
    protected void GSTcmplete_CIN()
    {
        string strRes = "fail";
        string Chid = Request.QueryString["Chid"].ToString();
        Chid += "GSTCIN_cmplete";
        if (Cache[Chid] != null)
        {
            Cache.Remove(Chid);
            strRes = "success";
        }
        Response.Write(strRes);
    }

    /// <summary>
    /// Parses the posted table and writes CPIN from C5 and ChallanExpireDate from the date in C3.
    /// Unlike the other handlers, it does not log the SQL to a file.
    /// </summary>
    protected void saveGSTCPIN()
    {
        string codeNo = Request.QueryString["codeNo"].ToString();
        _AssYear = Request.QueryString["AssYear"].ToString();
        ReadingPostData();
        string strHTML = strHTMLData;
        strHTML = strHTML.Replace("\r", "");
        strHTML = strHTML.Replace("\n", "");
        strHTML = strHTML.Replace("\t", "");
        HtmlDocument doc = new HtmlDocument();
        doc.LoadHtml(strHTMLData);
        HtmlNode tb = null;
        for (int i = 0; i < doc.DocumentNode.ChildNodes.Count; i++)
        {
            if (doc.DocumentNode.ChildNodes[i].Name.ToString() == "table")
            {
                tb = doc.DocumentNode.ChildNodes[i];
                break;
            }
        }
        DataTable dt = getTableFromHTML_New(tb);
        DataSet ds = new DataSet();
        ds.Merge(dt);

        File.WriteAllText(ChallanTempPath(codeNo, Request.QueryString["Typ"].ToString() + ".xml"), ds.GetXml());
        string SqlTxt = "";
        SqlTxt = "update tbl_cr_ChallanRegister set CPIN='" + SqlQuote(dt.Rows[0]["C5"].ToString().Trim()) + "', ChallanExpireDate='" + (Convert.ToDateTime(dt.Rows[0]["C3"].ToString().Trim())).ToString("dd-MMM-yyyy") + "' where Chid='" + SqlQuote(Request.QueryString["typ"].Split('_')[1]) + "'";

        dataConnSQL conn1 = new dataConnSQL(0, 0);
        conn1.ExecNonQryText(SqlTxt);

        Response.Write(SqlTxt);
    }

    /// <summary>
    /// The overloads choose the file extension: the plain form saves as .htm, and the bool form
    /// switches to .pdf when isPdf is true.
    /// </summary>
    private void ReadingPostData()
    {
        string postExt = ".htm";
        ReadingPostData(false, postExt);
    }

    private void ReadingPostData(bool isPdf)
    {
        string postExt = ".htm";
        if (isPdf) postExt = ".pdf";
        ReadingPostData(isPdf, postExt);
    }

    /// <summary>
    /// Reads the whole body and URL-decodes it. For HTML, it replaces "&amp;amp;" with "and" and
    /// "&amp;nbsp;" with a space, saves the text as Typ plus the extension, then reloads it from
    /// disk into strHTMLData. For PDF, it saves the first uploaded file as Typ.pdf and extracts its
    /// text.
    /// </summary>
    private void ReadingPostData(bool isPdf, string ext)
    {
        string codeNo = Request.QueryString["codeNo"].ToString();
        using (TextReader tReader = new StreamReader(Request.InputStream))
        {
            strHTMLData = "";
            strHTMLData = Server.UrlDecode(tReader.ReadToEnd());
            if (!isPdf && ext == ".htm")
            {
                strHTMLData = strHTMLData.Replace("&amp;", "and");
                strHTMLData = strHTMLData.Replace("&nbsp;", " ");
            }
            string codeDir = ChallanTempPath(codeNo, "");
            if (!Directory.Exists(codeDir))
                Directory.CreateDirectory(codeDir);

            // In the PDF case the decoded body is not written; the uploaded file itself is what
            // gets saved.
            if (!isPdf)
                File.WriteAllText(ChallanTempPath(codeNo, Request.QueryString["Typ"].ToString() + ext), strHTMLData);
            else
                Request.Files[0].SaveAs(ChallanTempPath(codeNo, Request.QueryString["Typ"].ToString() + ".pdf"));
        }

        if (!isPdf)
        {
            strHTMLData = File.ReadAllText(ChallanTempPath(codeNo, Request.QueryString["Typ"].ToString() + ext));
            return;
        }

        readPdfFile("~/tempdata/ChallanRegister/" + codeNo + "/" + Request.QueryString["Typ"].ToString() + ".pdf");
    }

    /// <summary>
    /// Loads a text-stripping assembly from disk by reflection and calls its static DoWork method
    /// with the physical PDF path. It writes the result beside the PDF with the .pdf in the path
    /// replaced by .txt.
    /// </summary>
    private void readPdfFile(string filepath)
    {


        Assembly wordAssembly = Assembly.LoadFile(Server.MapPath("~/Master/OfficeAssistance/co.pdfText.rd"));
        Type wordType = wordAssembly.GetType("co.pdfText.PDFTextStripper");
        MethodInfo getMethod = wordType.GetMethod("DoWork");
        object returnObj = new object();
        returnObj = getMethod.Invoke(null, new object[] { Server.MapPath(filepath), "" });
        // Appending "" turns a null result into an empty string, so WriteAllText always gets a
        // value.
        string rtfStr = returnObj + "";
        File.WriteAllText(Server.MapPath(filepath.Replace(".pdf", ".txt")), rtfStr);


    }

    /// <summary>
    /// Flattens an HTML table into rows and columns. Each tr adds a row, and each td fills the next
    /// column position, with the column count growing as needed. Columns are finally renamed C0, C1
    /// and so on, which the handlers' fixed positions rely on.
    /// </summary>
    public DataTable getTableFromHTML_New(HtmlNode tableNode)
    {
        DataTable dt = new DataTable("t");
        dt.Columns.Add();
        for (int i = 0; i < tableNode.ChildNodes.Count; i++)
        {
            HtmlNode n = tableNode.ChildNodes[i];
            if ((n.Name.Contains("tbody")))
            {
                // Entering a tbody restarts the scan over its children: i is set to -1, so the
                // loop increment brings it back to 0.
                tableNode = n;
                i = -1;
            }
            else if ((n.Name.Contains("tr")))
            {
                dt.Rows.Add("");
                int tdCount = 0;
                for (int j = 0; j < n.ChildNodes.Count; j++)
                {
                    HtmlNode r = n.ChildNodes[j];
                    if ((r.Name.Contains("td")))
                    {
                        tdCount += 1;
                        while ((dt.Columns.Count < tdCount))
                        {
                            dt.Columns.Add();
                        }
                        // Cell text is normalised by turning &nbsp; into a space, collapsing runs
                        // of spaces and trimming. An empty cell falls back to its first child's
                        // value attribute, as with an input element.
                        string val = r.InnerText.Replace("&nbsp;", " ");
                        while (val.Contains("  ")) val = val.Replace("  ", " ");
                        val = val.Trim();
                        if ((val == "") && (r.FirstChild != null) && (r.FirstChild.Attributes["value"] != null))
                            val = r.FirstChild.Attributes["value"].Value;
                        dt.Rows[dt.Rows.Count - 1][tdCount - 1] = val;
                        if ((r.Attributes.Contains("colspan")))
                        {
                            // A colspan moves the next cell to the right. For example, a first td
                            // with colspan 3 leaves tdCount at 3, so the following td lands in C3.
                            tdCount += (Convert.ToInt16(r.Attributes["colspan"].Value) - 1);
                        }
                        while ((dt.Columns.Count < tdCount))
                        {
                            dt.Columns.Add();
                        }
                    }
                    else if ((r.Name.Contains("tr")))
                    {
                        dt.Rows.Add("");
                        int colSpan = 0;
                        for (int k = 0; k < r.ChildNodes.Count; k++)
                        {
                            HtmlNode tt = r.ChildNodes[k];
                            if (tt.Name.Contains("td"))
                            {
                                colSpan += 1;
                                while ((dt.Columns.Count < colSpan))
                                {
                                    dt.Columns.Add();
                                }
                                string val = tt.InnerText.Replace("&nbsp;", " ");
                                while (val.Contains("  ")) val = val.Replace("  ", " ");
                                val = val.Trim();
                                if ((val == "") && (tt.FirstChild != null) && (tt.FirstChild.Attributes["value"] != null))
                                    val = tt.FirstChild.Attributes["value"].Value;
                                dt.Rows[dt.Rows.Count - 1][colSpan - 1] = val;
                            }
                            // Here the colspan check applies to every child node, not only td
                            // elements.
                            if ((tt.Attributes.Contains("colspan")))
                            {
                                colSpan += Convert.ToInt16(tt.Attributes["colspan"].Value) - 1;
                            }
                            while ((dt.Columns.Count < colSpan))
                            {
                                dt.Columns.Add();
                            }
                        }
                    }
                }
            }
        }
        for (int i = 0; i < dt.Columns.Count; i++) dt.Columns[i].ColumnName = "C" + i.ToString();
        return dt;
    }

    /// <summary>
    /// Returns the text between the first startStr and the next endStr after it, or everything
    /// after startStr when endStr is absent. For example, "a[x]b" with "[" and "]" gives "x"; it
    /// gives "" when startStr is not found.
    /// </summary>
    public string GetDataFromHTML(string strHTML, string startStr, string endStr)
    {
        int s = strHTML.IndexOf(startStr);
        if (s > -1)
        {
            s = s + startStr.Length;
            int e = strHTML.IndexOf(endStr, s);
            if (e > 0) return strHTML.Substring(s, e - s);
            else return strHTML.Substring(s);
        }
        return "";
    }
}
