<%@ Page Language="C#" Inherits="Master_dsc_DSCManagement" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>DSC Management</title></head>
<body>
    <form id="form1" runat="server">
        <a href="PfxExpiryList.aspx">DSC expiry list</a>
        <a href="emailsetup.aspx?GoTo=~/Master/dsc/DSCManagement.aspx">DSC mail accounts</a>
        <a href="PFXUploader/ProcessedPFXList.aspx">Processed PFX files</a>
        <a href="frmRegClass2.aspx">Class 2 application</a>
        <a href="frmRegClass3.aspx">Class 3 application</a>
        <a href="DscRenewalForm.aspx">Renewal form</a>
    </form>
</body>
</html>
