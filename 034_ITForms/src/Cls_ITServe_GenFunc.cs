/*
 * Wraps database access behind a connection chosen by software id and year, and adds small helpers
 * for web forms. The constructor that takes arguments opens DbServe, which ExecuteQuery and the
 * first GetDataSet and ExecuteQuery overloads use. ExecuteSP and ExecuteScaler instead open their
 * own connection from the software id they receive and the year in Session["ITAssYear"], so they
 * also work on an instance made with the empty constructor, as FillUpCmdList does. Stored
 * procedure parameters arrive as a '~'-separated name list plus a params array matched by
 * position. The remaining helpers turn text box input into numbers, dates or DBNull, set page
 * header labels and build empty tables of string columns.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using System.Data.Common;
using System.Security.Cryptography;
using System.Web.UI;


public partial class Cls_ITServe_GenFunc
{
   /// <summary>
   /// Null after the parameterless constructor, because only the (SoftId, AssYr) constructor
   /// assigns it; every method that calls DbServe needs an instance built that way.
   /// </summary>
   public Microsoft.Practices.EnterpriseLibrary.Data.Database DbServe;
    /// <summary>
    /// ExecuteSP and ExecuteScaler convert these values to int and pass them to
    /// GetDatabaseConnection as the software id.
    /// </summary>
    public enum SoftType
    {
        Master=0,    
        CompuServe = 5,   
        UpVat = 62,
        
    }
    /// <summary>
    /// Selects the branch in ExecuteSP: 1 runs a non-query and returns its count, 2 returns a
    /// DataSet, and any other value makes ExecuteSP return null.
    /// </summary>
    public enum RetType
    {
        NonQry = 1,    
        DtSet = 2   
    }

     public Cls_ITServe_GenFunc( )
     {
       
     }
    public Cls_ITServe_GenFunc(object SoftId, object AssYr) 
    {   
       // Both arguments go through Convert.ToInt32, so a string such as "5" is accepted and
       // non-numeric text throws FormatException here.
       this.DbServe = new CalriMex.Function.Function().GetDatabaseConnection(Convert.ToInt32(SoftId), Convert.ToInt32(AssYr));
    }


    public int ExecuteQuery(string Query)
    {
        int result = 0;
        // Runs the text as raw SQL and returns the count that ExecuteNonQuery reports.
        result = DbServe.ExecuteNonQuery(System.Data.CommandType.Text, Query);
        return result;
    }

    public DataSet GetDataSet(string Query)
    {
        DataSet result = new DataSet();
        result = DbServe.ExecuteDataSet(System.Data.CommandType.Text, Query);
        return result;
    }

    public DataSet GetDataSet(string StoredProcedureName, string ParameterNames, params object[] ParameterValues)
    {
        int i = 0;
        string[] ArrParameterNames = new string[0];
        DataSet RetSet = new DataSet();
        System.Data.Common.DbCommand dCmd = DbServe.GetStoredProcCommand(StoredProcedureName);

        if (ParameterNames.Trim() != "")
        {
            ArrParameterNames = ParameterNames.Split('~');
        }
        for (int j = 0; j < ArrParameterNames.Length; j++)
        {
            string name = ArrParameterNames[j];
            DbParameter dbParam = dCmd.CreateParameter();
            // The DbType passed to AddInParameter is whatever the newly created provider parameter
            // reports after its Value is set; that parameter object is only used to obtain the
            // type and is not added to the command.
            dbParam.Value = ParameterValues[i];
            object value1 = ParameterValues[i];
            i = i + 1;
            DbServe.AddInParameter(dCmd, name, dbParam.DbType, value1);
        }
        RetSet = DbServe.ExecuteDataSet(dCmd);
        return RetSet;
    }

    public int ExecuteQuery(string StoredProcedureName, string ParameterNames, params object[] ParameterValues)
    {
        // A blank procedure name returns 0 without touching the database.
        if (StoredProcedureName.Trim() == "") return 0;

        int i = 0;
        int k = 0;
        string[] ArrParameterNames = new string[0];
        DataSet RetSet = new DataSet();
        System.Data.Common.DbCommand dCmd = DbServe.GetStoredProcCommand(StoredProcedureName);

        if (ParameterNames.Trim() != "")
        {
            ArrParameterNames = ParameterNames.Split('~');
        }
        for (int j = 0; j < ArrParameterNames.Length; j++)
        {
            string name = ArrParameterNames[j];
            DbParameter dbParam = dCmd.CreateParameter();
            dbParam.Value = ParameterValues[i];
            object value1 = ParameterValues[i];
            i = i + 1;
            DbServe.AddInParameter(dCmd, name, dbParam.DbType, value1);
        }
        k = DbServe.ExecuteNonQuery(dCmd);
        return k;
    }

    public object ExecuteSP(object SoftType, object ReturnType, string ConStr, string StoredProcedureName, string ParameterNames, params object[] ParameterValues)
    {
        if (StoredProcedureName.Trim() == "") return 0;
         
        int result = 0;
        int j = 0;
        string[] ArrParameterNames = new string[0];

        // Each call opens a connection from SoftType and Session["ITAssYear"], so a current HTTP
        // session holding that key is required; DbServe is not used.
        Microsoft.Practices.EnterpriseLibrary.Data.Database Db = new CalriMex.Function.Function().GetDatabaseConnection(Convert.ToInt32(SoftType), Convert.ToInt32(System.Web.HttpContext.Current.Session["ITAssYear"].ToString()));

        System.Data.Common.DbCommand dCmd = Db.GetStoredProcCommand(StoredProcedureName); 

        if (ParameterNames.Trim() != "")
        {
            ArrParameterNames = ParameterNames.Split('~');
        }
        for (int k = 0; k < ArrParameterNames.Length; k++)
        {
            string name = ArrParameterNames[k];
            // Convert.ToInt32 accepts either a DbType enum value or its number, and the result is
            // cast back to DbType for AddInParameter.
            int DataType = Convert.ToInt32(ParameterValues[j]);
            j = j + 1;
            object value1 = ParameterValues[j];
            j = j + 1;
            Db.AddInParameter(dCmd, name, (DbType)DataType, value1);

        }
        if (Convert.ToInt32(ReturnType) == (int)RetType.NonQry)
        {
            result = Db.ExecuteNonQuery(dCmd);
            return result;

        }
        else if (Convert.ToInt32(ReturnType) == (int)RetType.DtSet)
        {
            DataSet RetSet = new DataSet();
            RetSet = Db.ExecuteDataSet(dCmd);
            return RetSet;
        }
        return null;
    }

    /// <summary>
    /// Lbl must hold at least three labels: code, title and financial year. Example: ITAssYear
    /// "1234" gives endyr 1235, Substring(2,2) gives "35", and the label shows "Fin. Year:
    /// 1234-35". An endyr with fewer than four digits makes Substring throw.
    /// </summary>
    public void SetPageTitles(string PageTitle, params Label[] Lbl)
    {
        Lbl[0].Text = "Code: " + System.Web.HttpContext.Current.Session["ItPartyCode"].ToString();
        Lbl[1].Text = PageTitle;
        int endyr = Convert.ToInt32(System.Web.HttpContext.Current.Session["ITAssYear"].ToString()) + 1;
        Lbl[2].Text = "Fin. Year: " + System.Web.HttpContext.Current.Session["ITAssYear"].ToString()+"-"+endyr.ToString().Substring(2,2);

        Lbl[0].Font.Bold = false;
        Lbl[1].Font.Bold = false;
        Lbl[2].Font.Bold = false;
    }



    /// <summary>
    /// Same name/type/value pairing as ExecuteSP, and like it the year is read from
    /// Session["ITAssYear"]. ConStr is not read.
    /// </summary>
    public object ExecuteScaler(object SoftType, string StoredProcedureName, string ConStr, string ParameterNames, params object[] ParameterValues)
    {
        if (StoredProcedureName.Trim() == "") return 0;

        int j = 0;
        string[] ArrParameterNames = new string[0];
        Microsoft.Practices.EnterpriseLibrary.Data.Database Db = new CalriMex.Function.Function().GetDatabaseConnection(Convert.ToInt32(SoftType), Convert.ToInt32(System.Web.HttpContext.Current.Session["ITAssYear"].ToString())); ;
        System.Data.Common.DbCommand dCmd = Db.GetStoredProcCommand(StoredProcedureName); ;
        if (ParameterNames.Trim() != "")
        {
            ArrParameterNames = ParameterNames.Split('~');
        }
        for (int k = 0; k < ArrParameterNames.Length; k++)
        {
            string name = ArrParameterNames[k];
            int DataType = Convert.ToInt32(ParameterValues[j]);
            j = j + 1;
            object value1 = ParameterValues[j];
            j = j + 1;
            Db.AddInParameter(dCmd, name, (DbType)DataType, value1);

        }
        Object RetSet = Db.ExecuteScalar(dCmd);
        return RetSet;
    }

    /// <summary>
    /// Empty or whitespace-only text gives 0. Other text is parsed by Convert under the current
    /// culture and throws on invalid input. Null throws at Trim.
    /// </summary>
    public double Double(string Value)
    {
        if (Value.Trim() == "") return 0;
        return Convert.ToDouble(Value);
        
    }

    /// <summary>
    /// Same rule as Double: blank text gives 0, and anything else must parse as an Int32.
    /// </summary>
    public int Int(string Value)
    {
        if (Value.Trim() == "") return 0;
        return Convert.ToInt32(Value);

    }



    /// <summary>
    /// A blank box, or one still showing the input mask "__/__/____", yields DBNull.Value so the
    /// result can be stored as a database null. Any other text is parsed with the current culture.
    /// </summary>
    public object getDateValue(TextBox TxtDate)
    {
        if (TxtDate.Text.Trim() == "" || TxtDate.Text.Trim() == "__/__/____")
            return DBNull.Value;
        else
            return Convert.ToDateTime(TxtDate.Text);
    }


    /// <summary>
    /// The columns get DataColumn's default type, string, and a repeated column name throws
    /// DuplicateNameException.
    /// </summary>
    public static DataTable GetTableStructureWithName(string TableName, params string[] ColumnsName)
    {
        DataTable RetTable =  new DataTable(TableName);
        for (int i = 0; i < ColumnsName.Length; i++)
            RetTable.Columns.Add(ColumnsName[i]);
        return RetTable;
    }


    public static DataTable GetTableStructure(params string[] ColumnNames)
    {
        DataTable RetTable = new DataTable();
        for (int i = 0; i < ColumnNames.Length; i++)
            RetTable.Columns.Add(ColumnNames[i]);
        return RetTable;
    }

    /// <summary>
    /// Uses the empty constructor because ExecuteSP opens its own connection. The cast holds
    /// because RetType.DtSet makes ExecuteSP return a DataSet.
    /// </summary>
    public static DataSet FillUpCmdList()
    {
        Cls_ITServe_GenFunc Cur = new Cls_ITServe_GenFunc();
        return (DataSet)Cur.ExecuteSP(SoftType.UpVat, RetType.DtSet, "CyleTec_UP08", "usp_upvat_Commodity", "@QryType~@GroupCode", System.Data.DbType.Int32, 11, System.Data.DbType.String, "");
    }
}
