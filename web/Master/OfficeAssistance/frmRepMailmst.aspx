<%@ Page Language="C#" Inherits="Master_OfficeAssistance_frmRepMailmst" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>Mail Report</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="LblHeading" runat="server" Text="Mail Report" />
        <asp:RadioButton ID="RdoLst1" runat="server" GroupName="sel" Text="All" Checked="true" /><span id="spntotal" runat="server"></span>
        <asp:RadioButton ID="RdoLst2" runat="server" GroupName="sel" Text="Selected" /><span id="spntotsel" runat="server"></span>
        <asp:RadioButton ID="RdoLst3" runat="server" GroupName="sel" Text="Unselected" /><span id="spntotunsel" runat="server"></span>
        <asp:Button ID="BtnStop" runat="server" Text="Stop" />
        <asp:HiddenField ID="hdnCheckAX" runat="server" /><asp:HiddenField ID="HdnStrRTF" runat="server" />
    </form>
</body>
</html>
