<%@ Page Language="C#" Inherits="Master_Reports_selectReportCr" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Client Wise Reports</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:Label ID="LblHeading" runat="server" />
        <asp:RadioButtonList ID="RdoLst1" runat="server" />
        <asp:Panel ID="pnlalpha" runat="server"><asp:TextBox ID="txtalpha" runat="server" /></asp:Panel>
        <asp:CheckBox ID="chkbuss" runat="server" Text="Business only" />
        <asp:HiddenField ID="QryStr" runat="server" /><asp:HiddenField ID="mFlag" runat="server" />
        <asp:Button ID="btnpreview" runat="server" Text="Preview" OnClick="btnpreview_Click" />
        <asp:Button ID="btnexcelexport" runat="server" Text="Excel" OnClick="btnpreview_Click" />
        <asp:Button ID="BtnExit" runat="server" Text="Exit" />
    </form>
</body>
</html>
