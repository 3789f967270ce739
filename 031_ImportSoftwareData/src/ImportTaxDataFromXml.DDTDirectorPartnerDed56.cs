/*
 * Copies tax-return sections that are already loaded into the DataSet ds into SQL Server rows for
 * the client in sclientid, with one method per section. The methods share the fields ds, sqlcon,
 * sCommand, retval, sclientid, Year and iayear. Each method reads a named DataTable and either
 * builds parameterised INSERT and UPDATE commands row by row or bulk-copies the whole table. Many
 * of them first delete the client's existing rows of that kind, but only when the source table has
 * rows, so an absent section leaves earlier data in place. For Year 2019 and later, ImportDDT must
 * run before ImportDDTP, because it writes the database row ids into the DDTP rows that ImportDDTP
 * then copies and totals.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ImportSoftwareData
{
    /// <summary>
    /// CLass to import software data from XML.
    /// </summary>
    public partial class ImportTaxDataFromXml
    {
        #region Import DDT
        /// <summary>
        /// Import dividend distribution tax and buy back tax details.
        /// </summary>
        private void ImportDDT()
        {
            // Two layouts are handled. For Year 2019 or later, dividend (DDT) and buy-back (BBS)
            // rows are inserted and their challans are linked to them by row id. For earlier
            // years, only DDT rows are inserted, and the rate type comes from a text column.
            if (Year >= 2019 )
            {
                // Stays null when there are no challan rows, which turns off the SrNo linking in
                // both loops below.
                DataView dveChallan = null;
                if(ds.Tables.Contains("DDTP") && ds.Tables["DDTP"].Rows.Count > 0)
                {
                    // The table's own DefaultView is used, so the RowFilter set below stays on the
                    // table's view after this method returns.
                    dveChallan = ds.Tables["DDTP"].DefaultView;
                }


                // Each DDT row becomes one tblDDTDetail row with RateType 1. Its new identity
                // value is then stamped onto the matching challan rows.
                if (ds.Tables.Contains("DDT") && ds.Tables["DDT"].Rows.Count > 0)
                {
                    DataTable dt = ds.Tables["DDT"];
                    foreach (DataRow drDDT in ds.Tables["DDT"].Rows)
                    {
                        // The XML-side id is used only to find this row's challans in DDTP. It is
                        // not stored in tblDDTDetail.
                        string sDDTid = GetColValuedr(dt, drDDT, "DDT_Id");
                        string sSecUnderDividendDlrd = GetColValuedr(dt, drDDT, "SecUnderDividendDlrd");
                        string sDateOfDeclareDividProfDomesComp =  GetColValuedr(dt, drDDT, "DateOfDeclareDividProfDomesComp");
                        string sRateDividPrevYr = GetColValuedr(dt, drDDT, "RateDividPrevYr");
                        string sAmtAnyDividDeclarOrPaid =  GetColValuedr(dt, drDDT, "AmtAnyDividDeclarOrPaid");
                        string sAmtRednAsPer115O1A = GetColValuedr(dt, drDDT, "AmtRednAsPer115O1A");
                        string sAddLITPayUs115_O = GetColValuedr(dt, drDDT, "AddLITPayUs115_O");
                        string sSurcharge = GetColValuedr(dt, drDDT, "Surcharge");
                        string sEducationCess = GetColValuedr(dt, drDDT, "EducationCess");
                        string sTotDDTPayable =  GetColValuedr(dt, drDDT, "TotDDTPayable");
                        string sIntPayUs115P =  GetColValuedr(dt, drDDT, "IntPayUs115P");
                        string sAddLITPlusIntrestPayable = GetColValuedr(dt, drDDT, "AddLITPlusIntrestPayable");

                        // The trailing SELECT @@Identity makes ExecScalar return the RowId of the
                        // row just inserted. The later PaidAmount update joins challans on that
                        // RowId.
                        sCommand = "Insert Into dbo.tblDDTDetail (ClientId, DeclDate, RateType, DDTRate, DDTAmount, DDTAddlTax, DDTSurcharge,DDTEduCess, DDTTotalTax, DDTInt, DDTFAmount, DDTRedAmount, Section)";
                        sCommand += "Values(@ClientId, @DeclDate, @RateType, @DDTRate, @DDTAmount, @DDTAddlTax, @DDTSurcharge, @DDTEduCess, @DDTTotalTax, @DDTInt, @DDTFAmount, @DDTRedAmount, @Section);";
                        sCommand += "Select @@Identity;";

                        // The values are passed as the strings read from the XML, so any type
                        // conversion happens on the server. DDTRate takes the previous-year
                        // dividend rate, and Section takes the section under which the dividend
                        // was declared.
                        SqlParameter[] sqlpara =
                        {
                        new SqlParameter("@ClientId", sclientid),
                        new SqlParameter("@DeclDate", sDateOfDeclareDividProfDomesComp),
                        new SqlParameter("@RateType", 1),
                        new SqlParameter("@DDTRate", sRateDividPrevYr),
                        new SqlParameter("@DDTAmount", sAmtAnyDividDeclarOrPaid),
                        new SqlParameter("@DDTAddlTax", sAddLITPayUs115_O),
                        new SqlParameter("@DDTSurcharge", sSurcharge),
                        new SqlParameter("@DDTEduCess", sEducationCess),
                        new SqlParameter("@DDTTotalTax", sTotDDTPayable),
                        new SqlParameter("@DDTInt", sIntPayUs115P),
                        new SqlParameter("@DDTFAmount", sAddLITPlusIntrestPayable),
                        new SqlParameter("@DDTRedAmount", sAmtRednAsPer115O1A),
                        new SqlParameter("@Section",sSecUnderDividendDlrd)
                        };
                        // If the scalar comes back null, sRowid is the empty string, and that
                        // empty value is what gets written into the challans' SrNo.
                        string sRowid = ExecScalar(sCommand, sqlcon, sqlpara)?.ToString() ?? "";
                        if (dveChallan != null)
                        {
                            // This selects the challans that belong to this DDT row. For example,
                            // sDDTid "3" gives the filter "Id = 3 And ChildOf = 'DDT'", which
                            // keeps only challan rows whose Id is 3 and whose ChildOf is 'DDT'.
                            dveChallan.RowFilter = "Id = " + sDDTid + " And ChildOf = 'DDT'";
                            // SrNo is not part of the filter, so assigning it does not drop rows
                            // from the view, and dveChallan.Count stays fixed during the loop.
                            for (int i = 0; i < dveChallan.Count; i++)
                            {
                                // The challan row now carries the tblDDTDetail RowId. ImportDDTP
                                // copies SrNo into TBLDDTChallan and sums amounts per SrNo back
                                // into PaidAmount.
                                dveChallan[i]["SrNo"] = sRowid;
                            }
                        }
                    }
                }


                // Buy-back rows go into the same tblDDTDetail table with RateType 2, so both kinds
                // share one RowId sequence and one challan-linking scheme.
                if (ds.Tables.Contains("BBS") && ds.Tables["BBS"].Rows.Count > 0)
                {
                    DataTable dt = ds.Tables["BBS"];
                    foreach (DataRow drBBS in ds.Tables["BBS"].Rows)
                    {
                        string sBBSid = GetColValuedr(dt, drBBS, "BBS_Id");                       
                        string sDateOfDeclareDividProfDomesComp = GetColValuedr(dt, drBBS, "DateOfDeclareDividProfDomesComp");                       
                        string sCmpBuyBckShrAmt = GetColValuedr(dt, drBBS, "CmpBuyBckShrAmt");                      
                        string sCmpRecShrAmt = GetColValuedr(dt, drBBS, "CmpRecShrAmt");                      
                        string sAddLITPayUs115QA = GetColValuedr(dt, drBBS, "AddLITPayUs115QA");
                        string sSurcharge = GetColValuedr(dt, drBBS, "Surcharge");
                        string sEducationCess = GetColValuedr(dt, drBBS, "EducationCess");
                        string sTotBBSPayable = GetColValuedr(dt, drBBS, "TotBBSPayable");
                        string sIntPayUs115QB = GetColValuedr(dt, drBBS, "IntPayUs115QB");
                        string sAddLITPlusIntrestPayable = GetColValuedr(dt, drBBS, "AddLITPlusIntrestPayable");                     
                        string sTaxAndInterestPaid = GetColValuedr(dt, drBBS, "TaxAndInterestPaid");

                        // Unlike the DDT insert, this one fills PaidAmount directly from
                        // TaxAndInterestPaid and leaves DDTRedAmount and Section unset.
                        sCommand = "Insert Into dbo.tblDDTDetail (ClientId, DeclDate, RateType, DDTRate, DDTAmount, DDTAddlTax, DDTSurcharge,DDTEduCess, DDTTotalTax, DDTInt, DDTFAmount, PaidAmount)";
                        sCommand += "Values(@ClientId, @DeclDate, @RateType, @DDTRate, @DDTAmount, @DDTAddlTax, @DDTSurcharge, @DDTEduCess, @DDTTotalTax, @DDTInt, @DDTFAmount, @PaidAmount);";
                        sCommand += "Select @@Identity;";

                        // The DDT-named columns are reused here: DDTRate receives the buy-back
                        // share amount and DDTAmount receives the amount received for the shares.
                        SqlParameter[] sqlpara =
                        {
                        new SqlParameter("@ClientId", sclientid),
                        new SqlParameter("@DeclDate", sDateOfDeclareDividProfDomesComp),
                        new SqlParameter("@RateType", 2),
                        new SqlParameter("@DDTRate", sCmpBuyBckShrAmt),
                        new SqlParameter("@DDTAmount", sCmpRecShrAmt),
                        new SqlParameter("@DDTAddlTax", sAddLITPayUs115QA),
                        new SqlParameter("@DDTSurcharge", sSurcharge),
                        new SqlParameter("@DDTEduCess", sEducationCess),
                        new SqlParameter("@DDTTotalTax", sTotBBSPayable),
                        new SqlParameter("@DDTInt", sIntPayUs115QB),
                        new SqlParameter("@DDTFAmount", sAddLITPlusIntrestPayable),
                        new SqlParameter("@PaidAmount", sTaxAndInterestPaid)                        
                        };
                        // As in the DDT loop, a null scalar becomes the empty string.
                        string sRowid = ExecScalar(sCommand, sqlcon, sqlpara)?.ToString() ?? "";
                        if (dveChallan != null)
                        {
                            // The filter uses ChildOf = 'BBS', so a DDT row and a BBS row with the
                            // same numeric Id each pick up only their own challans.
                            dveChallan.RowFilter = "Id = " + sBBSid + " And ChildOf = 'BBS'";
                            for (int i = 0; i < dveChallan.Count; i++)
                            {
                                // If challans link to this row, ImportDDTP's update later replaces
                                // the PaidAmount inserted above with the sum of those challans.
                                dveChallan[i]["SrNo"] = sRowid;
                            }
                        }
                    }
                }
                           
               
            }
            else
            {
                // This branch handles years before 2019. It has no buy-back handling, no identity
                // capture and no challan linking.
                if (ds.Tables.Contains("DDT") && ds.Tables["DDT"].Rows.Count > 0)
                {
                    DataTable dt = ds.Tables["DDT"];
                    // The value set here is always replaced inside the loop before it is used.
                    int iRateType = 1;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The comparison ignores case. "INTERIM" or "interim" gives 1, and any
                        // other text, including an empty value, gives 2.
                        if (GetColValue(dt, i, "RateType").ToUpper() == "INTERIM")
                        {
                            iRateType = 1;
                        }
                        else
                        {
                            iRateType = 2;
                        }
                        // The declaration date is converted by cDate and concatenated into the SQL
                        // text rather than passed as a parameter. The rate type is also inlined,
                        // as the literal 1 or 2.
                        sCommand = "insert into TblDDTDetail (ClientId, DeclDate, RateType, DDTRate, DDTAmount, DDTAddlTax, DDTSurcharge,DDTEduCess, DDTTotalTax, DDTInt, DDTFAmount) VALUES (@ClientId," + cDate(GetColValue(dt, i, "DateDeclare"))?.ToString() + "," + iRateType.ToString() + ",@DDTRate,@DDTAmount,@DDTAddlTax" +
                       ",@DDTSurcharge,@DDTEduCess,@DDTTotalTax,@DDTInt,@DDTFAmount )";
                        // Each amount is read with the extra argument "0" given to GetColValue.
                        SqlParameter[] sqlpara =
                        {
                            new SqlParameter("@ClientId", sclientid),
                            new SqlParameter("@DDTRate", GetColValue(dt, i, "RateDividend", "0")),
                            new SqlParameter("@DDTAmount", GetColValue(dt, i, "AmtAnyDivid", "0")),
                            new SqlParameter("@DDTAddlTax", GetColValue(dt, i, "AddLITPayUs115_O", "0")),
                            new SqlParameter("@DDTSurcharge", GetColValue(dt, i, "Surcharge", "0")),
                            new SqlParameter("@DDTEduCess", GetColValue(dt, i, "EducationCess", "0")),
                            new SqlParameter("@DDTTotalTax", GetColValue(dt, i, "TotDDTPayable", "0")),
                            new SqlParameter("@DDTInt", GetColValue(dt, i, "IntPayUs115P", "0")),
                            new SqlParameter("@DDTFAmount", GetColValue(dt, i, "AddLITPlusIntrest", "0"))
                        };
                        // retval is overwritten on every row, so after the loop it holds only the
                        // last insert's result.
                        retval = ExecNonQry(sCommand, sqlcon, sqlpara);
                    }
                }
            }
        }
        #endregion


        #region Import DDT Challans
        /// <summary>
        /// Import DDT challans.
        /// </summary>
        private void ImportDDTP()
        {
            // The DataTableCollection indexer returns null for a name that is not present, so a
            // missing DDTP table ends the method before any delete or insert.
            if (ds.Tables["DDTP"] == null)
            {
                return;
            }
            if (Year >= 2019)
            { 
                // SqlBulkCopy built on an existing SqlConnection needs that connection to be open,
                // so it is opened here if needed. The connection is left open afterwards.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Source columns are mapped by name, so the DDTP DataTable must contain ClientId,
                // DDTBSRCode, DDTDate, DDTChallanNo, DDTAmount and SrNo. SrNo holds the RowIds
                // stamped in by ImportDDT.
                using (SqlBulkCopy bulkColumnCopy = new SqlBulkCopy(sqlcon))
                {
                    bulkColumnCopy.DestinationTableName = "TBLDDTChallan";
                    bulkColumnCopy.ColumnMappings.Add("ClientId", "ClientId");
                    bulkColumnCopy.ColumnMappings.Add("DDTBSRCode", "DDTBSRCode");
                    bulkColumnCopy.ColumnMappings.Add("DDTDate", "DDTDate");
                    bulkColumnCopy.ColumnMappings.Add("DDTChallanNo", "DDTChallanNo");
                    bulkColumnCopy.ColumnMappings.Add("DDTAmount", "DDTAmount");
                    bulkColumnCopy.ColumnMappings.Add("SrNo", "SrNo");
                    // WriteToServer(DataTable) copies the rows of the table itself, not the
                    // filtered DefaultView, so the RowFilter left by ImportDDT does not limit what
                    // is copied. An empty DDTP table copies nothing.
                    bulkColumnCopy.WriteToServer(ds.Tables["DDTP"]);
                }


                // This totals the client's challans per SrNo and writes each total into the detail
                // row whose RowId equals that SrNo, for both DDT (1) and BBS (2) rows. For
                // example, challans with SrNo 57 for 1000 and 500 set PaidAmount to 1500 on RowId
                // 57. Detail rows with no linked challans keep their PaidAmount.
                sCommand = "Update c Set c.PaidAmount = d.DDTAmount From dbo.TblDDTDetail c Join ( Select SrNo, Sum(DDTAmount) [DDTAmount] From dbo.TBLDDTChallan Where ClientId=@ClientId Group By SrNo ) d On d.SrNo=c.RowId Where c.ClientId=@ClientId And c.RateType In(1,2)";
                SqlParameter[] sqlpara =
                {
                    new SqlParameter("@ClientId", sclientid)
                };
                retval = ExecNonQry(sCommand, sqlcon, sqlpara);
                // The 2019-and-later path ends here, so the delete-and-insert path below applies
                // only to earlier years.
                return;
            }
            // For earlier years, all of the client's challans are removed first, so the insert
            // loop below fully replaces them.
            sCommand = "delete from TBLDDTChallan where clientid=@ClientId";
            retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid) }); 

            if (ds.Tables.Contains("DDTP") && ds.Tables["DDTP"].Rows.Count > 0)
            {
                DataTable dtDDTP = ds.Tables["DDTP"];
                for (int i = 0; i < dtDDTP.Rows.Count; i++)
                {
                    // The deposit date is inlined through cDate, as in the pre-2019 DDT insert. No
                    // SrNo is set, so these challans are not linked to detail rows.
                    sCommand = "insert into TBLDDTChallan (ClientId, DDTBSRCode, DDTDate, DDTChallanNo, DDTAmount) VALUES (@ClientId,@DDTBSRCode," + cDate(GetColValue(dtDDTP, i, "DateDep"))?.ToString() + ",@DDTChallanNo,@DDTAmount )";
                    SqlParameter[] sqlpara =
                    {
                        new SqlParameter("@ClientId", sclientid),
                        new SqlParameter("@DDTBSRCode", GetColValue(dtDDTP, i, "BSRCode")),
                        new SqlParameter("@DDTChallanNo", GetColValue(dtDDTP, i, "SrlNoOfChaln", "0")),
                        new SqlParameter("@DDTAmount", GetColValue(dtDDTP, i, "Amt", "0"))
                    };
                    retval = ExecNonQry(sCommand, sqlcon, sqlpara);

                }
                
            }
        }
        #endregion


        #region Import Directors
        /// <summary>
        /// Import Directors.
        /// </summary>
        private void ImportDirector()
        {
            // This runs only when the Director table has rows. In that case, the client's tblpr
            // rows for the year in iayear are replaced.
            if (ds.Tables.Contains("Director") && ds.Tables["Director"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["Director"];
                int iprid = 0;
                string sAdd = "";
                // The table name carries a database qualifier, so this targets tblpr in that named
                // database rather than in the connection's default one. ImportPartner clears and
                // fills the same rows, so whichever of the two runs later replaces the other's
                // rows for that client and year.
                sCommand = "delete from calrimex.dbo.tblpr where clientid=@ClientId and AssYear=" + iayear.ToString() ;
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid) }); 

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // PRid is numbered 1, 2, 3 and so on in the order of the XML rows. The counter
                    // restarts for each call.
                    iprid = iprid + 1;
                    sAdd = GetColValue(dt, i, "AddrDetail");
                    // Addresses are cut to their first 75 characters. For example, a 90-character
                    // AddrDetail keeps characters 0 to 74.
                    if (sAdd.Length > 75)
                    {
                        sAdd = sAdd.Substring(0, 75);
                    }
                    // PRid, the state code (converted through cInt with the extra argument "0")
                    // and iayear are concatenated into the SQL text. Every other value is passed
                    // as a parameter.
                    sCommand = "insert into calrimex.dbo.tblpr (ClientId, PRid, PRnm, PRPAN,PRdesign, PRAdd, PRcity, PRState, PRpin,AssYear,PRLlpId) values(@ClientId," +
                   iprid.ToString() + ",@PRnm,@PRPAN,@PRdesign,@PRAdd,@PRcity," + cInt(GetColValue(dt, i, "StateCode", "0")).ToString() + ",@PRpin," + iayear.ToString() + ",@PRLlpId )";
                    SqlParameter[] sqlpara =
                    {
                        new SqlParameter("@ClientId", sclientid),
                        new SqlParameter("@PRnm", GetColValue(dt, i, "PersonName")),
                        new SqlParameter("@PRPAN", GetColValue(dt, i, "PAN")),
                        new SqlParameter("@PRdesign", GetColValue(dt, i, "Designation")),
                        new SqlParameter("@PRAdd", sAdd),
                        new SqlParameter("@PRcity", GetColValue(dt, i, "City")),
                        new SqlParameter("@PRpin", GetColValue(dt, i, "PinCode")),
                        new SqlParameter("@PRLlpId", GetColValue(dt, i, "PRLlpId"))
                    };
                    retval = ExecNonQry(sCommand, sqlcon, sqlpara);
                }
                
            }
        }
        #endregion


        #region Import Sharehoders
        /// <summary>
        /// Import Sharehoders
        /// </summary>
        private void ImportShareHolder()
        {
            // The client's 'BENEF' rows in TBLGinfoDetail are replaced only when the ShareHolder
            // table has rows.
            if (ds.Tables.Contains("ShareHolder") && ds.Tables["ShareHolder"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["ShareHolder"];
                sCommand = "delete from TBLGinfoDetail where clientid=@ClientId and GType='BENEF' "; 
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid) });
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Parti4 receives the integer state code as a quoted string literal built into
                    // the SQL. Parti6 receives the share and Parti7 receives the PAN.
                    sCommand = "insert into TBLGinfoDetail (ClientId, GType, Parti1, Parti2, Parti3, Parti4, Parti5, Parti6, Parti7) values(@ClientId,'BENEF',@Parti1,@Parti2,@Parti3,'" +
                   cInt(GetColValue(dt, i, "StateCode", "0")).ToString() + "',@Parti5,@Parti6,@Parti7 )";
                    SqlParameter[] sqlpara =
                    {
                        new SqlParameter("@ClientId", sclientid),
                        new SqlParameter("@Parti1", GetColValue(dt, i, "ShareHolderName")),
                        new SqlParameter("@Parti2", GetColValue(dt, i, "AddrDetail")),
                        new SqlParameter("@Parti3", GetColValue(dt, i, "City")),
                        new SqlParameter("@Parti5", GetColValue(dt, i, "Pin")),
                        new SqlParameter("@Parti6", GetColValue(dt, i, "Share")),
                        new SqlParameter("@Parti7", GetColValue(dt, i, "PAN"))
                    };
                    retval = ExecNonQry(sCommand, sqlcon, sqlpara);

                }

               
            }
        }
        #endregion
        #region Import Ownership
        /// <summary>
        /// Import Ownership.
        /// </summary>
        private void ImportOwnershipInfo()
        {
            // This uses the same layout as the shareholder import, but under GType 'OWNER' and
            // with the OwnerName and OwnerPAN columns.
            if (ds.Tables.Contains("OwnershipInfo") && ds.Tables["OwnershipInfo"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["OwnershipInfo"];
                sCommand = "delete from TBLGinfoDetail where clientid=@ClientId and GType='OWNER' ";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid) });
                
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // As for shareholders, the state code goes through cInt and is inlined as a
                    // quoted string into Parti4.
                    sCommand = "insert into TBLGinfoDetail (ClientId, GType, Parti1, Parti2, Parti3, Parti4, Parti5, Parti6, Parti7) values(@ClientId,'OWNER',@Parti1,@Parti2,@Parti3,'" +
                   cInt(GetColValue(dt, i, "StateCode", "0")).ToString() + "',@Parti5,@Parti6,@Parti7 )";
                    SqlParameter[] sqlpara =
                    {
                        new SqlParameter("@ClientId", sclientid),
                        new SqlParameter("@Parti1", GetColValue(dt, i, "OwnerName")),
                        new SqlParameter("@Parti2", GetColValue(dt, i, "AddrDetail")),
                        new SqlParameter("@Parti3", GetColValue(dt, i, "City")),
                        new SqlParameter("@Parti5", GetColValue(dt, i, "Pin")),
                        new SqlParameter("@Parti6", GetColValue(dt, i, "Share")),
                        new SqlParameter("@Parti7", GetColValue(dt, i, "OwnerPAN"))
                    };
                    retval = ExecNonQry(sCommand, sqlcon, sqlpara);

                }

                
            }
        }
        #endregion

        #region Import Company Holding
        /// <summary>
        /// Import Holding Company.
        /// </summary> 
        private void ImportHoldingComany()
        {
            // Holding and subsidiary companies share one layout and are kept apart only by GType,
            // 'HOLD' or 'SUB'. Each block clears its own GType only when its source table has
            // rows.
            if (ds.Tables.Contains("HoldingCompany") && ds.Tables["HoldingCompany"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["HoldingCompany"];
                sCommand = "delete from TBLGinfoDetail where clientid=@ClientId and GType='HOLD' ";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid) }); 
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Here Parti4 receives StateCode unconverted as a parameter, Parti6 is set to
                    // an empty string, and the share percentage goes into Parti8, unlike the
                    // shareholder and owner rows.
                    sCommand = "insert into TBLGinfoDetail (ClientId, GType, Parti1, Parti2, Parti3, Parti4, Parti5, Parti6, Parti7,Parti8) values(@ClientId,'HOLD',@Parti1,@Parti2,@Parti3,@Parti4,@Parti5,'',@Parti7,@Parti8 )";
                    SqlParameter[] sqlpara =
                    {
                        new SqlParameter("@ClientId", sclientid),
                        new SqlParameter("@Parti1", GetColValue(dt, i, "CompName")),
                        new SqlParameter("@Parti2", GetColValue(dt, i, "AddrDetail")),
                        new SqlParameter("@Parti3", GetColValue(dt, i, "City")),
                        new SqlParameter("@Parti4", GetColValue(dt, i, "StateCode")),
                        new SqlParameter("@Parti5", GetColValue(dt, i, "Pin")),
                        new SqlParameter("@Parti7", GetColValue(dt, i, "CompPAN")),
                        new SqlParameter("@Parti8", GetColValue(dt, i, "CompSharePercent"))
                    };
                    retval = ExecNonQry(sCommand, sqlcon, sqlpara);

                }
                
            }

            // Subsidiary rows are handled independently of holding rows, so either table may be
            // present without the other.
            if (ds.Tables.Contains("SubsidiaryCompany") && ds.Tables["SubsidiaryCompany"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["SubsidiaryCompany"];
                sCommand = "delete from TBLGinfoDetail where clientid=@ClientId and GType='SUB' ";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid) }); 
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    sCommand = "insert into TBLGinfoDetail (ClientId, GType, Parti1, Parti2, Parti3, Parti4, Parti5, Parti6, Parti7,Parti8) values(@ClientId,'SUB',@Parti1,@Parti2,@Parti3,@Parti4,@Parti5,'',@Parti7,@Parti8 )";
                    SqlParameter[] sqlpara =
                    {
                        new SqlParameter("@ClientId", sclientid),
                        new SqlParameter("@Parti1", GetColValue(dt, i, "CompName")),
                        new SqlParameter("@Parti2", GetColValue(dt, i, "AddrDetail")),
                        new SqlParameter("@Parti3", GetColValue(dt, i, "City")),
                        new SqlParameter("@Parti4", GetColValue(dt, i, "StateCode")),
                        new SqlParameter("@Parti5", GetColValue(dt, i, "Pin")),
                        new SqlParameter("@Parti7", GetColValue(dt, i, "CompPAN")),
                        new SqlParameter("@Parti8", GetColValue(dt, i, "CompSharePercent"))
                    };
                    retval = ExecNonQry(sCommand, sqlcon, sqlpara);

                }
                
            }

        }
        #endregion

        #region Import Business Org
        /// <summary>
        /// Import Business Org.
        /// </summary>
        private void ImportBusOrg()
        {
            // When the BusOrganisation table has rows, all of the client's tbl_tax_Ginfo_BusOrg
            // rows are replaced.
            if (ds.Tables.Contains("BusOrganisation") && ds.Tables["BusOrganisation"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["BusOrganisation"];
                sCommand = "delete from tbl_tax_Ginfo_BusOrg where clientid=@ClientId";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid) }); 
                // The value is declared outside the loop and is changed only by a recognised type.
                // An unrecognised BusOrgType therefore keeps the previous row's value, or 1 for
                // the first row. For example, rows "DEMERGED" then "OTHER" both get 3.
                int iOrgType = 1;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The matches ignore case: AMALGAMATING gives 1, AMALGAMATED 2, DEMERGED 3 and
                    // RESULTING 4.
                    if (GetColValue(dt, i, "BusOrgType").ToUpper() == "AMALGAMATING")
                    {
                        iOrgType = 1;
                    }
                    else if (GetColValue(dt, i, "BusOrgType").ToUpper() == "AMALGAMATED")
                    {
                        iOrgType = 2;
                    }
                    else if (GetColValue(dt, i, "BusOrgType").ToUpper() == "DEMERGED")
                    {
                        iOrgType = 3;
                    }
                    else if (GetColValue(dt, i, "BusOrgType").ToUpper() == "RESULTING")
                    {
                        iOrgType = 4;
                    }
                    // The org type is inlined as an integer, and the remaining fields are
                    // parameters. PinCode is read from the XML column "Pin".
                    sCommand = "insert into tbl_tax_Ginfo_BusOrg (ClientId, OrgType, CompName, BusOrgPAN, AddrDetail, StateCode,PinCode,City) values(@ClientId," +
                   iOrgType.ToString() + ",@CompName,@BusOrgPAN,@AddrDetail,@StateCode,@PinCode,@City )";
                    SqlParameter[] sqlpara =
                    {
                        new SqlParameter("@ClientId", sclientid),
                        new SqlParameter("@CompName", GetColValue(dt, i, "CompName")),
                        new SqlParameter("@BusOrgPAN", GetColValue(dt, i, "BusOrgPAN")),
                        new SqlParameter("@AddrDetail", GetColValue(dt, i, "AddrDetail")),
                        new SqlParameter("@StateCode", GetColValue(dt, i, "StateCode")),
                        new SqlParameter("@PinCode", GetColValue(dt, i, "Pin")),
                        new SqlParameter("@City", GetColValue(dt, i, "City"))
                    };
                    retval = ExecNonQry(sCommand, sqlcon, sqlpara);

                }

            }
        }
        #endregion

        #region Import  Nature of Company
           /// <summary>
        /// Import  Nature of Company
        /// </summary>
        private void NatOfComany6()
        {
            // Only the first row of NatureOfCompany is read. Any further rows are ignored.
            if (ds.Tables.Contains("NatureOfCompany") && ds.Tables["NatureOfCompany"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["NatureOfCompany"];
                // Each flag is 1 when its column reads "Y" in any case and 0 otherwise, including
                // when the value is empty. The variable i holds the NonBankFII flag and goes to
                // NonBankCom.
                int i = 0;
                int i1 = 0;
                int i2 = 0;
                int i3 = 0;
                int i4 = 0;
                int i5 = 0;
                int i6 = 0;
                if(GetColValue(dt, 0, "PubSect").ToUpper() == "Y")
                {
                    i1 = 1;
                }
                if (GetColValue(dt, 0, "RBIComp").ToUpper() == "Y")
                {
                    i2 = 1;
                }
                if (GetColValue(dt, 0, "CompLes40").ToUpper() == "Y")
                {
                    i3 = 1;
                }
                if (GetColValue(dt, 0, "BankComp").ToUpper() == "Y")
                {
                    i4 = 1;
                }
                if (GetColValue(dt, 0, "SchedBank").ToUpper() == "Y")
                {
                    i5 = 1;
                }
                if (GetColValue(dt, 0, "CompWithIRDA").ToUpper() == "Y")
                {
                    i6 = 1;
                }
                if (GetColValue(dt, 0, "NonBankFII").ToUpper() == "Y")
                {
                    i = 1;
                }

                // The insert-if-missing step makes sure a TblGinfo row exists, so the UPDATE that
                // follows always has a row to change.
                sCommand = "if not exists (select clientid from TblGinfo where clientid=@ClientId ) insert into TblGinfo(clientid) values(@ClientId)";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid) });
                // The seven 0 or 1 flags are inlined into the SQL text. Every flag is written on
                // each run, so a flag missing from the XML clears the stored value.
                sCommand = "update TblGinfo set PubSectorCom=" + i1.ToString() + ",RBICom=" +
                 i2.ToString() + ",RBI40PerCom=" + i3.ToString() + ",BankingCom=" + i4.ToString() + ",SchdBankCom=" + i5.ToString() + ",IRDACom=" + i6.ToString() + ",NonBankCom=" + i.ToString() + " where clientid=@ClientId";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid) });
            }
                       
        }
        #endregion

        #region Import Partnership
        /// <summary>
        /// Import Partnership.
        /// </summary>
        private void ImportPartner()
        {
            // This replaces the client's tblpr rows for iayear, which are the same rows
            // ImportDirector writes. It also optionally replaces partner remuneration rows in
            // tblrm.
            if (ds.Tables.Contains("Partner") && ds.Tables["Partner"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["Partner"];
                int prid = 0;
                sCommand = "Delete From CalriMex.dbo.tblpr Where ClientID=@ClientId And AssYear=" + iayear.ToString();
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid) });
                // The tblrm rows with BId 1 are cleared and rebuilt only when both the
                // interest-rate and remuneration columns are present. Otherwise tblrm is left
                // untouched.
                if (dt.Columns.Contains("RateOfInterest") && dt.Columns.Contains("RemunerationPaid"))
                {
                    sCommand = "Delete From tblrm Where ClientID=@ClientId And BId=1";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid) });
                }                   
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // prid numbers partners 1, 2, 3 and so on. The same value keys the partner's
                    // tblrm row below, which ties the two tables together.
                    prid = prid + 1;
                    // The share percentage goes into PRrt. The state code and year are inlined,
                    // and CountryCode is the fixed literal '91'. Status is cut to its first 10
                    // characters, so "Individual Partner" becomes "Individual".
                    sCommand = "Insert Into CalriMex.dbo.tblpr([ClientId], [PRid], [PRnm], [PRPAN], [PRrt], [PRAdd], [PRcity], [PRState], [PRpin], [AssYear], [prstatus], [PRLlpId], [prAadhar], [CountryCode])" +
                               " Values(@ClientId," + prid.ToString() + ",@PRnm,@PRPAN,@PRrt,@PRAdd,@PRcity," +
                               cInt(GetColValue(dt, i, "StateCode", "0")).ToString() + ",@PRpin," + iayear.ToString() + ",@prstatus,@PRLlpId,@prAadhar, '91')";
                    SqlParameter[] sqlpara =
                    {
                        new SqlParameter("@ClientId", sclientid),
                        new SqlParameter("@PRnm", GetColValue(dt, i, "PartnerOrMemberName")),
                        new SqlParameter("@PRPAN", GetColValue(dt, i, "PAN")),
                        new SqlParameter("@PRrt", GetColValue(dt, i, "SharePercentage")),
                        new SqlParameter("@PRAdd", GetColValue(dt, i, "AddrDetail")),
                        new SqlParameter("@PRcity", GetColValue(dt, i, "City")),
                        new SqlParameter("@PRpin", GetColValue(dt, i, "PinCode")),
                        new SqlParameter("@prstatus", (GetColValue(dt, i, "Status").Length > 10 ? GetColValue(dt, i, "Status").Substring(0, 10) : GetColValue(dt, i, "Status"))),
                        new SqlParameter("@PRLlpId", GetColValue(dt, i, "PRLlpId")),
                        new SqlParameter("@prAadhar", GetColValue(dt, i, "AadhaarCardNo"))
                    };
                    retval = ExecNonQry(sCommand, sqlcon, sqlpara);
                    // This test repeats the column check made before the loop, so tblrm rows are
                    // inserted exactly when the earlier delete ran.
                    if (dt.Columns.Contains("RateOfInterest") && dt.Columns.Contains("RemunerationPaid"))
                    {

                        // Only RMRM (remuneration) and RMINTRATE (interest rate) come from the
                        // XML. The other tblrm amount columns are set to 0, and BId is fixed at 1.
                        sCommand = "Insert Into tblrm ([ClientId], [PrId], [BId], [RMRM], [RMINTRATE], [RMIN], [RMIA], [RMPR], [RMRMT], [RMINT], [RMCG], [RMIAT], [RMALW])" +
                            "Values (@ClientId," + prid.ToString() + ",1,@RMRM,@RMINTRATE,0,0,0,0,0,0,0,0)";
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid), new SqlParameter("@RMRM", GetColValue(dt, i, "RemunerationPaid", "0")), new SqlParameter("@RMINTRATE", GetColValue(dt, i, "RateOfInterest", "0")) });
                    }
                }

            }
        }
        #endregion

        #region Import Section 80M
        /// <summary>
        /// Import Section 80.
        /// </summary>
        private void ImportSection80M()
        {
            // The whole Section80M table is bulk-copied into TblAnnexture. Existing rows are not
            // deleted first.
            if (ds.Tables.Contains("Section80M") && ds.Tables["Section80M"].Rows.Count > 0)
            {
                // SqlBulkCopy needs an open connection. If the connection is already open, it is
                // reused as is.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // The source table must have columns named ClientId, HeadId, DateOfExp, Amount and
                // DonClause, because the mappings refer to the source columns by name.
                using (SqlBulkCopy bulkColumnCopy = new SqlBulkCopy(sqlcon))
                {
                    bulkColumnCopy.DestinationTableName = "TblAnnexture";
                    bulkColumnCopy.ColumnMappings.Add("ClientId", "ClientId");
                    bulkColumnCopy.ColumnMappings.Add("HeadId", "HeadId");
                    bulkColumnCopy.ColumnMappings.Add("DateOfExp", "DateOfExp");
                    bulkColumnCopy.ColumnMappings.Add("Amount", "Amount");
                    bulkColumnCopy.ColumnMappings.Add("DonClause", "DonClause");
                    bulkColumnCopy.WriteToServer(ds.Tables["Section80M"]);
                }
            }
        }
        #endregion

        #region Import Deduction 56 
        /// <summary>
        /// Import Deduction.
        /// </summary>
        private void ImportDed56()
        {
            // Only the first Ded row is used. Its values update the client's minorid-0 deduction
            // record and tblct, and add TblDedSection rows for positive section amounts.
            if (ds.Tables.Contains("Ded") && ds.Tables["Ded"].Rows.Count > 0)
            {
                DataTable dtd = ds.Tables["Ded"];
                DataRow ddr1 = ds.Tables["Ded"].Rows[0];
                // This creates the minorid-0 Tbldeduction row if it does not exist, so the UPDATE
                // below always finds a row.
                sCommand = "if not exists (select clientid from Tbldeduction where clientid=@ClientId and minorid=0) insert into Tbldeduction(clientid,minorid) values(@ClientId,0)";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid) });
                // Each of IA80, IB80 and IC80 is written to two columns, a DED80 column and a
                // DUU80 column. CCC80B is always reset to 0.
                sCommand = "update Tbldeduction set CCC80B=0,DED80IA=@IA80,DED80IB=@IB80,DED80IC=@IC80" +
                    ",DUU80IA41=@IA80,DUU80IB3=@IB80,DUU80IC1=@IC80,D80M=@S80M where clientid=@ClientId and minorid=0"; //CCC80B=0
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[]
                {
                    new SqlParameter("@ClientId", sclientid),
                    new SqlParameter("@IA80", GetColValue(dtd, 0, "IA80", "0")),
                    new SqlParameter("@IB80", GetColValue(dtd, 0, "IB80", "0")),
                    new SqlParameter("@IC80", GetColValue(dtd, 0, "IC80", "0")),
                    new SqlParameter("@S80M", GetColValue(dtd, 0, "S80M", "0"))
                });
                // tblct receives the same treatment: the row is created if missing and then
                // updated.
                sCommand = "if not exists (select clientid from tblct where clientid=@ClientId) insert into tblct(clientid) values(@ClientId)";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid) });
                // CTD80 is always reset to 0, and ctg80 takes the G80 amount.
                sCommand = "update Tblct set CTD80=0,ctg80=@G80 where clientid=@ClientId "; //CTD80=0
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid), new SqlParameter("@G80", GetColValue(dtd, 0, "G80", "0")) });


                // Each section gets a TblDedSection row only when its column is non-blank and
                // converts to a positive int. A value such as "2500" inserts one '80GGA' row for
                // 2500, while "0" or blank inserts nothing. Convert.ToInt32 throws FormatException
                // for text such as "2500.50", which ends the import at that point.
                if (GetColValue(dtd, 0, "GGA80").Trim() != "" && System.Convert.ToInt32(GetColValue(dtd, 0, "GGA80", "0")) > 0)
                {
                    sCommand = "insert into TblDedSection(ClientId, Section, Particular, Amount) values(@ClientId,'80GGA','Deduction u/s 80GGA',@Amount)";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid), new SqlParameter("@Amount", GetColValue(dtd, 0, "GGA80", "0")) });
                }

                // The same test is repeated for 80GGB, 80GGC, 80IAB, 80ID, 80JJA, 80JJAA, 80LA and
                // 80P. Each inserts its own fixed section code and description.
                if (GetColValue(dtd, 0, "GGB80").Trim() != "" && System.Convert.ToInt32(GetColValue(dtd, 0, "GGB80", "0")) > 0)
                {
                    sCommand = "insert into TblDedSection(ClientId, Section, Particular, Amount) values(@ClientId,'80GGB','Deduction u/s 80GGB',@Amount)";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid), new SqlParameter("@Amount", GetColValue(dtd, 0, "GGB80", "0")) });
                }
                if (GetColValue(dtd, 0, "GGC80").Trim() != "" && System.Convert.ToInt32(GetColValue(dtd, 0, "GGC80", "0")) > 0)
                {
                    sCommand = "insert into TblDedSection(ClientId, Section, Particular, Amount) values(@ClientId,'80GGC','Deduction u/s 80GGC',@Amount)";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid), new SqlParameter("@Amount", GetColValue(dtd, 0, "GGC80", "0")) });
                }
                if (GetColValue(dtd, 0, "IAB80").Trim() != "" && System.Convert.ToInt32(GetColValue(dtd, 0, "IAB80", "0")) > 0)
                {
                    sCommand = "insert into TblDedSection(ClientId, Section, Particular, Amount) values(@ClientId,'80IAB','Deduction u/s 80IAB',@Amount)";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid), new SqlParameter("@Amount", GetColValue(dtd, 0, "IAB80", "0")) });
                }
                if (GetColValue(dtd, 0, "ID80").Trim() != "" && System.Convert.ToInt32(GetColValue(dtd, 0, "ID80", "0")) > 0)
                {
                    sCommand = "insert into TblDedSection(ClientId, Section, Particular, Amount) values(@ClientId,'80ID','Deduction u/s 80ID',@Amount)";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid), new SqlParameter("@Amount", GetColValue(dtd, 0, "ID80", "0")) });
                }

                if (GetColValue(dtd, 0, "JJA80").Trim() != "" && System.Convert.ToInt32(GetColValue(dtd, 0, "JJA80", "0")) > 0)
                {
                    sCommand = "insert into TblDedSection(ClientId, Section, Particular, Amount) values(@ClientId,'80JJA','Deduction u/s 80JJA',@Amount)";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid), new SqlParameter("@Amount", GetColValue(dtd, 0, "JJA80", "0")) });
                }

                if (GetColValue(dtd, 0, "JJAA80").Trim() != "" && System.Convert.ToInt32(GetColValue(dtd, 0, "JJAA80", "0")) > 0)
                {
                    sCommand = "insert into TblDedSection(ClientId, Section, Particular, Amount) values(@ClientId,'80JJAA','Deduction u/s 80JJAA',@Amount)";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid), new SqlParameter("@Amount", GetColValue(dtd, 0, "JJAA80", "0")) });
                }
                if (GetColValue(dtd, 0, "LA80").Trim() != "" && System.Convert.ToInt32(GetColValue(dtd, 0, "LA80", "0")) > 0)
                {
                    sCommand = "insert into TblDedSection(ClientId, Section, Particular, Amount) values(@ClientId,'80LA','Deduction u/s 80LA',@Amount)";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid), new SqlParameter("@Amount", GetColValue(dtd, 0, "LA80", "0")) });
                }
                if (GetColValue(dtd, 0, "P80").Trim() != "" && System.Convert.ToInt32(GetColValue(dtd, 0, "P80", "0")) > 0)
                {
                    sCommand = "insert into TblDedSection(ClientId, Section, Particular, Amount) values(@ClientId,'80P','Deduction u/s 80P',@Amount)";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid), new SqlParameter("@Amount", GetColValue(dtd, 0, "P80", "0")) });
                }
            }
        }
        #endregion 

        /// <summary>
        /// Import Schedule - IF.
        /// </summary>
        private void ImportIF()
        {
            // The client's TblPT rows are deleted even when ScheduleIf is absent or empty, so a
            // return with no firm schedule leaves the client with no TblPT rows.
            sCommand = "delete from TblPT where ClientID=@ClientId";
            retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid) });
            if (ds.Tables.Contains("ScheduleIf") && ds.Tables["ScheduleIf"].Rows.Count > 0)
            {
                DataTable dtif = ds.Tables["ScheduleIf"];

                DataTable dtbpa = null;                
                // ScheduleBpa is optional. When present, it supplies remuneration, interest,
                // expenses and net income for the firms inserted from ScheduleIf.
                if (ds.Tables.Contains("ScheduleBpa") && ds.Tables["ScheduleBpa"].Rows.Count > 0)
                {
                    dtbpa = ds.Tables["ScheduleBpa"];
                    
                }
               

                // Each firm is inserted under MinorID 0 with its name, PAN, share ratio, profit,
                // capital balance and audit flag. The matching ScheduleBpa figures are then
                // applied by PAN.
                for (int i = 0; i < dtif.Rows.Count; i++)
                {
                    sCommand = "insert into TblPT (ClientId, MinorID, PTNM, PTPAN, PTRT,PTPROFIT, PTCG,PTAudit) values (@ClientId,0,@PTNM,@PTPAN,@PTRT" +
                    ",@PTPROFIT,@PTCG,@PTAudit)";
                    SqlParameter[] sqlpara =
                    {
                        new SqlParameter("@ClientId", sclientid),
                        new SqlParameter("@PTNM", GetColValue(dtif, i, "FirmName")),
                        new SqlParameter("@PTPAN", GetColValue(dtif, i, "FirmPAN")),
                        new SqlParameter("@PTRT", GetColValue(dtif, i, "ShareRatio", "0")),
                        new SqlParameter("@PTPROFIT", GetColValue(dtif, i, "Profit", "0")),
                        new SqlParameter("@PTCG", GetColValue(dtif, i, "CapitalBalance", "0")),
                        new SqlParameter("@PTAudit", GetColValue(dtif, i, "IsAudit"))
                    };
                    retval = ExecNonQry(sCommand, sqlcon, sqlpara);                    
                    // Matching is done only when ScheduleBpa has a FirmPAN column. Without that
                    // column, the inserted rows keep no remuneration, interest, expense or net
                    // income values.
                    if (dtbpa != null && dtbpa.Rows.Count > 0 && dtbpa.Columns.Contains("FirmPAN") )
                    {
                        // Single quotes in the PAN are doubled so the value stays inside the
                        // quoted DataTable.Select filter. For example, AB'C becomes
                        // FirmPAN='AB''C'.
                        DataRow[] selrow = dtbpa.Select("FirmPAN='" + GetColValue(dtif, i, "FirmPAN").Replace("'", "''") + "'");
                        if (selrow!=null && selrow.Length > 0)
                        {
                            // Only the first matching ScheduleBpa row is used. The UPDATE is keyed
                            // by PAN, so every TblPT row for this client with that PAN at minorid
                            // 0 receives these figures.
                            sCommand = "update TblPT set PTREMU=@PTREMU"
                                + ",PTINT=@PTINT,PTEXP=@PTEXP,PTNETINC=@PTNETINC"
                                + " where ClientId=@ClientId and minorid=0 and PTPAN=@PTPAN ";
                            SqlParameter[] sqlparaUpd =
                            {
                                new SqlParameter("@ClientId", sclientid),
                                new SqlParameter("@PTPAN", GetColValue(dtif, i, "FirmPAN")),
                                new SqlParameter("@PTREMU", GetColValuedr(dtbpa, selrow[0], "Remuneration", "0", -1)),
                                new SqlParameter("@PTINT", GetColValuedr(dtbpa, selrow[0], "Interest", "0", -1)),
                                new SqlParameter("@PTEXP", GetColValuedr(dtbpa, selrow[0], "Expenses", "0", -1)),
                                new SqlParameter("@PTNETINC", GetColValuedr(dtbpa, selrow[0], "NetIncome", "0", -1))
                            };
                            retval = ExecNonQry(sCommand, sqlcon, sqlparaUpd);
                            // The reference is cleared. Each loop iteration assigns selrow again
                            // before using it.
                            selrow = null;
                        }
                    }
                }              
            }
        }
    }
}
