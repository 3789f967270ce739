/*
 * Reads the capital-gain sections of a parsed return (JSON held in jITR) and writes them as rows
 * into the client's capital-gain tables in SQL Server. Each section is looked up by a JSONPath
 * query through a ReadDataItr helper, and its amounts are copied into parameterised INSERT or
 * UPDATE commands run with ExecNonQry on the shared sqlcon connection. Each block first reads the
 * current maximum row id for the client so new rows are numbered after existing ones, and detail
 * rows reuse the id of the parent row inserted just before them. Share-wise Schedule 112A entries
 * are built in an in-memory DataTable shaped like tblSH and written in one SqlBulkCopy call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System.Text.RegularExpressions;
namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        #region ImportCapitalGainOtherDtls
        /// <summary>
        /// Runs every capital-gain block in a fixed order against one client, identified by CodeNo
        /// in the SQL parameters; blocks whose JSON section is absent are skipped rather than
        /// treated as errors. The shared fields sCommand and retval are overwritten by each
        /// statement, so only the last statement's result remains in retval afterwards.
        /// </summary>
        private void ImportCapitalGainOtherDtls()
        {
            // All later lookups go through this reader, so it must be given the parsed return
            // before any get_jtoken_value or get_jprop_value call.
            ReadDataItr rItr = new ReadDataItr();
            rItr.jITR = jITR;
            
            string FormNo = rItr.GetITRForm().Form;
            int FormNumb = 0;
            
            // Takes the first run of digits in the form name, so "ITR-3" gives 3; a name with no
            // digits gives an empty match, TryParse fails and FormNumb is 0.
            int.TryParse(System.Text.RegularExpressions.Regex.Match(FormNo, "\\d+").Value, out FormNumb);

            #region LongTerm Capital Gain
            // rr is the running row id for TblSH: it starts at the client's current maximum and is
            // pre-incremented for every insert, so if the maximum is 7 the bond row gets 8 and the
            // proviso rows 9, 10 and so on.
            int rr = 0;
            sCommand = "Select Max(RowId) From dbo.TblSH Where ClientId=@ClientId";
            // When the client has no rows, MAX returns NULL, which ToString turns into "" and
            // TryParse into 0, so numbering starts at 1.
            int.TryParse(ExecScalar(sCommand, this.sqlcon, new System.Data.SqlClient.SqlParameter("@ClientId", CodeNo))?.ToString() ?? "", out rr);

            // The cast yields null when the path matches nothing, which skips the block; a match
            // that is not a JSON object would throw InvalidCastException.
            Newtonsoft.Json.Linq.JObject jlcg = (Newtonsoft.Json.Linq.JObject)rItr.get_jtoken_value(@"$..ScheduleCGFor23.LongTermCapGain23.SaleofBondsDebntr");
            Newtonsoft.Json.Linq.JArray jArr;
            if (jlcg != null)
            {
                decimal FullConsideration = rItr.get_jprop_value<decimal>(jlcg, "FullConsideration");

                // JObject.Property returns null for a missing name, so a SaleofBondsDebntr object
                // without DeductSec48 throws here; the block needs that nested object to be
                // present.
                var jdxs = jlcg.Property("DeductSec48").Value.ToObject<Newtonsoft.Json.Linq.JObject>();
                decimal AquisitCost = rItr.get_jprop_value<decimal>(jdxs, "AquisitCost");
                decimal ExpOnTrans = rItr.get_jprop_value<decimal>(jdxs, "ExpOnTrans");

                // The bond sale is stored as long-term (SHLS "L") with SHLU "U", and the full
                // consideration goes into both SALP and SALRECP.
                sCommand = "Insert Into dbo.TblSH( [ClientId], [RowId], [SALP], [SLTREXP], [PAMT1], [SHLS], [SHLU], [SAL], [SALRECP] ) ";
                sCommand += "Values( @ClientId, @RowId, @SALP, @SLTREXP, @PAMT1, @SHLS, @SHLU, @SAL, @SALRECP )";
                retval = ExecNonQry(sCommand, this.sqlcon, new System.Data.SqlClient.SqlParameter("@ClientId", CodeNo),
                    new SqlParameter("@RowId", ++rr), new SqlParameter("@SALP", FullConsideration),
                    new SqlParameter("@SLTREXP", ExpOnTrans), new SqlParameter("@PAMT1", AquisitCost), new SqlParameter("@SHLS", "L"), new SqlParameter("@SHLU", "U"),
                    new SqlParameter("@SAL", 1), new SqlParameter("@SALRECP", FullConsideration));
            }

            // Each array element is one proviso-112 entry and becomes one TblSH row, continuing
            // the same rr sequence as the bond row.
            jArr = (Newtonsoft.Json.Linq.JArray)rItr.get_jtoken_value("$..ScheduleCGFor23.LongTermCapGain23.Proviso112Applicable");
            if (jArr != null && jArr.Count > 0)
                for (int v = 0; v < jArr.Count; v++)
                {
                    jlcg = jArr[v].ToObject<Newtonsoft.Json.Linq.JObject>();
                    if (jlcg != null)
                    {
                        Object xValue;
                        decimal FullConsideration = 0;
                        xValue = rItr.get_jprop_value<string>(jlcg, "Proviso112SectionCode");
                        // jlcg is replaced by the nested details object here, so FullConsideration
                        // and DeductSec48 are read from Proviso112Applicabledtls, not from the
                        // outer element; a missing details property throws.
                        jlcg = jlcg.Property("Proviso112Applicabledtls").Value.ToObject<Newtonsoft.Json.Linq.JObject>();
                        FullConsideration = rItr.get_jprop_value<decimal>(jlcg, "FullConsideration");

                        var jdxs = jlcg.Property("DeductSec48").Value.ToObject<Newtonsoft.Json.Linq.JObject>();
                        decimal AquisitCost = rItr.get_jprop_value<decimal>(jdxs, "AquisitCost");
                        decimal ExpOnTrans = rItr.get_jprop_value<decimal>(jdxs, "ExpOnTrans");

                        sCommand = "Insert Into dbo.TblSH( [ClientId], [RowId], [SALP], [SLTREXP], [PAMT1], [SHLS], [SHLU], [SAL], [SALRECP] ) ";
                        sCommand += "Values( @ClientId, @RowId, @SALP, @SLTREXP, @PAMT1, @SHLS, @SHLU, @SAL, @SALRECP )";
                        // Apart from the amounts, these rows differ from the bond row only in
                        // SHLU, which is "L" instead of "U".
                        retval = ExecNonQry(sCommand, this.sqlcon, new System.Data.SqlClient.SqlParameter("@ClientId", CodeNo),
                            new SqlParameter("@RowId", ++rr), new SqlParameter("@SALP", FullConsideration),
                            new SqlParameter("@SLTREXP", ExpOnTrans), new SqlParameter("@PAMT1", AquisitCost), new SqlParameter("@SHLS", "L"), new SqlParameter("@SHLU", "L"),
                            new SqlParameter("@SAL", 1), new SqlParameter("@SALRECP", FullConsideration));
                    }
                }
            #endregion

            #region LongTerm Capital Gain
            // A separate sequence is started for TblLG, from the client's current maximum LGID.
            rr = 0;
            sCommand = "Select Max(LGID) From dbo.TblLG Where ClientId=@ClientId";
            int.TryParse(ExecScalar(sCommand, this.sqlcon, new System.Data.SqlClient.SqlParameter("@ClientId", CodeNo))?.ToString() ?? "", out rr);

            jlcg = (Newtonsoft.Json.Linq.JObject)rItr.get_jtoken_value(@"$..ScheduleCGFor23.LongTermCapGain23.SaleofAssetNA");
            if (jlcg != null)
            {
                decimal FullValueConsdRecvUnqshr = rItr.get_jprop_value<decimal>(jlcg, "FullValueConsdRecvUnqshr");
                decimal FairMrktValueUnqshr = rItr.get_jprop_value<decimal>(jlcg, "FairMrktValueUnqshr");
                decimal FullConsideration = rItr.get_jprop_value<decimal>(jlcg, "FullConsideration");
                decimal FullValueConsdOthUnqshr = rItr.get_jprop_value<decimal>(jlcg, "FullValueConsdOthUnqshr");
                var jdxs = jlcg.Property("DeductSec48").Value.ToObject<Newtonsoft.Json.Linq.JObject>();
                decimal AquisitCost = rItr.get_jprop_value<decimal>(jdxs, "AquisitCost");
                decimal ImproveCost = rItr.get_jprop_value<decimal>(jdxs, "ImproveCost");
                decimal ExpOnTrans = rItr.get_jprop_value<decimal>(jdxs, "ExpOnTrans");
                decimal TotalDedn = rItr.get_jprop_value<decimal>(jdxs, "TotalDedn");

                // The first TblLG row carries the consideration received for unquoted shares in
                // all four amount columns, with LGSLUMP fixed at 6, LGMSAL at 1 and no expense or
                // cost.
                sCommand = "Insert Into dbo.TblLG( [ClientId], [MinorId], [LGId], [LGSALN], [LGSALPAC], [LGSALP50C], [LGSALP], [TCCGPR], [LGSLUMP], [LGMSAL], [LGSALT], [CostAmount] ) ";
                sCommand += "Values( @ClientId, 0, @LGId, @LGSALN, @LGSALPAC, @LGSALP50C, @LGSALP, @TCCGPR, 6, 1, 0, 0 )";
                retval = ExecNonQry(sCommand, this.sqlcon, new System.Data.SqlClient.SqlParameter("@ClientId", CodeNo),
                    new SqlParameter("@LGId", ++rr), new SqlParameter("@LGSALN", "Description of Assets Sold"), new SqlParameter("@LGSALPAC", FullValueConsdRecvUnqshr),
                    new SqlParameter("@LGSALP50C", FullValueConsdRecvUnqshr),
                    new SqlParameter("@LGSALP", FullValueConsdRecvUnqshr), new SqlParameter("@TCCGPR", FullValueConsdRecvUnqshr));

                // The second row carries the other-consideration amount together with the cost and
                // transfer expense, and its TCCGPR is the net gain: for example 500000
                // consideration less 10000 expense less 300000 cost gives 190000.
                sCommand = "Insert Into dbo.TblLG( [ClientId], [MinorId], [LGId], [LGSALN], [LGSALPAC], [LGSALP50C], [LGSALP], [TCCGPR], [CostAmount], [LGSALT], [LGSLUMP], [LGMSAL] ) ";
                sCommand += "Values( @ClientId, 0, @LGId, @LGSALN, @LGSALPAC, @LGSALP50C, @LGSALP, @TCCGPR, @CostAmount, @LGSALT, 6, 1 )";
                retval = ExecNonQry(sCommand, this.sqlcon, new System.Data.SqlClient.SqlParameter("@ClientId", CodeNo),
                    new SqlParameter("@LGId", ++rr), new SqlParameter("@LGSALN", "Description of Assets Sold"), new SqlParameter("@LGSALPAC", FullValueConsdOthUnqshr),
                    new SqlParameter("@LGSALP50C", FullValueConsdOthUnqshr), new SqlParameter("@CostAmount", AquisitCost),
                     new SqlParameter("@LGSALT", ExpOnTrans),
                    new SqlParameter("@LGSALP", FullValueConsdOthUnqshr), new SqlParameter("@TCCGPR", FullValueConsdOthUnqshr - ExpOnTrans - AquisitCost));

                // rr now holds the second row's LGId, so the improvement detail belongs to that
                // row; if the maximum LGID was 3, the rows get 4 and 5 and the detail row (RowId
                // 1, type 'I') points at 5.
                if (ImproveCost > 0)
                {
                    sCommand = "Insert Into dbo.TblLGDetail( [ClientId], [MinorId], [LGId], [RowId], [DetailType], [Amount], [LGIND] ) ";
                    sCommand += "Values( @ClientId, 0, @LGId, 1, 'I', @Amount, @Amount )";
                    retval = ExecNonQry(sCommand, this.sqlcon, new System.Data.SqlClient.SqlParameter("@ClientId", CodeNo),
                        new SqlParameter("@LGId", rr), new SqlParameter("@Amount", ImproveCost));
                }
            }
            #endregion

            #region Detail of PassThrough Item
            jlcg = (Newtonsoft.Json.Linq.JObject)rItr.get_jtoken_value(@"$..ScheduleCGFor23.LongTermCapGain23");
            // Pass-through amounts are written only when the LongTermCapGain23 object exists and
            // the DataSet holds a non-empty SchedulePTIDtls table.
            if (jlcg != null && this.ds.Tables["SchedulePTIDtls"] != null && this.ds.Tables["SchedulePTIDtls"].Rows.Count > 0)
            {
                decimal PassThrIncNatureLTCGUs112A = rItr.get_jprop_value<decimal>(jlcg, "PassThrIncNatureLTCGUs112A");
                decimal PassThrIncNatureLTCG10Per = rItr.get_jprop_value<decimal>(jlcg, "PassThrIncNatureLTCG10Per");
                decimal PassThrIncNatureLTCG20Per = rItr.get_jprop_value<decimal>(jlcg, "PassThrIncNatureLTCG20Per");

                // The lowest existing tbl_tax_PTI row id is chosen as the target; with no rows
                // MAX-style NULL handling leaves rr at 0 and the update is skipped.
                sCommand = "Select Min(RowId) From dbo.tbl_tax_PTI Where [ClientId]=@ClientId"; 
                int.TryParse(ExecScalar(sCommand, this.sqlcon, new System.Data.SqlClient.SqlParameter("@ClientId", CodeNo))?.ToString() ?? "", out rr);
                if (rr > 0)
                {
                    // The key row is created only when missing and then updated, so running the
                    // import again overwrites the same three columns instead of adding a duplicate
                    // row.
                    sCommand = "If Not Exists(Select ClientId From tbl_tax_PTI_details Where [ClientId]=@ClientId And Rowid=@RowId) Begin ";
                    sCommand += "Insert Into tbl_tax_PTI_details([ClientId], [rowid]) Values(@ClientId, @RowId) End";
                    retval = ExecNonQry(sCommand, this.sqlcon, new System.Data.SqlClient.SqlParameter("@ClientId", CodeNo), new SqlParameter("@RowId", rr));
                    
                    // Parameters bind by name, so their order in the call does not matter: N16
                    // gets the 112A amount, N21 the 20 percent amount and N26 the 10 percent
                    // amount.
                    sCommand = "Update tbl_tax_PTI_details Set N16=@N16, N21=@N21, N26=@N26 Where [ClientId]=@ClientId And Rowid=@RowId";
                    retval = ExecNonQry(sCommand, this.sqlcon, new System.Data.SqlClient.SqlParameter("@ClientId", CodeNo),
                        new SqlParameter("@RowId", rr), new SqlParameter("@N16", PassThrIncNatureLTCGUs112A),
                        new SqlParameter("@N26", PassThrIncNatureLTCG10Per), new SqlParameter("@N21", PassThrIncNatureLTCG20Per));
                }

            }
            #endregion
          
            #region Schedule LTCG - Slump Sale
            jlcg = (Newtonsoft.Json.Linq.JObject)rItr.get_jtoken_value(@"$..ScheduleCGFor23.ShortTermCapGainFor23.SlumpSaleInStcg");
            if (jlcg != null)
            {
                decimal FMV11UAEii = rItr.get_jprop_value<decimal>(jlcg, "FMV11UAEii");
                decimal FMV11UAEiii = rItr.get_jprop_value<decimal>(jlcg, "FMV11UAEiii");
                
                decimal NetWorthOfDivision = rItr.get_jprop_value<decimal>(jlcg, "NetWorthOfDivision");

                // The slump-sale row starts a fresh TblSG sequence from the client's current
                // maximum SGID.
                rr = 0;
                sCommand = "Select Max(SGID) From dbo.TblSG Where ClientId=@ClientId";
                int.TryParse(ExecScalar(sCommand, this.sqlcon, new System.Data.SqlClient.SqlParameter("@ClientId", CodeNo))?.ToString() ?? "", out rr);

                // SGSALP50C takes the FMV11UAEii value while SGSALPAC and SALP both take
                // FMV11UAEiii; SGSLUMP is 1 here, whereas the other-asset rows below use 6.
                sCommand = "Insert Into dbo.TblSG( [ClientId], [MinorId], [SGId], SGSALP50C, SGSALPAC, SGMSAL, SGSLUMP, SALP) ";
                sCommand += "Values( @ClientId, 0, @SGId, @SGSALP50C, @SGSALPAC, 1, 1, @SALP )";
                retval = ExecNonQry(sCommand, this.sqlcon, new System.Data.SqlClient.SqlParameter("@ClientId", CodeNo),
                    new SqlParameter("@SGId", ++rr), new SqlParameter("@SGSALP50C", FMV11UAEii), new SqlParameter("@SGSALPAC", FMV11UAEiii),
                    new SqlParameter("@SALP", FMV11UAEiii));

                // The net worth of the division is stored as a cost detail (type 'C', RowId 1) on
                // the slump-sale row just inserted.
                if (NetWorthOfDivision > 0)
                {
                    sCommand = "Insert Into dbo.TblSGDetail( [ClientId], [MinorId], [SGId], [DetailType], [Amount], [RowId] ) ";
                    sCommand += "Values( @ClientId, 0, @SGId, 'C', @Amount, 1 )";
                    retval = ExecNonQry(sCommand, this.sqlcon, new System.Data.SqlClient.SqlParameter("@ClientId", CodeNo),
                        new SqlParameter("@SGId", rr), new SqlParameter("@Amount", NetWorthOfDivision));

                }
            }
            #endregion
           
            #region Shoetterm Capital Gal - Other Assets
            jlcg = (Newtonsoft.Json.Linq.JObject)rItr.get_jtoken_value(@"$..ScheduleCGFor23.ShortTermCapGainFor23.SaleOnOtherAssets");
            if (jlcg != null)
            {
                // The maximum SGID is read again so that other-asset rows are numbered after any
                // slump-sale row written just above.
                rr = 0;
                sCommand = "Select Max(SGID) From dbo.TblSG Where ClientId=@ClientId";
                int.TryParse(ExecScalar(sCommand, this.sqlcon, new System.Data.SqlClient.SqlParameter("@ClientId", CodeNo))?.ToString() ?? "", out rr);


                decimal FullValueConsdRecvUnqshr = rItr.get_jprop_value<decimal>(jlcg, "FullValueConsdRecvUnqshr");
                decimal FairMrktValueUnqshr = rItr.get_jprop_value<decimal>(jlcg, "FairMrktValueUnqshr");
                decimal FullValueConsdOthUnqshr = rItr.get_jprop_value<decimal>(jlcg, "FullValueConsdOthUnqshr");
                
                var jdxs = jlcg.Property("DeductSec48").Value.ToObject<Newtonsoft.Json.Linq.JObject>();
                decimal AquisitCost = rItr.get_jprop_value<decimal>(jdxs, "AquisitCost");
                decimal ImproveCost = rItr.get_jprop_value<decimal>(jdxs, "ImproveCost");
                decimal ExpOnTrans = rItr.get_jprop_value<decimal>(jdxs, "ExpOnTrans");

                // Each consideration amount gets its own TblSG row only when it is non-zero, so
                // this section adds zero, one or two rows; only the other-consideration row
                // carries the transfer expense in SGTREX.
                if (FullValueConsdRecvUnqshr != 0)
                {
                    sCommand = "Insert Into dbo.TblSG( [ClientId], [MinorId], [SGId], [SGSALN], [SGSALPAC], [SGSALP50C], [SGSLUMP], [SGMSAL] ) ";
                    sCommand += "Values( @ClientId, 0, @SGId, @SGSALN, @SGSALPAC, @SGSALPAC, 6, 1 )";
                    retval = ExecNonQry(sCommand, this.sqlcon, new System.Data.SqlClient.SqlParameter("@ClientId", CodeNo),
                        new SqlParameter("@SGId", ++rr), new SqlParameter("@SGSALN", "Other Assets"), new SqlParameter("@SGSALPAC", FullValueConsdRecvUnqshr));
                }
                if (FullValueConsdOthUnqshr != 0)
                {
                    sCommand = "Insert Into dbo.TblSG( [ClientId], [MinorId], [SGId], [SGSALN], [SGSALPAC], [SGSALP50C], [SGTREX], [SGSLUMP], [SGMSAL] ) ";
                    sCommand += "Values( @ClientId, 0, @SGId, @SGSALN, @SGSALPAC, @SGSALP50C, @SGTREX, 6, 1 )";
                    retval = ExecNonQry(sCommand, this.sqlcon, new System.Data.SqlClient.SqlParameter("@ClientId", CodeNo),
                        new SqlParameter("@SGId", ++rr), new SqlParameter("@SGSALN", "Other Assets"), new SqlParameter("@SGSALPAC", FullValueConsdOthUnqshr),
                        new SqlParameter("@SGSALP50C", FullValueConsdOthUnqshr), new SqlParameter("@SGTREX", ExpOnTrans));

                }

                if (AquisitCost != 0 && (FullValueConsdRecvUnqshr != 0 || FullValueConsdOthUnqshr != 0))
                {
                    // The cost and improvement details both attach to the last SGId assigned. They
                    // are written only when a consideration row was inserted above.
                    sCommand = "Insert Into dbo.TblSGDetail( [ClientId], [MinorId], [SGId], [RowId], [DetailType], [Amount]) ";
                    sCommand += "Values( @ClientId, 0, @SGId, 1, 'C', @Amount)";
                    retval = ExecNonQry(sCommand, this.sqlcon, new System.Data.SqlClient.SqlParameter("@ClientId", CodeNo),
                        new SqlParameter("@SGId", rr), new SqlParameter("@Amount", AquisitCost));
                }
                // Cost and improvement details both use RowId 1 under the same SGId and are told
                // apart only by DetailType, 'C' or 'I'.
                if (ImproveCost != 0 && (FullValueConsdRecvUnqshr != 0 || FullValueConsdOthUnqshr != 0))
                {
                    sCommand = "Insert Into dbo.TblSGDetail( [ClientId], [MinorId], [SGId], [RowId], [DetailType], [Amount] ) ";
                    sCommand += "Values( @ClientId, 0, @SGId, 1, 'I', @Amount )";
                    retval = ExecNonQry(sCommand, this.sqlcon, new System.Data.SqlClient.SqlParameter("@ClientId", CodeNo),
                        new SqlParameter("@SGId",rr), new SqlParameter("@Amount", ImproveCost));

                }
            }
 
            #endregion

            #region Capital Gain of shares not 112aaa
            // Each Schedule 112A entry becomes one long-term TblSH row; the rows are collected in
            // memory and inserted together.
            jArr = (Newtonsoft.Json.Linq.JArray)rItr.get_jtoken_value(@"$..Schedule112A.Schedule112ADtls");
            if (jArr != null && jArr.Count > 0)
            {
                // With FMTONLY on, the query returns the column layout of tblSH without data, so
                // the adapter builds an empty DataTable with the table's columns and types.
                string sSQL = "Set FmtOnly On;";
                sSQL += "Select Top 1 * From dbo.tblSH;";
                sSQL += "Set FmtOnly Off;";
                DataTable _SH = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(sSQL, this.sqlcon);
                da.Fill(_SH);
                _SH.TableName = "tblSH";
                // These defaults fill ClientId and MinorId in every row created by NewRow, so the
                // loop never sets them explicitly.
                _SH.Columns["ClientId"].DefaultValue = sclientid;
                _SH.Columns["MinorId"].DefaultValue = 0;
                _SH.AcceptChanges();
                DataRow r = null;
                // rr continues from the current maximum RowId in tblSH, so bulk-copied rows are
                // numbered after the rows already stored.
                int.TryParse(ExecScalar(@"Select Max(RowId) From [dbo].[tblSH] Where [ClientId]=@ClientId",this.sqlcon, new System.Data.SqlClient.SqlParameter("@ClientId", CodeNo))?.ToString() ?? "", out rr);

                for (int ix = 0; ix < jArr.Count; ix++)
                {
                    // Each entry is copied into its own JObject, and a null result skips the entry
                    // without consuming a row id.
                    jlcg = jArr[ix].ToObject<Newtonsoft.Json.Linq.JObject>();
                    if (jlcg != null)
                    {
                        string ShareOnOrBefore = rItr.get_jprop_value<string>(jlcg, "ShareOnOrBefore");
                        string ISINCode = rItr.get_jprop_value<string>(jlcg, "ISINCode");
                        string ShareUnitName = rItr.get_jprop_value<string>(jlcg, "ShareUnitName");
                        decimal NumSharesUnits = rItr.get_jprop_value<decimal>(jlcg, "NumSharesUnits");
                        decimal SalePricePerShareUnit = rItr.get_jprop_value<decimal>(jlcg, "SalePricePerShareUnit");
                        decimal TotSaleValue = rItr.get_jprop_value<decimal>(jlcg, "TotSaleValue");
                        decimal CostAcqWithoutIndx = rItr.get_jprop_value<decimal>(jlcg, "CostAcqWithoutIndx");
                        decimal AcquisitionCost = rItr.get_jprop_value<decimal>(jlcg, "AcquisitionCost");
                        decimal LTCGBeforelowerB1B2 = rItr.get_jprop_value<decimal>(jlcg, "LTCGBeforelowerB1B2");
                        decimal FairMktValuePerShareunit = rItr.get_jprop_value<decimal>(jlcg, "FairMktValuePerShareunit");
                        decimal TotFairMktValueCapAst = rItr.get_jprop_value<decimal>(jlcg, "TotFairMktValueCapAst");
                        decimal ExpExclCnctTransfer = rItr.get_jprop_value<decimal>(jlcg, "ExpExclCnctTransfer");
                        decimal TotalDeductions = rItr.get_jprop_value<decimal>(jlcg, "TotalDeductions");
                        decimal Balance = rItr.get_jprop_value<decimal>(jlcg, "Balance");
                       

                        // The row id is incremented before the row is built, so with a maximum of
                        // 12 the first share row gets 13.
                        rr++;
                        r = _SH.NewRow();
                        r["RowId"] = rr;

                        r["SName"] = ShareUnitName;
                        
                        // Only "BE" entries get a purchase date of 1 April of the year before
                        // Year; "AE" entries and any other value leave SDate unset.
                        if (ShareOnOrBefore == "BE")
                            r["SDate"] = (DateTime?)new DateTime(Year-1, 4, 1);

                        r["SALP"] = TotSaleValue;
                        r["SLTREXP"] = ExpExclCnctTransfer;
                        r["PAMT1"] = AcquisitionCost;
                        r["SHQTY"] = NumSharesUnits;

                        // The flag is true only for "AE"; "BE" and any other value give false.
                        r["SHVALCHK"] = ShareOnOrBefore == "AE";

                        r["SHLS"] = "L";
                        // SHLU "T" marks these share rows, unlike the "U" and "L" used for the
                        // bond and proviso rows earlier.
                        r["SHLU"] = "T"; 
                        r["SAL"] = "1";

                        // As with the date above, the "2017-18" value is set only for "BE"
                        // entries.
                        if (ShareOnOrBefore == "BE")
                            r["LGYR1"] = "2017-18";

                        r["LGINVL"] = 0;

                        r["SHUS94"] = 0;
                        r["SHUS94DIV"] = 0;
                        r["SHUS94ADJ"] = 0;

                        r["SHUS48"] = "Y"; r["shbonds"] = "N"; r["SHSPRATE"] = "N"; r["SHFUNDS"] = "N";
                        r["FAIRP"] = 0;
                        // Sale value goes into both SALP and SALRECP, and the total fair market
                        // value into SHMVAL.
                        r["SALRECP"] = TotSaleValue;
                        r["SHMVAL"] = TotFairMktValueCapAst;
                        r["SHISIN"] = ISINCode;

                        r["ShRateSale"] = SalePricePerShareUnit;
                        r["ShRateMarket"] = FairMktValuePerShareunit;

                        r["SALTREDU"] = 0;
                        _SH.Rows.Add(r);

                    }
                }

                if (_SH.Rows.Count > 0)
                {
                    // SqlBulkCopy built on an existing SqlConnection needs it open before
                    // WriteToServer, so a closed connection is opened here.
                    if (this.sqlcon.State == ConnectionState.Closed)
                        this.sqlcon.Open();
                    // bulk Insert into Database.  
                    using (SqlBulkCopy bc = new SqlBulkCopy(this.sqlcon))
                    {
                    bc.DestinationTableName = _SH.TableName;
                    // Every DataTable column is mapped to the destination column of the same name,
                    // so matching is by name and the destination's column order does not matter.
                    foreach (DataColumn c in _SH.Columns)
                    {
                        bc.ColumnMappings.Add(c.ColumnName, c.ColumnName);
                        
                    }
                    
                    // All collected share rows go to the server in this single call.
                    bc.WriteToServer(_SH);
                    }
                }
            }
            #endregion

        }
        #endregion
    }
}
