/*
 * Copies foreign-income relief figures and foreign-asset details from the tables in the class's
 * DataSet ds into SQL tables for the client held in sclientid, replacing that client's earlier
 * rows. Each method first deletes the client's rows from its target table. It then walks one or
 * more named source tables row by row and runs one parameterised statement per row through
 * ExecNonQry on sqlcon, so re-running with the same source gives the same rows rather than
 * duplicates. ImportTR5 and ImportTR2014 fill tbl_tax_reliefDetail from two different source
 * layouts. ImportForeignAsset fills tbl_tax_ForeignAssets and tags each row with an annex code
 * such as A1, B or G. All three methods use the shared fields sCommand and retval as scratch, and
 * ImportForeignAsset picks its layout from iayear.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Newtonsoft.Json;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// For loading Tax Data of ITR5 AY 2016-17
        /// </summary>
        private void ImportTR5()
        {
            ////***********INCOME FROM FOREIGN SOURCE***********////////////
            sCommand = "delete from tbl_tax_reliefDetail where ClientID=@ClientID";
            // The client's relief rows are cleared before any insert, so the inserts below rebuild
            // the set from scratch. The delete runs even when SchTR is absent or empty, and in
            // that case the client ends with no relief rows at all.
            retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@ClientID", sclientid));
            // Contains is tested before the indexer because DataTableCollection returns null for
            // an unknown name, and reading Rows on that null would throw. An empty table is
            // skipped the same way as a missing one.
            if (ds.Tables.Contains("SchTR") && ds.Tables["SchTR"].Rows.Count > 0)
            {
                // dtOut is a local reference to the SchTR table, so the rows are read in place
                // without copying.
                DataTable dtOut = ds.Tables["SchTR"];
                // Each SchTR row produces exactly one insert, of type 90 or 91, so the number of
                // relief rows equals the SchTR row count.
                for (int irow = 0; irow < dtOut.Rows.Count; irow++)
                {
                    // The branch is chosen by Relief90 alone. For example, Relief90 "5000" gives a
                    // type 90 row with TaxRelief 5000, while Relief90 "0" or "-10" falls through
                    // to a type 91 row. Convert.ToInt32 needs integer text here: a value such as
                    // "12.5" throws FormatException and ends the import at this row.
                    if (Convert.ToInt32(GetColValue(dtOut, irow, "Relief90", "0")) > 0)
                    {
                        // ReliefType is written as the literal 90 in the SQL text rather than as a
                        // parameter. TaxRelief is read from the same Relief90 column that chose
                        // this branch.
                        sCommand = "insert into tbl_tax_reliefDetail (ClientId, ReliefType, CountryName, CountryCode, TINno,ReliefArtNo, TaxPaid,TaxRelief) VALUES (@ClientId,90,@CountryName,@CountryCode,@TINno,@ReliefArtNo,@TaxPaid,@TaxRelief)";
                        // Country, Code, IdNo, RelavantArticleDTAA and TotalTaxPaid fill the
                        // shared columns, and the type 91 branch below reads them the same way.
                        // Only the relief amount column differs between the two branches.
                        retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@ClientId", sclientid)
                                                                               , new System.Data.SqlClient.SqlParameter("@CountryName", GetColValue(dtOut, irow, "Country"))
                                                                               , new System.Data.SqlClient.SqlParameter("@CountryCode", GetColValue(dtOut, irow, "Code"))
                                                                               , new System.Data.SqlClient.SqlParameter("@TINno", GetColValue(dtOut, irow, "IdNo"))
                                                                               , new System.Data.SqlClient.SqlParameter("@ReliefArtNo", GetColValue(dtOut, irow, "RelavantArticleDTAA"))
                                                                               , new System.Data.SqlClient.SqlParameter("@TaxPaid", GetColValue(dtOut, irow, "TotalTaxPaid"))
                                                                               , new System.Data.SqlClient.SqlParameter("@TaxRelief", GetColValue(dtOut, irow, "Relief90", "0")));
                    }
                    else
                    {
                        // This is the same insert with the literal 91, and TaxRelief comes from
                        // Relief91. For example, a row with Relief90 "0" and Relief91 "3000"
                        // stores 3000 under type 91. A row with Relief90 "200" and Relief91 "3000"
                        // takes the branch above and stores only the 200.
                        sCommand = "insert into tbl_tax_reliefDetail (ClientId, ReliefType, CountryName, CountryCode, TINno,ReliefArtNo, TaxPaid,TaxRelief) VALUES (@ClientId,91,@CountryName,@CountryCode,@TINno,@ReliefArtNo,@TaxPaid,@TaxRelief)";
                        // The parameter list matches the type 90 insert except for the final
                        // TaxRelief value. A change to one branch's columns usually has to be
                        // repeated here.
                        retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@ClientId", sclientid)
                                                                               , new System.Data.SqlClient.SqlParameter("@CountryName", GetColValue(dtOut, irow, "Country"))
                                                                               , new System.Data.SqlClient.SqlParameter("@CountryCode", GetColValue(dtOut, irow, "Code"))
                                                                               , new System.Data.SqlClient.SqlParameter("@TINno", GetColValue(dtOut, irow, "IdNo"))
                                                                               , new System.Data.SqlClient.SqlParameter("@ReliefArtNo", GetColValue(dtOut, irow, "RelavantArticleDTAA"))
                                                                               , new System.Data.SqlClient.SqlParameter("@TaxPaid", GetColValue(dtOut, irow, "TotalTaxPaid"))
                                                                               , new System.Data.SqlClient.SqlParameter("@TaxRelief", GetColValue(dtOut, irow, "Relief91", "0")));
                    }
                }
            }

            // This block must run after the SchTR inserts above, because it only updates rows that
            // already exist. An FSI country with no matching SchTR row changes nothing, and the
            // update raises no error for it.
            if (ds.Tables.Contains("FSI") && ds.Tables["FSI"].Rows.Count > 0)
            {
                // The FSI table in this layout holds the income split per country that completes
                // the relief rows just inserted.
                DataTable dtOut = ds.Tables["FSI"];
                // There is one UPDATE per FSI row. If two FSI rows name the same country, the
                // later row's figures overwrite the earlier ones.
                for (int irow = 0; irow < dtOut.Rows.Count; irow++)
                {
                    // The match is on ClientId, CountryName and CountryCode together. A name and
                    // code that differ in any way from the SchTR values leave the relief row with
                    // no income figures. If SchTR held two rows for one country, such as one of
                    // type 90 and one of type 91, both receive the same figures.
                    sCommand = "update tbl_tax_reliefDetail set Income=@Income,ReliefSLINC=@ReliefSLINC,ReliefHPINC=@ReliefHPINC,ReliefBPINC=@ReliefBPINC,ReliefCGINC=@ReliefCGINC,ReliefOSINC=@ReliefOSINC where ClientId=@ClientId and CountryName=@CountryName and CountryCode=@CountryCode";
                    // TotalIncome goes to Income, and the five head columns IncSL, IncHP, IncBP,
                    // IncCG and IncOS go to the matching Relief…INC columns. All six are read with
                    // a trailing "0" argument, as amounts are throughout this file.
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@Income", GetColValue(dtOut, irow, "TotalIncome", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@ReliefSLINC", GetColValue(dtOut, irow, "IncSL", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@ReliefHPINC", GetColValue(dtOut, irow, "IncHP", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@ReliefBPINC", GetColValue(dtOut, irow, "IncBP", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@ReliefCGINC", GetColValue(dtOut, irow, "IncCG", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@ReliefOSINC", GetColValue(dtOut, irow, "IncOS", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@ClientId", sclientid)
                                                                           , new System.Data.SqlClient.SqlParameter("@CountryName", GetColValue(dtOut, irow, "Country"))
                                                                           , new System.Data.SqlClient.SqlParameter("@CountryCode", GetColValue(dtOut, irow, "Code")));
                }
            }
            ////***********INCOME FROM FOREIGN SOURCE END***********////////////
        }

        /// <summary>
        /// For loading Tax Data of AY 2014-15 and AY 2015-16
        /// </summary>
        private void ImportTR2014()
        {
            ////***********INCOME FROM FOREIGN SOURCE***********////////////
            sCommand = "delete from tbl_tax_reliefDetail where ClientID=@ClientID";
            // Like ImportTR5, this clears the client's relief rows first, so this method and
            // ImportTR5 each rebuild tbl_tax_reliefDetail in full from their own layout.
            retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@ClientID", sclientid));
            // In this layout FSI alone supplies the full relief row, with no separate SchTR pass
            // for the relief rows. Each FSI row becomes one insert.
            if (ds.Tables.Contains("FSI") && ds.Tables["FSI"].Rows.Count > 0)
            {
                DataTable dtOut = ds.Tables["FSI"];
                // The rows are inserted in the source order, one statement per row.
                for (int irow = 0; irow < dtOut.Rows.Count; irow++)
                {
                    // ReliefType comes from the source column rather than a literal. AnnTaxPaid is
                    // written as the constant 1 in the SQL text. The other 34 columns map
                    // one-to-one to parameters: the income per head, tax paid per head, the TaxIND
                    // figures, the relief per head and the DTAA article per head.
                    sCommand = "insert into tbl_tax_reliefDetail (ClientId, ReliefType, CountryName, CountryCode, TINno, Income, TaxPaid,TaxRelief, ReliefHPINC,ReliefBPINC,ReliefCGINC,ReliefOSINC,ReliefSLINC,AnnTaxPaid,TaxPaidSl,TaxPaidHp,TaxPaidBp,TaxPaidCg,TaxPaidOs,TaxINDSl,TaxINDHp,TaxINDBp,TaxINDCg,TaxINDOs,TaxIND,TaxReliefSl,TaxReliefHp,TaxReliefBp,TaxReliefCg,TaxReliefOs,ReliefArtNoSl,ReliefArtNoHP,ReliefArtNoBP,ReliefArtNocg,ReliefArtNoOs) VALUES (@ClientId,@ReliefType,@CountryName,@CountryCode,@TINno,@Income,@TaxPaid,@TaxRelief,@ReliefHPINC,@ReliefBPINC,@ReliefCGINC,@ReliefOSINC,@ReliefSLINC,1,@TaxPaidSl,@TaxPaidHp,@TaxPaidBp,@TaxPaidCg,@TaxPaidOs,@TaxINDSl,@TaxINDHp,@TaxINDBp,@TaxINDCg,@TaxINDOs,@TaxIND,@TaxReliefSl,@TaxReliefHp,@TaxReliefBp,@TaxReliefCg,@TaxReliefOs,@ReliefArtNoSl,@ReliefArtNoHP,@ReliefArtNoBP,@ReliefArtNocg,@ReliefArtNoOs )";
                    // Source column names here differ from ImportTR5: CountryName, CountryCode and
                    // TaxIdNo replace Country, Code and IdNo. Every amount and article column is
                    // read with a trailing "0" argument, while the name, code, TIN and TaxPaid
                    // values are read without it.
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@ClientId", sclientid)
                                                                           , new System.Data.SqlClient.SqlParameter("@ReliefType", GetColValue(dtOut, irow, "ReliefType", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@CountryName", GetColValue(dtOut, irow, "CountryName"))
                                                                           , new System.Data.SqlClient.SqlParameter("@CountryCode", GetColValue(dtOut, irow, "CountryCode"))
                                                                           , new System.Data.SqlClient.SqlParameter("@TINno", GetColValue(dtOut, irow, "TaxIdNo"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Income", GetColValue(dtOut, irow, "TotalIncome", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@TaxPaid", GetColValue(dtOut, irow, "TaxPaid"))
                                                                           , new System.Data.SqlClient.SqlParameter("@TaxRelief", GetColValue(dtOut, irow, "TaxRelief", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@ReliefHPINC", GetColValue(dtOut, irow, "IncHP", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@ReliefBPINC", GetColValue(dtOut, irow, "IncBP", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@ReliefCGINC", GetColValue(dtOut, irow, "IncCG", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@ReliefOSINC", GetColValue(dtOut, irow, "IncOS", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@ReliefSLINC", GetColValue(dtOut, irow, "IncSL", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@TaxPaidSl", GetColValue(dtOut, irow, "TaxPaidSl", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@TaxPaidHp", GetColValue(dtOut, irow, "TaxPaidHp", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@TaxPaidBp", GetColValue(dtOut, irow, "TaxPaidBp", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@TaxPaidCg", GetColValue(dtOut, irow, "TaxPaidCg", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@TaxPaidOs", GetColValue(dtOut, irow, "TaxPaidOs", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@TaxINDSl", GetColValue(dtOut, irow, "TaxINDSl", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@TaxINDHp", GetColValue(dtOut, irow, "TaxINDHp", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@TaxINDBp", GetColValue(dtOut, irow, "TaxINDBp", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@TaxINDCg", GetColValue(dtOut, irow, "TaxINDCg", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@TaxINDOs", GetColValue(dtOut, irow, "TaxINDOs", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@TaxIND", GetColValue(dtOut, irow, "TaxIND", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@TaxReliefSl", GetColValue(dtOut, irow, "TaxReliefSl", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@TaxReliefHp", GetColValue(dtOut, irow, "TaxReliefHp", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@TaxReliefBp", GetColValue(dtOut, irow, "TaxReliefBp", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@TaxReliefCg", GetColValue(dtOut, irow, "TaxReliefCg", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@TaxReliefOs", GetColValue(dtOut, irow, "TaxReliefOs", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@ReliefArtNoSl", GetColValue(dtOut, irow, "ReliefArtNoSl", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@ReliefArtNoHP", GetColValue(dtOut, irow, "ReliefArtNoHP", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@ReliefArtNoBP", GetColValue(dtOut, irow, "ReliefArtNoBP", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@ReliefArtNocg", GetColValue(dtOut, irow, "ReliefArtNocg", "0"))
                                                                           , new System.Data.SqlClient.SqlParameter("@ReliefArtNoOs", GetColValue(dtOut, irow, "ReliefArtNoOs", "0")));
                }
            }
            //After the detail of income as above is made, below delete and insert query is given for tbl_Tax_DTAA
            sCommand = "delete from tbl_Tax_DTAA where ClientID=@ClientID";
            // tbl_Tax_DTAA is cleared separately from the relief detail. It is emptied even when
            // the insert below does not run.
            retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@ClientID", sclientid));
            // Three conditions must all hold: SchTR exists, it has rows, and it has a ReliefDTAA
            // column. If the column is missing, the client keeps no DTAA row, and no error is
            // raised.
            if (ds.Tables.Contains("SchTR") && ds.Tables["SchTR"].Rows.Count > 0 && ds.Tables["SchTR"].Columns.Contains("ReliefDTAA"))
            {
                // Only the first SchTR row is read below, so any later rows do not affect
                // tbl_Tax_DTAA. At most one DTAA row is written per client.
                DataTable dtOut = ds.Tables["SchTR"];
                // The four figures ReliefDTAA, ReliefNoDTAA, TaxRefundedPast and YearRefundPast
                // are each passed through ToSqlNumber and placed directly into the statement text.
                // The @ClientID parameter passed with the call does not appear in this text.
                sCommand = "insert into tbl_Tax_DTAA (ClientId, ReliefDTAA, ReliefNoDTAA,TaxRefundedPast, YearRefundPast) VALUES ('" + sclientid + "'," + ToSqlNumber(GetColValue(dtOut, 0, "ReliefDTAA")) + "," + ToSqlNumber(GetColValue(dtOut, 0, "ReliefNoDTAA")) + "," + ToSqlNumber(GetColValue(dtOut, 0, "TaxRefundedPast")) + "," + ToSqlNumber(GetColValue(dtOut, 0, "YearRefundPast")) + " )";
                retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@ClientID", sclientid));
            }

            ////***********INCOME FROM FOREIGN SOURCE END***********////////////
        }

        /// <summary>
        /// This code is for Loading Data of Foreign Assets in Tax Portal
        /// </summary>
        private void ImportForeignAsset()
        {
            // The client's foreign-asset rows are all removed once, up front. Every block below
            // only appends, so rows from several source tables can share one AnnexType for the
            // same client.
            sCommand = "delete from tbl_tax_ForeignAssets where ClientID=@ClientID";
            retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@ClientID", sclientid));
            // ForeignBank is read in one of two layouts, chosen on the next check. The later
            // blocks handle the other asset tables regardless of what happens here.
            if (ds.Tables.Contains("ForeignBank") && ds.Tables["ForeignBank"].Rows.Count > 0)
            {
                // dtOut is the ForeignBank table. In the newer layout it carries rows of several
                // annex kinds, told apart by the Id column.
                DataTable dtOut = ds.Tables["ForeignBank"];
                // The generic ColN layout is used only when the year is 2019 or later and an Id
                // column exists. A 2019 table without Id falls to the else branch, which still
                // reads named columns and tags the rows A1.
                if (iayear >= 2019 && dtOut.Columns.Contains("Id"))
                {
                    // DefaultView is the table's single shared view, so each RowFilter set below
                    // changes it. The last filter, Id='G', stays on dtOut's DefaultView after this
                    // method returns.
                    DataView dv = dtOut.DefaultView;
                    // The RowFilter expression keeps only the rows whose Id equals A1 exactly. Ids
                    // in another case or with padding match none of the five filters and are not
                    // imported.
                    dv.RowFilter = "Id='A1'";
                    // ToTable copies the filtered rows into a new DataTable. This lets the loops
                    // below index rows by position without disturbing the view when the filter
                    // changes.
                    DataTable dt1 = dv.ToTable();
                    // Each A1 row maps Col1 to the country name, Col2 to the code, Col3, Col4 and
                    // Col6 to Parti1–Parti3, Col5 to the zip, Col8 to the date and Col9–Col11 to
                    // Amt1–Amt3.
                    for (int irow = 0; irow < dt1.Rows.Count; irow++)
                    {
                        // The owner status is lower-cased and trimmed before matching, so " OWNER
                        // " matches "owner" and is stored as "Owner". A value matching none of the
                        // three cases, such as "Joint ", is stored in its converted form "joint".
                        string OStatus = GetColValue(dt1, irow, "Col7").ToLower().Trim();
                        // The three spellings here use spaces, such as "beneficial owner". They
                        // differ from the A2 codes below, which are upper case with an underscore.
                        switch (OStatus)
                        {
                            case "owner":
                                OStatus = "Owner";
                                break;
                            case "beneficial owner":
                                OStatus = "Beneficial Owner";
                                break;
                            case "beneficiary":
                                OStatus = "Beneficiary";
                                break;
                        }
                        // AnnexType comes from the row's Id, which is always "A1" under this
                        // filter. Parti4 receives the normalised status.
                        sCommand = "insert into tbl_tax_ForeignAssets (Clientid, CountryName, CountryCode, AnnexType, Parti1, Parti2, Parti3, Parti4, Amt1, Date1, Amt2, Amt3, ZipCode) VALUES (@Clientid,@CountryName,@CountryCode,@AnnexType,@Parti1,@Parti2,@Parti3,@Parti4,@Amt1,@Date1,@Amt2,@Amt3,@ZipCode )";
                        // The account date from Col8 is passed as read, while amounts Col9–Col11
                        // and the zip Col5 are read with a trailing "0" argument.
                        retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@Clientid", sclientid)
                                                                               , new System.Data.SqlClient.SqlParameter("@CountryName", GetColValue(dt1, irow, "Col1"))
                                                                               , new System.Data.SqlClient.SqlParameter("@CountryCode", GetColValue(dt1, irow, "Col2"))
                                                                               , new System.Data.SqlClient.SqlParameter("@AnnexType", GetColValue(dt1, irow, "Id"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Parti1", GetColValue(dt1, irow, "Col3"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Parti2", GetColValue(dt1, irow, "Col4"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Parti3", GetColValue(dt1, irow, "Col6"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Parti4", OStatus)
                                                                               , new System.Data.SqlClient.SqlParameter("@Amt1", GetColValue(dt1, irow, "Col9", "0"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Date1", GetColValue(dt1, irow, "Col8"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Amt2", GetColValue(dt1, irow, "Col10", "0"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Amt3", GetColValue(dt1, irow, "Col11", "0"))
                                                                               , new System.Data.SqlClient.SqlParameter("@ZipCode", GetColValue(dt1, irow, "Col5", "0")));
                    }

                    // The same view is re-filtered for A2 rows, and dt1 is replaced by a fresh
                    // copy, so the A1 data is no longer referenced here.
                    dv.RowFilter = "Id='A2'";
                    dt1 = dv.ToTable();
                    for (int irow = 0; irow < dt1.Rows.Count; irow++)
                    {
                        // A2 status values are upper-cased and trimmed, and then matched against
                        // the codes OWNER, BENEFICIAL_OWNER and BENIFICIARY as written. For
                        // example, "beneficial_owner" becomes "BENEFICIAL_OWNER" and is stored as
                        // "Beneficial Owner". An unmatched value such as "other" is stored as
                        // "OTHER".
                        string OStatus = GetColValue(dt1, irow, "Col7").ToUpper().Trim();
                        switch (OStatus)
                        {
                            case "OWNER":
                                OStatus = "Owner";
                                break;
                            case "BENEFICIAL_OWNER":
                                OStatus = "Beneficial Owner";
                                break;
                            case "BENIFICIARY":
                                OStatus = "Beneficiary";
                                break;
                        }
                        
                        // For A2 rows the account date is in Col8, and it is reformatted before
                        // insert, unlike the A1 date.
                        string sDt1 = GetColValue(dt1, irow, "Col8");

                        // IsNullOrEmpty only catches null or "". Text made only of spaces still
                        // goes on to ToSqlDate.
                        if (!string.IsNullOrEmpty(sDt1))
                        {
                            // The parsed date is rewritten as day, abbreviated month and
                            // four-digit year. For example, 5 March 2019 becomes "05-Mar-2019"
                            // under an English culture, because the MMM month name follows the
                            // current culture.
                            sDt1 = ClsCommon.ToSqlDate(sDt1).Value.ToString("dd-MMM-yyyy");
                        }
                        else
                        {
                            // An empty date is set to null here, so that the parameter below can
                            // turn it into DBNull.Value.
                            sDt1 = null;
                        }
                        
                        // A2 adds Parti5 from Col12. Amt1 is listed before Parti4 in both the
                        // column and VALUES lists, and the two lists must stay in the same order.
                        sCommand = "insert into tbl_tax_ForeignAssets (Clientid, CountryName, CountryCode, AnnexType, Parti1, Parti2, Parti3, Amt1, Parti4, Parti5, Date1, Amt2, Amt3, ZipCode) VALUES (@Clientid,@CountryName,@CountryCode,@AnnexType,@Parti1,@Parti2,@Parti3,@Amt1,@Parti4,@Parti5,@Date1,@Amt2,@Amt3,@ZipCode )";
                        // The cast to object is needed because ?? requires a common type for
                        // string and DBNull. DBNull.Value sends SQL NULL, whereas a SqlParameter
                        // whose Value is null counts as not supplied.
                        retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@Clientid", sclientid)
                                                                               , new System.Data.SqlClient.SqlParameter("@CountryName", GetColValue(dt1, irow, "Col1"))
                                                                               , new System.Data.SqlClient.SqlParameter("@CountryCode", GetColValue(dt1, irow, "Col2"))
                                                                               , new System.Data.SqlClient.SqlParameter("@AnnexType", GetColValue(dt1, irow, "Id"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Parti1", GetColValue(dt1, irow, "Col3"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Parti2", GetColValue(dt1, irow, "Col4"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Parti3", GetColValue(dt1, irow, "Col6"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Amt1", GetColValue(dt1, irow, "Col9", "0"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Parti4", OStatus)
                                                                               , new System.Data.SqlClient.SqlParameter("@Parti5", GetColValue(dt1, irow, "Col12"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Date1", (object)sDt1 ?? DBNull.Value)
                                                                               , new System.Data.SqlClient.SqlParameter("@Amt2", GetColValue(dt1, irow, "Col10", "0"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Amt3", GetColValue(dt1, irow, "Col11", "0"))
                                                                               , new System.Data.SqlClient.SqlParameter("@ZipCode", GetColValue(dt1, irow, "Col5", "0")));
                    }

                    // The A3 filter re-uses the view. A3 places the date in Col7 and spreads four
                    // amounts over Col8–Col11.
                    dv.RowFilter = "Id='A3'";
                    dt1 = dv.ToTable();
                    for (int irow = 0; irow < dt1.Rows.Count; irow++)
                    {
                        // The empty-date handling here works as in A2, only reading Col7 instead.
                        string sDt1 = GetColValue(dt1, irow, "Col7");

                        if (!string.IsNullOrEmpty(sDt1))
                        {
                            sDt1 = ClsCommon.ToSqlDate(sDt1).Value.ToString("dd-MMM-yyyy");
                        }
                        else
                        {
                            sDt1 = null;
                        }

                        // A3 fills Amt1–Amt4 and takes Parti4 from Col12.
                        sCommand = "insert into tbl_tax_ForeignAssets (Clientid,CountryName,CountryCode,AnnexType,Parti1,Parti2,Parti3,Parti4,Date1,Amt1,Amt2,Amt3,Amt4,ZipCode)VALUES (@Clientid,@CountryName,@CountryCode,@AnnexType,@Parti1,@Parti2,@Parti3,@Parti4,@Date1,@Amt1,@Amt2,@Amt3,@Amt4,@ZipCode )";
                        // The zip from Col5 is read here without the trailing "0" argument that A1
                        // and A2 pass for the same column.
                        retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@Clientid", sclientid)
                                                                               , new System.Data.SqlClient.SqlParameter("@CountryName", GetColValue(dt1, irow, "Col1"))
                                                                               , new System.Data.SqlClient.SqlParameter("@CountryCode", GetColValue(dt1, irow, "Col2"))
                                                                               , new System.Data.SqlClient.SqlParameter("@AnnexType", GetColValue(dt1, irow, "Id"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Parti1", GetColValue(dt1, irow, "Col3"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Parti2", GetColValue(dt1, irow, "Col4"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Parti3", GetColValue(dt1, irow, "Col6"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Parti4", GetColValue(dt1, irow, "Col12"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Date1", (object)sDt1 ?? DBNull.Value)
                                                                               , new System.Data.SqlClient.SqlParameter("@Amt1", GetColValue(dt1, irow, "Col8", "0"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Amt2", GetColValue(dt1, irow, "Col9", "0"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Amt3", GetColValue(dt1, irow, "Col10", "0"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Amt4", GetColValue(dt1, irow, "Col11", "0"))
                                                                               , new System.Data.SqlClient.SqlParameter("@ZipCode", GetColValue(dt1, irow, "Col5")));
                    }

                    // For A4 rows only two particulars and two amounts are kept, with the date in
                    // Col6.
                    dv.RowFilter = "Id='A4'";
                    dt1 = dv.ToTable();
                    for (int irow = 0; irow < dt1.Rows.Count; irow++)
                    {
                        // The A4 date follows the same empty-to-NULL rule as A2 and A3.
                        string sDt1 = GetColValue(dt1, irow, "Col6");

                        if (!string.IsNullOrEmpty(sDt1))
                        {
                            sDt1 = ClsCommon.ToSqlDate(sDt1).Value.ToString("dd-MMM-yyyy");
                        }
                        else
                        {
                            sDt1 = null;
                        }

                        // A4 writes ten columns. Parti3 and Amt3 are not set, and neither is
                        // Parti4, which is where A1 and A2 store the owner status.
                        sCommand = "insert into tbl_tax_ForeignAssets (Clientid,CountryName,CountryCode,AnnexType,Parti1,Parti2,Amt1,Date1,Amt2,ZipCode)VALUES (@Clientid,@CountryName,@CountryCode,@AnnexType,@Parti1,@Parti2,@Amt1,@Date1,@Amt2,@ZipCode )";
                        retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@Clientid", sclientid)
                                                                               , new System.Data.SqlClient.SqlParameter("@CountryName", GetColValue(dt1, irow, "Col1"))
                                                                               , new System.Data.SqlClient.SqlParameter("@CountryCode", GetColValue(dt1, irow, "Col2"))
                                                                               , new System.Data.SqlClient.SqlParameter("@AnnexType", GetColValue(dt1, irow, "Id"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Parti1", GetColValue(dt1, irow, "Col3"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Parti2", GetColValue(dt1, irow, "Col4"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Amt1", GetColValue(dt1, irow, "Col7", "0"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Date1", (object)sDt1 ?? DBNull.Value)
                                                                               , new System.Data.SqlClient.SqlParameter("@Amt2", GetColValue(dt1, irow, "Col8", "0"))
                                                                               , new System.Data.SqlClient.SqlParameter("@ZipCode", GetColValue(dt1, irow, "Col5")));
                    }

                    // The G rows use a different column order from the A rows: Col3 is the zip and
                    // Col4 starts the particulars.
                    dv.RowFilter = "Id='G'";
                    dt1 = dv.ToTable();
                    for (int irow = 0; irow < dt1.Rows.Count; irow++)
                    {
                        // Chk1 is 1 only for the exact text "Y". Values such as "y", "Yes" or " Y"
                        // give 0.
                        int iChk1 = GetColValue(dt1, irow, "Col8") == "Y" ? 1 : 0;
                        // Col10 holds a two-letter code for the income head. It is matched as
                        // read, with no trimming or case change.
                        string sInc = GetColValue(dt1, irow, "Col10");
                        // Known codes become readable names. For example, "CG" is stored as
                        // "Capital Gains" and "NI" as "No Income during this year". Any other
                        // text, including "cg", is stored unchanged in Parti6.
                        switch (sInc)
                        {
                            case "BU":
                                sInc = "Business";
                                break;
                            case "CG":
                                sInc = "Capital Gains";
                                break;
                            case "HP":
                                sInc = "House Property";
                                break;
                            case "EI":
                                sInc = "Exempt Income";
                                break;
                            case "SA":
                                sInc = "Salary";
                                break;
                            case "OS":
                                sInc = "Other Sources";
                                break;
                            case "NI":
                                sInc = "No Income during this year";
                                break;
                        }
                        // G rows store the income amount in Amt1 from Col6, the second amount in
                        // Amt2 from Col9, Parti4 from Col11, the decoded head in Parti6 and the
                        // Y/N flag in Chk1.
                        sCommand = "insert into tbl_tax_ForeignAssets (Clientid,CountryName,CountryCode,AnnexType,Parti1,Parti2,Parti3,Amt1,Parti4,Parti6,Amt2,Chk1,ZipCode)VALUES (@Clientid,@CountryName,@CountryCode,@AnnexType,@Parti1,@Parti2,@Parti3,@Amt1,@Parti4,@Parti6,@Amt2,@Chk1,@ZipCode )";
                        retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@Clientid", sclientid)
                                                                               , new System.Data.SqlClient.SqlParameter("@CountryName", GetColValue(dt1, irow, "Col1"))
                                                                               , new System.Data.SqlClient.SqlParameter("@CountryCode", GetColValue(dt1, irow, "Col2"))
                                                                               , new System.Data.SqlClient.SqlParameter("@AnnexType", GetColValue(dt1, irow, "Id"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Parti1", GetColValue(dt1, irow, "Col4"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Parti2", GetColValue(dt1, irow, "Col5"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Parti3", GetColValue(dt1, irow, "Col7"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Amt1", GetColValue(dt1, irow, "Col6", "0"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Parti4", GetColValue(dt1, irow, "Col11"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Parti6", sInc)
                                                                               , new System.Data.SqlClient.SqlParameter("@Amt2", GetColValue(dt1, irow, "Col9", "0"))
                                                                               , new System.Data.SqlClient.SqlParameter("@Chk1", iChk1)
                                                                               , new System.Data.SqlClient.SqlParameter("@ZipCode", GetColValue(dt1, irow, "Col3")));
                    }
                }
                else
                {
                    // The named-column layout reads ForeignBank row by row, and every row becomes
                    // one bank account entry with no Id-based split.
                    for (int irow = 0; irow < dtOut.Rows.Count; irow++)
                    {
                        // The year is tested again inside the loop. Reaching 2019 or later here
                        // means the Id column was missing, and the rows are then stored as A1 with
                        // the extended fields.
                        if (iayear >= 2019)
                        {
                            // Status matching works as in the generic A1 block: the value is
                            // lower-cased, trimmed and matched against the spaced spellings.
                            string OStatus = GetColValue(dtOut, irow, "OwnerStatus").ToLower().Trim();
                            switch (OStatus)
                            {
                                case "owner":
                                    OStatus = "Owner";
                                    break;
                                case "beneficial owner":
                                    OStatus = "Beneficial Owner";
                                    break;
                                case "beneficiary":
                                    OStatus = "Beneficiary";
                                    break;
                            }

                            // AccOpenDate is reformatted the same way as the A2–A4 dates, and an
                            // empty value becomes SQL NULL.
                            string sDt1 = GetColValue(dtOut, irow, "AccOpenDate");

                            if (!string.IsNullOrEmpty(sDt1))
                            {
                                sDt1 = ClsCommon.ToSqlDate(sDt1).Value.ToString("dd-MMM-yyyy");
                            }
                            else
                            {
                                sDt1 = null;
                            }

                            // AnnexType is the literal 'A1' in the SQL text. BankName, BankAddress
                            // and ForeignAccountNumber fill Parti1–Parti3, and PeakBalance,
                            // ClosingBalance and IntrstAccured fill Amt1–Amt3.
                            sCommand = "insert into tbl_tax_ForeignAssets (Clientid, CountryName, CountryCode, AnnexType, Parti1, Parti2, Parti3, Parti4, Amt1, Date1, Amt2, Amt3, ZipCode) VALUES (@Clientid,@CountryName,@CountryCode,'A1',@Parti1,@Parti2,@Parti3,@Parti4,@Amt1,@Date1,@Amt2,@Amt3,@ZipCode )";
                            retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@Clientid", sclientid)
                                                                                   , new System.Data.SqlClient.SqlParameter("@CountryName", GetColValue(dtOut, irow, "Country"))
                                                                                   , new System.Data.SqlClient.SqlParameter("@CountryCode", GetColValue(dtOut, irow, "Code"))
                                                                                   , new System.Data.SqlClient.SqlParameter("@Parti1", GetColValue(dtOut, irow, "BankName"))
                                                                                   , new System.Data.SqlClient.SqlParameter("@Parti2", GetColValue(dtOut, irow, "BankAddress"))
                                                                                   , new System.Data.SqlClient.SqlParameter("@Parti3", GetColValue(dtOut, irow, "ForeignAccountNumber"))
                                                                                   , new System.Data.SqlClient.SqlParameter("@Parti4", OStatus)
                                                                                   , new System.Data.SqlClient.SqlParameter("@Amt1", GetColValue(dtOut, irow, "PeakBalance", "0"))
                                                                                   , new System.Data.SqlClient.SqlParameter("@Date1", (object)sDt1 ?? DBNull.Value)
                                                                                   , new System.Data.SqlClient.SqlParameter("@Amt2", GetColValue(dtOut, irow, "ClosingBalance"))
                                                                                   , new System.Data.SqlClient.SqlParameter("@Amt3", GetColValue(dtOut, irow, "IntrstAccured"))
                                                                                   , new System.Data.SqlClient.SqlParameter("@ZipCode", GetColValue(dtOut, irow, "ZipCode", "0")));
                        }
                        else
                        {
                            // Before 2019 the row is tagged 'A' and keeps only the bank, address,
                            // account holder name, account number and peak balance. It has no
                            // date, zip or status.
                            sCommand = "insert into tbl_tax_ForeignAssets (Clientid, CountryName, CountryCode, AnnexType, Parti1, Parti2, Parti3, Parti4, Amt1) VALUES (@Clientid,@CountryName,@CountryCode,'A',@Parti1,@Parti2,@Parti3,@Parti4,@Amt1 )";
                            retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@Clientid", sclientid)
                                                                                   , new System.Data.SqlClient.SqlParameter("@CountryName", GetColValue(dtOut, irow, "Country"))
                                                                                   , new System.Data.SqlClient.SqlParameter("@CountryCode", GetColValue(dtOut, irow, "Code"))
                                                                                   , new System.Data.SqlClient.SqlParameter("@Parti1", GetColValue(dtOut, irow, "BankName"))
                                                                                   , new System.Data.SqlClient.SqlParameter("@Parti2", GetColValue(dtOut, irow, "BankAddress"))
                                                                                   , new System.Data.SqlClient.SqlParameter("@Parti3", GetColValue(dtOut, irow, "NameInAccount"))
                                                                                   , new System.Data.SqlClient.SqlParameter("@Parti4", GetColValue(dtOut, irow, "ForeignAccountNumber"))
                                                                                   , new System.Data.SqlClient.SqlParameter("@Amt1", GetColValue(dtOut, irow, "PeakBalance", "0")));
                        }
                    }
                }
            }

            // ForeignFinInterest rows are stored as annex B: Nature, NameOfEntity and Address go
            // to Parti1–Parti3, and TotalInvest goes to Amt1.
            if (ds.Tables.Contains("ForeignFinInterest") && ds.Tables["ForeignFinInterest"].Rows.Count > 0)
            {
                DataTable dtOut = ds.Tables["ForeignFinInterest"];
                for (int irow = 0; irow < dtOut.Rows.Count; irow++)
                {
                    // The annex letter is a literal in the SQL text, as it is for C, D, E and F
                    // below. The later Dtls… blocks pass it as a parameter instead.
                    sCommand = "insert into tbl_tax_ForeignAssets (Clientid, CountryName, CountryCode, AnnexType, Parti1, Parti2, Parti3, Amt1) VALUES (@Clientid,@CountryName,@CountryCode,'B',@Parti1,@Parti2,@Parti3,@Amt1 )";
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@Clientid", sclientid)
                                                                           , new System.Data.SqlClient.SqlParameter("@CountryName", GetColValue(dtOut, irow, "Country"))
                                                                           , new System.Data.SqlClient.SqlParameter("@CountryCode", GetColValue(dtOut, irow, "Code"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti1", GetColValue(dtOut, irow, "Nature"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti2", GetColValue(dtOut, irow, "NameOfEntity"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti3", GetColValue(dtOut, irow, "Address"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Amt1", GetColValue(dtOut, irow, "TotalInvest", "0")));
                }
            }

            // ForeignImmProperty rows become annex C and keep only the address and the total
            // investment.
            if (ds.Tables.Contains("ForeignImmProperty") && ds.Tables["ForeignImmProperty"].Rows.Count > 0)
            {
                DataTable dtOut = ds.Tables["ForeignImmProperty"];
                for (int irow = 0; irow < dtOut.Rows.Count; irow++)
                {
                    // The insert writes six columns, and the columns it does not name are left to
                    // the table's defaults.
                    sCommand = "insert into tbl_tax_ForeignAssets (Clientid, CountryName, CountryCode, AnnexType, Parti1, Amt1) VALUES (@Clientid,@CountryName,@CountryCode,'C',@Parti1,@Amt1 )";
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@Clientid", sclientid)
                                                                           , new System.Data.SqlClient.SqlParameter("@CountryName", GetColValue(dtOut, irow, "Country"))
                                                                           , new System.Data.SqlClient.SqlParameter("@CountryCode", GetColValue(dtOut, irow, "Code"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti1", GetColValue(dtOut, irow, "Address"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Amt1", GetColValue(dtOut, irow, "TotalInvest", "0")));
                }
            }

            // ForeignOthAssets rows become annex D, holding Nature in Parti1 and TotalInvest in
            // Amt1.
            if (ds.Tables.Contains("ForeignOthAssets") && ds.Tables["ForeignOthAssets"].Rows.Count > 0)
            {
                DataTable dtOut = ds.Tables["ForeignOthAssets"];
                for (int irow = 0; irow < dtOut.Rows.Count; irow++)
                {
                    sCommand = "insert into tbl_tax_ForeignAssets (Clientid, CountryName, CountryCode, AnnexType, Parti1, Amt1) VALUES (@Clientid,@CountryName,@CountryCode,'D',@Parti1,@Amt1 )";
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@Clientid", sclientid)
                                                                           , new System.Data.SqlClient.SqlParameter("@CountryName", GetColValue(dtOut, irow, "Country"))
                                                                           , new System.Data.SqlClient.SqlParameter("@CountryCode", GetColValue(dtOut, irow, "Code"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti1", GetColValue(dtOut, irow, "Nature"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Amt1", GetColValue(dtOut, irow, "TotalInvest", "0")));
                }
            }

            // ForeignInstitution rows become annex E. This is the only insert here without
            // CountryName and CountryCode.
            if (ds.Tables.Contains("ForeignInstitution") && ds.Tables["ForeignInstitution"].Rows.Count > 0)
            {
                DataTable dtOut = ds.Tables["ForeignInstitution"];
                for (int irow = 0; irow < dtOut.Rows.Count; irow++)
                {
                    // Name, Address, NameInAccount and AccountNo fill Parti1–Parti4, and
                    // PeakBalance fills Amt1.
                    sCommand = "insert into tbl_tax_ForeignAssets (Clientid, Parti1,Parti2,AnnexType, Parti3,Parti4, Amt1) VALUES (@Clientid,@Parti1,@Parti2,'E',@Parti3,@Parti4,@Amt1 )";
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@Clientid", sclientid)
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti1", GetColValue(dtOut, irow, "Name"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti2", GetColValue(dtOut, irow, "Address"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti3", GetColValue(dtOut, irow, "NameInAccount"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti4", GetColValue(dtOut, irow, "AccountNo"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Amt1", GetColValue(dtOut, irow, "PeakBalance", "0")));
                }
            }

            // ForeignTrust rows become annex F. They are all text, with eight particulars and no
            // amount or date.
            if (ds.Tables.Contains("ForeignTrust") && ds.Tables["ForeignTrust"].Rows.Count > 0)
            {
                DataTable dtOut = ds.Tables["ForeignTrust"];
                for (int irow = 0; irow < dtOut.Rows.Count; irow++)
                {
                    // CountryName is taken from the source column Name and CountryCode from Code.
                    // The trust, trustees, settlor and beneficiaries each give a name and an
                    // address, in Parti1–Parti8.
                    sCommand = "insert into tbl_tax_ForeignAssets (Clientid,CountryName, CountryCode, AnnexType, Parti1, Parti2, Parti3,Parti4, Parti5, Parti6, Parti7, Parti8) VALUES (@Clientid,@CountryName,@CountryCode,'F',@Parti1,@Parti2,@Parti3,@Parti4,@Parti5,@Parti6,@Parti7,@Parti8 )";
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@Clientid", sclientid)
                                                                           , new System.Data.SqlClient.SqlParameter("@CountryName", GetColValue(dtOut, irow, "Name"))
                                                                           , new System.Data.SqlClient.SqlParameter("@CountryCode", GetColValue(dtOut, irow, "Code"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti1", GetColValue(dtOut, irow, "NameOfTrust"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti2", GetColValue(dtOut, irow, "AddressOfTrust"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti3", GetColValue(dtOut, irow, "NameOfOtherTrustees"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti4", GetColValue(dtOut, irow, "AddressOfOtherTrustees"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti5", GetColValue(dtOut, irow, "NameOfSettlor"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti6", GetColValue(dtOut, irow, "AddressOfSettlor"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti7", GetColValue(dtOut, irow, "NameOfBeneficiaries"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti8", GetColValue(dtOut, irow, "AddressOfBeneficiaries")));
                }
            }

            // DtlsForeignCustodialAcc rows are appended as A2. Any A2 rows written from
            // ForeignBank above remain, because no delete runs between the blocks.
            if (ds.Tables.Contains("DtlsForeignCustodialAcc") && ds.Tables["DtlsForeignCustodialAcc"].Rows.Count > 0)
            {
                DataTable dtOut = ds.Tables["DtlsForeignCustodialAcc"];
                for (int irow = 0; irow < dtOut.Rows.Count; irow++)
                {
                    // The statement is built in two parts. The VALUES text is joined straight
                    // after the closing parenthesis, which T-SQL accepts without a space.
                    sCommand = "INSERT INTO dbo.tbl_tax_ForeignAssets(Clientid,CountryName,CountryCode,AnnexType,Parti1,Parti2,Parti3,Amt1,Parti4,Parti5,Date1,Amt2,Amt3,ZipCode)";
                    sCommand += "VALUES(@Clientid,@CountryName,@CountryCode,@AnnexType,@Parti1,@Parti2,@Parti3,@Amt1,@Parti4,@Parti5,@Date1,@Amt2,@Amt3,@ZipCode)";

                    // Dates go through cDate_v2 and amounts through cDbl rather than the string
                    // handling used above. Parti4 receives Status as read, with no owner-status
                    // normalisation.
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@Clientid", sclientid)
                                                                           , new System.Data.SqlClient.SqlParameter("@CountryName", GetColValue(dtOut, irow, "CountryName"))
                                                                           , new System.Data.SqlClient.SqlParameter("@CountryCode", GetColValue(dtOut, irow, "CountryCode"))
                                                                           , new System.Data.SqlClient.SqlParameter("@AnnexType", "A2")
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti1", GetColValue(dtOut, irow, "FinancialInstName"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti2", GetColValue(dtOut, irow, "FinancialInstAddress"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti3", GetColValue(dtOut, irow, "AccountNumber"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti4", GetColValue(dtOut, irow, "Status"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti5", GetColValue(dtOut, irow, "NatureOfAmount"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Date1", cDate_v2(GetColValue(dtOut, irow, "AccOpenDate")))
                                                                           , new System.Data.SqlClient.SqlParameter("@Amt1", cDbl(GetColValue(dtOut, irow, "PeakBalanceDuringPeriod")))
                                                                           , new System.Data.SqlClient.SqlParameter("@Amt2", cDbl(GetColValue(dtOut, irow, "ClosingBalance")))
                                                                           , new System.Data.SqlClient.SqlParameter("@Amt3", cDbl(GetColValue(dtOut, irow, "GrossAmtPaidCredited")))
                                                                           , new System.Data.SqlClient.SqlParameter("@ZipCode", GetColValue(dtOut, irow, "ZipCode")));
                }
            }

            // DtlsForeignEquityDebtInterest rows are appended as A3, next to any A3 rows from
            // ForeignBank.
            if (ds.Tables.Contains("DtlsForeignEquityDebtInterest") && ds.Tables["DtlsForeignEquityDebtInterest"].Rows.Count > 0)
            {
                DataTable dtOut = ds.Tables["DtlsForeignEquityDebtInterest"];
                for (int irow = 0; irow < dtOut.Rows.Count; irow++)
                {
                    // This insert carries four amounts, Amt1–Amt4, plus Parti4 and one date,
                    // matching the A3 columns of the generic layout.
                    sCommand = "INSERT INTO dbo.tbl_tax_ForeignAssets(Clientid,CountryName,CountryCode,AnnexType,Parti1,Parti2,Parti3,Amt1,Parti4,Date1,Amt2,Amt3,Amt4,ZipCode)";
                    sCommand += "VALUES(@Clientid,@CountryName,@CountryCode,@AnnexType,@Parti1,@Parti2,@Parti3,@Amt1,@Parti4,@Date1,@Amt2,@Amt3,@Amt4,@ZipCode)";

                    // InitialValOfInvstmnt, PeakBalanceDuringPeriod, ClosingBalance and
                    // TotGrossAmtPaidCredited fill Amt1–Amt4 in that order. TotGrossProceeds is
                    // read as text into Parti4.
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@Clientid", sclientid)
                                                                           , new System.Data.SqlClient.SqlParameter("@CountryName", GetColValue(dtOut, irow, "CountryName"))
                                                                           , new System.Data.SqlClient.SqlParameter("@CountryCode", GetColValue(dtOut, irow, "CountryCode"))
                                                                           , new System.Data.SqlClient.SqlParameter("@AnnexType", "A3")
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti1", GetColValue(dtOut, irow, "NameOfEntity"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti2", GetColValue(dtOut, irow, "AddressOfEntity"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti3", GetColValue(dtOut, irow, "NatureOfEntity"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti4", GetColValue(dtOut, irow, "TotGrossProceeds"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Date1", cDate_v2(GetColValue(dtOut, irow, "InterestAcquiringDate")))
                                                                           , new System.Data.SqlClient.SqlParameter("@Amt1", cDbl(GetColValue(dtOut, irow, "InitialValOfInvstmnt")))
                                                                           , new System.Data.SqlClient.SqlParameter("@Amt2", cDbl(GetColValue(dtOut, irow, "PeakBalanceDuringPeriod")))
                                                                           , new System.Data.SqlClient.SqlParameter("@Amt3", cDbl(GetColValue(dtOut, irow, "ClosingBalance")))
                                                                           , new System.Data.SqlClient.SqlParameter("@Amt4", cDbl(GetColValue(dtOut, irow, "TotGrossAmtPaidCredited")))
                                                                           , new System.Data.SqlClient.SqlParameter("@ZipCode", GetColValue(dtOut, irow, "ZipCode")));
                }
            }

            // DtlsForeignCashValueInsurance rows are appended as A4.
            if (ds.Tables.Contains("DtlsForeignCashValueInsurance") && ds.Tables["DtlsForeignCashValueInsurance"].Rows.Count > 0)
            {
                DataTable dtOut = ds.Tables["DtlsForeignCashValueInsurance"];
                for (int irow = 0; irow < dtOut.Rows.Count; irow++)
                {
                    // Like the generic A4 rows, these rows carry two particulars, two amounts and
                    // one date.
                    sCommand = "INSERT INTO dbo.tbl_tax_ForeignAssets(Clientid,CountryName,CountryCode,AnnexType,Parti1,Parti2,Amt1,Date1,Amt2,ZipCode)";
                    sCommand += "VALUES(@Clientid,@CountryName,@CountryCode,@AnnexType,@Parti1,@Parti2,@Amt1,@Date1,@Amt2,@ZipCode)";

                    // ContractDate gives Date1. The cash or surrender value goes to Amt1 and the
                    // gross amount paid or credited to Amt2.
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@Clientid", sclientid)
                                                                           , new System.Data.SqlClient.SqlParameter("@CountryName", GetColValue(dtOut, irow, "CountryName"))
                                                                           , new System.Data.SqlClient.SqlParameter("@CountryCode", GetColValue(dtOut, irow, "CountryCode"))
                                                                           , new System.Data.SqlClient.SqlParameter("@AnnexType", "A4")
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti1", GetColValue(dtOut, irow, "FinancialInstName"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti2", GetColValue(dtOut, irow, "FinancialInstAddress"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Date1", cDate_v2(GetColValue(dtOut, irow, "ContractDate")))
                                                                           , new System.Data.SqlClient.SqlParameter("@Amt1", cDbl(GetColValue(dtOut, irow, "CashValOrSurrenderVal")))
                                                                           , new System.Data.SqlClient.SqlParameter("@Amt2", cDbl(GetColValue(dtOut, irow, "TotGrossAmtPaidCredited")))
                                                                           , new System.Data.SqlClient.SqlParameter("@ZipCode", GetColValue(dtOut, irow, "ZipCode")));
                }
            }

            // DetailsOfOthSourcesIncOutsideIndia rows are appended as G, next to any G rows from
            // ForeignBank.
            if (ds.Tables.Contains("DetailsOfOthSourcesIncOutsideIndia") && ds.Tables["DetailsOfOthSourcesIncOutsideIndia"].Rows.Count > 0)
            {
                DataTable dtOut = ds.Tables["DetailsOfOthSourcesIncOutsideIndia"];
                for (int irow = 0; irow < dtOut.Rows.Count; irow++)
                {
                    // The column list matches the generic G insert, so both sources fill the same
                    // fields.
                    sCommand = "INSERT INTO dbo.tbl_tax_ForeignAssets(Clientid,CountryName,CountryCode,AnnexType,Parti1,Parti2,Parti3,Amt1,Parti4,Parti6,Amt2,Chk1,ZipCode)";
                    sCommand += "VALUES(@Clientid,@CountryName,@CountryCode,@AnnexType,@Parti1,@Parti2,@Parti3,@Amt1,@Parti4,@Parti6,@Amt2,@Chk1,@ZipCode)";

                    // Parti4 is sent as DBNull.Value, which stores SQL NULL. Parti6 keeps
                    // IncOfferedSch as read, without the income-head decoding of the generic G
                    // block. Chk1 is 1 only when IncDrvTaxFlag is exactly "Y".
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new System.Data.SqlClient.SqlParameter("@Clientid", sclientid)
                                                                           , new System.Data.SqlClient.SqlParameter("@CountryName", GetColValue(dtOut, irow, "CountryName"))
                                                                           , new System.Data.SqlClient.SqlParameter("@CountryCode", GetColValue(dtOut, irow, "CountryCode"))
                                                                           , new System.Data.SqlClient.SqlParameter("@AnnexType", "G")
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti1", GetColValue(dtOut, irow, "NameOfPerson"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti2", GetColValue(dtOut, irow, "AddressOfPerson"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti3", GetColValue(dtOut, irow, "NatureOfInc"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti4", DBNull.Value)
                                                                           , new System.Data.SqlClient.SqlParameter("@Parti6", GetColValue(dtOut, irow, "IncOfferedSch"))
                                                                           , new System.Data.SqlClient.SqlParameter("@Chk1", GetColValue(dtOut, irow, "IncDrvTaxFlag") == "Y" ? 1 : 0)
                                                                           , new System.Data.SqlClient.SqlParameter("@Amt1", cDbl(GetColValue(dtOut, irow, "IncDerived")))
                                                                           , new System.Data.SqlClient.SqlParameter("@Amt2", cDbl(GetColValue(dtOut, irow, "IncOfferedAmt")))
                                                                           , new System.Data.SqlClient.SqlParameter("@ZipCode", GetColValue(dtOut, irow, "ZipCode")));
                }
            }
        }
    }
}
