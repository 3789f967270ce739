<%@ Page Language="C#" Inherits="Master_OfficeAssistance_ReturnEntryServe" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ReturnEntryServe</title></head>
<body>
    <form id="form1" runat="server">
        <select id="cboYear" runat="server"></select>
        <select id="cboQuarter" runat="server"></select>
        <asp:TextBox ID="txtFrom" runat="server" />
        <asp:TextBox ID="txtTo" runat="server" />
        <asp:CheckBox ID="chkValidOnly" runat="server" />
        <asp:CheckBox ID="chkXML" runat="server" />
        <asp:RadioButton ID="rdoAll" runat="server" />
        <asp:Repeater ID="rptList" runat="server" />
        <asp:Button ID="btnShow" runat="server" Text="Show" OnClick="btnShow_Click" />
    </form>
</body>
</html>
