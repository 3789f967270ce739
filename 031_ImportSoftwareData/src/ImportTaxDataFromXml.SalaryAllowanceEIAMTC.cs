/*
 * Moves tax data from imported DataTables into SQL Server tables for the client held in sclientid.
 * ImportSalaryAllowance keeps allowance rows with a recognised SalNature code and bulk-copies them
 * into tblSalOther. ImportDataEI deletes the client's tbl_tax_EI rows and inserts them again in
 * one batched command. ImportAMTC reads the "AMTC" table of the shared DataSet ds and updates
 * per-year credit columns in tblDU and tbl_tax_MatGross, counted back from iayear. All three share
 * the connection sqlcon, and every call except the bulk copy goes through ExecNonQry, which stores
 * its result in the shared retval.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Ionic.Zip;
using System.Xml.XPath;
using System.ServiceProcess;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// Reads every row of the table's default view, so any sort or filter already set on that
        /// view applies. Only rows whose SalNature is "10(13A)", "10(5)" or "OTH" become rows of an
        /// in-memory table, which is then bulk-copied into tblSalOther. Nothing is deleted first,
        /// so each call adds to whatever rows tblSalOther already holds.
        /// </summary>
        private void ImportSalaryAllowance(DataTable table)
        {
            // ---- Import Allowance Exemption u/s 10 --------
            DataView dv = table.DefaultView;

            // The column names here must match columns of tblSalOther one for one, because the
            // mapping loop below maps each column to the column of the same name.
            DataTable dt = new DataTable("AllwncExemptUs10Dtls");
            dt.Columns.AddRange(new DataColumn[]{new DataColumn("ClientId",typeof(string)),new DataColumn("EmployerId", typeof(int)),
                                                new DataColumn("HeadType", typeof(string)),new DataColumn("SrNo", typeof(int)),
                                                new DataColumn("Parti1", typeof(string)),new DataColumn("Parti2", typeof(string)),
                                                new DataColumn("Amount2",typeof(string)), new DataColumn("SLForm16Other",typeof(int))});

            // These defaults fill the columns that rows never set. Every row gets the current
            // client id, employer 1, head type "Other" and Parti2 "NN". SLForm16Other stays 0
            // unless the row came from an "OTH" code.
            dt.Columns["ClientId"].DefaultValue = sclientid;
            dt.Columns["EmployerId"].DefaultValue = 1;
            dt.Columns["SLForm16Other"].DefaultValue = 0;
            dt.Columns["HeadType"].DefaultValue = "Other";
            // SrNo numbers only the rows actually added, starting at 1. A view holding an HRA row,
            // then an unknown code, then an OTH row yields SrNo 1 and 2, because the skipped row
            // uses no number.
            dt.Columns["SrNo"].AutoIncrement = true;
            dt.Columns["SrNo"].AutoIncrementSeed = 1;
            dt.Columns["SrNo"].AutoIncrementStep = 1;
            dt.Columns["Parti2"].DefaultValue = "NN";

            for (int i = 0; i < dv.Count; i++)
            {
                // desc stays null for codes the switch does not recognise, and the check after the
                // switch uses this to skip the row.
                string desc = null;
                double amt = 0;

                // A DBNull cell turns into "" through ToString, so empty codes fall to the default
                // case and the row is skipped.
                string natureVal = dv[i]["SalNature"]?.ToString() ?? "";
                switch (natureVal)
                {
                    case "10(13A)":
                        desc = "House Rent Allowance (Form 16)";
                        // The parse uses the current culture. If it fails, amt stays 0, so a
                        // missing or non-numeric AllowAmt still adds a row with amount 0.
                        double.TryParse(dv[i]["AllowAmt"]?.ToString(), out amt);
                        break;
                    case "10(5)":
                        desc = "Leave Travel Concession/assistance (Form 16)";
                        double.TryParse(dv[i]["AllowAmt"]?.ToString(), out amt);
                        break;
                    case "OTH":
                        // For "OTH" the description comes from the row itself. If SalNatureDesc is
                        // empty, the check below skips the row even though the code matched.
                        desc = dv[i]["SalNatureDesc"]?.ToString() ?? "";
                        double.TryParse(dv[i]["AllowAmt"]?.ToString() ?? "", out amt);
                        break;
                    default:
                        break;
                }
                
                if (!string.IsNullOrEmpty(desc))
                {
                    DataRow dr = dt.NewRow();
                    dr["Parti1"] = desc;
                    // Amount2 is a string column, so the double is stored as its current-culture
                    // text; 1500.5 becomes "1500.5" where the decimal separator is a point.
                    dr["Amount2"] = amt;
                    if (natureVal == "OTH")
                        dr["SLForm16Other"] = 1;

                    dt.Rows.Add(dr);
                }
            }

            // The bulk copy needs an open connection. A connection that is already open is reused,
            // and this method leaves it open afterwards.
            if (sqlcon.State == ConnectionState.Closed)
                sqlcon.Open();

            // Disposing the SqlBulkCopy at the end of the block does not close sqlcon, because the
            // bulk copy was given an existing connection.
            using (SqlBulkCopy bcp = new SqlBulkCopy(sqlcon))
            {
            bcp.DestinationTableName = "tblSalOther";
            // Because columns are mapped by name, their order in tblSalOther does not matter. If a
            // name is missing there, WriteToServer throws.
            foreach (DataColumn col in dt.Columns)
            {
                bcp.ColumnMappings.Add(col.ColumnName, col.ColumnName);
            }
            bcp.WriteToServer(dt);
            }
        }

        /// <summary>
        /// First deletes every tbl_tax_EI row whose CodeNo equals sclientid, then inserts one row
        /// for each table row with a recognised SalNatureDesc code. The delete runs even when no
        /// row qualifies, which leaves the client with no rows.
        /// </summary>
        private void ImportDataEI(DataTable table)
        {
            sCommand = "Delete From [dbo].[tbl_tax_EI] Where CodeNo=@codeNo";
            retval = ExecNonQry(sCommand, sqlcon,
                    new SqlParameter("@codeNo", sclientid));

            // section holds the numeric code from 1 to 14 that is stored beside the fixed
            // description. It is reset to 0 for each row.
            int section;
            
            // All inserts are collected into one text batch, so they run in a single ExecNonQry
            // call and share the one @codeNo parameter.
            sbCommand = new StringBuilder(); 

            foreach(DataRow dr in table.Rows)
            {
                section = 0;

                decimal amt=0;
                // An empty or unparsable AllowAmt becomes 0. The row is still inserted if its code
                // matched.
                decimal.TryParse(dr["AllowAmt"]?.ToString()??"", out amt);
                string detail = null;
                // The code comes from SalNatureDesc, not SalNature as in ImportSalaryAllowance.
                // ToUpper makes the match case-insensitive, so "10(14)(i)" maps to section 7.
                // DBNull gives "", which falls to the default case.
                switch (dr["SalNatureDesc"].ToString().ToUpper())
                {
                    case "10(6)":
                        section = 1;
                        detail = "Remuneration received as an official of an embassy, high commission etc";
                        break;
                    case "10(7)":
                        section = 2;
                        detail = "Allowances or perquisites paid or allowed as such outside India";
                        break;
                    case "10(10D)":
                        section = 3;
                        detail = "Sum received under a life insurance policy including bonus";
                        break;
                    case "10(11)":
                        section = 4;
                        detail = "Statuory Provident Fund received";
                        break;
                    case "10(12)":
                        section = 5;
                        detail = "Recognised Provident Fund received";
                        break;
                    case "10(13)":
                        section = 6;
                        detail = "Approved superannuation fund received";
                        break;
                    case "10(14)(I)":
                        section = 7;
                        detail = "Allowances or benefits not in a nature of perquisite specifically granted and incurred in performance of duties of office or employment";
                        break;
                    case "10(16)":
                        section = 8;
                        detail = "Scholarships granted to meet the cost of education";
                        break;
                    case "10(17)":
                        section = 9;
                        detail = "Allownace MP/MLA/MLC";
                        break;
                    case "10(17A)":
                        section = 10;
                        detail = "Award instituted by Government";
                        break;
                    case "10(18)":
                        section = 11;
                        detail = "Pension received by winner of gallantry award";
                        break;
                    case "10(14)(II)":
                        section = 12;
                        detail = "Allowances or benefits not in a nature of perquisite specifically granted in performance of duties of office or employment";
                        break;
                    case "DMDP":
                        section = 13;
                        detail = "Defense medical disability pension";
                        break;
                    case "OTH":
                        section = 14;
                        detail = "Any Other";
                        break;
                    default:
                        break;
                }

                if (!string.IsNullOrEmpty(detail))
                {
                    // Example: a row with code "10(10D)" and AllowAmt "2500.75" adds "Values(
                    // @codeNo, 3, 'Sum received under a life insurance policy including bonus',
                    // 2500.75 )" after this Insert line.
                    sbCommand.AppendFormat("Insert Into [dbo].[tbl_tax_EI]( [codeno], [section], [detail], [amount] ){0}", Environment.NewLine);
                    // section, detail and amount are placed into the SQL text, not passed as
                    // parameters. amt is formatted with the invariant culture, so its decimal
                    // separator is always a point.
                    sbCommand.AppendFormat("Values( @codeNo, " + section.ToString() + ", '" + detail + "', " + amt.ToString(System.Globalization.CultureInfo.InvariantCulture) + " ){0}", Environment.NewLine);
                }
            }

            // When no row matched, no command is run, so the client keeps only the effect of the
            // earlier delete.
            if (sbCommand.Length > 0)
            {
                retval = ExecNonQry(sbCommand.ToString(), sqlcon,
                        new SqlParameter("@codeNo", sclientid));
            }
            

        }

        /// <summary>
        /// Does nothing unless ds holds an "AMTC" table with at least one row. It first makes sure
        /// the client has a tblDU row with MinorId 0 and a tbl_tax_MatGross row, so the later
        /// UPDATEs have a row to change. Each AMTC row then writes credit figures into tblDU
        /// columns chosen by how far its AssYr lies before iayear. Finally, MatGross1 to MatGross10
        /// are set from rows matched on Year.
        /// </summary>
        private void ImportAMTC()
        {
            DataView dv;

            
            
                if (ds.Tables.Contains("AMTC") && ds.Tables["AMTC"].Rows.Count>0)
                {
                
                    // The IF NOT EXISTS guards make this setup repeatable: running it again adds
                    // no second row for the client.
                    sCommand = @"If Not Exists(Select ClientId From dbo.TblDU Where Clientid=@Clientid And Minorid=0) Begin Insert Into TblDu(ClientId, MinorId) Values(@ClientId, 0) End" + Environment.NewLine;
                    sCommand += "If Not Exists(Select ClientId From dbo.tbl_tax_MatGross Where Clientid=@Clientid) Begin Insert Into tbl_tax_MatGross(ClientId) Values(@ClientId) End" + Environment.NewLine;

                    retval = ExecNonQry(sCommand, sqlcon,
                new SqlParameter("@ClientId", sclientid));
                    System.Data.DataTable dtamtc = ds.Tables["AMTC"];
                    String s = "";
                    // Rows are handled in table order. If two rows resolve to the same year, the
                    // later row's update overwrites the earlier one.
                    for (Int32 j = 0; j < dtamtc.Rows.Count; j++)
                    {
                        if (dtamtc.Columns.Contains("AssYr"))
                        {



                            // Only the first four characters are compared, so an AssYr such as
                            // "2020-21" is reduced to "2020" before matching against iayear.
                            s = GetColValue(dtamtc, j, "AssYr");

                            if (s.Length > 4)
                            {
                                s = s.Substring(0, 4);
                            }


                            // When AssYr equals iayear, only DUMTCU is set. Offsets 1 to 11 select
                            // the numbered column pairs DUMTn and DUMTCRn. Rows more than 11 years
                            // back, or whose AssYr matches no offset, change nothing.
                            if (s == iayear.ToString())
                            {
                                sCommand = "Update dbo.tblDU Set DUMTCU=@BalBroughtFwd Where clientid=@ClientId And MinorId=0";

                                retval = ExecNonQry(sCommand, sqlcon,
                                        new SqlParameter("@BalBroughtFwd", GetColValue(dtamtc, j, "AmtCreditBalBroughtFwd", "0")),
                                        new SqlParameter("@ClientId", sclientid));
                            }
                            else if (s == Convert.ToString(iayear - 1))
                            {
                                // Example with iayear 2020: AssYr "2019-20" reduces to "2019",
                                // which is iayear - 1. DUMT1 and DUMTTX922 then both receive
                                // AmtCreditBalBroughtFwd, and DUMTCR1 receives AmtCreditUtilized.
                                sCommand = "update tbldu set DUMTTX922=@BalBroughtFwd,DUMT1=@BalBroughtFwd,DUMTCR1=@CreditUtilized where clientid=@ClientId and MinorId=0";
                                retval = ExecNonQry(sCommand, sqlcon,
                                        new SqlParameter("@BalBroughtFwd", GetColValue(dtamtc, j, "AmtCreditBalBroughtFwd", "0")),
                                        new SqlParameter("@CreditUtilized", GetColValue(dtamtc, j, "AmtCreditUtilized", "0")),
                                        new SqlParameter("@ClientId", sclientid));
                            }


                            else if (s == Convert.ToString(iayear - 2))
                            {
                                sCommand = "update tbldu  set DUMT2=@BalBroughtFwd,DUMTCR2=@CreditUtilized where clientid=@ClientId and MinorId=0";
                                retval = ExecNonQry(sCommand, sqlcon,
                                        new SqlParameter("@BalBroughtFwd", GetColValue(dtamtc, j, "AmtCreditBalBroughtFwd", "0")),
                                        new SqlParameter("@CreditUtilized", GetColValue(dtamtc, j, "AmtCreditUtilized", "0")),
                                        new SqlParameter("@ClientId", sclientid));
                            }



                            else if (s == Convert.ToString(iayear - 3))
                            {
                                sCommand = "update tbldu set  DUMT3=@BalBroughtFwd,DUMTCR3=@CreditUtilized where clientid=@ClientId and MinorId=0";
                                retval = ExecNonQry(sCommand, sqlcon,
                                        new SqlParameter("@BalBroughtFwd", GetColValue(dtamtc, j, "AmtCreditBalBroughtFwd", "0")),
                                        new SqlParameter("@CreditUtilized", GetColValue(dtamtc, j, "AmtCreditUtilized", "0")),
                                        new SqlParameter("@ClientId", sclientid));
                            }
                            else if (s == Convert.ToString(iayear - 4))
                            {
                                sCommand = "update tbldu set  DUMT4=@BalBroughtFwd,DUMTCR4=@CreditUtilized where clientid=@ClientId and MinorId=0";
                                retval = ExecNonQry(sCommand, sqlcon,
                                        new SqlParameter("@BalBroughtFwd", GetColValue(dtamtc, j, "AmtCreditBalBroughtFwd", "0")),
                                        new SqlParameter("@CreditUtilized", GetColValue(dtamtc, j, "AmtCreditUtilized", "0")),
                                        new SqlParameter("@ClientId", sclientid));
                            }

                            else if (s == Convert.ToString(iayear - 5))
                            {
                                sCommand = "update tbldu set  DUMT5=@BalBroughtFwd,DUMTCR5=@CreditUtilized where clientid=@ClientId and MinorId=0";
                                retval = ExecNonQry(sCommand, sqlcon,
                                        new SqlParameter("@BalBroughtFwd", GetColValue(dtamtc, j, "AmtCreditBalBroughtFwd", "0")),
                                        new SqlParameter("@CreditUtilized", GetColValue(dtamtc, j, "AmtCreditUtilized", "0")),
                                        new SqlParameter("@ClientId", sclientid));
                            }

                            else if (s == Convert.ToString(iayear - 6))
                            {
                                sCommand = "update tbldu set  DUMT6=@BalBroughtFwd,DUMTCR6=@CreditUtilized where clientid=@ClientId and MinorId=0";
                                retval = ExecNonQry(sCommand, sqlcon,
                                        new SqlParameter("@BalBroughtFwd", GetColValue(dtamtc, j, "AmtCreditBalBroughtFwd", "0")),
                                        new SqlParameter("@CreditUtilized", GetColValue(dtamtc, j, "AmtCreditUtilized", "0")),
                                        new SqlParameter("@ClientId", sclientid));
                            }

                            else if (s == Convert.ToString(iayear - 7))
                            {
                                sCommand = "update tbldu set  DUMT7=@BalBroughtFwd,DUMTCR7=@CreditUtilized where clientid=@ClientId and MinorId=0";
                                retval = ExecNonQry(sCommand, sqlcon,
                                        new SqlParameter("@BalBroughtFwd", GetColValue(dtamtc, j, "AmtCreditBalBroughtFwd", "0")),
                                        new SqlParameter("@CreditUtilized", GetColValue(dtamtc, j, "AmtCreditUtilized", "0")),
                                        new SqlParameter("@ClientId", sclientid));
                            }


                            else if (s == Convert.ToString(iayear - 8))
                            {
                                sCommand = "update tbldu set  DUMT8=@BalBroughtFwd,DUMTCR8=@CreditUtilized where clientid=@ClientId and MinorId=0";
                                retval = ExecNonQry(sCommand, sqlcon,
                                        new SqlParameter("@BalBroughtFwd", GetColValue(dtamtc, j, "AmtCreditBalBroughtFwd", "0")),
                                        new SqlParameter("@CreditUtilized", GetColValue(dtamtc, j, "AmtCreditUtilized", "0")),
                                        new SqlParameter("@ClientId", sclientid));
                            }


                            else if (s == Convert.ToString(iayear - 9))
                            {
                                sCommand = "update tbldu set  DUMT9=@BalBroughtFwd,DUMTCR9=@CreditUtilized where clientid=@ClientId and MinorId=0";
                                retval = ExecNonQry(sCommand, sqlcon,
                                        new SqlParameter("@BalBroughtFwd", GetColValue(dtamtc, j, "AmtCreditBalBroughtFwd", "0")),
                                        new SqlParameter("@CreditUtilized", GetColValue(dtamtc, j, "AmtCreditUtilized", "0")),
                                        new SqlParameter("@ClientId", sclientid));
                            }

                            else if (s == Convert.ToString(iayear - 10))
                            {
                                sCommand = "update tbldu set  DUMT10=@BalBroughtFwd,DUMTCR10=@CreditUtilized where clientid=@ClientId and MinorId=0";
                                retval = ExecNonQry(sCommand, sqlcon,
                                        new SqlParameter("@BalBroughtFwd", GetColValue(dtamtc, j, "AmtCreditBalBroughtFwd", "0")),
                                        new SqlParameter("@CreditUtilized", GetColValue(dtamtc, j, "AmtCreditUtilized", "0")),
                                        new SqlParameter("@ClientId", sclientid));
                            }


                            else if (s == Convert.ToString(iayear - 11))
                            {
                                sCommand = "update tbldu set  DUMT11=@BalBroughtFwd,DUMTCR11=@CreditUtilized where clientid=@ClientId and MinorId=0";
                                retval = ExecNonQry(sCommand, sqlcon,
                                        new SqlParameter("@BalBroughtFwd", GetColValue(dtamtc, j, "AmtCreditBalBroughtFwd", "0")),
                                        new SqlParameter("@CreditUtilized", GetColValue(dtamtc, j, "AmtCreditUtilized", "0")),
                                        new SqlParameter("@ClientId", sclientid));
                            }

                        }
                    }


                    // - Import data from AMTC - MatGross
                    sCommand = string.Empty;
                    // The SET list and its parameters are built side by side, so each
                    // "MatGrossN=@MatGrossN" fragment has a matching parameter in this list.
                    List<SqlParameter> matParams = new List<SqlParameter>();
                    dv = ds.Tables["AMTC"].DefaultView;
                    int val = 1;
                    // iarCred moves back one year per step: MatGross1 takes the row with Year =
                    // iayear - 1, MatGross2 the row with iayear - 2, and so on to MatGross10 at
                    // iayear - 10.
                    int iarCred = iayear - 1;
                    while (val <= 10)
                    {
                        if (ds.Tables["AMTC"].Columns.Contains("Year"))
                        {
                            // The filter is set on the table's DefaultView, so it stays applied to
                            // that shared view after the method returns. A table without a Year
                            // column skips all ten steps.
                            dv.RowFilter = "[Year] = " + iarCred.ToString();
                            if (dv.Count > 0)
                            {
                                // Example: with iayear 2020 and rows for Year 2019 and 2017, the
                                // list becomes "MatGross1=@MatGross1,MatGross3=@MatGross3", and
                                // MatGross2 keeps its stored value.
                                sCommand += (string.IsNullOrEmpty(sCommand) ? "" : ",") + "MatGross" + val.ToString() + "=@MatGross" + val.ToString();
                                // When several rows share a Year, only the first row of the
                                // filtered view is used. AmtCreditFwd is sent as text.
                                matParams.Add(new SqlParameter("@MatGross" + val.ToString(), dv[0]["AmtCreditFwd"]?.ToString()));
                            }
                        }
                        val++;
                        iarCred--;
                    }

                    // When no year matched, no UPDATE is sent and tbl_tax_MatGross keeps the
                    // values it already had.
                    if (!string.IsNullOrEmpty(sCommand))
                    {
                        // The WHERE clause limits the update to this client's row, which the setup
                        // batch above made sure exists.
                        sCommand = "Update dbo.tbl_tax_MatGross Set " + sCommand + " Where ClientId=@ClientId";
                        matParams.Add(new SqlParameter("@ClientId", sclientid));
                        ExecNonQry(sCommand, sqlcon, matParams.ToArray());
                    }

                }
            

        }
    }
}
