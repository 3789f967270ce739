<%@ Page Language="C#" Inherits="Master_OfficeAssistance_Challan_Status_Inquiry" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Challan_Status_Inquiry</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="Button5" runat="server" OnClick="Button5_Click" />
        <asp:RadioButtonList ID="RadioButtonList1" runat="server" />
        <asp:CheckBox ID="chkUnBooked" runat="server" />
        <asp:TextBox ID="txtfrom" runat="server" />
        <asp:TextBox ID="txtto" runat="server" />
        <asp:Panel ID="Panel3" runat="server" />
        <asp:TextBox ID="txtchkfrom" runat="server" />
        <asp:TextBox ID="txtchkto" runat="server" />
        <asp:Button ID="btnRequest" runat="server" />
        <asp:Button ID="BttnImport" runat="server" OnClick="BttnImport_Click" />
        <asp:Button ID="Button2" runat="server" OnClick="Button2_Click" />
        <asp:Button ID="Button1" runat="server" OnClick="Button1_Click" />
        <asp:CheckBox ID="CheckBox1" runat="server" />
        <asp:Button ID="Button6" runat="server" OnClick="Button6_Click" />
        <asp:Repeater ID="RptData" runat="server" />
        <asp:DropDownList ID="ddlFormNo" runat="server" />
        <asp:DropDownList ID="ddlQtr" runat="server" />
        <asp:RadioButton ID="rbnYes" runat="server" />
        <asp:RadioButton ID="rbnNo" runat="server" />
        <asp:RadioButton ID="rbnBlank" runat="server" />
        <asp:CheckBox ID="chkRecToday" runat="server" />
        <asp:DropDownList ID="ddlAssYear" runat="server" />
        <asp:HiddenField ID="hdnCodeNo" runat="server" />
        <asp:HiddenField ID="hdnAssYear" runat="server" />
        <asp:HiddenField ID="hdnFormNo" runat="server" />
        <asp:HiddenField ID="hdnQtr" runat="server" />
        <asp:HiddenField ID="hdnId" runat="server" />
        <asp:HiddenField ID="hdnPrn" runat="server" />
        <asp:HiddenField ID="HdnSelected" runat="server" />
        <asp:HiddenField ID="hdnTAN" runat="server" />
        <asp:Button ID="Button4" runat="server" OnClick="Button4_Click" Text="Button4" />
    </form>
</body>
</html>
