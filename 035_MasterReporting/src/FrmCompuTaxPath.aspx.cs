/*
 * Only gets a database handle: the constructor asks the function library for connection 0,0 and
 * keeps it in db, and Page_Load does nothing.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using NativeExcel;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;

public partial class Forms_FrmCompuTaxPath : System.Web.UI.Page
{    
    private Database db;
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    public Forms_FrmCompuTaxPath()
    {
        CalriMex.Function.Function objFun = new CalriMex.Function.Function();
        db = objFun.GetDatabaseConnection(0, 0);
    }
}
