<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form49AModify" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Button ID="btnSaveData" runat="server" Text="Save" OnClick="SaveData" />
<asp:Button ID="ButtonAddress" runat="server" Text="Address" />
<asp:Button ID="ButtonExit" runat="server" Text="Exit" />
<asp:Button ID="ButtonName" runat="server" Text="Name" />
<asp:Button ID="ButtonPan" runat="server" Text="PAN" />
<asp:Button ID="ButtonRepAddress" runat="server" Text="Representative address" />
<asp:CheckBoxList ID="CheckBoxList1" runat="server"><asp:ListItem Value="1">Name</asp:ListItem><asp:ListItem Value="2">Father's Name</asp:ListItem><asp:ListItem Value="3">Date of Birth</asp:ListItem><asp:ListItem Value="4">Sex</asp:ListItem><asp:ListItem Value="5">Photo Mismatch</asp:ListItem><asp:ListItem Value="6">Signature Mismatch</asp:ListItem><asp:ListItem Value="7">Address for Communication</asp:ListItem><asp:ListItem Value="8">Other address</asp:ListItem><asp:ListItem Value="9">Tel. No</asp:ListItem><asp:ListItem Value="10">Other PAN</asp:ListItem></asp:CheckBoxList>
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Label ID="lblFName" runat="server" />
<asp:Label ID="lblLName" runat="server" />
<asp:Label ID="lblMName" runat="server" />
<asp:Label ID="LblSex" runat="server" />
<asp:Panel ID="Panel1" runat="server" />
<asp:Panel ID="Panel2" runat="server" />
<asp:Panel ID="Panel3" runat="server" />
<asp:Panel ID="Panel4" runat="server" />
<asp:RadioButtonList ID="RadioButtonListRO" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RadioButtonListRO_SelectedIndexChanged"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioButtonListSex" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:DropDownList ID="Title" runat="server" />
<asp:TextBox ID="TxtArea" runat="server" />
<asp:TextBox ID="TxtBuilding" runat="server" />
<asp:TextBox ID="TxtCity" runat="server" />
<asp:TextBox ID="TxtDate" runat="server" />
<asp:TextBox ID="TxtEmail" runat="server" />
<asp:TextBox ID="TxtEnclose" runat="server" />
<asp:TextBox ID="TxtFatherFName" runat="server" />
<asp:TextBox ID="TxtFatherMName" runat="server" />
<asp:TextBox ID="TxtFatherSName" runat="server" />
<asp:TextBox ID="TxtFirstName" runat="server" />
<asp:TextBox ID="TxtFlat" runat="server" />
<asp:TextBox ID="TxtIWe" runat="server" />
<asp:TextBox ID="TxtMiddleName" runat="server" />
<asp:TextBox ID="TxtOffice" runat="server" />
<asp:TextBox ID="TxtPan" runat="server" />
<asp:TextBox ID="TxtPan1" runat="server" />
<asp:TextBox ID="TxtPan2" runat="server" />
<asp:TextBox ID="TxtPan3" runat="server" />
<asp:TextBox ID="TxtPan4" runat="server" />
<asp:TextBox ID="TxtPin" runat="server" />
<asp:TextBox ID="TxtPrintName" runat="server" />
<asp:TextBox ID="TxtRoad" runat="server" />
<asp:TextBox ID="TxtStd" runat="server" />
<asp:TextBox ID="TxtSurName" runat="server" />
<asp:TextBox ID="TxtTelNo" runat="server" />
<asp:TextBox ID="TxtUnion" runat="server" />
<asp:TextBox ID="TxtVeriDate" runat="server" />
</form></body></html>
