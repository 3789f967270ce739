/*
 * Finds the 7za executable that matches the machine's bitness in the application directory, and
 * downloads it when it is absent. The _7za_exe property returns an existing copy straight away.
 * Otherwise it calls Http7za, which fetches a zip from a primary host, tries a mirror if that
 * fails, and unpacks the archive with SharpZipLib into the executable path. The property returns
 * null when Http7za reports failure.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.IO;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace BrariVia
{
  public class SevenZaZipperApplication
  {
    public static string _7za_exe
    {
      get
      {
        bool b64OS = Program.Is64BitMachine;
        // Program.Is64BitMachine selects the x64 or x86 file name; both are kept side by side in
        // the application directory.
        string _7za_exe = Program.AppPath;

        if (b64OS)
        {
          _7za_exe = Path.Combine(_7za_exe, "7za-x64.exe");
        }
        else
        {
          _7za_exe = Path.Combine(_7za_exe, "7za-x86.exe");
        }

        if (File.Exists(_7za_exe))
        {
          return (_7za_exe);
        }

        if (!Http7za(b64OS))
        {
          return (null);
        }
       

        // This is the same path that Http7za writes its output to.
        return (_7za_exe);
      }
    }
    public static bool Http7za(bool b64OS)
    {
      if (b64OS)
      {
        CloudBackup.log("downloading 7za-x64.zip");
      }
      else
      {
        CloudBackup.log("downloading 7za-x86.zip");
      }

      // The x86 names are the defaults, and the block below replaces all three for a 64-bit
      // machine.
      string _7za_zip = Path.Combine(Program.AppPath, "7za-x86.zip");
      string httpPath = "http://setup.downloads.example/7za-x86.zip";
      string _7za_exe = Path.Combine(Program.AppPath, "7za-x86.exe");

      if (b64OS)
      {
        _7za_zip = Path.Combine(Program.AppPath, "7za-x64.zip");
        httpPath = "http://setup.downloads.example/7za-x64.zip";
        _7za_exe = Path.Combine(Program.AppPath, "7za-x64.exe");
      }

      try
      {
        using (WebClient w = new WebClient())
        {
          w.DownloadFile(httpPath, _7za_zip);
        }
      }
      catch (Exception E1)
      {
        CloudBackup.log("failed to download \"7za-" + (b64OS ? "x64" : "x86") + ".zip\"");
        CloudBackup.log(E1.Message);

        // The mirror is tried only after the primary download throws, and a second failure is only
        // logged.
        try
        {
          CloudBackup.log("download from : upload.mirror.example");
          if (b64OS)
          {            
            httpPath = "http://upload.mirror.example/7za-x64.zip";
          }
          else
          {            
            httpPath = "http://upload.mirror.example/7za-x86.zip";
          }
          using (WebClient w = new WebClient())
          {
            w.DownloadFile(httpPath, _7za_zip);
          }
        }
        catch (Exception E2)
        {
          CloudBackup.log("failed to download \"7za-" + (b64OS ? "x64" : "x86") + ".zip\"");
          CloudBackup.log(E2.Message);
        }
      }

      // Success is judged by whether the zip is on disk, not by which download finished.
      if (!File.Exists(_7za_zip))
      {
        return (false);
      }

      CloudBackup.log("download complete");
      try
      {
        using (ZipInputStream S = new ZipInputStream(File.OpenRead(_7za_zip)))
        {
          ZipEntry theEntry;
          // Each entry is written to the same executable path, so a later entry overwrites an
          // earlier one and the archive needs to hold a single file.
          while ((theEntry = S.GetNextEntry()) != null)
          {
            using (FileStream streamWriter = File.Create(_7za_exe))
            {
              StreamUtils.Copy(S, streamWriter, new byte[1024]);
              streamWriter.Close();
              streamWriter.Dispose();
            }
            // Gives the unpacked executable the timestamp stored in the archive rather than the
            // time it was extracted.
            File.SetLastWriteTime(_7za_exe, theEntry.DateTime);
          }
          S.Close();
        }
      }
      catch (Exception E)
      {
        // Any failure while reading or writing is logged and reported as false, which makes
        // _7za_exe return null.
        CloudBackup.log("error#" + E.Message);
        return (false);
      }
      return (true);
    }
  
  }
}
