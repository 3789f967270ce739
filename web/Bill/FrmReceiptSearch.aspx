<%@ Page Language="C#" AutoEventWireup="true" Inherits="Receipt_FrmReceiptSearch" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:DropDownList ID="DDLstAssYear" runat="server" OnSelectedIndexChanged="DDLstAssYear_SelectedIndexChanged" AutoPostBack="true" />
<asp:GridView ID="GrdReceiptList" runat="server" OnRowDataBound="GrdReceiptList_RowDataBound" />
<asp:HiddenField ID="HdnCodeNo" runat="server" />
<asp:Label ID="LblHead" runat="server" />
<asp:Label ID="RdbAllYear" runat="server" OnCheckedChanged="RdbAllYear_CheckedChanged" AutoPostBack="true" />
<asp:RadioButton ID="RdbSelectedYear" runat="server" OnCheckedChanged="RdbSelectedYear_CheckedChanged" AutoPostBack="true" />
<asp:TextBox ID="TxtCodeNo" runat="server" />
<asp:RadioButtonList ID="rdosort" runat="server" />
</form></body></html>
