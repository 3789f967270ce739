<%@ Page Language="C#" Inherits="MailManager_frmMailViewer" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<a id="lnkLeft" runat="server"></a>
<asp:FormView ID="fvwMailInfo" runat="server"><ItemTemplate><%# Eval("emailSubject") %> <%# Eval("emailFromName") %> &lt;<%# Eval("emailFrom") %>&gt; <%# Eval("emailTo") %> <%# Eval("emailDate") %></ItemTemplate></asp:FormView>
<asp:Repeater ID="rptRemark" runat="server"><ItemTemplate><%# Eval("Remark") %></ItemTemplate></asp:Repeater>
<asp:Repeater ID="rptAttachments" runat="server"><ItemTemplate><a href="DownloadFiles.aspx?Ids=<%# Eval("emailuniqueid") %>&amp;attId=<%# Eval("attid") %>"><%# Eval("attFullFileName") %></a> <%# Eval("attFileSizeStr") %></ItemTemplate></asp:Repeater>
<asp:Repeater ID="rptLabel" runat="server"><ItemTemplate><%# Eval("LabelText") %></ItemTemplate></asp:Repeater>
<iframe id="ifmContent" runat="server"></iframe>
<asp:HiddenField ID="hdnEmailUniqueId" runat="server" />
<asp:HiddenField ID="hdnObjId" runat="server" />
<asp:HiddenField ID="hdnObjType" runat="server" />
</form>
</body>
</html>
