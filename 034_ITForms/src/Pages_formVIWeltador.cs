/*
 * Saves one cell change, row insert or row delete from one of five annex grids into the matching
 * table through usp_upvat_OthForm_Annex; the Count query value picks the grid. Party, year, user
 * and serial number come from session, and a serial number of 0 falls back to the highest one
 * registered for the party. Rows of grids 2 and 3 are identified by a RowId, the others by their
 * RowIndex; this decides both the parameters sent and the value written back. The reply is
 * "key~true~" on success or "RowIndex~false~message" on error.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Security.Cryptography;
using CalriMex;
using CalriMex.CommFunctions;
using CalriMex.Function;
using co_grid;

public partial class Pages_formVIWeltador : System.Web.UI.Page
{
    int SrNo;
    string AssYear, CodeNo, ColName, DType, GridIndex, PartyCode, USPNAME;
    string UserID = "", RowId = "", AType = "", TABLENAME = "", RowIndex = "";
    string FieldValue = "";
    int ColIndex;
    protected void Page_Load(object sender, EventArgs e)
    {
        string strErr = "";
        try
        {
            Response.Cache.SetCacheability(HttpCacheability.Server);
            
            // A missing session key throws here; because RowId is still empty, the request ends
            // with an empty reply.
            SrNo = Convert.ToInt32(Session["AnexSrNo"].ToString());
            UserID = Session["ITUserId"].ToString();
            CodeNo = Session["ItPartyCode"].ToString();
            PartyCode = Session["ItPartyCode"].ToString();
            AssYear = Session["ITAssYear"].ToString();
            
            System.Collections.Specialized.NameValueCollection requestedNameValues = Request.QueryString;
            ColIndex = Convert.ToInt32(requestedNameValues["ColIndex"]);

            AType = Request.QueryString["ActionType"].ToString();

            // DELETE requests carry only the row keys and grid number; every other action also
            // needs the column, cell text and data type.
            if (!AType.Equals("DELETE"))
            {
                ColName = Request.QueryString["ColId"].ToString();
                FieldValue = Request.QueryString["CellText"].ToString();
                DType = Request.QueryString["DataType"].ToString();
                RowId = Request.QueryString["RowId"].ToString();
                GridIndex = Request.QueryString["Count"].ToString();
                RowIndex = Request.QueryString["RowIndex"].ToString();
            }
            else
            {
                RowId = Request.QueryString["RowId"].ToString();
                RowIndex = Request.QueryString["RowIndex"].ToString();
                GridIndex = Request.QueryString["Count"].ToString();
            }

            USPNAME = "usp_upvat_OthForm_Annex";
            dataConnSQL mydataconnSQL = new dataConnSQL(62, Convert.ToInt32(AssYear));

            // Count selects the target table; a value outside 1 to 5 leaves TABLENAME empty.
            if (GridIndex.Equals("1"))
                TABLENAME = "tbl_upvat_PrinciplePlaceBuss";

            if (GridIndex.Equals("2"))
                TABLENAME = "tbl_upvat_BankDetail";

            if (GridIndex.Equals("3"))
                TABLENAME = "tbl_upvat_immovableProperties";

            if (GridIndex.Equals("4"))
                TABLENAME = "tbl_upvat_NationalityProprietor";

            if (GridIndex.Equals("5"))
                TABLENAME = "tbl_upvat_ActOutstandingDue";
            

            // A serial number of 0 is replaced by the highest SrNo in tbl_upvat_AppRegistration
            // for this party and year; IsNull makes it 0 when none exist.
            if (SrNo == 0)
            {
                DataSet ds22 = mydataconnSQL.FillDataset("select IsNull(Max(SrNo),0) 'SrNo' from tbl_upvat_AppRegistration where CodeNo='" + CodeNo.Replace("'", "''") + "' and PartyCode='" + PartyCode.Replace("'", "''") + "' and AssYear=" + Convert.ToInt32(AssYear) + "", CommandType.Text);
                
                if (ds22.Tables[0].Rows.Count > 0)
                {
                    SrNo = Convert.ToInt32(ds22.Tables[0].Rows[0]["SrNo"]);
                }
            }


            if (AType.Equals("DELETE"))
            {
                // Grids 2 and 3 delete by RowId as well as RowIndex; the rest delete by RowIndex
                // alone.
                if (GridIndex.Equals("2") || GridIndex.Equals("3"))
                {
                    mydataconnSQL.ExecNonQry(USPNAME, "@QType~@CodeNo~@RowIndex~@TABLENAME~@RowId", 3, CodeNo, RowIndex, TABLENAME, RowId);
                }
                else
                    mydataconnSQL.ExecNonQry(USPNAME, "@QType~@CodeNo~@RowIndex~@TABLENAME", 3, CodeNo, RowIndex, TABLENAME);


                string deleteErr = mydataconnSQL.LastError;
            }

            if (AType.Equals("UPDATE"))
            {
                DType = Request.QueryString["DataType"].ToString();

                // Chooses the stored value. When cellValue is not "-1", grid 2 keeps the cell text
                // and the other grids take cellValue; otherwise the text is used. Query string
                // keys ignore case, so cellText and CellText are the same entry.
                if (Request.QueryString["cellValue"].ToString() != "-1")
                    if (GridIndex.Equals("2"))
                        FieldValue = Request.QueryString["cellText"].ToString();
                    else
                        FieldValue = Request.QueryString["cellValue"].ToString();
                else
                    FieldValue = Request.QueryString["cellText"].ToString();



                // A blank NUMBER cell is sent as the text "NULL".
                if ((FieldValue.Trim() == "") && (DType == "NUMBER"))
                    FieldValue = "NULL";


                // Without CSType, a missing RowId means insert (QryType 1) and a present one means
                // update (QryType 4). Grids 2 and 3 get a new RowId back from the insert and
                // update by RowId; the other grids work by RowIndex.
                if (Request.QueryString["CSType"] == null)
                {
                    if (RowId == "")
                        if (GridIndex.Equals("3") || GridIndex.Equals("2"))
                        {
                            RowId = mydataconnSQL.ExecSclrQry(USPNAME, "@QType~@SrNo~@PartyCode~@TableName~@CodeNo~@AssYear~@UserID~@ColId~@DType~@Value~@RowIndex", 1, SrNo, PartyCode, TABLENAME, CodeNo, AssYear, UserID, ColName, DType, FieldValue, RowIndex);
                        }
                        else
                        {
                            mydataconnSQL.ExecNonQry(USPNAME, "@QType~@SrNo~@PartyCode~@TableName~@CodeNo~@AssYear~@UserID~@ColId~@DType~@Value~@RowIndex", 1, SrNo, PartyCode, TABLENAME, CodeNo, AssYear, UserID, ColName, DType, FieldValue, RowIndex);
                        }

                    else if (RowId != "")
                        if (GridIndex.Equals("3") || GridIndex.Equals("2"))
                        {
                            mydataconnSQL.ExecNonQry(USPNAME, "@QType~@SrNo~@PartyCode~@CodeNo~@AssYear~@UserID~@Value~@RowId~@ColId~@TableName~@DType", 4, SrNo, PartyCode, CodeNo, AssYear, UserID, FieldValue, RowId, ColName, TABLENAME, DType);
                        }
                        else
                        {
                            mydataconnSQL.ExecNonQry(USPNAME, "@QType~@SrNo~@PartyCode~@CodeNo~@AssYear~@UserID~@Value~@RowIndex~@ColId~@TableName~@DType", 4, SrNo, PartyCode, CodeNo, AssYear, UserID, FieldValue, RowIndex, ColName, TABLENAME, DType);
                        }
                }
                else if (Request.QueryString["CSType"] != null)
                {
                    
                    // With CSType the same insert and update split applies, but only grid 3
                    // updates by RowId; grid 2 updates by RowIndex here.
                    int CSType = Convert.ToInt16(Request.QueryString["CSType"]);
                    if (RowId == "")
                    {
                        mydataconnSQL.ExecNonQry(USPNAME, "@QType~@SrNo~@PartyCode~@CodeNo~@AssYear~@UserID~@Value~@RowIndex~@ColId~@TableName~@DType~@CSType", 1, SrNo, PartyCode, CodeNo, AssYear, UserID, FieldValue, RowIndex, ColName, TABLENAME, DType, CSType);
                    }
                    else if (RowId != "")
                        if (GridIndex.Equals("3"))
                        {
                            mydataconnSQL.ExecNonQry(USPNAME, "@QType~@SrNo~@PartyCode~@CodeNo~@AssYear~@UserID~@Value~@RowId~@ColId~@TableName~@DType~@CSType", 4, SrNo, PartyCode, CodeNo, AssYear, UserID, FieldValue, RowId, ColName, TABLENAME, DType, CSType);
                        }
                        else
                        {
                            mydataconnSQL.ExecNonQry(USPNAME, "@QType~@SrNo~@PartyCode~@CodeNo~@AssYear~@UserID~@Value~@RowIndex~@ColId~@TableName~@DType~@CSType", 4, SrNo, PartyCode, CodeNo, AssYear, UserID, FieldValue, RowIndex, ColName, TABLENAME, DType, CSType);
                        }
                }
            }
            else if (AType.Equals("INSERT"))
            {
                // An INSERT action returns a RowId only for grid 3; other grids insert without
                // one.
                if (GridIndex.Equals("3"))
                {
                    RowId = mydataconnSQL.ExecSclrQry(USPNAME, "@QType~@SrNo~@PartyCode~@TableName~@CodeNo~@AssYear~@UserID~@ColId~@DType~@Value~@RowIndex", 1, SrNo, PartyCode, TABLENAME, CodeNo, AssYear, UserID, ColName, DType, FieldValue, RowIndex);
                }
                else
                {
                    mydataconnSQL.ExecNonQry(USPNAME, "@QType~@SrNo~@PartyCode~@CodeNo~@AssYear~@UserID~@Value~@RowIndex~@ColId~@TableName", 1, SrNo, PartyCode, CodeNo, AssYear, UserID, FieldValue, RowIndex, ColName, TABLENAME);
                }

            }


            // A database error reported through LastError is handled like an exception.
            string lastErr = mydataconnSQL.LastError;
            if (!string.IsNullOrEmpty(lastErr))
                strErr = lastErr;


        }
        catch (Exception ex1)
        {
            strErr = ex1.Message;
        }
        // For rows still without a RowId, success returns the index one higher (for example, "4"
        // becomes "5"), while any error returns an empty reply.
        if (RowId == "")
            if (strErr == "")
                RowIndex = (Convert.ToInt64(RowIndex) + 1).ToString();
            else
            {
                Response.Write("");
                return;
            }

        // Errors for rows that have a RowId are reported with the unchanged index and the message.
        if (strErr != "")
        {
            Response.Write(RowIndex + "~false~" + strErr);
            return;
        }

        // Grids 2 and 3 answer with the RowId; the other grids answer with the row index.
        if (GridIndex.Equals("3") || GridIndex.Equals("2"))
        {
            Response.Write(RowId + "~true~" + strErr);
            return;
        }
        else
        {
            Response.Write(RowIndex + "~true~" + strErr);
            return;
        }
    }
}
