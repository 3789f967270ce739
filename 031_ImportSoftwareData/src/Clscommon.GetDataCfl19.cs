/*
 * Flattens the carried-forward loss schedule of one return into a single-row DataTable.
 * GetDataCfl19 reads the XML file whose path is held in resultSet's extended properties. It gets
 * the form number from that file to set the namespace prefixes, then walks eight year nodes under
 * ScheduleCFL and copies their children into columns suffixed 8 down to 1. The totals come from
 * the LossSummaryDetail table of the passed DataSet, not from the XML. The row is built in the
 * shared dr field and is added to the table only at the end.
 */
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;
using ImportSoftwareData;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Excel;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// Returns the table with only the CFL columns when the DataSet lacks the needed tables or
        /// the XML has no ScheduleCFL node. Otherwise the same table comes back holding exactly one
        /// row.
        /// </summary>
        public System.Data.DataTable GetDataCfl19(DataSet Ds)
        {
            // Holds 92 column names. There are eight per year block, numbered 8 down to 1 to match
            // the order of arrNod below, then four summary columns for each of the seven loss
            // types.
            string[] colHeader = {
                 "DT8", "HPLS8", "BP8", "BS8", "SF8", "ST8", "LT8", "RACE8",
                 "DT7", "HPLS7", "BP7", "BS7", "SF7", "ST7", "LT7", "RACE7",
                 "DT6", "HPLS6", "BP6", "BS6", "SF6", "ST6", "LT6", "RACE6",
                 "DT5", "HPLS5", "BP5", "BS5", "SF5", "ST5", "LT5", "RACE5",
                 "DT4", "HPLS4", "BP4", "BS4", "SF4", "ST4", "LT4", "RACE4",
                 "DT3", "HPLS3", "BP3", "BS3", "SF3", "ST3", "LT3", "RACE3",
                 "DT2", "HPLS2", "BP2", "BS2", "SF2", "ST2", "LT2", "RACE2",
                 "DT1", "HPLS1", "BP1", "BS1", "SF1", "ST1", "LT1", "RACE1",
                 "HPLSTOT", "HPLSA", "HPLSCU", "HPLSCF",
                 "BPLSTOT", "BPLSA", "BPLSCU", "BPLSCF",
                 "BSLSTOT", "BSLSA", "BSLSCU", "BSLSCF",
                 "SFLSTOT", "SFLSA", "SFLSCU", "SFLSCF",
                 "STLSTOT", "STLSA", "STLSCU", "STLSCF",
                 "LTLSTOT", "LTLSA", "LTLSCU", "LTLSCF",
                 "RACELSTOT", "RACELSA", "RACELSCU", "RACELSCF"};
            DataTable dtTableStructure = GetTableStructure("CFL", colHeader);
            // Ds must hold the schedule table and at least one of the two detail tables; otherwise
            // no row is built and the empty structure is returned.
            if (Ds.Tables.Contains("ScheduleCFL") && (Ds.Tables.Contains("CarryFwdLossDetail") || Ds.Tables.Contains("LossSummaryDetail")))
            {
                // The row is created here but is added to the table only after every column is
                // filled, so the early return below leaves the table without it.
                dr = dtTableStructure.NewRow();

                DataRow[] result = null;

                // The year-wise values are read from the source XML file, not from Ds, so this
                // property must hold a path that Load can open or Load throws.
                string xmlfName = resultSet.ExtendedProperties["XmlPath"].ToString();
                xmlDoc = new XmlDocument();
                // Clearing the resolver stops Load from fetching any external DTD or entity that
                // the file names.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(xmlfName);

                string strFormName = null;
                string strAsmtYr = null;
                // The form name and assessment year are looked up three ways in turn: a fixed
                // child position, then the prefixed tag names, then the unprefixed ones. If the
                // last lookup also fails, its exception leaves the method.
                try
                {
                    strFormName = xmlDoc.ChildNodes[0].ChildNodes[0].ChildNodes[1].ChildNodes[0].InnerText;
                    strAsmtYr = xmlDoc.ChildNodes[0].ChildNodes[0].ChildNodes[1].ChildNodes[2].InnerText;
                }
                catch
                {
                    try
                    {
                        strFormName = xmlDoc.GetElementsByTagName("ITRForm:FormName")[0].InnerText;
                        strAsmtYr = xmlDoc.GetElementsByTagName("ITRForm:AssessmentYear")[0].InnerText;
                    }
                    catch
                    {
                        strFormName = xmlDoc.GetElementsByTagName("FormName")[0].InnerText;
                        strAsmtYr = xmlDoc.GetElementsByTagName("AssessmentYear")[0].InnerText;
                    }
                }

                // Takes the first run of digits from the form name, so "ITR6" gives "6". That
                // value picks the namespace URIs and the ITR element name used in the XPath below.
                string itrVal = Regex.Match(strFormName, @"\d+").Value;
                nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);

                nsmgr.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR" + itrVal);
                // Forms 5, 6 and 7 bind the d prefix to a different namespace, and every d: lookup
                // below depends on this choice.
                if (itrVal == "5" || itrVal == "6" || itrVal == "7")
                    nsmgr.AddNamespace("d", "http://incometaxindiaefiling.gov.in/Corpmaster");
                else
                    nsmgr.AddNamespace("d", "http://incometaxindiaefiling.gov.in/master");
                nsmgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                nsmgr.AddNamespace("ITRETURN", "http://incometaxindiaefiling.gov.in/main");
                nsmgr.AddNamespace("schemaLocation", "http://incometaxindiaefiling.gov.in/main");

                // Looks for ScheduleCFL only directly under the ITR element for this form number.
                parentXmlNode = xmlDoc.DocumentElement.SelectSingleNode("./c:ITR" + itrVal + "/d:ScheduleCFL", nsmgr);
                if (parentXmlNode == null)
                {
                    return dtTableStructure;
                }

                // Lists the eight year nodes, oldest first. Each index pairs with j, so the first
                // node maps to suffix 8 and the current-year node to suffix 1.
                string[] arrNod = { "LossCFFromPrev7thYearFromAY", "LossCFFromPrev6thYearFromAY", "LossCFFromPrev5thYearFromAY",
                        "LossCFFromPrev4thYearFromAY", "LossCFFromPrev3rdYearFromAY", "LossCFFromPrev2ndYearFromAY",
                        "LossCFFromPrevYrToAY", "LossCFCurrentAssmntYear"};
                // Lists the child element names, paired by position with the dt prefixes below:
                // index 0 goes to DT, index 1 to HPLS, and so on.
                string[] arrSubNod = { "DateOfFiling", "HPLossCF", "BusLossOthThanSpecLossCF", "LossFrmSpecBusCF",
                         "LossFrmSpecifiedBusCF", "STCGLossCF", "LTCGLossCF", "OthSrcLossRaceHorseCF" };
                // For this assessment year with form 6, the second business-loss element has a
                // different name. It still fills the BP columns, because only its position
                // matters.
                if (strAsmtYr == "2020" && itrVal == "6")
                    arrSubNod = new string[] { "DateOfFiling", "HPLossCF", "BroughtFrwrdBusLoss", "LossFrmSpecBusCF",
                         "LossFrmSpecifiedBusCF", "STCGLossCF", "LTCGLossCF", "OthSrcLossRaceHorseCF" };

                string[] dt = { "DT", "HPLS", "BP", "BS", "SF", "ST", "LT", "RACE" };
                // Holds the column suffix for the current year node. It counts down from 8 and
                // drops even when a node is missing, so the later years keep their suffixes.
                int j = 8;

                for (int loop = 0; loop < arrNod.Length; loop++)
                {
                    XmlNode nd2 = parentXmlNode.SelectSingleNode("d:" + arrNod[loop] + "/d:CarryFwdLossDetail", nsmgr);
                    if (nd2 != null)
                    {
                        int k = 0;
                        for (int loop2 = 0; loop2 < arrSubNod.Length; loop2++)
                        {
                            XmlNode nd3 = nd2.SelectSingleNode("d:" + arrSubNod[loop2], nsmgr);
                            if (nd3 != null)
                            {
                                // Builds names such as HPLS8 when loop is 0 and k is 1, or RACE1
                                // when loop is 7 and k is 7.
                                string strdtClmName = string.Format("{0}{1}", dt[k], j);
                                // Skips blank or whitespace-only elements, which leaves that
                                // column at its default value.
                                if (!string.IsNullOrEmpty(nd3.InnerText.Trim()))
                                {
                                    dr[strdtClmName] = nd3.InnerText;
                                }
                            }
                            // k advances even when the child is absent, which keeps each element
                            // aligned with its prefix in dt.
                            k++;
                        }
                    }
                    j--;
                }

                // Each of the four blocks below selects rows whose given id column is
                // non-negative. It copies the seven loss values of the first match into columns
                // ending in TOT, A, CU or CF.
                if (Ds.Tables.Contains("LossSummaryDetail"))
                {
                    // The id column is checked first because Select throws when its filter names a
                    // column that does not exist.
                    if (Ds.Tables["LossSummaryDetail"].Columns.Contains("TotalOfBFLossesEarlierYrs_Id"))
                    {
                        result = Ds.Tables["LossSummaryDetail"].Select("TotalOfBFLossesEarlierYrs_Id>=0");
                        if (result.Length != 0)
                        {
                            dr["HPLSTOT"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "HPLossCF");
                            dr["BPLSTOT"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "BusLossOthThanSpecLossCF");
                            dr["BSLSTOT"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "LossFrmSpecBusCF");
                            dr["SFLSTOT"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "LossFrmSpecifiedBusCF");
                            dr["STLSTOT"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "STCGLossCF");
                            dr["LTLSTOT"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "LTCGLossCF");
                            dr["RACELSTOT"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "OthSrcLossRaceHorseCF");
                        }
                    }

                    // Follows the same pattern to fill the A columns.
                    if (Ds.Tables["LossSummaryDetail"].Columns.Contains("AdjTotBFLossInBFLA_Id"))
                    {
                        result = Ds.Tables["LossSummaryDetail"].Select("AdjTotBFLossInBFLA_Id>=0");
                        if (result.Length != 0)
                        {
                            dr["HPLSA"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "HPLossCF");
                            dr["BPLSA"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "BusLossOthThanSpecLossCF");
                            dr["BSLSA"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "LossFrmSpecBusCF");
                            dr["SFLSA"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "LossFrmSpecifiedBusCF");
                            dr["STLSA"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "STCGLossCF");
                            dr["LTLSA"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "LTCGLossCF");
                            dr["RACELSA"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "OthSrcLossRaceHorseCF");
                        }
                    }

                    // Follows the same pattern to fill the CU columns.
                    if (Ds.Tables["LossSummaryDetail"].Columns.Contains("CurrentAYloss_Id"))
                    {
                        result = Ds.Tables["LossSummaryDetail"].Select("CurrentAYloss_Id>=0");
                        if (result.Length != 0)
                        {
                            dr["HPLSCU"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "HPLossCF");
                            dr["BPLSCU"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "BusLossOthThanSpecLossCF");
                            dr["BSLSCU"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "LossFrmSpecBusCF");
                            dr["SFLSCU"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "LossFrmSpecifiedBusCF");
                            dr["STLSCU"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "STCGLossCF");
                            dr["LTLSCU"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "LTCGLossCF");
                            dr["RACELSCU"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "OthSrcLossRaceHorseCF");
                        }
                    }

                    // Follows the same pattern to fill the CF columns.
                    if (Ds.Tables["LossSummaryDetail"].Columns.Contains("TotalLossCFSummary_Id"))
                    {
                        result = Ds.Tables["LossSummaryDetail"].Select("TotalLossCFSummary_Id>=0");
                        if (result.Length != 0)
                        {
                            dr["HPLSCF"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "HPLossCF");
                            dr["BPLSCF"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "BusLossOthThanSpecLossCF");
                            dr["BSLSCF"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "LossFrmSpecBusCF");
                            dr["SFLSCF"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "LossFrmSpecifiedBusCF");
                            dr["STLSCF"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "STCGLossCF");
                            dr["LTLSCF"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "LTCGLossCF");
                            dr["RACELSCF"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], result[0], "OthSrcLossRaceHorseCF");
                        }
                    }
                }

                // AcceptChanges marks the added row as unchanged, so the returned table reports no
                // pending changes.
                dtTableStructure.Rows.Add(dr);
                dtTableStructure.AcceptChanges();
            }
            // Reached both after the row is added and when the table check at the top fails.
            return dtTableStructure;
        }
    }
}
