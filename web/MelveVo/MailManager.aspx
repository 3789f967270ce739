<%@ Page Language="C#" Inherits="MelveVo_MailManager" ValidateRequest="false" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="FCK" %>
<html><body><script type="text/javascript" src="../RenlarelDMS/ContactMaster.js"></script><form id="form1" runat="server">
<FCK:FCKeditor ID="FCKeditor1" runat="server" />
<asp:HiddenField ID="HdnNickName" runat="server" />
<asp:HiddenField ID="HdnFirstName" runat="server" />
<asp:HiddenField ID="HdnFullName" runat="server" />
<asp:HiddenField ID="HdnAnniversaryDate" runat="server" />
<asp:HiddenField ID="HdnBirthDate" runat="server" />
<asp:DropDownList ID="CboMailTemplate" runat="server" />
<asp:ListBox ID="LstAttachment" runat="server" />
<asp:FileUpload ID="FlAttachment" runat="server" />
<asp:Button ID="BttnAttach" OnClick="BttnAttach_Click" runat="server" Text="Attach" />
<asp:Button ID="BttnRemove" OnClick="BttnRemove_Click" runat="server" Text="Remove" />
<asp:Button ID="BttnSave" OnClick="BttnSave_Click" runat="server" Text="Save" />
</form></body></html>
