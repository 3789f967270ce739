/*
 * Applies a delete or a cell update to a register grid row by calling the stored procedure named
 * in the UspName query parameter. It passes the table name, row index and column taken from the
 * request. DELETE uses query type 3. UPDATE uses type 1 when the RowId parameter is empty and type
 * 4 otherwise. The reply is the HTML-encoded row index followed by ~true~ or ~false~ and the error
 * message.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using System.Collections.Specialized;


public partial class ITForms_RVAT_Register_frmAjxReg : System.Web.UI.Page
{
    #region variable
    string CodeNo = "";
    string MonthNo = "";
    string SrNo = "";
    string FieldName = "";
    string TableName = "";
    string FieldValue = "";
     
    string RowId = "";
    int ColIndex;

    string Period = "";

    string AType = "";
    string uspName = "";
    #endregion

    private int FType = 0;
    private dataConnSQL dcn;
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);
        string expmsg = "";
        this.dcn = new dataConnSQL(0, 0);

        try
        {
            CodeNo = "devuser"; MonthNo = "0";
            NameValueCollection nvColl = Request.QueryString;
            ColIndex = Convert.ToInt32(nvColl["ColIndex"]);


        // These reads sit inside the try, so a missing parameter throws and is reported as a
        // ~false~ reply with the exception message rather than as an unhandled error.
        AType = Request.QueryString["ActionType"].ToString();
        TableName = Request.QueryString["TableName"].ToString();
        RowId = Request.QueryString["RowIndex"].ToString();
        uspName = Request.QueryString["UspName"].ToString();

            if (AType.Equals("DELETE"))
            {
                this.dcn.ExecNonQry(uspName, "@QryType~@CodeNo~@RowId~@TableName", 3 , CodeNo,RowId,TableName);
            }

            if (AType.Equals("UPDATE"))
            {
                #region UPDATE
                FieldValue = Request.QueryString["cellText"].ToString();
                // The RowId query parameter only decides between query types 1 and 4. The row
                // passed to the procedure is still the RowIndex value held in the RowId field.
                string xRow = ""; xRow = Request.QueryString["RowId"].ToString();

                if (xRow == "")
                {
                    this.dcn.ExecNonQry(uspName, "@QryType~@CodeNo~@Value~@RowId~@ColId~@TableName", 1, CodeNo, FieldValue, RowId, Request.QueryString["ColId"].ToString(), TableName);
                }
                else if (xRow != "")
                {
                    this.dcn.ExecNonQry(uspName, "@QryType~@CodeNo~@Value~@RowId~@ColId~@TableName", 4, CodeNo, FieldValue, RowId, Request.QueryString["ColId"].ToString(), TableName);
                }
                #endregion
            }
        }
        catch (Exception ex)
        {
            expmsg = ex.Message;
        }
        if (expmsg != "")
        {
            Response.Write(HttpUtility.HtmlEncode(RowId.ToString()) + "~false~" + HttpUtility.HtmlEncode(expmsg));
        }
        else
        {
            Response.Write(HttpUtility.HtmlEncode(RowId.ToString()) + "~true~" + HttpUtility.HtmlEncode(expmsg));
        }
    }
}
