<%@ Page Language="C#" Inherits="QuareVex_Filesize" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Filesize</title></head>
<body>
    <form id="form1" runat="server">
        <asp:DropDownList ID="cmbLatestYear" runat="server" />
        <asp:Label ID="lblCount" runat="server" />
        <asp:Label ID="lblSize" runat="server" />
        <asp:CheckBoxList ID="chksoft" runat="server" />
        <asp:Button ID="btnEstimate" runat="server" Text="btnEstimate" OnClick="btnEstimate_Click" />
    </form>
</body>
</html>
