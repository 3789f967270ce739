<%@ Page Language="C#" Inherits="Master_MemberInfo_frmTrustee" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Trustees</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BttnDel" runat="server" Text="Delete row" OnClick="BttnDel_Click" />
        <asp:GridView ID="GrdTrustee" runat="server" AutoGenerateColumns="false" OnRowDataBound="GrdTrustee_RowDataBound">
            <Columns>
                <asp:TemplateField HeaderText="Code"><ItemTemplate><asp:TextBox ID="TxtICode" runat="server" Text='<%# Eval("TCode") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Name"><ItemTemplate><asp:TextBox ID="TxtName" runat="server" Text='<%# Eval("TName") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="PAN"><ItemTemplate><asp:TextBox ID="TxtPan" runat="server" Text='<%# Eval("TPan") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Address"><ItemTemplate><asp:TextBox ID="TxtAddress" runat="server" Text='<%# Eval("PRAdd") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="City"><ItemTemplate><asp:TextBox ID="TxtCity" runat="server" Text='<%# Eval("PRcity") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="State"><ItemTemplate><asp:DropDownList ID="CboState" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="PIN"><ItemTemplate><asp:TextBox ID="TxtPin" runat="server" Text='<%# Eval("PRpin") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Aadhaar"><ItemTemplate><asp:TextBox ID="TxtAadhaar" runat="server" Text='<%# Eval("prAadhar") %>' /></ItemTemplate></asp:TemplateField>
            </Columns>
        </asp:GridView>
        <asp:HiddenField ID="HdnRowNumber" runat="server" />
        <asp:Label ID="LblAssYear" runat="server" />
        <asp:Label ID="LblClientCode" runat="server" />
        <asp:Label ID="LblHeading" runat="server" />
        <asp:Button ID="btnExport" runat="server" Text="Export to Excel" />
        <asp:Button ID="BttnExit" runat="server" Text="Save and exit" OnClick="BttnExit_Click" />
        <asp:Button ID="BttnAdd" runat="server" Text="Add row" OnClick="BttnAdd_Click" />
        <asp:Button ID="btnImport" runat="server" Text="Import from Excel" OnClick="btnImport_Click" />
    </form>
</body>
</html>
