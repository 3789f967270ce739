<%@ Page Language="C#" Inherits="RenlarelDMS_DocDownLoadDMS" %>
<%@ Register Src="~/MelveVo/WUCDocMaster.ascx" TagName="WUCDocMaster" TagPrefix="uc" %>
<html><body><form id="form1" runat="server">
<uc:WUCDocMaster ID="WUCDocMaster1" runat="server" />
<asp:HiddenField ID="HdnYr" runat="server" />
<asp:HiddenField ID="HdnCodeno" runat="server" />
<asp:HiddenField ID="hdnswright" runat="server" />
<asp:HiddenField ID="HdnApproval" runat="server" />
<asp:DropDownList ID="RadioButtonList1" runat="server" />
<iframe id="iframeNew" runat="server"></iframe>
</form></body></html>
