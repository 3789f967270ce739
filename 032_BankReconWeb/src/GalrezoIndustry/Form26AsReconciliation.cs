/*
 * Reconciles tax-deducted and tax-collected entries from a tax statement table against the
 * matching tax ledger entries in the books for one code number and financial year, and reports the
 * result per party. Start loads both sides and a name master list, maps ledger names onto
 * statement names, and runs five matching passes in order: exact name/date/amount, name/amount,
 * then equal totals per name and month, quarter and financial year. Every pass reads and updates a
 * shared in-memory "exclude" flag, so a row matched by an earlier pass is never reconsidered by a
 * later one. Only the resulting MatchId values are bulk-copied back to the two source tables.
 * GetReconSummary then reloads everything from the database and builds JSON totals and unmatched
 * differences per party.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using RenveVel;
using ISOLUtil = RenveVel.IXVIVIOUtil;
using System.Linq;
using Newtonsoft.Json.Linq;
using BankRecon;
namespace GalrezoIndustry
{
    public class Form26AsReconciliation
    {
        /// <summary>
        /// codeno scopes every query and update to one client; year is the first calendar year of
        /// the financial year.
        /// </summary>
        string codeno, ledger;
        int year;
        /// <summary>
        /// Example: year 2023 gives a window from 1 Apr 2023 00:00:00 to 31 Mar 2024 23:59:59,
        /// which GetReconSummary uses to limit ledger rows.
        /// </summary>
        DateTime fromDate { get { return new DateTime(year, 4, 1, 0, 0, 0); } }
        DateTime toDate { get { return new DateTime(year + 1, 3, 31,23,59,59); } }

        /// <summary>
        /// Supplies the format list and culture passed to every DateTime.ParseExact call in this
        /// class.
        /// </summary>
        Utils util = new Utils();
        public Form26AsReconciliation(string Codeno, string TDSLedger, int Year)
        {
            codeno = Codeno;
            ledger = TDSLedger;
            year = Year;
        }

        /// <summary>
        /// Loads both sides, matches them in memory, writes each row's MatchID back to its source
        /// table, and then returns the same summary that GetReconSummary builds from the database.
        /// When either side is empty, or no statement or ledger name appears in the master list,
        /// nothing is written and only the summary is returned.
        /// </summary>
        public JObject Start()
        {
            // Filled by one batch of three SELECT statements, so the result tables arrive in
            // statement order.
            DataSet ds = new DataSet();

            using (SqlConnection connection = new SqlConnection(ISOLUtil.ConnectionString))
            {
                connection.Open();
                // Quarter follows the financial year but takes the calendar year of the date: May
                // 2023 gives "Q12023" and February 2024 gives "Q42024". The exclude column is 'Y'
                // for rows that already carry a MatchID, which keeps earlier matches out of every
                // pass below.
                string strCommand = "Select *, Case When Month([Date]) In(4,5,6) Then 'Q1' When Month([Date]) In(7,8,9) Then 'Q2' When Month([Date]) In(10,11,12) Then 'Q3' Else 'Q4' End + Cast(Year([Date]) As VarChar) As [Quarter], CASE WHEN MatchID IS NOT NULL THEN 'Y' ELSE '' END AS [exclude] " +
                                    "From dbo.tbl_indus_F26AsRecon_TdsTcsData WHERE [Codeno]=@CodeNo And [finyear]=@Year;";

                // The ledger query has no year filter, so ledger rows of every year for this code
                // number are loaded and take part in matching.
                strCommand += "Select *, Case When Month([Date]) In(4,5,6) Then 'Q1' When Month([Date]) In(7,8,9) Then 'Q2' When Month([Date]) In(10,11,12) Then 'Q3' Else 'Q4' End + Cast(Year([Date]) As VarChar) As [Quarter], CASE WHEN MatchID IS NOT NULL THEN 'Y' ELSE '' END AS [exclude] " +
                    "From dbo.tbl_indus_F26AsRecon_AccountsData WHERE [Codeno]=@CodeNo;";

                // Each master row links one statement party name to one ledger account name; a
                // statement name may appear in several rows.
                strCommand += "Select form26AsName, accountsName From dbo.tbl_indus_F26AsRecon_masterList WHERE [Codeno]=@CodeNo;";

                SqlCommand cmd = new SqlCommand(strCommand, connection);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(new SqlParameter("@CodeNo", codeno));
                cmd.Parameters.Add(new SqlParameter("@Year", year));

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Fill names the tables Table, Table1 and Table2 in batch order, which is why they
                // are renamed by position next.
                da.Fill(ds);
                connection.Close();
            }

            // The positions rely on the order of the three SELECT statements built above.
            ds.Tables[0].TableName = "table26AS";
            ds.Tables[1].TableName = "tableAcnt";
            ds.Tables[2].TableName = "masterList";

            DataTable table26AS = ds.Tables["table26AS"];
            DataTable tableAcntDb = ds.Tables["tableAcnt"];
            DataTable masterList = ds.Tables["masterList"];

            //Change tableAcntDb names to Custom name, if provided
            tableAcntDb.AsEnumerable()
                .ToList()
                .Where(a => !String.IsNullOrEmpty(a.Field<String>("Customname")))
                .ToList()
                .ForEach(r => r["Name"] = r["Customname"]);

            // Holds the statement name each ledger row maps to; rows with no master entry keep
            // null here and are dropped before matching.
            tableAcntDb.Columns.Add("form26AsName", typeof(String));


            //Rename account names to match form 26AS names
            masterList.AsEnumerable().ToList().ForEach(t => 
            {
                // acntName comes from the master list and is compared in upper case against every
                // ledger Name.
                String fm26Name = t.Field<String>("form26AsName"), 
                    acntName = t.Field<String>("accountsName");

                // When an account name appears in several master rows, each row overwrites the
                // previous one, so the last master row in query order decides the mapping.
                tableAcntDb.AsEnumerable()
                    .ToList()
                    .Where(a => a.Field<String>("Name").ToUpper() == acntName.ToUpper())
                    .ToList()
                    .ForEach(r => r["form26AsName"] = fm26Name);               
            });

            // With either side empty the whole matching block is skipped and nothing is written
            // back.
            if (table26AS.Rows.Count != 0 && tableAcntDb.Rows.Count != 0)
            {
                // This filter keeps only statement rows whose Name appears in the master list, and
                // keeps each such row once even when the name is listed more than once.
                var datarows = from a in table26AS.AsEnumerable()
                               where masterList.AsEnumerable().Any(b => b.Field<String>("form26AsName") == a.Field<String>("Name"))
                               select a;

                if (datarows.Count() > 0 && tableAcntDb.AsEnumerable().Any(t => !String.IsNullOrEmpty(t.Field<String>("form26AsName"))))
                {
                    // table26AS is rebound to a detached copy; all later marking and the
                    // write-back use these copies, not the DataSet tables.
                    table26AS = datarows.CopyToDataTable();
                    // CopyToDataTable throws when the sequence is empty, so the check above
                    // requires at least one ledger row with a mapped name.
                    DataTable tableAcnt = tableAcntDb.AsEnumerable()
                                           .ToList()
                                           .Where(t => !String.IsNullOrEmpty(t.Field<String>("form26AsName")))
                                           .CopyToDataTable();

                    // MatchStepID records which pass matched a row; it stays in memory, as the
                    // write-back maps only Id and MatchId.
                    table26AS.Columns.Add("MatchStepID",typeof(String));
                    tableAcnt.Columns.Add("MatchStepID",typeof(String));

                    // BelongsToYear holds the financial year a row falls in, used by the yearly
                    // pass.
                    table26AS.Columns.Add(new DataColumn("BelongsToYear", typeof(int)));
                    tableAcnt.Columns.Add(new DataColumn("BelongsToYear", typeof(int)));

                    // The Select is run only for its side effect of setting BelongsToYear; ToList
                    // forces it to execute.
                    table26AS.AsEnumerable().Select(t => 
                    {
                        DateTime date = DateTime.ParseExact("" + t.Field<Object>("Date"), util.formatStrings, util.enUS, System.Globalization.DateTimeStyles.None);
                        int year = date.Year;

                        // January to March belong to the previous financial year: 15 Feb 2024
                        // gives 2023, while 10 Apr 2023 also gives 2023.
                        if (date.Month >= 1 && date.Month <= 3) year -= 1;

                       t["BelongsToYear"] = year;

                       return t;
                    }).ToList();

                    // Same financial-year rule as for the statement rows.
                    tableAcnt.AsEnumerable().Select(t => 
                    {
                        DateTime date = DateTime.ParseExact("" + t.Field<Object>("Date"), util.formatStrings, util.enUS, System.Globalization.DateTimeStyles.None);
                        int year = date.Year;

                        if(date.Month >= 1 && date.Month <= 3) year -= 1;

                        t["BelongsToYear"] = year;

                        return t;
                    }).ToList();

                    // EXACT MATCH: ID, Name, Date, Tds/Tcs
                    var tableAcnt_View = tableAcnt.AsEnumerable().Where(t => t.Field<String>("exclude") != "Y");
                    // Rows are grouped by Id plus name, date and amount, and only groups holding a
                    // single row are kept; the ledger side uses form26AsName so both sides compare
                    // statement party names.
                    var fAcntGrouped =  tableAcnt_View.GroupBy(G => new
                    {
                        Id = G.Field<long>("Id"),
                        Name = G.Field<string>("form26AsName"),
                        Date = DateTime.ParseExact("" + G.Field<Object>("Date"), util.formatStrings, util.enUS, System.Globalization.DateTimeStyles.None),
                        TdsTcs = G.Field<decimal>("TaxLedgerAmount")
                    }, G => G)
                    .ToList().Where(GR => GR.Count() == 1).Select(R => R).ToList();

                    // Same grouping on the statement side, using its own Name and TdsTcs columns.
                    var table26AS_View = table26AS.AsEnumerable().Where(t => t.Field<String>("exclude") != "Y");
                    var f26Grouped =  table26AS_View.GroupBy(G => new
                    {
                        Id = G.Field<long>("Id"),
                        Name = G.Field<string>("Name"),
                        Date = DateTime.ParseExact("" + G.Field<Object>("Date"), util.formatStrings, util.enUS, System.Globalization.DateTimeStyles.None),
                        TdsTcs = G.Field<decimal>("TdsTcs")
                    }, G => G)
                    .ToList().Where(GR => GR.Count() == 1).Select(R => R).ToList();

                    // An inner join on name, date and amount; one ledger row can appear in several
                    // pairs when several statement rows share those values.
                    var resultDirect = fAcntGrouped.Join(f26Grouped,
                        a => new
                        {
                            name = a.Key.Name,
                            date = DateTime.ParseExact("" + a.Key.Date, util.formatStrings, util.enUS, System.Globalization.DateTimeStyles.None),
                            tds = a.Key.TdsTcs
                        },
                        b => new
                        {
                            name = b.Key.Name,
                            date = DateTime.ParseExact("" + b.Key.Date, util.formatStrings, util.enUS, System.Globalization.DateTimeStyles.None),
                            tds = b.Key.TdsTcs
                        },
                        (a, b) => new
                        {
                            accountID = a.Key.Id,
                            accountName = a.Key.Name,
                            accountDate = DateTime.ParseExact("" + a.Key.Date, util.formatStrings, util.enUS, System.Globalization.DateTimeStyles.None),
                            accountAmount = a.Key.TdsTcs,

                            form26ID = b.Key.Id,
                            form26Name = b.Key.Name,
                            form26Date = DateTime.ParseExact("" + b.Key.Date, util.formatStrings, util.enUS, System.Globalization.DateTimeStyles.None),
                            form26Amount = b.Key.TdsTcs
                        }).ToList();

                    // Step 1 gives both rows of each pair a shared "E:" MatchID. A row appears in
                    // several pairs when amounts tie, so a pair is skipped when either of its rows
                    // has already been taken.
                    resultDirect.ForEach((t) =>
                    {
                        // A new identifier is made for each pair before the skip check below, so a
                        // skipped pair's identifier is simply discarded.
                        String guID = "E:"+Guid.NewGuid().ToString();

                        // First finds the ledger row in the copy by Id; the pair was built from
                        // this same table, so the row is present.
                        DataRow aRow = tableAcnt.AsEnumerable().Where(a => a.Field<Int64>("Id") == t.accountID).First();
                        if (aRow.Field<String>("exclude") == "Y" || table26AS.AsEnumerable().First(a => a.Field<Int64>("Id") == t.form26ID).Field<String>("exclude") == "Y") return;
                        aRow["exclude"] = "Y";
                        aRow["MatchStepID"] = "Step 1";
                        aRow["MatchID"] = guID;

                        // The statement row gets the same identifier, which is what links the two
                        // rows in the source tables after write-back.
                        DataRow fRow = table26AS.AsEnumerable().Where(a => a.Field<Int64>("Id") == t.form26ID).First();
                        fRow["exclude"] = "Y";
                        fRow["MatchStepID"] = "Step 1";
                        fRow["MatchID"] = guID;
                    });

                    // EXACT MATCH: Name, Tds/Tcs
                    var fAcntGroupedExcept2 = tableAcnt.AsEnumerable().Where(t => t.Field<String>("exclude") != "Y")
                    .GroupBy(G => new
                    {
                        Id = G.Field<long>("Id"),
                        Name = G.Field<string>("form26AsName"),
                        TdsTcs = G.Field<decimal>("TaxLedgerAmount")
                    }, G => G)
                    .ToList().Where(GR => GR.Count() == 1).Select(R => R).ToList();

                    // Pass 2 repeats pass 1 without the date, using only rows still not excluded
                    // after pass 1, so rows with equal amounts for one party but different dates
                    // can pair here.
                    var f26GroupedExcept2 =  table26AS.AsEnumerable().Where(t => t.Field<String>("exclude") != "Y")
                    .GroupBy(G => new
                    {
                        Id = G.Field<long>("Id"),
                        Name = G.Field<string>("Name"),
                        TdsTcs = G.Field<decimal>("TdsTcs")
                    }, G => G)
                    .ToList().Where(GR => GR.Count() == 1).Select(R => R).ToList();

                    // Equal amounts for one party can pair in more than one way, so the loop below
                    // skips a pair when either of its rows has already been taken.
                    var resultExcept2 = fAcntGroupedExcept2.Join(f26GroupedExcept2,
                        a => new
                        {
                            name = a.Key.Name,
                            tds = a.Key.TdsTcs
                        },
                        b => new
                        {
                            name = b.Key.Name,
                            tds = b.Key.TdsTcs
                        },
                        (a, b) => new
                        {
                            accountID = a.Key.Id,
                            accountName = a.Key.Name,
                            accountAmount = a.Key.TdsTcs,
                            form26ID = b.Key.Id,
                            form26Name = b.Key.Name,
                            form26Amount = b.Key.TdsTcs
                        }).ToList();

                    // Pairs are handled in join order, so when amounts tie the first pair listed
                    // claims the rows and later pairs using either row are skipped.
                    resultExcept2.ForEach((t) =>
                    {
                        String guID = "E:"+Guid.NewGuid().ToString();

                        // The guard on the next line reads the exclude flag as updated by earlier
                        // pairs in this same loop.
                        DataRow aRow = tableAcnt.AsEnumerable().Where(a => a.Field<Int64>("Id") == t.accountID).First();
                        if (aRow.Field<String>("exclude") == "Y" || table26AS.AsEnumerable().First(a => a.Field<Int64>("Id") == t.form26ID).Field<String>("exclude") == "Y") return;
                        aRow["exclude"] = "Y";
                        aRow["MatchStepID"] = "Step 2";
                        aRow["MatchID"] = guID;

                        DataRow fRow = table26AS.AsEnumerable().Where(a => a.Field<Int64>("Id") == t.form26ID).First();
                        fRow["exclude"] = "Y";
                        fRow["MatchStepID"] = "Step 2";
                        fRow["MatchID"] = guID;
                    });

                    // MONTH MATCH: Name, Month, Year
                    var table26Month = table26AS.AsEnumerable().Where(t => t.Field<String>("exclude") != "Y")
                        .GroupBy(row => new
                        {
                            Name = row.Field<string>("Name"),
                            Month = DateTime.ParseExact(""+ row.Field<Object>("Date"), util.formatStrings, util.enUS, System.Globalization.DateTimeStyles.None).Month,
                            Year = DateTime.ParseExact(""+ row.Field<Object>("Date"), util.formatStrings, util.enUS, System.Globalization.DateTimeStyles.None).Year
                        }, Gp => Gp)
                                        .Select(Gp => new
                                        {
                                            Name = Gp.Key.Name,
                                            Month = Gp.Key.Month,
                                            Year = Gp.Key.Year,
                                            Total = Gp.Sum((row) => row.Field<Decimal>("TdsTcs"))
                                        })
                                    .ToList();

                    // Both sides are summed per statement name, calendar month and calendar year
                    // over rows still unmatched; the join below requires the two totals to be
                    // exactly equal.
                    var tableAcnt26Month = tableAcnt.AsEnumerable().Where(t => t.Field<String>("exclude") != "Y")
                        .GroupBy(row => new
                        {
                            Name = row.Field<string>("form26AsName"),
                            Month = DateTime.ParseExact(""+ row.Field<Object>("Date"), util.formatStrings, util.enUS, System.Globalization.DateTimeStyles.None).Month,
                            Year = DateTime.ParseExact(""+ row.Field<Object>("Date"), util.formatStrings, util.enUS, System.Globalization.DateTimeStyles.None).Year
                        }, Gp => Gp)
                                        .Select(Gp => new
                                        {
                                            Name = Gp.Key.Name,
                                            Month = Gp.Key.Month,
                                            Year = Gp.Key.Year,
                                            Total = Gp.Sum((row) => row.Field<Decimal>("TaxLedgerAmount"))
                                        })
                                    .ToList();

                    //Cross check ledger totals from SELVOTEC total
                    var resultM = table26Month.Join(tableAcnt26Month,
                        a => new
                        {
                            name = a.Name,
                            month = a.Month,
                            year = a.Year,
                            Total = a.Total
                        },
                        b => new
                        {
                            name = b.Name,
                            month = b.Month,
                            year = b.Year,
                            Total = b.Total
                        },
                        (a, b) => new
                        {
                            accountName = a.Name,
                            accountMonth = a.Month,
                            accountYear = a.Year,
                            accountTotal = a.Total,
                            form26Name = b.Name,
                            form26Month = b.Month,
                            form26Year = b.Year,
                            form26Total = b.Total
                        }).ToList();

                    // Each matched group marks all its remaining rows on both sides with one "M:"
                    // identifier. Example: statement rows of 100 and 50 in June 2023 and one
                    // ledger row of 150 in June 2023 for the same name all get the same MatchID.
                    resultM.ForEach((p) =>
                    {
                        String guID = "M:"+Guid.NewGuid().ToString();

                        // The month and year are re-derived from each row's date to select exactly
                        // the rows that made up the matched total.
                        tableAcnt.AsEnumerable().Where(t => t.Field<String>("exclude") != "Y")
                            .Where(t => t.Field<String>("form26AsName") == p.accountName && DateTime.ParseExact(""+ t.Field<Object>("Date"), util.formatStrings, util.enUS, System.Globalization.DateTimeStyles.None).Month == p.accountMonth && DateTime.ParseExact(""+ t.Field<Object>("Date"), util.formatStrings, util.enUS, System.Globalization.DateTimeStyles.None).Year == p.accountYear).ToList().ForEach(R0 => 
                            {
                                R0["exclude"] = "Y";
                                R0["MatchStepID"] = "Step 3";
                                R0["MatchID"] = guID;
                            });

                        // Statement rows are selected the same way, by Name rather than
                        // form26AsName.
                        table26AS.AsEnumerable().Where(t => t.Field<String>("exclude") != "Y")
                            .Where(t => t.Field<String>("Name") == p.form26Name && DateTime.ParseExact(""+ t.Field<Object>("Date"), util.formatStrings, util.enUS, System.Globalization.DateTimeStyles.None).Month == p.form26Month && DateTime.ParseExact(""+ t.Field<Object>("Date"), util.formatStrings, util.enUS, System.Globalization.DateTimeStyles.None).Year == p.form26Year).ToList().ForEach(R0 =>
                            {
                                R0["exclude"] = "Y";
                                R0["MatchStepID"] = "Step 3";
                                R0["MatchID"] = guID;
                            });
                    });

                    // QUARTER MATCH: Name, Quarter
                    var table26Quarter = table26AS.AsEnumerable().Where(t => t.Field<String>("exclude") != "Y")
                        .GroupBy(row => new { Name = row.Field<string>("Name"), Quarter = row.Field<string>("Quarter") }, Gp => Gp)
                                        .Select(Gp => new
                                        {
                                            Name = Gp.Key.Name,
                                            Quarter = Gp.Key.Quarter,
                                            Total = Gp.Sum((row) => row.Field<Decimal>("TdsTcs"))
                                        })
                                    .ToList();

                    // Both sides are summed per name and the Quarter label from the query, again
                    // over rows left unmatched by passes 1 to 3.
                    var tableAcnt26Quarter = tableAcnt.AsEnumerable().Where(t => t.Field<String>("exclude") != "Y")
                        .GroupBy(row => new { Name = row.Field<string>("form26AsName"), Quarter = row.Field<string>("Quarter") }, Gp => Gp)
                                        .Select(Gp => new
                                        {
                                            Name = Gp.Key.Name,
                                            Quarter = Gp.Key.Quarter,
                                            Total = Gp.Sum((row) => row.Field<Decimal>("TaxLedgerAmount"))
                                        })
                                    .ToList();

                    //Cross check ledger totals from SELVOTEC total
                    var resultQ = table26Quarter.Join(tableAcnt26Quarter,
                        a => new
                        {
                            name = a.Name,
                            quarter = a.Quarter,
                            Total = a.Total
                        },
                        b => new
                        {
                            name = b.Name,
                            quarter = b.Quarter,
                            Total = b.Total
                        },
                        (a, b) => new
                        {
                            accountName = a.Name,
                            accountQuarter = a.Quarter,
                            accountTotal = a.Total,
                            form26Name = b.Name,
                            form26Quarter = b.Quarter,
                            form26Total = b.Total
                        }).ToList();

                    // Each equal quarterly total marks every remaining row of that name and
                    // quarter on both sides with one "Q:" identifier as Step 4.
                    resultQ.ForEach((p) =>
                    {
                        String guID = "Q:"+Guid.NewGuid().ToString();

                        tableAcnt.AsEnumerable().Where(t => t.Field<String>("exclude") != "Y")
                            .Where(t => t.Field<String>("form26AsName") == p.accountName && t.Field<String>("Quarter") == p.accountQuarter).ToList().ForEach(R0 =>
                            {
                                R0["exclude"] = "Y";
                                R0["MatchStepID"] = "Step 4";
                                R0["MatchID"] = guID;
                            });

                        table26AS.AsEnumerable().Where(t => t.Field<String>("exclude") != "Y")
                            .Where(t => t.Field<String>("Name") == p.form26Name && t.Field<String>("Quarter") == p.form26Quarter).ToList().ForEach(R0 =>
                            {
                                R0["exclude"] = "Y";
                                R0["MatchStepID"] = "Step 4";
                                R0["MatchID"] = guID;
                            });
                    });

                    // YEAR MATCH: Name, Year
                    var table26Year = table26AS.AsEnumerable().Where(t => t.Field<String>("exclude") != "Y")
                        .GroupBy(row => new { Name = row.Field<string>("Name"), Year = row.Field<int>("BelongsToYear") }, Gp => Gp)
                                        .Select(Gp => new
                                        {
                                            Name = Gp.Key.Name,
                                            Year = Gp.Key.Year,
                                            Total = Gp.Sum((row) => row.Field<Decimal>("TdsTcs"))
                                        })
                                    .ToList();

                    // Both sides are summed per name and BelongsToYear over rows left by passes 1
                    // to 4, so a whole financial year can balance even when no finer group did.
                    var tableAcnt26Year = tableAcnt.AsEnumerable().Where(t => t.Field<String>("exclude") != "Y")
                        .GroupBy(row => new { Name = row.Field<string>("form26AsName"), Year = row.Field<int>("BelongsToYear") }, Gp => Gp)
                                        .Select(Gp => new
                                        {
                                            Name = Gp.Key.Name,
                                            Year = Gp.Key.Year,
                                            Total = Gp.Sum((row) => row.Field<Decimal>("TaxLedgerAmount"))
                                        })
                                    .ToList();

                    //Cross check ledger totals from SELVOTEC total
                    var resultY = table26Year.Join(tableAcnt26Year,
                        a => new
                        {
                            name = a.Name,
                            year = a.Year,
                            Total = a.Total
                        },
                        b => new
                        {
                            name = b.Name,
                            year = b.Year,
                            Total = b.Total
                        },
                        (a, b) => new
                        {
                            accountName = a.Name,
                            accountYear = a.Year,
                            accountTotal = a.Total,
                            form26Name = b.Name,
                            form26Year = b.Year,
                            form26Total = b.Total
                        }).ToList();

                    // Each equal yearly total marks every remaining row of that name and financial
                    // year on both sides with one "Y:" identifier as Step 5.
                    resultY.ForEach((p) =>
                    {
                        String guID = "Y:"+Guid.NewGuid().ToString();

                        tableAcnt.AsEnumerable().Where(t => t.Field<String>("exclude") != "Y")
                            .Where(t => t.Field<String>("form26AsName") == p.accountName && t.Field<Int32>("BelongsToYear") == p.accountYear).ToList().ForEach(R0 =>
                            {
                                R0["exclude"] = "Y";
                                R0["MatchStepID"] = "Step 5";
                                R0["MatchID"] = guID;
                            });

                        table26AS.AsEnumerable().Where(t => t.Field<String>("exclude") != "Y")
                            .Where(t => t.Field<String>("Name") == p.form26Name && t.Field<Int32>("BelongsToYear") == p.form26Year).ToList().ForEach(R0 =>
                            {
                                R0["exclude"] = "Y";
                                R0["MatchStepID"] = "Step 5";
                                R0["MatchID"] = guID;
                            });
                    });


                    // Each key is the target table name placed directly into the UPDATE text,
                    // paired with the in-memory copy whose MatchId values go to it.
                    System.Collections.Generic.Dictionary<String, DataTable> dicttables = new System.Collections.Generic.Dictionary<string, DataTable>();
                    dicttables.Add("tbl_indus_F26AsRecon_TdsTcsData", table26AS);
                    dicttables.Add("tbl_indus_F26AsRecon_AccountsData", tableAcnt);

                    foreach(String key in dicttables.Keys)
                    {
                        // A separate connection per table; the #tmp0 temporary table exists only
                        // within this connection's session.
                        using (SqlConnection connection = new SqlConnection(ISOLUtil.ConnectionString))
                        {
                            connection.Open();

                            // The staging table carries just the row key and the new match
                            // identifier.
                            string sqlCommand = "CREATE TABLE #tmp0( "
                                + "[Id] BigInt, "
                                + "[MatchId] Varchar(100) )";

                            SqlCommand cmd = new SqlCommand(sqlCommand, connection);
                            cmd.ExecuteNonQuery();

                            using (SqlBulkCopy bcp = new SqlBulkCopy(connection))
                            {
                                // The timeout is in seconds, so the copy may run for up to 11
                                // minutes.
                                bcp.BulkCopyTimeout = 660;
                                bcp.DestinationTableName = "#tmp0";
                                bcp.ColumnMappings.Add("Id", "Id");
                                bcp.ColumnMappings.Add("MatchId", "MatchId");

                                // All rows of the copy are sent, including unmatched ones with a
                                // null MatchId and rows matched earlier that kept their stored
                                // value.
                                bcp.WriteToServer(dicttables[key]);
                                bcp.Close();
                            }

                            cmd.CommandTimeout = 300;
                            // Only source rows whose Id was sent are updated; rows dropped by the
                            // name filters are absent from #tmp0 and keep their current MatchId.
                            // The temporary table is dropped in the same batch.
                            cmd.CommandText = $"UPDATE t1 SET t1.[MatchId]=t2.[MatchId] FROM {key} t1 JOIN #tmp0 t2 ON t1.Id=t2.Id WHERE t1.CodeNo=@CodeNo; DROP TABLE #tmp0;";
                            cmd.Parameters.Add(new SqlParameter("@CodeNo", codeno));

                            cmd.ExecuteNonQuery();
                            connection.Close();
                        }
                    }
                }
            }

            // The summary is always rebuilt from the database, so it reflects the values just
            // written back.
            return GetReconSummary();
        }

        /// <summary>
        /// Builds the summary JSON: overall totals, import timestamps, and one entry per statement
        /// party (name and TAN) plus one per ledger name with no master list entry, each with
        /// unmatched count and amount.
        /// </summary>
        public JObject GetReconSummary()
        {
            DataTable table26AS;
            DataTable tableAcnt;
            DataTable masterList;

            DataSet ds = new DataSet();

            using (SqlConnection connection = new SqlConnection(ISOLUtil.ConnectionString))
            {
                connection.Open();
                string strCommand = "Select * From dbo.tbl_indus_F26AsRecon_TdsTcsData WHERE [Codeno]=@CodeNo And [finyear]=@Year;";

                // Unlike Start, ledger rows are limited to the financial year window, e.g. 1 Apr
                // 2023 to 31 Mar 2024 23:59:59 for year 2023.
                strCommand += "Select * From dbo.tbl_indus_F26AsRecon_AccountsData WHERE [Codeno]=@CodeNo And [Date] Between @date1 And @date2;";

                strCommand += "Select form26AsName, accountsName From dbo.tbl_indus_F26AsRecon_masterList WHERE [Codeno]=@CodeNo;";

                // A fourth result set holds the import timestamps; only its first row is read
                // below.
                strCommand += "Select Form26AsImpDate, BooksImpDate From dbo.tbl_indus_F26AsRecon_ImportDetails WHERE [Codeno]=@CodeNo And Finyear=@Year;";

                SqlCommand cmd = new SqlCommand(strCommand, connection);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(new SqlParameter("@CodeNo", codeno));
                cmd.Parameters.Add(new SqlParameter("@Year", year));
                cmd.Parameters.Add(new SqlParameter("@date1", fromDate));
                cmd.Parameters.Add(new SqlParameter("@date2", toDate));

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                connection.Close();
            }

            ds.Tables[0].TableName = "table26AS";
            ds.Tables[1].TableName = "tableAcnt";
            ds.Tables[2].TableName = "masterList";
            // The four names rely on the order of the SELECT statements in the batch above.
            ds.Tables[3].TableName = "importDtls";

            table26AS = ds.Tables["table26AS"];
            tableAcnt = ds.Tables["tableAcnt"];
            masterList = ds.Tables["masterList"];
            DataTable dtDates = ds.Tables["importDtls"];

            // Custom names replace ledger names in memory only, matching the renaming that Start
            // does before mapping.
            tableAcnt.AsEnumerable().ToList()
                .Where(a => !String.IsNullOrEmpty(a.Field<String>("Customname")))
                .ToList()
                .ForEach(r => r["Name"] = r["Customname"]);

            // Both stay null, and so appear as null in the JSON, when no import row exists or its
            // column is DBNull.
            String form26AsDate = null, tallyDate = null;

            // The format gives a 12-hour clock with the current culture's AM/PM designator, e.g.
            // 14:05 on 3 Jul 2023 becomes "03/07/2023 02:05:00 PM".
            if(dtDates.Rows.Count > 0 && dtDates.Rows[0]["Form26AsImpDate"] != DBNull.Value)
                form26AsDate = dtDates.Rows[0].Field<DateTime>("Form26AsImpDate").ToString("dd/MM/yyyy hh:mm:ss tt");

            if(dtDates.Rows.Count > 0 && dtDates.Rows[0]["BooksImpDate"] != DBNull.Value)
                tallyDate = dtDates.Rows[0].Field<DateTime>("BooksImpDate").ToString("dd/MM/yyyy hh:mm:ss tt");

            // These totals cover every loaded row, matched or not and mapped or not.
            Decimal totalSELVOTEC = table26AS.AsEnumerable().Sum(row => row.Field<decimal>("TdsTcs"));
            Decimal totalACNT = tableAcnt.AsEnumerable().Sum(row => row.Field<decimal>("TaxLedgerAmount"));

            // One statement entry per distinct Name and Tan pair, with its row count and summed
            // amount; groups come out in order of first appearance.
            var query = table26AS.AsEnumerable()
                .GroupBy(row => new
                {
                    Name = row.Field<string>("Name"),
                    Tan = row.Field<string>("Tan")
                }, Gp => Gp)
                .Select(Gp => new
                {
                    Name = Gp.Key.Name,
                    Tan = Gp.Key.Tan,
                    Count = Gp.Count(),
                    Total = Gp.Sum((row) => row.Field<Decimal>("TdsTcs"))
                })
            .ToList();

            // Ledger rows are grouped by name only, giving at most one group per ledger name.
            var fAcntGrouped = tableAcnt.AsEnumerable()
                .GroupBy(row => new
                {
                    Name = row.Field<string>("Name")
                }, Gp => Gp)
                .Select(Gp => new
                {
                    Name = Gp.Key.Name,
                    Count = Gp.Count(),
                    Total = Gp.Sum((row) => row.Field<Decimal>("TaxLedgerAmount"))
                })
            .ToList();

            var items = new JArray();


            // For each statement party the entry starts from its own counts and adds the mapped
            // ledger figures and the unmatched differences.
            query.ForEach(r =>
            {
                JObject R = new JObject();

                R.Add("name", r.Name);
                R.Add("tan", r.Tan);
                R.Add("f26count", r.Count);
                R.Add("f26total", r.Total);

                // The difference counts rows whose MatchId is null or empty on either side.
                int diffCount = 0;     
                decimal diffTotal = 0;      

                // This filters by Name and Tan, so each entry counts only its own unmatched rows.
                var dd = table26AS.AsEnumerable().Where(e => e.Field<string>("Tan") == r.Tan && e.Field<string>("Name") == r.Name && String.IsNullOrEmpty(e.Field<string>("MatchId")) );
                diffCount += dd.Count();
                diffTotal += dd.Sum(row => row.Field<decimal>("TdsTcs"));

                //Acnt
                var dotdr = masterList.AsEnumerable().Where(c => c.Field<String>("form26AsName") == r.Name).ToList();

                // All mapped ledger names are used. If no mapping exists, the acntcount
                // and acnttotal keys are left out, and the ledger differences are not added.
                if(dotdr.Count > 0)
                {
                    // This match ignores case, as Start does when it maps ledger names.
                    var accountingNames = dotdr.Select(d => d.Field<String>("accountsName")).ToList();
                    var acntGrouped = fAcntGrouped.Where(e => accountingNames.Contains(e.Name, StringComparer.CurrentCultureIgnoreCase));

                    if(acntGrouped.Count() > 0)
                    {
                        R.Add("acntcount", acntGrouped.Sum(e => e.Count));
                        R.Add("acnttotal", acntGrouped.Sum(e => e.Total));
                    }

                    // Ledger differences are added only to the first entry of a name with several TANs.
                    var acntDiff = tableAcnt.AsEnumerable().Where(e => accountingNames.Contains(e.Field<string>("Name"), StringComparer.CurrentCultureIgnoreCase) && String.IsNullOrEmpty(e.Field<string>("MatchId") ) );
                    // query.First returns the first group with this name in query order. Example:
                    // a name with TANs A and B in that order adds ledger differences only to the A
                    // entry, so they are not counted twice.
                    if (query.First(q => q.Name == r.Name).Tan == r.Tan)
                    {
                        diffCount += acntDiff.Count();
                        diffTotal += acntDiff.Sum(row => row.Field<decimal>("TaxLedgerAmount"));
                    }
                }

                R.Add("diffcount", diffCount);
                R.Add("difftotal", diffTotal);

                items.Add(R);
            });

            // The default view is reused for every name; its RowFilter is reset on each iteration.
            DataView masterListView = masterList.DefaultView;

            // ToTable with distinct set to true yields each ledger name once.
            tableAcnt.DefaultView.ToTable(true, new string[] { "Name" }).AsEnumerable().ToList().ForEach(t =>
            {
                String name = t.Field<String>("Name");

                // Doubling single quotes keeps a name like O'Neil valid inside the quoted
                // RowFilter literal.
                if(name.Contains("'"))
                    name = name.Replace("'", "''");

                // DataTable string comparisons ignore case by default, so this check agrees with
                // the case-insensitive mapping used elsewhere.
                masterListView.RowFilter = string.Format("accountsName='{0}'", name);

                // Only ledger names with no master list entry get their own entry here; mapped
                // names were already counted under their statement party.
                if (masterListView.Count == 0)
                {
                    JObject R = new JObject();
                    R.Add("name", t.Field<String>("Name"));
                    R.Add("tan", null);

                    // Names are compared exactly here, and because ledger groups are by name, at
                    // most one group matches.
                    var acntGrouped = fAcntGrouped.Where(e => e.Name == t.Field<String>("Name") );
                    if(acntGrouped.Count() > 0)
                    {
                        R.Add("acntcount", acntGrouped.ToList().First().Count);
                        R.Add("acnttotal", acntGrouped.ToList().First().Total);
                    }

                    // Every unmatched row of this ledger name counts as a difference, since no
                    // statement party can absorb it.
                    var acntDiff = tableAcnt.AsEnumerable().Where(e => e.Field<string>("Name") == t.Field<String>("Name") && String.IsNullOrEmpty(e.Field<string>("MatchId") ) );
                    int diffCount = 0;     
                    decimal diffTotal = 0;      
                    diffCount += acntDiff.Count();
                    diffTotal += acntDiff.Sum(row => row.Field<decimal>("TaxLedgerAmount"));

                    R.Add("diffcount", diffCount);
                    R.Add("difftotal", diffTotal);

                    items.Add(R);
                }
            });

            // Entries from both sources are combined and sorted by name, so statement and
            // ledger-only entries interleave.
            var sortedItems = new JArray(items.OrderBy(obj => (string)obj["name"]));

            // Keys: totSelvotec and totAcnt are the overall sums, the two import dates may be
            // null, and parties holds the sorted entries.
            return new JObject()
            {
                ["totSelvotec"] = totalSELVOTEC,
                ["totAcnt"] = totalACNT,
                ["selvotecImpDate"] = form26AsDate,
                ["acntImpDate"] = tallyDate,
                ["parties"] = sortedItems
            };
        }
    }
}
