/*
 * Turns a tax return's data into flat DataTables for the exempt income, tax relief, foreign source
 * income and foreign asset schedules. In most methods, GetTableStructure builds an empty table of
 * the right shape. The method then walks one table of the incoming DataSet row by row and copies
 * renamed columns through GetColValue. When that source table is absent or empty, the empty shaped
 * table is returned. Several methods join child rows to a parent row by an _Id key or a country
 * code using DataTable.Select, and take only the first match. GetDataForeignBank2019 instead loads
 * the XML file named in the DataSet's XmlPath extended property and leaves the loaded document,
 * namespace manager and schedule node in instance members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Data;
using Microsoft.Win32;
using ImportSoftwareData;


using System.Xml.Serialization;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// Copies every row of ExcNetAgriIncDtls into a fixed five-column table, matching columns
        /// by name. Source columns not in the target list are dropped, and target columns with no
        /// source counterpart stay DBNull. For example, a source row with NameOfDistrict, PinCode
        /// and Extra fills those first two, discards Extra and leaves the other three DBNull.
        /// AcceptChanges is never called here, so the returned rows stay in the Added state, unlike
        /// most other builders below.
        /// </summary>
        public DataTable GetScheduleEIAgriIncDtls(DataSet Ds)
        {
            DataTable dtnetAgriInc = new DataTable("ExcNetAgriIncDtls");
            dtnetAgriInc.Columns.AddRange(new DataColumn[]
            {
                new DataColumn("NameOfDistrict",typeof(string)), 
                new DataColumn("PinCode",typeof(string)),
                new DataColumn("MeasurementOfLand", typeof(string)),
                new DataColumn("AgriLandOwnedFlag", typeof(string)),
                new DataColumn("AgriLandIrrigatedFlag", typeof(string))
            });

            // Both checks are needed: the table indexer returns null for a missing name, so
            // reading Rows would throw. An empty table skips straight to returning the empty
            // shaped table.
            if (Ds.Tables.Contains("ExcNetAgriIncDtls") && Ds.Tables["ExcNetAgriIncDtls"].Rows.Count > 0)
            {
                foreach (DataRow drnetAgri in Ds.Tables["ExcNetAgriIncDtls"].Rows)
                {
                    DataRow drnetAgriInc = dtnetAgriInc.NewRow();
                    
                    // Iterating the source row's own columns, not the target's, is what lets extra
                    // source columns be skipped by the Contains check below.
                    foreach (DataColumn dcol in drnetAgri.Table.Columns)
                    {
                        if (dtnetAgriInc.Columns.Contains(dcol.ColumnName))
                        {
                            drnetAgriInc[dcol.ColumnName] = drnetAgri[dcol.ColumnName];
                        }
                    }
                    // A row is added for every source row, even one sharing no column names with
                    // the target, which yields an all-DBNull row.
                    dtnetAgriInc.Rows.Add(drnetAgriInc);
                }
            }
            return dtnetAgriInc;
        }

        /// <summary>
        /// Builds the ExemptInc table of descriptions and amounts from ExemptIncAgriOthUs10Dtls.
        /// Source rows with an empty or missing NatureDesc are skipped, so the output can have
        /// fewer rows than the source.
        /// </summary>
        public DataTable GetDataEI19(DataSet Ds)
        {
            DataTable dt;
            

                // Uses the DataColumn[] overload so that OthAmount has a numeric type, which is
                // why the amount string is parsed before storing.
                dt = GetTableStructure("ExemptInc", new DataColumn[]{
                new DataColumn("NatureDesc", typeof(string)),
                new DataColumn("OthAmount", typeof(double))});

            if (Ds.Tables.Contains("ExemptIncAgriOthUs10Dtls") && Ds.Tables["ExemptIncAgriOthUs10Dtls"].Rows.Count > 0)
            {
                for (int i = 0; i < Ds.Tables["ExemptIncAgriOthUs10Dtls"].Rows.Count; i++)
                {
                    // GetColValue returns all three values as strings, read by table, row index
                    // and source column name; the amount is converted below.
                    string NatureDesc = GetColValue(Ds.Tables["ExemptIncAgriOthUs10Dtls"], i, "NatureDesc");
                    string OthNatOfInc = GetColValue(Ds.Tables["ExemptIncAgriOthUs10Dtls"], i, "OthNatOfInc");
                    string Amount = GetColValue(Ds.Tables["ExemptIncAgriOthUs10Dtls"], i, "OthAmount");

                    if (!string.IsNullOrEmpty(NatureDesc))
                    {
                        dr = dt.NewRow();
                        // The code OTH means the description is free text held in OthNatOfInc. For
                        // example, NatureDesc OTH with OthNatOfInc "Gift" stores "Gift", while any
                        // other non-empty code is stored as it is.
                        if (NatureDesc == "OTH")
                        {
                            dr["NatureDesc"] = OthNatOfInc;
                        }
                        else
                        {
                            dr["NatureDesc"] = NatureDesc;
                        }
                        // TryParse leaves AmountOth at 0 when parsing fails, so a blank or
                        // non-numeric amount such as "" or "n/a" stores 0 rather than throwing,
                        // while "1500.50" stores 1500.5. The overload used parses with the current
                        // culture.
                        double AmountOth = 0;
                        double.TryParse(Amount, out AmountOth);
                        dr["OthAmount"] = AmountOth;
                        dt.Rows.Add(dr);
                    }
                }
                // Marks all new rows Unchanged in one call; it only runs when the source table had
                // rows.
                dt.AcceptChanges();
            }
            return dt;
        }

        /// <summary>
        /// Builds one SchTR row per ScheduleTR row. Country, tax identification number, article and
        /// total tax come from that row, and the two relief amounts come from its linked
        /// TotTaxreliefClaimed row.
        /// </summary>
        public DataTable GetDataTR(DataSet Ds)
        {
            DataTable dt;

            string[] Columns = new string[] { "Country", "Code", "IdNo", "TotalTaxPaid", "Relief90"
                , "Relief91" ,"RelavantArticleDTAA"};

            // GetDataTR and GetDataTR56 both name their table SchTR with the same seven columns,
            // so their results have one shape.
            dt = GetTableStructure("SchTR", Columns);

            if (Ds.Tables.Contains("ScheduleTR") && Ds.Tables["ScheduleTR"].Rows.Count > 0)
            {
                string id = "";
                DataRow[] dr1 = null;

                for (int i = 0; i < Ds.Tables["ScheduleTR"].Rows.Count; i++)
                {
                    dr = dt.NewRow();
                    dr["Country"] = GetColValue(Ds.Tables["ScheduleTR"], i, "CountryName");
                    dr["Code"] = GetColValue(Ds.Tables["ScheduleTR"], i, "CountryCode");
                    dr["IdNo"] = GetColValue(Ds.Tables["ScheduleTR"], i, "TaxIdentificationNo");
                    dr["RelavantArticleDTAA"] = GetColValue(Ds.Tables["ScheduleTR"], i, "RelavantArticleDTAA");
                    dr["TotalTaxPaid"] = GetColValue(Ds.Tables["ScheduleTR"], i, "TotalTaxpaid");
                    // ScheduleTR_Id is the key that links this parent row to its
                    // TotTaxreliefClaimed child; it is overwritten on every pass.
                    id = GetColValue(Ds.Tables["ScheduleTR"], i, "ScheduleTR_Id");

                    if (Ds.Tables.Contains("TotTaxreliefClaimed") && Ds.Tables["TotTaxreliefClaimed"].Rows.Count > 0)
                    {
                        // The filter is built without quotes, so the id is compared as a number;
                        // for example, id 2 gives the expression ScheduleTR_Id=2. Only the first
                        // matching child row is used, and with no match Relief90 and Relief91 are
                        // left unset.
                        dr1 = Ds.Tables["TotTaxreliefClaimed"].Select("ScheduleTR_Id=" + id);
                        if (dr1.Length > 0)
                        {
                            // GetColValuedr reads from the matched DataRow object rather than a
                            // row index, because Select returns rows, not positions.
                            dr["Relief90"] = GetColValuedr(Ds.Tables["TotTaxreliefClaimed"], dr1[0], "ReliefClaimed90Or90A");
                            dr["Relief91"] = GetColValuedr(Ds.Tables["TotTaxreliefClaimed"], dr1[0], "ReliefClaimedUs91");
                        }
                    }

                    dt.Rows.Add(dr);
                    // AcceptChanges runs after each added row, so every row in the result ends up
                    // Unchanged.
                    dt.AcceptChanges();
                }
            }
            return dt;
        }

        /// <summary>
        /// Produces the same SchTR shape as GetDataTR, but all seven values come from ScheduleTR
        /// itself. The total tax comes from TotTaxIncScheduleFSI and the relief amounts from the
        /// ReleifClaimed columns, so no child table is joined.
        /// </summary>
        public DataTable GetDataTR56(DataSet Ds)
        {
            DataTable dt;

            string[] Columns = new string[] { "Country", "Code", "IdNo", "TotalTaxPaid", "Relief90"
                , "Relief91" ,"RelavantArticleDTAA"};

            dt = GetTableStructure("SchTR", Columns);
            if (Ds.Tables.Contains("ScheduleTR") && Ds.Tables["ScheduleTR"].Rows.Count > 0)
            {
                for (int i = 0; i < Ds.Tables["ScheduleTR"].Rows.Count; i++)
                {
                    dr = dt.NewRow();
                    dr["Country"] = GetColValue(Ds.Tables["ScheduleTR"], i, "CountryName");
                    dr["Code"] = GetColValue(Ds.Tables["ScheduleTR"], i, "CountryCode");
                    dr["IdNo"] = GetColValue(Ds.Tables["ScheduleTR"], i, "TaxIdentificationNo");
                    dr["RelavantArticleDTAA"] = GetColValue(Ds.Tables["ScheduleTR"], i, "RelavantArticleDTAA");
                    dr["TotalTaxPaid"] = GetColValue(Ds.Tables["ScheduleTR"], i, "TotTaxIncScheduleFSI");
                    dr["Relief90"] = GetColValue(Ds.Tables["ScheduleTR"], i, "ReleifClaimedUS9090A");
                    dr["Relief91"] = GetColValue(Ds.Tables["ScheduleTR"], i, "ReleifClaimedUS91");

                    dt.Rows.Add(dr);
                    dt.AcceptChanges();
                }
            }
            return dt;
        }

        /// <summary>
        /// Returns at most one row: only row 0 of ScheduleTR1 is read, and any further rows are
        /// ignored. With no ScheduleTR1 rows, the table comes back with its four columns and no
        /// rows.
        /// </summary>
        public DataTable GetDataTR2014(DataSet Ds)
        {
            DataTable dt;

            string[] Columns = new string[] { 
                "ReliefDTAA"
                , "ReliefNoDTAA"
                , "TaxRefundedPast"
                , "YearRefundPast"};

            dt = GetTableStructure("SchTR", Columns);

            if (Ds.Tables.Contains("ScheduleTR1") && Ds.Tables["ScheduleTR1"].Rows.Count > 0)
            {
                dr = dt.NewRow();
                dr["ReliefDTAA"] = GetColValue(Ds.Tables["ScheduleTR1"], 0, "TaxReliefOutsideIndiaDTAA");
                dr["ReliefNoDTAA"] = GetColValue(Ds.Tables["ScheduleTR1"], 0, "TaxReliefOutsideIndiaNotDTAA");
                dr["TaxRefundedPast"] = GetColValue(Ds.Tables["ScheduleTR1"], 0, "AmtTaxRefunded");
                dr["YearRefundPast"] = GetColValue(Ds.Tables["ScheduleTR1"], 0, "AssmtYrTaxRelief");
                
                dt.Rows.Add(dr);
                dt.AcceptChanges();
            }
            
            
            return dt;
        }

        /// <summary>
        /// Maps each ScheduleFSI row to one FSI row of per-head income and the country total,
        /// renaming columns, for example IncFromSal to IncSL and TotalCountryWise to TotalIncome.
        /// </summary>
        public DataTable GetDataFSI(DataSet Ds)
        {
            DataTable dt;
            string[] Columns = new string[] { "CountryName", "CountryCode", "TaxIdNo", "IncSL", "IncHP", 
                        "IncBP", "IncCG", "IncOS", "TotalIncome"};

            dt = GetTableStructure("FSI", Columns);

            if (Ds.Tables.Contains("ScheduleFSI") && Ds.Tables["ScheduleFSI"].Rows.Count > 0)
            {
                for (int i = 0; i < Ds.Tables["ScheduleFSI"].Rows.Count; i++)
                {
                    dr = dt.NewRow();
                    dr["CountryName"] = GetColValue(Ds.Tables["ScheduleFSI"], i, "CountryName");
                    dr["CountryCode"] = GetColValue(Ds.Tables["ScheduleFSI"], i, "CountryCode");
                    dr["TaxIdNo"] = GetColValue(Ds.Tables["ScheduleFSI"], i, "TaxIdentificationNo");
                    dr["IncSL"] = GetColValue(Ds.Tables["ScheduleFSI"], i, "IncFromSal");
                    dr["IncHP"] = GetColValue(Ds.Tables["ScheduleFSI"], i, "IncFromHP");
                    dr["IncBP"] = GetColValue(Ds.Tables["ScheduleFSI"], i, "IncFromBusiness");
                    dr["IncCG"] = GetColValue(Ds.Tables["ScheduleFSI"], i, "IncCapGain");
                    dr["IncOS"] = GetColValue(Ds.Tables["ScheduleFSI"], i, "IncOthSrc");
                    dr["TotalIncome"] = GetColValue(Ds.Tables["ScheduleFSI"], i, "TotalCountryWise");

                    dt.Rows.Add(dr);
                    dt.AcceptChanges();
                }
            }

            return dt;
        }
        /// <summary>
        /// Variant of GetDataFSI whose output has no IncSL column and whose income heads come from
        /// the PartBTI-suffixed source columns. The table name FSI and the remaining column names
        /// match GetDataFSI.
        /// </summary>
        public DataTable GetDataFSI56(DataSet Ds)
        {
            DataTable dt;
            string[] Columns = new string[] { "CountryName", "CountryCode", "TaxIdNo", "IncHP", 
                        "IncBP", "IncCG", "IncOS", "TotalIncome"};

            dt = GetTableStructure("FSI", Columns);

            if (Ds.Tables.Contains("ScheduleFSI") && Ds.Tables["ScheduleFSI"].Rows.Count > 0)
            {
                for (int i = 0; i < Ds.Tables["ScheduleFSI"].Rows.Count; i++)
                {
                    dr = dt.NewRow();
                    dr["CountryName"] = GetColValue(Ds.Tables["ScheduleFSI"], i, "CountryName");
                    dr["CountryCode"] = GetColValue(Ds.Tables["ScheduleFSI"], i, "CountryCode");
                    dr["TaxIdNo"] = GetColValue(Ds.Tables["ScheduleFSI"], i, "TaxIdentificationNo");
                    dr["IncHP"] = GetColValue(Ds.Tables["ScheduleFSI"], i, "IncFromHPPartBTIA");
                    dr["IncBP"] = GetColValue(Ds.Tables["ScheduleFSI"], i, "IncBusinessPartBTIB");
                    dr["IncCG"] = GetColValue(Ds.Tables["ScheduleFSI"], i, "IncCapGainPartBTIC");
                    dr["IncOS"] = GetColValue(Ds.Tables["ScheduleFSI"], i, "IncOthSrcPartBTID");
                    dr["TotalIncome"] = GetColValue(Ds.Tables["ScheduleFSI"], i, "TotalCountryWise");

                    dt.Rows.Add(dr);
                    dt.AcceptChanges();
                }
            }

            return dt;
        }

        /// <summary>
        /// Builds one wide FSI row per ScheduleFsiAy2014 entry. The parent row gives country and
        /// tax id, and up to six child tables, each linked by ScheduleFsiAy2014_Id, supply the
        /// per-head figures and the totals. The first ScheduleTR row with the same country code
        /// supplies ReliefType.
        /// </summary>
        public DataTable GetDataFSI2014(DataSet Ds)
        {
            DataTable dt;
            // Each income head contributes five columns in the same order (income, tax paid, tax
            // in India, relief, article number), with the suffixes Sl, Hp, Bp, Cg and Os marking
            // the head. The totals group has four columns and no article number.
            string[] Columns = new string[] { "CountryName", "ReliefType", "CountryCode", "TaxIdNo",
                         "IncSL", "TaxPaidSl",          "TaxINDSl", "TaxReliefSl", "ReliefArtNoSl"                           
                        , "IncHP", "TaxPaidHp",         "TaxINDHp", "TaxReliefHp", "ReliefArtNoHP"                             
                        , "IncBP", "TaxPaidBp",         "TaxINDBp", "TaxReliefBp", "ReliefArtNoBP"                             
                        , "IncCG", "TaxPaidCg",         "TaxINDCg", "TaxReliefCg", "ReliefArtNocg"                             
                        , "IncOS", "TaxPaidOs",         "TaxINDOs", "TaxReliefOs", "ReliefArtNoOs"                             
                        , "TotalIncome", "TaxPaid",     "TaxIND", "TaxRelief"};

            dt = GetTableStructure("FSI", Columns);

            // id and CountryCode hold the current parent row's keys for the child lookups below
            // and are replaced on every pass.
            string id = ""; string CountryCode = "";
            // The guard tests ScheduleFSI, while the loop reads ScheduleFsiAy2014 and checks for
            // that table in its own condition. Rows are therefore produced only when ScheduleFSI
            // has rows and ScheduleFsiAy2014 exists.
            if (Ds.Tables.Contains("ScheduleFSI") && Ds.Tables["ScheduleFSI"].Rows.Count > 0)
            {
                DataRow[] dr1;
                for (int i = 0; Ds.Tables.Contains("ScheduleFsiAy2014") && i < Ds.Tables["ScheduleFsiAy2014"].Rows.Count; i++)
                {
                    dr = dt.NewRow();
                    dr["CountryName"] = GetColValue(Ds.Tables["ScheduleFsiAy2014"], i, "CountryName");
                    CountryCode = GetColValue(Ds.Tables["ScheduleFsiAy2014"], i, "CountryCode");
                    dr["CountryCode"] = CountryCode;
                    dr["TaxIdNo"] = GetColValue(Ds.Tables["ScheduleFsiAy2014"], i, "TaxIdentificationNo");
                    id = GetColValue(Ds.Tables["ScheduleFsiAy2014"], i, "ScheduleFsiAy2014_Id");
                    // Each child table is optional: when it is missing, or has no row for this id,
                    // its five columns stay unset. Only the first matching row is taken; for
                    // example, id 4 selects rows where ScheduleFsiAy2014_Id=4.
                    if (Ds.Tables.Contains("IncFromSal"))
                    {
                        dr1 = Ds.Tables["IncFromSal"].Select("ScheduleFsiAy2014_Id=" + id);
                        if (dr1.Length > 0)
                        {
                            dr["IncSL"] = GetColValuedr(Ds.Tables["IncFromSal"], dr1[0], "IncFrmOutsideInd");
                            dr["TaxPaidSl"] = GetColValuedr(Ds.Tables["IncFromSal"], dr1[0], "TaxPaidOutsideInd");
                            dr["TaxINDSl"] = GetColValuedr(Ds.Tables["IncFromSal"], dr1[0], "TaxPayableinInd");
                            dr["TaxReliefSl"] = GetColValuedr(Ds.Tables["IncFromSal"], dr1[0], "TaxReliefinInd");
                            dr["ReliefArtNoSl"] = GetColValuedr(Ds.Tables["IncFromSal"], dr1[0], "DTAAReliefUs90or90A");
                        }
                    }
                    if (Ds.Tables.Contains("IncFromHP"))
                    {
                        dr1 = Ds.Tables["IncFromHP"].Select("ScheduleFsiAy2014_Id=" + id);
                        if (dr1.Length > 0)
                        {
                            dr["IncHP"] = GetColValuedr(Ds.Tables["IncFromHP"], dr1[0], "IncFrmOutsideInd");
                            dr["TaxPaidHp"] = GetColValuedr(Ds.Tables["IncFromHP"], dr1[0], "TaxPaidOutsideInd");
                            dr["TaxINDHp"] = GetColValuedr(Ds.Tables["IncFromHP"], dr1[0], "TaxPayableinInd");
                            dr["TaxReliefHp"] = GetColValuedr(Ds.Tables["IncFromHP"], dr1[0], "TaxReliefinInd");
                            dr["ReliefArtNoHP"] = GetColValuedr(Ds.Tables["IncFromHP"], dr1[0], "DTAAReliefUs90or90A");
                        }
                    }
                    if (Ds.Tables.Contains("IncFromBusiness"))
                    {
                        dr1 = Ds.Tables["IncFromBusiness"].Select("ScheduleFsiAy2014_Id=" + id);
                        if (dr1.Length > 0)
                        {
                            dr["IncBP"] = GetColValuedr(Ds.Tables["IncFromBusiness"], dr1[0], "IncFrmOutsideInd");
                            dr["TaxPaidBp"] = GetColValuedr(Ds.Tables["IncFromBusiness"], dr1[0], "TaxPaidOutsideInd");
                            dr["TaxINDBp"] = GetColValuedr(Ds.Tables["IncFromBusiness"], dr1[0], "TaxPayableinInd");
                            dr["TaxReliefBp"] = GetColValuedr(Ds.Tables["IncFromBusiness"], dr1[0], "TaxReliefinInd");
                            dr["ReliefArtNoBP"] = GetColValuedr(Ds.Tables["IncFromBusiness"], dr1[0], "DTAAReliefUs90or90A");
                        }
                    }
                    if (Ds.Tables.Contains("IncCapGain"))
                    {
                        dr1 = Ds.Tables["IncCapGain"].Select("ScheduleFsiAy2014_Id=" + id);
                        if (dr1.Length > 0)
                        {
                            dr["IncCG"] = GetColValuedr(Ds.Tables["IncCapGain"], dr1[0], "IncFrmOutsideInd");
                            dr["TaxPaidCg"] = GetColValuedr(Ds.Tables["IncCapGain"], dr1[0], "TaxPaidOutsideInd");
                            dr["TaxINDCg"] = GetColValuedr(Ds.Tables["IncCapGain"], dr1[0], "TaxPayableinInd");
                            dr["TaxReliefCg"] = GetColValuedr(Ds.Tables["IncCapGain"], dr1[0], "TaxReliefinInd");
                            dr["ReliefArtNocg"] = GetColValuedr(Ds.Tables["IncCapGain"], dr1[0], "DTAAReliefUs90or90A");
                        }
                    }
                    if (Ds.Tables.Contains("IncOthSrc"))
                    {
                        dr1 = Ds.Tables["IncOthSrc"].Select("ScheduleFsiAy2014_Id=" + id);
                        if (dr1.Length > 0)
                        {
                            dr["IncOS"] = GetColValuedr(Ds.Tables["IncOthSrc"], dr1[0], "IncFrmOutsideInd");
                            dr["TaxPaidOs"] = GetColValuedr(Ds.Tables["IncOthSrc"], dr1[0], "TaxPaidOutsideInd");
                            dr["TaxINDOs"] = GetColValuedr(Ds.Tables["IncOthSrc"], dr1[0], "TaxPayableinInd");
                            dr["TaxReliefOs"] = GetColValuedr(Ds.Tables["IncOthSrc"], dr1[0], "TaxReliefinInd");
                            dr["ReliefArtNoOs"] = GetColValuedr(Ds.Tables["IncOthSrc"], dr1[0], "DTAAReliefUs90or90A");
                        }
                    }
                    // The totals child fills four columns only; its DTAAReliefUs90or90A value is
                    // not read.
                    if (Ds.Tables.Contains("TotalCountryWise"))
                    {
                        dr1 = Ds.Tables["TotalCountryWise"].Select("ScheduleFsiAy2014_Id=" + id);
                        if (dr1.Length > 0)
                        {
                            dr["TotalIncome"] = GetColValuedr(Ds.Tables["TotalCountryWise"], dr1[0], "IncFrmOutsideInd");
                            dr["TaxPaid"] = GetColValuedr(Ds.Tables["TotalCountryWise"], dr1[0], "TaxPaidOutsideInd");
                            dr["TaxIND"] = GetColValuedr(Ds.Tables["TotalCountryWise"], dr1[0], "TaxPayableinInd");
                            dr["TaxRelief"] = GetColValuedr(Ds.Tables["TotalCountryWise"], dr1[0], "TaxReliefinInd");
                        }
                    }
                    if (Ds.Tables.Contains("ScheduleTR"))
                    {
                        // Unlike the id joins, the country code is quoted as a string literal; for
                        // example, code 2 builds CountryCode='2'. When several ScheduleTR rows
                        // share one country, only the first one's ReliefClaimedUsSection reaches
                        // ReliefType.
                        dr1 = Ds.Tables["ScheduleTR"].Select("CountryCode='" + CountryCode + "'");
                        if (dr1.Length > 0)
                        {
                            dr["ReliefType"] = GetColValuedr(Ds.Tables["ScheduleTR"], dr1[0], "ReliefClaimedUsSection");

                        }
                    }

                    dt.Rows.Add(dr);
                    dt.AcceptChanges();
                }
            }
            return dt;
        }

        #region Foregin Bank Account Schedule

        /// <summary>
        /// Reads the foreign asset schedule straight from the return's XML file instead of the
        /// DataSet's tables. It emits one generic row per entry, with a section tag in Id and up to
        /// twelve positional values in Col1 to Col12. Rows come out grouped in the order A1, A2,
        /// A3, A4, G, because the five loops run in sequence.
        /// </summary>
        public DataTable GetDataForeignBank2019(DataSet ResultSet)
        {
            DataTable dtResult;
            string[] Columns = new string[] { "Id", "Col1", "Col2", "Col3", "Col4", "Col5", "Col6", "Col7"
                                            , "Col8", "Col9", "Col10", "Col11", "Col12"};

            dtResult = GetTableStructure("ForeignBank", Columns);
            // form, resultSet, xmlDoc, nsmgr and parentXmlNode are instance members and keep these
            // values after the method returns.
            form = "ITR2";
            resultSet = ResultSet;
            // The DataSet must carry an XmlPath extended property. If it is absent, the indexer
            // gives null and ToString throws NullReferenceException before any XML is read.
            var path = resultSet.ExtendedProperties["XmlPath"].ToString();

            xmlDoc = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities that the file refers
            // to.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(path);
            // Namespaced elements can only be matched in XPath through registered prefixes. Prefix
            // c addresses the form's root element and d the schedule elements, and the queries
            // below depend on exactly these prefix names.
            nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR2");
            nsmgr.AddNamespace("d", "http://incometaxindiaefiling.gov.in/master");
            nsmgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            nsmgr.AddNamespace("ITRETURN", "http://incometaxindiaefiling.gov.in/main");
            nsmgr.AddNamespace("schemaLocation", "http://incometaxindiaefiling.gov.in/main");

            // The path is relative to the document element, so ScheduleFA must sit under an ITR2
            // child of the root. When it is absent, the empty table is returned and nothing else
            // is parsed.
            parentXmlNode = xmlDoc.DocumentElement.SelectSingleNode("./c:ITR2/d:ScheduleFA", nsmgr);

            if (parentXmlNode == null)
            {
                return dtResult;
            }

            // Bank account entries are tagged A1 and fill Col1 to Col11, leaving Col12 unset.
            // SelectNodes matches element names exactly, including case.
            foreach (XmlNode node in parentXmlNode.SelectNodes("d:DetailsForiegnBank", nsmgr))
            {
                // A fresh local row per node. Each SelectSingleNode call returns null when its
                // element is missing, and that null is what SetNodeText receives.
                DataRow dr = dtResult.NewRow();
                dr["Id"] = "A1";
                SetNodeText(node.SelectSingleNode("d:CountryName", nsmgr), dr, "Col1");
                SetNodeText(node.SelectSingleNode("d:CountryCode", nsmgr), dr, "Col2");
                SetNodeText(node.SelectSingleNode("d:Bankname", nsmgr), dr, "Col3");
                SetNodeText(node.SelectSingleNode("d:AddressOfBank", nsmgr), dr, "Col4");
                SetNodeText(node.SelectSingleNode("d:ZipCode", nsmgr), dr, "Col5");
                SetNodeText(node.SelectSingleNode("d:ForeignAccountNumber", nsmgr), dr, "Col6");
                SetNodeText(node.SelectSingleNode("d:OwnerStatus", nsmgr), dr, "Col7");
                SetNodeText(node.SelectSingleNode("d:AccOpenDate", nsmgr), dr, "Col8");
                SetNodeText(node.SelectSingleNode("d:PeakBalanceDuringYear", nsmgr), dr, "Col9");
                SetNodeText(node.SelectSingleNode("d:ClosingBalance", nsmgr), dr, "Col10");
                SetNodeText(node.SelectSingleNode("d:IntrstAccured", nsmgr), dr, "Col11");

                dtResult.Rows.Add(dr);
             }


            // Custodial account entries, tagged A2, use all twelve columns, with Status in Col7
            // and NatureOfAmount in Col12. A column's meaning therefore depends on the Id tag.
            foreach (XmlNode node in parentXmlNode.SelectNodes("d:DtlsForeignCustodialAcc", nsmgr))
            {
                DataRow dr = dtResult.NewRow();
                dr["Id"] = "A2";
                SetNodeText(node.SelectSingleNode("d:CountryName", nsmgr), dr, "Col1");
                SetNodeText(node.SelectSingleNode("d:CountryCode", nsmgr), dr, "Col2");
                SetNodeText(node.SelectSingleNode("d:FinancialInstName", nsmgr), dr, "Col3");
                SetNodeText(node.SelectSingleNode("d:FinancialInstAddress", nsmgr), dr, "Col4");
                SetNodeText(node.SelectSingleNode("d:ZipCode", nsmgr), dr, "Col5");
                SetNodeText(node.SelectSingleNode("d:AccountNumber", nsmgr), dr, "Col6");
                SetNodeText(node.SelectSingleNode("d:Status", nsmgr), dr, "Col7");
                SetNodeText(node.SelectSingleNode("d:AccOpenDate", nsmgr), dr, "Col8");
                SetNodeText(node.SelectSingleNode("d:PeakBalanceDuringPeriod", nsmgr), dr, "Col9");
                SetNodeText(node.SelectSingleNode("d:ClosingBalance", nsmgr), dr, "Col10");
                SetNodeText(node.SelectSingleNode("d:GrossAmtPaidCredited", nsmgr), dr, "Col11");
                SetNodeText(node.SelectSingleNode("d:NatureOfAmount", nsmgr), dr, "Col12");
                
                dtResult.Rows.Add(dr);
            }


            // Equity and debt interest entries, tagged A3, also fill twelve columns. Col6 holds
            // the entity's nature and Col7 the acquiring date, positions that hold other fields
            // for A1 and A2.
            foreach (XmlNode node in parentXmlNode.SelectNodes("d:DtlsForeignEquityDebtInterest", nsmgr))
            {
                DataRow dr = dtResult.NewRow();
                dr["Id"] = "A3";
                SetNodeText(node.SelectSingleNode("d:CountryName", nsmgr), dr, "Col1");
                SetNodeText(node.SelectSingleNode("d:CountryCode", nsmgr), dr, "Col2");
                SetNodeText(node.SelectSingleNode("d:NameOfEntity", nsmgr), dr, "Col3");
                SetNodeText(node.SelectSingleNode("d:AddressOfEntity", nsmgr), dr, "Col4");
                SetNodeText(node.SelectSingleNode("d:ZipCode", nsmgr), dr, "Col5");
                SetNodeText(node.SelectSingleNode("d:NatureOfEntity", nsmgr), dr, "Col6");
                SetNodeText(node.SelectSingleNode("d:InterestAcquiringDate", nsmgr), dr, "Col7");
                SetNodeText(node.SelectSingleNode("d:InitialValOfInvstmnt", nsmgr), dr, "Col8");
                SetNodeText(node.SelectSingleNode("d:PeakBalanceDuringPeriod", nsmgr), dr, "Col9");
                SetNodeText(node.SelectSingleNode("d:ClosingBalance", nsmgr), dr, "Col10");
                SetNodeText(node.SelectSingleNode("d:TotGrossAmtPaidCredited", nsmgr), dr, "Col11");
                SetNodeText(node.SelectSingleNode("d:TotGrossProceeds", nsmgr), dr, "Col12");               

                dtResult.Rows.Add(dr);
             }

            // Cash value insurance entries, tagged A4, fill only Col1 to Col8; Col9 to Col12 stay
            // unset.
            foreach (XmlNode node in parentXmlNode.SelectNodes("d:DtlsForeignCashValueInsurance", nsmgr))
            {
                DataRow dr = dtResult.NewRow();
                dr["Id"] = "A4";
                SetNodeText(node.SelectSingleNode("d:CountryName", nsmgr), dr, "Col1");
                SetNodeText(node.SelectSingleNode("d:CountryCode", nsmgr), dr, "Col2");
                SetNodeText(node.SelectSingleNode("d:FinancialInstName", nsmgr), dr, "Col3");
                SetNodeText(node.SelectSingleNode("d:FinancialInstAddress", nsmgr), dr, "Col4");
                SetNodeText(node.SelectSingleNode("d:ZipCode", nsmgr), dr, "Col5");
                SetNodeText(node.SelectSingleNode("d:ContractDate", nsmgr), dr, "Col6");
                SetNodeText(node.SelectSingleNode("d:CashValOrSurrenderVal", nsmgr), dr, "Col7");
                SetNodeText(node.SelectSingleNode("d:TotGrossAmtPaidCredited", nsmgr), dr, "Col8");
               
                dtResult.Rows.Add(dr);
             }

            // Entries tagged G put ZipCode in Col3, ahead of the person's name and address,
            // whereas the A groups keep ZipCode in Col5.
            foreach (XmlNode node in parentXmlNode.SelectNodes("d:DetailsOfOthSourcesIncOutsideIndia", nsmgr))
            {
                DataRow dr = dtResult.NewRow();
                dr["Id"] = "G";
                SetNodeText(node.SelectSingleNode("d:CountryName", nsmgr), dr, "Col1");
                SetNodeText(node.SelectSingleNode("d:CountryCode", nsmgr), dr, "Col2");
                SetNodeText(node.SelectSingleNode("d:ZipCode", nsmgr), dr, "Col3");
                SetNodeText(node.SelectSingleNode("d:NameOfPerson", nsmgr), dr, "Col4");
                SetNodeText(node.SelectSingleNode("d:AddressOfPerson", nsmgr), dr, "Col5");
                SetNodeText(node.SelectSingleNode("d:IncDerived", nsmgr), dr, "Col6");
                SetNodeText(node.SelectSingleNode("d:NatureOfInc", nsmgr), dr, "Col7");
                SetNodeText(node.SelectSingleNode("d:IncDrvTaxFlag", nsmgr), dr, "Col8");
                SetNodeText(node.SelectSingleNode("d:IncOfferedAmt", nsmgr), dr, "Col9");
                SetNodeText(node.SelectSingleNode("d:IncOfferedSch", nsmgr), dr, "Col10");
                SetNodeText(node.SelectSingleNode("d:IncOfferedSchNo", nsmgr), dr, "Col11");

                dtResult.Rows.Add(dr);
            }

            return dtResult;
        }

        /// <summary>
        /// Builds named-column ForeignBank rows from the DataSet's DetailsForiegnBank table, one
        /// per source row, and also carries NameAsInAccount. Values are assigned in a different
        /// order from the column array, but they land by column name, so the order has no effect.
        /// </summary>
        public DataTable GetDataForeignBank(DataSet Ds)
        {
            DataTable dt;
            string[] Columns = new string[] { "Country", "Code", "BankName", "BankAddress", "ZipCode", 
                "OwnerStatus", "AccOpenDate", "NameInAccount", "ForeignAccountNumber", "PeakBalance", 
                "ClosingBalance", "IntrstAccured"};

            dt = GetTableStructure("ForeignBank", Columns);

            if (Ds.Tables.Contains("DetailsForiegnBank") && Ds.Tables["DetailsForiegnBank"].Rows.Count > 0)
            {
                for (int i = 0; i < Ds.Tables["DetailsForiegnBank"].Rows.Count; i++)
                {
                    dr = dt.NewRow();
                    dr["Country"] = GetColValue(Ds.Tables["DetailsForiegnBank"], i, "CountryName");
                    dr["Code"] = GetColValue(Ds.Tables["DetailsForiegnBank"], i, "CountryCode");
                    dr["BankName"] = GetColValue(Ds.Tables["DetailsForiegnBank"], i, "Bankname");
                    dr["BankAddress"] = GetColValue(Ds.Tables["DetailsForiegnBank"], i, "AddressOfBank");
                    dr["NameInAccount"] = GetColValue(Ds.Tables["DetailsForiegnBank"], i, "NameAsInAccount");
                    dr["ZipCode"] = GetColValue(Ds.Tables["DetailsForiegnBank"], i, "ZipCode");
                    dr["ForeignAccountNumber"] = GetColValue(Ds.Tables["DetailsForiegnBank"], i, "ForeignAccountNumber");
                    dr["OwnerStatus"] = GetColValue(Ds.Tables["DetailsForiegnBank"], i, "OwnerStatus");
                    dr["AccOpenDate"] = GetColValue(Ds.Tables["DetailsForiegnBank"], i, "AccOpenDate");
                    dr["PeakBalance"] = GetColValue(Ds.Tables["DetailsForiegnBank"], i, "PeakBalanceDuringYear");
                    dr["ClosingBalance"] = GetColValue(Ds.Tables["DetailsForiegnBank"], i, "ClosingBalance");
                    dr["IntrstAccured"] = GetColValue(Ds.Tables["DetailsForiegnBank"], i, "IntrstAccured");

                    dt.Rows.Add(dr);
                    dt.AcceptChanges();
                }

            }

            return dt;
        }

        /// <summary>
        /// Copies DetailsFinancialInterest rows into ForeignFinInterest, one per source row. It
        /// renames NatureOfEntity to Nature, AddressOfEntity to Address and TotalInvestment to
        /// TotalInvest. An absent or empty source table yields a table with no rows.
        /// </summary>
        public DataTable GetDataForeignFinInterest(DataSet Ds)
        {
            DataTable dt;
            string[] Columns = new string[] { "Country", "Code", "Nature", "NameOfEntity", 
                "Address", "TotalInvest"};

            dt = GetTableStructure("ForeignFinInterest", Columns);

            if (Ds.Tables.Contains("DetailsFinancialInterest") && Ds.Tables["DetailsFinancialInterest"].Rows.Count > 0)
            {
                for (int i = 0; i < Ds.Tables["DetailsFinancialInterest"].Rows.Count; i++)
                {
                    dr = dt.NewRow();
                    dr["Country"] = GetColValue(Ds.Tables["DetailsFinancialInterest"], i, "CountryName");
                    dr["Code"] = GetColValue(Ds.Tables["DetailsFinancialInterest"], i, "CountryCode");
                    dr["Nature"] = GetColValue(Ds.Tables["DetailsFinancialInterest"], i, "NatureOfEntity");
                    dr["NameOfEntity"] = GetColValue(Ds.Tables["DetailsFinancialInterest"], i, "NameOfEntity");
                    dr["Address"] = GetColValue(Ds.Tables["DetailsFinancialInterest"], i, "AddressOfEntity");
                    dr["TotalInvest"] = GetColValue(Ds.Tables["DetailsFinancialInterest"], i, "TotalInvestment");
                    dt.Rows.Add(dr);
                    dt.AcceptChanges();
                }
            }

            return dt;
        }

        #endregion Foregin Bank Account Schedule
    }
}
