<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/ContactMaster.master" Inherits="MelveVo_ContactSharing" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:Repeater ID="rptRequestList" OnItemDataBound="rptRequestList_ItemDataBound" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<asp:Repeater ID="rptResponse" OnItemDataBound="rptResponse_ItemDataBound" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<asp:Button ID="BttnSend" OnClick="BttnSend_Click" runat="server" />
<asp:Button ID="BttnValidate" OnClick="BttnValidate_Click" runat="server" Text="Validate" />
<asp:TextBox ID="TxtLoginId" runat="server" />
<asp:HiddenField ID="HdnRequestedUserId" runat="server" />
<table><tr><td id="TdValidateResponse" runat="server"></td></tr></table>
<asp:HiddenField ID="HdnShareContacts" runat="server" />
<asp:HiddenField ID="HdnUpdateFlag" runat="server" />
<asp:HiddenField ID="HdnRequestId" runat="server" />
<asp:TextBox ID="TxtRequestMessage" runat="server" />
</asp:Content>
