/*
 * Drives a Selenium session on the GST portal and copies page labels into a caller-supplied JSON
 * object. One method opens My Profile from the header user menu, stores four profile fields and
 * returns the status label. The other opens Final Return, finds the GSTR 10 tile's button and
 * stores its summary under "FR". Both share the driver _D, the element slot _E and the timeouts
 * _FT and _CT.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using OpenQA.Selenium;
using System.Web;

namespace ChromeHelper
{
    public partial class GST : Comman, SHandler, CHandler
    {
        protected string getProfileDetail(ref JSONObject JO)
        {
            // Stays empty, and JO is left untouched, when the gstin label is not found.
            string sts = "";

            ElementClick(_D, By.XPath("//header//a[i[@class[contains(.,'fa fa-user')]]]"),_FT, _CT);
            ElementClick(_D, By.XPath("//header//a[contains(.,'My Profile')]"),_FT, _CT);

            // The gstin label serves as the check that the profile page loaded before the other
            // labels are read.
            _E = FindDriverElement(_D, By.XPath("//label[@data-ng-bind='viewuser.gstin']"), _FT, null);
            if (_E != null)
            {
                JO.setValueForKey("gstin", E_Act(EA.Text, By.XPath("//label[@data-ng-bind='viewuser.gstin']")));
                JO.setValueForKey("rgdt", E_Act(EA.Text, By.XPath("//label[@data-ng-bind='viewuser.rgdt']")));
                JO.setValueForKey("LegalName", E_Act(EA.Text, By.XPath("//label[@data-ng-bind='viewuser.lgnm']")));
                JO.setValueForKey("dty", E_Act(EA.Text, By.XPath("//label[@data-ng-bind='viewuser.dty']")));
                sts = E_Act(EA.Text, By.XPath("//label[@data-ng-bind='viewuser.sts']"));
            }

            return sts;
        }

        protected void getFinaleDetail(ref JSONObject JO)
        {
            Menu("", "", "Final Return");
            Page_Loader();

            List<By> lstBy = new List<By>();
            lstBy.Add(By.XPath("//div[a[div[p[contains(text(), 'GSTR 10')]]]]//button[contains(text(), 'Prepare Online')]"));      // [0]
            lstBy.Add(By.XPath("//div[a[div[p[contains(text(), 'GSTR 10')]]]]//button[contains(text(), 'View')]"));                 // [1]

            // Either button may match; ByListindex is then read as the position in lstBy of the
            // one found.
            _E = FindDriverElementMultiple(_D, lstBy, _FT);
            if (_E != null)
            {
                // The summary labels below are read only after clicking into the tile.
                WaitClick(_E, _CT);
                JSONObject JO_Final = new JSONObject();
                JO_Final.setValueForKey("cal_dt", E_Act(EA.Text, By.XPath("//p[@data-ng-bind='gstr10SumData.cal_dt']")));
                JO_Final.setValueForKey("cal_odr_dt", E_Act(EA.Text, By.XPath("//span[@data-ng-bind='gstr10SumData.cal_odr_dt']")));

                // Index 1, the View button, gives "Filed"; index 0, Prepare Online, gives "NF".
                if (ByListindex == 1)
                    JO_Final.setValueForKey("status", "Filed");
                else
                    JO_Final.setValueForKey("status", "NF");

                JO_Final.setValueForKey("cal_odr_no", E_Act(EA.Text, By.XPath("//p[@data-ng-bind='gstr10SumData.cal_odr_no']")));
                JO_Final.setValueForKey("due_dt", E_Act(EA.Text, By.XPath("//span[@data-ng-bind='dueDt']")));

                // When neither button is found, JO gets no "FR" key.
                JO.setValueForKey("FR", JO_Final);
            }
        }
    }
}
