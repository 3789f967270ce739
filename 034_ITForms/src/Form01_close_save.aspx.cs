/*
 * Answers grid-cell requests for closed-business rows and writes a plain-text reply built from
 * tilde-separated parts. Query-string pairs are copied into one collection, with the edited cell's
 * text added under its column id. ActionType then chooses the step: Insert only acknowledges, and
 * DELETE uses query type 4. UPDATE creates a row with query type 2 when RowId is empty and
 * rewrites it with query type 3 otherwise. The first four characters of the assessment-year
 * session value pick the connection.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
public partial class ITForms_Form01_close_save : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    dataConnSQL dcn;
    string AssYear = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        // Substring(0, 4) needs a session value at least four characters long.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        System.Collections.Specialized.NameValueCollection myCol = new System.Collections.Specialized.NameValueCollection();
        System.Collections.Specialized.NameValueCollection coll;
        coll = Request.QueryString;
        for (int i = 0; i < coll.Count; i++)
            myCol.Add(coll.AllKeys[i], coll[i]);
        // Puts the edited cell's text under its column name, so it is read by name like the other
        // fields below.
        myCol.Add(coll["ColId"], coll["CellText"]);
        string ActionType = Convert.ToString(myCol["ActionType"]);

        string RowId = Convert.ToString(myCol["RowId"]);
        int iColIndex = Convert.ToInt16(Request.QueryString["ColIndex"]);
        // The client's index is raised by one before it is stored; for example, RowIndex 0 becomes
        // "1". A missing value converts to 0 and also gives "1".
        string iRowIndex = Convert.ToString(Convert.ToInt32(myCol["RowIndex"]) + 1).Trim();
        string Interest = "";
        string sErr = "";
        string Name_Business = "";
        string Address = "";
        string RCno = "";
        string Date_Closer = "";
        string Extent = "";
        string Area = "";
        string City = "";
        string Dist = "";
        string States = "";
        string Mobile = "";

        switch (ActionType)
        {
            // Matching is case-sensitive, so only "Insert", "UPDATE" and "DELETE" do anything.
            // Insert writes nothing to the database and replies with an empty message and true.
            case "Insert":
                Response.Write(sErr + "~true~" + "~");
                break;
            case "UPDATE":

                Name_Business = Convert.ToString(myCol["Name_Business"]).Trim();
                Address = Convert.ToString(myCol["Address"]).Trim();
                RCno = Convert.ToString(myCol["RCno"]).Trim();
                Date_Closer = Convert.ToString(myCol["Date_Closer"]).Trim();
                Interest = Convert.ToString(myCol["Interest"]).Trim();
                Extent = Convert.ToString(myCol["Extent"]).Trim();
                Area = Convert.ToString(myCol["Area"]).Trim();
                City = Convert.ToString(myCol["City"]).Trim();
                Dist = Convert.ToString(myCol["Dist"]).Trim();
                States = Convert.ToString(myCol["States"]).Trim();
                Mobile = Convert.ToString(myCol["Mobile"]).Trim();

                // An empty closure date is sent as null rather than as an empty string.
                if (Date_Closer == "") Date_Closer = null;


                string ClientId = Session["ClientId"].ToString();
                int MasterSrNo = Convert.ToInt32(Session["OtherSrNo"]);
                int MasterId = Convert.ToInt32(Session["Masterid"]);

                // Query type 11 returns signatory rows for the client; they are only used to find
                // a master serial number.
                DataSet ds = dcn.FillDataset("usp_Rvat_01_Signatory", "@QryType~@ClientId~MasterId", 11, ClientId, MasterId);

                // When session holds no master serial number, the loop leaves the SrNo of the last
                // row returned; with no rows it stays 0.
                if (MasterSrNo == 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        MasterSrNo = Convert.ToInt32(ds.Tables[0].Rows[i]["SrNo"]);
                    }

                }

                if (RowId == "")
                {
                    dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

                    // Query type 2 adds the row, and the scalar it returns becomes the first part
                    // of the reply.
                    sErr = Convert.ToString(dcn.ExecSclrQry("usp_Rvat_01_closeBusiness", "@QryType~@ClientId~@MasterSrNo~@MasterId~@RowIndex~@Name_Business~@Address~@RCno~@Date_Closer~@Interest~@Extent~@Area~@City~@Dist~@States~@Mobile", 2, ClientId, MasterSrNo, MasterId, iRowIndex, Name_Business, Address, RCno, Date_Closer, Interest, Extent, Area, City, Dist, States, Mobile));
                    string ErrMsg = dcn.LastError;
                    // A non-empty scalar counts as success; an empty one produces a false reply
                    // with a fixed message.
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
                    // Query type 3 rewrites the row named by RowId, and no reply text is written
                    // for this path.
                    dcn.ExecNonQry("usp_Rvat_01_closeBusiness", "@QryType~@ClientId~@MasterSrNo~@RowIndex~@MasterId~@RowId~@Name_Business~@Address~@RCno~@Date_Closer~@Interest~@Extent~@Area~@City~@Dist~@States~@Mobile", 3, ClientId, MasterSrNo, iRowIndex, MasterId, RowId, Name_Business, Address, RCno, Date_Closer, Interest, Extent, Area, City, Dist, States, Mobile);
                }
                break;
            case "DELETE":
                sErr = Convert.ToString(dcn.ExecNonQry("usp_Rvat_01_closeBusiness", "@QryType~@ClientId~@RowIndex~@RowId", 4, Session["ClientId"].ToString(), iRowIndex, RowId));


                break;

        }
    }
}
