/*
 * Converts the tables of a DataSet read from a return file into flat output tables: tax collected
 * at source (TCS) rows, the return preparer row, 80GGA donations, 80G donations split into four
 * tables by category, and one computation-of-tax row. Each method creates its output through
 * GetTableStructure, then walks the source rows and copies values with GetColValue or
 * GetColValuedr. Address columns are filled by selecting the first AddressDetail row whose _Id key
 * matches the source row, and address text is cut to 75 characters. The methods share the class
 * fields dr, tDr and tbladdress, so each call overwrites what the previous call left there; GetTCS
 * sets tbladdress to null when AddressDetail is absent, while the donation methods assign it only
 * when the table exists. GetCT23 uses the Assyear field to choose which source column names to
 * read.
 */
#region Directives
using System;
using System.Data;
using System.Web;
#endregion

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        #region GetTCS
        /// <summary>
        /// This method is used to create TCS table from Dataset
        /// </summary>
        /// <param name="Ds"></param>
        /// <returns>TCS</returns>
        public DataTable GetTCS(DataSet Ds)
        {
            DataTable dt;
            string tcsval;
            // colname is the key that links a TCS row to its collector row. It changes to
            // TCSDetails_Id together with tcsval, so the column check before the join and the
            // Select filter both use the same key.
            string colname = "TCS_Id";

            // Two source layouts are accepted: a table named TCS keyed by TCS_Id, or else
            // TCSDetails keyed by TCSDetails_Id. If neither table exists, the loop below is
            // skipped and the empty structure is returned.
            if (Ds.Tables.Contains("TCS"))
            {
                tcsval = "TCS";
            }
            else
            {
                tcsval = "TCSDetails";
                colname = "TCSDetails_Id";
            }

            // Every column written below through dr[...] appears in this list. A new output field
            // has to be added here as well as assigned in the loop.
            String[] strface = { "TAN", "DedName", "AddrDetail", "City", "State", "Pin", "TotalTCS", "AmtTCSClaimedThisYear", "DeductedYr", "AmtTaxCollected" };
            dt = GetTableStructure("TCS", strface);

            // tbladdress is null unless AddressDetail exists. The null check before the address
            // join covers that case.
            if (Ds.Tables.Contains("AddressDetail"))
            {
                tbladdress = Ds.Tables["AddressDetail"];
            }
            else
            {
                tbladdress = null;
            }

            if (Ds.Tables.Contains(tcsval))
            {
                // Each source row produces one output row, in source order, whether or not a
                // collector or address row is found. An unmatched row leaves TAN, DedName and the
                // address columns unset.
                for (Int32 i = 0; i < Ds.Tables[tcsval].Rows.Count; i++)
                {
                    // tDr and dr are class fields rather than locals, so they hold this row only
                    // until the next iteration or the next call to another method of the class.
                    tDr = Ds.Tables[tcsval].Rows[i];
                    dr = dt.NewRow();

                    // The collector join runs only when the collector table exists, has rows and
                    // carries the key column chosen above. If any of these fails, the collector
                    // and address columns stay unset.
                    if (Ds.Tables.Contains("EmployerOrDeductorOrCollectDetl") && Ds.Tables["EmployerOrDeductorOrCollectDetl"].Rows.Count > 0 && Ds.Tables["EmployerOrDeductorOrCollectDetl"].Columns.Contains(colname))
                    {
                        DataRow[] drrow;
                        if (tcsval == "TCS")
                        {
                            // The filter is built by concatenating the key value, for example
                            // TCS_Id=3, so it matches collector rows whose key equals that number.
                            // Only drrow[0] is used when several rows match.
                            drrow = Ds.Tables["EmployerOrDeductorOrCollectDetl"].Select("TCS_Id=" + tDr["TCS_Id"].ToString());
                        }
                        else
                        {
                            drrow = Ds.Tables["EmployerOrDeductorOrCollectDetl"].Select("TCSDetails_Id=" + tDr["TCSDetails_Id"].ToString());
                        }
                        if (drrow.Length != 0)
                        {
                            dr["TAN"] = GetColValuedr(Ds.Tables["EmployerOrDeductorOrCollectDetl"], drrow[0], "TAN");
                            dr["DedName"] = GetColValuedr(Ds.Tables["EmployerOrDeductorOrCollectDetl"], drrow[0], "EmployerOrDeductorOrCollecterName");

                            // The address is reached in a second hop: the collector row gives its
                            // EmployerOrDeductorOrCollectDetl_Id, and the first AddressDetail row
                            // with that id is used. Both tables must carry that column and
                            // tbladdress must be non-null.
                            if (Ds.Tables["EmployerOrDeductorOrCollectDetl"].Columns.Contains("EmployerOrDeductorOrCollectDetl_Id") && tbladdress != null && tbladdress.Columns.Contains("EmployerOrDeductorOrCollectDetl_Id"))
                            {
                                DataRow[] drAddress = tbladdress.Select("EmployerOrDeductorOrCollectDetl_Id=" + GetColValuedr(Ds.Tables["EmployerOrDeductorOrCollectDetl"], drrow[0], "EmployerOrDeductorOrCollectDetl_Id"));

                                if (drAddress.Length != 0)
                                {
                                    string strAddress = GetColValuedr(tbladdress, drAddress[0], "AddrDetail");
                                    // Address text longer than 75 characters keeps only its first
                                    // 75 characters. For example, an 80-character address loses
                                    // its last 5 characters.
                                    if (strAddress.Length > 75)
                                    {
                                        strAddress = strAddress.Substring(0, 75);
                                    }
                                    dr["AddrDetail"] = strAddress;

                                    string strCityOrTown = GetColValuedr(tbladdress, drAddress[0], "CityOrTownOrDistrict");
                                    // Cities longer than 35 characters are cut to 35. For example,
                                    // a 40-character city becomes 35 characters, while a city of
                                    // exactly 35 is kept whole.
                                    if (strCityOrTown.Length > 35)
                                    {
                                        strCityOrTown = strCityOrTown.Substring(0, 35);
                                    }
                                    dr["City"] = strCityOrTown;

                                    // State and pin are copied exactly as read, with no length
                                    // limit.
                                    dr["State"] = GetColValuedr(tbladdress, drAddress[0], "StateCode");
                                    dr["Pin"] = GetColValuedr(tbladdress, drAddress[0], "PinCode");
                                }
                            }

                        }
                    }

                    // DeductedYr and AmtTaxCollected are copied only when the source table has
                    // those columns, so layouts without them leave these fields unset.
                    if (Ds.Tables[tcsval].Columns.Contains("DeductedYr"))
                    {
                        dr["DeductedYr"] = GetColValuedr(Ds.Tables[tcsval], tDr, "DeductedYr");
                    }

                    // TotalTCS prefers a brought-forward amount over the TotalTCS column.
                    // BroughtFwdTDSAmt is checked first, and BroughtFwdTCSAmt is looked at only
                    // when the TDS column is absent. A value that trims to "0" or to blank falls
                    // back to TotalTCS: " 0 " gives the TotalTCS value, while "1500" gives 1500.
                    if (Ds.Tables[tcsval].Columns.Contains("BroughtFwdTDSAmt"))
                    {
                        if (GetColValuedr(Ds.Tables[tcsval], tDr, "BroughtFwdTDSAmt").Trim() == "0" || GetColValuedr(Ds.Tables[tcsval], tDr, "BroughtFwdTDSAmt").Trim() == "")
                        {
                            dr["TotalTCS"] = GetColValuedr(Ds.Tables[tcsval], tDr, "TotalTCS");
                        }
                        else
                        {
                            dr["TotalTCS"] = GetColValuedr(Ds.Tables[tcsval], tDr, "BroughtFwdTDSAmt");
                        }
                    }
                    else if (Ds.Tables[tcsval].Columns.Contains("BroughtFwdTCSAmt"))
                    {
                        if (GetColValuedr(Ds.Tables[tcsval], tDr, "BroughtFwdTCSAmt").Trim() == "0" || GetColValuedr(Ds.Tables[tcsval], tDr, "BroughtFwdTCSAmt").Trim() == "")
                        {
                            dr["TotalTCS"] = GetColValuedr(Ds.Tables[tcsval], tDr, "TotalTCS");
                        }
                        else
                        {
                            dr["TotalTCS"] = GetColValuedr(Ds.Tables[tcsval], tDr, "BroughtFwdTCSAmt");
                        }
                    }
                    else
                        dr["TotalTCS"] = GetColValuedr(Ds.Tables[tcsval], tDr, "TotalTCS");

                    if (Ds.Tables[tcsval].Columns.Contains("AmtTaxCollected"))
                    {
                        dr["AmtTaxCollected"] = GetColValuedr(Ds.Tables[tcsval], tDr, "AmtTaxCollected");
                    }

                    // AmtTCSClaimedThisYear is read with no column check, unlike the optional
                    // columns above.
                    dr["AmtTCSClaimedThisYear"] = GetColValuedr(Ds.Tables[tcsval], tDr, "AmtTCSClaimedThisYear");

                    dt.Rows.Add(dr);
                    // AcceptChanges after each Add marks every row in dt as Unchanged, so the
                    // returned table carries no pending Added rows.
                    dt.AcceptChanges();

                }

            }
            return dt;

        }

        #endregion

        #region GetTrp
        /// <summary>
        /// This method is used to get Tax Return Preparer Data from Xml
        /// </summary>
        /// <param name="Ds"></param>
        public DataTable GetTrp(DataSet Ds)
        {
            DataTable dt;
            String[] strface = { "TRPID", "TRPNAME", "REIMPAmt" };
            // The preparer table has three columns and gets at most one row.
            dt = GetTableStructure("TRP", strface);

            if (Ds.Tables.Contains("TaxReturnPreparer"))
            {
                // Only row 0 of TaxReturnPreparer is read, and any further preparer rows are
                // ignored. An absent or empty table gives an empty result.
                if (Ds.Tables["TaxReturnPreparer"].Rows.Count > 0)
                {
                    dr = dt.NewRow();
                    dr["TRPID"] = GetColValue(Ds.Tables["TaxReturnPreparer"], 0, "IdentificationNoOfTRP");
                    dr["TRPNAME"] = GetColValue(Ds.Tables["TaxReturnPreparer"], 0, "NameOfTRP");
                    dr["REIMPAmt"] = GetColValue(Ds.Tables["TaxReturnPreparer"], 0, "ReImbFrmGov");
                    dt.Rows.Add(dr);
                    dt.AcceptChanges();
                }
            }
            return dt;

        }
        #endregion

        #region Get80GGGA
        /// <summary>
        /// This method is used to create GGA80 table from Dataset
        /// </summary>
        /// <param name="Ds"></param>
        /// <param name="GGA80"></param>
        public void Get80GGGA(DataSet Ds, out DataTable GGA80)
        {
            // tbladdress is assigned only when AddressDetail exists. Otherwise it keeps whatever
            // an earlier call, such as GetTCS, left in the shared field.
            if (Ds.Tables.Contains("AddressDetail"))
            {
                tbladdress = Ds.Tables["AddressDetail"];
            }
            String[] strface = { "RClause", "DonName", "DonPAN", "Address", "City", "State", "Pin", "DonationAmt", "EligibleDonationAmt", "DonationAmtCash", "DonationAmtCashDate", "DonationAmtOtherMode" };
            // GGA80 is an out parameter, so it is assigned before any source table is examined.
            // When there are no donation rows, the caller receives this empty structure.
            GGA80 = GetTableStructure("GGA80", strface);

            if (Ds.Tables.Contains("DonationDtlsSciRsrchRuralDev") && Ds.Tables["DonationDtlsSciRsrchRuralDev"].Rows.Count > 0)
            {
                DataTable dtTmp = Ds.Tables["DonationDtlsSciRsrchRuralDev"];
                // Tmpid is declared outside the loop. A row whose DonationDtlsSciRsrchRuralDev_Id
                // is blank therefore reuses the previous row's id, or 0 for the first row.
                int Tmpid = 0;
                for (int i = 0; i < dtTmp.Rows.Count; i++)
                {
                    DataRow drSrc = dtTmp.Rows[i];

                    if (dtTmp.Columns.Contains("DonationDtlsSciRsrchRuralDev_Id") && drSrc["DonationDtlsSciRsrchRuralDev_Id"].ToString() != "")
                    {
                        // Convert.ToInt16 accepts values only from -32768 to 32767. A larger id
                        // throws OverflowException and a non-numeric one throws FormatException.
                        Tmpid = Convert.ToInt16(drSrc["DonationDtlsSciRsrchRuralDev_Id"].ToString());
                    }

                    // A row with an empty donee name produces no output row, even though Tmpid has
                    // already been updated from it.
                    if (!string.IsNullOrEmpty(GetColValuedr(dtTmp, drSrc, "NameOfDonee")))
                    {
                        dr = GGA80.NewRow();
                        dr["RClause"] = GetColValuedr(dtTmp, drSrc, "RelevantClauseUndrDedClaimed");
                        dr["DonName"] = GetColValuedr(dtTmp, drSrc, "NameOfDonee");
                        dr["DonPAN"] = GetColValuedr(dtTmp, drSrc, "DoneePAN");

                        // The address is the first AddressDetail row whose
                        // DonationDtlsSciRsrchRuralDev_Id equals Tmpid. Address text is cut to 75
                        // characters, but City is copied at full length here, unlike in GetTCS.
                        if (tbladdress.Columns.Contains("DonationDtlsSciRsrchRuralDev_Id"))
                        {
                            DataRow[] drAddress = tbladdress.Select("DonationDtlsSciRsrchRuralDev_Id=" + Tmpid);

                            if (drAddress.Length != 0)
                            {
                                string strAddress = GetColValuedr(tbladdress, drAddress[0], "AddrDetail");
                                if (strAddress.Length > 75)
                                {
                                    strAddress = strAddress.Substring(0, 75);
                                }
                                dr["Address"] = strAddress;

                                dr["City"] = GetColValuedr(tbladdress, drAddress[0], "CityOrTownOrDistrict");
                                dr["State"] = GetColValuedr(tbladdress, drAddress[0], "StateCode");
                                dr["Pin"] = GetColValuedr(tbladdress, drAddress[0], "PinCode");

                            }

                        }

                        dr["DonationAmt"] = GetColValuedr(dtTmp, drSrc, "DonationAmt");
                        dr["EligibleDonationAmt"] = GetColValuedr(dtTmp, drSrc, "EligibleDonationAmt");
                        // When the source has no DonationAmtCash column, the whole DonationAmt
                        // goes into DonationAmtOtherMode and the cash amount and cash date stay
                        // unset. For example, a donation of 5000 gives DonationAmtOtherMode 5000.
                        if (dtTmp.Columns.Contains("DonationAmtCash"))
                        {
                            dr["DonationAmtCash"] = GetColValuedr(dtTmp, drSrc, "DonationAmtCash");
                            dr["DonationAmtCashDate"] = GetColValuedr(dtTmp, drSrc, "DonationAmtCashDate");
                            dr["DonationAmtOtherMode"] = GetColValuedr(dtTmp, drSrc, "DonationAmtOtherMode");
                        }
                        else
                        {
                            dr["DonationAmtOtherMode"] = GetColValuedr(dtTmp, drSrc, "DonationAmt");
                        }

                        GGA80.Rows.Add(dr);
                        // Each row is committed as soon as it is added, so every row in GGA80 is
                        // Unchanged when the method returns.
                        GGA80.AcceptChanges();
                    }
                }
            }
        }
        #endregion

        #region Get80G
        /// <summary>
        /// This method is used to create 80G tables from Dataset
        /// </summary>
        /// <param name="Ds"></param>
        /// <param name="G80100"></param>
        /// <param name="G80100R"></param>
        /// <param name="G8050"></param>
        /// <param name="G8050R"></param>
        public void Get80G(DataSet Ds, out DataTable G80100, out DataTable G80100R, out DataTable G8050, out DataTable G8050R)
        {
            // As in Get80GGGA, tbladdress keeps its previous value when AddressDetail is missing.
            if (Ds.Tables.Contains("AddressDetail"))
            {
                tbladdress = Ds.Tables["AddressDetail"];
            }
            String[] strface = { "Don_Type", "DonName", "DonPAN", "Address", "City", "State", "Pin", "DonationAmt", "EligibleDonationAmt", "DonationAmtCash", "DonationAmtOtherMode" };
            // The four output tables use identical column lists and differ only in the name passed
            // to GetTableStructure and in the Don_Type value their rows receive.
            G80100 = GetTableStructure("80G100", strface);

            strface = new string[] { "Don_Type", "DonName", "DonPAN", "Address", "City", "State", "Pin", "DonationAmt", "EligibleDonationAmt", "DonationAmtCash", "DonationAmtOtherMode" };
            G8050 = GetTableStructure("80G50", strface);

            strface = new string[] { "Don_Type", "DonName", "DonPAN", "Address", "City", "State", "Pin", "DonationAmt", "EligibleDonationAmt", "DonationAmtCash", "DonationAmtOtherMode" };
            G80100R = GetTableStructure("80G100R", strface);

            strface = new string[] { "Don_Type", "DonName", "DonPAN", "Address", "City", "State", "Pin", "DonationAmt", "EligibleDonationAmt", "DonationAmtCash", "DonationAmtOtherMode" };
            G8050R = GetTableStructure("80G50R", strface);

            // Two source tables feed the same four outputs. DoneeWithPan is processed first and
            // DoneeDetail second, so one output table can hold rows from both sources in that
            // order.
            if (Ds.Tables.Contains("DoneeWithPan") && Ds.Tables["DoneeWithPan"].Rows.Count > 0)
            {
                DataTable dtTmp = Ds.Tables["DoneeWithPan"];

                // Tmpid survives across iterations. A row with a blank DoneeWithPan_Id is joined
                // to the address of the previous row's id, or of id 0 for the first row.
                int Tmpid = 0;
            for (int i = 0; i < dtTmp.Rows.Count; i++)
            {                
                    DataRow drSrc = dtTmp.Rows[i];
                    // gid records which of the four tables created dr, so the same table receives
                    // the row at the end. A DataRow made by one table's NewRow can only be added
                    // to that table.
                    int gid = 0;

                    if (dtTmp.Columns.Contains("DoneeWithPan_Id") && drSrc["DoneeWithPan_Id"].ToString() != "")
                    {
                        Tmpid = Convert.ToInt16(drSrc["DoneeWithPan_Id"].ToString());
                    }
                    // The category is the first of four id columns that is non-blank, tested in
                    // the order 100, 100R, 50, 50R. For example, a row with both Don100Percent_Id
                    // and Don50PercentApprReqd_Id set goes only to G80100. A row with none of them
                    // set is skipped by continue.
                    if (dtTmp.Columns.Contains("Don100Percent_Id") && drSrc["Don100Percent_Id"].ToString() != "")
                    {
                        dr = G80100.NewRow();
                        dr["Don_Type"] = "100";
                        gid = 1;
                    }
                    else if (dtTmp.Columns.Contains("Don100PercentApprReqd_Id") && drSrc["Don100PercentApprReqd_Id"].ToString() != "")
                    {
                        dr = G80100R.NewRow();
                        dr["Don_Type"] = "100R";
                        gid = 2;
                    }
                    else if (dtTmp.Columns.Contains("Don50PercentNoApprReqd_Id") && drSrc["Don50PercentNoApprReqd_Id"].ToString() != "")
                    {
                        dr = G8050.NewRow();
                        dr["Don_Type"] = "50";
                        gid = 3;
                    }
                    else if (dtTmp.Columns.Contains("Don50PercentApprReqd_Id") && drSrc["Don50PercentApprReqd_Id"].ToString() != "")
                    {
                        dr = G8050R.NewRow();
                        dr["Don_Type"] = "50R";
                        gid = 4;
                    }
                    else
                    {
                        continue;
                    }
                    // In this source the donee name comes from DoneeWithPanName; the DoneeDetail
                    // pass reads DoneeName instead.
                    dr["DonName"] = GetColValuedr(dtTmp, drSrc, "DoneeWithPanName");
                    dr["DonPAN"] = GetColValuedr(dtTmp, drSrc, "DoneePAN");
                    // The address join needs a DoneeWithPan_Id column in AddressDetail and uses
                    // the first row matching Tmpid. City, state and pin are copied at full length,
                    // and only the address text is cut to 75 characters.
                    if (tbladdress.Columns.Contains("DoneeWithPan_Id"))
                    {
                        DataRow[] drAddress = tbladdress.Select("DoneeWithPan_Id=" + Tmpid);

                        if (drAddress.Length != 0)
                        {
                            string strAddress = GetColValuedr(tbladdress, drAddress[0], "AddrDetail");
                            if (strAddress.Length > 75)
                            {
                                strAddress = strAddress.Substring(0, 75);
                            }
                            dr["Address"] = strAddress;

                            dr["City"] = GetColValuedr(tbladdress, drAddress[0], "CityOrTownOrDistrict");
                            dr["State"] = GetColValuedr(tbladdress, drAddress[0], "StateCode");
                            dr["Pin"] = GetColValuedr(tbladdress, drAddress[0], "PinCode");

                        }

                    }
                    dr["DonationAmt"] = GetColValuedr(dtTmp, drSrc, "DonationAmt");
                    dr["EligibleDonationAmt"] = GetColValuedr(dtTmp, drSrc, "EligibleDonationAmt");
                    // Without a DonationAmtCash column, the whole DonationAmt is recorded as
                    // DonationAmtOtherMode and DonationAmtCash stays unset.
                    if (dtTmp.Columns.Contains("DonationAmtCash"))
                    {
                        dr["DonationAmtCash"] = GetColValuedr(dtTmp, drSrc, "DonationAmtCash");
                        dr["DonationAmtOtherMode"] = GetColValuedr(dtTmp, drSrc, "DonationAmtOtherMode");
                    }
                    else
                    {
                        dr["DonationAmtOtherMode"] = GetColValuedr(dtTmp, drSrc, "DonationAmt");
                    }

                    // The row goes back to the table that created it. gid is always 1 to 4 here,
                    // because the earlier continue skips rows with no category.
                    if (gid == 1)
                    {
                        G80100.Rows.Add(dr);
                        G80100.AcceptChanges();
                    }
                    else if (gid == 2)
                    {
                        G80100R.Rows.Add(dr);
                        G80100R.AcceptChanges();
                    }

                    else if (gid == 3)
                    {
                        G8050.Rows.Add(dr);
                        G8050.AcceptChanges();
                    }
                    else if (gid == 4)
                    {
                        G8050R.Rows.Add(dr);
                        G8050R.AcceptChanges();
                    }
                }
            }
            // The DoneeDetail pass repeats the DoneeWithPan logic. It keys on DoneeDetail_Id and
            // starts its own Tmpid at 0, so no id carries over from the first pass.
            if (Ds.Tables.Contains("DoneeDetail") && Ds.Tables["DoneeDetail"].Rows.Count > 0)
            {
                DataTable dtTmp = Ds.Tables["DoneeDetail"];

                int Tmpid = 0;
                for (int i = 0; i < dtTmp.Rows.Count; i++)
                {
                    DataRow drSrc = dtTmp.Rows[i];
                    int gid = 0;

                    if (dtTmp.Columns.Contains("DoneeDetail_Id") && drSrc["DoneeDetail_Id"].ToString() != "")
                    {
                        Tmpid = Convert.ToInt16(drSrc["DoneeDetail_Id"].ToString());
                    }

                    // The same category order applies here: 100, then 100R, then 50, then 50R. The
                    // first non-blank id decides the category, and a row with none is skipped.
                    if (dtTmp.Columns.Contains("Don100Percent_Id") && drSrc["Don100Percent_Id"].ToString() != "")
                    {
                        dr = G80100.NewRow();
                        dr["Don_Type"] = "100";
                        gid = 1;
                    }
                    else if (dtTmp.Columns.Contains("Don100PercentApprReqd_Id") && drSrc["Don100PercentApprReqd_Id"].ToString() != "")
                    {
                        dr = G80100R.NewRow();
                        dr["Don_Type"] = "100R";
                        gid = 2;
                    }

                    else if (dtTmp.Columns.Contains("Don50PercentNoApprReqd_Id") && drSrc["Don50PercentNoApprReqd_Id"].ToString() != "")
                    {
                        dr = G8050.NewRow();
                        dr["Don_Type"] = "50";
                        gid = 3;
                    }
                    else if (dtTmp.Columns.Contains("Don50PercentApprReqd_Id") && drSrc["Don50PercentApprReqd_Id"].ToString() != "")
                    {
                        dr = G8050R.NewRow();
                        dr["Don_Type"] = "50R";
                        gid = 4;
                    }
                    else
                    {
                        continue;
                    }

                    dr["DonName"] = GetColValuedr(dtTmp, drSrc, "DoneeName");
                    dr["DonPAN"] = GetColValuedr(dtTmp, drSrc, "DoneePAN");
                    // Addresses for this source match AddressDetail rows on DoneeDetail_Id, using
                    // the first match only.
                    if (tbladdress.Columns.Contains("DoneeDetail_Id"))
                    {
                        DataRow[] drAddress = tbladdress.Select("DoneeDetail_Id=" + Tmpid);

                        if (drAddress.Length != 0)
                        {
                            string strAddress = GetColValuedr(tbladdress, drAddress[0], "AddrDetail");
                            if (strAddress.Length > 75)
                            {
                                strAddress = strAddress.Substring(0, 75);
                            }
                            dr["Address"] = strAddress;

                            dr["City"] = GetColValuedr(tbladdress, drAddress[0], "CityOrTownOrDistrict");
                            dr["State"] = GetColValuedr(tbladdress, drAddress[0], "StateCode");
                            dr["Pin"] = GetColValuedr(tbladdress, drAddress[0], "PinCode");

                        }

                    }
                    dr["DonationAmt"] = GetColValuedr(dtTmp, drSrc, "DonationAmt");
                    // This source names the eligible amount DonationElgAmt, while DoneeWithPan
                    // uses EligibleDonationAmt. Both are stored in the EligibleDonationAmt output
                    // column.
                    dr["EligibleDonationAmt"] = GetColValuedr(dtTmp, drSrc, "DonationElgAmt");
                    if (dtTmp.Columns.Contains("DonationAmtCash"))
                    {
                        dr["DonationAmtCash"] = GetColValuedr(dtTmp, drSrc, "DonationAmtCash");
                        dr["DonationAmtOtherMode"] = GetColValuedr(dtTmp, drSrc, "DonationAmtOtherMode");
                    }
                    else
                    {
                        dr["DonationAmtOtherMode"] = GetColValuedr(dtTmp, drSrc, "DonationAmt");
                    }

                    // Rows are added and committed to the table matching their category, after any
                    // rows already added by the DoneeWithPan pass.
                    if (gid == 1)
                    {
                        G80100.Rows.Add(dr);
                        G80100.AcceptChanges();
                    }
                    else if (gid == 2)
                    {
                        G80100R.Rows.Add(dr);
                        G80100R.AcceptChanges();
                    }

                    else if (gid == 3)
                    {
                        G8050.Rows.Add(dr);
                        G8050.AcceptChanges();
                    }
                    else if (gid == 4)
                    {
                        G8050R.Rows.Add(dr);
                        G8050R.AcceptChanges();
                    }
                }
            
            }

        }
        #endregion

        #region Get23CT

        /// <summary>
        /// Builds a single-row computation-of-tax table from fixed source tables. Fields whose
        /// optional source table is absent stay unset. Assyear decides which source columns are
        /// read for short and long term capital gains, lottery income, rebate and surcharge.
        /// </summary>
        public DataTable GetCT23(DataSet Ds)
        {
            DataTable dt;

            // Every field written below is in this list. RebateUs88E and Rebate87A are both
            // listed, though only one of them is filled for a given Assyear.
            String[] strface = { "IncomeFromSal" , "TotalIncomeOfHP", "CurrentYearLoss", "BroughtFwdLossesSetoff", "GrossTotIncome", 
                "DeductionsUnderScheduleVIA", "TotalIncome", "NetAgricultureIncome", "AggregateIncome", "LSCuYrCFwd",


                "NoSpecBus" , "SpecBus", "SpecifiedBus","TotProfBus",       
                "TotalCapGains", "ShortTermUs111A","ShortTermOther","TotalShortTerm",
	            "LongTermIndexation","LongTermWOIndexation","TotalLongTerm",
	            "IncomeOthSrc","FromOwnRaceHorse","TaxAtNormalRates","TaxAtSpecialRates","RebateOnAgriInc",
	            "RebateUs88E","Surcharge",
                "EducationCess","GrossTaxLiability",
                "Section89","Section90","Section91",
	            "NetTaxLiability","IntrstPayUs234A","IntrstPayUs234B","IntrstPayUs234C",
		        "TotTaxPlusIntrstPay","AdvanceTax","TDS","TCS","SelfAssessmentTax",
	            "BalTaxPayable","RefundDue",

                  
                "RentOfEarlierYrSec25AandAA","RentArearsSec25BAfter30pcDeduct","TotalIncomeChargeableUnHP",
                "SpIncome", "LotteryInc",            
	
                "TotalTaxPaidOutsideIndia","TaxPaidOutsideIndiaDTAA","TaxPaidOutsideIndiaNotDTAA",
	
                "TotalIncomeOutIndia","TotalIncomeOutIndiaDTAA","TotalIncomeOutIndiaWoDTAA",
	            "Rebate87A","CT35ACAL",
                "DeductionsUnder10Aor10AA","IntrstPayUs234F",
                "EntertainmntalwncUs16ii","ProfessionalTaxUs16iii"
                
               
            };
            dt = GetTableStructure("CT", strface);


                // Exactly one row is built, and every GetColValue call reads row index 0 of its
                // source table.
                dr = dt.NewRow();

                #region CT1
                // PartB-TI and ScheduleS are read with no Contains check, and so are
                // TaxPayableOnTI and ComputationOfTaxLiability further down. Every other source
                // table is guarded by a Contains test.
                dr["IncomeFromSal"] = GetColValue(Ds.Tables["PartB-TI"], 0, "Salaries");
                dr["TotalIncomeOfHP"] = GetColValue(Ds.Tables["PartB-TI"], 0, "IncomeFromHP");
                dr["CurrentYearLoss"] = GetColValue(Ds.Tables["PartB-TI"], 0, "CurrentYearLoss");
                dr["BroughtFwdLossesSetoff"] = GetColValue(Ds.Tables["PartB-TI"], 0, "BroughtFwdLossesSetoff");
                dr["GrossTotIncome"] = GetColValue(Ds.Tables["PartB-TI"], 0, "GrossTotalIncome");
                dr["DeductionsUnderScheduleVIA"] = GetColValue(Ds.Tables["PartB-TI"], 0, "DeductionsUnderScheduleVIA");
                dr["TotalIncome"] = GetColValue(Ds.Tables["PartB-TI"], 0, "TotalIncome");
                dr["NetAgricultureIncome"] = GetColValue(Ds.Tables["PartB-TI"], 0, "NetAgricultureIncomeOrOtherIncomeForRate");
                dr["AggregateIncome"] = GetColValue(Ds.Tables["PartB-TI"], 0, "AggregateIncome");
                dr["LSCuYrCFwd"] = GetColValue(Ds.Tables["PartB-TI"], 0, "LossesOfCurrentYearCarriedFwd");
                dr["DeductionsUnder10Aor10AA"] = GetColValue(Ds.Tables["PartB-TI"], 0, "DeductionsUnder10Aor10AA");

                dr["EntertainmntalwncUs16ii"] = GetColValue(Ds.Tables["ScheduleS"], 0, "EntertainmntalwncUs16ii");
                dr["ProfessionalTaxUs16iii"] = GetColValue(Ds.Tables["ScheduleS"], 0, "ProfessionalTaxUs16iii");
                #endregion

                #region CT2
                // The four business income fields are filled only when a ProfBusGain table exists.
                if (Ds.Tables.Contains("ProfBusGain"))
                {
                    dr["NoSpecBus"] = GetColValue(Ds.Tables["ProfBusGain"], 0, "ProfGainNoSpecBus");
                    dr["SpecBus"] = GetColValue(Ds.Tables["ProfBusGain"], 0, "ProfGainSpecBus");
                    dr["SpecifiedBus"] = GetColValue(Ds.Tables["ProfBusGain"], 0, "ProfGainSpecifiedBus");
                    dr["TotProfBus"] = GetColValue(Ds.Tables["ProfBusGain"], 0, "TotProfBusGain");
                }
                #endregion

                #region CT3
                if (Ds.Tables.Contains("CapGain"))
                {
                    dr["TotalCapGains"] = GetColValue(Ds.Tables["CapGain"], 0, "TotalCapGains");

                }
                if (Ds.Tables.Contains("ShortTerm"))
                {
                    // Below 2014, ShortTermUs111A and ShortTermOther are read from columns of the
                    // same name. From 2014, the same output fields take ShortTerm15Per and
                    // ShortTermAppRate instead. For example, Assyear 2013 picks the first pair and
                    // 2014 the second. TotalShortTerm has the same name in both cases.
                    if (Assyear < 2014)
                    {
                        dr["ShortTermUs111A"] = GetColValue(Ds.Tables["ShortTerm"], 0, "ShortTermUs111A");
                        dr["ShortTermOther"] = GetColValue(Ds.Tables["ShortTerm"], 0, "ShortTermOther");
                        dr["TotalShortTerm"] = GetColValue(Ds.Tables["ShortTerm"], 0, "TotalShortTerm");
                    }
                    else
                    {
                        dr["ShortTermUs111A"] = GetColValue(Ds.Tables["ShortTerm"], 0, "ShortTerm15Per");
                        dr["ShortTermOther"] = GetColValue(Ds.Tables["ShortTerm"], 0, "ShortTermAppRate");
                        dr["TotalShortTerm"] = GetColValue(Ds.Tables["ShortTerm"], 0, "TotalShortTerm");
                    
                    }

                }
                if (Ds.Tables.Contains("LongTerm"))
                {
                    // The long term fields follow the same Assyear split: from 2014, LongTerm20Per
                    // goes to LongTermIndexation and LongTerm10Per to LongTermWOIndexation.
                    if (Assyear < 2014)
                    {
                        dr["LongTermIndexation"] = GetColValue(Ds.Tables["LongTerm"], 0, "LongTermIndexation");
                        dr["LongTermWOIndexation"] = GetColValue(Ds.Tables["LongTerm"], 0, "LongTermWOIndexation");
                        dr["TotalLongTerm"] = GetColValue(Ds.Tables["LongTerm"], 0, "TotalLongTerm");
                    }
                    else
                    {
                        dr["LongTermIndexation"] = GetColValue(Ds.Tables["LongTerm"], 0, "LongTerm20Per");
                        dr["LongTermWOIndexation"] = GetColValue(Ds.Tables["LongTerm"], 0, "LongTerm10Per");
                        dr["TotalLongTerm"] = GetColValue(Ds.Tables["LongTerm"], 0, "TotalLongTerm");
                    
                    }


                }
                #endregion

                #region CT4
                if (Ds.Tables.Contains("IncFromOS"))
                {
                    dr["IncomeOthSrc"] = GetColValue(Ds.Tables["IncFromOS"], 0, "OtherSrcThanOwnRaceHorse");
                    dr["FromOwnRaceHorse"] = GetColValue(Ds.Tables["IncFromOS"], 0, "FromOwnRaceHorse");

                        // LotteryInc is set only when IncFromOS exists. It reads
                        // WinLotteriesRacesGambling before 2014 and IncChargblSplRate from 2014.
                        if (Assyear < 2014)
                        {
                            dr["LotteryInc"] = GetColValue(Ds.Tables["IncFromOS"], 0, "WinLotteriesRacesGambling");
                        } 
                        else
                        {
                            dr["LotteryInc"] = GetColValue(Ds.Tables["IncFromOS"], 0, "IncChargblSplRate");
                        }
                }
                #endregion

                #region CT5
                dr["TaxAtNormalRates"] = GetColValue(Ds.Tables["TaxPayableOnTI"], 0, "TaxAtNormalRatesOnAggrInc");
                dr["TaxAtSpecialRates"] = GetColValue(Ds.Tables["TaxPayableOnTI"], 0, "TaxAtSpecialRates");
                dr["RebateOnAgriInc"] = GetColValue(Ds.Tables["TaxPayableOnTI"], 0, "RebateOnAgriInc");

                // From 2014, Rebate87A is filled and RebateUs88E stays unset; before 2014 it is
                // the other way round. Surcharge reads SurchargeOnAboveCrore or
                // SurchargeOnTaxPayable by the same test.
                if (Assyear >= 2014)
                {
                    dr["Rebate87A"] = GetColValue(Ds.Tables["ComputationOfTaxLiability"], 0, "Rebate87A");
                    dr["Surcharge"] = GetColValue(Ds.Tables["ComputationOfTaxLiability"], 0, "SurchargeOnAboveCrore");
                }
                else
                {
                    dr["RebateUs88E"] = GetColValue(Ds.Tables["ComputationOfTaxLiability"], 0, "RebateUs88E");
                    dr["Surcharge"] = GetColValue(Ds.Tables["ComputationOfTaxLiability"], 0, "SurchargeOnTaxPayable");
                }

                dr["EducationCess"] = GetColValue(Ds.Tables["ComputationOfTaxLiability"], 0, "EducationCess");
                dr["GrossTaxLiability"] = GetColValue(Ds.Tables["ComputationOfTaxLiability"], 0, "GrossTaxLiability");
                // The Section89, Section90 and Section91 relief fields are filled only when a
                // TaxRelief table is present.
                if (Ds.Tables.Contains("TaxRelief"))
                {
                    dr["Section89"] = GetColValue(Ds.Tables["TaxRelief"], 0, "Section89");
                    dr["Section90"] = GetColValue(Ds.Tables["TaxRelief"], 0, "Section90");
                    dr["Section91"] = GetColValue(Ds.Tables["TaxRelief"], 0, "Section91");
                }
                dr["NetTaxLiability"] = GetColValue(Ds.Tables["ComputationOfTaxLiability"], 0, "NetTaxLiability");
                // IntrstPayUs234F is filled from the LateFilingFee234F column, not from a column
                // of the same name.
                if (Ds.Tables.Contains("IntrstPay"))
                {
                    dr["IntrstPayUs234A"] = GetColValue(Ds.Tables["IntrstPay"], 0, "IntrstPayUs234A");
                    dr["IntrstPayUs234B"] = GetColValue(Ds.Tables["IntrstPay"], 0, "IntrstPayUs234B");
                    dr["IntrstPayUs234C"] = GetColValue(Ds.Tables["IntrstPay"], 0, "IntrstPayUs234C");
                    dr["IntrstPayUs234F"] = GetColValue(Ds.Tables["IntrstPay"], 0, "LateFilingFee234F");
                }
                // TotTaxPlusIntrstPay comes from AggregateTaxInterestLiability in
                // ComputationOfTaxLiability.
                dr["TotTaxPlusIntrstPay"] = GetColValue(Ds.Tables["ComputationOfTaxLiability"], 0, "AggregateTaxInterestLiability");
                if (Ds.Tables.Contains("TaxesPaid"))
                {
                    dr["AdvanceTax"] = GetColValue(Ds.Tables["TaxesPaid"], 0, "AdvanceTax");
                    dr["TDS"] = GetColValue(Ds.Tables["TaxesPaid"], 0, "TDS");
                    dr["TCS"] = GetColValue(Ds.Tables["TaxesPaid"], 0, "TCS");
                    dr["SelfAssessmentTax"] = GetColValue(Ds.Tables["TaxesPaid"], 0, "SelfAssessmentTax");
                }
                // BalTaxPayable and RefundDue come from separate TaxPaid and Refund tables, which
                // are distinct from the TaxesPaid table read just above.
                if (Ds.Tables.Contains("TaxPaid"))
                {
                    dr["BalTaxPayable"] = GetColValue(Ds.Tables["TaxPaid"], 0, "BalTaxPayable");
                }
                if (Ds.Tables.Contains("Refund"))
                {
                    dr["RefundDue"] = GetColValue(Ds.Tables["Refund"], 0, "RefundDue");
                }
                #endregion
                #region CT6
                // House property arrears and the chargeable total are filled only when ScheduleHP
                // exists.
                if (Ds.Tables.Contains("ScheduleHP"))
                {
                    dr["RentOfEarlierYrSec25AandAA"] = GetColValue(Ds.Tables["ScheduleHP"], 0, "RentOfEarlierYrSec25AandAA");
                    dr["RentArearsSec25BAfter30pcDeduct"] = GetColValue(Ds.Tables["ScheduleHP"], 0, "RentArearsSec25BAfter30pcDeduct");
                    dr["TotalIncomeChargeableUnHP"] = GetColValue(Ds.Tables["ScheduleHP"], 0, "TotalIncomeChargeableUnHP");
                }
                #endregion
                #region CT7
                // Foreign tax paid fields need ScheduleTR1 and foreign income fields need
                // ITRScheduleFSI. Each group stays unset without its table.
                if (Ds.Tables.Contains("ScheduleTR1"))
                {
                    dr["TotalTaxPaidOutsideIndia"] = GetColValue(Ds.Tables["ScheduleTR1"], 0, "TotalTaxPaidOutsideIndia");
                    dr["TaxPaidOutsideIndiaDTAA"] = GetColValue(Ds.Tables["ScheduleTR1"], 0, "TaxPaidOutsideIndiaDTAA");
                    dr["TaxPaidOutsideIndiaNotDTAA"] = GetColValue(Ds.Tables["ScheduleTR1"], 0, "TaxPaidOutsideIndiaNotDTAA");
                }
                #endregion
                #region CT8
                if (Ds.Tables.Contains("ITRScheduleFSI"))
                {
                    dr["TotalIncomeOutIndia"] = GetColValue(Ds.Tables["ITRScheduleFSI"], 0, "TotalIncomeOutIndia");
                    dr["TotalIncomeOutIndiaDTAA"] = GetColValue(Ds.Tables["ITRScheduleFSI"], 0, "TotalIncomeOutIndiaDTAA");
                    dr["TotalIncomeOutIndiaWoDTAA"] = GetColValue(Ds.Tables["ITRScheduleFSI"], 0, "TotalIncomeOutIndiaWoDTAA");
                }
                #endregion
                #region CT9

                // SpIncome comes from the IncChargeTaxSplRate111A112 column of PartB-TI, read
                // without a table check.
                dr["SpIncome"] = GetColValue(Ds.Tables["PartB-TI"], 0, "IncChargeTaxSplRate111A112");

                // CT35ACAL is filled only when Assyear is 2014 or later and a ScheduleBPA table
                // exists.
                if (Assyear >= 2014)
                {
                    if (Ds.Tables.Contains("ScheduleBPA"))
                    {
                        dr["CT35ACAL"] = GetColValue(Ds.Tables["ScheduleBPA"], 0, "DeductSchemeUs35AC");
                    }
                }

                #endregion
            dt.Rows.Add(dr);
            // The single row is committed, so the returned table holds one Unchanged row even when
            // most of its fields are unset.
            dt.AcceptChanges();

            return dt;
        }
        #endregion

    }
}
