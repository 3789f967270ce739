<%@ Page Language="C#" Inherits="CalriMexV2_setup_dmscloudsetup" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>dmscloudsetup</title></head>
<body>
    <form id="form1" runat="server">
        <script type="text/javascript">
        // Skip: on to the page the button carries (go: the ReturnUrl, else the switchboard).
        function goSkip() { location.href = document.getElementById("btnSkip").getAttribute("go"); }
        </script>
        <asp:Button ID="btnDontAsk" runat="server" Text="btnDontAsk" />
        <asp:Button ID="btnSkip" runat="server" Text="Skip" />
        <asp:HiddenField ID="hdnOldDomain" runat="server" />
        <asp:HiddenField ID="hdnSwVer" runat="server" />
        <asp:HiddenField ID="hdnVal" runat="server" />
        <asp:HiddenField ID="hdnValidateStatus" runat="server" />
        <asp:Label ID="lblRemark" runat="server" />
        <asp:Literal ID="ltrEmail" runat="server" />
        <asp:Repeater ID="rptData" runat="server" />
        <asp:Repeater ID="rptPartyList" runat="server" />
        <asp:Repeater ID="rptPartyListLicenced" runat="server" />
        <asp:TextBox ID="txtDomain" runat="server" />
    </form>
</body>
</html>
