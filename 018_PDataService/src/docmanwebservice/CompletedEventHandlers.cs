using System.CodeDom.Compiler;

namespace docmanwebservice
{
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteContactSharingRequestCompletedEventHandler(object sender, DeleteContactSharingRequestCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllComplaintsCompletedEventHandler(object sender, GetAllComplaintsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllContactSharing_RequestandResponseCompletedEventHandler(object sender, GetAllContactSharing_RequestandResponseCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetComplaintCompletedEventHandler(object sender, GetComplaintCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void InsertContactSharingRequestCompletedEventHandler(object sender, InsertContactSharingRequestCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void LoginCompletedEventHandler(object sender, LoginCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void SetDateOfDownloadFileCompletedEventHandler(object sender, SetDateOfDownloadFileCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UpdateContactSharingRequestCompletedEventHandler(object sender, UpdateContactSharingRequestCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UpdateContactSharingStatusCompletedEventHandler(object sender, UpdateContactSharingStatusCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UpdateDataCompletedEventHandler(object sender, UpdateDataCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UpdateMultipleComplaintsAssignCompletedEventHandler(object sender, UpdateMultipleComplaintsAssignCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ValidateLoginIdCompletedEventHandler(object sender, ValidateLoginIdCompletedEventArgs e);
}
