<%@ Page Language="C#" AutoEventWireup="true" Inherits="frmFormASTR1" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="btnAddRow" runat="server" Text="Add row" OnClick="btnAddRow_Click" />
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
<asp:Button ID="BttnPrintASTR1" runat="server" Text="Print" OnClick="BttnPrintASTR1_Click" />
<asp:Button ID="Button1" runat="server" />
<asp:CheckBoxList ID="chkDescription" runat="server" />
<asp:GridView ID="DGGrid" runat="server" AutoGenerateColumns="false"><Columns>
<asp:BoundField DataField="SNo" HeaderText="S.No." />
<asp:TemplateField HeaderText="Documents"><ItemTemplate> <asp:TextBox ID="TxtDocuments" runat="server" Text='<%# Eval("Documents") %>' /></ItemTemplate></asp:TemplateField>
</Columns></asp:GridView>
<asp:Label ID="Label1" runat="server" />
<asp:Label ID="lblAssYear" runat="server" />
<asp:Label ID="lblCodeNo" runat="server" />
<asp:Label ID="lblTitle" runat="server" />
<asp:Panel ID="Panel1" runat="server" />
<asp:Panel ID="Panel2" runat="server" />
<asp:TextBox ID="TxtAddress1" runat="server" />
<asp:TextBox ID="TxtAddress2" runat="server" />
<asp:TextBox ID="TxtAddress3" runat="server" />
<asp:TextBox ID="TxtAmount" runat="server" />
<asp:TextBox ID="TxtAssesseeAddress" runat="server" />
<asp:TextBox ID="TxtAssesseeName" runat="server" />
<asp:TextBox ID="TxtCessAmount" runat="server" />
<asp:TextBox ID="TxtCountry" runat="server" />
<asp:TextBox ID="TxtDate" runat="server" />
<asp:TextBox ID="TxtPlace" runat="server" />
<asp:TextBox ID="TxtReceiptDetail" runat="server" />
<asp:TextBox ID="TxtRegistrationNo" runat="server" />
</form></body></html>
