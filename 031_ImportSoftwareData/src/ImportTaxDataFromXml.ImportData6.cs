/*
 * Imports one client's company tax return, already loaded into the DataSet ds, into the database
 * rows for the client in sclientid. It clears old data and makes sure a base tblDU row with
 * MinorId 0 exists. It then maps the first PM row into tblpm and TblGinfo, the NT row into tblnt
 * and TblDU, and the CT row into tax and interest columns of tbldu. Next it runs a fixed sequence
 * of schedule imports, some chosen by iayear. From 2019 on it bulk copies prepared DataSet tables,
 * sets a TDS total read from the source file, and finally flags a turnover value when GrossReceipt
 * is Y.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Billing;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Xml;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// Step order matters: the tblDU row with MinorId 0 is created before the NT, CT and TDS
        /// updates target it, and TblGinfo gets its row before it is updated; retval is overwritten
        /// by each assigned call, so only the last result remains.
        /// </summary>
        void ImportData6()
        {
            // Runs before any insert so the import rebuilds the client's data; the tblDU insert
            // below is guarded, so it works whether or not that row is still there afterwards.
            DeleteData();
            //Auto Entry of tblDU table
            sCommand = "If Not Exists(Select ClientId From dbo.tblDU Where ClientId=@ClientId And MinorId=0 ) Begin " +
                "Insert Into dbo.tblDU(Clientid, MinorId) Values(@ClientId, 0) End";
            // The existence check makes this repeatable: running the import twice still leaves
            // exactly one tblDU row with MinorId 0 for the client.
            retval =ExecNonQry(sCommand, sqlcon, new System.Data.SqlClient.SqlParameter("@ClientId", sclientid));

            if (ds.Tables.Contains("PM") && ds.Tables["PM"].Rows.Count > 0)
            {
                // Only the first PM row is read; any further rows in the table are ignored.
                DataRow drPM = ds.Tables["PM"].Rows[0];

                //clear the entry
                sCommand = "delete from tblpm where clientid=@ClientId";
                // tblpm is deleted and reinserted rather than updated, so any column not named in
                // the insert below falls back to its database default.
                retval=ExecNonQry(sCommand,sqlcon, new SqlParameter("@ClientId", sclientid));

                //add the entry
                string rflag = GetColValuedr(ds.Tables["PM"], drPM, "ResidentialStatus", "", -1);
                // Maps residential status text to a code: NRI gives 2, NOR gives 3, and any other
                // value, empty included, gives 1; the test is case sensitive, so "nri" also gives
                // 1.
                if (rflag == "NRI")
                    rflag = "2";
                else if (rflag == "NOR")
                    rflag = "3";
                else
                    rflag = "1";

                // repF becomes 1 when RepName has any non-blank character; a value of only spaces
                // counts as blank after Trim.
                string repflag = GetColValuedr(ds.Tables["PM"], drPM, "RepName", "", -1);
                int repF = 0;           //Yes or No;
                // rnriPE is 1 only for an exact "Y"; unlike the foreign asset flag below, no case
                // folding is applied.
                int rnriPE = 0;
                if (GetColValuedr(ds.Tables["PM"], drPM, "NRI_PE", "", -1) == "Y")
                    rnriPE = 1;
                if (repflag.Trim() != "")
                    repF = 1;

                int foreignassetFlag = 0;
                // ToUpper lets "yes", "Yes" and "YES" all set the flag; anything else leaves 0.
                if (GetColValuedr(ds.Tables["PM"], drPM, "AssetOutIndiaFlag", "", -1).ToUpper() == "YES")
                    foreignassetFlag = 1;

                // Joins four office parts with hyphens, e.g. AreaCode "A", AOType "B", RangeCode
                // "1", AONo "2" gives "A-B-1-2"; when all parts are empty the result is "---",
                // which Trim does not remove.
                string aocode = GetColValuedr(ds.Tables["PM"], drPM, "AreaCode", "", -1) + "-" +
                        GetColValuedr(ds.Tables["PM"], drPM, "AOType", "", -1) + "-" +
                        GetColValuedr(ds.Tables["PM"], drPM, "RangeCode", "", -1) + "-" +
                        GetColValuedr(ds.Tables["PM"], drPM, "AONo", "", -1);

                string compsts = "2";
                // Only Status "6" is stored as CompanyStatus 1; every other value, empty included,
                // gives 2.
                if (GetColValuedr(ds.Tables["PM"], drPM, "Status", "", -1) == "6")
                    compsts = "1";

                string assessverName = GetColValuedr(ds.Tables["PM"], drPM, "AssesseeVerName", "", -1);
                // The length test uses the trimmed text while Substring cuts the untrimmed text;
                // the result is trimmed again when bound to @SignName.
                if (assessverName.Trim().Length > 50)
                    assessverName = assessverName.Substring(0, 50);
                // Audit is 2 when AuditReportDetails exists and has at least one row, otherwise 3.
                int itrAudit = 3;
                if (ds.Tables.Contains("AuditReportDetails"))
                {
                    if (ds.Tables["AuditReportDetails"].Rows.Count > 0)
                        itrAudit = 2;
                }

                // compsts, rflag, itrAudit and foreignassetFlag go into the command text as
                // literals; each is built only from fixed codes above. Rmonth is fixed at 1, and
                // text values from the file are passed as parameters.
                sCommand = "Insert Into tblpm(ClientId,WARD,CompanyStatus,AOCODE,RStatus" +
                ",Audit,Rmonth,SignName,SignFname,SignDesignation,SignPan,IsForeignAsset)" +

                " Values(@ClientId,@Ward" +
                "," + compsts + ",@AOCode," + rflag +

                "," + itrAudit.ToString() + ",1,@SignName,@SignFname" +
                ",@SignDesignation,@SignPan"
                + "," + foreignassetFlag.ToString() + ")";
                retval=ExecNonQry(sCommand,sqlcon,
                    new SqlParameter("@ClientId", sclientid),
                    new SqlParameter("@Ward", GetColValuedr(ds.Tables["PM"], drPM, "Ward", "", -1) ?? ""),
                    new SqlParameter("@AOCode", aocode.Trim()),
                    new SqlParameter("@SignName", assessverName.Trim()),
                    new SqlParameter("@SignFname", GetColValuedr(ds.Tables["PM"], drPM, "FatherName", "", -1) ?? ""),
                    new SqlParameter("@SignDesignation", GetColValuedr(ds.Tables["PM"], drPM, "Capacity", "", -1) ?? ""),
                    new SqlParameter("@SignPan", GetColValuedr(ds.Tables["PM"], drPM, "AssesseeVerPAN", "", -1) ?? ""));

                //add the entry
                sCommand = @"if not exists (select clientid from TblGinfo where clientid=@ClientId ) insert into TblGinfo(clientid) " +
                    "values(@ClientId)";
                // Guarantees a TblGinfo row so the Update further down has something to change.
                retval=ExecNonQry(sCommand,sqlcon, new SqlParameter("@ClientId", sclientid));

                // DomesticCom defaults to 1; only an exact "N" gives 0.
                int domesticcom = 1;
                if (GetColValuedr(ds.Tables["PM"], drPM, "DomesticCompFlag") == "N")
                    domesticcom = 0;
                int us92e = 0;
                if (GetColValuedr(ds.Tables["PM"], drPM, "IntlTaxationFlg_92E") == "Y")
                    us92e = 1;

                // Codes 4 and 3 are swapped (4 is stored as 3, 3 as 4); any other value is
                // converted as is, so "1" stays 1, and non-numeric text makes Convert.ToInt32
                // throw.
                int comnature = 3;
                if (GetColValuedr(ds.Tables["PM"], drPM, "NatOfCompFlg") == "4")
                    comnature = 3;
                else if (GetColValuedr(ds.Tables["PM"], drPM, "NatOfCompFlg") == "3")
                    comnature = 4;
                else
                    comnature = Convert.ToInt32(GetColValuedr(ds.Tables["PM"], drPM, "NatOfCompFlg", "0", -1));

                string reppadd = GetColValuedr(ds.Tables["PM"], drPM, "RepAddress");
                // The representative address is cut to its first 75 characters before binding.
                if (reppadd.Length > 75)
                    reppadd = reppadd.Substring(0, 75);
                // The parameter list grows in step with sCommand, so every optional column
                // appended below brings its own parameter.
                List<SqlParameter> ginfoParams = new List<SqlParameter>();
                ginfoParams.Add(new SqlParameter("@ClientId", sclientid));
                ginfoParams.Add(new SqlParameter("@RepName", GetColValuedr(ds.Tables["PM"], drPM, "RepName") ?? ""));
                ginfoParams.Add(new SqlParameter("@RepAddress", reppadd));
                ginfoParams.Add(new SqlParameter("@RepPAN", GetColValuedr(ds.Tables["PM"], drPM, "RepPAN") ?? ""));
                sCommand = "Update TblGinfo set DomesticCom=" + domesticcom + ",RepName=@RepName"
                + ",RepAddress=@RepAddress"
                + ",RepFlag=" + repF.ToString()
                + ",RepPAN=@RepPAN"
                + ",PEInIndia=" + rnriPE.ToString() + ",US92E=" + us92e.ToString() + ",ComNature=" + comnature;
                // From iayear 2019 the unlisted and startup columns are appended. Each flag stores
                // 1 for "Y" and 2 for anything else, DBNull included. Indexing drPM by these names
                // throws if the PM table lacks the column.
                if (iayear >= 2019)
                {
                    if (drPM["CompanyUnlistedFlag"] != DBNull.Value && drPM["CompanyUnlistedFlag"].ToString()== "Y")
                    {
                        sCommand += ",UnlistedCom=1";
                    }
                    else
                    {
                        sCommand += ",UnlistedCom=2";
                    }

                    if (drPM["StartUpDPIITFlag"] != DBNull.Value && drPM["StartUpDPIITFlag"].ToString() == "Y")
                    {
                        sCommand += ",FlagDPIIT=1";
                    }
                    else
                    {
                        sCommand += ",FlagDPIIT=2";
                    }
                    // The number column is only set when a value is present; otherwise the
                    // existing database value is kept.
                    if (drPM["RecgnNumAllottedByDPIIT"] != DBNull.Value)
                    {
                        sCommand += ",DPIITRecogNumber=@DPIITRecogNumber";
                        ginfoParams.Add(new SqlParameter("@DPIITRecogNumber", drPM["RecgnNumAllottedByDPIIT"]?.ToString() ?? ""));
                    }
                    if (drPM["InterMinisterialCertFlag"] != DBNull.Value && drPM["InterMinisterialCertFlag"].ToString() == "Y")
                    {
                        sCommand += ",FlagDPIITCert=1";
                    }
                    else
                    {
                        sCommand += ",FlagDPIITCert=2";
                    }
                    // Same pattern as the recognition number: the column is left untouched when
                    // the certification number is DBNull.
                    if (drPM["CertificationNumber"] != DBNull.Value)
                    {
                        sCommand += ",DPIITCertNumber=@DPIITCertNumber";
                        ginfoParams.Add(new SqlParameter("@DPIITCertNumber", drPM["CertificationNumber"]?.ToString() ?? ""));
                    }
                    if (drPM["Form2AccordPara5DPIITFlag"] != DBNull.Value && drPM["Form2AccordPara5DPIITFlag"].ToString() == "Y")
                    {
                        sCommand += ",FlagDPIITForm2=1";
                    }
                    else
                    {
                        sCommand += ",FlagDPIITForm2=2";
                    }
                    if (drPM["DateOfFilingForm2"] != DBNull.Value)
                    {
                        // Unlike the numbers above, the date is placed into the command text from
                        // cDate's result instead of being bound as a parameter.
                        sCommand += ",DPIITForm2Date=" + cDate(drPM["DateOfFilingForm2"])?.ToString();
                    }

                }
                // The WHERE clause is appended last, after every optional SET piece, so the
                // statement stays valid whichever branches ran.
                sCommand += @" Where clientid=@ClientId";
                retval=ExecNonQry(sCommand,sqlcon, ginfoParams.ToArray());

            }

            // tblnt is cleared even when no NT table is present, so a return without NT leaves the
            // client with no tblnt row.
            sCommand = "delete from tblnt where clientid=@ClientId";
            retval=ExecNonQry(sCommand,sqlcon, new SqlParameter("@ClientId", sclientid));
            if (ds.Tables.Contains("NT") && ds.Tables["NT"].Rows.Count > 0)
            {
                DataTable Dnt = ds.Tables["NT"];
                // Only the first NT row is used for place and date.
                sCommand = "insert into tblnt(clientid,rplace,rdate) values (@ClientId,@Place"
                       + "," + cDate(GetColValue(Dnt, 0, "Date"))?.ToString()
                       + ")";
                retval=ExecNonQry(sCommand,sqlcon,
                    new SqlParameter("@ClientId", sclientid),
                    new SqlParameter("@Place", GetColValue(Dnt, 0, "Place")?.ToString() ?? ""));
                // The same date is also copied to DURTPRDT on the base tblDU row with MinorId 0.
                sCommand = "update TblDU set DURTPRDT=" + cDate(GetColValue(Dnt, 0, "Date")) + " where clientid=@ClientId and MinorId=0";
                retval=ExecNonQry(sCommand,sqlcon, new SqlParameter("@ClientId", sclientid));
            }

            if (ds.Tables.Contains("CT") && ds.Tables["CT"].Rows.Count > 0)
            {
                // Only the first CT row is read.
                DataRow drSection115 = ds.Tables["CT"].Rows[0];
                Int64 duintff = 0;
                // duintff is Section90 plus Section91 and duoth is Section89 plus Section90 plus
                // Section91; with 100, 200 and 300 they are 500 and 600. Convert.ToInt64 throws on
                // text such as "12.5".
                duintff = Convert.ToInt64(GetColValuedr(ds.Tables["CT"], drSection115, "Section90", "0", -1)) +
                    Convert.ToInt64(GetColValuedr(ds.Tables["CT"], drSection115, "Section91", "0", -1));

                Int64 duoth = 0;
                duoth = Convert.ToInt64(GetColValuedr(ds.Tables["CT"], drSection115, "Section89", "0", -1)) +
                    Convert.ToInt64(GetColValuedr(ds.Tables["CT"], drSection115, "Section90", "0", -1))+
                    Convert.ToInt64(GetColValuedr(ds.Tables["CT"], drSection115, "Section91", "0", -1));


                // Section91 feeds both DU891AL and DU891, AdvanceTax feeds both DUADV1 and DUTX1,
                // and DUINTMN is fixed to 'Y'; only the base row with minorid 0 is changed.
                sCommand = "update tbldu set DU89AM=0,DU89AM1=" + duintff.ToString() + ",DU89AL=0" + duoth.ToString()
                    + ",DU891AL=@Section91,DU891=@Section91"
                    + ",DUINTMNA=@IntrstPayUs234A,DUINTMNB=@IntrstPayUs234B"
                    + ",DUINTMNC=@IntrstPayUs234C,DUINTF=@IntrstPayUs234F,DUINTMN='Y'"
                    + ",DUADV1=@AdvanceTax,DUTX1=@AdvanceTax,DUSELF=@SelfAssessmentTax"
                    + " where clientid=@ClientId and minorid=0";
                retval=ExecNonQry(sCommand,sqlcon,
                    new SqlParameter("@Section91", GetColValuedr(ds.Tables["CT"], drSection115, "Section91", "0", -1)),
                    new SqlParameter("@IntrstPayUs234A", GetColValuedr(ds.Tables["CT"], drSection115, "IntrstPayUs234A", "0", -1)),
                    new SqlParameter("@IntrstPayUs234B", GetColValuedr(ds.Tables["CT"], drSection115, "IntrstPayUs234B", "0", -1)),
                    new SqlParameter("@IntrstPayUs234C", GetColValuedr(ds.Tables["CT"], drSection115, "IntrstPayUs234C", "0", -1)),
                    new SqlParameter("@IntrstPayUs234F", GetColValuedr(ds.Tables["CT"], drSection115, "IntrstPayUs234F", "0", -1)),
                    new SqlParameter("@AdvanceTax", GetColValuedr(ds.Tables["CT"], drSection115, "AdvanceTax", "0", -1)),
                    new SqlParameter("@SelfAssessmentTax", GetColValuedr(ds.Tables["CT"], drSection115, "SelfAssessmentTax", "0", -1)),
                    new SqlParameter("@ClientId", sclientid));
            }
            // Schedule imports run in this fixed order after the header tables are written; each
            // iayear test below picks which variant runs.
            ImportDirector();
            ImportShareHolder();
            // Add OwnershipInfo from AY 2018-19
            if (iayear >= 2018)
            {
                // Ownership information is imported only for iayear 2018 and later.
                ImportOwnershipInfo();
            }
            ImportHoldingComany();
            ImportBusOrg();
            NatOfComany6();
            ImportBusNature();
            ImportAudit();
            // Years before 2013 use the older balance sheet and profit and loss imports; 2013
            // onward use the _2013 versions.
            if (iayear < 2013)
            {
                ImportBL6();
            }
            else
            {
                ImportBL6_2013();
            }
            if (iayear < 2013)
            {
                ImportPL6();
            }
            else
            {
                ImportPL6_2013();
            }
            if (iayear >= 2018)
            {
                // From 2018 the IAS balance sheet and profit and loss imports run in addition to
                // the regular ones chosen above.
                ImportBL6_Ias();
                ImportPL6_Ias();
            }
            ImportOI();
            ImportQD();
            ImportHouse();
            ImportBP();
            ImportDPM();
            ImportDed35();
            ImportSG();
            ImportLG();
            ImportOS();
            ImportDTAA();
            ImportCyla();
            ImportBfla();
            ImportCfl();
            ImportDed10();
            Import80G();
            ImportDed80IABC();
            ImportDed56();
            ImportSection80M();
            ImportSpInc();
            ImportExemptInc();
            ImportMat();
            ImportDDT();
            ImportDDTP();
            ImportAdvTax();
            // ImportTDS2 runs only before 2019; from 2019 the TDS2 table is instead bulk copied
            // into TblAnnTDS further down.
            if (iayear < 2019)
            {
                ImportTDS2();
            }
            ImportTCS();
            ImportUD();

            // From 2014 ImportTR2014 is used; earlier years use ImportTR5.
            if (iayear >= 2014)
            {
                ImportTR2014();
            }
            else
            {
                ImportTR5();
            }

            // Foreign assets are imported from 2012 and other audit data from 2013;
            // ImportAuditReportDetails runs in every year.
            if (iayear >= 2012)
            {
                ImportForeignAsset();
            }

            if (iayear >= 2013)
            {
                ImportOthAudit();
            }
            ImportAuditReportDetails();

            if (iayear >= 2018)
            {
                // GST and FD imports run only for iayear 2018 and later.
                importGst();
                importFd();
            }

            ImportTableFX();

            // From 2019 prepared DataSet tables are written with SqlBulkCopy. A SqlBulkCopy built
            // on an existing connection needs that connection open, hence the state checks before
            // each step. Every named table must exist in ds, or the null lookup throws.
            if (iayear >= 2019)
            {
                string[] arrTblBS = { "TblRetuBalPL_Master", "TblRetuBalPL_Detail", "TblRetuAnn" };
                SqlBulkCopy objbulk;
                foreach (string stblname in arrTblBS)
                {
                    if (sqlcon.State == ConnectionState.Closed)
                    {
                        sqlcon.Open();
                    }
                    if (stblname == "TblRetuAnn")
                    {
                        // Takes the distinct HeadId values so that only SrNo 1 rows for those
                        // heads are deleted before the new rows are copied, which stops a reimport
                        // from adding duplicates.
                        DataTable dtUniqueHead = ds.Tables[stblname].DefaultView.ToTable(true, new String[] { "HeadId" });

                        string sHeads = string.Empty;
                        List<SqlParameter> headParams = new List<SqlParameter>();
                        headParams.Add(new SqlParameter("@ClientId", sclientid));
                        foreach (DataRow drHead in dtUniqueHead.Rows)
                        {
                            // Names start at @HeadId1 because @ClientId is already in the list;
                            // heads A and B give "@HeadId1,@HeadId2". An empty table builds no
                            // list, and the delete is skipped.
                            string sParamName = "@HeadId" + headParams.Count.ToString();
                            headParams.Add(new SqlParameter(sParamName, drHead["HeadId"]?.ToString() ?? ""));
                            if (string.IsNullOrEmpty(sHeads))
                            {
                                sHeads = sHeads + sParamName;
                            }
                            else
                            {
                                sHeads = sHeads + "," + sParamName;
                            }
                        }
                        if (!string.IsNullOrEmpty(sHeads))
                        {
                            ExecNonQry("Delete From dbo.TblRetuAnn Where ClientId=@ClientId And SrNo=1 And HeadId In(" + sHeads + ")", sqlcon, headParams.ToArray());
                        }
                        // The state is checked again after ExecNonQry so the bulk copy always
                        // starts on an open connection, whatever state that call leaves behind.
                        if (sqlcon.State == ConnectionState.Closed)
                        {
                            sqlcon.Open();
                        }
                    }

                    // Columns are mapped by identical name, so each source column must exist in
                    // the destination; mapping by name also removes any dependence on column
                    // order.
                    using (objbulk = new SqlBulkCopy(sqlcon))
                    {

                    objbulk.DestinationTableName = stblname;


                    foreach (DataColumn dc in ds.Tables[stblname].Columns)
                    {

                        objbulk.ColumnMappings.Add(dc.ColumnName, dc.ColumnName);

                    }
                    objbulk.WriteToServer(ds.Tables[stblname]);
                    }
                }



                // The $IAS suffix keeps these tables distinct from the same-named tables above
                // within ds; it is removed for the destination, so "TblRetuAnnIAS$IAS" is written
                // to TblRetuAnnIAS.
                string[] arrTblIAS = { "TblRetuBalPL_Master$IAS", "TblRetuBalPL_Detail$IAS", "TblRetuAnnIAS$IAS" };

                foreach (string stblname in arrTblIAS)
                {
                    if (sqlcon.State == ConnectionState.Closed)
                    {
                        sqlcon.Open();
                    }
                    if (stblname == "TblRetuAnnIAS$IAS")
                    {
                        DataTable dtUniqueHead = ds.Tables[stblname].DefaultView.ToTable(true, new String[] { "HeadId" });

                        string sHeads = string.Empty;
                        List<SqlParameter> headParams = new List<SqlParameter>();
                        headParams.Add(new SqlParameter("@ClientId", sclientid));
                        foreach (DataRow drHead in dtUniqueHead.Rows)
                        {
                            string sParamName = "@HeadId" + headParams.Count.ToString();
                            headParams.Add(new SqlParameter(sParamName, drHead["HeadId"]?.ToString() ?? ""));
                            if (string.IsNullOrEmpty(sHeads))
                            {
                                sHeads = sHeads + sParamName;
                            }
                            else
                            {
                                sHeads = sHeads + "," + sParamName;
                            }
                        }
                        if (!string.IsNullOrEmpty(sHeads))
                        {
                            // This table identifies the client by codeno rather than ClientId;
                            // otherwise the delete matches the one above.
                            ExecNonQry("Delete From dbo.TblRetuAnnIAS Where codeno=@ClientId And SrNo=1 And HeadId In(" + sHeads + ")", sqlcon, headParams.ToArray());
                        }
                        if (sqlcon.State == ConnectionState.Closed)
                        {
                            sqlcon.Open();
                        }
                    }

                    using (objbulk = new SqlBulkCopy(sqlcon))
                    {

                    objbulk.DestinationTableName = stblname.Replace("$IAS", "");


                    foreach (DataColumn dc in ds.Tables[stblname].Columns)
                    {

                        objbulk.ColumnMappings.Add(dc.ColumnName, dc.ColumnName);

                    }
                    objbulk.WriteToServer(ds.Tables[stblname]);
                    }
                }


                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }

                using (objbulk = new SqlBulkCopy(sqlcon))
                {

                objbulk.DestinationTableName = "tbl_tax_schother";


                foreach (DataColumn dc in ds.Tables["tbl_tax_schother"].Columns)
                {
                    // RowId is left unmapped, so the destination supplies its own value for that
                    // column.
                    if (dc.ColumnName != "RowId")
                    {
                        objbulk.ColumnMappings.Add(dc.ColumnName, dc.ColumnName);
                    }
                }
                objbulk.WriteToServer(ds.Tables["tbl_tax_schother"]);
                }


                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                // Removes earlier DUTAXI rows for the base record before the TDS2 rows are copied;
                // rows under other heads stay untouched.
                ExecNonQry("Delete From dbo.TblAnnTDS Where ClientId=@ClientId And MinorId=0 And HeadId='DUTAXI';", sqlcon, new SqlParameter("@ClientId", sclientid));

                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                using (objbulk = new SqlBulkCopy(sqlcon))
                {

                objbulk.DestinationTableName = "TblAnnTDS";


                // These mappings rename source columns to destination columns, e.g. TANOfDeductor
                // to TANno and GrossAmount to AmtPaid; columns of TDS2 not listed here are not
                // copied.
                objbulk.ColumnMappings.Add("ClientId", "ClientId");
                objbulk.ColumnMappings.Add("MinorId", "MinorId");
                objbulk.ColumnMappings.Add("HeadId", "HeadId");
                objbulk.ColumnMappings.Add("n_RowIndex", "n_RowIndex");
                objbulk.ColumnMappings.Add("TANOfDeductor", "TANno");
                objbulk.ColumnMappings.Add("TaxDeductedOwnHands", "TaxDeducted");
                objbulk.ColumnMappings.Add("TaxClaimedOwnHands", "AmtCredit");
                objbulk.ColumnMappings.Add("GrossAmount", "AmtPaid");
                objbulk.ColumnMappings.Add("HeadOfIncome", "IncHead");




                objbulk.WriteToServer(ds.Tables["TDS2"]);
                }


                // Update TDS
                string sFilePath = Path.Combine(sfolderpath, sfilename);
                // The source file is read again to take the TDS total directly from the return;
                // isFound records whether either format supplied it.
                bool isFound = false;
                string xValue = null;

                if (Path.GetExtension(sFilePath).ToLower() == ".xml")
                {

                    XmlDocument doc = new XmlDocument();
                    // With no resolver, loading the document does not fetch external DTDs or
                    // entities.
                    doc.XmlResolver = null;
                    doc.Load(sFilePath);

                    // GetElementsByTagName matches the qualified name, so the prefixed name is
                    // tried first and the plain name second; the first match wins, and InnerXml
                    // keeps any inner markup as text.
                    XmlNodeList x = doc.GetElementsByTagName("ITRForm:TotalTDSonOthThanSals");
                    if (x == null || x.Count == 0)
                    {
                        x = doc.GetElementsByTagName("TotalTDSonOthThanSals");      // for Return 
                    }


                    if (x != null && x.Count >= 1)
                    {
                        xValue = x.Item(0).InnerXml;
                        isFound = true;
                    }

                }
                else if (Path.GetExtension(sFilePath).ToLower() == ".json")
                {
                    // The $.. recursive descent finds ScheduleTDS2 at any depth; Json.NET's
                    // SelectToken throws if more than one token matches.
                    JObject jObj = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(sFilePath));
                    JToken jToken = jObj.SelectToken("$..ScheduleTDS2");
                    if (jToken != null)
                    {
                        ReadDataItr objITR = new ReadDataItr();
                        objITR.jITR = jObj;
                        xValue = objITR.get_jprop_value<string>(jToken.ToObject<JObject>(), "TotalTDSonOthThanSals");
                        isFound = true;
                    }
                }

                // DUTAXI is updated only when the total was found; a null value is sent as DBNull,
                // and TDSF5 is set to 'YYYY' in the same statement.
                if (isFound)
                {
                    sCommand = "Update dbo.TblDU Set DUTAXI=@DUTAXI, TDSF5='YYYY' Where ClientId=@ClientId And MinorId=0";
                    if (sqlcon.State == ConnectionState.Closed)
                    {
                        sqlcon.Open();
                    }
                    retval = ExecNonQry(sCommand, sqlcon,
                        new SqlParameter("@DUTAXI", (object)xValue ?? DBNull.Value),
                        new SqlParameter("@ClientId", sclientid));
                }
                // End Update TDS

                ImportTDS3();
            }

            string grossReciept = null;
            // GrossReceipt is read only when the PM table has that column; only an exact "Y"
            // triggers the turnover update.
            if (ds.Tables.Contains("PM") && ds.Tables["PM"].Rows.Count > 0 && ds.Tables["PM"].Columns.Contains("GrossReceipt"))
            {
                grossReciept = ds.Tables["PM"].Rows[0]["GrossReceipt"]?.ToString() ?? "";
            }
            if (grossReciept == "Y")
            {
                // A single batch creates the TblCT row if it is missing and then sets CTTURNOVER15
                // to the fixed value shown.
                sCommand = "If Not Exists(Select ClientId From dbo.TblCT Where ClientId=@ClientId ) Begin Insert Into dbo.tblCT(Clientid) Values(@ClientId) End ";
                sCommand += "Update TblCT Set CTTURNOVER15=" + "4000000001" + " Where ClientId=@ClientId;";
                retval =ExecNonQry(sCommand,sqlcon, new System.Data.SqlClient.SqlParameter("@ClientId", sclientid));
            }
        }
    }
}
