<%@ Page Language="C#" Inherits="CalriMexV2_partyselection" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Select Party</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="LblYear" runat="server" />
        <asp:Label ID="LblPeriod" runat="server" />
        <asp:HyperLink ID="HLnk_Know_Bank" runat="server" Text="Know your bank" />
        <asp:HiddenField ID="hdnSortCol" runat="server" />
        <asp:HiddenField ID="hdnhideRecordCount" runat="server" />
        <asp:HiddenField ID="hdnCode" runat="server" />
        <asp:HiddenField ID="Hdnswid" runat="server" />
        <asp:HiddenField ID="Hdnoptionid" runat="server" />
        <asp:HiddenField ID="HdnRedirectURL" runat="server" />
        <asp:HiddenField ID="Hdnperiodid" runat="server" />
        <asp:HiddenField ID="Hdnyearid" runat="server" />
        <asp:HiddenField ID="HdnGroupCode" runat="server" />
        <asp:HiddenField ID="hdnExit" runat="server" />
        <asp:HiddenField ID="hdnFrom" runat="server" />
        <asp:HiddenField ID="hdnSoft" runat="server" />
    </form>
</body>
</html>
