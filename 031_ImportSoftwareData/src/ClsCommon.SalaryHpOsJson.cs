/*
 * Turns sections of an income-tax return JSON into ADO.NET DataTables: salary, house property,
 * other sources, DTAA relief, carried-forward losses, exempt income, assets and liabilities, and
 * specified-person income. Each method builds an empty table from a list of column names, finds
 * its schedule by a path string, and fills one row per array entry, or a single row for summary
 * schedules. Child tables go into class fields rather than being returned: SalaryOthersIncDtls,
 * HousePropertyCoOwnersDtls, HousePropertyTenantDtls and OSOthersIncDtls. A child row points to
 * its parent through a running counter that restarts at 1 on each call. The row variable dr is a
 * class field shared by every method here, so these methods must not run at the same time on one
 * instance.
 */
using System;
using System.Linq;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Dynamic;

namespace ImportSoftwareData
{
    //Class to read common datatables
    public partial class ClsCommon : ImportSoftwareData.ReadDataItr
    {
        /// <summary>
        /// Returns one Salary row per employer entry under ScheduleS.Salaries and rebuilds
        /// SalaryOthersIncDtls with the itemised breakdowns. If the schedule is absent, both tables
        /// are empty.
        /// </summary>
        public DataTable GetSalary(JObject jITR)
        {
            DataTable dtSAL;
            // The column order here sets the order of columns in the returned table. Each name
            // must match a key written below, or the indexer on dr throws.
            var salColumns = new string[]{
                    "RowId","NameOfEmployer","PANofEmployer", "NatureOfEmployment","AddrDetail", "City","StateCode","PinCode","Salary"
                    ,"AllowancesExemptUSection10","AllowancesNotExempt","ValueOfPerquisites", "ProfitsinLieuOfSalary","IncomeFromSalary"
                    ,"DeductionUnderSection16","ExemptUSection10Travel", "ExemptUSection10NonMonetary","ExemptUSection10HouseRent"
                };
            // Id and Head let a breakdown row be traced back to its salary row and to the section
            // it came from.
            var oicColumns = new string[] { "NatureDesc", "OthNatOfInc", "OthAmount","Id","Head" };

            dtSAL = GetTableStructure("Salary", salColumns);
            // A new table is created on every call, so the breakdowns from an earlier call are
            // dropped. Callers must read the field after GetSalary has run.
            SalaryOthersIncDtls = GetTableStructure("SalaryOthersIncDtls", oicColumns);
            // Running row number, shared by the parent rows and their breakdown rows.
            int i=0;

            //Schedule-S
            JToken jtkn = get_jtoken("$..ScheduleS.Salaries");
            if (jtkn != null)
            {

                // ToObject<JArray>() assumes the token is an array. A single object at this path
                // would fail the conversion.
                foreach (var jitem in (jtkn.ToObject<JArray>()))
                {
                    JObject jo = (JObject)jitem;
                    dr = dtSAL.NewRow();
                    // The pre-increment makes RowId 1-based: the first employer gets 1, the second
                    // 2, and so on.
                    dr["RowId"] = ++i;
                    dr["NameOfEmployer"] = get_jprop_value<string>(jo, "NameOfEmployer");
                    dr["NatureOfEmployment"] = get_jprop_value<string>(jo, "NatureOfEmployment");
                    // The address and the amounts sit in nested objects, so each is fetched first
                    // and its fields are read from it.
                    JObject jo2 = get_jprop_value<JObject>(jo, "AddressDetail");
                    dr["AddrDetail"] = get_jprop_value<string>(jo2, "AddrDetail");
                    dr["City"] = get_jprop_value<string>(jo2, "CityOrTownOrDistrict");
                    dr["StateCode"] = get_jprop_value<string>(jo2, "StateCode");
                    dr["PinCode"] = get_jprop_value<string>(jo2, "PinCode");
                    JObject jo3 = get_jprop_value<JObject>(jo, "Salarys");
                    dr["Salary"] = get_jprop_value<long>(jo3,"Salary");
                    dr["ValueOfPerquisites"] = get_jprop_value<long>(jo3, "ValueOfPerquisites");
                    dr["ProfitsinLieuOfSalary"] = get_jprop_value<long>(jo3, "ProfitsinLieuOfSalary");
                    // The parent row is added before its breakdowns. Its RowId is then already
                    // fixed at i, and the child rows below copy that same value.
                    dtSAL.Rows.Add(dr);
                    //others inc under salary
                    JObject joBook = get_jprop_value<JObject>(jo3, "NatureOfSalary"); //Nature of Salary
                    if (joBook != null)
                    {
                        JArray jarrBook = get_jprop_value<JArray>(joBook, "OthersIncDtls");
                        if(jarrBook != null && jarrBook.Count > 0)
                        {
                            foreach (var jitemBook in jarrBook)
                            {
                                JObject jo4 = (JObject)jitemBook;
                                var drOic = SalaryOthersIncDtls.NewRow();
                                // Links the child row to the salary row just added. For example,
                                // the second employer's breakdowns all get Id 2.
                                drOic["Id"] = i;
                                drOic["Head"] = "NatureOfSalary";
                                drOic["NatureDesc"] = get_jprop_value<string>(jo4, "NatureDesc");
                                drOic["OthNatOfInc"] = get_jprop_value<string>(jo4, "OthNatOfInc");
                                drOic["OthAmount"] = get_jprop_value<long>(jo4, "OthAmount");
                                SalaryOthersIncDtls.Rows.Add(drOic);
                            }
                        }
                    }
                    // Same handling as above, for the perquisites breakdown. joBook is reused and
                    // reassigned from the same Salarys object jo3.
                    joBook = get_jprop_value<JObject>(jo3, "NatureOfPerquisites"); //Nature of Perquisites
                    if (joBook != null)
                    {
                        JArray jarrBook = get_jprop_value<JArray>(joBook, "OthersIncDtls");
                        if (jarrBook != null && jarrBook.Count > 0)
                        {
                            foreach (var jitemBook in jarrBook)
                            {
                                JObject jo4 = (JObject)jitemBook;
                                var drOic = SalaryOthersIncDtls.NewRow();
                                drOic["Id"] = i;
                                drOic["Head"] = "NatureOfPerquisites";
                                drOic["NatureDesc"] = get_jprop_value<string>(jo4, "NatureDesc");
                                drOic["OthNatOfInc"] = get_jprop_value<string>(jo4, "OthNatOfInc");
                                drOic["OthAmount"] = get_jprop_value<long>(jo4, "OthAmount");
                                SalaryOthersIncDtls.Rows.Add(drOic);
                            }
                        }
                    }
                    // Same handling again, for the breakdown of profits in lieu of salary.
                    joBook = get_jprop_value<JObject>(jo3, "NatureOfProfitInLieuOfSalary"); //Nature of Profit in Lieu of Salary
                    if (joBook != null)
                    {
                        JArray jarrBook = get_jprop_value<JArray>(joBook, "OthersIncDtls");
                        if (jarrBook != null && jarrBook.Count > 0)
                        {
                            foreach (var jitemBook in jarrBook)
                            {
                                JObject jo4 = (JObject)jitemBook;
                                var drOic = SalaryOthersIncDtls.NewRow();
                                drOic["Id"] = i;
                                drOic["Head"] = "NatureOfProfitInLieuOfSalary";
                                drOic["NatureDesc"] = get_jprop_value<string>(jo4, "NatureDesc");
                                drOic["OthNatOfInc"] = get_jprop_value<string>(jo4, "OthNatOfInc");
                                drOic["OthAmount"] = get_jprop_value<long>(jo4, "OthAmount");
                                SalaryOthersIncDtls.Rows.Add(drOic);
                            }
                        }
                    }
                }
            }
            return dtSAL;
        }

        /// <summary>
        /// Returns one House row per property under ScheduleHP.PropertyDetails and rebuilds the
        /// co-owner and tenant tables. The child rows are tied to their property by RowId.
        /// </summary>
        public DataTable GetHp(JObject jITR)
        {
            var hpColumns = new string[]{
                    "RowId","HPSNo","AddrDetail", "City","StateCode","PinCode","CountryCode","PropCoOwnedFlg"
                    ,"AsseseeShareProperty", "AnnualLetableValue","RentNotRealized","LocalTaxes", "TotalUnrealizedAndTax","BalanceALV"
                    ,"ThirtyPercentOfBalance", "IntOnBorwCap","TotalDeduct","NotUsed1","NotUsed2","NotUsed3","IncomeOfHP"
                    ,"IfLetout", "NameofTenant","PANofTenant","ArrearsUnrealizedRentRcvd","tAadhar"
                };
            DataTable dt = GetTableStructure("House", hpColumns);
            // This field is replaced on each call. Its RowId column holds the parent House row's
            // RowId, not a row number of its own.
            HousePropertyCoOwnersDtls = GetTableStructure("CoOwners",
               new string[] { "RowId", "CoOwnersSNo", "NameCoOwner", "PAN_CoOwner"
                   , "Aadhaar_CoOwner", "PercentShareProperty" });

            // This field is also replaced on each call. It keeps every tenant, while the House row
            // itself holds only the first one.
            HousePropertyTenantDtls = GetTableStructure("TenantDetails",
               new string[] { "RowId", "TenantSNo", "NameofTenant", "PANofTenant", "PANTANofTenant", "tAadhar" });

            // Counter for House.RowId. The co-owner and tenant loops reuse its current value after
            // the parent row has been added.
            int i = 0;
            //house property
            JToken jtkn = get_jtoken("$..ScheduleHP.PropertyDetails");
            if (jtkn != null)
            {
                foreach (var jitem in (jtkn.ToObject<JArray>()))
                {
                    JObject jo = (JObject)jitem;
                    dr = dt.NewRow();
                    dr["RowId"] = ++i;
                    // HPSNo comes from the JSON and need not match RowId. Child rows link on
                    // RowId, not on HPSNo.
                    dr["HPSNo"] = get_jprop_value<int>(jo, "HPSNo");
                    JObject jo2 = get_jprop_value<JObject>(jo, "AddressDetailWithZipCode");
                    dr["AddrDetail"] = get_jprop_value<string>(jo2, "AddrDetail");
                    dr["City"] = get_jprop_value<string>(jo2, "CityOrTownOrDistrict");
                    dr["StateCode"] = get_jprop_value<string>(jo2, "StateCode");
                    dr["PinCode"] = get_jprop_value<string>(jo2, "PinCode");
                    dr["CountryCode"] = get_jprop_value<string>(jo2, "CountryCode");
                    dr["PropCoOwnedFlg"] = get_jprop_value<string>(jo, "PropCoOwnedFlg");
                    dr["AsseseeShareProperty"] = get_jprop_value<decimal>(jo, "AsseseeShareProperty");
                    // The JSON key is lower-camel "ifLetOut", unlike the column name IfLetout.
                    // Lookups are by exact key, so the spelling must be kept.
                    dr["IfLetout"] = get_jprop_value<string>(jo, "ifLetOut");
                    //Try fill tenant
                    JArray ja = get_jprop_value<JArray>(jo, "TenantDetails");
                    // Only element 0 is copied into the House row, so with several tenants the
                    // flat row shows the first one. The full list is written to
                    // HousePropertyTenantDtls below.
                    if (ja != null && ja.Count > 0)
                    {
                        dr["NameofTenant"] = get_jprop_value<string>((JObject)ja[0], "NameofTenant");
                        dr["PANofTenant"] = get_jprop_value<string>((JObject)ja[0], "PANofTenant");
                        dr["tAadhar"] = get_jprop_value<string>((JObject)ja[0], "AadhaarofTenant");
                    }
                    // The rent figures are filled only when Rentdetails is present. Without it,
                    // these columns stay unset for the property.
                    JObject jorentDetails = get_jprop_value<JObject>(jo, "Rentdetails");
                    if (jorentDetails != null)
                    {
                        dr["AnnualLetableValue"] = get_jprop_value<decimal>(jorentDetails,"AnnualLetableValue");
                        dr["RentNotRealized"] = get_jprop_value<decimal>(jorentDetails, "RentNotRealized");
                        dr["LocalTaxes"] = get_jprop_value<decimal>(jorentDetails, "LocalTaxes");
                        dr["TotalUnrealizedAndTax"] = get_jprop_value<decimal>(jorentDetails, "TotalUnrealizedAndTax");
                        dr["BalanceALV"] = get_jprop_value<decimal>(jorentDetails, "BalanceALV");
                        dr["ThirtyPercentOfBalance"] = get_jprop_value<decimal>(jorentDetails, "ThirtyPercentOfBalance");
                        dr["IntOnBorwCap"] = get_jprop_value<decimal>(jorentDetails, "IntOnBorwCap");
                        dr["TotalDeduct"] = get_jprop_value<decimal>(jorentDetails, "TotalDeduct");
                        dr["ArrearsUnrealizedRentRcvd"] = get_jprop_value<decimal>(jorentDetails, "ArrearsUnrealizedRentRcvd");
                        dr["IncomeOfHP"] = get_jprop_value<decimal>(jorentDetails, "IncomeOfHP");
                        /* Add 30% for Arrears/unrealized rent received u/s 25 during the previous year */
                        double ArrearsUnrealizedRentRcvd = 0;
                        // Reads the value back out of the row as text, so the adjustment works on
                        // whatever get_jprop_value stored. If parsing fails, the value stays 0 and
                        // the row is left unchanged.
                        double.TryParse((dr["ArrearsUnrealizedRentRcvd"]?.ToString() ?? ""), out ArrearsUnrealizedRentRcvd);
                        if (ArrearsUnrealizedRentRcvd != 0){
                            // Raises the amount by 30% and rounds it to a whole number. For
                            // example, 1000 becomes 1300. Math.Round uses banker's rounding by
                            // default, so 1005 gives 1306.5, which becomes 1306.
                            ArrearsUnrealizedRentRcvd = Math.Round(ArrearsUnrealizedRentRcvd*130/100);
                            dr["ArrearsUnrealizedRentRcvd"] = ArrearsUnrealizedRentRcvd;
                        }
                    }
                    dt.Rows.Add(dr);
                    // AcceptChanges is called after each property, so every row added so far is
                    // marked Unchanged before the child tables are filled.
                    dt.AcceptChanges();
                    //co-owners
                    JArray jarr = get_jprop_value<JArray>(jo, "CoOwners");
                    if (jarr != null && jarr.Count > 0)
                    {
                        foreach (var jitemCoOwners in jarr)
                        {
                            JObject jo3 = (JObject)jitemCoOwners;
                            var drCoOwners = HousePropertyCoOwnersDtls.NewRow();
                            // Uses the parent's RowId. For the third property, all of its
                            // co-owners get RowId 3.
                            drCoOwners["RowId"] = i;
                            drCoOwners["CoOwnersSNo"] = get_jprop_value<int>(jo3, "CoOwnersSNo");
                            drCoOwners["NameCoOwner"] = get_jprop_value<string>(jo3, "NameCoOwner");
                            drCoOwners["PAN_CoOwner"] = get_jprop_value<string>(jo3, "PAN_CoOwner");
                            drCoOwners["PercentShareProperty"] = get_jprop_value<decimal>(jo3, "PercentShareProperty");
                            drCoOwners["Aadhaar_CoOwner"] = get_jprop_value<string>(jo3, "Aadhaar_CoOwner");
                            HousePropertyCoOwnersDtls.Rows.Add(drCoOwners);
                        }
                    }
                    //tenants
                    jarr = get_jprop_value<JArray>(jo, "TenantDetails");
                    // Reads the same TenantDetails array as the first-tenant lookup above, but
                    // this time every element becomes a row.
                    if (jarr != null && jarr.Count > 0)
                    {
                        foreach (var jitemTenants in jarr)
                        {
                            JObject jo3 = (JObject)jitemTenants;
                            var drTenants = HousePropertyTenantDtls.NewRow();
                            drTenants["RowId"] = i;
                            drTenants["TenantSNo"] = get_jprop_value<int>(jo3, "TenantSNo");
                            drTenants["NameofTenant"] = get_jprop_value<string>(jo3, "NameofTenant");
                            drTenants["PANofTenant"] = get_jprop_value<string>(jo3, "PANofTenant");
                            drTenants["PANTANofTenant"] = get_jprop_value<string>(jo3, "PANTANofTenant");
                            drTenants["tAadhar"] = get_jprop_value<string>(jo3, "AadhaarofTenant");
                            HousePropertyTenantDtls.Rows.Add(drTenants);
                        }
                    }
                }
            }
            return dt;
        }

        /*Schedule Other Sources*/
        public DataTable GetDataOs(JObject jITR)
        {
            // Returns at most one OS row that combines several sub-objects of ScheduleOS, and
            // rebuilds OSOthersIncDtls from the itemised other-income list.
            DataTable dtOS;
            long OthersGross = 0, Expenses = 0;

            var OSColumns = new string[] {
                "DividendGross", "InterestGross", "RentFromMachPlantBldgs","OthersGross",  "Expenses", "Depreciation", "WinLottRacePuzz"             
                , "Receipts", "DeductSec57", "IncChargeable", "IntSavings", "IntTD", "IntITRefund", "IntOthers"
            };
            // Each name here is both a column name and the exact JSON key read under
            // IncOthThanOwnRaceHorse, so adding a name adds both the column and its lookup.
            var OSColumns1 = new string[] {
                "Aggrtvaluewithoutcons562x",
"Immovpropwithoutcons562x", 
"Immovpropinadeqcons562x",
"Anyotherpropwithoutcons562x", 
"Anyotherpropinadeqcons562x", 
"FamilyPension", 
"AmtNotDeductibleUs58",
"ProfitChargTaxUs59", 
"LtryPzzlChrgblUs115BB", 
"IncChrgblUs115BBE", 
"CashCreditsUs68", 
"UnExplndInvstmntsUs69", 
"UnExplndMoneyUs69A", 
"UnDsclsdInvstmntsUs69B", 
"UnExplndExpndtrUs69C", 
"AmtBrwdRepaidOnHundiUs69D", 
"AnyOtherIncome_0000"
            };
            // Appends the second list to the first one element at a time. The result is 31
            // columns: the 14 base names, followed by the 17 names in their listed order.
            foreach (String key in OSColumns1)
            {
                Array.Resize(ref OSColumns, OSColumns.Length + 1);
                OSColumns[OSColumns.Length - 1] = key;
            }
            dtOS = GetTableStructure("OS", OSColumns);
            // Created before the empty-schedule check, so even when ScheduleOS is missing this
            // field is reset to an empty table.
            OSOthersIncDtls = GetTableStructure("OSOthersIncDtls",
               new string[] { "OthNatOfInc", "OthAmount" });


            //check if schedule empty
            JToken jt1 = get_jtoken("$..ScheduleOS");
            // If there is no ScheduleOS, the table is returned with its columns but no rows.
            if (jt1 == null)
            {
                return dtOS;
            }

            // A single row collects values from every sub-section below and is added once at the
            // end.
            dr = dtOS.NewRow();
            //OS-Income other than Race Horse
            jt1 = get_jtoken("$..ScheduleOS.IncOthThanOwnRaceHorse");
            if (jt1 != null)
            {
                JObject jo = (JObject)jt1;

                // The saving-bank, term-deposit, refund and other interest figures come from JSON
                // keys whose names differ from their columns (IntrstFrm* into Int*).
                dr["DividendGross"] = get_jprop_value<decimal>(jo, "DividendGross");
                dr["InterestGross"] = get_jprop_value<decimal>(jo, "InterestGross");
                dr["IntSavings"] = get_jprop_value<decimal>(jo, "IntrstFrmSavingBank");
                dr["IntTD"] = get_jprop_value<decimal>(jo, "IntrstFrmTermDeposit");
                dr["IntITRefund"] = get_jprop_value<decimal>(jo, "IntrstFrmIncmTaxRefund");
                dr["IntOthers"] = get_jprop_value<decimal>(jo, "IntrstFrmOthers");
                dr["RentFromMachPlantBldgs"] = get_jprop_value<decimal>(jo, "RentFromMachPlantBldgs");
                OthersGross = get_jprop_value<long>(jo, "OthersGross");
                dr["OthersGross"] = OthersGross - Expenses;
            }
            //OS-Income other than Race Horse - deductions section
            jt1 = get_jtoken("$..ScheduleOS.IncOthThanOwnRaceHorse.Deductions");
            if (jt1 != null)
            {
                JObject jo = (JObject)jt1;
                dr["Expenses"] = get_jprop_value<long>(jo, "Expenses");
                dr["Depreciation"] = get_jprop_value<long>(jo, "Depreciation");
            }
            //OS-Income includes From Race Horse
            jt1 = get_jtoken("$..ScheduleOS.IncFromOwnHorse");
            // Race-horse receipts and the Section 57 deduction come from a separate object,
            // IncFromOwnHorse.
            if (jt1 != null)
            {
                JObject jo = (JObject)jt1;
                dr["Receipts"] = get_jprop_value<long>(jo, "Receipts");
                dr["DeductSec57"] = get_jprop_value<long>(jo, "DeductSec57");
            }
            // IncChargeable is read from the ScheduleOS object itself. The earlier check already
            // guarantees that this token exists.
            jt1 = get_jtoken("$..ScheduleOS");
            if (jt1 != null)
            {
                JObject jo = (JObject)jt1;
                dr["IncChargeable"] = get_jprop_value<long>(jo, "IncChargeable");
            }

            //new OS new properties
           
            jt1 = get_jtoken("$..ScheduleOS.IncOthThanOwnRaceHorse");
            if (jt1 != null)
            {
                JObject jo = (JObject)jt1;
                // Copies each extra property by name as a long. This depends on the list sharing
                // names with the JSON keys, as noted above.
                foreach (String key in OSColumns1)
                {
                    dr[key] = get_jprop_value<long>(jo, key);
                }
            }

            // The row is added even if none of the sub-sections were found. In that case it has
            // only unset columns.
            dtOS.Rows.Add(dr);
            dtOS.AcceptChanges();
            //OS Other Income
            jt1 = get_jtoken("$..ScheduleOS.IncOthThanOwnRaceHorse.OthersInc.OthersIncDtls");
            if (jt1 != null)
            {
                foreach (var jitem in (jt1.ToObject<JArray>()))
                {
                    var drOIOS = OSOthersIncDtls.NewRow();
                    JObject jo = (JObject)jitem;
                    drOIOS["OthNatOfInc"] = get_jprop_value<string>(jo, "OthNatOfInc");
                    drOIOS["OthAmount"] = get_jprop_value<long>(jo, "OthAmount");
                    OSOthersIncDtls.Rows.Add(drOIOS);
                }
            }

            return dtOS;
        }

        /*Schedule DTAA*/
        public DataTable GetDataDTAA(JObject jITR)
        {
            // Returns one DTAA row per entry in the NRI DTAA details, nested deep inside
            // ScheduleOS.
            DataTable dtDTAA;

            var hpColumns = new string[] {
                "CountryName","CountryCode","DTAAarticle","RateUsDTAA","TaxRescertifiedFlag","ItemNoincl","DTAAamt"             
            };
            dtDTAA = GetTableStructure("DTAA", hpColumns);

            //DTAA
            JToken jt1 = get_jtoken("$..ScheduleOS.IncOthThanOwnRaceHorse.IncChargblSplRateOS.NRIOsDTAA.NRIincChrUsDTAA.NRIDTAADtlsSchOS");
            if (jt1 != null)
            {
                foreach (var jitem in (jt1.ToObject<JArray>()))
                {
                    dr = dtDTAA.NewRow();
                    JObject jo = (JObject)jitem;

                    dr["CountryName"] = get_jprop_value<string>(jo, "CountryName");
                    dr["CountryCode"] = get_jprop_value<string>(jo, "CountryCode");
                    dr["DTAAarticle"] = get_jprop_value<string>(jo, "DTAAarticle");
                    dr["TaxRescertifiedFlag"] = get_jprop_value<string>(jo, "TaxRescertifiedFlag");
                    dr["ItemNoincl"] = get_jprop_value<string>(jo, "ItemNoincl");
                    dr["DTAAamt"] = get_jprop_value<long>(jo, "DTAAamt");
                    dtDTAA.Rows.Add(dr);
                }
                // AcceptChanges runs only when the DTAA array was found and processed.
                dtDTAA.AcceptChanges();
            }

            return dtDTAA;
        }
        public DataTable GetDataCyla(JObject jITR)
        {
            // Forwards to the two-argument overload with 4 as the second argument.
            return GetDataCyla(jITR, 4); 
        }
        public DataTable GetDataBfla(JObject jITR)
        {
            // Forwards to the two-argument overload with 4 as the second argument, the same as the
            // current-year method above.
            return GetDataBfla(jITR, 4);
        }

        /*CFL - Carry forward loss*/
        public DataTable GetDataCfl(JObject jITR)
        {
            // Returns at most one CFL row that puts the year-wise and summary figures side by side
            // in suffixed columns. An absent ScheduleCFL gives an empty table.
            DataTable dtCFL;

            var Columns = new string[] {
                "DT8",  "HPLS8", "HPPTILossCF8", "BP8", "BS8", "SF8", "ST8", "STCGPTILossCF8", "LT8", "LTCGPTILossCF8", "RACE8" 
                , "DT7",  "HPLS7", "HPPTILossCF7", "BP7", "BS7", "SF7", "ST7", "STCGPTILossCF7", "LT7", "LTCGPTILossCF7", "RACE7" 
                , "DT6",  "HPLS6", "HPPTILossCF6", "BP6", "BS6", "SF6", "ST6", "STCGPTILossCF6", "LT6", "LTCGPTILossCF6", "RACE6" 
                , "DT5",  "HPLS5", "HPPTILossCF5", "BP5", "BS5", "SF5", "ST5", "STCGPTILossCF5", "LT5", "LTCGPTILossCF5", "RACE5" 
                , "DT4",  "HPLS4", "HPPTILossCF4", "BP4", "BS4", "SF4", "ST4", "STCGPTILossCF4", "LT4", "LTCGPTILossCF4", "RACE4" 
                , "DT3",  "HPLS3", "HPPTILossCF3", "BP3", "BS3", "SF3", "ST3", "STCGPTILossCF3", "LT3", "LTCGPTILossCF3", "RACE3" 
                , "DT2",  "HPLS2", "HPPTILossCF2", "BP2", "BS2", "SF2", "ST2", "STCGPTILossCF2", "LT2", "LTCGPTILossCF2", "RACE2" 
                , "DT1",  "HPLS1", "HPPTILossCF1", "BP1", "BS1", "SF1", "ST1", "STCGPTILossCF1", "LT1", "LTCGPTILossCF1", "RACE1" 
                , "HPLSTOT","HPLSA", "HPLSCU", "HPLSCF", "BPLSTOT", "BPLSA", "BPLSCU", "BPLSCF", "BSLSTOT", "BSLSA", "BSLSCU", "BSLSCF" 
                , "SFLSTOT","SFLSA", "SFLSCU", "SFLSCF", "STLSTOT", "STLSA", "STLSCU", "STLSCF", "LTLSTOT", "LTLSA", "LTLSCU", "LTLSCF"
                , "RACELSTOT", "RACELSA", "RACELSCU", "RACELSCF" 
            };
            // The column names use a suffix from 8 down to 1 for the year-wise blocks, and LSTOT,
            // LSA, LSCU and LSCF for the four summary blocks.
            dtCFL = GetTableStructure("CFL", Columns);
            //check if schedule empty
            if (get_jtoken("$..ScheduleCFL") == null)
            {
                return dtCFL;
            }
            // The one row is filled from up to five sources before being added at the end.
            dr = dtCFL.NewRow();

            ////CFL - lossses from previous year
            String[] numbers = { "8", "7", "6", "5", "4", "3", "2", "1" };
            // This array runs parallel to numbers. The entry at index k supplies the data for the
            // columns with suffix numbers[k]. For example, index 0 reads
            // LossCFFromPrev8thYearFromAY into DT8 and the other columns ending in 8.
            String[] arrCfl = {
                "LossCFFromPrev8thYearFromAY", "LossCFFromPrev7thYearFromAY", "LossCFFromPrev6thYearFromAY", "LossCFFromPrev5thYearFromAY",
                "LossCFFromPrev4thYearFromAY", "LossCFFromPrev3rdYearFromAY", "LossCFFromPrev2ndYearFromAY", "LossCFFromPrevYrToAY"
            };
            // Each year object is optional. A missing year leaves its columns unset and the loop
            // moves on.
            for (int i = 0; i < numbers.Length; i++)
            {
                JToken jt1 = get_jtoken("$..ScheduleCFL." + arrCfl[i] + ".CarryFwdLossDetail");
                if (jt1 != null)
                {
                    // The values are read as strings and written to the row as text, not converted
                    // to numbers here.
                    JObject jo = jt1.ToObject<JObject>();
                    dr["DT" + numbers[i]] = get_jprop_value<string>(jo, "DateOfFiling");
                    dr["HPPTILossCF" + numbers[i]] = get_jprop_value<string>(jo, "TotalHPPTILossCF");
                    dr["STCGPTILossCF" + numbers[i]] = get_jprop_value<string>(jo, "TotalSTCGPTILossCF");
                    dr["LTCGPTILossCF" + numbers[i]] = get_jprop_value<string>(jo, "TotalLTCGPTILossCF");
                }
            }

            //CFL -  b/f losses form earlier years
            JToken jt2 = get_jtoken("$..ScheduleCFL.TotalOfBFLossesEarlierYrs.LossSummaryDetail");
            // Earlier-year totals go to the *LSTOT columns. The race-horse loss uses the key
            // OthSrcLossRaceHorseCF.
            if (jt2 != null)
            {
                JObject jo = jt2.ToObject<JObject>();
                dr["HPLSTOT"] = get_jprop_value<string>(jo, "TotalHPPTILossCF");
                dr["STLSTOT"] = get_jprop_value<string>(jo, "TotalSTCGPTILossCF");
                dr["LTLSTOT"] = get_jprop_value<string>(jo, "TotalLTCGPTILossCF");
                dr["RACELSTOT"] = get_jprop_value<string>(jo, "OthSrcLossRaceHorseCF");
            }

            //CFL - adjusted
            JToken jt3 = get_jtoken("$..ScheduleCFL.AdjTotBFLossInBFLA.LossSummaryDetail");
            // Adjusted totals go to the *LSA columns, using the same four keys as the block above.
            if (jt3 != null)
            {
                JObject jo = jt3.ToObject<JObject>();
                dr["HPLSA"] = get_jprop_value<string>(jo, "TotalHPPTILossCF");
                dr["STLSA"] = get_jprop_value<string>(jo, "TotalSTCGPTILossCF");
                dr["LTLSA"] = get_jprop_value<string>(jo, "TotalLTCGPTILossCF");
                dr["RACELSA"] = get_jprop_value<string>(jo, "OthSrcLossRaceHorseCF");
            }

            //CFL - current year loss
            JToken jt4 = get_jtoken("$..ScheduleCFL.CurrentAYloss.LossSummaryDetail");
            // Current-year losses go to the *LSCU columns.
            if (jt4 != null)
            {
                JObject jo = jt4.ToObject<JObject>();
                dr["HPLSCU"] = get_jprop_value<string>(jo, "TotalHPPTILossCF");
                dr["STLSCU"] = get_jprop_value<string>(jo, "TotalSTCGPTILossCF");
                dr["LTLSCU"] = get_jprop_value<string>(jo, "TotalLTCGPTILossCF");
                dr["RACELSCU"] = get_jprop_value<string>(jo, "OthSrcLossRaceHorseCF");
            }

            //CFL - loss carried forward
            JToken jt5 = get_jtoken("$..ScheduleCFL.TotalLossCFSummary.LossSummaryDetail");
            // The totals carried forward go to the *LSCF columns.
            if (jt5 != null)
            {
                JObject jo = jt5.ToObject<JObject>();
                dr["HPLSCF"] = get_jprop_value<string>(jo, "TotalHPPTILossCF");
                dr["STLSCF"] = get_jprop_value<string>(jo, "TotalSTCGPTILossCF");
                dr["LTLSCF"] = get_jprop_value<string>(jo, "TotalLTCGPTILossCF");
                dr["RACELSCF"] = get_jprop_value<string>(jo, "OthSrcLossRaceHorseCF");
            }
            // The row is added once ScheduleCFL exists, whether or not any of the sub-objects were
            // found.
            dtCFL.Rows.Add(dr);
            dtCFL.AcceptChanges();

            return dtCFL;
        }


        /* Exempt Income */
        public DataTable GetDataEI19(JObject jITR)
        {
            // Builds exempt-income rows from the ITR1 list. Unlike the other methods, this one
            // gives the columns explicit types: a string description and a decimal amount.
            DataTable dtEI = GetTableStructure("ExemptInc",
                new System.Data.DataColumn[2] { 
                    new DataColumn("NatureDesc", typeof(System.String)), 
                    new DataColumn("OthAmount", typeof(System.Decimal)) 
                });
            //Exempt income - ITR 1
            JToken jt1 = get_jtoken("$..ITR1_IncomeDeductions.ExemptIncAgriOthUs10.ExemptIncAgriOthUs10Dtls");
            // With no list at this path, the table is returned with no rows.
            if (jt1 != null)
            {
                foreach (var jitem in (jt1.ToObject<JArray>()))
                {
                    dr = dtEI.NewRow();
                    JObject jo = (JObject) jitem;
                    // Reads the properties directly. Each entry must carry NatureDesc and
                    // OthAmount, because JObject.Property returns null for a missing key and
                    // .Value would then throw.
                    String NatureDesc = jo.Property("NatureDesc").Value?.ToString() ?? "";
                    Decimal OthAmount = jo.Property("OthAmount").Value.ToObject<decimal>();
                    // The code "OTH" is replaced by the free-text OthNatOfInc, so the row shows
                    // the stated nature instead of the code. Any other code is stored as it is.
                    if( NatureDesc == "OTH"){
                        NatureDesc = jo.Property("OthNatOfInc").Value?.ToString() ?? "";
                    }
                    dr["NatureDesc"] = NatureDesc;
                    dr["OthAmount"] = OthAmount; 
                    dtEI.Rows.Add(dr);
                }
            }
            

            return dtEI;
        }

        /* Schedule - Assets and Liabilities */
        public DataTable GetSchAL(JObject jITR)
        {
            // Returns at most one row with the immovable-asset, movable-asset and liability
            // figures from ScheduleAL.
            var SchALColumns = new string[] {
                "ImmovableAssetLand", "ImmovableAssetBuilding", "DepositsInBank", "SharesAndSecurities"             
                , "InsurancePolicies", "LoansAndAdvancesGiven", "CashInHand", "JewelleryBullionEtc"             
                , "ArchCollDrawPaintSulpArt", "VehiclYachtsBoatsAircrafts", "TotalImmovablMovablAssets" , "LiabilityInRelatAssets"
            };
            DataTable dtAL = GetTableStructure("SchAL", SchALColumns);

            // An absent ScheduleAL gives a table with no rows.
            JToken jt1 = get_jtoken("$..ScheduleAL");
            if (jt1 != null)
            {
                JObject jo = jt1.ToObject<JObject>();
                dr = dtAL.NewRow();
                dr["ImmovableAssetLand"]= get_jprop_value<decimal>(jo, "ImmovableAssetLand");
                dr["ImmovableAssetBuilding"] = get_jprop_value<decimal>(jo, "ImmovableAssetBuilding");
                dr["LiabilityInRelatAssets"] = get_jprop_value<decimal>(jo, "LiabilityInRelatAssets");
                // The movable-asset fields are read only when that sub-object exists. Otherwise
                // the row keeps only land, building and liability.
                if (has_property(jo, "MovableAsset"))
                {
                    // Uses Property(...).Value directly. This is safe to dereference because
                    // has_property was checked just above.
                    JObject jo2 = jo.Property("MovableAsset").Value.ToObject<JObject>();
                    dr["DepositsInBank"]= get_jprop_value<decimal>(jo2, "DepositsInBank");
                    dr["SharesAndSecurities"] = get_jprop_value<decimal>(jo2, "SharesAndSecurities");
                    dr["InsurancePolicies"] = get_jprop_value<decimal>(jo2, "InsurancePolicies");
                    dr["LoansAndAdvancesGiven"] = get_jprop_value<decimal>(jo2, "LoansAndAdvancesGiven");
                    dr["CashInHand"] = get_jprop_value<decimal>(jo2, "CashInHand");
                    dr["JewelleryBullionEtc"]= get_jprop_value<decimal>(jo2, "JewelleryBullionEtc");
                    dr["ArchCollDrawPaintSulpArt"] = get_jprop_value<decimal>(jo2, "ArchCollDrawPaintSulpArt");
                    dr["VehiclYachtsBoatsAircrafts"] = get_jprop_value<decimal>(jo2, "VehiclYachtsBoatsAircrafts");
                    dr["TotalImmovablMovablAssets"] = get_jprop_value<decimal>(jo2, "TotalImmovablMovablAssets");
                }
                // The row is added inside the check, so the table has a row only when ScheduleAL
                // is present.
                dtAL.Rows.Add(dr);
            }

            return dtAL;
        }

        /* Specified Person Income - clubbing of income */
        public DataTable GetDataMinor(JObject jITR)
        {
            // Returns one row per specified person under ScheduleSPI, whose income is included in
            // the filer's own.
            DataTable dtMinor;
            var hpColumns = new string[] {
                "PersonName","PAN","RelationShip","Nature","Amount"          
            };
            dtMinor = GetTableStructure("Minor", hpColumns);

            //SPI - minors income = Specified Person
            JToken jt1 = get_jtoken("$..ScheduleSPI.SpecifiedPerson");
            // Without a SpecifiedPerson array, the table has no rows and AcceptChanges is skipped.
            if (jt1 != null)
            {
                foreach (var jitem in (jt1.ToObject<JArray>()))
                {
                    dr = dtMinor.NewRow();

                    JObject jppc = (JObject)jitem;

                    dr["PersonName"] = get_jprop_value<string>(jppc, "SpecifiedPersonName");
                    dr["PAN"] = get_jprop_value<string>(jppc, "PANofSpecPerson");
                    dr["RelationShip"] = get_jprop_value<string>(jppc, "ReltnShip");
                    dr["Nature"] = get_jprop_value<string>(jppc, "HeadIncIncluded");
                    // The amount is read as a long, while the other fields are read as strings.
                    dr["Amount"] = get_jprop_value<long>(jppc, "AmtIncluded");
                    dtMinor.Rows.Add(dr);
                }
                // AcceptChanges marks all the added rows as Unchanged before the table is
                // returned.
                dtMinor.AcceptChanges();
            }

            return dtMinor;
        }
    }
}
