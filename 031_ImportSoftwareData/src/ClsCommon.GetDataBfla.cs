/*
 * Reads the schedule of brought-forward losses from an income tax return XML file and flattens it
 * into a DataTable with 41 string columns and at most one row. The file path comes from the
 * DataSet's extended properties. The form name in the return header selects the XML namespaces.
 * The formno argument and the instance value Assyear decide which element names are read. Each
 * income head has an IncBFLA block whose five child elements go, in fixed order, into columns
 * numbered 1 to 5 under that head's prefix. The method reassigns the shared instance members
 * xmlDoc, nsmgr, parentXmlNode and dr, so they hold this file's state after it returns, and
 * Assyear must be set before the call.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Data.SqlClient;
using System.IO;
using Newtonsoft.Json;
using System.Web.Configuration;
using System.Net.Mail;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Data.OleDb;
using System.Text.RegularExpressions;
namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        #region Schedule BFLA
        /// <summary>
        /// Returns dtn with no row when the schedule is absent, otherwise with one row. Values stay
        /// strings. Copied heads keep the file's raw text, while the summed ST and LT columns from
        /// 2014 on are integers formatted again. So a figure written as 0100 stays 0100 in a copied
        /// head but becomes 100 in a summed column.
        /// </summary>
        public DataTable GetDataBfla(DataSet Ds, Int32 formno)
        {
            DataTable dtn = null;
            // There are eight prefixes, each with suffixes 1 to 5, plus TotalInc, which gives 41
            // names. A suffix matches the position of the element in the five-name list that every
            // loop below walks. For example, HP3 receives BFUnabsorbedDeprSetoff from the HP
            // block, and OSRACE5 receives IncOfCurYrAfterSetOffBFLosses from the race horse block.
            string[] aa =
                {
                "HP1","HP2","HP3","HP4","HP5",
                "BP1","BP2","BP3","BP4","BP5",
                "BS1","BS2","BS3","BS4","BS5",
                "SF1","SF2","SF3","SF4","SF5",
                "ST1","ST2","ST3","ST4","ST5",
                "LT1","LT2","LT3","LT4","LT5",
                "OS1","OS2","OS3","OS4","OS5",
                "OSRACE1","OSRACE2","OSRACE3","OSRACE4","OSRACE5","TotalInc"

                };

            #region LOad Xml file
            // The row filled below is created from this table. Every column name written later
            // must therefore appear in aa, or the DataRow indexer throws ArgumentException.
            dtn = GetTableStructure("BFLA", aa);

            // Only the XmlPath extended property of Ds is used. If the key is absent, the indexer
            // yields null and ToString throws, so the caller must set it first.
            string path = Ds.ExtendedProperties["XmlPath"].ToString();
            // A new document replaces whatever the shared xmlDoc member held before. Load throws
            // on a missing file or malformed XML, and nothing in this method catches that.
            xmlDoc = new XmlDocument();
            xmlDoc.Load(path);
            string FormName = null; string AssessmentYear = null;
            // Three ways of finding the header values are tried in turn, and each later one runs
            // only if the one before it threw.
            try
            {
                // This walks by position: the document's first child, its first child, that node's
                // second child, then the first and third children under it. Element names are
                // never checked, so it takes whatever sits at those positions. An index past the
                // end yields null, and the InnerText access then throws, which passes control to
                // the next attempt.
                FormName = xmlDoc.ChildNodes[0].ChildNodes[0].ChildNodes[1].ChildNodes[0].InnerText;
                AssessmentYear = xmlDoc.ChildNodes[0].ChildNodes[0].ChildNodes[1].ChildNodes[2].InnerText;

            }
            catch
            {
                try
                {
                    // The second attempt matches the qualified tag names with the ITRForm prefix
                    // as they are written in the file. An empty match list yields null at index 0,
                    // and reading InnerText throws.
                    FormName = xmlDoc.GetElementsByTagName("ITRForm:FormName")[0].InnerText;
                    AssessmentYear = xmlDoc.GetElementsByTagName("ITRForm:AssessmentYear")[0].InnerText;

                }
                catch
                {
                    // The last attempt uses unprefixed tag names, and an exception here is not
                    // caught, so it leaves the method before any table is returned.
                    FormName = xmlDoc.GetElementsByTagName("FormName")[0].InnerText;
                    AssessmentYear = xmlDoc.GetElementsByTagName("AssessmentYear")[0].InnerText;
                }
            }
            // Takes the first run of digits in the form name, so a name such as ITR-4 gives 4. The
            // same text builds the namespace URI and the element name ITR4 used in the lookup
            // below.
            string myFormNumber = System.Text.RegularExpressions.Regex.Match(FormName, @"\d+").Value;
            // Every XPath below depends on these prefixes. c is the namespace of the specific
            // form, and d is the master namespace that holds the schedule elements.
            nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR" + myFormNumber + "");
            // Forms 5, 6 and 7 take their d elements from a different master namespace than other
            // forms. With the wrong one, every d: lookup returns null, and the schedule looks
            // absent.
            if (myFormNumber == "5" || myFormNumber == "6" || myFormNumber == "7")
            {
                nsmgr.AddNamespace("d", "http://incometaxindiaefiling.gov.in/Corpmaster");
            }
            else
            {
                nsmgr.AddNamespace("d", "http://incometaxindiaefiling.gov.in/master");
            }
            nsmgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            nsmgr.AddNamespace("ITRETURN", "http://incometaxindiaefiling.gov.in/main");
            nsmgr.AddNamespace("schemaLocation", "http://incometaxindiaefiling.gov.in/main");

            // The schedule is looked up two levels below the document element: first the form
            // element in c, then ScheduleBFLA in d.
            parentXmlNode = xmlDoc.DocumentElement.SelectSingleNode("./c:ITR" + myFormNumber + "/d:ScheduleBFLA", nsmgr);


            #endregion Load Xml File

            // With no schedule, the table goes back without a row, and dr still refers to whatever
            // row it held before this call.
            if (parentXmlNode == null)
            {
                return dtn;
            }

            // One row collects every head. A column whose element is absent or blank is left
            // untouched on the new row rather than set to zero.
            dr = dtn.NewRow();




            // House property head. Here, as in each loop below, iinc counts from 1 to 5 in step
            // with the element list. The raw, untrimmed text is copied only when its trimmed form
            // is non-empty, so a whitespace-only element leaves the column as it was.
            XmlNode xmlNode = parentXmlNode.SelectSingleNode("d:HP/d:IncBFLA", nsmgr);
            if (xmlNode != null)
            {
                Int32 iinc = 0;
                foreach (string xmlNodeName in new[] { "IncOfCurYrUndHeadFromCYLA", "BFlossPrevYrUndSameHeadSetoff", "BFUnabsorbedDeprSetoff", "BFAllUs35Cl4Setoff", "IncOfCurYrAfterSetOffBFLosses" })
                {
                    iinc++;
                    XmlNode xmlNode1 = xmlNode.SelectSingleNode("d:" + xmlNodeName, nsmgr);
                    if ((xmlNode1 != null) && (!string.IsNullOrEmpty(xmlNode1.InnerText.Trim())))
                    {
                        dr["HP" + iinc] = xmlNode1.InnerText;
                    }
                }
            }
            // Business income without the specified-profession part fills the BP columns.
            xmlNode = parentXmlNode.SelectSingleNode("d:BusProfExclSpecProf/d:IncBFLA", nsmgr);
            if (xmlNode != null)
            {
                Int32 iinc = 0;
                foreach (string xmlNodeName in new[] { "IncOfCurYrUndHeadFromCYLA", "BFlossPrevYrUndSameHeadSetoff", "BFUnabsorbedDeprSetoff", "BFAllUs35Cl4Setoff", "IncOfCurYrAfterSetOffBFLosses" })
                {
                    iinc++;
                    XmlNode xmlNode1 = xmlNode.SelectSingleNode("d:" + xmlNodeName, nsmgr);
                    if ((xmlNode1 != null) && (!string.IsNullOrEmpty(xmlNode1.InnerText.Trim())))
                    {
                        dr["BP" + iinc] = xmlNode1.InnerText;
                    }
                }
            }

            // This block writes the same BP columns, so when both blocks exist, a non-empty value
            // here replaces the one written just above. An element present only in the earlier
            // block keeps its earlier value.
            xmlNode = parentXmlNode.SelectSingleNode("d:BusProfInclSpecProf/d:IncBFLA", nsmgr);
            if (xmlNode != null)
            {
                Int32 iinc = 0;
                foreach (string xmlNodeName in new[] { "IncOfCurYrUndHeadFromCYLA", "BFlossPrevYrUndSameHeadSetoff", "BFUnabsorbedDeprSetoff", "BFAllUs35Cl4Setoff", "IncOfCurYrAfterSetOffBFLosses" })
                {
                    iinc++;
                    XmlNode xmlNode1 = xmlNode.SelectSingleNode("d:" + xmlNodeName, nsmgr);
                    if ((xmlNode1 != null) && (!string.IsNullOrEmpty(xmlNode1.InnerText.Trim())))
                    {
                        dr["BP" + iinc] = xmlNode1.InnerText;
                    }
                }
            }

            // The formno argument, not the number parsed from the file, picks the element names.
            // From 5 upward the method reads SpeculationIncome and SpecifiedBusIncome, and below 5
            // it reads SpeculativeInc and SpecifiedInc. Both pairs feed the same BS and SF
            // columns.
            if (formno >= 5)
            {
                xmlNode = parentXmlNode.SelectSingleNode("d:SpeculationIncome/d:IncBFLA", nsmgr);
                if (xmlNode != null)
                {
                    Int32 iinc = 0;
                    foreach (string xmlNodeName in new[] { "IncOfCurYrUndHeadFromCYLA", "BFlossPrevYrUndSameHeadSetoff", "BFUnabsorbedDeprSetoff", "BFAllUs35Cl4Setoff", "IncOfCurYrAfterSetOffBFLosses" })
                    {
                        iinc++;
                        XmlNode xmlNode1 = xmlNode.SelectSingleNode("d:" + xmlNodeName, nsmgr);
                        if ((xmlNode1 != null) && (!string.IsNullOrEmpty(xmlNode1.InnerText.Trim())))
                        {
                            dr["BS" + iinc] = xmlNode1.InnerText;
                        }
                    }
                }
                // SpecifiedBusIncome fills the SF columns for the higher form numbers.
                xmlNode = parentXmlNode.SelectSingleNode("d:SpecifiedBusIncome/d:IncBFLA", nsmgr);
                if (xmlNode != null)
                {
                    Int32 iinc = 0;
                    foreach (string xmlNodeName in new[] { "IncOfCurYrUndHeadFromCYLA", "BFlossPrevYrUndSameHeadSetoff", "BFUnabsorbedDeprSetoff", "BFAllUs35Cl4Setoff", "IncOfCurYrAfterSetOffBFLosses" })
                    {
                        iinc++;
                        XmlNode xmlNode1 = xmlNode.SelectSingleNode("d:" + xmlNodeName, nsmgr);
                        if ((xmlNode1 != null) && (!string.IsNullOrEmpty(xmlNode1.InnerText.Trim())))
                        {
                            dr["SF" + iinc] = xmlNode1.InnerText;
                        }
                    }
                }

            }
            else
            {
                // Below 5, these element names feed the same BS columns, and SpecifiedInc feeds SF
                // below.
                xmlNode = parentXmlNode.SelectSingleNode("d:SpeculativeInc/d:IncBFLA", nsmgr);
                if (xmlNode != null)
                {
                    Int32 iinc = 0;
                    foreach (string xmlNodeName in new[] { "IncOfCurYrUndHeadFromCYLA", "BFlossPrevYrUndSameHeadSetoff", "BFUnabsorbedDeprSetoff", "BFAllUs35Cl4Setoff", "IncOfCurYrAfterSetOffBFLosses" })
                    {
                        iinc++;
                        XmlNode xmlNode1 = xmlNode.SelectSingleNode("d:" + xmlNodeName, nsmgr);
                        if ((xmlNode1 != null) && (!string.IsNullOrEmpty(xmlNode1.InnerText.Trim())))
                        {
                            dr["BS" + iinc] = xmlNode1.InnerText;
                        }
                    }
                }
                xmlNode = parentXmlNode.SelectSingleNode("d:SpecifiedInc/d:IncBFLA", nsmgr);
                if (xmlNode != null)
                {
                    Int32 iinc = 0;
                    foreach (string xmlNodeName in new[] { "IncOfCurYrUndHeadFromCYLA", "BFlossPrevYrUndSameHeadSetoff", "BFUnabsorbedDeprSetoff", "BFAllUs35Cl4Setoff", "IncOfCurYrAfterSetOffBFLosses" })
                    {
                        iinc++;
                        XmlNode xmlNode1 = xmlNode.SelectSingleNode("d:" + xmlNodeName, nsmgr);
                        if ((xmlNode1 != null) && (!string.IsNullOrEmpty(xmlNode1.InnerText.Trim())))
                        {
                            dr["SF" + iinc] = xmlNode1.InnerText;
                        }
                    }
                }
            }

            // Assyear is an instance value that this method reads but never sets. Before 2014,
            // single STCG and LTCG blocks are copied as text into ST and LT. From 2014 on, gains
            // come in several blocks that are parsed and added.
            if (Assyear < 2014)
            {
                // Short-term gains are copied as text like the other heads, with no parsing, so
                // any text passes through unchanged.
                xmlNode = parentXmlNode.SelectSingleNode("d:STCG/d:IncBFLA", nsmgr);
                if (xmlNode != null)
                {
                    Int32 iinc = 0;
                    foreach (string xmlNodeName in new[] { "IncOfCurYrUndHeadFromCYLA", "BFlossPrevYrUndSameHeadSetoff", "BFUnabsorbedDeprSetoff", "BFAllUs35Cl4Setoff", "IncOfCurYrAfterSetOffBFLosses" })
                    {
                        iinc++;
                        XmlNode xmlNode1 = xmlNode.SelectSingleNode("d:" + xmlNodeName, nsmgr);
                        if ((xmlNode1 != null) && (!string.IsNullOrEmpty(xmlNode1.InnerText.Trim())))
                        {
                            dr["ST" + iinc] = xmlNode1.InnerText;
                        }
                    }
                }

                // Long-term gains fill the LT columns the same way.
                xmlNode = parentXmlNode.SelectSingleNode("d:LTCG/d:IncBFLA", nsmgr);
                if (xmlNode != null)
                {
                    Int32 iinc = 0;
                    foreach (string xmlNodeName in new[] { "IncOfCurYrUndHeadFromCYLA", "BFlossPrevYrUndSameHeadSetoff", "BFUnabsorbedDeprSetoff", "BFAllUs35Cl4Setoff", "IncOfCurYrAfterSetOffBFLosses" })
                    {
                        iinc++;
                        XmlNode xmlNode1 = xmlNode.SelectSingleNode("d:" + xmlNodeName, nsmgr);
                        if ((xmlNode1 != null) && (!string.IsNullOrEmpty(xmlNode1.InnerText.Trim())))
                        {
                            dr["LT" + iinc] = xmlNode1.InnerText;
                        }
                    }
                }
            }
            else
            {
                // Every part starts as 0 so that a missing block or element adds nothing to the
                // sums. Because of this, the ST and LT columns are always written in this branch,
                // even when no block exists, and then they hold 0.
                string strLoss = "0";

                string IncOfCurYrUndHeadFromCYLAStCg15;
                string BFlossPrevYrUndSameHeadSetoffStCg15;
                string BFUnabsorbedDeprSetoffStCg15;
                string BFAllUs35Cl4SetoffStCg15;
                string IncOfCurYrAfterSetOffBFLossesStCg15;

                string IncOfCurYrUndHeadFromCYLASTCG30Per;
                string BFlossPrevYrUndSameHeadSetoffSTCG30Per;
                string BFUnabsorbedDeprSetoffSTCG30Per;
                string BFAllUs35Cl4SetoffSTCG30Per;
                string IncOfCurYrAfterSetOffBFLossesSTCG30Per;

                string IncOfCurYrUndHeadFromCYLAStCgApp;
                string BFlossPrevYrUndSameHeadSetoffStCgApp;
                string BFUnabsorbedDeprSetoffStCgApp;
                string BFAllUs35Cl4SetoffStCgApp;
                string IncOfCurYrAfterSetOffBFLossesStCgApp;
                IncOfCurYrUndHeadFromCYLAStCgApp = strLoss;
                BFlossPrevYrUndSameHeadSetoffStCgApp = strLoss;
                BFUnabsorbedDeprSetoffStCgApp = strLoss;
                BFAllUs35Cl4SetoffStCgApp = strLoss;
                IncOfCurYrAfterSetOffBFLossesStCgApp = strLoss;

                IncOfCurYrUndHeadFromCYLASTCG30Per = strLoss;
                BFlossPrevYrUndSameHeadSetoffSTCG30Per = strLoss;
                BFUnabsorbedDeprSetoffSTCG30Per = strLoss;
                BFAllUs35Cl4SetoffSTCG30Per = strLoss;
                IncOfCurYrAfterSetOffBFLossesSTCG30Per = strLoss;

                IncOfCurYrUndHeadFromCYLAStCg15 = strLoss;
                BFlossPrevYrUndSameHeadSetoffStCg15 = strLoss;
                BFUnabsorbedDeprSetoffStCg15 = strLoss;
                BFAllUs35Cl4SetoffStCg15 = strLoss;
                IncOfCurYrAfterSetOffBFLossesStCg15 = strLoss;

                // In each block, the switch sends the element at position iinc to its own
                // variable. These values are trimmed because they are parsed as integers below.
                xmlNode = parentXmlNode.SelectSingleNode("d:STCG15Per/d:IncBFLA", nsmgr);
                if (xmlNode != null)
                {
                    Int32 iinc = 0;
                    foreach (string xmlNodeName in new[] { "IncOfCurYrUndHeadFromCYLA", "BFlossPrevYrUndSameHeadSetoff", "BFUnabsorbedDeprSetoff", "BFAllUs35Cl4Setoff", "IncOfCurYrAfterSetOffBFLosses" })
                    {
                        iinc++;
                        XmlNode xmlNode1 = xmlNode.SelectSingleNode("d:" + xmlNodeName, nsmgr);
                        if ((xmlNode1 != null) && (!string.IsNullOrEmpty(xmlNode1.InnerText.Trim())))
                        {
                            switch (iinc)
                            {
                                case 1:
                                    IncOfCurYrUndHeadFromCYLAStCg15 = xmlNode1.InnerText.Trim();
                                    if (IncOfCurYrUndHeadFromCYLAStCg15 == "")
                                        IncOfCurYrUndHeadFromCYLAStCg15 = "0";
                                    break;
                                case 2:
                                    BFlossPrevYrUndSameHeadSetoffStCg15 = xmlNode1.InnerText.Trim();
                                    if (BFlossPrevYrUndSameHeadSetoffStCg15 == "")
                                        BFlossPrevYrUndSameHeadSetoffStCg15 = "0";
                                    break;
                                case 3:
                                    BFUnabsorbedDeprSetoffStCg15 = xmlNode1.InnerText.Trim();
                                    if (BFUnabsorbedDeprSetoffStCg15 == "")
                                        BFUnabsorbedDeprSetoffStCg15 = "0";
                                    break;
                                case 4:
                                    BFAllUs35Cl4SetoffStCg15 = xmlNode1.InnerText.Trim();
                                    if (BFAllUs35Cl4SetoffStCg15 == "")
                                        BFAllUs35Cl4SetoffStCg15 = "0";
                                    break;
                                case 5:
                                    IncOfCurYrAfterSetOffBFLossesStCg15 = xmlNode1.InnerText.Trim();
                                    if (IncOfCurYrAfterSetOffBFLossesStCg15 == "")
                                        IncOfCurYrAfterSetOffBFLossesStCg15 = "0";
                                    break;
                            }

                        }
                    }
                }

                // Same routing for the STCG30Per block into its own five variables.
                xmlNode = parentXmlNode.SelectSingleNode("d:STCG30Per/d:IncBFLA", nsmgr);
                if (xmlNode != null)
                {
                    Int32 iinc = 0;
                    foreach (string xmlNodeName in new[] { "IncOfCurYrUndHeadFromCYLA", "BFlossPrevYrUndSameHeadSetoff", "BFUnabsorbedDeprSetoff", "BFAllUs35Cl4Setoff", "IncOfCurYrAfterSetOffBFLosses" })
                    {
                        iinc++;
                        XmlNode xmlNode1 = xmlNode.SelectSingleNode("d:" + xmlNodeName, nsmgr);
                        if ((xmlNode1 != null) && (!string.IsNullOrEmpty(xmlNode1.InnerText.Trim())))
                        {
                            switch (iinc)
                            {
                                case 1:
                                    IncOfCurYrUndHeadFromCYLASTCG30Per = xmlNode1.InnerText.Trim();
                                    if (IncOfCurYrUndHeadFromCYLASTCG30Per == "")
                                        IncOfCurYrUndHeadFromCYLASTCG30Per = "0";
                                    break;
                                case 2:
                                    BFlossPrevYrUndSameHeadSetoffSTCG30Per = xmlNode1.InnerText.Trim();
                                    if (BFlossPrevYrUndSameHeadSetoffSTCG30Per == "")
                                        BFlossPrevYrUndSameHeadSetoffSTCG30Per = "0";
                                    break;
                                case 3:
                                    BFUnabsorbedDeprSetoffSTCG30Per = xmlNode1.InnerText.Trim();
                                    if (BFUnabsorbedDeprSetoffSTCG30Per == "")
                                        BFUnabsorbedDeprSetoffSTCG30Per = "0";
                                    break;
                                case 4:
                                    BFAllUs35Cl4SetoffSTCG30Per = xmlNode1.InnerText.Trim();
                                    if (BFAllUs35Cl4SetoffSTCG30Per == "")
                                        BFAllUs35Cl4SetoffSTCG30Per = "0";
                                    break;
                                case 5:
                                    IncOfCurYrAfterSetOffBFLossesSTCG30Per = xmlNode1.InnerText.Trim();
                                    if (IncOfCurYrAfterSetOffBFLossesSTCG30Per == "")
                                        IncOfCurYrAfterSetOffBFLossesSTCG30Per = "0";
                                    break;
                            }

                        }
                    }
                }

                // Same routing for the STCGAppRate block, the third part of each ST sum.
                xmlNode = parentXmlNode.SelectSingleNode("d:STCGAppRate/d:IncBFLA", nsmgr);
                if (xmlNode != null)
                {
                    Int32 iinc = 0;
                    foreach (string xmlNodeName in new[] { "IncOfCurYrUndHeadFromCYLA", "BFlossPrevYrUndSameHeadSetoff", "BFUnabsorbedDeprSetoff", "BFAllUs35Cl4Setoff", "IncOfCurYrAfterSetOffBFLosses" })
                    {
                        iinc++;
                        XmlNode xmlNode1 = xmlNode.SelectSingleNode("d:" + xmlNodeName, nsmgr);
                        if ((xmlNode1 != null) && (!string.IsNullOrEmpty(xmlNode1.InnerText.Trim())))
                        {
                            switch (iinc)
                            {
                                case 1:
                                    IncOfCurYrUndHeadFromCYLAStCgApp = xmlNode1.InnerText.Trim();
                                    if (IncOfCurYrUndHeadFromCYLAStCgApp == "")
                                        IncOfCurYrUndHeadFromCYLAStCgApp = "0";
                                    break;
                                case 2:
                                    BFlossPrevYrUndSameHeadSetoffStCgApp = xmlNode1.InnerText.Trim();
                                    if (BFlossPrevYrUndSameHeadSetoffStCgApp == "")
                                        BFlossPrevYrUndSameHeadSetoffStCgApp = "0";
                                    break;
                                case 3:
                                    BFUnabsorbedDeprSetoffStCgApp = xmlNode1.InnerText.Trim();
                                    if (BFUnabsorbedDeprSetoffStCgApp == "")
                                        BFUnabsorbedDeprSetoffStCgApp = "0";
                                    break;
                                case 4:
                                    BFAllUs35Cl4SetoffStCgApp = xmlNode1.InnerText.Trim();
                                    if (BFAllUs35Cl4SetoffStCgApp == "")
                                        BFAllUs35Cl4SetoffStCgApp = "0";
                                    break;
                                case 5:
                                    IncOfCurYrAfterSetOffBFLossesStCgApp = xmlNode1.InnerText.Trim();
                                    if (IncOfCurYrAfterSetOffBFLossesStCgApp == "")
                                        IncOfCurYrAfterSetOffBFLossesStCgApp = "0";
                                    break;
                            }

                        }
                    }
                }
                // Each ST column adds one element position across the three blocks. Example: first
                // elements of 1000 in STCG15Per and 500 in STCGAppRate, with no STCG30Per block,
                // give ST1 = 1500. A leading minus sign parses, so a negative figure lowers the
                // sum. Text that is not a whole number, such as 12.5, or that is too large for
                // Int64 makes Convert.ToInt64 throw, and nothing here catches it.
                dr["ST1"] = Convert.ToString(Convert.ToInt64(IncOfCurYrUndHeadFromCYLAStCg15) + Convert.ToInt64(IncOfCurYrUndHeadFromCYLAStCgApp) + Convert.ToInt64(IncOfCurYrUndHeadFromCYLASTCG30Per));
                dr["ST2"] = Convert.ToString(Convert.ToInt64(BFlossPrevYrUndSameHeadSetoffStCg15) + Convert.ToInt64(BFlossPrevYrUndSameHeadSetoffStCgApp) + Convert.ToInt64(BFlossPrevYrUndSameHeadSetoffSTCG30Per));
                dr["ST3"] = Convert.ToString(Convert.ToInt64(BFUnabsorbedDeprSetoffStCg15) + Convert.ToInt64(BFUnabsorbedDeprSetoffStCgApp) + Convert.ToInt64(BFUnabsorbedDeprSetoffSTCG30Per));
                dr["ST4"] = Convert.ToString(Convert.ToInt64(BFAllUs35Cl4SetoffStCg15) + Convert.ToInt64(BFAllUs35Cl4SetoffStCgApp) + Convert.ToInt64(BFAllUs35Cl4SetoffSTCG30Per));
                dr["ST5"] = Convert.ToString(Convert.ToInt64(IncOfCurYrAfterSetOffBFLossesStCg15) + Convert.ToInt64(IncOfCurYrAfterSetOffBFLossesStCgApp) + Convert.ToInt64(IncOfCurYrAfterSetOffBFLossesSTCG30Per));

                // Long-term gains follow the same pattern with two blocks, each starting from the
                // same zero default.
                string BFlossPrevYrUndSameHeadSetoffLtCg10;
                string IncOfCurYrUndHeadFromCYLALtCg10;
                string BFUnabsorbedDeprSetoffLtCg10;
                string BFAllUs35Cl4SetoffLtCg10;
                string IncOfCurYrAfterSetOffBFLossesLtCg10;

                string BFlossPrevYrUndSameHeadSetoffLtCg20;
                string IncOfCurYrUndHeadFromCYLALtCg20;
                string BFUnabsorbedDeprSetoffLtCg20;
                string BFAllUs35Cl4SetoffLtCg20;
                string IncOfCurYrAfterSetOffBFLossesLtCg20;

                IncOfCurYrUndHeadFromCYLALtCg10 = strLoss;
                BFlossPrevYrUndSameHeadSetoffLtCg10 = strLoss;
                BFUnabsorbedDeprSetoffLtCg10 = strLoss;
                BFAllUs35Cl4SetoffLtCg10 = strLoss;
                IncOfCurYrAfterSetOffBFLossesLtCg10 = strLoss;

                IncOfCurYrUndHeadFromCYLALtCg20 = strLoss;
                BFlossPrevYrUndSameHeadSetoffLtCg20 = strLoss;
                BFUnabsorbedDeprSetoffLtCg20 = strLoss;
                BFAllUs35Cl4SetoffLtCg20 = strLoss;
                IncOfCurYrAfterSetOffBFLossesLtCg20 = strLoss;

                // The LTCG10Per block is routed by position into its five variables.
                xmlNode = parentXmlNode.SelectSingleNode("d:LTCG10Per/d:IncBFLA", nsmgr);
                if (xmlNode != null)
                {
                    Int32 iinc = 0;
                    foreach (string xmlNodeName in new[] { "IncOfCurYrUndHeadFromCYLA", "BFlossPrevYrUndSameHeadSetoff", "BFUnabsorbedDeprSetoff", "BFAllUs35Cl4Setoff", "IncOfCurYrAfterSetOffBFLosses" })
                    {
                        iinc++;
                        XmlNode xmlNode1 = xmlNode.SelectSingleNode("d:" + xmlNodeName, nsmgr);
                        if ((xmlNode1 != null) && (!string.IsNullOrEmpty(xmlNode1.InnerText.Trim())))
                        {
                            switch (iinc)
                            {
                                case 1:
                                    IncOfCurYrUndHeadFromCYLALtCg10 = xmlNode1.InnerText.Trim();
                                    if (IncOfCurYrUndHeadFromCYLALtCg10 == "")
                                        IncOfCurYrUndHeadFromCYLALtCg10 = "0";
                                    break;
                                case 2:
                                    BFlossPrevYrUndSameHeadSetoffLtCg10 = xmlNode1.InnerText.Trim();
                                    if (BFlossPrevYrUndSameHeadSetoffLtCg10 == "")
                                        BFlossPrevYrUndSameHeadSetoffLtCg10 = "0";
                                    break;
                                case 3:
                                    BFUnabsorbedDeprSetoffLtCg10 = xmlNode1.InnerText.Trim();
                                    if (BFUnabsorbedDeprSetoffLtCg10 == "")
                                        BFUnabsorbedDeprSetoffLtCg10 = "0";
                                    break;
                                case 4:
                                    BFAllUs35Cl4SetoffLtCg10 = xmlNode1.InnerText.Trim();
                                    if (BFAllUs35Cl4SetoffLtCg10 == "")
                                        BFAllUs35Cl4SetoffLtCg10 = "0";
                                    break;
                                case 5:
                                    IncOfCurYrAfterSetOffBFLossesLtCg10 = xmlNode1.InnerText.Trim();
                                    if (IncOfCurYrAfterSetOffBFLossesLtCg10 == "")
                                        IncOfCurYrAfterSetOffBFLossesLtCg10 = "0";
                                    break;
                            }

                        }
                    }
                }

                // The LTCG20Per block is routed the same way into its own five variables.
                xmlNode = parentXmlNode.SelectSingleNode("d:LTCG20Per/d:IncBFLA", nsmgr);
                if (xmlNode != null)
                {
                    Int32 iinc = 0;
                    foreach (string xmlNodeName in new[] { "IncOfCurYrUndHeadFromCYLA", "BFlossPrevYrUndSameHeadSetoff", "BFUnabsorbedDeprSetoff", "BFAllUs35Cl4Setoff", "IncOfCurYrAfterSetOffBFLosses" })
                    {
                        iinc++;
                        XmlNode xmlNode1 = xmlNode.SelectSingleNode("d:" + xmlNodeName, nsmgr);
                        if ((xmlNode1 != null) && (!string.IsNullOrEmpty(xmlNode1.InnerText.Trim())))
                        {
                            switch (iinc)
                            {
                                case 1:
                                    IncOfCurYrUndHeadFromCYLALtCg20 = xmlNode1.InnerText.Trim();
                                    if (IncOfCurYrUndHeadFromCYLALtCg20 == "")
                                        IncOfCurYrUndHeadFromCYLALtCg20 = "0";
                                    break;
                                case 2:
                                    BFlossPrevYrUndSameHeadSetoffLtCg20 = xmlNode1.InnerText.Trim();
                                    if (BFlossPrevYrUndSameHeadSetoffLtCg20 == "")
                                        BFlossPrevYrUndSameHeadSetoffLtCg20 = "0";
                                    break;
                                case 3:
                                    BFUnabsorbedDeprSetoffLtCg20 = xmlNode1.InnerText.Trim();
                                    if (BFUnabsorbedDeprSetoffLtCg20 == "")
                                        BFUnabsorbedDeprSetoffLtCg20 = "0";
                                    break;
                                case 4:
                                    BFAllUs35Cl4SetoffLtCg20 = xmlNode1.InnerText.Trim();
                                    if (BFAllUs35Cl4SetoffLtCg20 == "")
                                        BFAllUs35Cl4SetoffLtCg20 = "0";
                                    break;
                                case 5:
                                    IncOfCurYrAfterSetOffBFLossesLtCg20 = xmlNode1.InnerText.Trim();
                                    if (IncOfCurYrAfterSetOffBFLossesLtCg20 == "")
                                        IncOfCurYrAfterSetOffBFLossesLtCg20 = "0";
                                    break;
                            }

                        }
                    }
                }

                // Each LT column adds the LTCG10Per and LTCG20Per values at one position. For
                // instance, 2000 and -500 at the last position give LT5 = 1500, and a missing
                // block adds 0.
                dr["LT1"] = Convert.ToString((Convert.ToInt64(IncOfCurYrUndHeadFromCYLALtCg10) + Convert.ToInt64(IncOfCurYrUndHeadFromCYLALtCg20)));
                dr["LT2"] = Convert.ToString((Convert.ToInt64(BFlossPrevYrUndSameHeadSetoffLtCg10) + Convert.ToInt64(BFlossPrevYrUndSameHeadSetoffLtCg20)));
                dr["LT3"] = Convert.ToString((Convert.ToInt64(BFUnabsorbedDeprSetoffLtCg10) + Convert.ToInt64(BFUnabsorbedDeprSetoffLtCg20)));
                dr["LT4"] = Convert.ToString((Convert.ToInt64(BFAllUs35Cl4SetoffLtCg10) + Convert.ToInt64(BFAllUs35Cl4SetoffLtCg20)));
                dr["LT5"] = Convert.ToString((Convert.ToInt64(IncOfCurYrAfterSetOffBFLossesLtCg10) + Convert.ToInt64(IncOfCurYrAfterSetOffBFLossesLtCg20)));
            }

            // Other income without race horses fills the OS columns in the same way for every form
            // number.
            xmlNode = parentXmlNode.SelectSingleNode("d:OthSrcExclRaceHorse/d:IncBFLA", nsmgr);
            if (xmlNode != null)
            {
                Int32 iinc = 0;
                foreach (string xmlNodeName in new[] { "IncOfCurYrUndHeadFromCYLA", "BFlossPrevYrUndSameHeadSetoff", "BFUnabsorbedDeprSetoff", "BFAllUs35Cl4Setoff", "IncOfCurYrAfterSetOffBFLosses" })
                {
                    iinc++;
                    XmlNode xmlNode1 = xmlNode.SelectSingleNode("d:" + xmlNodeName, nsmgr);
                    if ((xmlNode1 != null) && (!string.IsNullOrEmpty(xmlNode1.InnerText.Trim())))
                    {
                        dr["OS" + iinc] = xmlNode1.InnerText;
                    }
                }
            }
            // As above, formno picks the race horse block name. Either name feeds the shared loop
            // below, which runs on whichever node was found and fills the OSRACE columns.
            if (formno >= 5)
            {
                xmlNode = parentXmlNode.SelectSingleNode("d:ProfitFrmRaceHorse/d:IncBFLA", nsmgr);
            }
            else
            {
                xmlNode = parentXmlNode.SelectSingleNode("d:OthSrcRaceHorse/d:IncBFLA", nsmgr);

            }
            if (xmlNode != null)
            {
                Int32 iinc = 0;
                foreach (string xmlNodeName in new[] { "IncOfCurYrUndHeadFromCYLA", "BFlossPrevYrUndSameHeadSetoff", "BFUnabsorbedDeprSetoff", "BFAllUs35Cl4Setoff", "IncOfCurYrAfterSetOffBFLosses" })
                {
                    iinc++;
                    XmlNode xmlNode1 = xmlNode.SelectSingleNode("d:" + xmlNodeName, nsmgr);
                    if ((xmlNode1 != null) && (!string.IsNullOrEmpty(xmlNode1.InnerText.Trim())))
                    {
                        dr["OSRACE" + iinc] = xmlNode1.InnerText;
                    }
                }
            }

            // TotalInc comes from one element directly under the schedule, not from an IncBFLA
            // block. Its raw text is copied, and the column is left untouched when that element is
            // absent or blank.
            xmlNode = parentXmlNode.SelectSingleNode("d:IncomeOfCurrYrAftCYLABFLA", nsmgr);
            if ((xmlNode != null) && (!string.IsNullOrEmpty(xmlNode.InnerText.Trim())))
            {
                dr["TotalInc"] = xmlNode.InnerText;
            }



            // The row is added only here, after every head has been read, so an exception anywhere
            // above leaves the table without a row.
            dtn.Rows.Add(dr);
            // AcceptChanges marks the added row Unchanged, so a caller checking RowState sees no
            // pending insert from this method.
            dtn.AcceptChanges();
            return dtn;

        }
        #endregion Schedule BFLA
    }
}
