<%@ Page Language="C#" Inherits="MelveVo_UserSettings" %>
<%@ Register Assembly="DMSControls" Namespace="DMSControls" TagPrefix="dms" %>
<html><body><form id="form1" runat="server">
<table><tr id="trSMS1" runat="server"><td></td></tr></table>
<table><tr id="trSMS2" runat="server"><td></td></tr></table>
<dms:DMSTime ID="TxtEventTime" runat="server" />
<dms:DMSTime ID="TxtAlertTime" runat="server" />
<asp:TextBox ID="TxtBeforeDays" runat="server" />
<asp:CheckBox ID="ChkBirthday" runat="server" />
<asp:CheckBox ID="ChkAnniversary" runat="server" />
<asp:CheckBox ID="ChkCalender" runat="server" />
<asp:DropDownList ID="ddlTemplate" runat="server" />
<asp:DropDownList ID="DdlScan" runat="server" />
<asp:RadioButtonList ID="RdoAutoPreview" runat="server" />
<asp:DropDownList ID="DdlDefaultScreen" runat="server" />
<asp:DropDownList ID="DdlDefaultFields" runat="server" />
<asp:GridView ID="GridSearch" OnRowDataBound="GridSearch_RowDataBound" runat="server" />
<asp:GridView ID="GridCapture" runat="server" />
<asp:RadioButtonList ID="RdoAutoPreviewS" runat="server" />
<asp:RadioButtonList ID="RdoScanSetting" runat="server" />
<asp:TextBox ID="TxtSearchLength" runat="server" />
</form></body></html>
