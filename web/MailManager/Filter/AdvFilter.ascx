<%@ Control Language="C#" Inherits="MailManager_Filter_AdvFilter" %>
<asp:HiddenField ID="hdnJsFunc" runat="server" />
