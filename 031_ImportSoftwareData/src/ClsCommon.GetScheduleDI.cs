/*
 * Converts the deduction schedule of an income tax return XML file into a DataTable with one row
 * per deduction section and its amount. GetScheduleDI reads the file path from the ResultSet's
 * "XmlPath" extended property, loads the XML, binds the namespace prefixes and finds the
 * ScheduleDI node under the ITR1, ITR2 or ITR4 element. ITR2 returns are read from
 * DeductionUndChapVIA entries, and every other form number from the child elements of
 * InvstDpstPymntDtlUsr. Along the way the form, resultSet, xmlDoc, nsmgr and parentXmlNode fields
 * are overwritten, so they hold this call's values once it returns.
 */
using Ionic.Zip;
using System;
using System.Data;
using System.Web;
using System.Xml;
using Excel;
using NativeExcel;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;
using Ionic.Zlib;
namespace ImportSoftwareData
{
    public partial class ClsCommon:ReadDataItr
    {
        /// <summary>
        /// Returns an empty table, with no rows, when the return has no ScheduleDI node; otherwise
        /// it returns one row per recognised deduction, with codeno filled from CodeNo.
        /// </summary>
        public DataTable GetScheduleDI(String CodeNo, DataSet ResultSet, int ITRForm)
        {
            DataTable dataTable = null;
            if (ITRForm == 2)
            {
                dataTable = GetTableStructure("TblDeduction_6A", new String[] { "codeno", "section", "Amount" });
            }
            else
            {
                dataTable = GetTableStructure("TblDeduction_6A", new String[] { "codeno", "section", "Amount" });
            }
            // Setting the default here lets every row built later take CodeNo without setting
            // codeno itself.
            dataTable.Columns["codeno"].DefaultValue = CodeNo;
            dataTable.AcceptChanges();
            // Only form numbers 1, 2 and 4 are mapped; any other value leaves form, the "c" prefix
            // and parentXmlNode unset by this call.
            switch (ITRForm)
            {
                case 1:
                    form = "ITR1";
                    break;
                case 2:
                    form = "ITR2";
                    break;
                case 4:
                    form = "ITR4";
                    break;
            }
            // The XML path comes from the ResultSet, so the caller must store it as the "XmlPath"
            // extended property before calling; if it is absent, ToString on the missing value
            // fails.
            resultSet = ResultSet;
            String xmlPath = resultSet.ExtendedProperties["XmlPath"].ToString();
            xmlDoc = new XmlDocument();
            xmlDoc.Load(xmlPath);
            nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            // The "c" prefix names the form-specific namespace and "d" the shared master
            // namespace, so "./c:ITR2/d:ScheduleDI" finds ScheduleDI in the master namespace
            // inside the ITR2 element.
            switch (ITRForm)
            {
                case 1:
                    nsmgr.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR1");
                    break;
                case 2:
                    nsmgr.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR2");
                    break;
                case 4:
                    nsmgr.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR4");
                    break;
            }
            nsmgr.AddNamespace("d", "http://incometaxindiaefiling.gov.in/master");
            nsmgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            nsmgr.AddNamespace("ITRETURN", "http://incometaxindiaefiling.gov.in/main");
            nsmgr.AddNamespace("schemaLocation", "http://incometaxindiaefiling.gov.in/main");
            switch (ITRForm)
            {
                case 1:
                    parentXmlNode = xmlDoc.DocumentElement.SelectSingleNode("./c:ITR1/d:ScheduleDI", nsmgr);
                    break;
                case 2:
                    parentXmlNode = xmlDoc.DocumentElement.SelectSingleNode("./c:ITR2/d:ScheduleDI", nsmgr);
                    break;
                case 4:
                    parentXmlNode = xmlDoc.DocumentElement.SelectSingleNode("./c:ITR4/d:ScheduleDI", nsmgr);
                    break;
            }
            // A return with no deduction schedule is not an error; the caller simply gets a table
            // with no rows.
            if (parentXmlNode == null)
                return dataTable;
            if (ITRForm == 2)
            {
                // In ITR2 each DeductionUndChapVIA element holds a single deduction, and its
                // fields are child elements.
                foreach (XmlNode eachCh in parentXmlNode.SelectNodes("d:DeductionUndChapVIA", nsmgr))
                {
                    XmlNodeList cNodes = eachCh.ChildNodes;
                    String section = null;
                    String amount = null;
                    // If a field appears more than once, the last occurrence wins. EligibleAmount
                    // is matched but ignored, so the stored amount is always the
                    // DeductionAttribute text.
                    for (int ix = 0; ix < cNodes.Count; ix++)
                    {
                        var cNode = cNodes[ix];
                        switch (cNode.Name)
                        {
                            case "Section":
                                section = cNode.InnerText;
                                break;
                            case "EligibleAmount":
                                break;
                            case "DeductionAttribute":
                                amount = cNode.InnerText;
                                break;
                        }
                    }
                    // Three XML section codes are turned into the bracketed form used by the other
                    // branch. For example, Section "80CCD1B" with DeductionAttribute "50000" gives
                    // the row ("80CCD(1B)", "50000"). Any other code is kept as it is.
                    switch (section)
                    {
                        case "80CCD_SE":
                            section = "80CCD(1)";
                            break;
                        case "80CCD1B":
                            section = "80CCD(1B)";
                            break;
                        case "80CCDEmp":
                            section = "80CCD(2)";
                            break;
                    }
                    // Entries with no Section text are dropped, even when they carry an amount.
                    if (!String.IsNullOrEmpty(section))
                    {
                        DataRow DR = dataTable.NewRow();
                        DR["section"] = section;
                        DR["Amount"] = amount;
                        dataTable.Rows.Add(DR);
                    }
                }
            }
            else
            {
                // For form numbers other than 2, each child element of InvstDpstPymntDtlUsr is its
                // own deduction, and the element name gives the section.
                foreach (XmlNode eachCh in parentXmlNode.SelectNodes("d:InvstDpstPymntDtlUsr", nsmgr))
                {
                    XmlNodeList cNodes = eachCh.ChildNodes;
                    foreach (XmlNode cNode in cNodes)
                    {
                        // Both values are reset for each child element, so a child that is not
                        // recognised cannot reuse the previous child's section.
                        String section = null;
                        String amount = null;
                        // For example, <Section80CCDEmployer>12000</Section80CCDEmployer> gives
                        // the row ("80CCD(2)", "12000"). Element names not listed here fall to the
                        // default case and add no row.
                        switch (cNode.Name)
                        {
                            case "Section80C":
                                section = "80C";
                                amount = cNode.InnerText;
                                break;
                            case "Section80CCC":
                                section = "80CCC";
                                amount = cNode.InnerText;
                                break;
                            case "Section80CCDEmployeeOrSE":
                                section = "80CCD(1)";
                                amount = cNode.InnerText;
                                break;
                            case "Section80CCD1B":
                                section = "80CCD(1B)";
                                amount = cNode.InnerText;
                                break;
                            case "Section80CCDEmployer":
                                section = "80CCD(2)";
                                amount = cNode.InnerText;
                                break;
                            case "Section80D":
                                section = "80D";
                                amount = cNode.InnerText;
                                break;
                            case "Section80DD":
                                section = "80DD";
                                amount = cNode.InnerText;
                                break;
                            case "Section80DDB":
                                section = "80DDB";
                                amount = cNode.InnerText;
                                break;
                            case "Section80E":
                                section = "80E";
                                amount = cNode.InnerText;
                                break;
                            case "Section80EE":
                                section = "80EE";
                                amount = cNode.InnerText;
                                break;
                            case "Section80EEA":
                                section = "80EEA";
                                amount = cNode.InnerText;
                                break;
                            case "Section80EEB":
                                section = "80EEB";
                                amount = cNode.InnerText;
                                break;
                            case "Section80G":
                                section = "80G";
                                amount = cNode.InnerText;
                                break;
                            case "Section80GG":
                                section = "80GG";
                                amount = cNode.InnerText;
                                break;
                            case "Section80GGA":
                                section = "80GGA";
                                amount = cNode.InnerText;
                                break;
                            case "Section80GGC":
                                section = "80GGC";
                                amount = cNode.InnerText;
                                break;
                            default:
                                break;
                        }
                        // Only recognised elements set section, so this check is what skips
                        // unknown children.
                        if (!String.IsNullOrEmpty(section))
                        {
                            DataRow DR = dataTable.NewRow();
                            DR["section"] = section;
                            DR["Amount"] = amount;
                            dataTable.Rows.Add(DR);
                        }
                    }
                }
            }
            // Committing marks every added row as Unchanged, so code that looks at RowState sees
            // none of them as Added.
            dataTable.AcceptChanges();
            return dataTable;
        }
        /// <summary>
        /// The pattern is not anchored, so it matches a yyyy-mm-dd shape anywhere in a longer
        /// string, such as the date part of a timestamp. It checks only digit counts, not whether
        /// the month or day is valid.
        /// </summary>
        Regex XMLDateRegex = new Regex("\\d{4}\\-\\d{2}\\-\\d{2}");
    }
}
