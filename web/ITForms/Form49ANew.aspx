<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form49ANew" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zt" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="btnAddress" runat="server" Text="Add address" OnClick="btnAddress_Click" />
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
<asp:Button ID="btnName" runat="server" Text="Name" />
<asp:Button ID="btnOI" runat="server" Text="Other information" />
<asp:Button ID="BtnOnline" runat="server" Text="Online" OnClick="BtnOnline_Click" />
<asp:Button ID="btnRepAss" runat="server" Text="Representative assessee" />
<asp:Button ID="btnTo" runat="server" Text="To" />
<asp:Button ID="Button1" runat="server" />
<asp:Button ID="Button3" runat="server" />
<asp:CheckBoxList ID="ChkIncome" runat="server"><asp:ListItem Value="1">Salary</asp:ListItem><asp:ListItem Value="2">Capital Gains</asp:ListItem><asp:ListItem Value="3">Income from Business / Profession</asp:ListItem><asp:ListItem Value="4">Income from Other sources</asp:ListItem><asp:ListItem Value="5">Income from House property</asp:ListItem><asp:ListItem Value="6">No income</asp:ListItem></asp:CheckBoxList>
<asp:HiddenField ID="HdnAddId" runat="server" />
<asp:HiddenField ID="HdnAddIdO" runat="server" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:TextBox ID="ImpAdd" runat="server" />
<asp:TextBox ID="ImpAddO" runat="server" />
<asp:Label ID="lblFName" runat="server" />
<asp:Label ID="lblLName" runat="server" />
<asp:Label ID="lblMName" runat="server" />
<asp:Label ID="lblSex" runat="server" />
<asp:Label ID="LblStatus" runat="server" />
<asp:ListBox ID="LstCapicity" runat="server" />
<asp:ListBox ID="LstCountryCode" runat="server" />
<asp:ListBox ID="LstCountryNameO" runat="server" />
<asp:ListBox ID="LstCountryNameR" runat="server" />
<asp:ListBox ID="LstProofAdd" runat="server" />
<asp:ListBox ID="LstProofdob" runat="server" />
<asp:ListBox ID="LstProofId" runat="server" />
<asp:TextBox ID="p1" runat="server" />
<asp:TextBox ID="p2" runat="server" />
<asp:TextBox ID="p3" runat="server" />
<asp:TextBox ID="p4" runat="server" />
<asp:TextBox ID="p5" runat="server" />
<asp:RadioButtonList ID="rdoAssTitle" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoCitigen" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoComAdd" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoGovern" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoOther" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoOTitle" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoSex" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdosingleparent" runat="server" AutoPostBack="true" OnSelectedIndexChanged="rdosingleparent_SelectedIndexChanged"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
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
<zt:AutoTextBox ID="TxtCapicity" runat="server" />
<asp:TextBox ID="txtCardName" runat="server" />
<asp:TextBox ID="txtcntry" runat="server" />
<zt:AutoTextBox ID="txtCountryCode" runat="server" />
<zt:AutoTextBox ID="txtCountryNameO" runat="server" />
<zt:AutoTextBox ID="txtCountryNameR" runat="server" />
<asp:TextBox ID="txtDOB" runat="server" />
<asp:TextBox ID="Txteml" runat="server" />
<asp:TextBox ID="txtenrolment" runat="server" />
<asp:TextBox ID="txtFathersFName" runat="server" />
<asp:TextBox ID="txtFathersLName" runat="server" />
<asp:TextBox ID="txtFathersMName" runat="server" />
<asp:TextBox ID="txtFlatO" runat="server" />
<asp:TextBox ID="txtFlatR" runat="server" />
<asp:TextBox ID="txtFName" runat="server" />
<asp:TextBox ID="Txtfx" runat="server" />
<asp:TextBox ID="txtIWeName" runat="server" />
<asp:TextBox ID="txtLName" runat="server" />
<asp:TextBox ID="txtMail" runat="server" />
<asp:TextBox ID="TxtMFName" runat="server" />
<asp:TextBox ID="TxtMLName" runat="server" />
<asp:TextBox ID="TxtMMName" runat="server" />
<asp:TextBox ID="txtMName" runat="server" />
<asp:TextBox ID="txtnameaadhar" runat="server" />
<asp:TextBox ID="txtNameO" runat="server" />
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
<zt:AutoTextBox ID="txtProofAdd" runat="server" />
<zt:AutoTextBox ID="txtProofdob" runat="server" />
<zt:AutoTextBox ID="txtProofId" runat="server" />
<asp:TextBox ID="txtRangeCode" runat="server" />
<asp:TextBox ID="txtRegNo" runat="server" />
<asp:TextBox ID="txtRoadO" runat="server" />
<asp:TextBox ID="txtRoadR" runat="server" />
<asp:TextBox ID="txtStateO" runat="server" />
<asp:TextBox ID="txtStateR" runat="server" />
<asp:TextBox ID="txtStatus" runat="server" />
<asp:TextBox ID="txtSTD" runat="server" />
<asp:TextBox ID="txtTelNo" runat="server" />
<asp:TextBox ID="txtTownO" runat="server" />
<asp:TextBox ID="txtTownR" runat="server" />
<asp:TextBox ID="txtVerifiedDt" runat="server" />
<asp:TextBox ID="txtVerifiedPlace" runat="server" />
</form></body></html>
