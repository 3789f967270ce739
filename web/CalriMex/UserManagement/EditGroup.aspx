<%@ Page Language="C#" Inherits="CalriMex_UserManagement_EditGroup" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CalriMex_UserManagement_EditGroup</title></head>
<body>
    <form id="form1" runat="server">
        <asp:CheckBox ID="chkData" runat="server" Text="chkData" />
        <asp:CheckBoxList ID="chkDepts" runat="server" />
        <asp:CheckBox ID="chkEntry" runat="server" Text="chkEntry" />
        <asp:CheckBox ID="chkReport" runat="server" Text="chkReport" />
        <asp:CheckBoxList ID="ChkSw" runat="server" />
        <asp:DropDownList ID="DdlSecurityLevel" runat="server" />
        <asp:DropDownList ID="ddlSoftwareMaster" runat="server" OnSelectedIndexChanged="ddlSoftwareMaster_SelectedIndexChanged" AutoPostBack="true" />
        <asp:GridView ID="GvRightsData" runat="server" />
        <asp:GridView ID="GvRightsEntry" runat="server" />
        <asp:GridView ID="GvRightsReports" runat="server" />
        <asp:Label ID="LblGroupName" runat="server" />
        <asp:Label ID="lblStatus" runat="server" />
        <asp:Panel ID="Panel1" runat="server" />
        <asp:Panel ID="PnlDms" runat="server" />
        <asp:Button ID="btnDelete" runat="server" Text="btnDelete" OnClick="btnDelete_Click" />
    </form>
</body>
</html>
