/*
 * Handles grid row saves posted in the query string for a client's other business entries: name,
 * address, TIN, CST number, interest, extent, location and mobile. Each answer is tilde-separated
 * text of a value, a success flag and a message. The query string is copied into a collection with
 * the edited cell added under its column id, and ActionType picks the branch. UPDATE resolves the
 * master serial number from session or from a usp_Rvat_01_Signatory lookup. It then writes through
 * usp_Rvat_01_OtherBusiness, with query type 2 for a row without an id and type 3 for a row with
 * one. DELETE calls the same procedure with type 4.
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

public partial class ITForms_Form01_other_save : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    string AssYear = "";
    dataConnSQL dcn;
    protected void Page_Load(object sender, EventArgs e)
    {
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // Copying into a fresh collection is what allows the edited cell to be added, since
        // Request.QueryString is read-only.
        System.Collections.Specialized.NameValueCollection nvc = new System.Collections.Specialized.NameValueCollection();
        System.Collections.Specialized.NameValueCollection nvcRaw = Request.QueryString;
        for (int i = 0; i < nvcRaw.Count; i++)
        {
            nvc.Add(nvcRaw.AllKeys[i], nvcRaw[i]);
        }

        // The edited cell's text is stored under the name its column id holds, so it is read like
        // any other field below; if that name is already a key, NameValueCollection keeps both and
        // its indexer returns them comma-joined.
        nvc.Add(nvcRaw["ColId"], nvcRaw["CellText"]);

        string ActionType = Convert.ToString(nvc["ActionType"]);
        string RowId = Convert.ToString(nvc["RowId"]);
        int ColIndex = Convert.ToInt16(Request.QueryString["ColIndex"]);
        // The grid's zero-based row index becomes one-based text, so 0 is sent as "1"; a missing
        // RowIndex also counts as 0.
        string RowIndex = Convert.ToString(Convert.ToInt32(nvc["RowIndex"]) + 1).Trim();

        string Name_Business = "";
        string Address = "";
        string TIN = "";
        string CSTNo = "";
        string Mobile = "";
        string Interest = "";
        string Extent = "";
        string Area = "";
        string City = "";
        string Dist = "";
        string States = "";
        string msg = "";

        // Any other ActionType writes nothing back.
        switch (ActionType)
        {
            case "Insert":
                // Insert touches no data and only answers with an empty value and a true flag.
                Response.Write(msg + "~true~~");
                break;
            case "UPDATE":
                // Every one of these keys must be present in the query string, because Trim is
                // called on each value as read.
                Name_Business = Convert.ToString(nvc["Name_Business"]).Trim();
                Address = Convert.ToString(nvc["Address"]).Trim();
                TIN = Convert.ToString(nvc["TIN"]).Trim();
                CSTNo = Convert.ToString(nvc["CSTNo"]).Trim();
                Interest = Convert.ToString(nvc["Interest"]).Trim();
                Extent = Convert.ToString(nvc["Extent"]).Trim();
                Area = Convert.ToString(nvc["Area"]).Trim();
                City = Convert.ToString(nvc["City"]).Trim();
                Dist = Convert.ToString(nvc["Dist"]).Trim();
                States = Convert.ToString(nvc["States"]).Trim();
                Mobile = Convert.ToString(nvc["Mobile"]).Trim();

                string ClientId = Session["ClientId"].ToString();
                int MasterSrNo = Convert.ToInt32(Session["OtherSrNo"]);
                int MasterId = Convert.ToInt32(Session["Masterid"]);

                DataSet ds22 = dcn.FillDataset("usp_Rvat_01_Signatory", "@QryType~@ClientId~MasterId",
                   new object[] { 11, ClientId, MasterId });
                // With no OtherSrNo in session, the SrNo of the last row the lookup returns is
                // used; with no rows it stays 0.
                if (MasterSrNo == 0)
                {
                    for (int i = 0; i < ds22.Tables[0].Rows.Count; i++)
                    {
                        MasterSrNo = Convert.ToInt32(ds22.Tables[0].Rows[i]["SrNo"]);
                    }
                }
              
                // A row without an id is new, so it is inserted as query type 2 on a fresh
                // connection, and the scalar the procedure returns is echoed ahead of the flag,
                // with an empty result reported as an error; a row with an id is updated as type
                // 3, which writes no response text.
                if (RowId == "")
                {
                    dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
                    msg = Convert.ToString(dcn.ExecSclrQry("usp_Rvat_01_OtherBusiness", "@QryType~@ClientId~@MasterSrNo~@MasterId~@RowIndex~@Name_Business~@Address~@TIN~@CSTNo~@Interest~@Extent~@Area~@City~@Dist~@States~@Mobile",
                        new object[] { 2, ClientId, MasterSrNo, MasterId, RowIndex, Name_Business, Address, TIN, CSTNo, Interest, Extent, Area, City, Dist, States, Mobile }));
                    string tmp = dcn.LastError;
                    if (msg != "")
                        Response.Write(msg + "~true~~");
                    else
                        Response.Write(msg + "~false~'Some Error Occured'~");
                }
                else
                    dcn.ExecNonQry("usp_Rvat_01_OtherBusiness", "@QryType~@ClientId~@MasterSrNo~@RowIndex~@MasterId~@RowId~@Name_Business~@Address~@TIN~@CSTNo~@Interest~@Extent~@Area~@City~@Dist~@States~@Mobile",
                      new object[] { 3, ClientId, MasterSrNo,RowIndex, MasterId, RowId, Name_Business, Address, TIN, CSTNo, Interest, Extent, Area, City, Dist, States, Mobile });
                break;
            case "DELETE":
                // Delete matches on client, one-based row index and row id, and writes no response
                // text.
                msg = Convert.ToString(dcn.ExecNonQry("usp_Rvat_01_OtherBusiness", "@QryType~@ClientId~@RowIndex~@RowId",
                      new object[] { 4, Session["ClientId"].ToString(), RowIndex, RowId })); ;
                break;
        }
    }
}
