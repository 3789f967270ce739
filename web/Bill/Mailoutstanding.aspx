<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_Mailoutstanding" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:DropDownList ID="ddlmsg" runat="server" />
<asp:DropDownList ID="ddltemplete" runat="server" DataTextField="TemplateName" DataValueField="TemplateId" />
<asp:TextBox ID="txtmsg" runat="server" />
<asp:TextBox ID="txtsubject" runat="server" />
</form></body></html>
