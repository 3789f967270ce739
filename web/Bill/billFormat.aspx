<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_billFormat" %>
<html><head runat="server"><title></title><script type="text/javascript" src="Bill.js"></script></head><body><form id="form1" runat="server">
<asp:HiddenField ID="ActiveXVersion" runat="server" />
<asp:Button ID="BtnAdd" runat="server" Text="Add" OnClick="BtnAdd_Click" />
<asp:Button ID="BtnModify" runat="server" Text="Modify" OnClick="BtnModify_Click" />
<asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" AutoGenerateColumns="false"><Columns>
<asp:BoundField DataField="FormName" HeaderText="Format" /><asp:BoundField DataField="FormIdWithType" /></Columns></asp:GridView>
<asp:HiddenField ID="Hddnselect" runat="server" />
<asp:Image ID="Image1" runat="server" />
<asp:HiddenField ID="IsActiveX" runat="server" />
<asp:Literal ID="LiteralMsg" runat="server" />
<asp:Panel ID="Panel1" runat="server" />
<asp:DropDownList ID="ddltype" runat="server" OnSelectedIndexChanged="ddltype_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem Text="Default formats" /><asp:ListItem Text="User formats" /></asp:DropDownList>
<asp:Button ID="BtnDelete" runat="server" Text="Delete" OnClick="BtnDelete_Click" />
<asp:Button ID="BtnOk" runat="server" Text="OK" OnClick="BtnOk_Click" />
</form></body></html>
