/*
 * Contract each shown controller implements; Load handles one request through HandlerCommon.
 */
namespace COfficeExt
{
    public interface ICTRLHandler
    {
        void Load();
    }
}
