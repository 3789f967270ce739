<%@ Page Language="C#" Inherits="MailManager_frmMailViewer" %>
<html>
<head runat="server"><title></title>
<script type="text/javascript">
// Reply (21), reply to all (22), forward (31), a draft opened again (61) or a sent mail written anew (51): the compose
// page, filled from this mail.
function compose(sType) { location.href = 'frmSendMail.aspx?sType=' + sType + '&mailList=' + document.getElementById('hdnEmailUniqueId').value; return false; }
// A mail the outbox could not send (its error shown) put back in the outbox and sent again (frmSendMail.aspx RESENDMAIL).
function resend() {
    var r = new XMLHttpRequest();
    r.open('GET', 'frmSendMail.aspx?actType=RESENDMAIL&mailId=' + document.getElementById('hdnEmailUniqueId').value, false);
    r.send();
    alert(r.responseText == 'OK' ? 'Mail sent again' : r.responseText);
    location.reload();
    return false;
}
</script></head>
<body>
<form id="form1" runat="server">
<a id="lnkLeft" runat="server" href="MailBox.aspx">Mailbox</a>
<asp:FormView ID="fvwMailInfo" runat="server"><ItemTemplate><%# HttpUtility.HtmlEncode(Eval("emailSubject")) %> <%# HttpUtility.HtmlEncode(Eval("emailFromName")) %> &lt;<%# HttpUtility.HtmlEncode(Eval("emailFrom")) %>&gt; <%# HttpUtility.HtmlEncode(Eval("emailTo")) %> <%# Eval("emailDate") %>
<div><a href="#" onclick="return compose(21);">Reply</a> <a href="#" onclick="return compose(22);">Reply all</a> <a href="#" onclick="return compose(31);">Forward</a>
<a href="#" onclick="return compose(61);" style='<%# Eval("FolderId").ToString() == "6" ? "" : "display: none" %>'>Edit draft</a>
<a href="#" onclick="return compose(51);" style='<%# Eval("FolderId").ToString() == "2" ? "" : "display: none" %>'>Edit as new</a>
<span style='<%# Eval("FolderId").ToString() == "4" ? "" : "display: none" %>'><%# Eval("ProcessError") %> <a href="#" onclick="return resend();">Send again</a></span></div></ItemTemplate></asp:FormView>
<asp:Repeater ID="rptRemark" runat="server"><ItemTemplate><%# HttpUtility.HtmlEncode(Eval("Remark")) %></ItemTemplate></asp:Repeater>
<asp:Repeater ID="rptAttachments" runat="server"><ItemTemplate><a href="DownloadFiles.aspx?Ids=<%# Eval("emailuniqueid") %>&amp;attId=<%# Eval("attid") %>"><%# HttpUtility.HtmlEncode(Eval("attFullFileName")) %></a> <%# Eval("attFileSizeStr") %></ItemTemplate></asp:Repeater>
<asp:Repeater ID="rptLabel" runat="server"><ItemTemplate><%# HttpUtility.HtmlEncode(Eval("LabelText")) %></ItemTemplate></asp:Repeater>
<iframe id="ifmContent" runat="server"></iframe>
<asp:HiddenField ID="hdnEmailUniqueId" runat="server" />
<asp:HiddenField ID="hdnObjId" runat="server" />
<asp:HiddenField ID="hdnObjType" runat="server" />
</form>
</body>
</html>
