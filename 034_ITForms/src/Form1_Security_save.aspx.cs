/*
 * Handles row saves that a security grid posts through the query string for one client and user.
 * The columns are amount, Chno, maturity and security dates, bank name, security type and tax
 * type. Each answer uses the value~flag~message text. The query string is copied into a writable
 * collection with the edited cell added under its column id, and ActionType picks the branch.
 * UPDATE finds the form serial number from session or from a usp_rvt_01 lookup, turns blank
 * optional values into null, and inserts into usp_Rvat_01_Security with query type 2 or updates
 * with type 3, depending on whether the row already has an id. DELETE uses type 4, and every call
 * carries the fixed grid name Grid01_Security.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.Function;
using CalriMex.CommFunctions;

public partial class ITForms_Form1_Security_save : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    dataConnSQL dcn;
    string AssYear = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        System.Collections.Specialized.NameValueCollection nvc = new System.Collections.Specialized.NameValueCollection();
        System.Collections.Specialized.NameValueCollection nvcRaw = Request.QueryString;
        for (int i = 0; i < nvcRaw.Count; i++)
        {
            nvc.Add(nvcRaw.AllKeys[i], nvcRaw[i]);
        }

        // The edited cell is added under the name its column id holds, so it is read like the
        // other fields; a duplicate key makes NameValueCollection return both values joined by a
        // comma.
        nvc.Add(nvcRaw["ColId"], nvcRaw["CellText"]);

        string ActionType = Convert.ToString(nvc["ActionType"]);
        string RowId = Convert.ToString(nvc["RowId"]);
        int ColIndex = Convert.ToInt16(Request.QueryString["ColIndex"]);
        // The zero-based grid row index becomes one-based text; a missing value counts as 0 and
        // becomes "1".
        string RowIndex = Convert.ToString(Convert.ToInt32(nvc["RowIndex"]) + 1).Trim();

        string Amount = "";
        string chno = "";
        string Maturitydt = "";
        string SecurityDt = "";
        string BankName = "";
        string SecType = "";
        string TaxType = "";
        string msg = "";
        // Session must hold ClientId and useId, or ToString throws, while a missing MasterId or
        // EditSrNo just becomes 0.
        string ClientId = Session["ClientId"].ToString();
        int MasterId = Convert.ToInt32(Session["MasterId"]);
        string UserId = Session["useId"].ToString();
        int SrNo = Convert.ToInt32(Session["EditSrNo"]);
        string GridName = "Grid01_Security";
        switch (ActionType)
        {
            case "Insert":
                // Insert stores nothing and only answers with an empty value and a true flag.
                Response.Write(msg + "~true~~");
                break;
            case "UPDATE":
                // All seven keys must be in the query string, as Trim runs on each value as read.
                Amount = Convert.ToString(nvc["Amount"]).Trim();
                chno = Convert.ToString(nvc["Chno"]).Trim();
                Maturitydt = Convert.ToString(nvc["Maturitydt"]).Trim();
                SecurityDt = Convert.ToString(nvc["SecurityDt"]).Trim();
                BankName = Convert.ToString(nvc["BankName"]).Trim();
                SecType = Convert.ToString(nvc["SecType"]).Trim();
                TaxType = Convert.ToString(nvc["TaxType"]).Trim();

                DataSet ds22 = dcn.FillDataset("usp_rvt_01", "@QryType~@ClientId~@UserId",
                      new object[] { 11, ClientId, UserId });
                // With no edit serial number in session, the SrNo of the last row the lookup
                // returns is used; no rows leaves it 0.
                if (SrNo == 0)
                {
                    for (int i = 0; i < ds22.Tables[0].Rows.Count; i++)
                    {
                        SrNo = Convert.ToInt32(ds22.Tables[0].Rows[i]["SrNo"]);
                    }
                }

                // Empty amount and date text go to the procedure as null rather than as empty
                // strings, while Chno, bank name and the two types stay as empty text.
                if (Amount == "") Amount = null;               
                if (Maturitydt == "") Maturitydt = null;               
                if (SecurityDt == "") SecurityDt = null;                
                // A row with no id is new, so it is inserted as type 2 and the returned scalar is
                // echoed before the flag, with an empty one reported as an error; a row with an id
                // is updated as type 3 and gets no response text.
                if (RowId == "")
                {
                    dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
                    msg = Convert.ToString(dcn.ExecSclrQry("usp_Rvat_01_Security", "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowIndex~@Amount~@Chno~@Maturitydt~@SecurityDt~@BankName~@SecType~@TaxType",
                                          new object[] { 2, ClientId, UserId, SrNo, MasterId, GridName, RowIndex, Amount, chno, Maturitydt, SecurityDt, BankName,SecType,TaxType }));
                    string tmp = dcn.LastError;
                    if (msg != "")
                        Response.Write(msg + "~true~~");
                    else
                        Response.Write(msg + "~false~'Some Error Occured'~");
                }
                else
                    dcn.ExecNonQry("usp_Rvat_01_Security", "@QryType~@ClientId~@UserId~@SrNo~@RowIndex~@MasterId~@GridName~@RowId~@Amount~@Chno~@Maturitydt~SecurityDt~@BankName~@SecType~@TaxType",
                               new object[] { 3, ClientId, UserId, SrNo, RowIndex, MasterId, GridName, RowId, Amount, chno, Maturitydt, SecurityDt, BankName, SecType, TaxType });
                break;
            case "DELETE":
                // Delete identifies the row by one-based index, row id, client, user, serial
                // number and grid name, and writes no response.
                msg = Convert.ToString(dcn.ExecNonQry("usp_Rvat_01_Security", "@QryType~@RowIndex~@RowId~@ClientId~@UserId~@SrNo~@GridName",
                      new object[] { 4, RowIndex, RowId, ClientId, UserId, SrNo, GridName })); ;
                break;
        }
    }
}
