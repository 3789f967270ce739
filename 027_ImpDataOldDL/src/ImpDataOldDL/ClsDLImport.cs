/*
 * Copies departmental letter data from a legacy Access database into the SQL database. The
 * constructor opens a Jet OLE DB connection to MasterDeptDB.MDB under the given folder. Import
 * loads the party's forms, its master row and all type-0 form templates into one DataSet. It then
 * replaces the whole tbl_dpt_FormMaster_user table with the templates and replaces the new party
 * code's rows in tbl_dpt_PartyForm with the old party's forms. Import closes the connection in
 * finally and reopens it on the next call.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Newtonsoft.Json;
using System.Web.Script.Services;

namespace ImpDataOldDL
{
    public class ClsDLImport
    {
        private OleDbConnection ConOldDL;
        private OleDbCommand Cmd;
        private OleDbDataAdapter Adpt;
        private Microsoft.Practices.EnterpriseLibrary.Data.Database DbDL;
        public string ErrorData;
        private int AssYear;
        private int rw;
        /// <summary>
        /// This DataSet is reused across Import calls; Clear removes the rows of every table but
        /// keeps the schemas from earlier fills.
        /// </summary>
        private DataSet DtSet = new DataSet();
        string catName = "";

        CalriMex.CommFunctions.frontEndFunctions frn;
        CalriMex.CommFunctions.dataConnSQL dcn;

        public ClsDLImport(string OldDLPath, int AssYear)
        {
            this.AssYear = AssYear;
            ConOldDL = new OleDbConnection();
            // For example, OldDLPath C:\OldDL opens C:\OldDL\DATABASE\DATAGN\MasterDeptDB.MDB. A
            // missing file makes Open throw, and the constructor fails.
            ConOldDL.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + OldDLPath + "\\DATABASE\\DATAGN\\MasterDeptDB.MDB";
            ConOldDL.Open();
        }
        /// <summary>
        /// Returns the date as dd-MMM-yyyy text, so 2019-04-05 becomes 05-Apr-2019 in an English
        /// culture. Empty input returns the literal "null", which Import checks. Text that cannot
        /// be parsed throws FormatException.
        /// </summary>
        public string GetDateInFormat(string date1)
        {
            if (date1.Length > 0)
                return Convert.ToDateTime(date1).ToString("dd-MMM-yyyy");
            else
                return "null";
        }
        public bool Import(string OldDLCode, string NewDLCode)
        {
            frn = new CalriMex.CommFunctions.frontEndFunctions(2);
            bool bRet = true;
            if (ConOldDL.State != ConnectionState.Open)
                ConOldDL.Open();
            try
            {
            Cmd = ConOldDL.CreateCommand();

            Cmd.CommandText = "Select  * From Party_Form Where CodeNo = ?";
            // The Jet provider binds '?' placeholders by position, so the name is only a label.
            // The same parameter serves the PartyMaster query and is cleared before the FormMaster
            // query, which takes none.
            Cmd.Parameters.AddWithValue("@CodeNo", OldDLCode ?? "");
            Adpt = new OleDbDataAdapter(Cmd);
            DtSet.Clear();
            Adpt.Fill(DtSet, "Party_Form");

            Cmd.CommandText = "Select  * From PartyMaster Where CodeNo = ?";
            Adpt = new OleDbDataAdapter(Cmd);
            Adpt.Fill(DtSet, "PartyMaster");

            Cmd.CommandText = "Select  * From FormMaster Where FormType = 0";
            Cmd.Parameters.Clear();
            Adpt = new OleDbDataAdapter(Cmd);
            Adpt.Fill(DtSet, "FormMaster");

            dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();

            dt = DtSet.Tables["FormMaster"];

            // Every template row is deleted before reinsertion, whatever the party.
            dcn.ExecNonQryText("delete from tbl_dpt_FormMaster_user");

            for (int rwNo = 0; rwNo < dt.Rows.Count; rwNo++)
            {
                // DocFile must hold binary data; DBNull makes this cast throw
                // InvalidCastException.
                byte[] bt1 = (Byte[])dt.Rows[rwNo]["DocFile"];
                string catID = System.Convert.ToString(dt.Rows[rwNo]["CategoryID"].ToString());
                int jj1 = Convert.ToInt32(dt.Rows[rwNo]["FormID"].ToString());
                int jj = jj1;
                string iSoft1 = "1";
                int itemId = Convert.ToInt32(dt.Rows[rwNo]["ItemID"].ToString());
                string frmName = Convert.ToString(dt.Rows[rwNo]["FormName"]);

                // Each template keeps its original FormID and is inserted with FormType 0, SoftId
                // "1" and query type 1.
                dcn.ExecNonQry("Usp_dpt_FormMaster", "@FormName~@CategoryID~@ItemID~@FormID~@FormType~@SoftId~@bDocFile~@QryType", frmName,catID, itemId,jj, 0, iSoft1, bt1, 1);

            }

            dt = DtSet.Tables["Party_Form"];

            // Only the target party's forms are removed. Single quotes in the code are doubled so
            // the value stays one SQL literal.
            dcn.ExecNonQryText("delete from tbl_dpt_PartyForm Where PartyCode  = '" + (NewDLCode ?? "").Replace("'", "''") + "'");

            for (int rwNo = 0; rwNo < dt.Rows.Count; rwNo++) // for Party_Form 
            {
                byte[] Byt = (Byte[])dt.Rows[rwNo]["DocFile"];
                string dName = System.Convert.ToString(dt.Rows[rwNo]["DocName"]);
                // AssYear keeps its first four characters, so "2019-20" becomes "2019". A value
                // shorter than four characters makes Substring throw.
                string assYear = Convert.ToString( dt.Rows[rwNo]["AssYear"].ToString().Substring(0,4));
                string iUserId = "2";
                string DocId = "0";
                string nCodeNo = NewDLCode;
                string iFormID = Convert.ToString(dt.Rows[rwNo]["FormID"].ToString());
                string iSoft = "1";
                string dtCreateDate = GetDateInFormat(dt.Rows[rwNo]["DateCreated"].ToString());
                string dtFiledDate = GetDateInFormat(dt.Rows[rwNo]["FiledDate"].ToString());

                // A blank FiledDate leaves out the @FiledDate parameter instead of sending a
                // value.
                if (dtFiledDate == "null")
                    dcn.ExecNonQry("usp_dpt_PartyForm", "@UserId~@AssYear~@PartyCode~@CreationDate~@FormID~@DocName~@DocId~@SoftId~@bDocFile", iUserId, assYear, nCodeNo, dtCreateDate, iFormID, dName, DocId, iSoft, Byt);
                else
                    dcn.ExecNonQry("usp_dpt_PartyForm", "@UserId~@AssYear~@PartyCode~@CreationDate~@FormID~@DocName~@DocId~@SoftId~@bDocFile~@FiledDate", iUserId, assYear, nCodeNo, dtCreateDate, iFormID, dName, DocId, iSoft, Byt, dtFiledDate);

            }

            // bRet is never set to false, so a failure surfaces as an exception rather than a
            // false return.
            return bRet;
            }
            finally
            {
                ConOldDL.Close();
            }
        }

    }
}
