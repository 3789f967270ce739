/*
 * Takes a URL-encoded HTML table posted as the request body and keeps a copy under
 * tempdata/CyraVel/{AssYear}/{codeNo}. It flattens the first top-level table into a DataTable and
 * hands that table's XML both to a file and to the Usp_Tax_CashTran stored procedure. Page_Load
 * prepares the base folder and the connection objects whenever a "typ" query value is present, and
 * runs saveTAX only when that value contains "TAX_". saveTAX sets _AssYear before calling
 * ReadingPostData, which builds each folder path from it and leaves the posted text in strHTMLData
 * for saveTAX to parse. The folder and file paths built in saveTAX and ReadingPostData are
 * resolved through MapCalvePath, which refuses anything outside tempdata/CyraVel.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using HtmlAgilityPack;
using System.Data;
using System.Web.Security;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Web.UI.WebControls.WebParts;
using System.Net.Mail;


using System.Data.OleDb;
using System.Xml.Serialization;

public class Master_OfficeAssistance_FrmSavePostFile : System.Web.UI.Page
{
    /// <summary>
    /// Holds the value returned by the stored-procedure call in saveTAX, which is written back as
    /// the response body when no error is reported.
    /// </summary>
    int recup;
    /// <summary>
    /// Created in Page_Load only when "typ" is present; saveTAX depends on that having happened.
    /// </summary>
    CalriMex.CommFunctions.dataConnSQL dataConnSql;
    CalriMex.CommFunctions.dataConnSQL dcnM;
    HtmlAgilityPack.HtmlDocument doc;
    /// <summary>
    /// Shared between ReadingPostData, which fills it, and saveTAX, which parses it; it stays empty
    /// until ReadingPostData runs.
    /// </summary>
    String strHTMLData = "";
    /// <summary>
    /// _AssYear is part of every folder path, so it must be assigned before ReadingPostData or
    /// MapCalvePath is called with those paths.
    /// </summary>
    string _ClientId = ""; string _AssYear = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);
        if (Request.QueryString["typ"] != null)
        {
            // This folder is the root that MapCalvePath checks each resolved path against.
            if (!System.IO.Directory.Exists(System.Web.HttpContext.Current.Server.MapPath("~/tempdata/CyraVel")))
            {
                System.IO.Directory.CreateDirectory(System.Web.HttpContext.Current.Server.MapPath("~/tempdata/CyraVel"));
            }

            dataConnSql = new CalriMex.CommFunctions.dataConnSQL(99, 0);
            dcnM = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        }

        // Contains matches "TAX_" anywhere in the value, and the same value later names the saved
        // files and the stored-procedure query type.
        if (Request.QueryString["typ"] != null && Request.QueryString["typ"].Contains("TAX_"))
        {
            saveTAX();
        }
    }

    /// <summary>
    /// Loads the assembly file co.pdfText.rd at run time and calls the static DoWork method of
    /// co.pdfText.PDFTextStripper with the mapped PDF path and an empty string. It then writes the
    /// returned object as text next to the PDF.
    /// </summary>
    private void readPdfFile(string filepath)
    {
        System.Reflection.Assembly dllCb = System.Reflection.Assembly.LoadFile(Server.MapPath("~/Master/OfficeAssistance/co.pdfText.rd"));

        Type type = dllCb.GetType("co.pdfText.PDFTextStripper");
        System.Reflection.MethodInfo method = type.GetMethod("DoWork");
        object tex = method.Invoke(null, new object[] { Server.MapPath(filepath), "" });
        // Concatenating with "" turns a null result into an empty string instead of throwing.
        string retval = tex + "";

        // Replace changes every ".pdf" in the path, so ViewFrom_TAX_A.pdf is written as
        // ViewFrom_TAX_A.txt.
        File.WriteAllText(Server.MapPath(filepath.Replace(".pdf", ".txt")), retval);
    }

    private void saveTAX()
    {
        // A missing codeNo or AssYear throws here, before any file or database work.
        string codeNo = Request.QueryString["codeNo"].ToString();
        _AssYear = Request.QueryString["AssYear"].ToString();

        // Must run after _AssYear is set, because the folders it creates and the .htm copy it
        // writes are named from it.
        ReadingPostData();
        string sGetHtml = strHTMLData;

        sGetHtml = sGetHtml.Replace("\r", "");
        sGetHtml = sGetHtml.Replace("\n", "");
        sGetHtml = sGetHtml.Replace("\t", "");

        HtmlAgilityPack.HtmlDocument doc1 = new HtmlAgilityPack.HtmlDocument();
        doc1.LoadHtml(strHTMLData);

        HtmlAgilityPack.HtmlNode tableNode = null;

        // Only direct children of the document are searched and the first table wins; when none is
        // found tableNode stays null and getTableFromHTML_New fails on it.
        for (int l = 0; l < doc1.DocumentNode.ChildNodes.Count; l++)
        {
            if (doc1.DocumentNode.ChildNodes[l].Name.ToString() == "table")
            {
                tableNode = doc1.DocumentNode.ChildNodes[l];
                break;
            }
        }

        // Merging the table named "t" into a fresh DataSet lets GetXml produce one <t> element per
        // row with C0, C1 and further child elements.
        DataTable dt = getTableFromHTML_New(tableNode);
        DataSet ds = new DataSet();
        ds.Merge(dt);
        // Query keys are matched without regard to case, so "Typ" reads the same value as "typ";
        // the XML lands beside the .htm copy.
        File.WriteAllText(MapCalvePath(@"~/tempdata/CyraVel/" + _AssYear + "/" + codeNo + "/ViewFrom_" + Request.QueryString["Typ"].ToString() + ".xml"), ds.GetXml());

        // For typ=tax_cash this gives "XML_TAX_CASH".
        string qryType = "XML_" + Request.QueryString["Typ"].ToString().ToUpper();

        // The parameter names are joined by "~" and must match the order of the values in the
        // array.
        recup = dataConnSql.ExecNonQry("Usp_Tax_CashTran", "@QryType~@CodeNo~@xmlData~@AssYear",
                new object[] { qryType, codeNo, ds.GetXml(), _AssYear });

        // On error the error text replaces the result in the response.
        if (dataConnSql.LastError != null)
        {
            Response.Write(dataConnSql.LastError.ToString());
            return;
        }
        Response.Write(recup);
    }

    private void ReadingPostData()
    {
        ReadingPostData(false);
    }
    /// <summary>
    /// Reads the whole body and URL-decodes it. In HTML mode "&amp;amp;" becomes "and", which is
    /// why getTableFromHTML_New later looks for "andaccSeqNo=" inside links, and "&amp;nbsp;"
    /// becomes a space.
    /// </summary>
    private void ReadingPostData(bool isPdf)
    {
        string codeNo = Request.QueryString["codeNo"].ToString();

        using (StreamReader reader = new StreamReader(Request.InputStream))
        {
            strHTMLData = "";
            strHTMLData = Server.UrlDecode(reader.ReadToEnd());

            if (!isPdf)
            {
                strHTMLData = strHTMLData.Replace("&amp;", "and");
                strHTMLData = strHTMLData.Replace("&nbsp;", " ");
            }

            // The year folder is created before the code folder beneath it.
            if (!Directory.Exists(MapCalvePath(@"~/tempdata/CyraVel/" + _AssYear + "/")))
            {
                Directory.CreateDirectory(MapCalvePath(@"~/tempdata/CyraVel/" + _AssYear + "/"));
            }

            if (!Directory.Exists(MapCalvePath(@"~/tempdata/CyraVel/" + _AssYear + "/" + codeNo + "/")))
            {
                Directory.CreateDirectory(MapCalvePath(@"~/tempdata/CyraVel/" + _AssYear + "/" + codeNo + "/"));
            }            

            if (!isPdf)
            {
                File.WriteAllText(MapCalvePath(@"~/tempdata/CyraVel/" + _AssYear + "/" + codeNo + "/ViewFrom_" + Request.QueryString["Typ"].ToString() + ".htm"), strHTMLData);
            }
            else
            {
                // PDF mode stores the first uploaded file instead of the body text, and throws if
                // no file was posted.
                Request.Files[0].SaveAs(MapCalvePath(@"~/tempdata/CyraVel/" + _AssYear + "/" + codeNo + "/ViewFrom_" + Request.QueryString["Typ"].ToString() + ".pdf"));
            }
        }

        if (!isPdf)
        {
            // strHTMLData is reloaded from the stored .htm file, so later parsing works on exactly
            // what was saved.
            strHTMLData = File.ReadAllText(MapCalvePath(@"~/tempdata/CyraVel/" + _AssYear + "/" + codeNo + "/ViewFrom_" + Request.QueryString["Typ"].ToString() + ".htm"));
        }
        else
        {
            readPdfFile(@"~/tempdata/CyraVel/" + _AssYear + "/" + codeNo + "/ViewFrom_" + Request.QueryString["Typ"].ToString() + ".pdf");
        }
    }

    /// <summary>
    /// Maps a virtual path, normalises it with GetFullPath so ".." segments are resolved, and
    /// requires it to start with the base folder plus a trailing separator. A sibling such as
    /// tempdata/CyraVel2, or an AssYear like "../../x", therefore fails with HTTP 400.
    /// </summary>
    private string MapCalvePath(string virtualPath)
    {
        string baseDir = Path.GetFullPath(Server.MapPath("~/tempdata/CyraVel")).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        string fullPath = Path.GetFullPath(Server.MapPath(virtualPath));
        if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
        {
            throw new HttpException(400, "Invalid file path.");
        }
        return fullPath;
    }

    /// <summary>
    /// Flattens an HTML table into a DataTable: each tr becomes a row, each td fills the next
    /// column, and columns are added as needed. Hitting a tbody restarts the scan over its
    /// children, because i = -1 becomes 0 after the increment. Nodes whose names contain neither
    /// "tbody" nor "tr", such as th cells, are skipped.
    /// </summary>
    public DataTable getTableFromHTML_New(HtmlAgilityPack.HtmlNode tableNode)
    {
        DataTable dt = new DataTable("t");
        dt.Columns.Add();
        for (int i = 0; i < tableNode.ChildNodes.Count; i++)
        {
            HtmlAgilityPack.HtmlNode curNode = tableNode.ChildNodes[i];
            if (curNode.Name.Contains("tbody"))
            {
                tableNode = curNode;
                i = -1;
            }
            else if (curNode.Name.Contains("tr"))
            {
                // Each new row starts with "" in the first column, so a row with no td cells still
                // appears, and j restarts at zero for it.
                dt.Rows.Add(new object[] { "" });
                int j = 0;
                for (int k = 0; k < curNode.ChildNodes.Count; k++)
                {
                    HtmlAgilityPack.HtmlNode curCol = curNode.ChildNodes[k];
                    if (curCol.Name.Contains("td"))
                    {
                        j++;
                        while (dt.Columns.Count < j)
                        {
                            dt.Columns.Add();
                        }
                        // Text is cleaned by turning &nbsp; into spaces, collapsing runs of spaces
                        // and trimming.
                        string getTDInside = curCol.InnerText.Replace("&nbsp;", " ");
                        while (getTDInside.Contains("  "))
                        { getTDInside = getTDInside.Replace("  ", " "); }

                        // In TAX mode a cell whose first child's first attribute is href stores
                        // the part of the link after "andaccSeqNo="; for example
                        // "view.aspx?x=1andaccSeqNo=57" gives "57".
                        if (Request.QueryString["typ"].Contains("TAX_") && curCol.FirstChild != null && curCol.FirstChild.Attributes.Count > 0 && curCol.FirstChild.Attributes[0].Name.ToString().ToLower() == "href")
                        {
                            getTDInside = curCol.FirstChild.Attributes[0].Value.ToString();
                            getTDInside = GetDataFromHTML(getTDInside, "andaccSeqNo=", ">");
                        }

                        getTDInside = getTDInside.Trim();
                        // An empty cell falls back to its first child's value attribute, which
                        // picks up form inputs.
                        if (getTDInside == "" && curCol.FirstChild != null && curCol.FirstChild.Attributes["value"] != null)
                        {
                            getTDInside = curCol.FirstChild.Attributes["value"].Value;
                        }
                        dt.Rows[dt.Rows.Count - 1][j - 1] = getTDInside;

                        // colspan moves j past the spanned columns: a td with colspan 3 at j=1
                        // fills C0 and sets j to 3, so the next td fills C3. A colspan that is not
                        // a number throws.
                        if (curCol.Attributes.Contains("colspan"))
                        {
                            j = j + (Convert.ToInt16(curCol.Attributes["colspan"].Value) - 1);
                        }

                        while (dt.Columns.Count < j)
                        {
                            dt.Columns.Add();
                        }
                    }
                    else if (curCol.Name.Contains("tr"))
                    {
                        // A tr nested directly inside a tr becomes a row of its own; its cells get
                        // the same cleaning but no link handling, and colspan is counted on any
                        // child node.
                        dt.Rows.Add(new object[] { "" });
                        int jj = 0;
                        for (int kj = 0; kj < curCol.ChildNodes.Count; kj++)
                        {
                            HtmlAgilityPack.HtmlNode curColj = curCol.ChildNodes[kj];
                            if (curColj.Name.Contains("td"))
                            {
                                jj++;
                                while (dt.Columns.Count < jj)
                                {
                                    dt.Columns.Add();
                                }
                                string getTDInsidej = curColj.InnerText.Replace("&nbsp;", " ");
                                while (getTDInsidej.Contains("  "))
                                { getTDInsidej = getTDInsidej.Replace("  ", " "); }
                                getTDInsidej = getTDInsidej.Trim();
                                if (getTDInsidej == "" && curColj.FirstChild != null && curColj.FirstChild.Attributes["value"] != null)
                                {
                                    getTDInsidej = curColj.FirstChild.Attributes["value"].Value;
                                }
                                dt.Rows[dt.Rows.Count - 1][jj - 1] = getTDInsidej;
                            }

                            if (curColj.Attributes.Contains("colspan"))
                            {
                                jj = jj + (Convert.ToInt16(curColj.Attributes["colspan"].Value) - 1);
                            }

                            while (dt.Columns.Count < jj)
                            {
                                dt.Columns.Add();
                            }
                         }
                    }
                }
            }

        }
        // Renaming happens last because columns are created unnamed during the scan.
        for (int i = 0; i < dt.Columns.Count; i++)
        {
            dt.Columns[i].ColumnName = "C" + i;
        }
        return dt;
    }

    /// <summary>
    /// Returns the text between the first startStr and the next endStr after it, the rest of the
    /// string when endStr is absent, or "" when startStr is absent; GetDataFromHTML("a=1&gt;b",
    /// "a=", "&gt;") gives "1".
    /// </summary>
    public string GetDataFromHTML(String strHTML, String startStr, String endStr)
    {
        int strt;
        strt = strHTML.IndexOf(startStr);

        if (strt > -1)
        {
            strt = strt + startStr.Length;
            int last = strHTML.IndexOf(endStr, strt);
            if (last > 0)
            {
                return strHTML.Substring(strt, last - strt);
            }
            return strHTML.Substring(strt);
        }
        return "";
    }
}
