/*
 * Handles a cell-edit request from a grid and writes a tilde-separated status back as the whole
 * response. It reads the user, party and assessment year from session. It reads the row, column
 * and new text from the query string. It then saves the value through the
 * usp_upvat_Form7_Annexure_A procedure. Only ActionType UPDATE does anything, and any other value
 * produces an empty response. The save uses query type 3 when a RowId is present and 2 when it is
 * empty.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;
using CalriMex;
using System.Collections.Specialized;
using System.Web.Configuration;
using System.Data.SqlClient;


public partial class AnnexAsave : System.Web.UI.Page
{
    #region Variables
    string UserID = "";
    string AType = "";
    string RowId = "";
    string PartyCode = "";
    string RowIndex = "";
    string CodeNo = "";
    string PRid = "";
    string Value = "";
    string ColName = "";
    int SrNo = 0;
    int AssYear = 0;
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        dataConnSQL dataConn = new dataConnSQL(62, Convert.ToInt32(AssYear));
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        NameValueCollection nvColl = new NameValueCollection(Request.QueryString);
        nvColl.Add(Request.QueryString["ColId"], Request.QueryString["CellText"]);
        string AcType = Convert.ToString(Request.QueryString["ActionType"]);
        // Session entries AnexSrNo, ITUserId, ItPartyCode and ITAssYear must be set, because
        // calling ToString on a missing entry throws before any save is attempted.
        SrNo = Convert.ToInt32(Session["AnexSrNo"].ToString());

        UserID = Session["ITUserId"].ToString();
        CodeNo = Session["ItPartyCode"].ToString();
        PartyCode = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());

        NameValueCollection nvc = Request.QueryString;
        AType = Request.QueryString["ActionType"].ToString();
        RowId = Request.QueryString["RowId"].ToString();
        RowIndex = Request.QueryString["RowIndex"].ToString();
        Value = Request.QueryString["CellText"].ToString();
        ColName = Request.QueryString["ColId"].ToString();
        string TableName = Convert.ToString(nvColl["RowIndex"]).Trim();

        if (AType == "UPDATE")
        {
            int resultvalue = 0;

            // An empty RowId selects query type 2 in place of 3. Both calls pass the same nine
            // parameters, and in that case RowId is sent as the empty string.
            if (RowId != "")
            {
                Cls_ITServe_GenFunc gen = new Cls_ITServe_GenFunc();
                // ExecuteSP takes the parameter names as one tilde-separated string, followed by a
                // DbType and a value for each name in the same order. Adding a parameter therefore
                // means changing both the name string and the pairs.
                resultvalue = (int)gen.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.NonQry, "CyleTec_UP08", "usp_upvat_Form7_Annexure_A", "@QryType~@PartyCode~@CodeNo~@UserID~@AssYear~@SrNo~@RowID~@Value~@ColName", DbType.Int16, 3, DbType.String, PartyCode , DbType.String, CodeNo, DbType.String, UserID, DbType.Int32, AssYear, DbType.Int32, SrNo, DbType.String, RowId, DbType.String, Value, DbType.String, ColName);
            }
            else
            {

                Cls_ITServe_GenFunc gen1 = new Cls_ITServe_GenFunc();
                resultvalue = (int)gen1.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.NonQry, "CyleTec_UP08", "usp_upvat_Form7_Annexure_A", "@QryType~@PartyCode~@CodeNo~@UserID~@AssYear~@SrNo~@RowID~@Value~@ColName", DbType.Int16, 2, DbType.String, PartyCode, DbType.String, CodeNo, DbType.String, UserID, DbType.Int32, AssYear, DbType.Int32, SrNo, DbType.String, RowId, DbType.String, Value, DbType.String, ColName);
            }

            // The reply is result~true~~ for a nonzero result and 0~false~' Error Occured'~
            // otherwise, so the caller splits the text on the tilde to read the status.
            if (resultvalue != 0)
                Response.Write(resultvalue + "~true~~");
            else
                Response.Write(resultvalue + "~false~' Error Occured'~");
        }
    }
}
