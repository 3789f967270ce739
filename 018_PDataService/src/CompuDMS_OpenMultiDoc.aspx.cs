/*
 * Backs a popup page that lists, opens or unlinks stored documents for a client code and
 * assessment year. Page_Load copies query-string values into hidden fields and then either hands
 * off to OpenDocument or DelinkDocument, which write a short text reply and end the response, or
 * builds the document list. To build the list it picks a folder under PData from the software id
 * and document id, matches files there against records from usp_dms_softwaredocs, and binds the
 * joined rows to RptrDocList. OpenDocument returns file bytes as Base64, rewriting some PDFs with
 * iTextSharp, and uses IsWithinFolder to keep the resolved paths under their base folder.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using iTextSharp.text.pdf;

using System.IO;
public partial class CompuDMS_OpenMultiDoc:Page
{
    #region Document Open by Popup
    /// <summary>
    /// Runs on every request; the OpenDoc and DeLinkM query keys divert to the text-reply handlers,
    /// and without them the page renders the list.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        string Quarter = "";
        string FormNo = "";
        // Any value other than "0" adds an extra RTF entry for TDS document 1 further down.
        string revised = "0";
        // When no SoftId is passed, the TAX branches are taken throughout.
        string SoftId = "TAX";
        string codeno = Request.QueryString["codeno"];
        string asyr = Request.QueryString["AssYear"];
        string docid = Request.QueryString["DownloadDoc"];
        string checkAX = Request.QueryString["hdnCheckAX"];
        string docname = Request.QueryString["docname"];

        if (Request.QueryString["belvanex"] != null)
        {
            HdnBelvanex.Value = Request.QueryString["belvanex"];
        }
        // hdnSoftID is set before OpenDocument is called, and OpenDocument reads its folder choice
        // from that hidden field rather than from the query string, so this order must be kept.
        HdnYr.Value = asyr; HdnCodeno.Value = codeno; hdnCheckAX.Value = checkAX;
        HdnDocId.Value = docid;
        if (Request.QueryString["SoftId"] != null)
            hdnSoftID.Value = SoftId = Request.QueryString["SoftID"].ToString();
        if (Request.QueryString["Revised"] != null)
            revised = Request.QueryString["Revised"].ToString();
        // Both handlers end the response themselves; the return stops the listing code from
        // running after them.
        if (Request.QueryString["OpenDoc"] != null)
        {
            OpenDocument(codeno, asyr, docid, docname);
            return;
        }
        if (Request.QueryString["DeLinkM"] != null)
        {
            DelinkDocument(codeno, asyr, docid, docname, Request.QueryString["RowId"]);
            return;
        }
        DirectoryInfo di;
        FileInfo[] fi;
        // Starting values only; each software branch below replaces the folder, and most also
        // replace the file matches.
        di = new System.IO.DirectoryInfo(Server.MapPath("~"));
        fi = di.GetFiles("");
        if (SoftId == "TAX")
        {
            if (docid != "9")
            {
                // Files for TAX live under PData\CompuTax\{year}\{code}, with the code trimmed, so
                // " A12 " becomes "A12".
                di = new System.IO.DirectoryInfo(Server.MapPath("~\\PData\\CompuTax\\" + asyr.ToString() + "\\" + codeno.Trim()));
                fi = di.GetFiles("ITRV_" + codeno.Trim() + "*.pdf");

                // Each document id maps to a file-name pattern; id 3 switches on the year, so 2020
                // searches FiledXML_*.xml and 2021 searches FiledJson_*.json. A year that is not
                // numeric makes Convert.ToInt16 throw.
                if (docid == "1")
                    fi = di.GetFiles("*Computation*.rtf");
                else if (docid == "2")
                    fi = di.GetFiles("ITRV_" + codeno.Trim() + "*.pdf");
                else if (docid == "8")
                    fi = di.GetFiles("F9Bal_" + codeno.Trim() + "*.pdf");
                else if (docid == "3" && Convert.ToInt16(asyr) < 2021)
                    fi = di.GetFiles("FiledXML_" + codeno.Trim() + "_*.xml");
                else if (docid == "3" && Convert.ToInt16(asyr) >= 2021)
                    fi = di.GetFiles("FiledJson_" + codeno.Trim() + "_*.json");
                else if (docid == "4")
                    fi = di.GetFiles("CPC_" + codeno.Trim() + "_*.html");
                else if (docid == "5")
                    fi = di.GetFiles(codeno.Trim() + "_" + asyr.ToString() + "_26AS.pdf");
                else if (docid == "6" || docid == "7")
                    fi = di.GetFiles("*_" + codeno.Trim() + "_" + asyr.ToString() + "_Intimation*.pdf");

            }
            else if (docid == "9")
            {
                // Document 9 is looked up per client code only, with no year folder.
                di = new System.IO.DirectoryInfo(Server.MapPath("~\\PData\\Eproceeding\\" + codeno.Trim()));
                fi = di.GetFiles("Closure_*");
            }
        }
        else if (SoftId == "TDS")
        {
            // TDS needs both Quarter and FormNo in the query string; if either is absent, ToString
            // on null throws.
            Quarter = hdnQuarter.Value = Request.QueryString["Quarter"].ToString();
            FormNo = hdnFormNo.Value = Request.QueryString["FormNo"].ToString();
            DMSCommFunction dms = new DMSCommFunction();
            di = new System.IO.DirectoryInfo(Server.MapPath("~\\PData\\CompuTds\\" + asyr.ToString()
                               + "\\" + codeno.Trim()));
            // Backslashes are stripped from the returned name and a "*" wildcard is appended, with
            // ".pdf" added only for document 1. For example, a returned "\Abc" becomes the pattern
            // "Abc*.pdf" for document 1 and "Abc*" for the others.
            string fileName = dms.GetDocMasterTDSFileName(Convert.ToInt32(docid), di.FullName, codeno, FormNo, Quarter, "", true, false, "").Replace("\\", "")
                                      + "*" + (docid == "1" ? ".pdf" : "");
            fi = di.GetFiles(fileName);
            // For a revised document 1 the list gets one extra slot, filled with an RTF entry
            // built from the same name; that file need not exist, because only its Name and
            // Extension are read later.
            if (docid == "1" && revised != "0")
            {
                string FName = dms.GetDocMasterTDSFileName(1, di.FullName, codeno, FormNo, Quarter, "", true, false, "") + ".rtf";
                fi = new FileInfo[fi.Length + 1];
                // The search is repeated to refill the enlarged array, since the earlier matches
                // were dropped when fi was reassigned.
                FileInfo[] di1 = di.GetFiles(fileName);
                for (int k = 0; k < di1.Length; k++)
                    fi[k] = di1[k];
                fi[fi.Length - 1] = new FileInfo(FName);
            }
        }
        else if (SoftId == "GST")
        {

            Quarter = hdnQuarter.Value = Request.QueryString["Quarter"].ToString();
            FormNo = hdnFormNo.Value = Request.QueryString["FormNo"].ToString();
            di = new System.IO.DirectoryInfo(Server.MapPath("~\\PData\\CompuGst\\" + asyr.ToString()
                               + "\\" + codeno.Trim()));
            // GST takes every file in the folder; the record lookup below decides which ones are
            // shown.
            fi = di.GetFiles("*");
        }
        else if (SoftId == "OTHR")
        {
            // For OTHR only the folder is set; the candidate names come from the database rows
            // below.
            di = new System.IO.DirectoryInfo(Server.MapPath("~\\PData\\Other\\" + asyr.ToString() + "\\" + codeno.Trim()));
        }
        string filenm = "";
        // dataconn is used only for the return-filing lookup; dmscon serves the DMS document
        // records.
        CalriMex.CommFunctions.dataConnSQL dataconn = new CalriMex.CommFunctions.dataConnSQL(1, Convert.ToInt16(asyr));
        CalriMex.CommFunctions.dataConnSQL dmscon = new CalriMex.CommFunctions.dataConnSQL(12, 0);
        DataSet ds = new DataSet();
        // All branches call the same SelectDoc query; TDS and GST also pass Quarter as @Period and
        // FormNo as @SubType.
        if (SoftId == "TAX")
            ds = dmscon.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId~@documentid~@assyear", "SelectDoc", codeno, "TAX", docid, asyr);
        else if (SoftId == "OTHR")
            ds = dmscon.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId~@documentid~@assyear", "SelectDoc", codeno, "OTHR", docid, asyr);
        else if (SoftId == "TDS")
            ds = dmscon.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId~@documentid~@assyear~@Period~@SubType", "SelectDoc", codeno, "TDS", docid, asyr, Quarter, FormNo);
        else if (SoftId == "GST")
            ds = dmscon.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId~@documentid~@assyear~@Period~@SubType", "SelectDoc", codeno, "GST", docid, asyr, Quarter, FormNo);
        DataTable dt = ds.Tables[0];
        string EntryDate = "";
        // This table feeds the repeater. Its DocId column holds a running position (i + 1), not
        // the requested document id.
        DataTable dt1 = new DataTable();
        dt1.Columns.Add("DocName");
        dt1.Columns.Add("DocId");
        dt1.Columns.Add("DocExt");
        dt1.Columns.Add("DocDt");
        dt1.Columns.Add("isDirectGn");
        dt1.Columns.Add("RowID");

        if (SoftId == "TAX")
        {
            string userChk = "";
            string strRowID = "";
            #region Generate
            // Generated documents are driven by database rows rather than by folder contents.
            // docid is parsed as a number, so "150" qualifies through the > 100 test.
            if (docid == "6" || docid == "7" || docid == "1" || docid == "8" || Convert.ToInt16(docid) > 100) //Direct Generate Docs
            {
                int i;
                for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    userChk = ""; strRowID = "";
                    // Each stored FileNm is used as a search pattern; a record whose file is
                    // missing from the folder adds no row.
                    fi = di.GetFiles(ds.Tables[0].Rows[i]["FileNm"].ToString());
                    if (fi.Length > 0)
                    {
                        EntryDate = Convert.ToDateTime(ds.Tables[0].Rows[i]["EntryDate"]).ToString("dd-MMM-yyyy");
                        userChk = ds.Tables[0].Rows[i]["DocByUser"].ToString();
                        strRowID = ds.Tables[0].Rows[i]["RowID"].ToString();
                        // The position comes from the record index, so numbering has gaps where a
                        // record's file was missing.
                        dt1.Rows.Add(fi[0].Name, (i + 1), fi[0].Extension, EntryDate, userChk, strRowID);
                    }
                }
                //Current Computation from CompuTax
                if (docid == "1" || docid == "8")
                {
                    // Builds the two-year label, e.g. "2023" becomes "2023-2024".
                    var RAsYear = asyr + "-" + Convert.ToString(Convert.ToInt16(asyr) + 1);
                    DataSet dsck = dataconn.FillDataset
                        ("GetRetFillingDate", "@clientid~@userid~@rettype~@AYEAR~@SoftwareId", codeno, -1, 1, RAsYear, 1);
                    // If the first returned row is flagged revised, a virtual current entry is
                    // added. After the loop i equals the record count, so this entry is numbered
                    // after the last record; its isDirectGn and RowID cells stay empty.
                    if (dsck.Tables.Count > 0 && dsck.Tables[0].Rows.Count > 0 && dsck.Tables[0].Rows[0]["Revised"].ToString().ToLower() == "true")

                        if (docid == "1")
                            dt1.Rows.Add("CurrentComputation.rtf", (i + 1), ".rtf", DateTime.Now.ToString("dd-MMM-yyyy"));
                        else
                            dt1.Rows.Add("CurrentBalancesheet.rtf", (i + 1), ".rtf", DateTime.Now.ToString("dd-MMM-yyyy"));


                }
            }
            #endregion
            else
            {
                #region Physical File
                // For other TAX documents the folder contents drive the list, and only files that
                // have a matching record are shown.
                for (int i = 0; i < fi.Length; i++)
                {
                    userChk = ""; strRowID = "";
                    // Single quotes are doubled for the DataTable.Select filter, so O'Neil.pdf
                    // becomes FileNm='O''Neil.pdf'.
                    DataRow[] rws = dt.Select("FileNm='" + fi[i].Name.Replace("'", "''") + "'");
                    if (rws.Length > 0)
                    {
                        EntryDate = Convert.ToDateTime(rws[0]["EntryDate"]).ToString("dd-MMM-yyyy");
                        userChk = rws[0]["DocByUser"].ToString();
                        strRowID = rws[0]["RowID"].ToString();
                        dt1.Rows.Add(fi[i].Name, (i + 1), fi[i].Extension, EntryDate, userChk, strRowID);
                    }
                    else
                        EntryDate = "";
                    #endregion
                }
            }
        }
        else if (SoftId == "TDS")
        {

            for (int i = 0; i < fi.Length; i++)
            {
                // Unlike TAX and GST, every TDS file is listed, even one with no record; such a
                // file defaults to "N".
                string userChk = "N";
                string strRowID = "";
                // Matches records stored either as the bare file name or with a leading backslash.
                DataRow[] rws = dt.Select("FileNm='" + fi[i].Name.Replace("'", "''") + "' or FileNm='\\" + fi[i].Name.Replace("'", "''") + "'");
                if (rws.Length > 0)
                {
                    EntryDate = Convert.ToDateTime(rws[0]["EntryDate"]).ToString("dd-MMM-yyyy");
                    userChk = rws[0]["DocByUser"].ToString();
                    strRowID = rws[0]["RowID"].ToString();
                }
                else if (docid == "1" && revised != "0")
                {
                    userChk = "Y";
                    EntryDate = DateTime.Now.ToString("dd-MMM-yyyy");
                }
                else
                    EntryDate = "";
                dt1.Rows.Add(fi[i].Name, (i + 1), fi[i].Extension, EntryDate, userChk, strRowID);
            }

        }
        else if (SoftId == "GST")
        {
            // GST lists only files that have a matching record.
            for (int i = 0; i < fi.Length; i++)
            {
                string userChk = "N";
                string strRowID = "";
                DataRow[] rws = dt.Select("FileNm='" + fi[i].Name.Replace("'", "''") + "' or FileNm='\\" + fi[i].Name.Replace("'", "''") + "'");
                if (rws.Length > 0)
                {
                    EntryDate = Convert.ToDateTime(rws[0]["EntryDate"]).ToString("dd-MMM-yyyy");
                    userChk = rws[0]["DocByUser"].ToString();
                    strRowID = rws[0]["RowID"].ToString();
                    dt1.Rows.Add(fi[i].Name, (i + 1), fi[i].Extension, EntryDate, userChk, strRowID);
                }
            }
        }
        else if (SoftId == "OTHR")
        {
            string userChk = "";
            string strRowID = "";
            // Same record-driven approach as the generated TAX documents: each record's file must
            // exist in the folder to be listed.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                userChk = ""; strRowID = "";
                fi = di.GetFiles(ds.Tables[0].Rows[i]["FileNm"].ToString());
                if (fi.Length > 0)
                {
                    EntryDate = Convert.ToDateTime(ds.Tables[0].Rows[i]["EntryDate"]).ToString("dd-MMM-yyyy");
                    userChk = ds.Tables[0].Rows[i]["DocByUser"].ToString();
                    strRowID = ds.Tables[0].Rows[i]["RowID"].ToString();
                    dt1.Rows.Add(fi[0].Name, (i + 1), fi[0].Extension, EntryDate, userChk, strRowID);
                }
            }
        }
        if (!dt1.Columns.Contains("isDirectGn"))
            dt1.Columns.Add("isDirectGn");

        // Marks all added rows as unchanged before binding.
        dt1.AcceptChanges();
        RptrDocList.DataSource = dt1;
        RptrDocList.DataBind();
    }
    /// <summary>
    /// Deletes the file behind a single record chosen by RowID. The year and code used for the path
    /// come from the row the query returns, replacing the arguments passed in.
    /// </summary>
    private void DelinkDocument(string codeno, string asyr, string docid, string docname, string RowID)
    {
        try
        {
            // The response is flushed and cleared so that the reply body carries only the status
            // text written below.
            Response.Flush();
            Response.Clear();
            // The DeLinkDocByRowId query returns the record's software id, year, code and file
            // name, which are used to rebuild the path.
            DataSet dscon = new CalriMex.CommFunctions.dataConnSQL(12, 0).FillDataset("usp_dms_softwaredocs", "@qryType~@RwId", "DeLinkDocByRowId", RowID);
            if (dscon.Tables.Count > 0 && dscon.Tables[0].Rows.Count > 0)
            {
                asyr = dscon.Tables[0].Rows[0]["AssYear"].ToString();
                codeno = dscon.Tables[0].Rows[0]["CodeNo"].ToString();
                string filepath = "";
                if (dscon.Tables[0].Rows[0]["SoftwareId"].ToString() == "TDS")
                    filepath = Server.MapPath("~\\PData\\CompuTds\\" + asyr.ToString() + "\\" + codeno.Trim() + "\\" + dscon.Tables[0].Rows[0]["FileNm"].ToString());
                else if (dscon.Tables[0].Rows[0]["SoftwareId"].ToString() == "TAX")
                    filepath = Server.MapPath("~\\PData\\CompuTax\\" + asyr.ToString() + "\\" + codeno.Trim() + "\\" + dscon.Tables[0].Rows[0]["FileNm"].ToString());
                else if (dscon.Tables[0].Rows[0]["SoftwareId"].ToString() == "BAL")
                    filepath = Server.MapPath("~\\PData\\QuareVex\\" + asyr.ToString() + "\\" + codeno.Trim() + "\\" + dscon.Tables[0].Rows[0]["FileNm"].ToString());
                else if (dscon.Tables[0].Rows[0]["SoftwareId"].ToString() == "GST")
                    filepath = Server.MapPath("~\\PData\\CompuGst\\" + asyr.ToString() + "\\" + codeno.Trim() + "\\" + dscon.Tables[0].Rows[0]["FileNm"].ToString());
                else if (dscon.Tables[0].Rows[0]["SoftwareId"].ToString() == "SERV")
                    filepath = Server.MapPath("~\\PData\\CompuServe\\" + asyr.ToString() + "\\" + codeno.Trim() + "\\" + dscon.Tables[0].Rows[0]["FileNm"].ToString());
                else if (dscon.Tables[0].Rows[0]["SoftwareId"].ToString() == "OTHR")
                    filepath = Server.MapPath("~\\PData\\Other\\" + asyr.ToString() + "\\" + codeno.Trim() + "\\" + dscon.Tables[0].Rows[0]["FileNm"].ToString());
                // A software id with no matching folder leaves filepath empty, and a missing file
                // is skipped; both cases still reply "OK".
                if (filepath != "" && System.IO.File.Exists(filepath))
                    System.IO.File.Delete(filepath);
            }
            Response.Write("OK");
        }
        catch (Exception ex)
        {
            // Failures come back as the bare exception message, so callers have to treat anything
            // other than "OK" as an error.
            Response.Write(ex.Message);
        }
        // Ends the request here so that no page markup follows the status text.
        Response.End();

    }
    /// <summary>
    /// Writes the Base64 content of the first file in the chosen folder that matches docname, or a
    /// text that starts with "Error:". The folder defaults to CompuTax\{year}\{code} and switches
    /// on hdnSoftID.
    /// </summary>
    private void OpenDocument(string codeno, string asyr, string docid, string docname)
    {
        string baseDir = Server.MapPath("~\\PData\\CompuTax");
        string path = Server.MapPath("~\\PData\\CompuTax\\" + asyr.ToString() + "\\" + codeno.Trim());
        if (hdnSoftID.Value == "TAX" && docid == "9")
        {
            baseDir = Server.MapPath("~\\PData\\Eproceeding");
            path = Server.MapPath("~\\PData\\Eproceeding\\" + codeno.Trim());
        }
        if (hdnSoftID.Value == "TDS")
        {
            baseDir = Server.MapPath("~\\PData\\CompuTds");
            path = Server.MapPath("~\\PData\\CompuTds\\" + asyr.ToString() + "\\" + codeno.Trim());
        }
        else if (hdnSoftID.Value == "GST")
        {
            baseDir = Server.MapPath("~\\PData\\CompuGst");
            path = Server.MapPath("~\\PData\\CompuGst\\" + asyr.ToString() + "\\" + codeno.Trim());
        }
        else if (hdnSoftID.Value == "OTHR")
        {
            baseDir = Server.MapPath("~\\PData\\Other");
            path = Server.MapPath("~\\PData\\Other\\" + asyr.ToString() + "\\" + codeno.Trim());
        }
        System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(path);
        string hdnCheckAX = "false";
        Response.Flush();
        Response.Clear();
        if (Request.QueryString["hdnCheckAX"] != null)
            hdnCheckAX = Request.QueryString["hdnCheckAX"];
        string belvanex = "";
        if (Request.QueryString["belvanex"] != null)
        {
            belvanex = Request.QueryString["belvanex"];
        }
        // The folder is checked before searching and the matched file is checked again after it.
        // Because docname is a search pattern, only the first match is returned.
        FileInfo[] fi = IsWithinFolder(path, baseDir) ? di.GetFiles(docname) : new FileInfo[0];
        if (fi.Length > 0 && IsWithinFolder(path + "\\" + fi[0].Name, baseDir))
        {
            Byte[] bytes = System.IO.File.ReadAllBytes(path + "\\" + fi[0].Name);
            string mysBase64 = string.Empty;
            // Documents 6 and 7 are opened without a password first, then with belvanex as the
            // user password, and are then written back out through PdfEncryptor with null
            // passwords and only printing and copying allowed.
            if (docid == "6" || docid == "7")
            {
                using (MemoryStream stream1 = new MemoryStream())
                {
                    // The password bytes use ASCII encoding, so any characters outside ASCII in
                    // belvanex do not keep their original values.
                    byte[] newUserPassword = System.Text.Encoding.ASCII.GetBytes(belvanex);
                    try
                    {
                        PdfReader reader123 = null;
                        try
                        {
                            reader123 = new iTextSharp.text.pdf.PdfReader(bytes);
                        }
                        catch
                        {
                            reader123 = new iTextSharp.text.pdf.PdfReader(bytes, newUserPassword);
                        }
                        iTextSharp.text.pdf.PdfEncryptor.Encrypt(reader123, stream1, true, null, null, iTextSharp.text.pdf.PdfWriter.ALLOW_PRINTING | iTextSharp.text.pdf.PdfWriter.ALLOW_COPY);
                        byte[] PDFDocument = stream1.ToArray();
                        mysBase64 = Convert.ToBase64String(PDFDocument);
                        // The bytes are kept in session only when hdnCheckAX is "false", which is
                        // also the value used when the key is absent.
                        if (hdnCheckAX == "false")
                        {
                            Session["DocContent"] = PDFDocument;
                        }
                        stream1.Close();
                    }
                    catch (Exception ex)
                    {
                        // PDF failures use the same "Error:" prefix as the not-found reply, so one
                        // prefix check covers both.
                        mysBase64 = "Error:" + ex.Message;
                    }
                }
            }
            else
            {
                if (hdnCheckAX == "false")
                {
                    Session["DocContent"] = bytes;
                }
                mysBase64 = Convert.ToBase64String(bytes);
            }

            Response.Write(mysBase64);

        }
        else
            Response.Write("Error:No File Found");
        Response.End();
    }

    /// <summary>
    /// Normalises both paths with GetFullPath, which resolves ".." segments, and appends a trailing
    /// backslash before the prefix test. Because of that backslash, C:\PData\CompuTax2\x does not
    /// count as inside C:\PData\CompuTax. The comparison ignores case.
    /// </summary>
    private static bool IsWithinFolder(string path, string baseFolder)
    {
        string full = Path.GetFullPath(path).TrimEnd('\\') + "\\";
        string root = Path.GetFullPath(baseFolder).TrimEnd('\\') + "\\";
        return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }

    #endregion
    #region Repeater Events

    /// <summary>
    /// Handles only data rows; header and footer items are skipped.
    /// </summary>
    protected void RptrDocList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            // Relies on the item template placing an HtmlTableRow at child index 1; any other
            // control there throws InvalidCastException.
            HtmlTableRow HtmlTr = (HtmlTableRow)e.Item.Controls[1];
        }
    }
    protected void RptrDocList_ItemCommand(object source, RepeaterCommandEventArgs e)
    {

    }
    #endregion
}
