<%@ Page Language="C#" Inherits="CalriMex_webUpdateDb" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>webUpdateDb</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="btnProceed" runat="server" Text="btnProceed" />
        <asp:GridView ID="grvSwDetail" runat="server" />
        <asp:HiddenField ID="hdnYesNo" runat="server" />
        <asp:MultiView ID="mvwDt" runat="server">
            <asp:View ID="vwAskCms" runat="server"></asp:View>
            <asp:View ID="vwProcess" runat="server"></asp:View>
        </asp:MultiView>
        <asp:Button ID="btnYes" runat="server" Text="btnYes" OnClick="btnYes_Click" />
        <asp:Button ID="btnNo" runat="server" Text="btnNo" OnClick="btnNo_Click" />
    </form>
</body>
</html>
