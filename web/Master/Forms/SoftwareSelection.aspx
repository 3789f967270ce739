<%@ Page Language="C#" Inherits="Master_Forms_SoftwareSelection" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_SoftwareSelection</title></head>
<body>
    <form id="form1" runat="server">
        <asp:CheckBox ID="rdTax" runat="server" Text="rdTax" OnCheckedChanged="rdTax_CheckedChanged" AutoPostBack="true" />
        <asp:CheckBox ID="rdTds" runat="server" Text="rdTds" OnCheckedChanged="rdTds_CheckedChanged" AutoPostBack="true" />
        <asp:CheckBox ID="rdFbt" runat="server" Text="rdFbt" OnCheckedChanged="rdFbt_CheckedChanged" AutoPostBack="true" />
        <asp:CheckBox ID="rdServe" runat="server" Text="rdServe" OnCheckedChanged="rdServe_CheckedChanged" AutoPostBack="true" />
        <asp:CheckBox ID="rdVat" runat="server" Text="rdVat" OnCheckedChanged="rdVat_CheckedChanged" AutoPostBack="true" />
        <asp:Button ID="BtnOk" runat="server" Text="Select party" OnClick="BtnOk_Click" />
        <asp:CheckBox ID="rdWT" runat="server" Text="rdWT" OnCheckedChanged="rdWT_CheckedChanged" AutoPostBack="true" />
        <asp:CheckBox ID="rdAIR" runat="server" Text="rdAIR" OnCheckedChanged="rdAIR_CheckedChanged" AutoPostBack="true" />
    </form>
</body>
</html>
