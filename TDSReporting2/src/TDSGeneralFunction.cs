using System;
using System.Data;

namespace TDSReporting2
{
    /// <summary>
    /// The general TDS functions; 005's pages only make one (004 loads it by name from bin/TDSReporting2.dll). TanRegNew
    /// (035) calls the members that read a deductor's statements for TRACES: the statements' challans and deductee
    /// entries belong to the TDS package's data, which no part holds, so those find none (README).
    /// </summary>
    public class TDSGeneralFunction
    {
        /// <summary>The financial year before an assessment year, as format shows it: "xxxxxx" 201920, "xxxx-xx" 2019-20.</summary>
        public string GetFinancialYear(string assYear, string format)
        {
            int start = Convert.ToInt32(assYear.Substring(0, 4)) - 1;
            string end = ((start + 1) % 100).ToString("00");
            return format == "xxxx-xx" ? start + "-" + end : start + end;
        }

        public decimal ConvertToDecimal(object value)
        {
            decimal d;
            return value == null || value == DBNull.Value || !decimal.TryParse(value.ToString(), out d) ? 0 : d;
        }

        /// <summary>Keeps a TRACES request row of the statement.</summary>
        public string SaveReqGrdEntries(string assYear, string codeNo, string formNo, int quarter, string description, string status,
            string requestDate, string requestNo)
        {
            return "";
        }

        public string GetLatestTRACEsRequestNo(string assYear, string codeNo, string formNo, int quarter, string fileType)
        {
            return "";
        }

        public static DataTable GetAllChallans(string year, string codeNo, string formNo, int quarter, int softwareId)
        {
            return new DataTable();
        }

        public DataTable GetAllTDSEntries(string finYear, string codeNo, string formNo, int quarter, string entryType)
        {
            return new DataTable();
        }

        public string GetChallanID4Trace(string year, string codeNo, string formNo, int quarter)
        {
            return "";
        }

        public static DataSet getOriginalReturnRecord(string finYear, string codeNo, string formNo, int quarter)
        {
            return new DataSet();
        }

        public string[] GetPan_TDS4TraceVerification(string year, string codeNo, string formNo, int quarter, string challanId,
            DataTable challans, DataTable deductees)
        {
            return new[] { "", "" };
        }

        public void UpdateTraceTANStatus(string deductorCode, string tdsAssYear, string tanStatus)
        {
        }
    }
}
