<%@ Page Language="C#" Inherits="Master_Forms_utilityForm" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>utilityForm</title>
    <script type="text/javascript">
        // The CD key's link opens its page as a modal dialog (LinkButton20's script), which Chromium no longer has: a window.
        if (!window.showModalDialog) window.showModalDialog = function (url, name) { return window.open(url, name); };
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BtnBranchSetup" runat="server" Text="Branch setup" OnClick="BtnBranchSetup_Click" />
        <asp:Button ID="BtnDataSyncSystem" runat="server" Text="BtnDataSyncSystem" />
        <asp:LinkButton ID="LinkButton14" runat="server" Text="Complaint" />
        <asp:LinkButton ID="LinkButton18" runat="server" Text="Backup databases" PostBackUrl="~/Master/BackupRestore/frmDBBackup.aspx" />
        <asp:LinkButton ID="LinkButton19" runat="server" Text="CMS" />
        <asp:LinkButton ID="LinkButton2" runat="server" Text="Restore databases" PostBackUrl="~/Master/BackupRestore/frmDBRestore.aspx" />
        <asp:LinkButton ID="LinkButton20" runat="server" Text="CD key" />
        <asp:LinkButton ID="LinkButton4" runat="server" Text="Import a party's data" PostBackUrl="~/Master/BackupRestore/frmImport.aspx?SWID=1&amp;ExitForm=~/Master/Forms/utilityForm.aspx" />
        <asp:LinkButton ID="LinkButton5" runat="server" Text="Activate or deactivate parties" PostBackUrl="~/Master/Forms/ActiveDactiveParty.aspx" />
        <asp:LinkButton ID="LinkButton8" runat="server" Text="Merge party codes" PostBackUrl="~/Master/Forms/MergeCode.aspx" />
        <asp:LinkButton ID="LinkButton9" runat="server" Text="Licence" PostBackUrl="~/Master/Licence/FrmSwLicence.aspx" />
        <asp:LinkButton ID="LnkChangeCode" runat="server" Text="Change party code" PostBackUrl="~/Master/Forms/ChangeCode.aspx?GoToPage=~/Master/Forms/utilityForm.aspx" />
        <asp:LinkButton ID="LnkDeleteParty" runat="server" Text="Delete party" PostBackUrl="~/Master/Forms/SelectMultipleParty.aspx?FormName=DeleteParty.aspx&amp;ExitForm=utilityForm.aspx" />
        <asp:LinkButton ID="LnkImportMaster" runat="server" Text="Import masters" PostBackUrl="~/Master/ImportMasters/ImportMaster.aspx" />
        <asp:Panel ID="Panel3" runat="server" />
        <asp:CheckBox ID="chkPing" runat="server" OnCheckedChanged="chkPing_CheckedChanged" AutoPostBack="true" />
        <ul><li id="liOTP" runat="server"><a href="../../CalriMex/OTPSetup.aspx">OTP setup</a></li></ul>
        <a href="FrmDeleteCode.aspx">Delete a party from a software</a>
        <a href="SwYearSetting.aspx?FromPage=~/Master/Forms/utilityForm.aspx">Years of the softwares</a>
        <a href="frmTableObjectVersionList.aspx">Objects' versions</a>
        <a href="frmTableObjectVersionViewer.aspx">Objects' versions file</a>
        <a href="GenerateDBObjectVersion.aspx">Objects' versions of databases</a>
        <a href="../BackupRestore/DeleteBackup.aspx?UserId=<%= Session["UserId"] %>">Delete backups</a>
        <asp:Button ID="LinkButton13" runat="server" Text="LinkButton13" OnClick="LinkButton13_Click" />
    </form>
</body>
</html>
