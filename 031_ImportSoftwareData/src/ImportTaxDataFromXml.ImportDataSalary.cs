/*
 * Copies the salary section of a tax return, already loaded into the shared DataSet ds, into the
 * salary tables for one client over the open connection sqlcon. Each row of the Salary table
 * becomes an employer numbered by its position. For Year 2019 and later, detail rows from
 * SalaryOthersIncDtls are read through one reused DataView filtered by employer Id, Head and
 * NatureDesc, and written as basic pay columns, allowance and perquisite lines, and profit-in-lieu
 * lines. Exemptions come from AllwncExemptUs10Dtls for ITR-2 and ITR-3, while earlier years take
 * flat totals from the Salary row itself. The fields ds, sqlcon, CodeNo, sclientid, Year and
 * sFormname must be set before the call, and each employer's old detail rows are deleted before
 * the new ones are inserted.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// Runs the whole salary import in one pass. Rows are processed in table order, so employer
        /// numbers, and the first-employer-only exemption handling, depend on that order. The
        /// running HRA exemption total is shared across employers. After the loop, the CT
        /// deductions are written to employer 1.
        /// </summary>
        private void ImportDataSalary()
        {
            // A null view means there are no detail rows. The 2019+ path then still writes the
            // employer header with zero basic, commission, DA and TA, but adds no allowance,
            // perquisite or profit lines.
            DataView dv = ds.Tables.Contains("SalaryOthersIncDtls") ==  true ? ds.Tables["SalaryOthersIncDtls"].DefaultView : null; 
            // With no Salary rows, nothing is written at all, including the CT deductions at the
            // end.
            if (ds.Tables.Contains("Salary") && ds.Tables["Salary"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["Salary"];
                // Declared outside the employer loop so the capped HRA exemption carries across
                // employers. The 10(13A) file total is spread over employers in order and never
                // exceeds that total.
                decimal allowancesExemptTotal = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // EmployerId is the 1-based row position, so the second Salary row is always
                    // employer 2 with code "Emp2", whatever its PAN or name.
                    int srno = i + 1;
                    string subFromCode = "Emp" + srno;
                    DataRow drow = dt.Rows[i];
                    string natureEmp = null;
                    // When the column is absent, natureEmp stays null, and the switch below falls
                    // to its default case, just as an unknown code would.
                    if (drow.Table.Columns.Contains("NatureOfEmployment"))
                        natureEmp = (drow["NatureOfEmployment"]?.ToString()) ?? "";

                    // Inserts the key row only when it is missing, so a re-import keeps the
                    // existing TblSalary row and the later UPDATE overwrites its fields.
                    sCommand = "IF NOT EXISTS (SELECT clientid FROM TblSalary WHERE clientid=@ClientId AND EmployerId=@EmployerId) INSERT INTO TblSalary(clientid,EmployerId,EmpCode) VALUES(@ClientId,@EmployerId,@EmpCode)";
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid ?? ""), new SqlParameter("@EmployerId", srno), new SqlParameter("@EmpCode", subFromCode));
                    if (Year >= 2019)
                    {
                        string empStatus = "0";
                        bool blSlCenGovt = false;
                        bool blSlPension = false;
                        // Maps the employment-nature code to the three stored flags. Any value not
                        // listed, including null or empty, gives status "2" with both flags off.
                        switch (natureEmp)
                        {
                            case "CGOV":
                                empStatus = "0";
                                blSlCenGovt = true;
                                blSlPension = false;
                                break;
                            case "SGOV":
                                empStatus = "0";
                                blSlCenGovt = false;
                                blSlPension = false;
                                break;
                            case "PSU":
                                empStatus = "1";
                                blSlCenGovt = false;
                                blSlPension = false;
                                break;
                            case "PE":
                                empStatus = "0";
                                blSlCenGovt = true;
                                blSlPension = true;
                                break;
                            case "PESG":
                                empStatus = "0";
                                blSlCenGovt = false;
                                blSlPension = true;
                                break;
                            case "PEPS":
                                empStatus = "1";
                                blSlCenGovt = false;
                                blSlPension = true;
                                break;
                            case "PEO":
                                empStatus = "2";
                                blSlCenGovt = false;
                                blSlPension = true;
                                break;
                            default:
                                empStatus = "2";
                                blSlCenGovt = false;
                                blSlPension = false;
                                break;
                        }
                        decimal salary = 0;
                        decimal commission = 0;
                        decimal dearnessAllowance = 0;
                        decimal transportAllowance = 0;
                        // Each RowFilter assignment replaces the previous one on the same view.
                        // Only the first matching row (dv[0]) is read for each single-valued code,
                        // so duplicate rows for one code are ignored.
                        if (dv != null)
                        {
                            dv.RowFilter = "Id = " + srno + " And Head = 'NatureOfSalary' And NatureDesc = '1'";
                            if (dv.Count > 0)
                            {
                                // TryParse without a culture argument uses the current culture. An
                                // unparsable or empty amount leaves salary at 0.
                                decimal.TryParse(dv[0]["OthAmount"]?.ToString() ?? "", out salary);
                                // Only runs when employer 1 has a NatureDesc '1' row. If it has
                                // none, the 10(14)(ii) total is not subtracted anywhere.
                                if (i == 0 && ds.Tables.Contains("AllwncExemptUs10Dtls"))
                                {
                                    decimal specialAllowance10_14_ii = 0;
                                    DataView dvAllow = ds.Tables["AllwncExemptUs10Dtls"].DefaultView;
                                    dvAllow.RowFilter = "SalNature='10(14)(ii)'";
                                    for (int ii = 0; ii < dvAllow.Count; ii++)
                                    {
                                        decimal tempSpecialAllow = 0;
                                        decimal.TryParse(dvAllow[ii]["AllowAmt"]?.ToString() ?? "", out tempSpecialAllow);
                                        specialAllowance10_14_ii += tempSpecialAllow;
                                    }
                                    // The 10(14)(ii) rows are not tied to an employer, so only
                                    // the first employer's basic salary is reduced by the full
                                    // 10(14)(ii) total from the file. A basic of 500000 with
                                    // 10(14)(ii) rows of 20000 and 5000 is stored as 475000.
                                    salary -= specialAllowance10_14_ii;
                                }
                            }
                            // NatureDesc '14' is read as commission, '2' as dearness allowance and
                            // '3' as transport allowance. These codes are excluded from the
                            // allowance-line list below so they are not stored twice.
                            dv.RowFilter = "Id = " + srno + " And Head = 'NatureOfSalary' And NatureDesc = '14'";
                            if (dv.Count > 0)
                            {
                                decimal.TryParse(dv[0]["OthAmount"]?.ToString() ?? "", out commission);
                            }
                            dv.RowFilter = "Id = " + srno + " And Head = 'NatureOfSalary' And NatureDesc = '2'";
                            if (dv.Count > 0)
                            {
                                decimal.TryParse(dv[0]["OthAmount"]?.ToString() ?? "", out dearnessAllowance);
                            }
                            dv.RowFilter = "Id = " + srno + " And Head = 'NatureOfSalary' And NatureDesc = '3'";
                            if (dv.Count > 0)
                            {
                                decimal.TryParse(dv[0]["OthAmount"]?.ToString() ?? "", out transportAllowance);
                            }
                        }
						sbCommand = new StringBuilder();
						sbCommand.Append("Update dbo.tblSalary Set EmpName=@EmpName, EmpFlatNo=@EmpFlatNo, EmpCity=@EmpCity, EmpState=@EmpState, EmpPin=@EmpPin, ");
						sbCommand.Append("EmpPan=@EmpPan, SlBasic=@Basic, SlDA=@DearnessAllowance, SLTA=@TransportAllowance, SLCOMI=@Commission, EmpStatus=@EmpStatus, SlPension=@SlPension, SlCenGovt=@SlCenGovt ");
						sbCommand.Append("Where ClientId=@ClientId And EmployerId=@EmployerId");
						// Name, address and city are cut to 150 characters before being written,
						// while state, PIN and PAN are passed exactly as GetColValuedr returns
						// them.
						string empname = GetColValuedr(dt, drow, "NameOfEmployer", "0", -1);
						if (empname.Length > 150)
							empname = empname.Substring(0, 150);
						string empflatno = GetColValuedr(dt, drow, "AddrDetail");
						if (empflatno.Length > 150)
							empflatno = empflatno.Substring(0, 150);
						string empcity = GetColValuedr(dt, drow, "City");
						if (empcity.Length > 150)
							empcity = empcity.Substring(0, 150);
						string empstate = GetColValuedr(dt, drow, "StateCode", "0", -1);
						string empPin = GetColValuedr(dt, drow, "PinCode", "0", -1);
						string empPan = GetColValuedr(dt, drow, "PANofEmployer");
						// The 2019+ header update uses CodeNo as the client key, while the key-row
						// insert above used sclientid. Both must name the same client for the
						// update to find the row.
						retval = ExecNonQry(sbCommand.ToString(), sqlcon, new SqlParameter("@EmpName", empname), new SqlParameter("@EmpFlatNo", empflatno),
							new SqlParameter("@EmpCity", empcity), new SqlParameter("@EmpState", empstate), new SqlParameter("@EmpPin", empPin),
							new SqlParameter("@EmpPan", empPan), new SqlParameter("@Basic", salary), new SqlParameter("@Commission", commission),
							new SqlParameter("@DearnessAllowance", dearnessAllowance), new SqlParameter("@TransportAllowance", transportAllowance),
							new SqlParameter("@ClientId", CodeNo), new SqlParameter("@EmployerId", srno), new SqlParameter("@EmpStatus", empStatus),
							new SqlParameter("@SlPension", blSlPension == true ? 1 : 0), new SqlParameter("@SlCenGovt", blSlCenGovt == true ? 1 : 0));
						// Clears only this employer's HeadType 'Other' lines. The inserts below
						// can therefore number SrNo from 1 without colliding with rows from an
						// earlier import.
						retval = ExecNonQry("Delete From dbo.tblSalOther Where ClientId=@ClientId And EmployerId=@EmployerId And RTrim(HeadType)='Other';", sqlcon, 
							new SqlParameter("@ClientId", CodeNo), new SqlParameter("@EmployerId", srno));
						// Recreates tblSalaryAllow as a bare key row. The SlAdvSal and perquisite
						// UPDATEs further down rely on this row existing; without it they would
						// change nothing.
						retval = ExecNonQry("Delete From dbo.tblSalaryAllow Where ClientId=@ClientId And EmployerId=@EmployerId; Insert Into dbo.tblSalaryAllow([ClientId], [EmployerId]) Values(@ClientId, @EmployerId)", sqlcon,
							new SqlParameter("@ClientId", CodeNo), new SqlParameter("@EmployerId", srno));
						sbCommand = new StringBuilder();
						// Allowance codes written as separate lines. Code "15" has no label
						// because it is stored in the SlAdvSal column instead of as a line.
						string[] arrInt = new string[] { "4" ,"5" , "6", "7", "8", "9", "10", "11", "12", "13", "15", "16" };
						// itemIndex supplies the SrNo for each tblSalOther line of this employer.
						// It is shared by the coded allowances, the OTH rows and the first
						// employer's exemption rows, so all of them number in sequence.
						int itemIndex = 0; string item;
                        if (dv != null)
                        {
                            foreach (string s in arrInt)
                            {
                                dv.RowFilter = "Id = " + srno + " And Head = 'NatureOfSalary' And NatureDesc = '" + s + "'";
                                if (dv.Count > 0)
                                {
                                    item = string.Empty;
                                    switch (s)
                                    {
                                        case "4":
                                            item = "H.R.A. Received";
                                            break;
                                        case "5":
                                            item = "Leave Travel Concession";
                                            break;
                                        case "6":
                                            item = "Children Allowance";
                                            break;
                                        case "7":
                                            item = "Other Allowance";
                                            break;
                                        case "8":
                                            item = "Employer Contribution for pension";
                                            break;
                                        case "9":
                                            item = "Rule 11 Forth Schedule";
                                            break;
                                        case "10":
                                            item = "Rule 6 Forth Schedule";
                                            break;
                                        case "11":
                                            item = "Pension";
                                            break;
                                        case "12":
                                            item = "Commuted Pension";
                                            break;
                                        case "13":
                                            item = "Gratuity";
                                            break;
                                        case "16":
                                            item = "Leave Encashment";
                                            break;
                                    }
                                    decimal amount = 0;
                                    decimal allowancesExemptAmount = 0;
                                    // Exempt amounts are looked up only for ITR-2 and ITR-3 from
                                    // 2019 on. For other forms Amount2 stays 0.
                                    if (sFormname == "ITR-2" || sFormname == "ITR-3")
                                    {
                                        // Only codes 4, 5, 12, 13 and 16 have a matching exemption
                                        // section. Other codes leave the filter empty and keep an
                                        // exempt amount of 0.
                                        if (Year >= 2019 && ds.Tables.Contains("AllwncExemptUs10Dtls"))
                                        {
                                            string filter = string.Empty;
                                            switch (s)
                                            {
                                                case "4":
                                                    filter = "SalNatureDesc = '10(13A)'";
                                                    break;
                                                case "5":
                                                    filter = "SalNatureDesc = '10(5)'";
                                                    break;
                                                case "12":
                                                    filter = "SalNatureDesc = '10(10A)'";
                                                    break;
                                                case "13":
                                                    filter = "SalNatureDesc = '10(10)'";
                                                    break;
                                                case "16":
                                                    filter = "SalNatureDesc = '10(10AA)'";
                                                    break;
                                            }
                                            if (!string.IsNullOrEmpty(filter))
                                            {
                                                // All matching exemption rows in the file are
                                                // summed, with no employer key. For codes other than
                                                // "4", every employer with that allowance gets the
                                                // full file total as its exempt amount.
                                                DataRow[] drows = ds.Tables["AllwncExemptUs10Dtls"].Select(filter);
                                                foreach (DataRow drow1 in drows)
                                                {
                                                    decimal tempAmt = 0;
                                                    decimal.TryParse(drow1["AllowAmt"]?.ToString() ?? "", out tempAmt);
                                                    allowancesExemptAmount += tempAmt;
                                                }
                                            }
                                        }
                                    }
                                    decimal.TryParse(dv[0]["OthAmount"]?.ToString() ?? "", out amount);
                                    if (sFormname == "ITR-2" || sFormname == "ITR-3")
                                    {
                                        // The HRA exemption is capped per employer by both its HRA
                                        // received and what is left of the file total. With
                                        // 10(13A) rows totalling 60000 and HRA of 40000 and 30000
                                        // for employers 1 and 2, employer 1 gets 40000, employer 2
                                        // gets the remaining 20000, and a third employer gets 0.
                                        if (Year >= 2019 && s == "4" && ds.Tables.Contains("AllwncExemptUs10Dtls"))
                                        {
                                            decimal returnValue = allowancesExemptAmount - allowancesExemptTotal;
                                            // If the amount is zero or negative, or the file total
                                            // is already used up, the exemption is forced to 0.
                                            // The running total is then left unchanged.
                                            if (amount > 0 && returnValue > 0)
                                            {
                                                if (returnValue > amount)
                                                    allowancesExemptAmount = amount;
                                                else
                                                    allowancesExemptAmount = returnValue;
                                                allowancesExemptTotal += allowancesExemptAmount;
                                            }
                                            else
                                                allowancesExemptAmount = 0;
                                        }
                                    }
                                    // Code "15" updates the tblSalaryAllow row created above and
                                    // does not consume an itemIndex number.
                                    if (s == "15")
                                    {
                                        string sql = "Update dbo.tblSalaryAllow Set SlAdvSal=@SlAdvSal Where ClientId=@ClientId And EmployerId=@EmployerId";
                                        retval = ExecNonQry(sql, sqlcon, new SqlParameter("@ClientId", CodeNo), new SqlParameter("@EmployerId", srno),
                                            new SqlParameter("@SlAdvSal", amount));
                                    }
                                    else
                                    {
                                        itemIndex++;
                                        string sql = "Insert Into dbo.tblSalOther( [ClientId], [EmployerId], [HeadType], [SrNo], [Parti1], [Parti2], [Amount1], [Amount2] )";
                                        sql += "Values( @ClientId, @EmployerId, 'Other', @srNo, @Parti1, 'NN', @Amount1, @Amount2 )";
                                        retval = ExecNonQry(sql, sqlcon, 
                                            new SqlParameter("@ClientId", CodeNo), new SqlParameter("@EmployerId", srno),
                                            new SqlParameter("@srNo", itemIndex), new SqlParameter("@Parti1", item), new SqlParameter("@Amount1", amount), new SqlParameter("@Amount2", allowancesExemptAmount));
                                    }
                                }
                            }
                            // Every OTH row is stored, not just the first. Each becomes its own
                            // numbered line with its free-text description, cut to 100 characters,
                            // and no exempt amount.
                            dv.RowFilter = "Id = " + srno + " And Head = 'NatureOfSalary' And NatureDesc = 'OTH'";
                            for (int ii = 0; ii < dv.Count; ii++)
                            {
                                itemIndex++;
                                decimal amount = 0;
                                decimal.TryParse(dv[ii]["OthAmount"]?.ToString() ?? "", out amount);
                                string sql = "Insert Into dbo.tblSalOther( [ClientId], [EmployerId], [HeadType], [SrNo], [Parti1], [Parti2], [Amount1] )";
                                sql += "Values( @ClientId, @EmployerId, 'Other', @srNo, @Parti1, 'NN', @Amount1 )";
                                string othNatOfInc = dv[ii]["OthNatOfInc"]?.ToString() ?? "";
                                if (othNatOfInc.Length > 100)
                                    othNatOfInc = othNatOfInc.Substring(0, 100);
                                retval = ExecNonQry(sql, sqlcon, new SqlParameter("@ClientId", CodeNo), new SqlParameter("@EmployerId", srno),
                                    new SqlParameter("@srNo", itemIndex), new SqlParameter("@Parti1", othNatOfInc), new SqlParameter("@Amount1", amount));
                            }
                            // The 10(10CC) total and the SalNature 'OTH' exemption rows have no
                            // employer key, so they are attached only to employer 1.
                            if (i == 0)
                            {
                                if (sFormname == "ITR-2" || sFormname == "ITR-3")
                                {
                                    if (Year >= 2019 && ds.Tables.Contains("AllwncExemptUs10Dtls"))
                                    {
                                        decimal tax10CC = 0;
                                        DataRow[] drows = ds.Tables["AllwncExemptUs10Dtls"].Select("SalNatureDesc = '10(10CC)'");
                                        foreach (DataRow drow1 in drows)
                                        {
                                            decimal tempAmt = 0;
                                            decimal.TryParse(drow1["AllowAmt"]?.ToString() ?? "", out tempAmt);
                                            tax10CC += tempAmt;
                                        }
                                        // A zero 10(10CC) total adds no line and uses no SrNo.
                                        if (tax10CC != 0)
                                        {
                                            itemIndex++;
                                            string sql = "Insert Into dbo.tblSalOther( [ClientId], [EmployerId], [HeadType], [SrNo], [Parti1], [Parti2], [Amount2] )";
                                            sql += "Values( @ClientId, @EmployerId, 'Other', @srNo, 'Tax paid by employer on non-monetary perquisite', 'NN', @Amount2 )";
                                            retval = ExecNonQry(sql, sqlcon,
                                                new SqlParameter("@ClientId", CodeNo), new SqlParameter("@EmployerId", srno),
                                                new SqlParameter("@srNo", itemIndex), new SqlParameter("@Amount2", tax10CC));
                                        }
                                        tax10CC = 0;
                                        // Each SalNature 'OTH' exemption row becomes its own line
                                        // with its description in Parti1 and its amount only in
                                        // Amount2. This line is added even when the amount is 0.
                                        drows = ds.Tables["AllwncExemptUs10Dtls"].Select("SalNature = 'OTH'");
                                        foreach (DataRow drow1 in drows)
                                        {
                                            decimal tempAmt = 0;
                                            decimal.TryParse(drow1["AllowAmt"]?.ToString() ?? "", out tempAmt);
                                            itemIndex++;
                                            string sql = "Insert Into dbo.tblSalOther( [ClientId], [EmployerId], [HeadType], [SrNo], [Parti1], [Parti2], [Amount2] )";
                                            sql += "Values( @ClientId, @EmployerId, 'Other', @srNo, @Parti1, 'NN', @Amount2 )";
                                            string otherNatOfInc = drow1["SalNatureDesc"]?.ToString() ?? "";
                                            if (otherNatOfInc.Length > 100)
                                                otherNatOfInc = otherNatOfInc.Substring(0, 100);
                                            retval = ExecNonQry(sql, sqlcon,
                                                new SqlParameter("@ClientId", CodeNo), new SqlParameter("@EmployerId", srno),
                                                new SqlParameter("@srNo", itemIndex), new SqlParameter("@Parti1", otherNatOfInc), new SqlParameter("@Amount2", tempAmt));
                                        }
                                    }
                                }
                            }
                            if (sbCommand.Length > 0)
                            {
                                retval = ExecNonQry(sbCommand.ToString(), sqlcon, new SqlParameter("@ClientId", CodeNo), new SqlParameter("@EmployerId", srno));
                            }
                        }
						sbCommand = new StringBuilder();
						string[] arrArrInt;
						// The two arrays are paired by position: the code at index k is written to
						// the column at index k. For example, from 2022 code "17" goes to
						// SlManualStockExp, while before 2022 code "16" does. Both arrays must
						// keep the same length and order.
						if (Year >=2022)
                        {
                             arrInt = new string[] { "1", "2", "3", "4", "5", "6", "8", "9", "10", "11", "12", "13", "14", "15", "17", "18"};
                             arrArrInt = new string[] { "SlManualAccomExp", "SlManualCarExp", "SlManualSweepExp", "SlManualGasExp", "SlManualIntFreeExp", "SlManualHolidayExp", "SlManualFreeMealsExp", "SlManualEduExp", "SlManualGiftExp", "SlManualCreditCardExp", "SlManualClubExp", "SlManualMovableExp", "SlManualTransExp", "SlManualTothExp1", "SlManualStockExp", "SlEmptoSuperAnn" };
                        }
						else
                        {
                            arrInt = new string[] { "1", "2", "3", "4", "5", "6", "8", "9", "10", "11", "12", "13", "14", "15", "16"};
                            arrArrInt = new string[] { "SlManualAccomExp", "SlManualCarExp", "SlManualSweepExp", "SlManualGasExp", "SlManualIntFreeExp", "SlManualHolidayExp", "SlManualFreeMealsExp", "SlManualEduExp", "SlManualGiftExp", "SlManualCreditCardExp", "SlManualClubExp", "SlManualMovableExp", "SlManualTransExp", "SlManualTothExp1", "SlManualStockExp" };
						}
						// Perquisites are stored as tblSalaryAllow columns rather than as numbered
						// lines, so this reset does not affect SrNo numbering. The profit section
						// below recomputes its numbering from the table.
						itemIndex = 0;
                        if (dv != null)
                        {
                            foreach (string s in arrInt)
                            {
                                dv.RowFilter = "Id = " + srno + " And Head = 'NatureOfPerquisites' And NatureDesc = '" + s + "'";
                                if (dv.Count > 0)
                                {
                                    // Array.IndexOf finds the column paired with the current code;
                                    // s always comes from arrInt, so the index is always valid.
                                    string column = arrArrInt[Array.IndexOf(arrInt, s)];
                                    decimal amount = 0;
                                    decimal.TryParse(dv[0]["OthAmount"]?.ToString() ?? "", out amount);
                                    // The amount is written into the SQL as a literal with
                                    // InvariantCulture, so the decimal separator is always '.'
                                    // regardless of the machine's culture.
                                    sbCommand.Append(",[" + column + "]=" + amount.ToString(CultureInfo.InvariantCulture));
                                }
                            }
                            // Codes with no column of their own are summed into SlManualTothExp2.
                            // From 2022 these are 7, 16, 19, 21 and OTH, and before that 7, 17 and
                            // OTH. For example, amounts of 1000 and 2500 are stored as 3500.
                            decimal totalOtherPerqOthAmount = 0;
                            if (Year >= 2022)
                                dv.RowFilter = "Id = " + srno + " And Head = 'NatureOfPerquisites' And NatureDesc In('7','16','19','21','OTH')";
                            else
                                dv.RowFilter = "Id = " + srno + " And Head = 'NatureOfPerquisites' And NatureDesc In('7','17','OTH')";
                            for (int ii = 0; ii < dv.Count; ii++)
                            {
                                decimal amount = 0;
                                decimal.TryParse(dv[ii]["OthAmount"]?.ToString() ?? "", out amount);
                                totalOtherPerqOthAmount += amount;
                            }
                            // This pair is always appended, so the buffer is never empty here.
                            // Substring(1) below removes the leading comma of the first
                            // "[column]=value" pair.
                            sbCommand.Append(",[SlManualTothExp2]=" + totalOtherPerqOthAmount.ToString(CultureInfo.InvariantCulture));
                            if (sbCommand.Length > 0)
                            {
                                sCommand = "Update dbo.tblSalaryAllow Set " + sbCommand.ToString().Substring(1) + " Where ClientId=@ClientId And EmployerId=@EmployerId;";
                                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", CodeNo), new SqlParameter("@EmployerId", srno));
                            }
                        }
						sbCommand = new StringBuilder();
						arrInt = new string[] { "1", "2", "3" };
						// Profit lines continue the SrNo sequence after the lines already inserted
						// for this employer. If employer 1 has three allowance lines and two
						// exemption lines, the first profit line gets SrNo 6. A null or unparsable
						// result leaves numbering at 0.
						object oRetVal = ExecScalar("Select IsNull(Max(SrNo),0) From dbo.tblSalOther Where ClientId=@ClientId and EmployerId=@EmployerId", sqlcon,
							new SqlParameter("@ClientId", CodeNo), new SqlParameter("@EmployerId", srno));
						itemIndex = 0;
						int.TryParse((oRetVal?.ToString()) ?? "", out itemIndex);
						// The OTH descriptions are free text, so they are passed as numbered
						// parameters. Fixed labels and amounts are written into the SQL text
						// directly.
						List<SqlParameter> profitParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo), new SqlParameter("@EmployerId", srno) };
                        if (dv != null)
                        {
                            foreach (string s in arrInt)
                            {
                                dv.RowFilter = "Id = " + srno + " And Head = 'NatureOfProfitInLieuOfSalary' And NatureDesc = '" + s + "'";
                                if (dv.Count > 0)
                                {
                                    string itemDescription = string.Empty;
                                    switch (s)
                                    {
                                        case "1":
                                            itemDescription = "Compensation due to or recd by";
                                            break;
                                        case "2":
                                            itemDescription = "Any payment for key man";
                                            break;
                                        case "3":
                                            itemDescription = "payment after jo";
                                            break;
                                    }
                                    decimal amount = 0;
                                    decimal amount2 = 0;
                                    decimal.TryParse(dv[0]["OthAmount"]?.ToString() ?? "", out amount);
                                    itemIndex++;
                                    // The 10(10B)(i), 10(10B)(ii) and 10(10C) exempt amounts are
                                    // attached only to code "1", and only for ITR-2 returns. ITR-3
                                    // returns leave Amount2 Null here.
                                    if (s == "1" && sFormname == "ITR-2" && Year >= 2019 && ds.Tables.Contains("AllwncExemptUs10Dtls"))
                                    {
                                        DataRow[] drows = ds.Tables["AllwncExemptUs10Dtls"].Select("SalNatureDesc = '10(10B)(i)' Or SalNatureDesc = '10(10B)(ii)' Or SalNatureDesc = '10(10C)'");
                                        foreach (DataRow drow1 in drows)
                                        {
                                            decimal tempAmt = 0;
                                            decimal.TryParse(drow1["AllowAmt"]?.ToString() ?? "", out tempAmt);
                                            amount2 += tempAmt;
                                        }
                                    }
                                    sbCommand.Append("Insert Into dbo.tblSalOther( [ClientId], [EmployerId], [HeadType], [SrNo], [Parti1], [Parti2], [Amount1], [Amount2] )" + Environment.NewLine);
                                    // A zero amount is written as SQL Null rather than 0, so a
                                    // line with no exemption has a Null Amount2.
                                    sbCommand.Append("Values( @ClientId, @EmployerId, 'Other', " + itemIndex.ToString() + ", '" + itemDescription + "', 'NN', " + (amount == 0 ? "Null" : amount.ToString(CultureInfo.InvariantCulture)) + "," + (amount2 == 0 ? "Null" : amount2.ToString(CultureInfo.InvariantCulture)) + " )" + Environment.NewLine);
                                }
                            }
                            dv.RowFilter = "Id = " + srno + " And Head = 'NatureOfProfitInLieuOfSalary' And NatureDesc = 'OTH'";
                            for (int ii = 0; ii < dv.Count; ii++)
                            {
                                itemIndex++;
                                decimal amount = 0;
                                decimal.TryParse(dv[ii]["OthAmount"]?.ToString() ?? "", out amount);
                                sbCommand.Append("Insert Into dbo.tblSalOther( [ClientId], [EmployerId], [HeadType], [SrNo], [Parti1], [Parti2], [Amount1] )" + Environment.NewLine);
                                // Each OTH row gets a parameter name suffixed with its view index,
                                // such as @OthNatOfInc0 and @OthNatOfInc1, so the names stay
                                // unique within the single batch.
                                sbCommand.Append("Values( @ClientId, @EmployerId, 'Other', " + itemIndex.ToString() + ", @OthNatOfInc" + ii.ToString() + ", 'NN', " + amount.ToString(CultureInfo.InvariantCulture) + " )" + Environment.NewLine);
                                profitParams.Add(new SqlParameter("@OthNatOfInc" + ii.ToString(), dv[ii]["OthNatOfInc"]?.ToString() ?? ""));
                            }
                            if (sbCommand.Length > 0)
                            {
                                // All profit-in-lieu inserts run as one batch with the shared
                                // parameter list. The batch is sent only if at least one profit
                                // row matched.
                                retval = ExecNonQry(sbCommand.ToString(), sqlcon, profitParams.ToArray());
                            }
                        }
                    }
                    else
                    {
                        // Before 2019, the employer fields and totals come straight from columns
                        // on the Salary row and no detail table is read. Amounts go through
                        // ToSqlAmount, so malformed values become 0.
                        sCommand = "update TblSalary set EmpName=@EmpName,EmpFlatNo=@EmpFlatNo,EmpCity=@EmpCity,EmpState=@EmpState,EmpPin=@EmpPin,EmpPan=@EmpPan,SlOthParti1='Exempt',SlBasic=@SlBasic,SlOthAmt1=@SlOthAmt1,SlOthExmpt1=@SlOthExmpt1,Slincome=@Slincome,SlprofTax=@SlprofTax,SlEmpTax=@SlEmpTax where ClientId=@ClientId and EmployerId=@EmployerId";
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@EmpName", GetColValuedr(dt, drow, "NameOfEmployer", "0", -1)), new SqlParameter("@EmpFlatNo", GetColValuedr(dt, drow, "AddrDetail")),
                            new SqlParameter("@EmpCity", GetColValuedr(dt, drow, "City")), new SqlParameter("@EmpState", cInt(GetColValuedr(dt, drow, "StateCode", "0", -1))),
                            new SqlParameter("@EmpPin", GetColValuedr(dt, drow, "PinCode", "0", -1)), new SqlParameter("@EmpPan", GetColValuedr(dt, drow, "PANofEmployer")),
                            new SqlParameter("@SlBasic", ToSqlAmount(GetColValuedr(dt, drow, "Salary", "0", -1))),
                            new SqlParameter("@SlOthAmt1", ToSqlAmount(GetColValuedr(dt, drow, "AllowancesExemptUSection10", "0", -1))),
                            new SqlParameter("@SlOthExmpt1", ToSqlAmount(GetColValuedr(dt, drow, "AllowancesExemptUSection10", "0", -1))),
                            new SqlParameter("@Slincome", ToSqlAmount(GetColValuedr(dt, drow, "IncomeFromSalary", "0", -1))),
                            new SqlParameter("@SlprofTax", ToSqlAmount(GetColValuedr(dt, drow, "DeductionUnderSection16", "0", -1))),
                            new SqlParameter("@SlEmpTax", ToSqlAmount(GetColValuedr(dt, drow, "ExemptUSection10NonMonetary", "0", -1))),
                            new SqlParameter("@ClientId", sclientid ?? ""), new SqlParameter("@EmployerId", srno));
                        // Creates the allowance row only if it is missing, so the update that
                        // follows has a row to change.
                        sCommand = "if not exists (select clientid from TblSalaryAllow where clientid=@ClientId and EmployerId=@EmployerId) insert into TblSalaryAllow(clientid,EmployerId,EmpCode) values(@ClientId,@EmployerId,'Emp1')";
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid ?? ""), new SqlParameter("@EmployerId", srno));
                        sCommand = "update TblSalaryAllow set SlManualTothExp1=@SlManualTothExp1,SlTBenefitOthDesc1='Profit in Lieu of salary',SlTBenefitOthRec1=@SlTBenefitOthRec1,LTCEXEMPT=@LTCEXEMPT where ClientId=@ClientId and EmployerId=@EmployerId";
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@SlManualTothExp1", ToSqlAmount(GetColValuedr(dt, drow, "ValueOfPerquisites", "0", -1))),
                            new SqlParameter("@SlTBenefitOthRec1", ToSqlAmount(GetColValuedr(dt, drow, "ProfitsinLieuOfSalary", "0", -1))),
                            new SqlParameter("@LTCEXEMPT", ToSqlAmount(GetColValuedr(dt, drow, "ExemptUSection10Travel", "0", -1))),
                            new SqlParameter("@ClientId", sclientid ?? ""), new SqlParameter("@EmployerId", srno));
                        // SrNo 1 and 2 are deleted and reinserted, so repeated imports replace
                        // these two lines and leave any other lines for this employer in place.
                        sCommand = "if exists (select clientid from TblSalOther where clientid=@ClientId and EmployerId=@EmployerId and HeadType='Other' and Srno=1 ) Delete from TblSalOther where clientid=@ClientId and EmployerId=@EmployerId and HeadType='Other' and Srno=1";
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid ?? ""), new SqlParameter("@EmployerId", srno));
                        sCommand = "insert into TblSalOther (ClientId, EmployerId, HeadType, SrNo, Parti1, Parti2, Amount1,Amount2) values (@ClientId,@EmployerId,'Other',1,'Allow Not Exempt','NN',@Amount1,0) ";
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid ?? ""), new SqlParameter("@EmployerId", srno),
                            new SqlParameter("@Amount1", ToSqlAmount(GetColValuedr(dt, drow, "AllowancesNotExempt", "0", -1))));
                        sCommand = "if exists (select clientid from TblSalOther where clientid=@ClientId and EmployerId=@EmployerId and HeadType='Other' and Srno=2 ) Delete from TblSalOther where clientid=@ClientId and EmployerId=@EmployerId and HeadType='Other' and Srno=2";
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid ?? ""), new SqlParameter("@EmployerId", srno));
                        // The house-rent exemption column is written to both Amount1 and Amount2
                        // of the HRA line.
                        sCommand = "insert into TblSalOther (ClientId, EmployerId, HeadType, SrNo, Parti1, Parti2, Amount1,Amount2) values (@ClientId,@EmployerId,'Other',2,'HRA Exempt','NN',@Amount1,@Amount2 ) ";
                        retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid ?? ""), new SqlParameter("@EmployerId", srno),
                            new SqlParameter("@Amount1", ToSqlAmount(GetColValuedr(dt, drow, "ExemptUSection10HouseRent", "0", -1))),
                            new SqlParameter("@Amount2", ToSqlAmount(GetColValuedr(dt, drow, "ExemptUSection10HouseRent", "0", -1))));
                    }
                }
                // Both amounts stay 0 when the CT table, its first row or the column is missing,
                // or the value does not parse. The update below then writes zeros.
                decimal entertainMentAllowanceAmt = 0, telanganaProfessionAmt = 0;
                if (ds.Tables.Contains("CT") && ds.Tables["CT"].Rows.Count > 0 && ds.Tables["CT"].Columns.Contains("EntertainmntalwncUs16ii"))
                    decimal.TryParse(ds.Tables["CT"].Rows[0]["EntertainmntalwncUs16ii"]?.ToString() ?? "", out entertainMentAllowanceAmt);
                if (ds.Tables.Contains("CT") && ds.Tables["CT"].Rows.Count > 0 && ds.Tables["CT"].Columns.Contains("ProfessionalTaxUs16iii"))
                    decimal.TryParse(ds.Tables["CT"].Rows[0]["ProfessionalTaxUs16iii"]?.ToString() ?? "", out telanganaProfessionAmt);
                // The entertainment allowance and professional tax deductions are stored only on
                // employer 1, whatever the number of employers. sclientid is used as the client
                // key here.
                sCommand = "Update dbo.tblSalary Set SlprofTax=@SlprofTax, SlEtTax=@SlEtTax Where ClientId=@ClientId And EmployerId=@EmployerId";
                retval = ExecNonQry(sCommand, sqlcon, CommandType.Text,
                    new SqlParameter("@SlprofTax", telanganaProfessionAmt), new SqlParameter("@SlEtTax", entertainMentAllowanceAmt), new SqlParameter("@ClientId", sclientid), new SqlParameter("@EmployerId", 1));
            }
        }

        /// <summary>
        /// Parses with InvariantCulture and NumberStyles.Float, which accepts a sign, a '.' decimal
        /// point, an exponent and surrounding spaces, but no thousands separators. A value such as
        /// "1,000", or an empty or null string, therefore returns 0 rather than throwing.
        /// </summary>
        private static decimal ToSqlAmount(string value)
        {
            decimal amount;
            decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out amount);
            return amount;
        }
    }
}
