<%@ Page Language="C#" AutoEventWireup="true" Inherits="DepartmentalLetter_SaveTemplates" ValidateRequest="false" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="FCK" %>
<html><body><form id="form1" runat="server">
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnFormId" runat="server" />
<asp:HiddenField ID="HdnEditFormId" runat="server" />
<asp:DropDownList ID="DropDownList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged" />
<asp:Button ID="Button1" runat="server" Text="Save" OnClick="Button1_Click" />
<asp:Label ID="LblErr" runat="server" />
<asp:Button ID="ButtonExit" runat="server" Text="Exit" OnClick="ButtonExit_Click" />
<FCK:FCKeditor ID="FCKeditor1" runat="server" />
<asp:HtmlForm ID="form1" runat="server" />
</form></body></html>
