<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/ContactMaster.master" Inherits="RenlarelDMS_AddContact" %>
<%@ Register Assembly="DMSControls" Namespace="DMSControls" TagPrefix="dms" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:HiddenField ID="HdnContactId" runat="server" />
<asp:HiddenField ID="HdnUserProfile" runat="server" />
<asp:LinkButton ID="LnkBack" runat="server" Text="Back" />
<asp:LinkButton ID="LnkAddMore" runat="server" Text="Add more" />
<asp:Button ID="BttnFamily" Text="Family" runat="server" />
<asp:Button ID="BttnAddress" runat="server" Text="Address" />
<asp:Button ID="BttnPInfo" runat="server" Text="Personal information" />
<asp:TextBox ID="TxtPrefix" runat="server" />
<asp:TextBox ID="TxtFirstName" runat="server" />
<asp:TextBox ID="TxtMiddleName" runat="server" />
<asp:TextBox ID="TxtLastName" runat="server" />
<asp:TextBox ID="TxtNickName" runat="server" />
<asp:RadioButtonList ID="RdoGender" runat="server"><asp:ListItem Value="M">Male</asp:ListItem><asp:ListItem Value="F">Female</asp:ListItem></asp:RadioButtonList>
<asp:CheckBox ID="ChkShowInContacts" runat="server" />
<dms:PanTextBox ID="TxtPAN" runat="server" />
<dms:DateTextBox ID="TxtBirthDate" runat="server" />
<asp:CheckBox ID="ChkSendSMS_Birth" runat="server" />
<asp:TextBox ID="txtBirthSMSInfo" runat="server" />
<asp:DropDownList ID="CboSMSTemplate_Birth" runat="server" />
<asp:CheckBox ID="ChkSendEMail_Birth" runat="server" />
<asp:TextBox ID="TxtBirthDayMessage" runat="server" />
<asp:Button ID="BttnMail_Birthday" runat="server" Text="Mail birthday wishes" />
<%-- the time boxes' script (DMSTime registers it through the page's ScriptManager) --%>
<asp:ScriptManager ID="ScManager" runat="server" />
<dms:DMSTime ID="TxtEventTime_Birth" runat="server" />
<dms:DateTextBox ID="TxtAlertDate_Birth" runat="server" />
<dms:DMSTime ID="TxtAlertTime_Birth" runat="server" />
<dms:DateTextBox ID="TxtAnniversaryDate" runat="server" />
<asp:CheckBox ID="ChkSendSMS_Anni" runat="server" />
<asp:TextBox ID="txtAnniSMSInfo" runat="server" />
<asp:DropDownList ID="CboSMSTemplate_Anni" runat="server" />
<asp:CheckBox ID="ChkSendEMail_Anni" runat="server" />
<asp:TextBox ID="TxtAnniversaryMessage" runat="server" />
<asp:Button ID="BttnMail_Anni" runat="server" Text="Mail anniversary wishes" />
<dms:DMSTime ID="TxtEventTime_Anni" runat="server" />
<dms:DateTextBox ID="TxtAlertDate_Anni" runat="server" />
<dms:DMSTime ID="TxtAlertTime_Anni" runat="server" />
<asp:Panel ID="PanePInfo" runat="server" />
<asp:TextBox ID="TxtMobileNo1" runat="server" />
<asp:TextBox ID="TxtMobileNo2" runat="server" />
<asp:TextBox ID="TxtPhone_R" runat="server" />
<asp:TextBox ID="TxtPhone_O" runat="server" />
<asp:TextBox ID="TxtFax" runat="server" />
<asp:TextBox ID="TxtMailId1" runat="server" />
<asp:TextBox ID="TxtMailId2" runat="server" />
<asp:TextBox ID="TxtWebSite" runat="server" />
<asp:Panel ID="PaneContacts" runat="server" />
<table><asp:Repeater ID="rptGroups" runat="server"><ItemTemplate><tr id="Tr" runat="server"><td><asp:CheckBox ID="ChkSelect" runat="server" /><asp:HiddenField ID="HdnGroupId" Value='<%# Eval("GroupId") %>' runat="server" /><asp:Image ID="ImgGroupLogo" runat="server" /><asp:Label ID="LblGroupName" Text='<%# Eval("GroupName") %>' runat="server" /></td></tr></ItemTemplate></asp:Repeater></table>
<asp:Panel ID="PaneGroupList" runat="server" />
<asp:TextBox ID="TxtNote" runat="server" />
<asp:Panel ID="PaneOther" runat="server" />
</asp:Content>
