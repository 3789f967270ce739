<%@ Page Language="C#" Inherits="Master_Reports_reports2" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>List of Permanent Account Numbers</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:RadioButtonList ID="RdoLstall" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="1" Selected="True">All</asp:ListItem><asp:ListItem Value="2">PAN allotted</asp:ListItem>
            <asp:ListItem Value="3">PAN not allotted</asp:ListItem>
        </asp:RadioButtonList>
        <asp:RadioButtonList ID="RdoLst1" runat="server">
            <asp:ListItem Value="1" Selected="True">Code wise</asp:ListItem><asp:ListItem Value="2">Ward wise</asp:ListItem>
            <asp:ListItem Value="3">Alphabetically</asp:ListItem><asp:ListItem Value="4">Group</asp:ListItem>
            <asp:ListItem Value="5">Status</asp:ListItem>
        </asp:RadioButtonList>
        <asp:TextBox ID="txtalpha" runat="server" />
        <asp:HiddenField ID="QryStr" runat="server" /><asp:HiddenField ID="mFlag" runat="server" />
        <asp:Button ID="btnok" runat="server" Text="Preview" OnClick="btnok_Click" />
        <asp:Button ID="btnexcelexport" runat="server" Text="Excel" OnClick="btnok_Click" />
        <asp:Button ID="Btncancel" runat="server" Text="Cancel" />
    </form>
</body>
</html>
