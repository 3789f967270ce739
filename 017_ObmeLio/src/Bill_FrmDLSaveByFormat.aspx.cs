/*
 * Stores an RTF document posted by the client as a bill format. The raw form body is URL-decoded
 * and split at the first "###": the name comes before it and base64 content after it, carrying '#'
 * where base64 has '+', which UrlDecode would otherwise turn into a space. The decoded bytes are
 * inserted through uspBillFormat under the session's template id. The returned id is written back
 * to Session["DLEditFormId"], and the response is "1".
 */
using CalriMex.CommFunctions;
using CalriMex.Function;
using NativeExcel;
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Bill_FrmDLSaveByFormat : System.Web.UI.Page
{
    dataConnSQL dcn;
    string rtfText = "";
    string TxtLetterName = "";
    int FormId;
    int TempletId;
    #region Profile Property

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            dcn = new dataConnSQL(0, 0);
            Int16 nRetVal = 1;
            DateTime nDate = DateTime.Now;
            string sDate = nDate.ToString();
            // Formatted as dd-MMM-yyyy but not used later in this method.
            sDate = System.Convert.ToDateTime(sDate).ToString("dd-MMM-yyyy");

            rtfText = this.Request.Form.ToString();
            rtfText = HttpUtility.UrlDecode(rtfText);
            // A body without "###" makes IndexOf return -1, so Substring throws and the catch
            // block handles it.
            string sName = rtfText.Substring(0, rtfText.IndexOf("###"));
            rtfText = rtfText.Substring(rtfText.IndexOf("###") + 3);
            rtfText = rtfText.Replace('#', '+');
            byte[] data = System.Convert.FromBase64String(rtfText);
            TxtLetterName = sName;
            if (rtfText.Length > 0)
            {
                // Both session values must be present. A missing one throws inside the try block.
                FormId = Convert.ToInt32(Session["DLFORMID"].ToString());
                TempletId = Convert.ToInt32(Session["DLEditFormId"].ToString());
                DataSet ds = dcn.FillDataset("uspBillFormat", "@QryType~@DocName~@DocId~@bDocFile", "INSERT", TxtLetterName, TempletId, data);
                Session["DLEditFormId"] = ds.Tables[0].Rows[0][0].ToString();
            }
            if (nRetVal <= 0) Response.Write("");
            else Response.Write("1");
        }
        catch (Exception er)
        {
            // On any error, the user is sent to billFormat.aspx if no edit id exists yet.
            // Otherwise the error message is written back.
            if (Session["DLEditFormId"] == null)
                Response.Redirect("billFormat.aspx");
            else
                Response.Write(er.Message);
        }

    }
}
