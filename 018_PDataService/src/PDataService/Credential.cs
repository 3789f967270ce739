/*
 * Holds a CMS user id and access key pair, set once through the constructor and exposed read-only
 * afterwards.
 */
namespace PDataService
{
    public class Credential
    {
        private string m_cmsuserId = null;
        private string m_accesskey = null;

        public Credential(string CmsUserId, string AccessKey)
        {
            this.m_cmsuserId = CmsUserId;
            this.m_accesskey = AccessKey;
        }

        public string CmsUserId
        {
            get { return m_cmsuserId; }
        }

        public string AccessKey
        {
            get { return m_accesskey; }
        }
    }
}
