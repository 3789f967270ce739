/*
 * Answers a grid's callback request for one additional place of business, taking the action, row
 * id and field values from the query string. It takes the party code, serial and year from
 * session. For UPDATE it trims each field, turns blanks into null and sends them to
 * usp_rvt_05_AdditionalPlace with query type 1, then reads one scalar back. Only for a new row
 * does it write that value with a status to the response. For DELETE it sends query type 2 with
 * the party, row, serial and year.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Specialized;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.Function;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

public partial class ITFORMS_FormVAT05_AdditionPlaceSave : System.Web.UI.Page
{
    /// <summary>
    /// Holds the count that ExecuteNonQuery returns for a delete. It is not written to the
    /// response.
    /// </summary>
    int recDeleted;
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }

    protected HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        //
        // NoCache for IE6 browser
        //
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        //
        // get query string values
        //
        NameValueCollection sArr = new NameValueCollection(Request.QueryString);
        // The edited cell's text is added under its column id, so the field lookups below find it.
        // If the query string already has that key, the indexer returns both values joined by a
        // comma.
        if (sArr["ActionType"] == "UPDATE")
            sArr.Add(sArr["ColId"], sArr["CellText"]);
        //
        // setValue
        //
        string sActionType = Convert.ToString(sArr["ActionType"]);
        // RowId must be present in the query string or this throws. An empty value marks a row
        // that is not yet saved.
        string rowId = Request.QueryString["RowId"].ToString();
        string sItPartyCode = Convert.ToString(Session["ItPartyCode"].ToString());

        int iSrNo = 0;
        // With no EditSrNo in session, rows are saved and deleted under serial 0.
        if (Session["EditSrNo"] != null)
            iSrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
        else
            iSrNo = 0;
        // Unlike the form page, the whole ITAssYear value is parsed here, so it must be all
        // digits.
        int AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        //
        // Select case for ActionType
        //
        Function fn = new Function();
        // Connects to database 61 for the given year.
        Database Dbase = fn.GetDatabaseConnection(61, Convert.ToInt32(AssYear));

        string strFax = "";
        string strPhone = "";
        string strMail = "";
        string strPin = "";
        string strState = "";
        string strDistrict = "";
        string strTaluka = "";
        string strStreet = "";
        string strArea = "";
        string strNoBuilding = "";
        string strBuilding = "";
        string strFlat = "";

        string strFactory = "";
        string strGodown = "";
        string strBranch = "";
        string strOther = "";
        string strChange = "";


        if (sActionType == "UPDATE")
        {
            strFlat = Convert.ToString(sArr["flatno"]).Trim();
            strBuilding = Convert.ToString(sArr["bname"]).Trim();
            strNoBuilding = Convert.ToString(sArr["bno"]).Trim();
            strArea = Convert.ToString(sArr["area"]).Trim();
            strStreet = Convert.ToString(sArr["street"]).Trim();
            strTaluka = Convert.ToString(sArr["taluka"]).Trim();
            strDistrict = Convert.ToString(sArr["district"]).Trim();
            strState = Convert.ToString(sArr["state"]).Trim();
            // When pin or dtChange is absent it stays "", and the checks below turn it into null.
            if (sArr["pin"] != null)
                strPin = Convert.ToString(sArr["pin"]).Trim();
            strMail = Convert.ToString(sArr["mail"]).Trim();
            strPhone = Convert.ToString(sArr["phone"]).Trim();
            strFax = Convert.ToString(sArr["fax"]).Trim();
            // Each of the four place-type flags falls back to the shared Checkbox key when its own
            // key is absent. For example, Checkbox=true with no Factory key gives strFactory
            // "true".
            if (sArr["Factory"] != null)
                strFactory = Convert.ToString(sArr["Factory"]).Trim();
            else
                strFactory = Convert.ToString(sArr["Checkbox"]).Trim();
            if (sArr["Godown"] != null)
                strGodown = Convert.ToString(sArr["Godown"]).Trim();
            else
                strGodown = Convert.ToString(sArr["Checkbox"]).Trim();
            if (sArr["Branch"] != null)
                strBranch = Convert.ToString(sArr["Branch"]).Trim();
            else
                strBranch = Convert.ToString(sArr["Checkbox"]).Trim();
            if (sArr["Other"] != null)
                strOther = Convert.ToString(sArr["Other"]).Trim();
            else
                strOther = Convert.ToString(sArr["Checkbox"]).Trim();
            if (sArr["dtChange"] != null)
                strChange = Convert.ToString(sArr["dtChange"]).Trim();
            // Blank fields become null so the procedure receives null instead of empty text.
            if (strFlat == "")
                strFlat = null;
            if (strBuilding == "")
                strBuilding = null;
            if (strNoBuilding == "")
                strNoBuilding = null;
            if (strArea == "")
                strArea = null;
            if (strStreet == "")
                strStreet = null;
            if (strTaluka == "")
                strTaluka = null;
            if (strDistrict == "")
                strDistrict = null;
            if (strState == "")
                strState = null;
            if (strPin == "")
                strPin = null;
            if (strMail == "")
                strMail = null;
            if (strPhone == "")
                strPhone = null;
            if (strFax == "")
                strFax = null;
            if (strFactory == "")
                strFactory = null;
            if (strGodown == "")
                strGodown = null;
            if (strBranch == "")
                strBranch = null;
            if (strOther == "")
                strOther = null;
            if (strChange == "")
                strChange = null;
            //SAVE

            DbCommand cmd = Dbase.GetStoredProcCommand("usp_rvt_05_AdditionalPlace");
            Dbase.AddInParameter(cmd, "@QryType", DbType.Int32, 1);
            // The party code from session, not the client id, goes into @ClientId.
            Dbase.AddInParameter(cmd, "@ClientId", DbType.String, sItPartyCode);
            Dbase.AddInParameter(cmd, "@SrNo", DbType.String, iSrNo);
            Dbase.AddInParameter(cmd, "@AssYear", DbType.Int32, AssYear);
            Dbase.AddInParameter(cmd, "@RowNo", DbType.String, rowId);
            Dbase.AddInParameter(cmd, "@flatno", DbType.String, strFlat);
            Dbase.AddInParameter(cmd, "@bname", DbType.String, strBuilding);
            Dbase.AddInParameter(cmd, "@bno", DbType.String, strNoBuilding);
            Dbase.AddInParameter(cmd, "@area", DbType.String, strArea);
            Dbase.AddInParameter(cmd, "@street", DbType.String, strStreet);
            Dbase.AddInParameter(cmd, "@taluka", DbType.String, strTaluka);
            Dbase.AddInParameter(cmd, "@district", DbType.String, strDistrict);
            Dbase.AddInParameter(cmd, "@state", DbType.String, strState);
            Dbase.AddInParameter(cmd, "@pin", DbType.String, strPin);
            Dbase.AddInParameter(cmd, "@mail", DbType.String, strMail);
            Dbase.AddInParameter(cmd, "@phone", DbType.String, strPhone);
            Dbase.AddInParameter(cmd, "@fax", DbType.String, strFax);
            Dbase.AddInParameter(cmd, "@dtChange", DbType.Date, strChange);
            Dbase.AddInParameter(cmd, "@Factory", DbType.Boolean, strFactory);
            Dbase.AddInParameter(cmd, "@Godown", DbType.Boolean, strGodown);
            Dbase.AddInParameter(cmd, "@Branch", DbType.Boolean, strBranch);
            Dbase.AddInParameter(cmd, "@Other", DbType.Boolean, strOther);
            // ExecuteScalar gives the first column of the first row. When that is null,
            // Convert.ToString gives "", which counts as a failure below.
            recUpdatedInserted = Convert.ToString(Dbase.ExecuteScalar(cmd));
            // Only a new row gets a reply, in the form value~status~message~. An update of an
            // existing row writes nothing here.
            if (rowId == "")
            { if (recUpdatedInserted != "") { Response.Write(recUpdatedInserted + "~true~~"); } else { Response.Write(recUpdatedInserted + "~false~'Some Error Occured'~"); } }
        }

        // This check is separate from the UPDATE branch, and any other ActionType runs neither
        // branch.
        if (sActionType == "DELETE")
        {
            //
            // DELETE STATEMENT
            //
            DbCommand cmd = Dbase.GetStoredProcCommand("usp_rvt_05_AdditionalPlace");
            Dbase.AddInParameter(cmd, "@QryType", DbType.Int32, 2);
            Dbase.AddInParameter(cmd, "@ClientId", DbType.String, sItPartyCode);
            Dbase.AddInParameter(cmd, "@RowNo", DbType.String, rowId);
            Dbase.AddInParameter(cmd, "@SrNo", DbType.Int32, iSrNo);
            Dbase.AddInParameter(cmd, "@AssYear", DbType.Int32, AssYear);
            // The delete matches on party code, row number, serial and year.
            recDeleted = Convert.ToInt32(Dbase.ExecuteNonQuery(cmd));
        }

        // Writes nothing, so DELETE and updates of an existing row return an empty response.
        Response.Write("");
    }
    /// <summary>
    /// Declared after the methods and set only in the UPDATE branch.
    /// </summary>
    string recUpdatedInserted = "";
}
