<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_BrowseDirectoryBill" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:DropDownList ID="DrpDwnDrivLst" runat="server" OnSelectedIndexChanged="DrpDwnDrivLst_SelectedIndexChanged" AutoPostBack="true" />
<asp:Label ID="Label3" runat="server" />
<asp:Button ID="cmdBrowse" runat="server" Text="Open folder" OnClick="cmdBrowse_Click" />
<asp:Button ID="cmdParent" runat="server" Text="Up" OnClick="cmdParent_Click" />
<asp:Label ID="lblCurrentDir" runat="server" />
<asp:ListBox ID="lstDirs" runat="server" />
</form></body></html>
