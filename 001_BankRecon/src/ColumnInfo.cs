using System;

namespace BankRecon
{
    /// <summary>
    /// Used to Store Column Information
    /// Since there is no pre defined structure to identify a Date/Deposit/Withdrawal/Balance Column
    /// The below class is used to store information during the course of the operation
    /// </summary>
    public class ColumnInfo
    {
        /// <summary>
        /// Set once in the constructor and exposed read-only, so an instance never changes after
        /// creation.
        /// </summary>
        string columnName;
        Type columnType;

        public string ColName
        {
            get { return columnName; }
        }
        public Type ColType
        {
            get { return columnType; }
        }

        /// <summary>
        /// Pairs a column name with its detected CLR type, for example "Balance" with
        /// typeof(decimal).
        /// </summary>
        public ColumnInfo(string ColumnName, Type ColumnType)
        {
            columnName = ColumnName;
            columnType = ColumnType;
        }
    }
}
