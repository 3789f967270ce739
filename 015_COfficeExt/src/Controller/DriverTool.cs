/*
 * Keeps one JSON document, DYFileInfo.json in the server's temp folder, shared by every request.
 * TEMPSAVE writes the raw request body there, replacing any earlier copy. LOAD returns its text in
 * Resp.data, or an empty string if nothing has been saved yet.
 */
using COfficeExt.Repository;
using Handler;
using Newtonsoft.Json;

using System;
using System.IO;
using System.Web;

namespace COfficeExt.Controller
{
    public class DriverTool : Common, ICTRLHandler
    {
        public void Load()
        {
            switch (HandlerCommon.nvc["ActionType"].ToUpper())
            {
                case "LOAD":
                    HandlerCommon.Resp.data = System.IO.File.Exists(Path.GetTempPath() + "/DYFileInfo.json") ? System.IO.File.ReadAllText(Path.GetTempPath() + "/DYFileInfo.json") : "";
                    break;
                case "TEMPSAVE":
                    string json = "";
                    // The body is stored exactly as received, with no check that it is valid JSON.
                    using (StreamReader reader = new StreamReader(HttpContext.Current.Request.InputStream))
                    {
                        json = reader.ReadToEnd();
                    }
                    System.IO.File.WriteAllText(Path.GetTempPath() + "/DYFileInfo.json", json);
                    break;
                default:
                    HandlerCommon.Resp.status = enstatus.enerror;
                    HandlerCommon.Resp.msg = "Invalid Request";
                    break;
            }
        }
    }
}
