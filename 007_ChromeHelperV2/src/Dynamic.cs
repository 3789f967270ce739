using System.IO;
using OpenQA.Selenium;

namespace ChromeHelperV2
{
    /// <summary>
    /// The /soft:driver handler of 007 (006's Dynamic drives 006's portals, which 007 does not hold): it runs the
    /// step script the web application saved in the temp folder (Upload1) through Comman.DynamicBind, on /site:mca
    /// after the MCA login, else on the page /site: names.
    /// </summary>
    public class Dynamic : Comman, SHandler
    {
        CHandler SObj = null;

        public string start()
        {
            SObj = Program.Site == "mca" ? new MCA() : null;
            return SObj == null ? Program.Site : SObj.start();
        }

        public void Main(IWebDriver _driver)
        {
            _D = _driver;
            string file = tempPath + nvc["Upload1"];
            if (nvc["Upload1"] == null || !File.Exists(file))
            {
                alert("No Record For Action", Alertflag.Alert_Dispose_CacheError);
                return;
            }
            JSONObject data = JSONObject.parseJSON(File.ReadAllText(file));
            bool p = true;
            if (data.boolForKey("login") && SObj != null)
                p = SObj.Login(nvc["codeno"], nvc["Year"]);
            if (p)
            {
                if (SObj != null)
                    SObj.Menu(data.stringForKey("Menu1"), data.stringForKey("Menu2"), data.stringForKey("Menu3"));
                DynamicBind(data.listForKey("bind"));
            }
            string msg = data.stringForKey("msg").Replace("\\\\", "\\");
            Alertflag flag = data.boolForKey("CloseWindow") ? Alertflag.Alert_Dispose_Cache : Alertflag.Alert_noDispose_Cache;
            if (data.boolForKey("Logout") && SObj != null)
                SObj.Logout(msg, flag);
            else
                alert(msg, flag);
        }
    }
}
