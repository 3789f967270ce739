/*
 * Rebuilds one client's business-income schedule for the main return (minorid 0, btype 1) from the
 * "ScheduleBP" table of the shared DataSet `ds`. It first deletes the client's earlier detail
 * rows, then writes one header amount and a series of signed adjustment rows through `ExecNonQry`
 * on `sqlcon`. It relies on shared fields set elsewhere in the class: `sclientid`, `iayear`, `ds`
 * and `sqlcon`. Each SQL text is built in `sCommand`, and each result is written to `retval`.
 * `GetNumericColValue` formats numbers for the SQL text in the invariant culture.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Globalization;
using System.Xml.XPath;
using XmlToDataSet;
using System.IO.Compression;
using ICSharpCode.SharpZipLib.Zip;


namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        #region Common Functions For Import

        #region Import Schedule BP

        /// <summary>
        /// Clears the old rows and then re-imports them, so running it twice for the same client
        /// leaves one set of rows rather than duplicates. The deletes run even when the XML has no
        /// ScheduleBP data, and in that case the client is left with no detail rows.
        /// </summary>
        private void ImportBP7()
        {
            // Only rows with minorid 0 and btype 1 are removed, so rows for other minor ids or
            // business types are kept.
            sCommand = "delete from tblbpdetail where clientid='" + sclientid + "' and minorid=0 and btype=1";
            retval = ExecNonQry(sCommand, sqlcon);

            // The 35AD table is cleared only for years from 2011 on, which matches the year check
            // on the insert further down.
            if (iayear >= 2011)
            {
                sCommand = "delete from tbl_tax_Bp35ADInc where clientid='" + sclientid + "'";
                retval = ExecNonQry(sCommand, sqlcon);
            }

            // The speculation header table and its detail table are cleared here as well, because
            // they are rebuilt from the same ScheduleBP row.
            sCommand = "delete from tblbs where ClientID='" + sclientid + "' and btype=1 and minorid=0";
            retval = ExecNonQry(sCommand, sqlcon);

            sCommand = "delete from tblbsdetail where ClientID='" + sclientid + "' and btype=1 and minorid=0";
            retval = ExecNonQry(sCommand, sqlcon);


            // If the table is missing or has no rows, the method stops once the deletes are done
            // and inserts nothing.
            if (ds.Tables.Contains("ScheduleBP") && ds.Tables["ScheduleBP"].Rows.Count > 0)
            {

                // Only row 0 is read in everything below, so any further rows in ScheduleBP are
                // ignored.
                DataTable dt_tblsBP = ds.Tables["ScheduleBP"];

                // TblBP is never deleted above. Its header row is inserted only when it is absent,
                // so an existing row keeps its other columns and only its amount is replaced by
                // the update that follows.
                sCommand = "if not exists (select clientid from TblBP where clientid='" + sclientid + "' and MinorId=0 and Btype=1 ) insert into TblBP(clientid,MinorId,BType,bcode,Bppar10) values('" + sclientid + "',0,1,'BUS1','Profit as per Profit and Loss a/c')";
                retval = ExecNonQry(sCommand, sqlcon);

                // Passes the profit before tax through GetNumericColValue, so a missing value
                // becomes 0 and is written with a dot as the decimal separator.
                sCommand = "update tblbp set BpAmt10=" + GetNumericColValue(dt_tblsBP, 0, "ProfBfrTaxPL") + " where clientid ='" + sclientid + "' and MinorId=0 and Btype=1 ";
                retval = ExecNonQry(sCommand, sqlcon);


                // Each adjustment is inserted only when its value is nonzero, so zero or missing
                // columns produce no detail row.
                if (Convert.ToInt64(GetColValue(dt_tblsBP, 0, "NetPLFromSpecBus", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Net PL From Speculation Business'," + GetColValue(dt_tblsBP, 0, "NetPLFromSpecBus", "0") + ",'U2505' )";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                // iTemp is reused for every negated item and is reassigned just before each use.
                long iTemp = 0;
                // This item and the exempt incomes below are stored as negative amounts because
                // they reduce the profit. For example, a value of 25000 is stored as BpAmt -25000
                // with GroupCd U4AD.
                if (Convert.ToInt64(GetColValue(dt_tblsBP, 0, "PLUs44sChapXIIG", "0")) != 0)
                {
                    iTemp = Convert.ToInt64(GetColValue(dt_tblsBP, 0, "PLUs44sChapXIIG", "0")) * -1;
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Section 44AD'," + iTemp.ToString() + ",'U4AD' )";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
                
                if (Convert.ToInt64(GetColValue(dt_tblsBP, 0, "FirmShareInc", "0")) != 0)
                {
                    iTemp = Convert.ToInt64(GetColValue(dt_tblsBP, 0, "FirmShareInc", "0")) * -1;
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Exempt - Share of income from firm'," + iTemp.ToString() + ",'U2556' )";
                    retval = ExecNonQry(sCommand, sqlcon);
                }             
                
                if (Convert.ToInt64(GetColValue(dt_tblsBP, 0, "AOPBOISharInc", "0")) != 0)
                {
                    iTemp = Convert.ToInt64(GetColValue(dt_tblsBP, 0, "AOPBOISharInc", "0")) * -1;
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Exempt - Share of income from AOP/BOI'," + iTemp.ToString() + ",'U2557')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }               
                
                if (Convert.ToInt64(GetColValue(dt_tblsBP, 0, "OthExempInc", "0")) != 0)
                {
                    iTemp = Convert.ToInt64(GetColValue(dt_tblsBP, 0, "OthExempInc", "0")) * -1;
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Any Other Exempt income'," + iTemp.ToString() + ",'U2555')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }              
               
                // Disallowed expenses are additions to profit, so they are inserted with the sign
                // they have in the XML.
                if (Convert.ToInt64(GetColValue(dt_tblsBP, 0, "ExpDebToPLOthHeads", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Expenses debited to P&L a/c considered under other heads of income'," + GetColValue(dt_tblsBP, 0, "ExpDebToPLOthHeads", "0") + ",'U2520')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }               
                
                if (Convert.ToInt64(GetColValue(dt_tblsBP, 0, "ExpDebToPLExemptInc", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Expenses debited to P&L a/c which relate to exempt income'," + GetColValue(dt_tblsBP, 0, "ExpDebToPLExemptInc", "0") + ",'BPA8')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }              

                if (Convert.ToInt64(GetColValue(dt_tblsBP, 0, "DeemIncUs3380HHD80IA", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Deemed income U/s 32AC'," + GetColValue(dt_tblsBP, 0, "DeemIncUs3380HHD80IA", "0") + ",'BPA21')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }              

                if (Convert.ToInt64(GetColValue(dt_tblsBP, 0, "OthItemDisallowUs28To44DA", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Any other item of addition U/s 28 to 44DA'," + GetColValue(dt_tblsBP, 0, "OthItemDisallowUs28To44DA", "0") + ",'BPA22')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }               
              
                if (Convert.ToInt64(GetColValue(dt_tblsBP, 0, "AnyOthIncNotInclInExpDisallowPL", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Any other income not included P&L a/c any other expense not allowable'," + GetColValue(dt_tblsBP, 0, "AnyOthIncNotInclInExpDisallowPL", "0") + ",'U2595')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }             
                
                // Deductions are negated just like exempt income, so 12000 becomes -12000 under
                // BPA25.
                if (Convert.ToInt64(GetColValue(dt_tblsBP, 0, "DeductUs32_1_iii", "0")) != 0)
                {
                    iTemp = Convert.ToInt64(GetColValue(dt_tblsBP, 0, "DeductUs32_1_iii", "0")) * -1;
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Deduction allowable U/s 32(1)(iii)'," + iTemp.ToString() + ",'BPA25')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }              
                
                if (Convert.ToInt64(GetColValue(dt_tblsBP, 0, "AnyOthAmtAllDeduct", "0")) != 0)
                {
                    iTemp = Convert.ToInt64(GetColValue(dt_tblsBP, 0, "AnyOthAmtAllDeduct", "0")) * -1;
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Any other amount allowable as deduction'," + iTemp.ToString() + ",'BPA30')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                // The Section44AD column is inserted with its own sign. If it and PLUs44sChapXIIG
                // are both nonzero, the client gets two U4AD rows with opposite sign conventions.
                if (Convert.ToInt64(GetColValue(dt_tblsBP, 0, "Section44AD", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Section 44AD'," + GetColValue(dt_tblsBP, 0, "Section44AD", "0") + ",'U4AD')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                if (Convert.ToInt64(GetColValue(dt_tblsBP, 0, "Section44AE", "0")) != 0)
                {
                    sCommand = "insert into tblbpdetail(ClientID, MinorId, BType, Bppar, BpAmt, GroupCd) values('" + sclientid + "',0,1,'Section 44AE'," + GetColValue(dt_tblsBP, 0, "Section44AE", "0") + ",'U4AE')";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                // Reads column NetPLFrmSpecBus, which is a different column from NetPLFromSpecBus
                // read above. It writes a speculation header with code SPU1 into tblbs rather than
                // into tblbpdetail.
                if (Convert.ToInt64(GetColValue(dt_tblsBP, 0, "NetPLFrmSpecBus", "0")) != 0)
                {
                    sCommand = "insert into tblbs(ClientId, MinorId, BType, BCODE, Bppar10, BpAmt10) values('" + sclientid + "',0,1,'SPU1','profit as per profit and loss A/C'," + GetColValue(dt_tblsBP, 0, "NetPLFrmSpecBus", "0") + " )";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                #region For Deduction U/S 35 and Nature of Business For Specified Buinies (Iyear >= 2011)

                // tblbsdetail rows carry no GroupCd. They are told apart only by their Bppar text.
                if (Convert.ToInt64(GetColValue(dt_tblsBP, 0, "AdditionUs28to44DA", "0")) != 0)
                {
                    sCommand = "insert into tblbsdetail(ClientID, MinorId, BType, Bppar, BpAmt) values('" + sclientid + "',0,1,'Addition Us 28 to 44DA'," + GetColValue(dt_tblsBP, 0, "AdditionUs28to44DA", "0") + ")";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                // The deduction is negated for the same reason as the deductions above, so 8000 is
                // stored as -8000.
                if (Convert.ToInt64(GetColValue(dt_tblsBP, 0, "DeductUs28to44DA", "0")) != 0)
                {
                    iTemp = Convert.ToInt64(GetColValue(dt_tblsBP, 0, "DeductUs28to44DA", "0")) * -1;
                    sCommand = "insert into tblbsdetail(ClientID, MinorId, BType, Bppar, BpAmt) values('" + sclientid + "',0,1,'Deduction Us 28 to 44DA'," + iTemp.ToString() + ")";
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                // The 35AD row is written only for years from 2011 on, which keeps it consistent
                // with the delete that runs only in those years.
                if (iayear >= 2011)
                {
                    // One row is written when either the specified-business profit or the 35AD
                    // deduction is nonzero, and all four amounts go into that single row with BPID
                    // 1. If both are zero, nothing is written, even when AddSec28to44DA or
                    // DedSec28to44DA hold values. None of these amounts is negated.
                    if (Convert.ToInt64(GetColValue(dt_tblsBP, 0, "NetPLFrmSpecifiedBus", "0")) != 0 || Convert.ToInt64(GetColValue(dt_tblsBP, 0, "DedSec35AD", "0")) != 0)
                    {
                        sCommand = "insert into tbl_tax_Bp35ADInc(ClientId, MinorId,BPID, BP35ADInc , BP35ADDed35,BP35ADAdd44,BP35ADDed44) values('" + sclientid + "',0,1," + GetNumericColValue(dt_tblsBP, 0, "NetPLFrmSpecifiedBus") + "," + GetNumericColValue(dt_tblsBP, 0, "DedSec35AD") + "," + GetNumericColValue(dt_tblsBP, 0, "AddSec28to44DA") + "," + GetNumericColValue(dt_tblsBP, 0, "DedSec28to44DA") + ")";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                 }

                #endregion
            }
        }

        /// <summary>
        /// Reads a cell through GetColValue with "0" as the default, parses it as a decimal in the
        /// invariant culture and prints it back the same way. A missing cell therefore gives "0",
        /// and 1234.5 is written as "1234.5" whatever the thread culture is, so it can be placed
        /// straight into the SQL text.
        /// </summary>
        private string GetNumericColValue(DataTable dt, int iRow, string sColName)
        {
            return Convert.ToDecimal(GetColValue(dt, iRow, sColName, "0"), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        #endregion
        #endregion
    }
}
