<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_FrmAPartner" %>
<html><head id="Head1" runat="server"><title></title><script type="text/javascript" src="FormA.js"></script></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="btnCancel" runat="server" Text="Cancel" />
<asp:Button ID="Button1" runat="server" Text="Save" OnClick="Button1_Click" />
<asp:Button ID="Button3" runat="server" Text="Delete" OnClick="Button3_Click" />
<asp:Button ID="Button4" runat="server" Text="Back" OnClick="Button4_Click" />
<asp:Button ID="ButtonAdd" runat="server" Text="Add" />
<asp:Button ID="ButtonEdit" runat="server" Text="Edit" />
<asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" OnRowDataBound="GrvCreatedForms_RowDataBound"><Columns><asp:BoundField DataField="PartnerId" HeaderText="PartnerId" /><asp:BoundField DataField="Title" HeaderText="Title" /><asp:BoundField DataField="FirstName" HeaderText="FirstName" /><asp:BoundField DataField="MiddleName" HeaderText="MiddleName" /><asp:BoundField DataField="LastName" HeaderText="LastName" /><asp:BoundField DataField="Age" HeaderText="Age" /><asp:BoundField DataField="FatherName" HeaderText="FatherName" /><asp:BoundField DataField="Flat" HeaderText="Flat" /><asp:BoundField DataField="Building" HeaderText="Building" /><asp:BoundField DataField="Road" HeaderText="Road" /><asp:BoundField DataField="Area" HeaderText="Area" /><asp:BoundField DataField="City" HeaderText="City" /><asp:BoundField DataField="State" HeaderText="State" /><asp:BoundField DataField="Pin" HeaderText="Pin" /></Columns></asp:GridView>
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Panel ID="Panel1" runat="server" />
<asp:Panel ID="Panel3" runat="server" />
<asp:HiddenField ID="PartnerId" runat="server" />
<asp:RadioButtonList ID="RadioButtonListTitle" runat="server"><asp:ListItem Value="0" Selected="True">Shri</asp:ListItem><asp:ListItem Value="1">Smt.</asp:ListItem><asp:ListItem Value="2">Kumari</asp:ListItem><asp:ListItem Value="3">M/s</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="TxtAge" runat="server" />
<asp:TextBox ID="TxtArea" runat="server" />
<asp:TextBox ID="TxtBuilding" runat="server" />
<asp:TextBox ID="TxtCity" runat="server" />
<asp:TextBox ID="TxtFatherName" runat="server" />
<asp:TextBox ID="TxtFirstName" runat="server" />
<asp:TextBox ID="TxtFlat" runat="server" />
<asp:TextBox ID="TxtLastName" runat="server" />
<asp:TextBox ID="TxtMiddleName" runat="server" />
<asp:TextBox ID="TxtPin" runat="server" />
<asp:TextBox ID="TxtRoad" runat="server" />
<asp:TextBox ID="TxtState" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:UpdateProgress ID="UpdateProgress1" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
</form></body></html>
