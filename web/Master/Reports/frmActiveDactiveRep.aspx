<%@ Page Language="C#" Inherits="Master_Reports_frmActiveDactiveRep" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor.SearchControl" TagPrefix="zs" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>frmActiveDactiveRep</title>
    <script type="text/javascript">
        // Preview posts the page; the report it makes (its Preview_RTF, registered by displayReport) opens as the page loads
        function Display_Report() { return true; }
        window.onload = function () { if (window.Preview_RTF) Preview_RTF(); };
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
        <asp:Button ID="Btnpreview" runat="server" Text="Preview" OnClick="Btnpreview_Click" />
        <zs:UserListControl ID="Ulc" runat="server" />
    </form>
</body>
</html>
