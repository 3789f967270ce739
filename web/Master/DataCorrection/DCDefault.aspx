<%@ Page Language="C#" Inherits="Master_DataCorrection_DCDefault" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>DCDefault</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:Button ID="BtnUpdateTAN" runat="server" Text="BtnUpdateTAN" OnClick="BtnUpdateTAN_Click" />
        <asp:TextBox ID="txtPath" runat="server" />
        <asp:Button ID="BtnProceed" runat="server" Text="BtnProceed" OnClick="BtnProceed_Click" />
        <div id="TblPartyName" runat="server"></div>
        <div id="TblTanNo" runat="server"></div>
        <asp:RadioButtonList ID="RadioButtonList1" runat="server" />
        <asp:Button ID="BtnUpdateName" runat="server" Text="BtnUpdateName" OnClick="BtnUpdateName_Click" />
        <asp:Button ID="btnBalImport" runat="server" Text="btnBalImport" OnClick="btnBalImport_Click" />
        <asp:Button ID="Button2" runat="server" Text="Button2" OnClick="Button2_Click" />
    </form>
</body>
</html>
