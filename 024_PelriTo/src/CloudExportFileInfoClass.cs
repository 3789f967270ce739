/*
 * Plain data holder pairing a file name string with a CmsUid string.
 */
namespace PelriTo
{
    public class CloudExportFileInfoClass
    {
        public CloudExportFileInfoClass()
        {
        }

        /// <summary>
        /// Both fields stay null until assigned, since the constructor sets nothing.
        /// </summary>
        public string FileName;
        public string CmsUid;
    }
}
