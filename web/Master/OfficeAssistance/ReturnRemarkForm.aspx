<%@ Page Language="C#" Inherits="Master_OfficeAssistance_ReturnRemarkForm" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ReturnRemarkForm</title><script type="text/javascript" src="../script/jquery-1.9.1.min.js"></script>
<script type="text/javascript">
    // The reason chosen: "Other" shows the box for its text (the page hides it), the others hide it again.
    function onc(list, box) {
        var l = document.getElementById(list);
        document.getElementById(box).style.visibility = l.options[l.selectedIndex].text == "Other" ? "visible" : "hidden";
    }
</script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BtnCancel" runat="server" Text="Cancel" CausesValidation="False" />
        <asp:TextBox ID="txtCodeNo" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtCodeNo" />
        <asp:Label ID="LblName" runat="server" />
        <asp:TextBox ID="txtDate" runat="server" />
        <asp:DropDownList ID="CmbAssYear" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="CmbAssYear" />
        <asp:DropDownList ID="DrpSw" runat="server">
            <asp:ListItem Value="1" Text="Income Tax" /><asp:ListItem Value="2" Text="TDS" /><asp:ListItem Value="5" Text="Service Tax" />
            <asp:ListItem Value="6" Text="VAT" /><asp:ListItem Value="16" Text="GST" />
        </asp:DropDownList>
        <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="DrpSw" />
        <table>
            <tr id="trform" runat="server"><td>
                <asp:RadioButtonList ID="RadioButtonList2" runat="server" OnSelectedIndexChanged="RadioButtonList2_SelectedIndexChanged" />
                <asp:RequiredFieldValidator ID="RequiredFieldValidator6" runat="server" ControlToValidate="RadioButtonList2" />
            </td></tr>
            <tr id="trperiod" runat="server"><td>
                <asp:RadioButtonList ID="RadioButtonList1" runat="server" />
                <asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="RadioButtonList1" />
            </td></tr>
        </table>
        <asp:DropDownList ID="CmbReason" runat="server">
            <asp:ListItem Value="1" Text="Client not exist in this year" /><asp:ListItem Value="2" Text="Return not due" />
            <asp:ListItem Value="3" Text="Other" />
        </asp:DropDownList>
        <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="CmbReason" />
        <asp:TextBox ID="txtReason" runat="server" />
        <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
        <asp:Button ID="BtnOK" runat="server" Text="OK" OnClick="BtnOK_Click" />
    </form>
</body>
</html>
