<%@ Page Language="C#" Inherits="Master_ImportCompuTaxMst_ImportMasterComputax" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ImportMasterComputax</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:TextBox ID="txtSearch" runat="server" />
        <asp:Button ID="BtnSearch" runat="server" Text="BtnSearch" />
        <asp:RadioButton ID="RdbCode" runat="server" OnCheckedChanged="RdbCode_CheckedChanged" AutoPostBack="true" />
        <asp:RadioButton ID="RdbName" runat="server" OnCheckedChanged="RdbName_CheckedChanged" AutoPostBack="true" />
        <asp:RadioButton ID="RdbFatherName" runat="server" OnCheckedChanged="RdbFatherName_CheckedChanged" AutoPostBack="true" />
        <asp:RadioButton ID="RdbPan" runat="server" OnCheckedChanged="RdbPan_CheckedChanged" AutoPostBack="true" />
        <asp:GridView ID="GridClient" runat="server" OnRowDataBound="GridClient_RowDataBound" />
        <asp:HiddenField ID="Hddnselect" runat="server" />
        <asp:HiddenField ID="HdnMsg" runat="server" />
        <asp:Button ID="BtnOk" runat="server" Text="Import" OnClick="BtnOk_Click" />
    </form>
</body>
</html>
