<%@ Page Language="C#" Inherits="Master_Forms_FrmSelect_Party" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor.SearchControl" TagPrefix="zs" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Select Party</title>
<script type="text/javascript">
    // Group: the groups' codes typed (separated by commas) go to the page, which lists their parties; Cancel Selection lists all.
    function grpCode(id) {
        var h = document.getElementById(id), g = h.value == "All" ? prompt("Group codes, separated by commas", "") : "All";
        if (!g) return false;
        h.value = g;
        return true;
    }
</script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lblHeader" runat="server" />
        <asp:Panel ID="Panel4" runat="server">
            <zs:UserListControl ID="ULC" runat="server" />
        </asp:Panel>
        <asp:RadioButtonList ID="RbtnSwList" runat="server" />
        <asp:Button ID="BtnOk" runat="server" Text="OK" OnClick="BtnOk_Click" />
        <asp:Button ID="PelriTo" runat="server" Text="Add New" OnClick="BtnAddNew_Click" />
        <asp:Button ID="BtnModifyName" runat="server" Text="Modify" OnClick="BtnModifyName_Click" />
        <asp:Button ID="BtnModifyAddress" runat="server" Text="Address" OnClick="BtnModifyAddress_Click" />
        <asp:Button ID="BtnModifyBank" runat="server" Text="Bank" OnClick="BtnModifyBank_Click" />
        <asp:Button ID="BtnContact" runat="server" Text="Contact" OnClick="BtnContact_Click" />
        <asp:Button ID="btnFiling" runat="server" Text="Filing" />
        <asp:Button ID="BtnGroupCode" runat="server" Text="Group" OnClick="BtnGroupCode_Click" />
        <asp:Button ID="Button1" runat="server" Text="Select All" OnClick="Button1_Click" />
        <asp:Button ID="BtnSearch" runat="server" Text="Search" OnClick="BtnSearch_Click" />
        <asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
        <asp:Label ID="LblTotRec" runat="server" />
        <asp:HiddenField ID="Hddnselect" runat="server" />
        <asp:HiddenField ID="HdnAct" runat="server" />
        <asp:HiddenField ID="HdnCol" runat="server" />
        <asp:HiddenField ID="HdnGroupCode" runat="server" Value="All" />
        <asp:HiddenField ID="HdnRefCode" runat="server" />
        <asp:HiddenField ID="HdnSwName" runat="server" />
        <asp:HiddenField ID="HiddenMode" runat="server" Value="false" />
        <div id="abc" runat="server"></div>
    </form>
</body>
</html>
