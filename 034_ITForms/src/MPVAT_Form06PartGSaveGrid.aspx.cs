/*
 * Answers an in-grid edit call for one Part G row of Form 6. The request is driven by the query
 * string and the session. An UPDATE request writes the row's address, account number, account
 * type, bank and import flag through the usp_mpvat_form6_PartG procedure, then echoes the number
 * the procedure returns. A DELETE request removes the row through the same procedure. The party
 * code, entry serial number and assessment year come from session, and the assessment year also
 * picks the database connection.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.Common;
using System.Collections.Specialized;
using System.Data;
public partial class ITFORMS_MPVAT_MPVAT_Form06PartGSaveGrid : System.Web.UI.Page
{



    #region "Properties"

    /// <summary>
    /// Typed access to the current profile; new hides the base page member of the same name.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected new HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }


    /// <summary>
    /// Holds the value returned by the UPDATE call, which is written back to the grid at the end of
    /// the request.
    /// </summary>
    int recUpdatedInserted;
    int recDeleted;

    #endregion






    #region "Page_Load"

    protected void Page_Load(object sender, EventArgs e)
    {
        // Every grid call must reach the server, so the response is marked as not cacheable.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        // Copied because Request.QueryString is read-only, and the UPDATE branch needs to
        // overwrite one entry.
        NameValueCollection qscoll = new NameValueCollection(Request.QueryString);
        // For UPDATE the edited cell value is set under the name held in ColId, so it overrides
        // the column of that name when read below, e.g. ColId=ACNO&CellText=123 sets ACNO to
        // "123".
        if (qscoll["ActionType"] == "UPDATE")
            qscoll.Set(qscoll["ColId"], qscoll["CellText"]);

        //Get QueryStrings
        String actionType = Convert.ToString(qscoll["ActionType"]);
        // RowId and the session value ItPartyCode are required; calling ToString on a missing
        // entry throws before any database work.
        String rId = Request.QueryString["RowId"].ToString();
        String pCode = Convert.ToString(Session["ItPartyCode"].ToString());
        int SrNo =0;
        // When no edited form is held in session, the serial number falls back to 0.
        if (Session["EditSrNo"] != null)
        {
           SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
        }
        else
        {   SrNo =0;   }

        // ITAssYear must be set and must parse as an integer; it selects the connection and is
        // also passed as @AssYear.
        int iAYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        Microsoft.Practices.EnterpriseLibrary.Data.Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, Convert.ToInt32(iAYear));

        //Local Variables
        string Address = "";
        string ACNO = "";
        string ACType = "";
        string BankName = "";
        string isImport = "";
       
        if (actionType == "UPDATE")
        {
       
            // Convert.ToString on a string returns it unchanged, so each of these keys must be in
            // an UPDATE request or Trim throws.
            Address = Convert.ToString(qscoll["Address"]).Trim();
            ACNO = Convert.ToString(qscoll["ACNO"]).Trim();
            ACType = Convert.ToString(qscoll["ACType"]).Trim();
            BankName = Convert.ToString(qscoll["BankName"]).Trim();
            // The import flag may arrive as isImport or, failing that, as Checkbox.
            if (qscoll["isImport"] != null)
            { isImport = Convert.ToString(qscoll["isImport"]).Trim(); }
            else
            { isImport = Convert.ToString(qscoll["Checkbox"]).Trim(); }
          
            
            // Blank values are sent as null, so the procedure sees no value rather than an empty
            // string.
            if (Address == "") Address = null;
            if (ACNO == "") ACNO = null;
            if (ACType == "") ACType = null;
            if (BankName == "") BankName = null;
            if (isImport == "") isImport = null;
            

            DbCommand dbcmd = db.GetStoredProcCommand("usp_mpvat_form6_PartG");
           
            // qryType 2 selects the save branch of the shared procedure; the DELETE branch below
            // uses 3.
            db.AddInParameter(dbcmd, "@qryType", DbType.Int32, 2);
            db.AddInParameter(dbcmd, "@PartyCode", DbType.String, pCode);
            db.AddInParameter(dbcmd, "@RowID", DbType.String, rId);
            db.AddInParameter(dbcmd, "@Address", DbType.String, Address);
            db.AddInParameter(dbcmd, "@ACNO", DbType.String, ACNO);
            db.AddInParameter(dbcmd, "@ACType", DbType.String, ACType);
            db.AddInParameter(dbcmd, "@SrNo", DbType.Int32, SrNo);
            db.AddInParameter(dbcmd, "@IsImport", DbType.String, isImport);
            db.AddInParameter(dbcmd, "@BankName", DbType.String, BankName);
            db.AddInParameter(dbcmd, "@AssYear", DbType.Int32, iAYear);
           
            //2. Capture the output in any of your local variable.

            recUpdatedInserted = Convert.ToInt32(db.ExecuteScalar(dbcmd));

        }

        // Any ActionType other than UPDATE or DELETE touches no data and gets an empty response.
        if (actionType == "DELETE")
        {

            DbCommand dbcmd = db.GetStoredProcCommand("usp_mpvat_form6_PartG");

            db.AddInParameter(dbcmd, "@qryType", DbType.Int32, 3);
            db.AddInParameter(dbcmd, "@PartyCode", DbType.String, pCode);
            db.AddInParameter(dbcmd, "@RowID", DbType.String, rId);
            db.AddInParameter(dbcmd, "@SrNo", DbType.Int32, SrNo);
            db.AddInParameter(dbcmd, "@AssYear", DbType.Int32, iAYear);
           
            //2. Capture the output in any of your local variable.

            recDeleted = Convert.ToInt32(db.ExecuteNonQuery(dbcmd));

        }
        // A saved row answers its id (a new row's number), which the grid keeps for the row's next save.
        Response.Write(actionType == "UPDATE" ? recUpdatedInserted + "~true~~" : "");

    }
    #endregion //Page_Load
}
