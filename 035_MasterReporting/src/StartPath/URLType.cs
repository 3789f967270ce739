/// <summary>The vendor-site pages frontEndFunctions.SetForCMSWindow(control, type) opens: 1 the site with the CMS
/// account (passid 1), 5 the payment page (paymnt), 12 the purchase page (purchase).</summary>
public enum URLType
{
    Forms = 1,
    Payment = 5,
    Purchase = 12
}
