<%@ Page Language="C#" Inherits="CompuDMS_FamilyMemberDetail" %>
<%@ Register Assembly="DMSControls" Namespace="DMSControls" TagPrefix="dms" %>
<html><body><script type="text/javascript" src="../RenlarelDMS/ContactMaster.js"></script>
<script type="text/javascript">
// The member's fields are saved as they are left (UpdateField); the first makes the member, of this contact.
var MainContactId = <%= ContactId %>, iDays = <%= iDays %>;
function updateTextBoxCounter(box, info, left) { info.value = box.value.length + " characters"; }
</script>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScManager" runat="server" />
<dms:DMSTime ID="TxtAlertTime_Anni" runat="server" />
<dms:DMSTime ID="TxtAlertTime_Birth" runat="server" />
<dms:DMSTime ID="TxtEventTime_Anni" runat="server" />
<dms:DMSTime ID="TxtEventTime_Birth" runat="server" />
<asp:DropDownList ID="CboSMSTemplate_Birth" runat="server" />
<asp:TextBox ID="TxtBirthdayMessage" runat="server" />
<asp:DropDownList ID="CboSMSTemplate_Anni" runat="server" />
<asp:TextBox ID="TxtAnniversaryMessage" runat="server" />
<asp:TextBox ID="TxtRelation" runat="server" />
<asp:TextBox ID="TxtFirstName" runat="server" />
<asp:TextBox ID="TxtMiddleName" runat="server" />
<asp:TextBox ID="TxtLastName" runat="server" />
<asp:TextBox ID="TxtEMail" runat="server" />
<asp:TextBox ID="TxtMobile" runat="server" />
<asp:TextBox ID="TxtDOB" runat="server" />
<asp:TextBox ID="TxtAlertDate_Birth" runat="server" />
<asp:TextBox ID="TxtAnniDate" runat="server" />
<asp:TextBox ID="TxtAlertDate_Anni" runat="server" />
<asp:CheckBox ID="ChkSendSMS_Birth" runat="server" />
<asp:CheckBox ID="ChkSendSMS_Anni" runat="server" />
<asp:CheckBox ID="ChkSendEMail_Birth" runat="server" />
<asp:CheckBox ID="ChkSendEMail_Anni" runat="server" />
<asp:TextBox ID="txtBirthSMSInfo" runat="server" />
<asp:TextBox ID="txtAnniSMSInfo" runat="server" />
<asp:CheckBox ID="ChkTranMain" runat="server" />
<asp:Button ID="BttnMail_Birthday" runat="server" Text="Mail birthday wishes" />
<asp:Button ID="BttnMail_Anni" runat="server" Text="Mail anniversary wishes" />
<asp:HiddenField ID="HdnMailMsg_Birthday" runat="server" />
<asp:HiddenField ID="HdnMailMsg_Anni" runat="server" />
<asp:HiddenField ID="HdnContactId" runat="server" />
</form></body></html>
