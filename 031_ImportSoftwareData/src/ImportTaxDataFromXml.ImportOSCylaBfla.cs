/*
 * Copies other-sources income, current-year loss set-off and brought-forward loss figures from the
 * tables of the shared DataSet ds into the client's SQL rows, keyed by CodeNo. ImportOS,
 * ImportCyla and ImportBfla each delete the client's earlier rows and then write from the first
 * row of their main source table. All statements go through ExecNonQry on the shared connection
 * sqlcon, and they reuse the sCommand and retval fields. ImportOS handles the other-sources head.
 * From Year 2019 it also handles gift income, PF rows and ImportSpecialRate, which relies on
 * ImportOS having confirmed that the OS table has a row. ImportCyla and ImportBfla each issue one
 * positional insert and do nothing when their table is absent or empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using XmlToDataSet;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// Rebuilds the client's TblOSOther detail rows and its TblOS summary row from the OS
        /// table, with the interest figure reduced by the savings-interest deduction. The
        /// Convert.ToInt64 calls parse the text returned by GetColValuedr, so a value with a
        /// decimal part or letters throws a FormatException. That stops the import partway, after
        /// the earlier statements have already run.
        /// </summary>
        private void ImportOS()
        {
            // Savings-interest deduction, taken from the Ded table; from iayear 2018 a positive
            // IntSavings in the OS table replaces it.
            int iTTA80 = 0;
            // The three interest parts are read only when iayear is 2018 or later and otherwise
            // stay 0, which also writes 0 to OSL8A4B and OSAMTITRefund in the update below.
            int iIntTD = 0;
            int iIncItRef = 0;
            int iIncOthers = 0;

            if (ds.Tables.Contains("Ded"))
            {
                iTTA80 = Convert.ToInt32(cInt(GetColValue(ds.Tables["Ded"], 0, "TTA80", "0")));
            }

            // The client's detail rows are cleared even when the OS table is missing or empty, so
            // such an import leaves TblOSOther empty for the client while TblOS keeps its old
            // values.
            sCommand = "Delete from TblOSOther where ClientID=@ClientId";
            retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", CodeNo));



            if (ds.Tables.Contains("OS") && ds.Tables["OS"].Rows.Count > 0)
            {
                DataTable OStbl = ds.Tables["OS"];
                DataRow OSRow = ds.Tables["OS"].Rows[0];
                // iayear gates the interest split here, while the later blocks test Year; the code
                // checks these two fields separately.
                if (iayear >= 2018)
                {
                    // Only a positive IntSavings overrides the Ded figure; zero or a negative
                    // value keeps the figure read above.
                    if (Convert.ToInt32(cInt(GetColValue(OStbl, 0, "IntSavings", "0"))) > 0)
                    {
                        iTTA80 = Convert.ToInt32(cInt(GetColValue(OStbl, 0, "IntSavings", "0")));
                    }

                    iIntTD = Convert.ToInt32(cInt(GetColValue(OStbl, 0, "IntTD", "0")));
                    iIncItRef = Convert.ToInt32(cInt(GetColValue(OStbl, 0, "IntITRefund", "0")));
                    iIncOthers = Convert.ToInt32(cInt(GetColValue(OStbl, 0, "IntOthers", "0")));
                }

                long li = 0;

                // Example: InterestGross 50000 with iTTA80 10000 gives 40000. If any of IntOthers,
                // IntITRefund or IntTD is nonzero, the stored amount becomes IntOthers instead, so
                // with IntOthers 25000 the row holds 25000 whatever the gross was. The zero test
                // looks at the gross before the deduction, so a gross of 10000 less a 10000
                // deduction still writes a 0 row.
                li = Convert.ToInt64(GetColValuedr(OStbl, OSRow, "InterestGross", "0", -1));
                if (li != 0)
                {
                    li = li - iTTA80;
                    if (iayear >= 2018)
                    {
                        if ((iIncOthers != 0) || (iIncItRef != 0) || (iIntTD != 0))
                        {
                            // When IntOthers is 0 but IntTD or IntITRefund is not, this assigns 0
                            // and an Interest row of 0 is written; those two parts reach TblOS
                            // through OSL8A4B and OSAMTITRefund instead.
                            li = iIncOthers;
                        }
                    }
                    // The long is formatted straight into the statement text and only ClientId is
                    // a parameter. Each particular carries its own fixed RETGROUPID literal, and
                    // Other, Other Income and Expenses share the same one.
                    sCommand = "Insert Into TblOSOther (ClientId, MinorId, PARTICULAR, RETGROUPID, AMOUNT) values (@ClientId,0,'Interest',3," + li.ToString() + " )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", CodeNo));
                }

                li = Convert.ToInt64(GetColValuedr(OStbl, OSRow, "RentFromMachPlantBldgs", "0", -1));
                if (li != 0)
                {
                    sCommand = "Insert Into TblOSOther (ClientId, MinorId, PARTICULAR, RETGROUPID, AMOUNT) values (@ClientId,0,'Rent',4," + li.ToString() + " )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", CodeNo));
                }

                // OthersGross is written only for Year before 2019; from 2019 the OSOthersIncDtls
                // detail rows below are written under the same RETGROUPID.
                if (Year < 2019)
                {
                    li = Convert.ToInt64(GetColValuedr(OStbl, OSRow, "OthersGross", "0", -1));
                    if (li != 0)
                    {
                        sCommand = "Insert Into TblOSOther (ClientId, MinorId, PARTICULAR, RETGROUPID, AMOUNT) values (@ClientId,0,'Other',5," + li.ToString() + " )";
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", CodeNo));
                    }
                }

                // AnyOtherIncome is written in every year, alongside OthersGross before 2019 and
                // alongside the detail rows from 2019.
                li = Convert.ToInt64(GetColValuedr(OStbl, OSRow, "AnyOtherIncome", "0", -1));
                if (li != 0)
                {
                    sCommand = "Insert Into TblOSOther (ClientId, MinorId, PARTICULAR, RETGROUPID, AMOUNT) values (@ClientId,0,'Other Income',5," + li.ToString() + " )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", CodeNo));
                }

                // Expenses and depreciation are stored negated, so an input of 1200 is saved as
                // -1200.
                li = Convert.ToInt64(GetColValuedr(OStbl, OSRow, "Expenses", "0", -1)) * -1;
                if (li != 0)
                {
                    sCommand = "Insert Into TblOSOther (ClientId, MinorId, PARTICULAR, RETGROUPID, AMOUNT) values (@ClientId,0,'Expenses',5," + li.ToString() + " )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", CodeNo));
                }

                li = Convert.ToInt64(GetColValuedr(OStbl, OSRow, "Depreciation", "0", -1)) * -1;
                if (li != 0)
                {
                    sCommand = "Insert Into TblOSOther (ClientId, MinorId, PARTICULAR, RETGROUPID, AMOUNT) values (@ClientId,0,'Depreciation Item',1," + li.ToString() + " )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", CodeNo));
                }

                sCommand = string.Empty;
                // From 2019 each OSOthersIncDtls row becomes its own row, with description and
                // amount passed as parameters. Both columns must exist in that table, or the
                // DataRow indexer throws.
                if (Year >= 2019 && ds.Tables.Contains("OSOthersIncDtls"))
                {
                    foreach (DataRow x in ds.Tables["OSOthersIncDtls"].Rows)
                    {
                        sCommand = string.Empty;
                        sCommand += "Insert Into TblOSOther (ClientId, MinorId, PARTICULAR, RETGROUPID, AMOUNT) ";
                        sCommand += "Values(@ClientId, 0, @field1, 5, @field2)";
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", CodeNo),
                            new SqlParameter("@field1", x["OthNatOfInc"]?.ToString() ?? ""),
                            new SqlParameter("@field2", x["OthAmount"]?.ToString() ?? ""));
                    }
                }

                // The Update below changes existing rows only, so this first creates the client's
                // MinorId 0 row when it is missing; without it the update would affect nothing.
                sCommand = "if not exists (select clientid from TblOS where clientid=@ClientId and MinorId=0) insert into TblOS(clientid,MinorId) values(@ClientId,0)";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", CodeNo));

                // osParams starts with @ClientId. Each AddSqlParam call receives this list and
                // returns the text placed in the SET clause, and the whole list is then handed to
                // ExecNonQry.
                List<SqlParameter> osParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                sCommand = "Update dbo.tblOS Set ";
                sCommand = sCommand + "OSRACEINC=" + AddSqlParam(osParams, GetColValuedr(OStbl, OSRow, "Receipts", "0", -1));
                sCommand = sCommand + ",OSRACEDED=" + AddSqlParam(osParams, GetColValuedr(OStbl, OSRow, "DeductSec57", "0", -1));
                // The three interest parts are integers computed above, so they are concatenated
                // as literals rather than bound as parameters.
                sCommand = sCommand + ",OSL8A3B=" + iTTA80.ToString();
                sCommand = sCommand + ",OSL8A4B=" + iIntTD.ToString();
                sCommand = sCommand + ",OSAMTITRefund=" + iIncItRef.ToString();

                // Dividend and family pension are set only from Year 2019, so for earlier years
                // those TblOS columns keep whatever they held.
                if (Year >= 2019)
                {
                    sCommand = sCommand + ",OSL8A8B=" + AddSqlParam(osParams, GetColValuedr(OStbl, OSRow, "DividendGross", "0", -1));
                    sCommand = sCommand + ",OSPEN=" + AddSqlParam(osParams, GetColValuedr(OStbl, OSRow, "FamilyPension", "0", -1));
                }

                sCommand += " Where ClientId=@ClientId And MinorId=0";
                retval = ExecNonQry(sCommand, sqlcon, osParams.ToArray());

                #region Gifts
                // Gift figures are read only from Year 2019; older years leave
                // tbl_tax_OSGiftIncome untouched.
                if (Year >= 2019)
                {
                    // The position in this array fixes the target column: entry n feeds [OSGiftn].
                    // The empty sixth entry is skipped but still counted, so OSGift6 is not read
                    // from the XML and is set to the total built below.
                    string[] arr = new string[]
                    {
                    "Aggrtvaluewithoutcons562x", "Immovpropwithoutcons562x", "Immovpropinadeqcons562x",
                    "Anyotherpropwithoutcons562x", "Anyotherpropinadeqcons562x", "", "AmtNotDeductibleUs58",
                    "ProfitChargTaxUs59"
                    };
                    sCommand = string.Empty;
                    List<SqlParameter> giftParams = new List<SqlParameter> { new SqlParameter("@CodeNo", CodeNo) };
                    int i = 0;
                    decimal sum = 0;
                    foreach (var item in arr)
                    {
                        // The counter advances before the empty check so that the entries after
                        // the gap still map to OSGift7 and OSGift8.
                        i++;
                        if (!String.IsNullOrEmpty(item))
                        {
                            // Each fragment ends in a comma because the [OSGift6] assignment
                            // appended afterwards closes the SET list.
                            sCommand += "[OSGift" + i.ToString() + "] = " + AddSqlParam(giftParams, GetColValuedr(OStbl, OSRow, item, "0", -1)) + ",";
                            // A value that fails to parse leaves d at 0 and adds nothing to the
                            // total, while its column still receives the raw text through
                            // AddSqlParam.
                            decimal d; decimal.TryParse(GetColValuedr(OStbl, OSRow, item, "0", -1), out d);
                            // The total covers the first five fields only: with 100, 200, 0, 50
                            // and 0 it is 350. AmtNotDeductibleUs58 and ProfitChargTaxUs59 are
                            // stored but not added.
                            if (item != "AmtNotDeductibleUs58" && item != "ProfitChargTaxUs59")
                            {
                                sum += d;
                            }
                        }
                    }

                    // One batch creates the client's row when absent and then updates it, so the
                    // update always finds a row. The sum is formatted with the invariant culture
                    // so its decimal separator is a dot whatever the machine's settings.
                    sCommand = "If Not Exists(Select * From dbo.tbl_tax_OSGiftIncome Where [codeno] = @CodeNo) " +
                        "Begin Insert Into dbo.tbl_tax_OSGiftIncome([codeno]) Values(@CodeNo) End" + Environment.NewLine +
                        "Update dbo.tbl_tax_OSGiftIncome Set " + sCommand + "[OSGift6] = " + sum.ToString(System.Globalization.CultureInfo.InvariantCulture) + " Where [codeno] = @CodeNo";
                    retval = ExecNonQry(sCommand, sqlcon, giftParams.ToArray());

                    // Each call adds one tbl_pfus111 row per source row; this method deletes
                    // nothing from that table for the client.
                    if (ds.Tables.Contains("TaxAccmltdBalRecPFDtls"))
                    {
                        sCommand = string.Empty;
                        List<SqlParameter> pfParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                        // The running number p makes every parameter name unique within the single
                        // batch; for example, the second row uses @AssYear2, @Income2 and @Tax2.
                        int p = 0;
                        foreach (DataRow item in ds.Tables["TaxAccmltdBalRecPFDtls"].Rows)
                        {
                            p++;
                            sCommand += "Insert Into tbl_tax_pfus111 ([codeno], [MinorId], [assYearDetails], [income], [tax])" + Environment.NewLine;
                            sCommand += "Values(@ClientId, 0, @AssYear" + p.ToString() + ", @Income" + p.ToString() + ", @Tax" + p.ToString() + ")" +
                                Environment.NewLine + Environment.NewLine;
                            pfParams.Add(new SqlParameter("@AssYear" + p.ToString(), item["AssessmentYear"]?.ToString() ?? ""));
                            pfParams.Add(new SqlParameter("@Income" + p.ToString(), item["IncomeBenefit"] ?? DBNull.Value));
                            pfParams.Add(new SqlParameter("@Tax" + p.ToString(), item["TaxBenefit"] ?? DBNull.Value));
                        }

                        // An empty table builds no text, and the batch is skipped rather than
                        // sending an empty command.
                        if (sCommand.Length > 0)
                        {
                            retval = ExecNonQry(sCommand, sqlcon, pfParams.ToArray());
                        }
                    }
                    // Runs only inside the Year 2019 branch and after the OS table was found
                    // non-empty, which ImportSpecialRate relies on when it reads that table's
                    // first row.
                    ImportSpecialRate();
                }
                #endregion Gifts
            }
        }

        /// <summary>
        /// Replaces the client's special-rate rows under head OS in tblOSSp. The SPID, rate and
        /// description for each figure come from TblSpTax, loaded once into a DataView whose
        /// RowFilter is reset before each lookup. Because of the ORDER BY, dv[0] is the matching
        /// row with the lowest SPID.
        /// </summary>
        private void ImportSpecialRate()
        {
            ExecNonQry("Delete From dbo.tblOSSp Where ClientID=@ClientId And OSSPHEADID='OS';", sqlcon, new SqlParameter("@ClientId", CodeNo));
            DataView dv = FillDataSet("Select * From dbo.TblSpTax Order By SPID", sqlcon).Tables[0].DefaultView;

            // Indexes Rows[0] without a check, so the caller must already have confirmed that the
            // OS table has a row.
            DataRow OSRow = ds.Tables["OS"].Rows[0];
            // Each name is both a column read from the OS table and a key for the fixed SPID
            // chosen in the chain below.
            string[] ss = { "LtryPzzlChrgblUs115BB", "IncChrgblUs115BBE", "CashCreditsUs68", "UnExplndInvstmntsUs69",
                                    "UnExplndMoneyUs69A","UnDsclsdInvstmntsUs69B", "UnExplndExpndtrUs69C", "AmtBrwdRepaidOnHundiUs69D" };
            foreach (var item in ss)
            {
                sCommand = string.Empty;
                // i holds the SPID to look up and stays 0 for a name not matched below, which
                // skips the insert. isDtaa is false for every row, and period is 0 except for the
                // per-period lottery rows.
                int i = 0; int period = 0; bool isDtaa = false;
                decimal dRate = 0, dAmt = 0;
                string sSpecialParticular = string.Empty;

                if (item == "LtryPzzlChrgblUs115BB")
                {
                    i = 15;
                    // Lottery income is split by period when the DateRange table has a row with
                    // IncFrmLottery_Id set; only the first such row is used.
                    if (ds.Tables.Contains("DateRange") &&
                        ds.Tables["DateRange"].Columns.Contains("IncFrmLottery_Id") &&
                        ds.Tables["DateRange"].Select("IncFrmLottery_Id Is Not Null").Length > 0)
                    {
                        // The 1-based position of each column in this array is stored as period,
                        // so Upto15Of6 is period 1 and Up16Of3To31Of3 is period 5. A missing
                        // column or zero amount skips that period but keeps the numbering.
                        string[] months = { "Upto15Of6", "Upto15Of9", "Up16Of9To15Of12", "Up16Of12To15Of3", "Up16Of3To31Of3" };
                        DataRow row = ds.Tables["DateRange"].Select("IncFrmLottery_Id Is Not Null")[0];
                        dv.RowFilter = "SPID=" + i.ToString();
                        if (dv.Count > 0)
                        {
                            // With no TblSpTax row for SPID 15, the period rows are still written
                            // with rate 0 and an empty description. If the SPID text fails to
                            // parse, i becomes 0 and is used as OSSpID.
                            int.TryParse(dv[0]["SPID"]?.ToString() ?? "", out i);
                            sSpecialParticular = dv[0]["SPParticular"]?.ToString() ?? "";
                            decimal.TryParse(dv[0]["SPRate"]?.ToString() ?? "", out dRate);
                        }
                        int j = 0;
                        foreach (var item1 in months)
                        {
                            j++;
                            if (row.Table.Columns.Contains(item1))
                            {
                                decimal.TryParse(row[item1]?.ToString() ?? "", out dAmt);
                                if (dAmt != 0)
                                {
                                    sCommand = "Insert Into dbo.tblOSSp([ClientID],[MinerID],[OSSpID],[OSSPAmt],[OSSPPartic],[OSSPHEADID],[OSSPRATE],[IsDtaa],[period],[ihead])";
                                    sCommand += "Values(@ClientID, 0, @OSSpID, @OSSPAmt, @OSSPPartic, 'OS', @OSSPRATE, @IsDtaa, @period, 'OS')";

                                    ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", CodeNo),
                                        new SqlParameter("@OSSpID", i), new SqlParameter("@OSSPAmt", dAmt),
                                        new SqlParameter("@OSSPPartic", sSpecialParticular),
                                        new SqlParameter("@OSSPRATE", dRate), new SqlParameter("@IsDtaa", isDtaa), new SqlParameter("@period", j));
                                }
                            }
                        }
                        // Clearing the command lets the shared block below find the SPID again but
                        // skip its insert, so the lottery total is not written a second time as a
                        // period-0 row.
                        sCommand = null;
                    }
                    else
                    {
                        // Without period data, the whole LtryPzzlChrgblUs115BB amount is written
                        // once by the shared block below, with period 0.
                        sCommand = "Insert Into dbo.tblOSSp([ClientID],[MinerID],[OSSpID],[OSSPAmt],[OSSPPartic],[OSSPHEADID],[OSSPRATE],[IsDtaa],[period],[ihead])";
                        sCommand += "Values(@ClientID, 0, @OSSpID, @OSSPAmt, @OSSPPartic, 'OS', @OSSPRATE, @IsDtaa, @period, 'OS')";
                    }
                }
                else if (item == "IncChrgblUs115BBE")
                {
                    // For the remaining names the branch only prepares the insert text and picks
                    // the fixed SPID; the amount, rate and insert come from the shared block
                    // below.
                    sCommand = "Insert Into dbo.tblOSSp([ClientID],[MinerID],[OSSpID],[OSSPAmt],[OSSPPartic],[OSSPHEADID],[OSSPRATE],[IsDtaa],[period],[ihead])";
                    sCommand += "Values(@ClientID, 0, @OSSpID, @OSSPAmt, @OSSPPartic, 'OS', @OSSPRATE, @IsDtaa, @period, 'OS')";
                    i = 23;
                }
                else if (item == "CashCreditsUs68")
                {
                    sCommand = "Insert Into dbo.tblOSSp([ClientID],[MinerID],[OSSpID],[OSSPAmt],[OSSPPartic],[OSSPHEADID],[OSSPRATE],[IsDtaa],[period],[ihead])";
                    sCommand += "Values(@ClientID, 0, @OSSpID, @OSSPAmt, @OSSPPartic, 'OS', @OSSPRATE, @IsDtaa, @period, 'OS')";
                    i = 30;
                }
                else if (item == "UnExplndInvstmntsUs69")
                {
                    sCommand = "Insert Into dbo.tblOSSp([ClientID],[MinerID],[OSSpID],[OSSPAmt],[OSSPPartic],[OSSPHEADID],[OSSPRATE],[IsDtaa],[period],[ihead])";
                    sCommand += "Values(@ClientID, 0, @OSSpID, @OSSPAmt, @OSSPPartic, 'OS', @OSSPRATE, @IsDtaa, @period, 'OS')";
                    i = 31;
                }
                else if (item == "UnExplndMoneyUs69A")
                {
                    sCommand = "Insert Into dbo.tblOSSp([ClientID],[MinerID],[OSSpID],[OSSPAmt],[OSSPPartic],[OSSPHEADID],[OSSPRATE],[IsDtaa],[period],[ihead])";
                    sCommand += "Values(@ClientID, 0, @OSSpID, @OSSPAmt, @OSSPPartic, 'OS', @OSSPRATE, @IsDtaa, @period, 'OS')";
                    i = 32;
                }
                else if (item == "UnDsclsdInvstmntsUs69B")
                {
                    sCommand = "Insert Into dbo.tblOSSp([ClientID],[MinerID],[OSSpID],[OSSPAmt],[OSSPPartic],[OSSPHEADID],[OSSPRATE],[IsDtaa],[period],[ihead])";
                    sCommand += "Values(@ClientID, 0, @OSSpID, @OSSPAmt, @OSSPPartic, 'OS', @OSSPRATE, @IsDtaa, @period, 'OS')";
                    i = 33;
                }
                else if (item == "UnExplndExpndtrUs69C")
                {
                    sCommand = "Insert Into dbo.tblOSSp([ClientID],[MinerID],[OSSpID],[OSSPAmt],[OSSPPartic],[OSSPHEADID],[OSSPRATE],[IsDtaa],[period],[ihead])";
                    sCommand += "Values(@ClientID, 0, @OSSpID, @OSSPAmt, @OSSPPartic, 'OS', @OSSPRATE, @IsDtaa, @period, 'OS')";
                    i = 34;
                }
                else if (item == "AmtBrwdRepaidOnHundiUs69D")
                {
                    sCommand = "Insert Into dbo.tblOSSp([ClientID],[MinerID],[OSSpID],[OSSPAmt],[OSSPPartic],[OSSPHEADID],[OSSPRATE],[IsDtaa],[period],[ihead])";
                    sCommand += "Values(@ClientID, 0, @OSSpID, @OSSPAmt, @OSSPPartic, 'OS', @OSSPRATE, @IsDtaa, @period, 'OS')";
                    i = 35;
                }

                if (i > 0)
                {
                    // A figure whose SPID has no TblSpTax row is skipped entirely, even with a
                    // nonzero amount.
                    dv.RowFilter = "SPID=" + i.ToString();
                    if (dv.Count > 0)
                    {
                        // OSRow[item] needs the column in the OS table; the indexer throws if it
                        // is absent. An unparsable or DBNull value gives 0, which suppresses the
                        // insert.
                        decimal.TryParse(OSRow[item]?.ToString() ?? "", out dAmt);
                        int.TryParse(dv[0]["SPID"]?.ToString() ?? "", out i);
                        sSpecialParticular = dv[0]["SPParticular"]?.ToString() ?? "";
                        decimal.TryParse(dv[0]["SPRate"]?.ToString() ?? "", out dRate);

                        // Both checks are needed: an empty command marks the lottery case already
                        // written per period, and a zero amount writes nothing.
                        if (!String.IsNullOrEmpty(sCommand) && dAmt != 0)
                        {

                            ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", CodeNo),
                                    new SqlParameter("@OSSpID", i), new SqlParameter("@OSSPAmt", dAmt),
                                    new SqlParameter("@OSSPPartic", sSpecialParticular),
                                    new SqlParameter("@OSSPRATE", dRate), new SqlParameter("@IsDtaa", isDtaa), new SqlParameter("@period", period));
                        }
                    }
                }
            }

            // OthersGrossDtls rows carrying one of five source codes are also written as
            // special-rate rows, matched to TblSpTax through SPCODE14.
            if (ds.Tables.Contains("OthersGrossDtls") && ds.Tables["OthersGrossDtls"].Rows.Count > 0)
            {
                foreach (DataRow drOthGross in ds.Tables["OthersGrossDtls"].Select("SourceDescription IN('5ACA1a','5AD1i','5BBF','5BBG','5BBC')"))
                {
                    int iSpId = 0; decimal dRate = 0; string sSpecialParticular = "";
                    decimal dAmt = 0;
                    string sourceCode = drOthGross["SourceDescription"]?.ToString() ?? "";
                    decimal.TryParse(drOthGross["SourceAmount"]?.ToString() ?? "", out dAmt);
                    // The code is quoted into the filter text; the Select above limits it to the
                    // five listed codes, none of which contains a quote.
                    dv.RowFilter = "SPCODE14='" + sourceCode + "'";
                    // With no SPCODE14 match, the row is still inserted, with OSSpID 0, rate 0 and
                    // an empty description.
                    if (dv.Count > 0)
                    {
                        int.TryParse(dv[0]["SPID"]?.ToString() ?? "", out iSpId);
                        sSpecialParticular = dv[0]["SPParticular"]?.ToString() ?? "";
                        decimal.TryParse(dv[0]["SPRate"]?.ToString() ?? "", out dRate);
                    }

                    sCommand = "Insert Into dbo.tblOSSp([ClientID],[MinerID],[OSSpID],[OSSPAmt],[OSSPPartic],[OSSPHEADID],[OSSPRATE],[IsDtaa],[period],[ihead])";
                    // IsDtaa and period are literal zeros here, so only four parameters besides
                    // ClientId are passed.
                    sCommand += "Values(@ClientID, 0, @OSSpID, @OSSPAmt, @OSSPPartic, 'OS', @OSSPRATE, 0, 0, 'OS')";

                    if (dAmt != 0)
                    {
                        ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", CodeNo),
                                new SqlParameter("@OSSpID", iSpId), new SqlParameter("@OSSPAmt", dAmt),
                                new SqlParameter("@OSSPPartic", sSpecialParticular),
                                new SqlParameter("@OSSPRATE", dRate));
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the client's tbl_cyla row with the first row of the CYLA table. Nothing is
        /// deleted when that table is missing or empty, so the earlier row stays.
        /// </summary>
        private void ImportCyla()
        {
            if (ds.Tables.Contains("CYLA") && ds.Tables["CYLA"].Rows.Count > 0)
            {
                DataTable csTbl = ds.Tables["CYLA"];
                DataRow csRow = ds.Tables["CYLA"].Rows[0];

                sCommand = "delete from tbl_cyla where ClientID=@ClientId";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", CodeNo));

                // VALUES binds by position to the column list, so both lists must keep the same
                // order and count: 39 figures after ClientID. Source prefixes pair as Sl with SL,
                // Hp with HP, Bp with BP, Sp with BS, ST with SH, LT with LH and Os with OS. For
                // example, BpHpLoss fills LSSETHPBP, SpOsLoss fills LSSETOSBS, HPLSA fills
                // TTLLOSSETOFFHP and HPLSREM fills LSREMHP.
                List<SqlParameter> cylaParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                sCommand = "insert into tbl_cyla " +
                    "(ClientID,CURINCSL, CURINCHP, CURINCBP, CURINCBS, CURINCSH, CURINCLH, CURINCOS," +
                    "TTLLSHP,TTLLSBP, TTLLSOS, LSSETHPSL, LSSETHPBP, LSSETHPBS, LSSETHPSH, LSSETHPLH," +
                    "LSSETHPOS, LSSETBPHP, LSSETBPSH, LSSETBPLH, LSSETBPOS," +
                    "LSSETOSSL, LSSETOSHP, LSSETOSBP, LSSETOSBS, LSSETOSSH, LSSETOSLH," +
                    "INCAFTERSL, INCAFTERHP, INCAFTERBP, INCAFTERBS, INCAFTERSH, INCAFTERLH," +
                    "INCAFTEROS, TTLLOSSETOFFHP, TTLLOSSETOFFBP, TTLLOSSETOFFOS, LSREMHP," +
                    "LSREMBP, LSREMOS) " +
                    "values (@ClientId," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "SlInc", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "HpInc", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "BpInc", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "SpInc", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "STInc", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "LTInc", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "OSInc", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "HpLossCurr", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "BpLossCurr", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "OsLossCurr", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "SlHpLoss", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "BpHpLoss", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "SpHPLoss", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "STHploss", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "LTHpLoss", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "OSHpLoss", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "HpBpLoss", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "STBpLoss", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "LTBpLoss", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "OSBpLoss", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "SlOsLoss", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "HpOsLoss", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "BpOsLoss", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "SpOsLoss", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "STOsLoss", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "LTOsLoss", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "SlIncAfter", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "HpIncAfter", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "BpIncAfter", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "SpIncAfter", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "STIncAfter", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "LTIncAfter", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "OsIncAfter", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "HPLSA", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "BPLSA", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "OSLSA", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "HPLSREM", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "BPLSREM", "0", -1)) + "," +
                    AddSqlParam(cylaParams, GetColValuedr(csTbl, csRow, "OSLSREM", "0", -1)) + ")";
                retval = ExecNonQry(sCommand, sqlcon, cylaParams.ToArray());
            }
        }

        /// <summary>
        /// Replaces the client's tbl_bfla row with the first BFLA row. It copies 30 figures whose
        /// source names match the target columns one to one, five per head in the order HP, BP, ST,
        /// LT, OS, BS. An absent or empty table leaves the stored row as it was.
        /// </summary>
        private void ImportBfla()
        {
            if (ds.Tables.Contains("BFLA") && ds.Tables["BFLA"].Rows.Count > 0)
            {
                DataTable dTbl = ds.Tables["BFLA"];
                DataRow dRow = ds.Tables["BFLA"].Rows[0];
                sCommand = "delete from tbl_bfla where ClientID=@ClientId";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", CodeNo));

                // Each value must stay at the same position as its column in the list, since
                // VALUES binds by order and not by name.
                List<SqlParameter> bflaParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                sCommand = "insert into tbl_bfla " +
                    "(ClientId,HP1,HP2,HP3,HP4,HP5,BP1,BP2,BP3,BP4,BP5,ST1,ST2,ST3,ST4,ST5,LT1," +
                    "LT2,LT3,LT4,LT5,OS1,OS2,OS3,OS4,OS5,BS1,BS2,BS3,BS4,BS5) values (@ClientId," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "HP1", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "HP2", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "HP3", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "HP4", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "HP5", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "BP1", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "BP2", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "BP3", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "BP4", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "BP5", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "ST1", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "ST2", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "ST3", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "ST4", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "ST5", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "LT1", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "LT2", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "LT3", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "LT4", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "LT5", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "OS1", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "OS2", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "OS3", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "OS4", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "OS5", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "BS1", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "BS2", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "BS3", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "BS4", "0", -1)) + "," +
                    AddSqlParam(bflaParams, GetColValuedr(dTbl, dRow, "BS5", "0", -1)) + ")";

                retval = ExecNonQry(sCommand, sqlcon, bflaParams.ToArray());
            }
        }
    }
}
