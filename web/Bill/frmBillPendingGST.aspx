<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_frmBillPendingGST" %>
<html><head runat="server"><title></title><script type="text/javascript" src="Bill.js"></script></head><body><form id="form1" runat="server">
<asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" AutoGenerateColumns="false"><Columns><asp:BoundField DataField="CodeNo" HeaderText="Code" /><asp:BoundField DataField="refcode" HeaderText="Ref. Code" /><asp:BoundField DataField="PartyName" HeaderText="Party Name" /><asp:BoundField DataField="Yr" HeaderText="Year" /><asp:BoundField DataField="FilingDate" HeaderText="Filing Date" /></Columns></asp:GridView>
<asp:HiddenField ID="Hddnselect" runat="server" />
<asp:Label ID="Label4" runat="server" />
<asp:HiddenField ID="QryStr" runat="server" />
<asp:TextBox ID="TxtDateFrom" runat="server" />
<asp:HiddenField ID="mFlag" runat="server" />
<asp:RadioButtonList ID="rdse" runat="server"><asp:ListItem Selected="True">Code</asp:ListItem><asp:ListItem>Name</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="search" runat="server" />
<asp:TextBox ID="txtDateTo" runat="server" />
<asp:Button ID="btnok" runat="server" Text="OK" OnClick="btnok_Click" />
<asp:Button ID="btnPreview" runat="server" Text="Preview" OnClick="btnPreview_Click" />
<asp:Button ID="btnexcel" runat="server" Text="Excel" OnClick="btnPreview_Click" />
<asp:Button ID="btnopen" runat="server" Text="Open" OnClick="btnopen_Click" />
<asp:Button ID="btncancel" runat="server" Text="Cancel" OnClick="btncancel_Click" />
</form></body></html>
