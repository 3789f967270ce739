/*
 * Loads an ITR return held as JSON into SQL Server tables, records return filing entries, and
 * provides helpers that prune or zero-fill empty XML elements. doITRuImport reads the
 * PreviouslyFiledForThisAY flag and, when it is present, makes sure a tbl_tax_itru row exists for
 * sclientid. It then fills that row either as not filed or with the earlier filing's details,
 * income differences and reason flags, and bulk-copies challan payments into tbl_tax_itrudetail.
 * UpdateOriginalReturnFilingDtls takes its input from the loaded jITR, while
 * UpdateReturnFilingDtls takes a PAN-based file name matched against an ITRS_<pan>.txt JSON list;
 * both call the InsertFilingEntry procedure on a connection of their own. The class's sqlcon,
 * sclientid, retval, jITR and iayear are shared across these methods.
 */
using System;
using System.IO;
using System.Xml;
using System.Linq;
using System.Data;
using System.Text.RegularExpressions;

using System.Collections.Generic;


using Ionic.Zip;
using System.Data.SqlClient;
using System.Web;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// Nothing is written when the flag is missing or empty. "N" takes the not-filed path, and
        /// any other value takes the filed path.
        /// </summary>
        private void doITRuImport(ReadDataItr itr)
        {
            string availed = itr.get_jtoken_value<string>("$..PartA_139_8A.PreviouslyFiledForThisAY");

            if(!string.IsNullOrEmpty(availed))
            {
                if (availed == "N")
                    doITRuImport_notfiled(itr);
                else
                    doITRuImport_filed(itr);

                // Payment rows are added after either branch, so the tbl_tax_itru header row for
                // the client already exists when details are inserted.
                doITRuTaxdtls(itr);
            }
        }
        /// <summary>
        /// The IF NOT EXISTS guard keeps one row per Codeno across repeated imports. The following
        /// update then sets isupdatedret=1 and itrtype=1, and retval keeps only the update's
        /// result.
        /// </summary>
        private void doITRuImport_notfiled(ReadDataItr itr)
        {
            retval = ExecNonQry("If Not exists(Select Codeno From tbl_tax_itru Where Codeno=@Codeno) Begin Insert Into tbl_tax_itru([codeno]) Values(@Codeno) End",
                sqlcon, CommandType.Text,
                new SqlParameter("@Codeno", sclientid)
                );
            retval = ExecNonQry("Update tbl_tax_itru Set isupdatedret=1, itrtype=1 Where Codeno=@Codeno",
                sqlcon, CommandType.Text,
                new SqlParameter("@Codeno", sclientid)
                );
        }
        /// <summary>
        /// Rows are only appended to tbl_tax_itrudetail; nothing here deletes detail rows written
        /// by an earlier run for the same client.
        /// </summary>
        private void doITRuTaxdtls(ReadDataItr itr)
        {
            DataTable TB = new DataTable("tbl_tax_itrudetail");
            TB.Columns.AddRange(new DataColumn[] {
                new DataColumn("codeno", typeof(string)),
                new DataColumn("bsrno", typeof(string)),
                new DataColumn("challandt", typeof(DateTime)),
                new DataColumn("challanno", typeof(string)),
                new DataColumn("amount", typeof(decimal)),
                new DataColumn("isregtax", typeof(int))
                });
            // The column default supplies codeno to every row from NewRow, so the loop below never
            // sets it.
            TB.Columns["codeno"].DefaultValue = sclientid;
            TB.AcceptChanges();

            JsonITRForm jITRForm = itr.GetITRForm();

            // The index picks both node numbers: i=1 reads ScheduleIT1.TaxPayment1 and i=2 reads
            // ScheduleIT2.TaxPayment2. ITR-1 returns use the ITTaxPayments array name, and other
            // forms use TaxPayments.
            for (int i = 1; i <= 2; i++)
            {
                JToken payments = null;
                if (jITRForm.Form == "ITR-1")
                    payments = itr.get_jtoken_value<JArray>(string.Format("$..PartB-ATI.ScheduleIT{0}.TaxPayment{1}.ITTaxPayments", i, i));
                else
                    payments = itr.get_jtoken_value<JArray>(string.Format("$..PartB-ATI.ScheduleIT{0}.TaxPayment{1}.TaxPayments", i, i));

                // A schedule absent from the return yields null and contributes no rows.
                if (payments != null)
                {
                    foreach (JToken _payment_row in payments.ToObject<JArray>())
                    {
                        // The cast requires every array element to be a JSON object.
                        JObject payment = (JObject)_payment_row;

                        DataRow dr = TB.NewRow();
                        dr["bsrno"] = itr.get_jprop_value<string>(payment, "BSRCode");
                        dr["challandt"] = ClsCommon.ToSqlDate(itr.get_jprop_value<string>(payment, "DateDep"));
                        dr["challanno"] = itr.get_jprop_value<string>(payment, "SrlNoOfChaln");
                        dr["amount"] = itr.get_jprop_value<decimal>(payment, "Amt");
                        // Rows from the first schedule get isregtax 2 and rows from the second get
                        // 1.
                        dr["isregtax"] = (i == 1) ? 2 : 1;

                        TB.Rows.Add(dr);
                    }
                }
            }

            // With no payment rows, no database work is done.
            if (TB.Rows.Count > 0)
            {
                // SqlBulkCopy needs an open connection. The shared sqlcon is opened only when it
                // is closed and is left open afterwards.
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                using (SqlBulkCopy bulkCopy = new SqlBulkCopy(sqlcon))
                {
                    bulkCopy.DestinationTableName = "tbl_tax_itrudetail";

                    // Columns are mapped by name, so the DataTable column order need not match the
                    // destination table's order.
                    foreach (DataColumn p in TB.Columns)
                        bulkCopy.ColumnMappings.Add(p.ColumnName, p.ColumnName);

                    bulkCopy.WriteToServer(TB);
                }
            }
        }
        /// <summary>
        /// The header row is created first, so the single UPDATE at the end always has a row to
        /// change.
        /// </summary>
        private void doITRuImport_filed(ReadDataItr itr)
        {
            JsonITRForm jITRForm = itr.GetITRForm();

            retval = ExecNonQry("If Not exists(Select Codeno From tbl_tax_itru Where Codeno=@Codeno) Begin Insert Into tbl_tax_itru([codeno]) Values(@Codeno) End",
                sqlcon, CommandType.Text,
                new SqlParameter("@Codeno", sclientid)
                );

            JObject ori = itr.get_jtoken_value<JObject>("$..PartA_139_8A.Applicable_139_8A");
            // The prefix is stripped from the form name, so "ITR2" is stored as "2" and "ITR-3" as
            // "-3".
            string itrform = itr.get_jprop_value<string>(ori, "ITRForm").Replace("ITR","");
            string ackno = itr.get_jprop_value<string>(ori, "AcknowledgementNo");
            DateTime? filingdt = ClsCommon.ToSqlDate(itr.get_jprop_value<string>(ori, "OrigRetFiledDate"));

            // Heads that a form does not report stay 0; for ITR-1, business and capital-gain
            // income are never read.
            double salariesNew = 0, hpincomeNew = 0, bpincomeNew = 0, cgincomeNew = 0, osincomeNew = 0, gtincomeNew = 0;
            if (jITRForm.Form == "ITR-1")
            {
                JObject ITI = itr.get_jtoken_value<JObject>("$..ITR1_IncomeDeductions");

                salariesNew = itr.get_jprop_value<double>(ITI, "IncomeFromSal");
                hpincomeNew = itr.get_jprop_value<double>(ITI, "TotalIncomeOfHP");
                osincomeNew = itr.get_jprop_value<double>(ITI, "IncomeOthSrc");
                gtincomeNew = itr.get_jprop_value<double>(ITI, "GrossTotIncome");
            }
            else
            {
                JObject ITC = itr.get_jtoken_value<JObject>("$..PartB-TI");

                salariesNew = itr.get_jprop_value<double>(ITC, "Salaries");
                hpincomeNew = itr.get_jprop_value<double>(ITC, "IncomeFromHP");

                bpincomeNew = itr.get_jtoken_value<double>("$..PartB-TI.ProfBusGain.TotProfBusGain");
                cgincomeNew = itr.get_jtoken_value<double>("$..PartB-TI.CapGain.TotalCapGains");
                osincomeNew = itr.get_jtoken_value<double>("$..PartB-TI.IncFromOS.TotIncFromOS");
                gtincomeNew = itr.get_jprop_value<double>(ITC, "TotalTI");
            }

            // The earlier return's figures come from PartB-ATI.HeadOfInc, and each stored amount
            // is new minus old. For example, salaries of 500000 now against 450000 before store
            // salincome 50000, and a drop gives a negative value.
            JObject old = itr.get_jtoken_value<JObject>("$..PartB-ATI.HeadOfInc");
            double salariesOld = itr.get_jprop_value<double>(old, "Salaries");
            double hpincomeOld = itr.get_jprop_value<double>(old, "IncomeFromHP");
            double bpincomeOld = itr.get_jprop_value<double>(old, "IncomeFromBP");
            double cgincomeOld = itr.get_jprop_value<double>(old, "IncomeFromCG");
            double osincomeOld = itr.get_jprop_value<double>(old, "IncomeFromOS");
            double gtincomeOld = itr.get_jprop_value<double>(old, "Total");

            // Each flag starts at 0. Reason codes "1" to "7" set t1 to t7 and "OTH" sets t8; other
            // codes are ignored, and a repeated code just sets the same flag again.
            byte t1 = 0, t2 = 0, t3 = 0, t4 = 0, t5 = 0, t6 = 0, t7 = 0, t8 = 0;
            JObject upd = itr.get_jtoken_value<JObject>("$..PartA_139_8A.UpdatingInc");
            if (upd != null)
            {
                JArray reasons = itr.get_jprop_value<JArray>(upd, "ReasonsForUpdatingIncDtls");
                if (reasons != null)
                {
                    for (int i = 0; i < reasons.Count; i++)
                    {
                        // Property(...).Value expects every reason entry to carry
                        // ReasonsForUpdatingIncome.
                        string reason = ((JObject)reasons[i]).Property("ReasonsForUpdatingIncome").Value.ToObject<string>();

                        switch (reason)
                        {
                            case "1": t1 = 1; break;
                            case "2": t2 = 1; break;
                            case "3": t3 = 1; break;
                            case "4": t4 = 1; break;
                            case "5": t5 = 1; break;
                            case "6": t6 = 1; break;
                            case "7": t7 = 1; break;
                            case "OTH": t8 = 1; break;
                        }
                    }
                }
            }

            // One statement writes the filed-return details, the six income differences and the
            // eight reason flags, and marks the row with itrtype=2.
            retval = ExecNonQry("Update tbl_tax_itru Set isupdatedret=1, itrtype=2, itrfiled=@itrfiled, ackno=@ackno, filingdt=@filingdt,salincome=@salincome,hpincome=@hpincome,bpincome=@bpincome,cgincome=@cgincome,osincome=@osincome,gtincome=@gtincome,[t1]=@t1, [t2]=@t2, [t3]=@t3, [t4]=@t4, [t5]=@t5, [t6]=@t6, [t7]=@t7, [t8]=@t8 Where Codeno=@Codeno",
                sqlcon, CommandType.Text,
                new SqlParameter("@Codeno", sclientid),
                new SqlParameter("@itrfiled", itrform),
                new SqlParameter("@ackno", ackno),
                new SqlParameter("@filingdt", filingdt.Value),
                new SqlParameter("@salincome", salariesNew - salariesOld),
                new SqlParameter("@hpincome", hpincomeNew - hpincomeOld),
                new SqlParameter("@bpincome", bpincomeNew - bpincomeOld),
                new SqlParameter("@cgincome", cgincomeNew - cgincomeOld),
                new SqlParameter("@osincome", osincomeNew - osincomeOld),
                new SqlParameter("@gtincome", gtincomeNew - gtincomeOld),
                new SqlParameter("@t1", t1),
                new SqlParameter("@t2", t2),
                new SqlParameter("@t3", t3),
                new SqlParameter("@t4", t4),
                new SqlParameter("@t5", t5),
                new SqlParameter("@t6", t6),
                new SqlParameter("@t7", t7),
                new SqlParameter("@t8", t8)
                );
        }

        /// <summary>
        /// No time-zone conversion is applied and the result has DateTimeKind.Unspecified. For
        /// example, 86400000 gives exactly one day after the epoch, at midnight.
        /// </summary>
        private DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            // Unix timestamp is milliseconds past epoch
            DateTime dtDateTime = new DateTime(1970, 1, 1);
            dtDateTime = dtDateTime.Add(TimeSpan.FromMilliseconds(unixTimeStamp));
            return dtDateTime;
        }

        /// <summary>
        /// Records the original return's filing in the return-filing master from the already loaded
        /// jITR. It returns without writing anything when neither FilingStatus path yields
        /// OrigRetFiledDate.
        /// </summary>
        private void UpdateOriginalReturnFilingDtls(string sClientId)
        {
            // A separate reader is built over the class's jITR, so this method does not depend on
            // a reader passed by the caller.
            ReadDataItr itr = new ReadDataItr();
            itr.jITR = jITR;

            // The receipt path always follows the date path, so both values come from the same
            // FilingStatus node.
            string pathFilingDate = "$..FilingStatus.OrigRetFiledDate", pathReceiptno = "$..FilingStatus.ReceiptNo";

            var jFilingDate = itr.get_jtoken(pathFilingDate);
            if (jFilingDate == null)
            {
                pathFilingDate = "$..PartA_GEN1.FilingStatus.OrigRetFiledDate";
                pathReceiptno = "$..PartA_GEN1.FilingStatus.ReceiptNo";

                jFilingDate = itr.get_jtoken(pathFilingDate);
            }
            if (jFilingDate == null)
                return;

            // A missing value becomes an empty string rather than null.
            var _filingdate = itr.get_jtoken_value(pathFilingDate)?.ToString() ?? "";
            var _receiptno = itr.get_jtoken_value(pathReceiptno)?.ToString() ?? "";

            string Form = itr.GetITRForm().Form;

            // RetType is the first run of digits in the form name, so "ITR-4" gives 4. A name
            // without digits leaves it at 0, because TryParse fails on the empty match.
            int iRetType = 0; int.TryParse(Regex.Match(Form, @"\d+").Value, out iRetType);

            // A parseable date is sent in dd-MMM-yyyy form; otherwise the raw string from the JSON
            // is passed unchanged.
            DateTime? sqlfiledt = ClsCommon.ToSqlDate(_filingdate);
            if (sqlfiledt.HasValue)
            {
                _filingdate = sqlfiledt.Value.ToString("dd-MMM-yyyy");
            }

            int ThisAY = iayear;
            // The year text pairs the assessment year with the next one, so iayear Y becomes
            // "Y-(Y+1)", with the second part computed as a number.
            string year = ThisAY.ToString() + "-" + Convert.ToString(ThisAY + 1);
            // This uses its own connection and is independent of the shared sqlcon.
            string sConnectionString = new CalriMex.Function.Function().GetDatabaseString(0, 0);
            using (SqlConnection conn = new SqlConnection(sConnectionString))
            {
                conn.Open();

                SqlCommand cmd = new SqlCommand("InsertFilingEntry", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.Add(new SqlParameter("@CodeNo", sClientId));
                cmd.Parameters.Add(new SqlParameter("@Quarter", 5));
                cmd.Parameters.Add(new SqlParameter("@SoftwareId", 1));
                cmd.Parameters.Add(new SqlParameter("@ReturnType", "0"));
                cmd.Parameters.Add(new SqlParameter("@FilingDate", _filingdate));
                cmd.Parameters.Add(new SqlParameter("@SNo", _receiptno));
                cmd.Parameters.Add(new SqlParameter("@ModeOfFiling", 2));
                cmd.Parameters.Add(new SqlParameter("@FilledUnderSection", "139 (1)"));

                // Only the type is set on @autoReturnId; no value is assigned here.
                cmd.Parameters.Add(new SqlParameter("@autoReturnId", SqlDbType.BigInt));
                cmd.Parameters.Add(new SqlParameter("@FormNo", "----"));

                cmd.Parameters.Add(new SqlParameter("@OperationType", "InsertCheck"));
                cmd.Parameters.Add(new SqlParameter("@Yr", year));

                cmd.Parameters.Add(new SqlParameter("@RetType", iRetType));

                cmd.ExecuteNonQuery();

                // The update runs after the insert on the same connection. It sets Revised=1 on
                // the master row matching client, SoftwareId 1, receipt number and year; if no row
                // matches, nothing changes.
                SqlCommand cmdupdate = new SqlCommand("Update dbo.tblReturnFilingMaster Set Revised=1 Where Codeno=@CodeNo And SoftwareId=1 And SNo=@SNo And [Yr]=@Yr;", conn);
                cmdupdate.CommandType = CommandType.Text;

                cmdupdate.Parameters.Add(new SqlParameter("@CodeNo", sClientId));
                cmdupdate.Parameters.Add(new SqlParameter("@SNo", _receiptno));
                cmdupdate.Parameters.Add(new SqlParameter("@Yr", year));

                cmdupdate.ExecuteNonQuery();

                conn.Close();
            }
        }

        /// <summary>
        /// Records a filing from a return file and a companion ITRS_&lt;pan&gt;.txt JSON list kept
        /// in the same directory. It returns silently when the name does not fit the pattern, the
        /// list file is missing or unreadable, or no entry carries the acknowledgement number.
        /// </summary>
        private void UpdateReturnFilingDtls(string sClientId, string dir, string file)
        {
            file = Path.GetFileNameWithoutExtension(file);
            // The file name must look like PAN_ITRn_year_ack, as 035's BulkXMLImport names it. The
            // pattern is not anchored, so extra text around it still matches, and the split below
            // then takes whatever lies between the underscores.
            if (!Regex.IsMatch(file, @"([A-Za-z]{5}[0-9]{4}[A-Za-z]{1}_[A-Za-z]{3}[0-9]{1}_[0-9]{4}_[0-9]*)"))
                return;

            // Only pan, which names the list file, and ackno, which selects its entry, drive what
            // follows.
            var filetkn = file.Split('_');
            string pan = filetkn[0];
            string ayear = filetkn[1];
            string ipno = filetkn[2];
            string ackno = filetkn[3];            

            string fileitrs = Path.Combine(dir, "ITRS_" + pan + ".txt");
            if (!File.Exists(fileitrs))
                return;

            JArray jitrs = null;
            JObject jitr = null;
            // Any read or parse failure is swallowed and treated like a missing file.
            try
            {
                jitrs = JsonConvert.DeserializeObject<JArray>(File.ReadAllText(fileitrs));
            }
            catch { jitrs = null; }
            if (jitrs == null)
                return;

            // The first entry whose ackNum equals the file name's acknowledgement number is used.
            foreach (JObject jrow in jitrs)
            {
                if (jrow.Property("ackNum") != null && jrow.Property("ackNum").Value.ToString() == ackno)
                {
                    jitr = jrow; break;
                }
            }
            if (jitr == null)
                return;

            // Each of these properties must exist in the matched entry, since Property(...).Value
            // is read directly.
            string assmentyr = jitr.Property("assmentYear").Value.ToString();
            string formTypeCd = jitr.Property("formTypeCd").Value.ToString();
            string filingTypeCd = jitr.Property("filingTypeCd").Value.ToString();
            string ackNum = jitr.Property("ackNum").Value.ToString();
            string ackDt = jitr.Property("ackDt").Value.ToString();
            string incmTaxSecCd = jitr.Property("incmTaxSecCd").Value.ToString();
            // Codes 11 to 18, 20 and 21 become section labels, and any other code passes through
            // unchanged; for example, "19" is stored as "19".
            switch (incmTaxSecCd)
            {
                case "11": incmTaxSecCd = "139 (1)"; break;
                case "12": incmTaxSecCd = "139 (4)"; break;
                case "13": incmTaxSecCd = "142 (1)"; break;
                case "14": incmTaxSecCd = "148"; break;
                case "15": incmTaxSecCd = "153 A"; break;
                case "16": incmTaxSecCd = "153C"; break;
                case "17": incmTaxSecCd = "139 (5)"; break;
                case "18": incmTaxSecCd = "139 (9)"; break;
                case "20": incmTaxSecCd = "119(2)(b)"; break;
                case "21": incmTaxSecCd = "139 (8A)"; break;
            }

            // ackDt holds epoch milliseconds as text and must parse as a number before it is
            // reformatted to dd-MMM-yyyy.
            ackDt = UnixTimeStampToDateTime(Convert.ToDouble(ackDt)).ToString("dd-MMM-yyyy");

            // assmentYear Y becomes "Y-(Y+1)", matching the year format used in
            // UpdateOriginalReturnFilingDtls.
            int ThisAY = Convert.ToInt32(assmentyr);
            string year = ThisAY.ToString() + "-" + Convert.ToString(ThisAY + 1);

            string sConnectionString = new CalriMex.Function.Function().GetDatabaseString(0, 0);
            using (SqlConnection conn = new SqlConnection(sConnectionString))
            {
                conn.Open();

                SqlCommand cmd = new SqlCommand("InsertFilingEntry", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.Add(new SqlParameter("@CodeNo", sClientId));
                cmd.Parameters.Add(new SqlParameter("@Quarter", 5));
                cmd.Parameters.Add(new SqlParameter("@SoftwareId", 1));
                cmd.Parameters.Add(new SqlParameter("@ReturnType", "0"));
                cmd.Parameters.Add(new SqlParameter("@FilingDate", ackDt));
                cmd.Parameters.Add(new SqlParameter("@SNo", ackNum));
                cmd.Parameters.Add(new SqlParameter("@ModeOfFiling", 3));

                // Verification parameters are added only when verStatus is "Y" and verDt exists.
                // The same converted date fills both @VerifyDate and @CPCDate, with @VerifySNo set
                // to "EV".
                if (jitr.Property("verStatus") != null && jitr.Property("verStatus").Value.ToObject<string>() == "Y" && jitr.Property("verDt") != null)
                {
                    string verDt = jitr.Property("verDt").Value.ToObject<string>();
                    verDt = UnixTimeStampToDateTime(Convert.ToDouble(verDt)).ToString("dd-MMM-yyyy");

                    cmd.Parameters.Add(new SqlParameter("@VerifyDate", verDt));
                    cmd.Parameters.Add(new SqlParameter("@CPCDate", verDt));
                    cmd.Parameters.Add(new SqlParameter("@VerifySNo", "EV"));
                }

                cmd.Parameters.Add(new SqlParameter("@FilledUnderSection", incmTaxSecCd));

                cmd.Parameters.Add(new SqlParameter("@autoReturnId", SqlDbType.BigInt));
                cmd.Parameters.Add(new SqlParameter("@FormNo", "----"));

                cmd.Parameters.Add(new SqlParameter("@OperationType", "InsertCheck"));
                cmd.Parameters.Add(new SqlParameter("@Yr", year));

                // formTypeCd must be numeric text within Int16 range, or the conversion throws
                // before the procedure runs.
                cmd.Parameters.Add(new SqlParameter("@RetType", Convert.ToInt16(formTypeCd)));

                cmd.ExecuteNonQuery();
                conn.Close();
            }
        }

        /// <summary>
        /// Works depth-first and removes only empty leaf elements. A parent that becomes empty once
        /// its children are removed is kept in the same pass, because it was checked while it still
        /// had children.
        /// </summary>
        private void RemoveBlankTags(XmlNode n0)
        {
            if (n0.ChildNodes.Count > 0)
            {
                // The children are copied to a list first, because removing a node changes the
                // live ChildNodes collection during enumeration.
                foreach (System.Xml.XmlNode n in n0.ChildNodes.Cast<XmlNode>().ToList())
                {
                    RemoveBlankTags(n);
                }
            }
            else if (n0.NodeType == XmlNodeType.Element && String.IsNullOrEmpty(n0.InnerText))
            {
                n0.ParentNode.RemoveChild(n0);
            }
        }
        /// <summary>
        /// Only the first node matching the XPath is considered. It is removed when its text,
        /// including all descendant text, is empty.
        /// </summary>
        private void removeTag(XmlDocument doc, XmlNamespaceManager man, string xpath)
        {
            var xnode = doc.DocumentElement.SelectSingleNode(xpath, man);
            if (xnode != null && String.IsNullOrEmpty(xnode.InnerText))
            {
                xnode.ParentNode.RemoveChild(xnode);
            }
        }
        /// <summary>
        /// Applies the same empty-text test as removeTag, but to every node the XPath selects.
        /// </summary>
        private void removeTags(XmlDocument doc, XmlNamespaceManager man, string xpath)
        {
            XmlNodeList xnodes = doc.DocumentElement.SelectNodes(xpath, man);
            for (int i = 0; i < xnodes.Count; i++)
            {
                var xnode = xnodes[i];
                if (String.IsNullOrEmpty(xnode.InnerText))
                    xnode.ParentNode.RemoveChild(xnode);
            }
        }
        /// <summary>
        /// This overload fills an empty node with "0".
        /// </summary>
        private void setTag(XmlDocument doc, XmlNamespaceManager man, string xpath)
        {
            setTag(doc, man, xpath, "0");
        }

        /// <summary>
        /// Only the first match is changed, and only when it has no text. Assigning InnerText
        /// replaces any child nodes with a single text node.
        /// </summary>
        private void setTag(XmlDocument doc, XmlNamespaceManager man, string xpath, string DefaultValue)
        {
            var xnode = doc.DocumentElement.SelectSingleNode(xpath, man);
            if (xnode != null && String.IsNullOrEmpty(xnode.InnerText))
            {
                xnode.InnerText = DefaultValue;
            }
        }
        /// <summary>
        /// Every node the XPath selects that has empty text receives "0".
        /// </summary>
        private void setTags(XmlDocument doc, XmlNamespaceManager man, string xpath)
        {
            XmlNodeList xnodes = doc.DocumentElement.SelectNodes(xpath, man);
            for (int i = 0; i < xnodes.Count; i++)
            {
                var xnode = xnodes[i];
                if (String.IsNullOrEmpty(xnode.InnerText))
                    xnode.InnerText = "0";
            }
        }
        /// <summary>
        /// For each matched node, every direct child with empty text receives "0"; grandchildren
        /// are reached only through their parent's text.
        /// </summary>
        private void setChildTags(XmlDocument doc, XmlNamespaceManager man, string xpath)
        {
            XmlNodeList xnodes = doc.DocumentElement.SelectNodes(xpath, man);
            for (int i = 0; i < xnodes.Count; i++)
            {
                var xnode = xnodes[i];
                foreach(XmlNode childnode in xnode.ChildNodes)
                {
                    if (String.IsNullOrEmpty(childnode.InnerText))
                        childnode.InnerText = "0";
                }
            }
        }
    }
}
