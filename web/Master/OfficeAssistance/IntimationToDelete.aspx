<%@ Page Language="C#" Inherits="Master_OfficeAssistance_IntimationToDelete" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>IntimationToDelete</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="Label10" runat="server" />
        <asp:Label ID="Label9" runat="server" />
        <asp:Label ID="Label8" runat="server" />
        <asp:Label ID="Label7" runat="server" />
        <asp:Label ID="Label5" runat="server" />
        <asp:Label ID="Label4" runat="server" />
        <asp:Label ID="Label3" runat="server" />
        <asp:Label ID="Label2" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <asp:Label ID="Label6" runat="server" />
        <asp:Label ID="Label11" runat="server" />
        <asp:Panel ID="PnlHeader" runat="server" />
        <asp:GridView ID="GvDetail" runat="server" OnRowDataBound="GvDetail_RowDataBound" OnRowCommand="GvDetail_RowCommand" />
        <asp:Panel ID="pnl1" runat="server" />
        <table id="tbl2" runat="server"><tr><td></td></tr></table>
        <asp:Label ID="Label12" runat="server" />
        <asp:Label ID="Label13" runat="server" />
        <asp:Label ID="Label14" runat="server" />
        <asp:Label ID="Label15" runat="server" />
        <asp:Label ID="Label16" runat="server" />
        <asp:Label ID="Label17" runat="server" />
        <asp:Label ID="Label18" runat="server" />
        <asp:Label ID="Label19" runat="server" />
        <asp:Label ID="Label20" runat="server" />
        <asp:Label ID="Label21" runat="server" />
        <asp:Label ID="Label22" runat="server" />
        <asp:Panel ID="Panel1" runat="server" />
        <asp:GridView ID="GvDetail2" runat="server" />
        <asp:Panel ID="Panel2" runat="server" />
        <!-- HtmlAnchor lnkCloseWindow -->
        <asp:HiddenField ID="HdnScrollAmount" runat="server" />
        <asp:HiddenField ID="HdnScrollLeft" runat="server" />
        <asp:HiddenField ID="HdnSelectedRow" runat="server" />
        <asp:HiddenField ID="HdnStrRTF" runat="server" />
        <asp:HiddenField ID="hdnCheckAX" runat="server" />
        <asp:HiddenField ID="hdnbtstr" runat="server" />
        <asp:HiddenField ID="hdnmid" runat="server" />
        <asp:HiddenField ID="hdnmessid" runat="server" />
        <asp:HiddenField ID="HdnRowid" runat="server" />
        <asp:HiddenField ID="HdnCodeno" runat="server" />
        <asp:HiddenField ID="Hdnyear" runat="server" />
    </form>
</body>
</html>
