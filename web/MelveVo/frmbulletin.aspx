<%@ Page Language="C#" Inherits="MelveVo_frmbulletin" %>
<html><body><form id="form1" runat="server">
<asp:Label ID="Label1" runat="server" />
<asp:TextBox ID="txtbeforedt" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:TextBox ID="txtafterdt" runat="server" />
<asp:TextBox ID="txtNewsDesc" runat="server" />
<asp:TextBox ID="txtLink" runat="server" />
<asp:CheckBox ID="chk1" runat="server" />
<asp:Label ID="lblmsg" runat="server" />
<asp:Button ID="btnsave" OnClick="btnsave_Click" runat="server" Text="Save" />
<asp:Button ID="btnreset" OnClick="btnreset_Click" runat="server" Text="Reset" />
<asp:HiddenField ID="txtNId" runat="server" />
<asp:GridView ID="GvNewsDtl" OnRowCommand="GvNewsDtl_RowCommand" runat="server" />
<asp:Panel ID="pnlgrid" runat="server" />
</form></body></html>
