/*
 * Copies tax-return figures from the in-memory DataSet ds into SQL tables for the client in
 * sclientid, using the shared fields sCommand, retval and sqlcon. ImportDed35 keeps one summary
 * row of paired amounts per client in TblBP10AB35, filled from the section tables. For later years
 * it then reads that row back to tag each donation detail row it inserts. ImportUD spreads yearly
 * amounts from the UD table over the year-slot columns of the client's D1 row in TblLC, totalling
 * the oldest years into one slot. Most SQL is built as strings, with text passed through
 * EscapeSqlText and most amounts through SqlNumeric, so ds, sclientid and sqlcon must be set
 * before either method runs.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using MySqlX.XDevAPI;
using MySql.Data.MySqlClient;
using System.Globalization;
using Ionic.Zip;
using NativeExcel;
using System.Web;
using ICSharpCode.SharpZipLib.Zip;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// Treats nine section tables the same way. If a table exists and has rows, the client's
        /// single BP35 row (MinorId 0, BPID 1) is created if absent, and two columns are set from
        /// the table's first row only: AmtDebPL into one Amt column and AmtUs35Allowable into its
        /// partner. Later rows are ignored. A missing or empty table leaves its columns as they
        /// were, so values from a previous import stay. The donation block at the end relies on
        /// these writes having already run.
        /// </summary>
        private void ImportDed35()
        {

            // Section35_1_i fills Amt1 and Amt7. The guarded insert runs first so that the update
            // has a row to hit, and its NOT EXISTS check stops repeated imports from adding a
            // second BP35 row.
            if (ds.Tables.Contains("Section35_1_i") && ds.Tables["Section35_1_i"].Rows.Count > 0)
            {
                System.Data.DataTable dtImport1 = ds.Tables["Section35_1_i"];
                sCommand = "if not exists (select clientid from TblBP10AB35 where clientid='" + EscapeSqlText(sclientid) + "' and MinorId=0 and BPID=1 and HeadType='BP35' ) insert into TblBP10AB35(clientid,MinorId,BPID,HeadType) values('" + EscapeSqlText(sclientid) + "',0,1,'BP35')";
                retval = ExecNonQry(sCommand, sqlcon);
                // SqlNumeric turns unparsable text into 0, so a bad amount overwrites the stored
                // value with 0 instead of making the statement fail.
                sCommand = "update TblBP10AB35 set Amt1=" + SqlNumeric(GetColValue(dtImport1, 0, "AmtDebPL", "0")) + ",Amt7=" + SqlNumeric(GetColValue(dtImport1, 0, "AmtUs35Allowable", "0")) + " where clientid='" + EscapeSqlText(sclientid) + "' and MinorId=0 and BPID=1 and HeadType='BP35'";
                retval = ExecNonQry(sCommand, sqlcon);
            }

            // Section35_1_ii fills Amt2 and Amt8; Amt8 is later read back to choose the donation
            // section.
            if (ds.Tables.Contains("Section35_1_ii") && ds.Tables["Section35_1_ii"].Rows.Count > 0)
            {
                System.Data.DataTable dtImport2 = ds.Tables["Section35_1_ii"];
                sCommand = "if not exists (select clientid from TblBP10AB35 where clientid='" + EscapeSqlText(sclientid) + "' and MinorId=0 and BPID=1 and HeadType='BP35' ) insert into TblBP10AB35(clientid,MinorId,BPID,HeadType) values('" + EscapeSqlText(sclientid) + "',0,1,'BP35')";
                retval = ExecNonQry(sCommand, sqlcon);
                sCommand = "update TblBP10AB35 set Amt2=" + SqlNumeric(GetColValue(dtImport2, 0, "AmtDebPL", "0")) + ",Amt8=" + SqlNumeric(GetColValue(dtImport2, 0, "AmtUs35Allowable", "0")) + " where clientid='" + EscapeSqlText(sclientid) + "' and MinorId=0 and BPID=1 and HeadType='BP35'";
                retval = ExecNonQry(sCommand, sqlcon);
            }

            // Section35_1_iii fills Amt3 and Amt9; Amt9 is the third choice when tagging
            // donations.
            if (ds.Tables.Contains("Section35_1_iii") && ds.Tables["Section35_1_iii"].Rows.Count > 0)
            {
                System.Data.DataTable dtImport3 = ds.Tables["Section35_1_iii"];
                sCommand = "if not exists (select clientid from TblBP10AB35 where clientid='" + EscapeSqlText(sclientid) + "' and MinorId=0 and BPID=1 and HeadType='BP35' ) insert into TblBP10AB35(clientid,MinorId,BPID,HeadType) values('" + EscapeSqlText(sclientid) + "',0,1,'BP35')";
                retval = ExecNonQry(sCommand, sqlcon);
                sCommand = "update TblBP10AB35 set Amt3=" + SqlNumeric(GetColValue(dtImport3, 0, "AmtDebPL", "0")) + ",Amt9=" + SqlNumeric(GetColValue(dtImport3, 0, "AmtUs35Allowable", "0")) + " where clientid='" + EscapeSqlText(sclientid) + "' and MinorId=0 and BPID=1 and HeadType='BP35'";
                retval = ExecNonQry(sCommand, sqlcon);
            }

            // Column numbers do not follow table order: Section35_1_iiia writes Amt13 and Amt16,
            // and Amt16 is the second choice when tagging donations.
            if (ds.Tables.Contains("Section35_1_iiia") && ds.Tables["Section35_1_iiia"].Rows.Count > 0)
            {
                System.Data.DataTable dtImport3a = ds.Tables["Section35_1_iiia"];
                sCommand = "if not exists (select clientid from TblBP10AB35 where clientid='" + EscapeSqlText(sclientid) + "' and MinorId=0 and BPID=1 and HeadType='BP35' ) insert into TblBP10AB35(clientid,MinorId,BPID,HeadType) values('" + EscapeSqlText(sclientid) + "',0,1,'BP35')";
                retval = ExecNonQry(sCommand, sqlcon);
                sCommand = "update TblBP10AB35 set Amt13=" + SqlNumeric(GetColValue(dtImport3a, 0, "AmtDebPL", "0")) + ",Amt16=" + SqlNumeric(GetColValue(dtImport3a, 0, "AmtUs35Allowable", "0")) + " where clientid='" + EscapeSqlText(sclientid) + "' and MinorId=0 and BPID=1 and HeadType='BP35'";
                retval = ExecNonQry(sCommand, sqlcon);
            }


            // Section35_CCC writes Amt14 and Amt17; Section35_CCD below writes Amt15 and Amt18.
            if (ds.Tables.Contains("Section35_CCC") && ds.Tables["Section35_CCC"].Rows.Count > 0)
            {
                System.Data.DataTable dtImportCCC = ds.Tables["Section35_CCC"];
                sCommand = "if not exists (select clientid from TblBP10AB35 where clientid='" + EscapeSqlText(sclientid) + "' and MinorId=0 and BPID=1 and HeadType='BP35' ) insert into TblBP10AB35(clientid,MinorId,BPID,HeadType) values('" + EscapeSqlText(sclientid) + "',0,1,'BP35')";
                retval = ExecNonQry(sCommand, sqlcon);
                sCommand = "update TblBP10AB35 set Amt14=" + SqlNumeric(GetColValue(dtImportCCC, 0, "AmtDebPL", "0")) + ",Amt17=" + SqlNumeric(GetColValue(dtImportCCC, 0, "AmtUs35Allowable", "0")) + " where clientid='" + EscapeSqlText(sclientid) + "' and MinorId=0 and BPID=1 and HeadType='BP35'";
                retval = ExecNonQry(sCommand, sqlcon);
            }

            if (ds.Tables.Contains("Section35_CCD") && ds.Tables["Section35_CCD"].Rows.Count > 0)
            {
                System.Data.DataTable dtImportCCD = ds.Tables["Section35_CCD"];
                sCommand = "if not exists (select clientid from TblBP10AB35 where clientid='" + EscapeSqlText(sclientid) + "' and MinorId=0 and BPID=1 and HeadType='BP35' ) insert into TblBP10AB35(clientid,MinorId,BPID,HeadType) values('" + EscapeSqlText(sclientid) + "',0,1,'BP35')";
                retval = ExecNonQry(sCommand, sqlcon);
                sCommand = "update TblBP10AB35 set Amt15=" + SqlNumeric(GetColValue(dtImportCCD, 0, "AmtDebPL", "0")) + ",Amt18=" + SqlNumeric(GetColValue(dtImportCCD, 0, "AmtUs35Allowable", "0")) + " where clientid='" + EscapeSqlText(sclientid) + "' and MinorId=0 and BPID=1 and HeadType='BP35'";
                retval = ExecNonQry(sCommand, sqlcon);
            }

            // Section35_1_iv, Section35_2AA and Section35_2AB fill Amt4/Amt10, Amt5/Amt11 and
            // Amt6/Amt12 in turn; Amt11 is the last choice when tagging donations.
            if (ds.Tables.Contains("Section35_1_iv") && ds.Tables["Section35_1_iv"].Rows.Count > 0)
            {
                System.Data.DataTable dtImport4 = ds.Tables["Section35_1_iv"];
                sCommand = "if not exists (select clientid from TblBP10AB35 where clientid='" + EscapeSqlText(sclientid) + "' and MinorId=0 and BPID=1 and HeadType='BP35' ) insert into TblBP10AB35(clientid,MinorId,BPID,HeadType) values('" + EscapeSqlText(sclientid) + "',0,1,'BP35')";
                retval = ExecNonQry(sCommand, sqlcon);
                sCommand = "update TblBP10AB35 set Amt4=" + SqlNumeric(GetColValue(dtImport4, 0, "AmtDebPL", "0")) + ",Amt10=" + SqlNumeric(GetColValue(dtImport4, 0, "AmtUs35Allowable", "0")) + " where clientid='" + EscapeSqlText(sclientid) + "' and MinorId=0 and BPID=1 and HeadType='BP35'";
                retval = ExecNonQry(sCommand, sqlcon);
            }

            if (ds.Tables.Contains("Section35_2AA") && ds.Tables["Section35_2AA"].Rows.Count > 0)
            {
                System.Data.DataTable dtImport5 = ds.Tables["Section35_2AA"];
                sCommand = "if not exists (select clientid from TblBP10AB35 where clientid='" + EscapeSqlText(sclientid) + "' and MinorId=0 and BPID=1 and HeadType='BP35' ) insert into TblBP10AB35(clientid,MinorId,BPID,HeadType) values('" + EscapeSqlText(sclientid) + "',0,1,'BP35')";
                retval = ExecNonQry(sCommand, sqlcon);
                sCommand = "update TblBP10AB35 set Amt5=" + SqlNumeric(GetColValue(dtImport5, 0, "AmtDebPL", "0")) + ",Amt11=" + SqlNumeric(GetColValue(dtImport5, 0, "AmtUs35Allowable", "0")) + " where clientid='" + EscapeSqlText(sclientid) + "' and MinorId=0 and BPID=1 and HeadType='BP35'";
                retval = ExecNonQry(sCommand, sqlcon);
            }

            if (ds.Tables.Contains("Section35_2AB") && ds.Tables["Section35_2AB"].Rows.Count > 0)
            {
                System.Data.DataTable dtImport6 = ds.Tables["Section35_2AB"];
                sCommand = "if not exists (select clientid from TblBP10AB35 where clientid='" + EscapeSqlText(sclientid) + "' and MinorId=0 and BPID=1 and HeadType='BP35' ) insert into TblBP10AB35(clientid,MinorId,BPID,HeadType) values('" + EscapeSqlText(sclientid) + "',0,1,'BP35')";
                retval = ExecNonQry(sCommand, sqlcon);
                sCommand = "update TblBP10AB35 set Amt6=" + SqlNumeric(GetColValue(dtImport6, 0, "AmtDebPL", "0")) + ",Amt12=" + SqlNumeric(GetColValue(dtImport6, 0, "AmtUs35Allowable", "0")) + " where clientid='" + EscapeSqlText(sclientid) + "' and MinorId=0 and BPID=1 and HeadType='BP35'";
                retval = ExecNonQry(sCommand, sqlcon);
            }

            // Donation details are imported only when Year is 2019 or later and the
            // DonationDtlsRsrchAssctn table is present. An empty table still triggers the
            // read-back below but inserts nothing.
            if (Year >= 2019 && ds.Tables.Contains("DonationDtlsRsrchAssctn"))
            {
                decimal Amt8 = 0;
                decimal Amt16 = 0;
                decimal Amt9 = 0;
                decimal Amt11 = 0;

                // Reads back the amounts just written, or those left from an earlier import,
                // because the section tag for every donation row is chosen from them. This read
                // must stay after the updates above.
                DataSet dsExisting = FillDataSet("Select Amt8, Amt16, Amt9, Amt11 From TblBP10AB35 Where ClientID='" + EscapeSqlText(sclientid) + "' And MinorId=0 And BPId=1 And HeadType='BP35'", sqlcon);

                if (dsExisting != null && dsExisting.Tables.Count > 0 && dsExisting.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = dsExisting.Tables[0].Rows[0];
                    // A NULL column gives an empty string, so TryParse fails and the out value is
                    // 0; missing amounts therefore count as not positive.
                    decimal.TryParse(dr["Amt8"]?.ToString(), out Amt8);
                    decimal.TryParse(dr["Amt16"]?.ToString(), out Amt16);
                    decimal.TryParse(dr["Amt9"]?.ToString(), out Amt9);
                    decimal.TryParse(dr["Amt11"]?.ToString(), out Amt11);
                }

                // The first positive amount wins, in the order Amt8, Amt16, Amt9, Amt11. For
                // example, Amt8=0, Amt16=5000 and Amt9=200 give "35(1)(iia)". With no positive
                // amount or no BP35 row, the default "35(1)(ii)" stays, the same tag a positive
                // Amt8 gives.
                string sectionId = "35(1)(ii)";
                if (Amt8 > 0)
                {
                    sectionId = "35(1)(ii)";
                }
                else if (Amt16 > 0)
                {
                    sectionId = "35(1)(iia)";
                }
                else if (Amt9 > 0)
                {
                    sectionId = "35(1)(iii)";
                }
                else if (Amt11 > 0)
                {
                    sectionId = "35(2AA)";
                }

                DataTable dtDonation = ds.Tables["DonationDtlsRsrchAssctn"];

                // Every donation row gets the same sectionId chosen above. The address fields
                // start empty and stay empty when neither lookup below finds data.
                foreach (DataRow row in dtDonation.Rows)
                {
                    sCommand = "Insert Into TblBP10AB35Details([codeno], [minorid], [bpid], [headtype], [sectionid], [name], [address], [city], [state], [pin], [pan], [donationc], [donationo])";
                    sCommand += "Values(@codeno, 0, 1, 'BP35', @sectionid, @name, @address, @city, @state, @pin, @pan, @donationc, @donationo)";

                    string address = "";
                    string city = "";
                    string state = "";
                    string pin = "";

                    // Address data can come from two places: a child table AddressDetail linked by
                    // DonationDtlsRsrchAssctn_Id, or, when isJsonImport is set, a JSON object
                    // string held in an AddressDetail column of the donation row. The linked-table
                    // path is taken whenever the id column exists, even if no address row matches.
                    if (row.Table.Columns.Contains("DonationDtlsRsrchAssctn_Id"))
                    {
                        string donationDtlsRsrchAssctn_Id = row["DonationDtlsRsrchAssctn_Id"]?.ToString() ?? "";
                        if (ds.Tables.Contains("AddressDetail") && ds.Tables["AddressDetail"].Rows.Count > 0 && ds.Tables["AddressDetail"].Columns.Contains("DonationDtlsRsrchAssctn_Id"))
                        {
                            // The id is put into the DataTable.Select filter without quotes, and
                            // only the first matching address row is used.
                            DataRow[] addressRows = ds.Tables["AddressDetail"].Select("DonationDtlsRsrchAssctn_Id = " + donationDtlsRsrchAssctn_Id);
                            if (addressRows.Length > 0)
                            {
                                address = addressRows[0]["AddrDetail"]?.ToString() ?? "";
                                city = addressRows[0]["CityOrTownOrDistrict"]?.ToString() ?? "";
                                state = addressRows[0]["StateCode"]?.ToString() ?? "";
                                pin = addressRows[0]["PinCode"]?.ToString() ?? "";
                            }
                        }
                    }
                    else if (row.Table.Columns.Contains("AddressDetail") && isJsonImport)
                    {
                        // Handle JSON import scenario or nested data
                        string addressDetailStr = row["AddressDetail"]?.ToString() ?? "";
                        // An empty string skips parsing, so all four address fields stay empty.
                        if (!string.IsNullOrEmpty(addressDetailStr))
                        {
                            // Each of the four properties is copied only when present; absent ones
                            // keep their empty-string default.
                            var addressJson = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(addressDetailStr);
                            if (addressJson.Property("AddrDetail") != null) address = addressJson.Property("AddrDetail").Value.ToObject<string>();
                            if (addressJson.Property("CityOrTownOrDistrict") != null) city = addressJson.Property("CityOrTownOrDistrict").Value.ToObject<string>();
                            if (addressJson.Property("StateCode") != null) state = addressJson.Property("StateCode").Value.ToObject<string>();
                            if (addressJson.Property("PinCode") != null) pin = addressJson.Property("PinCode").Value.ToObject<string>();
                        }
                    }

                    // Unlike the statements above, this insert passes its values as SqlParameters,
                    // so quotes in names or addresses reach the table unchanged. codeno receives
                    // sclientid, and minorid, bpid and headtype are fixed in the SQL text.
                    ExecNonQry(sCommand, sqlcon, new System.Data.SqlClient.SqlParameter[] {
                        new System.Data.SqlClient.SqlParameter("@codeno", sclientid),
                        new System.Data.SqlClient.SqlParameter("@sectionid", sectionId),
                        new System.Data.SqlClient.SqlParameter("@name", GetColValuedr(dtDonation, row, "NameOfDonee")),
                        new System.Data.SqlClient.SqlParameter("@address", address),
                        new System.Data.SqlClient.SqlParameter("@city", city),
                        new System.Data.SqlClient.SqlParameter("@state", state),
                        new System.Data.SqlClient.SqlParameter("@pin", pin),
                        new System.Data.SqlClient.SqlParameter("@pan", GetColValuedr(dtDonation, row, "DoneePAN")),
                        new System.Data.SqlClient.SqlParameter("@donationc", GetColValuedr(dtDonation, row, "DonationAmtCash")),
                        new System.Data.SqlClient.SqlParameter("@donationo", GetColValuedr(dtDonation, row, "DonationAmtOtherMode"))
                    });
                }
            }

        }
        /// <summary>
        /// Runs only when iayear is 2012 or later. It makes sure the client has a D1 row in TblLC,
        /// then takes each UD row's year from the first four characters of AssYr and files its
        /// AmtBFUD and AmtDeprSOCY by distance from iayear. The years iayear-7 through iayear-1 go
        /// to slots 2 through 8 (LCBPn/LCBPCn). Older years are summed into slot 1 and logged one
        /// row each in tbl_tax_BackYearDep, and years from iayear on are skipped. After each slot
        /// write, a negative value in that slot of the B1 row is reset to 0.
        /// </summary>
        private void ImportUD()//// Import Lan Accumulated Depreciation
        {
            if (iayear < 2012)
            {
                return;
            }
            // Every row sets ayear afresh through the parse or its catch, so a value never carries
            // over from the previous row.
            int ayear = 0;
            if (ds.Tables.Contains("UD") && ds.Tables["UD"].Rows.Count > 0)
            {
                DataTable dtImport = ds.Tables["UD"];
                // ud and udc total AmtBFUD and AmtDeprSOCY over the years older than iayear-7.
                // Convert.ToInt64 throws on text with a fraction, such as "12.5", or on
                // non-digits, while the SqlNumeric path would have turned it into a number.
                long ud = 0;
                long udc = 0;
                // The D1 row is created with dpf5 'N' only when missing, so the updates below find
                // a target. dpf5 becomes 'Y' only when older-year totals are written.
                sCommand = "if not exists (select clientid from TblLC where clientid='" + EscapeSqlText(sclientid) + "' and LType='D1') insert into TblLc(clientid,LType,dpf5) values('" + EscapeSqlText(sclientid) + "','D1','N')";
                retval = ExecNonQry(sCommand, sqlcon);
                for (int idr = 0; idr < dtImport.Rows.Count; idr++)
                {
                    try
                    {
                        // Text like "2015-16" gives 2015. A null, short or non-numeric AssYr
                        // throws and is caught, leaving ayear 0. Since 0 is below iayear-7, that
                        // row's amounts land in the summed older-years bucket.
                        ayear = Convert.ToInt32((GetColValue(dtImport, idr, "AssYr")).Substring(0, 4));
                    }
                    catch
                    {
                        ayear = 0;
                    }
                    // Worked example for iayear 2020: AssYr 2012 is summed into slot 1, 2013 goes
                    // to slot 2, 2016 to slot 5 and 2019 to slot 8, while 2020 or later matches no
                    // branch.
                    if (ayear < iayear - 7)
                    {
                        ud = ud + Convert.ToInt64(GetColValue(dtImport, idr, "AmtBFUD", "0"));
                        udc = udc + Convert.ToInt64(GetColValue(dtImport, idr, "AmtDeprSOCY", "0"));
                        // Each older year also gets its own row here, with its amounts formatted
                        // by SqlNumeric, while the totals above use Convert.ToInt64.
                        sCommand = "insert into tbl_tax_BackYearDep (ClientId, BType, Ayear, LSDP, LSDPA) values('" + EscapeSqlText(sclientid) + "'" + ",1," + ayear.ToString() + "," + SqlNumeric(GetColValue(dtImport, idr, "AmtBFUD", "0")) + "," + SqlNumeric(GetColValue(dtImport, idr, "AmtDeprSOCY", "0")) + ")";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                    else if (ayear == iayear - 7)
                    {
                        // Writes slot 2 of the D1 row. If two UD rows share this year, the later
                        // row's update wins, whereas older years accumulate instead.
                        sCommand = "update tbllc set LCBP2=" + SqlNumeric(GetColValue(dtImport, idr, "AmtBFUD", "0")) + ",LCBPC2=" + SqlNumeric(GetColValue(dtImport, idr, "AmtDeprSOCY", "0")) + " where clientid='" + EscapeSqlText(sclientid) + "' and LType='D1'";
                        retval = ExecNonQry(sCommand, sqlcon);
                        if (iayear == 2020)
                        {
                            sCommand = "update tbllc set LCBP2=" + Convert.ToInt64(GetColValue(dtImport, idr, "AmtBFUD", "0")).ToString() + ",LCBPC2=" + Convert.ToInt64(GetColValue(dtImport, idr, "AmtDeprSOCY", "0")).ToString() + " where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1'";
                        }
                        // Block Admin Charges - "B1" --- "D1" changes
                        sCommand = "update tbllc set LCBP2=0 where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1' and isnull(LCBP2,0)<0";
                        // Sets LCBP2 of the client's B1 row to 0 only when it is negative. isnull
                        // maps NULL to 0, which is not below 0, so a NULL stays NULL. The same
                        // pair of resets follows every slot write below.
                        retval = ExecNonQry(sCommand, sqlcon);
                        sCommand = "update tbllc set LCBPC2=0 where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1' and isnull(LCBPC2,0)<0";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                    else if (ayear == iayear - 6)
                    {
                        // Slot 3 takes iayear-6; each later branch moves one slot up, ending with
                        // slot 8 for iayear-1.
                        sCommand = "update tbllc set LCBP3=" + SqlNumeric(GetColValue(dtImport, idr, "AmtBFUD", "0")) + ",LCBPC3=" + SqlNumeric(GetColValue(dtImport, idr, "AmtDeprSOCY", "0")) + " where clientid='" + EscapeSqlText(sclientid) + "' and LType='D1'";
                        retval = ExecNonQry(sCommand, sqlcon);
                        if (iayear == 2020)
                        {
                            sCommand = "update tbllc set LCBP3=" + Convert.ToInt64(GetColValue(dtImport, idr, "AmtBFUD", "0")).ToString() + ",LCBPC3=" + Convert.ToInt64(GetColValue(dtImport, idr, "AmtDeprSOCY", "0")).ToString() + " where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1'";
                        }
                        // Block Admin Charges - "B1" --- "D1" changes
                        sCommand = "update tbllc set LCBP3=0 where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1' and isnull(LCBP3,0)<0";
                        retval = ExecNonQry(sCommand, sqlcon);
                        sCommand = "update tbllc set LCBPC3=0 where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1' and isnull(LCBPC3,0)<0";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                    else if (ayear == iayear - 5)
                    {
                        sCommand = "update tbllc set LCBP4=" + SqlNumeric(GetColValue(dtImport, idr, "AmtBFUD", "0")) + ",LCBPC4=" + SqlNumeric(GetColValue(dtImport, idr, "AmtDeprSOCY", "0")) + " where clientid='" + EscapeSqlText(sclientid) + "' and LType='D1'";
                        retval = ExecNonQry(sCommand, sqlcon);
                        if (iayear == 2020)
                        {
                            sCommand = "update tbllc set LCBP4=" + Convert.ToInt64(GetColValue(dtImport, idr, "AmtBFUD", "0")).ToString() + ",LCBPC4=" + Convert.ToInt64(GetColValue(dtImport, idr, "AmtDeprSOCY", "0")).ToString() + " where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1'";
                        }
                        // Block Admin Charges - "B1" --- "D1" changes
                        sCommand = "update tbllc set LCBP4=0 where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1' and isnull(LCBP4,0)<0";
                        retval = ExecNonQry(sCommand, sqlcon);
                        sCommand = "update tbllc set LCBPC4=0 where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1' and isnull(LCBPC4,0)<0";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                    else if (ayear == iayear - 4)
                    {
                        sCommand = "update tbllc set LCBP5=" + SqlNumeric(GetColValue(dtImport, idr, "AmtBFUD", "0")) + ",LCBPC5=" + SqlNumeric(GetColValue(dtImport, idr, "AmtDeprSOCY", "0")) + " where clientid='" + EscapeSqlText(sclientid) + "' and LType='D1'";
                        retval = ExecNonQry(sCommand, sqlcon);
                        if (iayear == 2020)
                        {
                            sCommand = "update tbllc set LCBP5=" + Convert.ToInt64(GetColValue(dtImport, idr, "AmtBFUD", "0")).ToString() + ",LCBPC5=" + Convert.ToInt64(GetColValue(dtImport, idr, "AmtDeprSOCY", "0")).ToString() + " where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1'";
                        }
                        // Block Admin Charges - "B1" --- "D1" changes
                        sCommand = "update tbllc set LCBP5=0 where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1' and isnull(LCBP5,0)<0";
                        retval = ExecNonQry(sCommand, sqlcon);
                        sCommand = "update tbllc set LCBPC5=0 where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1' and isnull(LCBPC5,0)<0";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                    else if (ayear == iayear - 3)
                    {
                        sCommand = "update tbllc set LCBP6=" + SqlNumeric(GetColValue(dtImport, idr, "AmtBFUD", "0")) + ",LCBPC6=" + SqlNumeric(GetColValue(dtImport, idr, "AmtDeprSOCY", "0")) + " where clientid='" + EscapeSqlText(sclientid) + "' and LType='D1'";
                        retval = ExecNonQry(sCommand, sqlcon);
                        if (iayear == 2020)
                        {
                            sCommand = "update tbllc set LCBP6=" + Convert.ToInt64(GetColValue(dtImport, idr, "AmtBFUD", "0")).ToString() + ",LCBPC6=" + Convert.ToInt64(GetColValue(dtImport, idr, "AmtDeprSOCY", "0")).ToString() + " where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1'";
                        }
                        // Block Admin Charges - "B1" --- "D1" changes
                        sCommand = "update tbllc set LCBP6=0 where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1' and isnull(LCBP6,0)<0";
                        retval = ExecNonQry(sCommand, sqlcon);
                        sCommand = "update tbllc set LCBPC6=0 where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1' and isnull(LCBPC6,0)<0";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                    else if (ayear == iayear - 2)
                    {
                        sCommand = "update tbllc set LCBP7=" + SqlNumeric(GetColValue(dtImport, idr, "AmtBFUD", "0")) + ",LCBPC7=" + SqlNumeric(GetColValue(dtImport, idr, "AmtDeprSOCY", "0")) + " where clientid='" + EscapeSqlText(sclientid) + "' and LType='D1'";
                        retval = ExecNonQry(sCommand, sqlcon);
                        if (iayear == 2020)
                        {
                            sCommand = "update tbllc set LCBP7=" + Convert.ToInt64(GetColValue(dtImport, idr, "AmtBFUD", "0")).ToString() + ",LCBPC7=" + Convert.ToInt64(GetColValue(dtImport, idr, "AmtDeprSOCY", "0")).ToString() + " where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1'";
                        }
                        // Block Admin Charges - "B1" --- "D1" changes
                        sCommand = "update tbllc set LCBP7=0 where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1' and isnull(LCBP7,0)<0";
                        retval = ExecNonQry(sCommand, sqlcon);
                        sCommand = "update tbllc set LCBPC7=0 where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1' and isnull(LCBPC7,0)<0";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                    else if (ayear == iayear - 1)
                    {
                        sCommand = "update tbllc set LCBP8=" + SqlNumeric(GetColValue(dtImport, idr, "AmtBFUD", "0")) + ",LCBPC8=" + SqlNumeric(GetColValue(dtImport, idr, "AmtDeprSOCY", "0")) + " where clientid='" + EscapeSqlText(sclientid) + "' and LType='D1'";
                        retval = ExecNonQry(sCommand, sqlcon);
                        if (iayear == 2020)
                        {
                            sCommand = "update tbllc set LCBP8=" + Convert.ToInt64(GetColValue(dtImport, idr, "AmtBFUD", "0")).ToString() + ",LCBPC8=" + Convert.ToInt64(GetColValue(dtImport, idr, "AmtDeprSOCY", "0")).ToString() + " where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1'";
                        }
                        // Block Admin Charges - "B1" --- "D1" changes
                        sCommand = "update tbllc set LCBP8=0 where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1' and isnull(LCBP8,0)<0";
                        retval = ExecNonQry(sCommand, sqlcon);
                        sCommand = "update tbllc set LCBPC8=0 where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1' and isnull(LCBPC8,0)<0";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                }

                // The older-years totals are written only when ud is positive. If ud is 0 or
                // negative, LCBP1, LCBPC1 and dpf5 keep their previous values, even when udc is
                // not zero. Example: rows for 2010 (1000, 200) and 2011 (500, 0) give LCBP1=1500
                // and LCBPC1=200.
                if (ud > 0)
                {
                    sCommand = "update tbllc set LCBP1=" + ud.ToString() + ",LCBPC1=" + udc.ToString() + ",dpf5='Y'  where clientid='" + EscapeSqlText(sclientid) + "' and LType='D1'";
                    retval = ExecNonQry(sCommand, sqlcon);
                    if (iayear == 2020)
                    {
                        sCommand = "update tbllc set LCBP1=" + ud.ToString() + ",LCBPC1=" + udc.ToString() + " where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1'";
                    }
                    // Block Admin Charges - "B1" --- "D1" changes
                    sCommand = "update tbllc set LCBP1=0 where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1' and isnull(LCBP1,0)<0";
                    // The B1 slot-1 resets run only inside this branch, so they are skipped when
                    // there are no older-year totals.
                    retval = ExecNonQry(sCommand, sqlcon);
                    sCommand = "update tbllc set LCBPC1=0 where clientid='" + EscapeSqlText(sclientid) + "' and LType='B1' and isnull(LCBPC1,0)<0";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so that text can sit inside a '...' SQL literal, for example
        /// it's becomes it''s; null becomes an empty string.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Parses with the invariant culture and NumberStyles.Number, which allows surrounding
        /// spaces, a sign, thousands commas and a decimal point. For example, " 1,234.50" becomes
        /// "1234.50" and "-7" stays "-7". Null, empty, currency symbols, exponents such as "1E5"
        /// and values outside the decimal range all give "0".
        /// </summary>
        private static string SqlNumeric(string value)
        {
            decimal number;
            if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                // Invariant output always uses '.' as the decimal separator whatever the machine
                // culture is, so the result works as a SQL numeric literal. Trailing zeros of the
                // parsed scale are kept.
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return "0";
        }

    }
}
