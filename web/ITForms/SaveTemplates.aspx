<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" Inherits="ITForms_SaveTemplates" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Button ID="Button1" runat="server" Text="Save" OnClick="Button1_Click" />
<asp:DropDownList ID="DropDownList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged" />
<fck:FCKeditor ID="FCKeditor1" runat="server" />
<asp:Label ID="LblErr" runat="server" />
</form></body></html>
