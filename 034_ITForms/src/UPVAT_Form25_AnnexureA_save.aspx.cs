/*
 * Answers a grid's cell-edit or delete request, passed in the query string, by running one
 * annexure stored procedure and writing its scalar result as the whole response body. Party, year,
 * user and annexure SrNo come from session; row id, grid index, column and cell text come from the
 * query. A Count of "2" selects the Annexure B procedure and any other value selects the Annexure
 * A one. ActionType "UPDATE" sends QryType 2 with the field name, value and type, and every other
 * ActionType is handled as a delete with QryType 3.
 */
using System;
using System.Web;
using System.Web.UI;
using CO_Controls;
using CalriMex.CommFunctions;
using CalriMex;
using CalriMex.Function;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;


public partial class Form14Save : System.Web.UI.Page
{
    #region Declare Member Field variables

    private int SrNo;
    private int AssYear;
    int recUpdatedInserted;
    int recDeleted;

    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        // Turns off caching so each repeated request reaches the server.
        Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
        System.Collections.Specialized.NameValueCollection coll;
        coll = new System.Collections.Specialized.NameValueCollection();
        System.Collections.Specialized.NameValueCollection query = Request.QueryString;
        String[] arr1 = query.AllKeys;
        int column = 0;

        for (column = 0; column < query.Count; column++)
        {
            coll.Add(arr1[column], query[column]);
        }
        if (Request.QueryString["ActionType"] == "UPDATE")
        {
            // Adds the edited cell text under the column id as its key; for example, ColId=Amount
            // with CellText=5 adds Amount=5.
            coll.Add(coll["ColId"], coll["CellText"]);
        }
        String ActionType = Convert.ToString(Request.QueryString["ActionType"]);


        SrNo = Convert.ToInt32(Session["AnexSrNo"].ToString());
        UserID = Session["ITUserId"].ToString();
        CodeNo = Session["ItPartyCode"].ToString();
        // Count and RowID are read without a null check, so a request that lacks either one throws
        // before any database call.
        gridIndex = Request.QueryString["Count"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
       
        RowId = Request.QueryString["RowID"].ToString();

        Database db = new Function().GetDatabaseConnection(62, 2008);
        DbCommand cmd = null;
        if(gridIndex=="2")
            cmd = db.GetStoredProcCommand("usp_upvat_Form14_Annexure_B");
        else cmd = db.GetStoredProcCommand("usp_upvat_Form14_Annexure_A");

        switch (ActionType)
        {
            case "UPDATE":
                

                FieldName = Request.QueryString["ColId"].ToString();
                FieldValue = Request.QueryString["CellText"].ToString();
                FldType = Request.QueryString["DataType"].ToString();


                db.AddInParameter(cmd, "@QryType", DbType.Int32, 2);
                db.AddInParameter(cmd, "@PartyCode", DbType.String, CodeNo);
                db.AddInParameter(cmd, "@UserID", DbType.String, UserID);
                db.AddInParameter(cmd, "@CodeNo", DbType.String, CodeNo);
                db.AddInParameter(cmd, "@AssYear", DbType.Int32, AssYear);
                db.AddInParameter(cmd, "@SrNo", DbType.Int32, SrNo);
                db.AddInParameter(cmd, "@RowID", DbType.String, RowId);
                db.AddInParameter(cmd, "@FieldName", DbType.String, FieldName);
                db.AddInParameter(cmd, "@FieldValue", DbType.String, FieldValue == "" ? "" : FieldValue);
                db.AddInParameter(cmd, "@FldType", DbType.String, FldType);

                // The scalar is converted to int; an empty result set (null) becomes 0.
                recUpdatedInserted = Convert.ToInt32(db.ExecuteScalar(cmd));
                break;
            default:

                db.AddInParameter(cmd, "@CodeNo", DbType.String, CodeNo);
                db.AddInParameter(cmd, "@AssYear", DbType.Int32, AssYear);
                db.AddInParameter(cmd, "@RowID", DbType.String, RowId);
                // The delete branch sends only the key parameters, with QryType 3 typed as a
                // string.
                db.AddInParameter(cmd, "@QryType", DbType.String, 3);
                recDeleted = Convert.ToInt32(db.ExecuteScalar(cmd));
                break;
        }

        // The client receives only this number: the scalar from whichever branch ran.
        Response.Write(ActionType == "UPDATE" ? recUpdatedInserted : recDeleted); 
    }
    #region Declare member variables

    String UserID = "";
    String CodeNo = "";


    String FldType = "";
    String FieldName = "";
    String FieldValue = "";

    String RowId = "";
    String PartyCode = "";
    String gridIndex = "";

    #endregion
}
