/*
 * Names five protocol operations, numbered 0 (Ping) to 4 (DownloadFile) in order.
 */
namespace coprothandler
{
    public enum ProtocolOption
    {
        Ping,
        Open,
        RunFile,
        SaveFile,
        DownloadFile
    }
}
