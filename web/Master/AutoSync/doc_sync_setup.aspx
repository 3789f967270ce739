<%@ Page Language="C#" Inherits="Master_AutoSync_doc_sync_setup" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>doc_sync_setup</title></head>
<body>
    <form id="form1" runat="server">
        <div id="error_container" runat="server"></div>
        <asp:HiddenField ID="__RECORDSET" runat="server" />
    </form>
</body>
</html>
