using System;
namespace Bill_collection
{
    // Members the callers use and no fragment holds: the all-company collection report that 017's report pages call
    // (the company-wise one is Print_CollectionPeriodComp), and the day padding that clscollection.PrintCollectionMonthSummary/.PrintCollectionMonthSummaryComp use. Of the
    // all-company period report only the layout with the cash and cheque parts (Print_CollectionPeriodNew) stands in any
    // fragment, so it serves either setting of the cash flag.
    public partial class clscollection
    {
        public string Print_CollectionPeriod(string filepath, string CodeNo, int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, int nRec, string scase, bool bCompwise, bool nCashFlag)
        {
            return Print_CollectionPeriodNew(filepath, CodeNo, Userid, bDoss, bScreen, datefrom, dateto, nOrder, ascDsc, costcenter, nRec, scase, bCompwise);
        }

        string convert_daystr(int sday)
        {
            return sday < 10 ? "0" + Convert.ToString(sday).Trim() : Convert.ToString(sday).Trim();
        }
    }
}
