/*
 * Imports one tax return file located at sfolderpath plus sfilename for the form in sFormname and
 * the year in iayear, working only through fields shared with the rest of the class. For years
 * below 2021 some forms are first patched as XML in place and saved, so the later read sees the
 * edited file. The file is then opened once: from 2021 it is parsed as JSON into jITR, otherwise
 * it is read into tds with a year-specific schema. A form-specific ReadDataItr reader turns it
 * into ds, and a matching ImportData writer runs between MakeConn and CloseConn. tblpm and the
 * return filing details are updated last.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Xml;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// Ends quietly, with only a log entry, for skipped forms or years, read failures and empty
        /// results. Exceptions from the writers are logged and rethrown after the connection and
        /// stream are closed. Exceptions from the XML patching, from opening the file and from the
        /// late steps after the writers are not caught here.
        /// </summary>
        public void ImportData()
        {
            log("start: import data");
            log("codeno: " + sclientid);
            // Upper bound on the year. With toyear at 2024, an iayear of 2025 returns before the
            // file is touched.
            int toyear = 2024;

            // The name is compared after Trim, so "ITR-70 " with a trailing space is skipped as
            // well.
            if (sFormname.Trim() == "ITR-70")
                return;

            if (iayear > toyear)
                return;

            // Patching happens only for years before 2021, which are the XML inputs. Each form
            // branch loads the file, edits the DOM and saves it over the same path before OpenRead
            // below. For example, ITR-5 with 2020 is patched, and ITR-5 with 2021 goes straight to
            // the JSON read.
            if (iayear < 2021)
            {
                // Runs only for 2019 and 2020, because the enclosing test already limits iayear to
                // below 2021.
                if (sFormname == "ITR-66" && iayear >= 2019)
                {
                    XmlDocument doc = new XmlDocument();
                    XmlNamespaceManager nameSpaceManager = new XmlNamespaceManager(doc.NameTable);
                    // Binds the ITRForm prefix so that the XPath can match the namespaced element
                    // names. The leading // searches the whole document.
                    nameSpaceManager.AddNamespace("ITRForm", "http://incometaxindiaefiling.gov.in/Corpmaster");
                    doc.Load(sfolderpath + "\\" + sfilename);
                    XmlNodeList lill = doc.SelectNodes("//ITRForm:EquityAndLiablities", nameSpaceManager);
                    // Only the element at index 1 gets the _1 suffix, and any third match keeps
                    // its name. With zero or one match the file is not rewritten.
                    if (lill.Count > 1)
                    {
                        RenameElement((XmlElement)lill[1], "ITRForm:EquityAndLiablities_1");
                        doc.Save(sfolderpath + "\\" + sfilename);
                    }
                    // The query runs again on the document that now holds the first rename, and it
                    // saves a second time only if Assets also occurs more than once.
                    lill = doc.SelectNodes("//ITRForm:Assets", nameSpaceManager);
                    if (lill.Count > 1)
                    {
                        RenameElement((XmlElement)lill[1], "ITRForm:Assets_1");
                        doc.Save(sfolderpath + "\\" + sfilename);
                    }
                }

                // Maps c to the ITR5 form namespace and d to the shared Corpmaster one. Every path
                // handed to setTag, setTags and removeTag below uses only these two prefixes and
                // the same nameSpaceManager.
                if (sFormname == "ITR-5")
                {
                    XmlDocument doc = new XmlDocument();
                    XmlNamespaceManager nameSpaceManager = new XmlNamespaceManager(doc.NameTable);
                    nameSpaceManager.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR5");
                    nameSpaceManager.AddNamespace("d", "http://incometaxindiaefiling.gov.in/Corpmaster");
                    nameSpaceManager.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                    nameSpaceManager.AddNamespace("ITRETURN", "http://incometaxindiaefiling.gov.in/main");
                    nameSpaceManager.AddNamespace("schemaLocation", "http://incometaxindiaefiling.gov.in/main");
                    doc.Load(sfolderpath + "\\" + sfilename);

                    // setTag is given a bare path here and a path plus a literal value on the
                    // ChngStockValMetFlg line, where the value is "N". The plural helpers take the
                    // same path format.
                    setTag(doc, nameSpaceManager, "./c:ITR5/d:PARTA_PL/d:CreditsToPL/d:OthIncome/d:Dividends");
                    setTag(doc, nameSpaceManager, "./c:ITR5/d:PARTA_PL/d:CreditsToPL/d:OthIncome/d:ProfitOnSaleFixedAsset");
                    setTags(doc, nameSpaceManager, "./c:ITR5/d:PARTA_QD/d:ManfactrConcern/d:RawMaterial/d:QuantitDet/d:OpeningStock");
                    setTags(doc, nameSpaceManager, "./c:ITR5/d:PARTA_QD/d:ManfactrConcern/d:RawMaterial/d:QuantitDet/d:PurchaseQty");
                    setTags(doc, nameSpaceManager, "./c:ITR5/d:PARTA_QD/d:TradingConcern/d:QuantitDet/d:OpeningStock");
                    setTags(doc, nameSpaceManager, "./c:ITR5/d:PARTA_QD/d:TradingConcern/d:QuantitDet/d:PurchaseQty");
                    setTags(doc, nameSpaceManager, "./c:ITR5/d:PARTA_QD/d:TradingConcern/d:QuantitDet/d:SaleQty");
                    setTags(doc, nameSpaceManager, "./c:ITR5/d:PARTA_QD/d:TradingConcern/d:QuantitDet/d:ClgStock");
                    setTags(doc, nameSpaceManager, "./c:ITR5/d:PARTA_QD/d:TradingConcern/d:QuantitDet/d:AnyShortExces");
                    setTags(doc, nameSpaceManager, "./c:ITR5/d:PARTA_QD/d:ManfactrConcern/d:FinishrByProd/d:QuantitDet/d:OpeningStock");
                    setTags(doc, nameSpaceManager, "./c:ITR5/d:PARTA_QD/d:ManfactrConcern/d:FinishrByProd/d:QuantitDet/d:PurchaseQty");
                    setTag(doc, nameSpaceManager, "./c:ITR5/d:PARTA_OI/d:MethodOfValClgStk/d:ChngStockValMetFlg", "N");
                    setTags(doc, nameSpaceManager, "./c:ITR5/d:ScheduleOS/d:DividendIncUs115BBDA/d:DateRange/d:Upto15Of6");
                    setTags(doc, nameSpaceManager, "./c:ITR5/d:ScheduleOS/d:DividendIncUs115BBDA/d:DateRange/d:Up16Of6To15Of9");
                    setTags(doc, nameSpaceManager, "./c:ITR5/d:ScheduleOS/d:DividendIncUs115BBDA/d:DateRange/d:Up16Of9To15Of12");
                    setTags(doc, nameSpaceManager, "./c:ITR5/d:ScheduleOS/d:DividendIncUs115BBDA/d:DateRange/d:Up16Of12To15Of3");
                    setTags(doc, nameSpaceManager, "./c:ITR5/d:ScheduleOS/d:DividendIncUs115BBDA/d:DateRange/d:Up16Of3To31Of3");
                    removeTag(doc, nameSpaceManager, "./c:ITR5/d:PartA_GEN1/d:OrgFirmInfo/d:Address/d:Phone/d:STDcode");
                    removeTag(doc, nameSpaceManager, "./c:ITR5/d:PartA_GEN2/d:AuditInfo/d:AudFrmRegNo");
                    // One Save follows all the edits. If any helper throws first, nothing reaches
                    // the disk, and the exception leaves ImportData.
                    doc.Save(sfolderpath + "\\" + sfilename);
                }

                // Like ITR-5, this form maps d to Corpmaster. The ITR-2, ITR-3 and ITR-4 branches
                // map d to the master namespace instead.
                if (sFormname == "ITR-6")
                {
                    XmlDocument doc = new XmlDocument();
                    XmlNamespaceManager nameSpaceManager = new XmlNamespaceManager(doc.NameTable);
                    nameSpaceManager.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR6");
                    nameSpaceManager.AddNamespace("d", "http://incometaxindiaefiling.gov.in/Corpmaster");
                    nameSpaceManager.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                    nameSpaceManager.AddNamespace("ITRETURN", "http://incometaxindiaefiling.gov.in/main");
                    nameSpaceManager.AddNamespace("schemaLocation", "http://incometaxindiaefiling.gov.in/main");
                    doc.Load(sfolderpath + "\\" + sfilename);

                    XmlNodeList list11 = null;
                    // Drops each SaleofLandBuild element that has no child nodes at all. An
                    // element that holds anything, even a single empty sub-element, is kept.
                    list11 = doc.DocumentElement.SelectNodes("./c:ITR6/d:ScheduleCG/d:ShortTermCapGain/d:SaleofLandBuild", nameSpaceManager);
                    for (int inode = 0; inode < list11.Count; inode++)
                    {
                        var node = list11[inode];
                        if (node.ChildNodes.Count == 0)
                        {
                            node.ParentNode.RemoveChild(node);
                        }
                    }
                    // Same pruning for the long-term SaleofLandBuild elements. It runs before the
                    // setTag calls, so those calls see the pruned tree.
                    list11 = doc.DocumentElement.SelectNodes("./c:ITR6/d:ScheduleCG/d:LongTermCapGain/d:SaleofLandBuild", nameSpaceManager);
                    for (int inode = 0; inode < list11.Count; inode++)
                    {
                        var node = list11[inode];
                        if (node.ChildNodes.Count == 0)
                        {
                            node.ParentNode.RemoveChild(node);
                        }
                    }

                    // The helper calls run in the order written on the already pruned document,
                    // then the single Save below writes them all.
                    setTag(doc, nameSpaceManager, "./c:ITR6/d:TradingAccountIndAS/d:GrossRcptFromProfession");
                    setTags(doc, nameSpaceManager, "./c:ITR6/d:ScheduleCFL/d:BalanceAvlTotalOfEarlierYr/d:LossSummaryDetail/d:BroughtFrwdBusLossSetOffDrYr");
                    setTags(doc, nameSpaceManager, "./c:ITR6/d:ScheduleCFL/d:AdjTotBFLossInBFLA/d:LossSummaryDetail/d:BroughtFrwdBusLossSetOffDrYr");
                    setTags(doc, nameSpaceManager, "./c:ITR6/d:ScheduleCFL/d:CurrentAYloss/d:LossSummaryDetail/d:BroughtFrwdBusLossSetOffDrYr");
                    setTags(doc, nameSpaceManager, "./c:ITR6/d:ScheduleCFL/d:CurrentAYloss/d:LossSummaryDetail/d:LossFrmLifeInsBusUs115B");
                    setTags(doc, nameSpaceManager, "./c:ITR6/d:ScheduleCFL/d:TotalLossCFSummary/d:LossSummaryDetail/d:BroughtFrwdBusLossSetOffDrYr");
                    setTags(doc, nameSpaceManager, "./c:ITR6/d:ScheduleCFL/d:TotalLossCFSummary/d:LossSummaryDetail/d:LossFrmLifeInsBusUs115B");
                    setTag(doc, nameSpaceManager, "./c:ITR6/d:PARTA_PL/d:DebitsToPL/d:DebitPlAcnt/d:Insurances/d:MedInsur");
                    setTag(doc, nameSpaceManager, "./c:ITR6/d:PARTA_PL/d:DebitsToPL/d:DebitPlAcnt/d:Insurances/d:LifeInsur");
                    setTag(doc, nameSpaceManager, "./c:ITR6/d:PARTA_PL/d:DebitsToPL/d:DebitPlAcnt/d:Insurances/d:KeyManInsur");
                    setTag(doc, nameSpaceManager, "./c:ITR6/d:PARTA_PL/d:DebitsToPL/d:DebitPlAcnt/d:Insurances/d:OthInsur");
                    setTag(doc, nameSpaceManager, "./c:ITR6/d:PARTA_PL/d:DebitsToPL/d:DebitPlAcnt/d:Insurances/d:TotInsurances");
                    setTag(doc, nameSpaceManager, "./c:ITR6/d:PARTA_PLIndAS/d:DebitsToPL/d:DebitPlAcnt/d:EmployeeComp/d:AmtPaidToNonRes");
                    setTags(doc, nameSpaceManager, "./c:ITR6/d:ScheduleAL/d:AsstLiabilitiesUnlistedCompany/d:DtlsVehiclestransportUC/d:AssetParticularsOthers");
                    removeTag(doc, nameSpaceManager, "./c:ITR6/d:PartA_GEN1/d:OrgFirmInfo/d:Address/d:Phone/d:STDcode");
                    setTags(doc, nameSpaceManager, "./c:ITR6/d:PartA_GEN2For6/d:KeyPersons/d:AddressDetailWithZipCode/d:StateCode");
                    setTags(doc, nameSpaceManager, "./c:ITR6/d:PartA_GEN2For6/d:KeyPersons/d:AddressDetailWithZipCode/d:CountryCode");
                    setTags(doc, nameSpaceManager, "./c:ITR6/d:PartA_GEN2For6/d:KeyPersons/d:AddressDetailWithZipCode/d:PinCode");
                    // TradingConcern AnyShortExces goes through removeTags, while the
                    // ManfactrConcern AnyShortExces paths further down go through setTags.
                    removeTags(doc, nameSpaceManager, "./c:ITR6/d:PARTA_QD/d:TradingConcern/d:QuantitDet/d:AnyShortExces");
                    setTags(doc, nameSpaceManager, "./c:ITR6/d:PARTA_QD/d:TradingConcern/d:QuantitDet/d:OpeningStock");
                    setTags(doc, nameSpaceManager, "./c:ITR6/d:PARTA_QD/d:TradingConcern/d:QuantitDet/d:PurchaseQty");
                    setTags(doc, nameSpaceManager, "./c:ITR6/d:PARTA_QD/d:ManfactrConcern/d:RawMaterial/d:QuantitDet/d:OpeningStock");
                    setTags(doc, nameSpaceManager, "./c:ITR6/d:PARTA_QD/d:ManfactrConcern/d:RawMaterial/d:QuantitDet/d:PurchaseQty");
                    setTags(doc, nameSpaceManager, "./c:ITR6/d:PARTA_QD/d:ManfactrConcern/d:RawMaterial/d:QuantitDet/d:AnyShortExces");
                    setTags(doc, nameSpaceManager, "./c:ITR6/d:PARTA_QD/d:ManfactrConcern/d:FinishrByProd/d:QuantitDet/d:OpeningStock");
                    setTags(doc, nameSpaceManager, "./c:ITR6/d:PARTA_QD/d:ManfactrConcern/d:FinishrByProd/d:QuantitDet/d:PurchaseQty");
                    setTags(doc, nameSpaceManager, "./c:ITR6/d:PARTA_QD/d:ManfactrConcern/d:FinishrByProd/d:QuantitDet/d:AnyShortExces");
                    // The literal values "1" for ValRawMaterial and "0" for IntrstAccured are
                    // passed as text for setTag to use.
                    setTag(doc, nameSpaceManager, "./c:ITR6/d:PARTA_OI/d:MethodOfValClgStk/d:ValRawMaterial", "1");
                    setTag(doc, nameSpaceManager, "./c:ITR6/d:ScheduleFA/d:DetailsForiegnBank/d:IntrstAccured", "0");
                    setTags(doc, nameSpaceManager, "./c:ITR6/d:ScheduleDDT/d:DDT/d:RateDividPrevYr");
                    setTags(doc, nameSpaceManager, "./c:ITR6/d:ScheduleBBS/d:BBS/d:CmpBuyBckShrAmt");
                    setTags(doc, nameSpaceManager, "./c:ITR6/d:ScheduleBBS/d:BBS/d:IntPayUs115QB");
                    doc.Save(sfolderpath + "\\" + sfilename);
                }

                // Maps c to the ITR2 namespace and d to master. The paths below are built on those
                // two prefixes.
                if (sFormname == "ITR-2")
                {
                    XmlDocument doc = new XmlDocument();
                    XmlNamespaceManager nameSpaceManager = new XmlNamespaceManager(doc.NameTable);
                    nameSpaceManager.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR2");
                    nameSpaceManager.AddNamespace("d", "http://incometaxindiaefiling.gov.in/master");
                    nameSpaceManager.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                    nameSpaceManager.AddNamespace("ITRETURN", "http://incometaxindiaefiling.gov.in/main");
                    nameSpaceManager.AddNamespace("schemaLocation", "http://incometaxindiaefiling.gov.in/main");
                    doc.Load(sfolderpath + "\\" + sfilename);

                    // Removes each DateOfSubscrPurchase whose InnerText is null or empty. Text
                    // made only of spaces is not empty by this test, so such an element stays.
                    foreach (XmlNode item in doc.DocumentElement.SelectNodes("./c:ITR2/d:PartA_GEN1/d:FilingStatus/d:HeldUnlistedEqShrPrYr/d:HeldUnlistedEqShrPrYrDtls/d:DateOfSubscrPurchase", nameSpaceManager))
                    {
                        if (string.IsNullOrEmpty(item.InnerText))
                        {
                            item.ParentNode.RemoveChild(item);
                        }
                    }

                    // This and the three passes after it share one pattern. Each one drops every
                    // matched element with zero child nodes and differs only in the path.
                    XmlNodeList list = null;
                    list = doc.DocumentElement.SelectNodes("./c:ITR2/d:ScheduleCGFor23/d:ShortTermCapGainFor23/d:SaleofLandBuild", nameSpaceManager);
                    for (int inode = 0; inode < list.Count; inode++)
                    {
                        var node = list[inode];
                        if (node.ChildNodes.Count == 0)
                        {
                            node.ParentNode.RemoveChild(node);
                        }
                    }
                    list = doc.DocumentElement.SelectNodes("./c:ITR2/d:ScheduleCGFor23/d:LongTermCapGain23/d:SaleofLandBuild", nameSpaceManager);
                    for (int inode = 0; inode < list.Count; inode++)
                    {
                        var node = list[inode];
                        if (node.ChildNodes.Count == 0)
                        {
                            node.ParentNode.RemoveChild(node);
                        }
                    }
                    list = doc.DocumentElement.SelectNodes("./c:ITR2/d:ScheduleEI/d:ExcNetAgriInc", nameSpaceManager);
                    for (int inode = 0; inode < list.Count; inode++)
                    {
                        var node = list[inode];
                        if (node.ChildNodes.Count == 0)
                        {
                            node.ParentNode.RemoveChild(node);
                        }
                    }
                    list = doc.DocumentElement.SelectNodes("./c:ITR2/d:ScheduleFA/d:DetailsForiegnBank/d:IntrstAccured", nameSpaceManager);
                    for (int inode = 0; inode < list.Count; inode++)
                    {
                        var node = list[inode];
                        if (node.ChildNodes.Count == 0)
                        {
                            node.ParentNode.RemoveChild(node);
                        }
                    }
                    // This form writes "0" into STDcode through setTag, while the ITR-3, ITR-5 and
                    // ITR-6 branches remove STDcode with removeTag.
                    setTag(doc, nameSpaceManager, "./c:ITR2/d:PartA_GEN1/d:PersonalInfo/d:Address/d:Phone/d:STDcode", "0");
                    setTags(doc, nameSpaceManager, "./c:ITR2/d:ScheduleCGFor23/d:AccruOrRecOfCG/d:LongTermUnder20Per/d:DateRange/d:Upto15Of6");
                    setTags(doc, nameSpaceManager,     "./c:ITR2/d:ScheduleCGFor23/d:AccruOrRecOfCG/d:LongTermUnder20Per/d:DateRange/d:Upto15Of9");
                    setTags(doc, nameSpaceManager, "./c:ITR2/d:ScheduleCGFor23/d:AccruOrRecOfCG/d:LongTermUnder20Per/d:DateRange/d:Up16Of9To15Of12");
                    setTags(doc, nameSpaceManager, "./c:ITR2/d:ScheduleCGFor23/d:AccruOrRecOfCG/d:LongTermUnder20Per/d:DateRange/d:Up16Of12To15Of3");
                    setTags(doc, nameSpaceManager, "./c:ITR2/d:ScheduleCGFor23/d:AccruOrRecOfCG/d:LongTermUnder20Per/d:DateRange/d:Up16Of3To31Of3");
                    setTag(doc, nameSpaceManager, "./c:ITR2/d:ScheduleFA/d:DetailsImmovableProperty/d:IncTaxAmt", "0");
                    doc.Save(sfolderpath + "\\" + sfilename);
                }

                // For this form the only change is setting ValRawMaterial to "1" before the save.
                if (sFormname == "ITR-4")
                {
                    XmlDocument doc = new XmlDocument();
                    XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
                    ns.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR4");
                    ns.AddNamespace("d", "http://incometaxindiaefiling.gov.in/master");
                    ns.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                    ns.AddNamespace("ITRETURN", "http://incometaxindiaefiling.gov.in/main");
                    ns.AddNamespace("schemaLocation", "http://incometaxindiaefiling.gov.in/main");
                    doc.Load(sfolderpath + "\\" + sfilename);

                    setTag(doc, ns, "./c:ITR4/d:PARTA_OI/d:MethodOfValClgStk/d:ValRawMaterial", "1");
                    doc.Save(sfolderpath + "\\" + sfilename);
                }

                // Maps c to the ITR3 namespace and d to master. The Chapter VIA fix-ups come
                // first, then setChildTags, then the quantity and capital gain changes.
                if (sFormname == "ITR-3")
                {
                    XmlDocument doc = new XmlDocument();
                    XmlNamespaceManager nameSpaceManager = new XmlNamespaceManager(doc.NameTable);
                    nameSpaceManager.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR3");
                    nameSpaceManager.AddNamespace("d", "http://incometaxindiaefiling.gov.in/master");
                    nameSpaceManager.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                    nameSpaceManager.AddNamespace("ITRETURN", "http://incometaxindiaefiling.gov.in/main");
                    nameSpaceManager.AddNamespace("schemaLocation", "http://incometaxindiaefiling.gov.in/main");
                    doc.Load(sfolderpath + "\\" + sfilename);
                    // SelectSingleNode takes only the first UsrDeductUndChapVIA. Each direct child
                    // whose InnerText is null or empty gets "0", so an empty element like <X/>
                    // becomes <X>0</X>, and a child holding spaces is left as it is.
                    XmlNode list1 = doc.DocumentElement.SelectSingleNode("./c:ITR3/d:ScheduleVIA/d:UsrDeductUndChapVIA", nameSpaceManager);
                    if (list1 != null)
                    {
                        foreach (XmlNode item in list1.ChildNodes)
                        {
                            if (string.IsNullOrEmpty(item.InnerText))
                            {
                                item.InnerText = "0";
                            }
                        }
                    }
                    // The same zero fill for the direct children of the first DeductUndChapVIA. A
                    // missing container is skipped by the null check.
                    XmlNode list2 = doc.DocumentElement.SelectSingleNode("./c:ITR3/d:ScheduleVIA/d:DeductUndChapVIA", nameSpaceManager);
                    if (list2 != null)
                    {
                        foreach (XmlNode item in list2.ChildNodes)
                        {
                            if (string.IsNullOrEmpty(item.InnerText))
                            {
                                item.InnerText = "0";
                            }
                        }
                    }
                    // setChildTags is given container paths, such as a DateRange, while setTags
                    // elsewhere is given leaf paths.
                    setChildTags(doc, nameSpaceManager, "./c:ITR3/d:ScheduleOS/d:IncFromOwnHorse");
                    setChildTags(doc, nameSpaceManager, "./c:ITR3/d:ScheduleOS/d:DividendIncUs115BBDA/d:DateRange");
                    setChildTags(doc, nameSpaceManager, "./c:ITR3/d:ScheduleOS/d:IncFrmLottery/d:DateRange");
                    removeTag(doc, nameSpaceManager, "./c:ITR3/d:PartA_GEN1/d:PersonalInfo/d:Address/d:Phone/d:STDcode");

                    // Every empty TradingConcern PurchaseQty is set to "0" here. A later setTags
                    // call on the same path then sees these filled values.
                    XmlNodeList list23 = doc.DocumentElement.SelectNodes("./c:ITR3/d:PARTA_QD/d:TradingConcern/d:QuantitDet/d:PurchaseQty", nameSpaceManager);

                    if (list23 != null)
                    {
                        foreach (XmlNode item in list23)
                        {
                            if (string.IsNullOrEmpty(item.InnerText))
                            {
                                item.InnerText = "0";
                            }
                        }
                    }

                    // Drops SaleofLandBuild elements with zero child nodes under the short-term
                    // and then the long-term capital gain nodes.
                    XmlNodeList list = null;
                    list = doc.DocumentElement.SelectNodes("./c:ITR3/d:ScheduleCGFor23/d:ShortTermCapGainFor23/d:SaleofLandBuild", nameSpaceManager);
                    for (int inode = 0; inode < list.Count; inode++)
                    {
                        var node = list[inode];
                        if (node.ChildNodes.Count == 0)
                        {
                            node.ParentNode.RemoveChild(node);
                        }
                    }
                    list = doc.DocumentElement.SelectNodes("./c:ITR3/d:ScheduleCGFor23/d:LongTermCapGain23/d:SaleofLandBuild", nameSpaceManager);
                    for (int inode = 0; inode < list.Count; inode++)
                    {
                        var node = list[inode];
                        if (node.ChildNodes.Count == 0)
                        {
                            node.ParentNode.RemoveChild(node);
                        }
                    }



                    // The remaining quantity, BFLA, presumptive income and foreign bank edits run
                    // on the tree as it is after all the steps above, and then a single Save
                    // writes them.
                    setTags(doc, nameSpaceManager, "./c:ITR3/d:PARTA_QD/d:TradingConcern/d:QuantitDet/d:OpeningStock");
                    setTags(doc, nameSpaceManager, "./c:ITR3/d:PARTA_QD/d:TradingConcern/d:QuantitDet/d:PurchaseQty");
                    setTag(doc, nameSpaceManager, "./c:ITR3/d:ScheduleBFLA/d:SpecifiedInc/d:IncBFLA/d:BFlossPrevYrUndSameHeadSetoff", "0");
                    setTag(doc, nameSpaceManager, "./c:ITR3/d:PARTA_PL/d:TotalPrsumptvIncUs44E", "0");
                    setTags(doc, nameSpaceManager, "./c:ITR3/d:ScheduleFA/d:DetailsForiegnBank/d:IntrstAccured");
                    setTags(doc, nameSpaceManager, "./c:ITR3/d:PARTA_QD/d:ManfactrConcern/d:RawMaterial/d:QuantitDet/d:OpeningStock");
                    setTags(doc, nameSpaceManager, "./c:ITR3/d:PARTA_QD/d:ManfactrConcern/d:RawMaterial/d:QuantitDet/d:PurchaseQty");
                    setTags(doc, nameSpaceManager, "./c:ITR3/d:PARTA_QD/d:ManfactrConcern/d:RawMaterial/d:QuantitDet/d:SaleQty");
                    setTags(doc, nameSpaceManager, "./c:ITR3/d:PARTA_QD/d:ManfactrConcern/d:RawMaterial/d:QuantitDet/d:ClgStock");
                    setTags(doc, nameSpaceManager, "./c:ITR3/d:PARTA_QD/d:ManfactrConcern/d:RawMaterial/d:QuantitDet/d:AnyShortExces");
                    setTags(doc, nameSpaceManager, "./c:ITR3/d:PARTA_QD/d:ManfactrConcern/d:FinishrByProd/d:QuantitDet/d:OpeningStock");
                    setTags(doc, nameSpaceManager, "./c:ITR3/d:PARTA_QD/d:ManfactrConcern/d:FinishrByProd/d:QuantitDet/d:PurchaseQty");
                    setTags(doc, nameSpaceManager, "./c:ITR3/d:PARTA_QD/d:ManfactrConcern/d:FinishrByProd/d:QuantitDet/d:SaleQty");
                    setTags(doc, nameSpaceManager, "./c:ITR3/d:PARTA_QD/d:ManfactrConcern/d:FinishrByProd/d:QuantitDet/d:ClgStock");
                    setTags(doc, nameSpaceManager, "./c:ITR3/d:PARTA_QD/d:ManfactrConcern/d:FinishrByProd/d:QuantitDet/d:AnyShortExces");
                    doc.Save(sfolderpath + "\\" + sfilename);
                }
            }

            // From here on, every accepted form and year reads the file through one stream,
            // whether or not it was patched.
            log("year: " + iayear.ToString());
            System.IO.FileStream source;
            try
            {
                // The exact path is tried first. If OpenRead throws for any reason, the first file
                // found anywhere under sfolderpath whose name contains sfilename is used. If none
                // matches, indexing the empty array throws, and that exception leaves ImportData.
                source = System.IO.File.OpenRead(sfolderpath + "\\" + sfilename);
            }
            catch
            {

                source = System.IO.File.OpenRead(System.IO.Directory.GetFiles(sfolderpath, "*" + sfilename + "*", SearchOption.AllDirectories)[0]);
            }


            // Only 2012 goes through GetDsFromXml, which is given the form name and the stream. On
            // failure the error and stack trace are logged, ds is cleared, the stream is disposed,
            // and the method returns.
            if (iayear == 2012)
            {
                var cls = new XmlToDataSet.GetDataSet();
                try
                {
                    ds = cls.GetDsFromXml(sFormname, source);
                }
                catch (Exception ex)
                {
                    log("read error: " + ex.Message);
                    log("stack trace: " + ex.StackTrace);
                    ds = null;
                    cls = null;
                    source.Dispose();
                    return;
                }
            }
            else
            {
                // For the other years a schema is first loaded into tds by year and form, and then
                // the data is read as JSON or XML. Any exception up to the reader dispatch ends in
                // the catch below.
                try
                {
                    if (iayear == 2014)
                    {
                        // MapPath goes through HttpContext.Current. When no web request is active,
                        // the failure lands in the catch below, which logs it and returns.
                        string xsdPath = System.Web.HttpContext.Current.Server.MapPath("~/Master/ImportMasters/XmlSchecma/2014");
                        // Only the five listed forms load a schema, so a form such as ITR-1 or
                        // ITR-7 reads into tds without one. Constraint checking is still switched
                        // off afterwards.
                        if (sFormname == "ITR-2")
                        {
                            tds.ReadXmlSchema(xsdPath + "\\ITR-2\\ITR-2_2014_Master.xsd");
                        }
                        else if (sFormname == "ITR-3")
                        {
                            tds.ReadXmlSchema(xsdPath + "\\ITR-3\\ITR-3_2014_Master.xsd");
                        }
                        else if (sFormname == "ITR-4")
                        {
                            tds.ReadXmlSchema(xsdPath + "\\ITR-4\\ITR-4_2014_Master.xsd");
                        }
                        else if (sFormname == "ITR-5")
                        {
                            tds.ReadXmlSchema(xsdPath + "\\ITR-5\\ITR-5_2014_Master.xsd");
                        }
                        else if (sFormname == "ITR-6")
                        {
                            tds.ReadXmlSchema(xsdPath + "\\ITR-6\\ITR-6_2014_Master.xsd");
                        }
                        tds.EnforceConstraints = false;
                    }
                    else if (iayear == 2015)
                    {
                        string xsdPath = System.Web.HttpContext.Current.Server.MapPath("~/Master/ImportMasters/XmlSchecma/2015");
                        if (sFormname == "ITR-2")
                        {
                            tds.ReadXmlSchema(xsdPath + "\\ITR-2\\ITR-2_2015_Master.xsd");
                        }
                        else if (sFormname == "ITR-3")
                        {
                            tds.ReadXmlSchema(xsdPath + "\\ITR-3\\ITR-3_2015_Master.xsd");
                        }
                        else if (sFormname == "ITR-4")
                        {
                            tds.ReadXmlSchema(xsdPath + "\\ITR-4\\ITR-4_2015_Master.xsd");
                        }
                        else if (sFormname == "ITR-5")
                        {
                            tds.ReadXmlSchema(xsdPath + "\\ITR-5\\ITR-5_2015_Master.xsd");
                        }
                        else if (sFormname == "ITR-6")
                        {
                            tds.ReadXmlSchema(xsdPath + "\\ITR-6\\ITR-6_2015_Master.xsd");
                        }
                        tds.EnforceConstraints = false;
                    }
                    else if (iayear == 2016)
                    {
                        string xsdPath = System.Web.HttpContext.Current.Server.MapPath("~/Master/ImportMasters/XmlSchecma/2016");
                        if (sFormname == "ITR-2")
                        {
                            tds.ReadXmlSchema(xsdPath + "\\ITR-2\\ITR-2_2016_Master.xsd");
                        }
                        else if (sFormname == "ITR-3")
                        {
                            tds.ReadXmlSchema(xsdPath + "\\ITR-3\\ITR-3_2016_Master.xsd");
                        }
                        else if (sFormname == "ITR-4")
                        {
                            tds.ReadXmlSchema(xsdPath + "\\ITR-4\\ITR-4_2016_Master.xsd");
                        }
                        else if (sFormname == "ITR-5")
                        {
                            tds.ReadXmlSchema(xsdPath + "\\ITR-5\\ITR-5_2016_Master.xsd");
                        }
                        else if (sFormname == "ITR-6")
                        {
                            tds.ReadXmlSchema(xsdPath + "\\ITR-6\\ITR-6_2016_Master.xsd");
                        }
                        tds.EnforceConstraints = false;
                    }
                    else if (iayear == 2019)
                    {
                        string xsdPath = System.Web.HttpContext.Current.Server.MapPath("~/Master/ImportMasters/XmlSchecma/2019");
                        if (sFormname == "ITR-2")
                        {
                            tds.ReadXmlSchema(xsdPath + "\\ITR-2\\ITR-2_2019_Master.xsd");
                        }
                        else if (sFormname == "ITR-3")
                        {
                            tds.ReadXmlSchema(xsdPath + "\\ITR-3\\ITR-3_2019_Master.xsd");
                        }
                        else if (sFormname == "ITR-5")
                        {
                            tds.ReadXmlSchema(xsdPath + "\\ITR-5\\ITR-5_2019_Master.xsd");
                        }
                        else if (sFormname == "ITR-6")
                        {
                            tds.ReadXmlSchema(xsdPath + "\\ITR-6\\ITR-6_2019_Master.xsd");
                        }
                        tds.EnforceConstraints = false;
                    }
                    else if (iayear >= 2017 && iayear < 2021)
                    {
                        // Builds the path from the year. For iayear 2018 and ITR-3 this gives the
                        // folder XmlSchecma/2018 and the file ITR-3\ITR-3_2018_Master.xsd. A year
                        // such as 2013 matches no branch here and reads with no schema loaded.
                        string xsdPath = System.Web.HttpContext.Current.Server.MapPath("~/Master/ImportMasters/XmlSchecma/" + iayear.ToString());
                        if (sFormname == "ITR-2")
                        {
                            tds.ReadXmlSchema(xsdPath + "\\ITR-2\\ITR-2_" + iayear.ToString() + "_Master.xsd");
                        }
                        // This test starts a new if rather than an else if. Because sFormname can
                        // equal only one literal, at most one schema is loaded.
                        if (sFormname == "ITR-3")
                        {
                            tds.ReadXmlSchema(xsdPath + "\\ITR-3\\ITR-3_" + iayear.ToString() + "_Master.xsd");
                        }
                        else if (sFormname == "ITR-5")
                        {
                            tds.ReadXmlSchema(xsdPath + "\\ITR-5\\ITR-5_" + iayear.ToString() + "_Master.xsd");
                        }
                        else if (sFormname == "ITR-6")
                        {
                            tds.ReadXmlSchema(xsdPath + "\\ITR-6\\ITR-6_" + iayear.ToString() + "_Master.xsd");
                        }
                        tds.EnforceConstraints = false;
                    }

                    // From 2021 the whole stream is read as text and parsed into jITR. Disposing
                    // the StreamReader also closes source. Setting tds to null is what makes the
                    // reader branches below choose the JSON overloads.
                    if (iayear >= 2021)
                    {
                        using (var reader = new System.IO.StreamReader(source))
                        {
                            jITR =
                             JsonConvert.DeserializeObject<JObject>(reader.ReadToEnd());
                        }
                        tds = null;
                        isJsonImport = true;
                    }
                    else
                    {
                        // The exact configured path is stored under XmlPath, even when the stream
                        // came from the fallback search above.
                        tds.ReadXml(source);
                        tds.ExtendedProperties.Add("XmlPath", sfolderpath + "\\" + sfilename);
                        isJsonImport = false;
                    }

                    log("form: " + sFormname);
                    // The year-qualified ITR-2 and ITR-3 tests come before their plain ones, so
                    // the plain branches handle only years before 2017. For example, ITR-3 in 2018
                    // goes to ReadDataItr4, and ITR-3 in 2016 goes to ReadDataItr2 with 3.
                    if (sFormname.Trim() == "ITR-1")
                    {
                        var clsInitialise = new ReadDataItr1();
                        if (tds != null)
                        {
                            ds = clsInitialise.ReadData(sclientid, tds, iayear);
                        }
                        else
                        {
                            ds = clsInitialise.ReadData(sclientid, jITR, iayear);
                        }

                    } else if (sFormname.Trim() == "ITR-2" && iayear >= 2017)
                    {
                        var clsInitialise = new ReadDataItr2();

                        if (tds != null)
                        {
                            ds = clsInitialise.ReadData(sclientid, tds, 3, iayear);
                        }
                        else
                        {
                            ds = clsInitialise.ReadData(sclientid, jITR, 3, iayear);
                        }
                    }
                    else if (sFormname.Trim() == "ITR-2")
                    {
                        var clsInitialise = new ReadDataItr2();
                        ds = clsInitialise.ReadData(sclientid, tds, 2, iayear);
                    }
                    else if (sFormname.Trim() == "ITR-2A")
                    {
                        var clsInitialise = new ReadDataItr2();
                        ds = clsInitialise.ReadData(sclientid, tds, 21, iayear);
                    }
                    else if (sFormname.Trim() == "ITR-3" && iayear >= 2017)
                    {
                        var clsInitialise = new ReadDataItr4();

                        if (tds != null)
                        {
                            ds = clsInitialise.ReadData(sclientid, tds, iayear);
                        }
                        else
                        {
                            ds = clsInitialise.ReadData(sclientid, jITR, iayear);
                        }
                    }
                    else if (sFormname.Trim() == "ITR-3")
                    {
                        var clsInitialise = new ReadDataItr2();
                        ds = clsInitialise.ReadData(sclientid, tds, 3, iayear);

                    }
                    else if (sFormname.Trim() == "ITR-4S" || ( iayear >= 2017 && sFormname.Trim() == "ITR-4"))
                    {
                        var clsInitialise = new ReadDataItr4S();

                        if (tds != null)
                        {
                            ds = clsInitialise.ReadData(sclientid, tds, iayear);
                        }
                        else
                        {
                            ds = clsInitialise.ReadData(sclientid, jITR, iayear);
                        }
                    }
                    else if (sFormname.Trim() == "ITR-4")
                    {
                        var clsInitialise = new ReadDataItr4();
                        ds = clsInitialise.ReadData(sclientid, tds, iayear);
                    }
                    else if (sFormname.Trim() == "ITR-5")
                    {
                        var clsInitialise = new ReadDataItr5();

                        if (tds != null)
                        {
                            ds = clsInitialise.ReadData(sclientid, tds, iayear);
                        }
                        else
                        {
                            ds = clsInitialise.ReadData(sclientid, jITR, iayear);
                        }
                    }
                    else if (sFormname.Trim() == "ITR-6")
                    {
                        var clsInitialise = new ReadDataItr6();

                        if (tds != null)
                        {
                            ds = clsInitialise.ReadData(sclientid, tds, iayear);
                        }
                        else
                        {
                            ds = clsInitialise.ReadData(sclientid, jITR, iayear);
                        }
                    }
                    else if (sFormname.Trim() == "ITR-7")
                    {
                        var clsInitialise = new ReadDataItr7();

                        if (tds != null)
                        {
                            ds = clsInitialise.ReadData(sclientid, tds, iayear);
                        }
                        else
                        {
                            ds = clsInitialise.ReadData(sclientid, jITR, iayear);
                        }

                    }
                    else
                    {
                        ds = null;
                        source.Dispose();
                        return;
                    }
                }
                catch (Exception ex)
                {
                    log("read error: " + ex.Message);
                    log("stack trace: " + ex.StackTrace);
                    ds = null;
                    source.Dispose();
                    return;
                }
            }

            log("data read: finished");

            // Both a null ds and one with zero tables stop the import before any connection is
            // opened.
            if (ds == null || ds.Tables.Count <= 0)
            {
                log("no data found: skipped");
                source.Dispose();
                return;
            }

            // The connection opened here must stay open through the writers, the tblpm update and
            // the filing detail updates until CloseConn below.
            MakeConn();
            try
            {
                // Takes the single character at index 4 as the form number: "ITR-5" gives 5,
                // "ITR-4S" gives 4 and "ITR-2A" gives 2. A non-digit at that position throws into
                // the catch below.
                vFormNo = int.Parse(sFormname.Substring(4, 1));
                // Writers are chosen with the same conditions as the readers. For example, ITR-3
                // from 2017 uses ImportData4, while ITR-3 before 2017 uses ImportData23 with 3.
                // The year-qualified ITR-4 test must stay ahead of the plain ITR-4 one.
                if (sFormname.Trim() == "ITR-1")
                {
                    ImportData1();
                }
                else if (sFormname.Trim() == "ITR-4S" || (iayear >= 2017 && sFormname.Trim() == "ITR-4"))
                {
                    ImportData4S();
                }
                else if (sFormname.Trim() == "ITR-2" && iayear >= 2017)
                {
                    ImportData23(3);
                }
                else if (sFormname.Trim() == "ITR-2")
                {
                    ImportData23(2);
                }
                else if (sFormname.Trim() == "ITR-2A")
                {
                    ImportData23(21);
                }
                else if (sFormname.Trim() == "ITR-3" && iayear >= 2017)
                {
                    ImportData4();
                }
                else if (sFormname.Trim() == "ITR-3")
                {
                    ImportData23(3);
                }
                else if (sFormname.Trim() == "ITR-4")
                {
                    ImportData4();
                }
                else if (sFormname.Trim() == "ITR-5")
                {
                    ImportData5();
                }
                else if (sFormname.Trim() == "ITR-6")
                {
                    ImportData6();
                }
                else if (sFormname.Trim() == "ITR-7")
                {
                    ImportData7();
                }
            }
            catch (Exception ex)
            {
                log("import error: " + ex.Message);
                log("stack trace: " + ex.StackTrace);
                CloseConn();
                source.Dispose();
                throw ex;
            }

            // From 2019, for ITR-2 and ITR-3 only, the file is found again by the same
            // contains-name search, and its extension picks the ImportConditionsResStatus
            // overload. Other extensions do nothing. This runs while the connection is still open.
            if (sFormname.Trim() == "ITR-2" || sFormname.Trim() == "ITR-3")
            {
                if (iayear >= 2019)
                {
                    string file = System.IO.Directory.GetFiles(sfolderpath, "*" + sfilename + "*", SearchOption.AllDirectories)[0];
                    if (System.IO.Path.GetExtension(file).ToLower() == ".json")
                    {
                        JObject itrRoot = JsonConvert.DeserializeObject<JObject>(System.IO.File.ReadAllText(file));
                        ImportConditionsResStatus(itrRoot);
                    }
                    else if (System.IO.Path.GetExtension(file).ToLower() == ".xml")
                    {
                        XmlDocument xdoc = new XmlDocument();
                        xdoc.Load(file);
                        ImportConditionsResStatus(xdoc);
                    }
                }
            }

            // Holds the extra tblpm columns to set. Only the ITR-6 block below adds to it.
            var cols = new System.Collections.Generic.Dictionary<string, object>();

            try
            {
                // Reads the first row of the PM table. Section115BA maps "115BA" to Comp115BA = 1,
                // "115BAA" to ComTaxRate = 2 and "115BAB" to ComTaxRate = 3, and any other text
                // adds nothing.
                if (sFormname.Trim().ToUpper() == "ITR-6".ToUpper())
                {
                    var row = ds.Tables["PM"].Rows[0];
                    // A null or DBNull cell turns into an empty string. A missing column or an
                    // empty PM table throws into the catch below.
                    string section115BA = row["Section115BA"]?.ToString() ?? "";
                    string section115BAAY = row["Section115BAAY"]?.ToString() ?? "";
                    string receiptNo115BA = row["ReceiptNo115BA"]?.ToString() ?? "";
                    string date115BAFormFiled = row["115BAFormFiledDate"]?.ToString() ?? "";
                    switch (section115BA)
                    {
                        case "115BA":
                            cols.Add("Comp115BA", 1);
                            break;
                        case "115BAA":
                            cols.Add("ComTaxRate", 2);
                            break;
                        case "115BAB":
                            cols.Add("ComTaxRate", 3);
                            break;
                    }
                    if (!string.IsNullOrEmpty(section115BAAY))
                    {
                        // Keeps the first four characters, so "1234-56" becomes "1234". Text
                        // shorter than four characters throws, and the catch then discards every
                        // collected column.
                        cols.Add("ComTaxRateYear", section115BAAY.Substring(0, 4));
                    }
                    if (!string.IsNullOrEmpty(receiptNo115BA))
                    {
                        cols.Add("form10ieAckno", receiptNo115BA);
                    }
                    if (!string.IsNullOrEmpty(date115BAFormFiled))
                    {
                        // ToSqlDate returns a nullable date. When it has no value the column is
                        // left out; otherwise it is written in dd-MMM-yyyy form.
                        DateTime? frmdate = ClsCommon.ToSqlDate(date115BAFormFiled);
                        if (frmdate.HasValue)
                        {
                            cols.Add("form10iedt", frmdate.Value.ToString("dd-MMM-yyyy"));
                        }
                    }
                }
            }
            catch
            {
                // Any failure replaces the whole collection, so the update below writes only its
                // fixed columns.
                cols = new System.Collections.Generic.Dictionary<string, object>();
            }

            // The three flag columns are always reset. The collected columns are added only from
            // 2020, so ITR-6 values gathered for earlier years are not written.
            sCommand = "Update tblpm Set mn2cltorun=0, HdOpen=1, QuareVexEntry=0 ";
            if (iayear >= 2020)
            {
                foreach (var key in cols.Keys)
                {
                    // Every value is written as a quoted string with single quotes doubled. For
                    // example, a'b becomes 'a''b', and the integer 2 becomes '2'.
                    sCommand += string.Format( ", {0}='{1}'", key, Convert.ToString(cols[key]).Replace("'", "''"));
                }
            }
            // A null sclientid is matched as an empty ClientId.
            sCommand += " Where ClientId='" + (sclientid ?? "").Replace("'", "''") + "'";
            retval = ExecNonQry(sCommand, sqlcon);
            // The original return details are updated only from 2021, but UpdateReturnFilingDtls
            // runs for every year. Failures in either call are only logged, so CloseConn still
            // runs.
            try
            {
                if (iayear >= 2021)
                {
                    UpdateOriginalReturnFilingDtls(sclientid);
                }
                UpdateReturnFilingDtls(sclientid, sfolderpath, sfilename);
            }
            catch (Exception ex)
            {
                log("Error:Return filing entry, Message > " + ex.Message);
            }
            CloseConn();

            // jITR is set by the JSON read path. The recursive $.. query is tried first, then the
            // explicit PartA_GEN1 path, and only the value "21" starts doITRuImport, after the
            // connection is closed.
            if (jITR != null)
            {
                string v = null;
                ReadDataItr cls = new ReadDataItr();
                cls.jITR = jITR;
                v = cls.get_jtoken_value<string>("$..FilingStatus.ReturnFileSec");
                if (string.IsNullOrEmpty(v))
                {
                    v = cls.get_jtoken_value<string>("$..PartA_GEN1.FilingStatus.ReturnFileSec");
                }
                if (v == "21")
                {
                    doITRuImport(cls);
                }
            }
            // For JSON input the StreamReader has already closed this stream. Disposing a
            // FileStream a second time does not throw.
            source.Dispose();
            log("import finished");
        }
    }
}
