/*
 * Lists the sessions on a named Terminal Services server through wtsapi32 and keeps those whose
 * user name is not blank. Load opens the server and walks the native session array. It queries
 * each session's user and domain name, then frees the native buffers and closes the handle.
 * Results go into two static arrays that LoginUser and WindowUsers return. Both arrays are empty
 * before the first Load, and each call replaces them.
 */
using System;
using System.Runtime.InteropServices;

public class ListOfUsers
{
    [DllImport("wtsapi32.dll")]
    private static extern IntPtr WTSOpenServer([MarshalAs(UnmanagedType.LPStr)] String pServerName);

    [DllImport("wtsapi32.dll")]
    private static extern void WTSCloseServer(IntPtr hServer);

    [DllImport("wtsapi32.dll")]
    private static extern int WTSEnumerateSessions(
        IntPtr hServer,
        [MarshalAs(UnmanagedType.U4)] Int32 Reserved,
        [MarshalAs(UnmanagedType.U4)] Int32 Version,
        ref IntPtr ppSessionInfo,
        [MarshalAs(UnmanagedType.U4)] ref Int32 pCount);

    [DllImport("wtsapi32.dll")]
    private static extern void WTSFreeMemory(IntPtr pMemory);

    [DllImport("wtsapi32.dll")]
    private static extern bool WTSQuerySessionInformation(
        IntPtr hServer, int sessionId, WTS_INFO_CLASS wtsInfoClass, out IntPtr ppBuffer, out uint
        pBytesReturned);

    /// <summary>
    /// Members take ordinals from 0 in declaration order, so this order must match the native
    /// numeric values returned in State.
    /// </summary>
    private enum WTS_CONNECTSTATE_CLASS
    {
        WTSActive,
        WTSConnected,
        WTSConnectQuery,
        WTSShadow,
        WTSDisconnected,
        WTSIdle,
        WTSListen,
        WTSReset,
        WTSDown,
        WTSInit
    }

    /// <summary>
    /// The numeric value of each member is passed to WTSQuerySessionInformation, so the order must
    /// not change.
    /// </summary>
    private enum WTS_INFO_CLASS
    {
        WTSInitialProgram,
        WTSApplicationName,
        WTSWorkingDirectory,
        WTSOEMId,
        WTSSessionId,
        WTSUserName,
        WTSWinStationName,
        WTSDomainName,
        WTSConnectState,
        WTSClientBuildNumber,
        WTSClientName,
        WTSClientDirectory,
        WTSClientProductId,
        WTSClientHardwareId,
        WTSClientAddress,
        WTSClientDisplay,
        WTSClientProtocolType
    }

    /// <summary>
    /// The field order and marshaling must match one native session record, because Load reads
    /// records by fixed-size steps through unmanaged memory.
    /// </summary>
    private struct WTS_SESSION_INFO
    {
        public Int32 SessionID;

        [MarshalAs(UnmanagedType.LPStr)]
        public String pWinStationName;

        public WTS_CONNECTSTATE_CLASS State;
    }

    private static WindowUserInfo[] winUser;
    private static string[] resultList;

    public static string[] LoginUser
    {
        get { return resultList; }
    }

    public static WindowUserInfo[] WindowUsers
    {
        get { return winUser; }
    }

    private static IntPtr OpenServer(String Name)
    {
        IntPtr server = WTSOpenServer(Name);
        return server;
    }

    private static void CloseServer(IntPtr ServerHandle)
    {
        WTSCloseServer(ServerHandle);
    }

    public static void Load(string ServerName)
    {
        // Both arrays are reset at the start, so results from a previous call never mix with this
        // one.
        winUser = new WindowUserInfo[] { };

        resultList = new string[] { };
        IntPtr server = IntPtr.Zero;

        try
        {
            server = OpenServer(ServerName);

            IntPtr ppSessionInfo = IntPtr.Zero;
            IntPtr userName = IntPtr.Zero;
            IntPtr domainName = IntPtr.Zero;

            Int32 count = 0;
            // Reserved is passed as 0 and Version as 1. A nonzero retval means success, and count
            // then holds the number of records.
            Int32 retval = WTSEnumerateSessions(server, 0, 1, ref ppSessionInfo, ref count);
            Int32 dataSize = Marshal.SizeOf(typeof(WTS_SESSION_INFO));
            // Records are contiguous, so record i starts at base + i × dataSize. With a 12-byte
            // struct, the third record starts at base + 24.
            Int64 current = (Int64)ppSessionInfo;
            uint bytes = 0;

            if (retval != 0)
            {
                for (int i = 0; i < count; i++)
                {
                    WTS_SESSION_INFO si = (WTS_SESSION_INFO)Marshal.PtrToStructure((System.IntPtr)current, typeof(WTS_SESSION_INFO));

                    current += dataSize;

                    WTSQuerySessionInformation(server, si.SessionID, WTS_INFO_CLASS.WTSUserName, out userName, out bytes);
                    WTSQuerySessionInformation(server, si.SessionID, WTS_INFO_CLASS.WTSDomainName, out domainName, out bytes);

                    // The blank test trims the name, but the untrimmed name is what gets stored.
                    if (Marshal.PtrToStringAnsi(userName).Trim().Length > 0)
                    {
                        // Each kept session grows both arrays by one, so index k in LoginUser and
                        // WindowUsers always refers to the same session.
                        Array.Resize(ref resultList, resultList.Length + 1);
                        resultList[resultList.Length - 1] = Marshal.PtrToStringAnsi(userName);

                        Array.Resize(ref winUser, winUser.Length + 1);
                        winUser[winUser.Length - 1] = new WindowUserInfo(Marshal.PtrToStringAnsi(userName),
                            si.SessionID, si.pWinStationName);
                    }

                    // The per-session buffers are freed on every pass. The pointers are then
                    // zeroed so a freed address is not carried into the next iteration.
                    if (userName != IntPtr.Zero)
                        WTSFreeMemory(userName);
                    if (domainName != IntPtr.Zero)
                        WTSFreeMemory(domainName);
                    userName = IntPtr.Zero;
                    domainName = IntPtr.Zero;
                }
                // The session array is freed only when enumeration succeeded.
                WTSFreeMemory(ppSessionInfo);
            }
        }
        finally
        {
            // The finally block closes the server handle even if marshaling or querying throws.
            CloseServer(server);
        }
    }
}
