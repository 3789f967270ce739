<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/SetUpMaster.master" Inherits="MelveVo_UserSettings" %>
<%@ Register Assembly="DMSControls" Namespace="DMSControls" TagPrefix="dms" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<%-- the time boxes' script (DMSTime registers it through the page's ScriptManager); the reminders' UpdateField --%>
<asp:ScriptManager ID="ScManager" runat="server" />
<script type="text/javascript" src="../RenlarelDMS/DefaultSettings.js"></script><script type="text/javascript">var AutoId = <%= iAutoId %>;</script>
<table><tr id="trSMS1" runat="server"><td></td></tr></table>
<table><tr id="trSMS2" runat="server"><td></td></tr></table>
Event time <dms:DMSTime ID="TxtEventTime" runat="server" />
Alert time <dms:DMSTime ID="TxtAlertTime" runat="server" />
Days before <asp:TextBox ID="TxtBeforeDays" runat="server" />
<asp:CheckBox ID="ChkBirthday" runat="server" />
<asp:CheckBox ID="ChkAnniversary" runat="server" />
<asp:CheckBox ID="ChkCalender" runat="server" />
<asp:DropDownList ID="ddlTemplate" DataTextField="temp_doctype" DataValueField="temp_id" runat="server" />
<asp:DropDownList ID="DdlScan" runat="server" />
<asp:RadioButtonList ID="RdoAutoPreview" runat="server"><asp:ListItem Value="1">Yes</asp:ListItem><asp:ListItem Value="0">No</asp:ListItem></asp:RadioButtonList>
<asp:DropDownList ID="DdlDefaultScreen" runat="server" />
<asp:DropDownList ID="DdlDefaultFields" runat="server" />
<%-- the fields of the setup (tblSetup): searched (the checkbox of cell 1) and shown by default (cell 2); captured (GridCapture) --%>
<asp:GridView ID="GridSearch" AutoGenerateColumns="false" OnRowDataBound="GridSearch_RowDataBound" runat="server"><Columns><asp:BoundField DataField="CName" HeaderText="Field" />
<asp:TemplateField HeaderText="Search"><ItemTemplate> <asp:CheckBox ID="CheckBox1" Checked='<%# Eval("AppForSearch") %>' runat="server" /><asp:HiddenField ID="HdnColId" Value='<%# Eval("ColId") %>' runat="server" /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Default"><ItemTemplate> <asp:CheckBox ID="CheckBox_1" Checked='<%# Eval("AppForPrint") %>' runat="server" /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<asp:GridView ID="GridCapture" AutoGenerateColumns="false" runat="server"><Columns><asp:BoundField DataField="CName" HeaderText="Field" />
<asp:TemplateField HeaderText="Capture"><ItemTemplate> <asp:CheckBox ID="CheckBox1" Checked='<%# Eval("AppForCapture") %>' runat="server" /><asp:HiddenField ID="HdnColId" Value='<%# Eval("ColId") %>' runat="server" /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<asp:RadioButtonList ID="RdoAutoPreviewS" runat="server"><asp:ListItem Value="1">Yes</asp:ListItem><asp:ListItem Value="0">No</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoScanSetting" runat="server"><asp:ListItem Value="1">Yes</asp:ListItem><asp:ListItem Value="0">No</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="TxtSearchLength" runat="server" />
</asp:Content>
