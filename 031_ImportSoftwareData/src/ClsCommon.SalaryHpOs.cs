/*
 * Flattens a parsed return, held as a DataSet of related tables, into fixed-shape DataTables for
 * filing status, bank details, salary, house property, other-source income and treaty rows, plus a
 * forwarding call for the Cyla data. Most methods build an empty output table with
 * GetTableStructure. They then read values through GetColValue, by row index, or GetColValuedr, by
 * a row found with Select. Child records are joined to their parents through `_Id` key columns
 * such as Salaries_Id, Salarys_Id and PropertyDetails_Id. The methods share the class fields dr
 * and tbladdress and read Assyear to pick year-dependent columns, and the four detail-table
 * properties only reflect data after the matching GetSalary, GetHp or GetDataOs call on the same
 * instance.
 */
using System;
using System.Linq;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// Builds a one-row table of return-filing fields from row 0 of ReturnFileSec, FilingStatus
        /// and Verification. The ReturnFileSec and Verification fields are copied only when those
        /// tables exist; otherwise their columns are left unset in the single row.
        /// </summary>
        public DataTable GetNT56(DataSet Ds)
        {
            DataTable dt;
            string[] arrColNames = new string[] { "ReturnFileSec", "AckNoOriginalReturn", "NoticeNo", "NoticeDate", "ReturnType", "ReceiptNo",
                    "OrigRetFiledDate", "TaxStatus", "Place", "Date", "ClaimUS9090A91Flg"};

            // GetTableStructure yields an empty table with exactly these column names, and every
            // value below goes into the single row held in dr.
            dt = GetTableStructure("NT", arrColNames);

            // dr is a class field, not a local, so this replaces whatever row an earlier Get
            // method left in it.
            dr = dt.NewRow();

            if (Ds.Tables.Contains("ReturnFileSec"))
            {
                // The output column ReturnFileSec is filled from the source column IncomeTaxSec,
                // not from a column of the same name.
                dr["ReturnFileSec"] = GetColValue(Ds.Tables["ReturnFileSec"], 0, "IncomeTaxSec");
                dr["AckNoOriginalReturn"] = GetColValue(Ds.Tables["ReturnFileSec"], 0, "AckNoOriginalReturn");
                dr["NoticeNo"] = GetColValue(Ds.Tables["ReturnFileSec"], 0, "NoticeNo");
                dr["NoticeDate"] = GetColValue(Ds.Tables["ReturnFileSec"], 0, "NoticeDate");
            }
            // FilingStatus fields are always read from its first row, so any further rows in that
            // table are ignored.
            dr["ReturnType"] = GetColValue(Ds.Tables["FilingStatus"], 0, "ReturnType");
            dr["ReceiptNo"] = GetColValue(Ds.Tables["FilingStatus"], 0, "ReceiptNo");
            dr["OrigRetFiledDate"] = GetColValue(Ds.Tables["FilingStatus"], 0, "OrigRetFiledDate");
            dr["ClaimUS9090A91Flg"] = GetColValue(Ds.Tables["FilingStatus"], 0, "ClaimUS9090A91Flg");
            if (Ds.Tables.Contains("Verification"))
            {
                dr["Place"] = GetColValue(Ds.Tables["Verification"], 0, "Place");
                dr["Date"] = GetColValue(Ds.Tables["Verification"], 0, "Date");
                // When Verification has no Date column, the value just written is overwritten with
                // XMLCreationDate from row 0 of CreationInfo.
                if (!Ds.Tables["Verification"].Columns.Contains("Date"))
                {
                    dr["Date"] = GetColValue(Ds.Tables["CreationInfo"], 0, "XMLCreationDate");
                }
            }

            dt.Rows.Add(dr);
            // AcceptChanges moves the added row to the Unchanged state, so the returned table
            // carries no pending Added rows.
            dt.AcceptChanges();

            return dt;
        }

        /// <summary>
        /// Builds a one-row bank table. Account number and ECS flag come from Refund when that
        /// table exists, otherwise from ScheduleBA; the two are never merged. Account type, IFSC
        /// and MICR come from DepositToBankAccount. Only row 0 of each source is read, so further
        /// accounts listed in those tables are not carried into the result.
        /// </summary>
        public DataTable GetBank(DataSet Ds)
        {
            DataTable dt;
            string[] arrColNames = new string[] { "BankAccountNumber", "EcsRequired", "MICRCode", "BankAccountType", "IFSCCode" };

            dt = GetTableStructure("Bank", arrColNames);

            dr = dt.NewRow();

            if (Ds.Tables.Contains("Refund"))
            {
                dr["BankAccountNumber"] = GetColValue(Ds.Tables["Refund"], 0, "BankAccountNumber");
                dr["EcsRequired"] = GetColValue(Ds.Tables["Refund"], 0, "EcsRequired");
            }
            else if (Ds.Tables.Contains("ScheduleBA")) 
            {
                dr["BankAccountNumber"] = GetColValue(Ds.Tables["ScheduleBA"], 0, "BankAccountNumber");
                dr["EcsRequired"] = GetColValue(Ds.Tables["ScheduleBA"], 0, "EcsRequired");
            }
            // This check is independent of the Refund/ScheduleBA choice, so a return with only
            // DepositToBankAccount still yields a row that has codes and type but no account
            // number.
            if (Ds.Tables.Contains("DepositToBankAccount"))
            {
                dr["BankAccountType"] = GetColValue(Ds.Tables["DepositToBankAccount"], 0, "BankAccountType");
                dr["IFSCCode"] = GetColValue(Ds.Tables["DepositToBankAccount"], 0, "IFSCCode");
                dr["MICRCode"] = GetColValue(Ds.Tables["DepositToBankAccount"], 0, "MICRCode");
            }

            dt.Rows.Add(dr);
            dt.AcceptChanges();

            return dt;
        }

        #region Salary

        /// <summary>
        /// Returns the backing field directly, so it only holds this return's itemized salary
        /// details after GetSalary has run on the same instance.
        /// </summary>
        public DataTable SalaryOthersIncomeDetails
        {
            get
            {
                return SalaryOthersIncDtls;
            }
        }

        /// <summary>
        /// Builds one output row per row of Salaries, but only when ScheduleS exists. Each employer
        /// row is filled from its address (AddressDetail) and amounts (Salarys), both matched on
        /// Salaries_Id. For assessment years from 2019, it also copies itemized lines from
        /// OthersIncDtls into SalaryOthersIncDtls, tagged with the employer's RowId. Without
        /// ScheduleS or Salaries rows, it returns the empty structure and an empty detail table.
        /// </summary>
        public DataTable GetSalary(DataSet Ds)
        {
            DataTable dt;
            string[] arrColNames = new string[] { "RowId", "NameOfEmployer", "PANofEmployer", "NatureOfEmployment", "AddrDetail", "City", "StateCode", "PinCode", 
                    "Salary", "AllowancesExemptUSection10", "AllowancesNotExempt", "ValueOfPerquisites", "ProfitsinLieuOfSalary", "IncomeFromSalary", 
                    "DeductionUnderSection16", "ExemptUSection10Travel", "ExemptUSection10NonMonetary", "ExemptUSection10HouseRent" };

            dt = GetTableStructure("Salary", arrColNames);

            string[] arrColNamesSalaryOthersIncDtls = new string[] { "NatureDesc", "OthNatOfInc", "OthAmount", "Id", "Head" };
            // The detail table is recreated on every call, even when ScheduleS is absent, so rows
            // from a previous call are dropped.
            SalaryOthersIncDtls = GetTableStructure("SalaryOthersIncDtls", arrColNamesSalaryOthersIncDtls);

            if (Ds.Tables.Contains("ScheduleS"))
            {
                string SalId = "";


                if (Ds.Tables.Contains("AddressDetail"))
                {
                    tbladdress = Ds.Tables["AddressDetail"];
                }
                else
                {
                    tbladdress = null;
                }

                if (Ds.Tables.Contains("Salaries") && Ds.Tables["Salaries"].Rows.Count > 0)
                {
                    for (int i = 0; i < Ds.Tables["Salaries"].Rows.Count; i++)
                    {
                        dr = dt.NewRow();
                        // RowId is the 1-based position in Salaries, stored as text; for the third
                        // Salaries row it is "3". It is read back below as SNo to tag the detail
                        // rows.
                        dr["RowId"] = Convert.ToString(i + 1);
                        dr["NameOfEmployer"] = GetColValue(Ds.Tables["Salaries"], i, "NameOfEmployer");
                        dr["PANofEmployer"] = GetColValue(Ds.Tables["Salaries"], i, "PANofEmployer");
                        dr["NatureOfEmployment"] = GetColValue(Ds.Tables["Salaries"], i, "NatureOfEmployment");

                        // SalId is the raw Salaries_Id text. It is concatenated into the Select
                        // filters below, so only address and amount rows with the same Salaries_Id
                        // belong to this employer.
                        SalId = GetColValue(Ds.Tables["Salaries"], i, "Salaries_Id");
                        // tbladdress is a class field, set above to this return's AddressDetail
                        // table or to null, and the Columns check limits it to tables keyed by
                        // Salaries_Id.
                        if (tbladdress != null && tbladdress.Columns.Contains("Salaries_Id"))
                        {
                            // If several address rows share this Salaries_Id, only the first is
                            // used.
                            DataRow[] drAddr = tbladdress.Select("Salaries_Id=" + SalId);

                            if (drAddr.Length > 0)
                            {
                                dr["AddrDetail"] = GetColValuedr(tbladdress, drAddr[0], "AddrDetail");
                                // Addresses longer than 75 characters are cut to their first 75;
                                // an 80-character address keeps characters 1 to 75, and shorter
                                // ones are unchanged.
                                dr["AddrDetail"] = (dr["AddrDetail"].ToString().Length > 75) ? dr["AddrDetail"].ToString().Substring(0, 75) : dr["AddrDetail"].ToString();
                                dr["City"] = GetColValuedr(tbladdress, drAddr[0], "CityOrTownOrDistrict"); 
                                dr["StateCode"] = GetColValuedr(tbladdress, drAddr[0], "StateCode");
                                dr["PinCode"] = GetColValuedr(tbladdress, drAddr[0], "PinCode");
                            }
                        }

                        if (Ds.Tables.Contains("Salarys") && Ds.Tables["Salarys"].Rows.Count > 0)
                        {
                            // Only the first Salarys row for this employer supplies the amounts;
                            // without a match, the amount columns stay unset.
                            DataRow[] drSal = Ds.Tables["Salarys"].Select("Salaries_Id=" + SalId);

                            if (drSal.Length > 0)
                            {
                                dr["Salary"] = GetColValuedr(Ds.Tables["Salarys"], drSal[0], "Salary");
                                // Before assessment year 2014 only AllowancesExemptUSection10 is
                                // read. From 2014 the travel, non-monetary and house-rent
                                // exemptions are read separately, and ExemptUSection10Oth fills
                                // AllowancesExemptUSection10. For example, Assyear 2013 fills one
                                // column and Assyear 2014 fills four.
                                if (Assyear < 2014)
                                {
                                    dr["AllowancesExemptUSection10"] = GetColValuedr(Ds.Tables["Salarys"], drSal[0], "AllowancesExemptUSection10");
                                }
                                else
                                {
                                    dr["ExemptUSection10Travel"] = GetColValuedr(Ds.Tables["Salarys"], drSal[0], "ExemptUSection10Travel");
                                    dr["ExemptUSection10NonMonetary"] = GetColValuedr(Ds.Tables["Salarys"], drSal[0], "ExemptUSection10NonMonetary");
                                    dr["ExemptUSection10HouseRent"] = GetColValuedr(Ds.Tables["Salarys"], drSal[0], "ExemptUSection10HouseRent");
                                    dr["AllowancesExemptUSection10"] = GetColValuedr(Ds.Tables["Salarys"], drSal[0], "ExemptUSection10Oth");
                                }
                                dr["AllowancesNotExempt"] = GetColValuedr(Ds.Tables["Salarys"], drSal[0], "AllowancesNotExempt");
                                dr["ValueOfPerquisites"] = GetColValuedr(Ds.Tables["Salarys"], drSal[0], "ValueOfPerquisites");
                                dr["ProfitsinLieuOfSalary"] = GetColValuedr(Ds.Tables["Salarys"], drSal[0], "ProfitsinLieuOfSalary");
                                dr["DeductionUnderSection16"] = GetColValuedr(Ds.Tables["Salarys"], drSal[0], "DeductionUnderSection16");
                                dr["IncomeFromSalary"] = GetColValuedr(Ds.Tables["Salarys"], drSal[0], "IncomeFromSalary");
                            }
                        }

                        // The employer row is added and committed before its detail rows are
                        // built, and each employer is committed on its own pass through the loop.
                        dt.Rows.Add(dr);
                        dt.AcceptChanges();

                        // SNo carries this employer's RowId into the Id column of every detail row
                        // created below, which is how detail lines point back to their employer.
                        int SNo = Convert.ToInt16(dr["RowId"]);
                        // Itemized lines are only gathered for 2019 and later. The join chain runs
                        // from Salaries_Id to the Salarys row, then Salarys_Id to a nature row,
                        // then that row's own _Id to OthersIncDtls.
                        if ((Assyear >= 2019 && Ds.Tables.Contains("OthersIncDtls"))
                            && (Ds.Tables["OthersIncDtls"].Rows.Count > 0))
                        {
                            DataRow[] drSal = Ds.Tables["Salarys"].Select("Salaries_Id=" + SalId);
                            if (drSal.Length > 0)
                            {
                                int SalsId = 0;
                                // A missing or non-numeric Salarys_Id leaves SalsId at 0, so the
                                // lookups below filter on Salarys_Id=0.
                                int.TryParse(drSal[0]["Salarys_Id"]?.ToString() ?? "", out SalsId);
                                if (Ds.Tables.Contains("NatureOfSalary") && Ds.Tables["NatureOfSalary"].Rows.Count > 0)
                                {
                                    // Only the first NatureOfSalary row for this Salarys_Id is
                                    // followed.
                                    DataRow[] dr1 = Ds.Tables["NatureOfSalary"].Select("Salarys_Id=" + SalsId.ToString());
                                    if (dr1.Length > 0)
                                    {
                                        int NatureOfSalsId = 0;
                                        int.TryParse(dr1[0]["NatureOfSalary_Id"]?.ToString() ?? "", out NatureOfSalsId);
                                        // DefaultView is the source table's shared view, so
                                        // setting RowFilter changes it on the caller's DataSet and
                                        // the filter stays there after return. Each block sets its
                                        // own filter before reading, so an earlier filter never
                                        // leaks into a later loop.
                                        DataView dv = Ds.Tables["OthersIncDtls"].DefaultView;
                                        dv.RowFilter = "NatureOfSalary_Id=" + NatureOfSalsId.ToString();
                                        for (int j = 0; j < dv.Count; j++)
                                        {
                                            DataRow dr2 = SalaryOthersIncDtls.NewRow();
                                            dr2["Id"] = SNo;
                                            // Head records which of the three nature tables the
                                            // line came from, so consumers can group lines by
                                            // employer (Id) and by head.
                                            dr2["Head"] = "NatureOfSalary";
                                            dr2["NatureDesc"] = dv[j]["NatureDesc"];
                                            dr2["OthNatOfInc"] = dv[j]["OthNatOfInc"];
                                            dr2["OthAmount"] = dv[j]["OthAmount"];
                                            SalaryOthersIncDtls.Rows.Add(dr2);
                                        }
                                    }
                                }
                                // Same pattern as the salary block, but following
                                // NatureOfPerquisites and its NatureOfPerquisites_Id.
                                if (Ds.Tables.Contains("NatureOfPerquisites") && Ds.Tables["NatureOfPerquisites"].Rows.Count > 0)
                                {
                                    DataRow[] dr1 = Ds.Tables["NatureOfPerquisites"].Select("Salarys_Id=" + SalsId.ToString());
                                    if (dr1.Length > 0)
                                    {
                                        int NatureOfSalsId = 0;
                                        int.TryParse(dr1[0]["NatureOfPerquisites_Id"]?.ToString() ?? "", out NatureOfSalsId);
                                        DataView dv = Ds.Tables["OthersIncDtls"].DefaultView;
                                        dv.RowFilter = "NatureOfPerquisites_Id=" + NatureOfSalsId.ToString();
                                        for (int j = 0; j < dv.Count; j++)
                                        {
                                            DataRow dr2 = SalaryOthersIncDtls.NewRow();
                                            dr2["Id"] = SNo;
                                            dr2["Head"] = "NatureOfPerquisites";
                                            dr2["NatureDesc"] = dv[j]["NatureDesc"];
                                            dr2["OthNatOfInc"] = dv[j]["OthNatOfInc"];
                                            dr2["OthAmount"] = dv[j]["OthAmount"];
                                            SalaryOthersIncDtls.Rows.Add(dr2);
                                        }
                                    }
                                }
                                // Same pattern again for NatureOfProfitInLieuOfSalary, so one
                                // employer can receive lines under all three heads.
                                if (Ds.Tables.Contains("NatureOfProfitInLieuOfSalary") && Ds.Tables["NatureOfProfitInLieuOfSalary"].Rows.Count > 0)
                                {
                                    DataRow[] dr1 = Ds.Tables["NatureOfProfitInLieuOfSalary"].Select("Salarys_Id=" + SalsId.ToString());
                                    if (dr1.Length > 0)
                                    {
                                        int NatureOfSalsId = 0;
                                        int.TryParse(dr1[0]["NatureOfProfitInLieuOfSalary_Id"]?.ToString() ?? "", out NatureOfSalsId);
                                        DataView dv = Ds.Tables["OthersIncDtls"].DefaultView;
                                        dv.RowFilter = "NatureOfProfitInLieuOfSalary_Id=" + NatureOfSalsId.ToString();
                                        for (int j = 0; j < dv.Count; j++)
                                        {
                                            DataRow dr2 = SalaryOthersIncDtls.NewRow();
                                            dr2["Id"] = SNo;
                                            dr2["Head"] = "NatureOfProfitInLieuOfSalary";
                                            dr2["NatureDesc"] = dv[j]["NatureDesc"];
                                            dr2["OthNatOfInc"] = dv[j]["OthNatOfInc"];
                                            dr2["OthAmount"] = dv[j]["OthAmount"];
                                            SalaryOthersIncDtls.Rows.Add(dr2);
                                        }
                                    }
                                }
                            }
                            // Commits the detail rows gathered for this employer. It runs only
                            // when the 2019-and-later block was entered, and no detail rows are
                            // added otherwise.
                            SalaryOthersIncDtls.AcceptChanges();
                        }
                    }
                }
            }

            return dt;
        }
        #endregion

        #region Hp
        /// <summary>
        /// Returns the co-owner table built by the last GetHp call on this instance.
        /// </summary>
        public DataTable HousePropertyCoOwnersDetails
        {
            get
            {
                return HousePropertyCoOwnersDtls;
            }
        }

        /// <summary>
        /// Returns the tenant table built by the last GetHp call on this instance.
        /// </summary>
        public DataTable HousePropertyTenantDetails
        {
            get
            {
                return HousePropertyTenantDtls;
            }
        }
        /// <summary>
        /// Builds one House row per PropertyDetails row when ScheduleHP exists. It joins address
        /// and rent figures through PropertyDetails_Id and fills the co-owner and tenant detail
        /// tables, each tagged with the house row's RowId. ArrearsUnrealizedRentRcvd is rescaled
        /// before being stored.
        /// </summary>
        public DataTable GetHp(DataSet Ds)
        {
            DataTable dt = GetTableStructure("House", new string[] { "RowId", "HPSNo", "AddrDetail", "City", "StateCode", "PinCode", "PropCoOwnedFlg",
                    "AsseseeShareProperty", "AnnualLetableValue", "RentNotRealized", "LocalTaxes", "TotalUnrealizedAndTax", "BalanceALV", "ThirtyPercentOfBalance",
                    "IntOnBorwCap", "TotalDeduct", "NotUsed1", "NotUsed2", "NotUsed3", "IncomeOfHP", "IfLetout", "NameofTenant", "PANofTenant", 
                    "ArrearsUnrealizedRentRcvd", "tAadhar"});
            string[] arrCoOwnerColNames = new string[] { "RowId", "CoOwnersSNo", "NameCoOwner", "PAN_CoOwner", "Aadhaar_CoOwner", "PercentShareProperty" };
            // Both detail tables are recreated on every call, before the ScheduleHP check, so they
            // are empty when the return has no house property.
            HousePropertyCoOwnersDtls = GetTableStructure("CoOwners", arrCoOwnerColNames);

            HousePropertyTenantDtls = GetTableStructure("TenantDetails", new string[] { "RowId", "TenantSNo", "NameofTenant", "PANofTenant", "PANTANofTenant", "tAadhar" });

            if (Ds.Tables.Contains("ScheduleHP"))
            {
                string HPId = "";

                // AddressDetail is used only if it is keyed by PropertyDetails_Id; otherwise
                // AddressDetailWithZipCode is used. If neither applies, tbladdress keeps its
                // earlier value, and the column check in the loop decides whether that table is
                // used.
                if (Ds.Tables.Contains("AddressDetail") && Ds.Tables["AddressDetail"].Columns.Contains("PropertyDetails_Id"))
                {
                    tbladdress = Ds.Tables["AddressDetail"];
                }
                else if (Ds.Tables.Contains("AddressDetailWithZipCode"))
                {
                    tbladdress = Ds.Tables["AddressDetailWithZipCode"];
                }

                if (Ds.Tables.Contains("PropertyDetails") && Ds.Tables["PropertyDetails"].Rows.Count > 0)
                {
                    for (int i = 0; i < Ds.Tables["PropertyDetails"].Rows.Count; i++)
                    {
                        dr = dt.NewRow();
                        // RowId is the 1-based position in PropertyDetails, while HPSNo is copied
                        // separately from the source and may differ from it.
                        dr["RowId"] = Convert.ToString(i + 1);
                        HPId = GetColValue(Ds.Tables["PropertyDetails"], i, "PropertyDetails_Id");
                        dr["HPSNo"] = GetColValue(Ds.Tables["PropertyDetails"], i, "HPSNo");

                        if (tbladdress != null && tbladdress.Columns.Contains("PropertyDetails_Id"))
                        {

                            DataRow[] drAddr = tbladdress.Select("PropertyDetails_Id=" + HPId);

                            if (drAddr.Length > 0)
                            {
                                dr["AddrDetail"] = GetColValuedr(tbladdress, drAddr[0], "AddrDetail");
                                dr["AddrDetail"] = (dr["AddrDetail"].ToString().Length > 75) ? dr["AddrDetail"].ToString().Substring(0, 75) : dr["AddrDetail"].ToString();
                                dr["City"] = GetColValuedr(tbladdress, drAddr[0], "CityOrTownOrDistrict");
                                dr["StateCode"] = GetColValuedr(tbladdress, drAddr[0], "StateCode");
                                dr["PinCode"] = GetColValuedr(tbladdress, drAddr[0], "PinCode");
                            }
                        }

                        dr["PropCoOwnedFlg"] = GetColValue(Ds.Tables["PropertyDetails"], i, "PropCoOwnedFlg");
                        // The owner's share is read from AsseseeShareProperty when that column
                        // exists, otherwise from AssessePercentShareProp.
                        if (Ds.Tables["PropertyDetails"].Columns.Contains("AsseseeShareProperty"))
                        {
                            dr["AsseseeShareProperty"] = GetColValue(Ds.Tables["PropertyDetails"], i, "AsseseeShareProperty");
                        }
                        else
                        {
                            dr["AsseseeShareProperty"] = GetColValue(Ds.Tables["PropertyDetails"], i, "AssessePercentShareProp");
                        }
                        dr["IfLetout"] = GetColValue(Ds.Tables["PropertyDetails"], i, "ifLetOut");
                        dr["NameofTenant"] = GetColValue(Ds.Tables["PropertyDetails"], i, "NameofTenant");
                        dr["PANofTenant"] = GetColValue(Ds.Tables["PropertyDetails"], i, "PANofTenant");
                        // The tenant's Aadhaar is stored under the output name tAadhar.
                        dr["tAadhar"] = GetColValue(Ds.Tables["PropertyDetails"], i, "AadhaarofTenant");

                        if (Ds.Tables.Contains("Rentdetails") && Ds.Tables["Rentdetails"].Rows.Count > 0)
                        {
                            // Only the first Rentdetails row for this property supplies the rent
                            // figures.
                            DataRow[] drRent = Ds.Tables["Rentdetails"].Select("PropertyDetails_Id=" + HPId);
                            if (drRent.Length > 0)
                            {
                                dr["AnnualLetableValue"] = GetColValuedr(Ds.Tables["Rentdetails"], drRent[0], "AnnualLetableValue");
                                dr["RentNotRealized"] = GetColValuedr(Ds.Tables["Rentdetails"], drRent[0], "RentNotRealized");
                                dr["LocalTaxes"] = GetColValuedr(Ds.Tables["Rentdetails"], drRent[0], "LocalTaxes");
                                dr["TotalUnrealizedAndTax"] = GetColValuedr(Ds.Tables["Rentdetails"], drRent[0], "TotalUnrealizedAndTax");
                                dr["BalanceALV"] = GetColValuedr(Ds.Tables["Rentdetails"], drRent[0], "BalanceALV");
                                dr["ThirtyPercentOfBalance"] = GetColValuedr(Ds.Tables["Rentdetails"], drRent[0], "ThirtyPercentOfBalance");
                                dr["IntOnBorwCap"] = GetColValuedr(Ds.Tables["Rentdetails"], drRent[0], "IntOnBorwCap");
                                dr["TotalDeduct"] = GetColValuedr(Ds.Tables["Rentdetails"], drRent[0], "TotalDeduct");
                                dr["ArrearsUnrealizedRentRcvd"] = GetColValuedr(Ds.Tables["Rentdetails"], drRent[0], "ArrearsUnrealizedRentRcvd");
                                dr["IncomeOfHP"] = GetColValuedr(Ds.Tables["Rentdetails"], drRent[0], "IncomeOfHP");

                                double arrearsUnrealizedRentRcvd = 0;

                                // A missing or non-numeric value leaves the amount at 0.
                                double.TryParse(dr["ArrearsUnrealizedRentRcvd"]?.ToString() ?? "", out arrearsUnrealizedRentRcvd);

                                // The amount is multiplied by 130/100 and rounded with
                                // Math.Round's default to-even rule: 1000 becomes 1300, and 155
                                // gives 201.5, which rounds to 202.
                                arrearsUnrealizedRentRcvd = Math.Round((arrearsUnrealizedRentRcvd * 130) / 100);

                                dr["ArrearsUnrealizedRentRcvd"] = arrearsUnrealizedRentRcvd;

                            }
                        }

                        dt.Rows.Add(dr);
                        dt.AcceptChanges();

                        // HPSNo here is the 1-based RowId converted to short, not the HPSNo column
                        // read earlier. Co-owner and tenant rows link to their house through this
                        // number.
                        short HPSNo = Convert.ToInt16(dr["RowId"]);

                        if (Ds.Tables.Contains("CoOwners"))
                        {
                            DataView dv = Ds.Tables["CoOwners"].DefaultView;
                            // Filtering the shared DefaultView leaves this filter on the caller's
                            // CoOwners table after return; the next property's pass replaces it.
                            dv.RowFilter = "PropertyDetails_Id = " + HPId;

                            for (int j = 0; j < dv.Count; j++)
                            {
                                DataRow drCoOwner = HousePropertyCoOwnersDtls.NewRow();
                                drCoOwner["RowId"] = HPSNo;
                                // Each co-owner column is copied only if the source table has it;
                                // otherwise it is set to DBNull.
                                drCoOwner["CoOwnersSNo"] = dv.Table.Columns.Contains("CoOwnersSNo") ? dv[j]["CoOwnersSNo"] : DBNull.Value;
                                drCoOwner["NameCoOwner"] = dv.Table.Columns.Contains("NameCoOwner") ? dv[j]["NameCoOwner"] : DBNull.Value;
                                drCoOwner["PAN_CoOwner"] = dv.Table.Columns.Contains("PAN_CoOwner") ? dv[j]["PAN_CoOwner"] : DBNull.Value;
                                drCoOwner["PercentShareProperty"] = dv.Table.Columns.Contains("PercentShareProperty") ? dv[j]["PercentShareProperty"] : DBNull.Value;
                                drCoOwner["Aadhaar_CoOwner"] = dv.Table.Columns.Contains("Aadhaar_CoOwner") ? dv[j]["Aadhaar_CoOwner"] : DBNull.Value;
                                HousePropertyCoOwnersDtls.Rows.Add(drCoOwner);
                            }
                        }

                        if (Ds.Tables.Contains("TenantDetails"))
                        {
                            DataView dv = Ds.Tables["TenantDetails"].DefaultView;
                            dv.RowFilter = "PropertyDetails_Id = " + HPId;

                            for (int j = 0; j < dv.Count; j++)
                            {
                                DataRow drTenant = HousePropertyTenantDtls.NewRow();
                                drTenant["RowId"] = HPSNo;
                                // TenantSNo is read without a column check, while the name, PAN,
                                // PAN/TAN and Aadhaar columns are copied only when present.
                                drTenant["TenantSNo"] = dv[j]["TenantSNo"];
                                if (dv.Table.Columns.Contains("NameofTenant"))
                                {
                                    drTenant["NameofTenant"] = dv[j]["NameofTenant"];
                                }
                                if (dv.Table.Columns.Contains("PANofTenant"))
                                {
                                    drTenant["PANofTenant"] = dv[j]["PANofTenant"];
                                }
                                if (dv.Table.Columns.Contains("PANTANofTenant"))
                                {
                                    drTenant["PANTANofTenant"] = dv[j]["PANTANofTenant"];
                                }
                                if (dv.Table.Columns.Contains("AadhaarofTenant"))
                                {
                                    drTenant["tAadhar"] = dv[j]["AadhaarofTenant"];
                                }

                                HousePropertyTenantDtls.Rows.Add(drTenant);
                            }
                        }

                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// Lists every CoOwners row for all properties in one table. RowId holds the source
        /// PropertyDetails_Id, not the 1-based position that GetHp writes, so it need not match the
        /// House RowId. AcceptChanges runs only when rows were copied.
        /// </summary>
        public DataTable GetCoOwners(DataSet Ds)
        {
            DataTable dt;
            string[] arrColNames = new string[] { "RowId", "CoOwnersSNo", "NameCoOwner", "PAN_CoOwner", "Aadhaar_CoOwner", "PercentShareProperty" };

            dt = GetTableStructure("CoOwners", arrColNames);

            if (Ds.Tables.Contains("CoOwners") && Ds.Tables["CoOwners"].Rows.Count > 0)
            {
                for (int i = 0; i < Ds.Tables["CoOwners"].Rows.Count; i++)
                {
                    dr = dt.NewRow();
                    dr["RowId"] = GetColValue(Ds.Tables["CoOwners"], i, "PropertyDetails_Id");
                    dr["NameCoOwner"] = GetColValue(Ds.Tables["CoOwners"], i, "NameCoOwner");
                    dr["PAN_CoOwner"] = GetColValue(Ds.Tables["CoOwners"], i, "PAN_CoOwner");
                    dr["PercentShareProperty"] = GetColValue(Ds.Tables["CoOwners"], i, "PercentShareProperty");
                    dr["CoOwnersSNo"] = GetColValue(Ds.Tables["CoOwners"], i, "CoOwnersSNo");
                    dr["Aadhaar_CoOwner"] = GetColValue(Ds.Tables["CoOwners"], i, "Aadhaar_CoOwner");
                    dt.Rows.Add(dr);
                }

                dt.AcceptChanges();
            }

            return dt;
        }
        #endregion

        #region OS
        /// <summary>
        /// Returns the itemized table built by the last GetDataOs call on this instance.
        /// </summary>
        public DataTable OSOthersIncomeDetails
        {
            get
            {
                return OSOthersIncDtls;
            }
        }

        /// <summary>
        /// Builds a single other-sources row when ScheduleOS exists, drawing gross income,
        /// deductions, lottery winnings, race-horse receipts and the chargeable total from their
        /// own tables. It also fills OSOthersIncDtls with itemized lines from OthersIncDtls. For
        /// 2019 and later, it adds the extra columns named in arrOSColNames to the output.
        /// </summary>
        public DataTable GetDataOs(DataSet Ds)
        {
            DataTable dt;
            // Both amounts default to 0, so a missing or empty source value contributes nothing to
            // the OthersGross difference.
            long OtherGross = 0;
            long OtherGrossSC = 0;
            string[] arrColNames = new string[] { "DividendGross", "InterestGross", "RentFromMachPlantBldgs", "OthersGross", 
                    "Expenses","Depreciation", "WinLottRacePuzz", "Receipts", "DeductSec57", "IncChargeable", "IntSavings",
                    "IntTD", "IntITRefund", "IntOthers" };
            string[] arrOSColNames = new string[0];
            // The extra columns are added only for 2019 and later and only when
            // IncOthThanOwnRaceHorse exists. Otherwise arrOSColNames stays empty and the copy loop
            // further down does nothing.
            if (Assyear >= 2019 && Ds.Tables.Contains("IncOthThanOwnRaceHorse"))
            {
                arrOSColNames = new string[] {"Aggrtvaluewithoutcons562x","Immovpropwithoutcons562x","Immovpropinadeqcons562x",
                    "Anyotherpropwithoutcons562x","Anyotherpropinadeqcons562x","FamilyPension","AmtNotDeductibleUs58",
                    "ProfitChargTaxUs59","LtryPzzlChrgblUs115BB","IncChrgblUs115BBE","CashCreditsUs68","UnExplndInvstmntsUs69",
                    "UnExplndMoneyUs69A","UnDsclsdInvstmntsUs69B","UnExplndExpndtrUs69C","AmtBrwdRepaidOnHundiUs69D"};
                foreach (string s in arrOSColNames)
                {
                    // The array grows one slot per name, so the 14 base columns become 30 after
                    // the 16 extra names are appended.
                    Array.Resize<string>(ref arrColNames, arrColNames.Length + 1);
                    arrColNames[arrColNames.Length - 1] = s;
                }
            }
            dt = GetTableStructure("OS", arrColNames);

            string[] arrColNamesOSOthersIncDtls = new string[] { "OthNatOfInc", "OthAmount" };
            // Recreated on every call, so it is empty when ScheduleOS is absent.
            OSOthersIncDtls = GetTableStructure("OSOthersIncDtls", arrColNamesOSOthersIncDtls);

            if (Ds.Tables.Contains("ScheduleOS"))
            {
                dr = dt.NewRow();

                if (Ds.Tables.Contains("IncOthThanOwnRaceHorse"))
                {
                    dr["DividendGross"] = GetColValue(Ds.Tables["IncOthThanOwnRaceHorse"], 0, "DividendGross");
                    dr["InterestGross"] = GetColValue(Ds.Tables["IncOthThanOwnRaceHorse"], 0, "InterestGross");
                    // From 2018 the interest is also split into savings, term deposit, tax refund
                    // and other interest.
                    if (Assyear >= 2018)
                    {
                        dr["IntSavings"] = GetColValue(Ds.Tables["IncOthThanOwnRaceHorse"], 0, "IntrstFrmSavingBank");
                        dr["IntTD"] = GetColValue(Ds.Tables["IncOthThanOwnRaceHorse"], 0, "IntrstFrmTermDeposit");
                        dr["IntITRefund"] = GetColValue(Ds.Tables["IncOthThanOwnRaceHorse"], 0, "IntrstFrmIncmTaxRefund");
                        dr["IntOthers"] = GetColValue(Ds.Tables["IncOthThanOwnRaceHorse"], 0, "IntrstFrmOthers");
                    }
                    dr["RentFromMachPlantBldgs"] = GetColValue(Ds.Tables["IncOthThanOwnRaceHorse"], 0, "RentFromMachPlantBldgs");

                    // An empty OthersGross is left at 0. Other text goes through Convert.ToInt64,
                    // which throws FormatException for non-integer text such as "12.5".
                    if (GetColValue(Ds.Tables["IncOthThanOwnRaceHorse"], 0, "OthersGross") != "")
                    {
                        OtherGross = Convert.ToInt64(GetColValue(Ds.Tables["IncOthThanOwnRaceHorse"], 0, "OthersGross"));
                    }
                    if ((Ds.Tables.Contains("IncChargblSplRateOS")) && (GetColValue(Ds.Tables["IncChargblSplRateOS"], 0, "TotalOSGrossChargblSplRate") != ""))
                    {
                        OtherGrossSC = Convert.ToInt64(GetColValue(Ds.Tables["IncChargblSplRateOS"], 0, "TotalOSGrossChargblSplRate"));
                    }
                    // The stored value is other gross income minus the special-rate total: 50000
                    // with a special-rate total of 20000 gives 30000. Without IncChargblSplRateOS
                    // it is the full gross.
                    dr["OthersGross"] = OtherGross - OtherGrossSC;
                }

                if (Ds.Tables.Contains("Deductions"))
                {
                    dr["Expenses"] = GetColValue(Ds.Tables["Deductions"], 0, "Expenses");
                    dr["Depreciation"] = GetColValue(Ds.Tables["Deductions"], 0, "Depreciation");
                }

                // Before 2014 the winnings come from ScheduleOS. From 2014 they come from
                // WinningFrmLotteries in IncChargblSplRateOS, and stay unset when that table is
                // absent.
                if (Assyear < 2014)
                {
                    dr["WinLottRacePuzz"] = GetColValue(Ds.Tables["ScheduleOS"], 0, "WinLottRacePuzz");
                }
                else if (Ds.Tables.Contains("IncChargblSplRateOS"))
                {
                    dr["WinLottRacePuzz"] = GetColValue(Ds.Tables["IncChargblSplRateOS"], 0, "WinningFrmLotteries");
                }

                if (Ds.Tables.Contains("IncFromOwnHorse"))
                {
                    dr["Receipts"] = GetColValue(Ds.Tables["IncFromOwnHorse"], 0, "Receipts");
                    dr["DeductSec57"] = GetColValue(Ds.Tables["IncFromOwnHorse"], 0, "DeductSec57");
                }

                // The chargeable total comes from IncChargeable when ScheduleOS has that column,
                // otherwise from IncChargeableFrmOthSrc.
                if (Ds.Tables["ScheduleOS"].Columns.Contains("IncChargeable"))
                {
                    dr["IncChargeable"] = GetColValue(Ds.Tables["ScheduleOS"], 0, "IncChargeable");
                }
                else
                {
                    dr["IncChargeable"] = GetColValue(Ds.Tables["ScheduleOS"], 0, "IncChargeableFrmOthSrc");
                }

                // When the list is non-empty, IncOthThanOwnRaceHorse is known to exist and dt
                // already holds these columns, because both were set up by the same year and table
                // check.
                foreach (string s in arrOSColNames)
                {
                    dr[s] = GetColValue(Ds.Tables["IncOthThanOwnRaceHorse"], 0, s);
                }

                dt.Rows.Add(dr);
                dt.AcceptChanges();

                // Itemized lines are copied only when OthersIncDtls has rows and an OthersInc_Id
                // column.
                if (Ds.Tables.Contains("OthersIncDtls") && Ds.Tables["OthersIncDtls"].Columns.Contains("OthersInc_Id") && Ds.Tables["OthersIncDtls"].Rows.Count > 0)
                {
                    DataView dv = Ds.Tables["OthersIncDtls"].DefaultView;
                    // SId stays "-1" when OthersInc is missing or has neither key column.
                    string SId = "-1";
                    if (Assyear >= 2019)
                    {
                        // The ScheduleOS_Id value is preferred; IncOthThanOwnRaceHorse_Id is used
                        // only when that column is absent. Either value is then matched against
                        // OthersInc_Id.
                        if (Ds.Tables.Contains("OthersInc") && Ds.Tables["OthersInc"].Columns.Contains("ScheduleOS_Id"))
                        {
                            SId = GetColValue(Ds.Tables["OthersInc"], 0, "ScheduleOS_Id");
                        }
                        else if (Ds.Tables.Contains("OthersInc") && Ds.Tables["OthersInc"].Columns.Contains("IncOthThanOwnRaceHorse_Id"))
                        {
                            SId = GetColValue(Ds.Tables["OthersInc"], 0, "IncOthThanOwnRaceHorse_Id");
                        }
                        if (SId == "")
                        {
                            // An empty id is replaced by a fixed negative number, so the filter
                            // expression always has a value after the equals sign.
                            SId = "-1983";
                        }
                        dv.RowFilter = "OthersInc_Id=" + SId;
                    }
                    else
                    {
                        // Before 2019, every row with an OthersInc_Id is taken, and rows without
                        // one are skipped.
                        dv.RowFilter = "OthersInc_Id Is Not Null";
                    }
                    for (int i = 0; i < dv.Count; i++)
                    {
                        DataRow dr1 = OSOthersIncDtls.NewRow();
                        dr1["OthNatOfInc"] = dv[i]["OthNatOfInc"];
                        dr1["OthAmount"] = dv[i]["OthAmount"];
                        OSOthersIncDtls.Rows.Add(dr1);
                    }
                }
            }

            return dt;
        }
        #endregion

        #region DTAA
        /// <summary>
        /// Copies each NRIDTAADtlsSchOS row, column for column, into a DTAA table and returns the
        /// empty structure when that table is missing or has no rows.
        /// </summary>
        public DataTable GetDataDTAA(DataSet Ds)
        {
            DataTable dt;
            string[] arrColNames = new string[] { "CountryName", "CountryCode", "DTAAarticle", "RateUsDTAA",
                    "TaxRescertifiedFlag", "ItemNoincl", "DTAAamt" };
            dt = GetTableStructure("DTAA", arrColNames);

            if (Ds.Tables.Contains("NRIDTAADtlsSchOS") && Ds.Tables["NRIDTAADtlsSchOS"].Rows.Count > 0)
            {
                for (int i = 0; i < Ds.Tables["NRIDTAADtlsSchOS"].Rows.Count; i++)
                {
                    dr = dt.NewRow();
                    dr["CountryName"] = GetColValue(Ds.Tables["NRIDTAADtlsSchOS"], i, "CountryName");
                    dr["CountryCode"] = GetColValue(Ds.Tables["NRIDTAADtlsSchOS"], i, "CountryCode");
                    dr["DTAAarticle"] = GetColValue(Ds.Tables["NRIDTAADtlsSchOS"], i, "DTAAarticle");
                    dr["RateUsDTAA"] = GetColValue(Ds.Tables["NRIDTAADtlsSchOS"], i, "RateUsDTAA");
                    dr["TaxRescertifiedFlag"] = GetColValue(Ds.Tables["NRIDTAADtlsSchOS"], i, "TaxRescertifiedFlag");
                    dr["ItemNoincl"] = GetColValue(Ds.Tables["NRIDTAADtlsSchOS"], i, "ItemNoincl");
                    dr["DTAAamt"] = GetColValue(Ds.Tables["NRIDTAADtlsSchOS"], i, "DTAAamt");
                    dt.Rows.Add(dr);
                    // Each row is committed as soon as it is added, so the returned table has no
                    // pending Added rows.
                    dt.AcceptChanges();
                }
            }
            return dt;
        }
        #endregion

        #region Cyla
        /// <summary>
        /// Forwards to the two-argument overload of this class with 4 as its second argument.
        /// </summary>
        public DataTable GetDataCyla(DataSet Ds)
        {
            return GetDataCyla(Ds, 4);
        }
        #endregion

    }
}
