/*
 * Receives one grid cell action for a Form VII annexure and answers in plain text. The action,
 * column, cell text, data type, row id, row index and annex code come from the query string, and
 * identity values come from session. The annex code chooses the table, and the action chooses the
 * QType passed to usp_upvat_OthForm_Annex: 3 deletes, 1 inserts and 4 edits. The reply is
 * "index~true~" or "index~false~message"; for a new row that succeeds, the index is moved on by
 * one.
 */
using System;
using System.Web;
using CalriMex.CommFunctions;


public partial class New_Form_UPVAT_Form7_AnnexSave : System.Web.UI.Page
{
    string UserID = "";
    string AType = "";
    string CodeNo = "";
    string FieldValue = "";
    string RowId = "";
    int SrNo;
    string PartyCode = "";
    int AssYear;
    string GridIndex = "";
    string RowIndex = "";
    string ColName;
    string DType;
    string USPNAME;
    string TABLENAME;
    int ColIndex;
    protected void Page_Load(object sender, EventArgs e)
    {
        string strError = "";
        try
        {
            // Stops the browser from reusing a cached reply when the same cell URL is requested
            // again.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);

            // Editable copy of the query string; on UPDATE it gains an entry keyed by the column
            // id that holds the cell text. Later code only reads RowIndex from it.
            System.Collections.Specialized.NameValueCollection nvc = new System.Collections.Specialized.NameValueCollection(Request.QueryString);
            if (Request.QueryString["ActionType"] == "UPDATE")
                nvc.Add(nvc["ColId"], nvc["CellText"]);
            string strActionType = Convert.ToString(Request.QueryString["ActionType"]);
            SrNo = Convert.ToInt32(Session["AnexSrNo"].ToString());
            UserID = Session["ITUserId"].ToString();
            CodeNo = Session["ItPartyCode"].ToString();
            PartyCode = Session["ItPartyCode"].ToString();
            AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
            dataConnSQL dataConnSQLvar = new dataConnSQL(62, Convert.ToInt32(AssYear));
            System.Collections.Specialized.NameValueCollection nvcCol = Request.QueryString;
            ColIndex = Convert.ToInt32(nvcCol["ColIndex"]);

            // A missing query key makes ToString throw; the catch below turns this into an error
            // reply.
            AType = Request.QueryString["ActionType"].ToString();
            ColName = Request.QueryString["ColId"].ToString();
            FieldValue = Request.QueryString["CellText"].ToString();
            DType = Request.QueryString["DataType"].ToString();
            RowId = Request.QueryString["RowId"].ToString();
            RowIndex = Request.QueryString["RowIndex"].ToString();
            GridIndex = Request.QueryString["Annex"].ToString();
            string strRow = Convert.ToString(nvc["RowIndex"]).Trim();
            USPNAME = "usp_upvat_OthForm_Annex";
            // Annex codes A, B and C1 to C9 each map to a table. Any other code leaves TABLENAME
            // null, and null is what the procedure receives.
            if (GridIndex == "A") TABLENAME = "tbl_upvat_FormVII_Annexure_A";
            if (GridIndex == "B") TABLENAME = "tbl_upvat_FormVII_Annexure_B";
            if (GridIndex == "C1") TABLENAME = "tbl_upvat_FormVII_Annexure_C1";
            if (GridIndex == "C2") TABLENAME = "tbl_upvat_FormVII_Annexure_C2";
            if (GridIndex == "C3") TABLENAME = "tbl_upvat_FormVII_Annexure_C3";
            if (GridIndex == "C4") TABLENAME = "tbl_upvat_FormVII_Annexure_C4";
            if (GridIndex == "C5") TABLENAME = "tbl_upvat_FormVII_Annexure_C5";
            if (GridIndex == "C6") TABLENAME = "tbl_upvat_FormVII_Annexure_C6";
            if (GridIndex == "C7") TABLENAME = "tbl_upvat_FormVII_Annexure_C7";
            if (GridIndex == "C9") TABLENAME = "tbl_upvat_FormVII_Annexure_C9";
            if (GridIndex == "C8") TABLENAME = "tbl_upvat_FormVII_Annexure_C8";
            // Delete sends only the code, the row index and the table, not the serial number or
            // year.
            if (AType.Equals("DELETE"))
            { dataConnSQLvar.ExecNonQry(USPNAME, "@QType~@CodeNo~@RowIndex~@TableName", 3, CodeNo, RowIndex, TABLENAME); }  // delete record

            if (AType.Equals("UPDATE"))     // update record
            {
                DType = Request.QueryString["DataType"].ToString();
                if (Request.QueryString["cellText"].ToString() != "")
                    FieldValue = Request.QueryString["cellText"].ToString();
                // A blank numeric cell is sent as the text NULL, while a blank text cell stays
                // empty.
                if (FieldValue.Trim() == "" && DType == "NUMBER")
                    FieldValue = "NULL";
                // Without CSType, an empty RowId means a new row (QType 1) and a filled one means
                // an existing row (QType 4). With CSType the same choice is made, but the values
                // are listed in a different order and @CSType is added.
                if (Request.QueryString["CSType"] == null)
                {
                    if (RowId == "")
                    { dataConnSQLvar.ExecNonQry(USPNAME, "@QType~@SrNo~@PartyCode~@TableName~@CodeNo~@AssYear~@UserID~@ColId~@DType~@Value~@RowIndex", 1, SrNo, PartyCode, TABLENAME, CodeNo, AssYear, UserID, ColName, DType, FieldValue, RowIndex); } //for insertion of new record
                    else if (RowId != "")
                    { dataConnSQLvar.ExecNonQry(USPNAME, "@QType~@SrNo~@PartyCode~@TableName~@CodeNo~@AssYear~@UserID~@ColId~@DType~@Value~@RowIndex", 4, SrNo, PartyCode, TABLENAME, CodeNo, AssYear, UserID, ColName, DType, FieldValue, RowIndex); } //for editing existing record
                }
                else
                {
                    // A CSType value that is not numeric throws here and is reported through the
                    // catch.
                    int CSType = Convert.ToInt16(Request.QueryString["CSType"]);
                    if (RowId == "")
                    { dataConnSQLvar.ExecNonQry(USPNAME, "@QType~@SrNo~@PartyCode~@CodeNo~@AssYear~@UserID~@Value~@RowIndex~@ColId~@TableName~@DType~@CSType", 1, SrNo, PartyCode, CodeNo, AssYear, UserID, FieldValue, RowIndex, ColName, TABLENAME, DType, CSType); } //for insertion of new record
                    else if (RowId != "")
                    { dataConnSQLvar.ExecNonQry(USPNAME, "@QType~@SrNo~@PartyCode~@CodeNo~@AssYear~@UserID~@Value~@RowIndex~@ColId~@TableName~@DType~@CSType", 4, SrNo, PartyCode, CodeNo, AssYear, UserID, FieldValue, RowIndex, ColName, TABLENAME, DType, CSType); }
                }
            }
            else if (AType.Equals("INSERT"))
            { dataConnSQLvar.ExecNonQry(USPNAME, "@QType~@SrNo~@PartyCode~@CodeNo~@AssYear~@UserID~@Value~@RowIndex~@ColId~@TableName", 1, SrNo, PartyCode, CodeNo, AssYear, UserID, FieldValue, RowIndex, ColName, TABLENAME); }// new insertion
        }
        catch (Exception error) { strError = error.Message; }
        // New row: success moves the index on, so "5" replies "6~true~". Failure writes an empty
        // body with no message. For an existing row the index is kept, for example
        // "5~false~message".
        if (RowId == "")
        {
            if (strError == "")
                RowIndex = (Convert.ToInt64(RowIndex) + 1).ToString();
            else
            {
                Response.Write("");
                return;
            }
        }
        if (strError != "") { Response.Write(RowIndex + "~false~" + strError); return; }
        else
            { Response.Write(RowIndex + "~true~" + strError); return; }
    }
}
