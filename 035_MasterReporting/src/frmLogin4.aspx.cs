/*
 * Handles a password-reset request. When both the user ID and the corporate ID are filled in, it
 * looks the user up through the GetUser procedure; for a positive userid it sends a reset mail and
 * sends the browser to Default.aspx. Every other case shows the same invalid-ID alert.
 */
using CalriMex;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;

public partial class CalriMex_Form16Config_ForgotBELVANEX_TMPL : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void btnSendRequest_Click(object sender, EventArgs e)
    {
        // Only the user ID is trimmed, so a corporate ID made only of spaces passes this check.
        if ((txtUserId.Text.Trim() != "") && (txtCorporateID.Text != ""))
        {
            dataConnSQL sqlobj = new dataConnSQL(0, 0);

            // Parameter names are joined by "~" and paired in order with the values array.
            DataSet ds = sqlobj.FillDataset("GetUser", "@UserName~@CarporateId", new object[] { txtUserId.Text, txtCorporateID.Text });

            int irslt = 0;
            // A null or DBNull userid leaves irslt at zero.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["userid"] != null && ds.Tables[0].Rows[0]["userid"] != DBNull.Value)
            {
                // Convert.ToInt32 covers the full range of the int result.
                irslt = Convert.ToInt32(ds.Tables[0].Rows[0]["userid"]);
            }

            // A userid of zero or below counts as not found.
            if (irslt > 0)
            {
                OfficeUserLocal.SendPasswordResetMail(irslt);
                ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Your Password Reset link successfully sent on your email id.'); location.href='Default.aspx';", true);
               
            }
            else
            {
                ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Invalid User ID or Corporate ID');", true);
            }
        }
        else
        {
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Invalid User ID or Corporate ID');", true);
        }                                                      
        
        
    }


}
