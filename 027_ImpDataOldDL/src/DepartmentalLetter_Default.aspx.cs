/*
 * On first load, sends the byte array held in session under DLBT to the browser as a Word
 * attachment named after the PartyCode query value. The other query values are read but do not
 * change the output. When the session holds no bytes, the response is a 404 with no body.
 */
#region

using System;
using System.Configuration.Provider;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Net.Mail;
using CalriMex.CommFunctions;
using CalriMex;
using NativeExcel;

#endregion

public partial class DepartmentalLetter_Default : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
            ShowRep();
    }

    protected void ShowRep()
    {
        // Clearing buffered output first keeps page markup from being mixed into the document
        // bytes.
        Response.Clear();
        Response.ContentType = "application/msword";
        string FormID;
        string DocId;
        string PartyCode;
        string AssYear;
        string UserId;
        byte[] myData = null;
        string Name = "";
        FormID = "";
        PartyCode = "";
        AssYear = "";
        UserId = "";

        if (Request.QueryString["FormID"] != null)
            FormID = Request.QueryString["FormID"].ToString();
        if (Request.QueryString["DocId"] != null)
            DocId = Request.QueryString["DocId"].ToString();
        if (Request.QueryString["PartyCode"] != null)
            PartyCode = Request.QueryString["PartyCode"].ToString();
        if (Request.QueryString["AssYear"] != null)
            AssYear = Request.QueryString["AssYear"].ToString();
        if (Request.QueryString["UserId"] != null)
            UserId = Request.QueryString["UserId"].ToString();
        // With no PartyCode in the query, the attachment filename is an empty quoted string.
        Name = PartyCode;

        myData = (byte[])Session["DLBT"];
        // A missing session entry ends the request here, before any header is added.
        if (myData == null)
        {
            Response.StatusCode = 404;
            Response.End();
            return;
        }

        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + Name + "\"");
        // After Flush the headers are already sent, so they cannot change once the body is
        // written.
        Response.Flush();

        // End stops page processing, so no rendered form markup follows the document bytes.
        Response.OutputStream.Write(myData, 0, myData.Length); Response.End();
    }
}
