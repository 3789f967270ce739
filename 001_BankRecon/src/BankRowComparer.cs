/*
 * Serves as an equality comparer for bank statement rows, using only the transaction date,
 * description, cheque or reference text and the two amounts. The cheque column's name differs
 * between statement layouts, so each row reads whichever column its own table has. GetHashCode
 * combines the date, description and parsed amounts, which are the same values Equals compares.
 */
using Excel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace BankRecon
{
    class BankRowComparer : IEqualityComparer<DataRow>
    {
        public bool Equals(DataRow Row1, DataRow Row2)
        {
            if (Row1 == null && Row2 == null)
                return true;
            else if (Row1 != null && Row2 == null || Row1 == null && Row2 != null)
                return false;
            bool _VchDate = Row1.Field<DateTime>("TxnDate") == Row2.Field<DateTime>("TxnDate");
            bool _VchName = Row1.Field<string>("Description") == Row2.Field<string>("Description");
            // Rows from tables with different layouts can still match, because each side picks its
            // own column.
            string ChqNo1 = (Row1.Table.Columns.Contains("RefNo_ChequeNo_Narration") ? Row1.Field<string>("RefNo_ChequeNo_Narration") : Row1.Field<string>("RefChequeNo"));
            string ChqNo2 = (Row2.Table.Columns.Contains("RefNo_ChequeNo_Narration") ? Row2.Field<string>("RefNo_ChequeNo_Narration") : Row2.Field<string>("RefChequeNo"));
            bool _ChequeNo = ChqNo1 == ChqNo2;
            
            double _Debit1 = 0, _Debit2 = 0;
            // A blank or unparseable amount reads as 0, so DBNull and "0" are equal.
            double.TryParse(Row1.Field<object>("Debit")?.ToString() ?? "", out _Debit1);
            double.TryParse(Row2.Field<object>("Debit")?.ToString() ?? "", out _Debit2);
            bool _Debit = _Debit1 == _Debit2;
            
            double _Credit1 = 0, _Credit2 = 0;
            double.TryParse(Row1.Field<object>("Credit")?.ToString() ?? "", out _Credit1);
            double.TryParse(Row2.Field<object>("Credit")?.ToString() ?? "", out _Credit2);
            bool _Credit = _Credit1 == _Credit2;
            return _VchDate && _VchName && _ChequeNo && _Debit && _Credit;
        }
        Utils util = new Utils();
        public int GetHashCode(DataRow item)
        {
            // Hashes the Debit and Credit amounts parsed the same way Equals compares them;
            // a null Description throws here.
            return item.Field<DateTime>("TxnDate").GetHashCode() ^ item.Field<string>("Description").GetHashCode() ^ ParseAmount(item.Field<object>("Debit")).GetHashCode() ^ ParseAmount(item.Field<object>("Credit")).GetHashCode(); 
        }

        private static double ParseAmount(object value)
        {
            double amount = 0;
            double.TryParse(value?.ToString() ?? "", out amount);
            // Unparseable text gives 0, and negative zero is mapped to 0, so a "-0" amount that
            // Equals treats as 0 also hashes as 0.
            return amount == 0 ? 0 : amount;
        }
    }   
}
