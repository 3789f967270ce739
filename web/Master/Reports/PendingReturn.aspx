<%@ Page Language="C#" Inherits="Master_Reports_PendingReturn" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Pending Returns</title><script type="text/javascript" src="ReturnReports.js"></script></head>
<body>
    <form id="form1" runat="server" data-action="17">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:RadioButtonList ID="RdoLst1" runat="server">
            <asp:ListItem Value="0" Selected="True">Code</asp:ListItem><asp:ListItem Value="1">Name</asp:ListItem>
            <asp:ListItem Value="2">Name starting with</asp:ListItem><asp:ListItem Value="3">Group</asp:ListItem>
            <asp:ListItem Value="4">Ward</asp:ListItem>
        </asp:RadioButtonList>
        <asp:Panel ID="pnlalpha" runat="server"><asp:TextBox ID="txtalpha" runat="server" /></asp:Panel>
        <asp:RadioButtonList ID="rdoyear" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="2024">2024-2025</asp:ListItem><asp:ListItem Value="2023">2023-2024</asp:ListItem><asp:ListItem Value="2022">2022-2023</asp:ListItem>
            <asp:ListItem Value="2021">2021-2022</asp:ListItem>
        </asp:RadioButtonList>
        <asp:Button ID="btnpreview" runat="server" Text="Preview" />
        <asp:Button ID="btnexcelexport" runat="server" Text="Excel" />
        <asp:Button ID="btnsms" runat="server" Text="SMS" />
        <asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
    </form>
</body>
</html>
