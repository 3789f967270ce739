/*
 * Builds one DataSet of named DataTables from a tax return given either as a parsed JSON object or
 * as a DataSet whose ExtendedProperties also name the source XML file. Both ReadData overloads
 * pass the input to a new ClsCommon, store each table it returns in the fields below, and add them
 * to one output DataSet in a fixed order. They then copy later-year sections straight from the
 * input by their section names. The assessment year and form number decide which ClsCommon variant
 * runs and which tables are added. From 2019, capital-gain sections are turned into XML so
 * DataSet.ReadXml can infer their tables, which are renamed with SG_ or LG_ prefixes.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Data;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using XmlToDataSet;
namespace ImportSoftwareData
{
    /// <summary>
    /// Derives from ReadDataItr, whose jITR field and whose get_jtoken, JArrayToTable and
    /// JsonScheduleCG members are used here; the fields below carry state between the steps of a
    /// single ReadData call.
    /// </summary>
    public class ReadDataItr2 : ReadDataItr
    {
        #region Local Variables

        /// <summary>
        /// Each field holds one table made during ReadData; in the output DataSet a table appears
        /// under its own TableName, not under the field's name.
        /// </summary>
        DataTable PM;
        DataTable Address;
        DataTable NT;
        DataTable CT;
        DataTable Bank;
        DataTable Salary;
        DataTable House;
        DataTable Co_Owner;
        /// <summary>
        /// Created in the constructor from the StCol names; no code in this class adds rows to it
        /// before it is added to the output.
        /// </summary>
        DataTable SG;
        /// <summary>
        /// Created in the constructor from the LtCol names and, like SG, added to the output
        /// without any rows written here.
        /// </summary>
        DataTable LG;
        DataTable OS;
        DataTable CYLA;
        DataTable BFLA;
        DataTable CFL;
        DataTable ExemptInc;
        DataTable ExcNetAgriIncDtls;
        DataTable EIOthersInc;
        DataTable SPInc;
        DataTable Minor;
        DataTable SchTR;
        DataTable ForeignBank;
        DataTable ForeignFinInterest;
        DataTable ForeignImmProperty;
        DataTable ForeignOthAssets;
        DataTable ForeignInstitution;
        DataTable FSI;
        DataTable ForeignTrust;
        DataTable Sch5A;
        DataTable PTI;
        DataTable DED;
        DataTable G8050;
        DataTable G80100R;
        DataTable G8050R;
        DataTable G80100;
        DataTable AdvTax;
        DataTable TDS1;
        DataTable TDS2;
        DataTable TRP;
        DataTable ScheduleIf;
        DataTable ScheduleBpa;
        DataTable SchAL;
        DataTable TDS3;
        DataTable TCS;
        DataTable GGA80;
        /// <summary>
        /// Set only through the out parameters of GetSchAL17, so it stays null whenever that call
        /// is skipped; every add step checks it for null first.
        /// </summary>
        DataTable SchALDetail;
        DataTable SchALAopDetail;
        DataTable DTAA;
        DataTable SalaryOthersIncDtls;
        DataTable HousePropertyCoOwnersDtls;
        DataTable HousePropertyTenantDtls;

        DataTable AllwncExemptUs10Dtls;
        DataTable OSOthersIncDtls;
        /// <summary>
        /// Assigned only in the DataSet overload, for years 2020 and later; the null check before
        /// adding it covers the paths that never assign it.
        /// </summary>
        DataTable ScheduleDI;
        DataTable Schedule80D;
        #endregion

        /// <summary>
        /// Set at the start of each ReadData call and read back through Year; in the DataSet
        /// overload, Year, _year and iayear all carry the same number.
        /// </summary>
        int _year = 0;
        /// <summary>
        /// Passed on to GetTDS2_2019, GetSchedule80D and GetScheduleDI, the only readers here that
        /// take the client id.
        /// </summary>
        string _clientId = "";
        /// <summary>
        /// Creates SG, LG and AllwncExemptUs10Dtls once per instance. A DataTable can belong to
        /// only one DataSet, and both overloads add these same objects to a new DataSet, so a
        /// second ReadData call on one instance throws ArgumentException when it adds them again.
        /// </summary>
        public ReadDataItr2()
        {
            string[] StCol = new string[] { "FullConsideration", "NRIAssetSec48", "AquisitCost", "ImproveCost", "ExpOnTrans", "LossSec94of7Or94of8", "ExemptionOrDednUs54s", "AmtDeemedCGSec54", "TotalSTCG","STCGSec111A", "STCGNotSec111A", "STT1","STT2","STT3","STT4","SG1","SG2","SG3","SG4" };
            SG = ClsCommon.GetTableStructure("SG", StCol);

            string[] LtCol = new string[] { "FullConsiderationIdx", "AquisitCostIndexed", "ImproveCostIndexed", "ExpOnTransIdx", "ExemptionOrDednUs54sIdx"
                , "NRIAssetSec48", "FullConsiderationNoIdx", "AquisitCostNoIndex", "ImproveCostNoIndex", "ExpOnTransNoIdx","ExemptionOrDednUs54sNoIdx"
                , "AmtDeemedCGSec54", "TotalLTCG","TotalLTCGUS112Ex", "TotalLTCGUS112NotEx","LT10_1","LT10_2","LT10_3","LT10_4","LT20_1","LT20_2","LT20_3","LT20_4" };
            LG = ClsCommon.GetTableStructure("LG", LtCol);

            // Holds three columns, and both overloads append rows to it; a row is never removed,
            // so rows from every call on the instance stay in the table.
            AllwncExemptUs10Dtls = ClsCommon.GetTableStructure("AllwncExemptUs10Dtls", new string[] { "SalNature", "SalNatureDesc", "AllowAmt" });
        }

        #region Properties
        private int Year
        {
            get { return _year;}
        }
        #endregion

        /// <summary>
        /// Reads a JSON return. jITR is kept on this instance for the get_jtoken queries and also
        /// handed to a new ClsCommon, whose FormNo, Assyear and jITR are set before any Get call
        /// runs. formno 3 turns on the ScheduleIf, ScheduleBpa, TCS and SchAL steps, and iayear
        /// gates the TCS variant and the 2019 sections.
        /// </summary>
        public DataSet ReadData(string ClientId, Newtonsoft.Json.Linq.JObject jITR, int formno, int iayear)
        {
            this.jITR = jITR;
            _clientId = ClientId;
            _year = iayear;
            DataSet Ds = new DataSet();
            // A new ClsCommon for each call, so the properties read from it after a Get call hold
            // only this call's results.
            ClsCommon clsCommon = new ClsCommon();
            clsCommon.FormNo = formno;
            clsCommon.Assyear = iayear;

            clsCommon.jITR = jITR;

            JToken jtoken = get_jtoken("$..ScheduleS.AllwncExemptUs10.AllwncExemptUs10Dtls");

            // A null result skips the block and leaves AllwncExemptUs10Dtls without rows, but the
            // table is still added to the output.
            if (jtoken != null)
            {
                JArray oArr = jtoken.ToObject<JArray>();
                // The foreach casts each element to JObject, so an array element that is not a
                // JSON object throws InvalidCastException.
                foreach (JObject item in oArr)
                {
                    DataRow dr = AllwncExemptUs10Dtls.NewRow();
                    dr["SalNature"] = item.Property("SalNatureDesc").Value?.ToString() ?? "";
                    // Example: SalNatureDesc "OTH" with SalOthNatOfInc "Bonus" gives SalNature
                    // "OTH" and SalNatureDesc "Bonus". Any other value, or "OTH" without
                    // SalOthNatOfInc, is copied into both columns.
                    if (dr["SalNature"].ToString() == "OTH" && item.Property("SalOthNatOfInc") != null)
                    {
                        // salary others
                        dr["SalNatureDesc"] = item.Property("SalOthNatOfInc").Value?.ToString() ?? "";
                    }
                    else
                    {
                        //sec 10(Q) - sec 10(13A) - sec 10(17A) - 50D-1 - 50D-2 - 10CC
                        dr["SalNatureDesc"] = dr["SalNature"];
                    }
                    // The amount is stored through ToString, so a JSON 5000 arrives as the text
                    // "5000" and the column's type decides how it is kept.
                    dr["AllowAmt"] = item.Property("SalOthAmount").Value?.ToString() ?? "";
                    AllwncExemptUs10Dtls.Rows.Add(dr);
                }
            }

           

                // These ClsCommon readers run in this order for every form and year, except for
                // the formno and iayear tests written around some of them.
                PM = clsCommon.GetPM23(jITR,formno);
                Address = clsCommon.GetAdress23(jITR);
                NT = clsCommon.GetNT(jITR);
                CT = clsCommon.GetCT23(jITR);
                Bank = clsCommon.GetBank(jITR);
                Salary = clsCommon.GetSalary(jITR);
                // Read right after GetSalary from the same clsCommon, so it reflects what that
                // call left there; reading it before GetSalary would see clsCommon in its earlier
                // state.
                SalaryOthersIncDtls = clsCommon.SalaryOthersIncomeDetails;

                House = clsCommon.GetHp(jITR);

                // Both house property detail tables are read after GetHp for the same reason, and
                // are added for every year in this overload.
                HousePropertyCoOwnersDtls = clsCommon.HousePropertyCoOwnersDetails;
                HousePropertyTenantDtls = clsCommon.HousePropertyTenantDetails;

                // ScheduleIf and ScheduleBpa are read only for form 3 and stay null otherwise; the
                // add step later uses the same formno test.
                if (formno == 3)
                {
                    ScheduleIf = clsCommon.GetSchIf(jITR);
                    ScheduleBpa = clsCommon.GetSchBPA(jITR);
                }
                TRP = clsCommon.GetTrp(jITR);
                OS = clsCommon.GetDataOs(jITR);
                // Read after GetDataOs, which runs on the same clsCommon just before it.
                OSOthersIncDtls = clsCommon.OSOthersIncomeDetails;


                DTAA = clsCommon.GetDataDTAA(jITR);
                CYLA = clsCommon.GetDataCyla(jITR);
                BFLA = clsCommon.GetDataBfla(jITR);
                CFL = clsCommon.GetDataCfl(jITR);

                DED = clsCommon.GetDed(jITR);
                // Get80G fills four tables through out parameters, and all four are added
                // unconditionally later, so each must come back non-null.
                clsCommon.Get80G(jITR, out G80100, out G80100R, out G8050, out G8050R);
                clsCommon.Get80GGGA(jITR, out GGA80);
                Minor = clsCommon.GetDataMinor(jITR);
                SPInc = clsCommon.GetDataSI(jITR);
                ExemptInc = clsCommon.GetDataEI(jITR);

                ExcNetAgriIncDtls = clsCommon.GetScheduleEIAgriIncDtls(jITR);
                EIOthersInc = clsCommon.GetScheduleEIOthersInc(jITR, formno);

                AdvTax = clsCommon.GetAdvTax(jITR);
                TDS1 = clsCommon.GetTDS1(jITR);
                // Takes the client id and (int)InputType.Json along with jITR; the DataSet
                // overload passes the same enum value to this reader.
                TDS2 = clsCommon.GetTDS2_2019(_clientId, jITR, (int)InputType.Json);
                TDS3 = clsCommon.GetTDS3(jITR);
                SchTR = clsCommon.GetDataTR2014( jITR);
                FSI = clsCommon.GetDataFSI2014(jITR);
                // TCS is read only for form 3: years 2023 and later use GetTCS2023 and earlier
                // years use GetTCS. For example, formno 3 with iayear 2022 calls GetTCS, while
                // formno 2 leaves TCS null on a new instance.
                if (formno == 3)
                {
                    if (iayear >= 2023)
                    {
                        TCS = clsCommon.GetTCS2023( jITR);
                    }
                    else
                    {
                        TCS = clsCommon.GetTCS(jITR);
                    }
                }

                ForeignBank = clsCommon.GetDataForeignBank2019( jITR);
                ForeignFinInterest = clsCommon.GetDataForeignFinInterest( jITR);
                ForeignImmProperty = clsCommon.GetDataForeignImmProperty( jITR);
                ForeignOthAssets = clsCommon.GetDataForeignOthAssets( jITR);
                ForeignInstitution = clsCommon.GetDataForeignInstitution( jITR);
                ForeignTrust = clsCommon.GetDataForeignTrust( jITR);

                Sch5A = clsCommon.GetDataSch5A2014( jITR);

                // SchAL and its two detail tables come only from GetSchAL17, and only for form 3.
                if (formno == 3)
                {
                    SchAL = clsCommon.GetSchAL17( jITR, out SchALDetail, out SchALAopDetail);
                }
                #region 2020 - Schedule 80D
                // Read for every year in this overload, while the DataSet overload reads it only
                // from 2020.
                Schedule80D = clsCommon.GetSchedule80D(_clientId, jITR, (int)InputType.Json);
                #endregion

            // The add order sets the order of Ds.Tables. Add throws ArgumentNullException for a
            // null table and DuplicateNameException for a repeated TableName, so each table added
            // here without a check must be non-null and have a unique name.
            Ds.Tables.Add(PM);
                Ds.Tables.Add(Address);
                Ds.Tables.Add(NT);
                Ds.Tables.Add(CT);
                Ds.Tables.Add(Bank);
                Ds.Tables.Add(Salary);

                // Added for every year here, whether or not any rows were written to it.
                Ds.Tables.Add(AllwncExemptUs10Dtls);


                Ds.Tables.Add(House);
                Ds.Tables.Add(HousePropertyCoOwnersDtls);
                Ds.Tables.Add(HousePropertyTenantDtls);

                Ds.Tables.Add(SG);
                Ds.Tables.Add(LG);
                Ds.Tables.Add(OS);
                Ds.Tables.Add(DTAA);
                Ds.Tables.Add(CYLA);
                Ds.Tables.Add(BFLA);
                Ds.Tables.Add(CFL);

                Ds.Tables.Add(ExemptInc);
                Ds.Tables.Add(ExcNetAgriIncDtls);
                Ds.Tables.Add(EIOthersInc);


                Ds.Tables.Add(SPInc);
                Ds.Tables.Add(Minor);
                Ds.Tables.Add(SchTR);

                Ds.Tables.Add(ForeignBank);
                Ds.Tables.Add(ForeignFinInterest);
                Ds.Tables.Add(ForeignImmProperty);
                Ds.Tables.Add(ForeignOthAssets);
                Ds.Tables.Add(ForeignInstitution);
                Ds.Tables.Add(FSI);
                Ds.Tables.Add(ForeignTrust);
                Ds.Tables.Add(Sch5A);
                Ds.Tables.Add(DED);
                Ds.Tables.Add(G8050);
                Ds.Tables.Add(G80100R);
                Ds.Tables.Add(G8050R);
                Ds.Tables.Add(G80100);
                Ds.Tables.Add(AdvTax);
                Ds.Tables.Add(TDS1);
                Ds.Tables.Add(TDS2);
                Ds.Tables.Add(TRP);
                Ds.Tables.Add(TDS3);

            #region DividendIncUs115BBDA - ITR-3, 4 FY 2022-23
            // Turns one JSON object into a single row of the DateRange table. If Ds already holds
            // DateRange, that table is reused; otherwise a new one is made. Each of the six
            // columns is added only if missing, so a reused table keeps the columns it already
            // had.
            JToken jtoken2 = get_jtoken("$..ScheduleOS.DividendIncUs115BBDA.DateRange");
            if (jtoken2 != null)
            {
                JObject oArr = jtoken2.ToObject<JObject>();

                DataTable dt = null;
                if (Ds.Tables.Contains("DateRange"))
                {
                    dt = Ds.Tables["DateRange"];
                }
                else
                {
                    dt = new DataTable("DateRange");
                }
                //Add Columns
                if (!dt.Columns.Contains("DividendIncUs115BBDA_Id"))
                {
                    dt.Columns.Add(new DataColumn("DividendIncUs115BBDA_Id", typeof(int)));
                }
                if (!dt.Columns.Contains("Upto15Of6"))
                {
                    dt.Columns.Add(new DataColumn("Upto15Of6", typeof(decimal)));
                }
                if (!dt.Columns.Contains("Upto15Of9"))
                {
                    dt.Columns.Add(new DataColumn("Upto15Of9", typeof(decimal)));
                }
                if (!dt.Columns.Contains("Up16Of9To15Of12"))
                {
                    dt.Columns.Add(new DataColumn("Up16Of9To15Of12", typeof(decimal)));
                }
                if (!dt.Columns.Contains("Up16Of12To15Of3"))
                {
                    dt.Columns.Add(new DataColumn("Up16Of12To15Of3", typeof(decimal)));
                }
                if (!dt.Columns.Contains("Up16Of3To31Of3"))
                {
                    dt.Columns.Add(new DataColumn("Up16Of3To31Of3", typeof(decimal)));
                }
                //Add Row
                DataRow dr = dt.NewRow();
                // The id is always 0, so every row added by this block carries the same
                // DividendIncUs115BBDA_Id.
                dr["DividendIncUs115BBDA_Id"] = 0;

                decimal DecValue = 0;

                // Only properties present in the JSON are written, and a missing one leaves its
                // column DBNull. Example: {"Upto15Of6": 1200, "Up16Of3To31Of3": 300} gives id 0,
                // 1200 and 300 in those two columns, and DBNull in the other three. A value that
                // does not convert to decimal makes ToObject throw.
                if (oArr.Property("Upto15Of6") != null)
                {
                    DecValue = oArr.Property("Upto15Of6").Value.ToObject<decimal>();
                    dr["Upto15Of6"] = DecValue;
                }
                if (oArr.Property("Upto15Of9") != null)
                {
                    DecValue = oArr.Property("Upto15Of9").Value.ToObject<decimal>();
                    dr["Upto15Of9"] = DecValue;
                }
                if (oArr.Property("Up16Of9To15Of12") != null)
                {
                    DecValue = oArr.Property("Up16Of9To15Of12").Value.ToObject<decimal>();
                    dr["Up16Of9To15Of12"] = DecValue;
                }
                if (oArr.Property("Up16Of12To15Of3") != null)
                {
                    DecValue = oArr.Property("Up16Of12To15Of3").Value.ToObject<decimal>();
                    dr["Up16Of12To15Of3"] = DecValue;
                }
                if (oArr.Property("Up16Of3To31Of3") != null)
                {
                    DecValue = oArr.Property("Up16Of3To31Of3").Value.ToObject<decimal>();
                    dr["Up16Of3To31Of3"] = DecValue;
                }
                dt.Rows.Add(dr);

                // Only a newly created table is added here. DataSet.AcceptChanges then commits the
                // rows of every table in Ds, not just DateRange. A reused table already belongs to
                // Ds, and its new row stays in the Added state.
                if (!Ds.Tables.Contains("DateRange"))
                {
                    Ds.Tables.Add(dt);
                    Ds.AcceptChanges();
                }
            }

            #endregion

            // Uses the same formno 3 test under which ScheduleIf and ScheduleBpa were read.
            if (formno == 3)
                {
                    Ds.Tables.Add(ScheduleIf);
                    Ds.Tables.Add(ScheduleBpa);
                }
                // Entered for form 3 or for any year from 2016. Inside, each table is added only
                // when non-null, because SchAL, its details and TCS are read only for form 3.
                // Example: formno 2 with iayear 2020 enters the block but, on a new instance, adds
                // nothing.
                if (formno == 3 || iayear >= 2016)
                {
                    if (SchAL != null)
                    {
                        Ds.Tables.Add(SchAL);
                    }
                    // The detail tables are added only from 2017, and GetSchAL17 is their only
                    // source.
                    if (iayear >= 2017)
                    {
                        if (SchALDetail != null)
                        {
                            Ds.Tables.Add(SchALDetail);
                        }
                        if (SchALAopDetail != null)
                        {
                            Ds.Tables.Add(SchALAopDetail);
                        }

                    }
                    if (iayear >= 2014 && TCS != null)
                    {
                        Ds.Tables.Add(TCS);
                    }
                }
                // From 2019, sections without a ClsCommon reader are taken straight from the JSON
                // and added to Ds.
                if (iayear >= 2019)
                {
                    #region Additional details - 2019
                    jtoken = get_jtoken("$..FilingStatus.CompDirectorPrvYr.CompDirectorPrvYrDtls");
                    if (jtoken != null)
                    {
                        JArray oArr = jtoken.ToObject<JArray>();
                        DataTable dt = JArrayToTable(oArr, "CompDirectorPrvYrDtls");
                        Ds.Tables.Add(dt);
                    }
                    jtoken = get_jtoken("$..FilingStatus.HeldUnlistedEqShrPrYr.HeldUnlistedEqShrPrYrDtls");
                    if (jtoken != null)
                    {
                        JArray oArr = jtoken.ToObject<JArray>();
                        DataTable dt = JArrayToTable(oArr, "HeldUnlistedEqShrPrYrDtls");
                        Ds.Tables.Add(dt);
                    }
                    // SalaryOthersIncDtls, GGA80 and OSOthersIncDtls are read for every year above
                    // but added only from 2019.
                    Ds.Tables.Add(SalaryOthersIncDtls);
                    Ds.Tables.Add(GGA80);
                    Ds.Tables.Add(OSOthersIncDtls);
                    jtoken = get_jtoken("$..ScheduleOS.IncOthThanOwnRaceHorse.TaxAccumulatedBalRecPF.TaxAccmltdBalRecPFDtls");
                    if (jtoken != null)
                    {
                        JArray oArr = jtoken.ToObject<JArray>();
                        DataTable dt = JArrayToTable(oArr, "TaxAccmltdBalRecPFDtls");
                        Ds.Tables.Add(dt);
                    }
                    jtoken = get_jtoken("$..ScheduleOS.IncOthThanOwnRaceHorse.OthersGrossDtls");
                    if (jtoken != null)
                    {
                        JArray oArr = jtoken.ToObject<JArray>();
                        DataTable dt = JArrayToTable(oArr, "OthersGrossDtls");
                        Ds.Tables.Add(dt);
                    }
                    // SchedulePTI is turned into XML so that DataSet.ReadXml infers tables from
                    // its nested elements; only the names listed below are then kept.
                    jtoken = get_jtoken("$..SchedulePTI");
                    if (jtoken != null)
                    {
                        DataSet dst = new DataSet();
                        JObject jobj = jtoken.ToObject<JObject>();
                        string tmp3 = JsonConvert.SerializeObject(jobj);
                        using (MemoryStream xmlStream = new MemoryStream())
                        {
                            XmlDocument doc3 = null;
                            // DeserializeXmlNode without a root name needs a JSON object with
                            // exactly one property to become the root element. With several
                            // top-level properties it throws, and the retry wraps them all in a
                            // Root element.
                            try
                            {
                                doc3 = JsonConvert.DeserializeXmlNode(tmp3);
                            }
                            catch
                            {
                                doc3 = JsonConvert.DeserializeXmlNode(tmp3, "Root");
                            }
                            // Saving into the stream leaves the position at the end, so it is
                            // reset to 0 before ReadXml reads the document from its start.
                            doc3.Save(xmlStream);

                            xmlStream.Position = 0;
                            //We can either read the XML from the stream or string
                            dst.ReadXml(xmlStream);
                        }
                        string[] arr2 = new string[] {
                            "SchedulePTIDtls", "IncFromHP", "CapitalGainsPTI", "ShortTermCG", "LongTermCG",
                            "IncClmdPTI", "Sec23FBB", "SecBIncExmptDtl", "SecBCIncExmptDtl", "SecCIncExmptDtl",
                            "IncOthSrc", "STCG_Sec111A", "STCG_Others", "LTCG_Sec112A", "LTCG_Others", "TotalSec23FBB"
                        };
                        // The listed tables are copied only when SchedulePTIDtls exists and has at
                        // least one row, so an empty PTI schedule adds none of them. Names already
                        // in Ds are skipped, and Copy is needed because each inferred table still
                        // belongs to dst.
                        if (dst.Tables.Contains("SchedulePTIDtls") && dst.Tables["SchedulePTIDtls"].Rows.Count > 0)
                        {
                            foreach (var item in arr2)
                            {
                                if (dst.Tables.Contains(item) && !Ds.Tables.Contains(item))
                                {
                                    Ds.Tables.Add(dst.Tables[item].Copy());
                                }
                            }
                        }
                    }
                    #endregion
                    #region Schedule CG(2019 onwards)
            

                    // The short-term and long-term parts go into separate DataSets so that their
                    // inferred tables can get different name prefixes.
                    DataSet dss1 = new DataSet(); DataSet dss2 = new DataSet();
                    jtoken = get_jtoken("$..ScheduleCGFor23.ShortTermCapGainFor23");
                    if (jtoken != null)
                    {
                        string tmp = JsonConvert.SerializeObject(jtoken.ToObject<JObject>());
                        // Wrapping the object under a single ShortTermCapGainFor23 key gives
                        // DeserializeXmlNode exactly one root element of that name, so no fallback
                        // root is needed here.
                        tmp = "{ \"ShortTermCapGainFor23\":" + tmp + " }";

                        using (MemoryStream xmlStream = new MemoryStream())
                        {
                            XmlDocument doc3 = JsonConvert.DeserializeXmlNode(tmp);
                            doc3.Save(xmlStream);

                            xmlStream.Position = 0;
                            //We can either read the XML from the stream or string
                            dss1.ReadXml(xmlStream);
                        }
                    }

                    jtoken = get_jtoken("$..ScheduleCGFor23.LongTermCapGain23");
                    if (jtoken != null)
                    {
                        string tmp = JsonConvert.SerializeObject(jtoken.ToObject<JObject>());
                        // The long-term part is wrapped the same way, under LongTermCapGain23,
                        // before conversion.
                        tmp = "{ \"LongTermCapGain23\":" + tmp + " }";

                        using (MemoryStream xmlStream = new MemoryStream())
                        {
                            XmlDocument doc3 = JsonConvert.DeserializeXmlNode(tmp);
                            doc3.Save(xmlStream);

                            xmlStream.Position = 0;
                            //We can either read the XML from the stream or string
                            dss2.ReadXml(xmlStream);
                        }
                    }
                    // Every inferred table is copied and renamed with SG_ here and LG_ below, so a
                    // table named T becomes SG_T. These adds have no Contains check, so a prefixed
                    // name already in Ds raises DuplicateNameException.
                    foreach (DataTable dt in dss1.Tables)
                    {
                        DataTable dtCopy = dt.Copy();
                        dtCopy.TableName = "SG_" + dtCopy.TableName;
                        Ds.Tables.Add(dtCopy);
                    }
                    foreach (DataTable dt in dss2.Tables)
                    {
                        DataTable dtCopy = dt.Copy();
                        dtCopy.TableName = "LG_" + dtCopy.TableName;
                        Ds.Tables.Add(dtCopy);
                    }
                    // The whole ScheduleCGFor23 object is converted once more, after passing
                    // through JsonScheduleCG. Only the four names in arr2 are kept from it, and
                    // names already in Ds are skipped.
                    jtoken = get_jtoken("$..ScheduleCGFor23");
                    if (jtoken != null)
                    {
                        DataSet dst = new DataSet();
                        JObject jobj = jtoken.ToObject<JObject>();
                        string tmp3 = JsonConvert.SerializeObject(jobj);
                        tmp3 = "{ \"ScheduleCGFor23\":" + tmp3 + " }";
                        tmp3 = JsonScheduleCG(tmp3);
                        using (MemoryStream xmlStream = new MemoryStream())
                        {
                            XmlDocument doc3 = JsonConvert.DeserializeXmlNode(tmp3); 
                            doc3.Save(xmlStream);

                            xmlStream.Position = 0;
                            //We can either read the XML from the stream or string
                            dst.ReadXml(xmlStream);
                        }
                        string[] arr2 = new string[] {
                            "ScheduleCGFor23", "DeducClaimInfo", "CurrYrLosses",
                            "AccruOrRecOfCG"
                        };
                        foreach (var item in arr2)
                        {
                            if (dst.Tables.Contains(item) && !Ds.Tables.Contains(item))
                            {
                                Ds.Tables.Add(dst.Tables[item].Copy());
                            }
                        }
                    }
                    #endregion
                }
                // Both schedules are added last, and only when non-null.
                if (ScheduleDI != null)
                {
                    Ds.Tables.Add(ScheduleDI);
                }
                if (Schedule80D != null)
                {
                    Ds.Tables.Add(Schedule80D);
                }

            return Ds;
        }

        /// <summary>
        /// Reads from a DataSet whose tables carry the return's section names, such as
        /// AllwncExemptUs10Dtls, and returns a new DataSet. For years 2019 and later,
        /// Ds.ExtendedProperties["XmlPath"] must name a readable XML file, or the method throws
        /// before it returns. The AllowDBNull step below also changes two of the input's tables.
        /// </summary>
        public DataSet ReadData(string ClientId, DataSet Ds, int formno, int iayear)
        {
            _year = iayear;
            DataSet DsReadITR = new DataSet();
            ClsCommon clsCommon = new ClsCommon();
            _clientId = ClientId;
            // Only Assyear is set on clsCommon here; formno reaches it only as an argument to
            // GetPM23 and GetScheduleEIOthersInc.
            clsCommon.Assyear = iayear;

            #region Salary - Others Income

            // From 2019, each input row is remapped as in the JSON overload. The input
            // SalNatureDesc goes to SalNature. SalNatureDesc takes SalOthNatOfInc for "OTH" and
            // the input SalNatureDesc otherwise, and SalOthAmount becomes AllowAmt. An absent or
            // empty input table leaves the output table without rows.
            if (Year >= 2019)
            {
                if (Ds.Tables.Contains("AllwncExemptUs10Dtls"))
                {
                    if (Ds.Tables["AllwncExemptUs10Dtls"] != null)
                    {
                        if (Ds.Tables["AllwncExemptUs10Dtls"].Rows.Count > 0)
                        {
                            for (int i = 0; i < Ds.Tables["AllwncExemptUs10Dtls"].Rows.Count; i++)
                            {
                                DataRow dr = AllwncExemptUs10Dtls.NewRow();
                                dr["SalNature"] = ClsCommon.GetColValue(Ds.Tables["AllwncExemptUs10Dtls"], i, "SalNatureDesc");
                                if (ClsCommon.GetColValue(Ds.Tables["AllwncExemptUs10Dtls"], i, "SalNatureDesc") == "OTH")
                                {
                                    dr["SalNatureDesc"] = ClsCommon.GetColValue(Ds.Tables["AllwncExemptUs10Dtls"], i, "SalOthNatOfInc");
                                }
                                else
                                {
                                    dr["SalNatureDesc"] = ClsCommon.GetColValue(Ds.Tables["AllwncExemptUs10Dtls"], i, "SalNatureDesc");
                                }
                                dr["AllowAmt"] = ClsCommon.GetColValue(Ds.Tables["AllwncExemptUs10Dtls"], i, "SalOthAmount");
                                AllwncExemptUs10Dtls.Rows.Add(dr);
                                // AcceptChanges runs after each row and commits the whole table,
                                // so every row ends in the Unchanged state.
                                AllwncExemptUs10Dtls.AcceptChanges();
                            }
                        }
                    }
                }
            }
            #endregion

            PM = clsCommon.GetPM23(Ds, formno);
            Address = clsCommon.GetAdress23(Ds);
            NT = clsCommon.GetNT(Ds);
            CT = clsCommon.GetCT23(Ds);
            Bank = clsCommon.GetBank(Ds);
            Salary = clsCommon.GetSalary(Ds);
            // Read right after GetSalary on the same clsCommon, as in the JSON overload.
            SalaryOthersIncDtls = clsCommon.SalaryOthersIncomeDetails;

            House = clsCommon.GetHp(Ds);



            // From 2019 the co-owner and tenant tables are the clsCommon properties read after
            // GetHp; earlier years fill Co_Owner with GetCoOwners instead, and only that table is
            // added later.
            if (iayear >= 2019)
            {
                HousePropertyCoOwnersDtls = clsCommon.HousePropertyCoOwnersDetails;
                HousePropertyTenantDtls = clsCommon.HousePropertyTenantDetails;
            }
            else
            {
                Co_Owner = clsCommon.GetCoOwners(Ds);
            }


            if (formno == 3)
            {
                ScheduleIf = clsCommon.GetSchIf(Ds);
                ScheduleBpa = clsCommon.GetSchBPA(Ds);
            }
            TRP = clsCommon.GetTrp(Ds);
            OS = clsCommon.GetDataOs(Ds);
            // Read after GetDataOs on the same clsCommon.
            OSOthersIncDtls = clsCommon.OSOthersIncomeDetails;


            DTAA = clsCommon.GetDataDTAA(Ds);
            CYLA = clsCommon.GetDataCyla(Ds);
            BFLA = clsCommon.GetDataBfla(Ds);
            CFL = clsCommon.GetDataCfl(Ds);

            DED = clsCommon.GetDed(Ds);
            clsCommon.Get80G(Ds, out G80100, out G80100R, out G8050, out G8050R);
            clsCommon.Get80GGGA(Ds, out GGA80);
            Minor = clsCommon.GetDataMinor(Ds);
            SPInc = clsCommon.GetDataSI(Ds);
            ExemptInc = clsCommon.GetDataEI(Ds);

            // The two Schedule EI detail tables are read only from 2019; for earlier years they
            // are neither read nor added.
            if (Year >= 2019)
            {
                ExcNetAgriIncDtls = clsCommon.GetScheduleEIAgriIncDtls(Ds);
                EIOthersInc = clsCommon.GetScheduleEIOthersInc(Ds, formno);
            }

            AdvTax = clsCommon.GetAdvTax(Ds);
            TDS1 = clsCommon.GetTDS1(Ds);
            // 2019 and later use GetTDS2_2019 with the client id, and earlier years use GetTDS2
            // with the DataSet only.
            if (Year >= 2019)
            {
                TDS2 = clsCommon.GetTDS2_2019(_clientId, Ds, (int)InputType.Json);
            }
            else
            {
                TDS2 = clsCommon.GetTDS2(Ds);
            }
            TDS3 = clsCommon.GetTDS3(Ds);
            // 2014 and later use the 2014 readers for SchTR and FSI. TCS is read in that branch
            // only for 2016 onwards or for form 3: iayear 2015 with formno 2 skips it, and iayear
            // 2015 with formno 3 reads it. Years before 2014 never read TCS.
            if (iayear >= 2014)
            {
                SchTR = clsCommon.GetDataTR2014(Ds);
                FSI = clsCommon.GetDataFSI2014(Ds);
                if (iayear >= 2016 || formno == 3)
                {
                    TCS = clsCommon.GetTCS(Ds);
                }
            }
            else
            {
                SchTR = clsCommon.GetDataTR(Ds);
                FSI = clsCommon.GetDataFSI(Ds);
            }

            // The foreign bank table has its own reader from 2019, and the other foreign tables
            // use one reader for every year.
            if (_year >= 2019)
            {
                ForeignBank = clsCommon.GetDataForeignBank2019(Ds);
            }
            else
            {
                ForeignBank = clsCommon.GetDataForeignBank(Ds);
            }
            ForeignFinInterest = clsCommon.GetDataForeignFinInterest(Ds);
            ForeignImmProperty = clsCommon.GetDataForeignImmProperty(Ds);
            ForeignOthAssets = clsCommon.GetDataForeignOthAssets(Ds);
            ForeignInstitution = clsCommon.GetDataForeignInstitution(Ds);
            ForeignTrust = clsCommon.GetDataForeignTrust(Ds);

            if (iayear >= 2014)
            {
                Sch5A = clsCommon.GetDataSch5A2014(Ds);
            }
            else
            {
                Sch5A = clsCommon.GetDataSch5A(Ds);
            }

            // For form 3, iayear 2016 uses GetSchAL, which gives no detail tables, and every other
            // year uses GetSchAL17 with its out tables. Forms other than 3 leave SchAL unset.
            if (formno == 3)
            {
                if (iayear == 2016)
                {
                    SchAL = clsCommon.GetSchAL(Ds);
                }
                else
                {
                    SchAL = clsCommon.GetSchAL17(Ds, out SchALDetail, out SchALAopDetail);
                }
            }

            #region 2020 - Schedule 80D and 80DD
            // ScheduleDI and Schedule80D are read only from 2020, so earlier years leave them null
            // on a new instance and the final checks skip them.
            if (_year >= 2020)
            {
                ScheduleDI = clsCommon.GetScheduleDI(_clientId, Ds, (int)InputType.Json);
                Schedule80D = clsCommon.GetSchedule80D(_clientId, Ds, (int)InputType.Json);
            }
            #endregion

            // The add order follows the JSON overload, but here the year tests decide which
            // optional tables are present; each unconditional add needs a non-null table.
            DsReadITR.Tables.Add(PM);
            DsReadITR.Tables.Add(Address);
            DsReadITR.Tables.Add(NT);
            DsReadITR.Tables.Add(CT);
            DsReadITR.Tables.Add(Bank);
            DsReadITR.Tables.Add(Salary);
            // Added only from 2019, the same years in which rows were copied into it above.
            if (Year >= 2019)
                DsReadITR.Tables.Add(AllwncExemptUs10Dtls);

            DsReadITR.Tables.Add(House);
            if (iayear >= 2019)
            {
                DsReadITR.Tables.Add(HousePropertyCoOwnersDtls);
                DsReadITR.Tables.Add(HousePropertyTenantDtls);
            }
            else
            {
                DsReadITR.Tables.Add(Co_Owner);
            }

            DsReadITR.Tables.Add(SG);
            DsReadITR.Tables.Add(LG);
            DsReadITR.Tables.Add(OS);
            DsReadITR.Tables.Add(DTAA);
            DsReadITR.Tables.Add(CYLA);
            DsReadITR.Tables.Add(BFLA);
            DsReadITR.Tables.Add(CFL);

            DsReadITR.Tables.Add(ExemptInc);


            if (Year >= 2019)
            {
                DsReadITR.Tables.Add(ExcNetAgriIncDtls);
                DsReadITR.Tables.Add(EIOthersInc);
            }

            DsReadITR.Tables.Add(SPInc);
            DsReadITR.Tables.Add(Minor);
            DsReadITR.Tables.Add(SchTR);

            DsReadITR.Tables.Add(ForeignBank);
            DsReadITR.Tables.Add(ForeignFinInterest);
            DsReadITR.Tables.Add(ForeignImmProperty);
            DsReadITR.Tables.Add(ForeignOthAssets);
            DsReadITR.Tables.Add(ForeignInstitution);
            DsReadITR.Tables.Add(FSI);
            DsReadITR.Tables.Add(ForeignTrust);
            DsReadITR.Tables.Add(Sch5A);
            DsReadITR.Tables.Add(DED);
            DsReadITR.Tables.Add(G8050);
            DsReadITR.Tables.Add(G80100R);
            DsReadITR.Tables.Add(G8050R);
            DsReadITR.Tables.Add(G80100);

            DsReadITR.Tables.Add(AdvTax);
            DsReadITR.Tables.Add(TDS1);
            DsReadITR.Tables.Add(TDS2);
            DsReadITR.Tables.Add(TRP);
            DsReadITR.Tables.Add(TDS3);
            if (formno == 3)
            {
                DsReadITR.Tables.Add(ScheduleIf);
                DsReadITR.Tables.Add(ScheduleBpa);
            }
            // Same gating as the JSON overload. With formno 3 and iayear 2016, SchAL comes from
            // GetSchAL, and the 2017 test skips the detail adds.
            if (formno == 3 || iayear >= 2016)
            {
                if (SchAL != null)
                {
                    DsReadITR.Tables.Add(SchAL);
                }
                if (iayear >= 2017)
                {
                    if (SchALDetail != null)
                    {
                        DsReadITR.Tables.Add(SchALDetail);
                    }
                    if (SchALAopDetail != null)
                    {
                        DsReadITR.Tables.Add(SchALAopDetail);
                    }

                }
                if (iayear >= 2014 && TCS != null)
                {
                    DsReadITR.Tables.Add(TCS);
                }
            }
            if (iayear >= 2019)
            {
                #region Additional details - 2019
                // The loop changes the caller's table in place, and Copy keeps the AllowDBNull
                // settings, so rows added later to the copy may leave any column empty.
                // AcceptChanges also commits any pending row changes in the input table.
                if (Ds.Tables.Contains("CompDirectorPrvYrDtls"))
                {
                    //For loop is used make all columns allowDBNull = True.
                    for (int i = 0; i < Ds.Tables["CompDirectorPrvYrDtls"].Columns.Count; i++)
                    {
                        Ds.Tables["CompDirectorPrvYrDtls"].Columns[i].AllowDBNull = true;
                    }
                    Ds.Tables["CompDirectorPrvYrDtls"].AcceptChanges();
                    DsReadITR.Tables.Add(Ds.Tables["CompDirectorPrvYrDtls"].Copy());
                }

                if (Ds.Tables.Contains("HeldUnlistedEqShrPrYrDtls"))
                {
                    //For loop is used make all columns allowDBNull = True.
                    for (int i = 0; i < Ds.Tables["HeldUnlistedEqShrPrYrDtls"].Columns.Count; i++)
                    {
                        Ds.Tables["HeldUnlistedEqShrPrYrDtls"].Columns[i].AllowDBNull = true;
                    }
                    Ds.Tables["HeldUnlistedEqShrPrYrDtls"].AcceptChanges();

                    DsReadITR.Tables.Add(Ds.Tables["HeldUnlistedEqShrPrYrDtls"].Copy());
                }
                // Copied as it is when present; unlike the JSON overload, this path adds no
                // DateRange columns or rows of its own.
                if (Ds.Tables.Contains("DateRange"))
                {
                    DsReadITR.Tables.Add(Ds.Tables["DateRange"].Copy());
                }

                DsReadITR.Tables.Add(SalaryOthersIncDtls);
                DsReadITR.Tables.Add(GGA80);
                DsReadITR.Tables.Add(OSOthersIncDtls);
                if (Ds.Tables.Contains("TaxAccmltdBalRecPFDtls"))
                {
                    DsReadITR.Tables.Add(Ds.Tables["TaxAccmltdBalRecPFDtls"].Copy());
                }
                if (Ds.Tables.Contains("OthersGrossDtls"))
                {
                    DsReadITR.Tables.Add(Ds.Tables["OthersGrossDtls"].Copy());
                }


                // This list leaves out the five names handled next, which are copied only from
                // 2020 and without the SchedulePTIDtls row test. Example: a 2019 input does not
                // get its STCG_Sec111A table copied, while a 2020 input does, even with
                // SchedulePTIDtls empty or absent.
                string[] arr2 = new string[] { "SchedulePTIDtls", "IncFromHP", "CapitalGainsPTI", "ShortTermCG", "LongTermCG",
            "IncClmdPTI", "Sec23FBB", "SecBIncExmptDtl", "SecBCIncExmptDtl", "SecCIncExmptDtl",
            "IncOthSrc"};

                if (Ds.Tables.Contains("SchedulePTIDtls") && Ds.Tables["SchedulePTIDtls"].Rows.Count > 0)
                {
                    foreach (var item in arr2)
                    {
                        if (Ds.Tables.Contains(item) && !DsReadITR.Tables.Contains(item))
                        {
                            DsReadITR.Tables.Add(Ds.Tables[item].Copy());
                        }
                    }
                }

                if (_year >= 2020)
                {
                    string[] arr3 = new string[] {
                                "STCG_Sec111A", "STCG_Others", "LTCG_Sec112A", "LTCG_Others", "TotalSec23FBB"
                            };
                    foreach (var item in arr3)
                    {
                        if (Ds.Tables.Contains(item) && !DsReadITR.Tables.Contains(item))
                        {
                            DsReadITR.Tables.Add(Ds.Tables[item].Copy());
                        }
                    }
                }
                #endregion

                #region Schedule CG(2019 onwards)
                DataSet dss1 = new DataSet(); DataSet dss2 = new DataSet();

                // The two capital-gain parts are read again from the file named in
                // ExtendedProperties, not from Ds. A missing key makes ToString throw
                // NullReferenceException, and a missing file makes Load throw. A null XmlResolver
                // keeps Load from resolving external DTDs or entities.
                string xmlPath = Ds.ExtendedProperties["XmlPath"].ToString();
                XmlDocument doc2 = new XmlDocument();
                doc2.XmlResolver = null;
                doc2.Load(xmlPath);
                // GetElementsByTagName matches the qualified name, so the ITRForm prefix must
                // appear in the element name as written; when no prefixed element is found, the
                // plain name is tried.
                XmlNodeList nodeList2 = doc2.GetElementsByTagName("ITRForm:ShortTermCapGainFor23");

                if (nodeList2 != null && nodeList2.Count == 0)
                {
                    nodeList2 = doc2.GetElementsByTagName("ShortTermCapGainFor23");
                }

                if (nodeList2 != null && nodeList2.Count > 0)
                {
                    string tmp = nodeList2[0].OuterXml;

                    // Only the first matching element is parsed. The UTF-8 encoding keeps any
                    // non-ASCII character in its text intact.
                    using (MemoryStream xmlStream2 = new MemoryStream(Encoding.UTF8.GetBytes(tmp)))
                    {
                        dss1.ReadXml(xmlStream2);
                    }
                }

                //Capital Gain 23
                nodeList2 = doc2.GetElementsByTagName("ITRForm:LongTermCapGain23");
                // The long-term part uses the same fallback from the prefixed name to the plain
                // name.
                if (nodeList2 != null && nodeList2.Count == 0)
                {
                    nodeList2 = doc2.GetElementsByTagName("LongTermCapGain23");
                }
                if (nodeList2 != null && nodeList2.Count > 0)
                {
                    string tmp = nodeList2[0].OuterXml;

                    using (MemoryStream xmlStream2 = new MemoryStream(Encoding.UTF8.GetBytes(tmp)))
                    {
                        dss2.ReadXml(xmlStream2);
                    }
                }

                // As in the JSON overload, each inferred table is renamed with SG_ or LG_ and
                // added with no Contains check, so a name already in DsReadITR raises
                // DuplicateNameException.
                foreach (DataTable dt in dss1.Tables)
                {
                    DataTable dtCopy = dt.Copy();
                    dtCopy.TableName = "SG_" + dtCopy.TableName;
                    DsReadITR.Tables.Add(dtCopy);
                }
                foreach (DataTable dt in dss2.Tables)
                {
                    DataTable dtCopy = dt.Copy();
                    dtCopy.TableName = "LG_" + dtCopy.TableName;
                    DsReadITR.Tables.Add(dtCopy);
                }
                // These four tables come from Ds rather than from the file, and names already in
                // DsReadITR are skipped.
                arr2 = new string[] {
                            "ScheduleCGFor23", "DeducClaimInfo", "CurrYrLosses",
                            "AccruOrRecOfCG"
                        };
                foreach (var item in arr2)
                {
                    if (Ds.Tables.Contains(item) && !DsReadITR.Tables.Contains(item))
                    {
                        DsReadITR.Tables.Add(Ds.Tables[item].Copy());
                    }
                }

                #endregion
            }

            // Both 2020 schedules are added last, and only when non-null, which excludes years
            // before 2020 on a new instance.
            if (ScheduleDI != null)
            {
                DsReadITR.Tables.Add(ScheduleDI);
            }
            if (Schedule80D != null)
            {
                DsReadITR.Tables.Add(Schedule80D);
            }

            return DsReadITR;
        }
    }
}
