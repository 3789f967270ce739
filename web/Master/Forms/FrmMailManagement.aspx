<%@ Page Language="C#" Inherits="Master_Forms_FrmMailManagement" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>FrmMailManagement</title></head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hddnMailBunch" runat="server" />
        <asp:HiddenField ID="hddnSortName" runat="server" />
        <asp:HiddenField ID="hddnSortType" runat="server" />
        <asp:HiddenField ID="hddnMailBunchFrom" runat="server" />
        <asp:TextBox ID="txtFromDate" runat="server" />
        <asp:TextBox ID="txtToDate" runat="server" />
        <asp:HiddenField ID="hddnAttachments" runat="server" />
        <asp:DropDownList ID="cmbAttachments" runat="server" />
        <asp:HiddenField ID="hddnError" runat="server" />
        <asp:DropDownList ID="cmbError" runat="server" />
        <asp:HiddenField ID="hddnFromDate" runat="server" />
        <asp:HiddenField ID="hddnSearchOn" runat="server" />
        <asp:RadioButtonList ID="rdoSearch" runat="server" />
        <asp:HiddenField ID="hddnSerachWhat" runat="server" />
        <asp:TextBox ID="txtSerach" runat="server" />
        <asp:HiddenField ID="hddnToDate" runat="server" />
        <asp:Label ID="lblMailCount" runat="server" />
        <asp:HiddenField ID="hdnEid" runat="server" />
        <asp:Button ID="btnApplyFilter" runat="server" OnClick="btnApplyFilter_Click" Text="Apply filter" />
        <asp:Button ID="btnOk" runat="server" OnClick="btnOk_Click" Text="Open mail" />
    </form>
</body>
</html>
