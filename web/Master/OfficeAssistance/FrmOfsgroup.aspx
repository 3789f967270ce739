<%@ Page Language="C#" Inherits="Master_OfficeAssistance_FrmOfsgroup" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>frmofsgroup</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="CmdSelect" runat="server" OnClick="CmdSelect_Click" />
        <input type="hidden" id="HdnPartyCode" runat="server" />
        <asp:Label ID="LblPCode" runat="server" />
        <asp:Label ID="lblsoft" runat="server" />
        <asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" />
        <asp:Button ID="CmdCancel" runat="server" Text="CmdCancel" OnClick="CmdCancel_Click" />
    </form>
</body>
</html>
