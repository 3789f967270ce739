/*
 * Saves a posted document as a new format record. The raw request body is URL-decoded and split at
 * its first "###" into a document name and base64 content, and the content's '#' characters are
 * turned back into '+' before decoding. The bytes are inserted through uspBillFormat with form
 * type 2. The returned key replaces the DLEditFormId session entry, so the next name check or save
 * treats that record as the current one.
 */
using System;

using System.Data;



using System.Web;

using System.Web.Security;

using System.Web.UI;

using System.Web.UI.HtmlControls;

using System.Web.UI.WebControls;

using System.Web.UI.WebControls.WebParts;




using Microsoft.Win32;

using CalriMex.CommFunctions;

public partial class Bill_FrmDLSaveBydrcrFormat : System.Web.UI.Page

{

    dataConnSQL dcn;

    int FormId, TempletId;

    private string rtfText = "";
    private string TxtLetterName = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            dcn = new dataConnSQL(0, 0);

            int intResult = 1;

            DateTime now = DateTime.Now;

            string date = now.ToString();

            date = Convert.ToDateTime(date).ToString("dd-MMM-yyyy");

            rtfText = Request.Form.ToString();

            rtfText = System.Web.HttpUtility.UrlDecode(rtfText);

            // Without "###", IndexOf gives -1 and Substring throws, as does FromBase64String on
            // malformed text; both land in the catch.
            string tempSplit = rtfText.Substring(0, rtfText.IndexOf("###"));

            rtfText = rtfText.Substring(rtfText.IndexOf("###") + 3);

            rtfText = rtfText.Replace('#', '+');

            byte[] bytes = Convert.FromBase64String(rtfText);

            TxtLetterName = tempSplit;

            // An empty payload decodes to no bytes and skips the insert, yet the reply is still
            // "1".
            if (rtfText.Length > 0)
            {
                FormId = Convert.ToInt32(Session["DLFORMID"].ToString());
                TempletId = Convert.ToInt32(Session["DLEditFormId"].ToString());

                //Insert
                DataSet ds = dcn.FillDataset("uspBillFormat", "@QryType~@DocName~@DocId~@bDocFile~@formtype", "INSERT", TxtLetterName, TempletId, bytes, 2);
                Session["DLEditFormId"] = ds.Tables[0].Rows[0][0].ToString();
            }
            if (intResult > 0) Response.Write("1"); else Response.Write("");
        }

        catch (Exception ex)
        {
            if (Session["DLEditFormId"] == null)
                Response.Redirect("billFormat.aspx");
            else
                Response.Write(ex.Message);
        }
    }
}
