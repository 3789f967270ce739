<%@ Page Language="C#" AutoEventWireup="true" Inherits="ClientLetter_FrmDLSaveTemplates" ValidateRequest="false" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="FCK" %>
<html><body><form id="form1" runat="server">
<asp:Button ID="Button1" runat="server" Text="Save" OnClick="Button1_Click" />
<asp:Button ID="ButtonExit" runat="server" Text="Exit" OnClick="ButtonExit_Click" />
<asp:Button ID="ButtonInsert" runat="server" Text="Insert" />
<asp:DropDownList ID="DropDownList1" runat="server" />
<FCK:FCKeditor ID="FCKeditor1" runat="server" />
<asp:HiddenField ID="HdnSoftId" runat="server" />
<asp:Label ID="LblErr" runat="server" />
<asp:TextBox ID="TxtLetterName" runat="server" />
</form></body></html>
