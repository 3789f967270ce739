/*
 * Returns one client address as plain text in answer to a query-string request. Page_Load reads
 * the client from session, and when DataFor equals "1" it looks up the address for AddrId and
 * writes the trimmed text straight to the response.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class ITFORMS_MPVAT_frmGetDetail : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string ClientID = Session["ClientId"].ToString();
        string Addrcode = "";
        string DataRequestfor = "";
        // DataFor must be present. When it is "1", AddrId must be a number, because a missing one
        // leaves Addrcode empty and Convert.ToInt32 throws FormatException.
        DataRequestfor = Request.QueryString["DataFor"].ToString();
        if (Request.QueryString["AddrId"] != null)
            Addrcode = Request.QueryString["AddrId"].ToString();
        if (Request.QueryString["BankId"] != null)
            Request.QueryString["BankId"].ToString();
        if (DataRequestfor == "1")
        {
            string Value = ITForms.ClsITFORM.GetAddressDetailByCode(ClientID, Convert.ToInt32(Addrcode));
            Response.Write(Value.Trim().ToString());
        }
    }

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
}
