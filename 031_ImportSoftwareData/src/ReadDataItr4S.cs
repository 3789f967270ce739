/*
 * Converts one tax return, given either as a parsed JSON object or as a DataSet of named tables,
 * into a fixed set of flat DataTables that it returns in a new DataSet. The constructor builds
 * empty schemas for the general-information, business, computation, GST, balance-sheet and
 * exempt-allowance tables. Each ReadData overload then fills one row per table section by section.
 * It hands deductions, tax payments, 80G, TRP and the other schedules to ClsCommon, and adds the
 * tables in a fixed order. Because the tables live in instance fields and join the returned
 * DataSet, each instance serves one ReadData call.
 */
using System.Data;
using System.Linq;

using System.Web.UI;
using System;

using System.Data.OleDb;


using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using XmlToDataSet;


namespace ImportSoftwareData
{
    /// <summary>
    /// Builds on ReadDataItr and uses its jITR field and the get_jtoken, get_jprop_value,
    /// get_jtoken_value, has_property and JArrayToTable helpers for JSON lookups. One instance
    /// handles one return: the DataTable fields keep their rows and become owned by the returned
    /// DataSet.
    /// </summary>
    public class ReadDataItr4S:ReadDataItr
    {
        /// <summary>
        /// Ginfo, ScheduleBP, CT, gst, bs44ad and AllwncExemptUs10Dtls get their schemas in the
        /// constructor and are filled here. The rest are replaced by tables from ClsCommon during
        /// ReadData. SchAL is only assigned by the DataSet overload, and so is ScheduleDI, which
        /// the JSON overload adds only if it already holds a table.
        /// </summary>
        private DataTable NatureOfBusiness, Ded, AdvTax, TDS1, TDS2, TCS, G80100, G8050, G80100R, G8050R, TRP, TDS3,
            SchAL, Ginfo, ScheduleBP, CT,gst,bs44ad, AllwncExemptUs10Dtls, ScheduleDI,Schedule80D;
        /// <summary>
        /// Client code passed to each ReadData call and forwarded to the ClsCommon schedule
        /// builders (GetSchedule80D, GetScheduleDI).
        /// </summary>
        private string _codeno;
        /// <summary>
        /// Assessment year of the current call, read through Year; both overloads set it before any
        /// year test.
        /// </summary>
        private int _year;

        private int Year
        {
            get { return _year; }
        }
        /// <summary>
        /// Only declares column sets; no rows are created until a ReadData overload runs.
        /// </summary>
        public ReadDataItr4S()
        {
            // Ginfo gets a single row per return holding identity, address, filing status, bank
            // and verification data; the clauseiv7provisio139iAmount_1 to _4 columns receive one
            // amount per nature code from the JSON detail list.
            var columns = new[]
            {
                "FormName", "Ayear", "FName", "MName", "LName", "Dob", "PAN", "EmpStatus", "Gender",
                "Status", "FlatNo", "ResName", "Road", "Area", "City", "State", "Pin", "Mobile", "Mobile2", "Email", "Email2", "Std",
                "Phone", "Ward", "RetSection",
                "OrgRetNo", "OrgRetDate", "RStatus", "RepName", "RepAddress", "RepPAN",
                "MICRCode", "IFSCCode", "AccType", "AccountNo", "ECS", "Place", "VeriDate", "VerName", "FatherName", "VerPAN",
                "CountryCode", "PortugeseCC5A", "NoticeNo", "NoticeDate", "ReturnType", "RecptNo", "RepFlag",
                "FlagSEC139", "FlagSEC139P1", "SEC139A1", "FlagSEC139P2", "SEC139A2", "FlagSEC139P3", "SEC139A3",
                "OptingNewTaxRegime", "clauseiv7provisio139i", "clauseiv7provisio139iAmount_1", "clauseiv7provisio139iAmount_2",
                "clauseiv7provisio139iAmount_3", "clauseiv7provisio139iAmount_4",
                "NewTaxRegime","Form10IEDate","Form10IEAckNo"
            };
            // GetTableStructure is given the table name and the column names; later code writes by
            // these names, so renaming a column here means renaming every row assignment that uses
            // it.
            Ginfo = ClsCommon.GetTableStructure("Ginfo", columns);
            // Business-income columns covering 44AD, 44ADA and 44AE figures, plus the no-books
            // balance items that only the DataSet overload fills.
            columns = new[] {
                                "GrsTrnOverOrReceipt44AD", "TotPersumptiveInc44AD", "PersumptiveIncHeavyVehicle",
                                "PersumptiveIncOtherVehicle", "TotPersumInc44AE", "IncChargeableUnderBus", "TotSundryDbtAmt",
                                "TotSundryCrdAmt", "TotStkInTradAmt", "CashBalAmt",
                                "GrsTrnOverOrReceipt44ADA", "TotPersumptiveInc44ADA", "SalInterestByFirm",
                                "GrsTrnOverBank", "GrsTrnOverAnyOthMode", "PersumptiveInc44AD6Per",
                                "PersumptiveInc44AD8Per"
                            };
            ScheduleBP = ClsCommon.GetTableStructure("ScheduleBP", columns);

            // CT holds one row combining income heads, deductions, other-source totals by nature,
            // tax computation, interest, taxes paid and refund.
            columns = new[]
                          {
                              "SalInc", "HpInc", "BpInc", "OSInc", "GTI", "DED", "TotalIncome", "TaxPayable", "Surcharge",
                              "Ecess", "GrossTax", "Section89", "Section90", "Interest", "InterestA", "InterestB",
                              "InterestC", "AdvanceTax", "TDS", "TCS", "SelfTax", "RefundDue", "ExemptInc", "Salary",
                              "AlwnsNotExempt", "PerquisitesValue", "ProfitsInSalary", "DeductionUs16", "TypeOfHP",
                              "GrossRentReceived", "TaxPaidlocalAuth", "AnnualValue", "StandardDeduction",
                              "InterestPayable", "InterestF",
                              "Rebate87A", "TaxPayableOnRebate", "NetTaxLiability", "OsSav", "OsFD", "OsTax", "OsFap", "OSOth",
                              "DeductionUs16ia", "EntertainmentAlw16ii", "ProfessionalTaxUs16iii", "ArrearsUnrealizedRentRcvd", "DepPayInvClmUndDednVIA","OSPF10111","OSPF10112","OSPF10121","OSPF10122"
                          };
            CT = ClsCommon.GetTableStructure("CT", columns);

            // This schema is used as is by the DataSet overload; the JSON overload replaces gst
            // entirely when a GSTIN turnover array exists.
            columns = new[] {
                "GSTINNo", "AmtTurnGrossRcptGSTIN"
            };
            gst = ClsCommon.GetTableStructure("gst", columns);
            // Balance-sheet figures copied one to one from FinanclPartclrOfBusiness in either
            // overload.
            columns = new[] {
                "PartnerMemberOwnCapital", "SecuredLoans", "UnSecuredLoans", "Advances", "SundryCreditors",
     "OthrCurrLiab", "TotCapLiabilities", "FixedAssets", "Inventories", "SundryDebtors",
     "BalWithBanks", "CashInHand", "LoansAndAdvances", "OtherAssets", "TotalAssets"
			};
            bs44ad = ClsCommon.GetTableStructure("bs44ad", columns);
            // SalNature keeps the raw nature code, SalNatureDesc the text shown for it, and
            // AllowAmt the amount.
            columns = new[] {

                "SalNature", "SalNatureDesc","AllowAmt"
            };
            AllwncExemptUs10Dtls = ClsCommon.GetTableStructure("AllwncExemptUs10Dtls", columns);
        }

        /// <summary>
        /// JSON entry point. It stores jITR on this instance so the inherited lookup helpers search
        /// it, reads each section, and assembles the output DataSet. Every section is looked up
        /// independently, so a missing section leaves its columns unset instead of stopping the
        /// import. An exception is the CT row, which is always added, even if no income or tax
        /// section exists.
        /// </summary>
        public DataSet ReadData(string CodeNo, JObject jITR, int iayear)
        {

            // Must precede every get_jtoken call below, because the inherited helpers read this
            // field.
            this.jITR = jITR;
            _codeno = CodeNo;
            _year = iayear;

            // A separate reader is used only to detect the form; it shares the same JObject.
            var itrReader = new ReadDataItr() { jITR = jITR };

            // The form name is stored as is in Ginfo and also used to derive the numeric form
            // number.
            string formName = itrReader.GetITRForm().Form;
            int iformNo = 0;
            // Takes the first run of digits in the form name: "ITR4" yields "4", so iformNo is 4.
            // If the name has no digits, Match.Value is empty, TryParse fails and iformNo stays 0.
            int.TryParse(System.Text.RegularExpressions.Regex.Match(formName, @"\d+").Value,out iformNo);
            
            DataSet Ds = new DataSet();
            // ClsCommon needs the JSON, the form number and the year before any Get* call below,
            // since those builders take their context from these properties.
            ClsCommon common = new ClsCommon();
            common.jITR = jITR;
            common.FormNo = iformNo;
            common.Assyear = iayear;
            JToken jobj = null;
            JObject js = null;

            // Each exempt-allowance entry becomes one row. When the path yields nothing, the table
            // keeps no rows but is still added to the output.
            jobj = get_jtoken("$..IncomeDeductions.AllwncExemptUs10.AllwncExemptUs10Dtls");
            if (jobj != null)
            {
                var jPartB = jobj.ToObject<JArray>();

                foreach (JObject jdata in jPartB)
                {
                    DataRow row = AllwncExemptUs10Dtls.NewRow();
                    row["SalNature"] = jdata.Property("SalNatureDesc").Value?.ToString() ?? "";

                    // For the "OTH" code the free-text nature is shown when present, else the
                    // fixed text "Other"; any other code is copied unchanged as its own
                    // description.
                    if (row["SalNature"].ToString() == "OTH")
                    {
                        if (jdata.Property("SalOthNatOfInc") != null)
                        {
                            row["SalNatureDesc"] = jdata.Property("SalOthNatOfInc").Value?.ToString() ?? "";
                        }
                        else
                        {
                            row["SalNatureDesc"]="Other";
                        }
                    }
                    else
                    {
                        row["SalNatureDesc"] = row["SalNature"];
                    }
                    row["AllowAmt"] = jdata.Property("SalOthAmount").Value?.ToString() ?? "";

                    AllwncExemptUs10Dtls.Rows.Add(row);
                }
            }

            // Ginfo is filled field by field from several sections; each block is guarded
            // separately, so for example a return with PersonalInfo but no Address still yields a
            // row with empty address columns.
            var row1 = Ginfo.NewRow();
            row1["FormName"] = formName;
            row1["Ayear"] = iayear;

            // Name parts come from the nested AssesseeName object, while DOB, PAN and the rest are
            // read from PersonalInfo itself in the next block.
            jobj = get_jtoken("$..PersonalInfo.AssesseeName");
            if (jobj != null)
            {
                js = jobj.ToObject<JObject>();
                row1["FName"] = get_jprop_value<string>(js, "FirstName");
                row1["MName"] = get_jprop_value<string>(js, "MiddleName");
                row1["LName"] = get_jprop_value<string>(js, "SurNameOrOrgName");
            }              

            jobj = get_jtoken("$..PersonalInfo");
            if (jobj != null)
            {
                js = jobj.ToObject<JObject>();
                row1["Dob"] = get_jprop_value<string>(js, "DOB");
                row1["PAN"] = get_jprop_value<string>(js, "PAN"); 
                row1["EmpStatus"] = get_jprop_value<string>(js, "EmployerCategory");
                row1["Gender"] = get_jprop_value<string>(js, "Gender");
                row1["Status"] = get_jprop_value<string>(js, "Status");
            }

            jobj = get_jtoken("$..PersonalInfo.Address");
            if (jobj != null)
            {
                js = jobj.ToObject<JObject>();
                row1["FlatNo"] = get_jprop_value<string>(js, "ResidenceNo");
                row1["ResName"] = get_jprop_value<string>(js, "ResidenceName");
                row1["Road"] = get_jprop_value<string>(js, "RoadOrStreet");
                row1["Area"] = get_jprop_value<string>(js, "LocalityOrArea");
                row1["City"] = get_jprop_value<string>(js, "CityOrTownOrDistrict");
                row1["State"] = get_jprop_value<string>(js, "StateCode");
                row1["Pin"] = get_jprop_value<string>(js, "PinCode");
                row1["CountryCode"] = get_jprop_value<string>(js, "CountryCode");
                row1["Mobile"] = get_jprop_value<string>(js, "MobileNo");
                row1["Email"] = get_jprop_value<string>(js, "EmailAddress");
                row1["Mobile2"] = get_jprop_value<string>(js, "MobileNoSec");
                row1["Email2"] = get_jprop_value<string>(js, "EmailAddressSec");               
            }

            // Phone is nested inside Address and is read separately, so STD code and number are
            // set only when that object exists.
            jobj = get_jtoken("$..PersonalInfo.Address.Phone");
            if (jobj != null)
            {
                js = jobj.ToObject<JObject>();
                row1["Std"] = get_jprop_value<string>(js, "STDcode");
                row1["Phone"] = get_jprop_value<string>(js, "PhoneNo");
            }

            // Tax-regime, form 10IE, ward, notice and seventh-proviso fields all come from the one
            // FilingStatus object. RetSection, OrgRetNo, OrgRetDate and RStatus are each set from
            // ReturnFileSec.
            jobj = get_jtoken("$..FilingStatus");
            if (jobj!=null)
            {
                js = jobj.ToObject<JObject>();
                row1["NewTaxRegime"] = get_jprop_value<string>(js, "NewTaxRegime");
                row1["OptingNewTaxRegime"] = get_jprop_value<string>(js, "OptingNewTaxRegime");

                row1["Form10IEDate"] = get_jprop_value<string>(js, "Form10IEDate");
                row1["Form10IEAckNo"] = get_jprop_value<string>(js, "Form10IEAckNo");
                row1["Ward"] = get_jprop_value<string>(js, "DesigOfficerWardorCircle");
                row1["RetSection"] = get_jprop_value<string>(js, "ReturnFileSec");
                row1["OrgRetNo"] = get_jprop_value<string>(js, "ReturnFileSec");
                row1["OrgRetDate"] = get_jprop_value<string>(js, "ReturnFileSec");
                row1["RStatus"] = get_jprop_value<string>(js, "ReturnFileSec");
                row1["PortugeseCC5A"] = get_jprop_value<string>(js, "PortugeseCC5A");
                row1["NoticeNo"] = get_jprop_value<string>(js, "NoticeNo");
                row1["NoticeDate"] = get_jprop_value<string>(js, "NoticeDate");
                row1["ReturnType"] = get_jprop_value<string>(js, "ReturnType");
                row1["RecptNo"] = get_jprop_value<string>(js, "ReceiptNo");
                row1["RepFlag"] = get_jprop_value<string>(js, "AsseseeRepFlg");
                row1["FlagSEC139"] = get_jprop_value<string>(js, "SeventhProvisio139");
                row1["FlagSEC139P1"] = get_jprop_value<string>(js, "DepAmtAggAmtExcd1CrPrYrFlg");
                row1["SEC139A1"] = get_jprop_value<string>(js, "AmtSeventhProvisio139i");
                row1["FlagSEC139P2"] = get_jprop_value<string>(js, "IncrExpAggAmt2LkTrvFrgnCntryFlg");
                row1["SEC139A2"] = get_jprop_value<string>(js, "AmtSeventhProvisio139ii");
                row1["FlagSEC139P3"] = get_jprop_value<string>(js, "IncrExpAggAmt1LkElctrctyPrYrFlg");
                row1["SEC139A3"] = get_jprop_value<string>(js, "AmtSeventhProvisio139iii");


                // The flag is stored first so the test below can read it back from the row, using
                // an empty string when it is null.
                row1["clauseiv7provisio139i"] = get_jprop_value<string>(js, "clauseiv7provisio139i");
                
                // Details are read only when the flag is exactly "Y" and the detail property
                // exists with a non-null value; otherwise the four amount columns stay unset.
                if ((row1["clauseiv7provisio139i"]?.ToString() ?? "") == "Y" && js.Property("clauseiv7provisio139iDtls")!=null && js.Property("clauseiv7provisio139iDtls").Value !=null)
                {
                   
                    var jarr = js.Property("clauseiv7provisio139iDtls").Value.ToObject<JArray>();

                    // Each detail carries a nature code and an amount, and the code picks one of
                    // four columns. For example, nature "3" with amount 75000 sets
                    // clauseiv7provisio139iAmount_3 to 75000. Codes other than "1" to "4" are
                    // ignored, and a repeated code keeps the last amount.
                    for (int i1 = 0; i1 < jarr.Count; i1++)
                    {
                        var js1 = jarr[i1].ToObject<JObject>();
                        // Each detail needs clauseiv7provisio139iNature and
                        // clauseiv7provisio139iAmount, because Property returns null for an absent
                        // name and the .Value access needs an object.
                        var sNature = js1.Property("clauseiv7provisio139iNature").Value.ToObject<string>();

                        switch (sNature)
                        {
                            case "1":
                                row1["clauseiv7provisio139iAmount_1"] = js1.Property("clauseiv7provisio139iAmount").Value.ToObject<double>();
                                break;
                            case "2":
                                row1["clauseiv7provisio139iAmount_2"] = js1.Property("clauseiv7provisio139iAmount").Value.ToObject<double>();
                                break;
                            case "3":
                                row1["clauseiv7provisio139iAmount_3"] = js1.Property("clauseiv7provisio139iAmount").Value.ToObject<double>();
                                break;
                            case "4":
                                row1["clauseiv7provisio139iAmount_4"] = js1.Property("clauseiv7provisio139iAmount").Value.ToObject<double>();
                                break;
                        }

                    }
                    
                }

                
            }

            // Representative details sit under FilingStatus.AssesseeRep and are set only when that
            // object exists.
            jobj = get_jtoken("$..FilingStatus.AssesseeRep");
            if (jobj != null)
            {
                js = jobj.ToObject<JObject>();
                row1["RepName"] = get_jprop_value<string>(js, "RepName");
                row1["RepAddress"] = get_jprop_value<string>(js, "RepAddress");
                row1["RepPAN"] = get_jprop_value<string>(js, "RepPAN");
            }

            // MICRCode is always blank in this path.
            row1["MICRCode"] = "";
            // Only the first entry of AddtnlBankDetails supplies IFSC and account number; further
            // accounts are not imported, and an empty array leaves both columns unset.
            jobj = get_jtoken("$..Refund.BankAccountDtls.AddtnlBankDetails");
            if (jobj != null)
            {
                var jarr = jobj.ToObject<JArray>();
                if (jarr.Count > 0)
                {
                    var js1 = jarr[0].ToObject<JObject>();
                    row1["IFSCCode"] = get_jprop_value<string>(js1, "IFSCCode");
                    row1["AccountNo"] = get_jprop_value<string>(js1, "BankAccountNo");
                }
            }
            // These values go through get_jtoken_value with full paths, with no null check here.
            row1["Place"] = get_jtoken_value("$..Verification.Place");
            // VeriDate comes from the JSON creation date under CreationInfo, not from a date in
            // Verification.
            row1["VeriDate"] = get_jtoken_value("$..CreationInfo.JSONCreationDate");
            row1["VerName"] = get_jtoken_value("$..Verification.Declaration.AssesseeVerName");
            row1["FatherName"] = get_jtoken_value("$..Verification.Declaration.FatherName");
            row1["VerPAN"] = get_jtoken_value("$..Verification.Declaration.AssesseeVerPAN");


            // Ginfo gets exactly one row per call; AcceptChanges marks it unchanged so the
            // returned DataSet has no pending edits.
            Ginfo.Rows.Add(row1);
            Ginfo.AcceptChanges();
            
            // The nature-of-business table is built entirely by ClsCommon from the same JSON.
            NatureOfBusiness = common.GetNatureOfBusiness(jITR);

            jobj = get_jtoken("$..ScheduleBP");

            if (jobj != null)
            {
                js = jobj.ToObject<JObject>();
                row1 = ScheduleBP.NewRow();

                row1["IncChargeableUnderBus"] = get_jprop_value<decimal>(js, "IncChargeableUnderBus");

                // get_jprop_value yields the nested 44AD object; a null result skips all 44AD
                // columns.
                JObject js1 = get_jprop_value<JObject>(js, "PersumptiveInc44AD");
                if (js1 != null)
                {
                    // When GrsTrnOverBank is present, both turnover parts are kept and their sum
                    // is stored as the 44AD total, along with the two presumptive-income
                    // percentage columns.
                    if (has_property(js1, "GrsTrnOverBank"))
                    {
                        decimal bank = get_jprop_value<decimal>(js1, "GrsTrnOverBank");
                        decimal othermode = get_jprop_value<decimal>(js1, "GrsTrnOverAnyOthMode");
                        row1["GrsTrnOverBank"] = bank;
                        row1["GrsTrnOverAnyOthMode"] = othermode;
                        // Example: bank turnover 300000 and other-mode turnover 50000 give
                        // GrsTrnOverOrReceipt44AD 350000.
                        row1["GrsTrnOverOrReceipt44AD"] = (bank + othermode);
                        row1["PersumptiveInc44AD6Per"] = get_jprop_value<decimal>(js1, "PersumptiveInc44AD6Per");
                        row1["PersumptiveInc44AD8Per"] = get_jprop_value<decimal>(js1, "PersumptiveInc44AD8Per");
                    }
                    else
                    {
                        // Without GrsTrnOverBank, the total is GrsTrnOverOrReceipt plus
                        // GrsTrnOverAnyOthMode, and the separate bank and other-mode columns and
                        // both percentage columns stay unset.
                        decimal GrsTrnOverOrReceipt = get_jprop_value<decimal>(js1, "GrsTrnOverOrReceipt");
                        decimal GrsTrnOverAnyOthMode = get_jprop_value<decimal>(js1, "GrsTrnOverAnyOthMode");
                        row1["GrsTrnOverOrReceipt44AD"] = (GrsTrnOverOrReceipt + GrsTrnOverAnyOthMode);
                    }
                    // Set in both branches from the same 44AD object.
                    row1["TotPersumptiveInc44AD"] = get_jprop_value<decimal>(js1, "TotPersumptiveInc44AD");
                }

                // 44ADA gross receipts and presumptive income, set only when that object is
                // present.
                js1 = get_jprop_value<JObject>(js, "PersumptiveInc44ADA");
                if (js1 != null)
                {
                    row1["GrsTrnOverOrReceipt44ADA"] = get_jprop_value<decimal>(js1, "GrsReceipt");
                    row1["TotPersumptiveInc44ADA"] = get_jprop_value<decimal>(js1, "TotPersumptiveInc44ADA");   
                }

                js1 = get_jprop_value<JObject>(js, "PersumptiveInc44AE");
                if (js1 != null)
                {
                    row1["SalInterestByFirm"] = get_jprop_value<decimal>(js1, "SalInterestByFirm");
                    row1["TotPersumInc44AE"] = get_jprop_value<decimal>(js1, "TotPersumInc44AE");
                    // This takes precedence over the value from ScheduleBP itself, because it is
                    // written later into the same column.
                    row1["IncChargeableUnderBus"] = get_jprop_value<decimal>(js1, "IncChargeableUnderBus");
                }                
                ScheduleBP.Rows.Add(row1);
            }

            ScheduleBP.AcceptChanges();


            // Balance-sheet particulars give at most one bs44ad row; without the object the table
            // stays empty but is still added to the output.
            jobj = get_jtoken("$..ScheduleBP.FinanclPartclrOfBusiness");
            if (jobj != null)
            {
                js = jobj.ToObject<JObject>();
                var row = bs44ad.NewRow();
                row["PartnerMemberOwnCapital"] = get_jprop_value<decimal>(js, "PartnerMemberOwnCapital");
                row["SecuredLoans"] = get_jprop_value<decimal>(js, "SecuredLoans");
                row["UnSecuredLoans"] = get_jprop_value<decimal>(js, "UnSecuredLoans");
                row["Advances"] = get_jprop_value<decimal>(js, "Advances");
                row["SundryCreditors"] = get_jprop_value<decimal>(js, "SundryCreditors");
                row["OthrCurrLiab"] = get_jprop_value<decimal>(js, "OthrCurrLiab");
                row["TotCapLiabilities"] = get_jprop_value<decimal>(js, "TotCapLiabilities");
                row["FixedAssets"] = get_jprop_value<decimal>(js, "FixedAssets");
                row["Inventories"] = get_jprop_value<decimal>(js, "Inventories");
                row["SundryDebtors"] = get_jprop_value<decimal>(js, "SundryDebtors");
                row["BalWithBanks"] = get_jprop_value<decimal>(js, "BalWithBanks");
                row["CashInHand"] = get_jprop_value<decimal>(js, "CashInHand");
                row["LoansAndAdvances"] = get_jprop_value<decimal>(js, "LoansAndAdvances");
                row["OtherAssets"] = get_jprop_value<decimal>(js, "OtherAssets");
                row["TotalAssets"] = get_jprop_value<decimal>(js, "TotalAssets");               
                    
                bs44ad.Rows.Add(row);
                bs44ad.AcceptChanges();
            }

            // JArrayToTable builds a new table from the array and replaces the constructor's gst
            // schema, so its columns follow the array entries rather than GSTINNo and
            // AmtTurnGrossRcptGSTIN.
            jobj = get_jtoken("$..ScheduleBP.TurnoverGrsRcptForGSTIN");
            if (jobj != null)
            {
                var jarr = jobj.ToObject<JArray>();
                gst = JArrayToTable(jarr, "gst");
            }

            // The CT row is created before the section check, so CT always ends up with one row
            // even when IncomeDeductions, other-source details and TaxComputation are all absent.
            row1 = CT.NewRow();
            jobj = get_jtoken("$..IncomeDeductions");
            
            if (jobj != null)
            {
                js = jobj.ToObject<JObject>();
                row1["SalInc"] = get_jprop_value<decimal>(js, "IncomeFromSal");


               
                // With a Salary breakdown, the gross salary and its parts are copied; otherwise
                // Salary falls back to the net IncomeFromSal so the column is never left unset by
                // this branch.
                if (has_property(js, "Salary"))
                {
                    row1["Salary"] = get_jprop_value<decimal>(js, "Salary");
                    row1["AlwnsNotExempt"] = get_jprop_value<decimal>(js, "AlwnsNotExempt");
                    row1["PerquisitesValue"] = get_jprop_value<decimal>(js, "PerquisitesValue");
                    row1["ProfitsInSalary"] = get_jprop_value<decimal>(js, "ProfitsInSalary");
                    row1["DeductionUs16"] = get_jprop_value<decimal>(js, "DeductionUs16");
                }
                else
                {
                    row1["Salary"] = get_jprop_value<decimal>(js, "IncomeFromSal");
                }


                // The section 16 breakdown is read only when DeductionUs16ia exists; otherwise
                // those three columns stay unset.
                if (has_property(js, "DeductionUs16ia"))
                {
                    
                    row1["DeductionUs16ia"] = get_jprop_value<decimal>(js, "DeductionUs16ia");

                    row1["EntertainmentAlw16ii"] = get_jprop_value<decimal>(js, "EntertainmentAlw16ii");

                    // If both names exist, EntertainmntalwncUs16ii wins, because it is written
                    // second into the same column.
                    if (has_property(js, "EntertainmntalwncUs16ii"))
                    {
                        row1["EntertainmentAlw16ii"] = get_jprop_value<decimal>(js, "EntertainmntalwncUs16ii");
                    }

                    row1["ProfessionalTaxUs16iii"] = get_jprop_value<decimal>(js, "ProfessionalTaxUs16iii");
                }
               

                row1["HpInc"] = get_jprop_value<decimal>(js, "TotalIncomeOfHP");
                row1["TypeOfHP"] = get_jprop_value<string>(js, "TypeOfHP");
                row1["GrossRentReceived"] = get_jprop_value<decimal>(js, "GrossRentReceived");
                row1["TaxPaidlocalAuth"] = get_jprop_value<decimal>(js, "TaxPaidlocalAuth");
                row1["AnnualValue"] = get_jprop_value<decimal>(js, "AnnualValue");
                row1["StandardDeduction"] = get_jprop_value<decimal>(js, "StandardDeduction");
                row1["InterestPayable"] = get_jprop_value<decimal>(js, "InterestPayable");
                row1["BpInc"] = get_jprop_value<decimal>(js, "IncomeFromBusinessProf");
                row1["OSInc"] = get_jprop_value<decimal>(js, "IncomeOthSrc");
                row1["GTI"] = get_jprop_value<decimal>(js, "GrossTotIncome");
                // The Chapter VI-A total is read by its own full path, not from the
                // IncomeDeductions object.
                row1["DED"] = get_jtoken_value("$..IncomeDeductions.DeductUndChapVIA.TotalChapVIADeductions");
                row1["TotalIncome"] = get_jprop_value<decimal>(js, "TotalIncome");
                row1["DepPayInvClmUndDednVIA"] = get_jprop_value<decimal>(js, "DepPayInvClmUndDednVIA");
                row1["ArrearsUnrealizedRentRcvd"] = get_jprop_value<decimal>(js, "ArrearsUnrealizedRentRcvd");
            }

            // Other-source accumulators start at zero so natures absent from the return are
            // written as "0".
            decimal nOsSav = 0, nOsFD = 0, nOsTax = 0, nOsFAP = 0, nOSOth = 0, nOSPF10111 = 0, nOSPF10112 = 0;
            decimal nOSPF10121 = 0, nOSPF10122 = 0;
            // Each other-source entry adds its amount to a bucket chosen by the nature code.
            // Example: two "SAV" entries of 1200 and 800 give OsSav "2000", while an unlisted code
            // such as "DIV" goes to OSOth.
            jobj = get_jtoken("$..IncomeDeductions.OthersInc.OthersIncDtlsOthSrc");
            if (jobj!=null)
            {
                foreach (JObject js1 in jobj.ToObject<JArray>())
                {
                    decimal dec = get_jprop_value<decimal>(js1, "OthSrcOthAmount");
                    // A null or unknown nature code takes the default branch and adds to OSOth.
                    switch (get_jprop_value<string>(js1, "OthSrcNatureDesc"))
                    {
                        case "SAV":
                            nOsSav = nOsSav + dec;
                            break;
                        case "IFD":
                            nOsFD = nOsFD + dec;
                            break;
                        case "TAX":
                            nOsTax = nOsTax + dec;
                            break;
                        case "FAP":
                            nOsFAP = nOsFAP + dec;
                            break;
                        // The four 10(11)/10(12) codes assign instead of adding, so if a code
                        // repeats, only its last amount is kept.
                        case "10(11)(iP)":
                            nOSPF10111 = dec;
                            break;
                        case "10(11)(iiP)":
                            nOSPF10112 = dec;
                            break;
                        case "10(12)(iP)":
                            nOSPF10121 = dec;
                            break;
                        case "10(12)(iiP)":
                            nOSPF10122 = dec;
                            break;
                        default:
                            nOSOth = nOSOth + dec;
                            break;
                    }
                }
            }

            
            // Totals are written as decimal text whether or not any details existed.
            row1["OSPF10111"] = nOSPF10111.ToString();
            row1["OSPF10112"] = nOSPF10112.ToString();
            row1["OSPF10121"] = nOSPF10121.ToString();
            row1["OSPF10122"] = nOSPF10122.ToString();
            row1["OsSav"] = nOsSav.ToString();
            row1["OsFD"] = nOsFD.ToString();
            row1["OsTax"] = nOsTax.ToString();
            row1["OsFap"] = nOsFAP.ToString();
            row1["OSOth"] = nOSOth.ToString();


            // Tax figures, interest, taxes paid and refund are all read inside this block, so
            // without a TaxComputation section none of them are set, even if TaxPaid or Refund
            // exist.
            jobj = get_jtoken("$..TaxComputation");           
            if (jobj != null)
            {
                js = jobj.ToObject<JObject>();
                row1["TaxPayable"] = get_jprop_value<decimal>(js, "TotalTaxPayable");
                row1["Ecess"] = get_jprop_value<decimal>(js, "EducationCess");
                row1["GrossTax"] = get_jprop_value<decimal>(js, "GrossTaxLiability");
                row1["Section89"] = get_jprop_value<decimal>(js, "Section89");
                // Section90 is always "0" here.
                row1["Section90"] = "0";
                row1["Rebate87A"] = get_jprop_value<decimal>(js, "Rebate87A");
                row1["TaxPayableOnRebate"] = get_jprop_value<decimal>(js, "TaxPayableOnRebate");
                row1["NetTaxLiability"] = get_jprop_value<decimal>(js, "NetTaxLiability");                


                // When IntrstPay exists, the 234A, 234B and 234C amounts are stored and their sum
                // goes into Interest. Example: 100 + 2500 + 300 gives Interest 2900.
                if (has_property(js, "IntrstPay"))
                {
                    JObject js1 = js.Property("IntrstPay").Value.ToObject<JObject>();
                    decimal a = get_jprop_value<decimal>(js1, "IntrstPayUs234A");
                    decimal b = get_jprop_value<decimal>(js1, "IntrstPayUs234B");
                    decimal c = get_jprop_value<decimal>(js1, "IntrstPayUs234C");
                    
                    row1["InterestA"] = a;
                    row1["InterestB"] = b;
                    row1["InterestC"] = c;
                    row1["Interest"] = a + b + c;
                }

                // Advance tax, TDS, TCS and self-assessment tax come from TaxPaid.TaxesPaid as one
                // object.
                jobj = get_jtoken("$..TaxPaid.TaxesPaid");
                if (jobj!=null)
                {
                    JObject js1 = jobj.ToObject<JObject>();

                    row1["AdvanceTax"] = get_jprop_value<decimal>(js1, "AdvanceTax");
                    row1["TDS"] = get_jprop_value<decimal>(js1, "TDS");
                    row1["TCS"] = get_jprop_value<decimal>(js1, "TCS");
                    row1["SelfTax"] = get_jprop_value<decimal>(js1, "SelfAssessmentTax");
                }


                // If the recursive Refund lookup throws, the lookup is retried with the explicit
                // ITR.ITR4.Refund path. A lookup that simply finds nothing does not trigger the
                // retry.
                try
                {
                    jobj = get_jtoken("$..Refund");
                }
                catch
                {
                    jobj = get_jtoken("ITR.ITR4.Refund");
                }
                // RefundDue is set only when one of the lookups produced a Refund object.
                if (jobj != null)
                {                    
                    js = jobj.ToObject<JObject>();
                    row1["RefundDue"] = get_jprop_value<decimal>(js, "RefundDue");
                }
            }

            // The row now holds every CT field that was found; it is added even if no section
            // supplied data.
            CT.Rows.Add(row1);
            CT.AcceptChanges();

            Ded = common.GetDed(jITR);

            AdvTax = common.GetAdvTax(jITR);
            TDS1 = common.GetTDS1(jITR);
            TDS2 = common.GetTDS2(jITR);
            TDS3 = common.GetTDS3(jITR);
            TCS = common.GetTCS(jITR);
            // Get80G returns four tables through out parameters, in the order 100%, 100%
            // restricted, 50%, 50% restricted.
            common.Get80G(jITR, out G80100, out G80100R, out G8050, out G8050R);
            TRP = common.GetTrp(jITR);
            // The literal 4 is passed as the form number to the 80D builder, not the derived
            // iformNo.
            Schedule80D = common.GetSchedule80D(_codeno, jITR, 4);            

            // Table order in the output is fixed: general info, nature of business, business
            // schedule, computation, then the ClsCommon schedules.
            Ds.Tables.Add(Ginfo);
            Ds.Tables.Add(NatureOfBusiness);
            Ds.Tables.Add(ScheduleBP);
            Ds.Tables.Add(CT);
            Ds.Tables.Add(Ded);
            Ds.Tables.Add(AdvTax);
            Ds.Tables.Add(TDS1);
            Ds.Tables.Add(TDS2);
            Ds.Tables.Add(TDS3);
            Ds.Tables.Add(TCS);
            Ds.Tables.Add(G80100);
            Ds.Tables.Add(G80100R);
            Ds.Tables.Add(G8050);
            Ds.Tables.Add(G8050R);
            Ds.Tables.Add(TRP);

                // gst, bs44ad and AllwncExemptUs10Dtls are added regardless of the year in this
                // path, even when they have no rows.
                Ds.Tables.Add(gst);
                Ds.Tables.Add(bs44ad);
                Ds.Tables.Add(AllwncExemptUs10Dtls);

                // The raw other-source array is also returned as its own table, beside the
                // per-nature totals already in CT.
                jobj = get_jtoken("$..IncomeDeductions.OthersInc.OthersIncDtlsOthSrc");

                if (jobj != null)
                {
                    var jarr = jobj.ToObject<JArray>();
                    DataTable dt1 = JArrayToTable(jarr, "OthersIncDtlsOthSrc");
                    Ds.Tables.Add(dt1);
                }

            // 44AE goods-vehicle details are returned as a raw table built directly from the JSON
            // array, when it is present.
            jobj = get_jtoken("$..ScheduleBP.GoodsDtlsUs44AE");

            if (jobj != null)
            {
                var jarr = jobj.ToObject<JArray>();
                DataTable dt1 = JArrayToTable(jarr, "GoodsDtlsUs44AE");
                Ds.Tables.Add(dt1);
            }

            jobj = get_jtoken("$..ScheduleBP.TurnoverGrsRcptForGSTIN");

            if (jobj != null)
                {
                    var jarr = jobj.ToObject<JArray>();
                    DataTable dt1 = JArrayToTable(jarr, "TurnoverGrsRcptForGSTIN");
                    Ds.Tables.Add(dt1);
                }
            // ScheduleDI is assigned only by the DataSet overload, so here it is added only if
            // that overload already ran on this instance.
            if (ScheduleDI!=null)
            {
                Ds.Tables.Add(ScheduleDI);
            }
            if (Schedule80D != null)
            {
                Ds.Tables.Add(Schedule80D);
            }
            // Commits every added table so the caller receives rows in the unchanged state.
            Ds.AcceptChanges();
            return Ds;
        }
        
        /// <summary>
        /// DataSet entry point: reads a return already split into named tables, taking row 0 of
        /// most tables through ClsCommon.GetColValue. Several choices depend on the assessment year
        /// and on which table names exist, which lets one method handle both the ITR4S and ITR4
        /// table layouts. jITR is not set in this path, so only the ClsCommon builders that take
        /// the DataSet are used.
        /// </summary>
        public DataSet ReadData(string CodeNo, DataSet Ds, int iayear)
        {
            // Year is set before any of the year tests below that use Year or _year; iayear holds
            // the same value.
            _codeno = CodeNo;
            _year = iayear;
            // The output goes into a new DataSet because the input tables belong to Ds; tables
            // copied from it are added with Copy() further down.
            DataSet NewDs = new DataSet();
            ClsCommon common = new ClsCommon();

            // Only the year is set on ClsCommon here; unlike the JSON path, FormNo and jITR are
            // not assigned.
            common.Assyear = iayear;

            // Exempt allowances are imported only from 2019 on and only if the table exists; each
            // source row gives one output row.
            if (Year >= 2019 && Ds.Tables.Contains("AllwncExemptUs10Dtls"))
            {
                for (int i=0;i<Ds.Tables["AllwncExemptUs10Dtls"].Rows.Count;i++)
                {
                    var row = AllwncExemptUs10Dtls.NewRow();
                    row["SalNature"] = ClsCommon.GetColValue(Ds.Tables["AllwncExemptUs10Dtls"], i, "SalNatureDesc");

                    // An "OTH" code takes its description from SalOthNatOfInc; unlike the JSON
                    // path there is no "Other" default when that text is missing.
                    if (ClsCommon.GetColValue(Ds.Tables["AllwncExemptUs10Dtls"], i, "SalNatureDesc")== "OTH")
                    {
                        row["SalNatureDesc"]= ClsCommon.GetColValue(Ds.Tables["AllwncExemptUs10Dtls"], i, "SalOthNatOfInc");
                    }
                    else
                    {
                        row["SalNatureDesc"] = ClsCommon.GetColValue(Ds.Tables["AllwncExemptUs10Dtls"], i, "SalNatureDesc");
                    }
                    
                    row["AllowAmt"] = ClsCommon.GetColValue(Ds.Tables["AllwncExemptUs10Dtls"], i, "SalOthAmount");


                    AllwncExemptUs10Dtls.Rows.Add(row);
                    // AcceptChanges runs after each added row, so every row is committed as it is
                    // added.
                    AllwncExemptUs10Dtls.AcceptChanges();
                }
            }

            // Form name and year come from Form_ITR4 only from 2017 on and when that table exists;
            // otherwise Form_ITR4S is tried, and if neither exists both columns stay unset.
            var row1 = Ginfo.NewRow();
            if (iayear >= 2017 && Ds.Tables.Contains("Form_ITR4"))
            {
                row1["FormName"] = ClsCommon.GetColValue(Ds.Tables["Form_ITR4"], 0, "FormName");
                row1["Ayear"] = ClsCommon.GetColValue(Ds.Tables["Form_ITR4"], 0, "AssessmentYear");
            }
            else if (Ds.Tables.Contains("Form_ITR4S"))
            {
                row1["FormName"] = ClsCommon.GetColValue(Ds.Tables["Form_ITR4S"], 0, "FormName");
                row1["Ayear"] = ClsCommon.GetColValue(Ds.Tables["Form_ITR4S"], 0, "AssessmentYear");
            }

            // AssesseeName, PersonalInfo, Address and FilingStatus are read without a Contains
            // check, unlike the optional tables guarded below.
            row1["FName"] = ClsCommon.GetColValue(Ds.Tables["AssesseeName"], 0, "FirstName");
            row1["MName"] = ClsCommon.GetColValue(Ds.Tables["AssesseeName"], 0, "MiddleName");
            row1["LName"] = ClsCommon.GetColValue(Ds.Tables["AssesseeName"], 0, "SurNameOrOrgName");
            row1["Dob"] = ClsCommon.GetColValue(Ds.Tables["PersonalInfo"], 0, "DOB");
            row1["PAN"] = ClsCommon.GetColValue(Ds.Tables["PersonalInfo"], 0, "PAN");
            row1["EmpStatus"] = ClsCommon.GetColValue(Ds.Tables["PersonalInfo"], 0, "EmployerCategory");
            row1["Gender"] = ClsCommon.GetColValue(Ds.Tables["PersonalInfo"], 0, "Gender");
            row1["Status"] = ClsCommon.GetColValue(Ds.Tables["PersonalInfo"], 0, "Status");

            row1["FlatNo"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "ResidenceNo");
            row1["ResName"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "ResidenceName");
            row1["Road"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "RoadOrStreet");
            row1["Area"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "LocalityOrArea");
            row1["City"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "CityOrTownOrDistrict");
            row1["State"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "StateCode");
            row1["Pin"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "PinCode");
            row1["CountryCode"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "CountryCode");
            row1["Mobile"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "MobileNo");
            row1["Email"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "EmailAddress");
            row1["Mobile2"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "MobileNoSec");
            row1["Email2"] = ClsCommon.GetColValue(Ds.Tables["Address"], 0, "EmailAddressSec");
            // Phone, AssesseeRep, bank, refund, verification and declaration tables are optional;
            // each is read only when present.
            if (Ds.Tables.Contains("Phone"))
            {
                row1["Std"] = ClsCommon.GetColValue(Ds.Tables["Phone"], 0, "STDcode");
                row1["Phone"] = ClsCommon.GetColValue(Ds.Tables["Phone"], 0, "PhoneNo");
            }

            // As in the JSON path, RetSection, OrgRetNo, OrgRetDate and RStatus are each set from
            // ReturnFileSec.
            row1["Ward"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "DesigOfficerWardorCircle");
            row1["RetSection"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "ReturnFileSec");
            row1["OrgRetNo"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "ReturnFileSec");
            row1["OrgRetDate"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "ReturnFileSec");
            row1["RStatus"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "ReturnFileSec");
            row1["PortugeseCC5A"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "PortugeseCC5A");
            row1["NoticeNo"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "NoticeNo");
            row1["NoticeDate"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "NoticeDate");
            row1["ReturnType"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "ReturnType");
            row1["RecptNo"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "ReceiptNo");
            row1["RepFlag"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "AsseseeRepFlg");
            row1["FlagSEC139"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "SeventhProvisio139");
            row1["FlagSEC139P1"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "DepAmtAggAmtExcd1CrPrYrFlg");
            row1["SEC139A1"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "AmtSeventhProvisio139i");
            row1["FlagSEC139P2"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "IncrExpAggAmt2LkTrvFrgnCntryFlg");
            row1["SEC139A2"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "AmtSeventhProvisio139ii");
            row1["FlagSEC139P3"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "IncrExpAggAmt1LkElctrctyPrYrFlg");
            row1["SEC139A3"] = ClsCommon.GetColValue(Ds.Tables["FilingStatus"], 0, "AmtSeventhProvisio139iii");
            if (Ds.Tables.Contains("AssesseeRep"))
            {
                row1["RepName"] = ClsCommon.GetColValue(Ds.Tables["AssesseeRep"], 0, "RepName");
                row1["RepAddress"] = ClsCommon.GetColValue(Ds.Tables["AssesseeRep"], 0, "RepAddress");
                row1["RepPAN"] = ClsCommon.GetColValue(Ds.Tables["AssesseeRep"], 0, "RepPAN");
            }

            // MICRCode is always blank here.
            row1["MICRCode"] = "";
            // IFSC and account type come from DepositToBankAccount, while account number and the
            // ECS flag come from Refund, so either pair can be set without the other.
            if (Ds.Tables.Contains("DepositToBankAccount"))
            {
                row1["IFSCCode"] = ClsCommon.GetColValue(Ds.Tables["DepositToBankAccount"], 0, "IFSCCode");
                row1["AccType"] = ClsCommon.GetColValue(Ds.Tables["DepositToBankAccount"], 0, "BankAccountType");
            }

            if (Ds.Tables.Contains("Refund"))
            {
                row1["AccountNo"] = ClsCommon.GetColValue(Ds.Tables["Refund"], 0, "BankAccountNumber");
                row1["ECS"] = ClsCommon.GetColValue(Ds.Tables["Refund"], 0, "EcsRequired");
            }

            if (Ds.Tables.Contains("Verification"))
            {
                row1["Place"] = ClsCommon.GetColValue(Ds.Tables["Verification"], 0, "Place");
                row1["VeriDate"] = ClsCommon.GetColValue(Ds.Tables["Verification"], 0, "Date");
                // When Verification has no Date column, VeriDate is overwritten with
                // CreationInfo.XMLCreationDate instead.
                if (!Ds.Tables["Verification"].Columns.Contains("Date"))
                {
                    row1["VeriDate"] = ClsCommon.GetColValue(Ds.Tables["CreationInfo"], 0, "XMLCreationDate");
                }
            }
            if (Ds.Tables.Contains("Declaration"))
            {
                row1["VerName"] = ClsCommon.GetColValue(Ds.Tables["Declaration"], 0, "AssesseeVerName");
                row1["FatherName"] = ClsCommon.GetColValue(Ds.Tables["Declaration"], 0, "FatherName");
                row1["VerPAN"] = ClsCommon.GetColValue(Ds.Tables["Declaration"], 0, "AssesseeVerPAN");
            }


            // Exactly one Ginfo row per call, committed before the business tables are built.
            Ginfo.Rows.Add(row1);
            Ginfo.AcceptChanges();
            // The nature-of-business builder depends on the year. For example, 2021 uses
            // GetNatureOfBusiness, 2018 uses GetNatofBus2016, and 2015 uses GetNatofBus.
            if (iayear >= 2020)
            {
                NatureOfBusiness = common.GetNatureOfBusiness(Ds);
            }
            else if (iayear >= 2016)
            {
                NatureOfBusiness = common.GetNatofBus2016(Ds);
            }
            else
            {
                NatureOfBusiness = common.GetNatofBus(Ds);
            }

            // The ITR4S layout (ScheduleBPForITR4S with at least one row) takes priority. The
            // plain ScheduleBP layout is used only when it is absent or empty, and with neither,
            // no ScheduleBP row is added.
            if (Ds.Tables.Contains("ScheduleBPForITR4S") && Ds.Tables["ScheduleBPForITR4S"].Rows.Count > 0)
            {
                row1 = ScheduleBP.NewRow();
                row1["IncChargeableUnderBus"] = ClsCommon.GetColValue(Ds.Tables["ScheduleBPForITR4S"], 0, "IncChargeableUnderBus");
                // In the ITR4S layout, the 44AD total is GrsTrnOverOrReceipt when that column
                // exists, else GrsTrnOverAnyOthMode; no sum is formed here.
                if (Ds.Tables.Contains("PersumptiveInc44AD") && Ds.Tables["PersumptiveInc44AD"].Rows.Count > 0)
                {
                    if (Ds.Tables["PersumptiveInc44AD"].Columns.Contains("GrsTrnOverOrReceipt"))
                    {
                        row1["GrsTrnOverOrReceipt44AD"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AD"], 0, "GrsTrnOverOrReceipt");
                    }
                    else if (Ds.Tables["PersumptiveInc44AD"].Columns.Contains("GrsTrnOverAnyOthMode"))
                    {
                        row1["GrsTrnOverOrReceipt44AD"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AD"], 0, "GrsTrnOverAnyOthMode");
                    }
                    row1["TotPersumptiveInc44AD"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AD"], 0, "TotPersumptiveInc44AD");
                }
                if (Ds.Tables.Contains("PersumptiveInc44ADA") && Ds.Tables["PersumptiveInc44ADA"].Rows.Count > 0)
                {
                    row1["GrsTrnOverOrReceipt44ADA"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44ADA"], 0, "GrsReceipt");
                    row1["TotPersumptiveInc44ADA"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44ADA"], 0, "TotPersumptiveInc44ADA");
                }
                if (Ds.Tables.Contains("PersumptiveInc44AE") && Ds.Tables["PersumptiveInc44AE"].Rows.Count > 0)
                {
                    row1["SalInterestByFirm"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AE"], 0, "SalInterestByFirm");
                    row1["PersumptiveIncHeavyVehicle"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AE"], 0, "PersumptiveIncHeavyVehicle");
                    row1["PersumptiveIncOtherVehicle"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AE"], 0, "PersumptiveIncOtherVehicle");
                    row1["TotPersumInc44AE"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AE"], 0, "TotPersumInc44AE");
                }
                // The no-books balance totals exist only in this overload and are read from
                // NoBooksOfAccBS in either layout.
                if (Ds.Tables.Contains("NoBooksOfAccBS") && Ds.Tables["NoBooksOfAccBS"].Rows.Count > 0)
                {
                    row1["TotSundryDbtAmt"] = ClsCommon.GetColValue(Ds.Tables["NoBooksOfAccBS"], 0, "TotSundryDbtAmt");
                    row1["TotSundryCrdAmt"] = ClsCommon.GetColValue(Ds.Tables["NoBooksOfAccBS"], 0, "TotSundryCrdAmt");
                    row1["TotStkInTradAmt"] = ClsCommon.GetColValue(Ds.Tables["NoBooksOfAccBS"], 0, "TotStkInTradAmt");
                    row1["CashBalAmt"] = ClsCommon.GetColValue(Ds.Tables["NoBooksOfAccBS"], 0, "CashBalAmt");
                }
                ScheduleBP.Rows.Add(row1);
            }
            else if (Ds.Tables.Contains("ScheduleBP") && Ds.Tables["ScheduleBP"].Rows.Count > 0)
            {
                row1 = ScheduleBP.NewRow();
                if (Ds.Tables["ScheduleBP"].Columns.Contains("IncChargeableUnderBus"))
                {
                    row1["IncChargeableUnderBus"] = ClsCommon.GetColValue(Ds.Tables["ScheduleBP"], 0, "IncChargeableUnderBus");
                }
                if (Ds.Tables.Contains("PersumptiveInc44AD") && Ds.Tables["PersumptiveInc44AD"].Rows.Count > 0)
                {
                    // With a GrsTrnOverBank column, the 44AD total is the bank amount plus the
                    // other-mode amount when that column exists, else the bank amount alone.
                    if (Ds.Tables["PersumptiveInc44AD"].Columns.Contains("GrsTrnOverBank"))
                    {
                        row1["GrsTrnOverBank"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AD"], 0, "GrsTrnOverBank");
                        row1["GrsTrnOverAnyOthMode"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AD"], 0, "GrsTrnOverAnyOthMode");
                        if (Ds.Tables["PersumptiveInc44AD"].Columns.Contains("GrsTrnOverAnyOthMode"))
                        {
                            // Both values are parsed with Convert.ToInt64, so they must be whole
                            // numbers in text form. Example: "300000" and "50000" give "350000"; a
                            // value such as "1.5" throws FormatException.
                            row1["GrsTrnOverOrReceipt44AD"] = Convert.ToString(Convert.ToInt64(ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AD"], 0, "GrsTrnOverBank")) + Convert.ToInt64(ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AD"], 0, "GrsTrnOverAnyOthMode")));
                        }
                        else
                        {
                            row1["GrsTrnOverOrReceipt44AD"] = Convert.ToString(Convert.ToInt64(ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AD"], 0, "GrsTrnOverBank")));
                        }
                        row1["PersumptiveInc44AD6Per"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AD"], 0, "PersumptiveInc44AD6Per");
                        row1["PersumptiveInc44AD8Per"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AD"], 0, "PersumptiveInc44AD8Per");
                    }
                    else if (Ds.Tables["PersumptiveInc44AD"].Columns.Contains("GrsTrnOverOrReceipt"))
                    {
                        row1["GrsTrnOverOrReceipt44AD"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AD"], 0, "GrsTrnOverOrReceipt");
                    }
                    else if (Ds.Tables["PersumptiveInc44AD"].Columns.Contains("GrsTrnOverAnyOthMode"))
                    {
                        row1["GrsTrnOverOrReceipt44AD"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AD"], 0, "GrsTrnOverAnyOthMode");
                    }
                    else
                    {
                        row1["GrsTrnOverOrReceipt44AD"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AD"], 0, "GrsTrnOverOrReceipt");
                    }

                    // TotPersumptiveInc44AD is read whatever branch picked the turnover total.
                    row1["TotPersumptiveInc44AD"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AD"], 0, "TotPersumptiveInc44AD");
                }
                if (Ds.Tables.Contains("PersumptiveInc44ADA") && Ds.Tables["PersumptiveInc44ADA"].Rows.Count > 0)
                {
                    row1["GrsTrnOverOrReceipt44ADA"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44ADA"], 0, "GrsReceipt");
                    row1["TotPersumptiveInc44ADA"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44ADA"], 0, "TotPersumptiveInc44ADA");
                }
                if (Ds.Tables.Contains("PersumptiveInc44AE") && Ds.Tables["PersumptiveInc44AE"].Rows.Count > 0)
                {
                    row1["SalInterestByFirm"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AE"], 0, "SalInterestByFirm");
                    row1["PersumptiveIncHeavyVehicle"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AE"], 0, "PersumptiveIncHeavyVehicle");
                    row1["PersumptiveIncOtherVehicle"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AE"], 0, "PersumptiveIncOtherVehicle");
                    row1["TotPersumInc44AE"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AE"], 0, "TotPersumInc44AE");
                    if (Ds.Tables["PersumptiveInc44AE"].Columns.Contains("IncChargeableUnderBus"))
                    {
                        row1["IncChargeableUnderBus"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AE"], 0, "IncChargeableUnderBus");
                    }
                }
                if (Ds.Tables.Contains("NoBooksOfAccBS") && Ds.Tables["NoBooksOfAccBS"].Rows.Count > 0)
                {
                    row1["TotSundryDbtAmt"] = ClsCommon.GetColValue(Ds.Tables["NoBooksOfAccBS"], 0, "TotSundryDbtAmt");
                    row1["TotSundryCrdAmt"] = ClsCommon.GetColValue(Ds.Tables["NoBooksOfAccBS"], 0, "TotSundryCrdAmt");
                    row1["TotStkInTradAmt"] = ClsCommon.GetColValue(Ds.Tables["NoBooksOfAccBS"], 0, "TotStkInTradAmt");
                    row1["CashBalAmt"] = ClsCommon.GetColValue(Ds.Tables["NoBooksOfAccBS"], 0, "CashBalAmt");
                }
                ScheduleBP.Rows.Add(row1);
            }
            // Runs whether or not a ScheduleBP row was added, so the table is returned committed,
            // or empty.
            ScheduleBP.AcceptChanges();


            // At most one bs44ad row, copied from row 0 of FinanclPartclrOfBusiness.
            if (Ds.Tables.Contains("FinanclPartclrOfBusiness") && Ds.Tables["FinanclPartclrOfBusiness"].Rows.Count > 0)
            {


                var row = bs44ad.NewRow();
                

                    row["PartnerMemberOwnCapital"] = ClsCommon.GetColValue(Ds.Tables["FinanclPartclrOfBusiness"], 0, "PartnerMemberOwnCapital");
                    row["SecuredLoans"] = ClsCommon.GetColValue(Ds.Tables["FinanclPartclrOfBusiness"], 0, "SecuredLoans");
                    row["UnSecuredLoans"] = ClsCommon.GetColValue(Ds.Tables["FinanclPartclrOfBusiness"], 0, "UnSecuredLoans");
                    row["Advances"] = ClsCommon.GetColValue(Ds.Tables["FinanclPartclrOfBusiness"], 0, "Advances");
                    row["SundryCreditors"] = ClsCommon.GetColValue(Ds.Tables["FinanclPartclrOfBusiness"], 0, "SundryCreditors");
                    row["OthrCurrLiab"] = ClsCommon.GetColValue(Ds.Tables["FinanclPartclrOfBusiness"], 0, "OthrCurrLiab");
                    row["TotCapLiabilities"] = ClsCommon.GetColValue(Ds.Tables["FinanclPartclrOfBusiness"], 0, "TotCapLiabilities");
                    row["FixedAssets"] = ClsCommon.GetColValue(Ds.Tables["FinanclPartclrOfBusiness"], 0, "FixedAssets");
                    row["Inventories"] = ClsCommon.GetColValue(Ds.Tables["FinanclPartclrOfBusiness"], 0, "Inventories");
                    row["SundryDebtors"] = ClsCommon.GetColValue(Ds.Tables["FinanclPartclrOfBusiness"], 0, "SundryDebtors");
                    row["BalWithBanks"] = ClsCommon.GetColValue(Ds.Tables["FinanclPartclrOfBusiness"], 0, "BalWithBanks");
                    row["CashInHand"] = ClsCommon.GetColValue(Ds.Tables["FinanclPartclrOfBusiness"], 0, "CashInHand");
                    row["LoansAndAdvances"] = ClsCommon.GetColValue(Ds.Tables["FinanclPartclrOfBusiness"], 0, "LoansAndAdvances");
                    row["OtherAssets"] = ClsCommon.GetColValue(Ds.Tables["FinanclPartclrOfBusiness"], 0, "OtherAssets");
                    row["TotalAssets"] = ClsCommon.GetColValue(Ds.Tables["FinanclPartclrOfBusiness"], 0, "TotalAssets");
                
                
                bs44ad.Rows.Add(row);
                bs44ad.AcceptChanges();
            }

            // Unlike the JSON path, the constructor's gst schema is kept and every GSTIN turnover
            // row is appended, with a commit after each row.
            if (Ds.Tables.Contains("TurnoverGrsRcptForGSTIN") && Ds.Tables["TurnoverGrsRcptForGSTIN"].Rows.Count > 0)
            {
                for (int i = 0; i < Ds.Tables["TurnoverGrsRcptForGSTIN"].Rows.Count; i++)
                {
                    row1 = gst.NewRow();
                    row1["GSTINNo"] = ClsCommon.GetColValue(Ds.Tables["TurnoverGrsRcptForGSTIN"], i, "GSTINNo");
                    row1["AmtTurnGrossRcptGSTIN"] = ClsCommon.GetColValue(Ds.Tables["TurnoverGrsRcptForGSTIN"], i, "AmtTurnGrossRcptGSTIN");
                    gst.Rows.Add(row1);
                    gst.AcceptChanges();
                }
            }

            // The CT row is always created and added later, even when neither income-deductions
            // layout exists.
            row1 = CT.NewRow();
            // ITR4S_IncomeDeductions takes priority over IncomeDeductions. Only the
            // IncomeDeductions branch reads DepPayInvClmUndDednVIA and ArrearsUnrealizedRentRcvd.
            if (Ds.Tables.Contains("ITR4S_IncomeDeductions"))
            {
                row1["SalInc"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_IncomeDeductions"], 0, "IncomeFromSal");

                if (Ds.Tables["ITR4S_IncomeDeductions"].Columns.Contains("Salary"))
                {
                    row1["Salary"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_IncomeDeductions"], 0, "Salary");
                    row1["AlwnsNotExempt"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_IncomeDeductions"], 0, "AlwnsNotExempt");
                    row1["PerquisitesValue"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_IncomeDeductions"], 0, "PerquisitesValue");
                    row1["ProfitsInSalary"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_IncomeDeductions"], 0, "ProfitsInSalary");
                    row1["DeductionUs16"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_IncomeDeductions"], 0, "DeductionUs16");
                }
                else
                {
                    row1["Salary"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_IncomeDeductions"], 0, "IncomeFromSal");
                }

                // Both entertainment columns are checked separately, and if both exist the
                // EntertainmntalwncUs16ii value wins because it is written last.
                if (Ds.Tables["ITR4S_IncomeDeductions"].Columns.Contains("DeductionUs16ia"))
                {

                    row1["DeductionUs16ia"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_IncomeDeductions"], 0, "DeductionUs16ia");
                    if (Ds.Tables["ITR4S_IncomeDeductions"].Columns.Contains("EntertainmentAlw16ii"))
                    {
                        row1["EntertainmentAlw16ii"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_IncomeDeductions"], 0, "EntertainmentAlw16ii");
                    }
                    if (Ds.Tables["ITR4S_IncomeDeductions"].Columns.Contains("EntertainmntalwncUs16ii"))
                    {
                        row1["EntertainmentAlw16ii"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_IncomeDeductions"], 0, "EntertainmntalwncUs16ii");
                    }
                    row1["ProfessionalTaxUs16iii"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_IncomeDeductions"], 0, "ProfessionalTaxUs16iii");
                }

                row1["HpInc"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_IncomeDeductions"], 0, "TotalIncomeOfHP");
                // House-property details are read here when either GrossRentReceived or TypeOfHP
                // exists; the IncomeDeductions branch checks GrossRentReceived only.
                if (Ds.Tables["ITR4S_IncomeDeductions"].Columns.Contains("GrossRentReceived") || Ds.Tables["ITR4S_IncomeDeductions"].Columns.Contains("TypeOfHP"))
                {
                    row1["TypeOfHP"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_IncomeDeductions"], 0, "TypeOfHP");
                    row1["GrossRentReceived"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_IncomeDeductions"], 0, "GrossRentReceived");
                    row1["TaxPaidlocalAuth"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_IncomeDeductions"], 0, "TaxPaidlocalAuth");
                    row1["AnnualValue"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_IncomeDeductions"], 0, "AnnualValue");
                    row1["StandardDeduction"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_IncomeDeductions"], 0, "StandardDeduction");
                    row1["InterestPayable"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_IncomeDeductions"], 0, "InterestPayable");
                }
                row1["BpInc"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_IncomeDeductions"], 0, "IncomeFromBusinessProf");
                row1["OSInc"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_IncomeDeductions"], 0, "IncomeOthSrc");
                row1["GTI"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_IncomeDeductions"], 0, "GrossTotIncome");
                // Without a DeductUndChapVIA table the deduction total is written as "0".
                if (Ds.Tables.Contains("DeductUndChapVIA"))
                {
                    row1["DED"] = ClsCommon.GetColValue(Ds.Tables["DeductUndChapVIA"], 0, "TotalChapVIADeductions");
                }
                else { row1["DED"] = "0"; }
                row1["TotalIncome"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_IncomeDeductions"], 0, "TotalIncome");
            }
            else if (Ds.Tables.Contains("IncomeDeductions"))
            {
                row1["SalInc"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "IncomeFromSal");

                if (Ds.Tables["IncomeDeductions"].Columns.Contains("Salary"))
                {
                    row1["Salary"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "Salary");
                    row1["AlwnsNotExempt"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "AlwnsNotExempt");
                    row1["PerquisitesValue"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "PerquisitesValue");
                    row1["ProfitsInSalary"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "ProfitsInSalary");
                    row1["DeductionUs16"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "DeductionUs16");
                }
                else
                {
                    row1["Salary"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "IncomeFromSal");
                }

                if (Ds.Tables["IncomeDeductions"].Columns.Contains("DeductionUs16ia"))
                {

                    row1["DeductionUs16ia"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "DeductionUs16ia");
                    if (Ds.Tables["IncomeDeductions"].Columns.Contains("EntertainmentAlw16ii"))
                    {
                        row1["EntertainmentAlw16ii"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "EntertainmentAlw16ii");
                    }
                    if (Ds.Tables["IncomeDeductions"].Columns.Contains("EntertainmntalwncUs16ii"))
                    {
                        row1["EntertainmentAlw16ii"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "EntertainmntalwncUs16ii");
                    }
                    row1["ProfessionalTaxUs16iii"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "ProfessionalTaxUs16iii");
                }
                row1["HpInc"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "TotalIncomeOfHP");
                // Only a GrossRentReceived column triggers the house-property detail copy in this
                // layout.
                if (Ds.Tables["IncomeDeductions"].Columns.Contains("GrossRentReceived"))
                {
                    row1["TypeOfHP"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "TypeOfHP");
                    row1["GrossRentReceived"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "GrossRentReceived");
                    row1["TaxPaidlocalAuth"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "TaxPaidlocalAuth");
                    row1["AnnualValue"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "AnnualValue");
                    row1["StandardDeduction"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "StandardDeduction");
                    row1["InterestPayable"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "InterestPayable");
                }
                row1["BpInc"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "IncomeFromBusinessProf");
                row1["OSInc"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "IncomeOthSrc");
                row1["GTI"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "GrossTotIncome");
                if (Ds.Tables.Contains("DeductUndChapVIA"))
                {
                    row1["DED"] = ClsCommon.GetColValue(Ds.Tables["DeductUndChapVIA"], 0, "TotalChapVIADeductions");
                }
                else { row1["DED"] = "0"; }
                row1["TotalIncome"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "TotalIncome");
                row1["DepPayInvClmUndDednVIA"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "DepPayInvClmUndDednVIA");
                row1["ArrearsUnrealizedRentRcvd"] = ClsCommon.GetColValue(Ds.Tables["IncomeDeductions"], 0, "ArrearsUnrealizedRentRcvd");
            }





            // Other-source totals use long integers here, and the 10(11)/10(12) codes have no
            // bucket of their own, so those amounts go into lOth.
            long lSav = 0, lFd = 0, lTax = 0, lFAP = 0, lOth = 0, OtherIncQuantum = 0;

            if (Ds.Tables.Contains("OthersIncDtlsOthSrc"))
            {
                for (int i = 0; i < Ds.Tables["OthersIncDtlsOthSrc"].Rows.Count; i++)
                {
                    // Reset for each row so that a blank amount counts as 0 rather than repeating
                    // the previous row's amount.
                    OtherIncQuantum = 0;
                    // A blank amount is skipped; any other value must be whole-number text for
                    // Convert.ToInt64, so "1500" parses but "1500.50" throws FormatException.
                    if (ClsCommon.GetColValue(Ds.Tables["OthersIncDtlsOthSrc"], i, "OthSrcOthAmount") != "")
                    {
                        OtherIncQuantum = Convert.ToInt64(ClsCommon.GetColValue(Ds.Tables["OthersIncDtlsOthSrc"], i, "OthSrcOthAmount"));
                    }
                    // The nature is read straight from the row, so the table must have an
                    // OthSrcNatureDesc column; the DataRow indexer throws ArgumentException for an
                    // unknown column name.
                    switch (Ds.Tables["OthersIncDtlsOthSrc"].Rows[i]["OthSrcNatureDesc"].ToString())
                    {
                        case "SAV":
                            lSav = lSav + OtherIncQuantum;
                            break;
                        case "IFD":
                            lFd = lFd + OtherIncQuantum;
                            break;
                        case "TAX":
                            lTax = lTax + OtherIncQuantum;
                            break;
                        case "FAP":
                            lFAP = lFAP + OtherIncQuantum;
                            break;
                        // Unrecognised codes, including empty ones, add to lOth. Example: "DIV"
                        // 500 and "" 200 give OSOth "700".
                        default:
                            lOth = lOth + OtherIncQuantum;
                            break;
                    }
                }
            }

            // Written as text even when the details table is absent, giving "0" in each column.
            row1["OsSav"] = lSav.ToString();
            row1["OsFD"] = lFd.ToString();
            row1["OsTax"] = lTax.ToString();
            row1["OsFap"] = lFAP.ToString();
            row1["OSOth"] = lOth.ToString();

            // ITR4S_TaxComputation takes priority over TaxComputation; in this path interest,
            // taxes paid and refund are read only within whichever branch applies.
            if (Ds.Tables.Contains("ITR4S_TaxComputation"))
            {
                row1["TaxPayable"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_TaxComputation"], 0, "TotalTaxPayable");
                row1["Ecess"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_TaxComputation"], 0, "EducationCess");
                row1["GrossTax"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_TaxComputation"], 0, "GrossTaxLiability");
                row1["Section89"] = ClsCommon.GetColValue(Ds.Tables["ITR4S_TaxComputation"], 0, "Section89");
                row1["Section90"] = "0";
                if (Ds.Tables.Contains("IntrstPay"))
                {
                    // Interest is taken as the stored TotalIntrstPay, not summed from the parts as
                    // in the JSON path. Only this branch also copies the 234F amount.
                    row1["Interest"] = ClsCommon.GetColValue(Ds.Tables["IntrstPay"], 0, "TotalIntrstPay");
                    row1["InterestA"] = ClsCommon.GetColValue(Ds.Tables["IntrstPay"], 0, "IntrstPayUs234A");
                    row1["InterestB"] = ClsCommon.GetColValue(Ds.Tables["IntrstPay"], 0, "IntrstPayUs234B");
                    row1["InterestC"] = ClsCommon.GetColValue(Ds.Tables["IntrstPay"], 0, "IntrstPayUs234C");
                    row1["InterestF"] = ClsCommon.GetColValue(Ds.Tables["IntrstPay"], 0, "IntrstPayUs234F");
                }
                if (Ds.Tables.Contains("TaxesPaid"))
                {
                    row1["AdvanceTax"] = ClsCommon.GetColValue(Ds.Tables["TaxesPaid"], 0, "AdvanceTax");
                    row1["TDS"] = ClsCommon.GetColValue(Ds.Tables["TaxesPaid"], 0, "TDS");
                    row1["TCS"] = ClsCommon.GetColValue(Ds.Tables["TaxesPaid"], 0, "TCS");
                    row1["SelfTax"] = ClsCommon.GetColValue(Ds.Tables["TaxesPaid"], 0, "SelfAssessmentTax");
                }
                if (Ds.Tables.Contains("Refund"))
                {
                    row1["RefundDue"] = ClsCommon.GetColValue(Ds.Tables["Refund"], 0, "RefundDue");
                }
                // This branch reads the ITR4S table without a Contains check, while the
                // TaxComputation branch below checks for it.
                row1["ExemptInc"] = ClsCommon.GetColValue(Ds.Tables["ITR4S"], 0, "TaxExmpIntInc");
            }
            else if (Ds.Tables.Contains("TaxComputation"))
            {
                row1["TaxPayable"] = ClsCommon.GetColValue(Ds.Tables["TaxComputation"], 0, "TotalTaxPayable");
                row1["Ecess"] = ClsCommon.GetColValue(Ds.Tables["TaxComputation"], 0, "EducationCess");
                row1["GrossTax"] = ClsCommon.GetColValue(Ds.Tables["TaxComputation"], 0, "GrossTaxLiability");
                row1["Section89"] = ClsCommon.GetColValue(Ds.Tables["TaxComputation"], 0, "Section89");
                row1["Section90"] = "0";

                // Rebate and net-liability fields are copied only for 2019 onward.
                if (Year >= 2019)
                {
                    row1["Rebate87A"] = ClsCommon.GetColValue(Ds.Tables["TaxComputation"], 0, "Rebate87A");
                    row1["TaxPayableOnRebate"] = ClsCommon.GetColValue(Ds.Tables["TaxComputation"], 0, "TaxPayableOnRebate");
                    row1["NetTaxLiability"] = ClsCommon.GetColValue(Ds.Tables["TaxComputation"], 0, "NetTaxLiability");
                }

                if (Ds.Tables.Contains("IntrstPay"))
                {
                    row1["Interest"] = ClsCommon.GetColValue(Ds.Tables["IntrstPay"], 0, "TotalIntrstPay");
                    row1["InterestA"] = ClsCommon.GetColValue(Ds.Tables["IntrstPay"], 0, "IntrstPayUs234A");
                    row1["InterestB"] = ClsCommon.GetColValue(Ds.Tables["IntrstPay"], 0, "IntrstPayUs234B");
                    row1["InterestC"] = ClsCommon.GetColValue(Ds.Tables["IntrstPay"], 0, "IntrstPayUs234C");
                }

                if (Ds.Tables.Contains("TaxesPaid"))
                {
                    row1["AdvanceTax"] = ClsCommon.GetColValue(Ds.Tables["TaxesPaid"], 0, "AdvanceTax");
                    row1["TDS"] = ClsCommon.GetColValue(Ds.Tables["TaxesPaid"], 0, "TDS");
                    row1["TCS"] = ClsCommon.GetColValue(Ds.Tables["TaxesPaid"], 0, "TCS");
                    row1["SelfTax"] = ClsCommon.GetColValue(Ds.Tables["TaxesPaid"], 0, "SelfAssessmentTax");
                }
                if (Ds.Tables.Contains("Refund"))
                {
                    row1["RefundDue"] = ClsCommon.GetColValue(Ds.Tables["Refund"], 0, "RefundDue");
                }
                if (Ds.Tables.Contains("ITR4S"))
                {
                    row1["ExemptInc"] = ClsCommon.GetColValue(Ds.Tables["ITR4S"], 0, "TaxExmpIntInc");
                }
            }

            // The completed CT row is added and committed before the ClsCommon builders run.
            CT.Rows.Add(row1);
            CT.AcceptChanges();
            // Each builder reads its own tables from Ds; the 80G tables again come back through
            // out parameters.
            Ded = common.GetDed(Ds);

            AdvTax = common.GetAdvTax(Ds);
            TDS1 = common.GetTDS1(Ds);
            TDS2 = common.GetTDS2(Ds);
            TDS3 = common.GetTDS3(Ds);
            TCS = common.GetTCS(Ds);
            common.Get80G(Ds, out G80100, out G80100R, out G8050, out G8050R);
            TRP = common.GetTrp(Ds);
            if (iayear >= 2016)
            {
                SchAL = common.GetSchAL(Ds);
            }
            // ScheduleDI and Schedule80D are built only from 2020 on, with the literal form number
            // 4; for earlier years they stay null and are left out below.
            if (_year >= 2020)
            {

                ScheduleDI = common.GetScheduleDI(_codeno, Ds, 4);
                Schedule80D = common.GetSchedule80D(_codeno, Ds, 4);
            }

            // Output order matches the JSON path for the first fifteen tables; later tables depend
            // on the year.
            NewDs.Tables.Add(Ginfo);
            NewDs.Tables.Add(NatureOfBusiness);
            NewDs.Tables.Add(ScheduleBP);
            NewDs.Tables.Add(CT);
            NewDs.Tables.Add(Ded);
            NewDs.Tables.Add(AdvTax);
            NewDs.Tables.Add(TDS1);
            NewDs.Tables.Add(TDS2);
            NewDs.Tables.Add(TDS3);
            NewDs.Tables.Add(TCS);
            NewDs.Tables.Add(G80100);
            NewDs.Tables.Add(G80100R);
            NewDs.Tables.Add(G8050);
            NewDs.Tables.Add(G8050R);
            NewDs.Tables.Add(TRP);
            if (iayear >= 2016)
            {
                NewDs.Tables.Add(SchAL);
            }
            // gst and bs44ad are returned only from 2018 on, even if rows were read for an earlier
            // year.
            if (iayear >= 2018)
            {
                NewDs.Tables.Add(gst);
                NewDs.Tables.Add(bs44ad);
            }
            // From 2019 on, the exempt-allowance table is added along with copies of the raw
            // other-source, 44AE and GSTIN tables when Ds has them.
            if (Year >= 2019)
            {
                NewDs.Tables.Add(AllwncExemptUs10Dtls);
                if (Ds.Tables.Contains("OthersIncDtlsOthSrc"))
                {
                    // Copy() is needed because a DataTable can belong to only one DataSet, and
                    // these tables still belong to Ds.
                    NewDs.Tables.Add(Ds.Tables["OthersIncDtlsOthSrc"].Copy());
                }

                if (Ds.Tables.Contains("GoodsDtlsUs44AE"))
                {
                    NewDs.Tables.Add(Ds.Tables["GoodsDtlsUs44AE"].Copy());
                }

                if (Ds.Tables.Contains("TurnoverGrsRcptForGSTIN"))
                {
                    NewDs.Tables.Add(Ds.Tables["TurnoverGrsRcptForGSTIN"].Copy());
                }
            }
            // Null for years before 2020, or when the builder returned nothing, so it is added
            // only when present.
            if (ScheduleDI != null)
            {
                NewDs.Tables.Add(ScheduleDI);
            }
            if (Schedule80D != null)
            {
                NewDs.Tables.Add(Schedule80D);
            }
            // Commits all rows in the new DataSet before returning it; the input Ds is not changed
            // apart from the tables read.
            NewDs.AcceptChanges();
            return NewDs;
        }
    }

}
