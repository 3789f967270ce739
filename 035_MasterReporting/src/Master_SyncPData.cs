using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;

using ICSharpCode;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Zip.Compression;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Core;


public partial class Master_SyncPData : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Clear();

        string pDataPath = Server.MapPath("~/PData" + "");
        if (!Directory.Exists(pDataPath))
        {
            Response.Write("directory pdata missing");
            Response.End();
        }

        string backupTempPath = Server.MapPath("~/Backup/Temp");
        try
        {
            if (Directory.Exists(backupTempPath))
            {
                Directory.Delete(backupTempPath, true);
            }
        }
        catch (Exception exc)
        {
            Response.Write("unable to remove temp directory");
            Response.Write("<br/>");
            Response.Write(exc.Message);
            Response.End();
        }

        try
        {
            Directory.CreateDirectory(backupTempPath);
        }
        catch (Exception exc)
        {
            Response.Write("unable to create temp directory");
            Response.Write("<br/>");
            Response.Write(exc.Message);
            Response.End();
        }

        try
        {
            DirectoryInfo dirInfo = new DirectoryInfo(backupTempPath);
            string dirPath = dirInfo.Parent.FullName;
            string zippath = Path.Combine(dirPath, "compressed_pdata.zip");

            if (File.Exists(zippath))
            {
                File.SetAttributes(zippath, FileAttributes.Normal);
                File.Delete(zippath);
            }
            string strZipPath = Path.Combine(dirPath, "compressed_pdata.zip");
            using (ZipOutputStream zos = new ZipOutputStream(File.Create(strZipPath)))
            {
                zos.SetLevel(2);
                copyDirectory(zos, pDataPath, backupTempPath, true);
                zos.Finish();
                zos.Close();
            }

            Response.Write("compressed");
        }
        catch (Exception exc)
        {
            Response.Write("unable to zip pdata directory");
            Response.Write("<br/>");
            Response.Write(exc.Message);
        }
        finally
        {
            Response.End();
        }

    }
    private void copyDirectory(ZipOutputStream zos, string source, string destination, bool recursive)
    {
        if (recursive)
        {
            copyDirectory(zos, source, destination, false);
            string[] dirs = Directory.GetDirectories(source);

            foreach (string s in dirs)
            {
                DirectoryInfo dinfo = new DirectoryInfo((s));
                string curdirName = dinfo.Name;

                if (Directory.GetDirectories(s).Length > 0)
                {
                    copyDirectory(zos, s, Path.Combine((destination), curdirName), true);
                }
                else
                {
                    copyDirectory(zos, s, Path.Combine((destination), curdirName), false);
                }
            }
        }
        else
        {
            if (!Directory.Exists(destination))
            {
                Directory.CreateDirectory(destination);
            }

            string[] sfiles = Directory.GetFiles(source);

            foreach (string strFile in sfiles)
            {
                using (FileStream fsIn = File.OpenRead(strFile))
                {
                    if (fsIn.Length > 0)
                    {
                        string filePath = new FileInfo(strFile).FullName.ToLower();

                        int sIndex = filePath.IndexOf(@"\pdata\");

                        sIndex = sIndex + @"\pdata\".Length;
                        filePath = filePath.Substring(sIndex);

                        string entryPath = "PData\\" + filePath;

                        ZipEntry entry = new ZipEntry(entryPath);

                        entry.DateTime = new FileInfo(strFile).LastWriteTime;
                        zos.PutNextEntry(entry);
                        StreamUtils.Copy(fsIn, zos, new byte[10240]);
                        fsIn.Close();
                    }
                }
            }
        }
    }

}
