/*
 * Copies income-tax schedule data from the shared DataSet ds into SQL Server tables for one
 * client. Each Import method looks for a named DataTable with rows and often deletes that client's
 * existing rows first. It then writes one statement per row through ExecNonQry on the shared
 * sqlcon, building the text in the shared sCommand and keeping the result in retval. Row values go
 * through AddSqlParam into a per-statement list that starts with @ClientId bound to CodeNo, while
 * deletes and existence checks splice sclientid as text. ImportProjects7 updates
 * tblginfotrust.IsProject and ImportOtherInfo7 deletes and reinserts that row, so the order the
 * caller runs them in decides which write survives.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using XmlToDataSet;
using System.Xml.Schema;
using Newtonsoft.Json;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// AL and IAImmSch
        /// </summary>

        void ImportSchAL17()
        {
            // Only the first row of SchAL is read below, and the client's summary row is touched
            // only when this table has at least one row.
            if (ds.Tables.Contains("SchAL") && ds.Tables["SchAL"].Rows.Count > 0)
            {
                // A bare row with isNA=0 is inserted only if the client has none, so the UPDATE
                // that follows always finds a row; without this step the update would change zero
                // rows and the amounts would be lost.
                sCommand = "if not exists (select ClientId from tbl_tax_AssetLiability where ClientId='" + sclientid + "') insert into tbl_tax_AssetLiability(ClientId,isNA) values('" + sclientid + "',0)";
                retval = ExecNonQry(sCommand, sqlcon);
                DataTable dtAL = ds.Tables["SchAL"];
                // Each statement gets its own list seeded with @ClientId; AddSqlParam adds a value
                // to the list and returns the text spliced into sCommand, so the list must go to
                // ExecNonQry with that same command.
                List<SqlParameter> alParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                // Every amount column is read with "0" as the extra GetColValue argument, the
                // pattern this file uses for numeric columns, while text columns omit it. Each XML
                // element maps to one Amt column, e.g. DepositsInBank to AmtBank.
                sCommand = "update tbl_tax_AssetLiability set AmtLand=" + AddSqlParam(alParams, GetColValue(dtAL, 0, "ImmovableAssetLand", "0")) + ", AmtBuilding=" + AddSqlParam(alParams, GetColValue(dtAL, 0, "ImmovableAssetBuilding", "0")) + ", AmtBank=" + AddSqlParam(alParams, GetColValue(dtAL, 0, "DepositsInBank", "0")) + ", AmtShares=" + AddSqlParam(alParams, GetColValue(dtAL, 0, "SharesAndSecurities", "0")) + ", AmtPolicy=" + AddSqlParam(alParams, GetColValue(dtAL, 0, "InsurancePolicies", "0")) + ", AmtLoan=" + AddSqlParam(alParams, GetColValue(dtAL, 0, "LoansAndAdvancesGiven", "0")) + ", AmtCash=" + AddSqlParam(alParams, GetColValue(dtAL, 0, "CashInHand", "0")) + ", AmtJwels=" + AddSqlParam(alParams, GetColValue(dtAL, 0, "JewelleryBullionEtc", "0")) + ", AmtArt=" + AddSqlParam(alParams, GetColValue(dtAL, 0, "ArchCollDrawPaintSulpArt", "0")) + ", AmtVehicles=" + AddSqlParam(alParams, GetColValue(dtAL, 0, "VehiclYachtsBoatsAircrafts", "0")) + ", AmtLiability=" + AddSqlParam(alParams, GetColValue(dtAL, 0, "LiabilityInRelatAssets", "0")) + " where clientid=@ClientId";
                retval = ExecNonQry(sCommand, sqlcon, alParams.ToArray());
            }
            // This delete runs whether or not SchALDetail has rows, so an import without detail
            // rows still clears the client's earlier immovable-asset rows. The sys.tables check
            // keeps the statement from failing on a database without that table.
            sCommand = "If Exists(Select name From sys.tables Where name='tbl_tax_ImmAssets') Begin Delete From tbl_tax_ImmAssets where ClientId='" + sclientid + "' End";
            retval = ExecNonQry(sCommand, sqlcon);
            // SchALDetail
            if (ds.Tables.Contains("SchALDetail") && ds.Tables["SchALDetail"].Rows.Count > 0)
            {
                DataTable dtALDetail = ds.Tables["SchALDetail"];
                // One INSERT runs per detail row; the row index i picks the row for every
                // GetColValue call in the statement.
                for (int i = 0; i < dtALDetail.Rows.Count; i++)
                {
                    List<SqlParameter> imParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                    // The VALUES order must match the column list, e.g. RoadOrStreet goes to Road,
                    // CityOrTownOrDistrict to City and Description to DescImmAsset; only Amount is
                    // read with "0".
                    sCommand = "insert into tbl_tax_ImmAssets (Clientid,ResidenceNo,ResidenceName,Road,Locality,City,StateCode,CountryCode,PinCode,DescImmAsset,Amt) VALUES (@ClientId," + AddSqlParam(imParams, GetColValue(dtALDetail, i, "ResidenceNo")) + "," + AddSqlParam(imParams, GetColValue(dtALDetail, i, "ResidenceName")) + "," + AddSqlParam(imParams, GetColValue(dtALDetail, i, "RoadOrStreet")) + "," + AddSqlParam(imParams, GetColValue(dtALDetail, i, "LocalityOrArea")) + "," + AddSqlParam(imParams, GetColValue(dtALDetail, i, "CityOrTownOrDistrict")) + "," + AddSqlParam(imParams, GetColValue(dtALDetail, i, "StateCode")) + "," + AddSqlParam(imParams, GetColValue(dtALDetail, i, "CountryCode")) + "," + AddSqlParam(imParams, GetColValue(dtALDetail, i, "PinCode")) + "," + AddSqlParam(imParams, GetColValue(dtALDetail, i, "Description")) + "," + AddSqlParam(imParams, GetColValue(dtALDetail, i, "Amount", "0")) + " )";
                    retval = ExecNonQry(sCommand, sqlcon, imParams.ToArray());
                }
            }
            // Unlike the delete above, this one has no table-existence check, and it runs even
            // when SchALAopDetail is absent, clearing the client's earlier rows.
            sCommand = "DELETE from tbl_tax_IntAL where ClientId='" + sclientid + "'";
            retval = ExecNonQry(sCommand, sqlcon);
            // SchALAopDetail
            if (ds.Tables.Contains("SchALAopDetail") && ds.Tables["SchALAopDetail"].Rows.Count > 0)
            {
                DataTable dtALDetail = ds.Tables["SchALAopDetail"];
                for (int i = 0; i < dtALDetail.Rows.Count; i++)
                {
                    List<SqlParameter> imParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                    // NameOfFirm is stored in DescAsset, PanOfFirm in PAN and AssesseInvestment in
                    // Amt; the address columns follow the same mapping as the immovable-asset
                    // insert.
                    sCommand = "insert into tbl_tax_IntAL (Clientid,DescAsset,ResidenceNo,ResidenceName,Road,Locality,City,StateCode,CountryCode,PinCode,PAN,Amt) VALUES (@ClientId," + AddSqlParam(imParams, GetColValue(dtALDetail, i, "NameOfFirm")) + "," + AddSqlParam(imParams, GetColValue(dtALDetail, i, "ResidenceNo")) + "," + AddSqlParam(imParams, GetColValue(dtALDetail, i, "ResidenceName")) + "," + AddSqlParam(imParams, GetColValue(dtALDetail, i, "RoadOrStreet")) + "," + AddSqlParam(imParams, GetColValue(dtALDetail, i, "LocalityOrArea")) + "," + AddSqlParam(imParams, GetColValue(dtALDetail, i, "CityOrTownOrDistrict")) + "," + AddSqlParam(imParams, GetColValue(dtALDetail, i, "StateCode")) + "," + AddSqlParam(imParams, GetColValue(dtALDetail, i, "CountryCode")) + "," + AddSqlParam(imParams, GetColValue(dtALDetail, i, "PinCode")) + "," + AddSqlParam(imParams, GetColValue(dtALDetail, i, "PanOfFirm")) + "," + AddSqlParam(imParams, GetColValue(dtALDetail, i, "AssesseInvestment", "0")) + " )";
                    retval = ExecNonQry(sCommand, sqlcon, imParams.ToArray());
                }
            }



        }
        /// <summary>
        /// OtherInfoSchedule
        /// </summary>

        void ImportAuditReportDetails()
        {
            // Returns early when the table is missing or empty, so neither the bulk copy nor the
            // audit flag update runs.
            if (!ds.Tables.Contains("AuditReportDetails")) return;
            if (ds.Tables["AuditReportDetails"].Rows.Count == 0) return;
            // SqlBulkCopy needs an open connection. This opens it only when it is Closed and
            // leaves it open afterwards for the later ExecNonQry calls.
            if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();
            // The using block disposes the bulk copier once WriteToServer returns or throws.
            using (SqlBulkCopy oBulk = new SqlBulkCopy(sqlcon))
            {
            // No delete comes before this copy, so rows already in the table for the client stay
            // and the new rows are added to them.
            oBulk.DestinationTableName = "tbl_tax_AuditDetailNoTaxAct";
            // Only the four mapped columns are copied. The source table must have columns with
            // these names, or WriteToServer raises an error naming the missing mapping.
            oBulk.ColumnMappings.Add("ClientId", "ClientId");
            oBulk.ColumnMappings.Add("AuditSection", "AuditSection");
            oBulk.ColumnMappings.Add("AuditDate", "AuditDate");
            oBulk.ColumnMappings.Add("AuditAct", "AuditAct");
            oBulk.WriteToServer(ds.Tables["AuditReportDetails"]);
            }
            // The early returns already ensure rows exist, so this update runs after every bulk
            // copy that completes and sets Audit=2 and Rmonth=2 on the client's tblpm row.
            if (ds.Tables.Contains("AuditReportDetails") && ds.Tables["AuditReportDetails"].Rows.Count > 0)
            {
                // Set Audit Flag
                retval = ExecNonQry("Update tblpm set Audit=2, Rmonth=2 where clientid='" + sclientid + "'", sqlcon);
            }
        }

        /// <summary>
        /// Routes each AuditDetails row by its AuditedSection value: a 92E row sets a flag and date
        /// on tblginfo, and any other section is inserted into tbl_tax_OtherAuditDetail.
        /// </summary>
        void ImportOthAudit()
        {
            //OtherAuditDetail
            if (ds.Tables.Contains("AuditDetails") && ds.Tables["AuditDetails"].Rows.Count > 0)
            {
                DataTable dtAuditDetails = ds.Tables["AuditDetails"];
                for (int i = 0; i < dtAuditDetails.Rows.Count; i++)
                {
                    // The match is exact, so values like "92e" or " 92E" take the insert branch
                    // instead.
                    if (GetColValue(dtAuditDetails, i, "AuditedSection") == "92E")
                    {
                        // The date text from cDate is spliced directly into the statement. Every
                        // 92E row updates the same client row, so with several such rows the last
                        // one's date stays.
                        sCommand = "update tblginfo set us92e=1,AuditDt92E = " + cDate(GetColValue(dtAuditDetails, i, "DateOfAudit")) + " where ClientId='" + sclientid + "'";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                    else
                    {
                        List<SqlParameter> adParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                        // No delete precedes these inserts in this method, so existing audit rows
                        // for the client are kept alongside the new ones.
                        sCommand = "insert into tbl_tax_OtherAuditDetail (ClientId, AuditSection, AuditDate) VALUES (@ClientId," + AddSqlParam(adParams, GetColValue(dtAuditDetails, i, "AuditedSection")) + "," + cDate(GetColValue(dtAuditDetails, i, "DateOfAudit")) + " )";
                        retval = ExecNonQry(sCommand, sqlcon, adParams.ToArray());
                    }
                }
            }
        }



        /// <summary>
        /// OtherInfoProjects
        /// </summary>

        void ImportProjects7()
        {
            // isJsonImport selects which DataSet layout is read: the JSON layout spreads projects
            // and registrations over three tables, and the other layout keeps them in one projects
            // table.
            if (isJsonImport)
            {
                // IsProject becomes 1 when project rows exist and 0 otherwise. Both updates target
                // the client's tblginfotrust row, so they change nothing if that row does not
                // exist yet.
                if (ds.Tables.Contains("ProjectOrInstDtls") && ds.Tables["ProjectOrInstDtls"].Rows.Count > 0)
                {
                    DataTable dtPrj = ds.Tables["ProjectOrInstDtls"];
                    for (int i = 0; i < dtPrj.Rows.Count; i++)
                    {
                        List<SqlParameter> prParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                        // iayear is spliced as a number via ToString, and ClassificationCode is
                        // stored as prj_Code.
                        sCommand = "INSERT INTO dbo.tbl_tax_Projects(client_Id, ass_Year, prj_Name, prj_Nature, prj_Code) VALUES (@ClientId," + iayear.ToString() + "," + AddSqlParam(prParams, GetColValue(dtPrj, i, "NameOfProjectOrInst")) + "," + AddSqlParam(prParams, GetColValue(dtPrj, i, "ActivityNature")) + "," + AddSqlParam(prParams, GetColValue(dtPrj, i, "ClassificationCode")) + ");";
                        retval = ExecNonQry(sCommand, sqlcon, prParams.ToArray());
                    }
                    retval = ExecNonQry("UPDATE dbo.tblginfotrust SET IsProject=1 Where ClientId='" + sclientid + "'", sqlcon);
                }
                else retval = ExecNonQry("UPDATE dbo.tblginfotrust SET IsProject=0 Where ClientId='" + sclientid + "'", sqlcon);
                // Each registration row is translated and written to tbl_tax_Projects_Approval; no
                // earlier rows are deleted here.
                if (ds.Tables.Contains("RegApprUnderITADtls") && ds.Tables["RegApprUnderITADtls"].Rows.Count > 0)
                {
                    DataTable dtApproval = ds.Tables["RegApprUnderITADtls"];
                    for (int i = 0; i < dtApproval.Rows.Count; i++)
                    {
                        string RegAppSec = GetColValue(dtApproval, i, "SectionRegnApplied");
                        string OptSecExempt = GetColValue(dtApproval, i, "SecExempOptUndNewProvsn");
                        string AppRegProv = GetColValue(dtApproval, i, "AppnForRegAsPerNewProv");
                        // Roman-numeral codes become section labels, e.g. "III" becomes
                        // "10(23C)(v)". Any value without a case, such as "VI" or an empty string,
                        // is stored unchanged.
                        switch (RegAppSec)
                        {
                            case "I":
                                RegAppSec = "12A/12AA/12AB";
                                break;
                            case "II":
                                RegAppSec = "10(23C)(iv)";
                                break;
                            case "III":
                                RegAppSec = "10(23C)(v)";
                                break;
                            case "IV":
                                RegAppSec = "10(23C)(vi)";
                                break;
                            case "V":
                                RegAppSec = "10(23C)(via)";
                                break;
                            case "VII":
                                RegAppSec = "Sec35";
                                break;
                        }
                        // The same numeral codes map to a different set of labels here, e.g. "I"
                        // becomes "11" and "VII" becomes "10(21)"; unmatched values are stored
                        // unchanged.
                        switch (OptSecExempt)
                        {
                            case "I":
                                OptSecExempt = "11";
                                break;
                            case "II":
                                OptSecExempt = "10(23C)(iv)";
                                break;
                            case "III":
                                OptSecExempt = "10(23C)(v)";
                                break;
                            case "IV":
                                OptSecExempt = "10(23C)(vi)";
                                break;
                            case "V":
                                OptSecExempt = "10(23C)(via)";
                                break;
                            case "VII":
                                OptSecExempt = "10(21)";
                                break;

                        }
                        // Only an exact "Y" gives "Yes"; anything else, including an empty value,
                        // gives "No".
                        if (AppRegProv == "Y") AppRegProv = "Yes"; else AppRegProv = "No";
                        List<SqlParameter> apParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                        // AppRegProv is spliced in quotes because it can only be "Yes" or "No".
                        // The mapped RegAppSec goes to RegAppliedSection and OptSecExempt to
                        // RegProvisionsSection, while the two dates pass through cDate.
                        sCommand = "INSERT INTO dbo.tbl_tax_Projects_Approval(codeno, RegSection, RegDate, RegNo, RegAuthority, RegProvisions, RegAppliedSection, RegProvisionsDate, RegProvisionsSection) VALUES (@ClientId," + AddSqlParam(apParams, GetColValue(dtApproval, i, "SectionRegistered")) + "," + cDate(GetColValue(dtApproval, i, "RegApprovalDate")) + "," + AddSqlParam(apParams, GetColValue(dtApproval, i, "ApprovalRegistrationNo")) + "," + AddSqlParam(apParams, GetColValue(dtApproval, i, "ApprovingAuthority")) + ",'" + AppRegProv + "'," + AddSqlParam(apParams, RegAppSec) + "," + cDate(GetColValue(dtApproval, i, "DateOfAppnRegnOrApprPrv")) + "," + AddSqlParam(apParams, OptSecExempt) + ");";
                        retval = ExecNonQry(sCommand, sqlcon, apParams.ToArray());
                    }
                }
                // Registrations under other laws go to a separate table with only law, date,
                // number and authority; the column order in VALUES must match the list.
                if (ds.Tables.Contains("RegApprUnderOthITADtls") && ds.Tables["RegApprUnderOthITADtls"].Rows.Count > 0)
                {
                    DataTable dtApproval = ds.Tables["RegApprUnderOthITADtls"];
                    for (int i = 0; i < dtApproval.Rows.Count; i++)
                    {
                        List<SqlParameter> apParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                        sCommand = "INSERT INTO dbo.tbl_tax_Projects_Low(codeno, RegLaw, RegDate, RegNo, RegAuthority) VALUES (@ClientId," + AddSqlParam(apParams, GetColValue(dtApproval, i, "LawRegistered")) + "," + cDate(GetColValue(dtApproval, i, "RegApprDate")) + "," + AddSqlParam(apParams, GetColValue(dtApproval, i, "ApprovalRegistrationNo")) + "," + AddSqlParam(apParams, GetColValue(dtApproval, i, "ApprovingAuthority")) + ");";
                        retval = ExecNonQry(sCommand, sqlcon, apParams.ToArray());
                    }
                }
            }
            else
            {
                // In this layout the single projects table also carries registration number,
                // authority, dates and sections, and IsProject in tblginfotrust is not changed.
                if (ds.Tables.Contains("projects") && ds.Tables["projects"].Rows.Count > 0)
                {
                    DataTable dtPr = ds.Tables["projects"];
                    for (int i = 0; i < dtPr.Rows.Count; i++)
                    {
                        List<SqlParameter> prParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                        // AggAnnualReceipts and SecReg are read with "0", RegDate passes through
                        // cDate, and every other field is bound as a parameter.
                        sCommand = "insert into tbl_tax_Projects (client_Id, ass_Year, prj_Name, prj_Nature, prj_Code, RegNo, RegAuthority,ExSection,Prj_Address,AnnualRecpt,RegDate,RegSection,RegOthSection ) VALUES (@ClientId," + iayear.ToString() + "," + AddSqlParam(prParams, GetColValue(dtPr, i, "NameOfProj")) + "," + AddSqlParam(prParams, GetColValue(dtPr, i, "Nature")) + "," + AddSqlParam(prParams, GetColValue(dtPr, i, "ClassCode")) + "," + AddSqlParam(prParams, GetColValue(dtPr, i, "AppRegNo")) + "," + AddSqlParam(prParams, GetColValue(dtPr, i, "AppAuthority")) + "," + AddSqlParam(prParams, GetColValue(dtPr, i, "SecExempClaimed")) + "," + AddSqlParam(prParams, GetColValue(dtPr, i, "Address")) + "," + AddSqlParam(prParams, GetColValue(dtPr, i, "AggAnnualReceipts", "0")) + "," + cDate(GetColValue(dtPr, i, "RegDate")) + "," + AddSqlParam(prParams, GetColValue(dtPr, i, "SecReg", "0")) + "," + AddSqlParam(prParams, GetColValue(dtPr, i, "OtherSec")) + " );";
                        retval = ExecNonQry(sCommand, sqlcon, prParams.ToArray());
                    }
                }
            }
        }





        /// <summary>
        /// OtherInfoDetails
        /// </summary>

        void ImportOtherInfo7()
        {
            // The client's tblginfotrust row is deleted before anything is read, so if OthInfo is
            // missing the client is left without one.
            sCommand = "delete from tblginfotrust where clientId='" + sclientid + "'";
            retval = ExecNonQry(sCommand, sqlcon);
            // Both stay null when PM is missing or empty, and the insert below then stores empty
            // strings through the ?? operator.
            string PointAIssueLetter = null;
            string ReturnFurnishSec = null;
            if (ds.Tables.Contains("PM") && ds.Tables["PM"].Rows.Count > 0)
            {
                DataTable DtPM = ds.Tables["PM"];
                // Only the first PM row is read.
                ReturnFurnishSec = GetColValue(DtPM, 0, "ReturnFurnishedSec");
                PointAIssueLetter = GetColValue(DtPM, 0, "SecExemptionClaimed");

                // Section codes are shortened to one letter, e.g. "139-4B" becomes "B" and "OTH"
                // becomes "O"; any other value is stored unchanged.
                switch (ReturnFurnishSec)
                {
                    case "139-4A":
                        ReturnFurnishSec = "A"; break;
                    case "139-4B":
                        ReturnFurnishSec = "B"; break;
                    case "139-4C":
                        ReturnFurnishSec = "C"; break;
                    case "139-4D":
                        ReturnFurnishSec = "D"; break;
                    case "OTH":
                        ReturnFurnishSec = "O"; break;
                }
            }
            //--Part7 OtherInfo
            if (ds.Tables.Contains("OthInfo") && ds.Tables["OthInfo"].Rows.Count > 0)
            {
                DataTable dtOtherInfo = ds.Tables["OthInfo"];
                // iOrg is fixed at 0, so only the first OthInfo row is imported.
                int iOrg = 0;
                List<SqlParameter> oiParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                // Flag columns get 1 only for an exact "Y" and 0 otherwise, IsPointCb always gets
                // a literal 0, and IsPointG2 is stored as its raw text. PointDe and PointDf are
                // converted by their helpers and spliced in quotes. SecExemptionClaimed from PM
                // goes into ReturnFurnishSec_Section. The VALUES order must match the column list
                // exactly.
                sCommand = "Insert Into tblginfotrust" +
"([ClientId], [IsPointAa], [IsPointAb], [IspointAc], [IspointB], [IsPointCa], [IsPointCb], [IsPointDa], [PointDRegNo], [PointDRegDt]" +
", [IsPointEa], [PointEAppNo], [PointEAppDt], [IsPointFa], [IsPointG], [IsPointHa], [PointHbRegNo], [PointHbRegDt], [PointCc], [PointCd]" +
", [PointCe], [IsPointG1], [IsPointG2], [IsPointI1], [PointI2], [PointI3], [PointI4A], [PointI4B], [IsPointJ], [IsPointK]" +
", [PointA3], [PointCe1], [PointDAuthority], [PointDe], [PointDf], "
+ "[ReturnFurnishSec], [ReturnFurnishSec_Section])" +
" Values(@ClientId," + (GetColValue(dtOtherInfo, iOrg, "IsPointAa") == "Y" ? "1" : "0") + "," + (GetColValue(dtOtherInfo, iOrg, "isPointAb") == "Y" ? "1" : "0") + "," + (GetColValue(dtOtherInfo, iOrg, "isPointAc") == "Y" ? "1" : "0") + "," + (GetColValue(dtOtherInfo, iOrg, "IspointB") == "Y" ? "1" : "0") + "," + (GetColValue(dtOtherInfo, iOrg, "IsPointCa") == "Y" ? "1" : "0") + ",0" + "," + (GetColValue(dtOtherInfo, iOrg, "IsPointDa") == "Y" ? "1" : "0") + "," + AddSqlParam(oiParams, GetColValue(dtOtherInfo, iOrg, "PointDRegNo")) + "," + cDate(GetColValue(dtOtherInfo, iOrg, "PointDRegDt")) + "," + (GetColValue(dtOtherInfo, iOrg, "IsPointEa") == "Y" ? "1" : "0") + "," + AddSqlParam(oiParams, GetColValue(dtOtherInfo, iOrg, "PointEAppNo")) + "," + cDate(GetColValue(dtOtherInfo, iOrg, "PointEAppDt")) + "," + (GetColValue(dtOtherInfo, iOrg, "IsPointFa") == "Y" ? "1" : "0") + "," + (GetColValue(dtOtherInfo, iOrg, "IsPointG") == "Y" ? "1" : "0") + "," + (GetColValue(dtOtherInfo, iOrg, "IsPointHa") == "Y" ? "1" : "0") + "," + AddSqlParam(oiParams, GetColValue(dtOtherInfo, iOrg, "PointHbRegNo")) + "," + cDate(GetColValue(dtOtherInfo, iOrg, "PointHbRegDt")) + "," + AddSqlParam(oiParams, GetColValue(dtOtherInfo, iOrg, "PointCc")) + "," + AddSqlParam(oiParams, GetColValue(dtOtherInfo, iOrg, "PointCd")) + "," + AddSqlParam(oiParams, GetColValue(dtOtherInfo, iOrg, "PointCe")) + "," + (GetColValue(dtOtherInfo, iOrg, "IsPointG1") == "Y" ? "1" : "0") + "," + AddSqlParam(oiParams, GetColValue(dtOtherInfo, iOrg, "IsPointG2")) + "," + (GetColValue(dtOtherInfo, iOrg, "IsPointI1") == "Y" ? "1" : "0") + "," + AddSqlParam(oiParams, GetColValue(dtOtherInfo, iOrg, "PointI2")) + "," + cDate(GetColValue(dtOtherInfo, iOrg, "PointI3")) + "," + AddSqlParam(oiParams, GetColValue(dtOtherInfo, iOrg, "PointI4A", "0")) + "," + AddSqlParam(oiParams, GetColValue(dtOtherInfo, iOrg, "PointI4B")) + "," + (GetColValue(dtOtherInfo, iOrg, "IsPointJ") == "Y" ? "1" : "0") + "," + (GetColValue(dtOtherInfo, iOrg, "IsPointK") == "Y" ? "1" : "0") + "," + AddSqlParam(oiParams, GetColValue(dtOtherInfo, iOrg, "PointA3", "0")) + "," + AddSqlParam(oiParams, GetColValue(dtOtherInfo, iOrg, "PointCe1"))
+ "," + AddSqlParam(oiParams, GetColValue(dtOtherInfo, iOrg, "PointDAuthority")) + ",'" + GetPointDe(GetColValue(dtOtherInfo, iOrg, "PointDe")) + "'"
+ ",'" + GetPointDf(GetColValue(dtOtherInfo, iOrg, "PointDf")) + "', " + AddSqlParam(oiParams, ReturnFurnishSec ?? "")
+ ", " + AddSqlParam(oiParams, PointAIssueLetter ?? "") + ")";
                retval = ExecNonQry(sCommand, sqlcon, oiParams.ToArray());

                // Creates the client's TblAP row only if it is missing, so the update below always
                // has a row to change.
                sCommand = "If Not Exists(Select clientid From TblAP Where Clientid='" + sclientid + "' ) Insert Into TblAP(clientid) values('" + sclientid + "')";
                retval = ExecNonQry(sCommand, sqlcon);

                // The text "Null" is spliced into the UPDATE unquoted, so a column left at this
                // value is written as SQL NULL.
                string ChkUS12A = "Null";
                string ChkEx1023C = "Null";
                // For example "23CV" gives ChkUS12A=0 and ChkEx1023C=1, and "11" gives 1 and 0.
                // Any other value, including null when PM was missing, takes the default branch:
                // ChkUS12A follows IsPointCa and ChkEx1023C stays NULL.
                switch (PointAIssueLetter)
                {
                    case "11":
                        ChkUS12A = "1";
                        ChkEx1023C = "0"; break;
                    case "23CIV":
                    case "23CV":
                    case "23CVI":
                    case "23CVIA":
                        ChkUS12A = "0";
                        ChkEx1023C = "1"; break;
                    default:
                        ChkUS12A = (GetColValue(dtOtherInfo, iOrg, "IsPointCa")=="Y")?"1":"0";break;
                }
                List<SqlParameter> tpParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                // TrustType becomes 1 when IsPointCa is "Y" and 2 otherwise, and APINC15 gets 1 or
                // 0 from the same flag; APDate comes from PointCd through cDate.
                sCommand = "Update dbo.tblap Set  ChkUS12A = " + ChkUS12A + " ,ChkEx1023C = " + ChkEx1023C + " ,APRegNo = " + AddSqlParam(tpParams, GetColValue(dtOtherInfo, iOrg, "PointCc")) + " ,APDate = " + cDate(GetColValue(dtOtherInfo, iOrg, "PointCd")) + " ,TrustType = " + (GetColValue(dtOtherInfo, iOrg, "IsPointCa")=="Y"?"1":"2") + " ,APINC15 = " + (GetColValue(dtOtherInfo, iOrg, "IsPointCa")=="Y"?"1":"0") + " Where ClientId=@ClientId";
                retval = ExecNonQry(sCommand, sqlcon, tpParams.ToArray());
            }
        }

        /// <summary>
        /// Maps a trimmed code to a letter: "S" to "A", "SS" to "B", "ST" to "C", and anything else
        /// to "A". A null argument makes Trim throw, so callers must pass a non-null string.
        /// </summary>
        private string GetPointDe(string ss)
        {
            string getPointDe = "A";
            if (ss.Trim() == "S") getPointDe = "A";
            else if (ss.Trim() == "SS") getPointDe = "B";
            else if (ss.Trim() == "ST") getPointDe = "C";
            return getPointDe;
        }
        /// <summary>
        /// Maps a trimmed code to a letter: "NI" to "B", and "I" or any other value to "A". As with
        /// GetPointDe, a null argument makes Trim throw.
        /// </summary>
        private string GetPointDf(string ss)
        {
            string getPointDf = "A";
            if (ss.Trim() == "I") getPointDf = "A";
            else if (ss.Trim() == "NI") getPointDf = "B";
            return getPointDf;
        }

        /// <summary>
        /// SchI
        /// </summary>

        void ImportSchI()
        {
            // Only rows with HeadType 'SchKII' are removed. TblGInfo8 also holds rows for other
            // HeadType values, which ImportSchJ and ImportSchK clear themselves.
            sCommand = "delete from TblGInfo8 where clientId='" + sclientid + "' and HeadType='SchKII'";
            retval = ExecNonQry(sCommand, sqlcon);
            //--- Accumulated Income
            if (ds.Tables.Contains("ScheduleI") && ds.Tables["ScheduleI"].Rows.Count > 0)
            {
                DataTable dtScI = ds.Tables["ScheduleI"];
                for (int i = 0; i < dtScI.Rows.Count; i++)
                {
                    List<SqlParameter> scParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                    // Parti2 always gets an empty literal. Year and purpose go to Parti1 and
                    // Parti3, and the six amounts fill Amt1 to Amt6 in the order listed, each read
                    // with "0".
                    sCommand = "insert into TblGInfo8 (ClientId,HeadType,Parti1,Parti2,Parti3,Amt1,Amt2,Amt3,Amt4,Amt5,Amt6 ) VALUES (@ClientId,'SchKII'," + AddSqlParam(scParams, GetColValue(dtScI, i, "AccumlatedYear")) + ",''," + AddSqlParam(scParams, GetColValue(dtScI, i, "AccumulationPurpose")) + "," + AddSqlParam(scParams, GetColValue(dtScI, i, "AmountAccumlated", "0")) + "," + AddSqlParam(scParams, GetColValue(dtScI, i, "AmountAppliedPreviousYear", "0")) + "," + AddSqlParam(scParams, GetColValue(dtScI, i, "BalanceAmount", "0")) + "," + AddSqlParam(scParams, GetColValue(dtScI, i, "AmountDeemedUs11", "0")) + "," + AddSqlParam(scParams, GetColValue(dtScI, i, "AmountInvested", "0")) + "," + AddSqlParam(scParams, GetColValue(dtScI, i, "AmountAppliedDuringYear", "0")) + " )";
                    retval = ExecNonQry(sCommand, sqlcon, scParams.ToArray());
                }
            }
        }

        /// <summary>
        /// SchJ
        /// </summary>

        void ImportSchJ()
        {
            // These four deletes run before the ScheduleJ check, so an import without ScheduleJ
            // still clears the client's investment, shareholding and contribution rows.
            sCommand = "delete from tbl_tax_ginfoInvest1 where clientId='" + sclientid + "' ";
            retval = ExecNonQry(sCommand, sqlcon);
            sCommand = "delete from TblGInfo8 where clientId='" + sclientid + "' and HeadType='SchK2'";
            retval = ExecNonQry(sCommand, sqlcon);
            sCommand = "delete from TblGInfo8 where clientId='" + sclientid + "' and HeadType='SchK3I'";
            retval = ExecNonQry(sCommand, sqlcon);
            sCommand = "delete from tbl_tax_ginfoInvest4 where clientId='" + sclientid + "' ";
            retval = ExecNonQry(sCommand, sqlcon);
            // The ScheduleJ sub-tables are read only inside this block, so rows in ScheduleJ115 or
            // the others are ignored when ScheduleJ itself is empty.
            if (ds.Tables.Contains("ScheduleJ") && ds.Tables["ScheduleJ"].Rows.Count > 0)
            {
                DataTable dtScJ = ds.Tables["ScheduleJ"];
                //ScheduleJ115
                if (ds.Tables.Contains("ScheduleJ115") && ds.Tables["ScheduleJ115"].Rows.Count > 0)
                {
                    DataTable dt = ds.Tables["ScheduleJ115"];
                    string sIMode = "";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // GetInvestMode turns the input code into one of five stored values, so
                        // the spliced sIMode never holds raw input.
                        sIMode = GetInvestMode(GetColValue(dt, i, "ModeOfInvestment"));
                        List<SqlParameter> scParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                        // Both dates pass through cDate, while the two amounts are bound with "0".
                        sCommand = "insert into tbl_tax_ginfoInvest1 (ClientId, InvestMode, InvestDate, MaturityDate, InvestAmt, MaturityAmt ) VALUES (@ClientId,'" + sIMode + "'," + cDate(GetColValue(dt, i, "DateOfInvestment")) + "," + cDate(GetColValue(dt, i, "DateOfMaturity")) + "," + AddSqlParam(scParams, GetColValue(dt, i, "AmtOfInvestment", "0")) + "," + AddSqlParam(scParams, GetColValue(dt, i, "MaturityAmt", "0")) + " )";
                        retval = ExecNonQry(sCommand, sqlcon, scParams.ToArray());
                    }
                }
                //---- ScheduleJ133
                if (ds.Tables.Contains("ScheduleJ133") && ds.Tables["ScheduleJ133"].Rows.Count > 0)
                {
                    DataTable dt = ds.Tables["ScheduleJ133"];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        List<SqlParameter> scParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                        // ConcernIsCompany and PercentOfCapitalConcern become 1 only for "Y" and
                        // land in AmtCheck2 and AmtCheck; shares, value and income go to Amt3,
                        // Amt1 and Amt2.
                        sCommand = "insert into TblGInfo8 (ClientId, HeadType,Parti1,AmtCheck2,Amt3,Parti5,Amt1,Amt2,AmtCheck ) VALUES (@ClientId,'SchK2'," + AddSqlParam(scParams, GetColValue(dt, i, "NameAndAddress")) + "," + (GetColValue(dt, i, "ConcernIsCompany") == "Y" ? "1" : "0") + "," + AddSqlParam(scParams, GetColValue(dt, i, "NoOfSharesHeld", "0")) + "," + AddSqlParam(scParams, GetColValue(dt, i, "ClassOfSharesHeld")) + "," + AddSqlParam(scParams, GetColValue(dt, i, "NominalaValueOfInvestment", "0")) + "," + AddSqlParam(scParams, GetColValue(dt, i, "IncFromInvestment", "0")) + "," + (GetColValue(dt, i, "PercentOfCapitalConcern") == "Y" ? "1" : "0") + " )";
                        retval = ExecNonQry(sCommand, sqlcon, scParams.ToArray());
                    }
                }
                //--- ScheduleJOth
                if (ds.Tables.Contains("ScheduleJOth") && ds.Tables["ScheduleJOth"].Rows.Count > 0)
                {
                    DataTable dt = ds.Tables["ScheduleJOth"];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        List<SqlParameter> scParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                        // Uses the same columns as the 'SchK2' insert except that income and the
                        // percentage flag are not stored.
                        sCommand = "insert into TblGInfo8 (ClientId, HeadType,Parti1,AmtCheck2,Amt1,Parti2,Amt2 ) VALUES (@ClientId,'SchK3I'," + AddSqlParam(scParams, GetColValue(dt, i, "NameAndAddress")) + "," + (GetColValue(dt, i, "ConcernIsCompany") == "Y" ? "1" : "0") + "," + AddSqlParam(scParams, GetColValue(dt, i, "NoOfSharesHeld", "0")) + "," + AddSqlParam(scParams, GetColValue(dt, i, "ClassOfSharesHeld")) + "," + AddSqlParam(scParams, GetColValue(dt, i, "NominalaValueOfInvestment", "0")) + " )";
                        retval = ExecNonQry(sCommand, sqlcon, scParams.ToArray());
                    }
                }
                //---For Contributions
                if (ds.Tables.Contains("ScheduleJVC") && ds.Tables["ScheduleJVC"].Rows.Count > 0)
                {
                    DataTable dt = ds.Tables["ScheduleJVC"];
                    string Donarnm = "";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Donarnm = GetColValue(dt, i, "NameAndAddress");
                        // Names over 250 characters are cut to 250 and then trimmed. For example,
                        // a 300-character name whose 250th character is a space is stored as 249
                        // characters.
                        if(Donarnm.Length>250) Donarnm=Donarnm.Substring(0, 250).Trim();

                        List<SqlParameter> scParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                        sCommand = "insert into tbl_tax_ginfoInvest4 (ClientId,DonarNm, Amt1, Amt2, Amt3 ) VALUES (@ClientId," + AddSqlParam(scParams, Donarnm) + "," + AddSqlParam(scParams, GetColValue(dt, i, "ValueOfContribution", "0")) + "," + AddSqlParam(scParams, GetColValue(dt, i, "AmtInvestedUs11", "0")) + "," + AddSqlParam(scParams, GetColValue(dt, i, "BalIncUs11", "0")) + " )";
                        retval = ExecNonQry(sCommand, sqlcon, scParams.ToArray());
                    }
                }
                //---- CorpusBalance
                sCommand = "if not exists (select clientid from TblAP where clientid='" + sclientid + "' ) insert into TblAP(clientid) values('" + sclientid + "')";
                retval = ExecNonQry(sCommand, sqlcon);
                // Corpus and non-corpus balances come from the first ScheduleJ row only, after the
                // statement above makes sure the client's TblAP row exists.
                List<SqlParameter> cbParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                sCommand = "update tblap set Corpus_Balance=" + AddSqlParam(cbParams, GetColValue(dtScJ, 0, "BalanceCorpusFund", "0")) + " ,NonCorpus_Balance=" + AddSqlParam(cbParams, GetColValue(dtScJ, 0, "BalanceNonCorpusFund", "0")) + " where ClientId=@ClientId";
                retval = ExecNonQry(sCommand, sqlcon, cbParams.ToArray());
            }
        }

        /// <summary>
        /// SchK
        /// </summary>

        void ImportSchK()
        {
            // Clears the three TblGInfo8 HeadType groups this method refills, plus the trustee
            // rows in the other database for the current assessment year only.
            sCommand = "delete from TblGInfo8 where clientId='" + sclientid + "' and HeadType='SchKL'";
            retval = ExecNonQry(sCommand, sqlcon);
            sCommand = "delete from TblGInfo8 where clientId='" + sclientid + "' and HeadType='SchL2'";
            retval = ExecNonQry(sCommand, sqlcon);
            sCommand = "delete from TblGInfo8 where clientId='" + sclientid + "' and HeadType='SchL3'";
            retval = ExecNonQry(sCommand, sqlcon);
            sCommand = "delete from calrimex.dbo.tblPR where clientId='" + sclientid + "' and AssYear=" + iayear.ToString();
            retval = ExecNonQry(sCommand, sqlcon);
            //--- ContributorDetails
            if (ds.Tables.Contains("AuthorFounder") && ds.Tables["AuthorFounder"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["AuthorFounder"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    List<SqlParameter> skParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                    // Founder rows are stored under HeadType 'SchKL' with name, address, PAN and
                    // Aadhaar number in Parti1 to Parti4.
                    sCommand = "insert into TblGInfo8 (ClientId, HeadType, Parti1, Parti2, Parti3, Parti4 ) VALUES (@ClientId,'SchKL'," + AddSqlParam(skParams, GetColValue(dt, i, "Name")) + "," + AddSqlParam(skParams, GetColValue(dt, i, "Address")) + "," + AddSqlParam(skParams, GetColValue(dt, i, "PAN")) + "," + AddSqlParam(skParams, GetColValue(dt, i, "AadhaarCardNo")) + ");";
                    retval = ExecNonQry(sCommand, sqlcon, skParams.ToArray());
                }
            }
            //-----TrusteeDetails
            if (ds.Tables.Contains("Trustee") && ds.Tables["Trustee"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["Trustee"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    List<SqlParameter> skParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                    // PRid numbers trustees 1, 2, 3 in table row order, and every row gets AssYear
                    // from iayear and prstatus 'a'.
                    sCommand = "insert into calrimex.dbo.tblPR (ClientId, PRid, PRnm,PRPAN, PRAdd, prAadhar, AssYear, prstatus ) VALUES (@ClientId," + Convert.ToString(i + 1) + "," + AddSqlParam(skParams, GetColValue(dt, i, "Name")) + "," + AddSqlParam(skParams, GetColValue(dt, i, "PAN")) + "," + AddSqlParam(skParams, GetColValue(dt, i, "Address", 75)) + "," + AddSqlParam(skParams, GetColValue(dt, i, "AadhaarCardNo")) + "," + iayear.ToString() + ",'a' )";
                    retval = ExecNonQry(sCommand, sqlcon, skParams.ToArray());
                }
            }
            //-----Contribution
            if (ds.Tables.Contains("ContUs13") && ds.Tables["ContUs13"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["ContUs13"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    List<SqlParameter> skParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                    // Contributor rows share the SchKL layout but use HeadType 'SchL2', so the
                    // groups are told apart only by HeadType.
                    sCommand = "insert into TblGInfo8 (ClientId, HeadType, Parti1, Parti2, Parti3, Parti4 ) VALUES (@ClientId,'SchL2'," + AddSqlParam(skParams, GetColValue(dt, i, "Name")) + "," + AddSqlParam(skParams, GetColValue(dt, i, "Address")) + "," + AddSqlParam(skParams, GetColValue(dt, i, "PAN")) + "," + AddSqlParam(skParams, GetColValue(dt, i, "AadhaarCardNo")) + ");";
                    retval = ExecNonQry(sCommand, sqlcon, skParams.ToArray());
                }
            }
            //----- While HUF & HUF-AOP
            if (ds.Tables.Contains("ContHuf") && ds.Tables["ContHuf"].Rows.Count > 0)
            {
                DataTable dt = ds.Tables["ContHuf"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    List<SqlParameter> skParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                    // HUF contributor rows use HeadType 'SchL3' with the same four text columns.
                    sCommand = "insert into TblGInfo8 (ClientId, HeadType, Parti1, Parti2, Parti3, Parti4 ) VALUES (@ClientId,'SchL3'," + AddSqlParam(skParams, GetColValue(dt, i, "Name")) + "," + AddSqlParam(skParams, GetColValue(dt, i, "Address")) + "," + AddSqlParam(skParams, GetColValue(dt, i, "PAN")) + "," + AddSqlParam(skParams, GetColValue(dt, i, "AadhaarCardNo")) + ");";
                    retval = ExecNonQry(sCommand, sqlcon, skParams.ToArray());
                }
            }
        }
        /// <summary>
        /// Only four input codes get their own stored value; every other code, including an empty
        /// string, becomes "OTHER".
        /// </summary>
        private string GetInvestMode(string sIMode)
        {
            string FinalIMode = "";
            switch (sIMode)
            {//IGSS IUTI PNSL POSB PSUP DPDP DSCL DSBC DSFI DOFI DFID ILIC IGSA NPSM NPSE OOTH
                case "IGSS":
                    FinalIMode = "GOVT";
                    break;
                case "POSB":
                    FinalIMode = "POST";
                    break;
                case "DSBC":
                    FinalIMode = "BANK";
                    break;
                case "IUTI":
                    FinalIMode = "UTI";
                    break;
                default:
                    FinalIMode = "OTHER";
                    break;
            }
            return FinalIMode;
        }

        /// <summary>
        /// OtherInfoAnnexIncomeClause
        /// </summary>

        void ImportAnnexAopProjects7()
        {
            // This delete runs even when OthInfoAnnIncome is absent, so the client's earlier rows
            // are cleared either way.
            sCommand = "delete from tbl_tax_AnnexAopProjects where clientId='" + sclientid + "'";
            retval = ExecNonQry(sCommand, sqlcon);
            if (ds.Tables.Contains("OthInfoAnnIncome") && ds.Tables["OthInfoAnnIncome"].Rows.Count > 0)
            {
                DataTable dtInfoAnnInc = ds.Tables["OthInfoAnnIncome"];
                for (int i = 0; i < dtInfoAnnInc.Rows.Count; i++)
                {
                    List<SqlParameter> anParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                    // Each institution is stored with its name and aggregate receipts, the
                    // receipts read with "0".
                    sCommand = "insert into tbl_tax_AnnexAopProjects (ClientId, projectName, AmtRecpt ) VALUES (@ClientId," + AddSqlParam(anParams, GetColValue(dtInfoAnnInc, i, "NameOfTheInstitution")) + "," + AddSqlParam(anParams, GetColValue(dtInfoAnnInc, i, "AggregateAnnualReceipts", "0")) + " )";
                    retval = ExecNonQry(sCommand, sqlcon, anParams.ToArray());
                }
            }
            // Cleared before DetailsUs10II is checked, so the client ends with no rows here when
            // that table is absent.
            sCommand = "delete from tbl_tax_Ginfo_OtherDetail where clientId='" + sclientid + "'";
            retval = ExecNonQry(sCommand, sqlcon);
            // Two counters, one for each section group, are kept across all rows so each group
            // gets its own sequence.
            int iuSeqIndA = 0, iuSeqIndB = 0;
            if (ds.Tables.Contains("DetailsUs10II") && ds.Tables["DetailsUs10II"].Rows.Count > 0)
            {
                DataTable dtUs10 = ds.Tables["DetailsUs10II"];
                string sSectionName = "";
                for (int i = 0; i < dtUs10.Rows.Count; i++)
                {
                    sSectionName = GetColValue(dtUs10, i, "Section");
                    // The section may arrive as a short code or a long label. For example, the
                    // second row in group A gets the section name "1023CA-2".
                    if (sSectionName == "1" || sSectionName == "10(23C)(iiiad)")
                    {
                        iuSeqIndA++;
                        sSectionName = "1023CA-" + iuSeqIndA.ToString();
                        List<SqlParameter> odParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                        sCommand = "insert into tbl_tax_Ginfo_OtherDetail (clientid, section, column1, column2, other_type ) VALUES (@ClientId,'" + sSectionName + "'," + AddSqlParam(odParams, GetColValue(dtUs10, i, "NameOfUniversity")) + "," + AddSqlParam(odParams, GetColValue(dtUs10, i, "AggregateAnnualReceipts", "0")) + ",'B' )";
                        // The counter still increases for rows past the fourth, but only the first
                        // four rows of each group are inserted, so a fifth row builds "1023CA-5"
                        // and is never executed.
                        if (iuSeqIndA <= 4) retval = ExecNonQry(sCommand, sqlcon, odParams.ToArray());
                    }
                    else if (sSectionName == "2" || sSectionName == "10(23C)(iiiae)")
                    {
                        iuSeqIndB++;
                        sSectionName = "1023CB-" + iuSeqIndB.ToString();
                        List<SqlParameter> odParams = new List<SqlParameter> { new SqlParameter("@ClientId", CodeNo) };
                        // Group B rows get other_type 'C' and names like "1023CB-1", and follow
                        // the same four-row limit.
                        sCommand = "insert into tbl_tax_Ginfo_OtherDetail (clientid, section, column1, column2, other_type ) VALUES (@ClientId,'" + sSectionName + "'," + AddSqlParam(odParams, GetColValue(dtUs10, i, "NameOfUniversity")) + "," + AddSqlParam(odParams, GetColValue(dtUs10, i, "AggregateAnnualReceipts", "0")) + ",'C' )";
                        if (iuSeqIndB <= 4) retval = ExecNonQry(sCommand, sqlcon, odParams.ToArray());
                    }
                }
            }
        }
    }
}
