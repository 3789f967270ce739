<%@ Page Language="C#" Inherits="Master_Licence_FrmSwCDKey" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CD key</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="Later" OnClick="Button1_Click" />
        <asp:DropDownList ID="DropDownList1" runat="server" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged" AutoPostBack="true" />
        <asp:Label ID="Label1" runat="server" />
        <asp:Label ID="Label2" runat="server" />
        <asp:Label ID="Label3" runat="server" />
        <span id="Li15" runat="server"></span>
        <span id="Li18" runat="server"></span>
        <asp:Label ID="lblSwNames" runat="server" />
        <asp:Label ID="lblWork" runat="server" />
        <a id="liLink" runat="server"></a>
        <span id="liLink1" runat="server"></span>
        <span id="liLink2" runat="server"></span>
        <span id="liLnk1" runat="server"></span>
        <asp:TextBox ID="txtCDKey" runat="server" />
        <asp:Button ID="Button2" runat="server" Text="Update licence key" OnClick="Button2_Click" />
    </form>
</body>
</html>
