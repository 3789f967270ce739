<%@ Page Language="C#" Inherits="Master_OfficeAssistance_BREditTemplate" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>BREditTemplate</title></head>
<body>
    <form id="form1" runat="server">
        <div id="dvContent" runat="server"></div>
        <asp:TextBox ID="txtHtml" runat="server" />
        <asp:FileUpload ID="flImage" runat="server" />
        <asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Restore default" />
        <asp:Button ID="btnSave" runat="server" OnClick="btnSave_Click" Text="Save" />
        <asp:Button ID="btnUploadImage" runat="server" OnClick="btnUploadImage_Click" Text="Upload image" />
    </form>
</body>
</html>
