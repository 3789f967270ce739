<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/ContactMaster.master" Inherits="MelveVo_ContactSharing" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<%-- hand-written: the requests made (to whom, their status, Edit/Resend/Show/Delete) and those to answer (from whom,
     Accept/Reject); a row's RequestId is its links', the status is the fourth cell, the message the row below --%>
<table id="tblRequests">
<asp:Repeater ID="rptRequestList" OnItemDataBound="rptRequestList_ItemDataBound" runat="server"><ItemTemplate>
<tr id="Tr" runat="server" RequestId='<%# Eval("RequestId") %>'><td><%# Eval("Sr") %></td><td><%# Eval("Name") %></td><td><%# Eval("EMail") %></td><td>Pending</td><td><asp:LinkButton ID="lnkEdit" OnClick="lnkEdit_Click" Text="Edit" runat="server" /> <asp:LinkButton ID="lnkResend" OnClick="lnkResend_Click" Text="Resend" Visible="false" runat="server" /> <asp:LinkButton ID="lnkShow" Text="Show" Visible="false" runat="server" /> <asp:LinkButton ID="lnkDelete" OnClick="lnkDelete_Click" Text="Delete" runat="server" /></td></tr>
<tr id="Tr2" runat="server"><td colspan="5"><%# Eval("RequestMessage") %> (<%# Eval("RequestDateTime") %>)</td></tr>
</ItemTemplate></asp:Repeater>
</table>
<table id="tblResponses">
<asp:Repeater ID="rptResponse" OnItemDataBound="rptResponse_ItemDataBound" runat="server"><ItemTemplate>
<tr id="Tr" runat="server" RequestId='<%# Eval("RequestId") %>'><td><%# Eval("Sr") %></td><td><%# Eval("Name") %></td><td><%# Eval("EMail") %></td><td><asp:LinkButton ID="lnkAccept" OnClick="lnkAccept_Click" Text="Accept" runat="server" /> <asp:LinkButton ID="lnkReject" OnClick="lnkReject_Click" Text="Reject" runat="server" /></td></tr>
<tr id="Tr2" runat="server"><td colspan="4"><%# Eval("RequestMessage") %> (<%# Eval("RequestDateTime") %>)</td></tr>
</ItemTemplate></asp:Repeater>
</table>
<asp:Button ID="BttnSend" OnClick="BttnSend_Click" runat="server" Text="Send Request" />
<asp:Button ID="BttnCancel" OnClick="BttnCancel_Click" runat="server" Text="Cancel" />
<asp:Button ID="BttnValidate" OnClick="BttnValidate_Click" runat="server" Text="Validate" />
<asp:TextBox ID="TxtLoginId" runat="server" />
<asp:HiddenField ID="HdnRequestedUserId" runat="server" />
<table><tr><td id="TdValidateResponse" runat="server"></td></tr></table>
<asp:HiddenField ID="HdnShareContacts" runat="server" />
<asp:HiddenField ID="HdnUpdateFlag" runat="server" />
<asp:HiddenField ID="HdnRequestId" runat="server" />
<asp:TextBox ID="TxtRequestMessage" runat="server" />
</asp:Content>
