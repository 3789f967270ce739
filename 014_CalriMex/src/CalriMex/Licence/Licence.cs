using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Web;

namespace CalriMex.Licence
{
    /// <summary>
    /// The installed licence of this machine. Licence keys are issued and checked by the vendor's licence
    /// service, which is outside this code base and unreachable here; no key is made or accepted locally, so
    /// with no verified licence installed the program runs as the code's own demo (UserPermission: 10 parties).
    /// </summary>
    public static class Licence
    {
        /// <summary>Reason the last check or installation failed, "" if none.</summary>
        public static string LastError { get; private set; } = "";

        /// <summary>The temporary key used by the last failed installation, "" if none.</summary>
        public static string LastErrorTempKeyUsed { get; private set; } = "";

        /// <summary>The key of the last successful installation.</summary>
        public static string CDKey_g { get; private set; } = "";

        /// <summary>Year of the last installed licence, "" if none.</summary>
        public static string InstalledLicenseYear { get; private set; } = "";

        /// <summary>The last installed licence is a temporary one.</summary>
        public static bool TemporaryLicence { get; private set; }

        /// <summary>The last installed licence is for an older year than the software.</summary>
        public static bool ShowOldLicenseWarning { get; private set; }

        /// <summary>
        /// The machine code the licence is bound to: "D" and 12 hex digits taken from the machine name and its
        /// first network address, as DXXXX-XXXX-XXXX.
        /// </summary>
        public static string GetMachineCode()
        {
            string mac = "";
            try
            {
                mac = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .Select(n => n.GetPhysicalAddress().ToString())
                    .FirstOrDefault(a => a != "") ?? "";
            }
            catch
            {
            }
            uint crc = Force.Crc32.Crc32Algorithm.Compute(Encoding.ASCII.GetBytes(Environment.MachineName.ToUpper() + "|" + mac));
            uint crc2 = Force.Crc32.Crc32Algorithm.Compute(Encoding.ASCII.GetBytes(mac + "|" + Environment.MachineName.ToUpper()));
            string hex = (crc.ToString("X8") + crc2.ToString("X8")).Substring(0, 12);
            return "D" + hex.Substring(0, 4) + "-" + hex.Substring(4, 4) + "-" + hex.Substring(8, 4);
        }

        /// <summary>
        /// The encrypted licence string ("sw~net~users~year#...") of the licence file at sPath, or "" when
        /// no verified licence is installed. Only a key checked by the vendor's licence service makes one,
        /// and that service is not reachable, so this is "" and LastError says why.
        /// </summary>
        public static string CheckInstalledLicence(string sPath)
        {
            LastError = File.Exists(sPath ?? "") ? "The licence in " + sPath + " can't be verified: the licence service is not reachable"
                                                 : "No licence installed";
            return "";
        }

        /// <summary>
        /// Checks a CD key for software iSwId against this machine and installs it in the licence file at
        /// sPath. The key check is the vendor licence service's, which is not reachable: refused.
        /// </summary>
        public static bool CheckSerialAndInstallLicence(string sPath, string sKey, int iSwId)
        {
            TemporaryLicence = false;
            ShowOldLicenseWarning = false;
            LastErrorTempKeyUsed = sKey ?? "";
            LastError = "Licence key for software " + iSwId + " refused: the licence service is not reachable";
            return false;
        }

        /// <summary>True for loopback, link-local and private (RFC 1918, IPv6 unique-local) addresses.</summary>
        public static bool IsPrivateIP(string sIP)
        {
            IPAddress ip;
            if (string.IsNullOrEmpty(sIP) || !IPAddress.TryParse(sIP.Split(',')[0].Trim(), out ip)) return false;
            if (IPAddress.IsLoopback(ip)) return true;
            if (ip.IsIPv4MappedToIPv6) ip = ip.MapToIPv4();
            byte[] b = ip.GetAddressBytes();
            if (b.Length == 4)
                return b[0] == 10 || (b[0] == 172 && b[1] >= 16 && b[1] <= 31) || (b[0] == 192 && b[1] == 168) || (b[0] == 169 && b[1] == 254);
            return ip.IsIPv6LinkLocal || ip.IsIPv6SiteLocal || (b[0] & 0xFE) == 0xFC;
        }
    }
}
