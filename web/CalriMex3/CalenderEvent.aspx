<%@ Page Language="C#" Inherits="CalriMex3.CompuDMS_CalenderEvent" %>
<%@ Register Assembly="DMSControls" Namespace="DMSControls" TagPrefix="dms" %>
<html><body><script type="text/javascript" src="../RenlarelDMS/ContactMaster.js"></script><form id="form1" runat="server">
<script>
var iDays = <%= iDays %>;
// The event's mail (MailManager.aspx: its body and attachments). Called by the button's click, it lets the post go, which
// saves the event; called by the answer, it opens the mail manager for the event saved, in a window of its own.
function OpenMailManager() {
    if (window.event) return true;
    window.open("../MelveVo/MailManager.aspx?CalenderEventId=" + document.getElementById("HdnEventId").value + "&EventId=" + document.getElementById("CboEvent").value, "MailManager", "width=800,height=600");
}
// Cancel of a new event: asked, the event the Mail button saved deleted, the window closed.
function AskToDelete() {
    if (!confirm("Discard the new event?")) return false;
    var id = document.getElementById("HdnEventId").value;
    if (id) GetText("../MelveVo/Calender.aspx?DeleteEventId=" + id);
    window.close();
    return false;
}
// The contacts and groups ticked (the rows' ids) handed to the save as the page is posted.
document.forms[0].addEventListener("submit", function () {
    function ticked(rows, id) {
        return Array.prototype.filter.call(document.querySelectorAll(rows), function (r) { return r.querySelector("input").checked; }).map(function (r) { return r.getAttribute(id); }).join(",");
    }
    document.getElementById("HdnSelContactIds").value = ticked("#tblContacts tr[ContactId]", "ContactId");
    document.getElementById("HdnSelGroupIds").value = ticked("#tblGroups tr[GroupId]", "GroupId");
});
// The boxes' onbeforedeactivate (a check refusing to let the focus go) as the focus leaves them.
document.addEventListener("focusout", function (e) {
    var s = e.target.getAttribute && e.target.getAttribute("onbeforedeactivate");
    if (s && new Function(s).call(e.target) === false) setTimeout(function () { e.target.focus(); }, 0);
});
</script>
<%-- the time boxes' script (DMSTime registers it through the page's ScriptManager) --%>
<asp:ScriptManager ID="ScManager" runat="server" />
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
<asp:DropDownList ID="CboSortBy" runat="server"><asp:ListItem Value="1">Name</asp:ListItem><asp:ListItem Value="2">Mobile</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="TxtSearch" runat="server" />
<asp:Button ID="BttnMail" OnClick="BttnMail_Click" runat="server" Text="Mail" />
<asp:RadioButtonList ID="RdoListType" runat="server"><asp:ListItem Value="1" Selected="True">Contacts</asp:ListItem><asp:ListItem Value="2">Groups</asp:ListItem></asp:RadioButtonList>
<table id="tblGroups"><asp:Repeater ID="rptGroups" runat="server"><ItemTemplate><tr id="Tr" runat="server" GroupId='<%# Eval("GroupId") %>'><td><asp:CheckBox ID="ChkSelect" runat="server" /></td><td><asp:Image ID="ImgGroupLogo" runat="server" /><asp:HiddenField ID="HdnGroupId" Value='<%# Eval("GroupId") %>' runat="server" /><asp:Label ID="LblGroupName" Text='<%# Eval("GroupName") %>' runat="server" /></td></tr></ItemTemplate></asp:Repeater></table>
<table id="tblContacts"><asp:Repeater ID="rptContactList" runat="server"><ItemTemplate><tr id="Tr" runat="server" ContactId='<%# Eval("ContactId") %>'><td><input type="checkbox" id="chkSelect" runat="server" /></td><td><%# Eval("FullName") %></td><td><%# Eval("MobileNo1") %></td></tr></ItemTemplate></asp:Repeater></table>
<asp:HiddenField ID="HdnSelGroupIds" runat="server" />
<asp:HiddenField ID="HdnSelContactIds" runat="server" />
</form></body></html>
