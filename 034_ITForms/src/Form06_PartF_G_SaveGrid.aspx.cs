/*
 * Handles a single grid edit posted in the query string and writes the result into the response
 * for the grid script. UPDATE collects the row's address and flag values, turns blanks into nulls
 * and saves them with query type 2 of usp_mpvat_Form06Addr. DELETE removes the row with query type
 * 3. Party code, serial number and assessment year come from session, so the same session must
 * have set them before the grid posts here.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Web;
using System.Web.UI;
using CalriMex.Function;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

public partial class ITFORMS_MPVAT_SaveGrid : System.Web.UI.Page
{
    /// <summary>
    /// Holds the UPDATE scalar and the DELETE affected-row count; only the first is written to the
    /// response.
    /// </summary>
    int recUpdatedInserted = 0;
    int recDeleted = 0;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Turning off caching keeps repeated calls with the same query string from being answered
        // from a cache.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        NameValueCollection nvc = new NameValueCollection(Request.QueryString);
        // Copies the query string so the edited cell's text can be added under its column id,
        // which lets the field be read by name below like the other row values.
        if (nvc["ActionType"] == "UPDATE")
            nvc.Add(nvc["ColId"], nvc["CellText"]);

        string sActionType = Convert.ToString(nvc["ActionType"]);
        string sRowId = Request.QueryString["RowId"].ToString();

        string PartyCode = Convert.ToString(Session["ItPartyCode"].ToString());

        int SrNo = 0;
        if (Session["EditSrNo"] != null)
            SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
        else
            SrNo = 0;

        Function objFn = new Function();
        int AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        Database db = objFn.GetDatabaseConnection(0, Convert.ToInt32(AssYear));

        string Address = "";
        string WithIn = "";
        string OutSide = "";
        string isPartD = "";
        string isPartE = "";
        string isPartF = "";
        if (sActionType == "UPDATE")
        {
            Address = Convert.ToString(nvc["Address"]).Trim();
            // Each flag falls back to the Checkbox key when its own key is absent.
            if (nvc["isWithIn"] != null)
                WithIn = Convert.ToString(nvc["isWithIn"]).Trim();
            else
                WithIn = Convert.ToString(nvc["Checkbox"]).Trim();
            if (nvc["isOutSide"] != null)
                OutSide = Convert.ToString(nvc["isOutSide"]).Trim();
            else
                OutSide = Convert.ToString(nvc["Checkbox"]).Trim();
            if (nvc["isPartD"] != null)
                isPartD = Convert.ToString(nvc["isPartD"]).Trim();
            else
                isPartD = Convert.ToString(nvc["Checkbox"]).Trim();
            if (nvc["isPartE"] != null)
                isPartE = Convert.ToString(nvc["isPartE"]).Trim();
            else
                isPartE = Convert.ToString(nvc["Checkbox"]).Trim();
            if (nvc["isPartF"] != null)
                isPartF = Convert.ToString(nvc["isPartF"]).Trim();
            else
                isPartF = Convert.ToString(nvc["Checkbox"]).Trim();



            // Empty strings become null, so those parameters carry null instead of an empty
            // string.
            if (Address == "")
                Address = null;
            if (WithIn == "")
                WithIn = null;
            if (OutSide == "")
                OutSide = null;
            if (isPartD == "")
                isPartD = null;
            if (isPartE == "")
                isPartE = null;
            if (isPartF == "")
                isPartF = null;



            DbCommand cmd = db.GetStoredProcCommand("usp_mpvat_Form06Addr");
            db.AddInParameter(cmd, "@qryType", DbType.Int32, 2);
            db.AddInParameter(cmd, "@PartyCode", DbType.String, PartyCode);
            db.AddInParameter(cmd, "@RowID", DbType.String, sRowId);
            db.AddInParameter(cmd, "@Address", DbType.String, Address);
            db.AddInParameter(cmd, "@isWithIn", DbType.Boolean, WithIn);
            db.AddInParameter(cmd, "@isOutSide", DbType.Boolean, OutSide);
            db.AddInParameter(cmd, "@SrNo", DbType.String, SrNo);
            db.AddInParameter(cmd, "@isPartD", DbType.Boolean, isPartD);
            db.AddInParameter(cmd, "@isPartE", DbType.Boolean, isPartE);
            db.AddInParameter(cmd, "@isPartF", DbType.Boolean, isPartF);
            db.AddInParameter(cmd, "@AssYear", DbType.Int32, AssYear);

            // ExecuteScalar returns the first column of the first row, and Convert.ToInt32 turns a
            // null result into 0.
            recUpdatedInserted = Convert.ToInt32(db.ExecuteScalar(cmd));

        }
        if (sActionType == "DELETE")
        {
            DbCommand cmd = db.GetStoredProcCommand("usp_mpvat_Form06Addr");
            db.AddInParameter(cmd, "@qryType", DbType.Int32, 3);
            db.AddInParameter(cmd, "@PartyCode", DbType.String, PartyCode);
            db.AddInParameter(cmd, "@RowID", DbType.String, sRowId);
            db.AddInParameter(cmd, "@SrNo", DbType.Int32, SrNo);
            db.AddInParameter(cmd, "@AssYear", DbType.Int32, AssYear);
            // ExecuteNonQuery gives the number of affected rows.
            recDeleted = Convert.ToInt32(db.ExecuteNonQuery(cmd));

        }

        // An UPDATE answers with the scalar followed by "~true~~", so 12 gives "12~true~~". DELETE
        // and any other action write nothing.
        Response.Write(sActionType == "UPDATE" ? recUpdatedInserted + "~true~~" : "");
    }
}
