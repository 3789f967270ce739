/*
 * Reads and writes a signature for an object given by id and type. ActType FILL shows the object's
 * name and current signature, and puts the ids in hidden fields. ActType SAVE reads the posted
 * text and ids, stores them under QType 11, and replies with a status string.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using CalriMex.CommFunctions;

public partial class MailManager_Setup_frmSignatureSetup : System.Web.UI.Page
{
    NameValueCollection q;
    dataConnSQL dcn;

    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = MM.getDcn();
        q = new NameValueCollection(Request.QueryString);

        if (q.Count > 0 && q["ActType"] != null)
        {
            if (q["ActType"].ToUpper() == "FILL")
            {
                FillData();
            }
            else if (q["ActType"].ToUpper() == "SAVE")
            {
                // Takes the first posted value of each field.
                string sText = Request.Form.GetValues("signText")[0];
                string sObjId = Request.Form.GetValues("objId")[0];
                string sObjType = Request.Form.GetValues("objType")[0];

                // decode encoded value back to actual in test area..
                sText = Server.HtmlDecode(sText);

                dcn.ExecNonQry("usp_mail_UserSettings", "@QType~@ObjId~@ObjType~@SignText", 11, sObjId, sObjType, sText);

                Response.Clear();
                // The reply always begins with "OK"; on success LastError adds nothing, otherwise
                // its text follows.
                Response.Write("OK" + dcn.LastError);
                Response.End();
            }
        }      
    }

    private void FillData()
    {
        DataSet ds = dcn.FillDataset("usp_mail_UserSettings", "@QType~@objId~@objType", 2, q["objId"], q["objType"]);

        if (ds != null && ds.Tables.Count > 0)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                lblAccountName.Text = ds.Tables[0].Rows[0]["pObjName"].ToString();
                // For type 3 the full name is appended, giving "name(full name)".
                if (q["objType"] == "3")
                {
                    lblAccountName.Text += "(" + ds.Tables[0].Rows[0]["pobjFullName"].ToString() + ")";
                }
            }

            if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
            {
                // Written as markup, so stored signature HTML renders formatted rather than as
                // text.
                dvSign.InnerHtml = ds.Tables[1].Rows[0]["signText"].ToString();
            }
        }

        // The ids are copied even when the query returned no rows.
        hdnObjId.Value = q["objId"];
        hdnObjType.Value = q["objType"];
    }
}
