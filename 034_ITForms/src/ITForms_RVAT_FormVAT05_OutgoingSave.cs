/*
 * Handles one grid cell edit or row delete for the outgoing entries. Page_Load reads the client,
 * master record, serial number and assessment year from session state. It merges the edited cell
 * from the query string into the field values. It then calls stored procedure usp_rvt_05_Outgoing
 * with QryType 1 to save or QryType 2 to delete. Only saving a row with an empty RowId writes a
 * reply, in the tilde-separated form value~true~~ or ~false~message~; updates of existing rows and
 * deletes write nothing.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Specialized;
using System.Xml.XPath;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

public class ITForms_RVAT_FormVAT05_OutgoingSave : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Public Properties

    /// <summary>
    /// Returns the request's profile as DefaultProfile; the cast throws at runtime if the
    /// configured profile is of another type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        //This is the ApplicationInstance property that is accessible

        get
        {
            return this.Context.ApplicationInstance;
        }
    }

    #endregion

    #region Declare Variables Private

    /// <summary>
    /// Text form of the scalar returned by the save procedure; an empty string is reported to the
    /// caller as a failure.
    /// </summary>
    private string recInsertedUpdated = "";

    /// <summary>
    /// Row count returned by the delete call; it is kept only in this field and is not sent in the
    /// response.
    /// </summary>
    private int recDeleted;

    #endregion

    #region "Page_Load"

    protected void Page_Load(object sender, System.EventArgs e)
    {
        string ClientId = Session["ClientId"].ToString();
        long MasterId = Convert.ToInt64(Session["MasterId"]);

        int SrNo = 0;
        // EditSrNo is optional; without it SrNo stays 0 and is sent to the procedure as 0.
        if (Session["EditSrNo"] != null)
            SrNo = Convert.ToInt32(Session["EditSrNo"]);
        int AssYear = Convert.ToInt32(Session["ITAssYear"]);
        // The reply is built fresh for each request, so caching is turned off to stop a browser
        // from reusing an earlier result.
        Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);

        NameValueCollection NV = new NameValueCollection(Request.QueryString);
        // For an update the grid sends the edited column name in ColId and its value in CellText.
        // Set replaces any existing value under that name, so ColId=Age with CellText=45 makes
        // NV["Age"] return 45 in the reads below.
        if (NV["ActionType"] == "UPDATE")
            NV.Set(NV["ColId"], NV["CellText"]);
        // RowId and ActionType are read with ToString, so both must be in the query string; an
        // empty RowId marks a row that has not been saved yet.
        string rowNo = NV["RowId"].ToString();
        string actionType = NV["ActionType"].ToString();
        string Outgoing = "";
        string Name = "";
        string Father = "";
        string Husband = "";
        string FName = "";
        string Age = "";
        string status = "";
        //For Save
        CalriMex.Function.Function objfun = new CalriMex.Function.Function();
        Database dbase = objfun.GetDatabaseConnection(61, AssYear);
        if (actionType == "UPDATE")
        {
            // Each of the three flag columns falls back to the Checkbox value when its own key is
            // missing from the query string.
            if (NV["Outgoing"] != null)
                Outgoing = NV["Outgoing"].ToString();
            else
                Outgoing = NV["Checkbox"].ToString();


            Name = Convert.ToString(NV["Name"]).Trim();
            if (NV["Father"] != null)
                Father = NV["Father"].ToString();
            else
                Father = NV["Checkbox"].ToString();

            if (NV["Husband"] != null)
                Husband = NV["Husband"].ToString();
            else
                Husband = NV["Checkbox"].ToString();

            FName = Convert.ToString(NV["FName"]).Trim();
            Age = Convert.ToString(NV["Age"]).Trim();
            status = Convert.ToString(NV["status"]).Trim();

            // Empty values are turned into null before binding, so a blank cell is sent as null
            // rather than as empty text.
            if (Outgoing == "")
                Outgoing = null;
            if (Name == "")
                Name = null;

            if (Father == "")
                Father = null;

            if (Husband == "")
                Husband = null;

            if (FName == "")
                FName = null;


            if (Age == "")
                Age = null;
            if (status == "")
                status = null;


            // QryType 1 selects the save branch; the flag and age values are still strings here
            // and are bound with Boolean and Int16 types.
            DbCommand dcmd = dbase.GetStoredProcCommand("usp_rvt_05_Outgoing");
            dbase.AddInParameter(dcmd, "@QryType", System.Data.DbType.Int16, 1);
            dbase.AddInParameter(dcmd, "@MasterId", System.Data.DbType.Int64, MasterId);
            dbase.AddInParameter(dcmd, "@ClientId", System.Data.DbType.String, ClientId);
            dbase.AddInParameter(dcmd, "@SrNo", System.Data.DbType.Int32, SrNo);
            dbase.AddInParameter(dcmd, "@AssYear", System.Data.DbType.Int32, AssYear);
            dbase.AddInParameter(dcmd, "@RowNo", System.Data.DbType.String, rowNo);
            dbase.AddInParameter(dcmd, "@Outgoing", System.Data.DbType.Boolean, Outgoing);
            dbase.AddInParameter(dcmd, "@Name", System.Data.DbType.String, Name);
            dbase.AddInParameter(dcmd, "@Father", System.Data.DbType.Boolean, Father);
            dbase.AddInParameter(dcmd, "@Husband", System.Data.DbType.Boolean, Husband);
            dbase.AddInParameter(dcmd, "@FName", System.Data.DbType.String, FName);
            dbase.AddInParameter(dcmd, "@Age", System.Data.DbType.Int16, Age);
            dbase.AddInParameter(dcmd, "@status", System.Data.DbType.String, status);

            recInsertedUpdated = Convert.ToString(dbase.ExecuteScalar(dcmd));
            // Only a new row (empty RowId) gets a reply: the returned value followed by ~true~~,
            // or ~false~ with a message when the procedure returned nothing.
            if (rowNo == "")
            {
                if (recInsertedUpdated != "")
                    Response.Write(recInsertedUpdated + "~true~~");
                else
                    Response.Write(recInsertedUpdated + "~false~'Some Error Occured'~");
            }
        }
        //'for Delete
        else if (actionType == "DELETE")
        {
            // QryType 2 deletes the row identified by MasterId, ClientId and RowNo.
            DbCommand dcmd = dbase.GetStoredProcCommand("usp_rvt_05_Outgoing");
            dbase.AddInParameter(dcmd, "@QryType", System.Data.DbType.Int16, 2);
            dbase.AddInParameter(dcmd, "@MasterId", System.Data.DbType.Int64, MasterId);
            dbase.AddInParameter(dcmd, "@ClientId", System.Data.DbType.String, ClientId);
            dbase.AddInParameter(dcmd, "@RowNo", System.Data.DbType.String, rowNo);
            recDeleted = dbase.ExecuteNonQuery(dcmd);
        }
    }

    #endregion
}
