/*
 * Serves as an equality comparer for account ledger rows. Equals treats two rows as equal only
 * when all fourteen ledger columns match: strings by value, cheque and reference dates after
 * parsing, and Debit and Credit after parsing to double. GetHashCode uses VchDate and VchUniqueId,
 * which Equals also requires to match, so rows that Equals accepts always hash alike.
 */
using ImportExportLibrary;
using System;
using System.Collections.Generic;
using System.Data;

namespace BankRecon
{
    class AccountRowComparer : IEqualityComparer<DataRow>
    {
        public bool Equals(DataRow Row1, DataRow Row2)
        {
            // Two nulls are equal and a single null is not, so every line after this can read both
            // rows.
            if (Row1 == null && Row2 == null)
                return true;
            else if (Row1 != null && Row2 == null || Row1 == null && Row2 != null)
                return false;
            // Field<DateTime> throws on a DBNull VchDate, so both rows must carry a date.
            bool _VchDate = Row1.Field<DateTime>("VchDate") == Row2.Field<DateTime>("VchDate");
            bool _DrCr = Row1.Field<string>("DrCr") == Row2.Field<string>("DrCr");
            bool _VchName = Row1.Field<string>("VchName") == Row2.Field<string>("VchName");
            bool _ChequeNo = Row1.Field<string>("ChequeNo") == Row2.Field<string>("ChequeNo");
            DateTime? _ChequeDate1 = null, _ChequeDate2 = null;
            // The date is read as an object and turned into text, so a DateTime column and a text
            // column are handled alike; null or DBNull becomes "".
            string ChqDt1 = Row1.Field<object>("ChequeDate")?.ToString() ?? "";
            string ChqDt2 = Row2.Field<object>("ChequeDate")?.ToString() ?? "";
            _ChequeDate1 = null;
            _ChequeDate2 = null;
            // Text that util.isDate rejects leaves the date null, so two rows whose cheque dates
            // are both missing or unreadable compare equal on this field.
            if (util.isDate(ChqDt1))
            {
                _ChequeDate1 = DateTime.ParseExact(ChqDt1, util.formatStrings, util.enUS, System.Globalization.DateTimeStyles.None);
            }
            if (util.isDate(ChqDt2))
            {
                _ChequeDate2 = DateTime.ParseExact(ChqDt2, util.formatStrings, util.enUS, System.Globalization.DateTimeStyles.None);
            }
            bool _ChequeDate = _ChequeDate1 == _ChequeDate2;
            bool _VchType = Row1.Field<string>("VchType") == Row2.Field<string>("VchType");
            bool _VchNo = Row1.Field<string>("VchNo") == Row2.Field<string>("VchNo");
            bool _VchUniqueId = Row1.Field<string>("VchUniqueId") == Row2.Field<string>("VchUniqueId");
            
            double _Debit1 = 0, _Debit2 = 0;
            // A failed parse leaves 0, so a DBNull Debit, an empty string and "0.00" all count as
            // 0 and compare equal.
            double.TryParse(Row1.Field<object>("Debit")?.ToString() ?? "", out _Debit1);
            double.TryParse(Row2.Field<object>("Debit")?.ToString() ?? "", out _Debit2);
            // Amounts are compared for exact double equality, with no tolerance.
            bool _Debit = _Debit1 == _Debit2;
            
            double _Credit1 = 0, _Credit2 = 0;
            double.TryParse(Row1.Field<object>("Credit")?.ToString() ?? "", out _Credit1);
            double.TryParse(Row2.Field<object>("Credit")?.ToString() ?? "", out _Credit2);
            bool _Credit = _Credit1 == _Credit2;
            bool _RefMode = Row1.Field<string>("RefMode") == Row2.Field<string>("RefMode");
            bool _RefNo = Row1.Field<string>("RefNo") == Row2.Field<string>("RefNo");
            DateTime? _RefDate1 = null, _RefDate2 = null;
            string RefDt1 = Row1.Field<object>("RefDate")?.ToString() ?? "";
            string RefDt2 = Row2.Field<object>("RefDate")?.ToString() ?? "";
            _RefDate1 = null;
            _RefDate2 = null;
            if (util.isDate(RefDt1))
            {
                _RefDate1 = DateTime.ParseExact(RefDt1, util.formatStrings, util.enUS, System.Globalization.DateTimeStyles.None); 
            }
            if (util.isDate(RefDt2))
            {
                _RefDate2 = DateTime.ParseExact(RefDt2, util.formatStrings, util.enUS, System.Globalization.DateTimeStyles.None); 
            }
            // Reference dates use the same rule as cheque dates: both unparseable means equal.
            bool _RefDate = _RefDate1 == _RefDate2;
            bool _ExtraInfo = Row1.Field<string>("ExtraInfo") == Row2.Field<string>("ExtraInfo");
            return _VchDate && _DrCr && _VchName && _ChequeNo && _ChequeDate && _VchType && _VchNo && _VchUniqueId && _Debit && _Credit && _RefMode && _RefNo && _RefDate && _ExtraInfo;
        }
        Utils util = new Utils();
        public int GetHashCode(DataRow item)
        {
            // Hashes only two of the fourteen compared fields; a DBNull VchUniqueId gives null
            // here and throws.
            return item.Field<DateTime>("VchDate").GetHashCode() ^ item.Field<string>("VchUniqueId").GetHashCode(); 
        }
    }
}
