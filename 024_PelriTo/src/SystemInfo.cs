using System.Runtime.InteropServices;

namespace PelriTo
{
    // What kernel32 GetSystemInfo fills in, as Detect64Bit reads it.
    public enum Architecture : ushort
    {
        PROCESSOR_ARCHITECTURE_INTEL = 0,
        PROCESSOR_ARCHITECTURE_IA64 = 6,
        PROCESSOR_ARCHITECTURE_AMD64 = 9,
        PROCESSOR_ARCHITECTURE_UNKNOWN = 0xffff,
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct ProcessorInfoUnion
    {
        public Architecture wProcessorArchitecture;
        public ushort wReserved;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct SYSTEM_INFO
    {
        public ProcessorInfoUnion ProcessorInformation;
        public uint dwPageSize;
        public System.IntPtr lpMinimumApplicationAddress;
        public System.IntPtr lpMaximumApplicationAddress;
        public System.UIntPtr dwActiveProcessorMask;
        public uint dwNumberOfProcessors;
        public uint dwProcessorType;
        public uint dwAllocationGranularity;
        public ushort wProcessorLevel;
        public ushort wProcessorRevision;
    }
}
