<%@ Control Language="C#" Inherits="Master_Forms_LstCtrl" %>
<asp:ListBox ID="LstData" runat="server" />
<asp:TextBox ID="TxtLst" runat="server" />
