/*
 * Reports whether Windows is 64-bit by reading the processor architecture from kernel32's system
 * information. GetNativeSystemInfo gives the machine's real architecture even to a 32-bit process,
 * so IA64 and AMD64 yield true and everything else yields false.
 */
using System;
using System.Runtime.InteropServices;

namespace PelriTo
{
    public static class Detect64Bit
    {
        /// <summary>
        /// Determines whether Windows is 64-bit
        /// </summary>
        /// <returns>True if it is 64-bit Windows</returns>
        /// <see cref="http://support.microsoft.com/kb/241797"/>
        /// <seealso cref="http://blogs.msdn.com/david.wang/archive/2006/03/26/HOWTO-Detect-Process-Bitness.aspx"/>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        internal static extern void GetSystemInfo(out SYSTEM_INFO systemInfo);

        [DllImport("kernel32.dll")]
        private static extern void GetNativeSystemInfo(out SYSTEM_INFO systemInfo);

        public static Boolean Detect64()
        {

            Boolean blnreturn=false;
            // Both calls fill sysInfo through an out parameter, so it is assigned before the
            // switch reads it.
            SYSTEM_INFO sysInfo;
            // Prefer GetNativeSystemInfo; fall back to GetSystemInfo to work down-level
            try
            {
                GetNativeSystemInfo(out sysInfo);
            }
            catch (EntryPointNotFoundException)
            {
                // The fallback gives the architecture as the calling process sees it.
                GetSystemInfo(out sysInfo);
            }
            
            switch (sysInfo.ProcessorInformation.wProcessorArchitecture)
            {
                case Architecture.PROCESSOR_ARCHITECTURE_INTEL:
                    blnreturn = false;
                    break;
                case Architecture.PROCESSOR_ARCHITECTURE_IA64:
                    blnreturn = true;
                    break;
                case Architecture.PROCESSOR_ARCHITECTURE_AMD64:
                    blnreturn = true;
                    break;
                // Unknown, and any value not listed, count as not 64-bit.
                case Architecture.PROCESSOR_ARCHITECTURE_UNKNOWN:
                default:
                    blnreturn = false;
                    break;
            }
            
            return blnreturn;
        }
    }
}
