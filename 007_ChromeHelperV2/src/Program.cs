/*
 * Entry point that reads command-line switches into static settings, then starts the matching
 * automation handler after the browser and driver checks. Main optionally decrypts a single
 * "=="-prefixed argument, sets TLS and certificate handling, parses the switches in order into the
 * static fields and Comman.nvc, and then either cleans old browser temp folders or calls CallPro.
 * CallPro needs BrowserCapabilities.Version and then CheckDriverdll to succeed before it picks an
 * SHandler from Soft and passes it, with the capabilities object, to driverCreate.main.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Net.Security;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace ChromeHelperV2
{
    static class Program
    {
        public static string Action = string.Empty;
        public static double framework = 0;
        public static bool isDownload = false;
        //By Defult Browser Chrome
        public static String Browser = "Chrome";
        /// <summary>
        /// Filled in by BrowserCapabilities.Version for Chrome; stays empty for Firefox.
        /// </summary>
        public static string BrowserPath = "";
        public static string Soft = string.Empty;
        public static string Site = string.Empty;
        public static string isCache = "";
        public static string ProxyAddress = "";
        public static string ProxyUID = "";
        public static string ProxyBELVANEX = "";
        public static bool isTdsSoft = false;

        [STAThread]
        static void Main(string[] args)
        {
            string mInDir = Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
            string mInData = args.Length.ToString();
            // Records only how many arguments arrived, overwriting the file on every run.
            File.WriteAllText(Path.Combine(mInDir, "parmas.txt"), mInData);
            Comman.log("[check4] : ");
            BrowserCapabilities BC = new BrowserCapabilities();
            // Only a lone argument can be encrypted. The decrypted text replaces it and is still
            // parsed as a single switch below, so it must itself be one switch such as
            // "/params:...".
            if (args.Length == 1 && args[0].StartsWith("=="))
            {
                string enttxt = args[0].Substring(2);
                string dectxt = Decrypt(enttxt);
                args[0] = dectxt;
            }
            Comman.log("[check3] : ");
            try
            {
                // Tries TLS 1.0 to 1.2 together and falls back to TLS 1.0 alone if the runtime
                // rejects the combined value; a second failure is ignored.
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }
            catch (Exception)
            {
                try
                {
                    System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
                }
                catch (Exception)
                { }
            }
            Comman.log("[check2] : ");
            try
            {
                System.Net.ServicePointManager.ServerCertificateValidationCallback += delegate (Object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate,
System.Security.Cryptography.X509Certificates.X509Chain chain,
System.Net.Security.SslPolicyErrors sslPolicyErrors)
                {
                    // Accepts a server certificate only when the platform reports no policy
                    // errors.
                    return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
                };
            }
            catch (Exception ee)
            {
                Comman.log("[er1] : " + ee.Message.ToString());
            }
            Comman.log("[check1] : ");
            try
            {
                string runtimePath = RuntimeEnvironment.GetRuntimeDirectory();
                if (System.IO.Directory.Exists(runtimePath))
                {
                    // Rough runtime detection: a runtime folder containing "\v4.0" means 4, and
                    // anything else means 2.
                    framework = runtimePath.Contains("\\v4.0") ? 4 : 2;
                    Comman.log("[framework] : " + framework.ToString());
                }
            }
            catch (Exception ee)
            {
                Comman.log("[er2] : " + ee.Message.ToString());
            }
            Comman.nvc = new NameValueCollection();
            bool isClean = false;

            // Switches are handled left to right. "/emBridge" acts at once, so switches after it
            // are parsed only if emBridge is running, and a failure ends the program there.
            foreach (String s in args)
            {
                if (s.Equals("/d"))
                {
                    isDownload = true;
                    continue;
                }
                if (s.StartsWith("/b:"))
                {
                    Browser = s.Substring("/b:".Length);
                    continue;
                }
                if (s.Equals("/c"))
                {
                    isClean = true;
                    continue;
                }
                if (s.Equals("/emBridge"))
                {
                    if (!BC.RunemBridge())
                        return;
                    continue;
                }
                if (s.StartsWith("/soft:"))
                {
                    Soft = s.Substring("/soft:".Length);
                    continue;
                }
                if (s.StartsWith("/site:"))
                {
                    Site = s.Substring("/site:".Length);
                    continue;
                }
                if (s.StartsWith("/action:"))
                {
                    Action = s.Substring("/action:".Length).ToUpper();
                    continue;
                }
                if (s.StartsWith("/host:"))
                {
                    Comman.nvc.Add("host", s.Substring("/host:".Length));
                    continue;
                }
                if (s.StartsWith("/cache:"))
                {
                    isCache = s.Substring("/cache:".Length);
                    continue;
                }
                if (s.StartsWith("/EE:") || s.StartsWith("/EP:"))
                {
                    // "/EE:" and "/EP:" have the same length, so one Substring serves both. For
                    // "/EP:Action=EL&x=a=b", nvc gets Action=EL and x="a=b", since only the first
                    // '=' splits.
                    string[] _arrData = s.Substring("/EE:".Length).Split('&');
                    foreach (var item in _arrData)
                    {
                        if (item.Contains("="))
                        {
                            var keyValue = item.Split(new[] { '=' }, 2);
                            Comman.nvc.Add(keyValue[0], keyValue[1]);
                        }
                    }
                    // These switches override Action, host and Soft regardless of earlier
                    // switches; a later "/site:" or "/soft:" switch can still change them.
                    Action = Comman.nvc["Action"] ?? string.Empty;
                    // The indexer replaces any host from "/host:", whereas nvc.Add on an existing
                    // key keeps both values.
                    Comman.nvc["host"] = "http://portal.example/";
                    Soft = "epf";
                    if (s.StartsWith("/EE:"))
                    {
                        Soft = "payesic";
                        Browser = En_Browser.Firefox.ToString();
                    }
                    continue;
                }
                if (s.StartsWith("/params:"))
                {
                    string[] _arrData = s.Substring("/params:".Length).Split('&');
                    foreach (var item in _arrData)
                    {
                        if (item.Contains("="))
                        {
                            var keyValue = item.Split(new[] { '=' }, 2);
                            Comman.nvc.Add(keyValue[0], keyValue[1]);
                        }
                    }
                    continue;
                }
            }
            // Cleaning ends the run even when other switches were given.
            if (isClean)
            {
                CleanTemp();
                return;
            }

            if (Action == "EL")
            {
                try
                {
                    // For action EL, Version runs here, and CallPro runs it again with a fresh
                    // BrowserCapabilities when Soft is "tax". Exceptions are only logged.
                    if (BC.Version())
                    {
                        if (Soft == "tax") CallPro();
                    }
                }
                catch (Exception ex)
                {
                    Comman.log("[ext error] : " + ex.Message);
                }
                return;
            }
            if (!string.IsNullOrEmpty(Soft))
                CallPro();
            return;
        }

        /// <summary>
        /// Runs the browser check, then the WebDriver DLL check, and only then the handler; either
        /// check failing returns without a message of its own, since both show their own errors.
        /// </summary>
        public static void CallPro()
        {
            BrowserCapabilities BC = new BrowserCapabilities();
            if (BC.Version())
            {
                Comman.log("[CheckDriverdll] : ");
                if (BC.CheckDriverdll(Comman.hostPath))
                {
                    Comman.log("[Start args] : ");
                    SHandler handler = null;
                    // Only "mca" and "driver" pick a handler; any other Soft value passes a null
                    // handler to driverCreate.main.
                    switch (Soft)
                    {
                        case "mca":
                            handler = new MCA();
                            break;
                        case "driver":
                            handler = new Dynamic();
                            break;
                    }
                    driverCreate.main(handler, BC);
                }
            }
        }


        static void tempmethod() {
            string json = @"{udata : [{""codeno"":""M-9"",""period"":21,""stype"":""out_sup"",""txval"":100000.00,""iamt"":null,""camt"":500.00,""samt"":500.00,""csamt"":null},{""codeno"":""M-9"",""period"":21},{""codeno"":""M-9"",""period"":21}]}";
            JSONObject jSON = new JSONObject(json);
            var obj = (List<object>)jSON.valueForKey("udata");
        }
        /// <summary>
        /// Removes browser driver temp profiles (names containing "scoped_dir" or starting with
        /// "rust_mozprofile") that were last written before today, so folders of a session started
        /// today are left alone.
        /// </summary>
        static void CleanTemp()
        {
            DirectoryInfo dirFrom = new DirectoryInfo(Path.GetTempPath());
            foreach (DirectoryInfo dir in dirFrom.GetDirectories("*"))
            {
                if ((dir.Name.Contains("scoped_dir") || dir.Name.StartsWith("rust_mozprofile")) && dir.LastWriteTime.Date != DateTime.Now.Date)
                {
                    DirectoryInfo[] arrDir = dir.GetDirectories("*");
                    FileInfo[] arrFil = dir.GetFiles("*");
                    if (arrDir.Length > 0 || arrFil.Length > 0)
                    {
                        if (arrDir.Length > 0)
                            CleanDirectory(arrDir);
                        if (arrFil.Length > 0)
                            CleanFile(arrFil);
                    }
                    try
                    {
                        // Non-recursive delete: it succeeds only once the contents above were
                        // removed, and any failure, such as a locked file, is ignored.
                        Directory.Delete(dir.FullName);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Depth-first removal: each folder's subfolders and files are cleared before the folder
        /// itself is deleted, and errors are ignored at every level.
        /// </summary>
        static void CleanDirectory(DirectoryInfo[] arrDir)
        {
            foreach (DirectoryInfo dir in arrDir)
            {
                DirectoryInfo[] ArrDir = dir.GetDirectories("*");
                FileInfo[] ArrFil = dir.GetFiles("*");
                if (ArrDir.Length > 0 || ArrFil.Length > 0)
                {
                    if (ArrDir.Length > 0)
                        CleanDirectory(ArrDir);
                    if (ArrFil.Length > 0)
                        CleanFile(ArrFil);
                }
                try
                {
                    Directory.Delete(dir.FullName);
                }
                catch (Exception)
                {
                }
            }
        }
        static void CleanFile(FileInfo[] arrFil)
        {
            foreach (FileInfo fil in arrFil)
            {
                try
                {
                    File.Delete(fil.FullName);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Reverses the "==" argument encryption: the input is Base64 of Rijndael ciphertext, with
        /// key and IV derived by PBKDF2 from a fixed passphrase and salt, and the plaintext is
        /// UTF-16.
        /// </summary>
        private static String Decrypt(String text)
        {
            var pdb = new Rfc2898DeriveBytes("p67cbde6a17b0", Encoding.Unicode.GetBytes("s475fe2d592a"));
            var alg = new RijndaelManaged();

            // Key and IV are consecutive bytes of one derived stream, so their order must stay as
            // is. With the default 256-bit key and 128-bit block, that is 32 bytes of key followed
            // by 16 bytes of IV.
            var key = pdb.GetBytes(alg.KeySize >> 3);
            var iv = pdb.GetBytes(alg.BlockSize >> 3);
            var decryptor = alg.CreateDecryptor(key, iv);

            using (var ms = new MemoryStream(Convert.FromBase64String(text)))
            using (var cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read))
            using (var sr = new StreamReader(cs, Encoding.Unicode))
                return sr.ReadToEnd();
        }
    }

    static class Detect64Bit
    {
        /// <summary>
        /// GetNativeSystemInfo reports the machine's real architecture even for a 32-bit process
        /// running under WOW64.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetNativeSystemInfo", CharSet = CharSet.Auto)]
        static extern internal void GetSystemInfo(out SYSTEM_INFO systemInfo);

        /// <summary>
        /// True only for IA64 and AMD64; Intel, unknown and any other architecture value give
        /// false.
        /// </summary>
        public static Boolean Detect64()
        {
            Boolean Detect64Bit = false;
            SYSTEM_INFO sysInfo;
            GetSystemInfo(out sysInfo);
            switch (sysInfo.ProcessorInformation.wProcessorArchitecture)
            {
                case Architecture.PROCESSOR_ARCHITECTURE_INTEL:
                    Detect64Bit = false;
                    break;
                case Architecture.PROCESSOR_ARCHITECTURE_IA64:
                    Detect64Bit = true;
                    break;
                case Architecture.PROCESSOR_ARCHITECTURE_AMD64:
                    Detect64Bit = true;
                    break;
                case Architecture.PROCESSOR_ARCHITECTURE_UNKNOWN:
                default:
                    Detect64Bit = false;
                    break;
            }
            return Detect64Bit;
        }
    }
}
