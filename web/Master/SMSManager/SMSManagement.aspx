<%@ Page Language="C#" Inherits="Master_Forms_SMSManagement" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>SMS Management</title><script type="text/javascript" src="../../RenlarelDMS/Templates.js"></script></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScMan" runat="server" />
        <span id="spnUserInfo" runat="server"></span>
        <asp:UpdatePanel ID="Upnl" runat="server">
            <ContentTemplate>
                SMS credit: <span id="spnCredit" runat="server"></span>
                <asp:Button ID="BttnGetCredit" runat="server" Text="Get Credit" OnClick="BttnGetCredit_Click" />
            </ContentTemplate>
        </asp:UpdatePanel>
        <asp:UpdateProgress ID="Upgr" runat="server" AssociatedUpdatePanelID="Upnl"><ProgressTemplate>...</ProgressTemplate></asp:UpdateProgress>
        <asp:LinkButton ID="lnkPurchaseSMS" runat="server" Text="Purchase SMS" />
        <asp:LinkButton ID="lnkSMSTemplate" runat="server" Text="SMS Templates" PostBackUrl="~/Master/SMSManager/TemplateSMS.aspx" />
        <asp:LinkButton ID="LnkSendSMS" runat="server" Text="Send SMS" />
        <asp:LinkButton ID="LnkSenderId" runat="server" Text="Sender Id" />
        <asp:Button ID="LnkExit" runat="server" Text="Exit" />
    </form>
</body>
</html>
