<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_FormVAT05_Partner" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:HiddenField ID="HdnAddId" runat="server" />
<asp:HiddenField ID="HdnAddId1" runat="server" />
<asp:Button ID="ImpAdd" runat="server" Text="Select address" />
<asp:Button ID="ImpAdd1" runat="server" Text="Select address" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:RadioButtonList ID="RblFHName" runat="server"><asp:ListItem>Father</asp:ListItem><asp:ListItem>Husband</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoYN" runat="server" OnSelectedIndexChanged="RdoYN_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem>Yes</asp:ListItem><asp:ListItem>No</asp:ListItem></asp:RadioButtonList>
<table><tr><td id="TDpartner" runat="server"></td></tr></table>
<asp:Button ID="btnAdd" runat="server" Text="Add" OnClick="btnAdd_Click" />
<asp:Button ID="btnDelete" runat="server" Text="Delete" OnClick="btnDelete_Click" />
<asp:Button ID="btnNew" runat="server" OnClick="btnNew_Click" />
<asp:DropDownList ID="ddlSrNo" runat="server" OnSelectedIndexChanged="ddlSrNo_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem>1</asp:ListItem></asp:DropDownList>
<asp:Panel ID="pnlAddress" runat="server" />
<asp:Panel ID="pnlHidewtns" runat="server" />
<asp:Panel ID="pnlprsntaddr" runat="server" />
<asp:RadioButtonList ID="rblStatus" runat="server" />
<asp:TextBox ID="txtAge" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtArea1" runat="server" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtBuilding1" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtCity1" runat="server" />
<asp:TextBox ID="txtFHName" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtFaxNo1" runat="server" />
<asp:TextBox ID="txtFlatNo1" runat="server" />
<asp:TextBox ID="txtInterest" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtLocality1" runat="server" />
<asp:TextBox ID="txtMail1" runat="server" />
<asp:TextBox ID="txtName" runat="server" />
<asp:TextBox ID="txtPan" runat="server" />
<asp:TextBox ID="txtPersonDetail" runat="server" />
<asp:TextBox ID="txtPhone" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtPin1" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtState1" runat="server" />
<asp:DropDownList ID="txtStatus" runat="server"><asp:ListItem>select</asp:ListItem><asp:ListItem>Authorised Signatory</asp:ListItem><asp:ListItem>Business Manager</asp:ListItem><asp:ListItem>Director</asp:ListItem><asp:ListItem>Karta</asp:ListItem><asp:ListItem>Managing Director</asp:ListItem><asp:ListItem>Partner</asp:ListItem><asp:ListItem>Proprietor</asp:ListItem><asp:ListItem>Trustee</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="txtTel1" runat="server" />
<asp:TextBox ID="txtWitAddress" runat="server" />
<asp:TextBox ID="txtWitName" runat="server" />
<asp:TextBox ID="txtchngDate" runat="server" />
<asp:Button ID="Button4" runat="server" Text="Save and exit" OnClick="Button4_Click" />
<asp:Button ID="Button5" runat="server" Text="Other business" OnClick="Button5_Click" />
<asp:Button ID="Button6" runat="server" Text="Closed business" OnClick="Button6_Click" />
<asp:Button ID="btnAddress" runat="server" Text="Add address" OnClick="btnAddress_Click" />
<asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabPanel2" runat="server" HeaderText="TabPanel2"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
