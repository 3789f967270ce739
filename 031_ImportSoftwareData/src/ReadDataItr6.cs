/*
 * Turns one return, given either as a parsed JSON object or as a DataSet of nested tables, into a
 * new DataSet that holds one DataTable per schedule. Each ReadData overload fills this class's
 * table fields, mostly by calling a ClsCommon instance primed with the form number and assessment
 * year. The rest comes from private builders for business organisations, company nature, balance
 * sheets, MAT, MATC, DDT and DDTP. The fields then go into the result in a fixed order. The
 * DataSet overload picks readers and balance-sheet layouts by assessment year (before 2013, 2013
 * to 2018, 2019 on) and guards several Adds to match. The fields and the scratch column array are
 * shared by all builders, so ReadData must set the year fields before any builder runs.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using ImportSoftwareData;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Newtonsoft.Json.Linq;

namespace ImportSoftwareData
{
    /// <summary>
    /// Extends ReadDataItr and relies on what it inherits: the jITR field, which the JSON builders
    /// query through get_jtoken, get_jprop_value and has_property, and JArrayToTable for the
    /// donation table. The JSON overload therefore stores its JObject in jITR before calling any of
    /// those builders. None of the fields below are reset between calls, so each ReadData call
    /// reassigns the ones its branch needs.
    /// </summary>
    public class ReadDataItr6 : ReadDataItr
    {

        #region "Tables to Add "
        /// <summary>
        /// Output tables, one per schedule. ReadData assigns them, either directly or through out
        /// and ref arguments of ClsCommon calls, and then adds them to the result DataSet. Until
        /// assigned they are null, which is why the tables that only some branches build are added
        /// behind null checks or year tests that match the branch that fills them.
        /// </summary>
        DataTable PM = null;
        /// <summary>
        /// Created in the constructor from a fixed column list and never refilled by either
        /// ReadData overload. The result therefore gets this table with the columns set up there
        /// and no reading step in between.
        /// </summary>
        DataTable SG = null;
        /// <summary>
        /// Created in the constructor like SG, from its own column list, and added by both
        /// overloads right after SG.
        /// </summary>
        DataTable LG = null;
        DataTable Address = null;
        DataTable Director = null;
        DataTable ShareHolder = null;
        DataTable OwnershipInfo = null;
        DataTable HoldingCompany = null;
        DataTable SubsidiaryCompany = null;
        DataTable BusOrganisation = null;
        DataTable NatureOfCompany = null;
        DataTable NatureOfBusiness = null;
        DataTable AuditInfo = null;
        DataTable AuditDetails = null;
        DataTable AuditReportDetails = null;
        DataTable NT = null;
        DataTable BalanceSheet = null;
        /// <summary>
        /// Filled only by GetBalanceSheet6_Ias. The DataSet overload runs that builder for an
        /// assessment year of exactly 2018, because 2019 and later take another branch. The JSON
        /// overload never adds this table.
        /// </summary>
        DataTable BalanceSheetIas = null;
        /// <summary>
        /// Annex rows with AnnType, Partic and Amount that GetBalanceSheet6_2013 collects from the
        /// reserve details. AnnType is BL1 for every row it adds, and the table is created even
        /// when no rows qualify.
        /// </summary>
        DataTable BLAnn = null;
        /// <summary>
        /// Annex rows built by GetBalanceSheet6_Ias. Each row's AnnType names the BalanceSheetIas
        /// column that the rows break down. For example, the OthersNonCurrLiab entries carry
        /// BSI2A4b, the column that receives OthersTotal of OtherNonCurLiabilites.
        /// </summary>
        DataTable BLAnnIas = null;
        /// <summary>
        /// Set by GetPL4, GetPL5_2013 or GetPL6_2018 in the DataSet overload, depending on the
        /// year. Nothing on the JSON path assigns it, so both overloads add it behind a null check.
        /// </summary>
        DataTable PandL = null;
        DataTable PandLIas = null;
        /// <summary>
        /// Filled through out parameters of GetPL5_2013 or GetPL6_2018, so only for years 2013 to
        /// 2018. The DataSet overload adds it only when the year is after 2012 and the field is
        /// non-null.
        /// </summary>
        DataTable PLAnn = null;
        DataTable PLAnnIas = null;
        DataTable OtherInfo = null;
        DataTable QDTrade = null;
        DataTable QDRaw = null;
        DataTable QDFinish = null;
        DataTable CT = null;
        DataTable DPM15 = null;
        DataTable DPM30 = null;
        DataTable DPM40 = null;
        DataTable DPM50 = null;
        DataTable DPM60 = null;
        DataTable DPM80 = null;
        DataTable DPM100 = null;
        DataTable DOABuild5 = null;
        DataTable DOABuild10 = null;
        DataTable DOABuild100 = null;
        DataTable DOAFurni10 = null;
        DataTable DOAasset25 = null;
        DataTable DOAShip20 = null;
        DataTable DEP = null;
        DataTable DCG = null;
        DataTable Section35_1_i = null;
        DataTable Section35_1_ii = null;
        DataTable Section35_1_iii = null;
        DataTable Section35_1_iv = null;
        DataTable Section35_2AA = null;
        DataTable Section35_2AB = null;
        DataTable TotUs35 = null;
        DataTable Section35_1_iiia = null;
        DataTable Section35_CCC = null;
        DataTable Section35_CCD = null;
        DataTable DeductSTP10A = null;
        DataTable DeductEHTP10A = null;
        DataTable DeductFTZ10A = null;
        DataTable DeductEPZ10A = null;
        DataTable DeductSEZ10A = null;
        DataTable AA10 = null;
        DataTable B10 = null;
        DataTable BA10 = null;
        DataTable Bank = null;
        DataTable House = null;
        DataTable Co_Owner = null;
        DataTable ScheduleBP = null;
        DataTable OS = null;
        DataTable CYLA = null;
        DataTable BFLA = null;
        DataTable CFL = null;
        DataTable DED = null;
        DataTable S80M = null;
        DataTable SPInc = null;
        DataTable ExemptInc = null;
        DataTable ExcNetAgriIncDtls = null;
        DataTable AdvTax = null;
        DataTable TDS2 = null;
        DataTable TDS3 = null;
        DataTable TCS = null;
        DataTable G80100 = null;
        DataTable G80100R = null;
        DataTable G8050 = null;
        DataTable G8050R = null;
        DataTable IA80 = null;
        DataTable IB80 = null;
        DataTable IC80 = null;
        DataTable UD = null;
        DataTable SchTR = null;
        DataTable FSI = null;
        DataTable ForeignBank = null;
        DataTable ForeignFinInterest = null;
        DataTable ForeignImmProperty = null;
        DataTable ForeignOthAssets = null;
        DataTable ForeignInstitution = null;
        DataTable ForeignTrust = null;
        DataTable MAT = null;
        DataTable MATC = null;
        DataTable DDT = null;
        DataTable DDTP = null;
        DataTable BBS = null;
        DataTable DTAA = null;
        /// <summary>
        /// In the JSON overload GetDataGST fills this through a ref argument and the Add is guarded
        /// by a null check. In the DataSet overload it is read and added only from 2018 on.
        /// </summary>
        DataTable GST = null;
        DataTable FD = null;
        /// <summary>
        /// Assigned only for year 2019 or later in the DataSet overload, which adds it inside the
        /// same year test. The JSON overload always builds it.
        /// </summary>
        DataTable tableSHAL = null;
        DataTable OSOthersIncDtls = null;
        #endregion

        /// <summary>
        /// Assessment-year copy read by GetBalanceSheet6_2013, GetDDT and GetDDTP to choose between
        /// older layouts and the 2018 or 2019 ones. Both overloads set it from iayear before any of
        /// those builders run; moving that assignment later would make the builders see 0 and
        /// always take their oldest layout.
        /// </summary>
        int AssYear = 0;
        /// <summary>
        /// Scratch column list shared by the constructor and every builder. Each one overwrites it
        /// right before calling GetTableStructure, so its contents after a call say nothing about
        /// which table is current, and a builder must never rely on a list left by another.
        /// </summary>
        string[] colset;

        /// <summary>
        /// Read-only view of _year. ReadData sets _year and AssYear from the same iayear argument,
        /// so the tests below that mix Year, _year, iayear and AssYear all compare one number.
        /// </summary>
        int Year
        {
            get { return _year; }
        }
        int _year;
        /// <summary>
        /// Client key passed to the ClsCommon readers that take one. GetDDTP also uses it as the
        /// default ClientId of every new DDTP row.
        /// </summary>
        string _clientId;
        /// <summary>
        /// Prepares SG and LG once per instance and does nothing else; every other table field is
        /// assigned during ReadData.
        /// </summary>
        public ReadDataItr6()
        {
             colset = new string[] {"FullConsideration", "NetWorthOfUTDivn", "CGSlumpSale", "DednUs54s", "NetCGSlumpSale", "NRIAssetSec48", 
                                            "FullConsiderationOtherAsset", "AquisitCost", "ImproveCost", "ExpOnTrans", "TotalDedn", "BalanceCG",
                                            "LossSec94of7Or94of8", "ExemptionOrDednUs54s", "BalCG", "DeemedSTCGDeprAsset", "AmtDeemedCGSec54", 
                                            "TotalSTCG", "STCGSec111A", "STCGNotSec111A", "STT1", "STT2", "STT3", "STT4", "SG1", "SG2", "SG3", "SG4" };
             // SG has to be built from the current list before the next assignment replaces colset
             // with the LG column names.
             SG = ClsCommon.GetTableStructure("SG", colset);
             colset = new string[] {"FullConsiderationIdx", "AquisitCostIndexed", "ImproveCostIndexed", "ExpOnTransIdx", "ExemptionOrDednUs54sIdx", "NRIAssetSec48",
                                            "FullConsiderationNoIdx", "AquisitCostNoIndex", "ImproveCostNoIndex", "ExpOnTransNoIdx", "ExemptionOrDednUs54sNoIdx",
                                            "AmtDeemedCGSec54", "TotalLTCG", "TotalLTCGUS112Ex", "TotalLTCGUS112NotEx", "LT10_1", "LT10_2", "LT10_3", "LT10_4",
                                            "LT20_1", "LT20_2", "LT20_3", "LT20_4",
                                            "FullConsiderationSlump", "NetWorthOfUTDivnSlump", "CGSlumpSaleSlump", "DednUs54sSlump", "NetCGSlumpSale"};
             LG = ClsCommon.GetTableStructure("LG", colset);
        }
        /// <summary>
        /// Fills the tables from a parsed JSON return and returns them in a new DataSet. It stores
        /// jITR for the inherited helpers, derives the form number from the form name, and primes
        /// one ClsCommon with the JObject, form number and year. ClsCommon then does most of the
        /// reading, while this class's builders cover business organisations, company nature, MAT
        /// and MATC. Balance-sheet data comes from two GetBalanceSheetData arrays rather than this
        /// class's balance-sheet builders.
        /// </summary>
        public DataSet ReadData(string ClientId, JObject jITR, int iayear)
        {
            // Must come first: GetBusOrg, GetNatCompany, GetMat, GetMATC and the donation lookup
            // near the end all query through get_jtoken, which works on the inherited jITR.
            this.jITR = jITR;
            _year = iayear;
            _clientId = ClientId;
            // A separate ReadDataItr instance receives the same JObject only so that GetITRForm
            // can report the form name; it is not used afterwards.
            var rit = new ReadDataItr();
            rit.jITR = jITR;
            string form = rit.GetITRForm().Form;
            int formno = 0;
            // Takes the first run of digits in the form name. For a form name of ITR6 the match is
            // 6, so formno becomes 6. If the name has no digits, the match value is empty,
            // TryParse fails and formno keeps its initial 0.
            int.TryParse(System.Text.RegularExpressions.Regex.Match(form, @"\d+").Value, out formno);
            DataSet Ds1 = new DataSet();
            AssYear = iayear;
            // The JObject, form number and year are set on cls before any reader runs, so every
            // ClsCommon call below works on the same return and year.
            ClsCommon cls = new ClsCommon();
            cls.jITR = jITR;
            cls.FormNo = formno;
            cls.Assyear = iayear;

            // Passes the literal 6 rather than formno, as the DataSet overload does.
            PM = cls.GetPM56(jITR, 6);
            Address = cls.GetAdress23(jITR);
            Director = cls.GetDirector(jITR);
            ShareHolder = cls.GetShareholder(jITR);
            OwnershipInfo = cls.GetOwnershipInfo(jITR);
            cls.GetHoldingCompany(jITR, out HoldingCompany, out SubsidiaryCompany);
            // These private builders return nothing. They assign BusOrganisation and
            // NatureOfCompany directly and create each table before looking up the section, so the
            // field is never null afterwards, only empty when the JSON lacks the section.
            GetBusOrg(jITR);
            GetNatCompany(jITR);
            // The JSON path uses GetNatofBus2016, whereas the DataSet path calls GetNatofBus.
            NatureOfBusiness = cls.GetNatofBus2016(jITR);
            AuditInfo = cls.GetAuditInfo(jITR);
            AuditDetails = cls.GetAuditDetails(jITR);
            AuditReportDetails = cls.GetAuditReportDetails(_clientId, jITR);
            NT = cls.GetNT56(jITR);
            
            // The same call runs twice, first with ITR6 and flag 0, then with ITR6IAS and flag 1,
            // giving two arrays. Their first four tables are copied into the result at the end, so
            // each array must hold at least four entries. BalanceSheet, PandL and their annexes
            // are not assigned on this path, so on a fresh instance the guarded Adds below skip
            // them.
            DataTable[] bsite = cls.GetBalanceSheetData(_clientId,_year, "ITR6",0, jITR);
            DataTable[] bsias = cls.GetBalanceSheetData(_clientId, _year, "ITR6IAS",1, jITR);
            OtherInfo = cls.GetOtherInfo(jITR);
            cls.GetQD(jITR, out QDTrade, out QDRaw, out QDFinish);
            CT = cls.GetCT56(jITR);
            Bank = cls.GetBank(jITR);
            House = cls.GetHp(jITR);
            // Co-owner details come from a ClsCommon property read right after GetHp, not from a
            // return value of their own. The DataSet overload calls GetCoOwners instead.
            Co_Owner = cls.HousePropertyCoOwnersDetails;
            ScheduleBP = cls.GetSchBP56(jITR);
            // Thirteen tables come back through out parameters in one call. All are DataTable, so
            // only the order of the out arguments ties each field to its schedule, and a swap
            // would still compile.
            cls.GetDPM(jITR, out DPM15, out DPM30, out DPM40, out DPM50, out DPM60, out DPM80, out DPM100, out DOABuild5, out DOABuild10, out DOABuild100, out DOAFurni10, out DOAasset25, out DOAShip20);
            DEP = cls.GetDEP(jITR);
            DCG = cls.GetDCG(jITR);
            // Ten tables come back through out parameters. As with GetDPM, only the argument order
            // ties each field to its schedule. They are added to the result in a different order
            // than they appear here.
            cls.GetESR(jITR, out Section35_1_i, out Section35_1_ii, out Section35_1_iii, out Section35_1_iv, out Section35_2AA, out Section35_2AB, out TotUs35, out Section35_1_iiia, out Section35_CCC, out Section35_CCD);
            OS = cls.GetDataOs(jITR);
            // Read from a ClsCommon property right after GetDataOs, like Co_Owner. Only the JSON
            // path produces this table.
            OSOthersIncDtls = cls.OSOthersIncomeDetails;
            DTAA = cls.GetDataDTAA(jITR);
            CYLA = cls.GetDataCyla(jITR,5);
            BFLA = cls.GetDataBfla(jITR, 5);
            // The JSON path always uses the 2019 carry-forward reader, while the DataSet path
            // chooses between GetDataCfl19 and GetDataCfl by year.
            CFL = cls.GetDataCfl19(jITR);
            cls.GetDed10A10B(jITR, out DeductSTP10A, out DeductEHTP10A, out DeductFTZ10A, out DeductEPZ10A, out DeductSEZ10A, out AA10, out B10, out BA10);
            cls.Get80G(jITR, out G80100, out G80100R, out G8050, out G8050R);
            IA80 = cls.Get80IA(jITR);
            IB80 = cls.Get80IB(jITR);
            IC80 = cls.Get80IC(jITR);
            DED = cls.GetDed56(jITR);
            S80M = cls.GetSection80MDtls(_clientId, jITR);
            SPInc = cls.GetDataSI(jITR);
            ExemptInc = cls.GetDataEI(jITR);
            ExcNetAgriIncDtls = cls.GetScheduleEIAgriIncDtls(jITR);
            AdvTax = cls.GetAdvTax(jITR);
            // The JSON path always calls the 2019 reader with the client key and form 6. The
            // DataSet path falls back to GetTDS2 before 2019.
            TDS2 = cls.GetTDS2_2019(_clientId, jITR, 6);
            TDS3 = cls.GetTDS3(jITR);
            TCS = cls.GetTCS(jITR);
            UD = cls.GetUD(jITR);
          
           // The JSON path always uses the 2014 readers, while the DataSet path uses GetDataTR56
           // and GetDataFSI56 before 2014.
           SchTR = cls.GetDataTR2014(jITR);
           FSI = cls.GetDataFSI2014(jITR);
           
            ForeignBank = cls.GetDataForeignBank(jITR);
            ForeignFinInterest = cls.GetDataForeignFinInterest(jITR);
            ForeignImmProperty = cls.GetDataForeignImmProperty(jITR);
            ForeignOthAssets = cls.GetDataForeignOthAssets(jITR);
            ForeignInstitution = cls.GetDataForeignInstitution(jITR);
            ForeignTrust = cls.GetDataForeignTrust(jITR);
            // Both builders query their sections through get_jtoken and create MAT and MATC before
            // any early return, so the unguarded Adds below always receive a table.
            GetMat(jITR);
            GetMATC(jITR);
            // DDT, BBS and DDTP are filled through ref arguments by ClsCommon on this path. The
            // DataSet path uses this class's GetDDT and GetDDTP instead. DDTP is added behind a
            // null check below.
            cls.GetDDT(jITR, _clientId, ref DDT, ref BBS, ref DDTP);
            cls.GetDataGST(jITR, ref GST);
            FD = cls.GetDataFD(jITR);
            tableSHAL = cls.GetDataScheduleSH_AL(_clientId, _year, jITR);
            // Only the JSON path builds this table, and it goes into the result right after NT.
            DataTable tblComp = cls.ReadGoodsDtlsUs44AE(jITR);

            // From here the tables go into Ds1 in a fixed order. A DataSet needs distinct table
            // names, and a DataTable can belong to only one DataSet at a time. Each Add therefore
            // relies on the readers naming their tables distinctly and on the table not already
            // sitting in another DataSet.
            Ds1.Tables.Add(PM);
            Ds1.Tables.Add(Address);
            Ds1.Tables.Add(Director);
            Ds1.Tables.Add(ShareHolder);
            Ds1.Tables.Add(OwnershipInfo);
            Ds1.Tables.Add(HoldingCompany);
            Ds1.Tables.Add(SubsidiaryCompany);
            Ds1.Tables.Add(BusOrganisation);
            Ds1.Tables.Add(NatureOfCompany);
            Ds1.Tables.Add(NatureOfBusiness);
            Ds1.Tables.Add(AuditInfo);
            Ds1.Tables.Add(AuditDetails);
            Ds1.Tables.Add(AuditReportDetails);
            Ds1.Tables.Add(NT);
            Ds1.Tables.Add(tblComp);
            // These Adds are guarded because nothing on the JSON path assigns the balance-sheet
            // and PandL fields, so any left null are simply absent from the result.
            if (BalanceSheet != null) { Ds1.Tables.Add(BalanceSheet); }
            if (PandL != null) { Ds1.Tables.Add(PandL); }
            if (PLAnn != null) { Ds1.Tables.Add(PLAnn); }
            if (BLAnn != null) { Ds1.Tables.Add(BLAnn); }
            if (PLAnnIas != null) { Ds1.Tables.Add(PLAnnIas); }
            if (PandLIas != null) { Ds1.Tables.Add(PandLIas); }
            // GST comes back through a ref argument, so it is added only when the call left a
            // table in it.
            if (GST != null) { Ds1.Tables.Add(GST); }
            Ds1.Tables.Add(FD);
            Ds1.Tables.Add(OtherInfo);
            Ds1.Tables.Add(QDTrade);
            Ds1.Tables.Add(QDRaw);
            Ds1.Tables.Add(QDFinish);
            Ds1.Tables.Add(CT);
            Ds1.Tables.Add(Bank);
            Ds1.Tables.Add(House);
            Ds1.Tables.Add(Co_Owner);
            Ds1.Tables.Add(ScheduleBP);
            Ds1.Tables.Add(DPM15);
            Ds1.Tables.Add(DPM30);
            Ds1.Tables.Add(DPM40);
            Ds1.Tables.Add(DPM50);
            Ds1.Tables.Add(DPM60);
            Ds1.Tables.Add(DPM80);
            Ds1.Tables.Add(DPM100);
            Ds1.Tables.Add(DOABuild5);
            Ds1.Tables.Add(DOABuild10);
            Ds1.Tables.Add(DOABuild100);
            Ds1.Tables.Add(DOAFurni10);
            Ds1.Tables.Add(DOAasset25);
            Ds1.Tables.Add(DOAShip20);
            Ds1.Tables.Add(DEP);
            Ds1.Tables.Add(DCG);

            // The Section35 tables are added with 1_iiia, CCC and CCD placed after 1_iii, not in
            // the order GetESR returned them. Both overloads use this same order.
            Ds1.Tables.Add(Section35_1_i);
            Ds1.Tables.Add(Section35_1_ii);
            Ds1.Tables.Add(Section35_1_iii);
            Ds1.Tables.Add(Section35_1_iiia);
            Ds1.Tables.Add(Section35_CCC);
            Ds1.Tables.Add(Section35_CCD);
            Ds1.Tables.Add(Section35_1_iv);
            Ds1.Tables.Add(Section35_2AA);
            Ds1.Tables.Add(Section35_2AB);
            Ds1.Tables.Add(TotUs35);

            // SG and LG are the constructor-built tables, added here without any reading step.
            Ds1.Tables.Add(SG);
            Ds1.Tables.Add(LG);
            Ds1.Tables.Add(OS);
            Ds1.Tables.Add(DTAA);
            Ds1.Tables.Add(CYLA);
            Ds1.Tables.Add(BFLA);
            Ds1.Tables.Add(CFL);
            Ds1.Tables.Add(DeductSTP10A);
            Ds1.Tables.Add(DeductEHTP10A);
            Ds1.Tables.Add(DeductFTZ10A);
            Ds1.Tables.Add(DeductEPZ10A);
            Ds1.Tables.Add(DeductSEZ10A);
            Ds1.Tables.Add(AA10);
            Ds1.Tables.Add(B10);
            Ds1.Tables.Add(BA10);
            Ds1.Tables.Add(G80100);
            Ds1.Tables.Add(G80100R);
            Ds1.Tables.Add(G8050);
            Ds1.Tables.Add(G8050R);
            Ds1.Tables.Add(IA80);
            Ds1.Tables.Add(IB80);
            Ds1.Tables.Add(IC80);
            Ds1.Tables.Add(DED);
            Ds1.Tables.Add(S80M);
            Ds1.Tables.Add(UD);
            Ds1.Tables.Add(SPInc);
            Ds1.Tables.Add(ExemptInc);
            Ds1.Tables.Add(ExcNetAgriIncDtls);
            Ds1.Tables.Add(AdvTax);
            Ds1.Tables.Add(TDS2);
            Ds1.Tables.Add(TDS3);
            Ds1.Tables.Add(TCS);

            Ds1.Tables.Add(ForeignBank);
            Ds1.Tables.Add(ForeignFinInterest);
            Ds1.Tables.Add(ForeignImmProperty);
            Ds1.Tables.Add(ForeignOthAssets);
            Ds1.Tables.Add(ForeignInstitution);
            Ds1.Tables.Add(ForeignTrust);

            Ds1.Tables.Add(MAT);
            Ds1.Tables.Add(MATC);

            Ds1.Tables.Add(DDT);
            // DDTP is filled through a ref argument on this path, so it is added only when
            // non-null. The DataSet path adds it unguarded because GetDDTP always creates it.
            if (DDTP != null)
                Ds1.Tables.Add(DDTP);
            Ds1.Tables.Add(BBS);
            // Copy() gives Ds1 new tables with the same schema and rows. The array's tables stay
            // where they are, and Ds1 owns its own. Indexes 0 to 3 must exist in both arrays.
            Ds1.Tables.Add(bsite[0].Copy());
            Ds1.Tables.Add(bsite[1].Copy());
            Ds1.Tables.Add(bsite[2].Copy());
            Ds1.Tables.Add(bsite[3].Copy());
            Ds1.Tables.Add(bsias[0].Copy());
            Ds1.Tables.Add(bsias[1].Copy());
            Ds1.Tables.Add(bsias[2].Copy());
            Ds1.Tables.Add(bsias[3].Copy());
            Ds1.Tables.Add(tableSHAL);

            // The path uses JSONPath recursive descent, so Schedule80RA.DonationDtlsRsrchAssctn is
            // found at any depth. When it is absent nothing is added, so the result may or may not
            // contain a donation table.
            var donationtoken = get_jtoken("$..Schedule80RA.DonationDtlsRsrchAssctn");
            if (donationtoken != null)
            {
                // ToObject<JArray> expects the token to be an array. JArrayToTable then turns its
                // elements into rows, with DonationDtlsRsrchAssctn passed as the table name.
                JArray jo = donationtoken.ToObject<JArray>();
                DataTable dtDonation = JArrayToTable(jo, "DonationDtlsRsrchAssctn");
                Ds1.Tables.Add(dtDonation);
            }

            // Added last and unguarded on the JSON path.
            Ds1.Tables.Add(OSOthersIncDtls);

            return Ds1;
        }
        /// <summary>
        /// Fills the tables from a DataSet whose tables mirror the return's sections, with names
        /// such as BusOrganisation, ScheduleMAT and DDT, and returns them in a new DataSet. Unlike
        /// the JSON overload it sets no jITR, fixes FormNo at 6, and chooses readers and
        /// balance-sheet layouts by assessment year. For a 2018 return it also needs an XmlPath
        /// extended property on Ds naming the source XML file.
        /// </summary>
        public DataSet ReadData(string ClientId, DataSet Ds, int iayear)
        {
           
            _year = iayear;
            _clientId = ClientId;            
            DataSet Ds1 = new DataSet();
            AssYear = iayear;
            // cls gets only the form number and year here. It has no JObject, so every reader
            // below is called with Ds.
            ClsCommon cls = new ClsCommon();
            cls.FormNo = 6;
            cls.Assyear = iayear;
            // Same readers as the JSON path, but fed from Ds; the year set on cls just above
            // decides any year-dependent behaviour inside them.
            PM = cls.GetPM56(Ds, 6);
            Address = cls.GetAdress23(Ds);
            Director = cls.GetDirector(Ds);
            ShareHolder = cls.GetShareholder(Ds);
            OwnershipInfo = cls.GetOwnershipInfo(Ds);
            cls.GetHoldingCompany(Ds, out HoldingCompany, out SubsidiaryCompany);
            GetBusOrg(Ds);
            GetNatCompany(Ds);
            // Uses GetNatofBus here, not the 2016 reader that the JSON path uses.
            NatureOfBusiness = cls.GetNatofBus(Ds);
            AuditInfo = cls.GetAuditInfo(Ds);
            AuditDetails = cls.GetAuditDetails(Ds);
            AuditReportDetails = cls.GetAuditReportDetails(ClientId,Ds);
            NT = cls.GetNT56(Ds);
            // Empty arrays keep the variables assigned on every path. They are indexed only at the
            // end, under the same 2019-or-later test that fills them.
            DataTable[] bsite = new DataTable[0];
            DataTable[] bsias = new DataTable[0]; 
            // Three balance-sheet layouts by year. For 2012, the old builder and GetPL4 run. For
            // 2015, the 2013 builder and GetPL5_2013 run. For 2018, the 2013 builder, GetPL6_2018
            // and both IAS readers run. For 2019 or later, only GetBalanceSheetData runs.
            if (iayear < 2013)
            {
                GetBalanceSheet6(Ds);
                PandL = cls.GetPL4(Ds, 6);
            }
            else if (Year >= 2019)
            {
                // From 2019 both overloads take balance-sheet data from these arrays, and the 2013
                // and IAS builders are skipped.
                bsite = cls.GetBalanceSheetData(_clientId, _year, "ITR6",0, Ds);
                bsias = cls.GetBalanceSheetData(_clientId, _year, "ITR6IAS",1, Ds);
            }
            else//AY2013
            {
                GetBalanceSheet6_2013(Ds);
                // Only 2018 reaches this test as true, because 2019 and later took the branch
                // above.
                if (iayear >= 2018)
                {
                    cls.GetPL6_2018(Ds, out PandL, out PLAnn);
                    // GetBalanceSheet6_Ias reloads the source XML file, so this is the one place
                    // in this class that needs the XmlPath extended property on Ds.
                    GetBalanceSheet6_Ias(Ds);
                    cls.GetPL6_Ias(Ds, out PandLIas, out PLAnnIas);
                }
                else
                {
                    // Years 2013 to 2017 fill PandL and PLAnn through GetPL5_2013, and no IAS
                    // tables are built for them.
                    cls.GetPL5_2013(Ds, out PandL, out PLAnn);
                }
            }
            OtherInfo = cls.GetOtherInfo(Ds);
            cls.GetQD(Ds, out QDTrade, out QDRaw, out QDFinish);
            CT = cls.GetCT56(Ds);
            Bank = cls.GetBank(Ds);
            House = cls.GetHp(Ds);
            // The DataSet path gets co-owners from GetCoOwners, not from the property the JSON
            // path reads after GetHp.
            Co_Owner = cls.GetCoOwners(Ds);
            ScheduleBP = cls.GetSchBP56(Ds);
            cls.GetDPM(Ds, out DPM15, out DPM30, out DPM40, out DPM50, out DPM60, out DPM80, out DPM100, out DOABuild5, out DOABuild10, out DOABuild100, out DOAFurni10, out DOAasset25, out DOAShip20);
            DEP = cls.GetDEP(Ds);
            DCG = cls.GetDCG(Ds);
            cls.GetESR(Ds, out Section35_1_i, out Section35_1_ii, out Section35_1_iii, out Section35_1_iv, out Section35_2AA, out Section35_2AB, out TotUs35, out Section35_1_iiia, out Section35_CCC, out Section35_CCD);
            OS = cls.GetDataOs(Ds);
            DTAA = cls.GetDataDTAA(Ds);
            CYLA = cls.GetDataCyla(Ds,5);
            BFLA = cls.GetDataBfla(Ds,5);
            // The carry-forward reader is chosen by year: 2019 on uses GetDataCfl19, and earlier
            // years use GetDataCfl.
            if (iayear >= 2019)
            {
                CFL = cls.GetDataCfl19(Ds);
            }
            else
            {
                CFL = cls.GetDataCfl(Ds);
            }
            cls.GetDed10A10B(Ds, out DeductSTP10A, out DeductEHTP10A, out DeductFTZ10A, out DeductEPZ10A, out DeductSEZ10A, out AA10, out B10, out BA10);
            cls.Get80G(Ds, out G80100, out G80100R, out G8050, out G8050R);
            IA80 = cls.Get80IA(Ds);
            IB80 = cls.Get80IB(Ds);
            IC80 = cls.Get80IC(Ds);
            DED = cls.GetDed56(Ds);
            SPInc = cls.GetDataSI(Ds);
            ExemptInc = cls.GetDataEI(Ds);
            // Read only from 2019 on. The Add near the end uses the same year test, so for earlier
            // years the field is neither assigned nor added.
            if (Year >= 2019)
            { ExcNetAgriIncDtls = cls.GetScheduleEIAgriIncDtls(Ds); }
            AdvTax = cls.GetAdvTax(Ds);
            if (Year >= 2019)
            { TDS2 = cls.GetTDS2_2019(_clientId, Ds,6); }
            else
            { TDS2 = cls.GetTDS2(Ds); }
            TDS3 = cls.GetTDS3(Ds);
            TCS = cls.GetTCS(Ds);
            UD = cls.GetUD(Ds);
            // The SchTR and FSI readers switch at 2014: the 2014 versions from then on, the 56
            // versions before.
            if (iayear >= 2014)
            {
                SchTR = cls.GetDataTR2014(Ds);
                FSI = cls.GetDataFSI2014(Ds);
            }
            else
            {
                SchTR = cls.GetDataTR56(Ds);
                FSI = cls.GetDataFSI56(Ds);
            }
            ForeignBank = cls.GetDataForeignBank(Ds);
            ForeignFinInterest = cls.GetDataForeignFinInterest(Ds);
            ForeignImmProperty = cls.GetDataForeignImmProperty(Ds);
            ForeignOthAssets = cls.GetDataForeignOthAssets(Ds);
            ForeignInstitution = cls.GetDataForeignInstitution(Ds);
            ForeignTrust = cls.GetDataForeignTrust(Ds);

            // Unlike the JSON path, DDT and DDTP come from this class's builders, which read the
            // AssYear set above.
            GetMat(Ds);
            GetMATC(Ds);
            GetDDT(Ds);
            GetDDTP(Ds);
            // GST and FD are read only from 2018, and the Adds for them sit in a block with the
            // same test.
            if (iayear >= 2018)
            {
                GST = cls.GetDataGST(Ds);
                FD = cls.GetDataFD(Ds);
            }
            // Built only for 2019 on, and added inside the 2019 block at the end.
            if (_year >= 2019)
            { tableSHAL = cls.GetDataScheduleSH_AL(_clientId,_year, Ds); }

            // The result order follows the JSON overload but leaves out tblComp and
            // OSOthersIncDtls and puts the year-dependent tables behind tests.
            Ds1.Tables.Add(PM);
            Ds1.Tables.Add(Address);
            Ds1.Tables.Add(Director);
            Ds1.Tables.Add(ShareHolder);
            Ds1.Tables.Add(OwnershipInfo);
            Ds1.Tables.Add(HoldingCompany);
            Ds1.Tables.Add(SubsidiaryCompany);
            Ds1.Tables.Add(BusOrganisation);
            Ds1.Tables.Add(NatureOfCompany);
            Ds1.Tables.Add(NatureOfBusiness);
            Ds1.Tables.Add(AuditInfo);
            Ds1.Tables.Add(AuditDetails);
            Ds1.Tables.Add(AuditReportDetails);
            Ds1.Tables.Add(NT);

            if (BalanceSheet != null) { Ds1.Tables.Add(BalanceSheet); }
            if (PandL != null) { Ds1.Tables.Add(PandL); }
            // PLAnn and BLAnn are built only by the 2013-layout readers, so they are added only
            // after 2012 and only when non-null.
            if (iayear > 2012)
            {
                if (PLAnn != null) { Ds1.Tables.Add(PLAnn); }
                if (BLAnn != null) { Ds1.Tables.Add(BLAnn); }
            }
            // For 2018 and later, the IAS tables, which only the 2018 branch builds, are added
            // behind null checks; for 2019 on they stay null on a fresh instance and are skipped.
            // GST and FD need no guard because they were read under this same test.
            if (iayear >= 2018)
            {
                if (PLAnnIas != null) { Ds1.Tables.Add(PLAnnIas); }
                if (BalanceSheetIas != null) { Ds1.Tables.Add(BalanceSheetIas); }
                if (BLAnnIas != null) { Ds1.Tables.Add(BLAnnIas); }
                if (PandLIas != null) { Ds1.Tables.Add(PandLIas); }
                Ds1.Tables.Add(GST);
                Ds1.Tables.Add(FD);
            }
            Ds1.Tables.Add(OtherInfo);
            Ds1.Tables.Add(QDTrade);
            Ds1.Tables.Add(QDRaw);
            Ds1.Tables.Add(QDFinish);
            Ds1.Tables.Add(CT);
            Ds1.Tables.Add(Bank);
            Ds1.Tables.Add(House);
            Ds1.Tables.Add(Co_Owner);
            Ds1.Tables.Add(ScheduleBP);
            Ds1.Tables.Add(DPM15);
            Ds1.Tables.Add(DPM30);
            Ds1.Tables.Add(DPM40);
            Ds1.Tables.Add(DPM50);
            Ds1.Tables.Add(DPM60);
            Ds1.Tables.Add(DPM80);
            Ds1.Tables.Add(DPM100);
            Ds1.Tables.Add(DOABuild5);
            Ds1.Tables.Add(DOABuild10);
            Ds1.Tables.Add(DOABuild100);
            Ds1.Tables.Add(DOAFurni10);
            Ds1.Tables.Add(DOAasset25);
            Ds1.Tables.Add(DOAShip20);
            Ds1.Tables.Add(DEP);
            Ds1.Tables.Add(DCG);
            Ds1.Tables.Add(Section35_1_i);
            Ds1.Tables.Add(Section35_1_ii);
            Ds1.Tables.Add(Section35_1_iii);
            Ds1.Tables.Add(Section35_1_iiia);
            Ds1.Tables.Add(Section35_CCC);
            Ds1.Tables.Add(Section35_CCD);
            Ds1.Tables.Add(Section35_1_iv);
            Ds1.Tables.Add(Section35_2AA);
            Ds1.Tables.Add(Section35_2AB);
            Ds1.Tables.Add(TotUs35);

            Ds1.Tables.Add(SG);
            Ds1.Tables.Add(LG);
            Ds1.Tables.Add(OS);
            Ds1.Tables.Add(DTAA);
            Ds1.Tables.Add(CYLA);
            Ds1.Tables.Add(BFLA);
            Ds1.Tables.Add(CFL);
            Ds1.Tables.Add(DeductSTP10A);
            Ds1.Tables.Add(DeductEHTP10A);
            Ds1.Tables.Add(DeductFTZ10A);
            Ds1.Tables.Add(DeductEPZ10A);
            Ds1.Tables.Add(DeductSEZ10A);
            Ds1.Tables.Add(AA10);
            Ds1.Tables.Add(B10);
            Ds1.Tables.Add(BA10);
            Ds1.Tables.Add(G80100);
            Ds1.Tables.Add(G80100R);
            Ds1.Tables.Add(G8050);
            Ds1.Tables.Add(G8050R);
            Ds1.Tables.Add(IA80);
            Ds1.Tables.Add(IB80);
            Ds1.Tables.Add(IC80);
            Ds1.Tables.Add(DED);
            Ds1.Tables.Add(UD);
            Ds1.Tables.Add(SPInc);
            Ds1.Tables.Add(ExemptInc);
            // Matches the 2019 test under which the table was read.
            if (AssYear >= 2019)
            { Ds1.Tables.Add(ExcNetAgriIncDtls); }
            Ds1.Tables.Add(AdvTax);
            Ds1.Tables.Add(TDS2);
            Ds1.Tables.Add(TDS3);
            Ds1.Tables.Add(TCS);
            Ds1.Tables.Add(ForeignBank);
            Ds1.Tables.Add(ForeignFinInterest);
            Ds1.Tables.Add(ForeignImmProperty);
            Ds1.Tables.Add(ForeignOthAssets);
            Ds1.Tables.Add(ForeignInstitution);
            Ds1.Tables.Add(ForeignTrust);

            // MAT and MATC are never null here, because their builders create the table before
            // checking for the section.
            Ds1.Tables.Add(MAT);
            Ds1.Tables.Add(MATC);

            // GetDDT and GetDDTP create DDT and DDTP in every branch, so these Adds need no guard.
            Ds1.Tables.Add(DDT);
            Ds1.Tables.Add(DDTP);
            // BBS is built only in GetDDT's 2019 branch, and the balance-sheet arrays and
            // tableSHAL exist only from 2019. They are therefore added together under this test,
            // and indexes 0 to 3 must exist in both arrays.
            if (_year >= 2019)
            {
                Ds1.Tables.Add(BBS);
                Ds1.Tables.Add(bsite[0].Copy());
                Ds1.Tables.Add(bsite[1].Copy());
                Ds1.Tables.Add(bsite[2].Copy());
                Ds1.Tables.Add(bsite[3].Copy());
                Ds1.Tables.Add(bsias[0].Copy());
                Ds1.Tables.Add(bsias[1].Copy());
                Ds1.Tables.Add(bsias[2].Copy());
                Ds1.Tables.Add(bsias[3].Copy());
                Ds1.Tables.Add(tableSHAL);
                // The donation table is copied from the input rather than rebuilt. Copy() is
                // needed because a table already in Ds cannot be added to Ds1.
                if (Ds.Tables.Contains("DonationDtlsRsrchAssctn"))
                {
                    Ds1.Tables.Add(Ds.Tables["DonationDtlsRsrchAssctn"].Copy());
                }
            }

            // The raw AddressDetail table is copied into the result for every year, next to the
            // BusOrganisation rows that GetBusOrg joined to it.
            if (Ds.Tables.Contains("AddressDetail"))
            {
                Ds1.Tables.Add(Ds.Tables["AddressDetail"].Copy());
            }

            return Ds1;
        }
        
        /// <summary>
        /// Builds BusOrganisation from the JSON, with one row per element of
        /// PartA_GEN2For6.BusOrganisation. The address columns come from each element's
        /// AddressDetailWithZipCode object. The table is created before the lookup, so it exists,
        /// empty, when the section is missing.
        /// </summary>
        private void GetBusOrg(JObject jITR)
        {
            DataRow dr1 = null;
             colset = new string[] {"BusOrgType", "CompName", "BusOrgPAN", "AddrDetail", "City", "StateCode", "Pin"};
             BusOrganisation = ClsCommon.GetTableStructure("BusOrganisation", colset);


             // Found by JSONPath recursive descent, so the section may sit at any depth under the
             // root.
             var bot = get_jtoken("$..PartA_GEN2For6.BusOrganisation");
             if (bot == null) return;

             var jbos = bot.ToObject<JArray>();
            // The foreach casts each element to JObject, so an array element that is not an object
            // throws InvalidCastException.
            foreach (JObject jb in jbos)
            {
                dr1 = BusOrganisation.NewRow();
                dr1["BusOrgType"] = get_jprop_value<string>(jb,"BusOrgType");
                dr1["CompName"] = get_jprop_value<string>(jb,"CompName");
                dr1["BusOrgPAN"] = get_jprop_value<string>(jb,"BusOrgPAN");
                // Without AddressDetailWithZipCode, the four address columns stay DBNull for that
                // row. CityOrTownOrDistrict and PinCode are stored under the shorter column names
                // City and Pin.
                if(has_property(jb,"AddressDetailWithZipCode"))
                {
                    var jadrp = jb.Property("AddressDetailWithZipCode").Value.ToObject<JObject>();
                    dr1["AddrDetail"] = get_jprop_value<string>(jadrp,"AddrDetail");
                    dr1["City"] = get_jprop_value<string>(jadrp, "CityOrTownOrDistrict");
                    dr1["StateCode"] =get_jprop_value<string>(jadrp, "StateCode");
                    dr1["Pin"] = get_jprop_value<string>(jadrp, "PinCode");
                }
                BusOrganisation.Rows.Add(dr1);
            }
            // AcceptChanges marks the added rows Unchanged, so the result carries no pending row
            // changes.
            BusOrganisation.AcceptChanges();
        }

     

        /// <summary>
        /// Builds the same BusOrganisation table from a DataSet, joining each BusOrganisation row
        /// to its address in AddressDetail through the BusOrganisation_Id column. Only the first
        /// matching address row is used. With no AddressDetail table, or no such column in it, the
        /// address columns stay DBNull. With no BusOrganisation rows the table stays empty.
        /// </summary>
        private void GetBusOrg(DataSet Ds)
        {
            DataTable dtaddr = null;
            DataRow dr1 = null;
            colset = new string[] {"BusOrgType", "CompName", "BusOrgPAN", "AddrDetail", "City", "StateCode", "Pin"};
            BusOrganisation = ClsCommon.GetTableStructure("BusOrganisation", colset);
            if (Ds.Tables.Contains("AddressDetail"))
            {
                dtaddr = Ds.Tables["AddressDetail"];
            }
            if (Ds.Tables.Contains("BusOrganisation") && Ds.Tables["BusOrganisation"].Rows.Count > 0)
            {
                DataTable dt1 = Ds.Tables["BusOrganisation"];
                string id = "";
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    dr1 = BusOrganisation.NewRow();
                    dr1["BusOrgType"] = ClsCommon.GetColValue(dt1, i, "BusOrgType");
                    dr1["CompName"] = ClsCommon.GetColValue(dt1, i, "CompName");
                    dr1["BusOrgPAN"] = ClsCommon.GetColValue(dt1, i, "BusOrgPAN");
                    // The id is concatenated into the Select filter below, so it must form a valid
                    // numeric literal. For an id of 2 the filter is BusOrganisation_Id=2, and the
                    // first matching address row fills the four address columns.
                    id = ClsCommon.GetColValue(dt1, i, "BusOrganisation_Id");
                    if (dtaddr != null && dtaddr.Columns.Contains("BusOrganisation_Id"))
                    {
                        DataRow[] addrrow = dtaddr.Select("BusOrganisation_Id=" + id.ToString());
                        if (addrrow.Length > 0)
                        {
                            dr1["AddrDetail"] = ClsCommon.GetColValuedr(dtaddr, addrrow[0], "AddrDetail");
                            dr1["City"] = ClsCommon.GetColValuedr(dtaddr, addrrow[0], "CityOrTownOrDistrict");
                            dr1["StateCode"] = ClsCommon.GetColValuedr(dtaddr, addrrow[0], "StateCode");
                            dr1["Pin"] = ClsCommon.GetColValuedr(dtaddr, addrrow[0], "PinCode");
                        }
                    }
                    BusOrganisation.Rows.Add(dr1);
                    // AcceptChanges runs after each row rather than once at the end; the outcome
                    // is the same, with all rows Unchanged.
                    BusOrganisation.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Builds a single-row NatureOfCompany table from the PartA_GEN2For6.NatureOfComp object,
        /// renaming each flag property to a shorter column. When the section is missing, the table
        /// stays empty but non-null.
        /// </summary>
        private void GetNatCompany(JObject jITR)
        {
            
            DataRow dr1 = null;
            colset = new string[] {"PubSect", "RBIComp", "CompLes40", "BankComp", "SchedBank", "CompWithIRDA", "NonBankFII"};
            NatureOfCompany = ClsCommon.GetTableStructure("NatureOfCompany", colset);

            var ncp = get_jtoken("$..PartA_GEN2For6.NatureOfComp");
            if (ncp == null) return;

            JObject jnc = ncp.ToObject<JObject>();
            dr1 = NatureOfCompany.NewRow();
            dr1["PubSect"] = get_jprop_value<string>(jnc, "PubSectCompUs2_36AFlg");
            dr1["RBIComp"] = get_jprop_value<string>(jnc, "RBICompFlg");
            dr1["CompLes40"] = get_jprop_value<string>(jnc, "CompLes40PercSharGovRBIFlg");
            dr1["BankComp"] = get_jprop_value<string>(jnc, "BankCompUs5Flg");
            dr1["SchedBank"] = get_jprop_value<string>(jnc, "SchedBankOfRBIActFlg");
            dr1["CompWithIRDA"] = get_jprop_value<string>(jnc, "CompWithIRDARegisterFlg");
            dr1["NonBankFII"] = get_jprop_value<string>(jnc, "NonBankFIICompFlg");
            NatureOfCompany.Rows.Add(dr1);
            NatureOfCompany.AcceptChanges();
        }

        /// <summary>
        /// DataSet counterpart of the JSON builder: it copies row 0 of NatureOfComp into one row
        /// with the same renamed columns. Extra rows in NatureOfComp are ignored, and with no rows
        /// the table stays empty.
        /// </summary>
        private void GetNatCompany(DataSet Ds)
        {
            DataRow dr1 = null;
            colset = new string[] {"PubSect", "RBIComp", "CompLes40", "BankComp", "SchedBank", "CompWithIRDA", "NonBankFII"};
            NatureOfCompany = ClsCommon.GetTableStructure("NatureOfCompany", colset);
            if (Ds.Tables.Contains("NatureOfComp") && Ds.Tables["NatureOfComp"].Rows.Count > 0)
            {
                dr1 = NatureOfCompany.NewRow();
                dr1["PubSect"] = ClsCommon.GetColValue(Ds.Tables["NatureOfComp"], 0, "PubSectCompUs2_36AFlg");
                dr1["RBIComp"] = ClsCommon.GetColValue(Ds.Tables["NatureOfComp"], 0, "RBICompFlg");
                dr1["CompLes40"] = ClsCommon.GetColValue(Ds.Tables["NatureOfComp"], 0, "CompLes40PercSharGovRBIFlg");
                dr1["BankComp"] = ClsCommon.GetColValue(Ds.Tables["NatureOfComp"], 0, "BankCompUs5Flg");
                dr1["SchedBank"] = ClsCommon.GetColValue(Ds.Tables["NatureOfComp"], 0, "SchedBankOfRBIActFlg");
                dr1["CompWithIRDA"] = ClsCommon.GetColValue(Ds.Tables["NatureOfComp"], 0, "CompWithIRDARegisterFlg");
                dr1["NonBankFII"] = ClsCommon.GetColValue(Ds.Tables["NatureOfComp"], 0, "NonBankFIICompFlg");
                NatureOfCompany.Rows.Add(dr1);
                NatureOfCompany.AcceptChanges();
            }
        }

        /// <summary>
        /// Builds the pre-2013 balance sheet as one wide row. The row exists only when PARTA_BSFor6
        /// has rows. Each section table then contributes columns from its row 0 when present, and
        /// absent or empty sections leave their columns DBNull. Sections that share source column
        /// names, such as FrmBank in RupeeLoan, LongTermLoan and ShortTermLoan, are kept apart by
        /// distinct output columns.
        /// </summary>
        private void GetBalanceSheet6(DataSet Ds)
        {
            DataRow dr1 = null;
            colset = new string[] {"AuthorisedShareCap", "IssuedSubsPaidUp", "ShareAppMoney", "TotShareCapital", "RevResr", "CapResr", "CapRedempResr", "SecurPremResr", "DebunRedResr",
                                    "StatResr", "GenResr", "PLAccount", "TotResrNSurp", "TotShareHolderFund", "Debentures", "ForeignCurrLoan", "FrmBankSecrLoan", "FrmOthrsSecrLoan",
                                    "TotRupeeLoanSecrLoan", "TotSecrLoan", "FrmBankUnSecrLongTerm", "FrmOthrsUnSecrLongTerm", "TotLongTermLoanUnSecrLoan", "FrmBankUnSecrShortTerm",
                                    "FrmOthrsUnSecrShortTerm", "TotShortTermLoanUnSecrLoan", "TotUnSecrLoan",   "TotLoanFund",   "DeferredTaxLiability",   "TotFundSrc",
                                    "GrossBlockFundApply",   "Depreciation",   "NetBlock",   "CapWrkProg",   "TotFixedAsset", "GovtOthSecQuoted", "GovOthSecUnQoted", "TotLongTermInv", "EquityShares", "PreferShares", "Debenture",
                                    "TotTradeInv", "TotInvestments", "StoresConsumables", "RawMatl", "StkInProcess", "FinOrTradGood", "TotInventries", "OverSixMonthSD", "OthSD", "TotSundryDebtors",
                                    "CashinHand", "BankBal", "TotCashOrBankBal", "OthCurrAsset", "TotCurrAsset", "LoanToSubsComp", "AdvRecoverable", "Deposits", "BalWithRevAuth", "TotLoanAdv",
                                    "TotCurrAssetLoanAdv", "SundryCred", "LiabForLeasedAsset", "UnpaidDividend", "UnpaidMatureDebenture", "UnpaidCallMoney", "AccrInterest", "AccrInterestNotDue",
                                    "TotCurrLiabilities", "ITProvision", "WTProvision", "ELSuperAnnGratProvision", "OthProvision", "ProposedDividend", "TaxOnDividend", "TotProvisions",
                                    "TotCurrLiabilitiesProvision", "NetCurrAsset", "MiscExpndr", "DefferTaxAsset", "ProfLossAcnt", "TotMiscAdjust", "TotFundApply"};
            BalanceSheet = ClsCommon.GetTableStructure("BalanceSheet", colset);
            // The row is built only if this table has at least one row; otherwise BalanceSheet is
            // left with its columns and no rows, and ReadData still adds it.
            if (Ds.Tables.Contains("PARTA_BSFor6") && Ds.Tables["PARTA_BSFor6"].Rows.Count > 0)
            {
                dr1 = BalanceSheet.NewRow();
                if (Ds.Tables.Contains("ShareHolderFund") && Ds.Tables["ShareHolderFund"].Rows.Count > 0)
                {
                    dr1["TotShareHolderFund"] = ClsCommon.GetColValue(Ds.Tables["ShareHolderFund"], 0, "TotShareHolderFund");
                }
                if (Ds.Tables.Contains("FundSrc") && Ds.Tables["FundSrc"].Rows.Count > 0)
                {
                    dr1["DeferredTaxLiability"] = ClsCommon.GetColValue(Ds.Tables["FundSrc"], 0, "DeferredTaxLiability");
                    dr1["TotFundSrc"] = ClsCommon.GetColValue(Ds.Tables["FundSrc"], 0, "TotFundSrc");
                }
                if (Ds.Tables.Contains("ShareCapital") && Ds.Tables["ShareCapital"].Rows.Count > 0)
                {
                    // Source column Authorised is stored as AuthorisedShareCap.
                    dr1["AuthorisedShareCap"] = ClsCommon.GetColValue(Ds.Tables["ShareCapital"], 0, "Authorised");
                    dr1["IssuedSubsPaidUp"] = ClsCommon.GetColValue(Ds.Tables["ShareCapital"], 0, "IssuedSubsPaidUp");
                    dr1["ShareAppMoney"] = ClsCommon.GetColValue(Ds.Tables["ShareCapital"], 0, "ShareAppMoney");
                    dr1["TotShareCapital"] = ClsCommon.GetColValue(Ds.Tables["ShareCapital"], 0, "TotShareCapital");
                }
                if (Ds.Tables.Contains("ResrNSurp") && Ds.Tables["ResrNSurp"].Rows.Count > 0)
                {
                    dr1["RevResr"] = ClsCommon.GetColValue(Ds.Tables["ResrNSurp"], 0, "RevResr");
                    dr1["CapResr"] = ClsCommon.GetColValue(Ds.Tables["ResrNSurp"], 0, "CapResr");
                    dr1["CapRedempResr"] = ClsCommon.GetColValue(Ds.Tables["ResrNSurp"], 0, "CapRedempResr");
                    dr1["SecurPremResr"] = ClsCommon.GetColValue(Ds.Tables["ResrNSurp"], 0, "SecurPremResr");
                    dr1["DebunRedResr"] = ClsCommon.GetColValue(Ds.Tables["ResrNSurp"], 0, "DebunRedResr");
                    dr1["StatResr"] = ClsCommon.GetColValue(Ds.Tables["ResrNSurp"], 0, "StatResr");
                    dr1["GenResr"] = ClsCommon.GetColValue(Ds.Tables["ResrNSurp"], 0, "GenResr");
                    dr1["PLAccount"] = ClsCommon.GetColValue(Ds.Tables["ResrNSurp"], 0, "PLAccount");
                    dr1["TotResrNSurp"] = ClsCommon.GetColValue(Ds.Tables["ResrNSurp"], 0, "TotResrNSurp");
                }
                if (Ds.Tables.Contains("LoanFunds") && Ds.Tables["LoanFunds"].Rows.Count > 0)
                {
                    dr1["TotLoanFund"] = ClsCommon.GetColValue(Ds.Tables["LoanFunds"], 0, "TotLoanFund");
                }
                if (Ds.Tables.Contains("SecrLoan") && Ds.Tables["SecrLoan"].Rows.Count > 0)
                {
                    dr1["Debentures"] = ClsCommon.GetColValue(Ds.Tables["SecrLoan"], 0, "Debentures");
                    dr1["ForeignCurrLoan"] = ClsCommon.GetColValue(Ds.Tables["SecrLoan"], 0, "ForeignCurrLoan");
                    dr1["TotSecrLoan"] = ClsCommon.GetColValue(Ds.Tables["SecrLoan"], 0, "TotSecrLoan");
                }
                if (Ds.Tables.Contains("RupeeLoan") && Ds.Tables["RupeeLoan"].Rows.Count > 0)
                {
                    // FrmBank and FrmOthrs here fill the ...SecrLoan columns. The same source
                    // names from LongTermLoan and ShortTermLoan fill the long-term and short-term
                    // columns further down.
                    dr1["FrmBankSecrLoan"] = ClsCommon.GetColValue(Ds.Tables["RupeeLoan"], 0, "FrmBank");
                    dr1["FrmOthrsSecrLoan"] = ClsCommon.GetColValue(Ds.Tables["RupeeLoan"], 0, "FrmOthrs");
                    dr1["TotRupeeLoanSecrLoan"] = ClsCommon.GetColValue(Ds.Tables["RupeeLoan"], 0, "TotRupeeLoan");
                }
                if (Ds.Tables.Contains("UnsecrLoan") && Ds.Tables["UnsecrLoan"].Rows.Count > 0)
                {
                    dr1["TotUnSecrLoan"] = ClsCommon.GetColValue(Ds.Tables["UnsecrLoan"], 0, "TotUnSecrLoan");
                }
                if (Ds.Tables.Contains("LongTermLoan") && Ds.Tables["LongTermLoan"].Rows.Count > 0)
                {
                    dr1["FrmBankUnSecrLongTerm"] = ClsCommon.GetColValue(Ds.Tables["LongTermLoan"], 0, "FrmBank");
                    dr1["FrmOthrsUnSecrLongTerm"] = ClsCommon.GetColValue(Ds.Tables["LongTermLoan"], 0, "FrmOthrs");
                    dr1["TotLongTermLoanUnSecrLoan"] = ClsCommon.GetColValue(Ds.Tables["LongTermLoan"], 0, "TotLongTermLoan");
                }
                if (Ds.Tables.Contains("ShortTermLoan") && Ds.Tables["ShortTermLoan"].Rows.Count > 0)
                {
                    dr1["FrmBankUnSecrShortTerm"] = ClsCommon.GetColValue(Ds.Tables["ShortTermLoan"], 0, "FrmBank");
                    dr1["FrmOthrsUnSecrShortTerm"] = ClsCommon.GetColValue(Ds.Tables["ShortTermLoan"], 0, "FrmOthrs");
                    dr1["TotShortTermLoanUnSecrLoan"] = ClsCommon.GetColValue(Ds.Tables["ShortTermLoan"], 0, "TotShortTermLoan");
                }
                if (Ds.Tables.Contains("FundApply") && Ds.Tables["FundApply"].Rows.Count > 0)
                {
                    dr1["TotFundApply"] = ClsCommon.GetColValue(Ds.Tables["FundApply"], 0, "TotFundApply");
                }
                if (Ds.Tables.Contains("FixedAsset") && Ds.Tables["FixedAsset"].Rows.Count > 0)
                {
                    dr1["GrossBlockFundApply"] = ClsCommon.GetColValue(Ds.Tables["FixedAsset"], 0, "GrossBlock");
                    dr1["Depreciation"] = ClsCommon.GetColValue(Ds.Tables["FixedAsset"], 0, "Depreciation");
                    dr1["NetBlock"] = ClsCommon.GetColValue(Ds.Tables["FixedAsset"], 0, "NetBlock");
                    dr1["CapWrkProg"] = ClsCommon.GetColValue(Ds.Tables["FixedAsset"], 0, "CapWrkProg");
                    dr1["TotFixedAsset"] = ClsCommon.GetColValue(Ds.Tables["FixedAsset"], 0, "TotFixedAsset");
                }
                if (Ds.Tables.Contains("Investments") && Ds.Tables["Investments"].Rows.Count > 0)
                {
                    dr1["TotInvestments"] = ClsCommon.GetColValue(Ds.Tables["Investments"], 0, "TotInvestments");
                }
                if (Ds.Tables.Contains("LongTermInv") && Ds.Tables["LongTermInv"].Rows.Count > 0)
                {
                    dr1["GovtOthSecQuoted"] = ClsCommon.GetColValue(Ds.Tables["LongTermInv"], 0, "GovtOthSecQuoted");
                    dr1["GovOthSecUnQoted"] = ClsCommon.GetColValue(Ds.Tables["LongTermInv"], 0, "GovOthSecUnQoted");
                    dr1["TotLongTermInv"] = ClsCommon.GetColValue(Ds.Tables["LongTermInv"], 0, "TotLongTermInv");
                }
                if (Ds.Tables.Contains("TradeInv") && Ds.Tables["TradeInv"].Rows.Count > 0)
                {
                    dr1["EquityShares"] = ClsCommon.GetColValue(Ds.Tables["TradeInv"], 0, "EquityShares");
                    dr1["PreferShares"] = ClsCommon.GetColValue(Ds.Tables["TradeInv"], 0, "PreferShares");
                    dr1["Debenture"] = ClsCommon.GetColValue(Ds.Tables["TradeInv"], 0, "Debenture");
                    dr1["TotTradeInv"] = ClsCommon.GetColValue(Ds.Tables["TradeInv"], 0, "TotTradeInv");
                }
                if (Ds.Tables.Contains("CurrAssetLoanAdv") && Ds.Tables["CurrAssetLoanAdv"].Rows.Count > 0)
                {
                    dr1["TotCurrAssetLoanAdv"] = ClsCommon.GetColValue(Ds.Tables["CurrAssetLoanAdv"], 0, "TotCurrAssetLoanAdv");
                    dr1["NetCurrAsset"] = ClsCommon.GetColValue(Ds.Tables["CurrAssetLoanAdv"], 0, "NetCurrAsset");
                }
                if (Ds.Tables.Contains("CurrAsset") && Ds.Tables["CurrAsset"].Rows.Count > 0)
                {
                    dr1["OthCurrAsset"] = ClsCommon.GetColValue(Ds.Tables["CurrAsset"], 0, "OthCurrAsset");
                    dr1["TotCurrAsset"] = ClsCommon.GetColValue(Ds.Tables["CurrAsset"], 0, "TotCurrAsset");
                }
                if (Ds.Tables.Contains("Inventories") && Ds.Tables["Inventories"].Rows.Count > 0)
                {
                    dr1["StoresConsumables"] = ClsCommon.GetColValue(Ds.Tables["Inventories"], 0, "StoresConsumables");
                    dr1["RawMatl"] = ClsCommon.GetColValue(Ds.Tables["Inventories"], 0, "RawMatl");
                    dr1["StkInProcess"] = ClsCommon.GetColValue(Ds.Tables["Inventories"], 0, "StkInProcess");
                    dr1["FinOrTradGood"] = ClsCommon.GetColValue(Ds.Tables["Inventories"], 0, "FinOrTradGood");
                    dr1["TotInventries"] = ClsCommon.GetColValue(Ds.Tables["Inventories"], 0, "TotInventries");
                }
                if (Ds.Tables.Contains("SundryDebtors") && Ds.Tables["SundryDebtors"].Rows.Count > 0)
                {
                    dr1["OverSixMonthSD"] = ClsCommon.GetColValue(Ds.Tables["SundryDebtors"], 0, "OverSixMonthSD");
                    dr1["OthSD"] = ClsCommon.GetColValue(Ds.Tables["SundryDebtors"], 0, "OthSD");
                    dr1["TotSundryDebtors"] = ClsCommon.GetColValue(Ds.Tables["SundryDebtors"], 0, "TotSundryDebtors");
                }
                if (Ds.Tables.Contains("CashOrBankBal") && Ds.Tables["CashOrBankBal"].Rows.Count > 0)
                {
                    dr1["CashinHand"] = ClsCommon.GetColValue(Ds.Tables["CashOrBankBal"], 0, "CashinHand");
                    dr1["BankBal"] = ClsCommon.GetColValue(Ds.Tables["CashOrBankBal"], 0, "BankBal");
                    dr1["TotCashOrBankBal"] = ClsCommon.GetColValue(Ds.Tables["CashOrBankBal"], 0, "TotCashOrBankBal");
                }
                if (Ds.Tables.Contains("LoanAdv") && Ds.Tables["LoanAdv"].Rows.Count > 0)
                {
                    dr1["LoanToSubsComp"] = ClsCommon.GetColValue(Ds.Tables["LoanAdv"], 0, "LoanToSubsComp");
                    dr1["AdvRecoverable"] = ClsCommon.GetColValue(Ds.Tables["LoanAdv"], 0, "AdvRecoverable");
                    dr1["Deposits"] = ClsCommon.GetColValue(Ds.Tables["LoanAdv"], 0, "Deposits");
                    dr1["BalWithRevAuth"] = ClsCommon.GetColValue(Ds.Tables["LoanAdv"], 0, "BalWithRevAuth");
                    dr1["TotLoanAdv"] = ClsCommon.GetColValue(Ds.Tables["LoanAdv"], 0, "TotLoanAdv");
                }
                if (Ds.Tables.Contains("CurrLiabilitiesProv") && Ds.Tables["CurrLiabilitiesProv"].Rows.Count > 0)
                {
                    dr1["TotCurrLiabilitiesProvision"] = ClsCommon.GetColValue(Ds.Tables["CurrLiabilitiesProv"], 0, "TotCurrLiabilitiesProvision");
                }

                if (Ds.Tables.Contains("CurrLiabilities") && Ds.Tables["CurrLiabilities"].Rows.Count > 0)
                {
                    dr1["SundryCred"] = ClsCommon.GetColValue(Ds.Tables["CurrLiabilities"], 0, "SundryCred");
                    dr1["LiabForLeasedAsset"] = ClsCommon.GetColValue(Ds.Tables["CurrLiabilities"], 0, "LiabForLeasedAsset");
                    dr1["UnpaidDividend"] = ClsCommon.GetColValue(Ds.Tables["CurrLiabilities"], 0, "UnpaidDividend");
                    dr1["UnpaidMatureDebenture"] = ClsCommon.GetColValue(Ds.Tables["CurrLiabilities"], 0, "UnpaidMatureDebenture");
                    dr1["UnpaidCallMoney"] = ClsCommon.GetColValue(Ds.Tables["CurrLiabilities"], 0, "UnpaidCallMoney");
                    dr1["AccrInterest"] = ClsCommon.GetColValue(Ds.Tables["CurrLiabilities"], 0, "AccrInterest");
                    dr1["AccrInterestNotDue"] = ClsCommon.GetColValue(Ds.Tables["CurrLiabilities"], 0, "AccrInterestNotDue");
                    dr1["TotCurrLiabilities"] = ClsCommon.GetColValue(Ds.Tables["CurrLiabilities"], 0, "TotCurrLiabilities");
                }
                if (Ds.Tables.Contains("Provisions") && Ds.Tables["Provisions"].Rows.Count > 0)
                {
                    dr1["ITProvision"] = ClsCommon.GetColValue(Ds.Tables["Provisions"], 0, "ITProvision");
                    dr1["WTProvision"] = ClsCommon.GetColValue(Ds.Tables["Provisions"], 0, "WTProvision");
                    dr1["ELSuperAnnGratProvision"] = ClsCommon.GetColValue(Ds.Tables["Provisions"], 0, "ELSuperAnnGratProvision");
                    dr1["OthProvision"] = ClsCommon.GetColValue(Ds.Tables["Provisions"], 0, "OthProvision");
                    dr1["ProposedDividend"] = ClsCommon.GetColValue(Ds.Tables["Provisions"], 0, "ProposedDividend");
                    dr1["TaxOnDividend"] = ClsCommon.GetColValue(Ds.Tables["Provisions"], 0, "TaxOnDividend");
                    dr1["TotProvisions"] = ClsCommon.GetColValue(Ds.Tables["Provisions"], 0, "TotProvisions");
                }
                if (Ds.Tables.Contains("MiscAdjust") && Ds.Tables["MiscAdjust"].Rows.Count > 0)
                {
                    dr1["MiscExpndr"] = ClsCommon.GetColValue(Ds.Tables["MiscAdjust"], 0, "MiscExpndr");
                    dr1["DefferTaxAsset"] = ClsCommon.GetColValue(Ds.Tables["MiscAdjust"], 0, "DefferTaxAsset");
                    dr1["ProfLossAcnt"] = ClsCommon.GetColValue(Ds.Tables["MiscAdjust"], 0, "ProfLossAcnt");
                    // The source column is TotMiscAdjus while the output column is TotMiscAdjust;
                    // a change to either name breaks this mapping.
                    dr1["TotMiscAdjust"] = ClsCommon.GetColValue(Ds.Tables["MiscAdjust"], 0, "TotMiscAdjus");
                }
                BalanceSheet.Rows.Add(dr1);
                BalanceSheet.AcceptChanges();
            }
        }

        /// <summary>
        /// Builds the 2013-layout balance-sheet row plus the BLAnn annex rows. Up to 2017, each
        /// section is read from row 0. From 2018 a section table can hold several rows under
        /// different parents, so the code skips an unlinked row 0 or selects rows by their parent
        /// _Id column. It also chains ids: Assets leads to NonCurrAssets and CurrentAssets,
        /// CurrentAssets to Inventories and TradeReceivables, and TermLoans to RupeeLoans.
        /// </summary>
        private void GetBalanceSheet6_2013(DataSet Ds)
        {
            DataRow dr1 = null;
            colset = new string[] {"AuthorisedShareCap", "IssuedSubsPaidUp", "SubscribedNotFullyPaid", "TotShareCapital", "CapResr", "CapRedempResr", "SecurPremResr", 
                "DebunRedResr", "RevResr", "ShareOptOSAmount", "OtherResrvTotal", "PLAccount","TotResrNSurp", "MoneyRecvdAgainstShares", "TotShareHolderFund", 
                "ShareAppMoneyAllotLTOne", "ShareAppMoneyAllotMTOne", "ShareAppMoneyAllotTotal", "ForeignCurrencyDeben", "RupeeDeben", "TotalDeben", "ForeignCurrLoan", 
                "FrmBankLoan", "FrmOthrsLoan", "TotRupeeLoanLoan", "TotalTermLoans", "DeferredPymtLiabilities", "DepositsFrmRelatedParties", "OtherDeposits", "LoansAndAdv", 
                "OthersLoanAdv", "LongTermMaturities", "TotalLTBorrowings", "NetDefferedTaxLiability", "TradePayables", "OthersLongTermLiablities", "TotalOthLtLiabilities", "ProvEmpBenefits" 
                ,"OthersLongTermProvisions", "TotalLongTermProvisions", "TotalNonCurrLiabilites", "FromBanksLoansRepaybleOnDemandST", "FrmNonBankingLoansRepaybleOnDemandST", "OthFinanceInstLoansRepaybleOnDemandST",
                "OthersLoansRepaybleOnDemandST", "TotLoansRepaybleOnDemand", "DepositsFrmRelatedPartiesST", "LoansAndAdvST", "OthLoansAndAdvST", "OthDepositsST", 
                "TotShortTrmBorrowings", "TradePayablesOSMoreThanOneYr", "TradePayablesOthers", "TotalTradePayables", "CurrMatOnLTDebt", "CurrMatFinanceOblg", "AccrInterest",
                "AccrInterestNotDue", "IncRecvdAdvance", "UnpaidDividend", "AppMonyRecvdAllotSecurities", "UnpaidMatDeposits", "UnpaidMatureDebenture", "OthPayables",
                "TotOthCurrLiabilities", "EmpBenefitProv", "ITProvision", "WTProvision", "ProposedDividend", "TaxOnDividend", "OthProvision", "TotShortTermProvisions",
                "TotCurrLiabilitiesProvision", "TotEquityAndLiabilities", "GrossBlockFaTan", "DepreciationFaTan", "ImpairmentLossesFaTan", "NetBlockFaTan", "GrossBlockFaInTan", 
                "AmortizationFaInTan", "ImpairmentLossesFaInTan", "NetBlockFaInTan", "CapWrkProgFA", "IntangibleAssetUnDev", "TotFixedAsset", "ListedEquitiesNonCurr", "UnListedEquitiesNonCurr",
                "TotalEquityInstrumentsNonCurr", "InvInProperty", "PreferenceSharesNonCurr", "GovtOrTrustSecuritiesNonCurr", "DebenturesOrBondsNonCurr", "MutualFundsNonCurr", "InvstmntInPrtnrShipFirmNonCurr",
                "OtherInvstmntsNonCurr", "TotNonCurrInvstmnts", "NetDeferredTaxAssets", "CapitalAdv", "SecurityDeposits", "LoanAdvRelatedParties", "OthLoanAdv", "TotLTLoanAdv", "BusOrProfLoan",
                "NotForBusOrProfLoan", "ShareHolderUs2_22Loan", "SecuredNonCurr", "UnsecuredNonCurr", "DoubtfulNonCurr", "TotOthNonCurrAssetsNonCurr", "OthersNonCurr",
                "TotalOthNonCurr", "NonCurrAssetUs2_22", "TotNonCurrAssets", "ListedEquitiesCurr", "UnListedEquitiesCurr", "TotalCurr", "PreferenceSharesCurr", 
                "GovtOrTrustSecuritiesCurr", "DebenturesOrBondsCurr", "MutualFundsCurr", "InvstmntInPrtnrShipFirmCurr", "OtherInvstmntsCurr", "TotCurrInvstmnts", 
                "RawMatl", "WorkInProgress", "FinOrTradGood", "StkInTrade", "StoresConsumables", "LooseTools", "Others", "TotInventries", "OSMoreThanSixMonths", 
                "OthersTradeReceivables", "TotalTradeReceivables", "BalWithBanks", "ChequesDrafts", "CashInHand", "OthersCash", "TotCashNCashEquivalents", "LoanAdvST", "OthersST", 
                "TotShrtTermLoans", "BusOrProfST", "NotForBusOrProfST", "ShareHolderUs2_22ST", "OtherCurrAssets", "TotCurrAssets", "TotalAssets"};
            BalanceSheet = ClsCommon.GetTableStructure("BalanceSheet", colset);

            colset = new string[] { "AnnType", "Partic", "Amount" };
            // BLAnn is created before the gate below, so it exists, possibly empty, whenever this
            // builder runs.
            BLAnn = ClsCommon.GetTableStructure("BLAnn", colset);


            // Nothing is read unless this table has rows, in which case BalanceSheet keeps no
            // rows.
            if (Ds.Tables.Contains("PARTA_BSFor6FrmAY13") && Ds.Tables["PARTA_BSFor6FrmAY13"].Rows.Count > 0)
            {
                dr1 = BalanceSheet.NewRow();
                dr1["TotalAssets"] = ClsCommon.GetColValue(Ds.Tables["PARTA_BSFor6FrmAY13"], 0, "TotalAssets");

                if (Ds.Tables.Contains("EquityAndLiablities") && Ds.Tables["EquityAndLiablities"].Rows.Count > 0)
                {                    
                    // From 2018, if row 0 has a blank PARTA_BSFor6FrmAY13_Id and a second row
                    // exists, row 1 is used. For example, with ids blank and 0 on rows 0 and 1,
                    // row 1's total is taken. With a single row, or for any year before 2018, row
                    // 0's total is taken.
                    if (AssYear >=2018 && ClsCommon.GetColValue(Ds.Tables["EquityAndLiablities"], 0, "PARTA_BSFor6FrmAY13_Id").Trim() == "" && Ds.Tables["EquityAndLiablities"].Rows.Count >1)
                    {
                        dr1["TotEquityAndLiabilities"] = ClsCommon.GetColValue(Ds.Tables["EquityAndLiablities"], 1, "TotEquityAndLiabilities");
                    }
                    else
                    {
                        dr1["TotEquityAndLiabilities"] = ClsCommon.GetColValue(Ds.Tables["EquityAndLiablities"], 0, "TotEquityAndLiabilities");
                    }
                }
                if (Ds.Tables.Contains("ShareHolderFund") && Ds.Tables["ShareHolderFund"].Rows.Count > 0)
                {
                    dr1["MoneyRecvdAgainstShares"] = ClsCommon.GetColValue(Ds.Tables["ShareHolderFund"], 0, "MoneyRecvdAgainstShares");
                    dr1["TotShareHolderFund"] = ClsCommon.GetColValue(Ds.Tables["ShareHolderFund"], 0, "TotShareHolderFund");

                }
                if (Ds.Tables.Contains("ShareCapital") && Ds.Tables["ShareCapital"].Rows.Count > 0)
                {
                    dr1["AuthorisedShareCap"] = ClsCommon.GetColValue(Ds.Tables["ShareCapital"], 0, "Authorised");
                    dr1["IssuedSubsPaidUp"] = ClsCommon.GetColValue(Ds.Tables["ShareCapital"], 0, "IssuedSubsPaidUp");
                    dr1["SubscribedNotFullyPaid"] = ClsCommon.GetColValue(Ds.Tables["ShareCapital"], 0, "SubscribedNotFullyPaid");
                    dr1["TotShareCapital"] = ClsCommon.GetColValue(Ds.Tables["ShareCapital"], 0, "TotShareCapital");
                }

                if (Ds.Tables.Contains("ResrNSurp") && Ds.Tables["ResrNSurp"].Rows.Count > 0)
                {
                    dr1["CapResr"] = ClsCommon.GetColValue(Ds.Tables["ResrNSurp"], 0, "CapResr");
                    dr1["CapRedempResr"] = ClsCommon.GetColValue(Ds.Tables["ResrNSurp"], 0, "CapRedempResr");
                    dr1["SecurPremResr"] = ClsCommon.GetColValue(Ds.Tables["ResrNSurp"], 0, "SecurPremResr");
                    dr1["DebunRedResr"] = ClsCommon.GetColValue(Ds.Tables["ResrNSurp"], 0, "DebunRedResr");
                    dr1["RevResr"] = ClsCommon.GetColValue(Ds.Tables["ResrNSurp"], 0, "RevResr");
                    dr1["ShareOptOSAmount"] = ClsCommon.GetColValue(Ds.Tables["ResrNSurp"], 0, "ShareOptOSAmount");
                    dr1["OtherResrvTotal"] = ClsCommon.GetColValue(Ds.Tables["ResrNSurp"], 0, "OtherResrvTotal");
                    dr1["PLAccount"] = ClsCommon.GetColValue(Ds.Tables["ResrNSurp"], 0, "PLAccount");
                    dr1["TotResrNSurp"] = ClsCommon.GetColValue(Ds.Tables["ResrNSurp"], 0, "TotResrNSurp");
                }

                DataRow dr2 = null;
                if (Ds.Tables.Contains("OtherResrvDtls") && Ds.Tables["OtherResrvDtls"].Rows.Count > 0)
                {
                    for (int h = 0; h < Ds.Tables["OtherResrvDtls"].Rows.Count; h++)
                    {
                        // Before 2018 every reserve-detail row becomes a BL1 annex row. From 2018
                        // only rows with a non-blank ResrNSurp_Id do, so rows under other parents
                        // are skipped.
                        if (AssYear <2018 || ClsCommon.GetColValue(Ds.Tables["OtherResrvDtls"], h, "ResrNSurp_Id").Trim() != "")
                        {
                            dr2 = BLAnn.NewRow();
                            dr2["AnnType"] = "BL1";
                            dr2["Partic"] = ClsCommon.GetColValue(Ds.Tables["OtherResrvDtls"], h, "Nature");
                            dr2["Amount"] = ClsCommon.GetColValue(Ds.Tables["OtherResrvDtls"], h, "Amount");
                            BLAnn.Rows.Add(dr2);
                            BLAnn.AcceptChanges();
                        }
                    }
                }
                if (Ds.Tables.Contains("ShareAppMoneyAllot") && Ds.Tables["ShareAppMoneyAllot"].Rows.Count > 0)
                {
                    dr1["ShareAppMoneyAllotLTOne"] = ClsCommon.GetColValue(Ds.Tables["ShareAppMoneyAllot"], 0, "PendingLtOneYr");
                    dr1["ShareAppMoneyAllotMTOne"] = ClsCommon.GetColValue(Ds.Tables["ShareAppMoneyAllot"], 0, "PendingMtOneYr");
                    dr1["ShareAppMoneyAllotTotal"] = ClsCommon.GetColValue(Ds.Tables["ShareAppMoneyAllot"], 0, "Total");
                }

                if (Ds.Tables.Contains("NonCurrLiabilities") && Ds.Tables["NonCurrLiabilities"].Rows.Count > 0)
                {
                    // Same row-0 or row-1 rule as for EquityAndLiablities, keyed on
                    // EquityAndLiablities_Id; both columns are taken from the chosen row.
                    if (AssYear >= 2018 && ClsCommon.GetColValue(Ds.Tables["NonCurrLiabilities"], 0, "EquityAndLiablities_Id").Trim() == "" && Ds.Tables["NonCurrLiabilities"].Rows.Count > 1 )
                    {
                        dr1["NetDefferedTaxLiability"] = ClsCommon.GetColValue(Ds.Tables["NonCurrLiabilities"], 1, "NetDefferedTaxLiability");
                        dr1["TotalNonCurrLiabilites"] = ClsCommon.GetColValue(Ds.Tables["NonCurrLiabilities"], 1, "TotalNonCurrLiabilites");
                    }
                    else
                    {
                        dr1["NetDefferedTaxLiability"] = ClsCommon.GetColValue(Ds.Tables["NonCurrLiabilities"], 0, "NetDefferedTaxLiability");
                        dr1["TotalNonCurrLiabilites"] = ClsCommon.GetColValue(Ds.Tables["NonCurrLiabilities"], 0, "TotalNonCurrLiabilites");
                    }
                }
                if (Ds.Tables.Contains("LongTermBorrowings") && Ds.Tables["LongTermBorrowings"].Rows.Count > 0)
                {
                    dr1["DeferredPymtLiabilities"] = ClsCommon.GetColValue(Ds.Tables["LongTermBorrowings"], 0, "DeferredPymtLiabilities");
                    dr1["DepositsFrmRelatedParties"] = ClsCommon.GetColValue(Ds.Tables["LongTermBorrowings"], 0, "DepositsFrmRelatedParties");
                    dr1["OtherDeposits"] = ClsCommon.GetColValue(Ds.Tables["LongTermBorrowings"], 0, "OtherDeposits");
                    dr1["LoansAndAdv"] = ClsCommon.GetColValue(Ds.Tables["LongTermBorrowings"], 0, "LoansAndAdv");
                    dr1["OthersLoanAdv"] = ClsCommon.GetColValue(Ds.Tables["LongTermBorrowings"], 0, "OthersLoanAdv");
                    dr1["LongTermMaturities"] = ClsCommon.GetColValue(Ds.Tables["LongTermBorrowings"], 0, "LongTermMaturities");
                    dr1["TotalLTBorrowings"] = ClsCommon.GetColValue(Ds.Tables["LongTermBorrowings"], 0, "TotalLTBorrowings");
                }
                if(Ds.Tables.Contains("BondsDebentures") && Ds.Tables["BondsDebentures"].Rows.Count >0)
                {
                    if (AssYear <2018)
                    {
                        dr1["ForeignCurrencyDeben"] = ClsCommon.GetColValue(Ds.Tables["BondsDebentures"], 0, "ForeignCurrency");
                        dr1["RupeeDeben"] = ClsCommon.GetColValue(Ds.Tables["BondsDebentures"], 0, "Rupee");
                        dr1["TotalDeben"] = ClsCommon.GetColValue(Ds.Tables["BondsDebentures"], 0, "Total");
                    }
                    else if(Ds.Tables["BondsDebentures"].Columns.Contains("LongTermBorrowings_Id"))
                    {
                        // From 2018 the first row whose LongTermBorrowings_Id is not null is used;
                        // ISNULL maps null to -1 so that the filter drops those rows. If no row
                        // qualifies, the debenture columns stay DBNull.
                        DataRow[] drbnd = Ds.Tables["BondsDebentures"].Select("isnull(LongTermBorrowings_Id,-1)<>-1");
                        if(drbnd.Length >0)
                        {
                            dr1["ForeignCurrencyDeben"] = ClsCommon.GetColValuedr(Ds.Tables["BondsDebentures"], drbnd[0], "ForeignCurrency");
                            dr1["RupeeDeben"] = ClsCommon.GetColValuedr(Ds.Tables["BondsDebentures"], drbnd[0], "Rupee");
                            dr1["TotalDeben"] = ClsCommon.GetColValuedr(Ds.Tables["BondsDebentures"], drbnd[0], "Total");
                        }
                    }
                }
                // Id of the TermLoans row under LongTermBorrowings, used to find its RupeeLoans
                // child. It stays 0 before 2018 or when no such row exists. For a TermLoans_Id of
                // 3, the RupeeLoans filter becomes TermLoans_Id=3.
                short termLoanId = 0;
                if (Ds.Tables.Contains("TermLoans") && Ds.Tables["TermLoans"].Rows.Count > 0)
                {
                    if (AssYear < 2018)
                    {
                        dr1["ForeignCurrLoan"] = ClsCommon.GetColValue(Ds.Tables["TermLoans"], 0, "ForeignCurrency");
                        dr1["TotalTermLoans"] = ClsCommon.GetColValue(Ds.Tables["TermLoans"], 0, "TotalTermLoans");
                    }
                    else if (Ds.Tables["TermLoans"].Columns.Contains("LongTermBorrowings_Id"))
                    {
                        DataRow[] drtrmLoan = Ds.Tables["TermLoans"].Select("isnull(LongTermBorrowings_Id,-1)<>-1");
                        if(drtrmLoan.Length >0)
                        {
                            dr1["ForeignCurrLoan"] = ClsCommon.GetColValuedr( Ds.Tables["TermLoans"], drtrmLoan[0], "ForeignCurrency");
                            dr1["TotalTermLoans"] = ClsCommon.GetColValuedr(Ds.Tables["TermLoans"], drtrmLoan[0], "TotalTermLoans");
                            // Convert.ToInt16 needs a value that parses as a 16-bit integer; a
                            // blank or out-of-range value throws.
                            termLoanId =Convert.ToInt16(ClsCommon.GetColValuedr(Ds.Tables["TermLoans"], drtrmLoan[0], "TermLoans_Id"));
                        }
                    }
                }
                if (Ds.Tables.Contains("RupeeLoans") && Ds.Tables["RupeeLoans"].Rows.Count > 0)
                {
                    if (AssYear <2018)
                    {
                        dr1["FrmBankLoan"] = ClsCommon.GetColValue(Ds.Tables["RupeeLoans"], 0, "FromBanks");
                        dr1["FrmOthrsLoan"] = ClsCommon.GetColValue(Ds.Tables["RupeeLoans"], 0, "FromOthers");
                        dr1["TotRupeeLoanLoan"] = ClsCommon.GetColValue(Ds.Tables["RupeeLoans"], 0, "Total");
                    }
                    else 
                    {
                        // From 2018 the rupee-loan row is the one whose TermLoans_Id matches
                        // termLoanId, so its figures belong to the same term loan read above. With
                        // termLoanId 0, only a row with id 0 can match.
                        DataRow[] drRupeeLoan = Ds.Tables["RupeeLoans"].Select("TermLoans_Id=" + termLoanId.ToString());
                        if (drRupeeLoan.Length >0)
                        {
                            dr1["FrmBankLoan"] = ClsCommon.GetColValuedr(Ds.Tables["RupeeLoans"], drRupeeLoan[0], "FromBanks");
                            dr1["FrmOthrsLoan"] = ClsCommon.GetColValuedr(Ds.Tables["RupeeLoans"], drRupeeLoan[0], "FromOthers");
                            dr1["TotRupeeLoanLoan"] = ClsCommon.GetColValuedr(Ds.Tables["RupeeLoans"], drRupeeLoan[0], "Total");
                        }
                    }
                }
                if (Ds.Tables.Contains("OthLongTermLiablities") && Ds.Tables["OthLongTermLiablities"].Rows.Count > 0)
                {
                    dr1["TradePayables"] = ClsCommon.GetColValue(Ds.Tables["OthLongTermLiablities"], 0, "TradePayables");
                    dr1["OthersLongTermLiablities"] = ClsCommon.GetColValue(Ds.Tables["OthLongTermLiablities"], 0, "Others");
                    dr1["TotalOthLtLiabilities"] = ClsCommon.GetColValue(Ds.Tables["OthLongTermLiablities"], 0, "TotalOthLtLiabilities");
                }
                if(Ds.Tables.Contains("LongTermProvisions") && Ds.Tables["LongTermProvisions"].Rows.Count >0)
                {
                    dr1["ProvEmpBenefits"] = ClsCommon.GetColValue(Ds.Tables["LongTermProvisions"], 0, "ProvEmpBenefits");
                    dr1["OthersLongTermProvisions"] = ClsCommon.GetColValue(Ds.Tables["LongTermProvisions"], 0, "Others");
                    dr1["TotalLongTermProvisions"] = ClsCommon.GetColValue(Ds.Tables["LongTermProvisions"], 0, "Total");
                }
                if (Ds.Tables.Contains("CurrentLiabilities") && Ds.Tables["CurrentLiabilities"].Rows.Count > 0)
                {
                    // Same row-0 or row-1 rule, keyed on PARTA_BSFor6FrmAY13_Id.
                    if (AssYear >=2018  && ClsCommon.GetColValue(Ds.Tables["CurrentLiabilities"], 0, "PARTA_BSFor6FrmAY13_Id").Trim() == "" && Ds.Tables["CurrentLiabilities"].Rows.Count >1)
                    {
                        dr1["TotCurrLiabilitiesProvision"] = ClsCommon.GetColValue(Ds.Tables["CurrentLiabilities"], 1, "TotCurrLiabilitiesProvision");
                    }
                    else
                    {
                        dr1["TotCurrLiabilitiesProvision"] = ClsCommon.GetColValue(Ds.Tables["CurrentLiabilities"], 0, "TotCurrLiabilitiesProvision");
                    }
                }
                if (Ds.Tables.Contains("ShortTrmBorrowings") && Ds.Tables["ShortTrmBorrowings"].Rows.Count > 0)
                {
                    dr1["DepositsFrmRelatedPartiesST"] = ClsCommon.GetColValue(Ds.Tables["ShortTrmBorrowings"], 0, "DepositsFrmRelatedParties");
                    dr1["LoansAndAdvST"] = ClsCommon.GetColValue(Ds.Tables["ShortTrmBorrowings"], 0, "LoansAndAdv");
                    dr1["OthLoansAndAdvST"] = ClsCommon.GetColValue(Ds.Tables["ShortTrmBorrowings"], 0, "OthLoansAndAdv");
                    dr1["OthDepositsST"] = ClsCommon.GetColValue(Ds.Tables["ShortTrmBorrowings"], 0, "OthDeposits");
                    dr1["TotShortTrmBorrowings"] = ClsCommon.GetColValue(Ds.Tables["ShortTrmBorrowings"], 0, "TotShortTrmBorrowings");
                }
                if (Ds.Tables.Contains("LoansRepaybleOnDemand") && Ds.Tables["LoansRepaybleOnDemand"].Rows.Count > 0)
                {
                    if (AssYear <2018)
                    {
                        dr1["FromBanksLoansRepaybleOnDemandST"] = ClsCommon.GetColValue(Ds.Tables["LoansRepaybleOnDemand"], 0, "FromBanks");
                        dr1["FrmNonBankingLoansRepaybleOnDemandST"] = ClsCommon.GetColValue(Ds.Tables["LoansRepaybleOnDemand"], 0, "FrmNonBanking");
                        dr1["OthFinanceInstLoansRepaybleOnDemandST"] = ClsCommon.GetColValue(Ds.Tables["LoansRepaybleOnDemand"], 0, "OthFinanceInst");
                        dr1["OthersLoansRepaybleOnDemandST"] = ClsCommon.GetColValue(Ds.Tables["LoansRepaybleOnDemand"], 0, "Others");
                        dr1["TotLoansRepaybleOnDemand"] = ClsCommon.GetColValue(Ds.Tables["LoansRepaybleOnDemand"], 0, "TotLoansRepaybleOnDemand");
                    }
                    else if(Ds.Tables["LoansRepaybleOnDemand"].Columns.Contains("ShortTrmBorrowings_Id"))
                    {
                        // From 2018 the first row whose ShortTrmBorrowings_Id is not null supplies
                        // the on-demand loan columns.
                        DataRow[] dremand = Ds.Tables["LoansRepaybleOnDemand"].Select("isnull(ShortTrmBorrowings_Id,-1)<>-1");
                        if(dremand.Length > 0)
                        {
                            dr1["FromBanksLoansRepaybleOnDemandST"] = ClsCommon.GetColValuedr( Ds.Tables["LoansRepaybleOnDemand"],dremand[0], "FromBanks");
                            dr1["FrmNonBankingLoansRepaybleOnDemandST"] = ClsCommon.GetColValuedr(Ds.Tables["LoansRepaybleOnDemand"], dremand[0], "FrmNonBanking");
                            dr1["OthFinanceInstLoansRepaybleOnDemandST"] = ClsCommon.GetColValuedr(Ds.Tables["LoansRepaybleOnDemand"], dremand[0], "OthFinanceInst");
                            dr1["OthersLoansRepaybleOnDemandST"] = ClsCommon.GetColValuedr(Ds.Tables["LoansRepaybleOnDemand"], dremand[0], "Others");
                            dr1["TotLoansRepaybleOnDemand"] = ClsCommon.GetColValuedr(Ds.Tables["LoansRepaybleOnDemand"], dremand[0], "TotLoansRepaybleOnDemand");
                        }
                    }

                }
                if (Ds.Tables.Contains("TradePayables") && Ds.Tables["TradePayables"].Rows.Count > 0)
                {
                    dr1["TradePayablesOSMoreThanOneYr"] = ClsCommon.GetColValue(Ds.Tables["TradePayables"], 0, "OSMoreThanOneYr");
                    dr1["TradePayablesOthers"] = ClsCommon.GetColValue(Ds.Tables["TradePayables"], 0, "Others");
                    dr1["TotalTradePayables"] = ClsCommon.GetColValue(Ds.Tables["TradePayables"], 0, "TotalTradePayables");
                }
                if(Ds.Tables.Contains("OthCurrLiabilities") && Ds.Tables["OthCurrLiabilities"].Rows.Count >0)
                {
                    dr1["CurrMatOnLTDebt"] = ClsCommon.GetColValue(Ds.Tables["OthCurrLiabilities"], 0, "CurrMatOnLTDebt");
                    dr1["CurrMatFinanceOblg"] = ClsCommon.GetColValue(Ds.Tables["OthCurrLiabilities"], 0, "CurrMatFinanceOblg");
                    dr1["AccrInterest"] = ClsCommon.GetColValue(Ds.Tables["OthCurrLiabilities"], 0, "AccrInterest");
                    dr1["AccrInterestNotDue"] = ClsCommon.GetColValue(Ds.Tables["OthCurrLiabilities"], 0, "AccrInterestNotDue");
                    dr1["IncRecvdAdvance"] = ClsCommon.GetColValue(Ds.Tables["OthCurrLiabilities"], 0, "IncRecvdAdvance");
                    dr1["UnpaidDividend"] = ClsCommon.GetColValue(Ds.Tables["OthCurrLiabilities"], 0, "UnpaidDividend");
                    dr1["AppMonyRecvdAllotSecurities"] = ClsCommon.GetColValue(Ds.Tables["OthCurrLiabilities"], 0, "AppMonyRecvdAllotSecurities");
                    dr1["UnpaidMatDeposits"] = ClsCommon.GetColValue(Ds.Tables["OthCurrLiabilities"], 0, "UnpaidMatDeposits");
                    dr1["UnpaidMatureDebenture"] = ClsCommon.GetColValue(Ds.Tables["OthCurrLiabilities"], 0, "UnpaidMatureDebenture");
                    dr1["OthPayables"] = ClsCommon.GetColValue(Ds.Tables["OthCurrLiabilities"], 0, "OthPayables");
                    dr1["TotOthCurrLiabilities"] = ClsCommon.GetColValue(Ds.Tables["OthCurrLiabilities"], 0, "TotOthCurrLiabilities");
                }
                if(Ds.Tables.Contains("ShortTermProv") && Ds.Tables["ShortTermProv"].Rows.Count >0)
                {
                    dr1["EmpBenefitProv"] = ClsCommon.GetColValue(Ds.Tables["ShortTermProv"], 0, "EmpBenefitProv");
                    dr1["ITProvision"] = ClsCommon.GetColValue(Ds.Tables["ShortTermProv"], 0, "ITProvision");
                    dr1["WTProvision"] = ClsCommon.GetColValue(Ds.Tables["ShortTermProv"], 0, "WTProvision");
                    dr1["ProposedDividend"] = ClsCommon.GetColValue(Ds.Tables["ShortTermProv"], 0, "ProposedDividend");
                    dr1["TaxOnDividend"] = ClsCommon.GetColValue(Ds.Tables["ShortTermProv"], 0, "TaxOnDividend");
                    dr1["OthProvision"] = ClsCommon.GetColValue(Ds.Tables["ShortTermProv"], 0, "OthProvision");
                    dr1["TotShortTermProvisions"] = ClsCommon.GetColValue(Ds.Tables["ShortTermProv"], 0, "TotShortTermProvisions");
                }
                // Id of the Assets row under PARTA_BSFor6FrmAY13, or -1 when none is found. In
                // that case the NonCurrAssets and CurrentAssets filters below match only a row
                // whose Assets_Id is -1.
                short assetId = -1;
                if (Ds.Tables.Contains("Assets") && Ds.Tables["Assets"].Rows.Count > 0)
                {
                   // Only the first Assets row linked to PARTA_BSFor6FrmAY13 counts.
                   DataRow[] drasset =  Ds.Tables["Assets"].Select("isnull(PARTA_BSFor6FrmAY13_Id,-1)<>-1");
                   if (drasset.Length > 0)
                   {
                       assetId =Convert.ToInt16 (ClsCommon.GetColValuedr(Ds.Tables["Assets"], drasset[0], "Assets_Id"));
                   }
                }
                if (Ds.Tables.Contains("NonCurrAssets") && Ds.Tables["NonCurrAssets"].Rows.Count > 0)
                {
                    // The filter runs for every year, but its result is used only from 2018;
                    // before that, row 0 is read.
                    DataRow[] drnoncurrAssets = Ds.Tables["NonCurrAssets"].Select("Assets_Id=" + assetId.ToString());
                    if (AssYear <2018)
                    {
                        dr1["NetDeferredTaxAssets"] = ClsCommon.GetColValue(Ds.Tables["NonCurrAssets"], 0, "NetDeferredTaxAssets");
                        dr1["TotNonCurrAssets"] = ClsCommon.GetColValue(Ds.Tables["NonCurrAssets"], 0, "TotNonCurrAssets");
                    }
                    else if (drnoncurrAssets.Length >0)
                    {
                        dr1["NetDeferredTaxAssets"] = ClsCommon.GetColValuedr(Ds.Tables["NonCurrAssets"], drnoncurrAssets[0], "NetDeferredTaxAssets");
                        dr1["TotNonCurrAssets"] = ClsCommon.GetColValuedr(Ds.Tables["NonCurrAssets"], drnoncurrAssets[0], "TotNonCurrAssets");
                    }
                }
                if (Ds.Tables.Contains("FixedAsset") && Ds.Tables["FixedAsset"].Rows.Count > 0)
                {
                    dr1["CapWrkProgFA"] = ClsCommon.GetColValue(Ds.Tables["FixedAsset"], 0, "CapWrkProg");
                    dr1["IntangibleAssetUnDev"] = ClsCommon.GetColValue(Ds.Tables["FixedAsset"], 0, "IntangibleAssetUnDev");
                    dr1["TotFixedAsset"] = ClsCommon.GetColValue(Ds.Tables["FixedAsset"], 0, "TotFixedAsset");
                }
                if(Ds.Tables.Contains("Tangible") && Ds.Tables["Tangible"].Rows.Count >0)
                {
                    dr1["GrossBlockFaTan"] = ClsCommon.GetColValue(Ds.Tables["Tangible"], 0, "GrossBlock");
                    dr1["DepreciationFaTan"] = ClsCommon.GetColValue(Ds.Tables["Tangible"], 0, "Depreciation");
                    dr1["ImpairmentLossesFaTan"] = ClsCommon.GetColValue(Ds.Tables["Tangible"], 0, "ImpairmentLosses");
                    dr1["NetBlockFaTan"] = ClsCommon.GetColValue(Ds.Tables["Tangible"], 0, "NetBlock");
                }
                if(Ds.Tables.Contains("InTangible") && Ds.Tables["InTangible"].Rows.Count >0)
                {
                    dr1["GrossBlockFaInTan"] = ClsCommon.GetColValue( Ds.Tables["InTangible"], 0, "GrossBlock");
                    dr1["AmortizationFaInTan"] = ClsCommon.GetColValue(Ds.Tables["InTangible"], 0, "Amortization");
                    dr1["ImpairmentLossesFaInTan"] = ClsCommon.GetColValue(Ds.Tables["InTangible"], 0, "ImpairmentLosses");
                    dr1["NetBlockFaInTan"] = ClsCommon.GetColValue(Ds.Tables["InTangible"], 0, "NetBlock");
                }
                if(Ds.Tables.Contains("NonCurrInvstmnts") && Ds.Tables["NonCurrInvstmnts"].Rows.Count >0)
                {
                    dr1["InvInProperty"] = ClsCommon.GetColValue(Ds.Tables["NonCurrInvstmnts"], 0, "InvInProperty");
                    dr1["PreferenceSharesNonCurr"] = ClsCommon.GetColValue(Ds.Tables["NonCurrInvstmnts"], 0, "PreferenceShares");
                    dr1["GovtOrTrustSecuritiesNonCurr"] = ClsCommon.GetColValue(Ds.Tables["NonCurrInvstmnts"], 0, "GovtOrTrustSecurities");
                    dr1["DebenturesOrBondsNonCurr"] = ClsCommon.GetColValue(Ds.Tables["NonCurrInvstmnts"], 0, "DebenturesOrBonds");
                    dr1["MutualFundsNonCurr"] = ClsCommon.GetColValue(Ds.Tables["NonCurrInvstmnts"], 0, "MutualFunds");
                    dr1["InvstmntInPrtnrShipFirmNonCurr"] = ClsCommon.GetColValue(Ds.Tables["NonCurrInvstmnts"], 0, "InvstmntInPrtnrShipFirm");
                    dr1["OtherInvstmntsNonCurr"] = ClsCommon.GetColValue(Ds.Tables["NonCurrInvstmnts"], 0, "OtherInvstmnts");
                    dr1["TotNonCurrInvstmnts"] = ClsCommon.GetColValue(Ds.Tables["NonCurrInvstmnts"], 0, "TotNonCurrInvstmnts");
                }
                // Each of the first two EquityInstruments rows is routed by NonCurrInvstmnts_Id:
                // non-blank goes to the NonCurr columns, blank to the Curr columns. For example,
                // row 0 linked and row 1 blank fill both sets. If both are blank, row 1 overwrites
                // row 0's Curr values. Rows past the second are ignored.
                if (Ds.Tables.Contains("EquityInstruments") && Ds.Tables["EquityInstruments"].Rows.Count > 0)
                {
                    if (ClsCommon.GetColValue(Ds.Tables["EquityInstruments"], 0, "NonCurrInvstmnts_Id")!="")
                    {
                        dr1["ListedEquitiesNonCurr"] = ClsCommon.GetColValue(Ds.Tables["EquityInstruments"], 0, "ListedEquities");
                        dr1["UnListedEquitiesNonCurr"] = ClsCommon.GetColValue(Ds.Tables["EquityInstruments"], 0, "UnListedEquities");
                        dr1["TotalEquityInstrumentsNonCurr"] = ClsCommon.GetColValue(Ds.Tables["EquityInstruments"], 0, "Total");
                    }
                    else
                    {
                        dr1["ListedEquitiesCurr"] = ClsCommon.GetColValue(Ds.Tables["EquityInstruments"], 0, "ListedEquities");
                        dr1["UnListedEquitiesCurr"] = ClsCommon.GetColValue(Ds.Tables["EquityInstruments"], 0, "UnListedEquities");
                        dr1["TotalCurr"] = ClsCommon.GetColValue(Ds.Tables["EquityInstruments"], 0, "Total");
                    }
                    if (Ds.Tables["EquityInstruments"].Rows.Count >1)
                    {
                        if (ClsCommon.GetColValue(Ds.Tables["EquityInstruments"], 1, "NonCurrInvstmnts_Id") != "")
                        {
                            dr1["ListedEquitiesNonCurr"] = ClsCommon.GetColValue(Ds.Tables["EquityInstruments"], 1, "ListedEquities");
                            dr1["UnListedEquitiesNonCurr"] = ClsCommon.GetColValue(Ds.Tables["EquityInstruments"], 1, "UnListedEquities");
                            dr1["TotalEquityInstrumentsNonCurr"] = ClsCommon.GetColValue(Ds.Tables["EquityInstruments"], 1, "Total");
                        }
                        else
                        {
                            dr1["ListedEquitiesCurr"] = ClsCommon.GetColValue(Ds.Tables["EquityInstruments"], 1, "ListedEquities");
                            dr1["UnListedEquitiesCurr"] = ClsCommon.GetColValue(Ds.Tables["EquityInstruments"], 1, "UnListedEquities");
                            dr1["TotalCurr"] = ClsCommon.GetColValue(Ds.Tables["EquityInstruments"], 1, "Total");
                        }
                    }
                }
                if(Ds.Tables.Contains("LongTrmLoanAdv") && Ds.Tables["LongTrmLoanAdv"].Rows.Count >0)
                {
                    dr1["CapitalAdv"] = ClsCommon.GetColValue(Ds.Tables["LongTrmLoanAdv"], 0, "CapitalAdv");
                    dr1["SecurityDeposits"] = ClsCommon.GetColValue(Ds.Tables["LongTrmLoanAdv"], 0, "SecurityDeposits");
                    dr1["LoanAdvRelatedParties"] = ClsCommon.GetColValue(Ds.Tables["LongTrmLoanAdv"], 0, "LoanAdvRelatedParties");
                    dr1["OthLoanAdv"] = ClsCommon.GetColValue(Ds.Tables["LongTrmLoanAdv"], 0, "OthLoanAdv");
                    dr1["TotLTLoanAdv"] = ClsCommon.GetColValue(Ds.Tables["LongTrmLoanAdv"], 0, "TotLTLoanAdv");
                }
                if(Ds.Tables.Contains("LTLoanAdvDtls") && Ds.Tables["LTLoanAdvDtls"].Rows.Count >0)
                {
                    dr1["BusOrProfLoan"] = ClsCommon.GetColValue(Ds.Tables["LTLoanAdvDtls"], 0, "BusOrProf");
                    dr1["NotForBusOrProfLoan"] = ClsCommon.GetColValue(Ds.Tables["LTLoanAdvDtls"], 0, "NotForBusOrProf");
                    dr1["ShareHolderUs2_22Loan"] = ClsCommon.GetColValue(Ds.Tables["LTLoanAdvDtls"], 0, "ShareHolderUs2_22");
                }
                if(Ds.Tables.Contains("OthNonCurrAssets") && Ds.Tables["OthNonCurrAssets"].Rows.Count >0)
                {
                    dr1["OthersNonCurr"] = ClsCommon.GetColValue(Ds.Tables["OthNonCurrAssets"], 0, "Others");
                    dr1["TotalOthNonCurr"] = ClsCommon.GetColValue(Ds.Tables["OthNonCurrAssets"], 0, "Total");
                    dr1["NonCurrAssetUs2_22"] = ClsCommon.GetColValue(Ds.Tables["OthNonCurrAssets"], 0, "NonCurrAssetUs2_22");
                }
                if(Ds.Tables.Contains("LTTradeReceivables") && Ds.Tables["LTTradeReceivables"].Rows.Count >0)
                {
                    dr1["SecuredNonCurr"] = ClsCommon.GetColValue(Ds.Tables["LTTradeReceivables"], 0, "Secured");
                    dr1["UnsecuredNonCurr"] = ClsCommon.GetColValue(Ds.Tables["LTTradeReceivables"], 0, "Unsecured");
                    dr1["DoubtfulNonCurr"] = ClsCommon.GetColValue(Ds.Tables["LTTradeReceivables"], 0, "Doubtful");
                    dr1["TotOthNonCurrAssetsNonCurr"] = ClsCommon.GetColValue(Ds.Tables["LTTradeReceivables"], 0, "TotOthNonCurrAssets");
                }
                // Id of the CurrentAssets row used to find Inventories and TradeReceivables.
                // Before 2018 it comes from row 0. From 2018 it comes from the row whose Assets_Id
                // equals assetId. It stays -1 when neither applies.
                short currentAssetsId = -1;
         
                if (Ds.Tables.Contains("CurrentAssets") && Ds.Tables["CurrentAssets"].Rows.Count > 0)
                {
                    DataRow[] drcurrAssets = Ds.Tables["CurrentAssets"].Select("Assets_Id=" + assetId.ToString());
                    if (AssYear <2018)
                    {
                        dr1["OtherCurrAssets"] = ClsCommon.GetColValue(Ds.Tables["CurrentAssets"], 0, "OtherCurrAssets");
                        dr1["TotCurrAssets"] = ClsCommon.GetColValue(Ds.Tables["CurrentAssets"], 0, "TotCurrAssets");
                        currentAssetsId = Convert.ToInt16(ClsCommon.GetColValue(Ds.Tables["CurrentAssets"], 0, "CurrentAssets_Id"));
                    }
                    else if (drcurrAssets.Length >0)
                    {
                        dr1["OtherCurrAssets"] = ClsCommon.GetColValuedr(Ds.Tables["CurrentAssets"], drcurrAssets[0], "OtherCurrAssets");
                        dr1["TotCurrAssets"] = ClsCommon.GetColValuedr(Ds.Tables["CurrentAssets"], drcurrAssets[0], "TotCurrAssets");
                        currentAssetsId = Convert.ToInt16(ClsCommon.GetColValuedr(Ds.Tables["CurrentAssets"], drcurrAssets[0], "CurrentAssets_Id"));
                    }
                }
                if(Ds.Tables.Contains("CurrInvstmnts") && Ds.Tables["CurrInvstmnts"].Rows.Count >0)
                {
                    dr1["PreferenceSharesCurr"] = ClsCommon.GetColValue(Ds.Tables["CurrInvstmnts"], 0, "PreferenceShares");
                    dr1["GovtOrTrustSecuritiesCurr"] = ClsCommon.GetColValue(Ds.Tables["CurrInvstmnts"], 0, "GovtOrTrustSecurities");
                    dr1["DebenturesOrBondsCurr"] = ClsCommon.GetColValue(Ds.Tables["CurrInvstmnts"], 0, "DebenturesOrBonds");
                    dr1["MutualFundsCurr"] = ClsCommon.GetColValue(Ds.Tables["CurrInvstmnts"], 0, "MutualFunds");
                    dr1["InvstmntInPrtnrShipFirmCurr"] = ClsCommon.GetColValue(Ds.Tables["CurrInvstmnts"], 0, "InvstmntInPrtnrShipFirm");
                    dr1["OtherInvstmntsCurr"] = ClsCommon.GetColValue(Ds.Tables["CurrInvstmnts"], 0, "OtherInvstmnts");
                    dr1["TotCurrInvstmnts"] = ClsCommon.GetColValue(Ds.Tables["CurrInvstmnts"], 0, "TotCurrInvstmnts");
                }
                if(Ds.Tables.Contains("Inventories") && Ds.Tables["Inventories"].Rows.Count >0)
                {
                   // For every year the inventory row is the one under currentAssetsId, so the
                   // pre-2018 path also depends on CurrentAssets_Id having been read from row 0.
                   DataRow[] drinventory = Ds.Tables["Inventories"].Select("CurrentAssets_Id=" + currentAssetsId.ToString());
                   if (drinventory.Length > 0)
                   {
                       dr1["RawMatl"] = ClsCommon.GetColValuedr(Ds.Tables["Inventories"],drinventory[0],  "RawMatl");
                       dr1["WorkInProgress"] = ClsCommon.GetColValuedr(Ds.Tables["Inventories"],drinventory[0], "WorkInProgress");
                       dr1["FinOrTradGood"] = ClsCommon.GetColValuedr(Ds.Tables["Inventories"],drinventory[0], "FinOrTradGood");
                       dr1["StkInTrade"] = ClsCommon.GetColValuedr(Ds.Tables["Inventories"],drinventory[0], "StkInTrade");
                       dr1["StoresConsumables"] = ClsCommon.GetColValuedr(Ds.Tables["Inventories"],drinventory[0], "StoresConsumables");
                       dr1["LooseTools"] = ClsCommon.GetColValuedr(Ds.Tables["Inventories"],drinventory[0], "LooseTools");
                       dr1["Others"] = ClsCommon.GetColValuedr(Ds.Tables["Inventories"],drinventory[0], "Others");
                       dr1["TotInventries"] = ClsCommon.GetColValuedr(Ds.Tables["Inventories"],drinventory[0], "TotInventries");
                   }
                }
                if(Ds.Tables.Contains("TradeReceivables") && Ds.Tables["TradeReceivables"].Rows.Count >0)
                {
                   // Trade receivables are picked by the same currentAssetsId; with no match their
                   // columns stay DBNull.
                   DataRow[] drReceivable = Ds.Tables["TradeReceivables"].Select("CurrentAssets_Id=" + currentAssetsId.ToString());
                   if (drReceivable.Length > 0)
                   {
                       dr1["OSMoreThanSixMonths"] = ClsCommon.GetColValuedr(Ds.Tables["TradeReceivables"], drReceivable[0],"OSMoreThanSixMonths");
                       dr1["OthersTradeReceivables"] = ClsCommon.GetColValuedr(Ds.Tables["TradeReceivables"], drReceivable[0], "Others");
                       dr1["TotalTradeReceivables"] = ClsCommon.GetColValuedr(Ds.Tables["TradeReceivables"], drReceivable[0], "TotalTradeReceivables");
                   }
                }
                if(Ds.Tables.Contains("CashNCashEquivalents") && Ds.Tables["CashNCashEquivalents"].Rows.Count >0)
                {
                    dr1["BalWithBanks"] = ClsCommon.GetColValue(Ds.Tables["CashNCashEquivalents"], 0, "BalWithBanks");
                    dr1["ChequesDrafts"] = ClsCommon.GetColValue(Ds.Tables["CashNCashEquivalents"], 0, "ChequesDrafts");
                    dr1["CashInHand"] = ClsCommon.GetColValue(Ds.Tables["CashNCashEquivalents"], 0, "CashInHand");
                    dr1["OthersCash"] = ClsCommon.GetColValue(Ds.Tables["CashNCashEquivalents"], 0, "Others");
                    dr1["TotCashNCashEquivalents"] = ClsCommon.GetColValue(Ds.Tables["CashNCashEquivalents"], 0, "TotCashNCashEquivalents");
                }
                if(Ds.Tables.Contains("TotShortTermLoanAdv") && Ds.Tables["TotShortTermLoanAdv"].Rows.Count >0)
                {
                    dr1["LoanAdvST"] = ClsCommon.GetColValue(Ds.Tables["TotShortTermLoanAdv"], 0, "LoanAdv");
                    dr1["OthersST"] = ClsCommon.GetColValue(Ds.Tables["TotShortTermLoanAdv"], 0, "Others");
                    dr1["TotShrtTermLoans"] = ClsCommon.GetColValue(Ds.Tables["TotShortTermLoanAdv"], 0, "TotShrtTermLoans");
                }
                if(Ds.Tables.Contains("STLoanAdvDtls") && Ds.Tables["STLoanAdvDtls"].Rows.Count >0)
                {
                    dr1["BusOrProfST"] = ClsCommon.GetColValue(Ds.Tables["STLoanAdvDtls"], 0, "BusOrProf");
                    dr1["NotForBusOrProfST"] = ClsCommon.GetColValue(Ds.Tables["STLoanAdvDtls"], 0, "NotForBusOrProf");
                    dr1["ShareHolderUs2_22ST"] = ClsCommon.GetColValue(Ds.Tables["STLoanAdvDtls"], 0, "ShareHolderUs2_22");
                }

                BalanceSheet.Rows.Add(dr1);
                BalanceSheet.AcceptChanges();
            }
        }

        /// <summary>
        /// Builds the IAS balance-sheet row and the BLAnnIas annex rows. It does not read Ds
        /// directly but reloads the XML file named in Ds.ExtendedProperties. It cuts out the first
        /// ITRForm:PARTA_BSIndAS element and parses it into its own DataSet, so table names like
        /// TermLoans, Inventories and Loans refer only to that fragment. Rows are then picked by
        /// parent _Id columns, often through chained ids, and itemised lists become annex rows.
        /// </summary>
        private void GetBalanceSheet6_Ias(DataSet Ds)
        {
            DataRow dr1 = null;
            colset = new string[] {"BSI1A1", "BSI1A2", "BSI1A3", "BSI1A4", "BSI1B1a", "BSI1B1b", "BSI1B1c", "BSI1B1d", "BSI1B1e", "BSI1B2", "BSI1B3", "BSI1C", 
                "BSI2AIa1", "BSI2AIa2", "BSI2AIa3", "BSI2AIb1", "BSI2AIb2i", "BSI2AIb2ii", "BSI2AIb2", "BSI2AIb3", "BSI2AIc", "BSI2AId", "BSI2AIe", "BSI2AIf", "BSI2AIg", 
                "BSI2AIh", "BSI2AIi", "BSI2AIj", "BSI2AIk", "BSI2A2a", "BSI2A2b", "BSI2A2c", "BSI2A3", "BSI2A4a", "BSI2A4b", "BSI2A4c", "BSI2A", "BSI2BI1a1", "BSI2BI1a2", 
                "BSI2BI1a3", "BSI2BI1b", "BSI2BI1c", "BSI2BI1d", "BSI2BI1", "BSI2BI2", "BSI2BI3a", "BSI2BI3b", "BSI2BI3c", "BSI2BI3d", "BSI2BI3e", "BSI2BI3f", 
                "BSI2BI3g", "BSI2BI3h", "BSI2BI3", "BSI2BI4", "BSI2BIIa", "BSI2BIIb", "BSI2BIIc", "BSI2BIId", "BSI2BIIIa", "BSI2BIIIb", "BSI2BIIIc", "BSI2BIV", "BSI2B", 
                "BSI", "BSII1Aa", "BSII1Ab", "BSII1Ac", "BSII1Ad", "BSII1B", "BSII1Ca", "BSII1Cb", "BSII1Cc", "BSII1Cd", "BSII1Da", "BSII1Db", "BSII1Dc", "BSII1Ea", "BSII1Eb", 
                "BSII1Ec", "BSII1Ed", "BSII1F", "BSII1Ga", "BSII1Gb", "BSII1Gc", "BSII1H1ia", "BSII1H1ib", "BSII1H1ic", "BSII1H1ii", "BSII1H1iii", "BSII1H1iv", "BSII1H1v",
                "BSII1H1vi", "BSII1H1vii", "BSII1H1", "BSII1HIIa", "BSII1HIIb", "BSII1HIIc", "BSII1HIId", "BSII1HIII1", "BSII1HIII2",
                "BSII1HIII3", "BSII1HIII4", "BSII1HIII5a", "BSII1HIII5b", "BSII1HIII5c", "BSII1HIVi", "BSII1HIVii", "BSII1HIViii", "BSII1I",
                "BSII1J1", "BSII1J2", "BSII1J3", "BSII1J4", "BSII1J5", "BSII1", "BSII2A1", "BSII2A2", "BSII2A3", "BSII2A4", "BSII2A5", "BSII2A6",
                "BSII2A7", "BSII2A", "BSII2B1ia", "BSII2B1ib", "BSII2B1ic", "BSII2B1ii", "BSII2B1iii", "BSII2B1iv", "BSII2B1v", "BSII2B1vi", "BSII2B1vii",
                "BSII2B1", "BSII2B2i", "BSII2B2ii", "BSII2B2iii", "BSII2B2", "BSII2B3i", "BSII2B3ii", "BSII2B3iii", "BSII2B3iv", "BSII2B3", "BSII2B4", 
                "BSII2B5i", "BSII2B5ii", "BSII2B5iii", "BSII2B5iv", "BSII2B5va", "BSII2B5vb", "BSII2B5vc", "BSII2B6", "BSII2B", "BSII2C", "BSII2Di", 
                "BSII2Dii", "BSII2D", "BSII2", "BSII"};
            BalanceSheetIas = ClsCommon.GetTableStructure("BalanceSheetIas", colset);
            colset = new string[] { "AnnType", "Partic", "Amount" };
            BLAnnIas = ClsCommon.GetTableStructure("BLAnnIas", colset);
            // Ds must carry an XmlPath extended property; if it is missing, the indexer yields
            // null and ToString throws.
            string xmlpath = Ds.ExtendedProperties["XmlPath"].ToString();
            System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
            // With no resolver, Load does not fetch external resources such as DTDs or external
            // entities referenced by the document.
            xmldoc.XmlResolver = null;
            xmldoc.Load(xmlpath);
            // GetElementsByTagName matches the qualified name, so the element must use the ITRForm
            // prefix exactly.
            System.Xml.XmlNodeList bls = xmldoc.GetElementsByTagName("ITRForm:PARTA_BSIndAS");
            // Returns with BalanceSheetIas and BLAnnIas created but empty when the element is
            // absent.
            if (bls == null || bls.Count <= 0) return;
            // Only the first matching element is used; any others are ignored.
            string oxml = bls[0].OuterXml;
            // The bytes are UTF-8, so any non-ASCII character in the fragment is kept when
            // ReadXml parses it.
            byte[] data = System.Text.Encoding.UTF8.GetBytes(oxml);
            DataSet dsbs = new DataSet();
            using (System.IO.MemoryStream memStream = new System.IO.MemoryStream(data))
            {
                // ReadXml infers a schema, making a table per nested element and linking child
                // rows to parents through generated ParentName_Id columns. The filters below
                // depend on those columns.
                dsbs.ReadXml(memStream);
            }
            DataRow drbs = null;        
            // Nothing is read unless the fragment produced a PARTA_BSIndAS table with rows.
            if (dsbs.Tables.Contains("PARTA_BSIndAS") && dsbs.Tables["PARTA_BSIndAS"].Rows.Count > 0)
            {
                dr1 = BalanceSheetIas.NewRow();
                if (dsbs.Tables.Contains("EquityShareCapital") && dsbs.Tables["EquityShareCapital"].Rows.Count > 0)
                {
                    dr1["BSI1A1"] = ClsCommon.GetColValue(dsbs.Tables["EquityShareCapital"], 0, "Authorised");
                    dr1["BSI1A2"] = ClsCommon.GetColValue(dsbs.Tables["EquityShareCapital"], 0, "IssuedSubsPaidUp");
                    dr1["BSI1A3"] = ClsCommon.GetColValue(dsbs.Tables["EquityShareCapital"], 0, "SubscribedNotFullyPaid");
                    dr1["BSI1A4"] = ClsCommon.GetColValue(dsbs.Tables["EquityShareCapital"], 0, "TotShareCapital");
                }
                if (dsbs.Tables.Contains("OtherEquityReserv") && dsbs.Tables["OtherEquityReserv"].Rows.Count > 0)
                {
                    dr1["BSI1B1a"] = ClsCommon.GetColValue(dsbs.Tables["OtherEquityReserv"], 0, "CapRedempResr");
                    dr1["BSI1B1b"] = ClsCommon.GetColValue(dsbs.Tables["OtherEquityReserv"], 0, "DebunRedResr");
                    dr1["BSI1B1c"] = ClsCommon.GetColValue(dsbs.Tables["OtherEquityReserv"], 0, "ShareOptOSAmount");
                    
                    // Only reserve-detail rows linked to OtherEquityReserv become BSI1B1d annex
                    // rows.
                    if (dsbs.Tables.Contains("OtherResrvDtls") && dsbs.Tables["OtherResrvDtls"].Rows.Count > 0 && dsbs.Tables["OtherResrvDtls"].Columns.Contains("OtherEquityReserv_Id"))
                    {
                        for (int h = 0; h < dsbs.Tables["OtherResrvDtls"].Rows.Count; h++)
                        {
                            if (ClsCommon.GetColValue(dsbs.Tables["OtherResrvDtls"], h, "OtherEquityReserv_Id").Trim() != "")
                            {
                                drbs = BLAnnIas.NewRow();
                                drbs["AnnType"] = "BSI1B1d";
                                drbs["Partic"] = ClsCommon.GetColValue(dsbs.Tables["OtherResrvDtls"], h, "Nature");
                                drbs["Amount"] = ClsCommon.GetColValue(dsbs.Tables["OtherResrvDtls"], h, "Amount");
                                BLAnnIas.Rows.Add(drbs);
                                BLAnnIas.AcceptChanges();
                            }
                        }
                    }
                    dr1["BSI1B1d"] = ClsCommon.GetColValue(dsbs.Tables["OtherEquityReserv"], 0, "OthersTotal");
                    dr1["BSI1B1e"] = ClsCommon.GetColValue(dsbs.Tables["OtherEquityReserv"], 0, "TotalOtherResrv");
                    dr1["BSI1B2"] = ClsCommon.GetColValue(dsbs.Tables["OtherEquityReserv"], 0, "RetainedEarngs");
                    dr1["BSI1B3"] = ClsCommon.GetColValue(dsbs.Tables["OtherEquityReserv"], 0, "TotResrNRetEar");
                    dr1["BSI1C"] = ClsCommon.GetColValue(dsbs.Tables["OtherEquityReserv"], 0, "TotalEquity");
                }
                if (dsbs.Tables.Contains("BondsDebentures") && dsbs.Tables["BondsDebentures"].Rows.Count > 0)
                {
                    if (dsbs.Tables["BondsDebentures"].Columns.Contains("FinancialLiabilities_Id"))
                    {
                        // Each row with a non-blank FinancialLiabilities_Id overwrites the three
                        // columns, so if several qualify, the last one wins.
                        for (int h = 0; h < dsbs.Tables["BondsDebentures"].Rows.Count; h++)
                        {
                            if (ClsCommon.GetColValue(dsbs.Tables["BondsDebentures"], h, "FinancialLiabilities_Id").Trim() != "")
                            {
                                dr1["BSI2AIa1"] = ClsCommon.GetColValue(dsbs.Tables["BondsDebentures"], h, "ForeignCurrency");
                                dr1["BSI2AIa2"] = ClsCommon.GetColValue(dsbs.Tables["BondsDebentures"], h, "Rupee");
                                dr1["BSI2AIa3"] = ClsCommon.GetColValue(dsbs.Tables["BondsDebentures"], h, "Total");
                            }
                        }
                    }
                }
                if (dsbs.Tables.Contains("TermLoans") && dsbs.Tables["TermLoans"].Rows.Count > 0)
                {
                    if (dsbs.Tables["TermLoans"].Columns.Contains("FinancialLiabilities_Id"))
                    {
                        for (int h = 0; h < dsbs.Tables["TermLoans"].Rows.Count; h++)
                        {
                            if (ClsCommon.GetColValue(dsbs.Tables["TermLoans"], h, "FinancialLiabilities_Id").Trim() != "")
                            {
                                short termLoansId =Convert.ToInt16(ClsCommon.GetColValue(dsbs.Tables["TermLoans"], h, "TermLoans_Id"));
                                dr1["BSI2AIb1"] = ClsCommon.GetColValue(dsbs.Tables["TermLoans"], h, "ForeignCurrency");
                                dr1["BSI2AIb3"] = ClsCommon.GetColValue(dsbs.Tables["TermLoans"], h, "TotalTermLoans");
                            }
                        }
                    }
                }
                // Each RupeeLoans row with a non-blank TermLoans_Id overwrites the rupee-loan
                // columns, so the last such row wins.
                if (dsbs.Tables.Contains("RupeeLoans") && dsbs.Tables["RupeeLoans"].Rows.Count > 0)
                {
                    if (dsbs.Tables["TermLoans"].Columns.Contains("TermLoans_Id"))
                    {
                        for (int h = 0; h < dsbs.Tables["RupeeLoans"].Rows.Count; h++)
                        {
                            if (ClsCommon.GetColValue(dsbs.Tables["RupeeLoans"], h, "TermLoans_Id").Trim() != "")
                            {
                                dr1["BSI2AIb2i"] = ClsCommon.GetColValue(dsbs.Tables["RupeeLoans"], h, "FromBanks");
                                dr1["BSI2AIb2ii"] = ClsCommon.GetColValue(dsbs.Tables["RupeeLoans"], h, "FromOthers");
                                dr1["BSI2AIb2"] = ClsCommon.GetColValue(dsbs.Tables["RupeeLoans"], h, "Total");
                            }
                        }
                    }
                }
                if (dsbs.Tables.Contains("FinancialLiabilities") && dsbs.Tables["FinancialLiabilities"].Rows.Count > 0)
                {
                    dr1["BSI2AIc"] = ClsCommon.GetColValue(dsbs.Tables["FinancialLiabilities"], 0, "DeferredPymtLiabilities");
                    dr1["BSI2AId"] = ClsCommon.GetColValue(dsbs.Tables["FinancialLiabilities"], 0, "Deposits");
                    dr1["BSI2AIe"] = ClsCommon.GetColValue(dsbs.Tables["FinancialLiabilities"], 0, "LoansReltdParties");
                    dr1["BSI2AIf"] = ClsCommon.GetColValue(dsbs.Tables["FinancialLiabilities"], 0, "LongTermMaturities");
                    dr1["BSI2AIg"] = ClsCommon.GetColValue(dsbs.Tables["FinancialLiabilities"], 0, "LiabilityComp");
                    dr1["BSI2AIh"] = ClsCommon.GetColValue(dsbs.Tables["FinancialLiabilities"], 0, "OtherLoans");
                    dr1["BSI2AIi"] = ClsCommon.GetColValue(dsbs.Tables["FinancialLiabilities"], 0, "TotalLTBorrowings");
                    dr1["BSI2AIj"] = ClsCommon.GetColValue(dsbs.Tables["FinancialLiabilities"], 0, "TradePayables");
                    dr1["BSI2AIk"] = ClsCommon.GetColValue(dsbs.Tables["FinancialLiabilities"], 0, "OtherFinancialLiab");
                }
                // Provisions_Id of the last Provisions row linked to NonCurrLiabilities, or -1. It
                // selects which OthersProvisions rows become BSI2A2b annex rows.
                int provisionId = -1;
                if (dsbs.Tables.Contains("Provisions") && dsbs.Tables["Provisions"].Rows.Count > 0)
                {
                    if (dsbs.Tables["Provisions"].Columns.Contains("NonCurrLiabilities_Id"))
                    {
                        for (int h = 0; h < dsbs.Tables["Provisions"].Rows.Count; h++)
                        {
                            if (ClsCommon.GetColValue(dsbs.Tables["Provisions"], h, "NonCurrLiabilities_Id") != "")
                            {
                                dr1["BSI2A2a"] = ClsCommon.GetColValue(dsbs.Tables["Provisions"], h, "ProvEmpBenefits");
                                dr1["BSI2A2b"] = ClsCommon.GetColValue(dsbs.Tables["Provisions"], h, "OthersTotal");
                                dr1["BSI2A2c"] = ClsCommon.GetColValue(dsbs.Tables["Provisions"], h, "TotalProvisions");
                                if (dsbs.Tables["Provisions"].Columns.Contains("Provisions_Id"))
                                {
                                    provisionId =Convert.ToInt16(ClsCommon.GetColValue(dsbs.Tables["Provisions"], h, "Provisions_Id"));
                                }
                            }
                        }
                    }
                }
                if(dsbs.Tables.Contains("OthersProvisions") && dsbs.Tables["OthersProvisions"].Rows.Count >0 && dsbs.Tables["OthersProvisions"].Columns.Contains("Provisions_Id"))
                {
                     // With provisionId -1, the filter matches only rows whose Provisions_Id is
                     // -1. The same OthersProvisions table is read again later for rows linked by
                     // Provosions_Id.
                     DataRow[] drprovosion = dsbs.Tables["OthersProvisions"].Select("Provisions_Id=" + provisionId.ToString());
                     for (int i = 0; i < drprovosion.Length; i++)
                     {
                         drbs = BLAnnIas.NewRow();
                         drbs["AnnType"] = "BSI2A2b";
                         drbs["Partic"] = ClsCommon.GetColValuedr(dsbs.Tables["OthersProvisions"], drprovosion[i], "OthersDesc");
                         drbs["Amount"] = ClsCommon.GetColValuedr(dsbs.Tables["OthersProvisions"], drprovosion[i], "OthersAmount");
                         BLAnnIas.Rows.Add(drbs);
                         BLAnnIas.AcceptChanges();
                     }
                }
                // The last row with a non-blank Liabilities_Id supplies the deferred-tax and total
                // non-current figures.
                if(dsbs.Tables.Contains("NonCurrLiabilities") && dsbs.Tables["NonCurrLiabilities"].Rows.Count >0)
                {
                    for (int h = 0; h < dsbs.Tables["NonCurrLiabilities"].Rows.Count; h++)
                    {
                        if (ClsCommon.GetColValue(dsbs.Tables["NonCurrLiabilities"], h, "Liabilities_Id") != "")
                        {
                            dr1["BSI2A3"] = ClsCommon.GetColValue(dsbs.Tables["NonCurrLiabilities"], h, "DefrdTaxCurrLiabilites");
                            dr1["BSI2A"] = ClsCommon.GetColValue(dsbs.Tables["NonCurrLiabilities"], h, "TotalNonCurrLiab");
                        }
                    }
                }
                if(dsbs.Tables.Contains("OtherNonCurLiabilites") && dsbs.Tables["OtherNonCurLiabilites"].Rows.Count >0)
                {
                    dr1["BSI2A4a"] = ClsCommon.GetColValue(dsbs.Tables["OtherNonCurLiabilites"], 0, "Advances");
                    dr1["BSI2A4b"] = ClsCommon.GetColValue(dsbs.Tables["OtherNonCurLiabilites"], 0, "OthersTotal");
                    dr1["BSI2A4c"] = ClsCommon.GetColValue(dsbs.Tables["OtherNonCurLiabilites"], 0, "TotalOthNonCurrLiab");
                }
                if (dsbs.Tables.Contains("OthersNonCurrLiab") && dsbs.Tables["OthersNonCurrLiab"].Rows.Count > 0)
                {
                    // Every OthersNonCurrLiab row becomes a BSI2A4b annex row, with no parent
                    // check.
                    for (int h = 0; h < dsbs.Tables["OthersNonCurrLiab"].Rows.Count; h++)
                    {
                         drbs = BLAnnIas.NewRow();
                         drbs["AnnType"] = "BSI2A4b";
                         drbs["Partic"] = ClsCommon.GetColValue(dsbs.Tables["OthersNonCurrLiab"], h, "OthersDesc");
                         drbs["Amount"] = ClsCommon.GetColValue(dsbs.Tables["OthersNonCurrLiab"], h, "OthersAmount");
                         BLAnnIas.Rows.Add(drbs);
                         BLAnnIas.AcceptChanges();
                    }
                }
                if(dsbs.Tables.Contains("FinancialLiabBorrowings") && dsbs.Tables["FinancialLiabBorrowings"].Rows.Count >0)
                {
                    // Only rows linked to FinancialLiabBorrowings supply the on-demand loan
                    // columns, and the last such row wins.
                    if (dsbs.Tables.Contains("LoansRepaybleOnDemand") && dsbs.Tables["LoansRepaybleOnDemand"].Rows.Count> 0 && dsbs.Tables["LoansRepaybleOnDemand"].Columns.Contains("FinancialLiabBorrowings_Id"))
                    {
                        for (int h = 0; h < dsbs.Tables["LoansRepaybleOnDemand"].Rows.Count; h++)
                        {
                            if (ClsCommon.GetColValue(dsbs.Tables["LoansRepaybleOnDemand"], h, "FinancialLiabBorrowings_Id") != "")
                            {
                                dr1["BSI2BI1a1"] = ClsCommon.GetColValue(dsbs.Tables["LoansRepaybleOnDemand"], h, "FromBanks");
                                dr1["BSI2BI1a2"] = ClsCommon.GetColValue(dsbs.Tables["LoansRepaybleOnDemand"], h, "FrmOtherParties");
                                dr1["BSI2BI1a3"] = ClsCommon.GetColValue(dsbs.Tables["LoansRepaybleOnDemand"], h, "TotLoansRepaybleOnDemand");
                            }
                        }
                    }
                    dr1["BSI2BI1b"] = ClsCommon.GetColValue(dsbs.Tables["FinancialLiabBorrowings"], 0, "LoansFrmRelatedParties");
                    dr1["BSI2BI1c"] = ClsCommon.GetColValue(dsbs.Tables["FinancialLiabBorrowings"], 0, "Deposits");
                    dr1["BSI2BI1d"] = ClsCommon.GetColValue(dsbs.Tables["FinancialLiabBorrowings"], 0, "OthersTotal");
                    dr1["BSI2BI1"] = ClsCommon.GetColValue(dsbs.Tables["FinancialLiabBorrowings"], 0, "TotalBorrowings");
                    dr1["BSI2BI2"] = ClsCommon.GetColValue(dsbs.Tables["FinancialLiabBorrowings"], 0, "TradePayables");

                    if (dsbs.Tables.Contains("BrwngOtherLoans") && dsbs.Tables["BrwngOtherLoans"].Rows.Count > 0)
                    {
                        for (int h = 0; h < dsbs.Tables["BrwngOtherLoans"].Rows.Count; h++)
                        {
                            drbs = BLAnnIas.NewRow();
                            drbs["AnnType"] = "BSI2BI1d";
                            drbs["Partic"] = ClsCommon.GetColValue(dsbs.Tables["BrwngOtherLoans"], h, "OthersDesc");
                            drbs["Amount"] = ClsCommon.GetColValue(dsbs.Tables["BrwngOtherLoans"], h, "OthersAmount");
                            BLAnnIas.Rows.Add(drbs);
                            BLAnnIas.AcceptChanges();
                        }
                    }
                }
                if(dsbs.Tables.Contains("OthFinancialLiabilities") && dsbs.Tables["OthFinancialLiabilities"].Rows.Count >0)
                {
                    dr1["BSI2BI3a"] = ClsCommon.GetColValue(dsbs.Tables["OthFinancialLiabilities"], 0, "CurrMatOnLTDebt");
                    dr1["BSI2BI3b"] = ClsCommon.GetColValue(dsbs.Tables["OthFinancialLiabilities"], 0, "CurrMatFinanceOblg");
                    dr1["BSI2BI3c"] = ClsCommon.GetColValue(dsbs.Tables["OthFinancialLiabilities"], 0, "AccrInterest");
                    dr1["BSI2BI3d"] = ClsCommon.GetColValue(dsbs.Tables["OthFinancialLiabilities"], 0, "UnpaidDividend");
                    dr1["BSI2BI3e"] = ClsCommon.GetColValue(dsbs.Tables["OthFinancialLiabilities"], 0, "AppMonyRecvdAllotSecurities");
                    dr1["BSI2BI3f"] = ClsCommon.GetColValue(dsbs.Tables["OthFinancialLiabilities"], 0, "UnpaidMatDeposits");
                    dr1["BSI2BI3g"] = ClsCommon.GetColValue(dsbs.Tables["OthFinancialLiabilities"], 0, "UnpaidMatureDebenture");
                    dr1["BSI2BI3h"] = ClsCommon.GetColValue(dsbs.Tables["OthFinancialLiabilities"], 0, "OthersTotal");
                    dr1["BSI2BI3"] = ClsCommon.GetColValue(dsbs.Tables["OthFinancialLiabilities"], 0, "TotOthFinancialLiab");
                    if (dsbs.Tables.Contains("OthPayables") && dsbs.Tables["OthPayables"].Rows.Count > 0)
                    {
                        for (int h = 0; h < dsbs.Tables["OthPayables"].Rows.Count; h++)
                        {
                            drbs = BLAnnIas.NewRow();
                            drbs["AnnType"] = "BSI2BI3h";
                            drbs["Partic"] = ClsCommon.GetColValue(dsbs.Tables["OthPayables"], h, "OthersDesc");
                            drbs["Amount"] = ClsCommon.GetColValue(dsbs.Tables["OthPayables"], h, "OthersAmount");
                            BLAnnIas.Rows.Add(drbs);
                            BLAnnIas.AcceptChanges();
                        }
                    }
                }
                if(dsbs.Tables.Contains("CurrentLiabilities") && dsbs.Tables["CurrentLiabilities"].Rows.Count >0 && dsbs.Tables["CurrentLiabilities"].Columns.Contains("Liabilities"))
                {
                     // Keeps rows whose Liabilities value is a non-empty string. The first such
                     // row supplies four totals, including BSI.
                     DataRow[] drcurrlib = dsbs.Tables["CurrentLiabilities"].Select("Liabilities<>''");
                     if (drcurrlib.Length > 0)
                     {
                         dr1["BSI2BI4"] = ClsCommon.GetColValuedr(dsbs.Tables["CurrentLiabilities"], drcurrlib[0], "TottalFinancialLiab");
                         dr1["BSI2BIV"] = ClsCommon.GetColValuedr(dsbs.Tables["CurrentLiabilities"], drcurrlib[0], "CurrTaxLiabilities");
                         dr1["BSI2B"] = ClsCommon.GetColValuedr(dsbs.Tables["CurrentLiabilities"], drcurrlib[0], "TotalCurrentLiab");
                         dr1["BSI"] = ClsCommon.GetColValuedr(dsbs.Tables["CurrentLiabilities"], drcurrlib[0], "TotalEquityLiab");
                     }
                }
                if(dsbs.Tables.Contains("OtherCuurLiabilities") && dsbs.Tables["OtherCuurLiabilities"].Rows.Count >0)
                {
                    dr1["BSI2BIIa"] = ClsCommon.GetColValue(dsbs.Tables["OtherCuurLiabilities"], 0, "RevenueRecvdAdvance");
                    dr1["BSI2BIIb"] = ClsCommon.GetColValue(dsbs.Tables["OtherCuurLiabilities"], 0, "OthersAdvTotal");
                    dr1["BSI2BIIc"] = ClsCommon.GetColValue(dsbs.Tables["OtherCuurLiabilities"], 0, "OthersTotal");
                    dr1["BSI2BIId"] = ClsCommon.GetColValue(dsbs.Tables["OtherCuurLiabilities"], 0, "TotalOthCurrLiab");
                    if (dsbs.Tables.Contains("OtherAdvance") && dsbs.Tables["OtherAdvance"].Rows.Count > 0)
                    {
                        for (int h = 0; h < dsbs.Tables["OtherAdvance"].Rows.Count; h++)
                        {
                            drbs = BLAnnIas.NewRow();
                            drbs["AnnType"] = "BSI2BIIb";
                            drbs["Partic"] = ClsCommon.GetColValue(dsbs.Tables["OtherAdvance"], h, "OthersDesc");
                            drbs["Amount"] = ClsCommon.GetColValue(dsbs.Tables["OtherAdvance"], h, "OthersAmount");
                            BLAnnIas.Rows.Add(drbs);
                            BLAnnIas.AcceptChanges();
                        }
                    }
                    if (dsbs.Tables.Contains("Others") && dsbs.Tables["Others"].Rows.Count > 0)
                    {
                        for (int h = 0; h < dsbs.Tables["Others"].Rows.Count; h++)
                        {
                            drbs = BLAnnIas.NewRow();
                            drbs["AnnType"] = "BSI2BIIc";
                            drbs["Partic"] = ClsCommon.GetColValue(dsbs.Tables["Others"], h, "OthersDesc");
                            drbs["Amount"] = ClsCommon.GetColValue(dsbs.Tables["Others"], h, "OthersAmount");
                            BLAnnIas.Rows.Add(drbs);
                            BLAnnIas.AcceptChanges();
                        }
                    }
                }
                // Provosions is a different table from Provisions, and the name is used as it
                // appears in the input.
                if (dsbs.Tables.Contains("Provosions") && dsbs.Tables["Provosions"].Rows.Count > 0)
                {
                    dr1["BSI2BIIIa"] = ClsCommon.GetColValue(dsbs.Tables["Provosions"], 0, "ProvosionEmpBenft");
                    dr1["BSI2BIIIb"] = ClsCommon.GetColValue(dsbs.Tables["Provosions"], 0, "OthersTotal");
                    dr1["BSI2BIIIc"] = ClsCommon.GetColValue(dsbs.Tables["Provosions"], 0, "TotalProvosions");

                    if (dsbs.Tables.Contains("OthersProvisions") && dsbs.Tables["OthersProvisions"].Rows.Count > 0 && dsbs.Tables["OthersProvisions"].Columns.Contains("Provosions_Id"))
                    {
                        // All rows linked to Provosions become BSI2BIIIb annex rows.
                        DataRow[] drprovosion = dsbs.Tables["OthersProvisions"].Select("isnull(Provosions_Id,-1)<>-1");
                        for (int i = 0; i < drprovosion.Length; i++)
                        {
                            drbs = BLAnnIas.NewRow();
                            drbs["AnnType"] = "BSI2BIIIb";
                            drbs["Partic"] = ClsCommon.GetColValuedr(dsbs.Tables["OthersProvisions"], drprovosion[i], "OthersDesc");
                            drbs["Amount"] = ClsCommon.GetColValuedr(dsbs.Tables["OthersProvisions"], drprovosion[i], "OthersAmount");
                            BLAnnIas.Rows.Add(drbs);
                            BLAnnIas.AcceptChanges();
                        }
                    }
                }
                if(dsbs.Tables.Contains("PropertyPlantEquip") && dsbs.Tables["PropertyPlantEquip"].Rows.Count >0)
                {
                    dr1["BSII1Aa"] =ClsCommon.GetColValue(dsbs.Tables["PropertyPlantEquip"],0, "GrossBlock");
                    dr1["BSII1Ab"] = ClsCommon.GetColValue(dsbs.Tables["PropertyPlantEquip"], 0, "Depreciation");
                    dr1["BSII1Ac"] = ClsCommon.GetColValue(dsbs.Tables["PropertyPlantEquip"], 0, "ImpairmentLosses");
                    dr1["BSII1Ad"] = ClsCommon.GetColValue(dsbs.Tables["PropertyPlantEquip"], 0, "NetBlock");
                    dr1["BSII1B"] = ClsCommon.GetColValue(dsbs.Tables["PropertyPlantEquip"], 0, "CapWrkProg");
                    dr1["BSII1Ca"] = ClsCommon.GetColValue(dsbs.Tables["PropertyPlantEquip"], 0, "InvstPropGrossBlock");
                    dr1["BSII1Cb"] = ClsCommon.GetColValue(dsbs.Tables["PropertyPlantEquip"], 0, "InvstPropDepreciation");
                    dr1["BSII1Cc"] = ClsCommon.GetColValue(dsbs.Tables["PropertyPlantEquip"], 0, "InvstPropImprLosses");
                    dr1["BSII1Cd"] = ClsCommon.GetColValue(dsbs.Tables["PropertyPlantEquip"], 0, "InvstPropNetBlock");
                    dr1["BSII1Da"] = ClsCommon.GetColValue(dsbs.Tables["PropertyPlantEquip"], 0, "GoodWlGrossBlock");
                    dr1["BSII1Db"] = ClsCommon.GetColValue(dsbs.Tables["PropertyPlantEquip"], 0, "GoodWlImprLosses");
                    dr1["BSII1Dc"] = ClsCommon.GetColValue(dsbs.Tables["PropertyPlantEquip"], 0, "GoodWlNetBlock");
                    dr1["BSII1Ea"] = ClsCommon.GetColValue(dsbs.Tables["PropertyPlantEquip"], 0, "OthIntAstGrossBlock");
                    dr1["BSII1Eb"] = ClsCommon.GetColValue(dsbs.Tables["PropertyPlantEquip"], 0, "OthIntAstAmortisation");
                    dr1["BSII1Ec"] = ClsCommon.GetColValue(dsbs.Tables["PropertyPlantEquip"], 0, "OthIntAstImprLosses");
                    dr1["BSII1Ed"] = ClsCommon.GetColValue(dsbs.Tables["PropertyPlantEquip"], 0, "OthIntAstNetBlock");
                    dr1["BSII1F"] = ClsCommon.GetColValue(dsbs.Tables["PropertyPlantEquip"], 0, "IntAstUndrDevlpmnt");
                    dr1["BSII1Ga"] = ClsCommon.GetColValue(dsbs.Tables["PropertyPlantEquip"], 0, "BioAstGrossBlock");
                    dr1["BSII1Gb"] = ClsCommon.GetColValue(dsbs.Tables["PropertyPlantEquip"], 0, "BioAstImprLosses");
                    dr1["BSII1Gc"] = ClsCommon.GetColValue(dsbs.Tables["PropertyPlantEquip"], 0, "BioAstNetBlock");
                }
                // Row 0 of Investments fills the non-current columns regardless of its parent. The
                // current-investment columns are found later by FinancialAssets_Id.
                if(dsbs.Tables.Contains("Investments") && dsbs.Tables["Investments"].Rows.Count >0)
                {
                    dr1["BSII1H1ia"] = ClsCommon.GetColValue(dsbs.Tables["Investments"], 0, "ListedEquities");
                    dr1["BSII1H1ib"] =ClsCommon.GetColValue(dsbs.Tables["Investments"], 0, "UnListedEquities");
                    dr1["BSII1H1ic"] = ClsCommon.GetColValue(dsbs.Tables["Investments"], 0, "Total");
                    dr1["BSII1H1ii"] = ClsCommon.GetColValue(dsbs.Tables["Investments"], 0, "InvstPrfShares");
                    dr1["BSII1H1iii"] = ClsCommon.GetColValue(dsbs.Tables["Investments"], 0, "InvstGovtTrust");
                    dr1["BSII1H1iv"] = ClsCommon.GetColValue(dsbs.Tables["Investments"], 0, "InvstInDebenture");
                    dr1["BSII1H1v"] = ClsCommon.GetColValue(dsbs.Tables["Investments"], 0, "InvstInMutualFunds");
                    dr1["BSII1H1vi"] = ClsCommon.GetColValue(dsbs.Tables["Investments"], 0, "InvstInPartnershpFirm");
                    dr1["BSII1H1vii"] = ClsCommon.GetColValue(dsbs.Tables["Investments"], 0, "OthersTotal");
                    dr1["BSII1H1"] = ClsCommon.GetColValue(dsbs.Tables["Investments"], 0, "TotalNonCurrentInvst");
                    if (dsbs.Tables.Contains("OtherInvestment") && dsbs.Tables["OtherInvestment"].Rows.Count > 0)
                    {
                        for (int h = 0; h < dsbs.Tables["OtherInvestment"].Rows.Count; h++)
                        {
                            drbs = BLAnnIas.NewRow();
                            drbs["AnnType"] = "BSII1H1vii";
                            drbs["Partic"] = ClsCommon.GetColValue(dsbs.Tables["OtherInvestment"], h, "OthersDesc");
                            drbs["Amount"] = ClsCommon.GetColValue(dsbs.Tables["OtherInvestment"], h, "OthersAmount");
                            BLAnnIas.Rows.Add(drbs);
                            BLAnnIas.AcceptChanges();
                        }
                    }
                }
                // The first receivables row with any non-null FinancialAssets_Id fills the
                // non-current receivables columns. The current ones are picked later by the
                // current financialAssetId.
                if(dsbs.Tables.Contains("TradeReceivables") && dsbs.Tables["TradeReceivables"].Rows.Count >0 && dsbs.Tables["TradeReceivables"].Columns.Contains("FinancialAssets_Id"))
                {
                    DataRow[] drrec = dsbs.Tables["TradeReceivables"].Select("isnull(FinancialAssets_Id,-1)<>-1");
                    if (drrec.Length > 0)
                    {
                        dr1["BSII1HIIa"] = ClsCommon.GetColValuedr(dsbs.Tables["TradeReceivables"], drrec[0], "SecuredConsGoods");
                        dr1["BSII1HIIb"] = ClsCommon.GetColValuedr(dsbs.Tables["TradeReceivables"], drrec[0], "UnSecuredConsGoods");
                        dr1["BSII1HIIc"] = ClsCommon.GetColValuedr(dsbs.Tables["TradeReceivables"], drrec[0], "Doubtful");
                        dr1["BSII1HIId"] = ClsCommon.GetColValuedr(dsbs.Tables["TradeReceivables"], drrec[0], "TotalTradeReceivbls");
                    }
                }
                // FinancialAssets_Id of the row linked to PropertyPlantEquip, or -1. It picks the
                // Loans row for the non-current loan columns. It is later reset and recomputed for
                // the CurrentAssets side, so the non-current reads must stay before that reset.
                short financialAssetId = -1;
                if(dsbs.Tables.Contains("FinancialAssets") && dsbs.Tables["FinancialAssets"].Rows.Count >0)
                {
                    DataRow[] drfin = dsbs.Tables["FinancialAssets"].Select("isnull(PropertyPlantEquip_Id,-1)<>-1");
                    if (drfin.Length > 0)
                    {
                        financialAssetId = Convert.ToInt16(ClsCommon.GetColValuedr(dsbs.Tables["FinancialAssets"], drfin[0], "FinancialAssets_Id"));
                    }
                }
                // Loans_Id of the chosen Loans row, kept as a string and concatenated into the
                // OtherLoans filter; the initial -1 matches only rows with that id.
                string loanId = "-1";
                if (dsbs.Tables.Contains("Loans") && dsbs.Tables["Loans"].Rows.Count > 0)
                {
                    DataRow[] drloans = dsbs.Tables["Loans"].Select("FinancialAssets_Id=" + financialAssetId.ToString());
                    if (drloans.Length > 0)
                    {
                        dr1["BSII1HIII1"] = ClsCommon.GetColValuedr(dsbs.Tables["Loans"], drloans[0], "SecurityDepsts");
                        dr1["BSII1HIII2"] = ClsCommon.GetColValuedr(dsbs.Tables["Loans"], drloans[0], "LoansRltdParties");
                        dr1["BSII1HIII3"] = ClsCommon.GetColValuedr(dsbs.Tables["Loans"], drloans[0], "OthersTotal");
                        dr1["BSII1HIII4"] = ClsCommon.GetColValuedr(dsbs.Tables["Loans"], drloans[0], "TotalLoans");
                        dr1["BSII1HIII5a"] = ClsCommon.GetColValuedr(dsbs.Tables["Loans"], drloans[0], "LoansBPPurpose");
                        dr1["BSII1HIII5b"] = ClsCommon.GetColValuedr(dsbs.Tables["Loans"], drloans[0], "LoansNotBPPurpose");
                        dr1["BSII1HIII5c"] = ClsCommon.GetColValuedr(dsbs.Tables["Loans"], drloans[0], "LoansToShrHolders");
                        loanId = ClsCommon.GetColValuedr(dsbs.Tables["Loans"], drloans[0], "Loans_Id");
                        if(dsbs.Tables.Contains("OtherLoans") && dsbs.Tables["OtherLoans"].Rows.Count >0)
                        {
                            // Every OtherLoans row under the chosen loan becomes a BSII1HIII3
                            // annex row.
                            DataRow[] droths = dsbs.Tables["OtherLoans"].Select("Loans_Id=" + loanId.ToString());
                            for (int i = 0; i < droths.Length; i++)
                            {
                                drbs = BLAnnIas.NewRow();
                                drbs["AnnType"] = "BSII1HIII3";
                                drbs["Partic"] = ClsCommon.GetColValuedr(dsbs.Tables["OtherLoans"], droths[i], "OthersDesc");
                                drbs["Amount"] = ClsCommon.GetColValuedr(dsbs.Tables["OtherLoans"], droths[i], "OthersAmount");
                                BLAnnIas.Rows.Add(drbs);
                                BLAnnIas.AcceptChanges();
                            }
                        }
                    }
                }
                if (dsbs.Tables.Contains("OtherFinacialAssets") && dsbs.Tables["OtherFinacialAssets"].Rows.Count > 0)
                {
                    dr1["BSII1HIVi"] =ClsCommon.GetColValue(dsbs.Tables["OtherFinacialAssets"], 0, "BankDeposits");
                    dr1["BSII1HIVii"] = ClsCommon.GetColValue(dsbs.Tables["OtherFinacialAssets"], 0, "OtherDeposits");
                    dr1["BSII1HIViii"] = ClsCommon.GetColValue(dsbs.Tables["OtherFinacialAssets"], 0, "TotalOthFinancialAsst");
                    dr1["BSII1I"] = ClsCommon.GetColValue(dsbs.Tables["OtherFinacialAssets"], 0, "DefrdTaxAsst");
                }
                if (dsbs.Tables.Contains("OtherNonCurrentAssets") && dsbs.Tables["OtherNonCurrentAssets"].Rows.Count > 0)
                {
                    dr1["BSII1J1"] =ClsCommon.GetColValue(dsbs.Tables["OtherNonCurrentAssets"], 0, "CapitalAdvanc");
                    dr1["BSII1J2"] = ClsCommon.GetColValue(dsbs.Tables["OtherNonCurrentAssets"], 0, "AdvancOthCapital");
                    dr1["BSII1J3"] = ClsCommon.GetColValue(dsbs.Tables["OtherNonCurrentAssets"], 0, "OthersTotal");
                    dr1["BSII1J4"] = ClsCommon.GetColValue(dsbs.Tables["OtherNonCurrentAssets"], 0, "TotalNonCurrAsst");
                    dr1["BSII1J5"] = ClsCommon.GetColValue(dsbs.Tables["OtherNonCurrentAssets"], 0, "NonCurrAsstDueShrHldr");
                    if (dsbs.Tables.Contains("OtherNonCurrAsst") && dsbs.Tables["OtherNonCurrAsst"].Rows.Count > 0)
                    {
                        for (int h = 0; h < dsbs.Tables["OtherNonCurrAsst"].Rows.Count; h++)
                        {
                            drbs = BLAnnIas.NewRow();
                            drbs["AnnType"] = "BSII1J3";
                            drbs["Partic"] = ClsCommon.GetColValue(dsbs.Tables["OtherNonCurrAsst"], h, "OthersDesc");
                            drbs["Amount"] = ClsCommon.GetColValue(dsbs.Tables["OtherNonCurrAsst"], h, "OthersAmount");
                            BLAnnIas.Rows.Add(drbs);
                            BLAnnIas.AcceptChanges();
                        }
                    }
                }
                if(dsbs.Tables.Contains("FinancialAssets") && dsbs.Tables["FinancialAssets"].Rows.Count >0)
                {
                    // Repeats the PropertyPlantEquip-linked lookup to read total non-current
                    // assets into BSII1.
                    DataRow[] drfin = dsbs.Tables["FinancialAssets"].Select("isnull(PropertyPlantEquip_Id,-1)<>-1");
                    if (drfin.Length > 0)
                    {
                        dr1["BSII1"] = ClsCommon.GetColValuedr(dsbs.Tables["FinancialAssets"], drfin[0], "TotalNonCurrntAsst");
                    }
                }
                // Chained lookup for inventories. The Assets row under PARTA_BSIndAS gives
                // assetsId. The CurrentAssets row with that Assets_Id gives currentAssetsId. The
                // Inventories row with that CurrentAssets_Id supplies the BSII2A columns. For
                // example, Assets_Id 0 gives the filter Assets_Id=0, and a CurrentAssets_Id of 1
                // gives CurrentAssets_Id=1. Any missing link leaves -1, which matches nothing.
                short assetsId = -1;
                if (dsbs.Tables.Contains("Assets") && dsbs.Tables["Assets"].Rows.Count > 0)
                {
                    DataRow[] drassets = dsbs.Tables["Assets"].Select("isnull(PARTA_BSIndAS_Id,-1)<>-1");
                    if (drassets.Length > 0)
                    {
                        assetsId =Convert.ToInt16( ClsCommon.GetColValuedr(dsbs.Tables["Assets"], drassets[0], "Assets_Id"));
                    }
                }
                short currentAssetsId = -1;
                if (dsbs.Tables.Contains("CurrentAssets") && dsbs.Tables["CurrentAssets"].Rows.Count > 0)
                {
                    DataRow[] drcuasets = dsbs.Tables["CurrentAssets"].Select("Assets_Id=" + assetsId.ToString());
                    if (drcuasets.Length > 0)
                    {
                        currentAssetsId =Convert.ToInt16( ClsCommon.GetColValuedr(dsbs.Tables["CurrentAssets"], drcuasets[0], "CurrentAssets_Id"));
                    }
                }
                if(dsbs.Tables.Contains("Inventories") && dsbs.Tables["Inventories"].Rows.Count >0)
                {
                    DataRow[] drinventory = dsbs.Tables["Inventories"].Select("CurrentAssets_Id=" + currentAssetsId.ToString());
                        if (drinventory.Length > 0)
                        {
                            dr1["BSII2A1"] = ClsCommon.GetColValuedr(dsbs.Tables["Inventories"], drinventory[0],"RawMaterials");
                            dr1["BSII2A2"] = ClsCommon.GetColValuedr(dsbs.Tables["Inventories"], drinventory[0],"WorkInProgress");
                            dr1["BSII2A3"] = ClsCommon.GetColValuedr(dsbs.Tables["Inventories"], drinventory[0],"FinishedGoods");
                            dr1["BSII2A4"] = ClsCommon.GetColValuedr(dsbs.Tables["Inventories"], drinventory[0],"StockInTrade");
                            dr1["BSII2A5"] = ClsCommon.GetColValuedr(dsbs.Tables["Inventories"], drinventory[0],"StoresSpares");
                            dr1["BSII2A6"] = ClsCommon.GetColValuedr(dsbs.Tables["Inventories"], drinventory[0],"LooseTools");
                            dr1["BSII2A7"] = ClsCommon.GetColValuedr(dsbs.Tables["Inventories"], drinventory[0],"Others");
                            dr1["BSII2A"] = ClsCommon.GetColValuedr(dsbs.Tables["Inventories"], drinventory[0],"TotalInventories");
                        }
                }
                // Reset before recomputing from the row linked to CurrentAssets, so the current
                // investments, receivables and loans below use that id, not the non-current one.
                financialAssetId = -1;
                if(dsbs.Tables.Contains("FinancialAssets") && dsbs.Tables["FinancialAssets"].Rows.Count >0)
                {
                    DataRow[] drfin = dsbs.Tables["FinancialAssets"].Select("isnull(CurrentAssets_Id,-1)<>-1");
                    if (drfin.Length > 0)
                    {
                        financialAssetId = Convert.ToInt16(ClsCommon.GetColValuedr(dsbs.Tables["FinancialAssets"], drfin[0], "FinancialAssets_Id"));
                        dr1["BSII2B6"] = ClsCommon.GetColValuedr(dsbs.Tables["FinancialAssets"], drfin[0], "OtherFinancialAsst");
                        dr1["BSII2B"] = ClsCommon.GetColValuedr(dsbs.Tables["FinancialAssets"], drfin[0], "TotalFinancialAsst");
                        dr1["BSII2C"] = ClsCommon.GetColValuedr(dsbs.Tables["FinancialAssets"], drfin[0], "CurrentTaxAsst");
                    }
                }
                if (dsbs.Tables.Contains("Investments") && dsbs.Tables["Investments"].Rows.Count > 0)
                {
                    // Current investments are the Investments row under the current
                    // FinancialAssets row.
                    DataRow[] drinvst = dsbs.Tables["Investments"].Select("FinancialAssets_Id=" + financialAssetId.ToString());
                    if (drinvst.Length > 0)
                    {
                        dr1["BSII2B1ia"] = ClsCommon.GetColValuedr(dsbs.Tables["Investments"], drinvst[0], "ListedEquities");
                        dr1["BSII2B1ib"] = ClsCommon.GetColValuedr(dsbs.Tables["Investments"], drinvst[0], "UnListedEquities");
                        dr1["BSII2B1ic"] = ClsCommon.GetColValuedr(dsbs.Tables["Investments"], drinvst[0], "Total");
                        dr1["BSII2B1ii"] = ClsCommon.GetColValuedr(dsbs.Tables["Investments"], drinvst[0], "InvstPrfShares");
                        dr1["BSII2B1iii"] = ClsCommon.GetColValuedr(dsbs.Tables["Investments"], drinvst[0], "InvstGovtTrust");
                        dr1["BSII2B1iv"] = ClsCommon.GetColValuedr(dsbs.Tables["Investments"], drinvst[0], "InvstInDebenture");
                        dr1["BSII2B1v"] = ClsCommon.GetColValuedr(dsbs.Tables["Investments"], drinvst[0], "InvstInMutualFunds");
                        dr1["BSII2B1vi"] = ClsCommon.GetColValuedr(dsbs.Tables["Investments"], drinvst[0], "InvstInPartnershpFirm");
                        dr1["BSII2B1vii"] = ClsCommon.GetColValuedr(dsbs.Tables["Investments"], drinvst[0], "OtherInvestment");
                        dr1["BSII2B1"] = ClsCommon.GetColValuedr(dsbs.Tables["Investments"], drinvst[0], "TotalCurrentInvst");
                    }
                }
                if(dsbs.Tables.Contains("TradeReceivables") && dsbs.Tables["TradeReceivables"].Rows.Count >0 && dsbs.Tables["TradeReceivables"].Columns.Contains("FinancialAssets_Id"))
                {
                    DataRow[] drrec = dsbs.Tables["TradeReceivables"].Select("FinancialAssets_Id=" + financialAssetId.ToString());
                    if (drrec.Length > 0)
                    {
                            dr1["BSII2B2i"] = ClsCommon.GetColValuedr(dsbs.Tables["TradeReceivables"], drrec[0],"SecuredConsGoods");
                            dr1["BSII2B2ii"] = ClsCommon.GetColValuedr(dsbs.Tables["TradeReceivables"], drrec[0], "UnSecuredConsGoods");
                            dr1["BSII2B2iii"] = ClsCommon.GetColValuedr(dsbs.Tables["TradeReceivables"], drrec[0], "Doubtful");
                            dr1["BSII2B2"] = ClsCommon.GetColValuedr(dsbs.Tables["TradeReceivables"], drrec[0], "TotalTradeReceivbls");
                    }
                }
                if(dsbs.Tables.Contains("CashEquivalents") && dsbs.Tables["CashEquivalents"].Rows.Count >0)
                {
                    dr1["BSII2B3i"] = ClsCommon.GetColValue(dsbs.Tables["CashEquivalents"], 0, "BalancesWithBanks");
                    dr1["BSII2B3ii"] = ClsCommon.GetColValue(dsbs.Tables["CashEquivalents"], 0, "ChequeDraftsInHand");
                    dr1["BSII2B3iii"] = ClsCommon.GetColValue(dsbs.Tables["CashEquivalents"], 0, "CashOnHand");
                    dr1["BSII2B3iv"] = ClsCommon.GetColValue(dsbs.Tables["CashEquivalents"], 0, "OthersTotal");
                    dr1["BSII2B3"] = ClsCommon.GetColValue(dsbs.Tables["CashEquivalents"], 0, "TotalCashEquivalents");
                    dr1["BSII2B4"] = ClsCommon.GetColValue(dsbs.Tables["CashEquivalents"], 0, "BankBalanceOther");
                    if (dsbs.Tables.Contains("OtherCashDtls") && dsbs.Tables["OtherCashDtls"].Rows.Count > 0)
                    {
                        for (int h = 0; h < dsbs.Tables["OtherCashDtls"].Rows.Count; h++)
                        {
                            drbs = BLAnnIas.NewRow();
                            drbs["AnnType"] = "BSII2B3iv";
                            drbs["Partic"] = ClsCommon.GetColValue(dsbs.Tables["OtherCashDtls"], h, "OthersDesc");
                            drbs["Amount"] = ClsCommon.GetColValue(dsbs.Tables["OtherCashDtls"], h, "OthersAmount");
                            BLAnnIas.Rows.Add(drbs);
                            BLAnnIas.AcceptChanges();
                        }
                    }
                }
                if(dsbs.Tables.Contains("Loans") && dsbs.Tables["Loans"].Rows.Count >0 && dsbs.Tables["Loans"].Columns.Contains("FinancialAssets_Id"))
                {
                    // Current loans are picked by the current FinancialAssets id, and their
                    // OtherLoans rows become BSII2B5iii annex rows.
                    DataRow[] drloans = dsbs.Tables["Loans"].Select("FinancialAssets_Id=" + financialAssetId.ToString());
                    if (drloans.Length > 0)
                    {
                            dr1["BSII2B5i"] = ClsCommon.GetColValuedr(dsbs.Tables["Loans"], drloans[0], "SecurityDepsts");
                            dr1["BSII2B5ii"] = ClsCommon.GetColValuedr(dsbs.Tables["Loans"], drloans[0], "LoansRltdParties");
                            dr1["BSII2B5iii"] = ClsCommon.GetColValuedr(dsbs.Tables["Loans"], drloans[0], "OthersTotal");
                            dr1["BSII2B5iv"] = ClsCommon.GetColValuedr(dsbs.Tables["Loans"], drloans[0], "TotalLoans");
                            dr1["BSII2B5va"] = ClsCommon.GetColValuedr(dsbs.Tables["Loans"], drloans[0], "LoansBPPurpose");
                            dr1["BSII2B5vb"] = ClsCommon.GetColValuedr(dsbs.Tables["Loans"], drloans[0], "LoansNotBPPurpose");
                            dr1["BSII2B5vc"] = ClsCommon.GetColValuedr(dsbs.Tables["Loans"], drloans[0], "LoansToShrHolders");
                            loanId = ClsCommon.GetColValuedr(dsbs.Tables["Loans"], drloans[0], "Loans_Id");
                            if (dsbs.Tables.Contains("OtherLoans") && dsbs.Tables["OtherLoans"].Rows.Count > 0 && dsbs.Tables["OtherLoans"].Columns.Contains("Loans_Id"))
                            {
                                DataRow[] droths = dsbs.Tables["OtherLoans"].Select("Loans_Id=" + loanId.ToString());
                                for (int i = 0; i < droths.Length; i++)
                                {
                                    drbs = BLAnnIas.NewRow();
                                    drbs["AnnType"] = "BSII2B5iii";
                                    drbs["Partic"] = ClsCommon.GetColValuedr(dsbs.Tables["OtherLoans"], droths[i], "OthersDesc");
                                    drbs["Amount"] = ClsCommon.GetColValuedr(dsbs.Tables["OtherLoans"], droths[i], "OthersAmount");
                                    BLAnnIas.Rows.Add(drbs);
                                    BLAnnIas.AcceptChanges();
                                }
                            }
                    }
                }
                if(dsbs.Tables.Contains("OtherCurrentAssets") && dsbs.Tables["OtherCurrentAssets"].Rows.Count >0)
                {
                    dr1["BSII2Di"] = ClsCommon.GetColValue(dsbs.Tables["OtherCurrentAssets"], 0, "AdvancOthCapital");
                    dr1["BSII2Dii"] = ClsCommon.GetColValue(dsbs.Tables["OtherCurrentAssets"], 0, "OthersTotal");
                    dr1["BSII2D"] = ClsCommon.GetColValue(dsbs.Tables["OtherCurrentAssets"], 0, "TotalOthCurrentAsst");
                    dr1["BSII2"] = ClsCommon.GetColValue(dsbs.Tables["OtherCurrentAssets"], 0, "TotalCurrAsst");
                    if (dsbs.Tables.Contains("OthersCurrentAssts") && dsbs.Tables["OthersCurrentAssts"].Rows.Count > 0)
                    {
                        for (int h = 0; h < dsbs.Tables["OthersCurrentAssts"].Rows.Count; h++)
                        {
                            drbs = BLAnnIas.NewRow();
                            drbs["AnnType"] = "BSII2Dii";
                            drbs["Partic"] = ClsCommon.GetColValue(dsbs.Tables["OthersCurrentAssts"], h, "OthersDesc");
                            drbs["Amount"] = ClsCommon.GetColValue(dsbs.Tables["OthersCurrentAssts"], h, "OthersAmount");
                            BLAnnIas.Rows.Add(drbs);
                            BLAnnIas.AcceptChanges();
                        }
                    }
                    
                }
                // BSII is read from row 0 of PARTA_BSIndAS itself, which the gate above guarantees
                // exists.
                dr1["BSII"] = ClsCommon.GetColValue(dsbs.Tables["PARTA_BSIndAS"], 0, "TotalAssets");
                BalanceSheetIas.Rows.Add(dr1);
                BalanceSheetIas.AcceptChanges();


            }
        }

     

        /// <summary>
        /// Builds one MAT row from ScheduleMAT: first the top-level figures, then the optional
        /// Additions, Deducts, AdditionsProfUs115JB and DeductionsProfUs115JB objects. A missing
        /// ScheduleMAT leaves MAT created but empty. A missing sub-object leaves its columns
        /// DBNull.
        /// </summary>
        private void GetMat(JObject jITR)
        {
            DataRow dr1 = null;
            colset = new string[] {"ISPL", "ISAGM", "ProfitAfterTax", "ITPaidInclDefTax", "ResvrNo33AC", "ProvUncertainLiab", "ProvLossOfSubsComp", "DividendPaidOrProposed", 
                "ExpendExempIncUs10s", "DepreciatAttribToRevalAsset", "Others", "TotAdditions", "AmtWithdrawFromResvrIfCredPL", "IncExempIncUs10s", "AmtWithdrawFromResvr",
                "UnAbsorbedDepreciat", "ProSickIndustry", "OthersDeduct", "TotDeducts", "BookProfUs115JB", "TaxPayableUs115JB", "ExpAopBoi", "ExpClauseFb",
                "NotLossClauseFc", "NotLossUs115bbf", "GainClauseK", "ShareIncAopBoi", "IncClauseiid", "NotGainClauseiie", "LossTrnsClauseiif", "LossTrnsClauseiig",
                "FinancialStamentFlag", "AmountsCredited", "AmountsDebited", "OneFifthTransitionAmt", "OthersInclResidualAdjust", "TotalAdditions", 
                "AmountsCredited2", "AmountsDebited2", "OneFifthTransitionAmt2", "OthersInclResidualAdjust2", "TotalAdditions2", "DeemedTotalIncUs115JB"
            };
            MAT = ClsCommon.GetTableStructure("MAT", colset);

            var mats = get_jtoken("$..ScheduleMAT");
            if (mats == null) return;

            JObject js = mats.ToObject<JObject>();
            dr1 = MAT.NewRow();
            dr1["ISPL"] = get_jprop_value<string>(js, "PLAcntPrepSchedVICompAct");
            dr1["ISAGM"] = get_jprop_value<string>(js, "PLAcntPrepAsperAGM");
            // ProfitAfterTax takes ProfBeforeTaxPLAcnt when that property exists and
            // ProfAfterTaxPLAcnt otherwise, so which figure the column holds depends on which
            // property the return has.
            if (has_property(js, "ProfBeforeTaxPLAcnt"))
            { dr1["ProfitAfterTax"] = get_jprop_value<string>(js, "ProfBeforeTaxPLAcnt"); }
            else
            { dr1["ProfitAfterTax"] = get_jprop_value<string>(js, "ProfAfterTaxPLAcnt"); }
            dr1["BookProfUs115JB"] = get_jprop_value<string>(js, "BookProfUs115JB");
            dr1["TaxPayableUs115JB"] = get_jprop_value<string>(js, "TaxPayableUs115JB");
            dr1["FinancialStamentFlag"] = get_jprop_value<string>(js, "FinancialStamentFlag");
            dr1["DeemedTotalIncUs115JB"] = get_jprop_value<string>(js, "DeemedTotalIncUs115JB");
            
            if (has_property(js, "Additions"))
            {
                JObject jadd = js.Property("Additions").Value.ToObject<JObject>();
                dr1["ITPaidInclDefTax"] = get_jprop_value<string>(jadd, "ITPaidInclDefTax");
                dr1["ResvrNo33AC"] = get_jprop_value<string>(jadd, "ResvrNo33AC");
                dr1["ProvUncertainLiab"] = get_jprop_value<string>(jadd, "ProvUncertainLiab");
                dr1["ProvLossOfSubsComp"] = get_jprop_value<string>(jadd, "ProvLossOfSubsComp");
                dr1["DividendPaidOrProposed"] = get_jprop_value<string>(jadd, "DividendPaidOrProposed");
                dr1["ExpendExempIncUs10s"] = get_jprop_value<string>(jadd, "ExpendExempIncUs10s");
                dr1["ExpAopBoi"] = get_jprop_value<string>(jadd, "ExpAopBoi");
                dr1["ExpClauseFb"] = get_jprop_value<string>(jadd, "ExpClauseFb");
                dr1["NotLossClauseFc"] = get_jprop_value<string>(jadd, "NotLossClauseFc");
                dr1["NotLossUs115bbf"] = get_jprop_value<string>(jadd, "NotLossUs115bbf");
                dr1["DepreciatAttribToRevalAsset"] = get_jprop_value<string>(jadd, "DepreciatAttribToRevalAsset");
                dr1["GainClauseK"] = get_jprop_value<string>(jadd, "GainClauseK");
                dr1["Others"] = get_jprop_value<string>(jadd, "Others");
                dr1["TotAdditions"] = get_jprop_value<string>(jadd, "TotAdditions");                
            }
            if (has_property(js, "Deducts"))
            {
                JObject jded = js.Property("Deducts").Value.ToObject<JObject>();
                dr1["AmtWithdrawFromResvrIfCredPL"] = get_jprop_value<string>(jded, "AmtWithdrawFromResvrIfCredPL");
                dr1["IncExempIncUs10s"] = get_jprop_value<string>(jded, "IncExempIncUs10s");
                // The ...IfCredPLNoAttrib property is stored as AmtWithdrawFromResvr.
                dr1["AmtWithdrawFromResvr"] = get_jprop_value<string>(jded, "AmtWithdrawFromResvrIfCredPLNoAttrib");
                dr1["ShareIncAopBoi"] = get_jprop_value<string>(jded, "ShareIncAopBoi");
                dr1["IncClauseiid"] = get_jprop_value<string>(jded, "IncClauseiid");
                dr1["NotGainClauseiie"] = get_jprop_value<string>(jded, "NotGainClauseiie");
                dr1["LossTrnsClauseiif"] = get_jprop_value<string>(jded, "LossTrnsClauseiif");
                dr1["LossTrnsClauseiig"] = get_jprop_value<string>(jded, "LossTrnsClauseiig");
                dr1["LossTrnsClauseiig"] = get_jprop_value<string>(jded, "LossTrnsClauseiig");
                dr1["UnAbsorbedDepreciat"] = get_jprop_value<string>(jded, "UnAbsorbedDepreciat");
                dr1["ProSickIndustry"] = get_jprop_value<string>(jded, "ProSickIndustryOrExcedAccumLos");
                dr1["OthersDeduct"] = get_jprop_value<string>(jded, "Others");
                dr1["TotDeducts"] = get_jprop_value<string>(jded, "TotDeducts");
            }
            //AY2016
            if (has_property(js, "AdditionsProfUs115JB"))
            {
                JObject jaddn = js.Property("AdditionsProfUs115JB").Value.ToObject<JObject>();
                dr1["AmountsCredited"] = get_jprop_value<string>(jaddn, "AmountsCredited");
                dr1["AmountsDebited"] = get_jprop_value<string>(jaddn, "AmountsDebited");
                dr1["OneFifthTransitionAmt"] = get_jprop_value<string>(jaddn, "OneFifthTransitionAmt");
                dr1["OthersInclResidualAdjust"] = get_jprop_value<string>(jaddn, "OthersInclResidualAdjust");
                dr1["TotalAdditions"] = get_jprop_value<string>(jaddn, "TotalAdditions");
            }
            if (has_property(js, "DeductionsProfUs115JB"))
            {
                // Both 115JB objects use the same property names. The deduction figures go to the
                // columns suffixed 2 so that they do not overwrite the additions read just above.
                JObject jdedt = js.Property("DeductionsProfUs115JB").Value.ToObject<JObject>();
                dr1["AmountsCredited2"] = get_jprop_value<string>(jdedt, "AmountsCredited");
                dr1["AmountsDebited2"] = get_jprop_value<string>(jdedt, "AmountsDebited");
                dr1["OneFifthTransitionAmt2"] = get_jprop_value<string>(jdedt, "OneFifthTransitionAmt");
                dr1["OthersInclResidualAdjust2"] = get_jprop_value<string>(jdedt, "OthersInclResidualAdjust");
                dr1["TotalAdditions2"] = get_jprop_value<string>(jdedt, "TotalAdditions");
            }
            MAT.Rows.Add(dr1);
            MAT.AcceptChanges();
        }

        /// <summary>
        /// Builds MATC with one row per element of ScheduleMATC.UtilMATCredAvl. The table stays
        /// empty when either level is missing.
        /// </summary>
        private void GetMATC(JObject jITR)
        {
            DataRow dr1 = null;
            colset = new string[] {"AssYr", "Year", "MATCredGross", "MATCredSetOff", "MATCredBF", "MATCredUtilCurrYr",
                "MATCredCurrAssYr", "BalMATCredCF"};
            MATC = ClsCommon.GetTableStructure("MATC", colset);
            var matc = get_jtoken("$..ScheduleMATC");
            if (matc == null) return;

            JObject jmatc = matc.ToObject<JObject>();
            if (has_property(jmatc, "UtilMATCredAvl")){
                JArray jmatca = jmatc.Property("UtilMATCredAvl").Value.ToObject<JArray>();
                foreach (var obj in jmatca)
                {
                    var jobj = obj as JObject;
                    dr1 = MATC.NewRow();
                    dr1["AssYr"] = get_jprop_value<string>(jobj, "AssYr");
                    // Year is the first four characters of AssYr parsed as a 16-bit integer, so an
                    // AssYr of 2016-17 gives 2016. An AssYr shorter than four characters makes
                    // Substring throw.
                    dr1["Year"] = Convert.ToInt16(dr1["AssYr"].ToString().Substring(0, 4));
                    // Amount columns are read as decimal here, whereas the DataSet version reads
                    // them through GetColValue.
                    dr1["MATCredGross"] = get_jprop_value<decimal>(jobj, "MATCredGross");
                    dr1["MATCredSetOff"] = get_jprop_value<decimal>(jobj, "MATCredSetOff");
                    dr1["MATCredBF"] = get_jprop_value<decimal>(jobj, "MATCredBF");
                    dr1["MATCredUtilCurrYr"] = get_jprop_value<decimal>(jobj, "MATCredUtilCurrYr");
                    dr1["MATCredCurrAssYr"] = get_jprop_value<decimal>(jobj, "MATCredCurrAssYr");
                    dr1["BalMATCredCF"] = get_jprop_value<decimal>(jobj, "BalMATCredCF");
                    MATC.Rows.Add(dr1);
                }
                MATC.AcceptChanges();
            }
        }
       
        /// <summary>
        /// DataSet counterpart of the JSON MAT builder, with the same column mapping taken from row
        /// 0 of ScheduleMAT, Additions, Deducts and the two 115JB tables.
        /// </summary>
        private void GetMat(DataSet Ds)
        {
            DataRow dr1 = null;
            colset = new string[] {"ISPL", "ISAGM", "ProfitAfterTax", "ITPaidInclDefTax", "ResvrNo33AC", "ProvUncertainLiab", "ProvLossOfSubsComp", "DividendPaidOrProposed", 
                "ExpendExempIncUs10s", "DepreciatAttribToRevalAsset", "Others", "TotAdditions", "AmtWithdrawFromResvrIfCredPL", "IncExempIncUs10s", "AmtWithdrawFromResvr",
                "UnAbsorbedDepreciat", "ProSickIndustry", "OthersDeduct", "TotDeducts", "BookProfUs115JB", "TaxPayableUs115JB", "ExpAopBoi", "ExpClauseFb",
                "NotLossClauseFc", "NotLossUs115bbf", "GainClauseK", "ShareIncAopBoi", "IncClauseiid", "NotGainClauseiie", "LossTrnsClauseiif", "LossTrnsClauseiig",
                "FinancialStamentFlag", "AmountsCredited", "AmountsDebited", "OneFifthTransitionAmt", "OthersInclResidualAdjust", "TotalAdditions", 
                "AmountsCredited2", "AmountsDebited2", "OneFifthTransitionAmt2", "OthersInclResidualAdjust2", "TotalAdditions2", "DeemedTotalIncUs115JB"
            };
            MAT = ClsCommon.GetTableStructure("MAT", colset);
            if (Ds.Tables.Contains("ScheduleMAT") && Ds.Tables["ScheduleMAT"].Rows.Count > 0)
            {
                dr1 = MAT.NewRow();
                dr1["ISPL"] = ClsCommon.GetColValue(Ds.Tables["ScheduleMAT"], 0, "PLAcntPrepSchedVICompAct");
                dr1["ISAGM"] = ClsCommon.GetColValue(Ds.Tables["ScheduleMAT"], 0, "PLAcntPrepAsperAGM");
                // Chosen by whether the column exists, not by its value, so a present but empty
                // ProfBeforeTaxPLAcnt still wins.
                if (Ds.Tables["ScheduleMAT"].Columns.Contains("ProfBeforeTaxPLAcnt"))                
                { dr1["ProfitAfterTax"] = ClsCommon.GetColValue(Ds.Tables["ScheduleMAT"], 0, "ProfBeforeTaxPLAcnt"); }
                else
                { dr1["ProfitAfterTax"] = ClsCommon.GetColValue(Ds.Tables["ScheduleMAT"], 0, "ProfAfterTaxPLAcnt"); }
                dr1["BookProfUs115JB"] = ClsCommon.GetColValue(Ds.Tables["ScheduleMAT"], 0, "BookProfUs115JB");
                dr1["TaxPayableUs115JB"] = ClsCommon.GetColValue(Ds.Tables["ScheduleMAT"], 0, "TaxPayableUs115JB");
                dr1["FinancialStamentFlag"] = ClsCommon.GetColValue(Ds.Tables["ScheduleMAT"], 0, "FinancialStamentFlag");
                dr1["DeemedTotalIncUs115JB"] = ClsCommon.GetColValue(Ds.Tables["ScheduleMAT"], 0, "DeemedTotalIncUs115JB");
                if (Ds.Tables.Contains("Additions") && Ds.Tables["Additions"].Rows.Count > 0)
                {
                    dr1["ITPaidInclDefTax"] = ClsCommon.GetColValue(Ds.Tables["Additions"], 0, "ITPaidInclDefTax");
                    dr1["ResvrNo33AC"] = ClsCommon.GetColValue(Ds.Tables["Additions"], 0, "ResvrNo33AC");
                    dr1["ProvUncertainLiab"] = ClsCommon.GetColValue(Ds.Tables["Additions"], 0, "ProvUncertainLiab");
                    dr1["ProvLossOfSubsComp"] = ClsCommon.GetColValue(Ds.Tables["Additions"], 0, "ProvLossOfSubsComp");
                    dr1["DividendPaidOrProposed"] = ClsCommon.GetColValue(Ds.Tables["Additions"], 0, "DividendPaidOrProposed");
                    dr1["ExpendExempIncUs10s"] = ClsCommon.GetColValue(Ds.Tables["Additions"], 0, "ExpendExempIncUs10s");
                    dr1["ExpAopBoi"] = ClsCommon.GetColValue(Ds.Tables["Additions"], 0, "ExpAopBoi");
                    dr1["ExpClauseFb"] = ClsCommon.GetColValue(Ds.Tables["Additions"], 0, "ExpClauseFb");
                    dr1["NotLossClauseFc"] = ClsCommon.GetColValue(Ds.Tables["Additions"], 0, "NotLossClauseFc");
                    dr1["NotLossUs115bbf"] = ClsCommon.GetColValue(Ds.Tables["Additions"], 0, "NotLossUs115bbf");
                    
                    dr1["DepreciatAttribToRevalAsset"] = ClsCommon.GetColValue(Ds.Tables["Additions"], 0, "DepreciatAttribToRevalAsset");
                    dr1["GainClauseK"] = ClsCommon.GetColValue(Ds.Tables["Additions"], 0, "GainClauseK");
                    dr1["Others"] = ClsCommon.GetColValue(Ds.Tables["Additions"], 0, "Others");
                    dr1["TotAdditions"] = ClsCommon.GetColValue(Ds.Tables["Additions"], 0, "TotAdditions");
                }
                if (Ds.Tables.Contains("Deducts") && Ds.Tables["Deducts"].Rows.Count > 0)
                {
                    dr1["AmtWithdrawFromResvrIfCredPL"] = ClsCommon.GetColValue(Ds.Tables["Deducts"], 0, "AmtWithdrawFromResvrIfCredPL");
                    dr1["IncExempIncUs10s"] = ClsCommon.GetColValue(Ds.Tables["Deducts"], 0, "IncExempIncUs10s");
                    dr1["AmtWithdrawFromResvr"] = ClsCommon.GetColValue(Ds.Tables["Deducts"], 0, "AmtWithdrawFromResvrIfCredPLNoAttrib");
                    dr1["ShareIncAopBoi"] = ClsCommon.GetColValue(Ds.Tables["Deducts"], 0, "ShareIncAopBoi");
                    dr1["IncClauseiid"] = ClsCommon.GetColValue(Ds.Tables["Deducts"], 0, "IncClauseiid");
                    dr1["NotGainClauseiie"] = ClsCommon.GetColValue(Ds.Tables["Deducts"], 0, "NotGainClauseiie");
                    dr1["LossTrnsClauseiif"] = ClsCommon.GetColValue(Ds.Tables["Deducts"], 0, "LossTrnsClauseiif");
                    dr1["LossTrnsClauseiig"] = ClsCommon.GetColValue(Ds.Tables["Deducts"], 0, "LossTrnsClauseiig");
                    dr1["LossTrnsClauseiig"] = ClsCommon.GetColValue(Ds.Tables["Deducts"], 0, "LossTrnsClauseiig");
                    dr1["UnAbsorbedDepreciat"] = ClsCommon.GetColValue(Ds.Tables["Deducts"], 0, "UnAbsorbedDepreciat");
                    dr1["ProSickIndustry"] = ClsCommon.GetColValue(Ds.Tables["Deducts"], 0, "ProSickIndustryOrExcedAccumLos");
                    dr1["OthersDeduct"] = ClsCommon.GetColValue(Ds.Tables["Deducts"], 0, "Others");
                    dr1["TotDeducts"] = ClsCommon.GetColValue(Ds.Tables["Deducts"], 0, "TotDeducts");
                }
                //AY2016
                if (Ds.Tables.Contains("AdditionsProfUs115JB") && Ds.Tables["AdditionsProfUs115JB"].Rows.Count > 0)
                {
                    dr1["AmountsCredited"] = ClsCommon.GetColValue(Ds.Tables["AdditionsProfUs115JB"], 0, "AmountsCredited");
                    dr1["AmountsDebited"] = ClsCommon.GetColValue(Ds.Tables["AdditionsProfUs115JB"], 0, "AmountsDebited");
                    dr1["OneFifthTransitionAmt"] = ClsCommon.GetColValue(Ds.Tables["AdditionsProfUs115JB"], 0, "OneFifthTransitionAmt");
                    dr1["OthersInclResidualAdjust"] = ClsCommon.GetColValue(Ds.Tables["AdditionsProfUs115JB"], 0, "OthersInclResidualAdjust");
                    dr1["TotalAdditions"] = ClsCommon.GetColValue(Ds.Tables["AdditionsProfUs115JB"], 0, "TotalAdditions");
                }
                if (Ds.Tables.Contains("DeductionsProfUs115JB") && Ds.Tables["DeductionsProfUs115JB"].Rows.Count > 0)
                {
                    dr1["AmountsCredited2"] = ClsCommon.GetColValue(Ds.Tables["DeductionsProfUs115JB"], 0, "AmountsCredited");
                    dr1["AmountsDebited2"] = ClsCommon.GetColValue(Ds.Tables["DeductionsProfUs115JB"], 0, "AmountsDebited");
                    dr1["OneFifthTransitionAmt2"] = ClsCommon.GetColValue(Ds.Tables["DeductionsProfUs115JB"], 0, "OneFifthTransitionAmt");
                    dr1["OthersInclResidualAdjust2"] = ClsCommon.GetColValue(Ds.Tables["DeductionsProfUs115JB"], 0, "OthersInclResidualAdjust");
                    dr1["TotalAdditions2"] = ClsCommon.GetColValue(Ds.Tables["DeductionsProfUs115JB"], 0, "TotalAdditions");
                }
                MAT.Rows.Add(dr1);
                MAT.AcceptChanges();
            }
        }

        /// <summary>
        /// DataSet counterpart of the JSON MATC builder: one row per UtilMATCredAvl row, with the
        /// same four-character year rule.
        /// </summary>
        private void GetMATC(DataSet Ds)
        {
            DataRow dr1 = null;
            colset = new string[] {"AssYr", "Year", "MATCredGross", "MATCredSetOff", "MATCredBF", "MATCredUtilCurrYr",
                "MATCredCurrAssYr", "BalMATCredCF"};
            MATC = ClsCommon.GetTableStructure("MATC", colset);
            if (Ds.Tables.Contains("UtilMATCredAvl") && Ds.Tables["UtilMATCredAvl"].Rows.Count > 0)
            {
                DataTable dt1 = Ds.Tables["UtilMATCredAvl"];
                for (int i = 0; i < dt1.Rows.Count; i++)
				{
                dr1 = MATC.NewRow();
                dr1["AssYr"] = ClsCommon.GetColValue(dt1, i, "AssYr");
                // Reads AssYr again from the source rather than from the stored column, so 2016-17
                // still yields 2016.
                dr1["Year"] = Convert.ToInt16(ClsCommon.GetColValue(dt1, i, "AssYr").Substring(0, 4));
                dr1["MATCredGross"] = ClsCommon.GetColValue(dt1, i, "MATCredGross");
                dr1["MATCredSetOff"] = ClsCommon.GetColValue(dt1, i, "MATCredSetOff");
                dr1["MATCredBF"] = ClsCommon.GetColValue(dt1, i, "MATCredBF");
                dr1["MATCredUtilCurrYr"] = ClsCommon.GetColValue(dt1, i, "MATCredUtilCurrYr");
                dr1["MATCredCurrAssYr"] = ClsCommon.GetColValue(dt1, i, "MATCredCurrAssYr");
                dr1["BalMATCredCF"] = ClsCommon.GetColValue(dt1, i, "BalMATCredCF");
                MATC.Rows.Add(dr1);
				}
                MATC.AcceptChanges();
            }
        }

        /// <summary>
        /// Builds DDT in one of two layouts by AssYear. From 2019, ClsCommon fills DDT and BBS into
        /// tables created here. Before 2019, DDT rows come from the DDT table and are joined to
        /// TaxPayOnDividDeclarOrPaid by DDT_Id, and BBS is not built. That is why ReadData adds BBS
        /// only for 2019 and later.
        /// </summary>
        private void GetDDT(DataSet Ds)
        {
            if (AssYear >= 2019)
            {
                colset = new string[] {"DDT_Id", "SecUnderDividendDlrd", "DateOfDeclareDividProfDomesComp", 
                    "RateDividPrevYr", "AmtAnyDividDeclarOrPaid", "AmtRednAsPer115O1A", "IntPayUs115P", 
                    "AddLITPlusIntrestPayable","TotalOfDDT", "TaxAndInterestPaid", "NetDDTPayableOrRefund", "AddLITPayUs115_O", 
                    "Surcharge", "EducationCess", "TotDDTPayable" };
                DDT = ClsCommon.GetTableStructure("DDT", colset);
                ClsCommon cls = new ClsCommon();
                // A fresh ClsCommon is used with form 6, separate from the instance ReadData
                // configured; only Ds, the target table and the form number reach it. The BBS call
                // below uses another fresh instance in the same way.
                cls.SetScheduleDDT(Ds, DDT, 6);

                colset = new string[] {"BBS_Id", "DateOfDeclareDividProfDomesComp", "CmpBuyBckShrAmt", "CmpRecShrAmt", "CmpDistIncm", 
                    "IntPayUs115QB", "AddLITPlusIntrestPayable", "TotalOfBBS", "TaxAndInterestPaid", "NetBBSPayableOrRefund", "AddLITPayUs115QA", 
                    "Surcharge", "EducationCess", "TotBBSPayable" };
                BBS = ClsCommon.GetTableStructure("BBS", colset);
                ClsCommon cls1 = new ClsCommon();
                cls1.SetScheduleBBS(Ds, BBS, 6);
            }
            else
            {
                DataRow dr1 = null;
                colset = new string[] {"DateDeclare", "RateType", "RateDividend", "AmtAnyDivid", "AddLITPayUs115_O", "Surcharge", "EducationCess",
                    "TotDDTPayable", "IntPayUs115P","AddLITPlusIntrest" };
                DDT = ClsCommon.GetTableStructure("DDT", colset);
                DataRow[] ddtp1 = null;
                if (Ds.Tables.Contains("DDT") && Ds.Tables["DDT"].Rows.Count > 0)
                {
                    DataTable dt1 = Ds.Tables["DDT"];
                    DataTable dt2 = null;
                    string Id = "";
                    // Tax details are optional; without that table the four tax columns stay
                    // DBNull for every row.
                    if (Ds.Tables.Contains("TaxPayOnDividDeclarOrPaid"))
                    {
                        dt2 = Ds.Tables["TaxPayOnDividDeclarOrPaid"];
                    }
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        dr1 = DDT.NewRow();
                        dr1["DateDeclare"] = ClsCommon.GetColValue(dt1, i, "DateOfDeclareDividProfDomesComp");
                        dr1["RateType"] = ClsCommon.GetColValue(dt1, i, "RateDividPrevYrType");
                        dr1["RateDividend"] = ClsCommon.GetColValue(dt1, i, "RateDividPrevYr");
                        dr1["AmtAnyDivid"] = ClsCommon.GetColValue(dt1, i, "AmtAnyDividDeclarOrPaid");
                        Id = ClsCommon.GetColValue(dt1, i, "DDT_Id");
                        if (dt2 != null && dt2.Rows.Count > 0)
                        {
                            // The DDT_Id is concatenated into the filter, so it must be numeric.
                            // For an Id of 0, the first row with DDT_Id=0 supplies the tax
                            // columns.
                            ddtp1 = dt2.Select("DDT_Id=" + Id);
                            if (ddtp1.Length > 0)
                            {
                                dr1["AddLITPayUs115_O"] = ClsCommon.GetColValuedr(dt2, ddtp1[0], "AddLITPayUs115_O");
                                dr1["Surcharge"] = ClsCommon.GetColValuedr(dt2, ddtp1[0], "Surcharge");
                                dr1["EducationCess"] = ClsCommon.GetColValuedr(dt2, ddtp1[0], "EducationCess");
                                dr1["TotDDTPayable"] = ClsCommon.GetColValuedr(dt2, ddtp1[0], "TotDDTPayable");
                            }
                        }
                        dr1["IntPayUs115P"] = ClsCommon.GetColValue(dt1, i, "IntPayUs115P");
                        dr1["AddLITPlusIntrest"] = ClsCommon.GetColValue(dt1, i, "AddLITPlusIntrestPayable");
                        DDT.Rows.Add(dr1);
                    }
                    DDT.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Builds DDTP by AssYear. From 2019, each payment row in TaxPaymentOnDDTndBBS becomes a
        /// DDTP row tagged DDT or BBS in ChildOf, according to which parent id it carries. Before
        /// 2019, only TaxPayment rows with a non-blank ScheduleDDTP_Id are copied, under the older
        /// four-column layout.
        /// </summary>
        private void GetDDTP(DataSet Ds)
        {
            
            if (AssYear >= 2019)
            {
                colset = new string[] { "Id", "ChildOf", "ClientId", "DDTBSRCode", "DDTChallanNo", "DDTAmount", "SrNo" };
                DDTP = ClsCommon.GetTableStructure("DDTP", colset);
                // DDTDate is added as a typed DateTime column after the other columns come from
                // GetTableStructure.
                DDTP.Columns.Add("DDTDate", typeof(DateTime));
                // The default value makes every new row carry the client key without an explicit
                // assignment.
                DDTP.Columns["ClientId"].DefaultValue = _clientId;
                if (Ds.Tables.Contains("TaxPaymentOnDDTndBBS") && Ds.Tables["TaxPaymentOnDDTndBBS"].Columns.Contains("DDT_Id"))
                {
                    // Uses the source table's shared DefaultView, so the RowFilter set here stays
                    // on that view after the method returns. The BBS pass below replaces it with
                    // its own filter.
                    var dv = Ds.Tables["TaxPaymentOnDDTndBBS"].DefaultView;
                    dv.RowFilter = "DDT_Id Is Not Null";
                    for (int j = 0; j < dv.Count; j++)
                    {
                        DataRow dr1 = DDTP.NewRow();
                        dr1["Id"] = dv[j]["DDT_Id"];
                        dr1["ChildOf"] = "DDT";
                        dr1["DDTBSRCode"] = dv[j]["BSRCode"];
                        // ToSqlDate returns a nullable value; when it has none, DDTDate stays
                        // DBNull for that row.
                        var date = ClsCommon.ToSqlDate(dv[j]["DateDep"]);
                        if (date.HasValue)
                            dr1["DDTDate"] = Convert.ToDateTime(date);
                        dr1["DDTChallanNo"] = dv[j]["SrlNoOfChaln"];
                        dr1["DDTAmount"] = dv[j]["Amt"];
                        DDTP.Rows.Add(dr1);
                    }
                }
                // A payment row carrying both ids would appear once as DDT and once as BBS, since
                // each pass filters on its own column.
                if (Ds.Tables.Contains("TaxPaymentOnDDTndBBS") && Ds.Tables["TaxPaymentOnDDTndBBS"].Columns.Contains("BBS_Id"))
                {
                    var dv = Ds.Tables["TaxPaymentOnDDTndBBS"].DefaultView;
                    dv.RowFilter = "BBS_Id Is Not Null";
                    for (int j = 0; j < dv.Count; j++)
                    {
                        DataRow dr1 = DDTP.NewRow();
                        dr1["Id"] = dv[j]["BBS_Id"];
                        dr1["ChildOf"] = "BBS";
                        dr1["DDTBSRCode"] = dv[j]["BSRCode"];
                        var date = ClsCommon.ToSqlDate(dv[j]["DateDep"]);
                        if (date.HasValue)
                            dr1["DDTDate"] = Convert.ToDateTime(date);
                        dr1["DDTChallanNo"] = dv[j]["SrlNoOfChaln"];
                        dr1["DDTAmount"] = dv[j]["Amt"];
                        DDTP.Rows.Add(dr1);
                    }
                }
                DDTP.AcceptChanges();
            }
            else
            {
                colset = new string[] { "BSRCode", "DateDep", "SrlNoOfChaln", "Amt" };
                DDTP = ClsCommon.GetTableStructure("DDTP", colset);
                DataRow dr1;
                DataRow dr = null;
                // Pre-2019 layout: TaxPayment rows are copied only when the ScheduleDDTP_Id column
                // exists and is non-blank on that row; other rows are skipped.
                if (Ds.Tables.Contains("TaxPayment"))
                {
                    for (int j = 0; j < Ds.Tables["TaxPayment"].Rows.Count; j++)
                    {
                        dr1 = Ds.Tables["TaxPayment"].Rows[j];
                        if (Ds.Tables["TaxPayment"].Columns.Contains("ScheduleDDTP_Id") && ClsCommon.GetColValuedr(Ds.Tables["TaxPayment"], dr1, "ScheduleDDTP_Id").Trim() != "")
                        {
                            dr = DDTP.NewRow();
                            dr["BSRCode"] = ClsCommon.GetColValuedr(Ds.Tables["TaxPayment"], dr1, "BSRCode");
                            dr["DateDep"] = ClsCommon.GetColValuedr(Ds.Tables["TaxPayment"], dr1, "DateDep");
                            dr["SrlNoOfChaln"] = ClsCommon.GetColValuedr(Ds.Tables["TaxPayment"], dr1, "SrlNoOfChaln");
                            dr["Amt"] = ClsCommon.GetColValuedr(Ds.Tables["TaxPayment"], dr1, "Amt");
                            DDTP.Rows.Add(dr);
                            DDTP.AcceptChanges();
                        }
                    }
                }
            }
        }
    }
}
