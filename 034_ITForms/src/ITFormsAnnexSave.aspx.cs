/*
 * Saves one edited cell of annex grid 18, 19, 28 or 32 through usp_rvt_AnnexSave and replies with
 * RowIndex, a true or false flag and a message, joined by tildes. The Annex value picks the table
 * name. DELETE uses query type 3. UPDATE uses type 1 when RowId is empty and type 4 when it is
 * set, adding CSType when the query string has it. INSERT uses type 1. Any exception inside the
 * try, including a missing query-string key, becomes a false reply carrying its message.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;

public partial class ITFormsAnnexSave : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    private int SrNo = 0;
    private string sUserId = "";
    private string AssYear;
    private string sCodeNo;
    private string RowId = "";
    private string AType = "";
    private string RowIndex = "";

    private string FieldValue = "";
    private string FldType;
    private string ColName;
    private string DType;
    private int QType = 0;

    private string GridIndex;
    private string PartyCode;
    private string USPNAME;
    private string TableName;

    int ColIndex = 0;
    dataConnSQL dcn;

    protected void Page_Load(object sender, EventArgs e)
    {
        string sErr = "";
        try
        {

            // sCodeNo and PartyCode are read from the same session key, so both procedure
            // parameters always get the same value.
            sCodeNo = Session["ItPartyCode"].ToString(); ;
            AssYear = Convert.ToString(Session["ITAssYear"]);
            SrNo = Convert.ToInt32(Session["EditSrNo"]);
            sUserId = Session["ITUserId"].ToString();
            PartyCode = Session["ItPartyCode"].ToString();

            System.Collections.Specialized.NameValueCollection coll;

            coll = Request.QueryString;
            ColIndex = Convert.ToInt32(coll["ColIndex"]);
            AType = Request.QueryString["ActionType"].ToString();
            ColName = Request.QueryString["ColId"].ToString();
            FieldValue = Request.QueryString["CellText"].ToString();
            DType = Request.QueryString["DataType"].ToString();
            RowId = Request.QueryString["RowId"].ToString();
            GridIndex = Request.QueryString["Annex"].ToString();
            RowIndex = Request.QueryString["RowIndex"].ToString();
            dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

            USPNAME = "usp_rvt_AnnexSave";

            // Any Annex value other than these four leaves TableName null when it is passed to the
            // procedure.
            if (GridIndex == "28") TableName = "tbl_rvt_28Annex";
            if (GridIndex == "18") TableName = "tbl_rvt_18Annex";
            if (GridIndex == "19") TableName = "tbl_rvt_19Annex";
            if (GridIndex == "32") TableName = "tbl_rvt_32Annex";
            // Equals is case-sensitive; an ActionType of "Insert" matches none of the three
            // branches and only the reply is written.
            if (AType.Equals("DELETE"))
            {
                dcn.ExecNonQry(USPNAME, "@QType~@CodeNo~@SrNo~@RowIndex~@UserID~@TableName", 3, sCodeNo, SrNo, RowIndex, sUserId, TableName);
            }


            if (AType.Equals("UPDATE"))
            {

                DType = Request.QueryString["DataType"].ToString();
                // A cellValue other than -1 is saved in place of the visible cell text; -1 falls
                // back to the text.
                if (Request.QueryString["cellValue"].ToString() != "-1")
                    FieldValue = Request.QueryString["cellValue"].ToString();
                else
                    FieldValue = Request.QueryString["cellText"].ToString();

                // A blank numeric cell is sent as the text NULL, not as an empty string.
                if (FieldValue.Trim() == "" && DType == "NUMBER")
                    FieldValue = "NULL";

                if (Request.QueryString["CSType"] == null)
                {
                    if (RowId == "")
                    {
                        dcn.ExecNonQry(USPNAME, "@QType~@SrNo~@PartyCode~@TableName~@CodeNo~@AssYear~@UserID~@ColId~@DType~@Value~@RowIndex", 1, SrNo, PartyCode, TableName, sCodeNo, AssYear, sUserId, ColName, DType, FieldValue, RowIndex);

                    }
                    else if (RowId != "")
                    {

                        dcn.ExecNonQry(USPNAME, "@QType~@SrNo~@PartyCode~@CodeNo~@AssYear~@UserID~@Value~@RowIndex~@ColId~@TableName~@DType", 4, SrNo, PartyCode, sCodeNo, AssYear, sUserId, FieldValue, RowIndex, ColName, TableName, DType);
                    }
                }
                else
                {
                    // CSType is only sent when present. Its presence also changes the parameter
                    // set for type 1 calls, which then include Value, RowIndex and ColId.
                    int CSType = Convert.ToInt16(Request.QueryString["CSType"]);
                    if (RowId == "")
                    {
                        dcn.ExecNonQry(USPNAME, "@QType~@SrNo~@PartyCode~@CodeNo~@AssYear~@UserID~@Value~@RowIndex~@ColId~@TableName~@DType~@CSType", 1, SrNo, PartyCode, sCodeNo, AssYear, sUserId, FieldValue, RowIndex, ColName, TableName, DType, CSType);

                    }
                    else if (RowId != "")
                    {
                        dcn.ExecNonQry(USPNAME, "@QType~@SrNo~@PartyCode~@CodeNo~@AssYear~@UserID~@Value~@RowIndex~@ColId~@TableName~@DType~@CSType", 4, SrNo, PartyCode, sCodeNo, AssYear, sUserId, FieldValue, RowIndex, ColName, TableName, DType, CSType);
                    }
                }
            }

            else if (AType.Equals("INSERT"))
            {
                dcn.ExecNonQry(USPNAME, "@QType~@SrNo~@PartyCode~@CodeNo~@AssYear~@UserID~@Value~@RowIndex~@ColId~@TableName", 1, SrNo, PartyCode, sCodeNo, AssYear, sUserId, FieldValue, RowIndex, ColName, TableName);

            }
        }
        catch (Exception ex)
        {
            sErr = ex.Message;
        }
        // For a new row, a successful save returns the next index; for example, RowIndex "4" is
        // answered with "5". Convert.ToInt64 runs outside the try, so a non-numeric index throws
        // here.
        if (RowId == "")
            if (sErr == "")
                RowIndex = Convert.ToString(Convert.ToInt64(RowIndex) + 1);
            else
            {
                Response.Write(RowIndex + "~false~" + sErr);
                return;
            }
        // For rows that already have a RowId, an error is returned with the unchanged index.
        if (sErr != "")
        {
            Response.Write(RowIndex + "~false~" + sErr);
            return;
        }
        Response.Write(RowIndex + "~true~" + sErr);
    }

}
