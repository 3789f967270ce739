/*
 * Turns parsed return data into flat DataTables for the import: other-information flags, projects
 * or institutions, audit details and a tax computation. Data comes either from a DataSet whose
 * tables are named after return sections, or from a JSON document queried through get_jtoken and
 * get_jtoken_value with recursive-descent JSONPath strings ("$.."). Each builder first overwrites
 * the shared colset field, builds an empty table from it with ClsCommon.GetTableStructure, then
 * copies source values into renamed target columns. getOthInfo and the DataSet getProjects return
 * their table, the JSON getProjects hands back three tables through out parameters, and
 * GetAuditInfo and GetCT replace the shared AuditInfo and CT fields instead of returning anything.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Security.Cryptography;
using Ionic.Zip;
using System.Web.UI;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Web;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using ImportSoftwareData;
using System.Runtime.Serialization.Formatters.Binary;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
namespace ImportSoftwareData
{
    public partial class ReadDataItr7 : ReadDataItr
    {
        /// <summary>
        /// Builds a one-row OthInfo table from up to eight source tables, reading only row 0 of
        /// each. The row is added unconditionally at the end. The result therefore has exactly one
        /// row even when Ds contains none of the source tables, and every target column of a
        /// missing or empty source keeps the table's default value. Target names such as
        /// "isPointAb" and "IspointB" differ in casing from their neighbours and must be written
        /// exactly as they appear in colset.
        /// </summary>
        private System.Data.DataTable getOthInfo(System.Data.DataSet Ds)
        {
            // colset is a field shared by every builder in the class, so it describes only the
            // table being built at this moment; it is reassigned before each GetTableStructure
            // call.
            colset = new string[] {
            "IsPointAa",
            "isPointAb",
            "isPointAc",
            "PointA3",
            "IspointB",
            "IsPointCa",
            "PointCc",
            "PointCd",
            "PointCe",
            "PointCe1",
            "IsPointDa",
            "PointDRegNo",
            "PointDRegDt",
            "PointDAuthority",
            "PointDe",
            "PointDf",
            "IsPointEa",
            "PointEAppNo",
            "PointEAppDt",
            "IsPointFa",
            "IsPointG",
            "IsPointG1",
            "IsPointG2",
            "IsPointHa",
            "PointHbRegNo",
            "PointHbRegDt",
            "IsPointI1",
            "PointI2",
            "PointI3",
            "PointI4A",
            "PointI4B",
            "IsPointJ",
            "IsPointK"
        };
            System.Data.DataTable table = ClsCommon.GetTableStructure("OthInfo", colset);
            // The row is created before any section is checked, so the sections below only fill in
            // columns and never decide whether a row exists.
            System.Data.DataRow new_row = table.NewRow();
            // Contains is tested before Rows.Count because && short-circuits; reversing the two
            // tests would index a table that may not exist. The count check keeps the later row-0
            // reads off an empty table.
            if ((Ds.Tables.Contains("OtherDetailsUs2_15") && (Ds.Tables["OtherDetailsUs2_15"].Rows.Count > 0)))
            {
                new_row["IsPointAa"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs2_15"], 0, "CharitablePurposeOfGeneralPublic");
                new_row["isPointAb"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs2_15"], 0, "ActivityNature2_15");
                new_row["isPointAc"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs2_15"], 0, "ActivityRendering2_15");
                new_row["PointA3"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs2_15"], 0, "AggregateAnnualReceipts");
            }

            if ((Ds.Tables.Contains("OtherDetailsUs10") && (Ds.Tables["OtherDetailsUs10"].Rows.Count > 0)))
            {
                // Only the flag is read from this section; no other OthInfo column comes from
                // OtherDetailsUs10.
                new_row["IspointB"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs10"], 0, "ExemptionUs10Flag");
            }

            if ((Ds.Tables.Contains("OtherDetailsUs12A_12AA") && (Ds.Tables["OtherDetailsUs12A_12AA"].Rows.Count > 0)))
            {
                new_row["IsPointCa"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs12A_12AA"], 0, "RegUs12A_12AA");
                new_row["PointCc"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs12A_12AA"], 0, "RegistrationNo");
                new_row["PointCd"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs12A_12AA"], 0, "DateOfRegistration");
                new_row["PointCe"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs12A_12AA"], 0, "ActivityType");
                new_row["PointCe1"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs12A_12AA"], 0, "CommisionerOfIT");
            }

            if ((Ds.Tables.Contains("OtherDetailsUs35") && (Ds.Tables["OtherDetailsUs35"].Rows.Count > 0)))
            {
                new_row["IsPointDa"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs35"], 0, "RelevantSec35");
                new_row["PointDRegNo"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs35"], 0, "RegistrationNo");
                new_row["PointDRegDt"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs35"], 0, "DateOfApproval");
                new_row["PointDAuthority"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs35"], 0, "ApprovingAuthority");
                new_row["PointDe"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs35"], 0, "ResearchType");
                new_row["PointDf"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs35"], 0, "BusinessActivity");
            }

            if ((Ds.Tables.Contains("OtherDetailsUs80G") && (Ds.Tables["OtherDetailsUs80G"].Rows.Count > 0)))
            {
                new_row["IsPointEa"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs80G"], 0, "ApprovalUs80G");
                new_row["PointEAppNo"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs80G"], 0, "ApprovalNo");
                new_row["PointEAppDt"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs80G"], 0, "DateOfApproval");
            }

            // This one section feeds three unrelated targets, point F plus points J and K, which
            // is why IsPointJ and IsPointK are not filled in their own blocks.
            if ((Ds.Tables.Contains("OtherDetailsFor7") && (Ds.Tables["OtherDetailsFor7"].Rows.Count > 0)))
            {
                new_row["IsPointFa"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsFor7"], 0, "ChangeInActivitiesDuringYr");
                new_row["IsPointJ"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsFor7"], 0, "MarginalRateUs164");
                new_row["IsPointK"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsFor7"], 0, "FirstReturnFlag");
            }

            if ((Ds.Tables.Contains("OtherDetailsUs13A") && (Ds.Tables["OtherDetailsUs13A"].Rows.Count > 0)))
            {
                new_row["IsPointG"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs13A"], 0, "PoliticalSection13A");
                new_row["IsPointG1"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs13A"], 0, "RegisteredFlag");
                new_row["IsPointG2"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs13A"], 0, "RegistrationNoUs29A");
            }

            if ((Ds.Tables.Contains("OtherDetailsET") && (Ds.Tables["OtherDetailsET"].Rows.Count > 0)))
            {
                new_row["IsPointHa"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsET"], 0, "ElectoralTrustFlag");
                new_row["PointHbRegNo"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsET"], 0, "ApprovalNo");
                new_row["PointHbRegDt"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsET"], 0, "DateOfApproval");
            }

            if ((Ds.Tables.Contains("OtherDetailsFC") && (Ds.Tables["OtherDetailsFC"].Rows.Count > 0)))
            {
                new_row["IsPointI1"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsFC"], 0, "RegUnForeignContribution");
                new_row["PointI2"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsFC"], 0, "RegistrationNo");
                new_row["PointI3"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsFC"], 0, "DateOfRegistration");
                new_row["PointI4A"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsFC"], 0, "AmtReceivedFromOutSideIndia");
                new_row["PointI4B"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsFC"], 0, "PurposeOfReceivedAmt");
            }

            // AcceptChanges moves the new row from Added to Unchanged, so code that checks
            // RowState sees the table as freshly loaded rather than edited.
            table.Rows.Add(new_row);
            table.AcceptChanges();
            return table;
        }

        /// <summary>
        /// Fills three tables from PartA_GEN1 in the JSON return. Each lookup is independent, and
        /// any out table whose path finds nothing is left null, so callers must null-check all
        /// three. The table names passed to JArrayToTable match the names the DataSet overload of
        /// getProjects looks up, which lets its output be combined with that method.
        /// </summary>
        private void getProjects(Newtonsoft.Json.Linq.JObject jITR, out System.Data.DataTable projects, out System.Data.DataTable RegApprUnderITADtls, out System.Data.DataTable RegApprUnderOthITADtls)
        {
            // Out parameters must be assigned on every path, so all three start as null before the
            // lookups.
            projects = null;
            RegApprUnderITADtls = null;
            RegApprUnderOthITADtls = null;
            // The "$.." recursive descent finds PartA_GEN1 at any depth, so the exact nesting of
            // the section in the document does not matter.
            Newtonsoft.Json.Linq.JToken prod = get_jtoken("$..PartA_GEN1.ProjectOrInstDtls");
            if ((prod != null))
            {
                Newtonsoft.Json.Linq.JArray PO = prod.ToObject<Newtonsoft.Json.Linq.JArray>();
                projects = JArrayToTable(PO, "ProjectOrInstDtls");
            }

            // The same prod variable is reused for each lookup; it is reassigned before each null
            // test, so a result from an earlier path never leaks into the next one.
            prod = get_jtoken("$..PartA_GEN1.RegApprUnderITADtls");
            if ((prod != null))
            {
                Newtonsoft.Json.Linq.JArray RA = prod.ToObject<Newtonsoft.Json.Linq.JArray>();
                RegApprUnderITADtls = JArrayToTable(RA, "RegApprUnderITADtls");
            }

            prod = get_jtoken("$..PartA_GEN1.RegApprUnderOthITADtls");
            if ((prod != null))
            {
                Newtonsoft.Json.Linq.JArray OI = prod.ToObject<Newtonsoft.Json.Linq.JArray>();
                RegApprUnderOthITADtls = JArrayToTable(OI, "RegApprUnderOthITADtls");
            }
        }

        /// <summary>
        /// Produces one projects row per row of ProjectOrInstDtls. Registration details come either
        /// from columns on that same row or from rows at the same index in RegApprUnderITADtls or
        /// RegApprUnderOthITADtls. When ProjectOrInstDtls is missing or empty, the method returns
        /// the empty structured table rather than null.
        /// </summary>
        private System.Data.DataTable getProjects(System.Data.DataSet Ds)
        {
            colset = new string[] {
            "NameOfProj",
            "Nature",
            "ClassCode",
            "AppRegNo",
            "AppAuthority",
            "SecExempClaimed",
            "Address",
            "AggAnnualReceipts",
            "RegDate",
            "SecReg",
            "OtherSec"
        };
            System.Data.DataTable projects = ClsCommon.GetTableStructure("projects", colset);
            if ((Ds.Tables.Contains("ProjectOrInstDtls") && (Ds.Tables["ProjectOrInstDtls"].Rows.Count > 0)))
            {
                System.Data.DataRow projectrow;
                for (int m = 0; (m < Ds.Tables["ProjectOrInstDtls"].Rows.Count); m++)
                {
                    projectrow = projects.NewRow();
                    projectrow["NameOfProj"] = ClsCommon.GetColValue(Ds.Tables["ProjectOrInstDtls"], m, "NameOfProjectOrInst");
                    projectrow["Nature"] = ClsCommon.GetColValue(Ds.Tables["ProjectOrInstDtls"], m, "ActivityNature");
                    projectrow["ClassCode"] = ClsCommon.GetColValue(Ds.Tables["ProjectOrInstDtls"], m, "ClassificationCode");
                    // Normalises one classification code. For example, a source value of
                    // "CHARITABLERELIGIOUS" is stored as "CHARITABLE", and any other code is kept
                    // as it was copied on the line above.
                    if ((ClsCommon.GetColValue(Ds.Tables["ProjectOrInstDtls"], m, "ClassificationCode") == "CHARITABLERELIGIOUS"))
                    {
                        projectrow["ClassCode"] = "CHARITABLE";
                    }

                    // If the project table carries any one of these three registration columns,
                    // all eight registration and address fields are read from the project row
                    // itself. The separate registration tables are then ignored for every project,
                    // because this test looks at the table's columns, not at row m.
                    if ((Ds.Tables["ProjectOrInstDtls"].Columns.Contains("ApprovalRegistrationNo") || (Ds.Tables["ProjectOrInstDtls"].Columns.Contains("SectionRegistered") || Ds.Tables["ProjectOrInstDtls"].Columns.Contains("OtherSectionRegistered"))))
                    {
                        projectrow["AppRegNo"] = ClsCommon.GetColValue(Ds.Tables["ProjectOrInstDtls"], m, "ApprovalRegistrationNo");
                        projectrow["AppAuthority"] = ClsCommon.GetColValue(Ds.Tables["ProjectOrInstDtls"], m, "ApprovingAuthority");
                        projectrow["SecExempClaimed"] = ClsCommon.GetColValue(Ds.Tables["ProjectOrInstDtls"], m, "SecExemptionClaimed");
                        projectrow["Address"] = ClsCommon.GetColValue(Ds.Tables["ProjectOrInstDtls"], m, "Address");
                        projectrow["AggAnnualReceipts"] = ClsCommon.GetColValue(Ds.Tables["ProjectOrInstDtls"], m, "AggAnnualReceipts");
                        projectrow["RegDate"] = ClsCommon.GetColValue(Ds.Tables["ProjectOrInstDtls"], m, "RegApprovalDate");
                        projectrow["SecReg"] = ClsCommon.GetColValue(Ds.Tables["ProjectOrInstDtls"], m, "SectionRegistered");
                        projectrow["OtherSec"] = ClsCommon.GetColValue(Ds.Tables["ProjectOrInstDtls"], m, "OtherSectionRegistered");
                    }
                    else
                    {
                        // Otherwise rows are paired by position. Project m takes its registration
                        // from row m of RegApprUnderITADtls, and Rows.Count > m keeps that read
                        // within bounds.
                        if ((Ds.Tables.Contains("RegApprUnderITADtls") && (Ds.Tables["RegApprUnderITADtls"].Rows.Count > m)))
                        {
                            projectrow["SecReg"] = ClsCommon.GetColValue(Ds.Tables["RegApprUnderITADtls"], m, "SectionRegistered");
                            projectrow["RegDate"] = ClsCommon.GetColValue(Ds.Tables["RegApprUnderITADtls"], m, "RegApprovalDate");
                            projectrow["AppRegNo"] = ClsCommon.GetColValue(Ds.Tables["RegApprUnderITADtls"], m, "ApprovalRegistrationNo");
                            projectrow["AppAuthority"] = ClsCommon.GetColValue(Ds.Tables["RegApprUnderITADtls"], m, "ApprovingAuthority");
                        }
                        else
                        {
                            // The other-law table is consulted only when the ITA table has no row
                            // m, and the same index m is used. Example: with three projects, two
                            // ITA rows and three other-law rows, projects 0 and 1 use ITA rows 0
                            // and 1, while project 2 uses other-law row 2, not row 0. If neither
                            // table has row m, the registration columns stay at their default.
                            if ((Ds.Tables.Contains("RegApprUnderOthITADtls") && (Ds.Tables["RegApprUnderOthITADtls"].Rows.Count > m)))
                            {
                                // Rows from the other-law table are marked with the literal "OTH"
                                // in SecReg, and the law's name goes into OtherSec. This lets
                                // consumers tell them apart from ITA registrations, whose SecReg
                                // is copied from the source.
                                projectrow["SecReg"] = "OTH";
                                projectrow["OtherSec"] = ClsCommon.GetColValue(Ds.Tables["RegApprUnderOthITADtls"], m, "LawRegistered");
                                projectrow["RegDate"] = ClsCommon.GetColValue(Ds.Tables["RegApprUnderOthITADtls"], m, "RegApprDate");
                                projectrow["AppRegNo"] = ClsCommon.GetColValue(Ds.Tables["RegApprUnderOthITADtls"], m, "ApprovalRegistrationNo");
                                projectrow["AppAuthority"] = ClsCommon.GetColValue(Ds.Tables["RegApprUnderOthITADtls"], m, "ApprovingAuthority");
                            }
                        }
                    }

                    projects.Rows.Add(projectrow);
                    // AcceptChanges runs after every Add inside the loop; the final state is the
                    // same as calling it once after the loop, with every row Unchanged.
                    projects.AcceptChanges();
                }
            }

            return projects;
        }

        /// <summary>
        /// Replaces the shared AuditInfo field with a fresh table built from PartA_GEN2 in the JSON
        /// return. A row is added only when PartA_GEN2 is found, so AuditInfo can end with zero
        /// rows. Only the first AuditDetails entry is used. Unlike the DataSet overload, this
        /// method does not call AcceptChanges, so the added row keeps the Added state.
        /// </summary>
        private void GetAuditInfo(Newtonsoft.Json.Linq.JObject jITR)
        {
            colset = new string[] {
            "LiableSec44ABflg",
            "AuditedSection",
            "DateOfAudit",
            "AuditorName",
            "AuditorMemNo",
            "AuditFirmName",
            "AuditFirmPAN",
            "AuditDate",
            "AuditReportFurnishDate",
            "OtherSectionDesc"
        };
            AuditInfo = ClsCommon.GetTableStructure("AuditInfo", colset);
            Newtonsoft.Json.Linq.JToken prod = get_jtoken("$..PartA_GEN2");
            if ((prod != null))
            {
                System.Data.DataRow new_AuditInfo = AuditInfo.NewRow();
                // The section is converted to a JObject so that get_jprop_value can read its
                // properties by name. LiableSec44ABflg is set whether or not any audit details
                // exist.
                Newtonsoft.Json.Linq.JObject gen2Info = prod.ToObject<Newtonsoft.Json.Linq.JObject>();
                new_AuditInfo["LiableSec44ABflg"] = this.get_jprop_value<string>(gen2Info, "LiableSec44ABflg");
                // AuditDetails is fetched again through a JSONPath query instead of through
                // gen2Info. With recursive descent, this matches an AuditDetails array under any
                // PartA_GEN2 in the document.
                prod = get_jtoken("$..PartA_GEN2.AuditDetails");
                if ((prod != null))
                {
                    Newtonsoft.Json.Linq.JArray AD_Array = prod.ToObject<Newtonsoft.Json.Linq.JArray>();
                    // The Count test guards the [0] index. An empty array leaves every audit
                    // column unset, but the row holding the 44AB flag is still added below.
                    if ((AD_Array.Count > 0))
                    {
                        Newtonsoft.Json.Linq.JObject AuditDetails = AD_Array[0].ToObject<Newtonsoft.Json.Linq.JObject>();
                        new_AuditInfo["AuditedSection"] = this.get_jprop_value<string>(AuditDetails, "AuditedSection");
                        new_AuditInfo["DateOfAudit"] = this.get_jprop_value<string>(AuditDetails, "DateOfAudit");
                        new_AuditInfo["OtherSectionDesc"] = this.get_jprop_value<string>(AuditDetails, "OtherSectionDesc");
                        new_AuditInfo["AuditReportFurnishDate"] = this.get_jprop_value<string>(AuditDetails, "AuditReportFurnishDate");
                        new_AuditInfo["AuditorName"] = this.get_jprop_value<string>(AuditDetails, "AuditorName");
                        new_AuditInfo["AuditorMemNo"] = this.get_jprop_value<string>(AuditDetails, "AuditorMemNo");
                        // The JSON property names are abbreviated (AudFrmName, AudFrmPAN), while
                        // the table uses the full AuditFirmName and AuditFirmPAN column names.
                        new_AuditInfo["AuditFirmName"] = this.get_jprop_value<string>(AuditDetails, "AudFrmName");
                        new_AuditInfo["AuditFirmPAN"] = this.get_jprop_value<string>(AuditDetails, "AudFrmPAN");
                        new_AuditInfo["AuditDate"] = this.get_jprop_value<string>(AuditDetails, "AuditDate");
                    }
                }

                AuditInfo.Rows.Add(new_AuditInfo);
            }
        }

        /// <summary>
        /// DataSet counterpart of the JSON GetAuditInfo, with the same columns and mappings. It
        /// always adds exactly one row, even when both AuditDetails and PartA_GEN2 are absent; that
        /// row has only default values.
        /// </summary>
        private void GetAuditInfo(System.Data.DataSet Ds)
        {
            colset = new string[] {
            "LiableSec44ABflg",
            "AuditedSection",
            "DateOfAudit",
            "AuditorName",
            "AuditorMemNo",
            "AuditFirmName",
            "AuditFirmPAN",
            "AuditDate",
            "AuditReportFurnishDate",
            "OtherSectionDesc"
        };
            AuditInfo = ClsCommon.GetTableStructure("AuditInfo", colset);
            System.Data.DataRow AuditRow = AuditInfo.NewRow();
            // Only row 0 of AuditDetails is copied; any further audit rows in the source are not
            // represented in AuditInfo.
            if ((Ds.Tables.Contains("AuditDetails") && (Ds.Tables["AuditDetails"].Rows.Count > 0)))
            {
                AuditRow["AuditedSection"] = ClsCommon.GetColValue(Ds.Tables["AuditDetails"], 0, "AuditedSection");
                AuditRow["DateOfAudit"] = ClsCommon.GetColValue(Ds.Tables["AuditDetails"], 0, "DateOfAudit");
                AuditRow["OtherSectionDesc"] = ClsCommon.GetColValue(Ds.Tables["AuditDetails"], 0, "OtherSectionDesc");
                AuditRow["AuditReportFurnishDate"] = ClsCommon.GetColValue(Ds.Tables["AuditDetails"], 0, "AuditReportFurnishDate");
                AuditRow["AuditorName"] = ClsCommon.GetColValue(Ds.Tables["AuditDetails"], 0, "AuditorName");
                AuditRow["AuditorMemNo"] = ClsCommon.GetColValue(Ds.Tables["AuditDetails"], 0, "AuditorMemNo");
                AuditRow["AuditFirmName"] = ClsCommon.GetColValue(Ds.Tables["AuditDetails"], 0, "AudFrmName");
                AuditRow["AuditFirmPAN"] = ClsCommon.GetColValue(Ds.Tables["AuditDetails"], 0, "AudFrmPAN");
                AuditRow["AuditDate"] = ClsCommon.GetColValue(Ds.Tables["AuditDetails"], 0, "AuditDate");
            }

            // The 44AB flag comes from the separate PartA_GEN2 table, not from AuditDetails, so
            // each source is guarded on its own and either can be missing.
            if ((Ds.Tables.Contains("PartA_GEN2") && (Ds.Tables["PartA_GEN2"].Rows.Count > 0)))
            {
                AuditRow["LiableSec44ABflg"] = ClsCommon.GetColValue(Ds.Tables["PartA_GEN2"], 0, "LiableSec44ABflg");
            }

            AuditInfo.Rows.Add(AuditRow);
            AuditInfo.AcceptChanges();
        }

        /// <summary>
        /// Replaces the shared CT field with a one-row table that flattens scalar values from
        /// PartB_TI and PartB_TTI of the JSON return. Nested groups are read only after a test on
        /// the group's parent path. When a parent path gives null, every child in that group keeps
        /// the table's default. Some colset columns, for example ShortTermUs111A and
        /// SurchargeDeemed, have no assignment below and also keep the default.
        /// </summary>
        private void GetCT(Newtonsoft.Json.Linq.JObject jITR)
        {
            colset = new string[] {
            "IncomeFromHP",
            "ProfGainNoSpecBus",
            "ShortTermUs111A",
            "ShortTermOther",
            "TotalShortTerm",
            "LongTermIndexation",
            "LongTermWOIndexation",
            "TotalLongTerm",
            "TotalCapGains",
            "TotIncFromOS",
            "TotIncFromVC",
            "GrossIncome",
            "AggregateIncomeUs1112",
            "VcCorpusSec11",
            "AmtAppliedtForCharitablePurpose",
            "AmtAppliedtForRelegiousPurpose",
            "AmtAppForCharitablePurposeRepayment",
            "AmtDeemedForCharitable",
            "ExercisedBfDueDateFlag",
            "AmtAccumulatedForCharitable",
            "ExemptionUs11_1C",
            "ApprovalNo",
            "DateOfApproval",
            "ExemptionUs11_1D",
            "AmtFulfilledUs11_2",
            "ExemptionUs10",
            "ExemptionUs10_21",
            "ExemptionUs10_23C",
            "ExemptionOtherthenUs10",
            "IncomeChargeable11_3",
            "ExemptionUs13A",
            "TotalDeductions",
            "IncChargeableUs11_1B",
            "IncChargeableUs11_3",
            "AnonymousDonationVC",
            "ExemptionUs11_13",
            "IncChargeableUs12_2",
            "TotalAdditions",
            "IncChargeableUs11_4",
            "TotalTI",
            "TotalIncomeChargeable",
            "CurrentYearLoss",
            "GrossTotalIncome",
            "IncChargeTaxSplRate111A112",
            "DeductionsUnderScheduleVIA",
            "TotalIncome",
            "IncChargeableTaxSplRates",
            "NetAgricultureIncomeOrOtherIncomeForRate",
            "AggregateIncome",
            "DonationsUs115BBC",
            "IncChrgbleMaxMarginalRates",
            "IntrstPayUs234A",
            "IntrstPayUs234B",
            "IntrstPayUs234C",
            "TaxOnDeemedTotInc",
            "SurchargeDeemed",
            "EducationCessDeemed",
            "TotalTaxSec115JB",
            "TaxAtNormalRates",
            "TaxAtSpecialRates",
            "DonationUs115BC",
            "TaxAtMarginalRate",
            "RebateOnAgricultureInc",
            "TaxPayableOnTotInc",
            "SurchargeOnTaxPayable",
            "EducationCess",
            "GrossTaxLiability",
            "GrossTaxPayable",
            "CredUs115JAATaxPaid",
            "TaxPayableAfterCredUs115JAA",
            "Section90",
            "Section91",
            "TotTaxRelief",
            "NetTaxLiability",
            "TotalIntrstPay",
            "AggregateTaxInterestLiability",
            "AdvanceTax",
            "TDS",
            "TCS",
            "SelfAssessmentTax",
            "TotalTaxesPaid",
            "BalTaxPayable",
            "RefundsDue",
            "AssetOutsideIndiaFlg",
            "DateOfFurnishing"
        };
            // CT is the shared output field; assigning a new table discards whatever an earlier
            // call left there.
            CT = ClsCommon.GetTableStructure("CT", colset);
            System.Data.DataRow new_CT = CT.NewRow();
            // Top-level PartB_TI values are read without a guard, so each one gets whatever
            // get_jtoken_value returns for its path, whether or not the path exists.
            new_CT["IncomeFromHP"] = get_jtoken_value("$..PartB_TI.IncomeFromHP");
            new_CT["ProfGainNoSpecBus"] = get_jtoken_value("$..PartB_TI.ProfBusGain.ProfGainNoSpecBus");
            new_CT["TotalShortTerm"] = get_jtoken_value("$..PartB_TI.CapGain.ShortTerm.TotalShortTerm");
            new_CT["TotalLongTerm"] = get_jtoken_value("$..PartB_TI.CapGain.LongTerm.TotalLongTerm");
            new_CT["TotalCapGains"] = get_jtoken_value("$..PartB_TI.CapGain.TotalCapGains");
            new_CT["TotIncFromOS"] = get_jtoken_value("$..PartB_TI.IncFromOS.TotIncFromOS");
            new_CT["TotIncFromVC"] = get_jtoken_value("$..PartB_TI.VoluntaryContributions.TotIncFromVC");
            new_CT["GrossIncome"] = get_jtoken_value("$..PartB_TI.GrossIncome");
            new_CT["AggregateIncomeUs1112"] = get_jtoken_value("$..PartB_TI.AggregateIncomeUs1112");
            new_CT["VcCorpusSec11"] = get_jtoken_value("$..PartB_TI.VcCorpusSec11");
            // Reading the parent object's path serves as an existence test: a non-null result
            // means the TIDeductions group is present, and only then are its members read.
            if ((get_jtoken_value("$..PartB_TI.TIDeductions") != null))
            {
                new_CT["AmtAppliedtForCharitablePurpose"] = get_jtoken_value("$..PartB_TI.TIDeductions.AmtAppliedtForCharitablePurpose");
                // The JSON property name (AmtAppliedForRelegiousPurposeUs111A) is different from
                // the target column (AmtAppliedtForRelegiousPurpose). Changing either string on
                // its own breaks this mapping.
                new_CT["AmtAppliedtForRelegiousPurpose"] = get_jtoken_value("$..PartB_TI.TIDeductions.AmtAppliedForRelegiousPurposeUs111A");
                new_CT["AmtAppForCharitablePurposeRepayment"] = get_jtoken_value("$..PartB_TI.TIDeductions.AmtAppForCharitablePurposeRepayment");
                new_CT["AmtDeemedForCharitable"] = get_jtoken_value("$..PartB_TI.TIDeductions.AmtDeemedForCharitable");
                new_CT["ExercisedBfDueDateFlag"] = get_jtoken_value("$..PartB_TI.TIDeductions.ExercisedBfDueDateFlag");
                new_CT["AmtAccumulatedForCharitable"] = get_jtoken_value("$..PartB_TI.TIDeductions.AmtAccumulatedForCharitable");
                // The three AmtForCharitableUs111 properties (amount, number, date) land in the
                // ExemptionUs11_1C, ApprovalNo and DateOfApproval columns.
                new_CT["ExemptionUs11_1C"] = get_jtoken_value("$..PartB_TI.TIDeductions.AmtForCharitableUs111");
                new_CT["ApprovalNo"] = get_jtoken_value("$..PartB_TI.TIDeductions.AmtForCharitableUs111Number");
                new_CT["DateOfApproval"] = get_jtoken_value("$..PartB_TI.TIDeductions.AmtForCharitableUs111Date");
                // DateOfFurnishing is the last column in colset but is read from TIDeductions, so
                // it is filled only when that group exists.
                new_CT["DateOfFurnishing"] = get_jtoken_value("$..PartB_TI.TIDeductions.DateOfFurnishing");
                new_CT["AmtFulfilledUs11_2"] = get_jtoken_value("$..PartB_TI.TIDeductions.AmtFulfilledUs11_2");
                new_CT["TotalDeductions"] = get_jtoken_value("$..PartB_TI.TIDeductions.TotalDeductions");
            }

            if ((get_jtoken_value("$..PartB_TI.TIAdditions") != null))
            {
                new_CT["IncChargeableUs11_1B"] = get_jtoken_value("$..PartB_TI.TIAdditions.IncChargeableUs11_1B");
                new_CT["IncChargeableUs11_3"] = get_jtoken_value("$..PartB_TI.TIAdditions.IncChargeableUs11_3");
                // ExemptionUs11_13Dtl is split into two columns: the anonymous-donation part goes
                // to AnonymousDonationVC, and OtherThanAD goes to ExemptionUs11_13.
                new_CT["AnonymousDonationVC"] = get_jtoken_value("$..PartB_TI.TIAdditions.ExemptionUs11_13Dtl.AnonymousDonationVC");
                new_CT["ExemptionUs11_13"] = get_jtoken_value("$..PartB_TI.TIAdditions.ExemptionUs11_13Dtl.OtherThanAD");
                new_CT["IncChargeableUs12_2"] = get_jtoken_value("$..PartB_TI.TIAdditions.IncChargeableUs12_2");
                new_CT["TotalAdditions"] = get_jtoken_value("$..PartB_TI.TIAdditions.TotalAdditions");
            }

            new_CT["IncChargeableUs11_4"] = get_jtoken_value("$..PartB_TI.IncChargeableUs11_4");
            new_CT["TotalTI"] = get_jtoken_value("$..PartB_TI.TotalTI");
            // The JSON total TotExemptionUs10_23Cto10_47 is stored under the narrower column name
            // ExemptionUs10_23C.
            new_CT["ExemptionUs10_23C"] = get_jtoken_value("$..PartB_TI.TotExemptionUs10_23Cto10_47");
            new_CT["ExemptionOtherthenUs10"] = get_jtoken_value("$..PartB_TI.ExemptionOtherthenUs10");
            new_CT["IncomeChargeable11_3"] = get_jtoken_value("$..PartB_TI.IncomeChargeable11_3");
            new_CT["ExemptionUs13A"] = get_jtoken_value("$..PartB_TI.ExemptionUs13_A");
            new_CT["CurrentYearLoss"] = get_jtoken_value("$..PartB_TI.CurrentYearLoss");
            new_CT["GrossTotalIncome"] = get_jtoken_value("$..PartB_TI.GrossTotalIncome");
            new_CT["IncChargeTaxSplRate111A112"] = get_jtoken_value("$..PartB_TI.IncChargeTaxSplRate111A112");
            new_CT["TotalIncome"] = get_jtoken_value("$..PartB_TI.TotalIncome");
            new_CT["IncChargeableTaxSplRates"] = get_jtoken_value("$..PartB_TI.IncChargeableTaxSplRates");
            new_CT["NetAgricultureIncomeOrOtherIncomeForRate"] = get_jtoken_value("$..PartB_TI.NetAgricultureIncomeOrOtherIncomeForRate");
            new_CT["AggregateIncome"] = get_jtoken_value("$..PartB_TI.AggregateIncome");
            new_CT["DonationsUs115BBC"] = get_jtoken_value("$..PartB_TI.DonationsUs115BBC");
            new_CT["IncChrgbleMaxMarginalRates"] = get_jtoken_value("$..PartB_TI.IncChrgbleMaxMarginalRates");
            // Guards the tax-liability group. The interest block inside is reached only if
            // ComputationOfTaxLiability exists and IntrstPay is also non-null.
            if ((get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability") != null))
            {
                new_CT["SurchargeOnTaxPayable"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.SurchargeOnTaxPayable");
                new_CT["EducationCess"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.EducationCess");
                new_CT["GrossTaxLiability"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.GrossTaxLiability");
                new_CT["NetTaxLiability"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.NetTaxLiability");
                new_CT["AggregateTaxInterestLiability"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.AggregateTaxInterestLiability");
                if ((get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.IntrstPay") != null))
                {
                    new_CT["IntrstPayUs234A"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.IntrstPay.IntrstPayUs234A");
                    new_CT["IntrstPayUs234B"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.IntrstPay.IntrstPayUs234B");
                    new_CT["IntrstPayUs234C"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.IntrstPay.IntrstPayUs234C");
                    new_CT["TotalIntrstPay"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.IntrstPay.TotalIntrstPay");
                }
            }

            // This test is separate from the ComputationOfTaxLiability test above and checks only
            // the TaxPayableOnTI path itself.
            if ((get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.TaxPayableOnTI") != null))
            {
                new_CT["TaxAtNormalRates"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.TaxPayableOnTI.TaxAtNormalRates");
                new_CT["TaxAtSpecialRates"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.TaxPayableOnTI.TaxAtSpecialRates");
                new_CT["DonationUs115BC"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.TaxPayableOnTI.DonationUs115BC");
                new_CT["TaxAtMarginalRate"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.TaxPayableOnTI.TaxAtMarginalRate");
                new_CT["RebateOnAgricultureInc"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.TaxPayableOnTI.RebateOnAgricultureInc");
                new_CT["TaxPayableOnTotInc"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.TaxPayableOnTI.TaxPayableOnTotInc");
            }

            // Relief under sections 90 and 91 and their total are read only when the TaxRelief
            // subgroup is present.
            if ((get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.TaxRelief") != null))
            {
                new_CT["Section90"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.TaxRelief.Section90");
                new_CT["Section91"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.TaxRelief.Section91");
                new_CT["TotTaxRelief"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.TaxRelief.TotTaxRelief");
            }

            // This gate on TaxesPaid also controls BalTaxPayable and RefundsDue, which sit at
            // other paths (TaxPaid.BalTaxPayable and Refund.RefundDue). When TaxesPaid is absent,
            // those two stay unset even if they are present in the JSON.
            if ((get_jtoken_value("$..PartB_TTI.TaxPaid.TaxesPaid") != null))
            {
                new_CT["AdvanceTax"] = get_jtoken_value("$..PartB_TTI.TaxPaid.TaxesPaid.AdvanceTax");
                new_CT["TDS"] = get_jtoken_value("$..PartB_TTI.TaxPaid.TaxesPaid.TDS");
                new_CT["TCS"] = get_jtoken_value("$..PartB_TTI.TaxPaid.TaxesPaid.TCS");
                new_CT["SelfAssessmentTax"] = get_jtoken_value("$..PartB_TTI.TaxPaid.TaxesPaid.SelfAssessmentTax");
                new_CT["TotalTaxesPaid"] = get_jtoken_value("$..PartB_TTI.TaxPaid.TaxesPaid.TotalTaxesPaid");
                new_CT["BalTaxPayable"] = get_jtoken_value("$..PartB_TTI.TaxPaid.BalTaxPayable");
                new_CT["RefundsDue"] = get_jtoken_value("$..PartB_TTI.Refund.RefundDue");
            }

            // Read without a guard, like the top-level PartB_TI values, so the flag is stored
            // whatever the state of the groups above.
            new_CT["AssetOutsideIndiaFlg"] = get_jtoken_value("$..PartB_TTI.AssetOutsideIndiaFlg");
            // CT always ends with exactly one row, committed with AcceptChanges, whatever groups
            // the JSON contained.
            CT.Rows.Add(new_CT);
            CT.AcceptChanges();
        }
    }
}
