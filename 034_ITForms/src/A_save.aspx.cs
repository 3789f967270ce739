/*
 * Handles a grid's save request for a Form VII annexure row. It copies the query string into a
 * writable collection and adds the cell text under the column id as a key. It then branches on
 * ActionType. "UPDATE" calls usp_upvat_Form7_Annexure_A with query type 2 for a new row or 3 for
 * an existing one. "DELETE" uses type 4, and "Insert" only echoes a success marker. Replies are
 * tilde-separated text of the form value~status~message~. The helper's last error is left in
 * Session["Error"].
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class A_save : System.Web.UI.Page
{
    private String AssYear = "";
    String strErr = "";
    private CalriMex.CommFunctions.dataConnSQL dcn;

    protected void Page_Load(object sender, EventArgs e)
    {
        // ITAssYear must already be in session, because ToString is called on the session value
        // directly.
        AssYear = Session["ITAssYear"].ToString();
        // Tells browsers and proxies not to cache this reply, so each save request reaches the
        // server.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        // Get all querystring parameters
        // repack a list so we can add new items to it
        System.Collections.Specialized.NameValueCollection qs = new System.Collections.Specialized.NameValueCollection();
        System.Collections.Specialized.NameValueCollection col = Request.QueryString;
        // Indexes keys and values by the same position; a key sent more than once yields its
        // values joined by commas.
        for (int i = 0; i < col.Count; i++)
        {
            qs.Add(col.AllKeys[i], col[i]);
        }

        // fill in some additional values
        qs.Add(qs["ColId"], qs["CellText"]);

        // get action type
        String strAction = System.Convert.ToString(qs["ActionType"]);
        string strRowId = System.Convert.ToString(qs["RowId"]);
        Int16 rowcolumnindex = Convert.ToInt16(Request.QueryString["ColIndex"]);

        String strRowIndex;
        // A missing RowIndex also converts to 0, so both "0" and no value give "1", and "4" gives
        // "5".
        strRowIndex = System.Convert.ToString(Convert.ToInt32(qs["RowIndex"]) + 1).Trim();    // row starts from 0 ,so we add 1

        string Pname = "";
        string fname = "";
        string PresentAdd = "";
        string PermanantAdd = "";
        string Age = "";
        string Nature = "";
        string FatherHusband = "";
        // One helper per request, bound to the session's assessment year; every stored procedure
        // call below goes through it.
        dcn = new CalriMex.CommFunctions.dataConnSQL(62, Convert.ToInt32(AssYear));
        String Param = "";

        switch (strAction)
        {
            case "Insert":
                {
                    // Param is still empty here, so the reply is exactly "~true~~".
                    Response.Write(Param + "~true~~");
                    break;
                }
            case "UPDATE":
                {
                    // Each of these seven parameters must be sent, since Trim is called on the
                    // value as it comes.
                    Pname = System.Convert.ToString(qs["Pname"]).Trim();
                    fname = System.Convert.ToString(qs["fname"]).Trim();
                    PresentAdd = System.Convert.ToString(qs["PresentAdd"]).Trim();
                    PermanantAdd = System.Convert.ToString(qs["PermanantAdd"]).Trim();
                    Age = System.Convert.ToString(qs["Age"]).Trim();
                    Nature = System.Convert.ToString(qs["Nature"]).Trim();
                    FatherHusband = System.Convert.ToString(qs["FatherHusband"]).Trim();
                    String StrPartyCode = Session["ItPartyCode"].ToString();
                    // If AnexSrNo is absent from session, this converts to 0 and the serial is
                    // taken from the registration lookup below.
                    int StrSrNo = Convert.ToInt32(Session["AnexSrNo"]);

                    // Always runs, but its result is only read when the session serial is 0; in
                    // that case the first row's SrNo is used, so at least one row must exist.
                    DataSet DtSr = dcn.FillDataset("usp_upvat_AppRegistration", "@QryType~@CodeNo~@AssYear", "SELECT11", StrPartyCode, AssYear);
                    if (StrSrNo == 0)
                        StrSrNo = Convert.ToInt32(DtSr.Tables[0].Rows[0]["SrNo"]);
                    // An empty RowId marks a row that has no database record yet.
                    if (strRowId == "") //Insert Record
                    {
                        // Query type 2 adds the row and returns a scalar; a null or DBNull result
                        // converts to "" and takes the error branch.
                        Param = Convert.ToString(dcn.ExecSclrQry("usp_upvat_Form7_Annexure_A"
                                        , "@QryType~@CodeNo~@AssYear~@SrNo~@RowIndex~@Pname~@fname~@PresentAdd~@PermanantAdd~@Age~@Nature~@FatherHusband",
                                           2, StrPartyCode, AssYear, StrSrNo, strRowIndex, Pname, fname, PresentAdd, PermanantAdd, Age, Nature, FatherHusband));

                        // Captured so it can be stored in session at the end of the request.
                        strErr = dcn.LastError;

                        if ((Param) != "")
                        {
                            Response.Write(Param + "~true~~");
                            break;
                        }
                        else
                        {
                            Response.Write(Param + "~false~'Some Error Occured'~");
                        }
                        break;
                    }
                    else // Update Record
                    {
                        // Query type 3 rewrites the row identified by RowId, and this branch
                        // writes no reply text.
                        dcn.ExecNonQry("usp_upvat_Form7_Annexure_A"
                                        , "@QryType~@CodeNo~@AssYear~@SrNo~@RowIndex~@RowId~@Pname~@fname~@PresentAdd~@PermanantAdd~@Age~@Nature~@FatherHusband",
                                           3, StrPartyCode, AssYear, StrSrNo, strRowIndex, strRowId, Pname, fname, PresentAdd, PermanantAdd, Age, Nature, FatherHusband);

                        strErr = dcn.LastError;
                    }
                    break;
                }
            case "DELETE":
                {
                    // Delete uses only the party code, RowId and RowIndex, and the affected-row
                    // count is kept in Param.
                    Param = Convert.ToString(dcn.ExecNonQry("usp_upvat_Form7_Annexure_A", "@QryType~@CodeNo~@RowId~@RowIndex", 4, Session["ItPartyCode"].ToString(), strRowId, strRowIndex));
                    break;
                }
        }
        // strErr is only set in the UPDATE branches, so Insert and DELETE overwrite any earlier
        // error with "".
        Session["Error"] = strErr;
    }
}
