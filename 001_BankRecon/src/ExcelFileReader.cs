/*
 * Loads the first sheet of an .xls or .xlsx workbook and reshapes it into a bank statement table
 * or an accounting ledger table, depending on the FileType passed to Read. Read picks the workbook
 * reader by extension, then hands the first sheet to the bank path or the account path, with
 * SoftwareID cast to Bank or Account to choose the column layout. The account paths number every
 * sheet row, keep the dated entry rows, and gather the text lines between one entry and the next
 * into ExtraInfo. AccountDetails exposes the dictionary that the Team_v path fills with the ledger
 * name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data;
using Excel;
using ImportExportLibrary;
using System.Collections.Concurrent;
using System.Globalization;
using BankRecon;


namespace BankRecon {  
    public class ExcelFileReader : Utils, IFileReader {
        string file;
        /// <summary>
        /// Filled only by the Team_v account path and returned as is by AccountDetails. A second
        /// Team_v read on the same instance would add "acntLedger" again, which Dictionary.Add
        /// rejects with ArgumentException.
        /// </summary>
        Dictionary<string, string> acntDtls = new Dictionary<string, string>();
        #region "Constructors"
        public ExcelFileReader(string pFile) {
            this.file = pFile;
        }
        #endregion

        /// <summary>
        /// Only the first worksheet is used. The result's columns differ by path, so callers must
        /// know which FileType and SoftwareID they asked for.
        /// </summary>
        public DataTable Read(FileType fileType , int SoftwareID) {

            DataSet ds = null;
            // The extension test is case-insensitive. Only .xlsx goes to the OpenXml reader; every
            // other extension, including .xls, goes to ExcelLib.
            if (Path.GetExtension(file).ToLower() == ".xlsx") {
                using (var stream = File.Open(file, FileMode.Open, FileAccess.Read)) {
                    using (var reader = ExcelReaderFactory.CreateOpenXmlReader(stream)) {
                        ds = reader.AsDataSet();
                    }
                    stream.Close();
                }

            } else {

                using (var stream = File.Open(file, FileMode.Open, FileAccess.Read)) {
                    ExcelLib lib = new ExcelLib();
                    ds = lib.FillExcelInDs(stream);
                }
            }

            // A workbook that yields no DataSet or no sheets stops here, with the file path in the
            // message.
            if (ds == null || ds.Tables.Count == 0) {
                throw new Exception(string.Format("Failed to read file \"{0}\"", file));
            }
            DataTable table = ds.Tables[0];
            DataTable output_table = null;
            if (fileType == FileType.Bank) {
                output_table = doProcessBankStatement(table , (Bank)SoftwareID);
            } else {
                output_table = doProcessAccountsStatement(table , (Account)SoftwareID);
            }
            return output_table;
        }

        #region "Private Methods"

        /// <summary>
        /// First stage shared by the ledger paths: it numbers the sheet rows, keeps the entry rows,
        /// adds four empty columns, then branches on the accounting package. Any Account value
        /// other than Tally and Team_v throws.
        /// </summary>
        DataTable doProcessAccountsStatement(DataTable table , Account acnt) {

            #region "Creation of Unique Number to identify"
            int autoId = 0;
            // The column is added to the sheet table itself, so table and the filtered copy share
            // one numbering. Numbers start at 1, so a row's autoId equals the zero-based index of
            // the sheet row just below it.
            table.Columns.Add("autoId" , typeof(Int32));

            table.Select().ToList().ForEach(r => r["autoId"] = ++autoId); //каждой строке добаляется ID
            table.AcceptChanges();// сохраняет все изменения в виде таблицы
            #endregion

            DataView view = table.DefaultView;
            #region "Filter the Date Records"
            // Rows passing AccountDateColumnFilter become the entries. CopyToDataTable keeps their
            // autoId values, which still point into table, and it throws InvalidOperationException
            // when no row passes.
            DataTable filtered0 = DataTableExtensions.AsEnumerable(table).Where(AccountDateColumnFilter).CopyToDataTable();
            #endregion

            #region "Addition of Columns"
            #region addition of Columns

            // These are appended after the sheet columns and autoId, so their positions depend on
            // how many columns the sheet has.
            filtered0
                .Columns
                .AddRange(new DataColumn[] { 
                new DataColumn("RefMode" , typeof(string)) , 
                new DataColumn("RefNo" , typeof(string)) , 
                new DataColumn("RefDate" , typeof(DateTime)) , 
                new DataColumn("ExtraInfo" , typeof(string))
            });

            #endregion
            #endregion

            if (acnt == Account.Tally) 
            {
                return doProcessAccountsStatementOfTally(filtered0, table);
            }
            else if (acnt == Account.Team_v) 
            {
                return doProcessAccountsStatementOfTalvevo(filtered0, table);
            }
            else {
                throw new Exception("Not implemented !");
            }
        }

        /// <summary>
        /// Team_v ledger: records the ledger name and joins each entry's following non-empty
        /// Column1 lines into ExtraInfo. It then maps fields by position and sets DrCr, RefNo and a
        /// VchUniqueId built from the date, the amounts and the reference.
        /// </summary>
        DataTable doProcessAccountsStatementOfTalvevo(DataTable filtered0, DataTable table) {

            // The ledger name is taken from Column1 of the fourth sheet row; a null cell is stored
            // as an empty string.
            acntDtls.Add("acntLedger" , table.Rows[3]["Column1"]?.ToString()??"");


            #region "extracts - ExtraInfo data"
            {
                int i = 0;
                int i2 = filtered0.Rows.Count;
                while (i < i2) 
                {
                    DataRow row = filtered0.Rows[i];
                    // This entry's autoId. Because autoIds start at 1, table.Rows[start] is the
                    // first line below the entry.
                    int start = ToType<int>(row["autoId"]);//start

                    i++;

                    int end = -1;
                    try {
                        DataRow row2_test = filtered0.Rows[i];
                        // Example: an entry with autoId 5 and a next entry with autoId 9 give end
                        // 9. The loop below then reads table.Rows[5] to [7], which are the sheet
                        // rows with autoIds 6 to 8.
                        end = ToType<int>(row2_test["autoId"]);//end
                    } catch {
                        // There is no next entry after the last one, so its trailing lines run to
                        // the sheet's last row, the report's closing line, which is left out. Only
                        // the IndexOutOfRangeException from Rows[i] is expected here, but the catch
                        // swallows any exception.
                        end = table.Rows.Count;
                    }

                    string extraInfo = string.Empty;
                    // Stopping at end-1 keeps the next entry's own row out. Empty lines are
                    // skipped, and the kept lines are joined with Environment.NewLine.
                    for (int j = start; j < end-1; j++) {
                        DataRow row2_test = table.Rows[j];
                        string testExtraInfo = row2_test["Column1"]?.ToString()??"";
                        if (string.IsNullOrEmpty(testExtraInfo)) continue;
                        if (!string.IsNullOrEmpty(extraInfo)) {
                            extraInfo += Environment.NewLine;
                        }
                        extraInfo += testExtraInfo;
                    }
                    row["ExtraInfo"] = extraInfo;
                }
            }
            #endregion

            var formattedTable = DataTableExtensions.AsEnumerable(filtered0)
                .Select(r => {

                    // The first column must match one of formatStrings under enUS. A null cell
                    // becomes an empty string, and a cell that matches no format throws
                    // FormatException, which ends the whole read.
                    DateTime DateValue = DateTime.ParseExact(
                        r.Field<Object>(0)?.ToString()??"", 
                        formatStrings, 
                        enUS, 
                        DateTimeStyles.None);

                    string VchName = String.Empty;
                    string VchType = r.Field<string>(1);
                    string BillNo = String.Empty;
                    String RefNo = String.Empty; 
                    String RefMode = String.Empty;
                    String DrCr = String.Empty;

                    // A blank or whitespace-only cell counts as 0. Otherwise decimal.Parse with
                    // NumberStyles.Any under the current culture accepts signs, currency symbols,
                    // group separators and parentheses. For example, "(1,200.50)" becomes -1200.50
                    // where comma is the group separator and period the decimal mark.
                    decimal Debit = string.IsNullOrEmpty(r.Field<Object>(2)?.ToString()??"") || string.IsNullOrWhiteSpace(r.Field<Object>(2)?.ToString() ?? "") ? 0 : decimal.Parse(r.Field<Object>(2)?.ToString() ?? "", System.Globalization.NumberStyles.Any);
                    decimal Credit = string.IsNullOrEmpty(r.Field<Object>(3)?.ToString() ?? "") || string.IsNullOrWhiteSpace(r.Field<Object>(3)?.ToString() ?? "") ? 0 : decimal.Parse(r.Field<Object>(3)?.ToString() ?? "", System.Globalization.NumberStyles.Any);

                    // Positions 0, 1, 2, 3 and 5 hold the date, voucher type, debit, credit and
                    // voucher number; position 4 is not read.
                    Object VoucherNo = r.Field<Object>(5);
                    // ExtraInfo is read by name, since its position depends on the number of
                    // sheet columns before autoId and the four added columns.
                    String ExtraInfo = r.Field<String>("ExtraInfo");

                    // VchName, BillNo, Description, ChequeNo, ChequeDate, RefDate and VchUniqueId
                    // start empty. RefNo, DrCr and VchUniqueId are filled in the pass below.
                    return new {
                        VchDate = DateValue , 
                        VchName = VchName , 
                        VchType = VchType , 
                        BillNo = BillNo , 
                        RefNo = RefNo , 
                        RefMode = RefMode , 
                        DrCr = DrCr , 
                        Debit = Debit , 
                        Credit = Credit , 
                        VchNo = VoucherNo , 
                        Description = String.Empty , 
                        ChequeNo = String.Empty , 
                        ChequeDate = String.Empty , 
                        RefDate = String.Empty , 
                        ExtraInfo = ExtraInfo , 
                        VchUniqueId = String.Empty 
                    };
                });

            // From here on, columns are addressed by the property names of the anonymous rows
            // built above.
            filtered0 = this.LINQResultToDataTable(formattedTable.ToList());

            filtered0.Select().ToList().ForEach(r => {
                // Any nonzero Debit, including a negative one, gives "Dr". A row with zero Debit
                // is "Cr" whatever its Credit.
                r["DrCr"] = r.Field<Decimal>("Debit") != 0 ? "Dr" : "Cr";
                // Strips a leading "By " or "To " (three characters) from the voucher name.
                if (r.Field<string>("VchName").StartsWith("By ")) {
                    r["VchName"] = r.Field<string>("VchName").Substring(3);
                } else if (r.Field<string>("VchName").StartsWith("To ")) {
                    r["VchName"] = r.Field<string>("VchName").Substring(3);
                }

                #region "Creation of VchUniqueId"
                // Day, month and two-digit year with no separators: 5 March 2021 becomes "050321".
                var k1 = r.Field<DateTime>("VchDate").ToString("ddMMyy");
                var k2 = r.Field<decimal>("Debit");
                var k3 = r.Field<decimal>("Credit");

                #region "extraction of ref.no"
                var extraInfo = r.Field<string>("ExtraInfo");
                String regMatchPattern = "Ref.No : ";
                // This is a plain substring search, so the period in "Ref.No" is literal. Example:
                // "Ref.No : 88412, NEFT" gives RefNo "88412". If no comma follows the marker, the
                // rest of the text is taken.
                if (!String.IsNullOrEmpty(extraInfo) && extraInfo.Contains(regMatchPattern)) {
                    int start = extraInfo.IndexOf(regMatchPattern);
                    start = start + regMatchPattern.Length;
                    int end = extraInfo.IndexOf(",", start);
                    if (end < 0) {
                        end = extraInfo.Length;
                    }
                    // extraInfo is overwritten here. The key below therefore ends in the extracted
                    // reference when one is found, and in the whole ExtraInfo text otherwise.
                    extraInfo = extraInfo.Substring(start, end - start);
                    r["RefNo"] = extraInfo;
                }
                #endregion

                #region "custom
                // Fields are joined with ^. With the example above, a Debit parsed from "1500" and
                // a Credit of 0 give "050321^1500^0^88412". A null extraInfo formats as an empty
                // last field.
                r["VchUniqueId"] = String.Format(
                    "{0}^{1}^{2}^{3}",
                    k1,
                    k2,
                    k3,
                    extraInfo
                );
                #endregion

                #endregion
            });

            // Accepts the edits so the returned rows carry no pending changes.
            filtered0.AcceptChanges();
            return filtered0;
        }



        /// <summary>
        /// Tally ledger: for each entry it scans the lines below it. A line whose Column3 contains
        /// "Cheque" supplies the cheque details, and the other non-blank Column3 lines are joined
        /// into ExtraInfo. It then maps fourteen positional fields to named columns.
        /// </summary>
        DataTable doProcessAccountsStatementOfTally(DataTable filtered0, DataTable table) {

            int i = 0;
            int i2 = filtered0.Rows.Count;
            while (i < i2) 
            {
                DataRow row = filtered0.Rows[i];
                int start = ToType<int>(row["autoId"]);//start

                i++;

                // The bounds work as in the Team_v path. An entry covers the lines between it and
                // the next entry; the last entry runs up to, but not including, the sheet's last
                // row.
                int end = -1;
                try {
                    DataRow row2_test = filtered0.Rows[i];
                    end = ToType<int>(row2_test["autoId"]);//end
                } catch {
                    end = table.Rows.Count;
                }

                string extraInfo = string.Empty;
                for (int j = start; j < end-1; j++) {
                    DataRow row2_test = table.Rows[j];
                    string testExtraInfo = row2_test["Column3"]?.ToString()??"";
                    // Contains is case-sensitive. When several lines mention "Cheque", the last
                    // one wins. Column5 is converted with ToType<DateTime>, and the cheque line
                    // itself is not added to ExtraInfo.
                    if (testExtraInfo.Contains("Cheque")) {
                        row["RefMode"] = row2_test["Column3"];
                        row["RefNo"] = row2_test["Column4"];
                        row["RefDate"] = ToType<DateTime>(row2_test["Column5"]);
                    } else {
                        // Unlike the Team_v path, whitespace-only lines are skipped too, but the
                        // kept lines are joined untrimmed.
                        if (string.IsNullOrEmpty(testExtraInfo.Trim())) continue;
                        if (!string.IsNullOrEmpty(extraInfo)) {
                            extraInfo += Environment.NewLine;
                        }
                        extraInfo += testExtraInfo;
                    }
                }
                row["ExtraInfo"] = extraInfo;
            }

            var formattedTable = DataTableExtensions.AsEnumerable(filtered0)
                .Select(r => {

                    // Fields are read by position from the filtered table, which holds the sheet
                    // columns first, then autoId and the four added columns. This mapping
                    // therefore depends on the sheet's column count.
                    DateTime DateValue = DateTime.ParseExact(r.Field<Object>(0)?.ToString()??"", formatStrings, enUS, DateTimeStyles.None);

                    string VchName = r.Field<string>(1),
                    BillType = r.Field<string>(2);
                    Object RefMode = r.Field<Object>(3),
                    RefNo = r.Field<Object>(4);
                    string RefDate = r.Field<string>(5),
                    DrCr = r.Field<string>(6);
                    decimal Debit = string.IsNullOrEmpty(r.Field<Object>(7)?.ToString()??"") || string.IsNullOrWhiteSpace(r.Field<Object>(7)?.ToString()??"") ? 0 : decimal.Parse(r.Field<Object>(7)?.ToString()??"", System.Globalization.NumberStyles.Any),
                    Credit = string.IsNullOrEmpty(r.Field<Object>(8)?.ToString()??"") || string.IsNullOrWhiteSpace(r.Field<Object>(8)?.ToString()??"") ? 0 : decimal.Parse(r.Field<Object>(8)?.ToString()??"", System.Globalization.NumberStyles.Any);

                    Object VoucherNo = r.Field<Object>(9);
                    String ExtraInfo = r.Field<String>(10);
                    String ChequeNo = r.Field<String>(11);
                    Object ChequeDate = r.Field<Object>(12);
                    String BillNo = r.Field<String>(13);

                    // BillNo from position 13 becomes Description. The voucher number column is
                    // named VoucherNo here, not VchNo as in the Team_v path.
                    return new {
                        VchDate = DateValue , 
                        VchName = VchName , 
                        VchType = BillType , 
                        RefMode = RefMode , 
                        RefNo = RefNo , 
                        RefDate = RefDate , 
                        DrCr = DrCr , 
                        Debit = Debit , 
                        Credit = Credit , 
                        VoucherNo = VoucherNo , 
                        ExtraInfo = ExtraInfo , 
                        ChequeNo = ChequeNo , 
                        ChequeDate = ChequeDate , 
                        Description = BillNo 
                    };
                });


            filtered0 = this.LINQResultToDataTable(formattedTable.ToList());
            return filtered0;
        }


        /// <summary>
        /// Keeps the dated rows with a bank-specific filter and maps each bank's column positions
        /// to one schema: autoId, DateValue, ExtraInfo, RefNo_ChkNo, Debit and Credit. It then
        /// renames three of those columns. Five banks are handled.
        /// </summary>
        DataTable doProcessBankStatement(DataTable table , Bank bank) 
        {

            IEnumerable<DataRow> filtered0 = null;

            if (bank == Bank.State_Bank_of_India) {
                filtered0 = DataTableExtensions.AsEnumerable(table).Where(SBIDateColumnFilter);
            } else if (bank == Bank.HDFC_Bank_Ltd) {
                filtered0 = DataTableExtensions.AsEnumerable(table).Where(HDFCDateColumnFilter);
            } else if (bank == Bank.ICICI_Bank_Ltd) {
                filtered0 = DataTableExtensions.AsEnumerable(table).Where(ICICIDateColumnFilter);
            } else if (bank == Bank.Axis_Bank_Ltd) {
                filtered0 = DataTableExtensions.AsEnumerable(table).Where(AXISDateColumnFilter);
            } else if (bank == Bank.Induslnd_Bank_Ltd) {
                filtered0 = DataTableExtensions.AsEnumerable(table).Where(INDUSLNDDateColumnFilter);
            }

            int lengthOfFiltered0 = filtered0.Count();

            // CopyToDataTable throws InvalidOperationException when the filter keeps no rows, so
            // an empty statement stops here.
            DataTable filtered = filtered0.CopyToDataTable();

            Dictionary<int , ColumnInfo> columnsInfo = new Dictionary<int , ColumnInfo>();

            int AutoId = 0;

            if (bank == Bank.State_Bank_of_India) {
                // SBI layout: date in column 0, description 2, reference 3, debit 5, credit 6.
                // autoId numbers the kept rows from 1, in order.
                var SBIFormattedTable = from r in DataTableExtensions.AsEnumerable(filtered)
                                        select new {
                                            autoId = ++AutoId,
                                            DateValue = DateTime.ParseExact(r.Field<Object>(0)?.ToString()??"", formatStrings, enUS, DateTimeStyles.None),
                                            ExtraInfo = r.Field<String>(2),
                                            RefNo_ChkNo = r.Field<Object>(3),
                                            Debit = string.IsNullOrEmpty(r.Field<Object>(5)?.ToString()??"") || string.IsNullOrWhiteSpace(r.Field<Object>(5)?.ToString()??"") ? 0 : decimal.Parse(r.Field<Object>(5)?.ToString()??"", System.Globalization.NumberStyles.Any),
                                            Credit = string.IsNullOrEmpty(r.Field<Object>(6)?.ToString()??"") || string.IsNullOrWhiteSpace(r.Field<Object>(6)?.ToString()??"") ? 0 : decimal.Parse(r.Field<Object>(6)?.ToString()??"", System.Globalization.NumberStyles.Any)
                                        };
                filtered = this.LINQResultToDataTable(SBIFormattedTable.ToList());
            } else if (bank == Bank.HDFC_Bank_Ltd) {
                // HDFC layout: date in column 0, description 1, reference 2, debit 4, credit 5.
                var HDFCFormattedTable = from r in DataTableExtensions.AsEnumerable(filtered)
                                         select new {
                                             autoId = ++AutoId,
                                             DateValue = DateTime.ParseExact(r.Field<Object>(0)?.ToString()??"", formatStrings, enUS, DateTimeStyles.None),
                                             ExtraInfo = r.Field<String>(1),
                                             RefNo_ChkNo = r.Field<Object>(2),
                                             Debit = string.IsNullOrEmpty(r.Field<Object>(4)?.ToString()??"") || string.IsNullOrWhiteSpace(r.Field<Object>(4)?.ToString()??"") ? 0 : decimal.Parse(r.Field<Object>(4)?.ToString()??"", System.Globalization.NumberStyles.Any),
                                             Credit = string.IsNullOrEmpty(r.Field<Object>(5)?.ToString()??"") || string.IsNullOrWhiteSpace(r.Field<Object>(5)?.ToString()??"") ? 0 : decimal.Parse(r.Field<Object>(5)?.ToString()??"", System.Globalization.NumberStyles.Any)
                                         };

                filtered = this.LINQResultToDataTable(HDFCFormattedTable.ToList());
            } else if (bank == Bank.ICICI_Bank_Ltd) {
                // ICICI layout: date in column 3, reference 5, description 6, debit 7, credit 8.
                var ICICIFormattedTable = from r in DataTableExtensions.AsEnumerable(filtered)
                                          select new {
                                              autoId = ++AutoId,
                                              DateValue = DateTime.ParseExact(r.Field<Object>(3)?.ToString()??"", formatStrings, enUS, DateTimeStyles.None),
                                              ExtraInfo = r.Field<String>(6),
                                              RefNo_ChkNo = r.Field<Object>(5),
                                              Debit = string.IsNullOrEmpty(r.Field<Object>(7)?.ToString()??"") || string.IsNullOrWhiteSpace(r.Field<Object>(7)?.ToString()??"") ? 0 : decimal.Parse(r.Field<Object>(7)?.ToString()??"", System.Globalization.NumberStyles.Any),
                                              Credit = string.IsNullOrEmpty(r.Field<Object>(8)?.ToString()??"") || string.IsNullOrWhiteSpace(r.Field<Object>(8)?.ToString()??"") ? 0 : decimal.Parse(r.Field<Object>(8)?.ToString()??"", System.Globalization.NumberStyles.Any)
                                          };

                filtered = this.LINQResultToDataTable(ICICIFormattedTable.ToList());
            } else if (bank == Bank.Axis_Bank_Ltd) {
                // Axis layout: date in column 1, reference 2, description 3, debit 4, credit 5.
                var AXISFormattedTable = from r in DataTableExtensions.AsEnumerable(filtered)
                                         select new {
                                             autoId = ++AutoId,
                                             DateValue = DateTime.ParseExact(r.Field<Object>(1)?.ToString()??"", formatStrings, enUS, DateTimeStyles.None),
                                             ExtraInfo = r.Field<String>(3),
                                             RefNo_ChkNo = r.Field<Object>(2),
                                             Debit = string.IsNullOrEmpty(r.Field<Object>(4)?.ToString()??"") || string.IsNullOrWhiteSpace(r.Field<Object>(4)?.ToString()??"") ? 0 : decimal.Parse(r.Field<Object>(4)?.ToString()??"", System.Globalization.NumberStyles.Any),
                                             Credit = string.IsNullOrEmpty(r.Field<Object>(5)?.ToString()??"") || string.IsNullOrWhiteSpace(r.Field<Object>(5)?.ToString()??"") ? 0 : decimal.Parse(r.Field<Object>(5)?.ToString()??"", System.Globalization.NumberStyles.Any)
                                         };

                filtered = this.LINQResultToDataTable(AXISFormattedTable.ToList());
            } else if (bank == Bank.Induslnd_Bank_Ltd) {
                // IndusInd layout: date in column 1, description 2, reference 3, and a single
                // amount in column 4 whose side is given in column 5.
                var INDUSLNDFormattedTable = from r in DataTableExtensions.AsEnumerable(filtered)
                                             select new {
                                                 autoId = ++AutoId,
                                                 DateValue = DateTime.ParseExact(r.Field<Object>(1)?.ToString()??"", formatStrings, enUS, DateTimeStyles.None),
                                                 ExtraInfo = r.Field<String>(2),
                                                 RefNo_ChkNo = r.Field<Object>(3),
                                                 Debit = r.Field<string>(5) == "DR" ? r.Field<double>(4) : 0,
                                                 Credit = r.Field<string>(5) == "CR" ? r.Field<double>(4) : 0
                                             };

                filtered = this.LINQResultToDataTable(INDUSLNDFormattedTable.ToList());
            }
            // Reconciliation and BankRowComparer read the statement as TxnDate, Description and RefChequeNo.
            filtered.Columns["DateValue"].ColumnName = "TxnDate";
            filtered.Columns["ExtraInfo"].ColumnName = "Description";
            filtered.Columns["RefNo_ChkNo"].ColumnName = "RefChequeNo";
            return filtered;
        }

        /// <summary>
        /// True when every cell, read as text and trimmed, is empty. A null cell counts as empty,
        /// and the first non-blank cell ends the scan.
        /// </summary>
        Boolean isEmptyRow(DataRow Row) {
            bool isEmptyRow = true;

            foreach (DataColumn column in Row.Table.Columns) {
                if ((Row[column.ColumnName]?.ToString()??"").Trim() != string.Empty) {
                    isEmptyRow = false;
                    break;
                }
            }
            return isEmptyRow;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns the reader's own dictionary, not a copy. It holds "acntLedger" only after a
        /// Team_v read and is empty otherwise.
        /// </summary>
        public Dictionary<String , String> AccountDetails() {
            return acntDtls;
        }
        #endregion
    }
}
