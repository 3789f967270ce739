<%@ Page Language="C#" Inherits="Master_OfficeAssistance_ReturnRemarkForm" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ReturnRemarkForm</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BtnCancel" runat="server" />
        <asp:TextBox ID="txtCodeNo" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtCodeNo" />
        <asp:Label ID="LblName" runat="server" />
        <asp:TextBox ID="txtDate" runat="server" />
        <asp:DropDownList ID="CmbAssYear" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="CmbAssYear" />
        <asp:DropDownList ID="DrpSw" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="DrpSw" />
        <asp:RadioButtonList ID="RadioButtonList2" runat="server" OnSelectedIndexChanged="RadioButtonList2_SelectedIndexChanged" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator6" runat="server" ControlToValidate="RadioButtonList2" />
        <table><tr id="trform" runat="server"><td></td></tr></table>
        <asp:RadioButtonList ID="RadioButtonList1" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="RadioButtonList1" />
        <table><tr id="trperiod" runat="server"><td></td></tr></table>
        <asp:DropDownList ID="CmbReason" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="CmbReason" />
        <asp:TextBox ID="txtReason" runat="server" />
        <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
        <asp:Button ID="BtnOK" runat="server" OnClick="BtnOK_Click" />
    </form>
</body>
</html>
