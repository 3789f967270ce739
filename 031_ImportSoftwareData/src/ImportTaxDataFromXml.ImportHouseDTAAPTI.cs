/*
 * Imports parsed return data from the DataSet ds into the client's tax tables over sqlcon: house
 * properties with their co-owners and tenants, DTAA income entries, and pass-through income (PTI)
 * entries with capital gain details. Each method reads named tables from ds, converts or derives
 * amounts, and writes through ExecNonQry and ExecScalar using the shared fields sclientid,
 * sCommand and retval. ImportDTAA and ImportPTI first delete the client's existing rows of their
 * kind, so a rerun replaces them. ImportHouse instead makes sure a placeholder row exists for each
 * house and then updates it. Year, iayear and sFormname decide which columns are read and when
 * amounts are scaled by the ownership share.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;

namespace ImportSoftwareData
{
    /// <summary>
    /// ImportTaxDataFromXml
    /// </summary>
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// ImportHouse
        /// </summary>
        #region " Import Functions "

        private void ImportHouse()
        {
            // Runs only when a House table with at least one row exists; otherwise nothing is
            // written for house property.
            if (ds.Tables.Contains("House") && ds.Tables["House"].Rows.Count > 0)
            {
                System.Data.DataTable tbl = ds.Tables["House"];

                // j is shared by all houses and marks where the co-owner scan resumes in the
                // CoOwners table, which is read as one list and not filtered by house.
                int j = 0;
                // Stays true until the first let-out or deemed-let-out house is processed, so the
                // CT arrears written before 2019 go to only one house.
                Boolean blnCalUR25A = true;
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    // r is the 1-based position of the row. It forms the house code (the third row
                    // gives Hou3) and is the RowId used to look up tenant details from 2019.
                    int r = i + 1;
                    string sHouseCode = "Hou" + r;
                    System.Data.DataRow dr = tbl.Rows[i];

                    // These defaults apply to houses not flagged as co-owned: a full share and
                    // IfLetOut "Y", which sends them down the let-out branch.
                    Decimal uOwnerShipShare = 100;
                    String IfLetOut = "Y";
                    if (GetColValuedr(tbl, dr, "PropCoOwnedFlg").Trim().ToUpper() == "YES")
                    {
                        // For a co-owned house the assessee's share replaces 100. A missing or
                        // zero share falls back to 100, so a zero share never reaches the
                        // divisions below.
                        uOwnerShipShare = Convert.ToDecimal(GetColValuedr(tbl, dr, "AsseseeShareProperty", "0", -1));
                        if (uOwnerShipShare == 0) { uOwnerShipShare = 100; }
                        // Only co-owned houses read IfLetout. The branch below treats "Y" and "D"
                        // as let out and every other value, including empty, as self-occupied.
                        IfLetOut = GetColValuedr(tbl, dr, "IfLetout");
                    }

                    //Insert dumy records to avoid error
                    sCommand = "if not exists (select clientid from TblHouseProperty where clientid=@ClientId and HouseCode=@HouseCode and isnull(MinorId,0)=0 ) " +
                        "insert into TblHouseProperty(clientid,HouseCode,ShortName,MinorId,HPF5) values(@ClientId,@HouseCode,@HouseCode,0,'NNN')";
                    // The placeholder insert runs only when no row exists for this client, house
                    // code and MinorId 0. Every later UPDATE in this iteration then has a row to
                    // hit, and a rerun does not add a second row for the same house.
                    retval = ExecNonQry(sCommand, sqlcon,
                        new SqlParameter("@ClientId", sclientid),
                        new SqlParameter("@HouseCode", sHouseCode));

                    // The following fields are common to all properties whether let out or not
                    string sFlatNo = GetColValuedr(tbl, dr, "AddrDetail");
                    // The address is cut to 75 characters before it is written as FlatNo.
                    if (sFlatNo.Length > 75) { sFlatNo = sFlatNo.Substring(0, 75); }

                    string sTenantName = "";
                    string sTenantPAN = "";
                    string sTenantTAN = "";
                    string stAadhar = "";

                    // From 2019, when TenantDetails exists, tenant name, PAN, TAN and Aadhaar come
                    // from its first row whose RowId equals r. Otherwise only a name is read from
                    // the house row, and PAN, TAN and Aadhaar stay empty.
                    if ((Year >= 2019) && ds.Tables.Contains("TenantDetails"))
                    {
                        DataView dvTD = ds.Tables["TenantDetails"].DefaultView;
                        // Setting RowFilter changes the table's shared default view; the tenant
                        // insert loop at the end of the iteration sets its own filter on the same
                        // view.
                        dvTD.RowFilter = "RowId=" + r.ToString();
                        if (dvTD.Count > 0)
                        {
                            sTenantName = dvTD[0]["NameofTenant"]?.ToString() ?? "";
                            sTenantPAN = dvTD[0]["PANofTenant"]?.ToString() ?? "";
                            sTenantTAN = dvTD[0]["PANTANofTenant"]?.ToString() ?? "";
                            stAadhar =dvTD[0]["tAadhar"]?.ToString() ?? "";
                        }
                    }
                    else
                    {
                        sTenantName = GetColValuedr(tbl, dr, "NameofTenant");
                    }

                    // The tenant name for tblHouseProperty is limited to 70 characters; the
                    // TenantDetails insert later writes the names from the source rows without
                    // this limit.
                    if (sTenantName.Length > 70) { sTenantName = sTenantName.Substring(0, 70); }

                    if (IfLetOut == "Y" || IfLetOut == "D")
                    {
                        Int64 AnnualLetableValue, NAV, ITRFAnnValue, RentNotRealized, LocalTaxes, IntOnBorwCap, ArrearsUnrealizedRentRcvd;

                        // HouseType 1 is written for "Y" and 3 for "D"; self-occupied houses get 2
                        // in the other branch.
                        string sHouseType = "1";
                        if (IfLetOut == "D")
                            sHouseType = "3";

                        // ITRFAnnValue is the letable value less unrealised rent, and NAV
                        // subtracts local taxes from that. Example: letable 120000, unrealised
                        // 20000 and local taxes 10000 give ITRFAnnValue 100000 and NAV 90000.
                        AnnualLetableValue = Convert.ToInt64(GetColValuedr(tbl, dr, "AnnualLetableValue", "0", -1));
                        ITRFAnnValue = AnnualLetableValue - Convert.ToInt64(GetColValuedr(tbl, dr, "RentNotRealized", "0", -1));
                        NAV = ITRFAnnValue - Convert.ToInt64(GetColValuedr(tbl, dr, "LocalTaxes", "0", -1));

                        RentNotRealized = Convert.ToInt64(GetColValuedr(tbl, dr, "RentNotRealized", "0", -1));
                        LocalTaxes = Convert.ToInt64(GetColValuedr(tbl, dr, "LocalTaxes", "0", -1));
                        IntOnBorwCap = Convert.ToInt64(GetColValuedr(tbl, dr, "IntOnBorwCap", "0", -1));
                        // These arrears are read here but are not scaled by the share below.
                        ArrearsUnrealizedRentRcvd = Convert.ToInt64(GetColValuedr(tbl, dr, "ArrearsUnrealizedRentRcvd", "0", -1));

                        // When the share is below 100 and the assessment year is before 2014 or
                        // the form is ITR-7, amounts are scaled from the assessee's share to the
                        // whole property, and the two derived values are recomputed from the
                        // scaled parts. Example: 60000 at a 50 share becomes 120000.
                        // Convert.ToInt64 rounds a fractional result to the nearest whole number,
                        // with ties going to even.
                        if (uOwnerShipShare < 100 && (iayear < 2014 || sFormname.Trim() == "ITR-7"))
                        {
                            AnnualLetableValue = Convert.ToInt64((Convert.ToDecimal(AnnualLetableValue) * 100) / uOwnerShipShare);
                            RentNotRealized = Convert.ToInt64((Convert.ToDecimal(RentNotRealized) * 100) / uOwnerShipShare);
                            ITRFAnnValue = AnnualLetableValue- RentNotRealized;
                            LocalTaxes = Convert.ToInt64((Convert.ToDecimal(LocalTaxes) * 100) / uOwnerShipShare);
                            NAV = ITRFAnnValue- LocalTaxes;
                            IntOnBorwCap = Convert.ToInt64((Convert.ToDecimal(IntOnBorwCap) * 100) / uOwnerShipShare);
                        }

                        // HouseType is placed straight into the SQL text and can only be "1" or
                        // "3"; the other values are parameters. LettableValue, RentReceivable and
                        // Higher_AB all receive the letable value, and Balance_CD and
                        // GrossAnnValue both receive ITRFAnnValue. Vacancy is fixed at zero and
                        // ownership months at 12.
                        sCommand = "Update tblHouseProperty " +
                            "Set HouseType = " + sHouseType + "," +
                            "TenantName = @p0, " +
                            "TenantPanNo = @p1, " +
                            "FlatNo = @p2, " +
                            "City = @p3, " +
                            "StateCode = @p4, " +
                            "PinCode = @p5, " +
                            "Country = @p6, " +
                            "LettableValue = @p7, " +
                            "RentReceivable = @p8, " +
                            "Higher_AB = @p9, " +
                            "UnrealisedRent = @p10, " +
                            "Balance_CD = @p11, " +
                            "VacancyMonth = 0, " +
                            "VacancyAllowance = 0, " +
                            "GrossAnnValue = @p12, " +
                            "HouseTax = @p13, " +
                            "NetAnnValue = @p14, " +
                            "OwnerShipShare = @p15, " +
                            "OwnerShipMonth = 12, " +
                            "DeductionAmount = @p16, " +
                            "HpInc = @p17";

                        // TenantTanNo is set only from 2019 and tAadhar only from 2020, while @p18
                        // and @p19 are supplied in every year.
                        if (Year >= 2019)
                        {
                            sCommand += ",[TenantTanNo]=@p18";
                            if (Year >= 2020)
                            {
                                sCommand += ",[tAadhar]=@p19";
                            }
                           

                        }

                        sCommand += " Where ClientId=@ClientId And HouseCode=@HouseCode And IsNull(MinorId,0)=0";

                        // @p17 passes IncomeOfHP as GetColValuedr returns it, not the NAV computed
                        // above. StateCode and CountryCode default to 99 and 91 before cInt
                        // converts them.
                        retval = ExecNonQry(sCommand, sqlcon,
                        new SqlParameter("@ClientId", sclientid),
                        new SqlParameter("@HouseCode", sHouseCode),
                        new SqlParameter("@p0", sTenantName),
                        new SqlParameter("@p1", sTenantPAN),
                        new SqlParameter("@p2", sFlatNo),
                        new SqlParameter("@p3", GetColValuedr(tbl, dr, "City")),
                        new SqlParameter("@p4", cInt(GetColValuedr(tbl, dr, "StateCode", "99", -1))),
                        new SqlParameter("@p5", GetColValuedr(tbl, dr, "PinCode")),
                        new SqlParameter("@p6", cInt(GetColValuedr(tbl, dr, "CountryCode", "91", -1))),
                        new SqlParameter("@p7", AnnualLetableValue),
                        new SqlParameter("@p8", AnnualLetableValue),
                        new SqlParameter("@p9", AnnualLetableValue),
                        new SqlParameter("@p10", RentNotRealized),
                        new SqlParameter("@p11", ITRFAnnValue),
                        new SqlParameter("@p12", ITRFAnnValue),
                        new SqlParameter("@p13", LocalTaxes),
                        new SqlParameter("@p14", NAV),
                        new SqlParameter("@p15", uOwnerShipShare),
                        new SqlParameter("@p16", IntOnBorwCap),
                        new SqlParameter("@p17", GetColValuedr(tbl, dr, "IncomeOfHP", "0", -1)),
                        new SqlParameter("@p18", sTenantTAN.Trim()),
                        new SqlParameter("@p19", stAadhar.Trim()));

                        // From 2019, each let-out house stores its own unscaled arrears in
                        // UnrealisedRent25A. Earlier years take these figures once, from the first
                        // CT row.
                        if (Year >= 2019)
                        {
                            retval = ExecNonQry("Update tblHouseProperty set UnrealisedRent25A=@UnrealisedRent25A Where ClientId=@ClientId And HouseCode=@HouseCode And IsNull(MinorId,0)=0;", sqlcon,
                                new SqlParameter("@ClientId", sclientid),
                                new SqlParameter("@HouseCode", sHouseCode),
                                new SqlParameter("@UnrealisedRent25A", ArrearsUnrealizedRentRcvd));
                        }
                        else
                        {
                            if (blnCalUR25A && ds.Tables.Contains("CT") && ds.Tables["CT"].Rows.Count > 0)
                            {
                                // Both values come from row 0 of CT, which is not tied to any
                                // particular house.
                                int iRentFromLet = Convert.ToInt32(GetColValue(ds.Tables["CT"], 0, "RentOfEarlierYrSec25AandAA", "0"));
                                int RentArrear25B = Convert.ToInt32(GetColValue(ds.Tables["CT"], 0, "RentArearsSec25BAfter30pcDeduct", "0"));
                                // Positive 25B arrears are multiplied by 100 and divided by 70 in
                                // integer arithmetic. Example: 7000 becomes 10000, and 1000
                                // becomes 1428.
                                if (RentArrear25B > 0) { RentArrear25B = (RentArrear25B * 100) / 70; }

                                if (uOwnerShipShare < 100)
                                {
                                    // The same share scaling rule as for the let-out amounts is
                                    // applied here, with Convert.ToInt32 rounding the result.
                                    if (iayear < 2014 || sFormname.Trim() == "ITR-7")
                                    {
                                        iRentFromLet = Convert.ToInt32((Convert.ToDecimal(iRentFromLet) * 100) / uOwnerShipShare);
                                        RentArrear25B = Convert.ToInt32((Convert.ToDecimal(RentArrear25B) * 100) / uOwnerShipShare);
                                    }
                                }

                                // The two integers are formatted into the SQL text; only the
                                // client and the house code are passed as parameters.
                                sCommand = "Update tblHouseProperty set UnrealisedRent25A=" + iRentFromLet.ToString() + " ,RentArrear25B=" + RentArrear25B.ToString() +
                                    " where ClientId=@ClientId and HouseCode=@HouseCode and isnull(MinorId,0)=0";
                                retval = ExecNonQry(sCommand, sqlcon,
                                    new SqlParameter("@ClientId", sclientid),
                                    new SqlParameter("@HouseCode", sHouseCode));
                            }
                        }
                        // Cleared for every let-out house, including from 2019 where the flag is
                        // not consulted.
                        blnCalUR25A = false;
                    }
                    else
                    {
                        int iIntOnBorwCap = 0;
                        // In the self-occupied branch only the interest on borrowed capital is
                        // used, and it is scaled by the same share and year rule as above.
                        iIntOnBorwCap = Convert.ToInt32(GetColValuedr(tbl, dr, "IntOnBorwCap", "0", -1));

                        if (uOwnerShipShare < 100)
                        {
                            if (iayear < 2014 || sFormname.Trim() == "ITR-7")
                            {
                                iIntOnBorwCap = Convert.ToInt32((Convert.ToDecimal(iIntOnBorwCap) * 100) / uOwnerShipShare);
                            }
                        }

                        // State, country, share and the scaled interest are formatted into the SQL
                        // text, with state and country defaulting to 99 and 91. SelfInterest and
                        // HPSIN get the scaled interest, while HpInc and HPSLINT get the unscaled
                        // IntOnBorwCap text. CapitalBorrowed is always set to 1.
                        sCommand = "update TblHouseProperty set HouseType=2, FlatNo=@FlatNo, City=@City, StateCode=" + cInt(GetColValuedr(tbl, dr, "StateCode", "99", -1)).ToString() + ", " +
                            "PinCode=@PinCode, Country = " + cInt(GetColValuedr(tbl, dr, "CountryCode", "91", -1)).ToString() + ", OwnerShipShare=" + uOwnerShipShare.ToString() + ", OwnerShipMonth=12, CapitalBorrowed=1, " +
                            "SelfInterest=" + iIntOnBorwCap.ToString() + ", HPSIN=" + iIntOnBorwCap.ToString() + ", HpInc=@HpInc, HPSLINT=@HpInc where ClientId=@ClientId " +
                            "and HouseCode=@HouseCode and isnull(MinorId,0)=0";
                        retval = ExecNonQry(sCommand, sqlcon,
                            new SqlParameter("@ClientId", sclientid),
                            new SqlParameter("@HouseCode", sHouseCode),
                            new SqlParameter("@FlatNo", sFlatNo),
                            new SqlParameter("@City", GetColValuedr(tbl, dr, "City")),
                            new SqlParameter("@PinCode", GetColValuedr(tbl, dr, "PinCode")),
                            new SqlParameter("@HpInc", GetColValuedr(tbl, dr, "IntOnBorwCap", "0", -1)));
                    }

                    // Co-Owners

                    if (uOwnerShipShare < 100 && ds.Tables.Contains("CoOwners") && ds.Tables["CoOwners"].Rows.Count > 0)
                    {
                        // Co-owners are written only for a house whose own share is below 100.
                        System.Data.DataTable dt = ds.Tables["CoOwners"];

                        // Each visited CoOwners row adds its percentage to uOwnerShipShare, and a
                        // row is inserted only while the running total stays at or below 100.
                        // Example: an own share of 50 with rows of 30, 20 and 40 inserts the first
                        // two (totals 80 and 100) and skips the third (total 140).
                        for (int idx = 0; idx < dt.Rows.Count; idx++)
                        {
                            if (idx >= j)
                            {
                                // j takes every visited index, so after one pass it holds the last
                                // row index, and a later co-owned house starts its scan at that
                                // row.
                                j = idx;
                                uOwnerShipShare += Convert.ToDecimal(GetColValue(dt, idx, "PercentShareProperty", "0"));
                                if (uOwnerShipShare <= 100)
                                {
                                    sCommand = "Insert Into tbl_tax_HouseCoOwner([ClientId], [HouseCode], [MinorId], [OwnerName], [OwnerPAN], [OwnerShare], [OwnerAadhar]) Values(@p1, @p2, @p3, @p4, @p5, @p6, @p7)";

                                    retval = ExecNonQry(sCommand, sqlcon,
                                        new SqlParameter("@p1", sclientid),
                                        new SqlParameter("@p2", sHouseCode),
                                        new SqlParameter("@p3", "0"),
                                        new SqlParameter("@p4", GetColValue(dt, idx, "NameCoOwner")),
                                        new SqlParameter("@p5", GetColValue(dt, idx, "PAN_CoOwner")),
                                        new SqlParameter("@p6", GetColValue(dt, idx, "PercentShareProperty")),
                                        new SqlParameter("@p7", GetColValue(dt, idx, "Aadhaar_CoOwner")));
                                }
                            }
                        }
                    }

                    // Every TenantDetails row whose RowId matches the house row's RowId column is
                    // inserted. The update above used only the first row matched by the position
                    // r.
                    if (ds.Tables.Contains("TenantDetails") && ds.Tables["TenantDetails"].Rows.Count > 0)
                    {
                        DataView dvTD = ds.Tables["TenantDetails"].DefaultView;
                        // This replaces the filter left on the same default view by the earlier
                        // lookup; dr must have a RowId column for this line to run.
                        dvTD.RowFilter = "RowId = " + dr["RowId"]?.ToString();
                        for (int k = 0; k < dvTD.Count; k++)
                        {
                            DataRow dtrTD = dvTD[k].Row;
                            sCommand = "Insert Into tbl_tax_HouseTenant([ClientId], [HouseCode], [MinorId], [TenantName], [TenantPAN], [TenantTAN], [tAadhar]) Values(@p1, @p2, @p3, @p4, @p5, @p6, @p7)";
                            retval = ExecNonQry(sCommand, sqlcon,
                                new SqlParameter("@p1", sclientid),
                                new SqlParameter("@p2", sHouseCode),
                                new SqlParameter("@p3", "0"),
                                new SqlParameter("@p4", dtrTD["NameofTenant"].ToString().Trim()),
                                new SqlParameter("@p5", dtrTD["PANofTenant"].ToString().Trim()),
                                new SqlParameter("@p6", dtrTD["PANTANofTenant"].ToString().Trim()),
                                new SqlParameter("@p7", dtrTD["tAadhar"].ToString().Trim()));
                        }
                    }
                }
            }

        }

        /// <summary>
        /// ImportSG
        /// </summary>
        private void ImportSG()
        {


        }




        /// <summary>
        /// ImportLG
        /// </summary>
        private void ImportLG()
        {
            
        }

        /// <summary>
        /// ImportDTAA
        /// </summary>
        private void ImportDTAA()
        {
            // Existing DTAA rows for the client are removed first, even when ds has no DTAA table.
            // Other TblOSSp rows are kept.
            sCommand = "delete FROM TblOSSp WHERE ClientID=@ClientId AND ISNULL(IsDtaa,0)=1";
            retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));
            string IsTRC="0";

            if (ds.Tables.Contains("DTAA") && ds.Tables["DTAA"].Rows.Count > 0)
            {
                System.Data.DataTable tbl = ds.Tables["DTAA"];
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    // IsTRC is "1" only for an exact "Y". It is set again for each row and
                    // concatenated into the SQL text.
                    if(GetColValue(tbl,i,"TaxRescertifiedFlag") == "Y")
                    {
                        IsTRC="1";
                    }
                    else
                    {
                        IsTRC="0";
                    }
                    // OSSpID comes from GetSpId and is concatenated as text. The amount fills both
                    // OSSPAmt and OSSPAmtAfter, and the head is 'OS'. IsDtaa 1 marks the row so
                    // that the delete above finds it on the next import.
                    sCommand = "insert into TblOSSp (ClientID,MinerID,OSSpID,OSSPAmt,OSSPAmtAfter,OSSPPartic,OSSPINBP,OSSPHEADID,OSSP80C,osspex,ossplsset,OSSPRATE,IsDtaa,CountryCode,CountryName,DTAAArticle,IsTRC) " +
                        " VALUES (@ClientId,0," + GetSpId(GetColValue(tbl, i, "ItemNoincl")) + ",@DTAAamt,@DTAAamt,'DTAA Income',0,'OS',0,0,0,@RateUsDTAA,1,@CountryCode,@CountryName,@DTAAarticle," + IsTRC + " )";
                    retval = ExecNonQry(sCommand, sqlcon,
                        new SqlParameter("@ClientId", sclientid),
                        new SqlParameter("@DTAAamt", GetColValue(tbl, i, "DTAAamt")),
                        new SqlParameter("@RateUsDTAA", GetColValue(tbl, i, "RateUsDTAA", "0")),
                        new SqlParameter("@CountryCode", GetColValue(tbl, i, "CountryCode")),
                        new SqlParameter("@CountryName", GetColValue(tbl, i, "CountryName")),
                        new SqlParameter("@DTAAarticle", GetColValue(tbl, i, "DTAAarticle")));
                }
            }
        }
        

        private string GetSpId(string spcode)
        {
            // This overwrites the shared sCommand. In ImportDTAA the call is evaluated inside the
            // expression before the assignment, so the insert text is what remains afterwards.
            sCommand = "select spid FROM TblSpTax WHERE SPCODE14=@spcode";
            // Convert.ToString gives an empty string when the query returns no row or NULL. That
            // becomes "0", so the caller never puts an empty value into its SQL.
            string ssp = Convert.ToString(ExecScalar(sCommand, sqlcon, new SqlParameter("@spcode", spcode)));
            if (ssp == "") ssp = "0";
            return ssp;
        }

        /// <summary>
        /// ImportPTI
        /// </summary>
        private void ImportPTI()
        {
            // Both PTI tables are cleared for the client before the early returns, so input
            // without SchedulePTIDtls rows leaves the client with no PTI data at all.
            ExecNonQry("Delete From dbo.tbl_tax_PTI Where ClientID=@ClientId;" +
                       "Delete From dbo.tbl_tax_PTI_details Where ClientID=@ClientId;"
                , sqlcon, new SqlParameter("@ClientId", sclientid));

            if (!ds.Tables.Contains("SchedulePTIDtls")) { return; }
            if (ds.Tables["SchedulePTIDtls"].Rows.Count == 0) { return; }

            foreach (DataRow dr in ds.Tables["SchedulePTIDtls"].Rows)
            {
                decimal PTIHPInc, PTIHPIncA, PTIHPIncB, PTIHPTds;
                PTIHPInc = PTIHPIncA = PTIHPIncB = PTIHPTds = 0;

                decimal PTISGInc, PTISGTds, PTILGInc, PTILGTds;
                PTISGInc = PTISGTds = PTILGInc = PTILGTds = 0;

                decimal PTIExp1Inc, PTIExp1Tds, PTIExpInc2, PTIExpTds2, PTIExpInc3, PTIExpTds3;
                PTIExp1Inc = PTIExp1Tds = PTIExpInc2 = PTIExpTds2 = PTIExpInc3 = PTIExpTds3 = 0;

                string PTIExpSec2, PTIExpSec3;
                PTIExpSec2 = PTIExpSec3 = null;

                decimal OSIntInc, OSIntTds;
                OSIntInc = OSIntTds = 0;

                string PTINm = dr["BusinessName"]?.ToString() ?? "";
                string PTIPan = dr["BusinessPAN"]?.ToString() ?? "";
                // int.Parse throws when the id is missing or not numeric, and that stops the
                // import at this row.
                int intSchedulePTIDtlsID = int.Parse(dr["SchedulePTIDtls_Id"]?.ToString() ?? "");

                int intCapitalGainsPTIID = 0;

                // Child rows are matched by id with Select. When several rows match, each one
                // overwrites the variables, so the last match wins. A failed TryParse sets the
                // value to 0.
                if (ds.Tables.Contains("IncFromHP"))
                {
                    foreach (DataRow dr1 in ds.Tables["IncFromHP"].Select("SchedulePTIDtls_Id=" + intSchedulePTIDtlsID.ToString()))
                    {
                        decimal.TryParse(dr1["AmountOfInc"]?.ToString() ?? "", out PTIHPInc);
                        // The loss-share and net figures are read only after 2019; earlier years
                        // keep them at 0.
                        if (Year > 2019)
                        {
                            decimal.TryParse(dr1["CurrYrLossShareByInvstFund"]?.ToString() ?? "", out PTIHPIncA);
                            decimal.TryParse(dr1["NetIncomeLoss"]?.ToString() ?? "", out PTIHPIncB);
                        }
                        decimal.TryParse(dr1["TDSAmount"]?.ToString() ?? "", out PTIHPTds);
                    }
                }

                if (ds.Tables.Contains("CapitalGainsPTI"))
                {
                    foreach (DataRow dr1 in ds.Tables["CapitalGainsPTI"].Select("SchedulePTIDtls_Id=" + intSchedulePTIDtlsID.ToString()))
                    {
                        // intCapitalGainsPTIID keeps the id of the last matching CapitalGainsPTI
                        // row and is used again for the detail tables after the insert. It stays 0
                        // when no row matches.
                        intCapitalGainsPTIID = int.Parse(dr1["CapitalGainsPTI_Id"]?.ToString() ?? "");

                        if (ds.Tables.Contains("ShortTermCG"))
                        {
                            foreach (DataRow dr2 in ds.Tables["ShortTermCG"].Select("CapitalGainsPTI_Id=" + intCapitalGainsPTIID.ToString()))
                            {
                                decimal.TryParse(dr2["AmountOfInc"]?.ToString() ?? "", out PTISGInc);
                                decimal.TryParse(dr2["TDSAmount"]?.ToString() ?? "", out PTISGTds);
                            }
                        }

                        if (ds.Tables.Contains("LongTermCG"))
                        {
                            foreach (DataRow dr2 in ds.Tables["LongTermCG"].Select("CapitalGainsPTI_Id=" + intCapitalGainsPTIID.ToString()))
                            {
                                decimal.TryParse(dr2["AmountOfInc"]?.ToString() ?? "", out PTILGInc);
                                decimal.TryParse(dr2["TDSAmount"]?.ToString() ?? "", out PTILGTds);
                            }
                        }
                    }
                }

                if (ds.Tables.Contains("IncClmdPTI"))
                {
                    foreach (DataRow dr1 in ds.Tables["IncClmdPTI"].Select("SchedulePTIDtls_Id=" + intSchedulePTIDtlsID.ToString()))
                    {
                        int intIncClmdPTIID = int.Parse(dr1["IncClmdPTI_Id"]?.ToString() ?? "");

                        if (ds.Tables.Contains("Sec23FBB"))
                        {
                            foreach (DataRow dr2 in ds.Tables["Sec23FBB"].Select("IncClmdPTI_Id=" + intIncClmdPTIID.ToString()))
                            {
                                decimal.TryParse(dr2["AmountOfInc"]?.ToString() ?? "", out PTIExp1Inc);
                                decimal.TryParse(dr2["TDSAmount"]?.ToString() ?? "", out PTIExp1Tds);
                            }
                        }

                        if (ds.Tables.Contains("SecBIncExmptDtl"))
                        {
                            foreach (DataRow dr2 in ds.Tables["SecBIncExmptDtl"].Select("IncClmdPTI_Id=" + intIncClmdPTIID.ToString()))
                            {
                                int intSecBIncExmptDtlID = int.Parse(dr2["SecBIncExmptDtl_Id"]?.ToString() ?? "");
                                // PTIExpSec2 stays null when no SecBIncExmptDtl row matches;
                                // PTIExpSec3 behaves the same way below.
                                PTIExpSec2 = dr2["SectionCode"]?.ToString() ?? "";

                                if (ds.Tables.Contains("SecBCIncExmptDtl"))
                                {
                                    // SecBCIncExmptDtl holds amounts for both parent tables. The
                                    // filter column, SecBIncExmptDtl_Id here and
                                    // SecCIncExmptDtl_Id below, decides which parent the amounts
                                    // belong to.
                                    foreach (DataRow dr3 in ds.Tables["SecBCIncExmptDtl"].Select("SecBIncExmptDtl_Id=" + intSecBIncExmptDtlID.ToString()))
                                    {
                                        decimal.TryParse(dr3["AmountOfInc"]?.ToString() ?? "", out PTIExpInc2);
                                        decimal.TryParse(dr3["TDSAmount"]?.ToString() ?? "", out PTIExpTds2);
                                    }
                                }
                            }
                        }

                        if (ds.Tables.Contains("SecCIncExmptDtl"))
                        {
                            foreach (DataRow dr2 in ds.Tables["SecCIncExmptDtl"].Select("IncClmdPTI_Id=" + intIncClmdPTIID.ToString()))
                            {
                                int intSecCIncExmptDtlID = int.Parse(dr2["SecCIncExmptDtl_Id"]?.ToString() ?? "");
                                PTIExpSec3 = dr2["SectionCode"]?.ToString() ?? "";

                                if (ds.Tables.Contains("SecBCIncExmptDtl"))
                                {
                                    foreach (DataRow dr3 in ds.Tables["SecBCIncExmptDtl"].Select("SecCIncExmptDtl_Id=" + intSecCIncExmptDtlID.ToString()))
                                    {
                                        decimal.TryParse(dr3["AmountOfInc"]?.ToString() ?? "", out PTIExpInc3);
                                        decimal.TryParse(dr3["TDSAmount"]?.ToString() ?? "", out PTIExpTds3);
                                    }
                                }
                            }
                        }
                    }
                }

                if (ds.Tables.Contains("IncOthSrc"))
                {
                    foreach (DataRow dr1 in ds.Tables["IncOthSrc"].Select("SchedulePTIDtls_Id=" + intSchedulePTIDtlsID.ToString()))
                    {
                        decimal.TryParse(dr1["AmountOfInc"]?.ToString() ?? "", out OSIntInc);
                        decimal.TryParse(dr1["TDSAmount"]?.ToString() ?? "", out OSIntTds);
                    }
                }

                // One summary row is inserted for each SchedulePTIDtls row, holding the
                // last-matched values gathered above.
                sCommand = "Insert Into dbo.tbl_tax_PTI([ClientId], [PTINm], [PTIPan], [PTIHPInc], [PTIHPIncA], [PTIHPIncB], [PTIHPTds], [PTISGInc], [PTISGTds], [PTILGInc], [PTILGTds], [PTIExp1Inc], [PTIExp1Tds], [PTIExpSec2], [PTIExpInc2], [PTIExpTds2], [PTIExpSec3], [PTIExpInc3], [PTIExpTds3], [OSIntInc], [OSIntTds])";
                sCommand += "Values(@ClientId, @PTINm, @PTIPan, @PTIHPInc, @PTIHPIncA, @PTIHPIncB, @PTIHPTds, @PTISGInc, @PTISGTds, @PTILGInc, @PTILGTds, @PTIExp1Inc, @PTIExp1Tds, @PTIExpSec2, @PTIExpInc2, @PTIExpTds2, @PTIExpSec3, @PTIExpInc3, @PTIExpTds3, @OSIntInc, @OSIntTds)";

                ExecNonQry(sCommand, sqlcon,
                    new SqlParameter("@ClientId", sclientid),
                    new SqlParameter("@PTINm", PTINm),
                    new SqlParameter("@PTIPan", PTIPan),
                    new SqlParameter("@PTIHPInc", PTIHPInc),
                    new SqlParameter("@PTIHPIncA", PTIHPIncA),
                    new SqlParameter("@PTIHPIncB", PTIHPIncB),
                    new SqlParameter("@PTIHPTds", PTIHPTds),
                    new SqlParameter("@PTISGInc", PTISGInc),
                    new SqlParameter("@PTISGTds", PTISGTds),
                    new SqlParameter("@PTILGInc", PTILGInc),
                    new SqlParameter("@PTILGTds", PTILGTds),
                    new SqlParameter("@PTIExp1Inc", PTIExp1Inc),
                    new SqlParameter("@PTIExp1Tds", PTIExp1Tds),
                    new SqlParameter("@PTIExpSec2", PTIExpSec2),
                    new SqlParameter("@PTIExpInc2", PTIExpInc2),
                    new SqlParameter("@PTIExpTds2", PTIExpTds2),
                    new SqlParameter("@PTIExpSec3", PTIExpSec3),
                    new SqlParameter("@PTIExpInc3", PTIExpInc3),
                    new SqlParameter("@PTIExpTds3", PTIExpTds3),
                    new SqlParameter("@OSIntInc", OSIntInc),
                    new SqlParameter("@OSIntTds", OSIntTds));

                object objR = null;
                // The highest RowId for the client is taken as the id of the row just inserted,
                // and it links the detail row below to that row.
                sCommand = "Select Max(RowId) From dbo.tbl_tax_PTI Where [ClientId]=@ClientId";
                objR = ExecScalar(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid));

                // Details are written only when either capital gain amount is nonzero.
                if (PTISGInc != 0 || PTILGInc != 0)
                {
                    #region " Capital gain details from AY 2020-21 "
                    // After 2019 the details come from four tables, each filtered by
                    // intCapitalGainsPTIID and using the first match only. STCG_Sec111A fills N5,
                    // N5A and N25B; STCG_Others fills N15, N15A and N27B; LTCG_Sec112A fills N20,
                    // N20A and N28B; LTCG_Others fills N25, N25A and N30B. A missing table or row
                    // leaves its fields at zero.
                    if (Year > 2019)
                    {
                        double N5, N15, N20, N25, N5A, N15A, N20A, N25A, N25B, N27B, N28B, N30B;
                        N5 = N15 = N20 = N25 = N5A = N15A = N20A = N25A = N25B = N27B = N28B = N30B = 0;

                        if (ds.Tables.Contains("STCG_Sec111A") && ds.Tables["STCG_Sec111A"].Rows.Count > 0)
                        {
                            DataView dv = ds.Tables["STCG_Sec111A"].DefaultView;
                            // The RowFilter persists on the table's default view between PTI rows,
                            // so each use sets it again before reading.
                            dv.RowFilter = string.Format("CapitalGainsPTI_Id={0}", intCapitalGainsPTIID);
                            if (dv.Count > 0)
                            {
                                DataRow dtr = dv[0].Row;
                                double.TryParse(dtr["AmountOfInc"]?.ToString() ?? "", out N5);
                                double.TryParse(dtr["CurrYrLossShareByInvstFund"]?.ToString() ?? "", out N5A);
                                double.TryParse(dtr["TDSAmount"]?.ToString() ?? "", out N25B);
                            }
                        }

                        if (ds.Tables.Contains("STCG_Others") && ds.Tables["STCG_Others"].Rows.Count > 0)
                        {
                            DataView dv = ds.Tables["STCG_Others"].DefaultView;
                            dv.RowFilter = string.Format("CapitalGainsPTI_Id={0}", intCapitalGainsPTIID);
                            if (dv.Count > 0)
                            {
                                DataRow dtr = dv[0].Row;
                                double.TryParse(dtr["AmountOfInc"]?.ToString() ?? "", out N15);
                                double.TryParse(dtr["CurrYrLossShareByInvstFund"]?.ToString() ?? "", out N15A);
                                double.TryParse(dtr["TDSAmount"]?.ToString() ?? "", out N27B);
                            }
                        }

                        if (ds.Tables.Contains("LTCG_Sec112A") && ds.Tables["LTCG_Sec112A"].Rows.Count > 0)
                        {
                            DataView dv = ds.Tables["LTCG_Sec112A"].DefaultView;
                            dv.RowFilter = string.Format("CapitalGainsPTI_Id={0}", intCapitalGainsPTIID);
                            if (dv.Count > 0)
                            {
                                DataRow dtr = dv[0].Row;
                                double.TryParse(dtr["AmountOfInc"]?.ToString() ?? "", out N20);
                                double.TryParse(dtr["CurrYrLossShareByInvstFund"]?.ToString() ?? "", out N20A);
                                double.TryParse(dtr["TDSAmount"]?.ToString() ?? "", out N28B);
                            }
                        }

                        if (ds.Tables.Contains("LTCG_Others") && ds.Tables["LTCG_Others"].Rows.Count > 0)
                        {
                            DataView dv = ds.Tables["LTCG_Others"].DefaultView;
                            dv.RowFilter = string.Format("CapitalGainsPTI_Id={0}", intCapitalGainsPTIID);
                            if (dv.Count > 0)
                            {
                                DataRow dtr = dv[0].Row;
                                double.TryParse(dtr["AmountOfInc"]?.ToString() ?? "", out N25);
                                double.TryParse(dtr["CurrYrLossShareByInvstFund"]?.ToString() ?? "", out N25A);
                                double.TryParse(dtr["TDSAmount"]?.ToString() ?? "", out N30B);
                            }
                        }

                        sCommand = "Insert Into dbo.tbl_tax_PTI_details([ClientId], [RowId], [N5], [N15], [N20], [N25], [N5A], [N15A], [N20A], [N25A], [N25B], [N27B], [N28B], [N30B], [Ctype])";
                        sCommand += "Values(@ClientId, @RowId, @N5, @N15, @N20, @N25, @N5A, @N15A, @N20A, @N25A, @N25B, @N27B, @N28B, @N30B, 'CG')";

                        ExecNonQry(sCommand, sqlcon,
                                new SqlParameter("@ClientId", sclientid),
                                new SqlParameter("@RowId", int.Parse(objR?.ToString() ?? "")),
                                new SqlParameter("@N5", N5),
                                new SqlParameter("@N15", N15),
                                new SqlParameter("@N20", N20),
                                new SqlParameter("@N25", N25),
                                new SqlParameter("@N5A", N5A),
                                new SqlParameter("@N15A", N15A),
                                new SqlParameter("@N20A", N20A),
                                new SqlParameter("@N25A", N25A),
                                new SqlParameter("@N25B", N25B),
                                new SqlParameter("@N27B", N27B),
                                new SqlParameter("@N28B", N28B),
                                new SqlParameter("@N30B", N30B));
                    }
                    else
                    {
                        // Up to 2019 only the two totals are stored: the short-term amount as N5
                        // and the long-term amount as N20.
                        sCommand = "Insert Into dbo.tbl_tax_PTI_details([ClientId], [RowId], [N5], [N20], [Ctype])";
                        sCommand += "Values(@ClientId, @RowId, @N5, @N20, 'CG')";

                        ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid),
                                new SqlParameter("@RowId", int.Parse(objR?.ToString() ?? "")),
                                    new SqlParameter("@N5", PTISGInc),
                                    new SqlParameter("@N20", PTILGInc));
                    }
                    #endregion
                }
            }
        }
        #endregion
    }
}
