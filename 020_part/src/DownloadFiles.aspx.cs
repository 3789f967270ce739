/*
 * Sends stored mail attachments to the browser, selected by the query string. With Ids, it loads
 * the attachment rows for those emails and can narrow them to one attId. It sends a single file
 * directly when exactly one row remains, and otherwise sends a zip of every listed file found on
 * disk. With pgId instead, it looks up one attachment row by unicol and sends it only if that row
 * belongs to the page. Files on disk are named by GUID plus ".fl", while the download name comes
 * from the row.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Collections.Specialized;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.IO;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
public partial class MailManager_DownloadFiles : System.Web.UI.Page
{

    CalriMex.CommFunctions.dataConnSQL dcn;
    private System.Collections.Specialized.NameValueCollection q;
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(15);
        q = Request.QueryString;
        
         // QueryString lookups ignore case, so q["Ids"] here and q["ids"] below read the same
         // value.
         if (q["Ids"] != null)
        {
            //*************Getting data for all id
            DataSet ds = dcn.FillDataset("usp_mail_GetEmailList", "@qType~@emailUniqueIds", 2,q["ids"] );
            Label lol = new Label();
            lol.ID = "l";
            lol.Text = "a";
                     
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                System.Data.DataView dv = ds.Tables[0].DefaultView;
                if (q["attId"] != null)
                {
                    // For example, attId=7 yields the filter "attid=7", which leaves only the rows
                    // with that attachment id.
                    dv.RowFilter = "attid=" + q["attId"] + "";
                }
                // A count of zero falls to the else branch, where no file is found and "Files Not
                // Exist" is written.
                if (dv.Count == 1)
                {
                    string filename = dv[0]["attFullFileName"].ToString();
                    string guid = dv[0]["attGuid"].ToString();
                    // With storage path S and guid G, the virtual path becomes "../" + S +
                    // separator + G + ".fl", which MapPath resolves relative to this page's
                    // folder.
                    guid = "../" + Path.Combine(dv[0]["attLocalStoragePath"].ToString(), guid + ".fl");                    
                    Response.Clear();
                    if (System.IO.File.Exists(Server.MapPath(guid)))
                    {
                        Response.ContentType = "application/" + dv[0]["attFileType"].ToString();
                        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + filename + "\"");
                        // Flush sends the headers before the file body is written.
                        Response.Flush();
                        Response.WriteFile(Server.MapPath(guid));
                    }
                    else
                        Response.Write("File Not Available");

                    // End stops further page processing, so no page markup is appended after the
                    // file bytes.
                    Response.End();
                }
                else
                {
                    // The first pass only checks whether at least one listed file exists, so an
                    // archive is built only when it will hold something.
                    bool isRightThere = false;
                    foreach (DataRowView d in dv)
                    {
                        string filename2 = d["attFullFileName"].ToString();
                        string guid2 = d["attGuid"].ToString();
                        guid2 = "../" + Path.Combine(d["attLocalStoragePath"].ToString(), guid2 + ".fl");
                        if (System.IO.File.Exists(Server.MapPath(guid2)))
                        {
                            isRightThere = true;
                        }
                    }
                    if (isRightThere)
                    {

                        MemoryStream ms = new MemoryStream();
                        ZipOutputStream s = new ZipOutputStream(ms);
                        // One 4096-byte buffer is reused for copying every file into the archive.
                        byte[] buffer = new byte[4096];
                        foreach (DataRowView d in dv)
                        {
                            string filename = d["attFullFileName"].ToString();
                            string guid = d["attGuid"].ToString();
                            guid = "../" + Path.Combine(d["attLocalStoragePath"].ToString(), guid + ".fl");
                            if (System.IO.File.Exists(Server.MapPath(guid)))
                            {
                                // Each entry takes the row's display file name, and rows whose
                                // file is missing are skipped.
                                s.PutNextEntry(new ZipEntry(filename));
                                using (FileStream fs = File.OpenRead(Server.MapPath(guid)))
                                {
                                    StreamUtils.Copy(fs, s, buffer);
                                }
                                s.CloseEntry();
                            }
                        }
                        // Finish writes the zip directory without closing ms, so the memory stream
                        // stays readable.
                        s.Finish();
                        // Trimming Capacity to Length makes GetBuffer return exactly the archive
                        // bytes, without the unused tail of the internal buffer.
                        ms.Capacity = (int)ms.Length;
                        ms.Position = 0;
                        byte[] archiveData = ms.GetBuffer();
                        Response.Clear();
                        Response.ContentType = "application/x-zip-compressed";
                        Response.AddHeader("Content-Disposition", "attachment; filename=\"attachments.zip\"");
                        Response.Flush();
                        Response.BinaryWrite(archiveData);
                        Response.End();
                    }
                    else { 
                        Response.Clear();
                        Response.Write("Files Not Exist");
                        Response.End();
                    }
               
                }

            }
            // Reached only when no rows came back, because every path that finds rows ends the
            // response first.
            Page.Controls.Add(lol);
               
        }
         /*  Adding single Attachment  */
         else if (q["pgId"] != null)
         {
             // Convert.ToInt32 throws on a non-numeric unicol and yields 0 when unicol is absent.
             DataRow d1 = MM.Att.getAttachmentRow(System.Convert.ToInt32(q["unicol"]));
             // The comparison is exact string equality, so for example "05" does not match a pgid
             // of "5".
             if (d1 != null && d1["pgid"].ToString() == q["pgId"]) // only an attachment of this page
             {
                 // The physical path is built from filePath, a "//" separator, and the GUID plus
                 // ".fl".
                 string guid1 = Server.MapPath("../" + d1["filePath"] + "//" + d1["attguid"].ToString() + ".fl");
                 
                 Response.Clear();
                 if (System.IO.File.Exists(guid1))
                 {
                     Response.ContentType = "application/" + d1["attfiletype"].ToString();
                     Response.AddHeader("Content-Disposition", "attachment; filename=\"" + d1["fileName"].ToString() + "\"");
                     Response.Flush();
                     Response.WriteFile(guid1);
                 }
                 else
                     Response.Write("File Not Available");
                 Response.End();
             }
             
         }
         
         
         
 

    }

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
}
