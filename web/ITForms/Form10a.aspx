<%@ Page Language="C#" AutoEventWireup="true" Inherits="Form10a" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Button ID="BtAddRow" runat="server" Text="Add row" OnClick="BtAddRow_Click" />
<asp:Button ID="BtnAddMore" runat="server" Text="Add more" OnClick="BtnAddMore_Click" />
<asp:Button ID="BtnAddMore5" runat="server" Text="Add more" OnClick="BtnAddMore5_Click" />
<asp:Button ID="BtnDelRow" runat="server" Text="Delete row" OnClick="BtnDelRow_Click" />
<asp:Button ID="BtnRo" runat="server" Text="RO" OnClick="BtnRo_Click" />
<asp:Button ID="Button1" runat="server" Text="Save and exit" OnClick="Button1_Click" />
<asp:Button ID="ButtonAddRow" runat="server" Text="Add row" OnClick="ButtonAddRow_Click" />
<asp:Button ID="ButtonDeleteRow" runat="server" Text="Delete row" OnClick="ButtonDeleteRow_Click" />
<asp:GridView ID="grvP3" runat="server" AutoGenerateColumns="false" OnRowDataBound="grvP3_RowDataBound"><Columns>
<asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtName" runat="server" Text='<%# Eval("Name") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtAddress" runat="server" Text='<%# Eval("Address") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField><ItemTemplate> <asp:Button ID="btnDel" runat="server" Text="Delete" /></ItemTemplate></asp:TemplateField>
</Columns></asp:GridView>
<asp:GridView ID="grvP5" runat="server" AutoGenerateColumns="false" OnRowDataBound="grvP5_RowDataBound"><Columns>
<asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtName" runat="server" Text='<%# Eval("Name") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtAddress" runat="server" Text='<%# Eval("Address") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField><ItemTemplate> <asp:Button ID="btnDel" runat="server" Text="Delete" /></ItemTemplate></asp:TemplateField>
</Columns></asp:GridView>
<asp:HiddenField ID="Hdn" runat="server" />
<asp:HiddenField ID="Hdn1" runat="server" />
<asp:HiddenField ID="HdnAdMor" runat="server" />
<asp:HiddenField ID="HdnAdMore5" runat="server" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnCLID" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:RadioButtonList ID="RblstFormTo" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="txtAddress" runat="server" />
<asp:TextBox ID="txtCreateDate" runat="server" />
<asp:TextBox ID="txtdesAddress" runat="server" />
<asp:TextBox ID="txtdesignation" runat="server" />
<asp:TextBox ID="txtfrmDate" runat="server" />
<asp:TextBox ID="txtsIBehalfOf" runat="server" />
<asp:TextBox ID="txtsIName" runat="server" />
<asp:TextBox ID="txtsP51A" runat="server" />
<asp:TextBox ID="txtsP51B" runat="server" />
<asp:TextBox ID="txtsP52" runat="server" />
<asp:TextBox ID="txtsPAddress" runat="server" />
<asp:TextBox ID="txtsPName" runat="server" />
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabPanel1" runat="server" HeaderText="TabPanel1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel2" runat="server" HeaderText="TabPanel2"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
