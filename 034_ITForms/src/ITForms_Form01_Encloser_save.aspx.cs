/*
 * Answers one grid edit for the enclosure list of a FORM VAT-01 entry and writes a reply of the
 * form id~true or false~message~. The query string is copied so that the edited column's name can
 * be set to the new cell text. For UPDATE, an empty RowId inserts a row through
 * usp_Rvat_01_Encloser query type 2 and replies with the returned id, while a present RowId
 * updates that row with type 3. DELETE uses type 4, and Insert only acknowledges; client, master
 * id, user and serial come from session.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using co_grid;

public partial class ITForms_Form01_Encloser_save : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    CalriMex.CommFunctions.dataConnSQL dcn;
    private string AssYear = "";
   
    protected void Page_Load(object sender, EventArgs e)
    {
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
        // Disables caching so repeated calls with the same query string reach the server.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        System.Collections.Specialized.NameValueCollection nvc = new System.Collections.Specialized.NameValueCollection();
        System.Collections.Specialized.NameValueCollection nvc1 = Request.QueryString;
        for (int i = 0; i < nvc1.Count; i++)
            nvc.Add(nvc1.AllKeys[i], nvc1[i]);

        // Stores CellText under the key named by ColId, so nvc["Encloser"] holds the new text when
        // the edited column is Encloser.
        nvc.Set(nvc1["ColId"], nvc1["CellText"]);

        string Type = Convert.ToString(nvc["ActionType"]);
        string Id = Convert.ToString(nvc["RowId"]);
        Int16 ColIndex = Convert.ToInt16(Request.QueryString["ColIndex"]);
        // Turns the grid's zero-based row index into a one-based one: "0" becomes "1", and a
        // missing index also gives "1".
        string RowIndex = Convert.ToString(Convert.ToInt32(nvc["RowIndex"]) + 1).Trim();
        string Encloser = "";
        string Error = "";

        switch (Type)
        {
            case "Insert":
                // With Error empty the reply is "~true~~", an acknowledgement without an id.
                Response.Write(Error + "~true~" + "~");

                break;
            case "UPDATE":

                Encloser = Convert.ToString(nvc["Encloser"]).Trim();
                string ClientId = Session["ClientId"].ToString();
                int MasterId = Convert.ToInt32(Session["MasterId"]);
                string useId = Session["useId"].ToString();
                int SrNo = Convert.ToInt32(Session["EditSrNo"]);
                string GridName = "Grid01_Encloser";
                // Query type 11 supplies the latest serial; when EditSrNo is 0 the SrNo of its
                // first row is used, so the call then needs at least one row.
                System.Data.DataSet dst = dcn.FillDataset("usp_rvt_01", "@QryType~@ClientId~@UserId", new object[] { 11, ClientId, useId });

                if (SrNo == 0)
                    SrNo = Convert.ToInt32(dst.Tables[0].Rows[0]["SrNo"]);

                // An empty RowId means the row has no database id yet, so it is inserted.
                if (Id == "")
                {
                    dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
                    Error = Convert.ToString(dcn.ExecSclrQry("usp_Rvat_01_Encloser", "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowIndex~@Encloser",
                        new object[] { 2,
             ClientId,
            useId,
           
             SrNo,
             MasterId,
             GridName,
             RowIndex,
             Encloser}));
                    String err = dcn.LastError;
                    // A non-empty scalar is taken as the new row id and sent back so the grid can
                    // keep it as the RowId; an empty result is reported as a failure.
                    if (Error != "")
                    {
                        Response.Write(Error + "~true~" + "~");
                    }
                    else
                        Response.Write(Error+"~false~'Some Error Occured'~");
                    
                }
                else
                {
                    
                    dcn.ExecNonQry("usp_Rvat_01_Encloser",
                                               "@QryType~@ClientId~@UserId~@SrNo~@RowIndex~@MasterId~@GridName~@RowId~@Encloser", 
                                               new object[] { 3,  ClientId, useId, SrNo, RowIndex, MasterId, GridName, Id, Encloser });
                    // Success is judged by dcn.LastError, and the id is HTML-encoded before being
                    // echoed.
                    if (string.IsNullOrEmpty(dcn.LastError))
                        Response.Write(HttpUtility.HtmlEncode(Id) + "~true~" + "~");
                    else
                        Response.Write(HttpUtility.HtmlEncode(Id) + "~false~'Some Error Occured'~");
                }
                break;
            case "DELETE":
                // Delete passes only the row index and id; the return value is kept in Error, but
                // success is again judged by LastError.
                Error = Convert.ToString(dcn.ExecNonQry("usp_Rvat_01_Encloser", "@QryType~@RowIndex~@RowId",
                                      new object[] { 4, RowIndex, Id }));
                if (string.IsNullOrEmpty(dcn.LastError))
                    Response.Write(HttpUtility.HtmlEncode(Id) + "~true~" + "~");
                else
                    Response.Write(HttpUtility.HtmlEncode(Id) + "~false~'Some Error Occured'~");
                break;
        }
    }

   
}
