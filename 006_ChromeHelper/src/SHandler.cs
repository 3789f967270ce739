using System.Collections.Generic;
using OpenQA.Selenium;

// The handler contracts of 006 and 007, written from their callers (Program, driverCreate, Dynamic).
// Built in both programs: the namespace is the program's.
#if CHROMEHELPER_V2
namespace ChromeHelperV2
#else
namespace ChromeHelper
#endif
{
    /// <summary>A portal handler that driverCreate starts: start() gives the first page, Main drives the browser.</summary>
    public interface SHandler
    {
        string start();
        void Main(IWebDriver _driver);
    }

    /// <summary>A portal with a login, a menu and a logout, which Dynamic drives for a step script.</summary>
    public interface CHandler
    {
        string start();
        bool Login(string codeno, string assYear);
        void Menu(string nav, string subnav, string subsubnav);
        void Logout(string msg, Comman.Alertflag flag);
    }

    /// <summary>The browsers of the /b: argument, matched by name.</summary>
    public enum En_Browser
    {
        Chrome,
        Firefox
    }

    public partial class Comman
    {
        /// <summary>Posts a downloaded file with its form fields to the web application (SendToServer).</summary>
        public delegate bool postFile(string URL, List<item> param);

        /// <summary>
        /// A portal address as the handler names it, or moved to the address that a setting "portal:&lt;prefix&gt;" of the
        /// program's .config gives for its start (a stand-in on this machine).
        /// </summary>
        public static string PortalUrl(string url)
        {
            foreach (string key in System.Configuration.ConfigurationManager.AppSettings.AllKeys)
                if (key.StartsWith("portal:") && url.StartsWith(key.Substring(7)))
                    return System.Configuration.ConfigurationManager.AppSettings[key] + url.Substring(key.Length - 7);
            return url;
        }
    }

    public enum Architecture : ushort
    {
        PROCESSOR_ARCHITECTURE_INTEL = 0,
        PROCESSOR_ARCHITECTURE_IA64 = 6,
        PROCESSOR_ARCHITECTURE_AMD64 = 9,
        PROCESSOR_ARCHITECTURE_UNKNOWN = 0xffff,
    }

    /// <summary>The first member of kernel32's SYSTEM_INFO (Detect64Bit reads the architecture only).</summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
    public struct ProcessorInfoUnion
    {
        public Architecture wProcessorArchitecture;
        public ushort wReserved;
    }
#if CHROMEHELPER_V2

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
    internal struct SYSTEM_INFO
    {
        public ProcessorInfoUnion ProcessorInformation;
        public uint dwPageSize;
        public System.IntPtr lpMinimumApplicationAddress;
        public System.IntPtr lpMaximumApplicationAddress;
        public System.IntPtr dwActiveProcessorMask;
        public uint dwNumberOfProcessors;
        public uint dwProcessorType;
        public uint dwAllocationGranularity;
        public ushort dwProcessorLevel;
        public ushort dwProcessorRevision;
    }
#endif
}
