/*
 * Reads the required CodeNo query value and looks it up through dcn.FillDeductorData. When a row
 * is found, it stores the row's status, the status name from udfnc.StatusName and the code in
 * session, then writes the session's DLAssYear value to the response. When no row is found, it
 * writes "Code Not exist" instead.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using System.Net.Mail;
using CalriMex;


public partial class DepartmentalLetter_DLLoadWordFiles : System.Web.UI.Page
{
    private dataConnSQL dcn; //object of dataConnSQL class which maintain connection with db
    string strpath = "";
    string sCodeNo = "";
    protected void Page_Load(object sender, EventArgs e)
    {

        // CodeNo must be present in the query string, because ToString is called on it directly.
        sCodeNo =Request.QueryString["CodeNo"].ToString();

        getCodeNo();


    }

    protected void getCodeNo()
    {

            DataSet dst = new DataSet();

            dcn = new dataConnSQL();
            DataRow drwDed = dcn.FillDeductorData(sCodeNo);

            if (drwDed != null)
            {
                // The status is parsed as a 16-bit integer, so a non-numeric value or one outside
                // -32768 to 32767 throws before any session value is set.
                int statuss = Convert.ToInt16(drwDed["statu"].ToString());
                Session["status"] = drwDed["statu"].ToString();
                CalriMex.Function.Function udfnc = new CalriMex.Function.Function();
                Session["StatusName"] = udfnc.StatusName(drwDed["statu"].ToString());
                Session["ClientId"] = sCodeNo;

                // DLAssYear must already be in session; if it is null, this ToString call throws.
                Response.Write(Session["DLAssYear"].ToString());




            }
            else
                Response.Write("Code Not exist");






    }
}
