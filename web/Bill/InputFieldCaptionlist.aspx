<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_InputFieldCaptionlist" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Button ID="BtnPAdd" runat="server" OnClick="BtnPAdd_Click" />
<asp:GridView ID="Grid" runat="server" OnRowDataBound="Grid_RowDataBound" />
<asp:HiddenField ID="HdnNewRowInfo" runat="server" />
<asp:HiddenField ID="HdnRowNumber" runat="server" />
<asp:Label ID="Label1" runat="server" />
</form></body></html>
