<%@ Page Language="C#" AutoEventWireup="true" Inherits="DepartmentalLetter_FrmDLSaveTemplates" ValidateRequest="false" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="FCK" %>
<html><body><form id="form1" runat="server">
<asp:Button ID="Button1" runat="server" Text="Save" OnClick="Button1_Click" />
<asp:Button ID="ButtonExit" runat="server" Text="Exit" OnClick="ButtonExit_Click" />
<FCK:FCKeditor ID="FCKeditor1" runat="server" />
<asp:HiddenField ID="HdnSoftId" runat="server" />
<asp:Label ID="LblErr" runat="server" />
<asp:TextBox ID="TxtLetterName" runat="server" />
</form></body></html>
