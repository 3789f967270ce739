<%@ Page Language="C#" AutoEventWireup="true" Inherits="ClientLetters_SaveTemplates" ValidateRequest="false" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="FCK" %>
<html><body><form id="form1" runat="server">
<asp:DropDownList ID="DropDownList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged" />
<FCK:FCKeditor ID="FCKeditor1" runat="server" />
<asp:Label ID="LblErr" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Save" OnClick="Button1_Click" />
<asp:Button ID="ButtonExit" runat="server" Text="Exit" OnClick="ButtonExit_Click" />
</form></body></html>
