using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Support.UI;

namespace Tests
{
    // Headless Chromium (Debian's chromium and chromedriver) driven through Selenium as a user works the pages of a
    // served web root: it signs in on the login page, picks a module on the switchboard and a party in the party
    // selection, types, clicks, answers alerts. Each waits for what it needs (no fixed sleeps); a page's first request
    // in a folder waits for its compilation.
    public sealed class Chromium : IDisposable
    {
        public readonly ChromeDriver Driver;
        readonly Uri root;
        readonly string profile, devTools;

        /// <summary>The folder the browser saves the files the pages send as downloads in (the RTF prints).</summary>
        public readonly string Downloads;

        /// <summary>The browser for the pages under root; with blockPopups, the browser's own blocking of the windows that a
        /// page opens other than on a click is left on.</summary>
        public Chromium(Uri root, bool blockPopups = false)
        {
            this.root = root;
            profile = Path.Combine(Path.GetTempPath(), "chromium-" + Guid.NewGuid().ToString("N"));
            Downloads = Path.Combine(profile, "Downloads");
            var options = new ChromeOptions { BinaryLocation = "/usr/bin/chromium" };
            options.AddUserProfilePreference("download.default_directory", Downloads);
            options.AddUserProfilePreference("download.prompt_for_download", false);
            options.AddArguments("--headless", "--no-sandbox", "--disable-gpu", "--disable-dev-shm-usage", "--disable-quic",
                "--no-first-run", "--disable-background-networking", "--disable-component-update", "--disable-sync",
                "--user-data-dir=" + profile);
            // chromedriver turns the blocking off by itself: left on, its switch is taken out
            if (blockPopups) options.AddExcludedArgument("disable-popup-blocking");
            else options.AddArgument("--disable-popup-blocking");
            var service = ChromeDriverService.CreateDefaultService("/usr/bin", "chromedriver");
            service.HideCommandPromptWindow = true;
            service.SuppressInitialDiagnosticInformation = true;
            Driver = new ChromeDriver(service, options, TimeSpan.FromMinutes(10));
            Driver.Manage().Timeouts().PageLoad = TimeSpan.FromMinutes(10);
            devTools = (string)((Dictionary<string, object>)Driver.Capabilities.GetCapability("goog:chromeOptions"))["debuggerAddress"];
        }

        public string Source { get { return Driver.PageSource; } }

        /// <summary>Waits until a window other than those given is open, and switches to it.</summary>
        public void SwitchToNewWindow(ICollection<string> before)
        {
            Driver.SwitchTo().Window(Wait(() => Driver.WindowHandles.FirstOrDefault(h => !before.Contains(h))));
        }

        public string PagePath { get { return new Uri(Driver.Url).AbsolutePath; } }

        public void Open(string path) { Driver.Navigate().GoToUrl(new Uri(root, path)); }

        /// <summary>Waits until the condition holds (up to the seconds given) and gives its last value.</summary>
        public T Wait<T>(Func<T> condition, int seconds = 120)
        {
            var wait = new WebDriverWait(Driver, TimeSpan.FromSeconds(seconds));
            wait.IgnoreExceptionTypes(typeof(NoSuchElementException), typeof(StaleElementReferenceException), typeof(NoAlertPresentException),
                typeof(WebDriverTimeoutException));
            // an element read as its page is replaced is stale, though chromedriver may tell it otherwise
            return wait.Until(d => { try { return condition(); } catch (WebDriverException e) when (e.Message.Contains("does not belong to the document")) { return default(T); } });
        }

        /// <summary>The element of the CSS selector, once the page shows it.</summary>
        public IWebElement Find(string css, int seconds = 120)
        {
            try { return Wait(() => Driver.FindElement(By.CssSelector(css)), seconds); }
            // the page it was looked for on, which tells a page that failed or was left (a sign-in page) from one without it
            catch (WebDriverTimeoutException e) { throw new WebDriverTimeoutException(e.Message + " on " + Shown(), e); }
        }

        string Shown()
        {
            try { string text = Driver.FindElement(By.TagName("body")).Text; return Driver.Url + ": " + text.Substring(0, Math.Min(text.Length, 300)); }
            catch (WebDriverException e) { return e.Message; }
        }

        public bool Has(string css) { return Driver.FindElements(By.CssSelector(css)).Count > 0; }

        /// <summary>Clicks the element once it takes the click (a grid that scrolls its panels together may still be moving).</summary>
        public void Click(string css) { Wait(() => { try { Find(css).Click(); return true; } catch (ElementClickInterceptedException) { return false; } }); }

        /// <summary>Clears the box and types the text into it, as a user does.</summary>
        public void Type(string css, string text)
        {
            IWebElement box = Find(css);
            box.Clear();
            box.SendKeys(text);
        }

        /// <summary>Moves the focus on (a tab), so that the box's change and leave scripts run.</summary>
        public void Leave(string css) { Find(css).SendKeys(Keys.Tab); }

        /// <summary>Clicks a button that posts the page and waits for the page that comes back.</summary>
        public void ClickAndWait(string css) { ClickAndWait(Find(css)); }

        public void ClickAndWait(IWebElement button)
        {
            Leaving();
            button.Click();
            Arrived();
        }

        /// <summary>Double-clicks an element whose script posts the page and waits for the page that comes back.</summary>
        public void DoubleClickAndWait(IWebElement element)
        {
            Leaving();
            new OpenQA.Selenium.Interactions.Actions(Driver).DoubleClick(element).Perform();
            Arrived();
        }

        /// <summary>Clicks a button that asks first and then posts the page: the question accepted, waits for the page that
        /// comes back and gives the question.</summary>
        public string ConfirmAndWait(string css)
        {
            IWebElement button = Find(css);
            Leaving();
            button.Click();
            string question = Alert();
            Arrived();
            return question;
        }

        /// <summary>Sends keys to a box whose script posts the page on them (Enter) and waits for the page that comes back.</summary>
        public void PressAndWait(string css, string keys)
        {
            IWebElement box = Find(css);
            Leaving();
            box.SendKeys(keys);
            Arrived();
        }

        // The page marked as the one being left; then the next one waited for (the mark gone, the page loaded).
        void Leaving() { Driver.ExecuteScript("document.documentElement.setAttribute('data-left', '1')"); }

        void Arrived()
        {
            Wait(() => (bool)Driver.ExecuteScript("return !document.documentElement.hasAttribute('data-left') && document.readyState == 'complete'"), 600);
        }

        public void Select(string css, string text) { new SelectElement(Find(css)).SelectByText(text); }

        /// <summary>Chooses an item of a list whose change posts or leaves the page, and waits for the page that comes.</summary>
        public void SelectAndWait(string css, string text)
        {
            Leaving();
            Select(css, text);
            Arrived();
        }

        /// <summary>Waits for an alert, accepts it (or dismisses a confirm) and gives its text (null when none came in the
        /// seconds given).</summary>
        public string Alert(int seconds = 120, bool accept = true)
        {
            try
            {
                IAlert alert = Wait(() => Driver.SwitchTo().Alert(), seconds);
                string text = alert.Text;
                if (accept) alert.Accept(); else alert.Dismiss();
                return text;
            }
            catch (WebDriverTimeoutException) { return null; }
        }

        /// <summary>Waits for a prompt, types the answer into it, accepts it and gives its text.</summary>
        public string Prompt(string answer, int seconds = 120)
        {
            IAlert prompt = Wait(() => Driver.SwitchTo().Alert(), seconds);
            string text = prompt.Text;
            prompt.SendKeys(answer);
            prompt.Accept();
            return text;
        }

        /// <summary>Waits until the browser is on the page whose path ends as given, and the page is loaded.</summary>
        // chromedriver runs a command (the address's too) only once the window's pending load is over, waiting for it up to
        // the page-load timeout (ten minutes, for a page's first compilation) and then stopping it: a load it counts as
        // pending for ever (a new window's, at times) hung the test that long. So the window's address is first read from
        // Chromium's DevTools, which give it at once, the page's as soon as the server has sent it; then, the page come, a
        // minute's timeout, a call that times out (the load stopped) tried again.
        public void WaitForPage(string pathEnd, int seconds = 600)
        {
            string handle = Driver.CurrentWindowHandle;
            Wait(() => JArray.Parse(new System.Net.WebClient().DownloadString("http://" + devTools + "/json/list"))
                .Any(t => (string)t["id"] == handle && ((string)t["url"]).Split('?', '#')[0].EndsWith(pathEnd, StringComparison.OrdinalIgnoreCase)), seconds);
            Driver.Manage().Timeouts().PageLoad = TimeSpan.FromMinutes(1);
            try
            {
                Wait(() => PagePath.EndsWith(pathEnd, StringComparison.OrdinalIgnoreCase)
                    && (string)Driver.ExecuteScript("return document.readyState") == "complete", 180);
            }
            finally { Driver.Manage().Timeouts().PageLoad = TimeSpan.FromMinutes(10); }
        }

        /// <summary>Waits for the file of the name to be downloaded whole and gives its path.</summary>
        public string DownloadedFile(string name, int seconds = 120)
        {
            string path = Path.Combine(Downloads, name);
            // Chromium keeps the name with an empty file while it writes the download beside it (.crdownload)
            Wait(() => File.Exists(path) && new FileInfo(path).Length > 0 && !File.Exists(path + ".crdownload"), seconds);
            return path;
        }

        /// <summary>Waits for the file of the name to be downloaded, gives its text and removes it (a next one keeps the name).</summary>
        public string Downloaded(string name, int seconds = 120)
        {
            string path = DownloadedFile(name, seconds);
            string text = File.ReadAllText(path);
            File.Delete(path);
            return text;
        }

        /// <summary>Signs in on the login page (admin/admin, the install's administrator) and opens the switchboard.</summary>
        public void SignIn(string user = "admin", string password = "admin")
        {
            Open("/Default.aspx");
            Type("#login_name", user);
            Type("#password", password);
            string before = Driver.Url;
            Click("#btnLogin");
            Wait(() => Driver.Url != before);
            Open("/CalriMexV2/switchboard.aspx");
            Find("a[href='../CalriMex/logout.aspx']");
        }

        /// <summary>Clicks the switchboard's link of the module and waits for the page it opens.</summary>
        public void Module(string caption)
        {
            Driver.FindElement(By.LinkText(caption)).Click();
            Wait(() => !PagePath.EndsWith("/switchboard.aspx") && (string)Driver.ExecuteScript("return document.readyState") == "complete", 600);
        }

        /// <summary>Clicks the party in the party selection's list.</summary>
        public void PickParty(string code)
        {
            Find("#PartyList a[data-code='" + code + "']").Click();
        }

        public void Dispose()
        {
            try { Driver.Quit(); } catch (WebDriverException) { }
            try { Directory.Delete(profile, true); } catch (IOException) { }
        }
    }
}
