<%@ Page Language="C#" Inherits="CalriMex_SetUserPermission" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>User permission</title></head>
<body>
    <form id="form1" runat="server">
        <asp:CheckBoxList ID="ChkSw" runat="server" />
        <asp:DropDownList ID="DdlCopy" runat="server" />
        <asp:DropDownList ID="DdlSw" runat="server" OnSelectedIndexChanged="DdlSw_SelectedIndexChanged" AutoPostBack="true" />
        <asp:GridView ID="GvRightsData" runat="server" AutoGenerateColumns="true" />
        <asp:GridView ID="GvRightsEntry" runat="server" AutoGenerateColumns="true" />
        <asp:GridView ID="GvRightsReports" runat="server" AutoGenerateColumns="true" />
        <asp:HiddenField ID="HdnUserId" runat="server" />
        <asp:Label ID="LblCopyUser" runat="server" />
        <asp:Label ID="LblUserName" runat="server" />
        <asp:HiddenField ID="hdnCopy" runat="server" />
        <ajax:ModalPopupExtender ID="ModalPopupExtender4" runat="server" />
        <asp:Button ID="BtnCopy" runat="server" Text="BtnCopy" OnClick="BtnCopy_Click" />
        <asp:Button ID="BtnCopyCancel" runat="server" Text="BtnCopyCancel" OnClick="BtnCopyCancel_Click" />
        <asp:Button ID="LinkButton6" runat="server" Text="LinkButton6" OnClick="LinkButton6_Click" />
    </form>
</body>
</html>
