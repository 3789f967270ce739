/*
 * Reads form records from a Jet database file and sends them row by row to stored procedures
 * through dataConnSQL. The constructor opens the OLE DB connection to MasterDeptDB.MDB under the
 * given folder. Import fills a shared DataSet with the Party_Form, PartyMaster and FormMaster
 * tables. It then clears tbl_dpt_FormMaster_user and the tbl_dpt_PartyForm rows for the new party
 * code before calling a procedure once per source row. Import closes the connection in its finally
 * block and reopens it on the next call.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient; 
using System.Data.OleDb; 

using ICSharpCode.SharpZipLib.Zip;

using Excel;
using NativeExcel;

using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using MySql.Data.MySqlClient;

public class ImportDLData
{
    /// <summary>
    /// Holds the source tables by name and is reused across Import calls on the same instance.
    /// </summary>
    DataSet DtSet = new DataSet();
    string catName = "";
    public string ErrorData;
    OleDbConnection ConOldDL;
    OleDbCommand Cmd;
    OleDbDataAdapter Adpt;
    Database DbDL;

    int AssYear;
    int rw;
    CalriMex.CommFunctions.dataConnSQL dcn;

    public ImportDLData(string OldDLPath, int AssYear)
    {
        this.AssYear = AssYear;
        ConOldDL = new OleDbConnection();
        // The path is built from the given folder, e.g. C:\Old gives
        // C:\Old\DATABASE\DATAGN\MasterDeptDB.MDB; the connection stays open until Import's
        // finally block closes it.
        ConOldDL.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + OldDLPath + "\\DATABASE\\DATAGN\\MasterDeptDB.MDB";
        ConOldDL.Open();

    }

    public string GetDateInFormat(string date1)
    {
        string tmpDt;
        // DBNull values reach here as empty strings through ToString and come back as the text
        // null; other text is parsed and reformatted, e.g. 2015-03-07 becomes 07-Mar-2015.
        // Unparsable text throws FormatException, and a null argument throws at Length.
        if (date1.Length > 0)
            tmpDt = Convert.ToDateTime(date1).ToString("dd-MMM-yyyy");
        else
            tmpDt = "null"; 

        return tmpDt;
    }

    /// <summary>
    /// DtSet is a field, so its rows from earlier calls on the same instance are cleared before
    /// it is filled again.
    /// </summary>
    public bool Import(string OldDLCode, string NewDLCode)
    {
        bool Status = true;
        // Needed on every call after the first, since the finally block closes the connection.
        if (ConOldDL.State != ConnectionState.Open)
            ConOldDL.Open();
        try
        {
        Cmd = ConOldDL.CreateCommand();
        Cmd.CommandText = "Select  * From Party_Form Where CodeNo = ?";
        // Jet OLE DB binds ? placeholders by position, so the name is not used; a null code is
        // sent as an empty string.
        Cmd.Parameters.AddWithValue("@CodeNo", OldDLCode ?? "");
        Adpt = new OleDbDataAdapter(Cmd);
        DtSet.Clear();
        Adpt.Fill(DtSet, "Party_Form");

        // Reuses the same command and its parameter, so PartyMaster is filtered by the same old
        // code.
        Cmd.CommandText = "Select  * From PartyMaster Where CodeNo = ?";
        Adpt = new OleDbDataAdapter(Cmd);
        Adpt.Fill(DtSet, "PartyMaster");
        
        // The FormMaster query has no placeholder, so the leftover parameter is removed first.
        Cmd.Parameters.Clear();
        Cmd.CommandText = "Select  * From FormMaster Where FormType = 0";
        Adpt = new OleDbDataAdapter(Cmd);
        Adpt.Fill(DtSet, "FormMaster");

        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);

        DataSet ds = new DataSet();
        DataTable dt = new DataTable(); 
        
        dt = DtSet.Tables["FormMaster"];

        // All rows of this table are deleted before the loop calls the procedure once per
        // FormMaster row.
        dcn.ExecNonQryText("delete from tbl_dpt_FormMaster_user"); 
        
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            // The cast throws InvalidCastException when DocFile is DBNull.
            byte[] fileData = (byte[])(dt.Rows[i]["DocFile"]);
            string catId = Convert.ToString(dt.Rows[i]["CategoryID"].ToString());
            int frmID = Convert.ToInt32(dt.Rows[i]["FormID"].ToString());
            string softId = "1";
            int itemid = Convert.ToInt32(dt.Rows[i]["ItemID"].ToString());
            string frmName = Convert.ToString(dt.Rows[i]["FormName"]);

            // The names are separated by ~ and pair with the eight values by position.
            string paramname = "@FormName~@CategoryID~@ItemID~@FormID~@FormType~@SoftId~@bDocFile~@QryType";
            object[] paramvalue = { frmName, catId, itemid, frmID, 0, softId, fileData, 1}; 
            
            dcn.ExecNonQry("Usp_dpt_FormMaster", paramname, paramvalue);

        }

        dt = DtSet.Tables["Party_Form"];

        // Doubling single quotes keeps the code inside the SQL literal, e.g. O'Brien becomes
        // 'O''Brien'.
        dcn.ExecNonQryText("delete from tbl_dpt_PartyForm Where PartyCode  = '" + (NewDLCode ?? "").Replace("'", "''") + "'"); 


        for (int i = 0; i < dt.Rows.Count; i++)
        {
            byte[] fileData = (byte[])(dt.Rows[i]["DocFile"]);
            string docNam = Convert.ToString(dt.Rows[i]["DocName"]);
            // Keeps the first four characters, e.g. 2015-16 gives 2015; a shorter value, including
            // an empty one from DBNull, throws ArgumentOutOfRangeException.
            string AYear = Convert.ToString(dt.Rows[i]["AssYear"].ToString().Substring(0,4));
            string softId = "2";
            string docId = "0";
            string partyCode = NewDLCode;
            string FormId = Convert.ToString(dt.Rows[i]["FormID"].ToString());
            string userId = "1";
            string creDate = GetDateInFormat(dt.Rows[i]["DateCreated"].ToString());
            string filDate = GetDateInFormat(dt.Rows[i]["FiledDate"].ToString());
        
            // The FiledDate parameter is sent only when a filed date exists, so names and values
            // stay paired: nine each here, ten in the other branch.
            if (filDate == "null")
            {
                string paramname = "@UserId~@AssYear~@PartyCode~@CreationDate~@FormID~@DocName~@DocId~@SoftId~@bDocFile";
                object[] paramvalue = { softId, AYear, partyCode, creDate,  FormId, docNam, docId, userId, fileData };

                dcn.ExecNonQry("usp_dpt_PartyForm", paramname, paramvalue);
            }
            else
            {
                string paramname = "@UserId~@AssYear~@PartyCode~@CreationDate~@FormID~@DocName~@DocId~@SoftId~@bDocFile~@FiledDate";
                object[] paramvalue = { softId, AYear, partyCode, creDate, FormId, docNam, docId, userId, fileData , filDate};

                dcn.ExecNonQry("usp_dpt_PartyForm", paramname, paramvalue);
            }

        }



        return Status;
        }
        finally
        {
            ConOldDL.Close();
        }
    }
}
