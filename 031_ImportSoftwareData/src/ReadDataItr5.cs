/*
 * Turns one ITR-5 income tax return into a DataSet of named DataTables. The return comes either as
 * a parsed JSON return (JObject) or as a DataSet already read from the return's XML. Each ReadData
 * overload stores the year and client id, creates a ClsCommon helper and calls its per-schedule
 * extractors, keeping each result in an instance field. It then adds those fields to a fresh
 * DataSet in a fixed order and appends tables for schedule PTI, capital gains, balance sheet data,
 * partner firms, unlisted shares, AMTC and other-income details. Every call overwrites the fields,
 * so tables from an earlier call on the same instance are replaced.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Xml;
using System.Data.SqlClient;
using System.IO;
using NativeExcel;
using Ionic.Zip;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ImportSoftwareData
{
    /// <summary>
    /// Relies on inherited members (jITR, get_jtoken, get_jprop_value, JArrayToTable,
    /// JsonScheduleCG) for JSON lookups. Each field below holds one output table between the
    /// extractor call that fills it and the Tables.Add that publishes it.
    /// </summary>
    public class ReadDataItr5 : ReadDataItr
    {
        /// <summary>
        /// Besides being published, its first row is read for the HeldUnlistedEqShrPrYrFlg flag
        /// that decides whether unlisted share details are added.
        /// </summary>
        System.Data.DataTable PM;
        /// <summary>
        /// SG and LG are column templates built in the constructor. Each ReadData call swaps them
        /// for a fresh copy before adding them to its result.
        /// </summary>
        System.Data.DataTable SG;
        System.Data.DataTable LG;
        System.Data.DataTable Address;
        System.Data.DataTable Partner;
        System.Data.DataTable NT;
        System.Data.DataTable CT;
        System.Data.DataTable DED;
        System.Data.DataTable Bank;
        System.Data.DataTable TDS2;
        System.Data.DataTable TDS3;
        System.Data.DataTable TCS;
        System.Data.DataTable AdvTax;
        System.Data.DataTable House;
        System.Data.DataTable Co_Owner;
        System.Data.DataTable OS;
        System.Data.DataTable CYLA;
        System.Data.DataTable BFLA;
        System.Data.DataTable CFL;
        System.Data.DataTable ExemptInc;
        System.Data.DataTable ExcNetAgriIncDtls;
        System.Data.DataTable SPInc;
        System.Data.DataTable SchTR;
        System.Data.DataTable FSI;
        System.Data.DataTable ForeignBank;
        System.Data.DataTable ForeignFinInterest;
        System.Data.DataTable ForeignImmProperty;
        System.Data.DataTable ForeignOthAssets;
        System.Data.DataTable ForeignInstitution;
        System.Data.DataTable ForeignTrust;
        System.Data.DataTable AuditInfo;
        System.Data.DataTable AuditDetails;
        System.Data.DataTable NatureOfBusiness;
        /// <summary>
        /// BalanceSheet, PandL and PLAnn are only assigned by the DataSet overload; the JSON
        /// overload takes balance sheet data from GetBalanceSheetData instead.
        /// </summary>
        System.Data.DataTable BalanceSheet;
        System.Data.DataTable PandL;
        System.Data.DataTable PLAnn;
        System.Data.DataTable OtherInfo;
        System.Data.DataTable QDTrade;
        System.Data.DataTable QDRaw;
        System.Data.DataTable QDFinish;
        System.Data.DataTable ScheduleBP;
        System.Data.DataTable DPM15;
        System.Data.DataTable DPM30;
        System.Data.DataTable DPM40;
        System.Data.DataTable DPM50;
        System.Data.DataTable DPM60;
        System.Data.DataTable DPM80;
        System.Data.DataTable DPM100;
        System.Data.DataTable DOABuild5;
        System.Data.DataTable DOABuild10;
        System.Data.DataTable DOABuild100;
        System.Data.DataTable DOAFurni10;
        System.Data.DataTable DOAasset25;
        System.Data.DataTable DOAShip20;
        System.Data.DataTable DEP;
        System.Data.DataTable DCG;
        System.Data.DataTable Section35_1_i;
        System.Data.DataTable Section35_1_ii;
        System.Data.DataTable Section35_1_iii;
        System.Data.DataTable Section35_1_iv;
        System.Data.DataTable Section35_2AA;
        System.Data.DataTable Section35_2AB;
        System.Data.DataTable TotUs35;
        System.Data.DataTable Section35_1_iiia;
        System.Data.DataTable Section35_CCC;
        System.Data.DataTable Section35_CCD;
        System.Data.DataTable DeductSTP10A;
        System.Data.DataTable DeductEHTP10A;
        System.Data.DataTable DeductFTZ10A;
        System.Data.DataTable DeductEPZ10A;
        System.Data.DataTable DeductSEZ10A;
        System.Data.DataTable AA10;
        System.Data.DataTable B10;
        System.Data.DataTable BA10;
        System.Data.DataTable G80100;
        System.Data.DataTable G80100R;
        System.Data.DataTable G8050;
        System.Data.DataTable G8050R;
        System.Data.DataTable IA80;
        System.Data.DataTable IB80;
        System.Data.DataTable IC80;
        System.Data.DataTable UD;
        System.Data.DataTable GGA80;
        System.Data.DataTable DTAA;
        /// <summary>
        /// Rebuilt from scratch by either GetAMTC overload, so it holds only the current return's
        /// rows.
        /// </summary>
        System.Data.DataTable AMTC;
        System.Data.DataTable IncCredPLOtherExmptIncDtls;
        /// <summary>
        /// Only the JSON overload fills this, through a ref argument. It can remain null, which is
        /// why it is added conditionally.
        /// </summary>
        System.Data.DataTable GST;
        System.Data.DataTable AllwncExemptUs10Dtls;
        System.Data.DataTable OSOthersIncDtls;

        /// <summary>
        /// Set from the assessment year argument at the start of each ReadData call; the Year
        /// property exposes the same value.
        /// </summary>
        int _year;
        /// <summary>
        /// Passed to the TDS and balance sheet helpers, which take the client id as well as the
        /// return data.
        /// </summary>
        string _clientId;
        /// <summary>
        /// Read-only view of _year. In the DataSet overload, Year and iayear are always equal, so
        /// conditions written with either one behave the same.
        /// </summary>
        int Year
        {
            get { return _year; }
        }

        /// <summary>
        /// Builds the SG and LG templates once per instance. GetTableStructure receives a table
        /// name and a column list; the column order here is the order of the resulting table.
        /// </summary>
        public ReadDataItr5()
        {
            string[] cols3 = { "FullConsideration", "NetWorthOfUTDivn", "CGSlumpSale", "DednUs54s", "NetCGSlumpSale", "NRIAssetSec48", "FullConsiderationOtherAsset", "AquisitCost",
                                 "ImproveCost", "ExpOnTrans", "TotalDedn", "BalanceCG","LossSec94of7Or94of8","ExemptionOrDednUs54s", "BalCG", "DeemedSTCGDeprAsset", "AmtDeemedCGSec54",
                                 "TotalSTCG", "STCGSec111A" ,"STCGNotSec111A","STT1","STT2","STT3","STT4","SG1","SG2","SG3","SG4"};
            // The SG columns cover full consideration, costs, deductions and the short-term totals
            // split by section. The numbered STT and SG columns come at the end.
            SG = ClsCommon.GetTableStructure("SG", cols3);


            string[] cols4 = { "FullConsiderationIdx", "AquisitCostIndexed", "ImproveCostIndexed", "ExpOnTransIdx", "ExemptionOrDednUs54sIdx","NRIAssetSec48", "FullConsiderationNoIdx" ,
                                     "AquisitCostNoIndex", "ImproveCostNoIndex", "ExpOnTransNoIdx", "ExemptionOrDednUs54sNoIdx", "AmtDeemedCGSec54", "TotalLTCG","TotalLTCGUS112Ex","TotalLTCGUS112NotEx",
                                    "LT10_1","LT10_2","LT10_3","LT10_4","LT20_1","LT20_2","LT20_3","LT20_4",
                                     "FullConsiderationSlump","NetWorthOfUTDivnSlump","CGSlumpSaleSlump","DednUs54sSlump","NetCGSlumpSale"};
            // The LG columns list indexed and non-indexed figures, the long-term totals, the LT10
            // and LT20 groups, and slump sale figures.
            LG = ClsCommon.GetTableStructure("LG", cols4);

            
            AllwncExemptUs10Dtls = ClsCommon.GetTableStructure("AllwncExemptUs10Dtls", new string[] { "SalNatureDesc", "AllowAmt" });
        }

        /// <summary>
        /// JSON path: jITR is the whole parsed return and iayear the assessment year. Every
        /// schedule is read through JSON lookups on jITR, and the returned DataSet owns the tables
        /// added to it.
        /// </summary>
        public DataSet ReadData(string ClientId, JObject jITR, int iayear)
        {
            // Storing the return on the base class is what makes the later get_jtoken calls search
            // this return. It must happen before any lookup below.
            this.jITR = jITR;
            // A DataTable can belong to only one DataSet, and Tables.Add throws if it already
            // does. Copying gives this call its own SG and LG tables, even when the previous ones
            // were added to an earlier result.
            SG = SG.Copy();
            LG = LG.Copy();
            _year = iayear;
            _clientId = ClientId;

            // A separate ReadDataItr is created only to read the form name from the same JSON.
            string FormName = new ReadDataItr() { jITR = jITR }.GetITRForm().Form;
            int FormNo = 0;
            // Takes the first run of digits in the form name; for example "ITR5" gives 5. With no
            // digits the match value is empty, TryParse fails and FormNo stays 0.
            int.TryParse(Regex.Match(FormName, @"\d+").Value, out FormNo);
            DataSet DsResult = new DataSet();
            // The helper carries the return, form number and assessment year as state, so these
            // three properties must be set before any Get call below.
            ClsCommon objclsmt = new ClsCommon();
            objclsmt.jITR = jITR;
            objclsmt.FormNo = FormNo;
            objclsmt.Assyear = iayear;
            // The literal 5 passed here and to the TDS, CYLA and BFLA calls selects the ITR-5
            // variant inside the helper.
            PM = objclsmt.GetPM56(jITR, 5);
            Address = objclsmt.GetAdress23(jITR);
            Partner = objclsmt.GetPR(jITR);
            NT = objclsmt.GetNT56(jITR);
            CT = objclsmt.GetCT56(jITR);
            DED = objclsmt.GetDed56(jITR);
            Bank = objclsmt.GetBank(jITR);
            TDS2 = objclsmt.GetTDS2_2019(_clientId, jITR, 5);
            TDS3 = objclsmt.GetTDS3(jITR);
            TCS = objclsmt.GetTCS(jITR);
            AdvTax = objclsmt.GetAdvTax(jITR);
            House = objclsmt.GetHp(jITR);
            // This is taken from a helper property, not from a call's return value, so it reflects
            // what the earlier calls left on the helper. Keep it after the GetHp call.
            Co_Owner = objclsmt.HousePropertyCoOwnersDetails;
            OS = objclsmt.GetDataOs(jITR);
            // Like Co_Owner, this is read from a helper property after GetDataOs, so moving it
            // above that call would change what it holds.
            OSOthersIncDtls = objclsmt.OSOthersIncomeDetails;
            DTAA = objclsmt.GetDataDTAA(jITR);
            CYLA = objclsmt.GetDataCyla(jITR, 5);
            BFLA = objclsmt.GetDataBfla(jITR, 5);
            CFL = objclsmt.GetDataCfl19(jITR);
            ExemptInc = objclsmt.GetDataEI(jITR);
            ExcNetAgriIncDtls = objclsmt.GetScheduleEIAgriIncDtls(jITR);
            SPInc = objclsmt.GetDataSI(jITR);            
            SchTR = objclsmt.GetDataTR2014(jITR);
            FSI = objclsmt.GetDataFSI2014(jITR);
            ForeignBank = objclsmt.GetDataForeignBank(jITR);
            ForeignFinInterest = objclsmt.GetDataForeignFinInterest(jITR);
            ForeignImmProperty = objclsmt.GetDataForeignImmProperty(jITR);
            ForeignOthAssets = objclsmt.GetDataForeignOthAssets(jITR);
            ForeignInstitution = objclsmt.GetDataForeignInstitution(jITR);
            ForeignTrust = objclsmt.GetDataForeignTrust(jITR);
            AuditInfo = objclsmt.GetAuditInfo(jITR);
            AuditDetails = objclsmt.GetAuditDetails(jITR);            
            NatureOfBusiness = objclsmt.GetNatofBus2016(jITR);
            OtherInfo = objclsmt.GetOtherInfo(jITR);
            // One call fills three quantity-detail tables through out parameters.
            objclsmt.GetQD(jITR, out QDTrade, out QDRaw, out QDFinish);
            ScheduleBP = objclsmt.GetSchBP56(jITR);
            // Read from a helper property after the business schedule calls. It can be null, which
            // the Add below checks.
            IncCredPLOtherExmptIncDtls = objclsmt.IncCredPLOtherExmptIncDtls;

            // Fills the depreciation tables for plant and machinery and for other asset blocks in
            // one call. Each out table is published separately further down.
            objclsmt.GetDPM(jITR, out DPM15, out DPM30, out DPM40, out DPM50, out DPM60,
                            out DPM80, out DPM100, out DOABuild5, out DOABuild10, out DOABuild100,
                            out DOAFurni10, out DOAasset25, out DOAShip20);
            DEP = objclsmt.GetDEP(jITR);
            DCG = objclsmt.GetDCG(jITR);
            objclsmt.GetESR(jITR, out Section35_1_i, out Section35_1_ii, out Section35_1_iii, out Section35_1_iv, out Section35_2AA, out Section35_2AB, out TotUs35, out Section35_1_iiia, out Section35_CCC, out Section35_CCD);
            objclsmt.GetDed10A10B(jITR, out DeductSTP10A, out DeductEHTP10A, out DeductFTZ10A, out DeductEPZ10A, out DeductSEZ10A, out AA10, out B10, out BA10);
            objclsmt.Get80G(jITR, out G80100, out G80100R, out G8050, out G8050R);
            objclsmt.Get80GGGA(jITR, out GGA80);
            IA80 = objclsmt.Get80IA(jITR);
            IB80 = objclsmt.Get80IB(jITR);
            IC80 = objclsmt.Get80IC(jITR);
            UD = objclsmt.GetUD(jITR);
            // Returns an array whose first four tables are added near the end of this method.
            // Indexes 0 to 3 must therefore exist.
            DataTable[] dts = objclsmt.GetBalanceSheetData(_clientId, _year, "ITR5", 0, jITR);
            // Fills the AMTC field from the JSON return; it has to run before AMTC is added at the
            // end.
            GetAMTC(jITR);
            objclsmt.GetDataGST(jITR, ref GST);


            // The order of the Add calls decides the index order of Tables in the result. Adding a
            // second table with an existing name throws DuplicateNameException, which is why the
            // later optional blocks test Contains first.
            DsResult.Tables.Add(PM);
            DsResult.Tables.Add(Address);
            DsResult.Tables.Add(Partner);
            DsResult.Tables.Add(NT);
            DsResult.Tables.Add(CT);
            DsResult.Tables.Add(DED);
            DsResult.Tables.Add(Bank);
            DsResult.Tables.Add(TDS2);
            DsResult.Tables.Add(TDS3);
            DsResult.Tables.Add(TCS);
            DsResult.Tables.Add(AdvTax);
            DsResult.Tables.Add(House);
            DsResult.Tables.Add(Co_Owner);
            DsResult.Tables.Add(SG);
            DsResult.Tables.Add(LG);
            DsResult.Tables.Add(OS);
            DsResult.Tables.Add(DTAA);
            DsResult.Tables.Add(CYLA);
            DsResult.Tables.Add(BFLA);
            DsResult.Tables.Add(CFL);
            DsResult.Tables.Add(ExemptInc);
            DsResult.Tables.Add(ExcNetAgriIncDtls);
            DsResult.Tables.Add(SPInc);
            DsResult.Tables.Add(SchTR);            
            DsResult.Tables.Add(FSI);
            DsResult.Tables.Add(ForeignBank);
            DsResult.Tables.Add(ForeignFinInterest);
            DsResult.Tables.Add(ForeignImmProperty);
            DsResult.Tables.Add(ForeignOthAssets);
            DsResult.Tables.Add(ForeignInstitution);
            DsResult.Tables.Add(ForeignTrust);
            DsResult.Tables.Add(AuditInfo);
            DsResult.Tables.Add(AuditDetails);
            DsResult.Tables.Add(NatureOfBusiness);
            DsResult.Tables.Add(OtherInfo);
            DsResult.Tables.Add(QDTrade);
            DsResult.Tables.Add(QDRaw);
            DsResult.Tables.Add(QDFinish);
            DsResult.Tables.Add(ScheduleBP);
            // Only added when the helper produced it, since Tables.Add rejects null.
            if (IncCredPLOtherExmptIncDtls != null)
            {
                DsResult.Tables.Add(IncCredPLOtherExmptIncDtls);
            }
            DsResult.Tables.Add(DPM15);
            DsResult.Tables.Add(DPM30);
            DsResult.Tables.Add(DPM40);
            DsResult.Tables.Add(DPM50);
            DsResult.Tables.Add(DPM60);
            DsResult.Tables.Add(DPM80);
            DsResult.Tables.Add(DPM100);
            DsResult.Tables.Add(DOABuild5);
            DsResult.Tables.Add(DOABuild10);
            DsResult.Tables.Add(DOABuild100);
            DsResult.Tables.Add(DOAFurni10);
            DsResult.Tables.Add(DOAasset25);
            DsResult.Tables.Add(DOAShip20);
            DsResult.Tables.Add(DEP);
            DsResult.Tables.Add(DCG);
            DsResult.Tables.Add(Section35_1_i);
            DsResult.Tables.Add(Section35_1_ii);
            DsResult.Tables.Add(Section35_1_iii);
            DsResult.Tables.Add(Section35_1_iiia);
            DsResult.Tables.Add(Section35_CCC);
            DsResult.Tables.Add(Section35_CCD);
            DsResult.Tables.Add(Section35_1_iv);
            DsResult.Tables.Add(Section35_2AA);
            DsResult.Tables.Add(Section35_2AB);
            DsResult.Tables.Add(TotUs35);
            DsResult.Tables.Add(DeductSTP10A);
            DsResult.Tables.Add(DeductEHTP10A);
            DsResult.Tables.Add(DeductFTZ10A);
            DsResult.Tables.Add(DeductEPZ10A);
            DsResult.Tables.Add(DeductSEZ10A);
            DsResult.Tables.Add(AA10);
            DsResult.Tables.Add(B10);
            DsResult.Tables.Add(BA10);
            DsResult.Tables.Add(G80100);
            DsResult.Tables.Add(G80100R);
            DsResult.Tables.Add(G8050);
            DsResult.Tables.Add(G8050R);
            DsResult.Tables.Add(IA80);
            DsResult.Tables.Add(IB80);
            DsResult.Tables.Add(IC80);
            DsResult.Tables.Add(UD);
            DsResult.Tables.Add(GGA80);
            // Used for DataUpload Page
            JToken jToken = get_jtoken("$..SchedulePTI");
            if(jToken != null)
            {                
                DataSet SchedulePTISet = new DataSet();
                // The token is serialised back to text so that Json.NET can turn it into an XML
                // document, which DataSet.ReadXml can then split into tables.
                string jSchedulePTIStr = Newtonsoft.Json.JsonConvert.SerializeObject(jToken.ToObject<JObject>());

                using (var stream = new MemoryStream())
                {
                    XmlDocument doc = null;
                    // Json.NET's DeserializeXmlNode needs JSON with a single root property and
                    // throws otherwise. The retry wraps the content in a "Root" element so that
                    // multi-property objects still convert.
                    try
                    {
                        doc = JsonConvert.DeserializeXmlNode(jSchedulePTIStr);
                    }
                    catch
                    {
                        doc = JsonConvert.DeserializeXmlNode(jSchedulePTIStr, "Root");
                    }
                    doc.Save(stream);
                    stream.Position = 0;
                    // ReadXml infers tables from the element nesting, so each repeated or nested
                    // element of the schedule becomes its own table named after the element.
                    SchedulePTISet.ReadXml(stream);
                }

                // The only PTI tables copied into the result; any other tables inferred from the
                // schedule are dropped.
                string[] SchedulePTITables = new string[] { "SchedulePTIDtls",
                                    "IncFromHP",
                                    "CapitalGainsPTI",
                                    "ShortTermCG",
                                    "LongTermCG",
                                    "IncClmdPTI",
                                    "Sec23FBB",
                                    "SecBIncExmptDtl",    
                                    "SecBCIncExmptDtl",
                                    "SecCIncExmptDtl",
                                    "IncOthSrc"
                };

                // The PTI tables are copied only when the detail table exists and has at least one
                // row, so an empty schedule adds nothing.
                if (SchedulePTISet.Tables.Contains("SchedulePTIDtls") && SchedulePTISet.Tables["SchedulePTIDtls"].Rows.Count > 0)
                {
                    foreach (var tblName in SchedulePTITables)
                    {
                        // Names already present in the result are skipped, which avoids a
                        // DuplicateNameException from Tables.Add.
                        if (SchedulePTISet.Tables.Contains(tblName) && !DsResult.Tables.Contains(tblName))
                        {
                            // Copy is needed because the source table still belongs to
                            // SchedulePTISet.
                            DsResult.Tables.Add(SchedulePTISet.Tables[tblName].Copy());
                        }
                    }
                }
            }

            //Adding ScheduleCGFor23
            DataSet ds1 = new DataSet();
            // ds1 collects the short-term capital gain tables and ds2 the long-term ones. Both
            // stay empty when the matching JSON section is missing, and the loops below then add
            // nothing.
            DataSet ds2 = new DataSet();
            jToken = get_jtoken("$..ScheduleCG.ShortTermCapGain");            
            if(jToken != null)
            {
                string shortCapGainStr = Newtonsoft.Json.JsonConvert.SerializeObject(jToken.ToObject<JObject>());
                // Wrapping the object in one named property gives DeserializeXmlNode the single
                // root it needs. The root element becomes ShortTermCapGainFor23.
                shortCapGainStr = "{ \"ShortTermCapGainFor23\":" + shortCapGainStr + " }";
                using (var stream = new MemoryStream())
                {
                    JsonConvert.DeserializeXmlNode(shortCapGainStr).Save(stream);
                    stream.Position = 0;
                    ds1.ReadXml(stream);
                }
            }
            jToken = get_jtoken("$..ScheduleCG.LongTermCapGain");
            if (jToken != null)
            {
                string longCapGainStr = Newtonsoft.Json.JsonConvert.SerializeObject(jToken.ToObject<JObject>());
                // Same single-root wrapping for the long-term section, with LongTermCapGain23 as
                // the root.
                longCapGainStr = "{ \"LongTermCapGain23\":" + longCapGainStr + " }";
                using (var stream = new MemoryStream())
                {
                    JsonConvert.DeserializeXmlNode(longCapGainStr).Save(stream);
                    stream.Position = 0;
                    ds2.ReadXml(stream);
                }
            }
            // Every inferred short-term table is renamed with an "SG_" prefix, so a table named X
            // becomes SG_X. This keeps names from clashing with the long-term tables and with
            // tables already in the result.
            foreach(object dt in ds1.Tables)
            {
                DataTable newTable = ((DataTable)dt).Copy();
                newTable.TableName = "SG_" + newTable.TableName;
                DsResult.Tables.Add(newTable);
            }
            // Long-term tables get an "LG_" prefix for the same reason.
            foreach(object dt in ds2.Tables)
            {
                DataTable newTable = ((DataTable)dt).Copy();
                newTable.TableName = "LG_" + newTable.TableName;
                DsResult.Tables.Add(newTable);
            }
            // The whole ScheduleCG object is converted once more here to pick out its annexure
            // tables.
            jToken = get_jtoken("$..ScheduleCG");
            if (jToken != null)
            {
                DataSet dSet = new DataSet();
                string ScheduleCGStr = Newtonsoft.Json.JsonConvert.SerializeObject(jToken.ToObject<JObject>());
                ScheduleCGStr = @"{ ""ScheduleCGFor23"":" + ScheduleCGStr + " }";
                // The wrapped JSON passes through JsonScheduleCG before XML conversion, and that
                // text is what ReadXml sees.
                ScheduleCGStr = JsonScheduleCG(ScheduleCGStr);
                using (var stream = new MemoryStream())
                {
                    JsonConvert.DeserializeXmlNode(ScheduleCGStr).Save(stream);
                    stream.Position = 0;
                    dSet.ReadXml(stream);
                }
                // Only these four tables are taken from the converted schedule, and each only if
                // it is not already in the result.
                string[] anxTables = new string[] { "ScheduleCGFor23",
                                                    "DeducClaimInfo",
                                                    "CurrYrLosses",
                                                    "AccruOrRecOfCG"};
                foreach(string tblName in anxTables)
                {
                    if(dSet.Tables.Contains(tblName) && !DsResult.Tables.Contains(tblName))
                    {
                        DsResult.Tables.Add(dSet.Tables[tblName].Copy());
                    }
                } 
            }

            // Copies are added because the balance sheet tables are owned by the array returned
            // from the helper.
            DsResult.Tables.Add(dts[0].Copy());
            DsResult.Tables.Add(dts[1].Copy());
            DsResult.Tables.Add(dts[2].Copy());
            DsResult.Tables.Add(dts[3].Copy());

            jToken = get_jtoken("$..ScheduleIF.PartnerFirmDetails");
            if (jToken != null)
            {
                JArray SelfArr = jToken.ToObject<JArray>();
                // The partner firm array is converted into a table named PartnerFirmDetails.
                DataTable PartnerFirmDetailsTbl = JArrayToTable(SelfArr, "PartnerFirmDetails");
                DataView dataview = PartnerFirmDetailsTbl.DefaultView;
                // IsNull replaces a null FirmName with an empty string, so Len is 0 for both null
                // and empty names, and those rows are dropped. ToTable then builds a new table
                // holding only the kept rows.
                dataview.RowFilter = "Len(IsNull(FirmName,''))>0";
                PartnerFirmDetailsTbl = dataview.ToTable();
                DsResult.Tables.Add(PartnerFirmDetailsTbl);
            }

            // Assumes PM has at least one row and the flag column. A DBNull value gives an empty
            // string and does not equal "Y", so the details are skipped.
            if ((PM.Rows[0]["HeldUnlistedEqShrPrYrFlg"]?.ToString() ?? "") == "Y")
            {
                jToken = get_jtoken("$..FilingStatus.HeldUnlistedEqShrPrYr.HeldUnlistedEqShrPrYrDtls");
                if (jToken != null)
                {
                    JArray SelfArr = jToken.ToObject<JArray>();
                    DataTable HeldUnlistedEqShrPrYrDtlsTbl = JArrayToTable(SelfArr, "HeldUnlistedEqShrPrYrDtls");
                    DsResult.Tables.Add(HeldUnlistedEqShrPrYrDtlsTbl);
                }
            }

            // AMTC and OSOthersIncDtls are added last, after all schedule-specific tables.
            DsResult.Tables.Add(AMTC);
            DsResult.Tables.Add(OSOthersIncDtls);
            if (GST != null)
            {
                DsResult.Tables.Add(GST);
            }

            return DsResult;
        }

        /// <summary>
        /// DataSet path: Ds holds the return's schedules already as tables. Several extractors
        /// switch on the assessment year to read older layouts, and the 2019+ block also reloads
        /// the source XML file.
        /// </summary>
        public DataSet ReadData(string ClientId, DataSet Ds, int iayear)
        {
            _year = iayear;
            _clientId = ClientId;
            DataSet DsResult = new DataSet();
            ClsCommon objclsmt = new ClsCommon();
            objclsmt.Assyear = iayear;
            if (Ds.Tables.Contains("AddressDetail")) { DataTable dt = Ds.Tables["AddressDetail"]; }
            // Copied for the same reason as in the JSON overload, so each result gets its own SG
            // and LG tables.
            SG = SG.Copy();
            LG = LG.Copy();
            PM = objclsmt.GetPM56(Ds, 5);
            Address = objclsmt.GetAdress23(Ds);
            Partner = objclsmt.GetPR(Ds);
            NT = objclsmt.GetNT56(Ds);
            CT = objclsmt.GetCT56(Ds);
            DED = objclsmt.GetDed56(Ds);
            Bank = objclsmt.GetBank(Ds);
            // Years from 2019 use the client-aware TDS reader with the ITR-5 variant; earlier
            // years use the plain reader.
            if (Year >= 2019)
            {
                TDS2 = objclsmt.GetTDS2_2019(_clientId, Ds, 5);
            }
            else
            {
                TDS2 = objclsmt.GetTDS2(Ds);
            }
            TDS3 = objclsmt.GetTDS3(Ds);
            TCS = objclsmt.GetTCS(Ds);
            AdvTax = objclsmt.GetAdvTax(Ds);
            House = objclsmt.GetHp(Ds);
            // Here co-owners come from their own call on Ds, not from a helper property as in the
            // JSON path.
            Co_Owner = objclsmt.GetCoOwners(Ds);
            OS = objclsmt.GetDataOs(Ds);
            OSOthersIncDtls = objclsmt.OSOthersIncomeDetails;
            DTAA = objclsmt.GetDataDTAA(Ds);
            CYLA = objclsmt.GetDataCyla(Ds,5);
            BFLA = objclsmt.GetDataBfla(Ds,5);
            // The 2019+ carry-forward loss layout is read with GetDataCfl19, and older years with
            // GetDataCfl.
            if (iayear >= 2019)
            {
                CFL = objclsmt.GetDataCfl19(Ds);
            }
            else
            {
                CFL = objclsmt.GetDataCfl(Ds);
            }
            ExemptInc = objclsmt.GetDataEI(Ds);
            // This table is only filled for 2019+. The Add further down uses the same condition,
            // and the two conditions must stay in step because Tables.Add rejects null.
            if (Year >= 2019)
            {
                ExcNetAgriIncDtls = objclsmt.GetScheduleEIAgriIncDtls(Ds);
            }
            SPInc = objclsmt.GetDataSI(Ds);
            // Before 2014 the tax relief schedule uses the older reader; FSI uses the same reader
            // in both branches.
            if (iayear >= 2014)
            {
                SchTR = objclsmt.GetDataTR2014(Ds);
                FSI = objclsmt.GetDataFSI2014(Ds);
            }
            else
            {
                SchTR = objclsmt.GetDataTR(Ds);
                FSI = objclsmt.GetDataFSI2014(Ds);
            }
            ForeignBank = objclsmt.GetDataForeignBank(Ds);
            ForeignFinInterest = objclsmt.GetDataForeignFinInterest(Ds);
            ForeignImmProperty = objclsmt.GetDataForeignImmProperty(Ds);
            ForeignOthAssets = objclsmt.GetDataForeignOthAssets(Ds);
            ForeignInstitution = objclsmt.GetDataForeignInstitution(Ds);
            ForeignTrust = objclsmt.GetDataForeignTrust(Ds);
            AuditInfo = objclsmt.GetAuditInfo(Ds);
            AuditDetails = objclsmt.GetAuditDetails(Ds);            
            NatureOfBusiness = objclsmt.GetNatofBus(Ds);
            // Years below 2012 use the ITR-4 style balance sheet and P&L readers. From 2012 on,
            // the 2013 readers also produce PLAnn.
            if (iayear < 2012)
            {
                BalanceSheet = objclsmt.GetBalanceSheet4(Ds, 5);
                PandL = objclsmt.GetPL4(Ds,5);
            }
            else
            {
                BalanceSheet = objclsmt.GetBalanceSheet5_2013(Ds, 5);
                objclsmt.GetPL5_2013(Ds, out PandL, out PLAnn);
            }
            OtherInfo = objclsmt.GetOtherInfo(Ds);
            objclsmt.GetQD(Ds, out QDTrade, out QDRaw, out QDFinish);
            ScheduleBP = objclsmt.GetSchBP56(Ds);

            objclsmt.GetDPM(Ds, out DPM15, out DPM30, out DPM40, out DPM50, out DPM60, 
                            out DPM80, out DPM100, out DOABuild5, out DOABuild10, out DOABuild100, 
                            out DOAFurni10,out DOAasset25, out DOAShip20);
            DEP = objclsmt.GetDEP(Ds);
            DCG = objclsmt.GetDCG(Ds);
            objclsmt.GetESR(Ds, out Section35_1_i, out Section35_1_ii, out Section35_1_iii, out Section35_1_iv, out Section35_2AA, out Section35_2AB, out TotUs35, out Section35_1_iiia, out Section35_CCC, out Section35_CCD);
            objclsmt.GetDed10A10B(Ds, out DeductSTP10A, out DeductEHTP10A, out DeductFTZ10A, out DeductEPZ10A, out DeductSEZ10A, out AA10, out B10, out BA10);
            objclsmt.Get80G(Ds, out G80100, out G80100R, out G8050, out G8050R);
            objclsmt.Get80GGGA(Ds, out GGA80);
            IA80 = objclsmt.Get80IA(Ds);
            IB80 = objclsmt.Get80IB(Ds);
            IC80 = objclsmt.Get80IC(Ds);
            UD = objclsmt.GetUD(Ds);
            // Starts empty and is filled only for 2019+. The only code that indexes it is inside
            // the iayear >= 2019 block, which matches the Year >= 2019 test here.
            DataTable[] dts = new DataTable[] { };
            if (Year >= 2019)
            {
                dts = objclsmt.GetBalanceSheetData(_clientId, _year, "ITR5", 0, Ds);
            }
            // Fills AMTC from the ScheduleAMTCDtls table before it is added at the end.
            GetAMTC(Ds);


            DsResult.Tables.Add(PM);
            DsResult.Tables.Add(Address);
            DsResult.Tables.Add(Partner);
            DsResult.Tables.Add(NT);
            DsResult.Tables.Add(CT);
            DsResult.Tables.Add(DED);
            DsResult.Tables.Add(Bank);
            DsResult.Tables.Add(TDS2);
            DsResult.Tables.Add(TDS3);
            DsResult.Tables.Add(TCS);
            DsResult.Tables.Add(AdvTax);
            DsResult.Tables.Add(House);
            DsResult.Tables.Add(Co_Owner);
            DsResult.Tables.Add(SG);
            DsResult.Tables.Add(LG);
            DsResult.Tables.Add(OS);
            DsResult.Tables.Add(DTAA);
            DsResult.Tables.Add(CYLA);            
            DsResult.Tables.Add(BFLA);
            DsResult.Tables.Add(CFL);
            DsResult.Tables.Add(ExemptInc);
            if (Year >= 2019)
            {
                DsResult.Tables.Add(ExcNetAgriIncDtls);
            }
            DsResult.Tables.Add(SPInc);            
            DsResult.Tables.Add(SchTR);            
            DsResult.Tables.Add(FSI);
            DsResult.Tables.Add(ForeignBank);
            DsResult.Tables.Add(ForeignFinInterest);
            DsResult.Tables.Add(ForeignImmProperty);
            DsResult.Tables.Add(ForeignOthAssets);
            DsResult.Tables.Add(ForeignInstitution);
            DsResult.Tables.Add(ForeignTrust);
            DsResult.Tables.Add(AuditInfo);
            DsResult.Tables.Add(AuditDetails);
            DsResult.Tables.Add(NatureOfBusiness);
            DsResult.Tables.Add(BalanceSheet);
            DsResult.Tables.Add(PandL);
            // PLAnn is added only when iayear is above 2012. For iayear 2012, the else branch
            // above still assigns PLAnn, but this test is false, so it is left out.
            if(iayear > 2012)
            {
                DsResult.Tables.Add(PLAnn);
            }
            DsResult.Tables.Add(OtherInfo);
            DsResult.Tables.Add(QDTrade);
            DsResult.Tables.Add(QDRaw);
            DsResult.Tables.Add(QDFinish);
            DsResult.Tables.Add(ScheduleBP);            
            DsResult.Tables.Add(DPM15);
            DsResult.Tables.Add(DPM30);
            DsResult.Tables.Add(DPM40);
            DsResult.Tables.Add(DPM50);
            DsResult.Tables.Add(DPM60);
            DsResult.Tables.Add(DPM80);
            DsResult.Tables.Add(DPM100);
            DsResult.Tables.Add(DOABuild5);
            DsResult.Tables.Add(DOABuild10);
            DsResult.Tables.Add(DOABuild100);
            DsResult.Tables.Add(DOAFurni10);
            DsResult.Tables.Add(DOAasset25);
            DsResult.Tables.Add(DOAShip20);
            DsResult.Tables.Add(DEP);
            DsResult.Tables.Add(DCG);
            DsResult.Tables.Add(Section35_1_i);
            DsResult.Tables.Add(Section35_1_ii);
            DsResult.Tables.Add(Section35_1_iii);
            DsResult.Tables.Add(Section35_1_iiia);
            DsResult.Tables.Add(Section35_CCC);
            DsResult.Tables.Add(Section35_CCD);
            DsResult.Tables.Add(Section35_1_iv);
            DsResult.Tables.Add(Section35_2AA);
            DsResult.Tables.Add(Section35_2AB);
            DsResult.Tables.Add(TotUs35);
            DsResult.Tables.Add(DeductSTP10A);
            DsResult.Tables.Add(DeductEHTP10A);
            DsResult.Tables.Add(DeductFTZ10A);
            DsResult.Tables.Add(DeductEPZ10A);
            DsResult.Tables.Add(DeductSEZ10A);
            DsResult.Tables.Add(AA10);
            DsResult.Tables.Add(B10);
            DsResult.Tables.Add(BA10);
            DsResult.Tables.Add(G80100);
            DsResult.Tables.Add(G80100R);
            DsResult.Tables.Add(G8050);
            DsResult.Tables.Add(G8050R);
            DsResult.Tables.Add(IA80);
            DsResult.Tables.Add(IB80);
            DsResult.Tables.Add(IC80);
            DsResult.Tables.Add(UD);
            // Everything in this block applies only to 2019+ returns: GGA80, PTI, capital gain and
            // balance sheet tables, partner firms and unlisted share details.
            if (iayear >= 2019)
            {
                DsResult.Tables.Add(GGA80);

                string[] SchedulePTITables = new string[] { "SchedulePTIDtls",
                                    "IncFromHP",
                                    "CapitalGainsPTI",
                                    "ShortTermCG",
                                    "LongTermCG",
                                    "IncClmdPTI",
                                    "Sec23FBB",
                                    "SecBIncExmptDtl",
                                    "SecBCIncExmptDtl",
                                    "SecCIncExmptDtl",
                                    "IncOthSrc"};

                // Used for DataUpload Page
                if (Ds.Tables.Contains("SchedulePTIDtls") && Ds.Tables["SchedulePTIDtls"].Rows.Count > 0)
                {
                    foreach (var tblName in SchedulePTITables)
                    {
                        if (Ds.Tables.Contains(tblName) && !DsResult.Tables.Contains(tblName))
                        {
                            DsResult.Tables.Add(Ds.Tables[tblName].Copy());
                        }
                    }
                }

                //Adding ScheduleCGFor23
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();
                // The caller must store the source file path in ExtendedProperties under
                // "XmlPath", because the raw capital gain elements are re-read from the file. A
                // missing key makes this line throw.
                String filePath = Ds.ExtendedProperties["XmlPath"].ToString();
                XmlDocument doc = new XmlDocument();
                // With XmlResolver set to null, external resources referenced by the file are not
                // fetched while it loads.
                doc.XmlResolver = null;
                doc.Load(filePath);
                // The prefixed element name is tried first. An empty result falls back to the
                // unprefixed name, so files written with or without the ITRForm prefix both work.
                XmlNodeList nd1 = doc.GetElementsByTagName("ITRForm:ShortTermCapGain");
                if (nd1 != null && nd1.Count == 0)
                {
                    nd1 = doc.GetElementsByTagName("ShortTermCapGain");
                }
                if ((nd1 != null) && (nd1.Count > 0))
                {
                    // Only the first matching element is read. Its outer XML is parsed into ds1,
                    // which creates one table per nested element.
                    string s1 = nd1[0].OuterXml;
                    using (var stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s1)))
                    {
                        ds1.ReadXml(stream);
                    }
                }
                // Same prefixed-then-plain lookup for the long-term section, parsed into ds2.
                nd1 = doc.GetElementsByTagName("ITRForm:LongTermCapGain");
                if(nd1 != null && nd1.Count == 0)
                {
                    nd1 = doc.GetElementsByTagName("LongTermCapGain");
                }
                if ((nd1 != null) && (nd1.Count > 0))
                {
                    string s1 = nd1[0].OuterXml;
                    using (var stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s1)))
                    {
                        ds2.ReadXml(stream);
                    }
                }
                // The short-term tables get the "SG_" prefix and the long-term tables the "LG_"
                // prefix, matching the table names the JSON path produces.
                foreach (object dt in ds1.Tables)
                {
                    DataTable newTable = ((DataTable)dt).Copy();
                    newTable.TableName = "SG_" + newTable.TableName;
                    DsResult.Tables.Add(newTable);
                }
                foreach (object dt in ds2.Tables)
                {
                    DataTable newTable = ((DataTable)dt).Copy();
                    newTable.TableName = "LG_" + newTable.TableName;
                    DsResult.Tables.Add(newTable);
                }

                // Unlike the JSON path, which uses ScheduleCGFor23, this list starts with
                // ScheduleCG as found in the input DataSet.
                string[] anxTables = new string[] { "ScheduleCG",
                                                    "DeducClaimInfo",
                                                    "CurrYrLosses",
                                                    "AccruOrRecOfCG"};
                foreach (string tblName in anxTables)
                {
                    if (Ds.Tables.Contains(tblName) && !DsResult.Tables.Contains(tblName))
                    {
                        DsResult.Tables.Add(Ds.Tables[tblName].Copy());
                    }
                }

                // Relies on GetBalanceSheetData having returned at least four tables under the
                // same year condition.
                DsResult.Tables.Add(dts[0].Copy());
                DsResult.Tables.Add(dts[1].Copy());
                DsResult.Tables.Add(dts[2].Copy());
                DsResult.Tables.Add(dts[3].Copy());

                if (Ds.Tables.Contains("PartnerFirmDetails"))
                {
                    DsResult.Tables.Add(Ds.Tables["PartnerFirmDetails"].Copy());
                }

                // Same flag check as the JSON path. The details table is only added when Ds has
                // it.
                if((PM.Rows[0]["HeldUnlistedEqShrPrYrFlg"]?.ToString() ?? "") == "Y")
                {
                    if (Ds.Tables.Contains("HeldUnlistedEqShrPrYrDtls"))
                    {
                        // Every column of the source table is made nullable before the copy, so
                        // the copied schema carries AllowDBNull true for all columns. This also
                        // changes the caller's Ds.
                        for (var i = 0; i < Ds.Tables["HeldUnlistedEqShrPrYrDtls"].Columns.Count; i++)
                        {
                            Ds.Tables["HeldUnlistedEqShrPrYrDtls"].Columns[i].AllowDBNull = true;
                        }
                        // Commits pending row changes so the copied rows are in the Unchanged
                        // state.
                        Ds.Tables["HeldUnlistedEqShrPrYrDtls"].AcceptChanges();
                        DsResult.Tables.Add(Ds.Tables["HeldUnlistedEqShrPrYrDtls"].Copy());
                    }
                }
            }

            DsResult.Tables.Add(AMTC);
            DsResult.Tables.Add(OSOthersIncDtls);

            return DsResult;
        }

        /// <summary>
        /// Builds AMTC with the same columns as the JSON variant, reading the values from the
        /// ScheduleAMTCDtls table. When that table is missing or empty, AMTC stays an empty table
        /// with only columns.
        /// </summary>
        private void GetAMTC(DataSet Ds)
        {
            AMTC = ClsCommon.GetTableStructure("AMTC", new string[] { "AssYr", "Year", "AmtCreditFwd", "AmtCreditSetOfEy", "AmtCreditBalBroughtFwd", "AmtCreditUtilized", "BalAmtCreditCarryFwd" });
            string sheetname = "ScheduleAMTCDtls";
            if (Ds.Tables.Contains(sheetname) && Ds.Tables[sheetname].Rows.Count > 0)
            {
                DataTable t = Ds.Tables[sheetname];
                for (int i = 0; i < t.Rows.Count; i++)
                {
                    DataRow dr = AMTC.NewRow();
                    dr["AssYr"] = ClsCommon.GetColValue(t, i, "AssYr");
                    // Year is the first four characters of AssYr; for example "2018-19" gives
                    // 2018. An AssYr shorter than four characters, or with non-digits in those
                    // places, makes this throw.
                    dr["Year"] = Convert.ToInt16(ClsCommon.GetColValue(t, i, "AssYr").Substring(0, 4));
                    dr["AmtCreditFwd"] = ClsCommon.GetColValue(t, i, "AmtCreditFwd");
                    dr["AmtCreditSetOfEy"] = ClsCommon.GetColValue(t, i, "AmtCreditSetOfEy");
                    dr["AmtCreditBalBroughtFwd"] = ClsCommon.GetColValue(t, i, "AmtCreditBalBroughtFwd");
                    dr["AmtCreditUtilized"] = ClsCommon.GetColValue(t, i, "AmtCreditUtilized");
                    dr["BalAmtCreditCarryFwd"] = ClsCommon.GetColValue(t, i, "BalAmtCreditCarryFwd");
                    AMTC.Rows.Add(dr);
                }
                // Commits the added rows, so every AMTC row ends up Unchanged rather than Added.
                AMTC.AcceptChanges();
            }
        }

        /// <summary>
        /// JSON variant of the same table. The credit amounts are read as decimals, and AMTC stays
        /// empty when the schedule array is absent.
        /// </summary>
        private void GetAMTC(JObject jITR)
        {
            AMTC = ClsCommon.GetTableStructure("AMTC", new string[] { "AssYr", "Year", "AmtCreditFwd", "AmtCreditSetOfEy", "AmtCreditBalBroughtFwd", "AmtCreditUtilized", "BalAmtCreditCarryFwd" });
            JToken jToken = get_jtoken("$..ScheduleAMTC.ScheduleAMTCDtls");
            if (jToken != null)
            {
                JArray SelfArr = jToken.ToObject<JArray>();
                // Each array element is cast to JObject, so an element that is not an object makes
                // the loop throw.
                foreach (JObject Self in SelfArr)
                {
                    DataRow dr = AMTC.NewRow();
                    dr["AssYr"] = get_jprop_value<string>(Self, "AssYr");
                    // Year is taken as the first four characters of the AssYr just stored; for
                    // example "2018-19" gives "2018". Here it is assigned as a string, while the
                    // DataSet variant converts it to a number first.
                    dr["Year"] = dr["AssYr"].ToString().Substring(0, 4);
                    dr["AmtCreditFwd"] = get_jprop_value<decimal>(Self, "AmtCreditFwd");
                    dr["AmtCreditSetOfEy"] = get_jprop_value<decimal>(Self, "AmtCreditSetOfEy");
                    dr["AmtCreditBalBroughtFwd"] = get_jprop_value<decimal>(Self, "AmtCreditBalBroughtFwd");
                    dr["AmtCreditUtilized"] = get_jprop_value<decimal>(Self, "AmtCreditUtilized");
                    dr["BalAmtCreditCarryFwd"] = get_jprop_value<decimal>(Self, "BalAmtCreditCarryFwd");
                    AMTC.Rows.Add(dr);
                }
                // Commits the rows, as in the DataSet variant, so the table is handed over without
                // pending changes.
                AMTC.AcceptChanges();
            }
        }
    }
}
