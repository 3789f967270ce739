/*
 * Converts a parsed return DataSet into flat DataTables for directors, shareholders, owners, GST,
 * FD and holding or subsidiary companies, and reads the DDT and BBS schedules from the XML file
 * into tables the caller supplies. The person and company methods walk a source table row by row
 * and copy named columns into a new table from GetTableStructure. They join each row to an address
 * table through a matching *_Id key column. That address table is held in the tbladdress field, so
 * each method picks it first and every lookup in that call reads from that choice. The two
 * schedule methods reset the xmlDoc, nsmgr and parentXmlNode fields and load the file whose path
 * is stored on the DataSet, so ExtendedProperties["XmlPath"] must be set before calling them.
 */
using System;
using System.Linq;
using System.Data;
using System.Xml;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System.Data.SqlClient;
using System.Security.Cryptography;
using XmlToDataSet;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// Builds one Director row per KeyPersons row, in source order; when KeyPersons is absent
        /// or empty the table comes back with its columns and no rows.
        /// </summary>
        public DataTable GetDirector(DataSet Ds)
        {
            // AddressDetail is taken only when it carries the KeyPersons_Id link column; otherwise
            // AddressDetailWithZipCode is used, and if neither exists tbladdress keeps the table
            // chosen by an earlier call on this instance.
            if (Ds.Tables.Contains("AddressDetail") && Ds.Tables["AddressDetail"].Columns.Contains("KeyPersons_Id"))
            {
                tbladdress = Ds.Tables["AddressDetail"];
            }
            else if (Ds.Tables.Contains("AddressDetailWithZipCode"))
            {
                tbladdress = Ds.Tables["AddressDetailWithZipCode"];
            }
            DataTable dtDirector;
            // AddrDetail, City, StateCode and PinCode are filled only by the address join below,
            // so they stay unset for a person with no matching address row.
            string[] strCol = { "PersonName", "AddrDetail", "City", "StateCode", "PinCode", "PAN", "Designation", "PRLlpId" };
            dtDirector = GetTableStructure("Director", strCol);
            if (Ds.Tables.Contains("KeyPersons") && Ds.Tables["KeyPersons"].Rows.Count > 0)
            {
                DataTable dt = Ds.Tables["KeyPersons"];
                string strKeyId = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dr = dtDirector.NewRow();
                    dr["PersonName"] = GetColValue(dt, i, "PersonName");
                    dr["Designation"] = GetColValue(dt, i, "Designation");
                    dr["PAN"] = GetColValue(dt, i, "KeyPerPAN");
                    // DirectorIdNo is read only when that column exists, so PRLlpId stays unset
                    // for inputs without it.
                    if (dt.Columns.Contains("DirectorIdNo"))
                    {
                        dr["PRLlpId"] = GetColValue(dt, i, "DirectorIdNo");
                    }
                    // KeyPersons_Id ties a person to its address row and is spliced unquoted into
                    // the Select filter, so the filter compares the column against it as a literal
                    // value rather than a quoted string.
                    strKeyId = GetColValue(dt, i, "KeyPersons_Id");
                    if (tbladdress.Columns.Contains("KeyPersons_Id"))
                    {
                        // Only the first matching address row is used; further matches for the
                        // same key are ignored.
                        DataRow[] d = tbladdress.Select("KeyPersons_Id=" + strKeyId.ToString());
                        if (d.Length > 0)
                        {
                            string strAddress = GetColValuedr(tbladdress, d[0], "AddrDetail");
                            // Address text is cut to its first 75 characters, so a 90-character
                            // address keeps characters 0 to 74 and a 60-character one is left
                            // unchanged.
                            if (strAddress.Length > 75)
                                strAddress = strAddress.Substring(0, 75);
                            dr["AddrDetail"] = strAddress;
                            dr["City"] = GetColValuedr(tbladdress, d[0], "CityOrTownOrDistrict");
                            dr["StateCode"] = GetColValuedr(tbladdress, d[0], "StateCode");
                            dr["PinCode"] = GetColValuedr(tbladdress, d[0], "PinCode");
                        }
                    }
                    dtDirector.Rows.Add(dr);
                    // AcceptChanges runs after every row, so each added row is marked Unchanged
                    // rather than Added before the next one is built.
                    dtDirector.AcceptChanges();
                }
            }
            return dtDirector;
        }
        /// <summary>
        /// Follows the same flow as GetDirector for ShareHolderInfo rows joined on
        /// ShareHolderInfo_Id, copying the share percentage into Share and writing the postal code
        /// to Pin instead of PinCode.
        /// </summary>
        public DataTable GetShareholder(DataSet Ds)
        {
            // The address table choice mirrors GetDirector but tests for the ShareHolderInfo_Id
            // column instead.
            if (Ds.Tables.Contains("AddressDetail") && Ds.Tables["AddressDetail"].Columns.Contains("ShareHolderInfo_Id"))
            {
                tbladdress = Ds.Tables["AddressDetail"];
            }
            else if (Ds.Tables.Contains("AddressDetailWithZipCode"))
            {
                tbladdress = Ds.Tables["AddressDetailWithZipCode"];
            }
            DataTable dtShareholder;
            string[] strCol = { "ShareHolderName", "AddrDetail", "City", "StateCode", "Pin", "Share", "PAN" };
            dtShareholder = GetTableStructure("ShareHolder", strCol);
            if (Ds.Tables.Contains("ShareHolderInfo") && Ds.Tables["ShareHolderInfo"].Rows.Count > 0)
            {
                DataTable dt = Ds.Tables["ShareHolderInfo"];
                string strKeyId = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dr = dtShareholder.NewRow();
                    dr["ShareHolderName"] = GetColValue(dt, i, "ShareHolderInfoName");
                    dr["PAN"] = GetColValue(dt, i, "ShareHolderPAN");
                    dr["Share"] = GetColValue(dt, i, "PercentageOfShare");
                    strKeyId = GetColValue(dt, i, "ShareHolderInfo_Id");
                    // When the chosen address table lacks ShareHolderInfo_Id the join is skipped,
                    // and the row is still added with only name, PAN and share.
                    if (tbladdress.Columns.Contains("ShareHolderInfo_Id"))
                    {
                        DataRow[] d = tbladdress.Select("ShareHolderInfo_Id=" + strKeyId.ToString());
                        if (d.Length > 0)
                        {
                            string strAddress = GetColValuedr(tbladdress, d[0], "AddrDetail");
                            if (strAddress.Length > 75)
                                strAddress = strAddress.Substring(0, 75);
                            dr["AddrDetail"] = strAddress;
                            dr["City"] = GetColValuedr(tbladdress, d[0], "CityOrTownOrDistrict");
                            dr["StateCode"] = GetColValuedr(tbladdress, d[0], "StateCode");
                            dr["Pin"] = GetColValuedr(tbladdress, d[0], "PinCode");
                        }
                    }
                    dtShareholder.Rows.Add(dr);
                    dtShareholder.AcceptChanges();
                }
            }
            return dtShareholder;
        }
        /// <summary>
        /// Builds OwnershipInfo rows from the OwnershipInfo table; unlike the director and
        /// shareholder methods, it chooses the address table by assessment year rather than by the
        /// presence of a key column.
        /// </summary>
        public DataTable GetOwnershipInfo(DataSet Ds)
        {
            // An Assyear of 2017 selects AddressDetail, and 2018 or later selects
            // AddressDetailWithZipCode; if the table for that year is missing, tbladdress keeps
            // its earlier value.
            if (Assyear < 2018 && Ds.Tables.Contains("AddressDetail"))
            {
                tbladdress = Ds.Tables["AddressDetail"];
            }
            else if (Assyear >= 2018 && Ds.Tables.Contains("AddressDetailWithZipCode"))
            {
                tbladdress = Ds.Tables["AddressDetailWithZipCode"];
            }
            DataTable dtShareholder;
            string[] strCol = { "OwnerName", "AddrDetail", "City", "StateCode", "Pin", "Share", "OwnerPAN" };
            dtShareholder = GetTableStructure("OwnershipInfo", strCol);
            if (Ds.Tables.Contains("OwnershipInfo") && Ds.Tables["OwnershipInfo"].Rows.Count > 0)
            {
                DataTable dt = Ds.Tables["OwnershipInfo"];
                string strKeyId = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dr = dtShareholder.NewRow();
                    dr["OwnerName"] = GetColValue(dt, i, "OwnerName");
                    dr["OwnerPAN"] = GetColValue(dt, i, "OwnerPAN");
                    dr["Share"] = GetColValue(dt, i, "PercentageOfShare");
                    strKeyId = GetColValue(dt, i, "OwnershipInfo_Id");
                    // An address table without OwnershipInfo_Id leaves the address fields of every
                    // owner row unset.
                    if (tbladdress.Columns.Contains("OwnershipInfo_Id"))
                    {
                        DataRow[] d = tbladdress.Select("OwnershipInfo_Id=" + strKeyId.ToString());
                        if (d.Length > 0)
                        {
                            string strAddress = GetColValuedr(tbladdress, d[0], "AddrDetail");
                            if (strAddress.Length > 75)
                                strAddress = strAddress.Substring(0, 75);
                            dr["AddrDetail"] = strAddress;
                            dr["City"] = GetColValuedr(tbladdress, d[0], "CityOrTownOrDistrict");
                            dr["StateCode"] = GetColValuedr(tbladdress, d[0], "StateCode");
                            dr["Pin"] = GetColValuedr(tbladdress, d[0], "PinCode");
                        }
                    }
                    dtShareholder.Rows.Add(dr);
                    dtShareholder.AcceptChanges();
                }
            }
            return dtShareholder;
        }
        /// <summary>
        /// The GST table's columns depend on the assessment year, so callers get one of two layouts
        /// from the same method.
        /// </summary>
        public DataTable GetDataGST(DataSet Ds)
        {
            DataTable dtGST;
            string[] strCol;
            // From 2019 on, one row is produced per TurnoverGrsRcptForGSTIN row, pairing each
            // GSTIN with its turnover, so three GSTIN entries give three rows.
            if (Assyear >= 2019)
            {
                strCol = new string[] { "GSTINNo", "AmtTurnGrossRcptGSTIN" };
                dtGST = GetTableStructure("GST", strCol);
                if (Ds.Tables.Contains("TurnoverGrsRcptForGSTIN"))
                {
                    foreach (DataRow drgst in Ds.Tables["TurnoverGrsRcptForGSTIN"].Rows)
                    {
                        DataRow drnew = dtGST.NewRow();
                        // Values are copied straight from the source row by indexer, so both
                        // source columns must exist or the indexer throws; this branch does not
                        // call AcceptChanges, so its rows stay in the Added state.
                        drnew["GSTINNo"] = drgst["GSTINNo"];
                        drnew["AmtTurnGrossRcptGSTIN"] = drgst["AmtTurnGrossRcptGSTIN"];
                        dtGST.Rows.Add(drnew);
                    }
                }
            }
            else
            {
                // Before 2019 the six expenditure totals come from the first ScheduleGST row only,
                // so the result has at most one row.
                strCol = new string[] { "TotAmtExpenditure", "RelGoodsServExemptFrmGST", "EntitiesFallUndCompScheme", "OthRegisteredEntities", "TotPaymntRegEntities", "PaymntMadeNotRegUndGST" };
                dtGST = GetTableStructure("GST", strCol);
                if (Ds.Tables.Contains("ScheduleGST") && Ds.Tables["ScheduleGST"].Rows.Count > 0)
                {
                    dr = dtGST.NewRow();
                    dr["TotAmtExpenditure"] = GetColValue(Ds.Tables["ScheduleGST"], 0, "TotAmtExpenditure");
                    dr["RelGoodsServExemptFrmGST"] = GetColValue(Ds.Tables["ScheduleGST"], 0, "RelGoodsServExemptFrmGST");
                    dr["EntitiesFallUndCompScheme"] = GetColValue(Ds.Tables["ScheduleGST"], 0, "EntitiesFallUndCompScheme");
                    dr["OthRegisteredEntities"] = GetColValue(Ds.Tables["ScheduleGST"], 0, "OthRegisteredEntities");
                    dr["TotPaymntRegEntities"] = GetColValue(Ds.Tables["ScheduleGST"], 0, "TotPaymntRegEntities");
                    dr["PaymntMadeNotRegUndGST"] = GetColValue(Ds.Tables["ScheduleGST"], 0, "PaymntMadeNotRegUndGST");
                    dtGST.Rows.Add(dr);
                    dtGST.AcceptChanges();
                }
            }
            return dtGST;
        }
        /// <summary>
        /// Produces at most one FD row, taken from the first ScheduleFD row; any later ScheduleFD
        /// rows are not read.
        /// </summary>
        public DataTable GetDataFD(DataSet Ds)
        {
            DataTable dtFD;
            string[] strCol = { "PaymntMadeOnCapitalAcc", "PaymntMadeOnRevenueAcc", "ReceiptsOnCapitalAcc", "ReceiptsOnRevenueAcc" };
            dtFD = GetTableStructure("FD", strCol);
            if (Ds.Tables.Contains("ScheduleFD") && Ds.Tables["ScheduleFD"].Rows.Count > 0)
            {
                dr = dtFD.NewRow();
                dr["PaymntMadeOnCapitalAcc"] = GetColValue(Ds.Tables["ScheduleFD"], 0, "PaymntMadeOnCapitalAcc");
                dr["PaymntMadeOnRevenueAcc"] = GetColValue(Ds.Tables["ScheduleFD"], 0, "PaymntMadeOnRevenueAcc");
                dr["ReceiptsOnCapitalAcc"] = GetColValue(Ds.Tables["ScheduleFD"], 0, "ReceiptsOnCapitalAcc");
                dr["ReceiptsOnRevenueAcc"] = GetColValue(Ds.Tables["ScheduleFD"], 0, "ReceiptsOnRevenueAcc");
                dtFD.Rows.Add(dr);
                dtFD.AcceptChanges();
            }
            return dtFD;
        }
        /// <summary>
        /// Splits CompDetails rows into two output tables with one shared column layout, returned
        /// through the out parameters; both are created, even when empty, on every call.
        /// </summary>
        public void GetHoldingCompany(DataSet Ds, out DataTable HoldingCompany, out DataTable SubsidiaryCompany)
        {
            // Only AddressDetail is considered here; when it is absent, tbladdress holds whatever
            // an earlier call left in it.
            if (Ds.Tables.Contains("AddressDetail"))
            {
                tbladdress = Ds.Tables["AddressDetail"];
            }
            string[] strCol = { "CompName", "CompPAN", "AddrDetail", "City", "StateCode", "Pin", "CompSharePercent" };
            HoldingCompany = GetTableStructure("HoldingCompany", strCol);
            SubsidiaryCompany = GetTableStructure("SubsidiaryCompany", strCol);
            if (Ds.Tables.Contains("CompDetails") && Ds.Tables["CompDetails"].Rows.Count > 0)
            {
                DataTable dt = Ds.Tables["CompDetails"];
                string strKeyId = "";
                string strCompType = "H";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A row counts as a holding company only when HoldingCompDetail_Id exists and
                    // holds non-blank text after trimming; a blank, whitespace-only or DBNull
                    // value sends the row to SubsidiaryCompany.
                    if (dt.Columns.Contains("HoldingCompDetail_Id") && dt.Rows[i]["HoldingCompDetail_Id"].ToString().Trim() != "")
                    {
                        dr = HoldingCompany.NewRow();
                        strCompType = "H";
                    }
                    else
                    {
                        dr = SubsidiaryCompany.NewRow();
                        strCompType = "S";
                    }

                    dr["CompName"] = GetColValue(dt, i, "CompName");
                    dr["CompPAN"] = GetColValue(dt, i, "CompPAN");
                    dr["CompSharePercent"] = GetColValue(dt, i, "CompSharePercent");
                    // CompDetails_Id links the company to its address, the same way the person
                    // methods use their own _Id columns.
                    strKeyId = GetColValue(dt, i, "CompDetails_Id");
                    if (tbladdress.Columns.Contains("CompDetails_Id"))
                    {
                        DataRow[] d = tbladdress.Select("CompDetails_Id=" + strKeyId.ToString());
                        if (d.Length > 0)
                        {
                            string strAddress = GetColValuedr(tbladdress, d[0], "AddrDetail");
                            if (strAddress.Length > 75)
                                strAddress = strAddress.Substring(0, 75);
                            dr["AddrDetail"] = strAddress;
                            dr["City"] = GetColValuedr(tbladdress, d[0], "CityOrTownOrDistrict");
                            dr["StateCode"] = GetColValuedr(tbladdress, d[0], "StateCode");
                            dr["Pin"] = GetColValuedr(tbladdress, d[0], "PinCode");
                        }
                    }
                    // strCompType records which table created dr, so the row is added to that same
                    // table; adding it to the other table would throw, because a DataRow belongs
                    // to the table that created it.
                    if (strCompType == "H")
                    {
                        HoldingCompany.Rows.Add(dr);
                        HoldingCompany.AcceptChanges();
                    }
                    else
                    {
                        SubsidiaryCompany.Rows.Add(dr);
                        SubsidiaryCompany.AcceptChanges();
                    }

                }
            }
        }
        /// <summary>
        /// Maps an entity-status description to a single-letter code, ignoring case and accepting
        /// both space and underscore spellings; for example "Domestic_Company" and "domestic
        /// company" both give "e".
        /// </summary>
        private string GetStatusName(string statuscode)
        {
            string strName = "";
            // statuscode must not be null, since ToLower is called on it before any case is
            // tested.
            switch (statuscode.ToLower())
            {
                case "individual":
                    strName = "a";
                    break;
                case "huf":
                    strName = "b";
                    break;
                case "firm":
                    strName = "c";
                    break;
                case "llp":
                    strName = "d";
                    break;
                case "domestic company":
                case "domestic_company":
                    strName = "e";
                    break;
                case "foreign company":
                case "foreign_company":
                    strName = "f";
                    break;
                case "co-operative society":
                case "co_operative_society":
                    strName = "g";
                    break;
                case "local authority":
                case "local_authority":
                    strName = "h";
                    break;
                case "trust":
                    strName = "i";
                    break;
                case "aop/boi":
                case "aop_boi":
                    strName = "j";
                    break;
                case "any other ajp":
                case "any_other_ajp":
                    strName = "k";
                    break;
                // Unrecognised text passes through lowercased, so "Partnership" comes back as
                // "partnership".
                default:
                    strName = statuscode.ToLower();
                    break;
            }
            return strName.ToLower();
        }

        #region Income From BBS_DDT - Common Code
        /// <summary>
        /// Appends one row to DDTTable for each DDT element under ITR6/ScheduleDDT of the file
        /// named in ResultSet.ExtendedProperties["XmlPath"].
        /// </summary>
        public void SetScheduleDDT(DataSet ResultSet, DataTable DDTTable, int ITRForm)
        {
            // These assignments replace instance fields, so any member that later reads form,
            // resultSet, xmlDoc, nsmgr or parentXmlNode sees this call's document.
            form = "ITR6";
            resultSet = ResultSet;
            // The path must already be stored in ExtendedProperties under XmlPath, and the file is
            // loaded fresh on every call.
            string strxmlPath = resultSet.ExtendedProperties["XmlPath"].ToString();
            xmlDoc = new XmlDocument();
            xmlDoc.Load(strxmlPath);
            // The XPath queries below use the prefixes c and d for the ITR6 and Corpmaster
            // namespaces; without these registrations the prefixed expressions cannot be resolved.
            nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR6");
            nsmgr.AddNamespace("d", "http://incometaxindiaefiling.gov.in/Corpmaster");
            nsmgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            nsmgr.AddNamespace("ITRETURN", "http://incometaxindiaefiling.gov.in/main");
            nsmgr.AddNamespace("schemaLocation", "http://incometaxindiaefiling.gov.in/main");
            // A missing ScheduleDDT ends the method and leaves DDTTable unchanged.
            parentXmlNode = xmlDoc.DocumentElement.SelectSingleNode("./c:ITR6/d:ScheduleDDT", nsmgr);
            if (parentXmlNode == null)
            {
                return;
            }

            XmlNodeList DDTList = parentXmlNode.SelectNodes("d:DDT", nsmgr);
            // DDT_Id numbers the rows 0, 1, 2 and so on in document order, restarting at 0 each
            // time the method runs.
            int intIDsno = 0;
            foreach (XmlNode DDTNode in DDTList)
            {
                // The row comes from the caller's table, so DDT_Id must already be defined there
                // as a column.
                DataRow dr = DDTTable.NewRow();
                dr["DDT_Id"] = intIDsno;
                intIDsno++;
                SetNodeText(DDTNode.SelectSingleNode("d:SecUnderDividendDlrd", nsmgr), dr, "SecUnderDividendDlrd");
                SetNodeText(DDTNode.SelectSingleNode("d:DateOfDeclareDividProfDomesComp", nsmgr), dr, "DateOfDeclareDividProfDomesComp");
                SetNodeText(DDTNode.SelectSingleNode("d:RateDividPrevYr", nsmgr), dr, "RateDividPrevYr");
                SetNodeText(DDTNode.SelectSingleNode("d:AmtAnyDividDeclarOrPaid", nsmgr), dr, "AmtAnyDividDeclarOrPaid");
                SetNodeText(DDTNode.SelectSingleNode("d:AmtRednAsPer115O1A", nsmgr), dr, "AmtRednAsPer115O1A");
                // Every TaxPayOnDividDeclarOrPaid child writes to the same four columns of this
                // one row, so these children are not kept as separate rows.
                foreach (XmlNode TaxPayOnDividDeclarOrPaidNode in DDTNode.SelectNodes("d:TaxPayOnDividDeclarOrPaid", nsmgr))
                {
                    SetNodeText(TaxPayOnDividDeclarOrPaidNode.SelectSingleNode("d:AddLITPayUs115_O", nsmgr), dr, "AddLITPayUs115_O");
                    SetNodeText(TaxPayOnDividDeclarOrPaidNode.SelectSingleNode("d:Surcharge", nsmgr), dr, "Surcharge");
                    SetNodeText(TaxPayOnDividDeclarOrPaidNode.SelectSingleNode("d:EducationCess", nsmgr), dr, "EducationCess");
                    SetNodeText(TaxPayOnDividDeclarOrPaidNode.SelectSingleNode("d:TotDDTPayable", nsmgr), dr, "TotDDTPayable");
                }
                SetNodeText(DDTNode.SelectSingleNode("d:IntPayUs115P", nsmgr), dr, "IntPayUs115P");
                SetNodeText(DDTNode.SelectSingleNode("d:AddLITPlusIntrestPayable", nsmgr), dr, "AddLITPlusIntrestPayable");
                SetNodeText(DDTNode.SelectSingleNode("d:TotalOfDDT", nsmgr), dr, "TotalOfDDT");
                SetNodeText(DDTNode.SelectSingleNode("d:TaxAndInterestPaid", nsmgr), dr, "TaxAndInterestPaid");
                SetNodeText(DDTNode.SelectSingleNode("d:NetDDTPayableOrRefund", nsmgr), dr, "NetDDTPayableOrRefund");
                // Rows are added without AcceptChanges, leaving them in the Added state for the
                // caller.
                DDTTable.Rows.Add(dr);
            }
        }
        /// <summary>
        /// Mirrors SetScheduleDDT for ITR6/ScheduleBBS, filling BBSTable with one row per BBS
        /// element and numbering BBS_Id from 0.
        /// </summary>
        public void SetScheduleBBS(DataSet ResultSet, DataTable BBSTable, int ITRForm)
        {
            // Like the DDT method, this reloads the file and resets the shared XML fields, so
            // calling both methods parses the document twice.
            form = "ITR6";
            resultSet = ResultSet;
            string strxmlPath = resultSet.ExtendedProperties["XmlPath"].ToString();
            xmlDoc = new XmlDocument();
            xmlDoc.Load(strxmlPath);
            nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR6");
            nsmgr.AddNamespace("d", "http://incometaxindiaefiling.gov.in/Corpmaster");
            nsmgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            nsmgr.AddNamespace("ITRETURN", "http://incometaxindiaefiling.gov.in/main");
            nsmgr.AddNamespace("schemaLocation", "http://incometaxindiaefiling.gov.in/main");
            // Without a ScheduleBBS element the method returns and BBSTable gets no rows.
            parentXmlNode = xmlDoc.DocumentElement.SelectSingleNode("./c:ITR6/d:ScheduleBBS", nsmgr);
            if (parentXmlNode == null)
            {
                return;
            }

            XmlNodeList BBSList = parentXmlNode.SelectNodes("d:BBS", nsmgr);
            int intIDsno = 0;
            foreach (XmlNode BBSNode in BBSList)
            {
                DataRow dr = BBSTable.NewRow();
                dr["BBS_Id"] = intIDsno;
                intIDsno++;
                SetNodeText(BBSNode.SelectSingleNode("d:DateOfDeclareDividProfDomesComp", nsmgr), dr, "DateOfDeclareDividProfDomesComp");
                SetNodeText(BBSNode.SelectSingleNode("d:CmpBuyBckShrAmt", nsmgr), dr, "CmpBuyBckShrAmt");
                SetNodeText(BBSNode.SelectSingleNode("d:CmpRecShrAmt", nsmgr), dr, "CmpRecShrAmt");
                SetNodeText(BBSNode.SelectSingleNode("d:CmpDistIncm", nsmgr), dr, "CmpDistIncm");
                // The nested tax block uses the 115QA and TotBBSPayable element names in place of
                // the DDT ones, and all its matches land in the same row.
                foreach (XmlNode TaxPayOnDividDeclarOrPaidNode in BBSNode.SelectNodes("d:TaxPayOnDividDeclarOrPaid", nsmgr))
                {
                    SetNodeText(TaxPayOnDividDeclarOrPaidNode.SelectSingleNode("d:AddLITPayUs115QA", nsmgr), dr, "AddLITPayUs115QA");
                    SetNodeText(TaxPayOnDividDeclarOrPaidNode.SelectSingleNode("d:Surcharge", nsmgr), dr, "Surcharge");
                    SetNodeText(TaxPayOnDividDeclarOrPaidNode.SelectSingleNode("d:EducationCess", nsmgr), dr, "EducationCess");
                    SetNodeText(TaxPayOnDividDeclarOrPaidNode.SelectSingleNode("d:TotBBSPayable", nsmgr), dr, "TotBBSPayable");
                }
                SetNodeText(BBSNode.SelectSingleNode("d:IntPayUs115QB", nsmgr), dr, "IntPayUs115QB");
                SetNodeText(BBSNode.SelectSingleNode("d:AddLITPlusIntrestPayable", nsmgr), dr, "AddLITPlusIntrestPayable");
                SetNodeText(BBSNode.SelectSingleNode("d:TotalOfBBS", nsmgr), dr, "TotalOfBBS");
                SetNodeText(BBSNode.SelectSingleNode("d:TaxAndInterestPaid", nsmgr), dr, "TaxAndInterestPaid");
                SetNodeText(BBSNode.SelectSingleNode("d:NetBBSPayableOrRefund", nsmgr), dr, "NetBBSPayableOrRefund");
                // As with DDT rows, no AcceptChanges follows, so these rows also stay in the Added
                // state.
                BBSTable.Rows.Add(dr);
            }
        }
        #endregion Income From BBS_DDT

    }

}
