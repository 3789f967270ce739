<%@ Page Language="C#" Inherits="Master_Forms_FrmAskPassword" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_FrmAskPassword</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
        <asp:Panel ID="Panel1" runat="server" />
        <asp:Label ID="lblPartyName" runat="server" />
        <asp:Label ID="LblPCode" runat="server" />
        <asp:TextBox ID="TextBox1" runat="server" />
        <table><tr><td id="TD1" runat="server"></td></tr></table>
        <asp:Label ID="LblHint" runat="server" />
        <asp:Button ID="BtnOK" runat="server" Text="OK" OnClick="BtnOK_Click" />
        <asp:Button ID="BtnCancel" runat="server" Text="Cancel" />
    </form>
</body>
</html>
