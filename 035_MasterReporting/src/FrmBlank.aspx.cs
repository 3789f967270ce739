/*
 * Answers an existence check with the plain text "True" or "False". Page_Load decrypts the query
 * string and picks a stored procedure by its Type value. It runs that procedure with the code and
 * user id, then reports whether the first result table has any rows. Db is opened once in the
 * constructor and reused by Page_Load.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;


public partial class Forms_FrmBlank : System.Web.UI.Page, IRequiresSessionState
{
    private Database Db;
    CalriMex.Function.QueryStringEncryption Request1;
    #region Events Handling Section

    public Forms_FrmBlank()
    {
        Db = new Function().GetDatabaseConnection(0, 0);
    }


    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);

        DataSet DSX = new DataSet();
        // The query string arrives encrypted, so RStr, Type and UserId are read only from the
        // decrypted copy; a missing UserId converts to 0.
        Request1 = new CalriMex.Function.QueryStringEncryption(Request.QueryString.ToString());
        string ClientId = Request1.QueryString["RStr"];
        string at = Request1.QueryString["Type"];
        int userid = Convert.ToInt32(Request1.QueryString["UserId"]);
        // Any Type other than Client or Group runs no query, which leaves DSX with no tables, so
        // the reply is "False".
        switch (at)
        {
            case "Client":
                DbCommand dBCommand = Db.GetStoredProcCommand("UspIndividual");
                Db.AddInParameter(dBCommand, "@QryType", DbType.String, "CheckCode");
                Db.AddInParameter(dBCommand, "@CodeNo", DbType.String, ClientId);
                Db.AddInParameter(dBCommand, "@UserId", DbType.String, userid);
                DSX = Db.ExecuteDataSet(dBCommand);
                break;
            case "Group":
                dBCommand = Db.GetStoredProcCommand("UspGroupMaster");
                Db.AddInParameter(dBCommand, "@QryType", DbType.String, "Select");
                Db.AddInParameter(dBCommand, "@GRPNO", DbType.String, ClientId);
                Db.AddInParameter(dBCommand, "@UserId", DbType.String, userid);
                DSX = Db.ExecuteDataSet(dBCommand);
                break;
        }
        if (DSX.Tables.Count > 0 && DSX.Tables[0].Rows.Count > 0)
            Response.Write("True");
        else
            Response.Write("False");
    }
    #endregion
}
