// Stand-in: the challan status of a deductor's statement from the TIN site. The site is an outside server that can't be
// had here, so the import answers with the reason, as EFile.Login does.
using System.Text.RegularExpressions;

namespace CO.EFILE
{
    public class OnlineServices
    {
        /// <summary>Imports the status of the statement's challans; returns the site's answer (here the reason it can't be had).</summary>
        public string Import_From_SELVOTEC(string codeNo, string assYear, int quarter, string formNo, bool booked)
        {
            return EtanReg.SiteNotReachable;
        }

        /// <summary>The text of an answer without its HTML tags, for an alert or a label.</summary>
        public string FilterHTML(string html)
        {
            return Regex.Replace(html ?? "", "<[^>]*>", "").Trim();
        }
    }
}
