<%@ Page Language="C#" Inherits="Master_Forms_FrmMailCompose" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Compose Mail</title></head>
<body id="body1" runat="server">
    <form id="form1" runat="server">
        <div id="errmsg"><%= sErrorMsg %></div>
        <asp:Label ID="LblPartyCode" runat="server" /> <asp:Label ID="LblPartyName" runat="server" />
        <asp:Button ID="btnCode" runat="server" Text="Code" />
        <table>
            <tr><td>To</td><td><asp:TextBox ID="TxtEmail1" runat="server" /></td>
                <td><asp:CheckBox ID="ChkSend1" runat="server" Checked="true" Text="Send" /></td><td><asp:CheckBox ID="ChkUpdate1" runat="server" Text="Update" /></td></tr>
            <tr><td>To</td><td><asp:TextBox ID="TxtEmail2" runat="server" /></td>
                <td><asp:CheckBox ID="ChkSend2" runat="server" Checked="true" Text="Send" /></td><td><asp:CheckBox ID="ChkUpdate2" runat="server" Text="Update" /></td></tr>
            <tr><td>CC</td><td colspan="3">
                <asp:RadioButtonList ID="RdoEmailLstOpt" runat="server" AutoPostBack="true" RepeatDirection="Horizontal" OnSelectedIndexChanged="RdoEmailLstOpt_SelectedIndexChanged">
                    <asp:ListItem Value="1">Group</asp:ListItem><asp:ListItem Value="2" Selected="True">All</asp:ListItem>
                </asp:RadioButtonList>
                <asp:ListBox ID="TxtEmail3" runat="server" SelectionMode="Single" /></td></tr>
            <tr><td>Subject</td><td colspan="3"><asp:TextBox ID="TxtSub" runat="server" /></td></tr>
            <tr id="trText" runat="server"><td>Message</td><td colspan="3">
                <asp:TextBox ID="TxtHeader" runat="server" TextMode="MultiLine" />
                <asp:TextBox ID="TxtMessageBody" runat="server" TextMode="MultiLine" />
                <asp:TextBox ID="TxtFooter" runat="server" TextMode="MultiLine" /></td></tr>
            <tr id="trHtml" runat="server"><td>Message</td><td colspan="3"><div id="PnlBodyHtml" runat="server"></div></td></tr>
        </table>
        <asp:FileUpload ID="FileUpload1" runat="server" /> <asp:Button ID="BtnAttach" runat="server" Text="Attach" OnClick="BtnAttach_Click" />
        <iframe id="ifrm" runat="server"></iframe>
        <asp:Button ID="BtnSend" runat="server" Text="Send" OnClick="BtnSend_Click" />
        <asp:Button ID="BtnCancel" runat="server" Text="Cancel" OnClick="BtnCancel_Click" />
        <asp:LinkButton ID="lnkSend" runat="server" Text="Sent Mails" OnClick="lnkSend_Click" />
        <asp:LinkButton ID="lnkSett" runat="server" Text="Settings" OnClick="lnkSett_Click" />
    </form>
</body>
</html>
