/*
 * Copies one client's imported return data into the SQL tables behind the tax form, for ITR-4S in
 * any year and for ITR-4 from assessment year 2017. ImportData4S reads the DataSet tables Ginfo,
 * CT, Ded and OthersIncDtlsOthSrc in a fixed order: first personal and employment details, then
 * business helpers, then the computation totals (salary, house property, other sources, relief and
 * interest), then a chain of section importers gated by Year. For ITR-4 from 2023 it also reads
 * the JSON return in jITR and writes the tax-regime choices into tblpm. Every step shares the
 * instance fields sclientid, sqlcon, sCommand and retval, and several UPDATEs rely on earlier IF
 * NOT EXISTS inserts having created their target row. SqlNumber turns raw values into numeric SQL
 * literal text, or NULL when the text is not a plain number.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;

using Ionic.Zip;

using Newtonsoft.Json.Linq;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// Each statement is built in sCommand and run through ExecNonQry, so retval ends up
        /// holding only the result of the last call. The steps run in a set order: rows are
        /// cleared, then inserted, then updated. Moving an UPDATE ahead of the insert that creates
        /// its row would make that UPDATE change nothing, because it would match no row.
        /// </summary>
        private void ImportData4S()
        {
            // ITR-4S is imported in every year, but ITR-4 only when iayear is 2017 or later. For
            // example, ITR-4 with iayear 2016 skips the whole method and writes nothing.
            if (this.sFormname == "ITR-4S" || (this.sFormname == "ITR-4" && iayear >= 2017))
            {
                // A null DataSet skips everything, including the JSON block at the end, even
                // though that block reads jITR and not ds.
                if (ds != null)
                {
                    // DeleteData runs before any row in this method is written, so nothing it
                    // removes can wipe out rows inserted below.
                    DeleteData();

                    // The guard keeps the insert from adding a second row on a re-import. The
                    // DURTPRDT update further down and the tbldu updates in the CT block only take
                    // effect if this MinorId=0 row exists.
                    this.sCommand = "IF NOT EXISTS (SELECT clientid FROM TblDU WHERE clientid='" + this.sclientid + "' AND MinorId=0 ) INSERT INTO TblDU(clientid,MinorId) VALUES('" + this.sclientid + "',0)";
                    this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);

                    // The Ginfo block needs at least one row, and only the first row is read. When
                    // Ginfo is absent, tblpm, tblsalary and tblnt are left as they were.
                    if (ds.Tables.Contains("Ginfo") && ds.Tables["Ginfo"].Rows.Count > 0)
                    {
                        DataRow dr = ds.Tables["Ginfo"].Rows[0];

                        // tblpm is emptied for the client so that the insert below leaves exactly
                        // one row for it.
                        this.sCommand = "DELETE FROM tblpm WHERE clientid='" + this.sclientid + "'";
                        this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);

                        // These are raw strings from the row. The three regime values and the Form
                        // 10IE details are passed on unchanged to ITRUpdateNewRegime near the end
                        // of this block.
                        string emptype = GetColValuedr(ds.Tables["Ginfo"], dr, "EmpStatus");
                        string newtaxreg = GetColValuedr(ds.Tables["Ginfo"], dr, "NewTaxRegime");
                        string opttaxreg = GetColValuedr(ds.Tables["Ginfo"], dr, "OptingNewTaxRegime");
                        string form10iedt = GetColValuedr(ds.Tables["Ginfo"], dr, "Form10IEDate");
                        string form10ieackno = GetColValuedr(ds.Tables["Ginfo"], dr, "Form10IEAckNo");


                        // Both flags stay false unless the 2022 branch sets them, so before 2022
                        // SlPension and SlCenGovt are both inserted as 0.
                        bool cgov = false, pseor = false;
                        // This is the mapping used before 2022: GOV becomes 0, PSU becomes 1, and
                        // anything else, including an empty value, becomes 2.
                        if (emptype == "GOV")
                            emptype = "0";
                        else if (emptype == "PSU")
                            emptype = "1";
                        else emptype = "2";

                        // The raw EmpStatus is read again here because emptype has already been
                        // overwritten with a numeric code above. For example, "PESG" gives emptype
                        // 0 with cgov false and pseor true, so the insert writes EmpStatus 0,
                        // SlPension 1 and SlCenGovt 0.
                        if (iayear >= 2022)
                        {
                            emptype = GetColValuedr(ds.Tables["Ginfo"], dr, "EmpStatus");

                            switch (emptype)
                            {
                                case "CGOV": emptype = "0"; cgov = true; pseor = false; break;
                                case "SGOV": emptype = "0"; cgov = false; pseor = false; break;
                                case "PSU": emptype = "1"; cgov = false; pseor = false; break;
                                case "PE": emptype = "0"; cgov = true; pseor = true; break;
                                case "PESG": emptype = "0"; cgov = false; pseor = true; break;
                                case "PEPS": emptype = "1"; cgov = false; pseor = true; break;
                                case "PEO": emptype = "2"; cgov = false; pseor = true; break;
                                default: emptype = "2"; cgov = false; pseor = false; break;
                            }
                        }

                        // RStatus is mapped as NRI to 2, NOR to 3, and any other value, including
                        // an empty one, to 1. The result is spliced into the tblpm insert as a
                        // bare number.
                        string rstatus = GetColValuedr(ds.Tables["Ginfo"], dr, "RStatus");

                        if (rstatus == "NRI")
                            rstatus = "2";
                        else if (rstatus == "NOR")
                            rstatus = "3";
                        else
                            rstatus = "1";

                        bool sign = GetColValuedr(ds.Tables["Ginfo"], dr, "RepName").Trim() != "";
                        // tblsalary and tblnt are cleared so that each gets a single fresh row.
                        // The CT block later updates the same tblsalary row through EmployerId 1.
                        this.sCommand = "DELETE FROM tblsalary WHERE clientid='" + this.sclientid + "'";
                        this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);
                        this.sCommand = "DELETE FROM tblnt WHERE clientid='" + this.sclientid + "'";
                        this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);
                        // emptype is put into the SQL without quotes. Both mapping branches above
                        // leave it as "0", "1" or "2". EmployerId 1 and EmpCode 'Emp1' are the
                        // keys that the later salary updates look for.
                        this.sCommand = "INSERT INTO tblsalary([clientid], [EmployerId], [EmpStatus], [SlPension], [SlCenGovt], [EmpCode]) " +
                            "VALUES ('" + this.sclientid + "', 1, " + emptype + "," + (pseor ? 1 : 0).ToString() + "," + (cgov ? 1 : 0).ToString() + ",'Emp1')";
                        this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);

                        List<SqlParameter> pmParams = new List<SqlParameter>();
                        pmParams.Add(new SqlParameter("@Ward", GetColValuedr(ds.Tables["Ginfo"], dr, "Ward", "", 40)));

                        // Signer details are stored only when the verifying PAN differs from the
                        // assessee PAN. The comparison ignores case, so "abcde1234f" and
                        // "ABCDE1234F" count as the same and the shorter insert is used.
                        if (GetColValuedr(ds.Tables["Ginfo"], dr, "VerPAN").ToUpper() != GetColValuedr(ds.Tables["Ginfo"], dr, "PAN").ToUpper())
                        {
                            pmParams.Add(new SqlParameter("@SignName", GetColValuedr(ds.Tables["Ginfo"], dr, "VerName")));
                            pmParams.Add(new SqlParameter("@SignFname", GetColValuedr(ds.Tables["Ginfo"], dr, "FatherName")));
                            pmParams.Add(new SqlParameter("@SignPan", GetColValuedr(ds.Tables["Ginfo"], dr, "VerPAN")));
                            this.sCommand = "INSERT INTO tblpm (clientid,WARD,RStatus,SignName,SignFname,SignPan,IsForeignAsset) " +
                                            "VALUES ('" + this.sclientid + "',@Ward," + rstatus + ",@SignName,@SignFname,@SignPan,0)";
                            
                        }
                        else
                        {
                            this.sCommand = "INSERT INTO tblpm (clientid,WARD,RStatus,IsForeignAsset) VALUES ('" + this.sclientid + "',@Ward," + rstatus + ",0)";
                        }
                        // pmParams holds either one or four parameters, matching whichever INSERT
                        // text was chosen above. The two must stay paired if either one is edited.
                        this.retval = this.ExecNonQry(this.sCommand, this.sqlcon, CommandType.Text, pmParams.ToArray());

                        // VeriDate is passed through cDate and spliced into the SQL text. The same
                        // converted date is also written to TblDU.DURTPRDT just below, on the row
                        // guaranteed at the top of the method.
                        this.sCommand = "INSERT INTO tblnt(clientid,rplace,rdate) VALUES ('" + this.sclientid + "',@rplace," + cDate(GetColValuedr(ds.Tables["Ginfo"], dr, "VeriDate")) + ")";
                        this.retval = this.ExecNonQry(this.sCommand, this.sqlcon, CommandType.Text, new SqlParameter[] { new SqlParameter("@rplace", GetColValuedr(ds.Tables["Ginfo"], dr, "Place")) });
                        
                        // DURTPRDT
                        this.sCommand = "UPDATE TblDU SET DURTPRDT=" + cDate(GetColValuedr(ds.Tables["Ginfo"], dr, "VeriDate"))?.ToString() + " WHERE clientid='" + this.sclientid + "' and MinorId=0";
                        this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);

                        // From 2019 the form16salary flag is set on the tblpm row that was just
                        // inserted.
                        if (iayear >= 2019)
                        {
                            sCommand = "UPDATE dbo.tblpm SET form16salary = 1 WHERE ClientId = '" + sclientid + "'";
                            retval = ExecNonQry(sCommand, sqlcon);
                        }

                        // The four Ginfo values read earlier are passed on together with two
                        // nulls.
                        ITRUpdateNewRegime(newtaxreg, opttaxreg, form10iedt, form10ieackno, null, null);


                    }
                    // These two calls run whether or not Ginfo was present, but only when ds is
                    // not null.
                    ImportBusNature();
                    ImportBusiness4S();

                    // The CT block likewise needs at least one row and reads only the first one.
                    if (ds.Tables.Contains("CT") && ds.Tables["CT"].Rows.Count > 0)
                    {
                        DataRow dr = ds.Tables["CT"].Rows[0];

                        // tblct is cleared and then inserted again, so the client ends up with a
                        // single CT row.
                        this.sCommand = "delete from tblct where clientid='" + this.sclientid + "'";
                        this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);

                        // Several columns take the same source value. OSInc fills CTOS and CTOSNT.
                        // GTI fills CTMNGR and NORMALINCBD. TotalIncome fills CTMNNT and
                        // NORMALINC. DED fills CT80Q, CT80, CT80CQ and CT80CA. BpInc fills CTBP,
                        // CTBPNT and CTFXCL. SPECIALINC is fixed at 0. Every value goes through
                        // SqlNumber, so non-numeric text is inserted as NULL.
                        this.sCommand = "insert into tblCT(clientid,CTSAL,CTHPD,CTOS,CTOSNT,CTMNGR,CTMNNT,CT80Q,NORMALINCBD,NORMALINC,SPECIALINC,CTECESS,CT80,CT80CQ,CT80CA,ctptax,CTNTTAX,CTBP,CTBPNT,CTFXCL) values " +
                            "('" + this.sclientid + "'," + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "SalInc", "0")) + "," + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "HpInc", "0")) + "," + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "OSInc", "0")) + "," + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "OSInc", "0")) + "," + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "GTI", "0")) + "," + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "TotalIncome", "0")) + "," + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "DED", "0")) + "," + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "GTI", "0")) + "," + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "TotalIncome", "0")) + ",0," + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "Ecess", "0")) + "," + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "DED", "0")) + "," + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "DED", "0")) + "," + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "DED", "0")) + "," + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "TaxPayable", "0")) + "," + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "GrossTax", "0")) + "," + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "BpInc", "0")) + "," + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "BpInc", "0")) + "," + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "BpInc", "0")) + ")";
                        this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);

                        // Salary details are written whenever SalInc is non-empty, so a value of
                        // "0" still counts as present.
                        if (GetColValuedr(ds.Tables["CT"], dr, "SalInc") != "")
                        {
                            // tblsalary is only filled inside the Ginfo block, so this guarded
                            // insert creates the employer-1 row when Ginfo was missing. Without it
                            // the updates below would match no row.
                            this.sCommand = "if not exists (select clientid from tblsalary where clientid='" + this.sclientid + "' and employerid=1) insert into tblsalary(clientid,employerid,EmpCode) values('" + this.sclientid + "',1,'Emp1')";
                            this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);

                            // Before 2018 the single SalInc total goes into both slbasic and
                            // Slincome. From 2018 the salary is split into its components.
                            if (iayear < 2018)
                            {
                                this.sCommand = "update tblsalary set slbasic=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "SalInc", "0")) + ",Slincome=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "SalInc", "0")) + " where clientid='" + this.sclientid + "' and employerid=1";
                                this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);
                            }
                            else
                            {
                                // The UPDATE is built up piece by piece and the WHERE clause is
                                // added last. Before 2019 professional tax comes from
                                // DeductionUs16. From 2019 entertainment allowance and
                                // professional tax are taken from their own fields.
                                this.sCommand = "update tblsalary set slbasic=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "Salary", "0")) + ",SlOthParti1='Allowance Not Exempt',SlOthAmt1=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "AlwnsNotExempt", "0"));

                                if (iayear >= 2019)
                                {
                                    this.sCommand += ", [SlEtTax] = " + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "EntertainmentAlw16ii", "0")) + ", [SlprofTax] = " + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "ProfessionalTaxUs16iii", "0"));
                                }
                                else
                                {
                                    this.sCommand += ", [SlprofTax] = " + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "DeductionUs16", "0"));
                                }
                                this.sCommand += " where clientid='" + this.sclientid + "' and employerid=1";
                                this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);

                                // The allowance row for employer 1 is created if it is missing, so
                                // that the perquisite and profit update below has a row to change.
                                this.sCommand = "if not exists (select clientid from TblSalaryAllow where clientid='" + this.sclientid + "' and employerid=1) insert into TblSalaryAllow(clientid,employerid) values('" + this.sclientid + "',1)";
                                this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);

                                this.sCommand = "update TblSalaryAllow set  SlManualTothExp1=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "PerquisitesValue", "0")) + ",SlTBenefitOthRec1=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "ProfitsInSalary", "0")) + " where clientid='" + this.sclientid + "' and employerid=1";
                                this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);
                            }

                        }

                        // ossav and passinc are declared here but assigned only after the
                        // house-property step.
                        long ossav, passinc;

                        // House property is written only when HpInc is non-empty and not zero.
                        // Because of the short-circuit, cInt is never called on an empty string
                        // here.
                        if (GetColValuedr(ds.Tables["CT"], dr, "HpInc") != "" && cInt(GetColValuedr(ds.Tables["CT"], dr, "HpInc")) != 0)
                        {
                            long hp = cInt(GetColValuedr(ds.Tables["CT"], dr, "HpInc", "0"));

                            // A default 'Hou1' row is created with a 100% ownership share for 12
                            // months. Every update below targets HouseCode 'Hou1' with minorid 0.
                            this.sCommand = "if not exists (select clientid from TblHouseProperty where clientid='" + this.sclientid + "' and minorid=0)  insert into TblHouseProperty(clientid,minorid,OwnerShipShare,OwnerShipMonth,HouseCode ) values('" + this.sclientid + "',0,100,12,'Hou1')";
                            this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);

                            // From 2018 the property type comes from TypeOfHP. L becomes HOUSETYPE
                            // 1, D becomes 3 and S becomes 2.
                            if (iayear >= 2018)
                            {
                                if (GetColValuedr(ds.Tables["CT"], dr, "TypeOfHP") == "L" || GetColValuedr(ds.Tables["CT"], dr, "TypeOfHP") == "D")
                                {
                                    string htype = GetColValuedr(ds.Tables["CT"], dr, "TypeOfHP") == "L" ? "1" : "3";
                                    // GrossRentReceived is copied into four columns:
                                    // LETTABLEVALUE, Higher_AB, Balance_CD and GrossAnnValue. Tax
                                    // paid to the local authority goes to HouseTax, and
                                    // InterestPayable becomes the interest deduction.
                                    this.sCommand = "update TblHouseProperty set HOUSETYPE=" + htype + ",LETTABLEVALUE=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "GrossRentReceived")) + ",Higher_AB=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "GrossRentReceived")) + ",Balance_CD=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "GrossRentReceived")) + ",GrossAnnValue=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "GrossRentReceived")) + ",HouseTax=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "TaxPaidlocalAuth")) + ",NetAnnValue=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "AnnualValue", "0")) + ",DeductionDesc='Interest' ,DeductionAmount=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "InterestPayable", "0"));

                                    if (iayear >= 2019)
                                    {
                                        this.sCommand += ",RentArrear25B=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "ArrearsUnrealizedRentRcvd", "0"));
                                    }

                                    this.sCommand += " where clientid='" + this.sclientid + "' and HouseCode='Hou1' and minorid=0";
                                }
                                else if (GetColValuedr(ds.Tables["CT"], dr, "TypeOfHP") == "S")
                                {
                                    // For a self-occupied property, SELFINTEREST is the absolute
                                    // HpInc, and CapitalBorrowed is 0 below 30000 and 1 otherwise.
                                    // For example, HpInc -45000 gives SELFINTEREST 45000 and
                                    // CapitalBorrowed 1.
                                    int type = 0;

                                    if (Math.Abs(hp) < 30000)
                                    {
                                        type = 0;
                                    }
                                    else
                                    {
                                        type = 1;
                                    }

                                    this.sCommand = "update TblHouseProperty set HOUSETYPE=2,SELFINTEREST=" + Math.Abs(hp) + ",CapitalBorrowed=" + type + " where clientid='" + this.sclientid + "' and HouseCode='Hou1' and minorid=0";
                                }
                                this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);
                            }
                            else
                            {
                                // Before 2018 the property type is inferred from the sign of
                                // HpInc. A positive HpInc is treated as let-out income.
                                if (hp > 0)
                                {
                                    // The letting value is worked back from HpInc as hp*100/70
                                    // using long integer division. For example, 70000 gives
                                    // 100000, and 10000 gives 14285 because the fraction is
                                    // dropped.
                                    this.sCommand = "update TblHouseProperty set HOUSETYPE=1,LETTABLEVALUE=" + ((hp * 100) / 70) + ",Higher_AB=" + ((hp * 100) / 70) + " where clientid='" + this.sclientid + "' and HouseCode='Hou1' and minorid=0";
                                    this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);
                                }
                                else
                                {
                                    // A negative HpInc is treated as a loss. The 30000 threshold
                                    // sets CapitalBorrowed in the same way as in the 2018
                                    // self-occupied branch.
                                    int type = 0;

                                    if (Math.Abs(hp) < 30000)
                                    {
                                        type = 0;
                                    }
                                    else
                                    {
                                        type = 1;
                                    }

                                    // A loss of up to 150000 is stored as self-occupied interest.
                                    // A larger loss switches to HOUSETYPE 1 with the amount in
                                    // DeductionAmount. For example, -200000 gives HOUSETYPE 1 and
                                    // DeductionAmount 200000.
                                    if (Math.Abs(hp) <= 150000)
                                    {
                                        this.sCommand = "update TblHouseProperty set HOUSETYPE=2,SELFINTEREST=" + Math.Abs(hp) + ",CapitalBorrowed=" + type + " where clientid='" + this.sclientid + "' and HouseCode='Hou1' and minorid=0";
                                        this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);
                                    }
                                    else
                                    {
                                        // CapitalBorrowed is forced back to 0 here, whatever the
                                        // 30000 check above decided.
                                        type = 0;
                                        this.sCommand = "update TblHouseProperty set HOUSETYPE=1,DeductionAmount=" + Math.Abs(hp) + ",CapitalBorrowed=" + type + " where clientid='" + this.sclientid + "' and HouseCode='Hou1' and minorid=0";
                                        this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);
                                    }

                                }
                            }
                        }

                        // The interest taken to TBLOSOTHER is OSInc minus the first Ded row's
                        // TTA80, floored at zero. For example, OSInc 12000 and TTA80 10000 give
                        // 2000, while TTA80 15000 gives 0.
                        ossav = cInt(GetColValuedr(ds.Tables["CT"], dr, "OSInc", "0"));
                        passinc = cInt(GetColValue(ds.Tables["Ded"], 0, "TTA80", "0"));

                        ossav = ossav - passinc;

                        if (ossav < 0) ossav = 0;

                        // All TBLOSOTHER rows for the client are removed before they are written
                        // again.
                        this.sCommand = "delete from TBLOSOTHER where clientid='" + this.sclientid + "'";
                        this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);

                        // Before 2019 a single 'Interest' row is written with RetGroupId 3 and the
                        // net ossav amount. From 2019 the rows come instead from
                        // OthersIncDtlsOthSrc with RetGroupId 5.
                        if (iayear < 2019)
                        {
                            if (GetColValuedr(ds.Tables["CT"], dr, "OSInc") != "")
                            {
                                this.sCommand = "insert into TBLOSOTHER(clientid,minorid,Particular,RetGroupId,Amount) values('" + this.sclientid + "',0,'Interest',3," + ossav + ")";
                                this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);
                            }
                        }

                        // The TblOS row is created if it is missing, so that the SET statement
                        // built next has a row to update.
                        this.sCommand = "if not exists (select clientid from TblOS where clientid='" + this.sclientid + "' and MinorId=0) insert into TblOS(clientid,MinorId) values('" + this.sclientid + "',0)";
                        this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);

                        // OSL8A3B is the first assignment in both branches, so it has no leading
                        // comma and every later assignment starts with one.
                        this.sCommand = "update TblOS Set ";


                        if (iayear >= 2019)
                        {
                            // From 2019 each other-source part is read separately. From 2022 four
                            // more OSPF columns are appended to the same statement.
                            this.sCommand = this.sCommand + "[OSL8A3B] = " + cInt(GetColValuedr(ds.Tables["CT"], dr, "OsSav", "0"));
                            this.sCommand = this.sCommand + ",[OSL8A4B] = " + cInt(GetColValuedr(ds.Tables["CT"], dr, "OsFD", "0"));
                            this.sCommand = this.sCommand + ",[OSAMTITRefund] = " + cInt(GetColValuedr(ds.Tables["CT"], dr, "OsTax", "0"));
                            this.sCommand = this.sCommand + ",[OSPEN] = " + cInt(GetColValuedr(ds.Tables["CT"], dr, "OsFap", "0"));
                            if (iayear >= 2022)
                            {
                                this.sCommand = this.sCommand + ",[OSPF10111] = " + cInt(GetColValuedr(ds.Tables["CT"], dr, "OSPF10111", "0"));
                                this.sCommand = this.sCommand + ",[OSPF10112] = " + cInt(GetColValuedr(ds.Tables["CT"], dr, "OSPF10112", "0"));
                                this.sCommand = this.sCommand + ",[OSPF10121] = " + cInt(GetColValuedr(ds.Tables["CT"], dr, "OSPF10121", "0"));
                                this.sCommand = this.sCommand + ",[OSPF10122] = " + cInt(GetColValuedr(ds.Tables["CT"], dr, "OSPF10122", "0"));
                            }
                        }
                        else
                        {
                            // Before 2019 OSL8A3B receives the TTA80 amount read from the Ded
                            // table.
                            this.sCommand = this.sCommand + "[OSL8A3B] = " + passinc;
                        }


                        this.sCommand = this.sCommand + " Where ClientId='" + this.sclientid + "' and MinorId=0";
                        this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);

                        // All "OTH" rows are joined into one command text separated by newlines
                        // and run in a single call.
                        if (iayear >= 2019 && ds.Tables.Contains("OthersIncDtlsOthSrc"))
                        {
                            sCommand = string.Empty;
                            List<SqlParameter> osParams = new List<SqlParameter>();
                            // osIndex gives each parameter its own name, @OthNat0, @OthNat1 and so
                            // on, so that many INSERTs in one batch do not share a parameter.
                            int osIndex = 0;
                            foreach (DataRow drChild in ds.Tables["OthersIncDtlsOthSrc"].Rows)
                            {
                                if (drChild["OthSrcNatureDesc"].ToString() == "OTH")
                                {
                                    sCommand += "Insert Into TblOSOther( [clientid], [minorid], [particular], [RetGroupId], [Amount]) " + Environment.NewLine;
                                    // When the nature-of-income column is missing, the particular
                                    // falls back to the literal 'Other'.
                                    if (ds.Tables["OthersIncDtlsOthSrc"].Columns.Contains("OthSrcOthNatOfInc"))
                                    {
                                        string parName = "@OthNat" + osIndex;
                                        osIndex++;
                                        osParams.Add(new SqlParameter(parName, drChild["OthSrcOthNatOfInc"]?.ToString() ?? ""));
                                        sCommand += "Values('" + sclientid + "', 0, " + parName + ", 5, " + SqlNumber(drChild["OthSrcOthAmount"]) + ")" + Environment.NewLine;
                                    }
                                    else
                                    {
                                        sCommand += "Values('" + sclientid + "', 0, 'Other', 5, " + SqlNumber(drChild["OthSrcOthAmount"]) + ")" + Environment.NewLine;
                                    }
                                }
                            }
                            // An empty command means that no row had OthSrcNatureDesc "OTH", so
                            // nothing is executed.
                            if (!string.IsNullOrEmpty(sCommand))
                            {
                                retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, osParams.ToArray());
                            }
                        }

                        // This guards the tbldu row again so that the two updates below have a row
                        // to change.
                        this.sCommand = "if not exists (select clientid from tblDU where clientid='" + this.sclientid + "' and MINORID=0) insert into tbldu(clientid,minorid) values('" + this.sclientid + "',0) ";
                        this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);

                        long ttdu89, ttdu89alvl;

                        ttdu89 = 0;
                        // ttdu89 is Section90 plus Section91, and ttdu89alvl also adds Section89.
                        // For example, 1000, 2000 and 500 for sections 89, 90 and 91 give 2500 and
                        // 3500. Convert.ToInt64 throws a FormatException on text such as "12.5".
                        ttdu89 = System.Convert.ToInt64(GetColValuedr(ds.Tables["CT"], dr, "Section90", "0")) + System.Convert.ToInt64(GetColValuedr(ds.Tables["CT"], dr, "Section91", "0"));

                        ttdu89alvl = 0;
                        ttdu89alvl = System.Convert.ToInt64(GetColValuedr(ds.Tables["CT"], dr, "Section89", "0")) + System.Convert.ToInt64(GetColValuedr(ds.Tables["CT"], dr, "Section90", "0")) + System.Convert.ToInt64(GetColValuedr(ds.Tables["CT"], dr, "Section91", "0"));

                        // AdvanceTax is written to both DUADV1 and DUTX1. Section89 and Section90
                        // also go through SqlNumber on their own.
                        this.sCommand = "update tbldu set DU89AM=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "Section89", "0")) + ",DU89AM1=" + ttdu89 + ",DU89AL=" + ttdu89alvl + ",DU891AL=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "Section90", "0")) + ",DUINTA=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "Interest", "0")) + ",DUADV1=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "AdvanceTax", "0")) + ",DUTX1=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "AdvanceTax", "0")) + ",DUSELF=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "SelfTax", "0")) + ",DUTAXT=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "TCS", "0")) + " where clientid='" + this.sclientid + "' and minorid=0";
                        this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);

                        // The four interest components are stored along with DUINTMN set to 'Y'.
                        this.sCommand = "update tbldu set  DUINTMNA=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "InterestA", "0")) + ",DUINTMNB=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "InterestB", "0")) + ",DUINTMNC=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "InterestC", "0")) + ",DUINTF=" + SqlNumber(GetColValuedr(ds.Tables["CT"], dr, "InterestF", "0")) + ",DUINTMN='Y' where clientid='" + this.sclientid + "' and minorid=0";
                        this.retval = this.ExecNonQry(this.sCommand, this.sqlcon);
                    }


                    // These importers run in this order whether or not the Ginfo or CT blocks ran,
                    // but only when ds is not null.
                    Import80G();

                    ImportAdvTax();

                    ImportTDS1();

                    ImportTDS2();

                    ImportTCS();
                    ImportTRP();

                    ImportDed();

                    ImportSchAL();

                    // These steps are gated by Year, not iayear. If the AllwncExemptUs10Dtls table
                    // is missing, the DataSet indexer returns null and that null is what gets
                    // passed on.
                    if (Year >= 2019)
                    {
                        ImportDataEI(ds.Tables["AllwncExemptUs10Dtls"]);

                        if (Year >= 2020)
                        {
                            ImportSalaryAllowance(ds.Tables["AllwncExemptUs10Dtls"]);
                        }
                    }

                    if(Year >= 2020)
                    {
                        ImportScheduleDI();
                        ImportSchedule80D();

                        // A tblGinfo row is created if it is missing, and then its section 139
                        // flags and amounts are set.
                        if (ds.Tables.Contains("Ginfo") && ds.Tables["Ginfo"].Rows.Count > 0)
                        {
                        DataRow dr = ds.Tables["Ginfo"].Rows[0];
                        sCommand = "If Not Exists(Select ClientID From dbo.tblGinfo Where ClientID='" + sclientid + "') Insert Into dbo.tblGinfo(ClientID) Values('" + sclientid + "')";
                        retval = ExecNonQry(sCommand, sqlcon);

                        sCommand = "Update dbo.tblGInfo Set " +
                            "FlagSEC139={0}, FlagSEC139P1={1}, SEC139A1={2}, FlagSEC139P2={3}, SEC139A2={4}, FlagSEC139P3={5}, SEC139A3={6} " +
                            "Where ClientID='{7}';";

                        // Each flag becomes 1 for "Y" and 0 otherwise. An empty amount becomes SQL
                        // Null, and any other amount goes through SqlNumber. For example,
                        // FlagSEC139P1 "Y" with SEC139A1 "250000" writes 1 and 250000. Indexing a
                        // column that is absent from Ginfo throws an ArgumentException.
                        sCommand = string.Format(sCommand, 
                            (dr["FlagSEC139"]?.ToString() ?? "") == "Y" ? 1 : 0,
                            (dr["FlagSEC139P1"]?.ToString() ?? "") == "Y" ? 1 : 0,
                            string.IsNullOrEmpty(dr["SEC139A1"]?.ToString() ?? "") ? "Null" : SqlNumber(dr["SEC139A1"]),
                            (dr["FlagSEC139P2"]?.ToString() ?? "") == "Y" ? 1 : 0,
                            string.IsNullOrEmpty(dr["SEC139A2"]?.ToString() ?? "") ? "Null" : SqlNumber(dr["SEC139A2"]),
                            (dr["FlagSEC139P3"]?.ToString() ?? "") == "Y" ? 1 : 0,
                            string.IsNullOrEmpty(dr["SEC139A3"]?.ToString() ?? "") ? "Null" : SqlNumber(dr["SEC139A3"]),
                            sclientid);
                        
                        retval = ExecNonQry(sCommand, sqlcon);

                        if (Year >= 2022)
                        {
                            sCommand = "Update dbo.tblGInfo Set ";

                            if ((dr["clauseiv7provisio139i"]?.ToString() ?? "") == "Y")
                            {
                                // A failed TryParse leaves the amount at 0, so a missing or
                                // non-numeric amount is stored as 0.
                                double.TryParse(dr["clauseiv7provisio139iAmount_1"]?.ToString() ?? "", out double OthRetAmt1);
                                double.TryParse(dr["clauseiv7provisio139iAmount_2"]?.ToString() ?? "", out double OthRetAmt2);
                                double.TryParse(dr["clauseiv7provisio139iAmount_3"]?.ToString() ?? "", out double OthRetAmt3);
                                double.TryParse(dr["clauseiv7provisio139iAmount_4"]?.ToString() ?? "", out double OthRetAmt4);
                                sCommand += string.Format("FlagSEC139OthRet=1, SEC139OthRetAmt1={0}, SEC139OthRetAmt2={1}, SEC139OthRetAmt3={2}, SEC139OthRetAmt4={3}",
                                    OthRetAmt1, OthRetAmt2, OthRetAmt3, OthRetAmt4);
                            }
                            else
                            {
                                sCommand += "FlagSEC139OthRet=0";
                            }
                            
                            sCommand += " Where ClientID='" + sclientid + "'";
                            retval = ExecNonQry(sCommand, sqlcon);
                        }


                        }

                        // "Y" in DepPayInvClmUndDednVIA stores InvestmentMade 2, and anything else
                        // stores 1. No guarded insert comes first, so only an existing MinorId 0
                        // deduction row is changed.
                        if (ds.Tables.Contains("CT") && ds.Tables["CT"].Rows.Count > 0)
                        {
                        DataRow dr = ds.Tables["CT"].Rows[0];
                        sCommand = string.Format("Update [dbo].[TblDeduction] Set InvestmentMade = {0} Where ClientId='{1}' And MinorId=0",
                            (dr["DepPayInvClmUndDednVIA"]?.ToString() ?? "") == "Y" ? 2 : 1, sclientid);
                        retval = ExecNonQry(sCommand, sqlcon);
                        }
                    }

                    // For ITR-4 from 2023, column/value pairs are collected from the JSON return
                    // into ListUpdates and then written to tblpm in a single parameterised UPDATE.
                    if(sFormname == "ITR-4" && (iayear >= 2023))
                    {
                        ReadDataItr rdItr = new ReadDataItr();
                        rdItr.jITR = jITR;
                        // Each key serves as both a tblpm column name and a parameter name. Every
                        // key is added in only one place, so Dictionary.Add never sees a duplicate
                        // key.
                        Dictionary<string, object> ListUpdates = new Dictionary<string, object>();

                        // "$.." is JSONPath recursive descent, so the field is found at any depth.
                        // A null token is treated as absent.
                        var jt = rdItr.get_jtoken("$..FilingStatus.NewTaxRegime");
                        if (jt != null && jt.ToObject<string>() == "Y")
                        {
                            ListUpdates.Add("ComTaxRatePre", 2);

                            jt = rdItr.get_jtoken("$..FilingStatus.NewTaxRegimeDtls");
                            if (jt != null)
                            {
                                jt = rdItr.get_jtoken("$..FilingStatus.NewTaxRegimeDtls.AssessmentYear");
                                if (jt != null)
                                {
                                    // Only the first four characters of the assessment year are
                                    // kept, so "2021-22" becomes "2021". A value shorter than four
                                    // characters makes Substring throw.
                                    ListUpdates.Add("ComTaxRateYear", jt.ToObject<string>().Substring(0, 4));
                                }

                                jt = rdItr.get_jtoken("$..FilingStatus.NewTaxRegimeDtls.Form10IEDtls.Form10IEDate");
                                if (jt != null)
                                {
                                    ListUpdates.Add("form10iedtpre", ClsCommon.ToSqlDate(jt.ToObject<string>()));
                                }

                                jt = rdItr.get_jtoken("$..FilingStatus.NewTaxRegimeDtls.Form10IEDtls.Form10IEAckNo");
                                if (jt != null)
                                {
                                    ListUpdates.Add("form10ieAcknopre", jt.ToObject<string>());

                                }
                            }
                        }
                        else ListUpdates.Add("ComTaxRatePre", 1);

                        // This mirrors the block above: "Y" stores 2 and anything else stores 1,
                        // with year, date and acknowledgement saved under OptOut column names.
                        jt = rdItr.get_jtoken("$..FilingStatus.OptedOutNewTaxRegime");
                        if (jt != null && jt.ToObject<string>() == "Y")
                        {
                            ListUpdates.Add("ComTaxRateOptout", 2);

                            jt = rdItr.get_jtoken("$..FilingStatus.OptedOutNewTaxRegimeDtls");
                            if (jt != null)
                            {
                                jt = rdItr.get_jtoken("$..FilingStatus.OptedOutNewTaxRegimeDtls.AssessmentYear");
                                if (jt != null)
                                {
                                    ListUpdates.Add("ComTaxRateYearOptOut", jt.ToObject<string>().Substring(0, 4));
                                }

                                jt = rdItr.get_jtoken("$..FilingStatus.OptedOutNewTaxRegimeDtls.Form10IEDtls.Form10IEDate");
                                if (jt != null)
                                {
                                    ListUpdates.Add("form10iedtOptOut", ClsCommon.ToSqlDate(jt.ToObject<string>()));
                                }

                                jt = rdItr.get_jtoken("$..FilingStatus.OptedOutNewTaxRegimeDtls.Form10IEDtls.Form10IEAckNo");
                                if (jt != null)
                                {
                                    ListUpdates.Add("form10ieAcknoOptOut", jt.ToObject<string>());

                                }
                            }
                        }
                        else ListUpdates.Add("ComTaxRateOptout", 1);

                        // The code is remapped as 1 to 2, 2 to 1, 3 to 3, 4 to 5 and 5 to 4, and
                        // any other value to 0, with each stored as a string. If the token is
                        // absent, ComTaxRateCurr is not set and the column is left unchanged.
                        jt = rdItr.get_jtoken("$..FilingStatus.OptingNewTaxRegime");
                        if (jt != null)
                        {
                            switch (jt.ToObject<string>())
                            {
                                case "1":
                                    ListUpdates.Add("ComTaxRateCurr", "2");
                                    break;
                                case "2":
                                    ListUpdates.Add("ComTaxRateCurr", "1");
                                    break;
                                case "3":
                                    ListUpdates.Add("ComTaxRateCurr", "3");
                                    break;
                                case "4":
                                    ListUpdates.Add("ComTaxRateCurr", "5");
                                    break;
                                case "5":
                                    ListUpdates.Add("ComTaxRateCurr", "4");
                                    break;
                                default:
                                    ListUpdates.Add("ComTaxRateCurr", "0");
                                    break;
                            }
                        }

                        // These two paths are scoped to PartA_GEN1, unlike the unscoped searches
                        // above.
                        jt = rdItr.get_jtoken("$..PartA_GEN1.FilingStatus.Form10IEDate");
                        if (jt != null)
                        {
                            ListUpdates.Add("form10iedt", ClsCommon.ToSqlDate(jt.ToObject<string>()));
                        }

                        jt = rdItr.get_jtoken("$..PartA_GEN1.FilingStatus.Form10IEAckNo");
                        if (jt != null)
                        {
                            ListUpdates.Add("form10ieAckno", jt.ToObject<string>());

                        }


                        //save all data in the tblpm
                        sCommand = "Update dbo.tblpm Set mn2cltorun=0, HdOpen=1, QuareVexEntry=0 ";

                        // pm gets one parameter per ListUpdates key, named the same way as in the
                        // SET text.
                        List<SqlParameter> pm = new List<SqlParameter>();

                        // By this point ListUpdates always holds at least ComTaxRatePre and
                        // ComTaxRateOptout.
                        if (ListUpdates.Count > 0)
                        {
                            foreach (var p in ListUpdates.Keys)
                            {
                                // Each key adds a bracketed column with a matching parameter, so
                                // ComTaxRatePre becomes ", [ComTaxRatePre] = @ComTaxRatePre". This
                                // works because the fixed SET list starts the statement.
                                sCommand += string.Format(", [{0}] = @{0}", p);
                                pm.Add(new SqlParameter("@" + p, ListUpdates[p]));
                            }
                        }

                        sCommand += " Where ClientId='" + sclientid + "'";
                        retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, pm.ToArray());
                    }
                }
            }
        }

        /// <summary>
        /// The trimmed text is returned when it parses as a decimal that allows only a leading sign
        /// and a decimal point under the invariant culture. Otherwise "NULL" is returned. The
        /// original text is returned, not the parsed value, so " -12.50 " gives "-12.50", while
        /// "1,200", "", null and DBNull (whose ToString is empty) all give "NULL".
        /// </summary>
        private static string SqlNumber(object value)
        {
            string text = value == null ? "" : value.ToString().Trim();
            decimal number;
            if (decimal.TryParse(text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
            {
                return text;
            }
            return "NULL";
        }
    }
}
