/*
 * Guards a software code against concurrent use by keeping one application-cache entry per
 * software id and code, holding the claiming user's id. It also records the claimed key in the
 * session so it can be released later. A claim made through AccessibleCode is released by one of
 * the RemoveCode overloads; otherwise the entry lasts until its session-length sliding expiry
 * lapses.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CalriMex.CommFunctions
{
    public class CodeMonitor
    {
        public bool AccessibleCode(string sCodeNo, bool AddInCache)
        {
            // Both session values must be set, since a missing one throws here.
            string userId = HttpContext.Current.Session["UserId"].ToString();
            string swId = HttpContext.Current.Session["Software"].ToString();
            return AccessibleCode(userId, swId, sCodeNo, AddInCache);
        }
        public bool AccessibleCode(string userId, string swId, string sCodeNo, bool AddInCache)
        {
            // The key leaves out the user id, so any claim on the code blocks every later caller,
            // including the same user.
            string UsSwCodeKey = swId + "-" + sCodeNo;
            string UsSwCodeVal = (string)(HttpContext.Current.Cache[UsSwCodeKey]);
            if (UsSwCodeVal == null || UsSwCodeVal == string.Empty)
            {
                if (AddInCache)
                {
                    TimeSpan sessTimeout = new TimeSpan(0, HttpContext.Current.Session.Timeout, 0);
                    // Cache.Add returns the entry already stored under the key, or null. A claim
                    // made by another request between the check above and this call therefore
                    // yields false instead of being overwritten.
                    string prior = (string)HttpContext.Current.Cache.Add(UsSwCodeKey, userId, null, System.DateTime.MaxValue, sessTimeout, System.Web.Caching.CacheItemPriority.NotRemovable, null);
                    if (!string.IsNullOrEmpty(prior))
                    {
                        return false;
                    }
                    // Remembering the key lets the parameterless RemoveCode release this session's
                    // claim.
                    HttpContext.Current.Session["UsSwCodeKey"] = UsSwCodeKey;

                }
                return true;
            }
            else
            {
                return false;
            }
        }
        public void RemoveCode(string userId, string swId, string sCodeNo)
        {
            string UsSwCodeKey = swId + "-" + sCodeNo;
            HttpContext.Current.Session["UsSwCodeKey"] = null;
            HttpContext.Current.Cache.Remove(UsSwCodeKey);
        }
        /// <summary>
        /// Releases whichever key this session last claimed and clears the record of it.
        /// </summary>
        public void RemoveCode()
        {
            string UsSwCodeKey = "";
            if (HttpContext.Current.Session["UsSwCodeKey"] != null)
            {
                UsSwCodeKey = HttpContext.Current.Session["UsSwCodeKey"].ToString();
            }
            HttpContext.Current.Session["UsSwCodeKey"] = null;
            HttpContext.Current.Cache.Remove(UsSwCodeKey);
        }
        public void RemoveCode(string sKey)
        {
            HttpContext.Current.Cache.Remove(sKey);
        }
    }
}
