<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form49AModifyNew" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="btnSaveData" runat="server" Text="Save" OnClick="SaveData" />
<asp:Button ID="ButtonAddress" runat="server" Text="Address" />
<asp:Button ID="ButtonExit" runat="server" Text="Exit" />
<asp:Button ID="ButtonName" runat="server" Text="Name" />
<asp:Button ID="ButtonPan" runat="server" Text="PAN" />
<asp:Button ID="ButtonRepAddress" runat="server" Text="Representative address" />
<asp:CheckBoxList ID="CheckBoxList1" runat="server"><asp:ListItem Value="1">1</asp:ListItem><asp:ListItem Value="2">2</asp:ListItem><asp:ListItem Value="3">3</asp:ListItem><asp:ListItem Value="4">4</asp:ListItem><asp:ListItem Value="5">5</asp:ListItem><asp:ListItem Value="6">6</asp:ListItem><asp:ListItem Value="7">7</asp:ListItem><asp:ListItem Value="8">8</asp:ListItem><asp:ListItem Value="9">9</asp:ListItem><asp:ListItem Value="10">10</asp:ListItem><asp:ListItem Value="11">11</asp:ListItem></asp:CheckBoxList>
<asp:HiddenField ID="HdnAddId" runat="server" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:TextBox ID="ImpAdd" runat="server" />
<asp:Label ID="lblFName" runat="server" />
<asp:Label ID="lblLName" runat="server" />
<asp:Label ID="lblMName" runat="server" />
<asp:Label ID="LblSex" runat="server" />
<asp:Panel ID="Panel1" runat="server" />
<asp:Panel ID="Panel2" runat="server" />
<asp:Panel ID="Panel3" runat="server" />
<asp:Panel ID="Panel4" runat="server" />
<asp:RadioButtonList ID="RadioButtonListRO" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RadioButtonListRO_SelectedIndexChanged"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioButtonListSex" runat="server"><asp:ListItem Value="0">Male</asp:ListItem><asp:ListItem Value="1">Female</asp:ListItem><asp:ListItem Value="2">Transgender</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="Rdoprint_motfat" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdosingleparent" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:DropDownList ID="Title" runat="server"><asp:ListItem>Shri</asp:ListItem><asp:ListItem>Smt</asp:ListItem><asp:ListItem>Kumari</asp:ListItem><asp:ListItem>M/s</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="TxtAadharNo" runat="server" />
<asp:TextBox ID="TxtArea" runat="server" />
<asp:TextBox ID="TxtBuilding" runat="server" />
<asp:TextBox ID="TxtCapacity" runat="server" />
<asp:TextBox ID="TxtCity" runat="server" />
<asp:TextBox ID="txtcntry" runat="server" />
<asp:TextBox ID="TxtCountryCode" runat="server" />
<asp:TextBox ID="TxtCountryName" runat="server" />
<asp:TextBox ID="TxtDate" runat="server" />
<asp:TextBox ID="TxtEmail" runat="server" />
<asp:TextBox ID="Txteml" runat="server" />
<asp:TextBox ID="TxtEnclose" runat="server" />
<asp:TextBox ID="TxtFatherFName" runat="server" />
<asp:TextBox ID="TxtFatherMName" runat="server" />
<asp:TextBox ID="TxtFatherSName" runat="server" />
<asp:TextBox ID="TxtFirstName" runat="server" />
<asp:TextBox ID="TxtFlat" runat="server" />
<asp:TextBox ID="Txtfx" runat="server" />
<asp:TextBox ID="TxtIWe" runat="server" />
<asp:TextBox ID="TxtMiddleName" runat="server" />
<asp:TextBox ID="TxtMotherFName" runat="server" />
<asp:TextBox ID="TxtMotherMName" runat="server" />
<asp:TextBox ID="TxtMotherSName" runat="server" />
<asp:TextBox ID="txtnameaadhar" runat="server" />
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
<asp:TextBox ID="TxtVerPlace" runat="server" />
</form></body></html>
