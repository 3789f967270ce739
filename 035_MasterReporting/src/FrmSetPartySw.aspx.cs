/*
 * Lists rows from usp_mst_TaxToBalApplicable for the session's financial year in a repeater, and
 * also answers callbacks: when the decrypted query string has ForChange=Yes, it sends CodeList to
 * the same procedure with QType 1, writes the bare text OK and ends the response before the list
 * is filled.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;


public partial class Master_OfficeAssistance_FrmSetPartySw : System.Web.UI.Page
{
    private CalriMex.CommFunctions.frontEndFunctions frn;
    System.Collections.Specialized.NameValueCollection q;
    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new CalriMex.CommFunctions.frontEndFunctions();
        if (Request.QueryString.Count > 0)
        {
            q = frn.FQSDecrypt(Request.QueryString);

            if (q["ForChange"] != null && q["ForChange"] == "Yes")
            {
                string _codeString = q["CodeList"];
                // A list starting with a comma, such as ",A,B", becomes "'',A,B", so its first
                // item is an empty quoted string.
                if (_codeString.StartsWith(","))
                    _codeString = "''" + _codeString;

                CalriMex.CommFunctions.dataConnSQL dcn = new CalriMex.CommFunctions.dataConnSQL();

                dcn.ExecNonQry("usp_mst_TaxToBalApplicable", "@QType~@CodeList", 1, _codeString);
                Response.Clear();
                Response.Write("OK");
                Response.End();
            }
        }

        FillList();
    }

    private void FillList()
    {
        string strDb;
        CalriMex.CommFunctions.dataConnSQL dcn = new CalriMex.CommFunctions.dataConnSQL();
        // Only the first four characters of the year are used, e.g. "2023-24" gives 2023.
        strDb = CalriMex.DBConnect.GetDbName(1, Convert.ToInt32(Session["FinancialYear"].ToString().Substring(0, 4)));
        DataSet ds = dcn.FillDataset("usp_mst_TaxToBalApplicable", "@QType~@DbName", 0, strDb);
        if (ds != null && ds.Tables.Count > 0)
        {
            DataView dv = ds.Tables[0].DefaultView;
            rptList.DataSource = dv;
            rptList.DataBind();
        }
    }
}
