// Stand-in: the Form 26AS download from TRACES. TRACES is an outside server that can't be had here, so the download
// answers that it is not reachable, and the pages take their error path.
using System.Data;

namespace TaxData
{
    public partial class Import26As
    {
        public const string TracesNotReachable = "TRACES can't be reached from here.";

        public bool Get26ASnew(bool isPartA, string pan, string belvanex, string dob, string assessmentYear, ref string errMsg,
            ref DataSet ds, bool viewAll, bool consolidated, string captcha, string sessionId, string userId,
            ref string custFullData1, ref string custFullData2, ref string custFullData3, ref string custFullData4,
            ref string hidCust, ref string hidCustDetailFY, ref string hiddate2)
        {
            errMsg = TracesNotReachable;
            return false;
        }

        public bool Get26ASnew(bool isPartA, string pan, string belvanex, string dob, string assessmentYear, ref string errMsg,
            ref DataSet ds, bool viewAll, bool consolidated, string captcha, string sessionId, string userId)
        {
            errMsg = TracesNotReachable;
            return false;
        }
    }
}
