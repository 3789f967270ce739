namespace CalriMex.BusinessLogic.SecurityModule
{
    /// <summary>The office rights' places (UserPermission.GetSw) of the security features: OTP authentication comes
    /// after UserPermission.SwFeature's twelve (the utility page shows its link only to a user with that right; a
    /// rights string too short to hold it allows it, as GetSw reads).</summary>
    public static class AnDworks
    {
        public const int OTPAuthentication = 12;
    }
}
