/*
 * Handles one cell edit from a Form 31 grid. It collects the session and query string values the
 * same way as the Form 25 endpoint. Count 1 calls usp_upvat_form31_Deposit and Count 2 calls
 * usp_upvat_Form31_payment, each with the same parameter list and QryType "Update". Exceptions set
 * status 500, and SRNO column edits are echoed back HTML-encoded.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Other_Form31Ajax : System.Web.UI.Page
{
    string UserID = "";
    string CodeNo = "";
    string FldType = "";
    string FieldName = "";
    string FieldValue = "";
    string RowId = "";
    string GridIndex = "";
    int SrNo;
    string PartyCode="";
    int AssYear;
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // A missing session or query string value throws and is reported as status 500.
            SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
            UserID = Session["ITUserId"].ToString();
            CodeNo = Session["ItPartyCode"].ToString();
            AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
               
            
            FieldName = Request.QueryString["ColId"].ToString();
            FieldValue = Request.QueryString["CellText"].ToString();
            FldType = Request.QueryString["DataType"].ToString();

            RowId = Request.QueryString["RowID"].ToString();
            GridIndex = Request.QueryString["Count"].ToString();
            
            // Counts other than 1 and 2 write nothing.
            if (GridIndex == "1")
            {
                Cls_ITServe_GenFunc objITGenFunc = new Cls_ITServe_GenFunc();
                // Empty cell text is sent as the string "Null" rather than a database null.
                int status = (int)objITGenFunc.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.NonQry, "ITForms", "usp_upvat_form31_Deposit", "@PartyCode~@UserID~@CodeNo~@AssYear~@SrNo~@RowID~@FieldName~@FieldValue~@QryType~@FldType", DbType.String,PartyCode, DbType.String,UserID, DbType.String, CodeNo, DbType.Int32, AssYear, DbType.String, SrNo, DbType.String, RowId, DbType.String, FieldName, DbType.String, (FieldValue == "") ? "Null" : FieldValue, DbType.String, "Update", DbType.String, FldType);
            }
            if (GridIndex == "2")
            {
                Cls_ITServe_GenFunc objITGenFunc = new Cls_ITServe_GenFunc();
                int status = (int)objITGenFunc.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.NonQry, "ITForms", "usp_upvat_Form31_payment", "@PartyCode~@UserID~@CodeNo~@AssYear~@SrNo~@RowID~@FieldName~@FieldValue~@QryType~@FldType", DbType.String,PartyCode, DbType.String,UserID, DbType.String, CodeNo, DbType.Int32, AssYear, DbType.String, SrNo, DbType.String, RowId, DbType.String, FieldName, DbType.String, (FieldValue == "") ? "Null" : FieldValue, DbType.String, "Update", DbType.String, FldType);
            }
        }
        catch (Exception ex)
        {
            string st = ex.Message;
            // The exception text is not returned; only the status code reaches the client.
            Response.StatusCode = 500;
        }
        // This check sits after the try block, so the echo also happens when the update failed;
        // the comparison ignores case.
        if (Request.QueryString["ColId"].ToString().ToUpper() == "SRNO")
            Response.Write(HttpUtility.HtmlEncode(Request.QueryString["CellText"].ToString()));
    }
}
