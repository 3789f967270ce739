/*
 * Checks a MySQL user name and password entered on the page by opening a connection to the local
 * server, then moves the import on to another page. If the check fails, it shows a browser alert
 * instead.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using FormsAuthentication = System.Web.Security.FormsAuthentication;
using System.Data.Linq;
using MySql.Data.MySqlClient;

public partial class Master_ImportMasters_SoftwareImport : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The two buttons call the client-side DisplayDiv with pgDv1 and pgDv2 in opposite order,
        // so each switches between the panels the other way; ClientID supplies the rendered
        // element ids.
        LinkButton2.Attributes.Add("onclick", "return DisplayDiv(" + pgDv1.ClientID + "," + pgDv2.ClientID + ");");
        BtnCancel.Attributes.Add("onclick", "return DisplayDiv(" + pgDv2.ClientID + "," + pgDv1.ClientID + ");");
    }

    protected void BtnOk_Click(object sender, EventArgs e)
    {
        try
        {
            ImportSoftwareData.ImportSwData imp = null;
            imp = new ImportSoftwareData.ImportSwData();

            // Checks the entered credentials against the local MySQL server
            MySqlConnectionStringBuilder conBuilder = new MySqlConnectionStringBuilder();
            conBuilder.Database = "mysql";
            conBuilder.Server = "localhost";
            conBuilder.Password = txtPassword.Text;
            conBuilder.UserID = txtUserName.Text;
            string conString = conBuilder.ConnectionString;
            MySqlConnection con = new MySqlConnection(conString);
            // Opening and closing at once only tests the credentials. If Open throws, the catch
            // runs, so nothing is stored in the session and there is no redirect.
            con.Open();
            con.Close();
            Session["MySqlPassword"] = txtPassword.Text;
            Response.Redirect("~/Master/ImportMasters/ImportOthers/ImportFromTaxXML.aspx?importType=8596&UserName=" + Server.UrlEncode(txtUserName.Text));
        }
        catch (Exception exe)
        {
            MySqlException sqlEx = exe as MySqlException;
            // A MySQL access-denied error gets the credential message, and any other exception
            // gets the general one.
            string msg = (sqlEx != null && sqlEx.Number == (int)MySqlErrorCode.AccessDenied) ? "Incorrect User Name or Password" : "Unable to connect to the database server or start the import";
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "nkey", "alert('" + msg + "');", true);
        }
    }
}
