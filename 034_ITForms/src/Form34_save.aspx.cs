/*
 * Handles save callbacks from an editable detail grid. It reads the action, the row position and
 * the cell values from the query string, and picks a database connection by the assessment year
 * held in session. It then inserts, updates or deletes a row through stored procedures keyed by
 * the session's client and user. Each branch answers with a tilde-separated "id~success~message~"
 * string for the client.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Collections.Specialized;
using CalriMex.CommFunctions;
using CO_Controls;
using System.Data.SqlClient;

public partial class ITForms_Form34_save : System.Web.UI.Page
{
    dataConnSQL dcn;
    private string AssYear = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first four characters of the session value are kept, and they must be digits
        // for the later Convert.ToInt32 to work; for example "2012-13" becomes 2012.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        NameValueCollection col = new NameValueCollection();
        NameValueCollection myCol = Request.QueryString;
        for (int i = 0; i < myCol.Count; i++)
            col.Add(myCol.AllKeys[i], myCol[i]);
        // Adds the edited cell's text under the column id named by ColId, so that column can be
        // read by name below; if that key already came in the query string, NameValueCollection
        // appends to it and col[key] then returns both values joined by a comma.
        col.Add(myCol["ColId"], myCol["CellText"]);

        string ActionType = Convert.ToString(col["ActionType"]);
        string RowId = Convert.ToString(col["RowId"]);
        int ColIndex = Convert.ToInt16(Request.QueryString["ColIndex"]);
        // The client's row index is turned into a one-based string, so "0" becomes "1" and a
        // missing value also becomes "1".
        string RowIndex = Convert.ToString(Convert.ToInt32(col["RowIndex"]) + 1).Trim();

        string Date = "";
        string Ope_Bal = "";
        string Goods_Receive = "";
        string sales = "";
        string Sales_Return = "";
        string Closing_Bal = "";

        string strRetValue = "";
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        switch (ActionType)
        {

            // Insert writes nothing to the database and only acknowledges with an empty id.
            case "Insert":
                Response.Write(strRetValue + "~true~~");
                return;

            case "UPDATE":


                Date = Convert.ToString(col["Date"]).Trim();
                Ope_Bal = Convert.ToString(col["Ope_Bal"]).Trim();
                Goods_Receive = Convert.ToString(col["Goods_Receive"]).Trim();
                sales = Convert.ToString(col["sales"]).Trim();
                Sales_Return = Convert.ToString(col["Sales_Return"]).Trim();
                Closing_Bal = Convert.ToString(col["Closing_Bal"]).Trim();

                string ClientId = Session["ClientId"].ToString();
                int MasterId = Convert.ToInt32(Session["MasterId"]);
                string GridName = "Grid34_Detail";
                string UserId = Session["useId"].ToString();
                // A zero or missing EditSrNo falls back to the SrNo returned by query type 11
                // below.
                int SrNo = Convert.ToInt32(Session["EditSrNo"]);

                dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
                // The dataset is read only when SrNo is zero, and then its first table must have
                // at least one row or Rows[0] throws.
                DataSet ds = dcn.FillDataset("usp_rvt_34", "@QryType~@ClientId~@UserId", new object[] { 11, ClientId, UserId });

                if (SrNo == 0)
                    SrNo = Convert.ToInt32(ds.Tables[0].Rows[0]["SrNo"]);

                // Blank cells are passed to the procedure as nulls rather than empty strings.
                if (Date == "")
                    Date = null;
                if (Ope_Bal == "")
                    Ope_Bal = null;
                if (Goods_Receive == "")
                    Goods_Receive = null;
                if (sales == "")
                    sales = null;
                if (Sales_Return == "")
                    Sales_Return = null;
                if (Closing_Bal == "")
                    Closing_Bal = null;

                // An empty RowId marks a row that has not been saved yet, so query type 2 inserts
                // it and returns the new id as a scalar; otherwise query type 3 updates the
                // existing row.
                if (RowId == "")
                {
                    dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
                    strRetValue = Convert.ToString(dcn.ExecSclrQry("usp_Rvat_form34_Detail", "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowIndex~@Date~@Ope_Bal~@Goods_Receive~@sales~@Sales_Return~@Closing_Bal", new object[] { 2, ClientId, UserId, SrNo, MasterId, GridName, RowIndex, Date, Ope_Bal, Goods_Receive, sales, Sales_Return, Closing_Bal }));
                    string Error = dcn.LastError;
                    // A non-empty scalar counts as success and is sent back as the id the client
                    // keeps for the row.
                    if (strRetValue != "")
                    {
                        Response.Write(strRetValue + "~true~~");
                        return;
                    }
                    Response.Write(strRetValue + "~false~'Some Error Occured'~");
                    return;
                }
                else
                {
                    dcn.ExecNonQry("usp_Rvat_form34_Detail", "@QryType~@ClientId~@UserId~@SrNo~@RowIndex~@MasterId~@GridName~@RowId~@Date~@Ope_Bal~@Goods_Receive~@sales~@Sales_Return~@Closing_Bal", new object[] { 3, ClientId, UserId, SrNo, RowIndex, MasterId, GridName, RowId, Date, Ope_Bal, Goods_Receive, sales, Sales_Return, Closing_Bal });
                    if (string.IsNullOrEmpty(dcn.LastError))
                        Response.Write(RowId + "~true~~");
                    else
                        Response.Write(RowId + "~false~'Some Error Occured'~");
                }

                return;

            case "DELETE":
                // Query type 4 removes the row, and success is judged by dcn.LastError rather than
                // by the returned value.
                strRetValue = Convert.ToString(dcn.ExecNonQry("usp_Rvat_form34_Detail", "@QryType~@ClientId~@RowIndex~@RowId", new object[] { 4, Session["ClientId"].ToString(), RowIndex, RowId }));
                if (string.IsNullOrEmpty(dcn.LastError))
                    Response.Write(RowId + "~true~~");
                else
                    Response.Write(RowId + "~false~'Some Error Occured'~");
                return;



        }

    }
    /// <summary>
    /// Gives typed access to the current request's profile.
    /// </summary>
    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)this.Context.Profile; }
    }

    protected HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }



}
