<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_frmSelectBillNoRange" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:HiddenField ID="ActiveXVersion" runat="server" />
<asp:DropDownList ID="DdlYear" runat="server" />
<asp:HiddenField ID="IsActiveX" runat="server" />
<asp:RadioButtonList ID="Rdorpttype" runat="server" OnSelectedIndexChanged="Rdorpttype_SelectedIndexChanged" AutoPostBack="true" />
<asp:TextBox ID="TxtDateFrom" runat="server" />
<asp:TextBox ID="TxtDateTo" runat="server" />
<asp:TextBox ID="TxtGrpNo" runat="server" />
<asp:Button ID="btnshowbill" runat="server" Text="Show" OnClick="btnshowbill_Click" />
<asp:DropDownList ID="ddlmonth" runat="server" />
<asp:HiddenField ID="mFlag" runat="server" />
<asp:TextBox ID="txtbfrom" runat="server" />
<asp:TextBox ID="txtbto" runat="server" />
<asp:Button ID="Btnprint" runat="server" Text="Print" />
</form></body></html>
