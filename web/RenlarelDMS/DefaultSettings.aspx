<%@ Page Language="C#" Inherits="RenlarelDMS_DefaultSettings" %>
<%@ Register Assembly="DMSControls" Namespace="DMSControls" TagPrefix="dms" %>
<html><body><form id="form1" runat="server">
<dms:DMSTime ID="TxtEventTime" runat="server" />
<dms:DMSTime ID="TxtAlertTime" runat="server" />
<asp:TextBox ID="TxtBeforeDays" runat="server" />
</form></body></html>
