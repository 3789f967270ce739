/*
 * Handles the grid's save requests for the "other business" rows, reading every value from the
 * query string. It copies the query string, adds the edited cell under its column id, and then
 * branches on ActionType. "Insert" only sends an acknowledgement. "UPDATE" inserts the row through
 * QryType 2 when RowId is empty, or updates it through QryType 3 when it is not. "DELETE" runs
 * QryType 4. Replies are plain text of the form result~flag~message~.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.CommFunctions;
using CalriMex.Function;

public partial class ITForms_Form05_other_save : System.Web.UI.Page
{
    private string AssYear = "";
    dataConnSQL dcn;
    
    protected void Page_Load(object sender, EventArgs e)
    {
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        dcn=new dataConnSQL(61,Convert.ToInt32(AssYear));
        // Turns off caching so each grid request reaches the server and its reply is not reused.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        System.Collections.Specialized.NameValueCollection coll = new System.Collections.Specialized.NameValueCollection();
        // Get references to the QueryString collection
        System.Collections.Specialized.NameValueCollection coll1 = Request.QueryString;

        // Copy the collection.
        for (int i = 0; i < coll1.Count; i++)
        {
            coll.Add(coll1.AllKeys[i], coll1[i]);
        }

        // Stores the edited cell's text under the key named by ColId, so a single edited field can
        // be read below by its own name. If that key already came in the query string,
        // NameValueCollection joins the two values with a comma.
        coll.Add(coll1["ColId"],coll1["CellText"]);
        string ActionType = Convert.ToString(coll["ActionType"]);
        string RowId=Convert.ToString(coll["RowId"]);
        int ColIndex = Convert.ToInt16(Request.QueryString["ColIndex"]);
        // Makes the row index one-based, so a grid index of 0 becomes "1"; a missing RowIndex
        // converts to 0 and also gives "1".
        string RowIndex = Convert.ToString(Convert.ToInt32(coll["RowIndex"]) + 1).Trim();
        
        string Name_Business = "";
        string Address="";
        string TIN="";
        string CSTNo="";
        string Interest = "";
        string Extent = "";
        string Area  = "";
        string City  = "";
        string Dist  = "";
        string Mobile  = "";
        string States  = "";

        string Result = "";
        string email = "";
       
        switch (ActionType)
        {
            case "Insert":
                // Inserting only acknowledges with an empty result; the row is stored on the
                // following UPDATE, when RowId is still empty.
                Response.Write(Result + "~true~~");
           
                break;
            case "UPDATE":

                // Each of these keys must be present, either in the query string or through the
                // ColId/CellText pair, because Trim is called on every value.
                Name_Business = Convert.ToString(coll["Name_Business"]).Trim();
                Address = Convert.ToString(coll["Address"]).Trim();
                TIN = Convert.ToString(coll["TIN"]).Trim();
                CSTNo = Convert.ToString(coll["CSTNo"]).Trim();
                Interest = Convert.ToString(coll["Interest"]).Trim();
                Extent = Convert.ToString(coll["Extent"]).Trim();
                Area = Convert.ToString(coll["Area"]).Trim();
                City = Convert.ToString(coll["City"]).Trim();
                Dist = Convert.ToString(coll["Dist"]).Trim();
                Mobile = Convert.ToString(coll["Mobile"]).Trim();
                States = Convert.ToString(coll["States"]).Trim();
                email = Convert.ToString(coll["email"]).Trim();
                string ClientId =Session["ClientId"].ToString();
                int MasterSrno = Convert.ToInt32(Session["OtherSrNo"]);
                int MasterId = Convert.ToInt32(Session["MasterId"]);
                int FormId = Convert.ToInt32(Session["FormId"]);
              
                DataSet Ds = dcn.FillDataset("usp_rvt_05_Partner", "@QryType~@ClientId~@MasterId~@FormId", 11, ClientId, MasterId, FormId);
                 // When OtherSrNo is missing or 0, the SrNo of the last row returned by the
                 // QryType 11 partner query is used instead.
                 if (MasterSrno == 0)
                 {
                     for (int i = 0; i <Ds.Tables[0].Rows.Count; i++)
                     {
                          MasterSrno = Convert.ToInt32(Ds.Tables[0].Rows[i]["SrNo"]);
                     }
                 }

                 
                // An empty RowId means the row has not been stored yet, so it is inserted;
                // otherwise the existing row is updated in place.
                if (RowId == "")
                {
                    
                    dcn = new dataConnSQL(61,Convert.ToInt32(AssYear));
                    Result = Convert.ToString(dcn.ExecSclrQry("usp_rvt_05_OtherBusiness", "@QryType~@ClientId~@MasterSrNo~@MasterId~@FormId~@RowIndex~@Name_Business~@Address~@TIN~@CSTNo~@Interest~@Extent~@Area~@City~@Dist~@Mobile~@States~@email", 2, ClientId,MasterSrno,MasterId,FormId,RowIndex, Name_Business, Address, TIN, CSTNo, Interest, Extent, Area, City, Dist, Mobile, States, email));
                    string ErrMsg = dcn.LastError;
                    // A non-empty scalar result is reported as success; an empty one returns the
                    // false flag with a fixed message.
                    if (Result != "")
                    {
                        Response.Write(Result + "~true~~");
                    }
                    else
                    {
                        Response.Write(Result + "~false~'Some Error Occured'~");
                    }
                   
                }
                else
                {
                    // The update path writes no reply text.
                    dcn.ExecNonQry("usp_rvt_05_OtherBusiness", "@QryType~@ClientId~@MasterSrNo~@RowIndex~@MasterId~@FormId~@RowId~@Name_Business~@Address~@TIN~@CSTNo~@Interest~@Extent~@Area~@City~@Dist~@Mobile~@States~@email", 3, ClientId,MasterSrno,RowIndex, MasterId, FormId,RowId, Name_Business, Address, TIN, CSTNo, Interest, Extent, Area, City, Dist, Mobile, States, email);
                }
                 break;

            case "DELETE":

                // Deletes by client, one-based row index and row id; no reply text is written.
                Result = Convert.ToString(dcn.ExecNonQry("usp_rvt_05_OtherBusiness", "@QryType~@ClientId~@RowIndex~@RowId", 4, Session["ClientId"].ToString(), RowIndex, RowId));
                break;
        }
    }
}
