<%@ Page Language="C#" Inherits="RenlarelDMS_DocDownLoadSetting" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cg" %>
<html><body><form id="form1" runat="server">
<asp:HiddenField ID="HdnSoft" runat="server" />
<asp:GridView ID="GridCategory" runat="server" />
<asp:Label ID="lblheading" runat="server" />
<asp:LinkButton ID="lnkServe" runat="server" />
<asp:LinkButton ID="lnkTax" runat="server" />
<asp:LinkButton ID="lnkTds" runat="server" />
<asp:LinkButton ID="lnkBal" runat="server" />
<asp:LinkButton ID="lnkOther" runat="server" />
<asp:LinkButton ID="lnkGST" runat="server" />
<asp:Label ID="Label3" runat="server" />
<cg:co_grid ID="Grd" runat="server" />
<asp:Label ID="LblSoftCount" runat="server" />
</form></body></html>
