/*
 * Loads a voucher export JSON file into a DataTable. Read parses the whole file and takes its
 * "Voucher" array and "ExportDtls" object. It stores the ledger name in acntDtls, then projects
 * each voucher into fixed columns whose names match those AccountRowComparer compares. The
 * inherited LINQResultToDataTable builds the table. AccountDetails only returns what Read stored,
 * so Read must run first.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;

namespace BankRecon
{
    public class JsonFileReader : Utils, IFileReader
    {
        string file;
        Dictionary<string, string> acntDtls = new Dictionary<string, string>();
        public JsonFileReader(string pFile)
        {
            file = pFile;
        }
        public DataTable Read(FileType fileType, int SoftwareID)
        {
            JObject mainJson = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(file));

            // A missing "Voucher" or "ExportDtls" property makes Property return null, and the
            // next access throws.
            JArray vouchers = mainJson.Property("Voucher").Value.ToObject<JArray>();

            JObject exportDtls = mainJson.Property("ExportDtls").Value.ToObject<JObject>();
            // Dictionary.Add throws if the key is already present, so Read can succeed only once
            // per instance.
            acntDtls.Add("acntLedger", exportDtls.Property("LedgerName").Value.ToString());
            #region

            var LINQResult = (from r in vouchers
                              select new
                              {
                                  // Date must match one of formatStrings under enUS; an empty or
                                  // missing date throws FormatException and stops the whole read.
                                  VchDate = DateTime.ParseExact(r["Date"]?.ToString() ?? "", formatStrings, enUS, System.Globalization.DateTimeStyles.None),
                                  DrCr = r["DrCr"]?.ToString() ?? "",
                                  VchName = r["Party"]?.ToString() ?? "",
                                  ChequeNo = r[""]?.ToString() ?? "",
                                  ChequeDate = r[""]?.ToString() ?? "",
                                  VchType = r["Vchtype"]?.ToString() ?? "",
                                  VchNo = r["Vchno"]?.ToString() ?? "",
                                  Debit = ((string.IsNullOrEmpty(r["Debit"]?.ToString() ?? "") || string.IsNullOrWhiteSpace(r["Debit"]?.ToString() ?? "")) ? 0 : decimal.Parse(r["Debit"]?.ToString() ?? "", System.Globalization.NumberStyles.Any)),
                                  Credit = ((string.IsNullOrEmpty(r["Credit"]?.ToString() ?? "") || string.IsNullOrWhiteSpace(r["Credit"]?.ToString() ?? "")) ? 0 : decimal.Parse(r["Credit"]?.ToString() ?? "", System.Globalization.NumberStyles.Any)),
                                  VchUniqueId = r["SlNo"]?.ToString() ?? "",
                                  RefMode = r["TrnTyp"]?.ToString() ?? "",
                                  RefNo = r["InstNo"]?.ToString() ?? "",
                                  RefDate = r["InstDt"]?.ToString() ?? "",
                                  ExtraInfo = r["Nrr"]?.ToString() ?? "",
                                  Guid = r["Guid"]?.ToString() ?? "",
                              }).ToList();

            #endregion
            return LINQResultToDataTable(LINQResult.ToList());
        }
        public Dictionary<string, string> AccountDetails()
        {
            return acntDtls;
        }
    }
}
