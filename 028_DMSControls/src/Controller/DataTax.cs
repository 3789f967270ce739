using Handler;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;

namespace DMSControls.Controller
{
    /// <summary>
    /// Tax documents of a client (CURSERVICE data13): "getfiles" lists the files kept for the client and year
    /// under PData/RenlarelTax.
    /// </summary>
    public class DataTax : CtrlComman, ICTRLHandler
    {
        public new void Load()
        {
            if ((HandlerCommon.nvc["ActionType"] ?? "").ToLower() == "getfiles")
            {
                List<string> files = new List<string>();
                foreach (FileInfo fi in new DirectoryInfo(pdatapath(Softdir.RenlarelTax, HandlerCommon.codeno, HandlerCommon.Assyear.ToString())).GetFiles())
                    files.Add(fi.Name);
                HandlerCommon.Resp.data = JsonConvert.SerializeObject(files);
            }
            else
            {
                HandlerCommon.Resp.status = enstatus.failed;
                HandlerCommon.Resp.msg = "Invalid Request";
            }
        }
    }
}
