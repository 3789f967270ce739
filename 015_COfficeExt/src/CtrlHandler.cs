using Handler;
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.SessionState;

namespace COfficeExt
{
    /// <summary>
    /// The web root's entry to the controllers (~/COfficeExt.ashx): CURSERVICE picks the controller
    /// (tax, auditor, drivertool), which answers its ActionType into HandlerCommon.Resp, written back as JSON; the
    /// client (codeno) and year (forYear) of the request are the controllers' HandlerCommon.codeno and Assyear.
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
                HandlerCommon.Assyear = Convert.ToInt32(HandlerCommon.nvc["forYear"] ?? "0");
                ICTRLHandler ctrl;
                switch ((HandlerCommon.nvc["CURSERVICE"] ?? "").ToLower())
                {
                    case "tax": ctrl = new Controller.Tax(); break;
                    case "auditor": ctrl = new Controller.Auditor(); break;
                    case "drivertool": ctrl = new Controller.DriverTool(); break;
                    default: ctrl = null; break;
                }
                if (ctrl == null)
                {
                    HandlerCommon.Resp.status = enstatus.enerror;
                    HandlerCommon.Resp.msg = "Invalid Request";
                }
                else
                {
                    ctrl.Load();
                }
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
