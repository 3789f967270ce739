/*
 * Handles one cell edit posted from a Form 25 grid. Session supplies the user, party code,
 * assessment year and serial number, and the query string supplies the column, cell text, data
 * type, row id and which grid (Count) was edited. Count 1, 2 or 3 selects the monthly amount,
 * Annexure A or Annexure B procedure, and all three receive the same parameter list with QryType
 * "Update". Any exception turns the response into status 500, and an edit to the SRNO column
 * echoes the cell text back.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Other_Form25Ajax : System.Web.UI.Page
{
    string UserID = "";
    string CodeNo = "";
    string FldType = "";
    string FieldName = "";
    string FieldValue = "";
    string RowId = "";
    string GridIndex = "";
    string PartyCode = "";
    int SrNo;
    int AssYear;

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // A missing session or query string value throws here and ends up as status 500, with
            // nothing written.
            SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
            UserID = Session["ITUserId"].ToString();
            CodeNo = Session["ItPartyCode"].ToString();
            AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());

            FieldName = Request.QueryString["ColId"].ToString();
            FieldValue = Request.QueryString["CellText"].ToString();
            FldType = Request.QueryString["DataType"].ToString();

            RowId = Request.QueryString["RowID"].ToString();
            GridIndex = Request.QueryString["Count"].ToString();
            // Any other Count value writes nothing, and the request still returns normally.
            if (GridIndex == "1")
            {
                Cls_ITServe_GenFunc objITGenFunc = new Cls_ITServe_GenFunc();
                // An empty cell is sent as the text "Null", not as a database null, so a cleared
                // cell reaches the procedure as that word.
                int status = (int)objITGenFunc.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.NonQry, "ITForms", "usp_upvat_Form25_monthAmt", "@PartyCode~@UserID~@CodeNo~@AssYear~@SrNo~@RowID~@FieldName~@FieldValue~@QryType~@FldType", DbType.String,PartyCode, DbType.String,UserID, DbType.String, CodeNo, DbType.Int32, AssYear, DbType.String, SrNo, DbType.String, RowId, DbType.String, FieldName, DbType.String, (FieldValue == "") ? "Null" : FieldValue, DbType.String, "Update", DbType.String, FldType);
            }
            if (GridIndex == "2")
            {
                Cls_ITServe_GenFunc objITGenFunc = new Cls_ITServe_GenFunc();
                int status = (int)objITGenFunc.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.NonQry, "ITForms", "usp_upvat_Form25_Annexure_A", "@PartyCode~@UserID~@CodeNo~@AssYear~@SrNo~@RowID~@FieldName~@FieldValue~@QryType~@FldType", DbType.String,PartyCode, DbType.String,UserID, DbType.String, CodeNo, DbType.Int32, AssYear, DbType.String, SrNo, DbType.String, RowId, DbType.String, FieldName, DbType.String, (FieldValue == "") ? "Null" : FieldValue, DbType.String, "Update", DbType.String, FldType);
            }
            if (GridIndex == "3")
            {
                Cls_ITServe_GenFunc objITGenFunc = new Cls_ITServe_GenFunc();
                int status = (int)objITGenFunc.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.NonQry, "ITForms", "usp_upvat_Form25_Annexure_B", "@PartyCode~@UserID~@CodeNo~@AssYear~@SrNo~@RowID~@FieldName~@FieldValue~@QryType~@FldType", DbType.String,PartyCode, DbType.String,UserID, DbType.String, CodeNo, DbType.Int32, AssYear, DbType.String, SrNo, DbType.String, RowId, DbType.String, FieldName, DbType.String, (FieldValue == "") ? "Null" : FieldValue, DbType.String, "Update", DbType.String, FldType);
            }           
        }
        catch (Exception ex)
        {
            string st = ex.Message;
            // The message is kept only in a local, so the client sees just the 500 status.
            Response.StatusCode = 500;
        }
        // This check runs outside the try, so an SRNO edit is echoed even when the update failed.
        // ToUpper makes the comparison ignore case.
        if (Request.QueryString["ColId"].ToString().ToUpper() == "SRNO")
            Response.Write(HttpUtility.HtmlEncode(Request.QueryString["CellText"].ToString()));

    }

}
