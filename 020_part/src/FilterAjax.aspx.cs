/*
 * Answers AJAX requests for saved mail filters, picking the action from the RqType query value and
 * writing a plain-text or JSON body before ending the response. Requests without a session UserId
 * get an empty 401. GetItemList and GetFilterValues return the first table of a procedure result
 * as a JSON array of rows; SaveFilter1 reads a JSON table from the request body and stores it as
 * XML; SaveFilterJoin stores a filter from two filter ids and a join value; DeleteFilter removes
 * one filter. An unknown or missing RqType writes no custom body.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Specialized;
using CalriMex.CommFunctions;
using System.Data;
using Newtonsoft.Json;
using System.IO;
public partial class MailManager_Filter_FilterAjax : System.Web.UI.Page
{
    string sUserId;
    dataConnSQL dcn;
    NameValueCollection q;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
        {
            Response.Clear();
            Response.StatusCode = 401;
            Response.End();
            return;
        }
        sUserId = Session["UserId"].ToString();

        dcn = new dataConnSQL(15, 0);

        // The query string is copied into a new collection, and the private handlers read it
        // through q.
        q = new NameValueCollection(Request.QueryString);

        if (q.Count > 0)
        {
            if (q["RqType"] != null && q["RqType"] == "GetItemList")   //Get List of Filter
            {
                GetItemList();
            }
            else if (q["RqType"] != null && q["RqType"] == "GetFilterValues") // Values fo Particualr filter.
            {
                GetFilterValues();
            }
            else if (q["RqType"] != null && q["RqType"] == "SaveFilter1")
            {
                SaveFilter();
            }
            else if (q["RqType"] != null && q["RqType"] == "SaveFilterJoin")
            {
                SaveJoinFilter();
            }
            else if (q["RqType"] != null && q["RqType"] == "DeleteFilter")
            {
                //Delete Particular Filter
                this.dcn.ExecNonQry("usp_mail_fr_FilterMaster", "@QType~@filterid~@UserId", new object[] { 3, q["FilterId"], sUserId });

                Response.Clear();
                // The reply is "OK~" followed by whatever LastError holds, whatever the
                // procedure's outcome.
                Response.Write("OK~" + this.dcn.LastError);
                Response.End();
            }
        }
    }

    private void SaveJoinFilter()
    {
        string fName = q["FName"];
        int fId = 0;
        // A missing or non-numeric FilterId leaves fId at 0, and that 0 is what the procedure
        // receives.
        int.TryParse(q["FilterId"], out fId);
        // FType is 2 here and 1 in SaveFilter; F1, F2 and FC are passed as raw query-string text.
        string saveRes = this.dcn.ExecSclrQry("usp_mail_fr_FilterMaster", "@QType~@UserId~@FilterId~@FilterName~@FType~@FilterOneId~@FilterTwoId~@JoinCritaria", new object[] { 1, sUserId, fId, fName, 2, q["F1"], q["F2"], q["FC"] });

        Response.Clear();
        Response.Write(saveRes + this.dcn.LastError);
        Response.End();

    }

    private void SaveFilter()
    {
        JsonSerializer serializer = new JsonSerializer();
        // The body must be a JSON array of row objects; the table is wrapped in DataSet "ds" as
        // table "tbl", so [{"a":1}] gives <ds><tbl><a>1</a></tbl></ds>, one tbl element per row.
        String jsonStr = new StreamReader(Request.InputStream).ReadToEnd().ToString();

        DataSet ds = new DataSet("ds");
        DataTable dt = (DataTable)serializer.Deserialize(new StringReader(jsonStr), typeof(DataTable));
        dt.TableName = "tbl";
        ds.Tables.Add(dt);

        string filterXml = ds.GetXml();

        string fName = q["FName"];
        int fId = 0;
        int.TryParse(q["FilterId"], out fId);

        //Update Filter
        string saveRes = this.dcn.ExecSclrQry("usp_mail_fr_FilterMaster", "@QType~@UserId~@FilterId~@FilterName~@FType~@FilterXml", new object[] { 1, sUserId, fId, fName, 1, filterXml });

        Response.Clear();
        Response.Write(saveRes + this.dcn.LastError);
        Response.End();

    }

    private void GetItemList()
    {
        DataSet ds = this.dcn.FillDataset("usp_mail_fr_FilterTemplate", "@QType~@UserId", new object[] { 1, sUserId });

        JsonSerializer serializer = new JsonSerializer();
        // When the procedure returns no table, no JSON is written and the request falls through to
        // the page's normal rendering.
        if (ds != null && ds.Tables.Count > 0)
        {
            StringWriter sw = new StringWriter();
            serializer.Serialize(sw, ds.Tables[0]);
            string json = sw.ToString();

            Response.Clear();
            Response.Write(json);
            Response.End();
        }


    }
    private void GetFilterValues()
    {
        // Query type 0 reads one filter by FilterId, and its first table is returned as JSON just
        // as in GetItemList.
        DataSet ds = this.dcn.FillDataset("usp_mail_fr_FilterMaster", "@QType~@FilterId", new object[] { 0, q["FilterId"] });

        JsonSerializer serializer = new JsonSerializer();
        if (ds != null && ds.Tables.Count > 0)
        {
            StringWriter sw = new StringWriter();
            serializer.Serialize(sw, ds.Tables[0]);
            string json = sw.ToString();

            Response.Clear();
            Response.Write(json);
            Response.End();
        }


    }
}
