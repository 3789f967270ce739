/*
 * Saves edits from the CST-A signatory grid, posted in the query string, through
 * usp_mpvat_MastCSTA_Signatory. On UPDATE, an empty row id inserts a new row with query type 2,
 * and a non-empty one updates that row with type 3. DELETE uses type 4, and Insert only sends an
 * acknowledgement. Client, user, master id and serial number come from session.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Web;
using CalriMex.CommFunctions;
using System.Web.UI;


public partial class ITForms_mpvat_CSTA_Signatory_save : System.Web.UI.Page
{
    private dataConnSQL dcn;
    string AssYear = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first four characters of the session year are used, so 201516 gives 2015; they
        // must be digits for the conversion below.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);

        dcn = new dataConnSQL(63, Convert.ToInt32(AssYear));
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        NameValueCollection nvc = new NameValueCollection();

        NameValueCollection qscoll = Request.QueryString;
        for (int i = 0; i < qscoll.Count; i++)
            nvc.Add(qscoll.AllKeys[i], qscoll[i]);

        {
            // Adds the edited cell's text under its column id on every request, not only for
            // UPDATE.
            nvc.Add(nvc["ColId"], nvc["CellText"]);
        }
        string sActionType = Convert.ToString(nvc["ActionType"]);
        string sRowId = Convert.ToString(nvc["RowId"]);

        int pColIndex = Convert.ToInt16(Request.QueryString["ColIndex"]);
        // The posted row index is increased by one, so 0 becomes "1". A missing value converts to
        // 0 and also gives "1".
        string RowIndex = Convert.ToString(Convert.ToInt32(nvc["RowIndex"]) + 1).Trim();

        var Name_Authorize = "";
        var FName = "";
        var Age = "";
        var Extent_Interest = "";
        var Permanent_Add = "";
        string err = "";

        switch (sActionType)
        {


            case "Insert":
                Response.Write(err + "~true~~");
                break;

            case "UPDATE":
                Name_Authorize = Convert.ToString(nvc["Name_Authorize"]).Trim();
                FName = Convert.ToString(nvc["FName"]).Trim();
                Age = Convert.ToString(nvc["Age"]).Trim();
                Extent_Interest = Convert.ToString(nvc["Extent_Interest"]).Trim();
                Permanent_Add = Convert.ToString(nvc["Permanent_Add"]).Trim();
                string ClientId = Session["ClientId"].ToString();
                int MasterId = Convert.ToInt32(Session["MasterId"]);
                string UserId = Session["useId"].ToString();
                int EditSrNo = Convert.ToInt32(Session["EditSrNo"]);
                string GridName = "CSTA_Signatory";

                DataSet ds = dcn.FillDataset("usp_mpvat_MastCSTA", "@QryType~@ClientId~@UserId", 11, ClientId, UserId);
                // A zero serial number, which a missing session key also gives, is replaced by
                // SrNo from the first row of query type 11. That query must therefore return at
                // least one row.
                if (EditSrNo == 0)
                    EditSrNo = Convert.ToInt32(ds.Tables[0].Rows[0]["SrNo"]);


                if (sRowId == "")
                {
                    dcn = new dataConnSQL(63, Convert.ToInt32(AssYear));
                    // Parameter names are separated by tildes and matched in order to the values
                    // that follow.
                    err = Convert.ToString(dcn.ExecSclrQry("usp_mpvat_MastCSTA_Signatory", "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowIndex~@Name_Authorize~@FName~@Age~@Extent_Interest~@Permanent_Add", 2, ClientId, UserId, EditSrNo, MasterId, GridName, RowIndex, Name_Authorize, FName, Age, Extent_Interest, Permanent_Add));

                    string err2 = dcn.LastError;

                    // A non-empty scalar counts as success and is echoed before "~true~~";
                    // otherwise a failure reply with a message is written.
                    if (err != "")
                        Response.Write(err + "~true~~");
                    else
                        Response.Write(err + "~false~'Some Error Occured'~");
                    break;

                }
                {
                    // Updating an existing row writes no reply.
                    dcn.ExecNonQry("usp_mpvat_MastCSTA_Signatory", "@QryType~@ClientId~@UserId~@SrNo~@RowIndex~@MasterId~@GridName~@RowId~@Name_Authorize~@FName~@Age~@Extent_Interest~@Permanent_Add", 3, ClientId, UserId, EditSrNo, RowIndex, MasterId, GridName, sRowId, Name_Authorize, FName, Age, Extent_Interest, Permanent_Add);
                }
                break;

            case "DELETE":
                err = Convert.ToString(dcn.ExecNonQry("usp_mpvat_MastCSTA_Signatory", "@QryType~@ClientId~@RowIndex~@RowId", 4, Session["ClientId"].ToString(), RowIndex, sRowId));
                break;


        }
    }
}
