/*
 * Moves deduction, schedule and asset figures from named tables of the shared DataSet ds into SQL
 * Server tables, and every write is keyed by the client id held in sclientid. Most methods first
 * run an "if not exists ... insert" statement that creates a bare key row. They then fill that row
 * with an UPDATE built by string concatenation and run through ExecNonQry on the shared sqlcon, so
 * the insert has to come first or the update matches nothing. When a source table has several
 * rows, each row index maps to its own numbered column, and rows past the last available column
 * are ignored. ImportScheduleDI, ImportSchedule80DD and ImportSchedule80D work differently: they
 * use SqlBulkCopy or SqlCommand objects directly and open sqlcon first if it is closed.
 */
using System;
using System.Data;
using System.Web;
using System.Data.SqlClient;
using System.Web.UI;
using System.Linq;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {

        /// <summary>
        /// Writes per-undertaking deduction amounts from several source tables into two TblBP10AB35
        /// rows for the client, both with MinorId 0 and BPID 1: one with HeadType '10A' and one
        /// with HeadType '10BA'. Each source table owns its own range of Amt columns on its row, so
        /// within one head type the sections never overwrite each other. Which column a value lands
        /// in depends only on its row position in the source table, not on any key in the data.
        /// </summary>
        private void ImportDed10()
        {
            #region Deduction of tax 10A and 10BA head wise amount


            #region Schedule 10A Ded 10AA head wise amount
            // Runs only when the table exists and has at least one row, so an absent table leaves
            // any amounts already stored untouched.
            if (ds.Tables.Contains("DeductSTP10A") == true && ds.Tables["DeductSTP10A"].Rows.Count > 0)
            {

                DataTable dtDec10A1 = ds.Tables["DeductSTP10A"];

                // Creates the client's '10A' key row if it is missing. The insert sets only the
                // key columns, so the Amt columns start at whatever the table gives them. Running
                // it again is harmless because of the existence test.
                sCommand = "if not exists (select clientid from TblBP10AB35 where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10A' ) insert into TblBP10AB35(clientid,MinorId,BPID,HeadType) values('" + sclientid + "',0,1,'10A')";
                retval = ExecNonQry(sCommand, sqlcon);

                // The row index picks the target column: rows 0 to 4 go to Amt1 to Amt5. For
                // example, the third row (i == 2) writes its DedFromUndertaking value to Amt3. A
                // sixth or later row reaches continue and is dropped.
                for (int i = 0; i < dtDec10A1.Rows.Count; i++)
                {
                    // GetColValue's result is concatenated unquoted into the SQL, so the cell has
                    // to yield numeric text; "0" is passed as its third argument.
                    if (i == 0)
                        sCommand = "update TblBP10AB35 set Amt1=" + GetColValue(dtDec10A1, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10A'";
                else if (i == 1)
                        sCommand = "update TblBP10AB35 set Amt2=" + GetColValue(dtDec10A1, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10A'";
                else if (i == 2)
                        sCommand = "update TblBP10AB35 set Amt3=" + GetColValue(dtDec10A1, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10A'";
                else if (i == 3)
                        sCommand = "update TblBP10AB35 set Amt4=" + GetColValue(dtDec10A1, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10A'";
                else if (i == 4)
                        sCommand = "update TblBP10AB35 set Amt5=" + GetColValue(dtDec10A1, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10A'";
                    else
                        continue;

                    // Reached only for rows that were given a column, with one database round trip
                    // per row.
                    retval = ExecNonQry(sCommand, sqlcon);
                }
            }
            #endregion



            #region Schedule 10A Ded 10AA head wise amount
            // Same pattern for the next source table, writing Amt6 to Amt8 of the same '10A' row.
            if (ds.Tables.Contains("DeductEHTP10A") == true && ds.Tables["DeductEHTP10A"].Rows.Count > 0)
            {

                DataTable dtDec10A2 = ds.Tables["DeductEHTP10A"];

                // Repeats the ensure-row step. If an earlier section already created the row,
                // nothing is inserted.
                sCommand = "if not exists (select clientid from TblBP10AB35 where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10A' ) insert into TblBP10AB35(clientid,MinorId,BPID,HeadType) values('" + sclientid + "',0,1,'10A')";
                retval = ExecNonQry(sCommand, sqlcon);

                // Rows 0 to 2 map to Amt6, Amt7 and Amt8; a fourth or later row is skipped.
                for (int i = 0; i < dtDec10A2.Rows.Count; i++)
                {
                    if (i == 0)
                        sCommand = "update TblBP10AB35 set Amt6=" + GetColValue(dtDec10A2, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10A'";
                    else if (i == 1)
                        sCommand = "update TblBP10AB35 set Amt7=" + GetColValue(dtDec10A2, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10A'";
                    else if (i == 2)
                        sCommand = "update TblBP10AB35 set Amt8=" + GetColValue(dtDec10A2, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10A'";
                    else
                        continue;

                    retval = ExecNonQry(sCommand, sqlcon);
                }
            }
            #endregion


            #region Schedule 10A Ded 10AA head wise amount
            // Third source for the '10A' row, filling Amt9 to Amt11.
            if (ds.Tables.Contains("DeductFTZ10A") == true && ds.Tables["DeductFTZ10A"].Rows.Count > 0)
            {
                DataTable dtDed10A3 = ds.Tables["DeductFTZ10A"];
                sCommand = "if not exists (select clientid from TblBP10AB35 where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10A' ) insert into TblBP10AB35(clientid,MinorId,BPID,HeadType) values('" + sclientid + "',0,1,'10A')";
                retval = ExecNonQry(sCommand, sqlcon);

                // Rows 0 to 2 map to Amt9, Amt10 and Amt11; later rows are skipped.
                for (int i = 0; i < dtDed10A3.Rows.Count; i++)
                {
                    if (i == 0)
                        sCommand = "update TblBP10AB35 set Amt9=" + GetColValue(dtDed10A3, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10A'";
                    else if (i == 1)
                        sCommand = "update TblBP10AB35 set Amt10=" + GetColValue(dtDed10A3, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10A'";
                    else if (i == 2)
                        sCommand = "update TblBP10AB35 set Amt11=" + GetColValue(dtDed10A3, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10A'";
                    else
                        continue;

                    retval = ExecNonQry(sCommand, sqlcon);
                }
            }
            #endregion


            #region Schedule 10A Ded 10AA head wise amount
            // Fourth source for the '10A' row, filling Amt12 to Amt14.
            if (ds.Tables.Contains("DeductEPZ10A") == true && ds.Tables["DeductEPZ10A"].Rows.Count > 0)
            {
                DataTable dtDed10A4 = ds.Tables["DeductEPZ10A"];
                sCommand = "if not exists (select clientid from TblBP10AB35 where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10A' ) insert into TblBP10AB35(clientid,MinorId,BPID,HeadType) values('" + sclientid + "',0,1,'10A')";
                retval = ExecNonQry(sCommand, sqlcon);
                // Rows 0 to 2 map to Amt12, Amt13 and Amt14; later rows are skipped.
                for (int i = 0; i < dtDed10A4.Rows.Count; i++)
                {
                    if (i == 0)
                        sCommand = "update TblBP10AB35 set Amt12=" + GetColValue(dtDed10A4, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10A'";
                else if (i == 1)
                        sCommand = "update TblBP10AB35 set Amt13=" + GetColValue(dtDed10A4, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10A'";
                else if (i == 2)
                        sCommand = "update TblBP10AB35 set Amt14=" + GetColValue(dtDed10A4, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10A'";
                    else
                        continue;

                    retval = ExecNonQry(sCommand, sqlcon);
                }
            }
            #endregion


            #region Schedule 10A Ded 10AA head wise amount
            // Last '10A' source. Besides the amount, it stores a year number in the matching ayr
            // column.
            if (ds.Tables.Contains("DeductSEZ10A") == true && ds.Tables["DeductSEZ10A"].Rows.Count > 0)
            {
                DataTable dtSchSPZ10A = ds.Tables["DeductSEZ10A"];

                // Reassigned on every row by the try/catch below, so a failed parse never carries
                // the previous row's year forward.
                int ASMTYearUnit = 0;

                sCommand = "if not exists (select clientid from TblBP10AB35 where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10A' ) insert into TblBP10AB35(clientid,MinorId,BPID,HeadType) values('" + sclientid + "',0,1,'10A')";
                retval = ExecNonQry(sCommand, sqlcon);

                for (int i = 0; i < dtSchSPZ10A.Rows.Count; i++)
                {
                    try
                    {
                        // Takes the first four characters of AssmtYrUnit as an integer; for
                        // example, "2016-17" gives 2016.
                        ASMTYearUnit = Convert.ToInt32(GetColValue(dtSchSPZ10A, i, "AssmtYrUnit").Substring(0, 4));
                    }
                    catch
                    {
                        // A value shorter than four characters makes Substring throw, and
                        // non-digit text makes Convert.ToInt32 throw. In either case the year
                        // falls back to 0 and the row is still written.
                        ASMTYearUnit = 0;
                    }

                    // Rows 0 to 3 map to the pairs Amt15/ayr15 through Amt18/ayr18; later rows are
                    // skipped.
                    if (i == 0)
                        sCommand = "update TblBP10AB35 set Amt15=" + GetColValue(dtSchSPZ10A, i, "DedFromUndertaking", "0") + ", ayr15=" + ASMTYearUnit.ToString() + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10A'";
                    else if (i == 1)
                        sCommand = "update TblBP10AB35 set Amt16=" + GetColValue(dtSchSPZ10A, i, "DedFromUndertaking", "0") + ", ayr16=" + ASMTYearUnit.ToString() + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10A'";
                    else if (i == 2)
                        sCommand = "update TblBP10AB35 set Amt17=" + GetColValue(dtSchSPZ10A, i, "DedFromUndertaking", "0") + ", ayr17=" + ASMTYearUnit.ToString() + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10A'";
                    else if (i == 3)
                        sCommand = "update TblBP10AB35 set Amt18=" + GetColValue(dtSchSPZ10A, i, "DedFromUndertaking", "0") + ", ayr18=" + ASMTYearUnit.ToString() + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10A'";
                    else
                        continue;

                    retval = ExecNonQry(sCommand, sqlcon);
                }
            }
            #endregion


            #region Schedule 10AA Ded 10AA head wise amount
            // First source for the '10BA' row. That row is separate from the '10A' row, so using
            // Amt1 here does not touch the '10A' amounts.
            if (ds.Tables.Contains("10AA") == true && ds.Tables["10AA"].Rows.Count > 0)
            {
                DataTable dtDed10AA = ds.Tables["10AA"];

                int ASMTYearUnit = 0;

                // Ensures the '10BA' key row exists; this section and the two after it all update
                // this same row.
                sCommand = "if not exists (select clientid from TblBP10AB35 where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10BA' ) insert into TblBP10AB35(clientid,MinorId,BPID,HeadType) values('" + sclientid + "',0,1,'10BA')";
                retval = ExecNonQry(sCommand, sqlcon);

                // Parses the year the same way as the section above, with 0 on failure.
                for (int i = 0; i < dtDed10AA.Rows.Count; i++)
                {
                    try
                    {
                        ASMTYearUnit = Convert.ToInt32(GetColValue(dtDed10AA, i, "AssmtYrUnit").Substring(0, 4));
                    }
                    catch
                    {
                        ASMTYearUnit = 0;
                    }

                    // As written below, rows 0 to 2 write Amt1 to Amt3 with ayr15 to ayr17, and
                    // row 3 writes Amt18 with ayr18; later rows are skipped.
                    if (i == 0)
                        sCommand = "update TblBP10AB35 set Amt1=" + GetColValue(dtDed10AA, i, "DedFromUndertaking", "0") + ", ayr15=" + ASMTYearUnit.ToString() + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10BA'";
                    else if (i == 1)
                        sCommand = "update TblBP10AB35 set Amt2=" + GetColValue(dtDed10AA, i, "DedFromUndertaking", "0") + ", ayr16=" + ASMTYearUnit.ToString() + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10BA'";
                    else if (i == 2)
                        sCommand = "update TblBP10AB35 set Amt3=" + GetColValue(dtDed10AA, i, "DedFromUndertaking", "0") + ", ayr17=" + ASMTYearUnit.ToString() + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10BA'";
                    else if (i == 3)
                        sCommand = "update TblBP10AB35 set Amt18=" + GetColValue(dtDed10AA, i, "DedFromUndertaking", "0") + ", ayr18=" + ASMTYearUnit.ToString() + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10BA'";
                    else
                        continue;

                    retval = ExecNonQry(sCommand, sqlcon);
                }
            }
            #endregion


            #region Schedule 10B Ded 10AA head wise amount
            // Fills Amt4 to Amt8 of the '10BA' row, a range no other '10BA' section writes.
            if (ds.Tables.Contains("10B") == true && ds.Tables["10B"].Rows.Count > 0)
            {
                DataTable dtDed10B = ds.Tables["10B"];

                sCommand = "if not exists (select clientid from TblBP10AB35 where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10BA' ) insert into TblBP10AB35(clientid,MinorId,BPID,HeadType) values('" + sclientid + "',0,1,'10BA')";
                retval = ExecNonQry(sCommand, sqlcon);

                // Rows 0 to 4 map to Amt4 through Amt8; a sixth or later row is skipped.
                for (int i = 0; i < dtDed10B.Rows.Count; i++)
                {
                    if (i == 0)
                        sCommand = "update TblBP10AB35 set Amt4=" + GetColValue(dtDed10B, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10BA'";
                    else if (i == 1)
                        sCommand = "update TblBP10AB35 set Amt5=" + GetColValue(dtDed10B, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10BA'";
                    else if (i == 2)
                        sCommand = "update TblBP10AB35 set Amt6=" + GetColValue(dtDed10B, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10BA'";
                    else if (i == 3)
                        sCommand = "update TblBP10AB35 set Amt7=" + GetColValue(dtDed10B, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10BA'";
                    else if (i == 4)
                        sCommand = "update TblBP10AB35 set Amt8=" + GetColValue(dtDed10B, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10BA'";
                    else
                        continue;

                    retval = ExecNonQry(sCommand, sqlcon);
                }
            }
            #endregion


            #region Schedule 10BA Ded 10AA head wise amount
            // Fills Amt9 to Amt13 of the '10BA' row.
            if (ds.Tables.Contains("10BA") == true && ds.Tables["10BA"].Rows.Count > 0)
            {
                DataTable dtDed10BA = ds.Tables["10BA"];

                sCommand = "if not exists (select clientid from TblBP10AB35 where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10BA' ) insert into TblBP10AB35(clientid,MinorId,BPID,HeadType) values('" + sclientid + "',0,1,'10BA')";
                retval = ExecNonQry(sCommand, sqlcon);

                // Rows 0 to 4 map to Amt9 through Amt13; later rows are skipped.
                for (int i = 0; i < dtDed10BA.Rows.Count; i++)
                {
                    if (i == 0)
                        sCommand = "update TblBP10AB35 set Amt9=" + GetColValue(dtDed10BA, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10BA'";
                    else if (i == 1)
                        sCommand = "update TblBP10AB35 set Amt10=" + GetColValue(dtDed10BA, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10BA'";
                    else if (i == 2)
                        sCommand = "update TblBP10AB35 set Amt11=" + GetColValue(dtDed10BA, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10BA'";
                    else if (i == 3)
                        sCommand = "update TblBP10AB35 set Amt12=" + GetColValue(dtDed10BA, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10BA'";
                    else if (i == 4)
                        sCommand = "update TblBP10AB35 set Amt13=" + GetColValue(dtDed10BA, i, "DedFromUndertaking", "0") + " where clientid='" + sclientid + "' and MinorId=0 and BPID=1 and HeadType='10BA'";
                    else
                        continue;

                    retval = ExecNonQry(sCommand, sqlcon);
                }
            }
            #endregion

            #endregion
        }

        /// <summary>
        /// Writes the 80-IA, 80-IB and 80-IC deduction amounts into the client's Tbldeduction row
        /// with MinorId 0. Only the first row of each source table is read; any extra rows are
        /// ignored.
        /// </summary>
        private void ImportDed80IABC()
        {
            #region    Chapter VI-A Deductions Under Section 80IA,80-IB,80IC
            
            // Chap6A 80IA,80-IB,80IC
           
            sCommand = "if not exists (select clientid from Tbldeduction where clientid='" + sclientid + "' and minorid=0) insert into Tbldeduction(clientid,minorid) values('" + sclientid + "',0)";
            // The key row is created before any table check, so the client gets a Tbldeduction row
            // even when none of the three source tables is present.
            retval = ExecNonQry(sCommand, sqlcon);
            
            #region Import of section 80IA

            // The three sections are independent and write separate DUU columns, so any subset of
            // the source tables may be present.
            if (ds.Tables.Contains("80IA")  == true && ds.Tables["80IA"].Rows.Count > 0)
            {

                DataTable dt80ABC = ds.Tables["80IA"];
                // Five sub-clause amounts from row 0 go into DUU80IA41 to DUU80IA45 in one
                // statement. Each value is spliced in unquoted, so it must be numeric text.
                sCommand = "update Tbldeduction set DUU80IA41=" + GetColValue(dt80ABC, 0, "DeductProfUs80_IA_4_i", "0") + ",DUU80IA42=" + GetColValue(dt80ABC, 0, "DeductProfUs80_IA_4_ii", "0")
                         + ",DUU80IA43=" + GetColValue(dt80ABC, 0, "DeductProfUs80_IA_4_iii", "0") + ",DUU80IA44=" + GetColValue(dt80ABC, 0, "DeductProfUs80_IA_4_iv", "0") + ",DUU80IA45=" + GetColValue(dt80ABC, 0, "DeductProfUs80_IA_4_v", "0")
                         + " where clientid='" + sclientid + "' AND MinorId=0";

                retval = ExecNonQry(sCommand, sqlcon);
            }
            #endregion


            #region Import of section 80IB


            if (ds.Tables.Contains("80IB") == true && ds.Tables["80IB"].Rows.Count > 0)
            {
                DataTable dt80ABC = ds.Tables["80IB"];
                // One UPDATE carries all fourteen 80-IB amounts from row 0, each with "0" as the
                // third GetColValue argument.
                sCommand = "update Tbldeduction set DUU80IB3=" + GetColValue(dt80ABC, 0, "DeductSSIUs80_IB_3", "0") + ",DUU80IB41=" + GetColValue(dt80ABC, 0, "DeductJKLocUs80_IB_4", "0") + ",DUU80IB42=" + GetColValue(dt80ABC, 0, "DeductBackStatesUs80_IB_4", "0")
                            + ",DUU80IB5=" + GetColValue(dt80ABC, 0, "DeductBackDisttUs80_IB_5", "0") + ",DUU80IB7A=" + GetColValue(dt80ABC, 0, "DeductMultiplexUs80_IB_7A", "0") + ",DUU80IB7B=" + GetColValue(dt80ABC, 0, "DeductConvCentUs80_IB_7B", "0")
                            + ",DUU80IB8A=" + GetColValue(dt80ABC, 0, "DeductScientificResUs80_IB_8A", "0") + ",DUU80IB9=" + GetColValue(dt80ABC, 0, "DeductMinOilUs80_IB_9", "0") + ",DUU80IB10=" + GetColValue(dt80ABC, 0, "DeductHousUs80_IB_10", "0")
                            + ",DUU80IB11=" + GetColValue(dt80ABC, 0, "DeductColdChainUs80_IB_11", "0") + ",DUU80IB11A1=" + GetColValue(dt80ABC, 0, "DeductFruitVegUs80_IB_11A", "0") + ",DUU80IB11A2=" + GetColValue(dt80ABC, 0, "DeductFoodGrainUs80_IB_11A", "0")
                            + ",DUU80IB11B=" + GetColValue(dt80ABC, 0, "DeductRurHospUs80_IB_11B", "0") + ",DUU80IB11C=" + GetColValue(dt80ABC, 0, "DeductHospAnyAreaUs80IB_11C", "0")
                            + " where clientid='" + sclientid + "'  AND MinorId=0";

                retval = ExecNonQry(sCommand, sqlcon);
            }
            #endregion


            #region Import of section 80IC

            if (ds.Tables.Contains("80IC") == true && ds.Tables["80IC"].Rows.Count > 0)
            {
                DataTable dt80ABC = ds.Tables["80IC"];
                // Three state-specific amounts go into DUU80IC1 to DUU80IC3, and seven columns
                // named by state go into DUU80IC41 to DUU80IC47, all from row 0.
                sCommand = "update Tbldeduction set DUU80IC1=" + GetColValue(dt80ABC, 0, "DeductInSikkim", "0") + ",DUU80IC2=" + GetColValue(dt80ABC, 0, "DeductInHimachalP", "0") + ",DUU80IC3=" + GetColValue(dt80ABC, 0, "DeductInUttaranchal", "0")
                         + ",DUU80IC41=" + GetColValue(dt80ABC, 0, "Assam", "0") + ",DUU80IC42=" + GetColValue(dt80ABC, 0, "ArunachalPradesh", "0") + ",DUU80IC43=" + GetColValue(dt80ABC, 0, "Manipur", "0") + ",DUU80IC44=" + GetColValue(dt80ABC, 0, "Mizoram", "0")
                         + ",DUU80IC45=" + GetColValue(dt80ABC, 0, "Meghalaya", "0") + ",DUU80IC46=" + GetColValue(dt80ABC, 0, "Nagaland", "0") + ",DUU80IC47=" + GetColValue(dt80ABC, 0, "Tripura", "0")
                         + " where clientid='" + sclientid + "'  AND MinorId=0";

                retval = ExecNonQry(sCommand, sqlcon);
            }
            #endregion
            #endregion

        }

        /// <summary>
        /// Stores spouse details and head-wise incomes from row 0 of Sch5A in tbl_tax_PortCode, and
        /// sets IsGovern to 1 whenever the table has data.
        /// </summary>
        private void ImportSch5A()
        {
            #region Sch5A Import

            if (ds.Tables.Contains("Sch5A") == true && ds.Tables["Sch5A"].Rows.Count > 0)
            {
                // The key row here is identified by ClientId alone, with no MinorId, unlike the
                // deduction tables.
                sCommand = "if not exists (select ClientId from tbl_tax_PortCode where ClientId='" + sclientid + "') insert into tbl_tax_PortCode(ClientId) values('" + sclientid + "')";
                retval = ExecNonQry(sCommand, sqlcon);

                DataTable dtSch5A = ds.Tables["Sch5A"];

                // Spouse name and PAN are wrapped in single quotes as text, while the five income
                // figures are spliced in unquoted as numbers.
                sCommand = "update tbl_tax_PortCode set IsGovern=1,SpouseName='" + GetColValue(dtSch5A, 0, "NameOfSpouse")
                    + "', SpousePan='" + GetColValue(dtSch5A, 0, "PANOfSpouse")
                    + "', Hpinc=" + GetColValue(dtSch5A, 0, "HPHeadIncome", "0")
                    + ", BpInc=" + GetColValue(dtSch5A, 0, "BusHeadIncome", "0")
                    + ", CgInc=" + GetColValue(dtSch5A, 0, "CapGainHeadIncome", "0")
                    + ", OsInc=" + GetColValue(dtSch5A, 0, "OtherSourcesHeadIncome", "0")
                    + ", TotalInc=" + GetColValue(dtSch5A, 0, "TotalHeadIncome", "0")
                    + " where clientid='" + sclientid + "'";

                retval = ExecNonQry(sCommand, sqlcon);
            }
            #endregion


        }

        /// <summary>
        /// Reads the same Sch5A table as ImportSch5A but expects different column names, each
        /// matching its target column. For each of the Hp, Bp, Cg, Os and total groups it writes a
        /// "1" column and a plain column, and it also writes SpouseAadhaar. The key-row step and
        /// IsGovern=1 are the same as in ImportSch5A.
        /// </summary>
        private void ImportSch5A2014()
        {
            if (ds.Tables.Contains("Sch5A") == true && ds.Tables["Sch5A"].Rows.Count > 0)
            {
                sCommand = "if not exists (select ClientId from tbl_tax_PortCode where ClientId='" + sclientid + "') insert into tbl_tax_PortCode(ClientId) values('" + sclientid + "')";
                retval = ExecNonQry(sCommand, sqlcon);

                DataTable dtSch5A = ds.Tables["Sch5A"];

                // Only SpouseName and SpousePan are quoted. Every other value, SpouseAadhaar
                // included, is concatenated as a bare number with "0" as the third GetColValue
                // argument.
                sCommand = "update tbl_tax_PortCode set IsGovern=1,SpouseName='" + GetColValue(dtSch5A, 0, "SpouseName")
                    + "', SpousePan='" + GetColValue(dtSch5A, 0, "SpousePan")
                    + "', Hpinc1=" + GetColValue(dtSch5A, 0, "Hpinc1", "0")
                    + ", Hpinc=" + GetColValue(dtSch5A, 0, "Hpinc", "0")
                    + ", HpTds1=" + GetColValue(dtSch5A, 0, "HpTds1", "0")
                    + ", HpTds=" + GetColValue(dtSch5A, 0, "HpTds", "0")
                    + ", Bpinc1=" + GetColValue(dtSch5A, 0, "Bpinc1", "0")
                    + ", Bpinc=" + GetColValue(dtSch5A, 0, "Bpinc", "0")
                    + ", BpTds1=" + GetColValue(dtSch5A, 0, "BpTds1", "0")
                    + ", BpTds=" + GetColValue(dtSch5A, 0, "BpTds", "0")
                    + ", CgInc1=" + GetColValue(dtSch5A, 0, "CgInc1", "0")
                    + ", Cginc=" + GetColValue(dtSch5A, 0, "Cginc", "0")
                    + ", CgTds1=" + GetColValue(dtSch5A, 0, "CgTds1", "0")
                    + ", CgTds=" + GetColValue(dtSch5A, 0, "CgTds", "0")
                    + ", OsInc1=" + GetColValue(dtSch5A, 0, "OsInc1", "0")
                    + ", Osinc=" + GetColValue(dtSch5A, 0, "Osinc", "0")
                    + ", OsTds1=" + GetColValue(dtSch5A, 0, "OsTds1", "0")
                    + ", OsTds=" + GetColValue(dtSch5A, 0, "OsTds", "0")
                    + ", TotInc1=" + GetColValue(dtSch5A, 0, "TotInc1", "0")
                    + ", TotalInc=" + GetColValue(dtSch5A, 0, "TotalInc", "0")
                    + ", TotTds1=" + GetColValue(dtSch5A, 0, "TotTds1", "0")
                    + ", TotTds=" + GetColValue(dtSch5A, 0, "TotTds", "0")
                    + ", spouseaadhaar=" + GetColValue(dtSch5A, 0, "SpouseAadhaar", "0")
                    + " where clientid='" + sclientid + "'";

                retval = ExecNonQry(sCommand, sqlcon);
            }
        }

        /// <summary>
        /// Bulk-appends every row of the TblDeduction_6A source table to the server table of the
        /// same name.
        /// </summary>
        private void ImportScheduleDI()
        {
            if (ds.Tables.Contains("TblDeduction_6A") == true && ds.Tables["TblDeduction_6A"].Rows.Count > 0)
            {
                // SqlBulkCopy built on an existing SqlConnection needs that connection open. It is
                // opened here if closed and left open afterwards.
                if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();

                // Only codeno, section and Amount are mapped; when explicit mappings are given,
                // other source columns are not copied. Each source row becomes a new server row.
                using (SqlBulkCopy objbulk = new SqlBulkCopy(sqlcon)
                {
                    DestinationTableName = "TblDeduction_6A",
                    ColumnMappings = {
                        { "codeno", "codeno" },
                        { "section", "section" },
                        { "Amount", "Amount"}
                }
                })
                    objbulk.WriteToServer(ds.Tables["TblDeduction_6A"]);
            }
        }

        /// <summary>
        /// Adds one TblAnnexture row with HeadId '80DD' and MinorId 0, built from the first row of
        /// the 80DD table and sent as parameters rather than concatenated SQL.
        /// </summary>
        private void ImportSchedule80DD()
        {
            if (ds.Tables.Contains("80DD") == true && ds.Tables["80DD"].Rows.Count > 0)
            {
                // ExecuteNonQuery below needs an open connection.
                if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();

                DataRow dr = ds.Tables["80DD"].Rows[0];
                // A null or empty filing date leaves filingDateValue as DBNull.Value, so it is
                // stored as NULL rather than as an empty string.
                string form10IAFilingDate = this.DrCellValue<string>(dr, "Form10IAFilingDate");
                object filingDateValue = DBNull.Value;
                if (!string.IsNullOrEmpty(form10IAFilingDate))
                {
                    filingDateValue = form10IAFilingDate;
                }

                // Reuses the generic annexure columns: the disability nature goes to text1, the
                // dependent type to DonClause, Aadhaar to Address, the acknowledgement number to
                // Description and UDIDNum to City.
                SqlCommand cmd80DD = new SqlCommand("Insert Into TblAnnexture([ClientId], [HeadId], [MinorId], [text1], [DonClause], [PANDonee], [Address], [DateOfExp], [Description], [City], [Amount]) " +
                                "Values(@ClientId, '80DD', 0, @Text1, @DonClause, @PANDonee, @Address, @DateOfExp, @Description, @City, @Amount)", sqlcon);
                cmd80DD.Parameters.AddWithValue("@ClientId", sclientid ?? string.Empty);
                // The (object) cast lets ?? pick DBNull.Value for a null string, so Text1 and
                // DonClause become NULL. The PAN, Aadhaar, acknowledgement and UDID fields below
                // fall back to empty strings instead.
                cmd80DD.Parameters.AddWithValue("@Text1", (object)this.DrCellValue<string>(dr, "NatureOfDisability") ?? DBNull.Value);
                cmd80DD.Parameters.AddWithValue("@DonClause", (object)this.DrCellValue<string>(dr, "DependentType") ?? DBNull.Value);
                cmd80DD.Parameters.AddWithValue("@PANDonee", this.DrCellValue<string>(dr, "DependentPan") ?? string.Empty);
                cmd80DD.Parameters.AddWithValue("@Address", this.DrCellValue<string>(dr, "DependentAadhaar") ?? string.Empty);
                cmd80DD.Parameters.AddWithValue("@DateOfExp", filingDateValue);
                cmd80DD.Parameters.AddWithValue("@Description", this.DrCellValue<string>(dr, "Form10IAAckNum") ?? string.Empty);
                cmd80DD.Parameters.AddWithValue("@City", this.DrCellValue<string>(dr, "UDIDNum") ?? string.Empty);
                cmd80DD.Parameters.AddWithValue("@Amount", this.DrCellValue<decimal>(dr, "DeductionAmount"));
                // Inserts a single row per call, taken from row 0 only.
                cmd80DD.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Copies every column of the first row of TblDeduction_80D into the same-named columns of
        /// the client's tblDeduction row with MinorId 0. The SET list is built from the DataTable's
        /// columns at run time.
        /// </summary>
        private void ImportSchedule80D()
        {
            if (ds.Tables.Contains("TblDeduction_80D") == true && ds.Tables["TblDeduction_80D"].Rows.Count > 0)
            {
                if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();

                DataRow dr = ds.Tables["TblDeduction_80D"].Rows[0];
                // Accumulates the SET list. It starts empty, so the first column gets no leading
                // comma.
                string updQuery = string.Empty;
                SqlCommand cmd80D = new SqlCommand();
                // Gives each column a unique parameter name (@p0, @p1 and so on) in column order.
                int paramIndex = 0;

                foreach (DataColumn dtField in this.ds.Tables["TblDeduction_80D"].Columns)
                {
                    updQuery += string.IsNullOrEmpty(updQuery) ? "" : ",";
                    string paramName = "@p" + paramIndex++;
                    // Column names are bracket-quoted with any "]" doubled. For columns A and B
                    // the list becomes "[A] = @p0,[B] = @p1".
                    updQuery += $"[{dtField.ColumnName.Replace("]", "]]")}] = {paramName}";
                    object cellValue = dr[dtField.ColumnName];
                    // DBNull, null and values whose text is empty are all sent as NULL; anything
                    // else is passed as its original typed object.
                    cmd80D.Parameters.AddWithValue(paramName, (cellValue != DBNull.Value && !string.IsNullOrEmpty(cellValue?.ToString() ?? "")) ? cellValue : DBNull.Value);
                }

                // No key row is created here, so the statement changes nothing unless the client's
                // tblDeduction row with MinorId 0 already exists.
                cmd80D.CommandText = $"update [dbo].[tblDeduction] set {updQuery} Where ClientId=@ClientId AND MinorId=0;";
                cmd80D.Connection = sqlcon;
                // Added after the loop; the generated @p names cannot clash with @ClientId.
                cmd80D.Parameters.AddWithValue("@ClientId", this.sclientid ?? string.Empty);
                cmd80D.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes asset and liability totals from row 0 of SchAL into tbl_tax_AssetLiability, then
        /// replaces the client's immovable-asset detail rows with the rows of SchALDetail.
        /// </summary>
        private void ImportSchAL()
        {
            #region Import schedule AL
            if (ds.Tables.Contains("SchAL") == true && ds.Tables["SchAL"].Rows.Count > 0)
            {

                sCommand = "if not exists (select ClientId from tbl_tax_AssetLiability where ClientId='" + sclientid + "') insert into tbl_tax_AssetLiability(ClientId) values('" + sclientid + "')";
                retval = ExecNonQry(sCommand, sqlcon);

                DataTable dtAssetLiab = ds.Tables["SchAL"];

                // Twelve amounts go into the Amt columns in one statement, all spliced in unquoted
                // as numbers.
                sCommand = "update tbl_tax_AssetLiability set AmtLand=" + GetColValue(dtAssetLiab, 0, "ImmovableAssetLand", "0") + ", AmtBuilding=" + GetColValue(dtAssetLiab, 0, "ImmovableAssetBuilding", "0")
                     + ", AmtBank=" + GetColValue(dtAssetLiab, 0, "DepositsInBank", "0") + ", AmtShares=" + GetColValue(dtAssetLiab, 0, "SharesAndSecurities", "0") + ", AmtPolicy=" + GetColValue(dtAssetLiab, 0, "InsurancePolicies", "0")
                     + ", AmtLoan=" + GetColValue(dtAssetLiab, 0, "LoansAndAdvancesGiven", "0") + ", AmtCash=" + GetColValue(dtAssetLiab, 0, "CashInHand", "0") + ", AmtJwels=" + GetColValue(dtAssetLiab, 0, "JewelleryBullionEtc", "0")
                     + ", AmtArt=" + GetColValue(dtAssetLiab, 0, "ArchCollDrawPaintSulpArt", "0") + ", AmtVehicles=" + GetColValue(dtAssetLiab, 0, "VehiclYachtsBoatsAircrafts", "0")
                     + ", AmtTotal=" + GetColValue(dtAssetLiab, 0, "TotalImmovablMovablAssets", "0") + ", AmtLiability=" + GetColValue(dtAssetLiab, 0, "LiabilityInRelatAssets", "0")
                     + " where clientid='" + sclientid + "'";
                retval = ExecNonQry(sCommand, sqlcon);
            }

            // Runs even when SchAL or SchALDetail is absent, so earlier detail rows for the client
            // are cleared on every call. The sys.tables check skips the delete on databases that
            // have no tbl_tax_ImmAssets.
            sCommand = "If Exists(Select name From sys.tables Where name='tbl_tax_ImmAssets') Begin Delete From tbl_tax_ImmAssets Where ClientId='" + sclientid + "' End";
            retval = ExecNonQry(sCommand, sqlcon);

            if (ds.Tables.Contains("SchALDetail") == true && ds.Tables["SchALDetail"].Rows.Count > 0)
            {
                DataTable dtSchALDetail = ds.Tables["SchALDetail"];

                // Runs one INSERT per detail row, so after the delete above the table holds the
                // imported rows. Every field except Amount is quoted as text, including PinCode
                // and the state and country codes.
                for (int i = 0; i < dtSchALDetail.Rows.Count; i++)
                {

                    sCommand = "insert into tbl_tax_ImmAssets (Clientid,ResidenceNo,ResidenceName,Road,Locality,City,StateCode,CountryCode,PinCode,DescImmAsset,Amt) VALUES ('" + sclientid +
                        "','" + GetColValue(dtSchALDetail, i, "ResidenceNo") + "','" + GetColValue(dtSchALDetail, i, "ResidenceName") + "','" + GetColValue(dtSchALDetail, i, "RoadOrStreet") + "','" + GetColValue(dtSchALDetail, i, "LocalityOrArea") + "','" + GetColValue(dtSchALDetail, i, "CityOrTownOrDistrict")
                        + "','" + GetColValue(dtSchALDetail, i, "StateCode") + "','" + GetColValue(dtSchALDetail, i, "CountryCode") + "','" + GetColValue(dtSchALDetail, i, "PinCode") + "','" + GetColValue(dtSchALDetail, i, "Description") + "'," + GetColValue(dtSchALDetail, i, "Amount", "0") + " )";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
            }

            #endregion
        }

    }
}
