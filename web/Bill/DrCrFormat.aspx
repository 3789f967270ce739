<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_DrCrFormat" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:HiddenField ID="ActiveXVersion" runat="server" />
<asp:Button ID="BtnAdd" runat="server" OnClick="BtnAdd_Click" />
<asp:Button ID="BtnModify" runat="server" OnClick="BtnModify_Click" />
<asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" />
<asp:HiddenField ID="Hddnselect" runat="server" />
<asp:HiddenField ID="IsActiveX" runat="server" />
<asp:TextBox ID="LiteralMsg" runat="server" />
<asp:DropDownList ID="ddltype" runat="server" OnSelectedIndexChanged="ddltype_SelectedIndexChanged" AutoPostBack="true" />
</form></body></html>
