// Stand-in: the client of the GST portal (sign-in with captcha, challans by CPIN and paid challans by date). The
// portal is an outside sign-in service that can't be had here (its address is the setting GstPortal: this machine), so
// every call answers that the portal is not reachable, and the pages take their error path.
public class ClsIMP_GST_Site
{
    public static string PortalNotReachable
    {
        get { return "The GST portal (" + System.Configuration.ConfigurationManager.AppSettings["GstPortal"] + ") can't be reached from here."; }
    }

    static string Error()
    {
        return "{\"status\":\"error\",\"error\":\"" + PortalNotReachable + "\"}";
    }

    public bool LoginGst(string userId, string belvanex) { return false; }
    public bool WithCaptchaLoginGstProcess(string captcha) { return false; }
    /// <summary>The captcha image for a sign-in without OTP, as JSON.</summary>
    public string GetCaptchaImgWOTP() { return Error(); }
    public bool LoginGstWithCaptchaIdPassWOTP(string userId, string belvanex, string captcha) { return false; }
    /// <summary>A challan by its CPIN, as JSON.</summary>
    public string GetChallan_Bycpin(string cpin) { return Error(); }
    public void LogOutGst() { }
    /// <summary>The paid challans of a GSTIN between two dates (dd/MM/yyyy), as JSON.</summary>
    public string GetChallanPaidList_bydateRange(string fromDate, string toDate, string gstin) { return Error(); }
}
