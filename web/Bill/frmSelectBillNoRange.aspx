<%@ Page Language="C#" AutoEventWireup="true" Culture="en-GB" Inherits="Bill_frmSelectBillNoRange" %>
<html><head runat="server"><title></title><script type="text/javascript" src="Bill.js"></script></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:HiddenField ID="ActiveXVersion" runat="server" />
<asp:DropDownList ID="DdlYear" runat="server" />
<asp:HiddenField ID="IsActiveX" runat="server" />
<asp:RadioButtonList ID="Rdorpttype" runat="server" OnSelectedIndexChanged="Rdorpttype_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem Value="0">Yearly</asp:ListItem><asp:ListItem Value="1">Monthly</asp:ListItem><asp:ListItem Value="2">Manually</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="TxtDateFrom" runat="server" />
<asp:TextBox ID="TxtDateTo" runat="server" />
<asp:TextBox ID="TxtGrpNo" runat="server" />
<asp:Button ID="btnshowbill" runat="server" Text="Preview" OnClick="btnshowbill_Click" />
<asp:DropDownList ID="ddlmonth" runat="server" />
<asp:HiddenField ID="mFlag" runat="server" />
<asp:TextBox ID="txtbfrom" runat="server" />
<asp:TextBox ID="txtbto" runat="server" />
<asp:Button ID="Btnprint" runat="server" Text="Print" OnClick="btnshowbill_Click" />
<asp:Button ID="btnexit" runat="server" Text="Exit" OnClick="btnexit_Click" />
</form></body></html>
