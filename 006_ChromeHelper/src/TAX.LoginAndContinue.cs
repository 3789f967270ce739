using System.Collections.Generic;
using OpenQA.Selenium;

namespace ChromeHelper
{
    /// <summary>
    /// TAX actions that Main (TAX.TanDscAndMain.cs) and TAX.Form26AsAndReturns.cs call and no file of the first commit holds. Their portal steps
    /// are not known here: each logs in and leaves the user on the portal to finish, reporting to the web application
    /// as the other actions do.
    /// </summary>
    public partial class TAX
    {
        private void LoginAndContinue(string what)
        {
            if (Login(nvc["codeno"]))
                alert(what + ": continue on the portal.", Alertflag.Alert_noDispose_Cache);
            else
                alert(TAX_Login_error, Alertflag.Alert_Dispose_CacheError);
        }

        private void ForgetPassword(string codeno) { LoginAndContinue("Forgot Password"); }
        private void ChangePassword(bool isBulk) { LoginAndContinue("Change Password"); }
        private void BulkChangePassword() { LoginAndContinue("Change Password"); }
        private void EVerify() { LoginAndContinue("e-Verify Return"); }
        private void BulkEVerify() { LoginAndContinue("e-Verify Return"); }
        private void LinkAadhar() { LoginAndContinue("Link Aadhaar"); }
        private void AddCA() { LoginAndContinue("Add CA"); }
        private void AddBalCA() { LoginAndContinue("Add CA"); }
        private void ITDRIN() { LoginAndContinue("ITDREIN"); }
        private void UpdatePrincipalContact() { LoginAndContinue("Update Principal Contact"); }
        private void BulkOutstandingDemand() { LoginAndContinue("Outstanding Demand"); }

        /// <summary>The return entries are read with the return information.</summary>
        private string GetLastReturnEntry(string Action, Dictionary<string, string> Param, bool isBulk)
        {
            return GetReturnInfo(Action, Param, isBulk);
        }

        /// <summary>Chooses the e-verification mode (DSC or Aadhaar OTP) on the e-Verify page and goes on.</summary>
        private void EVerifyAction(string mode, string value, Dictionary<string, string> validation)
        {
            string option = mode == "DSC" ? "Digital Signature" : "Aadhaar";
            E_Act(EA.Click, By.XPath("//mat-radio-button[contains(.,'" + option + "')]"), 5, 2);
            E_Act(EA.Click, By.XPath("//button[contains(.,'Continue')]"), 5, 2);
        }
    }
}
