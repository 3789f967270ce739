/*
 * Flattens selected tables of a loaded DataSet into fixed-layout DataTables. GetOtherInfo builds a
 * single-row table from the first rows of several named source tables, and GetQD sorts the rows of
 * one quantity table into three tables by category. Both methods create empty tables from
 * column-name arrays through GetTableStructure. They read values with GetColValue, which takes a
 * row index, or GetColValuedr, which takes a row object. They share the class member dr as the row
 * under construction, so each method assigns it a new row before filling it and adds it to its
 * target table once filled.
 */
using System;
using System.Data;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// Returns a table named "OtherInfo" with at most one row. The row exists only when
        /// PARTA_OI has data; otherwise the caller gets the column layout with zero rows. Each
        /// further source table is optional and only fills its own group of output columns, always
        /// from its first row or first matching row.
        /// </summary>
        public DataTable GetOtherInfo(DataSet Ds)
        {
            DataTable OthInfo;

            // Output column names, in output order. Every name assigned through dr below must
            // appear here, or the indexer on the new row will throw.
            String[] strCols ={
"MethodOfAcct",
"ChangeInAcctMethFlg",
"ProfDeviatDueAcctMeth",
"ValRawMaterial",
"ValFinishedGoods",
"ChngStockValMetFlg",
"EffectOnPL",
"Amt5a",
"Amt5b",
"Amt5c",
"Amt5d",
"Amt5e",
"Amt5f",
"Amt6a",
"Amt6b",
"Amt6c",
"Amt6d",
"Amt6e",
"Amt6f",
"Amt6g",
"Amt6h",
"Amt6i",
"Amt6j",
"Amt6k",
"Amt6l",
"Amt6m",
"Amt6n",
"Amt6o",
"Amt6p",
"Amt7a",
"Amt7b",
"Amt7c",
"Amt7d",
"Amt7e",
"Amt7f",
"Amt7g",
"Amt7h",
"Amt7i",
"Amt8Aa",
"Amt8Ab",
"Amt8Ac",
"Amt8Ad",
"Amt8Ae",
"Amt8Af",
"Amt8B",
"Amt9a",
"Amt9b",
"Amt9c",
"Amt9d",
"Amt9e",
"Amt9f",
"Amt10a",
"Amt10b",
"Amt10c",
"Amt10d",
"Amt10e",
"Amt10f",
"Amt10g",
"Amt11a",
"Amt11b",
"Amt11c",
"Amt11d",
"Amt11e",
"Amt11f",
"Amt11g",
"Amt12a",
"Amt12b",
"Amt12c",
"Amt12d",
"Amt12e",
"Amt13",
"Amt14",
"Amt15",
"Amt6h14",
"Amt6p14",
"Amt7a14",
"Amt8Ag",
"Amt8Ah",
"Amt8af14",
"DecProOrIncLossUs145_2",
"DecProOrIncLossUs145_A",
"CentralGoodServiceTax",
"StateGoodServiceTax",
"IntegratedGoodServiceTax",
"UnionTerrGoodServiceTax"
             };
            // Builds the empty result table from the column list. Its columns must exist before
            // NewRow is called so the row carries the same schema.
            OthInfo = GetTableStructure("OtherInfo", strCols);

            // PARTA_OI is the gate for the whole row. Without it, every nested block is skipped
            // even if the other source tables are present.
            if (Ds.Tables.Contains("PARTA_OI") && Ds.Tables["PARTA_OI"].Rows.Count > 0)
            {
                // dr is shared class state rather than a local, and it is replaced here with a row
                // bound to OthInfo's schema.
                dr = OthInfo.NewRow();
                dr["MethodOfAcct"] = GetColValue(Ds.Tables["PARTA_OI"], 0, "MethodOfAcct");
                dr["ChangeInAcctMethFlg"] = GetColValue(Ds.Tables["PARTA_OI"], 0, "ChangeInAcctMethFlg");
                dr["ProfDeviatDueAcctMeth"] = GetColValue(Ds.Tables["PARTA_OI"], 0, "ProfDeviatDueAcctMeth");
                dr["DecProOrIncLossUs145_2"] = GetColValue(Ds.Tables["PARTA_OI"], 0, "DecProOrIncLossUs145_2");
                // Output names and source names differ from here on. For example, Amt13 is read
                // from DeemedProfUs33ABs, so renaming either side must keep this mapping in step.
                dr["Amt13"] = GetColValue(Ds.Tables["PARTA_OI"], 0, "DeemedProfUs33ABs");
                dr["Amt14"] = GetColValue(Ds.Tables["PARTA_OI"], 0, "ProfTaxAmtUs41");
                dr["Amt15"] = GetColValue(Ds.Tables["PARTA_OI"], 0, "PriorAmtIncCrDrPL");

                // Each optional source table is tested for both existence and at least one row, so
                // reading row 0 below cannot run past an empty table.
                if (Ds.Tables.Contains("MethodOfValClgStk") && Ds.Tables["MethodOfValClgStk"].Rows.Count > 0)
                {
                    dr["ValRawMaterial"] = GetColValue(Ds.Tables["MethodOfValClgStk"], 0, "ValRawMaterial");
                    dr["ValFinishedGoods"] = GetColValue(Ds.Tables["MethodOfValClgStk"], 0, "ValFinishedGoods");
                    dr["ChngStockValMetFlg"] = GetColValue(Ds.Tables["MethodOfValClgStk"], 0, "ChngStockValMetFlg");
                    dr["EffectOnPL"] = GetColValue(Ds.Tables["MethodOfValClgStk"], 0, "EffectOnPL");
                    dr["DecProOrIncLossUs145_A"] = GetColValue(Ds.Tables["MethodOfValClgStk"], 0, "DecProOrIncLossUs145_A");
                }

                // When NoCredToPLAmt is absent, Amt5a to Amt5f are never assigned and keep
                // whatever initial value the new row gave them.
                if (Ds.Tables.Contains("NoCredToPLAmt") && Ds.Tables["NoCredToPLAmt"].Rows.Count > 0)
                {
                    dr["Amt5a"] = GetColValue(Ds.Tables["NoCredToPLAmt"], 0, "Section28Items");
                    dr["Amt5b"] = GetColValue(Ds.Tables["NoCredToPLAmt"], 0, "ProformaCreditsDue");
                    dr["Amt5c"] = GetColValue(Ds.Tables["NoCredToPLAmt"], 0, "PrevYrEscalClaim");
                    dr["Amt5d"] = GetColValue(Ds.Tables["NoCredToPLAmt"], 0, "OthItemInc");
                    dr["Amt5e"] = GetColValue(Ds.Tables["NoCredToPLAmt"], 0, "CapReceipt");
                    dr["Amt5f"] = GetColValue(Ds.Tables["NoCredToPLAmt"], 0, "TotNoCredToPLAmt");
                }
                if (Ds.Tables.Contains("AmtDisallUs36") && Ds.Tables["AmtDisallUs36"].Rows.Count > 0)
                {
                    dr["Amt6a"] = GetColValue(Ds.Tables["AmtDisallUs36"], 0, "StkInsurPrem");
                    dr["Amt6b"] = GetColValue(Ds.Tables["AmtDisallUs36"], 0, "EmpHealthInsurPrem");
                    dr["Amt6c"] = GetColValue(Ds.Tables["AmtDisallUs36"], 0, "EmpBonusCommSum");
                    dr["Amt6d"] = GetColValue(Ds.Tables["AmtDisallUs36"], 0, "IntOnBorrCap");
                    dr["Amt6e"] = GetColValue(Ds.Tables["AmtDisallUs36"], 0, "ZeroCoupBondDisc");
                    dr["Amt6f"] = GetColValue(Ds.Tables["AmtDisallUs36"], 0, "RecogPFContribAmt");
                    dr["Amt6g"] = GetColValue(Ds.Tables["AmtDisallUs36"], 0, "AppSuperAnnFundAmt");
                    dr["Amt6h"] = GetColValue(Ds.Tables["AmtDisallUs36"], 0, "AppGratFundAmt");
                    dr["Amt6i"] = GetColValue(Ds.Tables["AmtDisallUs36"], 0, "OthFundAmt");
                    dr["Amt6j"] = GetColValue(Ds.Tables["AmtDisallUs36"], 0, "BadDebtDoubtAmt");
                    dr["Amt6k"] = GetColValue(Ds.Tables["AmtDisallUs36"], 0, "BadDebtDoubtProvn");
                    dr["Amt6l"] = GetColValue(Ds.Tables["AmtDisallUs36"], 0, "SpecResrvTranfr");
                    dr["Amt6m"] = GetColValue(Ds.Tables["AmtDisallUs36"], 0, "FamPlanPromoExp");
                    dr["Amt6n"] = GetColValue(Ds.Tables["AmtDisallUs36"], 0, "EmpContributionCredits");
                    // The source can name this value OthDisallowances or AnyOthDisallowance. The
                    // column check picks whichever is present, and when neither is, the else
                    // branch still reads AnyOthDisallowance.
                    if (Ds.Tables["AmtDisallUs36"].Columns.Contains("OthDisallowances"))
                    {
                        dr["Amt6o"] = GetColValue(Ds.Tables["AmtDisallUs36"], 0, "OthDisallowances");
                    }
                    else
                    {
                        dr["Amt6o"] = GetColValue(Ds.Tables["AmtDisallUs36"], 0, "AnyOthDisallowance");
                    }

                    dr["Amt6p"] = GetColValue(Ds.Tables["AmtDisallUs36"], 0, "TotAmtDisallUs36");
                    // PensionSchemeSec80CCD and SecuritiesPaidAmt are read only when those columns
                    // exist, with no fallback name, so Amt6h14 and Amt6p14 stay unassigned for
                    // sources lacking them.
                    if (Ds.Tables["AmtDisallUs36"].Columns.Contains("PensionSchemeSec80CCD"))
                    {
                        dr["Amt6h14"] = GetColValue(Ds.Tables["AmtDisallUs36"], 0, "PensionSchemeSec80CCD");
                    }
                    if (Ds.Tables["AmtDisallUs36"].Columns.Contains("SecuritiesPaidAmt"))
                    {
                        dr["Amt6p14"] = GetColValue(Ds.Tables["AmtDisallUs36"], 0, "SecuritiesPaidAmt");
                    }
                }
                // Amt7g follows the same two-name pattern as Amt6o. AmtNotPartTotInc is preferred
                // and BusOrProfessnExp is used otherwise; CapitalNatureExp is optional.
                if (Ds.Tables.Contains("AmtDisallUs37") && Ds.Tables["AmtDisallUs37"].Rows.Count > 0)
                {
                    dr["Amt7a"] = GetColValue(Ds.Tables["AmtDisallUs37"], 0, "PersonalExp");
                    dr["Amt7b"] = GetColValue(Ds.Tables["AmtDisallUs37"], 0, "PoliticPartyExp");
                    dr["Amt7c"] = GetColValue(Ds.Tables["AmtDisallUs37"], 0, "LawVoilatPenalExp");
                    dr["Amt7d"] = GetColValue(Ds.Tables["AmtDisallUs37"], 0, "OthPenalFineExp");
                    dr["Amt7e"] = GetColValue(Ds.Tables["AmtDisallUs37"], 0, "OffenceExp");
                    dr["Amt7f"] = GetColValue(Ds.Tables["AmtDisallUs37"], 0, "ContigentLiability");
                    if (Ds.Tables["AmtDisallUs37"].Columns.Contains("AmtNotPartTotInc"))
                    {
                        dr["Amt7g"] = GetColValue(Ds.Tables["AmtDisallUs37"], 0, "AmtNotPartTotInc");
                    }
                    else
                    {
                        dr["Amt7g"] = GetColValue(Ds.Tables["AmtDisallUs37"], 0, "BusOrProfessnExp");
                    }

                    dr["Amt7h"] = GetColValue(Ds.Tables["AmtDisallUs37"], 0, "OthAmtNotAllowUs37");
                    dr["Amt7i"] = GetColValue(Ds.Tables["AmtDisallUs37"], 0, "TotAmtDisallUs37");
                    if (Ds.Tables["AmtDisallUs37"].Columns.Contains("CapitalNatureExp"))
                    {
                        dr["Amt7a14"] = GetColValue(Ds.Tables["AmtDisallUs37"], 0, "CapitalNatureExp");
                    }
                }
                // This block has three two-name choices (Amt8Ae, Amt8B) and three optional columns
                // (Amt8Ag, Amt8Ah, Amt8af14). Only the first two of these feed the Amt8Aa to
                // Amt8Af totals group.
                if (Ds.Tables.Contains("AmtDisallUs40") && Ds.Tables["AmtDisallUs40"].Rows.Count > 0)
                {
                    dr["Amt8Aa"] = GetColValue(Ds.Tables["AmtDisallUs40"], 0, "NonCompChapXVIIBAmt");
                    dr["Amt8Ab"] = GetColValue(Ds.Tables["AmtDisallUs40"], 0, "TaxAmtOnProfits");
                    dr["Amt8Ac"] = GetColValue(Ds.Tables["AmtDisallUs40"], 0, "WTAmt");
                    dr["Amt8Ad"] = GetColValue(Ds.Tables["AmtDisallUs40"], 0, "IntSalBonPartner");
                    // OthDisallow is preferred, with AnyOthDisallowance as the fallback name.
                    if (Ds.Tables["AmtDisallUs40"].Columns.Contains("OthDisallow"))
                    {
                        dr["Amt8Ae"] = GetColValue(Ds.Tables["AmtDisallUs40"], 0, "OthDisallow");
                    }
                    else
                    {
                        dr["Amt8Ae"] = GetColValue(Ds.Tables["AmtDisallUs40"], 0, "AnyOthDisallowance");
                    }

                    dr["Amt8Af"] = GetColValue(Ds.Tables["AmtDisallUs40"], 0, "TotAmtDisallUs40");
                    // For Amt8B, AmtDisallUs40PyNowAll is preferred and AnyAmtOfSec40AllowPrevYr
                    // is read otherwise.
                    if (Ds.Tables["AmtDisallUs40"].Columns.Contains("AmtDisallUs40PyNowAll"))
                    {
                        dr["Amt8B"] = GetColValue(Ds.Tables["AmtDisallUs40"], 0, "AmtDisallUs40PyNowAll");
                    }
                    else
                    {
                        dr["Amt8B"] = GetColValue(Ds.Tables["AmtDisallUs40"], 0, "AnyAmtOfSec40AllowPrevYr");
                    }
                    if (Ds.Tables["AmtDisallUs40"].Columns.Contains("NonComp40aiiChapXVIIBAmt"))
                    {
                        dr["Amt8Ag"] = GetColValue(Ds.Tables["AmtDisallUs40"], 0, "NonComp40aiiChapXVIIBAmt");
                    }
                    if (Ds.Tables["AmtDisallUs40"].Columns.Contains("NonComp40aiiiChapXVIIBAmt"))
                    {
                        dr["Amt8Ah"] = GetColValue(Ds.Tables["AmtDisallUs40"], 0, "NonComp40aiiiChapXVIIBAmt");
                    }
                    if (Ds.Tables["AmtDisallUs40"].Columns.Contains("RolyatyOrServiceFee"))
                    {
                        dr["Amt8af14"] = GetColValue(Ds.Tables["AmtDisallUs40"], 0, "RolyatyOrServiceFee");
                    }
                }
                // This block has no alternative or optional columns, so the source must carry all
                // six names.
                if (Ds.Tables.Contains("AmtDisallUs40A") && Ds.Tables["AmtDisallUs40A"].Rows.Count > 0)
                {
                    dr["Amt9a"] = GetColValue(Ds.Tables["AmtDisallUs40A"], 0, "AmtPaidUs40A2b");
                    dr["Amt9b"] = GetColValue(Ds.Tables["AmtDisallUs40A"], 0, "AmtGT20kCash");
                    dr["Amt9c"] = GetColValue(Ds.Tables["AmtDisallUs40A"], 0, "ProvPmtGrat");
                    dr["Amt9d"] = GetColValue(Ds.Tables["AmtDisallUs40A"], 0, "ContToSetupTrust");
                    dr["Amt9e"] = GetColValue(Ds.Tables["AmtDisallUs40A"], 0, "OthDisallow");
                    dr["Amt9f"] = GetColValue(Ds.Tables["AmtDisallUs40A"], 0, "TotAmtDisallUs40A");
                }
                // AmtUs43B feeds two output groups. Which rows go where is decided by which id
                // column they carry: AmtDisallUs43BPyNowAll_Id here for Amt10, and AmtDisall43B_Id
                // in the next block for Amt11.
                if (Ds.Tables.Contains("AmtUs43B") && Ds.Tables["AmtUs43B"].Rows.Count > 0 && Ds.Tables["AmtUs43B"].Columns.Contains("AmtDisallUs43BPyNowAll_Id"))
                {
                    // The filter keeps rows whose id is non-negative, which separates this group's
                    // rows from rows belonging to the other id. Only the first match is used, so
                    // further matching rows are ignored.
                    DataRow[] drSelDT = Ds.Tables["AmtUs43B"].Select("AmtDisallUs43BPyNowAll_Id>=0");
                    if (drSelDT.Length > 0)
                    {
                        // GetColValuedr is given the row object from Select instead of an index,
                        // because the matching row need not be row 0.
                        dr["Amt10a"] = GetColValuedr(Ds.Tables["AmtUs43B"], drSelDT[0], "TaxDutyCesAmt");
                        dr["Amt10b"] = GetColValuedr(Ds.Tables["AmtUs43B"], drSelDT[0], "ContToEmpPFSFGF");
                        dr["Amt10c"] = GetColValuedr(Ds.Tables["AmtUs43B"], drSelDT[0], "EmpBonusComm");
                        dr["Amt10d"] = GetColValuedr(Ds.Tables["AmtUs43B"], drSelDT[0], "IntPayaleToFI");
                        dr["Amt10e"] = GetColValuedr(Ds.Tables["AmtUs43B"], drSelDT[0], "IntPayaleToFISchBank");
                        dr["Amt10f"] = GetColValuedr(Ds.Tables["AmtUs43B"], drSelDT[0], "LeaveEncashPayable");
                        dr["Amt10g"] = GetColValuedr(Ds.Tables["AmtUs43B"], drSelDT[0], "TotAmtUs43b");
                    }
                }
                // This block reads the same seven source columns as the Amt10 block but from rows
                // selected by AmtDisall43B_Id. If both id columns are present, both groups can be
                // filled from different rows.
                if (Ds.Tables.Contains("AmtUs43B") && Ds.Tables["AmtUs43B"].Rows.Count > 0 && Ds.Tables["AmtUs43B"].Columns.Contains("AmtDisall43B_Id"))
                {
                    DataRow[] drSelDT = Ds.Tables["AmtUs43B"].Select("AmtDisall43B_Id>=0");
                    if (drSelDT.Length > 0)
                    {
                        dr["Amt11a"] = GetColValuedr(Ds.Tables["AmtUs43B"], drSelDT[0], "TaxDutyCesAmt");
                        dr["Amt11b"] = GetColValuedr(Ds.Tables["AmtUs43B"], drSelDT[0], "ContToEmpPFSFGF");
                        dr["Amt11c"] = GetColValuedr(Ds.Tables["AmtUs43B"], drSelDT[0], "EmpBonusComm");
                        dr["Amt11d"] = GetColValuedr(Ds.Tables["AmtUs43B"], drSelDT[0], "IntPayaleToFI");
                        dr["Amt11e"] = GetColValuedr(Ds.Tables["AmtUs43B"], drSelDT[0], "IntPayaleToFISchBank");
                        dr["Amt11f"] = GetColValuedr(Ds.Tables["AmtUs43B"], drSelDT[0], "LeaveEncashPayable");
                        dr["Amt11g"] = GetColValuedr(Ds.Tables["AmtUs43B"], drSelDT[0], "TotAmtUs43b");
                    }
                }
                // ExciseCustomsVAT rows are selected by AmtExciseCustomsVATOutstanding_Id in the
                // same way. The first match fills Amt12a to Amt12e and the four GoodServiceTax
                // columns.
                if (Ds.Tables.Contains("ExciseCustomsVAT") && Ds.Tables["ExciseCustomsVAT"].Rows.Count > 0 && Ds.Tables["ExciseCustomsVAT"].Columns.Contains("AmtExciseCustomsVATOutstanding_Id"))
                {
                    DataRow[] drSelDT = Ds.Tables["ExciseCustomsVAT"].Select("AmtExciseCustomsVATOutstanding_Id>=0");
                    if (drSelDT.Length > 0)
                    {
                        dr["Amt12a"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drSelDT[0], "UnionExciseDuty");
                        dr["Amt12b"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drSelDT[0], "ServiceTax");
                        dr["Amt12c"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drSelDT[0], "VATorSaleTax");
                        dr["Amt12d"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drSelDT[0], "OthDutyTaxCess");
                        dr["Amt12e"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drSelDT[0], "TotExciseCustomsVAT");
                        // These four output columns share their names with the source columns,
                        // unlike the AmtNN groups above.
                        dr["CentralGoodServiceTax"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drSelDT[0], "CentralGoodServiceTax");
                        dr["StateGoodServiceTax"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drSelDT[0], "StateGoodServiceTax");
                        dr["IntegratedGoodServiceTax"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drSelDT[0], "IntegratedGoodServiceTax");
                        dr["UnionTerrGoodServiceTax"] = GetColValuedr(Ds.Tables["ExciseCustomsVAT"], drSelDT[0], "UnionTerrGoodServiceTax");
                    }
                }

                // The row is added only after all groups are filled. AcceptChanges then marks it
                // Unchanged, so the returned table reports no pending edits.
                OthInfo.Rows.Add(dr);
                OthInfo.AcceptChanges();
            }

            // When PARTA_OI is missing or empty, this returns the table with columns and no rows,
            // not null.
            return OthInfo;
        }

        /// <summary>
        /// Fills three out tables from QuantitDet. Each source row goes to at most one of them, and
        /// rows matching no category are dropped. All three tables are always assigned, even when
        /// QuantitDet is absent, in which case each is empty.
        /// </summary>
        public void GetQD(DataSet Ds, out DataTable QDTrade, out DataTable QDRaw, out DataTable QDFinish)
        {
            // The three layouts share most column names but differ in three of them: the yield,
            // shortage and previous-year consumption columns. Those three are therefore set inside
            // each category branch rather than in the common section.
            String[] strCols ={"ItemName",
"Unit",
"OpStock",
"Purchase",
"PreYrConsum",
"PreYrManufact",
"SaleQty",
"ClosingStock",
"YldFinsProduct",
"PercentYld",
"AnyShort"
             };
            QDTrade = GetTableStructure("QDTrade", strCols);

            // strCols is reassigned to a new array rather than changed in place, which leaves the
            // layout already used to build QDTrade intact.
            strCols = new String[]{"ItemName",
"Unit",
"OpStock",
"Purchase",
"PreYrConsum",
"PreYrManufact",
"SaleQty",
"ClosingStock",
"YldFinisProd",
"PercentYld",
"AnyShortExcess"
             };
            QDRaw = GetTableStructure("QDRaw", strCols);

            strCols = new String[]{"ItemName",
"Unit",
"OpStock",
"Purchase",
"PreYrConsume",
"PreYrManufact",
"SaleQty",
"ClosingStock",
"FinishProdYld",
"PercentYld",
"AnyShortYld"
             };
            QDFinish = GetTableStructure("QDFinish", strCols);

            // Rows are processed in source order, and each target table keeps that relative order.
            if (Ds.Tables.Contains("QuantitDet") && Ds.Tables["QuantitDet"].Rows.Count > 0)
            {
                DataTable dt = Ds.Tables["QuantitDet"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow drQT = dt.Rows[i];

                    // chk records the chosen category: 0 means none, 1 trade, 2 raw, 3 finished
                    // goods or by-products. It drives both the skip and the final Add.
                    int chk = 0;
                    // Categories are tested in a fixed priority, so a row with both
                    // TradingConcern_Id and RawMaterial_Id filled goes only to QDTrade. A DBNull
                    // id converts to an empty string and so counts as absent. For example, a row
                    // with TradingConcern_Id empty and RawMaterial_Id "3" lands in QDRaw.
                    if (dt.Columns.Contains("TradingConcern_Id") && drQT["TradingConcern_Id"].ToString() != "")
                    {
                        dr = QDTrade.NewRow();
                        chk = 1; //For Trade QD
                        // The source columns yldFinisProd, AnyShortExces and PrevYrConsum are the
                        // same in every branch; only the target names differ, here YldFinsProduct
                        // and AnyShort.
                        dr["YldFinsProduct"] = GetColValuedr(dt, drQT, "yldFinisProd");
                        dr["AnyShort"] = GetColValuedr(dt, drQT, "AnyShortExces");
                        dr["PreYrConsum"] = GetColValuedr(dt, drQT, "PrevYrConsum");
                    }
                    else if (dt.Columns.Contains("RawMaterial_Id") && drQT["RawMaterial_Id"].ToString() != "")
                    {
                        // Same three source values as the trade branch, written to QDRaw's names
                        // YldFinisProd and AnyShortExcess.
                        dr = QDRaw.NewRow();
                        chk = 2; //For Raw QD
                        dr["YldFinisProd"] = GetColValuedr(dt, drQT, "yldFinisProd");
                        dr["AnyShortExcess"] = GetColValuedr(dt, drQT, "AnyShortExces");
                        dr["PreYrConsum"] = GetColValuedr(dt, drQT, "PrevYrConsum");
                    }
                    else if (dt.Columns.Contains("FinishrByProd_Id") && drQT["FinishrByProd_Id"].ToString() != "")
                    {
                        // QDFinish uses PreYrConsume, FinishProdYld and AnyShortYld for the same
                        // three source values.
                        dr = QDFinish.NewRow();
                        chk = 3; //For Finish Goods & By Prod QD
                        dr["PreYrConsume"] = GetColValuedr(dt, drQT, "PrevYrConsum");
                        dr["FinishProdYld"] = GetColValuedr(dt, drQT, "yldFinisProd");
                        dr["AnyShortYld"] = GetColValuedr(dt, drQT, "AnyShortExces");
                    }
                    // Skipping here matters. Without it, the common assignments below would write
                    // into whatever row dr held from an earlier pass or from another method.
                    if (chk == 0)
                    {
                        continue;
                    }
                    // These eight columns share target names across all three layouts, so one set
                    // of assignments serves whichever table dr belongs to.
                    dr["ItemName"] = GetColValuedr(dt, drQT, "ItemName");
                    dr["Unit"] = GetColValuedr(dt, drQT, "UnitOfMeasure");
                    dr["OpStock"] = GetColValuedr(dt, drQT, "OpeningStock");
                    dr["Purchase"] = GetColValuedr(dt, drQT, "PurchaseQty");
                    dr["PreYrManufact"] = GetColValuedr(dt, drQT, "PrevyrManfact");
                    dr["SaleQty"] = GetColValuedr(dt, drQT, "SaleQty");
                    dr["ClosingStock"] = GetColValuedr(dt, drQT, "ClgStock");
                    dr["PercentYld"] = GetColValuedr(dt, drQT, "PercentYld");

                    // The row must be added to the same table that created it with NewRow. That is
                    // why chk is checked again here instead of adding to a fixed table.
                    if (chk == 1)
                    {
                        QDTrade.Rows.Add(dr); QDTrade.AcceptChanges();
                    }
                    else if (chk == 2)
                    {
                        QDRaw.Rows.Add(dr); QDRaw.AcceptChanges();
                    }
                    else if (chk == 3)
                    {
                        QDFinish.Rows.Add(dr); QDFinish.AcceptChanges();
                    }
                }
            }
        }
    }
}
