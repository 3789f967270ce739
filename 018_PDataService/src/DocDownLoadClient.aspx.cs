/*
 * Serves a client's tax documents from folders laid out as ~/pdata/cyravel/<year>/<client code>,
 * either as a zip download or as a text report of what is available. Page_Load stores the client
 * code from the query string in session and redirects to DocDownLoadClient1.aspx. downloadTaxDocs
 * and GetMessageTaxDocs walk the folders the same way. Each splits the ~-separated year and
 * document-type lists, checks the root, year and client folders, then matches each requested type
 * against a filename pattern in that folder. The first streams the matches into an in-memory zip
 * and writes it as an attachment; the second records only what is missing and appends a found
 * flag. Both end the response themselves.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using MelveVo;
using System.IO;
using CalriMex;
using CalriMex.CommFunctions;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;

public partial class MelveVo_DocDownLoadClient : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string sClientCode="";
        // The code is copied to session only on the first GET. QueryString lookups ignore key
        // case, so "Codeno" and "CodeNo" read the same value.
        if (!IsPostBack)
            if (Request.QueryString["Codeno"] != null)
            {
                sClientCode = Request.QueryString["CodeNo"];
                Session["DMSCodeNo"] = sClientCode;
            }

        // Session["DMSCodeNo"] is already set at this point, so the redirected request can use it.
        Response.Redirect("DocDownLoadClient1.aspx");

        CalriMex.Pridedor objCoffice = new CalriMex.Pridedor();
        if (Request.QueryString["DownloadDoc"] != null || Request.QueryString["GetDownloadDocMsg"] != null)
        {
            string sSoft = Request.QueryString["Soft"];
            sClientCode = Request.QueryString["codeno"];
            string PAN = Request.QueryString["PAN"];
            string sDocList = Request.QueryString["doclist"];
            string sAyrList = Request.QueryString["ayrlist"];
            if (Request.QueryString["DownloadDoc"] != null && sSoft == "tax")
                downloadTaxDocs(sClientCode, PAN, sDocList, sAyrList);
            if (Request.QueryString["GetDownloadDocMsg"] != null && sSoft == "tax")
                GetMessageTaxDocs(sClientCode, PAN, sDocList, sAyrList);
            return;
        }

        if (!IsPostBack)
            if (Request.QueryString["Codeno"] != null)
            {
                sClientCode = Request.QueryString["CodeNo"];
                Session["DMSCodeNo"] = sClientCode;
            }
        if (Session["DMSCodeNo"] == null)
        {
            Session["DMSCodeNo"] = "5";
        }
        if (!IsPostBack)
        {
            sClientCode = Session["DMSCodeNo"].ToString();
            HdnCodeno.Value = sClientCode;
            object[] sClient = new object[100];
            sClient = objCoffice.GetClientDetail("Name", sClientCode, 0);
            tdCName.InnerText = sClient[9].ToString().Trim().ToUpper() + " (" + sClientCode.Trim().ToUpper() + " )";
            HdnPAN.Value = sClient[28].ToString().ToUpper().Trim();
        }
    }

    /// <summary>
    /// Builds a zip of the requested documents in memory and sends it as Documents.zip. For each
    /// year in ayrlist (e.g. "2019~2020") and each type in doclist (e.g. "itrv~as26"), it searches
    /// ~/pdata/cyravel/&lt;year&gt;/&lt;codeno&gt; and adds the matches. A type with no matching
    /// branch is ignored. Missing years or files just add no entry, so a request that finds nothing
    /// still returns an empty but valid zip.
    /// </summary>
    private void downloadTaxDocs(string codeno, string PAN, string doclist, string ayrlist)
    {
        // An empty ayrlist, or one ending in ~, yields an empty element, and Convert.ToInt16 on
        // that element throws FormatException further down.
        string[] arrayyear = ayrlist.Split('~');
        string[] arrayDocs = doclist.Split('~');
        // A missing folder produces a plain-text error instead of a zip. Response.End stops the
        // request there, so the return only acts as a fallback.
        if (!System.IO.Directory.Exists(Server.MapPath("~/pdata")))
        {
            Response.Write("Error: Document Root folder not found"); Response.End();
            return;
        }

        if (!System.IO.Directory.Exists(Server.MapPath("~/pdata/cyravel")))
        {
            Response.Write("Error: No Document for Cyravel Exists in Root Folder."); Response.End();
            return;
        }
        string assyr = "0";
        string msg = "";
        string doc_type = "";
        string asstar = "";
        // One 4 KB buffer is reused by every StreamUtils.Copy call. Every entry goes through s
        // into returnmstream, so the whole archive is held in memory until it is sent.
        byte[] buffer = new byte[4096];
        MemoryStream returnmstream = new MemoryStream();
        ZipOutputStream s = new ZipOutputStream(returnmstream);
        // Level 9 is SharpZipLib's maximum compression, which costs CPU time in exchange for a
        // smaller download.
        s.SetLevel(9); 
        for (int i = 0; i < arrayyear.Length; i++)
        {
            assyr = arrayyear[i];
            // This builds the label used in messages: "2019" gives "2019-2020". A year that is not
            // numeric, or is outside the Int16 range, throws here.
            asstar = assyr + "-" + Convert.ToString(Convert.ToInt16(assyr) + 1);
            // Folders are checked from the year level down to the client level, and the first
            // missing level decides which message is added.
            if (!System.IO.Directory.Exists(Server.MapPath("~/pdata/cyravel/" + assyr)))
            {
                msg = msg + " No Document found for Assyear " + asstar;
            }
            else if (!System.IO.Directory.Exists(Server.MapPath("~/pdata/cyravel/" + assyr + "/" + codeno)))
            {
                msg = msg + " No Document found for Assyear " + asstar + " for this client.";
            }
            else
            {
                DirectoryInfo Folder = new DirectoryInfo(Server.MapPath("~/pdata/cyravel/" + assyr + "/" + codeno));
                // This unfiltered listing only decides whether the client folder is empty. Each
                // type branch below lists the folder again with its own pattern.
                FileInfo[] myfiles = Folder.GetFiles();
                // An existing but empty client folder is treated the same as a missing one.
                if (myfiles.Length <= 0)
                {
                    msg = msg + " No Document found for Assyear " + asstar + " for this client.";
                }
                else
                {
                    for (int j = 0; j < arrayDocs.Length; j++)
                    {
                        doc_type = arrayDocs[j];
                        if (doc_type == "computation")
                        {
                            // Only the first file returned by the pattern is zipped. It is renamed
                            // to computation_<year>_<code>.rtf, e.g. computation_2019_A01.rtf, so
                            // the download has a predictable name whatever the stored file is
                            // called.
                            myfiles = Folder.GetFiles("*computation*.rtf");
                            if (myfiles.Length > 0)
                            {
                                s.PutNextEntry(new ZipEntry("computation_" + assyr + "_" + codeno + ".rtf"));
                                // The file is read whole into memory and copied into the open
                                // entry. CloseEntry then finishes that entry's compressed data.
                                MemoryStream mstream = new MemoryStream(System.IO.File.ReadAllBytes(Server.MapPath("~/pdata/cyravel/" + assyr + "/" + codeno + "/" + myfiles[0].Name)));
                                StreamUtils.Copy(mstream, s, buffer);
                                mstream.Close(); mstream = null;
                                s.CloseEntry();
                            }
                            else
                            {
                                msg = msg + " Computation of Ass. Year " + asstar + " Not found.";
                            }
                        }
                        if (doc_type == "itrv")
                        {
                            // ITR-V, filed XML, CPC receipt and 26AS follow the computation
                            // pattern: only the first match is taken, renamed to a fixed prefix
                            // plus year and code.
                            myfiles = Folder.GetFiles("*ITRV*.pdf");
                            if (myfiles.Length > 0)
                            {
                                s.PutNextEntry(new ZipEntry("ITRV_" + assyr + "_" + codeno + ".pdf"));
                                MemoryStream mstream = new MemoryStream(System.IO.File.ReadAllBytes(Server.MapPath("~/pdata/cyravel/" + assyr + "/" + codeno + "/" + myfiles[0].Name)));
                                StreamUtils.Copy(mstream, s, buffer);
                                mstream.Close(); mstream = null;
                                s.CloseEntry();
                            }
                            else
                            {
                                msg = msg + " ITR-V of Ass. Year " + asstar + " Not found.";
                            }
                        }

                        if (doc_type == "xml")
                        {
                            myfiles = Folder.GetFiles("*FiledXML*.xml");
                            if (myfiles.Length > 0)
                            {
                                s.PutNextEntry(new ZipEntry("FiledXML_" + assyr + "_" + codeno + ".xml"));
                                MemoryStream mstream = new MemoryStream(System.IO.File.ReadAllBytes(Server.MapPath("~/pdata/cyravel/" + assyr + "/" + codeno + "/" + myfiles[0].Name)));
                                StreamUtils.Copy(mstream, s, buffer);
                                mstream.Close(); mstream = null;
                                s.CloseEntry();
                            }
                            else
                            {
                                msg = msg + " XML of Ass. Year " + asstar + " Not found.";
                            }
                        }

                        if (doc_type == "cpc")
                        {
                            // CPC receipts are stored as HTML and keep that extension inside the
                            // zip.
                            myfiles = Folder.GetFiles("*CPC_*.html");
                            if (myfiles.Length > 0)
                            {
                                s.PutNextEntry(new ZipEntry("CPCRecpt_" + assyr + "_" + codeno + ".html"));
                                MemoryStream mstream = new MemoryStream(System.IO.File.ReadAllBytes(Server.MapPath("~/pdata/cyravel/" + assyr + "/" + codeno + "/" + myfiles[0].Name)));
                                StreamUtils.Copy(mstream, s, buffer);
                                mstream.Close(); mstream = null;
                                s.CloseEntry();
                            }
                            else
                            {
                                msg = msg + " CPC Receipt of Ass. Year " + asstar + " Not found.";
                            }
                        }

                        if (doc_type == "as26")
                        {
                            myfiles = Folder.GetFiles("*_26AS*.pdf");
                            if (myfiles.Length > 0)
                            {
                                s.PutNextEntry(new ZipEntry("26AS_" + assyr + "_" + codeno + ".pdf"));
                                MemoryStream mstream = new MemoryStream(System.IO.File.ReadAllBytes(Server.MapPath("~/pdata/cyravel/" + assyr + "/" + codeno + "/" + myfiles[0].Name)));
                                StreamUtils.Copy(mstream, s, buffer);
                                mstream.Close(); mstream = null;
                                s.CloseEntry();
                            }
                            else
                            {
                                msg = msg + " 26AS of Ass. Year " + asstar + " Not found.";
                            }
                        }

                        // Intimations work differently. Every match is added under its stored file
                        // name, and a count across both searches decides whether the not-found
                        // message is added.
                        if (doc_type == "intimation")
                        {
                            myfiles = Folder.GetFiles("*_Intimation*.pdf");
                            int iintcnt = 0;
                            if (myfiles.Length > 0)
                            {
                                iintcnt = myfiles.Length;
                                for(int p = 0; p < myfiles.Length; p++)
                                {
                                    s.PutNextEntry(new ZipEntry(myfiles[p].Name));
                                    MemoryStream mstream = new MemoryStream(System.IO.File.ReadAllBytes(Server.MapPath("~/pdata/cyravel/" + assyr + "/" + codeno + "/" + myfiles[p].Name)));
                                    StreamUtils.Copy(mstream, s, buffer);
                                    mstream.Close(); mstream = null;
                                    s.CloseEntry();
                                }
                            }

                            string spanfull = "";
                            // The PAN is masked into the form used in intimation file names:
                            // "ABCDE1234F" becomes "ABCxxxxx4F", searched as "*_ABCxxxxx4F*.pdf".
                            // Any other PAN length leaves spanfull empty, and the spanfull check
                            // below then discards that search's results.
                            if (PAN.Length == 10)
                                spanfull = PAN.Substring(0, 3) + "xxxxx" + PAN.Substring(8, 2);
                            myfiles = Folder.GetFiles("*_" + spanfull + "*.pdf");
                            if (spanfull != "" && myfiles.Length > 0)
                            {
                                iintcnt = iintcnt + myfiles.Length;
                                for (int p = 0; p < myfiles.Length; p++)
                                {
                                    s.PutNextEntry(new ZipEntry(myfiles[p].Name));
                                    MemoryStream mstream = new MemoryStream(System.IO.File.ReadAllBytes(Server.MapPath("~/pdata/cyravel/" + assyr + "/" + codeno + "/" + myfiles[p].Name)));
                                    StreamUtils.Copy(mstream, s, buffer);
                                    mstream.Close(); mstream = null;
                                    s.CloseEntry();
                                }
                            }

                            // The message is added only when neither search found a file.
                            if (iintcnt == 0)
                            {
                                msg = msg + " Intimations of Ass. Year " + asstar + " Not found.";
                            }

                        }
                    }
                }
            }

        }
        // Finish writes the zip central directory without closing returnmstream, which is still
        // read below.
        s.Finish();
        // GetBuffer returns the whole backing array, including unused capacity. Shrinking Capacity
        // to Length first makes the array exactly the zip bytes. Otherwise a 10,000-byte zip held
        // in a 16,384-byte buffer would be sent with 6,384 trailing zeros.
        returnmstream.Capacity = (int)returnmstream.Length;
        returnmstream.Position = 0;
        byte[] buffer1 = returnmstream.GetBuffer();
        // Clear drops any output already buffered, so only the zip is written.
        Response.Clear();
        Response.ContentType = "application/x-zip-compressed";
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + "Documents.zip" + "\"");
        // This flush sends the headers ahead of the body. Response.End then terminates the
        // request, so no page markup follows the archive.
        Response.Flush();
        Response.BinaryWrite(buffer1);
        Response.End();
    }

    /// <summary>
    /// Checks the same folders and patterns as downloadTaxDocs without reading any file. It writes
    /// plain text in the form "&lt;messages&gt;~&lt;flag&gt;", where each missing item adds a line
    /// preceded by a blank line. The flag is 1 once any requested type matched in any year,
    /// otherwise 0. Example: years "2019~2020" and type "itrv", with an ITR-V only in 2020, gives
    /// two newlines, " ITR-V of Ass. Year 2019-2020 Not found." and then "~1".
    /// </summary>
    private void GetMessageTaxDocs(string codeno, string PAN, string doclist, string ayrlist)
    {
        string[] arrayyear = ayrlist.Split('~');
        string[] arrayDocs = doclist.Split('~');
        int fileexists = 0;
        if (!System.IO.Directory.Exists(Server.MapPath("~/pdata")))
        {
            // Error replies also end in "~0", so every response this method writes ends in a
            // ~flag.
            Response.Write("Error: Document Root folder not found~0"); Response.End();
            return;
        }

        if (!System.IO.Directory.Exists(Server.MapPath("~/pdata/cyravel")))
        {
            Response.Write("Error: No Document for Cyravel Exists in Root Folder.~0"); Response.End();
            return;
        }
        string assyr = "0";
        string msg = "";
        string doc_type = "";
        string asstar = "";
        for (int i = 0; i < arrayyear.Length; i++)
        {
            assyr = arrayyear[i];
            asstar = assyr + "-" + Convert.ToString(Convert.ToInt16(assyr) + 1);
            if (!System.IO.Directory.Exists(Server.MapPath("~/pdata/cyravel/" + assyr)))
            {
                msg = msg + "\n\n No Document found for Assyear " + asstar;
            }
            else if (!System.IO.Directory.Exists(Server.MapPath("~/pdata/cyravel/" + assyr + "/" + codeno)))
            {
                msg = msg + "\n\n No Document found for Assyear " + asstar + " for this client.";
            }
            else
            {
                DirectoryInfo Folder = new DirectoryInfo(Server.MapPath("~/pdata/cyravel/" + assyr + "/" + codeno));
                FileInfo[] myfiles = Folder.GetFiles();
                if (myfiles.Length <= 0)
                {
                    msg = msg + "\n\n No Document found for Assyear " + asstar + " for this client.";
                }
                else
                {
                    for (int j = 0; j < arrayDocs.Length; j++)
                    {
                        doc_type = arrayDocs[j];
                        if (doc_type == "computation")
                        {
                            // For computation, it also queues a script that opens
                            // ../Tax/SaveComputation.aspx with an FQSEncrypt-ed query built from
                            // AssYear and codeno. The script key is this.ClientID under the page
                            // type. A later registration with the same type and key is ignored, so
                            // with several years only the first year's script is kept.
                            string strquery = "AssYear=" + assyr + "&codeno=" + codeno;
                            CalriMex.CommFunctions.frontEndFunctions enc = new CalriMex.CommFunctions.frontEndFunctions();
                            strquery = enc.FQSEncrypt(strquery);
                            string strPGPath1 = "../Tax/SaveComputation.aspx?" + strquery;

                            strPGPath1 = "window.open('" + strPGPath1 + "','');";
                            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, strPGPath1, true);


                            // fileexists is only ever set to 1 and never reset, so a single match
                            // anywhere makes the whole reply report 1.
                            myfiles = Folder.GetFiles("*computation*.rtf");
                            if (myfiles.Length > 0)
                            {
                                fileexists = 1;
                            }
                            else
                            {
                                msg = msg + "\n\n Computation of Ass. Year " + asstar + " Not found.";
                            }
                        }
                        if (doc_type == "itrv")
                        {
                            myfiles = Folder.GetFiles("*ITRV*.pdf");
                            if (myfiles.Length > 0)
                            {
                                fileexists = 1;
                            }
                            else
                            {
                                msg = msg + "\n\n ITR-V of Ass. Year " + asstar + " Not found.";
                            }
                        }

                        if (doc_type == "xml")
                        {
                            myfiles = Folder.GetFiles("*FiledXML*.xml");
                            if (myfiles.Length > 0)
                            {
                                fileexists = 1;
                            }
                            else
                            {
                                msg = msg + "\n\n XML of Ass. Year " + asstar + " Not found.";
                            }
                        }

                        if (doc_type == "cpc")
                        {
                            myfiles = Folder.GetFiles("*CPC_*.html");
                            if (myfiles.Length > 0)
                            {
                                fileexists = 1;
                            }
                            else
                            {
                                msg = msg + "\n\n CPC Receipt of Ass. Year " + asstar + " Not found.";
                            }
                        }

                        if (doc_type == "as26")
                        {
                            myfiles = Folder.GetFiles("*_26AS*.pdf");
                            if (myfiles.Length > 0)
                            {
                                fileexists = 1;
                            }
                            else
                            {
                                msg = msg + "\n\n 26AS of Ass. Year " + asstar + " Not found.";
                            }
                        }

                        if (doc_type == "intimation")
                        {
                            myfiles = Folder.GetFiles("*_Intimation*.pdf");
                            int iintcnt = 0;
                            if (myfiles.Length > 0)
                            {
                                fileexists = 1;
                                iintcnt = myfiles.Length;
                                
                            }

                            // This is the same masked-PAN search as in downloadTaxDocs. The count
                            // covers both patterns, and only a total of zero adds the message.
                            string spanfull = "";
                            if (PAN.Length == 10)
                                spanfull = PAN.Substring(0, 3) + "xxxxx" + PAN.Substring(8, 2);
                            myfiles = Folder.GetFiles("*_" + spanfull + "*.pdf");
                            if (spanfull != "" && myfiles.Length > 0)
                            {
                                fileexists = 1;
                                iintcnt = iintcnt + myfiles.Length;

                            }

                            if (iintcnt == 0)
                            {
                                msg = msg + "\n\n Intimations of Ass. Year " + asstar + " Not found.";
                            }

                        }
                    }
                }
            }

        }
        // The flag is appended last, after every year's messages.
        msg = msg + "~" + fileexists.ToString();
        Response.Write(msg);
        Response.End();
    }
}
