/*
 * Copies one client's profit-and-loss figures from the DataSet `ds`, read from tax XML, into SQL
 * Server tables using SQL text built by string concatenation. Both methods read only row 0 of the
 * "PandL" table. Each first makes sure a TblRetuBalPL row exists for `sclientid` with Srno 1, then
 * overwrites its amount columns and sets status to 4. ImportPL_2013 fills a wider, differently
 * named set of columns and sets four flag positions in F5Str. When `iayear` is 2018 or later, it
 * also moves the PLAmt52 group into tbl_tax_balpl44ad and fills the GST columns, and it then
 * rebuilds the client's TblRetuAnn lines from "PLAnn". The fields ds, sclientid, sqlcon, sCommand,
 * retval and iayear are shared with the rest of the partial class and must be set before either
 * method is called.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using XmlToDataSet;
using System.Data.OleDb;


namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// Writes the older layout, mapping row 0 of "PandL" onto the PLAmt columns of the client's
        /// TblRetuBalPL row. When the table is absent or empty, nothing runs and any existing row
        /// keeps its values. Each ExecNonQry result overwrites `retval`, so after the method only
        /// the update's result remains there.
        /// </summary>
        private void ImportPL()
        {
            
            // Assigned and read only inside the guarded block below.
            DataTable dt;


            // Both tests are needed. Contains keeps the indexer from being used on a missing
            // table, and the row count guarantees that row 0 exists, since every GetColValue call
            // below reads it.
            if ((ds.Tables.Contains("PandL") && ds.Tables["PandL"].Rows.Count > 0))
            {
                // An UPDATE only changes rows that already exist, so this conditional insert must
                // run first. Without it, a client's first import would update zero rows and store
                // nothing. Because of the not-exists test, repeated imports never add a second
                // Srno 1 row. Status starts at 1 and the update below raises it to 4.
                sCommand = "if not exists (select clientid from TblRetuBalPL where clientid='" + sclientid + "' and Srno=1) "
                    + " insert into TblRetuBalPL(clientid,Srno,Status) values('" + sclientid + "',1,1)";
                // Must complete before the update so the WHERE clause below has a row to match.
                retval = ExecNonQry(sCommand, sqlcon);
                
                // Every value below comes from row 0; any further rows in PandL are ignored.
                dt = ds.Tables["PandL"];
                // Each GetColValue result is appended without quotes, so the statement only parses
                // when every returned text reads as a SQL number; "0" is passed as the fourth
                // argument for each field. Only the pairing of column and XML field matters, not
                // the order of the SET list: for example, PLAmt4 takes ClosingStock, PLAmt6 takes
                // OpeningStock, and PLAmt51 takes ProprietorAccBalTrf. The WHERE clause limits the
                // change to the one row made or found above.
                sCommand =
                    "update TblRetuBalPL set "
                     + "PLAmt1=" +  GetColValue(dt, 0, "BusinessReceipts", "0") + ", "
                     + "PLAmt2A=" + GetColValue(dt, 0, "UnionExciseDuty", "0") + ","
                     + "PLAmt2B=" + GetColValue(dt, 0, "ServiceTax", "0") + ",  "
                     + "PLAmt2C=" + GetColValue(dt, 0, "VATorSaleTax", "0") + ","
                     + "PLAmt2D=" + GetColValue(dt, 0, "OthDutyTaxCess", "0") + ",  "
                     + "PLAmt2E=" + GetColValue(dt, 0, "TotExciseCustomsVAT", "0") + ","
                     + "PLAmt3a=" + GetColValue(dt, 0, "RentInc", "0") + ",  "
                     + "PLAmt3b=" + GetColValue(dt, 0, "Comissions", "0") + ","
                     + "PLAmt3c=" + GetColValue(dt, 0, "Dividends", "0") + ",  "
                     + "PLAmt3d=" + GetColValue(dt, 0, "InterestInc", "0") + ","
                     + "PLAmt3e=" + GetColValue(dt, 0, "ProfitOnSaleFixedAsset", "0") + ",  "
                     + "PLAmt3f=" + GetColValue(dt, 0, "ProfitOnInvChrSTT", "0") + ","
                     + "PLAmt3g=" + GetColValue(dt, 0, "ProfitOnOthInv", "0") + ",  "
                     + "PLAmt3h=" + GetColValue(dt, 0, "ProfitOnCurrFluct", "0") + ","
                     + "PLAmt3i=" + GetColValue(dt, 0, "ProfitOnAgriIncome", "0") + ",  "
                     + "PLAmt3j=" + GetColValue(dt, 0, "MiscOthIncome", "0") + ","
                     + "PLAmt3k=" + GetColValue(dt, 0, "TotOthIncome", "0") + ",  "
                     + "PLAmt4=" + GetColValue(dt, 0, "ClosingStock", "0") + ","
                     + "PLAmt5=" + GetColValue(dt, 0, "TotCreditsToPL", "0") + ",  "
                     + "PLAmt6=" + GetColValue(dt, 0, "OpeningStock", "0") + ","
                     + "PLAmt7=" + GetColValue(dt, 0, "Purchases", "0") + ",  "
                     + "PLAmt8a=" + GetColValue(dt, 0, "CustomDuty", "0") + ","
                     + "PLAmt8b=" + GetColValue(dt, 0, "CounterVailDuty", "0") + ",  "
                     + "PLAmt8c=" + GetColValue(dt, 0, "SplAddDuty", "0") + ","
                     + "PLAmt8d=" + GetColValue(dt, 0, "UnionExciseDutyDebit", "0") + ",  "
                     + "PLAmt8e=" + GetColValue(dt, 0, "ServiceTaxDebit", "0") + ","
                     + "PLAmt8f=" + GetColValue(dt, 0, "VATorSaleTaxDebit", "0") + ",  "
                     + "PLAmt8g=" + GetColValue(dt, 0, "OthDutyTaxCessDebit", "0") + ","
                     + "PLAmt8h=" + GetColValue(dt, 0, "TotExciseCustomsVATDebit", "0") + ",  "
                     + "PLAmt9=" + GetColValue(dt, 0, "Freight", "0") + ","
                     + "PLAmt10=" + GetColValue(dt, 0, "ConsumptionOfStores", "0") + ",  "
                     + "PLAmt11=" + GetColValue(dt, 0, "PowerFuel", "0") + ","
                     + "PLAmt12=" + GetColValue(dt, 0, "RentExpdr", "0") + ",  "
                     + "PLAmt13=" + GetColValue(dt, 0, "RepairsBldg", "0") + ","
                     + "PLAmt14=" + GetColValue(dt, 0, "RepairMach", "0") + ",  "
                     + "PLAmt15a=" + GetColValue(dt, 0, "SalsWages", "0") + ","
                     + "PLAmt15b=" + GetColValue(dt, 0, "Bonus", "0") + ",  "
                     + "PLAmt15c=" + GetColValue(dt, 0, "MedExpReimb", "0") + ","
                     + "PLAmt15d=" + GetColValue(dt, 0, "LeaveEncash", "0") + ", "
                     + "PLAmt15e=" + GetColValue(dt, 0, "LeaveTravelBenft", "0") + ","
                     + "PLAmt15f=" + GetColValue(dt, 0, "ContToSuperAnnFund", "0") + ",  "
                     + "PLAmt15g=" + GetColValue(dt, 0, "ContToPF", "0") + ","
                     + "PLAmt15h=" + GetColValue(dt, 0, "ContToGratFund", "0") + ",  "
                     + "PLAmt15i=" + GetColValue(dt, 0, "ContToOthFund", "0") + ","
                     + "PLAmt15j=" + GetColValue(dt, 0, "OthEmpBenftExpdr", "0") + ",  "
                     + "PLAmt15l=" + GetColValue(dt, 0, "TotEmployeeComp", "0") + ","
                     + "PLAmt16a=" + GetColValue(dt, 0, "MedInsur", "0") + ",  "
                     + "PLAmt16b=" + GetColValue(dt, 0, "LifeInsur", "0") + ","
                     + "PLAmt16c=" + GetColValue(dt, 0, "KeyManInsur", "0") + ",  "
                     + "PLAmt16d=" + GetColValue(dt, 0, "OthInsur", "0") + ","
                     + "PLAmt16e=" + GetColValue(dt, 0, "TotInsurances", "0") + ",  "
                     + "PLAmt17=" + GetColValue(dt, 0, "StaffWelfareExp", "0") + ","
                     + "PLAmt18=" + GetColValue(dt, 0, "Entertainment", "0") + ", "
                     + "PLAmt19=" + GetColValue(dt, 0, "Hospitality", "0") + ","
                     + "PLAmt20=" + GetColValue(dt, 0, "Conference", "0") + ",  "
                     + "PLAmt21=" + GetColValue(dt, 0, "SalePromoExp", "0") + ","
                     + "PLAmt22=" + GetColValue(dt, 0, "Advertisement", "0") + ",  "
                     + "PLAmt23=" + GetColValue(dt, 0, "CommissionExpdr", "0") + ","
                     + "PLAmt24=" + GetColValue(dt, 0, "HotelBoardLodge", "0") + ",  "
                     + "PLAmt25=" + GetColValue(dt, 0, "TravelExp", "0") + ","
                     + "PLAmt26=" + GetColValue(dt, 0, "ConveyanceExp", "0") + ", "
                     + "PLAmt27=" + GetColValue(dt, 0, "TelephoneExp", "0") + ","
                     + "PLAmt28=" + GetColValue(dt, 0, "GuestHouseExp", "0") + ",  "
                     + "PLAmt29=" + GetColValue(dt, 0, "ClubExp", "0") + ","
                     + "PLAmt30=" + GetColValue(dt, 0, "FestivalCelebExp", "0") + ",  "
                     + "PLAmt31=" + GetColValue(dt, 0, "Scholarship", "0") + ","
                     + "PLAmt32=" + GetColValue(dt, 0, "Gift", "0") + ",  "
                     + "PLAmt33=" + GetColValue(dt, 0, "Donation", "0") + ","
                     + "PLAmt34a=" + GetColValue(dt, 0, "UnionExciseDutyRates", "0") + ", "
                     + "PLAmt34b=" + GetColValue(dt, 0, "ServiceTaxRates", "0") + ","
                     + "PLAmt34c=" + GetColValue(dt, 0, "VATorSaleTaxRates", "0") + ",  "
                     + "PLAmt34d=" + GetColValue(dt, 0, "CessRates", "0") + ","
                     + "PLAmt34e=" + GetColValue(dt, 0, "OthDutyTaxCessRates", "0") + ",  "
                     + "PLAmt34f=" + GetColValue(dt, 0, "TotExciseCustomsVATRates", "0") + ","
                     + "PLAmt35=" + GetColValue(dt, 0, "AuditFee", "0") + ",  "
                     + "PLAmt36=" + GetColValue(dt, 0, "OtherExpenses", "0") + ","
                     + "PLAmt37=" + GetColValue(dt, 0, "BadDebt", "0") + ",  "
                     + "PLAmt38=" + GetColValue(dt, 0, "ProvForBadDoubtDebt", "0") + ","
                     + "PLAmt39=" + GetColValue(dt, 0, "OthProvisionsExpdr", "0") + ",  "
                     + "PLAmt40=" + GetColValue(dt, 0, "PBIDTA", "0") + ","
                     + "PLAmt41=" + GetColValue(dt, 0, "InterestExpdr", "0") + ",  "
                     + "PLAmt42=" + GetColValue(dt, 0, "DepreciationAmort", "0") + ","
                     + "PLAmt43=" + GetColValue(dt, 0, "PBT", "0") + ",  "
                     + "PLAmt44=" + GetColValue(dt, 0, "ProvForCurrTax", "0") + ","
                     + "PLAmt46=" + GetColValue(dt, 0, "ProvDefTax", "0") + ",  "
                     + "PLAmt47=" + GetColValue(dt, 0, "ProfitAfterTax", "0") + ","
                     + "PLAmt48=" + GetColValue(dt, 0, "BalBFPrevYr", "0") + ",  "
                     + "PLAmt49=" + GetColValue(dt, 0, "AmtAvlAppr", "0") + ","
                     + "PLAmt50=" + GetColValue(dt, 0, "TrfToReserves", "0") + ",  "
                     + "PLAmt51=" + GetColValue(dt, 0, "ProprietorAccBalTrf", "0") + ","
                     + "PLAmt52a=" + GetColValue(dt, 0, "GrossReceipt", "0") + ",  "
                     + "PLAmt52b=" + GetColValue(dt, 0, "GrossProfit", "0") + ","
                     + "PLAmt52c=" + GetColValue(dt, 0, "Expenses", "0") + ",  "
                     + "PLAmt52d=" + GetColValue(dt, 0, "NetProfit", "0")
                     + " ,status=4 where clientid='" + sclientid + "' and Srno=1";
                // Also sets status to 4, marking the row as filled from the import.
                retval = ExecNonQry(sCommand, sqlcon);
            }
        }

        /// <summary>
        /// Writes the newer layout. The conditional insert also seeds F5Str, and the update sends
        /// many fields to txtPL columns instead of PLAmt ones. For example, BusinessReceipts goes
        /// to txtPL1Avi here but to PLAmt1 in ImportPL, and PLAmt51 takes PartnerAccBalTrf instead
        /// of ProprietorAccBalTrf. Extra steps follow for iayear 2018 onward and for annexure rows.
        /// </summary>
        private void ImportPL_2013()
        {

            // Assigned and read only inside the guarded block below.
            DataTable dt;


            // Same guard as in ImportPL: a missing or empty PandL skips all steps below, including
            // the annexure rebuild nested inside this block.
            if ((ds.Tables.Contains("PandL") && ds.Tables["PandL"].Rows.Count > 0))
            {
                // REPLICATE('N',197) gives a new row a 197-character F5Str of all 'N', so the
                // STUFF calls in the update have characters to overwrite. A row that already
                // exists keeps its current F5Str.
                sCommand = "if not exists (select clientid from TblRetuBalPL where clientid='" + sclientid + "' and Srno=1) "
                    + " insert into TblRetuBalPL(clientid,Srno,Status,F5Str) values('" + sclientid + "',1,1,REPLICATE('N',197))";
                // Must finish before the update below, which needs the row to exist.
                retval = ExecNonQry(sCommand, sqlcon);

                // All later reads, including the 2018 branch, use row 0 of this table.
                dt = ds.Tables["PandL"];
                // Stock is split into raw material, work in progress and finished goods, with the
                // totals in txtPL3iv and txtPL5iv. Commission, royalty and professional fees each
                // fill three columns from their NR, OT and TOT fields. The final SET item nests
                // four STUFF calls, each replacing one character at a 1-based position with 'Y':
                // positions 61, 162, 178 and 179. All of these fall within the 197 seeded
                // characters, so the length stays 197. If F5Str is NULL, STUFF returns NULL.
                sCommand =
                    "update TblRetuBalPL set "
                    + "txtPL1Ai=" + GetColValue(dt, 0, "SaleOfGoods", "0") + ", "
                    + "txtPL1Aii=" + GetColValue(dt, 0, "SaleOfServices", "0") + ","
                    + "txtPL1Aiii=" + GetColValue(dt, 0, "OperatingRevenueTotAmt", "0") + ", "
                    + "txtPL1Avi=" + GetColValue(dt, 0, "BusinessReceipts", "0") + ","
                    + "PLAmt2A=" + GetColValue(dt, 0, "UnionExciseDuty", "0") + ","
                    + "PLAmt2B=" + GetColValue(dt, 0, "ServiceTax", "0") + ",  "
                    + "PLAmt2C=" + GetColValue(dt, 0, "VATorSaleTax", "0") + ","
                    + "PLAmt2D=" + GetColValue(dt, 0, "OthDutyTaxCess", "0") + ",  "
                    + "PLAmt2E=" + GetColValue(dt, 0, "TotExciseCustomsVAT", "0") + ","
                    + "txtPL1C=" + GetColValue(dt, 0, "TotRevenueFrmOperations", "0") + ","
                    + "PLAmt3a=" + GetColValue(dt, 0, "RentInc", "0") + ",  "
                    + "PLAmt3b=" + GetColValue(dt, 0, "Comissions", "0") + ","
                    + "PLAmt3c=" + GetColValue(dt, 0, "Dividends", "0") + ",  "
                    + "PLAmt3d=" + GetColValue(dt, 0, "InterestInc", "0") + ","
                    + "PLAmt3e=" + GetColValue(dt, 0, "ProfitOnSaleFixedAsset", "0") + ",  "
                    + "PLAmt3f=" + GetColValue(dt, 0, "ProfitOnInvChrSTT", "0") + ","
                    + "PLAmt3g=" + GetColValue(dt, 0, "ProfitOnOthInv", "0") + ",  "
                    + "PLAmt3h=" + GetColValue(dt, 0, "ProfitOnCurrFluct", "0") + ","
                    + "PLAmt3i=" + GetColValue(dt, 0, "ProfitOnAgriIncome", "0") + ",  "
                    + "PLAmt3j=" + GetColValue(dt, 0, "MiscOthIncome", "0") + ","
                    + "PLAmt3k=" + GetColValue(dt, 0, "TotOthIncome", "0") + ","
                    + "txtPL3i=" + GetColValue(dt, 0, "RawMaterial", "0") + ",  "
                    + "txtPL3ii=" + GetColValue(dt, 0, "WorkInProgress", "0") + ","
                    + "txtPL3iii=" + GetColValue(dt, 0, "FinishedGoods", "0") + ",  "
                    + "txtPL3iv=" + GetColValue(dt, 0, "ClosingStock", "0") + ","
                    + "txtPL4=" + GetColValue(dt, 0, "TotCreditsToPL", "0") + ",  "
                    + "txtPL5i=" + GetColValue(dt, 0, "RawMaterialOP", "0") + ","
                    + "txtPL5ii=" + GetColValue(dt, 0, "WorkInProgressOP", "0") + ",  "
                    + "txtPL5iii=" + GetColValue(dt, 0, "FinishedGoodsOP", "0") + ","
                    + "txtPL5iv=" + GetColValue(dt, 0, "OpeningStock", "0") + ","
                    + "PLAmt7=" + GetColValue(dt, 0, "Purchases", "0") + ",  "
                    + "PLAmt8a=" + GetColValue(dt, 0, "CustomDuty", "0") + ","
                    + "PLAmt8b=" + GetColValue(dt, 0, "CounterVailDuty", "0") + ",  "
                    + "PLAmt8c=" + GetColValue(dt, 0, "SplAddDuty", "0") + ","
                    + "PLAmt8d=" + GetColValue(dt, 0, "UnionExciseDutyDebit", "0") + ",  "
                    + "PLAmt8e=" + GetColValue(dt, 0, "ServiceTaxDebit", "0") + ","
                    + "PLAmt8f=" + GetColValue(dt, 0, "VATorSaleTaxDebit", "0") + ",  "
                    + "PLAmt8g=" + GetColValue(dt, 0, "OthDutyTaxCessDebit", "0") + ","
                    + "PLAmt8h=" + GetColValue(dt, 0, "TotExciseCustomsVATDebit", "0") + ",  "
                    + "PLAmt9=" + GetColValue(dt, 0, "Freight", "0") + ","
                    + "PLAmt10=" + GetColValue(dt, 0, "ConsumptionOfStores", "0") + ",  "
                    + "PLAmt11=" + GetColValue(dt, 0, "PowerFuel", "0") + ","
                    + "PLAmt12=" + GetColValue(dt, 0, "RentExpdr", "0") + ",  "
                    + "PLAmt13=" + GetColValue(dt, 0, "RepairsBldg", "0") + ","
                    + "PLAmt14=" + GetColValue(dt, 0, "RepairMach", "0") + ",  "
                    + "PLAmt15a=" + GetColValue(dt, 0, "SalsWages", "0") + ","
                    + "PLAmt15b=" + GetColValue(dt, 0, "Bonus", "0") + ",  "
                    + "PLAmt15c=" + GetColValue(dt, 0, "MedExpReimb", "0") + ","
                    + "PLAmt15d=" + GetColValue(dt, 0, "LeaveEncash", "0") + ", "
                    + "PLAmt15e=" + GetColValue(dt, 0, "LeaveTravelBenft", "0") + ","
                    + "PLAmt15f=" + GetColValue(dt, 0, "ContToSuperAnnFund", "0") + ",  "
                    + "PLAmt15g=" + GetColValue(dt, 0, "ContToPF", "0") + ","
                    + "PLAmt15h=" + GetColValue(dt, 0, "ContToGratFund", "0") + ",  "
                    + "PLAmt15i=" + GetColValue(dt, 0, "ContToOthFund", "0") + ","
                    + "PLAmt15j=" + GetColValue(dt, 0, "OthEmpBenftExpdr", "0") + ",  "
                    + "PLAmt15l=" + GetColValue(dt, 0, "TotEmployeeComp", "0") + ","
                    + "txtPL14IF=" + GetColValue(dt, 0, "AmtPaidToNonRes", "0") + ","
                    + "PLAmt16a=" + GetColValue(dt, 0, "MedInsur", "0") + ",  "
                    + "PLAmt16b=" + GetColValue(dt, 0, "LifeInsur", "0") + ","
                    + "PLAmt16c=" + GetColValue(dt, 0, "KeyManInsur", "0") + ",  "
                    + "PLAmt16d=" + GetColValue(dt, 0, "OthInsur", "0") + ","
                    + "PLAmt16e=" + GetColValue(dt, 0, "TotInsurances", "0") + ",  "
                    + "PLAmt17=" + GetColValue(dt, 0, "StaffWelfareExp", "0") + ","
                    + "PLAmt18=" + GetColValue(dt, 0, "Entertainment", "0") + ", "
                    + "PLAmt19=" + GetColValue(dt, 0, "Hospitality", "0") + ","
                    + "PLAmt20=" + GetColValue(dt, 0, "Conference", "0") + ",  "
                    + "PLAmt21=" + GetColValue(dt, 0, "SalePromoExp", "0") + ","
                    + "PLAmt22=" + GetColValue(dt, 0, "Advertisement", "0") + ",  "
                    + "txtPL22i=" + GetColValue(dt, 0, "CommissionExpdrDtlsNR", "0") + ","
                    + "txtPL22ii=" + GetColValue(dt, 0, "CommissionExpdrDtlsOT", "0") + ",  "
                    + "txtPL22iii=" + GetColValue(dt, 0, "CommissionExpdrDtlsTOT", "0") + ","
                    + "txtPL23i=" + GetColValue(dt, 0, "RoyalityDtlsNR", "0") + ",  "
                    + "txtPL23ii=" + GetColValue(dt, 0, "RoyalityDtlsOT", "0") + ","
                    + "txtPL23iii=" + GetColValue(dt, 0, "RoyalityDtlsTOT", "0") + ",  "
                    + "txtPL24i=" + GetColValue(dt, 0, "ProfessionalConstDtlsNR", "0") + ","
                    + "txtPL24ii=" + GetColValue(dt, 0, "ProfessionalConstDtlsOT", "0") + ",  "
                    + "txtPL24iii=" + GetColValue(dt, 0, "ProfessionalConstDtlsTOT", "0") + ","
                    + "PLAmt24=" + GetColValue(dt, 0, "HotelBoardLodge", "0") + ",  "
                    + "txtPL26_n=" + GetColValue(dt, 0, "TravelExp", "0") + ","
                    + "txtPL27_n=" + GetColValue(dt, 0, "ForeignTravelExp", "0") + ","
                    + "PLAmt26=" + GetColValue(dt, 0, "ConveyanceExp", "0") + ", "
                    + "PLAmt27=" + GetColValue(dt, 0, "TelephoneExp", "0") + ","
                    + "PLAmt28=" + GetColValue(dt, 0, "GuestHouseExp", "0") + ",  "
                    + "PLAmt29=" + GetColValue(dt, 0, "ClubExp", "0") + ","
                    + "PLAmt30=" + GetColValue(dt, 0, "FestivalCelebExp", "0") + ",  "
                    + "PLAmt31=" + GetColValue(dt, 0, "Scholarship", "0") + ","
                    + "PLAmt32=" + GetColValue(dt, 0, "Gift", "0") + ",  "
                    + "PLAmt33=" + GetColValue(dt, 0, "Donation", "0") + ","
                    + "PLAmt34a=" + GetColValue(dt, 0, "UnionExciseDutyRates", "0") + ", "
                    + "PLAmt34b=" + GetColValue(dt, 0, "ServiceTaxRates", "0") + ","
                    + "PLAmt34c=" + GetColValue(dt, 0, "VATorSaleTaxRates", "0") + ",  "
                    + "PLAmt34d=" + GetColValue(dt, 0, "CessRates", "0") + ","
                    + "PLAmt34e=" + GetColValue(dt, 0, "OthDutyTaxCessRates", "0") + ",  "
                    + "PLAmt34f=" + GetColValue(dt, 0, "TotExciseCustomsVATRates", "0") + ","
                    + "PLAmt35=" + GetColValue(dt, 0, "AuditFee", "0") + ",  "
                    + "txtPL38_n=" + GetColValue(dt, 0, "OtherExpenses", "0") + ","
                    + "txtPL39i=" + GetColValue(dt, 0, "OthersWherePANNotAvlble", "0") + ","
                    + "txtPL39ii=" + GetColValue(dt, 0, "OthersAmtLt1Lakh", "0") + ", "
                    + "txtPL39iii=" + GetColValue(dt, 0, "BadDebt", "0") + ","
                    + "PLAmt38=" + GetColValue(dt, 0, "ProvForBadDoubtDebt", "0") + ", "
                    + "txtPL39_n=" + GetColValue(dt, 0, "OthersWherePANAvlble", "0") + ","
                    + "PLAmt39=" + GetColValue(dt, 0, "OthProvisionsExpdr", "0") + ",  "
                    + "PLAmt40=" + GetColValue(dt, 0, "PBIDTA", "0") + ","
                    + "txtPL43i=" + GetColValue(dt, 0, "NonResOtherCompanyIntExp", "0") + ",  "
                    + "txtPL43ii=" + GetColValue(dt, 0, "OthersIntExp", "0") + ","
                    + "txtPL43iii=" + GetColValue(dt, 0, "InterestExpdr", "0") + ",  "
                    + "PLAmt42=" + GetColValue(dt, 0, "DepreciationAmort", "0") + ","
                    + "PLAmt43=" + GetColValue(dt, 0, "PBT", "0") + ",  "
                    + "PLAmt44=" + GetColValue(dt, 0, "ProvForCurrTax", "0") + ","
                    + "PLAmt46=" + GetColValue(dt, 0, "ProvDefTax", "0") + ",  "
                    + "PLAmt47=" + GetColValue(dt, 0, "ProfitAfterTax", "0") + ","
                    + "PLAmt48=" + GetColValue(dt, 0, "BalBFPrevYr", "0") + ",  "
                    + "PLAmt49=" + GetColValue(dt, 0, "AmtAvlAppr", "0") + ","
                    + "PLAmt50=" + GetColValue(dt, 0, "TrfToReserves", "0") + ",  "
                    + "PLAmt51=" + GetColValue(dt, 0, "PartnerAccBalTrf", "0") + ","
                    + "PLAmt52a=" + GetColValue(dt, 0, "GrossReceipt", "0") + ",  "
                    + "PLAmt52b=" + GetColValue(dt, 0, "GrossProfit", "0") + ","
                    + "PLAmt52c=" + GetColValue(dt, 0, "Expenses", "0") + ",  "
                    + "PLAmt52d=" + GetColValue(dt, 0, "NetProfit", "0") + ","
                    + "txtPL43ia=" + GetColValue(dt, 0, "ResOthers", "0") + ","
                    + "txtPL43iia=" + GetColValue(dt, 0, "ResPartners", "0") + ","
                    + "PLRMSalary=" + GetColValue(dt, 0, "SalRemuneration", "0") + ", "
                     + "F5Str=STUFF(STUFF(STUFF(STUFF(F5Str,61,1,'Y'),162,1,'Y'),178,1,'Y'),179,1,'Y')"
                    + "  ,status=4 where clientid='" + sclientid + "' and Srno=1"; 
                // After this statement, PLAmt52a to PLAmt52d hold the GrossReceipt, GrossProfit,
                // Expenses and NetProfit values. For iayear 2018 and later, the next block sets
                // them back to zero.
                retval = ExecNonQry(sCommand, sqlcon);
                // This branch runs after the main update, so for any column both statements write,
                // its assignment is the one that stays. For example, iayear 2017 skips it and 2018
                // enters it.
                if (iayear >= 2018)
                {



                    // Zeroes all eight PLAmt52 columns of TblRetuBalPL, including the four just
                    // written above. It then fills CGST, SGST, IGST and UTGST amounts for the
                    // credit, debit and rates groups. Status is not touched here and stays 4.
                    sCommand =
                    "update TblRetuBalPL set "
                     + " PLAmt52a=0,PLAmt52b=0,PLAmt52c=0,PLAmt52d=0,PLAmt52a1=0,PLAmt52b1=0,PLAmt52c1=0,PLAmt52d1=0,"
                    + " PlAmt2CGST=" + GetColValue(dt, 0, "CGST", "0") + ",  "
                     + "PlAmt2SGST=" + GetColValue(dt, 0, "SGST", "0") + ","
                     + "PlAmt2IGST=" + GetColValue(dt, 0, "IGST", "0") + ",  "
                     + "PlAmt2UTGST=" + GetColValue(dt, 0, "UTGST", "0") + ","
                     + "PlAmt8CGST=" + GetColValue(dt, 0, "CGSTDebit", "0") + ",  "
                     + "PlAmt8SGST=" + GetColValue(dt, 0, "SGSTDebit", "0") + ","
                     + "PlAmt8IGST=" + GetColValue(dt, 0, "IGSTDebit", "0") + ",  "
                     + "PlAmt8UTGST=" + GetColValue(dt, 0, "UTGSTDebit", "0") + ","
                    + "PlAmt34CGST=" + GetColValue(dt, 0, "CGSTRates", "0") + ", "
                    + "PlAmt34SGST=" + GetColValue(dt, 0, "SGSTRates", "0") + ","
                    + "PlAmt34IGST=" + GetColValue(dt, 0, "IGSTRates", "0") + ", "
                    + "PlAmt34UTGST=" + GetColValue(dt, 0, "UTGSTRates", "0") 
                     
                     + " where clientid='" + sclientid + "' and Srno=1";
                    // Targets the same clientid and Srno 1 row that the earlier insert guaranteed.
                    retval = ExecNonQry(sCommand, sqlcon);


                    // tbl_tax_balpl44ad is keyed by codeno, which takes the same client id. It
                    // follows the same insert-then-update order so the update below finds a row,
                    // and the not-exists test keeps repeat imports from adding another.
                    sCommand =
    "if not exists (select codeno from tbl_tax_balpl44ad where codeno='" + sclientid + "' ) "
    + " insert into tbl_tax_balpl44ad(codeno) values('" + sclientid + "' )";
                    // Must complete before the update below.
                    retval = ExecNonQry(sCommand, sqlcon);

               
                    // The PLAmt52 figures just cleared in TblRetuBalPL are written here instead.
                    // This adds the bank-mode gross receipt from GrsRcptAccPayeeOrBankMode and
                    // fills the 1-suffixed columns from the Prf fields. Values are appended
                    // unquoted, as in the other updates.
                    sCommand =
                        "update tbl_tax_balpl44ad set  "
                        + "PLAmt52a=" + GetColValue(dt, 0, "GrossReceipt", "0") + ", "
                        + "PLAmt52abank=" + GetColValue(dt, 0, "GrsRcptAccPayeeOrBankMode", "0") + ", "
                        + "PLAmt52b=" + GetColValue(dt, 0, "GrossProfit", "0") + ", "
                        + "PLAmt52c=" + GetColValue(dt, 0, "Expenses", "0") + ", "
                        + "PLAmt52d=" + GetColValue(dt, 0, "NetProfit", "0") + ", "
                        + "PLAmt52a1=" + GetColValue(dt, 0, "GrossReceiptPrf", "0") + ", "
                        + "PLAmt52b1=" + GetColValue(dt, 0, "GrossProfitPrf", "0") + ", "
                        + "PLAmt52c1=" + GetColValue(dt, 0, "ExpensesPrf", "0") + ", "
                        + "PLAmt52d1=" + GetColValue(dt, 0, "NetProfitPrf", "0")
                        + " where codeno='" + sclientid + "' ";
                    // Only this result stays in retval from the 2018 block.
                    retval = ExecNonQry(sCommand, sqlcon);
                }

                // Runs for every assessment year, but only when PLAnn has rows. Otherwise the
                // client's existing TblRetuAnn rows are left as they were.
                if (ds.Tables.Contains("PLAnn") && ds.Tables["PLAnn"].Rows.Count > 0)
                {
                    // Deleting first makes the import replace lines rather than pile them up:
                    // rerunning with three PLAnn rows leaves three rows, not six. Only this
                    // client's SrNo 1 rows are removed.
                    sCommand = "delete from TblRetuAnn where ClientID='" + sclientid + "' AND SrNo=1";
                    // Must finish before the inserts, or the new rows would be deleted along with
                    // the old ones.
                    retval = ExecNonQry(sCommand, sqlcon);
                    DataTable dtNotes;
                    dtNotes = ds.Tables["PLAnn"];
                    string FldName;
                    string Caption;
                    // Every branch below sets both values, so nothing carries over from one row to
                    // the next.
                    FldName = Caption = "";
                    // One insert per PLAnn row, in row order.
                    for (int i = 0; i < dtNotes.Rows.Count; i++)
                    {
                        // This is an exact, case-sensitive string comparison. A DBNull AnnType
                        // turns into an empty string, so it, along with any value other than PL1,
                        // PL2 or PL3, falls to the final else.
                        if (dtNotes.Rows[i]["AnnType"].ToString() == "PL1")
                        { 
                            // HeadId names the TblRetuBalPL column the line belongs to; txtPL1Aiii
                            // is filled from OperatingRevenueTotAmt in the main update.
                            FldName = "txtPL1Aiii"; 
                            Caption = "Sales/ Gross receipts of business (net of returns and refunds and duty or tax, if any) > Other operating revenue (specify nature and amount)";
                            
                        }
                        else if (dtNotes.Rows[i]["AnnType"].ToString() == "PL2")
                        { 
                            // PLAmt3j is the column the main update fills from MiscOthIncome.
                            FldName = "PLAmt3j"; 
                            Caption="Other income > Any other income (specify nature and amount)";
                        }
                        else if (dtNotes.Rows[i]["AnnType"].ToString() == "PL3")
                        { 
                            // txtPL38_n is the column the main update fills from OtherExpenses.
                            FldName = "txtPL38_n"; 
                            Caption="Other expenses (specify nature and amount)";
                        }
                        else 
                        { 
                            // Reached by any AnnType other than PL1, PL2 or PL3. In the main
                            // update, txtPL39_n takes OthersWherePANAvlble, while BadDebt goes to
                            // txtPL39iii.
                            FldName = "txtPL39_n"; 
                            Caption = "Bad debts";
                        }
                        // Doubling apostrophes lets Particular sit inside a SQL string literal:
                        // for example, Director's fee is written as 'Director''s fee'. Amount is
                        // appended unquoted, so it must read as a number. The captions are fixed
                        // texts with no apostrophe and are embedded as they are.
                        sCommand = "insert into TblRetuAnn (ClientId, SrNo, Particular, Amount, HeadId, Caption) values ('" + sclientid + "',1,'" + (Convert.ToString(GetColValue(dtNotes, i, "Partic")) ?? "").Replace("'", "''") + "'," + GetColValue(dtNotes, i, "Amount", "0") + ",'" + FldName + "','" + Caption+"')";
                        // Each insert overwrites retval, so only the last row's result remains
                        // after the loop.
                        retval = ExecNonQry(sCommand, sqlcon);


                    }
                }
            }
        }
    }
}
