/*
 * Turns a return already parsed into a DataSet into flat DataTables for nature of business, audit
 * information, audit section dates, audit report details and the balance sheet. Each public method
 * first builds an empty target with GetTableStructure, then checks that its source table exists
 * and has rows, copies values across with GetColValue or GetColValuedr, and returns the target. A
 * target stays empty when its source is missing or has no rows. Every method assigns each new row
 * to dr before filling it. GetNatofBus hands off to GetNatofBus2016 when the Business source gives
 * nothing.
 */
using System;
using System.Linq;
using System.Data;
using Newtonsoft.Json;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// Copies at most the first three rows of the NatureOfBusiness source into a Code and
        /// TradeName table, one output row per source row, in source order. A source with five rows
        /// gives three output rows, and a source with none gives an empty table.
        /// </summary>
        public DataTable GetNatofBus2016(DataSet Ds)
        {

            DataTable dtNatofBus;
            // These are the same two target columns that GetNatofBus builds, so GetNatofBus can
            // return this table in place of its own.
            string[] hshColumn ={"Code", "TradeName"};

            // GetTableStructure supplies the empty target named NatureOfBusiness, which is
            // returned as is when the source table is missing or has no rows.
            dtNatofBus = GetTableStructure("NatureOfBusiness", hshColumn);

            // This is the row 0 block; the next two blocks repeat it for index 1 and index 2, each
            // guarded by a row count above that index so a shorter source stops early without an
            // index error.
            if (Ds.Tables.Contains("NatureOfBusiness") && Ds.Tables["NatureOfBusiness"].Rows.Count > 0)
            {
                dr = dtNatofBus.NewRow();
                dr["Code"] = GetColValue(Ds.Tables["NatureOfBusiness"], 0, "Code");

                // The trade name comes from the first of TradeName1, TradeName2 and TradeName3
                // that exists as a column. The test is on the column, not the value, so a blank
                // TradeName1 still wins over a filled TradeName2; when none of the three exist,
                // TradeName stays unset.
                if (Ds.Tables["NatureOfBusiness"].Columns.Contains("TradeName1"))
                {
                    dr["TradeName"] = GetColValue(Ds.Tables["NatureOfBusiness"], 0, "TradeName1");
                }
                else if (Ds.Tables["NatureOfBusiness"].Columns.Contains("TradeName2"))
                {
                    dr["TradeName"] = GetColValue(Ds.Tables["NatureOfBusiness"], 0, "TradeName2");
                }
                else if (Ds.Tables["NatureOfBusiness"].Columns.Contains("TradeName3"))
                {
                    dr["TradeName"] = GetColValue(Ds.Tables["NatureOfBusiness"], 0, "TradeName3");
                }
                dtNatofBus.Rows.Add(dr);
                // AcceptChanges after each add marks the row unchanged, so the returned table
                // holds no rows in the Added state.
                dtNatofBus.AcceptChanges();
            }
            // Second source row, copied only when the source holds at least two rows.
            if (Ds.Tables.Contains("NatureOfBusiness") && Ds.Tables["NatureOfBusiness"].Rows.Count > 1)
            {
                dr = dtNatofBus.NewRow();
                dr["Code"] = GetColValue(Ds.Tables["NatureOfBusiness"], 1, "Code");
                if (Ds.Tables["NatureOfBusiness"].Columns.Contains("TradeName1"))
                {
                    dr["TradeName"] = GetColValue(Ds.Tables["NatureOfBusiness"], 1, "TradeName1");
                }
                else if (Ds.Tables["NatureOfBusiness"].Columns.Contains("TradeName2"))
                {
                    dr["TradeName"] = GetColValue(Ds.Tables["NatureOfBusiness"], 1, "TradeName2");
                }
                else if (Ds.Tables["NatureOfBusiness"].Columns.Contains("TradeName3"))
                {
                    dr["TradeName"] = GetColValue(Ds.Tables["NatureOfBusiness"], 1, "TradeName3");
                }

                dtNatofBus.Rows.Add(dr);
                dtNatofBus.AcceptChanges();
            }
            // Third and last source row handled here; rows past index 2 are never copied.
            if (Ds.Tables.Contains("NatureOfBusiness") && Ds.Tables["NatureOfBusiness"].Rows.Count > 2)
            {
                dr = dtNatofBus.NewRow();
                dr["Code"] = GetColValue(Ds.Tables["NatureOfBusiness"], 2, "Code");
                if (Ds.Tables["NatureOfBusiness"].Columns.Contains("TradeName1"))
                {
                    dr["TradeName"] = GetColValue(Ds.Tables["NatureOfBusiness"], 2, "TradeName1");
                }
                else if (Ds.Tables["NatureOfBusiness"].Columns.Contains("TradeName2"))
                {
                    dr["TradeName"] = GetColValue(Ds.Tables["NatureOfBusiness"], 2, "TradeName2");
                }
                else if (Ds.Tables["NatureOfBusiness"].Columns.Contains("TradeName3"))
                {
                    dr["TradeName"] = GetColValue(Ds.Tables["NatureOfBusiness"], 2, "TradeName3");
                }
                dtNatofBus.Rows.Add(dr);
                dtNatofBus.AcceptChanges();
            }
            return dtNatofBus;
        }
        /*
            <Business_Id name="1">
<ITRCode name="6-A" />
<Gross_Receipts name="0" />
<Net_Profit name="0" />
<Turnover name="0" />
<Line_Code name="2" />
<Code name="9415" />
              <Trade id="1">
                  <TradeName name="STEEL" />
                  <ProductDetails id="1">
                    <Product_Code name="999999999" />
                    <Qty_Mfg name="0" />
                    <Qty_On_Hand name="0" />
                    <Qty_Sold name="0" />
                    <Net_Receipt name="0" />
                    <Net_Profit name="0" />
                  </ProductDetails>
                </Trade>  
</Business_Id>
          */
        public DataTable GetNatofBus(DataSet Ds)
        {
            // Builds the Code and TradeName table from the first three Business rows, pairing each
            // with its trade data by Business_Id. When Business is missing or empty it uses
            // GetNatofBus2016 over NatureOfBusiness instead, and with neither source it returns
            // the empty two-column table.
            DataTable dtNatofBus;
            string[] hshColumn ={"Code", "TradeName"};
            // Receives the Trade rows matched by each filter and is reassigned for every business
            // row.
            DataRow[] dtrTrade = null;

            dtNatofBus = GetTableStructure("NatureOfBusiness", hshColumn);

            // Holds the Business_Id of the business row in hand; it is reassigned for each of the
            // three rows and written into the Trade filter expression.
            string strBusi_Id = "";
            if (Ds.Tables.Contains("Business") && Ds.Tables["Business"].Rows.Count > 0)
            {

                dr = dtNatofBus.NewRow();
                dr["Code"] = GetColValue(Ds.Tables["Business"], 0, "Code");
                strBusi_Id = GetColValue(Ds.Tables["Business"], 0, "Business_Id");

                if (Ds.Tables.Contains("Trade") && Ds.Tables["Trade"].Rows.Count > 0)
                {
                    // DataTable.Select takes a filter expression, so the id is placed into it as
                    // text: for id 1 the filter reads Business_Id=1 and returns every Trade row
                    // with that id.
                    dtrTrade = Ds.Tables["Trade"].Select("Business_Id=" + strBusi_Id);
                    // Only the first matching Trade row supplies the name; with no match TradeName
                    // stays unset, yet the row is still added with its Code.
                    if (dtrTrade.Length > 0)
                    {
                        // Picks between the two column names a Trade table may carry, reading
                        // TradeNameOrDescription whenever TradeName is not a column.
                        if (Ds.Tables["Trade"].Columns.Contains("TradeName"))
                        {
                            dr["TradeName"] = GetColValuedr(Ds.Tables["Trade"], dtrTrade[0], "TradeName");
                        }
                        else
                        {
                            dr["TradeName"] = GetColValuedr(Ds.Tables["Trade"], dtrTrade[0], "TradeNameOrDescription");
                        }
                    }
                }

                // The first business row is added whether or not a trade name was found for it.
                dtNatofBus.Rows.Add(dr);
                dtNatofBus.AcceptChanges();

                // Rows 1 and 2 repeat the same pairing; these checks sit inside the Business
                // row-count block, so they run only once a Business table with rows is known to
                // exist.
                if (Ds.Tables["Business"].Rows.Count > 1)
                {
                    dr = dtNatofBus.NewRow();
                    dr["Code"] = GetColValue(Ds.Tables["Business"], 1, "Code");
                    strBusi_Id = GetColValue(Ds.Tables["Business"], 1, "Business_Id");

                    if (Ds.Tables.Contains("Trade") && Ds.Tables["Trade"].Rows.Count > 0)
                    {
                        dtrTrade = Ds.Tables["Trade"].Select("Business_Id=" + strBusi_Id);
                        if (dtrTrade.Length > 0)
                        {
                            if (Ds.Tables["Trade"].Columns.Contains("TradeName"))
                            {
                                dr["TradeName"] = GetColValuedr(Ds.Tables["Trade"], dtrTrade[0], "TradeName");
                            }
                            else
                            {
                                dr["TradeName"] = GetColValuedr(Ds.Tables["Trade"], dtrTrade[0], "TradeNameOrDescription");
                            }
                        }
                    }
                    dtNatofBus.Rows.Add(dr);
                    dtNatofBus.AcceptChanges();
                }
                // Index 2 is the last business row copied; any later Business rows are left out.
                if (Ds.Tables["Business"].Rows.Count > 2)
                {
                    dr = dtNatofBus.NewRow();
                    dr["Code"] = GetColValue(Ds.Tables["Business"], 2, "Code");
                    strBusi_Id = GetColValue(Ds.Tables["Business"], 2, "Business_Id");

                    if (Ds.Tables.Contains("Trade") && Ds.Tables["Trade"].Rows.Count > 0)
                    {
                        dtrTrade = Ds.Tables["Trade"].Select("Business_Id=" + strBusi_Id);
                        if (dtrTrade.Length > 0)
                        {
                            if (Ds.Tables["Trade"].Columns.Contains("TradeName"))
                            {
                                dr["TradeName"] = GetColValuedr(Ds.Tables["Trade"], dtrTrade[0], "TradeName");
                            }
                            else
                            {
                                dr["TradeName"] = GetColValuedr(Ds.Tables["Trade"], dtrTrade[0], "TradeNameOrDescription");
                            }
                        }
                    }
                    dtNatofBus.Rows.Add(dr);
                    dtNatofBus.AcceptChanges();
                }
            }
            else if (Ds.Tables.Contains("NatureOfBusiness") && Ds.Tables["NatureOfBusiness"].Rows.Count > 0)
            {
                // Runs only when Business is missing or empty; the table from the 2016 builder
                // replaces the empty one made above.
                dtNatofBus = GetNatofBus2016(Ds);
            }

            return dtNatofBus;
        }

        /*
         <AuditInfo>
<AuditedByAccountantFlg name="Y" />
<AuditReportFurnishDate name="09/11/2017" />
<TotalSalesExcOneCr name="Y" />
<TotalSalesExcFiveCr name="N" />
<AgrOFAllAmtsRcvd name="Y" />
<AgrOFAllPayMade name="Y" />
<AudFrmName name="" />
<AudFrmPAN name="" />
<AudFrmRegNo name="1" />
<AudFrmAadhaar name="" />
<AuditorName name="" />
<AuditorMemNo name="" />
<AuditDate name="09/11/2017" />
<IncDclrdUs name="1" />
<AuditSecDtls id="1">
    <AuditedSection name="44AB" />
    <DateOfAudit name="09/11/2017" />
</AuditSecDtls>
<RepEmployes id="1">
    <Num name="1" />
    <Nat_Ofemployment name="1" />
    <Time_Spent name="18" />
</RepEmployes>
<RepEmployes id="2">
    <Num name="2" />
    <Nat_Ofemployment name="2" />
    <Time_Spent name="94" />
</RepEmployes>
</AuditInfo>

        */
        public DataTable GetAuditInfo(DataSet Ds)
        {
            // Builds one audit summary row from row 0 of AuditInfo. The liability and section 92E
            // flags come from PartA_GEN2, else PartA_GEN2For6, else AuditInfo itself, and every
            // other field comes from AuditInfo. Without an AuditInfo row the empty table is
            // returned, even when the PartA tables exist.
            DataTable dtAuditInfo;
            // Several target names differ from the source names read below; for example
            // AuditFirmName is filled from AudFrmName and Flag44AE from IncDclrdUs.
            string[] hshColumn ={
				"LiableSec44AA",
				"LiableSec44AB",
				"AuditorName",
				"AuditorMemNo",
				"AuditFirmName",
				"AuditFirmPAN",
				"AuditDate",
				"AuditReportFurnishDate",
				"92EFlag",
				"PrevYrMemPartChange",
				"AuditedByAccountantFlg",
				"Flag44AE",
				"AuditFirmRegNo",
				"AuditFAadhaar",
                "chaAudi1",
                "chaAudi2",
                "chaAudi3"
			};
            // The target is named AuditInfo and has the columns listed above.
            dtAuditInfo = GetTableStructure("AuditInfo", hshColumn);

            if (Ds.Tables.Contains("AuditInfo") && Ds.Tables["AuditInfo"].Rows.Count > 0)
            {
                dr = dtAuditInfo.NewRow();

                // PartA_GEN2 is used only if it also carries a LiableSec44AA or
                // AuditedByAccountantFlg column. When it does not, PartA_GEN2For6 is used if that
                // table is present, whatever its columns.
                if (Ds.Tables.Contains("PartA_GEN2") &&
                    (Ds.Tables["PartA_GEN2"].Columns.Contains("LiableSec44AA") ||
                    Ds.Tables["PartA_GEN2"].Columns.Contains("AuditedByAccountantFlg")))
                {
                    dr["LiableSec44AA"] = GetColValue(Ds.Tables["PartA_GEN2"], 0, "LiableSec44AAflg");
                    dr["LiableSec44AB"] = GetColValue(Ds.Tables["PartA_GEN2"], 0, "LiableSec44ABflg");
                    dr["92EFlag"] = GetColValue(Ds.Tables["PartA_GEN2"], 0, "RepSec92EFlag");
                    // PrevYrMemPartChange is filled only on this path; the other two paths leave
                    // it unset.
                    dr["PrevYrMemPartChange"] = GetColValue(Ds.Tables["PartA_GEN2"], 0, "PrevYrMemPartChange");
                    dr["AuditedByAccountantFlg"] = GetColValue(Ds.Tables["PartA_GEN2"], 0, "AuditedByAccountantFlg");
                }
                else if (Ds.Tables.Contains("PartA_GEN2For6"))
                {
                    // This path fills the same flags as the first one, apart from
                    // PrevYrMemPartChange.
                    dr["LiableSec44AA"] = GetColValue(Ds.Tables["PartA_GEN2For6"], 0, "LiableSec44AAflg");
                    dr["LiableSec44AB"] = GetColValue(Ds.Tables["PartA_GEN2For6"], 0, "LiableSec44ABflg");
                    dr["92EFlag"] = GetColValue(Ds.Tables["PartA_GEN2For6"], 0, "RepSec92EFlag");
                    dr["AuditedByAccountantFlg"] = GetColValue(Ds.Tables["PartA_GEN2For6"], 0, "AuditedByAccountantFlg");
                }
                else
                {
                    // Last choice: the flags are read from the AuditInfo row itself.
                    dr["LiableSec44AA"] = GetColValue(Ds.Tables["AuditInfo"], 0, "LiableSec44AAflg");
                    dr["LiableSec44AB"] = GetColValue(Ds.Tables["AuditInfo"], 0, "LiableSec44ABflg");
                    dr["92EFlag"] = GetColValue(Ds.Tables["AuditInfo"], 0, "RepSec92EFlag");
                    // In this source the accountant flag is read from AuditedByAccountantFlg, the
                    // same column name read on the other two paths.
                    dr["AuditedByAccountantFlg"] = GetColValue(Ds.Tables["AuditInfo"], 0, "AuditedByAccountantFlg");
                }


                // The remaining fields are read from AuditInfo row 0 on every path, once a flag
                // source has been chosen.
                dr["AuditReportFurnishDate"] = GetColValue(Ds.Tables["AuditInfo"], 0,
                    "AuditReportFurnishDate");

                dr["AuditorName"] = GetColValue(Ds.Tables["AuditInfo"], 0,
                    "AuditorName");

                dr["AuditorMemNo"] = GetColValue(Ds.Tables["AuditInfo"], 0,
                    "AuditorMemNo");

                dr["AuditFirmName"] = GetColValue(Ds.Tables["AuditInfo"], 0,
                    "AudFrmName");

                dr["AuditFirmPAN"] = GetColValue(Ds.Tables["AuditInfo"], 0,
                    "AudFrmPAN");

                dr["AuditDate"] = GetColValue(Ds.Tables["AuditInfo"], 0,
                    "AuditDate");

                dr["Flag44AE"] = GetColValue(Ds.Tables["AuditInfo"], 0,
                    "IncDclrdUs");

                // The three chaAudi columns take, in order, TotalSalesExcOneCr, AgrOFAllAmtsRcvd
                // and AgrOFAllPayMade; TotalSalesExcFiveCr, shown in the sample above, is not
                // copied by this method.
                dr["chaAudi1"] = GetColValue(Ds.Tables["AuditInfo"], 0,
                    "TotalSalesExcOneCr");
                dr["chaAudi2"] = GetColValue(Ds.Tables["AuditInfo"], 0,
                    "AgrOFAllAmtsRcvd");
                dr["chaAudi3"] = GetColValue(Ds.Tables["AuditInfo"], 0,
                    "AgrOFAllPayMade");
                dr["AuditFAadhaar"] = GetColValue(Ds.Tables["AuditInfo"], 0, "AudFrmAadhaar");
                dr["AuditFirmRegNo"] = GetColValue(Ds.Tables["AuditInfo"], 0, "AudFrmRegNo");

                // Exactly one row is added, so any AuditInfo rows after row 0 are never read.
                dtAuditInfo.Rows.Add(dr);
                dtAuditInfo.AcceptChanges();
            }

            return dtAuditInfo;
        }
        /*
	<AuditSecDtls id="1">
    <AuditedSection name="44AB" />
    <DateOfAudit name="09/11/2017" />
</AuditSecDtls>
        */
        public DataTable GetAuditDetails(DataSet Ds)
        {
            // Copies every row of the AuditDetails source, in order, into a table of audited
            // section and audit date. Dates are stored as GetColValue returns them, with no date
            // parsing here.
            DataTable dtAuditDetails;
            string[] hshColumn ={
				"AuditedSection",
				"DateOfAudit"
			};
            dtAuditDetails = GetTableStructure("AuditDetails", hshColumn);

            if (Ds.Tables.Contains("AuditDetails") && Ds.Tables["AuditDetails"].Rows.Count > 0)
            {
                for (int i = 0; i < Ds.Tables["AuditDetails"].Rows.Count; i++)
                {
                    dr = dtAuditDetails.NewRow();

                    // Row i of the source becomes row i of the result; a return with three audited
                    // sections gives three rows.
                    dr["AuditedSection"] = GetColValue(Ds.Tables["AuditDetails"], i, "AuditedSection");
                    dr["DateOfAudit"] = GetColValue(Ds.Tables["AuditDetails"], i, "DateOfAudit");

                    dtAuditDetails.Rows.Add(dr);
                    // Accepting after each add leaves every row unchanged, the same end state as a
                    // single call after the loop.
                    dtAuditDetails.AcceptChanges();
                }
            }
            return dtAuditDetails;
        }
        /*
            <AuditReport>
    <AuditReportSection name="44Y-92C" />
    <AuditReportDate name="31/10/2017" />
    <AuditReportAct name="6-IT" />
    </AuditReport>
        */
        public DataTable GetAuditReportDetails(string Codeno, DataSet Ds)
        {
            // This overload takes typed DataColumns, so AuditDate is a DateTime column here, while
            // the other methods pass GetTableStructure a list of names.
            DataTable dtAuditDetails = GetTableStructure("AuditReportDetails", new DataColumn[]{
                        new DataColumn("ClientId", typeof(string)),
                        new DataColumn("AuditSection", typeof(string)),
                        new DataColumn("AuditDate", typeof(DateTime)),
                        new DataColumn("AuditAct", typeof(string))
                    });
            // The column default puts Codeno into ClientId on every row later made with NewRow, so
            // the loop never sets ClientId; with Codeno C1, each added row reads ClientId C1.
            dtAuditDetails.Columns["ClientId"].DefaultValue = Codeno;
            // Only the schema and the default exist at this point; the table has no rows yet.
            dtAuditDetails.AcceptChanges();

            if (Ds.Tables.Contains("AuditReportDetails") && Ds.Tables["AuditReportDetails"].Rows.Count > 0)
            {
                for (int i = 0; i < Ds.Tables["AuditReportDetails"].Rows.Count; i++)
                {
                    dr = dtAuditDetails.NewRow();

                    // AuditReportDate goes through ToSqlDate, and the date is written only when a
                    // value comes back; otherwise AuditDate keeps its DBNull default while the
                    // section and act are still filled.
                    DateTime? dtDate = ToSqlDate(GetColValue(Ds.Tables["AuditReportDetails"], i, "AuditReportDate"));

                    dr["AuditSection"] = GetColValue(Ds.Tables["AuditReportDetails"], i, "AuditReportSection");
                    if (dtDate.HasValue)
                    {
                        dr["AuditDate"] = dtDate.Value;
                    }
                    dr["AuditAct"] = GetColValue(Ds.Tables["AuditReportDetails"], i, "AuditReportAct");

                    dtAuditDetails.Rows.Add(dr);
                }
                // A single AcceptChanges after the loop commits all the added rows together.
                dtAuditDetails.AcceptChanges();
            }
            return dtAuditDetails;
        }
        /*
            <PARTA_BS>
<PropFund id="1">
    <PropCap name="0" />
    <TotPropFund name="0" />
</PropFund>
<FundSrc id="1">
    <DeferredTax name="0" />
    <TotFundSrc name="0" />
</FundSrc>
<ResrNSurp id="1">
    <RevResr name="0" />
    <CapResr name="0" />
    <StatResr name="0" />
    <OthResr name="0" />
    <TotResrNSurp name="0" />
</ResrNSurp>
<LoanFunds id="1">
    <TotLoanFund name="0" />
</LoanFunds>
<TotLoanFund name="0" />
<SecrLoan id="1">
    <ForeignCurrLoan name="0" />
    <TotSecrLoan name="0" />
</SecrLoan>
<RupeeLoan id="1">
    <FrmBank name="0" />
    <FrmOthrs name="0" />
    <TotRupeeLoan name="0" />
</RupeeLoan>
<UnsecrLoan id="1">
    <FrmBank name="0" />
    <FrmOthrs name="0" />
    <TotUnSecrLoan name="0" />
</UnsecrLoan>
<FundApply id="1">
    <TotFundApply name="0" />
</FundApply>
<FixedAsset id="1">
    <GrossBlock name="0" />
    <Depreciation name="0" />
    <NetBlock name="0" />
    <CapWrkProg name="0" />
    <TotFixedAsset name="0" />
</FixedAsset>
<LongTermInv id="1">
    <GovtOthSecQuoted name="0" />
    <GovOthSecUnQoted name="0" />
    <TotLongTermInv name="0" />
</LongTermInv>
<TradeInv id="1">
    <EquityShares name="0" />
    <PreferShares name="0" />
    <Debenture name="0" />
    <TotTradeInv name="0" />
</TradeInv>
<Inventories id="1">
    <StoresConsumables name="0" />
    <RawMatl name="0" />
    <StkInProcess name="0" />
    <FinOrTradGood name="0" />
    <TotInventries name="0" />
</Inventories>
<CurrAsset id="1">
    <SndryDebtors name="0" />
    <OthCurrAsset name="0" />
    <TotCurrAsset name="0" />
</CurrAsset>
<CurrAssetLoanAdv id="1">
    <TotCurrAssetLoanAdv name="0" />
    <NetCurrAsset name="0" />
</CurrAssetLoanAdv>
<CashOrBankBal id="1">
    <CashinHand name="0" />
    <BankBal name="0" />
    <TotCashOrBankBal name="0" />
</CashOrBankBal>
<LoanAdv id="1">
    <AdvRecoverable name="0" />
    <Deposits name="0" />
    <BalWithRevAuth name="0" />
    <TotLoanAdv name="0" />
</LoanAdv>
<CurrLiabilitiesProv id="1">
    <TotCurrLiabilitiesProvision name="0" />
</CurrLiabilitiesProv>
<CurrLiabilities id="1">
    <SundryCred name="0" />
    <LiabForLeasedAsset name="0" />
    <AccrIntonLeasedAsset name="0" />
    <AccrIntNotDue name="0" />
    <TotCurrLiabilities name="0" />
</CurrLiabilities>
<Provisions id="1">
    <ITProvision name="0" />
    <WTProvision name="0" />
    <ELSuperAnnGratProvision name="0" />
    <OthProvision name="0" />
    <TotProvisions name="0" />
</Provisions>
<MiscAdjust id="1">
    <MiscExpndr name="0" />
    <DefTaxAsset name="0" />
    <AccumultedLosses name="0" />
    <TotMiscAdjust name="0" />
</MiscAdjust>
<NoBooksOfAccBS id="1">
    <TotSundryDbtAmt name="0" />
    <TotSundryCrdAmt name="0" />
    <TotStkInTradAmt name="0" />
    <CashBalAmt name="0" />
</NoBooksOfAccBS>
</PARTA_BS>
        */
        public DataTable GetBalanceSheet4(DataSet Ds, int formno)
        {
            // Flattens the balance-sheet sections of a return into one wide row. It reads row 0 of
            // each section table and renames fields where the same source name appears in more
            // than one section.
            DataTable dtBalSheet;
            string[] hshColumnlist;
            // When formno is 4 the list uses proprietor capital columns, and any other value uses
            // partner or member capital columns. The two lists differ only in their first and
            // seventh entries, the capital figure and its fund total.
            if (formno == 4)
            {
                hshColumnlist = new string[]{

				"PropCap",
				"RevResr",
				"CapResr",
				"StatResr",
				"OthResr",
				"TotResrNSurp",
				"TotPropFund",
				"ForeignCurrLoan",
				"FrmBankSecure",
				"FrmOthrsSecure",
				"TotRupeeLoanSecure",
				"TotSecrLoan",
				"FrmBankUnSecure",
				"FrmOthrsUnSecure",
				"TotUnSecrLoan",
				"TotLoanFund",
				"DeferredTax",
				"TotFundSrc",
				"GrossBlockFA",
				"Depreciation",
				"NetBlock",
				"CapWrkProg",
				"TotFixedAsset",
				"GovtOthSecQuoted",
				"GovOthSecUnQoted",
				"TotLongTermInv",
				"EquityShares",
				"PreferShares",
				"Debenture",
				"TotTradeInv",
				"StoresConsumables",
				"RawMatl",
				"StkInProcess",
				"FinOrTradGood",
				"TotInventries",
				"SndryDebtors",
				"CashinHand",
				"BankBal",
				"TotCashOrBankBal",
				"OthCurrAsset",
				"TotCurrAsset",
				"AdvRecoverable",
				"Deposits",
				"BalWithRevAuth",
				"TotLoanAdv",
				"TotCurrAssetLoanAdv",
				"SundryCred",
				"LiabForLeasedAsset",
				"AccrIntonLeasedAsset",
				"AccrIntNotDue",
				"TotCurrLiabilities",
				"ITProvision",
				"WTProvision",
				"ELSuperAnnGratProvision",
				"OthProvision",
				"TotProvisions",
				"TotCurrLiabilitiesProvision",
				"NetCurrAsset",
				"MiscExpndr",
				"DefTaxAsset",
				"AccumaltedLosses",
				"TotMiscAdjust",
				"TotFundApply",
				"TotSundryDbtAmt",
				"TotSundryCrdAmt",
				"TotStkInTradAmt",
				"CashBalAmt"
            };
            }
            else
            {
                hshColumnlist = new string[]{

				"PartnerOrMemberCap",
				"RevResr",
				"CapResr",
				"StatResr",
				"OthResr",
				"TotResrNSurp",
				"TotPartnerOrMemberFund",
				"ForeignCurrLoan",
				"FrmBankSecure",
				"FrmOthrsSecure",
				"TotRupeeLoanSecure",
				"TotSecrLoan",
				"FrmBankUnSecure",
				"FrmOthrsUnSecure",
				"TotUnSecrLoan",
				"TotLoanFund",
				"DeferredTax",
				"TotFundSrc",
				"GrossBlockFA",
				"Depreciation",
				"NetBlock",
				"CapWrkProg",
				"TotFixedAsset",
				"GovtOthSecQuoted",
				"GovOthSecUnQoted",
				"TotLongTermInv",
				"EquityShares",
				"PreferShares",
				"Debenture",
				"TotTradeInv",
				"StoresConsumables",
				"RawMatl",
				"StkInProcess",
				"FinOrTradGood",
				"TotInventries",
				"SndryDebtors",
				"CashinHand",
				"BankBal",
				"TotCashOrBankBal",
				"OthCurrAsset",
				"TotCurrAsset",
				"AdvRecoverable",
				"Deposits",
				"BalWithRevAuth",
				"TotLoanAdv",
				"TotCurrAssetLoanAdv",
				"SundryCred",
				"LiabForLeasedAsset",
				"AccrIntonLeasedAsset",
				"AccrIntNotDue",
				"TotCurrLiabilities",
				"ITProvision",
				"WTProvision",
				"ELSuperAnnGratProvision",
				"OthProvision",
				"TotProvisions",
				"TotCurrLiabilitiesProvision",
				"NetCurrAsset",
				"MiscExpndr",
				"DefTaxAsset",
				"AccumaltedLosses",
				"TotMiscAdjust",
				"TotFundApply",
				"TotSundryDbtAmt",
				"TotSundryCrdAmt",
				"TotStkInTradAmt",
				"CashBalAmt"
            };
            }
            // The target schema follows the list chosen above, so only those names exist as
            // columns on the new row.
            dtBalSheet = GetTableStructure("BalanceSheet", hshColumnlist);


            // PARTA_BS serves only as a presence check and none of its own values are read;
            // without a row in it the empty table is returned, even when section tables exist.
            if (Ds.Tables.Contains("PARTA_BS") && Ds.Tables["PARTA_BS"].Rows.Count > 0)
            {
                dr = dtBalSheet.NewRow();

                // Every section is optional: a missing or empty section table leaves its target
                // columns unset, and the other sections are still copied.
                if (Ds.Tables.Contains("PropFund") && Ds.Tables["PropFund"].Rows.Count > 0)
                {
                    dr["PropCap"] = GetColValue(Ds.Tables["PropFund"], 0, "PropCap");
                    dr["TotPropFund"] = GetColValue(Ds.Tables["PropFund"], 0, "TotPropFund");
                }
                // These two target columns belong to the list chosen when formno is not 4.
                if (Ds.Tables.Contains("PartnerOrMemberFund") && Ds.Tables["PartnerOrMemberFund"].Rows.Count > 0)
                {
                    dr["PartnerOrMemberCap"] = GetColValue(Ds.Tables["PartnerOrMemberFund"], 0, "PartnerOrMemberCap");
                    dr["TotPartnerOrMemberFund"] = GetColValue(Ds.Tables["PartnerOrMemberFund"], 0, "TotPartnerOrMemberFund");
                }
                if (Ds.Tables.Contains("FundSrc") && Ds.Tables["FundSrc"].Rows.Count > 0)
                {
                    dr["DeferredTax"] = GetColValue(Ds.Tables["FundSrc"], 0, "DeferredTax");
                    dr["TotFundSrc"] = GetColValue(Ds.Tables["FundSrc"], 0, "TotFundSrc");
                }
                if (Ds.Tables.Contains("ResrNSurp") && Ds.Tables["ResrNSurp"].Rows.Count > 0)
                {
                    dr["RevResr"] = GetColValue(Ds.Tables["ResrNSurp"], 0, "RevResr");
                    dr["CapResr"] = GetColValue(Ds.Tables["ResrNSurp"], 0, "CapResr");
                    dr["StatResr"] = GetColValue(Ds.Tables["ResrNSurp"], 0, "StatResr");
                    dr["OthResr"] = GetColValue(Ds.Tables["ResrNSurp"], 0, "OthResr");
                    dr["TotResrNSurp"] = GetColValue(Ds.Tables["ResrNSurp"], 0, "TotResrNSurp");
                }
                if (Ds.Tables.Contains("LoanFunds") && Ds.Tables["LoanFunds"].Rows.Count > 0)
                {
                    // TotLoanFund is read from the LoanFunds section; the TotLoanFund shown
                    // directly under PARTA_BS in the sample is not read.
                    dr["TotLoanFund"] = GetColValue(Ds.Tables["LoanFunds"], 0, "TotLoanFund");
                }
                if (Ds.Tables.Contains("SecrLoan") && Ds.Tables["SecrLoan"].Rows.Count > 0)
                {
                    dr["ForeignCurrLoan"] = GetColValue(Ds.Tables["SecrLoan"], 0, "ForeignCurrLoan");
                    dr["TotSecrLoan"] = GetColValue(Ds.Tables["SecrLoan"], 0, "TotSecrLoan");
                }
                if (Ds.Tables.Contains("RupeeLoan") && Ds.Tables["RupeeLoan"].Rows.Count > 0)
                {
                    // RupeeLoan and UnsecrLoan both name their fields FrmBank and FrmOthrs, so the
                    // targets add Secure or UnSecure to keep the two apart; a FrmBank of 500 under
                    // RupeeLoan lands in FrmBankSecure.
                    dr["FrmBankSecure"] = GetColValue(Ds.Tables["RupeeLoan"], 0, "FrmBank");
                    dr["FrmOthrsSecure"] = GetColValue(Ds.Tables["RupeeLoan"], 0, "FrmOthrs");
                    dr["TotRupeeLoanSecure"] = GetColValue(Ds.Tables["RupeeLoan"], 0, "TotRupeeLoan");
                }
                if (Ds.Tables.Contains("UnsecrLoan") && Ds.Tables["UnsecrLoan"].Rows.Count > 0)
                {
                    dr["FrmBankUnSecure"] = GetColValue(Ds.Tables["UnsecrLoan"], 0, "FrmBank");
                    dr["FrmOthrsUnSecure"] = GetColValue(Ds.Tables["UnsecrLoan"], 0, "FrmOthrs");
                    dr["TotUnSecrLoan"] = GetColValue(Ds.Tables["UnsecrLoan"], 0, "TotUnSecrLoan");
                }
                if (Ds.Tables.Contains("FundApply") && Ds.Tables["FundApply"].Rows.Count > 0)
                {
                    dr["TotFundApply"] = GetColValue(Ds.Tables["FundApply"], 0, "TotFundApply");
                }
                if (Ds.Tables.Contains("FixedAsset") && Ds.Tables["FixedAsset"].Rows.Count > 0)
                {
                    // GrossBlock is stored as GrossBlockFA, while the other fixed-asset fields
                    // keep their source names.
                    dr["GrossBlockFA"] = GetColValue(Ds.Tables["FixedAsset"], 0, "GrossBlock");
                    dr["Depreciation"] = GetColValue(Ds.Tables["FixedAsset"], 0, "Depreciation");
                    dr["NetBlock"] = GetColValue(Ds.Tables["FixedAsset"], 0, "NetBlock");
                    dr["CapWrkProg"] = GetColValue(Ds.Tables["FixedAsset"], 0, "CapWrkProg");
                    dr["TotFixedAsset"] = GetColValue(Ds.Tables["FixedAsset"], 0, "TotFixedAsset");
                }
                if (Ds.Tables.Contains("LongTermInv") && Ds.Tables["LongTermInv"].Rows.Count > 0)
                {
                    dr["GovtOthSecQuoted"] = GetColValue(Ds.Tables["LongTermInv"], 0, "GovtOthSecQuoted");
                    dr["GovOthSecUnQoted"] = GetColValue(Ds.Tables["LongTermInv"], 0, "GovOthSecUnQoted");
                    dr["TotLongTermInv"] = GetColValue(Ds.Tables["LongTermInv"], 0, "TotLongTermInv");
                }
                if (Ds.Tables.Contains("TradeInv") && Ds.Tables["TradeInv"].Rows.Count > 0)
                {
                    dr["EquityShares"] = GetColValue(Ds.Tables["TradeInv"], 0, "EquityShares");
                    dr["PreferShares"] = GetColValue(Ds.Tables["TradeInv"], 0, "PreferShares");
                    dr["Debenture"] = GetColValue(Ds.Tables["TradeInv"], 0, "Debenture");
                    dr["TotTradeInv"] = GetColValue(Ds.Tables["TradeInv"], 0, "TotTradeInv");
                }
                if (Ds.Tables.Contains("Inventories") && Ds.Tables["Inventories"].Rows.Count > 0)
                {
                    dr["StoresConsumables"] = GetColValue(Ds.Tables["Inventories"], 0, "StoresConsumables");
                    dr["RawMatl"] = GetColValue(Ds.Tables["Inventories"], 0, "RawMatl");
                    dr["StkInProcess"] = GetColValue(Ds.Tables["Inventories"], 0, "StkInProcess");
                    dr["FinOrTradGood"] = GetColValue(Ds.Tables["Inventories"], 0, "FinOrTradGood");
                    dr["TotInventries"] = GetColValue(Ds.Tables["Inventories"], 0, "TotInventries");
                }
                if (Ds.Tables.Contains("CurrAsset") && Ds.Tables["CurrAsset"].Rows.Count > 0)
                {
                    dr["SndryDebtors"] = GetColValue(Ds.Tables["CurrAsset"], 0, "SndryDebtors");
                    dr["OthCurrAsset"] = GetColValue(Ds.Tables["CurrAsset"], 0, "OthCurrAsset");
                    dr["TotCurrAsset"] = GetColValue(Ds.Tables["CurrAsset"], 0, "TotCurrAsset");
                }
                if (Ds.Tables.Contains("CurrAssetLoanAdv") && Ds.Tables["CurrAssetLoanAdv"].Rows.Count > 0)
                {
                    // NetCurrAsset is read from the CurrAssetLoanAdv section, which is where the
                    // sample places it.
                    dr["TotCurrAssetLoanAdv"] = GetColValue(Ds.Tables["CurrAssetLoanAdv"], 0, "TotCurrAssetLoanAdv");
                    dr["NetCurrAsset"] = GetColValue(Ds.Tables["CurrAssetLoanAdv"], 0, "NetCurrAsset");
                }
                if (Ds.Tables.Contains("CashOrBankBal") && Ds.Tables["CashOrBankBal"].Rows.Count > 0)
                {
                    dr["CashinHand"] = GetColValue(Ds.Tables["CashOrBankBal"], 0, "CashinHand");
                    dr["BankBal"] = GetColValue(Ds.Tables["CashOrBankBal"], 0, "BankBal");
                    dr["TotCashOrBankBal"] = GetColValue(Ds.Tables["CashOrBankBal"], 0, "TotCashOrBankBal");
                }
                if (Ds.Tables.Contains("LoanAdv") && Ds.Tables["LoanAdv"].Rows.Count > 0)
                {
                    dr["AdvRecoverable"] = GetColValue(Ds.Tables["LoanAdv"], 0, "AdvRecoverable");
                    dr["Deposits"] = GetColValue(Ds.Tables["LoanAdv"], 0, "Deposits");
                    dr["BalWithRevAuth"] = GetColValue(Ds.Tables["LoanAdv"], 0, "BalWithRevAuth");
                    dr["TotLoanAdv"] = GetColValue(Ds.Tables["LoanAdv"], 0, "TotLoanAdv");
                }
                if (Ds.Tables.Contains("CurrLiabilitiesProv") && Ds.Tables["CurrLiabilitiesProv"].Rows.Count > 0)
                {
                    dr["TotCurrLiabilitiesProvision"] = GetColValue(Ds.Tables["CurrLiabilitiesProv"], 0, "TotCurrLiabilitiesProvision");
                }
                if (Ds.Tables.Contains("CurrLiabilities") && Ds.Tables["CurrLiabilities"].Rows.Count > 0)
                {
                    dr["SundryCred"] = GetColValue(Ds.Tables["CurrLiabilities"], 0, "SundryCred");
                    dr["LiabForLeasedAsset"] = GetColValue(Ds.Tables["CurrLiabilities"], 0, "LiabForLeasedAsset");
                    dr["AccrIntonLeasedAsset"] = GetColValue(Ds.Tables["CurrLiabilities"], 0, "AccrIntonLeasedAsset");
                    dr["AccrIntNotDue"] = GetColValue(Ds.Tables["CurrLiabilities"], 0, "AccrIntNotDue");
                    dr["TotCurrLiabilities"] = GetColValue(Ds.Tables["CurrLiabilities"], 0, "TotCurrLiabilities");
                }
                if (Ds.Tables.Contains("Provisions") && Ds.Tables["Provisions"].Rows.Count > 0)
                {
                    dr["ITProvision"] = GetColValue(Ds.Tables["Provisions"], 0, "ITProvision");
                    dr["WTProvision"] = GetColValue(Ds.Tables["Provisions"], 0, "WTProvision");
                    dr["ELSuperAnnGratProvision"] = GetColValue(Ds.Tables["Provisions"], 0, "ELSuperAnnGratProvision");
                    dr["OthProvision"] = GetColValue(Ds.Tables["Provisions"], 0, "OthProvision");
                    dr["TotProvisions"] = GetColValue(Ds.Tables["Provisions"], 0, "TotProvisions");
                }
                if (Ds.Tables.Contains("MiscAdjust") && Ds.Tables["MiscAdjust"].Rows.Count > 0)
                {
                    dr["MiscExpndr"] = GetColValue(Ds.Tables["MiscAdjust"], 0, "MiscExpndr");
                    dr["DefTaxAsset"] = GetColValue(Ds.Tables["MiscAdjust"], 0, "DefTaxAsset");
                    // The target column is spelled AccumaltedLosses, and this first read uses
                    // AccumultedLosses, the spelling the sample shows.
                    dr["AccumaltedLosses"] = GetColValue(Ds.Tables["MiscAdjust"], 0, "AccumultedLosses");
                    // This second read replaces whatever the line above stored under the same
                    // target column, but only when the source carries the column under this name.
                    if (Ds.Tables["MiscAdjust"].Columns.Contains("AccumaltedLosses"))
                    {
                        dr["AccumaltedLosses"] = GetColValue(Ds.Tables["MiscAdjust"], 0, "AccumaltedLosses");
                    }
                    dr["TotMiscAdjust"] = GetColValue(Ds.Tables["MiscAdjust"], 0, "TotMiscAdjust");
                }
                if (Ds.Tables.Contains("NoBooksOfAccBS") && Ds.Tables["NoBooksOfAccBS"].Rows.Count > 0)
                {
                    // These four totals come from the NoBooksOfAccBS section and fill the last
                    // columns of both lists.
                    dr["TotSundryDbtAmt"] = GetColValue(Ds.Tables["NoBooksOfAccBS"], 0, "TotSundryDbtAmt");
                    dr["TotSundryCrdAmt"] = GetColValue(Ds.Tables["NoBooksOfAccBS"], 0, "TotSundryCrdAmt");
                    dr["TotStkInTradAmt"] = GetColValue(Ds.Tables["NoBooksOfAccBS"], 0, "TotStkInTradAmt");
                    dr["CashBalAmt"] = GetColValue(Ds.Tables["NoBooksOfAccBS"], 0, "CashBalAmt");
                }

                // At most one row is added, and only when PARTA_BS has rows, so the result holds
                // either one row or none.
                dtBalSheet.Rows.Add(dr);
                dtBalSheet.AcceptChanges();
            }
            return dtBalSheet;
        }

        }
}
