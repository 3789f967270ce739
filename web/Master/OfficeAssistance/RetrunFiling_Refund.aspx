<%@ Page Language="C#" Inherits="Master_OfficeAssistance_RetrunFiling_Refund" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>RetrunFiling_Refund</title></head>
<body>
    <form id="form1" runat="server">
        <asp:TextBox ID="txtRefundAmount" runat="server" />
        <asp:TextBox ID="txtInterest" runat="server" />
        <asp:TextBox ID="txtRefundDate" runat="server" />
        <asp:TextBox ID="txtAmountAdjust" runat="server" />
        <asp:DropDownList ID="ddlAssYear" runat="server" />
        <asp:DropDownList ID="ddlRefundYear" runat="server" />
        <asp:DropDownList ID="ddlPayMode" runat="server" />
        <asp:GridView ID="gvManual" runat="server" OnRowCommand="gvManual_RowCommand" OnSelectedIndexChanging="gvManual_SelectedIndexChanging" />
        <asp:GridView ID="gvEntry" runat="server" />
        <input type="hidden" id="hdnAuto" runat="server" />
        <asp:TextBox ID="txtRemark" runat="server" />
    </form>
</body>
</html>
