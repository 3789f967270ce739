<%@ Page Language="C#" Culture="en-GB" Inherits="MelveVo_Ajax_Contact" %>
<html><body><form id="form1" runat="server">
</form></body></html>
