/*
 * Handles save and delete requests that arrive in the query string for rows of the bank table, one
 * request per call. The values are read and then passed to usp_rvt_05_Bnk as query type 1 for
 * ActionType UPDATE or type 2 for ActionType DELETE. The client, entry number and assessment year
 * come from session. Only an update of a new row (empty RowId) gets reply text, in the form
 * count~true~~.
 */
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.Function;
public class ITFORMS_FormVAT05_BnkSave : System.Web.UI.Page
{
    #region Data Members
    int recDeleted = 0;
    private string recUpdatedInserted = "";
    #endregion


    protected void Page_Load(object sender, EventArgs e)
    {
        // Caching is turned off so every request reaches the server.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        // The query string is copied because Request.QueryString is read-only. For UPDATE, the
        // edited cell is then added under its column name, e.g. ColId=Nature&CellText=Cash makes
        // PostMask["Nature"] return "Cash". If Nature was already present, Add appends, so the
        // indexer returns both values joined by a comma.
        NameValueCollection PostMask = new NameValueCollection(Request.QueryString);        
        if (PostMask["ActionType"] == "UPDATE")
            PostMask.Add(PostMask["ColId"], PostMask["CellText"]);
        
        //
        //Get the INPUT records into Class object
        //
        String ActionType = Convert.ToString(PostMask["ActionType"]);               // Extracting ActionType from NameValueCollection
        // A request without RowId throws here.
        String RowId = Request.QueryString["RowId"].ToString();   // extracting RowId as query string
        String ClientId = Convert.ToString(Session["ItPartyCode"].ToString());// extracting ClientId as Query string   

        int SrNo;
        // A missing EditSrNo is treated as entry 0.
        if (Session["EditSrNo"] != null) 
            SrNo = Convert.ToInt32(Session["EditSrNo"].ToString()); 
        else 
            SrNo = 0;

        // The whole assessment-year value must be numeric, because it is converted as a whole
        // here.
        int assyear = Convert.ToInt32(Session["ITAssYear"].ToString());

        Database db = new CalriMex.Function.Function().GetDatabaseConnection(61, Convert.ToInt32(assyear));
        String NameBnk = "";
        String AccontNo = NameBnk;
        String Address = NameBnk;
        String Nature = NameBnk;
        String Description = NameBnk;
       
         if (ActionType == "UPDATE")
        {
            NameBnk = Convert.ToString(PostMask["NameBnk"] ?? "").Trim();
            Address = Convert.ToString(PostMask["AddBnk"] ?? "").Trim();
            Nature = Convert.ToString(PostMask["Nature"] ?? "").Trim();
            AccontNo = Convert.ToString(PostMask["AccontNo"] ?? "").Trim();
            Description = Convert.ToString(PostMask["Description"] ?? "").Trim();

            // Blank fields are passed as null, not as empty strings.
            if (NameBnk == "") NameBnk = null;
            if (Address == "") Address = null;
            if (Nature == "") Nature = null;
            if (AccontNo == "") AccontNo = null;
            if (Description == "") Description = null;

            
           DbCommand cmd = db.GetStoredProcCommand("usp_rvt_05_Bnk");
            db.AddInParameter(cmd, "@QryType", DbType.Int32, 1);
            db.AddInParameter(cmd, "@ClientId", DbType.String, ClientId);
            // SrNo is sent as a string type for the update but as an Int32 for the delete.
            db.AddInParameter(cmd, "@SrNo", DbType.String, SrNo);
            db.AddInParameter(cmd, "@AssYear", DbType.Int32, assyear);
            db.AddInParameter(cmd, "@RowNo", DbType.String, RowId);
            db.AddInParameter(cmd, "@NameBnk", DbType.String, NameBnk);
            db.AddInParameter(cmd, "@AddBnk", DbType.String, Address);
            db.AddInParameter(cmd, "@Nature", DbType.String, Nature);
            db.AddInParameter(cmd, "@AccontNo", DbType.String, AccontNo);
            db.AddInParameter(cmd, "@Description", DbType.String, Description);
            // ExecuteNonQuery returns the number of affected rows, and it is kept as text for the
            // reply.
            recUpdatedInserted = Convert.ToString(db.ExecuteNonQuery(cmd));
            // Only a new row (empty RowId) gets a reply, e.g. "1~true~~".
            if (RowId == "")
            {
                if (recUpdatedInserted != "")
                    Response.Write(recUpdatedInserted + "~" + "true"   + "~" + "" + "~");
                else
                    Response.Write(recUpdatedInserted + "~" + "false" + "~" +  "'Some Error Occured'" + "~" );

            }
        }

        if (ActionType == "DELETE")
        {
            DbCommand cmd = db.GetStoredProcCommand("usp_rvt_05_Bnk");
            db.AddInParameter(cmd, "@QryType", DbType.Int32, 2);
            db.AddInParameter(cmd, "@ClientId", DbType.String, ClientId);
            // The delete identifies the row with @RowId, while the update uses @RowNo.
            db.AddInParameter(cmd, "@RowId", DbType.String, RowId);
            db.AddInParameter(cmd, "@SrNo", DbType.Int32, SrNo);
            db.AddInParameter(cmd, "@AssYear", DbType.Int32, assyear);
            recDeleted = Convert.ToInt32(db.ExecuteNonQuery(cmd));
        }

        // Updates of existing rows and deletes write no reply text.
        Response.Write("");
    }
}
