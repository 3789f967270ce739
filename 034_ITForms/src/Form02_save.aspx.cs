/*
 * Answers grid-cell requests for the Grid02_Detail rows (name, status, interest) and writes a
 * tilde-separated text reply. ActionType chooses the step: Insert only acknowledges, and DELETE
 * calls query type 4. UPDATE adds a row with query type 2 when RowId is empty, or rewrites it with
 * query type 3. Client, master, user and serial ids all come from session.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
public partial class ITForms_Form02_save : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    dataConnSQL dcn;
    string AssYear = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        // The first four characters of the assessment year choose the connection, so the session
        // value needs at least four characters.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        System.Collections.Specialized.NameValueCollection myCol = new System.Collections.Specialized.NameValueCollection();
        System.Collections.Specialized.NameValueCollection coll;
        coll = Request.QueryString;
        for (int i = 0; i < coll.Count; i++)
            myCol.Add(coll.AllKeys[i], coll[i]);
        myCol.Add(coll["ColId"], coll["CellText"]);
        string ActionType = Convert.ToString(myCol["ActionType"]);

        string RowId = Convert.ToString(myCol["RowId"]);
        int iColIndex = Convert.ToInt16(Request.QueryString["ColIndex"]);
        // A zero-based row index from the client is stored one higher; for example, 2 is sent as
        // "3".
        string iRowIndex = Convert.ToString(Convert.ToInt32(myCol["RowIndex"]) + 1).Trim();
        string Name = "";
        string Status = "";
        string Interest = "";
        string sErr = "";
        switch (ActionType)
        {
            case "Insert":
                Response.Write(sErr + "~true~" + "~");
                break;
            case "UPDATE":

                Name = Convert.ToString(myCol["Name"]).Trim();
                Status = Convert.ToString(myCol["Status"]).Trim();
                Interest = Convert.ToString(myCol["Interest"]).Trim();
                string ClientId = Session["ClientId"].ToString();
                int MasterId = Convert.ToInt32(Session["MasterId"]);
                string UserId = Session["useId"].ToString();
                int SrNo = Convert.ToInt32(Session["EditSrNo"]);
                // A fixed grid name tells the shared procedure which grid these rows belong to.
                string GridName = "Grid02_Detail";

                if (RowId == "")
                    {
                        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
                        // The scalar returned by query type 2 is echoed as the reply's first part
                        // when it is non-empty.
                        sErr = Convert.ToString(dcn.ExecSclrQry("usp_Rvat_form02_Detail", "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowIndex~@Name~@Status~@Interest", 2, ClientId, UserId, SrNo, MasterId, GridName, iRowIndex, Name, Status, Interest));
                        string ErrMsg = dcn.LastError;
                        if (sErr != "")
                        {
                            Response.Write(sErr + "~true~" + "~");
                        }
                        else
                        {
                            Response.Write(sErr + "~false~" + "'Some Error Occured'" + "~");
                        }
                    }
                else
                {
                    // Updates of existing rows send no reply text.
                    dcn.ExecNonQry("usp_Rvat_form02_Detail", "@QryType~@ClientId~@UserId~@SrNo~@RowIndex~@MasterId~@GridName~@RowId~@Name~@Status~@Interest", 3, ClientId, UserId, SrNo, iRowIndex, MasterId, GridName, RowId, Name, Status, Interest);
                }
                break;
            case "DELETE":

                // Deletes pass only the client, row index and row id, and write nothing back.
                sErr = Convert.ToString(dcn.ExecNonQry("usp_Rvat_form02_Detail", "@QryType~@ClientId~@RowIndex~@RowId", 4, Session["ClientId"].ToString(), iRowIndex, RowId));


                break;

        }
    }
}
