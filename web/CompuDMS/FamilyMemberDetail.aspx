<%@ Page Language="C#" Inherits="CompuDMS_FamilyMemberDetail" %>
<%@ Register Assembly="DMSControls" Namespace="DMSControls" TagPrefix="dms" %>
<html><body><form id="form1" runat="server">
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
<asp:Button ID="BttnMail_Birthday" runat="server" />
<asp:Button ID="BttnMail_Anni" runat="server" />
<asp:HiddenField ID="HdnMailMsg_Birthday" runat="server" />
<asp:HiddenField ID="HdnMailMsg_Anni" runat="server" />
<asp:HiddenField ID="HdnContactId" runat="server" />
</form></body></html>
