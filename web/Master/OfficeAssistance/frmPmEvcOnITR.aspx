<%@ Page Language="C#" Inherits="Master_OfficeAssistance_frmPmEvcOnITR" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>frmPmEvcOnITR</title></head>
<body>
    <form id="form1" runat="server">
        <asp:DropDownList ID="ddlYear" runat="server" />
        <asp:Panel ID="pnlGrd" runat="server" />
        <asp:Panel ID="pnlRes" runat="server" />
        <asp:GridView ID="gvResp" runat="server" />
        <cc1:co_grid ID="Grd" runat="server" />
    </form>
</body>
</html>
