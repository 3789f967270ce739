/*
 * Launches a downloader program on the server when the button is clicked, choosing its action file
 * by the machine's processor architecture. btnAllow_Click checks that CoDown.exe exists in the
 * application root, calls Check64Bit to fill the is64Bit field, then starts the executable with a
 * quoted path to the 64-bit or 32-bit XML action file. Detect64Bit reads the architecture through
 * a Win32 call into the SYSTEM_INFO layout declared here. Finally a startup script closes the
 * browser window.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Security.Cryptography;
using System.IO;
using System.Runtime.InteropServices;

public class Master_Forms_AskSQLDownload : System.Web.UI.Page
{
    protected global::System.Web.UI.WebControls.Button btnAllow;

    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void btnAllow_Click(object sender, EventArgs e)
    {
        // When the executable is missing the handler returns before registering the close script,
        // so the window stays open and nothing is started.
        if (!File.Exists(Server.MapPath("~/CoDown.exe")))
        {
            return;
        }
        // This call must come before reading is64Bit; otherwise the field keeps its default false
        // and the 32-bit action file is chosen.
        Check64Bit();
        if (is64Bit)
        {
            // The using block only disposes the returned Process object; the started program keeps
            // running and the page does not wait for it to exit.
            using (System.Diagnostics.Process.Start(Server.MapPath("~/CoDown.exe"), "\"{root}\\CoDownloader\\SQLDownloadAction64.xml\"")) { }
        }
        else
        {
            using (System.Diagnostics.Process.Start(Server.MapPath("~/CoDown.exe"), "\"{root}\\CoDownloader\\SQLDownloadAction32.xml\"")) { }
        }
        // Runs as a startup script when the response renders, closing the window after the
        // download program has been started.
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "window.close();",true);
    }



    #region CHECK64Bit
    #region Architecture enumeration
    /// <summary>
    /// A ushort underlying type gives the enum the same two-byte size as the native WORD field it
    /// is read from.
    /// </summary>
    public enum Architecture : ushort
    {
        PROCESSOR_ARCHITECTURE_INTEL = 0,
        PROCESSOR_ARCHITECTURE_IA64 = 6,
        PROCESSOR_ARCHITECTURE_AMD64 = 9,
        PROCESSOR_ARCHITECTURE_UNKNOWN = 0xffff,
    }
    #endregion

    #region Structs
    /// <summary>
    /// Only the architecture field is read; the pointer-sized fields are declared as IntPtr, so their
    /// sizes track pointer width.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct InternalSYSTEM_INFO
    {
        public Architecture wProcessorArchitecture;
        /// <summary>
        /// Fills the second WORD of the native union so the fields that follow keep their offsets.
        /// </summary>
        public short wReserved;
    }
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct SYSTEM_INFO
    {
        public InternalSYSTEM_INFO ProcessorInformation;
        public int dwPageSize;
        public IntPtr lpMinimumApplicationAddress;
        public IntPtr lpMaximumApplicationAddress;
        public IntPtr dwActiveProcessorMask;
        public int dwNumberOfProcessors;
        public int dwProcessorType;
        public int dwAllocationGranularity;
        public int dwProcessorLevel;
        public int dwProcessorRevision;
    }
    #endregion

    private static class Detect64Bit
    {
        #region Externals
        /// <summary>
        /// EntryPoint binds the managed name GetSystemInfo to the native GetNativeSystemInfo
        /// function.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetNativeSystemInfo", CharSet = CharSet.Auto)]
        internal static extern void GetSystemInfo(out SYSTEM_INFO systemInfo);
        #endregion

        /// <summary>
        /// GetNativeSystemInfo reports the architecture of the system itself, so a 32-bit process on
        /// a 64-bit system gets true here.
        /// </summary>
        public static bool Detect64()
        {
            bool is64;
            SYSTEM_INFO result;
            GetSystemInfo(out result);
            // Only IA64 (6) and AMD64 (9) yield true; UNKNOWN and any unlisted value fall back to
            // false and select the 32-bit file.
            switch (result.ProcessorInformation.wProcessorArchitecture)
            {
                case Architecture.PROCESSOR_ARCHITECTURE_INTEL:
                    is64 = false;
                    break;
                case Architecture.PROCESSOR_ARCHITECTURE_IA64:
                    is64 = true;
                    break;
                case Architecture.PROCESSOR_ARCHITECTURE_AMD64:
                    is64 = true;
                    break;
                case Architecture.PROCESSOR_ARCHITECTURE_UNKNOWN:
                    is64 = false;
                    break;
                default:
                    is64 = false;
                    break;
            }
            return is64;
        }
    }
    #endregion

    bool is64Bit;
    private void Check64Bit()
    {

        is64Bit = Detect64Bit.Detect64();

    }


}
