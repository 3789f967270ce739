/*
 * Answers a small request that looks up a bank by BSR code and writes the result as plain text
 * instead of a rendered page.
 */
using System;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using System.Web;

public partial class ChallanRegister_rawAjax : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only QryType=1 is handled. The code is read from the second query-string parameter by
        // position, so the caller must put it right after QryType.
        if (Request.QueryString.Count > 0 && Request.QueryString["QryType"] == "1")
            getBankFromBSR(Request.QueryString[1]);
    }


    private void getBankFromBSR(string bsrno)
    {
        Challan c = new Challan();
        DataConn dc = new DataConn();
        DataSet ds = dc.FillDataset("uspGetBank", "@QryType~@BsrCode", 4, bsrno);

        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            DataRow dr = ds.Tables[0].Rows[0];

            // Only the first matching row is used. Its five fields are trimmed, joined with "~"
            // and ended with "#". The not-found reply also ends with "#", so the caller can split
            // both replies the same way.
            string strHtmlTextBoxUpdate = dr["bankid"].ToString().Trim() + "~"
                                        + dr["bank"].ToString().Trim() + "~"
                                        + dr["bankBranch"].ToString().Trim() + "~"
                                        + dr["bsr_code"].ToString().Trim() + "~"
                                        + dr["bankmicr"].ToString().Trim() + "#";

            Response.Write(strHtmlTextBoxUpdate);
        }
        else
        {
            Response.Write("Record Not Found#");

        }

    }
}
