/*
 * Reports whether Windows itself runs on a 64-bit processor by calling kernel32's
 * GetNativeSystemInfo and mapping the returned processor architecture to a boolean.
 */
using System.Runtime.InteropServices;

namespace BrariVia
{
    public static class Detect64Bit
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        internal static extern void GetSystemInfo(out SYSTEM_INFO systemInfo);

        [DllImport("kernel32.dll")]
        private static extern void GetNativeSystemInfo(out SYSTEM_INFO systemInfo);


        public static bool Detect64()
        {
            bool iStype64 = false;
            SYSTEM_INFO retProc;


            GetNativeSystemInfo(out retProc);
            // GetNativeSystemInfo reports the architecture of the system itself, so a 32-bit
            // process on 64-bit Windows gets the 64-bit value.
            switch (retProc.ProcessorInformation.wProcessorArchitecture)
            {
                // Intel here means 32-bit x86, so it gives false; IA64 and AMD64 are the only
                // cases that give true.
                case Architecture.PROCESSOR_ARCHITECTURE_INTEL:
                    iStype64 = false;
                    break;
                case Architecture.PROCESSOR_ARCHITECTURE_IA64:
                    iStype64 = true;
                    break;
                case Architecture.PROCESSOR_ARCHITECTURE_AMD64:
                    iStype64 = true;

                    break;
                // Unknown and any value not listed above fall through to false.
                case Architecture.PROCESSOR_ARCHITECTURE_UNKNOWN:
                default:
                    iStype64 = false;
                    break;
            }
            return iStype64;

        }
    }
}
