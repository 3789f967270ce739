/*
 * Login outcomes with explicit integer values 0 through 4.
 */
namespace PDataService
{
    public enum LoginResponse
    {
        DeviceError = 0,
        Failed = 1,
        Success = 2,
        AccountExpired = 3,
        AccessDenied = 4,
    }
}
