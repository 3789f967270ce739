/*
 * On first load, copies the report's keys from session into hidden fields. When the edit id is
 * positive, it looks up the matching party form, converts its stored RTF to HTML and shows it in
 * the literal. Query values pass through SqlNumber or SqlText before being joined into the SQL
 * text.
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

 
public partial class DepartmentalLetter_FrmDLReportViewer : System.Web.UI.Page
{
    string conStr;
    dataConnSQL dcn;
    dataConnSQL dcm;
   

    protected void Page_Load(object sender, EventArgs e)
    {
        // Fields do not survive between requests, so both connections are rebuilt on every load,
        // postbacks included.
        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);

        if (!IsPostBack)
        {
            HdnAssYear.Value = Session["DLAssYear"].ToString();
            HdnUserId.Value = Session["DLUserId"].ToString();
            HdnEditFormId.Value = Session["DLEditFormId"].ToString();
            HdnPartyCode.Value = Session["DLPartyCode"].ToString();
            HdnFormId.Value = Session["DLFormId"].ToString();
            HdnSoftId.Value = Session["SoftNo"].ToString();
            if (Convert.ToInt32(HdnEditFormId.Value) > 0)
                openFromPartyForm();           
        }

    }

    private void openFromPartyForm()
    {
        string sql = "Select DocFile,DocName,SoftId from tbl_dpt_PartyForm WHERE  FormID=" + SqlNumber(HdnFormId.Value) + " and DocId =" + SqlNumber(HdnEditFormId.Value) + "  and  UserId= '" + SqlText(HdnUserId.Value) + "' and  PartyCode ='" + SqlText(HdnPartyCode.Value) + "' and  AssYear ='" + SqlText(HdnAssYear.Value) + "'";
        DataSet ds = dcn.FillDataset(sql, CommandType.Text);
        if (ds != null)
        {
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first matching row's DocFile column is converted.
                    string htmlContent = co_rtfhtm.co_rtf2htm.convert(ds.Tables[0].Rows[0][0].ToString());
                    LitRep.Text = htmlContent;
                }
            }
        }
    }

    private static string SqlText(string value)
    {
        // Doubles each single quote so the value stays inside its quotes, e.g. O'Neil becomes
        // O''Neil; null gives an empty string.
        return (value ?? string.Empty).Replace("'", "''");
    }

    private static string SqlNumber(string value)
    {
        long number;
        // Non-numeric input such as "abc" becomes "0".
        return long.TryParse(value, out number) ? number.ToString() : "0";
    }
}
