/*
 * Imports tax schedules from the shared DataSet ds into the database. Each method looks for one
 * named DataTable, and only when that table exists and has rows does it insert one TblAnnTDS or
 * TBLGinfoDetail row per DataTable row, for the client in sclientid, over sqlcon. The TDS and TCS
 * methods also keep a running total of the claimed amount and write it to the client's tbldu row
 * with MinorId 0 as DUTAXI or DUTAXT, setting TDSF5 to 'YYYY'. Every statement goes through
 * ExecNonQry using the shared fields sCommand and retval, so retval holds only the result of the
 * last statement run. ImportTDS3 adds its total to the stored DUTAXI, while the other totalling
 * methods replace the stored value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// Imports the TDS2 table and then the TDS3 table as 'DUTAXI' rows. DUTAXITotal1 holds the
        /// TDS2 sum only, and DUTAXITotal ends as the TDS2 plus TDS3 sum. Either table may be
        /// missing, and if both are, nothing at all is written.
        /// </summary>
        private void ImportTDS2()
        {
            long DUTAXITotal = 0;
            long DUTAXITotal1 = 0;
            // The Rows.Count check skips an empty table, so tbldu is left untouched rather than
            // set to 0.
            if (ds.Tables.Contains("TDS2") && ds.Tables["TDS2"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["TDS2"];
                for (int i=0;i<dt.Rows.Count;i++)
                {
                    string _DedName = GetColValue(dt, i, "DedName");
                    string _DedAddress = GetColValue(dt, i, "AddrDetail");
                    string _DedTAN = GetColValue(dt, i, "TAN");
                    string _DedPIN = GetColValue(dt, i, "Pin");
                    string _DedCity = GetColValue(dt, i, "City");
                    string _DedStateId = GetColValue(dt, i, "State", "0");

                    string _UTN = GetColValue(dt, i, "UniqueTDSCerNo");
                    string _DeductedYr = GetColValue(dt, i, "DeductedYr", "0");
                    string _IncHead = GetColValue(dt, i, "HeadOfIncome");
                    // Math.Round with 0 digits rounds halves to the even neighbour, so 2.5 gives 2
                    // and 3.5 gives 4. The result is turned back into a string such as "1250" for
                    // the parameter.
                    string _TaxDeducted = Convert.ToString(Math.Round(Convert.ToDouble(GetColValue(dt, i, "TotTDSOnAmtPaid", "0")), 0));
                    string _AmtCredit = Convert.ToString(Math.Round(Convert.ToDouble(GetColValue(dt, i, "TdsClaimed", "0")), 0));
                    string _AmtPaid = Convert.ToString(Math.Round(Convert.ToDouble(GetColValue(dt, i, "AmtForTaxDeduct", "0")), 0));
                    // The date goes from cDate_v2's result to a string and back. When cDate_v2
                    // gives null, the string is empty and PaymtDate stays null.
                    string _Date = cDate_v2(GetColValue(dt, i, "DatePayCred"))?.ToString() ?? "";
                    DateTime? _PaymtDate = null;
                    if (!string.IsNullOrEmpty(_Date))
                        _PaymtDate = Convert.ToDateTime(_Date);

                    // HeadId 'DUTAXI' and MinorId 0 are fixed in the command text, and every other
                    // column comes from a parameter.
                    sCommand = "INSERT INTO TblAnnTDS([ClientId], [MinorId], [HeadId], [DedName], [DedAddress], [DedCity], [DedStateId], [DedPin], [TANno], [UTNNo], [DedYear], [TaxDeducted], [AmtCredit], [AmtPaid], [PaymtDate], [IncHead]) VALUES (@ClientId, 0, 'DUTAXI', @DedName, @DedAddress, @DedCity, @DedStateId, @DedPin, @TANno, @UTNNo, @DedYear, @TaxDeducted, @AmtCredit, @AmtPaid, @PaymtDate, @IncHead)";
                    // The running total rounds TdsClaimed the same way as _AmtCredit, so a value
                    // such as "1250.50" adds 1250.
                    DUTAXITotal1 += Convert.ToInt64(Math.Round(Convert.ToDouble(GetColValue(dt, i, "TdsClaimed", "0")), 0));
                    retval = ExecNonQry(sCommand, sqlcon,
                        new SqlParameter("@ClientId", sclientid),
                        new SqlParameter("@DedName", _DedName),
                        new SqlParameter("@DedAddress", _DedAddress),
                        new SqlParameter("@DedCity", _DedCity),
                        new SqlParameter("@DedStateId", _DedStateId),
                        new SqlParameter("@DedPin", _DedPIN),
                        new SqlParameter("@TANno", _DedTAN),
                        new SqlParameter("@UTNNo", _UTN),
                        new SqlParameter("@DedYear", _DeductedYr),
                        new SqlParameter("@TaxDeducted", _TaxDeducted),
                        new SqlParameter("@AmtCredit", _AmtCredit),
                        new SqlParameter("@AmtPaid", _AmtPaid),
                        new SqlParameter("@PaymtDate", _PaymtDate),
                        new SqlParameter("@IncHead", _IncHead)
                        );
                }
                // Runs once after the loop, with the TDS2 total placed in the text, and replaces
                // whatever DUTAXI held. When TDS3 also has rows, the update at the end of this
                // method overwrites it again with the combined sum.
                sCommand = "UPDATE tbldu SET DUTAXI=" + DUTAXITotal1.ToString() + ", TDSF5='YYYY' WHERE ClientId=@ClientId AND MinorId=0";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
            }
            // Runs even when TDS2 was skipped, adding 0, so DUTAXITotal starts the TDS3 section
            // holding the TDS2 sum. Example: TDS2 claims of 1000 and TDS3 claims of 500 leave
            // DUTAXI at 1500.
            DUTAXITotal += DUTAXITotal1;
            
            if (ds.Tables.Contains("TDS3") && ds.Tables["TDS3"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["TDS3"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string _DedName = GetColValue(dt, i, "DedName");
                    string _DedTAN = GetColValue(dt, i, "TAN");
                    string _UTN = GetColValue(dt, i, "UniqueTDSCerNo");
                    string _DeductedYr = GetColValue(dt, i, "DeductedYr", "0");
                    // Unlike the TDS2 section, the TDS3 amounts are passed as read, without
                    // rounding. The running total below still adds rounded TdsClaimed values.
                    string _TaxDeducted = GetColValue(dt, i, "TotTDSOnAmtPaid", "0");
                    string _AmtCredit = GetColValue(dt, i, "TdsClaimed", "0");
                    // AmtPaid comes from GrsRcptToTaxDeduct when that column exists, and otherwise
                    // from GrossAmount. With neither column it stays null for every row.
                    string _AmtPaid = null;
                    if (dt.Columns.Contains("GrsRcptToTaxDeduct"))
                    {
                        _AmtPaid = GetColValue(dt, i, "GrsRcptToTaxDeduct", "0");
                    }
                    else if (dt.Columns.Contains("GrossAmount"))
                    {
                        _AmtPaid = GetColValue(dt, i, "GrossAmount", "0");
                    }
                    string _IncHead = GetColValue(dt, i, "HeadOfIncome", "0");

                    // This insert sets no deductor address, city, state, PIN or payment date
                    // columns.
                    sCommand = "INSERT INTO dbo.tblAnnTDS(ClientId,MinorId,HeadId,DedName,TANno,UTNNo,DedYear,TaxDeducted,AmtCredit,AmtPaid,IncHead)" + Environment.NewLine;
                    sCommand += "Values(@ClientId,0,'DUTAXI',@DedName,@TANno,@UTNNo,@DedYear,@TaxDeducted,@AmtCredit,@AmtPaid,@IncHead)" + Environment.NewLine;
                    DUTAXITotal += Convert.ToInt64(Math.Round(Convert.ToDouble(GetColValue(dt, i, "TdsClaimed", "0")), 0));
                    retval = ExecNonQry(sCommand, sqlcon,
                        new SqlParameter("@ClientId", sclientid),
                        new SqlParameter("@DedName", _DedName),
                        new SqlParameter("@TANno", _DedTAN),
                        new SqlParameter("@UTNNo", _UTN),
                        new SqlParameter("@DedYear", _DeductedYr),
                        new SqlParameter("@TaxDeducted", _TaxDeducted),
                        new SqlParameter("@AmtCredit", _AmtCredit),
                        new SqlParameter("@AmtPaid", _AmtPaid),
                        new SqlParameter("@IncHead", _IncHead));
                }
                // Replaces DUTAXI with the combined TDS2 and TDS3 sum held in DUTAXITotal.
                sCommand = "Update dbo.tblDU Set DUTAXI=" + DUTAXITotal.ToString() + ",TDSF5='YYYY' Where ClientId=@ClientId And Minorid=0";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
            }
        }
        /// <summary>
        /// Imports only the TDS3 table, taking AmtPaid from GrossAmount alone. It adds its rounded
        /// TdsClaimed sum to the existing DUTAXI instead of replacing it.
        /// </summary>
        private void ImportTDS3()
        {
            long DUTAXITotal = 0;
            if (ds.Tables.Contains("TDS3") && ds.Tables["TDS3"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["TDS3"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string _DedName = GetColValue(dt, i, "DedName");
                    string _DedTAN = GetColValue(dt, i, "TAN");
                    string _UTN = GetColValue(dt, i, "UniqueTDSCerNo");
                    string _DeductedYr = GetColValue(dt, i, "DeductedYr", "0");
                    string _TaxDeducted = GetColValue(dt, i, "TotTDSOnAmtPaid", "0");
                    string _AmtCredit = GetColValue(dt, i, "TdsClaimed", "0");
                    string _AmtPaid = GetColValue(dt, i, "GrossAmount", "0");
                    string _IncHead = GetColValue(dt, i, "HeadOfIncome", "0");

                    sCommand = "Insert Into dbo.tblAnnTDS(ClientId,MinorId,HeadId,DedName,TANno,UTNNo,DedYear,TaxDeducted,AmtCredit,AmtPaid,IncHead)" + Environment.NewLine;
                    sCommand += "Values(@ClientId,0,'DUTAXI',@DedName,@TANno,@UTNNo,@DedYear,@TaxDeducted,@AmtCredit,@AmtPaid,@IncHead)" + Environment.NewLine;
                    DUTAXITotal += Convert.ToInt64(Math.Round(Convert.ToDouble(GetColValue(dt, i, "TdsClaimed", "0")), 0));
                    retval = ExecNonQry(sCommand, sqlcon,
                        new SqlParameter("@ClientId", sclientid),
                        new SqlParameter("@DedName", _DedName),
                        new SqlParameter("@TANno", _DedTAN),
                        new SqlParameter("@UTNNo", _UTN),
                        new SqlParameter("@DedYear", _DeductedYr),
                        new SqlParameter("@TaxDeducted", _TaxDeducted),
                        new SqlParameter("@AmtCredit", _AmtCredit),
                        new SqlParameter("@AmtPaid", _AmtPaid),
                        new SqlParameter("@IncHead", _IncHead));
                }
                // isnull treats an empty DUTAXI as 0, and because the sum is added, each run
                // raises DUTAXI again. Example: a stored 1000 plus a TDS3 total of 250 gives 1250.
                sCommand = "Update dbo.tblDU Set DUTAXI=isnull(DUTAXI,0) + " + DUTAXITotal.ToString() + ",TDSF5='YYYY' Where ClientId=@ClientId And Minorid=0";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
            }
        }
        /// <summary>
        /// Inserts one 'CINA' row per AdvTax row, storing the Amt value as both AmtPaid and
        /// TaxDeducted, and writes no tbldu total.
        /// </summary>
        private void ImportAdvTax()
        {
            if (ds.Tables.Contains("AdvTax") && ds.Tables["AdvTax"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["AdvTax"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Unlike the other values, the deposit date is written into the command text
                    // from the string form of cDate's result instead of being passed as a
                    // parameter.
                    sCommand = "insert into TblAnnTDS (ClientId,HeadId,BSRCODE, CHNO, AmtPaid, PaymtDate, TaxDeducted,MinorId) VALUES (@ClientId,'CINA',@BSRCode,@ChNo,@AmtPaid," + cDate(GetColValue(dt, i, "DateDep"))?.ToString() + ",@TaxDeducted,0 )";
                    retval = ExecNonQry(sCommand, sqlcon,
                        new SqlParameter("@ClientId", sclientid),
                        new SqlParameter("@BSRCode", GetColValue(dt, i, "BSRCode")),
                        new SqlParameter("@ChNo", GetColValue(dt, i, "SrlNoOfChaln")),
                        new SqlParameter("@AmtPaid", GetColValue(dt, i, "Amt", "0")),
                        new SqlParameter("@TaxDeducted", GetColValue(dt, i, "Amt", "0")));
                }
            }
        }
        /// <summary>
        /// Inserts each NatureOfBusiness row as a 'BNATU' detail row. For years after 2011 it then
        /// fills the sector fields from a lookup table.
        /// </summary>
        private void ImportBusNature()
        {
            if (ds.Tables.Contains("NatureOfBusiness") && ds.Tables["NatureOfBusiness"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["NatureOfBusiness"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // RowID is the 1-based position in the DataTable, so the third row gets 3.
                    int _RowId = i + 1;
                    string _TradeType = GetColValue(dt, i, "Type");
                    sCommand = "Insert Into TBLGinfoDetail (ClientId, GType, RowID, Parti3, Parti5, Parti6) values (@ClientId, 'BNATU', @RowID, @Parti3, @Parti5, @Parti6)";
                    // An empty Type is stored as DBNull, so the later update's Is Null test picks
                    // it up and fills it from the lookup's btype.
                    retval = ExecNonQry(sCommand, sqlcon,
                        new SqlParameter("@ClientId", sclientid),
                        new SqlParameter("@RowID", _RowId),
                        new SqlParameter("@Parti3", GetColValue(dt, i, "Code")),
                        new SqlParameter("@Parti5", GetColValue(dt, i, "TradeName")),
                        new SqlParameter("@Parti6", string.IsNullOrEmpty(_TradeType) ? DBNull.Value : _TradeType));
                }
                // Example: Year 2012 runs the lookup update, while Year 2011 keeps only what the
                // XML gave.
                if (Year > 2011)
                {
                    // The left join updates every matching detail row. A code with no entry in
                    // tbl_tax_businat18 sets Parti1 and Parti2 to null, and a Parti6 filled from
                    // Type is kept as is. The update covers all of the client's BNATU rows that
                    // have a code, not just those inserted here.
                    sCommand = "Update c set c.Parti1 = d.sector, c.Parti2 = d.subsector, c.Parti6 = Case When c.Parti6 Is Null Then d.btype Else c.Parti6 End ";
                    sCommand += "From tblGinfoDetail c Left Join tbl_tax_businat18 d ";
                    sCommand += "On d.code = c.Parti3 ";
                    sCommand += "Where c.ClientId = @ClientId And c.GType = 'BNATU' And c.Parti3 Is Not Null And c.Parti3 <> '';";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
                }

            }
        }
        /// <summary>
        /// Reads the TCS table through the DataRow indexer by fixed column names, so a missing
        /// column makes the indexer throw. Writes 'DUTAXT' rows and replaces DUTAXT with the sum of
        /// TCSAmtCollOwnHandCY.
        /// </summary>
        private void ImportTCS2023()
        {
            decimal DUTAXTTotal = 0;
            if (ds.Tables.Contains("TCS") && ds.Tables["TCS"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["TCS"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    sCommand = @"INSERT INTO TblAnnTDS([ClientId], [MinorId], [HeadId], [AmtPaid], [TaxDeducted], [AmtCredit], [TANno], [DedYear], [SpouseTax], [SpouseIncome], [SpouseTaxDed], [SpousePAN]) VALUES (@ClientId, 0, 'DUTAXT', @AmtPaid, @TaxDeducted, @AmtCredit, @TANno, @DedYear, @SpouseTax, @SpouseIncome, @SpouseTaxDed, @SpousePAN)";

                    List<SqlParameter> parameters = new List<SqlParameter>();
                    parameters.Add(new SqlParameter("@ClientId", sclientid));

                    // TryParse leaves 0 when a value can't be parsed, and a DBNull cell gives an
                    // empty string, so an empty field counts as 0.
                    decimal broughtFwdTDSAmt = 0, tCSAmtCollOwnHandFY = 0;
                    decimal.TryParse(dr["BroughtFwdTDSAmt"]?.ToString() ?? "", out broughtFwdTDSAmt);
                    decimal.TryParse(dr["TCSAmtCollOwnHandFY"]?.ToString() ?? "", out tCSAmtCollOwnHandFY);

                    parameters.Add(new SqlParameter("@AmtPaid", DBNull.Value));
                    // TaxDeducted is the brought-forward amount plus the amount collected in own
                    // hands for the year. Example: 1200.50 and an empty field give 1200.50.
                    parameters.Add(new SqlParameter("@TaxDeducted", broughtFwdTDSAmt + tCSAmtCollOwnHandFY));
                    // These parameters pass the raw cell objects, so a DBNull cell reaches the
                    // database as NULL.
                    parameters.Add(new SqlParameter("@AmtCredit", dr["TCSAmtCollOwnHandCY"]));
                    parameters.Add(new SqlParameter("@TANno", dr["EmployerOrDeductorOrCollectTAN"]));
                    parameters.Add(new SqlParameter("@DedYear", dr["DeductedYr"]));
                    parameters.Add(new SqlParameter("@SpouseTax", dr["TCSAmtCollSpouseOrOthrHandCY"]));
                    parameters.Add(new SqlParameter("@SpouseIncome", DBNull.Value));
                    parameters.Add(new SqlParameter("@SpouseTaxDed", dr["TCSAmtCollSpouseOrOthrHandFY"]));
                    parameters.Add(new SqlParameter("@SpousePAN", dr["PANOfSpouseOrOthrPrsn"]));
                    // The total reads the same column as AmtCredit, but through GetColValue and
                    // Convert.ToDecimal, so it is summed without rounding.
                    DUTAXTTotal += Convert.ToDecimal(GetColValue(dt, i, "TCSAmtCollOwnHandCY", "0"));

                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, parameters.ToArray());
                }
                // Overwrites DUTAXT with this table's sum. When TCS has no rows, the method never
                // gets here and DUTAXT keeps its value.
                sCommand = "update tbldu set DUTAXT=" + DUTAXTTotal.ToString() + ", TDSF5='YYYY' where clientid=@ClientId and minorid=0";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
            }
        }
        /// <summary>
        /// Accepts two layouts of the TCS table, positional columns Col1 to Col10 or named columns.
        /// Both insert 'DUTAXT' rows and end by replacing DUTAXT with the sum of the claimed
        /// amounts.
        /// </summary>
        private void ImportTCS()
        {
            decimal DUTAXTTotal = 0;
            if (ds.Tables.Contains("TCS") && ds.Tables["TCS"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["TCS"];
                // Both Col1 and Col10 must be present to choose the positional layout. A table
                // with only one of them is read by its named columns.
                if (dt.Columns.Contains("Col1") && dt.Columns.Contains("Col10"))
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The positional layout has no deductor details, so those columns get a
                        // literal Null. Col5 feeds both AmtCredit and the total, and Col8 supplies
                        // SpouseTaxDed, which the named layout leaves out.
                        sCommand = "INSERT INTO TblAnnTDS([ClientId], [MinorId], [HeadId], [DedName], [DedAddress], [DedCity], [DedStateId], [DedPin], [TANno], [TaxDeducted], [AmtCredit], [DedYear], [AmtPaid], [SpouseTaxDed], [SpouseTax], [SpousePAN]) VALUES (@ClientId,0,'DUTAXT',Null,Null,Null,Null,Null,@TANno,@TaxDeducted,@AmtCredit,@DedYear,@AmtPaid,@SpouseTaxDed,@SpouseTax,@SpousePAN)";
                        retval = ExecNonQry(sCommand, sqlcon,
                            new SqlParameter("@ClientId", sclientid),
                            new SqlParameter("@TANno", GetColValue(dt, i, "Col1")),
                            new SqlParameter("@TaxDeducted", GetColValue(dt, i, "Col4", "0")),
                            new SqlParameter("@AmtCredit", GetColValue(dt, i, "Col5", "0")),
                            new SqlParameter("@DedYear", GetColValue(dt, i, "Col6", "0")),
                            new SqlParameter("@AmtPaid", GetColValue(dt, i, "Col7", "0")),
                            new SqlParameter("@SpouseTaxDed", GetColValue(dt, i, "Col8", "0")),
                            new SqlParameter("@SpouseTax", GetColValue(dt, i, "Col9", "0")),
                            new SqlParameter("@SpousePAN", GetColValue(dt, i, "Col10")));
                        DUTAXTTotal += Convert.ToDecimal(GetColValue(dt, i, "Col5", "0"));
                    }

                }
                else
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The named layout stores the deductor details, passes State through cInt,
                        // and takes both AmtCredit and the total from AmtTCSClaimedThisYear.
                        sCommand = "INSERT INTO TblAnnTDS([ClientId], [MinorId], [HeadId], [DedName], [DedAddress], [DedCity], [DedStateId], [DedPin], [TANno], [TaxDeducted], [AmtCredit], [DedYear], [AmtPaid], [SpouseTax], [SpousePAN]) VALUES (@ClientId,0,'DUTAXT',@DedName,@DedAddress,@DedCity,@DedStateId,@DedPin,@TANno,@TaxDeducted,@AmtCredit,@DedYear,@AmtPaid,@SpouseTax,@SpousePAN )";
                        retval = ExecNonQry(sCommand, sqlcon,
                            new SqlParameter("@ClientId", sclientid),
                            new SqlParameter("@DedName", GetColValue(dt, i, "DedName")),
                            new SqlParameter("@DedAddress", GetColValue(dt, i, "AddrDetail")),
                            new SqlParameter("@DedCity", GetColValue(dt, i, "City")),
                            new SqlParameter("@DedStateId", cInt(GetColValue(dt, i, "State", "0"))),
                            new SqlParameter("@DedPin", GetColValue(dt, i, "Pin")),
                            new SqlParameter("@TANno", GetColValue(dt, i, "TAN")),
                            new SqlParameter("@TaxDeducted", GetColValue(dt, i, "TotalTCS", "0")),
                            new SqlParameter("@AmtCredit", GetColValue(dt, i, "AmtTCSClaimedThisYear", "0")),
                            new SqlParameter("@DedYear", GetColValue(dt, i, "DeductedYr", "0")),
                            new SqlParameter("@AmtPaid", GetColValue(dt, i, "AmtTaxCollected", "0")),
                            new SqlParameter("@SpouseTax", GetColValue(dt, i, "SpouseTax", "0")),
                            new SqlParameter("@SpousePAN", GetColValue(dt, i, "SpousePAN")));
                        DUTAXTTotal += Convert.ToDecimal(GetColValue(dt, i, "AmtTCSClaimedThisYear", "0"));
                    }
                }
                // Runs once, for whichever layout was read. Example: claimed amounts of 300 and
                // 200.75 give DUTAXT=500.75.
                sCommand = "Update dbo.tblDU Set DUTAXT=" + DUTAXTTotal.ToString() + ", TDSF5='YYYY' Where ClientId=@ClientId And MinorId=0";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
            }
        }
    }
}
