<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/ContactMaster.master" Inherits="MelveVo_ContactSharing" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Repeater ID="rptRequestList" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<asp:Repeater ID="rptResponse" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<asp:Button ID="BttnSend" runat="server" />
<asp:Button ID="BttnValidate" runat="server" />
<asp:TextBox ID="TxtLoginId" runat="server" />
<asp:HiddenField ID="HdnRequestedUserId" runat="server" />
<table><tr><td id="TdValidateResponse" runat="server"></td></tr></table>
<asp:HiddenField ID="HdnShareContacts" runat="server" />
<asp:HiddenField ID="HdnUpdateFlag" runat="server" />
<asp:HiddenField ID="HdnRequestId" runat="server" />
<asp:TextBox ID="TxtRequestMessage" runat="server" />
</asp:Content>
