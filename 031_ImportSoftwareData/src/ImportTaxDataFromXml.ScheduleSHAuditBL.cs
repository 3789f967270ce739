/*
 * Copies one client's parsed income-tax return data into SQL Server tables, keyed by sclientid.
 * ImportPARTA_BS reads the ITR7 balance sheet from the JSON tree jITR through ReadDataItr path
 * queries. The other methods read named tables from the DataSet ds (shareholder schedule, audit
 * info, balance sheet). Most imports first make sure a keyed row exists and then update it, while
 * ImportScheduleSH inserts one row per source row. All of them share the class fields sCommand,
 * retval, sqlcon, ds, jITR, sclientid and iayear, so ds or jITR must already hold the parsed
 * return when a method runs.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Security.Cryptography.X509Certificates;
using Ionic.Zip;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// Reads the sources-of-fund and application-of-funds figures of PARTA_BS into nullable
        /// decimals, one section at a time. It then writes them all with a single UPDATE on the
        /// client's tbl_tax_balancesheet row, creating that row first if needed.
        /// </summary>
        private void ImportPARTA_BS()
        {
            JObject jPBS = jITR["ITR"].Value<JObject>()["ITR7"].Value<JObject>()["PARTA_BS"].Value<JObject>();

            // A separate reader gets the same jITR, so its path queries search the return loaded
            // into this object.
            ReadDataItr objRIT = new ReadDataItr();
            objRIT.jITR = this.jITR;

            // "$.." is JSONPath recursive descent, so PARTA_BS is found at any depth, not only
            // under ITR.ITR7. The explicit cast needs the token found there to be a JSON object.
            JObject jSOF = (JObject)objRIT.get_jtoken_value("$..PARTA_BS.SourcesOfFund.OwnFund");

            decimal? Corpus80G = objRIT.get_jprop_value<decimal>(jSOF, "Corpus80G");
            decimal? OtherCorpus = objRIT.get_jprop_value<decimal>(jSOF, "OtherCorpus");
            decimal? AccumulatedInc = objRIT.get_jprop_value<decimal>(jSOF, "AccumulatedInc");
            decimal? AccumulatedIncUS10_11 = objRIT.get_jprop_value<decimal>(jSOF, "AccumulatedIncUS10_11");
            decimal? BalDeemedInc = objRIT.get_jprop_value<decimal>(jSOF, "BalDeemedInc");
            decimal? TotalOtherReserve = objRIT.get_jprop_value<decimal>(jSOF, "TotalOtherReserve");
            decimal? TotalFund = objRIT.get_jprop_value<decimal>(jSOF, "TotalFund");

            // jSOF is reused: each group of reads below takes its properties from the object most
            // recently assigned to it.
            jSOF = (JObject)objRIT.get_jtoken_value("$..PARTA_BS.SourcesOfFund.LongTermBorrowings");

            decimal? SecuredLoan = objRIT.get_jprop_value<decimal>(jSOF, "SecuredLoan");
            decimal? UnSecuredLoan = objRIT.get_jprop_value<decimal>(jSOF, "UnSecuredLoan");
            decimal? TotalLoanFund = objRIT.get_jprop_value<decimal>(jSOF, "TotalLoanFund");

            // Advances and TotSourceFund sit directly on SourcesOfFund, not inside OwnFund or
            // LongTermBorrowings, so the parent object is fetched again.
            jSOF = (JObject)objRIT.get_jtoken_value("$..PARTA_BS.SourcesOfFund");

            decimal? Advances = objRIT.get_jprop_value<decimal>(jSOF, "Advances");
            decimal? TotSourceFund = objRIT.get_jprop_value<decimal>(jSOF, "TotSourceFund");

            JObject jAOF = (JObject)objRIT.get_jtoken_value("$..PARTA_BS.ApplicationOfFunds.FixedAsset");

            decimal? GrossBlock = objRIT.get_jprop_value<decimal>(jAOF, "GrossBlock");
            decimal? Depreciation = objRIT.get_jprop_value<decimal>(jAOF, "Depreciation");
            decimal? NetBlock = objRIT.get_jprop_value<decimal>(jAOF, "NetBlock");

            // The three investment figures of this block sit in the InvstmntUS11_5 sub-object,
            // while their total is read from ApplicationOfFunds just below.
            jAOF = (JObject)objRIT.get_jtoken_value("$..PARTA_BS.ApplicationOfFunds.InvstmntUS11_5");

            decimal? Invstmnt_Donation = objRIT.get_jprop_value<decimal>(jAOF, "Invstmnt_Donation");
            decimal? Invstmnt_OtherCorpus = objRIT.get_jprop_value<decimal>(jAOF, "Invstmnt_OtherCorpus");
            decimal? OtherInvestment = objRIT.get_jprop_value<decimal>(jAOF, "OtherInvestment");

            jAOF = (JObject)objRIT.get_jtoken_value("$..PARTA_BS.ApplicationOfFunds");

            decimal? TotalInvstmntUS11_5 = objRIT.get_jprop_value<decimal>(jAOF, "TotalInvstmntUS11_5");
            decimal? InvestmentOtherThanUS11_5 = objRIT.get_jprop_value<decimal>(jAOF, "InvestmentOtherThanUS11_5");

            // Current assets are nested two levels down, and the cash figures one level further,
            // inside CashNCashEquivalents.
            jAOF = (JObject)objRIT.get_jtoken_value("$..PARTA_BS.ApplicationOfFunds.CurrentAssetsLoanAdv.CurrentAssets");

            decimal? Inventory = objRIT.get_jprop_value<decimal>(jAOF, "Inventory");
            decimal? SundryDebtor = objRIT.get_jprop_value<decimal>(jAOF, "SundryDebtor");
            decimal? OtherCurrAssets = objRIT.get_jprop_value<decimal>(jAOF, "OtherCurrAssets");
            decimal? TotCurrAssets = objRIT.get_jprop_value<decimal>(jAOF, "TotCurrAssets");

            jAOF = (JObject)objRIT.get_jtoken_value("$..PARTA_BS.ApplicationOfFunds.CurrentAssetsLoanAdv.CurrentAssets.CashNCashEquivalents");

            decimal? BalWithBanks = objRIT.get_jprop_value<decimal>(jAOF, "BalWithBanks");
            decimal? CashInHand = objRIT.get_jprop_value<decimal>(jAOF, "CashInHand");
            decimal? Others = objRIT.get_jprop_value<decimal>(jAOF, "Others");
            decimal? TotCashNCashEquivalents = objRIT.get_jprop_value<decimal>(jAOF, "TotCashNCashEquivalents");

            // jAOF was moved into deeper objects above, so CurrentAssetsLoanAdv is queried again
            // to reach its own LoansandAdvances and Total.
            jAOF = (JObject)objRIT.get_jtoken_value("$..PARTA_BS.ApplicationOfFunds.CurrentAssetsLoanAdv");

            decimal? LoansandAdvances = objRIT.get_jprop_value<decimal>(jAOF, "LoansandAdvances");
            decimal? Total = objRIT.get_jprop_value<decimal>(jAOF, "Total");

            // The liabilities block also nests one level deeper (CurrLiability) than Provisions
            // and its grand total, which are read from the parent next.
            jAOF = (JObject)objRIT.get_jtoken_value("$..PARTA_BS.ApplicationOfFunds.CurrentAssetsLoanAdv.CurrLiabilitiesProviosions.CurrLiability");

            decimal? SundryCreditor = objRIT.get_jprop_value<decimal>(jAOF, "SundryCreditor");
            decimal? OtherPayable = objRIT.get_jprop_value<decimal>(jAOF, "OtherPayable");
            decimal? TotalCurrLiabilitiesProviosions = objRIT.get_jprop_value<decimal>(jAOF, "TotalCurrLiabilitiesProviosions");

            jAOF = (JObject)objRIT.get_jtoken_value("$..PARTA_BS.ApplicationOfFunds.CurrentAssetsLoanAdv.CurrLiabilitiesProviosions");

            decimal? Provisions = objRIT.get_jprop_value<decimal>(jAOF, "Provisions");
            decimal? TotCurrLiabilitiesandprovisions = objRIT.get_jprop_value<decimal>(jAOF, "TotCurrLiabilitiesandprovisions");

            // NetCurrAssets belongs to CurrentAssetsLoanAdv, so the query steps back up after the
            // liabilities reads.
            jAOF = (JObject)objRIT.get_jtoken_value("$..PARTA_BS.ApplicationOfFunds.CurrentAssetsLoanAdv");

            decimal? NetCurrAssets = objRIT.get_jprop_value<decimal>(jAOF, "NetCurrAssets");

            jAOF = (JObject)objRIT.get_jtoken_value("$..PARTA_BS.ApplicationOfFunds");

            decimal? TotalApplicationOfFunds = objRIT.get_jprop_value<decimal>(jAOF, "TotalApplicationOfFunds");

            // The UPDATE below changes nothing when no row has this Codeno, so the row is created
            // first. It is inserted only when missing, so repeated imports keep one row per
            // client.
            sCommand = "If Not Exists(Select Codeno From tbl_tax_balancesheet Where Codeno=@Codeno) Begin Insert Into tbl_tax_balancesheet([Codeno]) Values(@Codeno) End";
            retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new SqlParameter("@Codeno", sclientid));

            // Each figure is concatenated into the statement as text produced by ToString on the
            // nullable decimal, and only Codeno travels as a parameter. Column names here differ
            // from the JSON names, for example SecuredLoan goes to LaonSecured and
            // TotCurrLiabilitiesandprovisions to TotCurrICII.
            sCommand = "Update tbl_tax_balancesheet Set OwnCorpus=" + Corpus80G.ToString() + ",OwnOtherCorpus=" + OtherCorpus.ToString() + ",OwnIncAcc=" + AccumulatedInc.ToString() + ",OwnIncAcc10=" + AccumulatedIncUS10_11.ToString() + ",OwnBalAmt=" +
            BalDeemedInc.ToString() + ",OwnAnyOth=" + TotalOtherReserve.ToString() + ",OwnTotFund=" + TotalFund.ToString()
            + ",LaonSecured=" + SecuredLoan.ToString() + ",LaonUnSecured=" + UnSecuredLoan.ToString() + ",LaonTotFund=" + TotalLoanFund.ToString() + ",AdvancesAmt=" + Advances.ToString() + ",TotSourcesFund=" + TotSourceFund.ToString() + "," +
            "FixGross=" + GrossBlock.ToString() + ",FixDep=" + Depreciation.ToString() + ",FixNetAssets=" + NetBlock.ToString() + ",InvDon80G=" + Invstmnt_Donation.ToString() + ",InvOthCorpus=" + Invstmnt_OtherCorpus.ToString() + "," +
            "InvOthSchJ=" + OtherInvestment.ToString() + ",InvTotAmt=" + TotalInvstmntUS11_5.ToString() + ",InvSec11=" + InvestmentOtherThanUS11_5.ToString() + ",CurrInventories=" + Inventory.ToString() + ",CurrSundaryDeb=" +
            SundryDebtor.ToString() + ",CurrAssetsOther=" + OtherCurrAssets.ToString() + ",CurrAssetsTotal=" + TotCurrAssets.ToString() + ",CurrBankBal=" + BalWithBanks.ToString() + ",CurrCashBal=" + CashInHand.ToString() + ",CurrOther=" + Others.ToString()
            + ",LoanAndAdv=" + LoansandAdvances.ToString() + ",totalAVB=" + Total.ToString() + ",CurrSundaryCred=" + SundryCreditor.ToString() + ",CurrOtherPayables=" + OtherPayable.ToString() + ",TotCurrentLiab=" + TotalCurrLiabilitiesProviosions.ToString() + "," +
            "CurrProvisions=" + Provisions.ToString() + ",TotCurrICII=" + TotCurrLiabilitiesandprovisions.ToString() + ",NetCurrentAssets=" + NetCurrAssets.ToString() + ",TotalApplicationFunds=" + TotalApplicationOfFunds.ToString() + "" +
            " Where [Codeno]=@Codeno";


            retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new SqlParameter("@Codeno", sclientid));
        }

        /// <summary>
        /// Turns three shareholder tables from ds into rows of tblscheduleSH, one INSERT per source
        /// row. A type column marks the source: 1 for DtlsSHEndPreviousYearUC, 2 for
        /// DtlsEquityShareEndPrvYr and 3 for SHDtlsAnyTimePrevYearUC. The method only inserts and
        /// deletes nothing, so rows already stored for this codeno stay and each run adds its rows
        /// beside them.
        /// </summary>
        private void ImportScheduleSH()
        {
            // ds.Tables["name"] yields null for a table that is not there, so the Contains check
            // keeps the Rows access below from failing. The row count check then skips a table
            // that is present but empty.
            if (ds.Tables.Contains("DtlsSHEndPreviousYearUC"))
            {
                if (ds.Tables["DtlsSHEndPreviousYearUC"].Rows.Count > 0)
                {
                    DataTable dt = ds.Tables["DtlsSHEndPreviousYearUC"];

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The statement text is rebuilt on every pass, but it is the same each
                        // time; only the bound parameter values change per row.
                        sCommand = "INSERT INTO dbo.tblscheduleSH(codeno,[type],namesh,rstatus,typesh,pan,acquisitiondt,numsh,faceval,issuesh,amountrec,aadhar)";
                        sCommand += "VALUES(@codeno,@type,@namesh,@rstatus,@typesh,@pan,@acquisitiondt,@numsh,@faceval,@issuesh,@amountrec,@aadhar)";

                        // Both codes are read as text and replaced in place by the numeric codes
                        // the table stores.
                        String str = GetColValue(dt, i, "ResidentialStatus");
                        String st = GetColValue(dt, i, "ShareType");

                        // NRI gives "2" and NOR gives "3". Any other value, including an empty or
                        // null status, falls to the default "1".
                        switch (str)
                        {
                            case "NRI":
                                str = "2";
                                break;
                            case "NOR":
                                str = "3";
                                break;
                            default:
                                str = "1";
                                break;
                        }

                        // ES, PS, RS, SS and BS map to "1" to "5". With no default branch, any
                        // other share type, including null, is stored as it was read.
                        switch (st)
                        {
                            case "ES":
                                st = "1";
                                break;
                            case "PS":
                                st = "2";
                                break;
                            case "RS":
                                st = "3";
                                break;
                            case "SS":
                                st = "4";
                                break;
                            case "BS":
                                st = "5";
                                break;
                        }

                        // The date and numeric columns pass through cDate_v2 and cDbl before
                        // binding, so the table receives converted values rather than the raw
                        // strings.
                        retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new SqlParameter("@codeno", sclientid),
                                                                            new SqlParameter("@type", 1),
                                                                            new SqlParameter("@namesh", GetColValue(dt, i, "ShareholderName")),
                                                                            new SqlParameter("@rstatus", str),
                                                                            new SqlParameter("@typesh", st),
                                                                            new SqlParameter("@pan", GetColValue(dt, i, "PAN")),
                                                                            new SqlParameter("@acquisitiondt", cDate_v2(GetColValue(dt, i, "AcquisitionDate"))),
                                                                            new SqlParameter("@numsh", cDbl(GetColValue(dt, i, "NumberOfSharesHeld"))),
                                                                            new SqlParameter("@faceval", cDbl(GetColValue(dt, i, "FaceValuePerShare"))),
                                                                            new SqlParameter("@issuesh", cDbl(GetColValue(dt, i, "IssuePricePerShare"))),
                                                                            new SqlParameter("@amountrec", cDbl(GetColValue(dt, i, "AmountReceived"))),
                                                                            new SqlParameter("@aadhar", GetColValue(dt, i, "Aadhaar")));
                    }
                }
            }


            // Same target columns as the first block, but the source names differ. ApplicantName
            // fills namesh, ApplicationDate fills acquisitiondt, NumberOfSharesApplied fills
            // numsh, ProposedIssuePrice fills issuesh and ApplicationMoneyReceived fills
            // amountrec.
            if (ds.Tables.Contains("DtlsEquityShareEndPrvYr"))
            {
                if (ds.Tables["DtlsEquityShareEndPrvYr"].Rows.Count > 0)
                {
                    DataTable dt = ds.Tables["DtlsEquityShareEndPrvYr"];

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        sCommand = "INSERT INTO dbo.tblscheduleSH(codeno,[type],namesh,rstatus,typesh,pan,acquisitiondt,numsh,faceval,issuesh,amountrec,aadhar)";
                        sCommand += "VALUES(@codeno,@type,@namesh,@rstatus,@typesh,@pan,@acquisitiondt,@numsh,@faceval,@issuesh,@amountrec,@aadhar)";

                        String str = GetColValue(dt, i, "ResidentialStatus");
                        String st = GetColValue(dt, i, "ShareType");

                        switch (str)
                        {
                            case "NRI":
                                str = "2";
                                break;
                            case "NOR":
                                str = "3";
                                break;
                            default:
                                str = "1";
                                break;
                        }

                        switch (st)
                        {
                            case "ES":
                                st = "1";
                                break;
                            case "PS":
                                st = "2";
                                break;
                            case "RS":
                                st = "3";
                                break;
                            case "SS":
                                st = "4";
                                break;
                            case "BS":
                                st = "5";
                                break;
                        }

                        // Type 2 marks rows that came from the share-application table.
                        retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new SqlParameter("@codeno", sclientid),
                                                                            new SqlParameter("@type", 2),
                                                                            new SqlParameter("@namesh", GetColValue(dt, i, "ApplicantName")),
                                                                            new SqlParameter("@rstatus", str),
                                                                            new SqlParameter("@typesh", st),
                                                                            new SqlParameter("@pan", GetColValue(dt, i, "PAN")),
                                                                            new SqlParameter("@acquisitiondt", cDate_v2(GetColValue(dt, i, "ApplicationDate"))),
                                                                            new SqlParameter("@numsh", cDbl(GetColValue(dt, i, "NumberOfSharesApplied"))),
                                                                            new SqlParameter("@faceval", cDbl(GetColValue(dt, i, "FaceValuePerShare"))),
                                                                            new SqlParameter("@issuesh", cDbl(GetColValue(dt, i, "ProposedIssuePrice"))),
                                                                            new SqlParameter("@amountrec", cDbl(GetColValue(dt, i, "ApplicationMoneyReceived"))),
                                                                            new SqlParameter("@aadhar", GetColValue(dt, i, "Aadhaar")));
                    }
                }
            }

            // Rows of this table also carry cessation details, so the INSERT adds ceasedt,
            // ceasemode and pan1 to the column list used by the other two blocks.
            if (ds.Tables.Contains("SHDtlsAnyTimePrevYearUC"))
            {
                if (ds.Tables["SHDtlsAnyTimePrevYearUC"].Rows.Count > 0)
                {
                    DataTable dt = ds.Tables["SHDtlsAnyTimePrevYearUC"];

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        sCommand = "INSERT INTO dbo.tblscheduleSH(codeno,[type],namesh,rstatus,typesh,pan,acquisitiondt,numsh,faceval,issuesh,amountrec,ceasedt,ceasemode,pan1,aadhar)";
                        sCommand += "VALUES(@codeno,@type,@namesh,@rstatus,@typesh,@pan,@acquisitiondt,@numsh,@faceval,@issuesh,@amountrec,@ceasedt,@ceasemode,@pan1,@aadhar)";

                        String str = GetColValue(dt, i, "ResidentialStatus");
                        String st = GetColValue(dt, i, "ShareType");

                        switch (str)
                        {
                            case "NRI":
                                str = "2";
                                break;
                            case "NOR":
                                str = "3";
                                break;
                            default:
                                str = "1";
                                break;
                        }

                        switch (st)
                        {
                            case "ES":
                                st = "1";
                                break;
                            case "PS":
                                st = "2";
                                break;
                            case "RS":
                                st = "3";
                                break;
                            case "SS":
                                st = "4";
                                break;
                            case "BS":
                                st = "5";
                                break;
                        }

                        // Type 3 rows bind fifteen parameters; CeaseShareholderDate goes through
                        // cDate_v2 like the acquisition date, and NewShareholderPAN is stored in
                        // pan1.
                        retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new SqlParameter("@codeno", sclientid),
                                                                            new SqlParameter("@type", 3),
                                                                            new SqlParameter("@namesh", GetColValue(dt, i, "ShareholderName")),
                                                                            new SqlParameter("@rstatus", str),
                                                                            new SqlParameter("@typesh", st),
                                                                            new SqlParameter("@pan", GetColValue(dt, i, "PAN")),
                                                                            new SqlParameter("@acquisitiondt", cDate_v2(GetColValue(dt, i, "AcquisitionDate"))),
                                                                            new SqlParameter("@numsh", cDbl(GetColValue(dt, i, "NumberOfSharesHeld"))),
                                                                            new SqlParameter("@faceval", cDbl(GetColValue(dt, i, "FaceValuePerShare"))),
                                                                            new SqlParameter("@issuesh", cDbl(GetColValue(dt, i, "IssuePricePerShare"))),
                                                                            new SqlParameter("@amountrec", cDbl(GetColValue(dt, i, "AmountReceived"))),
                                                                            new SqlParameter("@ceasedt", cDate_v2(GetColValue(dt, i, "CeaseShareholderDate"))),
                                                                            new SqlParameter("@ceasemode", GetColValue(dt, i, "CessationMode")),
                                                                            new SqlParameter("@pan1", GetColValue(dt, i, "NewShareholderPAN")),
                                                                            new SqlParameter("@aadhar", GetColValue(dt, i, "Aadhaar")));
                    }
                }
            }

        }

        /// <summary>
        /// Copies the first row of the AuditInfo table into the client's tblginfo row: auditor
        /// identity, audit dates and several Y/N flags. It then sets Audit and Rmonth in tblpm from
        /// the section 44AB flag.
        /// </summary>
        private void ImportAudit() // 3CD
        {
            sCommand = "if not exists (select clientid from tblginfo where clientid='" + sclientid + "') insert into tblginfo(clientid) values('" + sclientid + "')";
            if (ds.Tables.Contains("AuditInfo"))
            {
                if (ds.Tables["AuditInfo"].Rows.Count > 0)
                {
                    DataTable dt = ds.Tables["AuditInfo"];
                    // Each flag starts at 0 and becomes 1 only when its column holds exactly "Y".
                    // The comparison is case-sensitive, so "y", "N" or an empty value all leave 0.
                    Int16 US44AA = 0;
                    Int16 US44AB = 0;
                    Int16 IsAuditAccountant = 0;
                    Int16 us92e = 0;
                    if (GetColValue(dt, 0, "LiableSec44AA") == "Y")
                    {
                        US44AA = 1;
                    }

                    if (GetColValue(dt, 0, "LiableSec44AB") == "Y")
                    {
                        US44AB = 1;
                    }

                    if (GetColValue(dt, 0, "AuditedByAccountantFlg") == "Y")
                    {
                        IsAuditAccountant = 1;
                    }

                    if (GetColValue(dt, 0, "92EFlag") == "Y")
                    {
                        us92e = 1;
                    }

                    string AuditName = GetColValue(dt, 0, "AuditorName");
                    string AuditFName = GetColValue(dt, 0, "AuditFirmName");
                    // Names longer than 75 characters are cut to their first 75. For example, an
                    // 80-character firm name loses its last 5 characters before binding.
                    if (AuditName.Length > 75)
                    {
                        AuditName = AuditName.Substring(0, 75);
                    }

                    if (AuditFName.Length > 75)
                    {
                        AuditFName = AuditFName.Substring(0, 75);
                    }

                    // The flag integers and the results of cDateSmall and cDate are concatenated
                    // into the SQL, while the text fields are bound as parameters.
                    // AuditReportFurnishDate fills two columns, AuditFurDate through cDate and
                    // AuditRptDate through cDateSmall. IsAuditAccountant is written to two
                    // columns.
                    sCommand = "update tblginfo set "
                            + "US44AA=" + US44AA + ", "
                            + "AuditName=@AuditName, "
                            + "AuditNo=@AuditNo, "
                            + "AuditFName=@AuditFName, "
                            + "AuditFPAN=@AuditFPAN, "
                            + "AuditDate=" + cDateSmall(GetColValue(dt, 0, "AuditDate")) + ", "
                            + "AuditFurDate=" + cDate(GetColValue(dt, 0, "AuditReportFurnishDate")) + ", "
                            + "AuditRptDate=" + cDateSmall(GetColValue(dt, 0, "AuditReportFurnishDate")) + ", "
                            + "IsAuditAccountant=" + IsAuditAccountant + ", "
                            + "IsAuditAccountantFlag=" + IsAuditAccountant + ", "
                            + "AuditFAadhaar=@AuditFAadhaar, "
                            + "AuditFirmRegNo=@AuditFirmRegNo, "
                            + "Flag44AE=" + ((GetColValue(dt, 0, "Flag44AE") == "Y") ? "1" : "2") + " , chaAudi1=" + ((GetColValue(dt, 0, "chaAudi1") == "Y") ? "1" : "0") + " , chaAudi2=" + ((GetColValue(dt, 0, "chaAudi2") == "Y") ? "1" : "0") + " , chaAudi3=" + ((GetColValue(dt, 0, "chaAudi3") == "Y") ? "1" : "0") + " , us92e=" + us92e + "  "
                            + "where clientid=@clientid";
                    // A SqlParameter whose Value is null counts as not supplied, so SQL Server
                    // rejects the command; ?? "" sends an empty string for optional fields
                    // instead.
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new SqlParameter("@AuditName", AuditName),
                                                                        new SqlParameter("@AuditNo", GetColValue(dt, 0, "AuditorMemNo") ?? ""),
                                                                        new SqlParameter("@AuditFName", AuditFName),
                                                                        new SqlParameter("@AuditFPAN", GetColValue(dt, 0, "AuditFirmPAN") ?? ""),
                                                                        new SqlParameter("@AuditFAadhaar", GetColValue(dt, 0, "AuditFAadhaar") ?? ""),
                                                                        new SqlParameter("@AuditFirmRegNo", GetColValue(dt, 0, "AuditFirmRegNo") ?? ""),
                                                                        new SqlParameter("@clientid", sclientid ?? ""));

                    // Audit and Rmonth both receive the 44AB flag (1 or 0). This is a plain
                    // UPDATE, so it only affects a tblpm row that already exists for the client.
                    sCommand = "update tblpm set Audit=" + US44AB + ", Rmonth=" + US44AB + " where clientid=@clientid";
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new SqlParameter("@clientid", sclientid ?? ""));
                }
            }
        }

        /// <summary>
        /// Writes the auditor fields of the first AuditInfo row into tblginfo, covering fewer
        /// columns than ImportAudit and adding AuditSection. Both dates go through cDate, and tblpm
        /// Audit and Rmonth are then set from the LiableSec44ABflg column.
        /// </summary>
        private void ImportAudit7()//3CD
        {
            sCommand = "if not exists (select clientid from tblginfo where clientid='" + sclientid + "') insert into tblginfo(clientid) values('" + sclientid + "')";
            if (ds.Tables.Contains("AuditInfo"))
            {
                if (ds.Tables["AuditInfo"].Rows.Count > 0)
                {
                    DataTable dt = ds.Tables["AuditInfo"];

                    Int16 US44AA = 0;
                    // The value is 1 only for an exact "Y" in LiableSec44ABflg, otherwise 0.
                    // Despite the variable's name, it is this column that drives the tblpm update
                    // below.
                    if (GetColValue(dt, 0, "LiableSec44ABflg") == "Y")
                    {
                        US44AA = 1;
                    }

                    // No truncation is applied here, unlike ImportAudit. The text fields go to SQL
                    // as parameters and the two dates are concatenated from cDate.
                    sCommand = "update tblginfo set "
                            + "AuditName=@AuditName, "
                            + "AuditNo=@AuditNo, "
                            + "AuditFName=@AuditFName, "
                            + "AuditFPAN=@AuditFPAN, "
                            + "AuditDate=" + cDate(GetColValue(dt, 0, "AuditDate")) + ", "
                            + "AuditSection=@AuditSection, "
                            + "AuditFurDate=" + cDate(GetColValue(dt, 0, "AuditReportFurnishDate"))
                            + " where clientid=@clientid";

                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new SqlParameter("@AuditName", GetColValue(dt, 0, "AuditorName") ?? ""),
                                                                        new SqlParameter("@AuditNo", GetColValue(dt, 0, "AuditorMemNo") ?? ""),
                                                                        new SqlParameter("@AuditFName", GetColValue(dt, 0, "AuditFirmName") ?? ""),
                                                                        new SqlParameter("@AuditFPAN", GetColValue(dt, 0, "AuditFirmPAN") ?? ""),
                                                                        new SqlParameter("@AuditSection", GetColValue(dt, 0, "AuditedSection") ?? ""),
                                                                        new SqlParameter("@clientid", sclientid ?? ""));

                    // Audit and Rmonth receive the same 0 or 1 value for the client's existing
                    // tblpm row.
                    sCommand = "update tblpm set Audit=" + US44AA + ", Rmonth=" + US44AA + " where clientid=@clientid";
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new SqlParameter("@clientid", sclientid ?? ""));
                }
            }
        }

        /// <summary>
        /// Writes the first row of the BalanceSheet table into the client's TblRetuBalPL row with
        /// Srno 1, setting status to 4. For assessment years from 2018 onward, it also moves four
        /// summary amounts into tbl_tax_balpl44ad and zeroes them in TblRetuBalPL.
        /// </summary>
        private void ImportBL()//3CD
        {
            if (ds.Tables.Contains("BalanceSheet"))
            {
                if (ds.Tables["BalanceSheet"].Rows.Count > 0)
                {
                    // The insert runs only when the client has no Srno 1 row. It seeds status 4
                    // from 2014 onward and status 1 before that; the UPDATE further down sets
                    // status to 4 in both cases.
                    if (iayear >= 2014)
                    {
                        sCommand = "if not exists (select clientid from TblRetuBalPL where clientid=@clientid and Srno=1) insert into TblRetuBalPL(clientid,Srno,Status) values(@clientid,1,4)";
                        retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new SqlParameter("@clientid", sclientid ?? ""));
                    }
                    else
                    {
                        sCommand = "if not exists (select clientid from TblRetuBalPL where clientid=@clientid and Srno=1) insert into TblRetuBalPL(clientid,Srno,Status) values(@clientid,1,1)";
                        retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new SqlParameter("@clientid", sclientid ?? ""));
                    }

                    DataTable dt = ds.Tables["BalanceSheet"];

                    // BSAmtA2c is the sum of trade and long-term investments, taken from the raw
                    // column text with "0" as the fallback. Convert.ToInt64 parses only
                    // whole-number text, so "1500" and "2500" give 4000, while a value such as
                    // "1500.50" throws a FormatException.
                    Int64 BSAmtA2c = (Convert.ToInt64(GetColValue(dt, 0, "TotTradeInv", "0"))) + Convert.ToInt64(GetColValue(dt, 0, "TotLongTermInv", "0"));

                    // Every amount comes from GetBLAmount, so each literal uses a dot as decimal
                    // separator whatever the machine culture. A missing column value becomes 0.
                    // Only clientid is a parameter.
                    sCommand = "update TblRetuBalPL set "
                             + " BSAmt1a=" + GetBLAmount(dt, "PropCap")
                             + ", BSAmt1b1=" + GetBLAmount(dt, "RevResr")
                             + ", BSAmt1b2=" + GetBLAmount(dt, "CapResr")
                             + ", BSAmt1b3=" + GetBLAmount(dt, "StatResr")
                             + ", BSAmt1b4=" + GetBLAmount(dt, "OthResr")
                             + ", BSAmt1b5=" + GetBLAmount(dt, "TotResrNSurp")
                             + ", BSAmt1c=" + GetBLAmount(dt, "TotPropFund")
                             + ", BSAmt2a1=" + GetBLAmount(dt, "ForeignCurrLoan")
                             + ", BSAmt2a2a=" + GetBLAmount(dt, "FrmBankSecure")
                             + ", BSAmt2a2b=" + GetBLAmount(dt, "FrmOthrsSecure")
                             + ", BSAmt2a2c=" + GetBLAmount(dt, "TotRupeeLoanSecure")
                             + ", BSAmt2a3=" + GetBLAmount(dt, "TotSecrLoan")
                             + ", BSAmt2b1=" + GetBLAmount(dt, "FrmBankUnSecure")
                             + ", BSAmt2b2=" + GetBLAmount(dt, "FrmOthrsUnSecure")
                             + ", BSAmt2b3=" + GetBLAmount(dt, "TotUnSecrLoan")
                             + ", BSAmt2c=" + GetBLAmount(dt, "TotLoanFund")
                             + ", BSAmt3=" + GetBLAmount(dt, "DeferredTax")
                             + ", BSAmt4=" + GetBLAmount(dt, "TotFundSrc")
                             + ", BSAmtA1a=" + GetBLAmount(dt, "GrossBlockFA")
                             + ", BSAmtA1b=" + GetBLAmount(dt, "Depreciation")
                             + ", BSAmtA1c=" + GetBLAmount(dt, "NetBlock")
                             + ", BSAmtA1d=" + GetBLAmount(dt, "CapWrkProg")
                             + ", BSAmtA1e=" + GetBLAmount(dt, "TotFixedAsset")
                             + ", BSAmtA2a1=" + GetBLAmount(dt, "GovtOthSecQuoted")
                             + ", BSAmtA2a2=" + GetBLAmount(dt, "GovOthSecUnQoted")
                             + ", BSAmtA2a3=" + GetBLAmount(dt, "TotLongTermInv")
                             + ", BSAmtA2b1=" + GetBLAmount(dt, "EquityShares")
                             + ", BSAmtA2b2=" + GetBLAmount(dt, "PreferShares")
                             + ", BSAmtA2b3=" + GetBLAmount(dt, "Debenture")
                             + ", BSAmtA2b4=" + GetBLAmount(dt, "TotTradeInv")
                             + ", BSAmtA2c=" + BSAmtA2c
                             + ", BSAmtA3a1a=" + GetBLAmount(dt, "StoresConsumables")
                             + ", BSAmtA3a1b=" + GetBLAmount(dt, "RawMatl")
                             + ", BSAmtA3a1c=" + GetBLAmount(dt, "StkInProcess")
                             + ", BSAmtA3a1d=" + GetBLAmount(dt, "FinOrTradGood")
                             + ", BSAmtA3a1e=" + GetBLAmount(dt, "TotInventries")
                             + ", BSAmtA3a2=" + GetBLAmount(dt, "SndryDebtors")
                             + ", BSAmtA3a3a=" + GetBLAmount(dt, "CashinHand")
                             + ", BSAmtA3a3b=" + GetBLAmount(dt, "BankBal")
                             + ", BSAmtA3a3c=" + GetBLAmount(dt, "TotCashOrBankBal")
                             + ", BSAmtA3a4=" + GetBLAmount(dt, "OthCurrAsset")
                             + ", BSAmtA3a5=" + GetBLAmount(dt, "TotCurrAsset")
                             + ", BSAmtA3b1=" + GetBLAmount(dt, "AdvRecoverable")
                             + ", BSAmtA3b2=" + GetBLAmount(dt, "Deposits")
                             + ", BSAmtA3b3=" + GetBLAmount(dt, "BalWithRevAuth")
                             + ", BSAmtA3b4=" + GetBLAmount(dt, "TotLoanAdv")
                             + ", BSAmtA3c=" + GetBLAmount(dt, "TotCurrAssetLoanAdv")
                             + ", BSAmtA3d1a=" + GetBLAmount(dt, "SundryCred")
                             + ", BSAmtA3d1b=" + GetBLAmount(dt, "LiabForLeasedAsset")
                             + ", BSAmtA3d1c=" + GetBLAmount(dt, "AccrIntonLeasedAsset")
                             + ", BSAmtA3d1d=" + GetBLAmount(dt, "AccrIntNotDue")
                             + ", BSAmtA3d1e=" + GetBLAmount(dt, "TotCurrLiabilities")
                             + ", BSAmtA3d2a=" + GetBLAmount(dt, "ITProvision")
                             + ", BSAmtA3d2c=" + GetBLAmount(dt, "WTProvision")
                             + ", BSAmtA3d2d=" + GetBLAmount(dt, "ELSuperAnnGratProvision")
                             + ", BSAmtA3d2e=" + GetBLAmount(dt, "OthProvision")
                             + ", BSAmtA3d2f=" + GetBLAmount(dt, "TotProvisions")
                             + ", BSAmtA3d3=" + GetBLAmount(dt, "TotCurrLiabilitiesProvision")
                             + ", BSAmtA3e=" + GetBLAmount(dt, "NetCurrAsset")
                             + ", BSAmtA4a=" + GetBLAmount(dt, "MiscExpndr")
                             + ", BSAmtA4b=" + GetBLAmount(dt, "DefTaxAsset")
                             + ", BSAmtA4c=" + GetBLAmount(dt, "AccumaltedLosses")
                             + ", BSAmtA4d=" + GetBLAmount(dt, "TotMiscAdjust")
                             + ", BSAmtA5=" + GetBLAmount(dt, "TotFundApply")
                             + ", BSAmtA6a=" + GetBLAmount(dt, "TotSundryDbtAmt")
                             + ", BSAmtA6b=" + GetBLAmount(dt, "TotSundryCrdAmt")
                             + ", BSAmtA6c=" + GetBLAmount(dt, "TotStkInTradAmt")
                             + ", BSAmtA6d=" + GetBLAmount(dt, "CashBalAmt")
                             + " ,status=4"
                             + " where clientid=@clientid and Srno=1";

                    // The A6 amounts (sundry debtors, creditors, stock in trade, cash) are written
                    // here for every year; for 2018 onward the block below overwrites them.
                    retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new SqlParameter("@clientid", sclientid ?? ""));

                    // This must run after the UPDATE above: it zeroes the A6 columns just written
                    // and places the same four source values in tbl_tax_balpl44ad.
                    if (iayear >= 2018)
                    {
                        sCommand = "update TblRetuBalPL set BSAmtA6a=0,BSAmtA6b=0,BSAmtA6c=0,BSAmtA6d=0 where clientid=@clientid" + " and Srno=1";
                        retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new SqlParameter("@clientid", sclientid ?? ""));

                        // tbl_tax_balpl44ad is keyed by codeno and its row is created only when
                        // missing, so the following UPDATE has a row to change.
                        sCommand = "if not exists (select codeno from tbl_tax_balpl44ad where codeno=@codeno ) insert into tbl_tax_balpl44ad(codeno) values(@codeno )";
                        retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new SqlParameter("@codeno", sclientid ?? ""));

                        // The mapping is TotSundryDbtAmt to BSAmt20, TotSundryCrdAmt to BSAmt15,
                        // TotStkInTradAmt to BSAmt19 and CashBalAmt to BSAmt22.
                        sCommand = "update tbl_tax_balpl44ad set "
                                + " BSAmt20=" + GetBLAmount(dt, "TotSundryDbtAmt")
                                + ", BSAmt15=" + GetBLAmount(dt, "TotSundryCrdAmt")
                                + ",BSAmt19=" + GetBLAmount(dt, "TotStkInTradAmt")
                                + ", BSAmt22=" + GetBLAmount(dt, "CashBalAmt")
                                + " where codeno=@codeno ";
                        retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, new SqlParameter("@codeno", sclientid ?? ""));
                    }
                }
            }
        }

        /// <summary>
        /// Returns a SQL-ready number for one column of the table's first row, using "0" when
        /// GetColValue falls back to its default. Parsing and formatting both use the invariant
        /// culture, so "1,234.50" is read as 1234.50 and written back as "1234.50". Text that is
        /// not a number makes Convert.ToDecimal throw a FormatException.
        /// </summary>
        private string GetBLAmount(DataTable dt, string colName)
        {
            decimal amount = Convert.ToDecimal(GetColValue(dt, 0, colName, "0"), CultureInfo.InvariantCulture);
            return amount.ToString(CultureInfo.InvariantCulture);
        }
    }
}
