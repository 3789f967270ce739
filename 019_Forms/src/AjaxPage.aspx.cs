using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

/// <summary>
/// The saves of the AllForms grid page's co_grid (its pagePath; AllFormsGrid.aspx.cs sets RequestID=10, the form, the
/// entry, the columns' element ids in their order and the grid's id): a cell typed is saved as its column's element on
/// the grid's row (usp_frm_AllFormat 7), and the row's index answered as its id; a row deleted (the grid's Delete Row)
/// takes its values away and moves the later rows up one, as the grid shows them (9). No file held this page; it is
/// written from that caller, with the requests it makes.
/// </summary>
public class CompuForms_Forms_AjaxPage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string action = Request.QueryString["ActionType"];
        if (Request.QueryString["RequestID"] == "10" && (action == "UPDATE" || action == "DELETE"))
        {
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
            DbCommand _dbcmd = db.GetStoredProcCommand("usp_frm_AllFormat");
            db.AddInParameter(_dbcmd, "@QryType", DbType.Int32, action == "DELETE" ? 9 : 7);
            db.AddInParameter(_dbcmd, "@EntryID", DbType.Int32, Convert.ToInt32(Request.QueryString["EntryID"]));
            db.AddInParameter(_dbcmd, "@ParentID", DbType.Int32, Convert.ToInt32(Request.QueryString["ParentId"]));
            db.AddInParameter(_dbcmd, "@RowIndex", DbType.Int32, Convert.ToInt32(Request.QueryString["RowIndex"]));
            if (action == "UPDATE")
            {
                db.AddInParameter(_dbcmd, "@FormId", DbType.Int32, Convert.ToInt32(Request.QueryString["FormId"]));
                db.AddInParameter(_dbcmd, "@PartyCode", DbType.String, Session["FormsPartyCode"].ToString());
                db.AddInParameter(_dbcmd, "@AssYear", DbType.String, Session["FormsAssYear"].ToString());
                db.AddInParameter(_dbcmd, "@Id", DbType.Int32, Convert.ToInt32(Request.QueryString["ColumnIds"].Split('~')[Convert.ToInt32(Request.QueryString["ColIndex"])]));
                db.AddInParameter(_dbcmd, "@ElementName", DbType.String, Request.QueryString["ColId"]);
                db.AddInParameter(_dbcmd, "@ElementData", DbType.String, Request.QueryString["CellText"]);
                db.AddInParameter(_dbcmd, "@ElementText", DbType.String, Request.QueryString["CellText"]);
            }
            db.ExecuteNonQuery(_dbcmd);
            Response.Write(Request.QueryString["RowIndex"] + "~true~");
            Response.End();
        }
    }
}
