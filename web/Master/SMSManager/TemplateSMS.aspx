<%@ Page Language="C#" Inherits="Master_Forms_TemplateSMS" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>SMS Templates</title>
<script type="text/javascript" src="../../RenlarelDMS/ContactMaster.js"></script><script type="text/javascript" src="../../RenlarelDMS/Templates.js"></script></head>
<body>
    <form id="form1" runat="server">
        <asp:DropDownList ID="CboViewFor" runat="server" AutoPostBack="true" OnSelectedIndexChanged="CboViewFor_SelectedIndexChanged">
            <asp:ListItem Value="0">All</asp:ListItem><asp:ListItem Value="1">Pending Return</asp:ListItem>
            <asp:ListItem Value="2">Birthday</asp:ListItem><asp:ListItem Value="3">General</asp:ListItem>
            <asp:ListItem Value="4">Return Filed</asp:ListItem>
        </asp:DropDownList>
        <table>
        <asp:Repeater ID="rptTemplateList" runat="server">
            <ItemTemplate><tr id="Tr" runat="server" templateid='<%# Eval("TemplateId") %>'><td><%# Eval("TemplateName") %></td><td><%# Eval("TemplateDesc") %></td><td><%# Eval("MessageBody") %></td></tr></ItemTemplate>
        </asp:Repeater>
        </table>
        <asp:HiddenField ID="HdnAutoId" runat="server" /><asp:HiddenField ID="HdnRowIndex" runat="server" />
        <asp:TextBox ID="TxtTemplateName" runat="server" />
        <asp:TextBox ID="TxtTemplateDesc" runat="server" />
        <asp:DropDownList ID="CboEventType" runat="server" AutoPostBack="true" OnSelectedIndexChanged="CboEventType_SelectedIndexChanged">
            <asp:ListItem Value="0">Select</asp:ListItem><asp:ListItem Value="1">Pending Return</asp:ListItem>
            <asp:ListItem Value="2">Birthday</asp:ListItem><asp:ListItem Value="3">General</asp:ListItem>
            <asp:ListItem Value="4">Return Filed</asp:ListItem>
        </asp:DropDownList>
        <asp:DropDownList ID="ddlsoftware" runat="server" />
        <asp:CheckBox ID="chkisDefaultforITR" runat="server" Text="Default for ITR" Visible="false" />
        <asp:TextBox ID="TxtMessageBody" runat="server" TextMode="MultiLine" />
        <asp:Button ID="BttnAdd" runat="server" Text="Add" OnClick="BttnAdd_Click" />
        <asp:Button ID="BttnSave" runat="server" Text="Save" Visible="false" OnClick="BttnSave_Click" />
        <asp:Button ID="BttnSaveAs" runat="server" Text="Save As" Visible="false" OnClick="BttnSaveAs_Click" />
        <asp:Button ID="BttnEdit" runat="server" Text="Edit" OnClick="BttnEdit_Click" />
        <asp:Button ID="BttnUpdate" runat="server" Text="Update" Visible="false" OnClick="BttnUpdate_Click" />
        <asp:Button ID="BttnRemove" runat="server" Text="Remove" OnClick="BttnRemove_Click" />
        <asp:Button ID="btncancel" runat="server" Text="Cancel" Visible="false" OnClick="btncancel_Click" />
        <asp:Button ID="Button1" runat="server" Text="Back" OnClick="Button1_Click" />
    </form>
</body>
</html>
