/*
 * Saves one edited grid cell sent by an in-browser grid editor. Page_Load reads the party, user,
 * year and serial number from session, then reads the column, cell text, data type, row id and
 * grid number from the query string. The grid number picks which stored procedure gets an "Update"
 * call: 1 for branch godowns, 2 for vehicle details. The response body stays empty, except for a
 * serial-number column, whose text is echoed back HTML-encoded.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
public partial class Pages_FormXVIAjax : System.Web.UI.Page
{
    /// <summary>
    /// Annexure serial number taken from session key AnexSrNo; it is passed to both procedures as a
    /// string parameter.
    /// </summary>
    int SrNo;
    int AssYear;
    string UserID = "";
    string CodeNo = "";
    string FldType = "";
    string FieldName = "";
    string FieldValue = "";
    string RowId = "";
    string GridIndex = "";
    string PartyCode = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        SrNo = Convert.ToInt32(Session["AnexSrNo"].ToString());
  
        UserID = Session["ITUserId"].ToString();
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());

        // ColId names the edited column, CellText holds its new value, DataType describes it,
        // RowID identifies the row and Count identifies which grid sent the edit.
        FieldName = Request.QueryString["ColId"].ToString();
        FieldValue = Request.QueryString["CellText"].ToString();
        FldType = Request.QueryString["DataType"].ToString();
        RowId = Request.QueryString["RowID"].ToString();
        GridIndex = Request.QueryString["Count"].ToString();

        #region "Branch Godown"

        // Grid 1 sends its edits to the branch godown procedure.
        if (GridIndex == "1")
        {
            new Cls_ITServe_GenFunc().ExecuteSP(
             Cls_ITServe_GenFunc.SoftType.UpVat,
             Cls_ITServe_GenFunc.RetType.NonQry,
             "CyleTec_UP08", "usp_upvat_BranchGodown",
             "@PartyCode~@UserID~@CodeNo~@AssYear~@SrNo~@RowID~@FieldName~@FieldValue~@QryType~@FldType",
             DbType.String, PartyCode,
             DbType.String, UserID,
             DbType.String, CodeNo,
             DbType.Int32, AssYear,
             DbType.String, SrNo,
             DbType.String, RowId,
             DbType.String, FieldName,
             DbType.String,  FieldValue  == "" ? "Null" : FieldValue,
             DbType.String, "Update",
             DbType.String, FldType
                  );
        }
        #endregion

        #region "vehicle Transaction"

        // Grid 2 matches the "Count=2" fixed parameter that the Form-XIV vehicle grid sets, so
        // those edits reach usp_upvat_VechicleDetail.
        if (GridIndex == "2")
        {
            new Cls_ITServe_GenFunc().ExecuteSP(
               Cls_ITServe_GenFunc.SoftType.UpVat,
               Cls_ITServe_GenFunc.RetType.NonQry,
               "CyleTec_UP08", "usp_upvat_VechicleDetail",
               "@PartyCode~@UserID~@CodeNo~@AssYear~@SrNo~@RowID~@FieldName~@FieldValue~@QryType~@FldType",
               DbType.String, PartyCode,
               DbType.String, UserID,
               DbType.String, CodeNo,
               DbType.Int32, AssYear,
               DbType.String, SrNo,
               DbType.String, RowId,
               DbType.String, FieldName,
               DbType.String, FieldValue == "" ? "Null" : FieldValue,
               DbType.String, "Update",
               DbType.String, FldType 
                    );
        }
        #endregion

        // The column-name test ignores case, so "SrNo" and "SRNO" both match; the echoed text is
        // HTML-encoded before it is written.
        if (Request.QueryString["ColId"].ToString().ToUpper() == "SRNO")

            Response.Write(HttpUtility.HtmlEncode(Request.QueryString["CellText"].ToString()));

    }
}
