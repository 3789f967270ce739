<%@ Page Language="C#" Inherits="RenlarelDMS_DocDownLoadSetting" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cg" %>
<html><body><form id="form1" runat="server">
<asp:HiddenField ID="HdnSoft" runat="server" />
<asp:GridView ID="GridCategory" OnRowDataBound="GridCategory_RowDataBound" runat="server" />
<asp:Label ID="lblheading" runat="server" />
<asp:LinkButton ID="lnkServe" OnServerClick="lnkServe_ServerClick" runat="server" />
<asp:LinkButton ID="lnkTax" OnServerClick="lnkTax_ServerClick" runat="server" />
<asp:LinkButton ID="lnkTds" OnServerClick="lnkTds_ServerClick" runat="server" />
<asp:LinkButton ID="lnkBal" OnServerClick="lnkBal_ServerClick" runat="server" />
<asp:LinkButton ID="lnkOther" OnServerClick="lnkOther_ServerClick" runat="server" />
<asp:LinkButton ID="lnkGST" OnServerClick="lnkGST_ServerClick" runat="server" />
<asp:Label ID="Label3" runat="server" />
<cg:co_grid ID="Grd" runat="server" />
<asp:Label ID="LblSoftCount" runat="server" />
</form></body></html>
