using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Data;
using System.Web;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Collections.Specialized;

#if CHROMEHELPER_V2
namespace ChromeHelperV2
#else
namespace ChromeHelper
#endif
{
    public partial class Comman
    {
        public static IWebElement _E = null;
        public static IWebDriver _D = null;
        public int ByListindex;

        public class item
        {
            public string key;
            public string val;
            public string typ;

            public item(string _key, string _val, string _typ = "txt")
            {
                key = _key;
                val = _val;
                typ = _typ;
            }
        }

        #region "Alert functions"
        public enum Alertflag
        {
            Alert,
            Alert_Dispose,
            Alert_Dispose_Cache,
            Alert_Dispose_CacheError,
            Alert_noDispose,
            Alert_noDispose_Cache,
            Alert_noDispose_CacheError
        }

        public void alert(string msg, Alertflag flag = Alertflag.Alert)
        {
            if (!string.IsNullOrEmpty(msg))
            {
                ScriptRunner("alert('" + msg + "')", 5);
                Thread.Sleep(250);

                while (true)
                {
                    Thread.Sleep(250);

                    try
                    {
                        _D.SwitchTo().Alert();
                    }
                    catch (Exception e)
                    {
                        break;
                    }
                }
            }

            if (flag == Alertflag.Alert_Dispose || flag == Alertflag.Alert_Dispose_Cache || flag == Alertflag.Alert_Dispose_CacheError)
            {
                _D.Dispose();

                if (flag == Alertflag.Alert_Dispose_CacheError)
                { throw new Exception(msg); }else
                {
                    cachePost("done", msg);
                }                               
            }
            else if (flag == Alertflag.Alert_noDispose || flag == Alertflag.Alert_noDispose_Cache || flag == Alertflag.Alert_noDispose_CacheError)
            {
                if (flag == Alertflag.Alert_noDispose_CacheError || flag == Alertflag.Alert_noDispose)
                { throw new Exception(msg); }
                else
                {
                    cachePost("done", msg);
                }
            }            
        }

        public IAlert alertFind(IWebDriver driver, By searchValue, int waitTime, string nullAlertMsg = null)
        {
            Thread.Sleep(250);

            for (int i = 0; i < waitTime; i++)
            {
                try
                {
                    return driver.SwitchTo().Alert();
                }
                catch (Exception e)
                {
                    if (searchValue != null)
                    {
                        _E = FindDriverElement(driver, searchValue, 1, null);
                        if (_E != null)
                        { return null; }
                    }
                }

                Thread.Sleep(1000);
            }

            if (nullAlertMsg != "" && nullAlertMsg != null)
            { alert(nullAlertMsg, Alertflag.Alert_Dispose_CacheError); }

            return null;
        }

        public void alertClick(IWebDriver driver, By searchValue, int waitTime, string nullAlertMsg = null)
        {
            IAlert alt = alertFind(_D, null, 1, null);
            if (alt != null)
            { alt.Accept(); }
        }

        public bool confirm(string msg)
        {
            ((IJavaScriptExecutor)_D).ExecuteScript("confret = confirm('" + msg + "')");

            Thread.Sleep(250);

            while (true)
            {
                Thread.Sleep(250);

                try
                {
                    _D.SwitchTo().Alert();
                }
                catch (Exception e)
                {
                    break;
                }
            }

            return Convert.ToBoolean(((IJavaScriptExecutor)_D).ExecuteScript("return confret"));
        }
        #endregion

        #region"LOG -- cache -- PROXY"
        public static void logforCheck(string msg)
        {
           log_new(Path.Combine(Path.GetTempPath(), "logErr.txt"), msg);
        }
        public static void log(string msg)
        {
            log_new(Path.Combine(Path.GetTempPath(), "log.txt"), msg);
        }   
        public static void SBlog(string msg)
        {
            log_new(Path.Combine(Path.GetTempPath(), "SBlog.txt"), msg);
        }

        private static void log_new(string LogPath, string Content)
        {
            File.AppendAllText(LogPath, DateTime.Now.ToString("HH:mm:ss fff") + ": " + Content + Environment.NewLine);
        }

        public static void logforGSTCookie(string msg,string flname)
        {
            if (!File.Exists(Path.GetTempPath() + "/" + flname))
            {
                File.WriteAllText(Path.GetTempPath() + "/" + flname, "");
            }
            logforGSTCookie_new(Path.Combine(Path.GetTempPath(), flname), msg);
        }
        private static void logforGSTCookie_new(string LogPath, string Content)
        {
            if (System.IO.File.Exists(LogPath))
            {
                System.IO.File.SetAttributes(LogPath, System.IO.FileAttributes.Normal);
                System.IO.File.AppendAllText(LogPath, Content + Environment.NewLine);
            }
            else
            {                
                System.IO.File.WriteAllText(LogPath,  Content + Environment.NewLine);                
            }
            
        }
        public static void cachePost(string status, string val = "")
        {
            if (Program.isCache != "")
            {
                HttpGet(hostPath + "Master/OfficeAssistance/ChormePostServices.aspx?ActionType=setcache" +
                    "&Id=" + Program.isCache +
                    "&val=" + status + " " + val);
                log("[CacheId] " + Program.isCache + " \r\n\t\t[" + status + " Post] : " + val);
            }
        }
        public static void getProxySetting()
        {
            try
            {
                string json = HttpGet(hostPath + "Master/OfficeAssistance/ChormePostServices.aspx?ActionType=getproxy");

                if (json != "")
                {
                    JSONObject jsonObj = JSONObject.parseJSON(json);
                    Program.ProxyAddress    = jsonObj.stringForKey("ProxyAddress");
                    Program.ProxyUID        = jsonObj.stringForKey("ProxyUID");
                    Program.ProxyBELVANEX        = jsonObj.stringForKey("ProxyBELVANEX");
                }

                log("[ProxySetting] " + Program.ProxyAddress);
            }
            catch
            { }
        }   
        #endregion

        #region"page loader"
        public void Wait(string msg, int time)
        {
            loader(msg);
            Thread.Sleep(time * 1000);
            loaderhide();
        }

        public void loader_JS(string msg)
        {
            string Content = "";
            Content = "<style>";
            Content += ".W_loader {border: 6px solid #f3f3f3;border-radius: 50%;border-top: 6px solid #3498db;width: 60px;height: 60px;";
            Content += "animation: spin 2s linear infinite;margin-right: 18px;float: left;}";
            Content += "@keyframes spin {0% { transform: rotate(0deg); }100% { transform: rotate(360deg); }}</style>";
            Content += "<div id=\"W_loader\" style=\"";
            Content += "font-size: 50px;position: fixed;top: 35%;left: 30%;padding:.4em;z-index:100;\">";
            Content += "<div class=\"W_loader\" ></div>";
            Content += "<span class=\"loadermsg\" >" + msg;
            Content += "</div>";

            _S = "var dv=document.createElement('Div'); ";
            _S += "dv.setAttribute('id','dvLoader'); ";
            _S += "dv.innerHTML=''";
            _S += "; dv.innerHTML='" + Content + "'";
            _S += "; document.body.appendChild(dv)";
            __url = _D.Url;
            this.ScriptRunner(_S, 1);
        }
        public void loaderhide_JS()
        {
            _S = "var dv=document.getElementById('dvLoader'); ";
            _S += "document.body.removeChild(dv); ";
            this.ScriptRunner(_S, 1);
        }
        
        public void loader(string msg)
        {
            _S = "if($(\"#W_loader\").length == 0)   {";
            _S += "$(\"body\").append('";
            _S += "<style> @media print { #W_loader{ display: none; }}";
            _S += ".W_loader {border: 6px solid #f3f3f3;border-radius: 50%;border-top: 6px solid #3498db;width: 60px;height: 60px;";
            _S += "animation: spin 2s linear infinite;margin-right: 18px;float: left;}";
            _S += "@keyframes spin {0% { transform: rotate(0deg); }100% { transform: rotate(360deg); }}</style>";
            _S += "<div id=\"W_loader\" style=\"";
            _S += "font-size: " + _lFsZ + "px;position: fixed;top: 35%;left: 30%;padding:.4em;z-index:100;\">";
            _S += "<div class=\"W_loader\" ></div>";
            _S += "<span class=\"loadermsg\" >" + msg + extraStrLoader + "</span>";
            _S += "</div>')";
            _S += "}else { $(\"#W_loader .loadermsg\").text('" + msg + extraStrLoader + "') } ";

            __url = _D.Url;

            ScriptRunner(_S, 1);
        }
        public bool loaderMsgPgChk(string msg)
        {
            _S = "if($(\"#W_loader\").length == 0)   {";
            _S += "$(\"body\").append('";
            _S += "<style> @media print { #W_loader{ display: none; }}";
            _S += ".W_loader {border: 6px solid #f3f3f3;border-radius: 50%;border-top: 6px solid #3498db;width: 60px;height: 60px;";
            _S += "animation: spin 2s linear infinite;margin-right: 18px;float: left;}";
            _S += "@keyframes spin {0% { transform: rotate(0deg); }100% { transform: rotate(360deg); }}</style>";
            _S += "<div id=\"W_loader\" style=\"";
            _S += "font-size: " + _lFsZ + "px;position: fixed;top: 35%;left: 30%;padding:.4em;z-index:100;\">";
            _S += "<div class=\"W_loader\" ></div>";
            _S += "<span class=\"loadermsg\" >" + msg + extraStrLoader + "</span>";
            _S += "</div>')";
            _S += "}else { $(\"#W_loader .loadermsg\").text('" + msg + extraStrLoader + "') } ";

            __url = _D.Url;

            return ScriptRunner(_S, 1);
        }
        public void loaderhide()
        {
            ScriptRunner("$(\"#W_loader\").remove()", 1);
        }
        #endregion
        #region "WebDriver Element and Page functions"

        public bool ScriptRunner(string script, int Runtime)
        {

            Thread.Sleep(500);
            bool sriptchk = false;

            for (int i = 0; i < Runtime; i++)
            {
                try
                {
                    ((IJavaScriptExecutor)_D).ExecuteScript(script);
                    sriptchk = true;
                    break;
                }
                catch (InvalidOperationException ioe)
                {
                    if (Checkerror(ioe.Message.ToString()))
                    {
                        throw new Exception("\r\n browser not reachable : " + ioe.Message);                        
                    }
                }
                catch (Exception e)
                {
                    if (Checkerror(e.Message.ToString()))
                    {
                        throw new Exception("\r\n browser not reachable : " + e.Message);
                    }
                }

                Thread.Sleep(1000);
            }

            return sriptchk;
        }

        public bool ScriptRunner(IWebDriver _driver, By searchValue, string script, int waitTime, int Runtime, string AlertMsg = null)
        {
            _E = FindDriverElement(_driver, searchValue, waitTime, AlertMsg);

            bool sriptchk = false;

            if (_E != null)
            {
                for (int i = 0; i < Runtime; i++)
                {
                    try
                    {
                        ((IJavaScriptExecutor)_D).ExecuteScript(script, _E);
                        sriptchk = true;
                        break;
                    }
                    catch (InvalidOperationException ioe)
                    {
                        if (Checkerror(ioe.Message.ToString()))
                        {
                            throw new Exception("\r\n browser not reachable : " + ioe.Message);
                        }
                    }
                    catch (Exception e)
                    {
                        if (Checkerror(e.Message.ToString()))
                        {
                            throw new Exception("\r\n browser not reachable : " + e.Message);
                        }
                    }
                    Thread.Sleep(1000);
                }
            }

            return sriptchk;
        }

        public IWebElement FindDriverElement(IWebDriver driver, By searchValue, int waitTime, string nullAlertMsg = null)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            while (sw.Elapsed.TotalSeconds <= waitTime)
            {
                try
                {
                        IWebElement _E = driver.FindElement(searchValue);

                        var size = _E.Size;
                        size.ToString();

                        return _E;
                    
                }
                catch (InvalidOperationException eInvalidOperationException)
                {
                    if (sw.Elapsed.TotalSeconds >= 3)
                    {
                        log("[Wait Element] : " + searchValue.ToString());
                    }
                    if (Checkerror(eInvalidOperationException.Message.ToString()))
                    {
                        throw new Exception("\r\n browser not reachable : " + eInvalidOperationException.Message);
                    }
                }
                catch (Exception e)
                {
                    if (sw.Elapsed.TotalSeconds >= 3)
                    {
                        log("[Wait Element] : " + searchValue.ToString());
                    }
                    if (Checkerror(e.Message.ToString()))
                    {
                        throw new Exception("\r\n browser not reachable : " + e.Message);
                    }
                }


            }

            sw.Stop();

            if (!string.IsNullOrEmpty(nullAlertMsg))
            {
                try
                {
                    alert(nullAlertMsg, Alertflag.Alert_Dispose_CacheError);
                }
                catch { }
            }

            return null;
        }

        public ReadOnlyCollection<IWebElement> FindDriverElements(IWebDriver driver, By searchValue, int waitTime, string nullAlertMsg = null)
        {
            ReadOnlyCollection<IWebElement> _Es = null;

            Stopwatch sw = new Stopwatch();
            sw.Start();
            while (sw.Elapsed.TotalSeconds <= waitTime)
            {
                try
                {
                        _Es = driver.FindElements(searchValue);

                        if (_Es.Count > 0)
                        { return _Es; }
                    
                }
                catch (InvalidOperationException eInvalidOperationException)
                {
                    if (Checkerror(eInvalidOperationException.Message.ToString()))
                    {
                        throw new Exception("\r\n browser not reachable : " + eInvalidOperationException.Message);
                    }
                }
                catch (Exception e)
                {
                    if (Checkerror(e.Message.ToString()))
                    {
                        throw new Exception("\r\n browser not reachable : " + e.Message);
                    }
                }
            }

            sw.Stop();

            if (!string.IsNullOrEmpty(nullAlertMsg))
            { alert(nullAlertMsg, Alertflag.Alert_Dispose_CacheError); }

            return null;
        }

        public IWebElement FindDriverElementMultiple(IWebDriver driver, List<By> searchValueList, int waitTime)
        {
            Thread.Sleep(500);
            for (int wi = 0; wi < waitTime; wi++)
            {
                ByListindex = 0;
                foreach (By searchValue in searchValueList)
                {
                    try
                    {
                        IWebElement _E = driver.FindElement(searchValue);

                        var size = _E.Size;
                        size.ToString();

                        return _E;
                    }
                    catch (InvalidOperationException eInvalidOperationException)
                    {
                        if (Checkerror(eInvalidOperationException.Message.ToString()))
                        {
                            throw new Exception("\r\n browser not reachable : " + eInvalidOperationException.Message);
                        }
                    }
                    catch (Exception e)
                    {
                        if (Checkerror(e.Message.ToString()))
                        {
                            throw new Exception("\r\n browser not reachable : " + e.Message);
                        }
                    }

                    ByListindex++;
                }

                Thread.Sleep(1000);
            }

            ByListindex = -1;
            return null;
        }

        public IWebElement ElementClick(IWebDriver _driver, By searchValue, int waitTime, int clickTime, string AlertMsg = null)
        {
            _E = FindDriverElement(_driver, searchValue, waitTime, AlertMsg);

            if (_E != null)
            {
                Thread.Sleep(250);
                WaitClick(_E, clickTime);
                Thread.Sleep(250);
            }

            return _E;
        }

        public IWebElement tablastElement()
        {
            try
            {
                if (_E != null)
                {
                    _E.SendKeys(Keys.Tab);
                }
            }
            catch { }

            return _E;
        }

        public IWebElement ElementFill(IWebDriver _driver, By searchValue, int waitTime, string value, string AlertMsg = null)
        {
            _E = FindDriverElement(_driver, searchValue, waitTime, AlertMsg);

            if (_E != null)
            {
                if (_E.GetAttribute("readonly") != "true" && _E.Enabled == true && _E.Displayed == true)
                {
                    Thread.Sleep(250);
                    _E.Clear();
                    Thread.Sleep(500);
                    _E.SendKeys(value);
                    Thread.Sleep(250);
                }
            }

            return _E;
        }

        public string ElementListText(ReadOnlyCollection<IWebElement> ListElement, int ind)
        {
            try
            {
                return ListElement[ind].Text.Replace("\r\n", " ").Replace("\"", "\\\"").Trim();
            }
            catch { return ""; }
        }

        public enum EA
        {
            Text,
            Attribute,
            Append,
            Focus,
            FocusV2,
            Fill,
            Click,
            Find
        }

        public static int _FT = 60;
        public static int _CT = 15;
        public static int _DT = 180;

        //// Action
        public string E_Act(EA _EA, By searchValue)
        {
            return E_Act(_EA, searchValue, _FT, _CT, null, null);
        }

        public string E_Act(EA _EA, By searchValue, string value)
        {
            return E_Act(_EA, searchValue, _FT, _CT, value, null);
        }
        public string E_Act(EA _EA, By searchValue, int waitTime)
        {
            return E_Act(_EA, searchValue, waitTime, _CT, null, null);
        }

        // Alert
        public string E_Act(EA _EA, string AlertMsg, By searchValue)
        {
            return E_Act(_EA, searchValue, _FT, _CT, null, AlertMsg);
        }

        public string E_Act(EA _EA, By searchValue, int waitTime, int clickTime)
        {
            return E_Act(_EA, searchValue, waitTime, clickTime, null, null);
        }

        public string E_Act(EA _EA, By searchValue, int waitTime, string value)
        {
            return E_Act(_EA, searchValue, waitTime, _CT, value, null);
        }

        public string E_Act(EA _EA, By searchValue, int waitTime, int clickTime, string value, string AlertMsg = null)
        {
            _E = FindDriverElement(_D, searchValue, waitTime, AlertMsg);

            if (_E != null)
            {
                if (_EA == EA.Text)
                {
                    return _E.Text.Replace("\r\n", " ").Replace("\"", "\\\"").Trim();
                }
                else if (_EA == EA.Attribute)
                {
                    return _E.GetAttribute(value).Replace("\r\n", " ").Replace("\"", "\\\"").Trim();
                }
                else if (_EA == EA.Fill)
                {
                    if (_E.GetAttribute("readonly") != "true" && _E.Enabled == true && _E.Displayed == true)
                    {
                        ElementClear(_E);
                        _E.SendKeys(value);
                        Thread.Sleep(200);
                    }
                }
                else if (_EA == EA.Click)
                {
                    Thread.Sleep(250);
                    WaitClick(_E, clickTime);
                    Thread.Sleep(250);
                }
                else if (_EA == EA.Focus)
                {
                    Thread.Sleep(250);
                    try
                    {
                        var searchView = new Actions(_D);
                        searchView.MoveToElement(_E);
                        searchView.Perform();

                        try
                        {
                            ((IJavaScriptExecutor)_D).ExecuteScript("arguments[0].style='color:red;'", _E);
                        }
                        catch
                        { }
                    }
                    catch
                    { }
                }
                else if (_EA == EA.FocusV2)
                {
                    Thread.Sleep(250);
                    try
                    {
                        if ((_E.Location.Y - 250) < 0)
                        {
                            ScriptRunner("$(\"html, body\").animate({ scrollTop: 0}, 1000);", 2);
                        }
                        else
                        {
                            ScriptRunner("$(\"html, body\").animate({ scrollTop: " + (_E.Location.Y - 250) + "}, 1000);", 2);
                        }
                    }
                    catch
                    { }
                    try
                    {
                        ((IJavaScriptExecutor)_D).ExecuteScript("arguments[0].style='color:red;'", _E);
                    }
                    catch
                    { }
                }
                else if (_EA == EA.Append)
                {
                    ((IJavaScriptExecutor)_D).ExecuteScript("arguments[0].innerHTML +=\"" + value + "\"", _E);
                }
            }
            return "";
        }

        public void ElementClear(IWebElement _element)
        {
            if (_element != null)
            {
                try
                {
                    bool fg = true;
                    int he = 0;
                    while (fg)
                    {
                        he++;
                        if (he > 200 || _element.GetAttribute("value") == "")
                        { break; }
                        _element.SendKeys(Keys.Backspace);
                    }
                }
                catch (Exception e)
                {
                    if (Checkerror(e.Message.ToString()))
                    {
                        throw new Exception("\r\n browser not reachable : " + e.Message);
                    }
                    Thread.Sleep(1000);
                }
            }
        }

        public void WaitClick(IWebElement _element, int waitTime)
        {
            if (_element != null)
            {
                try
                {
                    ((IJavaScriptExecutor)_D).ExecuteScript("arguments[0].style='color:red;'", _E);
                }
                catch
                { }
                Stopwatch sw = new Stopwatch();
                sw.Start();
                while (sw.Elapsed.TotalSeconds <= waitTime)
                {
                    try
                    {
                        _element.Click();
                        break;
                    }
                    catch (Exception e)
                    {
                        if (Checkerror(e.Message.ToString()))
                        {
                            throw new Exception("\r\n browser not reachable : " + e.Message);
                        }
                        continue;
                    }
                }
                sw.Stop();
            }
        }
        public void FocusElement(IWebElement _element, int waitTime, bool type = false)
        {
            if (_element != null)
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();
                while (sw.Elapsed.TotalSeconds <= waitTime)
                {
                    try
                    {
                        if (type)
                        {
                            var searchView = new Actions(_D);
                            searchView.MoveToElement(_E);
                            searchView.Perform();
                        }
                        else
                        {
                            if ((_E.Location.Y - 250) < 0)
                            {
                                ScriptRunner("$(\"html, body\").animate({ scrollTop: 0}, 1000);", waitTime);
                            }
                            else
                            {
                                ScriptRunner("$(\"html, body\").animate({ scrollTop: " + (_E.Location.Y - 250) + "}, 1000);", waitTime);
                            }
                        }
                        break;
                    }
                    catch (Exception e)
                    {
                        if (Checkerror(e.Message.ToString()))
                        {
                            throw new Exception("\r\n browser not reachable : " + e.Message);
                        }
                        continue;
                    }
                }
                sw.Stop();
            }
        }

        public string WaitDownload(IWebElement _element, string filter, postFile pf, string URL, List<item> param, string Destition)
        {
            return WaitDownload(_element, filter, pf, URL, param, Destition, null);
        }
        public string WaitDownload(IWebElement _element, string filter, postFile pf, string URL, List<item> param, string Destition, string FileName)
        {
            string ResFpath = WaitDownload(_element, filter, pf, URL, param);

            if (string.IsNullOrEmpty(ResFpath))
            { return null; }

            string FilePath = FileMoveTo(ResFpath, Destition, FileName);
            File.Delete(ResFpath);
            return FilePath;
        }
        public string WaitDownload(IWebElement _element, string filter, string Destition)
        {
            return WaitDownload(_element, filter, Destition, null);
        }
        public string WaitDownload(IWebElement _element, string filter, string Destition, string FileName)
        {
            string ResFpath = WaitDownload(_element, filter, null, null, null);

            if (string.IsNullOrEmpty(ResFpath))
            { return null; }

            string FilePath = FileMoveTo(ResFpath, Destition, FileName);
            if (File.Exists(ResFpath))
            { File.Delete(ResFpath); }
            return FilePath;
        }

        public string WaitDownload(IWebElement _element, string filter, postFile pf, string URL, List<item> param)
        {
            return WaitDownload(_element, filter, pf, URL, param, 0);
        }
        public string WaitDownload(IWebElement _element, string filter, postFile pf, string URL, List<item> param,
                                    int dwWait)
        {
            string fPath = null;

            string[] fltr = filter.Split('|');

            DirectoryInfo dfr = new DirectoryInfo(nvc["DownloadDir"].ToString());

            WaitClick(_element, Comman._CT);

            int stwhile = 0;
            int stwhilegt = 0;

            loader("Please wait for Download File");

            int ld_dwWait = 0;
            int ld_dwWaitUserdfIf = 0;

            if (dwWait > 0)
            {
                ld_dwWait = dwWait;
                ld_dwWaitUserdfIf = 1;
            }
            else
            { ld_dwWait = Comman._DT; }

            while (stwhilegt == 0 && stwhile < ld_dwWait)
            {
                Thread.Sleep(1000);
                stwhile++;

                if (ld_dwWaitUserdfIf == 1)
                {
                    if (!loaderMsgPgChk("Please wait for Download File"))
                    { stwhile = ld_dwWait; }
                }

                foreach (string fltrV in fltr)
                {
                    FileInfo[] fl = dfr.GetFiles("*" + fltrV);
                    if (fl.Length > 0 && fl[0].Extension.ToLower() == fltrV)
                    {
                        fPath = fl[0].FullName;
                        if (param != null)
                        {
                            param.Add(new item("Extension", fl[0].Extension.ToLower(), "txt"));
                        }
                        stwhilegt = 1;
                        break;
                    }
                }
            }

            loaderhide();

            if (stwhilegt == 1 && URL != null && File.Exists(fPath))
            {
                param.Add(new item("form1", fPath, "file"));

                // push data to server
                if (pf(URL, param))
                {
                    File.Delete(fPath);
                }
            }

            return fPath;
        }

        public string WaitDownloadOpenFile(string webpath, string FileName, postFile pf, string URL, List<item> param)
        {            
            string fPath = System.IO.Path.Combine(nvc["DownloadDir"].ToString(), FileName);
            loader("Please wait for Download File");

            // wait a second - to allow the new window to complete loading .
            Thread.Sleep(500);
            
            var cookie = _D.Manage().Cookies.GetCookieNamed("JSESSIONID").ToString().Split(';')[0];
            var agent = ((IJavaScriptExecutor)_D).ExecuteScript("return navigator.userAgent;").ToString();

            log("[cookie] : " + cookie.Split('=')[0] + "\r\n\t\t[user_agent] : " + agent + "\r\n\t\t[driver.Url] : " + _D.Url);

            var client = new WebClient
            {
                Headers =
                {
                    {"Cookie", cookie},
                    {"Referer", _D.Url},
                    {"Upgrade-Insecure-Requests", "1"},
                    {"User-Agent", agent},
                    {"Accept", "text/html,application/xhtml+xml,application/xml;q=0.9,image/webp,image/apng,*/*;q=0.8"}
                }
            };

            byte[] file = client.DownloadData(webpath);

            File.WriteAllBytes(fPath, file);

            loaderhide();

            if (URL != null && File.Exists(fPath))
            {
                if (param == null)
                { param = new List<item>(); }

                param.Add(new item("form1", fPath, "file"));

                // push data to server
                if (pf(URL, param))
                {
                    File.Delete(fPath);
                }
            }

            return fPath;
        }

        public static string HttpGet(string URI)
        {
            try
            {
                URI = URI.Contains("?") ? URI + "&AspxAutoDetectCookieSupport=1" : URI + "?AspxAutoDetectCookieSupport=1";

                log("[URI] : " + URI);

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(URI);

                CookieContainer cookies = new CookieContainer();
                request.CookieContainer = cookies;

                StreamReader readStream = new StreamReader(request.GetResponse().GetResponseStream());

                string Res = readStream.ReadToEnd().Trim();

                log("[servrResp] : " + Res);

                return Res;
            }
            catch (WebException WE)
            {
                if (WE.Response != null)
                {
                    using (Stream WEResp = WE.Response.GetResponseStream())
                    {
                        StreamReader rdr = new StreamReader(WEResp);
                        string errMsg = rdr.ReadToEnd();
                    }
                }

                log("[servrerror] : " + WE.Message);
                return "servrerror :" + WE.Message;
            }
            catch (Exception E)
            {
                log("[servrerror] : " + E.Message);
                return "servrerror :" + E.Message;
            }
        }

        public static string HttpPost(string URI, string Parameters)
        {
            try
            {
                URI = URI.Contains("?") ? URI + "&AspxAutoDetectCookieSupport=1" : URI + "?AspxAutoDetectCookieSupport=1";

                log("[URI] : " + URI);
                log("[Parameters] : " + Parameters);


                System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(URI);

                req.ContentType = "application/x-www-form-urlencoded";
                req.Method = "POST";

                req.Headers.Add(HttpRequestHeader.Cookie, "security=true");
                req.Referer = @"https://someURL/";
                req.UserAgent = "Mozilla/5.0 (Windows NT 6.1; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/73.0.3683.103 Safari/537.36";

                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(Parameters);

                req.ContentLength = bytes.Length;
                System.IO.Stream os = req.GetRequestStream();

                os.Write(bytes, 0, bytes.Length);
                os.Close();

                System.IO.StreamReader sr = new System.IO.StreamReader(req.GetResponse().GetResponseStream());

                string Res = sr.ReadToEnd().Trim();

                log("[servrResp] : " + Res);

                return Res;
            }
            catch (WebException WE)
            {
                if (WE.Response != null)
                {
                    using (Stream WEResp = WE.Response.GetResponseStream())
                    {
                        StreamReader rdr = new StreamReader(WEResp);
                        string errMsg = rdr.ReadToEnd();
                    }
                }

                log("[servrerror] : " + WE.Message);
                return "servrerror :" + WE.Message;
            }
            catch (Exception E)
            {
                log("[servrerror] : " + E.Message);
                return "servrerror :" + E.Message + E.StackTrace;
            }
        }

        public string HttpCWPost(string URI, string postData, string CookieName)
        {
            try
            {
                var agent = ((IJavaScriptExecutor)_D).ExecuteScript("return navigator.userAgent;").ToString();

                WebClient client = new WebClient();
                if (!string.IsNullOrEmpty(CookieName))
                { client.Headers.Add("Cookie", _D.Manage().Cookies.GetCookieNamed(CookieName).ToString().Split(';')[0]); }
                client.Headers.Add("Referer", _D.Url);
                client.Headers.Add("Upgrade-Insecure-Requests", "1");
                client.Headers.Add("User-Agent", agent);
                client.Headers.Add("Accept", "text/html,application/xhtml+xml,application/xml;q=0.9,image/webp,image/apng,*/*;q=0.8");
                client.Headers.Add("Content-Type", "application/json");

                log("\r\n[user_agent] : " + agent + "\r\n\t\t[driver.Url] : " + _D.Url);

                return client.UploadString(URI, postData);
            }
            catch (Exception e)
            {
                return "servrerror :" + e.Message + e.StackTrace;
            }
        }

        private static string _HFPWebException = null;
        public static string HttpFormPostWebException
        {
            get
            {
                return _HFPWebException;
            }
        }

        public static string HttpFormPost(string URL, string contenttype, CookieContainer cookies, List<item> param)
        {
            _HFPWebException = null;

            try
            {
                URL = URL.Contains("?") ? URL + "&AspxAutoDetectCookieSupport=1" : URL + "?AspxAutoDetectCookieSupport=1";

                log("[URI] : " + URL);

                if (contenttype == null || contenttype.Length == 0)
                {
                    contenttype = "application/octet-stream";
                }

                Uri uri = new Uri(URL);

                string boundary = "----------" + DateTime.Now.Ticks.ToString("x");
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(uri);

                if (cookies != null)
                {
                    req.CookieContainer = cookies;
                }

                req.ContentType = "multipart/form-data; boundary=" + boundary;
                req.Method = "POST";
                req.Timeout = 600000;
                req.ReadWriteTimeout = 600000;

                MemoryStream ms = new MemoryStream();

                // Internal data
                log("[Parameters] : ");
                StringBuilder sb = new StringBuilder();
                if (param != null)
                {
                    foreach (item itemP in param)
                    {
                        sb = new StringBuilder();
                        sb.AppendFormat("{1}--{0}{1}", boundary, Environment.NewLine);

                        if (itemP.typ == "txt")
                        {
                            // Text-param
                            sb.AppendFormat("Content-Disposition: form-data; name=\"{0}\"{2}{2}{1}", itemP.key, itemP.val, Environment.NewLine);
                            byte[] prm = System.Text.Encoding.ASCII.GetBytes(sb.ToString());
                            ms.Write(prm, 0, prm.Length);

                            log("[Parameters] : " + itemP.key + " : " + itemP.val);
                        }
                        else if (itemP.typ == "file" && !string.IsNullOrEmpty(itemP.val))
                        {
                            // File-param
                            sb.AppendFormat("Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"{2}", itemP.key, Path.GetFileName(itemP.val), Environment.NewLine);
                            sb.AppendFormat("Content-Type: {0}{1}{1}", contenttype, Environment.NewLine);

                            byte[] bx = System.Text.Encoding.ASCII.GetBytes(sb.ToString());
                            ms.Write(bx, 0, bx.Length);
                            {
                                bx = System.IO.File.ReadAllBytes(itemP.val);
                                ms.Write(bx, 0, bx.Length);
                            }

                            log("[Parameters] : " + itemP.key + " : " + Path.GetFileName(itemP.val));
                        }
                        log(sb.ToString());
                    }
                }

                byte[] tbs = System.Text.Encoding.ASCII.GetBytes("\r\n--" + boundary + "\r\n");
                ms.Write(tbs, 0, tbs.Length);

                ms.Position = 0;
                ms.Capacity = (int)ms.Length;

                using (Stream s = req.GetRequestStream())
                {
                    byte[] tempBuffer = ms.ToArray();
                    s.Write(tempBuffer, 0, tempBuffer.Length);
                    s.Close();
                }

                var Res = new StreamReader(req.GetResponse().GetResponseStream()).ReadToEnd().Trim();

                log("[servrResp] : " + Res);

                return Res;
            }
            catch (WebException WE)
            {
                if (WE.Response != null)
                {
                    HttpWebResponse Wresp = (HttpWebResponse)WE.Response;

                    int errorCode = (int)Wresp.StatusCode;

                    string errMsg;
                    using (Stream val = Wresp.GetResponseStream())
                    {
                        StreamReader rdr = new StreamReader(val);
                        errMsg = rdr.ReadToEnd();
                    }
                    log("URL- " + URL);
                    log("WebException: Status-Code- " + errorCode.ToString());
                    log("WebException: Content- " + errMsg);
                }
                _HFPWebException = WE.Message;

                log("[servrerror] :" + WE.Message);
                return "servrerror :" + WE.Message;

            }
            catch (Exception ex)
            {
                log("[servrerror] :" + ex.Message);
                return "servrerror :" + ex.Message;
            }
        }

        public void DeleteDirectory(string DirectoryPath)
        {
            if (Directory.Exists(DirectoryPath))
            {
                DirectoryInfo dir = new DirectoryInfo(DirectoryPath);

                foreach (FileInfo fil in dir.GetFiles("*"))
                {
                    try
                    {
                        File.Delete(fil.FullName);
                    }
                    catch (Exception E) { }
                }
                try
                {
                    Directory.Delete(dir.FullName);
                }
                catch (Exception e) { }
            }
        }

        public string FileMoveTo(string FilePath, string Destition, string FileName)
        {
            string ResMovePath = null;
            if (File.Exists(FilePath))
            {
                FileInfo f = new FileInfo(FilePath);

                ResMovePath = Path.Combine(f.Directory.ToString(), Destition);
                if (!Directory.Exists(ResMovePath))
                {
                    Directory.CreateDirectory(ResMovePath);
                }

                if (!string.IsNullOrEmpty(FileName))
                { ResMovePath = Path.Combine(ResMovePath, FileName); }
                else
                { ResMovePath = Path.Combine(ResMovePath, f.Name); }

                try
                {
                    File.Move(FilePath, ResMovePath);
                }
                catch (Exception e) { }

            }

            return ResMovePath;
        }

        public static string appPath
        {
            get
            {
                return System.Windows.Forms.Application.ExecutablePath.Replace("chromeHelper.exe", "").Replace("ChromeHelper.EXE", "").Replace("ChromeHelper.exe", "").Replace("CHROME~1.EXE", "");
            }
        }
        public static string tempPath
        {
            get
            {
                return Path.GetTempPath();
            }
        }

        public static string hostPath
        {
            get
            {
                string Res = nvc["host"].ToString();

                if (!Res.Contains(Program.isCache))
                {
                    Res = Res + "(S(" + Program.isCache + "))/";
                }

                return Res;
            }
        }
        #endregion

        #region"Other"
        public string _S = "";
        public string __url = "";
        public string _codeno = "";
        public string _Year = "";
        public string _BId = "";
        public int _lFsZ = 40;
        public string extraStrLoader = "";

        public System.Net.IPAddress[] ipAdrs = System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName());

        public JSONObject SearchListFristObject(List<Object> Lobj, string Key, string Value)
        {
            JSONObject retobj = null;
            if (Lobj != null)
            {
                for (int i = 0; i < Lobj.Count; i++)
                {
                    JSONObject obj2 = (JSONObject)Lobj[i];
                    if (obj2[Key].ToString() == Value)
                    {
                        retobj = obj2;
                        break;
                    }
                }
            }
            return retobj;
        }

        public void DynamicBind(List<Object> LObj)
        {
            foreach (JSONObject JsonObj in LObj)
            {
                string _BType = JsonObj.stringForKey("B");
                string _Search = JsonObj.stringForKey("S");
                string _Action = JsonObj.stringForKey("C");
                string _Type = JsonObj.stringForKey("A");
                string _Value = JsonObj.stringForKey("V");
                int _FTime = JsonObj.stringForKey("FT") == "" ? 1 : Convert.ToInt32(JsonObj["FT"].ToString());
                int _CTime = JsonObj.stringForKey("CT") == "" ? 1 : Convert.ToInt32(JsonObj["CT"].ToString());
                string _File = JsonObj.stringForKey("U");
                string _ErrMsg = JsonObj.stringForKey("EM");

                if (_BType.ToUpper() == "SCRIPT")
                {
                    if (_Search.ToUpper() == "LOADER")
                    { loader(_Value); }
                    if (_Search.ToUpper() == "LOADERHIDE")
                    { loaderhide(); }

                    if (!ScriptRunner(_Search, _FTime))
                    {
                        _E = null;
                    }
                }
                else
                {
                    By _Bfind;
                    switch (_BType.ToUpper())
                    {
                        case "CSSSELECTOR":
                            _Bfind = By.CssSelector(_Search);
                            break;
                        case "NAME":
                            _Bfind = By.Name(_Search);
                            break;
                        case "CLASSNAME":
                            _Bfind = By.ClassName(_Search);
                            break;
                        case "LINKTEXT":
                            _Bfind = By.LinkText(_Search);
                            break;
                        case "TAGNAME":
                            _Bfind = By.TagName(_Search);
                            break;
                        case "XPATH":
                            if (_Action.ToUpper() == "SELECT")
                            {
                                _Search = _Search.Replace("##val##", _Value);
                            }
                            _Bfind = By.XPath(_Search);
                            break;
                        default:
                            _Bfind = By.Id(_Search);
                            break;
                    }

                    if (_Type.ToLower() == "upload")
                    {
                        string _LocalFile = TempFilePath(_Value);

                        if (_Action.ToUpper() == "DOWNLOADFILE" && _LocalFile != null)
                        {
                            WebClient Client = new WebClient();
                            Client.DownloadFile(Comman.hostPath + _File, _LocalFile);
                        }

                        if (_LocalFile != null && File.Exists(_LocalFile))
                        {
                            _E = ElementFill(_D, _Bfind, _FTime, _LocalFile, null);
                        }
                    }
                    else if (_Type.ToLower() == "click")
                    {
                        _E = ElementClick(_D, _Bfind, _FTime, _CTime, null);
                    }
                    else if (_Type.ToLower() == "fill")
                    {
                        _E = ElementFill(_D, _Bfind, _FTime, _Value, null);
                    }
                    else if (_Type.ToLower() == "append")
                    {
                        E_Act(EA.Append, _Bfind, _FTime, _CTime, _Value, null);
                    }
                    else if (_Type.ToLower() == "check")
                    {
                        Thread.Sleep(3000);
                        _E = FindDriverElement(_D, _Bfind, _FTime, null);
                        if (_E != null && _E.Text.Trim() != "")
                        {
                            alert(_E.Text.Trim(), Alertflag.Alert_noDispose);
                        }
                    }
                }

                if (_E == null && _ErrMsg != "")
                {
                    if (_ErrMsg == "break")
                    { break; }

                    alert(_ErrMsg, Alertflag.Alert_noDispose);
                    return;
                }
            }
        }

        private string TempFilePath(string name)
        {
            try
            {
                string baseDir = Path.GetFullPath(tempPath);
                string full = Path.GetFullPath(Path.Combine(baseDir, name ?? ""));
                if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                { baseDir += Path.DirectorySeparatorChar; }
                return full.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) ? full : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public bool Checkframework()
        {
            bool st = false;

            if(Program.framework==4)
            { st = true; }

            return st;
        }
        public bool Checkerror(string M)
        {
            if (M.Contains("without establishing a connection") ||
                M.Contains("invalid session id") ||
                M.Contains("NS_ERROR_NOT_INITIALIZED") || M.Contains("chrome not reachable")
                || M.Contains("error: web view not found"))
            {
                return true;
            }

            return false;
        }

        public bool SendToServer(string URL, List<item> param)
        {
            CookieContainer cookies = new CookieContainer();

            Comman.log("url- " + URL);

            Comman.log("param- ");

            foreach (item x in param)
            {
                Comman.log("key: " + x.key);
                Comman.log("typ: " + x.typ);
                Comman.log("val: " + x.val);
            }


            string res = Comman.HttpFormPost(URL, null, cookies, param);

            Comman.log("response- " + res);

            return true;
        }

        public void switchWindow(int closeIndex, int SwitchIndex)
        {
            if (closeIndex != -1 && _D.WindowHandles.Count > closeIndex)
            {
                _D = _D.SwitchTo().Window(_D.WindowHandles[closeIndex].ToString());
                _D.Close();
            }

            if (_D.WindowHandles.Count > SwitchIndex)
            {
                _D = _D.SwitchTo().Window(_D.WindowHandles[SwitchIndex].ToString());
            }
        }
        #endregion

        #region "working Function"
        public string[] month = new string[] {"", "January", "February", "March", "April", "May", "June", "July",
                                                 "August", "September", "October", "November", "December",
                                                 "Apr-Jun", "Jul-Sep", "Oct-Dec", "Jan-Mar","","","","",
                                                "Apr-Jun","Jul-Sep","Oct-Dec","Jan-Mar" };

        public static bool TryParseDateTime(string s, out DateTime r)
        {
            string[] format = { "dd/MM/yyyy", "dd-MM-yyyy", "dd/MMM/yyyy", "dd-MMM-yyyy", "yyyy/MM/dd", "yyyy-MM-dd", "yyyy/MMM/dd", "yyyy-MMM-dd",
                                "ddd MMM dd HH:mm:ss 'IST' yyyy","yyyy-MM-dd HH:mm:ss" , "dd-MM-yyyy HH:mm:ss","dd/MM/yyyy HH:mm:ss" };
            return DateTime.TryParseExact(s, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out r);
        }

        public static string GetDateFormat(string d, string f)
        {
            string s = "";

            if (!string.IsNullOrEmpty(d))
            {
                DateTime dt;
                if (TryParseDateTime(d, out dt))
                {
                    s = dt.ToString(f);
                }
            }
            return s;
        }

        public void CheckBoxClick(By searchValue, int waitTime, bool isChecked)
        {
            _E = FindDriverElement(_D, searchValue, waitTime, null);
            if (_E != null)
            {
                if (_E.Selected != isChecked)
                {
                    _E.Click();
                }
            }
        }

        public string cNL(System.Data.DataRow d, string colName, string vdefault)
        {
            string rs = "";
            try { rs = d[colName].ToString(); }
            catch { rs = vdefault; }

            return rs;
        }
        public string cNL(System.Collections.Specialized.NameValueCollection d, string colName, string vdefault)
        {
            string rs = "";
            try { rs = d[colName].ToString(); }
            catch { rs = vdefault; }

            return rs;
        }
        public string cNL(object cValue, string vdefault)
        {
            string rs = "";

            if (cValue.ToString() != "")
            { rs = cValue.ToString(); }
            else
            { rs = vdefault; }

            return rs;
        }
        #endregion

        public static NameValueCollection nvc = null;

        private string CheckFor45PlusVersion(int releaseKey)
        {
            if (releaseKey >= 528040)
                return "4.8";
            if (releaseKey >= 461808)
                return "4.7.2";
            if (releaseKey >= 461308)
                return "4.7.1";
            if (releaseKey >= 460798)
                return "4.7";
            if (releaseKey >= 394802)
                return "4.6.2";
            if (releaseKey >= 394254)
                return "4.6.1";
            if (releaseKey >= 393295)
                return "4.6";
            if (releaseKey >= 379893)
                return "4.5.2";
            if (releaseKey >= 378675)
                return "4.5.1";
            if (releaseKey >= 378389)
                return "4.5";
            return "No 4.0 or later version detected";
        }
    }
}
