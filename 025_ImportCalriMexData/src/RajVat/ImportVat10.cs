/*
 * Copies quarterly Form 10 VAT returns from an old OleDb database file into SQL Server tables: one
 * master row per client and quarter, plus many child and annex tables. Import first runs
 * FillSQLInfo, which loads empty schemas and insert commands for every target table, and
 * FillOldVat10Info, which loads the return-level, register, audit and 10A rows once for all
 * clients. Then, for each client in the import log, it reloads that client's detail rows and
 * builds the master and child rows for quarters 1 to 4 in memory. Children are linked to parents
 * through identity values predicted before any insert. UpdateData must run afterwards: inside the
 * caller's two transactions it deletes the listed clients' existing rows, then inserts every built
 * row, master rows first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace ImportCalriMexData.RajVat
{
    class ImportVat10
    {
        //Declaring Variables That Used Common Every Method
        string fromDate = "";
        /// <summary>
        /// fromDate and Todate are written by getPeriodDate as dd/MM/yyyy strings and read right
        /// after each call for deferment, deposit and adjustment rows. Both fields keep their
        /// previous values when a period label is not matched, so they carry whatever the last
        /// successful call set.
        /// </summary>
        string Todate = "";
        string strAmt = ""; // Used in ITC Brought forward
        /// <summary>
        /// Set to true again for each client before its quarters are built. The first quarter whose
        /// total-input-tax ContentID 1 amount is non-zero clears it, so only that quarter gets
        /// TotalInputTax1. Example: amounts 0, 500 and 700 in quarters 1 to 3 put 500 in quarter 2
        /// and nothing in quarters 1 and 3.
        /// </summary>
        bool bInsertOpeningTax = true;
        /// <summary>
        /// sCodeForSave is the client code written to SQL Server and used to tag filing rows.
        /// sImportCode is the code read from the import log. sCodeForImport is the value looked up
        /// from tblPmNam by that code; it is the clientid used in every old-database query and
        /// filter.
        /// </summary>
        private string sCodeForImport, sCodeForSave, sImportCode;
        private int clientId;
        //Declaring Variables That Used In Old Software Information
        //All Variables We Are Declare With Ole and That Variables Haveing Information of Old Software MDB

        OleDbConnection oleCon_AA;
        /// <summary>
        /// The _AA members load, once per Import, the return table TblRvat10 plus the
        /// form-register, audit and 10A detail rows for all clients. They land as tables 0 to 6 of
        /// oleDs_AA in fill order, and Import reaches them only by position.
        /// </summary>
        OleDbDataAdapter oleDa_AA;
        OleDbCommand oleCmd_AA;
        DataSet oleDs_AA = new DataSet();
        DataTable oleTbl_AA;
        DataView oleDv_AA;
        DataRowView oleDrv_AA;
        string OldTblName;
        //Table For 10
        DataTable OleTbl_10_ReturnFile;

        //For 10 Detail Information

        OleDbConnection oleCon_10Detail;
        /// <summary>
        /// The _10Detail members reload TblVat10Detail for one client at a time. The DataSet is
        /// cleared before each reload so that rows of earlier clients do not pile up in the same
        /// table.
        /// </summary>
        OleDbDataAdapter oleDa_10Detail;
        OleDbCommand oleCmd_10Detail;
        DataSet oleDs_10Detail = new DataSet();
        DataTable oleTbl_10Detail;
        DataView oleDv_10Detail;
        DataRowView oleDrv_10Detail;

        //Declare Variable That We Extract Detail of Form 10 From Vat 10 Table
        string sNo = "";


        //Declaring Variables That Used In Sql Server Information 
        //All Variables We Are Declare With Sql and That Variables are Having Information of New Software

        DataSet dsO;
        /// <summary>
        /// dsO points at oleDs_AA after FillOldVat10Info, and dso10Detail points at oleDs_10Detail
        /// after each FillOldVat10DetailInfo. Import reads every old row through these two
        /// DataSets.
        /// </summary>
        DataSet dso10Detail;

        /// <summary>
        /// dvFM is reassigned to dt1's default view when filed returns are collected, so it is the
        /// same view object as dv in Import.
        /// </summary>
        DataView dvFM;
        DataView dvPF;

        /// <summary>
        /// Each block of adapter, command, builder, DataSet, table and view serves one target SQL
        /// table. FillSQLInfo fills the table with schema only, Import adds new rows to it, and
        /// UpdateData sends those rows through the adapter's generated insert command under the
        /// caller's transaction.
        /// </summary>
        SqlDataAdapter sqlDa_10;
        SqlCommand sqlCmd_10;
        SqlCommandBuilder sqlCBuilder_10;
        DataSet sqlDs_10 = new DataSet();
        DataTable sqlTbl_10;
        DataView dvSql_10;

        SqlDataAdapter sqlDa_10ExmSale;
        SqlCommand sqlCmd_10ExmSale;
        SqlCommandBuilder sqlCBuilder_10ExmSale;
        DataSet sqlDs_10ExmSale = new DataSet();
        DataTable sqlTbl_10ExmSale;
        DataView dvSql_10ExmSale;

        /// <summary>
        /// NxtEntryId holds the identity the master row just added is expected to receive, and
        /// every child row copies it into MasterId. StartCnt counts master rows built over the
        /// whole run, across all clients, and offsets the reverse-tax and total-input-tax identity
        /// predictions.
        /// </summary>
        int NxtEntryId = 0;
        int StartCnt = 0;

        SqlDataAdapter sqlDa_10ExmSaleAnnex;
        SqlCommand sqlCmd_10ExmSaleAnnex;
        SqlCommandBuilder sqlCBuilder_10ExmSaleAnnex;
        DataSet sqlDs_10ExmSaleAnnex = new DataSet();
        DataTable sqlTbl_10ExmSaleAnnex;
        DataView dvSql_10ExmSaleAnnex;

        SqlDataAdapter sqlDa_10SaleTurnover;
        SqlCommand sqlCmd_10SaleTurnover;
        SqlCommandBuilder sqlCBuilder_10SaleTurnover;
        DataSet sqlDs_10SaleTurnover = new DataSet();
        DataTable sqlTbl_10SaleTurnover;
        DataView dvSql_10SaleTurnover;

        SqlDataAdapter sqlDa_10Pur;
        SqlCommand sqlCmd_10Pur;
        SqlCommandBuilder sqlCBuilder_10Pur;
        DataSet sqlDs_10Pur = new DataSet();
        DataTable sqlTbl_10Pur;
        DataView dvSql_10Pur;


        SqlDataAdapter sqlDa_10RevTax;
        SqlCommand sqlCmd_10RevTax;
        SqlCommandBuilder sqlCBuilder_10RevTax;
        DataSet sqlDs_10RevTax = new DataSet();
        DataTable sqlTbl_10RevTax;
        DataView dvSql_10RevTax;

        /// <summary>
        /// Identity base for reverse-tax rows, computed in Import before the first row is built.
        /// Annex rows add StartCnt to it to name their parent reverse-tax row.
        /// </summary>
        int NxtEntryReverseTaxId = 0;

        SqlDataAdapter sqlDa_10RevTaxAnnex;
        SqlCommand sqlCmd_10RevTaxAnnex;
        SqlCommandBuilder sqlCBuilder_10RevTaxAnnex;
        DataSet sqlDs_10RevTaxAnnex = new DataSet();
        DataTable sqlTbl_10RevTaxAnnex;
        DataView dvSql_10RevTaxAnnex;


        SqlDataAdapter sqlDa_10ITC;
        SqlCommand sqlCmd_10ITC;
        SqlCommandBuilder sqlCBuilder_10ITC;
        DataSet sqlDs_10ITC = new DataSet();
        DataTable sqlTbl_10ITC;
        DataView dvSql_10ITC;

        SqlDataAdapter sqlDa_10ITC1;
        SqlCommand sqlCmd_10ITC1;
        SqlCommandBuilder sqlCBuilder_10ITC1;
        DataSet sqlDs_10ITC1 = new DataSet();
        DataTable sqlTbl_10ITC1;
        DataView dvSql_10ITC1;

        SqlDataAdapter sqlDa_10P9ITCBF;
        SqlCommand sqlCmd_10P9ITCBF;
        SqlCommandBuilder sqlCBuilder_10P9ITCBF;
        DataSet sqlDs_10P9ITCBF = new DataSet();
        DataTable sqlTbl_10P9ITCBF;
        DataView dvSql_10P9ITCBF;

        SqlDataAdapter sqlDa_10P10;
        SqlCommand sqlCmd_10P10;
        SqlCommandBuilder sqlCBuilder_10P10;
        DataSet sqlDs_10P10 = new DataSet();
        DataTable sqlTbl_10P10;
        DataView dvSql_10P10;

        SqlDataAdapter sqlDa_10P10ITCBF;
        SqlCommand sqlCmd_10P10ITCBF;
        SqlCommandBuilder sqlCBuilder_10P10ITCBF;
        DataSet sqlDs_10P10ITCBF = new DataSet();
        DataTable sqlTbl_10P10ITCBF;
        DataView dvSql_10P10ITCBF;

        SqlDataAdapter sqlDa_10P11;
        SqlCommand sqlCmd_10P11;
        SqlCommandBuilder sqlCBuilder_10P11;
        DataSet sqlDs_10P11 = new DataSet();
        DataTable sqlTbl_10P11;
        DataView dvSql_10P11;

        SqlDataAdapter sqlDa_10TotInputTaxAnnex;
        SqlCommand sqlCmd_10TotInputTaxAnnex;
        SqlCommandBuilder sqlCBuilder_10TotInputTaxAnnex;
        DataSet sqlDs_10TotInputTaxAnnex = new DataSet();
        DataTable sqlTbl_10TotInputTaxAnnex;
        DataView dvSql_10TotInputTaxAnnex;

        SqlDataAdapter sqlDa_10P12;
        SqlCommand sqlCmd_10P12;
        SqlCommandBuilder sqlCBuilder_10P12;
        DataSet sqlDs_10P12 = new DataSet();
        DataTable sqlTbl_10P12;
        DataView dvSql_10P12;

        SqlDataAdapter sqlDa_10P13;
        SqlCommand sqlCmd_10P13;
        SqlCommandBuilder sqlCBuilder_10P13;
        DataSet sqlDs_10P13 = new DataSet();
        DataTable sqlTbl_10P13;
        DataView dvSql_10P13;

        SqlDataAdapter sqlDa_10P14;
        SqlCommand sqlCmd_10P14;
        SqlCommandBuilder sqlCBuilder_10P14;
        DataSet sqlDs_10P14 = new DataSet();
        DataTable sqlTbl_10P14;
        DataView dvSql_10P14;

        SqlDataAdapter sqlDa_10P15;
        SqlCommand sqlCmd_10P15;
        SqlCommandBuilder sqlCBuilder_10P15;
        DataSet sqlDs_10P15 = new DataSet();
        DataTable sqlTbl_10P15;
        DataView dvSql_10P15;

        SqlDataAdapter sqlDa_10P16;
        SqlCommand sqlCmd_10P16;
        SqlCommandBuilder sqlCBuilder_10P16;
        DataSet sqlDs_10P16 = new DataSet();
        DataTable sqlTbl_10P16;
        DataView dvSql_10P16;


        SqlDataAdapter sqlDa_10Encl;
        SqlCommand sqlCmd_10Encl;
        SqlCommandBuilder sqlCBuilder_10Encl;
        DataSet sqlDs_10Encl = new DataSet();
        DataTable sqlTbl_10Encl;
        DataView dvSql_10Encl;

        SqlDataAdapter sqlDa_10OtherInfo;
        SqlCommand sqlCmd_10OtherInfo;
        SqlCommandBuilder sqlCBuilder_10OtherInfo;
        DataSet sqlDs_10OtherInfo = new DataSet();
        DataTable sqlTbl_10OtherInfo;
        DataView dvSql_10OtherInfo;


        SqlDataAdapter sqlDa_10P4Annex;
        SqlCommand sqlCmd_10P4Annex;
        SqlCommandBuilder sqlCBuilder_10P4Annex;
        DataSet sqlDs_10P4Annex = new DataSet();
        DataTable sqlTbl_10P4Annex;
        DataView dvSql_10P4Annex;

        SqlDataAdapter sqlDa_10P7Annex;
        SqlCommand sqlCmd_10P7Annex;
        SqlCommandBuilder sqlCBuilder_10P7Annex;
        DataSet sqlDs_10P7Annex = new DataSet();
        DataTable sqlTbl_10P7Annex;
        DataView dvSql_10P7Annex;

        SqlDataAdapter sqlDa_10P11Annex;
        SqlCommand sqlCmd_10P11Annex;
        SqlCommandBuilder sqlCBuilder_10P11Annex;
        DataSet sqlDs_10P11Annex = new DataSet();
        DataTable sqlTbl_10P11Annex;
        DataView dvSql_10P11Annex;

        SqlDataAdapter sqlDa_10AD;
        SqlCommand sqlCmd_10AD;
        SqlCommandBuilder sqlCBuilder_10AD;
        DataSet sqlDs_10AD = new DataSet();
        DataTable sqlTbl_10AD;
        DataView dvSql_10AD;

        SqlDataAdapter sqlDa_10SD;
        SqlCommand sqlCmd_10SD;
        SqlCommandBuilder sqlCBuilder_10SD;
        DataSet sqlDs_10SD = new DataSet();
        DataTable sqlTbl_10SD;
        DataView dvSql_10SD;

        SqlDataAdapter sqlDa_10UD;
        SqlCommand sqlCmd_10UD;
        SqlCommandBuilder sqlCBuilder_10UD;
        DataSet sqlDs_10UD = new DataSet();
        DataTable sqlTbl_10UD;
        DataView dvSql_10UD;


        //Declaring Variable That We Extract Detail From Detail Table

        DataTable dtDetail4;
        /// <summary>
        /// All of these end up pointing at the same table, Tables[0] of dso10Detail. Import
        /// reassigns them for each client after the detail reload.
        /// </summary>
        DataTable dtDetail4_9;
        DataTable dtDetail5;
        DataTable dtDetail6;
        DataTable dtDetail7;
        DataTable dtDetail7_4;
        DataTable dtDetail8;
        DataTable dtDetail9;
        DataTable dtDetail10;
        DataTable dtDetail10ITCBF;
        DataTable dtDetail11;
        DataTable dtDetail11_4;
        DataTable dtDetail12;
        DataTable dtDetail13;
        DataTable dtDetail14;
        DataTable dtDetail15;
        DataTable dtDetailEnc;

        /// <summary>
        /// Return filing rows go through this block to tblReturnFilingMaster on the second
        /// connection, under the second transaction that UpdateData receives.
        /// </summary>
        SqlDataAdapter sqlDa_RetFM;
        SqlCommand sqlCmd_RetFM;
        SqlCommandBuilder sqlCBuilder_RetFM;
        DataSet sqlDs_RetFM = new DataSet();
        DataTable sqlTbl_RetFM;
        DataView dvSql_RetFM; //TblReturnFile

        /// <summary>
        /// NxtEntrySalesId and NxtEntryTotalTaxId are identity bases for the exempted-sales and
        /// total-input-tax tables. StartSalesCnt counts masters that received exempted-sales
        /// detail, over the whole run. ExmSalesAmt holds the ContentID 13 amount of the current
        /// quarter and is reset to 0 at the start of each quarter.
        /// </summary>
        int NxtEntrySalesId = 0;
        int NxtEntryTotalTaxId = 0;
        int StartSalesCnt = 0;
        double ExmSalesAmt = 0;

        /// <summary>
        /// Prepares every target table before any row is built. Each query wraps SELECT * in SET
        /// FMTONLY ON, so SQL Server returns column metadata and no rows: Fill creates an empty
        /// DataTable with the right schema, and the command builder derives the insert command from
        /// the same query. This must run before Import touches any sqlTbl_ or dvSql_ member, since
        /// those are assigned only here.
        /// </summary>
        private void FillSQLInfo()
        {

            //SQL Connection 
            SqlConnection sqlCon_Form = ImportInfo.sqlConSoftware;
            // The form tables use the software connection and the return filing table uses the
            // second connection. Both come from ImportInfo and are shared with the rest of the
            // import run.
            SqlConnection sqlCon_Retrun = ImportInfo.sqlConCalriMex;


            //Open SQL Connetion
            sqlCon_Form.Close();
            // Close followed by Open leaves the software connection open whether or not it was
            // open before. The identity reads in Import run ExecuteNonQuery on this connection and
            // need it open. The second connection is not opened here, because Fill opens a closed
            // connection by itself and closes it again.
            sqlCon_Form.Open();


            //FOR FORM 10 TABLES COMMON INFO

            sqlCmd_10 = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_Master;SET FMTONLY OFF;", sqlCon_Form);
            // Master table, one row per client and quarter. Its identity is predicted in Import so
            // that child rows can carry MasterId before anything is inserted.
            sqlDa_10 = new SqlDataAdapter(sqlCmd_10);
            sqlCBuilder_10 = new SqlCommandBuilder(sqlDa_10);
            // GetInsertCommand(true) names the parameters after the columns. Only inserts are sent
            // later, because every row Import adds is in Added state.
            sqlDa_10.InsertCommand = sqlCBuilder_10.GetInsertCommand(true);
            sqlDa_10.Fill(sqlDs_10, "tbl_rvt_Form10_Master");
            // If Fill produced no table, sqlTbl_10 and dvSql_10 stay null, and Import then fails
            // at its first .Table access. The same holds for every block below.
            if (sqlDs_10 != null && sqlDs_10.Tables.Count > 0)
            {
                sqlTbl_10 = sqlDs_10.Tables[0];
                dvSql_10 = sqlTbl_10.DefaultView;
            }

            // Exempted-sales lines, fed from detail section 1 and the section 10 totals. Their
            // identity is predicted in Import so that annex rows can point at them.
            sqlCmd_10ExmSale = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_ExemptedSales;SET FMTONLY OFF;", sqlCon_Form);
            sqlDa_10ExmSale = new SqlDataAdapter(sqlCmd_10ExmSale);
            sqlCBuilder_10ExmSale = new SqlCommandBuilder(sqlDa_10ExmSale);
            sqlDa_10ExmSale.InsertCommand = sqlCBuilder_10ExmSale.GetInsertCommand(true);
            sqlDa_10ExmSale.Fill(sqlDs_10ExmSale, "tbl_rvt_Form10_ExemptedSales");
            if (sqlDs_10ExmSale != null && sqlDs_10ExmSale.Tables.Count > 0)
            {
                sqlTbl_10ExmSale = sqlDs_10ExmSale.Tables[0];
                dvSql_10ExmSale = sqlTbl_10ExmSale.DefaultView;
            }

            // Annex rows refer to an exempted-sales row through ExemptedSalesId rather than to a
            // master. They are fed from the section 1 lines past ContentID 13.
            sqlCmd_10ExmSaleAnnex = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_ExemptedSales_Annex;SET FMTONLY OFF;", sqlCon_Form);
            sqlDa_10ExmSaleAnnex = new SqlDataAdapter(sqlCmd_10ExmSaleAnnex);
            sqlCBuilder_10ExmSaleAnnex = new SqlCommandBuilder(sqlDa_10ExmSaleAnnex);
            sqlDa_10ExmSaleAnnex.InsertCommand = sqlCBuilder_10ExmSaleAnnex.GetInsertCommand(true);
            sqlDa_10ExmSaleAnnex.Fill(sqlDs_10ExmSaleAnnex, "tbl_rvt_Form10_ExemptedSales_Annex");
            if (sqlDs_10ExmSaleAnnex != null && sqlDs_10ExmSaleAnnex.Tables.Count > 0)
            {
                sqlTbl_10ExmSaleAnnex = sqlDs_10ExmSaleAnnex.Tables[0];
                dvSql_10ExmSaleAnnex = sqlTbl_10ExmSaleAnnex.DefaultView;
            }

            // Turnover lines, fed from detail section 2, one per commodity row that has an amount.
            sqlCmd_10SaleTurnover = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_TurnoverSales;SET FMTONLY OFF;", sqlCon_Form);
            sqlDa_10SaleTurnover = new SqlDataAdapter(sqlCmd_10SaleTurnover);
            sqlCBuilder_10SaleTurnover = new SqlCommandBuilder(sqlDa_10SaleTurnover);
            sqlDa_10SaleTurnover.InsertCommand = sqlCBuilder_10SaleTurnover.GetInsertCommand(true);
            sqlDa_10SaleTurnover.Fill(sqlDs_10SaleTurnover, "tbl_rvt_Form10_TurnoverSales");
            if (sqlDs_10SaleTurnover != null && sqlDs_10SaleTurnover.Tables.Count > 0)
            {
                sqlTbl_10SaleTurnover = sqlDs_10SaleTurnover.Tables[0];
                dvSql_10SaleTurnover = sqlTbl_10SaleTurnover.DefaultView;
            }

            // Purchase-tax lines, fed from detail section 3.
            sqlCmd_10Pur = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_PurchaseTax;SET FMTONLY OFF;", sqlCon_Form);
            sqlDa_10Pur = new SqlDataAdapter(sqlCmd_10Pur);
            sqlCBuilder_10Pur = new SqlCommandBuilder(sqlDa_10Pur);
            sqlDa_10Pur.InsertCommand = sqlCBuilder_10Pur.GetInsertCommand(true);
            sqlDa_10Pur.Fill(sqlDs_10Pur, "tbl_rvt_Form10_PurchaseTax");
            if (sqlDs_10Pur != null && sqlDs_10Pur.Tables.Count > 0)
            {
                sqlTbl_10Pur = sqlDs_10Pur.Tables[0];
                dvSql_10Pur = sqlTbl_10Pur.DefaultView;
            }



            // Reverse-tax rows, fed from detail section 4, at most one per master. Their identity
            // is predicted for the annex table.
            sqlCmd_10RevTax = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_ReverseTax;SET FMTONLY OFF;", sqlCon_Form);
            sqlDa_10RevTax = new SqlDataAdapter(sqlCmd_10RevTax);
            sqlCBuilder_10RevTax = new SqlCommandBuilder(sqlDa_10RevTax);
            sqlDa_10RevTax.InsertCommand = sqlCBuilder_10RevTax.GetInsertCommand(true);
            sqlDa_10RevTax.Fill(sqlDs_10RevTax, "tbl_rvt_Form10_ReverseTax");
            if (sqlDs_10RevTax != null && sqlDs_10RevTax.Tables.Count > 0)
            {
                sqlTbl_10RevTax = sqlDs_10RevTax.Tables[0];
                dvSql_10RevTax = sqlTbl_10RevTax.DefaultView;
            }

            // Reverse-tax annex rows, fed from section 4 lines past ContentID 4. They refer to a
            // reverse-tax row through ReverseTaxId.
            sqlCmd_10RevTaxAnnex = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_ReverseTax_Annex;SET FMTONLY OFF;", sqlCon_Form);
            sqlDa_10RevTaxAnnex = new SqlDataAdapter(sqlCmd_10RevTaxAnnex);
            sqlCBuilder_10RevTaxAnnex = new SqlCommandBuilder(sqlDa_10RevTaxAnnex);
            sqlDa_10RevTaxAnnex.InsertCommand = sqlCBuilder_10RevTaxAnnex.GetInsertCommand(true);
            sqlDa_10RevTaxAnnex.Fill(sqlDs_10RevTaxAnnex, "tbl_rvt_Form10_ReverseTax_Annex");
            if (sqlDs_10RevTaxAnnex != null && sqlDs_10RevTaxAnnex.Tables.Count > 0)
            {
                sqlTbl_10RevTaxAnnex = sqlDs_10RevTaxAnnex.Tables[0];
                dvSql_10RevTaxAnnex = sqlTbl_10RevTaxAnnex.DefaultView;
            }


            // Input-tax lines, fed from detail section 5. Each row carries a GoodsType text taken
            // from the old row.
            sqlCmd_10ITC = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_OtherInputTax_NonCapital;SET FMTONLY OFF;", sqlCon_Form);
            sqlDa_10ITC = new SqlDataAdapter(sqlCmd_10ITC);
            sqlCBuilder_10ITC = new SqlCommandBuilder(sqlDa_10ITC);
            sqlDa_10ITC.InsertCommand = sqlCBuilder_10ITC.GetInsertCommand(true);
            sqlDa_10ITC.Fill(sqlDs_10ITC, "tbl_rvt_Form10_OtherInputTax_NonCapital");
            if (sqlDs_10ITC != null && sqlDs_10ITC.Tables.Count > 0)
            {
                sqlTbl_10ITC = sqlDs_10ITC.Tables[0];
                dvSql_10ITC = sqlTbl_10ITC.DefaultView;
            }

            // Capital-goods input-tax lines, fed from detail section 6.
            sqlCmd_10ITC1 = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_OtherInputTax_Capital;SET FMTONLY OFF;", sqlCon_Form);
            sqlDa_10ITC1 = new SqlDataAdapter(sqlCmd_10ITC1);
            sqlCBuilder_10ITC1 = new SqlCommandBuilder(sqlDa_10ITC1);
            sqlDa_10ITC1.InsertCommand = sqlCBuilder_10ITC1.GetInsertCommand(true);
            sqlDa_10ITC1.Fill(sqlDs_10ITC1, "tbl_rvt_Form10_OtherInputTax_Capital");
            if (sqlDs_10ITC1 != null && sqlDs_10ITC1.Tables.Count > 0)
            {
                sqlTbl_10ITC1 = sqlDs_10ITC1.Tables[0];
                dvSql_10ITC1 = sqlTbl_10ITC1.DefaultView;
            }

            // Input-tax credit rows, fed from the return-level columns of TblRvat10 rather than
            // from the detail table.
            sqlCmd_10P9ITCBF = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_OtherInputTax_Credit;SET FMTONLY OFF;", sqlCon_Form);
            sqlDa_10P9ITCBF = new SqlDataAdapter(sqlCmd_10P9ITCBF);
            sqlCBuilder_10P9ITCBF = new SqlCommandBuilder(sqlDa_10P9ITCBF);
            sqlDa_10P9ITCBF.InsertCommand = sqlCBuilder_10P9ITCBF.GetInsertCommand(true);
            sqlDa_10P9ITCBF.Fill(sqlDs_10P9ITCBF, "tbl_rvt_Form10_OtherInputTax_Credit");
            if (sqlDs_10P9ITCBF != null && sqlDs_10P9ITCBF.Tables.Count > 0)
            {
                sqlTbl_10P9ITCBF = sqlDs_10P9ITCBF.Tables[0];
                dvSql_10P9ITCBF = sqlTbl_10P9ITCBF.DefaultView;
            }


            // Lease-tax lines, fed from the non-total rows of detail section 7.
            sqlCmd_10P10 = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_LeaseTax_CurPurchase;SET FMTONLY OFF;", sqlCon_Form);
            sqlDa_10P10 = new SqlDataAdapter(sqlCmd_10P10);
            sqlCBuilder_10P10 = new SqlCommandBuilder(sqlDa_10P10);
            sqlDa_10P10.InsertCommand = sqlCBuilder_10P10.GetInsertCommand(true);
            sqlDa_10P10.Fill(sqlDs_10P10, "tbl_rvt_Form10_LeaseTax_CurPurchase");
            if (sqlDs_10P10 != null && sqlDs_10P10.Tables.Count > 0)
            {
                sqlTbl_10P10 = sqlDs_10P10.Tables[0];
                dvSql_10P10 = sqlTbl_10P10.DefaultView;
            }

            // Opening-balance rows, fed from the section 7 total row described as ITC Brought
            // forward.
            sqlCmd_10P10ITCBF = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_LeaseTax_OpeningBal;SET FMTONLY OFF;", sqlCon_Form);
            sqlDa_10P10ITCBF = new SqlDataAdapter(sqlCmd_10P10ITCBF);
            sqlCBuilder_10P10ITCBF = new SqlCommandBuilder(sqlDa_10P10ITCBF);
            sqlDa_10P10ITCBF.InsertCommand = sqlCBuilder_10P10ITCBF.GetInsertCommand(true);
            sqlDa_10P10ITCBF.Fill(sqlDs_10P10ITCBF, "tbl_rvt_Form10_LeaseTax_OpeningBal");
            if (sqlDs_10P10ITCBF != null && sqlDs_10P10ITCBF.Tables.Count > 0)
            {
                sqlTbl_10P10ITCBF = sqlDs_10P10ITCBF.Tables[0];
                dvSql_10P10ITCBF = sqlTbl_10P10ITCBF.DefaultView;
            }


            // Total-input-tax rows, fed from detail section 8, at most one per master. Their
            // identity is predicted for the annex table.
            sqlCmd_10P11 = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_TotalInputTax;SET FMTONLY OFF;", sqlCon_Form);
            sqlDa_10P11 = new SqlDataAdapter(sqlCmd_10P11);
            sqlCBuilder_10P11 = new SqlCommandBuilder(sqlDa_10P11);
            sqlDa_10P11.InsertCommand = sqlCBuilder_10P11.GetInsertCommand(true);
            sqlDa_10P11.Fill(sqlDs_10P11, "tbl_rvt_Form10_TotalInputTax");
            if (sqlDs_10P11 != null && sqlDs_10P11.Tables.Count > 0)
            {
                sqlTbl_10P11 = sqlDs_10P11.Tables[0];
                dvSql_10P11 = sqlTbl_10P11.DefaultView;
            }

            // Total-input-tax annex rows, fed from section 8 lines past ContentID 4. They refer to
            // their parent through TotalInputTaxId.
            sqlCmd_10TotInputTaxAnnex = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_TotalInputTax_Annex;SET FMTONLY OFF;", sqlCon_Form);
            sqlDa_10TotInputTaxAnnex = new SqlDataAdapter(sqlCmd_10TotInputTaxAnnex);
            sqlCBuilder_10TotInputTaxAnnex = new SqlCommandBuilder(sqlDa_10TotInputTaxAnnex);
            sqlDa_10TotInputTaxAnnex.InsertCommand = sqlCBuilder_10TotInputTaxAnnex.GetInsertCommand(true);
            sqlDa_10TotInputTaxAnnex.Fill(sqlDs_10TotInputTaxAnnex, "tbl_rvt_Form10_TotalInputTax_Annex");
            if (sqlDs_10TotInputTaxAnnex != null && sqlDs_10TotInputTaxAnnex.Tables.Count > 0)
            {
                sqlTbl_10TotInputTaxAnnex = sqlDs_10TotInputTaxAnnex.Tables[0];
                dvSql_10TotInputTaxAnnex = sqlTbl_10TotInputTaxAnnex.DefaultView;
            }

            // Tax-payable rows, fed from detail section 9, at most one per master.
            sqlCmd_10P12 = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_TaxPayable;SET FMTONLY OFF;", sqlCon_Form);
            sqlDa_10P12 = new SqlDataAdapter(sqlCmd_10P12);
            sqlCBuilder_10P12 = new SqlCommandBuilder(sqlDa_10P12);
            sqlDa_10P12.InsertCommand = sqlCBuilder_10P12.GetInsertCommand(true);
            sqlDa_10P12.Fill(sqlDs_10P12, "tbl_rvt_Form10_TaxPayable");
            if (sqlDs_10P12 != null && sqlDs_10P12.Tables.Count > 0)
            {
                sqlTbl_10P12 = sqlDs_10P12.Tables[0];
                dvSql_10P12 = sqlTbl_10P12.DefaultView;
            }

            // Deferment rows, fed from the non-total rows of detail section 10.
            sqlCmd_10P13 = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_DefermentDetail;SET FMTONLY OFF;", sqlCon_Form);
            sqlDa_10P13 = new SqlDataAdapter(sqlCmd_10P13);
            sqlCBuilder_10P13 = new SqlCommandBuilder(sqlDa_10P13);
            sqlDa_10P13.InsertCommand = sqlCBuilder_10P13.GetInsertCommand(true);
            sqlDa_10P13.Fill(sqlDs_10P13, "tbl_rvt_Form10_DefermentDetail");
            if (sqlDs_10P13 != null && sqlDs_10P13.Tables.Count > 0)
            {
                sqlTbl_10P13 = sqlDs_10P13.Tables[0];
                dvSql_10P13 = sqlTbl_10P13.DefaultView;
            }

            // Tax-deposit rows, fed from three sources: detail section 11, the audit grid and the
            // two 10A grids. FormType tells them apart.
            sqlCmd_10P14 = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_TaxDeposit;SET FMTONLY OFF;", sqlCon_Form);
            sqlDa_10P14 = new SqlDataAdapter(sqlCmd_10P14);
            sqlCBuilder_10P14 = new SqlCommandBuilder(sqlDa_10P14);
            sqlDa_10P14.InsertCommand = sqlCBuilder_10P14.GetInsertCommand(true);
            sqlDa_10P14.Fill(sqlDs_10P14, "tbl_rvt_Form10_TaxDeposit");
            if (sqlDs_10P14 != null && sqlDs_10P14.Tables.Count > 0)
            {
                sqlTbl_10P14 = sqlDs_10P14.Tables[0];
                dvSql_10P14 = sqlTbl_10P14.DefaultView;
            }

            // Adjustment rows, fed from detail section 12.
            sqlCmd_10P15 = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_Adjustment;SET FMTONLY OFF;", sqlCon_Form);
            sqlDa_10P15 = new SqlDataAdapter(sqlCmd_10P15);
            sqlCBuilder_10P15 = new SqlCommandBuilder(sqlDa_10P15);
            sqlDa_10P15.InsertCommand = sqlCBuilder_10P15.GetInsertCommand(true);
            sqlDa_10P15.Fill(sqlDs_10P15, "tbl_rvt_Form10_Adjustment");
            if (sqlDs_10P15 != null && sqlDs_10P15.Tables.Count > 0)
            {
                sqlTbl_10P15 = sqlDs_10P15.Tables[0];
                dvSql_10P15 = sqlTbl_10P15.DefaultView;
            }

            // Refund rows, fed from the return-level refund columns.
            sqlCmd_10P16 = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_Refund;SET FMTONLY OFF;", sqlCon_Form);
            sqlDa_10P16 = new SqlDataAdapter(sqlCmd_10P16);
            sqlCBuilder_10P16 = new SqlCommandBuilder(sqlDa_10P16);
            sqlDa_10P16.InsertCommand = sqlCBuilder_10P16.GetInsertCommand(true);
            sqlDa_10P16.Fill(sqlDs_10P16, "tbl_rvt_Form10_Refund");
            if (sqlDs_10P16 != null && sqlDs_10P16.Tables.Count > 0)
            {
                sqlTbl_10P16 = sqlDs_10P16.Tables[0];
                dvSql_10P16 = sqlTbl_10P16.DefaultView;
            }

            // Enclosure rows, fed from detail section 13, holding the challan text.
            sqlCmd_10Encl = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_Enclosure_Challan;SET FMTONLY OFF;", sqlCon_Form);
            sqlDa_10Encl = new SqlDataAdapter(sqlCmd_10Encl);
            sqlCBuilder_10Encl = new SqlCommandBuilder(sqlDa_10Encl);
            sqlDa_10Encl.InsertCommand = sqlCBuilder_10Encl.GetInsertCommand(true);
            sqlDa_10Encl.Fill(sqlDs_10Encl, "tbl_rvt_Form10_Enclosure_Challan");
            if (sqlDs_10Encl != null && sqlDs_10Encl.Tables.Count > 0)
            {
                sqlTbl_10Encl = sqlDs_10Encl.Tables[0];
                dvSql_10Encl = sqlTbl_10Encl.DefaultView;
            }


            // Other-information rows, fed from the return-level evasion and other-information
            // columns.
            sqlCmd_10OtherInfo = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_Enclosure_Info;SET FMTONLY OFF;", sqlCon_Form);
            sqlDa_10OtherInfo = new SqlDataAdapter(sqlCmd_10OtherInfo);
            sqlCBuilder_10OtherInfo = new SqlCommandBuilder(sqlDa_10OtherInfo);
            sqlDa_10OtherInfo.InsertCommand = sqlCBuilder_10OtherInfo.GetInsertCommand(true);
            sqlDa_10OtherInfo.Fill(sqlDs_10OtherInfo, "tbl_rvt_Form10_Enclosure_Info");
            if (sqlDs_10OtherInfo != null && sqlDs_10OtherInfo.Tables.Count > 0)
            {
                sqlTbl_10OtherInfo = sqlDs_10OtherInfo.Tables[0];
                dvSql_10OtherInfo = sqlTbl_10OtherInfo.DefaultView;
            }



            // Form-register rows, fed from the gridAcDFrom rows of TblRVat10ADetail.
            sqlCmd_10AD = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_Statutory_AD;SET FMTONLY OFF;", sqlCon_Form);
            sqlDa_10AD = new SqlDataAdapter(sqlCmd_10AD);
            sqlCBuilder_10AD = new SqlCommandBuilder(sqlDa_10AD);
            sqlDa_10AD.InsertCommand = sqlCBuilder_10AD.GetInsertCommand(true);
            sqlDa_10AD.Fill(sqlDs_10AD, "tbl_rvt_Form10_Statutory_AD");
            if (sqlDs_10AD != null && sqlDs_10AD.Tables.Count > 0)
            {
                sqlTbl_10AD = sqlDs_10AD.Tables[0];
                dvSql_10AD = sqlTbl_10AD.DefaultView;
            }

            // Rows fed from the gridSDFrom rows of TblRVat10ADetail, one per invoice.
            sqlCmd_10SD = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_Statutory_SD;SET FMTONLY OFF;", sqlCon_Form);
            sqlDa_10SD = new SqlDataAdapter(sqlCmd_10SD);
            sqlCBuilder_10SD = new SqlCommandBuilder(sqlDa_10SD);
            sqlDa_10SD.InsertCommand = sqlCBuilder_10SD.GetInsertCommand(true);
            sqlDa_10SD.Fill(sqlDs_10SD, "tbl_rvt_Form10_Statutory_SD");
            if (sqlDs_10SD != null && sqlDs_10SD.Tables.Count > 0)
            {
                sqlTbl_10SD = sqlDs_10SD.Tables[0];
                dvSql_10SD = sqlTbl_10SD.DefaultView;
            }

            // Rows fed from the gridUDFrom rows of TblRVat10ADetail, one per invoice, including a
            // form status.
            sqlCmd_10UD = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Form10_Statutory_UD;SET FMTONLY OFF;", sqlCon_Form);
            sqlDa_10UD = new SqlDataAdapter(sqlCmd_10UD);
            sqlCBuilder_10UD = new SqlCommandBuilder(sqlDa_10UD);
            sqlDa_10UD.InsertCommand = sqlCBuilder_10UD.GetInsertCommand(true);
            sqlDa_10UD.Fill(sqlDs_10UD, "tbl_rvt_Form10_Statutory_UD");
            if (sqlDs_10UD != null && sqlDs_10UD.Tables.Count > 0)
            {
                sqlTbl_10UD = sqlDs_10UD.Tables[0];
                dvSql_10UD = sqlTbl_10UD.DefaultView;
            }


            //Return File Info

            sqlCmd_RetFM = new SqlCommand("SET FMTONLY ON;SELECT * FROM tblReturnFilingMaster;SET FMTONLY OFF;", sqlCon_Retrun);
            // This table lives on the second connection. Inside the DataSet it is named sqlTbl_Nt,
            // but everything reaches it through Tables[0].
            sqlDa_RetFM = new SqlDataAdapter(sqlCmd_RetFM);
            sqlCBuilder_RetFM = new SqlCommandBuilder(sqlDa_RetFM);
            sqlDa_RetFM.InsertCommand = sqlCBuilder_RetFM.GetInsertCommand(true);
            sqlDa_RetFM.Fill(sqlDs_RetFM, "sqlTbl_Nt");
            if (sqlDs_RetFM != null && sqlDs_RetFM.Tables.Count > 0)
            {
                sqlTbl_RetFM = sqlDs_RetFM.Tables[0];
                dvSql_RetFM = sqlTbl_RetFM.DefaultView;
            }



        }

        /// <summary>
        /// Loads, in a single open and close of the old database, all TblRvat10 rows and the
        /// register, audit and 10A detail rows for every client; Import filters them by client and
        /// quarter later. The fill order fixes the positions Import relies on: 0 TblRvat10, 1 to 3
        /// the AD, SD and UD grids, 4 the audit detail, 5 and 6 the two 10A grids.
        /// </summary>
        private void FillOldVat10Info()
        {
            ImportInfo.ReportProgress(3, "Retrieving VAT10 Data from Old VAT Software");

            //Old VAT Software Connection String

            string oldVatPath;

            // The year is read through Convert.ToInt32, so a year that does not convert throws
            // here, before any connection is opened.
            if (Convert.ToInt32(ImportInfo.iSoftwareYear) == 2009)
            {
                // The path is the old root, a backslash if the root lacks one, then
                // Database\Data{year+1}\CyleTec\s02_{last two digits of year+1}.vdb. Example: year
                // 2009 gives Database\Data2010\CyleTec\s02_10.vdb under the root. Both branches
                // build the same string.
                oldVatPath = "Database\\Data" + (Convert.ToInt32(ImportInfo.iSoftwareYear.ToString()) + 1).ToString() + "\\CyleTec\\s02_" + (Convert.ToInt32(ImportInfo.iSoftwareYear.ToString()) + 1).ToString().Substring(2) + ".vdb";
                if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
                {
                    oldVatPath = "\\" + oldVatPath;
                }
                oldVatPath = ImportInfo.sSoftwareOldPath + oldVatPath;
            }
            else
            {
                oldVatPath = "Database\\Data" + (Convert.ToInt32(ImportInfo.iSoftwareYear.ToString()) + 1).ToString() + "\\CyleTec\\s02_" + (Convert.ToInt32(ImportInfo.iSoftwareYear.ToString()) + 1).ToString().Substring(2) + ".vdb";
                if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
                {
                    oldVatPath = "\\" + oldVatPath;
                }
                oldVatPath = ImportInfo.sSoftwareOldPath + oldVatPath;
            }

            // GetMDBConn turns the file path into an OleDb connection. The connection is opened
            // here and closed in the finally block, even when a query fails.
            oleCon_AA = ImportCommonFunctions.GetMDBConn(oldVatPath);

            //Open Old Vat Connection 

            oleCon_AA.Open();
            try
            {

            //Select Query Fatching Information From Table TblRvat10

            oleCmd_AA = new OleDbCommand("Select * from  TblRvat10", oleCon_AA);
            // Every query below reuses oleCmd_AA and oleDa_AA and fills a new named table into
            // oleDs_AA. Each Fill therefore adds one more table position.
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDa_AA.Fill(oleDs_AA, "TblRvat10");


            // FOR FORM  TABLES INFORMATION


            oleCmd_AA = new OleDbCommand("Select * from  TblRVat10ADetail Where TableId='gridAcDFrom'", oleCon_AA);
            // The three register grids share one old table and differ only by TableId. Each
            // becomes its own DataSet table, so Import can filter them separately.
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDa_AA.Fill(oleDs_AA, "TblRVat10ADetail_AD");

            oleCmd_AA = new OleDbCommand("Select * from  TblRVat10ADetail Where TableId='gridSDFrom'", oleCon_AA);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDa_AA.Fill(oleDs_AA, "TblRVat10ADetail_SD");

            oleCmd_AA = new OleDbCommand("Select * from  TblRVat10ADetail Where TableId='gridUDFrom'", oleCon_AA);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDa_AA.Fill(oleDs_AA, "TblRVat10ADetail_UD");

            // The audit detail is read in Import through dv5 with TableId GRDPOINTVIIIB. There,
            // srNo is matched to the quarter number.
            oleCmd_AA = new OleDbCommand("select * from TblRvatAuditDetail", oleCon_AA);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDa_AA.Fill(oleDs_AA, "TblRvatAuditDetail");


            //FORM 10A Detail

            oleCmd_AA = new OleDbCommand(" SELECT A.* FROM TblRvat10ADetail A WHERE A.TableId In ('GRIDPBV')", oleCon_AA);
            // GRIDPBV rows become dt6 and dv6, and GRIDPCI rows become dt7 and dv7. Import pairs
            // them when it builds the 10A deposit rows.
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDa_AA.Fill(oleDs_AA, "TblRvat10A_TD1");

            oleCmd_AA = new OleDbCommand(" SELECT A.* FROM TblRvat10ADetail A WHERE A.TableId In ('GRIDPCI')", oleCon_AA);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDa_AA.Fill(oleDs_AA, "TblRvat10A_TD2");




            // oleTbl_AA and oleDv_AA only ever point at the first table. Import reads through dsO
            // instead.
            if (oleDs_AA != null && oleDs_AA.Tables.Count > 0)
            {
                oleTbl_AA = oleDs_AA.Tables[0];
                oleDv_AA = oleTbl_AA.DefaultView;
            }

            // Close The Old Software Connection 

            }
            finally
            {
                oleCon_AA.Close();
            }
            // Assigned after the finally block, so dsO is set only when every fill succeeded. On
            // failure the exception leaves FillOldVat10Info and then Import.
            dsO = oleDs_AA;
        }

        /// <summary>
        /// Reloads the TblVat10Detail rows of the current sCodeForImport, the source of almost
        /// every child table. Import calls it once per client, before that client's quarter loop.
        /// It opens its own connection to the same file that FillOldVat10Info reads, and closes it
        /// in the finally block.
        /// </summary>
        private void FillOldVat10DetailInfo()
        {
            ImportInfo.WriteLog("Fill old VAT 10 Data of Client " + sCodeForImport,true);
            //Old VAT Software Connection String
            string oldVatPath;

            if (Convert.ToInt32(ImportInfo.iSoftwareYear) == 2009)
            {
                oldVatPath = "Database\\Data" + (Convert.ToInt32(ImportInfo.iSoftwareYear.ToString()) + 1).ToString() + "\\CyleTec\\s02_" + (Convert.ToInt32(ImportInfo.iSoftwareYear.ToString()) + 1).ToString().Substring(2) + ".vdb";
                if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
                {
                    oldVatPath = "\\" + oldVatPath;
                }
            }
            else
            {
                oldVatPath = "Database\\Data" + (Convert.ToInt32(ImportInfo.iSoftwareYear.ToString()) + 1).ToString() + "\\CyleTec\\s02_" + (Convert.ToInt32(ImportInfo.iSoftwareYear.ToString()) + 1).ToString().Substring(2) + ".vdb";
                if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
                {
                    oldVatPath = "\\" + oldVatPath;
                }
            }
            // Clear empties the rows left from the previous client. Fill then reuses the same
            // table name, so Tables[0] stays the same DataTable object across clients and only its
            // rows change.
            oleDs_10Detail.Clear();
            dso10Detail = null;
            oleDa_10Detail = null;
            // Unlike FillOldVat10Info, the root is prepended after the branch, with the same
            // resulting path.
            oldVatPath = ImportInfo.sSoftwareOldPath + oldVatPath;

            oleCon_10Detail = ImportCommonFunctions.GetMDBConn(oldVatPath);

            oleCon_10Detail.Open();
            try
            {

            // OleDb binds ? placeholders by position, so the name given to AddWithValue is not
            // used for matching. The client code travels as a parameter rather than as part of the
            // SQL text.
            oleCmd_10Detail = new OleDbCommand("Select * from  TblVat10Detail Where clientid=?", oleCon_10Detail);
            oleCmd_10Detail.Parameters.AddWithValue("@clientid", sCodeForImport);
            oleDa_10Detail = new OleDbDataAdapter(oleCmd_10Detail);
            oleDa_10Detail.Fill(oleDs_10Detail, "TblVat10Detail_P4");


            if (oleDs_10Detail != null && oleDs_10Detail.Tables.Count > 0)
            {
                oleTbl_10Detail = oleDs_10Detail.Tables[0];
                oleDv_10Detail = oleTbl_10Detail.DefaultView;
            }

            // Close The Old Software Connection 

            }
            finally
            {
                oleCon_10Detail.Close();
            }
            // Assigned only after a successful fill. If the query throws, dso10Detail stays null
            // from the reset above, and the exception reaches Import's per-client catch.
            dso10Detail = oleDs_10Detail;
        }

        /// <summary>
        /// Returns the SrNo of the last row for this client and return number after sorting by
        /// SrNo, which is the SrNo that sorts highest, or "0" when no row matches. Example: rows
        /// with SrNo 1 and 3 for quarter 2 give "3". Import uses the result so that only the latest
        /// return row of a quarter, and its detail rows, are imported.
        /// </summary>
        private string getSrNo(int Qtr, DataTable dt)
        {
            string strSrNo = "0";
            DataView dvTmp = dt.DefaultView;
            // The filter is set on dt's default view. When dt is dt1, this is the same object
            // Import calls dv, so dv's filter is replaced here, and Import sets its own filter
            // again right after the call.
            dvTmp.RowFilter = "clientid=" + sCodeForImport + " and ReturnNo=" + Qtr + " ";
            dvTmp.Sort = "SrNo";
            for (int i = 0; i < dvTmp.Count; i++)
            {
                strSrNo = "0";
                strSrNo = dvTmp[i]["SrNo"].ToString();
            }
            return strSrNo;

        }

        /// <summary>
        /// Builds every row in memory; apart from the identity reads, nothing is written to SQL
        /// Server here. Child rows are tied to their master by predicted identity: NxtEntryId is
        /// advanced once per master row added, and that value goes into each child's MasterId. The
        /// prediction holds only if UpdateData inserts the master rows in the order they were added
        /// and no other inserts into these tables happen in between.
        /// </summary>
        public void Import()
        {
            FillSQLInfo();
            FillOldVat10Info();


            // strVat13 holds the sum of the annex amounts of the current section. It is reset to
            // "0" before each section that uses it.
            string strVat13 = "0";

            ImportInfo.WriteLog("Starting VAT 10 Importing",true);
            ImportInfo.ReportProgress(3, "Inserting Old VAT Data in VAT 10");


            // HERE WE ARE CALCULATING NEXT IDENT CURRENT NO


            SqlCommand sqlCmd = new SqlCommand();
            // All four identity reads run on the software connection, which FillSQLInfo left open.
            sqlCmd.Connection = ImportInfo.sqlConSoftware;
            // Reads whether the master table has issued an identity, and its current identity. Both are needed to
            // guess which identity the next insert will get.
            sqlCmd.CommandText = "SELECT @NoOfRec=SUM(CASE WHEN last_value IS NULL THEN 0 ELSE 1 END),@Nxtidnt=ident_current ('tbl_rvt_Form10_Master')" +
                                           "FROM sys.identity_columns WHERE object_id=OBJECT_ID('tbl_rvt_Form10_Master')";
            // Both values come back through output parameters, so ExecuteNonQuery is enough and no
            // result set is read.
            sqlCmd.Parameters.Add("@NoOfRec", SqlDbType.Int);
            sqlCmd.Parameters.Add("@Nxtidnt", SqlDbType.Int);

            sqlCmd.Parameters["@NoOfRec"].Direction = ParameterDirection.Output;
            sqlCmd.Parameters["@Nxtidnt"].Direction = ParameterDirection.Output;

            sqlCmd.ExecuteNonQuery();
            int NoOfRecords = 0;
            int NxtIdnt = 0;
            NoOfRecords = Convert.ToInt32(sqlCmd.Parameters["@NoOfRec"].Value);
            NxtIdnt = Convert.ToInt32(sqlCmd.Parameters["@Nxtidnt"].Value);
            // Before any id is issued, ident_current gives the seed, and the first insert receives the
            // seed itself. One is taken off so that the +1 before use lands on the seed. Example:
            // seed 1 gives 0, then 1 for the first master. On a table with rows, last identity 50
            // gives 50, then 51.
            if (NoOfRecords == 0)
            {
                NxtEntryId = NxtIdnt - 1;
            }
            else
            {
                NxtEntryId = NxtIdnt;
            }

            // Same identity prediction, for exempted-sales rows. It is used only to point annex
            // rows at their parent. ident_current is not reset by DELETE, so the deletes
            // UpdateData runs before inserting leave these predictions valid.
            sqlCmd = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConSoftware;
            sqlCmd.CommandText = "SELECT @NoOfRec=SUM(CASE WHEN last_value IS NULL THEN 0 ELSE 1 END),@Nxtidnt=ident_current ('tbl_rvt_Form10_ExemptedSales')" +
                                           " FROM sys.identity_columns WHERE object_id=OBJECT_ID('tbl_rvt_Form10_ExemptedSales')";
            sqlCmd.Parameters.Add("@NoOfRec", SqlDbType.Int);
            sqlCmd.Parameters.Add("@Nxtidnt", SqlDbType.Int);

            sqlCmd.Parameters["@NoOfRec"].Direction = ParameterDirection.Output;
            sqlCmd.Parameters["@Nxtidnt"].Direction = ParameterDirection.Output;

            sqlCmd.ExecuteNonQuery();
            int NoOfSaleRecords = 0;
            int NxtSaleIdnt = 0;
            NoOfSaleRecords = Convert.ToInt32(sqlCmd.Parameters["@NoOfRec"].Value);
            NxtSaleIdnt = Convert.ToInt32(sqlCmd.Parameters["@Nxtidnt"].Value);
            if (NoOfSaleRecords == 0)
            {
                NxtEntrySalesId = NxtSaleIdnt - 1;
            }
            else
            {
                NxtEntrySalesId = NxtSaleIdnt;
            }


            // Same identity prediction, for reverse-tax rows, used only by the reverse-tax annex.
            sqlCmd = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConSoftware;
            sqlCmd.CommandText = "SELECT @NoOfRec=SUM(CASE WHEN last_value IS NULL THEN 0 ELSE 1 END),@Nxtidnt=ident_current ('tbl_rvt_Form10_ReverseTax')" +
                                           " FROM sys.identity_columns WHERE object_id=OBJECT_ID('tbl_rvt_Form10_ReverseTax')";
            sqlCmd.Parameters.Add("@NoOfRec", SqlDbType.Int);
            sqlCmd.Parameters.Add("@Nxtidnt", SqlDbType.Int);

            sqlCmd.Parameters["@NoOfRec"].Direction = ParameterDirection.Output;
            sqlCmd.Parameters["@Nxtidnt"].Direction = ParameterDirection.Output;

            sqlCmd.ExecuteNonQuery();
            int NoOfReverseRecords = 0;
            int NxtReverseIdnt = 0;
            NoOfReverseRecords = Convert.ToInt32(sqlCmd.Parameters["@NoOfRec"].Value);
            NxtReverseIdnt = Convert.ToInt32(sqlCmd.Parameters["@Nxtidnt"].Value);
            if (NoOfReverseRecords == 0)
            {
                NxtEntryReverseTaxId = NxtReverseIdnt - 1;
            }
            else
            {
                NxtEntryReverseTaxId = NxtReverseIdnt;
            }

            //Total Input Tax Amount

            sqlCmd = new SqlCommand();
            // Same identity prediction, for total-input-tax rows, used only by the total-input-tax
            // annex.
            sqlCmd.Connection = ImportInfo.sqlConSoftware;
            sqlCmd.CommandText = "SELECT @NoOfRec=SUM(CASE WHEN last_value IS NULL THEN 0 ELSE 1 END),@Nxtidnt=ident_current ('tbl_rvt_Form10_TotalInputTax')" +
                                           " FROM sys.identity_columns WHERE object_id=OBJECT_ID('tbl_rvt_Form10_TotalInputTax')";
            sqlCmd.Parameters.Add("@NoOfRec", SqlDbType.Int);
            sqlCmd.Parameters.Add("@Nxtidnt", SqlDbType.Int);

            sqlCmd.Parameters["@NoOfRec"].Direction = ParameterDirection.Output;
            sqlCmd.Parameters["@Nxtidnt"].Direction = ParameterDirection.Output;

            sqlCmd.ExecuteNonQuery();
            int NoOfTotTaxRecords = 0;
            int NxtTotTaxReverseIdnt = 0;
            NoOfTotTaxRecords = Convert.ToInt32(sqlCmd.Parameters["@NoOfRec"].Value);
            NxtTotTaxReverseIdnt = Convert.ToInt32(sqlCmd.Parameters["@Nxtidnt"].Value);
            if (NoOfTotTaxRecords == 0)
            {
                NxtEntryTotalTaxId = NxtTotTaxReverseIdnt - 1;
            }
            else
            {
                NxtEntryTotalTaxId = NxtTotTaxReverseIdnt;
            }



            // Here We Are Declaring DataTable Object of that Form 10 Tables

            DataTable tblForm10Master= dvSql_10.Table;
            // These are the DataTables FillSQLInfo created. Taking .Table from each view yields
            // the same objects as the sqlTbl_ fields, so the rows added here are exactly the rows
            // UpdateData sends.
            DataTable tblFormExmSale= dvSql_10ExmSale.Table;
            DataTable tblFormExmSaleAnnex= dvSql_10ExmSaleAnnex.Table;
            DataTable tblFormSaleTurnover = dvSql_10SaleTurnover.Table;
            DataTable tblFormPurchase = dvSql_10Pur.Table;
            DataTable tblFormRevTax = dvSql_10RevTax.Table;
            DataTable tblFormRevTaxAnnex = dvSql_10RevTaxAnnex.Table;
            DataTable tblFormITC = dvSql_10ITC.Table;
            DataTable tblFormITC1 = dvSql_10ITC1.Table;
            DataTable tblFormP10 = dvSql_10P10.Table;
            DataTable tblFormP11 = dvSql_10P11.Table;
            DataTable tblFormTotInputTaxAnnex = dvSql_10TotInputTaxAnnex.Table;
            DataTable tblFormP12 = dvSql_10P12.Table;
            DataTable tblFormP13 = dvSql_10P13.Table;
            DataTable tblFormP14 = dvSql_10P14.Table;
            DataTable tblFormP15 = dvSql_10P15.Table;
            DataTable tblFormP16 = dvSql_10P16.Table;
            DataTable tblFormP9ITC = dvSql_10P9ITCBF.Table;
            DataTable tblFormP10ITC = dvSql_10P10ITCBF.Table;
            DataTable tblFormOtherInfo = dvSql_10OtherInfo.Table;
            DataTable tblFormEnc = dvSql_10Encl.Table;
            DataTable tblFormAD = dvSql_10AD.Table;
            DataTable tblFormSD = dvSql_10SD.Table;
            DataTable tblFormUD = dvSql_10UD.Table;

            // Here We Are Declaring DataTable object of that Vat 10 Tables

            //Table--------1        
            DataTable dt1 = dsO.Tables[0];
            //Table--------2
            DataTable dt2 = dsO.Tables[1];
            //Table--------3
            DataTable dt3 = dsO.Tables[2];
            //Table--------4
            DataTable dt4 = dsO.Tables[3];
            //Table-------5
            DataTable dt5 = dsO.Tables[4];
            //Table-------6
            DataTable dt6 = dsO.Tables[5];
            // 'Table-------7
            DataTable dt7 = dsO.Tables[6];

            // Here We Are defining DataView Object for filter the recrod of Above Declared dataTable

            DataView dv = dt1.DefaultView;
            // dv is dt1's view of the return-level rows. dv2 to dv4 are the register grids, dv5
            // the audit rows, and dv6 and dv7 the two 10A grids. The positions match the fill
            // order in FillOldVat10Info.
            DataView dv2 = dt2.DefaultView;
            DataView dv3 = dt3.DefaultView;
            DataView dv4 = dt4.DefaultView;
            DataView dv5 = dt5.DefaultView;
            DataView dv6 = dt6.DefaultView;
            DataView dv7 = dt7.DefaultView;

            // Below the declared string variable useing for getting the numbrt from table
            string r = "0";
            // r carries the first amount of the exempted-sales set (lowest ContentID, normally 3)
            // into the first turnover row of the same quarter. It is declared outside the client
            // loop and is overwritten only when that set has rows, so an unconsumed value stays
            // until a turnover row uses it. The loop itself makes one pass per client in the
            // import log.
            for (int j = 0; j < ImportInfo.tblImportLog.Rows.Count; j++)
            {
                sCodeForSave = ImportInfo.tblImportLog.Rows[j]["sCodeForSave"].ToString();
                sImportCode = ImportInfo.tblImportLog.Rows[j]["sCodeForImport"].ToString();
                DataView dvCodeName = ImportInfo.tblPmNam.DefaultView;
                dvCodeName.RowFilter = "CodeNo ='" + sImportCode + "'";
                if (dvCodeName.Count > 0)
                {
                    // A client whose import code has no CodeNo match in tblPmNam is skipped
                    // without a log entry. Otherwise, column 1 of the matched row supplies the
                    // code used as clientid in the old database.
                    sCodeForImport = dvCodeName[0][1].ToString();
                    ImportInfo.WriteLog("Importing VAT 10 Data of Client " + sCodeForSave,true);
                    ImportInfo.ReportProgress(3, "Total VAT 10 Data  [" + ImportInfo.tblImportLog.Rows.Count + "]. Importing Data of " + j);
                    // Errors outside the per-quarter try, such as in FillOldVat10DetailInfo or
                    // while building a master row, end this client's remaining quarters. The loop
                    // then moves on to the next client.
                    try
                    {
                        bInsertOpeningTax = true;
                        //Table_I
                        FillOldVat10DetailInfo();



                        // All seventeen names point to one table, so their DefaultView properties
                        // return a single shared DataView. Each RowFilter below replaces the
                        // filter last set through any of these names, and every name reads the
                        // rows of the latest filter. Each section therefore sets its filter right
                        // before reading.
                        dtDetail4 = dso10Detail.Tables[0];
                        dtDetail4_9 = dso10Detail.Tables[0];
                        dtDetail5 = dso10Detail.Tables[0];
                        dtDetail6 = dso10Detail.Tables[0];
                        dtDetail7 = dso10Detail.Tables[0];
                        dtDetail7_4 = dso10Detail.Tables[0];
                        dtDetail8 = dso10Detail.Tables[0];
                        dtDetail9 = dso10Detail.Tables[0];

                        dtDetail10 = dso10Detail.Tables[0];
                        dtDetail10ITCBF = dso10Detail.Tables[0];

                        dtDetail11 = dso10Detail.Tables[0];
                        dtDetail11_4 = dso10Detail.Tables[0];
                        dtDetail12 = dso10Detail.Tables[0];
                        dtDetail13 = dso10Detail.Tables[0];
                        dtDetail14 = dso10Detail.Tables[0];
                        dtDetail15 = dso10Detail.Tables[0];
                        dtDetailEnc = dso10Detail.Tables[0];

                        DataView dvDetail4 = dtDetail4.DefaultView;
                        DataView dvDetail4_9 = dtDetail4_9.DefaultView;
                        DataView dvDetail5 = dtDetail5.DefaultView;
                        DataView dvDetail6 = dtDetail6.DefaultView;
                        DataView dvDetail7 = dtDetail7.DefaultView;
                        DataView dvDetail7_4 = dtDetail7_4.DefaultView;
                        DataView dvDetail8 = dtDetail8.DefaultView;
                        DataView dvDetail9 = dtDetail9.DefaultView;

                        DataView dvDetail10 = dtDetail10.DefaultView;

                        DataView dvDetail10_ITCBF = dtDetail10ITCBF.DefaultView;

                        DataView dvDetail11 = dtDetail11.DefaultView;
                        DataView dvDetail11_4 = dtDetail11_4.DefaultView;
                        DataView dvDetail12 = dtDetail12.DefaultView;
                        DataView dvDetail13 = dtDetail13.DefaultView;
                        DataView dvDetail14 = dtDetail14.DefaultView;
                        DataView dvDetail15 = dtDetail15.DefaultView;
                        DataView dvDetailEnc = dtDetailEnc.DefaultView;



                        // Quarters 1 to 4, each building one master row and its children. The
                        // inner try covers only the children, so a failure there still leaves the
                        // master row and any child rows already added.
                        for (int Qtr = 1; Qtr < 5; Qtr++)
                        {
                            ExmSalesAmt = 0;
                            // The filter on dv then picks the return row with that serial.
                            // dv.Count is 0 when the quarter has no return row.
                            string strSrNo = getSrNo(Qtr, dt1);
                            dv.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + "";

                            //Filter for extract Exemption Sales Detail

                            dvDetail4_9.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + " and TableId=1 and is_total = false and ContentID > 13";
                            // Section 1 rows past ContentID 13 are annex lines. Their sum is added
                            // to the ContentID 13 gross amount below, and their presence sets
                            // IsExemptedSalesAnnex.
                            dvDetail4_9.Sort = "ContentID";
                            string strExmSalesTotal = "0";
                            if (dvDetail4_9.Count > 0)
                            {
                                // ToTable copies just the filtered rows, so Compute with an empty
                                // filter sums those rows and not the whole detail table. Example:
                                // annex lines of 100 and 40 give "140".
                                strExmSalesTotal = dvDetail4_9.ToTable().Compute("sum(Contentamt1)", "").ToString();
                            }

                            // The master row is built even when the old database has no return row
                            // for this quarter. In that case the report, fee and period flags are
                            // left unset.
                            DataRow drSql = tblForm10Master.NewRow();


                            drSql["QuarterType"] = Qtr;
                            drSql["ClientId"] = sCodeForSave;
                            // Every imported master gets PaymentInterval "3", MonthId 3 and
                            // IntervalNo 0. The turnover, lease, other-tax, adjustment, refund and
                            // exempted-sales import flags all start at 0.
                            drSql["PaymentInterval"] = "3";
                            drSql["MonthId"] = 3;
                            drSql["IntervalNo"] = 0;
                            if (dvDetail4_9.Count > 0)
                            {
                                drSql["IsExemptedSalesAnnex"] = 1;
                            }
                            else
                            {
                                drSql["IsExemptedSalesAnnex"] = 0;
                            }
                            drSql["IsTurnoverSalesCstImport"] = 0;
                            drSql["IsTurnoverSalesVat8"] = 0;
                            drSql["IsTurnoverSalesVat12"] = 0;
                            drSql["IsLeaseTaxImportVat7"] = 0;
                            drSql["IsOtherTaxImportVat7PartI"] = 0;
                            drSql["IsOtherTaxImportVat7PartII"] = 0;
                            drSql["IsAdjustmentImportCst"] = 0;
                            drSql["IsRefundImportVat21"] = 0;
                            drSql["IsExemptedSalesImportVat8"] = 0;

                            if (dv.Count > 0)
                            {
                                // Report date and place come only from the first row of dv, after
                                // trimming. The date goes through ImportRVat.GetDate.
                                drSql["ReportDate"] = ImportRVat.GetDate(dv[0]["VarRvat10Date"].ToString().Trim());
                                drSql["ReportPlace"] = dv[0]["VarRvat10Place"].ToString().Trim();
                            }

                            if (dv.Count > 0)
                            {
                                drSql["ExemptionFee"] = ImportRVat.cDbl(dv[0]["Fees"].ToString());
                                // A stored "0" maps to true and any other value to false. The same
                                // mapping applies to isRefund below.
                                if (dv[0]["isSaleReturn"].ToString() == "0")
                                {
                                    drSql["IsPurSaleInRetPeriod"] = true;
                                }
                                else
                                {
                                    drSql["IsPurSaleInRetPeriod"] = false;
                                }
                                if (dv[0]["isRefund"].ToString() == "0")
                                {
                                    drSql["IsRefundClaimInRetPeriod"] = true;
                                }
                                else
                                {
                                    drSql["IsRefundClaimInRetPeriod"] = false;
                                }
                            }

                            // The master row is added before NxtEntryId moves on, so the increment
                            // right after it belongs to this row.
                            tblForm10Master.Rows.Add(drSql);

                            // After this increment, NxtEntryId equals the identity this master is
                            // expected to receive, and every child row of this quarter uses it as
                            // MasterId. Example: NxtEntryId 50 becomes 51, and the master is
                            // expected to be inserted as 51.
                            NxtEntryId += 1;
                            StartCnt += 1;



                            try
                            {


                                dvDetail4.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + " and TableId=1 and is_total = false and ContentID in (3,4,5,6,7,11,12,13)";

                                // The filter selects section 1 ContentIDs 3 to 7 and 11 to 13;
                                // ContentIDs 8 to 10 are not read. Sorting by ContentID makes each
                                // position match a fixed ContentID when all eight are present.
                                dvDetail4.Sort = "ContentID";

                                // Counts masters that get exempted-sales rows. The annex identity
                                // below multiplies this count by nine.
                                if (dvDetail4.Count > 0)
                                    StartSalesCnt += 1;


                                for (int i = 0; i < dvDetail4.Count; i++)
                                {

                                    // Position 0, normally ContentID 3, gives no exempted-sales
                                    // row; its amount goes to r for the turnover section. For
                                    // software year 2009 only quarters 1 to 3 keep it, years
                                    // before 2009 keep it in every quarter, and later years drop
                                    // it.
                                    if (i == 0)
                                    {
                                        if ((Convert.ToInt32(ImportInfo.iSoftwareYear) == 2009))
                                        {
                                            if (Qtr < 4)
                                            {
                                                r = dvDetail4[i]["Contentamt1"].ToString();
                                            }
                                            else
                                            {
                                                r = "0";
                                            }
                                        }
                                        else if (Convert.ToInt32(ImportInfo.iSoftwareYear) < 2009)
                                        {
                                            r = dvDetail4[i]["Contentamt1"].ToString();
                                        }
                                        else
                                        {
                                            r = "0";
                                        }
                                    }
                                    else if (Convert.ToInt32(dvDetail4[i]["ContentID"].ToString().Trim()) <= 11)
                                    {
                                        // ContentIDs up to 11 become one row each, with
                                        // GridRowIndex one less than the position. With all eight
                                        // IDs present, positions 1 to 5 (ContentIDs 4 to 7 and 11)
                                        // give GridRowIndex 0 to 4.
                                        DataRow drFormExmSale = tblFormExmSale.NewRow();
                                        drFormExmSale["MasterId"] = NxtEntryId;
                                        drFormExmSale["GridRowIndex"] = i - 1;
                                        drFormExmSale["GrossAmount"] = ImportRVat.cDbl(dvDetail4[i]["Contentamt1"].ToString());
                                        drFormExmSale["ParticularId"] = i;
                                        tblFormExmSale.Rows.Add(drFormExmSale);
                                    }
                                    else if (Convert.ToInt32(dvDetail4[i]["ContentID"].ToString().Trim()) == 12)
                                    {
                                        // ContentID 12 expands to three rows: an empty row before
                                        // it, the amount in the middle and an empty row after it.
                                        // At position 6 this gives GridRowIndex 5, 6 and 7 and
                                        // ParticularId 6, 7 and 8.
                                        DataRow drFormExmSale = tblFormExmSale.NewRow();
                                        drFormExmSale["MasterId"] = NxtEntryId;
                                        drFormExmSale["GridRowIndex"] = i - 1;
                                        drFormExmSale["ParticularId"] = i;
                                        tblFormExmSale.Rows.Add(drFormExmSale);

                                        DataRow drFormExmSale1 = tblFormExmSale.NewRow();
                                        drFormExmSale1["MasterId"] = NxtEntryId;
                                        drFormExmSale1["GridRowIndex"] = i;
                                        drFormExmSale1["GrossAmount"] = ImportRVat.cDbl(dvDetail4[i]["Contentamt1"].ToString());
                                        drFormExmSale1["ParticularId"] = i + 1;
                                        tblFormExmSale.Rows.Add(drFormExmSale1);

                                        DataRow drFormExmSale2 = tblFormExmSale.NewRow();
                                        drFormExmSale2["MasterId"] = NxtEntryId;
                                        drFormExmSale2["GridRowIndex"] = i + 1;
                                        drFormExmSale2["ParticularId"] = i + 2;
                                        tblFormExmSale.Rows.Add(drFormExmSale2);
                                    }
                                    else if (Convert.ToInt32(dvDetail4[i]["ContentID"].ToString().Trim()) == 13)
                                    {
                                        // ContentID 13 takes the next free GridRowIndex, 8 at
                                        // position 7, and its gross amount includes the annex
                                        // total. Example: 300 here plus annex lines of 100 and 40
                                        // gives 440. ExmSalesAmt keeps the 300 for the annex
                                        // section.
                                        ExmSalesAmt = ImportRVat.cDbl(dvDetail4[i]["Contentamt1"].ToString().Trim());
                                        DataRow drFormExmSale = tblFormExmSale.NewRow();
                                        drFormExmSale["MasterId"] = NxtEntryId;
                                        drFormExmSale["GridRowIndex"] = i + 1;
                                        drFormExmSale["GrossAmount"] = ExmSalesAmt + ImportRVat.cDbl(strExmSalesTotal);
                                        drFormExmSale["ParticularId"] = i + 2;
                                        tblFormExmSale.Rows.Add(drFormExmSale);

                                    }

                                }


                                // The filter is set again because the shared view now holds the
                                // section 1 ContentID filter set above.
                                dvDetail4_9.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + " and TableId=1 and is_total = false and ContentID > 13";
                                dvDetail4_9.Sort = "ContentID";
                                // When annex lines exist and the ContentID 13 amount is non-zero,
                                // that amount becomes annex row 0, labelled Other deductions. The
                                // old annex lines follow from GridRowIndex 1.
                                if (dvDetail4_9.Count > 0 && ExmSalesAmt != 0)
                                {
                                    DataRow drFormExmSaleAnnex0 = tblFormExmSaleAnnex.NewRow();
                                    // ExemptedSalesId is predicted, not read back. With all eight
                                    // ContentIDs present, each such master adds nine
                                    // exempted-sales rows, so base + StartSalesCnt * 9 is the
                                    // identity of the ninth, the ContentID 13 row. Example: base 0
                                    // on an empty table and the first such master give 0 + 1 * 9 =
                                    // 9. The formula holds only while every earlier such master
                                    // added exactly nine rows.
                                    drFormExmSaleAnnex0["ExemptedSalesId"] = NxtEntrySalesId + StartSalesCnt * 9;
                                    drFormExmSaleAnnex0["GridRowIndex"] = 0;
                                    drFormExmSaleAnnex0["GrossAmount"] = ExmSalesAmt.ToString();
                                    drFormExmSaleAnnex0["Particular"] = "Other deductions";
                                    tblFormExmSaleAnnex.Rows.Add(drFormExmSaleAnnex0);
                                }

                                for (int i = 0; i < dvDetail4_9.Count; i++)
                                {
                                    DataRow drFormExmSaleAnnex = tblFormExmSaleAnnex.NewRow();
                                    drFormExmSaleAnnex["ExemptedSalesId"] = NxtEntrySalesId + StartSalesCnt * 9;
                                    drFormExmSaleAnnex["GridRowIndex"] = i + 1;
                                    drFormExmSaleAnnex["GrossAmount"] = ImportRVat.cDbl(dvDetail4_9[i]["Contentamt1"].ToString().Trim());
                                    drFormExmSaleAnnex["Particular"] = dvDetail4_9[i]["ContentDesc"].ToString();
                                    tblFormExmSaleAnnex.Rows.Add(drFormExmSaleAnnex);
                                }



                                // Section 10 total rows add exempted-sales rows from GridRowIndex
                                // 9 on. Because the view is shared, dvDetail4[i] reads the row
                                // selected by this section 10 filter.
                                dvDetail5.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + " and TableId=10 and is_total = true";
                                dvDetail5.Sort = "ContentID";
                                for (int i = 0; i < dvDetail5.Count; i++)
                                {
                                    DataRow drFormExmSale = tblFormExmSale.NewRow();
                                    drFormExmSale["MasterId"] = NxtEntryId;
                                    drFormExmSale["GridRowIndex"] = i + 9;
                                    drFormExmSale["GrossAmount"] = ImportRVat.cDbl(dvDetail4[i]["Contentamt1"].ToString());
                                    drFormExmSale["ParticularId"] = i + 10;
                                    tblFormExmSale.Rows.Add(drFormExmSale);
                                }


                                // Section 2 rows become turnover lines. Rows with neither
                                // Contentamt1 nor Contentamt2 are skipped, and GridRowIndex keeps
                                // the position in the filtered view, so skipped rows leave gaps.
                                dvDetail6.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + " and TableId=2 and is_total = false";
                                dvDetail6.Sort = "ContentID";

                                // r can be empty when the old amount field was blank. "0" keeps
                                // the addition below numeric.
                                if (r == "")
                                    r = "0";

                                double taxRt = 0, taxAmt = 0, taxAmtRet = 0;
                                for (int i = 0; i < dvDetail6.Count; i++)
                                {
                                    if (dvDetail6[i]["Contentamt1"].ToString().Trim().Length > 0 || dvDetail6[i]["Contentamt2"].ToString().Trim().Length > 0)
                                    {
                                        DataRow drFormSaleTurnover = tblFormSaleTurnover.NewRow();
                                        drFormSaleTurnover["MasterId"] = NxtEntryId;
                                        drFormSaleTurnover["GridRowIndex"] = i;
                                        taxRt = 0; taxAmt = 0; taxAmtRet = 0;
                                        drFormSaleTurnover["CommodityName"] = dvDetail6[i]["ContentDesc"].ToString();
                                        strAmt = dvDetail6[i]["Contentamt1"].ToString();
                                        if (strAmt == "")
                                            strAmt = "0";
                                        // The first turnover row gets r added to its gross amount.
                                        // r is then replaced by this row's Contentamt4 for
                                        // ReturnAmount and set to "0", so later rows add nothing.
                                        // Example: Contentamt1 1000 and r 200 give 1200.
                                        drFormSaleTurnover["GrossAmount"] = ImportRVat.cDbl(strAmt) + ImportRVat.cDbl(r);
                                        if (dvDetail6[i]["Contentamt3"].ToString().Trim().Length > 0)
                                        {
                                            taxAmt = ImportRVat.cDbl(dvDetail6[i]["Contentamt3"].ToString());
                                        }
                                        if (dvDetail6[i]["Contentamt2"].ToString().Trim().Length > 0)
                                        {
                                            taxAmtRet = ImportRVat.cDbl(dvDetail6[i]["Contentamt2"].ToString());
                                        }
                                        r = dvDetail6[i]["Contentamt4"].ToString();
                                        if (r == "")
                                            r = "0";
                                        drFormSaleTurnover["ReturnAmount"] = ImportRVat.cDbl(r);
                                        // Column mapping: ContentDesc1 goes to VatReturn,
                                        // Contentamt2 to TaxRate, Contentamt3 to VatDue and
                                        // Contentamt4 to ReturnAmount. Blank Contentamt3 and
                                        // ContentDesc1 leave 0.
                                        if (dvDetail6[i]["ContentDesc1"].ToString().Trim().Length > 0)
                                        {
                                            taxRt = ImportRVat.cDbl(dvDetail6[i]["ContentDesc1"].ToString());
                                        }
                                        drFormSaleTurnover["VatReturn"] = taxRt;
                                        r = "0";
                                        taxAmtRet = ImportRVat.cDbl(dvDetail6[i]["Contentamt2"].ToString());
                                        drFormSaleTurnover["TaxRate"] = taxAmtRet.ToString();
                                        drFormSaleTurnover["VatDue"] = taxAmt;

                                        tblFormSaleTurnover.Rows.Add(drFormSaleTurnover);
                                    }
                                }


                                // Section 3 rows become purchase-tax lines. The text "rev. tax" in
                                // ContentDesc1, compared without case, sets the type Reverse Tax;
                                // anything else gives Purchase Tax. Contentamt2 is the rate and
                                // Contentamt3 the tax.
                                dvDetail7.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + " and TableId=3 and is_total = false";
                                dvDetail7.Sort = "ContentID";
                                for (int i = 0; i < dvDetail7.Count; i++)
                                {
                                    if (dvDetail7[i]["Contentamt1"].ToString().Trim().Length > 0 || dvDetail7[i]["Contentamt2"].ToString().Trim().Length > 0)
                                    {
                                        DataRow drFormPurchase = tblFormPurchase.NewRow();
                                        drFormPurchase["MasterId"] = NxtEntryId;
                                        drFormPurchase["GridRowIndex"] = i;
                                        drFormPurchase["CommodityName"] = dvDetail7[i]["ContentDesc"].ToString();
                                        drFormPurchase["Turnover"] = ImportRVat.cDbl(dvDetail7[i]["Contentamt1"].ToString());
                                        if (dvDetail7[i]["ContentDesc1"].ToString().ToLower() == "rev. tax")
                                        {
                                            drFormPurchase["Type"] = "Reverse Tax";
                                        }
                                        else
                                        {
                                            drFormPurchase["Type"] = "Purchase Tax";
                                        }
                                        double taxtRt = 0;
                                        taxtRt = ImportRVat.cDbl(dvDetail7[i]["Contentamt2"].ToString());
                                        drFormPurchase["TaxRate"] = taxtRt.ToString();
                                        drFormPurchase["PurchaseTax"] = ImportRVat.cDbl(dvDetail7[i]["Contentamt3"].ToString());

                                        tblFormPurchase.Rows.Add(drFormPurchase);
                                    }
                                }


                                // Section 4 rows past ContentID 4 are reverse-tax annex lines.
                                // Their sum is folded into ReverseTax5, and their presence sets
                                // IsReverseTax5Annexure to 1.
                                dvDetail7_4.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + " and TableId=4 and is_total = false and ContentID > 4";
                                dvDetail7_4.Sort = "ContentID";
                                int StrCnt = 0;

                                strVat13 = "0";
                                if (dvDetail7_4.Count > 0)
                                {
                                    strVat13 = dvDetail7_4.ToTable().Compute("sum(Contentamt1)", "").ToString();
                                    StrCnt = 1;
                                }


                                // One reverse-tax row is built per master when section 4 has any
                                // rows. Values go by position in the sorted view, not by
                                // ContentID: positions 0 to 3 fill ReverseTax1, 3, 4 and 5, and
                                // later positions are ignored. Example: an amount of 50 at
                                // position 3 with annex lines of 20 and 30 gives ReverseTax5 =
                                // 100.
                                dvDetail7.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + " and TableId=4 and is_total = false";
                                dvDetail7.Sort = "ContentID";
                                if (dvDetail7.Count > 0)
                                {
                                    DataRow drReverse = tblFormRevTax.NewRow();
                                    drReverse["MasterId"] = NxtEntryId;
                                    drReverse["IsReverseTax5Annexure"] = StrCnt;

                                    for (int i = 0; i < dvDetail7.Count; i++)
                                    {
                                        if (i == 0)
                                        {
                                            drReverse["ReverseTax1"] = ImportRVat.cDbl(dvDetail7[i]["Contentamt1"].ToString().Trim());
                                        }
                                        if (i == 1)
                                        {
                                            drReverse["ReverseTax3"] = ImportRVat.cDbl(dvDetail7[i]["Contentamt1"].ToString().Trim());
                                        }
                                        if (i == 2)
                                        {
                                            drReverse["ReverseTax4"] = ImportRVat.cDbl(dvDetail7[i]["Contentamt1"].ToString().Trim());
                                        }
                                        if (i == 3)
                                        {
                                            drReverse["ReverseTax5"] = ImportRVat.cDbl(strVat13) + ImportRVat.cDbl(dvDetail7[i]["Contentamt1"].ToString().Trim());
                                        }
                                    }
                                    tblFormRevTax.Rows.Add(drReverse);
                                }

                                // The filter is set again because the shared view was changed in
                                // between.
                                dvDetail7_4.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + " and TableId=4 and is_total = false and ContentID > 4";
                                dvDetail7_4.Sort = "ContentID";
                                for (int i = 0; i < dvDetail7_4.Count; i++)
                                {
                                    DataRow drReverseAnnex1 = tblFormRevTaxAnnex.NewRow();
                                    // ReverseTaxId is predicted as base + StartCnt. This matches
                                    // only if every earlier master of the run also added exactly
                                    // one reverse-tax row. Example: base 0 on an empty table and
                                    // the first master give 1.
                                    drReverseAnnex1["ReverseTaxId"] = NxtEntryReverseTaxId + StartCnt;
                                    drReverseAnnex1["GridRowIndex"] = i + 1;
                                    drReverseAnnex1["ReverseTax"] = ImportRVat.cDbl(dvDetail7_4[i]["Contentamt1"].ToString().Trim());
                                    drReverseAnnex1["Particular"] = dvDetail7_4[i]["ContentDesc"].ToString();
                                    tblFormRevTaxAnnex.Rows.Add(drReverseAnnex1);
                                }

                                // Section 5 rows become input-tax lines: the purchase value comes
                                // from ContentDesc, the rate from Contentamt2 and the tax from
                                // Contentamt3. ContentDesc1 "capital goods", compared without
                                // case, sets GoodsType Capital Goods; anything else gives Other
                                // Than Capital.
                                dvDetail8.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + " and TableId=5 and is_total = false";

                                dvDetail8.Sort = "ContentID";
                                for (int i = 0; i < dvDetail8.Count; i++)
                                {
                                    if (dvDetail8[i]["ContentDesc"].ToString() != "" || dvDetail8[i]["Contentamt2"].ToString() != "" || dvDetail8[i]["Contentamt3"].ToString() != "")
                                    {
                                        DataRow drFormITC = tblFormITC.NewRow();
                                        drFormITC["MasterId"] = NxtEntryId;
                                        drFormITC["GridRowIndex"] = i;
                                        drFormITC["PurchaseValue"] = ImportRVat.cDbl(dvDetail8[i]["ContentDesc"].ToString().Trim());
                                        drFormITC["TaxRate"] = ImportRVat.cDbl(dvDetail8[i]["Contentamt2"].ToString());
                                        drFormITC["InputTax"] = ImportRVat.cDbl(dvDetail8[i]["Contentamt3"].ToString().Trim());
                                        if (dvDetail8[i]["ContentDesc1"].ToString().Trim().ToLower() == "capital goods")
                                        {
                                            drFormITC["GoodsType"] = "Capital Goods";
                                        }
                                        else
                                        {
                                            drFormITC["GoodsType"] = "Other Than Capital";
                                        }

                                        tblFormITC.Rows.Add(drFormITC);
                                    }
                                }

                                // Section 6 rows go to the capital-goods table with the same
                                // column mapping as section 5 but without GoodsType.
                                dvDetail9.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + " and TableId=6 and is_total = false";
                                dvDetail9.Sort = "ContentID";
                                for (int i = 0; i < dvDetail9.Count; i++)
                                {
                                    if (dvDetail9[i]["ContentDesc"].ToString() != "" || dvDetail9[i]["Contentamt2"].ToString() != "" || dvDetail9[i]["Contentamt3"].ToString() != "")
                                    {
                                        DataRow drFormITC1 = tblFormITC1.NewRow();
                                        drFormITC1["MasterId"] = NxtEntryId;
                                        drFormITC1["GridRowIndex"] = i;
                                        drFormITC1["PurchaseValue"] = ImportRVat.cDbl(dvDetail9[i]["ContentDesc"].ToString());
                                        drFormITC1["TaxRate"] = ImportRVat.cDbl(dvDetail9[i]["Contentamt2"].ToString());
                                        drFormITC1["InputTax"] = ImportRVat.cDbl(dvDetail9[i]["Contentamt3"].ToString().Trim());

                                        tblFormITC1.Rows.Add(drFormITC1);
                                    }
                                }

                                // One credit row is built per return-level row in the filtered
                                // view.
                                dv.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + "";
                                for (int i = 0; i < dv.Count; i++)
                                {
                                    DataRow drSql12 = tblFormP9ITC.NewRow();
                                    drSql12["MasterId"] = NxtEntryId;

                                    // Only quarter 1 carries Itc_BroughtForward into Adjustment;
                                    // later quarters leave it unset. Claimed and carried-forward
                                    // input tax come from the return row in every quarter.
                                    if (Qtr == 1)
                                    {
                                        drSql12["Adjustment"] = ImportRVat.cDbl(dv[i]["Itc_BroughtForward"].ToString().Trim());
                                    }

                                    drSql12["ItcClaimed"] = ImportRVat.cDbl(dv[i]["ITC_CalimedInputTax"].ToString().Trim());
                                    drSql12["ItcCarryForward"] = ImportRVat.cDbl(dv[i]["ITC_CarriedInputTax"].ToString().Trim());
                                    tblFormP9ITC.Rows.Add(drSql12);
                                }



                                // Section 7 detail rows become lease-tax lines. InputTax and
                                // Allowable are both set from Contentamt3, and only when it is not
                                // blank. The skip test reads through dvDetail8, which is the same
                                // shared view and so sees this section 7 row.
                                dvDetail10.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + " and TableId=7 and is_total = false";
                                dvDetail10.Sort = "ContentID";
                                for (int i = 0; i < dvDetail10.Count; i++)
                                {
                                    if (dvDetail8[i]["Contentamt1"].ToString() != "" || dvDetail8[i]["Contentamt2"].ToString() != "" || dvDetail8[i]["Contentamt3"].ToString() != "")
                                    {
                                        DataRow drFormP10 = tblFormP10.NewRow();
                                        drFormP10["MasterId"] = NxtEntryId;
                                        drFormP10["GridRowIndex"] = i;
                                        drFormP10["PurchaseValue"] = ImportRVat.cDbl(dvDetail10[i]["Contentamt1"].ToString());
                                        drFormP10["TaxRate"] = ImportRVat.cDbl(dvDetail10[i]["Contentamt2"].ToString().Trim());
                                        if (dvDetail10[i]["Contentamt3"].ToString().Trim().Length > 0)
                                        {
                                            drFormP10["InputTax"] = ImportRVat.cDbl(dvDetail10[i]["Contentamt3"].ToString());
                                            drFormP10["Allowable"] = ImportRVat.cDbl(dvDetail10[i]["Contentamt3"].ToString());
                                        }
                                        tblFormP10.Rows.Add(drFormP10);
                                    }
                                }

                                // The section 7 total row carrying this exact description becomes
                                // an opening-balance row. Rows with a blank Contentamt3 are
                                // skipped.
                                dvDetail10_ITCBF.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + " and TableId=7 and is_total = true and ContentDesc='ITC Brought forward**'";
                                dvDetail10_ITCBF.Sort = "ContentID";
                                for (int i = 0; i < dvDetail10_ITCBF.Count; i++)
                                {

                                    if (dvDetail10_ITCBF[i]["Contentamt3"].ToString().Trim().Length > 0)
                                    {
                                        strAmt = "0";
                                        DataRow drFormP10ITC = tblFormP10ITC.NewRow();
                                        drFormP10ITC["MasterId"] = NxtEntryId;
                                        drFormP10ITC["GridRowIndex"] = i;
                                        drFormP10ITC["TaxRate"] = 0;

                                        strAmt = dvDetail10_ITCBF[i]["Contentamt3"].ToString().Trim() != "" ? dvDetail10_ITCBF[i]["Contentamt3"].ToString().Trim() : "0";

                                        // InputTax is four times Contentamt3, and Allowable is
                                        // Contentamt3 itself. Example: 250 gives InputTax 1000 and
                                        // Allowable 250.
                                        drFormP10ITC["InputTax"] = ImportRVat.cDbl(strAmt) * 4;
                                        drFormP10ITC["Allowable"] = ImportRVat.cDbl(strAmt);
                                        tblFormP10ITC.Rows.Add(drFormP10ITC);
                                    }

                                }



                                // Section 8 rows past ContentID 4 are total-input-tax annex lines.
                                // They are summed into TotalInputTax5, the same way as the
                                // reverse-tax annex.
                                dvDetail11.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + " and TableId=8 and is_total = false and ContentID > 4";
                                dvDetail11.Sort = "ContentID";
                                int StrCnt1 = 0;

                                strVat13 = "0";

                                if (dvDetail11.Count > 0)
                                {
                                    strVat13 = dvDetail11.ToTable().Compute("sum(Contentamt1)", "").ToString();
                                    StrCnt1 = 1;
                                }
                                dvDetail10.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + " and TableId=8 and is_total = false";
                                dvDetail10.Sort = "ContentID";
                                // One total-input-tax row is built per master when section 8 has
                                // rows. Here fields are chosen by the ContentID text "1" to "4",
                                // so row order does not matter.
                                if (dvDetail10.Count > 0)
                                {
                                    DataRow drFormP11 = tblFormP11.NewRow();
                                    drFormP11["MasterId"] = NxtEntryId;
                                    drFormP11["IsTotalInputTaxAnnexure"] = StrCnt1;
                                    for (int i = 0; i < dvDetail10.Count; i++)
                                    {
                                        // ContentID 1 counts only with a non-blank, non-zero
                                        // amount, and only while bInsertOpeningTax is still true
                                        // for this client.
                                        if (dvDetail10[i]["ContentID"].ToString() == "1" && dvDetail10[i]["Contentamt1"].ToString() != "" && ImportRVat.cDbl(dvDetail10[i]["Contentamt1"].ToString()) != 0)
                                        {
                                            if (bInsertOpeningTax)
                                            {
                                                bInsertOpeningTax = false;
                                                drFormP11["TotalInputTax1"] = ImportRVat.cDbl(dvDetail10[i]["Contentamt1"].ToString());
                                            }
                                        }
                                        if (dvDetail10[i]["ContentID"].ToString() == "2")
                                        {
                                            drFormP11["TotalInputTax3"] = ImportRVat.cDbl(dvDetail10[i]["Contentamt1"].ToString());
                                        }
                                        if (dvDetail10[i]["ContentID"].ToString() == "3")
                                        {
                                            drFormP11["TotalInputTax4"] = ImportRVat.cDbl(dvDetail10[i]["Contentamt1"].ToString());
                                        }
                                        if (dvDetail10[i]["ContentID"].ToString() == "4")
                                        {
                                            drFormP11["TotalInputTax5"] = ImportRVat.cDbl(strVat13) + ImportRVat.cDbl(dvDetail10[i]["Contentamt1"].ToString());
                                        }
                                    }
                                    tblFormP11.Rows.Add(drFormP11);
                                }

                                dvDetail11.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + " and TableId=8 and is_total = false and ContentID > 4";
                                dvDetail11.Sort = "ContentID";
                                for (int i = 0; i < dvDetail11.Count; i++)
                                {
                                    DataRow drFormP11_1 = tblFormTotInputTaxAnnex.NewRow();
                                    // TotalInputTaxId is predicted as base + StartCnt. This needs
                                    // exactly one total-input-tax row for each earlier master of
                                    // the run.
                                    drFormP11_1["TotalInputTaxId"] = NxtEntryTotalTaxId + StartCnt;
                                    drFormP11_1["GridRowIndex"] = i + 1;
                                    drFormP11_1["TotalInputTax"] = ImportRVat.cDbl(dvDetail11[i]["Contentamt1"].ToString().Trim());
                                    drFormP11_1["Particular"] = dvDetail11[i]["ContentDesc"].ToString();
                                    tblFormTotInputTaxAnnex.Rows.Add(drFormP11_1);
                                }

                                // Section 9 gives one tax-payable row per master. ContentIDs 1 to
                                // 4 fill TaxPayable1 to 4, and blank amounts leave the column
                                // unset.
                                dvDetail12.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + " and TableId=9 and is_total = false";

                                dvDetail12.Sort = "ContentID";
                                if (dvDetail12.Count > 0)
                                {
                                    DataRow drFormP12 = tblFormP12.NewRow();
                                    drFormP12["MasterId"] = NxtEntryId;
                                    for (int i = 0; i < dvDetail12.Count; i++)
                                    {
                                        if (dvDetail12[i]["Contentamt1"].ToString().Trim().Length > 0)
                                        {
                                            if (dvDetail12[i]["ContentID"].ToString() == "1")
                                            {
                                                drFormP12["TaxPayable1"] = ImportRVat.cDbl(dvDetail12[i]["Contentamt1"].ToString());
                                            }
                                            if (dvDetail12[i]["ContentID"].ToString() == "2")
                                            {
                                                drFormP12["TaxPayable2"] = ImportRVat.cDbl(dvDetail12[i]["Contentamt1"].ToString());
                                            }
                                            if (dvDetail12[i]["ContentID"].ToString() == "3")
                                            {
                                                drFormP12["TaxPayable3"] = ImportRVat.cDbl(dvDetail12[i]["Contentamt1"].ToString());
                                            }
                                            if (dvDetail12[i]["ContentID"].ToString() == "4")
                                            {
                                                drFormP12["TaxPayable4"] = ImportRVat.cDbl(dvDetail12[i]["Contentamt1"].ToString());
                                            }
                                        }
                                    }
                                    tblFormP12.Rows.Add(drFormP12);
                                }

                                // Section 10 non-total rows become deferment rows. ContentDesc2
                                // holds a period label, which getPeriodDate turns into DateFrom
                                // and DateTo.
                                dvDetail13.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + " and TableId=10 and is_total = false";
                                dvDetail13.Sort = "ContentID";
                                for (int i = 0; i < dvDetail13.Count; i++)
                                {
                                    DataRow drFormP13 = tblFormP13.NewRow();
                                    drFormP13["MasterId"] = NxtEntryId;
                                    drFormP13["GridRowIndex"] = i;
                                    drFormP13["Amount"] = ImportRVat.cDbl(dvDetail13[i]["Contentamt1"].ToString());

                                    drFormP13["Name"] = dvDetail13[i]["ContentDesc1"].ToString();
                                    if (dvDetail13[i]["ContentDesc2"].ToString().Trim().Length > 0)
                                    {
                                        // getPeriodDate writes the shared fromDate and Todate
                                        // fields. An unknown label leaves the values of the
                                        // previous call, and those are then written here.
                                        getPeriodDate(dvDetail13[i]["ContentDesc2"].ToString().Trim());
                                        if (fromDate.Length > 0)
                                        {
                                            drFormP13["DateFrom"] = fromDate;
                                        }
                                        if (Todate.Length > 0)
                                        {
                                            drFormP13["DateTo"] = Todate;
                                        }
                                    }
                                    tblFormP13.Rows.Add(drFormP13);
                                }


                                dvDetail14.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + " and TableId=11 and is_total = false";

                                // Section 11 rows with an amount become tax-deposit rows with
                                // FormType "10". The period label in ContentDesc fills PeriodFrom
                                // and PeriodTo.
                                dvDetail14.Sort = "ContentID";
                                for (int i = 0; i < dvDetail14.Count; i++)
                                {
                                    if (dvDetail14[i]["Contentamt1"].ToString().Trim().Length > 0)
                                    {
                                        DataRow drFormP14 = tblFormP14.NewRow();
                                        drFormP14["MasterId"] = NxtEntryId;
                                        drFormP14["GridRowIndex"] = i;
                                        if (dvDetail14[i]["Contentamt1"].ToString().Trim().Length > 0)
                                        {
                                            drFormP14["Amount"] = ImportRVat.cDbl(dvDetail14[i]["Contentamt1"].ToString().Trim());
                                        }
                                        if (dvDetail14[i]["Contentamt2"].ToString().Trim().Length > 0)
                                        {
                                            drFormP14["InterestPayable"] = ImportRVat.cDbl(dvDetail14[i]["Contentamt2"].ToString().Trim());
                                        }
                                        if (dvDetail14[i]["ContentDesc"].ToString().Trim().Length > 0)
                                        {
                                            getPeriodDate(dvDetail14[i]["ContentDesc"].ToString().Trim());
                                            if (fromDate.Length > 0)
                                            {
                                                drFormP14["PeriodFrom"] = fromDate;
                                            }
                                            if (Todate.Length > 0)
                                            {
                                                drFormP14["PeriodTo"] = Todate;
                                            }
                                        }
                                        // Deposit, due and interest-deposit dates come from
                                        // ContentDesc2, ContentDesc1 and ContentDesc4 through
                                        // GetDate. The delay in ContentDesc3 goes through cInt.
                                        drFormP14["DepositDate"] = ImportRVat.GetDate(dvDetail14[i]["ContentDesc2"].ToString().Trim());
                                        drFormP14["DueDate"] = ImportRVat.GetDate(dvDetail14[i]["ContentDesc1"].ToString().Trim());
                                        if (dvDetail14[i]["ContentDesc3"].ToString().Trim().Length > 0)
                                        {
                                            drFormP14["DelayInDeposit"] = ImportRVat.cInt(dvDetail14[i]["ContentDesc3"].ToString().Trim());
                                        }
                                        drFormP14["InterestDepositDate"] = ImportRVat.GetDate(dvDetail14[i]["ContentDesc4"].ToString().Trim());
                                        drFormP14["FormType"] = "10";
                                        // Every deposit row built in this method, whatever its
                                        // source, gets ChallanType 2.
                                        drFormP14["ChallanType"] = 2;

                                        if (dvDetail14[i]["Contentamt4"].ToString().Trim().Length > 0)
                                        {
                                            drFormP14["TaxDue"] = ImportRVat.cDbl(dvDetail14[i]["Contentamt4"].ToString().Trim());
                                        }
                                        if (dvDetail14[i]["ContentDesc5"].ToString().Trim().Length > 0)
                                        {
                                            string strDescr = dvDetail14[i]["ContentDesc5"].ToString().Trim();
                                            // The listed remark codes pass through unchanged. Any
                                            // other text is stored as Description, with Remarks
                                            // set to "Others".
                                            if (strDescr == "VAT 37" || strDescr == "VAT 37A" || strDescr == "VAT 38" || strDescr == "VAT 39" || strDescr == "RAO" || strDescr == "TDS" || strDescr == "Others")
                                            {
                                                drFormP14["Remarks"] = strDescr;
                                            }
                                            else
                                            {
                                                drFormP14["Remarks"] = "Others";
                                                drFormP14["Description"] = strDescr;
                                            }
                                        }
                                        tblFormP14.Rows.Add(drFormP14);
                                    }
                                }

                                dv5.RowFilter = "ClientId ='" + sCodeForImport + "' and srNo=" + Qtr + " and TableId ='GRDPOINTVIIIB' and Field5<>''";

                                // Audit rows of grid GRDPOINTVIIIB for this quarter with a
                                // non-empty Field5 add deposit rows with FormType "AR". In this
                                // table srNo holds the quarter, and ClientId is compared as quoted
                                // text.
                                dv5.Sort = "RowId";
                                // GridRowIndex continues after the section 11 rows. lCnt counts
                                // every filtered section 11 row, including those skipped for a
                                // blank amount.
                                int lCnt = dvDetail14.Count;
                                if (dv5.Count > 0)
                                {
                                    for (int i = 0; i < dv5.Count; i++)
                                    {

                                        // A row is taken only when Field4 has text and GetDate of
                                        // both Field2 and Field3 is not DBNull.Value.
                                        if (dv5[i]["Field4"].ToString().Trim().Length > 0 && ImportRVat.GetDate(dv5[i]["Field2"].ToString().Trim()) != DBNull.Value && ImportRVat.GetDate(dv5[i]["Field3"].ToString().Trim()) != DBNull.Value)
                                        {
                                            // A row is skipped when tblFormP14 already holds a row
                                            // with the same due and deposit dates. The Select
                                            // searches every row in tblFormP14, including rows of
                                            // other masters built earlier in the run.
                                            if (tblFormP14.Select("DueDate='" + ImportRVat.GetDate(dv5[i]["Field2"].ToString().Trim()) + "'  and DepositDate='" + ImportRVat.GetDate(dv5[i]["Field3"].ToString().Trim()) + "'").Length == 0)
                                            {
                                                DataRow drFormP14 = tblFormP14.NewRow();
                                                // GridRowIndex uses the audit position i, so rows
                                                // skipped by the checks above leave gaps.
                                                drFormP14["GridRowIndex"] = lCnt + i;
                                                drFormP14["MasterId"] = NxtEntryId;
                                                drFormP14["DueDate"] = ImportRVat.GetDate(dv5[i]["Field2"].ToString().Trim());
                                                drFormP14["DepositDate"] = ImportRVat.GetDate(dv5[i]["Field3"].ToString().Trim());
                                                if (dv5[i]["Field4"].ToString().Trim().Length > 0)
                                                {
                                                    drFormP14["Amount"] = ImportRVat.cDbl(dv5[i]["Field4"].ToString().Trim());
                                                }
                                                if (dv5[i]["Field5"].ToString().Trim().Length > 0)
                                                {
                                                    drFormP14["DelayInDeposit"] = ImportRVat.cInt(dv5[i]["Field5"].ToString().Trim());
                                                }
                                                if (dv5[i]["Field6"].ToString().Trim().Length > 0)
                                                {
                                                    drFormP14["InterestPayable"] = ImportRVat.cDbl(dv5[i]["Field6"].ToString().Trim());
                                                }
                                                drFormP14["FormType"] = "AR";
                                                drFormP14["ChallanType"] = 2;
                                                tblFormP14.Rows.Add(drFormP14);
                                            }
                                        }
                                    }
                                }


                                dv6.RowFilter = "ClientId ='" + sCodeForImport + "' and srNo=" + Qtr + " ";
                                // dv6 rows (GRIDPBV) and dv7 rows (GRIDPCI) for this quarter feed
                                // deposit rows with FormType "10A". Both are matched on quoted
                                // ClientId and srNo equal to the quarter.
                                dv6.Sort = "RowId";

                                dv7.RowFilter = "ClientId ='" + sCodeForImport + "' and srNo=" + Qtr + " ";
                                dv7.Sort = "RowId";
                                // GridRowIndex continues after the section 11 and audit rows, with
                                // l as a running offset that grows only when a 10A row is added.
                                int Cnt = dvDetail14.Count + dv5.Count;
                                int l = 0;
                                for (int i = 0; i < dv6.Count; i++)
                                {
                                    for (int K = 0; K < dv7.Count; K++)
                                    {
                                        // A dv6 row and a dv7 row are paired when dv6 Field2
                                        // equals dv7 Field3 after trimming. The pairing also needs
                                        // an amount in dv7 Field4 and dates in dv7 Field2 and
                                        // Field3. dv7 supplies dates, delay and interest; dv6
                                        // supplies the amount, bank name and BSR code.
                                        if (dv6[i]["Field2"].ToString().Trim() == dv7[K]["Field3"].ToString().Trim() && dv7[K]["Field4"].ToString().Trim().Length > 0 && ImportRVat.GetDate(dv7[K]["Field2"].ToString().Trim()) != DBNull.Value && ImportRVat.GetDate(dv7[K]["Field3"].ToString().Trim()) != DBNull.Value)
                                        {
                                            // A pairing is skipped when a FormType "10" row with
                                            // the same dates and amount already exists, so a
                                            // deposit already read from section 11 is not added
                                            // again.
                                            if (tblFormP14.Select("DueDate='" + ImportRVat.GetDate(dv7[K]["Field2"].ToString().Trim()).ToString() + "'  and DepositDate='" + ImportRVat.GetDate(dv7[K]["Field3"].ToString().Trim()).ToString() + "' and Amount=" + dv7[K]["Field4"].ToString().Trim() + " and FormType='10'").Length == 0)
                                            {
                                                DataRow drFormP14 = tblFormP14.NewRow();
                                                drFormP14["GridRowIndex"] = Cnt + l;
                                                drFormP14["MasterId"] = NxtEntryId;
                                                drFormP14["DueDate"] = ImportRVat.GetDate(dv7[K]["Field2"].ToString().Trim());
                                                drFormP14["DepositDate"] = ImportRVat.GetDate(dv7[K]["Field3"].ToString().Trim());
                                                if (dv6[i]["Field5"].ToString().Trim().Length > 0)
                                                {
                                                    drFormP14["Amount"] = ImportRVat.cDbl(dv6[i]["Field5"].ToString().Trim());
                                                }
                                                if (dv7[K]["Field5"].ToString().Trim().Length > 0)
                                                {
                                                    drFormP14["DelayInDeposit"] = ImportRVat.cInt(dv7[K]["Field5"].ToString().Trim());
                                                }
                                                if (dv7[K]["Field6"].ToString().Trim().Length > 0)
                                                {
                                                    drFormP14["InterestPayable"] = ImportRVat.cDbl(dv7[K]["Field6"].ToString().Trim());
                                                }
                                                // BsrCode is stored through cDbl, so the code is
                                                // held as a number.
                                                drFormP14["BankName"] = dv6[i]["Field3"].ToString();
                                                drFormP14["BsrCode"] = ImportRVat.cDbl(dv6[i]["Field4"].ToString().Trim());
                                                drFormP14["FormType"] = "10A";
                                                drFormP14["ChallanType"] = 2;
                                                tblFormP14.Rows.Add(drFormP14);
                                                l++;
                                            }
                                        }
                                    }
                                    // Each dv6 row with a deposit date and amount is also added on
                                    // its own, unless a "10A" row with that deposit date and
                                    // amount exists. A dv6 row already added through a pairing has
                                    // the same deposit date and amount, so it is normally found
                                    // here and not added twice. The last test rejects a GetDate
                                    // result of DBNull.Value, whose ToString is empty.
                                    if (dv6[i]["Field2"].ToString().Trim().Length > 0 && dv6[i]["Field5"].ToString().Trim().Length > 0 && ImportRVat.GetDate(dv6[i]["Field2"].ToString().Trim()).ToString() != "")
                                    {
                                        if (tblFormP14.Select("DepositDate='" + ImportRVat.GetDate(dv6[i]["Field2"].ToString().Trim()).ToString() + "' and Amount=" + ImportRVat.cDbl(dv6[i]["Field5"].ToString().Trim()) + " and FormType='10A'").Length == 0)
                                        {
                                            DataRow drFormP14 = tblFormP14.NewRow();
                                            drFormP14["GridRowIndex"] = Cnt + l;
                                            drFormP14["MasterId"] = NxtEntryId;
                                            drFormP14["DepositDate"] = ImportRVat.GetDate(dv6[i]["Field2"].ToString().Trim());
                                            drFormP14["Amount"] = ImportRVat.cDbl(dv6[i]["Field5"].ToString().Trim());
                                            drFormP14["BankName"] = dv6[i]["Field3"].ToString();
                                            drFormP14["BsrCode"] = ImportRVat.cDbl(dv6[i]["Field4"].ToString().Trim());
                                            drFormP14["FormType"] = "10A";
                                            drFormP14["ChallanType"] = 2;
                                            tblFormP14.Rows.Add(drFormP14);
                                            l++;
                                        }
                                    }
                                }

                                dvDetail15.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + " and TableId=12 and is_total = false";

                                // Section 12 rows become adjustment rows. A period label in
                                // ContentDesc1 fills DateFrom and DateTo.
                                dvDetail15.Sort = "ContentID";
                                for (int i = 0; i < dvDetail15.Count; i++)
                                {
                                    DataRow drFormP15 = tblFormP15.NewRow();
                                    drFormP15["MasterId"] = NxtEntryId;
                                    drFormP15["GridRowIndex"] = i;
                                    if (dvDetail15[i]["Contentamt1"].ToString().Trim().Length > 0)
                                    {
                                        drFormP15["Amount"] = ImportRVat.cDbl(dvDetail15[i]["Contentamt1"].ToString());
                                    }
                                    if (dvDetail15[i]["ContentDesc1"].ToString().Trim().Length > 0)
                                    {
                                        getPeriodDate(dvDetail15[i]["ContentDesc1"].ToString().Trim());
                                        if (fromDate.Length > 0)
                                        {
                                            drFormP15["DateFrom"] = fromDate;
                                        }
                                        if (Todate.Length > 0)
                                        {
                                            drFormP15["DateTo"] = Todate;
                                        }
                                    }
                                    tblFormP15.Rows.Add(drFormP15);
                                }



                                // Refund rows come from the return-level row, one per row in the
                                // filtered view. A blank RefundAmt leaves Amount unset.
                                dv.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + "";
                                for (int i = 0; i < dv.Count; i++)
                                {
                                    DataRow drSql20 = tblFormP16.NewRow();
                                    drSql20["MasterId"] = NxtEntryId;
                                    drSql20["GridRowIndex"] = i;
                                    drSql20["RefundCause"] = dv[i]["CauseRefund"].ToString().Trim();

                                    if (dv[i]["RefundAmt"].ToString().Trim().Length > 0)
                                    {
                                        drSql20["Amount"] = ImportRVat.cDbl(dv[i]["RefundAmt"].ToString());
                                    }
                                    tblFormP16.Rows.Add(drSql20);
                                }

                                // Section 13 rows become enclosure rows, each carrying the challan
                                // text from ContentDesc.
                                dvDetailEnc.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + " and TableId=13 and is_total = false";
                                dvDetailEnc.Sort = "ContentID";
                                for (int i = 0; i < dvDetailEnc.Count; i++)
                                {
                                    DataRow drEncl = tblFormEnc.NewRow();
                                    drEncl["MasterId"] = NxtEntryId;
                                    drEncl["GridRowIndex"] = i;


                                    if (dvDetailEnc.Count > 0)
                                    {
                                        if (dvDetailEnc[i] != null)
                                        {
                                            drEncl["Challan"] = dvDetailEnc[i]["ContentDesc"].ToString();
                                        }
                                    }
                                    tblFormEnc.Rows.Add(drEncl);
                                }


                                // dv still holds the return-level filter set at the refund step,
                                // so the other-information rows come from the same rows.
                                for (int i = 0; i < dv.Count; i++)
                                {
                                    DataRow drSql21 = tblFormOtherInfo.NewRow();
                                    drSql21["MasterId"] = NxtEntryId;
                                    drSql21["EvasionCase"] = dv[i]["CasesOfEvasion"].ToString();
                                    drSql21["OtherInfo"] = dv[i]["OtheInformation"].ToString();
                                    tblFormOtherInfo.Rows.Add(drSql21);
                                }

                                // Register rows are matched on ClientId and on Field20 equal to
                                // the quarter as text.
                                DataView dvOldAD = dt2.DefaultView;

                                // Field1 to Field11 map in order to the form name, stock counts
                                // and serial ranges. Counts go through cInt, and blank counts are
                                // left unset.
                                dvOldAD.RowFilter = "ClientId=" + sCodeForImport + " and Field20='" + Qtr + "' and TableId='gridAcDFrom'";
                                dvOldAD.Sort = "RowId";
                                for (int i = 0; i < dvOldAD.Count; i++)
                                {
                                    DataRow drAD = tblFormAD.NewRow();
                                    drAD["MasterId"] = NxtEntryId;
                                    drAD["GridRowIndex"] = i;
                                    drAD["FormName"] = dvOldAD[i]["Field1"].ToString();
                                    drAD["OpeningFormStock"] = ImportRVat.cInt(dvOldAD[i]["Field2"].ToString());
                                    drAD["OpeningSerialNoFrom"] = dvOldAD[i]["Field3"].ToString();
                                    drAD["OpeningSerialNoTo"] = dvOldAD[i]["Field4"].ToString();
                                    if (dvOldAD[i]["Field5"].ToString().Trim().Length > 0)
                                    {
                                        drAD["FormsObtainedDuringQuarter"] = ImportRVat.cInt(dvOldAD[i]["Field5"].ToString());
                                    }
                                    drAD["SerialNoFrom"] = dvOldAD[i]["Field6"].ToString();
                                    drAD["SerialNoTo"] = dvOldAD[i]["Field7"].ToString();
                                    if (dvOldAD[i]["Field8"].ToString().Trim().Length > 0)
                                    {
                                        drAD["FormsUtilisedDuringQuarter"] = ImportRVat.cInt(dvOldAD[i]["Field8"].ToString());
                                    }
                                    if (dvOldAD[i]["Field9"].ToString().Trim().Length > 0)
                                    {
                                        drAD["ClosingFormStock"] = ImportRVat.cInt(dvOldAD[i]["Field9"].ToString());
                                    }
                                    drAD["ClosingSerialNoFrom"] = dvOldAD[i]["Field10"].ToString();
                                    drAD["ClosingSerialNoTo"] = dvOldAD[i]["Field11"].ToString();
                                    tblFormAD.Rows.Add(drAD);
                                }

                                DataView dvOldSD = dt3.DefaultView;
                                dvOldSD.RowFilter = "ClientId=" + sCodeForImport + " and Field20='" + Qtr + "' and TableId='gridSDFrom'";

                                dvOldSD.Sort = "RowId";
                                for (int i = 0; i < dvOldSD.Count; i++)
                                {
                                    DataRow drSD = tblFormSD.NewRow();
                                    drSD["MasterId"] = NxtEntryId;
                                    drSD["GridRowIndex"] = i;
                                    drSD["FormType"] = dvOldSD[i]["Field1"].ToString();
                                    drSD["FormSerialNo"] = dvOldSD[i]["Field2"].ToString();
                                    drSD["InvoiceNo"] = dvOldSD[i]["Field3"].ToString();
                                    drSD["InvoiceDate"] = ImportRVat.GetDate(dvOldSD[i]["Field4"].ToString());
                                    drSD["CommodityName"] = dvOldSD[i]["Field5"].ToString();
                                    drSD["CommodityDescription"] = dvOldSD[i]["Field6"].ToString();
                                    drSD["DealerName"] = dvOldSD[i]["Field7"].ToString();
                                    // DealerTIN keeps at most the first 11 characters after
                                    // trimming. Example: a 13-character value keeps its first 11.
                                    drSD["DealerTIN"] = dvOldSD[i]["Field8"].ToString().Trim().Length > 11 ? dvOldSD[i]["Field8"].ToString().Trim().Substring(0, 11) : dvOldSD[i]["Field8"].ToString().Trim();
                                    drSD["DealerAddress"] = dvOldSD[i]["Field9"].ToString();
                                    if (dvOldSD[i]["Field10"].ToString().Trim().Length > 0)
                                    {
                                        drSD["InvoiceSaleValue"] = ImportRVat.cDbl(dvOldSD[i]["Field10"].ToString());
                                    }
                                    if (dvOldSD[i]["Field11"].ToString().Trim().Length > 0)
                                    {
                                        drSD["TaxCharged"] = ImportRVat.cDbl(dvOldSD[i]["Field11"].ToString());
                                    }
                                    drSD["Remarks"] = dvOldSD[i]["Field12"].ToString();
                                    tblFormSD.Rows.Add(drSD);
                                }

                                DataView dvOldUD = dt4.DefaultView;
                                dvOldUD.RowFilter = "ClientId=" + sCodeForImport + " and Field20='" + Qtr + "' and TableId='gridUDFrom'";
                                dvOldUD.Sort = "RowId";

                                for (int i = 0; i < dvOldUD.Count; i++)
                                {
                                    DataRow drUD = tblFormUD.NewRow();
                                    drUD["MasterId"] = NxtEntryId;
                                    drUD["GridRowIndex"] = i;
                                    drUD["FormType"] = dvOldUD[i]["Field1"].ToString();
                                    drUD["FormSerialNo"] = dvOldUD[i]["Field2"].ToString();
                                    drUD["InvoiceNo"] = dvOldUD[i]["Field3"].ToString();
                                    drUD["InvoiceDate"] = ImportRVat.GetDate(dvOldUD[i]["Field4"].ToString());
                                    drUD["CommodityName"] = dvOldUD[i]["Field5"].ToString();
                                    drUD["CommodityDescription"] = dvOldUD[i]["Field6"].ToString();
                                    drUD["DealerName"] = dvOldUD[i]["Field7"].ToString();
                                    drUD["DealerTIN"] = dvOldUD[i]["Field8"].ToString().Trim().Length > 11 ? dvOldUD[i]["Field8"].ToString().Trim().Substring(0, 11) : dvOldUD[i]["Field8"].ToString().Trim();
                                    drUD["DealerAddress"] = dvOldUD[i]["Field9"].ToString();
                                    if (dvOldUD[i]["Field10"].ToString().Trim().Length > 0)
                                    {
                                        drUD["InvoicePurchaseValue"] = ImportRVat.cDbl(dvOldUD[i]["Field10"].ToString());
                                    }
                                    if (dvOldUD[i]["Field11"].ToString().Trim().Length > 0)
                                    {
                                        drUD["TaxCharged"] = ImportRVat.cDbl(dvOldUD[i]["Field11"].ToString());
                                    }
                                    drUD["Remarks"] = dvOldUD[i]["Field12"].ToString();
                                    drUD["FormStatus"] = dvOldUD[i]["Field13"].ToString();
                                    tblFormUD.Rows.Add(drUD);
                                }

                                // 'FilingFilter
                                dvFM = dt1.DefaultView;

                                // Only return rows marked Filed for this quarter and serial become
                                // return filing rows on the second database.
                                dvFM.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=" + strSrNo + " and Filed=true";

                                for (int i = 0; i < dvFM.Count; i++)
                                {
                                    DataRow drFM = sqlTbl_RetFM.NewRow();
                                    drFM["CodeNo"] = sCodeForSave;
                                    // SoftwareId 6, FormNo "R10" and Yr match the filter
                                    // UpdateData uses to delete earlier filing rows for these
                                    // clients.
                                    drFM["SoftwareId"] = 6;
                                    drFM["ReturnType"] = 0;
                                    DateTime dtFileDt;
                                    if (DateTime.TryParse(dvFM[i]["FileDate"].ToString(), out dtFileDt))
                                    {
                                        // FileDate is parsed with the current culture. A value
                                        // that does not parse stores DBNull; a parsed one is
                                        // stored as yyyy/MM/dd text.
                                        drFM["FilingDate"] = dtFileDt.ToString("yyyy/MM/dd");
                                    }
                                    else
                                    {
                                        drFM["FilingDate"] = DBNull.Value;
                                    }
                                    sNo = ImportRVat.Cstr(dvFM[i]["FileNo"]);
                                    // SNo is cut to 16 characters when longer, and trimmed
                                    // otherwise.
                                    drFM["SNo"] = sNo.Length > 16 ? sNo.Substring(0, 16) : sNo.Trim();
                                    drFM["ReturnNo"] = 1;
                                    drFM["ModeOfFiling"] = 1;
                                    drFM["Yr"] = ImportInfo.sSoftwareYear;
                                    drFM["FormNo"] = "R10";
                                    drFM["Quarter"] = Qtr;
                                    sqlTbl_RetFM.Rows.Add(drFM);
                                }


                            }
                            catch (Exception eri)
                            {
                                // Logs and reports the failure for this client and passes the code
                                // to RemoveFromLog. The quarter loop then continues, and rows
                                // added before the failure, including this quarter's master, stay
                                // in the tables.
                                ImportInfo.WriteLog("Error In Code " + sCodeForImport,true);
                                ImportInfo.WriteLog( eri.Message,false);
                                ImportInfo.WriteLog(eri.StackTrace,false);
                                ImportInfo.ReportError(sCodeForImport, eri);
                                ImportInfo.RemoveFromLog(sCodeForImport);
                            }
                        }
                    }
                    catch (Exception eri)
                    {
                        // Same handling for errors outside the quarter try. The remaining quarters
                        // of this client are not built.
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport,true);
                        ImportInfo.WriteLog( eri.Message,false);
                        ImportInfo.WriteLog(eri.StackTrace,false);
                        ImportInfo.ReportError(sCodeForImport, eri);
                        ImportInfo.RemoveFromLog(sCodeForImport);
                    }
                }
            }

            // Releases the old return data, while the built SQL tables stay for UpdateData.
            // Because oleDs_AA becomes null, FillOldVat10Info has no DataSet to fill on a second
            // Import with the same instance.
            dsO.Clear();
            oleDs_AA.Clear();
            dsO = null;
            oleDs_AA = null;
        }

        /// <summary>
        /// Maps an old period label, either a quarter or a single month, to dd/MM/yyyy bounds in
        /// fromDate and Todate. April to December use iSoftwareYear, and January to March use
        /// iSoftwareYear + 1. Example: year 2009 and "Oct - Dec" give 01/10/2009 and 31/12/2009,
        /// and "Feb" gives 01/02/2010 to 28/02/2010. Labels must match exactly; any other label
        /// changes nothing.
        /// </summary>
        private void getPeriodDate(string prd)
        {
            if (prd.ToString() == "April - June")
            {
                fromDate = "01/04/" + ImportInfo.iSoftwareYear.ToString();
                Todate = "30/06/" + ImportInfo.iSoftwareYear.ToString();
            }
            else if (prd.ToString() == "April")
            {
                fromDate = "01/04/" + ImportInfo.iSoftwareYear.ToString();
                Todate = "30/04/" + ImportInfo.iSoftwareYear.ToString();
            }
            else if (prd.ToString() == "May")
            {
                fromDate = "01/05/" + ImportInfo.iSoftwareYear.ToString();
                Todate = "31/05/" + ImportInfo.iSoftwareYear.ToString();
            }
            else if (prd.ToString() == "June")
            {
                fromDate = "01/06/" + ImportInfo.iSoftwareYear.ToString();
                Todate = "30/06/" + ImportInfo.iSoftwareYear.ToString();

            }
            else if (prd.ToString() == "July - Sept")
            {
                fromDate = "01/07/" + ImportInfo.iSoftwareYear.ToString();
                Todate = "30/09/" + ImportInfo.iSoftwareYear.ToString();
            }
            else if (prd.ToString() == "July")
            {
                fromDate = "01/07/" + ImportInfo.iSoftwareYear.ToString();
                Todate = "31/07/" + ImportInfo.iSoftwareYear.ToString();
            }
            else if (prd.ToString() == "August")
            {
                fromDate = "01/08/" + ImportInfo.iSoftwareYear.ToString();
                Todate = "31/08/" + ImportInfo.iSoftwareYear.ToString();
            }
            else if (prd.ToString() == "Sept")
            {
                fromDate = "01/09/" + ImportInfo.iSoftwareYear.ToString();
                Todate = "30/09/" + ImportInfo.iSoftwareYear.ToString();
            }
            else if (prd.ToString() == "Oct - Dec")
            {
                fromDate = "01/10/" + ImportInfo.iSoftwareYear.ToString();
                Todate = "31/12/" + ImportInfo.iSoftwareYear.ToString();
            }
            else if (prd.ToString() == "Oct")
            {
                fromDate = "01/10/" + ImportInfo.iSoftwareYear.ToString();
                Todate = "31/10/" + ImportInfo.iSoftwareYear.ToString();
            }
            else if (prd.ToString() == "Nov")
            {
                fromDate = "01/11/" + ImportInfo.iSoftwareYear.ToString();
                Todate = "30/11/" + ImportInfo.iSoftwareYear.ToString();
            }
            else if (prd.ToString() == "Dec")
            {
                fromDate = "01/12/" + ImportInfo.iSoftwareYear.ToString();
                Todate = "31/12/" + ImportInfo.iSoftwareYear.ToString();
            }
            else if (prd.ToString() == "Jan - March")
            {
                fromDate = "01/01/" + Convert.ToString(ImportInfo.iSoftwareYear + 1);
                Todate = "31/03/" + Convert.ToString(ImportInfo.iSoftwareYear + 1);
            }
            else if (prd.ToString() == "Jan")
            {
                fromDate = "01/01/" + Convert.ToString(ImportInfo.iSoftwareYear + 1);
                Todate = "31/01/" + Convert.ToString(ImportInfo.iSoftwareYear + 1);
            }
            else if (prd.ToString() == "Feb")
            {
                fromDate = "01/02/" + Convert.ToString(ImportInfo.iSoftwareYear + 1);
                Todate = "28/02/" + Convert.ToString(ImportInfo.iSoftwareYear + 1);
            }
            else if (prd.ToString() == "March")
            {
                fromDate = "01/03/" + Convert.ToString(ImportInfo.iSoftwareYear + 1);
                Todate = "31/03/" + Convert.ToString(ImportInfo.iSoftwareYear + 1);
            }
        }

        /// <summary>
        /// Writes everything Import built, inside the caller's two transactions: sqlT on the
        /// software connection for all form tables, and sqlTCO on the second connection for return
        /// filing. It first deletes all existing Form 10 data of the clients in sPartyNewList,
        /// children before master. It then inserts master rows first and annex rows last, so every
        /// parent exists before any row that refers to it. Returns true when no statement throws;
        /// an exception propagates to the caller, who holds both transactions.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT, SqlTransaction sqlTCO)
        {

            //'Assigning Trandsaction with Data Adapter
            ImportInfo.AssignTransaction(sqlDa_10, sqlT);
            // AssignTransaction is called for each adapter before any of its commands runs, so
            // that every insert executes inside the matching transaction.
            ImportInfo.AssignTransaction(sqlDa_10ExmSale, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10SaleTurnover, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10Pur, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10RevTax, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10ITC, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10ITC1, sqlT);

            ImportInfo.AssignTransaction(sqlDa_10P10, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10P11, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10P12, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10P13, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10P14, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10P15, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10P16, sqlT);

            ImportInfo.AssignTransaction(sqlDa_10Encl, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10OtherInfo, sqlT);

            ImportInfo.AssignTransaction(sqlDa_10AD, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10SD, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10UD, sqlT);

            ImportInfo.AssignTransaction(sqlDa_10P10ITCBF, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10P9ITCBF, sqlT);

            ImportInfo.AssignTransaction(sqlDa_10ExmSaleAnnex, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10RevTaxAnnex, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10TotInputTaxAnnex, sqlT);

            // Only the return filing adapter takes the second transaction, because its table lives
            // on the second connection.
            ImportInfo.AssignTransaction(sqlDa_RetFM, sqlTCO);
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConSoftware;
            // The delete statements run with no time limit and share one command bound to sqlT.
            sqlCmd.CommandTimeout = int.MaxValue;
            sqlCmd.Transaction = sqlT;



            // Each delete finds master ids through clientid IN (sPartyNewList). Child tables are
            // emptied first because their rows hold master ids.
            sqlCmd.CommandText = "delete from tbl_rvt_Form10_Adjustment where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Form10_TaxPayable where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Form10_DefermentDetail where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Form10_Enclosure_Challan where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Form10_Enclosure_Info where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Form10_ExemptedSales where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Form10_TurnoverSales where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Form10_LeaseTax_CurPurchase where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Form10_LeaseTax_OpeningBal where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Form10_OtherInputTax_Capital where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Form10_OtherInputTax_Credit where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Form10_TotalInputTax where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Form10_OtherInputTax_NonCapital where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Form10_PurchaseTax where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Form10_Refund where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Form10_ReverseTax where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Form10_TaxDeposit where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Form10_Statutory_AD where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Form10_Statutory_SD where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Form10_Statutory_UD where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            // Register and CST tables that also hold Form 10 master ids are cleared as well,
            // though this class inserts nothing into them. As a result, no row pointing at a
            // deleted master id remains.
            sqlCmd.CommandText = "delete from tbl_rvt_Reg_Vat07 where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Reg_Vat07_8A where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Reg_Vat08 where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Reg_Vat08_Part3 where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Reg_Vat12 where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Reg_Vat48 where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Reg_Vat50 where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Reg_Vat21_Detail where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Reg_Vat21_Purchase where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Reg_Vat21_Sale5_1 where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Reg_Vat21_Sale5_3 where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_CST1_A where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_CST1_BC where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            // Master rows are deleted last, after every table that holds their ids.
            sqlCmd.CommandText = "delete from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();

            SqlCommand cmdTemp = new SqlCommand();
            cmdTemp.Connection = ImportInfo.sqlConCalriMex;
            cmdTemp.Transaction = sqlTCO;
            // Deletes only this software's R10 filing rows for the current year, matching the
            // SoftwareId, FormNo and Yr that Import writes.
            cmdTemp.CommandText = "delete from tblReturnFilingMaster where codeno IN (" + ImportInfo.sPartyNewList + ") and SoftwareId=6 and FormNo='R10' and Yr=@Yr";
            cmdTemp.Parameters.AddWithValue("@Yr", ImportInfo.sSoftwareYear);
            cmdTemp.ExecuteNonQuery();


            //Inserting into VAT 10 Table 1
            ImportInfo.WriteLog("Updating VAT 10 Table 1",true);
            // Master rows are inserted first, in the order Import added them. The MasterId values
            // of the child rows assume exactly this order.
            sqlDa_10.Update(sqlTbl_10);

            //Inserting into VAT 10 Table 2
            ImportInfo.WriteLog("Updating VAT 10 Table 2",true);
            // The child tables follow. Each row's MasterId already names a master inserted above.
            sqlDa_10ExmSale.Update(sqlTbl_10ExmSale);

            //Inserting into VAT 10 Table 3
            ImportInfo.WriteLog("Updating VAT 10 Table 3",true);
            sqlDa_10SaleTurnover.Update(sqlTbl_10SaleTurnover);

            // 'Inserting into VAT 10 Table 4
            ImportInfo.WriteLog("Updating VAT 10 Table 4",true);
            sqlDa_10Pur.Update(sqlTbl_10Pur);

            // 'Inserting into VAT 10 Table 5
            ImportInfo.WriteLog("Updating VAT 10 Table 5",true);
            sqlDa_10RevTax.Update(sqlTbl_10RevTax);

            //'Inserting into VAT 10 Table 6
            ImportInfo.WriteLog("Updating VAT 10 Table 6",true);
            sqlDa_10ITC.Update(sqlTbl_10ITC);

            //'Inserting into VAT 10 Table 7
            ImportInfo.WriteLog("Updating VAT 10 Table 7",true);
            sqlDa_10ITC1.Update(sqlTbl_10ITC1);

            //'Inserting into VAT 10 Table 8
            ImportInfo.WriteLog("Updating VAT 10 Table 8",true);
            sqlDa_10P10.Update(sqlTbl_10P10);

            //'Inserting into VAT 10 Table 9
            ImportInfo.WriteLog("Updating VAT 10 Table 9",true);
            sqlDa_10P11.Update(sqlTbl_10P11);

            //'Inserting into VAT 10 Table 10
            ImportInfo.WriteLog("Updating VAT 10 Table 10",true);
            sqlDa_10P12.Update(sqlTbl_10P12);

            //'Inserting into VAT 10 Table 11
            ImportInfo.WriteLog("Updating VAT 10 Table 11",true);
            sqlDa_10P13.Update(sqlTbl_10P13);

            //'Inserting into VAT 10 Table 12
            ImportInfo.WriteLog("Updating VAT 10 Table 12",true);
            sqlDa_10P14.Update(sqlTbl_10P14);

            //'Inserting into VAT 10 Table 13
            ImportInfo.WriteLog("Updating VAT 10 Table 13",true);
            sqlDa_10P15.Update(sqlTbl_10P15);

            //'Inserting into VAT 10 Table 14
            ImportInfo.WriteLog("Updating VAT 10 Table 14",true);
            sqlDa_10P16.Update(sqlTbl_10P16);

            //'Inserting into VAT 10 Table 15
            ImportInfo.WriteLog("Updating VAT 10 Table 15",true);
            sqlDa_10P9ITCBF.Update(sqlTbl_10P9ITCBF);
            sqlDa_10P10ITCBF.Update(sqlTbl_10P10ITCBF);


            //'Inserting into VAT 10 Table 16
            ImportInfo.WriteLog("Updating VAT 10 Table 16",true);
            sqlDa_10Encl.Update(sqlTbl_10Encl);

            //'Inserting into VAT 10 Table 17
            ImportInfo.WriteLog("Updating VAT 10 Table 17",true);
            sqlDa_10OtherInfo.Update(sqlTbl_10OtherInfo);

            //'Inserting into VAT 10 Table 18
            ImportInfo.WriteLog("Updating VAT 10 Table 18",true);
            sqlDa_10AD.Update(sqlTbl_10AD);

            //'Inserting into VAT 10 Table 19
            ImportInfo.WriteLog("Updating VAT 10 Table 19",true);
            sqlDa_10SD.Update(sqlTbl_10SD);

            //'Inserting into VAT 10 Table 20
            ImportInfo.WriteLog("Updating VAT 10 Table 20",true);
            sqlDa_10UD.Update(sqlTbl_10UD);

            //Inserting into VAT 10 Table 21
            ImportInfo.WriteLog("Updating VAT 10 Table 21",true);
            // The annex tables go last because they refer to exempted-sales, reverse-tax and
            // total-input-tax rows inserted above, not to masters.
            sqlDa_10ExmSaleAnnex.Update(sqlTbl_10ExmSaleAnnex);

            //Inserting into VAT 10 Table 22
            ImportInfo.WriteLog("Updating VAT 10 Table 22",true);
            sqlDa_10RevTaxAnnex.Update(sqlTbl_10RevTaxAnnex);

            //Inserting into VAT 10 Table 23
            ImportInfo.WriteLog("Updating VAT 10 Table 23",true);
            sqlDa_10TotInputTaxAnnex.Update(sqlTbl_10TotInputTaxAnnex);

            //'Inserting into Return Filing Information
            ImportInfo.WriteLog("Updating Return Filing Info Table 24",true);
            // Return filing rows are inserted through the second transaction, after all form
            // tables.
            sqlDa_RetFM.Update(sqlTbl_RetFM);


            ImportInfo.SetErrorTrack(sqlTbl_10);
            ImportInfo.SetErrorTrack(sqlTbl_10ExmSale);
            ImportInfo.SetErrorTrack(sqlTbl_10SaleTurnover);
            ImportInfo.SetErrorTrack(sqlTbl_10Pur);
            ImportInfo.SetErrorTrack(sqlTbl_10RevTax);
            ImportInfo.SetErrorTrack(sqlTbl_10ITC);
            ImportInfo.SetErrorTrack(sqlTbl_10ITC1);
            ImportInfo.SetErrorTrack(sqlTbl_10P10);
            ImportInfo.SetErrorTrack(sqlTbl_10P11);
            ImportInfo.SetErrorTrack(sqlTbl_10P12);
            ImportInfo.SetErrorTrack(sqlTbl_10P13);
            ImportInfo.SetErrorTrack(sqlTbl_10P14);
            ImportInfo.SetErrorTrack(sqlTbl_10P15);
            ImportInfo.SetErrorTrack(sqlTbl_10P16);
            ImportInfo.SetErrorTrack(sqlTbl_10Encl);
            ImportInfo.SetErrorTrack(sqlTbl_10OtherInfo);
            ImportInfo.SetErrorTrack(sqlTbl_10P9ITCBF);
            ImportInfo.SetErrorTrack(sqlTbl_10P10ITCBF);
            ImportInfo.SetErrorTrack(sqlTbl_10AD);
            ImportInfo.SetErrorTrack(sqlTbl_10SD);
            ImportInfo.SetErrorTrack(sqlTbl_10UD);

            ImportInfo.SetErrorTrack(sqlTbl_10ExmSaleAnnex);
            ImportInfo.SetErrorTrack(sqlTbl_10RevTaxAnnex);
            ImportInfo.SetErrorTrack(sqlTbl_10TotInputTaxAnnex);

            ImportInfo.SetErrorTrack(sqlTbl_RetFM);
            // Reached only when every delete and update succeeded.
            return true;
        }
    }
}
