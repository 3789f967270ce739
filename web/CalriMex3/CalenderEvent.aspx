<%@ Page Language="C#" Inherits="CalriMex3.CompuDMS_CalenderEvent" %>
<%@ Register Assembly="DMSControls" Namespace="DMSControls" TagPrefix="dms" %>
<html><body><form id="form1" runat="server">
<script>
// The event's mail (MailManager.aspx: its body and attachments). Called by the button's click, it lets the post go, which
// saves the event; called by the answer, it opens the mail manager for the event saved, in a window of its own.
function OpenMailManager() {
    if (window.event) return true;
    window.open("../MelveVo/MailManager.aspx?CalenderEventId=" + document.getElementById("HdnEventId").value + "&EventId=" + document.getElementById("CboEvent").value, "MailManager", "width=800,height=600");
}
</script>
<asp:CheckBox ID="ChkSendSMS" runat="server" />
<asp:CheckBox ID="ChkSendMail" runat="server" />
<asp:Button ID="BttnCancel" Text="Cancel" runat="server" />
<asp:HiddenField ID="HdnEventId" runat="server" />
<dms:DMSTime ID="TxtSMSTime" runat="server" />
<dms:DMSTime ID="TxtAlertTime" runat="server" />
<asp:Button ID="BttnSave" OnClick="BttnSave_Click" Text="Save" runat="server" />
<asp:Button ID="BttnUpdate" OnClick="BttnUpdate_Click" Text="Update" runat="server" />
<asp:TextBox ID="TxtSMSDate" runat="server" />
<asp:TextBox ID="TxtAlertDate" runat="server" />
<asp:DropDownList ID="CboSMSTemplate" runat="server" />
<asp:TextBox ID="TxtMessage" runat="server" />
<asp:DropDownList ID="CboEvent" runat="server"><asp:ListItem Value="1">Meeting</asp:ListItem><asp:ListItem Value="2">Call</asp:ListItem><asp:ListItem Value="3">Birthday</asp:ListItem><asp:ListItem Value="4">Anniversary</asp:ListItem><asp:ListItem Value="5">Work to-do</asp:ListItem><asp:ListItem Value="6">Reminder</asp:ListItem><asp:ListItem Value="7">Festival</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="TxtOthers" runat="server" />
<asp:CheckBox ID="ChkRepeat" runat="server" />
<asp:DropDownList ID="CboRepeat" runat="server"><asp:ListItem Value="1">Daily</asp:ListItem><asp:ListItem Value="2">Weekly</asp:ListItem><asp:ListItem Value="3">Monthly</asp:ListItem><asp:ListItem Value="4">Yearly</asp:ListItem><asp:ListItem Value="5">Half Yearly</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="TxtSubject" runat="server" />
<asp:TextBox ID="TxtLocation" runat="server" />
<table><tr><td id="tdCboRepeat" runat="server"></td></tr></table>
<table><tr><td id="tdChkRepeat" runat="server"></td></tr></table>
<table><tr><td id="tdRepeatHead" runat="server"></td></tr></table>
<table><tr id="trSubject" runat="server"><td></td></tr></table>
<table><tr id="trLocation" runat="server"><td></td></tr></table>
<asp:TextBox ID="txtInfo" runat="server" />
<asp:DropDownList ID="CboSortBy" runat="server" />
<asp:TextBox ID="TxtSearch" runat="server" />
<asp:Button ID="BttnMail" OnClick="BttnMail_Click" runat="server" Text="Mail" />
<asp:RadioButtonList ID="RdoListType" runat="server"><asp:ListItem Value="1" Selected="True">Contacts</asp:ListItem><asp:ListItem Value="2">Groups</asp:ListItem></asp:RadioButtonList>
<table><asp:Repeater ID="rptGroups" runat="server"><ItemTemplate><tr id="Tr" runat="server" GroupId='<%# Eval("GroupId") %>'><td><asp:CheckBox ID="ChkSelect" runat="server" /></td><td><asp:Image ID="ImgGroupLogo" runat="server" /><asp:HiddenField ID="HdnGroupId" Value='<%# Eval("GroupId") %>' runat="server" /><asp:Label ID="LblGroupName" Text='<%# Eval("GroupName") %>' runat="server" /></td></tr></ItemTemplate></asp:Repeater></table>
<table id="tblContacts"><asp:Repeater ID="rptContactList" runat="server"><ItemTemplate><tr id="Tr" runat="server" ContactId='<%# Eval("ContactId") %>'><td><input type="checkbox" id="chkSelect" runat="server" /></td><td><%# Eval("FullName") %></td><td><%# Eval("MobileNo1") %></td></tr></ItemTemplate></asp:Repeater></table>
<asp:HiddenField ID="HdnSelGroupIds" runat="server" />
<asp:HiddenField ID="HdnSelContactIds" runat="server" />
</form></body></html>
