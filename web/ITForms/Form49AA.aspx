<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form49AA" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="btnAddress" runat="server" Text="Address" OnClick="btnAddress_Click" />
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
<asp:Button ID="btnName" runat="server" Text="Name" />
<asp:Button ID="btnOI" runat="server" Text="Other information" />
<asp:Button ID="btnRepAss" runat="server" Text="Representative assessee" />
<asp:Button ID="btnTo" runat="server" Text="To" />
<asp:Button ID="BttnKYC" runat="server" Text="KYC" />
<asp:Button ID="Button1" runat="server" />
<asp:Button ID="Button3" runat="server" />
<asp:CheckBoxList ID="ChkCitizenStatus" runat="server"><asp:ListItem Value="1">1</asp:ListItem><asp:ListItem Value="2">2</asp:ListItem></asp:CheckBoxList>
<asp:CheckBoxList ID="ChkIncome" runat="server"><asp:ListItem Value="1">Salary</asp:ListItem><asp:ListItem Value="2">Capital Gains</asp:ListItem><asp:ListItem Value="3">Income from Business / Profession</asp:ListItem><asp:ListItem Value="4">Income from Other sources</asp:ListItem><asp:ListItem Value="5">Income from House property</asp:ListItem><asp:ListItem Value="6">No income</asp:ListItem></asp:CheckBoxList>
<asp:CheckBoxList ID="ChkNonIndStatus" runat="server"><asp:ListItem Value="1">1</asp:ListItem><asp:ListItem Value="2">2</asp:ListItem></asp:CheckBoxList>
<asp:CheckBoxList ID="ChkOccupationDesc" runat="server"><asp:ListItem Value="1">1</asp:ListItem><asp:ListItem Value="2">2</asp:ListItem></asp:CheckBoxList>
<asp:HiddenField ID="HdnAddId" runat="server" />
<asp:HiddenField ID="HdnAddIdO" runat="server" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Button ID="ImpAdd" runat="server" Text="Select address" />
<asp:Button ID="ImpAddO" runat="server" Text="Select address" />
<asp:Label ID="Label1" runat="server" />
<asp:Label ID="lblFName" runat="server" />
<asp:Label ID="lblLName" runat="server" />
<asp:Label ID="lblMName" runat="server" />
<asp:Label ID="lblSex" runat="server" />
<asp:Label ID="LblStatus" runat="server" />
<asp:Panel ID="p1" runat="server" />
<asp:Panel ID="p2" runat="server" />
<asp:Panel ID="p3" runat="server" />
<asp:Panel ID="p4" runat="server" />
<asp:Panel ID="p5" runat="server" />
<asp:Panel ID="p6" runat="server" />
<asp:Panel ID="Panel3" runat="server" />
<asp:RadioButtonList ID="rdoAssTitle" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoCitigen" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoComAdd" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoGovern" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoIsControl" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoIsFI" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoIsFII" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoIsFIII" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoIsGI" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoIsGII" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoIsStockExchg" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoMStatus" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoOther" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoOTitle" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoSex" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdosingleparent" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoTitle" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoWhetherMother" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="txtAoNo" runat="server" />
<asp:TextBox ID="txtAOType" runat="server" />
<asp:TextBox ID="txtAreaCode" runat="server" />
<asp:TextBox ID="txtAreaO" runat="server" />
<asp:TextBox ID="txtAreaR" runat="server" />
<asp:TextBox ID="txtAssArea" runat="server" />
<asp:TextBox ID="txtAssFlat" runat="server" />
<asp:TextBox ID="txtAssFName" runat="server" />
<asp:TextBox ID="txtAssLName" runat="server" />
<asp:TextBox ID="txtAssMName" runat="server" />
<asp:TextBox ID="txtAssName" runat="server" />
<asp:TextBox ID="txtAssPin" runat="server" />
<asp:TextBox ID="txtAssPremisesR" runat="server" />
<asp:TextBox ID="txtAssRoad" runat="server" />
<asp:TextBox ID="txtAssState" runat="server" />
<asp:TextBox ID="txtAssTown" runat="server" />
<asp:TextBox ID="TxtCapicity" runat="server" />
<asp:TextBox ID="txtCardName" runat="server" />
<asp:TextBox ID="txtCitizenCountry" runat="server" />
<asp:TextBox ID="txtcntry" runat="server" />
<asp:TextBox ID="txtCountryCode" runat="server" />
<asp:TextBox ID="txtCountryNameO" runat="server" />
<asp:TextBox ID="txtCountryNameR" runat="server" />
<asp:TextBox ID="txtDOB" runat="server" />
<asp:TextBox ID="Txteml" runat="server" />
<asp:TextBox ID="txtFathersFName" runat="server" />
<asp:TextBox ID="txtFathersLName" runat="server" />
<asp:TextBox ID="txtFathersMName" runat="server" />
<asp:TextBox ID="txtFlatO" runat="server" />
<asp:TextBox ID="txtFlatR" runat="server" />
<asp:TextBox ID="txtFName" runat="server" />
<asp:TextBox ID="Txtfx" runat="server" />
<asp:TextBox ID="txtGrossIncome" runat="server" />
<asp:TextBox ID="txtIWeName" runat="server" />
<asp:TextBox ID="txtLName" runat="server" />
<asp:TextBox ID="txtMail" runat="server" />
<asp:TextBox ID="TxtMFName" runat="server" />
<asp:TextBox ID="TxtMLName" runat="server" />
<asp:TextBox ID="TxtMMName" runat="server" />
<asp:TextBox ID="txtMName" runat="server" />
<asp:TextBox ID="txtNameO" runat="server" />
<asp:TextBox ID="txtNetWorth" runat="server" />
<asp:TextBox ID="txtOFname" runat="server" />
<asp:TextBox ID="txtOLName" runat="server" />
<asp:TextBox ID="txtOMName" runat="server" />
<asp:TextBox ID="txtOrg1" runat="server" />
<asp:TextBox ID="txtOrg2" runat="server" />
<asp:TextBox ID="txtOrg3" runat="server" />
<asp:TextBox ID="txtPermisesR" runat="server" />
<asp:TextBox ID="txtPinO" runat="server" />
<asp:TextBox ID="txtPinR" runat="server" />
<asp:TextBox ID="txtPremisesO" runat="server" />
<asp:TextBox ID="txtProofAdd" runat="server" />
<asp:TextBox ID="txtProofId" runat="server" />
<asp:TextBox ID="txtRangeCode" runat="server" />
<asp:TextBox ID="txtRegNo" runat="server" />
<asp:TextBox ID="txtRoadO" runat="server" />
<asp:TextBox ID="txtRoadR" runat="server" />
<asp:TextBox ID="txtStateO" runat="server" />
<asp:TextBox ID="txtStateR" runat="server" />
<asp:Label ID="txtStatus" runat="server" />
<asp:TextBox ID="txtSTD" runat="server" />
<asp:TextBox ID="txtStockExchg" runat="server" />
<asp:TextBox ID="txtTelNo" runat="server" />
<asp:TextBox ID="txtTIN" runat="server" />
<asp:TextBox ID="txtTownO" runat="server" />
<asp:TextBox ID="txtTownR" runat="server" />
<asp:TextBox ID="txtVerifiedDt" runat="server" />
<asp:TextBox ID="txtVerifiedPlace" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:UpdateProgress ID="UpdateProgress1" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<div id="div1" runat="server"></div>
<div id="div3" runat="server"></div>
</form></body></html>
