/*
 * Acts as a plain-text endpoint that takes CatId, MergeId and an optional QryType (default "2")
 * from the query string. It derives a year from the session's FinancialYear and runs a stored
 * procedure through dataConnSQL. The response body is "PASS", or "FAIL" followed by the exception
 * message.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;

public partial class Master_ImportMasters_FrmServAjax : System.Web.UI.Page
{
    string CatId = "", MergeId = "", QryType="2", sAssYear = "";
    dataConnSQL dcn;
    Int32 sAssYear1;
    protected void Page_Load(object sender, EventArgs e)
    {
        DataSet ds = new DataSet();
        
        string strFinal = "PASS";
        
        try
        {            
            // If CatId or MergeId is missing, ToString throws, and the catch below turns this into
            // a FAIL response.
            CatId = Request.QueryString["CatId"].ToString();
            MergeId = Request.QueryString["MergeId"].ToString();

            if (Request.QueryString["QryType"] != null)
                QryType = Request.QueryString["QryType"].ToString();
            
            if(Session["FinancialYear"]==null)
                Session["FinancialYear"]="2008";

            sAssYear = Session["FinancialYear"].ToString();         
            // Keeps the first four characters, so "2008-09" becomes "2008"; a shorter value throws
            // and is reported as FAIL.
            sAssYear = sAssYear.Substring(0, 4);

            // If parsing fails, sAssYear1 stays 0 and that 0 is passed to the connection.
            Int32.TryParse(sAssYear, out sAssYear1);

            dcn = new dataConnSQL(5, sAssYear1);

            // The parameter names are given as one ~-separated string, in the same order as the
            // three values that follow.
            dcn.ExecNonQry("usp_srv_CategoryMasterUserDef", "@QryType~@MergeId~@CategoryId", QryType, MergeId, CatId);

        }
        catch (Exception ex)
        {
            strFinal = "FAIL" + ex.Message;
        }

        Response.Write(strFinal);
    }
}
