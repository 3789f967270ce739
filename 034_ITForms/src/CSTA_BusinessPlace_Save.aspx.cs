/*
 * Handles one grid save request for a business-place row: the query string supplies the action,
 * row id, row index and edited cell, and the session supplies client, master id, user, serial
 * number and year. Page_Load copies the query string, adds the edited cell under its column name,
 * then branches on ActionType to calls of usp_mpvat_MastCSTADetail through dataConnSQL. Replies
 * are plain text in the form value~success~message~, which the caller splits on the tildes.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;
using System.Data.SqlClient;

public partial class ITForms_mpvat_CSTA_BusinessPlace_save : System.Web.UI.Page
{
   dataConnSQL dcn;
   /// <summary>
   /// Holds the first four characters of the session's ITAssYear; every dataConnSQL built here is
   /// opened with it.
   /// </summary>
   string AssYear="";
    protected void Page_Load(object sender, EventArgs e)
    {
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);

        dcn = new dataConnSQL(63, Convert.ToInt32(AssYear));
        
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        System.Collections.Specialized.NameValueCollection col = new System.Collections.Specialized.NameValueCollection();
        System.Collections.Specialized.NameValueCollection coll = Request.QueryString;
        for (int i = 0; i < coll.Count; i++)
            col.Add(coll.AllKeys[i], coll[i]);

      // NameValueCollection.Add appends, so if ColId names a key already in the query string,
      // col[key] returns both values joined by a comma.
      col.Add(coll["ColId"], coll["CellText"]);
        string actionType = Convert.ToString(col["ActionType"]);
        string RowId = Convert.ToString(col["RowId"]);
        Int16 ColIndex = Convert.ToInt16(Request.QueryString["ColIndex"]);
        // The index is passed one higher, so "0" becomes "1"; a missing RowIndex converts to 0 and
        // also gives "1".
        string RowIndex = Convert.ToString(Convert.ToInt32(col["RowIndex"]) + 1).Trim();

        string DATE = "";
        string BusinessType = "";
       switch (actionType)
       {
           case "Insert":
               // Insert stores nothing and only replies with an empty value and true.
               Response.Write(BusinessType+"~true~~");
                break;
            case "UPDATE":
                DATE = Convert.ToString(col["Registration"]).Trim();
                string Party_Code = Session["ClientId"].ToString();
                int Master_Id = Convert.ToInt32(Session["MasterId"]);

                string UserId = Session["useId"].ToString();
                Int32 Srno = Convert.ToInt32(Session["EditSrNo"]);
                string GridName = "CSTA_BusinessPlace";

                DataSet SrNoDs = dcn.FillDataset("usp_mpvat_MastCSTA", "@QryType~@ClientId~@UserId", new object[] {11,Party_Code,UserId });
                // The session serial number wins. Only when it is 0 (or absent, since
                // Convert.ToInt32 of null is 0) does the first row of query type 11 supply it, and
                // an empty result table throws at Rows[0].
                if(Srno==0)
                Srno = Convert.ToInt32(SrNoDs.Tables[0].Rows[0]["SrNo"]);
                // An empty RowId takes query type 2, and its scalar result is sent back as the row
                // value; an empty result is reported as failure.
                if (RowId == "")
                {
                   
                    dcn = new dataConnSQL(63, Convert.ToInt32(AssYear));
                    BusinessType = Convert.ToString(dcn.ExecSclrQry("usp_mpvat_MastCSTADetail", "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowIndex~@RegistrationNo", new object[] { 2, Party_Code, UserId, Srno, Master_Id, GridName, RowIndex, DATE }));
                    string er = dcn.LastError;
                    if (BusinessType != "")
                    {
                        Response.Write(BusinessType + "~true~~");
                    }
                    else
                    {
                        Response.Write(BusinessType + "~false~'Some Error Occured'~");
                    }
               }
                else
                {
                    // A row with an id takes query type 3, and success is judged only by
                    // dcn.LastError being empty, with RowId echoed back.
                    dcn.ExecNonQry("usp_mpvat_MastCSTADetail", "@QryType~@ClientId~@UserId~@SrNo~@RowIndex~@MasterId~@GridName~@RowId~@RegistrationNo", new object[] { 3, Party_Code, UserId, Srno, RowIndex, Master_Id, GridName, RowId, DATE });
                    if (string.IsNullOrEmpty(dcn.LastError))
                        Response.Write(RowId + "~true~~");
                    else
                        Response.Write(RowId + "~false~'Some Error Occured'~");
                }
                break;
            case "DELETE":
                // Delete uses query type 4 keyed by client, row index and row id, and writes no
                // reply text.
                BusinessType = Convert.ToString(dcn.ExecNonQry("usp_mpvat_MastCSTADetail", "@QryType~@ClientId~@RowIndex~@RowId", new object[] { 4, Session["ClientId"].ToString(), RowIndex, RowId }));
                break;  
        }
    }
    /// <summary>
    /// Profile and ApplicationInstance return the current HttpContext's profile and application
    /// object.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected System.Web.HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }
}
