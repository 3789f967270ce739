/*
 * Copies client-letter forms from an old Access database into two SQL Server tables, holding the
 * new rows in memory first. FillSQLData builds empty, schema-only tables with insert-capable
 * adapters on ImportInfo.sqlConCalriMex, and FillOldCLInfo reads the old FormMaster and Party_Form
 * tables into dsO. Import calls both, then turns each old row into a new row of the matching
 * staged table. UpdateData must follow Import because it reuses the same adapters. It clears both
 * target tables and inserts the staged rows inside the caller's transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;

namespace ImportCalriMexData
{
    class ImportCL
    {
        string sCodeForImport, sCodeForSave;

        /// <summary>
        /// Created in Import just before the party-form loop, which uses it to turn DateCreated
        /// into the first CreationDate value.
        /// </summary>
        CalriMex.CommFunctions.frontEndFunctions frn;
        #region SQL Property
        SqlDataAdapter sqlDa_CLFormMaster,sqlDa_CLPartyForm;
        SqlCommand sqlCmd_CLFormMaster, sqlCmd_CLPartyForm;
        SqlCommandBuilder sqlCBuilder_CLFormMaster, sqlCBuilder_CLPartyForm;
        DataSet sqlDs_CLFormMaster = new DataSet();
        DataSet sqlDs_CLPartyForm = new DataSet();

        #endregion

        OleDbConnection oleCL;
        OleDbDataAdapter oleda;
        OleDbCommand olecm;
        OleDbCommandBuilder olecmdb;
        DataSet dsO;

        #region VAT Property

        /// <summary>
        /// Default views of the two staged tables. Import and UpdateData reach the tables through
        /// their Table property, so FillSQLData has to run first or these stay null.
        /// </summary>
        DataView dvFM,dvPF;

        #endregion Search Property

        #region SQL Fillers

        private void FillSQLData()
        {
            #region FormMaster Filler

            SqlConnection sqlCon = ImportInfo.sqlConCalriMex;

            // Closing first lets the Open succeed whether or not the shared connection was already
            // open.
            sqlCon.Close();
            sqlCon.Open();

            // With FMTONLY ON the server returns only column metadata, so Fill below creates an
            // empty table with the target columns and no existing rows. The command builder needs
            // that schema to generate the insert command.
            sqlCmd_CLFormMaster = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_CL_FormMaster_user;SET FMTONLY OFF;", sqlCon);

            sqlDa_CLFormMaster = new SqlDataAdapter(sqlCmd_CLFormMaster);
            sqlCBuilder_CLFormMaster = new SqlCommandBuilder(sqlDa_CLFormMaster);
            // Passing true makes the generated insert parameters use column names rather than
            // positional names.
            sqlDa_CLFormMaster.InsertCommand = sqlCBuilder_CLFormMaster.GetInsertCommand(true);

            sqlDa_CLFormMaster.Fill(sqlDs_CLFormMaster, "tbl_CL_FormMaster_user");
            if (sqlDs_CLFormMaster != null && sqlDs_CLFormMaster.Tables.Count > 0)
            {
                dvFM = sqlDs_CLFormMaster.Tables[0].DefaultView;
            }



            #endregion

            #region PartyForms

            sqlCmd_CLPartyForm = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_CL_PartyForms;SET FMTONLY OFF;", sqlCon);


            sqlDa_CLPartyForm = new SqlDataAdapter(sqlCmd_CLPartyForm);
            sqlCBuilder_CLPartyForm = new SqlCommandBuilder(sqlDa_CLPartyForm);
            sqlDa_CLPartyForm.InsertCommand = sqlCBuilder_CLPartyForm.GetInsertCommand(true);

            sqlDa_CLPartyForm.Fill(sqlDs_CLPartyForm, "tbl_CL_PartyForms");
            if (sqlDs_CLPartyForm != null && sqlDs_CLPartyForm.Tables.Count > 0)
            {
                dvPF = sqlDs_CLPartyForm.Tables[0].DefaultView;
            }

            #endregion


        }

        #endregion

        #region OLE Fillers

        private void FillOldCLInfo()
        {
            ImportInfo.ReportProgress(2, "Retrieving Client Letter Data from Old Software");
            string sFile = "DATABASE\\DATAGN\\LetterDB.mdb";

            // A separator is added only when the base path lacks one, so both "C:\Old" and
            // "C:\Old\" give "C:\Old\DATABASE\DATAGN\LetterDB.mdb".
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\")) { sFile = "\\" + sFile; }
            sFile = ImportInfo.sSoftwareOldPath + sFile;
            oleCL = ImportCommonFunctions.GetMDBConn(sFile);
            olecm = new OleDbCommand();
            oleda = new OleDbDataAdapter();
            dsO = new DataSet();
            olecm.Connection = oleCL;
            oleda.SelectCommand = olecm;

            // Only forms with FormType 0 are brought over.
            olecm.CommandText = "Select  * From FormMaster Where FormType = 0";
            // Filling a new DataSet in this order puts FormMaster at Tables[0] and PartyForm at
            // Tables[1], which Import reads by index.
            oleda.Fill(dsO,"FormMaster");

            olecm.CommandText = "Select  * From Party_Form";
            oleda.Fill(dsO, "PartyForm");

        }

        #endregion

        #region Import

        public void Import()
        {

            // Both fillers must run before the loops, since the staged tables and dsO come from
            // them.
            FillSQLData();
            FillOldCLInfo();
            frn = new CalriMex.CommFunctions.frontEndFunctions();

            ImportInfo.ReportProgress(2, "Importing Client Letter");

            DataTable sqlTbl_CLFM = dvFM.Table;

            DataTable dtoFM = dsO.Tables[0];
            if (dtoFM.Rows.Count > 0)
            {
                for (int i = 0; i < dtoFM.Rows.Count; i++)
                {
                    DataRow newrow;
                    newrow = sqlTbl_CLFM.NewRow();
                    // A null DocFile is carried over as an empty document value.
                    byte[] arr = dtoFM.Rows[i]["DocFile"] as byte[];
                    newrow["CategoryId"] = Convert.ToString(dtoFM.Rows[i]["CategoryID"].ToString());
                    // FormID and ItemID are parsed through their text. A non-numeric or empty
                    // value throws FormatException here, outside any try, and ends Import.
                    newrow["FormId"] = Convert.ToInt32(dtoFM.Rows[i]["FormID"].ToString());
                    newrow["bDocFile"] = (object)arr ?? DBNull.Value;
                    newrow["SoftId"] = 1;
                    newrow["ItemId"] = Convert.ToInt32(dtoFM.Rows[i]["ItemID"].ToString());
                    newrow["FormName"] = Convert.ToString(dtoFM.Rows[i]["FormName"]);
                    sqlTbl_CLFM.Rows.Add(newrow);
                }
            }

            // Only the party-form loop is guarded. An exception on one row stops the loop and is
            // passed to ImportInfo.ReportError, while rows staged before it stay in the table.
            try
            {
                DataTable sqlTbl_CLPF = dvPF.Table;
                DataTable dtoPF = dsO.Tables[1];

                DataView dvIImpPF = dtoPF.DefaultView;

                for (int i = 0; i < dvIImpPF.Count; i++)
                {
                    DataRow newrow;
                    newrow = sqlTbl_CLPF.NewRow();
                    newrow["userid"] = "0";
                    // Only the first four characters of AssYear are kept, so a seven-character
                    // value loses its last three. A value shorter than four throws and ends the
                    // loop through the catch.
                    newrow["AssYear"] = Convert.ToString(dvIImpPF[i]["AssYear"].ToString().Substring(0,4));
                    newrow["CreationDate"] = frn.getDateFromObj(dvIImpPF[i]["DateCreated"]);
                    newrow["FormId"] = Convert.ToString(dvIImpPF[i]["FormID"].ToString());
                    newrow["DocName"] = Convert.ToString(dvIImpPF[i]["DocName"]);
                    newrow["SoftId"] = "1";

                    // The direct cast throws InvalidCastException when DocFile is DBNull, and the
                    // catch below reports it.
                    byte[] arr = (byte[])(dvIImpPF[i]["DocFile"]);
                    newrow["bDocFile"] = arr;

                    // CreationDate was first set from getDateFromObj and is replaced here by the
                    // dd-MMM-yyyy text when DateCreated is not empty. The "null" marker means an
                    // empty value and leaves the first value in place.
                    string sActivationDt = GetDateInFormat(dvIImpPF[i]["DateCreated"].ToString());
                    if (sActivationDt != "null") { newrow["CreationDate"] = sActivationDt; }
                    
                    sqlTbl_CLPF.Rows.Add(newrow);
                }
            }
            catch (Exception ex)
            {
                ImportInfo.ReportError(sCodeForImport, ex);
            }


        }
        #endregion

        #region Other Functions

        public string GetDateInFormat(string date1)
        {
            string ReturnValue = "";
            if (date1.Length > 0)
            {
                // Parsing uses the current culture; non-empty text it cannot read throws
                // FormatException to the caller.
                ReturnValue = Convert.ToDateTime(date1).ToString("dd-MMM-yyyy");
            }
            else
            {
                // The literal text "null" is returned, not a null reference, and Import compares
                // against that text.
                ReturnValue = "null";
            }
            return ReturnValue;
        }
        #endregion Other Functions
        #region Update

        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_CLFormMaster, sqlT);
            ImportInfo.AssignTransaction(sqlDa_CLPartyForm, sqlT);

            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConCalriMex;
            sqlCmd.Transaction = sqlT;
            // Every row in both target tables is deleted, not only imported clients, so after
            // Update the tables hold exactly the staged rows.
            sqlCmd.CommandText = "delete from tbl_CL_FormMaster_user";
            sqlCmd.ExecuteNonQuery();

            sqlCmd.CommandText = "delete from tbl_CL_PartyForms";
            sqlCmd.ExecuteNonQuery();

            // Update sends the staged Added rows through the insert commands built in FillSQLData,
            // after the deletes and within the same transaction.
            sqlDa_CLFormMaster.Update(dvFM.Table);
            sqlDa_CLPartyForm.Update(dvPF.Table);

            ImportInfo.SetErrorTrack(dvFM.Table);
            ImportInfo.SetErrorTrack(dvPF.Table);

            // The result is always true; failures arrive as exceptions from the commands or
            // adapters.
            return true;
        }

        #endregion

    }
}
