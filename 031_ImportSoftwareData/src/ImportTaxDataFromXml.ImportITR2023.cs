/*
 * Reads an income-tax return already loaded as JSON into jITR, using JSONPath lookups through
 * ReadDataItr, and writes the data for client sclientid to SQL Server over the shared connection
 * sqlcon. ImportITR2023 runs its steps in a fixed order. It first updates the FPI flag in pmnam.
 * It then bulk-copies 89A relief rows from ScheduleOS into TblAnnexture, ScheduleVDA rows into
 * tbl_tax_VDA, and per-salary 89A rows into TblAnnexture. Last, it writes the tax-regime choices
 * to tblpm in one built UPDATE. GetTableColumns supplies the empty DataTable, shaped by the
 * server, that the ScheduleVDA rows are added to. Each step reopens sqlcon if it is closed, and
 * none of this code closes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {

        private void ImportITR2023(string ITRName)
        {
            // The reader is pointed at the shared jITR document, so every later "$.." lookup
            // searches that whole return.
            ReadDataItr dataService = new ReadDataItr();
            dataService.jITR = jITR;

            // A missing flag gives null here, which the next test treats like any value other than
            // "Y".
            string FPI = (string)dataService.get_jtoken_value("$..PartA_GEN1.FilingStatus.FiiFpiFlag");
            string FPINo = null;
            if (!String.IsNullOrEmpty(FPI) && (FPI == "Y"))
            {
                FPINo = (string)dataService.get_jtoken_value("$..PartA_GEN1.FilingStatus.SebiRegnNo");
            }
            // Every database step repeats this open-if-closed check, so the steps do not depend on
            // an earlier step leaving the connection open.
            if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();
            List<SqlParameter> lspara = new List<SqlParameter>();
            // Only "Y" counts as applicable: it stores "Yes" with the SEBI number read above, and
            // any other value or a missing flag stores "No" with a NULL number.
            if (FPI == "Y")
            {
                lspara.Add(new SqlParameter("@f1",  "Yes" ));
                lspara.Add(new SqlParameter("@f2", FPINo));
            }
            else
            {
                lspara.Add(new SqlParameter("@f1", "No" ));
                lspara.Add(new SqlParameter("@f2", DBNull.Value));
            }
            lspara.Add(new SqlParameter("@codeno", sclientid));
            // Only the client's current pmnam row is changed, meaning the row whose Changedt is
            // NULL or empty, because ISNULL folds NULL to an empty string before the compare.
            retval = ExecNonQry("UPDATE CalriMex.dbo.pmnam SET FppApplicable=@f1, FppData=@f2 WHERE Codeno=@codeno AND ISNULL(Changedt,'')='';", sqlcon, CommandType.Text, lspara.ToArray());

            //89A

            DataTable dt89a = new DataTable("TblAnnexture");
            // Column names must match TblAnnexture exactly, since the bulk copy below maps each
            // source column to the destination column of the same name.
            dt89a.Columns.AddRange(new DataColumn[] 
            {
                  new DataColumn("ClientId", typeof(string)),
                  new DataColumn("HeadId", typeof(string)),
                  new DataColumn("Description", typeof(string)),
                  new DataColumn("Amount", typeof(double)),             
                  new DataColumn("DonClause", typeof(string)),       
                  new DataColumn("AmountCash", typeof(double))
            });
            // A DefaultValue is applied by NewRow, so every row added below carries the client id
            // and, unless it is overwritten, an AmountCash of 1.
            dt89a.Columns["ClientId"].DefaultValue = sclientid;
            dt89a.Columns["AmountCash"].DefaultValue = 1;
            dt89a.AcceptChanges();

            // Each array element must be a JSON object holding both NOT89ACountrycode and
            // NOT89AAmount, because Property(...).Value is read without a check.
            JToken jtoken = dataService.get_jtoken("$..ScheduleOS.IncOthThanOwnRaceHorse.IncomeNotified89ATypeOS");
            if (jtoken != null)
            {
                JArray ja = jtoken.ToObject<JArray>();
                foreach (JObject subItem in ja)
                {
                    string ctry = subItem.Property("NOT89ACountrycode").Value.ToObject<string>();
                    double amt = subItem.Property("NOT89AAmount").Value.ToObject<double>();
                    // Only CA, UK and US are turned into names, and any other code is stored in
                    // Description as the raw code.
                    switch (ctry)
                    {
                        case "CA":
                            ctry = "Canada";
                            break;
                        case "UK":
                            ctry = "United Kingdom of Great Britain and Northen Ireland";
                            break;
                        case "US":
                            ctry = "United State of America";
                            break;
                    }
                    DataRow dr89a = dt89a.NewRow();
                    dr89a["HeadId"] = "89ARelief";
                    dr89a["Description"] = ctry;
                    dr89a["Amount"] = amt;
                    dt89a.Rows.Add(dr89a);
                }
            }


            jtoken = dataService.get_jtoken("$..ScheduleOS.IncOthThanOwnRaceHorse.IncomeNotifiedOther89AOS");
            if (jtoken != null)
            {
                // This is a single number, not an array, and a zero amount adds no row.
                double NOT89AOtherThanCountryVal = jtoken.ToObject<double>();
                if (NOT89AOtherThanCountryVal != 0)
                {
                    DataRow dr89a = dt89a.NewRow();
                    dr89a["HeadId"] = "89ARelief";
                    dr89a["Description"] = "Other than notified country";
                    dr89a["Amount"] = NOT89AOtherThanCountryVal;
                    dt89a.Rows.Add(dr89a);
                }
            }
            JToken jtoken1 = dataService.get_jtoken("$..ScheduleOS.IncOthThanOwnRaceHorse.IncomeNotifiedPrYr89AOS");

            JToken jtoken2 = dataService.get_jtoken("$..ScheduleOS.IncOthThanOwnRaceHorse.Increliefus89AOS");

            // The prior-year amount and the US relief share one "89ARelief1" row, and a missing
            // token counts as 0; for example, a prior-year value of 5000 with no relief token
            // gives Amount 5000 and DonClause "0", while both zero or missing gives no row.
            if (jtoken1 != null || jtoken2 != null)
            {
                double IncomeNotifiedPrYr89AOSVal = ((jtoken1 != null) ? jtoken1.ToObject<double>() : 0);
                double IncomeReliefUSVal = ((jtoken2 != null) ? jtoken2.ToObject<double>() : 0);
                if (IncomeNotifiedPrYr89AOSVal != 0 || IncomeReliefUSVal != 0)
                {
                    DataRow dr89a = dt89a.NewRow();
                    dr89a["HeadId"] = "89ARelief1";
                    dr89a["Amount"] = IncomeNotifiedPrYr89AOSVal;
                    // DonClause is a string column, so the double is stored as its text form.
                    dr89a["DonClause"] = IncomeReliefUSVal;
                    dt89a.Rows.Add(dr89a);
                }
                dt89a.AcceptChanges();
            }

            //IncomeNotified89ATypeOS NOT89ACountrycode NOT89AAmount
            //IncomeNotifiedOther89AOS
            //IncomeNotifiedPrYr89AOS     double
            //Increliefus89AOS    double

            //89A End

            if (dt89a.Rows.Count > 0)
            {
                if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();

                // The copier uses the already open sqlcon; disposing it at the end of the using
                // block ends the copy but does not close the connection.
                using (SqlBulkCopy objbulk = new SqlBulkCopy(sqlcon))
                {
                objbulk.DestinationTableName = "TblAnnexture";

                //Adding column mapping (necessary if source and destination columns names are different)
                foreach (DataColumn col in dt89a.Columns)
                {
                    objbulk.ColumnMappings.Add(col.ColumnName, col.ColumnName);
                }
                objbulk.WriteToServer(dt89a);
                }
            }

            //VDA Start

            if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();
            // The returned table has no rows but carries the live tbl_tax_VDA columns, minus
            // identity and computed ones, so the column names used below must exist in that table
            // or the indexer throws.
            DataTable dtVda = GetTableColumns("tbl_tax_VDA", sqlcon, true, true);

            jtoken = dataService.get_jtoken("$..ScheduleVDA.ScheduleVDADtls");
            if (jtoken != null)
            {
                dtVda.Columns["CodeNo"].DefaultValue = sclientid;
                // Every VDA row gets id 1 and the client's CodeNo through these defaults.
                dtVda.Columns["id"].DefaultValue = 1;

                JArray ja = jtoken.ToObject<JArray>();
                foreach (JObject subItem in ja)
                {
                    string DateofAcquisitionVal = subItem.Property("DateofAcquisition").Value.ToObject<string>();
                    string DateofTransferVal = subItem.Property("DateofTransfer").Value.ToObject<string>();
                    string HeadUndIncTaxedVal = subItem.Property("HeadUndIncTaxed").Value.ToObject<string>();
                    double AcquisitionCostVal = subItem.Property("AcquisitionCost").Value.ToObject<double>();
                    double ConsidReceivedVal = subItem.Property("ConsidReceived").Value.ToObject<double>();
                    double IncomeFromVDAVal = subItem.Property("IncomeFromVDA").Value.ToObject<double>();

                    DataRow dr1 = dtVda.NewRow();
                    // Only "CG" maps to "Capital Gain"; any other head, including a missing one,
                    // is stored as "Business".
                    if(HeadUndIncTaxedVal== "CG")
                    {
                        dr1["HeadNm"] = "Capital Gain";
                    }
                    else
                        dr1["HeadNm"] = "Business";

                    // Both dates go through ClsCommon.ToSqlDate before being stored, so the JSON
                    // date strings are never written as they are.
                    dr1["AcquDt"] = ClsCommon.ToSqlDate(DateofAcquisitionVal);
                    dr1["TransDt"] = ClsCommon.ToSqlDate(DateofTransferVal);
                    dr1["AcqCost"] = AcquisitionCostVal;                    
                    dr1["ConsiderAmt"] = ConsidReceivedVal;
                    dr1["VDAAmt"] = IncomeFromVDAVal;
                    dtVda.Rows.Add(dr1);


                }

                // This check sits inside the token test, so a missing schedule or an empty array
                // writes nothing to tbl_tax_VDA.
                if (dtVda.Rows.Count > 0)
                {
                    if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();

                    using (SqlBulkCopy objbulk = new SqlBulkCopy(sqlcon))
                    {
                    objbulk.DestinationTableName = "tbl_tax_VDA";

                    //Adding column mapping (necessary if source and destination columns names are different)
                    foreach (DataColumn col in dtVda.Columns)
                    {
                        objbulk.ColumnMappings.Add(col.ColumnName, col.ColumnName);
                    }
                    objbulk.WriteToServer(dtVda);
                    }
                }

            }


            //VDA End


            //jointtaxpayer
            //Joint Income Start

            DataTable dtJointincome = new DataTable("TblAnnexture");

            // This is the same TblAnnexture layout as the ScheduleOS table, but it has no
            // AmountCash default, because each row stores its salary number there instead.
            dtJointincome.Columns.AddRange(new DataColumn[] 
            {
                  new DataColumn("ClientId", typeof(string)),
                  new DataColumn("HeadId", typeof(string)),
                  new DataColumn("Description", typeof(string)),
                  new DataColumn("Amount", typeof(double)),
                  new DataColumn("DonClause", typeof(string)),
                  new DataColumn("AmountCash", typeof(double))
            });

            dtJointincome.Columns["ClientId"].DefaultValue = sclientid;

            dtJointincome.AcceptChanges();

            jtoken = dataService.get_jtoken("$..ScheduleS.Salaries");
            if (jtoken != null)
            {
                JArray jac = jtoken.ToObject<JArray>();
                int ctrno = 0;
                // ctrmain is the 0-based array index used in the JSONPath; for example, the third
                // salary reads "Salaries[2]" and stores 3 in AmountCash.
                int ctrmain = -1;
                foreach (JObject item in jac)
                {
                    JObject jsb = item;
                    ctrmain += 1;
                    // ctrno is the 1-based number of the salary being read, set for every
                    // salary whether or not it has an IncomeNotified89AType array.
                    ctrno = ctrmain + 1;
                    // The shared jtoken variable is reused for each per-salary lookup, so each
                    // lookup is tested before its value is used.
                    jtoken = dataService.get_jtoken("$..ScheduleS.Salaries[" + ctrmain.ToString() + "].Salarys.IncomeNotified89AType");

                    if (jtoken != null)
                    {

                        JArray ja = jtoken.ToObject<JArray>();
                        foreach (JObject subItem in ja)
                        {
                            string ctry = subItem.Property("NOT89ACountrycode").Value.ToObject<string>();
                            double amt = subItem.Property("NOT89AAmount").Value.ToObject<double>();
                            switch (ctry)
                            {
                                case "CA":
                                    ctry = "Canada";
                                    break;
                                case "UK":
                                    ctry = "United Kingdom of Great Britain and Northen Ireland";
                                    break;
                                case "US":
                                    ctry = "United State of America";
                                    break;
                            }
                            DataRow dr89a = dtJointincome.NewRow();
                            dr89a["HeadId"] = "89AReliefSL";
                            dr89a["Description"] = ctry;
                            dr89a["Amount"] = amt;
                            // AmountCash holds the salary's 1-based number, not an amount, which
                            // ties each 89A row to the salary it came from.
                            dr89a["AmountCash"] = ctrno;
                            dtJointincome.Rows.Add(dr89a);
                        }
                    }

                    jtoken = dataService.get_jtoken("$..ScheduleS.Salaries[" + ctrmain.ToString() + "].Salarys.IncomeNotifiedOther89A");
                    if (jtoken != null)
                    {
                        double NOT89AOtherThanCountryVal = jtoken.ToObject<double>();
                        if (NOT89AOtherThanCountryVal != 0)
                        {
                            DataRow dr89a = dtJointincome.NewRow();
                            dr89a["HeadId"] = "89AReliefSL";
                            dr89a["Description"] = "Other than notified country";
                            dr89a["Amount"] = NOT89AOtherThanCountryVal;
                            dr89a["AmountCash"] = ctrno;
                            dtJointincome.Rows.Add(dr89a);
                        }
                    }
                    jtoken1 = dataService.get_jtoken("$..ScheduleS.Salaries[" + ctrmain.ToString() + "].Salarys.IncomeNotifiedPrYr89A");
                    jtoken2 = null;
                    // Increliefus89A sits on ScheduleS as a whole rather than on one salary, so it
                    // is read only with the first salary and counted once; its value lands on
                    // salary 1's "89AReliefSL1" row, which is written even when that salary has no
                    // prior-year amount.
                    if (ctrmain == 0)
                    {
                        jtoken2 = dataService.get_jtoken("$..ScheduleS.Increliefus89A");
                    }
                    if (jtoken1 != null || jtoken2 != null)
                    {
                        double IncomeNotifiedPrYr89AOSVal = ((jtoken1 != null) ? jtoken1.ToObject<double>() : 0);
                        double IncomeReliefUSVal = ((jtoken2 != null) ? jtoken2.ToObject<double>() : 0);
                        if (IncomeNotifiedPrYr89AOSVal != 0 || IncomeReliefUSVal != 0)
                        {
                            DataRow dr89a = dtJointincome.NewRow();
                            dr89a["HeadId"] = "89AReliefSL1";
                            dr89a["Amount"] = IncomeNotifiedPrYr89AOSVal;
                            dr89a["DonClause"] = IncomeReliefUSVal;
                            dr89a["AmountCash"] = ctrno;
                            dtJointincome.Rows.Add(dr89a);
                        }
                        dtJointincome.AcceptChanges();
                    }

                }

                // The table is written only when ScheduleS.Salaries exists and at least one salary
                // produced a non-zero 89A row.
                if (dtJointincome.Rows.Count > 0)
                {
                    if (sqlcon.State == ConnectionState.Closed) sqlcon.Open();

                    using (SqlBulkCopy objbulk = new SqlBulkCopy(sqlcon))
                    {
                    objbulk.DestinationTableName = "TblAnnexture";

                    //Adding column mapping (necessary if source and destination columns names are different)
                    foreach (DataColumn col in dtJointincome.Columns)
                    {
                        objbulk.ColumnMappings.Add(col.ColumnName, col.ColumnName);
                    }
                    objbulk.WriteToServer(dtJointincome);
                    }
                }
            }

            //jointincome End
            Dictionary<string, object> dicval = new Dictionary<string, object>();

            jtoken = dataService.get_jtoken("$..PartA_GEN1.FilingStatus.NewTaxRegime");
            // Only "Y" stores 2, and any other value or a missing token stores 1, so ComTaxRatePre
            // is always set.
            if (jtoken != null && jtoken.ToObject<string>() == "Y")
            {
                dicval.Add("ComTaxRatePre", 2);

                jtoken = dataService.get_jtoken("$..PartA_GEN1.FilingStatus.NewTaxRegimeDtls");
                if (jtoken != null)
                {
                    jtoken = dataService.get_jtoken("$..PartA_GEN1.FilingStatus.NewTaxRegimeDtls.AssessmentYear");
                    if (jtoken != null)
                    {
                        // Only the first four characters of AssessmentYear are kept, so a value
                        // shorter than four characters would throw here.
                        dicval.Add("ComTaxRateYear", jtoken.ToObject<string>().Substring(0, 4));
                    }
                    jtoken = dataService.get_jtoken("$..PartA_GEN1.FilingStatus.NewTaxRegimeDtls.Form10IEDtls.Form10IEDate");
                    if (jtoken != null)
                    {
                        dicval.Add("form10iedtpre", ClsCommon.ToSqlDate(jtoken.ToObject<string>()));
                    }
                    jtoken = dataService.get_jtoken("$..PartA_GEN1.FilingStatus.NewTaxRegimeDtls.Form10IEDtls.Form10IEAckNo");
                    if (jtoken != null)
                    {
                        dicval.Add("form10ieAcknopre", jtoken.ToObject<string>());
                    }
                }
            }
            else
                dicval.Add("ComTaxRatePre", 1);

            jtoken = dataService.get_jtoken("$..PartA_GEN1.FilingStatus.OptedOutNewTaxRegime");
            // This follows the same pattern as the block above: "Y" gives 2 with the opt-out year
            // and Form 10-IE details, and anything else gives 1.
            if (jtoken != null && jtoken.ToObject<string>() == "Y")
            {
                dicval.Add("ComTaxRateOptout", 2);
                jtoken = dataService.get_jtoken("$..PartA_GEN1.FilingStatus.OptedOutNewTaxRegimeDtls");
                if (jtoken != null)
                {
                    jtoken = dataService.get_jtoken("$..PartA_GEN1.FilingStatus.OptedOutNewTaxRegimeDtls.AssessmentYear");
                    if (jtoken != null)
                    {
                        dicval.Add("ComTaxRateYearOptOut", jtoken.ToObject<string>().Substring(0, 4));
                    }
                    jtoken = dataService.get_jtoken("$..PartA_GEN1.FilingStatus.OptedOutNewTaxRegimeDtls.Form10IEDtls.Form10IEDate");
                    if (jtoken != null)
                    {
                        dicval.Add("form10iedtOptOut", ClsCommon.ToSqlDate(jtoken.ToObject<string>()));
                    }
                    jtoken = dataService.get_jtoken("$..PartA_GEN1.FilingStatus.OptedOutNewTaxRegimeDtls.Form10IEDtls.Form10IEAckNo");
                    if (jtoken != null)
                    {
                        dicval.Add("form10ieAcknoOptOut", jtoken.ToObject<string>());
                    }

                }
            }
            else
                dicval.Add("ComTaxRateOptout", 1);

            jtoken = dataService.get_jtoken("$..PartA_GEN1.FilingStatus.OptingNewTaxRegime");
            if (jtoken != null)
            {
                // The return's code is translated to the stored code, with 1 to 2, 2 to 1, 3 kept,
                // 4 to 5, 5 to 4 and anything else to 0; these values are strings, and a missing
                // token leaves ComTaxRateCurr out of the update.
                switch (jtoken.ToObject<string>())
                {
                    case "1":
                        dicval.Add("ComTaxRateCurr", "2");
                        break;
                    case "2":
                        dicval.Add("ComTaxRateCurr", "1");
                        break;
                    case "3":
                        dicval.Add("ComTaxRateCurr", "3");
                        break;
                    case "4":
                        dicval.Add("ComTaxRateCurr", "5");
                        break;
                    case "5":
                        dicval.Add("ComTaxRateCurr", "4");
                        break;
                    default:
                        dicval.Add("ComTaxRateCurr", "0");
                        break;

                }
            }
            jtoken = dataService.get_jtoken("$..PartA_GEN1.FilingStatus.Form10IEDate");
            if (jtoken != null)
            {
                dicval.Add("form10iedt", ClsCommon.ToSqlDate(jtoken.ToObject<string>()));
            }
            jtoken = dataService.get_jtoken("$..PartA_GEN1.FilingStatus.Form10IEAckNo");
            if (jtoken != null)
            {
                dicval.Add("form10ieAckno", jtoken.ToObject<string>());
            }


            // These three assignments are always part of the update, and the dictionary columns
            // are appended after them.
            sCommand = "Update dbo.tblpm Set mn2cltorun=0, HdOpen=1, QuareVexEntry=0 ";
            lspara = new List<SqlParameter>();
            if (dicval.Count > 0)
            {
                foreach (string k in dicval.Keys)
                {
                    // Each key becomes both a bracketed column name and a parameter name, so for
                    // example "ComTaxRatePre" yields ", [ComTaxRatePre] = @ComTaxRatePre"; all
                    // keys are literals set above, so column names come only from this code.
                    sCommand += string.Format(", [{0}] = @{0}", k);
                    lspara.Add(new SqlParameter("@" + k, dicval[k]));
                }
            }
            sCommand += " Where ClientId=@pClientId";
            // A null client id is sent as DBNull, and under the default ANSI_NULLS behavior
            // "ClientId = NULL" matches no rows.
            lspara.Add(new SqlParameter("@pClientId", (object)sclientid ?? DBNull.Value));

            retval = ExecNonQry(sCommand, sqlcon, CommandType.Text, lspara.ToArray());


        }


        #region "Generic Functions..moved from commonclass"

        /// <summary>
        /// Runs two queries. The first reads the column names of tableName from sys.columns,
        /// optionally dropping identity and computed columns. The second selects exactly those
        /// columns with "Where 1=0", so Fill returns a table that has the server's column names and
        /// types but no rows. The lookup matches by Object_Name only, while the second query
        /// assumes the dbo schema.
        /// </summary>
        public DataTable GetTableColumns(string tableName, SqlConnection con, bool excludeIdentity, bool excludeComputed)
        {
            if (con.State == ConnectionState.Closed) con.Open();
            string sql = "Select [name] From sys.columns Where Object_Name([object_id])=@tableName";
            if (excludeIdentity) sql += " And is_identity=0";
            if (excludeComputed) sql += " And is_computed=0";
            SqlDataAdapter da = new SqlDataAdapter(sql, con);
            da.SelectCommand.Parameters.Add(new SqlParameter("@tableName", (object)tableName ?? DBNull.Value));
            DataTable dtc = new DataTable(tableName);
            da.Fill(dtc);

            if (con.State == ConnectionState.Closed) con.Open();
            // Each name is bracket-quoted with any "]" doubled, so a column named a]b becomes
            // [a]]b].
            IEnumerable<string> cs = dtc.Rows.Cast<DataRow>().Select(x => "[" + Convert.ToString(x["name"]).Replace("]", "]]") + "]");
            string sqlcs = String.Join(",", cs);

            // If no columns passed the filters, the column list is empty and this SELECT has no
            // column list, so the Fill below fails instead of returning an empty schema.
            sql = "Select " + sqlcs + " From dbo.[" + (tableName ?? "").Replace("]", "]]") + "] Where 1=0;";
            da = new SqlDataAdapter(sql, con);
            dtc = new DataTable(tableName);
            da.Fill(dtc);
            return dtc;
        }



        #endregion

    }

}
