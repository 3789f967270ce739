using System.Data;
using RTFDoc;

namespace TDSReporting2
{
    /// <summary>The online services of a deductor's statement (challan status from the TIN site, the defaults' file).</summary>
    public class Cls_Tds_OnlineServices
    {
        public string CodeNo, FormNo, AssYear;
        public int Quarter;

        public Cls_Tds_OnlineServices(string codeNo, int quarter, string formNo, string assYear)
        {
            CodeNo = codeNo;
            Quarter = quarter;
            FormNo = formNo;
            AssYear = assYear;
        }

        /// <summary>Prints the challans' status rows (the first table of ds), a line a challan, its columns apart by tabs.</summary>
        public void PrintOnlineServices(DataSet ds, RTF rtf, int qType)
        {
            string head = "Challan status of " + CodeNo + ", form " + FormNo + ", Q" + Quarter + ", " + AssYear;
            bool bold = true;
            rtf.FontBold(ref bold);
            rtf.TypeText(ref head);
            bold = false;
            rtf.FontBold(ref bold);
            rtf.NewParaGraph();
            if (ds.Tables.Count == 0)
                return;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                string line = string.Join("\t", row.ItemArray);
                rtf.TypeText(ref line);
                rtf.NewParaGraph();
            }
        }

        /// <summary>Keeps the request number of the defaults' file: TRACES's answer, which can't be had here, so nothing.</summary>
        public void Update_RefNo_Defaults(string refNo, string tan, string rrNo)
        {
        }
    }
}
