<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_FrmDcnoteSearch" %>
<html><head runat="server"><title></title><script type="text/javascript" src="Bill.js"></script></head><body><form id="form1" runat="server">
<asp:HiddenField ID="ActiveXVersion" runat="server" />
<asp:DropDownList ID="DDLstAssYear" runat="server" OnSelectedIndexChanged="DDLstAssYear_SelectedIndexChanged" AutoPostBack="true" />
<asp:GridView ID="GrdBillList" runat="server" OnRowDataBound="GrdBillList_RowDataBound" />
<asp:HiddenField ID="HdnCodeNo" runat="server" />
<asp:HiddenField ID="IsActiveX" runat="server" />
<asp:Label ID="LblHead" runat="server" />
<asp:Label ID="RdbAllYear" runat="server" OnCheckedChanged="RdbAllYear_CheckedChanged" AutoPostBack="true" />
<asp:RadioButton ID="RdbSelectedYear" runat="server" OnCheckedChanged="RdbSelectedYear_CheckedChanged" AutoPostBack="true" />
<asp:TextBox ID="TxtCodeNo" runat="server" />
<asp:Button ID="btnprint" runat="server" Text="Print" OnClick="btnprint_Click" />
</form></body></html>
