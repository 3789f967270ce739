<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_FormVAT05_Amalgamation" EnableEventValidation="false" ValidateRequest="false" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:DropDownList ID="ddlSrNo" runat="server" OnSelectedIndexChanged="ddlSrNo_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem>1</asp:ListItem></asp:DropDownList>
<asp:Button ID="btnAdd" runat="server" Text="Add" OnClick="btnAdd_Click" />
<asp:Button ID="btnDelete" runat="server" Text="Delete" OnClick="btnDelete_Click" />
<asp:RadioButtonList ID="rblTypeBusiness" runat="server"><asp:ListItem Value="0">Acquisition</asp:ListItem><asp:ListItem Value="1">Amalgamation</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rblType" runat="server"><asp:ListItem Value="0">Sale</asp:ListItem><asp:ListItem Value="1">Disposal</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="txtdtchange" runat="server" />
<asp:TextBox ID="txtName" runat="server" />
<asp:CheckBoxList ID="ChkNatureOfBusiness" runat="server"><asp:ListItem Value="1">Manufacture</asp:ListItem><asp:ListItem Value="2">Retailer</asp:ListItem><asp:ListItem Value="3">Leasing</asp:ListItem><asp:ListItem Value="4">Wholesale</asp:ListItem><asp:ListItem Value="5">Works Contract</asp:ListItem><asp:ListItem Value="6">Export</asp:ListItem><asp:ListItem Value="7">Others</asp:ListItem></asp:CheckBoxList>
<asp:TextBox ID="txtOther" runat="server" />
<asp:TextBox ID="txtTIN" runat="server" />
<asp:HiddenField ID="HdnAddId" runat="server" />
<asp:Button ID="ImpAdd" runat="server" Text="Select address" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:Button ID="btnNew" runat="server" Text="New address" OnClick="btnNew_Click" />
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
<asp:Button ID="Button4" runat="server" Text="Back" OnClick="Button4_Click" />
</form></body></html>
