/*
 * Rebuilds one client's depreciation rows. It deletes the client's rows in TblDepreciation, then
 * walks a fixed sequence of asset-block tables in the loaded DataSet ds, from DPM15 through
 * DOAShip20. For each table that exists and has rows, it reads figures with GetColValue and sends
 * one INSERT through ExecNonQry on sqlcon. DPM40 is the exception: it can add two rows, one for
 * the first row whose Rate is 40 and one for the first whose Rate is 45. One running serial number
 * is shared across all blocks in that fixed order, while vFormNo and iayear choose which columns
 * are read and what goes into the last column.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using Microsoft.Win32;
using ImportSoftwareData;
using XmlToDataSet;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// Relies on sclientid, ds, sqlcon, vFormNo and iayear being set before the call. It
        /// returns nothing. Each statement's result is written to retval, and every ExecNonQry call
        /// overwrites it, so after the method retval holds only the result of the last statement
        /// run. If no block inserts anything, that last statement is the delete.
        /// </summary>
        private void ImportDPM()
        {
            // A null sclientid becomes an empty id. Each single quote is doubled so the id stays
            // inside the quoted SQL literal, for example ab'c becomes ab''c. This one escaped
            // value is reused in the delete and in every insert below.
            string xClientId = (this.sclientid ?? "").Replace("'", "''");
            // Runs before any block is read, so the inserts below write a fresh set rather than
            // adding to old rows. It runs even when ds holds none of the block tables, which
            // leaves the client with no depreciation rows at all.
            this.sCommand = "delete from TblDepreciation where clientid='" + xClientId + "'";
            this.retval = ExecNonQry(this.sCommand, this.sqlcon);
            // Serial number shared by every block. Each block increments it on entry, before the
            // all-zero check, so a block whose figures are all zero still uses up a number. For
            // example, if DPM15 is present but all zero and DPM30 is non-zero, the DPM30 row is
            // written with SrNo 2 and no row carries SrNo 1.
            int xSrNo = 0;
            #region DPM15
            // The Contains check and the row count both guard the fixed row index 0 used by every
            // read in this region. Only the first row of DPM15 is used, and any later rows in that
            // table are ignored.
            if (this.ds.Tables.Contains("DPM15") && this.ds.Tables["DPM15"].Rows.Count > 0)
            {
                DataTable xdt = this.ds.Tables["DPM15"];

                xSrNo++;
                // Set to 1 when either of the two additional-depreciation columns tested below is
                // non-zero, otherwise it stays 0. This 0/1 value, not an amount, fills the DpAdddp
                // column of the insert.
                int xAddlnDeprOnAssets50 = 0;
                double xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdt, 0, "TotalDepreciation", "0"));
                // A non-zero CapGainUs50 replaces TotalDepreciation and is stored negated. For
                // example, CapGainUs50 2500 with TotalDepreciation 900 gives DpDep -2500. The
                // column is read once for the test and again for the value.
                if (Convert.ToDouble(this.GetColValue(xdt, 0, "CapGainUs50", "0")) != 0)
                {
                    xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdt, 0, "CapGainUs50", "0")) * -1;
                }
                // Form numbers below 5, and 5 and above, test different column pairs for this flag
                // and read different columns for xDpAdddp below. The same column name,
                // AddlnDeprOnLessThan180DayAdditions, is tested for the flag in this branch but
                // read as the amount in the other branch.
                if (this.vFormNo < 5)
                {
                    if (Convert.ToDouble(this.GetColValue(xdt, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdt, 0, "AddlnDeprOnLessThan180DayAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }
                else
                {
                    // From form 5 on, the second column tested is AddlnDeprDuringYearAdditions
                    // instead of the less-than-180-day column. Either column being non-zero sets
                    // the flag.
                    if (Convert.ToDouble(this.GetColValue(xdt, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdt, 0, "AddlnDeprDuringYearAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }

                // WDVFirstDay goes to DpOBL and WDVLastDay goes to DPCL. WDVFirstDayOfPrevYr is
                // not written to any column; it is only tested against zero in the year-2018
                // choice below.
                double xDpOBL = Convert.ToDouble(this.GetColValue(xdt, 0, "WDVFirstDay", "0"));
                double xWDVOBPrevYear = Convert.ToDouble(this.GetColValue(xdt, 0, "WDVFirstDayOfPrevYr", "0"));
                double xDpCL = Convert.ToDouble(this.GetColValue(xdt, 0, "WDVLastDay", "0"));
                // Additions held more than 180 days go to DpUpto, those held less than 180 days go
                // to DpAfter, and RealizationTotalPeriod goes to DpSales.
                double xDpUpto = Convert.ToDouble(this.GetColValue(xdt, 0, "AdditionsGrThan180Days", "0"));
                double xDpAfter = Convert.ToDouble(this.GetColValue(xdt, 0, "AdditionsLessThan180Days", "0"));
                double xDpSales = Convert.ToDouble(this.GetColValue(xdt, 0, "RealizationTotalPeriod", "0"));
                double xDpAdddp = 0;
                // The amount comes from AddlnDeprOnAssetLessThan180Days below form 5 and from
                // AddlnDeprOnLessThan180DayAdditions from form 5 on. By position in the insert it
                // lands in the DpBfAdddp column, not in DpAdddp.
                if (this.vFormNo < 5)
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdt, 0, "AddlnDeprOnAssetLessThan180Days", "0"));
                }
                else
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdt, 0, "AddlnDeprOnLessThan180DayAdditions", "0"));
                }
                // Holds SQL text rather than a number. It is "60" only when iayear is 2018 and the
                // previous year's opening value is non-zero. Otherwise it is the bare keyword
                // Null, written unquoted, so DpBlockP receives a database NULL. For iayear 2019 it
                // is Null whatever the figures.
                string BfAdddpBlockP = (this.iayear == 2018 && xWDVOBPrevYear != 0) ? "60" : "Null";
                // The block is inserted only if at least one of these five figures is non-zero.
                // DPCL, the flag and xDpAdddp are not checked, so a block with only a closing
                // value or only additional depreciation adds no row. A negated CapGainUs50 counts
                // as non-zero here.
                if (xTotalDepreciation != 0 || xDpOBL != 0 || xDpUpto != 0 || xDpAfter != 0 || xDpSales != 0)
                {
                    // Values are matched to columns purely by position. The order is ClientId,
                    // fixed MinorId 0, fixed Type 1, SrNo, then the literal description, block
                    // number and group code, followed by the figures in column-list order.
                    // Reordering either list without the other shifts every later value into the
                    // wrong column.
                    this.sCommand = "INSERT INTO TblDepreciation" +
                    "([ClientId], [MinorId], [Type], [SrNo], [DpDescription], [DpBlock], [DpGroupCd], [DpOBL], [DpUpto], [DpAfter], [DpSales], [DpAdddp], [DPCL], [DpDep], [DpBfAdddp], [DpBlockP])";
                    // The figures are concatenated with double.ToString, so 1500.75 appears as the
                    // text 1500.75. Block 15 and the 'plant'/'PLANT' pair are literals in this
                    // string; the DPM40 region below builds its block number from its rate string
                    // instead.
                    this.sCommand += "VALUES " +
                            "('" + xClientId + "', 0, 1, " + xSrNo.ToString() + ", 'plant', 15, 'PLANT'," + xDpOBL.ToString() +
                            "," + xDpUpto.ToString() + "," + xDpAfter.ToString() +
                            "," + xDpSales.ToString() + "," + xAddlnDeprOnAssets50.ToString() +
                            "," + xDpCL.ToString() +
                            "," + xTotalDepreciation.ToString() +
                            "," + xDpAdddp.ToString() + "," + BfAdddpBlockP + ")";
                    // Sends the insert on sqlcon and overwrites retval. Nothing here reads retval
                    // before the next block starts.
                    this.retval = ExecNonQry(this.sCommand, this.sqlcon);
                }
            }
            #endregion
            #region DPM30
            // Same steps as DPM15, but with block 30. SrNo continues from whatever earlier blocks
            // consumed. If DPM15 is absent this row gets SrNo 1, because the counter starts at 0
            // and only tables that are present increment it.
            if (this.ds.Tables.Contains("DPM30") && this.ds.Tables["DPM30"].Rows.Count > 0)
            {
                DataTable xdt = this.ds.Tables["DPM30"];
                xSrNo++;
                int xAddlnDeprOnAssets50 = 0;
                // Read from row 0 only, like DPM15. Any further rows in DPM30 never reach the
                // database.
                double xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdt, 0, "TotalDepreciation", "0"));
                if (Convert.ToDouble(this.GetColValue(xdt, 0, "CapGainUs50", "0")) != 0)
                {
                    // Same override as the other blocks: any non-zero CapGainUs50 replaces the
                    // total depreciation with its negation.
                    xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdt, 0, "CapGainUs50", "0")) * -1;
                }
                // The form-number test is repeated in every block. vFormNo is not assigned
                // anywhere in this method, so every block takes the same branch in one run.
                if (this.vFormNo < 5)
                {
                    if (Convert.ToDouble(this.GetColValue(xdt, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdt, 0, "AddlnDeprOnLessThan180DayAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }
                else
                {
                    if (Convert.ToDouble(this.GetColValue(xdt, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdt, 0, "AddlnDeprDuringYearAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }

                // The same five figures feed both the insert and the emptiness test below. DPCL is
                // read here but takes no part in that test.
                double xDpOBL = Convert.ToDouble(this.GetColValue(xdt, 0, "WDVFirstDay", "0"));
                double xWDVOBPrevYear = Convert.ToDouble(this.GetColValue(xdt, 0, "WDVFirstDayOfPrevYr", "0"));
                double xDpCL = Convert.ToDouble(this.GetColValue(xdt, 0, "WDVLastDay", "0"));
                double xDpUpto = Convert.ToDouble(this.GetColValue(xdt, 0, "AdditionsGrThan180Days", "0"));
                double xDpAfter = Convert.ToDouble(this.GetColValue(xdt, 0, "AdditionsLessThan180Days", "0"));
                double xDpSales = Convert.ToDouble(this.GetColValue(xdt, 0, "RealizationTotalPeriod", "0"));
                double xDpAdddp = 0;
                // Amount column chosen by form number exactly as in DPM15. It ends up in the
                // DpBfAdddp position of the insert.
                if (this.vFormNo < 5)
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdt, 0, "AddlnDeprOnAssetLessThan180Days", "0"));
                }
                else
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdt, 0, "AddlnDeprOnLessThan180DayAdditions", "0"));
                }
                // Same year-2018 choice as above, with xWDVOBPrevYear taken from this block's own
                // row. Each block decides independently, so one block can write "60" while another
                // writes Null.
                string BfAdddpBlockP = (this.iayear == 2018 && xWDVOBPrevYear != 0) ? "60" : "Null";
                // All-zero guard. SrNo has already been incremented by this point, so skipping the
                // insert still leaves a gap in the numbering.
                if (xTotalDepreciation != 0 || xDpOBL != 0 || xDpUpto != 0 || xDpAfter != 0 || xDpSales != 0)
                {
                    // The column list omits brackets on most names but keeps the same order as in
                    // DPM15, so the value positions line up the same way. Here 30 is the DpBlock
                    // literal.
                    this.sCommand = "insert into TblDepreciation(ClientId, MinorId, [Type], SrNo, DpDescription,DpBlock,DpGroupCd, DpOBL, DpUpto,DpAfter, DpSales,DpAdddp, DPCL, DpDep,DpBfAdddp, [DpBlockP]) values ('" +
                    xClientId + "',0,1," + xSrNo.ToString() + ",'plant',30,'PLANT'," + xDpOBL.ToString() + "," + xDpUpto.ToString() + "," + xDpAfter.ToString() + "," + xDpSales.ToString() + "," + xAddlnDeprOnAssets50.ToString() + "," + xDpCL.ToString() + "," + xTotalDepreciation.ToString() + "," + xDpAdddp.ToString() + "," + BfAdddpBlockP + ")";
                    // Overwrites retval with the result of this insert.
                    this.retval = ExecNonQry(this.sCommand, this.sqlcon);
                }
            }
            #endregion
            #region DPM40
            // Unlike the other blocks, this one can add up to two rows, chosen by Rate rather than
            // by position. It adds none at all if the table has no Rate column, even when the
            // table has rows.
            if (this.ds.Tables.Contains("DPM40") && this.ds.Tables["DPM40"].Rows.Count > 0)
            {
                DataTable xdtm40 = this.ds.Tables["DPM40"];

                // DefaultView belongs to the table, so setting RowFilter below changes the view
                // seen by any other user of xdtm40.DefaultView. When the loop ends the view is
                // left filtered on Rate '45'.
                DataView dv = xdtm40.DefaultView;
                if (xdtm40.Columns.Contains("Rate"))
                {
                    // Rates 40 and 45 are handled in that order, so when both exist the 40 row
                    // takes the lower SrNo. Rows with any other rate value are never written.
                    foreach (string temp in new string[] { "40", "45" })
                    {
                        // The filter compares Rate with a quoted literal. When Rate holds strings,
                        // only text exactly equal to 40 or 45 matches, so a stored "40.0" would
                        // not be picked up.
                        dv.RowFilter = string.Format("Rate='{0}'", temp);
                        if (dv.Count > 0)
                        {
                            // dv[0] is the first row the filtered view returns, and IndexOf maps
                            // it back to its position in xdtm40.Rows so GetColValue can read it by
                            // index. Any second row with the same rate is ignored. For example,
                            // with no sort set, rows with Rate 45, 40, 40 give index 1 for rate 40
                            // and index 0 for rate 45.
                            int index = xdtm40.Rows.IndexOf(dv[0].Row);
                            // Incremented only when a row for this rate exists, but still before
                            // the zero check, so a rate row whose figures are all zero still takes
                            // a number.
                            xSrNo++;
                            int xAddlnDeprOnAssets50 = 0;
                            // Same reads as in the single-row blocks, but from the matched row
                            // index instead of row 0. The CapGainUs50 override below follows the
                            // same rule.
                            double xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdtm40, index, "TotalDepreciation", "0"));
                            if (Convert.ToDouble(this.GetColValue(xdtm40, index, "CapGainUs50", "0")) != 0)
                            {
                                xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdtm40, index, "CapGainUs50", "0")) * -1;
                            }
                            // Same form-number split for the flag as elsewhere. The flag is reset
                            // to 0 for each rate because it is declared inside the loop body.
                            if (this.vFormNo < 5)
                            {
                                if (Convert.ToDouble(this.GetColValue(xdtm40, index, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                                    || Convert.ToDouble(this.GetColValue(xdtm40, index, "AddlnDeprOnLessThan180DayAdditions", "0")) != 0)
                                {
                                    xAddlnDeprOnAssets50 = 1;
                                }
                            }
                            else
                            {
                                if (Convert.ToDouble(this.GetColValue(xdtm40, index, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                                    || Convert.ToDouble(this.GetColValue(xdtm40, index, "AddlnDeprDuringYearAdditions", "0")) != 0)
                                {
                                    xAddlnDeprOnAssets50 = 1;
                                }
                            }

                            // All figures for this rate come from the one matched row. Nothing is
                            // summed across rows that share a rate.
                            double xDpOBL = Convert.ToDouble(this.GetColValue(xdtm40, index, "WDVFirstDay", "0"));
                            double xWDVOBPrevYear = Convert.ToDouble(this.GetColValue(xdtm40, index, "WDVFirstDayOfPrevYr", "0"));
                            double xDpCL = Convert.ToDouble(this.GetColValue(xdtm40, index, "WDVLastDay", "0"));
                            double xDpUpto = Convert.ToDouble(this.GetColValue(xdtm40, index, "AdditionsGrThan180Days", "0"));
                            double xDpAfter = Convert.ToDouble(this.GetColValue(xdtm40, index, "AdditionsLessThan180Days", "0"));
                            double xDpSales = Convert.ToDouble(this.GetColValue(xdtm40, index, "RealizationTotalPeriod", "0"));
                            double xDpAdddp = 0;
                            // Amount column chosen by form number, as in every other block.
                            if (this.vFormNo < 5)
                            {
                                xDpAdddp = Convert.ToDouble(this.GetColValue(xdtm40, index, "AddlnDeprOnAssetLessThan180Days", "0"));
                            }
                            else
                            {
                                xDpAdddp = Convert.ToDouble(this.GetColValue(xdtm40, index, "AddlnDeprOnLessThan180DayAdditions", "0"));
                            }
                            // The rate string itself becomes the DpBlock value and is inserted
                            // unquoted, so the row is written with block 40 or 45 as a number.
                            string xdprate = temp;
                            string BfAdddpBlockP = (this.iayear == 2018 && xWDVOBPrevYear != 0) ? "60" : "Null";
                            // Each rate has its own all-zero test. A zero 40 row does not prevent
                            // the 45 row from being written.
                            if (xTotalDepreciation != 0 || xDpOBL != 0 || xDpUpto != 0 || xDpAfter != 0 || xDpSales != 0)
                            {
                                // Same column order as the other blocks. The only differences are
                                // the block number, taken from xdprate, and the row index the
                                // figures came from.
                                this.sCommand = "insert into TblDepreciation(ClientId, MinorId, [Type], SrNo, DpDescription,DpBlock,DpGroupCd, DpOBL, DpUpto,DpAfter, DpSales,DpAdddp, DPCL, DpDep , DpBfAdddp, [DpBlockP]) values ('" +
                                xClientId + "',0,1," + xSrNo.ToString() + ",'plant'," + xdprate + ",'PLANT'," + xDpOBL.ToString() + "," +
                                xDpUpto.ToString() + "," + xDpAfter.ToString() + "," + xDpSales.ToString() + "," + xAddlnDeprOnAssets50.ToString() + "," +
                                xDpCL.ToString() + "," + xTotalDepreciation.ToString() +
                                "," + xDpAdddp.ToString() + "," + BfAdddpBlockP + ")";
                                this.retval = ExecNonQry(this.sCommand, this.sqlcon);
                            }
                        }
                    }
                }
            }
            #endregion
            #region DPM50
            // Single-row block written with block 50 and the 'plant'/'PLANT' pair. Like every
            // block except DPM40, it reads only row 0.
            if (this.ds.Tables.Contains("DPM50") && this.ds.Tables["DPM50"].Rows.Count > 0)
            {
                DataTable xdtm50 = this.ds.Tables["DPM50"];
                xSrNo++;
                int xAddlnDeprOnAssets50 = 0;
                double xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdtm50, 0, "TotalDepreciation", "0"));
                if (Convert.ToDouble(this.GetColValue(xdtm50, 0, "CapGainUs50", "0")) != 0)
                {
                    // For example, TotalDepreciation 12000 with CapGainUs50 0 leaves DpDep at
                    // 12000. CapGainUs50 -300 gives DpDep 300, because any non-zero value,
                    // negative ones included, is negated.
                    xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdtm50, 0, "CapGainUs50", "0")) * -1;
                }
                if (this.vFormNo < 5)
                {
                    if (Convert.ToDouble(this.GetColValue(xdtm50, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdtm50, 0, "AddlnDeprOnLessThan180DayAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }
                else
                {
                    if (Convert.ToDouble(this.GetColValue(xdtm50, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdtm50, 0, "AddlnDeprDuringYearAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }

                double xDpOBL = Convert.ToDouble(this.GetColValue(xdtm50, 0, "WDVFirstDay", "0"));
                double xWDVOBPrevYear = Convert.ToDouble(this.GetColValue(xdtm50, 0, "WDVFirstDayOfPrevYr", "0"));
                double xDpCL = Convert.ToDouble(this.GetColValue(xdtm50, 0, "WDVLastDay", "0"));
                double xDpUpto = Convert.ToDouble(this.GetColValue(xdtm50, 0, "AdditionsGrThan180Days", "0"));
                double xDpAfter = Convert.ToDouble(this.GetColValue(xdtm50, 0, "AdditionsLessThan180Days", "0"));
                double xDpSales = Convert.ToDouble(this.GetColValue(xdtm50, 0, "RealizationTotalPeriod", "0"));
                double xDpAdddp = 0;
                // The amount read here goes into the DpBfAdddp position, while the 0/1 flag
                // computed above goes into DpAdddp.
                if (this.vFormNo < 5)
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdtm50, 0, "AddlnDeprOnAssetLessThan180Days", "0"));
                }
                else
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdtm50, 0, "AddlnDeprOnLessThan180DayAdditions", "0"));
                }
                // For iayear 2018 with WDVFirstDayOfPrevYr 0, this still yields Null. Only both
                // conditions together produce "60".
                string BfAdddpBlockP = (this.iayear == 2018 && xWDVOBPrevYear != 0) ? "60" : "Null";
                // For example, if OBL, both additions, sales and total are 0 but WDVLastDay is
                // 5000, no row is written and SrNo has still moved on.
                if (xTotalDepreciation != 0 || xDpOBL != 0 || xDpUpto != 0 || xDpAfter != 0 || xDpSales != 0)
                {
                    this.sCommand = "insert into TblDepreciation(ClientId, MinorId, [Type], SrNo, DpDescription,DpBlock,DpGroupCd, DpOBL, DpUpto,DpAfter, DpSales,DpAdddp, DPCL, DpDep, DpBfAdddp, [DpBlockP]) values ('" +
                    xClientId + "',0,1," + xSrNo.ToString() + ",'plant',50,'PLANT'," + xDpOBL.ToString() + "," + xDpUpto.ToString() + "," + xDpAfter.ToString() + "," +
                    xDpSales.ToString() + "," + xAddlnDeprOnAssets50.ToString() + "," + xDpCL.ToString() +
                    "," + xTotalDepreciation.ToString() + "," + xDpAdddp.ToString() + "," + BfAdddpBlockP + ")";
                    // Overwrites retval with the result of this insert.
                    this.retval = ExecNonQry(this.sCommand, this.sqlcon);
                }
            }
            #endregion
            #region DPM60
            // Block 60 uses the same 'plant' description and 'PLANT' group as the other plant
            // rates, so plant rows are told apart only by DpBlock.
            if (this.ds.Tables.Contains("DPM60") && this.ds.Tables["DPM60"].Rows.Count > 0)
            {
                DataTable xdtm60 = this.ds.Tables["DPM60"];
                xSrNo++;
                int xAddlnDeprOnAssets50 = 0;
                double xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdtm60, 0, "TotalDepreciation", "0"));
                if (Convert.ToDouble(this.GetColValue(xdtm60, 0, "CapGainUs50", "0")) != 0)
                {
                    xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdtm60, 0, "CapGainUs50", "0")) * -1;
                }
                // Same flag rule as above, applied to row 0 of DPM60.
                if (this.vFormNo < 5)
                {
                    if (Convert.ToDouble(this.GetColValue(xdtm60, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdtm60, 0, "AddlnDeprOnLessThan180DayAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }
                else
                {
                    if (Convert.ToDouble(this.GetColValue(xdtm60, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdtm60, 0, "AddlnDeprDuringYearAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }

                double xDpOBL = Convert.ToDouble(this.GetColValue(xdtm60, 0, "WDVFirstDay", "0"));
                double xWDVOBPrevYear = Convert.ToDouble(this.GetColValue(xdtm60, 0, "WDVFirstDayOfPrevYr", "0"));
                double xDpCL = Convert.ToDouble(this.GetColValue(xdtm60, 0, "WDVLastDay", "0"));
                double xDpUpto = Convert.ToDouble(this.GetColValue(xdtm60, 0, "AdditionsGrThan180Days", "0"));
                double xDpAfter = Convert.ToDouble(this.GetColValue(xdtm60, 0, "AdditionsLessThan180Days", "0"));
                double xDpSales = Convert.ToDouble(this.GetColValue(xdtm60, 0, "RealizationTotalPeriod", "0"));
                double xDpAdddp = 0;
                if (this.vFormNo < 5)
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdtm60, 0, "AddlnDeprOnAssetLessThan180Days", "0"));
                }
                else
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdtm60, 0, "AddlnDeprOnLessThan180DayAdditions", "0"));
                }
                // The year-2018 test uses this block's own previous-year opening value.
                string BfAdddpBlockP = (this.iayear == 2018 && xWDVOBPrevYear != 0) ? "60" : "Null";
                if (xTotalDepreciation != 0 || xDpOBL != 0 || xDpUpto != 0 || xDpAfter != 0 || xDpSales != 0)
                {
                    // Inserted with block literal 60. The value order matches the column list
                    // exactly as in DPM15.
                    this.sCommand = "insert into TblDepreciation(ClientId, MinorId, [Type], SrNo, DpDescription,DpBlock,DpGroupCd, DpOBL, DpUpto,DpAfter, DpSales,DpAdddp, DPCL, DpDep, DpBfAdddp, [DpBlockP]) values ('" +
                                xClientId + "',0,1," + xSrNo.ToString() + ",'plant',60,'PLANT'," + xDpOBL.ToString() + "," + xDpUpto.ToString() +
                                "," + xDpAfter.ToString() + "," + xDpSales.ToString() + "," + xAddlnDeprOnAssets50.ToString() + "," +
                                xDpCL.ToString() + "," + xTotalDepreciation.ToString() + "," + xDpAdddp.ToString() + "," + BfAdddpBlockP + ")";
                    this.retval = ExecNonQry(this.sCommand, this.sqlcon);
                }
            }
            #endregion
            #region DPM80
            // Block 80, still in the plant group. The order of the regions fixes the SrNo order,
            // so moving a region changes which SrNo each block receives.
            if (this.ds.Tables.Contains("DPM80") && this.ds.Tables["DPM80"].Rows.Count > 0)
            {
                DataTable xdtm80 = this.ds.Tables["DPM80"];
                xSrNo++;
                int xAddlnDeprOnAssets50 = 0;
                double xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdtm80, 0, "TotalDepreciation", "0"));
                if (Convert.ToDouble(this.GetColValue(xdtm80, 0, "CapGainUs50", "0")) != 0)
                {
                    xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdtm80, 0, "CapGainUs50", "0")) * -1;
                }
                if (this.vFormNo < 5)
                {
                    if (Convert.ToDouble(this.GetColValue(xdtm80, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdtm80, 0, "AddlnDeprOnLessThan180DayAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }
                else
                {
                    if (Convert.ToDouble(this.GetColValue(xdtm80, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdtm80, 0, "AddlnDeprDuringYearAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }

                double xDpOBL = Convert.ToDouble(this.GetColValue(xdtm80, 0, "WDVFirstDay", "0"));
                double xWDVOBPrevYear = Convert.ToDouble(this.GetColValue(xdtm80, 0, "WDVFirstDayOfPrevYr", "0"));
                double xDpCL = Convert.ToDouble(this.GetColValue(xdtm80, 0, "WDVLastDay", "0"));
                double xDpUpto = Convert.ToDouble(this.GetColValue(xdtm80, 0, "AdditionsGrThan180Days", "0"));
                double xDpAfter = Convert.ToDouble(this.GetColValue(xdtm80, 0, "AdditionsLessThan180Days", "0"));
                // The realisation figure feeds DpSales and is one of the five values tested before
                // insert.
                double xDpSales = Convert.ToDouble(this.GetColValue(xdtm80, 0, "RealizationTotalPeriod", "0"));
                double xDpAdddp = 0;
                if (this.vFormNo < 5)
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdtm80, 0, "AddlnDeprOnAssetLessThan180Days", "0"));
                }
                else
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdtm80, 0, "AddlnDeprOnLessThan180DayAdditions", "0"));
                }
                string BfAdddpBlockP = (this.iayear == 2018 && xWDVOBPrevYear != 0) ? "60" : "Null";
                // If none of the five figures is non-zero, DPM80 adds nothing, even though its
                // SrNo was consumed.
                if (xTotalDepreciation != 0 || xDpOBL != 0 || xDpUpto != 0 || xDpAfter != 0 || xDpSales != 0)
                {
                    this.sCommand = "insert into TblDepreciation(ClientId, MinorId, [Type], SrNo, DpDescription,DpBlock,DpGroupCd, DpOBL, DpUpto,DpAfter, DpSales,DpAdddp, DPCL, DpDep, DpBfAdddp, [DpBlockP]) values ('" +
                    xClientId + "',0,1," + xSrNo.ToString() + ",'plant',80,'PLANT'," + xDpOBL.ToString() + "," + xDpUpto.ToString() + "," +
                        xDpAfter.ToString() + "," + xDpSales.ToString() + "," + xAddlnDeprOnAssets50.ToString() + "," + xDpCL.ToString() + "," +
                        xTotalDepreciation.ToString() + "," + xDpAdddp.ToString() + "," + BfAdddpBlockP + ")";
                    // Overwrites retval with the result of this insert.
                    this.retval = ExecNonQry(this.sCommand, this.sqlcon);
                }
            }
            #endregion
            #region DPM100
            // Last plant block, block 100. With every plant table present and non-zero, and DPM40
            // holding both rates, the plant rows take SrNo 1 to 8 in the order 15, 30, 40, 45, 50,
            // 60, 80, 100.
            if (this.ds.Tables.Contains("DPM100") && this.ds.Tables["DPM100"].Rows.Count > 0)
            {
                DataTable xdtm100 = this.ds.Tables["DPM100"];
                xSrNo++;
                int xAddlnDeprOnAssets50 = 0;
                double xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdtm100, 0, "TotalDepreciation", "0"));
                if (Convert.ToDouble(this.GetColValue(xdtm100, 0, "CapGainUs50", "0")) != 0)
                {
                    xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdtm100, 0, "CapGainUs50", "0")) * -1;
                }
                if (this.vFormNo < 5)
                {
                    if (Convert.ToDouble(this.GetColValue(xdtm100, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdtm100, 0, "AddlnDeprOnLessThan180DayAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }
                else
                {
                    if (Convert.ToDouble(this.GetColValue(xdtm100, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdtm100, 0, "AddlnDeprDuringYearAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }

                double xDpOBL = Convert.ToDouble(this.GetColValue(xdtm100, 0, "WDVFirstDay", "0"));
                double xWDVOBPrevYear = Convert.ToDouble(this.GetColValue(xdtm100, 0, "WDVFirstDayOfPrevYr", "0"));
                double xDpCL = Convert.ToDouble(this.GetColValue(xdtm100, 0, "WDVLastDay", "0"));
                double xDpUpto = Convert.ToDouble(this.GetColValue(xdtm100, 0, "AdditionsGrThan180Days", "0"));
                double xDpAfter = Convert.ToDouble(this.GetColValue(xdtm100, 0, "AdditionsLessThan180Days", "0"));
                double xDpSales = Convert.ToDouble(this.GetColValue(xdtm100, 0, "RealizationTotalPeriod", "0"));
                double xDpAdddp = 0;
                // Same form-number choice of the amount column as in all the plant blocks.
                if (this.vFormNo < 5)
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdtm100, 0, "AddlnDeprOnAssetLessThan180Days", "0"));
                }
                else
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdtm100, 0, "AddlnDeprOnLessThan180DayAdditions", "0"));
                }

                // Year-2018 choice again, based only on this block's previous-year opening value.
                string BfAdddpBlockP = (this.iayear == 2018 && xWDVOBPrevYear != 0) ? "60" : "Null";
                if (xTotalDepreciation != 0 || xDpOBL != 0 || xDpUpto != 0 || xDpAfter != 0 || xDpSales != 0)
                {
                    // Block literal 100, with the same description and group as the other plant
                    // rows.
                    this.sCommand = "insert into TblDepreciation(ClientId, MinorId, [Type], SrNo, DpDescription,DpBlock,DpGroupCd, DpOBL, DpUpto,DpAfter, DpSales,DpAdddp, DPCL, DpDep, DpBfAdddp, [DpBlockP]) values ('" +
                    xClientId + "',0,1," + xSrNo.ToString() + ",'plant',100,'PLANT'," + xDpOBL.ToString() + "," + xDpUpto.ToString() +
                        "," + xDpAfter.ToString() + "," + xDpSales.ToString() + "," + xAddlnDeprOnAssets50.ToString() +
                        "," + xDpCL.ToString() + "," + xTotalDepreciation.ToString() +
                        "," + xDpAdddp.ToString() + "," + BfAdddpBlockP + ")";
                    this.retval = ExecNonQry(this.sCommand, this.sqlcon);
                }
            }
            #endregion
            #region DOABuild5
            // The building blocks switch the description to 'Building' and the group to 'BUILD'.
            // Their figures are read, tested and ordered exactly as for plant. This is block 5;
            // blocks 10 and 100 follow.
            if (this.ds.Tables.Contains("DOABuild5") && this.ds.Tables["DOABuild5"].Rows.Count > 0)
            {
                DataTable xdtb5 = this.ds.Tables["DOABuild5"];
                xSrNo++;
                int xAddlnDeprOnAssets50 = 0;
                // Same reads from row 0, with the same CapGainUs50 override below.
                double xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdtb5, 0, "TotalDepreciation", "0"));
                if (Convert.ToDouble(this.GetColValue(xdtb5, 0, "CapGainUs50", "0")) != 0)
                {
                    xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdtb5, 0, "CapGainUs50", "0")) * -1;
                }
                if (this.vFormNo < 5)
                {
                    if (Convert.ToDouble(this.GetColValue(xdtb5, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdtb5, 0, "AddlnDeprOnLessThan180DayAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }
                else
                {
                    if (Convert.ToDouble(this.GetColValue(xdtb5, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdtb5, 0, "AddlnDeprDuringYearAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }

                // Opening, closing, additions and sales columns carry the same names as in the
                // plant tables, so the same mapping onto DpOBL, DPCL, DpUpto, DpAfter and DpSales
                // applies.
                double xDpOBL = Convert.ToDouble(this.GetColValue(xdtb5, 0, "WDVFirstDay", "0"));
                double xWDVOBPrevYear = Convert.ToDouble(this.GetColValue(xdtb5, 0, "WDVFirstDayOfPrevYr", "0"));
                double xDpCL = Convert.ToDouble(this.GetColValue(xdtb5, 0, "WDVLastDay", "0"));
                double xDpUpto = Convert.ToDouble(this.GetColValue(xdtb5, 0, "AdditionsGrThan180Days", "0"));
                double xDpAfter = Convert.ToDouble(this.GetColValue(xdtb5, 0, "AdditionsLessThan180Days", "0"));
                double xDpSales = Convert.ToDouble(this.GetColValue(xdtb5, 0, "RealizationTotalPeriod", "0"));
                double xDpAdddp = 0;
                if (this.vFormNo < 5)
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdtb5, 0, "AddlnDeprOnAssetLessThan180Days", "0"));
                }
                else
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdtb5, 0, "AddlnDeprOnLessThan180DayAdditions", "0"));
                }
                // The year-2018 choice is unchanged for buildings.
                string BfAdddpBlockP = (this.iayear == 2018 && xWDVOBPrevYear != 0) ? "60" : "Null";
                if (xTotalDepreciation != 0 || xDpOBL != 0 || xDpUpto != 0 || xDpAfter != 0 || xDpSales != 0)
                {
                    // 'Building' and 'BUILD' fill the DpDescription and DpGroupCd positions, with
                    // 5 as DpBlock.
                    this.sCommand = "insert into TblDepreciation(ClientId, MinorId, [Type], SrNo, DpDescription,DpBlock,DpGroupCd, DpOBL, DpUpto,DpAfter, DpSales,DpAdddp, DPCL, DpDep, DpBfAdddp, [DpBlockP]) values ('" +
                    xClientId + "',0,1," + xSrNo.ToString() + ",'Building',5,'BUILD'," + xDpOBL.ToString() + "," + xDpUpto.ToString() + "," +
                                            xDpAfter.ToString() + "," + xDpSales.ToString() + "," + xAddlnDeprOnAssets50.ToString() + "," + xDpCL.ToString() + "," +
                                            xTotalDepreciation.ToString() + "," + xDpAdddp.ToString()+ "," + BfAdddpBlockP + ")";
                    this.retval = ExecNonQry(this.sCommand, this.sqlcon);
                }
            }
            #endregion
            #region DOABuild10
            // Building block 10. Its SrNo follows DOABuild5, or follows the last plant block if
            // DOABuild5 is absent.
            if (this.ds.Tables.Contains("DOABuild10") && this.ds.Tables["DOABuild10"].Rows.Count > 0)
            {
                DataTable xdtb10 = this.ds.Tables["DOABuild10"];
                xSrNo++;
                int xAddlnDeprOnAssets50 = 0;
                double xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdtb10, 0, "TotalDepreciation", "0"));
                if (Convert.ToDouble(this.GetColValue(xdtb10, 0, "CapGainUs50", "0")) != 0)
                {
                    xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdtb10, 0, "CapGainUs50", "0")) * -1;
                }
                if (this.vFormNo < 5)
                {
                    if (Convert.ToDouble(this.GetColValue(xdtb10, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdtb10, 0, "AddlnDeprOnLessThan180DayAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }
                else
                {
                    if (Convert.ToDouble(this.GetColValue(xdtb10, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdtb10, 0, "AddlnDeprDuringYearAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }

                double xDpOBL = Convert.ToDouble(this.GetColValue(xdtb10, 0, "WDVFirstDay", "0"));
                double xWDVOBPrevYear = Convert.ToDouble(this.GetColValue(xdtb10, 0, "WDVFirstDayOfPrevYr", "0"));
                double xDpCL = Convert.ToDouble(this.GetColValue(xdtb10, 0, "WDVLastDay", "0"));
                double xDpUpto = Convert.ToDouble(this.GetColValue(xdtb10, 0, "AdditionsGrThan180Days", "0"));
                double xDpAfter = Convert.ToDouble(this.GetColValue(xdtb10, 0, "AdditionsLessThan180Days", "0"));
                double xDpSales = Convert.ToDouble(this.GetColValue(xdtb10, 0, "RealizationTotalPeriod", "0"));
                double xDpAdddp = 0;
                if (this.vFormNo < 5)
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdtb10, 0, "AddlnDeprOnAssetLessThan180Days", "0"));
                }
                else
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdtb10, 0, "AddlnDeprOnLessThan180DayAdditions", "0"));
                }

                // Same year-2018 choice, based on this table's own previous-year value.
                string BfAdddpBlockP = (this.iayear == 2018 && xWDVOBPrevYear != 0) ? "60" : "Null";
                if (xTotalDepreciation != 0 || xDpOBL != 0 || xDpUpto != 0 || xDpAfter != 0 || xDpSales != 0)
                {
                    // Block literal 10 with the 'Building'/'BUILD' pair.
                    this.sCommand = "insert into TblDepreciation(ClientId, MinorId, [Type], SrNo, DpDescription,DpBlock,DpGroupCd, DpOBL, DpUpto,DpAfter, DpSales,DpAdddp, DPCL, DpDep , DpBfAdddp, [DpBlockP]) values ('" +
                    xClientId + "',0,1," + xSrNo.ToString() + ",'Building',10,'BUILD'," + xDpOBL.ToString() + "," + xDpUpto.ToString() +
                                            "," + xDpAfter.ToString() + "," + xDpSales.ToString() + "," + xAddlnDeprOnAssets50.ToString() +
                                            "," + xDpCL.ToString() + "," + xTotalDepreciation.ToString() +
                                            "," + xDpAdddp.ToString() + "," + BfAdddpBlockP + ")";
                    this.retval = ExecNonQry(this.sCommand, this.sqlcon);
                }
            }
            #endregion
            #region DOABuild100
            // Building block 100. This DpBlock value is also used by DPM100, so those two rows
            // differ only in description and group code.
            if (this.ds.Tables.Contains("DOABuild100") && this.ds.Tables["DOABuild100"].Rows.Count > 0)
            {
                DataTable xdtb100 = this.ds.Tables["DOABuild100"];
                xSrNo++;
                int xAddlnDeprOnAssets50 = 0;
                double xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdtb100, 0, "TotalDepreciation", "0"));
                if (Convert.ToDouble(this.GetColValue(xdtb100, 0, "CapGainUs50", "0")) != 0)
                {
                    xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdtb100, 0, "CapGainUs50", "0")) * -1;
                }
                if (this.vFormNo < 5)
                {
                    if (Convert.ToDouble(this.GetColValue(xdtb100, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdtb100, 0, "AddlnDeprOnLessThan180DayAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }
                else
                {
                    if (Convert.ToDouble(this.GetColValue(xdtb100, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdtb100, 0, "AddlnDeprDuringYearAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }

                double xDpOBL = Convert.ToDouble(this.GetColValue(xdtb100, 0, "WDVFirstDay", "0"));
                double xWDVOBPrevYear = Convert.ToDouble(this.GetColValue(xdtb100, 0, "WDVFirstDayOfPrevYr", "0"));
                double xDpCL = Convert.ToDouble(this.GetColValue(xdtb100, 0, "WDVLastDay", "0"));
                double xDpUpto = Convert.ToDouble(this.GetColValue(xdtb100, 0, "AdditionsGrThan180Days", "0"));
                double xDpAfter = Convert.ToDouble(this.GetColValue(xdtb100, 0, "AdditionsLessThan180Days", "0"));
                double xDpSales = Convert.ToDouble(this.GetColValue(xdtb100, 0, "RealizationTotalPeriod", "0"));
                double xDpAdddp = 0;
                if (this.vFormNo < 5)
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdtb100, 0, "AddlnDeprOnAssetLessThan180Days", "0"));
                }
                else
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdtb100, 0, "AddlnDeprOnLessThan180DayAdditions", "0"));
                }
                // Same year-2018 choice as every other block.
                string BfAdddpBlockP = (this.iayear == 2018 && xWDVOBPrevYear != 0) ? "60" : "Null";
                if (xTotalDepreciation != 0 || xDpOBL != 0 || xDpUpto != 0 || xDpAfter != 0 || xDpSales != 0)
                {
                    // Block literal 100 with the 'Building'/'BUILD' pair.
                    this.sCommand = "insert into TblDepreciation(ClientId, MinorId, [Type], SrNo, DpDescription,DpBlock,DpGroupCd, DpOBL, DpUpto,DpAfter, DpSales,DpAdddp, DPCL, DpDep , DpBfAdddp, [DpBlockP]) values ('" +
                    xClientId + "',0,1," + xSrNo.ToString() + ",'Building',100,'BUILD'," + xDpOBL.ToString() + "," + xDpUpto.ToString() +
                        "," + xDpAfter.ToString() + "," + xDpSales.ToString() + "," + xAddlnDeprOnAssets50.ToString() +
                        "," + xDpCL.ToString() + "," + xTotalDepreciation.ToString() + "," + xDpAdddp.ToString() + "," + BfAdddpBlockP + ")";
                    this.retval = ExecNonQry(this.sCommand, this.sqlcon);
                }
            }
            #endregion
            #region DOAFurni10
            // Furniture uses the description 'Furniture and Fitting', group 'FURNI' and block 10.
            // DOABuild10 has the same block number, so DpGroupCd is what tells the two apart.
            if (this.ds.Tables.Contains("DOAFurni10") && this.ds.Tables["DOAFurni10"].Rows.Count > 0)
            {
                DataTable xdtf10 = this.ds.Tables["DOAFurni10"];
                xSrNo++;
                int xAddlnDeprOnAssets50 = 0;
                double xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdtf10, 0, "TotalDepreciation", "0"));
                if (Convert.ToDouble(this.GetColValue(xdtf10, 0, "CapGainUs50", "0")) != 0)
                {
                    xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdtf10, 0, "CapGainUs50", "0")) * -1;
                }
                if (this.vFormNo < 5)
                {
                    if (Convert.ToDouble(this.GetColValue(xdtf10, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdtf10, 0, "AddlnDeprOnLessThan180DayAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }
                else
                {
                    if (Convert.ToDouble(this.GetColValue(xdtf10, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdtf10, 0, "AddlnDeprDuringYearAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }

                double xDpOBL = Convert.ToDouble(this.GetColValue(xdtf10, 0, "WDVFirstDay", "0"));
                double xWDVOBPrevYear = Convert.ToDouble(this.GetColValue(xdtf10, 0, "WDVFirstDayOfPrevYr", "0"));
                double xDpCL = Convert.ToDouble(this.GetColValue(xdtf10, 0, "WDVLastDay", "0"));
                double xDpUpto = Convert.ToDouble(this.GetColValue(xdtf10, 0, "AdditionsGrThan180Days", "0"));
                double xDpAfter = Convert.ToDouble(this.GetColValue(xdtf10, 0, "AdditionsLessThan180Days", "0"));
                double xDpSales = Convert.ToDouble(this.GetColValue(xdtf10, 0, "RealizationTotalPeriod", "0"));
                double xDpAdddp = 0;
                if (this.vFormNo < 5)
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdtf10, 0, "AddlnDeprOnAssetLessThan180Days", "0"));
                }
                else
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdtf10, 0, "AddlnDeprOnLessThan180DayAdditions", "0"));
                }

                // Same year-2018 choice, based on this table's previous-year opening value.
                string BfAdddpBlockP = (this.iayear == 2018 && xWDVOBPrevYear != 0) ? "60" : "Null";
                if (xTotalDepreciation != 0 || xDpOBL != 0 || xDpUpto != 0 || xDpAfter != 0 || xDpSales != 0)
                {
                    // The multi-word description is a plain quoted literal and contains no quote
                    // characters, so it needs no escaping.
                    this.sCommand = "insert into TblDepreciation(ClientId, MinorId, [Type], SrNo, DpDescription,DpBlock,DpGroupCd, DpOBL, DpUpto,DpAfter, DpSales,DpAdddp, DPCL, DpDep , DpBfAdddp, [DpBlockP]) values ('" +
                    xClientId + "',0,1," + xSrNo.ToString() + ",'Furniture and Fitting',10,'FURNI'," + xDpOBL.ToString() + "," + xDpUpto.ToString() +
                        "," + xDpAfter.ToString() + "," + xDpSales.ToString() + "," + xAddlnDeprOnAssets50.ToString() + "," + xDpCL.ToString() + "," + xTotalDepreciation.ToString() +
                        "," + xDpAdddp.ToString() + "," + BfAdddpBlockP + ")";
                    this.retval = ExecNonQry(this.sCommand, this.sqlcon);
                }
            }
            #endregion
            #region DOAasset25
            // Intangible assets are written with description 'Intangible Assets', group 'INTEN'
            // and block 25. The figures are read and tested as in the other blocks.
            if (this.ds.Tables.Contains("DOAasset25") && this.ds.Tables["DOAasset25"].Rows.Count > 0)
            {
                DataTable xdta25 = this.ds.Tables["DOAasset25"];
                xSrNo++;
                int xAddlnDeprOnAssets50 = 0;
                double xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdta25, 0, "TotalDepreciation", "0"));
                if (Convert.ToDouble(this.GetColValue(xdta25, 0, "CapGainUs50", "0")) != 0)
                {
                    xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdta25, 0, "CapGainUs50", "0")) * -1;
                }
                if (this.vFormNo < 5)
                {
                    if (Convert.ToDouble(this.GetColValue(xdta25, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdta25, 0, "AddlnDeprOnLessThan180DayAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }
                else
                {
                    if (Convert.ToDouble(this.GetColValue(xdta25, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdta25, 0, "AddlnDeprDuringYearAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }

                double xDpOBL = Convert.ToDouble(this.GetColValue(xdta25, 0, "WDVFirstDay", "0"));
                double xWDVOBPrevYear = Convert.ToDouble(this.GetColValue(xdta25, 0, "WDVFirstDayOfPrevYr", "0"));
                double xDpCL = Convert.ToDouble(this.GetColValue(xdta25, 0, "WDVLastDay", "0"));
                double xDpUpto = Convert.ToDouble(this.GetColValue(xdta25, 0, "AdditionsGrThan180Days", "0"));
                double xDpAfter = Convert.ToDouble(this.GetColValue(xdta25, 0, "AdditionsLessThan180Days", "0"));
                double xDpSales = Convert.ToDouble(this.GetColValue(xdta25, 0, "RealizationTotalPeriod", "0"));
                double xDpAdddp = 0;
                if (this.vFormNo < 5)
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdta25, 0, "AddlnDeprOnAssetLessThan180Days", "0"));
                }
                else
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdta25, 0, "AddlnDeprOnLessThan180DayAdditions", "0"));
                }

                // Same year-2018 choice, applied to row 0 of DOAasset25.
                string BfAdddpBlockP = (this.iayear == 2018 && xWDVOBPrevYear != 0) ? "60" : "Null";
                if (xTotalDepreciation != 0 || xDpOBL != 0 || xDpUpto != 0 || xDpAfter != 0 || xDpSales != 0)
                {
                    // Block literal 25 with the 'Intangible Assets'/'INTEN' pair.
                    this.sCommand = "insert into TblDepreciation(ClientId, MinorId, [Type], SrNo, DpDescription,DpBlock,DpGroupCd, DpOBL, DpUpto,DpAfter, DpSales,DpAdddp, DPCL, DpDep , DpBfAdddp, [DpBlockP]) values ('" +
                    xClientId + "',0,1," + xSrNo.ToString() + ",'Intangible Assets',25,'INTEN'," + xDpOBL.ToString() + "," + xDpUpto.ToString() +
                        "," + xDpAfter.ToString() + "," + xDpSales.ToString() + "," + xAddlnDeprOnAssets50.ToString() +
                        "," + xDpCL.ToString() + "," + xTotalDepreciation.ToString() + "," + xDpAdddp.ToString() + "," + BfAdddpBlockP + ")";
                    this.retval = ExecNonQry(this.sCommand, this.sqlcon);
                }
            }
            #endregion
            #region DOAShip20
            // Last block, so its SrNo is the highest of the run. With all thirteen tables present,
            // DPM40 holding both rates and nothing skipped, this row gets SrNo 14.
            if (this.ds.Tables.Contains("DOAShip20") && this.ds.Tables["DOAShip20"].Rows.Count > 0)
            {
                DataTable xdts20 = this.ds.Tables["DOAShip20"];
                xSrNo++;
                int xAddlnDeprOnAssets50 = 0;
                double xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdts20, 0, "TotalDepreciation", "0"));
                if (Convert.ToDouble(this.GetColValue(xdts20, 0, "CapGainUs50", "0")) != 0)
                {
                    xTotalDepreciation = Convert.ToDouble(this.GetColValue(xdts20, 0, "CapGainUs50", "0")) * -1;
                }
                if (this.vFormNo < 5)
                {
                    if (Convert.ToDouble(this.GetColValue(xdts20, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdts20, 0, "AddlnDeprOnLessThan180DayAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }
                else
                {
                    if (Convert.ToDouble(this.GetColValue(xdts20, 0, "AddlnDeprOnGT180DayAdditions", "0")) != 0
                        || Convert.ToDouble(this.GetColValue(xdts20, 0, "AddlnDeprDuringYearAdditions", "0")) != 0)
                    {
                        xAddlnDeprOnAssets50 = 1;
                    }
                }

                double xDpOBL = Convert.ToDouble(this.GetColValue(xdts20, 0, "WDVFirstDay", "0"));
                double xWDVOBPrevYear = Convert.ToDouble(this.GetColValue(xdts20, 0, "WDVFirstDayOfPrevYr", "0"));
                double xDpCL = Convert.ToDouble(this.GetColValue(xdts20, 0, "WDVLastDay", "0"));
                double xDpUpto = Convert.ToDouble(this.GetColValue(xdts20, 0, "AdditionsGrThan180Days", "0"));
                double xDpAfter = Convert.ToDouble(this.GetColValue(xdts20, 0, "AdditionsLessThan180Days", "0"));
                double xDpSales = Convert.ToDouble(this.GetColValue(xdts20, 0, "RealizationTotalPeriod", "0"));
                double xDpAdddp = 0;
                if (this.vFormNo < 5)
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdts20, 0, "AddlnDeprOnAssetLessThan180Days", "0"));
                }
                else
                {
                    xDpAdddp = Convert.ToDouble(this.GetColValue(xdts20, 0, "AddlnDeprOnLessThan180DayAdditions", "0"));
                }

                // Same year-2018 choice as in the other blocks.
                string BfAdddpBlockP = (this.iayear == 2018 && xWDVOBPrevYear != 0) ? "60" : "Null";
                if (xTotalDepreciation != 0 || xDpOBL != 0 || xDpUpto != 0 || xDpAfter != 0 || xDpSales != 0)
                {
                    // Block literal 20 with the 'Ships'/'SHIP' pair, in the same value order as
                    // the other inserts.
                    this.sCommand = "insert into TblDepreciation(ClientId, MinorId, [Type], SrNo, DpDescription,DpBlock,DpGroupCd, DpOBL, DpUpto,DpAfter, DpSales,DpAdddp, DPCL, DpDep , DpBfAdddp, [DpBlockP]) values ('" +
                    xClientId + "',0,1," + xSrNo.ToString() + ",'Ships',20,'SHIP'," + xDpOBL.ToString() + "," + xDpUpto.ToString() + "," + xDpAfter.ToString() +
                        "," + xDpSales.ToString() + "," + xAddlnDeprOnAssets50.ToString() + "," + xDpCL.ToString() +
                        "," + xTotalDepreciation.ToString() + "," + xDpAdddp.ToString() + "," + BfAdddpBlockP + ")";
                    // After this insert, retval holds the result of this last statement for the
                    // caller to read.
                    this.retval = ExecNonQry(this.sCommand, this.sqlcon);
                }
            }
            #endregion
        }
    }       
}
