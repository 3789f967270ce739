using System.Collections.Generic;
using System.Collections.ObjectModel;
using OpenQA.Selenium;

namespace ChromeHelper
{
    /// <summary>
    /// The members of 006's Comman that its handlers call and 007's Comman (built here as well) lacks: the short
    /// forms of its calls, with the default wait times _FT and _CT, and the other names the handlers use for them.
    /// </summary>
    public partial class Comman
    {
        public static IWebDriver driver { get { return _D; } set { _D = value; } }
        public IWebElement eleX;
        public static int FT { get { return _FT; } set { _FT = value; } }
        public static int CT { get { return _CT; } set { _CT = value; } }
        public static int elementTimeout { get { return _FT; } set { _FT = value; } }
        public static int comman_timeout { get { return _FT; } set { _FT = value; } }

        /// <summary>A probe: looks for the element for about a second.</summary>
        public IWebElement FindDriverElement(IWebDriver driver, By searchValue)
        {
            return FindDriverElement(driver, searchValue, 1, null);
        }

        public ReadOnlyCollection<IWebElement> FindDriverElements(IWebDriver driver, By searchValue)
        {
            return FindDriverElements(driver, searchValue, 1, null);
        }

        public IWebElement FindDriverElementMultiple(IWebDriver driver, List<By> searchValueList)
        {
            return FindDriverElementMultiple(driver, searchValueList, _FT);
        }

        public IWebElement ElementClick(IWebDriver _driver, By searchValue)
        {
            return ElementClick(_driver, searchValue, _FT, _CT, null);
        }

        public void WaitClick(IWebElement _element)
        {
            WaitClick(_element, _CT);
        }

        public void Wait()
        {
            Wait("Please Wait");
        }

        public void Wait(string msg)
        {
            Wait(msg, 2);
        }

        /// <summary>Switches to the newest window (one that a click has just opened).</summary>
        public void switchWindow()
        {
            switchWindow(-1, _D.WindowHandles.Count - 1);
        }

        /// <summary>Closes the window at closeIndex and goes back to the first one.</summary>
        public void switchWindow(int closeIndex)
        {
            switchWindow(closeIndex, 0);
        }
    }
}
