using System;
using System.Runtime.InteropServices;

namespace ChromeHelper
{
    internal static class Detect64Bit
    {
        #region SYSTEM_INFO structure

        [StructLayout(LayoutKind.Sequential)]
        internal struct SYSTEM_INFO
        {
            /// <summary>
            /// This is a union of two structs. Therefore, it may be
            /// wrong depending on the actions taken on the union in
            /// the C++ Code.
            /// </summary>
            public ProcessorInfoUnion ProcessorInformation;
            public uint dwPageSize;
            public IntPtr lpMinimumApplicationAddress;
            public IntPtr lpMaximumApplicationAddress;
            public IntPtr dwActiveProcessorMask;
            public uint dwNumberOfProcessors;
            public uint dwProcessorType;
            public uint dwAllocationGranularity;
            public ushort dwProcessorLevel;
            public ushort dwProcessorRevision;
        }
        #endregion

        #region GetSystemInfo DLLImport

        [DllImport("kernel32.dll", EntryPoint = "GetNativeSystemInfo", CharSet = CharSet.Auto)]
        internal static extern void GetSystemInfo(out SYSTEM_INFO systemInfo);
        #endregion

        public static bool Detect64()
        {
            bool is64;
            SYSTEM_INFO sysInfo;
            GetSystemInfo(out sysInfo);
            switch (sysInfo.ProcessorInformation.wProcessorArchitecture)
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

                default:

                    is64 = false;
                    break;
            }
            return is64;
        }

    }
}
