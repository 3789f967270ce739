/*
 * Resets the stored password of user id 1 to the encrypted form of "admin" through
 * uspUpdatePassword, and writes the outcome or the exception message back as plain text.
 */
using System;
using CalriMex;
using CalriMex.CommFunctions;

public partial class CalriMex_ResetBelvanex : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // A request whose session has no userid gets status 403 and an empty body, and no database
        // call is made.
        if (Session["userid"] == null)
        {
            Response.StatusCode = 403;
            return;
        }
        try
        {
            OfficeUserLocal oul = new OfficeUserLocal();
            byte[] bPassWd = OfficeUserLocal.Encrypt("admin");
            dataConnSQL dc = new dataConnSQL(0, 0);
            dc.ExecNonQry("uspUpdatePassword","@UserId~@Password",Convert.ToInt16(1),bPassWd);
            Response.Write("successfully updated");
        }
        catch (Exception ex)
        {
            Response.Write("error in updation "+ex.Message);

        }
      
    }
}
