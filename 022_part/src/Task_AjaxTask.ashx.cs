/*
 * Answers AJAX requests by reading an integer ActionID from the query string and branching on it.
 * Actions 1 to 7 each put one table from the TaskGenFun helper into a new DataSet and write it as
 * JSON. Action 8 copies two query values into response cookies, and action 9 with TaskDesc
 * "InProcess" writes a two-table task DataSet for a TaskID. Any other ActionID writes an empty
 * response.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Data;
using Newtonsoft.Json;
using TaskGenFun;
using System.Collections.Specialized;



public class Task_AjaxTask : System.Web.UI.Page, IRequiresSessionState
{
    /// <summary>
    /// The initial empty collection is replaced by the request's query string in Page_Load.
    /// </summary>
    private NameValueCollection _nC = new NameValueCollection();
    TaskGenFun.TaskGenFun TskGn = new TaskGenFun.TaskGenFun();
    private int _ActionID;


    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        _nC = Request.QueryString;

        // A missing ActionID converts to 0, which matches no case, so nothing is written. A
        // non-numeric value throws FormatException.
        _ActionID = Convert.ToInt32(_nC["ActionID"]);

        DataSet ds = new DataSet();

        switch (_ActionID)
        {
            case 1:     //Pending Task
                    // Copy gives a table that no DataSet owns, because Tables.Add throws if the
                    // table already belongs to another DataSet. Cases 2 to 7 follow the same
                    // pattern.
                    ds.Tables.Add(TskGn.PendingTask().Copy());
                    Response.Write(JsonConvert.SerializeObject(ds));    
                break;
            case 2:     //InProcess Task
                    ds.Tables.Add(TskGn.InProcessTask().Copy());
                    Response.Write(JsonConvert.SerializeObject(ds));
                break;
            case 3:     //ClientHold Task
                    ds.Tables.Add(TskGn.ClientHoldTask().Copy());
                    Response.Write(JsonConvert.SerializeObject(ds));
                break;
            case 4:     //Completed Task
                    ds.Tables.Add(TskGn.CompletedTask().Copy());
                    Response.Write(JsonConvert.SerializeObject(ds));
                break;
            case 5:     //Trashed Task
                    ds.Tables.Add(TskGn.TrashedTask().Copy());
                    Response.Write(JsonConvert.SerializeObject(ds));
                break;
            case 6:     //Task Allocation summery
                    ds.Tables.Add(TskGn.AllocationTaskSummery().Copy());
                    Response.Write(JsonConvert.SerializeObject(ds));
                break;
            case 7:     //Task Status summery
                    ds.Tables.Add(TskGn.TaskStatusSummery().Copy());
                    Response.Write(JsonConvert.SerializeObject(ds));
                break;
            case 8:     //Landing Page
                    // If CodeNo or SoftID is absent, ToString on the null value throws before any
                    // cookie value is set.
                    Response.Cookies["ck_code"].Value = _nC["CodeNo"].ToString();
                    Response.Cookies["ck_swID"].Value = _nC["SoftID"].ToString();

                break;
            case 9:     //Load Task.aspx

                switch(_nC["TaskDesc"])
                {
                    case "InProcess":     //Task Description
                            // A missing TaskID converts to 0. The renames give the JSON fixed
                            // keys, and they need at least two returned tables, or indexing
                            // throws.
                            ds = TskGn.TaskDetail(Convert.ToInt32(_nC["TaskID"]));
                            ds.Tables[0].TableName = "TaskMaster";
                            ds.Tables[1].TableName = "TaskDetail";
                            Response.Write(JsonConvert.SerializeObject(ds));

                        break;
                }
            
                break;
        }
    }
}
