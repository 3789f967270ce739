/*
 * Saves a bill-format document posted by the client. The raw form body is URL-decoded and split at
 * "###" into a document name and a base64 payload, which becomes a byte array. The bytes are
 * inserted through uspBillFormat together with the template id from session. The id the procedure
 * returns is written back to session, and "1" is sent as the response.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;

public partial class Bill_FrmDLSaveByRecFormat : System.Web.UI.Page ,System.Web.SessionState.IRequiresSessionState
{
    dataConnSQL dcn; int FormId; int TempletId;

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            dcn = new dataConnSQL(0, 0);

            int flag = 1;




            DateTime fdate = System.DateTime.Now;
            string datetoday = fdate.ToString();
            datetoday = Convert.ToDateTime(datetoday).ToString("dd-MMM-yyyy");
            // The posted form collection is read as one string instead of by field name, so the
            // client must send the whole body as "name###payload".
            rtfText = Request.Form.ToString();
            rtfText = HttpUtility.UrlDecode(rtfText);

            // If "###" is missing, IndexOf returns -1 and Substring throws, so control goes to the
            // catch block. For example, "Invoice A###QUJD" gives the name "Invoice A" and the
            // payload "QUJD".
            string LetterName = rtfText.Substring(0, rtfText.IndexOf("###"));
            rtfText = rtfText.Substring(rtfText.IndexOf("###") + 3);
            // Every '#' in the payload is mapped to '+' before base64 decoding. A payload that is
            // still malformed throws FormatException, which the catch block handles.
            rtfText = rtfText.Replace('#', '+');
            byte[] barr = Convert.FromBase64String(rtfText);

            TxtLetterName = LetterName;



            if (rtfText.Length > 0)
            {
                FormId = System.Convert.ToInt32(Session["DLFORMID"].ToString());
                // Both session values must be present, and each must fit in an Int32.
                TempletId = System.Convert.ToInt32(Session["DLEditFormId"].ToString());

                DataSet dssafv = dcn.FillDataset("uspBillFormat", "@QryType~@DocName~@DocId~@bDocFile~@formtype", "INSERT", TxtLetterName, TempletId, barr, 1);
                // The id in the first cell of the first table replaces the template id kept in
                // session for later requests.
                Session["DLEditFormId"] = dssafv.Tables[0].Rows[0][0].ToString();


            }

            if (flag <= 0)
            {
                Response.Write("");

            }
            else
            {
                Response.Write("1");
            }


        }

        catch (Exception ex)
        {
            // With no edit id in session the user is sent back to the format list; otherwise the
            // error text becomes the response body.
            if (Session["DLEditFormId"] == null)
                Response.Redirect("billFormat.aspx");
            else Response.Write(ex.Message);

        }

    }

    private string rtfText = "";
    private string TxtLetterName = "";
}
