/*
 * Looks up a client's stored login details and asks an external status import about one period,
 * then writes a single tilde-separated reply. Page_Load copies the request parameters and, for the
 * bulk action, first stores client, quarter and year in session. GetRetFile then reads those
 * session values, builds the start date from the quarter and the year's first four characters,
 * loads the credentials through a stored procedure and calls the import. The reply has four
 * tilde-separated parts, the first three empty when credentials are missing or the import returns
 * false.
 */
using System;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using System.Collections.Specialized;
using Master_deploy;

public partial class Master_OfficeAssistance_FrmServAjax : System.Web.UI.Page
{
    string retval = "";
    Cls_ST3XML st1 = new Cls_ST3XML();
    dataConnSQL dcn;
    string FromDate = "";
    string Todate = "";
    string strOutPut = "";
    int AssYear;
    NameValueCollection nvc;
    string usId = "";
    string belvanex = "";
    string ErrorMsg = "";
    Int32 Period = 1;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // Request.Params merges query string, form, cookies and server variables, so action and
        // the other keys may arrive by any of them.
        nvc = new NameValueCollection(Request.Params);
        if (nvc["action"] == "najxBulk")
            setupFields();
        GetRetFile();
        Response.Write(retval);
    }

    /// <summary>
    /// For any other action, session must already hold Clientid and FinancialYear, and the quarter
    /// comes from the Qtr query string instead.
    /// </summary>
    private void setupFields()
    {
        Session["Clientid"] = nvc["codeNo"];
        Session["Quarter"] = nvc["quarter"];
        Session["FinancialYear"] = nvc["finYear"];
    }

    private void GetRetFile()
    {
        int quarter = 0;
        if (nvc["action"] == "najxBulk")
            quarter = Convert.ToInt16(Session["Quarter"].ToString());
        else
            quarter = Convert.ToInt16(Request.QueryString["Qtr"].ToString());
        // For example, a financial year of "2015-16" gives AssYear 2015.
        AssYear = Convert.ToInt32(Session["FinancialYear"].ToString().Substring(0, 4));
        // Quarter 7 with AssYear 2015 gives "01/10/2015" and Period 2; a quarter not listed leaves
        // FromDate empty and Period at 1.
        if (quarter == 6)
        {
            FromDate = "01/04/" + AssYear.ToString();
        }
        else if (quarter == 7)
        {
            FromDate = "01/10/" + AssYear.ToString();
            Period = 2;
        }
        else if (quarter == 1)
        {
            FromDate = "01/04/" + AssYear.ToString();
        }
        else if (quarter == 2)
        {
            FromDate = "01/07/" + AssYear.ToString();
        }
        // The start and end dates passed to the import are the same string.
        Todate = FromDate;
        dcn = new dataConnSQL(5, AssYear);        
        // The tilde-separated names pair in order with the values 2, the session client id and
        // Period.
        System.Data.DataSet Ds = dcn.FillDataset("usp_srv_ereturninfo", "@QType~@ClientId~@Period", 2, Session["Clientid"].ToString(),Period);
        System.Data.DataRow row = null;
        if (Ds.Tables[0].Rows.Count > 0)
        {
            row = Ds.Tables[0].Rows[0];
        }
        if (row != null)
        {
            usId = row["userid"].ToString();
            belvanex = row["belvanex"].ToString();
        }
        // No row, or an empty userid or belvanex, ends the request before the import is called.
        if (usId.Length == 0 || belvanex.Length == 0)
        {
            retval = "~~~Please Enter userid and password";
            return;
        }
        Boolean boolOutput = st1.Import_Org_EfileStatusByACES(usId.Trim(), belvanex.Trim(), out strOutPut, FromDate, Todate);
        if (boolOutput)
        {
            string PartA = "";
            string PartB = "";
            string PartC = "";
            string[] str = strOutPut.Split('~');
            if (str.Length > 0)
            {
                PartA = str[0].ToString();
                PartB = str[1].ToString();
                PartC = str[2].ToString();
                // Only the first part decides the message, compared without regard to case; PartB
                // and PartC are passed back unchanged.
                if (PartA.ToUpper() == "FILED".ToUpper())
                {
                    ErrorMsg = "Success";
                }
                else if (PartA.ToUpper() == "SAVE".ToUpper())
                {
                    ErrorMsg = "Status is showing ‘SAVED’ & not FILED. So file your Saved return at ACES.";
                }
                else
                {
                    ErrorMsg = "Entry of Filed ST-3 not found at ACES for this period. Either return not filed or status of uploaded return not updated as `Filed`.";
                }
                retval = PartA + "~" + PartB + "~" + PartC + "~" + ErrorMsg;
            }
        }
        else
        {
            ErrorMsg = "Login Failed. Please check your credantial.";
            retval = "~~~" + ErrorMsg;
        }
    }
}
