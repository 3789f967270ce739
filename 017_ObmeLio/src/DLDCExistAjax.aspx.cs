/*
 * Counts the user form templates that already use the name passed as DocName, as a duplicate-name
 * check. When the session's DLEditFormId is positive, that form is left out so a template being
 * edited does not match itself. The response is the count followed by any exception message, for
 * example "2" or "0" plus an error text.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using System.Data.OleDb;

public partial class Bill_DLDCExistAjax : System.Web.UI.Page
{
    dataConnSQL dcn;
    string TxtLetterName = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(0, 0);
        string strData = "";
        int foundRec = 0;
        string FormId = "";
        DataSet DS = new DataSet();
        try
        {
            TxtLetterName = Request.QueryString["DocName"].ToString();
            FormId = Session["DLEditFormId"].ToString();
            // Doubling single quotes keeps a name such as A'B inside one SQL string literal.
            string safeLetterName = TxtLetterName.Replace("'", "''");
            // A non-numeric DLEditFormId makes Convert.ToInt32 throw, which lands in the catch
            // with the count still 0.
            if (Convert.ToInt32(FormId) > 0)
                DS = dcn.FillDataset("Select * from tbl_bill_FormMaster_user where FormName ='" + safeLetterName + "'  and FormID not in(" + Convert.ToInt32(FormId).ToString() + ")", CommandType.Text);
            else
                DS = dcn.FillDataset("Select * from tbl_bill_FormMaster_user where FormName ='" + safeLetterName + "'", CommandType.Text);

            foundRec = DS.Tables[0].Rows.Count;

        }
        catch (Exception ex)
        {
            strData = ex.Message;
            // Only a missing session value redirects. Response.Redirect ends the response, so the
            // Write below is skipped on that path.
            if (Session["DLEditFormId"] == null)
            {
                Response.Redirect("DrCrFormat.aspx");
            }
        }


        Response.Write(foundRec.ToString() + strData);
    }
}
