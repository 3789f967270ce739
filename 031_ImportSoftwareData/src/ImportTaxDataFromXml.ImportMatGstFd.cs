/*
 * Copies tax-return figures from a loaded DataSet into SQL Server tables for one client, covering
 * the MAT computation and MAT credit history, GST data, and the FD table's four amounts. Each
 * method reads named tables from the shared ds, builds a command in the shared sCommand string and
 * runs it through ExecNonQry on sqlcon, with the client id always bound as @ClientId from
 * sclientid. The assessment year in iayear decides which columns and tables are written. Amounts
 * placed directly into SQL text pass through ToSqlNumber, which turns anything unparsable into 0.
 */
using System;
using System.Linq;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MySql.Data.MySqlClient;
using System.Net.NetworkInformation;
using System.Web;
using NativeExcel;
using ICSharpCode.SharpZipLib.Zip;
using System.Xml.Serialization;
using XmlToDataSet;
using System.Globalization;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// Writes the MAT header and detail rows from the "MAT" table, then spreads the "MATC"
        /// credit rows into year-relative columns of TblDU and tbl_tax_MatGross; the two blocks are
        /// independent and each runs only when its table exists and has rows.
        /// </summary>
        private void ImportMat()
        {
            // Only the first row of "MAT" is read; any further rows are ignored.
            if (ds.Tables.Contains("MAT") && ds.Tables["MAT"].Rows.Count > 0)
            {

                DataTable dt = ds.Tables["MAT"];

                // The header row is inserted first so the UPDATE below, which filters only on
                // clientid, has a Tblmt row to change.
                sCommand = "insert into Tblmt(clientid,MTpar10) values(@ClientId,'Profit as per part II and III of Schedule VI')";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));

                // GetColValue is given "0" as the default, and the ?? "" guards a null result, so
                // the ToLower calls below never run on null.
                string sI_Year_Ind_Sch_VI = GetColValue(dt, 0, "ISPL", "0") ?? "";
                string sI_Profit_Loss_AGM = GetColValue(dt, 0, "ISAGM", "0") ?? "";

                int iIsApprovedInAoG = 0;
                int iApprovedInAgm = 0;

                // The test ignores case, so "Yes", "TRUE" and "yes" all give 1; "0", "No", "false"
                // or a missing column give 0.
                if (sI_Year_Ind_Sch_VI.ToLower() == "yes" || sI_Year_Ind_Sch_VI.ToLower() == "true")
                {
                    iIsApprovedInAoG = 1;
                }
                if (sI_Profit_Loss_AGM.ToLower() == "yes" || sI_Profit_Loss_AGM.ToLower() == "true")
                {
                    iApprovedInAgm = 1;
                }

                // ProfitAfterTax goes through ToSqlNumber, so a blank or non-numeric value is
                // written as 0 instead of breaking the statement; the two flags are plain 0/1
                // integers.
                sCommand = "Update dbo.tblMT set MTAmt10=" + ToSqlNumber(GetColValue(dt, 0, "ProfitAfterTax", "0")) + ",MTPR23=" + iIsApprovedInAoG + ",MTAGM=" + iApprovedInAgm + " Where clientid=@ClientId";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));



                // rowid numbers only the detail rows actually written, in the order of the checks
                // below, starting at 1; for example, if only ITPaidInclDefTax and Others are
                // non-zero they get RowID 1 and 2 and no gaps appear.
                int rowid = 0;

                // Each addition item (MAT4 group codes) is written only when its value is
                // non-zero; the check uses Convert.ToInt64, so the column must hold an integer
                // string, while the stored amount keeps its sign and any fraction through
                // ToSqlNumber.
                if (Convert.ToInt64(GetColValue(dt, 0, "ITPaidInclDefTax", "0")) != 0)
                {
                    rowid = rowid + 1;
                    // Addition rows store the amount as given, positive, so the detail table can
                    // be summed directly into book profit.
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Income Tax paid or payable or its provision'," + ToSqlNumber(GetColValue(dt, 0, "ITPaidInclDefTax", "0")) + ",'MAT4A' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }

                if (Convert.ToInt64(GetColValue(dt, 0, "ResvrNo33AC", "0")) != 0)
                {
                    rowid = rowid + 1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Reserve'," + ToSqlNumber(GetColValue(dt, 0, "ResvrNo33AC", "0")) + ",'MAT4B' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "ProvUncertainLiab", "0")) != 0)
                {
                    rowid = rowid + 1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Addition-Provisions for unascertained liability'," + ToSqlNumber(GetColValue(dt, 0, "ProvUncertainLiab", "0")) + ",'MAT4C' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "ProvLossOfSubsComp", "0")) != 0)
                {
                    rowid = rowid + 1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Addition-Provisions for losses of subsidiary companies'," + ToSqlNumber(GetColValue(dt, 0, "ProvLossOfSubsComp", "0")) + ",'MAT4D' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "DividendPaidOrProposed", "0")) != 0)
                {
                    rowid = rowid + 1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Addition-Dividend paid or proposed'," + ToSqlNumber(GetColValue(dt, 0, "DividendPaidOrProposed", "0")) + ",'MAT4E' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "ExpendExempIncUs10s", "0")) != 0)
                {
                    rowid = rowid + 1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Expenditure related to exempt income U/s 10,10A,10B,11 or 12'," + ToSqlNumber(GetColValue(dt, 0, "ExpendExempIncUs10s", "0")) + ",'MAT4F' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "ExpAopBoi", "0")) != 0)
                {
                    rowid = rowid + 1;
                    // Group codes with a 16 or 17 suffix sit alongside the plain codes and are
                    // chosen only by which source column is filled; this method does not check the
                    // year for them.
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Expenditure related to share in income of AOP/ BOI on which no income-tax is payable'," + ToSqlNumber(GetColValue(dt, 0, "ExpAopBoi", "0")) + ",'MAT4G16' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "ExpClauseFb", "0")) != 0)
                {
                    rowid = rowid + 1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Expenditure in case of foreign company referred to in clause (fb) of explanation 1 to section 115JB'," + ToSqlNumber(GetColValue(dt, 0, "ExpClauseFb", "0")) + ",'MAT4H16' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "NotLossClauseFc", "0")) != 0)
                {
                    rowid = rowid + 1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Notional loss on transfer of certain capital assets or units referred to in clause (fc) of explanation 1 to section 115JB'," + ToSqlNumber(GetColValue(dt, 0, "NotLossClauseFc", "0")) + ",'MAT4I16' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "NotLossUs115bbf", "0")) != 0)
                {
                    rowid = rowid + 1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Expenditure related to income by way of royalty in respect of patent chargeable to tax u/s 115BBF'," + ToSqlNumber(GetColValue(dt, 0, "NotLossUs115bbf", "0")) + ",'MAT4L17' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "DepreciatAttribToRevalAsset", "0")) != 0)
                {
                    rowid = rowid + 1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Depreciation attributable to revaluation of assets'," + ToSqlNumber(GetColValue(dt, 0, "DepreciatAttribToRevalAsset", "0")) + ",'MAT4G' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "GainClauseK", "0")) != 0)
                {
                    rowid = rowid + 1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Gain on transfer of units referred to in clause (k) of explanation 1 to section 115JB'," + ToSqlNumber(GetColValue(dt, 0, "GainClauseK", "0")) + ",'MAT4K16' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "Others", "0")) != 0)
                {
                    rowid = rowid + 1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Others'," + ToSqlNumber(GetColValue(dt, 0, "Others", "0")) + ",'MAT4H' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }

                // lAmt carries the negated amount for each deduction row; it is overwritten each
                // time and is read only inside the block that sets it.
                long lAmt = 0;

                // Deduction items (MAT5 group codes) are stored as negatives: a source value of
                // 5000 becomes -5000 in BpAmt, so adding all detail rows gives additions minus
                // deductions.
                if (Convert.ToInt64(GetColValue(dt, 0, "AmtWithdrawFromResvrIfCredPL", "0")) != 0)
                {
                    rowid = rowid + 1;
                    // The negated value is formatted with long.ToString instead of ToSqlNumber, so
                    // deduction amounts are whole numbers.
                    lAmt = Convert.ToInt64(GetColValue(dt, 0, "AmtWithdrawFromResvrIfCredPL", "0")) * -1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Amount withdrawn from reserve or provisions if credited to Profit and Loss account'," + lAmt.ToString() + ",'MAT5A' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "IncExempIncUs10s", "0")) != 0)
                {
                    rowid = rowid + 1;
                    // This reads ds.Tables["MAT"] by name, the same table as dt, so the result is
                    // the same as the other checks.
                    lAmt = Convert.ToInt64(GetColValue(ds.Tables["MAT"], 0, "IncExempIncUs10s", "0")) * -1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Income exempt under sections 10, 10A, 10B, 11 or 12'," + lAmt.ToString() + ",'MAT5B' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(ds.Tables["MAT"], 0, "AmtWithdrawFromResvr", "0")) != 0)
                {
                    rowid = rowid + 1;
                    lAmt = Convert.ToInt64(GetColValue(dt, 0, "AmtWithdrawFromResvr", "0")) * -1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Amount withdrawn from revaluation reserve and credited to p and l account to the extent'," + lAmt.ToString() + ",'MAT5C' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "ShareIncAopBoi", "0")) != 0)
                {
                    rowid = rowid + 1;
                    lAmt = Convert.ToInt64(GetColValue(dt, 0, "ShareIncAopBoi", "0")) * -1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Share in income of AOP/ BOI on which no income-tax is payable'," + lAmt.ToString() + ",'MAT5D16' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "IncClauseiid", "0")) != 0)
                {
                    rowid = rowid + 1;
                    lAmt = Convert.ToInt64(GetColValue(dt, 0, "IncClauseiid", "0")) * -1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Income in case of foreign company referred to in clause (iid) of explanation 1 to section 115JB'," + lAmt.ToString() + ",'MAT5E16' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "NotGainClauseiie", "0")) != 0)
                {
                    rowid = rowid + 1;
                    lAmt = Convert.ToInt64(GetColValue(dt, 0, "NotGainClauseiie", "0")) * -1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Notional gain on transfer of certain capital assets or units referred to in clause (iie) of explanation 1 to section 115JB'," + lAmt.ToString() + ",'MAT5F16' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "LossTrnsClauseiif", "0")) != 0)
                {
                    rowid = rowid + 1;
                    lAmt = Convert.ToInt64(GetColValue(dt, 0, "LossTrnsClauseiif", "0")) * -1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Loss on transfer of units referred to in clause (iif) of explanation 1 to section 115JB'," + lAmt.ToString() + ",'MAT5G16' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "LossTrnsClauseiig", "0")) != 0)
                {
                    rowid = rowid + 1;
                    lAmt = Convert.ToInt64(GetColValue(dt, 0, "LossTrnsClauseiig", "0")) * -1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Income by way of royalty in respect of patent chargeable to tax u/s 115BBF'," + lAmt.ToString() + ",'MAT5G17' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "UnAbsorbedDepreciat", "0")) != 0)
                {
                    rowid = rowid + 1;
                    lAmt = Convert.ToInt64(GetColValue(dt, 0, "UnAbsorbedDepreciat", "0")) * -1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Loss brought forward or unabsorbed depreciation whichever is less'," + lAmt.ToString() + ",'MAT5D' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "ProSickIndustry", "0")) != 0)
                {
                    rowid = rowid + 1;
                    lAmt = Convert.ToInt64(GetColValue(dt, 0, "ProSickIndustry", "0")) * -1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Profit of sick industrial company till net worth is equal to or exceeds accumulated losses'," + lAmt.ToString() + ",'MAT5E' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }

                if (Convert.ToInt64(GetColValue(dt, 0, "OthersDeduct", "0")) != 0)
                {
                    rowid = rowid + 1;
                    lAmt = Convert.ToInt64(GetColValue(dt, 0, "OthersDeduct", "0")) * -1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Deductions-Others'," + lAmt.ToString() + ",'MAT5F' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                // The MATA8 rows keep their sign as given, while the matching MATB8 rows further
                // down are negated, so the two sets end up with opposite signs in the detail
                // table.
                if (Convert.ToInt64(GetColValue(dt, 0, "AmountsCredited", "0")) != 0)
                {
                    rowid = rowid + 1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Amount Credited'," + ToSqlNumber(GetColValue(dt, 0, "AmountsCredited", "0")) + ",'MATA8A' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "AmountsDebited", "0")) != 0)
                {
                    rowid = rowid + 1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Amount Debited'," + ToSqlNumber(GetColValue(dt, 0, "AmountsDebited", "0")) + ",'MATA8B' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "OneFifthTransitionAmt", "0")) != 0)
                {
                    rowid = rowid + 1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'One Fifth Transition Amount'," + ToSqlNumber(GetColValue(dt, 0, "OneFifthTransitionAmt", "0")) + ",'MATA8C' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "OthersInclResidualAdjust", "0")) != 0)
                {
                    rowid = rowid + 1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Other Inclusive Residual Adjust'," + ToSqlNumber(GetColValue(dt, 0, "OthersInclResidualAdjust", "0")) + ",'MATA8D' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                // The "2" columns repeat the four MATA8 items but are stored negated under MATB8
                // codes; for example, AmountsCredited2 = 300 is written as -300.
                if (Convert.ToInt64(GetColValue(dt, 0, "AmountsCredited2", "0")) != 0)
                {
                    rowid = rowid + 1;
                    lAmt = Convert.ToInt64(GetColValue(dt, 0, "AmountsCredited2", "0")) * -1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Amount Credited'," + lAmt.ToString() + ",'MATB8A' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "AmountsDebited2", "0")) != 0)
                {
                    rowid = rowid + 1;
                    lAmt = Convert.ToInt64(GetColValue(dt, 0, "AmountsDebited2", "0")) * -1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Amounts Debited'," + lAmt.ToString() + ",'MATB8B' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "OneFifthTransitionAmt2", "0")) != 0)
                {
                    rowid = rowid + 1;
                    lAmt = Convert.ToInt64(GetColValue(dt, 0, "OneFifthTransitionAmt2", "0")) * -1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'One Fifth Transition Amount'," + lAmt.ToString() + ",'MATB8C' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                if (Convert.ToInt64(GetColValue(dt, 0, "OthersInclResidualAdjust2", "0")) != 0)
                {
                    rowid = rowid + 1;
                    lAmt = Convert.ToInt64(GetColValue(dt, 0, "OthersInclResidualAdjust2", "0")) * -1;
                    sCommand = "insert into TblMtDetail(ClientID, RowID, Bppar, BpAmt, GroupCd) values(@ClientId," + rowid.ToString() + ",'Others Incl Residual Adjust'," + lAmt.ToString() + ",'MATB8D' )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
                // IASBal is set on tblpm only for assessment years 2018 and later; earlier years
                // leave that column as it is.
                if (iayear >= 2018)
                {
                    // The comparison is exact and case-sensitive: only "Y" sets 1, while "y",
                    // "Yes" or a missing column (default "") set 0.
                    if (GetColValue(dt, 0, "FinancialStamentFlag", "") == "Y")
                    {
                        sCommand = "update tblpm set IASBal=1 where clientid=@ClientId";
                    }
                    else
                    {
                        sCommand = "update tblpm set IASBal=0 where clientid=@ClientId";
                    }
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
            }

            // i is declared outside the MATC block only to serve as the row index of the loop
            // below.
            int i = 0;

            //Start - 19/12/2019 - Import MAT credit details - START {}
            if (ds.Tables.Contains("MATC") && ds.Tables["MATC"].Rows.Count > 0)
            {
                // Both statements create the client's row only if it is missing (TblDU with
                // MinorId 0, and tbl_tax_MatGross), so every UPDATE that follows has a row to hit,
                // and running the import again adds no second row.
                sCommand = "If Not Exists(Select ClientId From dbo.TblDU Where Clientid=@Clientid And Minorid=0) Begin Insert Into TblDu(ClientId, MinorId) Values(@ClientId, 0) End" + Environment.NewLine;
                sCommand += "If Not Exists(Select ClientId From dbo.tbl_tax_MatGross Where Clientid=@Clientid) Begin Insert Into tbl_tax_MatGross(ClientId) Values(@ClientId) End" + Environment.NewLine;
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));

                DataTable dt = ds.Tables["MATC"];
                string sYear = "";
                // Once any MATC rows are present, the two DU flags are set to 'Y' before the
                // per-year amounts are written.
                sCommand = "Update dbo.tblDU Set DuMatcfsur='Y',DuSurOnGTax='Y' where clientid=@ClientId and minorid=0";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                // Each credit row is placed by the gap between its assessment year and iayear;
                // when two rows map to the same gap, the later row's UPDATE overwrites the earlier
                // one.
                for (i = 0; i < dt.Rows.Count; i++)
                {
                    sYear = GetColValue(dt, i, "AssYr");
                    // Only the first four characters are compared, so "2019-20" is read as "2019".
                    if (sYear.Length > 4)
                    {
                        sYear = sYear.Substring(0, 4);
                    }
                    // A row for the current assessment year fills only DUMTCU with the
                    // current-year credit; the rows for earlier years fill brought-forward and
                    // utilised pairs instead.
                    if (sYear == iayear.ToString())
                    {
                        sCommand = "update tbldu set DUMTCU=" + ToSqlNumber(GetColValue(dt, i, "MATCredCurrAssYr", "0")) + " where clientid=@ClientId and MinorId=0";
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                    }
                    else if (sYear == Convert.ToString(iayear - 1))
                    {
                        // The extra column for the year before iayear depends on iayear: DUMTTX96
                        // before 2008, then DUMTTX917 to DUMTTX921 for 2008 to 2012, and DUMTTX922
                        // from 2013 on; for example, iayear 2015 writes DUMTTX922.
                        string sTemp = "DUMTTX96";
                        if (iayear == 2008)
                        {
                            sTemp = "DUMTTX917";
                        }
                        else if (iayear == 2009)
                        {
                            sTemp = "DUMTTX918";
                        }
                        else if (iayear == 2010)
                        {
                            sTemp = "DUMTTX919";
                        }
                        else if (iayear == 2011)
                        {
                            sTemp = "DUMTTX920";
                        }
                        else if (iayear == 2012)
                        {
                            sTemp = "DUMTTX921";
                        }
                        else if (iayear >= 2013)
                        {
                            sTemp = "DUMTTX922";
                        }
                        // For the preceding year, MATCredBF goes into two columns. DUMTCR1 takes
                        // MATCredUtilCurrYr, as DUMTCRn does for older years.
                        sCommand = "update tbldu set " + sTemp + "=" + ToSqlNumber(GetColValue(dt, i, "MATCredBF", "0")) + ",DUMT1=" + ToSqlNumber(GetColValue(dt, i, "MATCredBF", "0")) + ",DUMTCR1=" + ToSqlNumber(GetColValue(dt, i, "MATCredUtilCurrYr", "0")) + " where clientid=@ClientId and MinorId=0";
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                    }
                    else if (sYear == Convert.ToString(iayear - 2))
                    {
                        sCommand = "update tbldu  set DUMT2=" + ToSqlNumber(GetColValue(dt, i, "MATCredBF", "0")) + ",DUMTCR2=" + ToSqlNumber(GetColValue(dt, i, "MATCredUtilCurrYr", "0")) + " where clientid=@ClientId and MinorId=0";
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                    }
                    else if (sYear == Convert.ToString(iayear - 3))
                    {
                        sCommand = "update tbldu set  DUMT3=" + ToSqlNumber(GetColValue(dt, i, "MATCredBF", "0")) + ",DUMTCR3=" + ToSqlNumber(GetColValue(dt, i, "MATCredUtilCurrYr", "0")) + " where clientid=@ClientId and MinorId=0";
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                    }
                    else if (sYear == Convert.ToString(iayear - 4))
                    {
                        sCommand = "update tbldu set  DUMT4=" + ToSqlNumber(GetColValue(dt, i, "MATCredBF", "0")) + ",DUMTCR4=" + ToSqlNumber(GetColValue(dt, i, "MATCredUtilCurrYr", "0")) + " where clientid=@ClientId and MinorId=0";
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                    }
                    else if (sYear == Convert.ToString(iayear - 5))
                    {
                        sCommand = "update tbldu set  DUMT5=" + ToSqlNumber(GetColValue(dt, i, "MATCredBF", "0")) + ",DUMTCR5=" + ToSqlNumber(GetColValue(dt, i, "MATCredUtilCurrYr", "0")) + " where clientid=@ClientId and MinorId=0";
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                    }
                    else if (sYear == Convert.ToString(iayear - 6))
                    {
                        sCommand = "update tbldu set  DUMT6=" + ToSqlNumber(GetColValue(dt, i, "MATCredBF", "0")) + ",DUMTCR6=" + ToSqlNumber(GetColValue(dt, i, "MATCredUtilCurrYr", "0")) + " where clientid=@ClientId and MinorId=0";
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                    }
                    else if (sYear == Convert.ToString(iayear - 7))
                    {
                        sCommand = "update tbldu set  DUMT7=" + ToSqlNumber(GetColValue(dt, i, "MATCredBF", "0")) + ",DUMTCR7=" + ToSqlNumber(GetColValue(dt, i, "MATCredUtilCurrYr", "0")) + " where clientid=@ClientId and MinorId=0";
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                    }
                    else if (sYear == Convert.ToString(iayear - 8))
                    {
                        sCommand = "update tbldu set  DUMT8=" + ToSqlNumber(GetColValue(dt, i, "MATCredBF", "0")) + ",DUMTCR8=" + ToSqlNumber(GetColValue(dt, i, "MATCredUtilCurrYr", "0")) + " where clientid=@ClientId and MinorId=0";
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                    }
                    else if (sYear == Convert.ToString(iayear - 9))
                    {
                        sCommand = "update tbldu set  DUMT9=" + ToSqlNumber(GetColValue(dt, i, "MATCredBF", "0")) + ",DUMTCR9=" + ToSqlNumber(GetColValue(dt, i, "MATCredUtilCurrYr", "0")) + " where clientid=@ClientId and MinorId=0";
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                    }
                    else if (sYear == Convert.ToString(iayear - 10))
                    {
                        sCommand = "update tbldu set  DUMT10=" + ToSqlNumber(GetColValue(dt, i, "MATCredBF", "0")) + ",DUMTCR10=" + ToSqlNumber(GetColValue(dt, i, "MATCredUtilCurrYr", "0")) + " where clientid=@ClientId and MinorId=0";
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                    }
                    else if (sYear == Convert.ToString(iayear - 11))
                    {
                        sCommand = "update tbldu set  DUMT11=" + ToSqlNumber(GetColValue(dt, i, "MATCredBF", "0")) + ",DUMTCR11=" + ToSqlNumber(GetColValue(dt, i, "MATCredUtilCurrYr", "0")) + " where clientid=@ClientId and MinorId=0";
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                    }
                }


                //Start - 20/03/2023  - Utilized G.18(ii) column values

                if (Year >= 2019)
                {
                    //Store in Sqlquery because of dynamic Constructor Fields
                    sCommand = string.Empty;

                    //Convert Datatable to Data View
                    DataView viewMatCredit = ds.Tables["MATC"].DefaultView;

                    // iIncrementCol is the MatGross column number (1 to 11) and moves in step with
                    // iNewYear, so calendar year 2008 maps to MatGross1 and 2018 to MatGross11.
                    int iIncrementCol = 1;

                    int iNewYear = 2008;

                    // The loop runs exactly eleven times, once for each year from 2008 to 2018,
                    // and adds one assignment only for the years that have a matching row.
                    while (iIncrementCol <= 11)
                    {
                        // This filters on the "Year" column, not the "AssYr" column used above,
                        // and setting RowFilter on DefaultView leaves the last filter ("[Year] =
                        // 2018") on the table's default view after the loop.
                        viewMatCredit.RowFilter = "[Year] = " + iNewYear;

                        if (viewMatCredit.Count > 0)
                        {
                            // Only the first matching row is used; the comma goes in front of
                            // every assignment after the first, so rows for 2010 and 2012 give
                            // "MatGross3=…,MatGross5=…". A DBNull gross value turns into an empty
                            // string and ToSqlNumber writes it as 0.
                            sCommand = sCommand + (string.IsNullOrEmpty(sCommand) ? "" : ",") + "MatGross" + iIncrementCol + "=" + ToSqlNumber(viewMatCredit[0]["MATCredGross"]?.ToString());
                        }

                        iIncrementCol++;
                        iNewYear++;
                    }

                    // When no year from 2008 to 2018 matched, no UPDATE is sent and
                    // tbl_tax_MatGross keeps its values.
                    if (!string.IsNullOrEmpty(sCommand))
                    {
                        sCommand = "Update dbo.tbl_tax_MatGross Set " + sCommand + " Where ClientId=@ClientId";
                        ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                    }
                }


            }
            //End - 19/12/2019 - Import MAT credit details - END {}
        }

        /// <summary>
        /// Replaces the client's GST data, using the per-GSTIN turnover table for assessment year
        /// 2019 on and the single-row summary table for earlier years.
        /// </summary>
        private void importGst()
        {
            // The DELETE always runs first in both branches, so a missing or empty "GST" table
            // leaves the client with no GST rows instead of keeping stale ones.
            if (iayear >= 2019)
            {
                sCommand = "delete from dbo.tbl_tax_GstTurnover where codeno=@ClientId";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                if (ds.Tables.Contains("GST"))
                {
                    // Each GST row becomes its own turnover record; nothing here checks for a
                    // repeated GSTIN, so duplicate source rows give duplicate records.
                    foreach (DataRow dr in ds.Tables["GST"].Rows)
                    {
                        sCommand = "Insert Into dbo.tbl_tax_GstTurnover ([codeno],[Gstrno],[TurnOver])" + Environment.NewLine;
                        sCommand += "Values(@ClientId, @GSTN, @TurnOver)" + Environment.NewLine;
                        // These values are passed as parameters straight from the DataRow, without
                        // ToSqlNumber, so the conversion of turnover text to the column type is
                        // left to SQL Server.
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid)
                            , new SqlParameter("@GSTN", dr["GSTINNo"])
                            , new SqlParameter("@TurnOver", dr["AmtTurnGrossRcptGSTIN"]));
                    }
                }
            }
            else
            {
                sCommand = "delete from tbl_tax_gst where codeno=@ClientId";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                if (ds.Tables.Contains("GST") && ds.Tables["GST"].Rows.Count > 0)
                {
                    DataTable dt = ds.Tables["GST"];
                    // Before 2019 only the first GST row is read, and its six amounts fill pt1 to
                    // pt6 in order, with unparsable or missing values written as 0.
                    sCommand = "insert into tbl_tax_gst(codeno,pt1,pt2,pt3,pt4,pt5,pt6) values(@ClientId," + ToSqlNumber(GetColValue(dt, 0, "TotAmtExpenditure", "0")) + "," + ToSqlNumber(GetColValue(dt, 0, "RelGoodsServExemptFrmGST", "0")) + "," + ToSqlNumber(GetColValue(dt, 0, "EntitiesFallUndCompScheme", "0")) + "," + ToSqlNumber(GetColValue(dt, 0, "OthRegisteredEntities", "0")) + "," + ToSqlNumber(GetColValue(dt, 0, "TotPaymntRegEntities", "0")) + "," + ToSqlNumber(GetColValue(dt, 0, "PaymntMadeNotRegUndGST", "0")) + " )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }
            }
        }
        /// <summary>
        /// Replaces the client's single tbl_tax_fd row for every assessment year, since no iayear
        /// check is made.
        /// </summary>
        private void importFd()
        {
            // The delete comes before the table check, so an import without an "FD" table clears
            // any FD data the client already had.
            sCommand = "delete from tbl_tax_fd where codeno=@ClientId";
            retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
            if (ds.Tables.Contains("FD") && ds.Tables["FD"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["FD"];
                // Only the first FD row is used; capital and revenue payments go to pt1 and pt2,
                // and capital and revenue receipts to pt3 and pt4.
                sCommand = "insert into tbl_tax_fd(codeno,pt1,pt2,pt3,pt4) values(@ClientId," + ToSqlNumber(GetColValue(dt, 0, "PaymntMadeOnCapitalAcc", "0")) + "," + ToSqlNumber(GetColValue(dt, 0, "PaymntMadeOnRevenueAcc", "0")) + "," + ToSqlNumber(GetColValue(dt, 0, "ReceiptsOnCapitalAcc", "0")) + "," + ToSqlNumber(GetColValue(dt, 0, "ReceiptsOnRevenueAcc", "0")) + " )";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
            }
        }

        /// <summary>
        /// Turns a text amount into a literal that can be placed in SQL text, returning "0" for
        /// null, empty or unparsable input so the built statement always has a number in that spot.
        /// </summary>
        private string ToSqlNumber(string sValue)
        {
            decimal dValue;
            // NumberStyles.Float accepts surrounding spaces, a leading sign, a decimal point and
            // an exponent, but no thousands separators, so "1,234" gives "0"; the invariant
            // culture makes "." the decimal mark whatever the machine's culture is.
            if (decimal.TryParse(sValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue))
            {
                // Formatting with the invariant culture again writes "." and keeps the parsed
                // scale, so "-12.50" comes back as "-12.50".
                return dValue.ToString(CultureInfo.InvariantCulture);
            }
            // Values outside decimal's range also fail TryParse and end up here as "0".
            return "0";
        }
    }
}
