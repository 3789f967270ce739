<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web_ClientLetters_FrmCLSelect" %>
<html><body><form id="form1" runat="server">
<asp:Button ID="ButtonDeSelect" runat="server" />
<asp:Button ID="ButtonSelect" runat="server" />
<asp:CheckBox ID="CheckBox1" runat="server" />
<asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" />
<asp:Label ID="LabelLast" runat="server" />
<asp:Label ID="LabelName" runat="server" />
<asp:Label ID="LblHead" runat="server" />
<asp:RadioButtonList ID="RadioButtonList1" runat="server"><asp:ListItem Value="0">Code</asp:ListItem><asp:ListItem Value="1">Name</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="TextBox1" runat="server" />
<asp:Button ID="ButtonCancel" runat="server" OnClick="ButtonCancel_Click" />
<asp:Button ID="ButtonOK" runat="server" OnClick="ButtonOK_Click" />
</form></body></html>
