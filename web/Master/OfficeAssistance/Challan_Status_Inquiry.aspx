<%@ Page Language="C#" Inherits="Master_OfficeAssistance_Challan_Status_Inquiry" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Challan_Status_Inquiry</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="Button5" runat="server" Text="Update in return" OnClick="Button5_Click" />
        <asp:RadioButtonList ID="RadioButtonList1" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="0">Not checked</asp:ListItem><asp:ListItem Value="1">Checked</asp:ListItem><asp:ListItem Value="2">All</asp:ListItem>
        </asp:RadioButtonList>
        <asp:CheckBox ID="chkUnBooked" runat="server" />
        <asp:TextBox ID="txtfrom" runat="server" />
        <asp:TextBox ID="txtto" runat="server" />
        <asp:Panel ID="Panel3" runat="server" />
        <asp:TextBox ID="txtchkfrom" runat="server" />
        <asp:TextBox ID="txtchkto" runat="server" />
        <asp:Button ID="btnRequest" runat="server" Text="Request" />
        <asp:Button ID="BttnImport" runat="server" Text="Import" OnClick="BttnImport_Click" />
        <asp:Button ID="Button2" runat="server" Text="Print" OnClick="Button2_Click" />
        <asp:Button ID="Button1" runat="server" Text="Print details" OnClick="Button1_Click" />
        <asp:CheckBox ID="CheckBox1" runat="server" />
        <asp:Button ID="Button6" runat="server" Text="Process selected" OnClick="Button6_Click" />
        <asp:Repeater ID="RptData" runat="server" />
        <asp:DropDownList ID="ddlFormNo" runat="server">
            <asp:ListItem>ALL</asp:ListItem><asp:ListItem>24Q</asp:ListItem><asp:ListItem>26Q</asp:ListItem><asp:ListItem>27Q</asp:ListItem><asp:ListItem>27EQ</asp:ListItem>
        </asp:DropDownList>
        <asp:DropDownList ID="ddlQtr" runat="server">
            <asp:ListItem>ALL</asp:ListItem><asp:ListItem Value="1">Q1</asp:ListItem><asp:ListItem Value="2">Q2</asp:ListItem><asp:ListItem Value="3">Q3</asp:ListItem><asp:ListItem Value="4">Q4</asp:ListItem>
        </asp:DropDownList>
        <asp:RadioButton ID="rbnYes" runat="server" />
        <asp:RadioButton ID="rbnNo" runat="server" />
        <asp:RadioButton ID="rbnBlank" runat="server" />
        <asp:CheckBox ID="chkRecToday" runat="server" />
        <asp:DropDownList ID="ddlAssYear" runat="server">
            <asp:ListItem>All</asp:ListItem><asp:ListItem>2024-2025</asp:ListItem><asp:ListItem>2023-2024</asp:ListItem><asp:ListItem>2022-2023</asp:ListItem><asp:ListItem>2021-2022</asp:ListItem>
        </asp:DropDownList>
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
