/*
 * Imports one client's tax-return data from the DataTables in the shared DataSet ds into SQL
 * tables keyed by sclientid. It covers carried-forward losses for eight assessment years, exempt
 * and agricultural income, dividend income split across date ranges, minors, and relief entries of
 * type 90. Each import checks that its source table exists and has rows before reading it, and
 * most first delete the client's earlier rows so a re-import replaces them rather than duplicating
 * them. Every method reuses the shared sCommand and retval fields as scratch and sends SQL through
 * ExecNonQry on the shared sqlcon. Call order matters for TblOS.OSL8A8B: ImportExemptInc adds to
 * it, while ImportDividendIncUs115BBDA overwrites it with its own total.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Web.UI;
using System.Linq;
using System.Web;
using NativeExcel;
using System.Web.UI.WebControls;
using System.Data.OleDb;
using System.Globalization;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// Copies the single CFL row into eight tbl_cfl rows, one per assessment year. It mirrors
        /// the same figures into numbered slot columns of tblloss and tbllc, then sets a flag in
        /// tblpm when both current and carried-forward loss totals are positive.
        /// </summary>
        private void ImportCfl()
        {
            // cfl
            if (ds.Tables.Contains("CFL") && ds.Tables["CFL"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["CFL"];
                // Only the first row of CFL is read; any further rows are ignored.
                DataRow dw = ds.Tables["CFL"].Rows[0];

                // Clears the client's existing tbl_cfl rows so the SrNo 1 to 8 inserts below do
                // not pile up on a re-import.
                sCommand = "delete from tbl_cfl where ClientID='" + sclientid + "'";
                retval = ExecNonQry(sCommand, sqlcon);

                // --------------fetch CFL-------------------
                string sAssY;
                // Builds the assessment year label from iayear. For iayear 2024 this gives "2016"
                // + "-" + "17" = "2016-17", because Substring(2) keeps only the last two digits of
                // the later year.
                sAssY = Convert.ToString(iayear - 8) + "-" + Convert.ToString((iayear - 7)).Substring(2);
                // SrNo 1 holds the oldest year and takes the columns suffixed 8; OSLoss is always
                // written as the literal 0, and BP35LOSS is filled from the SF column.
                sCommand = "insert into tbl_cfl (ClientId, SrNo, AssYear, DateOffile, HPLoss, BPLoss, BSLoss, STLoss, LTLoss,OSLoss, BP35LOSS) values(" +
                               "'" + sclientid + "',1,'" + sAssY + "'," + cDate(GetColValuedr(dt, dw, "DT8")) + "," + ToSqlNumber(GetColValuedr(dt, dw, "HPLS8", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "BP8", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "BS8", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "ST8", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "LT8", "0", -1)) + ",0," + ToSqlNumber(GetColValuedr(dt, dw, "SF8", "0", -1)) + ")";
                retval = ExecNonQry(sCommand, sqlcon);
                // The tblloss updates below only change an existing row, so this creates an empty
                // one marked Manual='N' when the client has none; without it those updates would
                // affect nothing.
                sCommand = "if not exists (select clientid from TblLoss where clientid='" + sclientid + "') insert into TblLoss(clientid,[Manual]) values('" + sclientid + "','N')";
                retval = ExecNonQry(sCommand, sqlcon);
                // Does the same for the LType 'B1' row of TblLC, which the LCBP updates target.
                sCommand = "if not exists (select clientid from TblLC where clientid='" + sclientid + "' and LType='B1') insert into TblLC(clientid,LType) values('" + sclientid + "','B1')";
                retval = ExecNonQry(sCommand, sqlcon);

                // Slot 1 of tblloss repeats the suffix-8 figures written to tbl_cfl and adds the
                // three PTI loss columns, which tbl_cfl does not store.
                sCommand = "update tblloss set LSBS1=" + ToSqlNumber(GetColValuedr(dt, dw, "BS8", "0", -1)) + ",LSCG1=" + ToSqlNumber(GetColValuedr(dt, dw, "ST8", "0", -1)) + ",LSHP1=" + ToSqlNumber(GetColValuedr(dt, dw, "HPLS8", "0", -1)) + ",LSRT1=" + cDate(GetColValuedr(dt, dw, "DT8")) + ",LSLG1=" + ToSqlNumber(GetColValuedr(dt, dw, "LT8", "0", -1)) + ",LS35BP1=" + ToSqlNumber(GetColValuedr(dt, dw, "SF8", "0", -1)) + ",LSHPPTI1=" + ToSqlNumber(GetColValuedr(dt, dw, "HPPTILossCF8", "0", -1)) + ",LSCGPTI1=" + ToSqlNumber(GetColValuedr(dt, dw, "STCGPTILossCF8", "0", -1)) + ",LSLGPTI1=" + ToSqlNumber(GetColValuedr(dt, dw, "LTCGPTILossCF8", "0", -1)) + " where clientid='" + sclientid + "'";
                retval = ExecNonQry(sCommand, sqlcon);
                // Slot 1 of the B1 row in tbllc receives the same BP figure as BPLoss above.
                sCommand = "update tbllc set LCBP1=" + ToSqlNumber(GetColValuedr(dt, dw, "BP8", "0", -1)) + " where clientid='" + sclientid + "' and LType='B1'";
                retval = ExecNonQry(sCommand, sqlcon);


                // Every following block shifts one year later: slot n reads the columns suffixed 9
                // - n and labels the year iayear - (9 - n). Here slot 2 reads suffix 7, giving
                // "2017-18" for iayear 2024.
                sAssY = Convert.ToString(iayear - 7) + "-" + Convert.ToString((iayear - 6)).Substring(2);
                sCommand = "insert into tbl_cfl (ClientId, SrNo, AssYear, DateOffile, HPLoss, BPLoss, BSLoss, STLoss, LTLoss,OSLoss, BP35LOSS) values(" +
                               "'" + sclientid + "',2,'" + sAssY + "'," + cDate(GetColValuedr(dt, dw, "DT7")) + "," + ToSqlNumber(GetColValuedr(dt, dw, "HPLS7", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "BP7", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "BS7", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "ST7", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "LT7", "0", -1)) + ",0," + ToSqlNumber(GetColValuedr(dt, dw, "SF7", "0", -1)) + ")";
                retval = ExecNonQry(sCommand, sqlcon);

                // Same column set as slot 1, written to the slot-2 columns of tblloss.
                sCommand = "update tblloss set LSBS2=" + ToSqlNumber(GetColValuedr(dt, dw, "BS7", "0", -1)) + ",LSCG2=" + ToSqlNumber(GetColValuedr(dt, dw, "ST7", "0", -1)) + ",LSHP2=" + ToSqlNumber(GetColValuedr(dt, dw, "HPLS7", "0", -1)) + ",LSRT2=" + cDate(GetColValuedr(dt, dw, "DT7")) + ",LSLG2=" + ToSqlNumber(GetColValuedr(dt, dw, "LT7", "0", -1)) + ",LS35BP2=" + ToSqlNumber(GetColValuedr(dt, dw, "SF7", "0", -1)) + ",LSHPPTI2=" + ToSqlNumber(GetColValuedr(dt, dw, "HPPTILossCF7", "0", -1)) + ",LSCGPTI2=" + ToSqlNumber(GetColValuedr(dt, dw, "STCGPTILossCF7", "0", -1)) + ",LSLGPTI2=" + ToSqlNumber(GetColValuedr(dt, dw, "LTCGPTILossCF7", "0", -1)) + " where clientid='" + sclientid + "'";
                retval = ExecNonQry(sCommand, sqlcon);
                sCommand = "update tbllc set LCBP2=" + ToSqlNumber(GetColValuedr(dt, dw, "BP7", "0", -1)) + " where clientid='" + sclientid + "' and LType='B1'";
                retval = ExecNonQry(sCommand, sqlcon);


                // Slot 3 reads suffix 6.
                sAssY = Convert.ToString(iayear - 6) + "-" + Convert.ToString((iayear - 5)).Substring(2);
                sCommand = "insert into tbl_cfl (ClientId, SrNo, AssYear, DateOffile, HPLoss, BPLoss, BSLoss, STLoss, LTLoss,OSLoss, BP35LOSS) values(" +
                               "'" + sclientid + "',3,'" + sAssY + "'," + cDate(GetColValuedr(dt, dw, "DT6")) + "," + ToSqlNumber(GetColValuedr(dt, dw, "HPLS6", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "BP6", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "BS6", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "ST6", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "LT6", "0", -1)) + ",0," + ToSqlNumber(GetColValuedr(dt, dw, "SF6", "0", -1)) + ")";
                retval = ExecNonQry(sCommand, sqlcon);

                sCommand = "update tblloss set LSBS3=" + ToSqlNumber(GetColValuedr(dt, dw, "BS6", "0", -1)) + ",LSCG3=" + ToSqlNumber(GetColValuedr(dt, dw, "ST6", "0", -1)) + ",LSHP3=" + ToSqlNumber(GetColValuedr(dt, dw, "HPLS6", "0", -1)) + ",LSRT3=" + cDate(GetColValuedr(dt, dw, "DT6")) + ",LSLG3=" + ToSqlNumber(GetColValuedr(dt, dw, "LT6", "0", -1)) + ",LS35BP3=" + ToSqlNumber(GetColValuedr(dt, dw, "SF6", "0", -1)) + ",LSHPPTI3=" + ToSqlNumber(GetColValuedr(dt, dw, "HPPTILossCF6", "0", -1)) + ",LSCGPTI3=" + ToSqlNumber(GetColValuedr(dt, dw, "STCGPTILossCF6", "0", -1)) + ",LSLGPTI3=" + ToSqlNumber(GetColValuedr(dt, dw, "LTCGPTILossCF6", "0", -1)) + " where clientid='" + sclientid + "'";
                retval = ExecNonQry(sCommand, sqlcon);
                sCommand = "update tbllc set LCBP3=" + ToSqlNumber(GetColValuedr(dt, dw, "BP6", "0", -1)) + " where clientid='" + sclientid + "' and LType='B1'";
                retval = ExecNonQry(sCommand, sqlcon);


                // Slot 4 reads suffix 5.
                sAssY = Convert.ToString(iayear - 5) + "-" + Convert.ToString((iayear - 4)).Substring(2);
                sCommand = "insert into tbl_cfl (ClientId, SrNo, AssYear, DateOffile, HPLoss, BPLoss, BSLoss, STLoss, LTLoss,OSLoss, BP35LOSS) values(" +
                               "'" + sclientid + "',4,'" + sAssY + "'," + cDate(GetColValuedr(dt, dw, "DT5")) + "," + ToSqlNumber(GetColValuedr(dt, dw, "HPLS5", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "BP5", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "BS5", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "ST5", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "LT5", "0", -1)) + ",0," + ToSqlNumber(GetColValuedr(dt, dw, "SF5", "0", -1)) + ")";
                retval = ExecNonQry(sCommand, sqlcon);

                sCommand = "update tblloss set LSBS4=" + ToSqlNumber(GetColValuedr(dt, dw, "BS5", "0", -1)) + ",LSCG4=" + ToSqlNumber(GetColValuedr(dt, dw, "ST5", "0", -1)) + ",LSHP4=" + ToSqlNumber(GetColValuedr(dt, dw, "HPLS5", "0", -1)) + ",LSRT4=" + cDate(GetColValuedr(dt, dw, "DT5")) + ",LSLG4=" + ToSqlNumber(GetColValuedr(dt, dw, "LT5", "0", -1)) + ",LS35BP4=" + ToSqlNumber(GetColValuedr(dt, dw, "SF5", "0", -1)) + ",LSHPPTI4=" + ToSqlNumber(GetColValuedr(dt, dw, "HPPTILossCF5", "0", -1)) + ",LSCGPTI4=" + ToSqlNumber(GetColValuedr(dt, dw, "STCGPTILossCF5", "0", -1)) + ",LSLGPTI4=" + ToSqlNumber(GetColValuedr(dt, dw, "LTCGPTILossCF5", "0", -1)) + " where clientid='" + sclientid + "'";
                retval = ExecNonQry(sCommand, sqlcon);
                sCommand = "update tbllc set LCBP4=" + ToSqlNumber(GetColValuedr(dt, dw, "BP5", "0", -1)) + " where clientid='" + sclientid + "' and LType='B1'";
                retval = ExecNonQry(sCommand, sqlcon);


                // Slot 5 reads suffix 4.
                sAssY = Convert.ToString(iayear - 4) + "-" + Convert.ToString((iayear - 3)).Substring(2);
                sCommand = "insert into tbl_cfl (ClientId, SrNo, AssYear, DateOffile, HPLoss, BPLoss, BSLoss, STLoss, LTLoss,OSLoss, BP35LOSS) values(" +
                               "'" + sclientid + "',5,'" + sAssY + "'," + cDate(GetColValuedr(dt, dw, "DT4")) + "," + ToSqlNumber(GetColValuedr(dt, dw, "HPLS4", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "BP4", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "BS4", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "ST4", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "LT4", "0", -1)) + ",0," + ToSqlNumber(GetColValuedr(dt, dw, "SF4", "0", -1)) + ")";
                retval = ExecNonQry(sCommand, sqlcon);

                // From slot 5 onward the update also writes an LSHR column from RACE. Its number
                // restarts at 1, so LSHR1 pairs with slot 5 and LSHR4 with slot 8.
                sCommand = "update tblloss set LSBS5=" + ToSqlNumber(GetColValuedr(dt, dw, "BS4", "0", -1)) + ",LSCG5=" + ToSqlNumber(GetColValuedr(dt, dw, "ST4", "0", -1)) + ",LSHP5=" + ToSqlNumber(GetColValuedr(dt, dw, "HPLS4", "0", -1)) + ",LSRT5=" + cDate(GetColValuedr(dt, dw, "DT4")) + ",LSLG5=" + ToSqlNumber(GetColValuedr(dt, dw, "LT4", "0", -1)) + ",LS35BP5=" + ToSqlNumber(GetColValuedr(dt, dw, "SF4", "0", -1)) + ",LSHR1=" + ToSqlNumber(GetColValuedr(dt, dw, "RACE4", "0", -1)) + ",LSHPPTI5=" + ToSqlNumber(GetColValuedr(dt, dw, "HPPTILossCF4", "0", -1)) + ",LSCGPTI5=" + ToSqlNumber(GetColValuedr(dt, dw, "STCGPTILossCF4", "0", -1)) + ",LSLGPTI5=" + ToSqlNumber(GetColValuedr(dt, dw, "LTCGPTILossCF4", "0", -1)) + " where clientid='" + sclientid + "'";
                retval = ExecNonQry(sCommand, sqlcon);
                sCommand = "update tbllc set LCBP5=" + ToSqlNumber(GetColValuedr(dt, dw, "BP4", "0", -1)) + " where clientid='" + sclientid + "' and LType='B1'";
                retval = ExecNonQry(sCommand, sqlcon);


                // Slot 6 reads suffix 3.
                sAssY = Convert.ToString(iayear - 3) + "-" + Convert.ToString((iayear - 2)).Substring(2);
                sCommand = "insert into tbl_cfl (ClientId, SrNo, AssYear, DateOffile, HPLoss, BPLoss, BSLoss, STLoss, LTLoss,OSLoss, BP35LOSS) values(" +
                               "'" + sclientid + "',6,'" + sAssY + "'," + cDate(GetColValuedr(dt, dw, "DT3")) + "," + ToSqlNumber(GetColValuedr(dt, dw, "HPLS3", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "BP3", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "BS3", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "ST3", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "LT3", "0", -1)) + ",0," + ToSqlNumber(GetColValuedr(dt, dw, "SF3", "0", -1)) + ")";
                retval = ExecNonQry(sCommand, sqlcon);

                sCommand = "update tblloss set LSBS6=" + ToSqlNumber(GetColValuedr(dt, dw, "BS3", "0", -1)) + ",LSCG6=" + ToSqlNumber(GetColValuedr(dt, dw, "ST3", "0", -1)) + ",LSHP6=" + ToSqlNumber(GetColValuedr(dt, dw, "HPLS3", "0", -1)) + ",LSRT6=" + cDate(GetColValuedr(dt, dw, "DT3")) + ",LSLG6=" + ToSqlNumber(GetColValuedr(dt, dw, "LT3", "0", -1)) + ",LS35BP6=" + ToSqlNumber(GetColValuedr(dt, dw, "SF3", "0", -1)) + ",LSHR2=" + ToSqlNumber(GetColValuedr(dt, dw, "RACE3", "0", -1)) + ",LSHPPTI6=" + ToSqlNumber(GetColValuedr(dt, dw, "HPPTILossCF3", "0", -1)) + ",LSCGPTI6=" + ToSqlNumber(GetColValuedr(dt, dw, "STCGPTILossCF3", "0", -1)) + ",LSLGPTI6=" + ToSqlNumber(GetColValuedr(dt, dw, "LTCGPTILossCF3", "0", -1)) + " where clientid='" + sclientid + "'";
                retval = ExecNonQry(sCommand, sqlcon);
                sCommand = "update tbllc set LCBP6=" + ToSqlNumber(GetColValuedr(dt, dw, "BP3", "0", -1)) + " where clientid='" + sclientid + "' and LType='B1'";
                retval = ExecNonQry(sCommand, sqlcon);


                // Slot 7 reads suffix 2.
                sAssY = Convert.ToString(iayear - 2) + "-" + Convert.ToString((iayear - 1)).Substring(2);
                sCommand = "insert into tbl_cfl (ClientId, SrNo, AssYear, DateOffile, HPLoss, BPLoss, BSLoss, STLoss, LTLoss,OSLoss, BP35LOSS) values(" +
                               "'" + sclientid + "',7,'" + sAssY + "'," + cDate(GetColValuedr(dt, dw, "DT2")) + "," + ToSqlNumber(GetColValuedr(dt, dw, "HPLS2", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "BP2", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "BS2", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "ST2", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "LT2", "0", -1)) + ",0," + ToSqlNumber(GetColValuedr(dt, dw, "SF2", "0", -1)) + ")";
                retval = ExecNonQry(sCommand, sqlcon);

                sCommand = "update tblloss set LSBS7=" + ToSqlNumber(GetColValuedr(dt, dw, "BS2", "0", -1)) + ",LSCG7=" + ToSqlNumber(GetColValuedr(dt, dw, "ST2", "0", -1)) + ",LSHP7=" + ToSqlNumber(GetColValuedr(dt, dw, "HPLS2", "0", -1)) + ",LSRT7=" + cDate(GetColValuedr(dt, dw, "DT2")) + ",LSLG7=" + ToSqlNumber(GetColValuedr(dt, dw, "LT2", "0", -1)) + ",LS35BP7=" + ToSqlNumber(GetColValuedr(dt, dw, "SF2", "0", -1)) + ",LSHR3=" + ToSqlNumber(GetColValuedr(dt, dw, "RACE2", "0", -1)) + ",LSHPPTI7=" + ToSqlNumber(GetColValuedr(dt, dw, "HPPTILossCF2", "0", -1)) + ",LSCGPTI7=" + ToSqlNumber(GetColValuedr(dt, dw, "STCGPTILossCF2", "0", -1)) + ",LSLGPTI7=" + ToSqlNumber(GetColValuedr(dt, dw, "LTCGPTILossCF2", "0", -1)) + " where clientid='" + sclientid + "'";
                retval = ExecNonQry(sCommand, sqlcon);
                sCommand = "update tbllc set LCBP7=" + ToSqlNumber(GetColValuedr(dt, dw, "BP2", "0", -1)) + " where clientid='" + sclientid + "' and LType='B1'";
                retval = ExecNonQry(sCommand, sqlcon);


                // The last slot covers the year just before iayear. For iayear 2024 the label is
                // "2023-24", read from the columns suffixed 1.
                sAssY = Convert.ToString(iayear - 1) + "-" + Convert.ToString((iayear)).Substring(2);
                sCommand = "insert into tbl_cfl (ClientId, SrNo, AssYear, DateOffile, HPLoss, BPLoss, BSLoss, STLoss, LTLoss,OSLoss, BP35LOSS) values(" +
                               "'" + sclientid + "',8,'" + sAssY + "'," + cDate(GetColValuedr(dt, dw, "DT1")) + "," + ToSqlNumber(GetColValuedr(dt, dw, "HPLS1", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "BP1", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "BS1", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "ST1", "0", -1)) + "," + ToSqlNumber(GetColValuedr(dt, dw, "LT1", "0", -1)) + ",0," + ToSqlNumber(GetColValuedr(dt, dw, "SF1", "0", -1)) + ")";
                retval = ExecNonQry(sCommand, sqlcon);

                sCommand = "update tblloss set LSBS8=" + ToSqlNumber(GetColValuedr(dt, dw, "BS1", "0", -1)) + ",LSCG8=" + ToSqlNumber(GetColValuedr(dt, dw, "ST1", "0", -1)) + ",LSHP8=" + ToSqlNumber(GetColValuedr(dt, dw, "HPLS1", "0", -1)) + ",LSRT8=" + cDate(GetColValuedr(dt, dw, "DT1")) + ",LSLG8=" + ToSqlNumber(GetColValuedr(dt, dw, "LT1", "0", -1)) + ",LS35BP8=" + ToSqlNumber(GetColValuedr(dt, dw, "SF1", "0", -1)) + ",LSHR4=" + ToSqlNumber(GetColValuedr(dt, dw, "RACE1", "0", -1)) + ",LSHPPTI8=" + ToSqlNumber(GetColValuedr(dt, dw, "HPPTILossCF1", "0", -1)) + ",LSCGPTI8=" + ToSqlNumber(GetColValuedr(dt, dw, "STCGPTILossCF1", "0", -1)) + ",LSLGPTI8=" + ToSqlNumber(GetColValuedr(dt, dw, "LTCGPTILossCF1", "0", -1)) + " where clientid='" + sclientid + "'";
                retval = ExecNonQry(sCommand, sqlcon);
                sCommand = "update tbllc set LCBP8=" + ToSqlNumber(GetColValuedr(dt, dw, "BP1", "0", -1)) + " where clientid='" + sclientid + "' and LType='B1'";
                retval = ExecNonQry(sCommand, sqlcon);

                // current year set-off and carried forward totals
                double bpLossCu = cDbl(GetColValuedr(dt, dw, "BPLSCU", "0", -1));
                // Each value goes through cDbl so the totals below can be added as numbers.
                double bsLossCu = cDbl(GetColValuedr(dt, dw, "BSLSCU", "0", -1));
                double sfLossCu = cDbl(GetColValuedr(dt, dw, "SFLSCU", "0", -1));
                double stLossCu = cDbl(GetColValuedr(dt, dw, "STLSCU", "0", -1));
                double ltLossCu = cDbl(GetColValuedr(dt, dw, "LTLSCU", "0", -1));
                double raceLossCu = cDbl(GetColValuedr(dt, dw, "RACELSCU", "0", -1));
                double bpLossCf = cDbl(GetColValuedr(dt, dw, "BPLSCF", "0", -1));
                double bsLossCf = cDbl(GetColValuedr(dt, dw, "BSLSCF", "0", -1));
                double sfLossCf = cDbl(GetColValuedr(dt, dw, "SFLSCF", "0", -1));
                double stLossCf = cDbl(GetColValuedr(dt, dw, "STLSCF", "0", -1));
                double ltLossCf = cDbl(GetColValuedr(dt, dw, "LTLSCF", "0", -1));
                double raceLossCf = cDbl(GetColValuedr(dt, dw, "RACELSCF", "0", -1));

                // The flag is set only when both sums are positive. For example, a current-year
                // total of 5000 with a carried-forward total of 0 leaves tblpm unchanged. This
                // code only ever sets CFLoss to 1 and never clears it.
                if (bpLossCu + bsLossCu + sfLossCu + stLossCu + ltLossCu + raceLossCu > 0 && bpLossCf + bsLossCf + sfLossCf + stLossCf + ltLossCf + raceLossCf > 0)
                {
                    sCommand = "Update tblpm Set CFLoss=1 Where ClientId='" + sclientid + "'";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
            }
        }

        /// <summary>
        /// Totals OthAmount over the ExemptInc rows whose NatureDesc is 'AGRI' and writes that
        /// total to TblOS.OSAGB for the client's MinorId 0 row. When the total is positive it also
        /// adds a matching annexure line.
        /// </summary>
        private void ExemptIncAgriOthUs10Dtls()
        {
            if (ds.Tables.Contains("ExemptInc") && ds.Tables["ExemptInc"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["ExemptInc"];
                // Makes sure the client's MinorId 0 row exists in TblOS, so the update below has a
                // row to change.
                sCommand = "if not exists (select clientid from TblOS where clientid='" + sclientid + "' and MinorId=0) insert into TblOS(clientid,MinorId) values('" + sclientid + "',0)";
                retval = ExecNonQry(sCommand, sqlcon);

                // Compute adds up every matching row, not just the first one as the other imports
                // read.
                object summation = dt.Compute("SUM(OthAmount)", "NatureDesc='AGRI'");

                double d;
                // If the result cannot be parsed, TryParse leaves d at 0. This covers the DBNull
                // that Compute returns when no row matches, because its ToString gives an empty
                // string.
                double.TryParse(summation?.ToString() ?? "", out d);

                // Formatting with the invariant culture always uses '.' as the decimal point, so
                // the literal inside the SQL text does not depend on the thread's culture.
                sCommand = "Update TblOS Set [OSAGB] = " + d.ToString(CultureInfo.InvariantCulture) + " Where ClientId='" + sclientid + "' and MinorId=0";
                retval = ExecNonQry(sCommand, sqlcon);


                // The annexure row is added only for a positive total; its HeadId names the OSAGB
                // column it backs.
                if (d > 0)
                {
                    sCommand = "Insert Into TblAnnexture([ClientId], [HeadId], [Description], [Amount])";
                    sCommand += "Values('" + sclientid + "', 'OSAGB', 'FROM JSON', " + d.ToString(CultureInfo.InvariantCulture) + " )";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
            }
        }
        /// <summary>
        /// Writes the first ExemptInc row into TblOS: interest, other, dividend and agricultural
        /// amounts, plus two agriculture fields from 2019 on. It adds an annexure line for positive
        /// agricultural income, then, from 2019, inserts one tbl_tax_agricultureDetails row per
        /// land entry.
        /// </summary>
        private void ImportExemptInc()
        {
            // other 115b as exempt
            if (ds.Tables.Contains("ExemptInc") && ds.Tables["ExemptInc"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["ExemptInc"];
                DataRow dw = ds.Tables["ExemptInc"].Rows[0];
                sCommand = "if not exists (select clientid from TblOS where clientid='" + sclientid + "' and MinorId=0) insert into TblOS(clientid,MinorId) values('" + sclientid + "',0)";
                retval = ExecNonQry(sCommand, sqlcon);

                string exemptInc = GetColValuedr(dt, dw, "Agriculture", "0", -1);
                double dExemptInc = 0.0;
                // An unparsable Agriculture value leaves dExemptInc at 0. That 0 is then written
                // to OSAGB and also suppresses the annexure insert below.
                double.TryParse(exemptInc, out dExemptInc);
                // OS10N3B, OS10N1B and OSAGB are overwritten, but the Dividend amount is added to
                // the current OSL8A8B, with ISNULL turning a missing value into 0 first.
                sCommand = "Update TblOS Set [OS10N3B] = " + ToSqlNumber(GetColValuedr(dt, dw, "InterestInc", "0", -1)) + ",[OS10N1B] = " + ToSqlNumber(GetColValuedr(dt, dw, "Other", "0", -1)) + ",[OSL8A8B] = ISNULL([OSL8A8B],0) + " + ToSqlNumber(GetColValuedr(dt, dw, "Dividend", "0", -1)) + ",[OSAGB] = " + dExemptInc.ToString(CultureInfo.InvariantCulture);
                // The extra columns have to be appended before the Where clause, which is added
                // last.
                if (Year >= 2019)
                {
                    sCommand += ",OSAGEXP=" + ToSqlNumber(GetColValuedr(dt, dw, "ExpIncAgri", "0", -1)) + ",OSAGBFLOSS=" + ToSqlNumber(GetColValuedr(dt, dw, "UnabAgriLossPrev8", "0", -1));
                }
                sCommand += " Where ClientId='" + sclientid + "' and MinorId=0";
                retval = ExecNonQry(sCommand, sqlcon);
                if (dExemptInc > 0)
                {
                    sCommand = "Insert Into TblAnnexture([ClientId], [HeadId], [Description], [Amount])";
                    sCommand += "Values('" + sclientid + "', 'OSAGB', 'FROM JSON', " + dExemptInc.ToString(CultureInfo.InvariantCulture) + " )";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
            }
            // The land-detail import depends only on Year and on ExcNetAgriIncDtls, not on whether
            // ExemptInc had rows.
            if (Year >= 2019)
            {
                if (ds.Tables.Contains("ExcNetAgriIncDtls") && ds.Tables["ExcNetAgriIncDtls"].Rows.Count > 0)
                {
                    // Each land row produces one insert under MinorId 0.
                    foreach (DataRow dw in ds.Tables["ExcNetAgriIncDtls"].Rows)
                    {
                        string NameOfDistrict = GetColValuedr(ds.Tables["ExcNetAgriIncDtls"], dw, "NameOfDistrict", "0", -1);
                        string PinCode = GetColValuedr(ds.Tables["ExcNetAgriIncDtls"], dw, "PinCode", "0", -1);
                        string MeasurementOfLand = GetColValuedr(ds.Tables["ExcNetAgriIncDtls"], dw, "MeasurementOfLand", "0", -1);
                        string AgriLandOwnedFlag = GetColValuedr(ds.Tables["ExcNetAgriIncDtls"], dw, "AgriLandOwnedFlag", "0", -1);
                        string AgriLandIrrigatedFlag = GetColValuedr(ds.Tables["ExcNetAgriIncDtls"], dw, "AgriLandIrrigatedFlag", "0", -1);

                        // Only the codes "O" and "H" are translated to words; any other value is
                        // stored exactly as read.
                        switch (AgriLandOwnedFlag)
                        {
                            case "O":
                                AgriLandOwnedFlag = "owned";
                                break;
                            case "H":
                                AgriLandOwnedFlag = "lease";
                                break;
                        }
                        // Likewise only "IRG" and "RF" are translated; other irrigation codes pass
                        // through unchanged.
                        switch (AgriLandIrrigatedFlag)
                        {
                            case "IRG":
                                AgriLandIrrigatedFlag = "irrigated";
                                break;
                            case "RF":
                                AgriLandIrrigatedFlag = "rain-fed";
                                break;
                        }
                        sCommand = "Insert Into tbl_tax_agricultureDetails([codeno], [MinorId], [nmDistrict], [pin], [measurement], [landStatus], [landType])";
                        sCommand += "Values(@codeno, " + 0 + ", @nmDistrict, @pin, @measurement, @landStatus, @landType)";
                        // All text values are passed as SqlParameters rather than spliced into the
                        // SQL.
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] {new SqlParameter("@codeno", sclientid), new SqlParameter("@nmDistrict", NameOfDistrict), new SqlParameter("@pin", PinCode), new SqlParameter("@measurement", MeasurementOfLand), new SqlParameter("@landStatus", AgriLandOwnedFlag), new SqlParameter("@landType", AgriLandIrrigatedFlag) });
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the client's OSL8A8B annexure lines from the first DateRange row whose
        /// DividendIncUs115BBDA_Id is 0, with one line per date-range column present. It then sets
        /// TblOS.OSL8A8B to their total and writes 'Y' at position 5 of OSF5.
        /// </summary>
        private void ImportDividendIncUs115BBDA()
        {
            // 115bbda
            sCommand = "Delete From dbo.TblAnnexture Where ClientId=@ClientId and RTRIM(HeadId)='OSL8A8B'";
            // The old OSL8A8B annexure lines are deleted even when no DateRange data follows, so a
            // run without that table leaves none. RTRIM lets the match succeed when HeadId is
            // stored with trailing spaces.
            retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid) });
            if (ds.Tables.Contains("DateRange") && ds.Tables["DateRange"].Columns.Contains("DividendIncUs115BBDA_Id") && ds.Tables["DateRange"].Rows.Count > 0)
            {
                DataView dv;
                dv = ds.Tables["DateRange"].DefaultView;

                // DefaultView is the table's single shared view, so this RowFilter stays on it for
                // any later code that reads ds.Tables["DateRange"].DefaultView.
                dv.RowFilter = "DividendIncUs115BBDA_Id = 0";

                if (dv.Count > 0)
                {
                    decimal Amt = 0;
                    // If ExemptInc is missing or has no rows, the exception is swallowed and Amt
                    // stays 0, so the date-range figures are used alone.
                    try
                    {
                        // Read Dividend from Other Tab for Date Range
                        DataTable dt = ds.Tables["ExemptInc"];
                        DataRow dw = ds.Tables["ExemptInc"].Rows[0];
                        decimal.TryParse(GetColValuedr(dt, dw, "Dividend", "0", -1), out Amt);
                    }
                    catch { }

                    sCommand = String.Empty;
                    int index = 0;
                    decimal Amt2 = 0;

                    // The order of this array sets the StateCode numbering, and the first column
                    // present is the one that also receives the Dividend amount.
                    string[] retCol = { "Upto15Of6", "Upto15Of9", "Up16Of9To15Of12", "Up16Of12To15Of3", "Up16Of3To31Of3" };

                    foreach (string s in retCol)
                    {
                        if (dv.Table.Columns.Contains(s))
                        {
                            // index counts only the columns that exist, so StateCode runs 1, 2, 3
                            // with no gaps. If Upto15Of6 is missing, Upto15Of9 becomes StateCode 1
                            // and takes Amt.
                            index++;
                            decimal i = 0;
                            // A null or unparsable cell counts as 0, yet it still produces an
                            // annexure row.
                            decimal.TryParse(dv[0][s]?.ToString() ?? "", out i);

                            if(index == 1)
                            {
                                i = i + Amt;    // Add Other Dividend in First Column
                            }

                            // Example: with Amt 1000 and column values 500, 0, 200, 0 and 300, the
                            // rows get 1500, 0, 200, 0 and 300, and Amt2 ends at 2000.
                            Amt2 = Amt2 + i;

                            sCommand += "Insert Into dbo.tblAnnexture( [ClientId], [HeadId], [StateCode], [Amount], [MinorId], [AUTOBS])" + Environment.NewLine;
                            // Every insert in the batch shares the same @ClientId and @HeadId
                            // parameters; only StateCode and Amount are written into the text.
                            sCommand += "Values( @ClientId, @HeadId, " + index + ", " + i.ToString(CultureInfo.InvariantCulture) + ", 0, 0 )" + Environment.NewLine + Environment.NewLine;
                        }
                    }

                    // The command stays empty when none of the five columns exists; in that case
                    // TblOS is left untouched.
                    if (!String.IsNullOrEmpty(sCommand))
                    {
                        // All the inserts run as one batch in a single call.
                        ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid), new SqlParameter("@HeadId", "OSL8A8B") });

                        // This overwrites rather than adds, so any amount added to OSL8A8B earlier
                        // is replaced by Amt2, which already includes the Dividend amount.
                        sCommand = "Update TblOS Set [OSL8A8B] = " + Amt2.ToString(CultureInfo.InvariantCulture) + " where ClientId=@ClientId and MinorId=0";   // added this one extra dividend
                        ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid) });

                        string get_OSF5 = ExecScalar("Select OSF5 From dbo.tblOS Where ClientId='" + sclientid + "' and MinorId=0", sqlcon);

                        // The stored OSF5 must be a string of at least six characters, or the
                        // index write below throws.
                        char[] arr = get_OSF5.ToCharArray();
                        arr[5] = 'Y';   // Non Applicability 115BBDA
                        get_OSF5 = new string(arr);

                        sCommand = "Update TblOS Set [OSF5] = @OSF5 where ClientId=@ClientId and MinorId=0";
                        ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid), new SqlParameter("@OSF5", get_OSF5) });
                    }
                }
            }
        }
        private void ImportSpInc()
        {
        }
        /// <summary>
        /// Replaces all of the client's TblMinor rows with one row per Minor row, numbering MinorId
        /// from 1 in table order.
        /// </summary>
        private void ImportMnInc()
        {
            // minor income
            sCommand = "delete from TblMinor where ClientID='" + sclientid + "'";
            // Deletes first so minors dropped from the source do not remain, and so the MinorIds
            // restart at 1.
            retval = ExecNonQry(sCommand, sqlcon);

            if (ds.Tables.Contains("Minor") && ds.Tables["Minor"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["Minor"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The MinorId is the row position plus one, and MCode follows it: the third
                    // row gets MinorId 3 and "Min3".
                    int iMinorId = i + 1;
                    string sMinId = "Min" + iMinorId.ToString();
                    string sMinName = GetColValue(dt, i, "PersonName");
                    // Names longer than 25 characters are cut to their first 25; the same value
                    // fills both MFullName and MFirstName.
                    if ( sMinName.Length > 25)
                        sMinName = sMinName.Substring(0, 25);
                    sCommand = "insert into TblMinor (ClientId, MinorId, MFullName, MFirstName, MCode,MPan, MNature, MRelation, RelType) VALUES (" +
                        "@ClientId," + iMinorId.ToString() + ",@MinName,@MinName,'" + sMinId +
                        "',@MPan,@MNature,@MRelation,1)";
                    // Missing PAN, Nature and RelationShip values are sent as empty strings, and
                    // RelType is always written as 1.
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid ?? ""), new SqlParameter("@MinName", sMinName), new SqlParameter("@MPan", GetColValue(dt, i, "PAN") ?? ""), new SqlParameter("@MNature", GetColValue(dt, i, "Nature") ?? ""), new SqlParameter("@MRelation", GetColValue(dt, i, "RelationShip") ?? "") });
                }
            }
        }
        /// <summary>
        /// Replaces the client's tbl_tax_reliefDetail rows with one ReliefType 90 row per SchTR
        /// row.
        /// </summary>
        private void ImportTR()
        {
            // relief 90
            sCommand = "delete from tbl_tax_reliefDetail where ClientID='" + sclientid + "'";
            // Deletes first so a re-import does not duplicate relief rows.
            retval = ExecNonQry(sCommand, sqlcon);
            if (ds.Tables.Contains("SchTR") && ds.Tables["SchTR"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["SchTR"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The Income column is written twice, to Income and to ReliefBPINC. Country
                    // name, code and IdNo are passed as parameters, while the amounts go through
                    // ToSqlNumber into the text.
                    sCommand = "insert into tbl_tax_reliefDetail (ClientId, ReliefType, CountryName, CountryCode, TINno, Income, TaxPaid," +
                                    "TaxRelief, ReliefBPINC) VALUES (@ClientId,90,@CountryName,@CountryCode," +
                                    "@TINno," + ToSqlNumber(GetColValue(dt, i, "Income", "0")) + "," + ToSqlNumber(GetColValue(dt, i, "TaxPaid")) + "," +
                                    ToSqlNumber(GetColValue(dt, i, "TotTaxReliefClaim")) + "," + ToSqlNumber(GetColValue(dt, i, "Income")) + " )";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@ClientId", sclientid ?? ""), new SqlParameter("@CountryName", GetColValue(dt, i, "Country") ?? ""), new SqlParameter("@CountryCode", GetColValue(dt, i, "Code") ?? ""), new SqlParameter("@TINno", GetColValue(dt, i, "IdNo") ?? "") });
                }
            }
        }

    }
}
