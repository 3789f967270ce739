/*
 * Copies income-tax form records for each party in ImportInfo.tblImportLog from two old Access
 * databases into matching SQL Server tables. Import first builds empty, schema-only DataTables
 * with insert commands for sixteen SQL tables. It then loads sixteen Access form tables plus the
 * Party_Form index. For each party and each Party_Form entry, it copies field values into new
 * in-memory rows of the SQL-side tables. UpdateData must run afterwards on the same instance,
 * inside the caller's transaction: it deletes the parties' existing rows, sends the new rows as
 * inserts and passes each table to ImportInfo.SetErrorTrack.
 */
#region "Calling Namespaces"
using System;
using System.Collections.Generic;
using CalriMex.CommFunctions;		// NameSpace for Common Function Module of Calrimex Software
using System.Windows.Forms;
using System.Data;					// NameSpace for using DataSet, DataView, DataColumn, DataRow etc.
using System.Data.SqlClient;		// NameSpace for using SqlConnection, SqlDataAdapter, etc.
using System.Data.OleDb;		    // NameSpace for using OleDbConnection.
using ImportCalriMexData.TaxImport;
#endregion "Calling Namespaces"

namespace ImportCalriMexData
{
    /// <summary>
    /// All state lives in instance fields, so the adapters, views and tables that Import builds are
    /// still there when UpdateData runs. A fresh instance has none of them until Import has been
    /// called.
    /// </summary>
    class ImportForms
    {
        #region "Variable Declarations"
        //Dataset for storing values of SQL tables
        DataSet sqlDs_ITFormMaster = new DataSet();
        /// <summary>
        /// Each of these datasets, like the ITFormMaster one, receives exactly one empty table in
        /// FillSQLData. Import adds rows to that table, and UpdateData sends them to SQL Server.
        /// </summary>
        DataSet sqlDs_49A = new DataSet();
        DataSet sqlDs_49AModi = new DataSet();
        DataSet sqlDs_49B = new DataSet();
        DataSet sqlDs_13Mast = new DataSet();
        DataSet sqlDs_13Trans = new DataSet();
        DataSet sqlDs_35 = new DataSet();
        DataSet sqlDs_A = new DataSet();
        DataSet sqlDs_ABranch = new DataSet();
        DataSet sqlDs_APartner = new DataSet();
        DataSet sqlDs_10AMast = new DataSet();
        DataSet sqlDs_10ATrans = new DataSet();
        DataSet sqlDs_29B = new DataSet();
        DataSet sqlDs_36 = new DataSet();
        DataSet sqlDs_36A = new DataSet();
        DataSet sqlDs_30 = new DataSet();


        //Varibles for tracking party codes for Import and saving of data
        //As by default import tables will have old party codes and new party codes are stored in another table
        string sCodeForImport;
        /// <summary>
        /// Both codes are overwritten at the top of every pass of Import's party loop.
        /// sCodeForImport also labels any error passed to ImportInfo.ReportError for that party.
        /// </summary>
        string sCodeForSave;

        //Variables for Common Functions
        frontEndFunctions frn;

        //SQl variables used to communicate with SQL Server
        SqlDataAdapter sqlDa_ITFormMaster;
        /// <summary>
        /// Each of the sixteen SQL form tables gets its own adapter, command and command builder,
        /// all created together in FillSQLData. UpdateData later uses only the adapters, and it
        /// depends on them being non-null.
        /// </summary>
        SqlCommand sqlCmd_ITFormMaster;
        SqlCommandBuilder sqlCBuilder_ITFormMaster;

        SqlDataAdapter sqlDa_49A;
        SqlCommand sqlCmd_49A;
        SqlCommandBuilder sqlCBuilder_49A;

        SqlDataAdapter sqlDa_49AModi;
        SqlCommand sqlCmd_49AModi;
        SqlCommandBuilder sqlCBuilder_49AModi;

        SqlDataAdapter sqlDa_49B;
        SqlCommand sqlCmd_49B;
        SqlCommandBuilder sqlCBuilder_49B;

        SqlDataAdapter sqlDa_13Mast;
        SqlCommand sqlCmd_13Mast;
        SqlCommandBuilder sqlCBuilder_13Mast;

        SqlDataAdapter sqlDa_13Trans;
        SqlCommand sqlCmd_13Trans;
        SqlCommandBuilder sqlCBuilder_13Trans;

        SqlDataAdapter sqlDa_35;
        SqlCommand sqlCmd_35;
        SqlCommandBuilder sqlCBuilder_35;

        SqlDataAdapter sqlDa_A;
        SqlCommand sqlCmd_A;
        SqlCommandBuilder sqlCBuilder_A;

        SqlDataAdapter sqlDa_ABranch;
        SqlCommand sqlCmd_ABranch;
        SqlCommandBuilder sqlCBuilder_ABranch;

        SqlDataAdapter sqlDa_APartner;
        SqlCommand sqlCmd_APartner;
        SqlCommandBuilder sqlCBuilder_APartner;

        SqlDataAdapter sqlDa_10AMast;
        SqlCommand sqlCmd_10AMast;
        SqlCommandBuilder sqlCBuilder_10AMast;

        SqlDataAdapter sqlDa_10ATrans;
        SqlCommand sqlCmd_10ATrans;
        SqlCommandBuilder sqlCBuilder_10ATrans;

        SqlDataAdapter sqlDa_29B;
        SqlCommand sqlCmd_29B;
        SqlCommandBuilder sqlCBuilder_29B;

        SqlDataAdapter sqlDa_36;
        SqlCommand sqlCmd_36;
        SqlCommandBuilder sqlCBuilder_36;

        SqlDataAdapter sqlDa_36A;
        SqlCommand sqlCmd_36A;
        SqlCommandBuilder sqlCBuilder_36A;

        SqlDataAdapter sqlDa_30;
        SqlCommand sqlCmd_30;
        SqlCommandBuilder sqlCBuilder_30;

        //OLE DB Variables to communicate with access database
        OleDbConnection oleIT;
        /// <summary>
        /// One command and one adapter are reused for every Access form table. FillOldITInfo
        /// changes the command text between Fill calls, so each Fill adds a new table to dsO in
        /// call order.
        /// </summary>
        OleDbDataAdapter oleda;
        OleDbCommand olecm;
        OleDbCommandBuilder olecmdb;

        /// <summary>
        /// A separate connection, command and adapter read the Party_Form index from the master MDB
        /// into dsOMaster.
        /// </summary>
        OleDbConnection oleITMaster;
        OleDbDataAdapter oledaMaster;
        OleDbCommand olecmMaster;
        OleDbCommandBuilder olecmdbMaster;

        //Dataset for assigning values from Access files
        DataSet dsO;
        /// <summary>
        /// dsO ends up holding sixteen tables in the order they were filled, addressed by index 0
        /// to 15 when the Access views are assigned. dsOMaster holds only Party_Form.
        /// </summary>
        DataSet dsOMaster;

        //DataViews for assigning values from Access files
        DataView dvFM;
        /// <summary>
        /// dvFM and dvF49A through dvF30 are set in FillSQLData to the default views of the
        /// SQL-side schema tables. Import adds new rows through their Table property, and
        /// UpdateData saves those same tables.
        /// </summary>
        DataView dvF49A;
        DataView dvF49AModi;
        DataView dvF49B;
        DataView dvF13Mast;
        DataView dvF13Trans;
        DataView dvF35;
        DataView dvFA;
        DataView dvFABranch;
        DataView dvFAPartner;
        DataView dvF10AMast;
        DataView dvF10ATrans;
        DataView dvF29B;
        DataView dvF36;
        DataView dvF36A;
        DataView dvF30;

        /// <summary>
        /// dvOFM through dvOF30 are default views of the Access tables in dsO. Import resets each
        /// RowFilter to one MainId at a time, and every view that then shows rows produces one or
        /// more new SQL-side rows.
        /// </summary>
        DataView dvOFM;
        DataView dvOF49A;
        DataView dvOF49AModi;
        DataView dvOF49B;
        DataView dvOF13Mast;
        DataView dvOF13Trans;
        DataView dvOF35;
        DataView dvOFA;
        DataView dvOFABranch;
        DataView dvOFAPartner;
        DataView dvOF10AMast;
        DataView dvOF10ATrans;
        DataView dvOF29B;
        DataView dvOF36;
        DataView dvOF36A;
        DataView dvOF30;
        DataView dvPF;

        #endregion "Variable Declarations"

        #region "Fill SQL Data"
        /// <summary>
        /// Builds one adapter per SQL form table whose select runs under SET FMTONLY ON, so SQL
        /// Server returns only column metadata and Fill creates an empty DataTable with that
        /// table's columns. Because the tables start with no rows, every row Import adds is in the
        /// Added state, and each adapter's Update issues the builder's INSERT for it. All adapters
        /// share the single connection from ImportInfo.sqlConCalriMex, which is left open when the
        /// method returns.
        /// </summary>
        private void FillSQLData()
        {
            //Sql Connection Variable assigned..sqlCon connects to the CalriMex SQL Server
            SqlConnection sqlCon = ImportInfo.sqlConCalriMex;

            //We are closing the SQL Connection and opening it again
            //This is to make sure that We are communicating an open connection on
            //SQL Server
            sqlCon.Close();
            // Close is allowed on a connection that is already closed, so this pair leaves the
            // shared connection open whatever state it arrived in.
            sqlCon.Open();

            string sSql = "";

            //=======F49AMasterSQL======

            sSql = "SET FMTONLY ON;";
            // With FMTONLY ON the server describes the columns of tbl_itf_FormatEntry and returns
            // zero rows. Switching it OFF again in the same batch keeps later commands on this
            // connection returning real data.
            sSql += "SELECT * FROM tbl_itf_FormatEntry;";
            sSql += "SET FMTONLY OFF;";
            sqlCmd_ITFormMaster = new System.Data.SqlClient.SqlCommand(sSql, sqlCon);
            sqlDa_ITFormMaster = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_ITFormMaster);
            sqlCBuilder_ITFormMaster = new System.Data.SqlClient.SqlCommandBuilder(sqlDa_ITFormMaster);
            // The builder derives the INSERT from the select's column metadata. Passing true names
            // the insert parameters after the columns rather than by position. The command is
            // fetched and assigned before Fill so the adapter already holds it when UpdateData
            // calls Update.
            sqlDa_ITFormMaster.InsertCommand = sqlCBuilder_ITFormMaster.GetInsertCommand(true);
            // Fill adds one empty table to sqlDs_ITFormMaster. It becomes Tables[0], which the
            // Tables.Count check further down exposes as dvFM.
            sqlDa_ITFormMaster.Fill(sqlDs_ITFormMaster);


            //=======F49ASQL======

            sSql = "";
            // Each remaining block repeats the same four steps for one more SQL table. Adding a
            // table means adding a block here plus a dataset, a view, an Access Fill, mapping code
            // in Import, a delete and an Update in UpdateData, and a SetErrorTrack call.
            sSql = "SET FMTONLY ON;";
            sSql += "SELECT * FROM tbl_itf_F49AMaster;";
            sSql += "SET FMTONLY OFF;";
            sqlCmd_49A = new System.Data.SqlClient.SqlCommand(sSql, sqlCon);
            sqlDa_49A = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_49A);
            sqlCBuilder_49A = new System.Data.SqlClient.SqlCommandBuilder(sqlDa_49A);
            sqlDa_49A.InsertCommand = sqlCBuilder_49A.GetInsertCommand(true);
            sqlDa_49A.Fill(sqlDs_49A);

            //=======F49AModifySQL======

            sSql = "";
            sSql = "SET FMTONLY ON;";
            sSql += "SELECT * FROM tbl_itf_F49AModify;";
            sSql += "SET FMTONLY OFF;";
            sqlCmd_49AModi = new System.Data.SqlClient.SqlCommand(sSql, sqlCon);
            sqlDa_49AModi = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_49AModi);
            sqlCBuilder_49AModi = new System.Data.SqlClient.SqlCommandBuilder(sqlDa_49AModi);
            sqlDa_49AModi.InsertCommand = sqlCBuilder_49AModi.GetInsertCommand(true);
            sqlDa_49AModi.Fill(sqlDs_49AModi);


            //=======F49BMasterSQL======

            sSql = "";
            sSql = "SET FMTONLY ON;";
            sSql += "SELECT * FROM tbl_itf_F49BMaster;";
            sSql += "SET FMTONLY OFF;";
            sqlCmd_49B = new System.Data.SqlClient.SqlCommand(sSql, sqlCon);
            sqlDa_49B = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_49B);
            sqlCBuilder_49B = new System.Data.SqlClient.SqlCommandBuilder(sqlDa_49B);
            sqlDa_49B.InsertCommand = sqlCBuilder_49B.GetInsertCommand(true);
            sqlDa_49B.Fill(sqlDs_49B);


            //=======Form13Mast======

            sSql = "";
            sSql = "SET FMTONLY ON;";
            sSql += "SELECT * FROM tbl_itf_Form13;";
            sSql += "SET FMTONLY OFF;";
            sqlCmd_13Mast = new System.Data.SqlClient.SqlCommand(sSql, sqlCon);
            sqlDa_13Mast = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_13Mast);
            sqlCBuilder_13Mast = new System.Data.SqlClient.SqlCommandBuilder(sqlDa_13Mast);
            sqlDa_13Mast.InsertCommand = sqlCBuilder_13Mast.GetInsertCommand(true);
            sqlDa_13Mast.Fill(sqlDs_13Mast);


            //=======Form13Trans======

            sSql = "";
            sSql = "SET FMTONLY ON;";
            sSql += "SELECT * FROM tbl_itf_Form13_Transaction;";
            sSql += "SET FMTONLY OFF;";
            sqlCmd_13Trans = new System.Data.SqlClient.SqlCommand(sSql, sqlCon);
            sqlDa_13Trans = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_13Trans);
            sqlCBuilder_13Trans = new System.Data.SqlClient.SqlCommandBuilder(sqlDa_13Trans);
            sqlDa_13Trans.InsertCommand = sqlCBuilder_13Trans.GetInsertCommand(true);
            sqlDa_13Trans.Fill(sqlDs_13Trans);

            //=======FormASQL======

            sSql = "";
            sSql = "SET FMTONLY ON;";
            sSql += "SELECT * FROM tbl_itf_FormA;";
            sSql += "SET FMTONLY OFF;";
            sqlCmd_A = new System.Data.SqlClient.SqlCommand(sSql, sqlCon);
            sqlDa_A = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_A);
            sqlCBuilder_A = new System.Data.SqlClient.SqlCommandBuilder(sqlDa_A);
            sqlDa_A.InsertCommand = sqlCBuilder_A.GetInsertCommand(true);
            sqlDa_A.Fill(sqlDs_A);

            //=======FormABranch======

            sSql = "";
            sSql = "SET FMTONLY ON;";
            sSql += "SELECT * FROM tbl_itf_FormABranch;";
            sSql += "SET FMTONLY OFF;";
            sqlCmd_ABranch = new System.Data.SqlClient.SqlCommand(sSql, sqlCon);
            sqlDa_ABranch = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_ABranch);
            sqlCBuilder_ABranch = new System.Data.SqlClient.SqlCommandBuilder(sqlDa_ABranch);
            sqlDa_ABranch.InsertCommand = sqlCBuilder_ABranch.GetInsertCommand(true);
            sqlDa_ABranch.Fill(sqlDs_ABranch);

            //=======FormAPartner======

            sSql = "";
            sSql = "SET FMTONLY ON;";
            sSql += "SELECT * FROM tbl_itf_FormAPartner;";
            sSql += "SET FMTONLY OFF;";
            sqlCmd_APartner = new System.Data.SqlClient.SqlCommand(sSql, sqlCon);
            sqlDa_APartner = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_APartner);
            sqlCBuilder_APartner = new System.Data.SqlClient.SqlCommandBuilder(sqlDa_APartner);
            sqlDa_APartner.InsertCommand = sqlCBuilder_APartner.GetInsertCommand(true);
            sqlDa_APartner.Fill(sqlDs_APartner);

            //=======Frm10AMast======

            sSql = "";
            sSql = "SET FMTONLY ON;";
            sSql += "SELECT * FROM tbl_itf_Form10AMaster;";
            sSql += "SET FMTONLY OFF;";
            sqlCmd_10AMast = new System.Data.SqlClient.SqlCommand(sSql, sqlCon);
            sqlDa_10AMast = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_10AMast);
            sqlCBuilder_10AMast = new System.Data.SqlClient.SqlCommandBuilder(sqlDa_10AMast);
            sqlDa_10AMast.InsertCommand = sqlCBuilder_10AMast.GetInsertCommand(true);
            sqlDa_10AMast.Fill(sqlDs_10AMast);

            //=======Frm10ATrans======

            sSql = "";
            sSql = "SET FMTONLY ON;";
            sSql += "SELECT * FROM tbl_itf_Form10ADetail;";
            sSql += "SET FMTONLY OFF;";
            sqlCmd_10ATrans = new System.Data.SqlClient.SqlCommand(sSql, sqlCon);
            sqlDa_10ATrans = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_10ATrans);
            sqlCBuilder_10ATrans = new System.Data.SqlClient.SqlCommandBuilder(sqlDa_10ATrans);
            sqlDa_10ATrans.InsertCommand = sqlCBuilder_10ATrans.GetInsertCommand(true);
            sqlDa_10ATrans.Fill(sqlDs_10ATrans);

            //=======Form29BSQL======

            sSql = "";
            sSql = "SET FMTONLY ON;";
            sSql += "SELECT * FROM tbl_itf_Form29B;";
            sSql += "SET FMTONLY OFF;";
            sqlCmd_29B = new System.Data.SqlClient.SqlCommand(sSql, sqlCon);
            sqlDa_29B = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_29B);
            sqlCBuilder_29B = new System.Data.SqlClient.SqlCommandBuilder(sqlDa_29B);
            sqlDa_29B.InsertCommand = sqlCBuilder_29B.GetInsertCommand(true);
            sqlDa_29B.Fill(sqlDs_29B);


            //=======Frm36SQL======

            sSql = "";
            sSql = "SET FMTONLY ON;";
            sSql += "SELECT * FROM tbl_itf_Form36;";
            sSql += "SET FMTONLY OFF;";
            sqlCmd_36 = new System.Data.SqlClient.SqlCommand(sSql, sqlCon);
            sqlDa_36 = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_36);
            sqlCBuilder_36 = new System.Data.SqlClient.SqlCommandBuilder(sqlDa_36);
            sqlDa_36.InsertCommand = sqlCBuilder_36.GetInsertCommand(true);
            sqlDa_36.Fill(sqlDs_36);

            //=======Frm3A36SQL======

            sSql = "";
            sSql = "SET FMTONLY ON;";
            sSql += "SELECT * FROM tbl_itf_F36AMaster;";
            sSql += "SET FMTONLY OFF;";
            sqlCmd_36A = new System.Data.SqlClient.SqlCommand(sSql, sqlCon);
            sqlDa_36A = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_36A);
            sqlCBuilder_36A = new System.Data.SqlClient.SqlCommandBuilder(sqlDa_36A);
            sqlDa_36A.InsertCommand = sqlCBuilder_36A.GetInsertCommand(true);
            sqlDa_36A.Fill(sqlDs_36A);


            //=======Form30SQL======

            sSql = "";
            sSql = "SET FMTONLY ON;";
            sSql += "SELECT * FROM tbl_itf_Form30;";
            sSql += "SET FMTONLY OFF;";
            sqlCmd_30 = new System.Data.SqlClient.SqlCommand(sSql, sqlCon);
            sqlDa_30 = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_30);
            sqlCBuilder_30 = new System.Data.SqlClient.SqlCommandBuilder(sqlDa_30);
            sqlDa_30.InsertCommand = sqlCBuilder_30.GetInsertCommand(true);
            sqlDa_30.Fill(sqlDs_30);

            //=======Form35SQL======

            sSql = "";
            // Form 35 is prepared last here, although it sits between Form 13 and Form A in the
            // other lists. The order of these blocks has no effect, because each one uses only its
            // own adapter and dataset.
            sSql = "SET FMTONLY ON;";
            sSql += "SELECT * FROM tbl_itf_Form35;";
            sSql += "SET FMTONLY OFF;";
            sqlCmd_35 = new System.Data.SqlClient.SqlCommand(sSql, sqlCon);
            sqlDa_35 = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_35);
            sqlCBuilder_35 = new System.Data.SqlClient.SqlCommandBuilder(sqlDa_35);
            sqlDa_35.InsertCommand = sqlCBuilder_35.GetInsertCommand(true);
            sqlDa_35.Fill(sqlDs_35);

            //***************Assigning Dataview to variables for read only***********
            if (sqlDs_ITFormMaster.Tables.Count > 0)
                dvFM = sqlDs_ITFormMaster.Tables[0].DefaultView;

            // The Tables.Count checks cover a Fill that produced no table. In that case the view
            // stays null, and Import's first use of it throws a NullReferenceException; inside the
            // party loop that exception is caught and reported for each party.
            if (sqlDs_49A.Tables.Count > 0)
                dvF49A = sqlDs_49A.Tables[0].DefaultView;

            if (sqlDs_49AModi.Tables.Count > 0)
                dvF49AModi = sqlDs_49AModi.Tables[0].DefaultView;

            if (sqlDs_49B.Tables.Count > 0)
                dvF49B = sqlDs_49B.Tables[0].DefaultView;

            if (sqlDs_13Mast.Tables.Count > 0)
                dvF13Mast = sqlDs_13Mast.Tables[0].DefaultView;

            if (sqlDs_13Trans.Tables.Count > 0)
                dvF13Trans = sqlDs_13Trans.Tables[0].DefaultView;

            if (sqlDs_35.Tables.Count > 0)
                dvF35 = sqlDs_35.Tables[0].DefaultView;

            if (sqlDs_A.Tables.Count > 0)
                dvFA = sqlDs_A.Tables[0].DefaultView;

            if (sqlDs_ABranch.Tables.Count > 0)
                dvFABranch = sqlDs_ABranch.Tables[0].DefaultView;

            if (sqlDs_APartner.Tables.Count > 0)
                dvFAPartner = sqlDs_APartner.Tables[0].DefaultView;

            if (sqlDs_10AMast.Tables.Count > 0)
                dvF10AMast = sqlDs_10AMast.Tables[0].DefaultView;

            if (sqlDs_10ATrans.Tables.Count > 0)
                dvF10ATrans = sqlDs_10ATrans.Tables[0].DefaultView;

            if (sqlDs_29B.Tables.Count > 0)
                dvF29B = sqlDs_29B.Tables[0].DefaultView;

            if (sqlDs_36.Tables.Count > 0)
                dvF36 = sqlDs_36.Tables[0].DefaultView;

            if (sqlDs_36A.Tables.Count > 0)
                dvF36A = sqlDs_36A.Tables[0].DefaultView; 
            
            if (sqlDs_30.Tables.Count > 0)
                dvF30 = sqlDs_30.Tables[0].DefaultView;
        }
        #endregion "Fill SQL Data"

        #region "Fill Office Data"
        /// <summary>
        /// Loads the sixteen Access form tables from IncomeDB.MDB into dsO, and the Party_Form
        /// index from MasterDB.MDB into dsOMaster, both located under ImportInfo.sSoftwareOldPath.
        /// It returns false only when the income database file does not exist, and then no Access
        /// view is assigned. The master file is not tested for existence. Nothing here is inside a
        /// try block, so any exception from GetMDBConn or a Fill propagates out of Import to its
        /// caller.
        /// </summary>
        private bool FillOldITInfo()
        {
            ImportInfo.ReportProgress(2, "Retrieving ITForm Data from Old Software");
            //MDB File names 
            string sMDBPath = "DATABASE\\DATAGN\\IncomeDB.MDB";         //For Income MDB 
            string sMDBPathMasters = "DATABASE\\DATAGN\\MasterDB.MDB";  //For Master MDB

            // Paths are joined by plain concatenation, so a separator is added only when the old
            // path lacks a trailing backslash. With C:\Old the income path becomes
            // C:\Old\DATABASE\DATAGN\IncomeDB.MDB; with C:\Old\ it becomes the same path without a
            // doubled backslash.
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                sMDBPath = "\\" + sMDBPath;
                sMDBPathMasters = "\\" + sMDBPathMasters;
            }

            sMDBPath = ImportInfo.sSoftwareOldPath + sMDBPath;

            // Returning false makes Import stop before creating frn or any rows. The SQL schema
            // tables built by FillSQLData stay empty, so a later UpdateData would delete the
            // parties' rows and insert nothing.
            if (!System.IO.File.Exists(sMDBPath))
            {
                return false;
            }
            //OLE DB Connection
            oleIT = ImportCommonFunctions.GetMDBConn(sMDBPath);
            
            //Command new created to use for OleDBconnection..Setting Connection property to command object
            olecm = new OleDbCommand();

            //Dataadapter is used to fill the dataset with table schema
            oleda = new OleDbDataAdapter();

            //Dataset to store the datatables

            dsO = new DataSet();        

            //Connection given to Command object
            olecm.Connection = oleIT;

            //Dataadapter to select command 
            oleda.SelectCommand = olecm;

            //Setting the CommandText property of the OleDbCommand to Query to select all the records
            //from the Access data table "frmCommonForm"

            olecm.CommandText = "Select  * From frmCommonForm";

            //Filling the Source data to the DataSet using OleDbDataAdapter
            //The name of the DataTable in the Dataset dsO will be "frmCommonForm"

            oleda.Fill(dsO, "frmCommonForm");


            // Each Fill appends a table named after its source. A table's position in dsO.Tables
            // therefore follows this call order, and the index-based view assignments below depend
            // on it.
            olecm.CommandText = "Select  * From F49AMaster";
            oleda.Fill(dsO, "F49AMaster");

            olecm.CommandText = "Select  * From F49AModify";
            oleda.Fill(dsO, "F49AModify");

            olecm.CommandText = "Select  * From F49BMaster";
            oleda.Fill(dsO, "F49BMaster");

            olecm.CommandText = "Select  * From Form13Master";
            oleda.Fill(dsO, "Form13Master");

            olecm.CommandText = "Select  * From Form13_Transaction";
            oleda.Fill(dsO, "Form13_Transaction");

            olecm.CommandText = "Select  * From Form35Master";
            oleda.Fill(dsO, "Form35Master");

            olecm.CommandText = "Select  * From FrmAMaster";
            oleda.Fill(dsO, "FrmAMaster");

            olecm.CommandText = "Select  * From FormABranch";
            oleda.Fill(dsO, "FormABranch");

            olecm.CommandText = "Select  * From FormAPartner";
            oleda.Fill(dsO, "FormAPartner");

            olecm.CommandText = "Select  * From Frm10AMaster";
            oleda.Fill(dsO, "Frm10AMaster");

            olecm.CommandText = "Select  * From Frm10A_Transaction";
            oleda.Fill(dsO, "Frm10A_Transaction");

            olecm.CommandText = "Select  * From Frm29BMaster";
            oleda.Fill(dsO, "Frm29BMaster");

            olecm.CommandText = "Select  * From Frm36Master";
            oleda.Fill(dsO, "Frm36Master");

            olecm.CommandText = "Select  * From frm36AMaster";
            oleda.Fill(dsO, "frm36AMaster");

            olecm.CommandText = "Select  * From Frm30Old";
            oleda.Fill(dsO, "Frm30Old");



            //=======Assigning dataview 
            dvOFM = dsO.Tables[0].DefaultView;
            // Indexes 0 to 15 match the sixteen Fill calls above, in order. Inserting, removing or
            // reordering a Fill shifts every later index and points the views at the wrong Access
            // tables without any error.
            dvOF49A = dsO.Tables[1].DefaultView;
            dvOF49AModi = dsO.Tables[2].DefaultView;
            dvOF49B = dsO.Tables[3].DefaultView;
            dvOF13Mast = dsO.Tables[4].DefaultView;
            dvOF13Trans = dsO.Tables[5].DefaultView;
            dvOF35 = dsO.Tables[6].DefaultView;
            dvOFA = dsO.Tables[7].DefaultView;
            dvOFABranch = dsO.Tables[8].DefaultView;
            dvOFAPartner = dsO.Tables[9].DefaultView;
            dvOF10AMast = dsO.Tables[10].DefaultView;
            dvOF10ATrans = dsO.Tables[11].DefaultView;
            dvOF29B = dsO.Tables[12].DefaultView;
            dvOF36 = dsO.Tables[13].DefaultView;
            dvOF36A = dsO.Tables[14].DefaultView;
            dvOF30 = dsO.Tables[15].DefaultView;

            //=======Master Data
            sMDBPathMasters = ImportInfo.sSoftwareOldPath + sMDBPathMasters;
            // The master path already got its leading separator from the earlier check, and only
            // here gains the old-software root. It goes to GetMDBConn without an existence check.
            oleITMaster = ImportCommonFunctions.GetMDBConn(sMDBPathMasters);
            olecmMaster = new OleDbCommand();
            oledaMaster = new OleDbDataAdapter();
            dsOMaster = new DataSet();
            olecmMaster.Connection = oleITMaster;
            oledaMaster.SelectCommand = olecmMaster;
            // In Access SQL, + joins text and cstr turns SlNo into text. PartyID P01 with FormID
            // F49A and SlNo 3 yields MainId P01F49A3, which Import matches against each form
            // table's mainID column. If any of the three parts is Null, + yields Null, and that
            // entry's MainId reads as an empty string.
            olecmMaster.CommandText = "Select   PartyID+FormID+cstr(SlNo) AS MainId,* From Party_Form";
            oledaMaster.Fill(dsOMaster, "Party_Form");
            
            return true;
        }
        #endregion "Fill Office Data"

        #region "Import Process"
        /// <summary>
        /// Runs the in-memory part of the import. It prepares the SQL schema tables, loads the
        /// Access data, then copies each import-log party's forms into new rows. Nothing is written
        /// to SQL Server here; rows wait in the sqlDs_* tables until UpdateData runs. Failures for
        /// one party are caught and reported so the loop continues, but failures in FillSQLData or
        /// FillOldITInfo propagate to the caller.
        /// </summary>
        public void Import()
        {
            //Filling the SQL Server table schemas for saving the imported data
            FillSQLData();

            //Assigning Data
            if (!FillOldITInfo())
                return;

            // frn supplies getDateFromObj, which converts every date copied below. It is created
            // only after the Access data has loaded.
            frn = new frontEndFunctions();

            //Progress Report
            ImportInfo.ReportProgress(2, "Importing ITForms");

            // The loop runs once per import-log row. A party that appears twice in the log has its
            // forms added twice, while UpdateData deletes that party's old rows only once.
            for (int j = 0; j < ImportInfo.tblImportLog.Rows.Count; j++)
            {
                sCodeForSave = ImportInfo.tblImportLog.Rows[j]["sCodeForSave"].ToString();
                sCodeForImport = ImportInfo.tblImportLog.Rows[j]["sCodeForImport"].ToString();

                // The try block covers a single party. An exception stops that party's remaining
                // sections and is reported under sCodeForImport. Rows already added for that party
                // stay in the SQL-side tables, and UpdateData will still save them.
                try
                {
                    //Filtering the view to find the rows of particular Party
                    dvFM.RowFilter = "PartyCode='" + sCodeForSave.Replace("'", "''") + "'";

                    // The RowFilter on dvFM only narrows what that view shows. New rows are added
                    // straight to dvFM.Table, and UpdateData saves the whole table regardless of
                    // the filter. dtO is frmCommonForm at index 0, and dtOMaster is the only table
                    // in dsOMaster.
                    DataTable dtO = dsO.Tables[0];
                    DataTable dtOMaster = dsOMaster.Tables[0];

                    // DefaultView returns the same view object every time. dvD is therefore the
                    // same view as dvOFM, and filtering one filters the other.
                    DataView dv = dtOMaster.DefaultView;
                    DataView dvD = dtO.DefaultView;

                    // Single quotes in the import code are doubled so the filter expression still
                    // parses. A code such as AB'C is matched as 'AB''C'.
                    dv.RowFilter = "PartyID='" + sCodeForImport.Replace("'", "''") + "'";
                    // ToTable snapshots the filtered Party_Form rows, so dtMaster.Rows[k] lines up
                    // with position k of dv in the loop below. A party with no Party_Form rows
                    // skips the loop and adds nothing.
                    DataTable dtMaster = dv.ToTable();
                    string sCheck = "";


                    // Each k is one Party_Form entry. Its MainId becomes the filter on every
                    // Access form view, so each view shows only the rows of that one entry. A view
                    // left empty by the filter skips its section below; a non-empty one adds rows
                    // tagged with this entry's SlNo.
                    for (int k = 0; k < dv.Count; k++)
                    {
                        dvD.RowFilter = "mainID='" + dtMaster.Rows[k]["MainID"].ToString() + "'";
                        dvOF49A.RowFilter = "mainID='" + dtMaster.Rows[k]["MainID"].ToString() + "'";
                        dvOF49AModi.RowFilter = "mainID='" + dtMaster.Rows[k]["MainID"].ToString() + "'";
                        dvOF49B.RowFilter = "mainID='" + dtMaster.Rows[k]["MainID"].ToString() + "'";
                        dvOF13Mast.RowFilter = "mainID='" + dtMaster.Rows[k]["MainID"].ToString() + "'";
                        dvOF13Trans.RowFilter = "mainID='" + dtMaster.Rows[k]["MainID"].ToString() + "'";
                        dvOF35.RowFilter = "mainID='" + dtMaster.Rows[k]["MainID"].ToString() + "'";
                        dvOFA.RowFilter = "mainID='" + dtMaster.Rows[k]["MainID"].ToString() + "'";
                        dvOFABranch.RowFilter = "mainID='" + dtMaster.Rows[k]["MainID"].ToString() + "'";
                        dvOFAPartner.RowFilter = "mainID='" + dtMaster.Rows[k]["MainID"].ToString() + "'";
                        dvOF10AMast.RowFilter = "mainID='" + dtMaster.Rows[k]["MainID"].ToString() + "'";
                        dvOF10ATrans.RowFilter = "mainID='" + dtMaster.Rows[k]["MainID"].ToString() + "'";
                        dvOF29B.RowFilter = "mainID='" + dtMaster.Rows[k]["MainID"].ToString() + "'";
                        dvOF36.RowFilter = "mainID='" + dtMaster.Rows[k]["MainID"].ToString() + "'";
                        dvOF36A.RowFilter = "mainID='" + dtMaster.Rows[k]["MainID"].ToString() + "'";
                        dvOF30.RowFilter = "mainID='" + dtMaster.Rows[k]["MainID"].ToString() + "'";

                        //-------------Form 

                        if (dvD.Count > 0)
                        {
                            // The frmCommonForm entry becomes one row of tbl_itf_FormatEntry,
                            // taken from the first matching Access row only. DocFile is cast
                            // straight to byte[], so a Null DocFile throws InvalidCastException
                            // and ends this party's import at this point.
                            DataTable dt = dvFM.Table;
                            DataRow dr = dt.NewRow();
                            // Every imported row gets userid "0", and this table's rows also get
                            // SoftId "1".
                            dr["userid"] = "0";

                            // AssYear keeps the first four characters of the Party_Form value:
                            // 1234xx stores 1234. A value shorter than four characters makes
                            // Substring throw, which ends this party's import.
                            dr["AssYear"] = Convert.ToString(dtMaster.Rows[k]["AssYear"].ToString().Substring(0, 4));

                            dr["PartyCode"] = sCodeForSave;

                            // Here getDateFromObj receives the raw Party_Form field,
                            // unconditionally. The form-specific dates further down pass its
                            // string form, and only when that string is non-empty.
                            dr["CreationDate"] = frn.getDateFromObj(dtMaster.Rows[k]["DateCreated"]);

                            dr["FiledDate"] = frn.getDateFromObj(dtMaster.Rows[k]["FiledDate"]);

                            // SrNo carries the Party_Form SlNo into every section, including
                            // branch, partner and transaction rows. Together with PartyCode, it is
                            // the only link between those rows and this entry.
                            dr["SrNo"] = dtMaster.Rows[k]["SlNo"].ToString();

                            // FormatName stores the Party_Form FormID unchanged.
                            dr["FormatName"] = Convert.ToString(dtMaster.Rows[k]["FormID"]);
                            dr["SoftId"] = "1";

                            DataTable dt1 = dvD.ToTable();
                            byte[] bImgfile = (byte[])dt1.Rows[0]["DocFile"];
                            dr["bDocFile"] = bImgfile;

                            dt.Rows.Add(dr);
                        }

                        //-------------Form 49A
                        if (dvOF49A.Count > 0)
                        {
                            // Form 49A copies the first matching Access row field by field into
                            // tbl_itf_F49AMaster. It opens with the same header fields as every
                            // other single-row section: userid, AssYear, PartyCode, the two dates
                            // and SrNo.
                            DataTable dt = dvF49A.Table;
                            DataRow dr = dt.NewRow();
                            dr["userid"] = "0";
                            dr["AssYear"] = Convert.ToString(dtMaster.Rows[k]["AssYear"].ToString().Substring(0, 4));
                            dr["PartyCode"] = sCodeForSave;
                            dr["CreationDate"] = frn.getDateFromObj(dtMaster.Rows[k]["DateCreated"]);
                            dr["FiledDate"] = frn.getDateFromObj(dtMaster.Rows[k]["FiledDate"]);
                            dr["SrNo"] = dtMaster.Rows[k]["SlNo"].ToString();

                            DataTable dt1 = dvOF49A.ToTable();
                            // Values are written as strings, and DataRow converts them to each
                            // column's type. Text that cannot convert, such as an empty string
                            // going into a numeric column, throws and ends this party's import.
                            dr["AssName"] = dt1.Rows[0]["AssName"].ToString();
                            dr["FName"] = dt1.Rows[0]["FName"].ToString();
                            dr["MName"] = dt1.Rows[0]["MName"].ToString();
                            dr["LName"] = dt1.Rows[0]["LName"].ToString();
                            dr["Other"] = dt1.Rows[0]["Other"].ToString();
                            dr["OFName"] = dt1.Rows[0]["OFName"].ToString();
                            dr["OMName"] = dt1.Rows[0]["OMName"].ToString();
                            dr["OLName"] = dt1.Rows[0]["OLName"].ToString();
                            dr["FlatR"] = dt1.Rows[0]["FlatR"].ToString();
                            dr["PremisesR"] = dt1.Rows[0]["PremisesR"].ToString();
                            dr["RoadR"] = dt1.Rows[0]["RoadR"].ToString();
                            dr["AreaR"] = dt1.Rows[0]["AreaR"].ToString();
                            dr["TownR"] = dt1.Rows[0]["TownR"].ToString();
                            dr["StateR"] = dt1.Rows[0]["StateR"].ToString();
                            dr["PinR"] = dt1.Rows[0]["PinR"].ToString();
                            dr["NameO"] = dt1.Rows[0]["NameO"].ToString();
                            dr["FlatO"] = dt1.Rows[0]["FlatO"].ToString();
                            dr["PremisesO"] = dt1.Rows[0]["PremisesO"].ToString();
                            dr["RoadO"] = dt1.Rows[0]["RoadO"].ToString();
                            dr["AreaO"] = dt1.Rows[0]["AreaO"].ToString();
                            dr["TownO"] = dt1.Rows[0]["TownO"].ToString();
                            dr["StateO"] = dt1.Rows[0]["StateO"].ToString();
                            dr["PinO"] = dt1.Rows[0]["PinO"].ToString();
                            // Optional fields are set only when the source text is non-empty. An
                            // empty source leaves the column at its DataTable default rather than
                            // writing an empty string.
                            if (dt1.Rows[0]["CommunicationAddress"].ToString().Length > 0)
                                dr["CommunicationAddress"] = dt1.Rows[0]["CommunicationAddress"].ToString();
                            dr["TelNo"] = dt1.Rows[0]["TelNo"].ToString();
                            dr["StatusID"] = dt1.Rows[0]["StatusID"].ToString();

                            // Unlike the 49A modify section below, this section copies Sex and
                            // CommunicationAddress as raw text rather than coding them as numbers.
                            if (dt1.Rows[0]["Sex"].ToString().Length > 0)
                                dr["Sex"] = dt1.Rows[0]["Sex"].ToString();
                            if (dt1.Rows[0]["DOB"].ToString().Length > 0)
                                dr["DOB"] = frn.getDateFromObj(dt1.Rows[0]["DOB"].ToString());

                            dr["Citizen"] = dt1.Rows[0]["Citizen"].ToString();
                            dr["RegistrationNo"] = dt1.Rows[0]["RegistrationNo"].ToString();
                            dr["AssFName"] = dt1.Rows[0]["AssFName"].ToString();
                            dr["AssMName"] = dt1.Rows[0]["AssMName"].ToString();
                            dr["AssLName"] = dt1.Rows[0]["AssLName"].ToString();
                            dr["AssFlat"] = dt1.Rows[0]["AssFlat"].ToString();
                            dr["AssPremises"] = dt1.Rows[0]["AssPremises"].ToString();
                            dr["AssRoad"] = dt1.Rows[0]["AssRoad"].ToString();
                            dr["AssArea"] = dt1.Rows[0]["AssArea"].ToString();
                            dr["AssTown"] = dt1.Rows[0]["AssTown"].ToString();
                            dr["AssState"] = dt1.Rows[0]["AssState"].ToString();
                            dr["AssPin"] = dt1.Rows[0]["AssPin"].ToString();
                            dr["Ward"] = dt1.Rows[0]["Ward"].ToString();
                            dr["IWeName"] = dt1.Rows[0]["IWeName"].ToString();
                            if (dt1.Rows[0]["VerifiedDt"].ToString().Length > 0)
                                dr["VerifiedDt"] = frn.getDateFromObj(dt1.Rows[0]["VerifiedDt"].ToString());
                            // The Access Range column is stored in the SQL column Range2.
                            dr["Range2"] = dt1.Rows[0]["Range"].ToString();
                            dr["CIT"] = dt1.Rows[0]["CIT"].ToString();
                            dr["AreaCode"] = dt1.Rows[0]["AreaCode"].ToString();
                            dr["AOType"] = dt1.Rows[0]["AOType"].ToString();
                            dr["RangeCode"] = dt1.Rows[0]["RangeCode"].ToString();
                            dr["AoNo"] = dt1.Rows[0]["AoNo"].ToString();
                            dr["CardName"] = dt1.Rows[0]["CardName"].ToString();
                            dr["FatherFname"] = dt1.Rows[0]["FatherFname"].ToString();
                            dr["FatherMname"] = dt1.Rows[0]["FatherMname"].ToString();
                            dr["FatherSName"] = dt1.Rows[0]["FatherSName"].ToString();
                            dr["STD"] = dt1.Rows[0]["STD"].ToString();

                            if (dt1.Rows[0]["Govern"].ToString().Length > 0)
                                dr["Govern"] = dt1.Rows[0]["Govern"].ToString();
                            if (dt1.Rows[0]["Otherjob"].ToString().Length > 0)
                                dr["Otherjob"] = dt1.Rows[0]["Otherjob"].ToString();

                            dr["Org1"] = dt1.Rows[0]["Org1"].ToString();
                            dr["Org2"] = dt1.Rows[0]["Org2"].ToString();
                            dr["Org3"] = dt1.Rows[0]["Org3"].ToString();
                            dr["ProofID"] = dt1.Rows[0]["ProofID"].ToString();
                            dr["ProofADD"] = dt1.Rows[0]["ProofADD"].ToString();
                            dr["Mail"] = dt1.Rows[0]["Mail"].ToString();
                            dr["Title"] = dt1.Rows[0]["Title"].ToString();
                            dr["AssTitle"] = dt1.Rows[0]["AssTitle"].ToString();
                            dr["NameO"] = dt1.Rows[0]["NameO"].ToString();
                            dr["TelNo"] = dt1.Rows[0]["TelNo"].ToString();

                            dt.Rows.Add(dr);
                        }

                        //-------------Form 49AModify
                        if (dvOF49AModi.Count > 0)
                        {
                            // The Form 49A modify entry follows the same pattern, but writes coded
                            // numbers instead of raw text for CommunicationAddress, Sex and Title.
                            DataTable dt = dvF49AModi.Table;
                            DataRow dr = dt.NewRow();
                            dr["userid"] = "0";
                            dr["AssYear"] = Convert.ToString(dtMaster.Rows[k]["AssYear"].ToString().Substring(0, 4));
                            dr["PartyCode"] = sCodeForSave;
                            dr["CreationDate"] = frn.getDateFromObj(dtMaster.Rows[k]["DateCreated"]);
                            dr["FiledDate"] = frn.getDateFromObj(dtMaster.Rows[k]["FiledDate"]);
                            dr["SrNo"] = dtMaster.Rows[k]["SlNo"].ToString();

                            DataTable dt1 = dvOF49AModi.ToTable();

                            dr["FName"] = dt1.Rows[0]["FName"].ToString();
                            dr["MName"] = dt1.Rows[0]["MName"].ToString();
                            dr["LName"] = dt1.Rows[0]["LName"].ToString();
                            dr["NameO"] = dt1.Rows[0]["NameO"].ToString();
                            dr["FlatO"] = dt1.Rows[0]["FlatO"].ToString();
                            dr["PremisesO"] = dt1.Rows[0]["PremisesO"].ToString();
                            dr["RoadO"] = dt1.Rows[0]["RoadO"].ToString();
                            dr["AreaO"] = dt1.Rows[0]["AreaO"].ToString();
                            dr["TownO"] = dt1.Rows[0]["TownO"].ToString();
                            dr["StateO"] = dt1.Rows[0]["StateO"].ToString();
                            dr["PinO"] = dt1.Rows[0]["PinO"].ToString();
                            // CommunicationAddress R stores 0, and any other non-empty value
                            // stores 1. An empty value leaves the column unset.
                            if (dt1.Rows[0]["CommunicationAddress"].ToString().Length > 0)
                            {
                                if (dt1.Rows[0]["CommunicationAddress"].ToString() == "R")
                                    dr["CommunicationAddress"] = 0;
                                else
                                    dr["CommunicationAddress"] = 1;

                            }
                            dr["TelNo"] = dt1.Rows[0]["TelNo"].ToString();
                            dr["StatusID"] = dt1.Rows[0]["StatusID"].ToString();

                            // The lookup uses sex while the comparison uses Sex. DataRow falls
                            // back to a case-insensitive column match when there is no exact one,
                            // so both read the same column. F stores 1, and any other non-empty
                            // value stores 0.
                            if (dt1.Rows[0]["sex"].ToString().Length > 0)
                            {
                                if (dt1.Rows[0]["Sex"].ToString() == "F")
                                    dr["Sex"] = 1;
                                else
                                    dr["Sex"] = 0;
                            }
                            if (dt1.Rows[0]["DOB"].ToString().Length > 0)
                                dr["DOB"] = frn.getDateFromObj(dt1.Rows[0]["DOB"].ToString());
                            dr["IWeName"] = dt1.Rows[0]["IWeName"].ToString();
                            if (dt1.Rows[0]["VerifiedDt"].ToString().Length > 0)
                                dr["VerifiedDt"] = frn.getDateFromObj(dt1.Rows[0]["VerifiedDt"].ToString());
                            dr["CardName"] = dt1.Rows[0]["CardName"].ToString();
                            dr["FatherFname"] = dt1.Rows[0]["FatherFname"].ToString();
                            dr["FatherMname"] = dt1.Rows[0]["FatherMname"].ToString();
                            dr["FatherSName"] = dt1.Rows[0]["FatherSName"].ToString();
                            dr["STD"] = dt1.Rows[0]["STD"].ToString();
                            dr["Mail"] = dt1.Rows[0]["Mail"].ToString();
                            // Title is compared after lower-casing, so Smt, SMT and smt all store
                            // 0. Shri stores 1, kumari stores 2, any other non-empty title stores
                            // 3, and an empty title leaves the column unset.
                            if (dt1.Rows[0]["Title"].ToString().Length > 0)
                            {
                                if (dt1.Rows[0]["Title"].ToString().ToLower() == "smt")
                                    dr["Title"] = 0;
                                else if (dt1.Rows[0]["Title"].ToString().ToLower() == "shri")
                                    dr["Title"] = 1;
                                else if (dt1.Rows[0]["Title"].ToString().ToLower() == "kumari")
                                    dr["Title"] = 2;
                                else
                                    dr["Title"] = 3;

                            }
                            dr["NameO"] = dt1.Rows[0]["NameO"].ToString();
                            dr["PartyName"] = dt1.Rows[0]["PartyName"].ToString();
                            dr["TelNo"] = dt1.Rows[0]["TelNo"].ToString();
                            dr["EnclosedDoc"] = dt1.Rows[0]["EnclosedDoc"].ToString();
                            // Pan through Pan4 are read from capitalised Access columns into
                            // lower-case SQL columns. This works through the same case-insensitive
                            // column lookup.
                            dr["pan"] = dt1.Rows[0]["Pan"].ToString();
                            dr["Pan1"] = dt1.Rows[0]["Pan1"].ToString();
                            dr["pan2"] = dt1.Rows[0]["Pan2"].ToString();
                            dr["pan3"] = dt1.Rows[0]["Pan3"].ToString();
                            dr["pan4"] = dt1.Rows[0]["Pan4"].ToString();

                            sCheck = "";       //variable is string type


                            // ch1 to ch10 are packed into a ten-character string, with Y where the
                            // Access value is exactly "1" and N otherwise. For example, ch1 and
                            // ch3 set to 1 with the rest 0 or empty give YNYNNNNNNN.
                            for (int i = 1; i < 11; i++)
                            {
                                if (dt1.Rows[0]["ch" + i].ToString() == "1")
                                    sCheck += "Y";

                                else
                                    sCheck += "N";
                            }
                            dr["ch"] = sCheck;

                            dt.Rows.Add(dr);

                        }

                        //-------------Form 49B
                        if (dvOF49B.Count > 0)
                        {
                            // Form 49B copies the first matching row into tbl_itf_F49BMaster.
                            // SysDate, TaxDate and TaxDate7 are set only when non-empty.
                            DataTable dt = dvF49B.Table;
                            DataRow dr = dt.NewRow();

                            dr["userid"] = "0";
                            dr["AssYear"] = Convert.ToString(dtMaster.Rows[k]["AssYear"].ToString().Substring(0, 4));
                            dr["PartyCode"] = sCodeForSave;
                            dr["CreationDate"] = frn.getDateFromObj(dtMaster.Rows[k]["DateCreated"]);
                            dr["FiledDate"] = frn.getDateFromObj(dtMaster.Rows[k]["FiledDate"]);
                            dr["SrNo"] = dtMaster.Rows[k]["SlNo"].ToString();

                            DataTable dt1 = dvOF49B.ToTable();

                            dr["FirstName"] = dt1.Rows[0]["FirstName"].ToString();
                            dr["MiddleName"] = dt1.Rows[0]["MiddleName"].ToString();
                            dr["LastName"] = dt1.Rows[0]["LastName"].ToString();
                            dr["FlatNo"] = dt1.Rows[0]["FlatNo"].ToString();
                            dr["Premises"] = dt1.Rows[0]["Premises"].ToString();
                            dr["Road"] = dt1.Rows[0]["Road"].ToString();
                            dr["Area"] = dt1.Rows[0]["Area"].ToString();
                            dr["Town"] = dt1.Rows[0]["Town"].ToString();
                            dr["State"] = dt1.Rows[0]["State"].ToString();
                            dr["Pin"] = dt1.Rows[0]["Pin"].ToString();
                            dr["Nationality"] = dt1.Rows[0]["Nationality"].ToString();
                            dr["Category"] = dt1.Rows[0]["Category"].ToString();
                            if (dt1.Rows[0]["SysDate"].ToString().Length > 0)
                                dr["SysDate"] = frn.getDateFromObj(dt1.Rows[0]["SysDate"].ToString());
                            if (dt1.Rows[0]["TaxDate"].ToString().Length > 0)
                                dr["TaxDate"] = frn.getDateFromObj(dt1.Rows[0]["TaxDate"].ToString());
                            if (dt1.Rows[0]["TaxDate7"].ToString().Length > 0)
                                dr["TaxDate7"] = frn.getDateFromObj(dt1.Rows[0]["TaxDate7"].ToString());
                            dr["pan"] = dt1.Rows[0]["Pan"].ToString();
                            dr["TAN"] = dt1.Rows[0]["TAN"].ToString();
                            dr["GIR"] = dt1.Rows[0]["GIR"].ToString();
                            dr["TCN"] = dt1.Rows[0]["TCN"].ToString();
                            dr["Tel"] = dt1.Rows[0]["Tel"].ToString();
                            dr["STD"] = dt1.Rows[0]["STD"].ToString();
                            dr["StatusID"] = dt1.Rows[0]["StatusID"].ToString();
                            // PRFX is the only field here converted through ImportTax.cInt before
                            // assignment. Every other field goes in as text and relies on DataRow
                            // conversion.
                            dr["PRFX"] = TaxImport.ImportTax.cInt(dt1.Rows[0]["PRFX"].ToString());
                            dr["STYPE"] = dt1.Rows[0]["STYPE"].ToString();
                            dr["CHK4"] = dt1.Rows[0]["CHK4"].ToString();
                            dr["AONO"] = dt1.Rows[0]["AONO"].ToString();
                            dr["RANGECODE"] = dt1.Rows[0]["RANGECODE"].ToString();
                            dr["AOTYPE"] = dt1.Rows[0]["AOTYPE"].ToString();
                            dr["AREACODE"] = dt1.Rows[0]["AREACODE"].ToString();
                            dr["Designation"] = dt1.Rows[0]["Designation"].ToString();
                            dr["NatureOfCollection"] = dt1.Rows[0]["NatureOfCollection"].ToString();
                            dr["NatureOfPayment"] = dt1.Rows[0]["NatureOfPayment"].ToString();
                            dr["SigningAuthority"] = dt1.Rows[0]["SigningAuthority"].ToString();
                            dr["Place"] = dt1.Rows[0]["Place"].ToString();
                            dr["Ward"] = dt1.Rows[0]["Ward"].ToString();
                            dr["Fld1"] = dt1.Rows[0]["Fld1"].ToString();
                            dr["Fld2"] = dt1.Rows[0]["Fld2"].ToString();
                            dr["Fld3"] = dt1.Rows[0]["Fld3"].ToString();
                            dr["Fld4"] = dt1.Rows[0]["Fld4"].ToString();
                            dr["Fld5"] = dt1.Rows[0]["Fld5"].ToString();

                            dt.Rows.Add(dr);
                        }

                        //-------------Form 35
                        if (dvOF35.Count > 0)
                        {
                            // Form 35 takes the first matching row. Its appeal, assessment and
                            // service dates follow the same non-empty rule.
                            DataTable dt = dvF35.Table;
                            DataRow dr = dt.NewRow();

                            dr["userid"] = "0";
                            dr["AssYear"] = Convert.ToString(dtMaster.Rows[k]["AssYear"].ToString().Substring(0, 4));
                            dr["PartyCode"] = sCodeForSave;
                            dr["CreationDate"] = frn.getDateFromObj(dtMaster.Rows[k]["DateCreated"]);
                            dr["FiledDate"] = frn.getDateFromObj(dtMaster.Rows[k]["FiledDate"]);
                            dr["SrNo"] = dtMaster.Rows[k]["SlNo"].ToString();

                            DataTable dt1 = dvOF35.ToTable();

                            dr["partyName"] = dt1.Rows[0]["partyName"].ToString();
                            dr["txtDesCommissioner"] = dt1.Rows[0]["txtDesCommissioner"].ToString();
                            dr["PartyACNo"] = dt1.Rows[0]["PartyACNo"].ToString();
                            dr["partyAss"] = dt1.Rows[0]["partyAss"].ToString();
                            dr["Appeal"] = dt1.Rows[0]["Appeal"].ToString();
                            dr["section"] = dt1.Rows[0]["section"].ToString();
                            dr["partyReturn"] = dt1.Rows[0]["partyReturn"].ToString();
                            dr["partyNoReturn"] = dt1.Rows[0]["partyNoReturn"].ToString();
                            dr["ReliefClaimed"] = dt1.Rows[0]["ReliefClaimed"].ToString();
                            dr["AppealA"] = dt1.Rows[0]["AppealA"].ToString();
                            dr["AppealB"] = dt1.Rows[0]["AppealB"].ToString();
                            dr["AppealC"] = dt1.Rows[0]["AppealC"].ToString();
                            dr["AppealD"] = dt1.Rows[0]["AppealD"].ToString();
                            dr["AppellantAddress"] = dt1.Rows[0]["AppellantAddress"].ToString();
                            if (dt1.Rows[0]["AppealDate"].ToString().Length > 0)
                                dr["AppealDate"] = frn.getDateFromObj(dt1.Rows[0]["AppealDate"].ToString());
                            if (dt1.Rows[0]["AssessmentDate"].ToString().Length > 0)
                                dr["AssessmentDate"] = frn.getDateFromObj(dt1.Rows[0]["AssessmentDate"].ToString());
                            if (dt1.Rows[0]["serviceDate"].ToString().Length > 0)
                                dr["serviceDate"] = frn.getDateFromObj(dt1.Rows[0]["serviceDate"].ToString());

                            dt.Rows.Add(dr);
                        }


                        //-------------Form 29 B
                        if (dvOF29B.Count > 0)
                        {
                            // Form 29B renames the four txt* fields, cafirm through place, and
                            // maps the numbered Text fields by position.
                            DataTable dt = dvF29B.Table;
                            DataRow dr = dt.NewRow();

                            dr["userid"] = "0";
                            dr["AssYear"] = Convert.ToString(dtMaster.Rows[k]["AssYear"].ToString().Substring(0, 4));
                            dr["PartyCode"] = sCodeForSave;
                            dr["CreationDate"] = frn.getDateFromObj(dtMaster.Rows[k]["DateCreated"]);
                            dr["FiledDate"] = frn.getDateFromObj(dtMaster.Rows[k]["FiledDate"]);
                            dr["SrNo"] = dtMaster.Rows[k]["SlNo"].ToString();

                            DataTable dt1 = dvOF29B.ToTable();
                            dr["cafirm"] = dt1.Rows[0]["txtCAFirm"].ToString();
                            dr["asign"] = dt1.Rows[0]["txtSignatory"].ToString();
                            dr["desig"] = dt1.Rows[0]["txtDesignation"].ToString();
                            dr["place"] = dt1.Rows[0]["txtPlace"].ToString();

                            // The loop maps Text1 to p2, Text2 to p3 and so on up to Text12 to
                            // p13. This loop does not write p1.
                            for (int i = 2; i < 14; i++)
                            {
                                dr["p" + i] = dt1.Rows[0]["Text" + (i - 1)].ToString();
                            }

                            dt.Rows.Add(dr);
                        }
                        //-------------Form 36
                        if (dvOF36.Count > 0)
                        {
                            // Form 36 stores txt1 to txt5 under named columns, then maps Txt6
                            // onward by position.
                            DataTable dt = dvF36.Table;
                            DataRow dr = dt.NewRow();
                            int i = 0;

                            dr["userid"] = "0";
                            dr["AssYear"] = Convert.ToString(dtMaster.Rows[k]["AssYear"].ToString().Substring(0, 4));
                            dr["PartyCode"] = sCodeForSave;
                            dr["CreationDate"] = frn.getDateFromObj(dtMaster.Rows[k]["DateCreated"]);
                            dr["FiledDate"] = frn.getDateFromObj(dtMaster.Rows[k]["FiledDate"]);
                            dr["SrNo"] = dtMaster.Rows[k]["SlNo"].ToString();

                            DataTable dt1 = dvOF36.ToTable();
                            dr["Tribunal"] = dt1.Rows[0]["txt1"].ToString();
                            dr["AppealNo"] = dt1.Rows[0]["txt2"].ToString();
                            dr["AppealOf"] = dt1.Rows[0]["txt3"].ToString();
                            dr["Appellant"] = dt1.Rows[0]["txt4"].ToString();
                            dr["Versus"] = dt1.Rows[0]["txt5"].ToString();

                            // For i from 1 to 8 the source is Txt(i+5). i=1..3 write p1..p3 from
                            // Txt6..Txt8, i=4 writes p3A from Txt9, i=5 writes p3b from Txt10, and
                            // i=6..8 write p6..p8 from Txt11..Txt13. As a result, p4 and p5 are
                            // not filled.
                            for (i = 1; i < 9; i++)
                            {
                                if (i > 3 && i <= 5)
                                {
                                    if (i == 4)
                                        dr["p3A"] = dt1.Rows[0]["Txt" + (i + 5)].ToString();
                                    else
                                        dr["p3b"] = dt1.Rows[0]["Txt" + (i + 5)].ToString();
                                }
                                else
                                    dr["p" + i] = dt1.Rows[0]["Txt" + (i + 5)].ToString();

                            }

                            // Date16 becomes p9 only when non-empty. Txt17 to Txt19 then go to p10
                            // to p12.
                            if (dt1.Rows[0]["Date16"].ToString().Length > 0)
                                dr["p9"] = frn.getDateFromObj(dt1.Rows[0]["Date16"].ToString());
                            dr["p10"] = dt1.Rows[0]["Txt17"].ToString();
                            dr["p11"] = dt1.Rows[0]["Txt18"].ToString();
                            dr["p12"] = dt1.Rows[0]["Txt19"].ToString();

                            dt.Rows.Add(dr);
                        }
                        //-------------Form 36A
                        if (dvOF36A.Count > 0)
                        {
                            // Form 36A copies appellant and respondent by name, then the numbered
                            // fields in the loop below.
                            DataTable dt = dvF36A.Table;
                            DataRow dr = dt.NewRow();
                            int i;


                            dr["userid"] = "0";
                            dr["AssYear"] = Convert.ToString(dtMaster.Rows[k]["AssYear"].ToString().Substring(0, 4));
                            dr["PartyCode"] = sCodeForSave;
                            dr["CreationDate"] = frn.getDateFromObj(dtMaster.Rows[k]["DateCreated"]);
                            dr["FiledDate"] = frn.getDateFromObj(dtMaster.Rows[k]["FiledDate"]);
                            dr["SrNo"] = dtMaster.Rows[k]["SlNo"].ToString();

                            DataTable dt1 = dvOF36A.ToTable();

                            dr["txtAppellant"] = dt1.Rows[0]["txtAppellant"].ToString();
                            dr["txtRespondent"] = dt1.Rows[0]["txtRespondent"].ToString();

                            // For i from 1 to 8, txt i comes from Txt i, except at i=5. That slot
                            // copies the MEDate1 date instead, only when non-empty, so txt5 is not
                            // written.
                            for (i = 1; i < 9; i++)
                            {
                                if (i == 5)
                                {
                                    if (dt1.Rows[0]["MEDate1"].ToString().Length > 0)
                                        dr["MEDate1"] = frn.getDateFromObj(dt1.Rows[0]["MEDate1"].ToString());
                                }
                                else
                                    dr["txt" + i] = dt1.Rows[0]["Txt" + i].ToString();

                            }
                            dt.Rows.Add(dr);
                        }
                        //-------------Form 30
                        if (dvOF30.Count > 0)
                        {
                            // Form 30 maps text1 to text10 onto named columns. text4 onward are
                            // written only when non-empty, and text10 is parsed as a date into
                            // retDate.
                            DataTable dt = dvF30.Table;
                            DataRow dr = dt.NewRow();

                            dr["userid"] = "0";
                            dr["AssYear"] = Convert.ToString(dtMaster.Rows[k]["AssYear"].ToString().Substring(0, 4));
                            dr["PartyCode"] = sCodeForSave;
                            dr["CreationDate"] = frn.getDateFromObj(dtMaster.Rows[k]["DateCreated"]);
                            dr["FiledDate"] = frn.getDateFromObj(dtMaster.Rows[k]["FiledDate"]);
                            dr["SrNo"] = dtMaster.Rows[k]["SlNo"].ToString();

                            DataTable dt1 = dvOF30.ToTable();

                            dr["sName"] = dt1.Rows[0]["text1"].ToString();
                            dr["sAdd"] = dt1.Rows[0]["text2"].ToString();
                            dr["Pan"] = dt1.Rows[0]["text3"].ToString();
                            if (dt1.Rows[0]["text4"].ToString().Length > 0)
                                dr["Year1"] = dt1.Rows[0]["text4"].ToString();
                            if (dt1.Rows[0]["text5"].ToString().Length > 0)
                                dr["cAssYear"] = dt1.Rows[0]["text5"].ToString();
                            if (dt1.Rows[0]["text6"].ToString().Length > 0)
                                dr["Amounted"] = dt1.Rows[0]["text6"].ToString();
                            if (dt1.Rows[0]["text7"].ToString().Length > 0)
                                dr["totalincome"] = dt1.Rows[0]["text7"].ToString();
                            if (dt1.Rows[0]["text8"].ToString().Length > 0)
                                dr["totTax"] = dt1.Rows[0]["text8"].ToString();
                            if (dt1.Rows[0]["text9"].ToString().Length > 0)
                                dr["retamt"] = dt1.Rows[0]["text9"].ToString();
                            if (dt1.Rows[0]["text10"].ToString().Length > 0)
                                dr["retDate"] = frn.getDateFromObj(dt1.Rows[0]["text10"].ToString());

                            dt.Rows.Add(dr);
                        }

                        //-------------Form A
                        if (dvOFA.Count > 0)
                        {
                            // Form A copies the first matching row, coding two of its answers as 0
                            // or 1.
                            DataTable dt = dvFA.Table;
                            DataRow dr = dt.NewRow();

                            dr["userid"] = "0";
                            dr["AssYear"] = Convert.ToString(dtMaster.Rows[k]["AssYear"].ToString().Substring(0, 4));
                            dr["PartyCode"] = sCodeForSave;
                            dr["CreationDate"] = frn.getDateFromObj(dtMaster.Rows[k]["DateCreated"]);
                            dr["FiledDate"] = frn.getDateFromObj(dtMaster.Rows[k]["FiledDate"]);
                            dr["SrNo"] = dtMaster.Rows[k]["SlNo"].ToString();

                            DataTable dt1 = dvOFA.ToTable();
                            dr["FirmName"] = dt1.Rows[0]["text1"].ToString();
                            dr["Filling"] = dt1.Rows[0]["text2"].ToString();
                            dr["FirmNameA"] = dt1.Rows[0]["text3"].ToString();
                            dr["BussPalace"] = dt1.Rows[0]["text4"].ToString();
                            dr["Principal"] = dt1.Rows[0]["text5"].ToString();
                            dr["OtherPalace"] = dt1.Rows[0]["text6"].ToString();
                            // Durationfirm is 0 for "at will" in any letter case and 1 for any
                            // other non-empty text. BenifitPartner below is 0 for "yes" and 1
                            // otherwise. Empty text leaves either column unset.
                            if (dt1.Rows[0]["text7"].ToString().Length > 0)
                            {
                                if (dt1.Rows[0]["text7"].ToString().ToLower() == "at will")
                                    dr["Durationfirm"] = 0;
                                else
                                    dr["Durationfirm"] = 1;

                            }
                            dr["Station"] = dt1.Rows[0]["text8"].ToString();
                            dr["IWeName"] = dt1.Rows[0]["text9"].ToString();
                            if (dt1.Rows[0]["text10"].ToString().Length > 0)
                            {
                                if (dt1.Rows[0]["text10"].ToString().ToLower() == "yes")
                                    dr["BenifitPartner"] = 0;
                                else
                                    dr["BenifitPartner"] = 1;
                            }
                            // Date1 becomes PartnerShipDate and Date2 becomes DateofFormA, each
                            // only when non-empty.
                            if (dt1.Rows[0]["Date1"].ToString().Length > 0)
                                dr["PartnerShipDate"] = frn.getDateFromObj(dt1.Rows[0]["Date1"].ToString());
                            if (dt1.Rows[0]["Date2"].ToString().Length > 0)
                                dr["DateofFormA"] = frn.getDateFromObj(dt1.Rows[0]["Date2"].ToString());
                            dt.Rows.Add(dr);
                        }

                        //-------------Form A Branch
                        if (dvOFABranch.Count > 0)
                        {
                            // Branches are one-to-many: every Access row matching the MainId
                            // becomes its own SQL row. These rows carry no AssYear or dates and
                            // are linked only by PartyCode and SrNo.
                            DataTable dt = dvFABranch.Table;
                            DataTable dt1 = dvOFABranch.ToTable();

                            for (int i = 0; i < dt1.Rows.Count; i++)
                            {
                                DataRow dr = dt.NewRow();

                                dr["userid"] = "0";
                                dr["PartyCode"] = sCodeForSave;
                                dr["SrNo"] = dtMaster.Rows[k]["SlNo"].ToString();

                                dr["BranchId"] = dt1.Rows[i]["BranchId"].ToString();
                                dr["Branch"] = dt1.Rows[i]["BranchName"].ToString();
                                dr["Flat"] = dt1.Rows[i]["FlatB"].ToString();
                                dr["Building"] = dt1.Rows[i]["PremisesB"].ToString();
                                dr["Road"] = dt1.Rows[i]["RoadB"].ToString();
                                dr["Area"] = dt1.Rows[i]["AreaB"].ToString();
                                dr["City"] = dt1.Rows[i]["TownB"].ToString();
                                dr["State"] = dt1.Rows[i]["StateB"].ToString();
                                dr["Pin"] = dt1.Rows[i]["PinB"].ToString();
                                // TDANo is stored as ACNo, and CommencementDt as Dateofcomm when
                                // non-empty.
                                dr["ACNo"] = dt1.Rows[i]["TDANo"].ToString();
                                if (dt1.Rows[i]["CommencementDt"].ToString().Length > 0)
                                    dr["Dateofcomm"] = frn.getDateFromObj(dt1.Rows[i]["CommencementDt"].ToString());

                                dt.Rows.Add(dr);
                            }

                        }


                        //-------------Form A Partner
                        if (dvOFAPartner.Count > 0)
                        {
                            // Partners are copied like branches, one SQL row per Access row. Title
                            // uses the same 0 to 3 coding as the Form 49A modify section.
                            DataTable dt = dvFAPartner.Table;
                            DataTable dt1 = dvOFAPartner.ToTable();

                            for (int i = 0; i < dt1.Rows.Count; i++)
                            {
                                DataRow dr = dt.NewRow();

                                dr["userid"] = "0";
                                dr["PartyCode"] = sCodeForSave;
                                dr["SrNo"] = dtMaster.Rows[k]["SlNo"].ToString();

                                if (dt1.Rows[i]["Title"].ToString().Length > 0)
                                {
                                    if (dt1.Rows[i]["Title"].ToString().ToLower() == "smt")
                                        dr["Title"] = 0;
                                    else if (dt1.Rows[i]["Title"].ToString().ToLower() == "shri")
                                        dr["Title"] = 1;
                                    else if (dt1.Rows[i]["Title"].ToString().ToLower() == "kumari")
                                        dr["Title"] = 2;
                                    else
                                        dr["Title"] = 3;

                                }
                                //Form A Person
                                dr["FirstName"] = dt1.Rows[i]["FirstName"].ToString();
                                dr["MiddleName"] = dt1.Rows[i]["MiddleName"].ToString();
                                dr["LastName"] = dt1.Rows[i]["LastName"].ToString();
                                dr["Age"] = dt1.Rows[i]["Age"].ToString();
                                dr["FatherName"] = dt1.Rows[i]["FatherName"].ToString();
                                dr["Flat"] = dt1.Rows[i]["FlatB"].ToString();
                                dr["Building"] = dt1.Rows[i]["PremisesB"].ToString();
                                dr["Road"] = dt1.Rows[i]["RoadB"].ToString();
                                dr["Area"] = dt1.Rows[i]["AreaB"].ToString();
                                dr["City"] = dt1.Rows[i]["TownB"].ToString();
                                dr["State"] = dt1.Rows[i]["StateB"].ToString();
                                dr["Pin"] = dt1.Rows[i]["PinB"].ToString();
                                dr["PartnerID"] = dt1.Rows[i]["PartnerID"].ToString();


                                dt.Rows.Add(dr);

                            }

                        }



                        //-------------Form 13 Master
                        if (dvOF13Mast.Count > 0)
                        {
                            // Form 13 master copies the first matching row, mapping many source
                            // columns to the p2* and verify* columns.
                            DataTable dt = dvF13Mast.Table;
                            DataRow dr = dt.NewRow();

                            dr["userid"] = "0";
                            dr["AssYear"] = Convert.ToString(dtMaster.Rows[k]["AssYear"].ToString().Substring(0, 4));
                            dr["PartyCode"] = sCodeForSave;
                            dr["CreationDate"] = frn.getDateFromObj(dtMaster.Rows[k]["DateCreated"]);
                            dr["FiledDate"] = frn.getDateFromObj(dtMaster.Rows[k]["FiledDate"]);
                            dr["SrNo"] = dtMaster.Rows[k]["SlNo"].ToString();

                            DataTable dt1 = dvOF13Mast.ToTable();
                            dr["AssessingOfficer"] = dt1.Rows[0]["AssessingOfficer"].ToString();
                            dr["P1Name"] = dt1.Rows[0]["Name"].ToString();
                            dr["P1Address"] = dt1.Rows[0]["Frnm"].ToString();
                            dr["TdsRate"] = dt1.Rows[0]["RateOf"].ToString();
                            dr["Nature"] = dt1.Rows[0]["Goods"].ToString();
                            dr["TcsRate"] = dt1.Rows[0]["RateTCS"].ToString();
                            dr["P2ii"] = dt1.Rows[0]["RStatu"].ToString();
                            dr["p2iv"] = dt1.Rows[0]["AssYear"].ToString();
                            dr["p2v"] = dt1.Rows[0]["EstimatedINcome"].ToString();
                            dr["p2vi"] = dt1.Rows[0]["TotalTax"].ToString();
                            dr["p2vii"] = dt1.Rows[0]["AverageRate"].ToString();
                            dr["p2atax"] = dt1.Rows[0]["Liability"].ToString();
                            dr["p2atds"] = dt1.Rows[0]["TDS"].ToString();
                            dr["p2atcs"] = dt1.Rows[0]["TCSLiab"].ToString();
                            dr["p2year1"] = dt1.Rows[0]["IncomeYear1"].ToString();
                            dr["p2year2"] = dt1.Rows[0]["IncomeYear2"].ToString();
                            dr["p2year3"] = dt1.Rows[0]["IncomeYear3"].ToString();
                            dr["p2inc1"] = dt1.Rows[0]["totalIncome1"].ToString();
                            dr["p2inc2"] = dt1.Rows[0]["totalIncome2"].ToString();
                            dr["p2inc3"] = dt1.Rows[0]["totalIncome3"].ToString();
                            dr["p2ttax1"] = dt1.Rows[0]["TotalTax1"].ToString();
                            dr["p2ttax2"] = dt1.Rows[0]["TotalTax2"].ToString();
                            dr["p2ttax3"] = dt1.Rows[0]["TotalTax3"].ToString();
                            dr["verifyI"] = dt1.Rows[0]["Text1"].ToString();
                            dr["verifytrustee"] = dt1.Rows[0]["Text2"].ToString();
                            // veriDate goes through ImportTax.cDate and is assigned
                            // unconditionally. The other form dates go through getDateFromObj and
                            // only when non-empty.
                            dr["veriDate"] = ImportTax.cDate(dt1.Rows[0]["XDate"].ToString());
                            dr["veriplace"] = dt1.Rows[0]["XPlace"].ToString();
                            dr["veriAddress"] = dt1.Rows[0]["XAddress"].ToString();
                            // IsTDS and IsTCS become booleans: exactly "1" gives true, other
                            // non-empty text gives false, and empty text leaves the column unset.
                            if (dt1.Rows[0]["IsTDS"].ToString().Length > 0)
                            {
                                if (dt1.Rows[0]["IsTDS"].ToString() == "1")
                                    dr["ChkTds"] = true;
                                else
                                    dr["ChkTds"] = false;
                            }
                            if (dt1.Rows[0]["IsTCS"].ToString().Length > 0)
                            {
                                if (dt1.Rows[0]["IsTCS"].ToString() == "1")
                                    dr["ChkTcs"] = true;
                                else
                                    dr["ChkTcs"] = false;
                            }



                            // Twelve flags are packed into a twelve-character Y/N string in this
                            // fixed order, InterestOnSecurity through Schedule12, with Y only for
                            // an exact "1". Reordering these checks changes the meaning of every
                            // stored position. Only Dividends and Rent set gives NNNYNYNNNNNN.
                            sCheck = "";
                            if (dt1.Rows[0]["InterestOnSecurity"].ToString() == "1")
                                sCheck += "Y";
                            else
                                sCheck += "N";

                            if (dt1.Rows[0]["InterestOnOther"].ToString() == "1")
                                sCheck += "Y";
                            else
                                sCheck += "N";

                            if (dt1.Rows[0]["Insurance"].ToString() == "1")
                                sCheck += "Y";
                            else
                                sCheck += "N";

                            if (dt1.Rows[0]["Dividends"].ToString() == "1")
                                sCheck += "Y";
                            else
                                sCheck += "N";

                            if (dt1.Rows[0]["salary"].ToString() == "1")
                                sCheck += "Y";
                            else
                                sCheck += "N";

                            if (dt1.Rows[0]["Rent"].ToString() == "1")
                                sCheck += "Y";
                            else
                                sCheck += "N";

                            if (dt1.Rows[0]["income"].ToString() == "1")
                                sCheck += "Y";
                            else
                                sCheck += "N";

                            if (dt1.Rows[0]["Brokerage"].ToString() == "1")
                                sCheck += "Y";
                            else
                                sCheck += "N";

                            if (dt1.Rows[0]["AnySum"].ToString() == "1")
                                sCheck += "Y";
                            else
                                sCheck += "N";

                            if (dt1.Rows[0]["Commission"].ToString() == "1")
                                sCheck += "Y";
                            else
                                sCheck += "N";

                            if (dt1.Rows[0]["Fees"].ToString() == "1")
                                sCheck += "Y";
                            else
                                sCheck += "N";

                            if (dt1.Rows[0]["Schedule12"].ToString() == "1")
                                sCheck += "Y";
                            else
                                sCheck += "N";

                            dr["ChkValue"] = sCheck.Trim().ToUpper();

                            dt.Rows.Add(dr);
                        }

                        //-------------Form 13 Trans
                        if (dvOF13Trans.Count > 0)
                        {
                            // Each matching Form 13 transaction row becomes one SQL row. Field1 to
                            // Field6 are copied by name.
                            DataTable dt = dvF13Trans.Table;
                            DataTable dt1 = dvOF13Trans.ToTable();
                            for (int i = 0; i < dt1.Rows.Count; i++)
                            {
                                DataRow dr = dt.NewRow();

                                dr["userid"] = "0";
                                dr["PartyCode"] = sCodeForSave;
                                dr["SrNo"] = dtMaster.Rows[k]["SlNo"].ToString();
                                for (int n = 1; n < 7; n++)
                                {
                                    dr["Field" + n] = dt1.Rows[i]["Field" + n].ToString();
                                    sCheck = "";
                                }

                                sCheck = dt1.Rows[i]["TblID"].ToString();
                                if (sCheck.ToString() == "I")
                                    sCheck = sCheck.ToString().Replace("I", "GridViewAnIShI");
                                if (sCheck.ToString() == "II")
                                    sCheck = sCheck.ToString().Replace("II", "GridViewAnIShII");
                                if (sCheck.ToString() == "III")
                                    sCheck = sCheck.ToString().Replace("III", "GridViewAnIShIII");
                                if (sCheck.ToString() == "IV")
                                    sCheck = sCheck.ToString().Replace("IV", "GridViewAnIShIV");
                                if (sCheck.ToString() == "V")
                                    sCheck = sCheck.ToString().Replace("V", "GridViewAnIShV");
                                if (sCheck.ToString() == "VI")
                                    sCheck = sCheck.ToString().Replace("VI", "GridViewAnIShVI");
                                if (sCheck.ToString() == "VII")
                                    sCheck = sCheck.ToString().Replace("VII", "GridViewAnIShVII");
                                if (sCheck.ToString() == "VIII")
                                    sCheck = sCheck.ToString().Replace("VIII", "GridViewAnIShVIII");
                                if (sCheck.ToString() == "IX")
                                    sCheck = sCheck.ToString().Replace("IX", "GridViewAnIShIX");
                                if (sCheck.ToString() == "XX")
                                    sCheck = sCheck.ToString().Replace("XX", "GridViewAnIShX");
                                if (sCheck.ToString() == "XXX")
                                    sCheck = sCheck.ToString().Replace("XXX", "GridViewAnIShXI");
                                if (sCheck.ToString() == "XXXX")
                                    sCheck = sCheck.ToString().Replace("XXXX", "GridViewAnIShXII");
                                if (sCheck.ToString() == "XXVV")
                                    sCheck = sCheck.ToString().Replace("XXVV", "GridViewAnIIShI");
                                if (sCheck.ToString() == "XXXVVV")
                                    sCheck = sCheck.ToString().Replace("XXXVVV", "GridViewAnIIShII");
                                if (sCheck.ToString() == "X")
                                    sCheck = sCheck.ToString().Replace("X", "GridView1");
                                if (sCheck.ToString() == "XI")
                                    sCheck = sCheck.ToString().Replace("XI", "GridView2");

                                dr["sPoint"] = sCheck;
                                dt.Rows.Add(dr);
                            }
                        }

                        //-------------Form 10AM
                        if (dvOF10AMast.Count > 0)
                        {
                            // Form 10A master copies the first matching row, choosing FormTo from
                            // text12.
                            DataTable dt = dvF10AMast.Table;
                            DataRow dr = dt.NewRow();

                            dr["userid"] = "0";
                            dr["AssYear"] = Convert.ToString(dtMaster.Rows[k]["AssYear"].ToString().Substring(0, 4));
                            dr["PartyCode"] = sCodeForSave;
                            dr["CreationDate"] = frn.getDateFromObj(dtMaster.Rows[k]["DateCreated"]);
                            dr["FiledDate"] = frn.getDateFromObj(dtMaster.Rows[k]["FiledDate"]);
                            dr["SrNo"] = dtMaster.Rows[k]["SlNo"].ToString();

                            DataTable dt1 = dvOF10AMast.ToTable();

                            // FormTo is 1 only when text12 equals "The Chief Commissioner"
                            // exactly, with the same case and no extra spaces. Any other value,
                            // including empty, gives 2.
                            if (dt1.Rows[0]["text12"].ToString() == "The Chief Commissioner")
                                dr["FormTo"] = 1;
                            else
                                dr["FormTo"] = 2;

                            dr["Address"] = dt1.Rows[0]["text1"].ToString();
                            dr["sIName"] = dt1.Rows[0]["text2"].ToString();
                            dr["sIBehalfOf"] = dt1.Rows[0]["text3"].ToString();
                            dr["sPName"] = dt1.Rows[0]["text4"].ToString();
                            dr["sPAddress"] = dt1.Rows[0]["text5"].ToString();
                            dr["sP51A"] = dt1.Rows[0]["Txt1A"].ToString();
                            dr["sP51B"] = dt1.Rows[0]["Txt1B"].ToString();
                            dr["sP52"] = dt1.Rows[0]["Txt2"].ToString();
                            dr["designation"] = dt1.Rows[0]["text10"].ToString();
                            dr["desAddress"] = dt1.Rows[0]["text11"].ToString();
                            // Date7 becomes CreateDate and Date9 becomes frmDate, each only when
                            // non-empty.
                            if (dt1.Rows[0]["Date7"].ToString().Length > 0)
                                dr["CreateDate"] = frn.getDateFromObj(dt1.Rows[0]["Date7"].ToString());
                            if (dt1.Rows[0]["Date9"].ToString().Length > 0)
                                dr["frmDate"] = frn.getDateFromObj(dt1.Rows[0]["Date9"].ToString());

                            dt.Rows.Add(dr);
                        }

                        //-------------Form 10A Trans
                        if (dvOF10ATrans.Count > 0)
                        {
                            // Each Form 10A transaction row becomes one SQL row holding a grid
                            // name, a name and an address.
                            DataTable dt = dvF10ATrans.Table;
                            DataTable dt1 = dvOF10ATrans.ToTable();

                            for (int i = 0; i < dt1.Rows.Count; i++)
                            {
                                DataRow dr = dt.NewRow();

                                dr["userid"] = "0";
                                dr["PartyCode"] = sCodeForSave;
                                dr["SrNo"] = dtMaster.Rows[k]["SlNo"].ToString();

                                // An XTable value of exactly "3" gives the grid name grvP3. Every
                                // other value, including empty, gives grvP5.
                                if (dt1.Rows[i]["XTable"].ToString() == "3")
                                    dr["sPoint"] = "grvP3";
                                else
                                    dr["sPoint"] = "grvP5";

                                dr["Name"] = dt1.Rows[i]["XName"].ToString();
                                dr["Address"] = dt1.Rows[i]["XAddress"].ToString();
                                dt.Rows.Add(dr);
                            }

                        }

                    }
                }
                catch (Exception er)
                {
                    // The error is reported under the old import code, and the for loop moves on
                    // to the next log row.
                    ImportInfo.ReportError(sCodeForImport, er);
                }
            }



        }
        #endregion "Import Process"

        #region "Update Data"
        /// <summary>
        /// Writes the rows built by Import inside the caller's transaction sqlT. It deletes the
        /// existing rows of the parties in ImportInfo.sPartyNewList from the sixteen form tables,
        /// inserts the new rows through each adapter, then passes each table to
        /// ImportInfo.SetErrorTrack. FillSQLData, called by Import, must have run on this instance,
        /// or the adapters are null. The method returns true when it completes; a failing statement
        /// throws instead, and commit or rollback stays with the caller.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            // Every adapter receives the transaction before any command runs. SqlClient rejects
            // commands on a connection with a pending local transaction unless they carry that
            // transaction.
            ImportInfo.AssignTransaction(sqlDa_ITFormMaster, sqlT);
            ImportInfo.AssignTransaction(sqlDa_49A, sqlT);
            ImportInfo.AssignTransaction(sqlDa_49AModi, sqlT);
            ImportInfo.AssignTransaction(sqlDa_49B, sqlT);
            ImportInfo.AssignTransaction(sqlDa_13Mast, sqlT);
            ImportInfo.AssignTransaction(sqlDa_13Trans, sqlT);
            ImportInfo.AssignTransaction(sqlDa_35, sqlT);
            ImportInfo.AssignTransaction(sqlDa_A, sqlT);
            ImportInfo.AssignTransaction(sqlDa_ABranch, sqlT);
            ImportInfo.AssignTransaction(sqlDa_APartner, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10AMast, sqlT);
            ImportInfo.AssignTransaction(sqlDa_10ATrans, sqlT);
            ImportInfo.AssignTransaction(sqlDa_29B, sqlT);
            ImportInfo.AssignTransaction(sqlDa_36, sqlT);
            ImportInfo.AssignTransaction(sqlDa_36A, sqlT);
            ImportInfo.AssignTransaction(sqlDa_30, sqlT);

            // This command is given the same connection and transaction for the same reason.
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConCalriMex;
            sqlCmd.Transaction = sqlT;

            //Triggers disabled and already existing records of the parties deleted
            sqlCmd.CommandText = "alter table tbl_itf_Form13 Disable trigger all";
            // Triggers stay off on these three tables only while the deletes run. They are enabled
            // again before the adapter inserts, so the inserts do fire them. The ALTER statements
            // run inside sqlT, so a rollback undoes them too.
            sqlCmd.ExecuteNonQuery();

            sqlCmd.CommandText = "alter table tbl_itf_FormA Disable trigger all";
            sqlCmd.ExecuteNonQuery();      

            sqlCmd.CommandText = "alter table tbl_itf_Form10AMaster Disable trigger all";
            sqlCmd.ExecuteNonQuery();     

            // sPartyNewList is placed into IN (...) as it stands. It must therefore be a
            // non-empty, comma-separated list of correctly formatted SQL literals. The same list
            // drives all sixteen deletes.
            sqlCmd.CommandText = "delete from tbl_itf_FormatEntry where PartyCode IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();

            sqlCmd.CommandText = "delete from tbl_itf_F49AMaster where PartyCode IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();

            sqlCmd.CommandText = "delete from tbl_itf_F49AModify where PartyCode IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();

            sqlCmd.CommandText = "delete from tbl_itf_F49BMaster where PartyCode IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();

            sqlCmd.CommandText = "delete from tbl_itf_Form13 where PartyCode IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();

            sqlCmd.CommandText = "delete from tbl_itf_Form13_Transaction where PartyCode IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();

            sqlCmd.CommandText = "delete from tbl_itf_Form29B where PartyCode IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();

            sqlCmd.CommandText = "delete from tbl_itf_Form30 where PartyCode IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();

            sqlCmd.CommandText = "delete from tbl_itf_Form35 where PartyCode IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();

            sqlCmd.CommandText = "delete from tbl_itf_Form36 where PartyCode IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();

            sqlCmd.CommandText = "delete from tbl_itf_FormA where PartyCode IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();

            sqlCmd.CommandText = "delete from tbl_itf_FormABranch where PartyCode IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();

            sqlCmd.CommandText = "delete from tbl_itf_FormAPartner where PartyCode IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();

            sqlCmd.CommandText = "delete from tbl_itf_F36AMaster where PartyCode IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();

            sqlCmd.CommandText = "delete from tbl_itf_Form10AMaster where PartyCode IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();

            sqlCmd.CommandText = "delete from tbl_itf_Form10ADetail where PartyCode IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();


            //Triger enabled

            sqlCmd.CommandText = "alter table tbl_itf_Form13 enable trigger all";
            sqlCmd.ExecuteNonQuery();

            sqlCmd.CommandText = "alter table tbl_itf_FormA enable trigger all";
            sqlCmd.ExecuteNonQuery();

            sqlCmd.CommandText = "alter table tbl_itf_Form10AMaster enable trigger all";
            sqlCmd.ExecuteNonQuery();    


            //Updating the Data Adapter object with the changes made in their
            //corresponding DataTables
            sqlDa_ITFormMaster.Update(dvFM.Table);
            // The deletes must run before these updates, or they would remove the rows just
            // inserted. Each Update sends one INSERT per Added row and throws on the first
            // failure. Successful rows are accepted, so a second UpdateData without a new Import
            // deletes the parties' rows but inserts nothing again.
            sqlDa_49A.Update(dvF49A.Table);
            sqlDa_49AModi.Update(dvF49AModi.Table);
            sqlDa_49B.Update(dvF49B.Table);
            sqlDa_13Mast.Update(dvF13Mast.Table);
            sqlDa_13Trans.Update(dvF13Trans.Table);
            sqlDa_35.Update(dvF35.Table);
            sqlDa_A.Update(dvFA.Table);
            sqlDa_ABranch.Update(dvFABranch.Table);
            sqlDa_APartner.Update(dvFAPartner.Table);
            sqlDa_10AMast.Update(dvF10AMast.Table);
            sqlDa_10ATrans.Update(dvF10ATrans.Table);
            sqlDa_29B.Update(dvF29B.Table);
            sqlDa_36.Update(dvF36.Table);
            sqlDa_36A.Update(dvF36A.Table);
            sqlDa_30.Update(dvF30.Table);

            //Updating the tables containing List of Parties with new
            //party code
            ImportInfo.SetErrorTrack(dvFM.Table);        
            // SetErrorTrack is reached only after all sixteen updates succeed. An exception in any
            // Update means no table is passed to it.
            ImportInfo.SetErrorTrack(dvF49A.Table);
            ImportInfo.SetErrorTrack(dvF49AModi.Table);
            ImportInfo.SetErrorTrack(dvF49B.Table);
            ImportInfo.SetErrorTrack(dvF13Mast.Table);
            ImportInfo.SetErrorTrack(dvF13Trans.Table);
            ImportInfo.SetErrorTrack(dvF35.Table);
            ImportInfo.SetErrorTrack(dvFA.Table);
            ImportInfo.SetErrorTrack(dvFABranch.Table);
            ImportInfo.SetErrorTrack(dvFAPartner.Table);
            ImportInfo.SetErrorTrack(dvF29B.Table);
            ImportInfo.SetErrorTrack(dvF10AMast.Table);
            ImportInfo.SetErrorTrack(dvF10ATrans.Table);
            ImportInfo.SetErrorTrack(dvF36.Table);
            ImportInfo.SetErrorTrack(dvF36A.Table);
            ImportInfo.SetErrorTrack(dvF30.Table);
            return true;
        }

        #endregion "Update Data"


    }
}
