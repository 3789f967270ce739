<%@ Page Language="C#" Inherits="Master_Forms_utilityForm" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>utilityForm</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BtnBranchSetup" runat="server" Text="BtnBranchSetup" OnClick="BtnBranchSetup_Click" />
        <asp:Button ID="BtnDataSyncSystem" runat="server" Text="BtnDataSyncSystem" />
        <asp:LinkButton ID="LinkButton14" runat="server" Text="LinkButton14" />
        <asp:LinkButton ID="LinkButton18" runat="server" Text="LinkButton18" />
        <asp:LinkButton ID="LinkButton19" runat="server" Text="LinkButton19" />
        <asp:LinkButton ID="LinkButton2" runat="server" Text="LinkButton2" />
        <asp:LinkButton ID="LinkButton20" runat="server" Text="LinkButton20" />
        <asp:LinkButton ID="LinkButton4" runat="server" Text="LinkButton4" />
        <asp:LinkButton ID="LinkButton5" runat="server" Text="LinkButton5" />
        <asp:LinkButton ID="LinkButton8" runat="server" Text="LinkButton8" />
        <asp:LinkButton ID="LinkButton9" runat="server" Text="LinkButton9" />
        <asp:LinkButton ID="LnkChangeCode" runat="server" Text="Change party code" PostBackUrl="~/Master/Forms/ChangeCode.aspx" />
        <asp:LinkButton ID="LnkDeleteParty" runat="server" Text="Delete party" PostBackUrl="~/Master/Forms/DeleteParty.aspx" />
        <asp:LinkButton ID="LnkImportMaster" runat="server" Text="LnkImportMaster" />
        <asp:Panel ID="Panel3" runat="server" />
        <asp:CheckBox ID="chkPing" runat="server" OnCheckedChanged="chkPing_CheckedChanged" AutoPostBack="true" />
        <ul><li id="liOTP" runat="server"><a href="../../CalriMex/OTPSetup.aspx">OTP setup</a></li></ul>
        <a href="FrmDeleteCode.aspx">Delete a party from a software</a>
        <a href="SwYearSetting.aspx?FromPage=~/Master/Forms/utilityForm.aspx">Years of the softwares</a>
        <a href="frmTableObjectVersionList.aspx">Objects' versions</a>
        <a href="frmTableObjectVersionViewer.aspx">Objects' versions file</a>
        <a href="GenerateDBObjectVersion.aspx">Objects' versions of databases</a>
        <a href="../BackupRestore/DeleteBackup.aspx">Delete backups</a>
        <asp:Button ID="LinkButton13" runat="server" Text="LinkButton13" OnClick="LinkButton13_Click" />
    </form>
</body>
</html>
