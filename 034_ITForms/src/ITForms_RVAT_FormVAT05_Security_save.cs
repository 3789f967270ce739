/*
 * Handles one grid cell edit for the security entries. Page_Load opens a connection for the
 * assessment year taken from session. It copies the query string into a collection with the edited
 * cell added under its column name, then branches on ActionType. An update looks up a serial
 * number when none is in session and calls usp_Rvat_05_Security: QryType 2 for a row without
 * RowId, which sends a tilde-separated reply, or QryType 3 for an existing row. DELETE calls it
 * with QryType 4, and Insert only replies with success.
 */
using System;
using System.Data;
using CalriMex.Function;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Specialized;
using System.Xml.XPath;

public class ITForms_RVAT_FormVAT05_Security_save : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Public Properties

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        //This is the ApplicationInstance property that is accessible
        get
        {
            return this.Context.ApplicationInstance;
        }
    }

    #endregion

    #region Declare Variables Private

    /// <summary>
    /// Connection helper created in Page_Load for the assessment year and created again before a
    /// new-row save.
    /// </summary>
    private CalriMex.CommFunctions.dataConnSQL dcn;

    #endregion

    #region Page_Load
    protected void Page_Load(System.Object sender, System.EventArgs e)
    {
        // Only the first four characters of ITAssYear are kept, and they must parse as an integer
        // for the connection helper.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));

        // Replies differ per request, so caching is disabled.
        Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
        NameValueCollection NV = new NameValueCollection();

        NameValueCollection coll;

        //Load query string variables into NameValueCollection variable.
        coll = Request.QueryString;

        // Get names of all keys into a string array.
        String[] arr1 = coll.AllKeys;
        int i;
        // Copies each query string key and value; AllKeys lists keys in the same order as the
        // indexer, so arr1[i] pairs with coll[i].
        for (i = 0; i <= arr1.Length - 1; i++)
        {
            NV.Add(arr1[i], coll[i]);
        }
        // Add appends the edited cell's value under the column name held in ColId. When that name
        // is not already a query string key, NV[name] returns just CellText.
        NV.Add(NV["ColId"], NV["CellText"]);

        string actionType = Convert.ToString(NV["ActionType"]);
        string rowId = Convert.ToString(NV["RowId"]);
        string colId = Convert.ToInt16(Request.QueryString["ColIndex"]).ToString();
        // The row index arrives zero-based and is sent one-based, so RowIndex 0 becomes 1; a
        // missing RowIndex converts to 0 and also gives 1.
        string rowIndex = Convert.ToString(Convert.ToInt32(NV["RowIndex"]) + 1).Trim();
        string Amount = "";
        string Chno = "";
        string Maturitydt = "";
        string SecurityDt = "";
        string BankName = "";
        string SecType = "";
        string TaxType = "";
        string result = "";

        string ClientId = Session["ClientId"].ToString();
        // MasterId is read as a 32-bit int here; a missing EditSrNo converts to 0, which triggers
        // the lookup below.
        int MasterId = Convert.ToInt32(Session["MasterId"]);
        int SrNo = Convert.ToInt32(Session["EditSrNo"]);
        string GridName = "Grid05_Security";
        // ActionType is matched case-sensitively against Insert, UPDATE and DELETE; any other
        // value does nothing.
        switch (actionType)
        {
            //'for Insert
            case "Insert":
                // Insert saves nothing; result is still empty, so the reply is just ~true~~.
                Response.Write(result + "~true~~");
                break;
            //'for Update
            case "UPDATE":
                Amount = Convert.ToString(NV["Amount"]).Trim();

                Chno = Convert.ToString(NV["Chno"]).Trim();

                Maturitydt = Convert.ToString(NV["Maturitydt"]).Trim();

                SecurityDt = Convert.ToString(NV["SecurityDt"]).Trim();

                BankName = Convert.ToString(NV["BankName"]).Trim();

                SecType = Convert.ToString(NV["SecType"]).Trim();

                TaxType = Convert.ToString(NV["TaxType"]).Trim();
                // QryType 10 of usp_rvt_05 returns the client's rows. The loop keeps the SRNO of
                // the last row, so rows with SRNO 3 and 5 leave SrNo at 5, and no rows leave it at
                // 0.
                DataSet ds = dcn.FillDataset("usp_rvt_05", "@QryType~@CLIENTID", 10, ClientId);
                if (SrNo == 0)
                {
                    for (i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                    {
                        SrNo = Convert.ToInt32(ds.Tables[0].Rows[i]["SRNO"]);
                    }
                }

                // Only the amount and the two dates become null when blank; the text fields are
                // sent as empty strings.
                if (Amount == "")
                    Amount = null;

                if (Maturitydt == "")
                    Maturitydt = null;

                if (SecurityDt == "")
                    SecurityDt = null;

                // A row without RowId is new: QryType 2 inserts it, and the scalar it returns is
                // echoed with ~true~~, or the reply is ~false~ with a message when nothing came
                // back. Parameter names are one tilde-separated string listed in the same order as
                // the values after it.
                if (rowId == "")
                {
                    dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
                    result = Convert.ToString(dcn.ExecSclrQry("usp_Rvat_05_Security", "@QryType~@ClientId~@SrNo~@MasterId~@GridName~@RowIndex~@Amount~@Chno~@Maturitydt~@SecurityDt~@BankName~@SecType~@TaxType", 2, ClientId, SrNo, MasterId, GridName, rowIndex, Amount, Chno, Maturitydt, SecurityDt, BankName, SecType, TaxType));
                    string errors = dcn.LastError;

                    if (result != "")
                        Response.Write(result + "~true~~");
                    else
                        Response.Write(result + "~false~'Some Error Occured'~");
                }

                else
                {
                    // An existing row is updated with QryType 3, and no reply is written.
                    dcn.ExecNonQry("usp_Rvat_05_Security", "@QryType~@ClientId~@SrNo~@RowIndex~@MasterId~@GridName~@RowId~@Amount~@Chno~@Maturitydt~SecurityDt~@BankName~@SecType~@TaxType", 3, ClientId, SrNo, rowIndex, MasterId, GridName, rowId, Amount, Chno, Maturitydt, SecurityDt, BankName, SecType, TaxType);
                }
                break;
            //' for Delete
            case "DELETE":
                // QryType 4 deletes by row index, RowId, client, serial number and grid name; the
                // call's return value goes into result but is not written to the response.
                result = Convert.ToString(dcn.ExecNonQry("usp_Rvat_05_Security", "@QryType~@RowIndex~@RowId~@ClientId~@SrNo~@GridName", 4, rowIndex, rowId, ClientId, SrNo, GridName));
                break;
        }
    }

    #endregion

    #region Declare Variables Private

    /// <summary>
    /// Four-character assessment year set at the start of Page_Load and reused when the connection
    /// is created again.
    /// </summary>
    private string AssYear = "";
    #endregion
}
