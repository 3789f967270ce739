/*
 * Loads the data behind a set of forms by calling stored procedures through
 * Cls_ITServe_GenFunc.ExecuteSP. The client id, assessment year, serial number and user id are
 * captured once in the constructor, and every query method reuses them. Each call names a
 * procedure and lists its parameters as a tilde-separated string. It passes the values as an
 * object array that alternates a DbType with its value, in the same order as the names. Some
 * methods return only the first result table, others the whole DataSet.
 */
using System;
using System.Data;

public class Cls_ITServe_SetData
{
    DataTable[] ServeTable;
    string UserId = "";
    string ClientID;
    int AssYear, Period, SrNo;
    CalriMex.Pridedor Co;
    object PInfo;
    string ReportFormat = "";
    int SNo;
    /// <summary>
    /// The instance keeps the four keys so that every query method can be called without arguments.
    /// </summary>
    public Cls_ITServe_SetData(string ClientID, int AssYear, int SrNo, string UserId)
    {
        this.ClientID = ClientID;
        this.AssYear = AssYear;
        this.SrNo = SrNo;
        this.UserId = UserId;
        // The assessment year is also written to session state, so this needs a live HttpContext;
        // outside a web request Current is null and this line throws.
        System.Web.HttpContext.Current.Session["ITAssYear"] = AssYear;
    }
    public DataTable SetDataST4()
    {
   
        Cls_ITServe_GenFunc CLObj = new Cls_ITServe_GenFunc();

        // Five names pair with ten array entries: the year and serial number are sent as Int16, so
        // values above 32767 cannot fit that declared type.
        DataSet DSt = (DataSet)CLObj.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_DataFormST4",
            "@QryType~@Clientid~@AssYear~@SrNo~@UserId", new object[] {
                DbType.String, "Select",DbType.String, ClientID, DbType.Int16, AssYear,DbType.Int16,SrNo,DbType.String, UserId });

        // Only the first result set is returned; if the procedure yields no tables, Tables[0]
        // throws instead of returning an empty table.
        return DSt.Tables[0];
    }
    public DataTable SetDataST5()
    {
        Cls_ITServe_GenFunc CLObj = new Cls_ITServe_GenFunc();
        DataSet DSt = (DataSet)CLObj.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_DataFormST5",
            "@QryType~@Clientid~@AssYear~@SrNo~@UserId", new object[] {
                DbType.String, "Select",DbType.String, ClientID, DbType.Int16, AssYear,DbType.Int16,SrNo,DbType.String, UserId });

        return DSt.Tables[0];
    }

    public DataTable SetDataST5_New()
    {
        Cls_ITServe_GenFunc CLObj = new Cls_ITServe_GenFunc();
        // The _New variants keep the same parameter list and differ only in the procedure name, so
        // a caller can switch between them without other changes.
        DataSet DSt = (DataSet)CLObj.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_DataFormST5_New",
            "@QryType~@Clientid~@AssYear~@SrNo~@UserId", new object[] {
                DbType.String, "Select",DbType.String, ClientID, DbType.Int16, AssYear,DbType.Int16,SrNo,DbType.String, UserId });

        return DSt.Tables[0];
    }

    public DataSet SetDataST3()
    {
        Cls_ITServe_GenFunc CLObj = new Cls_ITServe_GenFunc();
        // This query ignores the year, serial number and user id fields and takes its period from
        // the "STaxSrNo" session entry; if that entry is absent, ToString throws. ClientID is sent
        // as @CodeNo.
        DataSet DSt = (DataSet)CLObj.ExecuteSP(Cls_ITServe_GenFunc.SoftType.CompuServe, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_GetST3Data",
            "@CodeNo~@Period",
            new object[] { DbType.String, ClientID, DbType.String, System.Web.HttpContext.Current.Session["STaxSrNo"].ToString() });

        // The whole DataSet is returned, so callers must pick the tables they need.
        return DSt;
    }

    public DataTable SetDataST6()
    {
        Cls_ITServe_GenFunc CLObj = new Cls_ITServe_GenFunc();

        DataSet DSt = (DataSet)CLObj.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_DataFormST6",
            "@QryType~@Clientid~@AssYear~@SrNo~@UserId", new object[] {
                DbType.String, "Select",DbType.String, ClientID, DbType.Int16, AssYear,DbType.Int16,SrNo,DbType.String, UserId });

        return DSt.Tables[0];
    }

    public DataTable SetDataST6_New()
    {
        Cls_ITServe_GenFunc CLObj = new Cls_ITServe_GenFunc();

        DataSet DSt = (DataSet)CLObj.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_DataFormST6_New",
            "@QryType~@Clientid~@AssYear~@SrNo~@UserId", new object[] {
                DbType.String, "Select",DbType.String, ClientID, DbType.Int16, AssYear,DbType.Int16,SrNo,DbType.String, UserId });

        return DSt.Tables[0];
    }

    public DataTable SetDataST7()
    {
        Cls_ITServe_GenFunc CLObj = new Cls_ITServe_GenFunc();

        DataSet DSt = (DataSet)CLObj.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_DataFormST7",
            "@QryType~@Clientid~@AssYear~@SrNo~@UserId", new object[] {
                DbType.String, "Select",DbType.String, ClientID, DbType.Int16, AssYear,DbType.Int16,SrNo,DbType.String, UserId });

        return DSt.Tables[0];
    }

    public DataTable SetDataST7_New()
    {
        Cls_ITServe_GenFunc CLObj = new Cls_ITServe_GenFunc();

        DataSet DSt = (DataSet)CLObj.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_DataFormST7_New",
            "@QryType~@Clientid~@AssYear~@SrNo~@UserId", new object[] {
                DbType.String, "Select",DbType.String, ClientID, DbType.Int16, AssYear,DbType.Int16,SrNo,DbType.String, UserId });

        return DSt.Tables[0];
    }

    public DataSet SetDataASTR1()
    {
        Cls_ITServe_GenFunc CLObj = new Cls_ITServe_GenFunc();

        // Unlike the ST forms, there is no @QryType here, and the year is declared as Int32 while
        // the serial number stays Int16.
        DataSet DSt = (DataSet)CLObj.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_GetDetailsASTR1",
            "@Clientid~@AssYear~@SrNo~@UserId",
            new object[] { DbType.String, ClientID, DbType.Int32, AssYear,DbType.Int16, SrNo, DbType.String, UserId });

        return DSt;
    }
    public DataSet SetDataASTR2()
    {
        Cls_ITServe_GenFunc CLObj = new Cls_ITServe_GenFunc();

        DataSet DSt = (DataSet)CLObj.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_GetDetailsASTR2",
            "@Clientid~@AssYear~@SrNo~@UserId",
            new object[] { DbType.String, ClientID, DbType.Int32, AssYear,DbType.Int16, SrNo, DbType.String, UserId });

        return DSt;
    }

    public DataSet SetSTCode()
    {
        Cls_ITServe_GenFunc CLObj = new Cls_ITServe_GenFunc();
        // QryType is "Report" rather than "Select", and the serial number goes to a parameter
        // named @SrNo1.
        DataSet DSt = (DataSet)CLObj.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_TaxCode",
            "@QryType~@CodeNo~@AssYear~@SrNo1~@UserId", new object[] {
                DbType.String, "Report", DbType.String, ClientID, DbType.Int16, AssYear, DbType.Int16, SrNo, DbType.String, UserId });

        return DSt;
    }

    public DataSet SetST1()
    {
        Cls_ITServe_GenFunc CLObj = new Cls_ITServe_GenFunc();

        // Period is read from the field of that name, which the constructor does not set, so
        // whatever value it holds at call time is what is sent.
        DataSet DSt = (DataSet)CLObj.ExecuteSP(Cls_ITServe_GenFunc.SoftType.CompuServe, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_FormMaster",
            "@QryType~@CodeNo~@AssYear~@Period",
            new object[] { DbType.String, "Select", DbType.String, ClientID, DbType.Int32, AssYear, DbType.Int32, Period });

        return DSt;
    }
    public DataSet ClsServices()
    {
        Cls_ITServe_GenFunc CLObj = new Cls_ITServe_GenFunc();
        // The only parameter is a constant QryType of 0, so the result does not depend on the
        // client, year or user this instance was built with.
        DataSet DSt = (DataSet)CLObj.ExecuteSP(Cls_ITServe_GenFunc.SoftType.CompuServe, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_CategoryMaster",
            "@QryType", new object[] { DbType.Int32,0});

        return DSt;
    }
    
}
