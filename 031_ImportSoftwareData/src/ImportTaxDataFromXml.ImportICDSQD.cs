/*
 * Copies tax-return data from the DataSet ds into SQL Server tables for the client sclientid,
 * using the shared fields sCommand, sqlcon and retval and the helper ExecNonQry. ImportICDS clears
 * the client's tbl_tax_Icds rows and writes one row built from the first row of the ICDS table.
 * ImportQD clears the client's TblAnnexQD rows with SrNo 1. Then, for each of the QDTrade, QDRaw
 * and QDFinish tables, it inserts one detail row per item and writes the column totals into the
 * client's TblRetuOthInfo row with Srno 1. getitemunit turns each item's Unit code into the number
 * spliced into those detail inserts.
 */
using System;
using System.Linq;
using System.Data;
using Ionic.Zip;
using System.Security.Cryptography;
using System.Data.SqlClient;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        #region ICDS
        /// <summary>
        /// Replaces the client's ICDS record: it deletes first and inserts only when the DataSet
        /// has ICDS rows. A re-import therefore never leaves two rows, and an import without ICDS
        /// data leaves none.
        /// </summary>
        private void ImportICDS()
        {
            // The Object_Id test makes the delete a no-op when tbl_tax_Icds does not exist in the
            // database. The delete runs before the DataSet is checked, so the client's earlier row
            // is removed even if no new one follows.
            sCommand = "If Object_Id('tbl_tax_Icds') Is Not Null Begin Delete From dbo.tbl_tax_Icds Where ClientId=@ClientId End";
            retval = ExecNonQry(sCommand, sqlcon, CommandType.Text,
                new SqlParameter[] { new SqlParameter("@ClientId", sclientid) });

            // Contains is checked before the indexer so that a missing ICDS table is never
            // dereferenced. Only row 0 is read below, so any further rows in the table are
            // ignored.
            if (ds.Tables.Contains("ICDS") && ds.Tables["ICDS"].Rows.Count > 0)
            {
                DataTable tblIcds = ds.Tables["ICDS"];
                decimal decTotalNetAmt = 0, decTotalNetAmtNeg = 0, TotalAmt = 0;
                // TryParse sets the out value to 0 when the text does not parse, so unreadable
                // totals count as zero rather than throwing.
                decimal.TryParse(GetColValue(tblIcds, 0, "TotalNetAmt", "0"), out decTotalNetAmt);
                decimal.TryParse(GetColValue(tblIcds, 0, "TotalNetAmtNegative", "0"), out decTotalNetAmtNeg);
                // A positive TotalNetAmtNegative wins and is stored negated. For example,
                // TotalNetAmt 500 with TotalNetAmtNegative 200 gives TotalAmt -200. With
                // TotalNetAmtNegative 0, TotalAmt is the 500.
                if (decTotalNetAmtNeg > 0)
                {
                    TotalAmt = -1 * decTotalNetAmtNeg;
                }
                else
                {
                    TotalAmt = decTotalNetAmt;
                }
                // The two string parts join as ")Values(" with no space, which SQL Server accepts.
                sCommand = "Insert Into dbo.tbl_tax_Icds([ClientId], [ActPolicies], [InventryValue], [ConstructionContract], [RevenueRecog], [TangibleFA], [ForexRateChange], [GovtGrants], [Securities], [BorrowCost], [Provisions], [TotalAmt])";
                sCommand += "Values(@ClientId, @ActPolicies, @InventryValue, @ConstructionContract, @RevenueRecog, @TangibleFA, @ForexRateChange, @GovtGrants, @Securities, @BorrowCost, @Provisions, @TotalAmt);";
                // Every value except TotalAmt is passed as the text GetColValue returns, so the
                // conversion into each column's type happens on the server.
                retval = ExecNonQry(sCommand, sqlcon, CommandType.Text,
                new SqlParameter[]{
                      new SqlParameter("@ClientId", sclientid),
                      new SqlParameter("@ActPolicies", GetColValue(tblIcds, 0, "AccPolicyAmt", "0")),
                      new SqlParameter("@InventryValue", GetColValue(tblIcds, 0, "InventoriesValue", "0")),
                      new SqlParameter("@ConstructionContract", GetColValue(tblIcds, 0, "ConstContractsAmt", "0")),
                      new SqlParameter("@RevenueRecog", GetColValue(tblIcds, 0, "RevenueRcgAmt", "0")),
                      new SqlParameter("@TangibleFA", GetColValue(tblIcds, 0, "TangibleFixedAsset", "0")),
                      new SqlParameter("@ForexRateChange", GetColValue(tblIcds, 0, "ForeignExgRates", "0")),
                      new SqlParameter("@GovtGrants", GetColValue(tblIcds, 0, "GovtGrants", "0")),
                      new SqlParameter("@Securities", GetColValue(tblIcds, 0, "Securities", "0")),
                      new SqlParameter("@BorrowCost", GetColValue(tblIcds, 0, "BorrowingCosts", "0")),
                      new SqlParameter("@Provisions", GetColValue(tblIcds, 0, "ProvAssets", "0")),
                      new SqlParameter("@TotalAmt", TotalAmt),                                                                                 
                });               
            }
           
        }
        #endregion

        #region QDItemDetails
        /// <summary>
        /// Rebuilds the client's quantity annex in three independent sections: trading (QDType 1),
        /// raw material (QDType 2) and finished goods (QDType 3). Each section runs only if its
        /// DataSet table has rows. When a section's table is absent or empty, its summary columns
        /// in TblRetuOthInfo keep whatever values they already had.
        /// </summary>
        private void ImportQD()
        {
            #region QD1 Trading
            // Every insert below uses SrNo 1 whatever the QDType, so this single delete clears the
            // old rows of all three sections. This is why the raw and finished sections have no
            // delete of their own. It must run before any section inserts, or a re-import would
            // duplicate rows.
            sCommand = "delete from TblAnnexQD where clientid=@ClientId and Srno=1";
            retval = ExecNonQry(sCommand, sqlcon, CommandType.Text,
                new SqlParameter[] { new SqlParameter("@ClientId", sclientid) });

            if (ds.Tables.Contains("QDTrade") && ds.Tables["QDTrade"].Rows.Count > 0)
            {
                // Makes sure the client's TblRetuOthInfo row with Srno 1 exists, so that the
                // update after the loop has a row to change. The same statement opens each section
                // because any one of them may be the first, or only, one to run.
                sCommand = "if not exists (select clientid from TblRetuOthInfo where clientid=@ClientId and Srno=1) insert into TblRetuOthInfo(clientid,Srno) values(@ClientId,1)";
                retval = ExecNonQry(sCommand, sqlcon, CommandType.Text,
                    new SqlParameter[] { new SqlParameter("@ClientId", sclientid) });

                DataTable tblDistribution = ds.Tables["QDTrade"];
                long iOpStkSum = 0, iPurSum = 0, iSaleSum = 0, iClosSum = 0, iShortageSum = 0;
                // One TblAnnexQD row is inserted per DataSet row while the five quantity totals
                // are accumulated in the same pass.
                for (int i = 0; i < tblDistribution.Rows.Count; i++)
                {
                    // The unit is spliced into the SQL text rather than passed as a parameter.
                    // getitemunit only ever returns one of its fixed digit strings, so this adds a
                    // plain number literal.
                    sCommand = "insert into TblAnnexQD " +
                               "(ClientID, QDType, SrNo, ItemNm, ItemUnit, OpStock, PurQty, SalesQty,ClosingStk, Shortage) " +
                               "values (@ClientId,1,1,@ItemNm," + getitemunit(GetColValue(tblDistribution, i, "Unit")) + "," +
                               "@OpStock,@PurQty,@SalesQty,@ClosingStk,@Shortage)";
                    // Quantities are converted with Convert.ToDecimal under the current culture,
                    // and "0" is supplied to GetColValue as the fallback for each column.
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text,
                        new SqlParameter[]{
                            new SqlParameter("@ClientId", sclientid),
                            new SqlParameter("@ItemNm", GetColValue(tblDistribution, i, "ItemName")),
                            new SqlParameter("@OpStock", Convert.ToDecimal(GetColValue(tblDistribution, i, "OpStock", "0"))),
                            new SqlParameter("@PurQty", Convert.ToDecimal(GetColValue(tblDistribution, i, "Purchase", "0"))),
                            new SqlParameter("@SalesQty", Convert.ToDecimal(GetColValue(tblDistribution, i, "SaleQty", "0"))),
                            new SqlParameter("@ClosingStk", Convert.ToDecimal(GetColValue(tblDistribution, i, "ClosingStock", "0"))),
                            new SqlParameter("@Shortage", Convert.ToDecimal(GetColValue(tblDistribution, i, "AnyShort", "0")))
                        });
                    // The totals are kept as long integers, so the summary columns receive whole
                    // numbers even though the detail rows carry decimals.
                    iOpStkSum += Convert.ToInt64(GetColValue(tblDistribution, i, "OpStock", "0"));
                    iPurSum += Convert.ToInt64(GetColValue(tblDistribution, i, "Purchase", "0"));
                    iSaleSum += Convert.ToInt64(GetColValue(tblDistribution, i, "SaleQty", "0"));
                    iClosSum += Convert.ToInt64(GetColValue(tblDistribution, i, "ClosingStock", "0"));
                    iShortageSum += Convert.ToInt64(GetColValue(tblDistribution, i, "AnyShort", "0"));
                }
                // The totals are written as literal numbers in the SQL text, and only the client
                // id is a parameter. All three sections write the same fixed F5Str value.
                sCommand = "update TblRetuOthInfo set QDa1=" + iOpStkSum.ToString() + ", QDa2=" + iPurSum.ToString() + ", QDa3=" + iSaleSum.ToString() + ", QDa4=" + iClosSum.ToString() + ", QDa5="
                    + iShortageSum.ToString() + ",F5Str='NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNYYY' where clientid=@ClientId and Srno=1";
                retval = ExecNonQry(sCommand, sqlcon, CommandType.Text,
                    new SqlParameter[] { new SqlParameter("@ClientId", sclientid) });
            }
            #endregion

            #region QD2 Raw
            // The raw-material section writes QDType 2 rows and the QDb6a to QDb6h summary
            // columns. It relies on the delete at the start of ImportQD for clearing old rows.
            if (ds.Tables.Contains("QDRaw") && ds.Tables["QDRaw"].Rows.Count > 0)
            {
                sCommand = "if not exists (select clientid from TblRetuOthInfo where clientid=@ClientId and Srno=1) insert into TblRetuOthInfo(clientid,Srno) values(@ClientId,1)";
                retval = ExecNonQry(sCommand, sqlcon, CommandType.Text,
                    new SqlParameter[] { new SqlParameter("@ClientId", sclientid) });

                DataTable tblDistribution = ds.Tables["QDRaw"];
                // dPercent is a double because percentage totals keep their fraction, while the
                // other totals are rounded to whole numbers.
                long iOpStkSum = 0, iPurSum = 0, iPreYrcosSum = 0, iSaleSum = 0, iClosSum = 0, iYeldSum = 0, iShortExceSum = 0;
                double dPercent = 0.0;
                for (int i = 0; i < tblDistribution.Rows.Count; i++)
                {
                    // PreYrConsum feeds ConsumQty, YldFinisProd feeds Yield, PercentYld feeds
                    // Percentage and AnyShortExcess feeds Shortage.
                    sCommand = "insert into TblAnnexQD " +
                               "(ClientID, QDType, SrNo, ItemNm, ItemUnit, OpStock, PurQty, ConsumQty,SalesQty, ClosingStk, Yield, Percentage, Shortage) " +
                               "values (@ClientId,2,1,@ItemNm," + getitemunit(GetColValue(tblDistribution, i, "Unit")) + "," +
                               "@OpStock,@PurQty,@ConsumQty,@SalesQty,@ClosingStk,@Yield,@Percentage,@Shortage)";
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text,
                        new SqlParameter[]{
                            new SqlParameter("@ClientId", sclientid),
                            new SqlParameter("@ItemNm", GetColValue(tblDistribution, i, "ItemName")),
                            new SqlParameter("@OpStock", Convert.ToDecimal(GetColValue(tblDistribution, i, "OpStock", "0"))),
                            new SqlParameter("@PurQty", Convert.ToDecimal(GetColValue(tblDistribution, i, "Purchase", "0"))),
                            new SqlParameter("@ConsumQty", Convert.ToDecimal(GetColValue(tblDistribution, i, "PreYrConsum", "0"))),
                            new SqlParameter("@SalesQty", Convert.ToDecimal(GetColValue(tblDistribution, i, "SaleQty", "0"))),
                            new SqlParameter("@ClosingStk", Convert.ToDecimal(GetColValue(tblDistribution, i, "ClosingStock", "0"))),
                            new SqlParameter("@Yield", Convert.ToDecimal(GetColValue(tblDistribution, i, "YldFinisProd", "0"))),
                            new SqlParameter("@Percentage", Convert.ToDecimal(GetColValue(tblDistribution, i, "PercentYld", "0"))),
                            new SqlParameter("@Shortage", Convert.ToDecimal(GetColValue(tblDistribution, i, "AnyShortExcess", "0")))
                        });
                    // Each value is parsed as a double and then converted with Convert.ToInt64,
                    // which rounds to the nearest integer and rounds halves to even. Two rows of
                    // 1.4 therefore add 1 each, for a total of 2, while the detail rows keep 1.4.
                    // A value of 2.5 adds 2 and 3.5 adds 4.
                    iOpStkSum += Convert.ToInt64(Convert.ToDouble(GetColValue(tblDistribution, i, "OpStock", "0")));
                    iPurSum += Convert.ToInt64(Convert.ToDouble(GetColValue(tblDistribution, i, "Purchase", "0")));
                    iPreYrcosSum += Convert.ToInt64(Convert.ToDouble(GetColValue(tblDistribution, i, "PreYrConsum", "0")));
                    iSaleSum += Convert.ToInt64(Convert.ToDouble(GetColValue(tblDistribution, i, "SaleQty", "0")));
                    iClosSum += Convert.ToInt64(Convert.ToDouble(GetColValue(tblDistribution, i, "ClosingStock", "0")));
                    iYeldSum += Convert.ToInt64(Convert.ToDouble(GetColValue(tblDistribution, i, "YldFinisProd", "0")));
                    // Percentages are summed without rounding. For example, rows of 40.5 and 30
                    // give 70.5.
                    dPercent += Convert.ToDouble(Convert.ToDouble(GetColValue(tblDistribution, i, "PercentYld", "0")));
                    iShortExceSum += Convert.ToInt64(Convert.ToDouble(GetColValue(tblDistribution, i, "AnyShortExcess", "0")));
                }
                // dPercent is formatted with the invariant culture, a point as decimal separator, when it is written
                // into the SQL text.
                sCommand = "update TblRetuOthInfo set QDb6a =" + iOpStkSum.ToString() + ", QDb6b=" + iPurSum.ToString() + ", QDb6c =" + iPreYrcosSum.ToString() + ", QDb6d=" + iSaleSum.ToString() + ", QDb6e="
                    + iClosSum.ToString() + ", QDb6f=" + iYeldSum.ToString() + ", QDb6g=" + dPercent.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", QDb6h=" + iShortExceSum.ToString() +
                    ",F5Str='NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNYYY' where clientid=@ClientId and Srno=1";
                // The update targets the same Srno 1 row as the trading section, so trading and
                // raw totals end up side by side in one row.
                retval = ExecNonQry(sCommand, sqlcon, CommandType.Text,
                    new SqlParameter[] { new SqlParameter("@ClientId", sclientid) });
            }
            #endregion

            #region QD3 Finish
            // The finished-goods section writes QDType 3 rows and the QDb7a to QDb7f summary
            // columns, with the same ensure-row, insert-per-row, then update order as the other
            // two sections.
            if (ds.Tables.Contains("QDFinish") && ds.Tables["QDFinish"].Rows.Count > 0)
            {
                sCommand = "if not exists (select clientid from TblRetuOthInfo where clientid=@ClientId and Srno=1) insert into TblRetuOthInfo(clientid,Srno) values(@ClientId,1)";
                retval = ExecNonQry(sCommand, sqlcon, CommandType.Text,
                    new SqlParameter[] { new SqlParameter("@ClientId", sclientid) });

                DataTable tblDistribution = ds.Tables["QDFinish"];
                long iOpStkSum = 0, iPurSum = 0, iManufSum = 0, iSaleSum = 0, iClosSum = 0, shortYeld = 0;
                for (int i = 0; i < tblDistribution.Rows.Count; i++)
                {
                    sCommand = "insert into TblAnnexQD " +
                               "(ClientID, QDType, SrNo, ItemNm, ItemUnit, OpStock, PurQty,QtyManufactured, SalesQty, ClosingStk, Shortage) " +
                               "values (@ClientId,3,1,@ItemNm," + getitemunit(GetColValue(tblDistribution, i, "Unit")) + "," +
                               "@OpStock,@PurQty,@QtyManufactured,@SalesQty,@ClosingStk,@Shortage)";
                    // PreYrManufact feeds QtyManufactured, and AnyShortYld feeds Shortage.
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text,
                        new SqlParameter[]{
                            new SqlParameter("@ClientId", sclientid),
                            new SqlParameter("@ItemNm", GetColValue(tblDistribution, i, "ItemName")),
                            new SqlParameter("@OpStock", Convert.ToDecimal(GetColValue(tblDistribution, i, "OpStock", "0"))),
                            new SqlParameter("@PurQty", Convert.ToDecimal(GetColValue(tblDistribution, i, "Purchase", "0"))),
                            new SqlParameter("@QtyManufactured", Convert.ToDecimal(GetColValue(tblDistribution, i, "PreYrManufact", "0"))),
                            new SqlParameter("@SalesQty", Convert.ToDecimal(GetColValue(tblDistribution, i, "SaleQty", "0"))),
                            new SqlParameter("@ClosingStk", Convert.ToDecimal(GetColValue(tblDistribution, i, "ClosingStock", "0"))),
                            new SqlParameter("@Shortage", Convert.ToDecimal(GetColValue(tblDistribution, i, "AnyShortYld", "0")))
                        });
                    // Totals use the same double-then-Int64 rounding as the raw-material section.
                    iOpStkSum += Convert.ToInt64(Convert.ToDouble(GetColValue(tblDistribution, i, "OpStock", "0")));
                    iPurSum += Convert.ToInt64(Convert.ToDouble(GetColValue(tblDistribution, i, "Purchase", "0")));
                    iManufSum += Convert.ToInt64(Convert.ToDouble(GetColValue(tblDistribution, i, "PreYrManufact", "0")));
                    iSaleSum += Convert.ToInt64(Convert.ToDouble(GetColValue(tblDistribution, i, "SaleQty", "0")));
                    iClosSum += Convert.ToInt64(Convert.ToDouble(GetColValue(tblDistribution, i, "ClosingStock", "0")));
                    shortYeld += Convert.ToInt64(Convert.ToDouble(GetColValue(tblDistribution, i, "AnyShortYld", "0")));
                }
                // Six totals are written here. This section has no percentage column.
                sCommand = "update TblRetuOthInfo set QDb7a =" + iOpStkSum.ToString() + ", QDb7b=" + iPurSum.ToString() + ", QDb7c =" + iManufSum.ToString() + ", QDb7d=" + iSaleSum.ToString() + ", QDb7e="
                    + iClosSum.ToString() + ", QDb7f=" + shortYeld.ToString() + ",F5Str='NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNYYY' where clientid=@ClientId and Srno=1";
                retval = ExecNonQry(sCommand, sqlcon, CommandType.Text,
                    new SqlParameter[] { new SqlParameter("@ClientId", sclientid) });
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Maps the incoming Unit code to the code stored in TblAnnexQD.ItemUnit by exact string
        /// comparison. Each listed code returns its paired string, and anything else returns "0".
        /// Because the result is always one of these digit strings, callers can place it straight
        /// into SQL text.
        /// </summary>
        private string getitemunit(string unit)
        {
            // The initial "0" and the default case together make "0" the result for unknown codes.
            // That includes a null unit, since a null string matches no case and falls to default.
            string value = "0";
            switch (unit)
            {
                // For example, "101" returns "2", while "102" returns "1". The pairs are not in
                // order, so each case has to be read individually.
                case "101":
                    value = "2";
                    break;
                case "102":
                    value = "1";
                    break;
                case "103":
                    value = "4";
                    break;
                case "104":
                    value = "3";
                    break;
                case "105":
                    value = "6";
                    break;
                case "106":
                    value = "5";
                    break;
                case "107":
                    value = "8";
                    break;
                case "108":
                    value = "11";
                    break;
                case "109":
                    value = "12";
                    break;
                case "110":
                    value = "7";
                    break;
                case "111":
                    value = "10";
                    break;
                case "112":
                    value = "13";
                    break;
                case "113":
                    value = "14";
                    break;
                case "114":
                    value = "15";
                    break;
                case "115":
                    value = "16";
                    break;
                case "116":
                    value = "17";
                    break;
                case "117":
                    value = "18";
                    break;
                case "118":
                    value = "19";
                    break;
                case "119":
                    value = "20";
                    break;
                case "120":
                    value = "21";
                    break;
                case "121":
                    value = "22";
                    break;
                case "122":
                    value = "23";
                    break;
                // "999" is the only listed code outside the 101 to 122 run, and it returns "9".
                case "999":
                    value = "9";
                    break;
                default:
                    value = "0";
                    break;
            }
            // The result is returned as a string because callers concatenate it directly into the
            // insert statement.
            return value;
        }
    }
}
