<%@ Page Language="C#" Inherits="Master_Forms_frmSelectParty" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Select Party</title></head>
<body>
    <form id="form1" runat="server">
        <span id="lblPageHead" runat="server"></span>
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
        <asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
        <asp:HiddenField ID="Hddnselect" runat="server" />
        <asp:HiddenField ID="HdnCol" runat="server" />
        <asp:HiddenField ID="HdnGroupCode" runat="server" Value="All" />
        <asp:HiddenField ID="HdnRefCode" runat="server" />
        <asp:HiddenField ID="HdnSwName" runat="server" />
        <asp:HiddenField ID="ULC_HSV" runat="server" />
        <asp:HiddenField ID="ULC_HdnCol" runat="server" />
    </form>
</body>
</html>
