/*
 * Converts one ITR-1 income tax return into a fixed set of DataTables bundled in a new DataSet.
 * The return can arrive either as a JSON object or as a DataSet of tables named after the return's
 * elements. Each ReadData overload fills one general-information row (Ginfo) and one tax-summary
 * row (CT) itself, with a row per exempt salary allowance in SalAllow, and has ClsCommon build the
 * remaining schedule tables. The tables live in instance fields shared by both overloads: the
 * constructor defines the columns of Ginfo, CT, SalAllow and EI19, and ReadData adds rows to them,
 * swaps in the ClsCommon results and attaches every field to the DataSet it returns. The year
 * passed in and the year read from the return decide which optional schedules are built and added.
 */
namespace ImportSoftwareData
{
    using System;
    using System.Data;
    using System.Web.UI.WebControls;

    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Reads ITR-1 data for both input shapes; the JSON overload relies on the inherited jITR field
    /// and get_jtoken helpers, the DataSet overload only on ClsCommon static helpers.
    /// </summary>
    public class ReadDataItr1 : ReadDataItr
    {
        #region Enter Table structure
        /// <summary>
        /// Holds the single personal, filing-status, bank and verification row; its columns are
        /// fixed in the constructor and filled by either ReadData overload.
        /// </summary>
        private DataTable Ginfo;
        private DataTable CT;
        private DataTable G80100;
        private DataTable AdvTax;
        private DataTable TDS1;
        private DataTable TDS2;
        private DataTable TRP;
        private DataTable Ded;
        private DataTable G8050;
        private DataTable G80100R;
        private DataTable G8050R;
        private DataTable TDS3;
        private DataTable TCS;
        private DataTable SchAL;
        private DataTable SalAllow;
        private DataTable EI19;
        private DataTable GGA80;
        #endregion

        #region 2020
        /// <summary>
        /// Optional schedules kept apart from the fixed tables: each is added to the result only
        /// when non-null, so a call that never assigns one leaves it out of the output.
        /// </summary>
        private DataTable ScheduleDI;
        private DataTable Schedule80D;
        private DataTable Schedule80DD;
        #endregion

        #region Fields
        /// <summary>
        /// Code number passed by the caller; ReadData forwards it to the ClsCommon schedule
        /// builders for 80D, 80DD and DI.
        /// </summary>
        string _codeno;
        /// <summary>
        /// Assessment year passed to ReadData, not the year read from the return; the DataSet
        /// overload checks it against 2020 to decide whether to build ScheduleDI and Schedule80D.
        /// </summary>
        int _year;
        #endregion

        #region properties
        /// <summary>
        /// Read-only view of the year stored by the most recent ReadData call; it holds 0 until
        /// ReadData has run.
        /// </summary>
        private int Year
        {
            get
            {
                return this._year;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the empty column layouts for the tables whose rows this class fills itself; the
        /// other schedule tables arrive ready-made from ClsCommon inside ReadData.
        /// </summary>
        public ReadDataItr1()
        {
            string[] arr;

            //Name
            arr = new string[]
            {
                "FormName",
                "Ayear", "FName",
                "MName",
                "LName",
                "Dob",
                "PAN",
                "EmpStatus",
                "Gender" ,
                "Status",
                "FlatNo" ,
                "ResName" ,
                "Road" ,
                "Area",
                "City" ,
                "State",
                "Pin" ,
                "Mobile" ,
                "Mobile2",
                "Email" ,
                "Email2",
                "Std",
                "Phone" ,
                "Ward",
                "RetSection",
                "OrgRetNo" ,
                "OrgRetDate" ,
                "RStatus",
                "RepName",
                "RepAddress" ,
                "RepPAN" ,
                "MICRCode",
                "IFSCCode" ,
                "AccType" ,
                "AccountNo" ,
                "ECS",
                "Place",
                "VeriDate" ,
                "VerName" ,
                "FatherName" ,
                "VerPAN",
                "CountryCode",
                "PortugeseCC5A",
                "FlagSEC139" ,
                "FlagSEC139P1" ,
                "SEC139A1" ,
                "FlagSEC139P2" ,
                "SEC139A2",
                "FlagSEC139P3",
                "SEC139A3",
                "NoOfBankAc" ,

                "OptingNewTaxRegime" ,
                "clauseiv7provisio139i" ,
                "clauseiv7provisio139iAmount_1",
                "clauseiv7provisio139iAmount_2" ,
                "clauseiv7provisio139iAmount_3" ,
                "clauseiv7provisio139iAmount_4" ,

                "NewTaxRegime" ,
                "Form10IEDate",
                "Form10IEAckNo",

        };

            // Only columns named in arr exist, so every dr["..."] assignment in ReadData must use
            // one of these names exactly or the DataRow indexer throws; Gender, Status, Mobile2
            // and similar columns stay DBNull wherever an overload does not set them.
            this.Ginfo = ClsCommon.GetTableStructure("Ginfo", arr);

            //Tax Summary
            arr = new string[]
            {
                "SalInc",
                "HpInc",
                "OSInc",
                "GTI",
                "DED",
                "TotalIncome",
                "TaxPayable",
                "Surcharge",
                "Ecess",
                "GrossTax",
                "Section89",
                "Section90",
                "Interest",
                "InterestA",
                "InterestB",
                "InterestC",
                "AdvanceTax",
                "TDS",
                "TCS",
                "SelfTax",
                "RefundDue",
                "ExemptInc", 
                "CT87A", 
                
                 "Salary" ,
                 "AlwnsNotExempt",
                "PerquisitesValue",
                "ProfitsInSalary",
                "DeductionUs16" ,
                "TypeOfHP" ,
                "GrossRentReceived" ,
                "TaxPaidlocalAuth" ,
                "AnnualValue" ,
                "StandardDeduction",
                "InterestPayable" ,
                "InterestF" ,
                "TotAllowExempt",
                "DeductionUs16ia",
                "EntertainmentAlw16ii",
                "ProfessionalTaxUs16iii",
                "ArrearsUnrealizedRentRcvd",
                "OsSav" ,
                "OsFD" ,
                "OsTax",
                "OsFap",
                "OSOth",
                "OsDiv",
                "DepPayInvClmUndDednVIA",

                "Dividend_Upto15Of6",
                "Dividend_Upto15Of9",
                "Dividend_Up16Of9To15Of12",
                "Dividend_Up16Of12To15Of3",
                "Dividend_Up16Of3To31Of3",
                
                "OSPF10111",
                "OSPF10112",
                "OSPF10121",
                "OSPF10122"
            };

            // Tax summary layout: headline totals, then salary and house-property detail,
            // other-source subtotals, the five dividend date buckets and the four 10(11)/10(12)
            // amounts, all filled into one CT row.
            this.CT = ClsCommon.GetTableStructure("CT", arr);

            arr = new string[]
            {
                "SalNature",
                "SalNatureDesc",
                "AllowAmt"
            };
            // SalAllow gets one row per exempt allowance entry: the raw nature code, the text
            // shown for it and its amount.
            this.SalAllow = ClsCommon.GetTableStructure("SalAllow", arr);

            arr = new string[]
            {
                "NatureDesc",
                "OthAmount"
            };
            // This empty EI19 layout is replaced in either overload by the table that
            // ClsCommon.GetDataEI19 returns.
            this.EI19 = ClsCommon.GetTableStructure("EI19", arr);
        }
        #endregion

        #region Function to Read Data
        /// <summary>
        /// JSON path: stores the inputs, fills the Ginfo row, then the CT row with salary, house
        /// property, other sources and tax computation, then has ClsCommon produce the schedules,
        /// and finally attaches everything plus an optional other-sources detail table to a fresh
        /// DataSet.
        /// </summary>
        public DataSet ReadData(string CodeNo, JObject jITR, int iayear)
        {
            // The path lookups below take only a path string, not the document, so jITR is stored
            // before any of them runs.
            this.jITR = jITR;
            this._codeno = CodeNo;
            this._year = iayear;

            DataRow dr;

            JToken jtoken;
            JObject jprop;

            DataSet Ds = new DataSet();
            ClsCommon objclscommon = new ClsCommon();

            // The ClsCommon instance is told it handles form 1 and is given the same JSON, then
            // receives the assessment year just below, before its Get* methods are called.
            objclscommon.FormNo = 1;
            objclscommon.jITR = jITR;

            // The "$.." paths use JSONPath recursive descent, so each matches the named property
            // at any depth in the return.
            dr = this.Ginfo.NewRow();

            #region Fill Personal Info
            dr["FormName"] = get_jtoken_value("$..Form_ITR1.FormName");
            dr["Ayear"] = get_jtoken_value("$..Form_ITR1.AssessmentYear");

            // AssessmentYear must be an integer string: a missing value makes the DataRow yield
            // DBNull, whose text is "", and int.Parse then throws FormatException, ending the
            // whole read.
            objclscommon.Assyear = int.Parse(dr["Ayear"]?.ToString() ?? "");
            dr["FName"] = get_jtoken_value("$..PersonalInfo.AssesseeName.FirstName");
            dr["MName"] = get_jtoken_value("$..PersonalInfo.AssesseeName.MiddleName");
            dr["LName"] = get_jtoken_value("$..PersonalInfo.AssesseeName.SurNameOrOrgName");
            dr["Dob"] = get_jtoken_value("$..PersonalInfo.DOB");
            dr["PAN"] = get_jtoken_value("$..PersonalInfo.PAN");
            dr["EmpStatus"] = get_jtoken_value("$..PersonalInfo.EmployerCategory");

            dr["FlatNo"] = get_jtoken_value("$..PersonalInfo.Address.ResidenceNo");
            dr["ResName"] = get_jtoken_value("$..PersonalInfo.Address.ResidenceName");
            dr["Road"] = get_jtoken_value("$..PersonalInfo.Address.RoadOrStreet");
            dr["Area"] = get_jtoken_value("$..PersonalInfo.Address.LocalityOrArea");
            dr["City"] = get_jtoken_value("$..PersonalInfo.Address.CityOrTownOrDistrict");
            dr["State"] = get_jtoken_value("$..PersonalInfo.Address.StateCode");
            dr["Pin"] = get_jtoken_value("$..PersonalInfo.Address.PinCode");
            dr["CountryCode"] = get_jtoken_value("$..PersonalInfo.Address.CountryCode");

            dr["Mobile"] = get_jtoken_value("$..PersonalInfo.Address.MobileNo");
            dr["Email"] = get_jtoken_value("$..PersonalInfo.Address.EmailAddress");

            dr["RetSection"] = get_jtoken_value("$..FilingStatus.ReturnFileSec");

            //New Tax Regime
            dr["NewTaxRegime"] = get_jtoken_value("$..FilingStatus.NewTaxRegime");
            dr["OptingNewTaxRegime"] = get_jtoken_value("$..FilingStatus.OptingNewTaxRegime");
            dr["Form10IEDate"] = get_jtoken_value("$..FilingStatus.Form10IEDate");
            dr["Form10IEAckNo"] = get_jtoken_value("$..FilingStatus.Form10IEAckNo");
            dr["OrgRetDate"] = get_jtoken_value("$..FilingStatus.OrigRetFiledDate");

            // The JSON path does not read a residential status; every return read this way is
            // recorded as resident ("RES").
            dr["RStatus"] = "RES";

            dr["FlagSEC139"] = get_jtoken_value("$..FilingStatus.SeventhProvisio139");
            dr["FlagSEC139P1"] = get_jtoken_value("$..FilingStatus.DepAmtAggAmtExcd1CrPrYrFlg");
            dr["SEC139A1"] = get_jtoken_value("$..FilingStatus.AmtSeventhProvisio139i");
            dr["FlagSEC139P2"] = get_jtoken_value("$..FilingStatus.IncrExpAggAmt2LkTrvFrgnCntryFlg");
            dr["SEC139A2"] = get_jtoken_value("$..FilingStatus.AmtSeventhProvisio139ii");
            dr["FlagSEC139P3"] = get_jtoken_value("$..FilingStatus.IncrExpAggAmt1LkElctrctyPrYrFlg");
            dr["SEC139A3"] = get_jtoken_value("$..FilingStatus.AmtSeventhProvisio139iii");

            // FilingStatus is fetched as a whole object so the clause iv seventh-proviso flag and
            // its detail array can be read together.
            var x = this.get_jtoken("$..FilingStatus");

            if (x != null)
            {
                JObject objFilingStatus = x.ToObject<JObject>();

                dr["clauseiv7provisio139i"] = this.get_jprop_value<string>(objFilingStatus, "clauseiv7provisio139i");
                // Detail amounts are taken only when the flag is exactly "Y"; otherwise the four
                // amount columns stay DBNull.
                if (dr["clauseiv7provisio139i"]?.ToString() == "Y")
                {
                    if (objFilingStatus.Property("clauseiv7provisio139iDtls") != null && objFilingStatus.Property("clauseiv7provisio139iDtls").Value != null)
                    {
                        var inc = objFilingStatus.Property("clauseiv7provisio139iDtls").Value.ToObject<JArray>();
                        // Each detail entry carries a nature code and an amount; codes "1" to "4"
                        // map to columns _1 to _4, any other code is ignored, and a repeated code
                        // overwrites the earlier amount. For example entries (2, 5000) and (2,
                        // 7000) leave Amount_2 at 7000.
                        for (int i = 0; i < inc.Count; i++)
                        {
                            var clf = inc[i].ToObject<JObject>();
                            switch (clf.Property("clauseiv7provisio139iNature").Value.ToObject<string>())
                            {
                                case "1":
                                    dr["clauseiv7provisio139iAmount_1"] = clf.Property("clauseiv7provisio139iAmount").Value.ToObject<Double>();
                                    break;
                                case "2":
                                    dr["clauseiv7provisio139iAmount_2"] = clf.Property("clauseiv7provisio139iAmount").Value.ToObject<Double>();
                                    break;
                                case "3":
                                    dr["clauseiv7provisio139iAmount_3"] = clf.Property("clauseiv7provisio139iAmount").Value.ToObject<Double>();
                                    break;
                                case "4":
                                    dr["clauseiv7provisio139iAmount_4"] = clf.Property("clauseiv7provisio139iAmount").Value.ToObject<Double>();
                                    break;
                            }
                        }
                    }
                }
            }

            // Additional bank details may list several accounts; only the first supplies IFSC code
            // and account number, while NoOfBankAc records how many were listed.
            JToken x1 = this.get_jtoken("$..Refund.BankAccountDtls.AddtnlBankDetails");

            if (x1 != null)
            {
                JArray ay = x1.ToObject<JArray>();

                // With an empty array IFSCCode and AccountNo stay unset but NoOfBankAc is still
                // written as 0; with three accounts it is 3 and the first account's details are
                // used.
                if (ay.Count > 0)
                {
                    JObject t = (JObject)ay[0];

                    dr["IFSCCode"] = t.Property("IFSCCode").Value?.ToString() ?? "";
                    dr["AccountNo"] = t.Property("BankAccountNo").Value?.ToString() ?? "";
                }

                dr["NoOfBankAc"] = ay.Count;
            }

            dr["Place"] = get_jtoken_value("$..Verification.Place");
            // The verification date comes from the JSON creation date, not from the Verification
            // block.
            dr["VeriDate"] = get_jtoken_value("$..CreationInfo.JSONCreationDate");

            dr["VerName"] = get_jtoken_value("$..Verification.Declaration.AssesseeVerName");
            dr["FatherName"] = get_jtoken_value("$..Verification.Declaration.FatherName");
            dr["VerPAN"] = get_jtoken_value("$..Verification.Declaration.AssesseeVerPAN");

            // Accepting changes marks the row as unchanged so the consumer sees it as loaded data
            // rather than a pending insert.
            this.Ginfo.Rows.Add(dr);
            this.Ginfo.AcceptChanges();
            #endregion

            #region IncomeDeductions
            /***********************ITR1_IncomeDeductions**************************/
            dr = this.CT.NewRow();

            // The CT row is started here and stays open through the tax computation section; it is
            // added to the table only after all income and tax fields are set.
            dr["SalInc"] = get_jtoken_value("$..ITR1_IncomeDeductions.IncomeFromSal");

            dr["Salary"] = get_jtoken_value("$..ITR1_IncomeDeductions.Salary");
            dr["PerquisitesValue"] = get_jtoken_value("$..ITR1_IncomeDeductions.PerquisitesValue");
            dr["ProfitsInSalary"] = get_jtoken_value("$..ITR1_IncomeDeductions.ProfitsInSalary");
            dr["DeductionUs16"] = get_jtoken_value("$..ITR1_IncomeDeductions.DeductionUs16");

            dr["DeductionUs16ia"] = get_jtoken_value("$..ITR1_IncomeDeductions.DeductionUs16ia");
            dr["EntertainmentAlw16ii"] = get_jtoken_value("$..ITR1_IncomeDeductions.EntertainmentAlw16ii");
            dr["ProfessionalTaxUs16iii"] = get_jtoken_value("$..ITR1_IncomeDeductions.ProfessionalTaxUs16iii");

            // Running total of allowances whose display text is 10(14)(i), 10(14)(ii), 10(6) or
            // 10(7); it is subtracted from Salary further down.
            double TotAllwncExemptUs10_1_6_7_14 = 0;

            JToken x2 = this.get_jtoken("$..ITR1_IncomeDeductions.AllwncExemptUs10.AllwncExemptUs10Dtls");

            if (x2 != null)
            {
                JArray relief = x2.ToObject<JArray>();

                // Each exempt-allowance entry becomes a SalAllow row and may add to the running
                // total.
                foreach (JObject clf in relief)
                {
                    DataRow dtrow = this.SalAllow.NewRow();

                    dtrow["SalNature"] = this.get_jprop_value<string>(clf, "SalNatureDesc");

                    string SalOthNatOfInc = this.get_jprop_value<string>(clf, "SalOthNatOfInc");

                    // For "OTH" entries the free-text description is shown when present; an "OTH"
                    // entry with empty text, and every other code, shows the code itself.
                    if (dtrow["SalNature"]?.ToString() == "OTH" && !string.IsNullOrEmpty(SalOthNatOfInc))
                    {
                        dtrow["SalNatureDesc"] = SalOthNatOfInc;
                    }
                    else
                    {
                        dtrow["SalNatureDesc"] = dtrow["SalNature"];
                    }
                    
                    dtrow["AllowAmt"] = this.get_jprop_value<string>(clf, "SalOthAmount");

                    // The test is on the display text, so an "OTH" entry whose free text is
                    // exactly one of these four strings is also summed.
                    if ((dtrow["SalNatureDesc"]?.ToString() ?? "") == "10(14)(i)" ||
                        (dtrow["SalNatureDesc"]?.ToString() ?? "") == "10(14)(ii)" ||
                        (dtrow["SalNatureDesc"]?.ToString() ?? "") == "10(6)" ||
                        (dtrow["SalNatureDesc"]?.ToString() ?? "") == "10(7)")
                    {
                        Double SalOthAmount = 0;
                        // An unparsable or missing amount adds 0 because TryParse leaves
                        // SalOthAmount at 0 on failure.
                        Double.TryParse(dtrow["AllowAmt"]?.ToString() ?? "", out SalOthAmount);

                        TotAllwncExemptUs10_1_6_7_14 += SalOthAmount;
                    }

                    this.SalAllow.Rows.Add(dtrow);
                }

                dr["TotAllowExempt"] = get_jtoken_value("$..ITR1_IncomeDeductions.AllwncExemptUs10.TotalAllwncExemptUs10");
            }

            // Salary is re-parsed from the row; if it was missing or non-numeric it counts as 0.
            Double dSalary = 0;
            Double.TryParse(dr["Salary"]?.ToString() ?? "", out dSalary);

            // Example: Salary 500000 with 10(14)(i) 20000 and 10(7) 30000 stores 450000; with no
            // matching allowances the parsed salary is stored unchanged, and with a missing salary
            // the result is negative.
            dr["Salary"] = dSalary - TotAllwncExemptUs10_1_6_7_14;

            dr["HpInc"] = get_jtoken_value("$..ITR1_IncomeDeductions.TotalIncomeOfHP");
            JToken jtokenHouse = this.get_jtoken("$..ITR1_IncomeDeductions.GrossRentReceived");
            JToken jtokenTaxPaid = this.get_jtoken("$..ITR1_IncomeDeductions.InterestPayable");

            dr["TypeOfHP"] = get_jtoken_value("$..ITR1_IncomeDeductions.TypeOfHP");
            dr["GrossRentReceived"] = get_jtoken_value("$..ITR1_IncomeDeductions.GrossRentReceived");
            dr["TaxPaidlocalAuth"] = get_jtoken_value("$..ITR1_IncomeDeductions.TaxPaidlocalAuth");
            dr["AnnualValue"] = get_jtoken_value("$..ITR1_IncomeDeductions.AnnualValue");
            dr["StandardDeduction"] = get_jtoken_value("$..ITR1_IncomeDeductions.StandardDeduction");
            dr["InterestPayable"] = get_jtoken_value("$..ITR1_IncomeDeductions.InterestPayable");

            dr["ArrearsUnrealizedRentRcvd"] = get_jtoken_value("$..ITR1_IncomeDeductions.ArrearsUnrealizedRentRcvd");

            // Other-source income: the total comes straight from the return, while the breakdown
            // below is rebuilt from the per-item details.
            dr["OSInc"] = get_jtoken_value("$..ITR1_IncomeDeductions.IncomeOthSrc");

            // Integer accumulators for each nature bucket; every one is written to CT, so buckets
            // with no entries are stored as "0".
            Int64 OsDiv = 0, OsOth = 0, OsSav = 0, OsFD = 0, OsTax = 0, OsFap = 0, OSPF10111 = 0, OSPF10112 = 0, OSPF10121 = 0, OSPF10122 = 0;
            JToken x3 = this.get_jtoken("$..ITR1_IncomeDeductions.OthersInc.OthersIncDtlsOthSrc");

            if (x3 != null)
            {
                JArray oth = x3.ToObject<JArray>();

                foreach (JObject clf in oth)
                {
                    // Missing description or amount values become empty strings so the TryParse
                    // and switch below always get a non-null string.
                    string OthSrcNatureDesc = clf.Property("OthSrcNatureDesc").Value?.ToString() ?? "";
                    string OthSrcOthAmount = clf.Property("OthSrcOthAmount").Value?.ToString() ?? null;

                    if (OthSrcOthAmount == null) OthSrcOthAmount = "";
                    
                    Int64 dAmt = 0;
                    // Int64.TryParse rejects fractional text, so an amount such as "1500.50" is
                    // counted as 0 rather than 1500.
                    Int64.TryParse(OthSrcOthAmount, out dAmt);

                    // SAV, IFD, TAX, FAP and DIV amounts are summed per code, the four
                    // 10(11)/10(12) codes keep only their last amount, and any other code is
                    // summed into OsOth. For example SAV 2000, SAV 3000 and XYZ 700 give OsSav
                    // 5000 and OsOth 700.
                    switch (OthSrcNatureDesc)
                    {
                        case "SAV":
                            OsSav += dAmt;
                            break;
                        case "IFD":
                            OsFD += dAmt;
                            break;
                        case "TAX":
                            OsTax += dAmt;
                            break;
                        case "FAP":
                            OsFap += dAmt;
                            break;
                        // Dividend entries also carry a breakdown by receipt period; the amount is
                        // added to OsDiv first, so leaving early when the breakdown is missing
                        // still counts it.
                        case "DIV":
                            OsDiv += dAmt;

                            JObject DividendInc = null;

                            if (clf.Property("DividendInc") != null)
                            {
                                DividendInc = clf.Property("DividendInc").Value.ToObject<JObject>();
                            }

                            // A dividend entry without DividendInc or without its DateRange leaves
                            // the five dividend date columns untouched.
                            if (DividendInc == null) break;

                            JObject DateRange = null;

                            if (DividendInc.Property("DateRange") != null)
                            {
                                DateRange = DividendInc.Property("DateRange").Value.ToObject<JObject>();
                            }

                            if (DateRange == null) break;

                            // Values are overwritten, not added, so with several dividend entries
                            // the last one that has a DateRange decides all five buckets.
                            dr["Dividend_Upto15Of6"] = this.get_jprop_value<Double>(DateRange, "Upto15Of6");
                            dr["Dividend_Upto15Of9"] = this.get_jprop_value<Double>(DateRange, "Upto15Of9");
                            dr["Dividend_Up16Of9To15Of12"] = this.get_jprop_value<Double>(DateRange, "Up16Of9To15Of12");
                            dr["Dividend_Up16Of12To15Of3"] = this.get_jprop_value<Double>(DateRange, "Up16Of12To15Of3");
                            dr["Dividend_Up16Of3To31Of3"] = this.get_jprop_value<Double>(DateRange, "Up16Of3To31Of3");

                            break;
                        // These four codes assign instead of adding, so two entries with the same
                        // code keep only the later amount.
                        case "10(11)(iP)":
                            OSPF10111 = dAmt;
                            break;
                        case "10(11)(iiP)":
                            OSPF10112 = dAmt;
                            break;
                        case "10(12)(iP)":
                            OSPF10121 = dAmt;
                            break;
                        case "10(12)(iiP)":
                            OSPF10122 = dAmt;
                            break;
                        // Codes not listed above, including empty descriptions, all fall into the
                        // other-income bucket.
                        default:
                            OsOth += dAmt;
                            break;
                    }
                }
            }

            // Accumulated totals are stored as text, matching the string values the path lookups
            // place in the other CT columns.
            dr["OSPF10111"] = OSPF10111.ToString();
            dr["OSPF10112"] = OSPF10112.ToString();
            dr["OSPF10121"] = OSPF10121.ToString();
            dr["OSPF10122"] = OSPF10122.ToString();
            
            dr["OsSav"] = OsSav.ToString();
            dr["OsFD"] = OsFD.ToString();
            dr["OsTax"] = OsTax.ToString();
            dr["OsFap"] = OsFap.ToString();

            dr["OsDiv"] = OsDiv.ToString();

            dr["OSOth"] = OsOth.ToString();

            // Gross total income, Chapter VI-A deductions and total income are copied as reported;
            // they are not recomputed from the parts above.
            dr["GTI"] = get_jtoken_value("$..ITR1_IncomeDeductions.GrossTotIncome");
            dr["DED"] = get_jtoken_value("$..ITR1_IncomeDeductions.DeductUndChapVIA.TotalChapVIADeductions");
            dr["TotalIncome"] = get_jtoken_value("$..ITR1_IncomeDeductions.TotalIncome");
            dr["DepPayInvClmUndDednVIA"] = get_jtoken_value("$..ITR1_IncomeDeductions.DepPayInvClmUndDednVIA");
            #endregion

            #region TaxComputation
            /***********************TaxComputation**************************/
            dr["CT87A"] = get_jtoken_value("$..ITR1_TaxComputation.Rebate87A");
            // The tax computation values go into the same CT row as the income fields, so CT
            // always holds exactly one row after this overload runs.
            dr["TaxPayable"] = get_jtoken_value("$..ITR1_TaxComputation.TotalTaxPayable");
            dr["Ecess"] = get_jtoken_value("$..ITR1_TaxComputation.EducationCess");
            dr["GrossTax"] = get_jtoken_value("$..ITR1_TaxComputation.GrossTaxLiability");
            dr["Section89"] = get_jtoken_value("$..ITR1_TaxComputation.Section89");
            // The JSON path fills no Section 90 relief value, so it is always recorded as "0";
            // Surcharge is not set at all here.
            dr["Section90"] = "0";
            dr["Interest"] = get_jtoken_value("$..ITR1_TaxComputation.TotalIntrstPay");
            // Interest and late fee paths start with "$..IntrstPay" rather than the tax
            // computation prefix, so they match IntrstPay wherever it sits in the return.
            dr["InterestA"] = get_jtoken_value("$..IntrstPay.IntrstPayUs234A");
            dr["InterestB"] = get_jtoken_value("$..IntrstPay.IntrstPayUs234B");
            dr["InterestC"] = get_jtoken_value("$..IntrstPay.IntrstPayUs234C");
            dr["InterestF"] = get_jtoken_value("$..IntrstPay.LateFilingFee234F");

            // Taxes paid and the refund due are read from their own blocks, not from the tax
            // computation block.
            dr["AdvanceTax"] = get_jtoken_value("$..TaxesPaid.AdvanceTax");
            dr["TDS"] = get_jtoken_value("$..TaxesPaid.TDS");
            dr["TCS"] = get_jtoken_value("$..TaxesPaid.TCS");
            dr["SelfTax"] = get_jtoken_value("$..TaxesPaid.SelfAssessmentTax");

            dr["RefundDue"] = get_jtoken_value("$..Refund.RefundDue");

            #endregion

            // The CT row is committed only now, after both the income and the tax sections have
            // written to it.
            this.CT.Rows.Add(dr);
            this.CT.AcceptChanges();

            // The remaining schedules are built by ClsCommon from the same JSON and replace
            // whatever the fields held before, including the constructor's empty EI19.
            this.Ded = objclscommon.GetDed(jITR);
            this.EI19 = objclscommon.GetDataEI19(jITR);
            this.AdvTax = objclscommon.GetAdvTax(jITR);
            this.TDS1 = objclscommon.GetTDS1(jITR);
            this.TDS2 = objclscommon.GetTDS2(jITR);
            this.TDS3 = objclscommon.GetTDS26Q(jITR);
            this.TCS = objclscommon.GetTCS(jITR);

            // Get80G returns four tables through out parameters, written straight into the fields;
            // Get80GGGA does the same for GGA80.
            objclscommon.Get80G(jITR, out this.G80100, out this.G80100R, out this.G8050, out this.G8050R);
            objclscommon.Get80GGGA(jITR, out this.GGA80);

            this.TRP = objclscommon.GetTrp(jITR);
            this.SchAL = objclscommon.GetSchAL(jITR);

            // Both health-insurance schedules are requested with form number 1 and the caller's
            // code number.
            this.Schedule80D = objclscommon.GetSchedule80D(this._codeno, jITR, 1);
            this.Schedule80DD = objclscommon.GetSchedule80DD(this._codeno, jITR, 1);

            // The tables are attached in a fixed order; each DataTable can belong to only one
            // DataSet, so these field instances now belong to Ds.
            Ds.Tables.Add(this.Ginfo);
            Ds.Tables.Add(this.CT);
            Ds.Tables.Add(this.G80100);
            Ds.Tables.Add(this.G80100R);
            Ds.Tables.Add(this.G8050);
            Ds.Tables.Add(this.G8050R);
            Ds.Tables.Add(this.AdvTax);
            Ds.Tables.Add(this.TDS1);
            Ds.Tables.Add(this.TDS2);
            Ds.Tables.Add(this.TRP);
            Ds.Tables.Add(this.Ded);
            Ds.Tables.Add(this.TDS3);
            Ds.Tables.Add(this.TCS);
            Ds.Tables.Add(this.SchAL);
            Ds.Tables.Add(this.EI19);
            Ds.Tables.Add(this.SalAllow);
            Ds.Tables.Add(this.GGA80);

            // The other-sources detail array is read a second time to copy each entry, untotalled,
            // into its own table; without the array no such table is added.
            JToken x4 = this.get_jtoken("$..ITR1_IncomeDeductions.OthersInc.OthersIncDtlsOthSrc");

            if (x4 != null)
            {
                DataTable OthersIncDtlsOthSrc = ClsCommon.GetTableStructure("OthersIncDtlsOthSrc", new string[]
                {
                        "OthSrcNatureDesc",
                        "OthSrcOthNatOfInc",
                        "OthSrcOthAmount",
                });

                JArray oth = x4.ToObject<JArray>();

                foreach (JObject clf in oth)
                {
                    string OthSrcNatureDesc = this.get_jprop_value<string>(clf, "OthSrcNatureDesc");
                    string OthSrcOthNatOfInc = this.get_jprop_value<string>(clf, "OthSrcOthNatOfInc");

                    // Amounts are read as Int64 here, unlike the text amounts used in the totals
                    // above.
                    Int64 OthSrcOthAmount = this.get_jprop_value<Int64>(clf, "OthSrcOthAmount");

                    var dtrow = OthersIncDtlsOthSrc.NewRow();

                    dtrow["OthSrcNatureDesc"] = OthSrcNatureDesc;
                    dtrow["OthSrcOthNatOfInc"] = OthSrcOthNatOfInc;
                    dtrow["OthSrcOthAmount"] = OthSrcOthAmount;

                    OthersIncDtlsOthSrc.Rows.Add(dtrow);
                }

                // The table is created and filled inside this call, so unlike the field tables it
                // can be added to Ds without being shared elsewhere.
                OthersIncDtlsOthSrc.AcceptChanges();

                Ds.Tables.Add(OthersIncDtlsOthSrc);
            }

            // This overload never assigns ScheduleDI, so it holds whatever an earlier call left,
            // null on a fresh instance, and is skipped then.
            if (this.ScheduleDI != null)
            {
                Ds.Tables.Add(this.ScheduleDI);
            }
            if (this.Schedule80D != null)
            {
                Ds.Tables.Add(this.Schedule80D);
            }
            if (this.Schedule80DD != null)
            {
                Ds.Tables.Add(this.Schedule80DD);
            }

            // Accepting changes on the whole DataSet marks every row in every attached table as
            // unchanged before returning.
            Ds.AcceptChanges();
            return Ds;
        }

        /// <summary>
        /// DataSet path: reads row 0 of tables such as Form_ITR1, PersonalInfo, Address and
        /// FilingStatus into Ginfo and CT, tolerating several optional tables and older table and
        /// column names, then builds the schedules from Ds and returns them in a new DataSet.
        /// </summary>
        public DataSet ReadData(string CodeNo, DataSet Ds, int iayear)
        {
            this._codeno = CodeNo;
            this._year = iayear;

            DataRow dr;
            // Output goes to a new DataSet, distinct from the input Ds; input tables are only
            // copied into it, never moved.
            DataSet ds = new DataSet();
            ClsCommon objclscommon = new ClsCommon();

            // Form_ITR1, AssesseeName, PersonalInfo, Address and FilingStatus are read without
            // checking they exist, so the input must contain them.
            dr = this.Ginfo.NewRow();

            #region 
            dr["FormName"] = ClsCommon.GetColValue(Ds.Tables["Form_ITR1"], 0, "FormName");
            dr["Ayear"] = ClsCommon.GetColValue(Ds.Tables["Form_ITR1"], 0, "AssessmentYear");
            // AssessmentYear must be numeric: it is read again and converted with Convert.ToInt32,
            // which throws on non-numeric text, and that year drives the ECS and TDS branches
            // below.
            objclscommon.Assyear = Convert.ToInt32(ClsCommon.GetColValue(Ds.Tables["Form_ITR1"], 0, "AssessmentYear"));

            dr["FName"] = ClsCommon.GetColValue(Ds.Tables["AssesseeName"], 0, "FirstName");
            dr["MName"] = ClsCommon.GetColValue(Ds.Tables["AssesseeName"], 0, "MiddleName");
            dr["LName"] = ClsCommon.GetColValue(Ds.Tables["AssesseeName"], 0, "SurNameOrOrgName");
            dr["Dob"] = ClsCommon.GetColValue(Ds.Tables["PersonalInfo"], 0, "DOB");
            dr["PAN"] = ClsCommon.GetColValue(Ds.Tables["PersonalInfo"], 0, "PAN");
            dr["EmpStatus"] = ClsCommon.GetColValue(Ds.Tables["PersonalInfo"], 0, "EmployerCategory");
            dr["Gender"] = ClsCommon.GetColValue(Ds.Tables["PersonalInfo"], 0, "Gender");
            dr["Status"] = ClsCommon.GetColValue(Ds.Tables["PersonalInfo"], 0, "Status");
            dr["FlatNo"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "ResidenceNo");
            dr["ResName"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "ResidenceName");
            dr["Road"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "RoadOrStreet");
            dr["Area"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "LocalityOrArea");
            dr["City"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "CityOrTownOrDistrict");
            dr["State"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "StateCode");
            dr["Pin"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "PinCode");
            dr["CountryCode"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "CountryCode");

            dr["Mobile"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "MobileNo");
            dr["Email"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "EmailAddress");
            dr["Mobile2"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "MobileNoSec");
            dr["Email2"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "EmailAddressSec");
            // Phone and AssesseeRep tables are optional; when absent their Ginfo columns stay
            // DBNull.
            if (Ds.Tables.Contains("Phone"))
            {
                {
                    dr["Std"] = ClsCommon.GetColValue(Ds.Tables["Phone"], 0, "STDcode");
                    dr["Phone"] = ClsCommon.GetColValue(Ds.Tables["Phone"], 0, "PhoneNo");
                }
            }
            dr["Ward"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "DesigOfficerWardorCircle");
            dr["RetSection"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "ReturnFileSec");
            dr["OrgRetNo"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "AckNoOriginalReturn");
            dr["OrgRetDate"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "OrigRetFiledDate");
            // Older inputs lack a ResidentialStatus column; those returns default to resident
            // ("RES").
            if (Ds.Tables["FilingStatus"].Columns.Contains("ResidentialStatus"))
            {
                dr["RStatus"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "ResidentialStatus");
            }
            else
            {
                dr["RStatus"] = "RES";
            }
            dr["PortugeseCC5A"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "PortugeseCC5A");

            dr["FlagSEC139"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "SeventhProvisio139");
            dr["FlagSEC139P1"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "DepAmtAggAmtExcd1CrPrYrFlg");
            dr["SEC139A1"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "AmtSeventhProvisio139i");
            dr["FlagSEC139P2"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "IncrExpAggAmt2LkTrvFrgnCntryFlg");
            dr["SEC139A2"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "AmtSeventhProvisio139ii");
            dr["FlagSEC139P3"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "IncrExpAggAmt1LkElctrctyPrYrFlg");
            dr["SEC139A3"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "AmtSeventhProvisio139iii");

            if (Ds.Tables.Contains("AssesseeRep"))
            {
                {
                    dr["RepName"] = ClsCommon.GetColValue(Ds.Tables["AssesseeRep"], 0, "RepName");
                    dr["RepAddress"] = ClsCommon.GetColValue(Ds.Tables["AssesseeRep"], 0, "RepAddress");
                    dr["RepPAN"] = ClsCommon.GetColValue(Ds.Tables["AssesseeRep"], 0, "RepPAN");
                }
            }
            // MICR code is never present in the input and is always stored as an empty string.
            dr["MICRCode"] = "";
            if (Ds.Tables.Contains("DepositToBankAccount"))
            {
                dr["IFSCCode"] = ClsCommon.GetColValue(Ds.Tables["DepositToBankAccount"], 0, "IFSCCode");
                dr["AccType"] = ClsCommon.GetColValue(Ds.Tables["DepositToBankAccount"], 0, "BankAccountType");
            }
            // Account number comes from the Refund table while IFSC code and account type come
            // from DepositToBankAccount, so either may be present without the other.
            if (Ds.Tables.Contains("Refund"))
            {
                dr["AccountNo"] = ClsCommon.GetColValue(Ds.Tables["Refund"], 0, "BankAccountNumber");
                // The ECS flag is read only for assessment years before 2014; for 2014 the flag
                // stays DBNull.
                if (objclscommon.Assyear < 2014)
                {
                    dr["ECS"] = ClsCommon.GetColValue(Ds.Tables["Refund"], 0, "EcsRequired");
                }
            }
            // The verification date falls back to CreationInfo's XMLCreationDate when Verification
            // has no Date column; CreationInfo is then read without checking it exists.
            if (Ds.Tables.Contains("Verification"))
            {
                dr["Place"] = ClsCommon.GetColValue(Ds.Tables["Verification"], 0, "Place");
                dr["VeriDate"] = ClsCommon.GetColValue(Ds.Tables["Verification"], 0, "Date");
                if (!Ds.Tables["Verification"].Columns.Contains("Date"))
                {
                    dr["VeriDate"] = ClsCommon.GetColValue(Ds.Tables["CreationInfo"], 0, "XMLCreationDate");
                }
            }
            if (Ds.Tables.Contains("Declaration"))
            {
                dr["VerName"] = ClsCommon.GetColValue(Ds.Tables["Declaration"], 0, "AssesseeVerName");
                dr["FatherName"] = ClsCommon.GetColValue(Ds.Tables["Declaration"], 0, "FatherName");
                dr["VerPAN"] = ClsCommon.GetColValue(Ds.Tables["Declaration"], 0, "AssesseeVerPAN");
            }

            this.Ginfo.Rows.Add(dr);
            this.Ginfo.AcceptChanges();
            #endregion

            #region 
            /***********************ITR1_IncomeDeductions**************************/

            dr = this.CT.NewRow();

            // Income data may sit in ITR1_IncomeDeductions or in IncomeDeductions; the ITR1_ name
            // wins when both exist, and if neither exists the whole income section is skipped and
            // CT keeps only the tax fields.
            string str = "ITR1_IncomeDeductions";
            if (!Ds.Tables.Contains("ITR1_IncomeDeductions") && Ds.Tables.Contains("IncomeDeductions"))
            {
                str = "IncomeDeductions";
            }

            if (Ds.Tables.Contains(str))
            {
                dr["SalInc"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "IncomeFromSal");
                // Inputs with a Salary column carry the salary breakdown; others only have
                // IncomeFromSal, which then doubles as Salary. Unlike the JSON path, no exempt
                // allowances are subtracted from Salary here.
                if (Ds.Tables[str].Columns.Contains("Salary"))
                {
                    dr["Salary"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "Salary");
                    dr["AlwnsNotExempt"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "AlwnsNotExempt");
                    dr["PerquisitesValue"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "PerquisitesValue");
                    dr["ProfitsInSalary"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "ProfitsInSalary");
                    dr["DeductionUs16"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "DeductionUs16");
                }
                else
                {
                    dr["Salary"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "IncomeFromSal");
                }

                // The section 16 deduction columns appear together, so only DeductionUs16ia is
                // tested before reading all three.
                if (Ds.Tables[str].Columns.Contains("DeductionUs16ia"))
                {
                    dr["DeductionUs16ia"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "DeductionUs16ia");
                    dr["EntertainmentAlw16ii"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "EntertainmentAlw16ii");
                    dr["ProfessionalTaxUs16iii"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "ProfessionalTaxUs16iii");
                }

                // Each AllwncExemptUs10Dtls row becomes a SalAllow row; for "OTH" the free text is
                // used even when empty, whereas the JSON path falls back to the code.
                if (Ds.Tables.Contains("AllwncExemptUs10Dtls"))
                {
                    for (int i = 0; i < Ds.Tables["AllwncExemptUs10Dtls"].Rows.Count; i++)
                    {
                        DataRow dtrow = this.SalAllow.NewRow();
                        dtrow["SalNature"] = ClsCommon.GetColValue(Ds.Tables["AllwncExemptUs10Dtls"], i, "SalNatureDesc");
                        if (ClsCommon.GetColValue(Ds.Tables["AllwncExemptUs10Dtls"], i, "SalNatureDesc") == "OTH")
                        {
                            dtrow["SalNatureDesc"] = ClsCommon.GetColValue(Ds.Tables["AllwncExemptUs10Dtls"], i, "SalOthNatOfInc");
                        }
                        else
                        {
                            dtrow["SalNatureDesc"] = ClsCommon.GetColValue(Ds.Tables["AllwncExemptUs10Dtls"], i, "SalNatureDesc");
                        }
                        dtrow["AllowAmt"] = ClsCommon.GetColValue(Ds.Tables["AllwncExemptUs10Dtls"], i, "SalOthAmount");

                        this.SalAllow.Rows.Add(dtrow);
                        // Changes are accepted after each added row, leaving every SalAllow row
                        // unchanged as the loop proceeds.
                        this.SalAllow.AcceptChanges();
                    }

                    // The total exempt allowance is read only when the detail table exists, so a
                    // lone AllwncExemptUs10 table is ignored.
                    if (Ds.Tables.Contains("AllwncExemptUs10"))
                    {
                        dr["TotAllowExempt"] = ClsCommon.GetColValue(Ds.Tables["AllwncExemptUs10"], 0, "TotalAllwncExemptUs10");
                    }
                }

                dr["HpInc"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "TotalIncomeOfHP");
                // House-property detail is read only if at least one of GrossRentReceived or
                // InterestPayable is a column; otherwise only the HP total is stored.
                if (Ds.Tables[str].Columns.Contains("GrossRentReceived") ||
                    Ds.Tables[str].Columns.Contains("InterestPayable"))
                {
                    dr["TypeOfHP"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "TypeOfHP");
                    dr["GrossRentReceived"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "GrossRentReceived");
                    dr["TaxPaidlocalAuth"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "TaxPaidlocalAuth");
                    dr["AnnualValue"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "AnnualValue");
                    dr["StandardDeduction"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "StandardDeduction");
                    dr["InterestPayable"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "InterestPayable");
                }

                dr["ArrearsUnrealizedRentRcvd"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "ArrearsUnrealizedRentRcvd");

                dr["OSInc"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "IncomeOthSrc");
                // OSDiv serves as the per-row amount here, not a dividend total; this path has no
                // DIV case, so dividend rows land in OsOth and the OsDiv column stays DBNull.
                Int64 OSDiv = 0, OsOth = 0, osSav = 0, osFD = 0, osTax = 0, osFap = 0;
                if (Ds.Tables.Contains("OthersIncDtlsOthSrc"))
                {
                    for (int i = 0; i < Ds.Tables["OthersIncDtlsOthSrc"].Rows.Count; i++)
                    {
                        // Reset per row so an empty amount counts as 0 instead of repeating the
                        // previous row's value.
                        OSDiv = 0;
                        if (ClsCommon.GetColValue(Ds.Tables["OthersIncDtlsOthSrc"], i, "OthSrcOthAmount") != "")
                        {
                            // Convert.ToInt64 throws FormatException on fractional text such as
                            // "1500.50", unlike the TryParse used in the JSON path.
                            OSDiv = Convert.ToInt64(ClsCommon.GetColValue(Ds.Tables["OthersIncDtlsOthSrc"], i, "OthSrcOthAmount"));
                        }

                        // The OthSrcNatureDesc column is read directly from the row, so the table
                        // must have that column. Example: SAV 2000, IFD 5000 and DIV 900 give
                        // OsSav 2000, OsFD 5000 and OsOth 900.
                        switch (Ds.Tables["OthersIncDtlsOthSrc"].Rows[i]["OthSrcNatureDesc"].ToString())
                        {
                            case "SAV":
                                osSav = osSav + OSDiv;
                                break;
                            case "IFD":
                                osFD = osFD + OSDiv;
                                break;
                            case "TAX":
                                osTax = osTax + OSDiv;
                                break;
                            case "FAP":
                                osFap = osFap + OSDiv;
                                break;
                            default:
                                OsOth = OsOth + OSDiv;
                                break;
                        }
                    }
                }
                dr["OsSav"] = osSav.ToString();
                dr["OsFD"] = osFD.ToString();
                dr["OsTax"] = osTax.ToString();
                dr["OsFap"] = osFap.ToString();
                dr["OSOth"] = OsOth.ToString();
                dr["GTI"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "GrossTotIncome");
                // Without a DeductUndChapVIA table the deduction total is stored as "0" rather
                // than left DBNull.
                if (Ds.Tables.Contains("DeductUndChapVIA"))
                {
                    dr["DED"] = ClsCommon.GetColValue(Ds.Tables["DeductUndChapVIA"], 0, "TotalChapVIADeductions");
                }
                else
                {
                    dr["DED"] = "0";
                }
                dr["TotalIncome"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "TotalIncome");
                dr["DepPayInvClmUndDednVIA"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "DepPayInvClmUndDednVIA");
            }
            #endregion

            #region 
            /***********************TaxComputation**************************/
            str = "ITR1_TaxComputation";
            // Same fallback as for income: the ITR1_ table name is preferred, TaxComputation is
            // used otherwise, and with neither present no tax fields, taxes paid, refund or exempt
            // income are read.
            if (!Ds.Tables.Contains("ITR1_TaxComputation") && Ds.Tables.Contains("TaxComputation"))
            {
                str = "TaxComputation";
            }

            if (Ds.Tables.Contains(str))
            {
                dr["CT87A"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "Rebate87A");
                dr["TaxPayable"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "TotalTaxPayable");

                // Surcharge comes from SurchargeOnTaxPayable when that column exists, otherwise
                // from SurchargeOnAboveCrore.
                if (Ds.Tables[str].Columns.Contains("SurchargeOnTaxPayable"))
                {
                    dr["Surcharge"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "SurchargeOnTaxPayable");
                }
                else
                {
                    dr["Surcharge"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "SurchargeOnAboveCrore");
                }

                dr["Ecess"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "EducationCess");
                dr["GrossTax"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "GrossTaxLiability");
                dr["Section89"] = ClsCommon.GetColValue(Ds.Tables[str], 0, "Section89");
                // As in the JSON path, Section 90 relief is always stored as "0".
                dr["Section90"] = "0";
                if (Ds.Tables.Contains("IntrstPay"))
                {
                    dr["Interest"] = ClsCommon.GetColValue(Ds.Tables["IntrstPay"], 0, "TotalIntrstPay");
                    dr["InterestA"] = ClsCommon.GetColValue(Ds.Tables["IntrstPay"], 0, "IntrstPayUs234A");
                    dr["InterestB"] = ClsCommon.GetColValue(Ds.Tables["IntrstPay"], 0, "IntrstPayUs234B");
                    dr["InterestC"] = ClsCommon.GetColValue(Ds.Tables["IntrstPay"], 0, "IntrstPayUs234C");
                    // The late-fee column here is IntrstPayUs234F, while the JSON path reads
                    // LateFilingFee234F into the same InterestF column.
                    dr["InterestF"] = ClsCommon.GetColValue(Ds.Tables["IntrstPay"], 0, "IntrstPayUs234F");
                }
                if (Ds.Tables.Contains("TaxesPaid"))
                {
                    dr["AdvanceTax"] = ClsCommon.GetColValue(Ds.Tables["TaxesPaid"], 0, "AdvanceTax");
                    dr["TDS"] = ClsCommon.GetColValue(Ds.Tables["TaxesPaid"], 0, "TDS");
                    dr["TCS"] = ClsCommon.GetColValue(Ds.Tables["TaxesPaid"], 0, "TCS");
                    dr["SelfTax"] = ClsCommon.GetColValue(Ds.Tables["TaxesPaid"], 0, "SelfAssessmentTax");
                }
                if (Ds.Tables.Contains("Refund"))
                {
                    dr["RefundDue"] = ClsCommon.GetColValue(Ds.Tables["Refund"], 0, "RefundDue");
                }
                // Exempt interest income is read from the ITR1 table; the JSON path leaves
                // ExemptInc unset.
                if (Ds.Tables.Contains("ITR1"))
                {
                    dr["ExemptInc"] = ClsCommon.GetColValue(Ds.Tables["ITR1"], 0, "TaxExmpIntInc");
                }
            }
            #endregion

            this.CT.Rows.Add(dr);
            this.CT.AcceptChanges();

            // Schedules are built from the input DataSet and replace the field tables, as in the
            // JSON path.
            this.Ded = objclscommon.GetDed(Ds);
            this.EI19 = objclscommon.GetDataEI19(Ds);
            this.AdvTax = objclscommon.GetAdvTax(Ds);
            this.TDS1 = objclscommon.GetTDS1(Ds);
            this.TDS2 = objclscommon.GetTDS2(Ds);
            // Assessment years from 2018 on use the 26Q TDS schedule, earlier years GetTDS3; for
            // example 2019 uses GetTDS26Q and 2017 uses GetTDS3.
            if (objclscommon.Assyear >= 2018)
            {
                this.TDS3 = objclscommon.GetTDS26Q(Ds);
            }
            else
            {
                this.TDS3 = objclscommon.GetTDS3(Ds);
            }
            this.TCS = objclscommon.GetTCS(Ds);

            objclscommon.Get80G(Ds, out this.G80100, out this.G80100R, out this.G8050, out this.G8050R);
            objclscommon.Get80GGGA(Ds, out this.GGA80);

            this.TRP = objclscommon.GetTrp(Ds);
            this.SchAL = objclscommon.GetSchAL(Ds);

            // The check uses the caller's year, not the return's: with iayear 2021 both ScheduleDI
            // and Schedule80D are built, with 2019 neither is, so on a fresh instance neither is
            // added below.
            if (this._year >= 2020)
            {
                this.ScheduleDI = objclscommon.GetScheduleDI(this._codeno, Ds, 1);
                this.Schedule80D = objclscommon.GetSchedule80D(this._codeno, Ds, 1);
            }

            // Same fixed table order as the JSON path; Schedule80DD is never built or added by
            // this overload.
            ds.Tables.Add(this.Ginfo);
            ds.Tables.Add(this.CT);
            ds.Tables.Add(this.G80100);
            ds.Tables.Add(this.G80100R);
            ds.Tables.Add(this.G8050);
            ds.Tables.Add(this.G8050R);
            ds.Tables.Add(this.AdvTax);
            ds.Tables.Add(this.TDS1);
            ds.Tables.Add(this.TDS2);
            ds.Tables.Add(this.TRP);
            ds.Tables.Add(this.Ded);
            ds.Tables.Add(this.TDS3);
            ds.Tables.Add(this.TCS);
            ds.Tables.Add(this.SchAL);
            ds.Tables.Add(this.EI19);
            ds.Tables.Add(this.SalAllow);
            ds.Tables.Add(this.GGA80);
           
            if (Ds.Tables.Contains("OthersIncDtlsOthSrc"))
            {
                // The input table already belongs to Ds and a DataTable can belong to only one
                // DataSet, so a copy is added instead of the table itself.
                ds.Tables.Add(Ds.Tables["OthersIncDtlsOthSrc"].Copy());
            }

            // Optional schedules are added only when set, so the number of tables in the result
            // depends on the year branch above.
            if (this.ScheduleDI != null)
            {
                ds.Tables.Add(this.ScheduleDI);
            }
            if (this.Schedule80D != null)
            {
                ds.Tables.Add(this.Schedule80D);
            }

            // Every row in the returned DataSet is marked unchanged before it goes back to the
            // caller.
            ds.AcceptChanges();
            return ds;
        }
        #endregion
    }
}
