using Handler;
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.SessionState;

namespace DMSControls.Controller
{
    /// <summary>
    /// The web root's entry to the DMS controllers (~/DMSControls.ashx): the query string goes to CtrlComman,
    /// which hands it on by CURSERVICE (data7 GST documents, data13 tax documents); the answer is written as JSON.
    /// </summary>
    public class CtrlHandler : IHttpHandler, IRequiresSessionState
    {
        public bool IsReusable { get { return false; } }

        public void ProcessRequest(HttpContext context)
        {
            HandlerCommon.Resp = new Responses();
            try
            {
                HandlerCommon.nvc = new NameValueCollection(context.Request.QueryString);
                HandlerCommon.codeno = HandlerCommon.nvc["codeno"] ?? "";
                HandlerCommon.Assyear = Convert.ToInt32(HandlerCommon.nvc["AssYear"] ?? "0");
                new CtrlComman().Load();
            }
            catch (Exception ex)
            {
                HandlerCommon.Resp.status = enstatus.enerror;
                HandlerCommon.Resp.msg = ex.Message;
            }
            context.Response.ContentType = "application/json";
            context.Response.Write(HandlerCommon.ResponseJson);
        }
    }
}
