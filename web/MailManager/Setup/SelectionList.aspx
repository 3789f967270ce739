<%@ Page Language="C#" Inherits="MailManager_Setup_SelectionList" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:Panel ID="dvList" runat="server" />
<div id="dvRemark" runat="server"></div>
<textarea id="txtRemark" runat="server"></textarea>
<asp:HiddenField ID="hdnSuSerIDs" runat="server" />
<asp:Repeater ID="rptDt" runat="server" />
<asp:Repeater ID="rptAc" runat="server" />
<asp:Repeater ID="rptAc1" runat="server" />
</form>
</body>
</html>
