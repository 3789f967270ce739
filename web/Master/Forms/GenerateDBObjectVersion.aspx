<%@ Page Language="C#" Inherits="Master_Forms_GenerateDBObjectVersion" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>GenerateDBObjectVersion</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="btnGenerateXML" runat="server" Text="btnGenerateXML" OnClick="btnGenerateXML_Click" />
        <asp:CheckBoxList ID="chkDbList" runat="server" />
    </form>
</body>
</html>
