/*
 * Reshapes tax-deduction schedules read into a DataSet into flat tables, one row per deduction
 * entry. GetTDS2 reads the OthThanSal tables; GetTDS3 and GetTDS26Q read the tenant- and
 * buyer-keyed tables. Each method gets an empty table from GetTableStructure with a fixed column
 * list, then picks a source layout by which named tables the DataSet contains. Deductor identity,
 * address and credit amounts come from linked child tables, matched through their _Id columns.
 * Which amount columns are copied depends on Assyear and on whether a brought-forward amount is
 * present. Rows are built in the fields tDr, dr and tbladdress, which every call overwrites.
 */
using System.Data;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// Returns a table with one row per deduction entry, or an empty table when none of the
        /// three recognised source tables is present. Only the first layout found is read, in this
        /// order: TDSonOthThanSal, then TDSOthThanSalaryDtls (only when Assyear is 2019 or later),
        /// then TDSonOthThanSalDtls. Columns the source lacks are left unassigned in the output
        /// row, so callers must allow for empty cells.
        /// </summary>
        public DataTable GetTDS2(DataSet Ds)
        {
            DataTable TblTDS2 = new DataTable();
            string[] arrSelect = { "TAN", "DedName", "AddrDetail", "City", "State", "Pin", "UniqueTDSCerNo", "DeductedYr", "TotTDSOnAmtPaid", "TdsClaimed", "AmtForTaxDeduct", "HeadOfIncome", "TDSCreditCarriedFwd", "DatePayCred" };
            string DeductedYrTds2 = "";
            // Every name assigned below through dr["..."] or newDr["..."] must be in arrSelect.
            // The DataRow indexer throws for an unknown column, so a name removed from this list
            // breaks the assignments that use it.
            TblTDS2 = GetTableStructure("TDS2", arrSelect);
            // tbladdress is a shared field; it is null when this dataset has no AddressDetail
            // table. The address join below also checks it for null.
            if (Ds.Tables.Contains("AddressDetail"))
            {
                tbladdress = Ds.Tables["AddressDetail"];
            }
            else
            {
                tbladdress = null;
            }
            if (Ds.Tables.Contains("TDSonOthThanSal"))
            {
                // First layout: one output row per TDSonOthThanSal row, with deductor details
                // joined in from EmployerOrDeductorOrCollectDetl and amounts from
                // TaxDeductCreditDtls.
                for (int i = 0; i < Ds.Tables["TDSonOthThanSal"].Rows.Count; i++)
                {
                    tDr = Ds.Tables["TDSonOthThanSal"].Rows[i];
                    // Reset for each row so a year read for an earlier row cannot switch this row
                    // into the brought-forward branch below.
                    DeductedYrTds2 = "";
                    dr = TblTDS2.NewRow();
                    // The deductor join runs only when the detail table exists, has rows and
                    // carries the TDSonOthThanSal_Id link column. Otherwise TAN, DedName and the
                    // address stay unassigned for every row.
                    if (Ds.Tables.Contains("EmployerOrDeductorOrCollectDetl") && Ds.Tables["EmployerOrDeductorOrCollectDetl"].Rows.Count > 0 && Ds.Tables["EmployerOrDeductorOrCollectDetl"].Columns.Contains("TDSonOthThanSal_Id"))
                    {
                        // The filter is built by concatenating the raw id into a DataTable.Select
                        // expression, so the id must be a number for the expression to parse. When
                        // several deductor rows match, only the first is used.
                        DataRow[] drEmp = Ds.Tables["EmployerOrDeductorOrCollectDetl"].Select("TDSonOthThanSal_Id=" + tDr["TDSonOthThanSal_Id"].ToString());
                        if (drEmp.Length > 0)
                        {
                            dr["TAN"] = GetColValuedr(Ds.Tables["EmployerOrDeductorOrCollectDetl"], drEmp[0], "TAN");
                            dr["DedName"] = GetColValuedr(Ds.Tables["EmployerOrDeductorOrCollectDetl"], drEmp[0], "EmployerOrDeductorOrCollecterName");
                            // The address is reached in two hops: from the source row to the
                            // deductor row, then from that deductor's
                            // EmployerOrDeductorOrCollectDetl_Id to the matching row in
                            // tbladdress.
                            if (Ds.Tables["EmployerOrDeductorOrCollectDetl"].Columns.Contains("EmployerOrDeductorOrCollectDetl_Id") && tbladdress != null && tbladdress.Columns.Contains("EmployerOrDeductorOrCollectDetl_Id"))
                            {
                                DataRow[] Drr = tbladdress.Select("EmployerOrDeductorOrCollectDetl_Id=" + GetColValuedr(Ds.Tables["EmployerOrDeductorOrCollectDetl"], drEmp[0], "EmployerOrDeductorOrCollectDetl_Id"));
                                if (Drr.Length > 0)
                                {
                                    string AddrDetail = GetColValuedr(tbladdress, Drr[0], "AddrDetail");
                                    // Caps the address at 75 characters; for example, an
                                    // 80-character address keeps its first 75 characters and drops
                                    // the last 5.
                                    if (AddrDetail.Length > 75)
                                    {
                                        AddrDetail = AddrDetail.Substring(0, 75);
                                    }
                                    dr["AddrDetail"] = AddrDetail;


                                    string CityName = GetColValuedr(tbladdress, Drr[0], "CityOrTownOrDistrict");
                                    // Caps the city at 35 characters in the same way. State and
                                    // Pin are copied without any length limit.
                                    if (CityName.Length > 35)
                                    {
                                        CityName = CityName.Substring(0, 35);
                                    }
                                    dr["City"] = CityName;
                                    dr["State"] = GetColValuedr(tbladdress, Drr[0], "StateCode");
                                    dr["Pin"] = GetColValuedr(tbladdress, Drr[0], "PinCode");
                                }
                            }

                            // This amount is set only when a deductor row matched. It can be
                            // replaced later by AmtPaid in the fallback branch.
                            if (Ds.Tables["TDSonOthThanSal"].Columns.Contains("AmtForTaxDeduct"))
                            {
                                dr["AmtForTaxDeduct"] = GetColValuedr(Ds.Tables["TDSonOthThanSal"], tDr, "AmtForTaxDeduct");
                            }

                            // The certificate number and year from the deductor row are
                            // provisional. The same fields on the TDSonOthThanSal row, when those
                            // columns exist, overwrite them just below.
                            if (Ds.Tables["EmployerOrDeductorOrCollectDetl"].Columns.Contains("TDSCertificateNumber"))
                            {
                                dr["UniqueTDSCerNo"] = GetColValuedr(Ds.Tables["EmployerOrDeductorOrCollectDetl"], drEmp[0], "TDSCertificateNumber");
                            }
                            if (Ds.Tables["EmployerOrDeductorOrCollectDetl"].Columns.Contains("TDSFinYr"))
                            {
                                DeductedYrTds2 = GetColValuedr(Ds.Tables["EmployerOrDeductorOrCollectDetl"], drEmp[0], "TDSFinYr");
                                dr["DeductedYr"] = DeductedYrTds2;
                            }
                        }
                    }

                    // Runs whether or not the deductor join matched, so the source row's own
                    // columns win whenever they exist.
                    if (Ds.Tables["TDSonOthThanSal"].Columns.Contains("UniqueTDSCerNo"))
                    {
                        dr["UniqueTDSCerNo"] = GetColValuedr(Ds.Tables["TDSonOthThanSal"], tDr, "UniqueTDSCerNo");
                    }
                    // The year read here decides, together with the BroughtFwdTDSAmt column, which
                    // of the three amount branches below is taken.
                    if (Ds.Tables["TDSonOthThanSal"].Columns.Contains("DeductedYr"))
                    {
                        DeductedYrTds2 = GetColValuedr(Ds.Tables["TDSonOthThanSal"], tDr, "DeductedYr");
                        dr["DeductedYr"] = DeductedYrTds2;
                    }

                    // Three ways of filling TotTDSOnAmtPaid and TdsClaimed. If a brought-forward
                    // column exists and the year is non-empty, the brought-forward rules apply.
                    // Otherwise the amounts come from the linked TaxDeductCreditDtls row. If that
                    // table is absent too, they are copied straight from the source row.
                    if (Ds.Tables["TDSonOthThanSal"].Columns.Contains("BroughtFwdTDSAmt") && DeductedYrTds2 != "")
                    {
                        // For 2018 onward, the brought-forward amount is used as the total as it
                        // stands, even when it is "0" or blank. The claimed figure comes from the
                        // credit-detail row.
                        if (Assyear >= 2018)
                        {
                            dr["TotTDSOnAmtPaid"] = GetColValuedr(Ds.Tables["TDSonOthThanSal"], tDr, "BroughtFwdTDSAmt");
                            if (Ds.Tables.Contains("TaxDeductCreditDtls"))
                            {
                                DataRow[] drTax = Ds.Tables["TaxDeductCreditDtls"].Select("TDSonOthThanSal_Id=" + tDr["TDSonOthThanSal_Id"].ToString());
                                if (drTax.Length > 0)
                                {
                                    // TaxCreditedOwnHands is preferred whenever that column
                                    // exists; TaxClaimedOwnHands is read only as the alternative.
                                    // The same preference is repeated in each credit-detail lookup
                                    // of this method.
                                    if (Ds.Tables["TaxDeductCreditDtls"].Columns.Contains("TaxCreditedOwnHands"))
                                    {
                                        dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxCreditedOwnHands");
                                    }
                                    else
                                    {
                                        dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxClaimedOwnHands");
                                    }
                                }
                            }

                        }
                        else
                        {
                            // Before 2018, a brought-forward value of "0" or blank (after Trim)
                            // means nothing was carried in. For example, "0" takes the
                            // current-year total from TotTDSOnAmtPaidCY, or from TotTDSOnAmtPaid
                            // when the CY column is absent. "1500" is copied as the total.
                            if (GetColValuedr(Ds.Tables["TDSonOthThanSal"], tDr, "BroughtFwdTDSAmt").Trim() == "0" || GetColValuedr(Ds.Tables["TDSonOthThanSal"], tDr, "BroughtFwdTDSAmt").Trim() == "")
                            {
                                if (Ds.Tables["TDSonOthThanSal"].Columns.Contains("TotTDSOnAmtPaidCY"))
                                {
                                    dr["TotTDSOnAmtPaid"] = GetColValuedr(Ds.Tables["TDSonOthThanSal"], tDr, "TotTDSOnAmtPaidCY");
                                }
                                else
                                {
                                    dr["TotTDSOnAmtPaid"] = GetColValuedr(Ds.Tables["TDSonOthThanSal"], tDr, "TotTDSOnAmtPaid");
                                }
                            }
                            else
                            {
                                dr["TotTDSOnAmtPaid"] = GetColValuedr(Ds.Tables["TDSonOthThanSal"], tDr, "BroughtFwdTDSAmt");
                            }
                            // The claimed figure falls back to AmtClaimedOnOwnHands when
                            // ClaimOutOfTotTDSOnAmtPaid is not a column of the source table.
                            if (Ds.Tables["TDSonOthThanSal"].Columns.Contains("ClaimOutOfTotTDSOnAmtPaid"))
                            {
                                dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TDSonOthThanSal"], tDr, "ClaimOutOfTotTDSOnAmtPaid");
                            }
                            else
                            {
                                dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TDSonOthThanSal"], tDr, "AmtClaimedOnOwnHands");
                            }
                        }
                    }
                    else if (Ds.Tables.Contains("TaxDeductCreditDtls"))
                    {
                        // No brought-forward data: the amounts are looked up in
                        // TaxDeductCreditDtls by this row's id. If no credit row matches, both
                        // amounts stay unassigned.
                        DataRow[] drTax = Ds.Tables["TaxDeductCreditDtls"].Select("TDSonOthThanSal_Id=" + tDr["TDSonOthThanSal_Id"].ToString());
                        if (drTax.Length > 0)
                        {
                            // The source row must carry a TDSCreditName column, because the
                            // DataRow indexer throws otherwise. Only the exact string "S" picks
                            // TaxDeductedOwnHands; any other value, including empty, picks
                            // TaxDeductedTDS.
                            if (tDr["TDSCreditName"].ToString() == "S")
                            {
                                // Only the deducted-amount column differs between the "S" and
                                // other branches; the claimed figure is chosen the same way in
                                // both.
                                dr["TotTDSOnAmtPaid"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxDeductedOwnHands");
                                if (Ds.Tables["TaxDeductCreditDtls"].Columns.Contains("TaxCreditedOwnHands"))
                                {
                                    dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxCreditedOwnHands");
                                }
                                else
                                {
                                    dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxClaimedOwnHands");
                                }
                            }
                            else
                            {
                                dr["TotTDSOnAmtPaid"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxDeductedTDS");
                                if (Ds.Tables["TaxDeductCreditDtls"].Columns.Contains("TaxCreditedOwnHands"))
                                {
                                    dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxCreditedOwnHands");
                                }
                                else
                                {
                                    dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxClaimedOwnHands");
                                }
                            }
                        }
                    }
                    else
                    {
                        // Fallback when neither brought-forward data nor TaxDeductCreditDtls
                        // exists. It is the only branch that fills AmtPaid and DatePayCred.
                        dr["TotTDSOnAmtPaid"] = GetColValuedr(Ds.Tables["TDSonOthThanSal"], tDr, "TotTDSOnAmtPaid");
                        dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TDSonOthThanSal"], tDr, "ClaimOutOfTotTDSOnAmtPaid");
                        // Replaces any AmtForTaxDeduct value taken earlier from the
                        // AmtForTaxDeduct column.
                        if (Ds.Tables["TDSonOthThanSal"].Columns.Contains("AmtPaid"))
                        {
                            dr["AmtForTaxDeduct"] = GetColValuedr(Ds.Tables["TDSonOthThanSal"], tDr, "AmtPaid");
                        }
                        if (Ds.Tables["TDSonOthThanSal"].Columns.Contains("DatePayCred"))
                        {
                            dr["DatePayCred"] = GetColValuedr(Ds.Tables["TDSonOthThanSal"], tDr, "DatePayCred");
                        }
                    }

                    // Each row is added whether or not any of its fields were filled, so source
                    // rows with no match still produce a mostly empty output row.
                    TblTDS2.Rows.Add(dr);
                    // Marks the added rows as Unchanged, so a later GetChanges on this table does
                    // not report them.
                    TblTDS2.AcceptChanges();
                }
            }
            else if (Ds.Tables.Contains("TDSOthThanSalaryDtls") && Assyear >= 2019)
            {
                // Second layout, used only when TDSonOthThanSal is absent. The same amount rules
                // apply, keyed by TDSOthThanSalaryDtls_Id, without the deductor or address join.
                for (int i = 0; i < Ds.Tables["TDSOthThanSalaryDtls"].Rows.Count; i++)
                {
                    tDr = Ds.Tables["TDSOthThanSalaryDtls"].Rows[i];
                    dr = TblTDS2.NewRow();
                    // DeductedYrTds2 is not reset inside this loop. It is assigned here on every
                    // row when the column exists and otherwise keeps the empty value from its
                    // declaration, so no year carries over from another row.
                    if (Ds.Tables["TDSOthThanSalaryDtls"].Columns.Contains("DeductedYr"))
                    {
                        DeductedYrTds2 = GetColValuedr(Ds.Tables["TDSOthThanSalaryDtls"], tDr, "DeductedYr");
                        dr["DeductedYr"] = DeductedYrTds2;
                    }

                    // Unlike the first layout, there is no Assyear split here, because this branch
                    // is reached only for 2019 onward. A brought-forward value of "0" is used as
                    // the total as it stands.
                    if (Ds.Tables["TDSOthThanSalaryDtls"].Columns.Contains("BroughtFwdTDSAmt") && DeductedYrTds2 != "")
                    {

                        dr["TotTDSOnAmtPaid"] = GetColValuedr(Ds.Tables["TDSOthThanSalaryDtls"], tDr, "BroughtFwdTDSAmt");
                        if (Ds.Tables.Contains("TaxDeductCreditDtls"))
                        {
                            DataRow[] drTax = Ds.Tables["TaxDeductCreditDtls"].Select("TDSOthThanSalaryDtls_Id=" + tDr["TDSOthThanSalaryDtls_Id"].ToString());
                            if (drTax.Length > 0)
                            {
                                if (Ds.Tables["TaxDeductCreditDtls"].Columns.Contains("TaxCreditedOwnHands"))
                                {
                                    dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxCreditedOwnHands");
                                }
                                else
                                {
                                    dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxClaimedOwnHands");
                                }
                            }
                        }
                    }
                    else if (Ds.Tables.Contains("TaxDeductCreditDtls"))
                    {
                        // Same credit-detail lookup as in the first layout, matched on
                        // TDSOthThanSalaryDtls_Id instead.
                        DataRow[] drTax = Ds.Tables["TaxDeductCreditDtls"].Select("TDSOthThanSalaryDtls_Id=" + tDr["TDSOthThanSalaryDtls_Id"].ToString());
                        if (drTax.Length > 0)
                        {
                            if (tDr["TDSCreditName"].ToString() == "S")
                            {
                                dr["TotTDSOnAmtPaid"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxDeductedOwnHands");
                                if (Ds.Tables["TaxDeductCreditDtls"].Columns.Contains("TaxCreditedOwnHands"))
                                {
                                    dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxCreditedOwnHands");
                                }
                                else
                                {
                                    dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxClaimedOwnHands");
                                }
                            }
                            else
                            {
                                dr["TotTDSOnAmtPaid"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxDeductedTDS");
                                if (Ds.Tables["TaxDeductCreditDtls"].Columns.Contains("TaxCreditedOwnHands"))
                                {
                                    dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxCreditedOwnHands");
                                }
                                else
                                {
                                    dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxClaimedOwnHands");
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without TaxDeductCreditDtls, the total and claimed figures are read
                        // directly from the source row; no AmtPaid or date is copied in this
                        // layout.
                        dr["TotTDSOnAmtPaid"] = GetColValuedr(Ds.Tables["TDSOthThanSalaryDtls"], tDr, "TotTDSOnAmtPaid");
                        dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TDSOthThanSalaryDtls"], tDr, "ClaimOutOfTotTDSOnAmtPaid");
                    }

                    TblTDS2.Rows.Add(dr);
                    TblTDS2.AcceptChanges();
                }
            }
            else if (Ds.Tables.Contains("TDSonOthThanSalDtls"))
            {
                // Third layout. Raw cell values are copied rather than going through
                // GetColValuedr. The rows are not passed to AcceptChanges, so they keep the Added
                // state.
                foreach (DataRow drTds2Data in Ds.Tables["TDSonOthThanSalDtls"].Rows)
                {
                    // Source rows with no usable TANOfDeductor are dropped completely rather than
                    // added as empty rows.
                    string valueCheckNUll = null;
                    try
                    {
                        // A DBNull cell converts to "", and a missing TANOfDeductor column makes
                        // the indexer throw. The catch turns that into null, so the whole table
                        // yields no rows.
                        valueCheckNUll = drTds2Data["TANOfDeductor"]?.ToString() ?? "";
                    }
                    catch
                    {
                        valueCheckNUll = null;
                    }

                    if (!string.IsNullOrEmpty(valueCheckNUll))
                    {
                        DataRow newDr = TblTDS2.NewRow();
                        // Stays 0 when the column is absent or its text is not an integer, because
                        // int.TryParse writes 0 on failure.
                        int DeductedYr = 0;

                        if (drTds2Data.Table.Columns.Contains("DeductedYr"))
                        {
                            int.TryParse(drTds2Data["DeductedYr"]?.ToString() ?? "", out DeductedYr);
                            newDr["DeductedYr"] = drTds2Data["DeductedYr"];
                        }
                        if (Ds.Tables["TDSonOthThanSalDtls"].Columns.Contains("TANOfDeductor"))
                        {
                            newDr["TAN"] = drTds2Data["TANOfDeductor"];
                        }
                        // A year strictly earlier than Assyear counts as brought forward. For
                        // example, with Assyear 2020, a DeductedYr of "2018" copies
                        // BroughtFwdTDSAmt. A DeductedYr of "2020", or blank or non-numeric (0),
                        // copies TDSDeducted.
                        if (DeductedYr < Assyear && DeductedYr != 0)
                        {
                            if (drTds2Data.Table.Columns.Contains("BroughtFwdTDSAmt"))
                            {
                                newDr["TotTDSOnAmtPaid"] = drTds2Data["BroughtFwdTDSAmt"];
                            }
                        }
                        else
                        {
                            if (drTds2Data.Table.Columns.Contains("TDSDeducted"))
                            {
                                newDr["TotTDSOnAmtPaid"] = drTds2Data["TDSDeducted"];
                            }
                        }
                        // These columns are copied as they are, whichever branch above chose the
                        // total.
                        if (Ds.Tables["TDSonOthThanSalDtls"].Columns.Contains("TDSClaimed"))
                        {
                            newDr["TdsClaimed"] = drTds2Data["TDSClaimed"];
                        }
                        if (Ds.Tables["TDSonOthThanSalDtls"].Columns.Contains("GrossAmount"))
                        {
                            newDr["AmtForTaxDeduct"] = drTds2Data["GrossAmount"];
                        }
                        if (Ds.Tables["TDSonOthThanSalDtls"].Columns.Contains("HeadOfIncome"))
                        {
                            newDr["HeadOfIncome"] = drTds2Data["HeadOfIncome"];
                        }

                        if (Ds.Tables["TDSonOthThanSalDtls"].Columns.Contains("TDSCreditCarriedFwd"))
                        {
                            newDr["TDSCreditCarriedFwd"] = drTds2Data["TDSCreditCarriedFwd"];
                        }
                        TblTDS2.Rows.Add(newDr);
                    }
                }
            }
            // Returns the table even when no source table was found, in which case it has columns
            // but no rows.
            return TblTDS2;


        }

        /// <summary>
        /// Returns a table of tenant- or buyer-keyed deductions. If TDS3Details exists, only it is
        /// read and the method returns at once. Otherwise rows from TDS3onOthThanSal and
        /// TDS3onOthThanSalDtls are both appended, in that order, into one table.
        /// </summary>
        public DataTable GetTDS3(DataSet Ds)
        {
            DataTable TblTDS3 = new DataTable();
            string[] arrSelect = { "TAN", "DedName", "UniqueTDSCerNo", "DeductedYr", "TotTDSOnAmtPaid", "TdsClaimed", "HeadOfIncome", "TDSCreditCarriedFwd", "GrossAmount", "BroughtFwdTDSAmt" };
            // Every name assigned below must be in arrSelect. Here BroughtFwdTDSAmt and
            // GrossAmount are output columns of their own.
            TblTDS3 = GetTableStructure("TDS3", arrSelect);
            if (Ds.Tables.Contains("TDS3Details"))
            {
                foreach (DataRow drTds3Data in Ds.Tables["TDS3Details"].Rows)
                {
                    DataRow newDr = TblTDS3.NewRow();
                    // The tenant's PAN goes into the TAN column. Every field is read through
                    // GetColValuedr without first checking that the source column exists.
                    newDr["TAN"] = GetColValuedr(Ds.Tables["TDS3Details"], drTds3Data, "PANofTenant");

                    newDr["DeductedYr"] = GetColValuedr(Ds.Tables["TDS3Details"], drTds3Data, "DeductedYr");
                    newDr["BroughtFwdTDSAmt"] = GetColValuedr(Ds.Tables["TDS3Details"], drTds3Data, "BroughtFwdTDSAmt");
                    newDr["TotTDSOnAmtPaid"] = GetColValuedr(Ds.Tables["TDS3Details"], drTds3Data, "TDSDeducted");
                    newDr["TdsClaimed"] = GetColValuedr(Ds.Tables["TDS3Details"], drTds3Data, "TDSClaimed");

                    newDr["GrossAmount"] = GetColValuedr(Ds.Tables["TDS3Details"], drTds3Data, "GrossAmount");
                    newDr["HeadOfIncome"] = GetColValuedr(Ds.Tables["TDS3Details"], drTds3Data, "HeadOfIncome");

                    newDr["TDSCreditCarriedFwd"] = GetColValuedr(Ds.Tables["TDS3Details"], drTds3Data, "TDSCreditCarriedFwd");
                    TblTDS3.Rows.Add(newDr);
                }
                // The early return means the two layouts below are never read when TDS3Details is
                // present.
                return TblTDS3;
            }
            // Not chained with else, so this table and TDS3onOthThanSalDtls can both add rows to
            // the same result.
            if (Ds.Tables.Contains("TDS3onOthThanSal"))
            {
                for (int i = 0; i < Ds.Tables["TDS3onOthThanSal"].Rows.Count; i++)
                {
                    tDr = Ds.Tables["TDS3onOthThanSal"].Rows[i];
                    dr = TblTDS3.NewRow();
                    // When the deductor detail table qualifies, TAN is filled from its PAN column.
                    // The else covers only a missing or unusable table. If the table qualifies but
                    // no row matches, TAN stays unassigned rather than falling back to
                    // PANofTenant.
                    if (Ds.Tables.Contains("EmployerOrDeductorOrCollectDetlTds3") && Ds.Tables["EmployerOrDeductorOrCollectDetlTds3"].Rows.Count > 0 && Ds.Tables["EmployerOrDeductorOrCollectDetlTds3"].Columns.Contains("TDS3onOthThanSal_Id"))
                    {
                        DataRow[] drEmp = Ds.Tables["EmployerOrDeductorOrCollectDetlTds3"].Select("TDS3onOthThanSal_Id=" + tDr["TDS3onOthThanSal_Id"].ToString());
                        if (drEmp.Length > 0)
                        {
                            dr["TAN"] = GetColValuedr(Ds.Tables["EmployerOrDeductorOrCollectDetlTds3"], drEmp[0], "PAN");
                            dr["DedName"] = GetColValuedr(Ds.Tables["EmployerOrDeductorOrCollectDetlTds3"], drEmp[0], "EmployerOrDeductorOrCollecterName");
                        }
                    }
                    else
                    {
                        dr["TAN"] = GetColValuedr(Ds.Tables["TDS3onOthThanSal"], tDr, "PANofTenant");

                    }
                    // Certificate number and year come only from the source row here; the deductor
                    // table supplies just PAN and name.
                    if (Ds.Tables["TDS3onOthThanSal"].Columns.Contains("UniqueTDSCerNo"))
                    {
                        dr["UniqueTDSCerNo"] = GetColValuedr(Ds.Tables["TDS3onOthThanSal"], tDr, "UniqueTDSCerNo");
                    }
                    if (Ds.Tables["TDS3onOthThanSal"].Columns.Contains("DeductedYr"))
                    {
                        dr["DeductedYr"] = GetColValuedr(Ds.Tables["TDS3onOthThanSal"], tDr, "DeductedYr");
                    }
                    // Unlike GetTDS2, the brought-forward branch needs a value that is neither "0"
                    // nor blank after Trim. A row with "0" therefore goes to the credit-detail or
                    // direct-copy branches.
                    if (Ds.Tables["TDS3onOthThanSal"].Columns.Contains("BroughtFwdTDSAmt") && GetColValuedr(Ds.Tables["TDS3onOthThanSal"], tDr, "BroughtFwdTDSAmt").Trim() != "0" && GetColValuedr(Ds.Tables["TDS3onOthThanSal"], tDr, "BroughtFwdTDSAmt").Trim() != "")
                    {
                        // For 2018 onward, the brought-forward amount becomes the total and the
                        // claimed figure comes from the matching credit-detail row.
                        if (Assyear >= 2018)
                        {
                            dr["TotTDSOnAmtPaid"] = GetColValuedr(Ds.Tables["TDS3onOthThanSal"], tDr, "BroughtFwdTDSAmt");
                            if (Ds.Tables.Contains("TaxDeductCreditDtls"))
                            {
                                DataRow[] drTax = Ds.Tables["TaxDeductCreditDtls"].Select("TDS3onOthThanSal_Id=" + tDr["TDS3onOthThanSal_Id"].ToString());
                                if (drTax.Length > 0)
                                {
                                    // This method always reads TaxClaimedOwnHands and never checks
                                    // for TaxCreditedOwnHands, unlike GetTDS2.
                                    dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxClaimedOwnHands");

                                }
                            }
                        }
                        else
                        {
                            if (GetColValuedr(Ds.Tables["TDS3onOthThanSal"], tDr, "BroughtFwdTDSAmt").Trim() == "0" || GetColValuedr(Ds.Tables["TDS3onOthThanSal"], tDr, "BroughtFwdTDSAmt").Trim() == "")
                            {
                                dr["TotTDSOnAmtPaid"] = GetColValuedr(Ds.Tables["TDS3onOthThanSal"], tDr, "TotTDSOnAmtPaidCY");
                            }
                            else
                            {
                                dr["TotTDSOnAmtPaid"] = GetColValuedr(Ds.Tables["TDS3onOthThanSal"], tDr, "BroughtFwdTDSAmt");
                            }
                            // Before 2018, the claimed figure comes from the source row, using
                            // AmtClaimedOnOwnHands when ClaimOutOfTotTDSOnAmtPaid is not a column.
                            if (Ds.Tables["TDS3onOthThanSal"].Columns.Contains("ClaimOutOfTotTDSOnAmtPaid"))
                            {
                                dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TDS3onOthThanSal"], tDr, "ClaimOutOfTotTDSOnAmtPaid");
                            }
                            else
                            {
                                dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TDS3onOthThanSal"], tDr, "AmtClaimedOnOwnHands");
                            }
                        }
                    }
                    else if (Ds.Tables.Contains("TaxDeductCreditDtls"))
                    {
                        // Credit details are matched on TDS3onOthThanSal_Id. Without a match, both
                        // amounts stay unassigned.
                        DataRow[] drTax = Ds.Tables["TaxDeductCreditDtls"].Select("TDS3onOthThanSal_Id=" + tDr["TDS3onOthThanSal_Id"].ToString());
                        if (drTax.Length > 0)
                        {
                            // Requires a TDSCreditName column on the source row. "S" selects
                            // TaxDeductedOwnHands and anything else selects TaxDeductedTDS; the
                            // claimed column is the same either way.
                            if (tDr["TDSCreditName"].ToString() == "S")
                            {
                                dr["TotTDSOnAmtPaid"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxDeductedOwnHands");
                                dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxClaimedOwnHands");
                            }
                            else
                            {
                                dr["TotTDSOnAmtPaid"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxDeductedTDS");
                                dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxClaimedOwnHands");
                            }
                        }
                    }
                    else
                    {
                        // Last resort when there is no usable brought-forward amount and no
                        // TaxDeductCreditDtls table.
                        dr["TotTDSOnAmtPaid"] = GetColValuedr(Ds.Tables["TDS3onOthThanSal"], tDr, "TotTDSOnAmtPaid");
                        if (Ds.Tables["TDS3onOthThanSal"].Columns.Contains("ClaimOutOfTotTDSOnAmtPaid"))
                        {
                            dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TDS3onOthThanSal"], tDr, "ClaimOutOfTotTDSOnAmtPaid");
                        }
                        else
                        {
                            dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TDS3onOthThanSal"], tDr, "AmtClaimedOnOwnHands");
                        }
                    }
                    TblTDS3.Rows.Add(dr);
                    TblTDS3.AcceptChanges();
                }
            }

            // Appends a row for every TDS3onOthThanSalDtls row, after any rows added from
            // TDS3onOthThanSal.
            if (Ds.Tables.Contains("TDS3onOthThanSalDtls"))
            {
                for (int i = 0; i < Ds.Tables["TDS3onOthThanSalDtls"].Rows.Count; i++)
                {
                    tDr = Ds.Tables["TDS3onOthThanSalDtls"].Rows[i];
                    dr = TblTDS3.NewRow();

                    // The buyer/tenant PAN fills TAN directly. There is no deductor-table join in
                    // this layout.
                    dr["TAN"] = GetColValuedr(Ds.Tables["TDS3onOthThanSalDtls"], tDr, "PANOfBuyerTenant");

                    if (Ds.Tables["TDS3onOthThanSalDtls"].Columns.Contains("DeductedYr"))
                    {
                        dr["DeductedYr"] = GetColValuedr(Ds.Tables["TDS3onOthThanSalDtls"], tDr, "DeductedYr");
                    }
                    // A non-zero, non-blank brought-forward amount becomes the total. In that case
                    // GrossAmount, HeadOfIncome and TDSCreditCarriedFwd are left unassigned,
                    // because they are filled only in the else branch.
                    if (Ds.Tables["TDS3onOthThanSalDtls"].Columns.Contains("BroughtFwdTDSAmt") && GetColValuedr(Ds.Tables["TDS3onOthThanSalDtls"], tDr, "BroughtFwdTDSAmt").Trim() != "0" && GetColValuedr(Ds.Tables["TDS3onOthThanSalDtls"], tDr, "BroughtFwdTDSAmt").Trim() != "")
                    {
                        dr["TotTDSOnAmtPaid"] = GetColValuedr(Ds.Tables["TDS3onOthThanSalDtls"], tDr, "BroughtFwdTDSAmt");
                        if (Ds.Tables.Contains("TaxDeductCreditDtls"))
                        {
                            // Credit details here are keyed by TDS3onOthThanSalDtls_Id, a
                            // different link column from the earlier loop.
                            DataRow[] drTax = Ds.Tables["TaxDeductCreditDtls"].Select("TDS3onOthThanSalDtls_Id=" + tDr["TDS3onOthThanSalDtls_Id"].ToString());
                            if (drTax.Length > 0)
                            {
                                dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxClaimedOwnHands");

                            }
                        }
                    }
                    else
                    {
                        // Without TaxDeductCreditDtls, or without a matching row, both amounts
                        // stay unassigned. The gross amount, head of income and carried-forward
                        // credit below are still copied.
                        if (Ds.Tables.Contains("TaxDeductCreditDtls"))
                        {
                            DataRow[] drTax = Ds.Tables["TaxDeductCreditDtls"].Select("TDS3onOthThanSalDtls_Id=" + tDr["TDS3onOthThanSalDtls_Id"].ToString());
                            if (drTax.Length > 0)
                            {
                                if (tDr["TDSCreditName"].ToString() == "S")
                                {
                                    dr["TotTDSOnAmtPaid"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxDeductedOwnHands");
                                    dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxClaimedOwnHands");
                                }
                                else
                                {
                                    dr["TotTDSOnAmtPaid"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxDeductedTDS");
                                    dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TaxDeductCreditDtls"], drTax[0], "TaxClaimedOwnHands");
                                }
                            }
                        }
                        // These three fields are copied on every row that reaches this branch,
                        // whether or not a credit-detail row matched.
                        dr["GrossAmount"] = GetColValuedr(Ds.Tables["TDS3onOthThanSalDtls"], tDr, "GrossAmount");
                        dr["HeadOfIncome"] = GetColValuedr(Ds.Tables["TDS3onOthThanSalDtls"], tDr, "HeadOfIncome");

                        dr["TDSCreditCarriedFwd"] = GetColValuedr(Ds.Tables["TDS3onOthThanSalDtls"], tDr, "TDSCreditCarriedFwd");
                    }

                    // Added even when every amount is unassigned, and marked Unchanged immediately
                    // afterwards.
                    TblTDS3.Rows.Add(dr);
                    TblTDS3.AcceptChanges();

                }
            }
            // Holds the combined rows of both layouts, or no rows when neither table exists.
            return TblTDS3;
        }

        /// <summary>
        /// Returns tenant-keyed deductions in a seven-column table. TDSDetails26QC is read when
        /// present; otherwise TDS3Details is read, and the two are never combined. The structure
        /// name "TDS3" is passed with this method's own column list, so the result has only these
        /// columns.
        /// </summary>
        public DataTable GetTDS26Q(DataSet Ds)
        {
            DataTable TblTDS3 = new DataTable();
            string[] arrSelect = { "TAN", "DedName", "UniqueTDSCerNo", "DeductedYr", "TotTDSOnAmtPaid", "TdsClaimed", "GrsRcptToTaxDeduct" };
            TblTDS3 = GetTableStructure("TDS3", arrSelect);
            // Source layout chosen by table name. Each source row gives exactly one output row,
            // with no joins to other tables.
            if (Ds.Tables.Contains("TDSDetails26QC"))
            {
                for (int i = 0; i < Ds.Tables["TDSDetails26QC"].Rows.Count; i++)
                {
                    tDr = Ds.Tables["TDSDetails26QC"].Rows[i];
                    dr = TblTDS3.NewRow();

                    // The tenant's PAN and name fill TAN and DedName. The tenant-keyed data reuses
                    // the deductor columns of the output.
                    dr["TAN"] = GetColValuedr(Ds.Tables["TDSDetails26QC"], tDr, "PANofTenant");
                    dr["DedName"] = GetColValuedr(Ds.Tables["TDSDetails26QC"], tDr, "NameOfTenant");
                    if (Ds.Tables["TDSDetails26QC"].Columns.Contains("DeductedYr"))
                    {
                        dr["DeductedYr"] = GetColValuedr(Ds.Tables["TDSDetails26QC"], tDr, "DeductedYr");
                    }
                    if (Ds.Tables["TDSDetails26QC"].Columns.Contains("AmtForTaxDeduct"))
                    {
                        // The gross receipt comes from AmtForTaxDeduct in this layout and from
                        // GrsRcptToTaxDeduct in the TDS3Details layout below. It stays unassigned
                        // when the column is absent.
                        dr["GrsRcptToTaxDeduct"] = GetColValuedr(Ds.Tables["TDSDetails26QC"], tDr, "AmtForTaxDeduct");
                    }
                    dr["TotTDSOnAmtPaid"] = GetColValuedr(Ds.Tables["TDSDetails26QC"], tDr, "TaxDeducted");
                    dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TDSDetails26QC"], tDr, "ClaimOutOfTotTDSOnAmtPaid");

                    TblTDS3.Rows.Add(dr);
                    TblTDS3.AcceptChanges();
                }
            }
            else if (Ds.Tables.Contains("TDS3Details"))
            {
                // Alternative layout, read only when TDSDetails26QC is absent. Its amounts come
                // from TDSDeducted and TDSClaimed instead of TaxDeducted and
                // ClaimOutOfTotTDSOnAmtPaid.
                for (int i = 0; i < Ds.Tables["TDS3Details"].Rows.Count; i++)
                {
                    tDr = Ds.Tables["TDS3Details"].Rows[i];
                    dr = TblTDS3.NewRow();

                    dr["TAN"] = GetColValuedr(Ds.Tables["TDS3Details"], tDr, "PANofTenant");

                    dr["DedName"] = GetColValuedr(Ds.Tables["TDS3Details"], tDr, "NameOfTenant");
                    if (Ds.Tables["TDS3Details"].Columns.Contains("DeductedYr"))
                    {
                        dr["DeductedYr"] = GetColValuedr(Ds.Tables["TDS3Details"], tDr, "DeductedYr");
                    }
                    if (Ds.Tables["TDS3Details"].Columns.Contains("GrsRcptToTaxDeduct"))
                    {
                        dr["GrsRcptToTaxDeduct"] = GetColValuedr(Ds.Tables["TDS3Details"], tDr, "GrsRcptToTaxDeduct");
                    }
                    dr["TotTDSOnAmtPaid"] = GetColValuedr(Ds.Tables["TDS3Details"], tDr, "TDSDeducted");
                    dr["TdsClaimed"] = GetColValuedr(Ds.Tables["TDS3Details"], tDr, "TDSClaimed");

                    TblTDS3.Rows.Add(dr);
                    TblTDS3.AcceptChanges();
                }
            }


            // Has columns but no rows when neither source table is in the DataSet.
            return TblTDS3;
        }

    }
}
