/*
 * Returns group bill data as JSON for an AJAX request whose Action parameter is 1. Page_Load
 * copies the request parameters into nvc, which getData then reads to resolve the group code and
 * load the bill DataSet. Its first two tables, plus particular and service code lists cached in
 * session, are copied into one DataSet. That DataSet is serialized with Json.NET, wrapped in a
 * status envelope and written by writeToEnd, which ends the request.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Billing;
using System.Data;
using Newtonsoft.Json;
using System.Collections.Specialized;

public partial class Bill_AjaxGroupBill : System.Web.UI.Page
{
    /// <summary>
    /// Holds either the success envelope or the failed envelope before it is written.
    /// </summary>
    private string responseJSON = string.Empty;
    private string UtilInstal = "1";
    private NameValueCollection nvc;
    /// <summary>
    /// Set by getData to the group code resolved from the request's reference value.
    /// </summary>
    string GrpNo = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        //-- Disable this page cache
        Response.Cache.SetCacheability(HttpCacheability.Server);

        //-- Get all query string from the request
        nvc = new NameValueCollection(Request.Params);

        //-- Set the operation type
        if (nvc["Action"] != null)
        {
            // Parsed outside the try, so a non-numeric Action throws rather than producing a
            // failed envelope; values other than 1 write no JSON.
            byte action = Convert.ToByte(nvc["Action"]);
            if (action == 1)
            {
                try
                {                   
                    // getData must return at least two tables; fewer makes the indexing throw,
                    // which is reported below as failed.
                    DataSet dsData = getData();
                    dsData.Tables[0].TableName = "clientdata";
                    dsData.Tables[1].TableName = "tblstate";
                    // Copies are needed because a DataTable can belong to only one DataSet, and
                    // the originals still belong to dsData.
                    DataSet otmp = new DataSet();                    
                    otmp.Tables.Add(dsData.Tables[0].Copy());
                    otmp.Tables.Add(dsData.Tables[1].Copy());
                    
                    DataTable particularlist = null, scodelist = null;
                    // The lists load once per session through BillTran for the session's UserId;
                    // later requests reuse the cached tables.
                    if (Session["ParticularList"] != null)
                        particularlist = ((DataTable)Session["ParticularList"]);
                    else
                    {
                        Billing.BillTran objbilltran = new Billing.BillTran();
                        objbilltran.UserId = Convert.ToInt32(Session["UserId"]);                       
                        particularlist = objbilltran.FillParticularList();
                        Session["ParticularList"] = particularlist;
                    }
                    particularlist.TableName = "TblParticular";
                    if (Session["ScodeList"] != null)
                        scodelist = ((DataTable)Session["ScodeList"]);
                    else
                    {
                        Billing.BillTran objbilltran = new Billing.BillTran();
                        objbilltran.UserId = Convert.ToInt32(Session["UserId"]);                       
                        scodelist = objbilltran.FillServicecodelist();
                        Session["ScodeList"] = scodelist;
                    }
                    scodelist.TableName = "TblscodeList";
                    // Copying keeps the cached session tables out of otmp so they can be added
                    // again on the next request.
                    otmp.Tables.Add(particularlist.Copy());
                    otmp.Tables.Add(scodelist.Copy());
                    JsonSerializerSettings jss = new JsonSerializerSettings();
                    jss.Formatting = Newtonsoft.Json.Formatting.None;
                    jss.NullValueHandling = NullValueHandling.Include;
                    // Json.NET writes a DataSet as an object keyed by table name, each holding an
                    // array of rows, e.g.
                    // {"clientdata":[...],"tblstate":[...],"TblParticular":[...],"TblscodeList":[...]}.
                    responseJSON = Newtonsoft.Json.JsonConvert.SerializeObject(otmp, jss);
                    responseJSON = "{ \"status\":\"success\", \"data\": " + responseJSON + " }";
                }
                catch (Exception ex)
                {
                    // Any exception from getData, the list loaders or serialization ends up here
                    // with its message text.
                    responseJSON = "{\"status\":\"failed\", \"data\":\"" + ex.Message + "\"}";
                }
                writeToEnd(responseJSON);
            }
        }
    }

    /// <summary>
    /// Function to write the complete response json data and close the current request execution. 
    /// </summary>
    /// <param name="content">The json string</param>
    private void writeToEnd(string content)
    {
        Response.Clear();
        Response.Write(content);
        // Ending the response stops further page processing, so no page markup follows the JSON.
        Response.End();
    }

    #region Function to get Data for Particular 
    /// <summary>
    /// Function to get Data
    /// </summary>    
    private DataSet getData()
    {
        // Both keys must be present, since a missing key yields null and calling ToString on it
        // throws.
        string sGrpId = nvc["TxtGrpNo"].ToString();
        string assyear = nvc["AssYear"].ToString();
        CalriMex.Function.Function func = new CalriMex.Function.Function();
        CalriMex.Pridedor fun = new CalriMex.Pridedor();
        int iCompany_Id = 0;
        string groupCode = func.GetGroupCodeonRefCode(sGrpId);
        this.GrpNo = groupCode;
        func.GetGroupId(groupCode);
        // Company id stays 0 when the session has none.
        if (Session["Company_Id"] != null)
            iCompany_Id = Convert.ToInt32(Session["Company_Id"]);
        Billing.BillMaster BillMaster = new Billing.BillMaster();
        BillMaster.GrpNo = groupCode;
        BillMaster.Company_Id = iCompany_Id;
        BillMaster.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
        BillMaster.setgroupbillnew = 1;
        DataSet ds = null;
        // A blank or "0" AssYear falls back to the session's accounting year; any other value is
        // passed through unchanged.
        if (assyear.Trim() == "" || assyear.Trim() == "0")
            ds = BillMaster.SelectBillFromGroupCode(Convert.ToString(Session["Accounting_Year"]));
        else
            ds = BillMaster.SelectBillFromGroupCode(assyear);
        return ds;
    }
    #endregion
}
