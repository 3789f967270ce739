<%@ Page Language="C#" Inherits="Master_OfficeAssistance_frmRepapp154" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Applications u/s 154</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:RadioButtonList ID="RdoLst1" runat="server">
            <asp:ListItem Value="0" Selected="True">Code wise</asp:ListItem><asp:ListItem Value="1">Alphabetically</asp:ListItem>
            <asp:ListItem Value="2">Ward wise</asp:ListItem><asp:ListItem Value="3">Group wise</asp:ListItem>
            <asp:ListItem Value="4">Selected groups</asp:ListItem><asp:ListItem Value="5">Selected party</asp:ListItem>
        </asp:RadioButtonList>
        <asp:RadioButtonList ID="RdoLstall" runat="server">
            <asp:ListItem Value="0" Selected="True">All</asp:ListItem><asp:ListItem Value="1">Not disposed</asp:ListItem>
            <asp:ListItem Value="2">Disposed</asp:ListItem><asp:ListItem Value="3">Change in bank detail</asp:ListItem>
            <asp:ListItem Value="4">Bank correction submitted</asp:ListItem><asp:ListItem Value="5">Response received</asp:ListItem>
        </asp:RadioButtonList>
        <asp:RadioButtonList ID="RDOMODE" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="0" Selected="True">All</asp:ListItem><asp:ListItem Value="1">Entered</asp:ListItem>
            <asp:ListItem Value="2">Imported from CPC</asp:ListItem>
        </asp:RadioButtonList>
        <asp:RadioButtonList ID="rdoacc" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="0" Selected="True">All</asp:ListItem><asp:ListItem Value="1">Accepted</asp:ListItem>
            <asp:ListItem Value="2">Rejected</asp:ListItem><asp:ListItem Value="3">Pending</asp:ListItem>
        </asp:RadioButtonList>
        <asp:HiddenField ID="QryStr" runat="server" /><asp:HiddenField ID="mFlag" runat="server" />
        <asp:Button ID="btnpreview" runat="server" Text="Preview" OnClick="btnpreview_Click" />
        <asp:Button ID="btnexcelexport" runat="server" Text="Excel" OnClick="btnpreview_Click" />
        <asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
    </form>
</body>
</html>
