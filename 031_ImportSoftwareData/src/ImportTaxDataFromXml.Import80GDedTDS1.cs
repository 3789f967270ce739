/*
 * Copies deduction, donation, TRP and salary-TDS rows from the shared dataset ds into tax-database
 * tables for the client in sclientid. Import80G, ImportDed, ImportTRP and ImportTDS1 each read
 * their own named tables and write with ExecNonQry on sqlcon, using sCommand and retval as shared
 * scratch fields. Parameters come from GetColParams, which always puts @Clientid first and binds
 * each listed column under its own name. The assessment-year field iayear picks which column set a
 * statement writes. Import80G and ImportDed both write G80AB, G80BB, G80D and G80CB in
 * Tbldeduction, so whichever runs last decides those columns.
 */
using Billing;
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Web;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Web.Hosting;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using System.Linq;
using IExcel = NativeExcel;
using W = System.Web;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        // Repository of methods for importing digital excelTextBase data from various income tax billing software.
        // All the processes first extract the xml from the excelTextBase file and then perform all import operations.

        private SqlParameter[] GetColParams(DataTable dt, int i, params string[] cols)
        {
            // @Clientid is added before any column, so a call with no column names still yields
            // the single parameter the existence-check statements in ImportDed, ImportTRP and
            // ImportTDS1 need.
            List<SqlParameter> spList = new List<SqlParameter>();
            spList.Add(new SqlParameter("@Clientid", sclientid));
            foreach (string col in cols)
            {
                // "0" is passed as the fallback for every column. Text that parses as an
                // invariant-culture float becomes a decimal parameter: "1500.50" gives 1500.50 and
                // "1e3" gives 1000. Text such as "1,500" or "N/A" fails to parse and is bound as
                // the raw string, leaving SQL Server to convert it.
                string sval = GetColValue(dt, i, col, "0");
                decimal dval;
                object oval = sval;
                if (decimal.TryParse(sval, NumberStyles.Float, CultureInfo.InvariantCulture, out dval))
                {
                    oval = dval;
                }
                // The parameter name is the column name with "@" in front, so SQL text must use
                // the exact column spelling: column "C80" binds as @C80.
                spList.Add(new SqlParameter("@" + col, oval));
            }
            return spList.ToArray();
        }

        private SqlParameter[] GetDonParams(DataTable dt, int i, string nm, string pn, string ads, params string[] cols)
        {
            return GetColParams(dt, i, cols).Concat(new[] {
                new SqlParameter("@Description", nm),
                new SqlParameter("@PANDonee", pn),
                new SqlParameter("@Address", ads),
                new SqlParameter("@City", GetColValue(dt, i, "City")),
                new SqlParameter("@State", GetColValue(dt, i, "State")),
                new SqlParameter("@Pin", GetColValue(dt, i, "Pin")) }).ToArray();
        }

        #region 80G

        /// <summary>
        /// Handles the four donation tables the same way. Each row becomes one TblAnnexture insert
        /// with MinorId 0, and each table keeps its own running total. A closing Tbldeduction
        /// update stores the four totals. The statements only insert, so importing the same client
        /// twice adds the rows again.
        /// </summary>
        private void Import80G()
        {
            // The totals end up in these columns: d80GAmt (80G100) in G80AB, d80GAmt2 (80G100R) in
            // G80D, d80GAmt3 (80G50) in G80BB, and s80GGCashAmt (80G50R) in G80CB.
            int s80GGCashAmt = 0;
            int d80GAmt, d80GAmt2, d80GAmt3;

            d80GAmt = d80GAmt2 = d80GAmt3 = 0;

            // at this stage we have a dataset with different tables
            // loop through the data and do insert or update operations on tax database

            if ((ds.Tables.Contains("80G100")) && (ds.Tables["80G100"].Rows.Count > 0))
            {
                DataTable dt = ds.Tables["80G100"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string nm = GetColValue(dt, i, "DonName");
                    string pn = GetColValue(dt, i, "DonPAN");
                    string ads = GetColValue(dt, i, "Address");
                    // The name is cut to its first 150 characters and the address to its first 75
                    // before binding. A 200-character name keeps characters 1 to 150.
                    if (nm.Length > 150)
                    {
                        nm = nm.Substring(0, 150);
                    }
                    if (ads.Length > 75)
                    {
                        ads = ads.Substring(0, 75);
                    }
                    SqlParameter[] spList;
                    // From assessment year 2019 the row stores DonationAmtOtherMode in Amount and
                    // DonationAmtCash in AmountCash. Earlier years store the single DonationAmt in
                    // Amount.
                    if (iayear >= 2019)
                    {
                        sCommand = "insert into TblAnnexture (ClientId, HeadId, [Description], PANDonee, [Address], City, StateCode, Pin, Amount, MinorId, [AmountCash]) " +
                            "VALUES (@Clientid,'80G100W',@Description,@PANDonee,@Address,@City,@State,@Pin," +
                            "@DonationAmtOtherMode, 0, @DonationAmtCash )";
                        spList = GetDonParams(dt, i, nm, pn, ads, "DonationAmtOtherMode", "DonationAmtCash");
                    }
                    else
                    {
                        sCommand = "insert into TblAnnexture (ClientId, HeadId, [Description], PANDonee, [Address], City, StateCode, Pin, Amount, MinorId) " +
                            "VALUES (@Clientid,'80G100W',@Description,@PANDonee,@Address,@City,@State,@Pin," +
                            "@DonationAmt, 0)";
                        spList = GetDonParams(dt, i, nm, pn, ads, "DonationAmt");
                    }
                    // The total always sums DonationAmt, whichever branch built the insert.
                    // Convert.ToInt32 throws on text that is not a whole number, such as "100.50".
                    // That ends the method before this row's insert, with earlier rows already
                    // written.
                    d80GAmt += Convert.ToInt32(GetColValue(dt, i, "DonationAmt", "0"));
                    // retval is overwritten on each row, so after the loop it holds only the last
                    // insert's result.
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, spList);
                }
            }

            // Same steps as the 80G100 block, under HeadId '80G100R', adding into d80GAmt2.
            if ((ds.Tables.Contains("80G100R")) && (ds.Tables["80G100R"].Rows.Count > 0))
            {
                DataTable dt = ds.Tables["80G100R"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string nm = GetColValue(dt, i, "DonName");
                    string pn = GetColValue(dt, i, "DonPAN");
                    string ads = GetColValue(dt, i, "Address");
                    if (nm.Length > 150)
                    {
                        nm = nm.Substring(0, 150);
                    }
                    if (ads.Length > 75)
                    {
                        ads = ads.Substring(0, 75);
                    }
                    SqlParameter[] spList;
                    if (iayear >= 2019)
                    {
                        sCommand = "insert into TblAnnexture (ClientId,HeadId,[Description], PANDonee, [Address], City, StateCode, Pin, Amount, MinorId, [AmountCash]) " +
                            "VALUES (@Clientid,'80G100R',@Description,@PANDonee,@Address,@City,@State,@Pin," +
                            "@DonationAmtOtherMode,0, @DonationAmtCash )";
                        spList = GetDonParams(dt, i, nm, pn, ads, "DonationAmtOtherMode", "DonationAmtCash");
                    }
                    else
                    {
                        sCommand = "insert into TblAnnexture (ClientId,HeadId,[Description], PANDonee, [Address], City, StateCode, Pin, Amount, MinorId) " +
                            "VALUES (@Clientid,'80G100R',@Description,@PANDonee,@Address,@City,@State,@Pin," +
                            "@DonationAmt,0 )";
                        spList = GetDonParams(dt, i, nm, pn, ads, "DonationAmt");
                    }
                    d80GAmt2 += Convert.ToInt32(GetColValue(dt, i, "DonationAmt", "0"));
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, spList);
                }
            }

            // Same steps for table 80G50, stored under HeadId '80G50W', adding into d80GAmt3.
            if ((ds.Tables.Contains("80G50")) && (ds.Tables["80G50"].Rows.Count > 0))
            {
                DataTable dt = ds.Tables["80G50"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string nm = GetColValue(dt, i, "DonName");
                    string pn = GetColValue(dt, i, "DonPAN");
                    string ads = GetColValue(dt, i, "Address");
                    if (nm.Length > 150)
                    {
                        nm = nm.Substring(0, 150);
                    }
                    if (ads.Length > 75)
                    {
                        ads = ads.Substring(0, 75);
                    }
                    SqlParameter[] spList;
                    if (iayear >= 2019)
                    {
                        sCommand = "insert into TblAnnexture (ClientId,HeadId,[Description], PANDonee, [Address], City, StateCode, Pin, Amount, MinorId, [AmountCash]) " +
                            "VALUES (@Clientid,'80G50W',@Description,@PANDonee,@Address,@City,@State,@Pin," +
                            "@DonationAmtOtherMode, 0, @DonationAmtCash )";
                        spList = GetDonParams(dt, i, nm, pn, ads, "DonationAmtOtherMode", "DonationAmtCash");
                    }
                    else
                    {
                        sCommand = "insert into TblAnnexture (ClientId,HeadId,[Description], PANDonee, [Address], City, StateCode, Pin, Amount, MinorId) " +
                            "VALUES (@Clientid,'80G50W',@Description,@PANDonee,@Address,@City,@State,@Pin," +
                            "@DonationAmt, 0)";
                        spList = GetDonParams(dt, i, nm, pn, ads, "DonationAmt");
                    }
                    d80GAmt3 += Convert.ToInt32(GetColValue(dt, i, "DonationAmt", "0"));
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, spList);
                }
            }

            // Same steps for table 80G50R, but with a third year tier that also writes ArnNbr.
            if ((ds.Tables.Contains("80G50R")) && (ds.Tables["80G50R"].Rows.Count > 0))
            {
                DataTable dt = ds.Tables["80G50R"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string nm = GetColValue(dt, i, "DonName");
                    string pn = GetColValue(dt, i, "DonPAN");
                    string ads = GetColValue(dt, i, "Address");
                    if (nm.Length > 150)
                    {
                        nm = nm.Substring(0, 150);
                    }
                    if (ads.Length > 75)
                    {
                        ads = ads.Substring(0, 75);
                    }
                    SqlParameter[] spList;
                    // The tests run from the newest year down, and the order matters: testing >=
                    // 2019 first would also catch 2023 and later. For example, iayear 2024 takes
                    // this branch, 2020 takes the next, and 2018 takes the last. Only this tier
                    // binds ArnNbr, with "0" as its fallback, into DonClause.
                    if (iayear >= 2023)
                    {
                        sCommand = "insert into TblAnnexture (ClientId,HeadId,[Description], PANDonee, [Address], City, StateCode, Pin, Amount, MinorId, [AmountCash], [DonClause]) " +
                            "VALUES (@Clientid,'80G50R',@Description,@PANDonee,@Address,@City,@State,@Pin," +
                            "@DonationAmtOtherMode,0, @DonationAmtCash, @ArnNbr )";
                        spList = GetDonParams(dt, i, nm, pn, ads, "DonationAmtOtherMode", "DonationAmtCash")
                            .Concat(new[] { new SqlParameter("@ArnNbr", GetColValue(dt, i, "ArnNbr", "0")) }).ToArray();
                    }
                    else if (iayear >= 2019)
                    {
                        sCommand = "insert into TblAnnexture (ClientId,HeadId,[Description], PANDonee, [Address], City, StateCode, Pin, Amount, MinorId, [AmountCash]) " +
                            "VALUES (@Clientid,'80G50R',@Description,@PANDonee,@Address,@City,@State,@Pin," +
                            "@DonationAmtOtherMode,0, @DonationAmtCash )";
                        spList = GetDonParams(dt, i, nm, pn, ads, "DonationAmtOtherMode", "DonationAmtCash");
                    }
                    else
                    {
                        sCommand = "insert into TblAnnexture (ClientId,HeadId,[Description], PANDonee, [Address], City, StateCode, Pin, Amount, MinorId) " +
                            "VALUES (@Clientid,'80G50R',@Description,@PANDonee,@Address,@City,@State,@Pin," +
                            "@DonationAmt,0 )";
                        spList = GetDonParams(dt, i, nm, pn, ads, "DonationAmt");
                    }
                    // The 80G50R total is kept in s80GGCashAmt and written to G80CB below.
                    s80GGCashAmt += Convert.ToInt32(GetColValue(dt, i, "DonationAmt", "0"));
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, spList);
                }
            }

            // Both statements go in one batch. The conditional insert guarantees a MinorId 0 row
            // exists, so the update always has a row to change.
            sCommand = "If Not Exists(Select clientid From dbo.Tbldeduction Where clientid=@Codeno And MinorId=0) Begin Insert Into dbo.Tbldeduction(ClientId, MinorId) Values(@Codeno, 0) End ";
            // All four totals are written as integer literals, even for tables that were absent;
            // an absent table sets its column to 0. STUFF swaps four characters of DUF5, starting
            // at position 8, for 'YYYY'. In SQL Server, STUFF returns NULL when the start is past
            // the string's length, so a DUF5 shorter than 8 characters becomes NULL.
            sCommand += "update dbo.Tbldeduction set G80AB=" + d80GAmt + ",G80BB=" + d80GAmt3 + ",G80D=" + d80GAmt2 + ",G80CB=" + s80GGCashAmt +
                ",DUF5=STUFF(DUF5,8,4,'YYYY') Where Clientid=@Codeno And Minorid=0";
            retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new[] { new SqlParameter("@Codeno", sclientid) });
        }

        #endregion

        #region Deductions

        /// <summary>
        /// Reads only the first row of Ded. It splits medical and disability amounts into
        /// Tbldeduction columns, with the rule chosen by assessment year. It also copies the raw
        /// amounts into Tblct and adds one TblDedSection row per positive special-section amount.
        /// </summary>
        private void ImportDed()
        {
            if ((ds.Tables.Contains("Ded")) && (ds.Tables["Ded"].Rows.Count > 0))
            {
                DataTable dt = ds.Tables["Ded"];
                // dr is used only in the 2020-and-later block, which reads its columns directly
                // instead of through GetColValue.
                DataRow dr = ds.Tables["Ded"].Rows[0];
                // C80 becomes an 'Oth80C' annexture row only when it is non-blank.
                if (GetColValue(dt, 0, "C80").Trim() != "")
                {
                    sCommand = "insert into TblAnnexture(clientid, HeadId, Description, Amount, MinorId) values(" +
                    "@Clientid,'Oth80C', '80C', @C80,0)";
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, GetColParams(dt, 0, "C80"));

                }
                // Runs before the updates below, which only change an existing row; without it
                // they would affect nothing.
                sCommand = "if not exists (select clientid from Tbldeduction where clientid=@Clientid and minorid=0) insert into Tbldeduction(clientid,minorid) values(@Clientid,0)";
                retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, GetColParams(dt, 0));

                // Both codes follow the same scale: "O" for zero or less, "N" for 1 to 99999, "S"
                // for 100000 and above. A U80 of 75000 gives "N" and one of 125000 gives "S".
                string sU80 = "O", sDSevere = "O";
                int itmpU80 = Convert.ToInt32(GetColValue(dt, 0, "U80", "0"));
                int itmpDD80 = Convert.ToInt32(GetColValue(dt, 0, "DD80", "0"));
                if (itmpU80 > 0 && itmpU80 < 100000)
                {
                    sU80 = "N";
                }
                else if (itmpU80 >= 100000)
                {
                    sU80 = "S";
                }

                if (itmpDD80 > 0 && itmpDD80 < 100000)
                {
                    sDSevere = "N";
                }
                else if (itmpDD80 >= 100000)
                {
                    sDSevere = "S";
                }

                // These split results become Tbldeduction columns: ds80B goes to D80B, ds80PB to
                // d80pb, dsd80B to SD80B, and ddiss80B to SD80PB.
                int dsd80B, ds80B, sds80B, ds80PB, sds80PB, ddiss80B;
                dsd80B = ds80B = sds80B = ds80PB = sds80PB = ddiss80B = 0;

                int itmpD80 = Convert.ToInt32(GetColValue(dt, 0, "D80", "0"));
                
                int iprvnt, iexp, iinsty;

                // isds80B and isds80PB hold the expense split used from 2018. isDd80B and dsdd80B
                // hold DDB80 split at 40000.
                int isds80B = 0, isds80PB = 0, isDd80B = 0, dsdd80B = 0;
                iprvnt = iexp = iinsty = 0;
                int iinsamt, iexpamt, iprvnt2;
                // From 2018 the split depends on three type codes, for check-up, expense and
                // insurance, each with its own amount. Earlier years instead spread the single D80
                // total over fixed caps.
                if (iayear >= 2018)
                {
                    iprvnt = Convert.ToInt32(GetColValue(dt, 0, "D80CheckUpTYP", "0"));
                    iexp = Convert.ToInt32(GetColValue(dt, 0, "D80EXPTYP", "0"));
                    iinsty = Convert.ToInt32(GetColValue(dt, 0, "D80INSURANCETYP", "0"));
                    iinsamt = Convert.ToInt32(GetColValue(dt, 0, "D80INSURANCEAMT", "0"));
                    iexpamt = Convert.ToInt32(GetColValue(dt, 0, "D80EXPAMT", "0"));
                    iprvnt2 = Convert.ToInt32(GetColValue(dt, 0, "D80CheckUpAMT", "0"));
                    // Check-up type 1 goes to sds80B and type 2 to sds80PB. For type 3, the amount
                    // goes to sds80PB when expense type 1 or insurance type 1, 2 or 7 is chosen,
                    // and otherwise to sds80B.
                    if (iprvnt == 1)
                    {
                        sds80B = iprvnt2;
                    }
                    else if (iprvnt == 2)
                    {
                        sds80PB = iprvnt2;
                    }
                    else if (iprvnt == 3)
                    {
                        if ((iexp == 1) || (iinsty == 1) || (iinsty == 2) || (iinsty == 7))
                        {
                            sds80PB = iprvnt2;
                        }
                        else
                        {
                            sds80B = iprvnt2;
                        }
                    }
                    // Insurance types 1 to 4 each put the whole amount into a single bucket. Type
                    // 5 fills ds80B up to 25000 minus sds80B and sends the rest to ds80PB. With
                    // sds80B 5000 and iinsamt 30000, there is room for 20000, so ds80B is 20000
                    // and ds80PB is 10000. An iinsamt of 15000 fits, so all of it goes to ds80B.
                    if (iinsty == 1)
                    {
                        ds80B = iinsamt;
                    }
                    else if (iinsty == 2)
                    {
                        dsd80B = iinsamt;
                    }
                    else if (iinsty == 3)
                    {
                        ds80PB = iinsamt;
                    }
                    else if (iinsty == 4)
                    {
                        ddiss80B = iinsamt;
                    }
                    else if (iinsty == 5)
                    {
                        if ((25000 - sds80B) > iinsamt)
                        {
                            ds80B = iinsamt;
                        }
                        else
                        {
                            ds80B = 25000 - sds80B;
                            ds80PB = iinsamt - ds80B;
                        }
                    }
                    else if (iinsty == 6)
                    {
                        // Type 6 puts the first 30000 in ddiss80B and the rest in ds80B, so 42000
                        // splits as 30000 and 12000. Type 7 does the same but sends the rest to
                        // dsd80B.
                        if (iinsamt > 30000)
                        {
                            ddiss80B = 30000;
                            ds80B = iinsamt - 30000;
                        }
                        else
                        {
                            ddiss80B = iinsamt;
                        }
                    }
                    else if (iinsty == 7)
                    {
                        if (iinsamt > 30000)
                        {
                            ddiss80B = 30000;
                            dsd80B = iinsamt - 30000;
                        }
                        else
                        {
                            ddiss80B = iinsamt;
                        }
                    }

                    // Expense type 3 fills whatever room is left under 30000 after sds80B + ds80B
                    // + dsd80B, and overflow goes to isds80PB. With those at 18000 and iexpamt
                    // 20000, the room is 12000, so isds80B is 12000 and isds80PB is 8000. If they
                    // already reach 30000, everything goes to isds80PB.
                    if (iexp == 1)
                    {
                        isds80B = iexpamt;
                    }
                    else if (iexp == 2)
                    {
                        isds80PB = iexpamt;
                    }
                    else if (iexp == 3)
                    {
                        if ((sds80B + ds80B + dsd80B) < 30000)
                        {
                            isds80B = 30000 - (sds80B + ds80B + dsd80B);
                            if (iexpamt <= isds80B)
                            {
                                isds80B = iexpamt;
                            }
                            else
                            {
                                isds80PB = iexpamt - isds80B;
                            }
                        }
                        else
                        {
                            isds80PB = iexpamt;
                        }
                    }
                }
                else
                {
                    // Before 2018, D80 fills the caps in order: 15000 to ds80B, the next 15000 to
                    // ds80PB, the next 5000 to ddiss80B, and the rest to dsd80B. For 40000 that
                    // gives 15000, 15000, 5000 and 5000. The tests use a strict greater-than, so
                    // exactly 15000 stays entirely in ds80B.
                    if (itmpD80 > 15000)
                    {
                        ds80B = 15000;
                        itmpD80 -= 15000;
                        if (itmpD80 > 15000)
                        {
                            ds80PB = 15000;
                            itmpD80 -= 15000;
                            if (itmpD80 > 5000)
                            {
                                ddiss80B = 5000;
                                itmpD80 -= 5000;
                                dsd80B = itmpD80;
                            }
                            else
                            {
                                ddiss80B = itmpD80;
                            }
                        }
                        else
                        {
                            ds80PB = itmpD80;
                        }
                    }
                    else
                    {
                        ds80B = itmpD80;
                    }
                }
                // itmpDD80 is reused here for DDB80. Above 40000 it splits, so 55000 becomes 40000
                // in isDd80B and 15000 in dsdd80B.
                itmpDD80 = Convert.ToInt32(GetColValue(dt, 0, "DDB80", "0"));
                if (itmpDD80 > 40000)
                {
                    isDd80B = 40000;
                    dsdd80B = itmpDD80 - 40000;
                }
                else
                {
                    isDd80B = itmpDD80;
                }
                // CCG80 is doubled before storing, so 10000 is written as 20000.
                int iCCG = Convert.ToInt32(GetColValue(dt, 0, "CCG80", "0")) * 2;

                // Raw column values are bound as parameters, while the computed splits, the two
                // codes and iCCG are built into the text. IA80, IB80 and IC80 each fill both a
                // DED80I column and a DUU80I column. This update sets G80AB, G80BB, G80D and G80CB
                // from the Don columns, replacing what Import80G wrote if Import80G ran first.
                sCommand = "update Tbldeduction set CCC80B=@CCC80" +
                    ",CCCD801=@CCC180,CCCD802=@CCC280,CCF80=@CCF80" +
                    ",D80B=" + ds80B + ",d80pb=" + ds80PB + ",SD80B=" + dsd80B + ",SD80PB=" + ddiss80B +
                    ",DCSEVERE='" + sDSevere + "',DD80B=@DD80,DDB80B=" + isDd80B + ",SDDB80B=" + dsdd80B + ",E80B=@E80" +
                    ",U80='" + sU80 + "',G80AB=@Don100T,G80BB=@Don50T,G80D=@Don100RT" +
                    ",G80CB=@Don50RT" +
                    ",DURENT=0,DED80IA=@IA80" +
                    ",DED80IB=@IB80" +
                    ",DED80IC=@IC80" +
                    ",DUU80IA41=@IA80" +
                    ",DUU80IB3=@IB80" +
                    ",DUU80IC1=@IC80" +
                     ",CCCD801B=@CCD1B80" +
                    ",CCG80=" + iCCG +
                    " where clientid=@Clientid and minorid=0";
                // Each name listed here must match a placeholder in sCommand, and GetColParams
                // adds @Clientid for the WHERE clause.
                retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, GetColParams(dt, 0, "CCC80", "CCC180", "CCC280", "CCF80", "DD80", "E80",
                    "Don100T", "Don50T", "Don100RT", "Don50RT", "IA80", "IB80", "IC80", "CCD1B80"));

                // From 2018 a second update adds the check-up and expense columns. It also
                // rewrites D80B, D80PB, SD80B and SD80PB with the same values as before.
                if (iayear >= 2018)
                {
                    sCommand = "update Tbldeduction set D80BPrvnt=" + sds80B + ",D80B=" + ds80B + ",SD80BExp=" + isds80B + ",SD80B=" + dsd80B + ",D80PBPrvnt=" + sds80PB +
                        ",D80PB=" + ds80PB + ",SD80PBExp=" + isds80PB + ",SD80PB=" + ddiss80B + " where clientid=@Clientid and minorid=0";
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, GetColParams(dt, 0));
                }

                if (iayear >= 2020)
                {
                    sCommand = "update Tbldeduction set EE80=@EE80,EEA80B=@EEA80,EEB80B=@EEB80" +
                            " where clientid=@Clientid and minorid=0";
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, GetColParams(dt, 0, "EE80", "EEA80", "EEB80"));
                }

                // Tblct gets a row first, so the update that follows has a row to change. It
                // receives the unsplit source amounts, with CT80GG fixed at 0.
                sCommand = "if not exists (select clientid from tblct where clientid=@Clientid) insert into tblct(clientid) values(@Clientid)";
                retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, GetColParams(dt, 0));
                sCommand = "update Tblct set CTD80=@D80,CTDDB80=@DDB80" +
                    ",CTE80=@E80,CTU80=@U80,CTCCC80=@CCC80,CTG80=@G80" +
                    ",CT80GG=0,CTCCCD801=@CCC180,CTCCCD802=@CCC280,CTCCF80=@CCF80,CTTTA80=@TTA80" +
                     ",CT80CCD1B=@CCD1B80" +
                    " where clientid=@Clientid ";
                retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, GetColParams(dt, 0, "D80", "DDB80", "E80", "U80", "CCC80", "G80",
                    "CCC180", "CCC280", "CCF80", "TTA80", "CCD1B80"));
                // 80GGA is recorded only before 2020. Each special-section insert needs a
                // non-blank value that is a positive whole number, so "0" is skipped. The blank
                // test comes first, and && short-circuits, so a blank value never reaches
                // Convert.ToInt32. Non-numeric text such as "abc" makes Convert.ToInt32 throw.
                if ((iayear < 2020) && (GetColValue(dt, 0, "GGA80").Trim() != "") && (Convert.ToInt32(GetColValue(dt, 0, "GGA80", "0")) > 0))
                {
                    sCommand = "insert into TblDedSection(ClientId, Section, Particular, Amount) values(@Clientid,'80GGA','Deduction u/s 80GGA',@GGA80)";
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, GetColParams(dt, 0, "GGA80"));
                }

                if ((GetColValue(dt, 0, "GGC80").Trim() != "") && (Convert.ToInt32(GetColValue(dt, 0, "GGC80", "0")) > 0))
                {
                    sCommand = "insert into TblDedSection(ClientId, Section, Particular, Amount) values(@Clientid,'80GGC','Deduction u/s 80GGC',@GGC80)";
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, GetColParams(dt, 0, "GGC80"));
                }

                if ((GetColValue(dt, 0, "RRB80").Trim() != "") && (Convert.ToInt32(GetColValue(dt, 0, "RRB80", "0")) > 0))
                {
                    sCommand = "insert into TblDedSection(ClientId, Section, Particular, Amount) values(@Clientid,'80RRB','Deduction u/s 80RRB',@RRB80)";
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, GetColParams(dt, 0, "RRB80"));
                }

                if ((GetColValue(dt, 0, "QQB80").Trim() != "") && (Convert.ToInt32(GetColValue(dt, 0, "QQB80", "0")) > 0))
                {
                    sCommand = "insert into TblDedSection(ClientId, Section, Particular, Amount) values(@Clientid,'80QQB','Deduction u/s 80QQB',@QQB80)";
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, GetColParams(dt, 0, "QQB80"));
                }

                if ((GetColValue(dt, 0, "IAB80").Trim() != "") && (Convert.ToInt32(GetColValue(dt, 0, "IAB80", "0")) > 0))
                {
                    sCommand = "insert into TblDedSection(ClientId, Section, Particular, Amount) values(@Clientid,'80IAB','Deduction u/s 80IAB',@IAB80)";
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, GetColParams(dt, 0, "IAB80"));
                }

                if ((GetColValue(dt, 0, "ID80").Trim() != "") && (Convert.ToInt32(GetColValue(dt, 0, "ID80", "0")) > 0))
                {
                    sCommand = "insert into TblDedSection(ClientId, Section, Particular, Amount) values(@Clientid,'80ID','Deduction u/s 80ID',@ID80)";
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, GetColParams(dt, 0, "ID80"));
                }

                if ((GetColValue(dt, 0, "JJA80").Trim() != "") && (Convert.ToInt32(GetColValue(dt, 0, "JJA80", "0")) > 0))
                {
                    sCommand = "insert into TblDedSection(ClientId, Section, Particular, Amount) values(@Clientid,'80JJA','Deduction u/s 80JJA',@JJA80)";
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, GetColParams(dt, 0, "JJA80"));
                }

                if ((GetColValue(dt, 0, "GG80").Trim() != "") && (Convert.ToInt32(GetColValue(dt, 0, "GG80", "0")) > 0))
                {
                    sCommand = "insert into TblDedSection(ClientId, Section, Particular, Amount) values(@Clientid,'80GG','Deduction u/s 80GG',@GG80)";
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, GetColParams(dt, 0, "GG80"));
                }

                // From 2020 this final update replaces all eight split columns with values taken
                // as-is from dr. Each column missing from the Ded table makes the indexer throw.
                // Text that fails to parse leaves the value at 0. Decimal.TryParse here uses the
                // current culture, unlike GetColParams, which uses the invariant culture.
                if (iayear >= 2020)
                {
                    decimal dtempp8 = 0;
                    decimal dshlthnr = 0;
                    decimal dtempp9 = 0;

                    decimal dprvselfhlthckup = 0;
                    decimal dtempp = 0;
                    decimal dhlthinsprmselfsnr = 0;
                    decimal dtempp2 = 0;
                    decimal dmdcexpslfsrctzn = 0;

                    decimal dtmpp = 0;
                    decimal dtmpp2 = 0;

                    // The check-up pairs are summed, so 3000 plus 2000 puts 5000 in D80BPrvnt. The
                    // same is done for the parents' pair in D80PBPrvnt.
                    Decimal.TryParse(dr["PrevHlthChckUpSlfFam"]?.ToString(), out dtempp8);
                    Decimal.TryParse(dr["PrevHlthChckUpSlfFamSrCtzn"]?.ToString(), out dshlthnr);
                    dtempp8 += dshlthnr;

                    Decimal.TryParse(dr["HealthInsPremSlfFam"]?.ToString(), out dprvselfhlthckup);
                    Decimal.TryParse(dr["HlthInsPremSlfFamSrCtzn"]?.ToString(), out dtempp);
                    Decimal.TryParse(dr["MedicalExpSlfFamSrCtzn"]?.ToString(), out dhlthinsprmselfsnr);

                    Decimal.TryParse(dr["PrevHlthChckUpParents"]?.ToString(), out dtempp2);
                    Decimal.TryParse(dr["PrevHlthChckUpParentsSrCtzn"]?.ToString(), out dtempp9);
                    dtempp2 += dtempp9;


                    Decimal.TryParse(dr["HlthInsPremParents"]?.ToString(), out dtmpp);
                    Decimal.TryParse(dr["HlthInsPremParentsSrCtzn"]?.ToString(), out dtmpp2);
                    Decimal.TryParse(dr["MedicalExpParentsSrCtzn"]?.ToString(), out dmdcexpslfsrctzn);

                    // Bindings by column: D80B takes HealthInsPremSlfFam, SD80BExp takes
                    // HlthInsPremSlfFamSrCtzn, and SD80B takes MedicalExpSlfFamSrCtzn. On the
                    // parents' side, D80PB takes HlthInsPremParents, SD80PBExp takes
                    // HlthInsPremParentsSrCtzn, and SD80PB takes MedicalExpParentsSrCtzn.
                    sCommand = @"UPDATE Tbldeduction SET D80BPrvnt=@D80BPrvnt,D80B=@D80B,SD80BExp=@SD80BExp,SD80B=@SD80B,";
                    sCommand += "D80PBPrvnt=@D80PBPrvnt,D80PB=@D80PB,SD80PBExp=@SD80PBExp,SD80PB=@SD80PB WHERE clientid=@Clientid AND minorid=0;";

                    SqlParameter[] spList = new[] { new SqlParameter("@D80BPrvnt", dtempp8)
                    ,new SqlParameter("@D80B", dprvselfhlthckup)
                    ,new SqlParameter("@SD80BExp", dtempp)
                    ,new SqlParameter("@SD80B", dhlthinsprmselfsnr)
                    ,new SqlParameter("@D80PBPrvnt", dtempp2)
                    ,new SqlParameter("@D80PB", dtmpp)
                    ,new SqlParameter("@SD80PBExp", dtmpp2)
                    ,new SqlParameter("@SD80PB", dmdcexpslfsrctzn)
                    ,new SqlParameter("@Clientid", sclientid)};

                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, spList);
                }
            }

        }


        #endregion

        #region TRP

        private void ImportTRP()
        {
            if ((ds.Tables.Contains("TRP")) && (ds.Tables["TRP"].Rows.Count > 0))
            {
                DataTable dt = ds.Tables["TRP"];
                // The TblGinfo row is created even when TrpName is blank. In that case the method
                // returns right after, leaving the TRP fields untouched.
                sCommand = "if not exists (select clientid from TblGinfo where clientid=@Clientid ) insert into TblGinfo(clientid) values(@Clientid)";
                retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, GetColParams(dt, 0));
                if (GetColValue(dt, 0, "TrpName").Trim() == "")
                { return; }

                sCommand = "update TblGinfo set TrpID=@TrpNo,TrpName=@TrpName,TrpReimbAmt=@Amt" +
                    " where clientid=@Clientid ";
                // Amt goes through GetColParams, so numeric text is bound as a decimal. TrpNo is
                // bound as text with "0" as its fallback.
                retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, GetColParams(dt, 0, "Amt").Concat(new[] {
                    new SqlParameter("@TrpNo", GetColValue(dt, 0, "TrpNo", "0")),
                    new SqlParameter("@TrpName", GetColValue(dt, 0, "TrpName")) }).ToArray());
            }


        }

        #endregion

        #region TDS1

        private void ImportTDS1()
        {
            // The total is a long, so a sum past the int range still fits.
            long ltTaxDeducted = 0;
            // import annexture data first
            if ((ds.Tables.Contains("TDS1")) && (ds.Tables["TDS1"].Rows.Count > 0))
            {
                DataTable dt = ds.Tables["TDS1"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // State goes through cInt and is placed in the SQL text as a literal.
                    // TotalTDSSal is bound once but fills both TaxDeducted and TaxPayable.
                    sCommand = "insert into TblAnnTDS (ClientId,HeadId,DedName,DedAddress,DedCity,DedStateId,DedPin, " +
                        "TaxDedAccNo,AmtPaid, TaxDeducted, TaxPayable,MinorId) " +
                        "VALUES (@Clientid,'DUTAXS',@DedName," +
                        "@AddrDetail,@City," +
                        cInt(GetColValue(dt, i, "State", "0")) + ",@Pin" +
                        ",@TAN,@IncChrgSal," +
                        "@TotalTDSSal,@TotalTDSSal,0 )";
                    SqlParameter[] spList = GetColParams(dt, i, "IncChrgSal", "TotalTDSSal").Concat(new[] {
                        new SqlParameter("@DedName", GetColValue(dt, i, "DedName")),
                        new SqlParameter("@AddrDetail", GetColValue(dt, i, "AddrDetail")),
                        new SqlParameter("@City", GetColValue(dt, i, "City")),
                        new SqlParameter("@Pin", GetColValue(dt, i, "Pin")),
                        new SqlParameter("@TAN", GetColValue(dt, i, "TAN")) }).ToArray();
                    // This runs after spList is built but before the insert. A fractional value
                    // such as "1200.50" makes Convert.ToInt64 throw, so that row is never
                    // inserted, even though GetColParams would have accepted it as a decimal.
                    // Earlier rows remain inserted.
                    ltTaxDeducted += Convert.ToInt64(GetColValue(dt, i, "TotalTDSSal", "0"));
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, spList);
                }
                // now update tbldu

                sCommand = "update tbldu set DUTAXS=" + ltTaxDeducted + ", TDSF5='YYYY' where clientid=@Clientid and minorid=0";
                // Runs only when TDS1 has rows. It sets DUTAXS to the summed TotalTDSSal and TDSF5
                // to 'YYYY'. Because it is only an UPDATE, nothing changes when tbldu has no
                // MinorId 0 row for the client.
                retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new[] { new SqlParameter("@Clientid", sclientid) });

            }
        }
        #endregion
    }



}
