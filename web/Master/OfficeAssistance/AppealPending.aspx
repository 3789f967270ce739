<%@ Page Language="C#" Inherits="Master_OfficeAssistance_AppealPending" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>AppealPending</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="LblPCode" runat="server" />
        <asp:Panel ID="PnlEntry" runat="server" />
        <asp:DropDownList ID="DdlassYear" runat="server" />
        <asp:DropDownList ID="DdlPendingBefore" runat="server" />
        <asp:TextBox ID="txtPending" runat="server" />
        <asp:Button ID="BtnAdd" runat="server" />
        <asp:Button ID="BtnModify" runat="server" OnClick="BtnModify_Click" />
        <input type="hidden" id="HdnAutoId" runat="server" />
        <asp:Button ID="BtnDelete" runat="server" OnClick="BtnDelete_Click" />
        <asp:GridView ID="GVHearing" runat="server" OnRowDeleting="GVHearing_RowDeleting" />
        <asp:TextBox ID="txtHearingDate" runat="server" />
        <asp:TextBox ID="txtRemarks" runat="server" />
        <asp:TextBox ID="txtFillingDate" runat="server" />
        <asp:TextBox ID="txtEffectDate" runat="server" />
        <asp:TextBox ID="txtOrderDate" runat="server" />
        <asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" />
    </form>
</body>
</html>
