/*
 * Reads and writes return-filing records through stored procedures, and each method opens its own
 * database handle from Function.GetDatabaseConnection(0, 0). Most operations come in two forms:
 * one takes code number, quarter, software id, form number and year as arguments, and the other
 * reads them from the CodeNo obtained through QueryStringEncryption and the Session keys Quarter,
 * SoftwareId, FormNo or FinancialYear. The context-reading forms therefore need a live HttpContext
 * with those values set. The InsertFilingEntry overloads all end in one of two parameter builders
 * for the same InsertFilingEntry procedure, and the longer builder adds assessment, refund and CPC
 * fields. Writes turn the affected-row count into a bool, while lookups return a scalar, an output
 * parameter or the first result table.
 */
using System;
using System.Web;
using System.Data.Common;
using System.Data ;
using System.IO ;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;

using CalriMex ;

/// <summary>
/// Holds no state; every member is static and builds a fresh command per call.
/// </summary>
public class ClsReturnFilingEntry
{
    /// <summary>
    /// Runs getLastReturnNo for the current request's CodeNo and session SoftwareId. A null scalar
    /// (no row) converts to 0. A DBNull result makes Convert.ToInt32 throw InvalidCastException,
    /// which is caught and also gives 0, so callers cannot tell those two cases apart.
    /// </summary>
    public static int getLastReturnNo()
    {
        CalriMex.Function.Function objFunction = new CalriMex.Function.Function();
        Database DBConnection = objFunction.GetDatabaseConnection(0, 0);
        DbCommand cmdQry = DBConnection.GetStoredProcCommand("getLastReturnNo");       
        // A missing CodeNo key makes .ToString() throw NullReferenceException here, outside the
        // try, so only the scalar conversion is guarded.
        DBConnection.AddInParameter(cmdQry, "@CodeNo", System.Data.DbType.String, new QueryStringEncryption(HttpContext.Current.Request.QueryString.ToString()).QueryString["CodeNo"].ToString());
        // Convert.ToInt16 turns a missing session value into 0, so an absent SoftwareId is sent as
        // 0 rather than failing.
        DBConnection.AddInParameter(cmdQry, "@SoftwareId", System.Data.DbType.Int16, Convert.ToInt16(HttpContext.Current.Session["SoftwareId"]));
        int ReturnNo = 0;
        try
        {
            ReturnNo = Convert.ToInt32(DBConnection.ExecuteScalar(cmdQry));
        }
        catch (InvalidCastException)
        {
            ReturnNo = 0;
        }

        return ReturnNo;
    }
    /// <summary>
    /// Same lookup with code number and software id supplied by the caller, so it needs no request
    /// or session; the int SoftNo goes into an Int16 parameter.
    /// </summary>
    public static int getLastReturnNo(string CodeNo, int SoftNo)
    {
        CalriMex.Function.Function objFunction = new CalriMex.Function.Function();
        Database DBConnection = objFunction.GetDatabaseConnection(0, 0);
        DbCommand cmdQry = DBConnection.GetStoredProcCommand("getLastReturnNo");
        DBConnection.AddInParameter(cmdQry, "@CodeNo", System.Data.DbType.String, CodeNo);
        DBConnection.AddInParameter(cmdQry, "@SoftwareId", System.Data.DbType.Int16, SoftNo);
        int ReturnNo = 0;
        try
        {
            ReturnNo = Convert.ToInt32(DBConnection.ExecuteScalar(cmdQry));
        }
        catch (InvalidCastException)
        {
            ReturnNo = 0;
        }

        return ReturnNo;
    }
    /// <summary>
    /// Shorter builder without assessment fields. ReturnType is always sent as 0. FilingDate, Mode
    /// and AutoReturnId stay strings bound to DateTime, Int16 and Int32 parameters, so the data
    /// provider does the conversion.
    /// </summary>
    public static bool InsertFilingEntry(string CodeNo, int Qtr, int SwId, string FormNo, string FilingDate,
                                       string SNo, string VDate, string VSNo, string FilledUnderSection, string OperationType, string AutoReturnId, string Mode, string Yr)
    {
        CalriMex.Function.Function objFunction = new CalriMex.Function.Function();
        Database DBConnection = objFunction.GetDatabaseConnection(0, 0);
        DbCommand cmdQry = DBConnection.GetStoredProcCommand("InsertFilingEntry");
        DBConnection.AddInParameter(cmdQry, "@CodeNo", System.Data.DbType.String, CodeNo);
        DBConnection.AddInParameter(cmdQry, "@Quarter", System.Data.DbType.Int16, Qtr);
        DBConnection.AddInParameter(cmdQry, "@SoftwareId", System.Data.DbType.Int16, SwId);
        DBConnection.AddInParameter(cmdQry, "@ReturnType", System.Data.DbType.Int16, 0);
        DBConnection.AddInParameter(cmdQry, "@FilingDate", System.Data.DbType.DateTime, FilingDate);
        DBConnection.AddInParameter(cmdQry, "@SNo", System.Data.DbType.String, SNo);
        DBConnection.AddInParameter(cmdQry, "@ModeOfFiling", System.Data.DbType.Int16, Mode);
        // Verification date and serial number are added only for mode "3"; for any other mode
        // these parameters are left off and VDate and VSNo are ignored.
        if (Mode == "3")
        {
            DBConnection.AddInParameter(cmdQry, "@VerifyDate", System.Data.DbType.DateTime, VDate);
            DBConnection.AddInParameter(cmdQry, "@VerifySNo", System.Data.DbType.String, VSNo);
        }
        DBConnection.AddInParameter(cmdQry, "@FilledUnderSection", System.Data.DbType.String, FilledUnderSection);
        DBConnection.AddInParameter(cmdQry, "@autoReturnId", System.Data.DbType.Int32, AutoReturnId);
        DBConnection.AddInParameter(cmdQry, "@FormNo", System.Data.DbType.String, FormNo);
        DBConnection.AddInParameter(cmdQry, "@OperationType", System.Data.DbType.String, OperationType);
        DBConnection.AddInParameter(cmdQry, "@Yr", System.Data.DbType.String, Yr);
        // If the session has no UserId, ToString on null throws, and a non-numeric value throws
        // FormatException. The empty catch swallows either, so neither @UserId nor @userIp is
        // added and the insert still runs.
        try
        {
            DBConnection.AddInParameter(cmdQry, "@UserId", System.Data.DbType.Int32, Convert.ToInt32(HttpContext.Current.Session["UserId"].ToString()));
            DBConnection.AddInParameter(cmdQry, "@userIp", System.Data.DbType.String, UserPermission.RemoteAddress);
        }
        catch
        {//no user id exist
        }
        int retval = DBConnection.ExecuteNonQuery(cmdQry);

        // True only when ExecuteNonQuery reports at least one affected row; zero or a negative
        // count gives false.
        if (retval > 0)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Fills code number, quarter, software id and form number from the query string and session,
    /// then delegates to the 13-argument builder. A missing FormNo session value makes ToString
    /// throw here, unlike the session overload with assessment fields, which uses Convert.ToString.
    /// </summary>
    public static bool InsertFilingEntry(string FilingDate, string SNo, string VDate, string VSNo, string FilledUnderSection, string OperationType,
                                        string AutoReturnId, string Mode, string Yr)
    {
        string CodeNo = new QueryStringEncryption(HttpContext.Current.Request.QueryString.ToString()).QueryString["CodeNo"];
        int Qtr = Convert.ToInt16(HttpContext.Current.Session["Quarter"]);
        int SwId = Convert.ToInt16(HttpContext.Current.Session["SoftwareId"]);
        string FormNo = HttpContext.Current.Session["FormNo"].ToString();
        return InsertFilingEntry(CodeNo, Qtr, SwId, FormNo, FilingDate, SNo, VDate, VSNo, FilledUnderSection, OperationType, AutoReturnId, Mode, Yr);
    }
    public static bool InsertFilingEntry(string CodeNo, int Qtr, int SwId, string FormNo, string FilingDate,
                                      string SNo, string VDate, string VSNo, string FilledUnderSection, string OperationType, string AutoReturnId, string Mode, string AssOrderDate,
                                      string AssIncome, string AmtRefundRecd, string OrderPassedSection, string Yr, string CPCDispDate)
    {
        return InsertFilingEntry(CodeNo, Qtr, SwId, FormNo, FilingDate, SNo, VDate, VSNo,
                                FilledUnderSection, OperationType, AutoReturnId, Mode, AssOrderDate,
                                AssIncome, AmtRefundRecd, OrderPassedSection, Yr, CPCDispDate, 0);
    }

    /// <summary>
    /// Full builder: blank dates become null parameters and blank amounts become "0", so optional
    /// fields can be passed as empty strings. FilingDate, AssOrderDate and VDate are compared with
    /// "" untrimmed, while AssIncome, AmtRefundRecd and CPCDispDate are trimmed first.
    /// AssOrderDate, VDate and CPCDispDate are parsed with Convert.ToDateTime, which throws on
    /// unparseable text before anything executes.
    /// </summary>
    public static bool InsertFilingEntry(string CodeNo, int Qtr, int SwId, string FormNo, string FilingDate,
                                    string SNo, string VDate, string VSNo, string FilledUnderSection, string OperationType, string AutoReturnId, string Mode, string AssOrderDate,
                                    string AssIncome, string AmtRefundRecd, string OrderPassedSection, string Yr, string CPCDispDate,int RetType)
    {

        CalriMex.Function.Function objFunction = new CalriMex.Function.Function();
        Database DBConnection = objFunction.GetDatabaseConnection(0, 0);
        DbCommand cmdQry = DBConnection.GetStoredProcCommand("InsertFilingEntry");
        DBConnection.AddInParameter(cmdQry, "@CodeNo", System.Data.DbType.String, CodeNo);
        DBConnection.AddInParameter(cmdQry, "@Quarter", System.Data.DbType.Int32, Qtr);
        DBConnection.AddInParameter(cmdQry, "@SoftwareId", System.Data.DbType.Int32, SwId);
        DBConnection.AddInParameter(cmdQry, "@ReturnType", System.Data.DbType.Int32, 0);
        if (FilingDate != "")
        {
            DBConnection.AddInParameter(cmdQry, "@FilingDate", System.Data.DbType.DateTime, FilingDate);
        }
        else
        {
            DBConnection.AddInParameter(cmdQry, "@FilingDate", System.Data.DbType.DateTime, null);
        }
        DBConnection.AddInParameter(cmdQry, "@SNo", System.Data.DbType.String, SNo);
        // Mode must be numeric text: Convert.ToInt32 throws FormatException otherwise, and a null
        // string becomes 0.
        DBConnection.AddInParameter(cmdQry, "@ModeOfFiling", System.Data.DbType.Int32, Convert.ToInt32(Mode));
        if (AssOrderDate != "")
        {
            DBConnection.AddInParameter(cmdQry, "@AssOrderDate", System.Data.DbType.DateTime, Convert.ToDateTime(AssOrderDate));
        }
        else
        {
            DBConnection.AddInParameter(cmdQry, "@AssOrderDate", System.Data.DbType.DateTime, null);
        }
        // Example: AssIncome "  " trims to empty, so "0" is sent; "1500" is sent as given for the
        // provider to convert to Decimal.
        DBConnection.AddInParameter(cmdQry, "@AssIncome", System.Data.DbType.Decimal, (AssIncome.Trim() != "" ? AssIncome : "0"));
        DBConnection.AddInParameter(cmdQry, "@AmtRefundRecd", System.Data.DbType.Decimal, (AmtRefundRecd.Trim() != "" ? AmtRefundRecd : "0"));
        DBConnection.AddInParameter(cmdQry, "@OrderPassedSection", System.Data.DbType.String, OrderPassedSection);

        // As in the shorter builder, verification fields go only with mode "3", but here an empty
        // VDate becomes a null parameter instead of a raw string.
        if (Mode == "3")
        {
            if (VDate != "")
            {
                DBConnection.AddInParameter(cmdQry, "@VerifyDate", System.Data.DbType.DateTime, Convert.ToDateTime(VDate));
            }
            else
            {
                DBConnection.AddInParameter(cmdQry, "@VerifyDate", System.Data.DbType.DateTime, null);
            }
            DBConnection.AddInParameter(cmdQry, "@VerifySNo", System.Data.DbType.String, VSNo);
        }
        DBConnection.AddInParameter(cmdQry, "@FilledUnderSection", System.Data.DbType.String, FilledUnderSection);
        DBConnection.AddInParameter(cmdQry, "@autoReturnId", System.Data.DbType.Int32, AutoReturnId);
        DBConnection.AddInParameter(cmdQry, "@FormNo", System.Data.DbType.String, FormNo);
        DBConnection.AddInParameter(cmdQry, "@OperationType", System.Data.DbType.String, OperationType);
        DBConnection.AddInParameter(cmdQry, "@Yr", System.Data.DbType.String, Yr);
        // The nullable stays null for a blank CPCDispDate, so @CPCDate is always added, holding
        // either a parsed date or null.
        DateTime? dt = null;
        if (!CPCDispDate.Trim().Equals(""))
            dt = Convert.ToDateTime(CPCDispDate);
        DBConnection.AddInParameter(cmdQry, "@CPCDate", System.Data.DbType.DateTime, dt);
        DBConnection.AddInParameter(cmdQry, "@RetType", System.Data.DbType.Int16, RetType);

        try
        {

            DBConnection.AddInParameter(cmdQry, "@UserId", System.Data.DbType.Int32, Convert.ToInt32(HttpContext.Current.Session["UserId"].ToString()));
            DBConnection.AddInParameter(cmdQry, "@userIp", System.Data.DbType.String, UserPermission.RemoteAddress);
        }
        catch
        {//no user id exist
        }
        int retval = DBConnection.ExecuteNonQuery(cmdQry);

        if (retval > 0)
        {
            return true;
        }
        return false;
    }

    public static bool InsertFilingEntry(string FilingDate, string SNo, string VDate, string VSNo, string FilledUnderSection, string OperationType,
                                        string AutoReturnId, string Mode, string AssOrderDate, string AssIncome, string AmtRefundRecd, string OrderPassedSection,string Yr)
    {

        CalriMex.Function.Function objFunction = new CalriMex.Function.Function();
        Database DBConnection = objFunction.GetDatabaseConnection(0, 0);
        DbCommand cmdQry = DBConnection.GetStoredProcCommand("InsertFilingEntry");
        string CodeNo = new QueryStringEncryption(HttpContext.Current.Request.QueryString.ToString()).QueryString["CodeNo"];
        int Qtr = Convert.ToInt16(HttpContext.Current.Session["Quarter"]);
        int SwId = Convert.ToInt16(HttpContext.Current.Session["SoftwareId"]);
        string FormNo = Convert.ToString(HttpContext.Current.Session["FormNo"]);
        return InsertFilingEntry(CodeNo, Qtr, SwId, FormNo, FilingDate, SNo, VDate, VSNo, FilledUnderSection, OperationType, AutoReturnId, Mode, AssOrderDate,
                                 AssIncome, AmtRefundRecd, OrderPassedSection,Yr,"");

    }

    public static DataTable getFilingDetail(bool all)
    {
        CalriMex.Function.Function objFunction = new CalriMex.Function.Function();
        Database DBConnection = objFunction.GetDatabaseConnection(0, 0);
        DbCommand cmdQry = DBConnection.GetStoredProcCommand("uspGetFilingDetail");        
        DBConnection.AddInParameter(cmdQry, "@CodeNo", System.Data.DbType.String, new QueryStringEncryption(HttpContext.Current.Request.QueryString.ToString()).QueryString["CodeNo"]);
        // Session objects are passed as-is, leaving their conversion to Int16 and String to the
        // provider.
        DBConnection.AddInParameter(cmdQry, "@SoftwareId", System.Data.DbType.Int16, HttpContext.Current.Session["SoftwareId"]);
        DBConnection.AddInParameter(cmdQry, "@FormNo", System.Data.DbType.String, HttpContext.Current.Session["FormNo"]);
        if (!all)
        {
            DBConnection.AddInParameter(cmdQry, "@Yr", System.Data.DbType.String, HttpContext.Current.Session["FinancialYear"].ToString());
        }
        DataSet ds = new DataSet();
        ds = DBConnection.ExecuteDataSet(cmdQry);
        return ds.Tables[0];
    }

    /// <summary>
    /// Same query with the year supplied by the caller and always sent.
    /// </summary>
    public static DataTable getFilingDetail(string Year)
    {
        CalriMex.Function.Function objFunction = new CalriMex.Function.Function();
        Database DBConnection = objFunction.GetDatabaseConnection(0, 0);
        DbCommand cmdQry = DBConnection.GetStoredProcCommand("uspGetFilingDetail");        
        DBConnection.AddInParameter(cmdQry, "@CodeNo", System.Data.DbType.String, new QueryStringEncryption(HttpContext.Current.Request.QueryString.ToString()).QueryString["CodeNo"]);
        DBConnection.AddInParameter(cmdQry, "@SoftwareId", System.Data.DbType.Int16, HttpContext.Current.Session["SoftwareId"]);
        DBConnection.AddInParameter(cmdQry, "@FormNo", System.Data.DbType.String, HttpContext.Current.Session["FormNo"]);
        DBConnection.AddInParameter(cmdQry, "@Yr", System.Data.DbType.String, Year);
        DataSet ds = new DataSet();
        ds = DBConnection.ExecuteDataSet(cmdQry);
        return ds.Tables[0];
    }
    /// <summary>
    /// Fully parameterised form of the bool overload that needs no HttpContext; FinYear is ignored
    /// when all is true.
    /// </summary>
    public static DataTable getFilingDetail(string CodeNo, int SoftId, string FormNo, string FinYear, bool all)
    {
        CalriMex.Function.Function objFunction = new CalriMex.Function.Function();
        Database DBConnection = objFunction.GetDatabaseConnection(0, 0);
        DbCommand cmdQry = DBConnection.GetStoredProcCommand("uspGetFilingDetail");
        DBConnection.AddInParameter(cmdQry, "@CodeNo", System.Data.DbType.String, CodeNo);
        DBConnection.AddInParameter(cmdQry, "@SoftwareId", System.Data.DbType.Int16, SoftId);
        DBConnection.AddInParameter(cmdQry, "@FormNo", System.Data.DbType.String, FormNo);
        if (!all)
        {
            DBConnection.AddInParameter(cmdQry, "@Yr", System.Data.DbType.String, FinYear);
        }
        DataSet ds = new DataSet();
        ds = DBConnection.ExecuteDataSet(cmdQry);
        return ds.Tables[0];
    }

    /// <summary>
    /// Deletes by id through RemoveFilingEntry, binding the id string to an Int32 parameter. It
    /// returns true only when at least one row is reported affected. IsDeleteable is not consulted
    /// here, so callers wanting that check run it first.
    /// </summary>
    public static bool RemoveFilingEntry(string AutoFilingId)
    {

        CalriMex.Function.Function objFunction = new CalriMex.Function.Function();
        Database DBConnection = objFunction.GetDatabaseConnection(0, 0);
        DbCommand cmdQry = DBConnection.GetStoredProcCommand("RemoveFilingEntry");
        DBConnection.AddInParameter(cmdQry, "@autoReturnId", System.Data.DbType.Int32, AutoFilingId);
        int retval = DBConnection.ExecuteNonQuery(cmdQry);

        if (retval > 0)
        {
            return true;
        }
        return false;
    }
    public static int CancelLastReviseReturn(int SwId, string CodeNo, int Qtr, string FormNo,string Yr)
    {
        CalriMex.Function.Function objFunction = new CalriMex.Function.Function();
        Database DBConnection = objFunction.GetDatabaseConnection(0, 0);
        DbCommand cmdQry = DBConnection.GetStoredProcCommand("uspReturnFiling");
        DBConnection.AddInParameter(cmdQry, "@QryType", System.Data.DbType.String, "CancelReviseReturn");
        DBConnection.AddInParameter(cmdQry, "@CodeNo", System.Data.DbType.String, CodeNo);
        DBConnection.AddInParameter(cmdQry, "@Quarter", System.Data.DbType.Int16, Qtr);
        DBConnection.AddInParameter(cmdQry, "@FormNo", System.Data.DbType.String, FormNo);
        DBConnection.AddInParameter(cmdQry, "@Yr", System.Data.DbType.String, Yr);
        DBConnection.AddInParameter(cmdQry, "@SoftwareId", System.Data.DbType.Int32, SwId);
        DBConnection.AddOutParameter(cmdQry, "@NewReturnNo", System.Data.DbType.Int32,20);
        DBConnection.ExecuteNonQuery(cmdQry);
        int newReturnno = Convert.ToInt32(DBConnection.GetParameterValue(cmdQry, "@NewReturnNo"));
        return newReturnno;
    }
    public static int IsDeleteable(string AutoFilingId)
    {
        
            CalriMex.Function.Function objFunction = new CalriMex.Function.Function();
            Database DBConnection = objFunction.GetDatabaseConnection(0, 0);
            DbCommand cmdQry = DBConnection.GetStoredProcCommand("isFilingEntryDeleteable");
            DBConnection.AddInParameter(cmdQry, "@autoReturnId", System.Data.DbType.Int32, AutoFilingId);
            DBConnection.AddOutParameter(cmdQry, "@Retval", System.Data.DbType.Int16, 10);
            try
            {
                DBConnection.ExecuteNonQuery(cmdQry);
            }
            catch (Exception ex)
            {
                StreamWriter w;
                w = new StreamWriter(HttpContext.Current.Server.MapPath("Errorlog.txt"), true);
                w.WriteLine(ex.Message + "\n");
                w.Close();
            }
            return Convert.ToInt32(DBConnection.GetParameterValue(cmdQry, "@Retval"));
       
    }

    /// <summary>
    /// Looks up the deductor for the query-string CodeNo. It returns the name column of the first
    /// row, or "N/A" when the procedure yields no table or no rows.
    /// </summary>
    public static string getDeductorName()
    {
        CalriMex.Function.Function objFunction = new CalriMex.Function.Function();
        Database DBConnection = objFunction.GetDatabaseConnection(0, 0);
        DbCommand cmdQry = DBConnection.GetStoredProcCommand("DeductorDetail");
        DBConnection.AddInParameter(cmdQry, "@DeductorCode", System.Data.DbType.String, new QueryStringEncryption(HttpContext.Current.Request.QueryString.ToString()).QueryString["CodeNo"].ToString());

        DataSet DsResults = new DataSet();
        DsResults = DBConnection.ExecuteDataSet(cmdQry);
        if (DsResults.Tables.Count > 0 && DsResults.Tables[0].Rows.Count > 0)
        {
           return DsResults.Tables[0].Rows[0]["name"].ToString();
        }

        return "N/A";
    }
  
}
