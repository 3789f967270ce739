<%@ Page Language="C#" Inherits="Master_DataCorrection_DCDefault" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>DCDefault</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:Button ID="BtnUpdateTAN" runat="server" Text="Browse" OnClick="BtnUpdateTAN_Click" />
        <asp:TextBox ID="txtPath" runat="server" />
        <asp:Button ID="BtnProceed" runat="server" Text="Update TANs" OnClick="BtnProceed_Click" />
        <div id="TblPartyName" runat="server"></div>
        <div id="TblTanNo" runat="server"></div>
        <asp:RadioButtonList ID="RadioButtonList1" runat="server" />
        <asp:Button ID="BtnUpdateName" runat="server" Text="Update names" OnClick="BtnUpdateName_Click" />
        <asp:Button ID="btnBalImport" runat="server" Text="Import balances only" OnClick="btnBalImport_Click" />
        <asp:Button ID="Button2" runat="server" Text="Update blank codes" OnClick="Button2_Click" />
    </form>
</body>
</html>
