/*
 * Stores one uploaded scan under TempUploadedFiles, naming it from the uid and filetype request
 * headers. It writes either the raw upload or one image or PDF taken out of an uploaded zip. The
 * name is resolved to a full path and refused unless it lands directly in that folder and passes
 * the extension check. Any failure, including a missing header, is caught and appended to
 * UploadError.Log, so the client gets no error response.
 */
using System;
using System.Web;
using System.Web.UI;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;

public partial class CompuDMS_ScannerActiveX : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            if (Request.Files.Count > 0)
            {
                String iszip = "";
                if (Request.Headers["zip"] != null)
                    iszip = Request.Headers["zip"].ToString();

                // For uid "abc" and filetype "pdf" the stored name is "abc.pdf"; a missing uid or
                // filetype header throws here and ends up in the catch block.
                String filename = Request.Headers["uid"].ToString() + "." + Request.Headers["filetype"].ToString();
                String baseDir = System.IO.Path.GetFullPath(Server.MapPath("TempUploadedFiles/"));
                if (!baseDir.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                    baseDir += System.IO.Path.DirectorySeparatorChar;
                String path = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseDir
                                          , filename));
                // Both checks are needed: StartsWith alone would accept a subfolder such as
                // "sub\abc.pdf", and the directory comparison also rejects names with ".." that
                // climb out of the base folder.
                if (!path.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase)
                    || System.IO.Path.GetDirectoryName(path).TrimEnd(System.IO.Path.DirectorySeparatorChar)
                        != baseDir.TrimEnd(System.IO.Path.DirectorySeparatorChar))
                    throw new InvalidOperationException("Invalid file name: " + filename);
                // Trailing dots and spaces are trimmed first because Windows drops them when
                // creating a file, so "x.aspx." is judged by ".aspx"; an extension that
                // IsServerScriptExt flags is refused.
                if (CompuDMS.Compudmsindex.IsServerScriptExt(System.IO.Path.GetExtension(path.TrimEnd('.', ' '))))
                    throw new InvalidOperationException("Invalid file type: " + filename);

                // Only the exact header value "1" selects unzipping; any other value, or no
                // header, saves the first uploaded file as is with SaveAs.
                if (iszip == "1")
                {
                    Stream strmFile = null;
                    strmFile = Request.Files[0].InputStream;

                    // load all the data from the HTTP stream into a memorystream
                    // an easy way to get around this issue is to read the data into
                    // a memorystream that will be positioned at the beginning
                    MemoryStream mm = new MemoryStream();
                    // Copies the upload in 256-byte chunks until Read returns 0.
                    Byte[] buffer = new Byte[256];
                    int cnt = strmFile.Read(buffer, 0, buffer.Length);
                    while (cnt > 0)
                    {
                        mm.Write(buffer, 0, cnt);
                        cnt = strmFile.Read(buffer, 0, buffer.Length);
                    }
                    strmFile.Close();
                    mm.Position = 0;     // must seek or GetNextEntry() will return null

                    Byte[] bufZip = new Byte[4096];
                    MemoryStream m = new MemoryStream();
                    // extract the file...
                    using (ZipInputStream s = new ZipInputStream(mm))
                    {
                        ZipEntry theEntry;

                        // Scans entries in order and keeps only the first whose lowercased name
                        // contains ".pdf", ".jpg" or ".bmp" after its first character; if none
                        // match, m stays empty and an empty file is written.
                        while ((theEntry = s.GetNextEntry()) != null)
                        {
                            String entryName = theEntry.Name.ToLowerInvariant();
                            if (entryName.IndexOf(".pdf") > 0 || entryName.IndexOf(".jpg") > 0 || entryName.IndexOf(".bmp") > 0)
                            {
                                // Copies the current entry's decompressed bytes; the break stops
                                // any later matching entry from being appended.
                                StreamUtils.Copy(s, m, bufZip);
                                break;
                            }
                        }
                    }

                    mm.Close();                    

                    // FileMode.Create overwrites an existing file with the same uid and type.
                    using (BinaryWriter bw = new BinaryWriter(File.Open(path, FileMode.Create)))
                    {
                        bw.Write(m.ToArray());
                        bw.Close();
                    }

                }
                else
                    Request.Files[0].SaveAs(path);


            }
        }
        catch (Exception exc)
        {
            // Each log line holds the exception message and the server's local time.
            string error = "Error at Scanning(Storing Temporarly):" + exc.Message + " Time:" + DateTime.Now.ToString() + Environment.NewLine;
            System.IO.File.AppendAllText(HttpContext.Current.Server.MapPath("~/CompuDMS/UploadError.Log"), error);
            
        }
       
    }
}
